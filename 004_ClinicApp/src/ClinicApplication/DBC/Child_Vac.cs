/*
 * Holds one child's record for one vaccine and moves it to and from the Child_Vac table through
 * TransDB.Instance, building each SQL statement by string concatenation. An instance is filled
 * either through the validating property setters or directly by MatchChild_Vac from a DataRow,
 * which bypasses them. The static Add and Update methods then read the private fields of the
 * object they are given. New keys come from GetNewChild_VacID as the table maximum plus one, and
 * AddFirstChild_Vac uses that key to seed one empty row per vaccine for a new child. Every
 * database method catches its exceptions, shows them through BL.MyTools.ShowError and returns a
 * fallback value instead of throwing.
 */
using DAL;
using System;
using System.Data;

namespace ClinicApp.DBC
{
    public class Child_Vac
    {

        #region propreities
        private int cvID;
        private int vacID;
        private int cID;
        /// <summary>
        /// vacDate and vacMust are nullable; null is written to the database as NULL and is read
        /// back from an empty column text.
        /// </summary>
        private Nullable<DateTime> vacDate;
        private Nullable<DateTime> vacMust;
        private int status;
        private string notes;
        
        /// <summary>
        /// The constructor sets is_valid to true, and only a failing setter check or Is_Exist sets
        /// it to false. Once it is false, the guarded setters drop any value assigned to them, so
        /// validation_text keeps the message of the first failure.
        /// </summary>
        private bool is_valid;
        private string validation_text;
        #endregion
        #region get / set
        
        public Child_Vac()
        {
            is_valid = true;
        }

        #region get/set


        /// <summary>
        /// The value is kept only while the object is still valid; after a failure, assignments
        /// here are ignored. VacID, CID and Status follow the same guarded pattern, each with its
        /// own label number.
        /// </summary>
        public int CvID
        {
            get { return cvID; }
            set { 
                if (is_valid){
                    cvID = value;
                    if (cvID.ToString().Trim() == string.Empty){
                        validation_text = new BL.TextLabelTools().GetTextLabel(152);
						is_valid = false;
                    }
                }
            }
        }

        public int VacID
        {
            get { return vacID; }
            set { 
                if (is_valid){
                    vacID = value;
                    if (vacID.ToString().Trim() == string.Empty){
                        validation_text = new BL.TextLabelTools().GetTextLabel(153);
						is_valid = false;
                    }
                }
            }
        }

