/*
 * Lists the logged-in customer's delivery bills in an upper grid and shows the focused bill's
 * lines in a lower grid. It also handles adding, editing, deleting, exporting, changing print
 * numbers and printing. GetData fetches one DataSet through APIService: its first table feeds the
 * master grid, and its second is kept in dsMain and filtered locally whenever focus moves.
 * Printing starts in btnPrint_ItemClick, which checks the remaining bill numbers and then calls
 * SpiltPrint for each ticked bill. SpiltPrint assigns a print number, cuts the lines into pages of
 * eight and passes each page to Print for amount formatting and report output. The bquery flag
 * stops the filter editors from querying until Load has filled them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvnoLin.Common;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using System.IO;
using EvnoLin.Control;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// Derives from BaseForm and uses its toolbar buttons, bar manager, master grid
    /// gridControl1/gridView1 and panels; the overridden *_ItemClick methods are that base form's
    /// toolbar hooks.
    /// </summary>
    public class frmDelivery : Control.Form.BaseForm
    {
        /// <summary>
        /// Designer container that owns the date editors, text box and combo boxes created with it;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gate for GetData: false until frmDelivery_Load has set the start date and filled the
        /// address list, so EditValueChanged events raised during that setup run no premature
        /// queries.
        /// </summary>
        private bool bquery = false;
        /// <summary>
        /// Toolbar items beyond the base set are built here. Each one borrows an existing button's
        /// image index, is registered with barManager1 and is linked into bar1 at a fixed index.
        /// The inserts run in the order 5, 8, 7, so the link placed at 8 is pushed to 9 by the
        /// later insert at 7; changing that order changes the final layout.
        /// </summary>
        public frmDelivery()
        {
            InitializeComponent();
              this.btnModifyDeliveryPrintId = new DevExpress.XtraBars.BarButtonItem();
            this.btnModifyDeliveryPrintId.ImageIndex = this.btnModify.ImageIndex;
            this.btnModifyDeliveryPrintId.Caption = "修改单号";
            this.barManager1.Items.Add(this.btnModifyDeliveryPrintId);
            // Index 5 counts the links the base form has already placed in bar1, so it depends on
            // that base layout.
            this.bar1.LinksPersistInfo.Insert(5, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnModifyDeliveryPrintId, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            this.btnModifyDeliveryPrintId.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnModifyDeliveryPrintId_ItemClick);

             this.btnDayDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.btnDayDelivery.ImageIndex = this.btnSearch.ImageIndex;
            this.btnDayDelivery.Caption = "出库统计";
            this.barManager1.Items.Add(this.btnDayDelivery);
            this.bar1.LinksPersistInfo.Insert(8, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDayDelivery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            this.btnDayDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDayDelivery_ItemClick);

             this.btnPrintDesign2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintDesign2.ImageIndex = this.btnPrint.ImageIndex;
            this.btnPrintDesign2.Caption = "打印设置1";
            this.barManager1.Items.Add(this.btnPrintDesign2);
            // Inserted after the index-8 insert, so it lands just before 出库统计. Load hides it and
            // only Ctrl+S brings it back.
            this.bar1.LinksPersistInfo.Insert(7, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrintDesign2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            this.btnPrintDesign2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPrintDesign2_ItemClick);
        }

        /// <summary>
        /// Opens the report designer on Delivery1.repx in the startup folder, which is the template
        /// Print uses for bills whose print number starts with "N". The designer needs a data
        /// source whose columns match what Print fills at run time. It builds one from the detail
        /// table returned for delivery id "-1", plus every column that SpiltPrint and Print add.
        /// </summary>
        private void btnPrintDesign2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string startPath = System.Windows.Forms.Application.StartupPath;
            string filename = startPath + "\\Delivery1.repx";

            // A missing template only shows a message box; no designer opens.
            if (!System.IO.File.Exists(filename))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", filename));
            }
            else
            {
                DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(filename, true);
                APIService service = new APIService();
                System.Data.DataSet dsSubject = service.Delivery_QueryByDeliveryId("-1");

                // Copy detaches the table from dsSubject, so columns can be added without altering
                // the service's DataSet.
                DataTable dtData = dsSubject.Tables[1].Copy();

                // These are the same three header columns that SpiltPrint stamps onto every detail
                // row.
                dtData.Columns.Add("DeliveryDate", System.Type.GetType("System.DateTime"));
                dtData.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
                dtData.Columns.Add("PrintDeliveryId", System.Type.GetType("System.String"));
                dtData.Columns.Add("序号", System.Type.GetType("System.Int32"));

                // Eight place-value columns, from hundred-thousands down to fen, one per element
                // of the array that PrintComm.FormatAmount returns. The 小计 set holds a line's
                // amount, the 合计 set the page total, and the 大写 set that total's digits in
                // Chinese.
                dtData.Columns.Add("小计十万", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计万", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计千", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计百", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计十", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计元", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计角", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计分", System.Type.GetType("System.String"));

                dtData.Columns.Add("合计十万", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计万", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计千", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计百", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计十", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计元", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计角", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计分", System.Type.GetType("System.String"));

                dtData.Columns.Add("大写十万", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写万", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写千", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写百", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写十", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写元", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写角", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写分", System.Type.GetType("System.String"));
                // The page total written out in full, which Print fills from
                // NumToChinese.ChangeChinese.
                dtData.Columns.Add("合计金额大写", System.Type.GetType("System.String"));

                report.DataSource = dtData;
                DevExpress.XtraReports.UserDesigner.XRDesignFormExBase designfrm = new CustomDesignForm();
                designfrm.OpenReport(report);
                // Setting FileName makes the designer save back to the same template path that
                // Print later loads.
                designfrm.FileName = filename;
                designfrm.ShowDialog();
                // ShowDialog blocks until the designer closes, so the form is disposed only after
                // the user is done.
                designfrm.Dispose();
            }
        }

        /// <summary>
        /// Opens the daily delivery report as a separate, non-modal, maximized window; this form is
        /// not refreshed.
        /// </summary>
        private void btnDayDelivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDayDelivery frm = new frmDayDelivery();
            frm.Text = "每日出库报表";
            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Changes the printed bill number of exactly one ticked bill. CloseEditor and
        /// UpdateCurrentRow first push any pending checkbox edit into the DataTable; otherwise the
        /// Select on 选择 would miss the last click.
        /// </summary>
        private void btnModifyDeliveryPrintId_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dt = (DataTable)gridControl1.DataSource;

            DataRow[] drs = dt.Select("选择=1");

            if (drs.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录进行操作!");
            }
            else if (UsersRole.CheckEditRole(drs[0]["CustomerAddress"].ToString()))
            {
                // Reached only when the user may edit bills for this row's canteen address; the
                // dialog is put in update mode for this bill's DeliveryId.
                EvnoLin.Platform.CommForm.frmPurchaseId frm = new EvnoLin.Platform.CommForm.frmPurchaseId();
                frm.Text = "请输入要修改的单号";
                frm.Type = "Delivery";

                frm.IsUpdateId = true;
                frm.BillId = drs[0]["DeliveryId"].ToString();

                DialogResult dr = frm.ShowDialog();

                // On OK only the local grid row receives the new PrintDeliveryId. No reload
                // follows, so the grid shows the value at once without a new query.
                if (dr == DialogResult.OK)
                {
                    drs[0]["PrintDeliveryId"] = frm.PurchaseId;
                }
            }
            else
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
            }
        }

        private void frmDelivery_Load(object sender, EventArgs e)
        {
            // Moves the base form's master grid into the upper split panel, above the detail grid
            // that InitializeComponent placed in the lower panel.
            gridControl1.BringToFront();
            splitContainerControl1.Panel1.Controls.Add(gridControl1);

            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            // btnPost is reused as the design button for Print\Delivery.repx: it is relabelled and
            // hidden, and Ctrl+S in frmDelivery_KeyDown shows it again.
            this.btnPost.Caption = "打印设置";
            this.btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPost.ImageIndex = this.btnPrint.ImageIndex;
            this.btnAddNew.Caption = "开单";
                this.btnPrintDesign2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
             
            // Only these four buttons go through the role check; search, export and the buttons
            // added in the constructor are not in the list.
            List<BarButtonItem> items = new List<BarButtonItem>();
            items.Add(this.btnAddNew); items.Add(this.btnDelete); items.Add(this.btnModify); items.Add(this.btnPrint);
            UsersRole.SetButtonRole(items);

            // The start of the range defaults to ten days back. EDate keeps the null value
            // InitializeComponent gave it, so GetData sends an empty end date.
            BDate.DateTime = DateTime.Now.AddDays(-10);

            APIService svr = new APIService();
            // Quotes in the user number are doubled so the value stays inside the SQL string
            // literal passed as the extra condition.
            System.Data.DataTable dtAddress = svr.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            // Clearing drops the fixed design-time items, so the list becomes 全部 followed by this
            // user's canteen addresses.
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");

            foreach (DataRow dr in dtAddress.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            UsersRole.SetDefault(dtAddress, cmbAddress);

            // Queries are allowed only from here on, and this one GetData call loads the grid with
            // every filter already set.
            bquery = true;
            GetData();
            // The grid handlers are attached after the first load; GetData calls the focus handler
            // itself, so the detail grid is still filled.
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
        }

        /// <summary>
        /// Shows the focused bill's lines in the lower grid by filtering the detail table already
        /// loaded in dsMain, without calling the service. GetData also calls it directly with null
        /// arguments, which is why it reads only gridView1 and never the event args.
        /// </summary>
        void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row has focus, for example after an empty result,
            // and the detail grid is then cleared.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // The filter sits on the table's shared DefaultView, so each call replaces the
                // previous bill's filter instead of adding to it.
                dsMain.Tables[1].DefaultView.RowFilter = "DeliveryId='" + dr["DeliveryId"].ToString() + "'";
                dsMain.Tables[1].DefaultView.Sort = "Id";
                gridControl2.DataSource = dsMain.Tables[1].DefaultView;
                // Display captions for gridView2 go through GridViewSet.SetColumnCaption; the
                // column lookups below still use the underlying field names such as
                // ProductionDate.
                GridViewSet.SetColumnCaption(new string[] { "Id", "系统编号", "材料类别", "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期(天)", "单位", "价格", "数量", "金额", "检查情况", "备注", "ReceiptId", "采购单号" }, gridView2);
                // Id, DeliveryId, CheckInfo and ReceiptId stay in the bound data but are hidden
                // from view.
                gridView2.Columns["Id"].Visible = false;
                gridView2.Columns["DeliveryId"].Visible = false;
                gridView2.Columns["CheckInfo"].Visible = false;
                gridView2.Columns["ReceiptId"].Visible = false;

                GridViewSet.gridView_SummaryItem(gridView2);
                gridView2.Columns["ProductionDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView2.Columns["ProductionDate"].DisplayFormat.FormatString = "yyyy-MM-dd";

                gridView2.BestFitColumns();
            }
            else
            {
                gridControl2.DataSource = null;
            }
        }

        /// <summary>
        /// Last result of Delivery_Query: Tables[0] holds the bill headers bound to the master
        /// grid, and Tables[1] holds the line items for the detail grid. It is replaced on every
        /// GetData call and is null before the first query runs.
        /// </summary>
        DataSet dsMain = null;
        /// <summary>
        /// Runs the filtered query, rebinds and formats the master grid, then refreshes the detail
        /// grid; it returns at once while bquery is false.
        /// </summary>
        private void GetData()
        {
            if (!bquery) return;

            APIService svr = new APIService();
            string _customerId = LoginInfo.UserNo;

            // An empty editor is sent as an empty string; otherwise the date is sent as
            // yyyy-MM-dd.
            string _BDate = BDate.Text == "" ? BDate.Text : BDate.DateTime.ToString("yyyy-MM-dd");
            // " 23:59:59" is appended so the whole last day falls inside the range: a chosen day D
            // is sent as "D 23:59:59" rather than the midnight that starts D.
            string _EDate = EDate.Text == "" ? EDate.Text : EDate.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
            // Every filter goes to the service as text, including the 全部 choice of either combo.
            dsMain = svr.Delivery_Query(txtDeliveryId.Text, _BDate, _EDate, _customerId, cmbAddress.Text, cmbIsPrint.Text);

            // The new table replaces the old one, so earlier 选择 ticks are not carried over.
            gridControl1.DataSource = dsMain.Tables[0];
            GridViewSet.DefaultAllowEdit(gridView1);
            GridViewSet.SetColumnCaption(new string[] { "选择", "系统编号", "出货单号", "出库日期", "客户编号", "客户名称", "食堂地址", "打印", "金额", "制单人", "制单日期", "备注", "更新人", "更新日期" }, gridView1);

            GridViewSet.gridView_SummaryItem(gridView1);

            gridView1.Columns["UserName"].Visible = false;
            gridView1.Columns["UpdateUserName"].Visible = false;
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["UpdateTime"].Visible = false;
            gridView1.Columns["InputTime"].Visible = false;
            gridView1.Columns["DeliveryDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["DeliveryDate"].DisplayFormat.FormatString = "yyyy-MM-dd";

            gridView1.Columns["InputTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["InputTime"].DisplayFormat.FormatString = "yyyy-MM-dd";

            gridView1.Columns["UpdateTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["UpdateTime"].DisplayFormat.FormatString = "yyyy-MM-dd";

            gridView1.BestFitColumns();

            // Called explicitly so the detail grid matches the new master data even when the
            // focused row handle has not changed.
            gridView1_FocusedRowChanged(null, null);
        }

        #region 系统定义事件
        /// <summary>
        /// Reruns the query with the current filter values.
        /// </summary>
        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// The grid is reloaded only when the edit dialog returns OK; a cancelled dialog leaves it
        /// as it was.
        /// </summary>
        public override void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDeliveryEdit frm = new frmDeliveryEdit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = "新增出库单信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }

        /// <summary>
        /// Needs exactly one ticked row; zero or several both show the prompt. Double-clicking a
        /// row through gridView1_DoubleClick is the other way in.
        /// </summary>
        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dt = (DataTable)gridControl1.DataSource;

            DataRow[] drs = dt.Select("选择=1");

            if (drs.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
            }
            else if (UsersRole.CheckEditRole(drs[0]["CustomerAddress"].ToString()))
            {
                frmDeliveryEdit frm = new frmDeliveryEdit();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Text = "出库信息编辑";
                frm.DeliveryId = drs[0]["DeliveryId"].ToString();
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
        /// Deletes every ticked bill the user may edit, after a single confirmation for the whole
        /// set. A row whose canteen address fails the role check is reported on its own and
        /// skipped, and the remaining rows still go ahead.
        /// </summary>
        public override void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dt = (DataTable)gridControl1.DataSource;

            DataRow[] drs = dt.Select("选择=1");

            // At least one ticked row is enough here, unlike modify, which needs exactly one.
            if (drs.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }

            if (Message.ShowComfirm("是否删除选中记录?") == System.Windows.Forms.DialogResult.No) return;

            foreach (DataRow dr in drs)
            {
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("单据" + dr["DeliveryId"].ToString() + "没有对应食堂的编辑权限!");
                    continue;
                }

                APIService svr = new APIService();
                //删除主记录 
                svr.Delivery_Delete(dr["DeliveryId"].ToString());
                // Each delete writes one SysLog row that names both the system number and the
                // printed bill number; the row layout comes from the service's empty SysLog table.
                DataTable dtLog = svr.GetEmptyTable("SysLog");

                DataRow drLog = dtLog.NewRow();
                drLog["CustomerId"] = LoginInfo.UserNo;
                drLog["CreateTime"] = svr.GetDateTime();
                // Sub-account logins record AddressUserNo; main logins record their own user
                // number.
                drLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                drLog["UserName"] = LoginInfo.UserName;
                drLog["ModuleName"] = "出库单";
                drLog["Operation"] = "删除";
                drLog["Remark"] = "删除单据系统编号：" + dr["DeliveryId"].ToString() + ",出库单号：" + dr["PrintDeliveryId"].ToString();
                dtLog.Rows.Add(drLog);
                svr.SysLog_Add(dtLog);
            }

            // The success message and the reload follow the loop whether or not any rows were
            // skipped.
            Message.ShowMessage("操作成功!");
            GetData();
        }

        /// <summary>
        /// Opens the designer on Print\Delivery.repx, the template Print uses for bills whose print
        /// number does not start with "N". The schema is built as in btnPrintDesign2_ItemClick,
        /// without the PrintDeliveryId and 合计金额大写 columns.
        /// </summary>
        public override void btnPost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string startPath = System.Windows.Forms.Application.StartupPath;
            string filename = startPath + "\\Print\\Delivery.repx";

            if (!System.IO.File.Exists(filename))
            {
                MessageBox.Show(string.Format("未找到打印模版文件【{0}】,请检查", filename));
            }
            else
            {
                DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(filename, true);
                APIService service = new APIService();
                System.Data.DataSet dsSubject = service.Delivery_QueryByDeliveryId("-1");

                DataTable dtData = dsSubject.Tables[1].Copy();

                dtData.Columns.Add("DeliveryDate", System.Type.GetType("System.DateTime"));
                dtData.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
                dtData.Columns.Add("序号", System.Type.GetType("System.Int32"));

                dtData.Columns.Add("小计十万", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计万", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计千", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计百", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计十", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计元", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计角", System.Type.GetType("System.String"));
                dtData.Columns.Add("小计分", System.Type.GetType("System.String"));

                dtData.Columns.Add("合计十万", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计万", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计千", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计百", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计十", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计元", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计角", System.Type.GetType("System.String"));
                dtData.Columns.Add("合计分", System.Type.GetType("System.String"));

                dtData.Columns.Add("大写十万", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写万", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写千", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写百", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写十", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写元", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写角", System.Type.GetType("System.String"));
                dtData.Columns.Add("大写分", System.Type.GetType("System.String"));

                report.DataSource = dtData;
                DevExpress.XtraReports.UserDesigner.XRDesignFormExBase designfrm = new CustomDesignForm();
                designfrm.OpenReport(report);
                designfrm.FileName = filename;
                designfrm.ShowDialog();
                designfrm.Dispose();
            }
        }

        /// <summary>
        /// Prints every ticked bill, sorted by delivery date and then by system number, so output
        /// comes out in date order.
        /// </summary>
        public override void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] drs = dt.Select("选择=1", "DeliveryDate,DeliveryId");

            if (drs.Length == 0)
            {
                Message.ShowMessage("请先选择要打印的记录!");
                return;
            }

            // A single row describes the request: the first ticked bill's customer and canteen
            // address, and the count of ticked bills, which is the number of print numbers needed.
            // All ticked bills are counted under that first bill's address.
            DataTable dtPrintNum = new DataTable();
            dtPrintNum.Columns.Add("CustomerId", System.Type.GetType("System.String"));
            dtPrintNum.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));
            dtPrintNum.Columns.Add("BillType", System.Type.GetType("System.String"));
            dtPrintNum.Columns.Add("BillCount", System.Type.GetType("System.Int32"));

            DataRow drPrintNum = dtPrintNum.NewRow();
            drPrintNum["CustomerId"] = drs[0]["CustomerId"].ToString();
            drPrintNum["CustomerAddress"] = drs[0]["CustomerAddress"].ToString();
            drPrintNum["BillType"] = "出库单";
            drPrintNum["BillCount"] = drs.Length;

            dtPrintNum.Rows.Add(drPrintNum);

            APIService svr = new APIService();
            foreach (DataRow dr in dtPrintNum.Rows)
            {
                // The service returns the print numbers remaining for this customer, address and
                // bill type, and -1 skips the check. For example, 5 bills with 3 remaining prompts
                // the user, while 5 bills with -1 does not.
                int surplus = svr.BillPrintNum_PrevPrintCheck(dr["CustomerId"].ToString(), dr["CustomerAddress"].ToString(), dr["BillType"].ToString());
                if (DataConverter.ToInt(dr["BillCount"]) > surplus && surplus != -1)
                {
                    DialogResult d = Message.ShowComfirm("食堂地址：" + dr["CustomerAddress"].ToString() + ",票号不足，是否领票？\n剩余票号数：" + surplus + ",打印需要票号数：" + dr["BillCount"]);
                    if (d == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The 领票 dialog's result is not used, and printing continues whether the
                        // user answers Yes or No.
                        frmBillPrintNumEdit frm = new frmBillPrintNumEdit();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.Text = "新增领票信息";
                        frm.Type = "2";
                        if (frm.ShowDialog() == DialogResult.OK)
                        {

                        }
                    }
                }
            }

            // One try block covers the whole loop, so an exception in one bill stops every bill
            // after it. The message is then shown, and GetData still runs so the grid shows the
            // updated print states.
            try
            {
                foreach (DataRow dr in drs)
                {
                    SpiltPrint(dr["DeliveryId"].ToString());
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }

            GetData();
        }

        /// <summary>
        /// Prints one bill and records its print number. A number starting with "N" marks a
        /// reprint: it is kept as it is and no number dialog appears. Otherwise frmPurchaseId
        /// supplies a new number, and cancelling that dialog returns before anything is printed or
        /// saved.
        /// </summary>
        public void SpiltPrint(string DeliveryId)
        {
            APIService svr = new APIService();
            System.Data.DataSet ds = svr.Delivery_QueryByDeliveryId(DeliveryId);

            bool isRePrint = false;
            if (DataConverter.ToString(ds.Tables[0].Rows[0]["PrintDeliveryId"]) != "" && DataConverter.ToString(ds.Tables[0].Rows[0]["PrintDeliveryId"]).StartsWith("N"))
            {
                isRePrint = true;
            }

            string PrintDeliveryId = DataConverter.ToString(ds.Tables[0].Rows[0]["PrintDeliveryId"]);
            EvnoLin.Platform.CommForm.frmPurchaseId frm = new EvnoLin.Platform.CommForm.frmPurchaseId();
            if (!isRePrint)
            {
                frm.Type = "Delivery";
                frm.CustomerId = ds.Tables[0].Rows[0]["CustomerId"].ToString();
                frm.CustomerAddress = ds.Tables[0].Rows[0]["CustomerAddress"].ToString();
                DialogResult dr = frm.ShowDialog();
                // Cancel ends this bill here, so neither the printed flag nor the number is
                // updated.
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;

                PrintDeliveryId = frm.PurchaseId;
            }

            // The category rename runs on ds before the copy below, so the copy and every printed
            // page carry the shorter text.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                if (dr["Category"].ToString() == "蔬菜瓜果类")
                {
                    dr["Category"] = "蔬菜瓜果";
                }
            }

            // Copying detaches the lines from ds. The three added columns repeat header values on
            // every line because the report binds one flat table.
            DataTable dtDetail = ds.Tables[1].Copy();
            dtDetail.Columns.Add("PrintDeliveryId", System.Type.GetType("System.String"));
            dtDetail.Columns.Add("DeliveryDate", System.Type.GetType("System.DateTime"));
            dtDetail.Columns.Add("CustomerAddress", System.Type.GetType("System.String"));

            foreach (DataRow dr in dtDetail.Rows)
            {
                dr["PrintDeliveryId"] = PrintDeliveryId;
                dr["DeliveryDate"] = ds.Tables[0].Rows[0]["DeliveryDate"];
                dr["CustomerAddress"] = ds.Tables[0].Rows[0]["CustomerAddress"];
            }

            //每8条一次打印
            if (dtDetail.Rows.Count > 8)
            {
                // dtDetail.Copy serves as a page buffer with the same columns, and the Clear at
                // the start of each pass removes its copied rows. With 19 lines, passes start at i
                // = 0, 8 and 16 and print 8, 8 and 3 lines. Eight lines or fewer take the else
                // branch as a single page.
                DataTable dt = dtDetail.Copy();
                for (int i = 0; i < dtDetail.Rows.Count; i += 8)
                {
                    // Clear also removes any blank padding rows that Print added for a reprint on
                    // the previous pass, while the columns Print added stay and are reused.
                    dt.Clear();
                    int j = 0;
                    for (j = 0; j < 8 && i + j < dtDetail.Rows.Count; j++)
                    {
                        DataRow olddr = dtDetail.Rows[i + j];
                        DataRow newdr = dt.NewRow();
                        foreach (DataColumn dc in dtDetail.Columns)
                        {
                            // Values are copied by column name, so each page row matches its
                            // detail row, including the stamped header columns.
                            newdr[dc.ColumnName] = olddr[dc.ColumnName];
                        }
                        dt.Rows.Add(newdr);
                    }
                    Print(dt);
                }
            }
            else
            {
                Print(dtDetail);
            }
           // The printed flag and the number are saved only after every page has gone to Print; an
           // exception from Print skips both.
           svr.Delivery_UpdatePrint(DeliveryId);
           svr.Delivery_UpdatePrintId(DeliveryId, PrintDeliveryId);

            // Bill-number usage is recorded only for a new number that the dialog tied to a
            // BillPrintId; reprints never reach the dialog.
            if (frm.BillPrintId!=0&&!isRePrint)
            {
                svr.BillPrintNum_PrintUpdate(frm.BillPrintId.ToString(), PrintDeliveryId);
            }            
        }

        /// <summary>
        /// Fills the print-only columns of one page and sends it to the printer. Each column group
        /// is added only when missing, tested through one of its members, so a table reused across
        /// pages never gets duplicates.
        /// </summary>
        public void Print(DataTable dtPrint)
        {
            if (!dtPrint.Columns.Contains("序号")) dtPrint.Columns.Add("序号", System.Type.GetType("System.Int32"));
            //先格式化
            if (!dtPrint.Columns.Contains("小计万"))
            {
                dtPrint.Columns.Add("小计十万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("小计万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("小计千", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("小计百", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("小计十", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("小计元", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("小计角", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("小计分", System.Type.GetType("System.String"));
            }

            if (!dtPrint.Columns.Contains("合计万"))
            {
                dtPrint.Columns.Add("合计十万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("合计万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("合计千", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("合计百", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("合计十", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("合计元", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("合计角", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("合计分", System.Type.GetType("System.String"));
            }

            if (!dtPrint.Columns.Contains("大写万"))
            {
                dtPrint.Columns.Add("大写十万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写万", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写千", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写百", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写十", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写元", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写角", System.Type.GetType("System.String"));
                dtPrint.Columns.Add("大写分", System.Type.GetType("System.String"));
            }
            if (!dtPrint.Columns.Contains("合计金额大写")) dtPrint.Columns.Add("合计金额大写", System.Type.GetType("System.String"));

            int j = 1;
            decimal sumamount = 0;
            // The first pass splits each line's Amount into the eight place-value strings and adds
            // it to the total. The total covers this page only, so a 19-line bill printed as 8, 8
            // and 3 lines gets three separate totals.
            foreach (DataRow dr in dtPrint.Rows)
            {
                string[] subamount = PrintComm.FormatAmount(DataConverter.ToDecimal(dr["Amount"]));
                dr["小计十万"] = subamount[0].ToString();
                dr["小计万"] = subamount[1].ToString();
                dr["小计千"] = subamount[2].ToString();
                dr["小计百"] = subamount[3].ToString();
                dr["小计十"] = subamount[4].ToString();
                dr["小计元"] = subamount[5].ToString();
                dr["小计角"] = subamount[6].ToString();
                dr["小计分"] = subamount[7].ToString();
                sumamount += DataConverter.ToDecimal(dr["Amount"]);
            }
            // The total is formatted once, and the same digits are written to every row, together
            // with each digit in Chinese and the whole total in words.
            string[] amount = PrintComm.FormatAmount(sumamount);
            foreach (DataRow dr in dtPrint.Rows)
            {
                // 序号 counts from 1 within the page, so it starts again on each eight-line page.
                dr["序号"] = j;
                dr["合计十万"] = amount[0].ToString();
                dr["合计万"] = amount[1].ToString();
                dr["合计千"] = amount[2].ToString();
                dr["合计百"] = amount[3].ToString();
                dr["合计十"] = amount[4].ToString();
                dr["合计元"] = amount[5].ToString();
                dr["合计角"] = amount[6].ToString();
                dr["合计分"] = amount[7].ToString();
                dr["大写十万"] = NumToChinese.ChangeChineseSingle(amount[0].ToString());
                dr["大写万"] = NumToChinese.ChangeChineseSingle(amount[1].ToString());
                dr["大写千"] = NumToChinese.ChangeChineseSingle(amount[2].ToString());
                dr["大写百"] = NumToChinese.ChangeChineseSingle(amount[3].ToString());
                dr["大写十"] = NumToChinese.ChangeChineseSingle(amount[4].ToString());
                dr["大写元"] = NumToChinese.ChangeChineseSingle(amount[5].ToString());
                dr["大写角"] = NumToChinese.ChangeChineseSingle(amount[6].ToString());
                dr["大写分"] = NumToChinese.ChangeChineseSingle(amount[7].ToString());
                // Text is cut to 20, 30 and 10 characters through Function.CutString, and any
                // "..." left in the result is removed.
                dr["ProductName"] = Function.CutString(dr["ProductName"].ToString(), 20).Replace("...", "");
                dr["ProductDesc"] = Function.CutString(dr["ProductDesc"].ToString(), 30).Replace("...", "");
                dr["Grade"] = Function.CutString(dr["Grade"].ToString(), 10).Replace("...", "");

                dr["合计金额大写"] = NumToChinese.ChangeChinese(sumamount.ToString());
                j++;
            }

            bool isRePrint = false;
            // Row 0 is read here, so the table must hold at least one row; the same "N" prefix
            // that SpiltPrint checks picks the template.
            if (DataConverter.ToString(dtPrint.Rows[0]["PrintDeliveryId"]).StartsWith("N"))
            {
                isRePrint = true;
            }

            string filename = Application.StartupPath + "\\Print\\Delivery.repx";

            // Reprints use Delivery1.repx and are padded with all-null rows up to eight, so a
            // 3-line page gains 5 blank rows. Padding happens after numbering, so the blank rows
            // have no 序号.
            if (isRePrint)
            {
                filename = Application.StartupPath + "\\Delivery1.repx";
                //设置空行
                if (dtPrint.Rows.Count < 8)
                {
                    for (int i = dtPrint.Rows.Count; i < 8; i++)
                    {
                        DataRow dr = dtPrint.NewRow();
                        foreach (DataColumn dc in dtPrint.Columns)
                        {
                            dr[dc.ColumnName] = DBNull.Value;
                        }
                        dtPrint.Rows.Add(dr);
                    }
                }
            }

            // The report gets a copy inside a new DataSet, so later changes to dtPrint, such as
            // SpiltPrint clearing its page buffer, do not touch the bound data.
            DataSet ds = new DataSet();
            ds.Tables.Add(dtPrint.Copy());

            XtraReport report = XtraReport.FromFile(filename, true);
            report.DataSource = ds;
            // Turning off the margins warning avoids a prompt when the template's margins fall
            // outside the printable area; Print sends the report straight to the printer, with no
            // preview.
            report.PrintingSystem.ShowMarginsWarning = false;

            report.Print();
        }


        /// <summary>
        /// Double-click edits the focused row directly, without the 选择 tick, under the same
        /// canteen-address check as btnModify.
        /// </summary>
        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    frmDeliveryEdit frm = new frmDeliveryEdit();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Text = "出库单信息编辑";
                    frm.DeliveryId = dr["DeliveryId"].ToString();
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
        /// Exports the ticked bills through ExcelHelper.ExportExcel2003, passing the export table
        /// and the form caption.
        /// </summary>
        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dt = (DataTable)gridControl1.DataSource;

            DataRow[] drs = dt.Select("选择=1");

            // The ids go to the service as a table named TbId with a single Id column.
            DataTable dtId = new DataTable();
            dtId.TableName = "TbId";
            dtId.Columns.Add("Id");

            if (drs.Length == 0)
            {
                Message.ShowMessage("请先选择要导出的记录!");
                return;
            }

            foreach (DataRow dr in drs)
            {
                DataRow drId = dtId.NewRow();
                drId["Id"] = dr["DeliveryId"];
                dtId.Rows.Add(drId);
            }

            APIService svr = new APIService();
            DataTable dtExport = svr.GetExportData("Delivery", dtId);

            if (dtExport.Rows.Count > 0)
            {
                // A totals row is appended in which each numeric column is summed over all
                // exported rows and rounded to 2 decimals. Columns whose names contain 价格 or 编号
                // are left empty in that row.
                DataRow dr = dtExport.NewRow();
                foreach (DataColumn dc in dtExport.Columns)
                {
                    if (ExcelHelper.ExcelDataType.GetExcelDataType(dc.DataType).ToString() == "Number" && !dc.ColumnName.Contains("价格") && !dc.ColumnName.Contains("编号"))
                    {
                        dr[dc.ColumnName] = Math.Round(Convert.ToDecimal(dtExport.Compute("SUM(" + dc.ColumnName + ")", "")), 2);
                    }
                }
                dtExport.Rows.Add(dr);
                ExcelHelper.ExportExcel2003 toExcel = new ExcelHelper.ExportExcel2003(dtExport, this.Text);
                toExcel.ToExcel();
            }
            else
            {
                Message.ShowMessage("暂时没有可以导出的数据");
            }
        }
        #endregion 系统定义事件

        /// <summary>
        /// Ctrl+S reveals the two hidden template-design buttons, and KeyPreview lets the form see
        /// the key even while a child control has focus. The buttons stay visible until the form
        /// closes.
        /// </summary>
        private void frmDelivery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.btnPrintDesign2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Enter in the bill-number box runs the query, whereas the other filters query on every
        /// value change.
        /// </summary>
        private void txtDeliveryId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GetData();
            }
        }

        /// <summary>
        /// Shared handler for BDate, EDate, cmbIsPrint and cmbAddress; each change reruns GetData,
        /// which bquery blocks until Load has finished.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            GetData();
        }
        #region 设计器生成的
        /// <summary>
        /// Releases the designer container first, then lets the base form dispose its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter strip (bill number, address, print state and date range) in the base
        /// dock panel, and the read-only detail grid in the lower split panel. cmbAddress gets
        /// fixed items here that frmDelivery_Load replaces, and both dates start null.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDelivery));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.EDate = new EvnoLin.Control.DateEdit(this.components);
            this.BDate = new EvnoLin.Control.DateEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryId = new EvnoLin.Control.TextEdit(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbIsPrint = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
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
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.cmbIsPrint);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.EDate);
            this.dockPanel1_Container.Controls.Add(this.BDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtDeliveryId);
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
            this.EDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.EDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.EDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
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
            this.labelControl1.Text = "出库单号：";
            // 
            // txtDeliveryId
            // 
            this.txtDeliveryId.EnterMoveNextControl = true;
            this.txtDeliveryId.Location = new System.Drawing.Point(92, 9);
            this.txtDeliveryId.MenuManager = this.barManager1;
            this.txtDeliveryId.Name = "txtDeliveryId";
            this.txtDeliveryId.Size = new System.Drawing.Size(120, 21);
            this.txtDeliveryId.TabIndex = 0;
            this.txtDeliveryId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeliveryId_KeyDown);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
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
            // cmbIsPrint
            // 
            this.cmbIsPrint.EditValue = "全部";
            this.cmbIsPrint.Location = new System.Drawing.Point(503, 9);
            this.cmbIsPrint.MenuManager = this.barManager1;
            this.cmbIsPrint.Name = "cmbIsPrint";
            this.cmbIsPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIsPrint.Properties.Items.AddRange(new object[] {
            "全部",
            "未打印",
            "已打印"});
            this.cmbIsPrint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIsPrint.Size = new System.Drawing.Size(120, 21);
            this.cmbIsPrint.TabIndex = 39;
            this.cmbIsPrint.EditValueChanged += new System.EventHandler(this.EditValueChanged);

            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(461, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "打印：";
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
            this.cmbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAddress.Size = new System.Drawing.Size(120, 21);
            this.cmbAddress.TabIndex = 11;
            this.cmbAddress.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // frmDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 514);
            this.KeyPreview = true;
            this.Name = "frmDelivery";
            this.Text = "学校出库单";
            this.Load += new System.EventHandler(this.frmDelivery_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDelivery_KeyDown);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// End of the date range; it starts null, so no end date is sent until the user picks one.
        /// </summary>
        private EvnoLin.Control.DateEdit EDate;
        private EvnoLin.Control.DateEdit BDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.TextEdit txtDeliveryId;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Print-state filter whose text (全部, 未打印 or 已打印) goes to Delivery_Query unchanged.
        /// </summary>
        private EvnoLin.Control.ComboBoxEdit cmbIsPrint;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Lower grid showing the focused bill's lines from dsMain.Tables[1].
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        /// <summary>
        /// These three buttons are created and linked into bar1 in the constructor, not in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnModifyDeliveryPrintId;
        private DevExpress.XtraBars.BarButtonItem btnDayDelivery;
        private DevExpress.XtraBars.BarButtonItem btnPrintDesign2;
        #endregion 设计器生成的
    }
}
