/*
 * Lets a user choose an insurance company and enter the patient insurance number, claim number and
 * approval flag for one visit, then validates them. On load, localized status texts are fetched,
 * the company list is bound, and any details passed in through InDe are shown. Picking a company
 * looks it up to show its percent amount and web link. Saving builds a fresh InsuranceDetails from
 * the controls into InDe and closes the form only when validation passes for the current mode.
 */
using System;
using System.Windows.Forms;
using ClinicApp.DBC;
using BL;
using System.Diagnostics;

namespace ClinicApp.PL
{
    public partial class VisitInsuranceFrm : Form
    {
        /// <summary>
        /// Only the exact, case-sensitive values "New" and "update" are checked; with any other
        /// value, save builds the object but neither validates nor closes.
        /// </summary>
        private string form_mode = "";

        // Properties
        public string Form_mode { get { return form_mode; } set { form_mode = value; } }

        /// <summary>
        /// Comes from the loaded details, or from GetNewInsuranceDetailsID in New mode, and is
        /// copied into every object built on save.
        /// </summary>
        public int incID;
        private int vID;
        /// <summary>
        /// _inDe carries details both ways: FillFormData reads it on load, and btn_save_Click
        /// replaces it with an object built from the controls.
        /// </summary>
        private InsuranceDetails _inDe; private InsuranceDetails _inDe_temp; private float percentAmount;
        public InsuranceDetails InDe { get { return _inDe; } set { _inDe = value; } }
        public float PercentAmount
        {
            get { return percentAmount; }
            set { percentAmount = value; }
        }

        public int VID { get { return vID; } set { vID = value; } }

        //check if saved or not!
        private string savedDone = "";
        private string errorOccurred = "";

        string culutre = DAL.System_Varibles._CULTURE;

        TextLabelTools tlt = new TextLabelTools();

        public VisitInsuranceFrm()
        {
            InitializeComponent();

            AdminTools.CommonUtilities.CultureLanguageTools cultureChange = new AdminTools.CommonUtilities.CultureLanguageTools();
            cultureChange.SetCurrentCulture(this);
        }

        /// <summary>
        /// Binds the company list with no company selected, using IID as the value and Name as the
        /// text.
        /// </summary>
        private void FillComboboxByData()
        {
            // Detaching the handler keeps it from looking up a company while the data source binds
            // and the selection resets.
            cbx_insurCoName.SelectedValueChanged -= new System.EventHandler(cbx_insurCoName_SelectedValueChanged);
            cbx_insurCoName.DataSource = InsuranceCo.GetAllInsuranceCoAsDataTable();
            cbx_insurCoName.ValueMember = "IID";
            cbx_insurCoName.DisplayMember = "Name";
            // With index -1, SelectedValue is null, so the handler and InstanceItemObject both see
            // no company.
            cbx_insurCoName.SelectedIndex = -1;
            cbx_insurCoName.SelectedValueChanged += new System.EventHandler(cbx_insurCoName_SelectedValueChanged);
        }

