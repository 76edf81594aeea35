/*
 * Holds one clinic visit and moves it between memory and the tables Visit, ResultLab, Review,
 * Perscription, Surgery, VisitPayment, PaymentDetails and InsuranceDetails. Reading goes through
 * MatchVisit, which copies a Visit row into the fields and then runs one query per child table.
 * Every write builds a single semicolon-separated SQL text from the visit and its attached child
 * objects and passes it in one call to DAL.TransDB.Instance.ExecuteTrans; the _query variants
 * return that text instead so a caller can append more. Property setters share the is_valid flag
 * and ignore assignments once it is false, while the static loaders write fields directly and
 * bypass it. Every database method catches exceptions, shows them through BL.MyTools.ShowError and
 * returns a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Drawing.Imaging;
using XMLTools;

namespace ClinicApp.DBC
{
    /// <summary>
    /// Marked serializable so the runtime can serialize a visit together with the objects its
    /// fields reference; each referenced child type has to allow serialization too for that to
    /// succeed.
    /// </summary>
    [Serializable]
    public class Visit
    {
        /// <summary>
        /// vID is the visit key that every child table uses to find this visit's rows; pID is the
        /// owning patient key stored in Visit.pID and used by the per-patient queries.
        /// </summary>
        private int vID, pID;
        private DateTime vDate;
        /// <summary>
        /// Free-text visit fields written as quoted SQL strings; the Offers, Story, Aiko, Endoscopy
        /// and Notes setters turn null into "", while Diagnosis and Treatment keep whatever is
        /// assigned.
        /// </summary>
        private string offers, story, aiko, endoscopy, diagnosis, treatment, notes;
        /// <summary>
        /// Gate checked by every setter: starts true in the constructor and is only ever set to
        /// false (by the VID, PID and VDate checks or by the instance Is_Exist), after which setter
        /// writes are silently dropped for the rest of the object's life.
        /// </summary>
        private bool is_valid;
        /// <summary>
        /// Message text fetched from BL.TextLabelTools at the moment is_valid is switched off, so
        /// callers can show why the object stopped accepting values.
        /// </summary>
        private string validation_text;
        /// <summary>
        /// Treated as a folder path: the delete methods remove this directory recursively and
        /// CheckVisitExitsInDBTables scans it for media files.
        /// </summary>
        private string aikoImgUrl;
        private string aikoImgType;
        /// <summary>
        /// XML text stored in and read from the otherProps column; it is the only form of the extra
        /// properties that the SQL builders persist.
        /// </summary>
        protected string extraPropsXML;
        /// <summary>
        /// Set only by the ExtraProperties setter; the getter never reads it and deserializes
        /// extraPropsXML each time instead.
        /// </summary>
        protected object extraPropsOBJ;
        /// <summary>
        /// Child collections loaded by MatchVisit; null means nothing was loaded, and on update a
        /// null list leaves the stored rows alone, while a non-null list, even an empty one, causes
        /// the existing rows to be deleted first.
        /// </summary>
        private List<ResultLab> lab;
        private List<Review> rev;
        private List<Perscription> per;
        /// <summary>
        /// Single-row children: MatchVisit keeps only the first matching row of each table.
        /// </summary>
        private Surgery sur;
        private VisitPayment visPay;
        /// <summary>
        /// Payment detail rows are tied to the payment's PID rather than to the visit id, so they
        /// are only reachable through visPay.
        /// </summary>
        private List<PaymentDetails> payDeList;
        private InsuranceDetails inDe;

        /// <summary>
        /// Virtual so a derived visit type can expose a different extra-properties class; this
        /// version always works with mVisitNeuroProps.
        /// </summary>
        public virtual object ExtraProperties
        {
            get
            {
                // Deserializes from extraPropsXML on every read, so edits to the returned object
                // reach the stored XML only when the object is assigned back through the setter.
                return XMLObjects.DeserializeObjectWithCheck<mVisitNeuroProps>(extraPropsXML, "mVisitNeuroProps");
            }
            set
            {
                // The cast throws InvalidCastException for a value of another type; a null value
                // passes the cast and is ignored, which leaves the previous XML in place.
                mVisitNeuroProps ep = (mVisitNeuroProps)value;
                if (ep != null)
                {
                    this.extraPropsOBJ = ep;
                    // Serializing right away keeps extraPropsXML current, because the insert and
                    // update builders read that string, not extraPropsOBJ.
                    this.extraPropsXML = XMLObjects.SerializeObject<mVisitNeuroProps>(ep);
                }
            }
        }

        /// <summary>
        /// A new visit starts open to setter writes; the loaders fill fields directly and never
        /// consult this flag.
        /// </summary>
        public Visit()
        {
            this.is_valid = true;
        }

        /// <summary>
        /// Visit key; the insert builders write it as the first column and UpdateVisit uses it to
        /// key the child deletes.
        /// </summary>
        public int VID
        {
            get { return vID; }
            set
            {
                // When an earlier check has closed the object, the new id is discarded without any
                // signal to the caller.
                if (is_valid)
                {
                    this.vID = value;
                    // If the text form of the stored id trims to empty, label 15 is recorded and
                    // the object stops accepting further setter writes.
                    if (vID.ToString().Trim() == string.Empty)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(15);
                        this.is_valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Patient key written into Visit.pID; the setter follows the same gate-then-check pattern
        /// as VID, with label 16.
        /// </summary>
        public int PID
        {
            get { return pID; }
            set
            {
                if (is_valid)
                {
                    this.pID = value;
                    if (pID.ToString().Trim() == string.Empty)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(16);
                        this.is_valid = false;
                    }
                }

            }
        }

        /// <summary>
        /// Visit date; on insert and update it is turned into text with ToString and formatted
        /// through BL.MyTools.GetDateTime before being quoted into the SQL.
        /// </summary>
        public DateTime VDate
        {
            get { return vDate; }
            set
            {
                if (is_valid)
                {
                    this.vDate = value;
                    // Same check pattern as VID, recording label 17 when the text form is empty.
                    if (vDate.ToString().Trim() == string.Empty)
                    {
                        this.validation_text = new BL.TextLabelTools().GetTextLabel(17);
                        this.is_valid = false;
                    }

                }

            }
        }

        /// <summary>
        /// Setter stores the value and then replaces null or empty with "", so the getter never
        /// returns null after a setter write; Story, Aiko, Endoscopy and Notes follow the same
        /// rule.
        /// </summary>
        public string Offers
        {
            get { return offers; }
            set
            {
                if (is_valid)
                {
                    this.offers = value;
                    if (string.IsNullOrEmpty(offers))
                    {
                        offers = "";
                    }
                }
            }
        }

        public string Story
        {
            get { return story; }
            set
            {
                if (is_valid)
                {
                    this.story = value;
                    if (string.IsNullOrEmpty(story))
                    {
                        story = "";
                    }
                }
            }
        }

        public string Aiko
        {
            get { return aiko; }
            set
            {
                if (is_valid)
                {
                    this.aiko = value;
                    if (string.IsNullOrEmpty(aiko))
                    {
                        aiko = "";
                    }
                }
            }
        }

        public string Endoscopy
        {
            get { return endoscopy; }
            set
            {
                if (is_valid)
                {
                    this.endoscopy = value;
                    if (string.IsNullOrEmpty(endoscopy))
                    {
                        endoscopy = "";
                    }
                }
            }
        }

        /// <summary>
        /// Unlike Offers, null is kept here; when written, SqlText returns null and C# string
        /// concatenation treats that as empty, so the column receives ''.
        /// </summary>
        public string Diagnosis
        {
            get { return diagnosis; }
            set
            {
                if (is_valid)
                {
                    this.diagnosis = value;
                }
            }
        }

        public string Treatment
        {
            get { return treatment; }
            set
            {
                if (is_valid)
                {
                    this.treatment = value;
                }
            }
        }

        public string Notes
        {
            get { return notes; }
            set
            {
                if (is_valid)
                {
                    this.notes = value;
                    if (string.IsNullOrEmpty(notes))
                    {
                        notes = "";
                    }
                }
            }
        }

        /// <summary>
        /// Stored as a path, not a URL in the web sense: the delete methods pass it to
        /// Directory.Exists and Directory.Delete.
        /// </summary>
        public string AikoImgUrl
        {
            get { return aikoImgUrl; }
            set
            {
                if (is_valid)
                {
                    this.aikoImgUrl = value;
                    if (string.IsNullOrEmpty(aikoImgUrl))
                    {
                        aikoImgUrl = "";
                    }
                }

            }

        }

        /// <summary>
        /// Written verbatim to the aikoImgType column next to aikoImgUrl; null is normalised to ""
        /// like the other text fields.
        /// </summary>
        public string AikoImgType
        {
            get { return aikoImgType; }
            set
            {
                if (is_valid)
                {
                    this.aikoImgType = value;
                    if (string.IsNullOrEmpty(aikoImgType))
                    {
                        aikoImgType = "";
                    }
                }

            }

        }

        /// <summary>
        /// Assigning null means UpdateVisit leaves the ResultLab rows untouched; assigning any
        /// list, even an empty one, makes it delete the visit's ResultLab rows before adding the
        /// list's rows.
        /// </summary>
        public List<ResultLab> Lab
        {
            get { return lab; }
            set
            {
                if (is_valid)
                {
                    this.lab = value;
                }
            }
        }

        /// <summary>
        /// Same delete-and-reinsert rule as Lab, applied to the Review table through its visitID
        /// column.
        /// </summary>
        public List<Review> Rev
        {
            get { return rev; }
            set
            {
                if (is_valid)
                {
                    this.rev = value;
                }
            }
        }

        /// <summary>
        /// Same delete-and-reinsert rule as Lab, applied to the Perscription table.
        /// </summary>
        public List<Perscription> Per
        {
            get { return per; }
            set
            {
                if (is_valid)
                {
                    this.per = value;
                }
            }
        }

        /// <summary>
        /// On update a non-null surgery is written as an UPDATE or an INSERT depending on
        /// Surgery.Is_Exist at the time the SQL is built.
        /// </summary>
        public Surgery Sur
        {
            get { return sur; }
            set
            {
                if (is_valid)
                {
                    this.sur = value;
                }
            }
        }

        /// <summary>
        /// Must be set whenever PayDeList is set for UpdateVisit, because that method reads
        /// VisPay.PID to delete the old detail rows.
        /// </summary>
        public VisitPayment VisPay
        {
            get { return visPay; }
            set
            {
                if (is_valid)
                {
                    this.visPay = value;
                }
            }
        }

        /// <summary>
        /// Detail rows for the visit's payment; they are deleted and reinserted by the payment's
        /// PID, not by the visit id.
        /// </summary>
        public List<PaymentDetails> PayDeList
        {
            get { return payDeList; }
            set
            {
                if (is_valid)
                {
                    this.payDeList = value;
                }
            }
        }

        /// <summary>
        /// Written as an UPDATE or an INSERT depending on InsuranceDetails.Is_Exist when the update
        /// SQL is built.
        /// </summary>
        public InsuranceDetails InDe
        {
            get { return inDe; }
            set
            {
                if (is_valid)
                {
                    this.inDe = value;

                }
            }

        }

        /// <summary>
        /// Read-only view of the gate; there is no way to reopen the object after it turns false.
        /// </summary>
        public bool Is_valid
        {
            get { return is_valid; }
        }

        /// <summary>
        /// Null until some check has failed, because the constructor sets only is_valid.
        /// </summary>
        public string Validation_text
        {
            get { return validation_text; }
        }

         

        /// <summary>
        /// Counts Visit rows with this object's vID; when one exists it records label 20 and closes
        /// the setters, so a positive answer also freezes the object. Any exception is shown and
        /// reported as true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                // Here vID is sent inside quotes, whereas the static overload sends the number
                // bare.
                string sql = "SELECT COUNT(vID) FROM Visit WHERE vID = '" + vID + "'";
                object result = DAL.TransDB.Instance.SelectScaler(sql);
                if (result != null && Convert.ToInt32(result) > 0)
                {
                    this.validation_text = new BL.TextLabelTools().GetTextLabel(20);
                    this.is_valid = false;
                    return true;

                }
                return false;
            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return true;

        }

        /// <summary>
        /// Same count as the instance check but for any id and with no side effects on an object;
        /// an exception is shown and reported as true.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string sql = "SELECT COUNT(vID) FROM Visit WHERE vID = " + _id;
                object result = DAL.TransDB.Instance.SelectScaler(sql);
                if (result != null && Convert.ToInt32(result) > 0)
                {
                    return true;

                }
                return false;
            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return true;

        }

        /// <summary>
        /// Proposes the next id as the largest vID plus one: with vIDs 5, 9 and 41 it returns 42,
        /// and on an empty table ISNULL turns the missing maximum into 0 so it returns 1. It
        /// returns -1 when the query yields null or throws.
        /// </summary>
        public int GetNewVisitID()
        {
            try
            {
                string sql = "SELECT ISNULL(MAX(vID),0) + 1 FROM Visit";
                object result = DAL.TransDB.Instance.SelectScaler(sql);
                if (result != null)
                {
                    return Convert.ToInt32(result);

                }

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return -1;


        }



        /// <summary>
        /// Builds a fresh Visit from a Visit row and then loads every child table. Fields are
        /// assigned directly, so the setter gate and null-to-empty rules do not run. If any step
        /// throws, the error is shown and the partly filled visit is still returned.
        /// </summary>
        public static Visit MatchVisit(DataRow dr)
        {
            Visit vis = new Visit();
            try
            {
                // dr[...] returns DBNull for a null column; Convert.ToInt32 and Convert.ToDateTime
                // reject it, while ToString turns it into "", so null text columns load as empty
                // strings.
                vis.vID = Convert.ToInt32(dr["vID"]);
                vis.pID = Convert.ToInt32(dr["pID"]);
                vis.vDate = Convert.ToDateTime(dr["vDate"]);
                vis.offers = dr["offers"].ToString();
                vis.story = dr["story"].ToString();
                vis.aiko = dr["aiko"].ToString();
                vis.endoscopy = dr["endoscopy"].ToString();
                vis.diagnosis = dr["diagnosis"].ToString();
                vis.treatment = dr["treatment"].ToString();
                vis.notes = dr["notes"].ToString();
                vis.aikoImgUrl = dr["aikoImgUrl"].ToString();
                vis.aikoImgType = dr["aikoImgType"].ToString();
                // The database column is otherProps; ExtraProperties later deserializes this text.
                vis.extraPropsXML = dr["otherProps"].ToString();

                // Each child table needs its own round trip, so loading one visit costs up to
                // eight queries including the payment-details query.
                string sql = "SELECT * FROM ResultLab WHERE vID = " + vis.vID;
                DataTable tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                // With no rows the list is left null rather than created empty, which matters on
                // update because null skips the delete of existing rows.
                if (tbl.Rows.Count > 0)
                {

                    vis.lab = new List<ResultLab>();
                    foreach (DataRow dr2 in tbl.Rows)
                    {
                        // Field<int> throws on a null column, and such a throw jumps to the catch,
                        // leaving every later child of this visit unloaded.
                        vis.lab.Add(new ResultLab(dr2.Field<int>("rID"), dr2.Field<int>("vID"), dr2.Field<int>("aID"), dr2.Field<string>("rVal")));

                    }
                }

                // The Review table names its visit column visitID instead of vID.
                sql = "SELECT * FROM Review WHERE visitID = " + vis.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    vis.rev = new List<Review>();
                    foreach (DataRow dr2 in tbl.Rows)
                    {
                        vis.rev.Add(new Review(dr2.Field<int>("revID"), dr2.Field<DateTime>("revDate"), dr2.Field<string>("review"), dr2.Field<int>("visitID")));
                    }
                }

                sql = "SELECT * FROM Perscription WHERE vID = " + vis.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    vis.per = new List<Perscription>();
                    foreach (DataRow dr2 in tbl.Rows)
                    {
                        vis.per.Add(new Perscription(dr2.Field<int>("pID"), dr.Field<int>("vID"),
                            dr2.Field<int>("drugID"), dr2.Field<string>("pCnt"), dr2.Field<string>("hUse"), dr2.Field<string>("notes")));
                    }
                }

                // Only the first Surgery row is kept even if the query returns more.
                sql = " SELECT * FROM Surgery WHERE vID =" + vis.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    vis.sur = Surgery.MatchSurgery(tbl.Rows[0]);
                }

                // Only the first VisitPayment row is kept; its PID is then the key for the detail
                // rows.
                sql = " SELECT * FROM VisitPayment WHERE VID = " + vis.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    vis.visPay = VisitPayment.MatchVisitPayment(tbl.Rows[0]);


                }
                // Payment details have no visit column of their own, so they can only be found
                // once a payment row has been loaded.
                if (vis.visPay != null)
                {
                    sql = "SELECT * FROM PaymentDetails WHERE PID = " + vis.visPay.PID;
                    tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                    // The list is created before the row count is checked, so any visit that has a
                    // payment ends up with a non-null payDeList, possibly empty.
                    vis.payDeList = new List<PaymentDetails>();
                    if (tbl.Rows.Count > 0)
                    {

                        foreach (DataRow dr2 in tbl.Rows)
                        {
                            // Field<float> unboxes the Amount value, so the column must hold a
                            // single-precision number or the call throws into the catch.
                            vis.payDeList.Add(new PaymentDetails(dr2.Field<int>("DID"), dr2.Field<int>("PID")
                                , dr2.Field<int>("DetailID"), dr2.Field<float>("Amount"), dr2.Field<string>("Info")));

                        }
                    }
                }


                // Only the first InsuranceDetails row is kept, matched on the VID column.
                sql = " SELECT * FROM InsuranceDetails WHERE VID = " + vis.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    vis.inDe = InsuranceDetails.MatchInsuranceDetails(tbl.Rows[0]);
                }


            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);

            }

            // Reached both on success and after a caught error, so callers cannot tell a complete
            // load from a partial one by the return value.
            return vis;
        }

        /// <summary>
        /// Fills an existing Visit instead of creating one, running the same steps in the same
        /// order as the other overload; obj must not be null on entry.
        /// </summary>
        public static void MatchVisit(DataRow dr, ref Visit obj)
        {
            try
            {
                obj.vID = Convert.ToInt32(dr["vID"]);
                obj.pID = Convert.ToInt32(dr["pID"]);
                obj.vDate = Convert.ToDateTime(dr["vDate"]);
                obj.offers = dr["offers"].ToString();
                obj.story = dr["story"].ToString();
                obj.aiko = dr["aiko"].ToString();
                obj.endoscopy = dr["endoscopy"].ToString();
                obj.diagnosis = dr["diagnosis"].ToString();
                obj.treatment = dr["treatment"].ToString();
                obj.notes = dr["notes"].ToString();
                obj.aikoImgUrl = dr["aikoImgUrl"].ToString();
                obj.aikoImgType = dr["aikoImgType"].ToString();
                obj.extraPropsXML = dr["otherProps"].ToString();

                string sql = "SELECT * FROM ResultLab WHERE vID = " + obj.vID;
                DataTable tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {

                    obj.lab = new List<ResultLab>();
                    foreach (DataRow dr2 in tbl.Rows)
                    {
                        obj.lab.Add(new ResultLab(dr2.Field<int>("rID"), dr2.Field<int>("vID"), dr2.Field<int>("aID"), dr2.Field<string>("rVal")));

                    }
                }

                sql = "SELECT * FROM Review WHERE visitID = " + obj.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    obj.rev = new List<Review>();
                    foreach (DataRow dr2 in tbl.Rows)
                    {
                        obj.rev.Add(new Review(dr2.Field<int>("revID"), dr2.Field<DateTime>("revDate"), dr2.Field<string>("review"), dr2.Field<int>("visitID")));
                    }
                }

                sql = "SELECT * FROM Perscription WHERE vID = " + obj.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    obj.per = new List<Perscription>();
                    foreach (DataRow dr2 in tbl.Rows)
                    {
                        obj.per.Add(new Perscription(dr2.Field<int>("pID"), dr.Field<int>("vID"),
                            dr2.Field<int>("drugID"), dr2.Field<string>("pCnt"), dr2.Field<string>("hUse"), dr2.Field<string>("notes")));
                    }
                }

                sql = " SELECT * FROM Surgery WHERE vID =" + obj.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    obj.sur = Surgery.MatchSurgery(tbl.Rows[0]);
                }

                sql = " SELECT * FROM VisitPayment WHERE VID = " + obj.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    obj.visPay = VisitPayment.MatchVisitPayment(tbl.Rows[0]);


                }
                if (obj.visPay != null)
                {
                    sql = "SELECT * FROM PaymentDetails WHERE PID = " + obj.visPay.PID;
                    tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                    obj.payDeList = new List<PaymentDetails>();
                    if (tbl.Rows.Count > 0)
                    {

                        foreach (DataRow dr2 in tbl.Rows)
                        {
                            obj.payDeList.Add(new PaymentDetails(dr2.Field<int>("DID"), dr2.Field<int>("PID")
                                , dr2.Field<int>("DetailID"), dr2.Field<float>("Amount"), dr2.Field<string>("Info")));

                        }
                    }
                }


                sql = " SELECT * FROM InsuranceDetails WHERE VID = " + obj.vID;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    obj.inDe = InsuranceDetails.MatchInsuranceDetails(tbl.Rows[0]);
                }


            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
                // Unlike the returning overload, a failure clears the caller's reference, so a
                // null after the call means the load failed or obj was null on entry.
                obj = null;
            }


        }

        /// <summary>
        /// Returns every Visit row ordered by vID without loading any child table; on error the
        /// result is null rather than an empty table.
        /// </summary>
        public static DataTable GetAllVisitsAsDataTable()
        {
            DataTable tbl = null;
            try
            {
                string sql = "SELECT * FROM Visit ORDER BY vID";
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return tbl;

        }

        /// <summary>
        /// Expects b to be an existing instance, which is filled in place by MatchVisit; b comes
        /// back null when no row matches or when loading fails.
        /// </summary>
        public static void GetVisitById(int _id, ref Visit b)
        {
            try
            {
                string sql = "SELECT * FROM Visit WHERE vID = " + _id;
                DataTable tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    // Only the first matching row is used; vID is expected to identify one visit.
                    Visit.MatchVisit(tbl.Rows[0], ref b);


                }
                else
                {
                    b = null;

                }

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
                b = null;

            }
        }

        /// <summary>
        /// Reads the stored folder path for a visit; returns "" when the row is missing, the column
        /// is null or the query throws.
        /// </summary>
        public static string GetVisitAikoImgUrlById(int _id)
        {
            try
            {
                string sql = "SELECT AikoImgUrl FROM Visit WHERE vID = " + _id;
                DataTable tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.Rows[0][0].ToString();

                }

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);

            }
            return "";

        }

        /// <summary>
        /// Instance method that reads only its argument and not the object it is called on. Builds
        /// one SQL text with the Visit insert first and then each non-null child's insert text from
        /// that child type's _query builder.
        /// </summary>
        public bool AddVisit(Visit _vis)
        {
            bool result = false;
            try
            {
                string sql;
                // INSERT without a column list, so the values must follow the table's column
                // order: vID, pID, vDate, the nine text columns, and otherProps last.
                sql = "INSERT INTO Visit VALUES ("
                    + _vis.vID + "," + _vis.pID + ",'"
                    + BL.MyTools.GetDateTime(_vis.vDate.ToString()) + "','"
                    + SqlText(_vis.offers) + "','"
                    + SqlText(_vis.story) + "','"
                    + SqlText(_vis.aiko) + "','"
                    + SqlText(_vis.endoscopy) + "','"
                    + SqlText(_vis.diagnosis) + "','"
                    + SqlText(_vis.treatment) + "','"
                    + SqlText(_vis.notes) + "','"
                    + SqlText(_vis.aikoImgUrl) + "','"
                    + SqlText(_vis.aikoImgType) + "','"
                    + SqlText(_vis.extraPropsXML)
                    + "') ; ";

                // Nothing here sets the children's visit ids, so each child object must already
                // carry this visit's id before the call.
                if (_vis.lab != null)
                {


                    sql += ResultLab.AddResultLabList_query(_vis.lab);


                }

                if (_vis.rev != null)
                {
                    sql += Review.AddReviewList_query(_vis.rev);

                }

                if (_vis.per != null)
                {
                    sql += Perscription.AddPerscriptionList_query(_vis.per);

                }

                if (_vis.sur != null)
                {
                    sql += Surgery.AddSurgery_query(_vis.sur);


                }

                if (_vis.visPay != null)
                {
                    sql += VisitPayment.AddVisitPayment_query(_vis.visPay);


                }

                // Payment details are appended after the payment insert, keeping the payment
                // statement ahead of the statements for its details in the batch.
                if (_vis.payDeList != null)
                {
                    sql += PaymentDetails.AddListOfPaymentDetails_query(_vis.payDeList);


                }

                if (_vis.inDe != null)
                {
                    sql += InsuranceDetails.AddInsuranceDetails_query(_vis.inDe);



                }


                // The whole batch goes to the database in one call, and its boolean outcome
                // becomes the method's result.
                result = DAL.TransDB.Instance.ExecuteTrans(sql);



            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return result;
        }



        /// <summary>
        /// Same insert batch as AddVisit, with the patient update text from
        /// Patient.UpdatePatientInfo_Doctor_query appended last so both are sent in the same
        /// ExecuteTrans call.
        /// </summary>
        public static bool AddVisit_UpdatePatientInfo_Doctor(Visit _vis, Patient pat, int pID)
        {
            bool result = false;
            try
            {
                string sql;
                sql = "INSERT INTO Visit VALUES ("
                    + _vis.vID + "," + _vis.pID + ",'"
                    + BL.MyTools.GetDateTime(_vis.vDate.ToString()) + "','"
                    + SqlText(_vis.offers) + "','"
                    + SqlText(_vis.story) + "','"
                    + SqlText(_vis.aiko) + "','"
                    + SqlText(_vis.endoscopy) + "','"
                    + SqlText(_vis.diagnosis) + "','"
                    + SqlText(_vis.treatment) + "','"
                    + SqlText(_vis.notes) + "','"
                    + SqlText(_vis.aikoImgUrl) + "','"
                    + SqlText(_vis.aikoImgType) + "','"
                    + SqlText(_vis.extraPropsXML)
                    + "') ; ";

                if (_vis.lab != null)
                {


                    sql += ResultLab.AddResultLabList_query(_vis.lab);


                }

                if (_vis.rev != null)
                {
                    sql += Review.AddReviewList_query(_vis.rev);

                }

                if (_vis.per != null)
                {
                    sql += Perscription.AddPerscriptionList_query(_vis.per);

                }

                if (_vis.sur != null)
                {
                    sql += Surgery.AddSurgery_query(_vis.sur);


                }

                if (_vis.visPay != null)
                {
                    sql += VisitPayment.AddVisitPayment_query(_vis.visPay);


                }

                if (_vis.payDeList != null)
                {
                    sql += PaymentDetails.AddListOfPaymentDetails_query(_vis.payDeList);


                }

                if (_vis.inDe != null)
                {
                    sql += InsuranceDetails.AddInsuranceDetails_query(_vis.inDe);



                }
               // pat and pID are passed straight to the patient builder; nothing here checks that
               // pID matches _vis.pID.
               sql += Patient.UpdatePatientInfo_Doctor_query(pat, pID);

               result = DAL.TransDB.Instance.ExecuteTrans(sql);



            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return result;
        }

       




        /// <summary>
        /// Builds the same text as AddVisit_UpdatePatientInfo_Doctor but returns it unexecuted, so
        /// a caller can combine it with other statements in one batch. It returns "" on error,
        /// which adds nothing if appended.
        /// </summary>
        public static string AddVisit_UpdatePatientInfo_Doctor_query(Visit _vis, Patient pat, int pID)
        {
            try
            {
                string sql;
                // The leading space lets this text be appended directly after another statement in
                // a caller's batch.
                sql = " INSERT INTO Visit VALUES ("
                    + _vis.vID + "," + _vis.pID + ",'"
                    + BL.MyTools.GetDateTime(_vis.vDate.ToString()) + "','"
                    + SqlText(_vis.offers) + "','"
                    + SqlText(_vis.story) + "','"
                    + SqlText(_vis.aiko) + "','"
                    + SqlText(_vis.endoscopy) + "','"
                    + SqlText(_vis.diagnosis) + "','"
                    + SqlText(_vis.treatment) + "','"
                    + SqlText(_vis.notes) + "','"
                    + SqlText(_vis.aikoImgUrl) + "','"
                    + SqlText(_vis.aikoImgType) + "','"
                    + SqlText(_vis.extraPropsXML)
                    + "') ; ";

                if (_vis.lab != null)
                {


                    sql += ResultLab.AddResultLabList_query(_vis.lab);


                }

                if (_vis.rev != null)
                {
                    sql += Review.AddReviewList_query(_vis.rev);

                }

                if (_vis.per != null)
                {
                    sql += Perscription.AddPerscriptionList_query(_vis.per);

                }

                if (_vis.sur != null)
                {
                    sql += Surgery.AddSurgery_query(_vis.sur);


                }

                if (_vis.visPay != null)
                {
                    sql += VisitPayment.AddVisitPayment_query(_vis.visPay);


                }

                if (_vis.payDeList != null)
                {
                    sql += PaymentDetails.AddListOfPaymentDetails_query(_vis.payDeList);


                }

                if (_vis.inDe != null)
                {
                    sql += InsuranceDetails.AddInsuranceDetails_query(_vis.inDe);



                }
               sql += Patient.UpdatePatientInfo_Doctor_query(pat, pID);

               return sql;



            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return "";
        }

        /// <summary>
        /// Rewrites the Visit row selected by _id and then the children, all in one batch; the vID
        /// column itself is never changed. The child statements key on _vis.vID, not on _id.
        /// </summary>
        public static bool UpdateVisit(Visit _vis, int _id)
        {
            bool result = false;
            try
            {
                string sql;
                sql = "UPDATE Visit SET   "
                   +"pID =" + _vis.pID + ", vDate ='"
                   + BL.MyTools.GetDateTime(_vis.vDate.ToString()) + "', offers ='"
                   + SqlText(_vis.offers) + "', story ='"
                   + SqlText(_vis.story) + "', aiko ='"
                   + SqlText(_vis.aiko) + "', endoscopy ='"
                   + SqlText(_vis.endoscopy) + "', diagnosis ='"
                   + SqlText(_vis.diagnosis) + "', treatment ='"
                   + SqlText(_vis.treatment) + "', notes ='"
                   + SqlText(_vis.notes) + "', aikoImgUrl ='"
                   + SqlText(_vis.aikoImgUrl) + "', aikoImgType ='"
                   + SqlText(_vis.aikoImgType) + "',  otherprops ='"
                   + SqlText(_vis.extraPropsXML) + "'  "
                   + " WHERE vID = " + _id + " ; ";

                // Non-null list: delete every stored ResultLab row for the visit, then insert the
                // list's rows, so the stored set ends up equal to the list.
                if (_vis.lab != null)
                {


                    sql += " DELETE FROM ResultLab WHERE vID=" + _vis.vID+" ; ";
                    sql += ResultLab.AddResultLabList_query(_vis.lab);


                }

                if (_vis.rev != null)
                {
                    sql += " DELETE FROM Review WHERE visitID=" + _vis.vID+" ; ";
                    sql += Review.AddReviewList_query(_vis.rev);

                }

                if (_vis.per != null)
                {

                    sql += " DELETE FROM Perscription WHERE vID=" + _vis.vID+" ; ";
                    sql += Perscription.AddPerscriptionList_query(_vis.per);

                }

                // Surgery.Is_Exist runs its own query while the SQL is being built, before the
                // batch is sent, and its answer chooses between UPDATE and INSERT text.
                if (_vis.sur != null)
                {
                    if (_vis.sur.Is_Exist())
                    {
                        sql += Surgery.UpdateSurgery_query(_vis.sur);

                    }
                    else
                    {
                        sql += Surgery.AddSurgery_query(_vis.sur);

                    }


                }

                // Same insert-or-update choice for the payment row, decided by
                // VisitPayment.Is_Exist at build time.
                if (_vis.visPay != null)
                {

                    if (_vis.visPay.Is_Exist())
                    {
                        sql += VisitPayment.UpdateVisitPayment_query(_vis.visPay);
                    }
                    else
                    {
                        sql += VisitPayment.AddVisitPayment_query(_vis.visPay);
                    }
                   


                }

                // Detail rows are replaced by the payment's PID; if payDeList is set but visPay is
                // null, reading PID throws, the error is shown, false is returned and nothing is
                // executed.
                if (_vis.payDeList != null)
                {

                    sql += " DELETE FROM PaymentDetails WHERE PID=" + _vis.visPay.PID+" ; ";
                    sql += PaymentDetails.AddListOfPaymentDetails_query(_vis.payDeList);


                }

                // Same insert-or-update choice for insurance, decided by InsuranceDetails.Is_Exist
                // at build time.
                if (_vis.inDe != null)
                {
                    if (_vis.inDe.Is_Exist())
                    {
                        sql += InsuranceDetails.UpdateInsuranceDetails_query(_vis.inDe);

                    }

                    else
                    {
                        sql += InsuranceDetails.AddInsuranceDetails_query(_vis.inDe);

                    }




                }



                // Runs all the built statements in one call; the result is false when building or
                // executing failed.
                result = DAL.TransDB.Instance.ExecuteTrans(sql);



            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return result;
        }


        /// <summary>
        /// Same update batch as UpdateVisit plus the patient update appended last, except that
        /// payment details are written only inside the payment branch.
        /// </summary>
        public static bool UpdateVisit_UpdatePatientInfo_Doctor(Visit _vis, int _id , Patient pat , int pId)
        {
            bool result = false;
            try
            {
                string sql;
                sql = "UPDATE Visit SET   "
                   + "pID =" + _vis.pID + ", vDate ='"
                   + BL.MyTools.GetDateTime(_vis.vDate.ToString()) + "', offers ='"
                   + SqlText(_vis.offers) + "', story ='"
                   + SqlText(_vis.story) + "', aiko ='"
                   + SqlText(_vis.aiko) + "', endoscopy ='"
                   + SqlText(_vis.endoscopy) + "', diagnosis ='"
                   + SqlText(_vis.diagnosis) + "', treatment ='"
                   + SqlText(_vis.treatment) + "', notes ='"
                   + SqlText(_vis.notes) + "', aikoImgUrl ='"
                   + SqlText(_vis.aikoImgUrl) + "', aikoImgType ='"
                   + SqlText(_vis.aikoImgType) + "',  otherprops ='"
                   + SqlText(_vis.extraPropsXML) + "'  "
                   + " WHERE vID = " + _id + " ; ";

                if (_vis.lab != null)
                {


                    sql += " DELETE FROM ResultLab WHERE vID=" + _vis.vID + " ; ";
                    sql += ResultLab.AddResultLabList_query(_vis.lab);


                }

                if (_vis.rev != null)
                {
                    sql += " DELETE FROM Review WHERE visitID=" + _vis.vID + " ; ";
                    sql += Review.AddReviewList_query(_vis.rev);

                }

                if (_vis.per != null)
                {

                    sql += " DELETE FROM Perscription WHERE vID=" + _vis.vID + " ; ";
                    sql += Perscription.AddPerscriptionList_query(_vis.per);

                }

                if (_vis.sur != null)
                {
                    if (_vis.sur.Is_Exist())
                    {
                        sql += Surgery.UpdateSurgery_query(_vis.sur);

                    }
                    else
                    {
                        sql += Surgery.AddSurgery_query(_vis.sur);

                    }


                }

                if (_vis.visPay != null)
                {

                    if (_vis.visPay.Is_Exist())
                    {
                        sql += VisitPayment.UpdateVisitPayment_query(_vis.visPay);
                    }
                    else
                    {
                        sql += VisitPayment.AddVisitPayment_query(_vis.visPay);
                    }
                    // Nested under the payment check, so a detail list without a payment is
                    // skipped here instead of throwing as in UpdateVisit.
                    if (_vis.payDeList != null)
                    {

                        sql += " DELETE FROM PaymentDetails WHERE PID=" + _vis.visPay.PID + " ; ";
                        sql += PaymentDetails.AddListOfPaymentDetails_query(_vis.payDeList);


                    }


                }

                

                if (_vis.inDe != null)
                {
                    if (_vis.inDe.Is_Exist())
                    {
                        sql += InsuranceDetails.UpdateInsuranceDetails_query(_vis.inDe);

                    }

                    else
                    {
                        sql += InsuranceDetails.AddInsuranceDetails_query(_vis.inDe);

                    }




                }

                // The patient update comes after all visit statements, so it is the last statement
                // sent in the batch.
                sql += Patient.UpdatePatientInfo_Doctor_query(pat, pId);

                result = DAL.TransDB.Instance.ExecuteTrans(sql);



            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return result;
        }

        /// <summary>
        /// Returns the same text as UpdateVisit_UpdatePatientInfo_Doctor without running it; the
        /// Is_Exist checks still query the database while the text is built. Returns "" on error.
        /// </summary>
        public static string UpdateVisit_UpdatePatientInfo_Doctor_query(Visit _vis, int _id, Patient pat, int pId)
        {
            try
            {
                string sql;
                sql = "UPDATE Visit SET   "
                    + "pID =" + _vis.pID + ", vDate ='"
                    + BL.MyTools.GetDateTime(_vis.vDate.ToString()) + "', offers ='"
                    + SqlText(_vis.offers) + "', story ='"
                    + SqlText(_vis.story) + "', aiko ='"
                    + SqlText(_vis.aiko) + "', endoscopy ='"
                    + SqlText(_vis.endoscopy) + "', diagnosis ='"
                    + SqlText(_vis.diagnosis) + "', treatment ='"
                    + SqlText(_vis.treatment) + "', notes ='"
                    + SqlText(_vis.notes) + "', aikoImgUrl ='"
                    + SqlText(_vis.aikoImgUrl) + "', aikoImgType ='"
                    + SqlText(_vis.aikoImgType) + "',  otherprops ='"
                    + SqlText(_vis.extraPropsXML) + "'  "
                    + " WHERE vID = " + _id + " ; ";

                if (_vis.lab != null)
                {


                    sql += " DELETE FROM ResultLab WHERE vID=" + _vis.vID + " ; ";
                    sql += ResultLab.AddResultLabList_query(_vis.lab);


                }

                if (_vis.rev != null)
                {
                    sql += " DELETE FROM Review WHERE visitID=" + _vis.vID + " ; ";
                    sql += Review.AddReviewList_query(_vis.rev);

                }

                if (_vis.per != null)
                {

                    sql += " DELETE FROM Perscription WHERE vID=" + _vis.vID + " ; ";
                    sql += Perscription.AddPerscriptionList_query(_vis.per);

                }

                if (_vis.sur != null)
                {
                    if (_vis.sur.Is_Exist())
                    {
                        sql += Surgery.UpdateSurgery_query(_vis.sur);

                    }
                    else
                    {
                        sql += Surgery.AddSurgery_query(_vis.sur);

                    }


                }

                if (_vis.visPay != null)
                {

                    if (_vis.visPay.Is_Exist())
                    {
                        sql += VisitPayment.UpdateVisitPayment_query(_vis.visPay);
                    }
                    else
                    {
                        sql += VisitPayment.AddVisitPayment_query(_vis.visPay);
                    }
                    if (_vis.payDeList != null)
                    {

                        sql += " DELETE FROM PaymentDetails WHERE PID=" + _vis.visPay.PID + " ; ";
                        sql += PaymentDetails.AddListOfPaymentDetails_query(_vis.payDeList);


                    }


                }



                if (_vis.inDe != null)
                {
                    if (_vis.inDe.Is_Exist())
                    {
                        sql += InsuranceDetails.UpdateInsuranceDetails_query(_vis.inDe);

                    }

                    else
                    {
                        sql += InsuranceDetails.AddInsuranceDetails_query(_vis.inDe);

                    }




                }

                sql += Patient.UpdatePatientInfo_Doctor_query(pat, pId);

                return sql;



            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return "";
        }

        /// <summary>
        /// Deletes a visit, its child rows and its media folder. The folder path and the payment
        /// are read before the batch runs, because afterwards the rows that lead to them are gone.
        /// </summary>
        public static bool DeleteVisit(int _id)
        {
            bool result = false;
            try
            {
                string sql;
                // Read first because once the Visit row is deleted this lookup would return "".
                string imgUrlPath = Visit.GetVisitAikoImgUrlById(_id);

                // Child rows are matched by the visit id in each table's own column name (vID,
                // visitID or VID).
                sql = " DELETE FROM Visit WHERE vID = " + _id + " ; "
                    + " DELETE FROM ResultLab WHERE vID=" + _id + " ; "
                    + " DELETE FROM Review WHERE visitID=" + _id + " ; "
                    + " DELETE FROM Perscription WHERE vID=" + _id + " ; "
                    + " DELETE FROM Surgery WHERE vID=" + _id + " ; "
                    + " DELETE FROM InsuranceDetails WHERE VID=" + _id + " ; "
                    + " DELETE FROM VisitPayment WHERE VID=" + _id + " ; ";

                // Payment details are keyed by the payment's PID, so the payment has to be fetched
                // by visit id to build their delete.
                VisitPayment visPayment = VisitPayment.GetVisitPaymentByVisitID(_id);
                if (visPayment != null)
                {

                    sql += " DELETE FROM PaymentDetails WHERE PID=" + visPayment.PID + " ; ";


                }



                result = DAL.TransDB.Instance.ExecuteTrans(sql);
                // The folder is removed only after the batch reports success, so a failed delete
                // keeps the files. If Directory.Delete throws, the error is shown but the method
                // still returns true.
                if (result && !string.IsNullOrEmpty(imgUrlPath) && Directory.Exists(imgUrlPath))
                {
                    Directory.Delete(imgUrlPath, true);

                }


            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return result;

        }

        /// <summary>
        /// Every Visit row of the patient in whatever order the database returns; null on error.
        /// </summary>
        public static DataTable GetAllVisitsByPatientID(int _pId)
        {
            DataTable tbl = null;
            try
            {
                string sql = "SELECT * FROM Visit WHERE pID=" + _pId;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return tbl;

        }

        /// <summary>
        /// One row per distinct visit id and date among the patient's visits that have ResultLab
        /// rows, ordered by vID; null on error.
        /// </summary>
        public static DataTable GetAllVisitsHaveResultLabByPatientID(int _pId)
        {
            DataTable tbl = null;
            try
            {
                string sql = " SELECT Distinct V.vID,V.vDate " +
                            "  FROM ResultLab R " +
                            "  LEFT JOIN Visit V on V.vID = R.vID  " +
                             " WHERE pID=" + _pId + "  order by vID "
                ;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return tbl;

        }

        /// <summary>
        /// Same query as GetAllVisitsByPatientID but an instance method that derived visit types
        /// can override.
        /// </summary>
        public virtual DataTable GetVisitsByPatient(int _pId)
        {
            DataTable tbl = null;
            try
            {
                string sql = "SELECT * FROM Visit WHERE pID=" + _pId;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);

            }
            return tbl;

        }

        /// <summary>
        /// Returns the Visit rows with this id as a table rather than a loaded object; null on
        /// error.
        /// </summary>
        public virtual DataTable GetVisitsByVisitID(int _vId)
        {
            DataTable tbl = null;
            try
            {
                string sql = "SELECT * FROM Visit WHERE vID=" + _vId;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);

            }
            return tbl;

        }

        /// <summary>
        /// Joins each of the patient's visits with its lab results and analysis names, for the
        /// visits listed in dateParam and the given isMain value, ordered by analysis id. Returns
        /// null on error, including when dateParam is null.
        /// </summary>
        public static DataTable GetAllVisitsByPatientIDAndVisitDatesWithAnalysisNames(int _pId, List<string> dateParam, bool main)
        {
            DataTable tbl = null;
            try
            {
                string dllCulture = DAL.System_Varibles._CULTURE;
                string sql = "";

                // With the "ar" culture the Arabic name column is selected, but both branches
                // alias it as aName so callers read one column name either way.
                if (dllCulture == "ar")
                {
                    sql += " SELECT A.aID as 'anlysisID',A.aNameAR AS 'aName', R.rVal ,V.vDate,V.vID ";
                }
                else
                {
                    sql += " SELECT  A.aID as 'anlysisID',A.aName AS 'aName', R.rVal ,V.vDate,V.vID ";
                }



                sql += " FROM Visit V  LEFT JOIN ResultLab R ON R.vID = V.vID " +
                 "  LEFT JOIN Analysis A ON A.aID = R.aID " +
                 "  WHERE V.pID =" + _pId + "  AND isMain = '" + main + "' ";

                // An empty list adds no filter at all, so every visit of the patient is returned.
                if (dateParam.Count > 0)
                {
                    sql += " AND ( ";
                    for (int i = 0; i < dateParam.Count; i++)
                    {
                        // Despite the parameter name, entries are compared with V.vID: for
                        // ["3","7"] the added text is AND ( V.vID = '3' OR V.vID = '7' ).
                        sql += " V.vID = '" + SqlText(dateParam[i]) + "' ";

                        // OR is placed between entries but not after the last one, so the
                        // parenthesised group stays well formed.
                        if (i != dateParam.Count - 1)
                        {
                            sql += " OR ";

                        }

                    }
                    sql += " ) ";
                }




                sql += " Order By A.aID  ";
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);

            }
            return tbl;

        }

        /// <summary>
        /// Returns the first rVal for the visit and analysis as text; both ids are sent as quoted,
        /// escaped strings. Returns "" when no row matches or on error.
        /// </summary>
        public static string GetResultLabValueByVisitIdAndAnalysisId(string _visitId, string _analysisId)
        {
            DataTable tbl = null;
            try
            {

                string sql = " SELECT rVal " +
                 "  FROM ResultLab " +
                 "  WHERE vID = '" + SqlText(_visitId) + "' AND aID ='" + SqlText(_analysisId) + "' "
             ;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {

                    return tbl.Rows[0][0].ToString();
                }

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);

            }
            return string.Empty;

        }

        /// <summary>
        /// Deletes every visit of a patient with their child rows and media folders in one batch.
        /// The child deletes are built per visit, and one final statement removes all the patient's
        /// Visit rows.
        /// </summary>
        public static bool DeleteVisitByPatientID(int _id)
        {
            bool result = false;
            try
            {
                string sql;
                string imgUrlPath = "";
                string sqlDeleteOther = "";
                VisitPayment visPayment = null;
                List<string> imgPaths = new List<string>();
                // If this returns null after an error, reading Rows throws, and the catch makes
                // the method return false without deleting anything.
                DataTable tblVisits = GetAllVisitsByPatientID(_id);

                foreach (DataRow dr in tblVisits.Rows)
                {

                    // Each visit costs two extra reads (folder path and payment) before the batch
                    // runs, so a patient with 3 visits needs 7 queries in all.
                    imgUrlPath = Visit.GetVisitAikoImgUrlById(Convert.ToInt32(dr["vID"].ToString()));
                    if (!string.IsNullOrEmpty(imgUrlPath))
                    {
                        imgPaths.Add(imgUrlPath);

                    }

                    sqlDeleteOther += " DELETE FROM ResultLab WHERE vID = " + dr["vID"].ToString() + " ; "
                                    + " DELETE FROM Review WHERE visitID=" + dr["vID"].ToString() + " ; "
                                    + " DELETE FROM Perscription WHERE vID=" + dr["vID"].ToString() + " ; "
                                    + " DELETE FROM Surgery WHERE vID=" + dr["vID"].ToString() + " ; "
                                    + " DELETE FROM InsuranceDetails WHERE VID=" + dr["vID"].ToString() + " ; "
                                    + " DELETE FROM VisitPayment WHERE VID=" + dr["vID"].ToString() + " ; ";

                    visPayment = VisitPayment.GetVisitPaymentByVisitID(Convert.ToInt32(dr["vID"].ToString()));
                    if (visPayment != null)
                    {

                        // The detail delete needs the payment's PID, which is why the payment is
                        // fetched for each visit.
                        sqlDeleteOther += " DELETE FROM PaymentDetails WHERE PID=" + visPayment.PID + " ; ";


                    }

                }

                // The Visit rows go last in this batch, after all child rows, in contrast to
                // DeleteVisit, which deletes the Visit row first.
                sql = sqlDeleteOther + " DELETE FROM Visit WHERE pID = " + _id + " ; ";
                result = DAL.TransDB.Instance.ExecuteTrans(sql);
                // Folders are deleted only after the batch succeeds; a missing folder is skipped.
                if (result)
                {
                    foreach (string path in imgPaths)
                    {
                        if (Directory.Exists(path))
                        {
                            Directory.Delete(path, true);
                        }
                    }
                }


            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return result;

        }

        /// <summary>
        /// Maps header texts from BL.TextLabelTools to pixel widths for seven columns. The
        /// collection initializer calls Add, so two labels returning the same text would throw
        /// ArgumentException.
        /// </summary>
        public virtual Dictionary<string, int> GetColumnsHeaders()
        {



            BL.TextLabelTools tlTools = new BL.TextLabelTools();
            Dictionary<string, int> dic = new Dictionary<string, int>()
        {
            { tlTools.GetTextLabel(33),50},
            { tlTools.GetTextLabel(39),100},
            { tlTools.GetTextLabel(40),200},
            { tlTools.GetTextLabel(41),200},
            { tlTools.GetTextLabel(44),200},
            { tlTools.GetTextLabel(45),200},
            { tlTools.GetTextLabel(46),200}

        };

            return dic;
        }

        /// <summary>
        /// Returns true as soon as the visit has Perscription, ResultLab, Review or Surgery rows,
        /// or video or image files under its folder, checked in that order. Payment and insurance
        /// rows are not checked. Returns false when nothing is found or on error.
        /// </summary>
        public static bool CheckVisitExitsInDBTables(int _id)
        {
            bool result = false;
            DataTable tbl = null;
            try
            {
                string sql = "SELECT * FROM Perscription WHERE vID=" + _id;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    return true;

                }
                sql = "SELECT * FROM ResultLab WHERE vID=" + _id;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    return true;

                }

                sql = "SELECT * FROM Review WHERE visitID=" + _id;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    return true;

                }

                sql = "SELECT * FROM Surgery WHERE vID=" + _id;
                tbl = DAL.TransDB.Instance.SelectDataTable(sql);
                if (tbl.Rows.Count > 0)
                {
                    return true;

                }

                string imgUrlPath = Visit.GetVisitAikoImgUrlById(_id);

                // File checks run only when a folder path is stored and the folder exists on disk.
                if (!string.IsNullOrEmpty(imgUrlPath) && Directory.Exists(imgUrlPath))
                {
                    string videoPattern = "";
                    string[] videosExtensions = DAL.System_Varibles._VideoFormat;
                    
                    // Joins the configured extensions into one comma-separated string; for entries
                    // mp4 and avi the result is *.mp4,*.avi.
                    for (int i = 0; i < videosExtensions.Length; i++)
                    {
                        if (i < videosExtensions.Length - 1)
                        {
                            videoPattern += "*." + videosExtensions[i] + ",";

                        }
                        else
                        {
                            videoPattern += "*." + videosExtensions[i];

                        }

                    }
                    // Path.GetExtension includes the dot, so ".mp4" is found as a substring of
                    // "*.mp4,*.avi"; this comparison is case-sensitive, unlike the image check
                    // below.
                    string[] videos = Directory.GetFiles(imgUrlPath, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();



                    if (videos.Length > 0)
                    {
                        return true;

                    }

                    // Builds a list from the installed GDI+ encoders' FormatDescription values
                    // (such as BMP, JPEG, GIF, TIFF, PNG), so the recognised image types depend on
                    // the machine.
                    ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
                    string imagePattern = "";
                    foreach (ImageCodecInfo ici in info)
                    {
                        imagePattern += "*." + ici.FormatDescription + ",";

                    }
                    // Added because the encoder lists JPEG, and ".JPG" is not a substring of
                    // "*.JPEG"; without it .jpg files would not count.
                    imagePattern += "*.JPG";
                    // Each file's extension is upper-cased first, so ".png" becomes ".PNG" and
                    // matches the upper-case descriptions.
                    var images = Directory.GetFiles(imgUrlPath, "*.*", SearchOption.AllDirectories).Where(s => imagePattern.Contains(Path.GetExtension(s).ToUpper())).ToArray();
                    if (images.Length > 0)
                    {
                        return true;

                    }


                }







            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);

            }
            return result;
        }

        /// <summary>
        /// Counts Visit rows; returns 0 for an empty table, a null result or an error.
        /// </summary>
        public static int GetVisitCount()
        {

            try
            {
                string sql = "SELECT COUNT(vID) FROM Visit " ;
                object count = DAL.TransDB.Instance.SelectScaler(sql);
                if (count != null && Convert.ToInt32(count) > 0)
                {
                    return Convert.ToInt32(count);


                }

            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }
            return 0;

        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each quote, so it's becomes
        /// it''s. Null stays null, and concatenating null into the SQL string adds nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

    }






}
