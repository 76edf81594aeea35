/*
 * Lets the user view and edit the lab test results of one visit in two grids: main analyses on one
 * side and secondary analyses on the other. The caller sets VID, Form_mode, PatientName,
 * ExternalForm and optionally LabList before the form loads. Load builds the grid columns and then
 * fills the rows, either from LabList or, per mode, with blank rows or the visit's stored results.
 * Saving turns every row that has both a test and a value into a fresh ResultLab list. With
 * ExternalForm set, that list is written for the visit; otherwise it stays in LabList for the
 * caller. Print sends both grids to a Crystal report, and export sends them to Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AdminTools.CommonUtilities;
using ClinicApp.Properties;
using System.Linq;
using ClinicApp.DBC;
using BL;
using DAL;
using ClinicApp.PL.Reports.CrystalReport;
using ClinicApp.PL.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading;
using System.Drawing.Printing;

namespace ClinicApp.PL
{
    public partial class VisitAnalysisFrm : Form
    {
        #region Data Members
        /// <summary>
        /// Supplies the localized header and status texts, looked up by number.
        /// </summary>
        TextLabelTools tlt = new TextLabelTools();

        int vID;
        string patientName;
        bool externalForm = false;
        /// <summary>
        /// labList_temp holds the list seen at the last fill, so close can put it back when nothing
        /// was saved.
        /// </summary>
        List<ResultLab> labList, labList_temp = null;

        /// <summary>
        /// Only "New" and "update" are acted on, and the match is case-sensitive. Any other value
        /// leaves the grids empty unless LabList was given.
        /// </summary>
        private string form_mode = "";
        /// <summary>
        /// Index of the secondary-grid row picked for deletion; -1 means none.
        /// </summary>
        int currentMouseClickRow = -1;
        /// <summary>
        /// savedDone and errorOccurred are set in Load according to the culture, so they are empty
        /// before Load runs.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";
        string culutre = System_Varibles._CULTURE;
        /// <summary>
        /// Set by InstanceItemObject and by a write in btn_save_Click. btn_close_Click reads it to
        /// decide whether labList is reverted.
        /// </summary>
        bool saved = false;
        #endregion

        #region Contractors
        public VisitAnalysisFrm()
        {
            InitializeComponent();

            CultureLanguageTools clt = new CultureLanguageTools();
            // Runs after InitializeComponent so that the controls it adjusts already exist.
            clt.SetCurrentCulture((Form)this);

        }
        #endregion

        #region Functions
        /// <summary>
        /// Builds the same three columns in each grid: a hidden result ID, a lookup combo of
        /// analyses and a free-text value. The order matters, because btn_analysisFrm_Click reaches
        /// the combo as Columns[1].
        /// </summary>
        private void CreatDgvColumns()
        {

            //Main Analysis Dgv
            BL.MyTools.InitialGridViewEditable(dgv_mainAnalysis);
            BL.MyTools.InitialGridViewEditable(dgv_secAnalysis);

            #region main dgv
            dgv_mainAnalysis.Columns.Add("m_rID", "");
            dgv_mainAnalysis.Columns["m_rID"].Visible = false;
            DataGridViewComboBoxColumn m_aName = new LookupComboBoxColumn();
            m_aName.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            // The main grid lists only analyses flagged as main; the secondary grid below gets the
            // others.
            m_aName.DataSource = Analysis.GetAllAnalysisByMain(true);
            m_aName.AutoComplete = true;

            // Value is the analysis ID and the text shown is its name. That is why code that fills
            // cells stores Convert.ToInt32 IDs rather than names.
            m_aName.DataPropertyName = "aID";
            m_aName.ValueMember = "aID";
            m_aName.DisplayMember = "aName";

            m_aName.Name = "m_aName";
            m_aName.HeaderText = (tlt.GetTextLabel(6));
            m_aName.Width = 250;
            m_aName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_mainAnalysis.Columns.Add(m_aName);
            dgv_mainAnalysis.Columns.Add("m_rVal", (tlt.GetTextLabel(7)));
            dgv_mainAnalysis.Columns["m_rVal"].Width = 200;
            #endregion

            #region sec dgv
            dgv_secAnalysis.Columns.Add("s_rID", "");
            dgv_secAnalysis.Columns["s_rID"].Visible = false;
            DataGridViewComboBoxColumn s_aName = new LookupComboBoxColumn();
            s_aName.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            s_aName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            s_aName.DataSource = Analysis.GetAllAnalysisByMain(false);
            s_aName.AutoComplete = true;

            s_aName.DataPropertyName = "aID";
            s_aName.ValueMember = "aID";
            s_aName.DisplayMember = "aName";

            s_aName.Name = "s_aName";
            s_aName.HeaderText = (tlt.GetTextLabel(6));
            s_aName.Width = 250;
            dgv_secAnalysis.Columns.Add(s_aName);
            dgv_secAnalysis.Columns.Add("s_rVal", (tlt.GetTextLabel(7)));
            dgv_secAnalysis.Columns["s_rVal"].Width = 200;
            #endregion
        }

        /// <summary>
        /// Clears and refills both grids. Each grid always starts with 10 blank rows, and a row is
        /// added only once the counter passes 9. For example, 12 main results fill rows 0–9 and
        /// then add rows 10 and 11. Afterwards it resets the delete selection and refreshes the
        /// row-count label.
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                // An existing list takes priority over form_mode. Each entry is routed to a grid
                // by asking whether its analysis is a main one.
                if (labList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;

                    // Keeps a reference to this list so that btn_close_Click can restore it.
                    // InstanceItemObject later builds a new list and does not change this one.
                    labList_temp = labList;
                    dgv_mainAnalysis.Rows.Clear();
                    dgv_secAnalysis.Rows.Clear();

                    for (int k = 0; k < 10; k++)
                        dgv_mainAnalysis.Rows.Add();


                    for (int o = 0; o < 10; o++)
                        dgv_secAnalysis.Rows.Add();


                    int mainCounter = 0;
                    int secCounter = 0;

                    for (int i = 0; i < labList.Count; i++)
                    {
                        if (Analysis.GetAnalysisIsMainByID(labList[i].AID))
                        {
                            if (mainCounter > 9)
                                dgv_mainAnalysis.Rows.Add();

                            dgv_mainAnalysis.Rows[mainCounter].Cells["m_rID"].Value = labList[i].RID;
                            dgv_mainAnalysis.Rows[mainCounter].Cells["m_aName"].Value = Convert.ToInt32(labList[i].AID);
                            dgv_mainAnalysis.Rows[mainCounter].Cells["m_rVal"].Value = (labList[i].RVal);
                            mainCounter++;
                        }
                        else
                        {
                            if (secCounter > 9)
                                dgv_secAnalysis.Rows.Add();

                            dgv_secAnalysis.Rows[secCounter].Cells["s_rID"].Value = labList[i].RID;
                            dgv_secAnalysis.Rows[secCounter].Cells["s_aName"].Value = Convert.ToInt32(labList[i].AID);
                            dgv_secAnalysis.Rows[secCounter].Cells["s_rVal"].Value = (labList[i].RVal);
                            secCounter++;
                        }
                    }

                 

                }
                else
                    switch (form_mode)
                    {
                        #region New
                        case "New":
                            dgv_mainAnalysis.Rows.Clear();
                            dgv_secAnalysis.Rows.Clear();

                            for (int k = 0; k < 10; k++)
                                dgv_mainAnalysis.Rows.Add();

                            DataTable mainAnalysisDT = Analysis.GetAllAnalysisByMain(true);

                            for (int i = 0; i < 10; i++)
                                dgv_secAnalysis.Rows.Add();
                            break;
                        #endregion

                        #region Update
                        // Loads the visit's stored results for each grid. If the visit has no main
                        // results yet, every main analysis is listed with an empty value so the
                        // user only types the values.
                        case "update":
                            dgv_mainAnalysis.Rows.Clear();
                            dgv_secAnalysis.Rows.Clear();

                            for (int k = 0; k < 10; k++)
                                dgv_mainAnalysis.Rows.Add();

                            DataTable mainResultLabLabDT = ResultLab.GetAllResultLabByMainAndVisitID(vID, true);
                            int count = 0;
                            if (mainResultLabLabDT.Rows.Count > 0)
                            {
                                foreach (DataRow row in mainResultLabLabDT.Rows)
                                {
                                    if (count > 9)
                                        dgv_mainAnalysis.Rows.Add();

                                    dgv_mainAnalysis.Rows[count].Cells["m_rID"].Value = row["rID"].ToString();
                                    dgv_mainAnalysis.Rows[count].Cells["m_aName"].Value = Convert.ToInt32(row["res_aID"].ToString());
                                    dgv_mainAnalysis.Rows[count].Cells["m_rVal"].Value = row["rVal"].ToString();
                                    count++;
                                }
                            }
                            else
                            {
                                DataTable mainAnalysisDT2 = Analysis.GetAllAnalysisByMain(true);
                                foreach (DataRow row in mainAnalysisDT2.Rows)
                                {
                                    if (count > 9)
                                        dgv_mainAnalysis.Rows.Add();

                                    dgv_mainAnalysis.Rows[count].Cells["m_aName"].Value = Convert.ToInt32(row["aID"].ToString());
                                    count++;
                                }
                            }

                            for (int i = 0; i < 10; i++)
                                dgv_secAnalysis.Rows.Add();

                            DataTable secResultLabDT = ResultLab.GetAllResultLabByMainAndVisitID(vID, false);
                            count = 0;
                            foreach (DataRow row in secResultLabDT.Rows)
                            {
                                if (count > 9)
                                    dgv_secAnalysis.Rows.Add();

                                dgv_secAnalysis.Rows[count].Cells["s_rID"].Value = row["rID"].ToString();
                                dgv_secAnalysis.Rows[count].Cells["s_aName"].Value = Convert.ToInt32(row["res_aID"].ToString());
                                dgv_secAnalysis.Rows[count].Cells["s_rVal"].Value = row["rVal"].ToString();
                                count++;
                            }
                            break;
                        #endregion
                        #region default
                        default:
                            break;
                        #endregion
                    }
            }

            catch (Exception ec)
            {
                MyTools.ShowError(ec);
            }
            // Runs even after an error, so the count shows whatever rows were filled.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(276) + GetRowsHaveValuesCount(dgv_mainAnalysis).ToString() + " | " + tlt.GetTextLabel(277) + GetRowsHaveValuesCount(dgv_secAnalysis).ToString();
        }

        /// <summary>
        /// Rebuilds labList from the grids. A row is kept only when both the analysis and the value
        /// are non-empty, so a row with a test but no value is dropped. IDs count up from
        /// ResultLab.GetNewResultLabID(): main rows come first, then secondary rows. For example,
        /// with a next ID of 50 and two valid main rows and one valid secondary row, the IDs are
        /// 50, 51 and 52.
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;
                if (form_mode == "New")
                {
                    int newRID = ResultLab.GetNewResultLabID();
                    labList = new List<ResultLab>();

                    // With the blank rows FillDgvData always adds, this test holds whenever the
                    // grids were filled.
                    if (dgv_mainAnalysis.Rows.Count > 0 || dgv_secAnalysis.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgv_mainAnalysis.Rows.Count; i++)
                        {
                            if (dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value != null && dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value != null
                                && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()))
                            {
                                labList.Add(new ResultLab(newRID, vID, Convert.ToInt32(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value), dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value == null ? "" : dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()));
                                newRID++;
                                saved = true;
                            }
                        }

                        for (int i = 0; i < dgv_secAnalysis.Rows.Count; i++)
                        {
                            if (dgv_secAnalysis.Rows[i].Cells["s_aName"].Value != null && dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value != null
                                      && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()))
                            {
                                labList.Add(new ResultLab(newRID, vID, Convert.ToInt32(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value), dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value == null ? "" : dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()));
                                newRID++;
                                saved = true;
                            }

                        }

                    }
                }
                else if (form_mode == "update")
                {
                    // Update mode also assigns new IDs rather than keeping the hidden rID values.
                    // The stored rows are replaced as a whole through AddResultLab_withDelete in
                    // btn_save_Click.
                    int newRID = ResultLab.GetNewResultLabID();
                    labList = new List<ResultLab>();

                    for (int i = 0; i < dgv_mainAnalysis.Rows.Count; i++)
                    {
                        if (dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value != null && dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value != null
                                 && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()))
                        {
                            labList.Add(new ResultLab(newRID, vID, Convert.ToInt32(dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value), dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value == null ? "" : dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value.ToString()));
                            newRID++;
                            saved = true;
                        }

                    }
                    for (int i = 0; i < dgv_secAnalysis.Rows.Count; i++)
                    {
                        if (dgv_secAnalysis.Rows[i].Cells["s_aName"].Value != null && dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value != null
                                 && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value.ToString()) && !string.IsNullOrEmpty(dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()))
                        {
                            labList.Add(new ResultLab(newRID, vID, Convert.ToInt32(dgv_secAnalysis.Rows[i].Cells["s_aName"].Value), dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value == null ? "" : dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value.ToString()));
                            newRID++;
                            saved = true;
                        }

                    }

                }
                // The flag is set even when no row qualified, so an empty list still counts as
                // saved. In any other form_mode it is set while labList is left unchanged.
                saved = true;
                    
            }

            catch (Exception ec)
            {
                MyTools.ShowError(ec);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                // Marks the failure; btn_save_Click checks the red status colour when ExternalForm
                // is not set.
                saved = false;
            }


        }

        /// <summary>
        /// Flattens both grids into a table with columns ID, aName and aVal for the report. ID runs
        /// across both grids, so two filled main rows and one filled secondary row give 1, 2 and 3.
        /// The name is the combo's displayed text, not its ID. A row is included when both cells
        /// are non-null, even if the value is an empty string.
        /// </summary>
        public DataTable DataGridView2DataTable_main_sec_Dgv(DataGridView dgv_main, DataGridView dgv_sec)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("ID");
            dt.Columns.Add("aName");
            dt.Columns.Add("aVal");

            try
            {
                int counter = 1;
                string val = "";
                string aName = "";
                for (int r = 0; r < dgv_main.Rows.Count; r++)
                {
                    DataGridViewRow fm_row = dgv_main.Rows[r];
                    DataRow newRow = dt.NewRow();

                    if (fm_row.Cells["m_aName"] != null && fm_row.Cells["m_aName"].Value != null &&
                       fm_row.Cells["m_rVal"] != null && fm_row.Cells["m_rVal"].Value != null)
                    {
                      
                        //get values for dgv main cell
                        aName = fm_row.Cells["m_aName"].FormattedValue.ToString();
                        val = fm_row.Cells["m_rVal"].Value.ToString();

                        newRow[0] = counter;
                        newRow[1] = aName;
                        newRow[2] = val;

                        dt.Rows.Add(newRow);

                     

                        counter++;

                        
                    }

                    val = "";
                    aName = "";
                }

                for (int r = 0; r < dgv_sec.Rows.Count; r++)
                {
                    DataGridViewRow fm_row = dgv_sec.Rows[r];
                    DataRow newRow = dt.NewRow();

                    if (fm_row.Cells["s_aName"] != null && fm_row.Cells["s_aName"].Value != null &&
                       fm_row.Cells["s_rVal"] != null && fm_row.Cells["s_rVal"].Value != null)
                    {

                        //get values for dgv sec cell
                        aName = fm_row.Cells["s_aName"].FormattedValue.ToString();
                        val = fm_row.Cells["s_rVal"].Value.ToString();

                        newRow[0] = counter;
                        newRow[1] = aName;
                        newRow[2] = val;

                        dt.Rows.Add(newRow);



                        counter++;


                    }

                    val = "";
                    aName = "";
                }


            }

            catch (Exception ec)
            {
                MyTools.ShowError(ec);
            }


            return dt;
        }

        /// <summary>
        /// Counts rows whose visible cells are all non-empty; the hidden rID column is skipped. For
        /// example, a row with a test chosen but no value is not counted, so blank padding rows
        /// never add to the total.
        /// </summary>
        private int GetRowsHaveValuesCount(DataGridView dgv_item)
        {
            var count = 0;
            var valid = true;

            foreach (DataGridViewRow eachRow in dgv_item.Rows)
            {
                valid = true;
                foreach (DataGridViewCell eachCol in eachRow.Cells)
                {
                    if (dgv_item.Columns[eachCol.ColumnIndex].Visible)
                    {
                        if (eachCol == null || eachCol.Value == null || string.IsNullOrEmpty(eachCol.Value.ToString()))
                        {
                            valid = false;
                            break;

                        }
                    }
                }

                if (valid)
                    count++;
            }

            return count;
        }
        #endregion

        #region Events
        /// <summary>
        /// The status texts must be set before FillDgvData, which shows savedDone when a list is
        /// passed in.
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
            CreatDgvColumns();
            FillDgvData();

        }

        /// <summary>
        /// If the last save attempt did not succeed, labList goes back to the list from the last
        /// fill, so the caller reading LabList sees the earlier results.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                labList = labList_temp;
            }
            Close();
        }

        /// <summary>
        /// Always rebuilds labList first. Only with ExternalForm set is it written to the database
        /// for the visit. Otherwise the list is only exposed through LabList and the status turns
        /// green.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            InstanceItemObject();
            if (externalForm)
            {
                if (LabList != null)
                {
                    #region save

                    // This local saved hides the field, so the field is updated explicitly through
                    // this.saved.
                    bool saved = ResultLab.AddResultLab_withDelete(labList, vID);
                    if (saved)
                    {
                        MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        ts_saveStatus.Text = savedDone;
                        ts_saveStatus.BackColor = Color.LightGreen;
                        this.saved = true;
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                        this.saved = false;
                    }

                    #endregion
                }
            }
            else
            {
                if (ts_saveStatus.BackColor != Color.Red && this.saved)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;
                }
            }

        }

        /// <summary>
        /// Prints only when a printer is installed or the user confirms when asked. The report
        /// layout follows the culture ("en" gives the English report). Rows come from
        /// DataGridView2DataTable_main_sec_Dgv, and the header fields come from system settings
        /// plus PatientName. Depending on a setting, the report is either shown in a viewer or sent
        /// directly to the default printer.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            bool printing = false;
            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    printing = true;

                }
                else
                {
                    DialogResult result = MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                        printing = true;


                }

                if (printing)
                {
                    ReportClass report = null;
                    if (System_Varibles._CULTURE == "en")
                        report = new VisitAnalysisEnCR();
                    else
                        report = new VisitAnalysisCR();

                    ReportDataSet dataSet = new ReportDataSet();
                    DataTable dt = DataGridView2DataTable_main_sec_Dgv(dgv_mainAnalysis, dgv_secAnalysis);
                    // The report reads the dataset's visitAnalysisDataTable, so the table is
                    // loaded into it through a data reader before SetDataSource.
                    dataSet.visitAnalysisDataTable.Load(dt.CreateDataReader());
                    report.SetDataSource(dataSet);

                    report.SetParameterValue("DoctorInof_param", System_Varibles._DOCTOR_NAME);
                    report.SetParameterValue("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
                    report.SetParameterValue("PatientName_param", patientName);
                    report.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                    report.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);

                    if (System_Varibles._PRINT_PREVIEW)
                    {
                        CRReportView report_viewer = new CRReportView();
                        report_viewer._report = report;
                        report_viewer.Show();
                    }
                    else
                    {
                        // One copy, not collated; page numbers 0 and 0 request the whole report.
                        report.PrintToPrinter(1, false, 0, 0);
                    }

                }
            }

            catch (Exception ec)
            {
                MyTools.ShowError(ec);
            }



        }

        /// <summary>
        /// Starts a worker thread whose Invoke runs the Excel export on the UI thread, while the
        /// wait message is shown after Start. The button is disabled until the worker's finally
        /// block re-enables it through BeginInvoke, which prevents a second export from starting
        /// meanwhile.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            Thread t;
            if (dgv_mainAnalysis.Rows.Count > 0 || dgv_secAnalysis.Rows.Count > 0)
            {
                btn_export.Enabled = false;
                t = new Thread((ThreadStart)(() =>
                {
                    try
                    {
                        this.Invoke(new Action(() => ExportToExcel.DrowMultiGrid(dgv_mainAnalysis, tlt.GetTextLabel(49), dgv_secAnalysis, tlt.GetTextLabel(50), this.Text)));
                    }
                    catch (Exception ec)
                    {
                        this.BeginInvoke(new Action(() => MyTools.ShowError(ec)));
                    }
                    finally
                    {
                        this.BeginInvoke(new Action(() =>
                                                      {
                                                          btn_export.Enabled = true;
                                                      }));
                    }


                }));

                t.Start();

                MyTools.WaitPleaseMsg();
            }
        }

        /// <summary>
        /// Shared by the form and the main grid (wired in the designer): F8 clicks Save and F4
        /// clicks Close. PerformClick has no effect on a button that is disabled or hidden.
        /// </summary>
        private void VisitAnalysisFrm_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {

                case Keys.F8:
                    {
                        btn_save.PerformClick();
                        break;
                    }
                case Keys.F4:
                    {
                        btn_close.PerformClick();
                        break;
                    }



            }
        }

        /// <summary>
        /// Delete removes the current secondary row through the same path as the context menu, so
        /// currentMouseClickRow is set from the current row first. Other keys go to the shared
        /// F8/F4 handler.
        /// </summary>
        private void dgv_secAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_secAnalysis.CurrentRow != null ? dgv_secAnalysis.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
            }
            else
                VisitAnalysisFrm_KeyDown(sender, e);
        }

        /// <summary>
        /// Opens the analysis list editor as a modal dialog, then rebinds both combo columns so
        /// that new or changed analyses appear. The grids are then refilled from labList or by
        /// mode, so edits not yet saved into labList are lost.
        /// </summary>
        private void btn_analysisFrm_Click(object sender, EventArgs e)
        {

            this.Opacity = 0.75;
            AnalysisFrm analysisFrm = new AnalysisFrm();
            analysisFrm.ShowDialog();

            DataGridViewComboBoxColumn combobox_m = ((DataGridViewComboBoxColumn)dgv_mainAnalysis.Columns[1]);
            combobox_m.DataSource = Analysis.GetAllAnalysisByMain(true);

            DataGridViewComboBoxColumn combobox_s = ((DataGridViewComboBoxColumn)dgv_secAnalysis.Columns[1]);
            combobox_s.DataSource = Analysis.GetAllAnalysisByMain(false);
            FillDgvData();
            this.Opacity = 1;

        }

        /// <summary>
        /// A click on a row records it for deletion and makes it the only selected row. A click
        /// outside the rows, such as on a header or empty area, clears the selection index. Errors
        /// here are ignored.
        /// </summary>
        private void dgv_secAnalysis_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv_secAnalysis.HitTest(e.X, e.Y).RowIndex >= 0 &&
                    dgv_secAnalysis.HitTest(e.X, e.Y).RowIndex < dgv_secAnalysis.Rows.Count)
                {
                    currentMouseClickRow = dgv_secAnalysis.HitTest(e.X, e.Y).RowIndex;

                    dgv_secAnalysis.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r =>
                    {
                        r.Selected = false;
                    });

                    dgv_secAnalysis.Rows[currentMouseClickRow].Selected = true;

                }
                else
                    currentMouseClickRow = -1;
            }

            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Only the secondary grid has this menu, so only its rows can be removed. After each
        /// removal the index resets to -1, so a second removal needs a new click or key press.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_secAnalysis.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                dgv_secAnalysis.Rows.RemoveAt(currentMouseClickRow);
            }

            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(276) + GetRowsHaveValuesCount(dgv_mainAnalysis).ToString() + " | " + tlt.GetTextLabel(277) + GetRowsHaveValuesCount(dgv_secAnalysis).ToString();
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv_secAnalysis.Rows.Add();
            ts_rowsCount.Text = tlt.GetTextLabel(276) + GetRowsHaveValuesCount(dgv_mainAnalysis).ToString() + " | " + tlt.GetTextLabel(277) + GetRowsHaveValuesCount(dgv_secAnalysis).ToString();
        }

        /// <summary>
        /// Discards grid edits by refilling from labList or, when it is null, from the database by
        /// mode.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FillDgvData();
        }

        /// <summary>
        /// Both grids raise this on cell edit end, so the count label stays current for either
        /// grid.
        /// </summary>
        private void dgv_mainAnalysis_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ts_rowsCount.Text = tlt.GetTextLabel(276) + GetRowsHaveValuesCount(dgv_mainAnalysis).ToString() + " | " + tlt.GetTextLabel(277) + GetRowsHaveValuesCount(dgv_secAnalysis).ToString();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Input read by FillDgvData at load and output rebuilt on save; it may be replaced by the
        /// earlier list on close.
        /// </summary>
        public List<ResultLab> LabList
        {
            set { labList = value; }
            get { return labList; }
        }

        public int VID
        {
            set { vID = value; }
            get { return vID; }
        }


        /// <summary>
        /// Must be "New" or "update", with that exact casing, to have an effect.
        /// </summary>
        public string Form_mode
        {
            set { form_mode = value; }
            get { return form_mode; }
        }






        /// <summary>
        /// Shown only as the patient name parameter on the printed report.
        /// </summary>
        public string PatientName
        {
            set { patientName = value; }
            get { return patientName; }
        }

        /// <summary>
        /// When true, Save writes the results to the database itself; when false, the caller
        /// handles the list.
        /// </summary>
        public bool ExternalForm
        {
            set { externalForm = value; }
            get { return externalForm; }
        }
        #endregion



    }
}
