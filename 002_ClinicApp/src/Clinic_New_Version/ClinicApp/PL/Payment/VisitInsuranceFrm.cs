/*
 * Dialog for one visit's health-insurance details (company, patient insurance number, approval
 * flag, claim number), handed back to the caller through InDe. The caller sets Form_mode, VID and
 * optionally InDe before showing it, because Load reads them. Load binds the company list, then
 * either fills the controls from InDe or, in "New" mode with no object, takes a new id. Save
 * builds a fresh object from the controls and closes the form only if it validates. Picking a
 * company looks up its percentage into PercentAmount and the read-only percentage box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClinicApp.DBC;
using ClinicApp.BL;
using AdminTools.CommonUtilities;
using DAL;
namespace ClinicApp.PL
{
    public partial class VisitInsuranceFrm : Form
    {
        /// <summary>
        /// Holds the object shown on load and, after save, the object built from the controls; it
        /// is set to null if saving throws.
        /// </summary>
        InsuranceDetails _inDe;
        public InsuranceDetails InDe
        {
            get { return _inDe; }
            set { _inDe = value; }
        }

        /// <summary>
        /// Id written into each built object: taken from InDe on load, or from
        /// GetNewInsuranceDetailsID in "New" mode when InDe is null.
        /// </summary>
        public int incID;
        private int vID;
        /// <summary>
        /// Compared exactly against "New" and "update"; any other value, including this empty
        /// default, makes the save button do nothing.
        /// </summary>
        private string form_mode = "";
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }
        InsuranceDetails _inDe_temp;
        /// <summary>
        /// Status texts read from the label table in Load; empty until then.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";

        string culutre = System_Varibles._CULTURE;
        TextLabelTools tlt = new TextLabelTools();
        public VisitInsuranceFrm()
        {
            InitializeComponent();
            new CultureLanguageTools().SetCurrentCulture(this);
        }

        void FillComboboxByData()
        {
            // The handler is detached while rebinding so that setting DataSource and SelectedIndex
            // runs no percentage lookup; it is reattached afterwards, with no company selected.
            cbx_insurCoName.SelectedValueChanged -= cbx_insurCoName_SelectedValueChanged;
            cbx_insurCoName.DataSource = InsuranceCo.GetAllInsuranceCoAsDataTable();
            cbx_insurCoName.ValueMember = "IID";
            cbx_insurCoName.DisplayMember = "Name";
            cbx_insurCoName.SelectedIndex = -1;
            cbx_insurCoName.SelectedValueChanged += new EventHandler(cbx_insurCoName_SelectedValueChanged);
        }//end fillCombobox

        void InstanceItemObject(InsuranceDetails _inDe)
        {
            try
            {
                _inDe.IncID = incID;
                _inDe.VID = vID;
                // With no company selected, CID becomes -1.
                if (cbx_insurCoName.SelectedValue != null)
                {
                    _inDe.CID = Convert.ToInt32(cbx_insurCoName.SelectedValue);
                }
                else { _inDe.CID = -1; }
               
                _inDe.INumber = txt_patientInsurNum.Text;
                _inDe.Approved = ckx_approved.Checked;
                _inDe.ClaimNum = txt_claimNum.Text;
            }//end try instance object
            catch (Exception ex)
            {
                // After an error the object stays partly filled, and btn_save_Click goes on to
                // validate it.
                MyTools.ShowError(ex);
            }
        }//end instanceobject

        void FillFormData()
        {
            if (_inDe != null)
            {
                // An existing record shows the "saved" text in green.
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = Color.LightGreen;
                
                incID = _inDe.IncID;
                // Setting SelectedValue fires SelectedValueChanged, which fills the percentage for
                // the loaded company.
                cbx_insurCoName.SelectedValue = _inDe.CID;
                txt_patientInsurNum.Text = _inDe.INumber;
                ckx_approved.Checked = _inDe.Approved;
                txt_claimNum.Text = _inDe.ClaimNum;
            }
            else
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                if (form_mode == "New")
                {
                    incID = InsuranceDetails.GetNewInsuranceDetailsID();
                }
                else if (_inDe != null)
                {
                    incID = _inDe.IncID;
                    cbx_insurCoName.SelectedValue = _inDe.CID;
                    txt_patientInsurNum.Text = _inDe.INumber;
                    ckx_approved.Checked = _inDe.Approved;
                    txt_claimNum.Text = _inDe.ClaimNum;
                }
            }
        }

        private void VisitInsuranceFrm_Load(object sender, EventArgs e)
        {
            // Labels are read before FillFormData because it shows savedDone.
            savedDone = tlt.GetTextLabel((int)TextLabelTools.TLTOE.save_InsurData);
            errorOccurred = tlt.GetTextLabel((int)TextLabelTools.TLTOE.errorOccured);

            FillComboboxByData();
            FillFormData();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A new object is built on each click, so InDe matches the current controls; when
                // validation fails, that invalid object still stays in InDe.
                _inDe = new InsuranceDetails();
                InstanceItemObject(_inDe);
                if (form_mode == "New")
                {
                    // A new record must pass Is_valid and must not already exist per Is_Exist;
                    // otherwise Validation_text is shown, the status turns red and the form stays
                    // open.
                    if (_inDe.Is_valid && !_inDe.Is_Exist())//properties element not empty
                    {
                        this.Close();
                    }
                    else//one properties has empty || exist
                    {
                        MessageBox.Show(_inDe.Validation_text, "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                    }
                }//end if form_mode==New
                else if (form_mode == "update")
                {
                    
                    // Updates are only validated, with no existence check.
                    if (_inDe.Is_valid)//properties element not empty
                    {
                        this.Close();
                    }
                    else//one properties has empty
                    {
                        MessageBox.Show(_inDe.Validation_text, "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                    }
                }//end if form_mode==update
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                // Clearing InDe after an exception leaves the caller with no result.
                _inDe = null;
            }
        }//end savebutton

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_insuranceCoFrm_Click(object sender, EventArgs e)
        {
            // The form is dimmed while the company management dialog is open modally.
            this.Opacity = .75;
            InsuranceCoManagementFrm ownSetting = new InsuranceCoManagementFrm();
            ownSetting.ShowDialog();
            //Re-filling combobox
            cbx_insurCoName.SelectedValueChanged -= cbx_insurCoName_SelectedValueChanged;
            // Rebound because the companies may have changed in the dialog; the selection and
            // percentage text are cleared, while percentAmount keeps its last value.
            cbx_insurCoName.DataSource = InsuranceCo.GetAllInsuranceCoAsDataTable();
            cbx_insurCoName.ValueMember = "IID";
            cbx_insurCoName.DisplayMember = "Name";
            cbx_insurCoName.SelectedIndex = -1;
            cbx_insurCoName.SelectedValueChanged += new EventHandler(cbx_insurCoName_SelectedValueChanged);
            //empty feild percent amount
            this.txt_percentAmount.Text = "";
            this.Opacity = 1;
        }//end btn ins CoFrm

        private void cbx_insurCoName_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e);
        }//end keypress

        float percentAmount;
        public float PercentAmount
        {
            get { return percentAmount; }
            set { percentAmount = value; }
        }

        public int VID
        {
            get { return vID; }
            set { vID = value; }
        }
        private void cbx_insurCoName_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbx_insurCoName.SelectedValue != null)
            {
                int c = Convert.ToInt32(cbx_insurCoName.SelectedValue);
                // If the lookup returns 20, PercentAmount becomes 20 and the box shows "20".
                this.percentAmount = InsuranceCo.GePercentAmountBytInsuranceCoId(c);
                this.txt_percentAmount.Text = this.percentAmount.ToString();
            }
        }//end sdelected changed

        private void VisitInsuranceFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by the form and its inputs: F8 and F4 press the save and close buttons, and
            // Enter sends Tab to move focus to the next control.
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
    }
}
