/*
 * Edits one purchase receipt: a header of customer, address, payment, type and supplier fields,
 * plus a detail grid of products. When ReceiptId is empty the form starts a new receipt; otherwise
 * it loads the stored one. Load binds the detail table to gridView1. Choosing the type or a
 * supplier refreshes the grid's drop-down editors through InitControl, and choosing a product
 * refreshes them through UpdateCommbox. Editing Quantity, UnitPrice or ProductName recomputes
 * Amount or fills defaults from the last matching record. btnOK validates the data, checks edits
 * against existing deliveries, splits the details into saved receipts of at most 7 or 8 rows each,
 * and writes logs through AddLog.
 */
using System;
using System.Collections;
using System.Data;
using EvnoLin.Common;
using EvnoLin.Control;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    public partial class frmReceiptEdit : DevExpress.XtraEditors.XtraForm
    {
        public frmReceiptEdit()
        {
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// Set by the caller before the form loads. An empty string means a new receipt, any other
        /// value loads that receipt. btnOK also overwrites it with the id that Receipt_Add returns.
        /// </summary>
        public string ReceiptId = "";
        /// <summary>
        /// Holds a copy of the receipt as first loaded. btnOK reads the original PurchaseId from
        /// it, and AddLog reads the original totals from it. It stays an empty DataSet for a new
        /// receipt.
        /// </summary>
        DataSet dsOldData = new DataSet();
        /// <summary>
        /// Set only from the IsPrint flag of a loaded receipt. When true, AddLog also writes a
        /// ReceiptLog entry comparing the old totals with the new ones.
        /// </summary>
        private bool IsPrint = false;
        APIService service = new APIService();
        #endregion

        #region 加载数据
        /// <summary>
        /// The order matters here: the repository editors must exist before BandingGrid assigns
        /// them to columns, and the customer must be chosen before the address list can be filled.
        /// </summary>
        private void frmReceiptEdit_Load(object sender, EventArgs e)
        {
            // These in-place grid editors are created here, not in InitializeComponent. Their item
            // lists start empty and are filled later by InitControl and UpdateCommbox.
            this.cmbCategory = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbCategory.AutoComplete = false;
            this.cmbCategory.DropDownRows = 12;
            this.cmbCategory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.cmbProductName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbProductName.ImmediatePopup = true;
            this.cmbProductName.AutoComplete = true;

            this.cmbProductDesc = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbProductDesc.AutoComplete = false;

            this.cmbGrade = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbGrade.AutoComplete = false;

            this.cmbShelfLife = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbShelfLife.AutoComplete = false;

            this.cmbUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbUnit.AutoComplete = false;

            this.cmbCheckInfo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbCheckInfo.AutoComplete = false;

            this.dateProductionDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dateProductionDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateProductionDate.EditFormat.FormatString = "yyyy-MM-dd";

            this.cmbWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();


            // A new receipt defaults to the date that the service returns. For an existing
            // receipt, SetControlVale overwrites this value below.
            this.txtReceiptDate.DateTime = service.GetDateTime();
            // The logged-in user number is used as the customer id, so the customer is preselected
            // without opening the picker.
            DataTable dtc = service.GetCustomerById(LoginInfo.UserNo);
            if (dtc.Rows.Count > 0)
            {
                SelCustomer.Tag = dtc.Rows[0]["CustomerId"].ToString();
                SelCustomer.Text = dtc.Rows[0]["CustomerName"].ToString();

                // Called directly so that cmbAddress is filled, and its first entry selected, for
                // the preselected customer.
                SelCustomer_EditValueChanged(null, null);
            }

            // Branches between editing a stored receipt and starting a new one.
            if (ReceiptId != "")
            {
                DataSet ds = service.Receipt_QueryByPurchaseId(ReceiptId);

                // The copy is taken before any user edit, so it keeps the original quantities and
                // amounts that AddLog compares against.
                dsOldData = ds.Copy();
                SetControlVale(ds);
                // A completed receipt can no longer be saved from this form. Only the apply-modify
                // request stays available for it.
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCompleted"]))
                {
                    btnOK.Enabled = false;
                    this.btnApplyModify.Enabled = true;
                }
                else
                {
                    this.btnApplyModify.Enabled = false;
                }
                IsPrint =Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPrint"]);
            }
            else
            {
                // A new receipt starts from the empty ReceiptDetail schema. The extra Warehouse
                // column is needed because BandingGrid and the save logic both address it by name.
                DataTable dt= service.GetEmptyTable("ReceiptDetail");
                dt.Columns.Add("Warehouse");
                
                BandingGrid(dt);
                // Adds one blank row so that the user can start typing straight away. ReceiptId is
                // still empty here, so the row limit in AddNewRow does not apply.
                AddNewRow();

                this.btnApplyModify.Enabled = false;
            }

            // Subscribed only after binding and the first new row, so the focus changes made
            // during loading do not call UpdateCommbox again.
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
        }

        /// <summary>
        /// Reloads the detail drop-downs for the product in the row that just received focus.
        /// Negative handles, such as the new-item row, are skipped.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e == null) return;
            if (e.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(e.FocusedRowHandle);
                UpdateCommbox(DataConverter.ToString(dr["ProductName"]));
            }
        }
        //加载下拉数据
        private void InitControl()
        {
            DataSet ds;
            // Non-designated purchases take their lists from the customer and the selected canteen
            // address, and also fill the supplier licence list. The warehouse list is cleared in
            // this case.
            if (cmbType.Text=="非定点采购")
            {
                ds = service.GetReceiptBaseData(LoginInfo.UserNo, cmbAddress.Text);

                SetCommboxData(cmbProductName, "ProductName", ds);
                SetCommboxData(cmbProductDesc, "ProductDesc", ds);
                SetCommboxData(cmbGrade, "Grade", ds);
                SetCommboxData(cmbShelfLife, "ShelfLife", ds);
                SetCommboxData(cmbUnit, "Unit", ds);
                SetCommboxData(cmbCheckInfo, "CheckInfo", ds);
                cmbSupplyInfo.Properties.Items.Clear();
                // Each row of the SupplyInfo table contributes its first column as one choice.
                foreach (DataRow dr in ds.Tables["SupplyInfo"].Rows)
                {
                    cmbSupplyInfo.Properties.Items.Add(dr[0].ToString());
                }
                SetCommboxData(this.cmbCategory,"Category", ds);
                cmbCategory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                cmbWarehouse.Items.Clear();
            }
            else
            {
                // A designated purchase takes its lists from the chosen supplier, and this also
                // fills the warehouse choices. Without a supplier, every grid list is emptied
                // instead.
                if (SelSupply.Tag != null)
                {
                    ds = service.GetReceiptBaseDataBySupply(SelSupply.Tag.ToString(), LoginInfo.UserNo);


                    SetCommboxData(cmbProductName, "ProductName", ds);
                    SetCommboxData(cmbProductDesc, "ProductDesc", ds);
                    SetCommboxData(cmbGrade, "Grade", ds);
                    SetCommboxData(cmbShelfLife, "ShelfLife", ds);
                    SetCommboxData(cmbUnit, "Unit", ds);
                    SetCommboxData(cmbCheckInfo, "CheckInfo", ds);
                    cmbSupplyInfo.Properties.Items.Clear();
                    SetCommboxData(this.cmbCategory,"Category", ds);
                    cmbCategory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    SetCommboxData(cmbWarehouse, "Warehouse", ds);
                }
                else
                {
                    cmbProductName.Items.Clear();
                    cmbProductDesc.Items.Clear();
                    cmbGrade.Items.Clear();
                    cmbShelfLife.Items.Clear();
                    cmbUnit.Items.Clear();
                    cmbCheckInfo.Items.Clear();
                    cmbCategory.Items.Clear();
                    cmbCategory.Items.Clear();
                    cmbWarehouse.Items.Clear();
                }
                
            }
        }
        //绑定下拉数据
        private void SetCommboxData(DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb, string TableName,DataSet ds)
        {
            // Replaces the items with the first column of each row of the named table. If the
            // DataSet has no table by that name, the indexer returns null and the loop throws.
            cmb.Items.Clear();
            //ds是一个DataSet还可以从DataSet获取一个表
            foreach (DataRow row in ds.Tables[TableName].Rows)
            {
                cmb.Items.Add(row[0].ToString());
            }
        }
        #endregion

        #region 保存单据
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Commits any cell that is still being edited, so that the checks below read the
            // current grid values.
            gridView1.UpdateCurrentRow();
            if (string.IsNullOrEmpty(this.txtReceiptDate.Text))
            {
                Message.ShowWarningMessage("入库日期不能为空!");
                this.txtReceiptDate.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                this.cmbAddress.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.cmbPaymentName.Text))
            {
                Message.ShowWarningMessage("收款方式不能为空!");
                this.cmbPaymentName.Focus();
                return;
            }
            // A supplier is required only for designated purchases. The non-designated type uses
            // the free-text supplier fields instead.
            if (cmbType.Text == "定点采购")
            {
                if (string.IsNullOrEmpty(this.SelSupply.Text))
                {
                    Message.ShowWarningMessage("定点采购供应商不能为空!");
                    this.SelSupply.Focus();
                    return;
                }
            }

            if (gridView1.RowCount == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }
            #region 非空判断
            // A row whose name, quantity and price are all empty is treated as an unused line and
            // dropped without any warning.
            ArrayList alDelet = new ArrayList();
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow dr = gridView1.GetDataRow(i);
                if (DataConverter.ToString(dr["ProductName"]) == "" && DataConverter.ToString(dr["Quantity"]) == "" && DataConverter.ToString(dr["UnitPrice"]) == "")
                {
                    alDelet.Add(i);
                }
            }
            // Rows are deleted from the highest index down, so each stored index still points to
            // the same row. For example, with blank rows 1 and 3, row 3 is removed first and row 1
            // keeps its index.
            for (int i = alDelet.Count-1; i >=0; i--)
            {
                gridView1.DeleteRow(DataConverter.ToInt(alDelet[i]));
            }

            // Every remaining row must have a name, quantity, price, production date, shelf life
            // and unit. The first missing field stops the save.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow dr = gridView1.GetDataRow(i);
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
                if (DataConverter.ToString(dr["UnitPrice"]) == "")
                {
                    Message.ShowWarningMessage("价格不能为空!");
                    return;
                }
                if (DataConverter.ToString(dr["ProductionDate"]) == "")
                {
                    Message.ShowWarningMessage("生产日期不能为空!");
                    return;
                }
                if (DataConverter.ToString(dr["ShelfLife"]) == "")
                {
                    Message.ShowWarningMessage("保质期不能为空!");
                    return;
                }
                if (DataConverter.ToString(dr["Unit"]) == "")
                {
                    Message.ShowWarningMessage("单位不能为空!");
                    return;
                }
                //判断货品金额小数位是否超过2位
                if (DataConverter.ToString(dr["Amount"]).Contains("."))
                {
                    // Counts the decimal digits of Amount after trailing zeros are removed. For
                    // example, "12.3400" gives "3400", which trims to 2 digits and passes, while
                    // "1.005" keeps 3 digits and is rejected.
                    string[] sp = DataConverter.ToString(dr["Amount"]).Split('.');
                    string bitStr = sp[1];

                    int len = bitStr.Length;
                    for (int j = bitStr.Length - 1; j >= 0;j--)
                    {
                        if (bitStr[j]=='0')
                        {
                            len--; continue;
                        }
                        else break;
                    }

                    if (len>2)
                    {
                        Message.ShowWarningMessage(dr["ProductName"].ToString() + " 金额不允许小数后三位，请修改数量!");
                        return;
                    }
                }
            }
            #endregion
            this.gridView1.UpdateCurrentRow();
            DataTable dtDetail = (DataTable)gridControl1.DataSource;
            // When a stored receipt is edited, each product that already has a delivery must still
            // be present with enough quantity.
            if (!string.IsNullOrEmpty(ReceiptId))
            {
                DataTable dtdelivery = service.Receipt_GetDelivery(ReceiptId);
                if (dtdelivery.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtdelivery.Rows)
                    {
                        // Rows are matched on ProductName, ProductDesc, Grade, ProductionDate and
                        // Unit. Single quotes in the text values are doubled so the DataTable
                        // filter parses correctly.
                        string filter = " ProductName='" + dr["ProductName"].ToString().Replace("'", "''") + "' AND ProductDesc='" + dr["ProductDesc"].ToString().Replace("'", "''") + "' AND Grade='" + dr["Grade"].ToString().Replace("'", "''") + "' AND ProductionDate='" + dr["ProductionDate"] + "' AND Unit='" + dr["Unit"].ToString().Replace("'", "''") + "'";

                        DataRow[] drMatch = dtDetail.Select(filter);
                        if (drMatch.Length == 0)
                        {
                            Message.ShowWarningMessage("修改后必须包含商品：" + dr["ProductName"] + ",因为该商品已经做了出库单,出库编号:" + dr["BIllId"] + ",请先修改出货单!");
                            return;
                        }

                        decimal quantity = 0;
                        foreach (DataRow d in drMatch)
                        {
                            quantity += DataConverter.ToDecimal(d["Quantity"]);
                        }
                        // Adds up the delivery quantities that have the same key.
                        object ob = dtdelivery.Compute("SUM(Quantity)", filter);

                        // Rejects the save when the delivery sum plus the grid total is below
                        // zero. For example, a delivery sum of -5 with a grid total of 3 gives -2,
                        // which is rejected, while a grid total of 5 gives 0, which passes.
                        if (DataConverter.ToDecimal(ob) + quantity < 0)
                        {
                            Message.ShowWarningMessage("修改后商品：" + dr["ProductName"] + " 数量小于出库数量,出库编号:" + dr["BIllId"] + ",请先修改出货单!");
                            return;
                        }
                    }
                }
            }
            
            // Checked again because the blank-row removal above can leave the grid empty.
            if (gridView1.RowCount == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
            }
            else
            {
                #region 拷贝数据
                //单据信息表
                DataTable dt = service.GetEmptyTable("Receipt");
                DataRow drNew = dt.NewRow();

                // A new receipt gets a fresh id from GetBillMaxId. An edited receipt keeps the id
                // shown in txtReceiptId.
                if (string.IsNullOrEmpty(ReceiptId))
                    drNew["ReceiptId"] = service.GetBillMaxId("Receipt", "ReceiptId", "P");
                else
                    drNew["ReceiptId"] = this.txtReceiptId.Text;
                // An existing receipt keeps its purchase number.
                if (!string.IsNullOrEmpty(ReceiptId)) drNew["PurchaseId"] = dsOldData.Tables[0].Rows[0]["PurchaseId"];
                drNew["ReceiptDate"] = this.txtReceiptDate.DateTime;

                // SelCustomer.Tag must already be set at this point; Load sets it, as do
                // SetControlVale and the customer picker.
                drNew["CustomerId"] = SelCustomer.Tag.ToString();
                drNew["CustomerAddress"] = cmbAddress.Text;

                drNew["SupplyId"] = (SelSupply.Tag == null ? "" : SelSupply.Tag.ToString());
                drNew["SupplyName"] = SelSupply.Text;

                drNew["Contact"] = this.txtContact.Text;
                drNew["Phone"] = this.txtPhone.Text;
                // Each save resets the printed and completed flags, so the stored receipt starts
                // again as unprinted and not completed.
                drNew["IsPrint"] = false;


                drNew["PaymentName"] = this.cmbPaymentName.Text;
                drNew["IsCompleted"] = false;
                drNew["CompletedTime"] =DBNull.Value;

                drNew["Type"] = this.cmbType.Text;
                drNew["SupplyInfo"] = this.cmbSupplyInfo.Text;
                drNew["SupplyAddress"] = this.cmbSupplyAddress.Text;

                drNew["Remark"] = this.txtRemark.Text;
                drNew["InputTime"] = DateTime.Now;
                drNew["UserNo"] = LoginInfo.UserNo;
                drNew["UserName"] = LoginInfo.UserName;

                drNew["InputTime"] = DateTime.Now;
                drNew["UpdateTime"] = DateTime.Now;
                drNew["UpdateUserNo"] = LoginInfo.UserNo;
                drNew["UpdateUserName"] = LoginInfo.UserName;

                dt.Rows.Add(drNew);

                // The header and detail tables are copied into a new DataSet named Receipt and
                // ReceiptDetail. The save calls below receive this DataSet or copies of it.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt.Copy());
                ds.Tables[0].TableName = "Receipt";
                ds.Tables.Add(dtDetail.Copy());
                ds.Tables[1].TableName = "ReceiptDetail";
                #endregion
                // The print prompt appears only for new receipts. Edits keep the value No, so
                // nothing is printed after an edit.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.No;
                if (ReceiptId == "")
                {
                    result = Message.ShowComfirm("是否打印单据？");
                }

                #region 拆单操作
                // This counter runs across every chunk and every warehouse of one save, and it
                // supplies the "_n" suffix of each receipt id.
                int n = 0;
                //拆单数量
                int number = 8;
                // Sets the rows per saved receipt: 7 for non-designated purchases and 8 otherwise.
                // AddNewRow uses the same values as its page limit.
                if (cmbType.Text == "非定点采购")
                {
                    number = 7;
                }
                else
                {
                    number = 8;
                }

                DataView dt1 = ds.Tables["ReceiptDetail"].DefaultView;
                // The distinct Warehouse values decide whether the details are split by warehouse
                // or saved as one group.
                DataTable dt2 = dt1.ToTable(true, new string[] { "Warehouse" });

                // An edit must stay in a single warehouse, because it updates one stored receipt.
                if (ReceiptId != "" && dt2.Rows.Count > 1)
                {
                    Message.ShowWarningMessage("修改数据不允许存在不同仓库!");
                    return;
                }
                
                // With several warehouses, each warehouse becomes its own receipt or receipts. For
                // example, with 10 rows in warehouse A, 3 rows in warehouse B and a limit of 8,
                // the result is _1 (8 rows of A), _2 (2 rows of A) and _3 (3 rows of B).
                if (dt2.Rows.Count > 1)
                {
                    foreach (DataRow dw in dt2.Rows)
                    {
                        string whName = dw["Warehouse"].ToString();
                        DataRow[] drNormal = ds.Tables["ReceiptDetail"].Select("Warehouse='" + whName + "'");
                        if (drNormal.Length > number)
                        {
                            // Each chunk copies the full DataSet, clears the details, and then
                            // refills them with at most `number` rows that start at i.
                            for (int i = 0; i < drNormal.Length; i += number)
                            {
                                DataSet newDs = new DataSet();


                                newDs = ds.Copy();

                                n++;

                                // The suffix is appended to the base id that the copy still
                                // carries from ds, so the suffixes do not accumulate from one
                                // chunk to the next.
                                newDs.Tables["Receipt"].Rows[0]["ReceiptId"] = DataConverter.ToString(newDs.Tables["Receipt"].Rows[0]["ReceiptId"]) + "_" + n;

                                newDs.Tables["ReceiptDetail"].Clear();
                                for (int j = 0; j < number && i + j < drNormal.Length; j++)
                                {
                                    DataRow dr = drNormal[i + j];

                                    DataRow drD = newDs.Tables["ReceiptDetail"].NewRow();
                                    foreach (DataColumn c in ds.Tables["ReceiptDetail"].Columns)
                                    {
                                        drD[c.ColumnName] = dr[c.ColumnName];
                                    }
                                    drD["ReceiptId"] = newDs.Tables["Receipt"].Rows[0]["ReceiptId"];
                                    newDs.Tables["ReceiptDetail"].Rows.Add(drD);
                                }

                                // The header records which warehouse this receipt's rows belong
                                // to.
                                newDs.Tables["Receipt"].Rows[0]["Warehouse"] = whName;
                                string purchaseid = service.Receipt_Add(newDs);
                            }
                        }
                        else
                        {
                            // A warehouse with `number` rows or fewer is still saved as its own
                            // suffixed receipt, so every receipt in this branch gets a suffix.
                            DataSet newDs = new DataSet();
                           

                            newDs =ds.Copy();

                            n++;

                            newDs.Tables["Receipt"].Rows[0]["ReceiptId"] = DataConverter.ToString(newDs.Tables["Receipt"].Rows[0]["ReceiptId"]) + "_" + n;

                            newDs.Tables["ReceiptDetail"].Clear();
                            for (int j = 0; j < drNormal.Length; j++)
                            {
                                DataRow dr = drNormal[j];

                                DataRow drD = newDs.Tables["ReceiptDetail"].NewRow();
                                foreach (DataColumn c in ds.Tables["ReceiptDetail"].Columns)
                                {
                                    drD[c.ColumnName] = dr[c.ColumnName];
                                }
                                drD["ReceiptId"] = newDs.Tables["Receipt"].Rows[0]["ReceiptId"];
                                newDs.Tables["ReceiptDetail"].Rows.Add(drD);
                            }

                            newDs.Tables["Receipt"].Rows[0]["Warehouse"] = whName;
                            // ReceiptId takes the id returned for the latest warehouse that was
                            // saved this way.
                            ReceiptId = service.Receipt_Add(newDs);
                        }
                    }
                }
                else
                {
                    // With a single warehouse, or none at all, the header takes that one warehouse
                    // value. dt2 has at least one row here, because the grid was checked to be
                    // non-empty.
                    ds.Tables[0].Rows[0]["Warehouse"] = dt2.Rows[0]["Warehouse"].ToString();

                    //否则再次判断拆单
                    if (ds.Tables["ReceiptDetail"].Rows.Count > number)
                    {

                        // Same chunking as above, but each chunk is updated when editing and added
                        // when new. A log entry is written per chunk: a new chunk logs its own
                        // totals, an edited one those of the whole DataSet.
                        for (int i = 0; i < ds.Tables["ReceiptDetail"].Rows.Count; i += number)
                        {
                            DataSet newDs = new DataSet();
                            

                            newDs =ds.Copy();

                            n++;

                            newDs.Tables["Receipt"].Rows[0]["ReceiptId"] = DataConverter.ToString(newDs.Tables["Receipt"].Rows[0]["ReceiptId"]) + "_" + n;

                            newDs.Tables["ReceiptDetail"].Clear();
                            for (int j = 0; j < number && i + j < ds.Tables["ReceiptDetail"].Rows.Count; j++)
                            {
                                DataRow dr = ds.Tables["ReceiptDetail"].Rows[i + j];

                                DataRow drD = newDs.Tables["ReceiptDetail"].NewRow();
                                foreach (DataColumn c in ds.Tables["ReceiptDetail"].Columns)
                                {
                                    drD[c.ColumnName] = dr[c.ColumnName];
                                }
                                drD["ReceiptId"] = newDs.Tables["Receipt"].Rows[0]["ReceiptId"];
                                newDs.Tables["ReceiptDetail"].Rows.Add(drD);
                            }

                            

                            // Each chunk is updated or added depending on whether the form opened
                            // an existing receipt. Printing follows each new chunk when the user
                            // chose Yes.
                            if (ReceiptId != "")
                            {
                                service.Receipt_Update(newDs);
                                AddLog(ds, ReceiptId, "编辑");
                            }
                            else
                            {
                                string str = service.Receipt_Add(newDs);
                                AddLog(newDs, str, "新增");

                                if (result == System.Windows.Forms.DialogResult.Yes)
                                {
                                    frmReceipt f = new frmReceipt();
                                    f.SpiltPrint(str);
                                }
                            }
                        }
                    }
                    else
                    {
                        

                        if (ReceiptId != "")
                        {
                            service.Receipt_Update(ds);
                            AddLog(ds, ReceiptId, "编辑");
                        }
                        else
                        {
                            
                            ReceiptId = service.Receipt_Add(ds);
                            AddLog(ds, ReceiptId, "新增");

                            if (result == System.Windows.Forms.DialogResult.Yes)
                            {
                                frmReceipt frm = new frmReceipt();
                                frm.SpiltPrint(ReceiptId);
                            }
                        }
                    }
                }
                #endregion
                // Setting DialogResult closes the form when it was shown with ShowDialog. The
                // Cancel button does the same with DialogResult.Cancel.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Writes one SysLog row with the operation name and the totals of ds. For a receipt that
        /// was loaded as printed, it also writes a ReceiptLog row comparing the original totals
        /// with the saved ones.
        /// </summary>
        private void AddLog(DataSet ds, string ReceiptId, string Type)
        {
            DataTable dt = service.GetEmptyTable("SysLog");
            DataRow drNew = dt.NewRow();
            drNew["CustomerId"] = LoginInfo.UserNo;
            drNew["CreateTime"] = service.GetDateTime();
            // The log user is the main account itself, or the account's address user when the
            // login is not the main one.
            drNew["UserNo"] = LoginInfo.IsMain ?LoginInfo.UserNo:LoginInfo.AddressUserNo;
            drNew["UserName"] = LoginInfo.UserName;
            drNew["ModuleName"] = "采购入库单";
            drNew["Operation"] = Type;

            // Compute returns DBNull when the table has no rows. DataConverter.ToDecimal is used
            // to turn that result into a number.
            decimal Quantity = DataConverter.ToDecimal(ds.Tables[1].Compute("SUM(Quantity)", ""));
            decimal Amount = DataConverter.ToDecimal(ds.Tables[1].Compute("SUM(Amount)", ""));
            drNew["Remark"] = Type + "单据系统编号：" + ReceiptId + ",采购单号："+ ds.Tables[0].Rows[0]["PurchaseId"].ToString()+",单据数量:" + Quantity + ",单据金额:" + Amount;
            dt.Rows.Add(drNew);
            service.SysLog_Add(dt);

            // IsPrint is set only when a stored receipt is loaded, so dsOldData holds the original
            // tables whenever this branch runs.
            if (IsPrint)
            {
                DataTable dt1 = service.GetEmptyTable("ReceiptLog");
                DataRow drNew1 = dt1.NewRow();
                drNew1["ReceiptId"] = ReceiptId;
                drNew1["PurchaseId"] = dsOldData.Tables[0].Rows[0]["PurchaseId"].ToString();
                drNew1["SupplyId"] = ds.Tables[0].Rows[0]["SupplyId"].ToString();
                drNew1["CustomerId"] = LoginInfo.UserNo;
                drNew1["CustomerAddress"] = ds.Tables[0].Rows[0]["CustomerAddress"].ToString();
                drNew1["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                drNew1["UserName"] = LoginInfo.UserName;
                drNew1["InputTime"] = service.GetDateTime();
                drNew1["SupplyIsRead"] = false;
                drNew1["CustomerIsRead"] = true;

                // These original totals come from the copy taken at load time, not from the edited
                // grid.
                decimal oldQuantity = DataConverter.ToDecimal(dsOldData.Tables[1].Compute("SUM(Quantity)", ""));
                decimal oldAmount = DataConverter.ToDecimal(dsOldData.Tables[1].Compute("SUM(Amount)", ""));

                drNew1["LogDesc"] = "原单据信息 单据数量:" + oldQuantity + ",单据金额:" + oldAmount + "。现单据信息 单据数量:" + Quantity + ",单据金额:" + Amount;
                dt1.Rows.Add(drNew1);
                service.ReceiptLog_Add(dt1);
            }
       }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region 计算合计
        /// <summary>
        /// Keeps Amount equal to Quantity times UnitPrice for the focused row. For example, 2.5
        /// times 4.00 gives 10.00. Amount is read-only in the grid, so this handler is the only
        /// place that sets it on screen.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Quantity")
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                dr["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
            }
            else if (e.Column.FieldName == "UnitPrice")
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                dr["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
            }
            else if (e.Column.FieldName == "ProductName")
            {
                //更新原来的数据
                DataTable dt = null;
                // Designated purchases look up the last record for this supplier. Other purchases
                // look up the last purchase of the product by this customer and address.
                if (cmbType.Text == "定点采购")
                {
                    //查询下拉选择的最后一条记录
                    dt = service.Receipt_GetLastRecord(SelCustomer.Tag.ToString(), DataConverter.ToString(SelSupply.Tag), cmbAddress.Text, e.Value.ToString());

                }
                else
                {
                    dt = service.Receipt_GetLastProduct(SelCustomer.Tag.ToString(), cmbAddress.Text, e.Value.ToString());

                }

                // Defaults are copied only when exactly one previous record comes back. Otherwise
                // the row keeps its values and only its warehouse is cleared.
                if (dt.Rows.Count == 1)
                {
                    DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                    dr["Category"] = dt.Rows[0]["Category"];

                    dr["ProductDesc"] = dt.Rows[0]["ProductDesc"];
                    dr["Grade"] = dt.Rows[0]["Grade"];
                    // If PrevDate is -1, the stored production date is copied. Any other value
                    // counts back that many days from the receipt date; for example, PrevDate 2
                    // gives the day two days before the receipt date.
                    if (dt.Columns.Contains("PrevDate"))
                    {
                        if (DataConverter.ToInt(dt.Rows[0]["PrevDate"]) == -1)
                        {
                            dr["ProductionDate"] = dt.Rows[0]["ProductionDate"];
                        }
                        else
                        {
                            dr["ProductionDate"] = Convert.ToDateTime(txtReceiptDate.Text).AddDays(-1 * DataConverter.ToInt(dt.Rows[0]["PrevDate"]));
                        }
                    }
                    dr["ShelfLife"] = dt.Rows[0]["ShelfLife"];
                    dr["Unit"] = dt.Rows[0]["Unit"];
                    dr["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                    dr["Amount"] = DataConverter.ToDecimal(dr["Quantity"]) * DataConverter.ToDecimal(dr["UnitPrice"]);
                    dr["Category"] = dt.Rows[0]["Category"];
                    if (dt.Columns.Contains("Warehouse"))
                        dr["Warehouse"] = DataConverter.ToString(dt.Rows[0]["Warehouse"]);
                    else
                        dr["Warehouse"] = "";


                    // Moves the cursor to Quantity, because the other fields have just been filled
                    // in.
                    gridView1.FocusedColumn = gridView1.Columns["Quantity"];
                }
                else
                {
                    DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                    dr["Warehouse"] = "";
                }
                // Narrows the description, grade, shelf-life, unit and check lists to what is
                // known for the chosen product.
                UpdateCommbox(e.Value.ToString());
            }
        }
        /// <summary>
        /// 加载商品名称下拉数据
        /// </summary>
        /// <param name="ProductName"></param>
        private void UpdateCommbox(string ProductName)
        {
            // An empty name, as on a new blank row, leaves the current lists unchanged.
            if (ProductName == "") return;

            // A supplier id is passed only for designated purchases. An empty id is sent
            // otherwise.
            string SupplyId = "";
            if (cmbType.Text == "定点采购")
            {
                SupplyId = (SelSupply.Tag == null ? "" : SelSupply.Tag.ToString());
            }

            // Only the five product-dependent lists are replaced. The product, category and
            // warehouse lists keep the items that InitControl set.
            DataSet ds = service.GetReceiptBaseDataByProduct(SupplyId, LoginInfo.UserNo, ProductName);

            cmbProductDesc.Items.Clear();
            cmbGrade.Items.Clear();
            cmbShelfLife.Items.Clear();
            cmbUnit.Items.Clear();
            cmbCheckInfo.Items.Clear();
            

            SetCommboxData(cmbProductDesc, "ProductDesc", ds);
            SetCommboxData(cmbGrade, "Grade", ds);
            SetCommboxData(cmbShelfLife, "ShelfLife", ds);
            SetCommboxData(cmbUnit, "Unit", ds);
            SetCommboxData(cmbCheckInfo, "CheckInfo", ds);

        }
        #endregion

        /// <summary>
        /// Removes the focused row from the bound DataTable. The grid updates through its binding.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                DataTable dt = (DataTable)gridControl1.DataSource;
                // DataRowCollection.Remove takes the row out of the table completely, so the later
                // checks and the save never see it.
                dt.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// The context menu with the delete item opens only on a right click, and only when the
        /// grid has rows.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Opens the shared picker over the customers linked to the logged-in supplier number. The
        /// chosen id goes to Tag and the chosen name to Text.
        /// </summary>
        private void SelCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_SpplyCustomer";
            frm.Fields = "CustomerId,CustomerName,CompanyName";
            string[] fieldsName=new string[] {"客户编号","客户名称","单位名称"};
            frm.FieldsName = fieldsName;

            frm.FilterFields = "CompanyName";
            // The logged-in user number is passed through SqlValue, so quotes are doubled before
            // the fragment is appended.
            frm.Filter = " AND SupplyId='" + SqlValue(LoginInfo.UserNo) + "'";
            frm.Title = "选择客户信息";

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.SelCustomer.Tag = frm.SelectDR["CustomerId"].ToString();
                this.SelCustomer.Text = frm.SelectDR["CustomerName"].ToString();
            }
            // The picker is disposed whether or not a row was chosen.
            frm.Dispose();
        }
        #region 加载修改数据
        /// <summary>
        /// Copies the loaded header into the controls and binds the detail table. Nothing happens
        /// when the header table is empty.
        /// </summary>
        private void SetControlVale(DataSet ds)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow odr = ds.Tables[0].Rows[0];

                this.txtReceiptId.Text = odr["ReceiptId"].ToString();
                // Convert.ToDateTime throws if ReceiptDate is DBNull.
                this.txtReceiptDate.DateTime = Convert.ToDateTime(odr["ReceiptDate"]);

                SelCustomer.Tag = odr["CustomerId"].ToString();
                SelCustomer.Text = odr["CustomerName"].ToString();
                cmbAddress.Text = odr["CustomerAddress"].ToString();
                
                this.cmbPaymentName.Text = odr["PaymentName"].ToString();
                this.txtRemark.Text = odr["Remark"].ToString();

                // If this text differs from the current type, assigning it raises
                // cmbType_TextChanged, which toggles the supplier fields and reloads the lists.
                this.cmbType.Text = odr["Type"].ToString();
                // Tag is set before Text so that SelSupply_EditValueChanged, if the text change
                // raises it, already finds the supplier id.
                SelSupply.Tag = odr["SupplyId"].ToString();
                SelSupply.Text = odr["SupplyName"].ToString();
                this.txtContact.Text = odr["Contact"].ToString();
                this.txtPhone.Text = odr["Phone"].ToString();

                this.cmbSupplyInfo.Text = odr["SupplyInfo"].ToString();
                this.cmbSupplyAddress.Text = odr["SupplyAddress"].ToString();

                // The grid is bound last, after the type and supplier are in place for the list
                // loading that BandingGrid starts.
                BandingGrid(ds.Tables[1]);
            }
        }
        /// <summary>
        /// Binds dt to the grid, sets the captions and widths, locks the computed columns, and
        /// attaches the drop-down editors that InitControl and UpdateCommbox fill.
        /// </summary>
        private void BandingGrid(DataTable dt)
        {
            this.gridControl1.DataSource = dt;

            // Fifteen captions, in the column order Id, ReceiptId, Category, ProductName,
            // ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, Quantity, Amount,
            // CheckInfo, Remark and Warehouse.
            string[] fieldsName = new string[] 
            {"Id","入库单号","分类","商品名称","产地品牌生产商","等级\\规格","生产日期","保质期(天)","单位","价格","数量","金额","检查情况","备注","仓库"};

            GridViewSet.SetColumnCaption(fieldsName, gridView1);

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

            //设置不可编辑的字段
            gridView1.Columns["ReceiptId"].OptionsColumn.AllowEdit = false;
            // Amount is computed in gridView1_CellValueChanged, and Category comes from the last
            // record, so neither can be typed.
            gridView1.Columns["Amount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Id"].Visible = false;
            gridView1.Columns["ReceiptId"].Visible = false;
            gridView1.Columns["Category"].OptionsColumn.AllowEdit = false;
            //栏目增加下拉框样式
            gridView1.Columns["Category"].ColumnEdit = this.cmbCategory;
            gridView1.Columns["ProductName"].ColumnEdit = this.cmbProductName;

            gridView1.Columns["ProductDesc"].ColumnEdit = this.cmbProductDesc;
            gridView1.Columns["Grade"].ColumnEdit = this.cmbGrade;
            gridView1.Columns["ProductionDate"].ColumnEdit = this.dateProductionDate;
            gridView1.Columns["ShelfLife"].ColumnEdit = this.cmbShelfLife;
            gridView1.Columns["Unit"].ColumnEdit = this.cmbUnit;
            gridView1.Columns["CheckInfo"].ColumnEdit = this.cmbCheckInfo;

            gridView1.Columns["Warehouse"].ColumnEdit = this.cmbWarehouse;
            // Column lookups by name in this method throw if dt lacks one of them. This is why
            // Load adds Warehouse to the empty schema.
            GridViewSet.gridView_SummaryItem(gridView1);

            // Preloads the detail lists for the first row's product. Later rows get theirs when
            // they receive focus.
            if (gridView1.RowCount > 0)
            {
                DataRow rdr = gridView1.GetDataRow(0);
                UpdateCommbox(DataConverter.ToString(rdr["ProductName"]));
            }
        }

        /// <summary>
        /// Pressing Down on the last row appends a row, as the grid's group caption tells the user.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (gridView1.FocusedRowHandle == gridView1.RowCount - 1)
                {
                    AddNewRow();
                }
            }
        }

        /// <summary>
        /// Appends a blank row and moves focus to its ProductName cell.
        /// </summary>
        private void AddNewRow()
        {
            // While editing a stored receipt, rows are capped at 8, or at 7 for non-designated
            // purchases. An edit is saved as one receipt and cannot be split.
            if (this.ReceiptId != "")
            {
                int number = 8;
                if (cmbType.Text == "非定点采购")
                {
                    number = 7;
                }
                else
                {
                    number = 8;
                }
                if (gridView1.RowCount >= number)
                {
                    Message.ShowWarningMessage("修改数据不能超过打印纸一页" + number + "行");
                    return;
                }
            }

            gridView1.AddNewRow();
            gridView1.FocusedColumn = gridView1.Columns["ProductName"];//设置列位置
        }
        #endregion

        /// <summary>
        /// 选择供应商信息
        /// </summary>
        private void SelSupply_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the picker over the suppliers linked to this customer. The dialog may also
            // offer to add a supplier.
            frmSelectData frm = new frmSelectData();
            frm.TbName = "V_CustomerSupply";
            frm.Fields = "SupplyId,SupplyName,Contact,Phone";
            string[] fieldsName=new string[]{"供应商编号","供应商名称","联系人","联系电话"};
            frm.FieldsName = fieldsName;

            frm.FilterFields = "SupplyName";
            frm.Filter = " AND CustomerId='" + SqlValue(LoginInfo.UserNo) + "'";
            frm.Title = "选择供应商信息";

            frm.ShowAddSupply = true;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.SelSupply.Tag = frm.SelectDR["SupplyId"].ToString();
                this.SelSupply.Text = frm.SelectDR["SupplyName"].ToString();

                // Reloads the grid lists for the newly chosen supplier.
                InitControl();
            }
            frm.Dispose();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private string SqlValue(string value)
        {
            // Doubles single quotes so the value can be embedded in a quoted filter; for example,
            // a'b becomes a''b. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills cmbAddress with the chosen customer's addresses and selects the first one. Nothing
        /// happens until the customer's Tag holds an id.
        /// </summary>
        private void SelCustomer_EditValueChanged(object sender, EventArgs e)
        {
            if (SelCustomer.Tag != null)
            {
                // This local instance hides the class-level service field for the rest of the
                // method.
                APIService service = new APIService();
                System.Data.DataTable dt= service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + SqlValue(SelCustomer.Tag.ToString()) + "'");
                this.cmbAddress.Properties.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    // Only addresses for which UsersRole.CheckEditRole returns true are listed.
                    if (UsersRole.CheckEditRole(dr["Address"].ToString()))
                    {
                        this.cmbAddress.Properties.Items.Add(dr["Address"].ToString());
                    }
                }
                ///默认加载第一个值
                if (this.cmbAddress.Properties.Items.Count > 0) this.cmbAddress.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the supplier's contact and phone into the header and reloads the grid lists. This
        /// happens only when the supplier row is found.
        /// </summary>
        private void SelSupply_EditValueChanged(object sender, EventArgs e)
        {
            if (SelSupply.Tag != null)
            {
                DataTable dt = service.SelectData_Query("Supply", "SupplyId,Contact,Phone", "AND SupplyId='" + SqlValue(SelSupply.Tag.ToString()) + "'");

                if (dt.Rows.Count > 0)
                {
                    this.txtContact.Text = dt.Rows[0]["Contact"].ToString();
                    this.txtPhone.Text = dt.Rows[0]["Phone"].ToString();

                    InitControl();
                }
            }
        }

        /// <summary>
        /// Offers the distinct supplier addresses from earlier receipts that have the same supplier
        /// licence text, and selects the first one.
        /// </summary>
        private void cmbSupplyInfo_TextChanged(object sender, EventArgs e)
        {
            DataTable dt=service.SelectData_Query("Receipt", "DISTINCT SupplyAddress", "AND SupplyInfo='" + SqlValue(cmbSupplyInfo.Text) + "'");

            this.cmbSupplyAddress.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                this.cmbSupplyAddress.Properties.Items.Add(dr["SupplyAddress"].ToString());
            }
            if (dt.Rows.Count > 0) this.cmbSupplyAddress.SelectedIndex = 0;
        }

        /// <summary>
        /// Non-designated purchases use the free-text supplier licence and address fields. The
        /// designated type uses the supplier picker and its contact fields. The lists are reloaded
        /// for the new type either way.
        /// </summary>
        private void cmbType_TextChanged(object sender, EventArgs e)
        {
            if (cmbType.Text == "非定点采购")
            {
                SelSupply.Enabled=false;
                txtContact.Enabled = false;
                txtPhone.Enabled = false;
                cmbSupplyInfo.Enabled = true;
                cmbSupplyAddress.Enabled = true;
            }
            else
            {
                SelSupply.Enabled = true;
                txtContact.Enabled = true;
                txtPhone.Enabled = true;
                cmbSupplyInfo.Enabled = false;
                cmbSupplyAddress.Enabled = false;
            }
            InitControl();
        }

        /// <summary>
        /// The designer subscribes this handler to cmbAddress.TextChanged, so removing the method
        /// also needs that subscription removed.
        /// </summary>
        private void cmbAddress_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a modify-request form for this receipt without blocking this form. The button is
        /// then disabled so that a second request cannot be opened from the same form.
        /// </summary>
        private void btnApplyModify_Click(object sender, EventArgs e)
        {
            frmApplyModify frm = new frmApplyModify(this.txtReceiptId.Text, this.SelCustomer.Text, this.cmbAddress.Text);
            frm.Text = "修改申请单";
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frm.Show();
            this.btnApplyModify.Enabled = false;
        }
    }
}
