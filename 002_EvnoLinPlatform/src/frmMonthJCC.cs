/*
 * Shows a monthly stock summary for the logged-in customer, filtered by the address combo and a
 * begin and end date. Search fills the grid through QueryMonthJCC and keeps the table in DetailDT.
 * Print, template design and export all read DetailDT, so a search must run first. Double-clicking
 * a cell in a column whose field name contains '$' opens a detail form for that row. The
 * print-settings button is hidden at load and only appears after Ctrl+S, which the form receives
 * because KeyPreview is set.
 */
using System;
using System.Windows.Forms;
using EvnoLin.ExcelHelper;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using EvnoLin.Control;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using EvnoLin.Common;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using System.IO;
using DevExpress.XtraReports.UserDesigner;

namespace EvnoLin.Platform
{
    public partial class frmMonthJCC : EvnoLin.Control.Form.BaseFormBandGrid
    {
        public frmMonthJCC() 
        {
            InitializeComponent();
            // The designer wires only Load and KeyDown, so the grid's double-click handler is
            // attached here on the base form's banded view.
            gridControl1.bandedGridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal in the filter strings,
        /// and turns null into an empty string; for example a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Negative row handles, such as no focused row, are skipped.
            if (gridControl1.bandedGridView1.FocusedRowHandle > -1)
            {
                string Clo = gridControl1.bandedGridView1.FocusedColumn.FieldName;
                // Only columns with '$' in the field name can be drilled into. The text before the
                // first '$' chooses the movement type passed to the detail form.
                if (Clo.Contains("$"))
                {
                    DataRow Dw = gridControl1.bandedGridView1.GetDataRow(gridControl1.bandedGridView1.FocusedRowHandle);
                    // Dates are passed as display text, which the designer formats as yyyy-MM-dd.
                    string BDate = this.BDate.Text;
                    string EDate = this.EDate.Text;
                    string clintid = LoginInfo.UserNo;
                    string clinaddress = cmbAddress.Text; 
                    string prdtname = DataConverter.ToString(Dw["品名"]);
                    string prdtdesc = DataConverter.ToString(Dw["产地品牌生产商"]);
                    string prdtgrad = DataConverter.ToString(Dw["等级规格"]);
                    string comnname = DataConverter.ToString(Dw["供应商"]);
                    string prdtunit = DataConverter.ToString(Dw["单位"]);
                    string mftn = "";
                    // Both 本月计划采购 and 本月入库 map to 本月入库. Any other prefix leaves mftn empty, but
                    // the detail form still opens.
                    if (Clo.Split('$')[0] == "上月结存")
                    {
                        mftn = "上月结存";
                    }
                    else if (Clo.Split('$')[0] == "本月计划采购")
                    {
                        mftn = "本月入库";
                    }
                    else if (Clo.Split('$')[0] == "本月入库")
                    {
                        mftn = "本月入库";
                    }
                    else if (Clo.Split('$')[0] == "本月出库")
                    {
                        mftn = "本月出库";
                    }
                    else if (Clo.Split('$')[0] == "本月结存")
                    {
                        mftn = "本月结存";
                    }
                    frmMonthJCCDetail Frm = new frmMonthJCCDetail();
                    Frm.WindowState = FormWindowState.Maximized;
                    Frm.BDate = BDate;
                    Frm.EDate = EDate;
                    Frm.CustomerId = clintid;
                    Frm.CustomerAddress = clinaddress;
                    Frm.Type = mftn;
                    Frm.ProductName = prdtname;
                    Frm.ProductDesc = prdtdesc;
                    Frm.Grade = prdtgrad;
                    Frm.CompanyName = comnname;
                    Frm.Unit = prdtunit;
                    // The window title carries the value of the clicked cell.
                    Frm.Text = "进出存明细——" + Dw[Clo].ToString();
                    Frm.Show();
                }
            }
        }

        private void frmMonthJCC_Load(object sender, EventArgs e)
        {
            // These are toolbar buttons from the base form. Modify is relabelled as print settings
            // and stays hidden until Ctrl+S.
            btnAddNew.Visibility = BarItemVisibility.Never;
            btnDelete.Visibility = BarItemVisibility.Never;
            btnModify.Visibility = BarItemVisibility.Never;
            btnModify.Caption = "打印设置";
            btnChoseAll.Visibility = BarItemVisibility.Never;
            btnExport.Visibility = BarItemVisibility.Always;
            btnPrint.Visibility = BarItemVisibility.Always;
            APIService service = new APIService();
            // Loads the user's addresses. Clearing the items first replaces the four fixed entries
            // the designer added.
            DataTable dtAddress = service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + SqlText(LoginInfo.UserNo) + "'");
            cmbAddress.Properties.Items.Clear();
            foreach (DataRow dr in dtAddress.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }

