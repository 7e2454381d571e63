/*
 * Builds a fixed-size, centred notice in code, telling the user that the period of use has ended
 * and to ask an administrator for an extension. Its one button closes the dialog with
 * DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OrgCertificate
{
    /// <summary>
    /// key过期后的提示窗口。
    /// </summary>
    public class TimeAlong : Form
    {
        public TimeAlong()
        {
            Text = "电子编制证";
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Label lblInfo = new Label();
            lblInfo.Text = "电子编制证的使用期限已到！\r\n请联系管理员进行延期。";
            lblInfo.SetBounds(20, 20, 320, 50);
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(140, 85, 80, 28);
            // As AcceptButton, the OK button is also pressed by Enter, closing the dialog with OK.
            AcceptButton = btnOK;
            Controls.AddRange(new Control[] { lblInfo, btnOK });
        }
    }
}
