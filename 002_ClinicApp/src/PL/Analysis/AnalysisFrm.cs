/*
 * Shows the analysis records from DBC.Analysis in an editable grid where the user can add, edit,
 * delete, search and export rows, and sends all pending changes to the database in one call on
 * save. Each row has a hidden tag cell that tracks its state: "orgin" after loading, "update"
 * after a valid edit, "new" for an added row that passed validation and "" for an added row that
 * failed it. CellBeginEdit snapshots a row into the old_* fields, and CellEndEdit validates the
 * row by building a DBC.Analysis from it, restoring the snapshot if it fails. Deletions are only
 * queued in deletedIDs and reach the database together with the grid rows when btn_save is
 * clicked; reloading discards both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BL;
using DAL;
using AdminTools.CommonUtilities;


namespace ClinicApp.PL
{
    public partial class AnalysisFrm : Form
    {
        /// <summary>
        /// Supplies the localized header, message and label texts by number.
        /// </summary>
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Read once when the form is created; btn_export_Click uses it to choose the export file
        /// name.
        /// </summary>
        private String _culutre = System_Varibles._CULTURE;
     
        /// <summary>
        /// Row index that the delete menu item acts on, set by a mouse click on the grid or by the
        /// Delete key.
        /// </summary>
        int currentMouseClickRow;
        bool edited;

        /// <summary>
        /// IDs of removed database rows, held until btn_save_Click passes them to the database
        /// together with the grid rows.
        /// </summary>
        List<int> deletedIDs = new List<int>();
        
        /// <summary>
        /// Snapshot of the row being edited, taken in CellBeginEdit and written back by CellEndEdit
        /// when the edited row fails validation.
        /// </summary>
        string old_aID = "";
        string old_aName = "";
        string old_aCat = "";
        string old_aUnit = "";
        string old_aCatAR = "";
        string old_sample = "";
        string old_aNameAR = "";
        string old_ismain = "";
        string old_tag = "";


        public AnalysisFrm()
        {
            InitializeComponent();
            new CultureLanguageTools().SetCurrentCulture(this);
    
          
        }

         /// <summary>
         /// Raised by each added row, lowered when a "new" row is deleted (never below zero) and
         /// reset to zero by FillDgvData.
         /// </summary>
         int numRecordeAddedOnce = 0;
        //create DataGridView Columns
        public void CreatDgvColumns()
        {

            // Every later method looks cells up by these column names, so the columns must exist
            // before FillDgvData or any row is added.
            dgv_analysis.Columns.Add("aID", this.tlt.GetTextLabel(33));
            dgv_analysis.Columns["aID"].ReadOnly = true;
            dgv_analysis.Columns["aID"].Width = 50;

            dgv_analysis.Columns.Add("aName", this.tlt.GetTextLabel(34));
            dgv_analysis.Columns["aName"].Width = 350;

            dgv_analysis.Columns.Add("aNameAR", this.tlt.GetTextLabel(138));
            dgv_analysis.Columns["aNameAR"].Width = 350;            
            
            dgv_analysis.Columns.Add("aCat", this.tlt.GetTextLabel(137));
            dgv_analysis.Columns["aCat"].Width = 200;

            dgv_analysis.Columns.Add("aCatAR", this.tlt.GetTextLabel(137));
            dgv_analysis.Columns["aCatAR"].Width = 160;

            dgv_analysis.Columns.Add("aUnit", this.tlt.GetTextLabel(108));
            dgv_analysis.Columns["aUnit"].Width = 160;

            dgv_analysis.Columns.Add("sample", this.tlt.GetTextLabel(139));
            dgv_analysis.Columns["sample"].Width = 160;
            dgv_analysis.Columns["sample"].Visible = false;

            DataGridViewCheckBoxColumn newColumn = new DataGridViewCheckBoxColumn();
            newColumn.HeaderText = this.tlt.GetTextLabel(35);//تحليل رئيسي
            newColumn.Name = "isMain";
            dgv_analysis.Columns.Add(newColumn);
            // Hidden row-state marker that decides whether a row is updated, inserted or ignored
            // on save and how it is validated when an edit ends.
            dgv_analysis.Columns.Add("tag", "");
            dgv_analysis.Columns["tag"].Visible = false;
        
            // Hidden sort key: TextChanged sets it to the row's aID, and serachDgv sets it to 0 on
            // matches so they sort to the top.
            dgv_analysis.Columns.Add("searchId", "");
            dgv_analysis.Columns["searchId"].Visible = false;



        }

        //fill Dgv with Data from DataBase
        public void FillDgvData()
        {
            try
            {
                // Rebuilding from scratch discards unsaved edits, added rows and search
                // highlighting.
                dgv_analysis.Rows.Clear();
             
                DataTable analysisTable = DBC.Analysis.GetAllAnalysisAsDataTable();

                int i = 0;
                foreach (DataRow dr in analysisTable.Rows)
                {
                    dgv_analysis.Rows.Add();
                    dgv_analysis.Rows[i].Cells["aID"].Value = dr["aID"].ToString();
                    dgv_analysis.Rows[i].Cells["aName"].Value = dr["aName"].ToString();
                    dgv_analysis.Rows[i].Cells["aCat"].Value = dr["aCat"].ToString();
                    dgv_analysis.Rows[i].Cells["aUnit"].Value = dr["aUnit"].ToString();
                    dgv_analysis.Rows[i].Cells["sample"].Value = dr["sample"].ToString();
                    dgv_analysis.Rows[i].Cells["aCatAR"].Value = dr["aCatAR"].ToString();
                    dgv_analysis.Rows[i].Cells["aNameAR"].Value = dr["aNameAR"].ToString();
                    // The database value is converted through its string form, so the checkbox
                    // cell holds a real bool.
                    dgv_analysis.Rows[i].Cells["isMain"].Value = Convert.ToBoolean(dr["isMain"].ToString());
                    // Marks the row as loaded and unchanged; CellEndEdit changes it to "update"
                    // after a valid edit.
                    dgv_analysis.Rows[i].Cells["tag"].Value = "orgin";
                    // Every loaded row gets the same value here, the table's row count; the search
                    // box's TextChanged handler replaces it with the row's aID.
                    dgv_analysis.Rows[i].Cells["searchId"].Value = analysisTable.Rows.Count;
                    i++;
                }
                MyTools.InitialGridViewEditable(dgv_analysis);

                numRecordeAddedOnce = 0;


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        //search  method
        public void serachDgv(String filter)
        {
            
            // The match is a case-sensitive substring test on either name column, and rows that do
            // not match keep the searchId set by the caller.
            for (int i = 0; i < dgv_analysis.Rows.Count; i++)
            {
                if ((dgv_analysis.Rows[i].Cells["aName"].Value.ToString().Contains(filter)) || (dgv_analysis.Rows[i].Cells["aNameAR"].Value.ToString().Contains(filter)))
                {
                    dgv_analysis.Rows[i].Cells["searchId"].Value = 0;

                    dgv_analysis.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
               }

            }
            // Matches have searchId 0 and the other rows keep their aID, so matches come first and
            // the rest follow in ID order.
            dgv_analysis.Sort(dgv_analysis.Columns["searchId"], ListSortDirection.Ascending);
        }

        //instance analysis object
        private void InstanceAnalysisObject(DBC.Analysis ana, int i)
        {
            try
            {
                // Only rows that are unsaved, whether valid or not, get an ID here; loaded rows
                // keep the one from the database.
                if ((dgv_analysis.Rows[i].Cells["tag"].Value.ToString() == "new") || (dgv_analysis.Rows[i].Cells["tag"].Value.ToString() == ""))
                {
                    // Unsaved rows get consecutive IDs by their place among the unsaved rows. For
                    // example, if GetNewAnalysisID returns 41 and two unsaved rows sit above row
                    // i, row i gets 43.
                    dgv_analysis.Rows[i].Cells["aID"].Value = DBC.Analysis.GetNewAnalysisID()+ CountNewRowsBefore(i);
                }

                ana.ID = Convert.ToInt32(dgv_analysis.Rows[i].Cells["aID"].Value.ToString()); 

                // Empty cells become empty strings, so the DBC.Analysis object never receives null
                // text.
                if (dgv_analysis.Rows[i].Cells["aName"].Value != null)
                {
                    ana.AName = dgv_analysis.Rows[i].Cells["aName"].Value.ToString();
                }
                else
                {
                    ana.AName = "";
                }

                if (dgv_analysis.Rows[i].Cells["aCat"].Value != null)
                {
                    ana.ACat = dgv_analysis.Rows[i].Cells["aCat"].Value.ToString();
                }
                else
                {
                    ana.ACat = "";
                }

                if (dgv_analysis.Rows[i].Cells["aUnit"].Value != null)
                {
                    ana.AUnit = dgv_analysis.Rows[i].Cells["aUnit"].Value.ToString();
                }
                else
                {
                    ana.AUnit = "";
                }

                if (dgv_analysis.Rows[i].Cells["sample"].Value != null)
                {
                    ana.Sample = dgv_analysis.Rows[i].Cells["sample"].Value.ToString();
                }
                else
                {
                    ana.Sample = "";
                }

                if (dgv_analysis.Rows[i].Cells["aCatAR"].Value != null)
                {
                    ana.ACatAR = dgv_analysis.Rows[i].Cells["aCatAR"].Value.ToString();
                }
                else
                {
                    ana.ACatAR = "";
                }

                if (dgv_analysis.Rows[i].Cells["aNameAR"].Value != null)
                {
                    ana.ANameAR = dgv_analysis.Rows[i].Cells["aNameAR"].Value.ToString();
                }
                else
                {
                    ana.ANameAR = "";
                }
              
              

                if (dgv_analysis.Rows[i].Cells["isMain"].Value != null)
                {
                  ana.Is_Main = Convert.ToBoolean(dgv_analysis.Rows[i].Cells["isMain"].Value.ToString());
                }
                else
                {
                  ana.Is_Main = false;
                 // An empty checkbox is also written back as false, so later ToString calls on
                 // this cell find a value.
                 dgv_analysis.Rows[i].Cells["isMain"].Value = false;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private int CountNewRowsBefore(int rowIndex)
        {
            // Convert.ToString turns a null tag into "", so rows with no tag are also counted as
            // unsaved.
            int count = 0;
            for (int j = 0; j < rowIndex; j++)
            {
                string tag = Convert.ToString(dgv_analysis.Rows[j].Cells["tag"].Value);
                if (tag == "new" || tag == "") count++;
            }
            return count;
        }

        //when add or delete try refresh dgv IDS
        public void RefreshDgvIDs()
        {
            // Renumbers the aID cells: row 0 gets 1, and each later row that passes the tag check
            // gets the previous row's aID plus one, so rows 0, 1, 2 become 1, 2, 3.
            if (dgv_analysis.Rows.Count > 1)
            {
                for (int i = 0; i < dgv_analysis.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgv_analysis.Rows[i].Cells["tag"].Value) != 1) // not new
                    {
                        if (i == 0)
                        {
                            dgv_analysis.Rows[i].Cells["aID"].Value = 1;
                        }
                        else
                        {
                            dgv_analysis.Rows[i].Cells["aID"].Value = Convert.ToInt32(dgv_analysis.Rows[i - 1].Cells["aID"].Value) + 1;
                        }
                    }
                }
            }
            else if (dgv_analysis.Rows.Count > 0)
            {
                dgv_analysis.Rows[0].Cells["aID"].Value = 1;
            }
        }

       
        private void AnalysisFrm_Load(object sender, EventArgs e)
        {
           
            // Columns first, then data, because FillDgvData writes cells by column name.
            CreatDgvColumns();
            FillDgvData();
          
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AnalysisFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 saves and F4 closes; dgv_analysis_KeyDown forwards every key other than Delete
            // here, so these shortcuts also work while the grid has focus.
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                default:
                    break;
            }


        }

       

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // All grid rows are sent at once with the queued deletions; each row's tag cell
                // tells the data layer what to do with it.
                if (DBC.Analysis.updateAllAnalysisTable_NewUpdateDelete(dgv_analysis.Rows, this.deletedIDs))
                {
                    // Clearing the search before reloading means the reloaded grid shows no
                    // highlight or search ordering.
                    this.txt__analysisNameSearch.Text = string.Empty;
                    // Pending deletions are cleared only after a successful save; on failure they
                    // stay queued for the next attempt.
                    deletedIDs = new List<int>();
                    this.FillDgvData();
                    MessageBox.Show(this.tlt.GetTextLabel(36), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // On failure the grid and deletedIDs are left as they are, so the user can
                    // correct the rows and save again.
                    MessageBox.Show(this.tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void txt__analysisNameSearch_TextChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgv_analysis.Rows) // the rows stay as edited: only their order and marks are reset, unnumbered new rows last
            {
                int id;
                // Rows whose aID is not a number yet, such as added rows, get int.MaxValue.
                row.Cells["searchId"].Value = int.TryParse(Convert.ToString(row.Cells["aID"].Value), out id) ? id : int.MaxValue;
                row.DefaultCellStyle.BackColor = Color.Empty;
            }
            // An empty search only restores aID order; a non-empty search highlights the matches
            // and moves them to the top.
            if (!String.IsNullOrEmpty(txt__analysisNameSearch.Text))
            {
                serachDgv(txt__analysisNameSearch.Text);
            }
            else
            {
                dgv_analysis.Sort(dgv_analysis.Columns["searchId"], ListSortDirection.Ascending);
            }

        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            if (dgv_analysis.Rows.Count > 0)
            {
                // Arabic file name when the culture is "ar", English otherwise.
                string fileName = _culutre == "ar" ? "التحاليل" : "The Analysis";
                ExportToExcel.exportGridViewToExcel(dgv_analysis, fileName, 70);

            }

        }

        private void txt__analysisNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab and moves focus to the next control.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        private void dgv_secAnalysis_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                // HitTest returns -1 for the header row and for space outside the rows, so only
                // clicks on real rows set the target row.
                if ((dgv_analysis.HitTest(e.X, e.Y).RowIndex >= 0) && (dgv_analysis.HitTest(e.X, e.Y).RowIndex < dgv_analysis.Rows.Count))
                {
                    this.currentMouseClickRow = dgv_analysis.HitTest(e.X, e.Y).RowIndex;
                    int hitTestColumnIndex = dgv_analysis.HitTest(e.X, e.Y).ColumnIndex;
                    if (e.Button == MouseButtons.Right)
                    {
                        // The context menu opens at the cursor; its delete and add items act on
                        // currentMouseClickRow and the end of the grid.
                        cms_accountsMenu.Show(System.Windows.Forms.Control.MousePosition);
                    }

                }

            }
            catch (Exception)
            {
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any row whose tag is not "new" goes through the database reference check before it
            // can be removed.
            if (dgv_analysis.Rows[this.currentMouseClickRow].Cells["tag"].Value.ToString() != "new")
            {
                int id = Convert.ToInt32(dgv_analysis.Rows[this.currentMouseClickRow].Cells["aID"].Value);
                // A row whose ID is still referenced by other tables is kept, and the user sees a
                // message instead.
                if (DBC.Analysis.CheckAnalysisExitsInDBTables(id) == false)
                {
                    // The ID is only queued here; the database row is deleted when the form is
                    // saved.
                    this.deletedIDs.Add(id);
                    dgv_analysis.Rows.RemoveAt(this.currentMouseClickRow);
                }
                else
                {
                    MessageBox.Show(tlt.GetTextLabel(212), "", MessageBoxButtons.OK);
                }
            }
            else
            {
                // Rows that never reached the database are simply removed, with nothing queued for
                // deletion.
                if ((dgv_analysis.Rows[this.currentMouseClickRow].Cells["tag"].Value.ToString() == "new")||(dgv_analysis.Rows[currentMouseClickRow].Cells["tag"].Value.ToString()==""))
                {
                    if(numRecordeAddedOnce>0) numRecordeAddedOnce--;
                    dgv_analysis.Rows.RemoveAt(this.currentMouseClickRow);
                }
            }
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Added rows always go to the end of the grid, so the new row's index is Count - 1.
            dgv_analysis.Rows.Add();

            int i = dgv_analysis.Rows.Count;
            // Every cell gets an empty string rather than null, because later code calls ToString
            // on these values; aID stays empty until InstanceAnalysisObject assigns one.
            dgv_analysis.Rows[i - 1].Cells["aID"].Value = "";
            dgv_analysis.Rows[i - 1].Cells["aName"].Value = "";
            dgv_analysis.Rows[i - 1].Cells["aCat"].Value = "";
            dgv_analysis.Rows[i - 1].Cells["aUnit"].Value = "";
            dgv_analysis.Rows[i - 1].Cells["sample"].Value = "";
            dgv_analysis.Rows[i - 1].Cells["aCatAR"].Value = "";
            dgv_analysis.Rows[i - 1].Cells["aNameAR"].Value = "";
            dgv_analysis.Rows[i - 1].Cells["isMain"].Value = false;
            // "new" makes the save send an insert for this row, and makes delete remove it without
            // a database check.
            dgv_analysis.Rows[i - 1].Cells["tag"].Value = "new";
            dgv_analysis.Focus();
            // The caret goes to the name cell so the user can type straight away.
            dgv_analysis.CurrentCell = dgv_analysis.Rows[i-1].Cells["aName"];
            numRecordeAddedOnce++;

        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Discards all unsaved edits, added rows and queued deletions by reloading from the
            // database.
            txt__analysisNameSearch.Text = string.Empty;
            this.deletedIDs = new List<int>();
            this.FillDgvData();
        }

        private void dgv_analysis_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Rows tagged "new" are not snapshotted, because an invalid "new" row is marked ""
                // rather than rolled back.
                if (dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() != "new")
                {
                    old_aID = dgv_analysis.Rows[e.RowIndex].Cells["aID"].Value.ToString();
                    old_aName = dgv_analysis.Rows[e.RowIndex].Cells["aName"].Value.ToString();
                    old_aCat = dgv_analysis.Rows[e.RowIndex].Cells["aCat"].Value.ToString();
                    old_aUnit = dgv_analysis.Rows[e.RowIndex].Cells["aUnit"].Value.ToString();
                    // old_aCatAR holds the sample cell and old_sample holds the aCatAR cell;
                    // CellEndEdit writes them back the same crosswise way, so each cell gets its
                    // own value back.
                    old_aCatAR = dgv_analysis.Rows[e.RowIndex].Cells["sample"].Value.ToString();
                    old_sample = dgv_analysis.Rows[e.RowIndex].Cells["aCatAR"].Value.ToString();
                    old_aNameAR = dgv_analysis.Rows[e.RowIndex].Cells["aNameAR"].Value.ToString();
                    old_ismain = dgv_analysis.Rows[e.RowIndex].Cells["isMain"].Value.ToString();
                    old_tag = dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString();

                    // Editing the checkbox column flips its value as soon as editing begins, after
                    // the snapshot, so old_ismain keeps the value from before the flip.
                    if (dgv_analysis.Columns[e.ColumnIndex].Name == "isMain")
                    {
                        ((DataGridViewCheckBoxCell)dgv_analysis.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = !Convert.ToBoolean(((DataGridViewCheckBoxCell)dgv_analysis.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value);
                    }
                    // Reloads the editing control from the cell so it shows the value just set.
                    dgv_analysis.RefreshEdit();
                }
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }
        }

       /// <summary>
       /// Set by CellEndEdit when an added row fails validation; SelectionChanged then moves the
       /// current cell back to currentRow/currentColumn once and clears the flag.
       /// </summary>
       bool resetRow = false;
       int currentRow = 0;
       int currentColumn = 0;

        private void dgv_analysis_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Saved rows ("orgin" or "update") are validated and either marked for update or
                // rolled back to the snapshot.
                if (dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() != "new" && dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() != "")
                {
                    DBC.Analysis analysis = new DBC.Analysis();
                    // The tag here is neither "new" nor "", so building the object keeps the
                    // existing aID.
                    this.InstanceAnalysisObject(analysis, e.RowIndex);
                    if (analysis.Is_Valid)
                    {
                       
                        // Marks the row so the save updates it, even if the values are unchanged.
                        dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = "update";
                      

                    }
                    else
                    {
                        MessageBox.Show(analysis.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Restores every cell, the tag included, so a row that was "orgin" is not
                        // sent as an update.
                        dgv_analysis.Rows[e.RowIndex].Cells["aID"].Value = old_aID;
                        dgv_analysis.Rows[e.RowIndex].Cells["aName"].Value = old_aName;
                        dgv_analysis.Rows[e.RowIndex].Cells["aCat"].Value = old_aCat;
                        dgv_analysis.Rows[e.RowIndex].Cells["aUnit"].Value = old_aUnit;
                        dgv_analysis.Rows[e.RowIndex].Cells["sample"].Value = old_aCatAR;
                        dgv_analysis.Rows[e.RowIndex].Cells["aCatAR"].Value = old_sample;
                        dgv_analysis.Rows[e.RowIndex].Cells["aNameAR"].Value = old_aNameAR;
                        dgv_analysis.Rows[e.RowIndex].Cells["isMain"].Value = old_ismain;
                        dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = old_tag;
                        edited = false;
                    }
                }
                else if ((dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() == "new") || (dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() == ""))
                {
                    // For unsaved rows, building the object also assigns a fresh aID from
                    // GetNewAnalysisID plus the unsaved rows above.
                    DBC.Analysis analysis = new DBC.Analysis();
                    this.InstanceAnalysisObject(analysis, e.RowIndex);
                    if (analysis.Is_Valid)
                    {
                        // A valid row keeps or regains the "new" tag so the save inserts it.
                        dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = "new";
                    }
                    else
                    {
                        MessageBox.Show(analysis.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The invalid row is kept with an empty tag; CountNewRowsBefore and
                        // InstanceAnalysisObject still treat it as unsaved, so the next edit
                        // validates it again.
                        dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = "";

                        // The grid moves selection after the edit ends, so the return to the bad
                        // cell has to wait for SelectionChanged.
                        resetRow = true;  
                        currentColumn = e.ColumnIndex;
                        currentRow = e.RowIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void dgv_analysis_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
         
        }

        private void dgv_analysis_SelectionChanged(object sender, EventArgs e)
        {
            // The flag is cleared before CurrentCell is set, because setting CurrentCell raises
            // SelectionChanged again.
            if (resetRow)
            {
                resetRow = false;

                dgv_analysis.CurrentCell = dgv_analysis.Rows[currentRow].Cells[currentColumn];
            }
        }

        private void dgv_analysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete acts on the keyboard's current row by reusing the context-menu handler,
                // which reads currentMouseClickRow.
                if (dgv_analysis.CurrentRow != null) this.currentMouseClickRow = dgv_analysis.CurrentRow.Index;
                deleteToolStripMenuItem.PerformClick();
            }
            else
            {
                // Other keys go to the form-level handler, so F8 and F4 also work inside the grid.
                AnalysisFrm_KeyDown(sender, e);

            }
        }

    }




}
