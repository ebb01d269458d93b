/*
 * A base form with only a toolbar of eight buttons built in code, and no grid or query panel.
 * Unlike BaseForm, it attaches no click handlers, so subclasses subscribe to the protected button
 * fields themselves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace EvnoLin.Control.Form
{
    /// <summary>
    /// BaseForm_NoGrid 类
    ///
    /// 类说明 无表格窗体基类：上方工具栏（查询、选择、新增、修改、删除、保存、取消、关闭），按钮事件由子类挂接
    /// </summary>
    public class BaseForm_NoGrid : XtraForm
    {
        protected ImageList imageList1;
        protected BarManager barManager1;
        protected Bar bar1;
        protected BarButtonItem btnSearch;
        protected BarButtonItem btnChose;
        protected BarButtonItem btnAddNew;
        protected BarButtonItem btnModify;
        protected BarButtonItem btnDelete;
        protected BarButtonItem btnSave;
        protected BarButtonItem btnCancel;
        protected BarButtonItem btnClose;
        /// <summary>
        /// Owns the image list and the bar manager, so the Dispose override releases them.
        /// </summary>
        private System.ComponentModel.IContainer baseComponents = new System.ComponentModel.Container();

        public BaseForm_NoGrid()
        {
            this.imageList1 = new ImageList(this.baseComponents) { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            this.barManager1 = new BarManager(this.baseComponents) { Images = this.imageList1 };
            this.btnSearch = NewButton("查询", 36);
            this.btnChose = NewButton("选择", 4);
            this.btnAddNew = NewButton("新增", 0);
            this.btnModify = NewButton("修改", 48);
            this.btnDelete = NewButton("删除", 13);
            this.btnSave = NewButton("保存", 34);
            this.btnCancel = NewButton("取消", 40);
            this.btnClose = NewButton("关闭", 47);
            this.bar1 = new Bar { BarName = "Tools", Text = "工具栏" };
            // Links are built from barManager1.Items in the order NewButton added them, so the
            // toolbar order follows the calls above. Any item added to the manager before this
            // loop would also get a link.
            foreach (BarItem item in this.barManager1.Items)
            {
                this.bar1.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, BarItemPaintStyle.CaptionGlyph));
            }
            this.barManager1.Bars.Add(this.bar1);
            this.bar1.Manager = this.barManager1;
            // Assigning Form attaches the bar manager and its toolbar to this form.
            this.barManager1.Form = this;
            this.Font = new Font("Tahoma", 9F);
        }

        private BarButtonItem NewButton(string caption, int imageIndex)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            // Icons come from imageList1, which this constructor leaves empty.
            item.ImageIndex = imageIndex;
            this.barManager1.Items.Add(item);
            return item;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (baseComponents != null))
            {
                baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
