/*
 * Starts the application: runs an update step, shows the login dialog, and opens the main form
 * only after a successful login.
 */
using System;
using System.Windows.Forms;

namespace EvnoLin.Platform
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：检查升级程序，登录，进入主菜单
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Only a WebException is swallowed. Any other error from the update step ends
                // startup.
                Constants.Update();
            }
            catch (System.Net.WebException)
            {
                // 升级服务器不可用时照常启动
            }

            frmLogin login = new frmLogin();
            if (login.ShowDialog() == DialogResult.OK)
            {
                // If login is cancelled, Main returns and the process exits.
                Application.Run(new frmMain_Old());
            }
        }
    }
}
