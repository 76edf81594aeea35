/*
 * Runs a drug catalogue screen: a grid lists drugs that match the English-name search box,
 * clicking a row loads that drug into the edit fields, and Save either inserts or updates.
 * drugId_NewUpdate picks the save mode: -1 means insert, and any other value is the id of the drug
 * loaded from the grid. currentMouseClickRow holds the grid row that the delete action works on.
 * Loading the form checks the drug count, builds the grid columns, fills the grid with an empty
 * filter and then starts a new drug.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdminTools.CommonUtilities;
using BL;
using ClinicApp.DBC;
using DAL;

namespace ClinicApp.PL
{
    public partial class DrugsManagementFrm : Form
    {
        /// <summary>
        /// Culture code, read once when the form is created; the Excel export compares it with "ar"
        /// to pick the sheet name.
        /// </summary>
        string _culutr = System_Varibles._CULTURE;
        /// <summary>
        /// Index of the grid row chosen by the last click or Delete key; -1 means no row, and the
        /// delete handler then does nothing.
        /// </summary>
        int currentMouseClickRow = -1;
        int drugId_NewUpdate = -1;


        TextLabelTools tlt = new TextLabelTools();
        //===================================================================
        //=================== Proccess ......................================
        #region "proccess"
        public DrugsManagementFrm()
        {
            InitializeComponent();
            new CultureLanguageTools().SetCurrentCulture(this);
           

        }

        /// <summary>
        /// Column names are the keys that FillDrugDGV and the mouse and delete handlers use to read
        /// cells, so they must match there; header texts come from numbered labels.
        /// </summary>
        private void CreatDgvColumns()
        {
            dgv_drug.Columns.Add("dID", tlt.GetTextLabel(33));
            dgv_drug.Columns["dID"].Width = 50;

            dgv_drug.Columns.Add("nameEn", tlt.GetTextLabel(112));
            dgv_drug.Columns["nameEn"].Width = 200;


            dgv_drug.Columns.Add("nameAr", tlt.GetTextLabel(113));
            dgv_drug.Columns["nameAr"].Width = 200;

          

            dgv_drug.Columns.Add("caliber", tlt.GetTextLabel(126));
            dgv_drug.Columns["caliber"].Width = 150;

            dgv_drug.Columns.Add("factory", tlt.GetTextLabel(115));
            dgv_drug.Columns["factory"].Width = 200;

            dgv_drug.Columns.Add("usage", tlt.GetTextLabel(110));
            dgv_drug.Columns["usage"].Width = 200;

            dgv_drug.Columns.Add("composition", tlt.GetTextLabel(109));
            dgv_drug.Columns["composition"].Width = 300;


            // Applied after the columns exist, so whatever grid setup MyTools does covers all
            // seven columns.
            MyTools.InitialGridView(dgv_drug);
        }
        /// <summary>
        /// An empty filter leaves the grid cleared and skips the database query, so on load the
        /// grid stays empty until the user types a search.
        /// </summary>
        private void FillDrugDGV(string _filter)
        {

            try
            {
                dgv_drug.Rows.Clear();
                if (_filter != string.Empty)
                {
                    DataTable dt = DBC.Drug.GetAllDrugAsDataTable(_filter);
                    int i = 0;
                    foreach (DataRow r in dt.Rows)
                    {
                        // Rows are appended in order right after Clear, so i follows the index of
                        // each new row: the first DataRow fills row 0, the second row 1, and so
                        // on.
                        dgv_drug.Rows.Add();
                        dgv_drug.Rows[i].Cells["dID"].Value = r["dID"].ToString();
                        dgv_drug.Rows[i].Cells["nameEn"].Value = r["nameEn"].ToString();
                        dgv_drug.Rows[i].Cells["nameAr"].Value = r["nameAr"].ToString();
                        dgv_drug.Rows[i].Cells["caliber"].Value = r["caliber"].ToString();
                        dgv_drug.Rows[i].Cells["factory"].Value = r["factory"].ToString();
                        dgv_drug.Rows[i].Cells["usage"].Value = r["usage"].ToString();
                        dgv_drug.Rows[i].Cells["composition"].Value = r["composition"].ToString();
                        i++;
                    }
                }

            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
           
            }
            // Reset after every refill so that an old row index never points at a different drug
            // in the new rows.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(268) + dgv_drug.Rows.Count.ToString();
        }
        /// <summary>
        /// Copies the text boxes into the given object. An exception is reported here and not
        /// rethrown, so the caller carries on with only the fields set before the failure.
        /// </summary>
        private void InstanceDrugObject(Drug _drug)
        {
            try
            {

                // The id comes from the disabled id box, which btn_drugNew or a grid click fills
                // in.
                _drug.DID = Convert.ToInt32(txt_drugId.Text);
                _drug.NameEn = txt_drugNameEn.Text;
                _drug.NameAr = txt_drugNameAr.Text;
                _drug.Caliber = txt_drugCaliber.Text;
                _drug.Factory = txt_drugFactory.Text;
                _drug.Usage = txt_drugUsage.Text;
                _drug.Composition = txt_drugComposation.Text;
            }
            catch (Exception e) { MyTools.ShowError(e); }
        }
        private void SetDrugDataToControls(int drugId)
        {

         Drug  _drug = Drug.GetDrugById(drugId);


         txt_drugId.Text = _drug.DID.ToString();
         txt_drugNameEn.Text = _drug.NameEn;
         txt_drugNameAr.Text = _drug.NameAr;
         txt_drugCaliber.Text = _drug.Caliber;
         txt_drugFactory.Text = _drug.Factory;
         txt_drugUsage.Text = _drug.Usage;
         txt_drugComposation.Text = _drug.Composition;


        }

        /// <summary>
        /// Goes only through the direct children of gbx_main, so the search box inside gbx_search
        /// keeps its text; this also puts Save back into insert mode.
        /// </summary>
        private void ResetAllFields()
        {

            foreach (Control c in gbx_main.Controls)
            {
                if (c is TextBox || c is ComboBox)
                {
                    c.Text = string.Empty;

                }
            }

            drugId_NewUpdate = -1;
        }

    

        #endregion

        //===================================================================
        //=================== Event Handler ..... ======================
        private void DrugsManagementFrm_Load(object sender, EventArgs e)
        {
            // Runs first; if the count limit is reached, the form closes before the grid is built.
            CheckDemo();
            // Columns must exist before FillDrugDGV, which writes cells by column name.
            CreatDgvColumns();
            FillDrugDGV("");
            // Gets a new drug id and sets insert mode, so the form opens ready for a new entry.
            btn_drugNew.PerformClick();


        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            String SheetName = "";
            if (_culutr == "ar")
            {

                SheetName = "الأدوية";

            }
            else
            {
                SheetName = "Drugs";


            }
            // An empty grid exports nothing.
            if (dgv_drug.Rows.Count > 0)
            {
                // The button stays disabled while the export thread runs, so a second export can't
                // start.
                btn_export.Enabled = false;
                new Thread(() =>
                {
                    ExportToExcel.exportGridViewToExcel(dgv_drug, SheetName, 80);
                    // BeginInvoke sends the re-enable back to the UI thread, because the button
                    // must not be changed from the worker thread.
                    this.BeginInvoke(new Action(() => { btn_export.Enabled = true; }));
                }).Start();
                MyTools.WaitPleaseMsg();
            }


        }

        /// <summary>
        /// Attached to the form and to every edit box: F8 saves, F4 closes, and Enter moves focus
        /// to the next control, even in the multiline boxes.
        /// </summary>
        private void DrugsManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: btn_drugSave.PerformClick(); break;
                case Keys.F4: btn_close.PerformClick(); break;
                case Keys.Enter: SendKeys.Send("{tab}"); break;
            }
        }

        private void dgv_drug_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Delete)
            {
                // Takes the keyboard-selected row as the target, because the delete handler only
                // reads currentMouseClickRow.
                currentMouseClickRow = dgv_drug.CurrentRow != null ? dgv_drug.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
                // Returns so that Delete is not also passed on to the form's key handler.
                return;
            }

            // Every other key gets the same F8, F4 and Enter handling as the rest of the form.
            this.DrugsManagementFrm_KeyDown(sender, e);
        }
        private void btn_drugSave_Click(object sender, EventArgs e)
        {
            try
            {

                if (drugId_NewUpdate == -1)//then it is new .. insert
                {
                    Drug _drug = new Drug();
                    InstanceDrugObject(_drug);

                    // Only inserts add the Is_Exist check; the update branch below checks Is_valid
                    // alone.
                    if (_drug.Is_valid && !_drug.Is_Exist())
                    {
                        if (Drug.AddDrug(_drug))
                        {

                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ResetAllFields();
                            FillDrugDGV(txt_drugNameSearch.Text);

                            // Gets the next id and stays in insert mode after a successful add.
                            btn_drugNew.PerformClick();

                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(_drug.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else//update
                {
                    Drug _drug = new Drug();
                    InstanceDrugObject(_drug);

                    if (_drug.Is_valid )
                    {
                        // drugId_NewUpdate is the id of the row that was clicked, and it is passed
                        // next to the object built from the fields.
                        if (Drug.UpdateDrug(_drug, drugId_NewUpdate))
                        {

                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillDrugDGV(txt_drugNameSearch.Text);
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(_drug.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);



                }



            }
            catch (Exception ex) { MyTools.ShowError(ex); }

            // Runs on every path, success or failure, so the user can keep typing.
            txt_drugNameEn.Focus();


        }
        private void btn_drugNew_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // The next id is shown in the disabled box, and InstanceDrugObject later reads it for
            // the insert.
            txt_drugId.Text = Drug.GetNewDrugID().ToString();
            drugId_NewUpdate = -1;
            txt_drugNameEn.Focus();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txt_drugNameSearch_TextChanged(object sender, EventArgs e)
        {
            // Re-queries on every keystroke; clearing the box empties the grid.
            FillDrugDGV(txt_drugNameSearch.Text);
        }

        private void dgv_drug_MouseDown(object sender, MouseEventArgs e)
        {

            try
            {
                // Get the row that the user clicked on
                if (dgv_drug.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_drug.HitTest(e.X, e.Y).RowIndex < dgv_drug.Rows.Count)
                {
                    // Any mouse button selects the row, so a right-click marks the row the
                    // context-menu delete will act on.
                    currentMouseClickRow = dgv_drug.HitTest(e.X, e.Y).RowIndex;
                    // The old selection is cleared first, so only the clicked row stays selected
                    // even if MultiSelect was changed.
                    dgv_drug.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => { r.Selected = false; });
                    dgv_drug.Rows[currentMouseClickRow].Selected = true;

                    #region "Left button click"

                    // Only a left click loads the drug into the fields and switches Save to update
                    // mode for that id.
                    if (e.Button == MouseButtons.Left)
                    {
                        #region "set account data"
                        int clickedDrugId = Convert.ToInt32(dgv_drug.Rows[currentMouseClickRow].Cells["dID"].Value);
                        SetDrugDataToControls(clickedDrugId);
                        drugId_NewUpdate = clickedDrugId;
                        #endregion
                    }
                    #endregion

                }
                else
                    currentMouseClickRow = -1;



            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }

        private void delete_Drug_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_drug.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int drugId = Convert.ToInt32(dgv_drug.Rows[currentMouseClickRow].Cells["dID"].Value);


                    // A drug that CheckDrugExitsInDBTables reports is not deleted, and label 211
                    // is shown instead.
                    if (!Drug.CheckDrugExitsInDBTables(drugId))
                    {
                        DialogResult res = MessageBox.Show(tlt.GetTextLabel(94), "", MessageBoxButtons.YesNo);
                        if (res == System.Windows.Forms.DialogResult.Yes)
                        {

                            if (Drug.DeleteDrug(drugId))
                            {

                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                ResetAllFields();
                                FillDrugDGV(txt_drugNameSearch.Text);
                            }
                            else
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                        }
                    }
                    else
                        MessageBox.Show(tlt.GetTextLabel(211), "", MessageBoxButtons.OK);

                }
                // Cleared whatever the outcome, so a later Delete needs a new click or key press.
                currentMouseClickRow = -1;


            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }

        /// <summary>
        /// Clears the fields, which puts Save back into insert mode, and reloads the grid with the
        /// current search text.
        /// </summary>
        private void refresh_Drug_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            FillDrugDGV(txt_drugNameSearch.Text);

        }

        public void CheckDemo()
        {
            // With 104 drugs the form stays open; with 105 or more the warning is shown and the
            // form closes.
            if (Drug.GetDrugCount() >= 105)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }
    }
}
