/*
 * Lists, adds, edits and deletes VisitSpec records, each with an id, a text and a type chosen from
 * a combo box. On load the form builds the grid columns, fills the type combo, loads every record
 * into the grid and then starts a blank new entry. wId_NewUpdate decides what Save does: at -1 it
 * inserts a new record, otherwise it updates the record that a left click in the grid loaded.
 * currentMouseClickRow names the grid row that Delete acts on and is reset to -1 after each
 * reload. F8 saves, F4 closes and Enter moves focus to the next control.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;


namespace ClinicApp.PL
{
    public partial class VisitSpecManagementFrm : Form
    {
        #region Global Variables
        /// <summary>
        /// Supplies column headers, status text and message strings by numeric key, and fills the
        /// type combo.
        /// </summary>
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// -1 means Save inserts; any other value is the id of the record loaded by a left click,
        /// and Save updates that id.
        /// </summary>
        int wId_NewUpdate = -1;
        /// <summary>
        /// Grid row index that the delete action targets; at -1 the delete action does nothing.
        /// </summary>
        int currentMouseClickRow = -1;
        #endregion

        public VisitSpecManagementFrm()
        {
            InitializeComponent();
            AdminTools.CommonUtilities.CultureLanguageTools clTools = new AdminTools.CommonUtilities.CultureLanguageTools();
            clTools.SetCurrentCulture(this);
        }

        private void CreatDgvColumns()
        {
            // The column names wID, wText and wTypeName are the keys other methods use to read and
            // write cells, so renaming one breaks those lookups.
            dgv_vistSpec.Columns.Add("wID", tlt.GetTextLabel(33));
            dgv_vistSpec.Columns["wID"].Width = 50;

            dgv_vistSpec.Columns.Add("wText", tlt.GetTextLabel(298));
            dgv_vistSpec.Columns["wText"].Width = 400;

            dgv_vistSpec.Columns.Add("wTypeName", tlt.GetTextLabel(299));
            dgv_vistSpec.Columns["wTypeName"].Width = 150;


            BL.MyTools.InitialGridView(dgv_vistSpec);
        }
        private void FillTownDGV()
        {
            try{
            DataTable dt = VisitSpec.GetAllVisitSpecAsDataTable();
            // Clearing first keeps a reload from appending duplicate rows, and keeps the row
            // counter below in step with the index of each added row.
            dgv_vistSpec.Rows.Clear();

            int row = 0;
            foreach (DataRow dr in dt.Rows)
            {
                dgv_vistSpec.Rows.Add();
                dgv_vistSpec.Rows[row].Cells["wID"].Value = dr["wID"].ToString();
                dgv_vistSpec.Rows[row].Cells["wText"].Value = dr["wText"].ToString();
                dgv_vistSpec.Rows[row].Cells["wTypeName"].Value = dr["wTypeName"].ToString();
                row++;
            }
            }catch(Exception ex){BL.MyTools.ShowError(ex);}
            // Row indexes may shift after a reload, so the old delete target is dropped.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(297) + dgv_vistSpec.Rows.Count.ToString();
        }
        /// <summary>
        /// Copies the control values into the given object; on an exception it shows the error and
        /// leaves the object only partly filled, which the caller then validates.
        /// </summary>
        private void InstanceItemObject(VisitSpec _visSp)
        {
            try{
            //wID
            if (wId_NewUpdate == -1)
            {
                // In insert mode a fresh id is fetched at save time instead of being read from
                // txt_wId.
                _visSp.WID = VisitSpec.GetNewVisitSpecID();
            }
            else
            {
                _visSp.WID = Convert.ToInt32(txt_wId.Text);
            }

            //wText
            _visSp.WText = txt_wText.Text;


            //wType
            if (cbx_wType.SelectedValue != null)
            {
                // When no type is selected, WType is set to -1.
                _visSp.WType = Convert.ToInt32(cbx_wType.SelectedValue);
            }
            else
            { _visSp.WType = -1; }
            }catch(Exception ex){
             BL.MyTools.ShowError(ex);   
            }
        }
        /// <summary>
        /// Loads the record by id and shows it; setting SelectedValue selects the combo item whose
        /// value matches WType.
        /// </summary>
        private void SetTownToControls(int wId)
        {
            VisitSpec _visSp = VisitSpec.GetVisitSpecById(wId);

            txt_wId.Text = _visSp.WID.ToString();
            txt_wText.Text = _visSp.WText;
            cbx_wType.SelectedValue = _visSp.WType;
        }
        private void ResetAllFields()
        {
            // Only direct children of gbx_main are cleared, including the read-only id box.
            foreach (Control ctrl in gbx_main.Controls)
            {
                if (ctrl is TextBox || ctrl is ComboBox )
                {
                    ctrl.Text = string.Empty;
                }
            }
            // The selected item is cleared explicitly as well as the text.
            cbx_wType.SelectedIndex = -1;
            wId_NewUpdate = -1;
            txt_wText.Focus();
        }
        private void FillComboboxByData()
        {
            // Fills the combo from the fixed set keyed "visitSpec"; its SelectedValue is what
            // InstanceItemObject stores as WType.
            tlt.GetFixedObjects(cbx_wType, "visitSpec");
            cbx_wType.SelectedIndex = -1;
        }

        private void VisitSpecManagementFrm_Load(object sender, EventArgs e)
        {
            // Columns must exist before FillTownDGV writes cells by name, and the combo must be
            // filled before a record's type can be selected; btn_new then sets insert mode and
            // shows the next id.
            CreatDgvColumns();
            FillComboboxByData();
            FillTownDGV();
            btn_new.PerformClick();
            txt_wText.Focus();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Inserts are rejected when the record is invalid or already exists; updates are
                // checked only for validity.
                if (wId_NewUpdate == -1)
                {
                    VisitSpec _visSp = new VisitSpec();
                    InstanceItemObject(_visSp);

                    if (_visSp.Is_valid && !_visSp.Is_Exist())
                    {
                        if (VisitSpec.AddVisitSpec(_visSp))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ResetAllFields();
                            FillTownDGV();
                            // Shows the next id so another record can be entered at once.
                            btn_new.PerformClick();
                        }
                        else { MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    }
                    else
                    {
                        MessageBox.Show(_visSp.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    VisitSpec _visSp = new VisitSpec();
                    InstanceItemObject(_visSp);
                    if (_visSp.Is_valid)
                    {
                        // After a successful update the form stays in update mode on the same id.
                        if (VisitSpec.UpdateVisitSpec(_visSp, wId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillTownDGV();
                        }
                        else { MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    }
                    else
                    {
                        MessageBox.Show(_visSp.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            txt_wText.Focus();
        }
        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // This id is for display only; Save fetches a new one again in insert mode.
            txt_wId.Text = VisitSpec.GetNewVisitSpecID().ToString();
            wId_NewUpdate = -1;
            txt_wText.Focus();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_wType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are left to the KeyDown handler, which turns Enter into Tab.
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }

        }
        private void VisitSpecManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Return:
                    // Enter moves focus to the next control by sending a Tab keystroke.
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        private void dgv_vistSpec_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key targets the grid's current row, not the last clicked row, and
                // then runs the same path as the context menu.
                currentMouseClickRow = dgv_vistSpec.CurrentRow != null ? dgv_vistSpec.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
                return;
            }
            // Other keys fall through to the form shortcuts (F8, F4, Enter).
            VisitSpecManagementFrm_KeyDown(sender, e);
        }
        private void dgv_vistSpec_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest returns a negative row index for headers and empty space, so only clicks
                // on real rows count.
                if (dgv_vistSpec.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_vistSpec.HitTest(e.X, e.Y).RowIndex < dgv_vistSpec.Rows.Count)
                {
                    currentMouseClickRow = dgv_vistSpec.HitTest(e.X, e.Y).RowIndex;
                    // Any other selected rows are deselected so only the clicked row stays
                    // highlighted.
                    dgv_vistSpec.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => { r.Selected = false; });
                    dgv_vistSpec.Rows[currentMouseClickRow].Selected = true;

                    // A left click loads the record and switches Save to update mode; a right
                    // click only selects the row for the context menu.
                    if (e.Button == MouseButtons.Left)
                    {
                        wId_NewUpdate = Convert.ToInt32(dgv_vistSpec.Rows[currentMouseClickRow].Cells["wID"].Value);
                        SetTownToControls(wId_NewUpdate);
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
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_vistSpec.Rows.Count > 0)
                {
                    if (currentMouseClickRow >= 0)
                    {
                        int id = Convert.ToInt32(dgv_vistSpec.Rows[currentMouseClickRow].Cells["wID"].Value);
                        // Nothing is deleted unless the user answers Yes.
                        DialogResult diag = MessageBox.Show(tlt.GetTextLabel(300), "", MessageBoxButtons.YesNo);
                        if (diag == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (VisitSpec.DeleteVisitSpec(id))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                ResetAllFields();
                                FillTownDGV();
                            }
                            else { MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK); }
                        }
                        // The target is cleared whether or not the deletion was confirmed.
                        currentMouseClickRow = -1;
                    }
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
        }
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits and returns to insert mode; unlike btn_new, it leaves the id
            // box empty.
            ResetAllFields();
            FillTownDGV();
        }
    }
}
