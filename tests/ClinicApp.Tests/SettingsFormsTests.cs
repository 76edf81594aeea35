/*
 * Drives the File-menu settings and user-account forms by setting their private controls through
 * Ui.Get and clicking their buttons, while TestDb.Answering answers and collects the message
 * boxes. The settings test saves through the form, resets the shared System_Varibles statics,
 * reloads the settings file and checks that a new main window follows them. The user test adds,
 * edits and deletes accounts and checks both the grid and the database. Press fakes a mouse press
 * on a grid row, which is how the account form picks a row.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BL;
using ClinicApp.PL;
using DAL;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>The settings and user-account screens of the main window's File menu.</summary>
    public class SettingsFormsTests
    {
        /// <summary>
        /// One shared instance looks up message texts by id, so each expected box text is compared
        /// in the current culture.
        /// </summary>
        private static readonly TextLabelTools tlt = new TextLabelTools();


        private static string L(int id)
            => tlt.GetTextLabel(id);

        [Fact]
        public void SettingsSavedInTheFormAreLoadedAtTheNextStartAndShapeThePatientList()
        {
            using (TestDb.Clinic())
            {
                // Three patients with distinct first-visit dates, so the later row limit shows
                // which two are kept.
                TransDB.Instance.ExecuteTrans("INSERT INTO Patient (pID, fullName, vFirst, family, phone) VALUES (1, N'سامي', '2024-01-01', 0, '111'), "
                    + "(2, N'هالة', '2024-02-01', 1, '222'), (3, N'ريم', '2024-03-01', 0, '333')");
                try
                {
                    LoadingApp.LoadingConfig.GetGonfig(); // the program's start writes the settings file the first time
                    // Each control change below is checked after the reload, not on the form
                    // itself.
                    using (AppSettingFrm f = new AppSettingFrm())
                    {
                        f.Show();
                        Assert.True(Get<CheckBox>(f, "ckx_phone").Checked);
                        Get<ComboBox>(f, "cbx_CULTURE").SelectedValue = "en";
                        Get<NumericUpDown>(f, "nud__ROWS_DISPLAY_COUNT").Value = 2;
                        Get<CheckBox>(f, "ckx_printPreview").Checked = false;
                        Get<CheckBox>(f, "ckx_phone").Checked = false;
                        // The save click raises exactly one box, label 36; a second box or a
                        // different text fails here.
                        Assert.Equal(new[] { L(36) }, TestDb.Answering(Get<Button>(f, "btn_save").PerformClick));
                    }
                    // the next start: the values in memory are the defaults again until the settings file is read
                    System_Varibles._DEFAULT_CULTURE = "ar";
                    // Along with the culture reset just above, this sets each saved value back so
                    // the reload must restore it; clearing the column view leaves the hidden phone
                    // column to come from the file alone.
                    System_Varibles._ROWS_DISPLAY_COUNT = 20;
                    System_Varibles._PRINT_PREVIEW = true;
                    System_Varibles._PATIENT_TABLE_COLUMNS_VIEW = "";
                    LoadingApp.LoadingConfig.GetGonfig();
                    Assert.Equal("en", System_Varibles._DEFAULT_CULTURE);
                    Assert.False(System_Varibles._PRINT_PREVIEW);
                    using (MainFrm main = new MainFrm())
                    {
                        // The row limit of 2 leaves two of the three patients: pID 3, then 2.
                        Assert.Equal(new object[] { 3, 2 }, main.dgv_patients.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pID"].Value));
                        Assert.False(main.dgv_patients.Columns["phone"].Visible);
                        Assert.True(main.dgv_patients.Columns["fullName"].Visible);
                    }
                }
                finally
                {
                    // These statics are process-wide, so they are put back even when an assert
                    // fails, so later tests do not start in English with two rows.
                    System_Varibles._DEFAULT_CULTURE = "ar";
                    System_Varibles._ROWS_DISPLAY_COUNT = 20;
                    System_Varibles._PRINT_PREVIEW = true;
                    System_Varibles._PATIENT_TABLE_COLUMNS_VIEW = new string('1', 22);
                }
            }
        }

        [Fact]
        public void UserAccountsAreAddedEditedAndDeletedButAUserNameIsNotTakenTwice()
        {
            using (TestDb.Clinic())
            using (UserAccountManagement f = new UserAccountManagement())
            {
                f.Show();
                Button save = Get<Button>(f, "btn_save");
                DataGridView dgv = Get<DataGridView>(f, "dgv_userAccount");
                // The same fields are filled for both names; only the expected answer differs.
                foreach (string user in new[] { "salma", "admin" })
                {
                    Get<TextBox>(f, "txt_accountName").Text = "Dr. " + user;
                    Get<TextBox>(f, "txt_userName").Text = user;
                    Get<TextBox>(f, "txt_passWord").Text = "pw1";
                    Get<TextBox>(f, "txt_confirmPass").Text = "pw1";
                    Get<ComboBox>(f, "cbx_userAccountType").SelectedValue = 2;
                    // A new name is answered with label 1, while "admin" is answered with label
                    // 262 and adds no row, because the database script already holds that account.
                    Assert.Equal(new[] { L(user == "admin" ? 262 : 1) }, TestDb.Answering(save.PerformClick));
                }
                // The grid lists the new account and the existing admin account, two rows, not
                // three.
                Assert.Equal(new[] { "salma", "admin" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["userName"].Value));
                Assert.Equal(tlt.GetFixedObjectsNameByTypeAndValue("userAccount", 2), dgv.Rows[0].Cells["typeName"].Value);
                Assert.True(DBC.UserAccount.CheckUserExistByNamePassType("salma", "pw1", 2));

                // A left press loads row 0 into the edit fields, so the next save updates that
                // account instead of adding one.
                Press(dgv, 0, MouseButtons.Left);
                Assert.Equal("salma", Get<TextBox>(f, "txt_userName").Text);
                Get<TextBox>(f, "txt_passWord").Text = "pw2";
                Get<TextBox>(f, "txt_confirmPass").Text = "pw2";
                Assert.Equal(new[] { L(2) }, TestDb.Answering(save.PerformClick));
                Assert.True(DBC.UserAccount.CheckUserExistByNamePassType("salma", "pw2", 2));

                Press(dgv, 0, MouseButtons.Right);
                // The delete asks first (label 218), is answered Yes, then reports label 3; the
                // account count then drops from 2 to 1.
                Assert.Equal(new[] { L(218), L(3) }, TestDb.Answering(Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick, DialogResult.Yes));
                Assert.Equal(new[] { "admin" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["userName"].Value));
                Assert.Equal(1, DBC.UserAccount.GetUserAccountCount());
            }
        }

        /// <summary>A mouse press on a row of the grid (left: load it for editing; right: choose it for the context menu).</summary>
        private static void Press(DataGridView dgv, int row, MouseButtons button)
        {
            // The press lands 5 pixels inside the first cell, halfway down; for a cell at X=40,
            // Y=22, height 22 that is (45, 33).
            System.Drawing.Rectangle r = dgv.GetCellDisplayRectangle(0, row, false);
            // OnMouseDown is protected on Control, so reflection raises it as a real click would,
            // row choice included.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new MouseEventArgs(button, 1, r.X + 5, r.Y + r.Height / 2, 0) });
        }
    }
}
