/*
 * Holds one patient record and moves it between objects and the Patient table. Property setters
 * check values as they store them: the first failure sets is_valid to false and stores a message
 * from TextLabelTools. After that, every setter except ExtraPropsXML ignores later assignments.
 * The database methods build SQL text by concatenation, pass string values through EscapeSql and
 * run the text through TransDB.Instance. MatchPatients turns rows read back into objects by
 * writing fields directly, so stored data skips the setters. Database errors go to
 * MyTools.ShowError and become a fallback return value instead of propagating.
 */
using System;
using System.Data;
using DAL;
using BL;

namespace ClinicApp.DBC
{
    public class Patient
    {
        //#Fields
        private int pID;
        /// <summary>
        /// UpdatePatient copies this value into Appointment.pName along with the patient update, so
        /// renaming through that method keeps both tables in step.
        /// </summary>
        private string fullName;
        private DateTime dRegister;
        /// <summary>
        /// Date of the first visit. The list queries sort on this column newest first, and
        /// GetFilteredPatients compares it for exact equality.
        /// </summary>
        private DateTime vFirst;
        private int age;
        private string sex;
        /// <summary>
        /// family, state and city hold keys, not names. The list queries join them to
        /// FixedObjects.objValue, City.cID and Town.tID to get display text.
        /// </summary>
        private int family;
        private int state;
        private int city;
        private string address;
        private string phone;
        private string mobile;
        private string email;
        private string info;
        private string blood;
        private bool preSmoke;
        private bool isSomke;
        private string preStatus;
        private string preSurgery;
        private string sensitive;
        private string familyDis;
        private string oldDis;
        /// <summary>
        /// Stored in the otherprops column. MatchPatients reads it from there, and the insert and
        /// update statements write it back.
        /// </summary>
        private string extraPropsXML;
        private string tag;
        //for validation
        private bool is_valid;
        /// <summary>
        /// Together with is_valid, this is the validation state. A failing setter or a duplicate
        /// found by Is_Exist fills it and clears is_valid. Nothing in the class sets is_valid back
        /// to true after the constructor, so one failure marks the object invalid for its whole
        /// life.
        /// </summary>
        private string validation_text;


        //#Constructors
        public Patient()
        {
            // Starts valid so the first setter calls are accepted. Any failure after this point
            // makes the object invalid.
            is_valid = true;
        }

        //#Properties

