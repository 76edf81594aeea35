/*
 * Stores and queries Appointment rows, each tied to a patient by pID and to a date and time, using
 * SQL text run through TransDB.Instance. Instances follow the same sticky validation as the other
 * data classes: setters stop writing once a check fails, and Is_Valid and Validation_Text report
 * the first failure. The static filter methods assemble their WHERE clauses from a four-entry
 * string array and left-join Patient so patient columns come back with each appointment. Slot
 * checks compare the date together with the hour and minute of the time. Errors are caught, shown
 * with MyTools.ShowError, and turned into fallback values.
 */
using System;
using BL;
using DAL;
using System.Data;

namespace ClinicApp.DBC
{
    /// <summary>
    /// One appointment row. Its fields are written by the setters or directly by MatchAppointment,
    /// and read by the Add and Update statements.
    /// </summary>
    public class Appointment
    {
        /// <summary>
        /// The field order matches the table's column order, which AddAppointment depends on
        /// because its INSERT has no column list.
        /// </summary>
        private int aID;
        private int pID;
        private string pName;
        private DateTime aDate;
        /// <summary>
        /// aDate and aTime are stored separately. The slot checks read only the hour and minute of
        /// aTime.
        /// </summary>
        private DateTime aTime;
        /// <summary>
        /// aPeriod and aState are integers written without quotes, while vState is a string written
        /// as quoted text.
        /// </summary>
        private int aPeriod;
        private int aState;
        private string vState;
        private string info;
        private string tag;
          
        /// <summary>
        /// is_valid starts true and is never reset. validation_text keeps the label for the first
        /// failed check.
        /// </summary>
        bool is_valid;
        string validation_text;
         
        public Appointment()
        {
            is_valid = true;
        }

        public int AID
        {
            get
            {
                return aID;
            }
            set
            {
                // After any failed check this setter drops the incoming value, like every other
                // setter in the class.
                if (this.is_valid)
                {
                    aID = value;
                    if (aID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(87);
                        is_valid = false;
                    }
                }
            }
        }

        public int PID
        {
            get
            {
                return pID;
            }
            set
            {
                if (this.is_valid)
                {
                    pID = value;
                    // PID never marks the object invalid, and its own fallback value is -1 rather
                    // than an error.
                    if (pID.ToString().Trim() == string.Empty)
                    {
                        pID = -1;
                    }
                }
            }
        }

        public string PName
        {
            get
            {
                return pName;
            }
            set
            {
                if (this.is_valid)
                {
                    pName = value;
                    // A null name throws in ToString here before the empty check runs, and the
                    // setter does not catch it.
                    if (pName.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(88);
                        is_valid = false;
                    }
                }
            }
        }

        public DateTime ADate
        {
            get
            {
                return aDate;
            }
            set
            {
                if (this.is_valid)
                {
                    aDate = value;
                    if (aDate.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(89);
                        is_valid = false;
                    }
                }
            }
        }

        public DateTime ATime
        {
            get
            {
                return aTime;
            }
            set
            {
                if (this.is_valid)
                {
                    aTime = value;
                    if (aTime.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(90);
                        is_valid = false;
                    }
                }
            }
        }

        public int AState
        {
            get
            {
                return aState;
            }
            set
            {
                if (this.is_valid)
                {
                    aState = value;
                    if (aState.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(91);
                        is_valid = false;
                    }
                }
            }
        }

        public string VState
        {
            get
            {
                return vState;
            }
            set
            {
                if (this.is_valid)
                {
                    vState = value;
                    if (vState.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(92);
                        is_valid = false;
                    }
                }
            }
        }

