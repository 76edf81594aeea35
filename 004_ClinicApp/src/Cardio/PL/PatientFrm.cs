/*
 * Edits one patient record. Load fills the lookup combos, then either clears the fields and takes
 * a fresh ID (mode "New") or loads a stored patient by patID (mode "update"); callers must set
 * form_mode, patID and optionally pName_externalForm before showing the form. Save builds a
 * DBC.Patient from the fields through InstanceItemObject, adds or updates it, and writes attached
 * image files into a "./Visits/<id>" folder. The image lists, MoveImage, Info and SavedImages are
 * state shared between the PatientDocs dialog opened by button1_Click and the later save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AdminTools.CommonUtilities;
using XMLTools;

namespace ClinicApp.PL
{
    public partial class PatientFrm : Form
    {
        #region Variables
        
        /// <summary>
        /// Load and btn_save_Click act only on "New" or "update"; any other value, including the
        /// empty default, makes both do nothing.
        /// </summary>
        public string form_mode="";
        /// <summary>
        /// When non-empty, New mode pre-fills the name, and a successful add stores the new ID in
        /// pID_forReturnToExternalForm and closes instead of opening the visit form.
        /// </summary>
        public string pName_externalForm = "";
        /// <summary>
        /// Stays -1 unless a patient was added while pName_externalForm was set.
        /// </summary>
        public int pID_forReturnToExternalForm = -1;
        /// <summary>
        /// Read once by Load, and only in update mode.
        /// </summary>
        public int patID;
        /// <summary>
        /// Checked after a successful add with no external name: when true the visit form opens for
        /// the new patient.
        /// </summary>
        public bool AdminRole { get; set; }

        /// <summary>
        /// Null until the PatientDocs dialog returns a list; SetNewItemId sets it back to null so a
        /// new patient does not inherit it.
        /// </summary>
        List<DBC.picInfo> imagesPathList;
        /// <summary>
        /// SaveImages deletes files in the target folder whose names match these entries.
        /// </summary>
        List<DBC.picInfo> deletedImagesPathList;
        
        /// <summary>
        /// Taken from the stored patient's XML and handed to PatientDocs as its Path.
        /// </summary>
        string ImgPath;
        /// <summary>
        /// Image note passed to and from PatientDocs and written into the patient XML on save.
        /// </summary>
        string Info;
        bool MoveImage;
        /// <summary>
        /// Only ever ORed with the dialog's result, so once true it stays true for the life of the
        /// form; while false, an update keeps the stored XML.
        /// </summary>
        bool SavedImages;

        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// Captured when the form is created; SetItemDataOnForm compares it with "ar" to pick the
        /// sex label.
        /// </summary>
        string culture = DAL.System_Varibles._CULTURE;
        
        #endregion

        
        /// <summary>
        /// Relative folder for the patient's images, rebuilt from the ID wherever the ID changes;
        /// for ID 42 it is "./Visits/42", resolved against the process working directory.
        /// </summary>
        private string ImgUrl = "";

        
        public PatientFrm()
        {
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }

        /// <summary>
        /// Combos are set by SelectedValue, so FillComboboxByData must have bound them first.
        /// Setting cbx_state fires cbx_state_SelectedValueChanged, which rebinds cbx_city to that
        /// state's towns; cbx_city must be set after it, or its value would find no row.
        /// </summary>
        public void SetItemDataOnForm(DBC.Patient pat)
        {
            try
            {

                txt_patId.Text = pat.ID.ToString();
                txt_patName.Text = pat.FullName;
                dtp_dRegister.Value = pat.DRegister;
                dtp_vDate.Value = pat.VFirst;
                dtp_patAge.Value = pat.Age;
                ImgUrl ="./Visits/"+ pat.ID;
                if (!(string.IsNullOrEmpty(pat.Sex)))
                {
                    // "M" shows the male label; any other non-empty value shows the female label.
                    if (pat.Sex == "M")
                    {
                       
                        if (culture == "ar")
                        {
                            cbx_sex.Text = "ذكر";
                        }
                        else
                        {
                           cbx_sex.Text = "Male"; 
                        }
                        
                    }
                    else
                    {
                        if (culture == "ar")
                        {
                            cbx_sex.Text = "أنثى";
                        }
                        else
                        {
                            cbx_sex.Text = "Female";
                        }
                    }
                }
                else
                { cbx_sex.Text = ""; }
                cbx_state.SelectedValue = pat.State;
                cbx_city.SelectedValue = pat.City;

                cbx_patFamily.SelectedValue = pat.Family;

                txt_serialNum.Text = pat.SerialNum;
                txt_patPhone.Text = pat.Phone;
                txt_patMobile.Text = pat.Mobile;
                txt_patAdd.Text = pat.Address;
                txt_email.Text = pat.Email;
                txt_patInfo.Text = pat.Info;

                

                // A null result leaves ImgPath and Info holding their previous values.
                DBC.PatientImages pimg = XMLObjects.DeserializeObjectWithCheck<DBC.PatientImages>(pat.ExtraPropsXML, "PatientImages");
                if (pimg != null)
                {
                    this.ImgPath = pimg.imgPath;
                    this.Info = pimg.imgNote;
                }
            }
            catch (Exception x)
            {
                // Fields assigned before the exception keep their new values.
                BL.MyTools.ShowError(x);

            }
        }

        /// <summary>
        /// Clears the image state left by any earlier patient and asks the data layer for the next
        /// ID.
        /// </summary>
        private void SetNewItemId()
        {
            Info = "";
            ImgPath = "";
            imagesPathList = null;
            deletedImagesPathList = null;
            txt_patId.Text = DBC.Patient.GetNewPatientID().ToString();
            ImgUrl = "./Visits/" + txt_patId.Text;
        }

        /// <summary>
        /// Only direct children of gbx_main that are text boxes or combos are cleared; the date
        /// pickers keep their values.
        /// </summary>
        private void ResetAllFormFields()
        {


            foreach (Object _ctrl in gbx_main.Controls)
            {
                if (_ctrl is TextBox || _ctrl is ComboBox)
                {
                    ((Control)_ctrl).Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Copies the fields into pat. An empty or non-numeric ID raises from Convert.ToInt32, and
        /// the exception reaches btn_save_Click's handler.
        /// </summary>
        private void InstanceItemObject(DBC.Patient pat)
        {
            try
            {
                //1. set all properties
                pat.ID = Convert.ToInt32(txt_patId.Text);
                pat.FullName = txt_patName.Text;
                pat.DRegister = dtp_dRegister.Value;
                // Visit date and birth date drop the time of day; the registration date keeps it.
                pat.VFirst = dtp_vDate.Value.Date;
                
               
                pat.Age = dtp_patAge.Value.Date;
                ImgUrl = "./Visits/" + pat.ID;
                if (!String.IsNullOrEmpty(cbx_sex.Text))
                {
                    // Chosen by index, not text: index 0 is the male label in either culture.
                    // Typed text that matches no item gives index -1 and so "F".
                    if (cbx_sex.SelectedIndex == 0)
                    {
                        
                        pat.Sex = "M";
                    }
                    else
                    {
                       
                        pat.Sex = "F";
                    }
                }
                else
                {
                    pat.Sex = "";
                }
                // Convert.ToInt32 of a null SelectedValue returns 0, so an unselected family,
                // state or city is stored as 0.
                pat.Family = Convert.ToInt32(cbx_patFamily.SelectedValue);

                pat.State = Convert.ToInt32(cbx_state.SelectedValue);
                pat.City = Convert.ToInt32(cbx_city.SelectedValue);
                
                pat.SerialNum = txt_serialNum.Text;
                pat.Phone = txt_patPhone.Text;
                pat.Mobile = txt_patMobile.Text;
                pat.Address = txt_patAdd.Text;
                
                pat.Email = txt_email.Text;

                pat.Info = txt_patInfo.Text;
                // These history fields start blank; in update mode the block below replaces them
                // with the stored values.
                pat.Blood = "";

                pat.PreSmoke = false;
                pat.IsSomke = false;
                pat.Prestatus = "";
                pat.PreSurgery = "";
                pat.Sensitive = "";
                pat.FamilyDis = "";

                pat.OldDis = ""; pat.Tag = null;

                // The XML holds the image folder and the note.
                DBC.PatientImages pimg = new DBC.PatientImages();
                pimg.imgPath = ImgUrl;
                pimg.imgNote = Info;
                pat.ExtraPropsXML = XMLObjects.SerializeObject<DBC.PatientImages>(pimg);
                // The stored record is reloaded so fields this form never edits keep their saved
                // values.
                if (form_mode == "update")
                {
                    // the visit forms store the medical history and (paediatric edition) the birth data in otherprops
                    DBC.Patient stored = DBC.Patient.GetPatientById(pat.ID);
                    pat.Blood = stored.Blood;
                    pat.PreSmoke = stored.PreSmoke;
                    pat.IsSomke = stored.IsSomke;
                    pat.Prestatus = stored.Prestatus;
                    pat.PreSurgery = stored.PreSurgery;
                    pat.Sensitive = stored.Sensitive;
                    pat.FamilyDis = stored.FamilyDis;
                    pat.OldDis = stored.OldDis;
                    if (!SavedImages)
                        pat.ExtraPropsXML = stored.ExtraPropsXML;
                }
            }
            catch (Exception)
            {
                 throw;
                
            }
        }

        /// <summary>
        /// Must run before any SelectedValue assignment. Each call appends two more sex items, and
        /// Load calls it once.
        /// </summary>
        private void FillComboboxByData()
        {
            tlt.GetFixedObjects(cbx_patFamily, "family");
           
            
            DataTable dt = DBC.City.GetAllCityAsDataTable();

            // Detached so that binding the state list and clearing its selection do not load
            // towns; it is reattached below.
            cbx_state.SelectedValueChanged -= new System.EventHandler(this.cbx_state_SelectedValueChanged);
            cbx_state.DataSource = dt;
            cbx_state.DisplayMember = "cName";
            cbx_state.ValueMember = "cID";
            cbx_state.SelectedIndex = -1;

            cbx_state.SelectedValueChanged += new System.EventHandler(this.cbx_state_SelectedValueChanged);

        
            
            if (DAL.System_Varibles._CULTURE == "ar")
            {
                cbx_sex.Items.Add("ذكر");
                cbx_sex.Items.Add("أنثى");
            }
            else
            {
                cbx_sex.Items.Add("Male");
                cbx_sex.Items.Add("Female");
                
            }

            
        }

        /// <summary>
        /// Order: CheckDemo, combo binding, clinic-type layout, then the mode branch, which needs
        /// the bound combos.
        /// </summary>
        private void PatientFrm_Load(object sender, EventArgs e)
        {        
            CheckDemo();
            FillComboboxByData();
            
            switch (DAL.System_Varibles._CLINIC_TYPE)
            { 
                case "child":
                    lbl_patFamily.Visible = cbx_patFamily.Visible = false;
                    break;

            }
            DBC.Patient pat;
            switch (form_mode)
            {
                case "New":
                    ResetAllFormFields();
                    SetNewItemId();
                    if (!string.IsNullOrEmpty(pName_externalForm))
                        {
                            txt_patName.Text = pName_externalForm;
                        }
                    break;
                case "update":
                    // A null patient leaves the form empty.
                    pat = DBC.Patient.GetPatientById(patID);

                    if (pat != null)
                    {
                        SetItemDataOnForm(pat);
                    }
                    break;

            }
        }

        /// <summary>
        /// Rebinds the city list to the selected state's towns with nothing selected. The null
        /// check skips the events raised when the state selection is cleared.
        /// </summary>
        private void cbx_state_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbx_state.SelectedValue != null)
            {
                DataTable dt = DBC.Town.GetAllTownAsDataTableByCityID(Convert.ToInt32(cbx_state.SelectedValue));

                cbx_city.DataSource = dt;
                cbx_city.DisplayMember = "tName";
                cbx_city.ValueMember = "tID";
                cbx_city.SelectedIndex = -1;
            }

        }

        /// <summary>
        /// After the modal city dialog the state list is reloaded from the database and its
        /// selection cleared, so the user picks the state again.
        /// </summary>
        private void btn_CityFrm_Click(object sender, EventArgs e)
        {

            // The form is dimmed while the dialog is open.
            this.Opacity = 0.75;
            CityManagementFrm cityFrm = new CityManagementFrm();
            cityFrm.ShowDialog();
            
            DataTable dt = DBC.City.GetAllCityAsDataTable();
            cbx_state.DataSource = dt;
            cbx_state.DisplayMember = "cName";
            cbx_state.ValueMember = "cID";
            cbx_state.SelectedIndex = -1;
            this.Opacity = 1;

        }

        /// <summary>
        /// Towns are reloaded only when a state is still selected; otherwise the city list keeps
        /// its old rows.
        /// </summary>
        private void btn_TownFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            TownManagementFrm townFrm = new TownManagementFrm();
            townFrm.ShowDialog();

            if (cbx_state.SelectedValue != null)
            {
                DataTable dt = DBC.Town.GetAllTownAsDataTableByCityID(Convert.ToInt32(cbx_state.SelectedValue));

                cbx_city.DataSource = dt;
                cbx_city.DisplayMember = "tName";
                cbx_city.ValueMember = "tID";
                cbx_city.SelectedIndex = -1;
            }

            this.Opacity = 1;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control. Enter is turned into Tab to move to the next field.
        /// </summary>
        private void PatientFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: btn_save.PerformClick(); break;
                case Keys.F10: btn_new.PerformClick(); break;
                case Keys.Escape: btn_close.PerformClick(); break;
                case Keys.Enter: SendKeys.Send("{tab}"); break;

            }
        }

        /// <summary>
        /// In New mode the patient must be valid and not already exist before AddPatient runs;
        /// images are written only after a successful add. In update mode images are written before
        /// UpdatePatient, so they are kept even if that call returns false.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":

                        DBC.Patient pat = new DBC.Patient();

                        InstanceItemObject(pat);

                        if (pat.Is_Valid)
                        {
                            if (!pat.Is_Exist())
                            {
                                if (DBC.Patient.AddPatient(pat))
                                {
                                    SaveImages(ImgUrl);
                                    MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    
                                    if (!string.IsNullOrEmpty(pName_externalForm))
                                    {
                                        pID_forReturnToExternalForm = Convert.ToInt32(txt_patId.Text);
                                        Close();
                                    }
                                    else if (AdminRole)
                                    {
                                        // The visit form's type comes from a configured class name
                                        // and is created by reflection; it receives "New" and the
                                        // patient ID through Tag. This form hides while it is open
                                        // and closes afterwards.
                                        Type t = Type.GetType(DAL.System_Varibles._VISIT_CLASS);
                                        Form f = (Form)Activator.CreateInstance(t);

                                        List<string> paramForm = new List<string>
                                        {
                                            "New"
                                            ,txt_patId.Text
                                        };
                                        f.Tag = paramForm;
                                        this.Hide();
                                        f.ShowDialog();
                                        this.Close();
                                    }

                                }
                            }
                            else
                                MessageBox.Show(pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }

                        else

                            MessageBox.Show(pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                        break;

                    case "update":

                        DBC.Patient update_pat = new DBC.Patient();
                        InstanceItemObject(update_pat);

                        if (update_pat.Is_Valid)
                        {
                            SaveImages(ImgUrl);
                            if (DBC.Patient.UpdatePatient(update_pat, Convert.ToInt32(txt_patId.Text)))
                            {

                                MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                        }
                        else
                            MessageBox.Show(update_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                        break;

                }
            }
            catch (Exception x)
            {

                 BL.MyTools.ShowError(x);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches to New mode with cleared fields and a fresh ID; SavedImages keeps its value.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
        }

        /// <summary>
        /// Used by the sex, state, city and family combos. Enter and Tab pass through, so the
        /// form's KeyDown still handles Enter; all other keys go to KeyPressEnter.
        /// </summary>
        private void cbx_sex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);

            }
        }

        /// <summary>
        /// Used by the serial number, phone and mobile boxes, with the same Enter/Tab pass-through.
        /// </summary>
        private void txt_patAge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);

              

            }
        }

        /// <summary>
        /// With five or more stored patients it shows message 207 and closes the form; from Load
        /// this runs before any field is filled.
        /// </summary>
        public void CheckDemo()
        {
            if (ClinicApp.DBC.Patient.GetPatientCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        /// <summary>
        /// Creates the folder if needed, removes deleted images by file name, then moves or copies
        /// each listed file in only when no file of that name is already there. For "C:\scan\a.jpg"
        /// and "./Visits/42" the target is "./Visits/42/a.jpg". An exception is shown and skips the
        /// remaining files.
        /// </summary>
        public void SaveImages(string path)
        {
            try
            {
                System.IO.Directory.CreateDirectory(path);

                if (deletedImagesPathList != null)
                {
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        if (System.IO.File.Exists(path + "/" + System.IO.Path.GetFileName(deletedImagesPathList[i].file)))
                        {
                            System.IO.File.Delete(path + "/" + System.IO.Path.GetFileName(deletedImagesPathList[i].file));
                        }
                    }
                }
                if (imagesPathList != null)
                {
                    if (MoveImage)
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            if (!System.IO.File.Exists(path + "/" + System.IO.Path.GetFileName(imagesPathList[i].file)))
                            {
                                System.IO.File.Move(imagesPathList[i].file, path + "/" + System.IO.Path.GetFileName(imagesPathList[i].file));
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            if (!System.IO.File.Exists(path + "/" + System.IO.Path.GetFileName(imagesPathList[i].file)))
                            {
                                System.IO.File.Copy(imagesPathList[i].file, path + "/" + System.IO.Path.GetFileName(imagesPathList[i].file), true);
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                BL.MyTools.ShowError(x);
            }
        }

        /// <summary>
        /// The ID box must hold an integer, or int.Parse throws here. After the dialog closes, the
        /// form takes back its lists, move choice and note for the next save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PatientDocs pd = new PatientDocs();
            pd.PID = int.Parse(txt_patId.Text);
            pd.Form_mode = form_mode;
            pd.Note = this.Info;
            pd.Path = this.ImgPath;
            pd.patID = txt_patId.Text;
            pd.patName = txt_patName.Text;
            pd.visDate = dtp_dRegister.Value.ToShortDateString();

            // when we observe an empty imageListBox and we back to visitsfrm while we are using this form before
            // with other patient's account , we must implement that the 
            // the old images could not appear in visitsfrm with the new patient
            if (this.imagesPathList != null)
            {
                pd.ImagesPathList = this.imagesPathList;
            }

            if (this.deletedImagesPathList != null)
            {
                pd.DeletedImagesPathList = this.deletedImagesPathList;
            }
            pd.ShowDialog();

            this.SavedImages |= pd.saved;
            this.deletedImagesPathList = pd.DeletedImagesPathList;
            this.imagesPathList = pd.ImagesPathList;
            this.MoveImage = pd.MoveImage;
            this.Info = pd.Note;

        }
        
      
     

        
    }
}
