/*
 * Shows a user's product categories in a read-only grid, filtered by the product-name box, and
 * opens a dialog to change one row's category. Load and Search both call GetData. GetData reloads
 * the table and rebuilds PrdList, the names found in consecutive rows. The RowStyle handler reads
 * PrdList to paint those rows red. A confirmed edit calls GetData again, so the grid and its
 * highlights are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

namespace EvnoLin.Platform {
    /// <summary>
    /// 客户分类
    /// </summary>
    public class frmCustomerCategory : EvnoLin.Control.Form.BaseForm {
        private EvnoLin.Control.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Product names seen in two consecutive query rows; rebuilt on every GetData and read
        /// while painting rows.
        /// </summary>
        List<string> PrdList = new List<string>();
        private System.ComponentModel.IContainer components = null;

        public frmCustomerCategory() {
            InitializeComponent();
            gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
        }

        //行显示样式设定
        void gridView1_RowStyle(object sender, RowStyleEventArgs e) {
            // Only non-negative handles are data rows; negative ones, such as group rows, have no
            // DataRow to read.
            if (e.RowHandle > -1) {
                System.Data.DataRow dr = gridView1.GetDataRow(e.RowHandle);
                foreach (string s in PrdList) {
                    if (s == dr["ProductName"].ToString()) {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        break;
                    }
                }
            }
        }

        private void frmCustomerCategory_Load(object sender, EventArgs e) {
            this.btnAddNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnModify.Caption = "修改分类";
            this.btnModify.ImageIndex = 32;
            this.btnChoseAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            GetData();
        }

        private void GetData() {
            APIService api = new APIService();
            System.Data.DataTable dt = api.CustomerCategory_Query(LoginInfo.UserNo, this.txtGoodsName.Text);
            // Cleared first so highlights from an earlier query do not carry over to the new
            // table.
            PrdList.Clear();
            string name = "";
            foreach (System.Data.DataRow row in dt.Rows) {
                // Compares only with the previous row, so repeats are found only when adjacent:
                // names A, A, B, A add A once, and A, A, A add it twice.
                if (name == row["ProductName"].ToString()) {
                    //有重复的
                    PrdList.Add(name);
                } else {
                    name = row["ProductName"].ToString();
                }
            }
            this.gridControl1.DataSource = dt;
            // Captions are assigned by column position, so the query must return these six columns
            // in this order.
            GridViewSet.SetColumnCaption(new string[] { "Id", "CustomerId", "商品名称", "分类", "修改人", "修改时间" }, this.gridView1);
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns["Id"].Visible = false;
            this.gridView1.Columns["CustomerId"].Visible = false;
            this.gridView1.BestFitColumns();
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            GetData();
        }

        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Without a focused data row there is nothing to edit, so the click does nothing.
            if (this.gridView1.FocusedRowHandle > -1) {
                System.Data.DataRow dr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                EvnoLin.Platform.frmUpdateCategory frm = new frmUpdateCategory();
                frm.CustomerId = dr["CustomerId"].ToString();
                frm.ProductName = dr["ProductName"].ToString();
                frm.Category = dr["Category"].ToString();
                frm.StartPosition = FormStartPosition.CenterScreen;
                // The grid reloads only when the dialog returns OK; in either case the dialog is
                // disposed afterwards.
                if (frm.ShowDialog() == DialogResult.OK) {
                    EvnoLin.Common.Message.ShowMessage("更新成功!");
                    GetData();
                }
                frm.Dispose();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the search panel, including the product-name box whose text GetData sends with
        /// the query.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvnoLin.Platform.frmCustomerCategory));
            this.txtGoodsName = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "add.ico");
            this.imageList1.Images.SetKeyName(1, "adim.ico");
            this.imageList1.Images.SetKeyName(2, "app.ico");
            this.imageList1.Images.SetKeyName(3, "applications.ico");
            this.imageList1.Images.SetKeyName(4, "apply.ico");
            this.imageList1.Images.SetKeyName(5, "apps.ico");
            this.imageList1.Images.SetKeyName(6, "calendar.ico");
            this.imageList1.Images.SetKeyName(7, "cancel.ico");
            this.imageList1.Images.SetKeyName(8, "chart.ico");
            this.imageList1.Images.SetKeyName(9, "config.ico");
            this.imageList1.Images.SetKeyName(10, "copy.ico");
            this.imageList1.Images.SetKeyName(11, "cut.ico");
            this.imageList1.Images.SetKeyName(12, "data.ico");
            this.imageList1.Images.SetKeyName(13, "delete.ico");
            this.imageList1.Images.SetKeyName(14, "down.ico");
            this.imageList1.Images.SetKeyName(15, "export.ico");
            this.imageList1.Images.SetKeyName(16, "file_cabcel.ico");
            this.imageList1.Images.SetKeyName(17, "file_del.ico");
            this.imageList1.Images.SetKeyName(18, "file_find.ico");
            this.imageList1.Images.SetKeyName(19, "folder.ico");
            this.imageList1.Images.SetKeyName(20, "folder_find.ico");
            this.imageList1.Images.SetKeyName(21, "home.ico");
            this.imageList1.Images.SetKeyName(22, "import.ico");
            this.imageList1.Images.SetKeyName(23, "large icons.ico");
            this.imageList1.Images.SetKeyName(24, "mail.ico");
            this.imageList1.Images.SetKeyName(25, "money.ico");
            this.imageList1.Images.SetKeyName(26, "move.ico");
            this.imageList1.Images.SetKeyName(27, "new.ico");
            this.imageList1.Images.SetKeyName(28, "notepad.ico");
            this.imageList1.Images.SetKeyName(29, "open.ico");
            this.imageList1.Images.SetKeyName(30, "preferences.ico");
            this.imageList1.Images.SetKeyName(31, "print.ico");
            this.imageList1.Images.SetKeyName(32, "refresh.ico");
            this.imageList1.Images.SetKeyName(33, "rpt.ICO");
            this.imageList1.Images.SetKeyName(34, "save.ico");
            this.imageList1.Images.SetKeyName(35, "save_as2.ico");
            this.imageList1.Images.SetKeyName(36, "search.ico");
            this.imageList1.Images.SetKeyName(37, "shopping cart full.ico");
            this.imageList1.Images.SetKeyName(38, "Summary.ico");
            this.imageList1.Images.SetKeyName(39, "trash.ico");
            this.imageList1.Images.SetKeyName(40, "undo.ico");
            this.imageList1.Images.SetKeyName(41, "user.ico");
            this.imageList1.Images.SetKeyName(42, "users.ico");
            this.imageList1.Images.SetKeyName(43, "背景.gif");
            this.imageList1.Images.SetKeyName(44, "打开.ico");
            this.imageList1.Images.SetKeyName(45, "登录.gif");
            this.imageList1.Images.SetKeyName(46, "登录背景.gif");
            this.imageList1.Images.SetKeyName(47, "关闭.ico");
            this.imageList1.Images.SetKeyName(48, "edit.ico");
            this.imageList1.Images.SetKeyName(49, "flag.ico");
            // 
            // dockPanel1
            // 
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(885, 72);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.txtGoodsName);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Size = new System.Drawing.Size(879, 44);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 106);
            this.panelControl1.Size = new System.Drawing.Size(885, 337);
            // 
            // txtGoodsName
            //             
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(97, 13);
            this.txtGoodsName.MenuManager = this.barManager1;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsName.TabIndex = 44;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(31, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "商品名称：";
            // 
            // frmMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 443);
            this.Name = "frmCustomerCategory";
            this.Text = "frmMaterial";
            this.Load += new System.EventHandler(this.frmCustomerCategory_Load);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
