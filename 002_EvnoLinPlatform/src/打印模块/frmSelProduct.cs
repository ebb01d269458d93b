/*
 * Stock-picking form built on frmSelectRows that sets the title and thirteen column headers. drs
 * hands back the base form's Selected rows; DeliveryDate is a field the caller can set.
 */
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
            this.FieldsName = new string[] { "选择", "材料类别", "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期(天)", "单位", "价格", "库存数量", "入库单号", "采购单号", "入库日期" };
        }

        public DataRow[] drs
        {
            get { return Selected; }
        }
    }
}
