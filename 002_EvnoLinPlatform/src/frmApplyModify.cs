/*
 * Submits a request to send a receipt back for changes. The constructor shows the receipt id,
 * customer name and address as read-only text. OK requires a non-blank reason, then adds one
 * unhandled "ApplyModify" row for the current login and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 申请退回：已确认的采购单申请退回修改，填写原因后提交
    /// </summary>
    public partial class frmApplyModify : XtraForm
    {
        /// <summary>
        /// Kept so that the values written on submit come from the caller, not from the text boxes.
        /// </summary>
        private string receiptId;
        private string customerAddress;

        /// <summary>
        /// The customer name is only displayed; it is not stored with the request.
        /// </summary>
        public frmApplyModify(string receiptId, string customerName, string customerAddress)
        {
            InitializeComponent();
            this.receiptId = receiptId;
            this.customerAddress = customerAddress;
            this.txtReceiptId.Text = receiptId;
            this.txtCustomerName.Text = customerName;
            this.txtCustomerAddress.Text = customerAddress;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The reason is trimmed, so input made only of whitespace is rejected.
            if (this.txtReason.Text.Trim() == "")
            {
                Message.ShowWarningMessage("请输入退回原因!");
                this.txtReason.Focus();
                return;
            }
            APIService svc = new APIService();
            DataTable dt = svc.GetEmptyTable("ApplyModify");
            DataRow dr = dt.NewRow();
            dr["ReceiptId"] = receiptId;
            dr["CustomerId"] = LoginInfo.UserNo;
            dr["CustomerAddress"] = customerAddress;
            dr["Reason"] = this.txtReason.Text.Trim();
            // Uses the same main-account versus sub-account user number rule as the system log.
            dr["UserNo"] = (LoginInfo.IsMain) ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
            dr["UserName"] = LoginInfo.UserName;
            dr["InputTime"] = svc.GetDateTime();
            // New requests start unhandled.
            dr["IsHandled"] = false;
            dt.Rows.Add(dr);
            svc.ApplyModify_Add(dt);
            Message.ShowMessage("申请已提交!");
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
