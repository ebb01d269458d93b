/*
 * Stock query form for the logged-in user. Load hides the add, delete, modify and select-all
 * buttons, fills the address combo with "全部" plus the user's CustomerAddress rows, and hooks cell
 * drawing. Search calls RptStockQuery with the user, the chosen address and the goods name, binds
 * the table, then sets captions, hides Color and adds summaries. Cell drawing paints OutDate red
 * when it is negative and other cells orange when the row's Color flag is "orange". Export strips
 * Color from the table and the view first, so the orange marking is gone until the next search.
 */
using System;
using System.Collections.Generic;
using EvnoLin.Control.Form;
using EvnoLin.Control;
using System.Data;
using EvnoLin.Platform;
using EvnoLin.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
namespace EvnoLin.Platform
{
    public partial class frmStockQuery : BaseForm
    {
        public frmStockQuery()
        {
            InitializeComponent();
        }

        private void frmStockQuery_Load(object sender, EventArgs e)
        {
            btnAddNew.Visibility = BarItemVisibility.Never;
            btnDelete.Visibility = BarItemVisibility.Never;
            btnModify.Visibility = BarItemVisibility.Never;
            btnChoseAll.Visibility = BarItemVisibility.Never;
            APIService service = new APIService();
            // The filter goes in as a raw SQL fragment: single quotes in the user number are
            // doubled, and a null user number becomes an empty string.
            DataTable dt = service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            cmbAddress.Properties.Items.Clear();
            // Clear also removes the designer's items, so "全部" is added back first to keep it at
            // the top.
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            UsersRole.SetDefault(dt,cmbAddress);
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
        }
        void  gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "OutDate")
            {
                // The cell value goes through DataConverter.ToInt, so a value such as -3 turns red
                // and 0 stays the default colour.
                if (DataConverter.ToInt(e.CellValue) < 0)
                    e.Appearance.ForeColor = Color.Red; 
            }
            else
            {
                // The flag sits in the hidden Color column (gone after an export) and colours the
                // row's other cells.
                DataRow dr = gridView1.GetDataRow(e.RowHandle);
                if (dr.Table.Columns.Contains("Color") && DataConverter.ToString(dr["Color"]) == "orange")
                    e.Appearance.ForeColor = Color.Orange; 
            }  
        }
        void GetData()
        {
            APIService service = new APIService();
            DataTable dt = service.RptStockQuery(LoginInfo.UserNo, cmbAddress.Text,txtGoodsName.Text);
            gridControl1.DataSource = dt;
            // The list gives one caption per result column and ends with Color, which the name
            // lookup below expects to find.
            string[] caption = new string[] { "食堂地址", "商品名称", "产地品牌生产商", "等级", "生产日期", "保质期(天)", "距过期时间", "单位", "数量", "价格", "金额","Color" };
            GridViewSet.SetColumnCaption(caption, gridView1);
            gridView1.OptionsBehavior.Editable = false;
            // This needs the result to have a Color column.
            gridView1.Columns["Color"].Visible = false;
            GridViewSet.gridView_SummaryItem(gridView1);
        }
        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }
        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The table is changed in place, so Color stays gone for this result set until GetData
            // binds a new table.
            DataTable dt = (DataTable)gridControl1.DataSource;
            if (dt != null && dt.Columns.Contains("Color"))
                dt.Columns.Remove("Color");
            if (gridView1.Columns["Color"] != null)
                gridView1.Columns.Remove(gridView1.Columns["Color"]);

            base.btnExport_ItemClick(sender, e);
        }
    }
}
