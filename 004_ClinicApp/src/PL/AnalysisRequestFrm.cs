/*
 * Lists every analysis from the database in a grid, lets the user tick analyses, type notes,
 * filter by name, and print an analysis request report. On load, columns are created first and
 * rows filled second, since filling addresses cells by column name. Search ranks rows through the
 * hidden searchId column: the text handler resets every row to the row count, serachDgv sets
 * matching rows to 0, and an ascending sort on that column lifts the matches to the top. Printing
 * turns the ticked rows into a DataTable, loads it into the report dataset, and sets parameters
 * from global settings, both text boxes and PatientName.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BL;
using DAL;
using ClinicApp.PL.Reports;
using ClinicApp.PL.Reports.CrystalReport;
using CrystalDecisions.CrystalReports.Engine;
using AdminTools.CommonUtilities;
using System.Drawing.Printing;

namespace ClinicApp.PL
{
    public partial class AnalysisRequestFrm : Form
    {
       private TextLabelTools tlt = new TextLabelTools();

        int currentMouseClickRow=0;
        /// <summary>
        /// Read only when printing, where it fills the report's PatientName_param, so callers set
        /// it before the user prints.
        /// </summary>
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }

        private string patientName;

       /// <summary>
       /// Culture is applied after InitializeComponent so that the controls it adjusts already
       /// exist.
       /// </summary>
       public AnalysisRequestFrm()
        {
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }

        #region methods

        /// <summary>
        /// Must run once before FillDgvData. The checkbox column is built first but added after the
        /// hidden searchId, so "select" ends up as the last column.
        /// </summary>
        public void CreatDgvColumns()
        {
            dgv_analysis.Columns.Add("ID", tlt.GetTextLabel(33));
            dgv_analysis.Columns["ID"].Width = 50;

            dgv_analysis.Columns.Add("aName", tlt.GetTextLabel(34));
            dgv_analysis.Columns["aName"].Width = 350;
            dgv_analysis.Columns["aName"].ReadOnly = true;

            dgv_analysis.Columns.Add("aNameAR", tlt.GetTextLabel(138));
            dgv_analysis.Columns["aNameAR"].Width = 350;
            dgv_analysis.Columns["aNameAR"].Visible = false;

            dgv_analysis.Columns.Add("notes", tlt.GetTextLabel(46));
            dgv_analysis.Columns["notes"].Width = 200;


            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            column.HeaderText = tlt.GetTextLabel(140);
            column.Name = "select";
            column.ReadOnly = true; // ticked by dgv_analysis_CellClick alone (Mono would tick the cell a second time)

            // Hidden sort key for the name search: 0 marks a match, and the row count marks
            // anything else.
            dgv_analysis.Columns.Add("searchId", "");
            dgv_analysis.Columns["searchId"].Visible = false;

            dgv_analysis.Columns.Add(column);


        }

        public void FillDgvData()
      {
          try
          {
              // Clearing first lets a repeat call reload the grid instead of appending duplicate
              // rows.
              dgv_analysis.Rows.Clear();

              DataTable db = DBC.Analysis.GetAllAnalysisAsDataTable();
              int i = 0;
              foreach (DataRow r in db.Rows)
              {
                  dgv_analysis.Rows.Add();



                  // ID is the 1-based load position, not a database key; for example, the third
                  // row gets 3. Sorting on it restores the load order.
                  dgv_analysis.Rows[i].Cells["ID"].Value = i + 1;
                  dgv_analysis.Rows[i].Cells["aName"].Value = r["aName"].ToString();
                  dgv_analysis.Rows[i].Cells["aNameAR"].Value = r["aNameAR"].ToString();

                  // Starting every row at the row count (12 for 12 analyses) lets a match set to 0
                  // sort ahead of all others.
                  dgv_analysis.Rows[i].Cells["searchId"].Value = db.Rows.Count;

                  // isMain rows start ticked. Text that is neither "True" nor "False" makes
                  // Convert.ToBoolean throw, the catch below shows the error, and the rows added
                  // so far stay in the grid.
                  if (Convert.ToBoolean(r["isMain"].ToString()))
                  {
                      dgv_analysis.Rows[i].Cells["select"].Value = true;  
                  }
                    

                  ++i;
              }

              MyTools.InitialGridViewEditable(dgv_analysis);

          }
          catch (Exception err)
          {
              MyTools.ShowError(err);
          }
          // Kept outside the try, so the count shows the rows actually added even after a failure.
          ts_rowsCount.Text = tlt.GetTextLabel(266) + dgv_analysis.Rows.Count.ToString();
      }

        /// <summary>
        /// Expects the caller to have already reset searchId and the colours. Contains is
        /// case-sensitive, so filter "CB" matches "CBC" but not "cbc". A match gets searchId 0 and
        /// a highlight, and the sort then moves it to the top.
        /// </summary>
        public void serachDgv(String filter)
        {
            for (int row = 0; row < dgv_analysis.Rows.Count; row++)
            {


                if (
                   dgv_analysis.Rows[row].Cells["aName"].Value.ToString().Contains(filter) ||
                   dgv_analysis.Rows[row].Cells["aNameAR"].Value.ToString().Contains(filter)

                   )
                {
                    dgv_analysis.Rows[row].Cells["searchId"].Value = 0;
                    dgv_analysis.Rows[row].DefaultCellStyle.BackColor = Color.MistyRose;
                }

            }

            dgv_analysis.Sort(dgv_analysis.Columns["searchId"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Converts a DataGridView to a DataTable
        /// </summary>
        public DataTable DataGridView2DataTable_Analysis(DataGridView dgv)
        {
            // Only visible columns become output columns, so aNameAR and searchId are left out.
            // Columns created with just a name hold strings.
            DataTable dt=new DataTable();
            DataColumn c; 
            foreach (DataGridViewColumn dgvcol in dgv.Columns)
            {
                if  (dgvcol.Visible)
                {
                    c=new DataColumn(dgvcol.Name.ToString());
                    dt.Columns.Add(c);
                }
            }

            try {
                string aName = "", notes = "";
	                    for (int i = 0; i < dgv.Rows.Count; i++){
                        DataGridViewRow dr = dgv.Rows[i];
                        DataRow drn = dt.NewRow();

                        // A row is exported only when its first cell has a value and it is ticked.
                        // A never-ticked checkbox holds null, which Convert.ToBoolean turns into
                        // false.
                        if (dr.Cells[0].Value != null &&
                            Convert.ToBoolean(dr.Cells["select"].Value)
                           )
                        {
                            aName = dr.Cells["aName"].Value.ToString();
                            // Notes the user never edited are null, so they are written as an
                            // empty string.
                            notes = dr.Cells["notes"].Value == null ? "" : dr.Cells["notes"].Value.ToString();

                            // Only aName and notes are filled; the ID and select output columns
                            // stay empty.
                            drn["aName"] = aName;
                            drn["notes"] = notes;

                            aName = "";
                            notes = "";
                            dt.Rows.Add(drn);
                        }

                    }

                    return dt;
            }
	        catch (Exception ex) {
                        MyTools.ShowError(ex);
	        }




            return dt;
        }

        #endregion

        #region events

        /// <summary>
        /// Column creation has to come before the fill, because the fill looks up cells by column
        /// name.
        /// </summary>
        private void AnalysisRequest_Load(object sender, EventArgs e)
        {
            this.CreatDgvColumns();
            FillDgvData();

        }

        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            bool isOkPrint = false;
            try
            {
               
                // With no installed printer, the user is asked whether to continue anyway;
                // answering No skips the report entirely.
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    isOkPrint = true;
                }
                else
                {
                    if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        isOkPrint = true;
                    }
                }

                if (isOkPrint)
                {

                    ReportClass crpt = null;


                    // The culture "en" picks the English report layout, and any other value picks
                    // the default layout.
                    if (System_Varibles._CULTURE == "en")
                    {
                        crpt= new AnalysisRequestEnCR();
                    }
                    else
                    {
                        crpt = new AnalysisRequestCR();
                    }



                   
                    ReportDataSet rds = new ReportDataSet();
                    DataTable dt = new DataTable();
                    dt = DataGridView2DataTable_Analysis(dgv_analysis);
                    // Loading through a data reader copies the rows into the typed report table.
                    rds.analysisRequestDataTable.Load(dt.CreateDataReader());
                    crpt.SetDataSource(rds);

                    // These parameter names have to match the names defined in the report class,
                    // spelling included.
                    crpt.SetParameterValue("DoctorInof_param", System_Varibles._DOCTOR_NAME);
                    crpt.SetParameterValue("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
                    crpt.SetParameterValue("PatientName_param", patientName);
                    crpt.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                    crpt.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);



                    crpt.SetParameterValue("DoctorName_param", txt_docName.Text);
                    crpt.SetParameterValue("LabName_param", txt_labName.Text);




                    if (System_Varibles._PRINT_PREVIEW)
                    {

                        CRReportView viewr = new CRReportView();
                        viewr._report = crpt;
                        viewr.Show();
                    }
                    else
                    {
                        // Sends one uncollated copy straight to the printer without a preview.
                        crpt.PrintToPrinter(1, false, 0, 0);
                    }

                }

            }
            catch (Exception err)
            {
                MyTools.ShowError(err);
            }

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        #endregion


        private void dgv_analysis_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Header clicks have RowIndex -1 and are ignored. A null cell converts to false,
                // so the first click ticks it.
                if (e.ColumnIndex >=0 && e.RowIndex >= 0 && dgv_analysis.Columns[e.ColumnIndex].Name == "select")
                {
                    ((DataGridViewCheckBoxCell)dgv_analysis.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = !Convert.ToBoolean(((DataGridViewCheckBoxCell)dgv_analysis.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value);
                }
                // Runs after every click, including clicks outside the select column.
                dgv_analysis.RefreshEdit();

            }
            catch (Exception err)
            {
                MyTools.ShowError(err);
            }

        }

        /// <summary>
        /// Shared by the form, both text boxes and the grid: F4 closes through the close button,
        /// and Enter is turned into Tab to move focus to the next control.
        /// </summary>
        private void AnalysisRequestFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;

                case Keys.Enter:
                  SendKeys.Send("{tab}");
                  break;
            }
        }

        private void txt__analysisNameSearch_TextChanged(object sender, EventArgs e)
        {
            // Resets every row's rank and highlight, so results from the previous search text do
            // not linger.
            for (int row = 0; row < dgv_analysis.Rows.Count; row++)
            {
                dgv_analysis.Rows[row].Cells["searchId"].Value = dgv_analysis.Rows.Count;
                dgv_analysis.Rows[row].DefaultCellStyle.BackColor = Color.Empty;
            }
            // Empty search text skips the filter and sorts on ID, which brings back the original
            // load order.
            if (!string.IsNullOrEmpty(txt__analysisNameSearch.Text))
            {
                this.serachDgv(txt__analysisNameSearch.Text);
            }
            else { dgv_analysis.Sort(dgv_analysis.Columns["ID"], ListSortDirection.Ascending); }



        }
    }
}
