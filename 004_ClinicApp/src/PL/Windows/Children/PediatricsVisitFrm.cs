/*
 * Runs one pediatric visit form, both for recording a new visit and for editing a saved one, and
 * holds the patient's birth data beside the visit. Load reads a List<string> from Tag to choose
 * the mode, patient and visit, then fills the visit and patient group boxes. The child dialogs
 * (lab, review, prescription, surgery, payment, images, video) each get the form's cached state
 * before ShowDialog and hand back their edits afterwards. These edits are only written when the
 * user saves: the visit and patient are rebuilt from the controls, validated, stored through
 * Visit, and the visit files go to disk afterwards. Printing, the detailed report and the Excel
 * export read the same controls or query the visit by its ID.
 */
using ClinicApp.DBC;
using AutocompleteMenuNS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BL;
using ClinicApp.PL.Reports.CrystalReport;
using AdminTools.CommonUtilities;
using XMLTools;

namespace ClinicApp.PL
{
    public partial class PediatricsVisitFrm : Form
    {
        /// <summary>
        /// Current visit ID and patient ID. vID is set by SetNewItemId or from Tag in update mode,
        /// and every child dialog is given it. pID comes from Tag, and in update mode it is
        /// replaced by the stored visit's own PID.
        /// </summary>
        private int vID, pID;
        /// <summary>
        /// Image files picked in the image dialog that SaveImagesVideo still has to move or copy
        /// into the visit folder. Null means the dialog was never opened for this visit.
        /// </summary>
        private List<picInfo> imagesPathList;
        /// <summary>
        /// Image files removed in the image dialog. SaveImagesVideo deletes a file of the same name
        /// from the visit folder for each entry.
        /// </summary>
        private List<picInfo> deletedImagesPathList;
        /// <summary>
        /// Image text, image type and image folder path as the image dialog and the stored visit
        /// hold them. InstanceItemObject writes the first two back to the visit, but it rebuilds
        /// the path each time instead of reading aikoImgPath.
        /// </summary>
        string aikoInfo, aikoImgType, aikoImgPath;
        /// <summary>
        /// When true, SaveImagesVideo moves the picked images into the visit folder. When false, it
        /// copies them and leaves the source files in place.
        /// </summary>
        bool aikoMoveImage;
        string endoscopyInfo;
        /// <summary>
        /// Set by the image dialog's saved flag, and forced to true whenever the video dialog is
        /// opened. Only the image handler reads it, to decide whether to update the image charge.
        /// </summary>
        bool SavedImages = false;
        /// <summary>
        /// Cached child records. Null means nothing was edited in this session, and
        /// InstanceItemObject passes the null through to the visit as it is.
        /// </summary>
        private List<ResultLab> visitLab;
        private List<Review> visitReview;
        private List<Perscription> visitPers;
        private Surgery sur;
        private VisitPayment visPay;
        private List<PaymentDetails> payDeList;
        private InsuranceDetails inDe;
        /// <summary>
        /// Advice selections made in the prescription dialog. They are kept between openings but
        /// never stored on the visit.
        /// </summary>
        private int[] advicdesSelected;

        /// <summary>
        /// Public accessors over the cached state, so other forms can read or set it around this
        /// form's own dialogs.
        /// </summary>
        public List<ResultLab> VisitLab
        {
            get { return visitLab; }
            set { visitLab = value; }
        }
        public List<Review> VisitReview
        {
            get { return visitReview; }
            set { visitReview = value; }
        }
        public List<Perscription> VistitPers { get => visitPers; set => visitPers = value; }
        public string AikoInfo { get => aikoInfo; set => aikoInfo = value; }
        public string AikoImgType { get => aikoImgType; set => aikoImgType = value; }
        public string AikoImgPath { get => aikoImgPath; set => aikoImgPath = value; }
        public bool AikoMoveImage { get => aikoMoveImage; set => aikoMoveImage = value; }
        public string EndoscopyInfo { get => endoscopyInfo; set => endoscopyInfo = value; }
        public int VID { get => vID; set => vID = value; }
        public int PID { get => pID; set => pID = value; }
        public Surgery Sur { get => sur; set => sur = value; }
        public VisitPayment VisPay { get => visPay; set => visPay = value; }
        public List<PaymentDetails> PayDeList { get => payDeList; set => payDeList = value; }
        public InsuranceDetails InDe { get => inDe; set => inDe = value; }


        /// <summary>
        /// Receives the stored visit in update mode, because Visit.GetVisitById fills it by ref. It
        /// starts as a VisitChild so that the cast of ExtraProperties to VisitChildProps matches.
        /// </summary>
        Visit vis = new VisitChild();

        /// <summary>
        /// Video state kept between openings of the video dialog. An empty string means no change
        /// was made, "del" means the stored video should be removed on save, and any other value is
        /// a file path to copy into the visit folder.
        /// </summary>
        public string save_delete = "";
        public string videoUrl = "";
        /// <summary>
        /// Either "New" or "update". It is set from Tag in Load and switched to "New" after a new
        /// visit is saved or by the new-visit button. Every save, child dialog and the video
        /// handler branch on it, and any other value makes saving do nothing.
        /// </summary>
        public string form_mode = "";

        TextLabelTools tlt = new TextLabelTools();

        /// <summary>
        /// Status texts picked in Load from the culture: Arabic when culutre is "ar", English
        /// otherwise. savedDone is shown in the video dialog for a video that is already pending.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";
        /// <summary>
        /// Culture code read once, when the form is created. A later change to the global setting
        /// does not affect this form's texts.
        /// </summary>
        string culutre = DAL.System_Varibles._CULTURE;

        public PediatricsVisitFrm()
        {
            // The designer controls must exist before the culture is applied, because
            // SetCurrentCulture is handed the finished form.
            InitializeComponent();
            new CultureLanguageTools().SetCurrentCulture(this);
        }
        #region - Helper Methods -

        /// <summary>
        /// Loads the birth-type list under the "bornType" key. It has to run before
        /// FillPatientInfo, which selects an item by SelectedValue.
        /// </summary>
        private void FillComboBoxData()
        {
            tlt.GetFixedObjects(cbx_patBornType, "bornType");
        }

        /// <summary>
        /// Starts a fresh visit. It takes the next visit ID from the database, drops every cached
        /// child record and file choice so nothing carries over from the previous visit, and builds
        /// an opening payment. That payment uses price slice 1, its stored amount, no discount, and
        /// a newly issued payment ID.
        /// </summary>
        private void SetNewItemId()
        {
            txt_visId.Text = (new Visit()).GetNewVisitID().ToString();
            vID = Convert.ToInt32(txt_visId.Text);
            // Clearing these lists is what stops images, labs or prescriptions picked for the
            // previous visit from being saved with the new one after save-and-continue.
            imagesPathList = null;
            deletedImagesPathList = null;
            visitLab = null;
            visitReview = null;
            visitPers = null;
            sur = null;
            inDe = null;
            advicdesSelected = null;
            videoUrl = "";
            endoscopyInfo = "";
            aikoInfo = "";
            aikoImgType = "";
            aikoImgPath = "";

            // The payment is rebuilt here rather than set to null, so the payment button always
            // has an object to pass and the label starts at the slice amount.
            visPay = new VisitPayment();
            payDeList = new List<PaymentDetails>();
            visPay.PID = VisitPayment.GetNewVisitPaymentID();
            visPay.VID = Convert.ToInt32(txt_visId.Text);
            visPay.SID = 1;
            visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
            visPay.Discount = 0;
            visPay.Info = "";
            // The label holds the running total as plain text. AddVisitPaymentDetails parses it
            // back with float.Parse, so it must always be numeric.
            lbl_visPayValue.Text = visPay.Amount.ToString();
            txt_visWeight.Focus();
        }

        /// <summary>
        /// Copies a stored visit into the visit controls and cached fields. Patient fields are
        /// filled separately by FillPatientInfo.
        /// </summary>
        public void setItemDataOnForm(Visit vis)
        {
            try
            {
                txt_visId.Text = vis.VID.ToString();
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
                // The payment and its detail list come from the stored visit, so the payment
                // dialog and AddVisitPaymentDetails work on the saved figures.
                visPay = vis.VisPay;
                payDeList = vis.PayDeList;
                // The total shown is the base amount plus the sum of stored details for this
                // payment ID. For example, an amount of 100 with details of 20 and 30 shows 150.
                lbl_visPayValue.Text = (visPay.Amount + PaymentDetails.GetSumPaymentDetailsAmountByVisitPaymentID(visPay.PID)).ToString();
                // ExtraProperties is cast directly. A visit whose extra properties are of another
                // type throws here, and the catch below reports it and leaves the fields filled so
                // far.
                VisitChildProps extraProperties = (VisitChildProps)vis.ExtraProperties;

                if (extraProperties != null)
                {
                    txt_visLength.Text = extraProperties.length;
                    txt_visHeadCircum.Text = extraProperties.head;
                    txt_visWeight.Text = extraProperties.weight;
                }
                else
                {
                    // A visit stored without child measurements clears the three boxes, so values
                    // from an earlier visit shown in this form do not remain.
                    txt_visLength.Text = "";
                    txt_visHeadCircum.Text = "";
                    txt_visWeight.Text = "";
                }
            }
            catch (Exception ex)
            {

                BL.MyTools.ShowError(ex);
            }
            txt_visWeight.Focus();
        }

