using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 新增或编辑库存结存单
    /// </summary>
    public class frmStockBalanceEdit : XtraForm
    {
        public string CustomerAddress;
        public System.Data.DataTable dtBalanceDetail;
        public string BalanceId;

        public frmStockBalanceEdit()
        {
            this.Text = "库存结存";
        }
    }
}
