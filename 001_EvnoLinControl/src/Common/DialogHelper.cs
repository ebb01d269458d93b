/*
 * Shows a modal open-file dialog with the given title and filter, and disposes it once the user
 * has chosen or cancelled.
 */
using System;
using System.Windows.Forms;

namespace EvnoLin.Common
{
    /// <summary>
    /// DialogHelper 类
    ///
    /// 类说明 文件对话框
    /// </summary>
    public class DialogHelper
    {
        /// <summary>
        /// 选择文件，取消时为空
        /// </summary>
        public static string OpenFileDialog(string title, string filter)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = title;
                dlg.Filter = filter;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }
    }
}
