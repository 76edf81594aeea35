/*
 * Shows a patient card that either adds a new patient or edits an existing one, chosen by
 * form_mode before the form is shown. On load, the combos are filled first: family status from a
 * fixed list, states from the City table, and sex from the current culture. Then "New" clears the
 * fields and assigns the next id, while "update" loads the patient whose id is patID. Picking a
 * state rebinds the city combo to that state's towns. Save builds a Patient from the controls and
 * adds or updates it, and F8, F10 and Esc press the matching buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClinicApp.DBC;
using DAL;
using BL;
using AdminTools.CommonUtilities;

namespace ClinicApp.PL
{
    public partial class PatientFrm : Form
    {
        // Attribute
        public string form_mode = "";
        /// <summary>
        /// Read only in "New" mode on load, to prefill the name box.
        /// </summary>
        public string pName_externalForm = "";
        /// <summary>
        /// Read only when loading in "update" mode; save takes the id from txt_patId instead.
        /// </summary>
        public int patID;
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Captured once at construction and compared to "ar" when showing sex; FillComboboxByData
        /// reads System_Varibles._CULTURE directly instead.
        /// </summary>
        string culture = System_Varibles._CULTURE;

        // Constructor
        public PatientFrm()
        {
            InitializeComponent();

            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }

        public void SetItemDataOnForm(Patient pat)
        {
            try
            {
                txt_patId.Text = pat.ID.ToString();
                txt_patName.Text = pat.FullName;
                dtp_dRegister.Value = pat.DRegister;
                dtp_vDate.Value = pat.VFirst;
                txt_patAge.Text = pat.Age.ToString();
                if (!string.IsNullOrEmpty(pat.Sex))
                {
                    // Only "M" maps to the male label; any other non-empty code is shown as
                    // female.
                    if (pat.Sex == "M")
                    {
                        // male
                        if (culture == "ar")
                            cbx_sex.Text = "ذكر";
                        else
                            cbx_sex.Text = "Male";
                    }
                    else
                    {
                        // female
                        if (culture == "ar")
                            cbx_sex.Text = "أنثى";
                        else
                            cbx_sex.Text = "Female";
                    }
                }
                else
                    cbx_sex.Text = string.Empty;

                // State must be set before city: setting cbx_state.SelectedValue fires
                // cbx_state_SelectedValueChanged, which rebinds cbx_city to that state's towns, so
                // the city value can only match after that rebind.
                cbx_state.SelectedValue = pat.State;
                cbx_city.SelectedValue = pat.City;
                cbx_patFamily.SelectedValue = pat.Family;
                txt_patPhone.Text = pat.Phone;
                txt_patMobile.Text = pat.Mobile;
                txt_patAdd.Text = pat.Address;
                txt_email.Text = pat.Email;
                txt_patInfo.Text = pat.Info;
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so fields set before the failing line keep their
                // new values.
                MyTools.ShowError(ex);
            }
        }

        private void SetNewItemId()
        {
            // The new id lands in the text box, and InstanceItemObject parses it back from there
            // on save.
            txt_patId.Text = Patient.GetNewPatientID().ToString();
        }

        private void ResetAllFormFields()
        {
            // Only direct children of gbx_main are cleared; the date pickers keep their current
            // values.
            foreach (Control c in gbx_main.Controls)
            {
                if (c is TextBox || c is ComboBox)
                    c.Text = string.Empty;
            }
        }

        private void InstanceItemObject(Patient pat)
        {
            try
            {
                pat.ID = Convert.ToInt32(txt_patId.Text.ToString());
                pat.FullName = txt_patName.Text;
                pat.DRegister = dtp_dRegister.Value;
                // The first visit keeps only the date part, while the register date keeps its time
                // of day.
                pat.VFirst = dtp_vDate.Value.Date;
                // An empty age becomes 0, but non-numeric text throws, and that error reaches
                // btn_save_Click's handler through the rethrow.
                if (txt_patAge.Text != "")
                    pat.Age = Convert.ToInt32(txt_patAge.Text);
                else
                    pat.Age = 0;
                if (!string.IsNullOrEmpty(cbx_sex.Text))
                {
                    // This relies on the male item being added first in FillComboboxByData; any
                    // other index, including -1 for typed text, gives "F".
                    if (cbx_sex.SelectedIndex == 0)
                        pat.Sex = "M"; // male
                    else
                        pat.Sex = "F"; // female
                }
                else
                    pat.Sex = string.Empty;
                // Convert.ToInt32 turns a null SelectedValue into 0, so an unselected combo is
                // stored as 0.
                pat.Family = Convert.ToInt32(cbx_patFamily.SelectedValue);
                pat.State = Convert.ToInt32(cbx_state.SelectedValue);
                pat.City = Convert.ToInt32(cbx_city.SelectedValue);
                pat.Phone = txt_patPhone.Text;
                pat.Mobile = txt_patMobile.Text;
                pat.Address = txt_patAdd.Text;
                pat.Email = txt_email.Text;
                pat.Info = txt_patInfo.Text;
                // These fields have no control on this form and are always reset to fixed defaults
                // here.
                pat.Blood = "";
                pat.PreSmoke = false;
                pat.IsSomke = false;
                pat.Prestatus = "";
                pat.PreSurgery = "";
                pat.Sensitive = "";
                pat.FamilyDis = "";
                pat.OldDis = "";
                pat.Tag = null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void FillComboboxByData()
        {
            tlt.GetFixedObjects(cbx_patFamily, "family");
            
            DataTable cts = City.GetAllCityAsDataTable();
            // The handler is detached while binding, so that setting DataSource and SelectedIndex
            // does not load towns; it is reattached once the selection is cleared.
            cbx_state.SelectedValueChanged -= cbx_state_SelectedValueChanged;
            cbx_state.DataSource = cts;
            cbx_state.DisplayMember = "cName";
            cbx_state.ValueMember = "cID";
            cbx_state.SelectedIndex = -1;
            cbx_state.SelectedValueChanged += cbx_state_SelectedValueChanged;

            // Items are appended rather than replaced, so this runs once per form, from Load.
            if (System_Varibles._CULTURE == "ar")
            {
                cbx_sex.Items.Add("ذكر");
                cbx_sex.Items.Add("أنثى");
            }
            else
            {
                cbx_sex.Items.Add("Male");
                cbx_sex.Items.Add("Female");
            } // End - if
        }

        private void PatientFrm_Load(object sender, EventArgs e)
        {
            // The combos must be bound before SetItemDataOnForm, or their SelectedValue
            // assignments have no items to match.
            FillComboboxByData();

            switch (form_mode)
            {
                case "New":
                    ResetAllFormFields();
                    SetNewItemId();
                    if (!string.IsNullOrEmpty(pName_externalForm))
                        txt_patName.Text = pName_externalForm;
                    break;

                case "update":
                    Patient pat = Patient.GetPatientById(patID);
                    if (pat != null)
                        SetItemDataOnForm(pat);
                    break;
            } // End - switch
        }

        private void cbx_state_SelectedValueChanged(object sender, EventArgs e)
        {
            // A cleared selection (index -1) leaves SelectedValue null, so the city list is not
            // reloaded then.
            if (cbx_state.SelectedValue != null)
            {
                // Towns are filtered by the selected state's cID, and the city combo is left with
                // nothing selected.
                DataTable ct = Town.GetAllTownAsDataTableByCityID(Convert.ToInt32(cbx_state.SelectedValue));
                cbx_city.DataSource = ct;
                cbx_city.DisplayMember = "tName";
                cbx_city.ValueMember = "tID";
                cbx_city.SelectedIndex = -1;
            }
        }

        private void btn_CityFrm_Click(object sender, EventArgs e)
        {
            // The form is dimmed while the modal dialog is open, and the states are reloaded after
            // it closes to pick up any changes.
            this.Opacity = .75;
            CityManagementFrm cityFrm = new CityManagementFrm();
            cityFrm.ShowDialog();

            DataTable cts = City.GetAllCityAsDataTable();
            // Unlike in FillComboboxByData, the change handler stays attached here; its null check
            // covers the cleared selection set just after.
            cbx_state.DataSource = cts;
            cbx_state.DisplayMember = "cName";
            cbx_state.ValueMember = "cID";
            cbx_state.SelectedIndex = -1;
            this.Opacity = 1;
        }

        private void btn_TownFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = .75;
            TownManagementFrm townFrm = new TownManagementFrm();
            townFrm.ShowDialog();

            // With no state selected, the city list is left as it was.
            if (cbx_state.SelectedValue != null)
            {
                DataTable ct = Town.GetAllTownAsDataTableByCityID(Convert.ToInt32(cbx_state.SelectedValue));
                cbx_city.DataSource = ct;
                cbx_city.DisplayMember = "tName";
                cbx_city.ValueMember = "tID";
                cbx_city.SelectedIndex = -1;
            }
            this.Opacity = 1;
        }

        private void PatientFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to the form, which has KeyPreview set, and to most input controls; F9 is
            // caught but does nothing.
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;

                case Keys.F10:
                    btn_new.PerformClick();
                    break;

                case Keys.Escape:
                    btn_close.PerformClick();
                    break;

                case Keys.F9:
                    break;

                case Keys.Enter:
                    // Enter is turned into Tab to move to the next control in tab order.
                    SendKeys.Send("{tab}");
                    break;
            } // End - switch
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        Patient pat = new Patient();
                        InstanceItemObject(pat);
                        // A new patient is saved only if it is valid and not already stored; on
                        // success, the new button clears the form for the next entry.
                        if (pat.Is_Valid && !pat.Is_Exist())
                        {
                            // If AddPatient returns false, no message is shown.
                            if (Patient.AddPatient(pat))
                            {
                                MessageBox.Show(tlt.GetTextLabel(1),
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                btn_new.PerformClick();
                            }
                        }
                        else
                        {
                            MessageBox.Show(pat.Validation_Text, "",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        } // End - if
                        break;

                    case "update":
                        Patient pat2 = new Patient();
                        InstanceItemObject(pat2);
                        if (pat2.Is_Valid)
                        {
                            // The typed id in txt_patId picks the record to update.
                            if (Patient.UpdatePatient(pat2, Convert.ToInt32(txt_patId.Text)))
                                MessageBox.Show(tlt.GetTextLabel(2),
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                            MessageBox.Show(pat2.Validation_Text, "",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                } // End - switch
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Switches to add mode, so after an edit, pressing new makes the next save insert a
            // record instead of updating one.
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
        }

        private void cbx_sex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the sex, family, state and city combos.
            MyTools.KeyPressEnter(sender, e);
        }

        private void txt_patAge_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
        }
    }
}
