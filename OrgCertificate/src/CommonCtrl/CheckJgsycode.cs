/*
 * Works with the organisation codes held on the key: Getlstjgsycode reads them fresh from the key
 * on each call, IsChooseJgsycode checks one code against that list, and DestroyKey closes the key
 * session.
 */
using System.Collections.Generic;
using UKey;

namespace OrgCertificate.CommonCtrl
{
    /// <summary>
    /// key授权的机构编码。
    /// </summary>
    public class CheckJgsycode
    {
        public List<string> Getlstjgsycode()
        {
            return new List<string>(UKeyDevice.ReadOrgCodes());
        }

        public bool IsChooseJgsycode(string jgsyCode)
        {
            return Getlstjgsycode().Contains(jgsyCode);
        }

        /// <summary>Ends any earlier key session.</summary>
        public void DestroyKey()
        {
            UKeyDevice.Close();
        }
    }
}
