/*
 * Lets the user enter and edit dated review rows for one visit in a grid, and turns them into a
 * list of Review objects that the caller reads back through RevList. Callers set VID, VisitDate,
 * Form_mode and, if they have one, RevList before showing the form. On Load the columns are built
 * and the grid is filled from RevList, from the database in "update" mode, or with blank rows in
 * "New" mode. Saving with the button or F8 checks each filled row and rebuilds revList, and the
 * status strip and the saved flag carry the result on to the close button, which restores the
 * earlier list when nothing was saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BL;
using ClinicApp.DBC;
using AdminTools.CommonUtilities;

namespace ClinicApp.PL
{
    public partial class VisitReviewFrm : Form
    {
        /// <summary>
        /// Source of the localized column headers and warning texts, looked up by number.
        /// </summary>
        private TextLabelTools tlt = new TextLabelTools();


        /// <summary>
        /// Only "New" and "update" are acted on, compared case-sensitively; any other value makes
        /// InstanceItemObject build nothing, and makes FillDgvData add nothing when revList is
        /// null.
        /// </summary>
        private string form_mode = "";

        /// <summary>
        /// Row that the delete menu item removes; -1 means no row, as set by a right-click outside
        /// the rows.
        /// </summary>
        private int currentMouseClickRow;

        /// <summary>
        /// Visit ID stamped on every Review built on save, and the key used to load reviews in
        /// "update" mode.
        /// </summary>
        private int vID;


        /// <summary>
        /// Status texts chosen by culture in Load; they stay empty until Load runs.
        /// </summary>
        private string savedDone = "";
        private string errorOccurred = "";

        /// <summary>
        /// Culture code read when the form is constructed; "ar" selects the Arabic status texts in
        /// Load.
        /// </summary>
        private string culutre = DAL.System_Varibles._CULTURE;

        /// <summary>
        /// A row is accepted only when its date compares strictly later than this value (CompareTo
        /// returns 1), so a date equal to the visit date is rejected.
        /// </summary>
        private DateTime visitDate;

        /// <summary>
        /// Null means the caller gave no list, which makes FillDgvData fall back on form_mode. Each
        /// save attempt replaces it with a new list, so after a rejected row it holds only the rows
        /// accepted before that row.
        /// </summary>
        private List<Review> revList = null;

        /// <summary>
        /// Holds the list object that was in revList when the grid was filled; btn_close_Click puts
        /// it back when no save succeeded.
        /// </summary>
        private List<Review> revList_temp = null;

        /// <summary>
        /// Set true by each accepted row and false by a rejected row or an exception; a save with
        /// no filled rows leaves it as it was.
        /// </summary>
        private bool saved = false;

        #region getter_and_setter

        /// <summary>
        /// Read by the caller after closing to get the reviews built by the last save attempt, or
        /// the restored list.
        /// </summary>
        public List<Review> RevList
        {
            set { revList = value; }
            get { return revList; }
        }

        public int VID
        {
            set { vID = value; }
            get { return vID; }
        }

        public DateTime VisitDate
        {
            set { visitDate = value; }
            get { return visitDate; }
        }

        public string Form_mode
        {
            set { form_mode = value; }
            get { return form_mode; }
        }

        #endregion

        /// <summary>
        /// The designer controls are created first, so the culture tool is applied to a fully built
        /// form.
        /// </summary>
        public VisitReviewFrm()
        {

            InitializeComponent();

            new CultureLanguageTools().SetCurrentCulture(this);


        }

        /// <summary>
        /// The ID and visit ID columns are hidden but still hold a value on each filled row.
        /// </summary>
        private void CreatDgvColumns()
        {

            //The id
            dgv_review.Columns.Add("revID", "");
            dgv_review.Columns["revID"].Visible = false;

            //Review date
            dgv_review.Columns.Add("revDate", tlt.GetTextLabel(24));
            dgv_review.Columns["revDate"].Width = 200;

            //Review text
            dgv_review.Columns.Add("review", tlt.GetTextLabel(25));
            dgv_review.Columns["review"].Width = 600;

            //The visit id
            dgv_review.Columns.Add("visitID", "");
            dgv_review.Columns["visitID"].Visible = false;

            //Enable editing
            MyTools.InitialGridViewEditable(dgv_review, 10);
        }

        /// <summary>
        /// Only the "update" branch clears the grid first, and the other branches append rows. The
        /// row counter starts at 0, so the cell writes land on the newly added rows only when the
        /// grid was empty beforehand.
        /// </summary>
        private void FillDgvData()
        {
            try
            {

                if (revList != null)
                {
                    // A list handed in by the caller is shown with the saved status in green.
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.Green;


                    // Keeps a reference to the same list object. Later saves assign new lists to
                    // revList, so this reference still points at the list that was loaded.
                    revList_temp = revList;


                    int counter = 0;

                    for (int i = 0; i < revList.Count; i++)
                    {
                        dgv_review.Rows.Add();
                        dgv_review.Rows[counter].Cells["revID"].Value = revList[i].RevID;
                        dgv_review.Rows[counter].Cells["revDate"].Value = revList[i].RevDate.ToShortDateString();
                        dgv_review.Rows[counter].Cells["review"].Value = revList[i].Review1;
                        dgv_review.Rows[counter].Cells["visitID"].Value = revList[i].VisitID;
                        counter++;
                    }

                    // Ten blank rows are added for entry; for example, three stored reviews give
                    // thirteen rows.
                    for (int i = 0; i < 10; i++)
                    {
                        dgv_review.Rows.Add();
                    }

                }
                else
                {
                    switch (form_mode)
                    {
                        case "New":

                            for (int i = 0; i < 10; i++)
                            {
                                dgv_review.Rows.Add();
                            }

                            break;

                        // Reloads the visit's reviews from the database by vID, reading the
                        // columns revID, revDate, review and visitID.
                        case "update":

                            dgv_review.Rows.Clear();

                            DataTable dt = new DataTable();

                            dt = Review.GetAllReviewsAsDataTableByVisitID(vID);

                            int counter = 0;

                            foreach (DataRow dr in dt.Rows)
                            {
                                dgv_review.Rows.Add();
                                dgv_review.Rows[counter].Cells["revID"].Value = dr["revID"].ToString();
                                // The date is written as short-date text in the current culture,
                                // the same text that InstanceItemObject later parses with
                                // Convert.ToDateTime.
                                dgv_review.Rows[counter].Cells["revDate"].Value = Convert.ToDateTime(dr["revDate"]).ToShortDateString();
                                dgv_review.Rows[counter].Cells["review"].Value = dr["review"].ToString();
                                dgv_review.Rows[counter].Cells["visitID"].Value = dr["visitID"].ToString();

                                counter++;
                            }

                            for (int i = 0; i < 10; i++)
                            {
                                dgv_review.Rows.Add();
                            }

                            break;


                    }
                }

            }
            catch (Exception exp)
            {
                // Rows added before a failure stay in the grid.
                MyTools.ShowError(exp);
            }
        }

        /// <summary>
        /// Rebuilds revList from the grid and stops at the first bad row with a warning. Both modes
        /// apply the same checks, and the revID cells are never read. IDs start at GetNewReviewID
        /// and go up by one for each accepted row: if it returns 40 and three rows pass, they get
        /// 40, 41 and 42.
        /// </summary>
        private void InstanceItemObject()
        {

            try
            {

                // The status is cleared first so that btn_save_Click sees red only for a failure
                // in this attempt.
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;



                if (form_mode == "New")
                {
                    int revID = DBC.Review.GetNewReviewID();


                    revList = new List<Review>();

                    if (dgv_review.Rows.Count > 0)
                        foreach (DataGridViewRow dr in dgv_review.Rows)
                        {
                            // Rows that MyTools.RowHasValues rejects are skipped without any
                            // message.
                            if (MyTools.RowHasValues(dr))
                            {
                                // A row passes only when both the date cell and the text cell
                                // exist and hold non-empty text.
                                if (dr.Cells["revDate"] != null && dr.Cells["review"] != null && dr.Cells["revDate"].Value != null && dr.Cells["review"].Value != null && !string.IsNullOrEmpty(dr.Cells["revDate"].Value.ToString()) && !string.IsNullOrEmpty(dr.Cells["review"].Value.ToString()))
                                {

                                    DateTime date = Convert.ToDateTime(dr.Cells["revDate"].Value.ToString());
                                    if (date.CompareTo(visitDate) == 1)
                                    {
                                        revList.Add(new Review(revID, Convert.ToDateTime(dr.Cells["revDate"].Value),
                                        dr.Cells["review"].Value.ToString(), vID));
                                        // Moves on to the next ID for the next accepted row.
                                        revID++;
                                        saved = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(197), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ts_saveStatus.Text = errorOccurred;
                                        ts_saveStatus.BackColor = Color.Red;
                                        saved = false;
                                        // Leaves the loop; revList keeps the rows accepted before
                                        // this one.
                                        break;
                                    }


                                }
                                else
                                {

                                 
                                    // A row with text but no date gets label 30; a row with a date
                                    // but no text gets label 31.
                                    if (dr.Cells["revDate"] == null || dr.Cells["revDate"].Value == null || string.IsNullOrEmpty(dr.Cells["revDate"].Value.ToString()))
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(30), "",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ts_saveStatus.Text = errorOccurred;
                                        ts_saveStatus.BackColor = Color.Red;
                                        saved = false;
                                        break;
                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(31), "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ts_saveStatus.Text = errorOccurred;
                                        ts_saveStatus.BackColor = Color.Red;
                                        saved = false;
                                        break;
                                    }
                           
                                }
                            }

                        }

                }
                else if (form_mode == "update")
                {

                    // Same rules as the "New" branch; rows loaded from the database also receive
                    // fresh IDs here.
                    int revID = DBC.Review.GetNewReviewID();

                    revList = new List<Review>();


                    if (dgv_review.Rows.Count > 0)

                        foreach (DataGridViewRow dr in dgv_review.Rows)
                        {
                            if (MyTools.RowHasValues(dr))
                            {
                                if (dr.Cells["revDate"] != null && dr.Cells["review"] != null && dr.Cells["revDate"].Value != null && dr.Cells["review"].Value != null && !string.IsNullOrEmpty(dr.Cells["revDate"].Value.ToString()) && !string.IsNullOrEmpty(dr.Cells["review"].Value.ToString()))
                                {
                                    if (Convert.ToDateTime(dr.Cells["revDate"].Value.ToString()).CompareTo(visitDate) == 1)
                                    {
                                        revList.Add(new Review(revID, Convert.ToDateTime(dr.Cells["revDate"].Value),
                                        dr.Cells["review"].Value.ToString(), vID));
                                        revID++;
                                        saved = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(197), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ts_saveStatus.Text = errorOccurred;
                                        ts_saveStatus.BackColor = Color.Red;
                                        saved = false;
                                        break;
                                    }
                                }
                                else if (dr.Cells["revDate"] == null || dr.Cells["revDate"].Value == null || string.IsNullOrEmpty(dr.Cells["revDate"].Value.ToString()))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(30), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ts_saveStatus.Text = errorOccurred;
                                    ts_saveStatus.BackColor = Color.Red;
                                    saved = false;
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(31), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ts_saveStatus.Text = errorOccurred;
                                    ts_saveStatus.BackColor = Color.Red;
                                    saved = false;
                                    break;
                                }

                            }

                        }

                }

            }
            catch (Exception exp)
            {
                // Reached, for example, when the text in a date cell cannot be parsed; the attempt
                // is marked red and unsaved.
                MyTools.ShowError(exp);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// The status texts must be set before FillDgvData, which shows savedDone when a list was
        /// given.
        /// </summary>
        private void VisitReviewFrm_Load(object sender, EventArgs e)
        {

            if (culutre == "ar")
            {
                savedDone = "تم الحفظ";
                errorOccurred = "حدث خطأ";
            }
            else
            {
                savedDone = "Saved Done";
                errorOccurred = "Error Ocurred";
            }
            CreatDgvColumns();

            FillDgvData();
        }


        /// <summary>
        /// F8 saves and F4 closes, by clicking the matching buttons.
        /// </summary>
        private void VisitReviewFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;

            }
        }

        /// <summary>
        /// Delete removes the current row through the menu handler. All other keys are passed on so
        /// that F8 and F4 still work while the grid has focus.
        /// </summary>
        private void dgv_review_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_review.CurrentRow != null ? dgv_review.CurrentRow.Index : -1;
                delete_cmc_Review_toolStripMenuItem3.PerformClick();
            }
            else
            {
                VisitReviewFrm_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// Without a successful save, revList goes back to the list captured when the grid was
        /// filled.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                //to assign old value to review property befor modify
                revList = revList_temp;
            }
            Close();

        }


        private void btn_save_Click(object sender, EventArgs e)
        {

            InstanceItemObject();
            // Green is shown only when this attempt left no red status and saved is true.
            if (ts_saveStatus.BackColor != Color.Red && saved)
            {
            ts_saveStatus.Text = savedDone;
            ts_saveStatus.BackColor = Color.Green;
            }
            

        }

        #region  formating of date in gridview cell
        /// <summary>
        /// Row whose date cell the picker writes to, recorded when that cell was clicked.
        /// </summary>
        private int dtpCurrentRow;
        /// <summary>
        /// A single picker, shared by all rows, is placed over whichever date cell was clicked.
        /// </summary>
        DateTimePicker dtp = new DateTimePicker();
        /// <summary>
        /// Clicking a revDate cell sizes the picker to that cell's rectangle and places it on top;
        /// clicking any other cell hides it.
        /// </summary>
        private void dgv_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && dgv_review.Columns[e.ColumnIndex].Name == "revDate")
                {
                    dtpCurrentRow = e.RowIndex;
                    dtp.Visible = true;

                    dgv_review.Controls.Add(dtp);
                    dtp.Format = DateTimePickerFormat.Short;

                    Rectangle oRectangle
                        = dgv_review.GetCellDisplayRectangle(e.ColumnIndex,
                            e.RowIndex, true);

                    dtp.Size = new Size(oRectangle.Width, oRectangle.Height);
                    dtp.Location = new Point(oRectangle.X,
                        oRectangle.Y);

                    dtp.ValueChanged += dtp_OnTextChange;


                }
                else
                {
                    dtp.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the picker's short-date text into the row recorded at click time.
        /// </summary>
        void dtp_OnTextChange(object sender, EventArgs e)
        {
            dgv_review.Rows[dtpCurrentRow].Cells["revDate"].Value = dtp.Text.ToString();
        }

        /// <summary>
        /// When editing a date cell ends, the cell takes the picker's text, so a date typed
        /// straight into the cell is overwritten, and then the picker is hidden.
        /// </summary>
        private void dgv_review_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_review.Columns[e.ColumnIndex].Name == "revDate")
            {

                dgv_review.Rows[dtpCurrentRow].Cells["revDate"].Value = dtp.Text.ToString();
                dtp.Visible = false;

            }
        }
        #endregion

        /// <summary>
        /// On right-click, records the row under the pointer, or -1 when the pointer is over the
        /// header or empty space, then opens the menu at the cursor.
        /// </summary>
        private void dgv_review_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {

                    if (dgv_review.HitTest(e.X, e.Y).RowIndex >= 0 & dgv_review.HitTest(e.X, e.Y).RowIndex < dgv_review.Rows.Count)
                    {
                        currentMouseClickRow = dgv_review.HitTest(e.X, e.Y).RowIndex;
                    }
                    else
                    {
                        currentMouseClickRow = -1;
                    }
                    cmc_reviewMenu.Show(Control.MousePosition);
                }
            }
            catch (Exception)
            {
               
            }

        }

        /// <summary>
        /// Adds one blank row at the end of the grid.
        /// </summary>
        private void add_cmc_Review_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            dgv_review.Rows.Add();
        }

        /// <summary>
        /// The bounds check covers -1 and indexes past the end, which can happen when rows were
        /// removed after the index was recorded.
        /// </summary>
        private void delete_cmc_Review_toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (currentMouseClickRow >= 0 && currentMouseClickRow < dgv_review.Rows.Count)
                dgv_review.Rows.RemoveAt(currentMouseClickRow);
        }

        /// <summary>
        /// Runs FillDgvData again: with a list given it appends that list's rows once more, and in
        /// "update" mode it reloads the grid from the database.
        /// </summary>
        private void refresh_cmc_Review_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FillDgvData();
        }
    }
}
