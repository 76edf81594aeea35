/*
 * Keeps hospital records in the Hospital table, with a Hospital object whose setters validate the
 * ID and name and turn a null region, address or info into an empty string. Static helpers build
 * SQL text, run it via TransDB.Instance and map rows back with MatchHospital. The region column
 * holds a city ID: the full listing joins it to City to add a regionName column, and City's
 * reference check looks here before a city is deleted. Each helper catches its errors, shows them
 * through MyTools.ShowError and returns a fallback value.
 */
using System;
using System.Data;
using DAL;
using BL;


namespace ClinicApp.DBC
{
    public class Hospital
    {
        // private Varibles ...
        private int hID;
        private string hName;
        private string region;
        private string address;
        private string info;
        private bool is_valid;
        private string validation_text;

        /// <summary>
        /// Validation starts in the passing state; setters can only move it to failed.
        /// </summary>
        public Hospital()
        {
            is_valid = true;
        }
        
        // Accessors
        public int HID
        {
            get { return hID; }
            set
            {
                // Assigns only while the object is still valid, so after any failed property this
                // setter does nothing.
                if (is_valid)
                {
                    hID = value;
                    if (hID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(141);
                        is_valid = false;
                    }
                }
            }
        }

        public string HName
        {
            get { return hName; }
            set
            {
                if (is_valid)
                {
                    hName = value;
                    // A null or empty name fails with label 142.
                    if (string.IsNullOrEmpty(hName))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(142);
                        is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Only null is replaced with an empty string here; an empty value is kept as given.
        /// </summary>
        public string Region { get { return region; } set { if (is_valid) { region = value; if (region == null) { region = ""; } } } }
        public string Address { get { return address; } set { if (is_valid) { address = value; if (address == null) { address = ""; } } } }
        public string Info { get { return info; } set { if (is_valid) { info = value; if (info == null) { info = ""; } } } }
       
        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        /// <summary>
        /// Counts rows with this hID; a hit records label 145 and invalidates the object. A failed
        /// query returns true, treating the ID as taken.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(hID) FROM Hospital WHERE hID = " + this.hID;
                object ret_val = TransDB.Instance.SelectScaler(sql);
                if (ret_val != null && Convert.ToInt32(ret_val) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(145);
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
        /// Variant that changes no instance state; also true on error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(hID) FROM Hospital WHERE hID = " + _id;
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
        /// Highest hID plus one, 1 for an empty table, -1 on failure.
        /// </summary>
        public static int GetNewHospitalID()
        {
            int id = 0;
            try
            {
                string sql = "SELECT ISNULL(MAX(hID),0)  FROM Hospital";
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
        /// Writes fields directly, so loaded rows skip validation; region is read as text even
        /// though it holds a city ID.
        /// </summary>
        public static Hospital MatchHospital(DataRow dr)
        {
            Hospital _hos = new Hospital();

            try
            {
                _hos.hID = Convert.ToInt32(dr["hID"]);
                _hos.hName = dr["hName"].ToString();
                _hos.region = dr["region"].ToString();
                _hos.address = dr["address"].ToString();
                _hos.info = dr["info"].ToString();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _hos;
        }


        /// <summary>
        /// The LEFT JOIN keeps hospitals whose region matches no city, giving them a null
        /// regionName. Both branches build the same query text, so the culture value does not
        /// change the result.
        /// </summary>
        public static DataTable GetAllHospitalAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string _lan = System_Varibles._CULTURE;
                string sql = "";
                if (_lan == "ar")
                {
                    sql = " SELECT H.hID,H.hName,H.region,H.address,H.info, C.cName as 'regionName'  FROM Hospital  H "
                       + " LEFT JOIN City C ON C.cID = H.region " // join
                       + " ORDER BY hID DESC ";
                }
                else
                {
                    sql = " SELECT H.hID,H.hName,H.region,H.address,H.info, C.cName as 'regionName'  FROM Hospital  H "
                       + " LEFT JOIN City C ON C.cID = H.region " // join
                       + " ORDER BY hID DESC ";
                }
              
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        public static DataTable GetAllHospitalAsDataTable(string _filter)
        {
            DataTable dt = null;
            try
            {
                // Substring search on hName: a filter of gen becomes LIKE '%gen%'. Quotes are
                // doubled, and a null filter lists every hospital with a non-null name. Unlike the
                // other overload, this adds no regionName column.
                string sql = " SELECT  * FROM Hospital  WHERE  hName LIKE '%" + (_filter ?? "").Replace("'", "''")
                    + "%'  ORDER BY hID DESC ";
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Null for a missing ID or a failed query.
        /// </summary>
        public static Hospital GetHospitalById(int _id)
        {
            Hospital _hos = null;
            try
            {
                string sql = "SELECT * FROM Hospital WHERE hID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    _hos = MatchHospital(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _hos;
        }


        /// <summary>
        /// Positional VALUES in the order hID, hName, region, address, info; region is written as a
        /// quoted string even though City.cID is numeric.
        /// </summary>
        public static bool AddHospital(Hospital _hos)
        {
            bool IsDone = false;
            try
            {
                // insert Hospital ...
                string sql = "INSERT INTO Hospital VALUES ("
                    
                   + _hos.hID
                   + ",'"
                   + (_hos.hName ?? "").Replace("'", "''")
                   + "','"
                   + (_hos.region ?? "").Replace("'", "''")
                   + "','"
                   + (_hos.address ?? "").Replace("'", "''")
                   + "','"
                   + (_hos.info ?? "").Replace("'", "''")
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
        /// The row is picked by _id; the object's hID is ignored and all four text columns are
        /// overwritten.
        /// </summary>
        public static bool UpdateHospital(Hospital _hos,int _id)
        {
            bool IsDone = false;
            try
            {
               string sql = "UPDATE Hospital SET "
               + " hName = '" + (_hos.hName ?? "").Replace("'", "''")
               + "', region = '" + (_hos.region ?? "").Replace("'", "''") + "', address = '" + (_hos.address ?? "").Replace("'", "''")
               + "', info = '" + (_hos.info ?? "").Replace("'", "''")
               + "'"                 
               + " WHERE hID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }



        /// <summary>
        /// Removes the row without looking at Surgery; CheckHospitalExitsInDBTables is the separate
        /// test for that.
        /// </summary>
        public static bool DeleteHospital(int _id)
        {
            bool IsDone = false;
            try
            {
                string sql = "DELETE FROM Hospital WHERE hID = " + _id;
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }

        /// <summary>
        /// True when any Surgery row has this hosID; false when none do and also when the query
        /// fails.
        /// </summary>
        public static bool CheckHospitalExitsInDBTables(int _id)
        {
            bool IsDone = false;
            DataTable dt = null;
            try
            {
                string sql = "SELECT * FROM Surgery WHERE hosID=" + _id;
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
        public static int GetHospitalCount()
        {
            try
            {
                string sql = "SELECT COUNT(hID) FROM Hospital ";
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
