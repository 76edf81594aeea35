/*
 * Edits one clinic visit and the owning patient's medical background in a single modal window. The
 * window expects its Tag to be a list of strings holding the mode, the patient id and, for
 * updates, the visit id. The load handler reads that list, fills the visit fields with a fresh id
 * or from the stored visit, and then loads the patient. Buttons open child dialogs for surgery,
 * lab results, reviews, prescriptions, payment and images, plus a video viewer for the endoscopy;
 * each hands its edits back into fields of this form, so nothing reaches the database until a
 * save. Saving rebuilds a Visit and a Patient from the controls, validates both, writes them
 * through one Visit call, and then copies images and the video into the visit's folder.
 */
using AdminTools.CommonUtilities;
using BL;
using ClinicApp.DBC;
using DAL;
using LoadingApp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class VisitFrm : Form
    {
        public string save_delete = "";
        /// <summary>
        /// Current visit and patient ids. In update mode pID is replaced by the patient id stored
        /// on the visit, so the Tag's patient id only decides the patient for new visits.
        /// </summary>
        private int vID, pID;
        /// <summary>
        /// Endoscopy video state with three meanings: empty means no change chosen in this session,
        /// "del" means the stored video is to be removed on save, and any other value is the path
        /// of a newly chosen file that SaveImagesVideo copies into the visit folder.
        /// </summary>
        public string videoUrl = "";
        /// <summary>
        /// Either "New" or "update"; the comparisons are case-sensitive and exact, so any other
        /// value makes the load, save and endoscopy switches do nothing.
        /// </summary>
        public string form_mode = "";

        #region variables
        //generic
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Images chosen in the image dialog, still at their source paths; SaveImages moves or
        /// copies them into the visit folder only after a successful save.
        /// </summary>
        private List<picInfo> imagesPathList;
        /// <summary>
        /// Images removed in the image dialog; SaveImages matches them by file name alone against
        /// the visit folder and deletes those it finds.
        /// </summary>
        private List<picInfo> deletedImagesPathList;
        /// <summary>
        /// Localized status strings chosen in the load handler from the culture; savedDone is shown
        /// in the video viewer when a video already chosen in this session is reopened.
        /// </summary>
        private string savedDone = "", errorOccurred = "";
        //lists
        private List<ResultLab> visitLab;

        public List<ResultLab> VisitLab
        {
            get { return visitLab; }
            set { visitLab = value; }
        }
        private List<Review> visitReview;

        public List<Review> VisitReview
        {
            get { return visitReview; }
            set { visitReview = value; }
        }

        private List<Perscription> visitPers;

        public List<Perscription> VistitPers
        {
            get { return visitPers; }
            set { visitPers = value; }
        }


        // AikoItem
        private string aikoInfo, aikoImgType, aikoImgPath;
        public string AikoInfo { get => aikoInfo; set => aikoInfo = value; }
        public string AikoImgType { get => aikoImgType; set => aikoImgType = value; }
        public string AikoImgPath { get => aikoImgPath; set => aikoImgPath = value; }
        /// <summary>
        /// Passed to SaveImages to choose File.Move over File.Copy, so when it is true the source
        /// images are gone from their old location after a save.
        /// </summary>
        private bool aikoMoveImage;

        public bool AikoMoveImage
        {
            get { return aikoMoveImage; }
            set { aikoMoveImage = value; }
        }
        private bool SavedImages = false;

        private Surgery sur;
        private VisitPayment visPay;
        private List<PaymentDetails> payDeList;
        private InsuranceDetails inDe;
        /// <summary>
        /// Advice selections from the prescription dialog, kept only in memory so that reopening
        /// the dialog restores them.
        /// </summary>
        private int[] advicdesSelected;

        //endoscopy
        private string endoscopyInfo = "";
        /// <summary>
        /// Read once, when the form is constructed; the load handler compares it with "ar" to pick
        /// Arabic or English status strings.
        /// </summary>
        string culutre = DAL.System_Varibles._CULTURE;
        public string EndoscopyInfo { get => endoscopyInfo; set => endoscopyInfo = value; }
        #endregion

        #region properities
        public int VID { get => vID; set => vID = value; }
        public int PID { get => pID; set => pID = value; }
        public Surgery Sur { get => sur; set => sur = value; }
        public VisitPayment VisPay { get => visPay; set => visPay = value; }
        public List<PaymentDetails> PayDeList { get => payDeList; set => payDeList = value; }
        public InsuranceDetails InDe { get => inDe; set => inDe = value; }
        #endregion
        #region constructor
        /// <summary>
        /// The culture helper runs after InitializeComponent because the controls it has to adjust
        /// are created there.
        /// </summary>
        public VisitFrm()
        {
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }
        #endregion
        #region methods
        /// <summary>
        /// Copies a stored visit into the visit controls and into the hidden image and endoscopy
        /// fields that have no control of their own. Patient fields are not touched here;
        /// FillPatientInfo loads them. If an assignment throws, the error is shown and the
        /// remaining fields keep their previous values.
        /// </summary>
        public void setItemDataOnForm(Visit vis)
        {
            try
            {
                txt_visId.Text = vis.VID + "";
                dtp_visDate.Value = vis.VDate;
                txt_visOffers.Text = vis.Offers;
                txt_visStory.Text = vis.Story;
                aikoInfo = vis.Aiko;
                aikoImgType = vis.AikoImgType;
                endoscopyInfo = vis.Endoscopy;
                txt_visDiagnosis.Text = vis.Diagnosis;
                txt_visTreatment.Text = vis.Treatment;
                txt_visNotes.Text = vis.Notes;
                aikoImgPath = vis.AikoImgUrl;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Runs even after a failure, so the cursor always lands in the symptoms box.
            txt_visOffers.Focus();
        }
        /// <summary>
        /// Prepares the form for a new visit: takes the next visit id from the Visit class and
        /// clears every piece of per-visit state held in memory, so that surgery, lab, review,
        /// prescription, payment, image and video data from the previous visit are not attached to
        /// the new one. aikoMoveImage keeps its last value.
        /// </summary>
        private void SetNewItemId()
        {
            // The id is written to the text box first and then parsed back into vID, so both
            // always agree.
            txt_visId.Text = new Visit().GetNewVisitID() + "";
            vID = Convert.ToInt32(txt_visId.Text);
            imagesPathList = null;
            deletedImagesPathList = null;
            visitLab = null;
            visitReview = null;
            visitPers = null;
            sur = null;
            visPay = null;
            payDeList = null;
            inDe = null;
            advicdesSelected = null;
            videoUrl = "";
            endoscopyInfo = "";
            aikoInfo = "";
            aikoImgType = "";
            aikoImgPath = "";
            txt_visOffers.Focus();
        }
        /// <summary>
        /// Clears only the controls inside the visit group box; patient details stay on screen so
        /// the same patient can receive another visit. The date picker is neither a TextBox nor a
        /// ComboBox and keeps its value. txt_visId is inside this group and is cleared too, which
        /// is why callers run SetNewItemId afterwards.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (var item in gbx_visitInfo.Controls)
            {
                if (item is TextBox)
                {
                    ((TextBox)item).Text = string.Empty;
                }
                else if (item is ComboBox)
                {
                    ((ComboBox)item).Text = string.Empty;
                   
                }
            }
            txt_visOffers.Focus();
        }
        /// <summary>
        /// Fills a caller-supplied Visit from the controls and the in-memory fields; it is used for
        /// saving and for the printed report. A non-numeric visit id makes Convert.ToInt32 throw,
        /// the error is shown, and the Visit is left partly filled.
        /// </summary>
        private void InstanceItemObject(Visit vis)
        {
            try
            {
                vis.VID = Convert.ToInt32(txt_visId.Text);
                vis.PID = pID;
                vis.VDate = dtp_visDate.Value;
                vis.Offers = txt_visOffers.Text;
                vis.Story = txt_visStory.Text;
                vis.Aiko = aikoInfo;
                vis.Endoscopy = endoscopyInfo;
                vis.Diagnosis = txt_visDiagnosis.Text;
                vis.Treatment = txt_visTreatment.Text;
                vis.Notes = txt_visNotes.Text;
                vis.AikoImgType = aikoImgType;
                // An update with a known folder keeps it; otherwise the folder is built from the
                // visit id and the date as two-digit year, month and day joined by hyphens, so
                // visit 42 gets "./Visits/42 " followed by that date. The same string is later
                // passed to SaveImagesVideo as the target directory.
                vis.AikoImgUrl = form_mode == "update" && !string.IsNullOrEmpty(aikoImgPath) ? aikoImgPath : "./Visits/" + txt_visId.Text + " " + dtp_visDate.Value.ToString("yy-MM-dd");
                // Child collections are attached only to a visit that passes validation; an
                // invalid visit carries just its own fields.
                if (vis.Is_valid)
                {
                    vis.Lab = visitLab;
                    vis.Rev = visitReview;
                    vis.Per = visitPers;
                    vis.Sur = sur;

                    vis.VisPay = visPay;
                    vis.PayDeList = payDeList;
                    vis.InDe = inDe;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported to the user and swallowed; the caller gets no signal and
                // goes on to use the partly filled object.
                MyTools.ShowError(ex);
            }

        }
        /// <summary>Deletes the removed images from the visit's folder (created when missing) and copies or moves the listed ones into it;
        /// the main window's visit tracing and image screens store theirs here too.</summary>
        public static void SaveImages(string path, List<picInfo> imagesPathList, List<picInfo> deletedImagesPathList, bool aikoMoveImage)
        {
            // All steps share one try block, so an exception on any file stops the remaining
            // deletes, moves or copies, and files already handled stay as they are.
            try
            {
                Directory.CreateDirectory(path);
                //delete deleted.
                if (deletedImagesPathList != null)
                {
                    // Only the file name is kept from each deleted entry, so a removed image is
                    // looked for in the visit folder whatever its original location was.
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        if (File.Exists(path + "/" + Path.GetFileName(deletedImagesPathList[i].file)))
                        {
                            File.Delete(path + "/" + Path.GetFileName(deletedImagesPathList[i].file));
                        }
                    }
                }
                //add
                if (imagesPathList != null)
                {
                    // The move/copy choice applies to the whole list; in both loops a file whose
                    // name already exists in the folder is skipped rather than replaced.
                    if (aikoMoveImage)
                    {
                        for (int y = 0; y < imagesPathList.Count; y++)
                        {
                            // A null file path becomes an empty string here, which File.Move
                            // rejects with an exception that lands in the catch below.
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[y].file)))
                                File.Move(imagesPathList[y].file ?? "", path + "/" + Path.GetFileName(imagesPathList[y].file));
                        }
                    }
                    else
                    {
                        for (int u = 0; u < imagesPathList.Count; u++)
                        {
                            // Overwrite is set on the copy, but the existence check above means an
                            // existing file of the same name is never reached.
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[u].file)))
                                File.Copy(imagesPathList[u].file ?? "", path + "/" + Path.GetFileName(imagesPathList[u].file), true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shown and swallowed, so the save that called this has already committed the
                // visit even if images were not copied.
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Runs after a successful database save: first syncs images through SaveImages, then, in
        /// update mode, removes the existing video when any new video choice was made, and finally
        /// copies a newly chosen video into the folder. Failures are shown and swallowed.
        /// </summary>
        public void SaveImagesVideo(string path)
        {
            try
            {
                SaveImages(path, imagesPathList, deletedImagesPathList, aikoMoveImage);
                //according to form mode 
                if (form_mode == "update")
                {
                    // Builds a comma-joined pattern from the configured formats: for formats mp4
                    // and avi the result is "*.mp4,*.avi".
                    string videoPattern = "";
                    string[] videoFormat = System_Varibles._VideoFormat;
                    for (int VF = 0; VF < videoFormat.Length; VF++)
                    {
                        if (VF < videoFormat.Length - 1)
                        {
                            videoPattern += "*." + videoFormat[VF] + ",";
                        }
                        else
                        {
                            videoPattern += "*." + videoFormat[VF];
                        }
                    }
                    // Searches the folder and its subfolders; a file matches when its extension,
                    // such as ".avi", occurs as a substring of the pattern built above.
                    string[] files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();
                    if (files.Length > 0)
                    {
                        string videofile = files[0].ToString();
                        // Any non-empty videoUrl, either "del" or a new path, replaces the stored
                        // video, so the first video found is deleted before a new one is copied
                        // in. Only files[0] is removed.
                        if (!string.IsNullOrEmpty(videoUrl))
                        {
                            File.Delete(videofile);
                        }
                    }
                }

                //save video
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del")
                {
                    // Keeps the chosen file's name and overwrites a same-named file in the visit
                    // folder.
                    File.Copy(videoUrl, path + "/" + Path.GetFileName(videoUrl), true);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Loads the patient for pID from storage and shows its full name, blood group, smoking
        /// flags and history fields. It assumes GetPatientById returns an object; the load handler
        /// calls it in both modes.
        /// </summary>
        void FillPatientInfo()
        {
            Patient pat = Patient.GetPatientById(pID);
            txt_patId.Text = pID + "";
            txt_patName.Text = pat.FullName;
            cbx_pat_blood.Text = pat.Blood;
            ckx_pat_isSomke.Checked = pat.IsSomke;
            ckx_pat_preSmoke.Checked = pat.PreSmoke;
            txt_patSensitive.Text = pat.Sensitive;
            txt_patPreStatus.Text = pat.Prestatus;
            txt_patPreSurgery.Text = pat.PreSurgery;
            txt_patfamilyDis.Text = pat.FamilyDis;
            txt_patoldDis.Text = pat.OldDis;
        }
        /// <summary>
        /// Builds a Patient from the patient controls for saving or printing. The id comes from the
        /// disabled txt_patId box, so it is the id shown by FillPatientInfo. A parse failure is
        /// shown and leaves the object partly filled.
        /// </summary>
        void InstancePatientObject(Patient _pat)
        {
            try
            {
                _pat.ID = Convert.ToInt32(txt_patId.Text);
                _pat.FullName = txt_patName.Text;
                _pat.Blood = cbx_pat_blood.Text;
                _pat.IsSomke = ckx_pat_isSomke.Checked;
                _pat.PreSmoke = ckx_pat_preSmoke.Checked;
                _pat.Sensitive = txt_patSensitive.Text;
                _pat.Prestatus = txt_patPreStatus.Text;
                _pat.PreSurgery = txt_patPreSurgery.Text;
                _pat.FamilyDis = txt_patfamilyDis.Text;
                _pat.OldDis = txt_patoldDis.Text;
                Patient stored = Patient.GetPatientById(_pat.ID); // the visit's patient update also writes these two
                // Copying the stored values means that fields this form does not display survive a
                // save instead of being replaced by a new Patient's defaults.
                _pat.ExtraPropsXML = stored.ExtraPropsXML;
                _pat.Tag = stored.Tag;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

        }
        #endregion
        #region events
        /// <summary>
        /// Entry point for the form's state. The culture strings are set before the Tag check, so
        /// they are ready even when the Tag is missing.
        /// </summary>
        private void VisitFrm_Load(object sender, EventArgs e)
        {
            if (culutre == "ar")
            {
                savedDone = "تم الحفظ";
                errorOccurred = "حدث خطأ";
            }
            else
            {
                savedDone = "Saved Done";
                errorOccurred = "Error Ocurred";
            }
           
            List<string> tag;
        // The opener must set Tag to a List<string>: index 0 is the mode, index 1 the patient id
        // and, in update mode, index 2 the visit id. Any other Tag type throws an
        // InvalidCastException here.
        if (this.Tag != null)
            {
                tag = (List<string>)this.Tag;
                form_mode = tag[0];
                pID = Convert.ToInt32(tag[1]);
            }
            else
            {
                // Without a Tag the form stays empty: no id, no patient, and form_mode stays "",
                // so the save buttons do nothing.
                return;
            }

            switch (form_mode)
            {
                case "New":
                    SetNewItemId();
                    // Export reads the visit back from the database by its id, and a new visit is
                    // not stored yet.
                    btn_export.Enabled = false;
                    break;
                case "update":
                    Visit vis = new Visit();
                    vID = Convert.ToInt32(tag[2]);
                    Visit.GetVisitById(vID, ref vis);
                    // The stored visit decides the patient, replacing the id passed in the Tag.
                    pID = vis.PID;
                    setItemDataOnForm(vis);
                    break;
            }
            // Runs for both modes and after the switch, so in update mode it uses the patient id
            // taken from the visit.
            FillPatientInfo();
            txt_visOffers.Focus();
        }
        /// <summary>
        /// Wired to the form and to most input controls. F8, F10 and F4 trigger the save, new and
        /// close buttons, matching the hints in the status strip.
        /// </summary>
        private void VisitFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F10:
                    btn_new.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Return:
                    // Enter moves focus to the next control instead of submitting, including in
                    // the multiline boxes.
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// Saves the form and keeps it open. The patient is validated first, then the visit; both
        /// are written in one call only when both pass.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        Patient _pat = new Patient();
                        Visit vis = new Visit();
                        InstanceItemObject(vis);
                        // Both objects are built before any check so the validation messages come
                        // from fully filled objects.
                        InstancePatientObject(_pat);
                        if (!_pat.Is_Valid)
                        {
                            MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // For new visits an id that already exists is also refused, with the
                            // visit's own validation text as the message.
                            if (!vis.Is_valid || vis.Is_Exist())
                            {
                                MessageBox.Show(vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // The patient id is passed separately from the Patient object;
                                // success is the only path that touches the file system.
                                if (Visit.AddVisit_UpdatePatientInfo_Doctor(vis, _pat,pID))
                                {
                                    // Files are copied only after the database write succeeded,
                                    // into the folder path stored on the visit.
                                    SaveImagesVideo(vis.AikoImgUrl);
                                    MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // After a new visit is saved the form moves straight to the
                                    // next new visit: the visit fields are cleared first and then
                                    // a fresh id and empty in-memory state are set, in that order,
                                    // because clearing also empties the id box.
                                    form_mode = "New";
                                    ResetAllFormFields();
                                    SetNewItemId();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                    case "update":
                        // Update differs from New in skipping the Is_Exist check, since the visit
                        // already exists, and in keeping the form's data on screen after saving.
                        Visit _vis = new Visit();
                        Patient _pat2 = new Patient();
                        InstanceItemObject(_vis);
                        InstancePatientObject(_pat2);
                        if (!_pat2.Is_Valid)
                        {
                            MessageBox.Show(_pat2.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (!_vis.Is_valid)
                            {
                                MessageBox.Show(_vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // The visit's own id is passed as the key of the record to update.
                                if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(_vis, _vis.VID, _pat2, pID))
                                {
                                    SaveImagesVideo(_vis.AikoImgUrl);
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            txt_visOffers.Focus();
        }
        /// <summary>
        /// Same validation and write sequence as btn_save_Click, but it closes the form on success
        /// instead of preparing a new visit; on any failure the form stays open.
        /// </summary>
        private void btn_save_close_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        Patient _pat = new Patient();
                        Visit vis = new Visit();
                        InstanceItemObject(vis);
                        InstancePatientObject(_pat);
                        if (!_pat.Is_Valid)
                        {
                            MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (!vis.Is_valid || vis.Is_Exist())
                            {
                                MessageBox.Show(vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (Visit.AddVisit_UpdatePatientInfo_Doctor(vis, _pat, pID))
                                {
                                    SaveImagesVideo(vis.AikoImgUrl);
                                    MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Closing after the file copy means images and video are
                                    // already in place when the window goes.
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                    case "update":
                        Visit _vis = new Visit();
                        Patient _pat2 = new Patient();
                        InstanceItemObject(_vis);
                        InstancePatientObject(_pat2);
                        if (!_pat2.Is_Valid)
                        {
                            MessageBox.Show(_pat2.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (!_vis.Is_valid)
                            {
                                MessageBox.Show(_vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(_vis, _vis.VID, _pat2, pID))
                                {
                                    SaveImagesVideo(_vis.AikoImgUrl);
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            txt_visOffers.Focus();
        }
        /// <summary>
        /// Starts a fresh visit for the same patient without saving the current one; unsaved edits,
        /// including child-dialog data held in memory, are discarded.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
            txt_visOffers.Focus();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// MyTools.KeyPressEnter handles key presses in the blood group combo box.
        /// </summary>
        private void cbx_pat_blood_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e);
        }
        /// <summary>
        /// Opens the surgery dialog for this visit and keeps whatever Surgery it returns in memory
        /// until the next save.
        /// </summary>
        private void btn_Surgery_Click(object sender, EventArgs e)
        {
            SurgeryFrm surFrm = new SurgeryFrm();
            surFrm.Form_mode = this.form_mode;
            surFrm.pID = Convert.ToInt32(txt_patId.Text);
            surFrm.vID = Convert.ToInt32(txt_visId.Text);
            surFrm.txt_patName.Text = txt_patName.Text;
            if (sur != null)
            {
                surFrm.Sur = sur;
            }
            else
            {
                // In update mode with nothing edited yet and no stored surgery, the dialog is
                // opened in New mode so it creates a record instead of looking for one to update.
                if (form_mode == "update" && Surgery.GetSurgeryByVisitId(vID) == null)
                {
                    surFrm.Form_mode = "New";
                }
            }
            surFrm.ShowDialog();
            // Read back even after cancel, so the field mirrors whatever the dialog holds when it
            // closes.
            sur = surFrm.Sur;
        }

        /// <summary>
        /// Opens the lab results dialog; an existing in-memory list is passed in so earlier edits
        /// in this session are kept.
        /// </summary>
        private void btn_openVisitAnalysisFrm_Click(object sender, EventArgs e)
        {
            VisitAnalysisFrm visitAnalysisFrm = new VisitAnalysisFrm();
            visitAnalysisFrm.VID = Convert.ToInt32(txt_visId.Text);
            visitAnalysisFrm.Form_mode = this.form_mode;
            visitAnalysisFrm.PatientName = txt_patName.Text;
            if (visitLab != null)
            {
                visitAnalysisFrm.LabList = visitLab;
            }
            visitAnalysisFrm.ShowDialog();
            // The returned list replaces the field and is attached to the visit by
            // InstanceItemObject on save.
            visitLab = visitAnalysisFrm.LabList;
        }

        /// <summary>
        /// The local variable shares the field's name, so the field is reached through this; the
        /// visit date is passed so the dialog can relate reviews to it.
        /// </summary>
        private void btn_openVisitReviewFrm_Click(object sender, EventArgs e)
        {
            VisitReviewFrm visitReview = new VisitReviewFrm();
            visitReview.VID = Convert.ToInt32(txt_visId.Text);
            visitReview.Form_mode = this.form_mode;
            visitReview.VisitDate = Convert.ToDateTime( dtp_visDate.Value);
            if (this.visitReview != null)
            {
                visitReview.RevList = this.visitReview;
            }
            visitReview.ShowDialog();
            this.visitReview = visitReview.RevList;
        }

        /// <summary>
        /// Opens the image dialog with the current image info, type, folder path and move flag,
        /// together with patient details for display; on return, the image lists, move flag, info
        /// and type are taken back, but the folder path is not.
        /// </summary>
        private void btn_openVisitAikoFrm_Click(object sender, EventArgs e)
        {
            VisitAikoFrm visitAikoFrm = new VisitAikoFrm();
            visitAikoFrm.VID = Convert.ToInt32(txt_visId.Text);
            visitAikoFrm.Form_mode = this.form_mode;
            visitAikoFrm.Aiko = aikoInfo;
            visitAikoFrm.ImgType = aikoImgType;
            visitAikoFrm.Path = aikoImgPath;
            visitAikoFrm.MoveImage = aikoMoveImage;
            visitAikoFrm.patID = txt_patId.Text;
            visitAikoFrm.patName = txt_patName.Text;
            visitAikoFrm.visDate = dtp_visDate.Value.ToShortDateString();
            // Lists are passed only when present, so the dialog keeps its own defaults on first
            // open.
            if (imagesPathList != null)
            {
                visitAikoFrm.ImagesPathList = imagesPathList;
            }
            if (deletedImagesPathList != null)
            {
                visitAikoFrm.DeletedImagesPathList = deletedImagesPathList;
            }
            visitAikoFrm.ShowDialog();
            // The new and deleted image lists read back here are what SaveImages acts on after the
            // next successful save.
            SavedImages = visitAikoFrm.saved;
            deletedImagesPathList = visitAikoFrm.DeletedImagesPathList;
            imagesPathList = visitAikoFrm.ImagesPathList;
            aikoMoveImage = visitAikoFrm.MoveImage;
            aikoInfo = visitAikoFrm.Aiko;
            aikoImgType = visitAikoFrm.ImgType;
        }

        /// <summary>
        /// The endoscopy button reuses the video handler below.
        /// </summary>
        private void btn_openVisitEndoscopyFrm_Click(object sender, EventArgs e)
        {
            btn_endoscopy_Click(sender, e);
        }

        /// <summary>
        /// Opens the prescription dialog with the prescription list and the selected advices, and
        /// keeps both returned values in memory.
        /// </summary>
        private void btn_btn_openVisitPersFrm_Click(object sender, EventArgs e)
        {
            VisitPerscriptionFrm perscriptionFrm = new VisitPerscriptionFrm();
            perscriptionFrm.VID = Convert.ToInt32(txt_visId.Text);
            perscriptionFrm.Form_mode = this.form_mode;
            perscriptionFrm.PatientName = txt_patName.Text;
            if (visitPers != null)
            {
                perscriptionFrm.PerList = visitPers;
            }
            if(advicdesSelected!=null)
            {
                perscriptionFrm.AdvicesSelected = advicdesSelected;
            }
            perscriptionFrm.ShowDialog();
            visitPers = perscriptionFrm.PerList;
            advicdesSelected = perscriptionFrm.AdvicesSelected;
        }

        /// <summary>
        /// Opens the payment dialog. Payment details and insurance are passed only together with an
        /// existing payment, and all three are read back afterwards.
        /// </summary>
        private void btn_openVisitPaymentfrm_Click(object sender, EventArgs e)
        {
            VisitPaymentFrm visitPaymentFrm = new VisitPaymentFrm();
            visitPaymentFrm.VID = Convert.ToInt32(txt_visId.Text);
            visitPaymentFrm.Form_mode = this.form_mode;
            visitPaymentFrm.PatName = txt_patName.Text;
            if (visPay != null)
            {
                visitPaymentFrm.VisitPay = visPay;
                // The patient id for the dialog comes from the in-memory payment, not from this
                // form's pID.
                visitPaymentFrm.PID= visPay.PID;
                if(payDeList!=null)
                {
                    visitPaymentFrm.PayDeList = payDeList;
                }
                if(inDe!=null)
                {
                    visitPaymentFrm.InDe = inDe;
                }
            }
            else
            {
                // As with surgery, an update with no stored payment for this visit opens the
                // dialog in New mode.
                if (form_mode == "update" && VisitPayment.GetVisitPaymentByVisitID(vID)==null)
                {
                    visitPaymentFrm.Form_mode = "New";
                }
            }
            visitPaymentFrm.ShowDialog();
            visPay = visitPaymentFrm.VisitPay;
            payDeList = visitPaymentFrm.PayDeList;
            inDe = visitPaymentFrm.InDe;
        }

        private void VisitFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Opens the analysis request dialog for the patient; nothing is read back from it.
        /// </summary>
        private void btn_analysisRequist_Click(object sender, EventArgs e)
        {
            // The form is dimmed while the modal dialog is open and restored afterwards.
            Opacity = .75;
            AnalysisRequestFrm analysisRequestFrm = new AnalysisRequestFrm();
            analysisRequestFrm.PatientName = txt_patName.Text;
            analysisRequestFrm.ShowDialog();
            Opacity = 1;
        }

        /// <summary>
        /// Keeps the two smoking flags exclusive: checking former smoker while current smoker is
        /// checked clears current smoker.
        /// </summary>
        private void ckx_pat_preSmoke_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers are detached so that changing Checked below does not re-enter either
            // handler; they are attached again at the end.
            ckx_pat_isSomke.CheckedChanged -= new System.EventHandler(this.ckx_pat_isSomke_CheckedChanged);
            ckx_pat_preSmoke.CheckedChanged -= new System.EventHandler(this.ckx_pat_preSmoke_CheckedChanged);

            // Only the case where both boxes are checked is changed; unchecking either box leaves
            // the other alone.
            if (ckx_pat_preSmoke.Checked == true && ckx_pat_isSomke.Checked == true)
            {
                ckx_pat_preSmoke.Checked = true;
                ckx_pat_isSomke.Checked = false;
            }

            ckx_pat_isSomke.CheckedChanged += new System.EventHandler(this.ckx_pat_isSomke_CheckedChanged);
            ckx_pat_preSmoke.CheckedChanged += new System.EventHandler(this.ckx_pat_preSmoke_CheckedChanged);
        }

        /// <summary>
        /// Mirror of the handler above: here the current-smoker box wins, so checking it clears
        /// former smoker.
        /// </summary>
        private void ckx_pat_isSomke_CheckedChanged(object sender, EventArgs e)
        {
            ckx_pat_isSomke.CheckedChanged -= new System.EventHandler(this.ckx_pat_isSomke_CheckedChanged);
            ckx_pat_preSmoke.CheckedChanged -= new System.EventHandler(this.ckx_pat_preSmoke_CheckedChanged);

            if (ckx_pat_preSmoke.Checked == true && ckx_pat_isSomke.Checked == true)
            {
                ckx_pat_isSomke.Checked = true;
                ckx_pat_preSmoke.Checked = false;
            }

            ckx_pat_isSomke.CheckedChanged += new System.EventHandler(this.ckx_pat_isSomke_CheckedChanged);
            ckx_pat_preSmoke.CheckedChanged += new System.EventHandler(this.ckx_pat_preSmoke_CheckedChanged);
        }

        /// <summary>
        /// Builds the report from the current, unsaved screen values rather than from the database,
        /// so the printout shows edits not yet saved.
        /// </summary>
        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            ReportVisitFrm reportVisitFrm = new ReportVisitFrm();
            reportVisitFrm.Vis = new Visit();
            reportVisitFrm.Pat = new Patient();
            InstanceItemObject(reportVisitFrm.Vis);
            InstancePatientObject(reportVisitFrm.Pat);
            reportVisitFrm.ShowDialog();
        }

        /// <summary>
        /// Handles choosing, viewing and deleting the endoscopy video, plus its notes, all in
        /// memory; the actual file work happens in SaveImagesVideo after a save. Which path runs
        /// depends first on videoUrl and then on the form mode.
        /// </summary>
        private void btn_endoscopy_Click(object sender, EventArgs e)
        {
            try
            {
                string filter = "";
                string videoPattern = "";
                string[] videoFormat = System_Varibles._VideoFormat;
                // Builds the file dialog filter from the configured formats: for mp4 and avi the
                // text becomes "(*.mp4,*.avi)|*.mp4;*.avi", the label part using commas and the
                // pattern part semicolons.
                filter += "(";
                for (int VF = 0; VF < videoFormat.Length; VF++)
                {
                    if (VF < videoFormat.Length - 1)
                    {
                        filter += "*." + videoFormat[VF] + ",";
                    }
                    else
                    {
                        filter += "*." + videoFormat[VF];
                    }
                }
                filter += ")|";
                for (int VF = 0; VF < videoFormat.Length; VF++)
                {
                    if (VF < videoFormat.Length - 1)
                    {
                        filter += "*." + videoFormat[VF] + ";";
                    }
                    else
                    {
                        filter += "*." + videoFormat[VF];
                    }
                }
                // Same comma-joined pattern as in SaveImagesVideo, used below to recognise a
                // stored video by its extension.
                for (int VF = 0; VF < videoFormat.Length; VF++)
                {
                    if (VF < videoFormat.Length - 1)
                    {
                        videoPattern += "*." + videoFormat[VF] + ",";
                    }
                    else
                    {
                        videoPattern += "*." + videoFormat[VF];
                    }
                }
                // A non-empty videoUrl means a choice was already made in this session, so the
                // stored folder is not scanned again.
                if (!string.IsNullOrEmpty(videoUrl))
                {
                    // After a delete, the user is sent straight to picking a replacement;
                    // cancelling the file dialog leaves "del" in place.
                    if (videoUrl == "del")
                    {
                        ofd_openImagePath.Filter = "Videos " + filter + "|All Files (*.*)|*.*";
                        if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                        {
                            VideoShowFrm videoShowFrm = new VideoShowFrm();
                            videoShowFrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                            videoShowFrm.btn_delete.Enabled = false;
                            videoShowFrm.EndoscopyInfo = endoscopyInfo;
                            videoShowFrm.ShowDialog();
                            // Only an explicit save keeps the new path; closing the viewer any
                            // other way clears videoUrl, which also drops the pending delete.
                            if(videoShowFrm.save_delete=="save")
                            {
                                this.videoUrl = videoShowFrm.videoUrl;
                            }
                            else
                            {
                                this.videoUrl = string.Empty;
                            }
                            endoscopyInfo = videoShowFrm.EndoscopyInfo;
                        }
                    }
                    else
                    {
                        // A video already chosen but not yet saved is replayed from its source
                        // path, with the status showing it as saved.
                        VideoShowFrm videoShowFrm = new VideoShowFrm();
                        videoShowFrm.axWindowsMediaPlayer1.URL = videoUrl;
                        videoShowFrm.EndoscopyInfo = endoscopyInfo;
                        videoShowFrm.ts_saveStatus.Text = savedDone;
                        videoShowFrm.ts_saveStatus.BackColor = Color.Green;
                        videoShowFrm.ShowDialog();
                        // Closing without saving or deleting leaves videoUrl as it was in this
                        // branch, while the notes are still read back.
                        if (videoShowFrm.save_delete == "delete")
                        {
                            videoUrl = "del";
                        }
                        else if (videoShowFrm.save_delete == "save")
                        {
                            videoUrl = videoShowFrm.videoUrl;
                        }
                        endoscopyInfo = videoShowFrm.EndoscopyInfo;
                    }
                }
                else
                {
                    // With no choice made yet, a new visit opens the file dialog, and an update
                    // first looks for a video already in the visit folder.
                    switch (form_mode)
                    {
                        case "New":
                            ofd_openImagePath.Filter = "Videos " + filter + "|All Files (*.*)|*.*";
                            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                            {
                                VideoShowFrm videoShowFrm = new VideoShowFrm();
                                videoShowFrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                videoShowFrm.btn_delete.Enabled = false;
                                videoShowFrm.ts_saveStatus.Text = "";
                                videoShowFrm.ts_saveStatus.BackColor = Control.DefaultBackColor;
                                videoShowFrm.ShowDialog();
                                if (videoShowFrm.save_delete == "save")
                                {
                                    videoUrl = videoShowFrm.videoUrl;
                                }
                                else
                                {
                                    videoUrl = string.Empty;
                                }
                                endoscopyInfo = videoShowFrm.EndoscopyInfo;
                            }
                            break;
                        case "update":
                            // The folder comes from the database, not from aikoImgPath, so it
                            // reflects the last saved visit.
                            string aikoUrl = Visit.GetVisitAikoImgUrlById(VID);
                            if (!string.IsNullOrEmpty(aikoUrl))
                            {
                                // Scans the folder and its subfolders with the same extension test
                                // used in SaveImagesVideo and shows the first match.
                                string[] files = Directory.GetFiles(aikoUrl, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();
                                if (files.Length > 0)
                                {
                                    string videofile = files[0].ToString();
                                    VideoShowFrm videoShowFrm = new VideoShowFrm();
                                    videoShowFrm.axWindowsMediaPlayer1.URL = videofile;
                                    videoShowFrm.EndoscopyInfo = endoscopyInfo;
                                    videoShowFrm.ts_saveStatus.Text = "";
                                    videoShowFrm.ts_saveStatus.BackColor = Control.DefaultBackColor;
                                    videoShowFrm.ShowDialog();
                                    // Here closing without a choice sets videoUrl to empty, so the
                                    // stored video is kept unchanged on save.
                                    if (videoShowFrm.save_delete == "delete")
                                    {
                                        videoUrl = "del";
                                    }
                                    else if (videoShowFrm.save_delete == "save")
                                    {
                                        videoUrl = videoShowFrm.videoUrl;
                                    }
                                    else
                                    {
                                        videoUrl = string.Empty;
                                    }
                                    endoscopyInfo = videoShowFrm.EndoscopyInfo;
                                }
                                else
                                {
                                    // No stored video: the user picks one just as for a new visit;
                                    // the delete button is disabled because there is nothing to
                                    // delete yet.
                                    ofd_openImagePath.Filter = "Videos " + filter + "|All Files (*.*)|*.*";
                                    if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                                    {
                                        VideoShowFrm openvideoShowFrm = new VideoShowFrm();
                                        openvideoShowFrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                        openvideoShowFrm.btn_delete.Enabled = false;
                                        openvideoShowFrm.EndoscopyInfo = endoscopyInfo;
                                        openvideoShowFrm.ts_saveStatus.Text = "";
                                        openvideoShowFrm.ts_saveStatus.BackColor = Control.DefaultBackColor;
                                        openvideoShowFrm.ShowDialog();
                                        if (openvideoShowFrm.save_delete == "save")
                                        {
                                            videoUrl = openvideoShowFrm.videoUrl;
                                        }
                                        else
                                        {
                                            videoUrl = string.Empty;
                                        }
                                        endoscopyInfo = openvideoShowFrm.EndoscopyInfo;
                                    }

                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Exports the saved record of this visit to Excel by building an in-memory grid that is
        /// never shown and passing it, with the patient id, name and their labels, to the export
        /// helper.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dgv = new DataGridView();
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dgv.AutoGenerateColumns = true;
                dgv.Name = "dgv_visitShow";
                // Column headers are localized labels; the ids and image columns without a header
                // are hidden.
                dgv.Columns.Add("vID", tlt.GetTextLabel(33));
                dgv.Columns.Add("pID", "");
                dgv.Columns["pID"].Visible = false;
                dgv.Columns.Add("vDate", tlt.GetTextLabel(39));
                dgv.Columns.Add("offers", tlt.GetTextLabel(40));
                dgv.Columns.Add("story", tlt.GetTextLabel(41));
                dgv.Columns.Add("aiko", tlt.GetTextLabel(42));
                dgv.Columns.Add("endoscopy", tlt.GetTextLabel(43));
                dgv.Columns.Add("diagnosis", tlt.GetTextLabel(44));
                dgv.Columns.Add("treatment", tlt.GetTextLabel(45));
                dgv.Columns.Add("notes", tlt.GetTextLabel(46));
                // Row filling below sets the image path cell, while the hidden patient id and
                // image type columns get no values.
                dgv.Columns.Add("aikoImgUrl", "");
                dgv.Columns["aikoImgUrl"].Visible = false;
                dgv.Columns.Add("aikoImgType", "");
                dgv.Columns["aikoImgType"].Visible = false;

                Visit visit = new Visit();
                // Reads from the database by visit id, so unsaved edits on screen are not part of
                // the export.
                DataTable dt = visit.GetVisitsByVisitID(Convert.ToInt32(txt_visId.Text));

                int ind = 0;
                foreach (DataRow row in dt.Rows)
                {
                    dgv.Rows.Add();

                    dgv.Rows[ind].Cells["vID"].Value = row["vID"].ToString();
                    dgv.Rows[ind].Cells["vDate"].Value = row["vDate"].ToString();
                    dgv.Rows[ind].Cells["offers"].Value = row["offers"].ToString();
                    dgv.Rows[ind].Cells["story"].Value = row["story"].ToString();
                    dgv.Rows[ind].Cells["aiko"].Value = row["aiko"].ToString();
                    dgv.Rows[ind].Cells["endoscopy"].Value = row["endoscopy"].ToString();
                    dgv.Rows[ind].Cells["diagnosis"].Value = row["diagnosis"].ToString();
                    dgv.Rows[ind].Cells["treatment"].Value = row["treatment"].ToString();
                    dgv.Rows[ind].Cells["notes"].Value = row["notes"].ToString();
                    dgv.Rows[ind].Cells["aikoImgUrl"].Value = row["aikoImgUrl"].ToString();

                    ind++;
                }
                // The form title is passed along for use by the export helper.
                ExportToExcel.DrowVisitDetailsMultiGrid(dgv, txt_patId.Text, lbl_patId.Text, txt_patName.Text, lbl_patName.Text, this.Text);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

     
        #endregion
    }
}
