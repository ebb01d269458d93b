/*
 * Lists the used numbers (Type "1") or the voided numbers (Type "2") of the number range Id, with
 * fixed column captions.
 */
using System;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 票据明细：号段 Id 的已使用（Type "1"）或作废（Type "2"）号码
    /// </summary>
    public class frmBillPrintNumDetail : frmShowData
    {
        public string Id;
        public string Type;

        protected override void OnLoad(EventArgs e)
        {
            this.dt = new APIService().BillPrintNum_GetDetail(Id, Type);
            // Any Type other than "1" gets the voided-numbers title.
            this.Title = Type == "1" ? "已使用号码" : "作废号码";
            this.FieldsName = new string[] { "号码", "单据编号", "使用时间" };
            // Data, title and captions are assigned before the base load runs.
            base.OnLoad(e);
        }
    }
}
