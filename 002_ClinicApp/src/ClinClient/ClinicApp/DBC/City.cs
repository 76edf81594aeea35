/*
 * Maps rows of the City table to City objects and runs that table's queries through
 * TransDB.Instance, building each SQL statement by string concatenation. An instance holds an id
 * and a name plus a validation state. Its setters check each value and, on failure, record a
 * message and clear is_valid, which also makes later sets do nothing. Static methods read, insert,
 * update, delete and look up rows; each catches exceptions, shows them through MyTools.ShowError
 * and returns a fallback value instead of throwing. GetNewCityID yields one above the current
 * maximum id, which callers can assign to CID before AddCity.
 */
using System;
using System.Data;
using DAL;
using System.Collections.Generic;
using BL;

namespace ClinicApp.DBC
{
    public class City
    {
        int cID;

        public int CID
        {
            get { return cID; }
            // Assignment happens only while is_valid is true; after any failed check, later sets
            // of CID or CName leave the field unchanged for the life of this object.
            set
            {
                if (is_valid)
                {
                    cID = value;
                    if (cID.ToString().Trim() == string.Empty || cID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(201);
                        is_valid = false;
                    }
                }

            }
        }
        string cName;

        public string CName
        {
            get { return cName; }
            set
            {
                if (is_valid)
                {
                    cName = value;
                    // Null or empty names fail, but a name made only of spaces passes this check.
                    if (string.IsNullOrEmpty(cName))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(202);
                        is_valid = false;
                    };
                }
            }
        }

        bool is_valid;

        public bool Is_valid
        {
            get { return is_valid; }
        }
        string validation_text;

        public string Validation_text
        {
            get { return validation_text; }
        }
        /// <summary>
        /// Starts valid so that the first setter call is accepted.
        /// </summary>
        public City()
        {
            this.is_valid = true;
        }

        /// <summary>
        /// Doubles single quotes so a value such as a'b becomes a''b and stays inside its SQL
        /// literal; null is returned as null, which concatenates as nothing.
        /// </summary>
        private static string EscapeSql(string _value)
        {
            return _value == null ? null : _value.Replace("'", "''");
        }

