/*
 * Represents rows of the FixedObjects table: lookup entries grouped by objType and ordered by
 * objValue. Static methods number, read, insert, update and delete these rows by building SQL text
 * and passing it to DAL.TransDB.Instance. Instances start valid. A validating setter that rejects
 * a value records a label text and clears the valid flag, and after that the guarded setters
 * ignore new values. Readers turn each DataRow into an object through MatchFixedObjects, which
 * writes fields directly and skips validation. Each database method catches exceptions, reports
 * them through BL.MyTools.ShowError and returns a fallback: -1, false or null.
 */
using System;
using System.Data;


namespace ClinicApp.DBC
{
    public class FixedObjects
    {
        #region Fields
        private int objID;
        private string objType;
        private string objName;
        private string objNameEn;
        private int objValue;
        private string tag;
        /// <summary>
        /// Set to true by the constructor. Once a setter clears it, ObjID, ObjName and ObjNameEn
        /// stop storing new values until a new instance is made.
        /// </summary>
        private bool is_valid;
        /// <summary>
        /// Holds the text of the label chosen by the check that failed. It stays null while the
        /// object is valid.
        /// </summary>
        private string validation_text;
        #endregion

        #region Properitts

        public int ObjID
        {
            get { return objID; }
            set
            {
                // Guarded by is_valid, so after one failed check this assignment is silently
                // dropped.
                if (is_valid)
                {
                    objID = value;
                    // A negative id is still stored, but it records label 246 and marks the object
                    // invalid.
                    if (objID.ToString().Trim() == string.Empty || objID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(246);
                        is_valid = false;
                    }
                }
            }
        }
        public string ObjType
        {
            get { return objType; }
            set
            {
                // ObjType, ObjValue and Tag are stored without the validity guard and without any
                // check.
                objType = value;

            }
        }
        public string ObjName
        {
            get { return objName; }
            set
            {
                if (is_valid)
                {
                    objName = value;
                    // A null or empty name is stored first; then label 287 is recorded and the
                    // object becomes invalid.
                    if (string.IsNullOrEmpty(objName))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(287);
                        is_valid = false;
                    }
                }
            }
        }
        public string ObjNameEn
        {
            get { return objNameEn; }
            set
            {
                if (is_valid)
                {
                    objNameEn = value;
                    if (string.IsNullOrEmpty(objNameEn))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(288);
                        is_valid = false;
                    }
                }
            }
        }
        public int ObjValue
        {
            get { return objValue; }
            set
            {
                objValue = value;

            }
        }
        public string Tag
        {
            get { return tag; }
            set
            {
                tag = value;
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
        #endregion

        #region Construcrtors
        public FixedObjects()
        {
            // The validating setters act only while this flag is true, so every new instance
            // begins valid.
            is_valid = true;

        }

        #endregion

        #region Methods

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example, O'Neil becomes O''Neil. Null passes through unchanged, and concatenating
            // null gives an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        public static int GetNewFixedObjectsID()
        {
            int Id = 0;
            try
            {
                // ISNULL turns an empty table into 0, so the first id is 1. With a maximum of 12,
                // the next id is 13.
                string QueryString = "SELECT ISNULL(MAX(objID),0)  FROM FixedObjects";
                Id = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(QueryString));
                Id++;
                return Id;

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // Reached only after an exception, so callers get -1 instead of an id.
            return -1;
        }

        public static int GetNewFixedObjectsObjValueByobjType(string _objType)
        {
            int Value = 0;
            try
            {
                string QueryString = " SELECT MAX(objValue)  FROM FixedObjects"+
                    "  WHERE objType='"+ SqlText(_objType) +"' ";
                // If the scalar is null, Value stays 0 and 0 is returned. Otherwise the same query
                // runs again and returns its maximum plus one; for example, a maximum objValue of
                // 4 within the type gives 5.
                object ProtocolID = DAL.TransDB.Instance.SelectScaler(QueryString);
                if (ProtocolID != null)
                {
                    Value = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(QueryString));
                    Value++;
                }
                return Value;

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // -1 signals a failed lookup and differs from the 0 returned for a null scalar.
            return -1;
        }
        public static FixedObjects MatchFixedObjects(DataRow dr)
        {
            FixedObjects fix = new FixedObjects();
            try
            {
                // Fields are written directly, bypassing the validating setters, so the result
                // stays valid whatever the row holds. A conversion error is reported, and the
                // partly filled object is still returned.
                fix.objID = Convert.ToInt32(dr["objID"]);
                fix.objType = dr["objType"].ToString();
                fix.objName = dr["objName"].ToString();
                fix.objNameEn = dr["objNameEn"].ToString();
                fix.objValue = Convert.ToInt32(dr["objValue"]);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return fix;
        }

        public static FixedObjects GetFixedObjectsById(int _objId)
        {
            // Stays null when no row has this id or when the query fails.
            FixedObjects fix = null;
            try
            {
                string QueryString = "SELECT * FROM FixedObjects WHERE objID = " + _objId;

                DataTable sen_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

                if (sen_table.Rows.Count > 0)
                {
                    //Matching proccess  
                    fix = FixedObjects.MatchFixedObjects(sen_table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return fix;
        }

        /// <summary>
        /// Picker for one objType
        /// </summary>
        public static DataTable GetAllFixedObjectsByObjTypeAsDataTable(string objType)
        {
            DataTable sen_table = null;
            try
            {
                // Rows come back sorted by objValue, so a picker shows the entries of one type in
                // value order.
                string QueryString = " SELECT * FROM FixedObjects "+
                    "    WHERE objType='"+ SqlText(objType) +"'  ORDER BY objValue  ";
                sen_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return sen_table;
        }

        //INSERT
        public static bool AddFixedObject(FixedObjects _fix)
        {
            bool flag = false;
            try
            {
                // Columns are written by position: id, type, name, English name, value, and NULL
                // for the sixth column. The Tag property is not stored.
                string cmdText = "INSERT INTO FixedObjects VALUES ("
                                + _fix.objID + ",'"
                                + SqlText(_fix.objType) + "','"
                                + SqlText(_fix.objName) + "','"
                                + SqlText(_fix.objNameEn) + "',"
                                + _fix.objValue + ",NULL)";
                // The ExecuteTrans result is returned directly; flag is returned only after an
                // exception.
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }


        #endregion

        /// <summary>
        /// Update method of FixedObject
        /// </summary>
        public static bool UpdateFixedObjects(FixedObjects _fix, int _id)
        {
            bool flag = false;
            try
            {
                // objID is also in the SET list, so passing a different id in _fix renumbers the
                // row found by _id.
                string cmdText = "UPDATE FixedObjects SET " +
                                  " objID =" + _fix.objID + "," +
                                  " objType ='" + SqlText(_fix.objType) + "'," +
                                  " objName ='" + SqlText(_fix.objName) + "'," +
                                  " objNameEn ='" + SqlText(_fix.objNameEn) + "'," +
                                  " objValue =" + _fix.objValue + " " +
                                  " WHERE objID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        //Delete
        public static bool DeleteFixedObject(int _id)
        {
            bool flag = false;
            try
            {
                string cmdText = "DELETE FROM FixedObjects WHERE objID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        #region Reletion Mthods
        /// <summary>
        /// Check on visit details type is used in payments details?
        /// </summary>
        public static bool CheckPaymentsDetailsFixedObjectsInDBTables(int objValue)
        {
            bool Existe = false;
            DataTable data = null;
            try
            {
                 // Matches PaymentDetails.DetailID against the given objValue. PaymentDetails uses
                 // the same link when it joins FixedObjects on objValue.
                 string QueryString = " SELECT * FROM PaymentDetails"+
                     " WHERE DetailID="+ objValue +" ";
                 data = DAL.TransDB.Instance.SelectDataTable(QueryString);
                 if (data.Rows.Count > 0)
                 {
                     // One matching row is enough; true tells the caller the entry is in use.
                     return true;
                 }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // False both when no row matches and when the query throws.
            return Existe;
        }

        #endregion
    }
}
