/*
 * Maps rows of the InsuranceDetails table to objects and builds the SQL that reads, inserts,
 * updates and deletes those rows. The property setters form a validation chain: a setter stores a
 * value only while is_valid is still true, and the first check that fails records a text label and
 * blocks all later writes. The static methods build query strings by concatenation, quoting string
 * fields through SqlText, and send them to DAL.TransDB.Instance. The *_query variants return the
 * statement text instead of running it. Exceptions go to BL.MyTools.ShowError and become fallback
 * return values rather than being rethrown.
 */
using System;

namespace ClinicApp.DBC
{
    public class InsuranceDetails
    {
        // ===========> Properties.....
        private int incID;
        private int cID;
        private int vID;
        private string iNumber;
        private bool approved;
        private string claimNum;
      
        // Validation Part 
        private bool is_valid;  
        /// <summary>
        /// Holds the text label of the first failed check and stays null until a check fails;
        /// callers read it through Validation_text after setting the properties.
        /// </summary>
        private string validation_text;
        
        public int IncID
        {
            get { return incID; }
            set
            {
                // After any earlier failure this setter drops the value, so incID keeps its
                // previous content. The value is stored before it is checked, so a rejected value
                // is still kept. For an int only the negative test can trip: for example, -1 is
                // stored, label 244 is loaded and is_valid becomes false.
                if (is_valid == true)
                {
                    incID = value;
                    if (incID.ToString().Trim() == string.Empty || incID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(244);
                        is_valid = false;
                    }
                }
            }
        }

