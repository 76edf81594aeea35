/*
 * Lists cities in a grid and lets the user add, edit and delete them through the static methods of
 * City. Two fields carry state between the handlers. cityId_NewUpdate is -1 while a new city is
 * being entered; otherwise it holds the ID of the city loaded from the grid, and save uses it to
 * choose between adding and updating. currentMouseClickRow holds the grid row targeted by delete,
 * or -1 when no row is targeted. Load runs CheckDemo, builds the columns, fills the grid, then
 * clicks the new button to prepare an empty entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using BL;
namespace ClinicApp.PL
{
    public partial class CityManagementFrm : Form
    {
        public CityManagementFrm()
        {
            InitializeComponent();
            AdminTools.CommonUtilities.CultureLanguageTools languageTools = new AdminTools.CommonUtilities.CultureLanguageTools();
            languageTools.SetCurrentCulture(this); 
        }

        //######################
        int currentMouseClickRow = -1;
        /// <summary>
        /// Supplies the text for column headers, messages and the row count, each looked up by
        /// number.
        /// </summary>
        TextLabelTools tlt = new TextLabelTools();
        //######################
        private void CreatDgvColumns()
        {
            // The names "cID" and "cName" must match the DataTable columns read in FillCityDGV and
            // the cell lookups in the mouse and delete handlers.
            dgv_city.Columns.Add("cID", tlt.GetTextLabel(33));
            dgv_city.Columns["cID"].Width = 50;

            dgv_city.Columns.Add("cName", tlt.GetTextLabel(56));
            dgv_city.Columns["cName"].Width = 200;

            MyTools.InitialGridView(dgv_city); 
        }
        private void FillCityDGV()
        {
            try
            {
                DataTable dr = City.GetAllCityAsDataTable();
                    
                
                // Clearing first keeps index aligned with each appended row. For a table of 3
                // cities, rows 0, 1 and 2 are added and filled in order.
                dgv_city.Rows.Clear();

                int index = 0;
                foreach (DataRow row in dr.Rows)
                {
                    dgv_city.Rows.Add();

                    dgv_city.Rows[index].Cells["cID"].Value = row["cID"].ToString();
                    dgv_city.Rows[index].Cells["cName"].Value = row["cName"].ToString();
                    index++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // The refill can shift rows, so any remembered index would now point at the wrong
            // city.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(267) + dgv_city.Rows.Count.ToString();

        }
        private void InstanceItemObject(City _city)
        {
            try
            {
                // A new city takes its ID from GetNewCityID at save time, not from the number
                // shown in the box. An edited city reads the ID from the read-only box. If that
                // text is not numeric, Convert throws, the error is shown, and _city keeps
                // whatever was set before the throw.
                if (cityId_NewUpdate == -1)
                {
                    _city.CID = City.GetNewCityID(); 
                }
                else
                {
                    _city.CID = Convert.ToInt32(txt_cityId.Text);
                 }
                _city.CName = txt_cityName.Text;
                 
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

        }
        /// <summary>
        /// Called on a left click in the grid to load the chosen city back into the text boxes for
        /// editing.
        /// </summary>
        private void SetCityToControls(int cityId)
        {
            
            City _City = City.GetCityById(cityId);
            txt_cityId.Text = _City.CID.ToString();
            txt_cityName.Text = _City.CName; 
        }
        /// <summary>
        /// Clears every TextBox and ComboBox directly inside the group box, including the read-only
        /// ID box, then switches the form to new-entry mode.
        /// </summary>
        private void ResetAllFields()
        {
            foreach (var item in gbx_main.Controls)
            {
                if (item is TextBox || item is ComboBox)
                    ((Control)item).Text = string.Empty;
            }
            cityId_NewUpdate = -1;
            txt_cityName.Focus();
        }
        /// <summary>
        /// The columns must exist before FillCityDGV fills cells by column name.
        /// </summary>
        private void CityManagementFrm_Load(object sender, EventArgs e)
        { 
            CheckDemo();
            CreatDgvColumns();
            FillCityDGV();
            btn_new.PerformClick();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {

                // New cities must pass validation and must not already exist. Updates check
                // validation only and use cityId_NewUpdate as the key. After an update the form
                // stays in edit mode on the same city.
                if (cityId_NewUpdate == -1)
                {
                    City newCity = new City();

                    InstanceItemObject(newCity); 
                    if (newCity.Is_valid && !newCity.Is_Exist())
                    {
                        if (City.AddCity(newCity))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1) , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ResetAllFields(); 
                            FillCityDGV();
                            // Shows the next free ID in the box again after the add.
                            btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                        }
                    }
                    else
                        MessageBox.Show(newCity.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    City _City = new City();
                    InstanceItemObject(_City);

                    if (_City.Is_valid)
                    {
                        if (City.UpdateCity(_City, cityId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2) , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            FillCityDGV();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(_City.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            txt_cityName.Focus(); 
        }
        /// <summary>
        /// -1 means a new entry; any other value is the ID of the city being edited.
        /// </summary>
        int cityId_NewUpdate = -1;
        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // This ID is shown for display only; InstanceItemObject asks for a fresh one when
            // saving.
            txt_cityId.Text = City.GetNewCityID().ToString();
            cityId_NewUpdate = -1;
            txt_cityName.Focus();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shared by the form, both text boxes and the grid handler. F8 and F4 trigger the save and
        /// close buttons. Enter sends Tab to move focus to the next control.
        /// </summary>
        private void CityManagementFrm_KeyDown(object sender, KeyEventArgs e)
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
        private void dgv_city_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Clicks on a header or on empty space give RowIndex -1, which clears the target
                // row.
                if (dgv_city.HitTest(e.X, e.Y).RowIndex >= 0 &&
                    dgv_city.HitTest(e.X, e.Y).RowIndex < dgv_city.Rows.Count)
                {
                    currentMouseClickRow = dgv_city.HitTest(e.X, e.Y).RowIndex;

                    (dgv_city.SelectedRows.Cast<DataGridViewRow>()).ToList()
                        .ForEach(r =>
                        {
                            r.Selected = false;
                        });
                    
                    // The row is selected for any mouse button, so a right click targets the row
                    // that the context menu's delete acts on.
                    dgv_city.Rows[currentMouseClickRow].Selected = true;


                    // Only a left click loads the city and switches the form to edit mode.
                    if (e.Button == MouseButtons.Left)
                    {
                        cityId_NewUpdate = Convert.ToInt32(dgv_city.Rows[currentMouseClickRow].Cells["cID"].Value);
                        SetCityToControls(cityId_NewUpdate);

                    }
                }
                else
                { 
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            {


            }



        }
        /// <summary>
        /// Delete targets the current row and reuses the menu's delete path. Other keys go to the
        /// form handler so F8, F4 and Enter still work while the grid has focus.
        /// </summary>
        private void dgv_city_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (dgv_city.CurrentRow != null)
                    currentMouseClickRow = dgv_city.CurrentRow.Index;
                deleteToolStripMenuItem.PerformClick(); 
                return;
            }

            this.CityManagementFrm_KeyDown(sender, e);
        }
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_city.Rows.Count > 0)
                {
                    if (currentMouseClickRow >= 0)
                    {
                        // The ID is read from the grid cell, not from the text boxes, so it
                        // deletes the clicked row even when a different city is loaded for
                        // editing.
                        int item_ID = Convert.ToInt32(dgv_city.Rows[currentMouseClickRow].Cells["cID"].Value);
                    
                        // If CheckCityExitsInDBTables returns true, the delete is refused with a
                        // message and no confirmation is asked.
                        if (!City.CheckCityExitsInDBTables(item_ID))
                        {
                            System.Windows.Forms.DialogResult result2 = System.Windows.Forms.MessageBox.Show(
                                        tlt.GetTextLabel(208),
                                        "", System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (result2 == System.Windows.Forms.DialogResult.Yes)
                            {

                                if (City.DeleteCity(item_ID))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(3) , "", MessageBoxButtons.OK);
                                    ResetAllFields();
                                    FillCityDGV();
                                }

                                else
                                    MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(210) , "", MessageBoxButtons.OK);
                        }
                        currentMouseClickRow = -1; 
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Resets the target after every path, including a caught exception, so the next delete
            // needs a fresh click or key press.
            currentMouseClickRow = -1; 
        }
        /// <summary>
        /// Discards any unsaved edit by starting a new entry, then reloads the grid.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_new.PerformClick();
            FillCityDGV();
        }

        public void CheckDemo()
        {
            // A count of 4 keeps the form open; a count of 5 or more shows a warning and closes
            // it.
            if(City.GetCityCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                this.Close(); 
            }
        }
    }
}
