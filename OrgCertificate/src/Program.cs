/*
 * Starts the desktop application and gates it behind a series of USB key checks before any window
 * opens. It applies DevExpress skins, refuses to run a second instance, requires the key's drive,
 * loads the authorised organisation codes, warns about or blocks an expired key, re-initialises
 * the key and points the OleDb database path at the right location. It then shows the login
 * dialog, which leads to a loading dialog and the main form, or to the upgrade form. Any exception
 * is logged, the key is logged out and the process ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Mimeza.OrgCertificate.Tools;
using System.IO;
using OrgCertificate.CommonCtrl;
using Mimeza.OrgCertificate.BLL;


namespace OrgCertificate
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                ChineseLocalizer cLocalizer = new ChineseLocalizer();
                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2007 Blue");

                #region 检查是否已运行成功

                Process[] processesArr = Process.GetProcesses();
                // The current process matches its own name too, so a count above one means another
                // copy is already running; the name is lower-cased, so case does not matter.
                if (processesArr.Count(o => o.ProcessName.ToLower().Equals("orgcertificate")) > 1)
                {
                    MessageBoxShow.Info("已经有一个电子编制证程序在运行,本次启动将退出!");
                    Application.Exit();
                    // No message loop is running yet, so Environment.Exit is what actually ends
                    // the process here.
                    Environment.Exit(0);
                    return;
                }

                #endregion


                #region 检查key

                EliteE ukey = new EliteE();
                string driveName = ukey.QueryDriveName();
                // An empty drive name means no key was found; Main returns and the application
                // closes.
                if (driveName.Equals(string.Empty))
                {
                    Global.Ukeypf = "";
                    MessageBoxShow.Info("请插入Key！");
                    return;
                }
                else
                {
                    Global.Ukeypf = driveName;
                }
                #endregion

                #region 获取授权机构列表
                Global.lstJgsyCode = new CommonCtrl.CheckJgsycode().Getlstjgsycode();
                // isCheck is the opposite of IsChooseJgsycode's result for Global.KeyCode.
                if(new CommonCtrl.CheckJgsycode().IsChooseJgsycode(Global.KeyCode))
                {
                    Global.isCheck = false;
                }
                else
                {
                    Global.isCheck = true;
                }
              
                #endregion

                #region 检查key是否过期
                SenseUKeyImplementIUKey temp = new SenseUKeyImplementIUKey();
                string tempLocalTime = "";
                string endLocalTime = "";
                LogAccess.Log("开始查看key是否过期");
                // Passes today's date as yyyy-MM-dd; the two ref strings receive a message text
                // and the key's end date.
                bool isTrue = temp.QueryIsExpire(DateTime.Now.ToString("yyyy-MM-dd"), ref tempLocalTime, ref endLocalTime);
                LogAccess.Log("key日期状态" + isTrue);
                if (isTrue)
                {
                    MessageBoxShow.Info(tempLocalTime);
                    TimeAlong form = new TimeAlong();
                    form.ShowDialog();
                    // Either dialog result ends Main, so an expired key always stops start-up
                    // after the dialog.
                    if (form.DialogResult.ToString() == "OK")
                    {
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (endLocalTime != "")
                {
                    // A badly formatted end date makes DateTime.Parse throw, which the outer catch
                    // handles.
                    DateTime endTime = DateTime.Parse(endLocalTime);
                    TimeSpan ts = endTime.Subtract(DateTime.Now);//endTime-DateTime.Now
                    // Days truncates toward zero: 7 days 23 hours left gives 7 and warns, while 8
                    // days 1 hour gives 8 and does not.
                    if (ts.Days <= 7)
                    {
                        LogAccess.Log("key日期不到一周了！");
                        MessageBoxShow.Info("电子编制证还剩【" + ts.Days + "】天过期！\r\n请及时联系管理员进行延期。");
                    }
                }
                #endregion

                #region key初始化
                new CommonCtrl.CheckJgsycode().DestroyKey();
                LogAccess.Log("key初始化！");
                // A non-zero return from InitUniKey counts as failure and ends start-up.
                if (ukey.InitUniKey() != 0)
                {
                    LogAccess.Log("key初始化失败！");
                    MessageBoxShow.Info("Ukey初始化失败！");
                    return;
                }

                #endregion

                #region 增加本地数据读取映射

                string path = AppDomain.CurrentDomain.BaseDirectory;
                DirectoryInfo di = Directory.CreateDirectory(path);
                // When running from a drive root, e.g. base "E:\" whose Root.Name is also "E:\",
                // the database sits under the base path; otherwise it is read from the root of the
                // key's drive.
                if (di.Root.Name == path)
                {
                    DBHelperOleDb.DBPath = path + "%path%\\";
                }
                else
                {
                    DBHelperOleDb.DBPath = driveName + ":\\";
                }
                #endregion

                LogAccess.Log("开始启动电子编制证！");
                frmLogin fLogin = new frmLogin();
                // OK continues to loading, No opens the upgrade form, and any other result lets
                // Main end.
                DialogResult result = fLogin.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmInitLoading fLoading = new frmInitLoading();
                    DialogResult fresult = fLoading.ShowDialog();
                    if (fresult == DialogResult.OK)
                    {
                        Application.Run(new frmMain());
                    }
                }
                else if (result == DialogResult.No)
                {
                    frmUpgrade fUpgrade = new frmUpgrade();
                    Application.Run(fUpgrade);
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow.Info("电子编制证程序启动错误!");
                LogAccess.Log("电子编制证程序启动Main函数错误:" + ex.Message);
                EliteE ukey = new EliteE();
                // ExitUkey returns an empty string on success; any other text is reported as a
                // logout failure.
                if (ukey.ExitUkey() != "")
                {
                    MessageBox.Show("登出Ukey失败！");
                }
                Application.Exit();
                Environment.Exit(0);
                return;
            }
        }
    }
}
