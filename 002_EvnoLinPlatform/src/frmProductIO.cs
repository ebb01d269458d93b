/*
 * Shows a read-only grid of product in/out records for the logged-in user, filtered by address,
 * goods name and a date range. On load it hides the add, delete, modify and select-all toolbar
 * buttons, fills the address list and sets default dates; the inherited search button then calls
 * GetData, which queries and formats the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace EvnoLin.Platform
{
    public partial class frmProductIO : EvnoLin.Control.Form.BaseForm
    {
        public frmProductIO()
        {
            InitializeComponent();
        }

        private void frmProductIO_Load(object sender, EventArgs e)
        {
            this.btnAddNew.Visibility =BarItemVisibility.Never;
            this.btnDelete.Visibility = BarItemVisibility.Never;
            this.btnModify.Visibility = BarItemVisibility.Never;
            this.btnChoseAll.Visibility = BarItemVisibility.Never;


            APIService api = new APIService();
            // A null user number becomes empty, and single quotes are doubled so the value stays
            // inside the quoted filter text.
            System.Data.DataTable dt = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            cmbAddress.Properties.Items.Clear();
            // "全部" is re-added first because Clear removed the designer's items.
            cmbAddress.Properties.Items.Add("全部");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmbAddress.Properties.Items.Add(dt.Rows[i]["Address"].ToString());
            }
            UsersRole.SetDefault(dt,cmbAddress);
            this.BDate.DateTime = DateTime.Now.AddMonths(-1);
            this.EDate.Text = "";
        }

        private void GetData()
        {
            APIService api = new APIService();
            // Filters go as displayed text, so "全部" or an empty end date reach the API as those
            // strings.
            System.Data.DataTable dt = api.RptProductIO_Query(LoginInfo.UserNo, cmbAddress.Text, txtGoodsName.Text, BDate.Text, EDate.Text);
            gridControl1.DataSource = dt;
            string[] s = new string[] { "日期", "单据类型", "单号", "食堂地址", "关联单号", "分类", "商品名称", "产地品牌生产商", "等级", "生产日期", "保质期(天)", "单位", "价格", "数量", "金额", "备注" ,"往来单位"    };
            GridViewSet.SetColumnCaption(s,gridView1);
            gridView1.OptionsBehavior.Editable = false;
            GridViewSet.gridView_SummaryItem(gridView1);
            gridView1.BestFitColumns();
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

    }
}
