using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 按食谱生成或编辑采购计划：选中的周食谱按菜品用量和就餐人数算出各商品的数量、价格和供应商，数量和价格可以修改
    /// </summary>
    public partial class frmPurchasePlanEdit : XtraForm
    {
        public string WeekMenuId = "";
        private DataTable dtPlan;
        APIService service = new APIService();

        public frmPurchasePlanEdit()
        {
            InitializeComponent();
        }

        private void frmPurchasePlanEdit_Load(object sender, EventArgs e)
        {
            UsersRole.SetEditAddress(this.cmbAddress);
            DataSet ds = service.PurchasePlan_QueryById(string.IsNullOrEmpty(WeekMenuId) ? "-1" : WeekMenuId);
            dtPlan = ds.Tables[0];
            if (dtPlan.Rows.Count > 0)
            {
                this.SelWeekMenu.Text = WeekMenuId;
                this.SelWeekMenu.Properties.ReadOnly = true;
                this.cmbAddress.Text = dtPlan.Rows[0]["CustomerAddress"].ToString();
                this.cmbAddress.Properties.ReadOnly = true;
            }
            BandingGrid(ds.Tables[1]);
        }

        //调取食谱：选择周食谱后按食谱算出采购明细
        private void SelWeekMenu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.SelWeekMenu.Properties.ReadOnly) return;
            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_CustomerWeekMenu";
            frm.Fields = "DISTINCT WeekMenuId,CustomerAddress,[Year],Season,WeekNO";
            frm.FieldsName = new string[] { "食谱编号", "食堂地址", "年份", "季度", "周数" };
            frm.FilterFields = "WeekNO";
            frm.Filter = " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "' AND CustomerAddress='" + this.cmbAddress.Text.Replace("'", "''") + "'";
            frm.Title = "选择食谱信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.SelWeekMenu.Text = frm.SelectDR["WeekMenuId"].ToString();
                BandingGrid(service.PurchasePlan_BangdingData(this.SelWeekMenu.Text));
            }
        }

        private void BandingGrid(DataTable dt)
        {
            this.gridControl1.DataSource = dt;
            GridViewSet.SetColumnCaption(new string[] { "Id", "食谱编号", "品名", "产地品牌生产商", "等级规格", "计量单位", "单价(元)", "数量", "天数", "起止时间", "定点供应商名称", "备注", "金额(元)" }, this.gridView1);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridView1.Columns)
            {
                col.OptionsColumn.AllowEdit = col.FieldName == "UnitPrice" || col.FieldName == "Dosage" || col.FieldName == "Remark";
            }
            this.gridView1.Columns["Id"].Visible = false;
            this.gridView1.Columns["WeekMenuId"].Visible = false;
            this.gridView1.Columns["SupplyId"].Visible = false;
            GridViewSet.gridView_SummaryItem(this.gridView1);
            this.gridView1.BestFitColumns();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "UnitPrice" || e.Column.FieldName == "Dosage")
            {
                DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
                dr["Amount"] = Math.Round(DataConverter.ToDecimal(dr["UnitPrice"]) * DataConverter.ToDecimal(dr["Dosage"]), 2);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable dtDetail = (DataTable)this.gridControl1.DataSource;
            if (this.SelWeekMenu.Text == "")
            {
                Message.ShowWarningMessage("请先调取食谱!");
                return;
            }
            if (dtDetail.Rows.Count == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }
            bool isNew = dtPlan.Rows.Count == 0;
            if (isNew && service.PurchasePlan_QueryById(this.SelWeekMenu.Text).Tables[0].Rows.Count > 0)
            {
                Message.ShowWarningMessage("该食谱已有采购计划!");
                return;
            }
            DataTable dtHeader = service.GetEmptyTable("PurchasePlan");
            DataRow dr = dtHeader.NewRow();
            dr["WeekMenuId"] = this.SelWeekMenu.Text;
            dr["CustomerId"] = LoginInfo.UserNo;
            dr["CustomerAddress"] = this.cmbAddress.Text;
            dr["UserName"] = LoginInfo.UserName;
            dr["OrderState"] = isNew ? "未订货" : dtPlan.Rows[0]["OrderState"];
            dr["InputTime"] = service.GetDateTime();
            dtHeader.Rows.Add(dr);

            DataSet ds = new DataSet();
            ds.Tables.Add(dtHeader.Copy()); ds.Tables[0].TableName = "PurchasePlan";
            ds.Tables.Add(dtDetail.Copy()); ds.Tables[1].TableName = "PurchasePlanDetail";
            if (isNew)
                service.PurchasePlan_Add(ds);
            else
                service.PurchasePlan_Update(ds);

            DataRow menu = service.QueryPurchasePlan(this.SelWeekMenu.Text).Tables[0].Rows[0];
            string operation = isNew ? "新增" : "编辑";
            SysLogHelper.Add(service, "采购计划表", operation, operation + "采购计划表 年份：" + menu["Year"] + ",季度：" + menu["Season"] + ",周数:" + menu["WeekNO"]);

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
