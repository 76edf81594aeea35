using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAL;

namespace ClinicApp.Tests
{
    /// <summary>
    /// A temporary data folder for the SQL Server stand-in (CLINIC_DATA_DIR), also the working folder while the test runs,
    /// and the program's connection settings for it as the connection screen builds them (SQLOLEDB, .\SQLEXPRESS, Windows login).
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "clinic-test-" + Guid.NewGuid().ToString("N"));
        private readonly string workingFolder = Environment.CurrentDirectory;

        public TestDb(string database = "ClinicDb")
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("CLINIC_DATA_DIR", Folder);
            Environment.CurrentDirectory = Folder;
            System_Varibles._PROVIDER = "SQLOLEDB";
            System_Varibles._DBMS = @".\SQLEXPRESS";
            System_Varibles._integrated_Security = true;
            System_Varibles.SetupConnectionWithDb(database);
            TransDB.Instance.Dispose();
        }

        /// <summary>Builds the database from a T-SQL script (GO between batches) as the program does; [ClinicDb] in it names the connected database.</summary>
        public TestDb Build(string script)
        {
            if (!DbCreation.ExecuteSqlFile(script.Replace("[ClinicDb]", "[" + System_Varibles._DATABASE + "]")))
                throw new InvalidOperationException("The script did not run.");
            return this;
        }

        /// <summary>A data folder with the program's own database, built from ClinicDb.sql as the program builds it at its first start.</summary>
        public static TestDb Clinic()
        {
            return new TestDb().Build(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(TestDb).Assembly.Location), "ClinicDb.sql")));
        }

        /// <summary>Runs the action while each message box it opens is answered (answers in turn, then OK); returns the boxes' texts.</summary>
        public static List<string> Answering(Action action, params DialogResult[] answers)
        {
            return Answering(action, null, answers);
        }

        /// <summary>As Answering; each other form that opens meanwhile (e.g. a dialog the click shows) is handed once to onForm, which may fill and close it.</summary>
        public static List<string> Answering(Action action, Action<Form> onForm, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in new List<Form>(Application.OpenForms.Cast<Form>()))
                        if (box.GetType().Name == "MessageBoxForm" && box.Visible)
                        {
                            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            texts.Add(text == null ? box.Text : (string)text.GetValue(box));
                            box.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                        }
                        else if (box.Visible && seen.Add(box) && onForm != null)
                            onForm(box);
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public void Dispose()
        {
            TransDB.Instance.Dispose();
            Environment.CurrentDirectory = workingFolder;
            Environment.SetEnvironmentVariable("CLINIC_DATA_DIR", null);
            Directory.Delete(Folder, true);
        }
    }
}
