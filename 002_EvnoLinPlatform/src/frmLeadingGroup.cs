using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Control.Form;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 食堂领导小组成员
    /// </summary>
    public class frmLeadingGroup : BaseForm
    {
        public frmLeadingGroup()
        {
            this.Text = "食堂领导小组";
        }
    }
}
