/*
 * Exercises the key wrapper, the data loading and the forms against a key folder K: holding
 * ukey.txt in the test folder, and a database built fresh for each test from OrgCertificate.sql.
 * SetUp writes the key file, points UKEY_DRIVE at it, closes any open key session and rebuilds the
 * database with two organisations, so every test starts from the same state. Answering dismisses
 * message boxes with a timer, which lets tests that raise modal boxes run on the single STA test
 * thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using NUnit.Framework;
using OrgCertificate;
using OrgCertificate.CommonCtrl;

[assembly: Apartment(ApartmentState.STA)]

namespace Tests
{
    /// <summary>
    /// The startup jobs, the key's database and the forms, behind the expiry gate: the key is the
    /// stand-in's folder K: in the test folder, the database a file made from OrgCertificate.sql.
    /// </summary>
    [TestFixture]
    public class OrgCertificateTests
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// LogAccess writes to this same file, since both use the application's base folder.
        /// </summary>
        private static readonly string LogFile = Path.Combine(Dir, "Log.txt");

        [SetUp]
        public void SetUp()
        {
            // The key folder and key file are given by relative path, so the current directory is
            // set to the test folder first.
            Directory.SetCurrentDirectory(Dir);
            Directory.CreateDirectory("K:");
            // The key holds code 11000000, PIN 123456 and the same two organisation codes the
            // database is made with.
            File.WriteAllText("K:/ukey.txt", "code=11000000\npin=123456\norgs=11000000,11000001\n");
            Environment.SetEnvironmentVariable("UKEY_DRIVE", "K");
            // Closes any session left open by an earlier test, so each test begins with none and
            // must open one itself.
            new CheckJgsycode().DestroyKey();
            MakeDatabase("db", "11000000", "11000001");
            // The codes are read from the key as the program does, so frmInitLoading loads both
            // organisations.
            Global.lstJgsyCode = new CheckJgsycode().Getlstjgsycode();
        }

        /// <summary>
        /// Makes the database in folder from the schema, through the program's own data helper, and
        /// points DBPath at it: for each code a LOCAL record, for the first also two LO_NEXT rows and
        /// one BMLDZS row.
        /// </summary>
        private static void MakeDatabase(string folder, params string[] codes)
        {
            // DBPath ends in a separator because DBFile appends the configured file name directly
            // to it.
            DBHelperOleDb.DBPath = Path.Combine(Dir, folder) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(DBHelperOleDb.DBPath);
            // The old file is removed so the schema statements start from no tables; File.Delete
            // doesn't throw when the file is absent.
            File.Delete(DBHelperOleDb.DBFile);
            // The schema is split on ';', blank pieces are dropped, and each remaining statement
            // runs on its own.
            foreach (string table in File.ReadAllText(Path.Combine(Dir, "OrgCertificate.sql")).Split(';').Where(o => o.Trim() != ""))
            {
                DBHelperOleDb.Query(table);
            }
            foreach (string code in codes)
            {
                // L_A_OG2 is given 5 so the record test can check a converted number; JGSY_STATES
                // is left out, so it stays NULL.
                DBHelperOleDb.Query("insert into LOCAL (JGSY_CODE, L_NAME, L_A_OG2) values (@p0, @p1, @p2)", code, "单位" + code, 5);
            }
            // Only the first code gets LO_NEXT and BMLDZS rows, so the second code exercises empty
            // lists.
            DBHelperOleDb.Query("insert into LO_NEXT (JGSY_CODE, N_NAME) values (@p0, @p1)", codes[0], "下设一");
            DBHelperOleDb.Query("insert into LO_NEXT (JGSY_CODE, N_NAME) values (@p0, @p1)", codes[0], "下设二");
            DBHelperOleDb.Query("insert into BMLDZS (JGSY_CODE, LDZS) values (@p0, @p1)", codes[0], 3);
        }

        /// <summary>Runs action, answering each message box it shows with OK; gives their texts.</summary>
        private static List<string> Answering(Action action)
        {
            List<string> messages = new List<string>();
            // A WinForms timer ticks through the UI thread's message loop, which keeps running
            // while action blocks in a modal dialog or message box, so a tick can close the box.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A message box is told apart from the other open forms by a private
                        // instance field msgbox_text, read by reflection; forms without it, such
                        // as the dialog under test, are left open.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            messages.Add((string)text.GetValue(form));
                            // Closing the box returns control to the code that showed it, as if OK
                            // were clicked.
                            form.Close();
                        }
                    }
                };
                timer.Start();
                // action runs synchronously; the timer is disposed as soon as it returns, so boxes
                // shown later are not answered.
                action();
            }
            return messages;
        }

        private static void AssertLogged(string message)
        {
            // Checks that the file ends with message, so it must be the latest entry; the date
            // prefix is not checked.
            StringAssert.EndsWith(message + Environment.NewLine, File.ReadAllText(LogFile));
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls by Name; an unknown name throws at [0].
            return (T)form.Controls.Find(name, true)[0];
        }

        [Test]
        public void KeyIsFoundOnlyWhenItsDriveHoldsTheKey()
        {
            // SetUp set K and its ukey.txt exists, so the drive is found. No Q folder is made, so
            // with Q both finding the key and opening it fail, since Open returns 2.
            Assert.AreEqual("K", new EliteE().QueryDriveName());
            Environment.SetEnvironmentVariable("UKEY_DRIVE", "Q");
            Assert.AreEqual("", new EliteE().QueryDriveName());
            Assert.AreNotEqual(0, new EliteE().InitUniKey());
        }

        [Test]
        public void OrganisationListComesFromTheKey()
        {
            // Order matters: the codes come back as they are written in the orgs line.
            CollectionAssert.AreEqual(new[] { "11000000", "11000001" }, Global.lstJgsyCode);
            // The key's own code, 11000000, is one of its organisations; 11000002 is not.
            Assert.IsTrue(new CheckJgsycode().IsChooseJgsycode(Global.KeyCode));
            Assert.IsFalse(new CheckJgsycode().IsChooseJgsycode("11000002"));
        }

        [Test]
        public void KeyIsAlwaysExpiredThroughTheStandIn()
        {
            string msg = "", endDate = "";
            // ReadEndDate always returns 5, so QueryIsExpire reports the key expired with a
            // message and leaves endDate unset, whatever date is passed.
            Assert.IsTrue(new SenseUKeyImplementIUKey().QueryIsExpire(DateTime.Now.ToString("yyyy-MM-dd"), ref msg, ref endDate));
            Assert.IsNotEmpty(msg);
            Assert.AreEqual("", endDate);
        }

        [Test]
        public void KeySessionOpensAndLogsOut()
        {
            EliteE key = new EliteE();
            // SetUp closed the session, so logout gives error text (code 3) until InitUniKey opens
            // one.
            Assert.AreNotEqual("", key.ExitUkey(), "no session yet");
            Assert.AreEqual(0, key.InitUniKey());
            Assert.AreEqual("", key.ExitUkey());
        }

        [Test]
        public void LogAppendsADatedLine()
        {
            LogAccess.Log("测试日志");
            // Only the last line is matched, since Log.txt keeps lines from earlier runs.
            StringAssert.IsMatch(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d 测试日志$", File.ReadAllLines(LogFile).Last());
        }

        [Test]
        public void RecordReadsEachColumnIntoItsProperty()
        {
            OrgRecord first = OrgRecord.Load("11000000");
            Assert.AreEqual("单位11000000", first.Local.L_NAME);
            Assert.AreEqual(5, first.Local.L_A_OG2);
            // JGSY_STATES was never inserted, so its DBNull comes back as null.
            Assert.IsNull(first.Local.JGSY_STATES, "NULL stays null");
            CollectionAssert.AreEqual(new[] { "下设一", "下设二" }, first.LoNext.Select(o => o.N_NAME));
            Assert.AreEqual(3, first.Bmldzs.Single().LDZS);
            OrgRecord second = OrgRecord.Load("11000001");
            // The second code has only a LOCAL row, so its lists are empty rather than null.
            Assert.AreEqual(0, second.LoNext.Count);
            Assert.AreEqual(0, second.Bmldzs.Count);
        }

        [Test]
        public void LoadingAnswersOkWithEveryOrganisation()
        {
            // ShowDialog returns once the Shown handler sets DialogResult; on success no message
            // box appears, so none needs answering.
            Assert.AreEqual(DialogResult.OK, new frmInitLoading().ShowDialog());
            CollectionAssert.AreEqual(new[] { "11000000", "11000001" }, Global.lstOrgRecord.Select(o => o.Local.JGSY_CODE));
        }

        [Test]
        public void LoadingFailsForACodeWithNoRecordAndForAnUnreadableDatabase()
        {
            // The database now holds only 11000000 while the key still lists 11000001, so Load
            // throws for 11000001 and that code appears in the single message.
            MakeDatabase("db", "11000000");
            DialogResult result = DialogResult.None;
            List<string> messages = Answering(() => result = new frmInitLoading().ShowDialog());
            Assert.AreNotEqual(DialogResult.OK, result);
            StringAssert.Contains("11000001", messages.Single());
            AssertLogged(messages.Single());

            // Overwriting the file with text makes the query itself fail; the message still starts
            // with the form's own prefix.
            File.WriteAllText(DBHelperOleDb.DBFile, "这不是数据库");
            messages = Answering(() => result = new frmInitLoading().ShowDialog());
            Assert.AreNotEqual(DialogResult.OK, result);
            StringAssert.StartsWith("加载数据失败", messages.Single());
            AssertLogged(messages.Single());
        }

        [Test]
        public void MainWindowShowsTheChosenOrganisation()
        {
            // frmMain binds to Global.lstOrgRecord in its constructor, so the list is filled
            // first.
            Global.lstOrgRecord = new List<OrgRecord> { OrgRecord.Load("11000000"), OrgRecord.Load("11000001") };
            using (frmMain form = new frmMain())
            {
                // Shown modelessly, so the test can inspect and drive its controls.
                form.Show();
                ListBox lstOrg = Find<ListBox>(form, "lstOrg");
                Assert.AreEqual("单位11000000（11000000）", lstOrg.GetItemText(lstOrg.Items[0]));
                DataGridView local = Find<DataGridView>(form, "dgvLocal");
                Assert.AreEqual("单位11000000", local.Rows[0].Cells["L_NAME"].Value);
                Assert.AreEqual(2, Find<DataGridView>(form, "dgvLoNext").Rows.Count);
                // Changing the selection rebinds the same three grids to the second record.
                lstOrg.SelectedIndex = 1;
                Assert.AreEqual("单位11000001", local.Rows[0].Cells["L_NAME"].Value);
                Assert.AreEqual(0, Find<DataGridView>(form, "dgvLoNext").Rows.Count);
                Assert.AreEqual(0, Find<DataGridView>(form, "dgvBmldzs").Rows.Count);
            }
        }

        /// <summary>Types pin into frmLogin and clicks button; gives the form's answer and the messages shown.</summary>
        private static DialogResult Login(string pin, string button, out List<string> messages)
        {
            using (frmLogin form = new frmLogin())
            {
                form.Show();
                Find<TextBox>(form, "txtPin").Text = pin;
                messages = Answering(() => Find<Button>(form, button).PerformClick());
                // DialogResult is read straight from the form: None when the handler returned
                // early, otherwise OK or No.
                return form.DialogResult;
            }
        }

        [Test]
        public void LoginAnswersOkForTheKeysPin()
        {
            // The session must be opened before logging in, as SetUp closed it.
            new EliteE().InitUniKey();
            List<string> messages;
            Assert.AreEqual(DialogResult.OK, Login("123456", "btnLogin", out messages));
            Assert.IsEmpty(messages);
        }

        [Test]
        public void LoginRefusesAWrongOrEmptyPin()
        {
            new EliteE().InitUniKey();
            List<string> messages;
            // A wrong PIN gets code 4 from the key, and the form keeps None; the empty PIN after
            // it is refused without asking the key.
            Assert.AreEqual(DialogResult.None, Login("654321", "btnLogin", out messages));
            StringAssert.StartsWith("登录Ukey失败", messages.Single());
            Assert.AreEqual(DialogResult.None, Login("", "btnLogin", out messages));
            Assert.AreEqual("请输入PIN码！", messages.Single());
        }

        [Test]
        public void UpgradeButtonAnswersNo()
        {
            List<string> messages;
            // The upgrade button answers No even with no PIN and no open session.
            Assert.AreEqual(DialogResult.No, Login("", "btnUpgrade", out messages));
        }

        [Test]
        public void UpgradeReplacesTheDatabase()
        {
            // DBPath is saved because MakeDatabase repoints it at the upgrade folder; restoring it
            // makes the copy land on the key's database.
            string keyPath = DBHelperOleDb.DBPath;
            MakeDatabase("upgrade", "12000000");
            string upgradeFile = DBHelperOleDb.DBFile;
            DBHelperOleDb.DBPath = keyPath;
            List<string> messages = Answering(() => new frmUpgrade().Upgrade(upgradeFile));
            Assert.AreEqual("升级完成！", messages.Single());
            Assert.AreEqual("单位12000000", OrgRecord.Load("12000000").Local.L_NAME);
            // After the copy, 11000000 has no LOCAL row, so Load throws its no-record exception.
            Assert.Throws<Exception>(() => OrgRecord.Load("11000000"));
        }

        [Test]
        public void FailedUpgradeIsShownAndLoggedAndLeavesTheDatabase()
        {
            // A missing source file makes File.Copy throw, and Upgrade catches the exception,
            // shows it and logs it.
            List<string> messages = Answering(() => new frmUpgrade().Upgrade(Path.Combine(Dir, "missing.db")));
            StringAssert.StartsWith("升级失败", messages.Single());
            AssertLogged(messages.Single());
            // The key's database is unchanged and still loads 11000000.
            Assert.AreEqual("单位11000000", OrgRecord.Load("11000000").Local.L_NAME);
        }
    }
}
