/*
 * Holds one row of table VisitPriceSlice, and its static methods read and write that table as SQL
 * text run through TransDB.Instance. Instance setters check their values in order. After the first
 * failure, is_valid stays false, every later setter is ignored, and Validation_text keeps that
 * first message. The static methods catch every exception, show it with MyTools.ShowError and
 * return a fallback value (null, false, 0, -1 or true), so callers must check the return value
 * rather than expect an exception.
 */
using System;
using System.Data;
using DAL;
using BL;

namespace ClinicApp.DBC
{
    /// <summary>A visit price slice ("شريحة المعاينة"): the fee of a kind of visit (table VisitPriceSlice).</summary>
    public class VisitPriceSlice
    {
        // private Varibles ...
        private int sID;
        private string name;
        private float amount;
        /// <summary>
        /// Set to true only by the constructor; once false, nothing here sets it back.
        /// </summary>
        private bool is_valid;
        private string validation_text;

        // Accessors
        public int SID { get { return sID; } set { if (is_valid) { sID = value; if (sID < 0) { validation_text = new TextLabelTools().GetTextLabel(389); is_valid = false; } } } }
        /// <summary>
        /// The value is stored before the check, so an empty Name is kept even though it makes the
        /// instance invalid.
        /// </summary>
        public string Name { get { return name; } set { if (is_valid) { name = value; if (string.IsNullOrEmpty(name)) { validation_text = new TextLabelTools().GetTextLabel(390); is_valid = false; } } } }
        /// <summary>
        /// A negative amount is stored as 0 and never makes the instance invalid; for example, -5
        /// becomes 0.
        /// </summary>
        public float Amount { get { return amount; } set { if (is_valid) { amount = value < 0 ? 0 : value; } } }

        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        public VisitPriceSlice()
        {
            is_valid = true;
        }

        /// <summary>
        /// Checks the current SID, and a match also makes the instance invalid, so call it after
        /// setting SID and before adding.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(SID) FROM VisitPriceSlice WHERE SID = " + this.sID;
                object ret_val = TransDB.Instance.SelectScaler(sql);
                // A null result or a count of 0 means the SID is free.
                if (ret_val != null && Convert.ToInt32(ret_val) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(391);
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

        public static int GetNewVisitPriceSliceID()
        {
            try
            {
                // ISNULL turns the MAX of an empty table into 0, so the first ID is 1; with a
                // highest SID of 7 the next is 8.
                string sql = "SELECT ISNULL(MAX(SID),0)  FROM VisitPriceSlice";
                return Convert.ToInt32(TransDB.Instance.SelectScaler(sql)) + 1;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // -1 on error; assigning it to SID makes the instance invalid, because the setter
            // rejects negative values.
            return -1;
        }

        public static VisitPriceSlice MatchVisitPriceSlice(DataRow dr)
        {
            VisitPriceSlice _vps = new VisitPriceSlice();
            try
            {
                // The fields are written directly, bypassing the setters' checks and the clamp on
                // negative amounts. If a conversion fails, the object returned is only partly
                // filled.
                _vps.sID = Convert.ToInt32(dr["SID"]);
                _vps.name = dr["Name"].ToString();
                // The amount's text is parsed with the current culture.
                _vps.amount = float.Parse(dr["Amount"].ToString());
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _vps;
        }

        public static DataTable GetAllVisitPriceSliceAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string sql = " SELECT * FROM  VisitPriceSlice  ORDER BY SID ASC ";
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        public static VisitPriceSlice GetVisitPriceSliceById(int _id)
        {
            VisitPriceSlice _vps = null;
            try
            {
                string sql = "SELECT * FROM VisitPriceSlice WHERE SID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    _vps = MatchVisitPriceSlice(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _vps;
        }

        public static float GetAmountVisitPriceSliceById(int _id)
        {
            VisitPriceSlice _vps = GetVisitPriceSliceById(_id);
            // A missing slice and a zero fee both give 0.
            return _vps == null ? 0 : _vps.amount;
        }

        public static bool AddVisitPriceSlice(VisitPriceSlice _vps)
        {
            try
            {
                // Values are given by position, so the table's columns must be in the order SID,
                // Name, Amount. The amount is written in the invariant culture so that its decimal
                // separator is '.'.
                string sql = "INSERT INTO VisitPriceSlice VALUES (" + _vps.sID + ",'" + (_vps.name ?? "").Replace("'", "''") + "'," + _vps.amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return false;
        }

        public static bool UpdateVisitPriceSlice(VisitPriceSlice _vps, int _id)
        {
            try
            {
                // Rows are matched on _id, not _vps.sID, and SID itself is never changed.
                string sql = "UPDATE VisitPriceSlice SET Name = '" + (_vps.name ?? "").Replace("'", "''") + "', Amount = " + _vps.amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE SID = " + _id;
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return false;
        }

        public static bool DeleteVisitPriceSlice(int _id)
        {
            try
            {
                return TransDB.Instance.ExecuteTrans("DELETE FROM VisitPriceSlice WHERE SID = " + _id);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return false;
        }

        public static bool CheckVisitPriceSliceExitsInDBTables(int _id)
        {
            try
            {
                // True when any VisitPayment row refers to this SID; false on error.
                DataTable dt = TransDB.Instance.SelectDataTable("SELECT * FROM VisitPayment WHERE SID = " + _id);
                if (dt.Rows.Count > 0) { return true; }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return false;
        }

        public static int GetVisitPriceSliceCount()
        {
            try
            {
                object ret_val = TransDB.Instance.SelectScaler("SELECT COUNT(SID) FROM VisitPriceSlice ");
                if (ret_val != null) { return Convert.ToInt32(ret_val); }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return 0; // in error cases
        }
    }
}
