using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 票据号段的已使用（Type "1"）或作废（Type "2"）号码
    /// </summary>
    public class frmBillPrintNumDetail : XtraForm
    {
        public string Id;
        public string Type;

        public frmBillPrintNumDetail()
        {
            this.Text = "票据明细";
        }
    }
}
