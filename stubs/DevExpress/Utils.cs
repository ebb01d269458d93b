// Stand-in for the DevExpress WinForms suite (DevExpress.Utils, DevExpress.Data, DevExpress.LookAndFeel):
// only the members the program calls, each on its System.Windows.Forms twin.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>A display format: FormatString applied to values of the given kind.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || !(value is IFormattable)) return value.ToString();
            string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(f, value); } catch (FormatException) { return value.ToString(); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Styling values; kept as given (no renderer).</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>A small "please wait" window.</summary>
    public class WaitDialogForm : Form
    {
        public WaitDialogForm() : this("", "") { }
        public WaitDialogForm(string caption) : this(caption, "") { }
        public WaitDialogForm(string caption, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(260, 80);
            Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Show();
            Application.DoEvents();
        }
    }
}

namespace DevExpress.Utils.WXPaint
{
    public static class Painter
    {
        public static bool ThemesEnabled => Application.RenderWithVisualStyles;
    }
}

namespace DevExpress.Utils.Menu { internal static class MenuNamespace { } }
namespace DevExpress.Utils.Controls { internal static class ControlsNamespace { } }

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>The look and feel, kept as values: the stand-in draws every style alike.</summary>
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "Caramel";
        public bool UseWindowsXPTheme { get; set; }

        public ActiveLookAndFeelStyle ActiveStyle
        {
            get
            {
                if (UseWindowsXPTheme && Utils.WXPaint.Painter.ThemesEnabled) return ActiveLookAndFeelStyle.WindowsXP;
                return (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), Style.ToString());
            }
        }

        public void SetSkinStyle(string name) { SkinName = name; Style = LookAndFeelStyle.Skin; UseWindowsXPTheme = false; }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    /// <summary>The skins on offer (names only: the stand-in draws every skin alike).</summary>
    public class SkinManager
    {
        public static readonly SkinManager Default = new SkinManager();
        /// <summary>
        /// A fixed list of seven names, whereas in the library Skins holds whatever skins the
        /// loaded skin assemblies register.
        /// </summary>
        public System.Collections.Generic.List<SkinContainer> Skins { get; } = new System.Collections.Generic.List<SkinContainer>
        {
            new SkinContainer("Caramel"), new SkinContainer("Money Twins"), new SkinContainer("Lilian"),
            new SkinContainer("The Asphalt World"), new SkinContainer("iMaginary"), new SkinContainer("Black"), new SkinContainer("Blue")
        };
    }
}
