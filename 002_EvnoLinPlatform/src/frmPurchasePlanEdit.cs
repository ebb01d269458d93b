using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 按食谱生成或编辑采购计划
    /// </summary>
    public class frmPurchasePlanEdit : XtraForm
    {
        public string WeekMenuId;

        public frmPurchasePlanEdit()
        {
            this.Text = "采购计划";
        }
    }
}