        /// <summary>
        /// Clears only the text boxes and combo boxes in the visit group. The patient group keeps
        /// its values, so the next visit for the same child starts with the birth data already
        /// filled.
        /// </summary>
        private void ResetAllFormFields()
        {
            // Direct children only. The visit ID box is cleared as well, which is why callers run
            // SetNewItemId afterwards.
            foreach (var item in gbx_visitInfo.Controls)
            {
                if (item is TextBox || item is ComboBox)
                {
                    ((Control)item).Text = string.Empty;
                }
            }
            txt_visWeight.Focus();
        }

        /// <summary>
        /// Fills the given visit from the controls and cached state. It does not return a status:
        /// callers check vis.Is_valid themselves afterwards, and a conversion error is only shown
        /// through ShowError.
        /// </summary>
        private void InstanceItemObject(Visit vis)
        {
            try
            {
                // Parsing the visit ID box throws if it is empty, for example after
                // ResetAllFormFields without SetNewItemId. The catch then leaves the visit only
                // partly filled.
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
                // The file folder is rebuilt from the visit ID and the visit date in yy-MM-dd
                // form, giving for example "./Visits/42 " followed by the date. Because the date
                // picker is read each time, changing the date of an existing visit makes
                // SaveImagesVideo write to a folder with a different name.
                vis.AikoImgUrl = "./Visits/" + txt_visId.Text + " " + dtp_visDate.Value.ToString("yy-MM-dd");

                // Child records, payment and measurements are attached only after the visit's own
                // fields pass validation. An invalid visit is rejected by the callers before these
                // are needed.
                if (vis.Is_valid)
                {
                    vis.Lab = visitLab;
                    vis.Rev = visitReview;
                    vis.Per = visitPers;
                    vis.Sur = sur;
                    // If the payment dialog never produced a payment, a default one is built the
                    // same way SetNewItemId builds it (slice 1, its amount, no discount), so every
                    // saved visit carries a payment.
                    if (visPay == null)
                    {
                        VisitPayment vp = new VisitPayment();
                        vp.PID = VisitPayment.GetNewVisitPaymentID();
                        vp.VID = vis.VID;
                        vp.SID = 1;
                        vp.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(1);
                        vp.Discount = 0;
                        vp.Info = "";
                        vis.VisPay = vp;
                    }
                    else
                    {
                        vis.VisPay = visPay;
                    }
                    vis.PayDeList = payDeList;
                    vis.InDe = inDe;
                    // Weight, head circumference and length are stored as the raw text of their
                    // boxes, without parsing.
                    VisitChildProps extraProps = new VisitChildProps();
                    extraProps.weight = txt_visWeight.Text;
                    extraProps.head = txt_visHeadCircum.Text;
                    extraProps.length = txt_visLength.Text;
                    vis.ExtraProperties = extraProps;
                }
            }
            catch (Exception ex)
            {

                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Applies the pending file changes to the visit folder at the given path. The order is:
        /// create the folder, delete removed images, place new images, remove the old video when a
        /// new choice exists, then copy the new video. Any exception stops the remaining steps and
        /// is only shown, so the database save that came before it stays in place.
        /// </summary>
        public void SaveImagesVideo(string path)
        {
            try
            {
                // CreateDirectory does nothing if the folder already exists, so this call works
                // both for new visits and for updates.
                Directory.CreateDirectory(path);

                if (deletedImagesPathList != null)
                {
                    // Deletion works by file name only: each removed entry is mapped into this
                    // folder, and a file that is not there is skipped.
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        if (File.Exists(path + "/" + Path.GetFileName(deletedImagesPathList[i].file)))
                        {
                            File.Delete(path + "/" + Path.GetFileName(deletedImagesPathList[i].file));
                        }
                    }
                }

                if (imagesPathList != null)
                {
                    // Both branches skip a picked image whose file name already exists in the
                    // folder. The existing file is kept, and the newer file with the same name is
                    // not placed there.
                    if (aikoMoveImage)
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {
                                File.Move(imagesPathList[i].file, path + "/" + Path.GetFileName(imagesPathList[i].file));
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {
                                // The overwrite flag never takes effect here, because the
                                // existence check above has already excluded a file of the same
                                // name.
                                File.Copy(imagesPathList[i].file, path + "/" + Path.GetFileName(imagesPathList[i].file), true);
                            }
                        }
                    }
                }

                // Only an existing visit can already have a video in its folder, so the search
                // runs in update mode only.
                if (form_mode == "update")
                {
                    // Builds a comma-joined pattern such as "*.mp4,*.avi" from the configured
                    // formats. The file extension is then tested with string Contains against that
                    // text, so ".avi" matches because it is a substring.
                    var videoPattern = "";
                    string[] videoFormatArray = DAL.System_Varibles._VideoFormat;
                    for (int i = 0; i < videoFormatArray.Length; i++)
                    {
                        if (i < videoFormatArray.Length - 1)
                        {
                            videoPattern += "*." + videoFormatArray[i] + ",";
                        }
                        else
                        {
                            videoPattern += "*." + videoFormatArray[i];
                        }
                    }

                    var item = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories)
                    .Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();

                    // Only the first matching file found is treated as the current video. It is
                    // deleted when videoUrl holds any value, which covers both "del" and a newly
                    // picked path.
                    if (item.Length > 0)
                    {
                        string str_item = item[0].ToString();
                        if (!string.IsNullOrEmpty(videoUrl))
                        {
                            File.Delete(str_item);
                        }
                    }
                }

                // "del" means delete only, with nothing to copy. Any other non-empty value is a
                // source path, and its file name is kept in the visit folder, with overwrite
                // allowed.
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del")
                {
                    File.Copy(videoUrl, path + "/" + Path.GetFileName(videoUrl), true);
                }
            }
            catch (Exception ex)
            {

                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Shows the patient record for pID. The shared fields come from the Patient columns, and
        /// the child-specific birth data is read from the XML in ExtraPropsXML.
        /// </summary>
        private void FillPatientInfo()
        {
            try
            {
                Patient _pat = Patient.GetPatientById(pID);
                txt_patId.Text = pID.ToString();
                txt_patName.Text = _pat.FullName;
                cbx_pat_blood.Text = _pat.Blood;
                txt_patSensitive.Text = _pat.Sensitive;
                txt_patPreStatus.Text = _pat.Prestatus;
                txt_patPreSurgery.Text = _pat.PreSurgery;
                txt_patfamilyDis.Text = _pat.FamilyDis;
                txt_patoldDis.Text = _pat.OldDis;
                // Only a new visit seeds the birth date from the patient's Age field. In update
                // mode the picker keeps its default unless the XML below holds a birthday.
                if (form_mode == "New")
                {
                    dtp_patBirthDate.Value = _pat.Age;
                }

                // The XML may be missing or hold another type. In that case the call is expected
                // to return null, and the child fields below are left unchanged.
                VisitChildBasicInfo visitChildBasic = XMLObjects.DeserializeObjectWithCheck<VisitChildBasicInfo>(_pat.ExtraPropsXML, "VisitChildBasicInfo");

                if (visitChildBasic != null)
                {
                    txt_patMotherName.Text = visitChildBasic.motherName;
                    txt_patbornHeadCircum.Text = visitChildBasic.bornHeadCircum.ToString();
                    txt_patBornLength.Text = visitChildBasic.bornLength.ToString();
                    txt_patBornWeight.Text = visitChildBasic.bornWeight.ToString();
                    // Setting the birth date raises dtp_patBirthDate_ValueChanged, which
                    // recomputes the day count and clears the month box. The stored day and month
                    // ages are assigned after it so that the stored values win.
                    if (visitChildBasic.birthday.HasValue)
                    {
                        dtp_patBirthDate.Value = Convert.ToDateTime(visitChildBasic.birthday);
                    }
                    txt_patAgeDay.Text = visitChildBasic.ageDays.ToString();
                    txt_patAgeMonth.Text = visitChildBasic.ageMonth.ToString();
                    ckx_patTwins.Checked = visitChildBasic.twins;
                    // -1 is the stored value for "no birth type chosen", matching what
                    // InstancePatientObject writes when nothing is selected.
                    if (visitChildBasic.bornType != -1)
                    {
                        cbx_patBornType.SelectedValue = Convert.ToInt32(visitChildBasic.bornType);
                    }
                    else
                    {
                        cbx_patBornType.SelectedIndex = -1;
                    }
                    txt_patBirthComplications.Text = visitChildBasic.birthComplications;
                    txt_patBirthProblems.Text = visitChildBasic.birthProblems;
                    txt_patAppOrShort.Text = visitChildBasic.appOrShort;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Builds the patient from the controls, including the child birth data serialized into
        /// ExtraPropsXML. Like InstanceItemObject it reports errors only through ShowError, and
        /// callers then check Is_Valid.
        /// </summary>
        private void InstancePatientObject(Patient _pat)
        {
            try
            {
                _pat.ID = Convert.ToInt32(txt_patId.Text);
                _pat.FullName = txt_patName.Text;
                _pat.Blood = cbx_pat_blood.Text;
                _pat.Sensitive = txt_patSensitive.Text;
                _pat.Prestatus = txt_patPreStatus.Text;
                _pat.PreSurgery = txt_patPreSurgery.Text;
                _pat.FamilyDis = txt_patfamilyDis.Text;
                _pat.OldDis = txt_patoldDis.Text;
                VisitChildBasicInfo vcbi = new VisitChildBasicInfo();
                vcbi.motherName = txt_patMotherName.Text;
                // float.Parse uses the current culture and throws on text that is not a number.
                // The catch then leaves ExtraPropsXML unset. Empty boxes are skipped, so those
                // fields keep the defaults of a new VisitChildBasicInfo.
                if (!string.IsNullOrEmpty(txt_patbornHeadCircum.Text))
                {
                    vcbi.bornHeadCircum = float.Parse(txt_patbornHeadCircum.Text);
                }
                if (!string.IsNullOrEmpty(txt_patBornLength.Text))
                {
                    vcbi.bornLength = float.Parse(txt_patBornLength.Text);
                }
                if (!string.IsNullOrEmpty(txt_patBornWeight.Text))
                {
                    vcbi.bornWeight = float.Parse(txt_patBornWeight.Text);
                }
                // The birthday is always taken from the picker, even when a new visit never set it
                // from the patient's record.
                vcbi.birthday = dtp_patBirthDate.Value;
                if (!string.IsNullOrEmpty(txt_patAgeDay.Text))
                {
                    vcbi.ageDays = Convert.ToInt32(txt_patAgeDay.Text);
                }
                else
                {
                    vcbi.ageDays = 0;
                }
                if (!string.IsNullOrEmpty(txt_patAgeMonth.Text))
                {
                    vcbi.ageMonth = Convert.ToInt32(txt_patAgeMonth.Text);
                }
                else
                {
                    vcbi.ageMonth = 0;
                }
                vcbi.twins = ckx_patTwins.Checked;
                // A cleared combo has a null SelectedValue, which is stored as -1 so that
                // FillPatientInfo can restore the empty selection.
                if (cbx_patBornType.SelectedValue != null)
                {
                    vcbi.bornType = Convert.ToInt32(cbx_patBornType.SelectedValue);
                }
                else
                {
                    vcbi.bornType = -1;
                }
                vcbi.birthComplications = txt_patBirthComplications.Text;
                vcbi.birthProblems = txt_patBirthProblems.Text;
                vcbi.appOrShort = txt_patAppOrShort.Text;
                _pat.ExtraPropsXML = XMLObjects.SerializeObject<VisitChildBasicInfo>(vcbi);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Sets the charge of one detail type inside payDeList and keeps the total label in step,
        /// working from the label's current text. A positive value updates or adds the detail, and
        /// an empty or zero value removes it. Starting from a total of 150 with type 1 at 20: value
        /// "35" gives 165, value "" gives 130, and a missing type 1 with value "25" gives 175.
        /// </summary>
        private void AddVisitPaymentDetails(string value, int detailsTypeID)
        {
            bool isexsit = false;
            // The label must hold a number. The caller has no try/catch, so text that does not
            // parse throws out of the button handler.
            float visitAmmount = float.Parse(lbl_visPayValue.Text);
            if (payDeList.Count > 0)
            {
                for (int i = 0; i < payDeList.Count; i++)
                {
                    // Only the first detail of the given type is changed, because the loop breaks
                    // once it finds one.
                    if (payDeList[i].DetailID == detailsTypeID)
                    {
                        // A negative or zero value is treated like an empty one and removes the
                        // detail.
                        if (!string.IsNullOrEmpty(value) && float.Parse(value) > 0)
                        {
                            visitAmmount -= payDeList[i].Amount;
                            payDeList[i].Amount = float.Parse(value);
                            visitAmmount += float.Parse(value);
                        }
                        else
                        {
                            visitAmmount -= payDeList[i].Amount;
                            payDeList.RemoveAt(i);
                        }
                        isexsit = true;
                        break;
                    }
                }
            }

            if (!isexsit && !string.IsNullOrEmpty(value) && float.Parse(value) > 0)
            {
                // The new detail is linked to the current payment's ID, so visPay must already
                // exist, which SetNewItemId and setItemDataOnForm provide.
                payDeList.Add(new PaymentDetails(1, visPay.PID, detailsTypeID, float.Parse(value), ""));
                visitAmmount += float.Parse(value);
            }

            lbl_visPayValue.Text = visitAmmount.ToString();
        }

        /// <summary>
        /// Returns the stored amount for the first detail of the given type as text, or an empty
        /// string when there is none, so a dialog can show it as the current charge.
        /// </summary>
        private string GetVisitPaymentDetailAmountByTag(int _detialsTypeID)
        {
            for (int i = 0; i < payDeList.Count; i++)
            {
                if (payDeList[i].DetailID == _detialsTypeID)
                {
                    return payDeList[i].Amount.ToString();
                }
            }
            return "";
        }
        #endregion

        #region - Form events -

        /// <summary>
        /// Sets the form up on open. It runs the visit-count check, fills the birth-type list,
        /// picks the status texts, reads the mode and IDs from Tag, loads or starts the visit, and
        /// finally shows the patient. The patient fill comes last because in update mode pID is
        /// taken from the stored visit.
        /// </summary>
        private void PediatricsVisitFrm_Load(object sender, EventArgs e)
        {
            CheckDemo();
            FillComboBoxData();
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
            // Tag is expected to be a List<string> of the mode, the patient ID and, in update
            // mode, the visit ID. Any other object makes the cast throw, and Load has no catch.
            // With no Tag, form_mode stays empty and neither case below runs.
            if (Tag != null)
            {
                List<string> tag = (List<string>)Tag;
                form_mode = tag[0];
                pID = Convert.ToInt32(tag[1]);
                if (form_mode == "update")
                {
                    vID = Convert.ToInt32(tag[2]);
                }
            }

            switch (form_mode)
            {
                case "New":
                    // SetNewItemId already built a payment. This block builds it again with the
                    // same slice-1 values and a newly issued payment ID, then shows its amount.
                    SetNewItemId();
                    // A new visit has no stored rows yet, so the export, which queries by visit
                    // ID, is disabled.
                    btn_export.Enabled = false;

                    visPay = new VisitPayment();
                    payDeList = new List<PaymentDetails>();
                    visPay.PID = VisitPayment.GetNewVisitPaymentID();
                    visPay.VID = Convert.ToInt32(txt_visId.Text);
                    visPay.SID = 1;
                    visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
                    visPay.Discount = 0;
                    visPay.Info = "";
                    lbl_visPayValue.Text = visPay.Amount.ToString();
                    break;

                case "update":
                    // Fills vis by ref. The patient ID from the stored visit then replaces the one
                    // from Tag before setItemDataOnForm and FillPatientInfo run.
                    Visit.GetVisitById(vID, ref vis);
                    pID = vis.PID;
                    setItemDataOnForm(vis);
                    break;

                default:
                    break;
            }
            FillPatientInfo();
            txt_visWeight.Focus();
        }

        /// <summary>
        /// Keyboard shortcuts shared by the form and most input controls. Enter moves focus as Tab
        /// does, F8 saves, F10 starts a new visit and F4 closes, each by clicking the matching
        /// button so the same code runs.
        /// </summary>
        private void PediatricsVisitFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // SendKeys sends Tab to the focused control, so on a multiline box Enter moves
                    // to the next field instead of adding a line.
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F10:
                    btn_new.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.F9:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Saves the visit and the patient's record together. The patient is checked first, then
        /// the visit, then in New mode the visit's existence. Only after the database call reports
        /// success are the files written and the autocomplete words stored. In New mode the form
        /// then resets for the next visit of the same patient; in update mode it stays on the
        /// visit.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        Visit newVisit = new VisitChild();
                        Patient newpatSave = new Patient();
                        InstanceItemObject(newVisit);
                        InstancePatientObject(newpatSave);
                        // Both objects are always built, even when an earlier step failed. A
                        // failure inside InstanceItemObject or InstancePatientObject usually shows
                        // up here as a validation failure.
                        if (newpatSave.Is_Valid)
                        {
                            if (newVisit.Is_valid)
                            {
                                // A visit ID that already exists is refused, and the visit's
                                // Validation_text is shown as the reason.
                                if (!newVisit.Is_Exist())
                                {
                                    // The visit, its child records and payment, and the patient
                                    // update go in one call with the patient ID. Files are written
                                    // only after it returns true.
                                    if (Visit.AddVisit_UpdatePatientInfo_Doctor(newVisit, newpatSave, pID))
                                    {
                                        SaveImagesVideo(newVisit.AikoImgUrl);
                                        SaveNewWords();
                                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // After a successful new save the mode stays "New". The
                                        // fields are cleared and a new visit ID is issued, so
                                        // pressing save again creates a further visit instead of
                                        // updating this one.
                                        form_mode = "New";
                                        ResetAllFormFields();
                                        SetNewItemId();
                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(newVisit.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(newVisit.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(newpatSave.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        break;
                    case "update":
                        Visit _vis = new VisitChild();
                        Patient _pat = new Patient();
                        InstanceItemObject(_vis);
                        InstancePatientObject(_pat);
                        if (_pat.Is_Valid)
                        {
                            if (_vis.Is_valid)
                            {
                                // The update call is given the visit ID from the form and the
                                // patient ID separately from the visit object.
                                if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(_vis, _vis.VID, _pat, pID))
                                {
                                    SaveImagesVideo(_vis.AikoImgUrl);
                                    SaveNewWords();
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(_vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            txt_visWeight.Focus();
        }
        /// <summary>
        /// Same flow as btn_save_Click, except that on success the form closes instead of resetting
        /// for another visit.
        /// </summary>
        private void btn_save_close_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        Visit newVisit = new VisitChild();
                        Patient newpatSave = new Patient();
                        InstanceItemObject(newVisit);
                        InstancePatientObject(newpatSave);
                        if (newpatSave.Is_Valid)
                        {
                            if (newVisit.Is_valid)
                            {
                                if (!newVisit.Is_Exist())
                                {
                                    if (Visit.AddVisit_UpdatePatientInfo_Doctor(newVisit, newpatSave, pID))
                                    {
                                        SaveImagesVideo(newVisit.AikoImgUrl);
                                        SaveNewWords();
                                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        Close();
                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(newVisit.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(newVisit.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(newpatSave.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        break;
                    case "update":
                        Visit _vis = new VisitChild();
                        Patient _pat = new Patient();
                        InstanceItemObject(_vis);
                        InstancePatientObject(_pat);
                        if (_pat.Is_Valid)
                        {
                            if (_vis.Is_valid)
                            {
                                if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(_vis, _vis.VID, _pat, pID))
                                {
                                    SaveImagesVideo(_vis.AikoImgUrl);
                                    SaveNewWords();
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    Close();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(_vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            txt_visWeight.Focus();
        }


        /// <summary>
        /// Drops the current visit from the form and starts a new one for the same patient. Nothing
        /// unsaved is written.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
            txt_visWeight.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region -New KeyPress For cbxs-
        /// <summary>
        /// Enter (13) and Tab (9) are left for the KeyDown navigation. Every other key goes to
        /// MyTools.KeyPressEnter.
        /// </summary>
        private void cbx_pat_blood_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 || e.KeyChar == 9)
            {
            }
            else
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Opens the surgery dialog for this visit and keeps whatever it hands back as the pending
        /// surgery, whatever way the dialog was closed.
        /// </summary>
        private void btn_Surgery_Click(object sender, EventArgs e)
        {
            SurgeryFrm _showSurgeryAdmitFrm = new SurgeryFrm();
            _showSurgeryAdmitFrm.Form_mode = form_mode;
            _showSurgeryAdmitFrm.pID = Convert.ToInt32(txt_patId.Text);
            _showSurgeryAdmitFrm.vID = vID;
            _showSurgeryAdmitFrm.txt_patName.Text = txt_patName.Text;
            _showSurgeryAdmitFrm.VisitDate = Convert.ToDateTime(dtp_visDate.Value);
            // A surgery already edited in this session is passed back in. Otherwise, for a saved
            // visit, the stored surgery is loaded, and if there is none the dialog opens in New
            // mode.
            if (sur != null)
            {
                _showSurgeryAdmitFrm.Sur = sur;
            }
            else
            {
                if (form_mode == "update")
                {
                    _showSurgeryAdmitFrm.Sur = Surgery.GetSurgeryByVisitId(vID);
                    if (_showSurgeryAdmitFrm.Sur == null)
                    {
                        _showSurgeryAdmitFrm.Form_mode = "New";
                    }
                }
            }
            _showSurgeryAdmitFrm.ShowDialog();
            sur = _showSurgeryAdmitFrm.Sur;
        }

        /// <summary>
        /// Opens the payment dialog for the visit and takes back the payment, its details, the
        /// insurance details and the total shown in the label. These are stored only when the visit
        /// is saved.
        /// </summary>
        private void btn_openVisitPaymentfrm_Click(object sender, EventArgs e)
        {
            VisitPaymentFrm _showVisitPaymentFrm = new VisitPaymentFrm();
            _showVisitPaymentFrm.VID = Convert.ToInt32(txt_visId.Text);
            _showVisitPaymentFrm.Form_mode = form_mode;
            _showVisitPaymentFrm.PatName = txt_patName.Text;
            // The cached payment, details and insurance are handed over when they exist. Only when
            // no payment is cached for a saved visit does the stored row get checked; if it is
            // missing, the dialog opens in New mode.
            if (visPay != null)
            {
                _showVisitPaymentFrm.VisitPay = visPay;
                _showVisitPaymentFrm.PID = visPay.PID;
                if (payDeList != null)
                {
                    _showVisitPaymentFrm.PayDeList = payDeList;
                }
                if (inDe != null)
                {
                    _showVisitPaymentFrm.InDe = inDe;
                }
            }
            else
            {
                if (form_mode == "update" && VisitPayment.GetVisitPaymentByVisitID(vID) == null)
                {
                    _showVisitPaymentFrm.Form_mode = "New";
                }
            }
            _showVisitPaymentFrm.ShowDialog();
            visPay = _showVisitPaymentFrm.VisitPay;
            payDeList = _showVisitPaymentFrm.PayDeList;
            inDe = _showVisitPaymentFrm.InDe;
            // The label is set from the dialog's total. AddVisitPaymentDetails later parses it, so
            // it relies on that total formatting as a plain number.
            lbl_visPayValue.Text = _showVisitPaymentFrm.total.ToString();
        }

        /// <summary>
        /// Opens the lab dialog with the cached lab list, if any, and keeps the list it returns as
        /// the pending lab results.
        /// </summary>
        private void btn_openVisitAnalysisFrm_Click(object sender, EventArgs e)
        {
            VisitAnalysisFrm _showVisitAnalysisFrm = new VisitAnalysisFrm();
            _showVisitAnalysisFrm.VID = vID;
            _showVisitAnalysisFrm.Form_mode = form_mode;
            _showVisitAnalysisFrm.PatientName = txt_patName.Text;
            if (visitLab != null)
            {
                _showVisitAnalysisFrm.LabList = visitLab;
            }
            _showVisitAnalysisFrm.ShowDialog();
            visitLab = _showVisitAnalysisFrm.LabList;
        }

        /// <summary>
        /// Same pattern for follow-up reviews. The visit date is passed too, so the dialog has the
        /// visit's date.
        /// </summary>
        private void btn_openVisitReviewFrm_Click(object sender, EventArgs e)
        {
            VisitReviewFrm showVisitReview = new VisitReviewFrm();
            showVisitReview.VID = vID;
            showVisitReview.Form_mode = form_mode;
            showVisitReview.VisitDate = dtp_visDate.Value;
            if (visitReview != null)
            {
                showVisitReview.RevList = visitReview;
            }
            showVisitReview.ShowDialog();
            visitReview = showVisitReview.RevList;
        }

        /// <summary>
        /// Opens the image dialog with all image state and the current image charge, then reads
        /// every value back. When the dialog reports a save, the returned charge is written as
        /// payment detail type 1 and the total label is updated.
        /// </summary>
        private void btn_openVisitAikoFrm_Click(object sender, EventArgs e)
        {
            VisitAikoFrm _showVisitAikoFrm = new VisitAikoFrm();
            _showVisitAikoFrm.VID = vID;
            _showVisitAikoFrm.Form_mode = form_mode;
            _showVisitAikoFrm.Aiko = aikoInfo;
            _showVisitAikoFrm.ImgType = aikoImgType;
            _showVisitAikoFrm.Path = aikoImgPath;
            _showVisitAikoFrm.MoveImage = aikoMoveImage;
            _showVisitAikoFrm.patID = txt_patId.Text;
            _showVisitAikoFrm.patName = txt_patName.Text;
            _showVisitAikoFrm.visDate = dtp_visDate.Value.ToShortDateString();
            if (imagesPathList != null)
            {
                _showVisitAikoFrm.ImagesPathList = imagesPathList;
            }
            if (deletedImagesPathList != null)
            {
                _showVisitAikoFrm.DeletedImagesPathList = deletedImagesPathList;
            }
            // Detail type 1 is the one tied to images, both when reading the current charge here
            // and when writing it below.
            _showVisitAikoFrm.value = GetVisitPaymentDetailAmountByTag(1);
            _showVisitAikoFrm.ShowDialog();
            SavedImages = _showVisitAikoFrm.saved;
            deletedImagesPathList = _showVisitAikoFrm.DeletedImagesPathList;
            imagesPathList = _showVisitAikoFrm.ImagesPathList;
            aikoMoveImage = _showVisitAikoFrm.MoveImage;
            aikoInfo = _showVisitAikoFrm.Aiko;
            aikoImgType = _showVisitAikoFrm.ImgType;
            if (SavedImages)
            {
                AddVisitPaymentDetails(_showVisitAikoFrm.value.ToString(), 1);
            }
        }

        /// <summary>
        /// The endoscopy button only forwards to the video handler, so both run the same code.
        /// </summary>
        private void btn_openVisitEndoscopyFrm_Click(object sender, EventArgs e)
        {
            btn_endoscopy_Click(sender, e);
        }

        /// <summary>
        /// Opens the prescription dialog with the cached prescriptions and advice choices, and
        /// keeps both lists it returns.
        /// </summary>
        private void btn_openVisitPersFrm_Click(object sender, EventArgs e)
        {
            VisitPerscriptionFrm _showVisitPersFrm = new VisitPerscriptionFrm();
            _showVisitPersFrm.VID = vID;
            _showVisitPersFrm.Form_mode = form_mode;
            _showVisitPersFrm.PatientName = txt_patName.Text;
            if (visitPers != null)
            {
                _showVisitPersFrm.PerList = visitPers;
            }
            if (advicdesSelected != null)
            {
                _showVisitPersFrm.AdvicesSelected = advicdesSelected;
            }
            _showVisitPersFrm.ShowDialog();
            visitPers = _showVisitPersFrm.PerList;
            advicdesSelected = _showVisitPersFrm.AdvicesSelected;
        }

        /// <summary>
        /// Opens the vaccine dialog for the child, dimming this form while the modal dialog is
        /// open. It passes the child's ID, birth date and age in months, with -1 standing for an
        /// empty month box.
        /// </summary>
        private void btn_openChildVaccineFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            ChildVaccineFrm _showChildVaccineFrm = new ChildVaccineFrm();
            _showChildVaccineFrm.ChildID = Convert.ToInt32(txt_patId.Text);
            _showChildVaccineFrm.ChildBornDate = dtp_patBirthDate.Value;
            if (!string.IsNullOrEmpty(txt_patAgeMonth.Text))
            {
                // Convert.ToInt32 throws on non-numeric text here, and this handler has no catch.
                _showChildVaccineFrm.ChilbAgeMonth = Convert.ToInt32(txt_patAgeMonth.Text);
            }
            else
            {
                _showChildVaccineFrm.ChilbAgeMonth = -1;
            }
            _showChildVaccineFrm.ShowDialog();
            this.Opacity = 1;
        }

        /// <summary>
        /// Opens the lab-request dialog with the patient's name, dimming this form until the dialog
        /// closes.
        /// </summary>
        private void btn_analysisRequist_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            AnalysisRequestFrm _showAnalysisRequestFrm = new AnalysisRequestFrm();
            _showAnalysisRequestFrm.PatientName = txt_patName.Text;
            _showAnalysisRequestFrm.ShowDialog();
            this.Opacity = 1;
        }

        /// <summary>
        /// Prints the visit summary from the current control values, so unsaved edits are included.
        /// With no printer installed the user is asked whether to go on. The report's language
        /// follows the culture, and the preview setting chooses between a viewer window and direct
        /// printing.
        /// </summary>
        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            bool _printStatue = false;
            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    _printStatue = true;
                }
                else
                {
                    if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _printStatue = true;
                    }
                }
                //--------------------- Print Check -------------------------
                if (_printStatue)
                {
                    VisitChild _vis = new VisitChild();
                    Patient _pat = new Patient();
                    InstanceItemObject(_vis);
                    // The birth data printed below is read back from the XML that
                    // InstancePatientObject has just written into ExtraPropsXML.
                    InstancePatientObject(_pat);
                    if (_pat.Is_Valid)
                    {
                        if (_vis.Is_valid)
                        {
                            CrystalDecisions.CrystalReports.Engine.ReportClass _newRpt = null;
                            if (DAL.System_Varibles._CULTURE == "en")
                            {
                                _newRpt = new VisitChildEnCR();
                            }
                            else
                            {
                                _newRpt = new VisitChildCR();
                            }
                            //-----------------------doctor
                            _newRpt.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                            _newRpt.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                            _newRpt.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                            _newRpt.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);
                            //-----------------------patient
                            _newRpt.SetParameterValue("patID", _pat.ID.ToString());
                            _newRpt.SetParameterValue("patName", _pat.FullName);
                            _newRpt.SetParameterValue("patBlood", _pat.Blood);
                            // If that XML was not written, for example because a number box held
                            // text, basic would be null and the lines below throw, which the catch
                            // reports.
                            VisitChildBasicInfo basic = XMLObjects.DeserializeObjectWithCheck<VisitChildBasicInfo>(_pat.ExtraPropsXML, "VisitChildBasicInfo");
                            _newRpt.SetParameterValue("patMotherName", basic.motherName);
                            _newRpt.SetParameterValue("patBirthDate", basic.birthday.ToString());
                            _newRpt.SetParameterValue("patBornWeight", basic.bornWeight.ToString());
                            _newRpt.SetParameterValue("patBornLength", basic.bornLength.ToString());
                            _newRpt.SetParameterValue("patbornHeadCircum", basic.bornHeadCircum.ToString());
                            string pItwins = "";
                            if (basic.twins)
                            {
                                pItwins = "توأم/Twins";
                            }
                            _newRpt.SetParameterValue("patTwins", pItwins);
                            // The born type is printed by its display name, looked up under the
                            // same "bornType" key that fills the combo.
                            string borntype = tlt.GetFixedObjectsNameByTypeAndValue("bornType", basic.bornType);
                            _newRpt.SetParameterValue("patBornType", borntype);
                            _newRpt.SetParameterValue("patBirthComp", basic.birthComplications);
                            _newRpt.SetParameterValue("patBirthProblems", basic.birthProblems);
                            _newRpt.SetParameterValue("patAppOrShort", basic.appOrShort);
                            _newRpt.SetParameterValue("patAppOrShort", basic.appOrShort);
                            _newRpt.SetParameterValue("patSensitive", _pat.Sensitive);
                            _newRpt.SetParameterValue("patoldDis", _pat.OldDis);
                            _newRpt.SetParameterValue("patfamilyDis", _pat.FamilyDis);
                            _newRpt.SetParameterValue("patPreStatus", _pat.Prestatus);
                            _newRpt.SetParameterValue("patPreSurgery", _pat.PreSurgery);
                            //-----------------------visit
                            VisitChildProps vcp = (VisitChildProps)_vis.ExtraProperties;
                            _newRpt.SetParameterValue("visID", _vis.VID.ToString());
                            _newRpt.SetParameterValue("visDate", _vis.VDate.ToShortDateString());
                            _newRpt.SetParameterValue("visOffers", _vis.Offers);
                            _newRpt.SetParameterValue("visStory", _vis.Story);
                            _newRpt.SetParameterValue("visDiagnosis", _vis.Diagnosis);
                            _newRpt.SetParameterValue("visTreatment", _vis.Treatment);
                            _newRpt.SetParameterValue("visNotes", _vis.Notes);
                            _newRpt.SetParameterValue("visWeight", vcp.weight.ToString());
                            _newRpt.SetParameterValue("visLength", vcp.length.ToString());
                            _newRpt.SetParameterValue("visHeadCircum", vcp.head.ToString());
                            //--------------------
                            if (DAL.System_Varibles._PRINT_PREVIEW)
                            {
                                CRReportView _showCrystalReportViewer = new CRReportView();
                                _showCrystalReportViewer._report = _newRpt;
                                // Show, not ShowDialog: the preview window stays open beside this
                                // form.
                                _showCrystalReportViewer.Show();
                            }
                            else
                            {
                                // One copy, uncollated, with start and end page 0.
                                _newRpt.PrintToPrinter(1, false, 0, 0);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }


        /// <summary>
        /// Recalculates the age in days whenever the birth date changes, using whole days since
        /// now. For example, a birth 40 days and 10 hours ago gives 40, and a future date gives a
        /// negative number. The month box is cleared because this handler does not work out months.
        /// </summary>
        private void dtp_patBirthDate_ValueChanged(object sender, EventArgs e)
        {
            DateTime Birthday = dtp_patBirthDate.Value;
            int _ageInDays = (DateTime.Now - dtp_patBirthDate.Value).Days;
            txt_patAgeDay.Text = _ageInDays.ToString();
            txt_patAgeMonth.Text = "";
        }

        /// <summary>
        /// Numeric measurement boxes: Enter and Tab are left for KeyDown navigation, and every
        /// other key goes to MyTools.KeyPressEnter with the Azure color and true.
        /// </summary>
        private void txt_visWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 || e.KeyChar == 9)
            {
            }
            else
            {
                BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);

            }
        }

        /// <summary>
        /// Manages the one endoscopy video for the visit and its text, changing only videoUrl and
        /// endoscopyInfo. What is shown depends on the pending state: "del" lets the user pick a
        /// replacement, a pending path is replayed, and with nothing pending a new visit picks a
        /// file while a saved visit plays its stored video or picks one if none is found.
        /// </summary>
        private void btn_endoscopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Opening the video dialog sets the shared SavedImages flag to true.
                SavedImages = true;
                var videoPattern = "";
                string videoFormatLabel = "";
                string[] videoFormatArray = DAL.System_Varibles._VideoFormat;

                // Builds the file-dialog filter text. For formats mp4 and avi, the label part
                // becomes "(*.mp4,*.avi)" and the pattern part "*.mp4;*.avi", giving "Videos
                // (*.mp4,*.avi)|*.mp4;*.avi|All Files (*.*)|*.*". The file dialog needs the
                // semicolons; the commas are only shown to the user.
                videoFormatLabel += "(";
                for (int i = 0; i < videoFormatArray.Length; i++)
                {
                    if (i < videoFormatArray.Length - 1)
                    {
                        videoFormatLabel += "*." + videoFormatArray[i] + ",";
                    }
                    else
                    {
                        videoFormatLabel += "*." + videoFormatArray[i];
                    }
                }

                videoFormatLabel += ")|";

                for (int i = 0; i < videoFormatArray.Length; i++)
                {
                    if (i < videoFormatArray.Length - 1)
                    {
                        videoFormatLabel += "*." + videoFormatArray[i] + ";";
                    }
                    else
                    {
                        videoFormatLabel += "*." + videoFormatArray[i];
                    }
                }

                // A separate comma-joined list that is used only for the extension test on the
                // stored visit folder, in the same way as in SaveImagesVideo.
                for (int i = 0; i < videoFormatArray.Length; i++)
                {
                    if (i < videoFormatArray.Length - 1)
                    {
                        videoPattern += "*." + videoFormatArray[i] + ",";
                    }
                    else
                    {
                        videoPattern += "*." + videoFormatArray[i];
                    }
                }

                if (!string.IsNullOrEmpty(videoUrl))
                {
                    if (videoUrl == "del")
                    {
                        // A deletion is pending, so the user may pick a replacement. Delete is
                        // disabled in the viewer because there is nothing stored left to delete.
                        // Cancelling the viewer's save leaves videoUrl empty, which clears the
                        // pending deletion too.
                        ofd_openImagePath.Filter = "Videos " + videoFormatLabel + "|All Files (*.*)|*.*";
                        if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                        {
                            VideoShowFrm _showVideoFrm = new VideoShowFrm();
                            _showVideoFrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                            _showVideoFrm.btn_delete.Enabled = false;
                            _showVideoFrm.EndoscopyInfo = endoscopyInfo;
                            _showVideoFrm.ShowDialog();
                            if (_showVideoFrm.save_delete == "save")
                            {
                                videoUrl = _showVideoFrm.videoUrl;
                            }
                            else
                            {
                                videoUrl = string.Empty;
                            }
                            endoscopyInfo = _showVideoFrm.EndoscopyInfo;
                        }

                    }
                    else
                    {
                        // A file is already pending in this session. It is replayed with the saved
                        // status shown, and it can be dropped ("del") or replaced.
                        VideoShowFrm _showVideoFrm = new VideoShowFrm();
                        _showVideoFrm.axWindowsMediaPlayer1.URL = videoUrl;
                        _showVideoFrm.EndoscopyInfo = endoscopyInfo;
                        _showVideoFrm.ts_saveStatus.Text = savedDone;
                        _showVideoFrm.ts_saveStatus.BackColor = Color.LightGreen;
                        _showVideoFrm.ShowDialog();
                        // If the viewer closes with neither save nor delete, videoUrl keeps its
                        // pending path.
                        if (_showVideoFrm.save_delete == "delete")
                        {
                            videoUrl = "del";
                        }
                        else if (_showVideoFrm.save_delete == "save")
                        {
                            videoUrl = _showVideoFrm.videoUrl;
                        }
                        endoscopyInfo = _showVideoFrm.EndoscopyInfo;
                    }
                }
                else
                {
                    switch (form_mode)
                    {
                        case "New":
                            ofd_openImagePath.Filter = "Videos " + videoFormatLabel + "|All Files (*.*)|*.*";
                            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                            {
                                VideoShowFrm _showVideoFrm = new VideoShowFrm();
                                _showVideoFrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                _showVideoFrm.btn_delete.Enabled = false;
                                _showVideoFrm.ts_saveStatus.Text = "";
                                _showVideoFrm.ts_saveStatus.BackColor = SystemColors.Control;
                                _showVideoFrm.ShowDialog();
                                if (_showVideoFrm.save_delete == "save")
                                {
                                    videoUrl = _showVideoFrm.videoUrl;
                                }
                                else
                                {
                                    videoUrl = string.Empty;
                                }
                                endoscopyInfo = _showVideoFrm.EndoscopyInfo;
                            }
                            break;
                        case "update":
                            // For a saved visit the stored folder path is read from the database.
                            // If it is empty, nothing happens.
                            string pathh = Visit.GetVisitAikoImgUrlById(VID);
                            if (!string.IsNullOrEmpty(pathh))
                            {
                                // GetFiles throws if the stored folder does not exist on disk, and
                                // the catch below reports it.
                                string[] _files = Directory.GetFiles(pathh, "*.*", SearchOption.AllDirectories)
                                .Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();

                                if (_files.Length > 0)
                                {
                                    // The first file whose extension is in the video list is taken
                                    // as the visit's video.
                                    string str_item = _files[0].ToString();

                                    VideoShowFrm _showVideoFrm = new VideoShowFrm();
                                    _showVideoFrm.axWindowsMediaPlayer1.URL = str_item;
                                    _showVideoFrm.EndoscopyInfo = endoscopyInfo;
                                    _showVideoFrm.ts_saveStatus.Text = "";
                                    _showVideoFrm.ts_saveStatus.BackColor = SystemColors.Control;
                                    _showVideoFrm.ShowDialog();
                                    if (_showVideoFrm.save_delete == "delete")
                                    {
                                        videoUrl = "del";
                                    }
                                    else if (_showVideoFrm.save_delete == "save")
                                    {
                                        videoUrl = _showVideoFrm.videoUrl;
                                    }
                                    else
                                    {
                                        videoUrl = string.Empty;
                                    }
                                    endoscopyInfo = _showVideoFrm.EndoscopyInfo;
                                }
                                else
                                {
                                    ofd_openImagePath.Filter = "Videos " + videoFormatLabel + "|All Files (*.*)|*.*";
                                    if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                                    {
                                        VideoShowFrm _showVideoFrm = new VideoShowFrm();
                                        _showVideoFrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                        _showVideoFrm.btn_delete.Enabled = false;
                                        _showVideoFrm.EndoscopyInfo = endoscopyInfo;
                                        _showVideoFrm.ts_saveStatus.Text = "";
                                        _showVideoFrm.ts_saveStatus.BackColor = SystemColors.Control;
                                        _showVideoFrm.ShowDialog();
                                        if (_showVideoFrm.save_delete == "save")
                                        {
                                            videoUrl = _showVideoFrm.videoUrl;
                                        }
                                        else
                                        {
                                            videoUrl = string.Empty;
                                        }
                                        endoscopyInfo = _showVideoFrm.EndoscopyInfo;
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Exports the stored rows of this visit to Excel. It builds an unshown grid with localized
        /// headers, copies each row returned for the visit ID into it, and runs the export on a
        /// separate thread while a wait message is shown.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dgv_visitShow = new DataGridView();
                dgv_visitShow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dgv_visitShow.AutoGenerateColumns = true;
                dgv_visitShow.Name = "dgv_visitShow";
                dgv_visitShow.Columns.Add("vID", tlt.GetTextLabel(33));
                // pID, aikoImgUrl and aikoImgType columns are added but hidden and never filled,
                // so the export's column layout stays fixed.
                dgv_visitShow.Columns.Add("pID", "");
                dgv_visitShow.Columns["pID"].Visible = false;
                dgv_visitShow.Columns.Add("vDate", tlt.GetTextLabel(39));
                dgv_visitShow.Columns.Add("offers", tlt.GetTextLabel(40));
                dgv_visitShow.Columns.Add("story", tlt.GetTextLabel(41));
                dgv_visitShow.Columns.Add("aiko", tlt.GetTextLabel(42));
                dgv_visitShow.Columns.Add("endoscopy", tlt.GetTextLabel(43));
                dgv_visitShow.Columns.Add("diagnosis", tlt.GetTextLabel(44));
                dgv_visitShow.Columns.Add("treatment", tlt.GetTextLabel(45));
                dgv_visitShow.Columns.Add("notes", tlt.GetTextLabel(46));
                dgv_visitShow.Columns.Add("aikoImgUrl", "");
                dgv_visitShow.Columns["aikoImgUrl"].Visible = false;
                dgv_visitShow.Columns.Add("aikoImgType", "");
                dgv_visitShow.Columns["aikoImgType"].Visible = false;
                // The column name "lenght" must match the column name in the data returned by
                // GetVisitsByVisitID, because cells are copied by name.
                dgv_visitShow.Columns.Add("lenght", tlt.GetTextLabel(167));
                dgv_visitShow.Columns.Add("Weight", tlt.GetTextLabel(168));
                dgv_visitShow.Columns.Add("head", tlt.GetTextLabel(169));
                //--------

                Visit _vis = new VisitChild();
                //------------------
                DataTable allVisitData = _vis.GetVisitsByVisitID(Convert.ToInt32(txt_visId.Text));
                int rec = 0;
                foreach (DataRow rw in allVisitData.Rows)
                {
                    // Rows are added one by one and addressed by the rec counter. This works
                    // because the grid starts empty and AllowUserToAddRows leaves its new-row
                    // placeholder after the added rows.
                    dgv_visitShow.Rows.Add();
                    dgv_visitShow.Rows[rec].Cells["vID"].Value = rw["vID"].ToString();
                    dgv_visitShow.Rows[rec].Cells["vDate"].Value = rw["vDate"].ToString();
                    dgv_visitShow.Rows[rec].Cells["offers"].Value = rw["offers"].ToString();
                    dgv_visitShow.Rows[rec].Cells["story"].Value = rw["story"].ToString();
                    dgv_visitShow.Rows[rec].Cells["aiko"].Value = rw["aiko"].ToString();
                    dgv_visitShow.Rows[rec].Cells["endoscopy"].Value = rw["endoscopy"].ToString();
                    dgv_visitShow.Rows[rec].Cells["diagnosis"].Value = rw["diagnosis"].ToString();
                    dgv_visitShow.Rows[rec].Cells["treatment"].Value = rw["treatment"].ToString();
                    dgv_visitShow.Rows[rec].Cells["notes"].Value = rw["notes"].ToString();
                    dgv_visitShow.Rows[rec].Cells["lenght"].Value = rw["lenght"].ToString();
                    dgv_visitShow.Rows[rec].Cells["Weight"].Value = rw["Weight"].ToString();
                    dgv_visitShow.Rows[rec].Cells["head"].Value = rw["head"].ToString();
                    rec += 1;
                }
                //------------------
                if (dgv_visitShow.Rows.Count > 0)
                {
                    // The button stays disabled until the export thread finishes and BeginInvoke
                    // re-enables it on the UI thread.
                    btn_export.Enabled = false;
                    ThreadStart _ts = delegate
                    {
                        ExportToExcel.DrowVisitDetailsMultiGrid(dgv_visitShow, txt_patId.Text, lbl_patId.Text, txt_patName.Text, lbl_patName.Text, this.Text);
                        this.BeginInvoke(new MethodInvoker(delegate { btn_export.Enabled = true; }));
                    };
                    Thread _th = new Thread(_ts);
                    _th.Start();
                    BL.MyTools.WaitPleaseMsg();
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        #region - AutoComplete region - 
        /// <summary>
        /// The text box that last raised txt_visStory_KeyDown, kept at form level.
        /// </summary>
        TextBox txtBox;
        /// <summary>
        /// Attached to the offers, story and diagnosis boxes. Each key press rebuilds the word
        /// source from the box's Tag, and Ctrl+Space opens the suggestion menu at once.
        /// </summary>
        private void txt_visStory_KeyDown(object sender, KeyEventArgs e)
        {
            txtBox = sender as TextBox;
            autocompleteMenu1.SetAutocompleteItems(new DynamicCollection(txtBox));
            if (e.Control && e.KeyCode == Keys.Space)
                autocompleteMenu1.Show(sender as TextBox, true);
        }
        /// <summary>
        /// Stores the current text of every tagged text box in the visit group together with its
        /// Tag as the word type. This covers offers "0", story "1", diagnosis "2" and treatment
        /// "3". It runs after each successful save, so later visits can suggest these entries.
        /// </summary>
        private void SaveNewWords()
        {
            List<string> wordList = new List<string>();
            List<string> types = new List<string>();
            foreach (var item in gbx_visitInfo.Controls)
            {
                if (item is TextBox)
                {
                    if (((TextBox)item).Tag != null)
                    {
                        var textBox = (TextBox)item;
                        // The whole trimmed text is sent as one entry per box, even an empty one.
                        wordList.Add(textBox.Text.Trim());
                        types.Add(textBox.Tag.ToString());
                    }
                }
            }
            VisitSpec.AddWordsList(wordList, types);
        }
        /// <summary>
        /// Word source for the autocomplete menu, keyed by the text box's Tag. The constructor
        /// reads Tag.ToString(), so it must only be built for boxes with a Tag, or it throws
        /// NullReferenceException.
        /// </summary>
        internal class DynamicCollection : IEnumerable<AutocompleteItem>
        {
            TextBoxBase tb;
            string textBoxType;
            public DynamicCollection(TextBoxBase tb)
            {
                this.tb = tb;
                textBoxType = tb.Tag.ToString();
            }

            public IEnumerator<AutocompleteItem> GetEnumerator()
            {
                return BuildList().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// The list is fetched from the store each time it is enumerated, so words saved during
            /// this session are offered without rebuilding the form.
            /// </summary>
            IEnumerable<AutocompleteItem> BuildList()
            {
                List<string> wordsListArr = VisitSpec.GetAllWordsbyType(textBoxType);
                if (wordsListArr != null)
                {
                    foreach (string txt in wordsListArr)
                    {
                        yield return new AutocompleteItem(txt);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs first in Load. When the stored visit count has reached 5, it shows a warning and
        /// closes the form.
        /// </summary>
        public void CheckDemo()
        {
            if (Visit.GetVisitCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        /// <summary>
        /// Turns a prescription query result into the report's table shape. Only ID and drug name
        /// are filled, and the other columns stay empty. Rows with an empty first column are kept
        /// as blank rows and do not use a number, so rows A, empty and B become 1, blank and 2.
        /// </summary>
        public DataTable DataGridView2DataTable_Perscription(DataTable dt_Perscription)
        {
            DataTable dt_Perscription_extend = new DataTable();
            dt_Perscription_extend.Columns.Add("ID");
            dt_Perscription_extend.Columns.Add("drugIDName");
            dt_Perscription_extend.Columns.Add("calIDName");
            dt_Perscription_extend.Columns.Add("pCnt");
            dt_Perscription_extend.Columns.Add("hUse");
            dt_Perscription_extend.Columns.Add("notes");

            string _id = "";
            string _value = "";
            int id_counter = 0;

            //-------------------------------Perscription--------------------------
            for (int i = 0; i < dt_Perscription.Rows.Count; i++)
            {
                DataRow srcRow_p = dt_Perscription.Rows[i];
                DataRow destRow_p = dt_Perscription_extend.NewRow();
                if (!string.IsNullOrEmpty(srcRow_p[0].ToString()))
                {
                    id_counter += 1;
                    _id = id_counter.ToString();
                    _value = srcRow_p["drugName"].ToString();
                }
                else
                {
                    _value = "";
                    _id = "";
                }
                destRow_p["ID"] = _id;
                destRow_p["drugIDName"] = _value;
                _id = "";
                _value = "";
                dt_Perscription_extend.Rows.Add(destRow_p);
            }
            return dt_Perscription_extend;
        }

        /// <summary>
        /// Joins main and secondary lab results into one numbered list for the report, main rows
        /// first. Rows with an empty res_aID or rVal are dropped. Numbering runs on across both
        /// tables, so two valid main rows and one valid secondary row become 1, 2 and 3.
        /// </summary>
        public DataTable DataGridView2DataTable_main_sec_Dgv(DataTable dt_main, DataTable dt_sec)
        {
            DataTable dt_resultLab_new = new DataTable();
            dt_resultLab_new.Columns.Add("ID");
            dt_resultLab_new.Columns.Add("aName");
            dt_resultLab_new.Columns.Add("aVal");
            try
            {
                int id_counter = 1;
                string _data = "";
                string aName = "";
                for (int i = 0; i < dt_main.Rows.Count; i++)
                {
                    DataRow srcRow = dt_main.Rows[i];
                    DataRow destRow = dt_resultLab_new.NewRow();
                    if (!string.IsNullOrEmpty(srcRow["res_aID"].ToString()) && !string.IsNullOrEmpty(srcRow["res_aID"].ToString()) && !string.IsNullOrEmpty(srcRow["rVal"].ToString()) && !string.IsNullOrEmpty(srcRow["rVal"].ToString()))
                    {
                        aName = srcRow["aName"].ToString();
                        _data = srcRow["rVal"].ToString();
                        destRow[0] = id_counter;
                        destRow[1] = aName;
                        destRow[2] = _data;
                        dt_resultLab_new.Rows.Add(destRow);
                        id_counter++;
                    }
                    aName = "";
                    _data = "";
                }

                for (int i = 0; i < dt_sec.Rows.Count; i++)
                {
                    DataRow srcRow = dt_sec.Rows[i];
                    DataRow destRow = dt_resultLab_new.NewRow();
                    if (!string.IsNullOrEmpty(srcRow["res_aID"].ToString()) && !string.IsNullOrEmpty(srcRow["res_aID"].ToString()) && !string.IsNullOrEmpty(srcRow["rVal"].ToString()) && !string.IsNullOrEmpty(srcRow["rVal"].ToString()))
                    {
                        aName = srcRow["aName"].ToString();
                        _data = srcRow["rVal"].ToString();
                        destRow[0] = id_counter;
                        destRow[1] = aName;
                        destRow[2] = _data;
                        dt_resultLab_new.Rows.Add(destRow);
                        id_counter++;
                    }
                    aName = "";
                    _data = "";
                }
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }
            return dt_resultLab_new;
        }

        /// <summary>
        /// Loads every image file under the visit folder into a table of running number, file path
        /// and file bytes for the report's image section. A missing or empty path gives an empty
        /// table with the columns already set.
        /// </summary>
        public DataTable GetAikoImagesPathes(string path)
        {
            DataTable dt_imgType = new DataTable();
            try
            {
                dt_imgType.Columns.Add("ID");
                dt_imgType.Columns.Add("imagePath");
                dt_imgType.Columns.Add("image", Type.GetType("System.Byte[]"));

                var imagePattern = "";
                DataRow destRow = dt_imgType.NewRow();
                // The extension filter is built from the installed GDI+ encoders' format
                // descriptions, such as JPEG and PNG. "*.JPG" is added because the ".JPG"
                // extension is not a substring of "*.JPEG". Extensions are upper-cased before the
                // Contains test.
                ImageCodecInfo[] e = ImageCodecInfo.GetImageEncoders();
                foreach (ImageCodecInfo val in e)
                {
                    imagePattern += "*." + val.FormatDescription + ",";
                }
                imagePattern += "*.JPG";
                // As a side effect this creates the pending image list if it was null, which
                // SaveImagesVideo then reads as an empty list.
                if (imagesPathList == null)
                {
                    imagesPathList = new List<picInfo>();
                }
                int imgCount = 1;
                if (!string.IsNullOrEmpty(path))
                {
                    if (Directory.Exists(path))
                    {
                        var item = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories)
                                           .Where(s => imagePattern.Contains(Path.GetExtension(s).ToUpper())).ToArray();
                        foreach (string singlefile in item)
                        {
                            destRow = dt_imgType.NewRow();
                            destRow["ID"] = imgCount;
                            var imagePath = "file:\\\\" + Path.GetFullPath(singlefile);
                            destRow["imagePath"] = imagePath;
                            using (FileStream fs = new FileStream(Path.GetFullPath(singlefile), FileMode.Open, FileAccess.Read))
                            using (BinaryReader br = new BinaryReader(fs))
                            {
                                byte[] imgbyte = new byte[fs.Length + 1];
                                // ReadBytes replaces the array above with the whole file. A file
                                // larger than int.MaxValue bytes makes Convert.ToInt32 throw, and
                                // the catch returns the rows read so far.
                                imgbyte = br.ReadBytes(Convert.ToInt32(fs.Length));
                                destRow["image"] = imgbyte;
                            }
                            dt_imgType.Rows.Add(destRow);
                            imgCount += 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                BL.MyTools.ShowError(ex);
            }
            return dt_imgType;
        }

        /// <summary>
        /// Builds a one-row, one-column table for the detailed report's base table.
        /// </summary>
        public DataTable GetReportDataTable()
        {
            DataTable reportDataTable = new DataTable();
            try
            {
                DataRow destRow = reportDataTable.NewRow();
                reportDataTable.Columns.Add("ID");
                destRow["ID"] = 1;
                reportDataTable.Rows.Add(destRow);
            }
            catch (Exception ex)
            {

                BL.MyTools.ShowError(ex);
            }
            return reportDataTable;
        }

        /// <summary>
        /// Prints the full visit report. Prescriptions and lab results are read from the database
        /// by visit ID, while the visit and patient fields come from the controls, so unsaved child
        /// edits are left out. The images are read from the visit folder on disk.
        /// </summary>
        private void btn_visitDetailsRepot_Click(object sender, EventArgs e)
        {
            // This local vID shadows the field and is parsed from the visit ID box. The queries
            // here run before the try, so a failure in them is not caught.
            int vID = Convert.ToInt32(txt_visId.Text);

            //---------------------------- Perscription ------------------------------------
            DataTable _dt1 = Perscription.GetAllPerscriptionByVisitID(vID);
            //---------------------------- Result Lab --------------------------------------
            DataTable dt_labs = ResultLab.GetAllResultLabByMainAndVisitID(vID, true);
            DataTable dt_secLabs = ResultLab.GetAllResultLabByMainAndVisitID(vID, false);
            //--------------------------Check pirnt--------------------
            bool showDialg = false;
            bool _printStatue = false;
            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    _printStatue = true;
                }
                else
                {
                    if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _printStatue = true;
                        // When there is no printer and the user chooses to go on, the viewer is
                        // forced even if preview is switched off in the settings.
                        showDialg = true;
                    }
                }
                if (_printStatue)
                {
                    Visit _vis = new VisitChild();
                    Patient _pat = new Patient();
                    InstanceItemObject(_vis);
                    InstancePatientObject(_pat);
                    if (_pat.Is_Valid)
                    {
                        if (_vis.Is_valid)
                        {
                            DataTable _dt1n = DataGridView2DataTable_Perscription(_dt1);
                            DataTable dt_reLab_new = DataGridView2DataTable_main_sec_Dgv(dt_labs, dt_secLabs);
                            DataTable dt_aiko = GetAikoImagesPathes(_vis.AikoImgUrl);
                            DataTable emptyReportDataTable = GetReportDataTable();
                            CrystalDecisions.CrystalReports.Engine.ReportClass _newRpt = null;
                            if (DAL.System_Varibles._CULTURE == "en")
                            {
                                _newRpt = new AllVisitDetialsEnCR();
                            }
                            else
                            {
                                _newRpt = new AllVisitDetialsCR();
                            }
                            //------------------------------------
                            _newRpt.Database.Tables["PerscriptionDatatable"].SetDataSource(_dt1n);
                            _newRpt.Database.Tables["visitAnalysisDataTable"].SetDataSource(dt_reLab_new);
                            _newRpt.Database.Tables["aikoImagesDataTable"].SetDataSource(dt_aiko);
                            _newRpt.Database.Tables["reportDataTable"].SetDataSource(emptyReportDataTable);
                            //------------------------------------
                            //-----------------------doctor
                            _newRpt.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                            _newRpt.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                            _newRpt.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                            _newRpt.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);
                            //-----------------------patient
                            _newRpt.SetParameterValue("patID", _pat.ID.ToString());
                            _newRpt.SetParameterValue("patName", _pat.FullName);
                            _newRpt.SetParameterValue("patBlood", _pat.Blood);
                            // Smoker takes priority over former smoker, and neither gives an empty
                            // value. The text is English or Arabic to match the report version.
                            if (_pat.IsSomke)
                            {
                                if (DAL.System_Varibles._CULTURE == "en")
                                {
                                    _newRpt.SetParameterValue("patIssmoke", "Smoker");
                                }
                                else
                                {
                                    _newRpt.SetParameterValue("patIssmoke", "مدخن");
                                }
                            }
                            else if (_pat.PreSmoke)
                            {
                                if (DAL.System_Varibles._CULTURE == "en")
                                {
                                    _newRpt.SetParameterValue("patIssmoke", "PreSmoker");
                                }
                                else
                                {
                                    _newRpt.SetParameterValue("patIssmoke", "مدخن سابق");
                                }
                            }
                            else
                            {
                                _newRpt.SetParameterValue("patIssmoke", "");
                            }

                            _newRpt.SetParameterValue("patSensitive", _pat.Sensitive);
                            _newRpt.SetParameterValue("patoldDis", _pat.OldDis);
                            _newRpt.SetParameterValue("patfamilyDis", _pat.FamilyDis);
                            _newRpt.SetParameterValue("patPreStatus", _pat.Prestatus);
                            _newRpt.SetParameterValue("patPreSurgery", _pat.PreSurgery);
                            //-----------------------visit
                            _newRpt.SetParameterValue("visID", _vis.VID.ToString());
                            _newRpt.SetParameterValue("visDate", _vis.VDate.ToShortDateString());
                            _newRpt.SetParameterValue("visOffers", _vis.Offers);
                            _newRpt.SetParameterValue("visStory", _vis.Story);
                            _newRpt.SetParameterValue("visDiagnosis", _vis.Diagnosis);
                            _newRpt.SetParameterValue("visTreatment", _vis.Treatment);
                            _newRpt.SetParameterValue("visNotes", _vis.Notes);
                            //--------------------
                            if (DAL.System_Varibles._PRINT_PREVIEW || showDialg)
                            {
                                CRReportView _showCrystalReportViewer = new CRReportView();
                                _showCrystalReportViewer._report = _newRpt;
                                // This report opens its viewer as a modal window, unlike the visit
                                // summary, which uses Show.
                                _showCrystalReportViewer.ShowDialog();
                            }
                            else
                            {
                                _newRpt.PrintToPrinter(1, false, 0, 0);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                    else
                    {
                        MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }
    }
}
