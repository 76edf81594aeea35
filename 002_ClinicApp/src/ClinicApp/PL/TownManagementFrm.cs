/*
 * Lets the user list, add, edit and delete towns, each linked to a city picked from a combo box.
 * On load it builds the grid columns, binds the city list, fills the grid from
 * Town.GetAllTownAsDataTable and starts a new entry. townId_NewUpdate holds the mode: -1 means the
 * next save inserts a town, and any other value is the id of the row last left-clicked, which save
 * passes to the update. currentMouseClickRow is shared by grid clicks, the Delete key and the
 * context menu, so a delete acts on the row last picked. Keys pressed in the text boxes and the
 * grid are forwarded to the form's key handler, where F4 closes the form and F8 saves.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using BL;


namespace ClinicApp.PL
{
    public partial class TownManagementFrm : Form
    {
        private TextLabelTools tlt =new TextLabelTools();
        /// <summary>
        /// -1 is insert mode. ResetAllFields and btn_new_Click set it back to -1, and a left click
        /// on a grid row sets it to that row's tID.
        /// </summary>
        private int townId_NewUpdate = -1;
        public TownManagementFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }


        /// <summary>
        /// The column names tID, tName and cityName are the keys that FillTownDGV and the click and
        /// delete handlers read cells by, so renaming one breaks those lookups.
        /// </summary>
        private void CreatDgvColumns()
        {
            dgv_town.Columns.Add("tID", tlt.GetTextLabel(33));
            dgv_town.Columns["tID"].Width = 50;
                  
            dgv_town.Columns.Add("tName", tlt.GetTextLabel(56));
            dgv_town.Columns["tName"].Width = 200;

            dgv_town.Columns.Add("cityName", tlt.GetTextLabel(206));
            dgv_town.Columns["cityName"].Width = 150;

            MyTools.InitialGridView(this.dgv_town);
        }

        private void FillTownDGV()
        {
            try
            {
                DataTable DT = Town.GetAllTownAsDataTable();
                // Rows are cleared first so that refilling after a save or delete does not
                // duplicate entries.
                dgv_town.Rows.Clear();
                // Rows are appended in the same order as DT, so i is always the index of the row
                // just added.
                int i = 0;

                foreach (DataRow drow in DT.Rows)
                {
                    dgv_town.Rows.Add();
                    dgv_town.Rows[i].Cells["tID"].Value = drow["tID"].ToString();
                    dgv_town.Rows[i].Cells["tName"].Value = drow["tName"].ToString();
                    dgv_town.Rows[i].Cells["cityName"].Value = drow["cityName"].ToString();

                    i++;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the grid keeps whatever rows were added before
                // the exception.
                MyTools.ShowError(ex);
            }
        }

        private void InstanceItemObject(Town _town)
        {
            try
            {
                // In insert mode a fresh id is requested again, not read from txt_townId, even
                // though btn_new_Click already displayed one there.
                if (townId_NewUpdate == -1)
                {
                    _town.TID =Town.GetNewTownID();
                }
                else
                {
                    // In edit mode the id is read back from the read-only box that
                    // SetTownToControls filled.
                    _town.TID = Convert.ToInt32(txt_townId.Text);
                }

                _town.TName = txt_townName.Text;
                // -1 stands for no city selected.
                if (cbx_city.SelectedValue != null)
                    _town.City = Convert.ToInt32(cbx_city.SelectedValue);
                else
                    _town.City = -1;

            }
            catch (Exception ex)
            {
                // If a step throws, _town stays partly filled and btn_save_Click still goes on to
                // check Is_valid.
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Setting SelectedValue selects the item whose cID matches, which relies on the binding
        /// made in FillComboboxByData.
        /// </summary>
        private void SetTownToControls(int townId)
        {
            Town _town = Town.GetTownById(townId);

            txt_townId.Text = _town.TID.ToString();

            txt_townName.Text = _town.TName;
            cbx_city.SelectedValue = _town.City;

       }

        private void ResetAllFields()
        {
            // This clears every TextBox and ComboBox inside gbx_main, including the id box.
            foreach (Control cntrl in this.gbx_main.Controls)
            {
                if (cntrl is TextBox || cntrl is ComboBox)
                {
                    cntrl.Text = string.Empty;
                }
            }

            townId_NewUpdate = -1;

            txt_townName.Focus();

        }

        private void FillComboboxByData()
        {
            cbx_city.DataSource = City.GetAllCityAsDataTable();
            cbx_city.DisplayMember = "cName";
            cbx_city.ValueMember = "cID";
            // SelectedIndex -1 leaves no city preselected after binding.
            cbx_city.SelectedIndex = -1;
        }

        /// <summary>
        /// The order matters. Columns must exist before rows are filled, and the combo must be
        /// bound before a row click sets SelectedValue. The New click then puts the form in insert
        /// mode with a proposed id.
        /// </summary>
        private void TownManagementFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillComboboxByData();
            FillTownDGV();
            btn_new.PerformClick();
            txt_townName.Focus();
        }

       

        /// <summary>
        /// The insert branch requires Is_valid and that the town does not already exist. The update
        /// branch checks only Is_valid. After an insert, the fields reset and the next id is shown.
        /// After an update, the form stays in edit mode on the same town.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (townId_NewUpdate == -1)
                {
                    Town _town = new Town();
                    InstanceItemObject(_town);

                    if (_town.Is_valid && !_town.Is_Exist())
                    {
                        if (Town.AddTown(_town))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ResetAllFields();
                            FillTownDGV();
                            btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // This is reached both when validation fails and when Is_Exist reports a
                        // duplicate.
                        MessageBox.Show(_town.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    Town _town = new Town();
                    InstanceItemObject(_town);
                    if (_town.Is_valid)
                    {
                        if (Town.UpdateTown(_town, townId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillTownDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_town.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }


            // Focus returns to the name box whatever the outcome.
            txt_townName.Focus();
            

        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // This shows the id the next insert is expected to get.
            txt_townId.Text = Town.GetNewTownID().ToString();
            townId_NewUpdate = -1;
            txt_townName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_city_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e);
        }

        private void TownManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    this.btn_close.PerformClick();
                    break;
                case Keys.F8:
                    this.btn_save.PerformClick();
                    break;

            }
        }

        private void txt_townName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control, and other keys go to the form handler for F4
            // and F8. The same handler is attached to txt_townId.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{TAB}");
            else
                TownManagementFrm_KeyDown(sender, e);
        }

        private void dgv_town_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key has no mouse position, so the current cell's row is used. With no
                // current cell, -1 makes the delete handler do nothing.
                currentMouseClickRow = dgv_town.CurrentCell != null ? dgv_town.CurrentCell.RowIndex : -1;
                deleteToolStripMenuItem.PerformClick();
            }
            else
                TownManagementFrm_KeyDown(sender, e);
        }

        private int currentMouseClickRow;

        private void dgv_town_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives RowIndex -1 for headers and empty space, so those clicks are
                // ignored.
                if ((dgv_town.HitTest(e.X, e.Y).RowIndex >= 0) && (dgv_town.HitTest(e.X, e.Y).RowIndex < dgv_town.Rows.Count))
                {
                    currentMouseClickRow = dgv_town.HitTest(e.X, e.Y).RowIndex;
                    if (e.Button == MouseButtons.Right)
                    {
                        // A right click only records the row and shows the menu. It neither loads
                        // the town nor changes the mode.
                        cms_townMenu.Show(Control.MousePosition);
                    }
                    else
                    {
                        // A left click switches to edit mode for the clicked town.
                        townId_NewUpdate = Convert.ToInt32(dgv_town.Rows[currentMouseClickRow].Cells["tID"].Value);
                        SetTownToControls(townId_NewUpdate);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The bounds check ignores a stale index left from before the grid was refilled
                // with fewer rows.
                if (dgv_town.Rows.Count > 0 && currentMouseClickRow>=0 && currentMouseClickRow < dgv_town.Rows.Count)
                {
                    int _id = Convert.ToInt32(dgv_town.Rows[currentMouseClickRow].Cells["tID"].Value);

                    // Deletion is offered only when CheckTownExitsInDBTables returns false for
                    // this id. Otherwise the message with label 214 is shown.
                    if (!Town.CheckTownExitsInDBTables(_id))
                    {
                        DialogResult answer = MessageBox.Show(tlt.GetTextLabel(209), "", MessageBoxButtons.YesNo);
                        if (answer == DialogResult.Yes)
                        {
                            if (Town.DeleteTown(_id))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                ResetAllFields();
                                FillTownDGV();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(214), "", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }


        }

        /// <summary>
        /// This discards unsaved edits and returns to insert mode. The id box stays empty until New
        /// is clicked, but an insert still fetches its own id.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            FillTownDGV();
        }


    }
}
