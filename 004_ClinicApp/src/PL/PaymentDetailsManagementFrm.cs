/*
 * Lists the fixed objects of type "visitDetailsType" in a grid and lets the user add one, edit one
 * picked with a left click, or delete one that the database check reports as unused. The fields
 * carry state between handlers: objId_NewUpdate decides whether a save inserts or updates, objID
 * and objValue keep the loaded record's keys for that update, and currentMouseClickRow marks the
 * row a delete acts on. On load the columns are built, the grid is filled and the form enters new
 * mode. A save fills a FixedObjects through InstanceItemObject, checks Is_valid, then adds or
 * updates it and reloads the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;

using ClinicApp.DBC;
using AdminTools.CommonUtilities;
using CrystalDecisions.Shared;
using BL;

namespace ClinicApp.PL
{
    public partial class PaymentDetailsManagementFrm : Form
    {
        /// <summary>
        /// Supplies the numbered label texts used for column headers, messages and the row count.
        /// </summary>
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Grid row index that a delete targets; -1 means none, and it is reset after every fill
        /// and every delete.
        /// </summary>
        int currentMouseClickRow = -1;

        /// <summary>
        /// -1 means the next save inserts; otherwise it holds the ID of the row picked with a left
        /// click, and the save updates that ID.
        /// </summary>
        int objId_NewUpdate = -1;
        /// <summary>
        /// objID and objValue are set only by SetFixedObjectsToControls; InstanceItemObject reuses
        /// them in update mode so an edited record keeps its ID and value.
        /// </summary>
        int objID;
        int objValue;


        public PaymentDetailsManagementFrm()
        {
            // Culture is applied after InitializeComponent so that the controls it adjusts already
            // exist.
            InitializeComponent();
            CultureLanguageTools ct = new CultureLanguageTools();
            ct.SetCurrentCulture(this);
        }

        /// <summary>
        /// Column names must match both the DataRow columns read in FillPaymentDeailsDGV and the
        /// cell names read by the click and delete handlers.
        /// </summary>
        private void CreatDgvColumns()
        {
            //Define dgv columns
            dgv_paymentDeails.Columns.Add("objID", tlt.GetTextLabel(33));
            dgv_paymentDeails.Columns["objID"].Width = 50;
            // objID, objType and objValue are hidden but still carry the data that the edit and
            // delete paths read from the row.
            dgv_paymentDeails.Columns["objID"].Visible = false;

            dgv_paymentDeails.Columns.Add("objType", tlt.GetTextLabel(33));
            dgv_paymentDeails.Columns["objType"].Width = 50;
            dgv_paymentDeails.Columns["objType"].Visible = false;

            dgv_paymentDeails.Columns.Add("objName", tlt.GetTextLabel(289));
            dgv_paymentDeails.Columns["objName"].Width = 200;

            dgv_paymentDeails.Columns.Add("objNameEn", tlt.GetTextLabel(290));
            dgv_paymentDeails.Columns["objNameEn"].Width = 200;

            dgv_paymentDeails.Columns.Add("objValue", tlt.GetTextLabel(33));
            dgv_paymentDeails.Columns["objValue"].Width = 50;
            dgv_paymentDeails.Columns["objValue"].Visible = false;

            MyTools.InitialGridView(dgv_paymentDeails);
        }

        /// <summary>
        /// Rebuilds the grid from the database on every call.
        /// </summary>
        private void FillPaymentDeailsDGV()
        {
            try
            {
                // Execute query
                DataTable dt = FixedObjects.GetAllFixedObjectsByObjTypeAsDataTable("visitDetailsType");
                // Clearing first keeps a refresh from appending duplicates of the rows already
                // shown.
                dgv_paymentDeails.Rows.Clear();
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    dgv_paymentDeails.Rows.Add();
                    dgv_paymentDeails.Rows[i].Cells["objID"].Value = dr["objID"].ToString();
                    dgv_paymentDeails.Rows[i].Cells["objType"].Value = dr["objType"].ToString();
                    dgv_paymentDeails.Rows[i].Cells["objName"].Value = dr["objName"].ToString();
                    dgv_paymentDeails.Rows[i].Cells["objNameEn"].Value = dr["objNameEn"].ToString();
                    dgv_paymentDeails.Rows[i].Cells["objValue"].Value = dr["objValue"].ToString();
                    ++i;
                }               

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Reloading changes row positions, so the remembered click row is dropped; this and
            // the count label run even if the query threw.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(267) + dgv_paymentDeails.Rows.Count.ToString();
        }

        /// <summary>
        /// In new mode a fresh ID and the next value for the type come from the database; in edit
        /// mode the stored objID and objValue are reused. Errors are shown rather than thrown, and
        /// the caller still checks Is_valid afterwards.
        /// </summary>
        private void InstanceItemObject(FixedObjects _fix)
        {
            try
            {

                if (objId_NewUpdate == -1)
                {
                    _fix.ObjID = FixedObjects.GetNewFixedObjectsID();
                    _fix.ObjValue = FixedObjects.GetNewFixedObjectsObjValueByobjType("visitDetailsType");

                }
                else
                {
                    _fix.ObjID = objID;
                    _fix.ObjValue = objValue;
                }

                _fix.ObjName = txt_objName.Text;
                _fix.ObjNameEn = txt_objNameEn.Text;

                // The type is fixed so that saved records are the same ones the grid loads.
                _fix.ObjType = "visitDetailsType";


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Fetches the record by ID, fills the name boxes and keeps its ID and value for a later
        /// update.
        /// </summary>
        private void SetFixedObjectsToControls(int _objID)
        {
            //Set values
            FixedObjects _fix = FixedObjects.GetFixedObjectsById(_objID);
            objID = _objID;
            objValue = _fix.ObjValue;
            txt_objName.Text = _fix.ObjName;
            txt_objNameEn.Text = _fix.ObjNameEn;

        }

        private void ResetAllFields()
        {
            // Only text and combo boxes that sit directly in gbx_main are cleared; the grid is
            // left as it is.
            foreach (Control cnt in gbx_main.Controls)
                if (cnt is TextBox || cnt is ComboBox)
                    cnt.Text = string.Empty;
            objId_NewUpdate = -1;
            txt_objName.Focus();
        }

        /// <summary>
        /// Columns must exist before the fill adds cells by name, and new mode is entered last.
        /// </summary>
        private void PaymentDetailsManagementFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillPaymentDeailsDGV();
            btn_new.PerformClick();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Both branches build and validate alike; they differ only in Add versus Update,
                // with objId_NewUpdate as the update key.
                if (objId_NewUpdate == -1)
                {
                    FixedObjects _fix = new FixedObjects();
                    InstanceItemObject(_fix);
                    if (_fix.Is_valid)
                    {
                        if (FixedObjects.AddFixedObject(_fix))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            // After an insert the form goes back to new mode; after an update the
                            // edited values stay on screen while the grid reloads.
                            ResetAllFields();
                            FillPaymentDeailsDGV();
                            btn_new.PerformClick();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(_fix.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    FixedObjects _fix = new FixedObjects();
                    InstanceItemObject(_fix);
                    if (_fix.Is_valid)
                    { //Update
                        if (FixedObjects.UpdateFixedObjects(_fix, objId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            FillPaymentDeailsDGV();
                        }
                        else
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(_fix.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Focus returns to the first box after every outcome, including errors.
            txt_objName.Focus();
        }

        /// <summary>
        /// Besides the button itself, this also runs on load, after a successful add and from the
        /// refresh menu item.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            objId_NewUpdate = -1;
            txt_objName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PaymentDetailsManagementFrm_KeyDown(object sender, KeyEventArgs e)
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
                    // Enter moves focus to the next control as Tab would.
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Any mouse button selects the hit row so that the context menu's delete acts on it; only
        /// the left button loads it for editing. A click on a header or on empty space gives index
        /// -1 and clears the target. Exceptions here are swallowed.
        /// </summary>
        private void dgv_paymentDeails_MouseDown(object sender, MouseEventArgs e)
        {
            try {
               
                if (dgv_paymentDeails.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_paymentDeails.HitTest(e.X, e.Y).RowIndex < dgv_paymentDeails.Rows.Count)
                {
                    
                    currentMouseClickRow = dgv_paymentDeails.HitTest(e.X, e.Y).RowIndex;
                    dgv_paymentDeails.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
                    dgv_paymentDeails.Rows[currentMouseClickRow].Selected = true;

                    if (e.Button == MouseButtons.Left)
                    { 
                        // From here on, a save updates this ID instead of inserting.
                        objId_NewUpdate = Convert.ToInt32(dgv_paymentDeails.Rows[currentMouseClickRow].Cells["objID"].Value);
                        SetFixedObjectsToControls(objId_NewUpdate);
                    }

                  
                }
                else
                    currentMouseClickRow = -1;
            }
            catch(Exception) {
                
            }
        }

        /// <summary>
        /// Delete targets the grid's current row rather than the last clicked row and then runs the
        /// menu's delete path; every other key goes to the form handler, so F8, F4 and Enter also
        /// work while the grid has focus.
        /// </summary>
        private void dgv_paymentDeails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete){
                currentMouseClickRow = dgv_paymentDeails.CurrentRow != null ? dgv_paymentDeails.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
                return;
            }

            PaymentDetailsManagementFrm_KeyDown(sender, e);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_paymentDeails.Rows.Count > 0)
                {
                    if (currentMouseClickRow >= 0)
                    {
                        int xObjValue=Convert.ToInt32(dgv_paymentDeails.Rows[currentMouseClickRow].Cells["objValue"].Value);
                        int xObjID= Convert.ToInt32(dgv_paymentDeails.Rows[currentMouseClickRow].Cells["objID"].Value);
                        // The usage check is given the row's objValue, not its ID; for example, a
                        // row with objID 12 and objValue 3 is checked with 3 but deleted by 12. If
                        // the check returns true, the record is kept and message 292 is shown.
                        if (FixedObjects.CheckPaymentsDetailsFixedObjectsInDBTables(xObjValue) == false)
                        {
                            DialogResult res = MessageBox.Show(tlt.GetTextLabel(291), "", MessageBoxButtons.YesNo);
                            if (res == DialogResult.Yes)
                            {
                                if (FixedObjects.DeleteFixedObject(xObjID))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);

                                    // Clears any edit that was loaded, then reloads, so the
                                    // deleted row's ID is no longer held in objId_NewUpdate.
                                    ResetAllFields();
                                    FillPaymentDeailsDGV();
                                }
                                else
                                    MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);

                            }
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(292), "", MessageBoxButtons.OK);
                        }
                        currentMouseClickRow = -1;
                    }
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Also reset after an exception, so an old index is not reused against a changed grid.
            currentMouseClickRow = -1;
        }

        /// <summary>
        /// Leaves any edit and returns to new mode before reloading the list from the database.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_new.PerformClick();
            FillPaymentDeailsDGV();
        }
    }
}
