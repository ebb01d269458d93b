using System;
using System.Data;

namespace EvnoLin.Platform.打印模块
{
    /// <summary>
    /// 从库存中选择商品（勾选），结果为 drs
    /// </summary>
    public class frmSelProduct : frmSelectRows
    {
        public string DeliveryDate;

        public frmSelProduct()
        {
            this.Text = "选择库存商品";
        }

        public DataRow[] drs
        {
            get { return Selected; }
        }
    }
}
