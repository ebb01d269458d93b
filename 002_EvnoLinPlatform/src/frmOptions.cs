/*
 * Loads and saves per-address options for the logged-in user: meal headcounts, per-person meal
 * amounts, the category-split flag and two balance dates. Changing the address combo text triggers
 * GetData, which refills the date lists from StockBalance and copies stored Name/Data rows into
 * the controls of the same name. Saving checks each headcount against the address's MaxNum and
 * then hands one row per listed control to AddOptions. The list of control names is filled in
 * frmOptions_Load, so loading and saving both depend on Load having run.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvnoLin.Common;
using EvnoLin.Control.Form;

namespace EvnoLin.Platform
{
    public partial class frmOptions : BaseForm_NoGrid 
    {
        /// <summary>
        /// Control names inside groupBox1 that are loaded and saved as options; each name is also
        /// the stored Name key.
        /// </summary>
        ArrayList list = new ArrayList();
        public frmOptions() 
        {
            this.InitializeComponent();
            this.btnSave.ItemClick += new ItemClickEventHandler(this.btnSave_ItemClick);
            this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
            this.btnModify.ItemClick += new ItemClickEventHandler(this.btnModify_ItemClick);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Hare
        /// becomes O''Hare.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmChangePwd frm = new frmChangePwd();
            frm.Text = "修改密码";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        private void frmOptions_Load(object sender, EventArgs e)
        {
            this.btnChose.Visibility = BarItemVisibility.Never;
            this.btnAddNew.Visibility = BarItemVisibility.Never;
            this.btnDelete.Visibility = BarItemVisibility.Never;
            this.btnModify.Caption= "修改密码";
            this.btnModify.Visibility = BarItemVisibility.Never;
            this.btnSearch.Visibility = BarItemVisibility.Never;
            this.btnCancel.Visibility = BarItemVisibility.Never;
            list.Add("txtBreakfastNum");
            list.Add("txtLunchNum");
            list.Add("txtDinnerNum");
            list.Add("txtAMPastryNum");
            list.Add("txtPMPastryNum");

            list.Add("txtBreakfastAmount");
            list.Add("txtLunchAmount");
            list.Add("txtDinnerAmount");
            list.Add("txtAMPastryAmount");
            list.Add("txtPMPastryAmount");

            list.Add("cmbCategorySplit");

            list.Add("txtBDate");
            list.Add("txtEDate");

            // Replaces the designer's fixed address items with the user's addresses; selecting the
            // first one changes the text, which lets cmbAddress_TextChanged run GetData.
            cmbAddress.Properties.Items.Clear();
            foreach (string s in LoginInfo.AddrList)
            {
                cmbAddress.Properties.Items.Add(s);
            }
            if (cmbAddress.Properties.Items.Count > 0)
            {
                cmbAddress.SelectedIndex = 0;
            }
        }
        private void GetData()
        {
            APIService service = new APIService();
            // Only BalanceDate rows with IsReCheck=0 for this user and address are offered as
            // begin and end dates, formatted as yyyy-MM-dd.
            DataTable dt = service.SelectData_Query("StockBalance", "BalanceDate", "AND IsReCheck=0 AND CustomerId='" + SqlText(LoginInfo.UserNo) + "' AND CustomerAddress='" + SqlText(cmbAddress.Text) + "'");
            
            txtBDate.Properties.Items.Clear();
            txtEDate.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                txtBDate.Properties.Items.Add(Convert.ToDateTime(dr["BalanceDate"]).ToString("yyyy-MM-dd"));
                txtEDate.Properties.Items.Add(Convert.ToDateTime(dr["BalanceDate"]).ToString("yyyy-MM-dd"));
            }

            DataTable dt2 = service.GetOptions(LoginInfo.UserNo, cmbAddress.Text);
            foreach (DataRow dr in dt2.Rows)
            {
                string Name = dr["Name"].ToString();
                // A stored Name with no matching control directly in groupBox1 makes the [0] index
                // throw.
                System.Windows.Forms.Control ct = groupBox1.Controls.Find(Name, false)[0];
                ct.Text=dr["Data"].ToString();
            }
            // With no stored options, every listed control is blanked so values shown for the
            // previous address do not carry over. When rows exist, controls without a row keep
            // their current text.
            if (dt2.Rows.Count == 0)
            {
                foreach (string name in list)
                {
                    string Name = name;
                    System.Windows.Forms.Control ct = groupBox1.Controls.Find(Name, false)[0];
                    ct.Text = "";
                }
            }
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            APIService service = new APIService();
            // MaxNum is read only when exactly one address row matches; zero or several matches
            // leave max at 0 and block the save.
            DataTable dt2 = service.SelectData_Query("CustomerAddress", "MaxNum", "AND CustomerId='" + SqlText(LoginInfo.UserNo) + "' AND [Address]='" + SqlText(cmbAddress.Text) + "'");
            int max = 0;
            if (dt2.Rows.Count == 1)
            {
                max = DataConverter.ToInt(dt2.Rows[0]["MaxNum"]);
            }
            if (max == 0)
            {
                EvnoLin.Common.Message.ShowMessage("需要先授权用餐人数,请联系软件供应商!");
                return;
            }
            


            DataTable dt = service.GetEmptyTable("Options");
            foreach(string name in list)
            {
                System.Windows.Forms.Control ct = groupBox1.Controls.Find(name, false)[0];

                // Only the five headcount fields end in Num. With max 200, a lunch count of 250
                // shows the message, focuses that field and returns before anything is sent.
                if (name.EndsWith("Num"))
                {
                    if (DataConverter.ToInt(ct.Text) > max)
                    {
                        EvnoLin.Common.Message.ShowMessage("设置人数超过授权人数，当前授权最大人数为:" + max);
                        ct.Focus();
                        return;
                    }
                }


                // One row per listed name, 13 in all, keyed by user, address and control name,
                // with the control's text as Data.
                DataRow row = dt.NewRow();

                row["CustomerId"] = LoginInfo.UserNo;
                row["CustomerAddress"] = cmbAddress.Text;
                row["Name"] = name;
                row["Data"] = ct.Text;
                dt.Rows.Add(row);
            }
            service.AddOptions(LoginInfo.UserNo, cmbAddress.Text, dt);
            EvnoLin.Common.Message.ShowMessage("保存成功!");
        }

        private void cmbAddress_TextChanged(object sender, EventArgs e)
        {
            // Runs GetData only for a non-empty address, which skips the moment the text is empty.
            if (cmbAddress.Text != "")
                GetData();
        }
    }
}