        public string Info
        {
            get
            {
                return info;
            }
            set
            {
                if (this.is_valid)
                {
                    info = value;

                    // A null value is stored as an empty string, so later SQL concatenation always
                    // receives a string.
                    if (info == null)
                    {
                        info = "";
                    }
                }
            }
        }

        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                if (this.is_valid)
                {
                    tag = value;

                    // Tag is normalised to an empty string in the same way as Info.
                    if (tag == null)
                    {
                        tag = "";
                    }
                }
            }
        }

        public int APeriod
        {
            get
            {
                return aPeriod;
            }
            set
            {
                if (this.is_valid)
                {
                    aPeriod = value;
                    // APeriod never invalidates the object. Its fallback value is 0.
                    if (aPeriod.ToString().Trim() == string.Empty)
                    {
                       aPeriod = 0;  
                    }
                }
            }
        }

        public bool Is_Valid
        {
            get
            {
                return is_valid;
            }
        }

        public string Validation_Text
        {
            get
            {
                return validation_text;
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside quoted SQL literals. For example, it's becomes
        /// it''s, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.Replace("'", "''");
        }
         
        public bool Is_Exist()
        {
            try
            {
                // This checks whether the current aID is taken and, if so, marks this instance
                // invalid with a label message.
                string command = "SELECT COUNT(aID) FROM Appointment WHERE aID = " + aID;
                object difCount = TransDB.Instance.SelectScaler(command);
                if (difCount != null && Convert.ToInt32(difCount) > 0)
                {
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
                // A failed query falls through to return true, so the ID is treated as taken.
                MyTools.ShowError(ex);
            }
            return true;
        }

        /// <summary>
        /// The static overload leaves validation state untouched. It answers true on a match and
        /// also when the query fails.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string command = "SELECT COUNT(aID) FROM Appointment WHERE aID = " + _id;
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

        public static int GetNewAppointmenttID()
        {
            int x = 0;

            try
            {
                // ISNULL turns an empty table into 0, so the first ID is 1. If the highest stored
                // aID is 41, the next is 42.
                string query = "SELECT ISNULL(MAX(aID),0)  FROM Appointment";
                x = Convert.ToInt32(TransDB.Instance.SelectScaler(query));
                x = x + 1;
                return x;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // -1 signals a failed query, and callers must check for it before inserting.
            return -1;
        }
                          
        public static Appointment MatchAppointment(DataRow dr)
        {
            // Direct field writes skip the setters, so the object is valid however the row looks.
            // On a conversion error the partly filled object is returned.
            Appointment app = new Appointment();
            try
            {
                app.aID = Convert.ToInt32(dr["aID"]);
                app.pID = Convert.ToInt32(dr["pID"]);
                app.pName = dr["pName"].ToString();
                // Both columns are converted with Convert.ToDateTime, so a DBNull in either throws
                // and ends the copying.
                app.aDate = Convert.ToDateTime(dr["aDate"]);
                app.aTime = Convert.ToDateTime(dr["aTime"]);
                app.aPeriod = Convert.ToInt32(dr["aPeriod"]);
                app.aState = Convert.ToInt32(dr["aState"]);
                app.vState = dr["vState"].ToString();
                app.info = dr["info"].ToString();
                app.tag = dr["tag"].ToString();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return app;
        }                  

        public static Appointment GetAppointmentById(int _id)
        {
            // It returns null when no row has the ID or when the query fails.
            Appointment appMatch = null;
            try
            {
                string query = "SELECT * FROM Appointment WHERE aID = " + _id;
                DataTable appTable = TransDB.Instance.SelectDataTable(query);
                if (appTable.Rows.Count > 0)
                {
                    appMatch = MatchAppointment(appTable.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return appMatch;
        }

        public static DataTable GetAllAppointmentAsDataTable()
        {
            DataTable doctorTable = null;
            try
            {
                // Rows come back ordered by time of day only, not by date.
                string query = "SELECT  * FROM Appointment ORDER BY aTime";
                doctorTable = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return doctorTable;
        }

        /// <summary>
        /// Param layout: [0] a string whose every character is an aState value, [1] the same for
        /// vState, [2] an aPeriod value, [3] a substring of the patient name. Param[3] is read
        /// before the length check, so the array needs at least four entries.
        /// </summary>
        public static DataTable GetAllAppointmentByDateAsDataTable(DateTime date, string[] Param,bool byMonth,bool allPatientApp)
        {
            DataTable appTable = null;
            try
            {
                // The LEFT JOIN keeps appointments whose pID has no Patient row, and those rows
                // have empty patient columns.
                string query = @" SELECT  * FROM Appointment A "
                                  + "  LEFT JOIN Patient P ON P.pID = A.pID "
                                  + " WHERE A.pName LIKE '%" + SqlText(Param[3]) + "%' "; 
                 
                // allPatientApp drops the date filter. byMonth keeps the year and month of date,
                // and otherwise the exact day must match too.
                if (!allPatientApp)
                {
                    if (byMonth)
                    {
                        query = query + " AND YEAR(A.aDate)='" + date.Year + "'  AND MONTH(A.aDate)='" + date.Month + "' ";
                    }
                    else
                    {
                        query = query + " AND YEAR(A.aDate)='" + date.Year + "'  AND MONTH(A.aDate)='" + date.Month + "'  AND DAY(A.aDate)='" + date.Day + "' ";
                    }
                }
              
                if (Param.Length > 0)
                {
                    if (!string.IsNullOrEmpty(Param[0]) && Param[0].Length > 0)
                    {
                        // Each character becomes one OR term. For example, Param[0] "13" adds AND
                        // ( A.aState=1 OR A.aState=3 ), so each state value must be a single
                        // character.
                        query = query + " AND ( ";
                        for (int x = 0; x < Param[0].Length; x++)
                        {
                            if (x == Param[0].Length - 1)
                            {
                                query = query + "  A.aState=" + Param[0][x].ToString() + "";
                            }
                            else
                            {
                                query = query + "  A.aState=" + Param[0][x].ToString() + " OR ";
                            }
                        }
                        query = query + " ) ";
                    }

                    if (!string.IsNullOrEmpty(Param[1]) && Param[1].Length > 0)
                    {
                        // vState values are compared unquoted, one character per term, in the same
                        // way as aState.
                        query = query + " AND ( ";
                        for (int x = 0; x < Param[1].Length; x++)
                        {
                            if (x == Param[1].Length - 1)
                            {
                                query = query + "  A.vState=" + Param[1][x].ToString() + "";
                            }
                            else
                            {
                                query = query + "  A.vState=" + Param[1][x].ToString() + " OR ";
                            }
                        }
                        query = query + " ) ";
                    }

                    if (!string.IsNullOrEmpty(Param[2]))
                    {
                       // The period is compared as quoted text against the aPeriod column.
                       query = query + " AND A.aPeriod='"+SqlText(Param[2])+"' ";
                    }                        
                }
                // Results are sorted by date first and then by time.
                query = query + "  ORDER BY A.aDate,A.aTime ";
                appTable = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return appTable;
        }

        /// <summary>
        /// This builds the same filter as GetAllAppointmentByDateAsDataTable with allPatientApp
        /// set, so no date restriction applies. Param needs at least four entries.
        /// </summary>
        public static DataTable GetAllPatientAppointmentByDateAsDataTable(string[] Param)
        {
            DataTable appTable = null;
            try
            {
                string query = @" SELECT  * FROM Appointment  A "
                                  + "  LEFT JOIN Patient P ON P.pID = A.pID "
                                  + " WHERE A.pName LIKE '%" + SqlText(Param[3]) + "%' ";

                if (Param.Length > 0)
                {
                    if (!string.IsNullOrEmpty(Param[0]) && Param[0].Length > 0)
                    {
                        query = query + " AND ( ";
                        for (int x = 0; x < Param[0].Length; x++)
                        {
                            if (x == Param[0].Length - 1)
                            {
                                query = query + "  A.aState=" + Param[0][x].ToString() + "";
                            }
                            else
                            {
                                query = query + "  A.aState=" + Param[0][x].ToString() + " OR ";
                            }
                        }
                        query = query + " ) ";
                    }

                    if (!string.IsNullOrEmpty(Param[1]) && Param[1].Length > 0)
                    {
                        query = query + " AND ( ";
                        for (int x = 0; x < Param[1].Length; x++)
                        {
                            if (x == Param[1].Length - 1)
                            {
                                query = query + "  A.vState=" + Param[1][x].ToString() + "";
                            }
                            else
                            {
                                query = query + "  A.vState=" + Param[1][x].ToString() + " OR ";
                            }
                        }
                        query = query + " ) ";
                    }

                    if (!string.IsNullOrEmpty(Param[2]))
                    {
                       query = query + " AND A.aPeriod='"+SqlText(Param[2])+"' ";
                    }                        
                }
                query = query + "  ORDER BY A.aDate,A.aTime ";
                appTable = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return appTable;
        }
        
        public static bool AddAppointment(Appointment _app)
        {
            bool result = false;
            try
            {
                // Values follow the table's column order, from aID through tag. The dates pass
                // through MyTools.GetDateTime and are quoted, while the integers are written bare.
                string query = "INSERT INTO Appointment VALUES ("
                                            + _app.aID + ","
                                            + _app.PID + ",'"
                                            + SqlText(_app.pName) + "','"
                                            + MyTools.GetDateTime(_app.aDate.ToString()) + "','"
                                            + MyTools.GetDateTime(_app.aTime.ToString()) + "',"
                                            + _app.aPeriod + ","
                                            + _app.aState + ",'"
                                            + SqlText(_app.vState) + "','"
                                            + SqlText(_app.info) + "','"
                                            + SqlText(_app.tag) + "')";
                // This returns what ExecuteTrans reports, or false if an exception was caught.
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        public static bool UpdateAppointment(Appointment _app, int _id)
        {
            bool result = false;
            try
            {
                // aID is not in the SET list, so _id both finds the row and keeps its ID
                // unchanged.
                string query = "UPDATE Appointment SET "
                                                + " pID = " + _app.PID
                                                + ", pName = '" + SqlText(_app.pName) + "', aDate = '" + MyTools.GetDateTime(_app.aDate.ToString()) + "'"
                                                + ", aTime = '" + MyTools.GetDateTime(_app.aTime.ToString()) + "', aPeriod=" + _app.aPeriod + ""
                                                + ", aState = " + _app.aState + ", vState = '" + SqlText(_app.vState) + "'"
                                                + ", info = '" + SqlText(_app.info) + "', tag = '" + SqlText(_app.tag) + "' "
                                                + " WHERE aID = " + _id;
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        public static bool UpdatePatientIDByAppointmentID(int _aID,int _patID)
        {
            bool result = false;
            try
            {
                // Only pID changes, which re-links an appointment to another patient and leaves
                // every other column as it was.
                string query = " UPDATE Appointment SET "
                                                + " pID = " + _patID +"  "
                                                + " WHERE aID = " + _aID;
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        public static bool DeleteAppointment(int _id)
        {
            bool result = false;
            try
            {
                string query = "DELETE FROM Appointment WHERE aID = " + _id;
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        public static bool DeleteAppointmentByPatientID(int _pId)
        {
            bool result = false;
            try
            {
                // This removes every appointment whose pID matches, not just one.
                string query = "DELETE FROM Appointment WHERE pID = " + _pId;
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }
          
        public static bool CheckAppointmentDateTimeExist(Appointment _app)
        {
            bool ex = false;
            try
            {
                // The slot match needs the same aDate and the same hour and minute of aTime, so
                // seconds are ignored. For example, 10:30:45 matches a stored 10:30:00.
                string query = " SELECT * FROM Appointment "
                                                 + " WHERE aDate = '" + MyTools.GetDateTime(_app.aDate.ToString()) + "' "
                                                 + " AND DATEPART(HOUR, aTime) = " + _app.aTime.Hour + " "
                                                 + " AND DATEPART(MINUTE, aTime) = " + _app.aTime.Minute + "";
                DataTable appTable = TransDB.Instance.SelectDataTable(query);
                if (appTable.Rows.Count > 0)
                {
                    // Any row means the slot is taken. The method returns false when the slot is
                    // free and also when the query fails.
                    ex = true;
                }
                return ex;
            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
            }
            return ex;
        }

        public static bool CheckAppointmentStatExist(Appointment _app)
        {
            bool ex = false;
            try
            {
                // This narrows the slot check to rows with the same aState that belong to a
                // different patient, so the caller's own appointments in that slot are not
                // counted.
                string query = " SELECT * FROM Appointment "
                                                 + " WHERE aDate = '" + MyTools.GetDateTime(_app.aDate.ToString()) + "' "
                                                 + " AND DATEPART(HOUR, aTime) = " + _app.aTime.Hour + " "
                                                 + " AND DATEPART(MINUTE, aTime) = " + _app.aTime.Minute
                                                 + " AND aState = " + _app.AState+" AND pID != " + _app.PID+"";
                DataTable appTable = TransDB.Instance.SelectDataTable(query);
                if (appTable.Rows.Count > 0)
                {
                    ex = true;
                }
                return ex;
            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
            }
            return ex;
        }

        public static int GetAppointmentCount()
        {
            try
            {
                string query = "SELECT COUNT(aID) FROM Appointment ";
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
