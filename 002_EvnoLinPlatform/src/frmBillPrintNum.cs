/*
 * Lists the logged-in customer's bill number ranges in a grid and lets the user add or claim
 * ranges and enable or disable selected ones. The Address and Bill Type combos filter the list.
 * Toolbar buttons from the base form are renamed: Add New and Modify open the same edit dialog in
 * two modes, Delete disables rows and Export enables them. Each enable or disable writes one
 * SysLog row per record, and every change ends by calling GetData to reload the grid from the
 * service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvnoLin.Common;

namespace EvnoLin.Platform
{
    public partial class frmBillPrintNum : EvnoLin.Control.Form.BaseForm
    {
        /// <summary>
        /// Holds the last query result and is bound as the grid's DataSource, so rows ticked in the
        /// grid are rows of this table.
        /// </summary>
        private DataTable dtMain;

        public frmBillPrintNum()
        {
            InitializeComponent();
        }

        private void frmBillPrintNum_Load(object sender, EventArgs e)
        {
            // Renames the inherited toolbar buttons. Modify borrows Add New's icon. Only Add New,
            // Delete and Modify are passed to SetButtonRole; Export, used here as Enable, is not.
            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAddNew.Caption = "录入单据";
            this.btnModify.Caption = "领取号码";
            this.btnModify.ImageIndex = this.btnAddNew.ImageIndex;
            this.btnDelete.Caption = "停用";
            this.btnExport.Caption = "启用";
            this.btnExport.ImageIndex = 4;
            List<DevExpress.XtraBars.BarButtonItem> ButtonList = new List<DevExpress.XtraBars.BarButtonItem>();
            ButtonList.Add(this.btnAddNew);//录入单据
            ButtonList.Add(this.btnDelete);//停用
            ButtonList.Add(this.btnModify);//领取号码
            UsersRole.SetButtonRole(ButtonList);

            APIService api = new APIService();

            // Doubles any single quote so the customer number stays inside the SQL literal, for
            // example O'B becomes O''B. A null UserNo becomes an empty string.
            DataTable dt = api.SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + (LoginInfo.UserNo ?? "").Replace("'", "''") + "'");
            //绑定食堂地址下拉
            this.cmbAddress.Properties.Items.Clear();
            // The "全部" entry is re-added after Clear, so the list still starts with it when the
            // query returns no addresses.
            this.cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                this.cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            UsersRole.SetDefault(dt, this.cmbAddress);
            // Runs after the address list is filled, so the first query uses whatever address text
            // the combo holds at this point.
            GetData();

            // Subscribed here rather than in the designer. Load runs once, so the handler is
            // attached once.
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
        }

        private void GetData()
        {
            APIService api = new APIService();
            string userid = LoginInfo.UserNo;
            // Passes the combos' display text, so "全部" is sent as is. The last argument is always
            // an empty string here.
            this.dtMain = api.BillPrintNum_Query(this.cmbBillType.Text, userid, this.cmbAddress.Text, "");
            this.gridControl1.DataSource = this.dtMain;

            GridViewSet.DefaultAllowEdit(this.gridView1);
            // Fourteen captions. The data column 选择 is the tick box that Disable and Enable filter
            // on.
            string[] FieldName ={ "选择", "Id", "客户编号", "客户名称", "食堂地址", "单据类型", "是否启用", "起止号", "截止号", "份数", "结存", "废票", "录入人", "录入日期" };
            GridViewSet.SetColumnCaption(FieldName, this.gridView1);
            // Id is hidden but is still read by enable, disable and double-click.
            this.gridView1.Columns["Id"].Visible = false;
            this.gridView1.BestFitColumns();
        }

        public override void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 新增自制票据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBillPrintNumEdit frmEdit = new frmBillPrintNumEdit();
            // Type "1" opens the dialog in new-entry mode. The grid reloads only when the dialog
            // returns OK, so a cancel leaves it as it was.
            frmEdit.Type = "1";//新增
            frmEdit.StartPosition = FormStartPosition.CenterScreen;
            frmEdit.Text = "新增自制票据信息";
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }

        /// <summary>
        /// 领取号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBillPrintNumEdit frmEdit = new frmBillPrintNumEdit();
            frmEdit.StartPosition = FormStartPosition.CenterScreen;
            frmEdit.Text = "新增领票信息";
            // Same dialog as Add New, with Type "2" for claiming numbers.
            frmEdit.Type = "2";//领用
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }

        public override void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a tick box that is still being edited, so the Select below sees the user's
            // last click.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dt = (DataTable)this.gridControl1.DataSource;
            // Takes only the rows whose 选择 value equals 1.
            DataRow[] drs = dt.Select("选择=1");
            if (drs.Length == 0)
            {
                EvnoLin.Common.Message.ShowMessage("请先选择要停用的记录!");
                return;
            }
            if (EvnoLin.Common.Message.ShowComfirm("是否停用选中记录?") == DialogResult.No)
            {
                return;
            }
            // A row is skipped, with a message for each one, when the user has no edit role for
            // its CustomerAddress and its UserName is not the current user's. The remaining rows
            // are still processed.
            foreach (DataRow dr in drs)
            {
                //判断是否有此食堂的编辑权限
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()) && dr["UserName"].ToString() != LoginInfo.UserName)
                {
                    EvnoLin.Common.Message.ShowMessage("没有对应食堂的编辑权限!");
                    continue;
                }
                APIService api = new APIService();
                // Sets the flag to 0 and then logs the change. Each row makes its own service
                // calls, so an exception part way through leaves earlier rows already changed.
                api.BillPrintNum_SetIsEnable(dr["Id"].ToString(), 0);
                #region 写日志
                DataTable dtLog = api.GetEmptyTable("SysLog");
                DataRow drLog = dtLog.NewRow();
                drLog["CustomerId"] = LoginInfo.UserNo;
                drLog["CreateTime"] = api.GetDateTime();
                // A main account logs its own UserNo. Any other account logs AddressUserNo.
                drLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                drLog["UserName"] = LoginInfo.UserName;
                drLog["ModuleName"] = "票据管理";
                drLog["Operation"] = "停用";
                drLog["Remark"] = "票据类型：" + dr["BillType"].ToString() + ",起止号：" + dr["StartNum"].ToString() + ",截止号：" + dr["EndNum"].ToString();
                dtLog.Rows.Add(drLog);
                api.SysLog_Add(dtLog);
                #endregion
            }
            // Shown after the loop in every case, even when each selected row was skipped for lack
            // of rights.
            EvnoLin.Common.Message.ShowMessage("操作成功!");
            GetData();
        }

        /// <summary>
        /// Export is used as Enable. It follows the same steps as Disable but sets the flag to 1
        /// and logs "启用".
        /// </summary>
        public override void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            DataTable dt = (DataTable)this.gridControl1.DataSource;
            DataRow[] drs = dt.Select("选择=1");
            if (drs.Length == 0)
            {
                EvnoLin.Common.Message.ShowMessage("请先选择要启用的记录!");
                return;
            }
            if (EvnoLin.Common.Message.ShowComfirm("是否启用选中记录?") == DialogResult.No)
            {
                return;
            }
            foreach (DataRow dr in drs)
            {
                //判断是否有此食堂的编辑权限
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()) && dr["UserName"].ToString() != LoginInfo.UserName)
                {
                    EvnoLin.Common.Message.ShowMessage("没有对应食堂的编辑权限!");
                    continue;
                }
                APIService api = new APIService();
                api.BillPrintNum_SetIsEnable(dr["Id"].ToString(), 1);
                #region 写日志
                DataTable dtLog = api.GetEmptyTable("SysLog");
                DataRow drLog = dtLog.NewRow();
                drLog["CustomerId"] = LoginInfo.UserNo;
                drLog["CreateTime"] = api.GetDateTime();
                drLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
                drLog["UserName"] = LoginInfo.UserName;
                drLog["ModuleName"] = "票据管理";
                drLog["Operation"] = "启用";
                drLog["Remark"] = "票据类型：" + dr["BillType"].ToString() + ",起止号：" + dr["StartNum"].ToString() + ",截止号：" + dr["EndNum"].ToString();
                dtLog.Rows.Add(drLog);
                api.SysLog_Add(dtLog);
                #endregion
            }
            EvnoLin.Common.Message.ShowMessage("操作成功!");
            GetData();
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Requires at least one row and a focused row handle of 0 or more, so there is a data
            // row to read.
            if (this.gridView1.RowCount > 0 && this.gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                // Only the UseNum and ZFCount cells open the detail form, with Type "1" and "2"
                // respectively. Show is non-modal, so several detail windows can be open at once.
                if ((this.gridView1.FocusedColumn.FieldName) == "UseNum")
                {
                    frmBillPrintNumDetail frm = new frmBillPrintNumDetail();
                    frm.Id = dr["Id"].ToString();
                    frm.Type = "1";//已使用
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Show();
                }
                else if ((this.gridView1.FocusedColumn.FieldName) == "ZFCount")
                {
                    frmBillPrintNumDetail frm = new frmBillPrintNumDetail();
                    frm.Id = dr["Id"].ToString();
                    frm.Type = "2";//废票
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Re-runs the query when Enter is pressed.
        /// </summary>
        private void txtMenuName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GetData();
            }
        }

        /// <summary>
        /// Re-runs the query on each value change, which reloads and rebinds the whole grid.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            GetData();
        }
    }
}
