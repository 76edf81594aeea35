/*
 * Stores insurance companies, each with an ID, name, percent amount and web link, in the
 * InsuranceCo table. An InsuranceCo object validates its values through setters that stop
 * accepting input after the first failure, and static helpers build SQL text run through
 * TransDB.Instance. The percent is written with the invariant culture and read back with
 * float.Parse, and GePercentAmountBytInsuranceCoId returns just that number for callers needing
 * nothing else. Each helper catches its own exceptions, shows them via MyTools.ShowError and
 * returns a fallback.
 */
using System;
using System.Data;
using System.Globalization;
using DAL;
using BL;


namespace ClinicApp.DBC
{
    public class InsuranceCo
    {
        // private Varibles ...
        private int iID;
        private string name;
        /// <summary>
        /// Kept between 0 and 100 by the setter; rows loaded by MatchInsuranceCo bypass that check.
        /// </summary>
        private float percentAmount;
        private string webLink;       
        private bool is_valid;
        private string validation_text;

        // Accessors
        public int IID { get { return iID; } set { if (is_valid) { iID = value; if (iID.ToString().Trim() == string.Empty || iID < 0) { validation_text = new TextLabelTools().GetTextLabel(232); is_valid = false; } } } }
        public string Name { get { return name; } set { if (is_valid) { name = value; if (string.IsNullOrEmpty(name)) { validation_text = new TextLabelTools().GetTextLabel(233); is_valid = false; } } } }
        public float PercentAmount
        {
            get { return percentAmount; }
            set
            {
                // Above 100 fails with label 387 and keeps the stored value; below 0 is clamped to
                // 0 without failing. So 120 invalidates the object, -5 becomes 0 and 37.5 stays
                // 37.5. Like the other setters, it does nothing once the object is invalid.
                if (is_valid)
                {
                    percentAmount = value;
                    if (percentAmount > 100)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(387);
                        is_valid = false;
                    }
                    else if (string.IsNullOrEmpty(percentAmount.ToString()) || percentAmount < 0)
                    {
                        percentAmount = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Optional; null or empty becomes an empty string.
        /// </summary>
        public string WebLink { get { return webLink; } set { if (is_valid) { webLink = value; if (string.IsNullOrEmpty(webLink)) { webLink = ""; } } } }
       
        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        public InsuranceCo()
        {
            is_valid = true;
        }

        /// <summary>
        /// Checks this iID against the table; a hit records label 234 and invalidates the object. A
        /// failed query returns true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(IID) FROM InsuranceCo WHERE IID = " + this.iID;
                object ret_val = TransDB.Instance.SelectScaler(sql);
                if (ret_val != null && Convert.ToInt32(ret_val) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(234);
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
        /// Form that changes no instance state; also true on error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(IID) FROM InsuranceCo WHERE IID = " + _id;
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
        /// MAX(IID) plus one: keys 1 and 4 give 5, an empty table gives 1, a failure gives -1.
        /// </summary>
        public static int GetNewInsuranceCoID()
        {
            int id = 0;
            try
            {
                string sql = "SELECT ISNULL(MAX(IID),0)  FROM InsuranceCo";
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
        /// Loads fields directly, skipping setter validation. float.Parse reads the text with the
        /// current culture; a null column turns into an empty string that fails to parse, so the
        /// catch runs with percentAmount at 0 and webLink unset.
        /// </summary>
        public static InsuranceCo MatchInsuranceCo(DataRow dr)
        {
            InsuranceCo _inCo = new InsuranceCo();

            try
            {
                _inCo.iID = Convert.ToInt32(dr["IID"]);
                _inCo.name = dr["Name"].ToString();
                _inCo.percentAmount = float.Parse(dr["PercentAmount"].ToString());
                _inCo.webLink = dr["WebLink"].ToString();
                
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _inCo;
        }


        public static DataTable GetAllInsuranceCoAsDataTable()
        {
            DataTable dt = null;
            try
            {
                // Ascending IID order; null on failure.
                string sql = " SELECT * FROM  InsuranceCo  ORDER BY IID ASC ";
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        public static InsuranceCo GetInsuranceCoById (int _id)
        {
           // Null for a missing ID or a failed query.
           InsuranceCo _inCo = null;
            try
            {
                string sql = "SELECT * FROM InsuranceCo WHERE IID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    _inCo = MatchInsuranceCo(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _inCo;
        }
        //........ get float % amount
        public static float GePercentAmountBytInsuranceCoId(int _id)
        {
            // Stays 0 when no row matches or the query or parse fails, so an unknown company reads
            // as zero percent.
            float _inCoVal = 0;
            try
            {
                string sql = "SELECT PercentAmount FROM InsuranceCo WHERE IID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    _inCoVal = float.Parse(dt.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _inCoVal;
        }

        public static bool AddInsuranceCo(InsuranceCo _inCo)
        {
            bool IsDone = false;
            try
            {
                // insert InsuranceCo ...
                string sql = "INSERT INTO InsuranceCo VALUES ("

                   + _inCo.iID
                   + ",'"
                   + (_inCo.name ?? "").Replace("'", "''")
                   + "',"+ _inCo.percentAmount.ToString(CultureInfo.InvariantCulture) + ",'"
                   + (_inCo.webLink ?? "").Replace("'", "''")
                   + "')";

                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }



        public static bool UpdateInsuranceCo(InsuranceCo _inCo,int _id)
        {
            bool IsDone = false;
            try
            {
               // Same invariant formatting for PercentAmount; the row is chosen by _id, not the
               // object's iID.
               string sql = "UPDATE InsuranceCo SET "
               + " Name = '" + (_inCo.name ?? "").Replace("'", "''") + "' , PercentAmount = " + _inCo.percentAmount.ToString(CultureInfo.InvariantCulture) + ", "
               + " WebLink = '" + (_inCo.webLink ?? "").Replace("'", "''") + "'"       
               + " WHERE IID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }



        /// <summary>
        /// No reference check here; CheckInsuranceCoExitsInDBTables covers InsuranceDetails.
        /// </summary>
        public static bool DeleteInsuranceCo(int _id)
        {
            bool IsDone = false;
            try
            {
                string sql = "DELETE FROM InsuranceCo WHERE iID = " + _id;
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }

        /// <summary>
        /// True when an InsuranceDetails row has this ID in CID; false when none do and also when
        /// the query fails.
        /// </summary>
        public static bool CheckInsuranceCoExitsInDBTables(int _id)
        {
            bool IsDone = false;
            DataTable dt = null;
            try
            {
                string sql = "SELECT * FROM InsuranceDetails WHERE CID =" + _id;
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
        /// Row count, or 0 for an empty table or an error.
        /// </summary>
        public static int GetInsuranceCoCount()
        {
            try
            {
                string sql = "SELECT COUNT(IID) FROM InsuranceCo ";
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
