/*
 * Shows a wait dialog with no close button and, once it is on screen, loads an OrgRecord for each
 * code in Global.lstJgsyCode. Global.lstOrgRecord is replaced only when every code loads, and the
 * dialog then closes with OK. The first failure stops the loop: it is shown and logged, the dialog
 * closes with Cancel, and the earlier list stays in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate
{
    /// <summary>
    /// 加载授权机构的数据，成功后以OK关闭。
    /// </summary>
    public class frmInitLoading : Form
    {
        public frmInitLoading()
        {
            Text = "电子编制证";
            ClientSize = new Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Label lblInfo = new Label();
            lblInfo.Text = "正在加载数据，请稍候……";
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblInfo);
            // Loading runs in Shown rather than in the constructor, so the waiting label is on
            // screen while the data is read.
            Shown += frmInitLoading_Shown;
        }

        private void frmInitLoading_Shown(object sender, EventArgs e)
        {
            try
            {
                // Records are collected in a local list, so a failure part way leaves
                // Global.lstOrgRecord untouched.
                List<OrgRecord> records = new List<OrgRecord>();
                foreach (string jgsyCode in Global.lstJgsyCode)
                {
                    records.Add(OrgRecord.Load(jgsyCode));
                }
                Global.lstOrgRecord = records;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxShow.Info("加载数据失败：" + ex.Message);
                LogAccess.Log("加载数据失败：" + ex.Message);
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
