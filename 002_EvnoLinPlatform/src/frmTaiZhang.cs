/*
 * Lists a per-product ledger (opening and closing quantities and amounts) for the logged-in user
 * and lets them open or print a detail form per product. The Load handler fills the address list
 * and default dates. Search runs GetData, which fetches the table into the grid and records the
 * criteria used. Double-click opens one detail form, and Print opens one per ticked row. The
 * Query* fields hold the criteria of the last search, so detail forms match the grid's data even
 * if the filter controls have been edited since.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvnoLin.Common;
using EvnoLin.Control.Form;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 食堂管理，台账
    /// </summary>
    public class frmTaiZhang : BaseForm
    {
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private EvnoLin.Control.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.DateEdit EDate;
        private EvnoLin.Control.DateEdit BDate;
        /// <summary>
        /// Written only by GetData, so these stay empty until the first search.
        /// </summary>
        private string QueryBDate = "";
        private string QueryEDate = "";
        private string QueryCustomerAddress = "";
        private System.ComponentModel.IContainer components = null;
        public frmTaiZhang()
        {
            InitializeComponent();
            this.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as when no row is focused, are skipped.
            if (this.gridView1.FocusedRowHandle > -1)
            {
                System.Data.DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);

                frmTaiZhangDetail Form = new frmTaiZhangDetail();
                Form.ProductName = row["ProductName"].ToString();
                Form.CustomerAddress = this.QueryCustomerAddress;
                Form.BDate = this.QueryBDate;
                Form.EDate = this.QueryEDate;
                Form.Quantity = DataConverter.ToDecimal(row["BQuantity"]);
                Form.Amount = DataConverter.ToDecimal(row["BAmount"]);
                // Hands over the grid's own table by reference, not a copy.
                Form.MainDT = (DataTable) this.gridControl1.DataSource;

                Form.StartPosition = FormStartPosition.CenterParent;
                Form.Text = "台账打印";
                // Modeless, so several detail forms can be open at once.
                Form.Show();
            }
        }

        private void frmTaiZhang_Load(object sender, EventArgs e)
        {
            this.btnAddNew.Visibility = BarItemVisibility.Never;
            this.btnDelete.Visibility = BarItemVisibility.Never;
            this.btnModify.Visibility = BarItemVisibility.Never;
            this.btnExport.Visibility = BarItemVisibility.Never;
            this.btnPrint.Visibility = BarItemVisibility.Always;

            APIService api = new APIService();
            // Apostrophes in the user number are doubled before it is spliced into the quoted
            // filter text, and a null user number becomes an empty string.
            DataTable dt = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            // Removes the designer's preset items so only the user's own addresses remain.
            this.cmbAddress.Properties.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                this.cmbAddress.Properties.Items.Add(row["Address"].ToString());
            }
            UsersRole.SetDefault(dt, this.cmbAddress);

            this.BDate.DateTime = Convert.ToDateTime("2019-02-01");
            this.EDate.DateTime = System.DateTime.Now;
        }

        private void GetData()
        {
            APIService api = new APIService();
            // The dates are passed as the editors' text, which their display format renders as
            // yyyy-MM-dd.
            DataTable dt = api.GetTaiZhang(LoginInfo.UserNo,this.cmbAddress.Text,this.BDate.Text,this.EDate.Text,this.txtGoodsName.Text);
            // Saved only after the call returns, so a call that throws leaves the previous
            // criteria in place.
            this.QueryBDate = this.BDate.Text;
            this.QueryEDate = this.EDate.Text;
            this.QueryCustomerAddress = this.cmbAddress.Text;
            
            this.gridControl1.DataSource = dt;
            // The first caption belongs to the tick column that Print filters on by its name.
            string[] colNames = { "选择", "商品名称", "期初数量", "期初金额", "期末数量", "期末金额" };
            GridViewSet.SetColumnCaption(colNames, gridView1);
            GridViewSet.DefaultAllowEdit(this.gridView1);
            GridViewSet.gridView_SummaryItem(this.gridView1);
        }


        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.GetData();
        }

        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits a pending check-box edit into the DataTable so the Select below sees the
            // latest tick.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)this.gridControl1.DataSource;
            // Before any search there is no table, so nothing is ticked.
            DataRow[] rows = dt == null ? new DataRow[0] : dt.Select("选择=1");
            if (rows.Length == 0)
            {
                EvnoLin.Common.Message.ShowMessage("请勾选记录进行操作!");
                return;
            }
            frmTaiZhangDetail Form;
            
            foreach (DataRow row in rows)
            {
                // Each ticked row gets a fresh form, because every form is disposed after its
                // dialog closes.
                Form = new frmTaiZhangDetail();
                Form.ProductName = row["ProductName"].ToString();
                Form.CustomerAddress = this.QueryCustomerAddress;
                Form.BDate = this.QueryBDate;
                Form.EDate = this.QueryEDate;
                Form.Quantity = DataConverter.ToDecimal(row["BQuantity"]);
                Form.Amount = DataConverter.ToDecimal(row["BAmount"]);
                Form.MainDT = (DataTable)this.gridControl1.DataSource;

                Form.StartPosition = FormStartPosition.CenterParent;
                Form.Text = "台账打印";
                Form.IsAutoPrint = true;
                // Any result other than OK stops the loop. For example, with three rows ticked,
                // cancelling the second means the third is never shown.
                if (Form.ShowDialog() == DialogResult.OK)
                {
                    Form.Dispose();
                }
                else
                {
                    Form.Dispose();
                    break;
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo's four designer items and its preset value are overridden by frmTaiZhang_Load,
        /// which clears the list and applies the user's addresses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaiZhang));
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsName = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.EDate = new EvnoLin.Control.DateEdit(this.components);
            this.BDate = new EvnoLin.Control.DateEdit(this.components);
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(893, 81);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.txtGoodsName);
            this.dockPanel1_Container.Controls.Add(this.EDate);
            this.dockPanel1_Container.Controls.Add(this.BDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Size = new System.Drawing.Size(887, 53);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 115);
            this.panelControl1.Size = new System.Drawing.Size(893, 328);
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(54, 19);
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
            this.cmbAddress.TabIndex = 42;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "地址：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(205, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "商品名称：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(271, 19);
            this.txtGoodsName.MenuManager = this.barManager1;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsName.TabIndex = 40;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(634, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 40;
            this.labelControl5.Text = "结束日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(420, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "开始日期：";
            // 
            // EDate
            // 
            this.EDate.EditValue = null;
            this.EDate.EnterMoveNextControl = true;
            this.EDate.Location = new System.Drawing.Point(700, 19);
            this.EDate.MenuManager = this.barManager1;
            this.EDate.Name = "EDate";
            this.EDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.EDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.EDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.EDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EDate.Size = new System.Drawing.Size(120, 21);
            this.EDate.TabIndex = 38;
            // 
            // BDate
            // 
            this.BDate.EditValue = null;
            this.BDate.EnterMoveNextControl = true;
            this.BDate.Location = new System.Drawing.Point(486, 19);
            this.BDate.MenuManager = this.barManager1;
            this.BDate.Name = "BDate";
            this.BDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.BDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.BDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BDate.Size = new System.Drawing.Size(120, 21);
            this.BDate.TabIndex = 37;
            // 
            // frmTaiZhang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 443);
            this.Name = "frmTaiZhang";
            this.Text = "frmTaiZhang";
            this.Load += new System.EventHandler(this.frmTaiZhang_Load);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
