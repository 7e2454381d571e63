/*
 * Shows an information message box with one OK button, titled like the program's windows.
 */
using System.Windows.Forms;

namespace OrgCertificate.CommonCtrl
{
    public static class MessageBoxShow
    {
        public static void Info(string message)
        {
            MessageBox.Show(message, "电子编制证", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
