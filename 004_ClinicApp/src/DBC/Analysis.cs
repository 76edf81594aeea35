/*
 * Maps rows of the Analysis table to objects and runs the create, read, update and delete SQL for
 * that table through TransDB.Instance. A caller fills an instance through its property setters,
 * checks Is_Valid and Validation_Text, and then passes it to AddAnalysis or UpdateAnalysis. Reads
 * return either a DataTable or an object built by MatchAnalysis. Two methods take grid rows and
 * send a whole batch of statements in one ExecuteTrans call. Every method except
 * updateAllAnalysisTable_NewUpdateDelete catches its own exceptions, shows them with
 * MyTools.ShowError and returns a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BL;
using DAL;
using System.Windows.Forms;

namespace ClinicApp.DBC
{
    /// <summary>
    /// One analysis row. is_valid starts true and is only ever cleared, by the ID, AName and
    /// Is_Main setters or by the instance existence checks. Nothing sets it back, so an object that
    /// failed validation has to be replaced rather than corrected.
    /// </summary>
    public class Analysis
    {
        /// <summary>
        /// These fields mirror the Analysis table's columns and keep the column names used in the
        /// SQL text below.
        /// </summary>
        private int aID;
        private string aName;
        private string aCat;
        private string aUnit;
        private string sample;
        private string aCatAR;
        private string aNameAR;
        /// <summary>
        /// This value reaches SQL as the quoted text of bool.ToString(), "True" or "False", and is
        /// read back with Convert.ToBoolean.
        /// </summary>
        private bool isMain;

        /// <summary>
        /// validation_text keeps the label for the first failure only, because every setter stops
        /// writing once is_valid is false.
        /// </summary>
        bool is_valid;
        string validation_text;

        //#################################
        //Property Members
        public Analysis()
        {
            is_valid = true;
        }

        public int ID
        {
            get
            {
                return aID;
            }
            set
            {
                // Once any check has cleared is_valid, this setter and every other one drop
                // incoming values, so fields set after a failure keep their old contents.
                if (this.is_valid)
                {
                    aID = value;
                    if (aID.ToString().Trim() == string.Empty)
                    {
                        // The message is a text label looked up by number rather than a literal
                        // string.
                        validation_text = new TextLabelTools().GetTextLabel(8);
                        is_valid = false;
                    }
                }
            }
        }

        public string AName
        {
            get
            {
                return aName;
            }
            set
            {
                if (this.is_valid)
                {
                    aName = value;
                    // An empty or whitespace-only name fails validation. A null value makes Trim
                    // throw a NullReferenceException, and the setter does not catch it.
                    if (aName.Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(9);
                        is_valid = false;
                    }
                }
            }
        }
     
        public string ACat
        {
            get
            {
                return aCat;
            }
            set
            {
                if (this.is_valid)
                {
                    aCat = value;

                    // A null input is stored as an empty string, so this getter never returns null
                    // after a set.
                    if (aCat == null)
                    {
                        aCat = "";
                    }
                }
            }
        }

        public string AUnit
        {
            get
            {
                return aUnit;
            }
            set
            {
                if (this.is_valid)
                {
                    aUnit = value;

                    if (aUnit == null)
                    {
                        aUnit = "";
                    }
                }
            }
        }

        public string Sample
        {
            get
            {
                return sample;
            }
            set
            {
                if (this.is_valid)
                {
                   sample = value;

                    if (sample == null)
                    {
                        sample = "";
                    }
                }
            }
        }

        public string ACatAR
        {
            get
            {
                return aCatAR;
            }
            set
            {
                if (this.is_valid)
                {
                    aCatAR = value;

                    if (aCatAR == null)
                    {
                        aCatAR = "";
                    }
                }
            }
        }

        public string ANameAR
        {
            get
            {
                return aNameAR;
            }
            set
            {
                if (this.is_valid)
                {
                    aNameAR = value;

                    if (aNameAR == null)
                    {
                        aNameAR = "";
                    }
                }
            }
        }

        public bool Is_Main
        {
            get
            {
                return isMain;
            }
            set
            {
                if (this.is_valid)
                {
                    isMain = value;

                    if (isMain.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(10);
                        is_valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Read this after assigning every property and before saving, so that a failed check is
        /// seen.
        /// </summary>
        public bool Is_Valid
        {
            get
            {
                return is_valid;
            }
        }

        /// <summary>
        /// Holds the label from the first failed check. It stays null while the object is valid.
        /// </summary>
        public string Validation_Text
        {
            get
            {
                return validation_text;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien. A null input gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.Replace("'", "''");
        }

        //#################################
        //Memberfunctions
        public bool Is_Exist()
        {
            try
            {
                // aID is an int, so it is concatenated without quotes.
                string command = "SELECT COUNT(aID) FROM Analysis WHERE aID = " + aID;
                object difCount = TransDB.Instance.SelectScaler(command);
                // A null result or a count of zero means the ID is free, and the object stays
                // valid.
                if (difCount != null && Convert.ToInt32(difCount) > 0)
                {
                    // A taken ID marks this object invalid, so after this call its setters stop
                    // accepting values.
                    validation_text = new TextLabelTools().GetTextLabel(22);
                    is_valid = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // If the query fails, execution falls through to return true, so callers treat an
                // error as the ID already existing.
                MyTools.ShowError(ex);
            }
            return true;
        }

        /// <summary>
        /// The static overload checks any ID without touching an instance's validity state. It also
        /// answers true when the query fails.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string command = "SELECT COUNT(aID) FROM Analysis WHERE aID = " + _id;
                object difCount = TransDB.Instance.SelectScaler(command);
                if (difCount != null && Convert.ToInt32(difCount) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;
        }

        public bool AnalysisIsExist(string _aName)
        {
            try
            {
                // The name is matched against the aName column only, after quote doubling. aNameAR
                // is not checked.
                string command = "SELECT COUNT(aID) FROM Analysis WHERE aName = '"+SqlText(_aName)+"'";
                object difCount = TransDB.Instance.SelectScaler(command);
                if (difCount != null && Convert.ToInt32(difCount) > 0)
                {
                    // A duplicate name invalidates the instance in the same way as a duplicate ID
                    // in Is_Exist.
                    validation_text = new TextLabelTools().GetTextLabel(26);
                    is_valid = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;
        }

        public static int GetNewAnalysisID()
        {
            try
            {
                // ISNULL covers an empty table. For example, no rows gives 0 + 1 = 1, and stored
                // IDs 3 and 7 give 8.
                string query = "SELECT ISNULL(MAX(aID),0) + 1 FROM Analysis";
                object value = TransDB.Instance.SelectScaler(query);
                if (value != null)
                {
                    return Convert.ToInt32(value);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // -1 is returned when the query fails or yields null, so callers must not use the
            // result as an ID without checking it.
            return -1;
        }

        //#################################
        //Static Functions
        public static Analysis MatchAnalysis(DataRow dr)
        {
            // The fields are written directly, which skips the setter checks, so a row with empty
            // values still gives an object whose Is_Valid is true.
            Analysis analysis = new Analysis();
            try
            {
                 analysis.aID =Convert.ToInt32( dr["aID"]);
                 analysis.aName = dr["aName"].ToString();
                 analysis.aCat = dr["aCat"].ToString();
                 analysis.aUnit = dr["aUnit"].ToString();
                 analysis.sample = dr["sample"].ToString();
                 analysis.aCatAR = dr["aCatAR"].ToString();
                 analysis.aNameAR = dr["aNameAR"].ToString();
                 analysis.isMain =Convert.ToBoolean( dr["isMain"]);
            }
            catch (Exception ex)
            {
                // If a column is missing or fails to convert, the error is shown and the partly
                // filled object is still returned.
                MyTools.ShowError(ex);
            }
            return analysis;
        }

        static public DataTable GetAllAnalysisAsDataTable()
        {
            DataTable analysisTable = null;
            try
            {
                // This column list matches the order MatchAnalysis reads and the order the INSERT
                // statements below write.
                string query = "select aID, aName,aCat,aUnit,sample,aCatAR,aNameAR, isMain from Analysis ORDER BY aID";
                analysisTable = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return analysisTable;
        }

        static public Analysis GetAnalysisById(int _id)
        {
            Analysis analysisMatch = null;
            try
            {
                // SELECT * hands MatchAnalysis the full row. It returns null when no row matches
                // or the query fails.
                string query = "SELECT * FROM Analysis WHERE aID = " + _id;
                DataTable accounTable = TransDB.Instance.SelectDataTable(query);
                if (accounTable.Rows.Count > 0)
                {
                    analysisMatch = MatchAnalysis(accounTable.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return analysisMatch;
        }

        static public bool AddAnalysis(Analysis _analysis)
        {
            bool result = false;
            try
            {
                // The statement has no column list, so the values must follow the table's column
                // order: aID, aName, aCat, aUnit, sample, aCatAR, aNameAR, isMain.
                string query = "INSERT INTO Analysis VALUES ("
                                            + _analysis.aID + ",'"
                                            + SqlText(_analysis.aName) + "','"
                                            + SqlText(_analysis.aCat) + "','"
                                            + SqlText(_analysis.aUnit) + "','"
                                            + SqlText(_analysis.sample) + "','"
                                            + SqlText(_analysis.aCatAR) + "','"
                                            + SqlText(_analysis.aNameAR) + "','"
                                            + _analysis.isMain + "')";
                // The result is whatever ExecuteTrans reports. The method returns false only when
                // building or running the statement throws.
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        static public bool UpdateAnalysis(Analysis _analysis, int _id)
        {
            bool result = false;
            try
            {
                // _id picks the existing row and _analysis.aID is written into it, so this call
                // can also change a row's ID.
                string query = "UPDATE Analysis SET aID = " + _analysis.aID
                                                    + ", aName = '" + SqlText(_analysis.aName) + "', aCat = '" + SqlText(_analysis.aCat) + "', aUnit = '" + SqlText(_analysis.aUnit)
                                                    + "', sample = '" + SqlText(_analysis.sample) + "', aCatAR = '" + SqlText(_analysis.aCatAR) + "', aNameAR = '" + SqlText(_analysis.aNameAR)
                                                    + "', isMain = '" + _analysis.isMain + "' "
                                                    + " WHERE aID = " + _id;
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        static public bool DeleteAnalysis(int _id)
        {
            bool result = false;
            try
            {
                string query = "DELETE FROM Analysis WHERE aID = " + _id;
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        static public DataTable GetAllAnalysisByMain(bool ismain)
        {
            DataTable analysisTable = null;
            try
            {
                string query = "SELECT aID,aName,aCat,aUnit,sample,aCatAR,aNameAR FROM Analysis WHERE isMain = '" + ismain + "' ORDER BY aID";
                analysisTable = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return analysisTable;
        }       

        /// <summary>
        /// This overload has no WHERE clause and removes every row in the Analysis table.
        /// </summary>
        static public bool DeleteAnalysis()
        {
            bool result = false;
            try
            {
                string query = "DELETE FROM Analysis ";
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        static public bool AddAnalysis(DataGridViewRowCollection rows)
        {
            bool result = false;
            try
            {
                string query = "";
                GetNewAnalysisID();
                // All INSERT statements are joined into one string separated by "; " and sent in a
                // single ExecuteTrans call. An empty collection sends an empty string.
                for (int x = 0; x < rows.Count; x++)
                {
                    // Every cell, aID and isMain included, goes in as quoted text. A cell whose
                    // Value is null throws inside ToString, and the method then returns false.
                    query += "INSERT INTO Analysis VALUES ('"
                                             + SqlText(rows[x].Cells["aID"].Value.ToString()) + "','"
                                             + SqlText(rows[x].Cells["aName"].Value.ToString()) + "','"
                                             + SqlText(rows[x].Cells["aCat"].Value.ToString()) + "','"
                                             + SqlText(rows[x].Cells["aUnit"].Value.ToString()) + "','"
                                             + SqlText(rows[x].Cells["sample"].Value.ToString()) + "','"
                                             + SqlText(rows[x].Cells["aCatAR"].Value.ToString()) + "','"
                                             + SqlText(rows[x].Cells["aNameAR"].Value.ToString()) + "','"
                                             + SqlText(rows[x].Cells["isMain"].Value.ToString()) + "') ; ";
                }
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        static public string GetAnalysisNameByIdAndMain(int _id,bool ismain)
        {
            string result = string.Empty;
            try
            {
                // It returns an empty string when no row has that ID with that isMain value, or
                // when the query fails.
                string query = "SELECT aName FROM Analysis WHERE aID =" + _id + " AND isMain = '" + ismain + "' ORDER BY aID";
                DataTable analysisTable = TransDB.Instance.SelectDataTable(query);
                if (analysisTable.Rows.Count > 0)
                {
                    return analysisTable.Rows[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

       
        /// <summary>
        /// This method has no try/catch, so a null tag or a null cell value, or a database error,
        /// reaches the caller as an exception.
        /// </summary>
        static public bool updateAllAnalysisTable_NewUpdateDelete(DataGridViewRowCollection Rows, List<int> deletedIDs)
        {
            string x = "", newstring = "", updatestring = "", deletestring = "";

            foreach (DataGridViewRow _row in Rows)
            {
                // The tag cell decides the action. "new" rows are inserted, "update" rows are
                // updated, any other value is skipped, and rows with an empty aID are skipped too.
                if (_row.Cells["tag"].Value.ToString() == "new"
                  && !string.IsNullOrEmpty(_row.Cells["aID"].Value.ToString()))
                {
                    newstring += " INSERT INTO Analysis VALUES ('"
                                                       + SqlText(_row.Cells["aID"].Value.ToString()) + "','"
                                                       + SqlText(_row.Cells["aName"].Value.ToString()) + "','"

                                                       + SqlText(_row.Cells["aCat"].Value.ToString()) + "','"
                                                       + SqlText(_row.Cells["aUnit"].Value.ToString()) + "','"
                                                       + SqlText(_row.Cells["sample"].Value.ToString()) + "','"
                                                       + SqlText(_row.Cells["aCatAR"].Value.ToString()) + "','"
                                                       + SqlText(_row.Cells["aNameAR"].Value.ToString()) + "','"

                                                       + SqlText(_row.Cells["isMain"].Value.ToString()) + "') ; ";
                }
                if (_row.Cells["tag"].Value.ToString() == "update"
                   && !string.IsNullOrEmpty(_row.Cells["aID"].Value.ToString()))
                {
                    // The row's own aID is used only in the WHERE clause, so an update here cannot
                    // change an ID.
                    updatestring += " UPDATE Analysis SET "
                                                             + " aName = '" + SqlText(_row.Cells["aName"].Value.ToString()) + "', "
                                                             + " aCat = '" + SqlText(_row.Cells["aCat"].Value.ToString()) + "', "
                                                             + " aUnit = '" + SqlText(_row.Cells["aUnit"].Value.ToString()) + "', "
                                                             + " sample = '" + SqlText(_row.Cells["sample"].Value.ToString()) + "', "
                                                             + " aCatAR = '" + SqlText(_row.Cells["aCatAR"].Value.ToString()) + "', "
                                                             + " aNameAR = '" + SqlText(_row.Cells["aNameAR"].Value.ToString()) + "', "
                                                             + " isMain = '" + SqlText(_row.Cells["isMain"].Value.ToString()) + "'  "

                                                             + " WHERE aID = '" + SqlText(_row.Cells["aID"].Value.ToString()) + "' ; ";

                }
            }
            // deletedIDs holds IDs removed from the grid and no longer among its rows. They are
            // deleted by integer ID.
            for (int i = 0; i < deletedIDs.Count; i++)
            {
                deletestring += " DELETE FROM Analysis WHERE aID = " + deletedIDs[i] + " ; ";
            }
            // The batch runs the inserts first, then the updates, then the deletes, all in one
            // ExecuteTrans call.
            x = newstring + " " + updatestring + " " + deletestring;           
            return TransDB.Instance.ExecuteTrans(x);
        }

        static public bool GetAnalysisIsMainByID(int _id)
        {
            try
            {
                string query = " SELECT isMain FROM Analysis WHERE aID=" + _id;
                DataTable analysisTable = TransDB.Instance.SelectDataTable(query);
                if (analysisTable.Rows.Count > 0)
                {
                    // It returns false both when no row matches and when the query fails, so false
                    // alone does not prove the analysis exists.
                    return Convert.ToBoolean(analysisTable.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return false;
        }

        static public bool CheckAnalysisExitsInDBTables(int _id)
        {
            bool result = false;
            DataTable tmpDataTable = null;
            try
            {
                // A matching ResultLab row means the analysis is referenced by a stored result.
                // The method returns true only in that case and false on error.
                string query1 = "SELECT * FROM ResultLab WHERE aID=" + _id;
                tmpDataTable = TransDB.Instance.SelectDataTable(query1);
                if (tmpDataTable.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        public static int GetAnalysisCount()
        {
            try
            {
                string query = "SELECT COUNT(aID) FROM Analysis ";
                object value = TransDB.Instance.SelectScaler(query);
                // Both an empty table and a failed query give 0.
                if (value != null && Convert.ToInt32(value) > 0)
                {
                    return Convert.ToInt32(value);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return 0;
        }

    }
}
