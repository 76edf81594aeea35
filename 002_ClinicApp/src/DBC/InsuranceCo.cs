/*
 * Holds one insurance company record and runs that table's SQL reads and writes. The Name and IID
 * setters share one validity flag: a setter stores its value only while is_valid is true, and the
 * first failed check saves a text label in validation_text and clears the flag, so later sets are
 * ignored. Callers assign the properties and then read Is_valid and Validation_text. The static
 * methods build SQL strings and send them through TransDB.Instance. Each method catches its own
 * exceptions, shows them with MyTools.ShowError and returns a fallback value.
 */
using ClinicApp.BL;
using DAL;
using System;
using System.Data;
namespace ClinicApp.DBC
{
    public class InsuranceCo
    {
        private int iID;
        private String name;
        private float percentAmount;
        /// <summary>
        /// Set to true by the constructor. Nothing in this class sets it back to true, so one
        /// failed check turns every later property set on this instance into a no-op.
        /// </summary>
        private bool is_valid;
        private String validation_text;

        /*************Properties**************/
        public int IID
        {
            get { return iID; }
            set
            {
                if (is_valid)
                {
                    // The value is stored before it is tested, so a set of -1 leaves -1 in iID and
                    // also marks the object invalid with label 232.
                    iID = value;
                    if (iID.ToString().Trim() == string.Empty || iID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(232);
                        is_valid = false;
                    }
                }
            }
        }

        public String Name
        {
            get { return name; }
            set
            {
                if (is_valid)
                {
                    name = value;
                    // A null or empty name fails with label 233. A name made only of spaces
                    // passes.
                    if (string.IsNullOrEmpty(name))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(233);
                        is_valid = false;
                    }
                }
            }
        }

