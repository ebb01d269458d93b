using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform.CommForm
{
    /// <summary>
    /// 输入或领取单据的打印单号
    /// </summary>
    public class frmPurchaseId : XtraForm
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
            this.Text = "单号";
        }
    }
}
