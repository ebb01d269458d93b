/*
 * Shows the line items behind one receipt summary row. When the form loads, it hides the filter
 * dock panel and the add, select-all, delete, modify and search buttons. It then asks a new API
 * service instance for one table keyed by four string properties and binds that table to a grid.
 * The grid gets fixed captions, summary items, fitted widths and no editing. The caller must set
 * the properties before showing the form, because the query runs only from Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace EvnoLin.Platform.打印模块
{
    /// <summary>
    /// Read-only grid of the line items behind one receipt summary row, chosen by customer,
    /// address, date and category.
    /// </summary>
    public class frmReceiptSumDetail : EvnoLin.Control.Form.BaseForm
    {
        /// <summary>
        /// These backing fields are read only by GetDetail, so changing them after the form has
        /// loaded leaves the grid unchanged.
        /// </summary>
        private string cusomerid;
        private string customeraddress;
        private string date;
        private string category;
        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from a finalizer,
        /// before the base form releases its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvnoLin.Platform.打印模块.frmDeliverySumDetail));
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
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
            // 
            // dockPanel1
            // 
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(694, 92);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Size = new System.Drawing.Size(688, 64);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 126);
            this.panelControl1.Size = new System.Drawing.Size(694, 300);
            // 
            // frmDeliverySumDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 426);
            this.Name = "frmDeliverySumDetail";
            this.Text = "frmDeliverySumDetail";
            this.Load += new System.EventHandler(this.frmReceiptSumDetail_Load);
            this.dockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }
        public string CustomerId {
            get { return cusomerid; }
            set { cusomerid = value; } 
        }
        public string CustomerAddress {
            get { return customeraddress; }
            set { customeraddress = value; } 
        }
        public string Date {
            get { return date; }
            set { date = value; } 
        }
        public string Category {
            get { return category; }
            set { category = value; } 
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only the controls are built here; data arrives when the Load handler wired in
        /// InitializeComponent runs.
        /// </summary>
        public frmReceiptSumDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The filter panel and search button are hidden, so this one query on load is all the form
        /// shows; set the four properties before showing it.
        /// </summary>
        private void frmReceiptSumDetail_Load(object sender, EventArgs e)
        {
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.btnAddNew.Visibility = BarItemVisibility.Never;
            this.btnChoseAll.Visibility = BarItemVisibility.Never;
            this.btnDelete.Visibility = BarItemVisibility.Never;
            this.btnModify.Visibility = BarItemVisibility.Never;
            this.btnSearch.Visibility = BarItemVisibility.Never;
            GetDetail();
        }

        void GetDetail()
        {
            APIService api = new APIService();
            // Properties are passed unchanged; any left unset go as null.
            System.Data.DataTable dt = api.QueryReceiptSumDetail(CustomerId, CustomerAddress, Date, Category);
            // Assigning the source replaces any earlier binding, so a second call would fully
            // reload the grid.
            gridControl1.DataSource = dt;

            // Caption order must follow the columns of the returned table.
            GridViewSet.SetColumnCaption(new string[] { "采购单号", "采购日期", "食堂地址", "制单人", "备注", "材料分类", "商品名称", "产地品牌生产商","等级","生产日期", "保质期", "单位", "数量", "价格", "金额", "商品备注" }, gridView1);
            GridViewSet.gridView_SummaryItem(gridView1);
            // Fitting runs after binding and captioning, so widths reflect both the data and the
            // new caption text.
            gridView1.BestFitColumns();
            gridView1.OptionsBehavior.Editable = false;
        }
    }
}
