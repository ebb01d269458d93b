// Stand-in for DevExpress.XtraEditors: forms, buttons, labels, panels and editors, each on its
// System.Windows.Forms twin. Styling values are kept as given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each DevExpress editor and container here is its WinForms base plus settings objects: a
    /// RepositoryItem holds an editor's settings and pushes ReadOnly and PasswordChar into the
    /// owning BaseEdit through ApplyProperties when they change and at EndInit. XtraMessageBox
    /// shows the standard WinForms message box, not a skinned DevExpress one.
    /// </summary>
    public class XtraForm : Form
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel => DevExpress.LookAndFeel.UserLookAndFeel.Default;
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel { }

    /// <summary>Two panels; Horizontal = false stacks them one above the other.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }
        public int SplitterPosition
        {
            get => SplitterDistance;
            set { try { SplitterDistance = value; } catch (Exception) { } }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text editor; EditValue is the value, Text its display.</summary>
    public class BaseEdit : TextBox
    {
        public event EventHandler EditValueChanged;
        public AppearanceObject Appearance => Properties.Appearance;
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public virtual RepositoryItem Properties { get; }
        protected BaseEdit() { Properties = CreateProperties(); Properties.Owner = this; }
        protected virtual RepositoryItem CreateProperties() => new RepositoryItemTextEdit();

        public virtual object EditValue
        {
            // Gives back the text, so a number or date that was assigned returns as its formatted
            // string, and null as "", unlike DevExpress, where EditValue keeps the object that was
            // assigned.
            get => Text;
            set => Text = value == null || value == DBNull.Value ? "" : Properties.DisplayFormat.Format(value);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
            {
                Parent?.SelectNextControl(this, true, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        internal void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            if (Properties is RepositoryItemTextEdit t && t.PasswordChar != '\0') PasswordChar = t.PasswordChar;
        }
    }

    public class TextEdit : BaseEdit
    {
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>
        /// Only Numeric masks are enforced, by filtering keys here and reformatting with EditMask
        /// on leaving; DateTime, RegEx and the other mask types are ignored, unlike DevExpress,
        /// which enforces each mask type as the text is typed.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Numeric masks take digits, one separator and a leading sign only.
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric && !char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric && Text != ""
                && decimal.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d))
                Text = d.ToString(Properties.Mask.EditMask, CultureInfo.CurrentCulture);
            base.OnLeave(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
    }

    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// One ellipsis button is always shown, whatever Properties.Buttons holds, and a click
        /// reports the first of them; DevExpress draws one button for each EditorButton.
        /// </summary>
        readonly Button button = new Button { Text = "…", Dock = DockStyle.Right, Width = 20, Cursor = Cursors.Default };
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public ButtonEdit()
        {
            Controls.Add(button);
            button.Click += (s, e) => PerformClick(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton());
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public void PerformClick(EditorButton b)
        {
            var args = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(this, args);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple, Regular }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Glyph, DropDown, Close, OK, Delete, Plus, Minus }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ComboBoxItemCollection : List<object>
    {
        public event EventHandler Changed;
        public new void Add(object item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<object> items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Remove(object item) { base.Remove(item); Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Empty here: each Add, AddRange, Remove or Clear raises Changed at once, whereas
        /// DevExpress holds change notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; in a grid column (ColumnEdit) they choose the cell editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public string Name { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; (Owner as BaseEdit)?.ApplyProperties(); } }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        internal System.Windows.Forms.Control Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { (Owner as BaseEdit)?.ApplyProperties(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; (Owner as BaseEdit)?.ApplyProperties(); } }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public RepositoryItemComboBox Properties => this;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public RepositoryItemDateEdit VistaTimeProperties => this;
    }

    public class RepositoryItemCheckEdit : RepositoryItem { }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}
