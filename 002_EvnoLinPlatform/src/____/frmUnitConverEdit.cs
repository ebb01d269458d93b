using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform.打印模块
{
    /// <summary>
    /// 新增单位转换信息
    /// </summary>
    public class frmUnitConverEdit : XtraForm
    {
        public string CustomerAddress;

        public frmUnitConverEdit()
        {
            this.Text = "单位转换";
        }
    }
}
