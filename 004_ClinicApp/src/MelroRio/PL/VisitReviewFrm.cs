/*
 * Lets the user edit the reviews of one visit in a grid, one row per review, each holding a date
 * and a text. On load the form builds the columns and fills them from RevList if the caller set
 * it, otherwise from Form_mode: empty rows for "New", or the visit's stored reviews for "update".
 * Saving (button or F8) rebuilds revList from the filled rows, checking each one and giving them
 * consecutive ids. Closing without a successful save puts back the list kept in revList_temp. A
 * single DateTimePicker is moved over whichever date cell is clicked, and the row under the mouse
 * is tracked for the context-menu and Delete-key removal.
 */
using ClinicApp.DBC;
using ClinicApp.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class VisitReviewFrm : Form
    {
        /// <summary>
        /// The list the grid is filled from when set before load; a successful save replaces it
        /// with a new list built from the grid.
        /// </summary>
        public List<Review> RevList { get => revList; set => revList = value; }
        public int VID { get => vID; set => vID = value; }
        /// <summary>
        /// Lower bound for review dates: a row is accepted only when its date is strictly later
        /// than this value.
        /// </summary>
        public DateTime VisitDate { get => visitDate; set => visitDate = value; }
        /// <summary>
        /// Read as "New" or "update" by FillDgvData and InstanceItemObject; any other value makes
        /// both take no branch, leaving the grid without rows when RevList is null.
        /// </summary>
        public string Form_mode { get => form_mode; set => form_mode = value; }

        /// <summary>
        /// Looks up the form's localized labels and messages by number.
        /// </summary>
        BL.TextLabelTools tlt = new BL.TextLabelTools();
        private int vID;
        private DateTime visitDate;
        string form_mode = "";
        List<Review> revList;
        /// <summary>
        /// Set in FillDgvData from revList; btn_close_Click assigns it back to revList when the
        /// last save did not succeed.
        /// </summary>
        List<Review> revList_temp;  // for back update when cancel
        /// <summary>
        /// True only after the most recent save accepted at least one row with no validation error;
        /// a failing row sets it back to false.
        /// </summary>
        bool saved = false;
        /// <summary>
        /// Grid row index targeted by delete, or -1 when no row is chosen; reset after each fill
        /// and each delete.
        /// </summary>
        int currentMouseClickRow = -1;
        string savedDone = "";
        string errorOccurred = "";
        string culutre = DAL.System_Varibles._CULTURE;

        /// <summary>
        /// One picker shared by all date cells; it is added to the grid and placed over the clicked
        /// cell, and dtpCurrentRow records which row its value belongs to.
        /// </summary>
        private DateTimePicker dtp = new DateTimePicker();
        private int dtpCurrentRow;


        public VisitReviewFrm()
        {
            InitializeComponent();

            // Applies the culture before any dates are shown, so the short-date strings written to
            // the grid and later parsed back use the same format.
            AdminTools.CommonUtilities.CultureLanguageTools cultureLanguageTools = new AdminTools.CommonUtilities.CultureLanguageTools();
            cultureLanguageTools.SetCurrentCulture(this);
        }

        /// <summary>
        /// Columns are looked up by these names throughout the form; the id columns are hidden, so
        /// GetRowsHaveValuesCount checks only the date and review columns.
        /// </summary>
        private void CreatDgvColumns()
        {
            dgv_review.Columns.Add("revID", "");
            dgv_review.Columns["revID"].Visible = false;
            dgv_review.Columns.Add("revDate", tlt.GetTextLabel(24));
            dgv_review.Columns["revDate"].Width = 200;
            dgv_review.Columns.Add("review", tlt.GetTextLabel(25));
            dgv_review.Columns["review"].Width = 600;
            dgv_review.Columns.Add("visitID", "");
            dgv_review.Columns["visitID"].Visible = false;

            BL.MyTools.InitialGridViewEditable(dgv_review, 10);
        }
        /// <summary>
        /// Rows are added one by one and filled by index, which lines up with the source position
        /// because the grid is cleared first; ten blank rows always follow the data so the user can
        /// type new reviews.
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                // A list supplied by the caller, or one left by an earlier save, takes priority
                // over loading from the database, and the status shows the saved message in green.
                if (revList != null)
                {

                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor= Color.LightGreen;
                    revList_temp = revList;  //for back update when cancel
                    dgv_review.Rows.Clear();
                    int i = 0;
                    for (int j = 0; j < revList.Count; j++)
                    {
                        dgv_review.Rows.Add();
                        dgv_review.Rows[i].Cells["revID"].Value = revList[j].RevID;
                        dgv_review.Rows[i].Cells["revDate"].Value = revList[j].RevDate.ToShortDateString();
                        dgv_review.Rows[i].Cells["review"].Value = revList[j].Review1;
                        dgv_review.Rows[i].Cells["visitID"].Value = revList[j].VisitID;
                        i++;

                    }
                    for (int j = 0; j < 10; j++)
                    {
                        dgv_review.Rows.Add();

                    }

                }
                else
                {
                    switch (form_mode)
                    {
                        case "New":
                            dgv_review.Rows.Clear();
                            for (int i = 0; i < 10; i++)
                            {
                                dgv_review.Rows.Add();

                            }
                            break;

                        case "update":

                            dgv_review.Rows.Clear();

                            // Dates are shown as short-date strings in the current culture, the
                            // same form the save step parses back.
                            DataTable dataTable = Review.GetAllReviewsAsDataTableByVisitID(vID);
                            int counter = 0;
                            foreach (DataRow dr in dataTable.Rows)
                            {
                                dgv_review.Rows.Add();
                                dgv_review.Rows[counter].Cells["revID"].Value = dr["revID"].ToString();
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
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // Whatever was filled, the chosen row is cleared and the counter shows only complete
            // rows; for example 3 stored reviews plus 10 blank rows shows a count of 3.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(281) + GetRowsHaveValuesCount(dgv_review);
        }
        /// <summary>
        /// Builds a fresh revList from the grid for both modes; the two branches do the same work.
        /// Ids start at Review.GetNewReviewID() and rise by one per accepted row, so rows 1 and 2
        /// with valid data get id and id+1. Rows with no values are skipped; the first invalid row
        /// shows a warning, marks the status red and stops the loop, and rows accepted before it
        /// stay in revList.
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                // The status is reset first, so a red colour afterwards can only come from this
                // run; btn_save_Click depends on that.
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                if (form_mode == "New")
                {
                    int id = Review.GetNewReviewID();

                    revList = new List<Review>();
                    if (dgv_review.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow r in dgv_review.Rows)
                        {
                            if (BL.MyTools.RowHasValues(r))
                            {
                                // Both the date and the text must be present; otherwise the next
                                // branches report a missing date (label 30) before a missing text
                                // (label 31).
                                if (r.Cells["revDate"] != null && r.Cells["review"] != null
                                    && r.Cells["revDate"].Value != null && r.Cells["review"].Value != null
                                    &&
                                    !string.IsNullOrEmpty(r.Cells["revDate"].Value.ToString())
                                    &&
                                    !string.IsNullOrEmpty(r.Cells["review"].Value.ToString())
                                    )
                                {

                                    DateTime rDate = DateTime.Parse(r.Cells["revDate"].Value.ToString(), System.Globalization.CultureInfo.CurrentCulture);
                                    // The review date must fall after the visit date; a date equal
                                    // to it is rejected with label 197.
                                    if (rDate.CompareTo(visitDate) == 1)
                                    {
                                        revList.Add(new Review(id, Convert.ToDateTime(r.Cells["revDate"].Value),
                                          r.Cells["review"].Value.ToString(), vID));
                                        id++;
                                        saved = true;

                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(197), "",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Warning);
                                        ts_saveStatus.Text = errorOccurred;
                                        ts_saveStatus.BackColor = System.Drawing.Color.Red;
                                        saved = false;
                                        break;
                                    }

                                }
                                else if (r.Cells["revDate"] == null
                                    || r.Cells["revDate"].Value == null || string.IsNullOrEmpty(r.Cells["revDate"].Value.ToString())
                                    )
                                {
                                    MessageBox.Show(tlt.GetTextLabel(30), "",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);
                                    ts_saveStatus.Text = errorOccurred;
                                    ts_saveStatus.BackColor = System.Drawing.Color.Red;
                                    saved = false;
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(31), "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                     ts_saveStatus.Text = errorOccurred;
                                    ts_saveStatus.BackColor = System.Drawing.Color.Red;
                                    saved = false;
                                    break;
                                }
                            }


                        }
                    }
                }
                else if (form_mode == "update")
                {
                    int id = Review.GetNewReviewID();

                    revList = new List<Review>();
                    if (dgv_review.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow r in dgv_review.Rows)
                        {
                            if (BL.MyTools.RowHasValues(r))
                            {
                                if (r.Cells["revDate"] != null && r.Cells["review"] != null
                                    && r.Cells["revDate"].Value != null && r.Cells["review"].Value != null
                                    &&
                                    !string.IsNullOrEmpty(r.Cells["revDate"].Value.ToString())
                                    &&
                                    !string.IsNullOrEmpty(r.Cells["review"].Value.ToString())
                                    )
                                {
                                    DateTime rDate = DateTime.Parse(r.Cells["revDate"].Value.ToString(), System.Globalization.CultureInfo.CurrentCulture);
                                    if (rDate.CompareTo(visitDate) == 1)
                                    {
                                        revList.Add(new Review(id, Convert.ToDateTime(r.Cells["revDate"].Value),
                                        r.Cells["review"].Value.ToString(), vID));

                                        id++;
                                        saved = true;

                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(197), "",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
                                        ts_saveStatus.Text = errorOccurred;
                                        ts_saveStatus.BackColor = System.Drawing.Color.Red;
                                        saved = false;
                                        break;
                                    }

                                }
                                else if (r.Cells["revDate"] == null
                                    || r.Cells["revDate"].Value == null || string.IsNullOrEmpty(r.Cells["revDate"].Value.ToString()))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(30), "",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);
                                    ts_saveStatus.Text = errorOccurred;
                                    ts_saveStatus.BackColor = System.Drawing.Color.Red;
                                    saved = false;
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(31), "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                    ts_saveStatus.Text = errorOccurred;
                                    ts_saveStatus.BackColor = System.Drawing.Color.Red;
                                    saved = false;
                                    break;
                                }
                            }


                        }
                    }
                }



            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                saved = false;
            }

        }

        /// <summary>
        /// Counts rows in which every visible cell has a non-empty value; a row with a date but no
        /// review text is not counted.
        /// </summary>
        int GetRowsHaveValuesCount(DataGridView dgv_item)
        {

            int rowsHaveValuesCount = 0;
            bool rowWithValues = true;
            foreach (DataGridViewRow r in dgv_item.Rows)
            {
                rowWithValues = true;
                foreach (DataGridViewCell c in r.Cells)
                {
                    if (dgv_item.Columns[c.ColumnIndex].Visible == true)
                    {
                        if (c == null || c.Value == null || string.IsNullOrEmpty(c.Value.ToString()))
                        {
                            rowWithValues = false;
                            break;
                        }
                    }
                }

                if (rowWithValues == true)
                {
                    rowsHaveValuesCount++;
                }
            }

            return rowsHaveValuesCount;
        }
        /// <summary>
        /// The status strings depend on the culture and must be set before FillDgvData, which shows
        /// savedDone; columns must exist before rows are filled by column name.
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
        /// Function keys act as shortcuts for the buttons, so they run the same save and close
        /// paths.
        /// </summary>
        private void VisitReviewFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {


                case Keys.F8://. save
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Delete removes the grid's current row through the menu item's handler, which needs
        /// currentMouseClickRow set first; other keys go to the form handler so F8 and F4 also work
        /// while the grid has focus.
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
        /// After a failed or absent save, the list from the last fill is restored before the form
        /// closes.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (saved == false)
            {
                revList = revList_temp; //back update when cancle
            }
            this.Close();
        }

        /// <summary>
        /// Green is shown only when the rebuild raised no error and accepted at least one row; for
        /// an all-blank grid saved is still false from the start, so nothing is shown.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            InstanceItemObject();
            if (ts_saveStatus.BackColor != Color.Red && saved == true)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;
            }

        }

        /// <summary>
        /// Clicking a date cell places the picker exactly over it and remembers the row; clicking
        /// any other cell hides the picker.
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
                    Rectangle r = dgv_review.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    dtp.Size = new Size(r.Width, r.Height);
                    dtp.Location = new Point(r.X, r.Y);
                    // The handler is attached on each date-cell click, so later picker changes go
                    // to the row in dtpCurrentRow.
                    dtp.ValueChanged += new EventHandler(dtp_OnTextChange);
                }
                else
                {
                    dtp.Visible = false;
                }
            }

            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Copies the picker's displayed text, which is in short format, into the remembered row's
        /// date cell.
        /// </summary>
        private void dtp_OnTextChange(object sender, EventArgs e)
        {
            dgv_review.Rows[dtpCurrentRow].Cells["revDate"].Value = dtp.Text.ToString();

        }

        private void dgv_review_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (dgv_review.Columns[e.ColumnIndex].Name == "revDate")
            {
                // If editing ends on the picker's row while its date cell is still empty, the
                // picker's current text fills it, so a date is kept even when the picker value was
                // not changed.
                if (e.RowIndex == dtpCurrentRow && (dgv_review.Rows[e.RowIndex].Cells["revDate"].Value == null || string.IsNullOrEmpty(dgv_review.Rows[e.RowIndex].Cells["revDate"].Value.ToString())))
                    dgv_review.Rows[dtpCurrentRow].Cells["revDate"].Value = dtp.Text.ToString();
                dtp.Visible = false;
            }



            // The count is refreshed after each edit because a row becomes complete only when both
            // visible cells are filled.
            ts_rowsCount.Text = tlt.GetTextLabel(281) + GetRowsHaveValuesCount(dgv_review);
        }

        private void dgv_review_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest returns a negative row index outside the rows, which clears the chosen
                // row so delete does nothing.
                if (dgv_review.HitTest(e.X, e.Y).RowIndex >= 0 &&
                          dgv_review.HitTest(e.X, e.Y).RowIndex < dgv_review.Rows.Count)
                {
                    currentMouseClickRow = dgv_review.HitTest(e.X, e.Y).RowIndex;

                    // Only the row under the mouse stays selected, so the context menu clearly
                    // applies to that row.
                    dgv_review.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
                    dgv_review.Rows[currentMouseClickRow].Selected = true;

                }
                else
                {
                    currentMouseClickRow = -1;

                }
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Adds one blank row at the end; the count does not change until that row is filled.
        /// </summary>
        private void add_cmc_Review_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            dgv_review.Rows.Add();
            ts_rowsCount.Text = tlt.GetTextLabel(281) + GetRowsHaveValuesCount(dgv_review);
        }

        private void delete_cmc_Review_toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no row is chosen; after removal the choice is cleared so a
            // second delete needs a new selection.
            if (dgv_review.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                dgv_review.Rows.RemoveAt(currentMouseClickRow);
                currentMouseClickRow = -1;
            }
            ts_rowsCount.Text = tlt.GetTextLabel(281) + GetRowsHaveValuesCount(dgv_review);
        }

        /// <summary>
        /// Redisplays revList if it is set, otherwise reloads by Form_mode, discarding unsaved grid
        /// edits.
        /// </summary>
        private void refresh_cmc_Review_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FillDgvData();
        }






    }
}
