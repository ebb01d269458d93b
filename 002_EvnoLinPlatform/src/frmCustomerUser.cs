/*
 * Shows the logged-in customer's sub-accounts in a master grid, with each account's addresses in a
 * detail grid below it. On load, the base form's gridControl1 is moved into the upper split panel
 * and the address combo is refilled from the CustomerAddress query. GetData then loads a DataSet:
 * its first table feeds the master grid, and its second table feeds the detail grid through a row
 * filter on the focused CustomerUserId. Before editing or deleting, every address of the account
 * is checked with UsersRole.CheckEditRoleAndMain. LoginInfo holds the static session values that
 * these calls read.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Common;
using EvnoLin.Control.Form;
using Message = EvnoLin.Common.Message;

#endregion

namespace EvnoLin.Platform
{
    public class frmCustomerUser : BaseForm
    {
        private LabelControl labelControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private DataSet dsMain;
        #region Constructor, Destructor

        /// <summary>
        /// Releases the components container, which owns cmbAddress because the combo is
        /// constructed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel1 of the split container is left empty here and only receives gridControl1 at load.
        /// Horizontal is false, so the master grid sits above the detail grid. The combo's text
        /// editor is disabled, so only list items can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerUser));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(802, 71);
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Size = new System.Drawing.Size(796, 43);
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 105);
            this.panelControl1.Size = new System.Drawing.Size(802, 409);
            this.panelControl1.Controls.SetChildIndex(this.splitContainerControl1, 0);
            this.labelControl3.Location = new System.Drawing.Point(35, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "地址：";
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(798, 405);
            this.splitContainerControl1.SplitterPosition = 249;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(798, 150);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView4.Name = "gridView4";
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(77, 10);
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 514);
            this.Name = "frmCustomerUser";
            this.Text = "子账号管理";
            this.Load += new System.EventHandler(this.frmCustomerUser_Load);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCustomerUser()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            
        }

        /// <summary>
        /// The combo must be filled before GetData, because GetData passes the combo's text to the
        /// query.
        /// </summary>
        private void frmCustomerUser_Load(object sender, System.EventArgs e)
        {
            gridControl1.BringToFront();
            splitContainerControl1.Panel1.Controls.Add(gridControl1);
            APIService svc = new APIService();
            // The customer id has any single quote doubled so it stays inside the quoted literal.
            // A null id becomes an empty string.
            DataTable dt = svc.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            // The designer's items are discarded, and "全部" is re-added as the first entry ahead of
            // the returned addresses.
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            // With no address rows, SelectedIndex is not set and the combo keeps its current
            // value.
            if (dt.Rows.Count > 0)
                cmbAddress.SelectedIndex = 0;
            GetData();

            // Both handlers are attached once, after the first GetData. Later calls to GetData
            // reuse them without adding duplicates.
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
        }

        /// <summary>
        /// Also called directly from GetData with null arguments, which the handler never reads.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // The filter is set on the shared DefaultView of the second table. For example,
                // focusing a row whose CustomerUserId is U1 leaves only the rows with
                // CustomerUserId='U1' visible.
                dsMain.Tables[1].DefaultView.RowFilter = "CustomerUserId='" + dr["CustomerUserId"].ToString() + "'";
                gridControl2.DataSource = dsMain.Tables[1].DefaultView;
                string[] fieldCaptionArr1 = { "Id", "CustomerUserId", "食堂地址" };
                GridViewSet.SetColumnCaption(fieldCaptionArr1, gridView2);
                // Hiding both key columns leaves the address column as the only visible column.
                gridView2.Columns["Id"].Visible = false;
                gridView2.Columns["CustomerUserId"].Visible = false;
                gridView2.BestFitColumns();
            }
            else
            {
                // With no focused data row, for example an empty master grid, the detail grid is
                // cleared.
                gridControl2.DataSource = null;
            }
        }
                
        /// <summary>
        /// Reloads both tables for the current combo text and re-applies captions and the summary.
        /// It then refreshes the detail grid for whatever row is now focused.
        /// </summary>
        private void GetData()
        {
            APIService svc = new APIService();
            string CustomerId = LoginInfo.UserNo;
            dsMain = svc.CustomerUser_Query(CustomerId, cmbAddress.Text);
            // The master grid binds straight to the DataTable, so the modify and delete handlers
            // can cast DataSource back to DataTable.
            gridControl1.DataSource = dsMain.Tables[0];
            //主列表
            GridViewSet.DefaultAllowEdit(gridView1);
            string[] fieldCaptionArr = { "选择","CustomerUserId","客户编号", "客户名称", "手机号", "姓名", "启用","备注"};
            GridViewSet.SetColumnCaption(fieldCaptionArr, gridView1);
            GridViewSet.gridView_SummaryItem(gridView1);
            gridView1.Columns["CustomerUserId"].Visible = false;
            // Without this call, the detail grid would keep showing the previous DataSet's view
            // after a reload.
            gridView1_FocusedRowChanged(null, null);
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Reloads the lists only when the dialog returns OK. The dialog is disposed explicitly,
        /// because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        public override void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCustomerUserEdit f = new frmCustomerUserEdit();
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            f.Text = "新增食堂账号";
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                GetData();
            }
            f.Dispose();
        }

        
        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Committing the pending cell edit and the current row pushes a just-ticked check box
            // into the DataTable. Without this, Select would miss that tick.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] rows = dt.Select("选择=1");
            // Exactly one ticked row is required. Zero ticks or two or more ticks both show the
            // message.
            if (rows.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }

            bool IsCanEdit = true;
            // Reads the addresses of the ticked row. An empty list passes.
            DataRow[] addrs = dsMain.Tables[1].Select("CustomerUserId='" + rows[0]["CustomerUserId"].ToString() + "'");
            for (int i = 0; i < addrs.Length; i++)
            {
                DataRow dr = addrs[i];
                // One address without permission is enough to refuse. The loop stops at the first
                // such address.
                if (!UsersRole.CheckEditRoleAndMain(dr["Address"].ToString()))
                {
                    IsCanEdit = false;
                    break;
                }
            }

            if (IsCanEdit)
            {
                frmCustomerUserEdit f = new frmCustomerUserEdit();
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

                f.Text = "编辑食堂账号";
                f.CustomerUserId = rows[0]["CustomerUserId"].ToString();
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GetData();
                }
                f.Dispose();
            }
            else
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
            }
        }

        /// <summary>
        /// Each ticked row is processed on its own: rows that pass the address check are deleted
        /// and logged, and denied rows only show a message. The success message and reload follow
        /// the whole loop.
        /// </summary>
        public override void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] rows = dt.Select("选择=1");
            if (rows.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }

            // Answering No leaves every ticked row untouched.
            if (Message.ShowComfirm("是否删除选中记录?") == DialogResult.No)
                return;
            foreach (DataRow dr in rows)
            {
                bool IsCanEdit = true;
                // Each ticked row is judged by its own addresses.
                DataRow[] addrs = dsMain.Tables[1].Select("CustomerUserId='" + dr["CustomerUserId"].ToString() + "'");
                for (int i = 0; i < addrs.Length; i++)
                {
                    DataRow dr2 = addrs[i];
                    if (!UsersRole.CheckEditRoleAndMain(dr2["Address"].ToString()))
                    {
                        IsCanEdit = false;
                        break;
                    }
                }
                if (IsCanEdit)
                {
                    APIService svc = new APIService();
                    svc.CustomerUser_Delete(dr["CustomerUserId"].ToString());

                    #region 保存系统日志
                    DataTable dtSysLog = svc.GetEmptyTable("SysLog");
                    DataRow drSysLog = dtSysLog.NewRow();
                    drSysLog["CustomerId"] = LoginInfo.UserNo;
                    // The log time comes from the service's GetDateTime.
                    drSysLog["CreateTime"] = svc.GetDateTime();
                    // A main account logs its own UserNo. Any other login logs its AddressUserNo.
                    drSysLog["UserNo"] = (LoginInfo.IsMain) ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                    drSysLog["UserName"] = LoginInfo.UserName;
                    drSysLog["ModuleName"] = "子账号管理";
                    drSysLog["Operation"] = "删除";
                    // The remark records the deleted row's AddressUserNo column.
                    drSysLog["Remark"] = "删除用户：" + dr["AddressUserNo"].ToString();
                    dtSysLog.Rows.Add(drSysLog);
                    svc.SysLog_Add(dtSysLog);
                    #endregion
                }
                else
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                }
            }

            Message.ShowMessage("操作成功!");

            GetData();
        }

        /// <summary>
        /// Needs at least one row and a focused data row. Otherwise the double-click does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow dataRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                bool IsCanEdit = true;
                // Permission is judged from the detail grid's rows. Because of the filter set in
                // gridView1_FocusedRowChanged, those rows are the focused account's addresses.
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    DataRow dr = gridView2.GetDataRow(i);
                    if (!UsersRole.CheckEditRoleAndMain(dr["Address"].ToString()))
                    {
                        IsCanEdit = false;
                        break;
                    }
                }

                if (IsCanEdit)
                {
                    frmCustomerUserEdit f = new frmCustomerUserEdit();
                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

                    f.Text = "编辑食堂账号";
                    f.CustomerUserId = dataRow["CustomerUserId"].ToString();
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        GetData();
                    }
                    f.Dispose();
                }
                else
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                }                
            }
        }
    }

    /// <summary>
    /// Static session values shared by every form in the process. Strings and tables stay null and
    /// flags stay false until something assigns them.
    /// </summary>
    public class LoginInfo
    {
        private static string _UserNo;

        /// <summary>
        /// Used as the CustomerId in the address and sub-account queries and in the delete log.
        /// </summary>
        public static string UserNo
        {
            get { return LoginInfo._UserNo; }
            set { LoginInfo._UserNo = value; }
        }
        private static string _UserName;

        public static string UserName
        {
            get { return LoginInfo._UserName; }
            set { LoginInfo._UserName = value; }
        }
        private static string _Password;

        public static string Password
        {
            get { return LoginInfo._Password; }
            set { LoginInfo._Password = value; }
        }
        private static DataTable _dtUserRole;

        public static DataTable dtUserRole
        {
            get { return LoginInfo._dtUserRole; }
            set { LoginInfo._dtUserRole = value; }
        }
        private static List<string> _AddrList;

        public static List<string> AddrList
        {
            get { return LoginInfo._AddrList; }
            set { LoginInfo._AddrList = value; }
        }

        private static string _AddressUserNo;

        /// <summary>
        /// Written to the delete log's UserNo when IsMain is false.
        /// </summary>
        public static string AddressUserNo
        {
            get { return LoginInfo._AddressUserNo; }
            set { LoginInfo._AddressUserNo = value; }
        }

        private static bool _IsMain;

        /// <summary>
        /// Chooses between UserNo and AddressUserNo for the delete log's UserNo.
        /// </summary>
        public static bool IsMain
        {
            get { return LoginInfo._IsMain; }
            set { LoginInfo._IsMain = value; }
        }
        private static bool _IsAdmin;

        public static bool IsAdmin
        {
            get { return LoginInfo._IsAdmin; }
            set { LoginInfo._IsAdmin = value; }
        }

    }

}
