/*
 * Reads and writes the Drugs table through SQL text passed to TransDB.Instance, with a Drug object
 * whose setters validate input. The ID and English name can mark the object invalid; the Arabic
 * name, caliber, factory, usage and composition are optional and become empty strings when null or
 * empty. Lookups return a whole Drug, a DataTable or one column, and CheckDrugExitsInDBTables
 * reports whether prescriptions still refer to a drug. Each helper catches exceptions itself,
 * reports them through MyTools.ShowError and returns a fallback value.
 */
using System;
using System.Data;
using DAL;
using BL;


namespace ClinicApp.DBC
{
    public class Drug
    {
        // private Varibles ...
        private int dID;
        private string nameEn;
        private string nameAr;
        private string caliber;
        private string factory;
        private string usage;
        private string composition;
        private bool is_valid;
        private string validation_text;

        // Accessors
        public int DID { get { return dID; } set { if (is_valid) { dID = value; if (dID.ToString().Trim() == string.Empty) { validation_text = new TextLabelTools().GetTextLabel(99); is_valid = false; } } } }
        /// <summary>
        /// A null or empty English name records label 101 and invalidates the object; after that,
        /// this and every other setter ignores its value.
        /// </summary>
        public string NameEn { get { return nameEn; } set { if (is_valid) { nameEn = value; if (string.IsNullOrEmpty(nameEn)) { validation_text = new TextLabelTools().GetTextLabel(101); is_valid = false; } } } }
        /// <summary>
        /// Optional text: null or empty is stored as an empty string, so values set through these
        /// properties are never null.
        /// </summary>
        public string NameAr { get { return nameAr; } set { if (is_valid) { nameAr = value; if (string.IsNullOrEmpty(nameAr)) { nameAr = ""; } } } }
        public string Caliber { get { return caliber; } set { if (is_valid) { caliber = value; if (string.IsNullOrEmpty(caliber)) { caliber = ""; } } } }
        public string Factory { get { return factory; } set { if (is_valid) { factory = value; if (string.IsNullOrEmpty(factory)) { factory = ""; } } } }
        public string Usage { get { return usage; } set { if (is_valid) { usage = value; if (string.IsNullOrEmpty(usage)) { usage = ""; } } } }
        public string Composition { get { return composition; } set { if (is_valid) { composition = value; if (string.IsNullOrEmpty(composition)) { composition = ""; } } } }
        
        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        public Drug()
        {
            is_valid = true;
        }

        /// <summary>
        /// Counts rows with this dID; a match records label 124 and invalidates the object. A
        /// failed query returns true, so the ID is treated as taken.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(dID) FROM Drugs WHERE dID = " + this.dID;
                object ret_val = TransDB.Instance.SelectScaler(sql);
                if (ret_val != null && Convert.ToInt32(ret_val) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(124);
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true; // in error cases
        }

        /// <summary>
        /// Static form of the same check; changes no instance state and also returns true on error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(dID) FROM Drugs WHERE dID = " + _id;
                object ret_val = TransDB.Instance.SelectScaler(sql);
                if (ret_val != null && Convert.ToInt32(ret_val) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true; // in error cases
        }

