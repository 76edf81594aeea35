/*
 * Maps rows of the ResultLab table to objects and back through SQL text sent to
 * DAL.TransDB.Instance, where each row ties a visit (vID) and an analysis (aID) to a text result.
 * Property setters check values as they arrive. After the first failure they set is_valid false,
 * store a label in validation_text and ignore later assignments. Static helpers read, insert,
 * update and delete single rows. The list methods number new rows from GetNewResultLabID and send
 * all inserts, optionally preceded by a delete of the visit's rows, in one ExecuteTrans call.
 * Database errors go to BL.MyTools.ShowError and become default return values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.DBC
{    
    public class ResultLab
    {        
        #region Fields

        private int rID; // PK
        private int vID;
        private int aID;
        private string rVal;

        /// <summary>
        /// Starts true in both constructors. Once it is false, every setter skips its assignment,
        /// so the first failing value is the one reported in validation_text.
        /// </summary>
        private bool is_valid;
        private string validation_text;

        #endregion
        #region Ctor

        public ResultLab()
        {
            is_valid = true;
        }

        /// <summary>
        /// Assigns the fields directly, so none of the setter checks run and is_valid stays true.
        /// </summary>
        public ResultLab(int r, int v, int a, string val)
        {
            is_valid = true;
            rID = r;
            vID = v; aID = a;
            rVal = val;
        }


        #endregion
        #region Properties


        public int RID
        {
            get { return rID; }
            set
            {
                // On an invalid object the earlier value is kept here and the new value is dropped
                // without any message.
                if (is_valid)
                {
                    rID = value;
                    if (rID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(21);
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
                    if (vID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }
        public int AID
        {
            get { return aID; }
            set
            {
                if (is_valid)
                {
                    aID = value;
                    if (aID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(8);
                        is_valid = false;
                    }
                }
            }
        }
        public string RVal
        {
            get { return rVal; }
            set
            {
                if (is_valid)
                {
                    rVal = value;
                    if (rVal.Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(28);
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
        #region Funcs

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns true and marks the object invalid (label 21) when a row with this rID is already
        /// stored. If the query throws, the error is shown and true is returned as well.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(rID) FROM ResultLab WHERE rID = " + rID;
                
                object obj = DAL.TransDB.Instance.SelectScaler(sql);
                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(21);
                    is_valid = false;
                    return true;
                }
                else { return false; }

            } catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return true;
        }
        /// <summary>
        /// Runs the same lookup as the instance version without touching any object state, and also
        /// returns true after an error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(rID) FROM ResultLab WHERE rID = " + _id;
                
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
        /// The next key is the current maximum plus one, computed in SQL. An empty table gives
        /// ISNULL(NULL,0)+1 = 1, and a table whose highest rID is 7 gives 8. Returns -1 on a null
        /// result or an error.
        /// </summary>
        public static int GetNewResultLabID()
        {
            try
            {
                string sql = "SELECT ISNULL(MAX(rID),0) + 1 FROM ResultLab";

                object _obj = DAL.TransDB.Instance.SelectScaler(sql);

                if (_obj != null)
                {
                    return Convert.ToInt32(_obj);
                }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return -1;
        }
        /// <summary>
        /// Copies columns straight into fields, bypassing the setters, so a loaded object stays
        /// valid. If a column is missing or not numeric, the error is shown and the partly filled
        /// object is still returned.
        /// </summary>
        public static ResultLab MatchResultLab(DataRow dr)
        {
            ResultLab _res = new ResultLab();
            try
            {
                _res.rID = Convert.ToInt32(dr["rID"]);
                _res.vID = Convert.ToInt32(dr["vID"]);
                _res.aID = Convert.ToInt32(dr["aID"]);
                _res.rVal = dr["rVal"].ToString();
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _res;
        }
        public static DataTable GetAllResultLabsAsDataTable()
        {
            DataTable table = null;
            try
            {
                string sql = "SELECT * FROM ResultLab "
                                + " ORDER BY rID";
                
                table = DAL.TransDB.Instance.SelectDataTable(sql); // select all tables rows
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return table;
        }
        /// <summary>
        /// Returns null when no row matches or the query fails.
        /// </summary>
        public static ResultLab GetResultLabById(int _id)
        {
            ResultLab _res = null;
            try
            {
                string sql = "SELECT * FROM ResultLab WHERE rID = " + _id;
                DataTable table = DAL.TransDB.Instance.SelectDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    _res = MatchResultLab(table.Rows[0]);
                }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return _res;
        }
        /// <summary>
        /// Values go in table column order (rID, vID, aID, rVal), so the caller must already have
        /// set rID, for example from GetNewResultLabID.
        /// </summary>
        public static bool AddResultLab(ResultLab _res)
        {
            bool result = false;
            
            try
            {
                string sql = "INSERT INTO ResultLab VALUES ("
                            + _res.rID +","+_res.vID+","+_res.aID+",'"+SqlText(_res.rVal)+"')";

                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }            
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            
            return result;
        }
        /// <summary>
        /// The SET clause also writes rID, so an object whose rID differs from _id moves the row to
        /// a new key.
        /// </summary>
        public static bool UpdateResultLab(ResultLab _res, int _id)
        {
            bool result = false;

            try
            {
                string sql = "UPDATE ResultLab SET  "
                           + " rID =" + _res.rID+ ", vID =" + _res.vID + ", aID =" + _res.aID + ", rVal ='" + SqlText(_res.rVal) + "' "
                           + " WHERE rID=" + _id; 
                           
                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;
        }
        public static bool DeleteResultLab(int _id)
        {
            bool result = false;
            try
            {
                string sql = "DELETE FROM ResultLab WHERE rID = " + _id;
                               
                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;
        }

        #endregion

        //>[Extra Funcs]

        public static DataTable GetAllResultLabByMainAndVisitID(int vId,bool ismain)
        {
            // Joins each result with its Analysis row. The bool is written into the literal as
            // True or False and compared with isMain. aID comes back twice, as res_aID and
            // ana_aID. Returns null on error.
            DataTable table = null;
            try
            {
                string sql = " SELECT res.rID,res.aID as 'res_aID',res.vID,res.rVal,ana.aName,ana.isMain,ana.aID as 'ana_aID' "
                            + " FROM ResultLab res LEFT JOIN Analysis ana ON res.aID = ana.aID " 
                            + " WHERE ana.isMain='"+ismain+"' and res.vID="+vId;
                table = DAL.TransDB.Instance.SelectDataTable(sql);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return table;
        }

        /// <summary>
        /// Ignores each item's rID and numbers the rows from GetNewResultLabID instead. With a
        /// current maximum of 7 and three items, the rows get 8, 9 and 10. An empty list returns
        /// true without any database call.
        /// </summary>
        public static bool AddResultLabList(List<ResultLab> list)
        {
            bool result = false;
            try
            {
                string sql = "";
                int num = GetNewResultLabID();
                if (list.Count > 0)
                {
                    foreach (ResultLab res in list)
                    {
                        // Reads the public properties rather than the fields, and joins all
                        // statements with semicolons into one batch.
                        sql += " INSERT INTO ResultLab VALUES(" + num + "," + res.VID + "," + res.AID + ",'" + SqlText(res.RVal) + "'); ";
                        num += 1;
                    }

                    return DAL.TransDB.Instance.ExecuteTrans(sql);

                }
                else { return true; }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;
        }

        /// <summary>
        /// Builds the same batch as AddResultLabList but returns it instead of running it, so it
        /// can be combined with other statements. An empty list yields an empty string.
        /// </summary>
        public static string AddResultLabList_query(List<ResultLab> list)
        {
            string sql = "";
            try
            {
                int num = GetNewResultLabID();
                if (list.Count > 0)
                {
                    foreach (ResultLab res in list)
                    {
                        sql += " INSERT INTO ResultLab VALUES(" + num + "," + res.VID + "," + res.AID + ",'" + SqlText(res.RVal) + "'); ";
                        num += 1;
                    }
                }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return sql;
        }
        /// <summary>
        /// Replaces all results of visit vID by putting the delete first in the batch and the
        /// inserts after it. An empty list returns true and leaves existing rows untouched. The new
        /// keys are computed before the batch runs, so they start above the current maximum, which
        /// still includes the rows about to be deleted.
        /// </summary>
        public static bool AddResultLab_withDelete(List<ResultLab> list,int vID)
        {
            bool result = false;
            try
            {
                string sql = "";
                
                if (list.Count > 0)
                {
                    sql += " DELETE FROM ResultLab WHERE vID=" + vID + " ; ";

                    sql += AddResultLabList_query(list);

                    return DAL.TransDB.Instance.ExecuteTrans(sql);

                }
                else { return true; }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;
        }

    }
}
