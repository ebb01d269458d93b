using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 新增、编辑或复制菜品及其用料：材料从食堂的商品中选择，带出类别、单位和最新价格
    /// </summary>
    public partial class frmCustomerMenuEdit : XtraForm
    {
        /// <summary>
        /// A non-empty Id means edit. An empty Id with CopyData means copy. Both empty means a new
        /// menu.
        /// </summary>
        public string Id = "";
        public DataSet CopyData;
        private DataTable dtMenu;
        APIService service = new APIService();

        public frmCustomerMenuEdit()
        {
            InitializeComponent();
        }

        private void frmCustomerMenuEdit_Load(object sender, EventArgs e)
        {
            UsersRole.SetEditAddress(this.cmbAddress);

            // Id wins over CopyData. Tables[0] is the single menu row and Tables[1] is its
            // materials.
            DataSet ds = !string.IsNullOrEmpty(Id) ? service.CustomerMenu_QueryById(Id) : CopyData;
            if (ds != null)
            {
                //复制：同样的菜品和用料作为一个新菜品
                dtMenu = ds.Tables[0].Copy();
                // Clearing Id on a copy makes the saved menu a new record, because Id also decides
                // Add versus Update below.
                if (string.IsNullOrEmpty(Id)) dtMenu.Rows[0]["Id"] = DBNull.Value;
                this.cmbAddress.Text = dtMenu.Rows[0]["CustomerAddress"].ToString();
                this.txtMenuName.Text = dtMenu.Rows[0]["MenuName"].ToString();
                this.txtRemark.Text = dtMenu.Rows[0]["Remark"].ToString();
                // The copy keeps grid edits out of the caller's CopyData.
                BandingGrid(ds.Tables[1].Copy());
            }
            else
            {
                dtMenu = service.GetEmptyTable("CustomerMenu");
                // One blank header row lets btnOK always write to Rows[0].
                dtMenu.Rows.Add(dtMenu.NewRow());
                BandingGrid(service.GetEmptyTable("CustomerMenuDetail"));
            }
            // Fills the materials list once for the starting address. The handler is attached
            // afterwards, so setting the address at load does not trigger it.
            cmbAddress_EditValueChanged(null, null);
            this.cmbAddress.EditValueChanged += new EventHandler(cmbAddress_EditValueChanged);
        }

        //材料下拉：当前食堂地址的商品
        private void cmbAddress_EditValueChanged(object sender, EventArgs e)
        {
            // The list holds only the current address's products. Rows already in the grid keep
            // their names.
            this.cmbProductName.Items.Clear();
            foreach (DataRow dr in service.GetCustomerMenuBaseData(LoginInfo.UserNo, this.cmbAddress.Text).Rows)
            {
                this.cmbProductName.Items.Add(dr["ProductName"].ToString());
            }
        }

        private void BandingGrid(DataTable dt)
        {
            this.gridControl1.DataSource = dt;
            GridViewSet.SetColumnCaption(new string[] { "Id", "MenuId", "材料类别", "编号", "材料名称", "单位", "用量", "价格", "金额" }, this.gridView1);
            this.gridView1.Columns["Id"].Visible = false;
            this.gridView1.Columns["MenuId"].Visible = false;
            this.gridView1.Columns["ProductName"].ColumnEdit = this.cmbProductName;
            this.gridView1.Columns["Amount"].OptionsColumn.AllowEdit = false;
            GridViewSet.gridView_SummaryItem(this.gridView1);
            // An empty table gets one blank row to type into.
            if (dt.Rows.Count == 0) this.gridView1.AddNewRow();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
            if (e.Column.FieldName == "ProductName")
            {
                // Only the first price row is used. With no match, category, unit and price keep
                // their old values.
                DataTable dt = service.GetProductPrice(LoginInfo.UserNo, this.cmbAddress.Text, DataConverter.ToString(e.Value));
                if (dt.Rows.Count > 0)
                {
                    dr["Category"] = dt.Rows[0]["Category"];
                    dr["Unit"] = dt.Rows[0]["Unit"];
                    dr["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                }
            }
            if (e.Column.FieldName == "ProductName" || e.Column.FieldName == "Quantity" || e.Column.FieldName == "UnitPrice")
            {
                // Example: 1.5 × 3.33 = 4.995 gives 5.00. Math.Round rounds midpoints to even, so
                // 0.125 gives 0.12.
                dr["Amount"] = Math.Round(DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]), 2);
            }
        }

        //向下键在最后一行新增一行，Delete 键删除当前行
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && this.gridView1.FocusedRowHandle == this.gridView1.RowCount - 1)
            {
                this.gridView1.AddNewRow();
                this.gridView1.FocusedColumn = this.gridView1.Columns["ProductName"];
            }
            else if (e.KeyCode == Keys.Delete && this.gridView1.FocusedRowHandle > -1)
            {
                ((DataTable)this.gridControl1.DataSource).Rows.Remove(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited to the DataTable. Without it, the last typed value
            // would be missed by the checks and the save.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable dtDetail = (DataTable)this.gridControl1.DataSource;
            // Blank material rows are dropped before validation, even if a later check fails, so
            // trailing new rows never count.
            foreach (DataRow dr in dtDetail.Select("ProductName IS NULL OR ProductName = ''"))
            {
                dtDetail.Rows.Remove(dr);
            }
            if (this.cmbAddress.Text == "")
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                return;
            }
            if (this.txtMenuName.Text.Trim() == "")
            {
                Message.ShowWarningMessage("菜品名称不能为空!");
                this.txtMenuName.Focus();
                return;
            }
            if (dtDetail.Rows.Count == 0)
            {
                Message.ShowWarningMessage("菜品用料不能为空!");
                return;
            }
            foreach (DataRow dr in dtDetail.Rows)
            {
                // Zero or blank quantity is rejected.
                if (DataConverter.ToDecimal(dr["Quantity"]) <= 0)
                {
                    Message.ShowWarningMessage(dr["ProductName"].ToString() + " 用量不能为空!");
                    return;
                }
            }

            DataRow drMenu = dtMenu.Rows[0];
            drMenu["CustomerId"] = LoginInfo.UserNo;
            drMenu["CustomerAddress"] = this.cmbAddress.Text;
            drMenu["MenuName"] = this.txtMenuName.Text.Trim();
            drMenu["Remark"] = this.txtRemark.Text;
            drMenu["InputTime"] = service.GetDateTime();
            drMenu["UserName"] = LoginInfo.UserName;

            DataSet ds = new DataSet();
            // A DataTable can belong to only one DataSet, hence the copies. The names tell the
            // service which table is which.
            ds.Tables.Add(dtMenu.Copy()); ds.Tables[0].TableName = "CustomerMenu";
            ds.Tables.Add(dtDetail.Copy()); ds.Tables[1].TableName = "CustomerMenuDetail";
            bool isNew = string.IsNullOrEmpty(Id);
            if (isNew)
                service.CustomerMenu_Add(ds);
            else
                service.CustomerMenu_Update(ds);

            string operation = isNew ? "新增" : "编辑";
            SysLogHelper.Add(service, "菜谱管理", operation, operation + "菜品名称：" + drMenu["MenuName"]);

            // With ShowDialog this also closes the form. A failed check returns earlier and keeps
            // it open.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
