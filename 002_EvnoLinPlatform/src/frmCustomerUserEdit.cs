using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 新增或编辑食堂子账号
    /// </summary>
    public class frmCustomerUserEdit : XtraForm
    {
        public string CustomerUserId;

        public frmCustomerUserEdit()
        {
            this.Text = "食堂账号";
        }
    }
}
