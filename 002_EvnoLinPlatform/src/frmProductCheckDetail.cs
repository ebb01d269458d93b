/*
 * Shows a read-only grid of product check detail rows fetched from
 * APIService.RptProductCheckDetail using seven string filters that the caller sets through
 * properties. The filters must be assigned before the form loads, because the Load handler makes
 * the toolbar buttons visible and then calls GetDetail. GetDetail binds the returned DataTable,
 * adds summary items, fits the columns and turns off editing. Export copies the bound table,
 * appends a row of numeric column summaries when the view has group summaries, and writes the
 * result with ExportExcel2003 under the form's caption.
 */
namespace EvnoLin.Platform
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using DevExpress.XtraBars;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using EvnoLin.Common;
    using EvnoLin.ExcelHelper;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Base;

    public class frmProductCheckDetail : EvnoLin.Control.Form.BaseForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvnoLin.Platform.frmMonthJCCDetail));
            this.dockPanel1.SuspendLayout();
            this.panelControl1.BeginInit();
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
            this.Load += new System.EventHandler(this.frmProductCheckDetail_Load);
            this.dockPanel1.ResumeLayout(false);
            this.panelControl1.EndInit();
            this.ResumeLayout(false);

        }

        #region Properties

        /// <summary>
        /// Filter values are stored as given and passed unchanged to RptProductCheckDetail along
        /// with the others. None is validated, so null or malformed dates reach the service as they
        /// are.
        /// </summary>
        public string CustomerId
        {
            get { return this.customerId; }
            set { this.customerId = value; }
        }

        public string CustomerAddress
        {
            get { return this.customerAddress; }
            set { this.customerAddress = value; }
        }

        public string BDate
        {
            get { return this.bDate; }
            set { this.bDate = value; }
        }

        public string EDate
        {
            get { return this.eDate; }
            set { this.eDate = value; }
        }

        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        public string Category
        {
            get { return this.category; }
            set { this.category = value; }
        }

        public string PurchaseType
        {
            get { return this.purchaseType; }
            set { this.purchaseType = value; }
        }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private string customerId;
        private string customerAddress;
        private string bDate;
        private string eDate;
        private string type;
        private string category;
        private string purchaseType;

        #endregion

        public frmProductCheckDetail()
        {
            this.InitializeComponent();
        }  

        private void frmProductCheckDetail_Load(object sender, EventArgs e)
        {
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            this.btnAddNew.Visibility = BarItemVisibility.Always;
            this.btnChoseAll.Visibility = BarItemVisibility.Always;            
            this.btnDelete.Visibility = BarItemVisibility.Always;
            this.btnModify.Visibility = BarItemVisibility.Always;
            this.btnSearch.Visibility = BarItemVisibility.Always;

            // Runs after the toolbar is configured. GetDetail is called only here, so changing the
            // filter properties after loading does not refresh the grid.
            this.GetDetail();
        }

        private void GetDetail()
        {
            APIService oSrv = new APIService();

            DataTable returnDt = oSrv.RptProductCheckDetail(this.CustomerId, this.CustomerAddress, this.BDate, this.EDate, this.Type, this.Category, this.PurchaseType);

            this.gridControl1.DataSource = returnDt;
            GridViewSet.gridView_SummaryItem(this.gridView1);
            this.gridView1.BestFitColumns();
            // Editing is switched off after binding, so the grid only displays the report rows.
            this.gridView1.OptionsBehavior.Editable = false;
        }


        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty view shows a message instead of producing a file.
            if (this.gridView1.RowCount > 0)
            {
                // The table is copied so that the appended summary row and any removed column
                // affect only the export, not the table bound to the grid.
                DataTable exportData = (this.gridControl1.DataSource as DataTable).Copy();
                if (this.gridView1.GroupSummary.Count > 0)
                {
                    DataRow summary = exportData.NewRow();

                    foreach (DataColumn mc in exportData.Columns)
                    {
                        // Only columns whose Excel type maps to Number receive the grid column's
                        // summary value, and a null summary value is written as DBNull. Cells in
                        // other columns of the summary row stay unset.
                        if (ExcelDataType.GetExcelDataType(mc.DataType).ToString() == "Number")
                        {
                            if (this.gridView1.Columns[mc.ColumnName].SummaryItem.SummaryValue != null)
                            {
                                summary[mc.ColumnName] = this.gridView1.Columns[mc.ColumnName].SummaryItem.SummaryValue;
                            }
                            else
                            {
                                summary[mc.ColumnName] = DBNull.Value;
                            }
                        }
                    }

                    exportData.Rows.Add(summary);
                }

                if (exportData.Columns.Contains("选择")) exportData.Columns.RemoveAt(0);

                ExportExcel2003 ee = new ExportExcel2003(exportData, this.Text);
                ee.ToExcel();
            }
            else
            {
                EvnoLin.Common.Message.ShowMessage("暂时没有可以导出的数据");
            }
        }

    }

}
