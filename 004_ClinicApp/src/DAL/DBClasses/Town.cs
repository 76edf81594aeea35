/*
 * Maps rows of the Town table to Town objects and back, building SQL by string concatenation and
 * running it through DAL.TransDB.Instance. The TID, TName and City setters run only while is_valid
 * is true. A negative id or an empty name clears is_valid and stores a text label in
 * validation_text, and every later assignment through these setters is then ignored. Reads either
 * turn rows into objects with MatchTown or return DataTables. Writes run single inserts, one
 * batched insert for a list, updates and deletes. Each database method catches exceptions, shows
 * them with MyTools.ShowError and returns a fallback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BL;

namespace ClinicApp.DBC
{
    public class Town
    {

        #region Fiels
        private int tID;
        private string tName;
        /// <summary>
        /// GetAllTownAsDataTable joins city to City.cID, and GetAllTownAsDataTableByCityID filters
        /// on it.
        /// </summary>
        private int city;

        private bool is_valid = true;
        private string validation_text;
        #endregion

        #region Properties
        public int TID
        {
            get { return tID; }
            set
            {
                // The value is stored before the check, so a rejected negative is kept. Setting
                // TID to -3 leaves tID at -3, clears is_valid, and causes later TName or City
                // assignments to be dropped.
                if (this.is_valid)
                {
                    tID = value;
                    if (tID.ToString().Trim() == string.Empty || tID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(204);
                        is_valid = false;
                    }
                }
            }
        }
        public string TName
        {
            get { return tName; }
            set
            {
                if (this.is_valid)
                {
                    // An empty string or null name is stored as given and then marks the object
                    // invalid with a text label.
                    tName = value;
                    if (string.IsNullOrEmpty(tName))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(205);
                        is_valid = false;
                    }
                }
            }
        }
        public int City
        {
            get { return city; }
            set
            {
                if (this.is_valid)
                {
                    city = value;
                    if (city.ToString().Trim() == string.Empty || city < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(202);
                        is_valid = false;
                    }
                }
            }
        }
        public bool Is_valid
        {
            get { return this.is_valid; }
        }
        public string Validation_text
        {
            get { return this.validation_text; }
        }
        #endregion

        #region Constructor
        public Town()
        {
            is_valid = true;
        }
        #endregion

        #region Check
        /// <summary>
        /// Counts rows with this object's tID. A match stores a text label, clears is_valid and
        /// returns true. A failed query is shown and also returns true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string qry = "SELECT COUNT(tID) FROM Town WHERE tID = " + tID;
                object objCount = DAL.TransDB.Instance.SelectScaler(qry);
                if (objCount != null && (Convert.ToInt32(objCount) > 0))
                {
                    validation_text = new TextLabelTools().GetTextLabel(217);
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return true;
        }

        /// <summary>
        /// Same count without touching object state. Errors return true here as well.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string qry = "SELECT COUNT(tID) FROM Town WHERE tID = " + _id;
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

        #region GetTown
        /// <summary>
        /// MAX(tID) has no ISNULL. When the scalar's text is empty, 1 is returned; otherwise the
        /// result is the maximum plus one, so 7 gives 8. Returns -1 when an exception is caught.
        /// </summary>
        public static int GetNewTownID()
        {
            int tID = 0;
            string str = "d";
            try
            {
                string qry = "SELECT MAX(tID) FROM Town";
                object obj = DAL.TransDB.Instance.SelectScaler(qry);
                str = obj.ToString();
                if (obj != null && !string.IsNullOrEmpty(str))
                {
                    tID = Convert.ToInt32(obj) + 1;
                    return tID;
                }
                else
                    return 1;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }
        /// <summary>
        /// Fills the fields directly from the row, bypassing the setter checks. If a conversion
        /// fails, the error is shown and the object is returned partly filled.
        /// </summary>
        public static Town MatchTown(DataRow dr)
        {
            Town _town = new Town();
            try
            {
                _town.tID = Convert.ToInt32(dr["tID"]);
                _town.tName = dr["tName"].ToString();
                _town.city = Convert.ToInt32(dr["city"]);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _town;
        }
        /// <summary>
        /// The LEFT JOIN keeps towns whose city matches no City row, with cityName null. Returns
        /// null, not an empty table, if the query throws.
        /// </summary>
        public static DataTable GetAllTownAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string qry = " SELECT *,C.cName AS 'cityName'  FROM Town T "
                                  + " LEFT JOIN City C ON  C.cID = T.city "
                                  + " ORDER BY tID DESC ";

                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }
        /// <summary>
        /// A plain filter on city with no City join, so the result has no cityName column. Returns
        /// null on failure.
        /// </summary>
        public static DataTable GetAllTownAsDataTableByCityID(int _city)
        {
            DataTable dt = null;
            try
            {
                string qry = " SELECT * FROM  Town  WHERE city=" + _city
                                  + " ORDER BY tID DESC ";

                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }
        public static Town GetTownById(int _id)
        {
            Town _tw = null;
            try
            {
                string qry = @"SELECT * FROM Town WHERE tID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(qry);
                if (dt.Rows.Count > 0)
                {
                    _tw = MatchTown(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _tw;
        }

        #endregion

        #region InsertUpdateDelete
        /// <summary>
        /// With no column list, the values are given as tID, tName, city and must follow the
        /// table's column order. Returns false if an exception is caught.
        /// </summary>
        public static bool AddTown(Town _clin)
        {
            bool ret = false;
            try
            {
                string qry = "INSERT INTO Town VALUES (" + _clin.tID + ",'" +
                            SqlText(_clin.tName) + "'," + _clin.city + ")";

                return DAL.TransDB.Instance.ExecuteTrans(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        /// <summary>
        /// Concatenates one INSERT per town, each ending in a semicolon, into a single string and
        /// runs it with one ExecuteTrans call, so three towns make one batch of three statements.
        /// An empty list returns true without touching the database. A null list throws inside the
        /// try and returns false.
        /// </summary>
        public static bool AddListOfTowns(List<Town> _lst)
        {
            bool ret = false;
            try
            {
                string qry = " ";
                if (_lst.Count > 0)
                {
                    foreach (Town itm in _lst)
                    {
                        qry = qry + " INSERT INTO Town VALUES(" + itm.tID + ",'" + SqlText(itm.tName) + "'," + itm.city + "); ";
                    }
                    return DAL.TransDB.Instance.ExecuteTrans(qry);
                }
                else
                    return true;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        /// <summary>
        /// Finds the row by _id, so tID itself is never changed. Only tName and city are
        /// overwritten.
        /// </summary>
        public static bool UpdateTown(Town _town, int _id)
        {
            bool ret = false;
            try
            {
                string qry = "UPDATE Town SET  tName = '" +
                          SqlText(_town.tName) + "', city=" + _town.city + "  WHERE tID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        public static bool DeleteTown(int _id)
        {
            bool ret = false;
            try
            {
                string qry = @"DELETE FROM Town WHERE tID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }


        #endregion

        #region Functions 
        /// <summary>
        /// Returns true when any Patient row has a city value equal to _id. Returns false when none
        /// match or when the query fails.
        /// </summary>
        public static bool CheckTownExitsInDBTables(int _id)
        {
            bool ret = false;
            DataTable dt = null;

            try
            {
                string qry = "SELECT * FROM Patient WHERE city=" + _id;
                dt = DAL.TransDB.Instance.SelectDataTable(qry);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        #endregion

        #region Another 
        /// <summary>
        /// Returns the row count, or 0 when the table is empty, the scalar is null or the query
        /// fails.
        /// </summary>
        public static int GetTownCount()
        {
            try
            {
                string qry = "SELECT COUNT(tID) FROM Town ";
                object objCount = DAL.TransDB.Instance.SelectScaler(qry);
                if (objCount != null && (Convert.ToInt32(objCount) > 0))
                {
                    return Convert.ToInt32(objCount);
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return 0;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes for use inside a quoted literal. A null passes through and is then
        /// concatenated as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
