/*
 * Titles the report-template designer window and centres it on the screen.
 */
using System;
using DevExpress.XtraReports.UserDesigner;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 打印模版设计：打开报表，保存时写回 FileName
    /// </summary>
    public class CustomDesignForm : XRDesignFormExBase
    {
        public CustomDesignForm()
        {
            this.Text = "打印模版设计";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
    }
}
