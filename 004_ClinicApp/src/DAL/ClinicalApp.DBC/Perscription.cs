/*
 * Represents rows of the Perscription table, keyed by pID. Each row is one drug line for a visit
 * vID, holding a drugID, pCnt and hUse text, and notes. Static methods build SQL text, run it
 * through DAL.TransDB.Instance, and turn rows into objects through MatchPerscription, which skips
 * the setters. GetNewPerscriptionID supplies the next pID. The list methods number new rows from
 * it and either execute the batch themselves or hand back its text. A setter that rejects a value
 * stores a label text and clears is_valid, after which guarded setters ignore new values; errors
 * go to BL.MyTools.ShowError and become fallback results.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.DBC
{
    public class Perscription
    {
        #region Fields

        private int pID;
        private int vID;
        private int drugID;
        private string pCnt;
        private string hUse;
        private string notes;
        /// <summary>
        /// Set to true by the constructors. After a failed check, every property setter ignores new
        /// values.
        /// </summary>
        private bool is_valid;
        private string validation_text;
        #endregion

        #region Constructor
        public Perscription()
        {
            is_valid = true;
        }

        /// <summary>
        /// Assigns fields directly without the setter checks; null strings are kept as given.
        /// </summary>
        public Perscription(int p, int v, int d, string pc, string hu, string no)
        {
            is_valid = true;
            pID = p;
            vID = v;
            drugID = d;
            pCnt = pc;
            hUse = hu;
            notes = no;
        }
        #endregion
        #region Properitts

        public int PID
        {
            get { return pID; }
            set
            {
                if (is_valid)
                {
                    pID = value;
                    if (pID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(21);
                        is_valid = false;
                    }
                }
            }
        }
        public int VID
        {
            get { return vID; }
            set
            {
                if (is_valid)
                {
                    vID = value;
                    if (vID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }
        public int DrugID
        {
            get { return drugID; }
            set
            {
                if (is_valid)
                {
                    drugID = value;
                    // A negative drug id is stored, then label 101 is recorded and the object is
                    // marked invalid.
                    if (drugID.ToString().Trim() == string.Empty || drugID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(101);
                        is_valid = false;
                    }
                }
            }
        }
        public string PCnt
        {
            get { return pCnt; }
            set
            {
                if (is_valid)
                {
                    pCnt = value;
                    // Whitespace-only text such as "  " counts as empty after Trim and flags the
                    // object with label 104.
                    if (pCnt.Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(104);
                        is_valid = false;
                    }
                }
            }
        }
        public string HUse
        {
            get { return hUse; }
            set
            {
                if (is_valid)
                {
                    hUse = value;
                    // HUse follows the same rule as PCnt and records label 105 when blank.
                    if (hUse.Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(105);
                        is_valid = false;
                    }
                }
            }
        }
        public string Notes
        {
            get { return notes; }
            set
            {
                if (is_valid)
                {
                    notes = value;
                    // Null notes become an empty string, so the INSERT writes ''. Notes never make
                    // the object invalid.
                    if (notes == null)
                    {
                        notes = "";
                    }
                }
            }
        }
        public bool Is_valid
        {
            get { return is_valid; }
        }
        public string Validation_text
        {
            get { return validation_text; }
        }
        #endregion

        #region Methods

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Is_Exist method for this entity
        /// </summary>
        public bool Is_Exist()
        {
            try
            {

                // A positive count for this pID records label 21 and marks the instance invalid
                // before returning true.
                string QueryString = "SELECT COUNT(pID) FROM Perscription WHERE pID = " + pID + " ";

                object result = DAL.TransDB.Instance.SelectScaler(QueryString);

                if (result != null && Convert.ToInt32(result) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(21);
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
                BL.MyTools.ShowError(ex);
            }
            // An exception makes the method answer true, the same as finding an existing id.
            return true;

        }

        static public bool Is_Exist(int _id)
        {
            try
            {
                string QueryString = "SELECT COUNT(pID) FROM Perscription WHERE pID = " + _id;

                object result = DAL.TransDB.Instance.SelectScaler(QueryString);

                if (result != null && Convert.ToInt32(result) > 0)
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
                BL.MyTools.ShowError(ex);
            }
            // Also returns true on error, so a failed check reads as an existing id.
            return true;
        }

        public static int GetNewPerscriptionID()
        {
            try
            {
                // The +1 is done in SQL, and ISNULL covers an empty table. So the first id is 1,
                // and a maximum of 20 gives 21.
                string QueryString = "SELECT ISNULL(MAX(pID),0) + 1 FROM Perscription";
                object result = DAL.TransDB.Instance.SelectScaler(QueryString);
                // A null scalar falls through to -1, as does an exception.
                if (result != null) return Convert.ToInt32(result);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }
        public static Perscription MatchPerscription(DataRow dr)
        {
            Perscription per = new Perscription();
            try
            {
                // Reads columns by name straight into the fields. A conversion error is reported,
                // and the partly filled object is still returned.
                per.pID = Convert.ToInt32(dr["pID"]);
                per.vID = Convert.ToInt32(dr["vID"]);
                per.drugID = Convert.ToInt32(dr["drugID"]);
                per.pCnt = dr["pCnt"].ToString();
                per.hUse = dr["hUse"].ToString();
                per.notes = dr["notes"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return per;
        }

        public static DataTable GetAllPerscriptionsAsDataTable()
        {
            DataTable per_table = null;
            try
            {
                // Returns the whole table ordered by pID, or null if the query throws.
                string QueryString = "SELECT * FROM Perscription ORDER BY pID";
                per_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return per_table;
        }


        public static Perscription GetPerscriptionById(int _id)
        {
            Perscription per = null;
            try
            {
                string QueryString = "SELECT * FROM Perscription WHERE pID = " + _id;

                DataTable per_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

                // Returns null when no row has this pID or when the query fails.
                if (per_table.Rows.Count > 0)
                {
                    //Matching proccess  
                    per = Perscription.MatchPerscription(per_table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return per;
        }

        public static bool AddPerscription(Perscription _per)
        {
            bool flag = false;
            try
            {
                // Values go in by column position: pID, vID, drugID, then the three quoted
                // strings. The pID already set on the object is used as given.
                string cmdText = "INSERT INTO Perscription VALUES ("
                               + _per.pID + ","
                               + _per.vID + ","
                               + _per.drugID + ",'"
                               + SqlText(_per.pCnt) + "','"
                               + SqlText(_per.hUse) + "','"
                               + SqlText(_per.notes) + "')";
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        #endregion

        //Update
        public static bool UpdatePerscription(Perscription _per, int _id)
        {
            bool flag = false;
            try
            {
                // pID is in the SET list, so the row chosen by _id takes the pID from _per and can
                // be renumbered.
                string cmdText = "UPDATE Perscription SET  " +
                                " pID =" + _per.pID + "," +
                                " vID =" + _per.vID + "," +
                                " drugID =" + _per.drugID + "," +
                                " pCnt ='" + SqlText(_per.pCnt) + "'," +
                                " hUse ='" + SqlText(_per.hUse) + "'," +
                                " notes ='" + SqlText(_per.notes) + "' " +
                                " WHERE pID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        //Delete
        public static bool DeletePerscription(int _id)
        {
            bool flag = false;
            try
            {
                // Deletes one prescription row by pID. The result of ExecuteTrans is returned, and
                // false only after an exception.
                string cmdText = "DELETE FROM Perscription WHERE pID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        public static DataTable GetAllPerscriptionByVisitID(int vId)
        {
            DataTable Pers = null;
            try
            {

                string Culter = DAL.System_Varibles._CULTURE;
                string QueryString = "";

                // Returns the Drugs nameEn column as drugName. The LEFT JOIN keeps prescription
                // lines whose drugID has no Drugs row, with drugName null.
                QueryString = @" SELECT  per.pID , per.vID,per.drugID, dru.nameEn as 'drugName'  , per.pCnt , per.hUse , per.notes " +
                             " FROM Perscription per " +
                             "  LEFT JOIN Drugs dru ON dru.dID = per.drugID" +
                             "  WHERE  per.vID=" + vId;


                Pers = DAL.TransDB.Instance.SelectDataTable(QueryString);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return Pers;

        }

        //Add All per in list of per
        public static bool AddPerscriptionList(List<Perscription> list)
        {
            bool flag = false;
            try
            {
                string Trans_query = "";
                // Each item's own pID is ignored, and ids count up from the next free pID. For
                // example, if the next id is 5, three items get 5, 6 and 7.
                int id = GetNewPerscriptionID();
                // An empty list returns true and runs nothing.
                if (list.Count > 0)
                {
                    foreach (Perscription per in list)
                    {
                        Trans_query = Trans_query + " INSERT INTO Perscription VALUES("
                                              + id + ","
                                              + per.vID + ","
                                              + per.drugID + ",'"
                                              + SqlText(per.pCnt) + "','"
                                              + SqlText(per.hUse) + "','"
                                              + SqlText(per.notes) + "'); ";
                        id++;
                    }
                   
                    // All INSERTs are sent in one ExecuteTrans call as a semicolon-separated
                    // batch.
                    return DAL.TransDB.Instance.ExecuteTrans(Trans_query);
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        public static string AddPerscriptionList_query(List<Perscription> list)
        {
            string Trans_query = "";
            try
            {
                // Builds the same numbered INSERT batch as AddPerscriptionList but returns the
                // text without running it. An empty list or an error gives an empty string.
                int id = GetNewPerscriptionID();
                if (list.Count > 0)
                {
                    foreach (Perscription per in list)
                    {
                        Trans_query = Trans_query + " INSERT INTO Perscription VALUES("
                                              + id + ","
                                              + per.vID + ","
                                              + per.drugID + ",'"
                                              + SqlText(per.pCnt) + "','"
                                              + SqlText(per.hUse) + "','"
                                              + SqlText(per.notes) + "'); ";
                        id++;
                    }
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return Trans_query;
        }



    }
}
