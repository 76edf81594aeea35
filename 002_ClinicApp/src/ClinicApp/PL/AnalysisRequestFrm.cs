/*
 * Lists every analysis type in a grid, lets the user tick the ones to request and type notes, and
 * hands the ticked rows, with the doctor, lab and patient names, to ReportAnalysisRequestFrm. On
 * load, the four grid columns are created first and only then filled, because the fill writes
 * cells by column name. Rows whose isMain value is true start ticked, and clicking a select cell
 * flips its tick. PatientName is not shown or edited here; it is only passed on to the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BL;
using DAL;
using AdminTools.CommonUtilities;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    public partial class AnalysisRequestFrm : Form
    {
        int currentMouseClickRow = 0;
        string patientName;
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }

        /// <summary>
        /// Supplies the column header texts by label number.
        /// </summary>
        TextLabelTools tlt = new TextLabelTools();

        public AnalysisRequestFrm()
        {
            InitializeComponent();
            new CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// The names ID, aName, notes and select are the keys that the fill, click and export code
        /// look up. Of these, only aName is marked read-only here.
        /// </summary>
        public void CreatDgvColumns()
        {
            dgv_analysis.Columns.Add("ID", tlt.GetTextLabel(33));
            dgv_analysis.Columns["ID"].Width = 50;

            dgv_analysis.Columns.Add("aName", tlt.GetTextLabel(34));
            dgv_analysis.Columns["aName"].Width = 350;
            dgv_analysis.Columns["aName"].ReadOnly = true;

            dgv_analysis.Columns.Add("notes", tlt.GetTextLabel(46));
            dgv_analysis.Columns["notes"].Width = 200;

            DataGridViewCheckBoxColumn ch = new DataGridViewCheckBoxColumn();
            ch.HeaderText = tlt.GetTextLabel(140);
            ch.Name = "select";
            dgv_analysis.Columns.Add(ch);

        }

        public void FillDgvData()
        {
            try
            {
                // Clearing first keeps the index i in line with the row that Rows.Add just
                // appended.
                dgv_analysis.Rows.Clear();

                DataTable dt = Analysis.GetAllAnalysisAsDataTable();
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    dgv_analysis.Rows.Add();
                    // ID shows a running number starting at 1, not the database key of the
                    // analysis.
                    dgv_analysis.Rows[i].Cells["ID"].Value = i + 1;
                    dgv_analysis.Rows[i].Cells["aName"].Value = dr["aName"].ToString();
                    // isMain is converted to text and then parsed, so True and False work. A NULL
                    // gives empty text, which throws; the catch then stops the fill at that row.
                    if (Convert.ToBoolean(dr["isMain"].ToString()))
                    {
                        dgv_analysis.Rows[i].Cells["select"].Value = true;
                    }
                    i++;
                }
                MyTools.InitialGridViewEditable(dgv_analysis);
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
        }

        /// <summary>
        /// The dt argument is replaced by a new table, so what the caller passes in is not used.
        /// The table gets one column per grid column, but only aName and notes are filled, and ID
        /// and select stay empty.
        /// </summary>
        public DataTable DataGridView2DataTable_Analysis(DataGridView dgv, DataTable dt)
        {
            dt = new DataTable();
            DataColumn dc;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                dc = new DataColumn(c.Name.ToString());
                dt.Columns.Add(dc);
            }
            try
            {
                string aName = "";
                string notes = "";
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    DataGridViewRow r = dgv.Rows[i];
                    DataRow NewRow = dt.NewRow();
                    // A row is exported when its ID cell is set and its tick is true. An untouched
                    // checkbox holds null, which Convert.ToBoolean reads as false.
                    if ((r.Cells[0].Value != null) && Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        aName = r.Cells["aName"].Value.ToString();
                        // A notes cell that was never typed into is null and is exported as an
                        // empty string.
                        notes = (r.Cells["notes"].Value == null ? "" : r.Cells["notes"].Value.ToString());

                        NewRow["aName"] = aName;
                        NewRow["notes"] = notes;

                        aName = "";
                        notes = "";
                        dt.Rows.Add(NewRow);
                    }
                }
                return dt;
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
            return dt;
        }
        
        private void AnalysisRequest_Load(object sender, EventArgs e)
        {
            // The columns must exist before FillDgvData writes cells by name.
            CreatDgvColumns();
            FillDgvData();
        }

        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            ReportAnalysisRequestFrm repAnalysis = new ReportAnalysisRequestFrm();

            repAnalysis.doctorName = txt_docName.Text;
            repAnalysis.labName = txt_labName.Text;

            // The report's current analysis_dt is passed in but ignored. The helper returns a
            // fresh table of only the ticked rows, which replaces it.
            repAnalysis.analysis_dt = DataGridView2DataTable_Analysis(dgv_analysis, repAnalysis.analysis_dt);

            repAnalysis.PatientName = patientName;
            // Show opens the report without blocking, so this form stays usable and each click
            // opens another report window.
            repAnalysis.Show();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv_analysis_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Header clicks arrive with index -1 and are skipped.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    // The tick is flipped in code on each click of a select cell. A null value
                    // converts to false, so the first click on an unticked row sets it to true.
                    if (dgv_analysis.Columns[e.ColumnIndex].Name == "select")
                    {
                        ((DataGridViewCheckBoxCell)dgv_analysis.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = !Convert.ToBoolean(((DataGridViewCheckBoxCell)dgv_analysis.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value);
                    }

                }
                // RefreshEdit reloads the current cell's edit display from its value, so the
                // checkbox shows the state just set.
                dgv_analysis.RefreshEdit();
            }
            catch (Exception exp)
            {
                MyTools.ShowError(exp);
            }
        }

        /// <summary>
        /// The designer attaches this handler to the form, both text boxes and the grid, so F4
        /// closes the form from any of them.
        /// </summary>
        private void AnalysisRequestFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    // Enter is sent on as Tab, so focus moves along the designer's tab order: lab
                    // name, doctor name, then the grid.
                    SendKeys.Send("{tab}");
                    break;
            }
        }
    }
}
