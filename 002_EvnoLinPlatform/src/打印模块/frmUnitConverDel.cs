/*
 * Lists products received without a unit conversion across all of the logged-in user's addresses,
 * loaded once in the constructor. When the form closes with OK, the checked rows are sent to
 * DelUnitConver_Delete and a success message is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform.打印模块
{
    /// <summary>
    /// 未转换商品：收货过但没有单位转换的商品；勾选后删除，表示这些商品不需要转换，不再列出
    /// </summary>
    public class frmUnitConverDel : frmSelectRows
    {
        public frmUnitConverDel()
        {
            this.Title = "未转换商品";
            this.FieldsName = new string[] { "选择", "食堂地址", "商品名称", "等级\\规格", "采购单位" };
            this.btnOK.Text = "删  除";
            this.btnCancel.Text = "关  闭";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.dt = new APIService().DelUnitConver_Query(LoginInfo.UserNo, "");
            this.FormClosed += new FormClosedEventHandler(frmUnitConverDel_FormClosed);
        }

        private void frmUnitConverDel_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK) return;
            // Clone copies the columns but no rows. ImportRow then adds copies of the checked
            // rows, so the table sent has the same schema as dt and dt itself is left unchanged.
            DataTable dtSelect = this.dt.Clone();
            foreach (DataRow dr in this.Selected)
            {
                dtSelect.ImportRow(dr);
            }
            new APIService().DelUnitConver_Delete(dtSelect, LoginInfo.UserNo, "");
            Message.ShowMessage("操作成功!");
        }
    }
}
