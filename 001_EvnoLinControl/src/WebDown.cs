/*
 * Downloads a URL's response as a string decoded with the given encoding, and disposes the
 * WebClient afterwards; any download error reaches the caller.
 */
using System;
using System.Net;
using System.Text;

namespace EvnoLin
{
    /// <summary>
    /// WebDown 类
    ///
    /// 类说明 下载网页文本
    /// </summary>
    public class WebDown
    {
        public static string DownHtml(string url, Encoding encoding)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = encoding;
                return client.DownloadString(url);
            }
        }
    }
}