        /// <summary>
        /// MAX(dID) plus one, so keys 3 and 10 give 11 and an empty table gives 1; -1 means the
        /// query failed.
        /// </summary>
        public static int GetNewDrugID()
        {
            int id = 0;
            try
            {
                string sql = "SELECT ISNULL(MAX(dID),0)  FROM Drugs";
                id = Convert.ToInt32(TransDB.Instance.SelectScaler(sql));
                id++;
                return id;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }

        /// <summary>
        /// Fills the fields directly, bypassing the setters and their checks; all seven column
        /// names must exist in the row. On a conversion failure the error is shown and the partly
        /// filled Drug is returned.
        /// </summary>
        public static Drug MatchDrug(DataRow dr)
        {
            Drug _obj = new Drug();

            try
            {
                _obj.dID = Convert.ToInt32(dr["dID"]);
                _obj.nameEn = dr["nameEn"].ToString();
                _obj.nameAr = dr["nameAr"].ToString();
                _obj.caliber = dr["caliber"].ToString();              
                _obj.factory = dr["factory"].ToString();
                _obj.usage = dr["usage"].ToString();
                _obj.composition = dr["composition"].ToString();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _obj;
        }


        /// <summary>
        /// Highest IDs first; null when the query fails.
        /// </summary>
        public static DataTable GetAllDrugAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string sql = " SELECT  * FROM Drugs  ORDER BY dID DESC ";
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Names the seven columns explicitly instead of using *, in the same descending dID order.
        /// </summary>
        public static DataTable GetAllDrugWithCatNamesAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string sql = " SELECT  dID,nameEn,nameAr,caliber,factory,usage,composition FROM Drugs  ORDER BY dID DESC ";
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Prefix search on either name: a filter of amo becomes LIKE 'amo%', matching names that
        /// start with it. Single quotes in the filter are doubled, and a null filter becomes '%',
        /// which matches every non-null name.
        /// </summary>
        public static DataTable GetAllDrugAsDataTable(string _filter)
        {
            DataTable dt = null;
            try
            {
                string sql = " SELECT  * FROM Drugs  WHERE  nameEn LIKE '" + (_filter ?? "").Replace("'", "''")
                    + "%'  OR nameAr LIKE '" + (_filter ?? "").Replace("'", "''")
                    + "%'  ORDER BY dID DESC ";
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Null when no row matches or the query fails.
        /// </summary>
        public static Drug GetDrugById (int _id)
        {
            Drug _drg = null;
            try
            {
                string sql = "SELECT * FROM Drugs WHERE dID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    _drg = MatchDrug(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _drg;
        }

        /// <summary>
        /// Returns an empty string for an unknown ID and for a failed query, so callers cannot tell
        /// either from a blank caliber.
        /// </summary>
        public static string GetDrugCaliberByDrugId(int _id)
        {
            try
            {
                string sql = "SELECT caliber FROM Drugs WHERE dID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0) { return dt.Rows[0][0].ToString(); }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return "";
        }

        /// <summary>
        /// Same pattern for the English name, with the same empty-string fallback.
        /// </summary>
        public static string GetDrugNameByDrugId(int _id)
        {
            try
            {
                string sql = "SELECT nameEn FROM Drugs WHERE dID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0) { return dt.Rows[0][0].ToString(); }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return "";
        }

        /// <summary>
        /// VALUES are positional, so the table's columns must be in the order dID, nameEn, nameAr,
        /// caliber, factory, usage, composition. Each text is null-guarded and has single quotes
        /// doubled. Returns what ExecuteTrans reports, or false on exception.
        /// </summary>
        public static bool AddDrug(Drug _drug)
        {
            bool IsDone = false;
            try
            {
                // insert Drug ...
                string sql = "INSERT INTO Drugs VALUES ("
                   + _drug.dID
                   + ",'"
                   + (_drug.nameEn ?? "").Replace("'", "''")
                   + "','"
                   + (_drug.nameAr ?? "").Replace("'", "''")
                   + "','"
                   + (_drug.caliber ?? "").Replace("'", "''")
                   + "','"
                   + (_drug.factory ?? "").Replace("'", "''")
                   + "','"
                   + (_drug.usage ?? "").Replace("'", "''")
                   + "','"
                   + (_drug.composition ?? "").Replace("'", "''")
                   + "' )";

                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }



        /// <summary>
        /// Overwrites all six text columns of the row chosen by _id; the object's own dID is not
        /// used.
        /// </summary>
        public static bool UpdateDrug(Drug _drug,int _id)
        {
            bool IsDone = false;
            try
            {
               string sql = "UPDATE Drugs SET "
               + " nameEn = '" + (_drug.nameEn ?? "").Replace("'", "''") + "', nameAr = '" + (_drug.nameAr ?? "").Replace("'", "''")
               + "', caliber = '" + (_drug.caliber ?? "").Replace("'", "''") + "', factory = '" + (_drug.factory ?? "").Replace("'", "''")
               + "', usage = '" + (_drug.usage ?? "").Replace("'", "''") + "', composition = '" + (_drug.composition ?? "").Replace("'", "''") + "'"
               + " WHERE dID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }



        /// <summary>
        /// Deletes by ID with no reference check of its own; CheckDrugExitsInDBTables is the
        /// separate test for Perscription rows pointing at this drug.
        /// </summary>
        public static bool DeleteDrug(int _id)
        {
            bool IsDone = false;
            try
            {
                string sql = "DELETE FROM Drugs WHERE dID = " + _id;
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }

        /// <summary>
        /// True when any Perscription row has this drugID; false when none do and also when the
        /// query throws.
        /// </summary>
        public static bool CheckDrugExitsInDBTables(int _id)
        {
            bool IsDone = false;
            DataTable dt = null;
            try
            {
                string sql = "SELECT * FROM Perscription WHERE drugID=" + _id;
                dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0) { return true; }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }

        /// <summary>
        /// Row count, or 0 when the table is empty or the query fails.
        /// </summary>
        public static int GetDrugCount()
        {
            try
            {
                string sql = "SELECT COUNT(dID) FROM Drugs ";
                object ret_val = TransDB.Instance.SelectScaler(sql);
                if (ret_val != null && Convert.ToInt32(ret_val) > 0)
                { return Convert.ToInt32(ret_val); }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return 0; // in error cases
        }

      

      
    }
}
