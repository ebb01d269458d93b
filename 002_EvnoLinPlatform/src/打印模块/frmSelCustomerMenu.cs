/*
 * Dish-picking form built on frmSelectRows that only sets the title and two column headers. drs
 * hands back the base form's Selected rows.
 */
using System;
using System.Data;

namespace EvnoLin.Platform.打印模块
{
    /// <summary>
    /// 勾选菜品，结果为 drs
    /// </summary>
    public class frmSelCustomerMenu : frmSelectRows
    {
        public frmSelCustomerMenu()
        {
            this.Text = "选择菜品";
            this.FieldsName = new string[] { "选择", "菜名" };
        }

        public DataRow[] drs
        {
            get { return Selected; }
        }
    }
}
