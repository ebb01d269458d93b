using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 申请退回已打印的入库单
    /// </summary>
    public class frmApplyModify : XtraForm
    {
        public frmApplyModify(string receiptId, string customerName, string customerAddress)
        {
            this.Text = "申请退回";
        }
    }
}
