/*
 * Maps rows of the Surgery table to Surgery objects and back. SQL text is built by string
 * concatenation and run through DAL.TransDB.Instance. Property setters write a text label to
 * validation_text and clear is_valid when a check fails, and setter checks run only while is_valid
 * is still true. Reads use SelectDataTable or SelectScaler and turn rows into objects through
 * MatchSurgery. Writes either run at once (AddSurgery, UpdateSurgery, DeleteSurgery) or return the
 * statement text (the _query methods) so a caller can batch it. Each method that touches the
 * database catches exceptions, shows them with MyTools.ShowError and returns a fallback value
 * instead of rethrowing.
 */
using System;
using System.Data;
using BL;

namespace ClinicApp.DBC
{
    public class Surgery
    {
        #region fields
        /// <summary>
        /// sID is the key that the existence checks, single-row lookups, updates and deletes match
        /// on, and the list queries sort by it in descending order. GetNewSurgeryID supplies new
        /// values.
        /// </summary>
        private int sID;
        private int pID;
        private int vID;
        /// <summary>
        /// The list queries join hosID to Hospital.hID with a LEFT JOIN, so a surgery whose hosID
        /// matches no hospital is still listed, with a null hName.
        /// </summary>
        private int hosID;
        private bool inClinic;
        /// <summary>
        /// sDate and sTime are stored as separate DateTime values, and each passes through
        /// MyTools.GetDateTime on its own when written.
        /// </summary>
        private DateTime sDate;
        private DateTime sTime;
        private string anesDoc;
        private string coDoc;
        private string note;

        /// <summary>
        /// is_valid starts true in both constructors and is only ever set to false, by a failing
        /// setter check or by Is_Exist finding the id. Nothing in this class sets it back to true.
        /// </summary>
        private bool is_valid;
        private string validation_text;
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default. MatchSurgery starts from this constructor and fills
        /// the fields directly.
        /// </summary>
        public Surgery() { is_valid = true; }

        /// <summary>
        /// Assigns the fields directly rather than through the properties, so none of the setter
        /// checks run. anesDoc, coDoc and note stay null until they are set.
        /// </summary>
        public Surgery(int s, int p, int v, int hos, bool inclinic, DateTime date, DateTime time)
        {
            this.sID = s;
            this.pID = p;
            this.vID = v;
            this.hosID = hos;
            this.inClinic = inclinic;
            this.sDate = date;
            this.sTime = time;
            this.is_valid = true;
        }

        #endregion

        #region Properties

