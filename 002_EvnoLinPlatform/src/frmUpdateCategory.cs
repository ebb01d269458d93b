/*
 * Dialog that refiles one product of a customer under a single category. The caller sets
 * CustomerId, ProductName and Category before showing it. Load fills the combo with the customer's
 * categories from the service. OK sends the trimmed combo text and the logged-in user's name to
 * CustomerCategory_Update, then closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 修改商品分类：商品在客户的所有单据和库存中归入选定（或新输入）的分类
    /// </summary>
    public partial class frmUpdateCategory : XtraForm
    {
        public string CustomerId;
        public string ProductName;
        public string Category;

        public frmUpdateCategory()
        {
            InitializeComponent();
        }

        private void frmUpdateCategory_Load(object sender, EventArgs e)
        {
            this.txtProductName.Text = ProductName;
            this.txtCategory.Text = Category;
            DataTable dt = new APIService().CustomerCategory_GetCategory(CustomerId);
            this.cmbCategory.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                this.cmbCategory.Properties.Items.Add(dr["Category"].ToString());
            }
            // The text is set after the list is rebuilt, so the current category is the starting
            // value. OK sends whatever text the combo holds, whether it was picked or typed.
            this.cmbCategory.Text = Category;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty. The value sent below is trimmed the same
            // way.
            if (this.cmbCategory.Text.Trim() == "")
            {
                Message.ShowWarningMessage("分类不能为空!");
                this.cmbCategory.Focus();
                return;
            }
            new APIService().CustomerCategory_Update(CustomerId, ProductName, this.cmbCategory.Text.Trim(), LoginInfo.UserName);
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
