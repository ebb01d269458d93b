/*
 * Bar button items that each stand for one look-and-feel choice and show as check buttons. The
 * owner calls UpdateState to set the pressed state from a UserLookAndFeel, and ApplyChanges to
 * write the item's choice into it. The base class does nothing in either method, so each subclass
 * supplies one kind of choice: a paint style, a named skin, or the Windows XP theme.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.WXPaint;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EvnoLin.Control;


namespace EvnoLin.Platform
{
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class BarLookAndFeelItem : BarButtonItem
    {

        /// <summary>
        /// Stores the inherited private-item flag and attaches the item to the manager; the Check
        /// style is what lets Down show the item as pressed.
        /// </summary>
        public BarLookAndFeelItem(BarManager manager, bool privateItem)
        {
            fIsPrivateItem = privateItem;
            Manager = manager;
            ButtonStyle = BarButtonStyle.Check;
        }

        public virtual void UpdateState(UserLookAndFeel lookAndFeel)
        {
        }

        public virtual void ApplyChanges(UserLookAndFeel lookAndFeel)
        {
        }
    }

    public class BarLookAndFeelStyleItem : BarLookAndFeelItem
    {
        private ActiveLookAndFeelStyle activeStyle;
        private LookAndFeelStyle style;

        public BarLookAndFeelStyleItem(BarManager manager, bool privateItem, ActiveLookAndFeelStyle activeStyle, LookAndFeelStyle style)
            : base(manager, privateItem)
        {
            this.style = style;
            this.activeStyle = activeStyle;
        }

        public override void UpdateState(UserLookAndFeel lookAndFeel)
        {
            // The item is pressed only when the active style equals the one given at construction;
            // the style that ApplyChanges writes is held separately in style.
            Down = lookAndFeel.ActiveStyle == activeStyle;
        }

        public override void ApplyChanges(UserLookAndFeel lookAndFeel)
        {
            // UseWindowsXPTheme is cleared so that the chosen Style is the one that takes effect.
            lookAndFeel.UseWindowsXPTheme = false;
            lookAndFeel.Style = style;
        }
    }

    public class BarLookAndFeelSkinNameItem : BarLookAndFeelItem
    {
        private string skinName;

        public BarLookAndFeelSkinNameItem(BarManager manager, bool privateItem, string skinName)
            : base(manager, privateItem)
        {
            this.skinName = skinName;
        }

        public override void UpdateState(UserLookAndFeel lookAndFeel)
        {
            // The item needs both the skin style and a matching name, so the other skin items stay
            // up when one skin is chosen.
            Down = lookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin && lookAndFeel.SkinName == skinName;
        }

        public override void ApplyChanges(UserLookAndFeel lookAndFeel)
        {
            lookAndFeel.UseWindowsXPTheme = false;
            lookAndFeel.Style = LookAndFeelStyle.Skin;
            lookAndFeel.SkinName = skinName;
        }
    }

    public class BarLookAndFeelUseWindowsXPThemeItem : BarLookAndFeelItem
    {

        public BarLookAndFeelUseWindowsXPThemeItem(BarManager manager, bool privateItem)
            : base(manager, privateItem)
        {
        }

        public override void UpdateState(UserLookAndFeel lookAndFeel)
        {
            Down = lookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.WindowsXP;
            // Enabled follows Painter.ThemesEnabled and is re-read on every UpdateState call.
            Enabled = Painter.ThemesEnabled;
        }

        public override void ApplyChanges(UserLookAndFeel lookAndFeel)
        {
            // Only the flag is set, so Style and SkinName keep their earlier values.
            lookAndFeel.UseWindowsXPTheme = true;
        }
    }
}
