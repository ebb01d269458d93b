/*
 * Adds or updates one leading-group member: an empty Id means add, otherwise Load fetches the
 * member by Id and fills the fields. The caller sets Id or CustomerAddress before ShowDialog. The
 * form returns DialogResult.OK only after a save, so the list can reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 新增或编辑领导小组成员；Id 为空时新增
    /// </summary>
    public partial class frmLeadingGroupEdit : XtraForm
    {
        public string Id;
        public string CustomerAddress;

        public frmLeadingGroupEdit()
        {
            InitializeComponent();
        }

        private void frmLeadingGroupEdit_Load(object sender, EventArgs e)
        {
            UsersRole.SetEditAddress(this.cmbAddress);
            if (!string.IsNullOrEmpty(Id))
            {
                // Rows[0] expects the query to return at least one row for an existing Id.
                DataRow dr = new APIService().LeadingGroup_QueryById(Id).Rows[0];
                CustomerAddress = dr["CustomerAddress"].ToString();
                this.txtName.Text = dr["Name"].ToString();
                this.txtPost.Text = dr["Post"].ToString();
                this.txtPhone.Text = dr["Phone"].ToString();
                this.txtRemark.Text = dr["Remark"].ToString();
            }
            // The address is applied only when it is among the entries SetEditAddress put in the
            // combo; otherwise the combo stays empty and OK refuses to save.
            if (this.cmbAddress.Properties.Items.Contains(CustomerAddress)) this.cmbAddress.Text = CustomerAddress;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.cmbAddress.Text == "")
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                return;
            }
            if (this.txtName.Text.Trim() == "")
            {
                Message.ShowWarningMessage("姓名不能为空!");
                this.txtName.Focus();
                return;
            }
            APIService svc = new APIService();
            // The empty table supplies the LeadingGroup columns, and one row is filled and sent.
            // Id is set only when editing, so the update can identify the record.
            DataTable dt = svc.GetEmptyTable("LeadingGroup");
            DataRow dr = dt.NewRow();
            if (!string.IsNullOrEmpty(Id)) dr["Id"] = Id;
            dr["CustomerId"] = LoginInfo.UserNo;
            dr["CustomerAddress"] = this.cmbAddress.Text;
            dr["Name"] = this.txtName.Text.Trim();
            dr["Post"] = this.txtPost.Text.Trim();
            dr["Phone"] = this.txtPhone.Text.Trim();
            // Remark is kept untrimmed, unlike the other text fields.
            dr["Remark"] = this.txtRemark.Text;
            dt.Rows.Add(dr);
            if (string.IsNullOrEmpty(Id)) svc.LeadingGroup_Add(dt);
            else svc.LeadingGroup_Update(dt);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
