/*
 * Holds one row of the Drugs table and offers static methods that read, search, insert, update and
 * delete those rows by building SQL text and running it through TransDB.Instance. An instance is
 * filled in one of two ways: through the checking property setters, which record a failure in
 * Validation_text and then ignore further assignments, or directly from a DataRow by MatchDrug.
 * GetNewDrugID supplies the next free id, the two Is_Exist methods test an id, and AddDrug,
 * UpdateDrug and DeleteDrug change rows. The database methods catch their own exceptions, show
 * them with MyTools.ShowError and return a fallback value instead of throwing.
 */
using System;
using System.Data;

using DAL;
using BL;
using AdminTools;
using AdminTools.CommonUtilities;

namespace ClinicApp.DBC
{
    public class Drug
    {
        int dID;
        string nameEn;
        string nameAr;
        string caliber;
        string factory;
        string usage;
        string composition;





        /// <summary>
        /// Starts false, but the constructor sets it to true. When the NameEn check or a positive
        /// instance Is_Exist clears it, every setter skips its assignment, so the object keeps the
        /// values it had before the first failure.
        /// </summary>
        bool is_valid = false;
        /// <summary>
        /// Holds the text of the label for the latest failure, loaded through TextLabelTools. It
        /// stays null while the object is valid.
        /// </summary>
        string validation_text;


        //الخصائص العمومية
        public int DID
        {
            get { return dID; }
            set
            {
                // The value is stored only while the object is still valid. Every setter in this
                // class follows the same guard.
                if (is_valid)
                {
                    dID = value;
                    if (dID.ToString().Trim() == string.Empty)
                    {

                        validation_text = (new TextLabelTools()).GetTextLabel(99);
                        is_valid = false;
                    }
                }
            }
        }

        public string NameEn
        {
            get { return nameEn; }
            set
            {
                if (is_valid)
                {
                    nameEn = value;
                    // A null or empty English name is the only string value that marks the drug
                    // invalid. The caller then reads the message from Validation_text.
                    if (String.IsNullOrEmpty(nameEn))
                    {

                        validation_text = (new TextLabelTools()).GetTextLabel(101);
                        is_valid = false;
                    }
                }
            }
        }

        public string NameAr
        {
            get { return nameAr; }
            set
            {
                if (is_valid)
                {
                    nameAr = value;
                    // Optional fields are not rejected. A null or empty value is stored as an
                    // empty string so the INSERT and UPDATE text gets '' rather than a missing
                    // value.
                    if (string.IsNullOrEmpty(nameAr))
                    {
                        nameAr = "";
                    }
                }
            }
        }

        public string Caliber
        {
            get { return caliber; }
            set
            {
                if (is_valid)
                {
                    caliber = value;
                    if (string.IsNullOrEmpty(caliber))
                    {
                        caliber = "";
                    }
                }
            }
        }

        public string Factory
        {
            get { return factory; }
            set
            {
                if (is_valid)
                {
                    factory = value;
                    if (string.IsNullOrEmpty(factory))
                    {
                        factory = "";
                    }
                }
            }
        }

        public string Usage
        {
            get { return usage; }
            set
            {
                if (is_valid)
                {
                    usage = value;
                    if (string.IsNullOrEmpty(usage))
                    {
                        usage = "";
                    }
                }
            }
        }

