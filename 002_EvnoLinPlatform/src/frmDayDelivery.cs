/*
 * Shows the logged-in user's daily delivery data for one address and date range in a grid, then
 * prints it through a report template, opens that template in a designer, or exports it to Excel.
 * GetData fills DetailDT. The print, design and export handlers all read DetailDT and stop with a
 * message when no query has been run. GetDtaSet builds a two-table DataSet: one header row named
 * "Main", plus a copy of every detail row, linked by address. The print-settings button starts
 * hidden and appears only after Ctrl+S.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using EvnoLin.ExcelHelper;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvnoLin.Control.Form;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using EvnoLin.Platform;
using EvnoLin.Common;
using DevExpress.XtraPrinting;
namespace EvnoLin.Platform
{
    public class frmDayDelivery : EvnoLin.Control.Form.BaseForm
    {
        private IContainer components = null;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.DateEdit EDate;
        private EvnoLin.Control.DateEdit BDate;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.cmbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // frmDayDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 441);
            this.KeyPreview = true;
            this.Name = "frmDayDelivery";
            this.Text = "frmDayDelivery";
            this.Load += new System.EventHandler(this.frmDayDelivery_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDayDelivery_KeyDown);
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
        /// Holds the last query result, the same table bound to the grid; it stays null until the
        /// first search, which the print, design and export handlers test for.
        /// </summary>
        DataTable DetailDT = null;
        public frmDayDelivery()
        {
            InitializeComponent();
        }

        private void frmDayDelivery_Load(object sender, EventArgs e)
        {
            btnAddNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnModify.Caption = "打印设置";
           
            
            btnChoseAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            APIService service = new APIService();
            // Single quotes in the user number are doubled before being placed in the filter text,
            // and a null user number becomes an empty string.
            DataTable AdressTable = service.SelectData_Query("CustomerAddress", "Address"," AND CustomerId='"+(LoginInfo.UserNo ?? "").Replace("'", "''")+"'");
            cmbAddress.Properties.Items.Clear();
            foreach (DataRow dr in AdressTable.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            UsersRole.SetDefault(AdressTable,cmbAddress);
            
            
            #region 设置默认的日期
            // Both date fields take the service's current date, so the default range covers a
            // single day.
            BDate.DateTime = service.GetDateTime();
            EDate.DateTime = BDate.DateTime;
            #endregion

        }
        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            APIService service = new APIService();
            // The date fields are passed as their displayed text, in yyyy-MM-dd form, not as
            // DateTime values.
            DataTable dt = service.QueryDayDelivery(LoginInfo.UserNo, cmbAddress.Text, this.BDate.Text, this.EDate.Text);
           
            gridControl1.DataSource = dt;
            gridView1.OptionsBehavior.Editable =false;
            gridView1.BestFitColumns();
            GridViewSet.gridView_SummaryItem(gridView1);
            DetailDT = dt;
        }
         public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }
        
        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike print and export, the designer accepts a result with zero rows, because
            // CreatePrintData only needs DetailDT's columns.
            if (DetailDT == null)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }
            string filepath = Application.StartupPath;
            filepath += "\\DayDelivery.repx";
            if (!System.IO.File.Exists(filepath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", filepath));
                return;
            }
            XtraReport report = XtraReport.FromFile(filepath, true);
            report.DataSource = CreatePrintData();
            XRDesignFormExBase frm = new CustomDesignForm();
            frm.OpenReport(report);
            // Ties the designer to the template path it was loaded from.
            frm.FileName = filepath;
            frm.ShowDialog();
            frm.Dispose();
        }
        public DataSet CreatePrintData()
        {
            DataTable table = new System.Data.DataTable();
            table.Columns.Add("BDateAndEDate", Type.GetType("System.String"));
            table.Columns.Add("CustomerAddress", Type.GetType("System.String"));
            table.Columns.Add("CustomerName", Type.GetType("System.String"));
            table.Columns.Add("合计金额", Type.GetType("System.Decimal"));
            table.Columns.Add("大写金额", Type.GetType("System.String"));

            table.TableName = "Main";
            DataSet ds = new DataSet();
            // Adding a copy of the empty header table and a copy of DetailDT leaves the grid's
            // table untouched. Clearing the detail copy keeps its columns but drops its rows, so
            // the designer sees only the schema and GetDtaSet refills it.
            ds.Tables.Add(table.Copy());
            ds.Tables.Add(DetailDT.Copy());
            ds.Tables[1].Clear();
            // DetailDT must have a 食堂地址 column. With the DataSet's default constraint enforcement,
            // every detail row added afterwards needs a 食堂地址 that matches a header
            // CustomerAddress, or is null.
            ds.Relations.Add(
                ds.Tables[0].Columns["CustomerAddress"],
                ds.Tables[1].Columns["食堂地址"]);
            return ds;
        }
        public override void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DetailDT == null || DetailDT.Rows.Count == 0)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }
            DataSet print_ds = GetDtaSet();
            string filepath = Application.StartupPath;
            filepath += "\\DayDelivery.repx";
            if (!System.IO.File.Exists(filepath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", filepath));
                return;
            }
            XtraReport report = XtraReport.FromFile(filepath, true);
            report.DataSource = print_ds;
            // Turns off the margins warning so Print proceeds without that prompt.
            report.PrintingSystem.ShowMarginsWarning = false;
            report.Print();
        }
        private DataSet GetDtaSet()
        {
            DataSet ds = CreatePrintData();
            DataRow dr = ds.Tables[0].NewRow();

            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                if (column.ColumnName == "BDateAndEDate")
                {
                    string v = "";
                    // With both dates set the result is "start_end", each in yyyy年MM月dd日 form.
                    // With only the end date it is that date alone; with only the start date it
                    // keeps a trailing underscore.
                    if (BDate.Text != "")
                        v = Convert.ToDateTime(BDate.Text).ToString("yyyy年MM月dd日") + "_";
                    if (EDate.Text != "")
                        v += Convert.ToDateTime(EDate.Text).ToString("yyyy年MM月dd日");
                    dr[column.ColumnName] = v;
                }
                else if (column.ColumnName == "CustomerAddress")
                {
                    dr[column.ColumnName] = cmbAddress.Text;
                }
                else if (column.ColumnName == "CustomerName")
                {
                    // Takes the name from the first detail row; callers guarantee at least one row
                    // exists.
                    dr[column.ColumnName] = DetailDT.Rows[0]["学校名称"].ToString();
                }
                else if (column.ColumnName == "合计金额")
                {
                    // Sums the 金额 column over all rows. A total that converts to zero is stored as
                    // DBNull, so the report shows a blank instead of 0.
                    object total = DetailDT.Compute("SUM(金额)", "");
                    if (DataConverter.ToDecimal(total) == 0)
                        dr[column.ColumnName] = DBNull.Value;
                    else
                        dr[column.ColumnName] = DataConverter.ToDecimal(total);
                }
                else if (column.ColumnName == "大写金额")
                {
                    // Reads 合计金额 from this same row, so it depends on that column coming earlier
                    // in the loop, as CreatePrintData adds it. When the total is DBNull, an empty
                    // string is passed to the converter.
                    dr["大写金额"] = NumToChinese.ChangeChinese(dr["合计金额"].ToString());
                }
            }
            // The header row is added before the detail rows so their address values have a parent
            // to match under the relation.
            ds.Tables[0].Rows.Add(dr);
            // Copies each detail row value by column name; the cleared table has DetailDT's exact
            // columns, so every name exists.
            foreach (DataRow dr1 in DetailDT.Rows)
            {
                DataRow new_dr = ds.Tables[1].NewRow();
                foreach (DataColumn column in DetailDT.Columns)
                {
                    new_dr[column.ColumnName] = dr1[column.ColumnName];
                }
                ds.Tables[1].Rows.Add(new_dr);
            }
            return ds;
        }

        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DetailDT == null || DetailDT.Rows.Count == 0)
            {
                EvnoLin.Common.Message.ShowMessage("没有任何可以导出的数据!");
                return;
            }
            #region 获取数据
            DataSet ds = GetDtaSet();
            Dictionary<string, object> reportParameters = new Dictionary<string, object>();
            reportParameters.Add("Title", ds.Tables[0].Rows[0]["CustomerName"].ToString()+" 单位每日出库报表");
            reportParameters.Add("BDateAndEDate", ds.Tables[0].Rows[0]["BDateAndEDate"].ToString());
            reportParameters.Add("CustomerAddress", ds.Tables[0].Rows[0]["CustomerAddress"].ToString());
            reportParameters.Add("大写金额", ds.Tables[0].Rows[0]["大写金额"].ToString());
            reportParameters.Add("合计金额", ds.Tables[0].Rows[0]["合计金额"].ToString());
            // These renames and the table name "tb" apply only to the fresh DataSet from
            // GetDtaSet, so DetailDT and the grid keep the original names.
            ds.Tables[1].Columns["保质期(天)"].ColumnName = "保质期";
            ds.Tables[1].Columns["有效期(天)"].ColumnName = "有效期";
            ds.Tables[1].TableName = "tb";
            #endregion
            // Fills 每日出库报表.xls from the application startup folder with the detail table and the
            // header values collected above.
            ExcelHelper.ExcelHelper.TemplateExportExcel(Application.StartupPath + "\\每日出库报表.xls", ds,reportParameters,"每日出库报表");
            

        }

        private void frmDayDelivery_KeyDown(object sender, KeyEventArgs e)
        {

            // With KeyPreview enabled, the form gets Ctrl+S even while a child control has focus,
            // and it reveals the print-settings button that Load hid.
            if (e.Control && e.KeyCode == Keys.S)
            {
                btnModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

       
    }
}
