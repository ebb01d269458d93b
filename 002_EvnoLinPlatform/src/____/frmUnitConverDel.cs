using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform.打印模块
{
    /// <summary>
    /// 未做单位转换的商品
    /// </summary>
    public class frmUnitConverDel : XtraForm
    {
        public frmUnitConverDel()
        {
            this.Text = "未转换商品";
        }
    }
}
