/*
 * Maps rows of the UserAccount table to UserAccount objects and back. It also answers lookups by
 * user name, and by user name, password text and type together. Each setter runs only while
 * is_valid is true. An empty string or a negative number clears is_valid and stores a text label
 * in validation_text, after which later assignments through the setters are ignored. List queries
 * join FixedObjects rows of objType 'userAccount' to show a type name, taking objName when
 * DAL.System_Varibles._CULTURE is "ar" and objNameEn otherwise. SQL is built by concatenation,
 * quoted text goes through SqlText, and each database method shows exceptions with
 * MyTools.ShowError and returns a fallback.
 */
using System;
using System.Data;
using BL;

namespace ClinicApp.DBC
{
    public class UserAccount
    {

        #region Fields
        private int uID;
        private string uName;
        private string userName;
        private string passWord;
        /// <summary>
        /// type is matched against FixedObjects.objValue among the rows whose objType is
        /// 'userAccount'.
        /// </summary>
        private int type;

        private bool is_valid = true;
        private string validation_text;
        #endregion

        #region Properties
        public int UID
        {
            get { return uID; }
            set
            {
                if (is_valid)
                {
                    // The value is stored before the check, so a negative such as -1 is kept in
                    // uID while it marks the object invalid.
                    uID = value;
                    if (uID.ToString().Trim() == string.Empty || uID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(223);
                        is_valid = false;
                    }

                }
            }
        }
        public string UName
        {
            get { return uName; }
            set
            {
                if (is_valid)
                {
                    uName = value;
                    if (string.IsNullOrEmpty(uName))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(224);
                        is_valid = false;
                    }

                }
            }
        }
        public string UserName
        {
            get { return userName; }
            set
            {
                if (is_valid)
                {
                    // An empty or null user name is stored as given, then clears is_valid with a
                    // text label, which blocks every later setter.
                    userName = value;
                    if (string.IsNullOrEmpty(userName))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(225);
                        is_valid = false;
                    }

                }
            }
        }
        public string PassWord
        {
            get { return passWord; }
            set
            {
                if (is_valid)
                {
                    passWord = value;
                    if (string.IsNullOrEmpty(passWord))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(226);
                        is_valid = false;
                    }

                }
            }
        }
        public int Type
        {
            get { return type; }
            set
            {
                if (is_valid)
                {
                    type = value;
                    if (type.ToString().Trim() == string.Empty || type < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(227);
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
        public UserAccount()
        {
            is_valid = true;
        }      
        #endregion

        #region Check
        /// <summary>
        /// Counts rows with this object's uID. A match stores a text label, clears is_valid and
        /// returns true. A failed query is shown and also returns true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string qry = "SELECT COUNT(uID) FROM UserAccount WHERE uID = " + uID;
                object objCount = DAL.TransDB.Instance.SelectScaler(qry);
                if (objCount != null && (Convert.ToInt32(objCount) > 0))
                {
                    validation_text = new TextLabelTools().GetTextLabel(228);
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return true;
        }

        /// <summary>
        /// Same count without changing object state. Errors also return true here.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string qry = "SELECT COUNT(uID) FROM UserAccount WHERE uID = " + _id;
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

        #region GetUserAccount
        /// <summary>
        /// The next id is the largest uID plus one, and ISNULL makes an empty table start at 1.
        /// With a largest uID of 4, it returns 5. Returns -1 on an exception.
        /// </summary>
        public static int GetNewUserAccountID()
        {

            int id = 0;
            try
            {
                string qry = "SELECT ISNULL(MAX(uID),0)  FROM UserAccount";

                id = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(qry));
                id = id + 1;
                return id;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;

        }
        /// <summary>
        /// Copies the columns directly, bypassing the setter checks. The password is read back as
        /// the stored text. On a conversion error, the object is returned partly filled.
        /// </summary>
        public static UserAccount MatchUserAccount(DataRow dr)
        {
            UserAccount _UserAcc = new UserAccount();
            try
            {
                _UserAcc.uID = Convert.ToInt32(dr["uID"]);
                _UserAcc.uName = dr["uName"].ToString();
                _UserAcc.userName = dr["userName"].ToString();
                _UserAcc.passWord = dr["passWord"].ToString();
                _UserAcc.type = Convert.ToInt32(dr["type"]);
              

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _UserAcc;
        }
        public static DataTable GetAllUserAccountAsDataTable()
        {
            DataTable dt = null;
            try
            {
                // Because the WHERE tests F.objType, users whose type has no matching FixedObjects
                // row are dropped, so the LEFT JOIN acts like an inner join here. Returns null on
                // failure.
                string lang = DAL.System_Varibles._CULTURE;
                string qry = "";
                if (lang == "ar")
                    qry = " SELECT  U.*, F.objName AS 'typeName' FROM UserAccount U " +
                                     " LEFT JOIN FixedObjects F ON F.objValue = U.type " +
                                " WHERE F.objType ='userAccount'  ORDER BY U.uID DESC ";
                else
                    qry = " SELECT  U.*, F.objNameEn AS 'typeName' FROM UserAccount U " +
                                     " LEFT JOIN FixedObjects F ON F.objValue = U.type " +
                                " WHERE F.objType ='userAccount'  ORDER BY U.uID DESC ";
                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }
        public static DataTable GetAllUserAccountAsDataTableBytype(int _type)
        {
            DataTable dt = null;
            try
            {
                // Same culture choice and join as GetAllUserAccountAsDataTable, with an added
                // U.type filter. A type with no 'userAccount' row in FixedObjects gives an empty
                // result.
                string lang = DAL.System_Varibles._CULTURE;
                string qry = "";
                if (lang == "ar")
                    qry = " SELECT  U.*, F.objName AS 'typeName' FROM UserAccount U " +
                                     " LEFT JOIN FixedObjects F ON F.objValue = U.type " +
                                " WHERE F.objType ='userAccount' AND U.type=" + _type + " ORDER BY U.uID DESC ";
                else
                    qry = " SELECT  U.*, F.objNameEn AS 'typeName' FROM UserAccount U " +
                                     " LEFT JOIN FixedObjects F ON F.objValue = U.type " +
                                " WHERE F.objType ='userAccount' AND U.type=" + _type + " ORDER BY U.uID DESC ";
                dt = DAL.TransDB.Instance.SelectDataTable(qry);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return dt;
        }
        /// <summary>
        /// Returns null when no row has the id or when the query throws.
        /// </summary>
        public static UserAccount GetUserAccountById(int _id)
        {
           UserAccount _userAcc = null;
            try
            {
                string qry = @"SELECT * FROM UserAccount WHERE uID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(qry);
                if (dt.Rows.Count > 0)
                {
                    _userAcc = MatchUserAccount(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return _userAcc;
        }
        #endregion

        #region InsertUpdateDelete
        /// <summary>
        /// The values are given as uID, uName, userName, passWord, type with no column list, so
        /// they must follow the table's column order.
        /// </summary>
        public static bool AddUserAccount(UserAccount _userAcc)
        {
            bool ret = false;
            try
            {
                string qry = "INSERT INTO UserAccount VALUES (" + _userAcc.uID + ",'" +
                            SqlText(_userAcc.uName) + "','" + SqlText(_userAcc.userName) + "','" + SqlText(_userAcc.passWord) + "'," +
                            _userAcc.type+")";

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        /// <summary>
        /// Finds the row by _id, so uID is never changed. All four other columns are overwritten
        /// from _userAcc.
        /// </summary>
        public static bool UpdateUserAccount(UserAccount _userAcc, int _id)
        {
            bool ret = false;
            try
            {
                string qry = "UPDATE UserAccount SET  uName = '" +
                            SqlText(_userAcc.uName) + "', userName = '"
                            + SqlText(_userAcc.userName) + "', passWord = '" + SqlText(_userAcc.passWord) + "', type=" + _userAcc.type + "  WHERE uID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        public static bool DeleteUserAccount(int _id)
        {
            bool ret = false;
            try
            {
                string qry = @"DELETE FROM UserAccount WHERE uID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(qry);

            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Returns true when at least one row has exactly this user name after quote doubling.
        /// Returns false on no match or on failure.
        /// </summary>
        public static bool CheckUserNameExist(string _userName)
        {
            bool ret = false;
            DataTable dt = null;

            try
            {
                string qry = " SELECT * FROM UserAccount " +
                            " WHERE userName ='" + SqlText(_userName) + "' ";
                dt = DAL.TransDB.Instance.SelectDataTable(qry);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }
        /// <summary>
        /// Returns true only when a row matches the user name, the password text and the type
        /// together. No match and a failed query both return false, so an error never counts as a
        /// match.
        /// </summary>
        public static bool CheckUserExistByNamePassType(string _userName, string _passWord, int _type)
        {
            bool ret = false;
            DataTable dt = null;

            try
            {
                string qry = " SELECT * FROM UserAccount "
                                + " WHERE userName ='" + SqlText(_userName) + "'"
                                + "     AND passWord ='" + SqlText(_passWord) + "'"
                                + "     AND type =" + _type + " ";
                dt = DAL.TransDB.Instance.SelectDataTable(qry);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return ret;
        }

        /// <summary>
        /// Returns the number of accounts, or 0 for an empty table, a null scalar or a failure.
        /// </summary>
        public static int GetUserAccountCount()
        {
            try
            {
                string qry = "SELECT COUNT(uID) FROM UserAccount ";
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
        /// Doubles single quotes so the text can sit inside a quoted literal. A null passes through
        /// and is concatenated as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
