/*
 * Dialog that adds one unit conversion for the logged-in user at CustomerAddress, which the caller
 * sets before showing it. Load fetches that address's unconverted products and lists their names.
 * Picking a name copies its grade and purchase unit into the text boxes. OK requires a name, a use
 * unit and a rate above zero, then builds a one-row table on the service's empty UnitConver schema
 * and sends it to UnitConver_Add. The dialog closes only when the reply is "ok".
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform.打印模块
{
    /// <summary>
    /// 新增单位转换：商品可从该地址未转换的商品中选择（带出等级和采购单位），填写使用单位和转换率
    /// </summary>
    public partial class frmUnitConverEdit : XtraForm
    {
        public string CustomerAddress;
        /// <summary>
        /// Rows are kept in the same order as the combo items, so the combo's SelectedIndex is also
        /// a row index into this table.
        /// </summary>
        private DataTable dtProduct;

        public frmUnitConverEdit()
        {
            InitializeComponent();
        }

        private void frmUnitConverEdit_Load(object sender, EventArgs e)
        {
            dtProduct = new APIService().DelUnitConver_Query(LoginInfo.UserNo, CustomerAddress);
            this.cmbProductName.Properties.Items.Clear();
            foreach (DataRow dr in dtProduct.Rows)
            {
                this.cmbProductName.Properties.Items.Add(dr["ProductName"].ToString());
            }
            // The handler is attached only after the list is filled, so it cannot run while the
            // items are being cleared and rebuilt.
            this.cmbProductName.SelectedIndexChanged += new EventHandler(cmbProductName_SelectedIndexChanged);
        }

        private void cmbProductName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A typed name that matches no item gives -1. Grade and purchase unit then keep their
            // current text and can be edited by hand.
            if (this.cmbProductName.SelectedIndex < 0) return;
            DataRow dr = dtProduct.Rows[this.cmbProductName.SelectedIndex];
            this.txtGrade.Text = dr["Grade"].ToString();
            this.txtPurchaseUnit.Text = dr["PurchaseUnit"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.cmbProductName.Text.Trim() == "")
            {
                Message.ShowWarningMessage("商品名称不能为空!");
                this.cmbProductName.Focus();
                return;
            }
            if (this.txtUnit.Text.Trim() == "")
            {
                Message.ShowWarningMessage("使用单位不能为空!");
                this.txtUnit.Focus();
                return;
            }
            if (DataConverter.ToDecimal(this.txtRate.Text) <= 0)
            {
                Message.ShowWarningMessage("转换率必须大于0!");
                this.txtRate.Focus();
                return;
            }
            APIService svc = new APIService();
            DataTable dt = svc.GetEmptyTable("UnitConver");
            DataRow drNew = dt.NewRow();
            drNew["CustomerId"] = LoginInfo.UserNo;
            drNew["CustomerAddress"] = CustomerAddress;
            drNew["ProductName"] = this.cmbProductName.Text.Trim();
            drNew["Grade"] = this.txtGrade.Text.Trim();
            drNew["PurchaseUnit"] = this.txtPurchaseUnit.Text.Trim();
            drNew["Unit"] = this.txtUnit.Text.Trim();
            drNew["Rate"] = DataConverter.ToDecimal(this.txtRate.Text);
            dt.Rows.Add(drNew);
            // Any reply other than "ok" is shown as a message, and the dialog stays open so the
            // input can be corrected.
            string result = svc.UnitConver_Add(dt);
            if (result != "ok")
            {
                Message.ShowMessage(result);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