        public int CID
        {
            get { return cID; }
            set { 
                if (is_valid){
                    cID = value;
                    if (cID.ToString().Trim() == string.Empty){
                        validation_text = new BL.TextLabelTools().GetTextLabel(154);
						is_valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// A null value has empty ToString text, so the inner check leaves it null; a date that has
        /// a value is stored as given.
        /// </summary>
        public Nullable<DateTime> VacDate
        {
            get { return vacDate; }
            set { 
                if (is_valid){
                    vacDate = value;
                    if (string.IsNullOrEmpty(vacDate.ToString())){
						vacDate = null;
                    }
                }
            }
        }

        public Nullable<DateTime> VacMust
        {
            get { return vacMust; }
            set { 
                if (is_valid){
                    vacMust = value;
                    if (string.IsNullOrEmpty(vacMust.ToString())){
						vacMust = null;
                    }
                }
            }
        }

        public int Status
        {
            get { return status; }
            set { 
                if (is_valid){
                    status = value;
                    if (status.ToString().Trim() == string.Empty){
                        validation_text = new BL.TextLabelTools().GetTextLabel(156);
						is_valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other setters, this one stores the value even when the object is already
        /// invalid, and null becomes an empty string only while the object is still valid. SqlText
        /// returns null for null, and concatenating null adds nothing, so the SQL gets '' in either
        /// case.
        /// </summary>
        public string Notes
        {
            get { return notes; }
            set { 
                 notes = value;
                 if (is_valid)
                 {
                     if (notes == null)
                     {
                         notes = "";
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
        #endregion

        #region standard code
        
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: for example,
        /// it's becomes it''s. A null input is returned as null.
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? null : _value.Replace("'", "''");
        }
        
        /// <summary>
        /// Counts the rows with this object's cvID. When one exists, it also marks the object
        /// invalid with label 145, so a later save can be refused by checking Is_valid. If the
        /// query throws, the error is shown and true is returned, so a failed check reads as an
        /// existing row.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string q = "SELECT COUNT(cvID) FROM Child_Vac WHERE cvID = " + cvID;
                object o = TransDB.Instance.SelectScaler(q);
                if (o != null && Convert.ToInt32(o) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(145);
						is_valid = false;
				return true;
				}


                return false;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return true;
        }
        /// <summary>
        /// Runs the same count for a given id but leaves no validation state on any object; a
        /// failed query also returns true.
        /// </summary>
        public static bool Is_Exist(Int32 _id)
        {
            try
            {
                string q = "SELECT COUNT(cvID) FROM Child_Vac WHERE cvID = " + _id;
                object o = TransDB.Instance.SelectScaler(q);
                if (o != null && Convert.ToInt32(o) > 0)
                {
					return true;
				}


                return false;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return true;
        }
        /// <summary>
        /// ISNULL turns the maximum of an empty table into 0, so the first id is 1; with ids 3 and
        /// 7 present, the result is 8. Returns -1 when the query fails.
        /// </summary>
        public static Int32 GetNewChild_VacID()
        {
            Int32 newid = 0;
            try
            {
                string q = "SELECT ISNULL(MAX(cvID),0)  FROM Child_Vac";
                newid = Convert.ToInt32(TransDB.Instance.SelectScaler(q));
                newid++;
                return newid;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }
        /// <summary>
        /// Sets the fields directly, skipping setter validation, so is_valid stays true. An empty
        /// date column becomes null. If a column is missing or will not convert, the error is shown
        /// and the partly filled object is still returned.
        /// </summary>
        public static Child_Vac MatchChild_Vac(DataRow dr)
        {
            Child_Vac p = new Child_Vac();
            try
            {
		p.cvID = Convert.ToInt32(dr["cvID"]);
		p.vacID = Convert.ToInt32(dr["vacID"]);
		p.cID = Convert.ToInt32(dr["cID"]);
		p.vacDate = string.IsNullOrEmpty(dr["vacDate"].ToString()) ? (DateTime?)null : Convert.ToDateTime(dr["vacDate"].ToString());
		p.vacMust = string.IsNullOrEmpty(dr["vacMust"].ToString()) ? (DateTime?)null : Convert.ToDateTime(dr["vacMust"].ToString());
		p.status = Convert.ToInt32(dr["status"]);
		p.notes=dr["notes"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return p;
        }
        /// <summary>
        /// Culture "ar" picks objName and any other culture picks objNameEn, both exposed as
        /// StatusName. Because the filter on F.objType sits in WHERE, rows whose status has no
        /// childVaccine entry in FixedObjects are left out. Returns null if the query throws.
        /// </summary>
        public static DataTable GetAllChild_VacAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string cult = DAL.System_Varibles._CULTURE;
                string q = "";
                if (cult == "ar")
                {
                    q = " SELECT  C.cvID , C.vacID , C.cID , C.vacDate , C.vacMust , C.status , C.notes , F.objName as 'StatusName'  FROM Child_Vac C " +
         " LEFT JOIN FixedObjects F ON F.objValue = C.status WHERE F.objType = 'childVaccine' ";
                }
                else
                {
                    q = " SELECT  C.cvID , C.vacID , C.cID , C.vacDate , C.vacMust , C.status , C.notes , F.objNameEn as 'StatusName'  FROM Child_Vac C " +
            " LEFT JOIN FixedObjects F ON F.objValue = C.status WHERE F.objType = 'childVaccine' ";
                }
                dt = TransDB.Instance.SelectDataTable(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return dt;
        }
        //-----------------------
        public static DataTable GetAllChild_VacByChildIDAsDataTable(int _chID)
        {
            DataTable dt = null;
            try
            {
                string cult = DAL.System_Varibles._CULTURE;
                string q = "";

                if (cult == "ar")
                {
                    q = " SELECT  C.cvID , C.vacID , C.cID , C.vacDate , C.vacMust , C.status , C.notes , F.objName as 'StatusName'  FROM Child_Vac C " +
         " LEFT JOIN FixedObjects F ON F.objValue = C.status WHERE F.objType = 'childVaccine' " +
         " AND C.cID =" + _chID + " ";
                }
                else
                {
                    q = " SELECT  C.cvID , C.vacID , C.cID , C.vacDate , C.vacMust , C.status , C.notes , F.objNameEn as 'StatusName'  FROM Child_Vac C " +
"   LEFT JOIN FixedObjects F ON F.objValue = C.status WHERE F.objType = 'childVaccine' " +
         " AND C.cID =" + _chID + " ";
                }
                dt = TransDB.Instance.SelectDataTable(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return dt;
        }
        /// <summary>
        /// Returns null when no row has this id or the query fails; otherwise it returns the first
        /// row as mapped by MatchChild_Vac.
        /// </summary>
        public static Child_Vac GetChild_VacById(Int32 _id)
        {
            Child_Vac p = null;
            try
            {
                string q = "SELECT * FROM Child_Vac WHERE cvID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(q);
                if (dt.Rows.Count > 0)
                {
                    p = MatchChild_Vac(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return p;
        }
        /// <summary>
        /// The VALUES list names no columns, so its order (cvID, vacID, cID, vacDate, vacMust,
        /// status, notes) must match the table's column order. A null date has empty ToString text
        /// and is written as NULL; any other date is formatted by BL.MyTools.GetDateTime and
        /// quoted. The caller must set cvID first, for example from GetNewChild_VacID.
        /// </summary>
        public static bool AddChild_Vac(Child_Vac _chv)
        {
            bool returnValue = false;
            try
            {
                string q = "INSERT INTO Child_Vac VALUES ("
                + _chv.cvID + ","
                + _chv.vacID + ","
                + _chv.cID + ","
                + (string.IsNullOrEmpty(_chv.vacDate.ToString()) ? "NULL" : "'" + BL.MyTools.GetDateTime(_chv.vacDate.ToString()) + "'") + ","
                + (string.IsNullOrEmpty(_chv.vacMust.ToString()) ? "NULL" : "'" + BL.MyTools.GetDateTime(_chv.vacMust.ToString()) + "'") + ","
                + _chv.status + ",'"
                + SqlText(_chv.notes) + "'"
                + " )";
                return TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }

        /// <summary>
        /// The row is chosen by the cvID stored in _chv, and cvID itself is not changed. Each date
        /// becomes either NULL or a quoted formatted value, and both branches end with a comma so
        /// the status assignment can follow.
        /// </summary>
        public static bool UpdateChild_Vac(Child_Vac _chv, Int32 _id)
        {
            bool returnValue = false;
            try
            {
                string q = "UPDATE Child_Vac SET "
                + " vacID=" + _chv.vacID + ", "
                + " cID=" + _chv.cID + ","
                + "";

                if (string.IsNullOrEmpty(_chv.vacDate.ToString()))
                {
                    q += " vacDate=NULL , ";
                }
                else {
                    q += " vacDate='" + BL.MyTools.GetDateTime(_chv.vacDate.ToString()) + "',";
                }

                if (string.IsNullOrEmpty(_chv.vacMust.ToString()))
                {
                    q += " vacMust=NULL , ";
                }
                else
                {
                    q += " vacMust='" + BL.MyTools.GetDateTime(_chv.vacMust.ToString()) + "',";
                }
                q +=    " status=" + _chv.status + ","
                + " notes='" + SqlText(_chv.notes) + "'"
                + " WHERE cvID = " + _chv.cvID;

                returnValue = TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the result of ExecuteTrans, or false if building or running the statement
        /// throws.
        /// </summary>
        public static bool DeleteChild_Vac(Int32 _id)
        {
            bool returnValue = false;
            try
            {
                string q = "DELETE FROM Child_Vac WHERE cvID = " + _id;
                return TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// Reads the next id once and then counts up locally: with a next id of 8 and three
        /// vaccines, the rows get ids 8, 9 and 10. Each row links the child to one vaccine with no
        /// dates, status 0 and empty notes. All inserts are joined with semicolons and sent in a
        /// single ExecuteTrans call.
        /// </summary>
        public static bool AddFirstChild_Vac(Int32 _childID)
        {
            bool returnValue = false;
            try
            {
              
                string q = "";
                Int32 newid = GetNewChild_VacID();
                DataTable dt = Vaccine.GetAllVaccineAsDataTable();
                foreach (DataRow dr in dt.Rows)
                {
                    q += "INSERT INTO Child_Vac VALUES (" + newid + ","
                        + dr["vID"].ToString() + "," + _childID 
                        + ",NULL,NULL,0,''"
                        + " ) ; ";
                    newid++;
                }
               
                return TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }

        #endregion
    }
}
