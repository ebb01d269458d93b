/*
 * Lists purchase receipts for the logged-in customer and lets the user confirm stock-in, delete,
 * change purchase ids, export, request reconciliation and print them. Every filter editor leads to
 * GetData, which reloads dsMain from APIService. Table 0 feeds the upper grid, and table 1 holds
 * the item lines that the lower grid shows for the focused receipt. Bulk actions work on rows
 * whose 选择 column is ticked, and most of them check each row's CustomerAddress with UsersRole
 * before calling the service and writing a SysLog row. Printing runs from btnPrint_ItemClick
 * through SpiltPrint into Print, splitting item lines into fixed-size pages of a chosen .repx
 * template; the template-design buttons appear only after Ctrl+S.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using EvnoLin.Common;
using EvnoLin.ExcelHelper;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// Builds on BaseForm, whose bar1, barManager1, gridControl1/gridView1, dock panel and standard
    /// buttons this form uses and overrides without declaring them.
    /// </summary>
    public class frmReceipt : EvnoLin.Control.Form.BaseForm
    {
        /// <summary>
        /// This button and btnCheck, btnModifyPrintId, btnDuiZhang, btnPrintDesign2 and
        /// btnPrintDesign3 are created and wired in the constructor, after InitializeComponent, not
        /// by the designer code.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPrintDesign1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.DateEdit EDate;
        private EvnoLin.Control.DateEdit BDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.TextEdit txtReceiptId;
        private EvnoLin.Control.ComboBoxEdit cmbPaymentName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private EvnoLin.Control.ComboBoxEdit cmbIsPrint;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        //本页数据源
        private DataSet dsMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private EvnoLin.Control.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraBars.BarButtonItem btnCheck;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit SelSupply;
        private DevExpress.XtraBars.BarButtonItem btnModifyPrintId;
        private DevExpress.XtraBars.BarButtonItem btnDuiZhang;
        private DevExpress.XtraBars.BarButtonItem btnPrintDesign2;
        private DevExpress.XtraBars.BarButtonItem btnPrintDesign3;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gate for GetData. It stays false until frmReceipt_Load has applied its default dates and
        /// address, so the EditValueChanged events raised while those defaults are set return at
        /// once instead of each starting a query.
        /// </summary>
        private bool bquery = false;

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel and the two grids. Every filter editor's EditValueChanged goes
        /// to the shared EditValueChanged handler. Each EditValue default is assigned before that
        /// handler is attached, so the defaults set here raise no query. cmbStatus starts at the
        /// unconfirmed choice, so the first load lists only unconfirmed receipts. The items set
        /// here for cmbAddress are cleared and refilled in frmReceipt_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceipt));
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.EDate = new EvnoLin.Control.DateEdit(this.components);
            this.BDate = new EvnoLin.Control.DateEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiptId = new EvnoLin.Control.TextEdit(this.components);
            this.cmbPaymentName = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbIsPrint = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.cmbStatus = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.SelSupply = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelSupply.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(1114, 92);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl9);
            this.dockPanel1_Container.Controls.Add(this.SelSupply);
            this.dockPanel1_Container.Controls.Add(this.cmbStatus);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.cmbIsPrint);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.cmbPaymentName);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.EDate);
            this.dockPanel1_Container.Controls.Add(this.BDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtReceiptId);
            this.dockPanel1_Container.Size = new System.Drawing.Size(1108, 64);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 126);
            this.panelControl1.Size = new System.Drawing.Size(1114, 388);
            this.panelControl1.Controls.SetChildIndex(this.splitContainerControl1, 0);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(464, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "付款方式：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(240, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "结束日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "开始日期：";
            // 
            // EDate
            // 
            this.EDate.EditValue = null;
            this.EDate.EnterMoveNextControl = true;
            this.EDate.Location = new System.Drawing.Point(306, 36);
            this.EDate.MenuManager = this.barManager1;
            this.EDate.Name = "EDate";
            this.EDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EDate.Size = new System.Drawing.Size(120, 21);
            this.EDate.TabIndex = 4;
            this.EDate.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // BDate
            // 
            this.BDate.EditValue = null;
            this.BDate.EnterMoveNextControl = true;
            this.BDate.Location = new System.Drawing.Point(92, 36);
            this.BDate.MenuManager = this.barManager1;
            this.BDate.Name = "BDate";
            this.BDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.BDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.BDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BDate.Size = new System.Drawing.Size(120, 21);
            this.BDate.TabIndex = 3;
            this.BDate.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(488, 12);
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
            this.labelControl1.Text = "采购单号：";
            // 
            // txtReceiptId
            // 
            this.txtReceiptId.EnterMoveNextControl = true;
            this.txtReceiptId.Location = new System.Drawing.Point(92, 9);
            this.txtReceiptId.MenuManager = this.barManager1;
            this.txtReceiptId.Name = "txtReceiptId";
            this.txtReceiptId.Size = new System.Drawing.Size(120, 21);
            this.txtReceiptId.TabIndex = 0;
            this.txtReceiptId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReceiptId_KeyDown);
            // 
            // cmbPaymentName
            // 
            this.cmbPaymentName.EditValue = "全部";
            this.cmbPaymentName.Location = new System.Drawing.Point(530, 36);
            this.cmbPaymentName.MenuManager = this.barManager1;
            this.cmbPaymentName.Name = "cmbPaymentName";
            this.cmbPaymentName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaymentName.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbPaymentName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPaymentName.Size = new System.Drawing.Size(120, 21);
            this.cmbPaymentName.TabIndex = 5;
            this.cmbPaymentName.EditValueChanged += new System.EventHandler(this.EditValueChanged);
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1110, 384);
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
            this.gridControl2.Size = new System.Drawing.Size(1110, 110);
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
            // cmbIsPrint
            // 
            this.cmbIsPrint.EditValue = "全部";
            this.cmbIsPrint.Location = new System.Drawing.Point(738, 36);
            this.cmbIsPrint.MenuManager = this.barManager1;
            this.cmbIsPrint.Name = "cmbIsPrint";
            this.cmbIsPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIsPrint.Properties.Items.AddRange(new object[] {
            "全部",
            "未打印",
            "已打印"});
            this.cmbIsPrint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIsPrint.Size = new System.Drawing.Size(120, 21);
            this.cmbIsPrint.TabIndex = 39;
            this.cmbIsPrint.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(696, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "打印：";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(530, 9);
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
            // cmbStatus
            // 
            this.cmbStatus.EditValue = "未确认";
            this.cmbStatus.Location = new System.Drawing.Point(738, 9);
            this.cmbStatus.MenuManager = this.barManager1;
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "全部",
            "未确认",
            "已确认"});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(120, 21);
            this.cmbStatus.TabIndex = 39;
            this.cmbStatus.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(696, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 40;
            this.labelControl8.Text = "确认：";
            // 
            // SelSupply
            // 
            this.SelSupply.Location = new System.Drawing.Point(306, 9);
            this.SelSupply.Name = "SelSupply";
            this.SelSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelSupply.Size = new System.Drawing.Size(120, 21);
            this.SelSupply.TabIndex = 41;
            this.SelSupply.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelSupply_ButtonClick);
            this.SelSupply.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(252, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 39;
            this.labelControl9.Text = "供应商：";
            // 
            // frmReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 514);
            this.KeyPreview = true;
            this.Name = "frmReceipt";
            this.Text = "学校采购单";
            this.Load += new System.EventHandler(this.frmReceipt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceipt_KeyDown);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelSupply.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Adds six bar buttons at run time and passes five buttons to UsersRole.SetButtonRole. The
        /// order of the Insert calls matters, because each insert into bar1.LinksPersistInfo shifts
        /// the links already at or after that index. For example, btnCheck goes in at 8, moves to 9
        /// when btnPrintDesign3 is inserted at 7, and moves to 10 when btnPrintDesign2 is inserted
        /// at 8.
        /// </summary>
        public frmReceipt()
        {
            InitializeComponent();

            //定点设置
            btnPrintDesign1 = new DevExpress.XtraBars.BarButtonItem();
            // Takes the base print button's image index, so the design buttons share its icon.
            btnPrintDesign1.ImageIndex = btnPrint.ImageIndex;
            btnPrintDesign1.Caption = "定点设置";
            this.barManager1.Items.Add(this.btnPrintDesign1);
            BarLinkUserDefines barLinkUserDefines1 = BarLinkUserDefines.PaintStyle;
            this.bar1.LinksPersistInfo.Insert(5, new LinkPersistInfo(barLinkUserDefines1, this.btnPrintDesign1, BarItemPaintStyle.CaptionGlyph));
            this.btnPrintDesign1.ItemClick += btnPrintDesign1_ItemClick;

            //入库确认
            btnCheck = new DevExpress.XtraBars.BarButtonItem();
            btnCheck.ImageIndex = 35;
            btnCheck.Caption = "入库确认";
            this.barManager1.Items.Add(this.btnCheck);

            BarLinkUserDefines barLinkUserDefines2 = BarLinkUserDefines.PaintStyle;
            this.bar1.LinksPersistInfo.Insert(8, new LinkPersistInfo(barLinkUserDefines2, this.btnCheck, BarItemPaintStyle.CaptionGlyph));
            this.btnCheck.ItemClick += btnCheck_ItemClick;

            //修改单号
            btnModifyPrintId = new DevExpress.XtraBars.BarButtonItem();
            btnModifyPrintId.ImageIndex = this.btnModify.ImageIndex;
            btnModifyPrintId.Caption = "修改单号";
            this.barManager1.Items.Add(this.btnModifyPrintId);
            BarLinkUserDefines barLinkUserDefines3 = BarLinkUserDefines.PaintStyle;
            this.bar1.LinksPersistInfo.Insert(9, new LinkPersistInfo(barLinkUserDefines3, this.btnModifyPrintId, BarItemPaintStyle.CaptionGlyph));
            this.btnModifyPrintId.ItemClick += btnModifyPrintId_ItemClick;

            //发起对账
            btnDuiZhang = new DevExpress.XtraBars.BarButtonItem();
            btnDuiZhang.ImageIndex = this.btnModify.ImageIndex;
            btnDuiZhang.Caption = "发起对账";
            this.barManager1.Items.Add(this.btnDuiZhang);
            BarLinkUserDefines barLinkUserDefines4 = BarLinkUserDefines.PaintStyle;
            this.bar1.LinksPersistInfo.Insert(10, new LinkPersistInfo(barLinkUserDefines4, this.btnDuiZhang, BarItemPaintStyle.CaptionGlyph));
            this.btnDuiZhang.ItemClick += btnDuiZhang_ItemClick;

            //定点设置1
            btnPrintDesign3 = new DevExpress.XtraBars.BarButtonItem();
            btnPrintDesign3.ImageIndex = btnPrint.ImageIndex;
            btnPrintDesign3.Caption = "定点设置1";
            this.barManager1.Items.Add(this.btnPrintDesign3);
            this.bar1.LinksPersistInfo.Insert(7, new LinkPersistInfo(barLinkUserDefines1, this.btnPrintDesign3, BarItemPaintStyle.CaptionGlyph));
            this.btnPrintDesign3.ItemClick += new ItemClickEventHandler(this.btnPrintDesign3_ItemClick);

            //非定点设置1
            btnPrintDesign2 = new DevExpress.XtraBars.BarButtonItem();
            btnPrintDesign2.ImageIndex = btnPrint.ImageIndex;
            btnPrintDesign2.Caption = "非定点设置1";
            this.barManager1.Items.Add(this.btnPrintDesign2);
            this.bar1.LinksPersistInfo.Insert(8, new LinkPersistInfo(barLinkUserDefines1, this.btnPrintDesign2, BarItemPaintStyle.CaptionGlyph));
            this.btnPrintDesign2.ItemClick += new ItemClickEventHandler(this.btnPrintDesign2_ItemClick);

            //权限控制
            var barList = new List<BarButtonItem>();
            barList.Add(btnAddNew);
            barList.Add(btnDelete);
            barList.Add(btnModify);
            barList.Add(btnCheck);
            barList.Add(btnPrint);
            // Only these five buttons go through the role call. Of the buttons added above, only
            // btnCheck is in the list.
            UsersRole.SetButtonRole(barList);
        }
        #region 定点设置1
        /// <summary>
        /// Opens the report designer on Receipt3.repx in the startup folder. SpiltPrint uses that
        /// template for 定点采购 receipts whose purchase id starts with N. The data source gives the
        /// designer a field list: the detail table returned for id "-1", plus the header and print
        /// columns that SpiltPrint and Print add.
        /// </summary>
        private void btnPrintDesign3_ItemClick(object sender, ItemClickEventArgs e)
        {

            string strPath = System.Windows.Forms.Application.StartupPath;

            string strFileName = strPath + "\\Receipt3.repx";
            //模块是否存在
            if (!System.IO.File.Exists(strFileName))
            {
                // Without the template there is nothing to design, so the handler stops after
                // showing the full path it expected.
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", strFileName));
                return;
            }

            XtraReport Report = XtraReport.FromFile(strFileName, true);
            APIService api = new APIService();
            // Copy() leaves the service DataSet's own table untouched while columns are added to
            // the copy.
            DataSet dsData = api.Receipt_QueryByPurchaseId("-1");
            DataTable dtTemp = dsData.Tables[1].Copy();
            dtTemp.Columns.Add("PurchaseId", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("CompletedTime", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("ReceiptDate", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyName", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyInfo", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyAddress", System.Type.GetType("System.String"));

            // These are the print columns that Print fills. 大写十万, which Print also adds, is not
            // among them.
            dtTemp.Columns.Add("打印金额", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("序号", System.Type.GetType("System.Int32"));
            dtTemp.Columns.Add("合计金额", System.Type.GetType("System.Decimal"));
            dtTemp.Columns.Add("合计金额大写", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写万", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写千", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写百", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写十", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写元", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写角", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写分", System.Type.GetType("System.String"));

            Report.DataSource = dtTemp;
            // CustomDesignForm receives the template path through FileName after OpenReport.
            // ShowDialog blocks until the designer closes.
            var Design = new CustomDesignForm();
            Design.OpenReport(Report);
            Design.FileName = strFileName;
            Design.ShowDialog();

        }
        #endregion  
        #region 非定点设置1
        /// <summary>
        /// Works like btnPrintDesign3_ItemClick but opens Receipt2.repx, the template SpiltPrint
        /// picks for 非定点采购 receipts whose purchase id starts with N.
        /// </summary>
        private void btnPrintDesign2_ItemClick(object sender, ItemClickEventArgs e)
        {

            string strPath = System.Windows.Forms.Application.StartupPath;

            string strFileName = strPath + "\\Receipt2.repx";
            //模块是否存在
            if (!System.IO.File.Exists(strFileName))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", strFileName));
                return;
            }

            XtraReport Report = XtraReport.FromFile(strFileName, true);
            APIService api = new APIService();
            DataSet dsData = api.Receipt_QueryByPurchaseId("-1");
            DataTable dtTemp = dsData.Tables[1].Copy();
            dtTemp.Columns.Add("PurchaseId", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("CompletedTime", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("ReceiptDate", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyName", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyInfo", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyAddress", System.Type.GetType("System.String"));

            dtTemp.Columns.Add("打印金额", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("序号", System.Type.GetType("System.Int32"));
            dtTemp.Columns.Add("合计金额", System.Type.GetType("System.Decimal"));
            dtTemp.Columns.Add("合计金额大写", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写万", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写千", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写百", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写十", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写元", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写角", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写分", System.Type.GetType("System.String"));

            Report.DataSource = dtTemp;
            var Design = new CustomDesignForm();
            Design.OpenReport(Report);
            Design.FileName = strFileName;
            Design.ShowDialog();

        }
        #endregion
        /// <summary>
        /// Changes the purchase id of exactly one ticked receipt through frmPurchaseId, with
        /// IsUpdateId set, after the address permission check.
        /// </summary>
        private void btnModifyPrintId_ItemClick(object sender, ItemClickEventArgs e)
        {
            // CloseEditor and UpdateCurrentRow push a checkbox that is still being edited into the
            // DataTable. Without them, Select below would miss the latest tick.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable tbData = (DataTable)gridControl1.DataSource;
            DataRow[] drsArr = tbData.Select("选择=1");
            // Both zero and several ticked rows stop here; a focused row alone does not count.
            if (drsArr.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录进行操作!");
                return;
            }

            if (UsersRole.CheckEditRole(drsArr[0]["CustomerAddress"].ToString()))
            {
                //弹出对话框
                EvnoLin.Platform.CommForm.frmPurchaseId stf = new EvnoLin.Platform.CommForm.frmPurchaseId();
                stf.Text = "请输入要修改的单号";
                stf.Type = "Receipt";
                stf.IsUpdateId = true;
                stf.BillId = drsArr[0]["ReceiptId"].ToString();
                stf.strType = drsArr[0]["Type"].ToString();
                DialogResult dgResult= stf.ShowDialog();
                if (dgResult == DialogResult.OK)
                {
                    // On OK only the grid row is changed. The form does not reload, so the other
                    // columns keep their loaded values until the next query.
                    drsArr[0]["PurchaseId"] = stf.PurchaseId;
                }

            }
            else
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
            }
        }
       
        /// <summary>
        /// Confirms stock-in for all ticked receipts in two passes. The first pass checks every
        /// receipt and its item lines and returns at the first problem, so nothing is confirmed
        /// unless all receipts pass. The second pass calls Receipt_Check and writes a log row for
        /// each receipt, then reloads.
        /// </summary>
        private void btnCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable tbData = (DataTable)gridControl1.DataSource;
            DataRow[] drsArr = tbData.Select("选择=1");
            if (drsArr.Length == 0)
            {
                Message.ShowMessage("请勾选记录进行操作!");
                return;
            }
            int iNum = 0;
            decimal dmAmount = 0;
            //检查能否入库操作
            foreach (DataRow DR in drsArr)
            {
                // Checks run in this order: receipts already stocked in, receipts with no purchase
                // id, then receipts at addresses the user may not edit.
                if (DataConverter.ToBool(DR["IsCompleted"]))
                {
                    Message.ShowMessage("单据" + DR["ReceiptId"].ToString() + "已经入库不能再做入库操作!");
                    return;
                }

                if (DataConverter.ToString(DR["PurchaseId"]) == "")
                {
                    Message.ShowMessage("单据" + DR["ReceiptId"].ToString() + "采购单号为空，不能再做入库操作!");
                    return;
                }

                //检查地址权限
                if (!UsersRole.CheckEditRole(DR["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("单据" + DR["ReceiptId"].ToString() + "没有该地址修改权限，不能再做入库操作!");
                    return;
                }
                //检查分类是否为空
                foreach (DataRow DR1 in dsMain.Tables[1].Select("ReceiptId='" + DR["ReceiptId"].ToString() + "'"))
                {
                    // Item lines are taken from dsMain table 1 by ReceiptId, so they reflect the
                    // last GetData. Each line needs a category, a production date and a shelf
                    // life.
                    if (DataConverter.ToString(DR1["Category"]) == "")
                    {
                        Message.ShowMessage("商品分类不能为空，请到分类管理栏目进行修改指定分类!");
                        return;
                    }
                    if (DataConverter.ToString(DR1["ProductionDate"]) == "" || DataConverter.ToString(DR1["ShelfLife"]) == "")
                    {
                        Message.ShowMessage("单据" + DR["ReceiptId"].ToString() + "生产日期和保质期不能为空，不能再做入库操作!");
                        return;
                    }
                }
                // The total is summed during the checks. For example, two receipts of 120 and 35.5
                // give an iNum of 2 and a dmAmount of 155.5 for the prompt.
                dmAmount += DataConverter.ToDecimal(DR["Amount"]);
                iNum++;
            }
            DialogResult dia = Message.ShowComfirm("入库确认！\n共" + iNum.ToString() + "个单据,合计金额：" + dmAmount.ToString() + "元\n再次确认是否入库？");
            if (dia == DialogResult.Yes)
            {
                APIService api = new APIService();
                foreach (DataRow DR in drsArr)
                {
                    api.Receipt_Check(DR["ReceiptId"].ToString());
                    DataTable dtemp = api.GetEmptyTable("SysLog");
                    DataRow NR = dtemp.NewRow();
                    NR["CustomerId"] = LoginInfo.UserNo;
                    NR["CreateTime"] = api.GetDateTime();
                    // The log's UserNo is the login's own number for a main account and its
                    // address user number otherwise. CustomerId is always the login number.
                    NR["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                    NR["UserName"] = LoginInfo.UserName;
                    NR["ModuleName"] = "采购入库单";
                    NR["Operation"] = "入库确认";
                    NR["Remark"] = "入库确认，单据系统编号：" + DR["ReceiptId"].ToString() + ",采购单号：" + DR["PurchaseId"].ToString();
                    dtemp.Rows.Add(NR);
                    api.SysLog_Add(dtemp);
                }
                Message.ShowMessage("操作成功!");
                // The reload happens only after every receipt is checked and logged. An exception
                // partway through the loop leaves the earlier receipts confirmed.
                GetData();
            }
        }

        /// <summary>
        /// Moves the main grid into the top half of the split and hides the template-design
        /// buttons. It then sets a date window from ten days before today to ten days after and
        /// fills the address list before running the first query.
        /// </summary>
        private void frmReceipt_Load(object sender, EventArgs e)
        {
            this.gridControl1.BringToFront();
            // gridControl1 comes from BaseForm. Adding it to Panel1 here places it above the item
            // grid inside splitContainerControl1.
            this.splitContainerControl1.Panel1.Controls.Add(gridControl1);

            //初始化打印按钮的界面效果
            this.btnPrint.Visibility = BarItemVisibility.Always;
            // btnPost gets a caption and the print icon but is hidden again a few lines below.
            // frmReceipt_KeyDown shows it together with the design buttons.
            this.btnPost.Caption = "非定点设置";
            this.btnPost.Visibility = BarItemVisibility.Always;
            this.btnPost.ImageIndex = btnPrint.ImageIndex;
            this.btnPrintDesign1.Visibility = BarItemVisibility.Never;

            this.btnPost.Visibility = BarItemVisibility.Never;
            this.btnPrintDesign3.Visibility = BarItemVisibility.Never;
            this.btnPrintDesign2.Visibility = BarItemVisibility.Never;

            // These assignments raise EditValueChanged, but bquery is still false, so GetData
            // returns at once.
            this.BDate.DateTime = System.DateTime.Now.AddDays(-10);
            this.EDate.DateTime = System.DateTime.Now.AddDays(10);

            APIService api = new APIService();
            // The list holds the logged-in customer's addresses, with single quotes doubled in the
            // filter. 全部 stays first as the no-filter choice.
            DataTable tbAddress = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + LoginInfo.UserNo.Replace("'", "''") + "'");
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow DR in tbAddress.Rows)
            {
                cmbAddress.Properties.Items.Add(DR["Address"].ToString());
            }
            //设置默认地址为登录地址
            UsersRole.SetDefault(tbAddress, cmbAddress);
            // From here on, every filter change runs a query. The explicit call below gives the
            // single initial load.
            bquery = true;

            GetData();

            // The handler is attached after the first GetData, which is why GetData calls
            // gridView1_FocusedRowChanged itself instead of relying on the event.
            this.gridView1.DoubleClick += this.gridView1_DoubleClick;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
        }

        /// <summary>
        /// Shows the focused receipt's item lines by filtering the DefaultView of dsMain table 1 on
        /// ReceiptId and binding that view to gridControl2. GetData calls this with null arguments,
        /// which works because the arguments are never read.
        /// </summary>
        void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row has focus, as with an empty result, so the item
            // grid is unbound.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow DR = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                dsMain.Tables[1].DefaultView.RowFilter = "ReceiptId='" + DR["ReceiptId"].ToString() + "'";
                this.gridControl2.DataSource = dsMain.Tables[1].DefaultView;

                // Caption setup, hiding Id and ReceiptId, the summary setup and best-fit all run
                // again on every focus change, not once per load.
                string[] strAryFieldName = { "Id", "系统编号", "分类", "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期(天)", "单位", "价格", "数量", "金额","检查情况", "备注" };
                GridViewSet.SetColumnCaption(strAryFieldName, gridView2);
                gridView2.Columns["Id"].Visible = false;
                this.gridView2.Columns["ReceiptId"].Visible = false;
                GridViewSet.gridView_SummaryItem(gridView2);
                gridView2.BestFitColumns();

            }
            else
            {
                this.gridControl2.DataSource = null;
            }

        }

        /// <summary>
        /// Runs the receipt query again with the current filter values and rebinds both grids. It
        /// is the one refresh path, used by filter changes, Search, Enter in txtReceiptId and
        /// successful actions. dsMain is replaced each time, so the old item row filter is lost
        /// until the focus handler at the end sets a new one.
        /// </summary>
        private void GetData()
        {
            if (!bquery) return;
            APIService api = new APIService();
            string StrUserID = LoginInfo.UserNo;
            // An empty date box sends an empty string; otherwise only the date part is sent.
            string BDateTime = BDate.Text == "" ? BDate.Text : BDate.DateTime.ToString("yyyy-MM-dd");
            // The end bound gets 23:59:59 so that receipts on the end day itself are included. An
            // end date D is sent as D followed by 23:59:59.
            string EDateTime = EDate.Text == "" ? EDate.Text : EDate.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
            // The supplier id is read from Tag only while the box shows text. Clearing the text
            // drops the supplier filter even though Tag still holds the old id.
            string strSupplyId = SelSupply.Text != "" && SelSupply.Tag != null ? SelSupply.Tag.ToString() : "";
            // Combo texts such as 全部 are passed to the service exactly as shown in the box.
            dsMain = api.Receipt_Query(txtReceiptId.Text, BDateTime, EDateTime, StrUserID, cmbAddress.Text, strSupplyId, cmbStatus.Text, cmbIsPrint.Text, "", true);
            this.gridControl1.DataSource = dsMain.Tables[0];
           GridViewSet.DefaultAllowEdit(gridView1);
            string[] strAryFieldName = { "选择", "系统编号", "采购单号", "采购日期", "采购类型","客户编号","客户名称","食堂地址",
                                       "供应商编号","供应商名称","联系人","联系电话","供应商证照号","地址及联系方式","入库确认","入库时间","打印","金额",
                                       "付款方式", "制单人", "制单日期", "备注","更新人","更新日期","发票号","发票日期","出货仓库","退回次数"};
            GridViewSet.SetColumnCaption(strAryFieldName, gridView1);
            GridViewSet.gridView_SummaryItem(gridView1);

            // These columns stay in the bound table, and btnPrint_ItemClick still reads CustomerId
            // from it, but they are hidden from view.
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["CustomerName"].Visible = false;
            gridView1.Columns["SupplyId"].Visible = false;
            gridView1.Columns["IsPrint"].Visible = false;            
            gridView1.Columns["CompletedTime"].Visible = false;

            gridView1.Columns["InputTime"].Visible = false;
            gridView1.Columns["UpdateTime"].Visible = false;
            gridView1.Columns["UpdateUserName"].Visible = false;
            // A VisibleIndex of 4 places the amount column fifth among the visible columns.
            gridView1.Columns["Amount"].VisibleIndex = 4;
            
            gridView1.BestFitColumns();
           // Refreshes the item grid for whichever row has focus after rebinding. During the first
           // load the event handler is not attached yet, so this call is the only refresh.
           gridView1_FocusedRowChanged(null,null);
        }

        /// <summary>
        /// Search runs the same query as any filter change.
        /// </summary>
        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// A new receipt is created in frmReceiptEdit. The list reloads only when that dialog
        /// returns OK.
        /// </summary>
        public override void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReceiptEdit frm = new frmReceiptEdit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = "新增采购入库单信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }

        /// <summary>
        /// Opens the single ticked receipt in frmReceiptEdit if the user may edit its address.
        /// gridView1_DoubleClick does the same for the focused row, with no tick needed.
        /// </summary>
        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable tbData = (DataTable)gridControl1.DataSource;
            DataRow[] drsArr = tbData.Select("选择=1");
            if (drsArr.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }

            if (UsersRole.CheckEditRole(drsArr[0]["CustomerAddress"].ToString()))
            {
                frmReceiptEdit frm = new frmReceiptEdit();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Text = "采购入库信息编辑";
                frm.ReceiptId = drsArr[0]["ReceiptId"].ToString();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetData();
                }
            }
            else
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
            }

        }

        /// <summary>
        /// Deletes the ticked receipts one by one. Confirmed receipts and receipts at addresses the
        /// user may not edit are skipped and noted in sErr. Each other receipt is checked for a
        /// 仓库出库 stock record, then deleted and logged.
        /// </summary>
        public override void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable tbData = (DataTable)gridControl1.DataSource;
            DataRow[] drsArr = tbData.Select("选择=1");
            if (drsArr.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }
            // The confirmation is asked once for the whole selection, before any per-row check.
            if (Message.ShowComfirm("是否删除选中记录?") == DialogResult.No)
                return;

            string sErr = "";
            foreach (DataRow DR in drsArr)
            {
                if (Convert.ToBoolean(DR["IsCompleted"]))
                {
                    sErr += "单据" + DR["ReceiptId"].ToString() + "为已确认状态不能删除!\n";
                }
                else if (!UsersRole.CheckEditRole(DR["CustomerAddress"].ToString()))
                {
                    sErr += "单据" + DR["ReceiptId"].ToString() + "没有对应食堂的编辑权限!\n";
                }
                else
                {
                    APIService api = new APIService();
                    //检查是否存在出货记录
                    string strSelect = "AND ReceiptId='" + DR["ReceiptId"].ToString().Replace("'", "''") + "' AND BillType='仓库出库'";
                    // Looks up Stock rows for this receipt with bill type 仓库出库, doubling single
                    // quotes in the id.
                    DataTable tbSelect = api.SelectData_Query("Stock", "BillId", strSelect);
                    // A receipt whose stock was already shipped out ends the loop at once.
                    // Receipts deleted before it stay deleted; the final message and the reload
                    // still follow.
                    if (tbSelect.Rows.Count > 0)
                    {
                        Message.ShowMessage("当前商品已经在出货编号:" + tbSelect.Rows[0]["BillId"].ToString() + " ,已经出货，不能删除!");
                        break;
                    }

                    // Receipt_Delete runs before the log row is written, and each deletion gets
                    // its own SysLog_Add call.
                    api.Receipt_Delete(DR["ReceiptId"].ToString());
                    //添加日志
                    DataTable dtemp = api.GetEmptyTable("SysLog");
                    DataRow NR = dtemp.NewRow();
                    NR["CustomerId"] = LoginInfo.UserNo;
                    NR["CreateTime"] = api.GetDateTime();
                    NR["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                    NR["UserName"] = LoginInfo.UserName;
                    NR["ModuleName"] = "采购入库单";
                    NR["Operation"] = "删除";
                    NR["Remark"] = "删除单据系统编号：" + DR["ReceiptId"].ToString() + ",采购单号：" + DR["PurchaseId"].ToString();
                    dtemp.Rows.Add(NR);
                    api.SysLog_Add(dtemp);
                }
            }
            // The success text is shown even when rows were skipped; sErr lists those rows, one
            // per line.
            Message.ShowMessage("操作成功!\n" + sErr);

            GetData();

        }

        /// <summary>
        /// Overrides the base post button to open the designer for Print\Receipt.repx. SpiltPrint
        /// uses that template for 非定点采购 receipts whose purchase id does not start with N. The
        /// button is visible only after Ctrl+S.
        /// </summary>
        public override void btnPost_ItemClick(object sender, ItemClickEventArgs e)
        {
            string strPath = System.Windows.Forms.Application.StartupPath;
            string strFileName = strPath + "\\Print\\Receipt.repx";
            //模块是否存在
            if (!System.IO.File.Exists(strFileName))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", strFileName));
                return;
            }

            XtraReport Report = XtraReport.FromFile(strFileName, true);
            APIService api = new APIService();
            DataSet dsData = api.Receipt_QueryByPurchaseId("-1");
            DataTable dtTemp = dsData.Tables[1].Copy();
            dtTemp.Columns.Add("PurchaseId", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("CompletedTime", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("ReceiptDate", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyInfo", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyAddress", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyName", System.Type.GetType("System.String"));

            dtTemp.Columns.Add("打印金额", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("序号", System.Type.GetType("System.Int32"));
            dtTemp.Columns.Add("合计金额", System.Type.GetType("System.Decimal"));
            dtTemp.Columns.Add("大写万", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写千", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写百", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写十", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写元", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写角", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写分", System.Type.GetType("System.String"));

            Report.DataSource = dtTemp;             
            var Design = new CustomDesignForm();
            Design.OpenReport(Report);
            Design.FileName = strFileName;
            Design.ShowDialog();

        }
        #region 发起对账
        /// <summary>
        /// Sends the ticked receipts to Receipt_ApplyInvoice with the address user number. Before
        /// that, a confirmation shows how many receipts are sent and the sum of their amounts.
        /// </summary>
        public void btnDuiZhang_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable tbData = (DataTable)gridControl1.DataSource;
            DataRow[] drsArr = tbData.Select("选择=1");
            if (drsArr.Length == 0)
            {
                Message.ShowMessage("请先选择要对账的记录!");
                return;
            }

            string strErr = "";
            foreach (DataRow DR in drsArr)
            {
                // A receipt counts as invoiced when InvoiceNo is non-empty; Convert.ToString turns
                // a DBNull into an empty string.
                if (Convert.ToString(DR["InvoiceNo"]) != "")
                {
                    strErr += "单据" + DR["ReceiptId"].ToString() + "为【已开票】!\n";
                }
            }
            if (!String.IsNullOrEmpty(strErr))
            {
                // The invoiced warning does not stop the action. Those receipts still go into
                // dtTemp and on to the service.
                Message.ShowMessage(strErr);
            }

            // RowFilter on the table's DefaultView narrows the view the grid shows, so it is
            // cleared again once the ticked rows are copied. ToTable(true, ...) drops duplicate
            // ReceiptId/Amount pairs.
            DataView dv = tbData.DefaultView;
            dv.RowFilter = "选择=1";
            DataTable dtTemp = dv.ToTable(true, new string[] { "ReceiptId","Amount" });
            dv.RowFilter = "";
            
            string strMsg = "是否【申请对账】选中记录?";
            strMsg += "\n选择单据数："+ dtTemp.Rows.Count;
            // For example, two ticked receipts with amounts 200 and 80 give a count of 2 and a
            // total of 280. Both figures come from the de-duplicated dtTemp.
            strMsg+="\n合计开票金额：" + dtTemp.Compute("SUM(Amount)", "").ToString() + "元";
            if (Message.ShowComfirm(strMsg) == DialogResult.No)
                return;

            APIService api = new APIService();

            // The service returns a table of receipts it could not process. Only a null or empty
            // result counts as success and reloads the grid.
            DataTable dtErr = api.Receipt_ApplyInvoice(dtTemp, LoginInfo.AddressUserNo);
            if (dtErr != null && dtErr.Rows.Count > 0)
            {
                // Problem receipts are listed under the captions 入库状态 and 开票状态, and the grid is
                // not reloaded in this branch.
                frmShowData frmshow = new frmShowData();
                frmshow.dt = dtErr;
                string[] fileNames = { "入库状态", "开票状态" };
                frmshow.FieldsName = fileNames;
                frmshow.Title = "异常状态";
                frmshow.ShowDialog();
            }
            else
            {
                Message.ShowMessage("操作成功!");
                GetData();
            }
        }
        #endregion

        #region 定点设置按钮,外部打印入库

        /// <summary>
        /// Opens the designer for Print\Receipt1.repx, the template SpiltPrint uses for 定点采购
        /// receipts whose purchase id does not start with N. It adds the same field columns as
        /// btnPost_ItemClick.
        /// </summary>
        private void btnPrintDesign1_ItemClick(object sender, ItemClickEventArgs e)
        {
            string strPath = System.Windows.Forms.Application.StartupPath;

            string strFileName = strPath + "\\Print\\Receipt1.repx";
            //模块是否存在
            if (!System.IO.File.Exists(strFileName))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", strFileName));
                return;
            }

            XtraReport Report = XtraReport.FromFile(strFileName, true);
            APIService api = new APIService();
            DataSet dsData = api.Receipt_QueryByPurchaseId("-1");
            DataTable dtTemp = dsData.Tables[1].Copy();
            dtTemp.Columns.Add("PurchaseId", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("CompletedTime", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("ReceiptDate", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyName", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyInfo", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyAddress", System.Type.GetType("System.String"));

            dtTemp.Columns.Add("打印金额", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("序号", System.Type.GetType("System.Int32"));
            dtTemp.Columns.Add("合计金额", System.Type.GetType("System.Decimal"));
            dtTemp.Columns.Add("大写万", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写千", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写百", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写十", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写元", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写角", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("大写分", System.Type.GetType("System.String"));

            Report.DataSource = dtTemp;
            var Design = new CustomDesignForm();
            Design.OpenReport(Report);
            Design.FileName = strFileName;
            Design.ShowDialog();

        }
        #endregion
        #region 打印功能
        /// <summary>
        /// Prints every ticked receipt after checking address rights and remaining ticket numbers,
        /// then reloads. Ticket needs are counted per customer, address and bill type. Each group's
        /// count is compared with BillPrintNum_PrevPrintCheck, and a shortfall offers
        /// frmBillPrintNumEdit.
        /// </summary>
        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable tbData = (DataTable)gridControl1.DataSource;
            // Sorting by ReceiptDate and then ReceiptId sets the print order and decides which row
            // seeds dtPrintCount.
            DataRow[] drsArr = tbData.Select("选择=1", "ReceiptDate,ReceiptId");
            if (drsArr.Length == 0)
            {
                Message.ShowMessage("请先选择要打印的记录!");
                return;
            }
            //检查地址权限
            foreach (DataRow DR in drsArr)
            {

                // A single receipt without address rights stops the whole print before anything is
                // counted or printed.
                if (!UsersRole.CheckEditRole(DR["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("单据" + DR["ReceiptId"].ToString() + "没有该地址修改权限，不能打印操作!");
                    return;
                }
            }

            #region 票据数检查
            //生成一个表用于保存用户分组个数
            //第一步
            DataTable dtPrintCount = new DataTable();
            dtPrintCount.Columns.Add("CustomerId", System.Type.GetType("System.String"));
            dtPrintCount.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dtPrintCount.Columns.Add("BillType", System.Type.GetType("System.String"));
            dtPrintCount.Columns.Add("BillCount", System.Type.GetType("System.Int32"));
            // The first receipt's group is seeded with a BillCount of 0 because the loop below
            // visits that receipt again and raises the count to 1.
            DataRow RR = dtPrintCount.NewRow();
            RR["CustomerId"] = drsArr[0]["CustomerId"].ToString();
            RR["CustomerAddress"] = drsArr[0]["CustomerAddress"].ToString();
            RR["BillType"] = drsArr[0]["Type"].ToString();
            RR["BillCount"] = 0;
            dtPrintCount.Rows.Add(RR);

            //第二部

            foreach (DataRow DR in drsArr)
            {
                // For example, receipts A and B at address X of type 定点采购 and receipt C at address
                // Y of type 非定点采购 end as X/定点采购 = 2 and Y/非定点采购 = 1.
                DataRow[] Drs = dtPrintCount.Select("CustomerId='" + DR["CustomerId"].ToString()
                    + "' AND CustomerAddress='" + DR["CustomerAddress"].ToString() + "' AND BillType='" + DR["Type"].ToString() + "'");
                if (Drs.Length == 0)
                {
                    RR = dtPrintCount.NewRow();
                    RR["CustomerId"] = DR["CustomerId"].ToString();
                    RR["CustomerAddress"] = DR["CustomerAddress"].ToString();
                    RR["BillType"] = DR["Type"].ToString();
                    RR["BillCount"] = 1;
                    dtPrintCount.Rows.Add(RR);
                }
                else
                {
                    Drs[0]["BillCount"] = DataConverter.ToInt(Drs[0]["BillCount"]) + 1;
                }
            }
            APIService api = new APIService();

            foreach (DataRow DR in dtPrintCount.Rows)
            {
               // The bill type passed to the check is the receipt type with 单 appended. The result
               // is the count compared below.
               int  intCount = api.BillPrintNum_PrevPrintCheck(DR["CustomerId"].ToString(),
                    DR["CustomerAddress"].ToString(), DR["BillType"].ToString() + "单");
              
                // A result of -1 skips the comparison. Otherwise a group that needs more tickets
                // than remain prompts the user, for example 3 needed with 2 left.
                if (DataConverter.ToInt(DR["BillCount"]) > intCount && intCount!=-1)
                {
                    DialogResult dig= Message.ShowComfirm("食堂地址：" + DR["CustomerAddress"].ToString() + ",单据类型："
                        + DR["BillType"].ToString() + ",票号不足，是否领票？\n剩余票号数：" + intCount.ToString() + ",打印需要票号数："
                        + DR["BillCount"].ToString());
                    if(dig==DialogResult.Yes)
                    {
                        // The ticket dialog gets Type "2". Its result is not read, and printing
                        // goes on afterwards whether or not tickets were added.
                        frmBillPrintNumEdit frm = new frmBillPrintNumEdit();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.Text = "新增领票信息";
                        frm.Type="2";
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            
                        }
                    }
                }
            }
            #endregion

            // An exception in any SpiltPrint call stops the remaining receipts and shows its
            // message. Receipts printed before it keep their print and id updates.
            try
            {
                foreach (DataRow DR in drsArr)
                {
                    SpiltPrint(DR["ReceiptId"].ToString());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            // The reload runs after both success and failure, so finished receipts show their new
            // state.
            GetData();
        }
        #endregion
        #region 拆分打印
        /// <summary>
        /// 拆分打印
        /// </summary>
        public void SpiltPrint(string ReceiptId)
        {
            //拆分打印，支持更多商品打印要求.
            APIService api = new APIService();
            // Prints one receipt. It loads the receipt, with the header in table 0 and the lines
            // in table 1, and requires a category on every line. It gets a purchase id from
            // frmPurchaseId unless the stored id already starts with N. It then picks a template
            // and page size from the receipt type and that id, copies header fields onto each
            // line, and prints page by page through Print. Finally it records the print and the
            // purchase id with the service.
            DataSet dsData = api.Receipt_QueryByPurchaseId(ReceiptId);

            //检查产品分类是否为空
            foreach (DataRow DR in dsData.Tables[1].Rows)
            {
                // One line without a category ends the method before any dialog or printing, and
                // the caller moves on to the next receipt.
                if (DataConverter.ToString(DR["Category"]) == "")
                {
                    Message.ShowMessage("商品分类不能为空，请到分类管理栏目进行修改指定分类!");
                    return;
                }
            }

            //收货单编号
            bool ChangePrint = false;
            // IsPrint is set when the stored purchase id starts with N. Such a receipt prints
            // again with that id, and the id dialog is skipped.
            bool IsPrint = false;
            //检查是否设置过打印编号
            if (DataConverter.ToString(dsData.Tables[0].Rows[0]["PurchaseId"]) != ""
                && DataConverter.ToString(dsData.Tables[0].Rows[0]["PurchaseId"]).StartsWith("N"))
            {
                IsPrint = true;
            }
            string strPurchaseId = DataConverter.ToString(dsData.Tables[0].Rows[0]["PurchaseId"]);
            EvnoLin.Platform.CommForm.frmPurchaseId frm = new EvnoLin.Platform.CommForm.frmPurchaseId();
            if (!IsPrint)
            {
                frm.Type = "Receipt";
                frm.strType = dsData.Tables[0].Rows[0]["Type"].ToString();
                frm.CustomerId = dsData.Tables[0].Rows[0]["CustomerId"].ToString();
                frm.CustomerAddress = dsData.Tables[0].Rows[0]["CustomerAddress"].ToString();
                DialogResult dig = frm.ShowDialog();
                // Cancelling the id dialog skips this receipt without printing or updating
                // anything.
                if (dig == DialogResult.Cancel)
                    return;

                strPurchaseId = frm.PurchaseId;

            }
            // ChangePrint follows the id actually used, so an id returned by the dialog that
            // starts with N also selects the Receipt2 or Receipt3 template.
            if (strPurchaseId.StartsWith("N"))
            {
                ChangePrint = true;
            }


            // intCount is the number of lines per printed page: 7 for the 非定点采购 templates and 8
            // for the 定点采购 ones.
            int intCount = 8;
            //单据模版名称
            string strFileName = System.Windows.Forms.Application.StartupPath;
            // There are four cases: type 非定点采购 or 定点采购, each with or without an id starting with
            // N. Ids without N use templates under Print; ids with N use Receipt2 or Receipt3
            // directly in the startup folder.
            if (dsData.Tables[0].Rows[0]["Type"].ToString() == "非定点采购" && !ChangePrint)
            {
                strFileName += "\\Print\\Receipt.repx";
                intCount = 7;
            }
            else if (dsData.Tables[0].Rows[0]["Type"].ToString() == "定点采购" && !ChangePrint)
            {
                strFileName += "\\Print\\Receipt1.repx";
                intCount = 8;
            }
            else if (dsData.Tables[0].Rows[0]["Type"].ToString() == "非定点采购" && ChangePrint)
            {
                strFileName += "\\Receipt2.repx";
                intCount = 7;
            }
            else if (dsData.Tables[0].Rows[0]["Type"].ToString() == "定点采购" && ChangePrint)
            {
                strFileName += "\\Receipt3.repx";
                intCount = 8;
            }
            

            // dtTemp is a copy, so adding header columns does not change the service's detail
            // table.
            DataTable dtTemp = dsData.Tables[1].Copy();
            dtTemp.Columns.Add("PurchaseId", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("CompletedTime", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("ReceiptDate", System.Type.GetType("System.DateTime"));
            dtTemp.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyName", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyInfo", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("SupplyAddress", System.Type.GetType("System.String"));

            // Print binds a single table, so the header values are copied onto every line.
            foreach (DataRow DRTemp in dtTemp.Rows)
            {
                DRTemp["PurchaseId"] = strPurchaseId;
                DRTemp["CompletedTime"] = dsData.Tables[0].Rows[0]["CompletedTime"];
                DRTemp["ReceiptDate"] = dsData.Tables[0].Rows[0]["ReceiptDate"];
                DRTemp["CustomerAddress"] = dsData.Tables[0].Rows[0]["CustomerAddress"];
                DRTemp["SupplyName"] = dsData.Tables[0].Rows[0]["SupplyName"];
                DRTemp["SupplyInfo"] = dsData.Tables[0].Rows[0]["SupplyInfo"];
                DRTemp["SupplyAddress"] = dsData.Tables[0].Rows[0]["SupplyAddress"];
            }

            //超过则拆分
            if (dtTemp.Rows.Count > intCount)
            {
                // dtNew is a copy of dtTemp, so it has the same columns; its rows are cleared
                // before each page.
                DataTable dtNew = dtTemp.Copy();
                for (int i = 0; i < dtTemp.Rows.Count; i += intCount)
                {
                    // Clear also removes the blank padding rows Print appended to dtNew for the
                    // previous page. Columns Print added remain, and its Contains checks skip
                    // them.
                    dtNew.Clear();
                    for (int j = 0; j < intCount && i + j < dtTemp.Rows.Count; j++)
                    {
                        DataRow dr = dtTemp.Rows[i + j];
                        DataRow nr = dtNew.NewRow();
                        foreach (DataColumn dc in dtTemp.Columns)
                        {
                            nr[dc.ColumnName] = dr[dc.ColumnName];
                        }
                        dtNew.Rows.Add(nr);
                    }
                    Print(dtNew, strFileName);
                }
            }
            else
            {
                // A receipt with up to intCount lines prints as one page, and Print then works on
                // dtTemp directly.
                Print(dtTemp, strFileName);
            }
            ///更新打印编号
            api.Receipt_UpdatePrint(ReceiptId);
            //处理单号打印
            api.Receipt_UpdatePurchaseId(ReceiptId, strPurchaseId);

            // The print flag and purchase id are written only after all pages have printed. The
            // ticket record is updated only when this call showed the id dialog and that dialog
            // set a non-zero BillPrintId.
            if (frm.BillPrintId != 0 && !IsPrint)
            {
                api.BillPrintNum_PrintUpdate(frm.BillPrintId.ToString(), strPurchaseId);
            }
        }
        #endregion
        #region 采购单打印
        /// <summary>
        /// Fills the print columns of one page and sends it to the default printer without a
        /// preview. Each row gets its formatted amount, a 序号 counted from 1, the page total in
        /// figures and in words, and one digit of the total per position column. Pages for the
        /// Receipt3 and Receipt2 templates are padded with blank rows to 8 and 7 rows.
        /// </summary>
        public void Print(DataTable dtPrint, string strPath)
        {
            // Columns are added only when missing, so the same table can pass through here again,
            // as dtNew does for each page.
            if (!dtPrint.Columns.Contains("序号"))
            {
                dtPrint.Columns.Add("序号", System.Type.GetType("System.Int32"));
            }
            if (!dtPrint.Columns.Contains("合计金额"))
            {
                dtPrint.Columns.Add("合计金额", System.Type.GetType("System.Decimal"));
            }
            if (!dtPrint.Columns.Contains("合计金额大写"))
            {
                dtPrint.Columns.Add("合计金额大写", System.Type.GetType("System.String"));
            }
            if (!dtPrint.Columns.Contains("打印金额"))
            {
                dtPrint.Columns.Add("打印金额", System.Type.GetType("System.String"));
            }

            // The presence of 大写万 stands for the whole digit group, 大写十万 included.
            if (!dtPrint.Columns.Contains("大写万"))
            {
                dtPrint.Columns.Add("大写十万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写千", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写百", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写十", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写元", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写角", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写分", System.Type.GetType("System.String"));
            }


            int IntIndex = 1;//序号
            decimal Amount = 0;//合计金额
            foreach (DataRow DRTemp in dtPrint.Rows)
            {
                //并计算打印中的打印金额
                DRTemp["打印金额"] = PrintComm.FormatAmount(DataConverter.ToDecimal(DRTemp["Amount"]));
                Amount += DataConverter.ToDecimal(DRTemp["Amount"]);
            }

            //处理大写金额
            String strAmount = PrintComm.FormatAmount(Amount);

            //填入打印列表中
            foreach (DataRow DRTemp in dtPrint.Rows)
            {
                DRTemp["序号"] = IntIndex;
                DRTemp["合计金额"] = Amount;
                // NumToChinese.ChangeChinese receives the page total's default decimal string.
                DRTemp["合计金额大写"] = NumToChinese.ChangeChinese(Amount.ToString());
                // strAmount is read at indexes 0 to 7, mapped to 十万 down to 分, so
                // PrintComm.FormatAmount must return at least eight characters. The same total
                // goes onto every row of the page.
                DRTemp["大写十万"] = NumToChinese.ChangeChineseSingle(strAmount[0].ToString());
                DRTemp["大写万"] = NumToChinese.ChangeChineseSingle(strAmount[1].ToString());
                DRTemp["大写千"] = NumToChinese.ChangeChineseSingle(strAmount[2].ToString());
                DRTemp["大写百"] = NumToChinese.ChangeChineseSingle(strAmount[3].ToString());
                DRTemp["大写十"] = NumToChinese.ChangeChineseSingle(strAmount[4].ToString());
                DRTemp["大写元"] = NumToChinese.ChangeChineseSingle(strAmount[5].ToString());
                DRTemp["大写角"] = NumToChinese.ChangeChineseSingle(strAmount[6].ToString());
                DRTemp["大写分"] = NumToChinese.ChangeChineseSingle(strAmount[7].ToString());
                
                //特殊字符
                DRTemp["ProductName"] =Function.CutString(
                    DRTemp["ProductName"].ToString(),20).Replace("...","");
                    // CutString cuts product name, description and grade to 20, 30 and 10, and any
                    // "..." is removed from the result. This changes the table being printed,
                    // which for a one-page receipt is SpiltPrint's dtTemp.
                    DRTemp["ProductDesc"] = Function.CutString(
                    DRTemp["ProductDesc"].ToString(), 30).Replace("...", "");
                    DRTemp["Grade"] = Function.CutString(
                    DRTemp["Grade"].ToString(), 10).Replace("...", "");
                IntIndex++;
            }


            #region 补足空白打印模块的长度
            // Only paths containing Receipt3 or Receipt2 are padded; pages for Print\Receipt.repx
            // and Print\Receipt1.repx keep their real row count. Padding rows are all DBNull and
            // get no 序号, because the numbering loop ran before them.
            if (strPath.Contains("Receipt3"))
            {
                if (dtPrint.Rows.Count < 8)
                {
                    for (int i = dtPrint.Rows.Count; i < 8; i++)
                    {
                        DataRow DR = dtPrint.NewRow();
                        foreach (DataColumn dc in dtPrint.Columns)
                        {
                            DR[dc.ColumnName] = DBNull.Value;
                        }
                        dtPrint.Rows.Add(DR);
                    }
                }

            }
            else if (strPath.Contains("Receipt2"))
            {
                if (dtPrint.Rows.Count < 7)
                {
                    for (int i = dtPrint.Rows.Count; i < 7; i++)
                    {
                        DataRow DR = dtPrint.NewRow();
                        foreach (DataColumn dc in dtPrint.Columns)
                        {
                            DR[dc.ColumnName] = DBNull.Value;
                        }
                        dtPrint.Rows.Add(DR);
                    }
                }
            }
            #endregion
            // The report binds to a copy inside a new DataSet, not to dtPrint itself.
            DataSet ds = new DataSet();
            ds.Tables.Add(dtPrint.Copy());

            XtraReport Report = XtraReport.FromFile(strPath, true);
            Report.DataSource = ds;
            // Turning off the margins warning keeps printing from stopping to ask about margins.
            Report.PrintingSystem.ShowMarginsWarning = false;
            //整体打印
            Report.Print();
        }
        #endregion
        /// <summary>
        /// On double-click, opens the focused row for editing after the same address check as the
        /// modify button, and reloads when the editor returns OK.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Both checks are needed, because an empty grid or a negative handle such as a group
            // row gives no data row.
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow DR = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (UsersRole.CheckEditRole(DR["CustomerAddress"].ToString()))
                {
                    frmReceiptEdit frm = new frmReceiptEdit();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Text = "采购入库单信息编辑";
                    frm.ReceiptId = DR["ReceiptId"].ToString();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        GetData();
                    }
                }
                else
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                }
            }
        }

        /// <summary>
        /// Exports the ticked receipts. Their ReceiptIds go to GetExportData in a one-column table
        /// named TbId, and the returned rows get a totals row before ExportExcel2003 writes them
        /// under the form's title.
        /// </summary>
        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable tbData = (DataTable)gridControl1.DataSource;
            DataRow[] drsArr = tbData.Select("选择=1");
            DataTable dttbl = new DataTable();
            dttbl.TableName = "TbId";
            dttbl.Columns.Add("Id");
            if (drsArr.Length == 0)
            {
                Message.ShowMessage("请先选择要导出的记录!");
                return;
            }

            foreach (DataRow DR in drsArr)
            {
                DataRow RR = dttbl.NewRow();
                RR["Id"] = DR["ReceiptId"];
                dttbl.Rows.Add(RR);
            }

            APIService api = new APIService();
            DataTable dt = api.GetExportData("Receipt", dttbl);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn dc in dt.Columns)
                {
                    // Only numeric columns are totalled. Columns whose names contain 价格 or 编号 are
                    // left blank in the totals row.
                    if (ExcelDataType.GetExcelDataType(dc.DataType).ToString() == "Number" && !dc.ColumnName.Contains("价格") && !dc.ColumnName.Contains("编号"))
                    {
                        // Math.Round on a decimal rounds halves to even here, so a column summing
                        // to 12.005 shows 12.00 and one summing to 12.015 shows 12.02.
                        dr[dc.ColumnName] = Math.Round(Convert.ToDecimal(dt.Compute("SUM(" + dc.ColumnName + ")", "")), 2);
                    }
                }
                dt.Rows.Add(dr);
                ExportExcel2003 excel = new ExportExcel2003(dt, this.Text);
                excel.ToExcel();
            }
            else
            {
                Message.ShowMessage("暂时没有可以导出的数据");
            }
        }

        /// <summary>
        /// Opens a picker over V_CustomerSupply, limited to the logged-in customer and searchable
        /// by SupplyName.
        /// </summary>
        private void SelSupply_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_CustomerSupply";
            frm.Fields = "SupplyId,SupplyName,Contact,Phone";
            string[] fileNames ={ "供应商编号", "供应商名称", "联系人", "联系电话" };
            frm.FieldsName = fileNames;
            frm.FilterFields = "SupplyName";
            frm.Filter = " AND CustomerId='" + LoginInfo.UserNo.Replace("'", "''") + "'";
            frm.Title = "选择供应商信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Tag is set before Text because changing Text raises EditValueChanged, and the
                // GetData it starts reads the supplier id from Tag.
                this.SelSupply.Tag = frm.SelectDR["SupplyId"].ToString();
                this.SelSupply.Text = frm.SelectDR["SupplyName"].ToString();
            }

        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+S anywhere on the form shows the four template-design buttons.
        /// Nothing hides them again while the form stays open.
        /// </summary>
        private void frmReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.btnPost.Visibility = BarItemVisibility.Always;
                this.btnPrintDesign1.Visibility = BarItemVisibility.Always;
                this.btnPrintDesign2.Visibility = BarItemVisibility.Always;
                this.btnPrintDesign3.Visibility = BarItemVisibility.Always;
            }

        }


        /// <summary>
        /// Every filter editor uses this handler, so each change runs a full query once bquery is
        /// set.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Typing in the receipt-id box runs no query per keystroke; only Enter does.
        /// </summary>
        private void txtReceiptId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GetData();
            }
        }




    }
}
