/*
 * Maps rows of the Review table to Review objects and back, sending SQL text built by string
 * concatenation through TransDB.Instance. An instance holds one review plus an is_valid flag and a
 * validation_text message, which the property setters and the instance Is_Exist can set. The
 * static methods read, insert, update and delete rows by revID or visitID. Each database method
 * catches exceptions, shows them through MyTools.ShowError and returns a fallback value instead of
 * throwing, so callers must check what comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DAL;
using BL;

namespace ClinicApp.DBC
{
    public class Review
    {
        private int revID;
        private DateTime revDate;
        private string review;
        private int visitID;
        /// <summary>
        /// Starts true in both constructors. A failing setter check or Is_Exist finding the ID
        /// clears it, and once it is false every property setter drops new values.
        /// </summary>
        private Boolean is_valid;
        /// <summary>
        /// Holds the text label explaining why is_valid was cleared; nothing in this class resets
        /// it.
        /// </summary>
        private string validation_text;

        public Review()
        {
            is_valid = true;
        }
        /// <summary>
        /// Assigns the backing fields directly, so none of the setter checks run.
        /// </summary>
        public Review(int revid, DateTime revdate, string revi, int visid)
        {
            is_valid = true;
            this.revID = revid;
            this.revDate = revdate;
            this.review = revi;
            this.visitID = visid;
        }

        public int RevID
        {
          get { return revID; }
          set
          {
              // Each setter stores its value only while is_valid holds. After the first failed
              // check, assignments through RevID, RevDate, Review1 and VisitID are ignored without
              // any error.
              if (is_valid)
              {
                  revID = value;
                  if (revID.ToString().Trim() == string.Empty)
                  {
                      TextLabelTools textLabelTools = new TextLabelTools();
                      validation_text = textLabelTools.GetTextLabel((byte)TextLabelConstants._Has_No_ID);
                      is_valid = false;
                  }
              }
          }
        }

        public DateTime RevDate
        {
            get { return revDate; }
            set
            {
                if (is_valid)
                {
                    revDate = value;
                    if (revDate.ToString().Trim() == string.Empty)
                    {
                        TextLabelTools textLabelTools = new TextLabelTools();
                        validation_text = textLabelTools.GetTextLabel((byte)TextLabelConstants._Null_Date);
                        is_valid = false;
                    }
                }

            }
        }

        public string Review1
        {
            get { return review; }
            set
            {
                if (is_valid)
                {
                    review = value;
                    if (review.Trim() == string.Empty)
                    {
                        TextLabelTools textLabelTools = new TextLabelTools();
                        validation_text = textLabelTools.GetTextLabel((byte)TextLabelConstants._Null_Review);
                        is_valid = false;
                    }
                }
            }
        }

        public int VisitID
        {
            get { return visitID; }
            set
            {
                if (is_valid)
                {
                    visitID = value;
                    if (visitID.ToString().Trim() == string.Empty)
                    {
                        TextLabelTools textLabelTools = new TextLabelTools();
                        validation_text = textLabelTools.GetTextLabel((byte)TextLabelConstants._Null_Visit);
                        is_valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Counts the rows with this instance's revID. A count above zero marks the instance
        /// invalid with the has-ID label and returns true, while zero returns false. If the query
        /// throws, the error is shown and true is returned, so callers treat a failed check as an
        /// existing ID.
        /// </summary>
        public Boolean Is_Exist()
        {
            try
            {
                String _query = "SELECT COUNT(revID) FROM Review WHERE revID = " + this.revID;
                object result = TransDB.Instance.SelectScaler(_query);
                if (result != null && Convert.ToInt32(result) > 0)
                {
                    TextLabelTools textLabelTools = new TextLabelTools();
                    validation_text = textLabelTools.GetTextLabel((int)TextLabelConstants._Has_ID);
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;
        }

        /// <summary>
        /// Runs the same count as the instance overload but changes no validation state; it also
        /// returns true when the query fails.
        /// </summary>
        public static Boolean Is_Exist(int _id)
        {
            try
            {
               
                String _query = "SELECT COUNT(revID) FROM Review WHERE revID = " + _id;
                object result = TransDB.Instance.SelectScaler(_query);
                if (result != null && Convert.ToInt32(result) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;
        }
       
        public static int GetNewReviewID()
        {
            int id = 0;
            try
            {
                // ISNULL turns an empty table's MAX into 0, so the first ID is 1; with a highest
                // revID of 7 the result is 8. After an error it returns -1.
                String _query = "SELECT ISNULL(MAX(revID),0)  FROM Review";
                id = Convert.ToInt32(TransDB.Instance.SelectScaler(_query));
                ++id;
                return id;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;

        }

        /// <summary>
        /// Builds a Review from a row with columns revID, revDate, review and visitID, writing the
        /// fields directly so is_valid stays true. If a conversion throws, the error is shown and
        /// the object comes back with the fields set so far and defaults for the rest.
        /// </summary>
        public static Review MatchReviews(DataRow dr)
        {
            Review rev = new Review();
            try
            {
                rev.revID = Convert.ToInt32(dr["revID"]);
                rev.revDate = Convert.ToDateTime(dr["revDate"]);
                rev.review = dr["review"].ToString();
                rev.visitID = Convert.ToInt32(dr["visitID"]);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return rev;

        }

        /// <summary>
        /// Returns every row with the highest revID first, or null when the query fails.
        /// </summary>
        public static DataTable GetAllReviewsAsDataTable()
        {
            DataTable dt = null;
            try
            {
                String _query = "SELECT  * FROM Review ORDER BY revID DESC";
                dt = TransDB.Instance.SelectDataTable(_query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            
            return dt;
        }

        /// <summary>
        /// Uses the same ordering, limited to one visit; returns null when the query fails.
        /// </summary>
        public static DataTable GetAllReviewsAsDataTableByVisitID(int _visitId)
        {
            DataTable dt = null;
            try
            {
                String _query = "SELECT  * FROM Review WHERE visitID="+_visitId+" ORDER BY revID DESC";
                dt = TransDB.Instance.SelectDataTable(_query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return dt;
        }

        /// <summary>
        /// Returns null both when no row matches and when the query fails; only the first matching
        /// row is mapped.
        /// </summary>
        public static Review GetReviewById(int _id)
        {
            Review _rev = null;
            try
            {
                string _query = "SELECT * FROM Review WHERE revID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0)
                {
                    _rev = MatchReviews(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return _rev;
        }

        public static Boolean AddReview(Review _rev)
        {
            Boolean result = false;
            try
            {
                // The VALUES list names no columns, so it depends on the table's column order
                // being revID, revDate, review, visitID. The caller must supply revID, because
                // nothing here generates it. The date is passed through MyTools.GetDateTime as
                // text.
                String _query = "INSERT INTO Review VALUES (" + _rev.revID + ",'" + MyTools.GetDateTime(_rev.revDate.ToString()) + "','" + EscapeText(_rev.review) + "'," + _rev.visitID + ")";

                return TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        public static Boolean UpdateReview(Review _rev, int _id)
        {
            Boolean result = false;
            try
            {
                // The row is found by _id rather than _rev.revID, and revID itself is never
                // changed.
                String _query = "UPDATE Review SET  review = '" + EscapeText(_rev.review) + "', revDate = '" + MyTools.GetDateTime(_rev.revDate.ToString()) + "', visitID = " + _rev.visitID + " WHERE revID = " + _id;

                return TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the result of ExecuteTrans, or false if building or running the statement
        /// throws.
        /// </summary>
        public static Boolean DeleteReview(int _id)
        {
            Boolean result = false;
            try
            {
                String _query = "DELETE FROM Review WHERE revID = " + _id;

                return TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }

        public static Boolean AddReviewList(List<Review> list)
        {
            Boolean result = false;
            String sqlCmd;

            try
            {
                sqlCmd = "";
                // IDs already in the list are ignored, and each review gets the next consecutive
                // ID starting from GetNewReviewID. With a current maximum of 7 and three reviews,
                // the inserts use 8, 9 and 10. All statements are joined with semicolons and sent
                // in one ExecuteTrans call.
                int newID = GetNewReviewID();
                if (list.Count > 0)
                {
                    foreach (Review rev in list)
                    {
                        sqlCmd += " INSERT INTO Review VALUES" +
                        "(" + newID + ",'" + MyTools.GetDateTime(rev.revDate.ToString()) + "','" + EscapeText(rev.review) + "'," + rev.visitID + "); ";
                        ++newID;                     
                    }
                    return TransDB.Instance.ExecuteTrans(sqlCmd);
                }
                // An empty list returns true without inserting anything, though GetNewReviewID has
                // already queried the table.
                return true;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return result;
        }
        /// <summary>
        /// Builds the same multi-insert text as AddReviewList but returns it without running it, so
        /// the caller decides when it runs. The IDs are computed from the table as it stands at
        /// this call. An empty list gives an empty string.
        /// </summary>
        public static String AddReviewList_query(List<Review> list)
        {
            String sqlCmd = "";
            try
            {

                int newID = GetNewReviewID();
                if (list.Count > 0)
                {
                    foreach (Review rev in list)
                    {
                        sqlCmd += " INSERT INTO Review VALUES" +
                        "(" + newID + ",'" + MyTools.GetDateTime(rev.revDate.ToString()) + "','" + EscapeText(rev.review) + "'," + rev.visitID + "); ";
                        ++newID;                       
                    }
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return sqlCmd;
        }


    }
}
