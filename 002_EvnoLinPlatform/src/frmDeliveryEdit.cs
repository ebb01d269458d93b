/*
 * Edits one outgoing-goods delivery bill: a header with date, customer, canteen address and
 * remark, plus a grid of product lines bound to a DataTable. Load presets the customer and
 * address, which in turn builds the grid's drop-down editors, and then binds either the stored
 * bill's details or an empty detail table. Lines come from manual entry, from a stock picker or
 * from selected weekly menus, and quantity or price edits keep Amount equal to Quantity times
 * UnitPrice. On confirm the grid is cleaned and validated, then saved through APIService either
 * whole or cut into numbered parts of at most eight lines. Each save writes a log entry, and new
 * bills can be printed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Common;
using EvnoLin.Platform.打印模块;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    public partial class frmDeliveryEdit : DevExpress.XtraEditors.XtraForm
    {
        public frmDeliveryEdit()
        {
            InitializeComponent();
            // Widens the indicator column so the row numbers drawn by the handler below fit.
            gridView1.IndicatorWidth = 45;
            // Hooks the handler that writes 1-based row numbers into the indicator column.
            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Only data rows get a number; negative handles such as the new-item row keep
                // their default text. Handle 0 shows "1" and handle 7 shows "8".
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Empty means a new bill. A non-empty value makes Load fetch that bill and switches the
        /// save, logging and row-limit rules below to edit mode, so it must be set before the form
        /// loads.
        /// </summary>
        public string DeliveryId = "";
        /// <summary>
        /// Shared by most methods for server calls; some handlers create their own local APIService
        /// instead.
        /// </summary>
        APIService service = new APIService();

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal in DataTable.Select
        /// filters and in the customer-picker filter. For example O'Brien becomes O''Brien. Null
        /// gives an empty string, so the filter then matches an empty value.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmDeliveryEdit_Load(object sender, EventArgs e)
        {
            // Clears the date so the user must choose one; btnOK and both pickers refuse an empty
            // date.
            txtDeliveryDate.EditValue = null;
            // Looks up the customer bound to the logged-in user number. When a row comes back, the
            // first one becomes the preset customer, with its id in Tag and its name in Text.
            DataTable dtCus = service.GetCustomerById(LoginInfo.UserNo);
            if (dtCus.Rows.Count > 0)
            {
                SelCustomer.Tag = dtCus.Rows[0]["CustomerId"].ToString();
                SelCustomer.Text = dtCus.Rows[0]["CustomerName"].ToString();
                // Called directly so the address list is filled now. Selecting the first address
                // fires cmbAddress_TextChanged, which runs InitControl and creates the repository
                // editors that BandingGrid assigns below.
                SelCustomer_EditValueChanged(null, null);
            }
            // Editing loads the stored header and details; otherwise an empty DeliveryDetail table
            // with the server's schema becomes the grid source.
            if (DeliveryId != "")
            {
                DataSet ds = service.Delivery_QueryByDeliveryId(DeliveryId);
                SetControlVale(ds);
            }
            else
            {
                DataTable derail = service.GetEmptyTable("DeliveryDetail");
                BandingGrid(derail);
            }
        }

        #region 表格控件初始化

        /// <summary>
        /// Creates the grid's in-cell editors and fills their lists from base data for the current
        /// user and canteen address, so it depends on cmbAddress.Text being set. Each combo has
        /// auto-complete off. Category hides its text box, so its value can only be picked from the
        /// list.
        /// </summary>
        private void InitControl()
        {
            cmbCategory = new RepositoryItemComboBox();
            cmbCategory.AutoComplete = false;
            cmbCategory.DropDownRows = 12;
            cmbCategory.TextEditStyle = TextEditStyles.HideTextEditor;
            cmbProductName = new RepositoryItemComboBox();
            cmbProductName.AutoComplete = false;
            cmbProductDesc = new RepositoryItemComboBox();
            cmbProductDesc.AutoComplete = false;
            cmbGrade = new RepositoryItemComboBox();
            cmbGrade.AutoComplete = false;
            cmbShelfLife = new RepositoryItemComboBox();
            cmbShelfLife.AutoComplete = false;
            cmbUnit = new RepositoryItemComboBox();
            cmbUnit.AutoComplete = false;
            cmbCheckInfo = new RepositoryItemComboBox();
            cmbCheckInfo.AutoComplete = false;

            // Production dates are shown and edited as year-month-day.
            dateProductionDate = new RepositoryItemDateEdit();
            dateProductionDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            dateProductionDate.EditFormat.FormatString = "yyyy-MM-dd";

            // One call returns a DataSet whose tables are named after the lists they fill;
            // SetCommboxData reads them by name.
            DataSet ds = service.GetReceiptBaseData(LoginInfo.UserNo, cmbAddress.Text);
            SetCommboxData(cmbProductName, "ProductName", ds);
            SetCommboxData(cmbProductDesc, "ProductDesc", ds);
            SetCommboxData(cmbGrade, "Grade", ds);
            SetCommboxData(cmbShelfLife, "ShelfLife", ds);
            SetCommboxData(cmbUnit, "Unit", ds);
            SetCommboxData(cmbCheckInfo, "CheckInfo", ds);
            SetCommboxData(cmbCategory, "Category", ds);
            cmbCategory.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        /// <summary>
        /// Replaces a combo's items with the first column of the named table, one item per row in
        /// table order. An empty table leaves the list empty.
        /// </summary>
        private void SetCommboxData(RepositoryItemComboBox cmb, string TableName, DataSet ds)
        {
            cmb.Properties.Items.Clear();
            foreach (DataRow dr in ds.Tables[TableName].Rows)
            {
                cmb.Properties.Items.Add(dr[0].ToString());
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// Validates, cleans and saves the bill. The steps run in this order: commit the cell being
        /// edited, check the header fields, drop blank rows, ask the server about stock, check each
        /// line, check edit limits and duplicates, build the header row, then save whole or in
        /// parts. Any failed check shows a message and returns with nothing saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pushes a pending cell edit into its DataRow so the checks below see the edited
            // value.
            this.gridView1.UpdateCurrentRow();
            if (string.IsNullOrEmpty(txtDeliveryDate.Text))
            {
                Message.ShowWarningMessage("出库日期不能为空!");
                this.txtDeliveryDate.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                this.cmbAddress.Focus();
                return;
            }

            // This runs before blank rows are removed, so a grid holding only blank rows passes
            // here and is caught by the second check further down.
            if (gridView1.RowCount == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }

            #region 删除空行数据

            // A row counts as blank only when name, quantity and price are all empty, so a row
            // holding just a remark is still blank.
            ArrayList arr = new ArrayList();
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow dr = gridView1.GetDataRow(i);
                if (DataConverter.ToString(dr["ProductName"]) == "" && DataConverter.ToString(dr["Quantity"]) == "" && DataConverter.ToString(dr["UnitPrice"]) == "")
                {
                    arr.Add(i);
                }
            }
            // Deletes from the highest index down so the earlier indices stay valid. With rows 1
            // and 3 blank, row 3 goes first, then row 1.
            for (int i = arr.Count - 1; i >= 0; i--)
            {
                this.gridView1.DeleteRow(DataConverter.ToInt(arr[i]));

            }

            #endregion

            #region 检查库存信息

            // Sends the whole detail table, date and bill id to the server. Each returned row
            // names a product that is short of stock, and these names are listed one per line
            // before the save is abandoned.
            DataTable dtStock = service.CheckGoodsStock(LoginInfo.UserNo, cmbAddress.Text, (DataTable)this.gridControl1.DataSource, this.txtDeliveryDate.Text, DeliveryId);
            if (dtStock.Rows.Count > 0)
            {
                string msg = "";
                foreach (DataRow dr in dtStock.Rows)
                {
                    msg += dr["ProductName"].ToString() + "\n";
                }
                msg += "库存不足，请重新修改出库数量!";
                Message.ShowMessage(msg);
                return;
            }

            #endregion

            #region 验证输入数据有效性

            // Rows are checked in grid order, and the first failing rule stops the save.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow dr = gridView1.GetDataRow(i);
                if (DataConverter.ToString(dr["Category"]) == "")
                {
                    Message.ShowWarningMessage("分类不能为空!");
                    return;
                }
                if (DataConverter.ToString(dr["ProductName"]) == "")
                {
                    Message.ShowWarningMessage("商品名称不能为空!");
                    return;
                }
                if (DataConverter.ToString(dr["Quantity"]) == "")
                {
                    Message.ShowWarningMessage("数量不能为空!");
                    return;
                }
                // Quantity may have at most two significant decimals, because trailing zeros of
                // the fractional part are not counted. "2.500" leaves "5", length 1, and passes;
                // "1.125" keeps length 3 and is rejected. The same test runs on Amount below.
                if (DataConverter.ToString(dr["Quantity"]).Contains("."))
                {
                    string[] dp_S = DataConverter.ToString(dr["Quantity"]).Split('.');
                    string str = dp_S[1];
                    int len = str.Length;
                    for (int pr = str.Length - 1; pr >= 0; pr--)
                    {
                        char c = str[pr];
                        if (c == '0')
                        {
                            len--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (len > 2)
                    {
                        Message.ShowWarningMessage(dr["ProductName"].ToString() + " 出库出库数量不允许小数后三位，请修改数量!");
                        return;
                    }
                }
                if (DataConverter.ToString(dr["UnitPrice"]) == "")
                {
                    Message.ShowWarningMessage("价格不能为空!");
                    return;
                }
                // Compares the line against StockQuantity, which the pickers and GetGoodsStock
                // fill when they add or complete a row.
                if (DataConverter.ToDecimal(dr["StockQuantity"]) < DataConverter.ToDecimal(dr["Quantity"]))
                {
                    Message.ShowWarningMessage(dr["ProductName"].ToString() + " 出库数量不能大于库存数量!");
                    return;
                }
                if (DataConverter.ToString(dr["Amount"]).Contains("."))
                {
                    string[] dp_S = DataConverter.ToString(dr["Amount"]).Split('.');
                    string str = dp_S[1];
                    int len = str.Length;
                    for (int pr = str.Length - 1; pr >= 0; pr--)
                    {
                        char c = str[pr];
                        if (c == '0')
                        {
                            len--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (len > 2)
                    {
                        Message.ShowWarningMessage(dr["ProductName"].ToString() + " 出库出库金额不允许小数后三位，请修改数量!");
                        return;
                    }
                }
            }

            #endregion

            // Checked again because deleting blank rows can leave the grid empty.
            if (gridView1.RowCount == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }

            // An edited bill must fit one printed page of eight lines; AddNewRow enforces the same
            // cap while the user types.
            if (DeliveryId != "" && this.gridView1.RowCount > 8)
            {
                Message.ShowWarningMessage("修改数据不能超过打印纸一页8行");
                return;
            }

            #region 检查商品是否重复

            // Builds a table of distinct product names; fewer distinct names than rows means at
            // least one name repeats. The first repeated name found is shown, and the user may
            // still choose to save. Example: rows Rice, Oil, Rice give 2 distinct names against 3
            // rows, and Rice is reported.
            DataTable dt = (DataTable)this.gridControl1.DataSource;
            DataTable dtRow = dt.DefaultView.ToTable(true, new string[] { "ProductName" });
            if (dtRow.Rows.Count < dt.Rows.Count)
            {
                string Msg = "";
                foreach (DataRow dr in dtRow.Rows)
                {
                    DataRow[] drs = dt.Select("ProductName='" + QuoteValue(dr["ProductName"].ToString()) + "'");
                    if (drs.Length > 1)
                    {
                        Msg = dr["ProductName"].ToString();
                        break;
                    }
                }
                if (Message.ShowComfirm(Msg + " 商品有重复，是否继续保存？") == DialogResult.No)
                {
                    return;
                }
            }

            #endregion

            // One header row is built on an empty table with the server's Delivery schema.
            DataTable dtDelivery = service.GetEmptyTable("Delivery");
            DataRow drDelivery = dtDelivery.NewRow();

            // A new bill gets a fresh id from the server with prefix "D"; an edit keeps the id
            // shown in the read-only id box.
            if (string.IsNullOrEmpty(DeliveryId))
            {
                drDelivery["DeliveryId"] = service.GetBillMaxId("Delivery", "DeliveryId", "D");
            }
            else
            {
                drDelivery["DeliveryId"] = txtDeliveryId.Text;
            }
            drDelivery["DeliveryDate"] = txtDeliveryDate.DateTime;
            // Tag must hold the customer id here; Load, the customer picker or SetControlVale set
            // it.
            drDelivery["CustomerId"] = SelCustomer.Tag.ToString();
            drDelivery["CustomerAddress"] = this.cmbAddress.Text;
            // Every save stores IsPrint as false, including an edit.
            drDelivery["IsPrint"] = false;
            drDelivery["Remark"] = txtRemark.Text;
            drDelivery["InputTime"] = DateTime.Now;
            drDelivery["UserNo"] = LoginInfo.UserNo;
            drDelivery["UserName"] = LoginInfo.UserName;
            drDelivery["InputTime"] = DateTime.Now;
            drDelivery["UpdateTime"] = DateTime.Now;
            drDelivery["UpdateUserNo"] = LoginInfo.UserNo;
            drDelivery["UpdateUserName"] = LoginInfo.UserName;

            dtDelivery.Rows.Add(drDelivery);

            // The saved DataSet has table 0 "Delivery" with the single header row and table 1
            // "DeliveryDetail" with a copy of the grid's rows; AddLog relies on this order.
            DataSet ds = new DataSet();
            ds.Tables.Add(dtDelivery.Copy());
            ds.Tables[0].TableName = "Delivery";

            this.gridView1.UpdateCurrentRow();
            DataTable dtDetail = (DataTable)this.gridControl1.DataSource;
            ds.Tables.Add(dtDetail.Copy());
            ds.Tables[1].TableName = "DeliveryDetail";

            // This option is read per user and address. An empty value counts as "是", so splitting
            // by category is the default.
            string val = service.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "cmbCategorySplit");
            if (val == "") val = "是";

            if (val == "是")
            {
                // The distinct categories of the detail lines decide between one bill per category
                // and a single bill.
                DataTable dtCategory = ds.Tables["DeliveryDetail"].DefaultView.ToTable(true, "Category");
                // Edited bills may not hold more than one category, so an edit never has to be
                // split by category.
                if (DeliveryId != "" && dtCategory.Rows.Count > 1)
                {
                    Message.ShowWarningMessage("修改数据不允许存在不同分类!");
                    return;
                }
                // Only a new bill asks about printing; an edit keeps No.
                DialogResult dr = DialogResult.No;
                if (DeliveryId == "")
                {
                    dr = Message.ShowComfirm("是否打印单据？");
                }
                // index numbers the saved parts across all categories and pages, and Pageline is
                // the page size of eight lines.
                int index = 0;
                int Pageline = 8;
                // With several categories, each category becomes one or more bills. Each id is the
                // base id plus "_" and the running index, even when a category fits on one page.
                if (dtCategory.Rows.Count > 1)
                {
                    //产品分类
                    foreach (DataRow drCategory in dtCategory.Rows)
                    {
                        string category = drCategory["Category"].ToString();
                        //该分类的条目
                        DataRow[] drArry = ds.Tables["DeliveryDetail"].Select("Category='" + QuoteValue(category) + "'");
                        // A category with more than eight lines is cut into pages of eight. With
                        // 19 lines, i takes 0, 8 and 16, giving pages of 8, 8 and 3 lines; if it
                        // is the first category, their ids end in _1, _2 and _3.
                        if (drArry.Length > Pageline)
                        {
                            for (int i = 0; i < drArry.Length; i = i + Pageline)
                            {
                                // Each part starts from a full copy of the bill so the header is
                                // reused. The detail table is then emptied and refilled with only
                                // this part's rows.
                                DataSet PSet = new DataSet();
                                PSet = ds.Copy();
                                index++;
                                PSet.Tables["Delivery"].Rows[0]["DeliveryId"] = DataConverter.ToString(PSet.Tables["Delivery"].Rows[0]["DeliveryId"]) + "_" + index;
                                PSet.Tables["DeliveryDetail"].Clear();
                                // Stops at eight rows or at the end of the category's rows,
                                // whichever comes first.
                                for (int j = 0; j < Pageline && (i + j < drArry.Length); j++)
                                {
                                    DataRow dr1 = drArry[i + j];
                                    DataRow dr2 = PSet.Tables["DeliveryDetail"].NewRow();
                                    foreach (DataColumn col in ds.Tables["DeliveryDetail"].Columns)
                                    {
                                        dr2[col.ColumnName] = dr1[col.ColumnName];
                                    }
                                    // Detail rows point at the part's suffixed header id rather
                                    // than the base id.
                                    dr2["DeliveryId"] = PSet.Tables["Delivery"].Rows[0]["DeliveryId"];
                                    PSet.Tables["DeliveryDetail"].Rows.Add(dr2);
                                }
                                if (DeliveryId != "")
                                {
                                    service.Delivery_Update(PSet);
                                    // Each page's log line carries that page's totals.
                                    AddLog(PSet, DeliveryId, "编辑");
                                }
                                else
                                {
                                    // Delivery_Add returns the stored id of this part. That id is
                                    // logged and, if the user chose to print, printed at once, so
                                    // each part prints separately.
                                    string DeliverId1 = service.Delivery_Add(PSet);
                                    AddLog(PSet, DeliverId1, "新增");
                                    if (dr == DialogResult.Yes)
                                    {
                                        using (frmDelivery print = new frmDelivery()) print.SpiltPrint(DeliverId1);
                                    }
                                }
                            }

                        }
                        else
                        {
                            // A category of eight lines or fewer is saved as a single part, still
                            // with the next "_index" suffix.
                            DataSet PSet = new DataSet();
                            PSet = ds.Copy();
                            index++;
                            PSet.Tables["Delivery"].Rows[0]["DeliveryId"] = DataConverter.ToString(PSet.Tables["Delivery"].Rows[0]["DeliveryId"]) + "_" + index;
                            PSet.Tables["DeliveryDetail"].Clear();
                            for (int j = 0; j < drArry.Length; j++)
                            {
                                DataRow dr1 = drArry[j];
                                DataRow dr2 = PSet.Tables["DeliveryDetail"].NewRow();
                                foreach (DataColumn col in ds.Tables["DeliveryDetail"].Columns)
                                {
                                    dr2[col.ColumnName] = dr1[col.ColumnName];
                                }
                                dr2["DeliveryId"] = PSet.Tables["Delivery"].Rows[0]["DeliveryId"];
                                PSet.Tables["DeliveryDetail"].Rows.Add(dr2);
                            }
                            if (DeliveryId != "")
                            {
                                service.Delivery_Update(PSet);
                                AddLog(PSet, DeliveryId, "编辑");
                            }
                            else
                            {
                                string DeliverId1 = service.Delivery_Add(PSet);
                                AddLog(PSet, DeliverId1, "新增");
                                if (dr == DialogResult.Yes)
                                {
                                    using (frmDelivery print = new frmDelivery()) print.SpiltPrint(DeliverId1);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With one category, the bill is cut into parts the same way when it exceeds
                    // eight lines, with the suffixes _1, _2 and so on.
                    if (ds.Tables["DeliveryDetail"].Rows.Count > Pageline)
                    {
                        for (int i = 0; i < ds.Tables["DeliveryDetail"].Rows.Count; i = i + Pageline)
                        {
                            DataSet PSet = new DataSet();
                            PSet = ds.Copy();
                            index++;
                            PSet.Tables["Delivery"].Rows[0]["DeliveryId"] = DataConverter.ToString(PSet.Tables["Delivery"].Rows[0]["DeliveryId"]) + "_" + index;
                            PSet.Tables["DeliveryDetail"].Clear();
                            for (int j = 0; j < Pageline && (i + j < ds.Tables["DeliveryDetail"].Rows.Count); j++)
                            {
                                DataRow dr1 = ds.Tables["DeliveryDetail"].Rows[i + j];
                                DataRow dr2 = PSet.Tables["DeliveryDetail"].NewRow();
                                foreach (DataColumn col in ds.Tables["DeliveryDetail"].Columns)
                                {
                                    dr2[col.ColumnName] = dr1[col.ColumnName];
                                }
                                dr2["DeliveryId"] = PSet.Tables["Delivery"].Rows[0]["DeliveryId"];
                                PSet.Tables["DeliveryDetail"].Rows.Add(dr2);
                            }
                            if (DeliveryId != "")
                            {
                                service.Delivery_Update(PSet);
                                AddLog(PSet, DeliveryId, "编辑");
                            }
                            else
                            {
                                string DeliverId1 = service.Delivery_Add(PSet);
                                AddLog(PSet, DeliverId1, "新增");
                                if (dr == DialogResult.Yes)
                                {
                                    using (frmDelivery print = new frmDelivery()) print.SpiltPrint(DeliverId1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Eight lines or fewer in a single category are saved as one bill under
                        // the unsuffixed id. Edits, held above to eight lines and one category,
                        // end here or in the matching branch when splitting is off.
                        if (DeliveryId != "")
                        {
                            service.Delivery_Update(ds);
                            AddLog(ds, DeliveryId, "编辑");
                        }
                        else
                        {
                            string DeliverId1 = service.Delivery_Add(ds);
                            AddLog(ds, DeliverId1, "新增");
                            if (dr == DialogResult.Yes)
                            {
                                using (frmDelivery print = new frmDelivery()) print.SpiltPrint(DeliverId1);
                            }
                        }
                    }
                }
            }
            else
            {
                // With splitting by category switched off, the bill is cut only by line count,
                // following the same rules as the single-category case.
                DialogResult dr = DialogResult.No;
                if (DeliveryId == "")
                {
                    dr = Message.ShowComfirm("是否打印单据？");
                }
                int index = 0;
                int Pageline = 8;
                if (ds.Tables["DeliveryDetail"].Rows.Count > Pageline)
                {
                    for (int i = 0; i < ds.Tables["DeliveryDetail"].Rows.Count; i = i + Pageline)
                    {
                        DataSet PSet = new DataSet();
                        PSet = ds.Copy();
                        index++;
                        PSet.Tables["Delivery"].Rows[0]["DeliveryId"] = DataConverter.ToString(PSet.Tables["Delivery"].Rows[0]["DeliveryId"]) + "_" + index;
                        PSet.Tables["DeliveryDetail"].Clear();
                        for (int j = 0; j < Pageline && (i + j < ds.Tables["DeliveryDetail"].Rows.Count); j++)
                        {
                            DataRow dr1 = ds.Tables["DeliveryDetail"].Rows[i + j];
                            DataRow dr2 = PSet.Tables["DeliveryDetail"].NewRow();
                            foreach (DataColumn col in ds.Tables["DeliveryDetail"].Columns)
                            {
                                dr2[col.ColumnName] = dr1[col.ColumnName];
                            }
                            dr2["DeliveryId"] = PSet.Tables["Delivery"].Rows[0]["DeliveryId"];
                            PSet.Tables["DeliveryDetail"].Rows.Add(dr2);
                        }
                        if (DeliveryId != "")
                        {
                            service.Delivery_Update(PSet);
                            AddLog(PSet, DeliveryId, "编辑");
                        }
                        else
                        {
                            string DeliverId1 = service.Delivery_Add(PSet);
                            AddLog(PSet, DeliverId1, "新增");
                            if (dr == DialogResult.Yes)
                            {
                                using (frmDelivery print = new frmDelivery()) print.SpiltPrint(DeliverId1);
                            }
                        }
                    }
                }
                else
                {
                    if (DeliveryId != "")
                    {
                        service.Delivery_Update(ds);
                        AddLog(ds, DeliveryId, "编辑");
                    }
                    else
                    {
                        string DeliverId1 = service.Delivery_Add(ds);
                        AddLog(ds, DeliverId1, "新增");
                        if (dr == DialogResult.Yes)
                        {
                            using (frmDelivery print = new frmDelivery()) print.SpiltPrint(DeliverId1);
                        }
                    }
                }
            }
            // Setting DialogResult closes the modal form and tells the caller the bill was saved.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes one SysLog row for a saved bill or part. It holds the operation type, the given
        /// bill id, the header's PrintDeliveryId, and the summed quantity and amount of table 1 of
        /// the DataSet passed in.
        /// </summary>
        private void AddLog(DataSet ds, string DeliveryId, string Type)
        {
            DataTable dtLog = service.GetEmptyTable("SysLog");
            DataRow drLog = dtLog.NewRow();

            drLog["CustomerId"] = LoginInfo.UserNo;
            drLog["CreateTime"] = service.GetDateTime();
            // Main accounts log their own user number; other accounts log the address user number.
            drLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
            drLog["UserName"] = LoginInfo.UserName;
            drLog["ModuleName"] = "出货单";
            drLog["Operation"] = Type;
            // Compute sums over all rows of table 1. A part of 3 lines with quantities 2, 1.5 and
            // 4 gives 7.5.
            decimal Qty = DataConverter.ToDecimal(ds.Tables[1].Compute("SUM(Quantity)", ""));
            decimal Amount = DataConverter.ToDecimal(ds.Tables[1].Compute("SUM(Amount)", ""));
            drLog["Remark"] = Type + "单据系统编号：" + DeliveryId + ",出货单号：" + ds.Tables[0].Rows[0]["PrintDeliveryId"].ToString() + ",单据数量:" + Qty + ",单据金额:" + Amount;
            dtLog.Rows.Add(drLog);
            service.SysLog_Add(dtLog);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps each row's Amount equal to Quantity × UnitPrice and fills product details when a
        /// name is entered. For example, quantity 3 at price 4.50 stores 13.50.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Quantity")
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // A quantity above stock is reset to the stock figure (the amount follows), and focus
                // moves on to the price column.
                if (DataConverter.ToDecimal(dr["Quantity"]) > DataConverter.ToDecimal(dr["StockQuantity"]))
                {
                    Message.ShowMessage("当前库存" + DataConverter.ToDecimal(dr["StockQuantity"]) + "数量不足，请重新输入！");
                    dr["Quantity"] = dr["StockQuantity"];
                    gridView1.FocusedColumn = gridView1.Columns["UnitPrice"];
                }
                dr["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
            }
            else if (e.Column.FieldName == "UnitPrice")
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                dr["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
            }
            else if (e.Column.FieldName == "ProductName")
            {
                // Entering a product name triggers a stock lookup that can fill the focused row.
                GetGoodsStock(e.Value.ToString());
            }
        }

        /// <summary>
        /// Looks up stock rows for a product at the current address. Several matches are shown in a
        /// selection dialog. Exactly one match copies its details, category and price into the
        /// focused row, uses the stock quantity both as the available figure and as the outgoing
        /// quantity, and computes Amount. Focus then moves to UnitPrice in every case.
        /// </summary>
        private void GetGoodsStock(string ProductName)
        {
            DataTable dt = service.QueryGoodsStock(LoginInfo.UserNo, cmbAddress.Text, ProductName);
            if (dt.Rows.Count > 1)
            {
                frmSelectData1 f = new frmSelectData1();
                f.dt = dt;
                string[] FieldsName = new string[] { "商品名称", "产地品牌生产商", "等级\\规格", "生产日期", "保质期", "到期日期", "单位", "价格", "数量" };
                f.FieldsName = FieldsName;
                if (f.ShowDialog() == DialogResult.OK)
                {
                }
                f.Dispose();
            }
            else if (dt.Rows.Count == 1)
            {
                var dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                dr["ProductDesc"] = dt.Rows[0]["ProductDesc"];
                dr["Grade"] = dt.Rows[0]["Grade"];
                dr["ProductionDate"] = dt.Rows[0]["ProductionDate"];
                dr["ShelfLife"] = dt.Rows[0]["ShelfLife"];
                dr["Unit"] = dt.Rows[0]["Unit"];
                dr["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                dr["StockQuantity"] = dt.Rows[0]["Quantity"];
                dr["Quantity"] = dt.Rows[0]["Quantity"];
                dr["Category"] = dt.Rows[0]["Category"];
                dr["Amount"] = DataConverter.ToDecimal(dt.Rows[0]["Quantity"]) * DataConverter.ToDecimal(dt.Rows[0]["UnitPrice"]);
            }
            gridView1.FocusedColumn = gridView1.Columns["UnitPrice"];
        }

        /// <summary>
        /// Removes the focused row straight from the bound DataTable; nothing happens when the grid
        /// is empty or no row is focused.
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                var dr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                DataTable dt = (DataTable)this.gridControl1.DataSource;
                dt.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// A right-click on a non-empty grid opens the menu holding the delete item at the current
        /// mouse position.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.gridView1.RowCount > 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Opens the generic picker on the supply-customer view, limited to customers of the
        /// logged-in supplier and filterable by company name. On OK the chosen id goes into Tag and
        /// the name into Text; btnOK later reads the id from Tag.
        /// </summary>
        private void SelCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_SpplyCustomer";
            frm.Fields = "CustomerId,CustomerName,CompanyName";
            string[] FieldsName = new string[] { "客户编号", "客户名称","单位名称" };
            frm.FieldsName = FieldsName;
            frm.FilterFields = "CompanyName";
            frm.Filter = " AND SupplyId='" + QuoteValue(LoginInfo.UserNo) + "'";
            frm.Title = "选择客户信息";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SelCustomer.Tag = frm.SelectDR["CustomerId"].ToString();
                SelCustomer.Text = frm.SelectDR["CustomerName"].ToString();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Fills the form from a loaded bill, with table 0 as the header and table 1 as the
        /// details. An empty header table leaves the form unchanged, including the grid source.
        /// </summary>
        private void SetControlVale(DataSet ds)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The grid is bound first; setting cmbAddress.Text afterwards can fire
                // cmbAddress_TextChanged and rebuild the editor lists for that address.
                BandingGrid(ds.Tables[1]);
                var dr = ds.Tables[0].Rows[0];
                txtDeliveryId.Text = dr["DeliveryId"].ToString();
                txtDeliveryDate.DateTime = Convert.ToDateTime(dr["DeliveryDate"]);
                SelCustomer.Tag = dr["CustomerId"].ToString();
                SelCustomer.Text = dr["CustomerName"].ToString();
                cmbAddress.Text = dr["CustomerAddress"].ToString();
                txtRemark.Text = dr["Remark"].ToString();
            }
        }

        /// <summary>
        /// Binds a detail table to the grid and sets up its columns: captions, widths, which
        /// columns are editable or hidden, the in-cell editors from InitControl, and the summary
        /// row. It expects the DeliveryDetail column names used below.
        /// </summary>
        private void BandingGrid(DataTable dt)
        {
            // A loaded or empty detail table may lack StockQuantity, which the quantity checks
            // read, so it is added as an empty decimal column.
            if (!dt.Columns.Contains("StockQuantity"))
            {
                dt.Columns.Add("StockQuantity", typeof(decimal));
            }
            this.gridControl1.DataSource = dt;
            // Captions for the detail columns, applied by GridViewSet.SetColumnCaption.
            string[] FieldsName = new string[] { "Id", "出库单号", "材料类别", "商品名称",
                "产地品牌生产商", "等级\\规格", "生产日期", "保质期(天)","单位","价格","数量","金额","检查情况","备注","ReceiptId","采购单号","库存数量" };
            GridViewSet.SetColumnCaption(FieldsName, gridView1);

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
            gridView1.Columns["CheckInfo"].Width = 100;
            gridView1.Columns["Remark"].Width = 200;

            // Names, details, price and amount are locked, while Quantity and Remark stay
            // editable, so rows are mostly filled by the pickers and lookups.
            this.gridView1.Columns["Category"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["DeliveryId"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Amount"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductDesc"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Grade"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductionDate"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ShelfLife"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Unit"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["CheckInfo"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Id"].Visible = false;
            this.gridView1.Columns["DeliveryId"].Visible = false;
            this.gridView1.Columns["StockQuantity"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["PurchaseId"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ReceiptId"].Visible = false;
            this.gridView1.Columns["CheckInfo"].Visible = false;

            // The editors attached here are the instances InitControl created.
            this.gridView1.Columns["ProductName"].ColumnEdit = cmbProductName;

            this.gridView1.Columns["ProductDesc"].ColumnEdit = cmbProductDesc;
            this.gridView1.Columns["Grade"].ColumnEdit = cmbGrade;
            this.gridView1.Columns["ProductionDate"].ColumnEdit = dateProductionDate;
            this.gridView1.Columns["ShelfLife"].ColumnEdit = cmbShelfLife;
            this.gridView1.Columns["Unit"].ColumnEdit = cmbUnit;
            this.gridView1.Columns["CheckInfo"].ColumnEdit = cmbCheckInfo;
            this.gridView1.Columns["Category"].ColumnEdit = cmbCategory;

            this.gridView1.Columns["ProductionDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridView1.Columns["ProductionDate"].DisplayFormat.FormatString = "yyyy-MM-dd";

            // Adds the grid's summary items through the shared helper.
            GridViewSet.gridView_SummaryItem(gridView1);
        }

        /// <summary>
        /// Down on the last row appends a row, and Tab while on ProductDesc moves focus to
        /// Quantity.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (gridView1.FocusedRowHandle == this.gridView1.RowCount - 1)
                {
                    AddNewRow();
                }

            }
            if (e.KeyCode == Keys.Tab)
            {
                if (gridView1.FocusedColumn.FieldName == "ProductDesc")
                {
                    gridView1.FocusedColumn = gridView1.Columns["Quantity"];
                }
            }
        }

        /// <summary>
        /// Appends an empty row and puts the cursor on ProductName. When an existing bill is being
        /// edited, the grid is capped at eight rows, the same limit btnOK checks, so a ninth row is
        /// refused with a message.
        /// </summary>
        private void AddNewRow()
        {
            if (DeliveryId != "")
            {
                int Pageline = 8;
                if (gridView1.RowCount >= Pageline)
                {
                    Message.ShowWarningMessage("修改数据不能超过打印纸一页" + Pageline + "行");
                    return;
                }
            }
            gridView1.AddNewRow();
            gridView1.FocusedColumn = gridView1.Columns["ProductName"];
        }

        /// <summary>
        /// Reloads the canteen addresses of the customer in Tag, keeping only those that
        /// UsersRole.CheckEditRole accepts. Selecting the first entry changes cmbAddress's text,
        /// which rebuilds the grid editors via cmbAddress_TextChanged. Nothing happens while Tag is
        /// null.
        /// </summary>
        private void SelCustomer_EditValueChanged(object sender, EventArgs e)
        {
            if (SelCustomer.Tag != null)
            {
                APIService service = new APIService();
                DataTable dt = service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + QuoteValue(SelCustomer.Tag.ToString()) + "'");
                cmbAddress.Properties.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    if (UsersRole.CheckEditRole(dr["Address"].ToString()))
                    {
                        cmbAddress.Properties.Items.Add(dr["Address"].ToString());
                    }
                }
                if (cmbAddress.Properties.Items.Count > 0) cmbAddress.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Each non-empty address change reloads the base-data lists for that address.
        /// </summary>
        private void cmbAddress_TextChanged(object sender, EventArgs e)
        {
            if (cmbAddress.Text != "")
                InitControl();
        }

        /// <summary>
        /// Opens the stock product picker for the chosen address and date and appends the selected
        /// products as new lines. Address and date are required because the server query is keyed
        /// on them, and the date is sent as yyyy-MM-dd.
        /// </summary>
        private void btnSelProduct_Click(object sender, EventArgs e)
        {
            this.gridView1.UpdateCurrentRow();
            if (string.IsNullOrEmpty(cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                this.cmbAddress.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtDeliveryDate.Text))
            {
                Message.ShowWarningMessage("日期不能为空!");
                this.txtDeliveryDate.Focus();
                return;
            }
            APIService service = new APIService();
            DataTable dt = service.SelProduct(LoginInfo.UserNo, cmbAddress.Text, txtDeliveryDate.DateTime.ToString("yyyy-MM-dd"));
            frmSelProduct frm = new frmSelProduct();
            frm.dt = dt;
            frm.DeliveryDate = txtDeliveryDate.Text;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Blank rows are removed first, the same way as in btnOK, so picked lines do not
                // follow empty ones.
                ArrayList arr = new ArrayList();
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    DataRow dr = gridView1.GetDataRow(i);
                    if (DataConverter.ToString(dr["ProductName"]) == "" && DataConverter.ToString(dr["Quantity"]) == "" && DataConverter.ToString(dr["UnitPrice"]) == "")
                    {
                        arr.Add(i);
                    }
                }
                for (int i = arr.Count - 1; i >= 0; i--)
                {
                    this.gridView1.DeleteRow(DataConverter.ToInt(arr[i]));
                }
                DataRow[] drSelArry = frm.drs;
                DataTable dtDetail = (DataTable)this.gridControl1.DataSource;
                foreach (DataRow drTmp in drSelArry)
                {
                    string ProductName = DataConverter.ToString(drTmp["ProductName"]);
                    string ProductDesc = DataConverter.ToString(drTmp["ProductDesc"]);
                    string Grade = DataConverter.ToString(drTmp["Grade"]);
                    string ProductionDate = DataConverter.ToString(drTmp["ProductionDate"]);
                    string Unit = DataConverter.ToString(drTmp["Unit"]);
                    string ReceiptId = DataConverter.ToString(drTmp["ReceiptId"]);
                    // A picked product is skipped when a line with the same name, description,
                    // grade, production date, unit and receipt already exists, so picking the same
                    // stock twice adds only one line.
                    DataRow[] drArry = dtDetail.Select("ProductName='" + QuoteValue(ProductName) + "' AND ProductDesc='"
                                                        + QuoteValue(ProductDesc) + "' AND Grade='"
                                                        + QuoteValue(Grade) + "' AND ProductionDate='"
                                                        + ProductionDate + "' AND Unit='"
                                                        + QuoteValue(Unit) + "' AND ReceiptId='"
                                                        + QuoteValue(ReceiptId) + "'");
                    if (drArry.Length == 0)
                    {
                        // New lines take the whole stock quantity as both the available figure and
                        // the outgoing quantity. Amount starts as that quantity times the price,
                        // for example 10 × 2.5 = 25.
                        DataRow dr = dtDetail.NewRow();
                        dr["ProductName"] = drTmp["ProductName"];
                        dr["ProductDesc"] = drTmp["ProductDesc"];
                        dr["Grade"] = drTmp["Grade"];
                        dr["ProductionDate"] = drTmp["ProductionDate"];
                        dr["ShelfLife"] = drTmp["ShelfLife"];
                        dr["Unit"] = drTmp["Unit"];
                        dr["UnitPrice"] = drTmp["UnitPrice"];
                        dr["StockQuantity"] = drTmp["Quantity"];
                        dr["Quantity"] = drTmp["Quantity"];
                        dr["Category"] = drTmp["Category"];
                        dr["Amount"] = DataConverter.ToDecimal(drTmp["Quantity"]) * DataConverter.ToDecimal(drTmp["UnitPrice"]);
                        dr["ReceiptId"] = drTmp["ReceiptId"];
                        dr["PurchaseId"] = drTmp["PurchaseId"];
                        dtDetail.Rows.Add(dr);
                    }
                }
                // Resizes the columns to fit the added content.
                this.gridView1.BestFitColumns();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Lets the user pick weekly menus for the address and date, then adds each menu's product
        /// quantities to the grid. Lines are matched on name, description, grade, production date,
        /// shelf life, unit and unit price. Unmatched products become new lines, and matched ones
        /// have their quantities added.
        /// </summary>
        private void btnSelMenu_Click(object sender, EventArgs e)
        {
            this.gridView1.UpdateCurrentRow();
            if (string.IsNullOrEmpty(cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                this.cmbAddress.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtDeliveryDate.Text))
            {
                Message.ShowWarningMessage("日期不能为空!");
                this.txtDeliveryDate.Focus();
                return;
            }
            APIService service = new APIService();

            // The server returns this user's menus for the address, with the date passed as typed.
            DataTable dt = service.SelCustomerWeekMenu(LoginInfo.UserNo, cmbAddress.Text, txtDeliveryDate.Text);

            frmSelectData1 frm = new frmSelectData1();
            frm.Title = "选择食谱";
            frm.dt = dt;
            string[] FieldsName = new string[] { "选择", "食谱编号", "学校编号", "学校名称", "食堂地址", "年份", "季度", "周数", "星期", "餐名", "日期" };
            frm.FieldsName = FieldsName;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow[] dr = frm.SelectDR;
                DataTable dtDetail = (DataTable)this.gridControl1.DataSource;
                foreach (var item in dr)
                {
                    // For each selected menu, fetches the products with their stock (Quantity) and
                    // the amount needed (DeliveryQty) for that menu's weekday and meal on the
                    // delivery date.
                    DataTable dtProduct = service.GetWeekMenuProductQuantity(item["WeekMenuId"].ToString(),
                                item["DayOfWeek"].ToString(), item["AMeal"].ToString(),
                                txtDeliveryDate.Text);

                    foreach (DataRow drTmp in dtProduct.Rows)
                    {
                        string ProductName = DataConverter.ToString(drTmp["ProductName"]);
                        string ProductDesc = DataConverter.ToString(drTmp["ProductDesc"]);
                        string Grade = DataConverter.ToString(drTmp["Grade"]);
                        string ProductionDate = DataConverter.ToString(drTmp["ProductionDate"]);
                        string ShelfLife = DataConverter.ToString(drTmp["ShelfLife"]);
                        string Unit = DataConverter.ToString(drTmp["Unit"]);
                        decimal UnitPrice = DataConverter.ToDecimal(drTmp["UnitPrice"]);
                        DataRow[] drArry = dtDetail.Select("ProductName='" + QuoteValue(ProductName) + "' AND ProductDesc='"
                                                            + QuoteValue(ProductDesc) + "' AND Grade='"
                                                            + QuoteValue(Grade) + "' AND ProductionDate='"
                                                            + ProductionDate + "' AND ShelfLife='"
                                                            + QuoteValue(ShelfLife) + "' AND Unit='"
                                                            + QuoteValue(Unit) + "' AND UnitPrice="
                                                            + UnitPrice);
                        if (drArry.Length == 0)
                        {
                            DataRow dr1 = dtDetail.NewRow();
                            dr1["ProductName"] = drTmp["ProductName"];
                            dr1["ProductDesc"] = drTmp["ProductDesc"];
                            dr1["Grade"] = drTmp["Grade"];
                            dr1["ProductionDate"] = drTmp["ProductionDate"];
                            dr1["ShelfLife"] = drTmp["ShelfLife"];
                            dr1["Unit"] = drTmp["Unit"];
                            dr1["UnitPrice"] = drTmp["UnitPrice"];
                            dr1["StockQuantity"] = drTmp["Quantity"];
                            // On a new line the outgoing quantity is the menu's DeliveryQty, while
                            // StockQuantity keeps the stock figure.
                            dr1["Quantity"] = drTmp["DeliveryQty"];
                            dr1["Category"] = drTmp["Category"];
                            dr1["Amount"] = DataConverter.ToDecimal(drTmp["DeliveryQty"]) * DataConverter.ToDecimal(drTmp["UnitPrice"]);
                            dr1["ReceiptId"] = drTmp["ReceiptId"];
                            dr1["PurchaseId"] = drTmp["PurchaseId"];
                            dtDetail.Rows.Add(dr1);
                        }
                        else
                        {
                            // A product used by several selected menus accumulates on one line.
                            // For example, a line with quantity 2 and stock 5 that meets
                            // DeliveryQty 1.5 and stock 3 becomes quantity 3.5 and stock 8. At
                            // price 2.333 the amount 8.1655 rounds to 8.17, with halves rounded
                            // away from zero.
                            DataRow dr1 = drArry[0];
                            dr1["StockQuantity"] = DataConverter.ToDecimal(drTmp["Quantity"]) + DataConverter.ToDecimal(dr1["StockQuantity"]);
                            dr1["Quantity"] = DataConverter.ToDecimal(drTmp["DeliveryQty"]) + DataConverter.ToDecimal(dr1["Quantity"]);
                            dr1["Amount"] = Math.Round(DataConverter.ToDecimal(dr1["Quantity"]) * DataConverter.ToDecimal(dr1["UnitPrice"]),2,MidpointRounding.AwayFromZero);
                        }
                    }
                }
                this.gridView1.BestFitColumns();
            }
            frm.Dispose();
        }

        #endregion

    }
}
