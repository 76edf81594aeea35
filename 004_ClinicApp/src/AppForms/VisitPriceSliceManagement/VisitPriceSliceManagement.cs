/*
 * Lists the stored visit price slices in a grid and lets the user add, edit and delete them from
 * the text boxes above it. SliceId_NewUpdate holds the mode: -1 means the next save inserts a new
 * slice, and any other value is the ID of the slice being edited. A left click on a grid row sets
 * that ID and loads the slice into the boxes. New, Save, Delete and Refresh all return to -1 mode
 * or reload the grid. currentMouseClickRow tells the delete handler which row the user last
 * clicked or selected with the keyboard.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BL;
using AdminTools.CommonUtilities;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    public partial class VisitPriceSliceManagement : Form
    {
        #region Memper Fields

        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// -1 means new mode. It is set to a slice ID only in dgv_slice_MouseDown, and set back to
        /// -1 by ResetAllFields and btn_new_Click.
        /// </summary>
        int SliceId_NewUpdate = -1;

        #endregion

        #region Contractor

        public VisitPriceSliceManagement()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls it works on already exist.
            new CultureLanguageTools().SetCurrentCulture(this);

        }

        #endregion

        #region Methods

        /// <summary>
        /// The column names SID, Name and Amount are the keys that FillSliceDGV and the row
        /// handlers use to read cells, so renaming one here breaks those lookups.
        /// </summary>
        void CreatDgvColumns()
        {
            dgv_slice.Columns.Add("SID", tlt.GetTextLabel(33));
            dgv_slice.Columns["SID"].Width = 50;

            dgv_slice.Columns.Add("Name", tlt.GetTextLabel(56));
            dgv_slice.Columns["Name"].Width = 200;

            dgv_slice.Columns.Add("Amount", tlt.GetTextLabel(241));
            dgv_slice.Columns["Amount"].Width = 50;

            MyTools.InitialGridView(dgv_slice);
        }
        void FillSliceDGV()
        {
            try
            {
                DataTable dt = VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
                // Clearing first keeps the counter i in step with the index of each row that
                // Rows.Add appends, so row i of the table fills grid row i.
                dgv_slice.Rows.Clear();
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    dgv_slice.Rows.Add();
                    dgv_slice.Rows[i].Cells["SID"].Value = row["SID"].ToString();
                    dgv_slice.Rows[i].Cells["Name"].Value = row["Name"].ToString();
                    dgv_slice.Rows[i].Cells["Amount"].Value = row["Amount"].ToString();

                    i++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // A reload can shift or remove rows, so any earlier row index no longer applies and is
            // dropped.
            currentMouseClickRow = -1;
            // The count is appended to a label prefix; with three slices the label reads the
            // prefix followed by 3.
            ts_rowsCount.Text = tlt.GetTextLabel(273) + dgv_slice.Rows.Count.ToString();

        }
        void InstanceItemObject(VisitPriceSlice _vps)
        {
            try
            {
                // In new mode the ID is fetched again at save time rather than read from
                // txt_sliceId. In edit mode the read-only box holds the ID loaded from the grid.
                if (SliceId_NewUpdate == -1)
                {
                    _vps.SID = VisitPriceSlice.GetNewVisitPriceSliceID();
                }
                else
                {
                    _vps.SID = Convert.ToInt32(txt_sliceId.Text);
                }
                _vps.Name = txt_sliceName.Text;
                if (!string.IsNullOrEmpty(txt_amount.Text))
                {
                    // Convert.ToInt32 throws on text such as "12a". The error is shown here, and
                    // the caller then carries on with the object as filled so far.
                    _vps.Amount = Convert.ToInt32(txt_amount.Text);
                }
                else
                {
                    _vps.Amount = 0;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

        }
        void SetSliceToControls(int sliceId)
        {
            // Reads the slice back from the store by ID rather than from the grid cells, so the
            // boxes show the stored values.
            VisitPriceSlice _vps = VisitPriceSlice.GetVisitPriceSliceById(sliceId);

            txt_sliceId.Text = _vps.SID.ToString();
            txt_sliceName.Text = _vps.Name;
            txt_amount.Text = _vps.Amount.ToString();
        }
        void ResetAllFields()
        {
            // Only controls placed directly in gbx_main are cleared, and this includes the
            // read-only ID box.
            foreach (object obj in gbx_main.Controls)
            {
                if (obj is TextBox || obj is ComboBox)
                {
                    ((Control)obj).Text = string.Empty;
                }
            }
            SliceId_NewUpdate = -1;
            txt_sliceName.Focus();
        }
        /// <summary>
        /// -1 means no row is chosen. This is set by a mouse hit or by the Delete key, and cleared
        /// after each reload and each delete attempt.
        /// </summary>
        int currentMouseClickRow = -1;

        #endregion

        #region Events


        #region Control Events
        private void VisitPriceSliceManagement_Load(object sender, EventArgs e)
        {
            // CheckDemo runs first; the grid columns must then exist before FillSliceDGV looks up
            // cells by column name.
            CheckDemo();
            CreatDgvColumns();
            FillSliceDGV();
            // Leaves the form in new mode with the next ID shown.
            btn_new.PerformClick();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (SliceId_NewUpdate == -1)
                {
                    //Save New Slice
                    VisitPriceSlice _vps = new VisitPriceSlice();
                    InstanceItemObject(_vps);
                    // Only the insert path calls Is_Exist; the update path below checks Is_valid
                    // alone.
                    if (_vps.Is_valid && !_vps.Is_Exist())
                    {
                        if (VisitPriceSlice.AddVisitPriceSlice(_vps))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The fields are reset and the grid reloaded, then New runs again to
                            // show a fresh ID.
                            ResetAllFields();
                            FillSliceDGV();
                            btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_vps.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
                else
                {
                    //Update Old Slice
                    VisitPriceSlice _vps = new VisitPriceSlice();
                    InstanceItemObject(_vps);
                    if (_vps.Is_valid)
                    {
                        // The current ID is passed alongside the object, whose SID came from
                        // txt_sliceId in edit mode.
                        if (VisitPriceSlice.UpdateVisitPriceSlice(_vps, SliceId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            FillSliceDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_vps.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            txt_sliceName.Focus();
        }
        private void btn_new_Click(object sender, EventArgs e)
        {

            ResetAllFields();
            // This ID is for display only; InstanceItemObject asks for a new one again when saving
            // in new mode.
            txt_sliceId.Text = VisitPriceSlice.GetNewVisitPriceSliceID().ToString();
            SliceId_NewUpdate = -1;
            txt_sliceName.Focus();

        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void VisitPriceSliceManagement_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter moves focus to the next control the way Tab does. The text boxes and
                    // the form share this handler, and the grid forwards keys other than Delete to
                    // it.
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                default:
                    break;
            }
        }
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are not passed to KeyPressEnter; every other key is.
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                MyTools.KeyPressEnter(sender, e, Color.Azure, true);
            }
        }

        #endregion

        #region  dagaView Events
        private void dgv_slice_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives -1 for clicks on headers or empty space, and those clicks clear
                // the chosen row.
                if (dgv_slice.HitTest(e.X, e.Y).RowIndex >= 0 &&
                    dgv_slice.HitTest(e.X, e.Y).RowIndex < dgv_slice.Rows.Count)
                {
                    currentMouseClickRow = dgv_slice.HitTest(e.X, e.Y).RowIndex;
                    // Any button selects the clicked row, so a right click aims the context menu's
                    // delete at that row.
                    dgv_slice.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
                    dgv_slice.Rows[currentMouseClickRow].Selected = true;

                    // Only a left click loads the row into the boxes and switches the form to edit
                    // mode.
                    if (e.Button == MouseButtons.Left)
                    {
                        SliceId_NewUpdate = Convert.ToInt32(dgv_slice.Rows[currentMouseClickRow].Cells["SID"].Value);
                        SetSliceToControls(SliceId_NewUpdate);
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

        #endregion


        #region Context Menu
        private void dgv_slice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Taking the grid's current row lets the keyboard delete work without a prior
                // mouse click.
                currentMouseClickRow = dgv_slice.CurrentRow != null ? dgv_slice.CurrentRow.Index : -1;
                this.deleteToolStripMenuItem.PerformClick();
            }
            else
            {
                VisitPriceSliceManagement_KeyDown(sender, e);
            }
        }
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_slice.Rows.Count > 0 && currentMouseClickRow >= 0)
                {

                    int sId = Convert.ToInt32(dgv_slice.Rows[currentMouseClickRow].Cells["SID"].Value);
                    // When this check returns true, the slice is not deleted and a message is
                    // shown instead.
                    if (!VisitPriceSlice.CheckVisitPriceSliceExitsInDBTables(sId))
                    {
                        DialogResult result = MessageBox.Show(tlt.GetTextLabel(242), "", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            if (VisitPriceSlice.DeleteVisitPriceSlice(sId))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                ResetAllFields();
                                FillSliceDGV();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(243), "", MessageBoxButtons.OK);
                    }
                    // Cleared whatever the outcome, so another delete needs a fresh click or key
                    // press.
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // New runs first so the form is in new mode before the grid reloads.
            btn_new.PerformClick();
            FillSliceDGV();
        }

        #endregion

        #endregion

        #region Check Demo

        public void CheckDemo()
        {
            // When five or more slices are stored, a message is shown and the form is asked to
            // close.
            if (VisitPriceSlice.GetVisitPriceSliceCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
        }

        #endregion

    }
}
