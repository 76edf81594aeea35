/*
 * Holds one row of the Hospital table and offers static methods that list, search, insert, update
 * and delete hospitals by building SQL text for TransDB.Instance. Setters store values only while
 * is_valid is true, and the HName check records its failure text in Validation_text. The
 * unfiltered listing joins the region column to City.cID to add a regionName column, while the
 * filtered search returns the raw table columns. Database errors are caught, shown through
 * MyTools.ShowError and turned into a fallback return value.
 */
using System;
using System.Data;

using DAL;
using AdminTools.CommonUtilities;
using BL;

namespace ClinicApp.DBC
{
    public class Hospital
    {
        int hID;
        string hName;
        string region;
        string address;
        string info;
     
        
        public Hospital()
        {
            is_valid = true;
        }

        /// <summary>
        /// The constructor above sets this to true. A failed HName check or a positive instance
        /// Is_Exist clears it, after which all setters ignore new values.
        /// </summary>
        bool is_valid = false;
        string validation_text;


        //الخصائص العمومية
        public int HID
        {
            get { return hID; }
            set
            {
                if (is_valid)
                {
                    hID = value;
                    // The value is stored only while the object is still valid, the same guard
                    // used by every setter here.
                    if (hID.ToString().Trim() == string.Empty)
                    {

                        validation_text = (new TextLabelTools()).GetTextLabel(141);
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
                    // A null or empty hospital name is the only value that invalidates the object.
                    if (String.IsNullOrEmpty(hName))
                    {

                        validation_text = (new TextLabelTools()).GetTextLabel(142);
                        is_valid = false;
                    }
                }
            }
        }

        public string Region
        {
            get { return region; }
            set
            {
                if (is_valid)
                {
                    region = value;
                // Only null is replaced. An empty region is stored as it is, unlike the check on
                // the name. The listing query matches this value against City.cID.
                if (region == null)
                    {
                        region = "";
                    }
                }
            }
        }

        public string Address
        {
            get { return address; }
            set
            {
                if (is_valid)
                {
                    address = value;
                    if (address == null)
                    {
                        address = "";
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
                    if (info == null)
                    {
                        info = "";
                    }
                }
            }
        }



        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        /// <summary>
        /// Doubles each apostrophe so text fits inside a single-quoted SQL literal, turning a'b
        /// into a''b. Null becomes an empty literal.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// A positive count returns true and marks this object invalid with the text of label 145,
        /// so Is_valid also reports the clash.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(hID) FROM Hospital WHERE hID = " + hID;

                object o = TransDB.Instance.SelectScaler(sql);
                if (o != null && Convert.ToInt32(o) > 0)
                {
                    validation_text = (new TextLabelTools()).GetTextLabel(145);
                    is_valid = false;
                    return true;
                }
                return false;

            }
            catch (Exception exp)
            {
                // When the query throws, true is returned and is_valid is left unchanged.
                MyTools.ShowError(exp);
            }
            return true;
        }

        /// <summary>
        /// Performs the same count without changing any instance state. It also answers true when
        /// the query fails.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(hID) FROM Hospital WHERE hID = " + _id;

                object o = TransDB.Instance.SelectScaler(sql);
                if (o != null && Convert.ToInt32(o) > 0)
                {
                    return true;
                }
                return false;

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return true;
        }

        public static int GetNewHospitalID()
        {
            int id = 0;
            try
            {

                // The next id is the highest hID plus one: 1 for an empty table, 8 after a highest
                // of 7. The -1 below signals a failed query.
                string sql = "SELECT ISNULL(MAX(hID),0)  FROM Hospital";
                id = Convert.ToInt32(TransDB.Instance.SelectScaler(sql));
                id++;
                return id;
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return -1;


        }

        /// <summary>
        /// Copies the columns straight into the fields without the setter checks. On a missing
        /// column or a bad hID, the error is shown and the partly filled object is returned.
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
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return _hos;
        }

