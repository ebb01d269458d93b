/*
 * Keeps the separate updater executable in the application folder in step with the server. It
 * derives an update folder address from the configured service address, reads the local updater's
 * file version, fetches the published version text and downloads a new updater only when the two
 * differ.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;


namespace EvnoLin.Platform
{
    public class Constants
    {
        /// <summary>
        /// 升级路径
        /// </summary>
        public static string UPDATE_URL = ConfigurationManager.AppSettings["ServiceURL"].Replace("APIService.asmx", "Update_School/");
        public const string UPDATER_EXE_NAME = "AutoUpdate.exe";
        public const string ReleaseConfigFileName = "ReleaseList.xml";
        public const string REMOTE_UPDATER_VERSION_FILE = "UpdaterVerson.txt";

        /// <summary>
        /// 升级
        /// </summary>
        public static void Update()
        {
            string srcFileName = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, UPDATER_EXE_NAME);
            string localVersion = string.Empty;
            if (File.Exists(srcFileName))
            {
                FileVersionInfo VersionInfo = FileVersionInfo.GetVersionInfo(srcFileName);
                // Built from the four file-version parts, e.g. 1.2.0.5. It stays empty when the
                // updater is absent, so any non-empty remote version then differs and triggers a
                // download.
                localVersion = string.Format("{0}.{1}.{2}.{3}", VersionInfo.FileMajorPart, VersionInfo.FileMinorPart, VersionInfo.FileBuildPart, VersionInfo.FilePrivatePart);
            }

            //2.获取最新版本
            string lastVersion = getLatestVersion();
            // Compared as exact strings. An empty or null remote answer means nothing is
            // downloaded.
            if ((localVersion == lastVersion) || string.IsNullOrEmpty(lastVersion))
            {
                return;
            }

            try
            {
                //3.获取AutoUpdate.exe
                WebClient webClient = new WebClient();
                // Writes over the local updater in place. The empty catch ignores any download
                // failure.
                webClient.DownloadFile(new System.Uri(string.Format("{0}/{1}", UPDATE_URL, UPDATER_EXE_NAME)), srcFileName);
            }
            catch { }
        }

        private static string getLatestVersion()
        {
            string updatefile = string.Format("{0}/{1}", UPDATE_URL, REMOTE_UPDATER_VERSION_FILE);
            return WebDown.DownHtml(updatefile, Encoding.UTF8);
        }
    }
}
