// Stand-in for DevExpress.XtraEditors.ComboBoxEdit and DateEdit, on ComboBox and DateTimePicker.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list whose text may also hold a value outside the list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            // Mono draws the drop-down list only in the combo's own font, with no fallback for Chinese.
            Font = new System.Drawing.Font("Noto Sans CJK SC", 9F);
            Properties.Owner = this;
            Properties.Items.Changed += (s, e) => SyncItems();
        }

        void SyncItems()
        {
            string text = Text;
            BeginUpdate();
            Items.Clear();
            foreach (object o in Properties.Items) Items.Add(o);
            EndUpdate();
            if (Text != text) Text = text;
        }

        public object EditValue
        {
            get => Text;
            set => Text = value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set
            {
                string before = Text;
                base.SelectedIndex = value;
                if (Text == before) OnTextChanged(EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Properties.RaiseSelectedIndexChanged(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter)
            {
                Parent?.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }
    }

    /// <summary>A date picker that may be empty: Text is "" and EditValue null then.</summary>
    public class DateEdit : DateTimePicker
    {
        static readonly System.Drawing.Font CalendarChinese = new System.Drawing.Font("Noto Sans CJK SC", 9F);
        bool empty, picking;
        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CalendarFont = CalendarChinese;
            DropDown += (s, e) => picking = true;
            Value = DateTime.Today; // a day taken from the calendar keeps this time of day: midnight, as a date editor gives
            Properties.Owner = this;
            SetEmpty(true);
        }

        string FormatString => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "yyyy-MM-dd" : Properties.DisplayFormat.FormatString;

        void SetEmpty(bool value)
        {
            empty = value;
            CustomFormat = empty ? " " : FormatString;
            Invalidate(); // Mono's picker does not redraw for a new format
        }

        public DateTime DateTime
        {
            get => empty ? DateTime.MinValue : Value;
            set
            {
                if (value < MinDate || value > MaxDate) { EditValue = null; return; }
                bool was = empty;
                SetEmpty(false);
                if (Value != value) Value = value; else if (was) OnValueChanged(EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => empty ? null : (object)Value;
            set
            {
                if (value == null || value == DBNull.Value || value.ToString() == "")
                {
                    if (!empty) { SetEmpty(true); OnValueChanged(EventArgs.Empty); }
                }
                else if (value is DateTime d) DateTime = d;
                else if (DateTime.TryParse(value.ToString(), out DateTime p)) DateTime = p;
            }
        }

        public override string Text
        {
            get => empty ? "" : Value.ToString(FormatString, CultureInfo.InvariantCulture);
            set => EditValue = value;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (empty && (Focused || picking)) SetEmpty(false);
            base.OnValueChanged(e);
            OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// A day taken from the calendar fills an empty editor, even the day it shows already: Mono's picker
        /// gives the focus back when its calendar closes (and raises no CloseUp).
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (picking && empty) { SetEmpty(false); OnValueChanged(e); }
            picking = false;
        }

        /// <summary>Mono gives the calendar the editor's font when that changes (a form's font, say): it keeps its own.</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            CalendarFont = CalendarChinese;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && Properties.AllowNullInput != DefaultBoolean.False) { EditValue = null; e.Handled = true; }
            else if (EnterMoveNextControl && e.KeyCode == Keys.Enter) { Parent?.SelectNextControl(this, true, true, true, true); e.Handled = true; }
            base.OnKeyDown(e);
        }
    }
}
