using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 在两个打印模版中选择一个
    /// </summary>
    public partial class frmPrintChoice : XtraForm
    {
        protected bool First = true;

        public frmPrintChoice()
        {
            InitializeComponent();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            First = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSecond_Click(object sender, EventArgs e)
        {
            First = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>
    /// 台账打印：正本或副本
    /// </summary>
    public class frmPrintSelect : frmPrintChoice
    {
        public frmPrintSelect()
        {
            this.Text = "选择打印模版";
            this.btnFirst.Text = "正  本";
            this.btnSecond.Text = "副  本";
        }

        public bool IsZheng
        {
            get { return First; }
        }
    }

    /// <summary>
    /// 食谱打印设置：食谱总表或公示表
    /// </summary>
    public class frmPrintDesign : frmPrintChoice
    {
        public frmPrintDesign()
        {
            this.Text = "选择打印模版";
            this.btnFirst.Text = "食谱总表";
            this.btnSecond.Text = "公示表";
        }

        public bool IsWeekMenu
        {
            get { return First; }
        }
    }
}
