/*
 * Queries outbound amount totals for the logged-in user, the chosen address and an optional date
 * range, and shows them in the inherited banded grid. GetData stores the result in DetailDT, and
 * the print-design, print and export handlers all build their output from that stored table, so a
 * search has to run first. Double-clicking an amount cell opens a detail form for that date and
 * category. Printing splits the rows into 16-row pages and fills a report template whose single
 * header row holds totals for the whole range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvnoLin.ExcelHelper;
using EvnoLin.Common;
using EvnoLin.Control;
using EvnoLin.Platform.打印模块;

namespace EvnoLin.Platform
{
    public partial class frmDeliverySum : EvnoLin.Control.Form.BaseFormBandGrid
    {
        /// <summary>
        /// Result of the last search, with zero amounts already replaced by DBNull; it stays null
        /// until GetData runs, which is why btnModify and btnExport check it first.
        /// </summary>
        private System.Data.DataTable DetailDT = null;

        public frmDeliverySum()
        {
            InitializeComponent();
            // The double-click handler is attached here in code on the inherited grid's inner
            // view, not in the designer file.
            this.gridControl1.bandedGridView1.DoubleClick += new System.EventHandler(bandedGridView1_DoubleClick);
        }

        private void bandedGridView1_DoubleClick(object sender, System.EventArgs e)
        {
            // Before a query, or off a data row, there is no row to open.
            if (this.gridControl1.bandedGridView1.FocusedRowHandle < 0) return;
            // The focused column decides what was clicked; the 日期 and 出库单号 columns are not
            // amounts, so double-clicking them opens nothing.
            string fieldname = this.gridControl1.bandedGridView1.FocusedColumn.FieldName;
            if (fieldname != "日期" & fieldname != "出库单号")
            {
                DataRow dataRow = this.gridControl1.bandedGridView1.GetDataRow(this.gridControl1.bandedGridView1.FocusedRowHandle);
                // The row's date is reformatted to yyyy-MM-dd before it is passed to the detail
                // form.
                string date = Convert.ToDateTime(dataRow["日期"]).ToString("yyyy-MM-dd");
                string customerId = LoginInfo.UserNo;
                // This reads the combo's current text, so changing the address after a search
                // makes the detail form use the new address, not the one the grid was loaded with.
                string address = this.cmbAddress.Text;
                string category = "";
                // Field names encode the band path with '$'. For example, "其他原材料$金额" splits into 2
                // parts and gives category "其他原材料", and "低值易耗品$日常用品$金额" splits into 3 and gives
                // the middle part "日常用品". Any other part count leaves the category empty.
                string[] parts = fieldname.Split('$');
                if (parts.Length == 2)
                {
                    category = parts[0];
                }
                else
                {
                    if (parts.Length == 3)
                    {
                        category = parts[1];
                    }
                }
                frmDeliverySumDetail frm = new frmDeliverySumDetail();
                frm.WindowState = FormWindowState.Maximized;
                frm.Date = date;
                frm.CustomerId = customerId;
                frm.CustomerAddress = address;
                frm.Category = category;
                // The window title ends with the clicked cell's value.
                frm.Text = "材料出库明细——" + dataRow[fieldname].ToString();
                frm.Show();
            }
        }

        private void frmDeliverySum_Load(object sender, System.EventArgs e)
        {
            // Adding, deleting, select-all and printing are hidden; the modify button is
            // relabelled as print settings and stays hidden until Ctrl+S.
            this.btnAddNew.Visibility = BarItemVisibility.Never;
            this.btnDelete.Visibility = BarItemVisibility.Never;
            this.btnModify.Visibility = BarItemVisibility.Never;
            this.btnModify.Caption = "打印设置";
            this.btnChoseAll.Visibility = BarItemVisibility.Never;
            this.btnExport.Visibility = BarItemVisibility.Always;
            this.btnPrint.Visibility = BarItemVisibility.Never;
            APIService service = new APIService();
            // Loads this customer's addresses. Single quotes in the user number are doubled before
            // it is placed in the filter text, and a null user number becomes an empty string.
            DataTable dataTable = service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            // Clears the items set in the designer, so the combo lists only the loaded addresses.
            this.cmbAddress.Properties.Items.Clear();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                this.cmbAddress.Properties.Items.Add(dataRow["Address"].ToString());
            }
            UsersRole.SetDefault(dataTable, this.cmbAddress);
            // Both dates start empty; the print and export handlers treat an empty date as having
            // no bound on that side.
            this.BDate.Text = "";
            this.EDate.Text = "";
            this.gridControl1.bandedGridView1.GroupPanelText = "双击金额可查看出入明细";
        }

        private void GetData()
        {
            APIService service = new APIService();
            // The combo text and the raw date texts are passed as typed, empty strings included.
            DataTable dataTable = service.QueryDeliverySum(LoginInfo.UserNo, this.cmbAddress.Text, this.BDate.Text, this.EDate.Text);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    // Every column other than the date and order-number columns is treated as an
                    // amount.
                    if (dataColumn.ColumnName != "日期" && dataColumn.ColumnName != "出库单号")
                    {
                        if (DataConverter.ToDecimal(dataRow[dataColumn.ColumnName]) == 0)
                        {
                            // A cell that converts to zero is set to DBNull, so the grid shows a
                            // blank instead of 0.
                            dataRow[dataColumn.ColumnName] = System.DBNull.Value;
                        }
                    }
                }
            }
            gridControl1.HasHeaderGroup = true;
            // Bound only after the zero-blanking, and the same table is kept in DetailDT for
            // printing and export.
            this.gridControl1.DataSource = dataTable;
            this.DetailDT = dataTable;
            this.gridControl1.bandedGridView1.OptionsBehavior.Editable = false;
            this.gridControl1.bandedGridView1.BestFitColumns();
            // These four fixed widths are set after BestFitColumns so they override its result.
            this.gridControl1.bandedGridView1.Columns["油盐辅料类$盐及辅料$金额"].Width = 80;
            this.gridControl1.bandedGridView1.Columns["其他原材料$金额"].Width = 80;
            this.gridControl1.bandedGridView1.Columns["低值易耗品$日常用品$金额"].Width = 80;
            this.gridControl1.bandedGridView1.Columns["低值易耗品$其他易耗品$金额"].Width = 80;

            // Summary items are applied after binding, once the view's columns exist.
            GridViewSet.gridView_SummaryItem(this.gridControl1.bandedGridView1);
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GetData();
        }

        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.DetailDT == null)
            {
                MessageBox.Show("请先统计数据!");
                return;
            }
            string path = Application.StartupPath;
            // The template is read from a Print folder under the application's startup folder;
            // Print loads the same path.
            path += "\\Print\\DeliverySum.repx";
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", path));
                return;
            }
            DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);
            // Gives the designer the same table and column layout that printing supplies, without
            // any rows, so the template's fields can be bound.
            report.DataSource = this.CreatePrintData();
            DevExpress.XtraReports.UserDesigner.XRDesignFormExBase designer = new CustomDesignForm();
            designer.OpenReport(report);
            // Setting FileName makes saving in the designer write back to the file that Print
            // later loads.
            designer.FileName = path;
            designer.ShowDialog();
        }

        /// <summary>
        /// Builds an empty two-table DataSet with DetailDT's columns; it needs DetailDT to be set.
        /// Table 0, "Main", also gets Id, BDateAndEDate, CustomerAddress, PageNum and Year, and
        /// table 1 gets only Id. The relation on Id links them as master and detail. Copy followed
        /// by Clear keeps the columns and drops the rows.
        /// </summary>
        public System.Data.DataSet CreatePrintData()
        {
            System.Data.DataSet dataSet = new System.Data.DataSet();
            System.Data.DataTable dataTable = this.DetailDT.Copy();
            dataTable.Clear();
            dataTable.Columns.Add("Id", System.Type.GetType("System.String"));
            dataTable.Columns.Add("BDateAndEDate", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dataTable.Columns.Add("PageNum", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Year", System.Type.GetType("System.String"));
            dataTable.TableName = "Main";
            dataSet.Tables.Add(dataTable.Copy());
            dataSet.Tables.Add(this.DetailDT.Copy());
            dataSet.Tables[1].Clear();
            dataSet.Tables[1].Columns.Add("Id", System.Type.GetType("System.String"));
            // Relations.Add with columns creates constraints by default. This makes Id unique in
            // Main, and each detail Id must match a Main row, so the header row has to be added
            // before any detail rows.
            dataSet.Relations.Add(dataSet.Tables[0].Columns["Id"], dataSet.Tables[1].Columns["Id"]);
            return dataSet;
        }

        public override void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds the single header row of Main: range text, address, page label, year and
            // column totals.
            System.Data.DataSet dataSet = this.CreatePrintData();
            System.Data.DataRow totalRow = dataSet.Tables[0].NewRow();
            foreach (System.Data.DataColumn column in dataSet.Tables[0].Columns)
            {
                if (column.ColumnName == "Id")
                {
                    // Every detail row gets the same Id, which ties it to this one header row.
                    totalRow[column.ColumnName] = "PrintId";
                }
                else
                {
                    if (column.ColumnName == "BDateAndEDate")
                    {
                        string text = "";
                        if (this.BDate.Text != "")
                        {
                            // The start date becomes "MM月dd日" followed by "_", and the end date is
                            // appended. With only an end date there is no underscore, and with
                            // neither date the text is empty.
                            text = Convert.ToDateTime(this.BDate.Text).ToString("MM月dd日") + "_";
                        }
                        if (this.EDate.Text != "")
                        {
                            text += Convert.ToDateTime(this.EDate.Text).ToString("MM月dd日");
                        }
                        totalRow[column.ColumnName] = text;
                    }
                    else if (column.ColumnName == "CustomerAddress")
                    {
                        totalRow[column.ColumnName] = this.cmbAddress.Text;
                    }
                    else if (column.ColumnName == "日期" || column.ColumnName == "出库单号")
                    {
                        totalRow[column.ColumnName] = System.DBNull.Value;
                    }
                    else if (column.ColumnName == "PageNum")
                    {
                        totalRow[column.ColumnName] = System.DBNull.Value;
                    }
                    else if (column.ColumnName == "Year")
                    {
                        if (this.BDate.Text != "")
                        {
                            // The year comes only from the start date; with no start date it is
                            // left null.
                            totalRow[column.ColumnName] = Convert.ToDateTime(this.BDate.Text).ToString("yyyy年");
                        }
                        else
                        {
                            totalRow[column.ColumnName] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // Sums each amount column over all DetailDT rows, not only one page, so
                        // every printed page shows whole-range totals; a zero total is blanked.
                        object value = this.DetailDT.Compute("SUM(" + column.ColumnName + ")", "");
                        if (DataConverter.ToDecimal(value) == 0)
                        {
                            totalRow[column.ColumnName] = System.DBNull.Value;
                        }
                        else
                        {
                            totalRow[column.ColumnName] = DataConverter.ToDecimal(value);
                        }
                    }
                }
            }
            // Added before any detail rows, as the relation's foreign-key constraint requires.
            dataSet.Tables[0].Rows.Add(totalRow);
            int pageSize = 16;
            int pageNo = 1;
            int pageCount = 1;
            // The page count is the row count divided by 16, rounded up. For example, 40 rows give
            // 2.5, so 3 pages, and 32 rows give exactly 2.
            float pages = (float)this.DetailDT.Rows.Count / pageSize;
            if (System.Math.Floor(pages) != pages)
            {
                pageCount = Convert.ToInt32(System.Math.Floor(pages)) + 1;
            }
            else
            {
                pageCount = Convert.ToInt32(pages);
            }
            // With more than 16 rows, each 16-row chunk is printed as a separate job; otherwise
            // there is a single job.
            if (this.DetailDT.Rows.Count > pageSize)
            {
                for (int i = 0; i < this.DetailDT.Rows.Count; i += pageSize)
                {
                    // The detail table is emptied for each page, so it holds only the current
                    // chunk.
                    dataSet.Tables[1].Clear();
                    // The last chunk stops at the end of the table; with 40 rows the chunks start
                    // at 0, 16 and 32, and the last one holds 8 rows.
                    for (int j = 0; j < pageSize && i + j < this.DetailDT.Rows.Count; j++)
                    {
                        System.Data.DataRow detailRow = this.DetailDT.Rows[i + j];
                        System.Data.DataRow printRow = dataSet.Tables[1].NewRow();
                        foreach (System.Data.DataColumn column in this.DetailDT.Columns)
                        {
                            if (column.ColumnName != "日期" && column.ColumnName != "出库单号")
                            {
                                // Zero amounts are blanked again on the printed copy, matching
                                // what the grid shows.
                                if (DataConverter.ToDecimal(detailRow[column.ColumnName]) == 0)
                                {
                                    printRow[column.ColumnName] = System.DBNull.Value;
                                }
                                else
                                {
                                    printRow[column.ColumnName] = detailRow[column.ColumnName];
                                }
                            }
                            else
                            {
                                printRow[column.ColumnName] = detailRow[column.ColumnName];
                            }
                        }
                        printRow["Id"] = "PrintId";
                        dataSet.Tables[1].Rows.Add(printRow);
                    }
                    // Only the page label on the shared header row changes between pages, for
                    // example "第2页，共3页".
                    dataSet.Tables[0].Rows[0]["PageNum"] = "第" + pageNo + "页，共" + pageCount + "页";
                    pageNo++;
                    // Each page reloads the template in Print and sends it as its own print job.
                    this.Print(dataSet);
                }
            }
            else
            {
                foreach (System.Data.DataRow detailRow in this.DetailDT.Rows)
                {
                    System.Data.DataRow printRow = dataSet.Tables[1].NewRow();
                    foreach (System.Data.DataColumn column in this.DetailDT.Columns)
                    {
                        if (column.ColumnName != "日期" && column.ColumnName != "出库单号")
                        {
                            if (DataConverter.ToDecimal(detailRow[column.ColumnName]) == 0)
                            {
                                printRow[column.ColumnName] = System.DBNull.Value;
                            }
                            else
                            {
                                printRow[column.ColumnName] = detailRow[column.ColumnName];
                            }
                        }
                        else
                        {
                            printRow[column.ColumnName] = detailRow[column.ColumnName];
                        }
                    }
                    printRow["Id"] = "PrintId";
                    dataSet.Tables[1].Rows.Add(printRow);
                }
                dataSet.Tables[0].Rows[0]["PageNum"] = "第" + pageNo + "页，共" + pageCount + "页";
                this.Print(dataSet);
            }
        }

        /// <summary>
        /// Loads the template fresh, binds the given DataSet, turns off the margins warning, sets
        /// landscape and prints directly with no preview. If the template file is missing, it shows
        /// a message and prints nothing.
        /// </summary>
        public void Print(System.Data.DataSet ds)
        {
            string path = Application.StartupPath;
            path += "\\Print\\DeliverySum.repx";
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", path));
                return;
            }
            DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);
            report.DataSource = ds;
            report.PrintingSystem.ShowMarginsWarning = false;
            report.Landscape = true;
            report.Print();
        }

        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export needs at least one row; a null or empty result only shows a message.
            if (this.DetailDT == null || this.DetailDT.Rows.Count == 0)
            {
                EvnoLin.Common.Message.ShowMessage("没有任何可以导出的数据!");
                return;
            }
            // Works on a copy, so the added month and day columns do not appear in the grid's
            // table.
            System.Data.DataTable dataTable = this.DetailDT.Copy();
            dataTable.Columns.Add("月", System.Type.GetType("System.String"));
            dataTable.Columns.Add("日", System.Type.GetType("System.String"));

            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                // Each date is split into two-digit month and day strings for separate template
                // columns; a blank date cell would make the conversion fail.
                dataRow["月"] = Convert.ToDateTime(dataRow["日期"].ToString()).ToString("MM");
                dataRow["日"] = Convert.ToDateTime(dataRow["日期"].ToString()).ToString("dd");
            }

            dataTable.TableName = "Tb";
            System.Collections.Generic.Dictionary<string, object> dictionary = new System.Collections.Generic.Dictionary<string, object>();
            // The "Address" value is the title text: the selected address followed by a fixed
            // suffix.
            dictionary.Add("Address", this.cmbAddress.Text + " 学生食堂原材料出库统计表");
            string value = "";
            if (this.BDate.Text != "")
            {
                // The range text is built the same way as the print header's BDateAndEDate.
                value = Convert.ToDateTime(this.BDate.Text).ToString("MM月dd日") + "_";
            }
            if (this.EDate.Text != "")
            {
                value += Convert.ToDateTime(this.EDate.Text).ToString("MM月dd日");
            }
            
            dictionary.Add("BDateAndEDate", value);
            if (this.BDate.Text != "")
            {
                // The year comes from the start date, or is an empty string when there is none.
                dictionary.Add("Year", Convert.ToDateTime(this.BDate.Text).ToString("yyyy年"));
            }
            else
            {
                dictionary.Add("Year", "");
            }
            // Fills the Excel template in the startup folder with the copied table and the header
            // values.
            ExcelHelper.ExcelHelper.TemplateExportExcel(System.Windows.Forms.Application.StartupPath + "\\原材料出库统计.xls", dataTable, dictionary, "原材料出库统计表");
        }

        /// <summary>
        /// KeyPreview is enabled in the designer file, so this handler sees Ctrl+S even while a
        /// child control has focus.
        /// </summary>
        private void frmDeliverySum_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S shows the print-settings button for the rest of the time this form is open.
            // Only the load handler and this shortcut change its visibility.
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.btnModify.Visibility = BarItemVisibility.Always;
            }
        }
    }
}