        public string Composition
        {
            get { return composition; }
            set
            {
                if (is_valid)
                {
                    composition = value;
                    if (string.IsNullOrEmpty(composition))
                    {
                        composition = "";
                    }
                }
            }
        }

        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        /// <summary>
        /// Setting is_valid here lets the setters accept values at all. Without it, every
        /// assignment would be dropped.
        /// </summary>
        public Drug()
        {
            is_valid = true;
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each apostrophe, so a'b
        /// becomes a''b, and null becomes an empty literal. Numeric ids are ints and are
        /// concatenated without it.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// يتاكد من وجود الدواء ضمن قاعدة البيانات
        /// </summary>
        /// <returns></returns>
        public bool Is_Exist()
        {
            // Counts the rows that have this instance's id. A positive count returns true and also
            // marks the object invalid with the text of label 124, so a later Is_valid check fails
            // too.
            try
            {
                string sql = "SELECT COUNT(dID) FROM Drugs WHERE dID = " + dID;

                object o = TransDB.Instance.SelectScaler(sql);
                if (o != null && Convert.ToInt32(o) > 0)
                {
                    validation_text = (new TextLabelTools()).GetTextLabel(124);
                    is_valid = false;
                    return true;
                }
                return false;

            }
            catch (Exception exp)
            {
                // When the query throws, the error is shown and true is returned, so the id reads
                // as taken. is_valid is left unchanged in this case.
                MyTools.ShowError(exp);
            }
            return true;
        }

        /// <summary>
        /// Performs the same count without touching any instance state. It also returns true when
        /// the query throws.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(dID) FROM Drugs WHERE dID = " + _id;

                object o = TransDB.Instance.SelectScaler(sql);
                if (o != null && Convert.ToInt32(o) > 0)
                {
                    return true;
                }
                return false;

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return true;
        }

