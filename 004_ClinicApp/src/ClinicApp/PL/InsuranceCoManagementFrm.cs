/*
 * Maintains a list of insurance companies in a form with a grid and edit fields for id, name,
 * percentage and web link. Load builds the grid columns, fills them from DBC.InsuranceCo and
 * starts a new record. Left-clicking a row copies that record into the fields and puts the form in
 * update mode through InsuranceCoId_NewUpdate. Saving then adds or updates depending on that mode.
 * Deletes come from the context menu or the Delete key and act on the row index kept in
 * currentMouseClickRow.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AdminTools;
using CommonUtilities = AdminTools.CommonUtilities;
using BL;
namespace ClinicApp.PL
{           
    public partial class InsuranceCoManagementFrm : Form
    {
        /// <summary>
        /// Grid row that delete acts on. It is set by a mouse press or the Delete key, and -1 means
        /// no row; it is reset after every refill and delete attempt.
        /// </summary>
        int currentMouseClickRow = -1;
        TextLabelTools tlt = new TextLabelTools();
        public InsuranceCoManagementFrm()
        {
            // Controls must exist before the culture tools receive the form.
            InitializeComponent();
            new CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
            
        }

        #region Global Variables
        /// <summary>
        /// -1 means the fields hold a new record. Any other value is the IID loaded from a
        /// left-clicked row; it picks the update path in save and is passed to UpdateInsuranceCo.
        /// </summary>
        int InsuranceCoId_NewUpdate = -1;
        #endregion

        #region functions
        /// <summary>
        /// Column names here are the keys that the fill, mouse and delete code use to read cells,
        /// so this must run before FillInsuranceCoDGV and the names must stay in step. Header texts
        /// come from tlt by label number.
        /// </summary>
        void CreatDgvColumns()
        {
            dgv_InsuranceCo.Columns.Add("IID", tlt.GetTextLabel(33));
            dgv_InsuranceCo.Columns["IID"].Width = 50;

            dgv_InsuranceCo.Columns.Add("Name", tlt.GetTextLabel(56));
            dgv_InsuranceCo.Columns["Name"].Width = 200;

            dgv_InsuranceCo.Columns.Add("PercentAmount",tlt.GetTextLabel(235));
            dgv_InsuranceCo.Columns["PercentAmount"].Width = 150;

            dgv_InsuranceCo.Columns.Add("WebLink",tlt.GetTextLabel(286));
            dgv_InsuranceCo.Columns["WebLink"].Width = 150;


            BL.MyTools.InitialGridView(dgv_InsuranceCo);
        }
        /// <summary>
        /// Rebuilds the grid rows from the full DataTable, adding one row per data row and writing
        /// cells by the running index i. A failed load is reported but the selection reset and
        /// row-count label still run.
        /// </summary>
        void FillInsuranceCoDGV()
        {
            try
            {
                System.Data.DataTable dt = DBC.InsuranceCo.GetAllInsuranceCoAsDataTable();

                dgv_InsuranceCo.Rows.Clear();

                int i = 0;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    dgv_InsuranceCo.Rows.Add();
                    dgv_InsuranceCo.Rows[i].Cells["IID"].Value = row["IID"].ToString();
                    dgv_InsuranceCo.Rows[i].Cells["Name"].Value = row["Name"].ToString();
                    dgv_InsuranceCo.Rows[i].Cells["PercentAmount"].Value = row["PercentAmount"].ToString();
                    dgv_InsuranceCo.Rows[i].Cells["WebLink"].Value = row["WebLink"].ToString();
                    i++;
                }
            }
            catch (System.Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            currentMouseClickRow = -1;

            // The status label shows a text label followed by the grid's row count.
            ts_rowsCount.Text = tlt.GetTextLabel(270) + dgv_InsuranceCo.Rows.Count.ToString();
        }
        /// <summary>
        /// Copies the edit fields into the given object. A new record takes a fresh id from DBC
        /// rather than the id shown in the textbox. An update parses the id textbox. If an
        /// exception is raised, it is shown and the object keeps whatever was set before it, so the
        /// caller's Is_valid check sees a partly filled object.
        /// </summary>
        void InstanceItemObject( ClinicApp.DBC.InsuranceCo _inCo)
        {
            try
            {
                if (InsuranceCoId_NewUpdate == -1)
                {
                    _inCo.IID = DBC.InsuranceCo.GetNewInsuranceCoID();
                }
                else
                {
                    _inCo.IID = System.Convert.ToInt32(txt_insuranceCoId.Text);
                }
          

                    _inCo.Name = this.txt_insuranceCoName.Text;
           
                    // An empty percentage is stored as 0. Other text goes through Convert.ToInt32,
                    // so "50" becomes 50.
                    if (!string.IsNullOrEmpty(txt_percentAmount.Text))
                    {
                        _inCo.PercentAmount = System.Convert.ToInt32(this.txt_percentAmount.Text);
                    }
                    else
                    {
                        _inCo.PercentAmount = 0;
                    }

                _inCo.WebLink = this.txt_webLink.Text;
            }
            catch (System.Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads one record by id and writes its four values into the edit fields.
        /// </summary>
        void SetInsuranceCoToControls(int insuranceCoId)
        {
            ClinicApp.DBC.InsuranceCo insuranceCo = ClinicApp.DBC.InsuranceCo.GetInsuranceCoById(insuranceCoId);
            this.txt_insuranceCoId.Text = insuranceCo.IID.ToString();
            this.txt_insuranceCoName.Text = insuranceCo.Name;
            this.txt_percentAmount.Text = insuranceCo.PercentAmount.ToString();
            this.txt_webLink.Text = insuranceCo.WebLink;
        }

        /// <summary>
        /// Clears only direct children of gbx_main that are TextBox or ComboBox. This includes the
        /// read-only id box, which btn_new refills afterwards. It also returns the form to
        /// new-record mode.
        /// </summary>
        void ResetAllFields()
        {
            foreach (object txtO in this.gbx_main.Controls)
            {
                if (txtO is System.Windows.Forms.TextBox || txtO is System.Windows.Forms.ComboBox)
                {
                    ((System.Windows.Forms.Control)txtO).Text = string.Empty;
                }
            }
            InsuranceCoId_NewUpdate = -1;
            this.txt_insuranceCoName.Focus();
        }
        #endregion

        /// <summary>
        /// Order matters: columns must exist before filling, and the final new-click shows the next
        /// id in an empty form.
        /// </summary>
        private void InsuranceCoFrm_Load(object sender, EventArgs e)
        {
            // When the count reaches 5 or more, this shows a warning and closes the form; the
            // remaining Load steps still run after it returns.
            CheckDemo();
            CreatDgvColumns();
            FillInsuranceCoDGV();
            this.btn_new.PerformClick();
        }

        /// <summary>
        /// Adds or updates depending on InsuranceCoId_NewUpdate, and focus returns to the name box
        /// on every outcome.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (InsuranceCoId_NewUpdate == -1)// then its a new record
                {
                    ClinicApp.DBC.InsuranceCo insuranceCo = new DBC.InsuranceCo();
                    InstanceItemObject(insuranceCo);
                    // A new record must pass Is_valid and Is_Exist must return false. On failure,
                    // Validation_text is shown in both cases.
                    if (insuranceCo.Is_valid && (!insuranceCo.Is_Exist()))
                    {
                        if (DBC.InsuranceCo.AddInsuranceCo(insuranceCo))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a successful add the fields are cleared, the grid is reloaded
                            // and a fresh id is shown for the next entry.
                            ResetAllFields();
                            FillInsuranceCoDGV();
                            this.btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(insuranceCo.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    ClinicApp.DBC.InsuranceCo insuranceCo = new DBC.InsuranceCo();
                    InstanceItemObject(insuranceCo);
                    // The update path checks only Is_valid and keeps the fields filled after
                    // success.
                    if (insuranceCo.Is_valid)
                    {
                        if (DBC.InsuranceCo.UpdateInsuranceCo(insuranceCo, InsuranceCoId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillInsuranceCoDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(insuranceCo.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (System.Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            this.txt_insuranceCoName.Focus();
        }

        /// <summary>
        /// Shows the next id in the read-only box and sets new-record mode.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            this.ResetAllFields();
            this.txt_insuranceCoId.Text = DBC.InsuranceCo.GetNewInsuranceCoID().ToString();
            InsuranceCoId_NewUpdate = -1;
            this.txt_insuranceCoName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared key handler for the form and its text boxes: F8 saves, F4 closes. Enter is turned
        /// into Tab, which moves focus along the tab order id, name, percentage, web link, save.
        /// </summary>
        private void InsuranceCoFrm_KeyDown(object sender, KeyEventArgs e)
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
        /// Every key press in the percentage box goes to MyTools.KeyPressEnter with Azure and true.
        /// </summary>
        private void txt_percentAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
        }

        /// <summary>
        /// A press on a data row selects only that row and records its index, so the context menu
        /// acts on it. A left press also loads the record and switches to update mode, while a
        /// right press only selects it. Presses on headers or empty space give a negative index and
        /// clear the row. Any exception is caught and ignored.
        /// </summary>
        private void dgv_InsuranceCo_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.dgv_InsuranceCo.HitTest(e.X, e.Y).RowIndex >= 0 && this.dgv_InsuranceCo.HitTest(e.X, e.Y).RowIndex < this.dgv_InsuranceCo.Rows.Count)
                {
                    currentMouseClickRow = this.dgv_InsuranceCo.HitTest(e.X, e.Y).RowIndex;
                     dgv_InsuranceCo.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
                    this.dgv_InsuranceCo.Rows[currentMouseClickRow].Selected = true;


                    if (e.Button == MouseButtons.Left)
                    {
                        InsuranceCoId_NewUpdate = System.Convert.ToInt32(this.dgv_InsuranceCo.Rows[currentMouseClickRow].Cells["IID"].Value);
                        SetInsuranceCoToControls(InsuranceCoId_NewUpdate);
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
        /// Delete acts on the keyboard's current row rather than the last clicked one. Other keys
        /// go to the form handler so F8 and F4 also work inside the grid.
        /// </summary>
        private void dgv_InsuranceCo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_InsuranceCo.CurrentRow != null ? dgv_InsuranceCo.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
            }
            else
            {
                InsuranceCoFrm_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// Runs only with a chosen row. When CheckInsuranceCoExitsInDBTables returns true for the
        /// id, a message is shown instead. Otherwise the user must confirm, and a successful delete
        /// clears the fields and reloads the grid.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv_InsuranceCo.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int _iid = System.Convert.ToInt32(dgv_InsuranceCo.Rows[currentMouseClickRow].Cells["IID"].Value);
                    if (!ClinicApp.DBC.InsuranceCo.CheckInsuranceCoExitsInDBTables(_iid))
                    {
                        DialogResult res = MessageBox.Show(tlt.GetTextLabel(236), "", MessageBoxButtons.YesNo);
                        if (res == DialogResult.Yes)
                        {
                            if (DBC.InsuranceCo.DeleteInsuranceCo(_iid))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                ResetAllFields();
                                FillInsuranceCoDGV();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(237), "", MessageBoxButtons.OK);
                    }

                    // The row index is cleared whatever the outcome, so a further delete needs a
                    // new selection.
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Discards edits by starting a new record, then reloads the grid from the database.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btn_new.PerformClick();
            FillInsuranceCoDGV();
        }
        public void CheckDemo()
        {
            if (ClinicApp.DBC.InsuranceCo.GetInsuranceCoCount() >= 5)
            {
                 MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        /// <summary>
        /// Accepts only integers from 1 to 100. A value outside that range is cleared after a
        /// message; for example 150 and 0 are both cleared. Any text that does not parse, such as
        /// "5a", is cleared silently by the catch.
        /// </summary>
        private void txt_percentAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(txt_percentAmount.Text) > 100 || int.Parse(txt_percentAmount.Text) <= 0)
                {
                    MessageBox.Show("النسبة أصغر أو تساوي 100  وأكبر تماماً من 0");
                    txt_percentAmount.Text = "";
                }
             
            }
            catch
            {
                txt_percentAmount.Text = "";
            }

        }


        

    }


}