        /// <summary>
        /// Counts rows with this object's cID. A match also records a message and clears is_valid,
        /// so the object then reports the id as taken. On an exception the error is shown and true
        /// is returned, the same result as a match.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(cID) FROM City WHERE cID = " + this.cID;
                object o = TransDB.Instance.SelectScaler(sql);
                if (o != null && (Convert.ToInt32(o) > 0))
                {
                    this.validation_text = new TextLabelTools().GetTextLabel(190);
                    this.is_valid = false;
                    return true;
                }
                else
                    return false;
            }

            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;

        }

        /// <summary>
        /// Runs the same count query for a given id without touching any object state, and also
        /// returns true after a shown exception.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(cID) FROM City WHERE cID = " + _id;
                object o = TransDB.Instance.SelectScaler(sql);
                if (o != null && (Convert.ToInt32(o) > 0))
                {
                    return true;
                }
                else
                    return false;
            }

            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;
        }

        /// <summary>
        /// Example: ids 3 and 7 in the table give 8, and an empty table gives ISNULL's 0 plus one,
        /// so 1. Returns -1 after a shown error.
        /// </summary>
        public static int GetNewCityID()
        {
            int rvl = 0;
            try
            {
                string sql = "SELECT ISNULL(MAX(cID),0)  FROM City";

                rvl = Convert.ToInt32(TransDB.Instance.SelectScaler(sql));
                rvl++;
                return rvl;
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }
            return -1;
        }

        /// <summary>
        /// Writes the fields directly and bypasses the setters' checks, so the result is always
        /// marked valid. If a column is missing or not convertible, the error is shown and a partly
        /// filled City is still returned.
        /// </summary>
        public static City MatchCity(DataRow dr)
        {
            City obj= new City();
            try
            {
               
                obj.cID = Convert.ToInt32(dr["cID"]);
                obj.cName = dr["cName"].ToString();
               
                
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return obj;

        }

        /// <summary>
        /// Returns null when the query throws, so callers must handle a null table.
        /// </summary>
        public static DataTable GetAllCityAsDataTable()
        {
            DataTable dtbl = null;
            try
            {
                string sql = " SELECT * FROM  City  ORDER BY cID ASC ";
                dtbl = TransDB.Instance.SelectDataTable(sql);
            }

            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return dtbl;

        }

       

        /// <summary>
        /// Returns null when no row has that id or when the query throws; only the first row is
        /// mapped.
        /// </summary>
        public static City GetCityById(int _id)
        {
            City obj=null;
            try
            {
                string sql = "SELECT * FROM City WHERE cID = " + _id;
                DataTable dtbl = TransDB.Instance.SelectDataTable(sql);
                if (dtbl.Rows.Count > 0)
                {
                    obj = MatchCity(dtbl.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return obj;
        }

       

        /// <summary>
        /// Inserts values by position, id then name, so the City table's columns must be in that
        /// order. Returns ExecuteTrans's result, or false after a shown error.
        /// </summary>
        public static bool AddCity(City _clin)
        {
            bool rvl = false;
            try
            {
                string sql = "INSERT INTO City VALUES ("
                + _clin.cID 
                + ",'" + EscapeSql(_clin.cName) 
                
                + "')";
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return rvl;
        }

        /// <summary>
        /// Joins one INSERT per city into a single batch and sends it in one ExecuteTrans call; two
        /// cities yield two statements separated by semicolons. An empty list returns true without
        /// any query, and a null list ends in a shown error and false.
        /// </summary>
        public static bool AddListOfCities(List<City> _lst)
        {
            bool rvl = false;

            try
            {
                string cmd = " ";
                if (_lst.Count > 0)
                {
                    foreach (City item in _lst)
                    {
                        cmd += " INSERT INTO City VALUES(" 
                            + item.cID 
                            + ",'" + EscapeSql(item.cName) 
                            + "'); ";
                    }
                    return TransDB.Instance.ExecuteTrans(cmd);
                    
                }
                else
                    return true;

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return rvl;

        }

        /// <summary>
        /// The row is chosen by _clin.cID, and only cName is changed.
        /// </summary>
        public static bool UpdateCity(City _clin, int _id)
        {
            bool rvl = false;
            try
            {
                string sql = "UPDATE City SET "
                + " cName = '" + EscapeSql(_clin.cName)
                + "'  WHERE cID = " + _clin.cID;
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return rvl;
        }


        /// <summary>
        /// Returns ExecuteTrans's result, or false after a shown error.
        /// </summary>
        public static bool DeleteCity(int _id)
        {
            bool rvl = false;
            try
            {
                string sql = "DELETE FROM City WHERE cID = " + _id;
                return TransDB.Instance.ExecuteTrans(sql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return rvl;
        }

        /// <summary>
        /// Reports whether the id appears in Patient.state, Town.city or Hospital.region, checked
        /// in that order and stopping at the first table with a match. Returns false when none
        /// match or when a query throws.
        /// </summary>
        public static bool CheckCityExitsInDBTables(int _id)
        {
            bool rvl = false;
            DataTable dtbl = null;

            try
            {
                
                    string sql = "SELECT * FROM Patient WHERE state=" + _id;

                    dtbl = TransDB.Instance.SelectDataTable(sql);
                    if (dtbl.Rows.Count > 0)
                        return true;
                 
                
                    sql = "SELECT * FROM Town WHERE city=" + _id;

                    dtbl = TransDB.Instance.SelectDataTable(sql);
                    if (dtbl.Rows.Count > 0)
                        return true;

                
                    sql = "SELECT * FROM Hospital WHERE region=" + _id;

                    dtbl = TransDB.Instance.SelectDataTable(sql);
                    if (dtbl.Rows.Count > 0)
                        return true;
                
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return rvl;
        }

    }
}
