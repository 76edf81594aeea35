/*
 * Drug records are managed through a grid plus a set of text boxes that hold one record. The grid
 * is filled by FillDrugDGV from the search box text, and clicking a row loads that record into the
 * text boxes. Save then adds or updates depending on drugId_NewUpdate. That field stays -1 for a
 * new record and holds the loaded drug's id during editing. A right-click on a row records its
 * index in currentMouseClickRow and opens a menu whose delete and refresh items act on that row
 * and reload the grid with the current filter.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using BL;


namespace ClinicApp.PL
{
    public partial class DrugsManagementFrm : Form
    {

        #region variables

        private TextLabelTools tlt = new TextLabelTools();

        /// <summary>
        /// Mode flag shared by save, new, reset and grid click. The value -1 means the next save
        /// adds a record; any other value is the id passed to Drug.UpdateDrug.
        /// </summary>
        int drugId_NewUpdate = -1;


        /// <summary>
        /// Read once when the form is created; export compares it with "ar" to choose the sheet
        /// name.
        /// </summary>
        String _culutr = DAL.System_Varibles._CULTURE;


        /// <summary>
        /// Index of the last grid row hit by a mouse click. As an int field it starts at 0, so
        /// pressing Delete before any click targets the first row.
        /// </summary>
        int currentMouseClickRow;

        #endregion
        public DrugsManagementFrm()
        {
            // Controls must exist before the culture settings are applied to the form, so
            // InitializeComponent runs first.
            InitializeComponent();

            AdminTools.CommonUtilities.CultureLanguageTools lanResource = new AdminTools.CommonUtilities.CultureLanguageTools();
            lanResource.SetCurrentCulture(this);

        }

        #region Methodes

        /// <summary>
        /// The column names given here are the keys that FillDrugDGV, the row click handler and the
        /// delete handler use to read and write cells, so renaming one means changing all of them.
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
            MyTools.InitialGridView(dgv_drug);
        }
        /// <summary>
        /// Rebuilds the grid from scratch on each call. An empty filter only clears the rows, so
        /// the grid stays empty until search text is typed.
        /// </summary>
        private void FillDrugDGV(string _filter)
        {

            try
            {
                dgv_drug.Rows.Clear();
                if (_filter != String.Empty)
                {

                    DataTable dt = Drug.GetAllDrugAsDataTable(_filter);
                    int i = 0;
                    // Because the grid was cleared, the counter i always equals the index of the
                    // row just added. Each DataTable column name must match its grid column name.
                    foreach (DataRow itr in dt.Rows)
                    {
                        dgv_drug.Rows.Add();
                        dgv_drug.Rows[i].Cells["dID"].Value = itr["dID"].ToString();
                        dgv_drug.Rows[i].Cells["nameEn"].Value = itr["nameEn"].ToString();
                        dgv_drug.Rows[i].Cells["nameAr"].Value = itr["nameAr"].ToString();
                        dgv_drug.Rows[i].Cells["caliber"].Value = itr["caliber"].ToString();
                        dgv_drug.Rows[i].Cells["factory"].Value = itr["factory"].ToString();
                        dgv_drug.Rows[i].Cells["usage"].Value = itr["usage"].ToString();
                        dgv_drug.Rows[i].Cells["composition"].Value = itr["composition"].ToString();

                        i++;
                    }

                }
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }

        }
        /// <summary>
        /// Copies the text boxes into the given Drug. If the id box does not hold a number, Convert
        /// throws, the error is shown, and none of the remaining properties are set.
        /// </summary>
        private void InstanceDrugObject(Drug _drug)
        {
            try
            {
                _drug.DID = Convert.ToInt32(txt_drugId.Text);
                _drug.NameEn = txt_drugNameEn.Text;
                _drug.NameAr = txt_drugNameAr.Text;
                _drug.Caliber = txt_drugCaliber.Text;
                _drug.Factory = txt_drugFactory.Text;
                _drug.Usage = txt_drugUsage.Text;
                _drug.Composition = txt_drugComposation.Text;
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }

        }
        /// <summary>
        /// Fills every edit box, including the disabled id box, from the record fetched by id. The
        /// caller sets drugId_NewUpdate, which keeps the form in update mode.
        /// </summary>
        private void SetDrugDataToControls(int drugId)
        {
            Drug drug = Drug.GetDrugById(drugId);

            txt_drugId.Text = drug.DID.ToString();
            txt_drugNameEn.Text = drug.NameEn;
            txt_drugNameAr.Text = drug.NameAr;
            txt_drugCaliber.Text = drug.Caliber;
            txt_drugFactory.Text = drug.Factory;
            txt_drugUsage.Text = drug.Usage;
            txt_drugComposation.Text = drug.Composition;
        }
        private void ResetAllFields()
        {
            // Only direct children of gbx_main are cleared. The search box sits inside gbx_search,
            // so the filter text survives a reset.
            foreach (Control itr in gbx_main.Controls)
            {
                if (itr is TextBox || itr is ComboBox
                    )
                {
                    itr.Text = String.Empty;

                }
            }
            this.drugId_NewUpdate = -1;
        }
        #endregion
        #region events
        /// <summary>
        /// Columns must exist before FillDrugDGV writes cells by column name. Clicking New
        /// afterwards fetches a fresh id and puts the form in add mode.
        /// </summary>
        private void DrugsManagementFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillDrugDGV("");

            btn_drugNew.PerformClick();
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Export is skipped when the grid has no rows, for example before any search text is
            // entered.
            if (dgv_drug.Rows.Count > 0)
            {
                String sheetName = "";
                if (_culutr == "ar")
                {
                    sheetName = "الأدوية";
                }
                else
                {
                    sheetName = "Drugs";
                }

                ExportToExcel.exportGridViewToExcel(dgv_drug, sheetName, 80);
            }
        }

        /// <summary>
        /// F8 triggers save and F4 closes the form. The text boxes and the grid forward keys they
        /// do not handle themselves to this method, so these shortcuts also work while those
        /// controls have focus.
        /// </summary>
        private void DrugsManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_drugSave.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
            }
        }
        private void txt_drugNameEn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next control in tab order. The search box is wired to
                // this handler as well.
                SendKeys.Send("{tab}");
            }
            else { this.DrugsManagementFrm_KeyDown(sender, e); }
        }
        private void dgv_drug_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                deleteToolStripMenuItem.PerformClick();
            }
            else { this.DrugsManagementFrm_KeyDown(sender, e); }
        }
        private void btn_drugSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode also requires Is_Exist to be false. Update mode checks only Is_valid
                // and passes drugId_NewUpdate as the key.
                if (drugId_NewUpdate == -1)
                {
                    
                        Drug drug = new Drug();
                        InstanceDrugObject(drug);

                        if (drug.Is_valid && !drug.Is_Exist())
                        {
                            if (Drug.AddDrug(drug))
                            {
                                MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // After a successful add, the fields are cleared, the grid is
                                // reloaded with the current filter, and New fetches the next id.
                                ResetAllFields();
                                FillDrugDGV(txt_drugNameSearch.Text);
                                btn_drugNew.PerformClick();
                            }
                            else
                                MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            MessageBox.Show(drug.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    
                }
                else
                {

                      Drug drug = new Drug();
                    InstanceDrugObject(drug);

                    if (drug.Is_valid )
                    {
                        if (Drug.UpdateDrug(drug, drugId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            // After an update the fields are left as they are, so the same record
                            // stays loaded and later saves update it again.
                            FillDrugDGV(txt_drugNameSearch.Text);
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(drug.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }
            // Runs on every path, including validation failures and caught exceptions.
            txt_drugNameEn.Focus();
        }

        private void btn_drugNew_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // The id box is disabled, so this call and SetDrugDataToControls are the only places
            // that give it a value.
            txt_drugId.Text = Drug.GetNewDrugID().ToString();
            drugId_NewUpdate = -1;
            txt_drugNameEn.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        private void txt_drugNameSearch_TextChanged(object sender, EventArgs e)
        {
            FillDrugDGV(txt_drugNameSearch.Text);
        }

        private void dgv_drug_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest returns -1 for headers and empty grid area, so such clicks are ignored.
                if (dgv_drug.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_drug.HitTest(e.X, e.Y).RowIndex < dgv_drug.Rows.Count)
                {
                    currentMouseClickRow = dgv_drug.HitTest(e.X, e.Y).RowIndex;
                    // A right-click only remembers the row for the menu. A left-click loads the
                    // record and switches the form to update mode.
                    if (e.Button == MouseButtons.Right)
                    {

                        cms_DrugMenu.Show(Control.MousePosition);
                    }
                    else
                    {
                        drugId_NewUpdate = Convert.ToInt32(dgv_drug.Rows[currentMouseClickRow].Cells["dID"].Value);
                        SetDrugDataToControls(drugId_NewUpdate);
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        private void delete_Drug_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_drug.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int drugId = Convert.ToInt32(dgv_drug.Rows[currentMouseClickRow].Cells["dID"].Value);

                    // Deletion proceeds only when this check returns false; otherwise an
                    // explanatory message is shown and nothing is asked or removed.
                    if (!Drug.CheckDrugExitsInDBTables(drugId))
                    {
                        DialogResult d = MessageBox.Show(tlt.GetTextLabel(94), "", MessageBoxButtons.YesNo);

                        if (d == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (Drug.DeleteDrug(drugId))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                // The reset also returns the form to add mode with an empty id
                                // box.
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
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }
        }

        private void refresh_Drug_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Clears the fields, which resets the mode to -1, and reloads the grid without
            // fetching a new id.
            ResetAllFields();
            FillDrugDGV(txt_drugNameSearch.Text);
        }




    }
}
