/*
 * Shows the logged-in customer's weekly menu plans in a master/detail layout and runs the toolbar
 * actions on them. GetData asks the API for plans matching the week-number box and the address
 * combo, then stores the result in dsMain. Its first table feeds the upper grid (gridView1), and
 * focusing a row there filters its second table into the lower grid (gridView2). Toolbar actions
 * work on the rows ticked in the selection column: editing, copying, deleting with a SysLog entry,
 * refreshing materials, printing through .repx templates, and exporting an .xls notice sheet.
 * Pressing Ctrl+S reveals the print-settings button, which opens the report designer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using System.IO;
using Aspose.Cells;
using DevExpress.XtraReports.UI;
using EvnoLin.ExcelHelper;
using Message = EvnoLin.Common.Message;


namespace EvnoLin.Platform
{
    /// <summary>
    /// Toolbar buttons, grid events and the address list are wired in the constructor and in Load.
    /// Most actions end by calling GetData, so both grids always reflect a fresh query.
    /// </summary>
    public class frmCustomerWeekMenu : EvnoLin.Control.Form.BaseForm
    {
        /// <summary>
        /// The text here is passed to the plan query as the week filter. Pressing Enter in it
        /// reloads the grids.
        /// </summary>
        private EvnoLin.Control.TextEdit txtWeekNO;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// The four items set in the designer are replaced in Load by "全部" plus the customer's own
        /// addresses. Changing the selection reloads the grids through EditValueChanged.
        /// </summary>
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Holds the latest query result and is shared by two methods. GetData replaces it, and
        /// gridView1_FocusedRowChanged reads its second table, so the detail grid always filters
        /// the most recent load. Methods that declare a local variable named dsMain leave this
        /// field untouched.
        /// </summary>
        private DataSet dsMain;
        /// <summary>
        /// This button and the next two are created in code rather than in InitializeComponent, so
        /// the constructor must add them to barManager1 and bar1 itself.
        /// </summary>
        private BarButtonItem btnReflashMenu;
        private BarButtonItem btnExportPublic;
        private BarButtonItem btnCopy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer

        /// <summary>
        /// Creates and lays out the form's own controls and sets the key names of the shared image
        /// list. KeyPreview is set to true here, which lets frmCustomerWeekMenu_KeyDown see Ctrl+S
        /// even while a child control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerWeekMenu));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtWeekNO = new EvnoLin.Control.TextEdit(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeekNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "add.ico");
            this.imageList1.Images.SetKeyName(1, "adim.ico");
            this.imageList1.Images.SetKeyName(2, "app.ico");
            this.imageList1.Images.SetKeyName(3, "applications.ico");
            this.imageList1.Images.SetKeyName(4, "apply.ico");
            this.imageList1.Images.SetKeyName(5, "apps.ico");
            this.imageList1.Images.SetKeyName(6, "calendar.ico");
            this.imageList1.Images.SetKeyName(7, "cancel.ico");
            this.imageList1.Images.SetKeyName(8, "chart.ico");
            this.imageList1.Images.SetKeyName(9, "config.ico");
            this.imageList1.Images.SetKeyName(10, "copy.ico");
            this.imageList1.Images.SetKeyName(11, "cut.ico");
            this.imageList1.Images.SetKeyName(12, "data.ico");
            this.imageList1.Images.SetKeyName(13, "delete.ico");
            this.imageList1.Images.SetKeyName(14, "down.ico");
            this.imageList1.Images.SetKeyName(15, "export.ico");
            this.imageList1.Images.SetKeyName(16, "file_cabcel.ico");
            this.imageList1.Images.SetKeyName(17, "file_del.ico");
            this.imageList1.Images.SetKeyName(18, "file_find.ico");
            this.imageList1.Images.SetKeyName(19, "folder.ico");
            this.imageList1.Images.SetKeyName(20, "folder_find.ico");
            this.imageList1.Images.SetKeyName(21, "home.ico");
            this.imageList1.Images.SetKeyName(22, "import.ico");
            this.imageList1.Images.SetKeyName(23, "large icons.ico");
            this.imageList1.Images.SetKeyName(24, "mail.ico");
            this.imageList1.Images.SetKeyName(25, "money.ico");
            this.imageList1.Images.SetKeyName(26, "move.ico");
            this.imageList1.Images.SetKeyName(27, "new.ico");
            this.imageList1.Images.SetKeyName(28, "notepad.ico");
            this.imageList1.Images.SetKeyName(29, "open.ico");
            this.imageList1.Images.SetKeyName(30, "preferences.ico");
            this.imageList1.Images.SetKeyName(31, "print.ico");
            this.imageList1.Images.SetKeyName(32, "refresh.ico");
            this.imageList1.Images.SetKeyName(33, "rpt.ICO");
            this.imageList1.Images.SetKeyName(34, "save.ico");
            this.imageList1.Images.SetKeyName(35, "save_as2.ico");
            this.imageList1.Images.SetKeyName(36, "search.ico");
            this.imageList1.Images.SetKeyName(37, "shopping cart full.ico");
            this.imageList1.Images.SetKeyName(38, "Summary.ico");
            this.imageList1.Images.SetKeyName(39, "trash.ico");
            this.imageList1.Images.SetKeyName(40, "undo.ico");
            this.imageList1.Images.SetKeyName(41, "user.ico");
            this.imageList1.Images.SetKeyName(42, "users.ico");
            this.imageList1.Images.SetKeyName(43, "背景.gif");
            this.imageList1.Images.SetKeyName(44, "打开.ico");
            this.imageList1.Images.SetKeyName(45, "登录.gif");
            this.imageList1.Images.SetKeyName(46, "登录背景.gif");
            this.imageList1.Images.SetKeyName(47, "关闭.ico");
            this.imageList1.Images.SetKeyName(48, "edit.ico");
            this.imageList1.Images.SetKeyName(49, "flag.ico");
            // 
            // dockPanel1
            // 
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(1114, 71);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtWeekNO);
            this.dockPanel1_Container.Size = new System.Drawing.Size(1108, 43);

            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 105);
            this.panelControl1.Size = new System.Drawing.Size(1114, 409);
            this.panelControl1.Controls.SetChildIndex(this.splitContainerControl1, 0);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(264, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "地址：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(50, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "周数：";
            // 
            // txtWeekNO
            // 
            this.txtWeekNO.EnterMoveNextControl = true;
            this.txtWeekNO.Location = new System.Drawing.Point(92, 9);
            this.txtWeekNO.MenuManager = this.barManager1;
            this.txtWeekNO.Name = "txtWeekNO";
            this.txtWeekNO.Size = new System.Drawing.Size(120, 21);
            this.txtWeekNO.TabIndex = 0;
            this.txtWeekNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeekNO_KeyDown);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1110, 405);
            this.splitContainerControl1.SplitterPosition = 268;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl2.Size = new System.Drawing.Size(1110, 131);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(306, 9);
            this.cmbAddress.MenuManager = this.barManager1;
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAddress.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAddress.Size = new System.Drawing.Size(120, 21);
            this.cmbAddress.TabIndex = 11;
            this.cmbAddress.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // frmCustomerWeekMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 514);
            this.KeyPreview = true;
            this.Name = "frmCustomerWeekMenu";
            this.Text = "周食谱总表";
            this.Load += new System.EventHandler(this.frmCustomerWeekMenu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomerWeekMenu_KeyDown);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWeekNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns the components created in InitializeComponent, such as the editors built with this
        /// container. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent has to run first, because the code below reads btnExport,
        /// barManager1, bar1 and gridView2 and expects them to be set up.
        /// </summary>
        public frmCustomerWeekMenu()
        {
            InitializeComponent();
            this.btnReflashMenu = new BarButtonItem();
            this.btnReflashMenu.ImageIndex = 32;
            this.btnReflashMenu.Caption = "更新菜品用料";
            this.btnExportPublic = new BarButtonItem();
            // Reuses the existing export button's icon so the two export-style buttons look alike.
            this.btnExportPublic.ImageIndex = this.btnExport.ImageIndex;
            this.btnExportPublic.Caption = "导出公示表";
            this.btnCopy = new BarButtonItem();
            this.btnCopy.ImageIndex = 5;
            this.btnCopy.Caption = "复制";
            this.barManager1.Items.Add(btnReflashMenu);
            // The three new buttons are inserted at link positions 8, 9 and 10 in turn. Each
            // insert lands after the previous one, so they sit side by side in the order refresh,
            // export notice, copy.
            this.bar1.LinksPersistInfo.Insert(8, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnReflashMenu, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            this.btnReflashMenu.ItemClick += new ItemClickEventHandler(btnReflashMenu_ItemClick);

            this.barManager1.Items.Add(btnExportPublic);
            this.bar1.LinksPersistInfo.Insert(9, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnExportPublic, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            this.btnExportPublic.ItemClick += new ItemClickEventHandler(btnExportPublic_ItemClick);

            this.barManager1.Items.Add(btnCopy);
            this.bar1.LinksPersistInfo.Insert(10, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnCopy, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            this.btnCopy.ItemClick += new ItemClickEventHandler(btnCopy_ItemClick);


            // Cell merging must be on for the per-column AllowMerge flags set in
            // gridView1_FocusedRowChanged and for the CellMerge handler to have any effect.
            this.gridView2.OptionsView.AllowCellMerge = true;
            this.gridView2.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(gridView2_CellMerge);
        }
        /// <summary>
        /// Starts a new plan from an existing one. Exactly one row must be ticked, and the user
        /// must be allowed to edit its address. The full plan is loaded by its id and handed to the
        /// edit dialog as CopyData under a "new" title. The grids reload only when the dialog
        /// returns OK.
        /// </summary>
        private void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the editor and committing the current row first makes a just-ticked checkbox
            // count in the Select below.
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            System.Data.DataTable dtAll = (DataTable)this.gridControl1.DataSource;
            // The filter matches rows whose selection column equals 1, so only ticked rows count.
            // Zero ticked rows and two or more ticked rows both show the same prompt.
            DataRow[] dt = dtAll.Select("选择=1");
            if (dt.Length != 1)
            {
                Message.ShowMessage("请勾选需要复制的记录!");
                return;
            }
            if (!UsersRole.CheckEditRole(dt[0]["CustomerAddress"].ToString()))
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
                return;
            }

            APIService api = new APIService();
            // This local dsMain hides the form field of the same name, so copying never changes
            // what the detail grid shows.
            DataSet dsMain = api.CustomerWeekMenu_QueryById(dt[0]["WeekMenuId"].ToString());
            frmCustomerWeekMenuEdit f1 = new frmCustomerWeekMenuEdit();
            f1.StartPosition = FormStartPosition.CenterScreen;
            f1.Text = "新增食谱总表信息";
            f1.CopyData = dsMain;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                this.GetData();
            }

        }
        /// <summary>
        /// Builds one .xls notice sheet per ticked row with Aspose.Cells and asks for a save path
        /// for each one. If a build or save fails, the error is logged and shown, and the loop
        /// moves on to the next ticked row.
        /// </summary>
        private void btnExportPublic_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            System.Data.DataTable dtAll = (DataTable)this.gridControl1.DataSource;
            DataRow[] dt = dtAll.Select("选择=1");
            if (dt.Length == 0)
            {
                Message.ShowMessage("请先选择要导出的记录!");
                return;
            }
            APIService api = new APIService();
            DataSet dsMain;
            foreach (DataRow dr1 in dt)
            {
                // Returns the public-menu data for one plan. Tables[0] supplies the day and date
                // pairs, and Tables[1] supplies the materials that are matched by MenuName further
                // down.
                dsMain = api.QueryPublicMenu(dr1["CustomerId"].ToString(), dr1["CustomerAddress"].ToString(), dr1["WeekMenuId"].ToString());
                int colWidth = 125;
                int rowHeight = 25;
                int colWidthMat = 100;
                try
                {
                    // Three styles are copied from A1. "style" (bold, size 14) is used for the
                    // title row, "style1" (bold) for day and menu-name cells, and "style2" (plain)
                    // for material cells. All three are centred, wrapped and thinly bordered.
                    Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
                    Aspose.Cells.Worksheet sheet = workbook.Worksheets[0];
                    Style style = sheet.Cells["A1"].GetStyle();
                    //设置文本居中对齐
                    style.HorizontalAlignment = Aspose.Cells.TextAlignmentType.Center;
                    style.VerticalAlignment = Aspose.Cells.TextAlignmentType.Center;
                    style.Font.IsBold = true;
                    style.Font.Size = 14;
                    style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;//上边框
                    style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;//下边框
                    style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;//左边框
                    style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;//右边框

                    //自动换行
                    style.IsTextWrapped = true;

                    Style style1 = sheet.Cells["A1"].GetStyle();
                    style1.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;//上边框
                    style1.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;//下边框
                    style1.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;//左边框
                    style1.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;//右边框
                    style1.HorizontalAlignment = Aspose.Cells.TextAlignmentType.Center;
                    style1.VerticalAlignment = Aspose.Cells.TextAlignmentType.Center;
                    style1.Font.IsBold = true;

                    style1.IsTextWrapped = true;


                    Style style2 = sheet.Cells["A1"].GetStyle();
                    style2.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;//上边框
                    style2.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;//下边框
                    style2.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;//左边框
                    style2.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;//右边框
                    style2.HorizontalAlignment = Aspose.Cells.TextAlignmentType.Center;
                    style2.VerticalAlignment = Aspose.Cells.TextAlignmentType.Center;
                    style2.IsTextWrapped = true;

                    int rowIndex = 0;
                    int cols = 0;
                    string[] colsColuName = new string[] { "DayOfWeek", "MenuDate" };
                    // Passing true to ToTable keeps only the distinct DayOfWeek and MenuDate
                    // pairs, giving one row for each day of the plan.
                    System.Data.DataTable dtTitle = dsMain.Tables[0].DefaultView.ToTable(true, colsColuName);
                    System.Data.DataTable dtMenuList = PublicMenuPrint.GetMenuList(dsMain);
                    // Sorting by date here only affects how the maximum is found. The layout loop
                    // further down walks dtTitle.Rows in their own order.
                    DataRow[] drArr = dtTitle.Select("", "MenuDate");
                    // Sets cols to the largest number of menu entries on any single day. Every day
                    // row is padded out to this count so the grid stays rectangular.
                    foreach (DataRow dr2 in drArr)
                    {
                        DataRow drWeek = dr2;
                        DataRow[] drMenu = dtMenuList.Select("DayOfWeek='" + drWeek["DayOfWeek"].ToString() + "'");
                        //最多列数
                        if (drMenu.Length > cols)
                            cols = drMenu.Length;
                    }

                    //标题
                    sheet.Cells.Merge(rowIndex, 0, 1, cols * 2 + 1);
                    // The title is built from the address, year, season and week number of the
                    // ticked plan row, not from the exported data.
                    sheet.Cells[rowIndex, 0].PutValue("示例区  " + dr1["CustomerAddress"].ToString() + " 学校食堂 " + dr1["Year"].ToString() + " 年 " + dr1["Season"].ToString() + " 季学期第 " + dr1["WeekNo"].ToString() + " 周带量食堂公示表");
                    sheet.Cells.SetRowHeight(rowIndex, 24);
                    // Each day takes one label column plus two columns per entry. For example,
                    // with cols = 3 the title spans 3 * 2 + 1 = 7 columns, and every cell in that
                    // span gets the title style so the borders are drawn.
                    for (int colj = 0; colj < cols * 2 + 1; colj++)
                    {
                        sheet.Cells[rowIndex, colj].SetStyle(style);
                    }
                    rowIndex++;

                    // Each day fills two sheet rows. The first holds the merged entry names, and
                    // the second holds the material blocks beneath them.
                    foreach (DataRow dr in dtTitle.Rows)
                    {
                        int colIndex = 0;
                        DataRow[] drArr1 = dtMenuList.Select("DayOfWeek='" + dr["DayOfWeek"].ToString() + "'");


                        // The day label is merged across the day's two rows in column 0. Styling
                        // the lower cell too keeps the border of the merged area complete.
                        sheet.Cells.Merge(rowIndex, 0, 2, 1);
                        sheet.Cells[rowIndex, 0].PutValue(dr["DayOfWeek"].ToString());
                        // This height of 125 sticks only when a day has no entries and no padding.
                        // Otherwise the entry loops below reset this row to 25.
                        sheet.Cells.SetRowHeight(rowIndex, colWidth);
                        sheet.Cells[rowIndex, 0].SetStyle(style1);
                        sheet.Cells[rowIndex + 1, 0].SetStyle(style1);
                        colIndex++;

                        foreach (DataRow dr3 in drArr1)
                        {
                            DataRow drWeek = dr3;
                            string menuTypeName = "";
                            // The two pastry types get fixed captions. Every other entry shows its
                            // own MenuName.
                            if (drWeek["MenuType"].ToString() == "AMPastry")
                                menuTypeName = "上午点心";
                            else if (drWeek["MenuType"].ToString() == "PMPastry")
                                menuTypeName = "下午点心";
                            else
                                menuTypeName = drWeek["MenuName"].ToString();


                            // Each entry name is merged across two columns so it sits above its
                            // pair of "主要食材" label and material cells below.
                            sheet.Cells.Merge(rowIndex, colIndex, 1, 2);
                            sheet.Cells[rowIndex, colIndex].PutValue(menuTypeName);
                            sheet.Cells.SetRowHeight(rowIndex, rowHeight);
                            sheet.Cells[rowIndex, colIndex].SetStyle(style1);
                            sheet.Cells[rowIndex, colIndex + 1].SetStyle(style1);
                            colIndex = colIndex + 2;
                        }
                        //补齐列数
                        if (drArr1.Length < cols)
                        {
                            for (int colj = 0; colj < cols - drArr1.Length; colj++)
                            {
                                sheet.Cells.Merge(rowIndex, colIndex, 1, 2);
                                sheet.Cells[rowIndex, colIndex].PutValue("");
                                sheet.Cells.SetRowHeight(rowIndex, rowHeight);
                                sheet.Cells[rowIndex, colIndex].SetStyle(style1);
                                sheet.Cells[rowIndex, colIndex + 1].SetStyle(style1);

                                colIndex = colIndex + 2;
                            }
                        }
                        rowIndex++;
                        // The material row starts again at column 1, just right of the merged day
                        // label, so its pairs line up under the entry names above.
                        colIndex = 1;

                        foreach (DataRow dr4 in drArr1)
                        {
                            DataRow drWeek = dr4;
                            sheet.Cells[rowIndex, colIndex].PutValue("主要食材");
                            sheet.Cells.SetRowHeight(rowIndex, colWidthMat);
                            // Label columns are set 5 wide and material columns 30 wide. The
                            // widths are applied column by column as each day writes them.
                            sheet.Cells.SetColumnWidth(colIndex, 5);
                            sheet.Cells[rowIndex, colIndex].SetStyle(style2);
                            colIndex++;

                            XRTableCell cell1 = new XRTableCell();
                            // Materials are matched by the entry's MenuName across the whole
                            // Tables[1]. Entries on different days that share a name therefore
                            // list the same materials.
                            DataRow[] drMat = dsMain.Tables[1].Select("MenuName='" + drWeek["MenuName"].ToString() + "'");
                            string material = "";
                            foreach (DataRow dr5 in drMat)
                            {
                                // Each material becomes one line: name, two spaces, dosage rounded
                                // to one decimal, then the unit, ending with a line feed
                                // (character 10). For example, a dosage of 12.34 with unit g gives
                                // "12.3g", and the wrapped style shows each material on its own
                                // line.
                                material = material + dr5["Material"].ToString() + "  " + Math.Round(DataConverter.ToDecimal(dr5["Dosage"]), 1) + dr5["Unit"].ToString() + Convert.ToChar(10);
                            }
                            sheet.Cells[rowIndex, colIndex].PutValue(material);
                            sheet.Cells.SetRowHeight(rowIndex, colWidthMat);
                            sheet.Cells.SetColumnWidth(colIndex, 30);
                            sheet.Cells[rowIndex, colIndex].SetStyle(style2);
                            colIndex++;
                        }
                        //补齐列数
                        if (drArr1.Length < cols)
                        {
                            for (int colj = 0; colj < cols - drArr1.Length; colj++)
                            {
                                sheet.Cells[rowIndex, colIndex].PutValue("主要食材");
                                sheet.Cells.SetRowHeight(rowIndex, colWidthMat);
                                sheet.Cells.SetColumnWidth(colIndex, 5);
                                sheet.Cells[rowIndex, colIndex].SetStyle(style2);
                                colIndex++;

                                sheet.Cells[rowIndex, colIndex].PutValue("");
                                sheet.Cells.SetColumnWidth(colIndex, 30);
                                sheet.Cells.SetRowHeight(rowIndex, colWidthMat);
                                sheet.Cells[rowIndex, colIndex].SetStyle(style2);
                                colIndex++;
                            }
                        }
                        rowIndex++;
                    }
                    // One save dialog opens per ticked plan, with a default file name that
                    // includes the week number. An empty path means the user cancelled, and that
                    // sheet is dropped without saving.
                    string path = ExcelHelper.ExcelHelper.SaveFileDialog("选择保存路径", "Excel文件|*.xls", "食谱公式表_" + dr1["WeekNo"].ToString());
                    if (path != "")
                    {
                        workbook.Save(path, SaveFormat.Excel97To2003);
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged under the export's module name before the warning is
                    // shown, so a failure for one plan does not stop the rest.
                    Log.Instance.WebSaveLog("导出食谱公示表EXCEL", ex.Message);
                    EvnoLin.Common.Message.ShowWarningMessage(ex.Message);
                }
            }
        }


        /// <summary>
        /// Asks the API to rebuild dish materials for each ticked plan after the user confirms.
        /// Plans whose address the user cannot edit are reported and skipped. The success message
        /// is still shown afterwards, and an exception ends the loop at that plan and shows its
        /// message instead.
        /// </summary>
        void btnReflashMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            System.Data.DataTable dtAll = (DataTable)this.gridControl1.DataSource;
            DataRow[] dt = dtAll.Select("选择=1");
            if (dt.Length == 0)
            {
                Message.ShowMessage("请先选择要更新的记录!");
                return;
            }
            if (Message.ShowComfirm("是否确定更新选中记录的菜品用料?") == DialogResult.No) return;
            APIService api = new APIService();
            try
            {
                foreach (DataRow dr in dt)
                {
                    if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                    {
                        Message.ShowMessage("单据" + dr["WeekMenuId"].ToString() + "没有对应食堂的编辑权限!");
                        continue;
                    }
                    api.SaveCustomerMenuForWeek(dr["WeekMenuId"].ToString());
                }
                Message.ShowMessage("更新成功!");
            }
            catch (Exception err)
            {
                Message.ShowMessage(err.Message);
            }
        }
        /// <summary>
        /// Merging is steered only for the MenuDate and Amount columns. Those cells are marked
        /// handled when CellValue1 == CellValue2, which compares the two values as objects. Every
        /// other column is left to the grid's default merge behaviour.
        /// </summary>
        private void gridView2_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            if (e.Column.FieldName == "MenuDate")
            {
                if (e.CellValue1 == e.CellValue2) e.Handled = true;
            }
            else if (e.Column.FieldName == "Amount")
            {
                if (e.CellValue1 == e.CellValue2) e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        private void frmCustomerWeekMenu_Load(object sender, EventArgs e)
        {
            // Moves the upper grid into the top half of the split container. The detail grid
            // already sits in the bottom half.
            this.gridControl1.BringToFront();
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);

            // Renames and repurposes the shared toolbar buttons for this screen. btnPost starts
            // hidden and stays hidden until Ctrl+S is pressed.
            this.btnPrint.Visibility = BarItemVisibility.Always;
            btnPrint.Caption = "打印食谱总表";
            btnPost.Caption = "打印设置";
            btnPost.Visibility = BarItemVisibility.Never;
            btnPost.ImageIndex = btnPrint.ImageIndex;
            this.btnAddNew.Caption = "开单";
            this.btnExport.Caption = "打印公示表";
            this.btnExport.ImageIndex = btnPrint.ImageIndex;

            List<BarButtonItem> lstButton = new List<BarButtonItem>();
            lstButton.Add(btnAddNew);
            lstButton.Add(btnDelete);
            lstButton.Add(btnModify);
            // Passes the add, delete and modify buttons to the role helper, which can switch them
            // on or off for the current user.
            UsersRole.SetButtonRole(lstButton);

            //加载地址下拉框内容
            APIService api = new APIService();
            // Reads the customer's addresses, doubling any single quote in the user number so it
            // cannot break out of the quoted filter. "全部" is always kept as the first item.
            DataTable dt = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            UsersRole.SetDefault(dt, cmbAddress);

            // The first load happens before the double-click and focus handlers are attached.
            // GetData triggers the detail refresh itself by calling gridView1_FocusedRowChanged
            // directly.
            GetData();

            this.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);

            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
        }
        /// <summary>
        /// 左侧表格行改变
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A handle of -1 or below means no data row has focus, for example when the query
            // returns nothing. In that case the detail grid is cleared.
            if (gridView1.FocusedRowHandle > -1)
            {
                System.Data.DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // Shows only the detail rows of the focused plan, ordered by date and then Id,
                // through the table's DefaultView. The underlying dsMain data is not changed.
                dsMain.Tables[1].DefaultView.RowFilter = "WeekMenuId='" + dr["WeekMenuId"].ToString() + "'";
                dsMain.Tables[1].DefaultView.Sort = "MenuDate,Id";
                gridControl2.DataSource = dsMain.Tables[1].DefaultView;


                // Captions are handed to the helper as a list of eleven in column order, so their
                // order must match the columns of Tables[1].
                string[] colsCaption = new string[] { "Id", "系统编号", "星期", "日期", "早餐食谱名称", "午餐食谱名称", "晚餐食谱名称", "上午点心", "下午点心", "备注", "金额" };
                GridViewSet.SetColumnCaption(colsCaption, this.gridView2);

                // Only the meal and remark columns allow merging. Combined with AllowCellMerge,
                // equal adjacent values in those columns are drawn as one cell.
                this.gridView2.Columns["Breakfast"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                this.gridView2.Columns["Lunch"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                this.gridView2.Columns["Dinner"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                this.gridView2.Columns["AMPastry"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                this.gridView2.Columns["PMPastry"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                this.gridView2.Columns["Remark"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                this.gridView2.Columns["Id"].Visible = false;

                this.gridView2.Columns["WeekMenuId"].Visible = false;
                this.gridView2.Columns["MenuDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridView2.Columns["MenuDate"].DisplayFormat.FormatString = "yyyy-MM-dd";
                gridView2.BestFitColumns();

                // Each focus change makes five API calls, one per meal option, using the focused
                // plan's address.
                APIService api = new APIService();
                // These options are read for the focused plan's address.
                string txtBreakfastNum = api.GetOptionByName(LoginInfo.UserNo, dr["CustomerAddress"].ToString(), "txtBreakfastNum");
                string txtLunchNum = api.GetOptionByName(LoginInfo.UserNo, dr["CustomerAddress"].ToString(), "txtLunchNum");
                string txtDinnerNum = api.GetOptionByName(LoginInfo.UserNo, dr["CustomerAddress"].ToString(), "txtDinnerNum");
                string txtAMPastryNum = api.GetOptionByName(LoginInfo.UserNo, dr["CustomerAddress"].ToString(), "txtAMPastryNum");
                string txtPMPastryNum = api.GetOptionByName(LoginInfo.UserNo, dr["CustomerAddress"].ToString(), "txtPMPastryNum");

                // A meal column is shown unless the option for it is empty or "0" for the current
                // user and the plan's address.
                this.gridView2.Columns["Breakfast"].Visible = !(txtBreakfastNum == "" || txtBreakfastNum == "0");
                this.gridView2.Columns["Lunch"].Visible = !(txtLunchNum == "" || txtLunchNum == "0");
                this.gridView2.Columns["Dinner"].Visible = !(txtDinnerNum == "" || txtDinnerNum == "0");
                this.gridView2.Columns["AMPastry"].Visible = !(txtAMPastryNum == "" || txtAMPastryNum == "0");
                this.gridView2.Columns["PMPastry"].Visible = !(txtPMPastryNum == "" || txtPMPastryNum == "0");
            }
            else
            {
                gridControl2.DataSource = null;
            }

        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            APIService api = new APIService();
            string customerId = LoginInfo.UserNo;
            dsMain = api.CustomerWeekMenu_Query(txtWeekNO.Text, customerId, cmbAddress.Text);

            gridControl1.DataSource = dsMain.Tables[0];

            // Editing stays allowed in gridView1 so the selection column can be ticked. The
            // captions are assigned in column order, as in the detail grid.
            GridViewSet.DefaultAllowEdit(this.gridView1);
            string[] colsCaption = new string[] { "选择", "系统编号", "客户编号", "客户名称", "食堂地址", "年份", "季度", "周数", "制表人", "开始日期", "结束日期" };
            GridViewSet.SetColumnCaption(colsCaption, this.gridView1);
            GridViewSet.gridView_SummaryItem(this.gridView1);

            this.gridView1.Columns["CustomerId"].Visible = false;
            gridView1.BestFitColumns();
            // Called directly because rebinding may not raise FocusedRowChanged, which would leave
            // the detail grid showing the old dsMain.
            gridView1_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// 刷新事件
        /// </summary>
        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }
        /// <summary>
        /// 菜单项--新增
        /// </summary>
        public override void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmCustomerWeekMenuEdit f1 = new frmCustomerWeekMenuEdit();
            f1.StartPosition = FormStartPosition.CenterScreen;
            f1.Text = "新增食谱总表信息";
            if (f1.ShowDialog() == DialogResult.OK)
            {
                this.GetData();
            }
        }
        /// <summary>
        /// 菜单项--编辑
        /// </summary>
        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            System.Data.DataTable dtAll = (DataTable)this.gridControl1.DataSource;
            DataRow[] dt = dtAll.Select("选择=1");
            if (dt.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }
            if (!UsersRole.CheckEditRole(dt[0]["CustomerAddress"].ToString()))
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
                return;
            }
            frmCustomerWeekMenuEdit f1 = new frmCustomerWeekMenuEdit();
            f1.StartPosition = FormStartPosition.CenterScreen;
            f1.Text = "食谱总表编辑";
            f1.WeekMenuId = dt[0]["WeekMenuId"].ToString();
            if (f1.ShowDialog() == DialogResult.OK)
            {
                this.GetData();
            }

        }
        /// <summary>
        /// 菜单项--删除
        /// </summary>
        public override void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            System.Data.DataTable dtAll = (DataTable)this.gridControl1.DataSource;
            DataRow[] dt = dtAll.Select("选择=1");
            if (dt.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }
            if (Message.ShowComfirm("是否删除选中记录?") == DialogResult.No) return;
            foreach (DataRow dr in dt)
            {
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("单据" + dr["WeekMenuId"].ToString() + "没有对应食堂的编辑权限!");
                    continue;
                }
                APIService api = new APIService();
                api.CustomerWeekMenu_Delete(dr["WeekMenuId"].ToString());

                // GetEmptyTable supplies a SysLog table with the right schema, so the new log row
                // can be filled by column name and added in one call.
                System.Data.DataTable dtLog = api.GetEmptyTable("SysLog");
                System.Data.DataRow rowLog = dtLog.NewRow();

                rowLog["CustomerId"] = LoginInfo.UserNo;
                rowLog["CreateTime"] = api.GetDateTime();
                // The main account logs its own user number. Other logins log their address-level
                // user number instead.
                rowLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                rowLog["UserName"] = LoginInfo.UserName;
                rowLog["ModuleName"] = "周菜谱总表";
                rowLog["Operation"] = "删除";
                string year = dr["Year"].ToString();
                string season = dr["Season"].ToString();
                // DataTable column lookup ignores case when there is no clash, so "WeekNO" here
                // finds the same column that other methods read as "WeekNo".
                string weekNo = dr["WeekNO"].ToString();
                rowLog["Remark"] = "删除周食谱总表 年份：" + year + ",季度：" + season + ",周数:" + weekNo;

                dtLog.Rows.Add(rowLog);
                api.SysLog_Add(dtLog);
            }
            Message.ShowMessage("操作成功!");
            GetData();

        }
        /// <summary>
        /// 菜单项--打印设置
        /// </summary>
        public override void btnPost_ItemClick(object sender, ItemClickEventArgs e)
        {
            string runPath = System.Windows.Forms.Application.StartupPath;
            frmPrintDesign fr = new frmPrintDesign();
            fr.StartPosition = FormStartPosition.CenterScreen;
            if (fr.ShowDialog() == DialogResult.Cancel) return;
            string reportPath = "";
            if (fr.IsWeekMenu)
            {
                reportPath = runPath + @"\CustomerWeekMenu.repx";
            }
            else
            {
                reportPath = runPath + @"\RptPublicMenu.repx";
            }

            if (!File.Exists(reportPath))
            {
                System.Windows.Forms.MessageBox.Show(String.Format("未找到打印模版文件【{0}】,请检查", reportPath));
            }
            else
            {
                DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportPath, true);
                APIService api = new APIService();
                DataSet ds;
                // Queries with "-1" ids give the report the data schema it needs for the designer
                // without binding a real plan.
                if (fr.IsWeekMenu)
                {
                    ds = api.CustomerWeekMenu_QueryById("-1");
                }
                else
                {
                    ds = api.QueryPublicMenu("-1", "-1", "");
                }

                report.DataSource = ds;

                DevExpress.XtraReports.UserDesigner.XRDesignFormExBase designForm = new CustomDesignForm();
                designForm.OpenReport(report);
                designForm.FileName = reportPath;
                designForm.ShowDialog();
            }
        }
        /// <summary>
        /// 菜单项--打印
        /// </summary>
        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            System.Data.DataTable dtAll = (DataTable)this.gridControl1.DataSource;
            DataRow[] dt = dtAll.Select("选择=1");
            if (dt.Length == 0)
            {
                Message.ShowMessage("请先选择要打印的记录!");
                return;
            }
            string runPath = System.Windows.Forms.Application.StartupPath;
            string reportPath = runPath + @"\CustomerWeekMenu.repx";
            if (!File.Exists(reportPath))
            {
                System.Windows.Forms.MessageBox.Show(String.Format("未找到打印模版文件【{0}】,请检查", reportPath));
            }
            else
            {
                foreach (DataRow dr in dt)
                {
                    DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportPath, true);
                    APIService api = new APIService();
                    DataSet ds = api.CustomerWeekMenu_QueryById(dr["WeekMenuId"].ToString());

                    report.DataSource = ds;
                    // Turns off the margins warning so printing a batch does not stop at a prompt
                    // for each report.
                    report.PrintingSystem.ShowMarginsWarning = false;
                    report.Print();
                }
            }
        }
        /// <summary>
        /// 菜单项--打印公示表
        /// </summary>
        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            System.Data.DataTable dtAll = (DataTable)this.gridControl1.DataSource;
            DataRow[] dt = dtAll.Select("选择=1");
            if (dt.Length == 0)
            {
                Message.ShowMessage("请先选择要打印的记录!");
                return;
            }
            string runPath = System.Windows.Forms.Application.StartupPath;
            string reportPath = runPath + @"\RptPublicMenu.repx";

            if (!File.Exists(reportPath))
            {
                System.Windows.Forms.MessageBox.Show(String.Format("未找到打印模版文件【{0}】,请检查", reportPath));
            }
            else
            {
                foreach (DataRow dr in dt)
                {
                    DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportPath, true);
                    APIService api = new APIService();
                    DataSet ds = api.QueryPublicMenu(dr["CustomerId"].ToString(), dr["CustomerAddress"].ToString(), dr["WeekMenuId"].ToString());
                    report.DataSource = ds;
                    report.PrintingSystem.ShowMarginsWarning = false;
                    report.Landscape = true;

                    report.Print();
                }
            }
        }

        /// <summary>
        /// Opens the focused row for editing with the same address-rights check as the modify
        /// button. The row count and handle checks skip clicks on empty grids and on non-data rows.
        /// </summary>
        void gridView1_DoubleClick(Object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                    return;
                }
                frmCustomerWeekMenuEdit f1 = new frmCustomerWeekMenuEdit();
                f1.StartPosition = FormStartPosition.CenterScreen;
                f1.Text = "食谱总表编辑";
                f1.WeekMenuId = dr["WeekMenuId"].ToString();
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    this.GetData();
                }

            }
        }
        /// <summary>
        /// Reveals the print-settings button for the rest of the session. Nothing here hides it
        /// again.
        /// </summary>
        private void frmCustomerWeekMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                btnPost.Visibility = BarItemVisibility.Always;
            }

        }

        /// <summary>
        /// Comparing KeyData to Enter also checks modifier keys, so Shift+Enter or Ctrl+Enter does
        /// not reload.
        /// </summary>
        private void txtWeekNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                GetData();
            }
        }

        /// <summary>
        /// Reloads whenever the address selection changes, including changes made in code.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            GetData();
        }

    }
}
