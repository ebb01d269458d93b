/*
 * Shows a per-day summary of purchase receipts in a banded grid for the logged-in user, filtered
 * by the chosen address and date range, and passes the same result on to drill-down, export and
 * printing. A search calls QueryReceiptSum, blanks the zero amounts, binds the table to the grid
 * and keeps it in DetailDT. Export, print and the print-settings designer all read DetailDT, so a
 * search must run before any of them has data. Double-clicking an amount cell opens a detail form
 * for that day and category. Printing builds a master-detail DataSet and sends it to a report
 * template, 16 detail rows per print job.
 */
namespace EvnoLin.Platform
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraReports.UI;
    using EvnoLin.Common;
    using EvnoLin.Control;
    using EvnoLin.Control.Form;
    using EvnoLin.ExcelHelper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Summary form built on BaseFormBandGrid, which supplies the grid, the toolbar buttons, the
    /// dock panel and the overridable button handlers used below.
    /// </summary>
    public class frmReceiptSum : BaseFormBandGrid
    {
        /// <summary>
        /// Holds the address filter; on load its designer items are replaced by the user's own
        /// addresses.
        /// </summary>
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// BDate and EDate are passed to the query as raw text, and an empty text means no bound on
        /// that side.
        /// </summary>
        private EvnoLin.Control.DateEdit EDate;
        private EvnoLin.Control.DateEdit BDate;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Table from the most recent search; null until the first search, and the source for
        /// export, printing and the report designer.
        /// </summary>
        private DataTable DetailDT = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeliverySum));
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.EDate = new EvnoLin.Control.DateEdit(this.components);
            this.BDate = new EvnoLin.Control.DateEdit(this.components);
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(938, 81);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.EDate);
            this.dockPanel1_Container.Controls.Add(this.BDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Size = new System.Drawing.Size(932, 53);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 115);
            this.panelControl1.Size = new System.Drawing.Size(938, 326);
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(54, 19);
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
            this.cmbAddress.TabIndex = 42;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "地址：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(417, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 40;
            this.labelControl5.Text = "结束日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(203, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "开始日期：";
            // 
            // EDate
            // 
            this.EDate.EditValue = null;
            this.EDate.EnterMoveNextControl = true;
            this.EDate.Location = new System.Drawing.Point(483, 19);
            this.EDate.MenuManager = this.barManager1;
            this.EDate.Name = "EDate";
            this.EDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.EDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.EDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EDate.Size = new System.Drawing.Size(120, 21);
            this.EDate.TabIndex = 38;
            // 
            // BDate
            // 
            this.BDate.EditValue = null;
            this.BDate.EnterMoveNextControl = true;
            this.BDate.Location = new System.Drawing.Point(269, 19);
            this.BDate.MenuManager = this.barManager1;
            this.BDate.Name = "BDate";
            this.BDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.BDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.BDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BDate.Size = new System.Drawing.Size(120, 21);
            this.BDate.TabIndex = 37;
            // 
            // frmReceiptSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 441);
            this.KeyPreview = true;
            this.Name = "frmDeliverySum";
            this.Text = "frmTaiZhang";
            this.Load += new System.EventHandler(this.frmReceiptSum_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceiptSum_KeyDown);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Registers the double-click drill-down after InitializeComponent has built the form.
        /// </summary>
        public frmReceiptSum()
        {
            this.InitializeComponent();
            #region 双击查看详细信息
            this.gridControl1.bandedGridView1.DoubleClick += new EventHandler(bandedGridView1_DoubleClick);
            #endregion
        }
        private void bandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Before a query, or off a data row, there is no row to open.
            if (this.gridControl1.bandedGridView1.FocusedRowHandle < 0) return;
            // The focused column decides what the click means: the date and receipt-number columns
            // open nothing, while any amount column opens its detail.
            string FieldName = this.gridControl1.bandedGridView1.FocusedColumn.FieldName;
            if (FieldName != "日期" && FieldName != "入库单号")
            {
                DataRow _Row = this.gridControl1.bandedGridView1.GetDataRow(this.gridControl1.bandedGridView1.FocusedRowHandle);
                // The row's 日期 value is reformatted to yyyy-MM-dd before it is handed to the
                // detail form.
                String Date = Convert.ToDateTime(_Row["日期"]).ToString("yyyy-MM-dd");
                string CustomerId = LoginInfo.UserNo;
                string Address = cmbAddress.Text;
                string Category = "";
                // Amount columns are named with '$'-separated parts, and the category is the part
                // just before the final part. For example "其他原材料$金额" gives "其他原材料" and
                // "低值易耗品$日常用品$金额" gives "日常用品"; a name with any other part count leaves Category
                // empty.
                string[] arrary = FieldName.Split('$');
                if (arrary.Length == 2)
                {
                    Category = arrary[0];
                }
                else if (arrary.Length == 3)
                {
                    Category = arrary[1];
                }
                 EvnoLin.Platform.打印模块.frmReceiptSumDetail frm = new EvnoLin.Platform.打印模块.frmReceiptSumDetail();
                frm.WindowState = FormWindowState.Maximized;//窗口最大化
                 frm.Date = Date;
                frm.CustomerId = CustomerId;
                frm.CustomerAddress = Address;
                frm.Category = Category;
                // The window title ends with the clicked cell's own value.
                frm.Text = "采购入库明细——" + _Row[FieldName].ToString();
                frm.Show();
            }
        }

        private void frmReceiptSum_Load(object sender, EventArgs e)
        {
            // Only search and export stay usable; print settings is hidden here and is revealed
            // only by the Ctrl+S handler.
            this.btnAddNew.Visibility = BarItemVisibility.Never;
            this.btnDelete.Visibility = BarItemVisibility.Never;
            this.btnModify.Visibility = BarItemVisibility.Never; 
            this.btnModify.Caption = "打印设置";
            this.btnChoseAll.Visibility = BarItemVisibility.Never;
            this.btnExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            APIService SysServices = new APIService();
            // Loads this user's addresses from CustomerAddress, doubling any single quote in the
            // user number because it is pasted into the filter text.
            DataTable _dt = SysServices.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            // Clearing first drops the designer's fixed items, so the list holds only the rows
            // returned for this user.
            this.cmbAddress.Properties.Items.Clear();
            foreach (DataRow dr in _dt.Rows)
            {                
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            // The loaded table and the combo are passed to UsersRole.SetDefault after the list is
            // filled.
            UsersRole.SetDefault(_dt, cmbAddress);
            // Blank dates are sent to the query and mean that side of the range is open.
            BDate.Text = "";
            EDate.Text = "";
            // Group-panel text tells the user that amount cells can be double-clicked.
            this.gridControl1.bandedGridView1.GroupPanelText = "双击金额可查看出入明细";
        }

       

        private void GetData()
        {
            APIService SysServices = new APIService();
             // The query takes the user number, the address text and both date texts exactly as
             // they are shown.
             DataTable _dt = SysServices.QueryReceiptSum(
                  LoginInfo.UserNo
                 ,this.cmbAddress.Text
                 ,this.BDate.Text
                 ,this.EDate.Text);
             foreach (DataRow dr in _dt.Rows)
             {
                 foreach (DataColumn dc in _dt.Columns)
                 {
                     // Every column except 日期 and 入库单号 is treated as an amount, and an amount of 0
                     // becomes DBNull so the grid shows a blank instead of a zero.
                     if (dc.ColumnName != "日期" && dc.ColumnName != "入库单号")
                     {
                         if (DataConverter.ToDecimal(dr[dc.ColumnName]) == 0)
                             dr[dc.ColumnName] = DBNull.Value;
                     }
                 }
             }
            // The header-group setting is applied before binding, so the banded header is built
            // for the new table.
            this.gridControl1.HasHeaderGroup = true; 
                       gridControl1.DataSource = _dt;
                       // The blanked table is also what export and print later read.
                       DetailDT = _dt;
            this.gridControl1.bandedGridView1.OptionsBehavior.Editable = false;
            this.gridControl1.bandedGridView1.BestFitColumns();
           
            // These four columns are looked up by name, so the query result is expected to contain
            // them.
            this.gridControl1.bandedGridView1.Columns["油盐辅料类$盐及辅料$金额"].Width = 80;
            this.gridControl1.bandedGridView1.Columns["其他原材料$金额"].Width = 80;
            this.gridControl1.bandedGridView1.Columns["低值易耗品$日常用品$金额"].Width = 80;
            this.gridControl1.bandedGridView1.Columns["低值易耗品$其他易耗品$金额"].Width = 80;
            // Summary items are added after binding, once the columns exist.
            GridViewSet.gridView_SummaryItem(this.gridControl1.bandedGridView1);

        }

        #region 汇总功能
        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }


        #endregion

        #region 打印功能
        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The designer is given the printing schema built from DetailDT, so a search has to
            // run first.
            if (DetailDT == null)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }
            string fileName = Application.StartupPath;
            fileName += @"\Print\DeliverySum.repx";
            if (!File.Exists(fileName))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", fileName));
            }
            else
            {
                // The same template path is loaded here and in Print.
                DevExpress.XtraReports.UI.XtraReport rpt = DevExpress.XtraReports.UI.XtraReport.FromFile(fileName, true);
                // The data source holds only the empty schema from CreatePrintData, which gives
                // the designer the field list without any rows.
                rpt.DataSource = this.CreatePrintData();

                DevExpress.XtraReports.UserDesigner.XRDesignFormExBase rptForm = new CustomDesignForm();
                rptForm.OpenReport(rpt);
                // Setting FileName makes a save in the designer write back to the template that
                // Print loads.
                rptForm.FileName = fileName;
                rptForm.ShowDialog();
                rptForm.Dispose();
            }
        }


        /// <summary>
        /// Builds two empty tables that share DetailDT's columns. "Main" adds Id, BDateAndEDate,
        /// CustomerAddress, PageNum and Year for the report header, and the detail copy adds only
        /// Id.
        /// </summary>
        public DataSet CreatePrintData()
        {
            DataTable dt = DetailDT.Copy();
            // Clear removes the rows but keeps the columns, so only the schema is carried over.
            dt.Clear();
            dt.Columns.Add("Id", Type.GetType("System.String"));
            dt.Columns.Add("BDateAndEDate", Type.GetType("System.String"));
            dt.Columns.Add("CustomerAddress", Type.GetType("System.String"));
            dt.Columns.Add("PageNum", Type.GetType("System.String"));
            dt.Columns.Add("Year", Type.GetType("System.String"));
            dt.TableName = "Main";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            ds.Tables.Add(DetailDT.Copy());
            ds.Tables[1].Clear();
            ds.Tables[1].Columns.Add("Id", Type.GetType("System.String"));
            // The relation links Main.Id to detail Id. By default it adds a unique constraint on
            // the parent column and a foreign key on the child, so each detail row needs a Main
            // row with the same Id already present.
            ds.Relations.Add(ds.Tables[0].Columns["Id"], ds.Tables[1].Columns["Id"]);
            return ds;
        }

        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataSet ds = CreatePrintData();
            // A single Main row carries the header values and the column totals for the whole
            // query, whatever page is being printed.
            DataRow drMain = ds.Tables[0].NewRow();
            foreach (object dcMain in ds.Tables[0].Columns)
            {
                DataColumn dc = (DataColumn)dcMain;
                if (dc.ColumnName == "Id")
                {
                    drMain[dc.ColumnName] = "PrintId";
                }
                else if (dc.ColumnName == "BDateAndEDate")
                {
                    String s = "";
                    if (this.BDate.Text != "")
                        s = Convert.ToDateTime(this.BDate.Text).ToString("MM月dd日") + "_";
                    if (this.EDate.Text != "")
                        s += Convert.ToDateTime(this.EDate.Text).ToString("MM月dd日");
                    drMain[dc.ColumnName] = s;
                }
                else if (dc.ColumnName == "CustomerAddress")
                {
                    drMain[dc.ColumnName] = this.cmbAddress.Text;
                }
                else if (dc.ColumnName == "日期" || dc.ColumnName == "入库单号")
                {
                    drMain[dc.ColumnName] = DBNull.Value;
                }
                else if (dc.ColumnName == "PageNum")
                {
                    drMain[dc.ColumnName] = DBNull.Value;
                }
                else if (dc.ColumnName == "Year")
                {
                    if(this.BDate.Text != "")
                        drMain[dc.ColumnName] = Convert.ToDateTime(this.BDate.Text).ToString("yyyy年");
                    else
                        drMain[dc.ColumnName] = DBNull.Value;
                }
                else
                {
                    // Any other column is summed across every row of DetailDT, and a total of zero
                    // is stored as DBNull in the same way as the grid cells.
                    object dcDetailSumValue = DetailDT.Compute("SUM(" + dc.ColumnName + ")", "");
                    if (DataConverter.ToDecimal(dcDetailSumValue) == 0)
                        drMain[dc.ColumnName] = DBNull.Value;
                    else
                        drMain[dc.ColumnName] = DataConverter.ToDecimal(dcDetailSumValue);
                }
            }
            // The Main row with Id "PrintId" is added before any detail row, because the foreign
            // key rejects children without a parent.
            ds.Tables[0].Rows.Add(drMain);
            //分页打印
            int PageSize = 16;
            int PageIndex = 1;
            //求出页数
            int PageCount = 1;
            // Page count is rows divided by 16, rounded up. For example, 40 rows give 2.5, whose
            // floor 2 differs, so 3 pages; 32 rows give exactly 2.0, so 2 pages.
            float NewPageCount = float.Parse(DetailDT.Rows.Count.ToString()) / float.Parse(PageSize.ToString());
            if (Math.Floor(NewPageCount) != NewPageCount)
            {
                PageCount = Convert.ToInt32(Math.Floor(NewPageCount)) + 1;
            }
            else
            {
                PageCount = Convert.ToInt32(NewPageCount);
            }
            // With more than 16 rows, each block of 16 becomes its own print job that reuses the
            // same DataSet.
            if (DetailDT.Rows.Count > PageSize)
            {
                for (int i = 0; i < DetailDT.Rows.Count; i = i + PageSize)
                {
                    // The detail table is emptied before each page so it only holds that page's
                    // rows.
                    ds.Tables[1].Clear();
                    // The inner bound stops at the last row, so the final page can be shorter. For
                    // example, with 40 rows the third page takes rows 32 to 39.
                    for (int j = 0; j < PageSize && i + j < DetailDT.Rows.Count; j++)
                    {
                        DataRow dr = DetailDT.Rows[i + j];
                        DataRow drNew = ds.Tables[1].NewRow();
                        foreach (object dcMain in DetailDT.Columns)
                        {
                            DataColumn dc = (DataColumn)dcMain;
                            if (dc.ColumnName != "日期" && dc.ColumnName != "入库单号")
                            {
                                if (DataConverter.ToDecimal(dr[dc.ColumnName]) == 0)
                                    drNew[dc.ColumnName] = DBNull.Value;
                                else
                                    drNew[dc.ColumnName] = dr[dc.ColumnName];
                            }
                            else if (dc.ColumnName == "PageNum")
                            {
                                drMain[dc.ColumnName] = DBNull.Value;
                            }
                            else if (dc.ColumnName == "Year")
                            {
                                if (this.BDate.Text != "")
                                    drMain[dc.ColumnName] = Convert.ToDateTime(this.BDate.Text).ToString("yyyy年");
                                else
                                    drMain[dc.ColumnName] = DBNull.Value;
                            }
                            else
                            {
                                drNew[dc.ColumnName] = dr[dc.ColumnName];
                            }

                        }
                        // Each detail row gets Id "PrintId" so that it falls under the single Main
                        // row.
                        drNew["Id"] = "PrintId";
                        ds.Tables[1].Rows.Add(drNew);
                    }
                    // The page label on the shared Main row is rewritten before each Print call,
                    // giving "第1页，共3页", then "第2页，共3页", and so on.
                    ds.Tables[0].Rows[0]["PageNum"] = "第" + PageIndex + "页，共" + PageCount + "页";
                    PageIndex++;
                    Print(ds);
                }

            }
            else
            {
                // With 16 rows or fewer, everything goes out in one job, using the same
                // zero-to-DBNull rule on the amount columns.
                foreach (object dr in DetailDT.Rows)
                {
                    DataRow drNew = ds.Tables[1].NewRow();
                    foreach (object dcMain in DetailDT.Columns)
                    {
                        DataColumn dc = (DataColumn)dcMain;
                        if (dc.ColumnName != "日期" && dc.ColumnName != "入库单号")
                        {
                            if (DataConverter.ToDecimal(((DataRow)dr)[dc.ColumnName]) == 0)
                                drNew[dc.ColumnName] = DBNull.Value;
                            else
                                drNew[dc.ColumnName] = ((DataRow)dr)[dc.ColumnName];
                        }
                        else
                        {
                            drNew[dc.ColumnName] = ((DataRow)dr)[dc.ColumnName];
                        }
                    }
                    drNew["Id"] = "PrintId";
                    ds.Tables[1].Rows.Add(drNew);
                }
                // PageIndex is still 1 here, so the label reads page 1 of PageCount.
                ds.Tables[0].Rows[0]["PageNum"] = "第" + PageIndex + "页，共" + PageCount + "页";
                Print(ds);
            }

        }
        /// <summary>
        /// Loads the template fresh for each call, binds the given DataSet and prints it landscape
        /// with the margin warning turned off. If the template is missing, it shows a message and
        /// prints nothing.
        /// </summary>
        public void Print(DataSet ds)
        {
            string fileName = Application.StartupPath;
            fileName += @"\Print\DeliverySum.repx";
            if (!File.Exists(fileName))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", fileName));
            }
            else
            {
                DevExpress.XtraReports.UI.XtraReport rpt = DevExpress.XtraReports.UI.XtraReport.FromFile(fileName, true);
                rpt.DataSource = ds;
                rpt.PrintingSystem.ShowMarginsWarning = false;//取消边距警告
                rpt.Landscape = true;//横向
                // Prints straight to the printer without a preview, once per call, so a paged
                // print gives one job per page.
                rpt.Print();
            }
        }


        #endregion

        #region 导出功能
        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Export needs at least one row from a search.
            if (this.DetailDT == null || this.DetailDT.Rows.Count == 0)
            {
                EvnoLin.Common.Message.ShowMessage("没有任何可以导出的数据!");
                return;
            }
            // Works on a copy, so the added 月 and 日 columns never reach the grid or the print
            // data.
            DataTable _dt = this.DetailDT.Copy();
            _dt.Columns.Add("月", Type.GetType("System.String"));
            _dt.Columns.Add("日", Type.GetType("System.String"));
            foreach (DataRow dr in _dt.Rows)
            {
                // Month and day come from each row's 日期, formatted as two-digit MM and dd.
                dr["月"] = Convert.ToDateTime(dr["日期"].ToString()).ToString("MM");
                dr["日"] = Convert.ToDateTime(dr["日期"].ToString()).ToString("dd");
            }
            _dt.TableName = "Tb";
            Dictionary<string, object> _headDict = new Dictionary<string, object>();
            // Header values are keyed by name: Address holds the address followed by the sheet
            // title, and BDateAndEDate and Year are built the same way as in printing.
            _headDict.Add("Address", this.cmbAddress.Text+" 学生食堂原材料入库统计表");
            String s = "";
            if (this.BDate.Text != "")
                s = Convert.ToDateTime(this.BDate.Text).ToString("MM月dd日") + "_";
            if (this.EDate.Text != "")
                s += Convert.ToDateTime(this.EDate.Text).ToString("MM月dd日");
            _headDict.Add("BDateAndEDate", s);
            if (this.BDate.Text != "")
                _headDict.Add("Year", Convert.ToDateTime(this.BDate.Text).ToString("yyyy年"));
                else
                _headDict.Add("Year", "");
            // The rows and header values are written through the 原材料入库统计.xls template in the
            // startup folder.
            ExcelHelper.TemplateExportExcel(Application.StartupPath + @"\原材料入库统计.xls", _dt, _headDict, "原材料入库统计表");
        }
        #endregion 

        private void frmReceiptSum_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S shows the print-settings button, which stays shown until the form is opened
            // again.
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.btnModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
       
            }
        }
    
    }
}
