/*
 * Shows a read-only grid of delivery detail rows for one customer, address, date and category. The
 * caller sets the four properties before showing the form. The load handler hides the base form's
 * dock panel and its add, select-all, delete, modify and search buttons, then queries the service
 * with those values and binds the result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EvnoLin.Platform.打印模块
{
    public partial class frmDeliverySumDetail : EvnoLin.Control.Form.BaseForm
    {
        /// <summary>
        /// These fields back the public properties and are read only in GetDetail at load, so they
        /// must be set before the form is shown.
        /// </summary>
        private string m_Customer_Id;
        private string m_CustomerAddress;
        private string m_Date;
        private string m_Category;

        public string CustomerId
        {
            set { this.m_Customer_Id = value; }
            get { return this.m_Customer_Id; }
        }
        public string CustomerAddress
        {
            set { this.m_CustomerAddress = value; }
            get { return this.m_CustomerAddress; }
        }

        public string Date
        {
            set { this.m_Date = value; }
            get { return this.m_Date; }
        }
        public string Category
        {
            set { this.m_Category = value; }
            get { return this.m_Category; }
        }
        public frmDeliverySumDetail()
        {
            InitializeComponent();
        }

        private void frmDeliverySumDetail_Load(object sender, EventArgs e)
        {
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.btnAddNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnChoseAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.GetDetail();
        }
        /// <summary>
        /// The data source is bound before captions and summaries are applied, so the grid's
        /// columns exist when they are set up; editing is turned off last, leaving the view
        /// read-only.
        /// </summary>
        private void GetDetail()
        {
            APIService api = new APIService();
            DataTable dt = api.QueryDeliveryDetail(this.CustomerId, this.CustomerAddress, this.Date,this.Category);
            this.gridControl1.DataSource = dt;
            string[] ColCaptions = new string[] { "出库单号", "出库日期", "食堂地址", "制单人", "备注", "材料分类", "商品名称", "产地品牌生产商", "等级", "生产日期", 
                  "保质期", "单位", "数量", "价格", "金额", "商品备注", "采购单号"};
            GridViewSet.SetColumnCaption(ColCaptions, this.gridView1);
            GridViewSet.gridView_SummaryItem(this.gridView1);
            this.gridView1.BestFitColumns();
            this.gridView1.OptionsBehavior.Editable = false;
        }
       
    }
}
