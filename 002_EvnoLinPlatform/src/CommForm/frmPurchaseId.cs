/*
 * Lets the user enter the number printed on a bill. In update mode it writes the number straight
 * onto bill BillId. Otherwise, on load it offers the next free number from a number range, and on
 * OK it hands the number back in PurchaseId. BillPrintId keeps the range id only when the offered
 * number is accepted unchanged. For "Receipt" bills, OK rejects a number that the receipt check
 * reports as already used.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform.CommForm
{
    /// <summary>
    /// 单号：输入单据的打印单号。IsUpdateId 时修改单据 BillId 的单号并保存（Type "Receipt" 为采购单，
    /// "Delivery" 为出库单）；否则取得打印用的单号：有可用票据号段时给出下一个号码（BillPrintId 为号段），
    /// 由调用者打印后保存。
    /// </summary>
    public partial class frmPurchaseId : XtraForm
    {
        public string Type;
        public bool IsUpdateId;
        public string BillId;
        public string strType;
        public string CustomerId;
        public string CustomerAddress;
        public string PurchaseId;
        public int BillPrintId;

        /// <summary>
        /// The zero-padded number proposed on load. It stays null in update mode or when no range
        /// has a free number.
        /// </summary>
        private string offered;

        public frmPurchaseId()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmPurchaseId_Load);
        }

        private void frmPurchaseId_Load(object sender, EventArgs e)
        {
            if (IsUpdateId) return;
            // The type string must match the range's bill type. For example, strType "定点采购"
            // becomes "定点采购单". Any Type other than "Receipt" looks up "出库单".
            string billType = Type == "Receipt" ? strType + "单" : "出库单";
            System.Data.DataTable next = new APIService().BillPrintNum_GetUseNum(CustomerId, CustomerAddress, billType);
            if (next.Rows.Count > 0)
            {
                BillPrintId = Convert.ToInt32(next.Rows[0]["Id"]);
                // Pads to seven digits, so a Num of 42 is shown as "0000042".
                offered = Convert.ToInt32(next.Rows[0]["Num"]).ToString("0000000");
                this.txtPurchaseId.Text = offered;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string number = this.txtPurchaseId.Text.Trim();
            if (number == "")
            {
                Message.ShowWarningMessage("单号不能为空!");
                this.txtPurchaseId.Focus();
                return;
            }
            APIService svc = new APIService();
            // Only receipts are checked. BillId falls back to "" so that a bill with no id can
            // still be checked.
            if (Type == "Receipt" && svc.Receipt_CheckPrintId(LoginInfo.UserNo, BillId ?? "", number) > 0)
            {
                Message.ShowWarningMessage("单号" + number + "已存在!");
                this.txtPurchaseId.Focus();
                return;
            }
            // In update mode the number is saved here. Otherwise the caller receives it through
            // PurchaseId.
            if (IsUpdateId)
            {
                if (Type == "Receipt") svc.Receipt_UpdatePurchaseId(BillId, number);
                else svc.Delivery_UpdatePrintId(BillId, number);
            }
            PurchaseId = number;
            // 只有用号段给出的号码才记为该号段已使用
            if (number != offered) BillPrintId = 0;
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
