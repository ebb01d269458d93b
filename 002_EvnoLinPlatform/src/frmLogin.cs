/*
 * Checks the entered account and password with the server. On success it stores the customer's
 * identity, flags and address list in LoginInfo and closes with OK. The password is sent only as
 * the sign that ServerSign.GetSign builds from the account and the password.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 登录：主账号用客户编号登录，子账号用自己的账号登录；成功后填写 LoginInfo
    /// </summary>
    public partial class frmLogin : XtraForm
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtUserNo.Text.Trim() == "")
            {
                Message.ShowMessage("请输入账号!");
                this.txtUserNo.Focus();
                return;
            }
            if (this.txtPwd.Text == "")
            {
                Message.ShowMessage("请输入密码!");
                this.txtPwd.Focus();
                return;
            }

            string userNo = this.txtUserNo.Text.Trim();
            APIService service = new APIService();
            DataSet ds = service.CustomerLogin(userNo, ServerSign.GetSign(userNo, this.txtPwd.Text));
            // A successful reply must carry at least two tables and a row in the first; a null
            // reply, a missing table or an empty first table all show the same error.
            if (ds == null || ds.Tables.Count < 2 || ds.Tables[0].Rows.Count == 0)
            {
                Message.ShowMessage("账号或密码错误!");
                this.txtPwd.Focus();
                return;
            }

            DataRow dr = ds.Tables[0].Rows[0];
            // UserNo takes CustomerId from the reply, not the typed account, so a sub-account's
            // later queries run under its customer's number.
            LoginInfo.UserNo = dr["CustomerId"].ToString();
            LoginInfo.UserName = dr["UserName"].ToString();
            LoginInfo.IsMain = DataConverter.ToBool(dr["IsMain"]);
            LoginInfo.IsAdmin = DataConverter.ToBool(dr["IsAdmin"]);
            LoginInfo.AddressUserNo = dr["AddressUserNo"].ToString();
            List<string> addrList = new List<string>();
            // The second table supplies the login's addresses, one per row.
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                addrList.Add(row["Address"].ToString());
            }
            LoginInfo.AddrList = addrList;

            // OK tells the caller that login succeeded; cancel returns Cancel and leaves LoginInfo
            // unchanged.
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
