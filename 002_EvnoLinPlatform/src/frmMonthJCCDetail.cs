/*
 * Shows a read-only detail grid for filters handed in through ten string properties, which must be
 * set before the form loads. On load it hides the inherited dock panel and unused toolbar buttons.
 * It then queries APIService.QueryMonthJCCDetail once with those filters, binds the resulting
 * table, adds grid summaries and fits the columns. Export works on a copy of the bound table: it
 * may append a totals row built from the grid's column summaries, drops a leading selection
 * column, and hands the table to ExportExcel2003 under the form's caption.
 */
namespace EvnoLin.Platform
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraGrid.Export;
    using DevExpress.XtraGrid.Views.Grid;
    using EvnoLin.Common;
    using EvnoLin.Control.Form;
    using EvnoLin.ExcelHelper;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Message = EvnoLin.Common.Message;

    public class frmMonthJCCDetail : BaseForm
    {
        private IContainer components = null;
        private string m_BDate;
        private string m_CompanyName;
        private string m_CustomerAddress;
        private string m_CustomerId;
        private string m_EDate;
        private string m_Grade;
        private string m_ProductDesc;
        private string m_ProductName;
        private string m_Type;
        private string m_Unit;

        public frmMonthJCCDetail()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmMonthJCCDetail_Load(object sender, EventArgs e)
        {
            // The filter panel and the add, select-all, delete, modify and search buttons have no
            // role in this view, so they are hidden before the one-time data load below.
            base.dockPanel1.Visibility = DockVisibility.Hidden;
            this.btnAddNew.Visibility = BarItemVisibility.Never;
            this.btnChoseAll.Visibility = BarItemVisibility.Never;
            this.btnDelete.Visibility = BarItemVisibility.Never;
            this.btnModify.Visibility = BarItemVisibility.Never;
            this.btnSearch.Visibility = BarItemVisibility.Never;
            this.GetDetail();
        }

        /// <summary>
        /// GetDetail is called only from Load in this code, so the grid reflects whatever filter
        /// values were set before the form loaded. Summaries and column fitting are applied after
        /// binding, so they act on the returned data.
        /// </summary>
        private void GetDetail()
        {
            DataTable dt = new APIService().QueryMonthJCCDetail(this.CustomerId, this.CustomerAddress, this.BDate, this.EDate, this.Type, this.ProductName, this.ProductDesc, this.Grade, this.CompanyName, this.Unit);
            this.gridControl1.DataSource = dt;
            GridViewSet.gridView_SummaryItem(this.gridView1);
            this.gridView1.BestFitColumns();
            this.gridView1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Only adjusts controls inherited from BaseForm. The caption set here becomes the export
        /// title, because export passes this.Text, unless a caller changes Text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmMonthJCCDetail));
            base.dockPanel1.SuspendLayout();
            base.panelControl1.BeginInit();
            base.SuspendLayout();
            base.imageList1.ImageStream = (ImageListStreamer)manager.GetObject("imageList1.ImageStream");
            base.imageList1.Images.SetKeyName(0, "add.ico");
            base.imageList1.Images.SetKeyName(1, "adim.ico");
            base.imageList1.Images.SetKeyName(2, "app.ico");
            base.imageList1.Images.SetKeyName(3, "applications.ico");
            base.imageList1.Images.SetKeyName(4, "apply.ico");
            base.imageList1.Images.SetKeyName(5, "apps.ico");
            base.imageList1.Images.SetKeyName(6, "calendar.ico");
            base.imageList1.Images.SetKeyName(7, "cancel.ico");
            base.imageList1.Images.SetKeyName(8, "chart.ico");
            base.imageList1.Images.SetKeyName(9, "config.ico");
            base.imageList1.Images.SetKeyName(10, "copy.ico");
            base.imageList1.Images.SetKeyName(11, "cut.ico");
            base.imageList1.Images.SetKeyName(12, "data.ico");
            base.imageList1.Images.SetKeyName(13, "delete.ico");
            base.imageList1.Images.SetKeyName(14, "down.ico");
            base.imageList1.Images.SetKeyName(15, "export.ico");
            base.imageList1.Images.SetKeyName(0x10, "file_cabcel.ico");
            base.imageList1.Images.SetKeyName(0x11, "file_del.ico");
            base.imageList1.Images.SetKeyName(0x12, "file_find.ico");
            base.imageList1.Images.SetKeyName(0x13, "folder.ico");
            base.imageList1.Images.SetKeyName(20, "folder_find.ico");
            base.imageList1.Images.SetKeyName(0x15, "home.ico");
            base.imageList1.Images.SetKeyName(0x16, "import.ico");
            base.imageList1.Images.SetKeyName(0x17, "large icons.ico");
            base.imageList1.Images.SetKeyName(0x18, "mail.ico");
            base.imageList1.Images.SetKeyName(0x19, "money.ico");
            base.imageList1.Images.SetKeyName(0x1a, "move.ico");
            base.imageList1.Images.SetKeyName(0x1b, "new.ico");
            base.imageList1.Images.SetKeyName(0x1c, "notepad.ico");
            base.imageList1.Images.SetKeyName(0x1d, "open.ico");
            base.imageList1.Images.SetKeyName(30, "preferences.ico");
            base.imageList1.Images.SetKeyName(0x1f, "print.ico");
            base.imageList1.Images.SetKeyName(0x20, "refresh.ico");
            base.imageList1.Images.SetKeyName(0x21, "rpt.ICO");
            base.imageList1.Images.SetKeyName(0x22, "save.ico");
            base.imageList1.Images.SetKeyName(0x23, "save_as2.ico");
            base.imageList1.Images.SetKeyName(0x24, "search.ico");
            base.imageList1.Images.SetKeyName(0x25, "shopping cart full.ico");
            base.imageList1.Images.SetKeyName(0x26, "Summary.ico");
            base.imageList1.Images.SetKeyName(0x27, "trash.ico");
            base.imageList1.Images.SetKeyName(40, "undo.ico");
            base.imageList1.Images.SetKeyName(0x29, "user.ico");
            base.imageList1.Images.SetKeyName(0x2a, "users.ico");
            base.imageList1.Images.SetKeyName(0x2b, "背景.gif");
            base.imageList1.Images.SetKeyName(0x2c, "打开.ico");
            base.imageList1.Images.SetKeyName(0x2d, "登录.gif");
            base.imageList1.Images.SetKeyName(0x2e, "登录背景.gif");
            base.imageList1.Images.SetKeyName(0x2f, "关闭.ico");
            base.imageList1.Images.SetKeyName(0x30, "edit.ico");
            base.dockPanel1.Options.ShowCloseButton = false;
            base.dockPanel1.Size = new Size(0x2b6, 0x5c);
            base.dockPanel1_Container.Size = new Size(0x2b0, 0x40);
            base.panelControl1.Location = new Point(0, 0x7e);
            base.panelControl1.Size = new Size(0x2b6, 0x12c);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2b6, 0x1aa);
            base.Name = "frmDeliverySumDetail";
            this.Text = "frmDeliverySumDetail";
            base.Load += new EventHandler(this.frmMonthJCCDetail_Load);
            base.dockPanel1.ResumeLayout(false);
            base.panelControl1.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// RowCount gates the export on the view having rows, but the exported data is the whole
        /// bound table, not only what the view shows.
        /// </summary>
        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.RowCount > 0)
            {
                // Copying keeps the appended totals row and the removed column out of the table
                // still bound to the grid.
                DataTable dt = ((DataTable)this.gridControl1.DataSource).Copy();
                // A totals row is appended only when the view has group summary items. In that
                // row, numeric columns take their footer summary value, or stay empty when
                // none was computed. Other columns stay null.
                if (this.gridView1.GroupSummary.Count > 0)
                {
                    // Columns left unset in this row keep their default value, which is null
                    // unless a column defines otherwise.
                    DataRow row = dt.NewRow();
                    foreach (DataColumn column in dt.Columns)
                    {
                        if (ExcelDataType.GetExcelDataType(column.DataType).ToString() == "Number")
                        {
                            if (this.gridView1.Columns[column.ColumnName].SummaryItem.SummaryValue != null)
                            {
                                row[column.ColumnName] = this.gridView1.Columns[column.ColumnName].SummaryItem.SummaryValue;
                            }
                            else
                            {
                                row[column.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                    dt.Rows.Add(row);
                }
                if (dt.Columns.Contains("选择"))
                {
                    dt.Columns.RemoveAt(0);
                }
                new ExportExcel2003(dt, this.Text).ToExcel();
            }
            else
            {
                Message.ShowMessage("暂时没有可以导出的数据");
            }
        }

        /// <summary>
        /// These properties only store values. Setting one after Load does not reload the grid.
        /// </summary>
        public string CustomerId
        {
            get =>
                this.m_CustomerId;
            set =>
                this.m_CustomerId = value;
        }

        public string CustomerAddress
        {
            get =>
                this.m_CustomerAddress;
            set =>
                this.m_CustomerAddress = value;
        }

        public string BDate
        {
            get =>
                this.m_BDate;
            set =>
                this.m_BDate = value;
        }

        public string EDate
        {
            get =>
                this.m_EDate;
            set =>
                this.m_EDate = value;
        }

        public string Type
        {
            get =>
                this.m_Type;
            set =>
                this.m_Type = value;
        }

        public string ProductName
        {
            get =>
                this.m_ProductName;
            set =>
                this.m_ProductName = value;
        }

        public string ProductDesc
        {
            get =>
                this.m_ProductDesc;
            set =>
                this.m_ProductDesc = value;
        }

        public string Grade
        {
            get =>
                this.m_Grade;
            set =>
                this.m_Grade = value;
        }

        public string CompanyName
        {
            get =>
                this.m_CompanyName;
            set =>
                this.m_CompanyName = value;
        }

        public string Unit
        {
            get =>
                this.m_Unit;
            set =>
                this.m_Unit = value;
        }
    }
}
