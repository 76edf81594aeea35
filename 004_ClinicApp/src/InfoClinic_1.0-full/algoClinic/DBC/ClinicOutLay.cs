/*
 * Holds one clinic outlay record, and its static methods read and write that record in the
 * ClinicOutLay table through the shared DAL.TransDB instance. Property setters validate as they
 * assign, but validation stops at the first failure: once is_valid is false, the guarded setters
 * ignore new values, and validation_text keeps the label of that first failure. Every database
 * method builds its SQL as a string, catches any exception, shows it through BL.MyTools.ShowError,
 * and returns a fallback value instead of throwing.
 */
using System;
using System.Data;
using System.Globalization;

namespace ClinicApp.DBC
{
    public class ClinicOutLay
    {
        private int outID;
        private int typeID;
        private DateTime outDate;
        private float value;
        private string info;
        /// <summary>
        /// Starts true in the constructor and becomes false on the first failed check; nothing in
        /// this class sets it back to true.
        /// </summary>
        private Boolean is_valid;
        /// <summary>
        /// Holds the text label from the first check that failed, or null while the record is still
        /// valid.
        /// </summary>
        private string validation_text;

        public int OutID
        {
            get { return outID; }
            set
            {
                // Because is_valid stays false after a failure, a later valid ID is dropped here
                // rather than stored.
                if (is_valid)
                {
                    outID = value;
                    // Only the negative test can fail for an int, so -1 from GetNewClinicOutLayID
                    // is rejected here.
                    if (outID.ToString().Trim() == String.Empty || outID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(378);
                        is_valid = false;
                    }
                }
            }
        }

        public int TypeID
        {
            get { return typeID; }
            set
            {
                if (is_valid)
                {
                    typeID = value;
                    if (typeID.ToString().Trim() == String.Empty || typeID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(379);
                        is_valid = false;
                    }
                }
            }
        }

        public DateTime OutDate
        {
            get { return outDate; }
            // The date is not guarded by is_valid or checked, so it is stored even after a
            // failure.
            set { outDate = value; }
        }

        public float Value
        {
            get { return value; }
            set
            {
                if (is_valid)
                {
                    this.value = value;
                    // Zero is rejected along with negatives, so an outlay must have a positive
                    // amount.
                    if (value.ToString().Trim() == String.Empty || value <= 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(380);
                        is_valid = false;
                    }
                }
            }
        }

        public string Info
        {
            get { return info; }
            set
            {
                if (is_valid)
                {
                    // Info has no check of its own, but it is still dropped once is_valid is
                    // false.
                    info = value;
                }
            }
        }

        public Boolean Is_valid
        {
            get { return is_valid; }
        }

        public string Validation_text
        {
            get { return validation_text; }
        }

        public ClinicOutLay()
        {
            // This must be set here: a bool field starts as false, so without this line every
            // guarded setter would ignore its value.
            is_valid = true;
        }




