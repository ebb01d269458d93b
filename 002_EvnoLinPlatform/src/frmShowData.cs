using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 显示一张数据表：FieldsName 按列位置作为列标题，Title 为窗体标题
    /// </summary>
    public partial class frmShowData : XtraForm
    {
        public DataTable dt;
        public string[] FieldsName;
        public string Title;

        public frmShowData()
        {
            InitializeComponent();
        }

        private void frmShowData_Load(object sender, EventArgs e)
        {
            this.Text = Title;
            this.gridControl1.DataSource = dt;
            if (FieldsName != null)
            {
                GridViewSet.SetColumnCaption(FieldsName, this.gridView1);
            }
            this.gridView1.BestFitColumns();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
