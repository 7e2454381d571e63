/*
 * Creating an instance switches the calling thread's UI culture to zh-CN, so later resource
 * lookups on that thread use Chinese.
 */
using System.Globalization;
using System.Threading;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// 中文界面：把程序线程的界面语言设为zh-CN。
    /// </summary>
    public class ChineseLocalizer
    {
        public ChineseLocalizer()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
        }
    }
}
