/*
 * Adds a bill number range. Type "1" lets the user enter both ends. Type "2" makes the start
 * read-only and fills it whenever the address or bill type changes. OK checks that the ends are
 * positive and ordered and that they do not overlap an existing range. It then saves one enabled
 * row with no numbers used and writes a log entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using Message = EvnoLin.Common.Message;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 票据号段：录入自制票据的起止号（Type "1"），或领取号码（Type "2"：从已有号段之后的号码起，填写截止号）
    /// </summary>
    public partial class frmBillPrintNumEdit : XtraForm
    {
        public string Type;

        public frmBillPrintNumEdit()
        {
            InitializeComponent();
        }

        private void frmBillPrintNumEdit_Load(object sender, EventArgs e)
        {
            // The address list is filled before RangeChanged is wired and called, so the first
            // lookup already has an address.
            UsersRole.SetEditAddress(this.cmbAddress);
            this.txtStartNum.Properties.ReadOnly = Type == "2";
            this.cmbAddress.TextChanged += new EventHandler(RangeChanged);
            this.cmbBillType.TextChanged += new EventHandler(RangeChanged);
            // Called directly once, so the start is filled even when no text change ever fires.
            RangeChanged(null, null);
        }

        //领取号码：起始号接在已有号段之后
        private void RangeChanged(object sender, EventArgs e)
        {
            // The lookup is skipped until both the address and the bill type have text.
            if (Type == "2" && this.cmbAddress.Text != "" && this.cmbBillType.Text != "")
            {
                this.txtStartNum.Text = new APIService().BillPrintNum_GetNum(LoginInfo.UserNo, this.cmbAddress.Text, this.cmbBillType.Text).ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int startNum = DataConverter.ToInt(this.txtStartNum.Text);
            int endNum = DataConverter.ToInt(this.txtEndNum.Text);
            if (this.cmbAddress.Text == "" || this.cmbBillType.Text == "")
            {
                Message.ShowWarningMessage("食堂地址和单据类型不能为空!");
                return;
            }
            // Catches zero and negative values. For example, start 0 or end -5 is rejected.
            if (startNum <= 0 || endNum <= 0)
            {
                Message.ShowWarningMessage("起始号和截止号必须是大于0的数字!");
                return;
            }
            // Equal ends are allowed as a one-number range. Start 200 with end 101 is rejected.
            if (startNum > endNum)
            {
                Message.ShowWarningMessage("起始号不能大于截止号!");
                return;
            }
            APIService svc = new APIService();
            // Any positive overlap count blocks the save.
            if (svc.BillPrintNum_CheckDouble(LoginInfo.UserNo, this.cmbAddress.Text, this.cmbBillType.Text, startNum, endNum) > 0)
            {
                Message.ShowWarningMessage("号段与已有号段重复!");
                return;
            }
            DataTable dt = svc.GetEmptyTable("BillPrintNum");
            DataRow dr = dt.NewRow();
            dr["CustomerId"] = LoginInfo.UserNo;
            dr["CustomerAddress"] = this.cmbAddress.Text;
            dr["BillType"] = this.cmbBillType.Text;
            dr["StartNum"] = startNum;
            dr["EndNum"] = endNum;
            // A new range has no numbers used yet and starts enabled.
            dr["UseNum"] = 0;
            dr["IsEnable"] = true;
            dr["UserName"] = LoginInfo.UserName;
            dr["InputTime"] = svc.GetDateTime();
            dt.Rows.Add(dr);
            svc.BillPrintNum_Add(dt);

            #region 写日志
            // The remark records the address, bill type and range, for example "<address> 出库单
            // 101-200".
            SysLogHelper.Add(svc, "票据管理", "新增", this.cmbAddress.Text + " " + this.cmbBillType.Text + " " + startNum + "-" + endNum);
            #endregion

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
