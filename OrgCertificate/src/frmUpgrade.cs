/*
 * Lets the user pick an upgrade file and copies it over the database file at DBHelperOleDb.DBFile.
 * Both success and failure are reported in a message box, and a failure is also logged. The form
 * stays open either way. Upgrade can also be called directly with a path, as the tests do,
 * skipping the file dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate
{
    /// <summary>
    /// 升级：用选择的升级文件替换key上的数据库。
    /// </summary>
    public class frmUpgrade : Form
    {
        public frmUpgrade()
        {
            Text = "电子编制证升级";
            ClientSize = new Size(300, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Button btnChoose = new Button();
            btnChoose.Text = "选择升级文件…";
            btnChoose.SetBounds(75, 30, 150, 30);
            btnChoose.Click += btnChoose_Click;
            Controls.Add(btnChoose);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The first filter shows .db files; the second lets any file be chosen.
                dialog.Filter = "升级文件 (*.db)|*.db|所有文件 (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Nothing happens if the dialog is cancelled.
                    Upgrade(dialog.FileName);
                }
            }
        }

        /// <summary>Replaces the key's database file with the upgrade file.</summary>
        public void Upgrade(string upgradeFile)
        {
            try
            {
                // Overwrite is true, so an existing database is replaced. If the copy throws, for
                // example for a missing source file, the old database stays as it was, as the
                // failure test checks.
                File.Copy(upgradeFile, DBHelperOleDb.DBFile, true);
                MessageBoxShow.Info("升级完成！");
            }
            catch (Exception ex)
            {
                MessageBoxShow.Info("升级失败：" + ex.Message);
                LogAccess.Log("升级失败：" + ex.Message);
            }
        }
    }
}
