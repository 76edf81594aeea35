/*
 * Maintains the list of stored values for one category, chosen by form_type, which is passed to
 * every PublicValues call. Load builds the grid, fills it and puts the form in new-entry mode. A
 * left click on a row loads that record for editing, and Save then either adds or updates it.
 * Delete refuses values that other tables still use. Two fields carry state across handlers:
 * dataId_NewUpdate chooses add or update, and currentMouseClickRow names the row that delete acts
 * on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DAL;
using ClinicApp.DBC;
using BL;

namespace ClinicApp.PL
{
    public partial class ValuesManagementFrm : Form
    {
        /// <summary>
        /// Supplies the grid headers, status text and message texts, looked up by numeric key.
        /// </summary>
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Grid row index that the delete command targets; -1 means none, and delete then does
        /// nothing.
        /// </summary>
        int currentMouseClickRow = -1;
        /// <summary>
        /// -1 means Save creates a new record; any other value is the id of the record loaded from
        /// the grid, and Save updates it.
        /// </summary>
        int dataId_NewUpdate = -1;

        /// <summary>
        /// Category key; it must be assigned before the form loads, because Load and every data
        /// call read it.
        /// </summary>
        public string form_type;

        public ValuesManagementFrm()
        {
            this.InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// The column names dID and dName are the keys FillDGV, the mouse handler and delete use to
        /// read cells, so they must stay in step.
        /// </summary>
        void CreatDgvColumns()
        {
            // create datagrid colmns
            this.dgv_data.Columns.Add("dID", tlt.GetTextLabel(33));
            this.dgv_data.Columns["dID"].Width = 50;
            this.dgv_data.Columns.Add("dName", tlt.GetTextLabel(56));
            this.dgv_data.Columns["dName"].Width = 200;
            MyTools.InitialGridView(dgv_data);
        }

        /// <summary>
        /// Rebuilds the grid from scratch, adding one row per DataTable row in order, so table rows
        /// 0..2 become grid rows 0..2. On an error the grid may be left partly filled, but the row
        /// count label is still refreshed.
        /// </summary>
        void FillDGV()
        {
            var _tbl = new System.Data.DataTable();
            int _rowCount = 0;
            try
            {
                _tbl = PublicValues.GetAllPublicValuesAsDataTable(form_type);
                this.dgv_data.Rows.Clear();
                _rowCount = 0;
                foreach (System.Data.DataRow _row in _tbl.Rows)
                {
                    this.dgv_data.Rows.Add();
                    this.dgv_data.Rows[_rowCount].Cells["dID"].Value = _row["vID"].ToString();
                    this.dgv_data.Rows[_rowCount].Cells["dName"].Value = _row["vName"].ToString();
                    _rowCount += 1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Old row indices no longer point at the same records after a reload, so any pending
            // delete target is dropped.
            currentMouseClickRow = -1;
            this.ts_rowsCount.Text = tlt.GetTextLabel(308) + this.dgv_data.Rows.Count.ToString();
        }

        /// <summary>
        /// Fills the given object in place. On an error the message is shown and swallowed, leaving
        /// the object partly filled for the caller's Is_valid check.
        /// </summary>
        void InstanceItemObject(PublicValues _obj)
        {
            try
            {
                // A new record gets the next id fetched at save time, not the one shown in
                // txt_dataId; an edited record keeps the id shown in the read-only box.
                if (dataId_NewUpdate == -1)
                    _obj.VID = PublicValues.GetNewPublicValuesID(form_type);
                else
                    _obj.VID = Convert.ToInt32(this.txt_dataId.Text);

                _obj.VName = this.txt_dataName.Text;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Copies a stored record's id and name into the text boxes; the caller is responsible for
        /// setting dataId_NewUpdate.
        /// </summary>
        void SetValueToControls(int dataId)
        {
            var _obj = PublicValues.GetPublicValuesById(dataId, form_type);

            this.txt_dataId.Text = _obj.VID.ToString();
            this.txt_dataName.Text = _obj.VName;
        }

        /// <summary>
        /// Clears every TextBox and ComboBox placed directly in gbx_main, including the read-only
        /// id box, and returns the form to new mode.
        /// </summary>
        void ResetAllFields()
        {
            foreach (Control _item in gbx_main.Controls)
            {
                if (_item is TextBox || _item is ComboBox)
                    _item.Text = string.Empty;
            }
            dataId_NewUpdate = -1;
            this.txt_dataName.Focus();
        }

        /// <summary>
        /// A category with no case here keeps the designer title. Columns must exist before
        /// FillDGV, which addresses cells by column name; the simulated New click then shows the
        /// next free id.
        /// </summary>
        private void ValuesManagementFrm_Load(object sender, EventArgs e)
        {
            switch (form_type)
            {
                case "OutLayType":
                    this.Text = System_Varibles._CULTURE == "ar" ? "إدارة مصاريف العيادة" : "Management of clinic expenses";
                    break;

                case "EyeImgType":
                    this.Text = System_Varibles._CULTURE == "ar" ? "إدارة أنواع الصور" : "Manage image types";
                    break;

                case "LensType":
                    this.Text = "إدارة أنواع العدسات";
                    break;

                case "ActionType":
                    this.Text = "إدارة إجراءات الزيارة";
                    break;

                case "ActionArea":
                    this.Text = "إدارة شرائح المراجعة";
                    break;
            }
            this.CreatDgvColumns();
            this.FillDGV();
            btn_new.PerformClick();
        }

        /// <summary>
        /// The new path also rejects a name that Is_Exist reports for the category; on success it
        /// clears, reloads and re-arms new mode. The update path checks only Is_valid and stays in
        /// edit mode after the reload.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataId_NewUpdate == -1)
                {
                    // Creat New Item
                    var _obj = new PublicValues();
                    InstanceItemObject(_obj);
                    if (_obj.Is_valid && !_obj.Is_Exist(form_type))
                    {
                        if (PublicValues.AddPublicValues(_obj, form_type))
                        {
                            // Display User info.
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ResetAllFields();
                            FillDGV();
                            btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Reached both for invalid input and for a duplicate; either way
                        // Validation_text is what the user sees.
                        MessageBox.Show(_obj.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // update item.
                    var _obj = new PublicValues();
                    InstanceItemObject(_obj);
                    if (_obj.Is_valid)
                    {
                        if (PublicValues.UpdatePublicValues(_obj, form_type))
                        {
                            // Display User info.
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_obj.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            this.txt_dataName.Focus();
        }

        /// <summary>
        /// The id written here is for display only; saving a new record asks for a fresh id again.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            this.txt_dataId.Text = PublicValues.GetNewPublicValuesID(form_type).ToString();
            dataId_NewUpdate = -1;
            this.txt_dataName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the form and both text boxes. F8 and F4 go through PerformClick so they behave
        /// exactly like the buttons, and Enter is turned into Tab to move focus to the next
        /// control.
        /// </summary>
        private void ValuesManagementFrm_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// HitTest returns -1 for headers and empty space, and those clear the delete target. A
        /// right click only selects the row, for the context menu, while a left click also loads
        /// the record into edit mode; any exception is ignored.
        /// </summary>
        private void dgv_data_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (((this.dgv_data.HitTest(e.X, e.Y).RowIndex >= 0)) && (this.dgv_data.HitTest(e.X, e.Y).RowIndex < this.dgv_data.Rows.Count))
                {
                    currentMouseClickRow = this.dgv_data.HitTest(e.X, e.Y).RowIndex;
                    //deselect all rows
                    this.dgv_data.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
                    //set current row
                    this.dgv_data.Rows[currentMouseClickRow].Selected = true;

                    if (e.Button == MouseButtons.Left)
                    {
                        dataId_NewUpdate = Convert.ToInt32(this.dgv_data.Rows[currentMouseClickRow].Cells["dID"].Value);
                        SetValueToControls(dataId_NewUpdate);
                    }
                }
                else
                {
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Delete targets the keyboard's current row rather than the last clicked one, then reuses
        /// the menu handler; other keys fall through to the form's shortcut handler.
        /// </summary>
        private void dgv_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_data.CurrentRow != null ? dgv_data.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
                return;
            }
            this.ValuesManagementFrm_KeyDown(sender, e);
        }

        /// <summary>
        /// Works only when a row is targeted. A value still referenced elsewhere is refused without
        /// asking; otherwise the user confirms, and a successful delete clears the fields and
        /// reloads. The target is reset on every path, so a later menu click without a fresh
        /// selection does nothing.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv_data.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    var _sic_number = Convert.ToInt32(this.dgv_data.Rows[currentMouseClickRow].Cells["dID"].Value);
                    if (!PublicValues.CheckPublicValuesExitsInDBTables(_sic_number,form_type))
                    {
                        DialogResult dlgResult = MessageBox.Show(tlt.GetTextLabel(311), "", MessageBoxButtons.YesNo);
                        if (dlgResult == DialogResult.Yes)
                        {
                            if (PublicValues.DeletePublicValues(_sic_number, form_type))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                this.ResetAllFields();
                                this.FillDGV();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(312), "", MessageBoxButtons.OK);
                    }
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            currentMouseClickRow = -1;
        }

        /// <summary>
        /// New runs first so the edit mode and fields are cleared before the grid is reloaded.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btn_new.PerformClick();
            this.FillDGV();
        }
    }
}
