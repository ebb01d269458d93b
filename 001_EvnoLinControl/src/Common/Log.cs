/*
 * Appends one line per call, made of a timestamp, the title and the message, to a file named by
 * date in yyyyMMdd form. The folder is created on each call if it is missing, and Instance is the
 * shared object that callers use.
 */
using System;
using System.IO;

namespace EvnoLin.Common
{
    /// <summary>
    /// Log 类
    ///
    /// 类说明 错误日志，写在程序目录的 Log 文件夹下，每天一个文件
    /// </summary>
    public class Log
    {
        public static readonly Log Instance = new Log();

        public void WebSaveLog(string title, string message)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + ": " + message + Environment.NewLine);
        }
    }
}
