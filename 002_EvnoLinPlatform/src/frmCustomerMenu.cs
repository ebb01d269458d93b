/*
 * Shows a customer's menus in a master grid and the material lines of the focused menu in a detail
 * grid below it, with forms to add, edit, copy and delete menus. On load it restricts the toolbar
 * buttons by role, fills the address list for the logged-in customer, asks the service to update
 * prices and runs the first query. GetData loads a two-table DataSet: table 0 feeds the master
 * grid, and table 1 is filtered by the focused menu's Id to feed the detail grid. Add, edit and
 * copy all open frmCustomerMenuEdit modally and reload only when it returns OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using EvnoLin.Common;
using EvnoLin.Control;
using EvnoLin.Control.Form;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    public class frmCustomerMenu : BaseForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.TextEdit txtMenuName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        /// <summary>
        /// Replaced on every GetData call; table 0 holds menus and table 1 holds material lines
        /// keyed by MenuId, so the detail filter must be reapplied after each reload.
        /// </summary>
        private System.Data.DataSet dsMain;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that places the filter controls on the base form's dockPanel1 and the
        /// split container on panelControl1, and wires Enter on the name box, address changes and
        /// Load; the address items set here are replaced at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerMenu));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMenuName = new EvnoLin.Control.TextEdit(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(1114, 75);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtMenuName);
            this.dockPanel1_Container.Size = new System.Drawing.Size(1108, 47);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 109);
            this.panelControl1.Size = new System.Drawing.Size(1114, 405);
            this.panelControl1.Controls.SetChildIndex(this.splitContainerControl1, 0);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(264, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "地址：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "菜品名称：";
            // 
            // txtMenuName
            // 
            this.txtMenuName.EnterMoveNextControl = true;
            this.txtMenuName.Location = new System.Drawing.Point(92, 9);
            this.txtMenuName.MenuManager = this.barManager1;
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.Size = new System.Drawing.Size(120, 21);
            this.txtMenuName.TabIndex = 0;
            this.txtMenuName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuName_KeyDown);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1110, 401);
            this.splitContainerControl1.SplitterPosition = 268;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1110, 127);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(306, 9);
            this.cmbAddress.MenuManager = this.barManager1;
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAddress.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAddress.Size = new System.Drawing.Size(120, 21);
            this.cmbAddress.TabIndex = 11;
            this.cmbAddress.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // frmCustomerMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 514);
            this.KeyPreview = true;
            this.Name = "CustomerMenu";
            this.Text = "学校食谱管理";
            this.Load += new System.EventHandler(this.frmCustomerMenu_Load);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region "构造函数"

        public frmCustomerMenu()
        {
            InitializeComponent();
        }

        #endregion

        #region "BaseForm中的事件"

        /// <summary>
        /// Moves the base form's master grid into the top split panel so it sits above the detail
        /// grid, then shows the print button and turns it into a copy command while hiding export.
        /// </summary>
        private void frmCustomerMenu_Load(object sender, EventArgs e)
        {
            gridControl1.BringToFront();
            splitContainerControl1.Panel1.Controls.Add(gridControl1);

            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            btnPrint.ImageIndex = 5;
            btnPrint.Caption = "复制";

            List<BarButtonItem> btns = new List<BarButtonItem>();
            btns.Add(btnAddNew);
            btns.Add(btnDelete);
            btns.Add(btnModify);

            // Only add, delete and modify are role-checked; search and the copy button are not in
            // this list.
            UsersRole.SetButtonRole(btns);

            APIService sv = new APIService();
            DataTable dt = sv.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + LoginInfo.UserNo + "'");

            // Replaces the designer's fixed items with the fixed first option followed by this
            // customer's addresses.
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow row in dt.Rows)
                cmbAddress.Properties.Items.Add(row["Address"].ToString());

            // Runs before the price update and the first query, both of which read
            // cmbAddress.Text; if it changes the edit value, EditValueChanged also triggers
            // GetData.
            UsersRole.SetDefault(dt, cmbAddress);

            sv.RptMaterial_UpdatePrice(LoginInfo.UserNo, cmbAddress.Text, "");

            GetData();

            // Attached after the first GetData; that call already fills the details by invoking
            // the focus handler directly.
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
        }

        /// <summary>
        /// Filters the detail table's view to rows whose MenuId equals the focused menu's Id,
        /// sorted by Id, e.g. a focused Id of 12 gives RowFilter MenuId='12'. A handle of -1 or
        /// below means no data row, so the detail grid is emptied.
        /// </summary>
        void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                dsMain.Tables[1].DefaultView.RowFilter = "MenuId='" + row["Id"].ToString() + "'";
                dsMain.Tables[1].DefaultView.Sort = "Id";

                gridControl2.DataSource = dsMain.Tables[1].DefaultView;

                // Captions are applied in column order, so this array must match the order of
                // table 1's columns; Id and MenuId are then hidden.
                String[] sColumnCompareColumn = { "Id", "MenuId", "材料类别", "编号", "材料名称", "单位", "用量", "价格", "金额" };
                GridViewSet.SetColumnCaption(sColumnCompareColumn, gridView2);
                gridView2.Columns["Id"].Visible = false;
                gridView2.Columns["MenuId"].Visible = false;
                
                GridViewSet.gridView_SummaryItem(gridView2);
                gridView2.BestFitColumns();
            }
            else
            {
                gridControl2.DataSource = null;
            }
        }

        /// <summary>
        /// 菜谱数据
        /// </summary>
        private void GetData()
        {
            // Queries by the typed menu name, the logged-in user number and the selected address
            // text, then binds the menus to the master grid.
            APIService sv = new APIService();             

            String userno=LoginInfo.UserNo;
            dsMain = sv.CustomerMenu_Query(txtMenuName.Text, userno, cmbAddress.Text);

            gridControl1.DataSource = dsMain.Tables[0];

            GridViewSet.DefaultAllowEdit(gridView1);
            // The first caption marks the check column that the modify, delete and copy handlers
            // select on with 选择=1.
            string[] sColumnCompareColumn = { "选择", "Id", "客户编号", "客户名称", "食堂地址", "菜品名称", "金额" };
            GridViewSet.SetColumnCaption(sColumnCompareColumn, gridView1);

            gridView1.Columns["Id"].Visible = false;

            gridView1.BestFitColumns();

            // Both arguments are ignored by the handler, so passing null just resynchronises the
            // detail grid with the newly loaded menus.
            gridView1_FocusedRowChanged(null, null); 
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// ShowDialog does not dispose the form on close, so it is disposed explicitly; the list
        /// reloads only when the dialog returns OK.
        /// </summary>
        public override void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCustomerMenuEdit frm = new frmCustomerMenuEdit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = "新增菜谱信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
            frm.Dispose();
        }

        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a pending checkbox edit into the DataTable first; without it a box ticked
            // just before clicking would not be found by Select.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;

            // Exactly one checked row is required; none or several shows the same prompt.
            DataRow[] selectedRows = dt.Select("选择=1");
            if (selectedRows.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }

            // Permission is checked against the menu's canteen address before the edit form opens.
            if(UsersRole.CheckEditRole(selectedRows[0]["CustomerAddress"].ToString()))
            {
                frmCustomerMenuEdit frm = new frmCustomerMenuEdit();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Text = "菜谱信息编辑";

                frm.Id = selectedRows[0]["Id"].ToString();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetData();
                }
                frm.Dispose();
            }
            else
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
                return;
            }
        }

        /// <summary>
        /// Accepts any number of checked rows and asks for confirmation once. Rows the user may not
        /// edit are reported and skipped; each other row is deleted separately and followed by its
        /// own log entry. The success message and reload run however many rows were skipped.
        /// </summary>
        public override void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;

            DataRow[] selectedRows = dt.Select("选择=1");

            if (selectedRows.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
            }
            else
            {
                if (Message.ShowComfirm("是否删除选中记录?") == DialogResult.No) return;

                foreach (DataRow tmp in selectedRows)
                {
                    if (!UsersRole.CheckEditRole(tmp["CustomerAddress"].ToString()))
                    {
                        Message.ShowMessage("菜品" + tmp["MenuName"].ToString() + "没有对应食堂的编辑权限!");
                        continue;
                    }

                    APIService sv = new APIService();

                    sv.CustomerMenu_Delete(tmp["Id"].ToString());

                    // The log row uses the SysLog schema and the service's time; UserNo is the
                    // main user's number when IsMain is set, otherwise the address user's number.
                    DataTable dtLog = sv.GetEmptyTable("SysLog");
                    DataRow r = dtLog.NewRow();
                    r["CustomerId"] = LoginInfo.UserNo;
                    r["CreateTime"] = sv.GetDateTime();
                    r["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                    r["UserName"] = LoginInfo.UserName;
                    r["ModuleName"] = "菜谱管理";
                    r["Operation"] = "删除";
                    r["Remark"] = "删除菜品名称：" + tmp["MenuName"].ToString();
                    dtLog.Rows.Add(r);
                    sv.SysLog_Add(dtLog);
                }

                Message.ShowMessage("操作成功!");
                GetData();
            }
        }

        /// <summary>
        /// Edits the focused row directly, without needing the check column, after the same address
        /// permission check as modify.
        /// </summary>
        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow tmp = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                if (UsersRole.CheckEditRole(tmp["CustomerAddress"].ToString()))
                {
                    frmCustomerMenuEdit frm = new frmCustomerMenuEdit();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Text = "菜谱信息编辑";

                    frm.Id = tmp["Id"].ToString();

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        GetData();
                    }
                    frm.Dispose();
                }
                else
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                    return;
                }
            }
        }

        /// <summary>
        /// Enter in the name box reruns the query with the current filters.
        /// </summary>
        void txtMenuName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GetData();
            }
        }

        /// <summary>
        /// Any address change reloads the menus for that address.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            GetData();
        }
        #endregion

        /// <summary>
        /// Reused as a copy command: with exactly one checked, permitted row, it fetches that
        /// menu's full data by Id and hands it to the edit form as CopyData instead of setting Id.
        /// </summary>
        public override void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;

            DataRow[] selectedRows = dt.Select("选择=1");
            if (selectedRows.Length != 1)
            {
                Message.ShowMessage("请勾选需要复制的记录!");
                return;
            }

            if(UsersRole.CheckEditRole(selectedRows[0]["CustomerAddress"].ToString()))
            {
                APIService server = new APIService();
                DataSet ds = server.CustomerMenu_QueryById(selectedRows[0]["Id"].ToString());

                frmCustomerMenuEdit frm = new frmCustomerMenuEdit();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Text = "菜谱信息编辑";

                frm.CopyData = ds;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetData();
                }
                frm.Dispose();
            }
            else
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
                return;
            }
        }
    }
}
