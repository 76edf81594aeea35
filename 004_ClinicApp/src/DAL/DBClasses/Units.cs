/*
 * Reads and writes drug units, stored as rows of the shared FixedObjects table tagged with objType
 * 'drugUnit'. The properties are plain getters and setters with no checks, so nothing in this
 * class clears is_valid or sets validation_text. New objID and objValue numbers come from the
 * maximum over the whole FixedObjects table. AddUnit, UpdateUnit and DeleteUnitByID then write
 * through DAL.TransDB.Instance with concatenated SQL, returning false when an exception is caught.
 */
using System;
using System.Data;
using BL;

namespace ClinicApp.DBC
{
    public class Units
    {

        #region fields
          private Int32 objID;
          private string objName;
          private string objNameEn; 
          /// <summary>
          /// objValue sets the order of the unit list and is written on insert, but UpdateUnit
          /// never changes it.
          /// </summary>
          private Int32 objValue;
       
          private bool is_valid = true;
          private string validation_text;
        #endregion

        #region Constructor
        public Units()
        {
                 is_valid = true;
        }
        #endregion

        #region Properties 
         public Int32 ObjID
        {
            get { return objID; }
            set
            {
                objID = value;
            }
        }
         public string ObjName
        {
            get { return objName; }
            set
            {
                objName = value;
            }
        }
         public string ObjNameEn
        {
            get { return objNameEn; }
            set
            {
                objNameEn = value; 
            }
        } 
         public Int32 ObjValue
        {
            get { return objValue; }
            set
            {
                objValue = value; 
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
          
        #region AnotherFunc 
        /// <summary>
        /// Takes MAX(objID)+1 across all FixedObjects rows, not just drug units, so the new id is
        /// above every existing objID of any type. An empty table gives 1. Returns -1 on a null
        /// scalar or an exception.
        /// </summary>
        public static int GetNewUnit_objID()
        {
            try
            {
                string qry = "SELECT ISNULL(MAX(objID),0) + 1 FROM FixedObjects";
                object obj = DAL.TransDB.Instance.SelectScaler(qry);
                if (obj != null) return Convert.ToInt32(obj);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }
        /// <summary>
        /// Uses the same scheme for objValue, also across every objType. If the largest objValue in
        /// the table is 9, the next unit gets 10.
        /// </summary>
        public static int GetNewUnit_objValue()
        {
            try
            {
                string qry = "SELECT ISNULL(MAX(objValue),0) + 1 FROM FixedObjects";
                object obj = DAL.TransDB.Instance.SelectScaler(qry);
                if (obj != null) return Convert.ToInt32(obj);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }
        /// <summary>
        /// Returns only drug-unit rows, ordered by objValue. Returns null if the query throws.
        /// </summary>
        public static DataTable GetAllUnitsAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string qry = "SELECT * FROM FixedObjects WHERE objType='drugUnit' ORDER BY objValue";

                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }

        /// <summary>
        /// The values are given as objID, the fixed type 'drugUnit', objName, objNameEn, objValue,
        /// and NULL for the last column, with no column list.
        /// </summary>
        public static bool AddUnit(Units un)
        {
             bool ret = false;
            try
            {
                string qry = " INSERT INTO FixedObjects VALUES("
                    + un.objID + ",'drugUnit','" + SqlText(un.objName) + "','" + SqlText(un.objNameEn) + "'," + un.objValue + ",NULL)";

                ret = DAL.TransDB.Instance.ExecuteTrans(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }

        /// <summary>
        /// Updates only the two names, matching on objID alone with no objType filter.
        /// </summary>
        public static bool UpdateUnit(Units  un, int _id)
        {
            bool ret = false;
            try
            {
                string qry = " UPDATE FixedObjects SET  objName = '" + SqlText(un.objName) + "' , objNameEn = '" + SqlText(un.objNameEn) + "'"
                    + "  WHERE objID=" + _id;

                ret = DAL.TransDB.Instance.ExecuteTrans(qry);
                
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }

        /// <summary>
        /// Deletes by objID alone, whatever the row's objType.
        /// </summary>
        public static bool DeleteUnitByID(int _id)
        {
             bool ret = false;
            try
            {
               	string qry = "DELETE FROM FixedObjects WHERE objID=" 
                                + _id;

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret; 
        }
        #endregion

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
