/*
 * Queries a per-user summary for the chosen address and date range, shows it in a banded grid, and
 * lets the user open a detail window for a clicked cell, export to an Excel template, print, or
 * edit the print template. GetData, reached through the search button, is the only place that sets
 * DetailDT, and export, template editing and printing all read that table, so a search must run
 * before them. Export and template editing test DetailDT and show a message when no search has
 * run. Printing and the template designer share CreatePrintData, which builds an empty two-table
 * schema linked by an Id column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using EvnoLin.ExcelHelper;
using EvnoLin.Common;
using EvnoLin.Control;

namespace EvnoLin.Platform
{
    public partial class frmProductCheck : EvnoLin.Control.Form.BaseFormBandGrid
    {
        /// <summary>
        /// Last table bound to the grid by GetData; null until the first search.
        /// </summary>
        private DataTable DetailDT = null;


        public frmProductCheck()
        {
            InitializeComponent();
            // Subscribes after InitializeComponent because the banded view is only available once
            // the designer code has run.
            this.gridControl1.bandedGridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, such as a group or header row, so
            // nothing opens.
            if (this.gridControl1.bandedGridView1.FocusedRowHandle > -1)
            {
                DataRow dr = this.gridControl1.bandedGridView1.GetDataRow(this.gridControl1.bandedGridView1.FocusedRowHandle);
                string BDate = this.BDate.Text;
                string EDate = this.EDate.Text;
                string CustomerId = LoginInfo.UserNo;
                string Address = this.cmbAddress.Text;
                string Type = DataConverter.ToString(dr["科目"]);
                string Category = "";
                string PurchaseType = "";
                // The focused column's field name decides both whether a detail window opens and
                // which category and purchase type it is filtered by.
                string pm = this.gridControl1.bandedGridView1.FocusedColumn.FieldName;
                // The subject and document-count columns hold no amount, so double-clicking them
                // opens nothing.
                if (pm != "科目" && pm!="单据张数")
                {
                    // Field names are '$'-separated: "A" sets only the purchase type, "A$B" gives
                    // category A and type B, and "X$A$B" skips the first part; a trailing "合计"
                    // part leaves the type empty so the detail covers all types. Names with four
                    // or more parts leave both filters empty.
                    string[] ss = pm.Split(new char[] { '$' });
                    if (ss.Length == 1)
                    {
                        if (ss[0] != "合计")
                            PurchaseType = ss[0];
                    }
                    else if (ss.Length == 2)
                    {
                        Category = ss[0];
                        if (ss[1] != "合计")
                            PurchaseType = ss[1];
                    }
                    else if(ss.Length==3)
                    {
                        Category = ss[1];
                        if (ss[2] != "合计")
                            PurchaseType = ss[2];
                    }
                    frmProductCheckDetail frm = new frmProductCheckDetail();
                    frm.WindowState = FormWindowState.Maximized;
                    frm.BDate = BDate;
                    frm.EDate = EDate;
                    frm.CustomerId = CustomerId;
                    frm.CustomerAddress = Address;
                    frm.Type = Type;
                    frm.Category = Category;
                    frm.PurchaseType = PurchaseType;
                    // The window title shows the clicked cell's own value.
                    frm.Text = "原材料对账明细——" + dr[pm].ToString();
                    frm.Show();
                }
            }
        }

        private void frmProductCheck_Load(object sender, EventArgs e)
        {
            this.btnAddNew.Visibility =  BarItemVisibility.Never;
            this.btnDelete.Visibility =  BarItemVisibility.Never;
            this.btnModify.Visibility =  BarItemVisibility.Never;
            // The modify button is reused as the print-template button; it stays hidden until
            // Ctrl+S reveals it.
            this.btnModify.Caption = "打印设置";
            this.btnChoseAll.Visibility = BarItemVisibility.Never;
            this.btnExport.Visibility =  BarItemVisibility.Always;
            this.btnPrint.Visibility =  BarItemVisibility.Never;
            APIService service = new APIService();
            // Single quotes in the user number are doubled so the value stays inside the SQL
            // string literal.
            DataTable dt= service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            // Clearing removes the four items set in the designer, so the list holds only this
            // user's addresses.
            this.cmbAddress.Properties.Items.Clear();
            foreach (DataRow r in dt.Rows)
            {
                this.cmbAddress.Properties.Items.Add(r["Address"].ToString());
            }
            UsersRole.SetDefault(dt, this.cmbAddress);
            // Default range runs from one month ago to now.
            this.BDate.DateTime = System.DateTime.Now.AddMonths(-1);
            this.EDate.DateTime = System.DateTime.Now;

            this.gridControl1.bandedGridView1.GroupPanelText = "双击金额可查看出入明细";
        }

        private void GetData()
        {
            APIService service = new APIService();
            // The date editors' text is passed as entered, so an empty editor sends an empty
            // string.
            DataTable dt= service.RptProductCheck_Query(LoginInfo.UserNo, this.cmbAddress.Text, this.BDate.Text, this.EDate.Text);
            foreach (DataRow dr in dt.Rows)
            {
                // Every non-subject cell equal to zero is blanked to DBNull so the grid shows it
                // empty instead of 0.
                foreach (DataColumn c in dt.Columns)
                {
                    DataColumn col = (DataColumn)c;
                    if (col.ColumnName != "科目")
                    {
                        if (DataConverter.ToDecimal(dr[col.ColumnName])==0)
                            dr[col.ColumnName] = DBNull.Value;
                    }
                   
                }
            }
            this.gridControl1.HasHeaderGroup = true;
            // Names are gathered first and removed afterwards, since removing from Columns inside
            // the foreach over it throws.
            ArrayList list = new ArrayList();
            foreach (DataColumn c in dt.Columns)
            {
                DataColumn col = c;
                // Only '$' columns, the category and type breakdowns, are dropped when their total
                // is zero; other columns stay even if empty.
                if (col.ColumnName.Contains("$"))
                {
                    decimal sum = DataConverter.ToDecimal(dt.Compute("SUM([" + col.ColumnName + "])",""));
                    if (sum == 0)
                    {
                        list.Add(col.ColumnName);
                    }
                }
            }
            foreach(string columnName in list)
            {
                dt.Columns.Remove(columnName);
            }
            this.gridControl1.DataSource = dt;
            DetailDT = dt;
            this.gridControl1.bandedGridView1.OptionsBehavior.Editable = false;
            this.gridControl1.bandedGridView1.BestFitColumns();
            // Summary items are set after binding so they apply to the columns that survived
            // removal.
            GridViewSet.gridView_SummaryItem(this.gridControl1.bandedGridView1);
        }

        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }

       

        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a search there is no schema to give the designer for field binding.
            if (DetailDT == null)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }
            string RptPath = System.Windows.Forms.Application.StartupPath;
            RptPath += @"\ProductCheck.repx";
            if (!File.Exists(RptPath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", RptPath));
                return;
            }
            // The report gets the empty schema from CreatePrintData, so the designer sees field
            // names but no rows; saving writes back to the same template path.
            XtraReport report = XtraReport.FromFile(RptPath, true);
            report.DataSource=CreatePrintData();
            XRDesignFormExBase RD = new CustomDesignForm();
            RD.OpenReport(report);
            RD.FileName = RptPath;
            RD.ShowDialog();
        }

        public DataSet CreatePrintData()
        {
            // The Main table takes DetailDT's columns plus the header fields; Clear drops rows but
            // keeps the schema.
            DataTable dt = DetailDT.Copy();
            dt.Clear();
            dt.Columns.Add("Id",Type.GetType("System.String"));
            dt.Columns.Add("BDateAndEDate", Type.GetType("System.String"));
            dt.Columns.Add("CustomerAddress", Type.GetType("System.String"));
            dt.TableName = "Main";

            DataSet rds = new DataSet();
            rds.Tables.Add(dt.Copy());
            rds.Tables.Add(DetailDT.Copy());
            rds.Tables[1].Clear();
            rds.Tables[1].Columns.Add("Id", Type.GetType("System.String"));

            // Relating both tables on Id lets the template nest detail rows under the single main
            // row.
            rds.Relations.Add(rds.Tables[0].Columns["Id"], rds.Tables[1].Columns["Id"]);

            return rds;
        }
       
        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataSet ds = CreatePrintData();
            // Exactly one main row is added; its Id "PrintId" matches every detail row below,
            // tying all of them to this header.
            DataRow drMain = ds.Tables[0].NewRow();
            foreach (DataColumn c in ds.Tables[0].Columns)
            {
                DataColumn col = c;
                if (col.ColumnName == "Id")
                {
                    drMain[col.ColumnName] = "PrintId";
                }
                else if (col.ColumnName == "BDateAndEDate")
                {
                    string txt = "";
                    // With only an end date the text is just that date; with only a start date it
                    // ends in "至" and nothing after it.
                    if(this.BDate.Text!="")
                        txt = Convert.ToDateTime(this.BDate.Text).ToString("yyyy年MM月dd日") + "至";
                    if (this.EDate.Text!="")
                        txt += Convert.ToDateTime(this.EDate.Text).ToString("yyyy年MM月dd日");
                    drMain[col.ColumnName] = txt;
                }
                else if (col.ColumnName == "CustomerAddress")
                {
                    drMain[col.ColumnName] = this.cmbAddress.Text;
                }
            }
            ds.Tables[0].Rows.Add(drMain);
            foreach (DataRow dr in this.DetailDT.Rows)
            {
                DataRow newDR = ds.Tables[1].NewRow();
                foreach (DataColumn c in ds.Tables[1].Columns)
                {
                    DataColumn col = c;
                    if (col.ColumnName == "Id")
                    {
                        newDR["Id"] = "PrintId";
                    }
                    else
                    {
                        // Each detail column copies the same-named DetailDT value; Id is the only
                        // added column, handled above.
                        newDR[col.ColumnName] = dr[col.ColumnName];
                    }
                }
                ds.Tables[1].Rows.Add(newDR);
            }
            Print(ds);
        }


        public void Print(DataSet ds)
        {
            string RptPath = System.Windows.Forms.Application.StartupPath;
            RptPath += @"\ProductCheck.repx";
            if (!File.Exists(RptPath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", RptPath));
                return;
            }
            // Loaded afresh from disk so edits saved through the template designer take effect on
            // the next print.
            XtraReport report = XtraReport.FromFile(RptPath, true);
            report.DataSource = ds;
            report.PrintingSystem.ShowMarginsWarning = false;
            report.Landscape = true;
            // Prints directly without a preview.
            report.Print();
        }

        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DetailDT == null || DetailDT.Rows.Count == 0)
            {
                EvnoLin.Common.Message.ShowMessage("没有任何可以导出的数据!");
                return;
            }
            // A copy is exported so renaming the table does not touch the grid's bound table; "Tb"
            // is the name the template's data placeholders refer to.
            DataTable dt = DetailDT.Copy();
            dt.TableName = "Tb";

            // Keys are the template's placeholder names; the date text follows the same rules as
            // in printing.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("PrintDate", System.DateTime.Now.ToString("yyyy年MM月dd日"));
            dic.Add("Address", this.cmbAddress.Text + " 食堂原材料对账报表");
            dic.Add("CustomerAddress", this.cmbAddress.Text);
            string txt = "";
            if (this.BDate.Text != "")
                txt = Convert.ToDateTime(this.BDate.Text).ToString("yyyy年MM月dd日") + "至";
            if (this.EDate.Text != "")
                txt += Convert.ToDateTime(this.EDate.Text).ToString("yyyy年MM月dd日");
            dic.Add("BDateAndEDate", txt);
            ExcelHelper.ExcelHelper.TemplateExportExcel(Application.StartupPath + "\\原材料对账报表.xls", dt, dic, "原材料对账报表");

        }

        private void frmProductCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                // Ctrl+S is the only way the template-editing button becomes visible, since Load
                // hides it.
                this.btnModify.Visibility = BarItemVisibility.Always;
            }
        }
    }
}