        public int ID
        {
            get
            {
                return pID;
            }
            set
            {
                // Like every guarded setter here, it does nothing once the object is invalid. The
                // order in which callers assign properties therefore decides which failure is
                // reported.
                if(is_valid)
                {
                    pID = value;
                    
                    if (pID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(11);
                        is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Rejects a name that trims to nothing with label 12; for example "   " fails. The value
        /// is stored before the check, so a rejected name stays in the field. A null value reaches
        /// Trim with no check first and raises NullReferenceException.
        /// </summary>
        public string FullName
        {
            get
            {
                return fullName;
            }
            set
            {
                if (is_valid)
                {
                    fullName = value;
                    if (fullName.Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(12);
                        is_valid = false;
                    }
                }
            }
        }
        public DateTime DRegister
        {
            get
            {
                return dRegister;
            }
            // Accepts any date up to the current moment. A later date makes CompareTo return a
            // result greater than zero, which the code tests as 1, and sets label 195. The
            // rejected date is still kept in dRegister.
            set
            {
                if (is_valid)
                {
                    dRegister = value;
                    int comparision = dRegister.CompareTo(DateTime.Now);

                    if(comparision==1)
                    {
                            validation_text = new TextLabelTools().GetTextLabel(195);
                            is_valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike DRegister, this setter does not compare the value with the current time, so
        /// future first-visit dates are stored.
        /// </summary>
        public DateTime VFirst
        {
            get
            {
                return vFirst;
            }
            set
            {
                if (is_valid)
                {
                    vFirst = value;

                    if (vFirst.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(13);
                        is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Two checks with separate messages. Zero or a negative value gives label 14 and returns
        /// at once; anything above 150 gives label 198. Tracing: 0 fails the first check, 151
        /// passes it and fails the second, and both 1 and 150 are accepted.
        /// </summary>
        public int Age
        {
            get
            {
                return age;
            }
            set
            {
                if (is_valid)
                {
                    age = value;

                    if (age.ToString().Trim() == string.Empty || age<=0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(14);
                        is_valid = false;
                        return;
                    }
                    if (age < 1 || age > 150)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(198);
                        is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Null or empty is stored as "", so once this setter has stored a value the getter cannot
        /// return null. The content itself is not checked.
        /// </summary>
        public string Sex
        {
            get
            {
                return sex;
            }
            set
            {
                if (is_valid)
                {
                    sex = value; 
                    if (string.IsNullOrEmpty(sex)) { sex = "";}
                }
            }
        }

       

        /// <summary>
        /// No range check: any int is kept. A value with no matching FixedObjects entry of type
        /// 'family' gives a null family name in GetAllPatientsAsDataTable.
        /// </summary>
        public int Family
        {
            get
            {
                return family;
            }
            set
            {
                if (is_valid)
                {
                    family = value;

                    if (family.ToString().Trim()==string.Empty)
                    {
                        
                        family = -1;
                    }  
                }
            }
        }

    
        /// <summary>
        /// Joined to City.cID in the list queries, so this holds City keys; the displayed text
        /// comes from cName.
        /// </summary>
        public int State
        {
            get
            {
                return state;
            }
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
        /// Joined to Town.tID in the list queries, so this holds Town keys shown as tName.
        /// </summary>
        public int City
        {
            get
            {
                return city;
            }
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
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                if (is_valid)
                {
                    address = value;
                    if (string.IsNullOrEmpty(address)) { address = ""; }
                }
            }
        }

        /// <summary>
        /// Empty is allowed and stored as "", returning before the length check. Otherwise more
        /// than 10 characters sets label 199. For example, a 10-character value passes and an
        /// 11-character one fails. The characters themselves are not checked.
        /// </summary>
        public string Phone
        {
            get
            {
                return phone;
            }
            set
            {
                if (is_valid)
                {
                    phone = value;

                    if (string.IsNullOrEmpty(phone))
                    {
                        phone = "";
                        return;
                    }

                    if (phone.Length > 10)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(199);
                        is_valid = false;
                    }
                }
            }
        }


        /// <summary>
        /// Same shape as Phone, with a limit of 15 characters and label 200; a 16-character value
        /// is rejected.
        /// </summary>
        public string Mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                if (is_valid)
                {
                    mobile = value;

                    if (string.IsNullOrEmpty(mobile))
                    {
                        mobile = "";
                        return;
                    }

                    if (mobile.Length > 15)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(200);
                        is_valid = false;
                    }
                }
            }
        }
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                if (is_valid)
                {
                    email = value;

                    // Empty is accepted as "" and returns before the pattern is built, so the
                    // pattern only applies when an address is given.
                    if(string.IsNullOrEmpty(email))
                    {
                        email = "";
                        return;
                    }

                    System.Text.RegularExpressions.Regex objPattern = new System.Text.RegularExpressions.Regex(@"^(?(\"")(\""[^\""]+?\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
                    System.Text.RegularExpressions.Match m = objPattern.Match(email);
                    // A failed match sets label 216. The invalid address stays in the field.
                    if (!m.Success)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(216);
                        is_valid = false;
                    }

                    
                }
            }
        }

        /// <summary>
        /// Free text with no content check; null becomes "". Prestatus, PreSurgery, Sensitive,
        /// FamilyDis, OldDis and Tag follow the same pattern.
        /// </summary>
        public string Info
        {
            get
            {
                return info;
            }
            set
            {
                if (is_valid)
                {
                    info = value;
                    if (info == null) { info = ""; } 

                }
            }
        }

        public string Blood
        {
            get
            {
                return blood;
            }
            set
            {
                if (is_valid)
                {
                    blood = value;
                    if (string.IsNullOrEmpty(blood)) { blood = ""; } 

                }
            }
        }


        /// <summary>
        /// Stored as given. In SQL the bool is concatenated through ToString, so it appears as
        /// 'True' or 'False' inside quotes.
        /// </summary>
        public bool PreSmoke
        {
            get
            {
                return preSmoke;
            }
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
        /// Same handling as PreSmoke. The two flags are stored independently, with no rule tying
        /// one to the other.
        /// </summary>
        public bool IsSomke
        {
            get
            {
                return isSomke;
            }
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

        public string Prestatus
        {
            get
            {
                return preStatus;
            }
            set
            {
                if (is_valid)
                {
                    preStatus = value;
                    if (preStatus == null) { preStatus = ""; } 

                }
            }
        }

        public string PreSurgery
        {
            get
            {
                return preSurgery;
            }
            set
            {
                if (is_valid)
                {
                    preSurgery = value;
                    if (preSurgery == null) { preSurgery = ""; } 

                }
            }
        }

        public string Sensitive
        {
            get
            {
                return sensitive;
            }
            set
            {
                if (is_valid)
                {
                    sensitive = value;
                    if (sensitive == null) { sensitive = ""; } 

                }
            }
        }


        public string FamilyDis
        {
            get
            {
                return familyDis;
            }
            set
            {
                if (is_valid)
                {
                    familyDis = value;
                    if (familyDis == null) { familyDis = ""; } 
                }
            }
        }

        public string OldDis
        {
            get
            {
                return oldDis;
            }
            set
            {
                if (is_valid)
                {
                    oldDis = value;
                    if (oldDis == null) { oldDis = ""; } 
                }
            }
        }

        /// <summary>
        /// Written by every insert and update statement here and returned as P.tag by the list
        /// queries.
        /// </summary>
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                if (is_valid)
                {
                    tag = value;
                    if (tag == null) { tag = ""; } 
                }
            }
        }
        /// <summary>
        /// The only setter without the is_valid guard, so it still stores a value after a failure.
        /// Its content is not checked.
        /// </summary>
        public string ExtraPropsXML
        {
            get { return extraPropsXML; }
            set { extraPropsXML = value; }
        }
        /// <summary>
        /// Returns the stored state and does not re-run any check. It reflects only values that
        /// went through the setters or Is_Exist; fields filled by MatchPatients are not covered.
        /// </summary>
        public bool Is_Valid
        {
            get
            {
                return is_valid;
            }

        }

        /// <summary>
        /// Holds the message of the first setter failure, unless Is_Exist later replaces it with
        /// its duplicate message. It stays null while the object is valid, because the constructor
        /// does not assign it.
        /// </summary>
        public string Validation_Text
        {
            get
            {
                return validation_text;
            }
        }
        //#Methods

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so text can sit inside a '...' literal; for example, it's
            // becomes it''s. Null stays null, and concatenating null into the SQL adds nothing, so
            // the literal comes out as ''.
            return value == null ? null : value.Replace("'", "''");
        }
        
        public bool Is_Exist()   //return true if this Patient already existed in DB ,,else ==> false
        {


            try
            {
                // Counts rows with this object's pID, which is concatenated as a plain number.
                string sql_statement = "SELECT COUNT(pID) FROM Patient WHERE pID = " + pID;
                object var = TransDB.Instance.SelectScaler(sql_statement);
                // A positive count marks the object invalid with label 23 and returns true, which
                // also stops later setters from storing. This runs even when the object is already
                // invalid, and then overwrites the earlier message. If the query throws, the error
                // is shown and the method reports true.
                if (var != null && Convert.ToInt32(var) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(23);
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
                MyTools.ShowError(ex);
            }
            return true;
        }
        /// <summary>
        /// Same count query for a given id, but it leaves all object state alone. It also reports
        /// true when the query throws.
        /// </summary>
        public static bool Is_Exist(int _id)   
        {


            try
            {
                string sql_statement = "SELECT COUNT(pID) FROM Patient WHERE pID = " + _id;
                object var = TransDB.Instance.SelectScaler(sql_statement);
                if (var != null && Convert.ToInt32(var) > 0)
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


        public static bool PatientIsExist(string _fullName)
        {
            try
            {
                // Looks up a pID by exact fullName. A null result or a non-positive id counts as
                // not found; any positive value counts as found.
                string sql_statement1 = "SELECT pID FROM Patient WHERE fullName = '" + EscapeSql(_fullName) + "'";
                object var1 = TransDB.Instance.SelectScaler(sql_statement1);
                if (var1 != null && Convert.ToInt32(var1) > 0)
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
        /// <summary>
        /// Same lookup as PatientIsExist, but returns the id itself. Found ids are positive because
        /// of the &gt; 0 test, so callers can use -1 to mean not found or query failed.
        /// </summary>
        public static int GetPatientIDByName(string _fullName)
        {
            try
            {
                string sql_statement1 = "SELECT pID FROM Patient WHERE fullName = '" + EscapeSql(_fullName) + "'";
                object var1 = TransDB.Instance.SelectScaler(sql_statement1);
                if (var1 != null && Convert.ToInt32(var1) > 0)
                {
                    return Convert.ToInt32(var1);
                }
                else
                {
                    return -1;
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return -1;
        }
        /// <summary>
        /// Returns "" both when no row matches and when the query throws, so an empty name does not
        /// tell the two cases apart.
        /// </summary>
        public static string GetPatientNameByID(int _id)
        {
            try
            {
                string mysql = "SELECT fullName FROM Patient WHERE  pID= " + _id;
                object res = TransDB.Instance.SelectScaler(mysql);
                if (res != null)
                {
                    return res.ToString();
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return "";
        }
       
        public static int GetNewPatientID()
        {

            int ID = 0;
            try
            {
                // ISNULL turns the MAX of an empty table into 0, so the first id is 1. Otherwise
                // the result is one above the highest existing id: a highest id of 41 gives 42.
                // Ids freed by deletions are not reused.
                string mySql = "SELECT ISNULL(MAX(pID),0)  FROM Patient";
                ID = Convert.ToInt32(TransDB.Instance.SelectScaler(mySql));
                ID++;
                return ID;

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            // -1 means the query failed; successful results start at 1.
            return -1;
        }

        /// <summary>
        /// Copies a full row into a new Patient by writing fields directly. This bypasses the
        /// setters' checks and keeps the object valid. The row must contain every listed column,
        /// including otherprops and tag. A missing column or a value Convert cannot handle stops
        /// the copying at that field, and the partly filled object is still returned.
        /// </summary>
        public static Patient MatchPatients(DataRow dr)
        {
            Patient p = new Patient();
            try
            {
                p.pID = Convert.ToInt32(dr["pID"]);
                p.fullName=dr["fullName"].ToString();
                p.dRegister = Convert.ToDateTime(dr["dRegister"]);
                p.vFirst = Convert.ToDateTime(dr["vFirst"]);
                p.age =Convert.ToInt32(dr["age"]);
                p.sex = dr["sex"].ToString();
                p.family =Convert.ToInt32(dr["family"]);
                p.state = Convert.ToInt32(dr["state"]);
                p.city = Convert.ToInt32(dr["city"]);
                p.address =dr["address"].ToString();
                p.phone = dr["phone"].ToString();
                p.mobile = dr["mobile"].ToString();

                p.email = dr["email"].ToString();
                p.info = dr["info"].ToString();
                p.blood = dr["blood"].ToString();
                p.preSmoke = Convert.ToBoolean(dr["preSmoke"]);
                p.isSomke = Convert.ToBoolean(dr["isSomke"]);
                p.preStatus =dr["preStatus"].ToString();
                p.preSurgery = dr["preSurgery"].ToString();
                p.sensitive = dr["sensitive"].ToString();
                p.familyDis = dr["familyDis"].ToString();
                p.oldDis = dr["oldDis"].ToString();

                p.extraPropsXML = dr["otherprops"].ToString();
                p.tag = dr["tag"].ToString();
                


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return p;
        }

        public static DataTable GetAllPatientsAsDataTable(int topRecords)
        {
            DataTable dt = null;
            try
            {
                string _CULTURE = System_Varibles._CULTURE;
                string mySql = "";
               
                // Chooses the family display column by culture: "ar" reads F.objName and any other
                // value reads F.objNameEn. The City and Town columns are the same in both
                // branches.
                if (_CULTURE == "ar")
                {
                    // The LEFT JOINs keep patients whose family, state or city has no match, with
                    // null in that column. family, state and city are aliased to display names and
                    // otherprops is not selected, so these rows do not fit MatchPatients.
                    mySql = @" SELECT TOP "
                       + topRecords + @"  pID,fullName,dRegister,vFirst,sex,age,F.objName as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag " 
                       +" FROM Patient P "
                        +" LEFT JOIN FixedObjects F"
                        + " ON "
                        + " P.family=F.objValue AND F.objType='family' "
                        +" LEFT JOIN City F2"
                        +" ON"
                        +" P.state=F2.cID"
                        +" LEFT JOIN Town F3"
                        +" ON "
                        +" P.city=F3.tID ";

                }
                else
                {
                    mySql = @" SELECT TOP "
                        + topRecords + @"  pID,fullName,dRegister,vFirst,sex,age,F.objNameEn as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag " 
                       +" FROM Patient P "
                        +" LEFT JOIN FixedObjects F"
                        + " ON "
                        + " P.family=F.objValue AND F.objType='family' "
                        +" LEFT JOIN City F2"
                        +" ON"
                        +" P.state=F2.cID"
                        +" LEFT JOIN Town F3"
                        +" ON "
                        +" P.city=F3.tID ";
                }


                // Newest first by first visit. Combined with TOP, this returns the topRecords most
                // recent patients.
                mySql += " ORDER BY vFirst DESC ";
                dt = TransDB.Instance.SelectDataTable(mySql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        public static DataTable GetAllPatientsNameAsDataTable()
        {
            DataTable dt = null;
            try
            {
                // Returns every patient's id and name with no ORDER BY, so row order is left to
                // the database.
                string mySql = "SELECT pID,fullName  FROM Patient";
                dt = TransDB.Instance.SelectDataTable(mySql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        public static DataTable selectIDs()
        {
            DataTable dt = null;
            try
            {
                // Returns all ids under the single column name ID.
                string mySql = "SELECT pID as 'ID' FROM Patient";
                dt = TransDB.Instance.SelectDataTable(mySql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

       

        public static DataTable FilterPatientsByName(string name)
        {
            DataTable dt = null;
            try
            {
                // Substring match: the name is wrapped in % on both sides, so any fullName
                // containing it is returned. A % or _ inside name keeps its LIKE meaning, because
                // EscapeSql only doubles quotes.
                string mySql = "SELECT pID,fullName  FROM Patient WHERE fullName LIKE '%" + EscapeSql(name) + "%' ";
                dt = TransDB.Instance.SelectDataTable(mySql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;

        }
        public static DataTable GetFilteredPatients(string name, string date, string id)
        {
            DataTable dt = null;
            try
            {
                string _CULTURE = System_Varibles._CULTURE;
                string mySql = "";
               
                if (_CULTURE == "ar")
                {
                    mySql = @" SELECT   pID,fullName,dRegister,vFirst,sex,age,F.objName as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag " +
                       " FROM Patient P " +
                     " LEFT JOIN FixedObjects F" + " ON " + " P.family=F.objValue " +
                    " LEFT JOIN City F2" + " ON" + " P.state=F2.cID " +
                    " LEFT JOIN Town F3" + " ON" + " P.city=F3.tID ";

                }
                else
                {
                    mySql = @" SELECT   pID,fullName,dRegister,vFirst,sex,age,F.objNameEn as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag " +
                       " FROM Patient P " +
                     " LEFT JOIN FixedObjects F" + " ON " + " P.family=F.objValue " +
                    " LEFT JOIN City F2" + " ON" + " P.state=F2.cID " +
                    " LEFT JOIN Town F3" + " ON" + " P.city=F3.tID ";
                }


                // The family type condition sits in WHERE rather than in the join, so only
                // patients whose family matched a FixedObjects row of type 'family' are returned.
                // The extra filters below are appended with AND.
                mySql += " WHERE F.objType='family' ";
                // Each filter is skipped only when its argument equals "". A null argument is not
                // equal to "", so it still adds its clause: for name, EscapeSql returns null and
                // the clause becomes LIKE '%%'.
                if (name != "")
                {
                    mySql += " AND fullName LIKE '%" + EscapeSql(name) + "%' ";
                }
                if (date != "")
                {
                    // date must equal vFirst exactly as written; there is no day range, so a
                    // stored time part can prevent a match.
                    mySql += " AND vFirst = '" + EscapeSql(date) + "' ";
                }
                if (id != "")
                {
                    // pID is compared with a quoted value here, unlike the other queries, which
                    // append the id as a bare number.
                    mySql += " AND pID ='" + EscapeSql(id) + "' ";
                }
                mySql += " ORDER BY vFirst DESC";

                dt = TransDB.Instance.SelectDataTable(mySql);



            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }

            return dt;

        }
        public static Patient GetPatientById(int _id)
        {
            Patient p = null;
            try
            {
                // Reads every column so MatchPatients finds each name it needs. The method returns
                // null when no row matches or the query throws, so callers must check for null.
                string mySql = "SELECT * FROM Patient WHERE pID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(mySql);
                if (dt.Rows.Count > 0)
                {
                    p = MatchPatients(dt.Rows[0]);
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return p;
        }

        public static bool AddPatient(Patient _pat)
        {
            bool res = false;

            try
            {    
                // The insert has no column list, so the table's columns must follow this order of
                // 24 values: pID, fullName, dRegister, vFirst, age, sex, family, state, city,
                // address, phone, mobile, email, info, blood, preSmoke, isSomke, preStatus,
                // preSurgery, sensitive, familyDis, oldDis, otherprops, tag. is_valid is not
                // consulted, so the caller decides whether an invalid object gets saved.
                string mySql = "INSERT INTO Patient VALUES ("
                                                 + _pat.pID + ",'"
                                                 + EscapeSql(_pat.fullName) + "','"
                                                 + MyTools.GetDateTime(_pat.dRegister.ToString()) + "','"
                                                 + MyTools.GetDateTime(_pat.vFirst.ToString()) + "',"
                                                 + _pat.age + ",'"
                                                 + EscapeSql(_pat.sex) + "',"
                                                 + _pat.family + "," 
                                                 + _pat.state + "," 
                                                 + _pat.city + ",'" 
                                                 + EscapeSql(_pat.address) + "','"
                                                 + EscapeSql(_pat.phone) + "','"
                                                 + EscapeSql(_pat.mobile) +"','" 
                                                 + EscapeSql(_pat.email)+"','"

                                                 + EscapeSql(_pat.info) + "','"
                                                 + EscapeSql(_pat.blood) + "','"
                                                 + _pat.preSmoke+"','"
                                                 + _pat.isSomke + "','"
                                                 + EscapeSql(_pat.preStatus) + "','"
                                                 + EscapeSql(_pat.preSurgery) + "','"

                                                 + EscapeSql(_pat.sensitive) + "','"
                                                 + EscapeSql(_pat.familyDis) + "','"
                                                 + EscapeSql(_pat.oldDis) + "','"
                                                 
                                                 + EscapeSql(_pat.extraPropsXML)+ "','"
                                                 + EscapeSql(_pat.tag) + @"')";

                // Returns ExecuteTrans's result. An exception leaves res at false.
                return TransDB.Instance.ExecuteTrans(mySql);


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return res;
        }
        public static bool UpdatePatient(Patient _pat, int _id)
        { 
            bool res = false;

            try
            {
               // Rewrites every column except pID for the row whose pID is _id. Dates pass through
               // MyTools.GetDateTime and bools go in as quoted 'True' or 'False'.
               string  mySql = "UPDATE Patient SET "
                               + " fullName = '" + EscapeSql(_pat.fullName) + "', "
                               + " vFirst = '" + MyTools.GetDateTime(_pat.vFirst.ToString()) + "', "
                               +" dRegister='"+MyTools.GetDateTime(_pat.dRegister.ToString())+"', "
                               + " age = " + _pat.age + ", "
                               + " sex='" + EscapeSql(_pat.sex) + "', "
                               +" family = "+ _pat.family +", "
                               +" state=" + _pat.state + ", "
                               +" city="+ _pat.city + ", "
                                + " address = '" + EscapeSql(_pat.address) + "', "
                                + " phone = '" + EscapeSql(_pat.phone) + "', "
                               +" mobile = '" + EscapeSql(_pat.mobile) + "', "
                               + " email='" + EscapeSql(_pat.email) + "', "
                
                                	
                               + " Info = '" + EscapeSql(_pat.Info) + "',"
	                            + " blood='" +EscapeSql(_pat.blood) + "', "
                                +" preSmoke='" + _pat.preSmoke + "', "
	                            +" isSomke='" + _pat.isSomke + "', "
                                +" preStatus= '" + EscapeSql(_pat.preStatus) + "', "
	                            +" preSurgery='" + EscapeSql(_pat.preSurgery) + "', "
                                +" sensitive= '" +EscapeSql(_pat.sensitive) + "', "
                                + " familyDis = '" + EscapeSql(_pat.familyDis) + "', "
	                            + " oldDis='" + EscapeSql(_pat.oldDis) + "', "		
               
                               +" otherprops='"+EscapeSql(_pat.extraPropsXML)+"', "
                               +" tag = '"+EscapeSql(_pat.tag)+"'  "

                               + " WHERE pID = "
                               + _id + @" ; ";

                // Sent in the same ExecuteTrans call, separated by ';', to copy the new name into
                // Appointment.pName. It keys on _pat.pID while the patient update keys on _id, so
                // both must be the same patient's id for the right appointments to be renamed.
                mySql += @" UPDATE Appointment SET pName = '"+EscapeSql(_pat.fullName)+@"'  WHERE pID=" + _pat.pID + @" ; ";
                return res = TransDB.Instance.ExecuteTrans(mySql);

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return res;
        }

        // ##### UpdatePatient1 & DeletePatient

        public static string UpdatePatient1(Patient _pat, int _id)
        {
            
            // Builds the same patient UPDATE as UpdatePatient but returns it without running it.
            // There is no trailing ';' and no Appointment rename, so a caller joining statements
            // must add the separator and handle appointment names itself.
            return "UPDATE Patient SET "
                               + " fullName = '" + EscapeSql(_pat.fullName) + "', "
                               + " vFirst = '" + MyTools.GetDateTime(_pat.vFirst.ToString()) + "', "
                               +" dRegister='"+MyTools.GetDateTime(_pat.dRegister.ToString())+"', "
                               + " age = " + _pat.age + ", "
                               + " sex='" + EscapeSql(_pat.sex) + "', "
                               +" family = "+ _pat.family +", "
                               +" state=" + _pat.state + ", "
                               +" city="+ _pat.city + ", "
                                + " address = '" + EscapeSql(_pat.address) + "', "
                                + " phone = '" + EscapeSql(_pat.phone) + "', "
                               +" mobile = '" + EscapeSql(_pat.mobile) + "', "
                               + " email='" + EscapeSql(_pat.email) + "', "
                               + " Info = '" + EscapeSql(_pat.Info) + "',"
	                            + " blood='" +EscapeSql(_pat.blood) + "', "
                                +" preSmoke='" + _pat.preSmoke + "', "
	                            +" isSomke='" + _pat.isSomke + "', "
                                +" preStatus= '" + EscapeSql(_pat.preStatus) + "', "
	                            +" preSurgery='" + EscapeSql(_pat.preSurgery) + "', "
                                +" sensitive= '" +EscapeSql(_pat.sensitive) + "', "
                                + " familyDis = '" + EscapeSql(_pat.familyDis) + "', "
	                            + " oldDis='" + EscapeSql(_pat.oldDis) + "', "		
               
                               +" otherprops='"+EscapeSql(_pat.extraPropsXML)+"', "
                               +" tag = '"+EscapeSql(_pat.tag)+"'  "

                               + " WHERE pID = "
                               + _id ;

            
            
        }

        public static bool DeletePatient(int _id)
        {
            bool res = false;

            try
            {
                // Removes only the Patient row; appointments or other rows keyed on this pID are
                // not touched here.
                string mySql = "DELETE FROM Patient WHERE pID = " + _id;
                return res = TransDB.Instance.ExecuteTrans(mySql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return res;
        }

        public static bool UpdatePatientInfo_Doctor(Patient _pat, int _id)
        {
            bool res = false;

            try
            {
                // Updates only the medical history fields plus otherprops and tag. Name, dates,
                // age, address and contact details are left as they are, and Appointment is not
                // touched.
                string mySql = "UPDATE Patient SET "
                                + "  blood='" + EscapeSql(_pat.blood) + "', "
                                + " preSmoke='" + _pat.preSmoke + "', "
                                + " isSomke='" + _pat.isSomke + "', "
                                + " preStatus= '" + EscapeSql(_pat.preStatus) + "', "
                                + " preSurgery='" + EscapeSql(_pat.preSurgery) + "', "
                                + " sensitive= '" + EscapeSql(_pat.sensitive) + "', "
                                + " familyDis = '" + EscapeSql(_pat.familyDis) + "', "
                                + " oldDis='" + EscapeSql(_pat.oldDis) + "', "

                               + " otherprops='" + EscapeSql(_pat.extraPropsXML) + "', "
                               + " tag = '" + EscapeSql(_pat.tag) + "'  "

                               + " WHERE pID = "
                               + _id;

                return res = TransDB.Instance.ExecuteTrans(mySql);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return res;
        }
        public static string UpdatePatientInfo_Doctor_query(Patient _pat, int _id)
        {
            try
            {
                // Same SET list as UpdatePatientInfo_Doctor, returned as text ending in ' ; ' so
                // further statements can follow it. Returns "" if building the string throws.
                string mySql = "UPDATE Patient SET "
                                + "  blood='" + EscapeSql(_pat.blood) + "', "
                                + " preSmoke='" + _pat.preSmoke + "', "
                                + " isSomke='" + _pat.isSomke + "', "
                                + " preStatus= '" + EscapeSql(_pat.preStatus) + "', "
                                + " preSurgery='" + EscapeSql(_pat.preSurgery) + "', "
                                + " sensitive= '" + EscapeSql(_pat.sensitive) + "', "
                                + " familyDis = '" + EscapeSql(_pat.familyDis) + "', "
                                + " oldDis='" + EscapeSql(_pat.oldDis) + "', "

                               + " otherprops='" + EscapeSql(_pat.extraPropsXML) + "', "
                               + " tag = '" + EscapeSql(_pat.tag) + "'  "

                               + " WHERE pID = "
                               + _id + " ; "; 

                return mySql;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return "";
        }
    }
}
