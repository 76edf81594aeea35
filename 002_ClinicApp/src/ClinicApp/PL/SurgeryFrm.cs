/*
 * Lets the user enter or edit the surgery details of one patient visit: hospital or in-clinic,
 * date, time, anaesthesia doctor, supervising doctor and note. Before the form is shown, the
 * caller sets sID, pID, vID, Form_mode and optionally Sur, because Load reads them. Load gets the
 * two status messages, fills the hospital list, then FillFormData shows the given Sur. Without
 * one, FillFormData gets a new ID in "New" mode or loads the record for vID in "update" mode. Save
 * builds a fresh Surgery from the controls and closes the form only if that object passes its
 * checks.
 */
using System;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class SurgeryFrm : Form
    {
        #region برامترات الشاشة 
        /// <summary>
        /// These are copied into every Surgery built on save. FillFormData overwrites sID, and
        /// update mode loads the record by vID.
        /// </summary>
        public int sID;
        public int pID;
        public int vID;

        /// <summary>
        /// Only "New" and "update" are handled, and the match is case-sensitive. With any other
        /// value, including the empty default, load fills no fields and save never closes the form.
        /// </summary>
        private string form_mode = "";
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }
        
        //رسالة الحفظ
        private string savedDone = "";
        //رسالة الخطأ في الحفظ
        private string errorOccurred = "";

        //الثقافة الحالية
        private string culutre = DAL.System_Varibles._CULTURE;
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        #endregion

        #region دوال واجهات الشاشة
        /// <summary>
        /// A Sur set before load is shown instead of going through the mode. Each save replaces it
        /// with a fresh object, and an exception leaves it null.
        /// </summary>
        public ClinicApp.DBC.Surgery Sur
        {
            get { return _sur; }
            set { _sur = value; }
        }
        private ClinicApp.DBC.Surgery _sur;
        private ClinicApp.DBC.Surgery _sur_temp;
        #endregion

        #region الدوال
        public SurgeryFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// تعبئة البيانات في الـ COMBOBOX
        /// </summary>
        private void FillComboboxByData()
        {
            cbx_hosName.DataSource = DBC.Hospital.GetAllHospitalAsDataTable();
            cbx_hosName.ValueMember = "hID";
            cbx_hosName.DisplayMember = "hName";
            // Starts with no hospital selected, so SelectedValue is null and InstanceItemObject
            // stores -1 unless the user picks one.
            cbx_hosName.SelectedIndex = -1;      
        }

        /// <summary>
        /// ملىء العنصر الممرر بالبيانات من الواجهة
        /// </summary>
        /// <param name="_sur"></param>
        private void InstanceItemObject(DBC.Surgery _sur)
        {
            try 
            {
                _sur.SID = sID;
                _sur.PID = pID;
                _sur.VID = vID;
                
                // -1 means no hospital. Ticking the in-clinic box produces this, because it clears
                // the selection.
                if(cbx_hosName.SelectedValue != null)
                    _sur.HosID = Convert.ToInt32(cbx_hosName.SelectedValue);
                else
                    _sur.HosID = -1      ;
                
                _sur.InClinic = ckx_inClinic.Checked;
                _sur.SDate = dtp_sDate.Value;
                _sur.STime = dtp_sTime.Value;
                _sur.AnesDoc = txt_anesDoc.Text;
                _sur.CoDoc = txt_coDoc.Text;
                _sur.Note = txt_note.Text;
            }
            catch(Exception err) 
            {
                // The error is shown and control returns to btn_save_Click, which goes on
                // validating the partly filled object.
                BL.MyTools.ShowError(err);
            }
        }

        /// <summary>
        /// تعبئة النماذج بالبيانات
        /// </summary>
        private void FillFormData()
        {
            if (_sur != null)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;

                // Taking sID from the record keeps the same ID for the next save.
                sID = _sur.SID;
                cbx_hosName.SelectedValue = _sur.HosID;
                // Setting Checked raises ckx_inClinic_CheckedChanged. For an in-clinic record this
                // clears the hospital just set above and disables the list.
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
                    case "New":
                        {//اضافة
                            // The new ID is fetched at load so that InstanceItemObject can stamp
                            // it on the saved object.
                            sID = DBC.Surgery.GetNewSurgeryID();
                            break;
                        }
                    case "update":
                        {//تحديث
                            _sur = DBC.Surgery.GetSurgeryByVisitId(vID);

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
        }
        #endregion       

        #region أحداث الشاشة
        private void SurgeryFrm_Load(object sender, EventArgs e)
        {
            // These must be read before FillFormData, which shows savedDone when a Sur was passed
            // in.
            savedDone = tlt.GetTextLabel(251);
            errorOccurred = tlt.GetTextLabel(252);
            FillComboboxByData();
            FillFormData();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try 
            {
                // A new object is built on every click, so only the controls and sID, pID and vID
                // reach it. Nothing is carried over from a previously set Sur.
                _sur = new DBC.Surgery();
                InstanceItemObject(_sur);
                switch (form_mode)
                { 
                    case "New":
                        {//اضافة
                            // New mode needs the object to be valid and not already existing;
                            // update mode needs validity only. On failure the form stays open,
                            // shows Validation_text and marks the status label red.
                            if (_sur.Is_valid && !_sur.Is_Exist())
                                this.Close();
                            else
                            {
                                MessageBox.Show(_sur.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ts_saveStatus.Text = errorOccurred;
                                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                            }
                            break;
                        }
                    case "update":
                        {//تحديث
                            if (_sur.Is_valid)
                                this.Close();
                            else
                            {
                                MessageBox.Show(_sur.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ts_saveStatus.Text = errorOccurred;
                                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                            }
                            break;
                        }
                }
            }
            catch(Exception err) {
                BL.MyTools.ShowError(err);
                // Setting _sur to null here means a caller reading Sur after an exception gets
                // null.
                _sur = null;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ckx_inClinic_CheckedChanged(object sender, EventArgs e)
        {
            if (ckx_inClinic.Checked)
            {
                // Clearing the selection makes the saved HosID -1. Unticking the box enables the
                // list again but does not bring back the earlier choice.
                cbx_hosName.SelectedIndex = -1;
                cbx_hosName.Enabled = false;
            }
            else 
            {
                cbx_hosName.Enabled = true;
            }
        }
        
        private void btn_hospitalFrm_Click(object sender, EventArgs e)
        {
            // The form is dimmed while the hospital dialog is open. Afterwards the list is
            // rebound, so added hospitals appear, but the selection resets to none.
            this.Opacity = 0.75;
            HospitalFrm _f = new HospitalFrm();
            _f.ShowDialog();
            cbx_hosName.DataSource = DBC.Hospital.GetAllHospitalAsDataTable();
            cbx_hosName.ValueMember = "hID";
            cbx_hosName.DisplayMember = "hName";
            cbx_hosName.SelectedIndex = -1;
            this.Opacity = 1;
        }
        
        private void cbx_hosName_KeyPress(object sender, KeyPressEventArgs e)
        {
            BL.MyTools.KeyPressEnter(sender, e);
        }

        /// <summary>
        /// This handler is attached to the form and to the input controls, so the shortcuts work
        /// wherever focus is. F8 saves, F4 closes, and Enter moves focus as Tab does by sending a
        /// Tab keystroke.
        /// </summary>
        private void SurgeryFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                //حفظ
                case Keys.F8: { btn_save.PerformClick(); break; }
                //خروج
                case Keys.F4: { btn_close.PerformClick(); break; }
                //تاب
                case Keys.Enter: { SendKeys.Send("{tab}"); break; }
            }
        }
        #endregion
    }
}
