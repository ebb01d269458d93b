/*
 * Lists a customer's canteen leading-group members in a grid filtered by canteen address, adds or
 * changes them through frmLeadingGroupEdit, and deletes ticked rows. Load fills the address combo
 * from the login's CustomerAddress rows behind a leading "全部" entry, then GetData queries with the
 * combo text. Every search, every edit dialog closed with OK and every delete batch reloads
 * through GetData. Editing and deleting first check UsersRole.CheckEditRole against each row's own
 * address. Modify and delete both commit the grid's pending edit, then read the rows whose 选择
 * column equals 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvnoLin.Common;
using EvnoLin.Control.Form;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 食堂领导小组：按食堂地址列出成员（姓名、职务、联系电话、备注），新增、修改、删除
    /// </summary>
    public partial class frmLeadingGroup : BaseForm
    {
        public frmLeadingGroup()
        {
            InitializeComponent();
        }

        private void frmLeadingGroup_Load(object sender, EventArgs e)
        {
            btnPost.Visibility = BarItemVisibility.Never;
            btnPrint.Visibility = BarItemVisibility.Never;
            List<BarButtonItem> roles = new List<BarButtonItem>();
            roles.Add(btnAddNew);
            roles.Add(btnModify);
            roles.Add(btnDelete);
            UsersRole.SetButtonRole(roles);

            // Single quotes in the user number are doubled so the value stays inside the quoted
            // literal of the filter text.
            DataTable dt = new APIService().SelectData_Query("CustomerAddress", "Address", " AND CustomerId='" + LoginInfo.UserNo.Replace("'", "''") + "'");
            cmbAddress.Properties.Items.Clear();
            cmbAddress.Properties.Items.Add("全部");
            foreach (DataRow dr in dt.Rows)
            {
                cmbAddress.Properties.Items.Add(dr["Address"].ToString());
            }
            // Index 0 is "全部", so the first GetData call queries with that text rather than with a
            // specific address.
            cmbAddress.SelectedIndex = 0;
            GetData();
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
        }

        private void GetData()
        {
            DataTable dt = new APIService().LeadingGroup_Query(LoginInfo.UserNo, cmbAddress.Text);
            gridControl1.DataSource = dt;
            GridViewSet.DefaultAllowEdit(gridView1);
            string[] captions = { "选择", "Id", "食堂地址", "姓名", "职务", "联系电话", "备注" };
            GridViewSet.SetColumnCaption(captions, gridView1);
            // Id stays in the bound table so EditMember and delete can read it, but the user does
            // not see it.
            gridView1.Columns["Id"].Visible = false;
            gridView1.BestFitColumns();
        }

        private void EditMember(DataRow dr)
        {
            // Permission is checked against the row's own address, not the combo selection, so
            // rows listed under "全部" are still checked per canteen.
            if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
            {
                Message.ShowMessage("没有当前食堂地址的编辑权限!");
                return;
            }
            frmLeadingGroupEdit frm = new frmLeadingGroupEdit();
            frm.Text = "编辑领导小组成员";
            frm.Id = dr["Id"].ToString();
            // Only OK reloads the grid; a cancelled dialog leaves the grid as it is.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }

        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetData();
        }

        public override void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmLeadingGroupEdit frm = new frmLeadingGroupEdit();
            frm.Text = "新增领导小组成员";
            // The combo text is only a preset; the edit form applies it only if its own address
            // list contains that text.
            frm.CustomerAddress = cmbAddress.Text;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
            }
        }

        public override void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the open cell editor and updating the row makes a checkbox the user just
            // ticked reach the DataTable before Select reads it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataRow[] rows = ((DataTable)gridControl1.DataSource).Select("选择=1");
            // Exactly one ticked row is required: with none, or with two or more, the same prompt
            // is shown.
            if (rows.Length != 1)
            {
                Message.ShowMessage("请勾选一条记录或者双击需要编辑的记录!");
                return;
            }
            EditMember(rows[0]);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as a group row or no focused row, are skipped so GetDataRow
            // returns a data row.
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                EditMember(gridView1.GetDataRow(gridView1.FocusedRowHandle));
            }
        }

        public override void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataRow[] rows = ((DataTable)gridControl1.DataSource).Select("选择=1");
            if (rows.Length == 0)
            {
                Message.ShowMessage("请先选择要删除的记录!");
                return;
            }
            // Answering No cancels the whole batch before any row is touched.
            if (Message.ShowComfirm("是否删除选中记录?") == DialogResult.No)
                return;
            APIService svc = new APIService();
            foreach (DataRow dr in rows)
            {
                // A row without permission is reported and skipped while the loop continues, so a
                // mixed selection ends up partly deleted.
                if (!UsersRole.CheckEditRole(dr["CustomerAddress"].ToString()))
                {
                    Message.ShowMessage("没有当前食堂地址的编辑权限!");
                    continue;
                }
                svc.LeadingGroup_Delete(dr["Id"].ToString());

                #region 保存系统日志
                // A log entry naming the member is written for each permitted row right after its
                // delete call.
                SysLogHelper.Add(svc, "食堂领导小组", "删除", "删除成员：" + dr["Name"].ToString());
                #endregion
            }
            // A single reload after the loop refreshes the grid for all deleted rows.
            GetData();
        }
    }
}
