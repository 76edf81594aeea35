/*
 * Shows the analysis records in an editable grid where the user can add, edit, search, delete and
 * export them, and writes all changes back in one save. On load, the columns are built and
 * FillDgvData fills the rows from the database, setting each row's hidden tag cell to "orgin".
 * Editing a loaded row marks it "update". Added rows carry "new", or "" once their validation
 * fails. Deleting a loaded row leaves it in the grid and queues its ID in deletedIDs; save hands
 * the grid rows and that list to the data layer, then reloads. The search box reorders and
 * highlights rows through the hidden searchId column instead of hiding them.
 */
using BL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class AnalysisFrm : Form
    {
         
  
        /// <summary>
        /// Grid row the delete command acts on; it is set by a right-click (or the Delete key) and
        /// is -1 when no row is armed, so the delete handler does nothing.
        /// </summary>
        int currentMouseClickRow = -1;

        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Culture code read once at construction: "en" hides the Arabic columns, and "ar" picks
        /// the Arabic export sheet name.
        /// </summary>
        string _culutre = DAL.System_Varibles._CULTURE;
        /// <summary>
        /// IDs of loaded rows queued for deletion on the next save; it is replaced by a new list
        /// after a successful save or a refresh, which drops any pending deletions.
        /// </summary>
        List<int> deletedIDs = new List<int>();

        /// <summary>
        /// Number of rows added since the last fill, kept in step by add, delete and FillDgvData;
        /// InstanceAnalysisObject uses it to work out IDs for new rows.
        /// </summary>
        int numRecordeAddedOnce = 0;
    
        /// <summary>
        /// Snapshot of a row's cells taken when editing starts, so an edit that fails validation
        /// can be rolled back; the sample and aCatAR values are stored crosswise here and written
        /// back crosswise, so each cell gets its own value again.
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
        bool edited = false;



        /// <summary>
        /// Set when a new row fails validation, together with currentRow and currentColumn, so the
        /// next selection change moves the current cell back to the failed cell.
        /// </summary>
        bool resetRow = false;
        int currentRow = 0;
        int currentColumn = 0;


      

        public AnalysisFrm()
        {
            InitializeComponent();

            AdminTools.CommonUtilities.CultureLanguageTools culture_tools = new AdminTools.CommonUtilities.CultureLanguageTools();
            culture_tools.SetCurrentCulture(this);
        }

        #region methodes

        /// <summary>
        /// Builds the grid's columns in a fixed order; the other methods address cells by these
        /// names, so renaming a column means changing every lookup. The hidden tag column holds the
        /// row state read by save and by the edit handlers, and the hidden searchId column is the
        /// sort key used by search.
        /// </summary>
        public void CreatDgvColumns()
        {


            dgv_analysis.Columns.Add("aID", tlt.GetTextLabel(33));
            dgv_analysis.Columns["aID"].ReadOnly = true;
            dgv_analysis.Columns["aID"].Width = 50;
            dgv_analysis.Columns.Add("aName", tlt.GetTextLabel(34));
            dgv_analysis.Columns["aName"].Width = 350;
            dgv_analysis.Columns.Add("aNameAR", tlt.GetTextLabel(138));
            dgv_analysis.Columns["aNameAR"].Width = 350;


            dgv_analysis.Columns.Add("aCat", tlt.GetTextLabel(137));
            dgv_analysis.Columns["aCat"].Width = 200;
            dgv_analysis.Columns.Add("aCatAR", tlt.GetTextLabel(137));
            dgv_analysis.Columns["aCatAR"].Width = 160;


            dgv_analysis.Columns.Add("aUnit", tlt.GetTextLabel(108));
            dgv_analysis.Columns["aUnit"].Width = 160;


            dgv_analysis.Columns.Add("sample", tlt.GetTextLabel(139));
            dgv_analysis.Columns["sample"].Width = 160;
            dgv_analysis.Columns["sample"].Visible = false;


            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.HeaderText = tlt.GetTextLabel(35);
            col.Name = "isMain";
            dgv_analysis.Columns.Add(col);
       
            dgv_analysis.Columns.Add("tag", "");
            dgv_analysis.Columns["tag"].Visible = false;

            dgv_analysis.Columns.Add("searchId", "");
            dgv_analysis.Columns["searchId"].Visible = false;

            // Any culture other than "en" keeps the Arabic name and category columns visible.
            if (_culutre == "en")
            {
                dgv_analysis.Columns["aCatAR"].Visible = false;
                dgv_analysis.Columns["aNameAR"].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the database, discarding unsaved edits and new rows, and resets
        /// the new-row counter and the armed delete row. Any exception, for example from
        /// Convert.ToBoolean when isMain holds text other than a boolean, is shown and leaves the
        /// grid partly filled.
        /// </summary>
        public void FillDgvData()
        {
          
                try
                {

                    dgv_analysis.Rows.Clear();
                    DataTable dt = DBC.Analysis.GetAllAnalysisAsDataTable();

                    // i follows the row just added, so each data row is written into its own grid
                    // row.
                    int i = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        dgv_analysis.Rows.Add();
                        dgv_analysis.Rows[i].Cells["aID"].Value = dr["aID"].ToString();
                        dgv_analysis.Rows[i].Cells["aName"].Value = dr["aName"].ToString();
                        dgv_analysis.Rows[i].Cells["aCat"].Value = dr["aCat"].ToString();
                        dgv_analysis.Rows[i].Cells["aUnit"].Value = dr["aUnit"].ToString();

                        dgv_analysis.Rows[i].Cells["sample"].Value = dr["sample"].ToString();
                        dgv_analysis.Rows[i].Cells["aCatAR"].Value = dr["aCatAR"].ToString();
                        dgv_analysis.Rows[i].Cells["aNameAR"].Value = dr["aNameAR"].ToString();
                        dgv_analysis.Rows[i].Cells["isMain"].Value = Convert.ToBoolean(dr["isMain"].ToString());

                        dgv_analysis.Rows[i].Cells["tag"].Value = "orgin";
                        // Every loaded row gets the same searchId (the row count); the search box
                        // later overwrites it with the row's aID.
                        dgv_analysis.Rows[i].Cells["searchId"].Value = dt.Rows.Count;
                        i++;
                    }
                BL.MyTools.InitialGridViewEditable(dgv_analysis);

                numRecordeAddedOnce=0;
                }
                catch (Exception ex)
                {
                    MyTools.ShowError(ex);
                }
            
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(266) + dgv_analysis.Rows.Count.ToString();
        }
        
        /// <summary>
        /// Marks each row whose English or Arabic name contains the filter (case-sensitive) with
        /// searchId 0 and a highlight, then sorts by searchId so the matches come first. It relies
        /// on the caller having already reset searchId and the colours for every row; otherwise
        /// earlier matches would keep their 0 and their highlight.
        /// </summary>
        public void serachDgv(string filter)
        {

            for (int i = 0; i < dgv_analysis.Rows.Count; i++)
            {
                if (dgv_analysis.Rows[i].Cells["aName"].Value.ToString().Contains(filter) || dgv_analysis.Rows[i].Cells["aNameAR"].Value.ToString().Contains(filter))
                {
                    dgv_analysis.Rows[i].Cells["searchId"].Value = 0;
                    dgv_analysis.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                }
            }
            dgv_analysis.Sort(dgv_analysis.Columns["searchId"], ListSortDirection.Ascending);

        }

        /// <summary>
        /// Copies one grid row into an Analysis object so its validation can run; null text cells
        /// become "", and a null isMain cell becomes false both in the object and in the grid. A
        /// new row without an ID gets one written into its aID cell here, so the ID is fixed the
        /// first time the row finishes an edit. Conversion errors, such as a non-numeric aID, are
        /// shown, and ana is left partly filled.
        /// </summary>
        private void InstanceAnalysisObject(DBC.Analysis ana, int i)
        {
            try
            {
                
                    if ((dgv_analysis.Rows[i].Cells["tag"].Value.ToString() == "new" || dgv_analysis.Rows[i].Cells["tag"].Value.ToString() == "") && dgv_analysis.Rows[i].Cells["aID"].Value.ToString() == "")
                    {
                        // the added rows follow the loaded ones: each takes the next free number by its place among them
                        dgv_analysis.Rows[i].Cells["aID"].Value = DBC.Analysis.GetNewAnalysisID() + i - (dgv_analysis.Rows.Count - numRecordeAddedOnce);

                    }
                    // Example for the ID rule: with 10 loaded rows and 2 added (Rows.Count 12,
                    // counter 2), the row at i = 10 gets GetNewAnalysisID() + 0 and the row at i =
                    // 11 gets GetNewAnalysisID() + 1.
                    ana.ID= Convert.ToInt32(dgv_analysis.Rows[i].Cells["aID"].Value.ToString());
                   

                    if (dgv_analysis.Rows[i].Cells["aName"].Value != null)
                    {
                        ana.AName= dgv_analysis.Rows[i].Cells["aName"].Value.ToString();
                    }
                    else
                        ana.AName= "";



                    if (dgv_analysis.Rows[i].Cells["aCat"].Value != null)
                    {
                        ana.ACat= dgv_analysis.Rows[i].Cells["aCat"].Value.ToString();
                    }
                    else { ana.ACat= ""; }

                    if (dgv_analysis.Rows[i].Cells["aUnit"].Value != null)
                    {
                        ana.AUnit= dgv_analysis.Rows[i].Cells["aUnit"].Value.ToString();
                    }
                    else { ana.AUnit= ""; }

                    if (dgv_analysis.Rows[i].Cells["sample"].Value != null)
                    {
                        ana.Sample= dgv_analysis.Rows[i].Cells["sample"].Value.ToString();
                    }
                    else { ana.Sample= ""; }

                    if (dgv_analysis.Rows[i].Cells["aCatAR"].Value != null)
                    {
                        ana.ACatAR= dgv_analysis.Rows[i].Cells["aCatAR"].Value.ToString();
                    }
                    else { ana.ACatAR = ""; }

                    if (dgv_analysis.Rows[i].Cells["aNameAR"].Value != null)
                    {
                        ana.ANameAR = dgv_analysis.Rows[i].Cells["aNameAR"].Value.ToString();
                    }
                    else { ana.ANameAR= ""; }

                    if (dgv_analysis.Rows[i].Cells["isMain"].Value != null)
                    {
                        ana.Is_Main =  Convert.ToBoolean( dgv_analysis.Rows[i].Cells["isMain"].Value.ToString());
                    }
                    else { ana.Is_Main  = false;  dgv_analysis.Rows[i].Cells["isMain"].Value = false; }
               
        }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Renumbers rows in order: the first row gets 1, and each later row gets one more than the
        /// row above. Rows whose tag converts to 1 are skipped and keep their ID. With three rows
        /// the IDs become 1, 2, 3, and a single row is set to 1.
        /// </summary>
        public void RefreshDgvIDs()
        {
            if (dgv_analysis.Rows.Count > 1)
            {
                for (int i = 0; i < dgv_analysis.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgv_analysis.Rows[i].Cells["tag"].Value) != 1)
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
            else
            {
                if (dgv_analysis.Rows.Count > 0)
                    dgv_analysis.Rows[0].Cells["aID"].Value = 1;
            }

        }
        #endregion


        /// <summary>
        /// The limit check runs first; Close does not end this handler, so the columns and data are
        /// still built if the form is closing.
        /// </summary>
        private void AnalysisFrm_Load(object sender, EventArgs e)
        {
            CheckDemo();
            CreatDgvColumns();
            FillDgvData();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {

            Close();
        }

        /// <summary>
        /// F8 saves, F4 closes, and Enter moves focus forward as if Tab had been pressed.
        /// </summary>
        private void AnalysisFrm_KeyDown(object sender, KeyEventArgs e)
        {
           
           
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends every grid row, with its tag, and the queued deletions to the data layer in one
        /// call. On failure the grid and deletedIDs are kept, so the user can correct the data and
        /// save again.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            try
            {


                if (DBC.Analysis.updateAllAnalysisTable_NewUpdateDelete(dgv_analysis.Rows, deletedIDs))
                
                {
                    // Clearing the search raises TextChanged, which re-sorts the old rows before
                    // FillDgvData replaces them with the saved data.
                    txt__analysisNameSearch.Text = string.Empty;
                    deletedIDs = new List<int>();
                    FillDgvData();
                    MessageBox.Show(tlt.GetTextLabel(36), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
                // Example: aIDs 3, 1, 2 and an unnumbered new row give searchIds 3, 1, 2 and
                // int.MaxValue, so an empty search sorts them as 1, 2, 3, then the new row; if the
                // filter matches ID 2, that row gets 0 and moves to the top.
                row.Cells["searchId"].Value = int.TryParse(Convert.ToString(row.Cells["aID"].Value), out id) ? id : int.MaxValue;
                row.DefaultCellStyle.BackColor = Color.Empty;
            }
            
            if (!String.IsNullOrEmpty(txt__analysisNameSearch.Text))
            {
                serachDgv(txt__analysisNameSearch.Text);
            }
            else
                dgv_analysis.Sort(dgv_analysis.Columns["searchId"], ListSortDirection.Ascending);
        }

      
        /// <summary>
        /// Runs the Excel export on a separate thread and disables the button until the export
        /// returns; the button is re-enabled through BeginInvoke because it may only be changed on
        /// the UI thread. An empty grid exports nothing.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {

      string report_Sheet_Name = _culutre=="ar"? "التحاليل": "The Analysis";

            if (dgv_analysis.Rows.Count > 0)
            {
                btn_export.Enabled = false;
               ThreadStart childref = new ThreadStart(() =>
               {
               ExportToExcel.exportGridViewToExcel(dgv_analysis, report_Sheet_Name, 70);
            
    
               this.BeginInvoke((Action)(() =>
               {
                   btn_export.Enabled = true;
               }));

           });
               Thread childThread = new Thread(childref);
               childThread.Start();
                BL.MyTools.WaitPleaseMsg();
            }



        }

        /// <summary>
        /// Records the row under the mouse and makes it the only selected row. A left click then
        /// disarms it, so only another button, such as the right button that opens the menu, leaves
        /// currentMouseClickRow set for delete; clicks outside the rows disarm it too. Exceptions
        /// are swallowed.
        /// </summary>
        private void dgv_analysis_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv_analysis.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_analysis.HitTest(e.X, e.Y).RowIndex < dgv_analysis.Rows.Count)
                {
                    currentMouseClickRow = dgv_analysis.HitTest(e.X, e.Y).RowIndex;

                    dgv_analysis.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
                    dgv_analysis.Rows[currentMouseClickRow].Selected = true;

                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        currentMouseClickRow = -1;
                    }

                    
                }
                else
                {
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A loaded row is not removed here: its ID is queued for deletion on save, but only if
        /// CheckAnalysisExitsInDBTables reports it unused elsewhere, and otherwise a message is
        /// shown. A row tagged "new" is removed at once and the added-row counter is lowered, so
        /// the IDs worked out for the remaining new rows stay consecutive.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentMouseClickRow >= 0)
            {
                if (dgv_analysis.Rows[currentMouseClickRow].Cells["tag"].Value.ToString() != "new")
                {
                    int id = Convert.ToInt32(dgv_analysis.Rows[currentMouseClickRow].Cells["aID"].Value);
                    if (!(DBC.Analysis.CheckAnalysisExitsInDBTables(id)))
                    {
                        deletedIDs.Add(id);
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(212), "", MessageBoxButtons.OK);
                    }
                    
                }
                else if (dgv_analysis.Rows[currentMouseClickRow].Cells["tag"].Value.ToString() == "new" ||  dgv_analysis.Rows[currentMouseClickRow].Cells["tag"].Value.ToString() == "")
                {
                    dgv_analysis.Rows.RemoveAt(currentMouseClickRow);
                    if (numRecordeAddedOnce > 0)
                        numRecordeAddedOnce--;
                }


                currentMouseClickRow = -1;
            }

            ts_rowsCount.Text = tlt.GetTextLabel(266) + dgv_analysis.Rows.Count.ToString();
        }

        /// <summary>
        /// Appends a row with empty values and tag "new", treating the last grid row as the one
        /// just added, and puts the cursor in its name cell. Its aID stays empty until its first
        /// finished edit assigns one.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv_analysis.Rows.Add();
            int rowIndex = dgv_analysis.Rows.Count;
            dgv_analysis.Rows[rowIndex - 1].Cells["aID"].Value =  "";
            dgv_analysis.Rows[rowIndex - 1].Cells["aName"].Value = "";
            dgv_analysis.Rows[rowIndex - 1].Cells["aCat"].Value = "";
            dgv_analysis.Rows[rowIndex - 1].Cells["aUnit"].Value = "";

            dgv_analysis.Rows[rowIndex - 1].Cells["sample"].Value = "";
            dgv_analysis.Rows[rowIndex - 1].Cells["aCatAR"].Value = "";
            dgv_analysis.Rows[rowIndex - 1].Cells["aNameAR"].Value = "";
            dgv_analysis.Rows[rowIndex - 1].Cells["isMain"].Value = false;

            dgv_analysis.Rows[rowIndex - 1].Cells["tag"].Value = "new";
            dgv_analysis.Focus();
            dgv_analysis.CurrentCell = dgv_analysis.Rows[rowIndex - 1].Cells["aName"];
            
            numRecordeAddedOnce = numRecordeAddedOnce + 1;

            ts_rowsCount.Text = tlt.GetTextLabel(266) + dgv_analysis.Rows.Count.ToString();
        }

        /// <summary>
        /// Throws away unsaved edits, new rows and queued deletions, and reloads from the database.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txt__analysisNameSearch.Text = string.Empty;
            deletedIDs = new List<int>();
            FillDgvData();
        }

        /// <summary>
        /// Takes the rollback snapshot for rows that are not "new"; a null cell makes ToString
        /// throw, and the error is shown and no snapshot is taken.
        /// </summary>
        private void dgv_analysis_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
             
                    if (dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() != "new")
                    {

                        old_aID = dgv_analysis.Rows[e.RowIndex].Cells["aID"].Value.ToString();
                        old_aName = dgv_analysis.Rows[e.RowIndex].Cells["aName"].Value.ToString();
                        old_aCat = dgv_analysis.Rows[e.RowIndex].Cells["aCat"].Value.ToString();
                        old_aUnit = dgv_analysis.Rows[e.RowIndex].Cells["aUnit"].Value.ToString();

                        old_aCatAR = dgv_analysis.Rows[e.RowIndex].Cells["sample"].Value.ToString();
                        old_sample = dgv_analysis.Rows[e.RowIndex].Cells["aCatAR"].Value.ToString();
                        old_aNameAR = dgv_analysis.Rows[e.RowIndex].Cells["aNameAR"].Value.ToString();
                        old_ismain = dgv_analysis.Rows[e.RowIndex].Cells["isMain"].Value.ToString();

                        old_tag = dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString();


                        // Reloads the editing control from the cell value.
                        dgv_analysis.RefreshEdit();

                    }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Validates the whole row after each edit. A loaded row that passes is tagged "update",
        /// even if its values did not change, and one that fails is rolled back to the snapshot
        /// from the start of this edit. A new row that passes is tagged "new"; one that fails is
        /// tagged "", and focus is sent back to the failed cell through resetRow.
        /// </summary>
        private void dgv_analysis_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            try
            {

                if (dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() != "new" && dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() != "")
                {
                    DBC.Analysis ana = new DBC.Analysis();
                    InstanceAnalysisObject(ana, e.RowIndex);
                   
                     if (ana.Is_Valid )
                        {
                         dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = "update";
                        }
                        else
                        {
                            MessageBox.Show(ana.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dgv_analysis.Rows[e.RowIndex].Cells["aID"].Value = old_aID;
                            dgv_analysis.Rows[e.RowIndex].Cells["aName"].Value = old_aName;
                            dgv_analysis.Rows[e.RowIndex].Cells["aCat"].Value = old_aCat;
                            dgv_analysis.Rows[e.RowIndex].Cells["aUnit"].Value = old_aUnit;

                            dgv_analysis.Rows[e.RowIndex].Cells["sample"].Value = old_aCatAR;
                            dgv_analysis.Rows[e.RowIndex].Cells["aCatAR"].Value = old_sample;
                            dgv_analysis.Rows[e.RowIndex].Cells["aNameAR"].Value = old_aNameAR;
                            // Writes the snapshot text ("True" or "False") back into the checkbox
                            // cell.
                            dgv_analysis.Rows[e.RowIndex].Cells["isMain"].Value = old_ismain;

                            dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = old_tag;
                            edited = false;
                        }
                                        
                }
                else if (dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() == "new" || dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value.ToString() == "")
                {
                    DBC.Analysis ana = new DBC.Analysis();
                    InstanceAnalysisObject(ana, e.RowIndex);

                    if (ana.Is_Valid)
                    {
                        dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = "new";

                    }
                    else
                    {
                        MessageBox.Show(ana.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dgv_analysis.Rows[e.RowIndex].Cells["tag"].Value = "";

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

        /// <summary>
        /// The flag is cleared before CurrentCell is set, because setting it raises
        /// SelectionChanged again and would otherwise keep jumping back.
        /// </summary>
        private void dgv_analysis_SelectionChanged(object sender, EventArgs e)
        {
            if (resetRow)
            {
                resetRow = false;
                dgv_analysis.CurrentCell = dgv_analysis.Rows[currentRow].Cells[currentColumn];
            }
        }

        /// <summary>
        /// Delete arms the current row and runs the same handler as the menu; with no current row
        /// the handler only refreshes the row count.
        /// </summary>
        private void dgv_analysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_analysis.CurrentRow != null ? dgv_analysis.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
            }
        }

        /// <summary>
        /// Shows a message and closes the form once the database holds 25 or more analysis records.
        /// </summary>
        public void CheckDemo()
        {
            if (DBC.Analysis.GetAnalysisCount() >= 25)
            {

                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
        }
    }
}
