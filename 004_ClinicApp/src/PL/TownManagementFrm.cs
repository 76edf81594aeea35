/*
 * Shows every town in a grid and lets the user add, edit or delete one through the name box and
 * the city combo, with the Town and City classes doing the data work. Two fields carry the shared
 * state: townId_NewUpdate picks between insert and update on save, and currentMouseClickRow holds
 * the grid row that delete acts on. A left click on a row switches the form into edit mode for
 * that town. The new button, refresh, a successful add and a successful delete all return it to
 * new mode.
 */
namespace ClinicApp.PL
{
    using AdminTools.CommonUtilities;
    using BL;
    using ClinicApp.DBC;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;


    public partial class TownManagementFrm : Form
    {
        /// <summary>
        /// Index of the grid row last hit by the mouse, or the current row when Delete is pressed;
        /// -1 means no row. It is reset after every grid refill because the old indexes no longer
        /// hold.
        /// </summary>
        private int currentMouseClickRow = -1;

        TextLabelTools tlt = new TextLabelTools();

        /// <summary>
        /// -1 means save inserts a new town; any other value is the id of the town loaded from a
        /// left-clicked row, and UpdateTown receives it as the key.
        /// </summary>
        private int townId_NewUpdate = -1;

        public TownManagementFrm()
        {
            InitializeComponent();

            CultureLanguageTools ct = new CultureLanguageTools();
            ct.SetCurrentCulture(this);
        }

        #region "مجموعة من الدوال و الاجرائات المخصصة"

        private void CreatDgvColumns()
        {
            // The column names tID, tName and cityName are the keys that FillTownDGV, the mouse
            // handler and delete use to reach cells, so they must stay in step.
            this.dgv_town.Columns.Add("tID", tlt.GetTextLabel(33));
            this.dgv_town.Columns["tID"].Width = 50;
            this.dgv_town.Columns.Add("tName", tlt.GetTextLabel(56));
            this.dgv_town.Columns["tName"].Width = 200;
            this.dgv_town.Columns.Add("cityName", tlt.GetTextLabel(206));
            this.dgv_town.Columns["cityName"].Width = 150;
            MyTools.InitialGridView(this.dgv_town);
        }

