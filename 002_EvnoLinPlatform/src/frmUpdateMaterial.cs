/*
 * Dialog that replaces one material with another product in the dishes of a canteen address. The
 * caller sets CustomerAddress and Material. Load lists the product names the service returns for
 * the logged-in user and that address. OK sends the old material and the chosen name to
 * RptMaterial_UpdateMaterial.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 更换材料：把食堂地址所有菜品中的一种材料换成另一种商品
    /// </summary>
    public partial class frmUpdateMaterial : XtraForm
    {
        public string CustomerAddress;
        public string Material;

        public frmUpdateMaterial()
        {
            InitializeComponent();
        }

        private void frmUpdateMaterial_Load(object sender, EventArgs e)
        {
            this.txtMaterial.Text = Material;
            this.cmbProductName.Properties.Items.Clear();
            foreach (DataRow dr in new APIService().RptMaterial_GetProductName(LoginInfo.UserNo, CustomerAddress).Rows)
            {
                this.cmbProductName.Properties.Items.Add(dr["ProductName"].ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.cmbProductName.Text == "")
            {
                Message.ShowWarningMessage("请选择更换后的商品!");
                return;
            }
            new APIService().RptMaterial_UpdateMaterial(LoginInfo.UserNo, CustomerAddress, Material, this.cmbProductName.Text);
            // When the form is shown with ShowDialog, setting DialogResult closes it, so no Close
            // call follows here or in Cancel.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
