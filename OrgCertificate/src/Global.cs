using System.Collections.Generic;
using Mimeza.OrgCertificate.BLL;
using UKey;

namespace OrgCertificate
{
    /// <summary>
    /// 全局变量：key的盘符、key的编码、授权机构列表和加载的机构记录。
    /// </summary>
    public static class Global
    {
        public static string Ukeypf;
        public static List<string> lstJgsyCode;
        public static bool isCheck;
        public static List<OrgRecord> lstOrgRecord;

        /// <summary>The key's own code, read from the key.</summary>
        public static string KeyCode
        {
            get { return UKeyDevice.ReadKeyCode(); }
        }
    }
}
