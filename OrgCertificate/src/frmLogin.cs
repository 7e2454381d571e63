/*
 * Asks for the key's PIN and answers the caller through DialogResult. It gives OK after a
 * successful key login and No from the upgrade button. On an empty or refused PIN the form stays
 * open with None. The key session must already be open, because the login goes straight to the key
 * and is refused with no session; the tests open it first with InitUniKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate
{
    /// <summary>
    /// 登录：用key的PIN码登录（OK），或进入升级（No）。
    /// </summary>
    public class frmLogin : Form
    {
        private TextBox txtPin = new TextBox();

        public frmLogin()
        {
            Text = "电子编制证登录";
            ClientSize = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Label lblPin = new Label();
            lblPin.Text = "PIN码：";
            lblPin.SetBounds(20, 23, 60, 20);
            txtPin.Name = "txtPin";
            txtPin.PasswordChar = '*';
            txtPin.SetBounds(85, 20, 190, 22);
            Button btnLogin = new Button();
            btnLogin.Name = "btnLogin";
            btnLogin.Text = "登录";
            btnLogin.SetBounds(85, 65, 80, 28);
            btnLogin.Click += btnLogin_Click;
            Button btnUpgrade = new Button();
            btnUpgrade.Name = "btnUpgrade";
            btnUpgrade.Text = "升级";
            // Setting DialogResult on the button closes the dialog with No without any handler.
            btnUpgrade.DialogResult = DialogResult.No;
            btnUpgrade.SetBounds(195, 65, 80, 28);
            // Enter triggers btnLogin's Click, so it goes through the same PIN checks as a mouse
            // click.
            AcceptButton = btnLogin;
            Controls.AddRange(new Control[] { lblPin, txtPin, btnLogin, btnUpgrade });
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // An empty PIN is refused here, without asking the key.
            if (txtPin.Text == "")
            {
                MessageBoxShow.Info("请输入PIN码！");
                return;
            }
            // LoginUkey gives "" on success and error text otherwise, for example 登录Ukey失败，错误码：4
            // for a wrong PIN on an open session.
            string error = new EliteE().LoginUkey(txtPin.Text);
            if (error != "")
            {
                MessageBoxShow.Info(error);
                return;
            }
            // This is the only place the form closes with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
