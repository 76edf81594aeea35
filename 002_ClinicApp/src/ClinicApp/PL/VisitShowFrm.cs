/*
 * Shows one patient's visits in a read-only grid and lets the user open, analyse, delete or export
 * them. Load builds the visit data object and calls FillDgvData, which binds the patient's visits,
 * hides internal columns and then lets FormatDgvColumns set headers and widths. Mouse and key
 * handlers record the chosen row in currentMouseClickRow, and the context menu items read it to
 * find the visit id. Every action that can change a visit reopens the grid through FillDgvData
 * once its modal form or the delete has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BL;

namespace ClinicApp.PL
{
    public partial class VisitShowFrm : Form
    {
        /// <summary>
        /// Built in VisitShow_Load; FormatDgvColumns and FillDgvData use it, so neither may run
        /// before Load.
        /// </summary>
        private ClinicApp.DBC.Visit visit;
        int pId;
        /// <summary>
        /// Row index shared between the grid handlers and the menu items; -1 means no row, and
        /// every menu action checks for it.
        /// </summary>
        int currentMouseClickRow;
        TextLabelTools tlt = new TextLabelTools();
        public VisitShowFrm()
        {
            InitializeComponent();
            (new AdminTools.CommonUtilities.CultureLanguageTools()).SetCurrentCulture(this);
        }

        /// <summary>
        /// Must be set before the form is shown, because Load reads it for the id box, the name
        /// lookup and the visit query.
        /// </summary>
        public int PId
        {
            get { return pId; }
            set { pId = value; }
        }
        public void CreatDgvColumns() { }

        /// <summary>
        /// Gives the i-th header entry to the i-th visible grid column, so it must run after
        /// FillDgvData hides columns. Hidden columns consume j while i is stepped back: with
        /// columns [pID hidden, vId, date] and headers {A:50, B:80}, j=0 is skipped, j=1 gets A and
        /// j=2 gets B. If there are fewer visible columns than header entries, Columns[j] runs past
        /// the end and throws.
        /// </summary>
        public void FormatDgvColumns()
        {

            Dictionary<string, int> ColsT = visit.GetColumnsHeaders();
            int j = 0;
            for (int i = 0; i < ColsT.Count; i++)
            {
                if (dgv_visitShow.Columns[j].Visible)
                {
                    dgv_visitShow.Columns[j].HeaderText = ColsT.ElementAt(i).Key;
                    dgv_visitShow.Columns[j].Width = ColsT.ElementAt(i).Value;
                }
                else
                    i--;
                j++;
            }
            BL.MyTools.InitialGridView(dgv_visitShow);
        }
        /// <summary>
        /// Rebinding replaces the grid's columns, so hiding and formatting are repeated on each
        /// refresh; any error, including an unknown column name, is shown through ShowError instead
        /// of being thrown.
        /// </summary>
        public void FillDgvData()
        {
            try
            {
                dgv_visitShow.DataSource = visit.GetVisitsByPatient(pId);
                ts_rowsCount.Text = "عدد الأقلام = " + dgv_visitShow.Rows.Count.ToString();
                dgv_visitShow.Columns["pID"].Visible = false;
                dgv_visitShow.Columns["aiko"].Visible = false;
                dgv_visitShow.Columns["endoscopy"].Visible = false;

                dgv_visitShow.Columns["aikoImgUrl"].Visible = false;
                dgv_visitShow.Columns["aikoImgType"].Visible = false;
                dgv_visitShow.Columns["otherprops"].Visible = false;

               dgv_visitShow.Columns["aikoImgType"].Visible = false;
                dgv_visitShow.Columns["otherprops"].Visible = false;
                
                FormatDgvColumns();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        private void VisitShow_Load(object sender, EventArgs e)
        {
            // The visit object's concrete type is chosen at run time from the type name in
            // _APP_CLASS and must derive from ClinicApp.DBC.Visit, or the cast fails.
            visit =(ClinicApp.DBC.Visit)Activator.CreateInstance(Type.GetType(DAL.System_Varibles._APP_CLASS));
            txt_patId.Text = pId.ToString();
            txt_patName.Text = ClinicApp.DBC.Patient.GetPatientNameByID(pId);
            FillDgvData();
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            if (dgv_visitShow.Rows.Count > 0)
            {
                // Runs only when the grid has rows; passes the id and name values with their
                // labels and the form title.
                ExportToExcel.exportGridViewToExcel(dgv_visitShow, txt_patId.Text,
               lbl_patId.Text, txt_patName.Text, lbl_patName.Text, this.Text, 100);
            }
        }
        private void btn_exportDetails_Click(object sender, EventArgs e)
        {
            if (dgv_visitShow.Rows.Count > 0)
            {
                ExportToExcel.DrowVisitDetailsMultiGrid(dgv_visitShow, txt_patId.Text,
                lbl_patId.Text, txt_patName.Text, lbl_patName.Text, this.Text);
            }
        }

        private void VisitShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    this.btn_close.PerformClick();
                    break;
                default:
                    break;
            }

        }

        private void dgv_visitShow_KeyDown(object sender, KeyEventArgs e)
        {
            // With MultiSelect off there is at most one selected row; with none, the index is -1
            // and the delete handler does nothing.
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_visitShow.SelectedRows.Count > 0 ? dgv_visitShow.SelectedRows[0].Index : -1;
                this.deleteToolStripMenuItem.PerformClick();
            }
            else
                this.VisitShowFrm_KeyDown(sender, e);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void analysis_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_visitShow.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                // The vId column is bound from the data even though it is not hidden, so each row
                // carries the visit id read here.
                int vId = Convert.ToInt32(dgv_visitShow.Rows[currentMouseClickRow].Cells["vId"].Value);
                VisitAnalysisFrm vaFrm = new VisitAnalysisFrm();
                vaFrm.VID = vId;
                vaFrm.Form_mode = "update";
                vaFrm.PatientName = this.txt_patName.Text;
                vaFrm.ExternalForm = true;
                // The grid is reloaded after the modal form closes so that changes made there are
                // shown.
                vaFrm.ShowDialog(); FillDgvData();

            }
        }

        private void dgv_visitShow_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which the check below
            // rejects.
            currentMouseClickRow = e.RowIndex;
            if (dgv_visitShow.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                int vId = Convert.ToInt32(dgv_visitShow.Rows[currentMouseClickRow].Cells["vId"].Value);
                Type visitFrm_type = Type.GetType(DAL.System_Varibles._VISIT_CLASS);
                Form visitFrm = (Form)Activator.CreateInstance(visitFrm_type);
                // The visit form gets its mode, patient id and visit id as strings in Tag, in that
                // order.
                List<string> paraFrm = new List<string>() { "update", pId.ToString(), vId.ToString() };
                visitFrm.Tag = paraFrm;
                visitFrm.ShowDialog();
                FillDgvData();
            }
        }

        private void dgv_visitShow_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu opens only for a right-click on a data row while some row is selected; the
            // selection moves to the clicked row so that it matches currentMouseClickRow.
            if (e.Button == MouseButtons.Right && dgv_visitShow.SelectedRows.Count > 0 && e.RowIndex >= 0)
            {
                dgv_visitShow.SelectedRows[0].Selected = false;
                dgv_visitShow.Rows[e.RowIndex].Selected = true;
                currentMouseClickRow = e.RowIndex;
                this.cms_accountsMenu.Show(Control.MousePosition);
            }

        }

        private void deleteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dgv_visitShow.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                int vId = Convert.ToInt32(dgv_visitShow.Rows[currentMouseClickRow].Cells["vId"].Value);
                // A visit for which this check returns true is not deleted, and only a message is
                // shown.
                if (!ClinicApp.DBC.Visit.CheckVisitExitsInDBTables(vId))
                {
                    // Deletion goes ahead only if the user answers Yes; after a successful delete
                    // the grid is reloaded.
                    if (MessageBox.Show(tlt.GetTextLabel(47), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (ClinicApp.DBC.Visit.DeleteVisit(vId))
                        {
                            MessageBox.Show(tlt.GetTextLabel(3),"");
                            FillDgvData();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(48), "");
                    }
                }
                else
                {
                    MessageBox.Show(tlt.GetTextLabel(215), "", MessageBoxButtons.OK);
                }
            }

        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void UpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same path as the double-click: it opens the form type named in
            // _VISIT_CLASS in update mode and then reloads the grid.
            if (dgv_visitShow.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                int vId = Convert.ToInt32(dgv_visitShow.Rows[currentMouseClickRow].Cells["vId"].Value);
                Type visitFrm_type = Type.GetType(DAL.System_Varibles._VISIT_CLASS);
                Form visitFrm = (Form)Activator.CreateInstance(visitFrm_type);
                List<string> paraFrm = new List<string>() { "update", pId.ToString(), vId.ToString() };
                visitFrm.Tag = paraFrm;
                visitFrm.ShowDialog();
                FillDgvData();
            }
        }

    }
}