        public float PercentAmount
        {
            get { return percentAmount; }
            set
            {
                if (is_valid)
                {
                    // A negative percent is clamped to 0 instead of making the object invalid. For
                    // example, -5 is stored as 0 and is_valid stays true.
                    percentAmount = value;
                    if (string.IsNullOrEmpty(percentAmount.ToString()) || percentAmount < 0 )
                    {
                        percentAmount = 0;
                    }
                }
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
        /***********Constructor************/
        public InsuranceCo()
        {
            is_valid = true;
        }

        /***********Methods***********/

        public bool Is_Exist()
        {
            try
            {
                // Counts rows that have this instance's current iID. A match also marks the
                // instance invalid with label 234, which Is_valid and Validation_text then report.
                string strQuery = "SELECT COUNT(IID) FROM InsuranceCo WHERE IID = " + iID + "";
                object count = TransDB.Instance.SelectScaler(strQuery);

                if (count != null && System.Convert.ToInt32(count) > 0)
                {

                    validation_text = new TextLabelTools().GetTextLabel(234);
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
                // If the query throws, the error is shown and control falls through to return
                // true, the same result as a found row.
                MyTools.ShowError(ex);
            }
            return  true ;
        }

       
        /// <summary>
        /// Same count as the instance overload, but it touches no instance state. An exception also
        /// returns true here.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string strQuery = "SELECT COUNT(IID) FROM InsuranceCo WHERE IID = " + _id + "";
                object count = TransDB.Instance.SelectScaler(strQuery);

                if (count != null && System.Convert.ToInt32(count) > 0)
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

       
        public static int GetNewInsuranceCoID()
        {
            int new_id = 0;
            try
            {
                // ISNULL turns an empty table's NULL maximum into 0, so the first id is 1. If the
                // highest IID is 7, this returns 8. On error it returns -1.
                string strQuery = "SELECT ISNULL(MAX(IID),0)  FROM InsuranceCo";
                new_id = System.Convert.ToInt32(TransDB.Instance.SelectScaler(strQuery));
                new_id++;
                return new_id;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }

       
        public static InsuranceCo MatchInsuranceCo(DataRow dr)
        {

            InsuranceCo insCo = new InsuranceCo();
            try
            {
                // Writes the fields directly, so the setter checks and the is_valid flag are
                // bypassed. If a column fails to convert, the instance is still returned with only
                // the fields set before the failure.
                insCo.iID = System.Convert.ToInt32(dr["IID"]);
                insCo.name = dr["Name"].ToString();
                insCo.percentAmount = float.Parse(dr["PercentAmount"].ToString());
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return insCo;
        }

        
        public static DataTable GetAllInsuranceCoAsDataTable()
        {
            DataTable dt = null;
            try
            {
                // Returns null if the query throws, so callers must check for null before using
                // Rows.
                string strQuery = @" SELECT * FROM  InsuranceCo  ORDER BY IID ASC ";
                dt = TransDB.Instance.SelectDataTable(strQuery);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

       
        public static InsuranceCo GetInsuranceCoById(int _id)
        {
            InsuranceCo insCo = null;
            try
            {
                // Only the first matching row is mapped. Null is returned when no row matches or
                // the query fails.
                string strQuery = "SELECT * FROM InsuranceCo WHERE IID = " + _id + "";
                DataTable dt = TransDB.Instance.SelectDataTable(strQuery);
                if (dt.Rows.Count > 0)
                {
                    insCo = InsuranceCo.MatchInsuranceCo(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return insCo;
        }
        public static float GePercentAmountBytInsuranceCoId(int _id)
        {
            // Stays 0 when the id is not found or the query fails, which a caller cannot tell
            // apart from a stored percentage of 0.
            float percentAmount = 0;
            try
            {
                string strQuery = "SELECT PercentAmount FROM InsuranceCo WHERE IID = " + _id + "";
                DataTable dt = TransDB.Instance.SelectDataTable(strQuery);
                if (dt.Rows.Count > 0)
                {
                    percentAmount = float.Parse(dt.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return percentAmount;
        }
       
        /********Transactions Methods********/

       
        public static bool AddInsuranceCo(InsuranceCo _inCo)
        {
            bool is_success = false;
          
            try
            {

                // The values are positional, so the table's columns must be IID, Name,
                // PercentAmount in that order. Quotes are doubled (O'Brien becomes 'O''Brien'),
                // and the invariant culture writes 12.5 as "12.5", not "12,5". On success
                // ExecuteTrans's result is returned directly, and is_success is reached only after
                // an exception.
                string strQuery = "INSERT INTO InsuranceCo VALUES (" + _inCo.iID + ",'" + (_inCo.name ?? string.Empty).Replace("'", "''") + "'," + _inCo.percentAmount.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
                return TransDB.Instance.ExecuteTrans(strQuery);

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return is_success;
        }
        
        public static bool UpdateInsuranceCo(InsuranceCo _inCo, int _id)
        {
            bool is_success = false;
          
            try
            {

                // The row is chosen by the _id parameter, not by _inCo.iID, so the id itself is
                // never changed. Only Name and PercentAmount are written.
                string strQuery = "UPDATE InsuranceCo SET "
                                + " Name = '" + (_inCo.name ?? string.Empty).Replace("'", "''") + "' "
                                + " , PercentAmount = " + _inCo.percentAmount.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                                + " WHERE IID = " + _id;
                return TransDB.Instance.ExecuteTrans(strQuery);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return is_success;
        }

       
        public static bool DeleteInsuranceCo(int _id)
        {
            bool is_success = false;
         
            try
            {
                // Deletes without looking at related tables. CheckInsuranceCoExitsInDBTables is
                // the separate check for InsuranceDetails rows.
                string strQuery = "DELETE FROM InsuranceCo WHERE iID = " + _id + "";
                return TransDB.Instance.ExecuteTrans(strQuery);

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return is_success;
        }

        /**Check OutHer Tables that has relations with Table InsuranceCo**/

        public static bool CheckInsuranceCoExitsInDBTables(int _id)
        {
            bool rel_exists = false;
            DataTable temp_dt = null;
         
            try
            {
                //1) check on Table InsuranceDetails
                string strQuery = "SELECT * FROM InsuranceDetails WHERE CID =" + _id + "";
                // InsuranceDetails refers to the company through CID, and any matching row returns
                // true. A failed query returns false.
                temp_dt = TransDB.Instance.SelectDataTable(strQuery);
                if (temp_dt.Rows.Count > 0)
                {
                    return true;
                }
               

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return rel_exists;
        }

    } // end class
} // end Name Space
