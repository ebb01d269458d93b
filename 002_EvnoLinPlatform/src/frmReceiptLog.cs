using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Control.Form;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 采购单修改日志
    /// </summary>
    public class frmReceiptLog : BaseForm
    {
        public frmReceiptLog()
        {
            this.Text = "采购单日志";
        }
    }
}