        public int CID
        {
            get { return cID; }
            set
            {
                if (is_valid == true)
                {
                    cID = value;
                    if (cID.ToString().Trim() == string.Empty || cID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(233);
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
                if (is_valid == true)
                {
                    vID = value;
                    if (vID.ToString().Trim() == string.Empty || vID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }

        public string INumber
        {
            get { return iNumber; }
            set
            {
                if (is_valid == true)
                {
                    iNumber = value;
                    // Null or "" fails with label 245, but whitespace such as " " passes because
                    // only IsNullOrEmpty is tested.
                    if (string.IsNullOrEmpty(iNumber) == true)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(245);
                        is_valid = false;
                    }
                }
            }
        }

        public bool Approved
        {
            get { return approved; }
            set
            {
                // Approved has no check of its own, but it still obeys the is_valid gate, so it is
                // ignored once an earlier setter has failed.
                if (is_valid == true)
                {
                    approved = value;
                }
            }
        }

        public string ClaimNum
        {
            get { return claimNum; }
            set
            {
                if (is_valid == true)
                {
                    claimNum = value;
                    // A missing claim number is allowed and never fails validation; null is stored
                    // as "" so the object holds an empty string.
                    if (string.IsNullOrEmpty(claimNum) == true)
                    {
                        claimNum = "";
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

        // ===========> Contructors.....
        public InsuranceDetails()
        {
            // The only place that sets is_valid to true; there is no setter, so once a check fails
            // the instance stays invalid.
            is_valid = true;           
        }

        // ===========> Methods.....
        private static string SqlText(string _text)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil and the value stays inside the
            // quoted SQL literal it is concatenated into. Null passes through, and concatenating
            // null adds nothing.
            return _text == null ? null : _text.Replace("'", "''");
        }

        /// <summary>
        /// Besides reporting whether a row with this object's incID exists, a hit also marks the
        /// object invalid with label 240, so it can serve as a duplicate-key check before an
        /// insert. On a query error it returns true, so the id is treated as taken.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string query = "SELECT COUNT(IncID) FROM InsuranceDetails WHERE IncID = " + incID;
                object count = DAL.TransDB.Instance.SelectScaler(query);
                if ((count != null) && (Convert.ToInt32(count) > 0))
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(240);
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return true;
        }

        /// <summary>
        /// Runs the same count query for any id but leaves no object state behind. Like the
        /// instance version, it returns true when the query throws.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string query = "SELECT COUNT(IncID) FROM InsuranceDetails WHERE IncID = " + _id;
                object count = DAL.TransDB.Instance.SelectScaler(query);
                if ((count != null) && (Convert.ToInt32(count) > 0))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return true;
        }

        //.............................
        public static int GetNewInsuranceDetailsID()
        {
            int id = 0;
            try
            {
                // ISNULL turns the MAX of an empty table into 0, so the first id is 1; a table
                // whose highest IncID is 41 yields 42. The id is only computed, not reserved. The
                // method returns -1 on error.
                string query = "SELECT ISNULL(MAX(IncID),0)  FROM InsuranceDetails";
                id = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(query));
                id += 1;
                return id;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }

        //.............................
        public static InsuranceDetails MatchInsuranceDetails(System.Data.DataRow dr)
        {
            // Fields are written directly, bypassing the setters, so loaded rows are never
            // validated and is_valid stays true. If a conversion throws, the partly filled object
            // is still returned.
            InsuranceDetails _inDet = new InsuranceDetails();
            try
            {
                _inDet.incID = Convert.ToInt32(dr["IncID"]);
                _inDet.cID = Convert.ToInt32(dr["CID"]);
                _inDet.vID = Convert.ToInt32(dr["VID"]);
                _inDet.iNumber = dr["INumber"].ToString();
                // The column value is turned into text and parsed, so it must read as "True" or
                // "False" in either case.
                _inDet.approved = Convert.ToBoolean(dr["Approved"].ToString());
                _inDet.claimNum = dr["ClaimNum"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return _inDet;
        }

        //.............................
        public static System.Data.DataTable GetAllInsuranceDetailsAsDataTable()
        {
            // Returns null if the query throws, so callers must check before using the table.
            System.Data.DataTable dt = null;
            try
            {
                string query = " SELECT * FROM  InsuranceDetails  ORDER BY IncID ASC ";
                dt = DAL.TransDB.Instance.SelectDataTable(query);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return dt;
        }
        
        //.............................
        public static InsuranceDetails GetInsuranceDetailsById(int _id)
        {
            InsuranceDetails _inDet = null;
            try
            {
                string query = "SELECT * FROM InsuranceDetails WHERE IncID = " + _id;
                System.Data.DataTable dt = DAL.TransDB.Instance.SelectDataTable(query);
                // Only the first row is used; the result is null when no row matches or the query
                // fails.
                if (dt.Rows.Count > 0)
                {
                    _inDet = MatchInsuranceDetails(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return _inDet;
        }

        //.............................
        public static InsuranceDetails GetInsuranceDetailsByVisitId(int _id)
        {
            InsuranceDetails _inDet = null;
            try
            {
                // Looks up by visit id. If several rows share a VID, only the first returned row
                // is used, and this query sets no order.
                string query = "SELECT * FROM InsuranceDetails WHERE VID = " + _id;
                System.Data.DataTable dt = DAL.TransDB.Instance.SelectDataTable(query);
                if (dt.Rows.Count > 0)
                {
                    _inDet = MatchInsuranceDetails(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return _inDet;
        }
        
        //.............................
        public static bool AddInsuranceDetails(InsuranceDetails _inDe)
        {
            bool isSave = false;
            try
            {
                // The INSERT has no column list, so the values must follow the table's column
                // order: IncID, CID, VID, INumber, Approved, ClaimNum. The bool is written as
                // 'True' or 'False'. Is_valid is not consulted, so callers must check it first.
                string query = "INSERT INTO InsuranceDetails VALUES (" + _inDe.incID + "," + _inDe.cID + "," + _inDe.vID
                              + ",'" + SqlText(_inDe.iNumber) + "','" + _inDe.approved 
                              + "','" + SqlText(_inDe.claimNum) + "')";
               
                // The result of ExecuteTrans is returned directly; isSave only supplies false when
                // building or running the query throws.
                return DAL.TransDB.Instance.ExecuteTrans(query); ;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return isSave; ;
        }

        //.............................
        public static string AddInsuranceDetails_query(InsuranceDetails _inDe)
        {
            // Returns " " if building fails. The trailing semicolon lets several returned
            // statements be joined into one batch.
            string query = " ";
            try
            {
                query = " INSERT INTO InsuranceDetails VALUES (" + _inDe.incID + "," + _inDe.cID + "," + _inDe.vID
                              + ",'" + SqlText(_inDe.iNumber) + "','" + _inDe.approved + "','" + SqlText(_inDe.claimNum) + "'); ";
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return query;
        }

        //.............................
        public static bool UpdateInsuranceDetails(InsuranceDetails _inDe, int _id)
        {
            bool isUpdated = false;
            try
            {
                // The target row is chosen by _id, not by _inDe.incID, and IncID itself is never
                // rewritten.
                string query="UPDATE InsuranceDetails SET "                             
                             + " CID =" + _inDe.cID
                             + ", VID =" + _inDe.vID
                             + ", INumber ='" + SqlText(_inDe.iNumber) + "', Approved ='" + _inDe.approved + "', ClaimNum ='" + SqlText(_inDe.claimNum) + "'" 
                             + " WHERE IncID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(query); ;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return isUpdated;
        }

        //.............................
        public static string UpdateInsuranceDetails_query(InsuranceDetails _inDe)
        {
            string query = " ";
            try
            {
                // Unlike UpdateInsuranceDetails, this version takes the row key from the object's
                // own incID.
                query = "UPDATE InsuranceDetails SET "
                            + " CID =" + _inDe.cID
                            + ", VID =" + _inDe.vID
                            + ", INumber ='" + SqlText(_inDe.iNumber) + "', Approved ='" + _inDe.approved + "', ClaimNum ='" + SqlText(_inDe.claimNum) + "'" 
                            + " WHERE IncID = " + _inDe.incID + " ; ";
                return query;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return query;
        }

        //.............................
        public static bool DeleteInsuranceDetails(int _id)
        {
            bool isDelete = false;
            try
            {
                // Removes the row whose key is IncID = _id; the result of ExecuteTrans is returned
                // and false is used only on exception.
                string query = "DELETE FROM InsuranceDetails WHERE IncID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(query); ;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return isDelete; ;
        }

        //.............................
        public static bool CheckInsuranceDetailsInDBTables(int _id)
        {
            // Returns false for any id without querying the database.
            bool is_DB = false;
            return is_DB;
        }
    }
}