        /// <summary>
        /// The parameter hides the _inDe field; whatever object the caller passes is the one
        /// filled.
        /// </summary>
        private void InstanceItemObject(InsuranceDetails _inDe)
        {
            try
            {
                _inDe.IncID = incID;
                _inDe.VID = vID;

                if (cbx_insurCoName.SelectedValue != null)
                {
                    _inDe.CID = Convert.ToInt32(cbx_insurCoName.SelectedValue);
                }
                else
                {
                    // -1 marks that no company was selected.
                    _inDe.CID = -1;
                }

                _inDe.INumber = txt_patientInsurNum.Text;
                _inDe.Approved = ckx_approved.Checked;
                _inDe.ClaimNum = txt_claimNum.Text;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// With details present, shows them with the green "saved" status; otherwise clears the
        /// status and, in New mode, reserves a new details ID.
        /// </summary>
        private void FillFormData()
        {
            if (_inDe != null)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;
                incID = _inDe.IncID;
                // Setting SelectedValue fires cbx_insurCoName_SelectedValueChanged, which fills
                // the percent box and web link for the stored company.
                cbx_insurCoName.SelectedValue = _inDe.CID;
                txt_patientInsurNum.Text = _inDe.INumber;
                ckx_approved.Checked = _inDe.Approved;
                txt_claimNum.Text = _inDe.ClaimNum;
            }
            else
            {//modes
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                if (form_mode == "New")
                {//new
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
            // at first get external forms name depending on default culture
            savedDone = tlt.GetTextLabel(251);/*Saved Done*/ errorOccurred = tlt.GetTextLabel(252);/*Error Occurred*/ 

            FillComboboxByData();
            FillFormData();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A new object is built on every click, so fields from the details passed in are
                // not carried over unless InstanceItemObject sets them.
                _inDe = new InsuranceDetails();//temp
                InstanceItemObject(_inDe);
                if (form_mode == "New")
                {
                    // In New mode, existing details count as a failure, just like invalid input.
                    if (_inDe.Is_valid && (!_inDe.Is_Exist()))
                    {
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(_inDe.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = System.Drawing.Color.Red;
                    }
                }
                else if (form_mode == "update")
                {
                    if (_inDe.Is_valid)
                    {
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(_inDe.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = System.Drawing.Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                // After an error, InDe reads as null for anyone checking the result.
                _inDe = null;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_insuranceCoFrm_Click(object sender, EventArgs e)
        {
            // The form stays dimmed while the company management dialog is open, and full opacity
            // returns once that dialog closes.
            this.Opacity = 0.75;

            PL.InsuranceCoManagementFrm incoFrm = new PL.InsuranceCoManagementFrm();//new insurance co form
            incoFrm.ShowDialog();

            // The list is rebound because companies may have been added or changed; the selection
            // is reset, so the percent box is cleared to match.
            cbx_insurCoName.SelectedValueChanged -= new System.EventHandler(cbx_insurCoName_SelectedValueChanged);
            this.cbx_insurCoName.DataSource = InsuranceCo.GetAllInsuranceCoAsDataTable();
            cbx_insurCoName.ValueMember = "IID";
            cbx_insurCoName.DisplayMember = "Name";
            cbx_insurCoName.SelectedIndex = -1;
            cbx_insurCoName.SelectedValueChanged += new System.EventHandler(cbx_insurCoName_SelectedValueChanged);

            txt_percentAmount.Text = "";

            this.Opacity = 1;
        }

        /// <summary>
        /// Enter and Tab are left to VisitInsuranceFrm_KeyDown; every other key goes to
        /// MyTools.KeyPressEnter.
        /// </summary>
        private void cbx_insurCoName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                MyTools.KeyPressEnter(sender, e);
        }

        private void cbx_insurCoName_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when the selection is reset to -1, so no lookup runs then.
            if (cbx_insurCoName.SelectedValue != null)
            {
                int ins_id = Convert.ToInt32(cbx_insurCoName.SelectedValue);
                InsuranceCo insuranceCo = InsuranceCo.GetInsuranceCoById(ins_id);
                this.percentAmount = insuranceCo.PercentAmount;
                this.lbllink_webLink.Text = insuranceCo.WebLink;
                txt_percentAmount.Text = percentAmount.ToString();
            }
        }

        /// <summary>
        /// Wired to the form and to each input control, so the shortcuts work whichever field has
        /// focus.
        /// </summary>
        private void VisitInsuranceFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8://save
                    this.btn_save.PerformClick();
                    break;
                case Keys.F4://close
                    this.btn_close.PerformClick();
                    break;
                // Enter moves focus to the next control, the same way Tab does.
                case Keys.Return://like tab
                    SendKeys.Send("{tab}");
                    break;
                default:
                    break;
            }
        }

        private void lbllink_webLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label is empty until a company is selected, so clicking it does nothing before
            // that.
            if (!string.IsNullOrEmpty((sender as LinkLabel).Text))
            {
                (sender as LinkLabel).LinkVisited = true;
                // Hands the company's web link text to the shell, which opens it with the default
                // handler for that kind of address.
                System.Diagnostics.Process.Start((sender as LinkLabel).Text);
            }
        }
    }
}
