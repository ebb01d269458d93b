/*
 * Shows the logged-in customer's unit-conversion records in a grid, filtered by product name and
 * canteen address, and writes edits back through APIService. The constructor repurposes the base
 * form's toolbar and adds delete and unconverted-products buttons. Load fills the address list and
 * then calls GetData, which every search, add and delete also uses to reload dtMain. Each write
 * first commits the grid's open editor, then sends the bound table together with the current
 * address. Saving happens both on the save button and again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvnoLin.Control.Form;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvnoLin.Common;

namespace EvnoLin.Platform
{
    public partial class frmUnitConver : BaseForm
    {
        BarButtonItem btnUnConver;
        BarButtonItem btnDeleteConver;

        /// <summary>
        /// The table bound to gridControl1; GetData replaces it on every reload.
        /// </summary>
        DataTable dtMain;

        public frmUnitConver()
        {
            InitializeComponent();

            // The base delete button is hidden in favour of btnDeleteConver, and the modify button
            // becomes the save button.
            btnDelete.Visibility=BarItemVisibility.Never;
            btnModify.Caption = "保存";
            btnModify.ImageIndex = 34;

            #region 删除
            
            btnDeleteConver = new BarButtonItem();
            btnDeleteConver.Caption = "删除";
            btnDeleteConver.ImageIndex = 39;
            btnDeleteConver.Visibility = BarItemVisibility.Always;

            barManager1.Items.Add(btnDeleteConver);
            // Inserts the link at position 7 of the toolbar; the unconverted-products link is then
            // inserted at 8, so it sits just after this one.
            bar1.LinksPersistInfo.Insert(7, new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnDeleteConver, BarItemPaintStyle.CaptionGlyph));
            btnDeleteConver.ItemClick += new ItemClickEventHandler(btnDeleteConver_ItemClick);
            #endregion

            #region 未转换商品

            btnUnConver = new BarButtonItem();
            btnUnConver.Caption = "未转换商品";
            btnUnConver.ImageIndex = 2;
            btnUnConver.Visibility = BarItemVisibility.Always;
            barManager1.Items.Add(btnUnConver);
            bar1.LinksPersistInfo.Insert(8, new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnUnConver, BarItemPaintStyle.CaptionGlyph));
            btnUnConver.ItemClick += new ItemClickEventHandler(btnUnConver_ItemClick);
            #endregion
            // All three buttons go through the same role check, so a user without the right role
            // may not see save, delete or unconverted products.
            List<BarButtonItem> btnList = new List<BarButtonItem>();
            btnList.Add(btnModify);
            btnList.Add(btnUnConver);
            btnList.Add(btnDeleteConver);
            UsersRole.SetButtonRole(btnList);
        }

        private void frmUnitConver_Load(object sender, EventArgs e)
        {
            APIService server = new APIService();
            
            // Single quotes in the user number are doubled because the value is pasted into a
            // quoted SQL filter, so O'Neil is sent as O''Neil. A null user number becomes an empty
            // string.
            DataTable dt = server.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            // Clearing here drops the fixed items set in the designer, so only the customer's
            // permitted addresses remain.
            cmbAddress.Properties.Items.Clear();
            foreach (DataRow r in dt.Rows)
            {
                if (UsersRole.CheckEditRole(r["Address"].ToString()))//判断权限
                {
                    cmbAddress.Properties.Items.Add(r["Address"].ToString());
                }
            }
            // The default address has to be set before GetData, because the query reads
            // cmbAddress.Text.
            UsersRole.SetDefault(dt, cmbAddress);
            GetData();
        }

        private void GetData()
        {
            APIService server = new APIService();
            string strCustomerId = LoginInfo.UserNo;
            dtMain = server.UnitConver_Query(txtProductName.Text, strCustomerId, cmbAddress.Text);
            gridControl1.DataSource = dtMain;
            // The first caption, 选择, names the checkbox column that the delete filter reads.
            string[] strGridCaptions ={ "选择", "客户编号", "食堂地址", "商品名称", "等级\\规格", "采购单位", "使用单位", "转换率" };
            GridViewSet.SetColumnCaption(strGridCaptions, gridView1);
            gridView1.BestFitColumns();
            gridView1.OptionsBehavior.Editable = true;
            //锁定的列
            gridView1.Columns["CustomerId"].OptionsColumn.AllowEdit = false;
            // Only the conversion fields after PurchaseUnit stay editable in the grid.
            gridView1.Columns["CustomerAddress"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Grade"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["PurchaseUnit"].OptionsColumn.AllowEdit = false;
        }
        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }
        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These two calls push a cell that is still being edited into the DataTable; without
            // them the last change would not be saved.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dtModify = (DataTable)gridControl1.DataSource;
            APIService server = new APIService();
            string strCustomerId=LoginInfo.UserNo;
            server.UnitConver_Save(dtModify, strCustomerId, cmbAddress.Text, txtProductName.Text);
            MessageBox.Show("保存成功!");
        }

        /// <summary>
        /// Closing the form saves the grid in the same way as the save button, but without asking
        /// or reporting the result.
        /// </summary>
        private void frmUnitConver_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dtModify = (DataTable)gridControl1.DataSource;
            APIService server = new APIService();
            string strCustomerId = LoginInfo.UserNo;
            server.UnitConver_Save(dtModify, strCustomerId, cmbAddress.Text, txtProductName.Text);
        }
        public override void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            打印模块.frmUnitConverEdit frm = new 打印模块.frmUnitConverEdit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text="新增单位转换信息";
            frm.CustomerAddress=cmbAddress.Text;
            // The list is reloaded only when the dialog returns OK, so a cancelled add leaves the
            // grid unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }

        }
        public void btnDeleteConver_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult re = EvnoLin.Common.Message.ShowComfirm("确定移除转移单位？");
            if (re == DialogResult.Yes)
            {
                gridView1.CloseEditor();
                gridView1.UpdateCurrentRow();

                DataTable dtModify = (DataTable)gridControl1.DataSource;
                // This only counts the checked rows. The view filter below then copies just those
                // rows into a separate table to send for deletion.
                DataRow[] rows = dtModify.Select("选择=1");
                if (rows.Length > 0)
                {
                    DataView dv = dtModify.DefaultView;
                    dv.RowFilter = "选择=1";
                    DataTable dtSelect = dv.ToTable();
                    
                    APIService server = new APIService();
                    string strCustomerId = LoginInfo.UserNo;
                    server.UnitConver_Delete(dtSelect, strCustomerId,  cmbAddress.Text);
                    // The list is reloaded only after a delete has been sent. If nothing is
                    // checked, the user gets a message instead and nothing is sent.
                    GetData();
                }
                else
                {
                    EvnoLin.Common.Message.ShowMessage("请勾选一条记录进行操作!");
                }
            }
        }

        //未转换
        public void btnUnConver_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog's result is not checked, and the grid is not reloaded afterwards.
            打印模块.frmUnitConverDel frm = new 打印模块.frmUnitConverDel();
            frm.ShowDialog();
        }
    }
}
