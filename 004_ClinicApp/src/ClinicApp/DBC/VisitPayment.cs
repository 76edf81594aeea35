/*
 * Maps VisitPayment rows to objects and runs SQL for them through DAL.TransDB.Instance; each row
 * is a payment for a visit (VID) in a price slice (SID) with an amount, a discount and a note.
 * Setters validate on the way in. Ids and the amount must not be negative, a negative discount is
 * clamped to zero and empty info becomes "". The first failure is kept in validation_text and
 * later assignments are ignored. Static methods load rows and build filtered report queries
 * joining visits, patients, price slices, insurance and payment details. They insert or update
 * either directly or as statement text for a caller to batch, writing floats with the invariant
 * culture and sending errors to BL.MyTools.ShowError.
 */
using System;
using System.Data;
using System.Globalization;

namespace ClinicApp.DBC
{    
    public class VisitPayment
    {        
        #region Fields
                
        private int pID; // PK
        private int vID;
        private int sID;
        private float amount;
        private float discount;
        private string info;

        private bool is_valid;
        private string validation_text;

        #endregion
        #region Ctor
        public VisitPayment()
        {
            is_valid = true;
        }
        #endregion
        #region Properties

        public int PID
        {
            get { return pID; }
            set
            {
                // Like every validating setter here, it does nothing once is_valid is false, so
                // the first error is the one kept.
                if (is_valid)
                {
                    pID = value;
                    // Negative ids fail with label 247; zero passes.
                    if (pID.ToString().Trim() == string.Empty || pID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(247);
                        is_valid = false;
                    }
                }
            }
        }
        public int VID
        {
            get { return vID; }
            set
            {
                if (is_valid)
                {
                    vID = value;
                    if (vID.ToString().Trim() == string.Empty || vID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }
        public int SID
        {
            get { return sID; }
            set
            {
                if (is_valid)
                {
                    sID = value;
                    if (sID.ToString().Trim() == string.Empty || sID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(239);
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
                    // Negative amounts fail with label 250; zero is allowed.
                    if (string.IsNullOrEmpty(amount.ToString()) || amount<0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(250);
                       is_valid = false;
                    }
                }
            }
        }
        public float Discount
        {
            get { return discount; }
            set
            {
                if (is_valid)
                {
                    discount = value;
                    // Unlike the other checks, this one does not invalidate the object: a discount
                    // of -5 is simply stored as 0.
                    if (string.IsNullOrEmpty(discount.ToString()) || discount < 0)
                    {
                        discount =0;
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
                    // Null is normalised to an empty string, so later string handling and SqlText
                    // see "".
                    if (string.IsNullOrEmpty(info) )
                    {
                        info ="";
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
        #region Funcs

        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Round-trips the text through Convert.ToInt32 so only an integer reaches the SQL: "007"
        /// becomes "7". Text such as "7a" throws FormatException, and the calling query method then
        /// shows the error and returns null.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return Convert.ToInt32(value).ToString();
        }

        /// <summary>
        /// Returns true and marks the object invalid (label 190) when the PID is taken. An error
        /// also returns true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(PID) FROM VisitPayment WHERE PID = " + pID;
                
                object obj = DAL.TransDB.Instance.SelectScaler(sql);
                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(190);
                    is_valid = false;
                    return true;
                }
                else { return false; }

            } catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return true;
        }
        /// <summary>
        /// Static form of the same check with no state change; it also returns true after an error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(PID) FROM VisitPayment WHERE PID = " + _id;
                
                object obj = DAL.TransDB.Instance.SelectScaler(sql);
                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                   return true;
                }
                else { return false; }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return true;
        }

        /// <summary>
        /// Computes the maximum PID plus one in C#: an empty table gives 1, and a maximum of 40
        /// gives 41. Returns -1 on error.
        /// </summary>
        public static int GetNewVisitPaymentID()
        {
            int num = 0;
            try
            {
                string sql = "SELECT ISNULL(MAX(PID),0)  FROM VisitPayment";
                
                num = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(sql));
                num += 1;
                return num;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return -1;
        }
        /// <summary>
        /// Sets the fields directly, bypassing validation, so a stored negative discount is loaded
        /// as it is. Amount and Discount pass through their string form and float.Parse. A bad
        /// column still returns the partly filled object.
        /// </summary>
        public static VisitPayment MatchVisitPayment(DataRow dr)
        {
            VisitPayment _pay = new VisitPayment();
            try
            {
                _pay.pID = Convert.ToInt32(dr["PID"]);
                _pay.vID = Convert.ToInt32(dr["VID"]);
                _pay.sID = Convert.ToInt32(dr["SID"]);
                _pay.amount = float.Parse(dr["Amount"].ToString());
                _pay.discount = float.Parse(dr["Discount"].ToString());
                _pay.info = dr["Info"].ToString();
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _pay;
        }
        public static DataTable GetAllVisitPaymentAsDataTable()
        {
            DataTable table = null;
            try
            {
                string sql = " SELECT * FROM  VisitPayment  ORDER BY PID ASC ";
                
                table = DAL.TransDB.Instance.SelectDataTable(sql); // select all tables rows
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return table;
        }
        /// <summary>
        /// _params must have at least seven entries, read by position: 0 patient id, 1 part of the
        /// full name, 2 price slice SID, 3 payment detail DetailID, 4 year, 5 month, 6 insurance
        /// company CID. The name filter always applies, and each other filter is added only when
        /// its entry is non-empty. A shorter array throws, the error is shown and null is returned.
        /// </summary>
        public static DataTable GetAllVisitPaymentAsDataTable(string[] _params)
        {
            DataTable table = null;
            try
            {
                // DISTINCT collapses the repeated rows the PaymentDetails join yields when a
                // payment has several details, since none of that table's columns are selected.
                string sql = " SELECT DISTINCT VP.PID,P.pID AS 'patID',P.fullName,V.vDate, VPC.Name AS 'SliceName',VP.Amount,VP.Discount,"
                            + " VP.Info,INC.Name AS 'InsurCompName',INC.PercentAmount, INDE.INumber,INDE.Approved,INDE.ClaimNum "
                            + " FROM VisitPayment VP "
                            + " LEFT JOIN Visit V ON V.vID = VP.VID "
                            + " LEFT JOIN Patient P ON P.pID = V.pID "
                            + " LEFT JOIN VisitPriceSlice VPC ON VPC.SID = VP.SID "
                            + " LEFT JOIN InsuranceDetails INDE ON INDE.VID = V.vID "
                            + " LEFT JOIN InsuranceCo INC ON INC.IID = INDE.CID "
                            + " LEFT JOIN PaymentDetails PDE ON VP.PID = PDE.PID "
                            + " WHERE p.fullName LIKE '%" + SqlText(_params[1]) + "%' ";

                // Ids, year and month pass through SqlNumber, so only integer text is appended to
                // the query.
                if (!string.IsNullOrEmpty(_params[0]))
                {
                    sql += " AND P.pID = " + SqlNumber(_params[0]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[2]))
                {
                    sql += " AND VP.SID = " + SqlNumber(_params[2]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[3]))
                {
                    sql += " AND PDE.DetailID = " + SqlNumber(_params[3]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[4]))
                {
                    sql += " AND YEAR(V.vDate) = " + SqlNumber(_params[4]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[5]))
                {
                    sql += " AND MONTH(V.vDate) = " + SqlNumber(_params[5]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[6]))
                {
                    sql += " AND INDE.CID = " + SqlNumber(_params[6]) + " ";
                }

                sql += " ORDER BY VP.PID ASC ";
                table = DAL.TransDB.Instance.SelectDataTable(sql); 

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return table;
        }
        /// <summary>
        /// _params needs at least four entries: 0 year, 1 month, and 2 and 3 the ends of a vDate
        /// range. The range is used only when both ends are non-empty and is formatted by
        /// BL.MyTools.GetDate. There is no DISTINCT, so a payment appears once per PaymentDetails
        /// row, with that row's amount in PAmount.
        /// </summary>
        public static DataTable GetAllVisitPaymentAsDataTable_ForClinic(string[] _params)
        {
            DataTable table = null;
            try
            {
                // LIKE '%%' matches any non-null Info. It gives the WHERE clause a first condition
                // so each filter can start with AND, and it leaves out rows whose Info is null.
                string sql = " SELECT  VP.PID,V.vDate,VP.Amount,VP.Discount,VP.Info,PDE.Amount as PAmount "                             
                            + " FROM VisitPayment VP "
                            + " LEFT JOIN Visit V ON V.vID = VP.VID "
                            + " LEFT JOIN Patient P ON P.pID = V.pID "
                            + " LEFT JOIN VisitPriceSlice VPC ON VPC.SID = VP.SID "
                            + " LEFT JOIN InsuranceDetails INDE ON INDE.VID = V.vID "
                            + " LEFT JOIN InsuranceCo INC ON INC.IID = INDE.CID "
                            + " LEFT JOIN PaymentDetails PDE ON VP.PID = PDE.PID "
                            + " WHERE VP.info LIKE '%%' ";

                if (!string.IsNullOrEmpty(_params[0]))
                {
                    sql += " AND YEAR(V.vDate) = " + SqlNumber(_params[0]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[1]))
                {
                    sql += " AND MONTH(V.vDate) = " + SqlNumber(_params[1]) + " ";
                }
                if (!string.IsNullOrEmpty(_params[2]) && !string.IsNullOrEmpty(_params[3]))
                {
                    sql += " AND ( V.vDate BETWEEN " + BL.MyTools.GetDate(_params[2]) + " AND " + BL.MyTools.GetDate(_params[3]) + " ) ";
                }

                sql += " ORDER BY VP.PID ASC ";
                table = DAL.TransDB.Instance.SelectDataTable(sql);

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return table;
        }

        /// <summary>
        /// Returns null when the PID is not found or the query fails.
        /// </summary>
        public static VisitPayment GetVisitPaymentById(int _id)
        {
            VisitPayment _pay = null;

            try
            {
                string sql = "SELECT * FROM VisitPayment WHERE PID = " + _id;
                DataTable table = DAL.TransDB.Instance.SelectDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    _pay = MatchVisitPayment(table.Rows[0]);
                }

            } catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return _pay;
        }
        /// <summary>
        /// Returns the first matching row when a visit has several payments, and null when it has
        /// none or the query fails.
        /// </summary>
        public static VisitPayment GetVisitPaymentByVisitID(int _id)
        {
            VisitPayment _pay = null;

            try
            {
                string sql = "SELECT * FROM VisitPayment WHERE VID = " + _id;
                DataTable table = DAL.TransDB.Instance.SelectDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    _pay = MatchVisitPayment(table.Rows[0]);
                }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return _pay;
        }
        /// <summary>
        /// Values follow table column order. Amount and discount use the invariant culture, so 12.5
        /// is written as 12.5 and not 12,5 under a culture with a decimal comma.
        /// </summary>
        public static bool AddVisitPayment(VisitPayment _pay)
        {

            bool result = false;
            
            try
            {
                string sql = "INSERT INTO VisitPayment VALUES ("
                            + _pay.pID + "," + _pay.vID + "," + _pay.sID + "," 
                            + _pay.amount.ToString(CultureInfo.InvariantCulture) + "," + _pay.discount.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(_pay.info) + "')";

                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }            
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            
            return result;
        }
        /// <summary>
        /// Returns the INSERT text ending in "; " for a caller to join with other statements, or "
        /// " if building it fails.
        /// </summary>
        public static string AddVisitPayment_query(VisitPayment _pay)
        {

            string sql = " ";
            
            try
            {
                sql = " INSERT INTO VisitPayment VALUES ("
                            + _pay.pID + "," + _pay.vID + "," + _pay.sID + ","
                            + _pay.amount.ToString(CultureInfo.InvariantCulture) + "," + _pay.discount.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(_pay.info) + "'); ";

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }


            return sql;
        }
        /// <summary>
        /// Rewrites every column except the key, and picks the row by _id, not by _pay.pID.
        /// </summary>
        public static bool UpdateVisitPayment(VisitPayment _pay, int _id)
        {
            bool result = false;

            try
            {
                string sql = "UPDATE VisitPayment SET "
                           + " VID =" + _pay.vID + ", SID =" + _pay.sID + ", Amount =" + _pay.amount.ToString(CultureInfo.InvariantCulture) + ", Discount =" + _pay.discount.ToString(CultureInfo.InvariantCulture) 
                           + ", Info ='" + SqlText(_pay.info) + "' "
                           + " WHERE PID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;
        }

        /// <summary>
        /// Unlike UpdateVisitPayment, this takes the target row from _pay.pID. The statement ends
        /// in " ; " so it can be batched.
        /// </summary>
        public static string UpdateVisitPayment_query(VisitPayment _pay)
        {
            string sql = " ";
                        
            try
            {
                sql = " UPDATE VisitPayment SET "
                           + " VID =" + _pay.vID + ", SID =" + _pay.sID + ", Amount =" + _pay.amount.ToString(CultureInfo.InvariantCulture) + ", Discount ="
                           + _pay.discount.ToString(CultureInfo.InvariantCulture) + ", Info ='" + SqlText(_pay.info) + "' "
                           + " WHERE PID = " + _pay.pID + " ; ";

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return sql;
        }
        /// <summary>
        /// Deletes by PID only; rows in PaymentDetails are not touched by this statement.
        /// </summary>
        public static bool DeleteVisitPayment(int _id)
        {
            bool result = false;
            try
            {
                string sql = "DELETE FROM VisitPayment WHERE PID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(sql);


            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }


            return result;
        }


        /// <summary>
        /// True when PaymentDetails holds at least one row for this payment; false when there is
        /// none or on error.
        /// </summary>
        public static bool CheckVisitPaymentExitsInDBTables(int _id)
        {
            bool result = false;
            DataTable table = null;
            try
            {
                string sql = "SELECT * FROM PaymentDetails WHERE PID=" + _id;
                table = DAL.TransDB.Instance.SelectDataTable(sql);

                if (table.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;

        }
        #endregion
    }
}
