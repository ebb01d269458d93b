/*
 * Edits one customer's weekly menu: a header (customer, canteen address, year, season, week
 * number, date range) plus a detail grid with five meal columns per day. On load the customer
 * comes from the login user and the year and season come from the server clock. The form then
 * shows copied data, an existing menu fetched by WeekMenuId, or an empty detail table. Changing
 * either date rebuilds the grid with five rows per day and carries entered meals over by position,
 * while changing the address discards the grid and rebinds it empty. Meal cells are filled from a
 * pick dialog or typed and checked against the customer's menu list. OK drops blank rows,
 * validates, sends a two-table DataSet to add or update, and writes a log row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Message = EvnoLin.Common.Message;
namespace EvnoLin.Platform
{
    public partial class frmCustomerWeekMenuEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// An empty value means a new menu, so OK asks GetBillMaxId for an id with prefix "W" and
        /// calls the add service. Any other value makes Load query that menu and makes OK call the
        /// update service with the id shown in txtWeekMenuId.
        /// </summary>
        public string WeekMenuId = "";

        /// <summary>
        /// When set before Load, this takes priority over WeekMenuId. Its header id is blanked so
        /// the copied content appears without an id.
        /// </summary>
        public System.Data.DataSet CopyData = null;
        /// <summary>
        /// Shared service instance; some handlers below create their own local APIService instead.
        /// </summary>
        APIService service = new APIService();
        public frmCustomerWeekMenuEdit()
        {
            InitializeComponent();

            // A 45-pixel indicator leaves room for the 1-based row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            gridView1.IndicatorWidth = 45;//单元格自定义列宽.
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);

            // Merging is switched on for the whole view. gridView1_CellMerge and the per-column
            // AllowMerge settings in BandingGrid decide which columns actually merge.
            gridView1.OptionsView.AllowCellMerge = true;
            gridView1.CellMerge += new CellMergeEventHandler(gridView1_CellMerge); 
        }

        /// <summary>
        /// For MenuDate, the event is marked handled when both values compare equal. Every other
        /// column is left unhandled, so the grid's own rule applies, and BandingGrid turns that off
        /// for the meal and remark columns.
        /// </summary>
        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column.FieldName == "MenuDate")
            {
                if (e.CellValue1 == e.CellValue2) e.Handled = true;
            }
            else
            {
                e.Handled = false;   //不合并
            }
        }
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles such as the new-item row are skipped; data row handle 0 is labelled
            // "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void frmCustomerWeekMenuEdit_Load(object sender, EventArgs e)
        {
            // The five repository editors must exist before BandingGrid runs, because it assigns
            // them as ColumnEdit. All five share one click handler, which reads the focused column
            // to know which field to fill.
            btnBreakfast = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnBreakfast.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnBreakfast_ButtonClick);

            btnLunch = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnLunch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnBreakfast_ButtonClick);

            btnDinner = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnDinner.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnBreakfast_ButtonClick);

            btnAMPastry = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnAMPastry.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnBreakfast_ButtonClick);

            btnPMPastry = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnPMPastry.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnBreakfast_ButtonClick);

            // Setting Tag before Text lets the explicit SelCustomer_EditValueChanged call load
            // this customer's addresses. Selecting the first address there can change cmbAddress
            // text, which rebinds an empty grid.
            System.Data.DataTable cdt = service.GetCustomerById(LoginInfo.UserNo);
            if (cdt.Rows.Count > 0)
            {
                SelCustomer.Tag = cdt.Rows[0]["CustomerId"].ToString();
                SelCustomer.Text = cdt.Rows[0]["CustomerName"].ToString();
                SelCustomer_EditValueChanged(null, null);
            }

            // Season rule: on or after September 1, or on or before February 10, means autumn;
            // anything in between means spring. Example: 2024-01-20 gives autumn, 2024-03-15 gives
            // spring, and 2024-09-01 gives autumn. The else-if covers exactly the remaining dates,
            // so one of the two values is always set.
            DateTime sj = service.GetDateTime();
            txtYear.Text = sj.ToString("yyyy");
            if (sj >= Convert.ToDateTime(sj.ToString("yyyy") + "-9-01") || sj.Date <= Convert.ToDateTime(sj.ToString("yyyy") + "-2-10"))
            {
                cmbSeason.Text = "秋";
            }
            else if (sj < Convert.ToDateTime(sj.ToString("yyyy") + "-9-01") && sj > Convert.ToDateTime(sj.ToString("yyyy") + "-2-10"))
            {
                cmbSeason.Text = "春";
            }
            if (CopyData != null)
            {
                // Blanking the copied id makes SetControlVale write an empty id into
                // txtWeekMenuId. The copied rows are therefore shown without the source menu's id.
                CopyData.Tables[0].Rows[0]["WeekMenuId"] = "";
                SetControlVale(CopyData);
            }
            else
            {
                if (WeekMenuId != "")
                {
                    System.Data.DataSet ds = service.CustomerWeekMenu_QueryById(WeekMenuId);
                    SetControlVale(ds);
                }
                else
                {
                    // For a new menu the grid starts as one blank row. Day rows are only generated
                    // once a date edit fires Date_TextChanged.
                    System.Data.DataTable dt = service.GetEmptyTable("CustomerWeekMenuDetail");
                    BandingGrid(dt);
                    AddNewRow();
                }
            }
        }

        /// <summary>
        /// Shared by all five meal columns. It lists the customer's menu names for the current
        /// address, with a boolean Sel column moved to position 0 and cleared for every row, so the
        /// dialog opens with nothing ticked.
        /// </summary>
        private void btnBreakfast_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                cmbAddress.Focus();
                return;
            }
            APIService service = new APIService();
            string filter = " AND CustomerId='" + LoginInfo.UserNo + "' AND CustomerAddress='" + cmbAddress.Text.Replace("'", "''") + "'";
            System.Data.DataTable dt = service.SelectData_Query("CustomerMenu", "MenuName", filter);
            dt.Columns.Add("Sel", typeof(System.Boolean));
            dt.Columns["Sel"].SetOrdinal(0);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                dr["Sel"] = false;
            }
            EvnoLin.Platform.打印模块.frmSelCustomerMenu frm = new EvnoLin.Platform.打印模块.frmSelCustomerMenu();
            frm.dt = dt;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The target field and day come from the focused cell. The date is normalised to
                // yyyy-MM-dd text so it can be compared inside DataTable.Select filters.
                DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                string Field = gridView1.FocusedColumn.FieldName;
                string week = row["DayOfWeek"].ToString();
                string menuDate = DataConverter.ToDateNoNull(row["MenuDate"].ToString()).ToString("yyyy-MM-dd");

                System.Data.DataRow[] drs = ((System.Data.DataTable)gridControl1.DataSource).Select(Field + "='" + frm.drs[0]["MenuName"].ToString().Replace("'", "''") + "' AND DayOfWeek='"+week+"' AND MenuDate='"+menuDate+"'");
                // The first picked name goes into the focused cell unless a row for the same day
                // and date already holds that name in this column.
                if (drs.Length == 0) row[Field] = frm.drs[0]["MenuName"];
                // Each further pick goes into the first row of the same day and date whose cell in
                // this column is empty, provided the name is not already used there. Example:
                // picking A, B and C with the focused Monday row empty puts A in that row and B
                // and C in the next two empty Monday rows. Picks left over when no empty row
                // remains are dropped.
                if (frm.drs.Length > 1)
                {
                    System.Data.DataRow[] newDrs = ((System.Data.DataTable)gridControl1.DataSource).Select("DayOfWeek='" + week + "' AND MenuDate='" + menuDate + "'");
                    for (int i = 1; i < frm.drs.Length; i++)
                    {
                        foreach (System.Data.DataRow addRow in newDrs)
                        {
                            System.Data.DataRow[] checkDrs = ((System.Data.DataTable)gridControl1.DataSource).Select(Field + "='" + frm.drs[i]["MenuName"].ToString().Replace("'", "''") + "' AND DayOfWeek='" + week + "' AND MenuDate='" + menuDate + "'");
                            if (string.IsNullOrEmpty(addRow[Field].ToString()) && checkDrs.Length == 0)
                            {
                                addRow[Field] = frm.drs[i]["MenuName"].ToString();
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so the checks below see the typed values.
            gridView1.UpdateCurrentRow();
            if (string.IsNullOrEmpty(cmbAddress.Text))
            {
                Message.ShowWarningMessage("食堂地址不能为空!");
                cmbAddress.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtYear.Text))
            {
                Message.ShowWarningMessage("年份不能为空!");
                txtYear.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbSeason.Text))
            {
                Message.ShowWarningMessage("季度不能为空!");
                cmbSeason.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtWeekNO.Text))
            {
                Message.ShowWarningMessage("周数不能为空!");
                txtWeekNO.Focus();
                return;
            }
            if (this.gridView1.RowCount == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }
            // Rows whose five meal cells are all empty are collected by visible index.
            ArrayList list = new ArrayList();
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                DataRow rows = this.gridView1.GetDataRow(i);
                if (DataConverter.ToString(rows["Breakfast"]) == "" && DataConverter.ToString(rows["Lunch"]) == "" && DataConverter.ToString(rows["Dinner"]) == "" && DataConverter.ToString(rows["AMPastry"]) == "" && DataConverter.ToString(rows["PMPastry"]) == "")
                {
                    list.Add(i);
                }
            }
            // Rows are deleted from the highest index down so the lower indexes stay valid.
            // Example: with blank rows 1 and 3, row 3 is removed first and row 1 still points at
            // the right row.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                gridView1.DeleteRow(DataConverter.ToInt(list[i]));
            }

            // Only rows that hold at least one meal reach here, so this pass mainly enforces that
            // DayOfWeek and MenuDate are filled.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                DataRow dr = this.gridView1.GetDataRow(i);//每行数据。
                if (DataConverter.ToString(dr["DayOfWeek"]) == "")
                {
                    Message.ShowWarningMessage("星期不能为空!");
                    return;
                }
                if (DataConverter.ToString(dr["MenuDate"]) == "")
                {
                    Message.ShowWarningMessage("日期不能为空!");
                    return;
                }
                if (DataConverter.ToString(dr["Breakfast"]) == "" && DataConverter.ToString(dr["Lunch"]) == "" && DataConverter.ToString(dr["Dinner"]) == "" && DataConverter.ToString(dr["AMPastry"]) == "" && DataConverter.ToString(dr["PMPastry"]) == "")
                {
                    Message.ShowWarningMessage("早餐，午餐，晚餐和点心，至少输入一个!");
                    return;
                }
            }
            // Checked again because removing the blank rows can leave the grid empty.
            if (this.gridView1.RowCount == 0)
            {
                Message.ShowWarningMessage("明细不能为空!");
                return;
            }
            // Builds the single header row from the form fields.
            System.Data.DataTable table = service.GetEmptyTable("CustomerWeekMenu");
            System.Data.DataRow row = table.NewRow();
            if(string.IsNullOrEmpty(WeekMenuId))
                row["WeekMenuId"] = service.GetBillMaxId("CustomerWeekMenu", "WeekMenuId","W");
            else
                row["WeekMenuId"] = txtWeekMenuId.Text;

            // SelCustomer.Tag must already hold a customer id, set in Load, by the customer
            // picker, or by SetControlVale.
            row["CustomerId"] = SelCustomer.Tag.ToString();
            row["CustomerAddress"] = cmbAddress.Text;
            row["Year"] = txtYear.Text;
            row["Season"] = cmbSeason.Text;
            row["WeekNO"] = txtWeekNO.Text;
            row["UserName"] = LoginInfo.UserName;
            // Dates are stored as yyyy-MM-dd text, without a time part.
            row["BDate"] = this.BDate.DateTime.ToString("yyyy-MM-dd");
            row["EDate"] = this.EDate.DateTime.ToString("yyyy-MM-dd");
            table.Rows.Add(row);

            // The service receives one DataSet: table 0 named CustomerWeekMenu holds the header,
            // and table 1 named CustomerWeekMenuDetail holds the detail.
            System.Data.DataSet MasterDs = new System.Data.DataSet();
            MasterDs.Tables.Add(table.Copy());
            MasterDs.Tables[0].TableName = "CustomerWeekMenu";

            this.gridView1.UpdateCurrentRow();
            System.Data.DataTable DetailDt = (System.Data.DataTable)gridControl1.DataSource;
            MasterDs.Tables.Add(DetailDt.Copy());
            MasterDs.Tables[1].TableName = "CustomerWeekMenuDetail";
            // The detail copy is cleared and refilled from the bound table. Rows marked Deleted
            // are skipped, since their current values cannot be read, and every copied row enters
            // as a new row.
            MasterDs.Tables[1].Clear();
            foreach (System.Data.DataRow Orow in DetailDt.Rows)
            {
                //---将删除的行过滤掉----
                if (Orow.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow iRow = MasterDs.Tables[1].NewRow();
                    foreach (System.Data.DataColumn col in DetailDt.Columns)
                        iRow[col.ColumnName] = Orow[col.ColumnName];
                    MasterDs.Tables[1].Rows.Add(iRow);
                }
            }

            // Add versus update follows WeekMenuId, not txtWeekMenuId. The log entry records which
            // operation ran. Setting DialogResult closes the modal form.
            if (WeekMenuId != "")
            {
                service.CustomerWeekMenu_Update(MasterDs);
                AddLog(MasterDs, "编辑");
            }
            else
            {
                service.CustomerWeekMenu_Add(MasterDs);
                AddLog(MasterDs, "新增");
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes one SysLog row stamped with server time. Remark is built from the header's Year,
        /// Season and WeekNO in table 0, row 0. UserNo is the main account number when
        /// LoginInfo.IsMain is true, otherwise the address user's number.
        /// </summary>
        private void AddLog(System.Data.DataSet ds, string Type)
        {
            System.Data.DataTable dt = service.GetEmptyTable("SysLog");
            System.Data.DataRow dr = dt.NewRow();
            dr["CustomerId"] = LoginInfo.UserNo;
            dr["CreateTime"] = service.GetDateTime();
            dr["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
            dr["UserName"] = LoginInfo.UserName;
            dr["ModuleName"] = "周菜谱总表";
            dr["Operation"] = Type;
            string year = ds.Tables[0].Rows[0]["Year"].ToString();
            string Season = ds.Tables[0].Rows[0]["Season"].ToString();
            string WeekNO = ds.Tables[0].Rows[0]["WeekNO"].ToString();
            dr["Remark"] = Type + "周食谱总表 年份：" + year + ",季度：" + Season + ",周数:" + WeekNO;
            dt.Rows.Add(dr);
            service.SysLog_Add(dt);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // An empty value is never checked, so clearing a cell always succeeds, including the
            // clears this handler performs itself.
            if (e.Value.ToString() == "") return;
            if (e.Column.FieldName == "Breakfast" || e.Column.FieldName == "Lunch" || e.Column.FieldName == "Dinner" || e.Column.FieldName == "AMPastry" || e.Column.FieldName == "PMPastry")
            {
                string name = e.Value.ToString();
                string safeName = name.Replace("'", "''");
                // A typed name must exist in CustomerMenu for this customer and the current
                // address, and quotes are doubled before it goes into the filter. If it does not
                // exist, the cell is cleared after a message.
                string filter = " AND MenuName='" + safeName + "' AND CustomerId='" + LoginInfo.UserNo + "' AND CustomerAddress='" + cmbAddress.Text.Replace("'", "''") + "'";
                System.Data.DataTable dt = service.SelectData_Query("CustomerMenu", "MenuName", filter);
                if (dt.Rows.Count == 0)
                {
                    Message.ShowMessage("输入菜品名称不存在!");
                    DataRow emptyRow = gridView1.GetDataRow(e.RowHandle);
                    emptyRow[e.Column.FieldName] = "";
                }
                DataRow dr = gridView1.GetDataRow(e.RowHandle);
                string week = dr["DayOfWeek"].ToString();
                string menuDate = DataConverter.ToDateNoNull(dr["MenuDate"].ToString()).ToString("yyyy-MM-dd");

                // The duplicate check looks at the same column, day and date across the bound
                // table. A match clears the cell, so each name appears at most once per meal per
                // day.
                System.Data.DataRow[] drs = ((System.Data.DataTable)gridControl1.DataSource).Select(e.Column.FieldName + "='" + safeName + "' AND DayOfWeek='" + week + "' AND MenuDate='" + menuDate + "'");
                if (drs.Length > 0)
                {
                    Message.ShowMessage("输入菜品名称已经存在!");
                    DataRow row = gridView1.GetDataRow(e.RowHandle);
                    row[e.Column.FieldName] = "";
                }
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Handles of -1 or below are not data rows. The row is removed from the table outright
            // rather than marked Deleted, so it never reaches the saved detail.
            if (this.gridView1.RowCount > 0)
            {
                if (this.gridView1.FocusedRowHandle > -1)
                {
                    DataRow dr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                    DataTable odt = (DataTable)gridControl1.DataSource;
                    odt.Rows.Remove(dr);
                }
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // The popup only appears when the grid has rows; its one item is the delete command.
            if (this.gridView1.RowCount > 0)
            {
                if (e.Button == MouseButtons.Right)										//鼠标右键弹出菜单.
                {
                    popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        private void SelCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker lists customers from V_SpplyCustomer limited to the logged-in supplier
            // number, with three captioned columns and filtering on CompanyName.
            frmSelectData frmSelect = new frmSelectData();
            frmSelect.TbName = "V_SpplyCustomer";
            frmSelect.Fields = "CustomerId,CustomerName,CompanyName";
            string[] FeildName = { "客户编号", "客户名称", "单位名称" };
            frmSelect.FieldsName = FeildName;
            frmSelect.FilterFields = "CompanyName";
            frmSelect.Filter = " AND SupplyId='" + LoginInfo.UserNo + "'";
            frmSelect.Title = "选择客户信息";
            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                // Tag is written before Text, so any handler reacting to the text change reads the
                // new customer id.
                SelCustomer.Tag = frmSelect.SelectDR["CustomerId"].ToString();
                SelCustomer.Text = frmSelect.SelectDR["CustomerName"].ToString();
            }
        }

        /// <summary>
        /// Does nothing when the header table is empty, and in that case the grid is left unbound.
        /// The header row must carry CustomerName and dates that Convert.ToDateTime can parse.
        /// </summary>
        private void SetControlVale(System.Data.DataSet ds)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                txtWeekMenuId.Text = dr["WeekMenuId"].ToString();
                txtYear.Text = dr["Year"].ToString();
                SelCustomer.Tag = dr["CustomerId"].ToString();
                SelCustomer.Text = dr["CustomerName"].ToString();
                // Setting the address fires cmbAddress_TextChanged, which rebinds an empty grid.
                // Setting the dates can fire Date_TextChanged. So the loaded detail is bound only
                // after these fields are set.
                cmbAddress.Text = dr["CustomerAddress"].ToString();
                cmbSeason.Text = dr["Season"].ToString();
                txtWeekNO.Text = dr["WeekNO"].ToString();
                BDate.DateTime = System.Convert.ToDateTime(dr["BDate"]);
                EDate.DateTime = System.Convert.ToDateTime(dr["EDate"]);

                BandingGrid(ds.Tables[1]);
                // The final rebuild uses both loaded dates and copies the loaded meals into the
                // regenerated day rows.
                Date_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Captions are applied in the table's column order, so the ten-entry array must match the
        /// ten detail columns from Id to Remark.
        /// </summary>
        private void BandingGrid(System.Data.DataTable dt)
        {
            this.gridControl1.DataSource = dt;
            string[] strArray1 = new string[] { "Id", "系统编号", "星期", "日期", "早餐食谱名称", "午餐食谱名称", "晚餐食谱名称", "上午点心", "下午点心", "备注" };
            GridViewSet.SetColumnCaption(strArray1, this.gridView1);
            // Merging is switched off for the meal and remark columns. Only DayOfWeek and MenuDate
            // can merge, so each day's five rows show one day and date cell.
            gridView1.Columns["Breakfast"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridView1.Columns["Lunch"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridView1.Columns["Dinner"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridView1.Columns["AMPastry"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridView1.Columns["PMPastry"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridView1.Columns["Remark"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridView1.Columns["Id"].Visible = false;
            gridView1.Columns["WeekMenuId"].Visible = false;
            gridView1.Columns["DayOfWeek"].Width = 100;
            gridView1.Columns["MenuDate"].Width = 100;
            gridView1.Columns["Breakfast"].Width = 120;
            gridView1.Columns["Lunch"].Width = 120;
            gridView1.Columns["Dinner"].Width = 120;
            gridView1.Columns["AMPastry"].Width = 100;
            gridView1.Columns["PMPastry"].Width = 100;
            gridView1.Columns["Remark"].Width = 200;
            gridView1.Columns["Breakfast"].ColumnEdit = this.btnBreakfast;
            gridView1.Columns["Lunch"].ColumnEdit = this.btnLunch;
            gridView1.Columns["Dinner"].ColumnEdit = this.btnDinner;
            gridView1.Columns["AMPastry"].ColumnEdit = this.btnAMPastry;
            gridView1.Columns["PMPastry"].ColumnEdit = this.btnPMPastry;
            gridView1.Columns["MenuDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns["MenuDate"].DisplayFormat.FormatString = "yyyy-MM-dd";

            GridViewSet.gridView_SummaryItem(gridView1);

            // Option values are read per customer and address. A meal column whose option is empty
            // or "0" is hidden, so BandingGrid must run again after the address changes.
            APIService service = new APIService();
            string BreakfastNote = service.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtBreakfastNum");
            string LunchNote = service.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtLunchNum");
            string DinnerNote = service.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtDinnerNum");
            string AMPastryNote = service.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtAMPastryNum");
            string PMPastryNote = service.GetOptionByName(LoginInfo.UserNo, cmbAddress.Text, "txtPMPastryNum");
            if (BreakfastNote == "" || BreakfastNote == "0") gridView1.Columns["Breakfast"].Visible = false;
            if (LunchNote == "" || LunchNote == "0") gridView1.Columns["Lunch"].Visible = false;
            if (DinnerNote == "" || DinnerNote == "0") gridView1.Columns["Dinner"].Visible = false;
            if (AMPastryNote == "" || AMPastryNote == "0") gridView1.Columns["AMPastry"].Visible = false;
            if (PMPastryNote == "" || PMPastryNote == "0") gridView1.Columns["PMPastry"].Visible = false;
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Down on the last row appends a new row, as the detail group caption tells
            // the user.
            if (e.KeyCode == System.Windows.Forms.Keys.Down && gridView1.FocusedRowHandle == gridView1.RowCount - 1)
            {
                AddNewRow();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Tab && gridView1.FocusedColumn.FieldName == "ProductDesc")
            {
                gridView1.FocusedColumn = gridView1.Columns["Quantity"];
            }
        }

        private void AddNewRow()
        {
            // After adding, focus moves to Breakfast so typing starts in the first meal column.
            gridView1.AddNewRow();							//增加行.
            gridView1.FocusedColumn = gridView1.Columns["Breakfast"];
        }

        private void SelCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // Does nothing until a customer id is in Tag.
            if (SelCustomer.Tag != null)
            {
                APIService service = new APIService();
                System.Data.DataTable dt = service.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + SelCustomer.Tag.ToString() + "'");

                // The list is cleared before refilling so addresses from a previous customer do
                // not stay behind. Only addresses that pass UsersRole.CheckEditRole are offered.
                this.cmbAddress.Properties.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    if (UsersRole.CheckEditRole(dr["Address"].ToString()))
                    {
                        this.cmbAddress.Properties.Items.Add(dr["Address"].ToString());
                    }
                }
                // If no address passes the check the combo stays empty, and OK and the meal
                // pickers will refuse with the address warning.
                if (this.cmbAddress.Properties.Items.Count > 0) this.cmbAddress.SelectedIndex = 0;

            }
        }


        /// <summary>
        /// Wired to both date edits. It regenerates the detail table, keeping the current table's
        /// columns. Times are stripped by formatting to yyyy-MM-dd before the loop.
        /// </summary>
        private void Date_TextChanged(object sender, EventArgs e)
        {
            System.Data.DataTable dt = (System.Data.DataTable)gridControl1.DataSource;
            System.Data.DataTable nDt = dt.Copy();
            nDt.Clear();
            DateTime sDate = Convert.ToDateTime(BDate.DateTime.ToString("yyyy-MM-dd"));
            DateTime eDate = Convert.ToDateTime(EDate.DateTime.ToString("yyyy-MM-dd"));
            // Each day from BDate to EDate inclusive gets five blank rows with Id 0. Example:
            // 2024-03-04 to 2024-03-08 gives 5 days × 5 = 25 rows. An end date before the start
            // date gives none.
            for (DateTime dt1 = sDate; dt1 <= eDate; dt1 = dt1.AddDays(1))
            {
                string week = GetDayOfWeek(dt1);
                for (int i = 0; i < 5; i++)
                {
                    DataRow dr = nDt.NewRow();
                    dr["Id"] = 0;
                    dr["WeekMenuId"] = txtWeekMenuId.Text;
                    dr["DayOfWeek"] = week;
                    dr["MenuDate"] = dt1;
                    dr["Breakfast"] = "";
                    dr["Lunch"] = "";
                    dr["Dinner"] = "";
                    dr["AMPastry"] = "";
                    dr["PMPastry"] = "";
                    dr["Remark"] = "";
                    nDt.Rows.Add(dr);
                }
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                string[] strColumn = new string[] { "DayOfWeek", "MenuDate" };
                // ToTable(true, ...) yields distinct day and date pairs in order of first
                // appearance, one entry per day in each table.
                System.Data.DataTable dt1 = nDt.DefaultView.ToTable(true, strColumn);
                System.Data.DataTable dt2 = dt.DefaultView.ToTable(true, strColumn);
                // Old meals are matched to new days by position, not by date. Example: old days
                // Mar 4–8 and a new start of Mar 11 move Mar 4's meals onto Mar 11. Old days
                // beyond the new day count are dropped.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (dt2.Rows.Count > i)
                    {
                        DataRow[] odrs = dt.Select("DayOfWeek='" + dt2.Rows[i]["DayOfWeek"].ToString() + "' AND MenuDate='" + DataConverter.ToDateNoNull(dt2.Rows[i]["MenuDate"]).ToString("yyyy-MM-dd") + "'");
                        DataRow[] ndrs = nDt.Select("DayOfWeek='" + dt1.Rows[i]["DayOfWeek"].ToString() + "' AND MenuDate='" + Convert.ToDateTime(dt1.Rows[i]["MenuDate"]).ToString("yyyy-MM-dd") + "'");
                        // Bounded by both arrays, because each new day has five rows while an old
                        // day may have more or fewer.
                        for (int n = 0; n < ndrs.Length && n < odrs.Length; n++)
                        {
                            DataRow newRow = ndrs[n];
                            DataRow oldRow = odrs[n];
                            newRow["Breakfast"] = oldRow["Breakfast"];
                            newRow["Lunch"] = oldRow["Lunch"];
                            newRow["Dinner"] = oldRow["Dinner"];
                            newRow["AMPastry"] = oldRow["AMPastry"];
                            newRow["PMPastry"] = oldRow["PMPastry"];
                            newRow["Remark"] = oldRow["Remark"];
                        }
                    }
                }
            }
            // Replacing the DataSource discards the old table and any rows the grid had added to
            // it.
            gridControl1.DataSource = nDt;
        }
        public string GetDayOfWeek(DateTime d)
        {
            // DayOfWeek numbers Sunday as 0 through Saturday as 6. Monday maps to "一" and Sunday
            // to "日". Example: 2024-03-04 is a Monday and gives "一".
            int iDayOfWeek = System.Convert.ToInt32(d.DayOfWeek);
            string week = "";
            switch (iDayOfWeek)
            {
                case 1:
                    week = "一";
                    break;
                case 2:
                    week = "二";
                    break;
                case 3:
                    week = "三";
                    break;
                case 4:
                    week = "四";
                    break;
                case 5:
                    week = "五";
                    break;
                case 6:
                    week = "六";
                    break;
                case 0:
                    week = "日";
                    break;
            }
            return week;
        }

        private void cmbAddress_TextChanged(object sender, EventArgs e)
        {
            // Columns are cleared so BandingGrid rebuilds them against a fresh empty table and
            // applies the new address's column visibility. Any entered detail is discarded and one
            // blank row is added.
            gridControl1.DataSource = null;
            this.gridView1.Columns.Clear();
            System.Data.DataTable dt = service.GetEmptyTable("CustomerWeekMenuDetail");
            BandingGrid(dt);
            AddNewRow();
        }

    }
}