        public static DataTable GetAllHospitalAsDataTable()
        {



            DataTable dt = null;

            try
            {
                string lang = System_Varibles._CULTURE;
                string stp_p = "";
                // The LEFT JOIN keeps hospitals whose region matches no city. For those rows,
                // regionName comes back as NULL.
                if (lang == "ar")
                { stp_p = " SELECT H.hID,H.hName,H.region,H.address,H.info, C.cName as 'regionName'  FROM Hospital  H  LEFT JOIN City C ON C.cID = H.region  ORDER BY hID DESC "; }
                else
                {
                    stp_p = " SELECT H.hID,H.hName,H.region,H.address,H.info, C.cName as 'regionName'  FROM Hospital  H  LEFT JOIN City C ON C.cID = H.region  ORDER BY hID DESC "; 
                }

                dt = TransDB.Instance.SelectDataTable(stp_p);


            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return dt;

        }

        /// <summary>
        /// في حال لم يجد النتيجة يرجع قيمة فارغة
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllHospitalAsDataTable(string _filter)
        {
            DataTable dt = null;
            try
            {

                // Contains search: with % on both sides, 'gen' matches any hName holding gen
                // anywhere. SELECT * returns only the table's own columns, so this result has no
                // regionName column, unlike the unfiltered listing.
                string sql = " SELECT  * FROM Hospital  WHERE  hName LIKE '%" + SqlText(_filter) + "%'  ORDER BY hID DESC ";

                dt = TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return dt;
        }
        



        public static Hospital GetHospitalById(int _id)
        {
            // Stays null when no hospital has the id or when the query throws.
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
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return _hos;
        }

        public static bool AddHospital(Hospital _hos)
        {
            bool done = false;
            try
            {

                // The INSERT has no column list, so the values must keep the table's column order:
                // hID, hName, region, address, info.
                string sql = "INSERT INTO Hospital VALUES ("
                    + _hos.hID + ",'"
                    + SqlText(_hos.hName) + "','"
                    + SqlText(_hos.region) + "','"
                    + SqlText(_hos.address) + "','"
                    + SqlText(_hos.info) + "' )";

                return TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return done;
        }

        public static bool UpdateHospital(Hospital _hos, int _id)
        {
            bool done = false;
            try
            {

                // Rows are matched by the _id argument; hID itself is not in the SET list and
                // never changes.
                string sql = "UPDATE Hospital SET  "
                    + " hName = '" + SqlText(_hos.hName) + "', "
                    + " region = '" + SqlText(_hos.region) + "', "
                    + " address = '" + SqlText(_hos.address) + "', "
                    + " info = '" + SqlText(_hos.info) + "' "
                    + " WHERE hID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return done;
        }

        public static bool DeleteHospital(int _id)
        {
            bool done = false;
            try
            {

                // Deletes without checking whether surgeries still refer to the hospital.
                // CheckHospitalExitsInDBTables reports that.
                string sql = "DELETE FROM Hospital WHERE hID = " + _id;

                return TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return done;
        }

        //_id رقم المستشفى
        //الرجوع true في حال كان المستشفى مستخدم وموجود في احدى جداول قاعدة البيانات
        public static bool CheckHospitalExitsInDBTables(int _id)
        {
            bool isExists = false;
            DataTable dt = null;
            try
            {

                // Any Surgery row whose hosID equals the id counts as a use. Only the row count is
                // read from the result.
                string sql = "SELECT * FROM Surgery WHERE hosID=" + _id;

                dt = TransDB.Instance.SelectDataTable(sql);
                 if (dt.Rows.Count > 0)
                {
                    return true;
                }
                                          
            }
            catch (Exception exp)
            {
                // After a failed query, the method falls through to return false, the same as for
                // an unused hospital.
                MyTools.ShowError(exp);
            }
            return isExists;
        }
    }
}
