/*
 * Holds the application's settings as mutable static fields and converts them to and from a string
 * array whose meaning depends only on position. GetSettingsList writes 27 entries in a fixed
 * order, and SetSettingsList reads them back by the same indices, so the two lists must change
 * together. SetupConnectionString rebuilds the connection strings from _PROVIDER, _DBMS,
 * _DATABASE, _DB_MANAGER and the credential fields. SetupConnectionWithDb switches the database
 * and then rebuilds them. Because the fields are static, every caller reads and writes the same
 * shared state.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DAL
{
    public static class System_Varibles
    {
        public static string _KeyEncryption = "YOUR_ENCRYPTION_KEY";
        public static string _ADMIN_PASS = "";
        public static int _ROWS_DISPLAY_COUNT = 20;
        public static string _URL_BACKUP_FILES = @"D:\";
        public static string _ACTIVATION_KEY = "0";
        public static string _APP_NAME = "";
        public static bool _PRINT_PREVIEW = true;

        public static string _APP_TYPE = "Visit";
        public static string _APP_NS = "ClinicApp.DBC.";
        /// <summary>
        /// Static initializers run in textual order, so _APP_NS and _APP_TYPE must stay above this
        /// line. The concatenation runs once and gives "ClinicApp.DBC.Visit". Later changes to
        /// either part do not update it.
        /// </summary>
        public static string _APP_CLASS = _APP_NS + _APP_TYPE;
        public static string _VISIT_TYPE = "VisitFrm";
        public static string _VISIT_NS = "ClinicApp.PL.";
        /// <summary>
        /// Built once the same way, from the two fields above, as "ClinicApp.PL.VisitFrm".
        /// </summary>
        public static string _VISIT_CLASS = _VISIT_NS + _VISIT_TYPE;

        public static string _CLINIC_TYPE = "all";
        public const string _DB_Settings = "db_Settings";
        public const string _APP_Settings = "app_Settings";
        /// <summary>
        /// These literal defaults stay in force until SetupConnectionString or SetSettingsList
        /// replaces them.
        /// </summary>
        public static string _CONNECTION_DBA = @"Provider=SQLOLEDB ; Data Source =.\SQLEXPRESS ;Initial Catalog= ClinicDb ; Integrated Security=SSPI;";
        public static string _CONNECTION_MANAGER = string.Empty;
        public static string _CONNECTION = @"Provider=SQLOLEDB ; Data Source =.\SQLEXPRESS ;Initial Catalog= ClinicDb ; Integrated Security=SSPI;";
        /// <summary>
        /// Selects the branch taken in SetupConnectionString. This field, _integrated_Security,
        /// _USERNAME and _PASSWORD are not among the entries GetSettingsList saves, so loading
        /// settings leaves them at their in-memory values.
        /// </summary>
        public static string _PROVIDER = "SQLOLEDB";
        public static string _DBMS = @".\SQLEXPRESS";
        public static string _DATABASE = "ClinicDb";
        public static string _DISPLAY_DATABASE = string.Empty;
        /// <summary>
        /// The catalog name that the SQLOLEDB branch puts into _CONNECTION_MANAGER.
        /// </summary>
        public static string _DB_MANAGER = "DB_Manager";
        public static string _DB_CURRENT = string.Empty;
        public static string _USERNAME = string.Empty;
        public static string _PASSWORD = string.Empty;
        public static bool _integrated_Security = true;

        /// <summary>
        /// Has no initializer, so it stays null until code outside this class assigns it.
        /// </summary>
        public static List<string> _APP_SETTINGS;

        public static bool _EXPORT_WITH_CELLCOLOR = true;
        public static Color _EXCEL_HEADR_COLOR = Color.LawnGreen;

        public static string _PATIENT_TABLE_COLUMNS_VIEW = "1111111111111111111111";

        public static Color _Appointment_Row_Patient_NotExist = Color.MistyRose;
        public static Color _Appointment_Row_Patient_Exist = Color.LightGreen;
        public static int _Child_Vaccine_Late_Days_Count = 10;

        public static string[] _VideoFormat = { "wmv", "avi", "flv", "mkv", "mov", "mp4", "mpeg" };
     
        public static string _CULTURE = "ar";
        public static string _MIN_DATETIME = "1800/01/01 12:00:00 AM";
        public static string _DATE_FORMAT = "yyyy/MM/dd";
        /// <summary>
        /// Uses a 12-hour clock with an AM/PM designator, the same layout as _MIN_DATETIME; a time
        /// of 14:05:00 formats as 02:05:00 PM.
        /// </summary>
        public static string _DATETIME_FORMAT = "yyyy/MM/dd hh:mm:ss tt";
        public static Color _TABLE_SIDE_COLOR = Color.Aquamarine;
        public static Color _TABLE_ROWS_COLOR = Color.White;
        public static Color _TABLE_ALTERNATIVE_ROWS_COLOR = Color.Azure;
        public static Color _TABLE_BACKGROUND_COLOR = Color.White;
        public static Color _TABLE_SELECTED_ROW_COLOR = Color.PapayaWhip;
        public static Color _TABLE_SELECTED_FONT_COLOR = Color.Indigo;
        public static Color _TABLE_COLUMNS_BACK_COLOR = Color.Indigo;
        public static Color _TABLE_COLUMNS_FORE_COLOR = Color.White;
        public static int _ROWS_HEIGHT = 18;
        public static string _DEFAULT_CULTURE = "ar";


        public static string _DOCTOR_NAME = "";
        public static string _DOCTOR_QUALIFICATION = "";
        public static string _DOCTOR_PHONE = "";
        public static string _CLINIC_ADDRESS = "";

        public static string _USER_USERNAME = "";
        public static string _USER_PASSWORD = "";
        public static string _USER_LANGUAGE = "";
        public static int _USER_TYPE = 0;
        public static bool _USER_REMEMBER_ME = false;

        /// <summary>
        /// The index order is the storage contract: position n here must hold the field that
        /// SetSettingsList reads at position n. Booleans become "True" or "False" through ToString
        /// and integers become decimal text, and the Convert calls in SetSettingsList parse both
        /// back.
        /// </summary>
        public static string[] GetSettingsList()
        {
            List<string> _list = new List<string>();
            _list.Add(_KeyEncryption);
            _list.Add(_ADMIN_PASS);
            _list.Add(_ROWS_DISPLAY_COUNT.ToString());

            _list.Add(_CONNECTION);
            _list.Add(_DBMS);
            _list.Add(_DATABASE);
            _list.Add(_CONNECTION_DBA);

            _list.Add(_URL_BACKUP_FILES);

            _list.Add(_ACTIVATION_KEY);
            _list.Add(_APP_NAME);

            _list.Add(_PATIENT_TABLE_COLUMNS_VIEW);
            _list.Add(_DEFAULT_CULTURE);

            _list.Add(_DOCTOR_NAME);
            _list.Add(_DOCTOR_QUALIFICATION);
            _list.Add(_DOCTOR_PHONE);
            _list.Add(_CLINIC_ADDRESS);

            _list.Add(_APP_TYPE);
            _list.Add(_APP_NS);
            _list.Add(_APP_CLASS);
            _list.Add(_VISIT_TYPE);
            _list.Add(_VISIT_NS);
            _list.Add(_VISIT_CLASS);

            _list.Add(_CLINIC_TYPE);

            _list.Add(_USER_REMEMBER_ME.ToString());
            _list.Add(_USER_USERNAME);
            _list.Add(_USER_PASSWORD);

            _list.Add(_PRINT_PREVIEW.ToString());

            return _list.ToArray();
        }
        public static void SetSettingsList(string[] list)
        {
            // A null or empty array leaves every field unchanged.
            if (list != null && list.Length > 0)
            {
                // A shorter array is padded with the current values. For a 10-entry array, indices
                // 0–9 come from the input and indices 10–26 are the fields' own values, so the
                // reads below cannot run past the end.
                if (list.Length < 26)
                {
                    string[] full = GetSettingsList();
                    System.Array.Copy(list, full, list.Length);
                    list = full;
                }
                _KeyEncryption = list[0];
                _ADMIN_PASS = list[1];
                // Convert.ToInt32 throws FormatException on non-numeric text and returns 0 for
                // null. Fields assigned before a throw keep their new values.
                _ROWS_DISPLAY_COUNT = System.Convert.ToInt32(list[2]);

                _CONNECTION = list[3];
                _DBMS = list[4];
                _DATABASE = list[5];
                _CONNECTION_DBA = list[6];

                _URL_BACKUP_FILES = list[7];

                _ACTIVATION_KEY = list[8];
                _APP_NAME = list[9];

                _PATIENT_TABLE_COLUMNS_VIEW = list[10];
                _DEFAULT_CULTURE = list[11];

                _DOCTOR_NAME = list[12];
                _DOCTOR_QUALIFICATION = list[13];
                _DOCTOR_PHONE = list[14];
                _CLINIC_ADDRESS = list[15];
                _APP_TYPE = list[16];
                _APP_NS = list[17];
                // This is assigned directly rather than rebuilt from _APP_NS and _APP_TYPE, so a
                // stored class name that disagrees with its parts is kept exactly as stored.
                _APP_CLASS = list[18];

                _VISIT_TYPE = list[19];
                _VISIT_NS = list[20];
                _VISIT_CLASS = list[21];
                _CLINIC_TYPE = list[22];

                // Accepts "True" or "False" in any letter case, as GetSettingsList writes them;
                // any other text throws FormatException.
                _USER_REMEMBER_ME = System.Convert.ToBoolean(list[23]);
                _USER_USERNAME = list[24];
                _USER_PASSWORD = list[25];

                // Reached only with 27 or more entries. An array of exactly 26 entries skips the
                // padding above, so it leaves _PRINT_PREVIEW as it was.
                if (list.Length > 26)
                    _PRINT_PREVIEW = System.Convert.ToBoolean(list[26]);
            }
        }

        /// <summary>
        /// For the SQLOLEDB provider, the new name ends up in _CONNECTION. The other providers'
        /// strings do not use _DATABASE, so for them this call changes only the field.
        /// </summary>
        public static void SetupConnectionWithDb(string _db)
        {
            _DATABASE = _db;
            SetupConnectionString();
        }
        public static void SetupConnectionString()
        {
            switch (_PROVIDER)
            {
                case "SQLOLEDB":

                    // Integrated mode uses Windows authentication and leaves out the user name and
                    // password; the other branch embeds _USERNAME and _PASSWORD. In both branches,
                    // _CONNECTION_MANAGER targets _DB_MANAGER and _CONNECTION_DBA targets the
                    // master catalog.
                    if (_integrated_Security)
                    {
                        _CONNECTION = "Provider=" + _PROVIDER + ";Data Source=" + _DBMS + ";Initial Catalog=" + _DATABASE	 + ";Integrated Security=SSPI;";
                        _CONNECTION_MANAGER = "Provider=" + _PROVIDER + ";Data Source=" + _DBMS + ";Initial Catalog=" + _DB_MANAGER + ";Integrated Security=SSPI;";
                        _CONNECTION_DBA = "Provider=" + _PROVIDER + ";Data Source=" + _DBMS + ";Integrated Security=SSPI;;Initial Catalog=master ";
                    }
                    else
                    {
                        _CONNECTION = "Provider=" + _PROVIDER + ";Password=" + _PASSWORD + ";User ID=" + _USERNAME + ";Data Source=" + _DBMS + ";Initial Catalog=" + _DATABASE	 + "";
                        _CONNECTION_MANAGER = "Provider=" + _PROVIDER + ";Password=" + _PASSWORD + ";User ID=" + _USERNAME + ";Data Source=" + _DBMS + ";Initial Catalog=" + _DB_MANAGER + "";
                        _CONNECTION_DBA = "Provider=" + _PROVIDER + ";Password=" + _PASSWORD + ";User ID=" + _USERNAME + ";Data Source=" + _DBMS + ";Initial Catalog=master ";
                    }

                    break;
                // The ACE and Oracle branches rebuild only _CONNECTION, with _DBMS as the data
                // source. _CONNECTION_MANAGER and _CONNECTION_DBA keep whatever they held before.
                case "Microsoft.ACE.OLEDB.12.0":
                    _CONNECTION = "Provider=" + _PROVIDER + ";Password=" + _PASSWORD + ";User ID=" + _USERNAME + ";Data Source=" + _DBMS + "";
                    break;
                case "OraOLEDB.Oracle":
                    _CONNECTION = "Provider=" + _PROVIDER + ";Password=" + _PASSWORD + ";User ID=" + _USERNAME + ";Data Source=" + _DBMS + "";
                    break;
                // Any other provider value leaves all connection strings unchanged.
                default:
                    break;
            }

        }
    }          
}
