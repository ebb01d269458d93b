/*
 * Lists stock balance documents in a master grid (gridView1), filtered by number, date range,
 * address and recheck state, and shows the detail lines of the focused document in a second grid
 * below it. GetData is the one reload path: it fetches a DataSet whose first table feeds the
 * master grid and whose second table is filtered per focused row. Every action here (add, Excel
 * import, edit, delete, recheck) ends with GetData after a successful change, and export also
 * works from the ticked rows. The 选择 checkbox column decides which rows the bulk actions use. The
 * Load handler must fill the address list and set bquery before GetData will query anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvnoLin.Common;
using EvnoLin.ExcelHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using EvnoLin.Control.Form;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// Extends BaseForm, reusing its toolbar buttons and its gridControl1/gridView1, and overriding
    /// its overridable button click handlers.
    /// </summary>
    public class frmStockBalance : BaseForm
    {
        /// <summary>
        /// Result of the last StockBalance_Query: table 0 holds the documents shown in gridView1
        /// and table 1 holds detail lines, narrowed by BalanceId whenever the focused row changes.
        /// GetData replaces it on each reload.
        /// </summary>
        private System.Data.DataSet dsMain;
        private DevExpress.XtraBars.BarButtonItem btnCheck;
        private DevExpress.XtraBars.BarButtonItem btnBBalance;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.DateEdit EDate;
        private EvnoLin.Control.DateEdit BDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.TextEdit txtBalanceId;
        /// <summary>
        /// Stays false until the end of the Load handler, and GetData returns at once while it is
        /// false. The date assignments in Load raise EditValueChanged, and this flag keeps them
        /// from starting queries before the address list is ready.
        /// </summary>
        private bool bquery = false;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private GridView gridView2;
        private GridView gridView4;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private EvnoLin.Control.ComboBoxEdit cmbReCheck;
        private DevExpress.XtraEditors.LabelControl labelControl8;

        public frmStockBalance()
        {
            InitializeComponent();

            // Adds two buttons that BaseForm does not provide. Inserting their links at positions
            // 8 and 9 places them among the existing links, so the bar must already hold at least
            // 8 links or Insert throws. btnCheck must be inserted first for index 9 to be valid.
            btnCheck = new DevExpress.XtraBars.BarButtonItem();
            btnCheck.ImageIndex = 35;
            btnCheck.Caption = "复核";
            barManager1.Items.Add(btnCheck);
            bar1.LinksPersistInfo.Insert(8, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnCheck, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            btnCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCheck_ItemClick);

            btnBBalance = new DevExpress.XtraBars.BarButtonItem();
            btnBBalance.ImageIndex = 48;
            btnBBalance.Caption = "期初结存";
            barManager1.Items.Add(btnBBalance);
            bar1.LinksPersistInfo.Insert(9, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnBBalance, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            btnBBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBBalance_ItemClick);


            // Only these five buttons go through UsersRole.SetButtonRole; btnBBalance, search and
            // export are not in the list.
            System.Collections.Generic.List<DevExpress.XtraBars.BarButtonItem> list = new System.Collections.Generic.List<DevExpress.XtraBars.BarButtonItem>();
            list.Add(btnAddNew);
            list.Add(btnDelete);
            list.Add(btnModify);
            list.Add(btnCheck);
            list.Add(btnPrint);
            UsersRole.SetButtonRole(list);
        }
        /// <summary>
        /// 导入期初结存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty return is treated as no file chosen, and nothing else happens.
            string filename = DialogHelper.OpenFileDialog("选择导入文件", "EXCEL文件|*.xlsx|EXCEL文件|*.xls");
            if (filename != "")
            {
                // The wait dialog is closed before each message box and before the edit form
                // opens, so it never sits over them.
                DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm("正在导入数据，请稍等...");
                DataTable dt = ExcelHelper.ExcelHelper.ExeclFileToDataTable(filename);
                dt.TableName = "ImportDT";
                // All twelve headers must be present under these exact names or nothing is
                // imported. Extra columns are ignored.
                if (!dt.Columns.Contains("采购单号") || !dt.Columns.Contains("食堂地址") || !dt.Columns.Contains("分类")
                    || !dt.Columns.Contains("商品名称") || !dt.Columns.Contains("产地品牌生产商")
                    || !dt.Columns.Contains("等级") || !dt.Columns.Contains("生产日期") || !dt.Columns.Contains("保质期") || !dt.Columns.Contains("单位")
                    || !dt.Columns.Contains("数量") || !dt.Columns.Contains("价格") || !dt.Columns.Contains("备注"))
                {
                    frm.Close();
                    MessageBox.Show("导入格式不正确请检查列名!");
                    return;
                }
                // A file with correct headers but no data rows is rejected as well.
                if (dt.Rows.Count == 0)
                {
                    frm.Close();
                    MessageBox.Show("导入文件没有包含任何数据，请检查!");
                    return;
                }
                APIService api = new APIService();
                // Rows are built from the server's empty StockBalanceDetail table, so each row
                // carries that table's columns.
                DataTable dtDetail = api.GetEmptyTable("StockBalanceDetail");
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow row = dtDetail.NewRow();
                    // Id 0 and an empty BalanceId: these lines belong to no saved document yet.
                    row["Id"] = 0;
                    row["BalanceId"] = "";
                    row["Category"] = dr["分类"];
                    row["ProductName"] = dr["商品名称"];
                    row["ProductDesc"] = dr["产地品牌生产商"];
                    row["Grade"] = dr["等级"];
                    row["ProductionDate"] = dr["生产日期"];
                    row["ShelfLife"] = dr["保质期"];
                    row["Unit"] = dr["单位"];
                    row["UnitPrice"] = dr["价格"];
                    row["Quantity"] = dr["数量"];
                    // Amount is price times quantity, rounded to 2 places with halves away from
                    // zero. For example, 3.35 × 1.5 = 5.025 becomes 5.03, whereas
                    // round-half-to-even would give 5.02.
                    row["Amount"] = Math.Round(DataConverter.ToDecimal(dr["价格"]) * DataConverter.ToDecimal(dr["数量"]),2,MidpointRounding.AwayFromZero);
                    row["Remark"] = dr["备注"];
                    // The single purchase number column fills both ReceiptId and PurchaseId.
                    row["ReceiptId"] = dr["采购单号"];
                    row["PurchaseId"] = dr["采购单号"];
                    dtDetail.Rows.Add(row);
                }
                frm.Close();
                frmStockBalanceEdit edit = new frmStockBalanceEdit();
                edit.StartPosition = FormStartPosition.CenterScreen;
                edit.Text = "新增结存";
                // The canteen address is read from the first data row only; that column is ignored
                // in every other row.
                edit.CustomerAddress = dt.Rows[0]["食堂地址"].ToString();
                edit.dtBalanceDetail = dtDetail;
                // GetData runs only when the edit form returns OK. On cancel, the imported lines
                // are not kept by this form.
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    GetData();
                }
            }
        }
        /// <summary>
        /// 复核单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Committing the active editor first makes sure a checkbox that is still being edited
            // is written to the DataTable. Without this, the last tick would be missed by Select.
            // The other bulk actions do the same.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            // Selects the ticked rows from the whole bound table, not only the focused one.
            DataRow[] drs = dt.Select("选择=1");
            if (drs.Length == 0)
            {
                Message.ShowMessage("请勾选记录进行操作!");
            }
            else
            {
                int cnt = 0;
                decimal cntTotail = 0;
                // Every selected row is validated before any server call. A single row that is
                // already rechecked, or whose address the user may not edit, aborts the whole
                // action with nothing changed.
                foreach (DataRow dr in drs)
                {
                    if (DataConverter.ToBool(dr["IsReCheck"]))
                    {
                        Message.ShowMessage("单据" + dr["BalanceId"].ToString() + "已经复核不能再做复核操作!");
                        return;
                    }
                    if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                    {
                        Message.ShowMessage("单据" + dr["BalanceId"].ToString() + "没有该地址修改权限，不能再做复核操作!");
                        return;
                    }
                    // The confirmation shows the count and the summed Amount; for example, rows of
                    // 120.50 and 79.50 give 2 documents totalling 200.00.
                    cntTotail += DataConverter.ToDecimal(dr["Amount"]);
                    cnt++;
                }
                DialogResult myResult = Message.ShowComfirm("复核确认！\n共" + cnt + "个单据,合计金额：" + cntTotail + "元\n再次确认是否复核？");
                if (myResult == DialogResult.Yes)
                {
                    APIService api = new APIService();
                    // Each document gets its own ReCheck call followed by its own SysLog row.
                    foreach (DataRow dr in drs)
                    {
                        api.StockBalance_ReCheck(dr["BalanceId"].ToString());
                        DataTable dtLog = api.GetEmptyTable("SysLog");
                        DataRow row = dtLog.NewRow();
                        row["CustomerId"] = LoginInfo.UserNo;
                        row["CreateTime"] = api.GetDateTime();
                        // CustomerId always holds LoginInfo.UserNo, while UserNo records the
                        // address sub-user when the login is not the main account.
                        row["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                        row["UserName"] = LoginInfo.UserName;
                        row["ModuleName"] = "库存结存单";
                        row["Operation"] = "复核";
                        row["Remark"] = "结存单复核，单据系统编号：" + dr["BalanceId"].ToString();
                        dtLog.Rows.Add(row);
                        api.SysLog_Add(dtLog);
                    }
                    Message.ShowMessage("操作成功!");
                    GetData();
                }
            }
        }

        /// <summary>
        /// 初始加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStockBalance_Load(object sender, EventArgs e)
        {
            // Moves the inherited grid into the split container's top panel, so the master list
            // sits above the detail grid in Panel2.
            this.gridControl1.BringToFront();
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // The default range covers the last six months. These assignments fire
            // EditValueChanged, which GetData ignores while bquery is false.
            BDate.DateTime = System.DateTime.Now.AddMonths(-6);
            EDate.DateTime = System.DateTime.Now;

            APIService api = new APIService();
            // Loads the logged-in customer's addresses. Single quotes are doubled because the
            // value is placed inside a quoted SQL literal.
            DataTable dt = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            this.cmbAddress.Properties.Items.Clear();
            // Clearing first discards the designer's placeholder items, and 全部 becomes the first
            // choice.
            this.cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                this.cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            UsersRole.SetDefault(dt, cmbAddress);//权限控制

            // Enabling queries only here means the first real load already sees the final dates
            // and address.
            bquery = true;
            GetData();
            // The handlers are attached after the first GetData. The detail grid is still filled
            // on that first load because GetData calls gridView1_FocusedRowChanged directly.
            this.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, for example when the grid is empty,
            // and the detail grid is cleared.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow drv = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // Filters table 1's DefaultView to the focused document's lines. The filter stays
                // on that view until the next focus change.
                dsMain.Tables[1].DefaultView.RowFilter = "BalanceId='" + drv["BalanceId"].ToString() + "'";
                this.gridControl2.DataSource = dsMain.Tables[1].DefaultView;

                // 15 captions, matching in count and order the columns the import fills, from Id
                // through PurchaseId.
                string[] fieldCaption = {"Id","系统编号","分类","商品名称","产地品牌生产商","等级\\规格","生产日期","保质期(天)",
                                             "单位","价格","数量","金额","备注","ReceiptId","采购单号"};
                GridViewSet.SetColumnCaption(fieldCaption, this.gridView2);

                // The internal keys are hidden; the purchase number still shows under PurchaseId.
                this.gridView2.Columns["Id"].Visible = false;
                this.gridView2.Columns["BalanceId"].Visible = false;
                this.gridView2.Columns["ReceiptId"].Visible = false;

                GridViewSet.gridView_SummaryItem(this.gridView2);
                this.gridView2.BestFitColumns();
            }
            else
            {
                this.gridControl2.DataSource = null;
            }
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            if (!bquery) return;
            APIService api = new APIService();
            string CustomerId = LoginInfo.UserNo;
            // An empty editor sends an empty string, meaning no bound. Otherwise the start is sent
            // as a bare date, and the end gets 23:59:59 appended so the whole end day is included;
            // an end date D is sent as "D 23:59:59".
            string BDateTxt = BDate.Text == "" ? BDate.Text : BDate.DateTime.ToString("yyyy-MM-dd");
            string EDateTxt = EDate.Text == "" ? EDate.Text : EDate.DateTime.ToString("yyyy-MM-dd")+" 23:59:59";
            // Both combos pass their display text, so a choice of 全部 reaches the query as that
            // literal text.
            dsMain = api.StockBalance_Query(txtBalanceId.Text, BDateTxt, EDateTxt, CustomerId, cmbAddress.Text, cmbReCheck.Text);
            // Table 0 is bound to the master grid, and editing, captions, summaries and column
            // widths are reapplied after every bind.
            this.gridControl1.DataSource = dsMain.Tables[0];
            GridViewSet.DefaultAllowEdit(this.gridView1);

            // Twelve master captions; the first names the 选择 checkbox column that the bulk actions
            // filter on.
            string[] fieldCaption = { "选择", "结存单号", "结存日期", "客户编号", "客户名称", "食堂地址", "复核", "复核时间", "金额", "制单人", "制单日期", "备注" };
            GridViewSet.SetColumnCaption(fieldCaption, this.gridView1);

            GridViewSet.gridView_SummaryItem(this.gridView1);
            this.gridView1.Columns["CustomerId"].Visible = false;
            this.gridView1.BestFitColumns();

            // Called with null arguments to refresh the detail grid for whichever row is focused
            // after rebinding; the handler never reads its arguments.
            this.gridView1_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmStockBalanceEdit frm = new frmStockBalanceEdit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = "新增结存";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] drs = dt.Select("选择=1");
            // Exactly one ticked row is required; ticking none or several shows the same message.
            if (drs.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }
            // Editing is refused for addresses outside the user's edit rights, and the
            // double-click path applies the same check.
            if (UsersRole.CheckEditRole(drs[0]["CustomerAddress"].ToString()))
            {
                frmStockBalanceEdit frm = new frmStockBalanceEdit();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Text = "编辑结存";
                frm.BalanceId = drs[0]["BalanceId"].ToString();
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
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] drs = dt.Select("选择=1");
            if (drs.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }
            // Confirmation is asked once, before any row is examined.
            if (Message.ShowComfirm("是否删除选中记录?") == DialogResult.No) return;
            string info = "";
            // Unlike recheck, rows are handled one by one. Rechecked or unauthorised documents are
            // skipped and listed in the closing message, while the rest are deleted and logged.
            foreach (DataRow dr in drs)
            {
                if (Convert.ToBoolean(dr["IsReCheck"]))
                {
                    info += "单据" + dr["BalanceId"].ToString() + "为已复核状态不能删除!\n";
                    continue;
                }
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    info += "单据" + dr["BalanceId"].ToString() + "没有对应食堂的编辑权限!\n";
                    continue;
                }
                APIService api = new APIService();
                api.StockBalance_Delete(dr["BalanceId"].ToString());

                DataTable dtLog = api.GetEmptyTable("SysLog");
                DataRow row = dtLog.NewRow();
                row["CustomerId"] = LoginInfo.UserNo;
                row["CreateTime"] = api.GetDateTime();
                row["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                row["UserName"] = LoginInfo.UserName;
                row["ModuleName"] = "库存结存单";
                row["Operation"] = "删除";
                row["Remark"] = "删除单据结存单号：" + dr["BalanceId"].ToString();
                dtLog.Rows.Add(row);
                api.SysLog_Add(dtLog);
            }
            Message.ShowMessage("操作成功!\n" + info);
            GetData();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when the grid has rows and a data row is focused.
            if (this.gridView1.RowCount > 0 && this.gridView1.FocusedRowHandle > -1)
            {
                DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                if (UsersRole.CheckEditRole(row["CustomerAddress"].ToString()))
                {
                    frmStockBalanceEdit frm = new frmStockBalanceEdit();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Text = "编辑结存";
                    frm.BalanceId = row["BalanceId"].ToString();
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
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] drs = dt.Select("选择=1");
            // Only the ticked BalanceIds are sent to GetExportData, as the single Id column of a
            // table named TbId.
            DataTable Tb = new DataTable();
            Tb.TableName = "TbId";
            Tb.Columns.Add("Id");
            if (drs.Length == 0)
            {
                Message.ShowMessage("请先选择要导出的记录!");
                return;
            }
            else
            {
                foreach (DataRow dr in drs)
                {
                    DataRow row = Tb.NewRow();
                    row["Id"] = dr["BalanceId"];
                    Tb.Rows.Add(row);
                }
            }

            APIService api = new APIService();
            DataTable dtExport = api.GetExportData("StockBalance", Tb);
            // A total row is appended only when data came back; otherwise a message is shown and
            // no file is written.
            if (dtExport.Rows.Count > 0)
            {
                DataRow totalrow = dtExport.NewRow();
                foreach (DataColumn col in dtExport.Columns)
                {
                    // Numeric columns are summed unless their names contain 价格 or 编号; all other
                    // cells of the total row stay empty. Sums use Math.Round's default
                    // half-to-even rule, unlike the import, so a sum of 10.125 shows 10.12.
                    if (ExcelDataType.GetExcelDataType(col.DataType).ToString() == "Number" &&
                        !col.ColumnName.Contains("价格") && !col.ColumnName.Contains("编号"))
                    {
                        totalrow[col.ColumnName] = Math.Round(Convert.ToDecimal(dtExport.Compute("SUM(" + col.ColumnName + ")", "")), 2);
                    }
                }
                dtExport.Rows.Add(totalrow);

                // Exports the table with its total row, passing the form caption as the second
                // argument.
                ExportExcel2003 tmp = new ExportExcel2003(dtExport, this.Text);
                tmp.ToExcel();
            }
            else
            {
                Message.ShowMessage("暂时没有可以导出的数据");
            }
        }

        /// <summary>
        /// Shared by both date editors and both combos, so any filter change reloads at once.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// The number box reloads only on Enter, not on each keystroke.
        /// </summary>
        private void txtBalanceId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GetData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. cmbReCheck starts at 未复核, so the first query is sent with that value,
        /// and cmbAddress's designer items are replaced in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockBalance));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.EDate = new EvnoLin.Control.DateEdit(this.components);
            this.BDate = new EvnoLin.Control.DateEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalanceId = new EvnoLin.Control.TextEdit(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.cmbReCheck = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReCheck.Properties)).BeginInit();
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
            this.dockPanel1_Container.Controls.Add(this.cmbReCheck);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.EDate);
            this.dockPanel1_Container.Controls.Add(this.BDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtBalanceId);
            this.dockPanel1_Container.Size = new System.Drawing.Size(1108, 64);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 126);
            this.panelControl1.Size = new System.Drawing.Size(1114, 388);
            this.panelControl1.Controls.SetChildIndex(this.splitContainerControl1, 0);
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
            this.labelControl3.Location = new System.Drawing.Point(264, 12);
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
            this.labelControl1.Text = "结存单号：";
            // 
            // txtBalanceId
            // 
            this.txtBalanceId.EnterMoveNextControl = true;
            this.txtBalanceId.Location = new System.Drawing.Point(92, 9);
            this.txtBalanceId.MenuManager = this.barManager1;
            this.txtBalanceId.Name = "txtBalanceId";
            this.txtBalanceId.Size = new System.Drawing.Size(120, 21);
            this.txtBalanceId.TabIndex = 0;
            this.txtBalanceId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBalanceId_KeyDown);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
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
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(306, 9);
            this.cmbAddress.MenuManager = this.barManager1;
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAddress.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAddress.Size = new System.Drawing.Size(120, 21);
            this.cmbAddress.TabIndex = 11;
            this.cmbAddress.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // cmbReCheck
            // 
            this.cmbReCheck.EditValue = "未复核";
            this.cmbReCheck.Location = new System.Drawing.Point(504, 9);
            this.cmbReCheck.MenuManager = this.barManager1;
            this.cmbReCheck.Name = "cmbReCheck";
            this.cmbReCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReCheck.Properties.Items.AddRange(new object[] {
            "全部",
            "未复核",
            "已复核"});
            this.cmbReCheck.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbReCheck.Size = new System.Drawing.Size(120, 21);
            this.cmbReCheck.TabIndex = 39;
            this.cmbReCheck.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(462, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 40;
            this.labelControl8.Text = "复核：";
            // 
            // frmStockBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 514);
            this.KeyPreview = true;
            this.Name = "frmStockBalance";
            this.Text = "结存单据";
            this.Load += new System.EventHandler(this.frmStockBalance_Load);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReCheck.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