        private void FillTownDGV()
        {
            try
            {
                DataTable t = Town.GetAllTownAsDataTable();//Call get all Town function.
                // Clearing first keeps a reload from appending the same towns again; index then
                // follows each newly added row.
                this.dgv_town.Rows.Clear();//delete all rows.

                int index = 0;
                foreach (DataRow dr in t.Rows)
                {
                    this.dgv_town.Rows.Add();

                    this.dgv_town.Rows[index].Cells["tID"].Value = dr["tID"].ToString();
                    this.dgv_town.Rows[index].Cells["tName"].Value = dr["tName"].ToString();
                    this.dgv_town.Rows[index].Cells["cityName"].Value = dr["cityName"].ToString();

                    index++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            // These steps run even when loading failed, so the row counter and click state still
            // match whatever the grid now holds.
            currentMouseClickRow = -1;

            this.ts_rowsCount.Text = tlt.GetTextLabel(271) + this.dgv_town.Rows.Count.ToString();
        }

        /// <summary>
        /// Fills the given Town from the form. In new mode the id comes from a fresh GetNewTownID
        /// call, not from the id box; in edit mode it is parsed from the read-only id box. An
        /// exception is shown and swallowed, so the caller goes on with a partly filled object.
        /// </summary>
        private void InstanceItemObject(Town _town)
        {
            try
            {
                if (townId_NewUpdate == -1)
                {
                    _town.TID = Town.GetNewTownID();
                }
                else
                {
                    _town.TID = Convert.ToInt32(this.txt_townId.Text);
                }

                _town.TName = this.txt_townName.Text;

                if (this.cbx_city.SelectedValue != null)
                {
                    _town.City = Convert.ToInt32(this.cbx_city.SelectedValue);
                }
                else
                {
                    // -1 stands for no city chosen when the combo has no selection.
                    _town.City = -1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void SetTownToControls(int townId)
        {
            Town t = Town.GetTownById(townId);

            this.txt_townId.Text = t.TID.ToString();
            this.txt_townName.Text = t.TName;
            // Works because the combo's ValueMember is cID, so the town's City number selects the
            // matching row.
            this.cbx_city.SelectedValue = t.City;
        }

        /// <summary>
        /// Clears every text box and combo placed directly in the group box, including the
        /// read-only id box, and puts the form back in new mode.
        /// </summary>
        private void ResetAllFields()
        {
            foreach (var c in this.gbx_main.Controls)
            {
                if (c is TextBox || c is ComboBox)
                {
                    ((Control)c).Text = string.Empty;
                    if (c is ComboBox) ((ComboBox)c).SelectedIndex = -1; // the text alone leaves the old choice selected under Mono
                }
            }

            this.townId_NewUpdate = -1;

            this.txt_townName.Focus();
        }

        private void FillComboboxByData()
        {
            this.cbx_city.DataSource = City.GetAllCityAsDataTable();
            this.cbx_city.DisplayMember = "cName";
            this.cbx_city.ValueMember = "cID";
            // Set after binding so that no city starts out selected.
            this.cbx_city.SelectedIndex = -1;
        }

        #endregion


        private void TownManagementFrm_Load(object sender, EventArgs e)
        {
            // If the town count limit is reached this closes the form, but the remaining steps
            // still run inside this handler.
            CheckDemo();
            // Columns must exist before FillTownDGV writes cells by column name.
            CreatDgvColumns();
            FillComboboxByData();
            FillTownDGV();
            // Puts the form in new mode and shows the next id.
            btn_new.PerformClick();
            txt_townName.Focus();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (townId_NewUpdate == -1)//new
                {
                    Town t = new Town();
                    this.InstanceItemObject(t);

                    // A new town is added only if it is valid and not already stored; either
                    // failure shows Validation_text.
                    if (t.Is_valid && !t.Is_Exist())
                    {
                        if (Town.AddTown(t))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            this.ResetAllFields();
                            this.FillTownDGV();

                            // Resets the fields again and shows the next id for the following
                            // entry.
                            btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(t.Validation_text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else//edit
                {
                    Town t = new Town();
                    this.InstanceItemObject(t);

                    // The update path checks validity only, with no existence check, and keeps the
                    // form in edit mode, so later saves update the same town.
                    if (t.Is_valid)
                    {
                        if (Town.UpdateTown(t, this.townId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.FillTownDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(t.Validation_text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            txt_townName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            this.ResetAllFields();

            // The box only shows the next id; saving in new mode asks GetNewTownID again.
            this.txt_townId.Text = Town.GetNewTownID().ToString();

            this.townId_NewUpdate = -1;
            txt_townName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_city_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are left to the KeyDown handler; every other key goes to
            // MyTools.KeyPressEnter.
            if (e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Tab)
            {
                MyTools.KeyPressEnter(sender, e);
            }
        }

        /// <summary>
        /// Shared by the form and its input controls: F8 saves, F4 closes, and Enter is turned into
        /// Tab to move focus to the next control.
        /// </summary>
        private void TownManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    this.btn_save.PerformClick();
                    break;

                case Keys.F4:
                    this.btn_close.PerformClick();
                    break;

                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void dgv_town_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Keyboard delete has no mouse hit to go by, so the grid's current row supplies
                // the index.
                currentMouseClickRow = dgv_town.CurrentRow != null ? dgv_town.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
                return;
            }

            // Any other key falls through to the form-wide shortcuts.
            this.TownManagementFrm_KeyDown(sender, e);
        }

        private void dgv_town_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a hit on an existing row counts; a click on the headers or on empty space
                // clears the row index.
                if (dgv_town.HitTest(e.X, e.Y).RowIndex >= 0 &&
                      dgv_town.HitTest(e.X, e.Y).RowIndex < dgv_town.Rows.Count)
                {
                    currentMouseClickRow = dgv_town.HitTest(e.X, e.Y).RowIndex;

                    //previuos selected rows clear selection.
                    dgv_town.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r =>
                    {
                        r.Selected = false;
                    });

                    //current selection.
                    dgv_town.Rows[currentMouseClickRow].Selected = true;

                    // A right click only selects the row for the context menu, while a left click
                    // also loads the town into the fields and switches to edit mode.
                    if (e.Button == MouseButtons.Left)
                    {
                        this.townId_NewUpdate = Convert.ToInt32(dgv_town.Rows[currentMouseClickRow].Cells["tID"].Value);
                        this.SetTownToControls(this.townId_NewUpdate);
                    }
                }
                else
                {
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            { }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((dgv_town.Rows.Count > 0) && currentMouseClickRow >= 0)
                {
                    int id = Convert.ToInt32(dgv_town.Rows[currentMouseClickRow].Cells["tID"].Value);

                    // A town that CheckTownExitsInDBTables reports as in use is refused with a
                    // message and never offered for deletion.
                    if (!Town.CheckTownExitsInDBTables(id))
                    {
                        DialogResult result = MessageBox.Show(tlt.GetTextLabel(209), string.Empty, MessageBoxButtons.YesNo);

                        if (result == DialogResult.Yes)
                        {
                            if (Town.DeleteTown(id))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), string.Empty, MessageBoxButtons.OK);

                                this.ResetAllFields();
                                this.FillTownDGV();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(48), string.Empty, MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(214), string.Empty, MessageBoxButtons.OK);
                    }

                    // Cleared on every path, so a second delete needs a new click or key press.
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Clears the fields and reloads the grid; the id box stays empty until the new button is
        /// used.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ResetAllFields();
            this.FillTownDGV();
        }


        public void CheckDemo()
        {
            // Once five or more towns are stored, a warning is shown and the form is closed.
            if (Town.GetTownCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

    }
}