        /// <summary>
        /// يعطي رقم الدواء الجديدة
        /// </summary>
        /// <returns>رقم الدواء الجديد</returns>
        public static int GetNewDrugID()
        {
            int id = 0;
            try
            {

                // ISNULL turns the NULL that MAX gives on an empty table into 0, so the first id
                // is 1. With a highest dID of 41, the result is 42. A failed query returns -1, so
                // any result below 1 means no id was obtained.
                string sql = "SELECT ISNULL(MAX(dID),0)  FROM Drugs";
                id = Convert.ToInt32(TransDB.Instance.SelectScaler(sql));
                id++;
                return id;
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return -1;


        }

        /// <summary>
        /// Copies the columns straight into the fields, bypassing the setters and their checks, so
        /// a row with an empty nameEn still gives a Drug whose Is_valid is true. A missing column
        /// or a non-numeric dID is caught and shown, and the partly filled object is still
        /// returned.
        /// </summary>
        public static Drug MatchDrug(DataRow dr)
        {
            Drug _drug = new Drug();
            try
            {

                _drug.dID = Convert.ToInt32(dr["dID"]);
                _drug.nameEn = dr["nameEn"].ToString();
                _drug.nameAr = dr["nameAr"].ToString();
                _drug.caliber = dr["caliber"].ToString();
                _drug.factory = dr["factory"].ToString();
                _drug.usage = dr["usage"].ToString();
                _drug.composition = dr["composition"].ToString();
                
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return _drug;
        }

        public static DataTable GetAllDrugAsDataTable()
        {



            DataTable dt = null;

            try
            {

                // Highest ids come first, so the most recently numbered drugs head the table. The
                // result is null if the query throws.
                string sql = " SELECT  * FROM Drugs  ORDER BY dID DESC ";

                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return dt;

        }
        public static DataTable GetAllDrugWithCatNamesAsDataTable()
        {



            DataTable dt = null;

            try
            {

                // Returns the same rows as GetAllDrugAsDataTable, but the seven columns are listed
                // explicitly, so the column order of the result is fixed by this text rather than
                // by the table.
                string sql = " SELECT  dID,nameEn,nameAr,caliber,factory,usage,composition FROM Drugs  ORDER BY dID DESC ";

                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return dt;

        }

        /// <summary>
        /// في حال لم يجد النتيجة يرجع قيمة فارغة
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllDrugAsDataTable(string _filter)
        {
            // Prefix search in either language: 'amo' matches a name beginning with amo but not
            // one that only contains it later. An empty filter becomes LIKE '%' and matches every
            // row with a non-null name. Only apostrophes are escaped, so % or _ in the filter
            // still act as LIKE wildcards.
            DataTable dt = null;
            try
            {

                string sql = " SELECT  * FROM Drugs  WHERE  "
                  + " nameEn LIKE '" + SqlText(_filter) + "%' "
                  + " OR nameAr LIKE '" + SqlText(_filter) + "%' "
                    + " ORDER BY dID DESC ";

                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return dt;
        }




        public static Drug GetDrugById(int _id)
        {
            // Stays null when no row has the id or when the query fails, so a null result covers
            // both cases.
            Drug _drug = null;
            try
            {

                string sql = "SELECT * FROM Drugs WHERE dID = " + _id;

                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    _drug = MatchDrug(dt.Rows[0]);
                }
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return _drug;
        }

        /// <summary>
        /// يرجع عيار الدواء الموافق للرقم
        /// </summary>
        public static string GetDrugCaliberByDrugId(int _id)
        {
            // Returns the first column of the first row. An empty string comes back when the id is
            // absent, when the query fails, or when the caliber is NULL, because DBNull converts
            // to empty text.
            try
            {

                string sql = "SELECT caliber FROM Drugs WHERE dID = " + _id;

                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return "";
        }

        /// <summary>
        /// يرجع اسم الدواء الموافق للرقم
        /// </summary>
        public static string GetDrugNameByDrugId(int _id)
        {
            try
            {

                // Only the English name is read here; nameAr is never returned by this method.
                string sql = "SELECT nameEn FROM Drugs WHERE dID = " + _id;

                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return "";
        }

        public static bool AddDrug(Drug _drug)
        {
            bool done = false;
            try
            {

                // The INSERT has no column list, so the values must stay in the table's column
                // order: dID, nameEn, nameAr, caliber, factory, usage, composition. The id is used
                // exactly as set in the object; nothing here checks that it is unused.
                string sql = "INSERT INTO Drugs VALUES ("
                        + _drug.dID + ",'"
                        + SqlText(_drug.nameEn) + "','"
                        + SqlText(_drug.nameAr) + "','"
                        + SqlText(_drug.caliber) + "','"
                        + SqlText(_drug.factory) + "','"
                        + SqlText(_drug.usage) + "','"
                        + SqlText(_drug.composition)
                        + "' )";

                // The result of ExecuteTrans is returned as it is. The false held in done is
                // reached only when an exception is caught.
                return TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return done;
        }

        /// <summary>
        /// Rows are matched by the _id argument, not by _drug.dID. The dID column is never part of
        /// the SET list, so a drug keeps its number through an update.
        /// </summary>
        public static bool UpdateDrug(Drug _drug, int _id)
        {
            bool done = false;
            try
            {

                string sql = "UPDATE Drugs SET  "
                                    + " nameEn = '" + SqlText(_drug.nameEn) + "', "
                                + " nameAr = '" + SqlText(_drug.nameAr) + "', "
                                + " caliber = '" + SqlText(_drug.caliber) + "', "
                                + " factory = '" + SqlText(_drug.factory) + "', "
                                + " usage = '" + SqlText(_drug.usage) + "', "
                                + " composition = '" + SqlText(_drug.composition) + "' "
                    + " WHERE dID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return done;
        }

        public static bool DeleteDrug(int _id)
        {
            bool done = false;
            try
            {

                // Deletes without checking for references. CheckDrugExitsInDBTables is the method
                // that reports whether prescriptions still use the id.
                string sql = "DELETE FROM Drugs WHERE dID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return done;
        }

        //_id رقم الدواء
        //الرجوع true في حال كان الدواء مستخدم وموجود في احدى جداول قاعدة البيانات
        public static bool CheckDrugExitsInDBTables(int _id)
        {
            bool isExists = false;
            DataTable dt=null;
            try
            {

                // Any Perscription row whose drugID equals the id counts as a use. All columns are
                // fetched, but only the row count is read.
                string sql = "SELECT * FROM Perscription WHERE drugID=" + _id;

                dt = TransDB.Instance.SelectDataTable(sql);
                 if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return isExists;
                                            
            }
            catch (Exception exp)
            {
                // A failed query ends with false, the same answer given for a drug that no
                // prescription uses.
                MyTools.ShowError(exp);
            }
            return isExists;
        }
    }
}
