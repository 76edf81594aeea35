/*
 * Checks the settings file and connection setup held in the static System_Varibles. The settings
 * test runs in its own temp folder, since the file is read and written by relative name. The other
 * tests build connection strings from set fields and round-trip an object through XML.
 */
using System;
using System.IO;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    /// <summary>
    /// The first test's statics are restored in finally; the connection test puts back only the two
    /// fields it changed.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsAreEncryptedAndLoadBack()
        {
            // A new GUID per run keeps runs from reading each other's settings file.
            string dir = Path.Combine(Path.GetTempPath(), "clinic-settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string old = Environment.CurrentDirectory;
            // The settings file name is relative, so changing the working folder points both load
            // and save at the empty temp folder.
            Environment.CurrentDirectory = dir;
            try
            {
                // Load, save and reload must not open any message box; the list of box texts stays
                // empty.
                Assert.Empty(TestDb.Answering(() =>
                {
                    LoadingApp.LoadingConfig.GetGonfig();
                    Assert.True(File.Exists("app_Settings"));
                    System_Varibles._DOCTOR_NAME = "Dr. Salma Haddad";
                    System_Varibles._ROWS_DISPLAY_COUNT = 37;
                    Assert.True(ConfigTools.SaveConfiguration());
                    // The saved doctor name must not appear as plain text in the file, so the file
                    // is stored encrypted.
                    Assert.DoesNotContain("Salma", File.ReadAllText("app_Settings"));

                    // Clearing both values first means only the second load can bring them back.
                    System_Varibles._DOCTOR_NAME = "";
                    System_Varibles._ROWS_DISPLAY_COUNT = 20;
                    LoadingApp.LoadingConfig.GetGonfig();
                }));
                Assert.Equal("Dr. Salma Haddad", System_Varibles._DOCTOR_NAME);
                Assert.Equal(37, System_Varibles._ROWS_DISPLAY_COUNT);
            }
            finally
            {
                System_Varibles._DOCTOR_NAME = "";
                System_Varibles._ROWS_DISPLAY_COUNT = 20;
                Environment.CurrentDirectory = old;
            }
        }

        [Fact]
        public void ConnectionStringsForSqlServerWithAndWithoutWindowsAuthentication()
        {
            System_Varibles._PROVIDER = "SQLOLEDB";
            System_Varibles._DBMS = @".\SQLEXPRESS";
            System_Varibles._DATABASE = "ClinicDb";
            System_Varibles._integrated_Security = true;
            System_Varibles.SetupConnectionString();
            // With Windows login the string ends in Integrated Security=SSPI and a trailing
            // semicolon; the admin string targets master instead of the clinic database.
            Assert.Equal(@"Provider=SQLOLEDB;Data Source=.\SQLEXPRESS;Initial Catalog=ClinicDb;Integrated Security=SSPI;", System_Varibles._CONNECTION);
            Assert.Contains("Initial Catalog=master", System_Varibles._CONNECTION_DBA);

            System_Varibles._integrated_Security = false;
            System_Varibles._USERNAME = "sa";
            System_Varibles._PASSWORD = "pw";
            System_Varibles.SetupConnectionWithDb("Other");
            // With a SQL login the password and user ID come first, the catalog is the name passed
            // in, and there is no trailing semicolon.
            Assert.Equal(@"Provider=SQLOLEDB;Password=pw;User ID=sa;Data Source=.\SQLEXPRESS;Initial Catalog=Other", System_Varibles._CONNECTION);
            System_Varibles._integrated_Security = true;
            System_Varibles._DATABASE = "ClinicDb";
        }

        [Fact]
        public void XmlObjectsRoundTripAndRootCheck()
        {
            DBC.PatientImages images = new DBC.PatientImages { imgPath = "./Visits/3", imgNote = "صورة" };
            string xml = XMLTools.XMLObjects.SerializeObject(images);
            // The expected root name must match the serialized type for the object to come back.
            DBC.PatientImages back = XMLTools.XMLObjects.DeserializeObjectWithCheck<DBC.PatientImages>(xml, "PatientImages");
            Assert.Equal("./Visits/3", back.imgPath);
            Assert.Equal("صورة", back.imgNote);
            // A root name that does not match gives null, not an exception.
            Assert.Null(XMLTools.XMLObjects.DeserializeObjectWithCheck<DBC.VisitChildBasicInfo>(xml, "VisitChildBasicInfo"));
            // An empty string also gives null.
            Assert.Null(XMLTools.XMLObjects.DeserializeObjectWithCheck<DBC.PatientImages>("", "PatientImages"));
        }
    }
}