            UsersRole.SetDefault(dtAddress, cmbAddress);

            // The default range runs from one month ago to today.
            BDate.DateTime = DateTime.Now.AddMonths(-1);
            EDate.DateTime = DateTime.Now;
            gridControl1.bandedGridView1.GroupPanelText = "双击金额可查看出入明细";
        }

        private void GetData()
        {
            APIService service = new APIService();
            DataTable dt = service.QueryMonthJCC(LoginInfo.UserNo, cmbAddress.Text, BDate.Text, EDate.Text);
            gridControl1.HasHeaderGroup = true;
            gridControl1.DataSource = dt;
            // This is the one place DetailDT is set, and the print, design and export buttons
            // depend on it.
            DetailDT = dt;
            gridControl1.bandedGridView1.OptionsBehavior.Editable = false;
            gridControl1.bandedGridView1.BestFitColumns();
        }

        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }
       
        /// <summary>
        /// Stays null until the first search, which is what the "请先统计数据" guards test.
        /// </summary>
        DataTable DetailDT = null;
        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            //自定义报表样式
            if (DetailDT == null)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }

            // This is the same template path that Print loads, so the designer is pointed at the
            // file used for printing.
            string rptPath = Application.StartupPath;
            rptPath += @"\Print\MonthJCC.repx";
            if (!System.IO.File.Exists(rptPath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", rptPath));
                return;
            }
            XtraReport report = XtraReport.FromFile(rptPath, true);
            // The dataset has an empty detail table, which gives the designer the field schema
            // without any rows.
            report.DataSource = CreatePrintData();

            XRDesignFormExBase designForm = new CustomDesignForm();
            designForm.OpenReport(report);
            designForm.FileName = rptPath;
            designForm.ShowDialog();
            designForm.Dispose();
        }

        /// <summary>
        /// Builds a master table Main and an empty copy of DetailDT's columns with an extra Id
        /// column. A relation on Id lets the report nest detail rows under the header row. DetailDT
        /// must be non-null and must not already have an Id column, or the Add call throws.
        /// </summary>
        public DataSet CreatePrintData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id", System.Type.GetType("System.String"));
            dt.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dt.Columns.Add("Month", System.Type.GetType("System.String"));
            dt.Columns.Add("PageNum", System.Type.GetType("System.String"));
            dt.Columns.Add("CustomerName", System.Type.GetType("System.String"));
            dt.TableName = "Main";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            ds.Tables.Add(DetailDT.Copy());
            ds.Tables[1].Clear();
            ds.Tables[1].Columns.Add("Id", System.Type.GetType("System.String"));//统一主从表关系
            ds.Relations.Add(ds.Tables[0].Columns["Id"], ds.Tables[1].Columns["Id"]);
            return ds;
        }

        //打印
        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DetailDT == null)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }

            DataSet ds = CreatePrintData();

            // Every detail row also gets the key PrintId, so all of them match this single header
            // row through the relation.
            DataRow dw = ds.Tables[0].NewRow();
            dw["Id"] = "PrintId";
            dw["CustomerAddress"] = cmbAddress.Text;
            dw["Month"] = EDate.DateTime.ToString("yyyy年MM月");
            dw["PageNum"] = DBNull.Value;
            APIService service = new APIService();
            DataTable CustomerInfo = service.SelectData_Query("Customer", "CustomerName", " AND CustomerId='" + SqlText(LoginInfo.UserNo) + "'");
            // Rows[0] assumes the customer lookup returns at least one row; an empty result throws
            // here.
            dw["CustomerName"] = CustomerInfo.Rows[0]["CustomerName"].ToString();
            ds.Tables[0].Rows.Add(dw);

            int PageNum = 18;//打印页数
            int Page = 1;//当前页
            int TotalPage = 1; //总页数

            // TotalPage is the ceiling of rows divided by 18. For 40 rows, 40/18 = 2.22, the floor
            // of 2 differs, so the result is 3. For 36 rows the result is exactly 2, and for 0
            // rows it is 0.
            float am = float.Parse(DetailDT.Rows.Count.ToString()) / float.Parse(PageNum.ToString());
            if (Math.Floor(am) != am)
            {
                TotalPage = Convert.ToInt32(Math.Floor(am)) + 1;
            }
            else
            {
                TotalPage = Convert.ToInt32(am);
            }

            // With more than 18 rows, each chunk of 18 is sent as a separate print job. The detail
            // table is cleared before each chunk and the header's page text is updated. For 40
            // rows, j runs 0, 18 and 36, and the last chunk holds 4 rows.
            if (DetailDT.Rows.Count > PageNum)
            {
                for (int j = 0; j < DetailDT.Rows.Count; j += PageNum)
                {
                    ds.Tables[1].Clear();
                    // The j + i bound stops the short last chunk at the end of DetailDT.
                    for (int i = 0; i < PageNum && j + i < DetailDT.Rows.Count; i++)
                    {
                        DataRow Item = DetailDT.Rows[j + i];
                        DataRow m_Data = ds.Tables[1].NewRow();
                        foreach (DataColumn dc in DetailDT.Columns)
                        {
                            // Values are copied by column name, since the detail table has
                            // DetailDT's columns plus Id.
                            m_Data[dc.ColumnName] = Item[dc.ColumnName];
                        }
                        m_Data["Id"] = "PrintId";
                        ds.Tables[1].Rows.Add(m_Data);
                    }
                    ds.Tables[0].Rows[0]["PageNum"] = "第" + Page + "页，共" + TotalPage + "页";
                    Page++;
                    Print(ds);//打印
                }
            }
            else
            {
                // With 18 rows or fewer there is one job. With 0 rows the page text reads 第1页，共0页
                // and no detail rows are printed.
                foreach (DataRow Item in DetailDT.Rows)
                {
                    DataRow m_Data = ds.Tables[1].NewRow();
                    foreach (DataColumn dc in DetailDT.Columns)
                    {
                        m_Data[dc.ColumnName] = Item[dc.ColumnName];
                    }
                    m_Data["Id"] = "PrintId";
                    ds.Tables[1].Rows.Add(m_Data);
                }
                ds.Tables[0].Rows[0]["PageNum"] = "第" + Page + "页，共" + TotalPage + "页";
                Print(ds);//打印
            }

           
        }

        public void Print(DataSet ds)
        {
            // The template is reloaded for every job, set to landscape and printed straight to the
            // default printer without a preview.
            string rptPath = Application.StartupPath;
            rptPath += @"\Print\MonthJCC.repx";
            if (!System.IO.File.Exists(rptPath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", rptPath));
                return;
            }
            XtraReport report = XtraReport.FromFile(rptPath, true);
            report.DataSource = ds;
            report.PrintingSystem.ShowMarginsWarning = false;
            report.Landscape = true;
            report.Print();
        }

        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DetailDT == null || DetailDT.Rows.Count == 0)
            {
                EvnoLin.Common.Message.ShowMessage("没有任何可以导出的数据!");
                return;
            }
            // Exports a copy named Tb. Title and Date are added as sheet variables for the Excel
            // template in the startup folder.
            DataTable dtTemp = DetailDT.Copy();
            dtTemp.TableName = "Tb";
            APIService service = new APIService();
            DataTable CustomerInfo = service.SelectData_Query("Customer", "CustomerName", " AND CustomerId='" + SqlText(LoginInfo.UserNo) + "'");
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("Title", CustomerInfo.Rows[0]["CustomerName"].ToString() + " " + EDate.DateTime.ToString("yyyy年MM月") + "食品及原辅材料进出库结存及采购计划月报表");//增加Sheet变量
            dic.Add("Date", DateTime.Now.ToString("yyyy年MM月dd日"));//增加Sheet变量
            ExcelHelper.ExcelHelper.TemplateExportExcel(Application.StartupPath + "\\学校食堂月报表.xls", dtTemp, dic, "采购计划月报表");
        }

        private void frmMonthJCC_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S is the only way to reveal the print-settings (template designer) button.
            if (e.Control && e.KeyCode == Keys.S) //Ctrl+S
            {
                btnModify.Visibility = BarItemVisibility.Always;
            }
        }
    }
}
