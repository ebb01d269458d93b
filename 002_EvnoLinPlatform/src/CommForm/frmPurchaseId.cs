using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform.CommForm
{
    /// <summary>
    /// 单号：输入单据的打印单号。IsUpdateId 时修改单据 BillId 的单号并保存（Type "Receipt" 为采购单，
    /// "Delivery" 为出库单）；否则只取得单号，由调用者打印后保存。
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

        public frmPurchaseId()
        {
            InitializeComponent();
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
            if (Type == "Receipt" && svc.Receipt_CheckPrintId(LoginInfo.UserNo, BillId ?? "", number) > 0)
            {
                Message.ShowWarningMessage("单号" + number + "已存在!");
                this.txtPurchaseId.Focus();
                return;
            }
            if (IsUpdateId)
            {
                if (Type == "Receipt") svc.Receipt_UpdatePurchaseId(BillId, number);
                else svc.Delivery_UpdatePrintId(BillId, number);
            }
            PurchaseId = number;
            BillPrintId = 0;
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
