/*
 * Edits the lab-analysis results of one visit in two editable grids, main analyses and secondary
 * analyses, and can print them, export them to Excel, or save them. On load the form builds the
 * grid columns and then fills the grids, either from a LabList the caller supplied or, when none
 * was given, from the analysis catalogue and stored results chosen by Form_mode and VID. Saving
 * first rebuilds labList from every grid row that has both an analysis and a value. Only when
 * ExternalForm is true is that list written to the database for VID; otherwise it is left in
 * LabList for the caller to read after closing. The fields labList, labList_temp and saved carry
 * state between filling, saving and closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ClinicApp.DBC;
using ClinicApp.BL;
using AdminTools.CommonUtilities;

namespace ClinicApp.PL
{
    public partial class VisitAnalysisFrm : Form
    {
        #region Global Variable
        /// <summary>
        /// Supplies grid headers and message texts by numeric label key.
        /// </summary>
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Only "New" and "update" are recognised by FillDgvData and InstanceItemObject; any other
        /// value makes both skip their grid work.
        /// </summary>
        private string form_mode = "";
        /// <summary>
        /// Filled in VisitAnalysisFrm_Load with Arabic or English text; empty until then.
        /// </summary>
        private string savedDone = "";
        private string errorOccurred = "";

        /// <summary>
        /// Read once when the form is constructed; "ar" selects the Arabic status texts in Load.
        /// </summary>
        private string culutre = DAL.System_Varibles._CULTURE;

        /// <summary>
        /// Row index in dgv_secAnalysis targeted by the delete menu item; set by a right-click hit
        /// test or by the Delete key, and -1 when the click was not on a row.
        /// </summary>
        private int currentMouseClickRow;
        private int vID;
        private string patientName;
        private bool externalForm;
        /// <summary>
        /// Built from the grids on save and exposed through LabList; when non-null at fill time it
        /// replaces the mode-based loading.
        /// </summary>
        private List<ResultLab> labList;
        /// <summary>
        /// Holds the list reference labList had at the last fill from a supplied list; it stays
        /// null if the grids were filled by mode instead.
        /// </summary>
        private List<ResultLab> labList_temp;
        /// <summary>
        /// Set by InstanceItemObject and by a database save; read by btn_close to decide whether
        /// labList reverts to labList_temp.
        /// </summary>
        private bool saved;
        #endregion

        #region Properities 
        /// <summary>
        /// Set by the caller before showing the form to prefill the grids, and read after closing
        /// to get the rows built on save.
        /// </summary>
        public List<ResultLab> LabList
        {
            get { return labList; }
            set { labList = value; }
        }

        public int VID
        {
            get { return vID; }
            set { vID = value; }
        }
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }

        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }
        /// <summary>
        /// When true, saving writes labList to the database for VID; when false, saving only builds
        /// labList.
        /// </summary>
        public bool ExternalForm
        {
            get { return externalForm; }
            set { externalForm = value; }
        }

        #endregion


        /// <summary>
        /// The culture is applied after InitializeComponent so it acts on controls that already
        /// exist.
        /// </summary>
        public VisitAnalysisFrm()
        {
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);

        }

        #region Creat Dgv
        /// <summary>
        /// Must run before FillDgvData, which writes cells by the column names created here (m_rID,
        /// m_aName, m_rVal and the s_ equivalents).
        /// </summary>
        private void CreatDgvColumns()
        {
            MyTools.InitialGridViewEditable(dgv_mainAnalysis);
            MyTools.InitialGridViewEditable(dgv_secAnalysis);

            dgv_mainAnalysis.Columns.Add("m_rID", "");
            dgv_mainAnalysis.Columns["m_rID"].Visible = false;

            // The analysis column is a combo bound to the catalogue; its cells hold an aID and
            // show the matching aName, and FillDgvData converts IDs to Int32 before placing them
            // so they can match the aID values.
            DataGridViewComboBoxColumn combox_ma = new DataGridViewComboBoxColumn();
            combox_ma.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            // True loads the main analyses into this combo; the secondary combo below uses false.
            combox_ma.DataSource = Analysis.GetAllAnalysisByMain(true);
            combox_ma.AutoComplete = true;
            combox_ma.DataPropertyName = "aID";
            combox_ma.ValueMember = "aID";
            combox_ma.DisplayMember = "aName";
            combox_ma.Name = "m_aName";
            combox_ma.HeaderText = tlt.GetTextLabel(6);
            combox_ma.Width = 250;
            combox_ma.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_mainAnalysis.Columns.Add(combox_ma);

            dgv_mainAnalysis.Columns.Add("m_rVal", tlt.GetTextLabel(7));
            dgv_mainAnalysis.Columns["m_rVal"].Width = 80;


            dgv_secAnalysis.Columns.Add("s_rID", "");
            dgv_secAnalysis.Columns["s_rID"].Visible = false;

            DataGridViewComboBoxColumn combox_sec = new DataGridViewComboBoxColumn();
            combox_sec.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            combox_sec.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            combox_sec.DataSource = Analysis.GetAllAnalysisByMain(false);
            combox_sec.AutoComplete = true;
            combox_sec.DataPropertyName = "aID";
            combox_sec.ValueMember = "aID";
            combox_sec.DisplayMember = "aName";
            combox_sec.Name = "s_aName";
            combox_sec.HeaderText = tlt.GetTextLabel(6);
            combox_sec.Width = 250;
            dgv_secAnalysis.Columns.Add(combox_sec);

            dgv_secAnalysis.Columns.Add("s_rVal", tlt.GetTextLabel(7));
            dgv_secAnalysis.Columns["s_rVal"].Width = 80;
        }
        #endregion

        #region FillDgv

        /// <summary>
        /// Clears and refills both grids; each grid starts with 10 blank rows so there is always
        /// room for typing, and one more row is appended for every item past the tenth.
        /// </summary>
        private void FillDgvData()
        {
            try
            {


                // A supplied list takes priority over Form_mode and is shown as already saved in
                // the status strip.
                if (labList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.Green;

                    labList_temp = labList;
                    dgv_mainAnalysis.Rows.Clear();
                    dgv_secAnalysis.Rows.Clear();

                    // Ten blank rows are seeded before any data is written; the data then
                    // overwrites them from index 0.
                    for (int i = 0; i < 10; i++)
                    {
                        dgv_mainAnalysis.Rows.Add();
                    }

                    for (int i = 0; i < 10; i++)
                    {
                        dgv_secAnalysis.Rows.Add();
                    }
                    int mainCounter = 0;
                    int secCounter = 0;
                    for (int i = 0; i < labList.Count; i++)
                    {
                        // Each item is routed to the main or secondary grid by asking the
                        // catalogue whether its AID is a main analysis, one lookup per item.
                        if (Analysis.GetAnalysisIsMainByID(labList[i].AID))
                        {
                            // Index 0 to 9 reuse seeded rows; for example a twelfth main item has
                            // mainCounter 11, so a row is added first and the grid ends with 12
                            // rows.
                            if (mainCounter > 9)
                            {
                                dgv_mainAnalysis.Rows.Add();
                            }
                            dgv_mainAnalysis.Rows[mainCounter].Cells["m_rID"].Value = labList[i].RID;
                            dgv_mainAnalysis.Rows[mainCounter].Cells["m_aName"].Value = Convert.ToInt32(labList[i].AID);
                            dgv_mainAnalysis.Rows[mainCounter].Cells["m_rVal"].Value = labList[i].RVal;
                            mainCounter++;
                        }
                        else
                        {
                            if (secCounter > 9)
                            {
                                dgv_secAnalysis.Rows.Add();
                            }
                            dgv_secAnalysis.Rows[secCounter].Cells["s_rID"].Value = labList[i].RID;
                            dgv_secAnalysis.Rows[secCounter].Cells["s_aName"].Value = Convert.ToInt32(labList[i].AID);
                            dgv_secAnalysis.Rows[secCounter].Cells["s_rVal"].Value = labList[i].RVal;
                            secCounter++;
                        }

                    }



                }
                else
                {

                    // With no supplied list and a mode other than the two below, the grids are
                    // neither cleared nor filled.
                    switch (form_mode)
                    {
                        case "New":
                            dgv_mainAnalysis.Rows.Clear();
                            dgv_secAnalysis.Rows.Clear();
                            for (int i = 0; i < 10; i++)
                            {
                                dgv_mainAnalysis.Rows.Add();
                            }

                            // New mode pre-lists every main analysis with an empty value so the
                            // user only types results; the secondary grid stays blank.
                            DataTable dt_ma = Analysis.GetAllAnalysisByMain(true);
                            int mainCounter = 0;
                            foreach (DataRow item in dt_ma.Rows)
                            {
                                if (mainCounter > 9)
                                {
                                    dgv_mainAnalysis.Rows.Add();
                                }
                                dgv_mainAnalysis.Rows[mainCounter].Cells["m_aName"].Value = Convert.ToInt32(item["aID"].ToString());
                                mainCounter++;
                            }

                            for (int i = 0; i < 10; i++)
                            {
                                dgv_secAnalysis.Rows.Add();
                            }

                            break;
                        case "update":
                            dgv_mainAnalysis.Rows.Clear();
                            dgv_secAnalysis.Rows.Clear();
                            for (int i = 0; i < 10; i++)
                            {
                                dgv_mainAnalysis.Rows.Add();
                            }
                            // Update mode shows the results already stored for the visit, carrying
                            // their rID into the hidden column.
                            DataTable dt_reqma = ResultLab.GetAllResultLabByMainAndVisitID(vID, true);
                            int rowInd = 0;
                            if (dt_reqma.Rows.Count > 0)
                            {
                                foreach (DataRow item in dt_reqma.Rows)
                                {
                                    if (rowInd > 9)
                                    {
                                        dgv_mainAnalysis.Rows.Add();
                                    }
                                    dgv_mainAnalysis.Rows[rowInd].Cells["m_rID"].Value = item["rID"].ToString();
                                    dgv_mainAnalysis.Rows[rowInd].Cells["m_aName"].Value = Convert.ToInt32(item["res_aID"].ToString());
                                    dgv_mainAnalysis.Rows[rowInd].Cells["m_rVal"].Value = item["rVal"].ToString();
                                    rowInd++;
                                }
                            }
                            else//if there is analysis not saved to results
                            {
                                // No stored main results for this visit, so every main analysis is
                                // listed with an empty value, as in New mode.
                                DataTable dt_Mainanalysis = Analysis.GetAllAnalysisByMain(true);
                                foreach (DataRow item in dt_Mainanalysis.Rows)
                                {
                                    if (rowInd > 9)
                                    {
                                        dgv_mainAnalysis.Rows.Add();
                                    }
                                    dgv_mainAnalysis.Rows[rowInd].Cells["m_aName"].Value = Convert.ToInt32(item["aID"].ToString());
                                    rowInd++;
                                }
                            }

                            for (int i = 0; i < 10; i++)
                            {
                                dgv_secAnalysis.Rows.Add();
                            }
                            // Secondary rows come only from stored results; with none, the 10
                            // blank rows remain.
                            DataTable dt_reqsec = ResultLab.GetAllResultLabByMainAndVisitID(vID, false);
                            rowInd = 0;
                            foreach (DataRow item in dt_reqsec.Rows)
                            {
                                if (rowInd > 9)
                                {
                                    dgv_secAnalysis.Rows.Add();
                                }
                                dgv_secAnalysis.Rows[rowInd].Cells["s_rID"].Value = item["rID"].ToString();
                                dgv_secAnalysis.Rows[rowInd].Cells["s_aName"].Value = Convert.ToInt32(item["res_aID"].ToString());
                                dgv_secAnalysis.Rows[rowInd].Cells["s_rVal"].Value = item["rVal"].ToString();
                                rowInd++;
                            }
                            break;
                            
                    }
                }


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        #endregion

        #region Buttons

        #region btn_close
        /// <summary>
        /// F4 and the close button both end here.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {

            // Without a save, labList reverts to the reference taken at the last fill, which is
            // null when the grids were filled by mode, so a caller reading LabList afterwards sees
            // that value.
            if (!saved)
            {
                labList = labList_temp;
            }
            this.Close();

        }
        #endregion

        #region btn_save
        /// <summary>
        /// F8 and the save button both end here.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Rebuilds labList from the grids and sets saved to true unless building threw.
            InstanceItemObject();
            if (externalForm)
            {
                // saved is false here only when InstanceItemObject caught an exception, so a
                // failed build skips the database write.
                if (LabList != null && saved)
                {
                    // Writes labList for the visit through AddResultLab_withDelete; the status
                    // strip turns green on success and red on failure.
                    if (ResultLab.AddResultLab_withDelete(labList, vID))
                    {
                        MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ts_saveStatus.Text = savedDone;
                        ts_saveStatus.BackColor = Color.Green;
                        saved = true;
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                        saved = false;
                    }
                }
            }
            else
            {
                // InstanceItemObject resets the status colour to Control, so red here means
                // building the list threw during this save.
                if (ts_saveStatus.BackColor != Color.Red)
                {
                    if (saved)
                    {
                        ts_saveStatus.Text = savedDone;
                        ts_saveStatus.BackColor = Color.Green;
                    }
                }
            }

        }

        #endregion

        #region btn_Print

        /// <summary>
        /// Opens the report as a modal dialog fed from the current grid contents, so unsaved edits
        /// are printed too.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                ReportVisitAnalysis report = new ReportVisitAnalysis();
                // The report's own table is passed in but the conversion method returns a newly
                // built table, which replaces it.
                report._dt = DataGridView2DataTable_main_sec_Dgv(dgv_mainAnalysis, dgv_secAnalysis, report._dt);
                report.PatientName = patientName;
                report.ShowDialog();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Only the secondary grid opens the context menu, so add, delete and undo act on that grid
        /// alone (undo refills both).
        /// </summary>
        private void dgv_secAnalysis_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // HitTest returns -1 when the click is outside any row, which the delete handler
                // then ignores.
                currentMouseClickRow = dgv_secAnalysis.HitTest(e.X, e.Y).RowIndex;
                cms_analysisMenu.Show(Control.MousePosition);

            }
        }

        /// <summary>
        /// The range check also covers a stale index left from an earlier click after rows were
        /// removed.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentMouseClickRow >= 0 && currentMouseClickRow < dgv_secAnalysis.Rows.Count)
                dgv_secAnalysis.Rows.RemoveAt(currentMouseClickRow);
        }

        /// <summary>
        /// Appends one blank row at the end of the secondary grid.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv_secAnalysis.Rows.Add();
        }

        /// <summary>
        /// Refills both grids from labList or the database, discarding unsaved edits in both.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FillDgvData();
        }

        /// <summary>
        /// Exports only when at least one grid has rows, passing both grids with their titles and
        /// the form caption.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            if (dgv_mainAnalysis.Rows.Count > 0 || dgv_secAnalysis.Rows.Count > 0)
            {
                ExportToExcel.DrowMultiGrid(dgv_mainAnalysis, tlt.GetTextLabel(49), dgv_secAnalysis, tlt.GetTextLabel(50), this.Text);
            }
        }
        #endregion

        #region Misellanous
        /// <summary>
        /// Rebuilds labList from scratch, so rows removed from a grid are absent from the new list.
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                // Clearing the status first lets btn_save tell a failure in this run from an
                // earlier one.
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;
                if (form_mode == "New")
                {
                    // IDs run consecutively from the next free result ID across main then
                    // secondary rows; with next ID 50, two filled main rows and one filled
                    // secondary row get 50, 51 and 52.
                    int id = ResultLab.GetNewResultLabID();
                    labList = new List<ResultLab>();
                    if (dgv_mainAnalysis.Rows.Count > 0 || dgv_secAnalysis.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgv_mainAnalysis.Rows.Count; i++)
                        {
                            // A row is taken only when both the analysis and the value are
                            // non-null and non-empty, so seeded blank rows and analyses with no
                            // typed value are dropped.
                            if (dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value != null && dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value != null && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()))
                            {

                                labList.Add(new ResultLab(id, vID, Convert.ToInt32(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value), dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value == null ? "" : dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()));

                                id++;
                                saved = true;
                            }
                        }
                        for (int i = 0; i < dgv_secAnalysis.Rows.Count; i++)
                        {
                            if (dgv_secAnalysis.Rows[i].Cells["s_aName"].Value != null && dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value != null && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()))
                            {

                                labList.Add(new ResultLab(id, vID, Convert.ToInt32(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value), dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value == null ? "" : dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()));

                                id++;
                                saved = true;
                            }
                        }
                    }


                }
                else if (form_mode == "update")
                {
                    // Update mode uses the same rule and new IDs; the rIDs shown in the hidden
                    // column are not reused.
                    int id = ResultLab.GetNewResultLabID();
                    labList = new List<ResultLab>();

                    for (int i = 0; i < dgv_mainAnalysis.Rows.Count; i++)
                    {
                        if (dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value != null && dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value != null && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()))
                        {

                            labList.Add(new ResultLab(id, vID, Convert.ToInt32(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value), dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value == null ? "" : dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()));

                            id++;
                            saved = true;
                        }
                    }
                    for (int i = 0; i < dgv_secAnalysis.Rows.Count; i++)
                    {
                        if (dgv_secAnalysis.Rows[i].Cells["s_aName"].Value != null && dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value != null && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()))
                        {

                            labList.Add(new ResultLab(id, vID, Convert.ToInt32(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value), dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value == null ? "" : dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()));

                            id++;
                            saved = true;
                        }
                    }
                }
                // Reached for any form_mode without an exception, so saved is true even when no
                // row qualified.
                saved = true;
            }
            catch (Exception ex)
            {
                // On failure the status strip turns red, which btn_save checks, and saved is false
                // so closing reverts labList.
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// Flattens both grids into one table of ID, aName and aVal rows for the report; the dt
        /// argument is replaced, not filled.
        /// </summary>
        public DataTable DataGridView2DataTable_main_sec_Dgv(DataGridView dgv_main, DataGridView dgv_sec, DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("ID");

            dt.Columns.Add("aName");

            dt.Columns.Add("aVal");

            try
            {
                int id = 1;
                string val = "";
                string aName = "";
                for (int i = 0; i < dgv_main.Rows.Count; i++)
                {


                    DataGridViewRow row = dgv_main.Rows[i];
                    DataRow newRow = dt.NewRow();
                    // Unlike InstanceItemObject, a row only needs non-null cells here, so an
                    // empty-string value is still copied.
                    if (row.Cells["m_aName"] != null && row.Cells["m_aName"].Value != null && row.Cells["m_rVal"] != null && row.Cells["m_rVal"].Value != null)
                    {
                        // FormattedValue gives the combo's display text, the analysis name, rather
                        // than the stored aID.
                        aName = row.Cells["m_aName"].FormattedValue.ToString();
                        val = row.Cells["m_rVal"].Value.ToString();

                        newRow[0] = id;
                        newRow[1] = aName;
                        newRow[2] = val;
                        dt.Rows.Add(newRow);
                        id++;
                    }
                    aName = "";
                    val = "";
                }
                for (int i = 0; i < dgv_sec.Rows.Count; i++)
                {


                    DataGridViewRow row = dgv_sec.Rows[i];
                    DataRow newRow = dt.NewRow();

                    if (row.Cells["s_aName"] != null && row.Cells["s_aName"].Value != null && row.Cells["s_rVal"] != null && row.Cells["s_rVal"].Value != null)
                    {
                        aName = row.Cells["s_aName"].FormattedValue.ToString();
                        val = row.Cells["s_rVal"].Value.ToString();

                        // The ID counter continues from the main grid, so secondary rows are
                        // numbered after the main ones, for example 4 and 5 after three main rows.
                        newRow[0] = id;
                        newRow[1] = aName;
                        newRow[2] = val;
                        dt.Rows.Add(newRow);
                        id++;
                    }
                    aName = "";
                    val = "";
                }
            }
            catch (Exception ex)
            {

                // On an exception the error is shown and the rows added so far are still returned.
                MyTools.ShowError(ex);
            }

            return dt;

        }
        #endregion
        #region Events
        /// <summary>
        /// Status texts are chosen before filling because FillDgvData may write savedDone into the
        /// status strip.
        /// </summary>
        private void VisitAnalysisFrm_Load(object sender, EventArgs e)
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
            // Columns must exist before FillDgvData writes cells by name.
            CreatDgvColumns();
            FillDgvData();
        }



        /// <summary>
        /// Also wired to the main grid's KeyDown, so F8 and F4 work while that grid has focus.
        /// </summary>
        private void VisitAnalysisFrm_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Delete removes the secondary grid's current row through the same path as the context
        /// menu; other keys fall through to the form's F8 and F4 handling.
        /// </summary>
        private void dgv_secAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // With no current row, the index from the last right-click is used as it stands.
                if (dgv_secAnalysis.CurrentRow != null)
                    currentMouseClickRow = dgv_secAnalysis.CurrentRow.Index;
                deleteToolStripMenuItem.PerformClick();
            }
            else
                VisitAnalysisFrm_KeyDown(sender, e);
        }

        #endregion
    }
}
