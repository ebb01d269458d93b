/*
 * Shows a customer's purchase plans in an upper grid and the detail lines of the focused plan in a
 * lower grid, and lets the user create, edit, delete, submit, print and export plans. GetData
 * fetches both tables in one query into dsMain, filtered by the address combo and the chosen
 * recipe. The focused-row handler then filters the detail table locally by WeekMenuId rather than
 * querying again. Toolbar actions work on rows whose "选择" checkbox is ticked, and most of them
 * reload through GetData afterwards. Printing, template design and Excel export each fetch a
 * single plan by id and pass it through GetDtaSet, which adds totals and a header-detail relation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using EvnoLin.Common;
using EvnoLin.Control.Form;
using EvnoLin.ExcelHelper;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    public partial class frmPurchasePlan : BaseForm
    {
        /// <summary>
        /// Holds the result of the last GetData call. Table 0 holds the plan headers and table 1
        /// holds their detail lines. The focused-row handler reads table 1, so this must be filled
        /// before that handler runs.
        /// </summary>
        DataSet dsMain;
        DevExpress.XtraBars.BarButtonItem btnSubmitOrder;
        public frmPurchasePlan()
        {
            InitializeComponent();
            btnSubmitOrder = new DevExpress.XtraBars.BarButtonItem();
            btnSubmitOrder.Caption = "提交订单";
            btnSubmitOrder.ImageIndex = 2;
            btnSubmitOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barManager1.Items.Add(this.btnSubmitOrder);
            // Inserts the submit button at link position 8 of the toolbar so that it sits among
            // the inherited buttons and shows both caption and glyph. The item has to be added to
            // barManager1 first, or the link would point at an item the manager does not own.
            this.bar1.LinksPersistInfo.Insert(8, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, (DevExpress.XtraBars.BarItem)btnSubmitOrder, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            btnSubmitOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSubmitOrder_ItemClick);
        }

        private void frmPurchasePlan_Load(object sender, EventArgs e)
        {
            gridControl1.BringToFront();
            // Reparents the inherited plan grid into the top split panel. gridControl2 already
            // fills the bottom panel, giving a header-over-detail layout.
            splitContainerControl1.Panel1.Controls.Add(gridControl1);
            btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btnPost.Caption = "打印设置";
            // The print-template designer stays hidden until Ctrl+S is pressed (see
            // frmPurchasePlan_KeyDown), so ordinary users only get plain printing.
            btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnPost.ImageIndex = btnPrint.ImageIndex;

            btnAddNew.Caption = "调取食谱";
            // The add, delete, modify and submit buttons go through the role check together, so
            // their enabled state follows the user's permissions.
            List<BarButtonItem> roles = new List<BarButtonItem>();
            roles.Add(btnAddNew);
            roles.Add(btnDelete);
            roles.Add(btnModify);
            roles.Add(btnSubmitOrder);
            UsersRole.SetButtonRole(roles);

            APIService svc = new APIService();
            DataTable address = svc.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + SqlText(LoginInfo.UserNo) + "'");
            // Replaces the designer's fixed items with "全部" followed by this customer's own
            // addresses. "全部" has to come first because the recipe picker treats it as "no address
            // filter".
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in address.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            UsersRole.SetDefault(address, cmbAddress);

            // The grid events are subscribed only after the first load. GetData calls the
            // focused-row handler directly to show the first plan's details.
            GetData();

            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A handle of -1 or less means no data row is focused, for example when the plan list
            // is empty. In that case the detail grid is cleared instead of being filtered.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // Filtering the default view of the already-loaded detail table avoids a server
                // round trip on every row change. Because the view is shared, the filter persists
                // until the next focused-row change.
                dsMain.Tables[1].DefaultView.RowFilter = "WeekMenuId='"+ dr["WeekMenuId"].ToString()+"'";
                dsMain.Tables[1].DefaultView.Sort = "Id";
                gridControl2.DataSource = dsMain.Tables[1].DefaultView;

                // The captions are applied in the order given to the detail columns. Amount is
                // then moved to visible index 8, so changing the query's column order means
                // changing this list as well.
                string[] fieldsNames = { "Id", "食谱编号", "品名", "产地品牌生产商", "等级规格", "计量单位", "单价(元)", "数量", "天数", "起止时间", "定点供应商名称", "备注" ,"金额(元)"};
                GridViewSet.SetColumnCaption(fieldsNames, gridView2);
                gridView2.OptionsBehavior.Editable = false;
                gridView2.Columns["Id"].Visible = false;
                gridView2.Columns["WeekMenuId"].Visible = false;
                gridView2.Columns["Amount"].VisibleIndex = 8;
                GridViewSet.gridView_SummaryItem(gridView2);
                gridView2.BestFitColumns();
            }
            else
            {
                gridControl2.DataSource = null;
            }
        }

        private void GetData()
        {
            APIService svc = new APIService();
            string customerId = LoginInfo.UserNo;
            // SelWeekMenu.Text is empty until a recipe is picked in SelWeekMenu_ButtonClick, and
            // cmbAddress.Text may be "全部". Both strings are passed to the query unchanged.
            dsMain = svc.PurchasePlan_Query(customerId, cmbAddress.Text,SelWeekMenu.Text);

            //设置小数位
            foreach (DataRow dr in dsMain.Tables[1].Rows)
            {
                // Trims trailing zeros before display. For example, "12.5000" becomes "12.5" (see
                // formatDecimal).
                dr["UnitPrice"] = formatDecimal(dr["UnitPrice"].ToString());
                dr["Dosage"] = formatDecimal(dr["Dosage"].ToString());
                dr["Amount"] = formatDecimal(dr["Amount"].ToString());
            }
            gridControl1.DataSource = dsMain.Tables[0];
            GridViewSet.DefaultAllowEdit(gridView1);
            string[] fieldsNames = { "选择", "食谱编号", "客户编号", "客户名称", "食堂地址", "年份", "季度", "周数", "制表人", "订货状态" };
            GridViewSet.SetColumnCaption(fieldsNames, gridView1);
            GridViewSet.gridView_SummaryItem(gridView1);
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.BestFitColumns();
            // Called with null arguments only to refresh the detail grid for whatever row is
            // focused after rebinding. The handler never reads its parameters.
            gridView1_FocusedRowChanged(null, null);
        }

        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }

        #region 工具栏菜单

        public override void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No WeekMenuId is set on the edit form here, which is how it is opened for a new plan
            // rather than an existing one.
            var frm = new frmPurchasePlanEdit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = "新增采购计划信息";
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                GetData();
            }
        }
        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the editor and updating the row pushes a checkbox the user just clicked into
            // the DataTable. Without this step, Select("选择=1") could miss the last tick.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = gridControl1.DataSource as DataTable;
            DataRow[] drs = dt.Select("选择=1");
            // Editing needs exactly one ticked row. Both zero and several ticked rows are rejected
            // with the same message.
            if (drs.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }
            if (!UsersRole.CheckEditRole(drs[0]["CustomerAddress"].ToString()))
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
                return;
            }
            var frm = new frmPurchasePlanEdit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = "编辑采购计划";
            frm.WeekMenuId = drs[0]["WeekMenuId"].ToString();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                GetData();
            }
        }
        public override void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = gridControl1.DataSource as DataTable;
            DataRow[] drs = dt.Select("选择=1");
            if (drs.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }
            if (Message.ShowComfirm("是否删除选中记录?") == System.Windows.Forms.DialogResult.No)
                return;
            foreach (DataRow dr in drs)
            {
                // The permission check is made per row. A row that fails it is skipped with a
                // message while the other ticked rows are still deleted, and "操作成功！" is shown
                // after the loop in either case.
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("单据" + dr["WeekMenuId"].ToString() + "没有对应食堂的编辑权限!");
                    continue;
                }
                APIService svc = new APIService();
                svc.PurchasePlan_Delete(dr["WeekMenuId"].ToString());

                DataTable sysLog = svc.GetEmptyTable("SysLog");
                DataRow newDr = sysLog.NewRow();
                newDr["CustomerId"] = LoginInfo.UserNo;
                newDr["CreateTime"] = svc.GetDateTime();
                // Logs the main account's number when the login is the main account, and otherwise
                // the address sub-account's number. CustomerId always records the main customer.
                newDr["UserNo"] = (LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo);
                newDr["UserName"] = LoginInfo.UserName;
                newDr["ModuleName"] = "采购计划表";
                newDr["Operation"] = "删除";
                string year = dr["Year"].ToString();
                string season = dr["Season"].ToString();
                string weekNo = dr["WeekNO"].ToString();

                newDr["Remark"] = "删除采购计划表 年份：" + year + ",季度：" + season + ",周数:" + weekNo;
                sysLog.Rows.Add(newDr);
                svc.SysLog_Add(sysLog);
                
            }
            Message.ShowMessage("操作成功！");
            GetData();
        }
        public override void btnPost_ItemClick(object sender, ItemClickEventArgs e)
        {
            string strCurFilePath = Application.StartupPath;
            // The template is loaded from the application folder. This is the same file that
            // btnPrint_ItemClick prints with.
            string reportPath = strCurFilePath + "\\PurchasePlan.repx";
            if (!File.Exists(reportPath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", reportPath));
                return;
            }
            XtraReport rpt = XtraReport.FromFile(reportPath, true);
            APIService svc = new APIService();
            // Queries with the id "-1" and runs the result through GetDtaSet. This gives the
            // designer a DataSet with the same tables, added total columns and relation that the
            // print path supplies.
            DataSet ds = svc.PurchasePlan_QueryById("-1");
            GetDtaSet(ds);
            rpt.DataSource = ds;
            
            XRDesignFormExBase frmDesign = new CustomDesignForm();
            frmDesign.OpenReport(rpt);
            // Setting FileName points the designer at the template path that printing loads.
            frmDesign.FileName = reportPath;
            frmDesign.ShowDialog();         
        }

        public void btnSubmitOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = gridControl1.DataSource as DataTable;
            DataRow[] drTemps = dt.Select("选择=1");
            if (drTemps.Length == 0)
            {
                Message.ShowMessage("请先选择要提交的记录!");
                return;
            }
            if (Message.ShowComfirm("是否提交选中记录?") == System.Windows.Forms.DialogResult.No)
                return;
            // 过滤数据            
            DataView dv = dt.DefaultView;
            dv.RowFilter = "选择=1";
            // Only checked rows are sent. ToTable copies them, so the service gets a separate
            // table, and the row filter on the grid's default view is cleared again.
            DataTable datasource = dv.ToTable();
            dv.RowFilter = "";
            APIService svc = new APIService();
            DataTable msg = svc.PurchasePlan_SubmitOrder(datasource, LoginInfo.AddressUserNo);
            // A non-empty result lists plan lines for which no supplier is set up, and these are
            // shown to the user. The plan list is reloaded only on the success branch.
            if (msg != null && msg.Rows.Count > 0)
            {
                frmShowData frmShow = new frmShowData();
                frmShow.dt = msg;
                frmShow.FieldsName = new string[] { "食谱编号", "食堂地址", "年份", "季度", "周数", "品名", "供应商" };
                frmShow.Title = "未设置对应商品供应信息";
                frmShow.ShowDialog();
            }
            else
            {
                if (Message.ShowComfirm("操作成功，商品已提交到购物车，是否前往购物车查看？") == System.Windows.Forms.DialogResult.Yes)
                {
                    Process.Start("http://www.shop.example/");
                }
                GetData();
            }
        }
        private void GetDtaSet(DataSet ds)
        {
            //设置小数位
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                dr["UnitPrice"] = formatDecimal(dr["UnitPrice"].ToString());
                dr["Dosage"] = formatDecimal(dr["Dosage"].ToString());
                dr["Amount"] = formatDecimal(dr["Amount"].ToString());
            }
            //为第一个表增加合计数
            if (!ds.Tables[0].Columns.Contains("合计金额"))
            {
                ds.Tables[0].Columns.Add("合计金额", Type.GetType("System.Decimal"));
                ds.Tables[0].Columns.Add("大写金额", Type.GetType("System.String"));
                // Totals are written only to the first header row and only when details exist. If
                // there are no detail rows, both total columns stay DBNull. For example, detail
                // Amounts of 12.5 and 7.5 give 合计金额 = 20, and the text form of 20 is passed to
                // ChangeChinese.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    decimal totalAmount = DataConverter.ToDecimal(ds.Tables[1].Compute("SUM(Amount)", ""));
                    ds.Tables[0].Rows[0]["合计金额"] = totalAmount;
                    ds.Tables[0].Rows[0]["大写金额"] = NumToChinese.ChangeChinese(totalAmount.ToString());
                }                
                // The relation links header to detail rows by WeekMenuId. By default it also
                // creates constraints, so it throws if a WeekMenuId appears twice in the header or
                // a detail row has no matching header.
                ds.Relations.Add(ds.Tables[0].Columns["WeekMenuId"], ds.Tables[1].Columns["WeekMenuId"]);
            }            
        }

        public override void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = gridControl1.DataSource as DataTable;
            DataRow[] drs = dt.Select("选择=1");
            if (drs.Length == 0)
            {
                Message.ShowMessage("请先选择要打印的记录!");
                return;
            }
            string strCurFilePath = Application.StartupPath;
            string reportPath = strCurFilePath + "\\PurchasePlan.repx";
            if (!File.Exists(reportPath))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", reportPath));
                return;
            }
            // Each ticked plan is printed separately. A fresh report is loaded from the file each
            // time, so no data source carries over from the previous plan.
            foreach (DataRow dr in drs)
            {
                XtraReport rpt = XtraReport.FromFile(reportPath, true);
                APIService svc = new APIService();
                DataSet ds = svc.PurchasePlan_QueryById(dr["WeekMenuId"].ToString());
                GetDtaSet(ds);

                rpt.DataSource = ds;
                rpt.PrintingSystem.ShowMarginsWarning = false;
                // Turning off the margins warning keeps a dialog from interrupting each job. Print
                // sends the report to the default printer without showing a print dialog.
                rpt.Print();
            }
        }

        public override void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = gridControl1.DataSource as DataTable;
            // There is no empty-selection check, so with no ticked rows this method does nothing
            // and shows no message.
            DataRow[] drs = dt.Select("选择=1");
            foreach (DataRow dr in drs)
            {
                APIService svc = new APIService();
                DataSet ds = svc.PurchasePlan_QueryById(dr["WeekMenuId"].ToString());
                GetDtaSet(ds);
                Dictionary<string, object> para = new Dictionary<string, object>();
                // The title and the other parameters fill the placeholders of the Excel template.
                // They read the first header row, and the two total columns exist only because
                // GetDtaSet ran first. When there are no details, those totals come out as empty
                // strings.
                para.Add("Title", "开州区学校食堂" + ds.Tables[0].Rows[0]["Year"].ToString() + "年" + ds.Tables[0].Rows[0]["Season"].ToString()
                    + "季学期第" + ds.Tables[0].Rows[0]["WeekNO"].ToString() + "周食品及原材料采购计划总表");
                para.Add("PrintDate", System.DateTime.Now.ToString("yyyy年MM月dd日"));
                para.Add("CustomerAddress", ds.Tables[0].Rows[0]["CustomerAddress"].ToString());
                para.Add("大写金额", ds.Tables[0].Rows[0]["大写金额"].ToString());
                para.Add("合计金额", ds.Tables[0].Rows[0]["合计金额"].ToString());

                // 明细表使用固定名称tb
                ds.Tables[1].TableName = "tb";                
                ExcelHelper.ExcelHelper.TemplateExportExcel(System.Windows.Forms.Application.StartupPath + "\\采购计划报表.xls", ds, para, "采购计划报表");
            }
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the modify button, this opens the focused row directly and ignores the
            // checkboxes. The address edit permission is still enforced.
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                    return;
                }

                var frm = new frmPurchasePlanEdit();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Text = "编辑采购计划";
                frm.WeekMenuId = dr["WeekMenuId"].ToString();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GetData();
                }
            }
        }

        private void frmPurchasePlan_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so Ctrl+S reaches this handler even while a grid or
            // editor has focus. Once shown, the designer button stays visible for the life of the
            // form.
            if (e.Control && e.KeyCode == Keys.S)
            {
                btnPost.Visibility = BarItemVisibility.Always;
            }
        }
        private void txtDeliveryId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GetData();
            }
        }
        #endregion

        private void EditValueChanged(object sender, EventArgs e)
        {
            // Subscribed to the address combo in the designer. Every change of address reloads
            // both grids immediately.
            GetData();
        }

        private void SelWeekMenu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //查询参数
            APIService svc = new APIService();
            // The date window comes from options stored per customer and address. An empty option
            // falls back to a very wide bound, so an unset option does not restrict the list.
            string bdate = svc.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtBDate");
            if (bdate == "") bdate = "2001-01-01";
            string edate = svc.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtEDate");
            if (edate == "") edate = "2999-01-01";

            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_CustomerWeekMenu";
            frm.Fields = "DISTINCT WeekMenuId,CustomerAddress,[Year],Season,WeekNO";
            frm.FieldsName = new string[] { "食谱编号", "食堂地址", "年份", "季度", "周数" };
            frm.FilterFields = "WeekNO";//过滤字段
            frm.Filter = " AND CustomerId='" + SqlText(LoginInfo.UserNo) + "' ";
            // "全部" lists the recipes of every address.
            if (cmbAddress.Text != "全部") frm.Filter += " AND CustomerAddress='" + SqlText(cmbAddress.Text) + "' ";
            // A recipe matches if its BDate or its EDate falls inside [bdate, edate). For example,
            // a recipe that starts before the window and ends inside it matches through EDate. A
            // recipe that starts before the window and ends after it matches neither condition.
            frm.Filter += " AND ((BDate>='" + SqlText(bdate) + "' AND BDate<'" + SqlText(edate) + "') OR (EDate>='" + SqlText(bdate) + "' AND EDate<'" + SqlText(edate) + "'))";

            frm.Title = "选择食谱信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only the field is filled here and nothing reloads. The new recipe filter takes
                // effect on the next GetData, such as from search or an address change.
                SelWeekMenu.Tag = frm.SelectDR["WeekMenuId"].ToString();
                SelWeekMenu.Text = frm.SelectDR["WeekMenuId"].ToString();
            }
        }

        private static string SqlText(string value)
        {
            // Doubles every single quote, so a value like a'b becomes a''b and stays one quoted
            // SQL literal. A null value is returned as null.
            return value == null ? value : value.Replace("'", "''");
        }

        public string formatDecimal(string value)
        {
            string result = value;
            // Trimming is applied only when there is a decimal point. Otherwise "120" would lose
            // its integer zeros and become "12". A value like "3.000" trims to "3.", and the added
            // "0" turns it into "3.0" before conversion.
            if (value.Contains("."))
            {
                result = value.TrimEnd('0');
                if (result.EndsWith("."))
                {
                    result = result + "0";
                }
            }

            return DataConverter.ToDecimal(result).ToString();
        }
    }
}
