using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 新增或编辑库存结存单：按批次清点的数量和价格，复核后成为这些批次的库存
    /// </summary>
    public partial class frmStockBalanceEdit : XtraForm
    {
        public string CustomerAddress;
        public DataTable dtBalanceDetail;
        public string BalanceId = "";
        private DataTable dtBalance;
        APIService service = new APIService();

        public frmStockBalanceEdit()
        {
            InitializeComponent();
        }

        private void frmStockBalanceEdit_Load(object sender, EventArgs e)
        {
            UsersRole.SetEditAddress(this.cmbAddress);
            if (!string.IsNullOrEmpty(CustomerAddress)) this.cmbAddress.Text = CustomerAddress;
            this.txtBalanceDate.DateTime = DateTime.Today;

            if (!string.IsNullOrEmpty(BalanceId))
            {
                DataSet ds = service.StockBalance_QueryByBalanceId(BalanceId);
                dtBalance = ds.Tables[0];
                // Table 0 holds the header row and table 1 the details; an id that returns no
                // header row fails here.
                DataRow dr = dtBalance.Rows[0];
                this.txtBalanceId.Text = dr["BalanceId"].ToString();
                this.txtBalanceDate.DateTime = Convert.ToDateTime(dr["BalanceDate"]);
                this.cmbAddress.Text = dr["CustomerAddress"].ToString();
                this.txtRemark.Text = dr["Remark"].ToString();
                BandingGrid(ds.Tables[1]);
            }
            else
            {
                BandingGrid(dtBalanceDetail ?? service.GetEmptyTable("StockBalanceDetail"));
            }
        }

        /// <summary>
        /// Every table bound here must have Id, BalanceId, ReceiptId and ProductionDate columns,
        /// because they are looked up by name below.
        /// </summary>
        private void BandingGrid(DataTable dt)
        {
            this.gridControl1.DataSource = dt;
            GridViewSet.SetColumnCaption(new string[] { "Id", "系统编号", "分类", "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期(天)", "单位", "价格", "数量", "金额", "备注", "ReceiptId", "采购单号" }, this.gridView1);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridView1.Columns)
            {
                // Only quantity, price and remark can be edited; all other columns come from the
                // batch as loaded.
                col.OptionsColumn.AllowEdit = col.FieldName == "Quantity" || col.FieldName == "UnitPrice" || col.FieldName == "Remark";
            }
            this.gridView1.Columns["Id"].Visible = false;
            this.gridView1.Columns["BalanceId"].Visible = false;
            this.gridView1.Columns["ReceiptId"].Visible = false;
            this.gridView1.Columns["ProductionDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridView1.Columns["ProductionDate"].DisplayFormat.FormatString = "yyyy-MM-dd";
            GridViewSet.gridView_SummaryItem(this.gridView1);
            this.gridView1.BestFitColumns();
        }

        //取库存：结存日期当天食堂地址的各批次库存
        private void btnGetStock_Click(object sender, EventArgs e)
        {
            if (this.cmbAddress.Text == "" || this.txtBalanceDate.Text == "")
            {
                Message.ShowWarningMessage("食堂地址和结存日期不能为空!");
                return;
            }
            // Replaces the grid contents and drops any unsaved edits.
            BandingGrid(service.StockBalance_GetStock(LoginInfo.UserNo, this.cmbAddress.Text, this.txtBalanceDate.DateTime.ToString("yyyy-MM-dd")));
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Quantity" || e.Column.FieldName == "UnitPrice")
            {
                DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
                // Amount is price times quantity rounded to 2 places, with midpoints rounded away
                // from zero: 3.35 × 1.5 = 5.025 gives 5.03, not 5.02.
                dr["Amount"] = Math.Round(DataConverter.ToDecimal(dr["UnitPrice"]) * DataConverter.ToDecimal(dr["Quantity"]), 2, MidpointRounding.AwayFromZero);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into the DataTable, so the last typed quantity
            // or price is included in the checks, the save and the logged sums.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable dtDetail = (DataTable)this.gridControl1.DataSource;
            if (this.txtBalanceDate.Text == "" || this.cmbAddress.Text == "")
            {
                Message.ShowWarningMessage("结存日期和食堂地址不能为空!");
                return;
            }
            if (dtDetail.Rows.Count == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }
            foreach (DataRow row in dtDetail.Rows)
            {
                // Values are compared as text, so only blank values block the save, and zero
                // passes.
                if (DataConverter.ToString(row["ProductName"]) == "" || DataConverter.ToString(row["Quantity"]) == "" || DataConverter.ToString(row["UnitPrice"]) == "")
                {
                    Message.ShowWarningMessage("商品名称、数量和价格不能为空!");
                    return;
                }
            }

            // An empty BalanceId means a new bill; only then is a header row and bill id created.
            bool isNew = string.IsNullOrEmpty(BalanceId);
            if (isNew)
            {
                dtBalance = service.GetEmptyTable("StockBalance");
                DataRow drNew = dtBalance.NewRow();
                drNew["BalanceId"] = service.GetBillMaxId("StockBalance", "BalanceId", "JC");
                drNew["IsReCheck"] = false;
                drNew["InputTime"] = service.GetDateTime();
                // The main account stores its own UserNo, and other accounts store AddressUserNo.
                drNew["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                drNew["UserName"] = LoginInfo.UserName;
                dtBalance.Rows.Add(drNew);
            }
            DataRow dr = dtBalance.Rows[0];
            dr["BalanceDate"] = this.txtBalanceDate.DateTime;
            dr["CustomerId"] = LoginInfo.UserNo;
            dr["CustomerAddress"] = this.cmbAddress.Text;
            dr["Remark"] = this.txtRemark.Text;

            DataSet ds = new DataSet();
            // Each table is added as a copy because a DataTable can belong to only one DataSet,
            // and when editing, the grid's detail table still belongs to the DataSet loaded in
            // Load.
            ds.Tables.Add(dtBalance.Copy()); ds.Tables[0].TableName = "StockBalance";
            ds.Tables.Add(dtDetail.Copy()); ds.Tables[1].TableName = "StockBalanceDetail";
            string id = dr["BalanceId"].ToString();
            if (isNew)
                service.StockBalance_Add(ds);
            else
                service.StockBalance_Update(ds);

            string operation = isNew ? "新增" : "编辑";
            SysLogHelper.Add(service, "库存结存单", operation, operation + "单据系统编号：" + id + ",单据数量:" + DataConverter.ToDecimal(dtDetail.Compute("SUM(Quantity)", "")) + ",单据金额:" + DataConverter.ToDecimal(dtDetail.Compute("SUM(Amount)", "")));

            // Reached only when the add or update call returns without throwing.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