        public int SID
        {
            get { return sID; }
            set
            {
                // SID stores the value only while the object is valid, so after an earlier check
                // has failed, SID assignments are dropped. PID and the setters below store the
                // value first and check afterwards.
                if (this.is_valid)
                {
                    sID = value;
                    if (sID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(149);
                        is_valid = false;
                    }
                }
            }
        }
        public int PID
        {
            get { return pID; }
            set
            {
                pID = value;
                if (this.is_valid)
                {
                    if (pID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(11);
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
                vID = value;
                if (this.is_valid)
                {
                    if (vID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }
        public int HosID
        {
            get { return hosID; }
            set
            {
                hosID = value;
                if (this.is_valid)
                {
                    // Unlike the other id setters, this branch puts -1 in place of the value
                    // instead of recording a validation message.
                    if (hosID.ToString().Trim() == string.Empty)
                    {
                        hosID = -1;
                    }
                }
            }
        }
        public bool InClinic
        {
            get { return inClinic; }
            set
            {
                inClinic = value;
            }
        }
        public DateTime SDate
        {
            get { return sDate; }
            set
            {
                sDate = value;
                if (this.is_valid)
                {
                    if (string.IsNullOrEmpty(sDate.ToString()))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(150);
                        is_valid = false;
                    }
                }
            }
        }
        public DateTime STime
        {
            get { return sTime; }
            set
            {
                sTime = value;
            }
        }
        public string AnesDoc
        {
            get { return anesDoc; }
            set
            {
                // AnesDoc, CoDoc and Note turn null into an empty string only while the object is
                // valid. On an object that is already invalid, a null is stored as it is.
                anesDoc = value;
                if (this.is_valid)
                {
                    if (anesDoc == null)
                        anesDoc = "";
                }
            }
        }
        public string CoDoc
        {
            get { return coDoc; }
            set
            {
                coDoc = value;
                if (this.is_valid)
                {
                    if (coDoc == null)
                        coDoc = "";
                }
            }
        }
        public string Note
        {
            get { return note; }
            set
            {
                note = value;
                if (this.is_valid)
                {
                    if (note == null)
                        note = "";
                }
            }
        }
        public bool Is_valid
        {
            get { return this.is_valid; }
        }
        /// <summary>
        /// Setter checks write this only while the object is valid, but Is_Exist overwrites it
        /// whenever it finds the id. The text therefore comes from the latest failing check, and it
        /// stays null if none failed.
        /// </summary>
        public string Validation_text
        {
            get { return this.validation_text; }
        }

        #endregion

        #region Check
        /// <summary>
        /// Counts Surgery rows with this object's sID. A match stores text label 151, clears
        /// is_valid and returns true. If the query throws, the error is shown and true is also
        /// returned, so an error reads the same as an existing id.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string qry = "SELECT COUNT(sID) FROM Surgery WHERE sID = " + sID;
                object objCount = DAL.TransDB.Instance.SelectScaler(qry);
                if (objCount != null && (Convert.ToInt32(objCount) > 0))
                {
                    validation_text = new TextLabelTools().GetTextLabel(151);
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return true;
        }
        /// <summary>
        /// Same count as the instance version, but it neither reads nor changes any object state.
        /// As there, a failed query returns true.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string qry = "SELECT COUNT(sID) FROM Surgery WHERE sID = " + _id;
                object objCount = DAL.TransDB.Instance.SelectScaler(qry);
                if (objCount != null && (Convert.ToInt32(objCount) > 0))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return true;
        }
        #endregion

        #region GetSurgery
        /// <summary>
        /// The next id is the largest sID plus one. ISNULL turns the NULL from an empty table into
        /// 0, so the first id is 1. With sIDs 3, 7 and 12 present, the result is 13. Returns -1 if
        /// the query or the conversion throws.
        /// </summary>
        public static int GetNewSurgeryID()
        {
            int id = 0;
            try
            {
                string qry = "SELECT ISNULL(MAX(sID),0)  FROM Surgery";

                id = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(qry));
                id = id + 1;
                return id;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;

        }
        /// <summary>
        /// Copies the row's columns straight into the fields and bypasses the setter checks, so the
        /// result keeps is_valid true. If a column is missing or will not convert, the error is
        /// shown and the object is still returned. Fields before the failing column are filled and
        /// the rest keep their defaults.
        /// </summary>
        public static Surgery MatchSurgery(DataRow dr)
        {
            Surgery _sur = new Surgery();
            try
            {
                _sur.sID = Convert.ToInt32(dr["sID"]);
                _sur.pID = Convert.ToInt32(dr["pID"]);
                _sur.vID = Convert.ToInt32(dr["vID"]);
                _sur.hosID = Convert.ToInt32(dr["hosID"]);
                _sur.inClinic = Convert.ToBoolean(dr["inClinic"]);
                _sur.sDate = Convert.ToDateTime(dr["sDate"]);
                _sur.sTime = Convert.ToDateTime(dr["sTime"]);
                _sur.anesDoc = dr["anesDoc"].ToString();
                _sur.coDoc = dr["coDoc"].ToString();
                _sur.note = dr["note"].ToString();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _sur;
        }
        /// <summary>
        /// The LEFT JOINs keep every surgery even when no hospital or patient matches, leaving
        /// hName or fullName null. Rows come newest sID first. If an exception occurs, the caller
        /// gets the empty DataTable created at the start.
        /// </summary>
        public static DataTable GetAllSurgeryAsDataTable()
        {
            DataTable dt = new DataTable();
            try
            {
                string qry = " SELECT  *,H.hName,P.fullName  FROM Surgery  S " +
                                 " LEFT JOIN Hospital H ON H.hID = S.hosID " +
                                       " LEFT JOIN Patient P ON P.pID = S.pID " +
                                  " ORDER BY sID DESC ";

                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }

        public static DataTable GetAllSurgeryAsDataTableByPatientNameYearAnddMonth(string patName, string year, string month)
        {
            DataTable dt = new DataTable();
            try
            {
                // patName is wrapped in % wildcards, so an empty name matches any surgery whose
                // patient has a non-null fullName. Surgeries with no matching patient drop out,
                // because LIKE on their NULL fullName is not true.
                string qry = " SELECT  *,H.hName,P.fullName  FROM Surgery  S " +
                                 " LEFT JOIN Hospital H ON H.hID = S.hosID " +
                                       " LEFT JOIN Patient P ON P.pID = S.pID " +
                                       " WHERE P.fullName LIKE '%" + SqlText(patName) + "%' ";

                int yearNo;
                int monthNo;
                // The year and month filters are added only when the text parses as an integer. A
                // month of "3" adds MONTH(S.sDate)=3, while an empty or non-numeric value such as
                // "abc" leaves that filter out.
                if (!string.IsNullOrEmpty(year) && int.TryParse(year, out yearNo))
                    qry += "   AND YEAR(S.sDate)=" + yearNo + " ";
                if (!string.IsNullOrEmpty(month) && int.TryParse(month, out monthNo))
                    qry += "   AND MONTH(S.sDate)=" + monthNo + " ";

                // ORDER BY is appended last, after the optional filters, because SQL requires it
                // at the end of the statement.
                qry += " ORDER BY sID DESC ";

                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }
        /// <summary>
        /// Unlike the other list queries, this one joins only Hospital, so the result has no
        /// patient name column.
        /// </summary>
        public static DataTable GetAllSurgeryByPatientIDAsDataTable(int _pID)
        {
            DataTable dt = new DataTable();
            try
            {
                string qry = " SELECT  *,H.hName  FROM Surgery  S " +
                                 " LEFT JOIN Hospital H ON H.hID = S.hosID " +
                                  " WHERE pID =" + _pID + " " +

                                  " ORDER BY sID DESC ";

                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }
        /// <summary>
        /// Returns the first matching row through MatchSurgery. Returns null when no row has the id
        /// or when the query throws.
        /// </summary>
        public static Surgery GetSurgeryById(int _id)
        {
            Surgery _sur = null;
            try
            {
                string qry = @"SELECT * FROM Surgery WHERE sID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(qry);
                if (dt.Rows.Count > 0)
                {
                    _sur = MatchSurgery(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _sur;
        }
        /// <summary>
        /// Looks up by vID. If several surgeries share a visit, only the first row returned is
        /// used, and since the query has no ORDER BY, the database decides which row that is.
        /// </summary>
        public static Surgery GetSurgeryByVisitId(int _id)
        {
            Surgery _sur = null;
            try
            {
                string qry = @"SELECT * FROM Surgery WHERE vID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(qry);
                if (dt.Rows.Count > 0)
                {
                    _sur = MatchSurgery(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _sur;
        }
        #endregion     

        #region InsertUpdateDelete  
        /// <summary>
        /// The INSERT has no column list, so the values, given as sID, pID, vID, hosID, inClinic,
        /// sDate, sTime, anesDoc, coDoc, note, must match the table's column order. inClinic is
        /// concatenated as 'True' or 'False'. Returns ExecuteTrans's result, or false if building
        /// or running the statement throws.
        /// </summary>
        public static bool AddSurgery(Surgery _sur)
        {
            bool ret = false;
            try
            {
                string qry = "INSERT INTO Surgery VALUES (" + _sur.sID + "," +
                            _sur.pID + "," + _sur.vID + "," + _sur.hosID + ",'" +
                            _sur.inClinic + "','" + MyTools.GetDateTime(_sur.sDate.ToString()) + "','" + MyTools.GetDateTime(_sur.sTime.ToString()) + "','" +
                            SqlText(_sur.anesDoc) + "','" + SqlText(_sur.coDoc) + "','" + SqlText(_sur.note) + "' )";

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        /// <summary>
        /// Builds the same INSERT as AddSurgery but returns the text, ending in a semicolon so
        /// several statements can be joined into one batch. Returns an empty string if building
        /// fails.
        /// </summary>
        public static string AddSurgery_query(Surgery _sur)
        {
            string qry = "";
            try
            {
                qry = "INSERT INTO Surgery VALUES (" + _sur.sID + "," +
                            _sur.pID + "," + _sur.vID + "," + _sur.hosID + ",'" +
                            _sur.inClinic + "','" + MyTools.GetDateTime(_sur.sDate.ToString()) + "','" + MyTools.GetDateTime(_sur.sTime.ToString()) + "','" +
                            SqlText(_sur.anesDoc) + "','" + SqlText(_sur.coDoc) + "','" + SqlText(_sur.note) + "' ) ; ";
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return qry;
        }

        /// <summary>
        /// Finds the row by the _id argument, not _sur.sID, and never changes sID itself. Every
        /// other column is overwritten from _sur.
        /// </summary>
        public static bool UpdateSurgery(Surgery _sur, int _id)
        {
            bool ret = false;
            try
            {
                string qry = "UPDATE Surgery SET  pID = " + _sur.pID + "," +
                                    " vID = " + _sur.vID + ", hosID =" + _sur.hosID + "," +
                                      " inClinic ='" + _sur.inClinic + "', sDate ='" + MyTools.GetDateTime(_sur.sDate.ToString()) + "'," +
                                      " sTime ='" + MyTools.GetDateTime(_sur.sTime.ToString()) + "'," +
                                       " anesDoc ='" + SqlText(_sur.anesDoc) + "', coDoc ='" + SqlText(_sur.coDoc) + "', note ='" + SqlText(_sur.note) + "'  WHERE sID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        /// <summary>
        /// Takes the WHERE id from _sur.sID rather than a separate argument. Like AddSurgery_query,
        /// the statement ends in a semicolon for batching.
        /// </summary>
        public static string UpdateSurgery_query(Surgery _sur)
        {
            string qry = "";
            try
            {
                qry = "UPDATE Surgery SET  pID = " + _sur.pID + "," +
                                    " vID = " + _sur.vID + ", hosID =" + _sur.hosID + "," +
                                      " inClinic ='" + _sur.inClinic + "', sDate ='" + MyTools.GetDateTime(_sur.sDate.ToString()) + "'," +
                                      " sTime ='" + MyTools.GetDateTime(_sur.sTime.ToString()) + "'," +
                                       " anesDoc ='" + SqlText(_sur.anesDoc) + "', coDoc ='" + SqlText(_sur.coDoc) + "', note ='" + SqlText(_sur.note) + "'  WHERE sID = " + _sur.sID + " ; ";
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return qry;

        }
        public static bool DeleteSurgery(int _id)
        {
            bool ret = false;
            try
            {
                string qry = @"DELETE FROM Surgery WHERE sID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal: it's becomes
        /// it''s. A null comes back as null, and string concatenation then writes it as nothing, so
        /// the column gets ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
