using System;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 显示一张数据表：FieldsName 按列位置作为列标题，Title 为窗体标题
    /// </summary>
    public class frmShowData : frmSelectRows
    {
        public frmShowData()
        {
            this.btnOK.Visible = false;
            this.btnCancel.Text = "关  闭";
            this.gridView1.OptionsBehavior.Editable = false;
        }
    }
}
