/*
 * Represents rows of the Review table, keyed by revID. Each row is a dated review text tied to a
 * visit. Static methods build SQL text, run it through DAL.TransDB.Instance, and map rows to
 * objects with MatchReviews, which skips the setters. Dates pass through BL.MyTools.GetDateTime
 * before they are quoted into INSERT and UPDATE statements. GetNewReviewID provides the next
 * revID; the list methods number their rows from it and either execute the batch or return its
 * text. A failed setter check stores a label text and clears is_valid, after which guarded
 * assignments are dropped; exceptions go to BL.MyTools.ShowError and become fallback results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;

namespace ClinicApp.DBC
{
    public class Review
    {
        #region Fields

        private int revID;
        private DateTime revDate;
        private string review;
        private int visitID;
        /// <summary>
        /// Set to true by the constructors. Once a setter or Is_Exist clears it, every setter
        /// ignores new values.
        /// </summary>
        private bool is_valid;
        private string validation_text;
        #endregion

        #region Constructs
        public Review()
        {
            is_valid = true;
        }

        /// <summary>
        /// Assigns all fields directly without the setter checks.
        /// </summary>
        public Review(int revid, DateTime revdate,
            string revi, int visid)
        {
            revID = revid;
            revDate = revdate;
            review = revi;
            visitID = visid;
            is_valid = true;
        }
        #endregion

        #region Properitts

        public int RevID
        {
            get { return revID; }
            set
            {
                if (is_valid)
                {
                    revID = value;
                    if (revID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(29);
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
                        validation_text = new BL.TextLabelTools().GetTextLabel(30);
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
                    // Blank or whitespace review text is still stored, but it flags the object
                    // with label 31.
                    if (review.Trim() == string.Empty)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(31);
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
                        validation_text = new BL.TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }

        #endregion

        #region Methods

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        public bool Is_Exist()
        {
            try
            {
                // A positive count for this revID records label 32 and marks the instance invalid.
                string QueryString = "SELECT COUNT(revID) FROM Review WHERE revID = " + revID;

                object result = DAL.TransDB.Instance.SelectScaler(QueryString);

                if (result != null && Convert.ToInt32(result) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(32);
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
                BL.MyTools.ShowError(ex);
            }
            // Any exception makes the method answer true, the same as finding an existing id.
            return true;

        }

        static public bool Is_Exist(int _id)
        {
            try
            {
                string QueryString = "SELECT COUNT(revID) FROM Review WHERE revID = " + _id;

                object result = DAL.TransDB.Instance.SelectScaler(QueryString);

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
            // The static overload also returns true on error, without touching any instance state.
            return true;
        }

        public static int GetNewReviewID()
        {
            int Id = 0;
            try
            {
                // ISNULL turns an empty table into 0, so the first revID is 1. A maximum of 9
                // gives 10.
                string QueryString = "SELECT ISNULL(MAX(revID),0)  FROM Review";
                Id = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(QueryString));
                Id++;
                return Id;

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // Reached only after an exception, so callers get -1 instead of an id.
            return -1;
        }

        public static Review MatchReviews(DataRow dr)
        {
            Review rev = new Review();
            try
            {
                // Fields are set directly, with revDate converted through Convert.ToDateTime. A
                // bad row is reported, and the partly filled object is still returned.
                rev.revID = Convert.ToInt32(dr["revID"]);
                rev.revDate = Convert.ToDateTime(dr["revDate"]);
                rev.review = dr["review"].ToString();
                rev.visitID = Convert.ToInt32(dr["visitID"]);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return rev;
        }

        public static DataTable GetAllReviewsAsDataTable()
        {
            DataTable rev_table = null;
            try
            {
                // Returns the highest revID first, or null if the query throws.
                string QueryString = "SELECT  * FROM Review ORDER BY revID DESC";
                rev_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return rev_table;
        }

        public static DataTable GetAllReviewsAsDataTableByVisitID(int _visitId)
        {
            DataTable rev_table = null;
            try
            {
                // Returns the reviews of one visit, highest revID first.
                string QueryString = "SELECT  * FROM Review WHERE visitID=" + _visitId + " ORDER BY revID DESC";
                rev_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return rev_table;
        }

        public static Review GetReviewById(int _id)
        {
            Review rev = null;
            try
            {
                string QueryString = "SELECT * FROM Review WHERE revID = " + _id;

                DataTable rev_table = DAL.TransDB.Instance.SelectDataTable(QueryString);

                // Returns null when no review has this id or when the query fails.
                if (rev_table.Rows.Count > 0)
                {
                    //Matching proccess  
                    rev = MatchReviews(rev_table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return rev;
        }

        public static bool AddReview(Review _rev)
        {
            bool flag = false;
            try
            {
                // Column order is revID, date, review text, visitID. The date's string form passes
                // through BL.MyTools.GetDateTime and is then quoted.
                string cmdText = "INSERT INTO Review VALUES ("
                               + _rev.revID + ",'"
                               + BL.MyTools.GetDateTime(_rev.revDate.ToString()) + "','"
                               + SqlText(_rev.review) + "',"
                               + _rev.visitID + ")";
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        #endregion

        //Update
        public static bool UpdateReview(Review _rev, int _id)
        {
            bool flag = false;
            try
            {
                // revID is not in the SET list, so only the text, date and visit change on the row
                // chosen by _id.
                string cmdText = "UPDATE Review SET " +
                                  " review = '" + SqlText(_rev.review) + "'," +
                                  " revDate = '" + BL.MyTools.GetDateTime(_rev.revDate.ToString()) + "'," +
                                  " visitID = " + _rev.visitID + " " +
                                  " WHERE revID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        //Delete
        public static bool DeleteReview(int _id)
        {
            bool flag = false;
            try
            {
                // Deletes one review by revID. The ExecuteTrans result is returned, and false only
                // after an exception.
                string cmdText = "DELETE FROM Review WHERE revID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(cmdText);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        //Add All rev in list of rev
        public static bool AddReviewList(List<Review> list)
        {
            bool flag = false;
            try
            {
                string Trans_query = "";

                // The items' own revIDs are ignored. Numbering starts at the next free id and
                // rises by one per item; for example, if the next id is 10, two items get 10 and
                // 11.
                int _revID = GetNewReviewID();
                if (list.Count > 0)
                {
                    foreach (Review rev in list)
                    {
                        Trans_query = Trans_query + " INSERT INTO Review VALUES("
                                              + _revID + ",'"
                                              + BL.MyTools.GetDateTime(rev.revDate.ToString()) + "','"
                                              + SqlText(rev.review) + "',"
                                              + rev.visitID + "); ";
                        _revID++;
                    }

                    // One ExecuteTrans call runs the whole semicolon-separated batch.
                    return DAL.TransDB.Instance.ExecuteTrans(Trans_query);
                }
                else
                {
                    // An empty list runs nothing and returns true.
                    return true;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return flag;
        }

        public static string AddReviewList_query(List<Review> list)
        {
            string Trans_query = "";
            try
            {
                // Numbers the rows the same way as AddReviewList, but returns the batch text for
                // the caller to run. An empty list or an error gives an empty string.
                int id = GetNewReviewID();
                if (list.Count > 0)
                {
                    foreach (Review rev in list)
                    {
                        Trans_query = Trans_query + " INSERT INTO Review VALUES("
                                              + id + ",'"
                                              + BL.MyTools.GetDateTime(rev.revDate.ToString()) + "','"
                                              + SqlText(rev.review) + "',"
                                              + rev.visitID + "); ";
                        id++;
                    }
                }  
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return Trans_query;
        }


    }
}
