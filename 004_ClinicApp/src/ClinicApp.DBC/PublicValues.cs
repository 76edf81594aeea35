/*
 * Reads and writes id-and-name rows in sixteen lookup tables, and picks the table and its id and
 * name columns from a string key such as "Catheter" or "ActionArea". Each static method builds one
 * SQL text in a switch on that key and runs it through TransDB.Instance. On an exception it passes
 * the error to MyTools.ShowError and returns a fallback, which is false, -1, true or null
 * depending on the method. An instance holds one row's vID and vName. Its public setters check
 * each value and clear a shared is_valid flag with a text label message. Is_Exist clears the same
 * flag when the id is already taken.
 */
using System;
using System.Data;
using BL;
using DAL;


namespace ClinicApp.DBC
{
    using vId = System.Int32;
    using vName = System.String;


    /// <summary>
    /// Holds one lookup row plus its validation state. The static methods share no state with
    /// instances except through the vID and vName fields they read or fill directly.
    /// </summary>
    public class PublicValues
    {
        /// <summary>
        /// Row id. It is set through VID, or directly by MatchPublicValues, AddPublicValues and
        /// UpdatePublicValues, which skip the check in the setter.
        /// </summary>
        vId vID;
        /// <summary>
        /// Row name. It is set through VName, or directly by the static methods, which skip the
        /// empty check.
        /// </summary>
        vName vName;
        /// <summary>
        /// Starts true in the constructor and is only ever set to false afterwards. Once a check
        /// fails, the object stays invalid.
        /// </summary>
        bool is_valid;
        /// <summary>
        /// Message for the most recent failed check, taken from a numbered text label. It stays
        /// null while every check has passed.
        /// </summary>
        string validation_text;
        /// <summary>
        /// The setter stores the value only while the object is still valid. After one failure,
        /// further assignments are ignored and the old value stays.
        /// </summary>
        public vId VID
        {
            get { return this.vID; }
            set
            {
                if (this.is_valid == true)
                {
                    this.vID = value;
                    // A negative id fails the check. The value has already been stored before the
                    // check runs, so an invalid id is kept in the field.
                    if (this.vID.ToString().Trim() == String.Empty || this.vID < 0)
                    {
                        // Label 309 is the message for a bad id. A new TextLabelTools instance is
                        // created for each lookup.
                        this.validation_text = new TextLabelTools().GetTextLabel(309);
                        this.is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Same gate as VID: the name is stored only while is_valid is true, and a later failure
        /// does not undo the assignment.
        /// </summary>
        public vName VName
        {
            get { return this.vName; }
            set
            {
                if (this.is_valid == true)
                {
                    this.vName = value;
                    // Null or "" fails the check. A name made only of spaces passes.
                    if (String.IsNullOrEmpty(this.vName))
                    {
                        this.validation_text = new TextLabelTools().GetTextLabel(310);
                        this.is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. Callers check it after setting VID and VName, and after Is_Exist, before
        /// saving.
        /// </summary>
        public bool Is_valid
        {
            get { return is_valid; }
        }
        /// <summary>
        /// Holds the label text of whichever check last failed. An earlier message is overwritten.
        /// </summary>
        public string Validation_text
        {
            get { return validation_text; }
        }

        /// <summary>
        /// Validation starts as passed, so the first assignments through VID and VName are stored.
        /// </summary>
        public PublicValues()
        {
            this.is_valid = true;
        }

        /// <summary>
        /// Counts rows in the table chosen by type whose id column equals this instance's vID. A
        /// count above zero means the id is taken: it records label 190, clears is_valid and
        /// returns true. A count of zero, or a null scalar, returns false. An exception is shown
        /// and also returns true, so a caller that treats true as "cannot add" also stops on a
        /// failed query. Example: vID 5 and type "Medium" give "SELECT COUNT(mID) FROM InferMedium
        /// WHERE mID = 5".
        /// </summary>
        public bool Is_Exist(string type)
        {
            try
            {
                string strQuery = "";

                // A type with no case leaves strQuery empty, and that empty text is still passed
                // to SelectScaler.
                switch (type)
                {
                    case "Catheter":
                        strQuery = "SELECT COUNT(cID) FROM InferCatheter WHERE cID = " + vID;
                        break;
                    case "Cervix":
                        strQuery = "SELECT COUNT(cID) FROM InferCervix WHERE cID = " + vID;
                        break;
                    case "GnRha":
                        strQuery = "SELECT COUNT(gID) FROM InferGnRha WHERE gID = " + vID;
                        break;
                    case "Medium":
                        strQuery = "SELECT COUNT(mID) FROM InferMedium WHERE mID = " + vID;
                        break;
                    case "Method":
                        strQuery = "SELECT COUNT(mID) FROM InferMethod WHERE mID = " + vID;
                        break;
                    case "Protocol":
                        strQuery = "SELECT COUNT(pID) FROM InferProtocol WHERE pID = " + vID;
                        break;
                    case "Support":
                        strQuery = "SELECT COUNT(sID) FROM InferSupport WHERE sID = " + vID;
                        break;
                    case "Syring":
                        strQuery = "SELECT COUNT(sID) FROM InferSyring WHERE sID = " + vID;
                        break;
                    case "ERClin":
                        strQuery = "SELECT COUNT(eID) FROM InferERClin WHERE eID = " + vID;
                        break;
                    case "BornMethod":
                        strQuery = "SELECT COUNT(bID) FROM InferBornMethod WHERE bID = " + vID;
                        break;
                    case "GnRhaAnt":
                        strQuery = "SELECT COUNT(gID) FROM InferGnRhaAnt WHERE gID = " + vID;
                        break;
                    case "EyeImgType":
                        strQuery = "SELECT COUNT(tID) FROM OphthalImgType WHERE tID = " + vID;
                        break;
                    case "LensType":
                        strQuery = "SELECT COUNT(leID) FROM OphthalLensType WHERE leID = " + vID;
                        break;
                    case "OutLayType":
                        strQuery = "SELECT COUNT(tID) FROM OutLayTypes WHERE tID = " + vID;
                        break;
                    case "ActionType":
                        strQuery = "SELECT COUNT(actionTypeID) FROM LeatherActionType WHERE actionTypeID = " + vID;
                        break;
                    case "ActionArea":
                        strQuery = "SELECT COUNT(actionAreaID) FROM LeatherActionArea WHERE actionAreaID = " + vID;
                        break;

                }

                // SelectScaler returns the first column of the first row, here the COUNT value.
                object obj = TransDB.Instance.SelectScaler(strQuery);
                // Convert.ToInt32 turns the boxed count into an int. Null is tested first so that
                // a missing result counts as "not found".
                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                    this.validation_text = new TextLabelTools().GetTextLabel(190);
                    this.is_valid = false;
                    return true;
                }

                return false;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // Reached only after an exception has been shown. It answers "exists" rather than
            // "free".
            return true;
        }

        /// <summary>
        /// Returns one more than the largest id in the chosen table. ISNULL(MAX(...),0) turns an
        /// empty table into 0, so the first id is 1; with a largest id of 7 the result is 8. The
        /// value is computed and not reserved, so two calls before an insert return the same id.
        /// Returns -1 when the query or the conversion throws.
        /// </summary>
        public static vId GetNewPublicValuesID(string type)
        {
            int lastID = 0;
            try
            {
                string strQuery = "";

                switch (type)
                {
                    case "Catheter":
                        strQuery = "SELECT ISNULL(MAX(cID),0)  FROM InferCatheter";
                        break;
                    case "Cervix":
                        strQuery = "SELECT ISNULL(MAX(cID),0)  FROM InferCervix";
                        break;
                    case "GnRha":
                        strQuery = "SELECT ISNULL(MAX(gID),0)  FROM InferGnRha";
                        break;
                    case "Medium":
                        strQuery = "SELECT ISNULL(MAX(mID),0)  FROM InferMedium";
                        break;
                    case "Method":
                        strQuery = "SELECT ISNULL(MAX(mID),0)  FROM InferMethod";
                        break;
                    case "Protocol":
                        strQuery = "SELECT ISNULL(MAX(pID),0)  FROM InferProtocol";
                        break;
                    case "Support":
                        strQuery = "SELECT ISNULL(MAX(sID),0)  FROM InferSupport";
                        break;
                    case "Syring":
                        strQuery = "SELECT ISNULL(MAX(sID),0)  FROM InferSyring";
                        break;
                    case "ERClin":
                        strQuery = "SELECT ISNULL(MAX(eID),0)  FROM InferERClin";
                        break;
                    case "BornMethod":
                        strQuery = "SELECT ISNULL(MAX(bID),0) FROM InferBornMethod ";
                        break;
                    case "GnRhaAnt":
                        strQuery = "SELECT ISNULL(MAX(gID),0) FROM InferGnRhaAnt ";
                        break;
                    case "EyeImgType":
                        strQuery = "SELECT ISNULL(MAX(tID),0) FROM OphthalImgType ";
                        break;
                    case "LensType":
                        strQuery = "SELECT ISNULL(MAX(leID),0) FROM OphthalLensType ";
                        break;
                    case "OutLayType":
                        strQuery = "SELECT ISNULL(MAX(tID),0) FROM OutLayTypes ";
                        break;
                    case "ActionType":
                        strQuery = "SELECT ISNULL(MAX(actionTypeID),0) FROM LeatherActionType ";
                        break;
                    case "ActionArea":
                        strQuery = "SELECT ISNULL(MAX(actionAreaID),0) FROM LeatherActionArea ";
                        break;
                }

                // Convert.ToInt32 on the scalar. With ISNULL in the query, an empty table still
                // yields 0 here.
                lastID = Convert.ToInt32(TransDB.Instance.SelectScaler(strQuery));
                // Steps past the current maximum: 0 becomes 1, and 12 becomes 13.
                lastID = lastID + 1;
                return lastID;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // -1 marks failure and cannot come from the success path, whose smallest result is 1.
            return -1;

        }

        /// <summary>
        /// Builds a PublicValues from a DataRow, reading the key's own column names (for example
        /// tID and tName for "EyeImgType"). The fields are written directly, so the empty-name and
        /// negative-id checks do not run and is_valid stays true. A missing column or a value that
        /// does not convert is shown as an error, and the partly filled object is still returned.
        /// </summary>
        public static PublicValues MatchPublicValues(DataRow dr, string type)
        {
            // Created before the try so that something non-null is always returned, even when the
            // switch throws or the key is unknown.
            PublicValues _val = new PublicValues();
            try
            {
                // An unknown type matches no case and returns an object with vID 0 and vName null.
                switch (type)
                {
                    case "Catheter":
                        // Convert.ToInt32 throws on DBNull, which the catch below turns into a
                        // shown error.
                        _val.vID = Convert.ToInt32(dr["cID"]);
                        _val.vName = dr["cName"].ToString();
                        break;
                    case "Cervix":
                        _val.vID = Convert.ToInt32(dr["cID"]);
                        _val.vName = dr["cName"].ToString();
                        break;
                    case "GnRha":
                        _val.vID = Convert.ToInt32(dr["gID"]);
                        _val.vName = dr["gName"].ToString();
                        break;
                    case "Medium":
                        _val.vID = Convert.ToInt32(dr["mID"]);
                        _val.vName = dr["mName"].ToString();
                        break;
                    case "Method":
                        _val.vID = Convert.ToInt32(dr["mID"]);
                        _val.vName = dr["mName"].ToString();
                        break;
                    case "Protocol":
                        _val.vID = Convert.ToInt32(dr["pID"]);
                        _val.vName = dr["pName"].ToString();
                        break;
                    case "Support":
                        _val.vID = Convert.ToInt32(dr["sID"]);
                        _val.vName = dr["sName"].ToString();
                        break;
                    case "Syring":
                        _val.vID = Convert.ToInt32(dr["sID"]);
                        _val.vName = dr["sName"].ToString();
                        break;
                    case "ERClin":
                        _val.vID = Convert.ToInt32(dr["eID"]);
                        _val.vName = dr["eName"].ToString();
                        break;
                    case "BornMethod":
                        _val.vID = Convert.ToInt32(dr["bID"]);
                        _val.vName = dr["bName"].ToString();
                        break;
                    case "GnRhaAnt":
                        _val.vID = Convert.ToInt32(dr["gID"]);
                        _val.vName = dr["gName"].ToString();
                        break;
                    case "EyeImgType":
                        _val.vID = Convert.ToInt32(dr["tID"]);
                        _val.vName = dr["tName"].ToString();
                        break;
                    case "LensType":
                        _val.vID = Convert.ToInt32(dr["leID"]);
                        _val.vName = dr["leName"].ToString();
                        break;
                    case "OutLayType":
                        _val.vID = Convert.ToInt32(dr["tID"]);
                        _val.vName = dr["tName"].ToString();
                        break;
                    case "ActionType":
                        _val.vID = Convert.ToInt32(dr["actionTypeID"]);
                        _val.vName = dr["actionTypeName"].ToString();
                        break;
                    case "ActionArea":
                        _val.vID = Convert.ToInt32(dr["actionAreaID"]);
                        _val.vName = dr["actionAreaName"].ToString();
                        break;

                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // Callers cannot tell a failed mapping from a good one by the return value alone.
            return _val;
        }

        /// <summary>
        /// Loads the row whose id equals _id from the table chosen by type, and maps its first row
        /// through MatchPublicValues. Returns null when no row matches, when the query throws, or
        /// when SelectDataTable returns null, because the Rows access then throws into the catch.
        /// </summary>
        public static PublicValues GetPublicValuesById(int _id, string type)
        {
            PublicValues _val = null;
            try
            {
                string strQuery = "";
                DataTable dt;

                switch (type)
                {
                    case "Catheter":
                        strQuery = "SELECT * FROM InferCatheter WHERE cID = " + _id;
                        break;
                    case "Cervix":
                        strQuery = "SELECT * FROM InferCervix WHERE cID = " + _id;
                        break;
                    case "GnRha":
                        strQuery = "SELECT * FROM InferGnRha WHERE gID = " + _id;
                        break;
                    case "Medium":
                        strQuery = "SELECT * FROM InferMedium WHERE mID = " + _id;
                        break;
                    case "Method":
                        strQuery = "SELECT * FROM InferMethod WHERE mID = " + _id;
                        break;
                    case "Protocol":
                        strQuery = "SELECT * FROM InferProtocol WHERE pID = " + _id;
                        break;
                    case "Support":
                        strQuery = "SELECT * FROM InferSupport WHERE sID = " + _id;
                        break;
                    case "Syring":
                        strQuery = "SELECT * FROM InferSyring WHERE sID = " + _id;
                        break;
                    case "ERClin":
                        strQuery = "SELECT * FROM InferERClin WHERE eID = " + _id;
                        break;
                    case "BornMethod":
                        strQuery = "SELECT * FROM InferBornMethod WHERE bID = " + _id;
                        break;
                    case "GnRhaAnt":
                        strQuery = "SELECT * FROM InferGnRhaAnt WHERE gID = " + _id;
                        break;
                    case "EyeImgType":
                        strQuery = "SELECT * FROM OphthalImgType WHERE tID = " + _id;
                        break;
                    case "LensType":
                        strQuery = "SELECT * FROM OphthalLensType WHERE leID = " + _id;
                        break;
                    case "OutLayType":
                        strQuery = "SELECT * FROM OutLayTypes WHERE tID = " + _id;
                        break;
                    case "ActionType":
                        strQuery = "SELECT * FROM LeatherActionType WHERE actionTypeID = " + _id;
                        break;
                    case "ActionArea":
                        strQuery = "SELECT * FROM LeatherActionArea WHERE actionAreaID = " + _id;
                        break;
                }

                dt = TransDB.Instance.SelectDataTable(strQuery);
                // Only the first row is used. Any further rows with the same id are ignored.
                if (dt.Rows.Count > 0)
                {
                    _val = MatchPublicValues(dt.Rows[0], type);
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // Null means either "not found" or "failed". The error dialog is the only way to tell
            // the two apart.
            return _val;
        }

        /// <summary>
        /// Returns every row of the chosen table with its columns renamed to vID and vName and
        /// sorted by id ascending. Every key then yields the same two column names, whatever the
        /// table calls them. Returns null if the query throws.
        /// </summary>
        public static DataTable GetAllPublicValuesAsDataTable(string type)
        {
            DataTable dt = null;
            try
            {
                string strQuery = "";

                switch (type)
                {
                    case "Catheter":
                        // The AS aliases are the column names a caller reads back. Changing them
                        // breaks any binding to vID and vName.
                        strQuery = "SELECT cID AS 'vID',cName AS 'vName' FROM InferCatheter  ORDER BY cID ASC ";
                        break;
                    case "Cervix":
                        strQuery = "SELECT cID AS 'vID',cName AS 'vName' FROM InferCervix  ORDER BY cID ASC ";
                        break;
                    case "GnRha":
                        strQuery = "SELECT gID AS 'vID',gName AS 'vName' FROM InferGnRha  ORDER BY gID ASC ";
                        break;
                    case "Medium":
                        strQuery = "SELECT mID AS 'vID',mName AS 'vName' FROM InferMedium  ORDER BY mID ASC ";
                        break;
                    case "Method":
                        strQuery = "SELECT mID AS 'vID',mName AS 'vName' FROM InferMethod  ORDER BY mID ASC ";
                        break;
                    case "Protocol":
                        strQuery = "SELECT pID AS 'vID',pName AS 'vName' FROM InferProtocol  ORDER BY pID ASC ";
                        break;
                    case "Support":
                        strQuery = "SELECT sID AS 'vID',sName AS 'vName' FROM InferSupport  ORDER BY sID ASC ";
                        break;
                    case "Syring":
                        strQuery = "SELECT sID AS 'vID',sName AS 'vName' FROM InferSyring  ORDER BY sID ASC ";
                        break;
                    case "ERClin":
                        strQuery = "SELECT eID AS 'vID',eName AS 'vName' FROM InferERClin  ORDER BY eID ASC ";
                        break;
                    case "BornMethod":
                        strQuery = "SELECT bID AS 'vID',bName AS 'vName' FROM InferBornMethod ORDER BY bID ASC ";
                        break;
                    case "GnRhaAnt":
                        strQuery = "SELECT gID AS 'vID',gName AS 'vName' FROM InferGnRhaAnt ORDER BY gID ASC ";
                        break;
                    case "EyeImgType":
                        strQuery = "SELECT tID AS 'vID',tName AS 'vName' FROM OphthalImgType ORDER BY tID ASC ";
                        break;
                    case "LensType":
                        strQuery = "SELECT leID AS 'vID',leName AS 'vName' FROM OphthalLensType ORDER BY leID ASC ";
                        break;
                    case "OutLayType":
                        strQuery = "SELECT tID AS 'vID',tName AS 'vName' FROM OutLayTypes ORDER BY tID ASC ";
                        break;
                    case "ActionType":
                        strQuery = "SELECT actionTypeID AS 'vID',actionTypeName AS 'vName' FROM LeatherActionType ORDER BY actionTypeID ASC ";
                        break;
                    case "ActionArea":
                        strQuery = "SELECT actionAreaID AS 'vID',actionAreaName AS 'vName' FROM LeatherActionArea ORDER BY actionAreaID ASC ";
                        break;
                }

                dt = TransDB.Instance.SelectDataTable(strQuery);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // Null after an error. Otherwise it is whatever SelectDataTable returned.
            return dt;
        }

        /// <summary>
        /// Inserts vID and vName as a new row of the chosen table. VALUES is positional with no
        /// column list, so it relies on each table having the id first and the name second. Returns
        /// the result of ExecuteTrans, or false if anything throws. The id is not generated here;
        /// it is usually taken from GetNewPublicValuesID beforehand.
        /// </summary>
        public static bool AddPublicValues(PublicValues _val, string type)
        {
            bool flag = false;
            try
            {
                string strQuery = "";
                // Works on a copy whose name has each apostrophe doubled, so O'Brien becomes
                // O''Brien inside the N'...' literal. The caller's object is left unchanged. When
                // _val is null the switch below throws, and the catch returns false.
                if (_val != null && _val.vName != null)
                    _val = new PublicValues { vID = _val.vID, vName = _val.vName.Replace("'", "''") };

                switch (type)
                {
                    case "Catheter":
                        // The N prefix makes the literal a Unicode string, so names that are not
                        // ASCII keep their characters.
                        strQuery = "INSERT INTO InferCatheter VALUES ("
                                    + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "Cervix":
                        strQuery = "INSERT INTO InferCervix VALUES ("
                                    + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "GnRha":
                        strQuery = "INSERT INTO InferGnRha VALUES ("
                                    + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "Medium":
                        strQuery = "INSERT INTO InferMedium VALUES ("
                                     + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "Method":
                        strQuery = "INSERT INTO InferMethod VALUES ("
                                    + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "Protocol":
                        strQuery = "INSERT INTO InferProtocol VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "Support":
                        strQuery = "INSERT INTO InferSupport VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "Syring":
                        strQuery = "INSERT INTO InferSyring VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "ERClin":
                        strQuery = "INSERT INTO InferERClin VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "BornMethod":
                        strQuery = "INSERT INTO InferBornMethod VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "GnRhaAnt":
                        strQuery = "INSERT INTO InferGnRhaAnt VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "EyeImgType":
                        strQuery = "INSERT INTO OphthalImgType VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "LensType":
                        strQuery = "INSERT INTO OphthalLensType VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "OutLayType":
                        strQuery = "INSERT INTO OutLayTypes VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "ActionType":
                        strQuery = "INSERT INTO LeatherActionType VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                    case "ActionArea":
                        strQuery = "INSERT INTO LeatherActionArea VALUES ("
                                  + _val.vID + ",N'" + _val.vName + "')";
                        break;
                }

                // Returns directly from inside the try. The flag below is used only after an
                // exception.
                return TransDB.Instance.ExecuteTrans(strQuery);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // Always false here, because it is reached only through the catch.
            return flag;
        }

        /// <summary>
        /// Replaces the name of the row whose id equals vID in the chosen table. The id itself is
        /// not changed. Returns the ExecuteTrans result, or false on an exception.
        /// </summary>
        public static bool UpdatePublicValues(PublicValues _val, string type)
        {
            bool flag = false;
            try
            {
                string strQuery = "";
                // Same apostrophe doubling on a copy as in AddPublicValues. The id is carried over
                // unchanged and used in the WHERE clause.
                if (_val != null && _val.vName != null)
                    _val = new PublicValues { vID = _val.vID, vName = _val.vName.Replace("'", "''") };

                switch (type)
                {
                    case "Catheter":
                        // Only the name column is set. If no row has this id, nothing changes.
                        strQuery = "UPDATE InferCatheter SET cName = N'"
                                  + _val.vName + "' WHERE cID = " + _val.vID;
                        break;
                    case "Cervix":
                        strQuery = "UPDATE InferCervix SET cName = N'"
                                  + _val.vName + "' WHERE cID = " + _val.vID;
                        break;
                    case "GnRha":
                        strQuery = "UPDATE InferGnRha SET gName = N'"
                                  + _val.vName + "' WHERE gID = " + _val.vID;
                        break;
                    case "Medium":
                        strQuery = "UPDATE InferMedium SET mName = N'"
                                  + _val.vName + "' WHERE mID = " + _val.vID;
                        break;
                    case "Method":
                        strQuery = "UPDATE InferMethod SET mName = N'"
                                  + _val.vName + "' WHERE mID = " + _val.vID;
                        break;
                    case "Protocol":
                        strQuery = "UPDATE InferProtocol SET pName = N'"
                                  + _val.vName + "' WHERE pID = " + _val.vID;
                        break;
                    case "Support":
                        strQuery = "UPDATE InferSupport SET sName = N'"
                                  + _val.vName + "' WHERE sID = " + _val.vID;
                        break;
                    case "Syring":
                        strQuery = "UPDATE InferSyring SET sName = N'"
                                  + _val.vName + "' WHERE sID = " + _val.vID;
                        break;
                    case "ERClin":
                        strQuery = "UPDATE InferERClin SET eName = N'"
                                  + _val.vName + "' WHERE eID = " + _val.vID;
                        break;
                    case "BornMethod":
                        strQuery = "UPDATE InferBornMethod SET bName = N'"
                                 + _val.vName + "' WHERE bID = " + _val.vID;
                        break;
                    case "GnRhaAnt":
                        strQuery = "UPDATE InferGnRhaAnt SET gName = N'"
                                 + _val.vName + "' WHERE gID = " + _val.vID;
                        break;
                    case "EyeImgType":
                        strQuery = "UPDATE OphthalImgType SET tName = N'"
                                 + _val.vName + "' WHERE tID = " + _val.vID;
                        break;
                    case "LensType":
                        strQuery = "UPDATE OphthalLensType SET leName = N'"
                                 + _val.vName + "' WHERE leID = " + _val.vID;
                        break;
                    case "OutLayType":
                        strQuery = "UPDATE OutLayTypes SET tName = N'"
                                 + _val.vName + "' WHERE tID = " + _val.vID;
                        break;
                    case "ActionType":
                        strQuery = "UPDATE LeatherActionType SET actionTypeName = N'"
                                 + _val.vName + "' WHERE actionTypeID = " + _val.vID;
                        break;
                    case "ActionArea":
                        strQuery = "UPDATE LeatherActionArea SET actionAreaName = N'"
                                 + _val.vName + "' WHERE actionAreaID = " + _val.vID;
                        break;
                }

                // Returns directly from inside the try.
                return TransDB.Instance.ExecuteTrans(strQuery);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // Reached only after an exception, so it is always false.
            return flag;
        }

        /// <summary>
        /// Deletes the row with id _id from the chosen table and returns the ExecuteTrans result,
        /// or false on an exception. It does not check whether other tables still point at the id;
        /// CheckPublicValuesExitsInDBTables is the method that looks for such uses.
        /// </summary>
        public static bool DeletePublicValues(int _id, string type)
        {
            bool flag = false;
            try
            {
                string strQuery = "";

                switch (type)
                {
                    case "Catheter":
                        strQuery = "DELETE FROM InferCatheter WHERE cID = " + _id;
                        break;
                    case "Cervix":
                        strQuery = "DELETE FROM InferCervix WHERE cID = " + _id;
                        break;
                    case "GnRha":
                        strQuery = "DELETE FROM InferGnRha WHERE gID = " + _id;
                        break;
                    case "Medium":
                        strQuery = "DELETE FROM InferMedium WHERE mID = " + _id;
                        break;
                    case "Method":
                        strQuery = "DELETE FROM InferMethod WHERE mID = " + _id;
                        break;
                    case "Protocol":
                        strQuery = "DELETE FROM InferProtocol WHERE pID = " + _id;
                        break;
                    case "Support":
                        strQuery = "DELETE FROM InferSupport WHERE sID = " + _id;
                        break;
                    case "Syring":
                        strQuery = "DELETE FROM InferSyring WHERE sID = " + _id;
                        break;
                    case "ERClin":
                        strQuery = "DELETE FROM InferERClin WHERE eID = " + _id;
                        break;
                    case "BornMethod":
                        strQuery = "DELETE FROM InferBornMethod WHERE bID = " + _id;
                        break;
                    case "GnRhaAnt":
                        strQuery = "DELETE FROM InferGnRhaAnt WHERE gID = " + _id;
                        break;
                    case "EyeImgType":
                        strQuery = "DELETE FROM OphthalImgType WHERE tID = " + _id;
                        break;
                    case "LensType":
                        strQuery = "DELETE FROM OphthalLensType WHERE leID = " + _id;
                        break;
                    case "OutLayType":
                        strQuery = "DELETE FROM OutLayTypes WHERE tID = " + _id;
                        break;
                    case "ActionType":
                        strQuery = "DELETE FROM LeatherActionType WHERE actionTypeID = " + _id;
                        break;
                    case "ActionArea":
                        strQuery = "DELETE FROM LeatherActionArea WHERE actionAreaID = " + _id;
                        break;
                }

                // Returns directly from inside the try.
                return TransDB.Instance.ExecuteTrans(strQuery);
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            return flag;
        }

        /// <summary>
        /// Reports whether _id is used by another table: a column of InferSurgeryInfo for most
        /// keys, or typeID of ClinicOutLay for "OutLayType". Returns true when at least one row
        /// matches. Keys with no case here ("Method", "EyeImgType", "LensType", "ActionArea"), and
        /// "ActionType", run no query and return false. That false reads the same as "not used".
        /// </summary>
        public static bool CheckPublicValuesExitsInDBTables(int _id, string type)
        {
            bool flag = false;
            DataTable _dt = null;
            try
            {
                string strQuery = "";
                switch (type)
                {
                    // Each key maps to one InferSurgeryInfo column. The column names do not always
                    // follow the key, for example "Medium" maps to sERMedium and "Support" to
                    // sLPSupport.
                    case "Catheter":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sCatheter="
                                  + _id;
                        break;
                    case "Cervix":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sCervix="
                                  + _id;
                        break;
                    case "GnRha":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sGnRha="
                                 + _id;
                        break;
                    case "Medium":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sERMedium="
                                 + _id;
                        break;
                    case "Protocol":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sProtocol="
                                    + _id;
                        break;
                    case "Support":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sLPSupport="
                                     + _id;
                        break;
                    case "Syring":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sSyring="
                                    + _id;
                        break;
                    case "ERClin":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sERClin="
                                    + _id;
                        break;
                    case "BornMethod":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sBornMethod="
                                     + _id;
                        break;
                    case "GnRhaAnt":
                        strQuery = "SELECT * FROM InferSurgeryInfo WHERE sGnRhaAnt="
                                     + _id;
                        break;
                    case "OutLayType":
                        strQuery = "SELECT * FROM ClinicOutLay WHERE typeID="
                                     + _id;
                        break;
                    case "ActionType":
                        // This key is set to empty on purpose, so the guard below skips the query
                        // and the method returns false.
                        strQuery = "";
                        break;
                }

                // Skips the query for both an explicitly empty case and an unmatched key.
                if (!String.IsNullOrEmpty(strQuery))
                {
                    _dt = TransDB.Instance.SelectDataTable(strQuery);
                    if (_dt.Rows.Count > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // False both when no query was run and after an exception.
            return flag;
        }

        /// <summary>
        /// Finds the id of the first row whose name matches Name while ignoring case. UPPER is
        /// applied to the column in SQL and ToUpper to the argument in .NET. Returns -1 when no row
        /// matches, when the query throws, or when Name is null, since ToUpper then throws into the
        /// catch.
        /// </summary>
        public static int GetPublicValuesIDByValueName(string Name, string type)
        {
            try
            {
                string strQuery = "";
                // Doubles apostrophes before the name is placed inside the N'...' literal, as
                // AddPublicValues does.
                if (Name != null)
                    Name = Name.Replace("'", "''");

                switch (type)
                {
                    case "Catheter":
                        // Name.ToUpper uses the current culture, while UPPER uses the database
                        // collation. Both sides must turn "abc" into "ABC" for a match.
                        strQuery = "SELECT cID FROM InferCatheter WHERE UPPER(cName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "Cervix":
                        strQuery = "SELECT cID  FROM InferCervix WHERE UPPER(cName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "GnRha":
                        strQuery = "SELECT gID  FROM InferGnRha WHERE UPPER(gName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "Medium":
                        strQuery = "SELECT mID FROM InferMedium WHERE UPPER(mName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "Method":
                        strQuery = "SELECT mID  FROM InferMethod WHERE UPPER(mName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "Protocol":
                        strQuery = "SELECT pID  FROM InferProtocol WHERE UPPER(pName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "Support":
                        strQuery = "SELECT sID  FROM InferSupport WHERE UPPER(sName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "Syring":
                        strQuery = "SELECT sID  FROM InferSyring WHERE UPPER(sName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "ERClin":
                        strQuery = "SELECT eID  FROM InferERClin WHERE UPPER(eName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "BornMethod":
                        strQuery = "SELECT bID FROM InferBornMethod WHERE UPPER(bName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "GnRhaAnt":
                        strQuery = "SELECT gID FROM InferGnRhaAnt WHERE UPPER(gName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "EyeImgType":
                        strQuery = "SELECT tID FROM OphthalImgType WHERE UPPER(tName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "LensType":
                        strQuery = "SELECT leID FROM OphthalLensType WHERE UPPER(leName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "OutLayType":
                        strQuery = "SELECT tID FROM OutLayTypes WHERE UPPER(tName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "ActionType":
                        strQuery = "SELECT actionTypeID FROM LeatherActionType WHERE UPPER(actionTypeName)=N'" + Name.ToUpper() + "' ";
                        break;
                    case "ActionArea":
                        strQuery = "SELECT actionAreaID FROM LeatherActionArea WHERE UPPER(actionAreaName)=N'" + Name.ToUpper() + "' ";
                        break;
                }

                DataTable dt = TransDB.Instance.SelectDataTable(strQuery);
                // If several rows share the name, the first one returned wins. The cell is turned
                // into text and then parsed as an int.
                if (dt != null && dt.Rows.Count > 0)
                    return Convert.ToInt32(dt.Rows[0][0].ToString());
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
            // -1 marks "not found", which cannot be confused with a real id from
            // GetNewPublicValuesID, whose ids start at 1.
            return -1;
        }
    }
}
