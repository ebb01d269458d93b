/*
 * Creates or edits a loss slip made of a header (date, school, canteen address, remark) and detail
 * lines in a grid bound to a DataTable. The caller sets LossesId before the form loads: empty
 * means a new slip, otherwise the slip is loaded and later saved as an update. On load the
 * customer comes from the logged-in user and its addresses fill cmbAddress. Lines are added
 * through the product picker or a stock lookup, and Quantity or UnitPrice edits recompute Amount.
 * btnOK validates and checks stock, then saves the header and details through APIService,
 * splitting them into 8-line slips when there are more lines, and writes a log entry per save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

using Aspose.Cells;
using System.Collections;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    public partial class frmLossesEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// An empty value selects add mode. Any other value loads that slip in Load, saves through
        /// Losses_Update and limits the grid to 8 lines.
        /// </summary>
        public string LossesId = "";
        /// <summary>
        /// Shared by most methods. SelCustomer_EditValueChanged and btnSelProduct_Click create
        /// their own APIService instead.
        /// </summary>
        APIService service = new APIService();

        public frmLossesEdit()
        {
            InitializeComponent();
            // Widens the indicator column so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            gridView1.IndicatorWidth = 45;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Shows a one-based row number, so handle 0 shows "1". Negative handles keep their default
        /// indicator text.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// The customer is set first because SelCustomer_EditValueChanged fills the address list. A
        /// loaded slip then overwrites the default address selection with its stored
        /// CustomerAddress.
        /// </summary>
        private void frmLossesEdit_Load(object sender, EventArgs e)
        {
            // A new slip starts without a date, so the user must pick one before btnOK or
            // btnSelProduct will proceed.
            this.txtLossesDete.EditValue = null;

            DataTable dt = service.GetCustomerById(LoginInfo.UserNo);
            if (dt.Rows.Count > 0)
            {
                this.SelCustomer.Tag = dt.Rows[0]["CustomerId"].ToString();
                this.SelCustomer.Text = dt.Rows[0]["CustomerName"].ToString();
                // Calling the handler directly loads the address list for the Tag just set.
                SelCustomer_EditValueChanged(null, null);
            }
            if (LossesId != "")
            {
                DataSet dsView = service.Losses_QueryByLossesId(LossesId);
                
                SetControlVale(dsView);
            }
            else
            {
                // An empty table with the LossesDetail schema; BandingGrid adds the StockQuantity
                // working column to it.
                DataTable newdt = service.GetEmptyTable("LossesDetail");
                BandingGrid(newdt);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the focused row's pending editor value to its DataRow, so the checks below
            // see what the user typed.
            gridView1.UpdateCurrentRow();
            // Header checks run in order. The first empty field shows a warning and gets focus,
            // and the else-if chain skips saving.
            if (string.IsNullOrEmpty(txtLossesDete.Text))
            {
                Message.ShowWarningMessage("报损日期不能为空!");
                txtLossesDete.Focus();
            }
            else if (string.IsNullOrEmpty(cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                cmbAddress.Focus();
            }
            else if (string.IsNullOrEmpty(txtRemark.Text))
            {
                Message.ShowWarningMessage("备注不能为空!");
                txtRemark.Focus();
            }
            else if (gridView1.RowCount == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }
            else
            {
                // Collects the indexes of rows whose name, quantity and price are all empty, such
                // as a blank row added with the Down key, so they are dropped before the stock
                // check.
                ArrayList al = new ArrayList();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow drr1 = gridView1.GetDataRow(i);
                    if (DataConverter.ToString(drr1["ProductName"]) == "" && DataConverter.ToString(drr1["Quantity"]) == "" && DataConverter.ToString(drr1["UnitPrice"]) == "")
                    {
                        al.Add(i);
                    }
                }
                // Deletes from the highest index down so each deletion leaves the remaining
                // indexes valid. For blanks at 2 and 5, row 5 goes first, then row 2.
                for (int i = al.Count - 1; i >= 0; i--)
                {
                    gridView1.DeleteRow(DataConverter.ToInt(al[i]));
                }
                // Sends the whole detail table to the stock check. Each returned row names a
                // product that is short, the names are listed one per line, and nothing is saved.
                DataTable dt = service.CheckGoodsStock(LoginInfo.UserNo, cmbAddress.Text, (DataTable)gridControl1.DataSource, txtLossesDete.Text, LossesId);
                if (dt.Rows.Count > 0)
                {
                    string message="";
                    foreach (DataRow dr in dt.Rows)
                    {
                        message = message + dr["ProductName"].ToString()+"\n";
                    }
                    message+="库存不足，请重新修改出库数量!";
                    Message.ShowMessage(message);
                    return;
                }

                // Checks each line in turn and stops at the first row and field that fails.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow drr = gridView1.GetDataRow(i);
                    if (DataConverter.ToString(drr["Category"]) == "")
                    {
                        Message.ShowWarningMessage("分类不能为空!");
                        return;
                    }
                    if (DataConverter.ToString(drr["ProductName"]) == "")
                    {
                        Message.ShowWarningMessage("商品名称不能为空!");
                        return;
                    }
                    if (DataConverter.ToString(drr["Quantity"]) == "")
                    {
                        Message.ShowWarningMessage("数量不能为空!");
                        return;
                    }
                    if (DataConverter.ToString(drr["UnitPrice"]) == "")
                    {
                        Message.ShowWarningMessage("价格不能为空!");
                        return;
                    }
                    // Rejects a quantity above the StockQuantity captured when the line was
                    // filled, including rows whose quantity was never edited and so never clamped
                    // in gridView1_CellValueChanged.
                    if (DataConverter.ToDecimal(drr["StockQuantity"]) < DataConverter.ToDecimal(drr["Quantity"]))
                    {
                        Message.ShowWarningMessage(drr["ProductName"].ToString() + " 报损数量不能大于库存数量!");
                        return;
                    }
                    // Allows at most two significant decimals in Amount, ignoring trailing zeros.
                    // "12.3450" gives "3450", len drops from 4 to 3 and the line is rejected;
                    // "12.30" gives len 1 and passes.
                    string sAmount1 = DataConverter.ToString(drr["Amount"]);
                    if (sAmount1.Split('.').Length > 1)
                    {
                        string sAmount2 = sAmount1.Split('.')[1];
                        int len = sAmount2.Length;
                        // Walks back from the last digit and stops at the first non-zero one. For
                        // "1.2300", len goes from 4 to 2.
                        for (int j = sAmount2.Length - 1; j >= 0; j--)
                        {
                            char c = sAmount2[j];
                            if (c == '0')
                            {
                                len--;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (len>2)
                        {
                            Message.ShowWarningMessage(drr["ProductName"].ToString() + " 报损金额不允许小数后三位，请修改数量!");
                            return;
                        }
                    }
                }

                // Removing blank rows above can empty the grid again, so emptiness is checked once
                // more.
                if (gridView1.RowCount == 0)
                {
                    Message.ShowWarningMessage("明细不能为空!");
                    return;
                }
                else if (!string.IsNullOrEmpty(LossesId) && gridView1.RowCount>8)
                {
                    Message.ShowWarningMessage("修改数据不能超过打印纸一页8行");
                    return;
                }
                DataTable dtx = (DataTable)gridControl1.DataSource;
                // ToTable(true, ...) keeps distinct product names, so fewer distinct names than
                // rows means at least one duplicate.
                DataTable dty = dtx.DefaultView.ToTable(true, "ProductName");
                if (dty.Rows.Count < dtx.Rows.Count)
                {
                    string sPname = "";

                    foreach (DataRow dr in dty.Rows)
                    {
                        // Quotes are doubled for the Select filter. The loop stops at the first
                        // name with more than one row, and the user may still choose to save.
                        DataRow[] rows = dtx.Select("ProductName='" + dr["ProductName"].ToString().Replace("'", "''") + "'");
                        if (rows.Length > 1)
                        {
                            sPname = dr["ProductName"].ToString();
                            break;
                        }
                    }
                    if (Message.ShowComfirm(sPname + " 商品有重复，是否继续保存？") == DialogResult.No)
                    {
                        return;
                    }
                }

                DataTable newdt = service.GetEmptyTable("Losses");
                DataRow dr1 = newdt.NewRow();

                if (string.IsNullOrEmpty(LossesId))
                {
                    // A new slip gets its number from GetBillMaxId with prefix "L"; an edited slip
                    // keeps the number shown in txtLossesId.
                    dr1["LossesId"] = service.GetBillMaxId("Losses", "LossesId", "L");
                }
                else
                {
                    dr1["LossesId"] = this.txtLossesId.Text;
                }
                dr1["LossesDete"] = txtLossesDete.DateTime;
                // Requires SelCustomer.Tag to have been set by Load, SetControlVale or the
                // customer picker.
                dr1["CustomerId"] = this.SelCustomer.Tag.ToString();
                dr1["CustomerAddress"] = this.cmbAddress.Text;
                dr1["Remark"] = this.txtRemark.Text;
                dr1["InputTime"] = DateTime.Now;
                dr1["UserNo"] = LoginInfo.UserNo;
                dr1["UserName"] = LoginInfo.UserName;
                dr1["InputTime"] = DateTime.Now;
                dr1["UpdateTime"] = DateTime.Now;
                dr1["UpdateUser"] = LoginInfo.UserNo;
                newdt.Rows.Add(dr1);

                // Table 0 is the one-row "Losses" header and table 1 holds the grid lines as
                // "LossesDetail". AddLog reads the details by position 1.
                DataSet ds = new DataSet();
                ds.Tables.Add(newdt.Copy()); ds.Tables[0].TableName = "Losses";
                gridView1.UpdateCurrentRow();
                DataTable newdt2 = (DataTable)gridControl1.DataSource;
                ds.Tables.Add(newdt2.Copy()); ds.Tables[1].TableName = "LossesDetail";

                string sCategorySplit = service.GetOptionByName(LoginInfo.UserNo, this.cmbAddress.Text, "cmbCategorySplit");
                if (sCategorySplit == "") sCategorySplit = "是";
                {
                    int n = 0;
                    int Pageline = 8;
                    // More than 8 lines are saved as several slips of up to 8 lines, with "_n"
                    // added to the id. For 19 lines, i takes 0, 8 and 16, giving _1, _2 and _3
                    // with 8, 8 and 3 lines.
                    if (ds.Tables["LossesDetail"].Rows.Count > Pageline)
                    {
                        for (int i = 0; i < ds.Tables["LossesDetail"].Rows.Count; i += Pageline)
                        {
                            DataSet dt4 = new DataSet();
                            // Each page starts as a full copy so it carries every header field;
                            // its detail table is then cleared and refilled with this page's
                            // slice.
                            dt4 = ds.Copy();
                            n++;
                            dt4.Tables["Losses"].Rows[0]["LossesId"] = DataConverter.ToString(dt4.Tables["Losses"].Rows[0]["LossesId"]) + "_" + n;
                            dt4.Tables["LossesDetail"].Clear();
                            for (int j = 0; j < Pageline && (i + j) < ds.Tables["LossesDetail"].Rows.Count; j++)
                            {
                                DataRow drS = ds.Tables["LossesDetail"].Rows[i + j];
                                DataRow dr = dt4.Tables["LossesDetail"].NewRow();
                                foreach (DataColumn dc in ds.Tables["LossesDetail"].Columns)
                                {
                                    // Copies column by column because a row that belongs to
                                    // another table cannot be added directly. LossesId is then
                                    // replaced by the page's suffixed id.
                                    dr[dc.ColumnName] = drS[dc.ColumnName];
                                }
                                dr["LossesId"] = dt4.Tables["Losses"].Rows[0]["LossesId"];
                                dt4.Tables["LossesDetail"].Rows.Add(dr);
                            }
                            // Each page is saved and logged on its own, so each log entry carries
                            // only that page's totals.
                            if (LossesId != "")
                            {
                                service.Losses_Update(dt4);
                                AddLog(dt4, LossesId, "编辑");
                            }
                            else
                            {
                                string NewLossesId = service.Losses_Add(dt4);
                                AddLog(dt4, NewLossesId, "新增");
                            }
                        }
                        // Returning here keeps the single-save path below from saving the lines a
                        // second time.
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }

                

                // With 8 lines or fewer, the whole DataSet is saved in one call.
                if (LossesId != "")
                {
                    service.Losses_Update(ds);
                    AddLog(ds, LossesId, "编辑");
                }
                else
                {
                    string NewLossesId = service.Losses_Add(ds);
                    AddLog(ds, NewLossesId, "新增");
                }

                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Writes one SysLog row for a save. The remark holds the id and the summed Quantity and
        /// Amount of table 1; for quantities 2 and 3.5 it records 5.5.
        /// </summary>
        private void AddLog(DataSet ds, string LossesId,string Type)
        {
            #region 写日志
            DataTable dtLog = service.GetEmptyTable("SysLog");
            DataRow drLog = dtLog.NewRow();
            drLog["CustomerId"] = LoginInfo.UserNo;
            drLog["CreateTime"] = service.GetDateTime();
            // Main accounts log their own UserNo; other accounts log LoginInfo.AddressUserNo.
            drLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
            drLog["UserName"] = LoginInfo.UserName;
            drLog["ModuleName"] = "报损单";
            drLog["Operation"] = Type;
            decimal iQuantity = DataConverter.ToDecimal(ds.Tables[1].Compute("SUM(Quantity)", ""));
            decimal iAmount = DataConverter.ToDecimal(ds.Tables[1].Compute("SUM(Amount)", ""));
            drLog["Remark"] = Type + "单据系统编号：" + LossesId + ",单据数量:" + iQuantity+",单据金额:"+iAmount;
            dtLog.Rows.Add(drLog);
            service.SysLog_Add(dtLog);
            #endregion
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Works on the focused row, so it relies on the edited cell belonging to that row.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Quantity")
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // With stock 10 and 12 typed, a message is shown, Quantity is set back to 10 and
                // focus moves to UnitPrice.
                if (DataConverter.ToDecimal(dr["Quantity"]) > DataConverter.ToDecimal(dr["StockQuantity"]))
                {
                    Message.ShowMessage("当前库存" + DataConverter.ToDecimal(dr["StockQuantity"]) + "数量不足，请重新输入！");
                    dr["Quantity"] = dr["StockQuantity"];
                    gridView1.FocusedColumn = gridView1.Columns["UnitPrice"];
                }
                // The amount follows the quantity, as clamped to stock.
                dr["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
            }
            else if (e.Column.FieldName == "UnitPrice")
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                dr["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
            }
            else if (e.Column.FieldName == "ProductName")
            {
                // A changed product name triggers a stock lookup that can refill the row's
                // details.
                GetGoodsStock(e.Value.ToString());
            }
        }

        /// <summary>
        /// Looks up stock for the product at the selected address. A single match fills the focused
        /// row with its details. Either way, focus then moves to UnitPrice.
        /// </summary>
        private void GetGoodsStock(string ProductName)
        {
            DataTable dt = service.QueryGoodsStock(LoginInfo.UserNo, cmbAddress.Text, ProductName);
            if (dt.Rows.Count > 1)
            {
                // More than one match lists the candidates in a selection dialog using the Chinese
                // captions below.
                frmSelectData1 frm = new frmSelectData1();
                frm.dt = dt;
                frm.FieldsName = new string[] { "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期", "到期日期", "单位", "价格", "数量" };

                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else if (dt.Rows.Count == 1)
            {
                DataRow drSelect = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                drSelect["ProductDesc"] = dt.Rows[0]["ProductDesc"];
                drSelect["Grade"] = dt.Rows[0]["Grade"];
                drSelect["ProductionDate"] = dt.Rows[0]["ProductionDate"];
                drSelect["ShelfLife"] = dt.Rows[0]["ShelfLife"];
                drSelect["Unit"] = dt.Rows[0]["Unit"];
                drSelect["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                drSelect["StockQuantity"] = dt.Rows[0]["Quantity"];
                // The quantity defaults to the full stock on hand, so Amount starts as stock times
                // price.
                drSelect["Quantity"] = dt.Rows[0]["Quantity"];
                drSelect["Category"] = dt.Rows[0]["Category"];
                drSelect["Amount"] = DataConverter.ToDecimal(dt.Rows[0]["Quantity"]) * DataConverter.ToDecimal(dt.Rows[0]["UnitPrice"]);
            }
            gridView1.FocusedColumn = gridView1.Columns["UnitPrice"];
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative handles, such as the new-item row, are skipped. Removing the DataRow from
            // the bound table also removes it from the grid.
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                DataTable dt = (DataTable)gridControl1.DataSource;
                dt.Rows.Remove(dr);
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Opens the delete menu at the cursor, and only when the grid has rows.
                    popupMenu1.ShowPopup(MousePosition);
                }
            }
        }

        private void SelCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Lists customers from V_SpplyCustomer whose SupplyId equals the logged-in user, with
            // quotes doubled. On OK the Tag holds the id and the Text holds the name.
            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_SpplyCustomer";
            frm.Fields = "CustomerId,CustomerName,CompanyName";
            frm.FieldsName = new string[] { "客户编号", "客户名称", "单位名称" };
            frm.FilterFields = "CompanyName";
            frm.Filter = " AND SupplyId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'";
            frm.Title = "选择客户信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SelCustomer.Tag = frm.SelectDR["CustomerId"].ToString();
                SelCustomer.Text = frm.SelectDR["CustomerName"].ToString();
            }
        }

        /// <summary>
        /// Expects the header in table 0, including CustomerName, and the lines in table 1. When
        /// there is no header row nothing is bound.
        /// </summary>
        private void SetControlVale(DataSet ds)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                BandingGrid(ds.Tables[1]);

                DataRow dr =ds.Tables[0].Rows[0];
                txtLossesId.Text = dr["LossesId"].ToString();
                txtLossesDete.DateTime = Convert.ToDateTime(dr["LossesDete"]);
                SelCustomer.Tag = dr["CustomerId"].ToString();
                SelCustomer.Text = dr["CustomerName"].ToString();
                // Set after Load has filled the address list, so the stored address replaces the
                // default selection.
                cmbAddress.Text = dr["CustomerAddress"].ToString();
                txtRemark.Text = dr["Remark"].ToString();
            }
        }

        private void BandingGrid(DataTable dt)
        {
            // StockQuantity is a working column that is not part of the stored detail schema, so
            // it is added before binding a new slip's empty table. A loaded slip's lines bring it
            // from Losses_QueryByLossesId.
            if (!dt.Columns.Contains("StockQuantity"))
            {
                dt.Columns.Add("StockQuantity", typeof(decimal));
            }
            gridControl1.DataSource = dt;
            // The last caption pairs with StockQuantity, the column appended above.
            string[] columsCaption = new string[] { "Id", "损益单号", "材料类别", "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期(天)", "单位", "价格", "数量", "金额", "备注","采购单号","库存数量" };
            GridViewSet.SetColumnCaption(columsCaption, gridView1);

            gridView1.Columns["Category"].Width = 100;
            gridView1.Columns["ProductName"].Width = 100;
            gridView1.Columns["ProductDesc"].Width = 120;
            gridView1.Columns["Grade"].Width = 80;
            gridView1.Columns["ProductionDate"].Width = 100;
            gridView1.Columns["ShelfLife"].Width = 100;
            gridView1.Columns["Unit"].Width = 50;
            gridView1.Columns["UnitPrice"].Width = 80;
            gridView1.Columns["Quantity"].Width = 80;
            gridView1.Columns["Amount"].Width = 100;
            gridView1.Columns["Remark"].Width = 200;

            // Product data, price and amount are read-only; lines get these values from the picker
            // or the stock lookup.
            gridView1.Columns["Category"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["LossesId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Amount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductDesc"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Grade"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductionDate"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ShelfLife"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Unit"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;

            gridView1.Columns["Id"].Visible = false;
            gridView1.Columns["LossesId"].Visible = false;
            gridView1.Columns["StockQuantity"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ReceiptId"].Visible = false;
            gridView1.Columns["ProductionDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["ProductionDate"].DisplayFormat.FormatString = "yyyy-MM-dd";

            // Sets up the grid's summary row through the shared GridViewSet helper.
            GridViewSet.gridView_SummaryItem(gridView1);
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Down on the last row appends a new line. Tab from ProductDesc jumps to Quantity,
            // skipping the read-only columns.
            if (e.KeyCode == Keys.Down)
            {
                if (gridView1.FocusedRowHandle == gridView1.RowCount - 1)
                {
                    AddNewRow();
                }
            }
            if (e.KeyCode == Keys.Tab)
            {
                if (gridView1.FocusedColumn.FieldName=="ProductDesc")
                {
                    gridView1.FocusedColumn = gridView1.Columns["Quantity"];
                }
            }
        }

        private void AddNewRow()
        {
            // In edit mode a ninth line is refused, matching the 8-line limit that btnOK enforces.
            if (LossesId != "")
            {
                int Pageline = 8;
                if (gridView1.RowCount >= Pageline)
                {
                    {
                        Message.ShowWarningMessage("修改数据不能超过打印纸一页" + Pageline + "行");
                        return;
                    }
                }
            }
            // The new row is focused on ProductName, the column whose change triggers the stock
            // lookup.
            gridView1.AddNewRow();
            gridView1.FocusedColumn = gridView1.Columns["ProductName"];
        }

        private void SelCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // Loads the customer's CustomerAddress rows, keeping only those
            // UsersRole.CheckEditRole allows, and selects the first. If none are allowed the combo
            // stays empty and saving stops at the address check.
            if (this.SelCustomer.Tag != null)
            {
                APIService ser = new APIService();
                DataTable dtaddress = ser.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + this.SelCustomer.Tag.ToString().Replace("'", "''") + "'");
                cmbAddress.Properties.Items.Clear();
                foreach (DataRow dr in dtaddress.Rows)
                {
                    if (UsersRole.CheckEditRole(dr["Address"].ToString()))
                    {
                        cmbAddress.Properties.Items.Add(dr["Address"].ToString());
                    }
                }
                if (cmbAddress.Properties.Items.Count > 0)
                    cmbAddress.SelectedIndex = 0;
            }
        }

        private void btnSelProduct_Click(object sender, EventArgs e)
        {
            gridView1.UpdateCurrentRow();
            // Address and date must be set because SelProduct queries by both, with the date as
            // yyyy-MM-dd.
            if (string.IsNullOrEmpty(cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                cmbAddress.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtLossesDete.Text))
            {
                Message.ShowWarningMessage("日期不能为空!");
                txtLossesDete.Focus();
                return;
            }
            APIService ser = new APIService();
            DataTable dt = ser.SelProduct( LoginInfo.UserNo, this.cmbAddress.Text, this.txtLossesDete.DateTime.ToString("yyyy-MM-dd"));
            EvnoLin.Platform.打印模块.frmSelProduct frm = new 打印模块.frmSelProduct();
            frm.dt = dt;
            frm.DeliveryDate = this.txtLossesDete.Text;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Removes the blank rows using the same rule as btnOK before appending the chosen
                // products.
                ArrayList al = new ArrayList();
                for(int i=0;i<gridView1.RowCount;i++)
                {
                    DataRow drr1 = gridView1.GetDataRow(i);
                    if (DataConverter.ToString(drr1["ProductName"]) == "" && DataConverter.ToString(drr1["Quantity"]) == "" && DataConverter.ToString(drr1["UnitPrice"]) == "")
                    {
                        al.Add(i);
                    }
                }
                for(int i=al.Count-1;i>=0;i--)
                {
                    gridView1.DeleteRow(DataConverter.ToInt(al[i]));
                }
                DataRow[] drs = frm.drs;
                DataTable dtxx = (DataTable)gridControl1.DataSource;
                // Each chosen product becomes a line with Quantity and StockQuantity both set to
                // its quantity, so Amount equals quantity times price.
                foreach (DataRow dr in drs)
                {
                    DataRow drx = dtxx.NewRow();
                    drx["ProductName"] = dr["ProductName"];
                    drx["ProductDesc"] = dr["ProductDesc"];
                    drx["Grade"] = dr["Grade"];
                    drx["ProductionDate"] = dr["ProductionDate"];
                    drx["ShelfLife"] = dr["ShelfLife"];
                    drx["Unit"] = dr["Unit"];
                    drx["UnitPrice"] = dr["UnitPrice"];
                    drx["StockQuantity"] = dr["Quantity"];
                    drx["Quantity"] = dr["Quantity"];
                    drx["Category"] = dr["Category"];
                    drx["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
                    // ReceiptId is kept in its hidden column along with the line.
                    drx["ReceiptId"] = dr["ReceiptId"];
                    dtxx.Rows.Add(drx);
                }
                gridView1.BestFitColumns();
            }
        }
    }
}
