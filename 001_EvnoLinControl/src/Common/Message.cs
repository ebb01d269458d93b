/*
 * Wraps MessageBox.Show so every prompt carries the same caption. It offers an information box and
 * a warning box, and a question box whose DialogResult goes back to the caller, who compares it
 * with DialogResult.Yes.
 */
using System;
using System.Windows.Forms;

namespace EvnoLin.Common
{
    /// <summary>
    /// Message 类
    ///
    /// 类说明 统一的提示框
    /// </summary>
    public class Message
    {
        private const string Caption = "系统提示";

        public static void ShowMessage(string text)
        {
            MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarningMessage(string text)
        {
            MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 确认框，返回 Yes 或 No
        /// </summary>
        public static DialogResult ShowComfirm(string text)
        {
            return MessageBox.Show(text, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
