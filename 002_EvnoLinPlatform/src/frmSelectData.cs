using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 通用选择：从 TbName 中查询 Fields 列（条件 Filter），可按 FilterFields 模糊查找，结果为 SelectDR
    /// </summary>
    public partial class frmSelectData : XtraForm
    {
        public string TbName;
        public string Fields;
        public string[] FieldsName;
        public string FilterFields;
        public string Filter = "";
        public string Title;
        public bool ShowAddSupply;
        public DataRow SelectDR;

        public frmSelectData()
        {
            InitializeComponent();
        }

        private void frmSelectData_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Title)) this.Text = Title;
            this.btnAddSupply.Visible = ShowAddSupply;
            this.txtSearch.Enabled = !string.IsNullOrEmpty(FilterFields);
            GetData();
        }

        private void GetData()
        {
            string filter = Filter ?? "";
            if (!string.IsNullOrEmpty(FilterFields) && this.txtSearch.Text.Trim() != "")
            {
                filter += " AND " + FilterFields + " LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            APIService service = new APIService();
            DataTable dt = service.SelectData_Query(TbName, Fields, filter);
            this.gridControl1.DataSource = dt;
            if (FieldsName != null)
            {
                GridViewSet.SetColumnCaption(FieldsName, this.gridView1);
            }
            this.gridView1.BestFitColumns();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) GetData();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle < 0)
            {
                Message.ShowMessage("请选择记录!");
                return;
            }
            SelectDR = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle > -1) btnOK_Click(sender, e);
        }

        private void btnAddSupply_Click(object sender, EventArgs e)
        {
            frmAddSupply frm = new frmAddSupply();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            GetData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
