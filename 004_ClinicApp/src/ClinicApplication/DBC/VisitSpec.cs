/*
 * Stores a vocabulary of words, each with a numeric type, in the VisitSpec table and looks them up
 * by type. Single words go through the validating setters and the Add, Update and Delete methods.
 * GetAllWordsbyType, AddNewWords and both AddWordsList overloads instead take the type as text,
 * parse it to an int and work on raw strings. New ids come from the table maximum plus one, read
 * once per call and then counted up locally for batches. Each database method catches exceptions,
 * shows them with BL.MyTools.ShowError and returns a fallback value.
 */
using DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ClinicApp.DBC
{
    public class VisitSpec
    {
        #region propreities
        private Int32 wID; 
        private string wText;
        private Int32 wType;
        /// <summary>
        /// The constructor sets this to true, and only a failing setter check or Is_Exist sets it
        /// to false. After that, the guarded setters ignore new values and validation_text keeps
        /// the first message.
        /// </summary>
        private bool is_valid;
        private string validation_text;
        #endregion
        #region get / set
        /// <summary>
        /// A negative id fails with label 293, and the failing value is still stored.
        /// </summary>
        public Int32 WID
        {
            get { return wID; }
            set 
            { 
                if (is_valid)
                {
                    wID = value;
                    if (wID.ToString().Trim() == string.Empty || wID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(293);
                        is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Null or empty text fails with label 294, and the failing value is still stored.
        /// </summary>
        public string WText
        {
            get { return wText; }
            set 
            { 
                if (is_valid)
                {
                    wText = value;
                    if (string.IsNullOrEmpty(wText))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(294);
                        is_valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// A negative type fails with label 295; later assignments to any guarded property are then
        /// ignored.
        /// </summary>
        public Int32 WType
        {
            get { return wType; }
            set 
            { 
                if (is_valid)
                {
                    wType = value;
                    if (wType.ToString().Trim() == string.Empty || wType < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(295);
                        is_valid = false;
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
        public VisitSpec()
        {
            is_valid = true;
        }
        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; a null input passes through
        /// as null.
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? null : _value.Replace("'", "''");
        }
        /// <summary>
        /// Counts the rows with this wID; when one exists, it sets label 296 and marks the object
        /// invalid. A failed query shows the error and returns true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string q = "SELECT COUNT(wID) FROM VisitSpec WHERE wID = " + wID;
                object o = TransDB.Instance.SelectScaler(q);
                if (o != null && Convert.ToInt32(o) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(296);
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
        /// Runs the same count for a given id without touching any object state; a failed query
        /// also returns true.
        /// </summary>
        public static bool Is_Exist(Int32 _id)
        {
            try
            {
                string q = "SELECT COUNT(wID) FROM VisitSpec WHERE wID = " + _id;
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
        /// An empty table gives 1 and a maximum of 10 gives 11; a failure returns -1.
        /// </summary>
        public static Int32 GetNewVisitSpecID()
        {
            Int32 newid = 0;
            try
            {
                string q = "SELECT ISNULL(MAX(wID),0)  FROM VisitSpec";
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
        /// Sets the fields directly, bypassing the setter checks. On a missing or unconvertible
        /// column, the error is shown and the partly filled object is returned.
        /// </summary>
        public static VisitSpec MatchVisitSpec(DataRow dr)
        {
            VisitSpec p = new VisitSpec();
            try
            {
                p.wID = Convert.ToInt32(dr["wID"]);
                p.wText = dr["wText"].ToString();
                p.wType = Convert.ToInt32(dr["wType"]);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return p;
        }
        /// <summary>
        /// Culture "ar" picks objName and any other culture picks objNameEn, as wTypeName, sorted
        /// by wID. Because the filter on F.objType sits in WHERE, words whose type has no visitSpec
        /// entry are dropped.
        /// </summary>
        public static DataTable GetAllVisitSpecAsDataTable()
        {
            DataTable dt = null;
            try
            {

                string q = " ";
               
                    if (DAL.System_Varibles._CULTURE == "ar")
                    {
                        q = " SELECT V.wID,V.wText,F.objName AS wTypeName FROM  VisitSpec V "
                                + " LEFT JOIN FixedObjects F ON F.objValue = V.wtype "
                                + " WHERE F.objType='visitSpec' "
                                + " ORDER BY wID ASC ";
                    }
                    else
                    {
                        q = " SELECT V.wID,V.wText,F.objNameEn AS wTypeName FROM  VisitSpec V "
                                + " LEFT JOIN FixedObjects F ON F.objValue = V.wtype "
                                + " WHERE F.objType='visitSpec' "
                                + " ORDER BY wID ASC ";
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
        /// Returns null when no row has this id or the query fails.
        /// </summary>
        public static VisitSpec GetVisitSpecById(Int32 _id)
        {
            VisitSpec p = null;
            try
            {
                string q = "SELECT * FROM VisitSpec WHERE wID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(q);
                if (dt.Rows.Count > 0)
                {
                    p = MatchVisitSpec(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return p;
        }
      
        /// <summary>
        /// The VALUES list names no columns, so the order wID, wText, wType must match the table's
        /// column order.
        /// </summary>
        public static bool AddVisitSpec(VisitSpec _visSp)
        {
            bool returnValue = false;
            try
            {
                string q = "INSERT INTO VisitSpec VALUES ("
                             + _visSp.wID + ",'"
                             + SqlText(_visSp.wText) + "',"
                             + _visSp.wType + ")";
                return TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// The row is chosen by _visSp.wID, and wID itself is not changed.
        /// </summary>
        public static bool UpdateVisitSpec(VisitSpec _visSp, Int32 _id)
        {
            bool returnValue = false;
            try
            {
                string q = "UPDATE VisitSpec SET " 
                                + " wText = '" + SqlText(_visSp.wText) + "', "
                                + " wType = " + _visSp.wType + " " 
                                + " WHERE wID = " + _visSp.wID;
                return TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return returnValue;
        }
        public static bool DeleteVisitSpec(Int32 _id ) {
            bool returnValue = false;
            try
            {
                string q = "DELETE FROM VisitSpec WHERE wID = " + _id;
                return TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// Returns null when _type is not an int, when no word has that type, or on failure.
        /// Otherwise, each distinct wText appears once: two rows "fever" with type 2 give one
        /// entry.
        /// </summary>
        public static List<string> GetAllWordsbyType(string _type)
        {
            DataTable dt = null;
            try
            {
                Int32 typeValue;
                if (!int.TryParse(_type, out typeValue))
                {
                    return null;
                }
               
                string q = " SELECT DISTINCT wText FROM VisitSpec WHERE wtype=" + typeValue + " ";
                dt = TransDB.Instance.SelectDataTable(q);
                if (dt.Rows.Count > 0)
                {
                    return (from row in dt.AsEnumerable() select row["wText"].ToString()).ToList();

                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return null;
          
        }
        //---------------------------------------------
        public static bool AddNewWords(string _text , string _type)
        {
            bool returnValue = false;
            try
            {
                Int32 typeValue;
                if (!int.TryParse(_type, out typeValue))
                {
                    return returnValue;
                }
                string q = " ";
                q = "SELECT ISNULL(MAX(wID),0)  FROM VisitSpec";
             Int32    newid = Convert.ToInt32(TransDB.Instance.SelectScaler(q));
                newid++;

                q = " ";
                q = "INSERT INTO VisitSpec VALUES ("
                             + newid + ",'"
                             + SqlText(_text) + "',"
                             + typeValue + ")";
                return TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// An empty array returns true after only the maximum query. The type is parsed only when
        /// the array has items. Each non-blank word becomes an INSERT ... SELECT that runs only
        /// when no row has the same text and type, so the database skips repeated words. newid
        /// advances for every item, blank or not: with a maximum of 10 and items "a", " ", "b", ids
        /// 11 and 13 are used. All statements run in one ExecuteTrans call.
        /// </summary>
        public static bool AddWordsList(string[] _lst, string _type)
        {
            bool returnValue = false;
            try
            {
                string q = " ";
                q = "SELECT ISNULL(MAX(wID),0)  FROM VisitSpec";
              Int32  newid = Convert.ToInt32(TransDB.Instance.SelectScaler(q));
                newid++;
                q = " ";
                if (_lst.Length > 0)
                {
                    Int32 typeValue;
                    if (!int.TryParse(_type, out typeValue))
                    {
                        return returnValue;
                    }
                    foreach (var item in _lst)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            q += " INSERT INTO VisitSpec(wID,wText,wtype)  "
                                + "	  SELECT  " + newid + ",'" + SqlText(item) + "'," + typeValue + " "
                                + " WHERE NOT EXISTS "
                                + " (SELECT wText FROM VisitSpec WHERE wText='" + SqlText(item) + "' AND wtype=" + typeValue + "); ";
                        }
                        newid++;
                    }
                    returnValue = TransDB.Instance.ExecuteTrans(q);
                }
                else
                {
                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// The type for each item is the entry at the same position in _type, because y advances
        /// for every item; a shorter _type list throws, and the exception is caught and shown.
        /// Unlike the array overload, newid advances only for non-blank items. A type that fails to
        /// parse returns false before anything is written, even if earlier items were valid.
        /// </summary>
        public static bool AddWordsList(List<string> _lst,List<string> _type)
        {
            bool returnValue = false;
            try
            {
                string q = " ";
                q = "SELECT ISNULL(MAX(wID),0)  FROM VisitSpec";
                Int32 newid = Convert.ToInt32(TransDB.Instance.SelectScaler(q));
                newid++;
                q = " ";
                Int32 y = 0;
                if (_lst.Count > 0)
                {
                    Int32 typeValue;
                   
                    foreach (var item in _lst)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            if (!int.TryParse(_type[y], out typeValue))
                            {
                                return returnValue;
                            }
                            q += " INSERT INTO VisitSpec(wID,wText,wtype)  "
                                + "	  SELECT  " + newid + ",'" + SqlText(item) + "'," + typeValue + " "
                                + " WHERE NOT EXISTS "
                                + " (SELECT wText FROM VisitSpec WHERE wText='" + SqlText(item) + "' AND wtype=" + typeValue + "); ";
                            newid++;
                        }
                        y++;
                    }
                    returnValue = TransDB.Instance.ExecuteTrans(q);
                }
                else
                {
                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }

    }
    
}
