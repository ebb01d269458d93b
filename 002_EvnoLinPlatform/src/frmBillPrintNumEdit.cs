using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 录入票据号段（Type "1"）或领票（Type "2"）
    /// </summary>
    public class frmBillPrintNumEdit : XtraForm
    {
        public string Type;

        public frmBillPrintNumEdit()
        {
            this.Text = "票据信息";
        }
    }
}
