/*
 * Builds a purchase-plan report for one weekly menu chosen for the logged-in customer and a
 * canteen address, shows its lines in the grid, and prints, exports or lets the user design its
 * layout. Picking a menu in the selector sets the menu box text, whose change handler calls
 * GetData; GetData fetches the plan and stores it in dsMain. Print, export and layout design all
 * run GetDtaSet first, which adds the grand total, its spelled-out form and a header-to-line
 * relation to that shared dataset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EvnoLin.Common;
using EvnoLin.ExcelHelper;

namespace EvnoLin.Platform
{
    public partial class RptPurchasePlan : EvnoLin.Control.Form.BaseForm
    {
        /// <summary>
        /// Null until the first GetData that gets past the empty-menu check. After that it holds
        /// the header table (index 0) and the line table (index 1), and each later query replaces
        /// it with a fresh dataset.
        /// </summary>
        DataSet dsMain = null;

        public RptPurchasePlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only export and print are offered; the layout-design button starts hidden and Ctrl+S
        /// reveals it. The address list is filled from this customer's CustomerAddress rows, which
        /// replace the designer's fixed items.
        /// </summary>
        private void RptPurchasePlan_Load(object sender, EventArgs e)
        {
            btnAddNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnModify.Caption = "打印设置";
            btnChoseAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            APIService api = new APIService();
            DataTable dt = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + SqlText(LoginInfo.UserNo) + "'");
            cmbAddress.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }

            UsersRole.SetDefault(dt, cmbAddress);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted SQL literals built in this
        /// class: a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// If no menu is chosen, it warns and returns, and dsMain keeps whatever it held before.
        /// </summary>
        private void GetData()
        {
            if (SelWeekMenu.Text == "")
            {
                EvnoLin.Common.Message.ShowMessage("请先选择食谱!");
                SelWeekMenu.Focus();
                return;
            }
            APIService api = new APIService();

            DataSet dsTmp = api.QueryPurchasePlan(SelWeekMenu.Text);
            foreach (DataRow dr in dsTmp.Tables[1].Rows)
            {
                foreach (DataColumn dc in dsTmp.Tables[1].Columns)
                {
                    // Null cells are skipped so they stay DBNull instead of becoming an empty
                    // string, and text cells (the date range, the remark) are kept as they are.
                    if (dr[dc.ColumnName] == DBNull.Value || dc.DataType == typeof(string)) continue;
                    // Every other non-null cell is rewritten as trimmed text, which its column
                    // takes back as a number.
                    dr[dc.ColumnName] = formatDecimal( DataConverter.ToString(dr[dc.ColumnName]));
                }
               
            }
            gridControl1.DataSource = dsTmp.Tables[1];
            // The captions are applied by position, so their order must match the column order of
            // the line table the query returns.
            GridViewSet.SetColumnCaption(new string[]{"食谱编号","品名","产地品牌生产商","等级规格","计量单位","单价(元)","数量","金额(元)","消耗天数","起止日期","定点供应商名称","备注"}, gridView1);
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
            GridViewSet.gridView_SummaryItem(gridView1);

            dsMain = dsTmp;
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
             
        }

        /// <summary>
        /// Needs grid rows and the PurchasePlan.repx template in the startup folder. The designer
        /// opens that template bound to dsMain and has the same path as its file name.
        /// </summary>
        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridControl1.DataSource == null || gridView1.RowCount==0)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }
            string path = System.Windows.Forms.Application.StartupPath;
            path += "\\PurchasePlan.repx";
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查",path));
                return;
            }
            GetDtaSet();
            XtraReport report = XtraReport.FromFile(path, true);
            report.DataSource = dsMain;
            DevExpress.XtraReports.UserDesigner.XRDesignFormExBase f = new CustomDesignForm();
            f.OpenReport(report);
            f.FileName = path;
            f .ShowDialog();
        }

        /// <summary>
        /// Only dsMain is checked here, not the grid. GetDtaSet runs before the template check, so
        /// the total columns are added even when the template is missing.
        /// </summary>
        public override void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dsMain == null)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }
            GetDtaSet();
            string path = System.Windows.Forms.Application.StartupPath;
            path += "\\PurchasePlan.repx";
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查",path));
                return;
            }
            XtraReport report = XtraReport.FromFile(path, true);
            report.DataSource = dsMain;

            report.PrintingSystem.ShowMarginsWarning = false;
            report.Print();

        }

        /// <summary>
        /// The check for the total column lets this run once per dataset, so repeated clicks on
        /// print, export or design don't add the columns or the relation twice. A new query creates
        /// a new dataset and its total is worked out again. The header table needs at least one
        /// row. The total is the sum of the Amount column of the line table.
        /// </summary>
        private void GetDtaSet()
        {
            if (!dsMain.Tables[0].Columns.Contains("合计金额"))
            {
                dsMain.Tables[0].Columns.Add("合计金额", System.Type.GetType("System.Decimal"));
                dsMain.Tables[0].Columns.Add("大写金额", System.Type.GetType("System.String"));
                decimal sum = DataConverter.ToDecimal(dsMain.Tables[1].Compute("SUM(Amount)", ""));
                dsMain.Tables[0].Rows[0]["合计金额"] = sum;
                dsMain.Tables[0].Rows[0]["大写金额"] = NumToChinese.ChangeChinese(sum.ToString());

                dsMain.Relations.Add(dsMain.Tables[0].Columns["WeekMenuId"], dsMain.Tables[1].Columns["WeekMenuId"]);
            }
        }

        /// <summary>
        /// Trailing zeros are cut only when there is a decimal point, and one zero is put back
        /// after a bare point. So "12.500" becomes "12.5", "3.000" becomes "3.0", and "100" stays
        /// "100". The value must not be null.
        /// </summary>
        public string formatDecimal(string value)
        {
            string temp = value;
            if (value.Contains("."))
            {
                temp = value.TrimEnd('0');
                if (temp.EndsWith(".")) { temp += "0"; }
            }
            return temp;
        }

        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridControl1.DataSource == null || gridView1.RowCount == 0)
            {
                EvnoLin.Common.Message.ShowMessage("没有任何可以导出的数据!");
                return;
            }
            GetDtaSet();
            Dictionary<string, object> dicValue = new Dictionary<string, object>();
            dicValue.Add("Title", "开州区学校食堂" + dsMain.Tables[0].Rows[0]["Year"].ToString() + "年" + dsMain.Tables[0].Rows[0]["Season"].ToString() + "季学期第" + dsMain.Tables[0].Rows[0]["WeekNO"].ToString() + "周食品及原材料采购计划总表");
            dicValue.Add("PrintDate", DateTime.Now.ToString("yyyy年MM月dd日"));
            dicValue.Add("CustomerAddress", dsMain.Tables[0].Rows[0]["CustomerAddress"].ToString());
            dicValue.Add("大写金额", dsMain.Tables[0].Rows[0]["大写金额"].ToString());
            dicValue.Add("合计金额", dsMain.Tables[0].Rows[0]["合计金额"].ToString());
            // The export gets the line table under the name "tb". The title, date, address and
            // totals are passed as named values.
            dsMain.Tables[1].TableName = "tb";
            ExcelHelper.ExcelHelper.TemplateExportExcel(Application.StartupPath + "\\采购计划报表.xls", dsMain, dicValue, "采购计划报表");
        }

        /// <summary>
        /// The designer sets KeyPreview, so Ctrl+S reaches the form even while a child control has
        /// focus.
        /// </summary>
        private void RptPurchasePlan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                btnModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// The date range comes from per-user, per-address options. When an option is empty,
        /// 2001-01-01 or 2999-01-01 is used so the range is effectively open.
        /// </summary>
        private void SelWeekMenu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            APIService api = new APIService();
            string Bdate = api.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtBDate");
            if (Bdate == "") Bdate = "2001-01-01";
            string Edate = api.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtEDate");
            if (Edate == "") Edate = "2999-01-01";
         
            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_CustomerWeekMenu";
            frm.Fields = "DISTINCT WeekMenuId,CustomerAddress,[Year],Season,WeekNO";
            frm.FieldsName = new string[] { "食谱编号", "食堂地址", "年份", "季度", "周数" };
            frm.FilterFields = "WeekNO";
            // A menu matches when its BDate or its EDate falls in the half-open range [Bdate,
            // Edate). For example, with the range 2020-02-01 to 2020-07-01, a menu running from
            // 2020-01-25 to 2020-02-03 matches through its EDate. A menu that starts before Bdate
            // and ends on or after Edate matches neither test.
            frm.Filter = " AND CustomerId='" + SqlText(LoginInfo.UserNo) + "' AND CustomerAddress='" + SqlText(cmbAddress.Text) + "' "
                + " AND ((BDate>='"+SqlText(Bdate)+"' AND BDate<'"+SqlText(Edate) +"') OR (EDate>='"+SqlText(Bdate)+"' AND EDate<'"+SqlText(Edate) +"'))";
            frm.Title = "选择食谱信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SelWeekMenu.Tag = frm.SelectDR["WeekMenuId"].ToString();
                // Setting the text raises TextChanged, which loads the plan at once. The box is
                // read-only, so this handler sets the text.
                SelWeekMenu.Text = frm.SelectDR["WeekMenuId"].ToString();
            }
        }

        private void SelWeekMenu_TextChanged(object sender, EventArgs e)
        {
            GetData();
        }
    }
}
