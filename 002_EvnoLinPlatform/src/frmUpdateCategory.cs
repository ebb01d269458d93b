using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 修改商品的分类
    /// </summary>
    public class frmUpdateCategory : XtraForm
    {
        public string CustomerId;
        public string ProductName;
        public string Category;

        public frmUpdateCategory()
        {
            this.Text = "修改分类";
        }
    }
}
