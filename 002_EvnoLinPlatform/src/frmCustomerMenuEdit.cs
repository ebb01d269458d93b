using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 新增、编辑或复制菜品及其用料
    /// </summary>
    public class frmCustomerMenuEdit : XtraForm
    {
        public string Id;
        public System.Data.DataSet CopyData;

        public frmCustomerMenuEdit()
        {
            this.Text = "菜品";
        }
    }
}
