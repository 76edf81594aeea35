/*
 * Drives the database connection form as a user would: choose SQL Server, list the servers, and
 * press the test button with an empty name, with a new database name, and with an existing
 * database. It checks the texts of the message boxes raised, that the app_Settings file is
 * written, and the connection string that results.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AdminTools;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class DbConnectionFormTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void TestConnectionSavesTheSettingsOfAnExistingOrNewlyBuiltDatabase()
        {
            using (new TestDb())
            using (DbConnectionForm form = new DbConnectionForm())
            {
                form.Show();
                Find<ComboBox>(form, "coBoxServerName").SelectedItem = "MS SQL SERVER";
                Find<Button>(form, "btnGetSqlServers").PerformClick();
                // The server expected in the list is the machine name in upper case followed by
                // the SQLEXPRESS instance.
                string server = Environment.MachineName.ToUpperInvariant() + @"\SQLEXPRESS";
                Assert.Equal(server, Find<ComboBox>(form, "coBoxSqlServers").Text);
                TextBox name = Find<TextBox>(form, "txtDbName");
                Button test = Find<Button>(form, "btnTestConnection");

                name.Text = "";
                // An empty database name raises a single box and nothing more.
                Assert.Equal(new[] { "عليك اختيار اسم لقاعدة البيانات" }, TestDb.Answering(test.PerformClick));

                name.Text = "NewClinic";
                Assert.Equal(new[] { "قاعدة البيانات غير موجودة .. هل تريد بناءها و تحقيق الاتصال معها", "تم انشاء قاعدة البيانات و اختبار الاتصال بنجاح" },
                    TestDb.Answering(test.PerformClick, DialogResult.Yes));
                Assert.True(File.Exists("app_Settings"));
                Assert.False(DbCreation.Is_DB_Exist("NewClinic"));

                // The settings file is removed so that the next test press is seen to write it
                // again, this time for a database built beforehand through the administrator
                // connection.
                File.Delete("app_Settings");
                DbCreation.ExecuteQuery(DbCreation.DbCreationQueryForTest("ClinicDb"), System_Varibles._CONNECTION_DBA);
                name.Text = "ClinicDb";
                Assert.Equal(new[] { "تم الاتصال بنجاح" }, TestDb.Answering(test.PerformClick));
                Assert.True(File.Exists("app_Settings"));
                // The saved connection string uses the SQLOLEDB provider, the listed server, the
                // chosen catalog and integrated Windows security.
                Assert.Equal("Provider=SQLOLEDB;Data Source=" + server + ";Initial Catalog=ClinicDb;Integrated Security=SSPI;", System_Varibles._CONNECTION);
            }
        }
    }
}
