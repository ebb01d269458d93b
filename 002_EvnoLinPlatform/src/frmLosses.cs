/*
 * Lists canteen loss reports: GetData queries a DataSet whose Tables[0] holds report headers for
 * gridView1 and Tables[1] holds their item lines, which gridView2 shows filtered to the focused
 * header's LossesId. GetData reruns on load, on search, on Enter in the id box, on any change to
 * the date or address filters, and after an edit dialog closes with OK. Modify, delete and export
 * act on rows ticked in the "选择" column, and modify and delete first check edit rights against
 * each row's CustomerAddress. dsMain is shared state, so the detail handler only works after
 * GetData has filled it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvnoLin.Common;
using EvnoLin.Control.Form;
using EvnoLin.Control.Grid;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 食堂报损
    /// </summary>
    public partial class frmLosses : BaseForm
    {
        /// <summary>
        /// Container that designer-created editors register with; Dispose releases it.
        /// </summary>
        private IContainer components = null;

        public frmLosses()
        {
            InitializeComponent();
        }

        #region 重载方法

        private void frmLosses_Load(object sender, EventArgs e)
        {
            // gridControl1 comes from BaseForm and is moved into the upper split panel so the
            // detail grid sits below it.
            this.gridControl1.BringToFront();
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            // btnPost is reused as a hidden print-settings button; frmLosses_KeyDown reveals it on
            // Ctrl+S.
            this.btnPost.Caption = "打印设置";
            this.btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPost.ImageIndex = this.btnPrint.ImageIndex;
            this.btnAddNew.Caption = "开单";

            List<DevExpress.XtraBars.BarButtonItem> btnList = new List<DevExpress.XtraBars.BarButtonItem>();
            btnList.Add(btnAddNew);
            btnList.Add(btnDelete);
            btnList.Add(btnModify);
            // Only add, delete and modify are passed to the role check; other buttons keep their
            // BaseForm state.
            EvnoLin.Platform.UsersRole.SetButtonRole(btnList);

            // Setting BDate raises EditValueChanged, so a query already runs here, before the
            // address list is filled.
            this.BDate.DateTime = DateTime.Now.AddDays(-10);

            APIService service = new APIService();
            // Addresses are read for the logged-in UserNo, giving one combo entry per row.
            DataTable dt = service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + LoginInfo.UserNo + "'");

            this.cmbAddress.Properties.Items.Clear();
            // "全部" is re-added first because Items.Clear removed the designer's default list.
            this.cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow row in dt.Rows)
            {
                this.cmbAddress.Properties.Items.Add(row["Address"].ToString());
            }
            UsersRole.SetDefault(dt, cmbAddress);

            // Runs after the combo default is set, so the first full list uses the chosen address.
            GetData();

            // Handlers are attached once, after the first GetData; until then GetData's direct
            // call to gridView1_FocusedRowChanged is what fills the detail grid.
            this.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);

        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only a non-negative handle is a data row; otherwise the detail grid is cleared.
            if (this.gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // Filtering the shared DefaultView avoids another query; each focus change just
                // re-filters Tables[1].
                dsMain.Tables[1].DefaultView.RowFilter = "LossesId='" + dr["LossesId"].ToString() + "'";
                dsMain.Tables[1].DefaultView.Sort = "Id";

                gridControl2.DataSource = dsMain.Tables[1].DefaultView;
                // Captions are applied by position, so these 14 names must match Tables[1]'s
                // column order, e.g. the second column gets "报损编号".
                GridViewSet.SetColumnCaption(new string[] { "Id", "报损编号", "材料类别", "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期(天)", "单位", "价格", "数量", "金额", "备注", "采购单号" }, gridView2);

                // Hides the key columns once their captions are set.
                gridView2.Columns["Id"].Visible = false;
                gridView2.Columns["LossesId"].Visible = false;
                gridView2.Columns["ReceiptId"].Visible = false;
                GridViewSet.gridView_SummaryItem(gridView2);

                gridView2.Columns["ProductionDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView2.Columns["ProductionDate"].DisplayFormat.FormatString = "yyyy-MM-dd";
                gridView2.BestFitColumns();
            }
            else
                gridControl2.DataSource = null;
        }

        private void GetData()
        {
            APIService service = new APIService();
            string bldg = LoginInfo.UserNo;
            // An empty date box sends an empty string instead of the editor's DateTime value.
            string bDate = this.BDate.Text == "" ? this.BDate.Text : this.BDate.DateTime.ToString("yyyy-MM-dd");
            // " 23:59:59" makes the end date inclusive, so a report made late on the end day still
            // matches.
            string eDate = this.EDate.Text == "" ? this.EDate.Text : this.EDate.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";

            // The combo text is sent as is, including "全部".
            dsMain = service.Losses_Query(txtLossesId.Text, bDate, eDate, bldg,this.cmbAddress.Text);

            this.gridControl1.DataSource = dsMain.Tables[0];
            // Called before captions so the caption and summary calls act on the freshly bound
            // columns.
            GridViewSet.DefaultAllowEdit(gridView1);
            // Positional captions again; the first, "选择", is the tick column that Select("选择=1")
            // reads elsewhere.
            GridViewSet.SetColumnCaption(new string[] { "选择", "报损单号", "报损日期", "客户编号", "客户名称", "食堂地址", "数量", "金额", "制单人", "制单日期", "备注", "更新人", "更新日期" }, gridView1);
            GridViewSet.gridView_SummaryItem(gridView1);

            gridView1.Columns["UserName"].Visible = false;
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["UpdateTime"].Visible = false;
            gridView1.Columns["InputTime"].Visible = false;

            gridView1.Columns["LossesDete"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["LossesDete"].DisplayFormat.FormatString = "yyyy-MM-dd";
            // InputTime and UpdateTime are formatted although hidden, so they show as dates if
            // made visible again.
            gridView1.Columns["InputTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["InputTime"].DisplayFormat.FormatString = "yyyy-MM-dd";
            gridView1.Columns["UpdateTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["UpdateTime"].DisplayFormat.FormatString = "yyyy-MM-dd";

            gridView1.BestFitColumns();
            // The handler ignores its arguments, so passing nulls just refreshes the detail grid
            // for whichever row is focused after rebinding.
            gridView1_FocusedRowChanged(null,null);
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        public override void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmLossesEdit dlg = new frmLossesEdit();
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.Text = "新增报损单信息";
            // The list is refreshed only when the dialog returns OK; cancel leaves the grid
            // untouched.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }

        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a tick still being edited in the grid so the Select below sees it.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] dr = dt.Select("选择=1");

            // Exactly one ticked row is required; none or two both show the same message.
            if (dr.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }

            if (UsersRole.CheckEditRole(dr[0]["CustomerAddress"].ToString()))
            {
                frmLossesEdit dlg = new frmLossesEdit();
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.Text = "报损信息编辑";
                // The dialog gets only the LossesId and uses it to identify the report to edit.
                dlg.LossesId = dr[0]["LossesId"].ToString();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    GetData();
                }
            }
            else
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
                return;
            }
        }

        public override void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] dr = dt.Select("选择=1");

            // Any number of ticked rows can be deleted, with one confirmation for all of them.
            if (dr.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }
            else
            {
                if (Message.ShowComfirm("是否删除选中记录?") == DialogResult.No)
                    return;

                foreach (DataRow row in dr)
                {
                    // Rows without rights for their address are reported and skipped, while the
                    // other rows are still deleted.
                    if (!UsersRole.CheckEditRole(row["CustomerAddress"].ToString()))
                    {
                        Message.ShowMessage("单据" + row["LossesId"].ToString() + "没有对应食堂的编辑权限!");
                        continue;
                    }
                    APIService service = new APIService();
                    service.Losses_Delete(row["LossesId"].ToString());

                    // Each deleted report gets its own SysLog row, with the time taken from the
                    // service.
                    DataTable logTable = service.GetEmptyTable("SysLog");
                    DataRow drLog = logTable.NewRow();
                    drLog["CustomerId"] = LoginInfo.UserNo;
                    drLog["CreateTime"] = service.GetDateTime();
                    // Uses the main UserNo when LoginInfo.IsMain is set, otherwise AddressUserNo.
                    drLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                    drLog["UserName"] = LoginInfo.UserName;
                    drLog["ModuleName"] = "报损单";
                    drLog["Operation"] = "删除";
                    drLog["Remark"] = "删除单据系统编号：" + row["LossesId"].ToString();
                    logTable.Rows.Add(drLog);
                    service.SysLog_Add(logTable);
                }
                Message.ShowMessage("操作成功!");
                // Requery so deleted rows disappear and the detail grid re-filters.
                GetData();
            }
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits the focused row directly, with no tick needed, under the same
            // address check as modify.
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    frmLossesEdit dlg = new frmLossesEdit();
                    dlg.StartPosition = FormStartPosition.CenterScreen;
                    dlg.Text = "报损单信息编辑";
                    dlg.LossesId = dr["LossesId"].ToString();
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        GetData();
                    }
                }
                else
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                    return;
                }
            }
        }

        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow[] dr = dt.Select("选择=1");
            // Selected LossesIds go to GetExportData as a one-column table named "TbId".
            DataTable dtId = new DataTable();
            dtId.TableName = "TbId";
            dtId.Columns.Add("Id");
            if (dr.Length == 0)
            {
                Message.ShowMessage("请先选择要导出的记录!");
                return;
            }
            else
            {
                foreach (DataRow row in dr)
                {
                    DataRow drExport = dtId.NewRow();
                    drExport["Id"] = row["LossesId"];
                    dtId.Rows.Add(drExport);
                }

                APIService service = new APIService();
                DataTable dtExport = service.GetExportData("Losses", dtId);

                if (dtExport.Rows.Count > 0)
                {
                    DataRow sumRow = dtExport.NewRow();
                    // Builds a totals row: numeric columns are summed and rounded to two places,
                    // e.g. 1.234 and 2.5 give 3.73. Columns whose names contain "价格" or "编号" stay
                    // empty, since their sums would mean nothing.
                    foreach (DataColumn col in dtExport.Columns)
                    {
                        if (EvnoLin.ExcelHelper.ExcelDataType.GetExcelDataType(col.DataType).ToString() == "Number" && !col.ColumnName.Contains("价格") && !col.ColumnName.Contains("编号"))
                        {
                            sumRow[col.ColumnName] = Math.Round(Convert.ToDecimal(dtExport.Compute("SUM(" + col.ColumnName + ")", "")), 2);
                        }
                    }
                    // The totals row is added after the loop, so Compute sums only the exported
                    // rows.
                    dtExport.Rows.Add(sumRow);
                    EvnoLin.ExcelHelper.ExportExcel2003 dlg = new ExcelHelper.ExportExcel2003(dtExport, this.Text);
                    dlg.ToExcel();
                }
                else
                {
                    Message.ShowMessage("暂时没有可以导出的数据");
                }
            }
        }

        private void frmLosses_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this fires even while an editor has focus.
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.btnPost.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        private void txtLossesId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the id box queries without waiting for the search button.
            if (e.KeyData == Keys.Return)
                GetData();
        }

        /// <summary>
        /// Shared by BDate, EDate and cmbAddress, so each filter change runs a new query.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            GetData();
        }
        #endregion
    }
}
