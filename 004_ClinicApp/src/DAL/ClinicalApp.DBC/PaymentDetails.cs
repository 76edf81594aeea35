/*
 * Represents rows of the PaymentDetails table. Each row is an amount with info under a payment
 * PID, and its DetailID points at a FixedObjects objValue. Static methods build SQL text, run it
 * through DAL.TransDB.Instance and turn rows into objects with MatchPaymentDetails. The list
 * methods either run a batch of INSERTs themselves or return the batch text for the caller to run.
 * Validating setters follow the same pattern as the other entities: a failed check stores a label
 * text, clears is_valid, and guarded assignments after that are ignored. Amounts go into SQL
 * through the invariant culture, so they always use a dot as the decimal separator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace ClinicApp.DBC
{
    public class PaymentDetails
    {
        #region Fields
        private int dID;
        private int pID;
        private int detailID;
        private float amount;
        private string info;
        /// <summary>
        /// Set to true by the constructors. Once a setter or Is_Exist clears it, every guarded
        /// setter, including Info, ignores new values.
        /// </summary>
        private bool is_valid;
        private string validation_text;
        #endregion

        #region Properitts

        public int DID
        {
            get { return dID; }
            set
            {
                if (is_valid)
                {
                    dID = value;
                    // A negative DID is stored, then label 246 is recorded and the object is
                    // marked invalid.
                    if (dID.ToString().Trim() == string.Empty || dID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(246);
                        is_valid = false;
                    }
                }
            }
        }
        public int PID
        {
            get { return pID; }
            set
            {
                if (is_valid)
                {
                    pID = value;
                    // Same rule as DID: a negative PID is stored and flagged with label 247.
                    if (pID.ToString().Trim() == string.Empty || pID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(247);
                        is_valid = false;
                    }
                }
            }
        }
        public int DetailID
        {
            get { return detailID; }
            set
            {
                if (is_valid)
                {
                    detailID = value;
                    if (detailID.ToString().Trim() == string.Empty || detailID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(248);
                        is_valid = false;
                    }
                }
            }
        }
        public float Amount
        {
            get { return amount; }
            set
            {
                if (is_valid)
                {
                    amount = value;
                    // A negative amount such as -5 is stored but flags the object with label 249.
                    // Zero passes the check.
                    if (string.IsNullOrEmpty(amount.ToString()) || amount < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(249);
                        is_valid = false;
                    }
                }
            }
        }
        public string Info
        {
            get { return info; }
            set
            {
                if (is_valid)
                {
                    info = value;
                    // Null or empty info becomes an empty string, so INSERT and UPDATE write ''.
                    // Info never makes the object invalid.
                    if (string.IsNullOrEmpty(info))
                    {
                        info = "";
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
        #endregion

        #region Construcrtors
        public PaymentDetails()
        {
            is_valid = true;
        }

        /// <summary>
        /// Assigns fields directly without the setter checks, so the object stays valid even with
        /// negative values, and info may remain null.
        /// </summary>
        public PaymentDetails(int d, int p, int de, float a, string i)
        {
            is_valid = true;

            dID = d;
            pID = p;
            detailID = de;
            amount = a;
            info = i;

        }
        #endregion

        #region Method

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can go inside a quoted SQL literal; null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        public bool Is_Exist()
        {
            try
            {
                // Counts rows with this instance's DID. A positive count records label 190 in
                // Validation_text and marks the object invalid before returning true.
                string QueryString = "SELECT COUNT(DID) FROM PaymentDetails WHERE DID = " + dID;

                object result = DAL.TransDB.Instance.SelectScaler(QueryString);

                if (result != null && Convert.ToInt32(result) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(190);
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
                BL.MyTools.ShowError(ex);
            }
            // After an exception the method answers true, so a failed check is treated the same as
            // an existing id.
            return true;

        }

        static public bool Is_Exist(int _id)
        {
            try
            {
                string QueryString = "SELECT COUNT(DID) FROM PaymentDetails WHERE DID = " + _id;

                object result = DAL.TransDB.Instance.SelectScaler(QueryString);

                if (result != null && Convert.ToInt32(result) > 0)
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
                BL.MyTools.ShowError(ex);
            }
            // The static overload also returns true on error, without touching any instance state.
            return true;
        }

        public static int GetNewPaymentDetailsID()
        {
            int Id = 0;
            try
            {
                // ISNULL makes an empty table yield 0, so ids start at 1. A maximum DID of 7 gives
                // 8.
                string QueryString = "SELECT ISNULL(MAX(DID),0)  FROM PaymentDetails";
                Id = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(QueryString));
                Id++;
                return Id;

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }

        public static PaymentDetails MatchPaymentDetails(DataRow dr)
        {
            PaymentDetails pay = new PaymentDetails();
            try
            { 
                // Reads columns by name and bypasses the setters. Amount is parsed from its string
                // form with the current culture. If a column fails to convert, the error is
                // reported and the partly filled object is returned.
                pay.dID = Convert.ToInt32(dr["DID"]);
                pay.pID = Convert.ToInt32(dr["PID"]);
                pay.detailID = Convert.ToInt32(dr["DetailID"]);
                pay.amount = float.Parse(dr["Amount"].ToString());
                pay.info = dr["Info"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return pay;
        }

        public static DataTable GetAllPaymentDetailsAsDataTable()
        {
            DataTable pay_table = null;
            try
            {
                // Returns the whole table in ascending DID order, or null if the query fails.
                string QueryString = @" SELECT * FROM  PaymentDetails  ORDER BY DID ASC ";
                pay_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return pay_table;
        }

        // Get all PaymentDetails for specilized visitpayment witch have visitpaymentID
        public static DataTable GetAllPaymentDetailsAsDataTable(int visPayID)
        {
            DataTable pay_table = null;
            try
            {
                string QueryString = " ";
                // When the culture is "ar", the FixedObjects objName is shown as DetailName; any
                // other culture uses objNameEn. The two queries are otherwise identical.
                if (DAL.System_Varibles._CULTURE == "ar")
                {
                    // The WHERE clause tests F.objType, so only details whose DetailID matches a
                    // FixedObjects entry of type visitDetailsType appear. DetailAmount and
                    // DetailInfo repeat Amount and Info under display names.
                    QueryString = " SELECT PDE.*, " +
                     " F.objName AS 'DetailName', " +
                     " PDE.Amount AS 'DetailAmount', " +
                     " PDE.Info AS 'DetailInfo' " +
                     " FROM " +
                     " PaymentDetails PDE " +
                     " LEFT JOIN FixedObjects F ON F.objValue = PDE.DetailID " +
                     " WHERE F.objType='visitDetailsType' " +
                     " AND PDE.PID=" + visPayID +" "+
                     " ORDER BY DID ASC ";
                }
                else
                {
                    QueryString = " SELECT PDE.*, " +
                     " F.objNameEn AS 'DetailName', " +
                     " PDE.Amount AS 'DetailAmount', " +
                     " PDE.Info AS 'DetailInfo' " +
                     " FROM " +
                     " PaymentDetails PDE " +
                     " LEFT JOIN FixedObjects F ON F.objValue = PDE.DetailID " +
                     " WHERE F.objType='visitDetailsType' " +
                     " AND PDE.PID=" + visPayID +" "+
                     " ORDER BY DID ASC ";
                }
                pay_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return pay_table;
        }

        //get all payment details for specialized visit payment
        public static DataTable GetAllPaymentDetailsByVisitPaymentIDAsDataTable(int _pID)
        {
            DataTable pay_table = null;
            try
            {
                // Returns the plain rows for one payment in DID order, without the FixedObjects
                // join or its type filter.
                string QueryString = @" SELECT * FROM  PaymentDetails  WHERE PID =" + _pID + @"  ORDER BY DID ASC ";
                pay_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return pay_table;
        }

        //get the first payment detail for specialized visit payment
        public static PaymentDetails GetAllPaymentDetailsByVisitPaymentID(int _pID)
        {
            PaymentDetails pay = null;
            try
            {
                // There is no ORDER BY, so the row at index 0 is whichever the database returns
                // first. Returns null when the payment has no details or the query fails.
                string QueryString = "SELECT * FROM PaymentDetails WHERE PID = " + _pID;

                DataTable pay_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

                if (pay_table.Rows.Count > 0)
                {
                    //Matching proccess  
                    pay = MatchPaymentDetails(pay_table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return pay;
        }


        public static PaymentDetails GetPaymentDetailsById(int _id)
        {
            PaymentDetails pay = null;
            try
            {
                // Looks up one detail by DID, returning null when it is absent or the query fails.
                string QueryString = "SELECT * FROM PaymentDetails WHERE DID = " + _id;

                DataTable pay_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

                if (pay_table.Rows.Count > 0)
                {
                    //Matching proccess  
                    pay = MatchPaymentDetails(pay_table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return pay;
        }

        //INSERT
        public static bool AddPaymentDetails(PaymentDetails _pay)
        {
            bool flag = false;
            try
            {
                // Values go in by column position: DID, PID, DetailID, Amount, Info. The DID
                // already set on the object is used as is.
                string cmdText = "INSERT INTO PaymentDetails VALUES ("
                               + _pay.dID + ","
                               + _pay.pID + ","
                               + _pay.detailID + ","
                               + _pay.amount.ToString(CultureInfo.InvariantCulture) + ",'"
                               + SqlText(_pay.info) + "')";
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        //Insert List
        public static bool AddListOfPaymentDetails(List<PaymentDetails> _lst)
        {
            bool flag = false;
            try
            {
                string Trans_query = @" ";
                // An empty list returns true without touching the database.
                if (_lst.Count > 0)
                {
                    foreach (PaymentDetails pay in _lst)
                    {
                        // All INSERTs are joined with semicolons and sent in one ExecuteTrans
                        // call. Each keeps the DID already set on its item.
                        Trans_query = Trans_query + @" INSERT INTO PaymentDetails VALUES( "
                                                 + pay.dID + ","
                                                 + pay.pID + ","
                                                 + pay.detailID + ","
                                                 + pay.amount.ToString(CultureInfo.InvariantCulture) + ",'"
                                                 + SqlText(pay.info) + "'); ";
                    }
                    return DAL.TransDB.Instance.ExecuteTrans(Trans_query);
                }
                else
                {
                  return  true;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }


        public static string AddListOfPaymentDetails_query(List<PaymentDetails> _lst)
        {
            string Trans_query = @" ";
            try
            {
                // Ignores each item's DID and numbers the items from the next free id instead. For
                // example, with a maximum DID of 7, three items get 8, 9 and 10.
                int Id = GetNewPaymentDetailsID();
                if (_lst.Count > 0)
                {
                    foreach (PaymentDetails pay in _lst)
                    {
                        Trans_query = Trans_query + @" INSERT INTO PaymentDetails VALUES( "
                                                 + Id + ","
                                                 + pay.pID + ","
                                                 + pay.detailID + ","
                                                 + pay.amount.ToString(CultureInfo.InvariantCulture) + ",'"
                                                 + SqlText(pay.info) + "'); ";
                        Id++;
                    }
                   
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // The batch text is returned without being run, and the caller decides when to execute
            // it. An empty list or an error yields the single-space starting string.
            return Trans_query;
        }




        #endregion

        #region Update&Delete
        //Update
        public static bool UpdatePaymentDetails(PaymentDetails _pay, int _id)
        {
            bool flag = false;
            try
            {
                // DID is not in the SET list, so the row keeps its id while PID, detail, amount
                // and info are replaced.
                string cmdText = "UPDATE PaymentDetails SET " +
                                 " PID =" + _pay.pID + "," +
                                 " detailID =" + _pay.detailID + "," +
                                 " Amount =" + _pay.amount.ToString(CultureInfo.InvariantCulture) + "," +
                                 " Info ='" + SqlText(_pay.info) + "' " +
                                 " WHERE DID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        //Delete
        public static bool DeletePaymentDetails(int _id)
        {
            bool flag = false;
            try
            {
                // Deletes one row by DID. The ExecuteTrans result is returned, and false only
                // after an exception.
                string cmdText = "DELETE FROM PaymentDetails WHERE DID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        public static bool CheckPaymentDetailsExitsInDBTables(int _id)
        {
            bool Exist = false;

            return Exist;
        }

        #endregion

        #region Payment Details BL reletion

        public static float GetSumPaymentDetailsAmountByVisitPaymentID(int _PID)
        {
            float Sum = 0;
            try
            {
                // When the payment has no details, SUM yields no number. Both a null result and
                // one whose string form is empty leave Sum at 0.
                string QueryString = @" SELECT  SUM(Amount)  FROM PaymentDetails WHERE PID = " + _PID + @"";
                object result = DAL.TransDB.Instance.SelectScaler(QueryString);
                if (result != null && !string.IsNullOrEmpty(result.ToString()))
                {
                    // Parsed from the scalar's string form with the current culture; amounts of
                    // 10.5 and 4.5 give 15. A parse failure is reported and 0 is returned.
                    Sum = float.Parse(result.ToString());
                }
              
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return Sum;

        }

        #endregion



    }
}
