using UKey;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// key的有效期。
    /// </summary>
    public class SenseUKeyImplementIUKey
    {
        /// <summary>
        /// Reads the key's end date. True, with msg saying why, when it can't be read or today
        /// (yyyy-MM-dd) is past it; else false with endDate set to it.
        /// </summary>
        public bool QueryIsExpire(string today, ref string msg, ref string endDate)
        {
            string end;
            if (UKeyDevice.ReadEndDate(out end) != 0)
            {
                msg = "无法读取Key的有效期，电子编制证不能使用！";
                return true;
            }
            if (string.CompareOrdinal(today, end) > 0)
            {
                msg = "电子编制证已于" + end + "过期！";
                return true;
            }
            endDate = end;
            return false;
        }
    }
}
