using UKey;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// key的盘符、会话、登录和登出。
    /// </summary>
    public class EliteE
    {
        /// <summary>The key's drive letter, or "" with no key.</summary>
        public string QueryDriveName()
        {
            return UKeyDevice.FindDrive();
        }

        /// <summary>Opens the key session: 0, else the device's error code.</summary>
        public int InitUniKey()
        {
            return UKeyDevice.Open();
        }

        /// <summary>Logs in with the PIN: "" on success, else the error text.</summary>
        public string LoginUkey(string pin)
        {
            int result = UKeyDevice.Login(pin);
            return result == 0 ? "" : "登录Ukey失败，错误码：" + result;
        }

        /// <summary>Logs out of the key: "" on success, else the error text.</summary>
        public string ExitUkey()
        {
            int result = UKeyDevice.Logout();
            return result == 0 ? "" : "登出Ukey失败，错误码：" + result;
        }
    }
}