        /// <summary>
        /// Checks the current outID against the table. A match also marks this record invalid, with
        /// label 381, so it can't be added twice.
        /// </summary>
        public Boolean Is_Exist()
        {
            try
            {
                String Q = "SELECT COUNT(outID) FROM ClinicOutLay WHERE outID = " + outID;
                Object R = DAL.TransDB.Instance.SelectScaler(Q);
                if (R != null && Convert.ToInt32(R) > 0)
                {
                    validation_text =new BL.TextLabelTools().GetTextLabel(381);
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // After an error it returns true, the same answer as a match, but it leaves is_valid
            // unchanged.
            return true;

        }

        public static Boolean Is_Exist(int _id)
        {
            try
            {
                String Q = "SELECT COUNT(outID) FROM ClinicOutLay WHERE outID = " + _id;
                Object R = DAL.TransDB.Instance.SelectScaler(Q);
                if (R != null && Convert.ToInt32(R) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // As in the instance version, an error gives true, so a failed lookup reads as an ID
            // that is already taken.
            return true;
        }

        public static int GetNewClinicOutLayID()
        {
            int Id = 0;
            try
            {
                // ISNULL turns an empty table's NULL maximum into 0, so the first ID is 1; if the
                // highest existing ID is 17, this returns 18.
                String Q = "SELECT ISNULL(MAX(outID),0)  FROM ClinicOutLay";
                Id = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(Q));
                Id++;
                return Id;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }

 
        /// <summary>
        /// Writes the backing fields directly, so loaded rows skip the setter checks. Info goes
        /// through its setter, which is allowed because a new object is still valid. If a
        /// conversion throws, the partly filled object is still returned.
        /// </summary>
        public static ClinicOutLay MatchClinicOutLay(DataRow dr)
        {
            ClinicOutLay _out = new ClinicOutLay();

            try
            {

                _out.outID = Convert.ToInt32(dr["outID"]);
                _out.typeID = Convert.ToInt32(dr["typeID"]);
                _out.outDate = Convert.ToDateTime(dr["outDate"]);
                // The parse uses the current culture, while Add and Update write the value with
                // InvariantCulture.
                _out.value = float.Parse(dr["value"].ToString());
                _out.Info = dr["info"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return _out;
        }

        public static DataTable GetAllClinicOutLayAsDataTable()
        {
            DataTable DT = new DataTable();
            try
            {
                String Q = " SELECT  * FROM ClinicOutLay  ORDER BY outID DESC ";
                DT = DAL.TransDB.Instance.SelectDataTable(Q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return DT;
        }

        /// <summary>
        /// Expects at least five entries: [0] type ID, [1] year, [2] month, [3] and [4] a from/to
        /// date range. A short array or a non-numeric entry throws, and the method then returns an
        /// empty table.
        /// </summary>
        public static DataTable GetAllClinicOutLayAsDataTable(string[] _params)
        {
            DataTable DT = new DataTable();
            try
            {
                // LIKE '%%' gives the query a WHERE clause, so each filter can start with AND;
                // rows whose info is NULL don't match it.
                String Q = " SELECT  C.* , O.tName FROM ClinicOutLay  C  LEFT JOIN OutLayTypes O ON O.tID = C.typeID  WHERE C.info LIKE '%%' ";

                if (!string.IsNullOrEmpty(_params[0]))
                {
                    Q += " AND C.typeID = " + Convert.ToInt32(_params[0]) + " ";
                }
                // Year and month apply only when neither range bound is given. For example,
                // {"2","","5","",""} filters type 2 and month 5, while filling in both [3] and [4]
                // makes the query ignore [1] and [2].
                if (!string.IsNullOrEmpty(_params[1]) && string.IsNullOrEmpty(_params[3]) && string.IsNullOrEmpty(_params[4]))
                {
                    Q += " AND YEAR(C.outDate) = " + Convert.ToInt32(_params[1]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[2]) && string.IsNullOrEmpty(_params[3]) && string.IsNullOrEmpty(_params[4]))
                {
                    Q += " AND MONTH(C.outDate) = " + Convert.ToInt32(_params[2]) + " ";
                }
                // The range is used only when both bounds are present; a single bound is ignored.
                if (!string.IsNullOrEmpty(_params[3]) && !string.IsNullOrEmpty(_params[4]))
                {
                    Q +=  " AND ( C.outDate BETWEEN " +
                        BL.MyTools.GetDate(_params[3])
                        + " AND " +
                        BL.MyTools.GetDate(_params[4]) + " ) ";
                }


                
                Q+=" ORDER BY outID DESC ";
                DT = DAL.TransDB.Instance.SelectDataTable(Q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return DT;
        }

        /// <summary>
        /// Uses a shifted layout with no type filter: [0] year, [1] month, [2] and [3] the date
        /// range. Unlike the overload above, year and month are combined with the range rather than
        /// replaced by it.
        /// </summary>
        public static DataTable GetAllClinicOutLayAsDataTable_ForClinic(string[] _params)
        {
            DataTable DT = new DataTable();
            try
            {
                String Q = " SELECT  C.* , O.tName FROM ClinicOutLay  C  LEFT JOIN OutLayTypes O ON O.tID = C.typeID  WHERE C.info LIKE '%%' ";

                if (!string.IsNullOrEmpty(_params[0]))
                {
                    Q += " AND YEAR(outDate) = " + Convert.ToInt32(_params[0]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[1]))
                {
                    Q += " AND MONTH(outDate) = " + Convert.ToInt32(_params[1]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[2]) && !string.IsNullOrEmpty(_params[3]))
                {
                    Q +=  " AND ( outDate BETWEEN " 
                        +BL.MyTools.GetDate(_params[2])
                        +" AND " 
                        + BL.MyTools.GetDate(_params[3]) 
                        + " ) ";
                }



                Q +=" ORDER BY outID DESC ";
                DT = DAL.TransDB.Instance.SelectDataTable(Q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return DT;
        }

        /// <summary>
        /// Returns null both when no row has this ID and when the query fails.
        /// </summary>
        public static ClinicOutLay GetClinicOutLayById(int _id)
        {
            ClinicOutLay _out = null;
            try
            {
                String Q = "SELECT * FROM ClinicOutLay WHERE outID = " + _id;
                DataTable DT = DAL.TransDB.Instance.SelectDataTable(Q);
                if (DT.Rows.Count > 0)
                {
                    _out = MatchClinicOutLay(DT.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return _out;
        }

        public static Boolean AddClinicOutLay(ClinicOutLay _out)
        {
            Boolean ret = false;
            try
            {
                // The VALUES list is positional, so its order (outID, typeID, outDate, value,
                // info) must match the table's column order.
                String QUERY = "INSERT INTO ClinicOutLay VALUES ("
                    + _out.outID + ","
                    + _out.typeID + ",'"
                    + BL.MyTools.GetDateTime(_out.outDate.ToString()) + "',"
                    + _out.value.ToString(CultureInfo.InvariantCulture) + ",'"
                    + (_out.info ?? String.Empty).Replace("'", "''") + "' )";
                // The result is whatever ExecuteTrans reports; ret's false is returned only after
                // an exception.
                return DAL.TransDB.Instance.ExecuteTrans(QUERY);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return ret;
        }

        /// <summary>
        /// _id finds the stored row, and _out.outID is written over it, so this can also change a
        /// record's ID.
        /// </summary>
        public static Boolean UpdateClinicOutLay(ClinicOutLay _out, int _id)
        {
            Boolean ret = false;
            try
            {
                String QUERY =
                    "UPDATE ClinicOutLay" +
                    " SET " +
                    " outID = " + _out.outID +
                    ", typeID = " + _out.typeID +
                    ", outDate ='" + BL.MyTools.GetDateTime(_out.outDate.ToString()) +
                    "', value =" + _out.value.ToString(CultureInfo.InvariantCulture) +
                    ", info ='" + (_out.info ?? String.Empty).Replace("'", "''") +
                    "'"
                    + "  WHERE outID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(QUERY);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return ret;
        }

        public static Boolean DeleteClinicOutLay(int _id)
        {
            Boolean ret = false;
            try
            {

                String QUERY =
                    "DELETE FROM ClinicOutLay" +
                                    " WHERE outID = " + _id;
                // Deleting an ID that is not in the table produces no exception here; the result
                // depends on ExecuteTrans.
                return DAL.TransDB.Instance.ExecuteTrans(QUERY);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return ret;
        }

        /// <summary>
        /// Returns 0 both for an empty table and after an error, so the two cases look the same to
        /// the caller.
        /// </summary>
        public static int GetClinicOutLayCount()
        {
            try
            {
                String Q = "SELECT COUNT(outID) FROM ClinicOutLay ";
                Object R = DAL.TransDB.Instance.SelectScaler(Q);
                if (R != null && Convert.ToInt32(R) > 0)
                {
                    return Convert.ToInt32(R);
                }
                
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return 0;
        }

    }
}
