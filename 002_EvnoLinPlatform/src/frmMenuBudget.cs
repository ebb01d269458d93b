/*
 * Shows a budget grid of ingredient usage for the logged-in customer's menus, filtered by canteen
 * address, week number and weekday. Load fills the address list and runs the first query, and each
 * later query goes through GetData, which binds the grid. Only cmbAddress and cmbDayOfWeek are
 * wired to EditValueChanged, so a change to cmbWeekNo takes effect on the next search or filter
 * change. Export and print both work on the rows whose 选择 column is checked. They look up each
 * row's budget through MenuBudge_Print using the hidden WeekMenuId column, and fill either an
 * Excel template or a .repx report found in the application folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Aspose.Cells;
using EvnoLin.Common;
using EvnoLin.ExcelHelper;
using EvnoLin.Control;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    public partial class frmMenuBudget : EvnoLin.Control.Form.BaseForm
    {
        #region 初始化
        public frmMenuBudget()
        {
            InitializeComponent();
        }
        private void frmMenuBudget_Load(object sender, EventArgs e)
        {
            // btnPost stays hidden until Ctrl+S reveals it, as handled in frmMenuBudget_KeyDown.
            btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btnPost.Caption = "打印设置";
            btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnPost.ImageIndex = btnPrint.ImageIndex;
            btnAddNew.Caption = "新增";
            btnAddNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Only the add, delete and modify buttons are passed on for the role check; the print
            // and post buttons are set above and are not part of it.
            List<DevExpress.XtraBars.BarButtonItem> list = new List<DevExpress.XtraBars.BarButtonItem>();
            list.Add(btnAddNew);
            list.Add(btnDelete);
            list.Add(btnModify);
            UsersRole.SetButtonRole(list);//设置权限
           
            APIService a = new APIService();
            // The user number is put into a SQL string literal, so each single quote is doubled to
            // keep it a literal.
            DataTable dt = a.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + LoginInfo.UserNo.Replace("'", "''") + "'");
            this.cmbAddress.Properties.Items.Clear();
            // "全部" is re-added first because Clear removed the designer's items, and it stays at
            // the head of the list.
            this.cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                this.cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            // Called after the items are filled and before GetData, so the query reads whatever
            // address the combo holds at that point.
            UsersRole.SetDefault(dt, this.cmbAddress);
            GetData();
        }
        #endregion 初始化

        #region
        private void GetData()
        {
            APIService a = new APIService();
            string CustomerId = LoginInfo.UserNo;
            // The three combo texts are passed as shown, so "全部" reaches the service as a value.
            dsMain = a.MenuBudget_Query(CustomerId, cmbAddress.Text, cmbWeekNo.Text, cmbDayOfWeek.Text);
            this.gridControl1.DataSource = dsMain.Tables[0];
            GridViewSet.DefaultAllowEdit(gridView1);
            string[] arrColumnName = new string[] { "选择", "系统编号", "客户编号", "客户名称", "食堂地址", "年份", "季度", "周数", "星期", "餐名" };
            GridViewSet.SetColumnCaption(arrColumnName, gridView1);
            GridViewSet.gridView_SummaryItem(gridView1);
            // These columns are hidden but must stay in the table: export and print read
            // WeekMenuId from the selected rows.
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["WeekMenuId"].Visible = false;
            gridView1.BestFitColumns();
        }
        #endregion

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        public override void btnPost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string PrintFile = Application.StartupPath;
            string path = PrintFile + "\\MenuBudget.repx";
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", path));
                return;
            }
            XtraReport report1 = XtraReport.FromFile(path, true);
            APIService a = new APIService();
            // Called with fixed arguments rather than a grid row, so the designer opens with data
            // whatever is selected in the grid.
            DataSet ds1 = a.MenuBudge_Print("-1", "", "早餐");
            report1.DataSource = ds1;

            CustomDesignForm designForm = new CustomDesignForm();
            designForm.OpenReport(report1);
            designForm.FileName = path;
            // The designer runs modally and is disposed once it closes; FileName points at the
            // same template path so edits can be written back to it.
            designForm.ShowDialog();
            designForm.Dispose();
        }

        #region CTRL+S 显示打印设置
        /// <summary>
        /// 窗体按键事件（KeyPreview = true）：按 Ctrl+S 显示打印设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMenuBudget_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }
        #endregion CTRL+S 显示打印设置

        private void EditValueChanged(object sender, EventArgs e)
        {
            EvnoLin.Control.ComboBoxEdit cmb = (EvnoLin.Control.ComboBoxEdit)sender;
            // Only a real address reloads the week list; choosing "全部" leaves the previous week
            // items in place, and a weekday change just re-queries.
            if (cmb.Name == "cmbAddress" && cmbAddress.Text != "全部")
            {
                APIService a = new APIService();
                DataTable dt1 = a.SelectData_Query("CustomerWeekMenu", "WeekNO", "AND CustomerId='" + LoginInfo.UserNo.Replace("'", "''") + "' AND CustomerAddress='" + cmbAddress.Text.Replace("'", "''") + "'");
                this.cmbWeekNo.Properties.Items.Clear();
                this.cmbWeekNo.Properties.Items.Add("全部");
                // Rows are added from last to first, so rows for weeks 1, 2 and 3 give the list
                // 全部, 3, 2, 1.
                for (int i = dt1.Rows.Count - 1; i >= 0; i--)
                {
                    this.cmbWeekNo.Properties.Items.Add(dt1.Rows[i]["WeekNO"].ToString());

                }
            }
            GetData();
        }

        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Committing the editor first puts a checkbox the user just clicked into the DataTable
            // before Select reads 选择.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] dRows = dt.Select("选择=1");
            if (dRows.Length == 0)
            {
                EvnoLin.Common.Message.ShowMessage("请先选择要导出的记录!");
                return;
            }

            APIService a = new APIService();
            foreach (DataRow row in dRows)
            {
                DataSet ds = a.MenuBudge_Print(row["WeekMenuId"].ToString(), row["DayOfWeek"].ToString(), row["AMeal"].ToString());
                // The header values for the sheet come from the first row of the service's first
                // table only.
                DataRow second_row = ds.Tables[0].Rows[0];//只取二级表的第一条数据

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("Title", "青山县中小学餐厅" + second_row["Year"].ToString() + "年" + second_row["Season"].ToString() + "季学期第" + second_row["WeekNO"].ToString() + "周星期" + second_row["DayOfWeek"].ToString() + second_row["AMeal"].ToString() + "餐食材用量预算表");//单个变量
                dic.Add("Address", second_row["CustomerAddress"].ToString());//单个变量
                dic.Add("MaxNum", "全校就餐人数：" + second_row["MaxNum"].ToString() + "人");//单个变量
                dic.Add("Amount", "人均伙食费标准：￥" + second_row["Amount"].ToString() + "元");//单个变量
                dic.Add("TotalAmount1", "金额合计：￥" + second_row["TotalAmount1"].ToString() + "元");//单个变量
                dic.Add("TotalAmount2", "金额合计：￥" + second_row["TotalAmount2"].ToString() + "元");//单个变量

                // Columns are renamed by position to the names the template uses, so the Detail
                // table's column order from the service must stay fixed.
                ds.Tables["Detail"].Columns[8].ColumnName = "每人每餐用量$金额";

                ds.Tables["Detail"].Columns[11].ColumnName = "全校每餐用量$金额"; 

                // A failure is logged and shown, and the loop moves on to the next selected record.
                // Each record gets its own save dialog.
                try
                {
                    WorkbookDesigner designer = new WorkbookDesigner();
                    // The template is opened anew for each record, so each export starts from an
                    // unfilled workbook.
                    Workbook oWorkbook = new Workbook(Application.StartupPath + "\\食材用量预算表.xls");
                    designer.Workbook = oWorkbook;
                    designer.SetDataSource(ds.Tables["Detail"]);
                    if (dic != null && dic.Count > 0)
                    {
                        foreach (KeyValuePair<string, object> vp in dic)
                        {
                            // Each entry becomes a single-value data source, filling the title and
                            // totals cells in the template.
                            designer.SetDataSource(vp.Key, vp.Value);
                        }
                    }
                    designer.Process();

                    Workbook outFile = designer.Workbook;
                    Worksheet sheet = designer.Workbook.Worksheets[0];
                    Cells cells = sheet.Cells;



                    /*---相同序号合并单元格---*/
                    int cindex = 1;
                    // Zero-based row 5 is taken as the first data row in the template, with groups
                    // tracked by the current 序号 (cindex) and the length of the open run
                    // (localnrow).
                    int nrow = 5;
                    int localnrow = 0;
                    for (int i = 0; i < ds.Tables["Detail"].Rows.Count; i++)
                    {

                        // When 序号 changes, the run just finished is merged in columns 0 and 1. For
                        // 序号 1,1,2 the first two rows make localnrow 2; at the third row rows 5
                        // and 6 are merged, nrow becomes 7 and a new run of 1 starts.
                        if (cindex != DataConverter.ToInt(ds.Tables["Detail"].Rows[i]["序号"]))//刷新一次并给原始行数增加
                        {
                            cells.Merge(nrow, 0, localnrow, 1);
                            cells.Merge(nrow, 1, localnrow, 1);
                            cindex = DataConverter.ToInt(ds.Tables["Detail"].Rows[i]["序号"]);
                            nrow = nrow + localnrow;
                            localnrow = 1;
                        }
                        else
                        {
                            localnrow++;
                        }
                    }
                    // The last group is never closed inside the loop, so merge it here. A
                    // single-row group is not merged, but nrow still moves past it.
                    if (localnrow > 1)
                    {
                        cells.Merge(nrow, 0, localnrow, 1);
                        cells.Merge(nrow, 1, localnrow, 1);
                    }
                    nrow = nrow + localnrow;
                    // After the last group nrow points one row past the data (8 in the 1,1,2
                    // example), and that single row is deleted.
                    sheet.Cells.DeleteRows(nrow, 1);

                    //选择保存路径
                    string printInvoiceFile = ExcelHelper.ExcelHelper.SaveFileDialog("选择保存路径", "Excel文件|*.xls", "食材用量预算表");
                    // An empty path means the dialog was cancelled; nothing is saved and the loop
                    // goes on to the next record.
                    if (printInvoiceFile != "")
                    {
                        designer.Workbook.Save(printInvoiceFile, SaveFormat.Excel97To2003);
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged under the export label and then shown as a warning, so
                    // one failed record does not stop the others.
                    Log.Instance.WebSaveLog("根据模版导出EXCEL", ex.Message);
                    EvnoLin.Common.Message.ShowWarningMessage(ex.Message);
                }
            }
        }
        #region 打印
        public override void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] dRows = dt.Select("选择=1");
            if (dRows.Length == 0)
            {
                EvnoLin.Common.Message.ShowMessage("请先选择要打印的记录!");
                return;
            }
            string PrintFile = Application.StartupPath;
            string path = PrintFile + "\\MenuBudget.repx";

            // The template is checked once before the loop, so a missing file stops all printing
            // before any data is queried.
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", path));
                return;
            }
            foreach (DataRow dr in dRows)
            {
                // The report is loaded again for every selected row, so each preview is bound only
                // to its own row's data set.
                XtraReport report1 = XtraReport.FromFile(path, true);
                APIService a = new APIService();
                DataSet ds1 = a.MenuBudge_Print (dr["WeekMenuId"].ToString(), dr["DayOfWeek"].ToString(), dr["AMeal"].ToString());
                report1.DataSource = ds1;
                // Turns off the DevExpress margin warning so each preview opens without that
                // prompt.
                report1.PrintingSystem.ShowMarginsWarning = false;
                report1.ShowPreview();
            }
        }
        #endregion
    }

}
