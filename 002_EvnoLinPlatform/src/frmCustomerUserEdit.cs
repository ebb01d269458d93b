using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 新增或编辑食堂子账号：账号、姓名、手机号、密码、启用、备注和可用的食堂地址（当前登录可编辑的地址）。
    /// CustomerUserId 为空时新增。
    /// </summary>
    public partial class frmCustomerUserEdit : XtraForm
    {
        public string CustomerUserId;
        private DataTable dtAddress;

        public frmCustomerUserEdit()
        {
            InitializeComponent();
        }

        private void frmCustomerUserEdit_Load(object sender, EventArgs e)
        {
            // Only addresses this login passes UsersRole.CheckEditRoleAndMain for get a row. The
            // saved address list is built from these rows alone, so an address the user holds but
            // this login cannot edit is never ticked or sent.
            dtAddress = new DataTable("CustomerUserAddress");
            dtAddress.Columns.Add("选择", typeof(bool));
            dtAddress.Columns.Add("Address", typeof(string));
            foreach (string addr in LoginInfo.AddrList)
            {
                if (UsersRole.CheckEditRoleAndMain(addr)) dtAddress.Rows.Add(false, addr);
            }

            if (!string.IsNullOrEmpty(CustomerUserId))
            {
                DataSet ds = new APIService().CustomerUser_QueryById(CustomerUserId);
                DataRow dr = ds.Tables[0].Rows[0];
                this.txtAddressUserNo.Text = dr["AddressUserNo"].ToString();
                this.txtUserName.Text = dr["UserName"].ToString();
                this.txtPhone.Text = dr["Phone"].ToString();
                this.cmbIsEnable.Text = DataConverter.ToBool(dr["IsEnable"]) ? "是" : "否";
                this.txtRemark.Text = dr["Remark"].ToString();
                foreach (DataRow a in ds.Tables[1].Rows)
                {
                    // Single quotes are doubled so that an address containing ' still parses and
                    // matches in the DataTable filter expression.
                    DataRow[] rows = dtAddress.Select("Address='" + a["Address"].ToString().Replace("'", "''") + "'");
                    if (rows.Length > 0) rows[0]["选择"] = true;
                }
            }
            this.gridControl1.DataSource = dtAddress;
            GridViewSet.SetColumnCaption(new string[] { "选择", "食堂地址" }, this.gridView1);
            this.gridView1.Columns["Address"].OptionsColumn.AllowEdit = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // CloseEditor and UpdateCurrentRow push a checkbox still in edit into dtAddress.
            // Without them, the last tick would be missed by the Select below.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            bool isNew = string.IsNullOrEmpty(CustomerUserId);
            DataRow[] addresses = dtAddress.Select("选择=1");
            if (this.txtAddressUserNo.Text.Trim() == "")
            {
                Message.ShowWarningMessage("账号不能为空!");
                this.txtAddressUserNo.Focus();
                return;
            }
            if (this.txtUserName.Text.Trim() == "")
            {
                Message.ShowWarningMessage("姓名不能为空!");
                this.txtUserName.Focus();
                return;
            }
            // 编辑时密码留空表示不修改
            if (isNew && this.txtPwd.Text == "")
            {
                Message.ShowWarningMessage("密码不能为空!");
                this.txtPwd.Focus();
                return;
            }
            // This check also runs when editing, so both password boxes must be empty or equal.
            if (this.txtPwd.Text != this.txtPwd1.Text)
            {
                Message.ShowWarningMessage("密码和确认密码不匹配!");
                this.txtPwd1.Focus();
                return;
            }
            if (addresses.Length == 0)
            {
                Message.ShowWarningMessage("请选择食堂地址!");
                return;
            }

            string userNo = this.txtAddressUserNo.Text.Trim();
            DataSet ds = new DataSet();
            DataTable dtUser = ds.Tables.Add("CustomerUser");
            foreach (string col in new string[] { "CustomerUserId", "CustomerId", "AddressUserNo", "UserName", "Phone", "Remark", "Password" })
            {
                dtUser.Columns.Add(col, typeof(string));
            }
            dtUser.Columns.Add("IsEnable", typeof(bool));
            DataRow drUser = dtUser.NewRow();
            // A new user is sent with CustomerUserId "0"; an edit sends the existing id.
            drUser["CustomerUserId"] = isNew ? "0" : CustomerUserId;
            drUser["CustomerId"] = LoginInfo.UserNo;
            drUser["AddressUserNo"] = userNo;
            drUser["UserName"] = this.txtUserName.Text.Trim();
            drUser["Phone"] = this.txtPhone.Text.Trim();
            drUser["Remark"] = this.txtRemark.Text;
            drUser["IsEnable"] = this.cmbIsEnable.Text == "是";
            // ServerSign.GetSign takes the password together with the trimmed account number. An
            // empty box is sent as an empty string, not signed.
            drUser["Password"] = this.txtPwd.Text == "" ? "" : ServerSign.GetSign(userNo, this.txtPwd.Text);
            dtUser.Rows.Add(drUser);
            DataTable dtUserAddress = ds.Tables.Add("CustomerUserAddress");
            dtUserAddress.Columns.Add("Address", typeof(string));
            foreach (DataRow dr in addresses)
            {
                dtUserAddress.Rows.Add(dr["Address"]);
            }

            APIService svc = new APIService();
            // Any reply other than "ok" is shown as is, and the dialog stays open for another try.
            string result = isNew ? svc.CustomerUser_Add(ds) : svc.CustomerUser_Update(ds);
            if (result != "ok")
            {
                Message.ShowMessage(result);
                return;
            }

            #region 保存系统日志
            // The log entry is written only after the service has answered "ok".
            SysLogHelper.Add(svc, "子账号管理", isNew ? "新增" : "编辑", (isNew ? "新增用户：" : "编辑用户：") + userNo);
            #endregion

            Message.ShowMessage("保存成功!");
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
