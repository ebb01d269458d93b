/*
 * A base list form that builds its toolbar, query dock panel and grid in code. Each toolbar click
 * calls a public virtual handler, so subclasses override handlers instead of wiring events. Of
 * these, only select-all and export have default bodies, and close just closes the form. The grid
 * comes from the virtual CreateGrid, and both default handlers work through gridControl1.MainView
 * as a GridView.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace EvnoLin.Control.Form
{
    /// <summary>
    /// BaseForm 类
    ///
    /// 类说明 列表窗体基类：上方工具栏（查询、新增、修改、删除、审核、全选、打印、导出、关闭），
    /// 其下为查询条件面板 dockPanel1，其余为表格 gridControl1。工具栏按钮调用对应的虚方法，子类重写。
    /// </summary>
    public class BaseForm : XtraForm
    {
        protected ImageList imageList1;
        protected BarManager barManager1;
        protected Bar bar1;
        protected BarButtonItem btnSearch;
        protected BarButtonItem btnAddNew;
        protected BarButtonItem btnModify;
        protected BarButtonItem btnDelete;
        protected BarButtonItem btnPost;
        protected BarButtonItem btnChoseAll;
        protected BarButtonItem btnPrint;
        protected BarButtonItem btnExport;
        protected BarButtonItem btnClose;
        protected DockPanel dockPanel1;
        protected ControlContainer dockPanel1_Container;
        protected PanelControl panelControl1;
        protected GridControl gridControl1;
        protected GridView gridView1;
        /// <summary>
        /// Owns the image list and the bar manager, so the Dispose override releases them.
        /// </summary>
        private System.ComponentModel.IContainer baseComponents = new System.ComponentModel.Container();

        public BaseForm()
        {
            this.imageList1 = new ImageList(this.baseComponents) { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            this.barManager1 = new BarManager(this.baseComponents) { Images = this.imageList1 };
            // The lambdas call the virtual handlers at click time, so a subclass override runs
            // even though the wiring happens here.
            this.btnSearch = NewButton("查询", 36, (s, e) => btnSearch_ItemClick(s, e));
            this.btnAddNew = NewButton("新增", 0, (s, e) => btnAddNew_ItemClick(s, e));
            this.btnModify = NewButton("修改", 48, (s, e) => btnModify_ItemClick(s, e));
            this.btnDelete = NewButton("删除", 13, (s, e) => btnDelete_ItemClick(s, e));
            this.btnPost = NewButton("审核", 4, (s, e) => btnPost_ItemClick(s, e));
            this.btnChoseAll = NewButton("全选", 49, (s, e) => btnChoseAll_ItemClick(s, e));
            this.btnPrint = NewButton("打印", 31, (s, e) => btnPrint_ItemClick(s, e));
            this.btnExport = NewButton("导出", 15, (s, e) => btnExport_ItemClick(s, e));
            // Close is not routed through a virtual handler, so it always closes the form.
            this.btnClose = NewButton("关闭", 47, (s, e) => this.Close());

            // gridView1 is created before CreateGrid because the base CreateGrid attaches it as
            // the main view.
            this.gridView1 = new GridView();
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // CreateGrid is a virtual call made from this constructor, so an override runs before
            // the derived constructor body and must not rely on fields that body sets.
            this.gridControl1 = CreateGrid();
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MenuManager = this.barManager1;

            this.panelControl1 = new PanelControl { Name = "panelControl1", Dock = DockStyle.Fill };
            this.panelControl1.Controls.Add(this.gridControl1);
            this.dockPanel1_Container = new ControlContainer { Name = "dockPanel1_Container", Dock = DockStyle.Fill };
            this.dockPanel1 = new DockPanel { Name = "dockPanel1", Text = "查询条件", Height = 80 };
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1_Container.BringToFront();

            this.bar1 = new Bar { BarName = "Tools", Text = "工具栏" };
            // The order of these links sets the order of the buttons on the toolbar.
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                Link(this.btnSearch), Link(this.btnAddNew), Link(this.btnModify), Link(this.btnDelete), Link(this.btnPost),
                Link(this.btnChoseAll), Link(this.btnPrint), Link(this.btnExport), Link(this.btnClose) });
            this.barManager1.Bars.Add(this.bar1);
            this.bar1.Manager = this.barManager1;

            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dockPanel1);
            this.barManager1.Form = this;
            this.ClientSize = new Size(900, 560);
            this.Font = new Font("Tahoma", 9F);
        }

        /// <summary>
        /// 表格控件；带分组表头的窗体换成自己的表格
        /// </summary>
        protected virtual GridControl CreateGrid()
        {
            GridControl grid = new GridControl();
            grid.MainView = this.gridView1;
            grid.ViewCollection.Add(this.gridView1);
            return grid;
        }

        private BarButtonItem NewButton(string caption, int imageIndex, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            // Indexes into imageList1, which this constructor leaves empty, so icons appear only
            // once images are added to that list.
            item.ImageIndex = imageIndex;
            item.ItemClick += click;
            this.barManager1.Items.Add(item);
            return item;
        }

        private static LinkPersistInfo Link(BarItem item)
        {
            return new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, BarItemPaintStyle.CaptionGlyph);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (baseComponents != null))
            {
                baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 工具栏按钮

        public virtual void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void btnPost_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 全选：有未勾选的行则全部勾选，否则全部取消
        /// </summary>
        public virtual void btnChoseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = this.gridControl1.MainView as GridView;
            // Does nothing unless the main view is a GridView bound to a table with a 选择 column.
            if (view == null || view.DataView == null || !view.DataView.Table.Columns.Contains("选择")) return;
            view.CloseEditor();
            // Closing the editor and committing the current row first lets a cell that was just
            // ticked count in the check below.
            view.UpdateCurrentRow();
            DataView dv = view.DataView;
            bool check = false;
            foreach (DataRowView row in dv)
            {
                // A value of 1, true, "1", "True" or "是" counts as ticked, through either ToInt or
                // ToBool.
                if (Common.DataConverter.ToInt(row["选择"]) != 1 && !Common.DataConverter.ToBool(row["选择"])) { check = true; break; }
            }
            bool isBool = dv.Table.Columns["选择"].DataType == typeof(bool);
            foreach (DataRowView row in dv)
            {
                // Writes a bool to a bool column and 1 or 0 otherwise, so the value matches the
                // column type.
                row["选择"] = isBool ? (object)check : (check ? 1 : 0);
            }
            view.RefreshData();
        }

        /// <summary>
        /// 导出表格中显示的列到 Excel
        /// </summary>
        public virtual void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = this.gridControl1.MainView as GridView;
            // An empty grid shows a message and exports nothing.
            if (view == null || view.RowCount == 0)
            {
                Common.Message.ShowMessage("没有可导出的数据!");
                return;
            }
            view.CloseEditor();
            DataTable dt = new DataTable(this.Text);
            System.Collections.Generic.List<GridColumn> cols = new System.Collections.Generic.List<GridColumn>();
            foreach (GridColumn c in view.Columns)
            {
                // Hidden columns and the 选择 checkbox column are left out.
                if (!c.Visible || c.FieldName == "选择") continue;
                string name = c.Caption;
                while (dt.Columns.Contains(name)) name += "_";
                // Nullable types are unwrapped because a DataColumn cannot take Nullable<T> as its
                // DataType.
                dt.Columns.Add(name, Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType);
                cols.Add(c);
            }
            // Rows are taken by visible position, from 0 to RowCount-1, following the grid's
            // current order.
            for (int i = 0; i < view.RowCount; i++)
            {
                DataRow src = view.GetDataRow(i);
                DataRow dr = dt.NewRow();
                for (int j = 0; j < cols.Count; j++) dr[j] = src[cols[j].FieldName];
                dt.Rows.Add(dr);
            }
            // The form's Text serves as the table name, the sheet title and the suggested file
            // name.
            new ExcelHelper.ExportExcel2003(dt, this.Text).ToExcel();
        }

        #endregion
    }
}
