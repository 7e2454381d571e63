/*
 * Appends one line per call to Log.txt in the application's base folder, creating the file if
 * needed. Each line is prefixed with the local time as yyyy-MM-dd HH:mm:ss.
 */
using System;
using System.IO;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// 日志：每行带日期时间，追加到程序目录下的Log.txt。
    /// </summary>
    public static class LogAccess
    {
        public static void Log(string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
