/*
 * Manages hospital records in a grid plus an edit panel. On load it checks a record count, builds
 * the grid columns, binds the region combobox to cities, loads every hospital into the grid, then
 * starts a new entry. hosId_NewUpdate picks insert or update: -1 means a new record, and any other
 * value is the id loaded by a left click on a grid row. currentMouseClickRow passes the row from a
 * right click or the Delete key to the delete menu item, which resets it. Each save, delete or
 * refresh reloads the whole grid from Hospital.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ClinicApp.DBC;
using BL;

namespace ClinicApp.PL
{
    public partial class HospitalFrm : Form
    {
        /// <summary>
        /// Index of the grid row chosen for deletion; -1 means no row. MouseDown and the grid's
        /// KeyDown set it, the delete handler uses it and clears it, and reloading the grid clears
        /// it too.
        /// </summary>
        private int currentMouseClickRow    = -1 ;
        /// <summary>
        /// Every caption and message on the form is fetched from this object by a label number.
        /// </summary>
        TextLabelTools tlt                  = new TextLabelTools();
        /// <summary>
        /// -1 puts the form in new mode. Any other value is the id of the hospital being edited,
        /// and it is passed to UpdateHospital as the key.
        /// </summary>
        private int hosId_NewUpdate         = -1;

        public HospitalFrm()
        {
            // The controls are created before the form is handed to the culture tool, so the form
            // already holds them.
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// Column names must match the DataTable column names, because FillHospitalDGV copies cells
        /// by name.
        /// </summary>
        private void CreatDgvColumns()
        {
            // Create Columns ...
            //hID
            dgv_hospital.Columns.Add("hID", tlt.GetTextLabel(33));
            dgv_hospital.Columns["hID"].Width = 50;

            //hName
            dgv_hospital.Columns.Add("hName", tlt.GetTextLabel(146));
            dgv_hospital.Columns["hName"].Width = 200;

            //region
            dgv_hospital.Columns.Add("region", tlt.GetTextLabel(206));
            dgv_hospital.Columns["region"].Width = 150;
            // The raw region value is kept on each row but hidden; users see regionName instead.
            dgv_hospital.Columns["region"].Visible = false;

            //regionName
            dgv_hospital.Columns.Add("regionName", tlt.GetTextLabel(206));
            dgv_hospital.Columns["regionName"].Width = 150;

            //address
            dgv_hospital.Columns.Add("address", tlt.GetTextLabel(60));
            dgv_hospital.Columns["address"].Width = 150;

            //info
            dgv_hospital.Columns.Add("info", tlt.GetTextLabel(66));
            dgv_hospital.Columns["info"].Width = 150;

            BL.MyTools.InitialGridView(dgv_hospital);
        }

        private void FillHospitalDGV()
        {
            // filling grid view with Data From DB...
            try
            {
                // This DataTable must have the columns hID, hName, region, regionName, address and
                // info. A missing one throws, and the catch below handles it.
                DataTable dt_data = Hospital.GetAllHospitalAsDataTable();

                // Clear Grid ...
                dgv_hospital.Rows.Clear();
                // The grid was just cleared, so each Rows.Add appends at index rowNum. For
                // example, the third DataRow fills Rows[2].
                int rowNum = 0;

                // Get datatable and fill grid...
                foreach (DataRow dr in dt_data.Rows)
                {
                    dgv_hospital.Rows.Add();
                    dgv_hospital.Rows[rowNum].Cells["hID"].Value        = dr["hID"].ToString();
                    dgv_hospital.Rows[rowNum].Cells["hName"].Value      = dr["hName"].ToString();
                    dgv_hospital.Rows[rowNum].Cells["region"].Value     = dr["region"].ToString();
                    dgv_hospital.Rows[rowNum].Cells["regionName"].Value = dr["regionName"].ToString();
                    dgv_hospital.Rows[rowNum].Cells["address"].Value    = dr["address"].ToString();
                    dgv_hospital.Rows[rowNum].Cells["info"].Value       = dr["info"].ToString();

                    rowNum++;
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }

            // Row indexes from before the reload no longer apply. The count is shown even after a
            // failed load, and then it counts whatever rows were added before the error.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(269) + dgv_hospital.Rows.Count.ToString();
        }

        /// <summary>
        /// Copies the form fields into _hos. In new mode the id comes fresh from GetNewHospitalID,
        /// not from the text box. Errors are shown here and not rethrown, so btn_save_Click still
        /// goes on to its Is_valid check.
        /// </summary>
        private void InstanceItemObject(Hospital _hos)
        {
            try
            {
                // ready instance of object ...
                if (hosId_NewUpdate == -1)
                    _hos.HID = Hospital.GetNewHospitalID();
                else
                    _hos.HID = Convert.ToInt32(txt_hosId.Text);

                _hos.HName = txt_hosName.Text;

                // With no selection (SelectedIndex -1) SelectedValue is null, and the region is
                // stored as an empty string. Otherwise the selected cID is stored as text.
                if (cbx_hosRegion.SelectedValue != null)
                    _hos.Region = cbx_hosRegion.SelectedValue.ToString();
                else
                    _hos.Region = "";
                _hos.Address = txt_hosAdd.Text;
                _hos.Info = txt_hosInfo.Text;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads one hospital by id and shows it. Region is stored as text, so it is converted to
        /// int before being set as SelectedValue. An empty region clears the selection instead.
        /// </summary>
        private void SethospitalToControls(int hosId)
        {
            // Ready Current Item ...
            Hospital _hos = Hospital.GetHospitalById(hosId);

            // then set to Text box ...
            txt_hosId.Text = _hos.HID.ToString();
            txt_hosName.Text = _hos.HName;

            if (string.IsNullOrEmpty(_hos.Region))
                cbx_hosRegion.SelectedIndex = -1;
            else
                cbx_hosRegion.SelectedValue = Convert.ToInt32(_hos.Region);

            txt_hosAdd.Text = _hos.Address;
            txt_hosInfo.Text = _hos.Info;
        }

        private void ResetAllFields()
        {
            // Only direct children of gbx_main are cleared. This includes the read-only id box;
            // labels stay as they are.
            foreach (object item in gbx_main.Controls)
            {
                if (item is TextBox || item is ComboBox)
                {
                    ((Control)item).Text = string.Empty;
                    if (item is ComboBox) ((ComboBox)item).SelectedIndex = -1; // the text alone leaves the old choice selected under Mono
                }
            }

            // Clearing the fields also returns the form to new mode.
            hosId_NewUpdate = -1;
            txt_hosName.Focus();
        }

        /// <summary>
        /// DataSource is set first and then the members. SelectedIndex -1 comes last so that no
        /// city starts out selected.
        /// </summary>
        private void FillComboboxByData()
        {
            // regions ...
            cbx_hosRegion.DataSource = City.GetAllCityAsDataTable();
            cbx_hosRegion.DisplayMember = "cName";
            cbx_hosRegion.ValueMember = "cID";
            cbx_hosRegion.SelectedIndex = -1;
        }

#region Events

        /// <summary>
        /// Columns must exist before FillHospitalDGV, which writes cells by column name. btn_new
        /// then puts the form in new mode and shows the next id.
        /// </summary>
        private void HospitalFrm_Load(object sender, EventArgs e)
        {
            CheckDemo();
            CreatDgvColumns();
            FillComboboxByData();
            FillHospitalDGV();
            btn_new.PerformClick();     
        }

        /// <summary>
        /// The form and every input box share this handler. Enter sends a Tab keystroke to move to
        /// the next control.
        /// </summary>
        private void HospitalFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                btn_save.PerformClick();
            else if (e.KeyCode == Keys.F4)
                btn_close.PerformClick();
            else if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }

        private void cbx_hosRegion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab pass through unchanged, and every other character goes to
            // MyTools.KeyPressEnter.
            if (e.KeyChar != '\r' && e.KeyChar != (char)Keys.Tab)
                MyTools.KeyPressEnter(sender, e);
        }

        private void dgv_hospital_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete targets the keyboard's current row. It stores that row in
            // currentMouseClickRow because the delete handler reads only that field.
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_hospital.CurrentRow != null ? dgv_hospital.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
            }
            else
                HospitalFrm_KeyDown(sender, e);
        }

        // Save Data To DataBase ...
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (hosId_NewUpdate == -1)  // Save New Hospital to DataBase...
                {
                    // Create New Hospital
                    Hospital hos = new Hospital();
                    InstanceItemObject(hos);

                    // A new record must be valid and must not already exist. After a successful
                    // insert the fields are cleared, the grid reloads, and btn_new shows the next
                    // id.
                    if (hos.Is_valid && !hos.Is_Exist()) // Item Valid for save to DB ...
                    {
                        if (Hospital.AddHospital(hos))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ResetAllFields();
                            FillHospitalDGV();
                            btn_new.PerformClick();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else // Invalid data ...
                            MessageBox.Show(hos.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else  // update Hospital ... 
                {
                    Hospital hos = new Hospital();
                    InstanceItemObject(hos);

                    // An update checks only validity, with no existence check. The form stays in
                    // update mode after it succeeds.
                    if (hos.Is_valid) // valid ...
                    {
                        if (Hospital.UpdateHospital(hos, hosId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            FillHospitalDGV();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else //invalid ...
                        MessageBox.Show(hos.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }

            // Focus returns to the name box whatever the save outcome, including errors.
            txt_hosName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // This id is only a preview. On save, InstanceItemObject asks GetNewHospitalID again.
            txt_hosId.Text = Hospital.GetNewHospitalID().ToString();
            hosId_NewUpdate = -1;
            txt_hosName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_CityFrm_Click(object sender, EventArgs e)
        {
            // The form is dimmed while the modal city dialog is open.
            this.Opacity = 0.75;

            CityManagementFrm frm = new CityManagementFrm();
            frm.ShowDialog();

            // The combobox is rebound so that cities changed in the dialog appear. The selection
            // is cleared, so a region picked before opening the dialog is lost.
            cbx_hosRegion.DataSource = City.GetAllCityAsDataTable();
            cbx_hosRegion.DisplayMember = "cName";
            cbx_hosRegion.ValueMember = "cID";
            cbx_hosRegion.SelectedIndex = -1;

            this.Opacity = 1;
        }

        private void dgv_hospital_MouseDown(object sender, MouseEventArgs e)
        {
            // Left Mouse click update Hospital ...
            try
            {
                // HitTest gives RowIndex -1 for headers and empty space below the rows, and such
                // clicks clear the remembered row.
                if (dgv_hospital.HitTest(e.X, e.Y).RowIndex >= 0 &&
                    dgv_hospital.HitTest(e.X, e.Y).RowIndex < dgv_hospital.Rows.Count)
                {
                    currentMouseClickRow = dgv_hospital.HitTest(e.X, e.Y).RowIndex;

                    // Deselect All Other rows ...
                    dgv_hospital.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => { r.Selected = false; });

                    dgv_hospital.Rows[currentMouseClickRow].Selected = true;


                    // Any mouse button selects the row, but only a left click loads it for
                    // editing. A right click leaves currentMouseClickRow set, so the context
                    // menu's delete can use it.
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)  // update Hospital ...
                    {
                        hosId_NewUpdate = Convert.ToInt32(dgv_hospital.Rows[currentMouseClickRow].Cells["hID"].Value);
                        SethospitalToControls(hosId_NewUpdate);

                        // After a left click the row is forgotten, so the menu's delete does
                        // nothing until a right click or the Delete key picks a row.
                        currentMouseClickRow = -1;
                    }
                }
                else currentMouseClickRow = -1;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                // On any error the form falls back to new mode.
                btn_new.PerformClick();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a remembered row, for example after a left click, this handler does
                // nothing.
                if (dgv_hospital.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int hosId = Convert.ToInt32(dgv_hospital.Rows[currentMouseClickRow].Cells["hID"].Value);

                    // When this check returns true, the delete is refused with a message.
                    // Otherwise the user must confirm with Yes first.
                    if (!Hospital.CheckHospitalExitsInDBTables(hosId))
                    {
                        DialogResult result = MessageBox.Show(tlt.GetTextLabel(148), "",
                                                              MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            if (Hospital.DeleteHospital(hosId))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                ResetAllFields();
                                FillHospitalDGV();
                            }
                            else
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                        }
                    }
                    else
                        MessageBox.Show(tlt.GetTextLabel(213), "", MessageBoxButtons.OK);

                    // Reset whatever the outcome, so the same row is not deleted twice by mistake.
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The fields are cleared and the grid reloads, but no new id is fetched, so the id box
            // stays empty until btn_new is clicked.
            ResetAllFields();
            FillHospitalDGV();
        }
#endregion Events

#region Demo

        public void CheckDemo()
        {
            // With 5 or more hospitals stored, a warning is shown and the form is asked to close.
            if (Hospital.GetHospitalCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207) , "" , MessageBoxButtons.OK , MessageBoxIcon.Warning);
                Close();
            }
        }

#endregion Demo




    }
}
