/*
 * Lets the user register a supplier by its registration code and submit it as an unchecked
 * request. Each change to the code box queries the service. A known supplier fills the three
 * detail boxes read-only. An unknown code empties and unlocks them. A supplier already linked to
 * the logged-in customer gets its name blanked. The OK handler requires all four boxes to hold
 * text, so that blanked name blocks submission. The dialog result tells the caller whether a
 * request was sent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;


namespace EvnoLin.Platform
{
    public partial class frmAddSupply : System.Windows.Forms.Form
    {
        public frmAddSupply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three detail boxes start locked to match the empty code box; only a lookup that
        /// finds no supplier unlocks them.
        /// </summary>
        private void frmAddSupply_Load(object sender, EventArgs e)
        {
            this.txtSupplyName.Enabled = false;
            this.txtContact.Enabled = false;
            this.txtPhone.Enabled = false;
        }

        /// <summary>
        /// Boxes are checked in order, stopping at the first empty one and focusing it; a request
        /// is built and sent only when all four hold text.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCertificateNo.Text))
            {
                Message.ShowWarningMessage("社会统一代码不能为空!");
                this.txtCertificateNo.Focus();
            }
            else if (string.IsNullOrEmpty(txtSupplyName.Text))
            {
                Message.ShowWarningMessage("单位名称不能为空!");
                this.txtSupplyName.Focus();
            }
            else if (string.IsNullOrEmpty(txtContact.Text))
            {
                Message.ShowWarningMessage("联系人不能为空!");
                this.txtContact.Focus();
            }
            else if (string.IsNullOrEmpty(txtPhone.Text))
            {
                Message.ShowWarningMessage("联系电话不能为空!");
                this.txtPhone.Focus();
            }
            else
            {
                APIService api = new APIService();

                // The row comes from an empty table fetched by name, so its columns match what
                // SupplyChecked_Add takes; a new request starts with IsChecked 0 and no checking
                // user or time.
                DataTable dt = api.GetEmptyTable("SupplyChecked");
                DataRow dr = dt.NewRow();
                dr["CustomerId"] = LoginInfo.UserNo;
                dr["CertificateNo"] = this.txtCertificateNo.Text;
                dr["SupplyName"] = this.txtSupplyName.Text;
                dr["Contact"] = this.txtContact.Text;
                dr["Phone"] = this.txtPhone.Text;
                dr["IsChecked"] = 0;
                dr["CheckedUser"] = DBNull.Value;
                dr["CheckTime"] = DBNull.Value;
                dt.Rows.Add(dr);
                api.SupplyChecked_Add(dt);
                Message.ShowMessage("提交成功\n平台会在2时小时内与工商部门核对信息，如有急用请联系：000-12345678。");
                // Setting DialogResult closes a form shown with ShowDialog and reports OK; after a
                // validation warning the form stays open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on every keystroke, so each character typed triggers a service call.
        /// </summary>
        private void txtCertificateNo_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtCertificateNo.Text))
            {
                this.txtSupplyName.Text = "";
                this.txtContact.Text = "";
                this.txtPhone.Text = "";
                this.txtSupplyName.Enabled = false;
                this.txtContact.Enabled = false;
                this.txtPhone.Enabled = false;
            }
            else
            {
                APIService api = new APIService();
                // Rows returned mean the code already belongs to a known supplier; only the first
                // row is used.
                DataTable dt = api.SupplyChecked_GetSupplyInfo(this.txtCertificateNo.Text);
                if (dt.Rows.Count > 0)
                {
                    // Looks for an existing link between that supplier and the current user;
                    // single quotes are doubled so each value stays inside its quoted filter
                    // literal, and a null user number becomes empty.
                    DataTable dtSC = api.SelectData_Query("SupplyCustomer"
                        , "Id", "AND SupplyId='" + dt.Rows[0]["SupplyId"].ToString().Replace("'", "''")
                        + "' AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
                    // No link yet: the stored details are shown read-only, so the submitted values
                    // are the stored supplier's.
                    if (dtSC.Rows.Count == 0)
                    {
                        this.txtSupplyName.Text = dt.Rows[0]["SupplyName"].ToString();
                        this.txtContact.Text = dt.Rows[0]["Contact"].ToString();
                        this.txtPhone.Text = dt.Rows[0]["Phone"].ToString();
                        this.txtSupplyName.Enabled = false;
                        this.txtContact.Enabled = false;
                        this.txtPhone.Enabled = false;
                    }
                    else
                    {
                        // The supplier is already linked to this customer: the message is shown and
                        // the name is cleared and the fields locked, so it cannot be submitted again.
                        Message.ShowMessage("此供应商已在您的供应商信息里有不能重复添加！");
                        this.txtSupplyName.Text = "";
                        this.txtSupplyName.Enabled = false;
                        this.txtContact.Enabled = false;
                        this.txtPhone.Enabled = false;
                    }
                }
                else
                {
                    // Unknown code: the boxes are emptied and unlocked so the user can type the
                    // details.
                    this.txtSupplyName.Text = "";
                    this.txtContact.Text = "";
                    this.txtPhone.Text = "";
                    this.txtSupplyName.Enabled = true;
                    this.txtContact.Enabled = true;
                    this.txtPhone.Enabled = true;
                }
            }
        }
    }
}
