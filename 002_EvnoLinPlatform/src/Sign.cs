/*
 * Static helpers that decide, from the login state in LoginInfo, which toolbar buttons and canteen
 * addresses the current user may edit, plus a double-MD5 signature builder. The shared rule is
 * that a main account that is not an admin may not edit. Otherwise, editing is limited to
 * addresses found in LoginInfo.AddrList by exact, case-sensitive string match.
 */
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using EvnoLin.Common;

namespace EvnoLin.Platform
{
    public class UsersRole
    {
        /// <summary>
        /// 根据权限，设置按钮的权限
        /// </summary>
        /// <param name="btnlist"></param>
        public static void SetButtonRole(List<DevExpress.XtraBars.BarButtonItem> btnlist)
        {
            bool bl = true;
            // Main non-admin accounts get every listed button disabled. All other accounts get
            // them enabled.
            if (LoginInfo.IsMain && !LoginInfo.IsAdmin)
            {
                bl = false;
            }
            foreach (DevExpress.XtraBars.BarButtonItem btn in btnlist)
            {
                btn.Enabled = bl;
            }
        }

        public static bool CheckEditRole(string Address)
        {
            bool isEdit = false;
            // Main non-admin accounts are refused before any address is checked.
            if (LoginInfo.IsMain && !LoginInfo.IsAdmin)
            {
                return isEdit;
            }
            else
            {
                foreach (string str in LoginInfo.AddrList)
                {
                    if (Address == str)
                    {
                        isEdit = true;
                        break;
                    }
                }
                return isEdit;
            }
        }

        /// <summary>
        /// Same address match as CheckEditRole but without the main/admin check, so a main
        /// non-admin account can still pass here.
        /// </summary>
        public static bool CheckEditRoleAndMain(string Address)
        {
            bool isEdit = false;
            foreach (string str in LoginInfo.AddrList)
            {
                if (Address == str)
                {
                    isEdit = true;
                    break;
                }
            }
            return isEdit;
        }

        /// <summary>
        /// 食堂地址下拉框：只列出可以编辑的地址，默认第一个
        /// </summary>
        public static void SetEditAddress(EvnoLin.Control.ComboBoxEdit cmbAddress)
        {
            cmbAddress.Properties.Items.Clear();
            foreach (string str in LoginInfo.AddrList)
            {
                // Because each entry goes through CheckEditRole, a main non-admin account gets an
                // empty list and no selection. Otherwise every AddrList entry is listed in order,
                // duplicates included, and the first is selected.
                if (CheckEditRole(str)) cmbAddress.Properties.Items.Add(str);
            }
            if (cmbAddress.Properties.Items.Count > 0) cmbAddress.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the text to the first row's Address, in table order, that appears in AddrList. The
        /// table must have an Address column. If no row matches, the text is left unchanged.
        /// </summary>
        public static void SetDefault(DataTable dt, EvnoLin.Control.ComboBoxEdit cmbAddress)
        {
            foreach (DataRow dr in dt.Rows)
            {
                bool isAdd = false;
                foreach (string str in LoginInfo.AddrList)
                {
                    if (dr["Address"].ToString() == str)
                    {
                        isAdd = true;
                        break;
                    }
                }
                if (isAdd)
                {
                    cmbAddress.Text = dr["Address"].ToString();
                    break;
                }
            }
        }
    }

    public class ServerSign
    {
        /// <summary>
        /// </summary>
        /// <param name="UserNo"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        public static string GetSign(string UserNo, string Pwd)
        {
            string sign = "";
            // E.g. user number U1 and password pw give MD5(MD5("U1pw") + fixed suffix). The two
            // parts are joined with no separator.
            sign = Function.GetMD5(Function.GetMD5(UserNo + Pwd) + "EvnoLin");
            return sign;
        }
    }

}
