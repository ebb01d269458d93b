/*
 * Shows one product's ledger detail inside a list of products and prints it through a report
 * template. A caller fills MainDT, ProductName, the date range, the address and the opening
 * Quantity and Amount before the form loads. GetData then calls APIService to fill the supplier,
 * origin and grade combos and to bind the detail rows, kept in PrintDT, to the grid. The print
 * paths build a two-table DataSet from CreatePrintData, with a header row in Main and detail rows
 * linked by ProductName. The Next and Previous buttons move through MainDT's rows and reload
 * everything through GetData.
 */
using System;
using System.Windows.Forms;
using EvnoLin.Control.Form;
using EvnoLin.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using EvnoLin.Control;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using System.IO;
using DevExpress.XtraGrid.Columns;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 食堂系统-台账基本情况-->台账明细
    /// </summary>
    public partial class frmTaiZhangDetail : BaseForm
    {
        #region 属性成员
        /// <summary>
        /// 商品
        /// </summary>
        private string _ProductName;
        /// <summary>
        /// Key for every APIService call in GetData and the value the Next and Previous handlers
        /// use to find the current row in MainDT.
        /// </summary>
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        /// <summary>
        /// 起始日期
        /// </summary>
        private string _BDate;
        /// <summary>
        /// Its year goes on the printed header; when it is empty the current year is used.
        /// </summary>
        public string BDate
        {
            get { return _BDate; }
            set { _BDate = value; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        private string _EDate;
        public string EDate
        {
            get { return _EDate; }
            set { _EDate = value; }
        }
        /// <summary>
        /// 客户地址
        /// </summary>
        private string _CustomerAddress;
        public string CustomerAddress
        {
            get { return _CustomerAddress; }
            set { _CustomerAddress = value; }
        }
        /// <summary>
        /// 期初数量
        /// </summary>
        private decimal _Quantity;
        /// <summary>
        /// Opening quantity passed to GetTaiZhangDetail. Navigation replaces it with the BQuantity
        /// of the chosen MainDT row.
        /// </summary>
        public decimal Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        /// <summary>
        /// 期初金额
        /// </summary>
        private decimal _Amount;
        /// <summary>
        /// Opening amount passed to GetTaiZhangDetail. Navigation replaces it with the chosen row's
        /// BAmount.
        /// </summary>
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        /// <summary>
        /// 台账表
        /// </summary>
        private DataTable _MainDT;
        /// <summary>
        /// List of products to step through. It needs ProductName, BQuantity and BAmount columns,
        /// and it must be set before Load, which reads its row count.
        /// </summary>
        public DataTable MainDT
        {
            get { return _MainDT; }
            set { _MainDT = value; }
        }
        /// <summary>
        /// 自动打印
        /// </summary>
        private bool _IsAutoPrint;
        /// <summary>
        /// When true, Load prints at once, Print skips the format dialog and uses TaiZhang.repx,
        /// and the form closes with DialogResult.OK after printing.
        /// </summary>
        public bool IsAutoPrint
        {
            get { return _IsAutoPrint; }
            set { _IsAutoPrint = value; }
        }
        /// <summary>
        /// Supplier rows from the last GetData call. cmbSupply_TextChanged looks up certificate,
        /// phone and address here.
        /// </summary>
        private DataTable dtSupply = null;
        /// <summary>
        /// Detail rows of the current product. The grid shows them, CreatePrintData copies their
        /// schema and btnPrint_ItemClick copies them page by page.
        /// </summary>
        private DataTable PrintDT = null;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmTaiZhangDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void frmTaiZhangDetail_Load(object sender, EventArgs e)
        {
            //控制工具条按钮的显示
            btnSearch.Visibility = BarItemVisibility.Never;
            // The inherited toolbar buttons are reused: AddNew prints, Export becomes Next, Delete
            // becomes Previous, and Modify opens the print settings but stays hidden until Ctrl+S.
            btnChoseAll.Visibility = BarItemVisibility.Never;
            btnModify.Caption = "打印设置";
            btnExport.Visibility = BarItemVisibility.Always;
            btnExport.ImageIndex = 14;
            btnExport.Caption = "下一个";
            btnModify.Visibility = BarItemVisibility.Never;
            btnAddNew.ImageIndex = btnPrint.ImageIndex;
            btnAddNew.Caption = "打印";
            btnDelete.Caption = "上一个";
            btnDelete.ImageIndex = 29;
            GetData();
            // With only one product there is nothing to step to, so Next starts disabled.
            if (MainDT.Rows.Count == 1)
                btnExport.Enabled = false;
            if (IsAutoPrint)
            {
                // Auto print runs after GetData so that PrintDT and the supplier fields are
                // already filled.
                this.btnPrint_ItemClick(null, null);
            }
        }
        /// <summary>
        /// 供应商改变事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void cmbSupply_TextChanged(object sender, EventArgs e)
        {
            // An empty supplier clears the three detail boxes without a lookup.
            if (cmbSupply.Text != "")
            {
                // Single quotes are doubled to escape the name inside the DataTable.Select filter
                // literal, so a name like A'B is searched as 'A''B'. Only the first matching row
                // is used.
                DataRow[] drs = dtSupply.Select("SupplyName='" + cmbSupply.Text.Replace("'", "''") + "'");
                if (drs.Length > 0)
                {
                    txtCertificateNo.Text = drs[0]["CertificateNo"].ToString();
                    txtPhone.Text = drs[0]["Phone"].ToString();
                    txtAddress.Text = drs[0]["Address"].ToString();
                }
                else
                {
                    txtCertificateNo.Text = "";
                    txtPhone.Text = "";
                    txtAddress.Text = "";
                }
            }
            else
            {
                txtCertificateNo.Text = "";
                txtPhone.Text = "";
                txtAddress.Text = "";
            }
        }

        /// <summary>
        /// 获取下拉框数据
        /// </summary>
        private void GetData()
        {
            APIService api = new APIService();
            // Returns one DataSet with the tables Supply, Supply1, ProductDesc and Grade, all read
            // by name below.
            DataSet ds = api.GetBangdingData(LoginInfo.UserNo, CustomerAddress, ProductName);
            // dtSupply is assigned before cmbSupply.Text changes below, because the TextChanged
            // handler reads it.
            dtSupply = ds.Tables["Supply"];
            this.cmbSupply.Properties.Items.Clear();
            foreach (DataRow dr in ds.Tables["Supply"].Rows)
            {
                this.cmbSupply.Properties.Items.Add(dr["SupplyName"].ToString());
            }
            if (ds.Tables["Supply1"].Rows.Count > 0)
            {
                // Supply1 holds the default supplier. Setting the text fires
                // cmbSupply_TextChanged, which fills certificate, phone and address from dtSupply.
                this.cmbSupply.Text = ds.Tables["Supply1"].Rows[0]["SupplyName"].ToString();
            }
            else
            {
                this.cmbSupply.Text = "";
                txtCertificateNo.Text = "";
                txtPhone.Text = "";
                txtAddress.Text = "";
            }
            this.cmbProductDesc.Properties.Items.Clear();
            foreach (DataRow dr in ds.Tables["ProductDesc"].Rows)
            {
                this.cmbProductDesc.Properties.Items.Add(dr["ProductDesc"].ToString());
            }
            // The first entry is selected when the list has items; the last ledger entry below can
            // replace it.
            if (cmbProductDesc.Properties.Items.Count > 0) cmbProductDesc.SelectedIndex = 0;
            this.cmbGrade.Properties.Items.Clear();
            foreach (DataRow dr in ds.Tables["Grade"].Rows)
            {
                this.cmbGrade.Properties.Items.Add(dr["Grade"].ToString());
            }
            if (cmbGrade.Properties.Items.Count > 0) cmbGrade.SelectedIndex = 0;
            this.txtGoodsName.Text = ProductName;
            //最近一次的供应商
            DataTable lastdt = api.GetLastTaiZhang(LoginInfo.UserNo, CustomerAddress, ProductName);
            if (lastdt.Rows.Count > 0)
            {
                this.cmbProductDesc.Text = lastdt.Rows[0]["ProductDesc"].ToString();
                this.cmbGrade.Text = lastdt.Rows[0]["Grade"].ToString();
                this.cmbSupply.Text = lastdt.Rows[0]["SupplyName"].ToString();
                this.txtCertificateNo.Text = lastdt.Rows[0]["CertificateNo"].ToString();
                this.txtPhone.Text = lastdt.Rows[0]["Phone"].ToString();
                this.txtAddress.Text = lastdt.Rows[0]["Address"].ToString();
            }
            // The opening Quantity and Amount go to the service together with the date range, so
            // the returned rows already carry the running balances.
            PrintDT = api.GetTaiZhangDetail(LoginInfo.UserNo, CustomerAddress, BDate, EDate, ProductName,Quantity,Amount);//获取数据表
            gridControl1.DataSource = PrintDT;
            string[] ColName = new string[] { "商品名称", "日期", "采购单号", "生产日期", "保质期", "查验情况", "单位", "入库数量", "单价", "入库金额", "出库单号", "出库数量", "出库金额", "结存数量", "结存金额" };
            GridViewSet.SetColumnCaption(ColName, gridView1);
            //列不可编辑
            gridView1.OptionsBehavior.Editable = false;
            // ProductName stays in the data, where CreatePrintData needs it for the relation, but
            // it is hidden in the grid because every row belongs to the current product.
            gridView1.Columns["ProductName"].Visible = false;
            GridViewSet.gridView_SummaryItem(gridView1);
        }

        /// <summary>
        /// 打印选择
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both dialogs choose between two templates in the application folder: IsZheng picks
            // TaiZhang.repx and otherwise TaiZhang1.repx. Cancel leaves without opening anything.
            string FilePath = Application.StartupPath;
            frmPrintSelect frm = new frmPrintSelect();
            frm.Text = "打印格式选择";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.IsZheng)
                {
                    FilePath += "\\TaiZhang.repx";
                }
                else
                {
                    FilePath += "\\TaiZhang1.repx";
                }
            }
            else
            {
                return;
            }
            frm.Dispose();
            if (!File.Exists(FilePath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", FilePath));
                return;
            }
            XtraReport report = XtraReport.FromFile(FilePath, true);
            // The designer gets the empty print DataSet, so the Main and detail schemas and their
            // relation are available for binding without any rows.
            report.DataSource = CreatePrintData();
            XRDesignFormExBase form = new CustomDesignForm();
            form.OpenReport(report);
            form.FileName = FilePath;
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 创建打印的数据
        /// </summary>
        /// <returns></returns>
        public DataSet CreatePrintData()
        {
            // Header table with one string column for each field shown at the top of the report.
            // btnPrint_ItemClick fills a single row in it.
            DataTable dt = new DataTable();
            dt.Columns.Add("CustomerName", Type.GetType("System.String"));
            dt.Columns.Add("CustomerAddress", Type.GetType("System.String"));
            dt.Columns.Add("Year", Type.GetType("System.String"));
            dt.Columns.Add("ProductName", Type.GetType("System.String"));
            dt.Columns.Add("ProductDesc", Type.GetType("System.String"));
            dt.Columns.Add("Grade", Type.GetType("System.String"));
            dt.Columns.Add("SupplyName", Type.GetType("System.String"));
            dt.Columns.Add("CertificateNo", Type.GetType("System.String"));
            dt.Columns.Add("Phone", Type.GetType("System.String"));
            dt.Columns.Add("Address", Type.GetType("System.String"));
            dt.TableName = "Main";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            // A copy of PrintDT gives the detail table the grid's exact columns. Clearing it keeps
            // only the schema for the print loop to fill. PrintDT must already be loaded by
            // GetData.
            ds.Tables.Add(PrintDT.Copy());
            ds.Tables[1].Clear();
            // Parent–child relation from Main.ProductName to the detail ProductName. The detail
            // rows and the header row all carry the current ProductName, so every detail row has a
            // parent.
            ds.Relations.Add(ds.Tables[0].Columns["ProductName"], ds.Tables[1].Columns["ProductName"]);
            return ds;
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        public override void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.btnPrint_ItemClick(null, null);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (cmbSupply.Text == "")
            {
                // Answering No returns focus to the supplier box and prints nothing.
                if (EvnoLin.Common.Message.ShowComfirm("本产品没有供应商，是否继续打印？") == DialogResult.No)
                {
                    cmbSupply.Focus();
                    return;
                }
            }
            DataSet ds = CreatePrintData();//创建要打印的数据
            DataRow dr = ds.Tables[0].NewRow();
            dr["CustomerName"] = LoginInfo.UserName;
            // An empty BDate means no start date, so the header shows the current year; otherwise
            // the year of BDate is used.
            if(BDate=="")
                dr["Year"] = DateTime.Now.Year.ToString();
            else
                dr["Year"] = Convert.ToDateTime(BDate).Year.ToString();
            dr["ProductName"] = ProductName;
            dr["CustomerAddress"] = CustomerAddress;
            dr["ProductDesc"] = cmbProductDesc.Text;
            dr["Grade"] = cmbGrade.Text;
            dr["SupplyName"] = cmbSupply.Text;
            dr["CertificateNo"] = txtCertificateNo.Text;
            dr["Phone"] = txtPhone.Text;
            dr["Address"] = txtAddress.Text;
            ds.Tables[0].Rows.Add(dr);
            //***打印方法***
            int RecRows = 17;
            if (PrintDT.Rows.Count > RecRows)
            {
                // Example with 40 rows: i = 0, 17 and 34 give chunks of 17, 17 and 6 rows, and
                // Print runs three times.
                for (int i = 0; i < PrintDT.Rows.Count; i += RecRows)
                {
                    ds.Tables[1].Clear();
                    for (int j = 0; j < RecRows && i + j < PrintDT.Rows.Count; j++)
                    {
                        DataRow dow = PrintDT.Rows[i + j];
                        DataRow needrow = ds.Tables[1].NewRow();
                        foreach (DataColumn dc in PrintDT.Columns)
                        {
                            // Zero values in these four columns become DBNull, so the report gets
                            // no value there instead of 0. Every other column is copied unchanged.
                            if (dc.ColumnName == "RQuantity" || dc.ColumnName == "RAmount" || dc.ColumnName == "DQuantity" || dc.ColumnName == "DAmount")
                            {
                                if (DataConverter.ToDecimal(dow[dc.ColumnName]) == 0)
                                    needrow[dc.ColumnName] = DBNull.Value;
                                else
                                    needrow[dc.ColumnName] = dow[dc.ColumnName];
                            }
                            else
                            {
                                needrow[dc.ColumnName] = dow[dc.ColumnName];
                            }
                        }
                        ds.Tables[1].Rows.Add(needrow);
                    }
                    // Each call loads the template again and prints the current chunk; without
                    // auto print the format dialog is shown for each chunk.
                    Print(ds);
                }
            }
            else
            {
                // 17 rows or fewer, including none, go out in one Print call.
                foreach (DataRow dow in PrintDT.Rows)
                {
                    DataRow needrow = ds.Tables[1].NewRow();
                    foreach (DataColumn dc in PrintDT.Columns)
                    {
                        if (dc.ColumnName == "RQuantity" || dc.ColumnName == "RAmount" || dc.ColumnName == "DQuantity" || dc.ColumnName == "DAmount")
                        {
                            if (DataConverter.ToDecimal(dow[dc.ColumnName]) == 0)
                                needrow[dc.ColumnName] = DBNull.Value;
                            else
                                needrow[dc.ColumnName] = dow[dc.ColumnName];
                        }
                        else
                        {
                            needrow[dc.ColumnName] = dow[dc.ColumnName];
                        }
                    }
                    ds.Tables[1].Rows.Add(needrow);
                }
                Print(ds);
            }
        }

        /// <summary>
        /// 下一个
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            //查找当前商品在主表中的下标
            int n = 0;
            // The new index is the position of the current product plus one. If ProductName is not
            // in MainDT, n stays 0 and the first product is loaded.
            for (int i = 0; i < MainDT.Rows.Count; i++)
            {
                DataRow dr = MainDT.Rows[i];
                if (DataConverter.ToString(dr["ProductName"]) == ProductName)
                {
                    n = i + 1;
                    break;
                }
            }
            // When the current product is already the last row, n equals the row count and nothing
            // is reloaded.
            if (n < MainDT.Rows.Count)
            {
                ProductName = DataConverter.ToString(MainDT.Rows[n]["ProductName"]);
                Quantity = DataConverter.ToDecimal(MainDT.Rows[n]["BQuantity"]);
                Amount = DataConverter.ToDecimal(MainDT.Rows[n]["BAmount"]);
                GetData();
                // Any step forward lands on index 1 or higher, so Previous becomes enabled.
                btnDelete.Enabled = n > 0;
            }
            // The Next button is disabled once the loaded row is the last one; with one row Load
            // already disables it. A step forward re-enables Previous.
            if (n == (MainDT.Rows.Count - 1))
            {
                btnExport.Enabled = false;
            }
            else
            {
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// 上一个
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        public override void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            //查找当前商品在主表中的下标
            int n = 0;
            // The target index is the position of the current product minus one, clamped to 0. A
            // product that is not found also leads to the first row.
            for (int i = 0; i < MainDT.Rows.Count; i++)
            {
                DataRow dr = MainDT.Rows[i];
                if (DataConverter.ToString(dr["ProductName"]) == ProductName)
                {
                    n = i - 1;
                    break;
                }
            }
            if (n < 0)
                n = 0;
            if (n < MainDT.Rows.Count)
            {
                ProductName = DataConverter.ToString(MainDT.Rows[n]["ProductName"]);
                Quantity = DataConverter.ToDecimal(MainDT.Rows[n]["BQuantity"]);
                Amount = DataConverter.ToDecimal(MainDT.Rows[n]["BAmount"]);
                GetData();
                // Next is enabled unless the loaded row is the last one, for example when MainDT
                // has a single row.
                btnExport.Enabled = n < MainDT.Rows.Count - 1;
            }
            // The Previous button is disabled when the first product is shown; a step forward
            // re-enables it, and a step back re-enables Next.
            if (n == 0)
            {
                btnDelete.Enabled = false;
            }
            else
            {
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="ds">打印的数据</param>
        public void Print(DataSet ds)
        {
            string FilePath = Application.StartupPath;
            // Without auto print the user chooses the template each time; auto print always uses
            // TaiZhang.repx.
            if (!IsAutoPrint)
            {
                frmPrintSelect frm = new frmPrintSelect();
                frm.Text = "打印选择";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.IsZheng)
                    {
                        FilePath += "\\TaiZhang.repx";
                    }
                    else
                    {
                        FilePath += "\\TaiZhang1.repx";
                    }
                }
                else
                {
                    return;
                }
                frm.Dispose();
            }
            else
            {
                FilePath += "\\TaiZhang.repx";
            }
            if (!File.Exists(FilePath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", FilePath));
                return;
            }
            // The second argument of FromFile asks for the report class to be resolved from the
            // file. The DataSet then replaces the template's data source.
            XtraReport report = XtraReport.FromFile(FilePath, true);
            report.DataSource = ds;
            report.PrintingSystem.ShowMarginsWarning = false;
            report.Landscape = true;
            // Prints straight to the printer without a preview. The page is forced to landscape
            // and the margin warning is turned off.
            report.Print();
            if (IsAutoPrint)
            {
                // Setting DialogResult on a form shown with ShowDialog closes it, so an auto print
                // run ends once the first Print call has finished printing.
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 窗体按键按下
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void frmTaiZhangDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets Ctrl+S before the focused editor and can reveal
            // the print settings button hidden in Load.
            if (e.Control && e.KeyCode == Keys.S)
            {
                btnModify.Visibility = BarItemVisibility.Always;
            }
        }
    }
}
