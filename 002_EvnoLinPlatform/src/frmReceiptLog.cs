using System;
using System.Data;
using DevExpress.XtraBars;
using EvnoLin.Control.Form;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 采购单日志：供应商修改采购单的记录，按日期和食堂地址查询
    /// </summary>
    public partial class frmReceiptLog : BaseForm
    {
        public frmReceiptLog()
        {
            InitializeComponent();
        }

        private void frmReceiptLog_Load(object sender, EventArgs e)
        {
            btnAddNew.Visibility = BarItemVisibility.Never;
            btnModify.Visibility = BarItemVisibility.Never;
            btnDelete.Visibility = BarItemVisibility.Never;
            btnPost.Visibility = BarItemVisibility.Never;
            btnChoseAll.Visibility = BarItemVisibility.Never;
            btnPrint.Visibility = BarItemVisibility.Never;

            DataTable dt = new APIService().SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + LoginInfo.UserNo.Replace("'", "''") + "'");
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            cmbAddress.SelectedIndex = 0;
            BDate.DateTime = DateTime.Now.AddMonths(-1);
            EDate.DateTime = DateTime.Now;
            GetData();
        }

        private void GetData()
        {
            string address = cmbAddress.Text == "全部" ? "" : cmbAddress.Text;
            string eDate = EDate.Text == "" ? "" : EDate.Text + " 23:59:59";
            DataTable dt = new APIService().ReceiptLog_Query("", LoginInfo.UserNo, address, -1, -1, "", BDate.Text, eDate);
            gridControl1.DataSource = dt.DefaultView.ToTable(true, new string[] { "ReceiptId", "PurchaseId", "CustomerId", "CustomerName", "CustomerAddress", "SupplyId", "SupplyName", "InputTime", "LogDesc" });
            string[] captions = { "入库单号", "采购单号", "客户编号", "客户名称", "食堂地址", "供应商", "供应商名称", "操作日期", "操作日志" };
            GridViewSet.SetColumnCaption(captions, gridView1);
            gridView1.Columns["InputTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["InputTime"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }
    }
}
