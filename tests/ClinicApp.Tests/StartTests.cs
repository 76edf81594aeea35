using System.Data;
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
        private static void AddPatient(int id, string name)
        {
            Assert.True(TransDB.Instance.ExecuteTrans("INSERT INTO Patient (pID, fullName, dRegister, vFirst, family) VALUES ("
                + id + ", N'" + name + "', '2026-01-0" + id + " 00:00:00', '2026-01-0" + id + " 00:00:00', 0)"));
        }

        private static int Count(string sql)
        {
            return System.Convert.ToInt32(TransDB.Instance.SelectScaler(sql));
        }

        private static MainFrm ShownMainWindow()
        {
            MainFrm main = new MainFrm();
            main.Show();
            return main;
        }

        [Fact]
        public void FirstStartBuildsTheDatabaseAndOnlyTheRightPasswordLogsIn()
        {
            using (new TestDb())
            {
                Assert.False(DbCreation.Is_DB_Exist(System_Varibles._DATABASE));
                Assert.True(Program.Start());
                Assert.True(File.Exists("app_Settings"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM UserAccount"));

                using (LoginFrm login = new LoginFrm())
                {
                    login.Show();
                    login.txt_userName.Text = "admin";
                    login.txt_passWord.Text = "wrong";
                    login.cbx_type.SelectedValue = 1;
                    Assert.Single(TestDb.Answering(login.btn_login.PerformClick));
                    Assert.NotEqual(DialogResult.OK, login.DialogResult);

                    login.txt_passWord.Text = "admin";
                    Assert.Empty(TestDb.Answering(login.btn_login.PerformClick));
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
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
                    main.txt_searchName.Text = "أحمد";
                    main.btn_search.PerformClick();
                    Assert.Equal(2, main.dgv_patients.Rows.Count);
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
                    foreach (DataGridViewRow row in main.dgv_patients.Rows)
                        if (row.Cells["pID"].Value.ToString() == "1")
                            main.dgv_patients.CurrentCell = row.Cells["fullName"];
                    Assert.Equal(new[] { new BL.TextLabelTools().GetTextLabel(3) }, TestDb.Answering(main.DeleteSelectedPatient, DialogResult.Yes, DialogResult.OK).GetRange(1, 1));
                    Assert.Equal(1, main.dgv_patients.Rows.Count);
                }
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Patient WHERE pID = 1"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Visit WHERE pID = 1"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Appointment WHERE pID = 1"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM Visit WHERE pID = 2"));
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
                    main.FillPatients();
                    Assert.Equal(2, main.dgv_patients.Rows.Count);
                    Assert.True(main.Restore(backup));
                    Assert.Equal(1, main.dgv_patients.Rows.Count);
                }
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Patient WHERE pID = 2"));
            }
        }
    }
}
