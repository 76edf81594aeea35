/*
 * Form for listing, adding, editing and deleting visit price slices. The grid shows every slice,
 * and the three text boxes edit one slice at a time. SliceId_NewUpdate decides what Save does: -1
 * means insert, and any other value is the id loaded by a grid click, which makes Save update that
 * slice. Deletion starts from the context menu or the Delete key and always skips grid rows 0 and
 * 1. It also skips slices that the usage check reports as present elsewhere.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AdminTools.CommonUtilities;
using BL;
using System.Data.SqlClient;


namespace ClinicApp.PL
{
    public partial class VisitPriceSliceManagement : Form
    {
        /// <summary>
        /// Supplies column headers and message texts, looked up by number.
        /// </summary>
        TextLabelTools tlt = new TextLabelTools();


        // ==================
        #region New & Update
        // -1 if new, != -1 in another case
        private int SliceId_NewUpdate = -1;
        #endregion

        // ==================


        public VisitPriceSliceManagement()
        {

            InitializeComponent();

            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }

        // Create dgv Columns
        private void CreatDgvColumns()
        {
            // The column names SID, Name and Amount are the keys that FillSliceDGV and the click
            // and delete handlers use to read cells, so they must stay in step.
            dgv_slice.Columns.Add("SID", tlt.GetTextLabel(33));
            dgv_slice.Columns["SID"].Width = 50;

            dgv_slice.Columns.Add("Name", tlt.GetTextLabel(56));
            dgv_slice.Columns["Name"].Width = 200;

            dgv_slice.Columns.Add("Amount", tlt.GetTextLabel(241));
            dgv_slice.Columns["Amount"].Width = 50;

            BL.MyTools.InitialGridView(dgv_slice);
        }

        //================


        // Fill Slice Grid
        private void FillSliceDGV()
        {
            try
            {
                DataTable dt = DBC.VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
                // Clearing first lets save, delete and refresh call this repeatedly without
                // duplicating rows. The counter follows the index of each row just added, and
                // cells are stored as strings that are later parsed back with Convert.ToInt32.
                dgv_slice.Rows.Clear();
                int row = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    dgv_slice.Rows.Add();
                    dgv_slice.Rows[row].Cells["SID"].Value = dr["SID"].ToString();
                    dgv_slice.Rows[row].Cells["Name"].Value = dr["Name"].ToString();
                    dgv_slice.Rows[row].Cells["Amount"].Value = dr["Amount"].ToString();
                    row += 1;
                }
            }
            catch (Exception Ex)
            { MyTools.ShowError(Ex); }
        }

        /// <summary>
        /// Instance Item Object
        /// </summary>
        private void InstanceItemObject(DBC.VisitPriceSlice _vps)
        {
            try
            {

                // In insert mode the id is fetched again at save time instead of being read from
                // the preview shown in txt_sliceId.
                if (SliceId_NewUpdate == -1)
                    // If insert new
                    _vps.SID = DBC.VisitPriceSlice.GetNewVisitPriceSliceID();
                else
                    //If update
                    _vps.SID = Convert.ToInt32(txt_sliceId.Text);


                _vps.Name = txt_sliceName.Text;

                // An empty amount is saved as 0. Non-numeric text makes Convert.ToInt32 throw; the
                // error is shown and the method returns, so the caller goes on with only the
                // properties set before the failure.
                if (!string.IsNullOrEmpty(txt_amount.Text))
                    _vps.Amount = Convert.ToInt32(txt_amount.Text);
                else
                    _vps.Amount = 0;
            }
            catch (Exception ex)
            { MyTools.ShowError(ex); }
        }

        /// <summary>
        /// Set Slice To Controls
        /// </summary>
        private void SetSliceToControls(int sliceId)
        {
            // This is called only from the grid click handler, and that handler's empty catch
            // absorbs any exception raised here.
            DBC.VisitPriceSlice vps = DBC.VisitPriceSlice.GetVisitPriceSliceById(sliceId);

            txt_sliceId.Text = vps.SID.ToString();
            txt_sliceName.Text = vps.Name;
            txt_amount.Text = vps.Amount.ToString();
        }

        /// <summary>
        /// Reset TextBoxes's Text Property to "" (Balnk)
        /// </summary>
        private void ResetAllFields()
        {
            // Walks only the direct children of gbx_main, which include all three text boxes, the
            // read-only id box among them. It then returns the form to insert mode.
            foreach (Control ctr in gbx_main.Controls)
            {
                if (ctr is TextBox || ctr is ComboBox)
                {
                    ctr.Text = string.Empty;
                }
            }
            SliceId_NewUpdate = -1;
            txt_sliceName.Focus();
        }

        // ================
        // ================
        // ================
        #region Events


        private void VisitPriceSliceManagement_Load(object sender, EventArgs e)
        {
            // Columns must exist before FillSliceDGV writes cells by name. The final click puts
            // the form in insert mode and shows the next id.
            CreatDgvColumns();
            FillSliceDGV();
            btn_new.PerformClick();
        }

        /// <summary>
        /// To Save data
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (SliceId_NewUpdate == -1)
                {
                    // Insert new

                    DBC.VisitPriceSlice vps = new DBC.VisitPriceSlice();
                    InstanceItemObject(vps);

                    // The duplicate check runs only for inserts. On success the fields are reset,
                    // the grid is reloaded, and btn_new shows the next free id.
                    if (vps.Is_valid && !vps.Is_Exist())
                    {
                        if (DBC.VisitPriceSlice.AddVisitPriceSlice(vps))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ResetAllFields();
                            FillSliceDGV();
                            btn_new.PerformClick();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(vps.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Update

                    DBC.VisitPriceSlice vps = new DBC.VisitPriceSlice();
                    InstanceItemObject(vps);

                    if (vps.Is_valid)
                    {
                        // SliceId_NewUpdate is passed as the key of the row being replaced.
                        // vps.SID comes from the read-only id box, and both were set by the same
                        // grid click.
                        if (DBC.VisitPriceSlice.UpdateVisitPriceSlice(vps, SliceId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillSliceDGV();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(vps.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Ex)
            { MyTools.ShowError(Ex); }


            // Focus returns to the name box whatever the outcome.
            txt_sliceName.Focus();
        }

        /// <summary>
        /// Make this Form Blank
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // The id shown here is only a preview; InstanceItemObject fetches it again when the
            // slice is saved.
            txt_sliceId.Text = DBC.VisitPriceSlice.GetNewVisitPriceSliceID().ToString();

            SliceId_NewUpdate = -1;
            txt_sliceName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        // ================
        // ================
        // ================
        // ================
        // ================

        #region KeyboardEvents


        private void VisitPriceSliceManagement_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                // Enter moves focus to the next control as Tab would, so the user can move through
                // the fields with Enter.
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
                default:
                    break;
            }

        }

        // ================

        // To Raiz Amount
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {

            MyTools.KeyPressEnter(sender, e, Color.Azure, true);

        }


        #endregion
        

        #region Mouse Events


        /// <summary>
        /// Shared by the click handler, the Delete-key handler and the delete menu item. Deletion
        /// acts on whichever row index was stored last.
        /// </summary>
        int currentMouseClickRow;
        private void dgv_slice_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest returns -1 for headers and empty space, and the bounds check rejects
                // those clicks.
                if (dgv_slice.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_slice.HitTest(e.X, e.Y).RowIndex < dgv_slice.Rows.Count)
                {
                    currentMouseClickRow = dgv_slice.HitTest(e.X, e.Y).RowIndex;

                    if (e.Button == MouseButtons.Right)
                    {
                        // To understand why this code:  -> 1) "currentMouseClickRow != 0"  &&  2) "currentMouseClickRow != 1"

                        if (currentMouseClickRow != 0 && currentMouseClickRow != 1)
                        {
                            // Reached only for rows at index 2 or above. The delete handler
                            // repeats the same exclusion, so rows 0 and 1 never get the menu.
                            cms_SliceMenu.Show(MousePosition);
                        }

                    }
                    else
                    {
                        // Any button other than the right one loads the clicked slice and switches
                        // Save to update mode for its id.
                        SliceId_NewUpdate = Convert.ToInt32(dgv_slice.Rows[currentMouseClickRow].Cells["SID"].Value);
                        SetSliceToControls(SliceId_NewUpdate);
                    }
                }

            }
            catch (Exception) { }
        }

        // To Know key down is pressed
        private void dgv_slice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Uses the grid's current row rather than the last clicked row. With no current
                // row the index is -1, which the delete guard rejects. This handler is also wired
                // to the text boxes, so pressing Delete there acts on the grid's current row too.
                currentMouseClickRow = dgv_slice.CurrentRow != null ? dgv_slice.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
            }
            else
            {
                // Forwarded so that F4, F8 and Enter work while focus is in the grid or a text
                // box. The designer never sets KeyPreview, so the form's own KeyDown handler would
                // not otherwise see these keys.
                VisitPriceSliceManagement_KeyDown(sender, e); 
            }
        }

        #endregion


        #region ContextMenuStrip


        // Delete
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: currentMouseClickRow = 1 fails the guard, so nothing happens and no
                // message is shown. Index 3 passes if the grid has rows.
                if (dgv_slice.Rows.Count > 0 && currentMouseClickRow >= 0 && currentMouseClickRow != 0 && currentMouseClickRow != 1)
                {
                    int SliceId_Deleted = Convert.ToInt32(dgv_slice.Rows[currentMouseClickRow].Cells["SID"].Value);

                    // If the usage check returns true, a message is shown instead of deleting.
                    // Otherwise the user must answer Yes before the delete runs.
                    if (!DBC.VisitPriceSlice.CheckVisitPriceSliceExitsInDBTables(SliceId_Deleted))
                    {
                        DialogResult dr = MessageBox.Show(tlt.GetTextLabel(242), "", MessageBoxButtons.YesNo);

                        if (dr == DialogResult.Yes)
                        {
                            if (DBC.VisitPriceSlice.DeleteVisitPriceSlice(SliceId_Deleted))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                // Returns the form to insert mode and reloads the grid.
                                // currentMouseClickRow keeps its old index.
                                ResetAllFields();
                                FillSliceDGV();
                            }
                            else
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                        }
                    }
                    else
                        MessageBox.Show(tlt.GetTextLabel(243), "", MessageBoxButtons.OK);

                }
            }
            catch (Exception Ex)
            { MyTools.ShowError(Ex); }
        }

        // Refresh
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the form back to insert mode and then reloads the grid from the database.
            btn_new.PerformClick();
            FillSliceDGV();
        }

        #endregion

    }
}
