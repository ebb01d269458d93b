/*
 * Form that lists materials with purchase and usage prices, filtered by customer address and
 * material name, and lets the user re-price a material in a dialog. On load it hides unused
 * toolbar buttons and fills the address dropdown from the logged-in user's CustomerAddress rows.
 * It then picks a default address, asks the service to update prices for it and fills the grid.
 * GetData is the one reload path, used by load, search and a successful modify.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Data;
using DevExpress.XtraBars;
using EvnoLin.Common;

namespace EvnoLin.Platform
{
    public partial class frmMaterial : EvnoLin.Control.Form.BaseForm
    {
        public frmMaterial()
        {
            InitializeComponent();
        }

        private void frmMaterial_Load(object sender, EventArgs e)
        {
            btnAddNew.Visibility = BarItemVisibility.Never;
            btnDelete.Visibility = BarItemVisibility.Never;

            btnModify.Caption = "更换材料";
            btnModify.ImageIndex = 32;
            btnChoseAll.Visibility = BarItemVisibility.Never;

            btnPrint.Visibility = BarItemVisibility.Never;


            APIService api = new APIService();
            // The user number sits inside quotes in this filter fragment, so single quotes are
            // doubled. A null user number becomes an empty string.
            DataTable dt = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            cmbAddress.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            // Picks the first returned address that the user may access. If none matches, the
            // dropdown text is left as it was.
            UsersRole.SetDefault(dt, cmbAddress);

            //更新价格
            api.RptMaterial_UpdatePrice(LoginInfo.UserNo, cmbAddress.Text, "");

            GetData();

        }

        private void GetData()
        {
            APIService api = new APIService();
            DataTable dt = api.RptMaterial_Query(LoginInfo.UserNo, cmbAddress.Text,txtGoodsName.Text);
            gridControl1.DataSource = dt;
            // Captions are applied to the query's columns in order, so this relies on the result's
            // column order.
            GridViewSet.SetColumnCaption(new string[] { "食材名称", "最新采购价", "采购单位", "使用单位", "转换率","最近价格" }, gridView1);
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }

        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a focused data row (handle 0 or above) opens the dialog. With no focus, the
            // click does nothing.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow drow = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                frmUpdateMaterial frm = new frmUpdateMaterial();
                frm.CustomerAddress = cmbAddress.Text;
                frm.Material = drow["Material"].ToString();
                frm.StartPosition = FormStartPosition.CenterScreen;
                // Only an OK result reports success and reloads. The dialog is disposed either
                // way.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    EvnoLin.Common.Message.ShowMessage("更新成功!");
                    GetData();
                }
                frm.Dispose();
            }
        }

    }
}
