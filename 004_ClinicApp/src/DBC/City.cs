/*
 * Maps the City table to an object with self-validating properties, plus static helpers that build
 * SQL text and run it through TransDB.Instance. Setters check a value only while is_valid is still
 * true, so the first failure freezes the object and keeps its message in validation_text. A
 * typical add runs GetNewCityID for the key, fills CID and CName, checks Is_valid and Is_Exist,
 * then calls AddCity. Each helper catches its own exceptions, shows them through MyTools.ShowError
 * and returns a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using BL;


namespace ClinicApp.DBC
{
    public class City
    {
        // private Varibles ...
        private int cID;
        private string cName;    
        /// <summary>
        /// Set true by the constructor and only ever moved to false; no member resets it, so a new
        /// instance is needed to validate again.
        /// </summary>
        private bool is_valid;
        private string validation_text;

        // Accessors
        public int CID { get { return cID; } set { if (is_valid) { cID = value; if (cID.ToString().Trim() == string.Empty || cID < 0) { validation_text = new TextLabelTools().GetTextLabel(201); is_valid = false; } } } }
        /// <summary>
        /// A null or empty name records label 202 and invalidates the object; once invalid, every
        /// setter ignores later values, so the first failure decides the message.
        /// </summary>
        public string CName { get { return cName; } set { if (is_valid) { cName = value; if (string.IsNullOrEmpty(cName)) { validation_text = new TextLabelTools().GetTextLabel(202); is_valid = false; } } } }
        
        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        public City()
        {
            is_valid = true;
        }

        /// <summary>
        /// Counts rows with this object's cID; a hit also records label 190 and invalidates the
        /// object. A failed query returns true, so callers treat the ID as taken.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(cID) FROM City WHERE cID = " + this.cID;
                object ret_val = TransDB.Instance.SelectScaler(sql);
                if (ret_val != null && Convert.ToInt32(ret_val) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(190);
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
        /// Same count without touching any instance state; also true when the query throws.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(cID) FROM City WHERE cID = " + _id;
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
        /// Highest stored cID plus one: keys 1, 2 and 7 give 8, and on an empty table ISNULL turns
        /// the null MAX into 0, giving 1. A failed query returns -1, which callers must check
        /// before using it as a key.
        /// </summary>
        public static int GetNewCityID()
        {
            int id = 0;
            try
            {
                string sql = "SELECT ISNULL(MAX(cID),0)  FROM City";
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
        /// Writes the fields directly, bypassing the setters, so loaded rows skip validation. If a
        /// column is missing or cID won't convert, the error is shown and the partly filled object
        /// is still returned.
        /// </summary>
        public static City MatchCity(DataRow dr)
        {
            City _obj = new City();

            try
            {
                _obj.cID = Convert.ToInt32(dr["cID"]);
                _obj.cName = dr["cName"].ToString();                
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _obj;
        }


        public static DataTable GetAllCityAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string sql = " SELECT * FROM  City  ORDER BY cID ASC ";
                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Null both when no row matches and when the query fails.
        /// </summary>
        public static City GetCityById (int _id)
        {
            City _city = null;
            try
            {
                string sql = "SELECT * FROM City WHERE cID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    _city = MatchCity(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _city;
        }


        /// <summary>
        /// Values go in by position, so the table's columns must be cID then cName. Doubling single
        /// quotes keeps a name like St. John's inside the literal as 'St. John''s'; a null name is
        /// written as empty. Returns what ExecuteTrans reports, or false on exception.
        /// </summary>
        public static bool AddCity(City _clin)
        {
            bool IsDone = false;
            try
            {
                // insert City ...
                string sql = "INSERT INTO City VALUES ("

                   + _clin.cID
                   + ",'"
                   + (_clin.cName ?? "").Replace("'", "''")
                   + "')";

                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }

        /// <summary>
        /// Joins one INSERT per city into a single text and sends the batch in one ExecuteTrans
        /// call. An empty list makes no database call and returns true.
        /// </summary>
        public static bool AddListOfCities(List<City> _lst)
        {
            bool IsDone = false;
            try
            {
                string sql = " ";

                if (_lst.Count > 0)
                {
                    foreach (City _city in _lst)
                    {
                        sql += " INSERT INTO City VALUES(" + _city.cID + ",'" + (_city.cName ?? "").Replace("'", "''") + "'); ";
                    }
                    return TransDB.Instance.ExecuteTrans(sql);
                }
                return true;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }



        /// <summary>
        /// The row is chosen by _id, not by the object's cID, and only cName is written.
        /// </summary>
        public static bool UpdateCity(City _clin,int _id)
        {
            bool IsDone = false;
            try
            {
               string sql = "UPDATE City SET "
               + " cName = '" + (_clin.cName ?? "").Replace("'", "''") + "'"
               + " WHERE cID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }



        public static bool DeleteCity(int _id)
        {
            bool IsDone = false;
            try
            {
                string sql = "DELETE FROM City WHERE cID = " + _id;
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return IsDone;
        }

        /// <summary>
        /// True when Patient.state, Town.city or Hospital.region refers to the ID, stopping at the
        /// first table with a match. False when none match and also when a query throws.
        /// </summary>
        public static bool CheckCityExitsInDBTables(int _id)
        {
            bool IsDone = false;
            DataTable dt = null;
            try
            {
                string sql = "SELECT * FROM Patient WHERE state=" + _id;
                dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0) { return true; }
                sql = "SELECT * FROM Town WHERE city=" + _id;
                dt = TransDB.Instance.SelectDataTable(sql);
                if (dt.Rows.Count > 0) { return true; }
                sql = "SELECT * FROM Hospital WHERE region=" + _id;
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
        /// Row count, or 0 for an empty table or a failed query.
        /// </summary>
        public static int GetCityCount()
        {
            try
            {
                string sql = "SELECT COUNT(cID) FROM City ";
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
