/*
 * Edits one surgery record tied to a visit. The caller sets sID, pID, vID, VisitDate and
 * Form_mode, and may also set Sur, before the form loads. On load the form fills the hospital
 * list, then either shows the given Sur or follows Form_mode: it fetches a fresh ID for "New" or
 * loads the visit's surgery for "update". Save builds a new Surgery from the controls and checks
 * two things: a hospital is chosen unless the surgery is in the clinic, and the surgery date is
 * later than VisitDate. It then closes once the object is valid. Close without a save puts the
 * previous Sur back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClinicApp.DBC;
using BL;
using DAL;
using AdminTools.CommonUtilities;


namespace ClinicApp.PL
{
    public partial class SurgeryFrm : System.Windows.Forms.Form
    {
        #region Feilds

        /// <summary>
        /// sID, pID and vID are copied into each Surgery built on save; vID also finds the existing
        /// surgery in "update" mode.
        /// </summary>
        public int sID, pID, vID;
        private string culutre = System_Varibles._CULTURE;
        /// <summary>
        /// Compared case-sensitively against "New" and "update"; any other value leaves the fields
        /// empty on load and makes save close nothing.
        /// </summary>
        private string form_mode = "";
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }
        /// <summary>
        /// If set to a non-null object before load, FillFormData shows it and marks it as saved.
        /// </summary>
        Surgery _sur;
        public Surgery Sur
        {
            get { return _sur; }
            set { _sur = value; }
        }
        /// <summary>
        /// Holds the Surgery that was shown at load, so closing without saving can put it back into
        /// _sur.
        /// </summary>
        Surgery _sur_temp;
        bool saved;
        /// <summary>
        /// The surgery date must be strictly later than this value, time of day included.
        /// </summary>
        DateTime visitDate;
        public DateTime VisitDate
        {
            get { return visitDate; }
            set { visitDate = value; }
        }

        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Empty until SurgeryFrm_Load reads labels 251 and 252, so the status strip shows nothing
        /// if these are used before load.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";

        #endregion Feilds

        #region Costructors and Methods

        public SurgeryFrm()
        {
            InitializeComponent();
            CultureLanguageTools cultureTools = new CultureLanguageTools();
            cultureTools.SetCurrentCulture(this);
        }

        /// <summary>
        /// SelectedIndex -1 leaves no hospital preselected, which save reads as "no hospital".
        /// </summary>
        void FillComboboxByData()
        {
            cbx_hosName.DataSource = Hospital.GetAllHospitalAsDataTable();
            cbx_hosName.ValueMember = "hID";
            cbx_hosName.DisplayMember = "hName";
            cbx_hosName.SelectedIndex = -1;
        }

        /// <summary>
        /// An empty hospital selection becomes HosID -1, the same value the save check treats as
        /// missing. Any conversion error is shown and the status turns red.
        /// </summary>
        private void InstanceItemObject(Surgery _sur)
        {
            try
            {
                _sur.SID = sID;
                _sur.PID = pID;
                _sur.VID = vID;
                if (cbx_hosName.SelectedValue != null)
                    _sur.HosID = Convert.ToInt32(cbx_hosName.SelectedValue);
                else
                    _sur.HosID = -1;
                _sur.InClinic = ckx_inClinic.Checked;
                _sur.SDate = dtp_sDate.Value;
                _sur.STime = dtp_sTime.Value;
                _sur.AnesDoc = txt_anesDoc.Text;
                _sur.CoDoc = txt_coDoc.Text;
                _sur.Note = txt_note.Text;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }

        void FillFormData()
        {
            if (_sur != null)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = Color.LightGreen;
                saved = true;

                // Keeps a reference to the same object, not a copy.
                _sur_temp = _sur;
                sID = _sur.SID;
                // Works only after FillComboboxByData has bound the list, because SelectedValue
                // matches against the hID values.
                cbx_hosName.SelectedValue = _sur.HosID;
                ckx_inClinic.Checked = _sur.InClinic;
                dtp_sDate.Value = _sur.SDate;
                dtp_sTime.Value = _sur.STime;
                txt_anesDoc.Text = _sur.AnesDoc;
                txt_coDoc.Text = _sur.CoDoc;
                txt_note.Text = _sur.Note;
            }
            else
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                switch (form_mode)
                {
                    //this case is to show empty form to enter data
                    case "New":
                        // The ID is reserved here, before any input, so it is ready when save
                        // copies sID.
                        sID = Surgery.GetNewSurgeryID();
                        break;
                    //this case is to show form with data to edit it
                    case "update":
                        // Reloads the stored surgery for this visit and fills every control from
                        // it.
                        _sur = Surgery.GetSurgeryByVisitId(vID);
                        sID = _sur.SID;
                        cbx_hosName.SelectedValue = _sur.HosID;
                        ckx_inClinic.Checked = _sur.InClinic;
                        dtp_sDate.Value = _sur.SDate;
                        dtp_sTime.Value = _sur.STime;
                        txt_anesDoc.Text = _sur.AnesDoc;
                        txt_coDoc.Text = _sur.CoDoc;
                        txt_note.Text = _sur.Note;
                        break;
                }
            }
        }
        #endregion Costructors and Methods

        #region Events
        private void SurgeryFrm_Load(object sender, EventArgs e)
        {
            // Status labels are read before FillFormData, because it writes savedDone to the
            // strip.
            savedDone = tlt.GetTextLabel(251);
            errorOccurred = tlt.GetTextLabel(252);
            FillComboboxByData();
            FillFormData();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh object on every click; _sur_temp still holds the one shown at load.
                _sur = new Surgery();
                InstanceItemObject(_sur);
                // The hospital is required only when "in clinic" is unchecked.
                if (cbx_hosName.SelectedValue == null || cbx_hosName.SelectedIndex == -1 || Convert.ToInt32(cbx_hosName.SelectedValue) == -1)
                {
                    if (!ckx_inClinic.Checked)
                    {
                        MessageBox.Show(tlt.GetTextLabel(142), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                        saved = false;
                        return;
                    }
                }
                // Passes only when CompareTo returns 1. Example: visit at 10:00, surgery picked
                // for 09:00 the same day gives -1, and the save is rejected.
                if (dtp_sDate.Value.CompareTo(visitDate) != 1)
                {
                    MessageBox.Show(tlt.GetTextLabel(284), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ts_saveStatus.Text = errorOccurred;
                    ts_saveStatus.BackColor = Color.Red;
                    saved = false;
                    return;
                }
                //this case is to add new Surgery
                if (form_mode == "New")
                {
                    // A new surgery must also not already exist before the form closes.
                    if (_sur.Is_valid && !_sur.Is_Exist())
                        this.Close();
                    else
                    {
                        saved = false;
                        MessageBox.Show(_sur.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                    }
                }

                //this case to update data of exist Surgery
                else
                    if (form_mode == "update")
                    {
                        if (_sur.Is_valid)
                            this.Close();
                        else
                        {
                            saved = false;
                            MessageBox.Show(_sur.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ts_saveStatus.Text = errorOccurred;
                            ts_saveStatus.BackColor = Color.Red;
                        }
                    }
            }
            catch (Exception ex)
            {
                // After an exception, Sur is left null for the caller.
                MyTools.ShowError(ex);
                _sur = null;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Closing unsaved puts back the object from load, discarding the one built by a failed
            // save.
            if (!saved)
                _sur = _sur_temp;
            this.Close();
        }

        /// <summary>
        /// Checking clears and locks the hospital, so the hospital check in save is skipped.
        /// </summary>
        private void ckx_inClinic_CheckedChanged(object sender, EventArgs e)
        {
            if (ckx_inClinic.Checked)
            {
                cbx_hosName.SelectedIndex = -1;
                cbx_hosName.Enabled = false;
            }

            else
                cbx_hosName.Enabled = true;
        }

        /// <summary>
        /// The form is dimmed while the hospital editor is open. The list is rebound afterwards so
        /// that newly added hospitals appear, and the selection is cleared.
        /// </summary>
        private void btn_hospitalFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            HospitalFrm hf = new HospitalFrm();
            hf.ShowDialog();
            cbx_hosName.DataSource = Hospital.GetAllHospitalAsDataTable();
            cbx_hosName.ValueMember = "hID";
            cbx_hosName.DisplayMember = "hName";
            cbx_hosName.SelectedIndex = -1;
            this.Opacity = 1;
        }

        #region My Easy way

        private void cbx_hosName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are left alone here, so SurgeryFrm_KeyDown can move focus.
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
                MyTools.KeyPressEnter(sender, e);
        }

        /// <summary>
        /// Shared by the form and most input controls: F8 saves, F4 closes, and Enter is turned
        /// into Tab to step through the fields.
        /// </summary>
        private void SurgeryFrm_KeyDown(object sender, KeyEventArgs e)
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
        #endregion My Easy way

        #endregion Events
    }
}
