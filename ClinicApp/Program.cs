using System;
using System.IO;
using System.Windows.Forms;
using DAL;

namespace ClinicApp
{
    public static class Program
    {
        /// <summary>Settings, culture, database (connection screen or build from the script), login, main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!Start())
                return;
            using (PL.LoginFrm login = new PL.LoginFrm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new PL.MainFrm());
        }

        /// <summary>Loads the settings and connects to the database; false when no connection could be made.</summary>
        public static bool Start()
        {
            LoadingApp.LoadingConfig.GetGonfig();
            System_Varibles._CULTURE = System_Varibles._DEFAULT_CULTURE;
            if (Connect())
                return true;
            using (AdminTools.DbConnectionForm f = new AdminTools.DbConnectionForm())
                f.ShowDialog();
            return Connect();
        }

        /// <summary>Tests the connection; builds the database from ClinicDb.sql when the server has no such database.</summary>
        public static bool Connect()
        {
            TransDB.Instance.Dispose();
            if (DbCreation.TestConnection())
                return true;
            string script = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "ClinicDb.sql");
            if (!DbCreation.Is_DB_Exist(System_Varibles._DATABASE) && File.Exists(script))
                DbCreation.ExecuteSqlFile(File.ReadAllText(script).Replace("[ClinicDb]", "[" + System_Varibles._DATABASE + "]"));
            return DbCreation.TestConnection();
        }
    }
}
