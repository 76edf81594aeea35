/*
 * Runs the program's start and main-window jobs against a temporary database from TestDb. The
 * helpers insert patients with raw SQL, count rows, and open a shown main window so its Load fills
 * the patient grid. Each test checks both the grid and the database after a start, a search, a
 * delete, a database switch, image saving or a backup restore. Message boxes are answered by
 * TestDb.Answering, and child screens are driven through callbacks given to it or to
 * PediatricsVisitTests.FromMainWindow.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ClinicApp.PL;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    /// <summary>The program's start (settings, database built from the script, login) and the main window's jobs.</summary>
    public class StartTests
    {
        /// <summary>
        /// The registration and first-visit dates come from the id, so only ids 1 to 9 give a valid
        /// date; id 3 gives '2026-01-03 00:00:00'.
        /// </summary>
        private static void AddPatient(int id, string name)
        {
            Assert.True(TransDB.Instance.ExecuteTrans("INSERT INTO Patient (pID, fullName, dRegister, vFirst, family) VALUES ("
                + id + ", N'" + name + "', '2026-01-0" + id + " 00:00:00', '2026-01-0" + id + " 00:00:00', 0)"));
        }

        private static int Count(string sql)
        {
            // SelectScaler gives back an object, so it is converted to int for comparisons.
            return System.Convert.ToInt32(TransDB.Instance.SelectScaler(sql));
        }

        private static MainFrm ShownMainWindow()
        {
            // Show runs Load, which fills dgv_patients; the caller disposes the window.
            MainFrm main = new MainFrm();
            main.Show();
            return main;
        }

        [Fact]
        public void FirstStartBuildsTheDatabaseAndOnlyTheRightPasswordLogsIn()
        {
            // A bare TestDb builds no database, so the start itself has to create one.
            using (new TestDb())
            {
                Assert.False(DbCreation.Is_DB_Exist(System_Varibles._DATABASE));
                // The start writes the settings file, builds the database and adds a single user
                // account.
                Assert.True(Program.Start());
                Assert.True(File.Exists("app_Settings"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM UserAccount"));

                using (LoginFrm login = new LoginFrm())
                {
                    login.Show();
                    login.txt_userName.Text = "admin";
                    login.txt_passWord.Text = "wrong";
                    // Login type 1 with the admin name and password is the only combination
                    // expected to succeed here.
                    login.cbx_type.SelectedValue = 1;
                    // A wrong password raises one box and leaves the dialog result not OK.
                    Assert.Single(TestDb.Answering(login.btn_login.PerformClick));
                    Assert.NotEqual(DialogResult.OK, login.DialogResult);

                    login.txt_passWord.Text = "admin";
                    Assert.Empty(TestDb.Answering(login.btn_login.PerformClick));
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
                // The successful login leaves the admin flag set for the main window.
                Assert.True(MainFrm.IsAdmin());
                using (MainFrm main = ShownMainWindow())
                    Assert.Equal(0, main.dgv_patients.Rows.Count);
            }
        }

        [Fact]
        public void PatientListIsFilteredByName()
        {
            using (TestDb.Clinic())
            {
                AddPatient(1, "سالم أحمد");
                AddPatient(2, "ليلى حسن");
                AddPatient(3, "أحمد كريم");
                using (MainFrm main = ShownMainWindow())
                {
                    Assert.Equal(3, main.dgv_patients.Rows.Count);
                    // The name text is shared by patients 1 and 3, so the search keeps two rows.
                    main.txt_searchName.Text = "أحمد";
                    main.btn_search.PerformClick();
                    Assert.Equal(2, main.dgv_patients.Rows.Count);
                    // Adding id 3 narrows the same search to one patient.
                    main.txt_searchID.Text = "3";
                    main.btn_search.PerformClick();
                    Assert.Equal("أحمد كريم", main.dgv_patients.Rows[0].Cells["fullName"].Value);
                    Assert.Equal(1, main.dgv_patients.Rows.Count);
                }
            }
        }

        [Fact]
        public void DeletedPatientTakesVisitsAndAppointmentsWithIt()
        {
            using (TestDb.Clinic())
            {
                AddPatient(1, "سالم أحمد");
                AddPatient(2, "ليلى حسن");
                Assert.True(TransDB.Instance.ExecuteTrans("INSERT INTO Visit (vID, pID, vDate) VALUES (1, 1, '2026-02-01 10:00:00'), (2, 2, '2026-02-02 10:00:00');"
                    + "INSERT INTO Appointment (aID, pID, pName, aDate) VALUES (1, 1, N'سالم أحمد', '2026-03-01 00:00:00')"));
                using (MainFrm main = ShownMainWindow())
                {
                    // Making a cell of patient 1's row current is what selects it for the delete.
                    foreach (DataGridViewRow row in main.dgv_patients.Rows)
                        if (row.Cells["pID"].Value.ToString() == "1")
                            main.dgv_patients.CurrentCell = row.Cells["fullName"];
                    // The first box, a question, is answered Yes; GetRange keeps only the second
                    // text, the deletion message, label 3.
                    Assert.Equal(new[] { new BL.TextLabelTools().GetTextLabel(3) }, TestDb.Answering(main.DeleteSelectedPatient, DialogResult.Yes, DialogResult.OK).GetRange(1, 1));
                    Assert.Equal(1, main.dgv_patients.Rows.Count);
                }
                // The deleted patient's visits and appointment go too, while patient 2's visit
                // stays.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Patient WHERE pID = 1"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Visit WHERE pID = 1"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Appointment WHERE pID = 1"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM Visit WHERE pID = 2"));
            }
        }

        [Fact]
        public void NewDatabaseBuiltOnTheConnectionScreenIsListedByTheMainWindow()
        {
            using (TestDb.Clinic())
            {
                AddPatient(1, "سالم أحمد");
                using (MainFrm main = ShownMainWindow())
                {
                    // The first item of the first menu opens the connection screen.
                    ToolStripItem connection = ((ToolStripMenuItem)main.menu.Items[0]).DropDownItems[0];
                    List<string> boxes = null;
                    // The callback fills the screen once its own boxes are closed; its inner
                    // Answering collects only the test-connection boxes.
                    Assert.Empty(TestDb.Answering(connection.PerformClick, f =>
                    {
                        ((ComboBox)f.Controls.Find("coBoxServerName", true)[0]).SelectedItem = "MS SQL SERVER";
                        ((Button)f.Controls.Find("btnGetSqlServers", true)[0]).PerformClick();
                        f.Controls.Find("txtDbName", true)[0].Text = "NewClinic";
                        // Yes agrees to build the missing database.
                        boxes = TestDb.Answering(((Button)f.Controls.Find("btnTestConnection", true)[0]).PerformClick, DialogResult.Yes);
                        f.Close();
                    }));
                    Assert.Equal(2, boxes.Count); // build it? / built and tested
                    // The main window now lists the new, empty database.
                    Assert.Equal(0, main.dgv_patients.Rows.Count);
                }
                Assert.Equal("NewClinic", System_Varibles._DATABASE);
                // The new database is built with its own single user account.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM UserAccount"));
            }
        }

        [Fact]
        public void ImagesSavedOnTheLatestVisitsTracingAndImageScreensAreStoredInItsFolderAndShownAgain()
        {
            using (TestDb db = TestDb.Clinic())
            {
                AddPatient(1, "سالم أحمد");
                Assert.True(TransDB.Instance.ExecuteTrans("INSERT INTO Visit (vID, pID, vDate) VALUES (1, 1, '2026-02-01 10:00:00')"));
                string[] items = PediatricsVisitTests.VisitImageItems; // VisitECG, VisitImagesFrm
                // Each of the two screens adds two images, and only the first also saves a text.
                for (int screen = 0; screen < 2; screen++)
                    Assert.Empty(PediatricsVisitTests.FromMainWindow(items[screen], w =>
                    {
                        for (int n = 0; n < 2; n++)
                        {
                            // Names depend on screen and index, giving scan00, scan01, scan10 and
                            // scan11.
                            string file = Path.Combine(db.Folder, "scan" + screen + n + ".png");
                            using (Bitmap b = new Bitmap(8, 8))
                                b.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                            // The method is called through reflection with the file path and its
                            // index.
                            w.GetType().GetMethod("setImageToPictureBoxFlowlayout").Invoke(w, new object[] { file, n }); // what "add images" does with a chosen file
                        }
                        if (screen == 0)
                            Ui.Get<TextBox>(w, "txt_visAiko").Text = "median nerve";
                        Ui.Get<Button>(w, "btn_save").PerformClick();
                        Ui.Get<Button>(w, "btn_close").PerformClick();
                    }));
                int[] shown = new int[2];
                string described = null;
                for (int screen = 0; screen < 2; screen++)
                    Assert.Empty(PediatricsVisitTests.FromMainWindow(items[screen], w =>
                    {
                        // The panel's control count shows how many images the screen loaded again.
                        shown[screen] = Ui.Get<FlowLayoutPanel>(w, "flowLayoutPanel1").Controls.Count;
                        if (screen == 0)
                            described = Ui.Get<TextBox>(w, "txt_visAiko").Text;
                        w.Close();
                    }));
                // Each screen shows four images, because both store into the same visit folder.
                Assert.Equal(new[] { 4, 4 }, shown);
                Assert.Equal("median nerve", described);
                Assert.Equal("median nerve", Ui.Scalar("SELECT aiko FROM Visit WHERE vID = 1"));
                // The folder is the visit id plus its date as yy-MM-dd: vID 1 on 2026-02-01 gives
                // "./Visits/1 26-02-01", under the working folder TestDb set.
                Assert.Equal("./Visits/1 26-02-01", ClinicApp.DBC.Visit.GetVisitAikoImgUrlById(1));
                Assert.Equal(new[] { "scan00.png", "scan01.png", "scan10.png", "scan11.png" }, Directory.GetFiles("./Visits/1 26-02-01").Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void RestoredBackupReplacesLaterChanges()
        {
            using (TestDb db = TestDb.Clinic())
            {
                AddPatient(1, "سالم أحمد");
                using (MainFrm main = ShownMainWindow())
                {
                    string backup = Path.Combine(db.Folder, "ClinicDb.bak");
                    Assert.True(main.Backup(backup));
                    AddPatient(2, "ليلى حسن");
                    // The grid is refilled by hand after a row is added outside the window.
                    main.FillPatients();
                    Assert.Equal(2, main.dgv_patients.Rows.Count);
                    string notABackup = Path.Combine(db.Folder, "x.bak");
                    // A text file with a .bak name tests that a bad file is refused.
                    File.WriteAllText(notABackup, "not a backup");
                    bool restored = true;
                    // A failed restore shows no box, returns false and leaves the two rows.
                    Assert.Empty(TestDb.Answering(() => restored = main.Restore(notABackup)));
                    Assert.False(restored);
                    Assert.Equal(2, main.dgv_patients.Rows.Count);
                    Assert.True(main.Restore(backup));
                    // The real backup brings the database back to its one patient.
                    Assert.Equal(1, main.dgv_patients.Rows.Count);
                }
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Patient WHERE pID = 2"));
            }
        }
    }
}
