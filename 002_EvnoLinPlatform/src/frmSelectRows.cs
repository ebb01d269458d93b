using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 从给定的数据表中选择记录：有勾选列（选择 / Sel）时取勾选的行，否则取当前行
    /// </summary>
    public partial class frmSelectRows : XtraForm
    {
        public DataTable dt;
        public string[] FieldsName;
        public string Title;
        protected DataRow[] Selected = new DataRow[0];

        public frmSelectRows()
        {
            InitializeComponent();
        }

        private string CheckColumn
        {
            get
            {
                if (dt.Columns.Contains("选择")) return "选择";
                if (dt.Columns.Contains("Sel")) return "Sel";
                return null;
            }
        }

        private void frmSelectRows_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Title)) this.Text = Title;
            this.gridControl1.DataSource = dt;
            if (FieldsName != null)
            {
                GridViewSet.SetColumnCaption(FieldsName, this.gridView1);
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gridView1.Columns)
            {
                c.OptionsColumn.AllowEdit = c.FieldName == CheckColumn;
            }
            this.gridView1.BestFitColumns();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            List<DataRow> rows = new List<DataRow>();
            if (CheckColumn != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && DataConverter.ToBool(dr[CheckColumn])) rows.Add(dr);
                }
            }
            else if (this.gridView1.FocusedRowHandle > -1)
            {
                rows.Add(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle));
            }
            if (rows.Count == 0)
            {
                Message.ShowMessage("请选择记录!");
                return;
            }
            Selected = rows.ToArray();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (CheckColumn == null && this.gridView1.FocusedRowHandle > -1) btnOK_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }

    /// <summary>
    /// 选择记录，结果为 SelectDR
    /// </summary>
    public class frmSelectData1 : frmSelectRows
    {
        public DataRow[] SelectDR
        {
            get { return Selected; }
        }
    }
}
