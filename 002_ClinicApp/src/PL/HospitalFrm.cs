/*
 * Hospital records are managed here: they are loaded from the Hospital data class into a grid,
 * edited through text boxes and a region combo box, and saved, updated or deleted. The field
 * hosId_NewUpdate holds the form's mode: -1 means a new record, and any other value is the ID of
 * the row being edited. A left click on a grid row switches to edit mode and loads that row into
 * the controls. New, delete and refresh all return the form to new mode. Save reads the controls
 * into a Hospital object and calls either AddHospital or UpdateHospital, depending on the mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ClinicApp.DBC;
using ClinicApp;
using AdminTools.CommonUtilities;
using BL;


namespace ClinicApp.PL
{
    public partial class HospitalFrm : Form
    {
        /// <summary>
        /// Supplies every message and column header by numeric label key, so no user-facing text is
        /// hard-coded in this form.
        /// </summary>
        TextLabelTools tlt = new TextLabelTools();

        /// <summary>
        /// Grid row index used by the delete command. It is set by a mouse click or by the Delete
        /// key before the delete menu item runs, and it starts at 0.
        /// </summary>
        int currentMouseClickRow;
        /// <summary>
        /// -1 marks new-record mode. Any other value is the hID of the record loaded from the grid,
        /// and btn_save_Click passes it to UpdateHospital.
        /// </summary>
        int hosId_NewUpdate = -1;


        public HospitalFrm()
        {
            InitializeComponent();
            // Culture is applied after InitializeComponent so that it acts on controls that
            // already exist.
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }


        /// <summary>
        /// Columns must exist before FillHospitalDGV runs, because that method addresses cells by
        /// these column names.
        /// </summary>
        private void CreatDgvColumns()
        {

            dgv_hospital.Columns.Add("hID", tlt.GetTextLabel(33));
            dgv_hospital.Columns["hID"].Width = 50;

            dgv_hospital.Columns.Add("hName", tlt.GetTextLabel(146));
            dgv_hospital.Columns["hName"].Width = 200;


            // The hidden "region" column keeps the region key from the data table, while the
            // visible "regionName" column shows its display name.
            dgv_hospital.Columns.Add("region", tlt.GetTextLabel(206));
            dgv_hospital.Columns["region"].Width = 150;
            dgv_hospital.Columns["region"].Visible = false;

            dgv_hospital.Columns.Add("regionName", tlt.GetTextLabel(206));
            dgv_hospital.Columns["regionName"].Width = 150;


            dgv_hospital.Columns.Add("address", tlt.GetTextLabel(60));
            dgv_hospital.Columns["address"].Width = 150;


            dgv_hospital.Columns.Add("info", tlt.GetTextLabel(66));
            dgv_hospital.Columns["info"].Width = 150;

            

            MyTools.InitialGridView(dgv_hospital);

        }




        /// <summary>
        /// Rows are cleared and then rebuilt. Each Rows.Add() appends the next row at index i, so
        /// the counter keeps the cell writes on the row just added; three data rows become rows 0,
        /// 1 and 2.
        /// </summary>
        private void FillHospitalDGV()
        {
            try 
            {
                DataTable dt = Hospital.GetAllHospitalAsDataTable();
                this.dgv_hospital.Rows.Clear();

                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {

                    dgv_hospital.Rows.Add();
                    dgv_hospital.Rows[i].Cells["hID"].Value = dr["hID"].ToString();
                    dgv_hospital.Rows[i].Cells["hName"].Value = dr["hName"].ToString();

                    dgv_hospital.Rows[i].Cells["region"].Value = dr["region"].ToString();
                    dgv_hospital.Rows[i].Cells["regionName"].Value = dr["regionName"].ToString();

                    dgv_hospital.Rows[i].Cells["address"].Value = dr["address"].ToString();

                    dgv_hospital.Rows[i].Cells["info"].Value = dr["info"].ToString();
                   

                    i++;
                }
            }
            catch (Exception ex)
            {
                // When a load fails, the error is shown and the grid keeps whatever rows were
                // added before the failure.
                MyTools.ShowError(ex);
            }
            
        }





        /// <summary>
        /// Copies the controls into the given Hospital. In new mode the ID comes from
        /// GetNewHospitalID at save time and the ID text box is not read. In edit mode the ID is
        /// parsed from txt_hosId.
        /// </summary>
        private void InstanceItemObject(Hospital _hos)
        {
            try
            {
                if (hosId_NewUpdate == -1)
                {
                    _hos.HID = Hospital.GetNewHospitalID();
                }
                else
                {
                    _hos.HID = Convert.ToInt32(txt_hosId.Text);
                }
              
                _hos.HName = txt_hosName.Text;

                // SelectedValue is the cID of the chosen city, because of the ValueMember set in
                // FillComboboxByData. When nothing is selected, Region is stored as an empty
                // string.
                if (cbx_hosRegion.SelectedValue != null)
                {
                    _hos.Region = cbx_hosRegion.SelectedValue.ToString();
                }
                else
                {
                    _hos.Region = "";
                }


                _hos.Address = txt_hosAdd.Text;

                _hos.Info = txt_hosInfo.Text;
            

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }




        /// <summary>
        /// Fills the controls from a fresh database read rather than from the grid cells. An empty
        /// Region clears the combo selection, and any other value selects the city whose cID
        /// matches.
        /// </summary>
        private void SethospitalToControls(int hosId)
        {
            Hospital _hos = Hospital.GetHospitalById(hosId);
            
            txt_hosId.Text = _hos.HID.ToString();
            txt_hosName.Text = _hos.HName;

            if (string.IsNullOrEmpty(_hos.Region))
            {
                cbx_hosRegion.SelectedIndex = -1;
            }
            else
            {
                cbx_hosRegion.SelectedValue = _hos.Region;
            }

            txt_hosAdd.Text = _hos.Address;

            txt_hosInfo.Text = _hos.Info;
        
        }


        /// <summary>
        /// Blanks every TextBox and ComboBox inside gbx_main, including the read-only ID box, and
        /// switches back to new mode. It does not fill in a new ID; btn_new_Click does that
        /// afterwards.
        /// </summary>
        private void ResetAllFields()
        {
            foreach (Control ctr in this.gbx_main.Controls)
            {
                if (ctr is TextBox || ctr is ComboBox)
                {
                    ctr.Text = String.Empty;
                }
            }

            hosId_NewUpdate = -1;
            txt_hosName.Focus();
        }




        /// <summary>
        /// The combo is bound to the city table. Setting SelectedIndex to -1 after binding stops
        /// the first city from being preselected.
        /// </summary>
        private void FillComboboxByData()
        {
            cbx_hosRegion.DataSource = City.GetAllCityAsDataTable();
            cbx_hosRegion.DisplayMember = "cName";
            cbx_hosRegion.ValueMember = "cID";
            cbx_hosRegion.SelectedIndex = -1;
        }



        /// <summary>
        /// Order matters: the columns and the city list must exist before rows and selections are
        /// set. PerformClick then runs btn_new_Click to start in new mode with a proposed ID.
        /// </summary>
        private void HospitalFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillComboboxByData();
            FillHospitalDGV();
            btn_new.PerformClick();
        }


        /// <summary>
        /// Shared KeyDown handler for all four text boxes. Enter moves focus to the next control.
        /// Other keys go to the form's shortcut handler, because KeyPreview is not set and the form
        /// would not receive them otherwise.
        /// </summary>
        private void txt_hosName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
            }
            else
            {
                HospitalFrm_KeyDown(sender, e); 
            }
        }

        /// <summary>
        /// F8 saves and F4 closes, both through PerformClick on the matching button so the shortcut
        /// follows the same path as a click.
        /// </summary>
        private void HospitalFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Delete first records the grid's current row so the shared delete handler acts on the
        /// keyboard selection rather than on the last clicked row.
        /// </summary>
        private void dgv_hospital_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (dgv_hospital.CurrentRow != null)
                {
                    currentMouseClickRow = dgv_hospital.CurrentRow.Index;
                }
                deleteToolStripMenuItem.PerformClick();
            }
            else
            {
                HospitalFrm_KeyDown(sender, e);
            }
        }



        
        /// <summary>
        /// In both modes the controls are read and Is_valid is checked first. New mode also checks
        /// Is_Exist and shows Validation_text when the record already exists. A successful add
        /// resets the form and starts a new record. A successful update reloads the grid but stays
        /// in edit mode on the same ID.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (hosId_NewUpdate == -1)
                {
                    Hospital _hos = new Hospital();
                    InstanceItemObject(_hos);
                    if (_hos.Is_valid)
                    {
                        if (!_hos.Is_Exist())
                        {
                            if (Hospital.AddHospital(_hos))
                            {
                                MessageBox.Show(tlt.GetTextLabel(1), "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ResetAllFields();
                                FillHospitalDGV();
                                btn_new.PerformClick();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(37), "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_hos.Validation_text, "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                    else
                    {
                        MessageBox.Show(_hos.Validation_text, "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Hospital _hos = new Hospital();
                    InstanceItemObject(_hos);
                    if (_hos.Is_valid)
                    {
                        if (Hospital.UpdateHospital(_hos, hosId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillHospitalDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_hos.Validation_text, "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Focus returns to the name box whatever the outcome, including after an exception has
            // been shown.
            txt_hosName.Focus();
        }

        /// <summary>
        /// Sets the new ID after ResetAllFields, because ResetAllFields also blanks the ID box.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            txt_hosId.Text = Hospital.GetNewHospitalID().ToString();
            hosId_NewUpdate = -1;
            txt_hosName.Focus();
        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// A hit test on a header or empty area gives a negative RowIndex, and the range check
        /// filters it out. A right click only records the row and opens the context menu. A left
        /// click loads the row and enters edit mode.
        /// </summary>
        private void dgv_hospital_MouseClick(object sender, MouseEventArgs e)
        {
            
            try
            {
                if (dgv_hospital.HitTest(e.X, e.Y).RowIndex >= 0 &&
                 dgv_hospital.HitTest(e.X, e.Y).RowIndex < dgv_hospital.Rows.Count)
                {
                    currentMouseClickRow = dgv_hospital.HitTest(e.X, e.Y).RowIndex;


                    if (e.Button == MouseButtons.Right)
                    {
                        cms_HospitalMenu.Show(Control.MousePosition);
                    }
                    else
                    {
                        hosId_NewUpdate = Convert.ToInt32(dgv_hospital.Rows[currentMouseClickRow].Cells["hID"].Value);
                        SethospitalToControls(hosId_NewUpdate);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Deletes the row at currentMouseClickRow after a yes/no confirmation. Deletion is refused
        /// with a message when CheckHospitalExitsInDBTables reports that the hospital is used by
        /// other tables.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_hospital.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int hosId = Convert.ToInt32(dgv_hospital.Rows[currentMouseClickRow].Cells["hID"].Value);
                    if (!Hospital.CheckHospitalExitsInDBTables(hosId))
                    {
                        DialogResult rs = MessageBox.Show(tlt.GetTextLabel(148), "", MessageBoxButtons.YesNo);
                        if (rs == DialogResult.Yes)
                        {

                            if (Hospital.DeleteHospital(hosId))
                            {
 
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                // The form goes back to new mode so a save cannot target the
                                // deleted ID.
                                ResetAllFields();
                                FillHospitalDGV();
                            }
                            else
                            {

                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(213), "", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Discards unsaved edits and reloads the grid. Unlike btn_new_Click, it leaves the ID box
        /// empty.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            FillHospitalDGV();
        }

   
    }
}
