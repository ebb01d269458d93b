using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 把菜品中的一种材料换成另一种商品
    /// </summary>
    public class frmUpdateMaterial : XtraForm
    {
        public string CustomerAddress;
        public string Material;

        public frmUpdateMaterial()
        {
            this.Text = "更换材料";
        }
    }
}
