/*
 * Represents one row of the Patient table and holds the program's reads and writes against it,
 * each built as an SQL string and sent through DAL.TransDB.Instance. Property setters check values
 * as they arrive: the first failure stores a text label and clears is_valid, after which every
 * validated setter ignores further input, so Is_Valid and Validation_Text report only the first
 * problem. Rows come back through MatchPatients, which fills fields directly without validation.
 * The add, update and delete methods read the fields straight into their statements. The *_query
 * methods return statement text instead of running it, so several can be joined and executed in
 * one ExecuteTrans call, and most methods catch exceptions, show them through BL.MyTools.ShowError
 * and return a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.DBC
{
    public class Patient
    {
        #region Private Variables
        /// <summary>
        /// Backing fields are read and written directly by MatchPatients and the SQL builders,
        /// bypassing the property setters and their checks.
        /// </summary>
        int pID;
        string fullName;
        DateTime dRegister;
        DateTime vFirst;
        DateTime age;
        string sex;
        int family;
        int state;
        int city;
        string address;
        string phone;
        string mobile;
        string email;
        string info;

        string blood;
        bool preSmoke;
        bool isSomke;
        string preStatus;
        string preSurgery;
        string sensitive;
        string familyDis;
        string oldDis;
        /// <summary>
        /// Stored in and loaded from the otherprops column, not a column of the same name.
        /// </summary>
        string extraPropsXML;
        string tag;
        string serialNum;

        /// <summary>
        /// Latch for setter validation: once false it stays false for the life of the object, since
        /// nothing here sets it back to true.
        /// </summary>
        bool is_valid;
        /// <summary>
        /// Holds the label text of the first failed check; later checks never run because their
        /// setters are skipped.
        /// </summary>
        string validation_text;
        #endregion

        /// <summary>
        /// A new object starts valid, and validation_text stays null until a check fails.
        /// </summary>
        public Patient()
        {
            is_valid = true;
        }
        #region Public properities
        public int ID
        {
            get { return pID; }
            // Like the other validated setters, this does nothing once is_valid is false;
            // otherwise the value is stored before any check, so a rejected value still sits in
            // the field.
            set
            {
                if (is_valid)
                {
                    pID = value;
                    if (pID.ToString().Trim() == string.Empty)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(11);
                        this.is_valid = false;
                    }
                  

                }
            }
        }
        public string FullName
        {
            get { return fullName; }
            // Blank or whitespace-only names fail with label 12; a null value throws at Trim, and
            // that exception leaves the setter instead of producing a validation message.
            set
            {
                if (is_valid)
                {
                    fullName = value;
                    if (fullName.Trim() == string.Empty)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(12);
                        this.is_valid = false;
                    }

                }
            }
        }
        public DateTime DRegister
        {
            get { return dRegister; }
            set
            {
                if (is_valid)
                {
                    dRegister = value;
                    // DateTime.CompareTo gives 1 when dRegister is later than the current local
                    // time, so a registration date in the future fails with label 195, while now
                    // or any earlier moment passes.
                    int ii = dRegister.CompareTo(DateTime.Now);
                    if (ii == 1)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(195);
                        this.is_valid = false;
                    }
                }

            }
        }
        public DateTime VFirst
        {
            get { return vFirst; }
            set
            {
                if (is_valid)
                {
                    vFirst = value;
                    if (vFirst.ToString().Trim() == string.Empty)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(13);
                        this.is_valid = false;
                    }

                }
            }
        }

        /// <summary>
        /// Holds a date despite the field name; it is written through BL.MyTools.GetDateTime like
        /// the other dates.
        /// </summary>
        public DateTime Age
        {
            get { return age; }
            set
            {
                if (is_valid)
                {
                    age = value;
                    if (age.ToString().Trim() == string.Empty)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(14);
                        this.is_valid = false;
                    }

                }
            }
        }

        public string Sex
        {
            get { return sex; }
            set
            {

                // Null or empty becomes "", so the field is never null after a set; no value is
                // rejected.
                if (is_valid)
                {
                    sex = value;
                    if (String.IsNullOrEmpty(sex))
                    {
                        sex = "";
                    }

                }

            }

        }

        /// <summary>
        /// Stored as an int key; the list queries join it to FixedObjects.objValue where objType is
        /// 'family'.
        /// </summary>
        public int Family
        {
            get { return family; }
            set
            {

                if (is_valid)
                {
                    family = value;
                    if (family.ToString().Trim() == string.Empty)
                    {
                        family = -1;
                    }

                }

            }
        }

        /// <summary>
        /// Joined to City.cID in the list queries, which return the looked-up name under the column
        /// 'state'.
        /// </summary>
        public int State
        {
            get { return state; }
            set
            {
                if (is_valid)
                {
                    state = value;
                    if (state.ToString().Trim() == string.Empty)
                    {
                        state = -1;
                    }

                }
            }
        }

        /// <summary>
        /// Joined to Town.tID in the list queries and returned as 'city'.
        /// </summary>
        public int City
        {
            get { return city; }
            set
            {
                if (is_valid)
                {
                    city = value;
                    if (city.ToString().Trim() == string.Empty)
                    {
                        city = -1;
                    }

                }
            }
        }

        /// <summary>
        /// Null or empty becomes ""; any other text is accepted as given.
        /// </summary>
        public string Address
        {
            get { return address; }
            set
            {
                if (is_valid)
                {
                    address = value;
                    if (String.IsNullOrEmpty(address))
                    {
                        address = "";
                    }

                }

            }

        }

        public string Phone
        {
            get { return phone; }
            set
            {
                if (is_valid)
                {
                    phone = value;
                    // A blank phone is accepted as "" and returns before the length check.
                    // Anything over 10 characters fails with label 199: a 10-digit number passes,
                    // one more digit fails. Only length is checked, not content.
                    if (String.IsNullOrEmpty(phone))
                    {
                        phone = "";
                        return;
                    }
                    if (phone.Length > 10)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(199);
                        this.is_valid = false;
                    }

                }

            }


        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                if (is_valid)
                {
                    mobile = value;
                    // Same pattern as Phone with a 15-character limit and label 200, so a
                    // 16-character value fails.
                    if (String.IsNullOrEmpty(mobile))
                    {
                        mobile = "";
                        return;
                    }
                    if (mobile.Length > 15)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(200);
                        this.is_valid = false;
                    }

                }


            }

        }

        public string Email
        {
            get { return email; }
            set
            {
                if (is_valid)
                {
                    email = value;
                    // A blank email is accepted as "" and skips the pattern check; the Regex
                    // object below is built anew on each set.
                    if (String.IsNullOrEmpty(email))
                    {
                        email = "";
                        return;
                    }
                    // Create an instance of the regular expression object.
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^(?("")(""[^""]+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");

                    // Match the source to its pattern and set a
                    // Boolean value to the result.
                    System.Text.RegularExpressions.Match m = r.Match(email);

                    // Check whether matching is true or false.
                    if (m.Success==false)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(216);
                        this.is_valid = false;
                    }


                }

            }

        }

        /// <summary>
        /// Free-text field: any string is accepted and only null is turned into "".
        /// </summary>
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

        public string Blood
        {
            get { return blood; }
            set
            {
                if (is_valid)
                {
                    blood = value;
                    if (String.IsNullOrEmpty(blood))
                    {
                        blood = "";
                    }
                }
            }
        }


        /// <summary>
        /// Written into SQL as 'True' or 'False' through bool.ToString.
        /// </summary>
        public bool PreSmoke
        {
            get { return preSmoke; }
            set
            {
                if (is_valid)
                {
                    preSmoke = value;
                    if (preSmoke.ToString().Trim() == string.Empty)
                    {
                        preSmoke = false;
                    }

                }
            }
        }

        /// <summary>
        /// The SQL in this class refers to the column as isSomke as well, so renaming the property
        /// alone leaves the queries unchanged.
        /// </summary>
        public bool IsSomke
        {
            get { return isSomke; }
            set
            {
                if (is_valid)
                {
                    isSomke = value;
                    if (isSomke.ToString().Trim() == string.Empty)
                    {
                        isSomke = false;
                    }
                }
            }
        }

        /// <summary>
        /// Null becomes ""; otherwise stored as given, like the other history fields below.
        /// </summary>
        public string Prestatus
        {
            get { return preStatus; }
            set
            {
                if (is_valid)
                {
                    preStatus = value;
                    if (preStatus == null)
                    {
                        preStatus = "";
                    }

                }
            }
        }

        public string PreSurgery
        {
            get { return preSurgery; }
            set
            {
                if (is_valid)
                {
                    preSurgery = value;
                    if (preSurgery == null)
                    {
                        preSurgery = "";
                    }
                }
            }
        }

        public string Sensitive
        {
            get { return sensitive; }
            set
            {
                if (is_valid)
                {
                    sensitive = value;
                    if (sensitive == null)
                    {
                        sensitive = "";
                    }

                }
            }
        }

        public string FamilyDis
        {
            get { return familyDis; }
            set
            {
                if (is_valid)
                {
                    familyDis = value;
                    if (familyDis == null)
                    {
                        familyDis = "";
                    }

                }
            }
        }

        public string OldDis
        {
            get { return oldDis; }
            set
            {
                if (is_valid)
                {
                    oldDis = value;
                    if (oldDis == null)
                    {
                        oldDis = "";
                    }
                }
            }
        }


        /// <summary>
        /// Written by every update method, including the doctor-only update that leaves serialNum
        /// alone.
        /// </summary>
        public string Tag
        {
            get { return tag; }
            set
            {
                if (is_valid)
                {
                    tag = value;
                    if (tag == null)
                    {
                        tag = "";
                    }
                }
            }
        }

        /// <summary>
        /// Null or empty becomes ""; UpdatePatientInfo_Doctor does not write this field.
        /// </summary>
        public string SerialNum
        {
            get { return serialNum; }
            set
            {
                if (is_valid)
                {
                    serialNum = value;
                    if (String.IsNullOrEmpty(serialNum))
                    {
                        serialNum = "";
                    }
                }

            }

        }

        public string ExtraPropsXML
        {
            get { return extraPropsXML; }
            // The only setter without an is_valid check, so it still takes values after validation
            // has failed, and it keeps null; EscapeSql passes null on and concatenation then
            // writes an empty literal.
            set
            {
                extraPropsXML = value;
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Read after setting properties; the save methods in this class do not consult it
        /// themselves.
        /// </summary>
        public bool Is_Valid
        {
            get
            {
                return is_valid;
            }

        }

        /// <summary>
        /// Null while the object is valid.
        /// </summary>
        public string Validation_Text
        {
            get
            {
                return validation_text;
            }

        }

        #endregion

        #region Helper Methods
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: it's
            // becomes it''s. Null comes back as null, which string concatenation writes as
            // nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        public bool Is_Exist()
        {
            try
            {
                // pID is an int, so it is concatenated without quotes.
                string strsql = "SELECT COUNT(pID) FROM Patient WHERE pID = " + pID  ;
                Object result = DAL.TransDB.Instance.SelectScaler(strsql);
                // A positive count means the ID is taken; this overload also marks the object
                // invalid with label 23 so Validation_Text explains the rejection.
                if (result != null && Convert.ToInt32(result) > 0)
                {
                    this.validation_text = new BL.TextLabelTools().GetTextLabel(23);
                    this.is_valid = false;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // After an error the method falls through to return true, so a failed lookup is
                // reported as an existing ID, and is_valid is left unchanged in that case.
                BL.MyTools.ShowError(ex);
            }
            return true;
        }

        /// <summary>
        /// Same query as the instance version, but it leaves object state alone; it also returns
        /// true on error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string strsql = "SELECT COUNT(pID) FROM Patient WHERE pID = " + _id ;
                Object result = DAL.TransDB.Instance.SelectScaler(strsql);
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
            return true;
        }

        public static bool PatientIsExist(string _fullName)
        {
            try
            {
                // Matches the whole name exactly, after quote escaping; only a positive pID in the
                // scalar result counts as a match.
                string strsql = "SELECT pID FROM Patient WHERE fullName = '" + EscapeSql(_fullName) + "'";
                Object result = DAL.TransDB.Instance.SelectScaler(strsql);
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
            // Errors also yield true here, as in Is_Exist.
            return true;
        }


        public static int GetPatientIDByName(string _fullName)
        {
            try
            {
                string strsql = "SELECT pID FROM Patient WHERE fullName = '" + EscapeSql(_fullName) + "'";
                Object result = DAL.TransDB.Instance.SelectScaler(strsql);
                // An ID of 0 or less is reported the same way as a missing name, as -1.
                if (result != null && Convert.ToInt32(result) > 0)
                {
                    return Convert.ToInt32(result);
                }
                else
                {
                    return -1;
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }


        public static string GetPatientNameByID(int _id)
        {
            try
            {
                string strsql = "SELECT fullName FROM Patient WHERE "+
                                " pID= " + _id;
                Object result = DAL.TransDB.Instance.SelectScaler(strsql);
                // A missing row and an error both give "".
                if (result != null)
                {
                    return result.ToString();
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return "";
        }

        public static int GetNewPatientID()
        {
            int countPat = 0;
            try
            {
                // ISNULL turns an empty table's NULL maximum into 0, so the first patient gets 1;
                // with a current maximum of 41 the result is 42. Nothing is reserved, so two calls
                // before an insert return the same number.
                string strWhere = "SELECT ISNULL(MAX(pID),0)  FROM Patient";
                countPat = Convert.ToInt32((object)DAL.TransDB.Instance.SelectScaler(strWhere));

                countPat = countPat + 1;
                return countPat;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // -1 signals a failed query.
            return -1;

        }

        /// <summary>
        /// Builds a Patient from a row by assigning fields directly, so no setter validation runs
        /// and the result keeps is_valid true whatever the data holds.
        /// </summary>
        public static Patient MatchPatients(DataRow dr)
        {
            Patient pat = new Patient();
            try
            {
                // Convert.ToInt32, ToDateTime and ToBoolean throw on DBNull, while ToString on a
                // DBNull column gives ""; a throw jumps to the catch and leaves the remaining
                // fields at their defaults.
                pat.pID = Convert.ToInt32(dr["pID"]);
                pat.fullName = dr["fullName"].ToString();
                pat.dRegister = Convert.ToDateTime(dr["dRegister"]);
                pat.vFirst = Convert.ToDateTime(dr["vFirst"]);
                pat.age = Convert.ToDateTime(dr["age"]);
                pat.sex = dr["sex"].ToString();
                pat.family = Convert.ToInt32(dr["family"]);
                pat.state = Convert.ToInt32(dr["state"]);
                pat.city =  Convert.ToInt32(dr["city"]);
                pat.address = dr["address"].ToString();
                pat.phone = dr["phone"].ToString();
                pat.mobile = dr["mobile"].ToString();
                pat.email = dr["email"].ToString();
                pat.info = dr["info"].ToString();


                pat.blood = dr["blood"].ToString();
                pat.preSmoke = Convert.ToBoolean(dr["preSmoke"]);
                pat.isSomke = Convert.ToBoolean(dr["isSomke"]);
                pat.preStatus = dr["preStatus"].ToString();
                pat.preSurgery = dr["preSurgery"].ToString();
                pat.sensitive = dr["sensitive"].ToString();
                pat.familyDis = dr["familyDis"].ToString();
                pat.oldDis = dr["oldDis"].ToString();
                // The column read is otherprops; the SELECT * in GetPatientById supplies it, but
                // the list queries in this class do not select it.
                pat.extraPropsXML = dr["otherprops"].ToString();
                
                pat.tag = dr["tag"].ToString();
                pat.serialNum = dr["serialNum"].ToString();


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // The object is returned even after an error, possibly only partly filled.
            return pat;

        }
        #endregion

        #region Static Methods

        public static DataTable GetAllPatientsAsDataTable(int topRecords)
        {
            DataTable allPatient = null;
            try
            {
               
                // Culture "ar" selects FixedObjects.objName for the family label; any other value
                // selects objNameEn.
                string cult = DAL.System_Varibles._CULTURE;
                string strCols = "";
                if (cult == "ar")
                {
                    // LEFT JOINs keep patients whose family, state or city has no matching lookup
                    // row, and those label columns then come back NULL. The objType='family' test
                    // sits inside the ON clause, so only family entries can match.
                    strCols = @" SELECT TOP " + topRecords + @"  pID,fullName,dRegister,vFirst,sex,age,F.objName as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag , P.serialNum " +
                                @" FROM Patient P " +
                               @" LEFT JOIN FixedObjects F ON  P.family=F.objValue AND F.objType='family' " +
                               " LEFT JOIN City F2 ON P.state=F2.cID " +
                               " LEFT JOIN Town F3 ON P.city=F3.tID ";
                }
                else
                {
                    strCols = @" SELECT TOP " + topRecords + @"  pID,fullName,dRegister,vFirst,sex,age,F.objNameEn as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag , P.serialNum " +
                                 @" FROM Patient P " +
                                @" LEFT JOIN FixedObjects F ON  P.family=F.objValue AND F.objType='family' " +
                                " LEFT JOIN City F2 ON P.state=F2.cID " +
                                " LEFT JOIN Town F3 ON P.city=F3.tID ";
                }
                // Sorted newest first visit first, so TOP keeps the topRecords patients with the
                // latest vFirst.
                strCols += " ORDER BY vFirst DESC ";

                allPatient = DAL.TransDB.Instance.SelectDataTable(strCols);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            // Null when the query failed.
            return allPatient;
        }

        /// <summary>
        /// Unfiltered pairs of ID and name, with no ORDER BY.
        /// </summary>
        public static DataTable GetAllPatientsNameAsDataTable()
        {
            DataTable allPatient = null;
            try
            {
                string strCols = "SELECT pID,fullName " +
                                 " FROM Patient";

                allPatient = DAL.TransDB.Instance.SelectDataTable(strCols);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return allPatient;
        }

        public static DataTable selectIDs()
        {
            DataTable pIDs = null;
            try
            {
                // The single column is named ID in the returned table.
                string strCols = "SELECT pID as 'ID'" +
                                 " FROM Patient";

                pIDs = DAL.TransDB.Instance.SelectDataTable(strCols);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return pIDs;
        }


        public static DataTable FilterPatientsByName(string name)
        {
            DataTable dtPatients = null;
            try
            {
                // Substring match anywhere in fullName; an empty or null name gives LIKE '%%',
                // which returns every patient with a non-null name.
                string strSql = "SELECT pID,fullName " +
                                " FROM Patient" +
                                " WHERE fullName LIKE '%" + EscapeSql(name) + "%' ";
                dtPatients = DAL.TransDB.Instance.SelectDataTable(strSql);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return dtPatients;
        }

        public static DataTable GetFilteredPatients(string name, string date, string id)
        {
            DataTable allPatients = null;
            try
            {
                string cult = DAL.System_Varibles._CULTURE;
                string strSql = "";
                if (cult == "ar")
                {
                    strSql = " SELECT   pID,fullName,dRegister,vFirst,sex,age,F.objName as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag , P.serialNum  FROM Patient P " +
                              @" LEFT JOIN FixedObjects F ON  P.family=F.objValue AND F.objType='family' " +
                               " LEFT JOIN City F2 ON P.state=F2.cID " +
                               " LEFT JOIN Town F3 ON P.city=F3.tID ";
                }
                else
                {
                    strSql = " SELECT   pID,fullName,dRegister,vFirst,sex,age,F.objNameEn as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag , P.serialNum  FROM Patient P " +
                               @" LEFT JOIN FixedObjects F ON  P.family=F.objValue AND F.objType='family' " +
                                " LEFT JOIN City F2 ON P.state=F2.cID " +
                                " LEFT JOIN Town F3 ON P.city=F3.tID ";
                              
                }

                // Words are split on single spaces; the loop below repeats the same split, so i
                // counts against the same array length.
                string[] arrName = name.Trim().Split(' ');

                if (arrName.Length > 1)
                {
                    strSql += " WHERE ( ";
                    
                    int i = 0;
                    // Each word has to appear somewhere in fullName, joined by AND, so word order
                    // does not matter. Two spaces in a row produce an empty word whose LIKE '%%'
                    // adds no restriction.
                    foreach (string row in  name.Trim().Split(' '))
                    {
                        strSql += " fullName LIKE '%" + EscapeSql(row) + "%' ";
                        i++;
                        // AND goes between words but not after the last one.
                        if (i < arrName.Length)
                        {
                            strSql += " AND ";
                        }
                    }
                }
                else
                {
                    // The parenthesis opened here is closed after the optional filters, so date
                    // and id join the name test with AND inside one group.
                    strSql += " WHERE ( fullName LIKE '%" + EscapeSql(name.Trim()) + "%'  ";
                }
             
                
                // An empty string skips the filter; otherwise vFirst must equal the date given as
                // a quoted literal.
                if (date != "")
                {
                    strSql += " AND vFirst = '" + EscapeSql(date) + "' ";
                }
                if (id != "")
                {
                    // id goes in as a quoted literal, unlike the int IDs used elsewhere in this
                    // class.
                    strSql += " AND pID ='" + EscapeSql(id) + "' ";
                }

                // Example: name "a b", date "", id "7" gives WHERE ( fullName LIKE '%a%' AND
                // fullName LIKE '%b%' AND pID ='7' ) ORDER BY vFirst DESC.
                strSql += " ) ";
                strSql += " ORDER BY vFirst DESC";

                allPatients = DAL.TransDB.Instance.SelectDataTable(strSql);

            }
            catch (Exception ex)
            {
                // A null name throws at Trim and ends up here, so the method returns null.
                BL.MyTools.ShowError(ex);
            }

            return allPatients;
        }

        public static Patient GetPatientById(int _id)
        {
            Patient pat = null;
            try
            {
                // SELECT * provides every column MatchPatients reads, including otherprops.
                string strWhere = "SELECT * FROM Patient WHERE pID = " + _id;
                DataTable patTable = DAL.TransDB.Instance.SelectDataTable(strWhere);
                if (patTable.Rows.Count > 0)
                {
                    pat = MatchPatients(patTable.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // Null both for a missing ID and after an error.
            return pat;
        }

        public static bool AddPatient(Patient _pat)
        {
            bool result = false;
            try
            {

                // No column list is given, so the values must follow the Patient table's column
                // order exactly: pID, name, three dates, sex, unquoted family, state and city,
                // contact and info, the medical fields, otherprops, tag and serialNum. Booleans go
                // in as quoted 'True' or 'False'.
                string strSql = "INSERT INTO Patient VALUES (" + _pat.pID
                                        + ",'" + EscapeSql(_pat.fullName) + "'"
                                        + ",'" + BL.MyTools.GetDateTime(_pat.dRegister.ToString()) + "'"
                                        +",'"+ BL.MyTools.GetDateTime(_pat.vFirst.ToString()) + "'"
                                        + ",'" + BL.MyTools.GetDateTime(_pat.age.ToString()) + "'"
                                        + ",'" + EscapeSql(_pat.sex) + "'"
                                        + "," + _pat.family
                                        + "," + _pat.state
                                        + "," + _pat.city
                                        + ",'" + EscapeSql(_pat.address) + "'"
                                        + ",'" + EscapeSql(_pat.phone) + "'"
                                        + ",'" + EscapeSql(_pat.mobile) + "'"
                                        + ",'" + EscapeSql(_pat.email) + "'"
                                        + ",'" + EscapeSql(_pat.info) + "'"

                                        + ",'" + EscapeSql(_pat.blood) + "'"
                                        + ",'" + _pat.preSmoke + "'"
                                        + ",'" + _pat.isSomke + "'"
                                        + ",'" + EscapeSql(_pat.preStatus) + "'"
                                        + ",'" + EscapeSql(_pat.preSurgery) + "'"
                                        + ",'" + EscapeSql(_pat.sensitive) + "'"
                                        + ",'" + EscapeSql(_pat.familyDis) + "'"
                                        + ",'" + EscapeSql(_pat.oldDis) + "'"
                                        + ",'" + EscapeSql(_pat.extraPropsXML) + "'"
                                       
                                        + ",'" + EscapeSql(_pat.tag) + "'"
                                        + ",'" + EscapeSql(_pat.serialNum) + "'"
                                        +")";



                // Returns what ExecuteTrans reports; false comes from here only when building or
                // running the statement throws.
                return DAL.TransDB.Instance.ExecuteTrans(strSql);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return result;
        }

        public static bool UpdatePatient(Patient _pat, int _id)
        {
            bool result = false;
            try
            {
                // Columns are named here, so their order does not matter, unlike in the INSERT.
                string strsql = "UPDATE Patient SET "
                                       + " fullName = '" + EscapeSql(_pat.fullName) + "'"
                                        + ", vFirst = '" + BL.MyTools.GetDateTime(_pat.vFirst.ToString()) + "'"
                                        + ", dRegister='" + BL.MyTools.GetDateTime(_pat.dRegister.ToString()) + "'"
                                        + ", age = '" + BL.MyTools.GetDateTime(_pat.age.ToString()) + "'"
                                        + ", sex='" + EscapeSql(_pat.sex) + "'"
                                        + ", family = " + _pat.family
                                        + ", state=" + _pat.state
                                        + ", city=" + _pat.city
                                        + ", address = '" + EscapeSql(_pat.address) + "'"
                                        + ", phone = '" + EscapeSql(_pat.phone) + "'"
                                        + ", mobile = '" + EscapeSql(_pat.mobile) + "'"
                                        + ", email='" + EscapeSql(_pat.email) + "'"
                                        + ", Info = '" + EscapeSql(_pat.Info) + "'"

                                    + ", blood='" + EscapeSql(_pat.blood) + "'"
                                    + ", preSmoke='" + _pat.preSmoke + "'"
                                    + ", isSomke='" + _pat.isSomke + "'"
                                    + ", preStatus= '" + EscapeSql(_pat.preStatus) + "'"
                                    + ", preSurgery='" + EscapeSql(_pat.preSurgery) + "'"
                                    + ", sensitive= '" + EscapeSql(_pat.sensitive) + "'"
                                   + ", familyDis = '" + EscapeSql(_pat.familyDis) + "'"
                                    + ", oldDis='" + EscapeSql(_pat.oldDis) + "'"
                                    + ", otherprops='" + EscapeSql(_pat.extraPropsXML) + "'"
                                    + ", tag = '" + EscapeSql(_pat.tag) + "'"
                                    + ",  serialNum ='" + EscapeSql(_pat.serialNum) + "'"
                                        + "  WHERE pID = " + _id
                                        + " ; ";

              // A second statement in the same string copies the new name into Appointment.pName;
              // appointment rows are matched on _pat.pID, while the Patient row uses _id.
              strsql +=  " UPDATE Appointment SET pName = '"+EscapeSql(_pat.fullName) +"'  WHERE pID="+ _pat.pID +" ; " ;

                // Both statements reach ExecuteTrans as one string.
                return DAL.TransDB.Instance.ExecuteTrans(strsql);

               
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return result;
        }

        /// <summary>
        /// Builds the same Patient UPDATE as UpdatePatient without running it, without the
        /// Appointment name copy and without a trailing semicolon. There is no try block, so
        /// exceptions reach the caller.
        /// </summary>
        public static string UpdatePatient1(Patient _pat, int _id)
        {
            string strsql = "UPDATE Patient SET "
                                       + " fullName = '" + EscapeSql(_pat.fullName) + "'"
                                        + ", vFirst = '" + BL.MyTools.GetDateTime(_pat.vFirst.ToString()) + "'"
                                        + ", dRegister='" + BL.MyTools.GetDateTime(_pat.dRegister.ToString()) + "'"
                                        + ", age = '" + BL.MyTools.GetDateTime(_pat.age.ToString()) + "'"
                                        + ", sex='" + EscapeSql(_pat.sex) + "'"
                                        + ", family = " + _pat.family
                                        + ", state=" + _pat.state
                                        + ", city=" + _pat.city
                                        + ", address = '" + EscapeSql(_pat.address) + "'"
                                        + ", phone = '" + EscapeSql(_pat.phone) + "'"
                                        + ", mobile = '" + EscapeSql(_pat.mobile) + "'"
                                        + ", email='" + EscapeSql(_pat.email) + "'"
                                        + ", Info = '" + EscapeSql(_pat.Info) + "'"

                                  + ", blood='" + EscapeSql(_pat.blood) + "'"
                                  + ", preSmoke='" + _pat.preSmoke + "'"
                                  + ", isSomke='" + _pat.isSomke + "'"
                                  + ", preStatus= '" + EscapeSql(_pat.preStatus) + "'"
                                  + ", preSurgery='" + EscapeSql(_pat.preSurgery) + "'"
                                  + ", sensitive= '" + EscapeSql(_pat.sensitive) + "'"
                                  + ", familyDis = '" + EscapeSql(_pat.familyDis) + "'"
                                  + ", oldDis='" + EscapeSql(_pat.oldDis) + "'"
                                  + ", otherprops='" + EscapeSql(_pat.extraPropsXML) + "'"
                                  + ", tag = '" + EscapeSql(_pat.tag) + "'"
                                   + ",  serialNum ='" + EscapeSql(_pat.serialNum) + "'"
                                  + "  WHERE pID = " + _id;

            return strsql;
        }


        /// <summary>
        /// Removes only the Patient row; no other table is changed by this statement.
        /// </summary>
        public static bool DeletePatient(int _id)
        {
            bool result = false;
            try
            {
                string strWhere = "DELETE FROM Patient WHERE pID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(strWhere);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return result;
        }

        /// <summary>
        /// Updates the medical history columns, otherprops and tag only; name, dates, contact
        /// fields and serialNum keep their stored values.
        /// </summary>
        public static bool UpdatePatientInfo_Doctor(Patient _pat, int _id)
        {
            bool result = false;
            try
            {
                string strsql = "UPDATE Patient SET "
                                     + " blood='" + EscapeSql(_pat.blood) + "'"
                                    + ", preSmoke='" + _pat.preSmoke + "'"
                                    + ", isSomke='" + _pat.isSomke + "'"
                                    + ", preStatus= '" + EscapeSql(_pat.preStatus) + "'"
                                    + ", preSurgery='" + EscapeSql(_pat.preSurgery) + "'"
                                    + ", sensitive= '" + EscapeSql(_pat.sensitive) + "'"
                                  + ", familyDis = '" + EscapeSql(_pat.familyDis) + "'"
                                    + ", oldDis='" + EscapeSql(_pat.oldDis) + "'"
                                    + ", otherprops='" + EscapeSql(_pat.extraPropsXML) + "'"
                                    + ", tag = '" + EscapeSql(_pat.tag) + "'"
                                        + "  WHERE pID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(strsql);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return result;
        }

        /// <summary>
        /// Same statement as UpdatePatientInfo_Doctor, returned with a trailing semicolon so it can
        /// be joined into a batch.
        /// </summary>
        public static string UpdatePatientInfo_Doctor_query(Patient _pat, int _id)
        {
            try
            {
                string strsql = "UPDATE Patient SET "
                                      + " blood='" + EscapeSql(_pat.blood) + "'"
                                     + ", preSmoke='" + _pat.preSmoke + "'"
                                     + ", isSomke='" + _pat.isSomke + "'"
                                     + ", preStatus= '" + EscapeSql(_pat.preStatus) + "'"
                                     + ", preSurgery='" + EscapeSql(_pat.preSurgery) + "'"
                                     + ", sensitive= '" + EscapeSql(_pat.sensitive) + "'"
                                   + ", familyDis = '" + EscapeSql(_pat.familyDis) + "'"
                                     + ", oldDis='" + EscapeSql(_pat.oldDis) + "'"
                                     + ", otherprops='" + EscapeSql(_pat.extraPropsXML) + "'"
                                     + ", tag = '" + EscapeSql(_pat.tag) + "'"
                                         + "  WHERE pID = " + _id
                                         + " ; ";

                return strsql;
            }

            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // "" after an error, so nothing is added to a batch.
            return "";
        }


        /// <summary>
        /// Returns the INSERT text with a leading space and a trailing semicolon so calls can be
        /// concatenated directly; the same column-order rule applies as in AddPatient.
        /// </summary>
        public static string AddPatient_query(Patient _pat)
        {
     
            string sql = " ";
            try
            {
                 sql = " INSERT INTO Patient VALUES (" + _pat.pID
                                        + ",'" + EscapeSql(_pat.fullName) + "'"
                                        + ",'" + BL.MyTools.GetDateTime(_pat.dRegister.ToString()) + "'"
                                        + ",'" + BL.MyTools.GetDateTime(_pat.vFirst.ToString()) + "'"
                                        + ",'" + BL.MyTools.GetDateTime(_pat.age.ToString()) + "'"
                                        + ",'" + EscapeSql(_pat.sex) + "'"
                                        + "," + _pat.family
                                        + "," + _pat.state
                                        + "," + _pat.city
                                        + ",'" + EscapeSql(_pat.address) + "'"
                                        + ",'" + EscapeSql(_pat.phone) + "'"
                                        + ",'" + EscapeSql(_pat.mobile) + "'"
                                        + ",'" + EscapeSql(_pat.email) + "'"
                                        + ",'" + EscapeSql(_pat.info) + "'"

                                        + ",'" + EscapeSql(_pat.blood) + "'"
                                        + ",'" + _pat.preSmoke + "'"
                                        + ",'" + _pat.isSomke + "'"
                                        + ",'" + EscapeSql(_pat.preStatus) + "'"
                                        + ",'" + EscapeSql(_pat.preSurgery) + "'"
                                        + ",'" + EscapeSql(_pat.sensitive) + "'"
                                        + ",'" + EscapeSql(_pat.familyDis) + "'"
                                        + ",'" + EscapeSql(_pat.oldDis) + "'"
                                        + ",'" + EscapeSql(_pat.extraPropsXML) + "'"
                                      
                                        + ",'" + EscapeSql(_pat.tag) + "'"
                                        + ",'" + EscapeSql(_pat.serialNum) + "'"
                                        + "); ";



                return sql;


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // A failure returns the initial " ", which adds nothing to a batch.
            return sql;
        }

        /// <summary>
        /// Joins one INSERT per patient into a single string and sends it in one ExecuteTrans call.
        /// Each patient needs a distinct pID set beforehand, since GetNewPatientID reads the table
        /// and returns the same number for every list member until the batch is stored.
        /// </summary>
        public static bool AddPatientsList(List<Patient> patientsList)
        {
            bool result = false;
            try
            {   string strSql = " " ;

                foreach (Patient pat in  patientsList)
                {
                    strSql += AddPatient_query(pat);
                }
                // An empty list sends just " "; a null list throws in the loop, and the method
                // returns false.
                return DAL.TransDB.Instance.ExecuteTrans(strSql);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return result;
        }

        public static int GetPatientCount()
        {
            try
            {
                string strsql = "SELECT COUNT(pID) FROM Patient ";
                Object result = DAL.TransDB.Instance.SelectScaler(strsql);

                // An empty table, a non-positive result and an error all give 0.
                if (result != null && Convert.ToInt32(result) > 0)
                {
                    return Convert.ToInt32(result);
                   
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return 0;


        }
        #endregion
    }
}
