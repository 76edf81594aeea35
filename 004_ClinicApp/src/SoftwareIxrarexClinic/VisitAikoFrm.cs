/*
 * Lets the user attach image files to a visit, describe them, pick an image type and a value, and
 * print them as a report. The caller sets the public fields and properties before showing the
 * form. Load binds the type list and then calls setItemDataOnForm, which snapshots the incoming
 * values and builds one thumbnail per image. Each image has an integer tag that is kept both in
 * its picInfo entry and in its PictureBox.Tag. Entries in imagesPathList and thumbnails in
 * flowLayoutPanel1 are added in the same order, and the delete and viewer handlers rely on that
 * order matching. After the form closes, the caller reads the results back through the same
 * properties and the saved flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BL;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using ClinicApp.Properties;
using CrystalDecisions.CrystalReports.Engine;
using AdminTools.CommonUtilities;

namespace ClinicApp.PL
{
    public partial class VisitAikoFrm : Form
    {
        /// <summary>
        /// Used only to fetch text label 370 for the missing-printer prompt.
        /// </summary>
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// The _temp fields hold the values as they were when the form opened. btn_close_Click puts
        /// them back when the user leaves without saving.
        /// </summary>
        private string aiko, aiko_temp;
        private string imgType, imgType_temp;
        private string path;
        /// <summary>
        /// Only "update" is tested, and it makes setItemDataOnForm scan the folder in path when no
        /// image list was passed in.
        /// </summary>
        private string form_mode = "";
        private bool moveImage;
        private int currentMouseClickRow;
        private int vID;
        /// <summary>
        /// Set to true by a successful save and to false by any failed image operation;
        /// btn_close_Click reads it to decide whether to roll back.
        /// </summary>
        public bool saved;
        /// <summary>
        /// imagesPathList holds the images now shown and deletedImagesPathList the ones removed.
        /// The _temp lists are separate list objects built from the same entries, so adding or
        /// removing items later does not change them.
        /// </summary>
        private List<ClinicApp.DBC.picInfo> imagesPathList, imagesPathList_temp, deletedImagesPathList, deletedImagesPathList_temp;
        /// <summary>
        /// pic is the thumbnail created most recently; deleltePic is the thumbnail last
        /// right-clicked, which the delete menu item acts on.
        /// </summary>
        private PictureBox pic, deleltePic;
        public string patID, patName, visDate;
        /// <summary>
        /// Both status texts stay empty until VisitAikoFrm_Load fills them for the current culture.
        /// </summary>
        private string savedDone = "";
        private string errorOccurred = "";
        private string culutre = DAL.System_Varibles._CULTURE;
        /// <summary>
        /// Copied into txt_value when the form opens, read back from it on save, and cleared on an
        /// unsaved close.
        /// </summary>
        public string value;
        public string Aiko { get { return aiko; } set { aiko = value; } }
        public string ImgType { get { return imgType; } set { imgType = value; } }
        public string Path { get { return path; } set { path = value; } }
        public bool MoveImage { get { return moveImage; } set { moveImage = value; } }
        public List<ClinicApp.DBC.picInfo> ImagesPathList { get { return imagesPathList; } set { imagesPathList = value; } }
        public List<ClinicApp.DBC.picInfo> DeletedImagesPathList { get { return deletedImagesPathList; } set { deletedImagesPathList = value; } }
        public int VID { get { return vID; } set { vID = value; } }
        public string Form_mode { get { return form_mode; } set { form_mode = value; } }

        /// <summary>
        /// Object Contractor
        /// </summary>
        public VisitAikoFrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so that all controls already exist when the culture
            // is applied.
            new CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// Set Item Data On Form For Editing
        /// </summary>
        public void setItemDataOnForm()
        {
            try
            {
                // Clears any status left from an earlier showing of the form before the incoming
                // data is applied.
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = Color.FromKnownColor(KnownColor.Control);

                aiko_temp = aiko;
                imgType_temp = imgType;

                if (!String.IsNullOrEmpty(aiko))
                {
                    txt_visAiko.Text = aiko;
                }
                else
                {
                    txt_visAiko.Text = "";
                }
                txt_value.Text = value;

                // The handler is detached because it appends the selected type's name to
                // txt_visAiko. If it stayed attached, restoring the saved selection would add that
                // name to the text a second time.
                cbx_eyeImgType.SelectedValueChanged -= new EventHandler(cbx_eyeImgType_SelectedValueChanged);
                // Only the "all", "child" and "eye" clinic types restore a selection, and all
                // three do it the same way. Any other type leaves the combo empty. A non-numeric
                // imgType makes Convert.ToInt32 throw, and the catch below shows that error.
                switch (DAL.System_Varibles._CLINIC_TYPE)
                {
                    case "all":
                    case "child":
                        if (!String.IsNullOrEmpty(imgType))
                        {
                            cbx_eyeImgType.SelectedValue =Convert.ToInt32( imgType);
                        }
                        break;
                    case "eye":
                        if (!String.IsNullOrEmpty(imgType))
                        {
                            cbx_eyeImgType.SelectedValue = Convert.ToInt32(imgType);
                        }
                        break;
                }

                cbx_eyeImgType.SelectedValueChanged += new EventHandler(cbx_eyeImgType_SelectedValueChanged);

                // A passed-in list means the data was saved before, so the status shows the saved
                // text in green.
                if (deletedImagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;
                    deletedImagesPathList_temp = new List<DBC.picInfo>();
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        deletedImagesPathList_temp.Add(deletedImagesPathList[i]);
                    }
                }

                if (imagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;
                    imagesPathList_temp = new List<DBC.picInfo>();
                    for (int i = 0; i < imagesPathList.Count; i++)
                    {
                        imagesPathList_temp.Add(imagesPathList[i]);
                    }

                    // Thumbnails are rebuilt from the passed entries and keep their original tags.
                    // They are not appended to imagesPathList again, unlike in
                    // setImageToPictureBoxFlowlayout.
                    for (int i = 0; i < imagesPathList.Count; i++)
                    {
                        pic = new PictureBox();
                        pic.BackgroundImageLayout = ImageLayout.Stretch;
                        pic.Width = 120;
                        pic.Height = 120;
                        pic.Tag = imagesPathList[i].tag;
                        pic.MouseDoubleClick += new MouseEventHandler(pictureBox1_MouseDoubleClick);
                        pic.MouseClick += new MouseEventHandler(pictureBox1_MouseClick);
                        pic.BackgroundImage = GetCopyImage(imagesPathList[i].file);
                        flowLayoutPanel1.Controls.Add(pic);
                    }
                }
                else if (form_mode == "update")
                {
                    // In this branch imagesPathList is null, so LoadImages builds the list from
                    // scratch.
                    LoadImages(path);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        private void ResetAllFormFields()
        {
            // Only the direct children of gbx_main are reset. txt_value and cbx_eyeImgType sit
            // inside gbx_eyeClinic, so this loop does not reach them.
            foreach (Control c in gbx_main.Controls)
            {
                if (c is TextBox || c is ComboBox)
                    c.Text = string.Empty;
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
            }
            imagesPathList = new List<DBC.picInfo>();
            deletedImagesPathList = new List<DBC.picInfo>();
            flowLayoutPanel1.Controls.Clear();
        }
        /// <summary>
        /// Moves the first entry whose tag matches into deletedImagesPathList and returns the
        /// position it had, or -1 if no entry matches, the list is null, or an error occurs. The
        /// caller uses that position as an index into flowLayoutPanel1.Controls. Example: tags
        /// [0,1,2] and tag 1 give a return of 1, and the list becomes [0,2].
        /// </summary>
        public int deleteFromImagePathListByTag(int tag)
        {
            try
            {
                if (imagesPathList != null)
                {
                    for (int i = 0; i < imagesPathList.Count; i++)
                    {
                        if (imagesPathList[i].tag == tag)
                        {
                            DBC.picInfo pic = new DBC.picInfo();
                            pic.file = imagesPathList[i].file;
                            pic.tag = imagesPathList[i].tag;
                            imagesPathList.RemoveAt(i);

                            if (deletedImagesPathList == null)
                                deletedImagesPathList = new List<DBC.picInfo>();

                            deletedImagesPathList.Add(pic);

                            // The method returns at the first match, so a duplicated tag removes
                            // only one entry per call.
                            return i;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;

                saved = false;
            }
            return -1;
        }
        /// <summary>
        /// Creates the folder if it is missing, then adds every top-level file in it whose
        /// extension passes the filter. Tags are numbered 0, 1, 2 in the order the files are
        /// listed.
        /// </summary>
        public void LoadImages(string path)
        {
            try
            {
                if (!String.IsNullOrEmpty(path))
                {
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    int i = 0;

                    // Builds one string such as "*.BMP,*.JPEG,...,*.JPG" from the installed
                    // encoders' format descriptions. "*.JPG" is added separately because no
                    // description produces it.
                    ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
                    var imagePattern = "";
                    foreach (ImageCodecInfo codec in codecs)
                    {
                        imagePattern += "*." + codec.FormatDescription + ",";
                    }
                    imagePattern += "*.JPG";


                    // The check is a substring test on the upper-cased extension. For example,
                    // ".PNG" passes because "*.PNG" occurs in the pattern string.
                    foreach (var file in (Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly).Where(s => imagePattern.Contains(System.IO.Path.GetExtension(s).ToUpper()))).ToArray())
                    {
                        setImageToPictureBoxFlowlayout(file, i);

                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;

                saved = false;
            }
        }

        /// <summary>
        /// Appends the file to imagesPathList and adds a 120x120 thumbnail with the same tag. This
        /// keeps the list and the panel in the same order.
        /// </summary>
        public void setImageToPictureBoxFlowlayout(string file, int tag)
        {
            try
            {
                DBC.picInfo pic = new DBC.picInfo();
                pic.file = file;
                pic.tag = tag;

                if (imagesPathList == null)
                    imagesPathList = new List<DBC.picInfo>();

                imagesPathList.Add(pic);

                this.pic = new PictureBox();
                this.pic.BackgroundImageLayout = ImageLayout.Stretch;
                this.pic.Width = 120;
                this.pic.Height = 120;
                this.pic.Tag = tag;
                this.pic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
                this.pic.MouseClick += new MouseEventHandler(pictureBox1_MouseClick);
                this.pic.BackgroundImage = GetCopyImage(file);
                flowLayoutPanel1.Controls.Add(this.pic);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;

                saved = false;
            }
        }
        /// <summary>
        /// Image.FromFile keeps the file open until the image is disposed. Copying it into a new
        /// Bitmap and disposing the original lets the file on disk be moved or deleted while the
        /// copy is still shown.
        /// </summary>
        private Image GetCopyImage(string path)
        {
            using (Image actualImage = Image.FromFile(path))
            {
                Bitmap newCopy = new Bitmap(actualImage);
                return newCopy;
            }
        }
        /// <summary>
        /// InstanceItemObject
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                moveImage = ckx_imgs_exist.Checked;
                aiko = txt_visAiko.Text;
                imgType = "";
                switch (DAL.System_Varibles._CLINIC_TYPE)
                {
                    case "all":
                    case "child":
                        if (cbx_eyeImgType.SelectedValue != null)
                        {
                            imgType = cbx_eyeImgType.SelectedValue.ToString();
                        }
                        break;
                    case "eye":
                        if (cbx_eyeImgType.SelectedValue != null)
                        {
                            imgType = cbx_eyeImgType.SelectedValue.ToString();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void FillComboboxByData()
        {
            // Setting DataSource and SelectedIndex raises SelectedValueChanged, so the handler is
            // detached while binding to avoid appending text to txt_visAiko.
            cbx_eyeImgType.SelectedValueChanged -= new EventHandler(cbx_eyeImgType_SelectedValueChanged);
            cbx_eyeImgType.DataSource = DBC.PublicValues.GetAllPublicValuesAsDataTable("EyeImgType");
            cbx_eyeImgType.DisplayMember = "vName";
            cbx_eyeImgType.ValueMember = "vID";
            // Starts with no selection, so that a type is only shown when setItemDataOnForm
            // restores one.
            cbx_eyeImgType.SelectedIndex = -1;
            cbx_eyeImgType.SelectedValueChanged += new EventHandler(cbx_eyeImgType_SelectedValueChanged);
        }
        /// <summary>
        /// Returns one row per current image: a 1-based ID, a file URI built from the full path,
        /// and the raw file bytes. Two images give rows with IDs 1 and 2. If imagesPathList is null
        /// or a file cannot be read, the error is shown and the table is returned with the rows
        /// added so far.
        /// </summary>
        public DataTable GetAikoImages()
        {
            DataTable dt = new DataTable();
            try
            {
                dt.Columns.Add("ID");
                dt.Columns.Add("imagePath");
                dt.Columns.Add("image", System.Type.GetType("System.Byte[]"));

                DataRow dataRow = dt.NewRow();

                for (int i = 0; i < imagesPathList.Count; i++)
                {
                    dataRow = dt.NewRow();
                    dataRow["ID"] = i + 1;
                    // The URI is "file:\\" followed by the absolute path that Path.GetFullPath
                    // resolves.
                    String l_newsUrl = "file:\\\\" + System.IO.Path.GetFullPath(imagesPathList[i].file);
                    dataRow["imagePath"] = l_newsUrl;
                    using (System.IO.FileStream fs = new System.IO.FileStream(System.IO.Path.GetFullPath(imagesPathList[i].file), System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    using (System.IO.BinaryReader br = new System.IO.BinaryReader(fs))
                    {
                        Byte[] bytes = new Byte[fs.Length + 1];
                        // ReadBytes returns a new array of exactly fs.Length bytes, and that array
                        // is the one stored in the row.
                        bytes = br.ReadBytes(Convert.ToInt32(fs.Length));
                        dataRow["image"] = bytes;
                    }
                    dt.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }
        #region Events
        /// <summary>
        /// The status texts must be set before setItemDataOnForm can show them. The combo must also
        /// be bound first, so that restoring SelectedValue can find a matching vID.
        /// </summary>
        private void VisitAikoFrm_Load(object sender, EventArgs e)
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
            FillComboboxByData();
            setItemDataOnForm();
        }
        /// <summary>
        /// Builds the dialog filter from the installed image encoders and adds each chosen file as
        /// a new image.
        /// </summary>
        private void btn_add_imgs_Click(object sender, EventArgs e)
        {
            int imageIndex = 0;
            string dlgImageFilter = "";
            // Enumerate the image codecs to create the appropriate filter.
            ImageCodecInfo[] infos = ImageCodecInfo.GetImageEncoders();
            string separator = string.Empty;
            foreach (ImageCodecInfo ici in infos)
            {
                // Drops the first eight characters of the codec name and replaces "Codec" with
                // "Files" to make the label shown in the dialog.
                string codecName = ici.CodecName.Substring(8).Replace("Codec", "Files").Trim();
                // Each entry has the form "Label (extensions)|extensions", and entries are joined
                // with "|". The "All Files (*.*)" entry is appended last.
                dlgImageFilter = String.Format("{0}{1}{2} ({3})|{3}", dlgImageFilter, separator, codecName, ici.FilenameExtension);
                separator = "|";
            }

            dlgImageFilter = String.Format("{0}{1}{2} ({3})|{3}", dlgImageFilter, separator, "All Files", "*.*");

            ofd_openImagePath.Filter = dlgImageFilter;
            // FilterIndex is 1-based, so the second encoder entry is selected first.
            ofd_openImagePath.FilterIndex = 2;
            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
            {
                if (imagesPathList != null && imagesPathList.Count > 0)
                    imageIndex = imagesPathList.Max(p => p.tag) + 1;
                for (int i = 0; i < ofd_openImagePath.FileNames.Length; i++)
                {
                    setImageToPictureBoxFlowlayout(ofd_openImagePath.FileNames[i], imageIndex);
                    imageIndex++;
                }
            }
        }
        /// <summary>
        /// Without a save, the fields go back to the snapshot. Lists that were null when the form
        /// opened become null again, which drops any images added since.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                aiko = aiko_temp;
                imgType = imgType_temp;

                imagesPathList = imagesPathList_temp;
                deletedImagesPathList = deletedImagesPathList_temp;
                value = "";
            }
            this.Close();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            InstanceItemObject();
            // The status turns red after a failed image operation, and after that this handler
            // does not mark the form as saved. InstanceItemObject has already copied the controls
            // into the fields either way.
            if (ts_saveStatus.BackColor != Color.Red)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = Color.LightGreen;
                saved = true;
                value = txt_value.Text;
            }
        }
        /// <summary>
        /// Attached to the form and to several input controls. F8 triggers save, F4 triggers close,
        /// and Enter sends a Tab to move focus to the next control.
        /// </summary>
        private void VisitAikoFrm_KeyDown(object sender, KeyEventArgs e)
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

        private void txt_value_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are left alone so that the KeyDown navigation still works.
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                MyTools.KeyPressEnter(sender, e, Color.Azure, true);
            }
        }
        /// <summary>
        /// Opens the viewer on the clicked thumbnail. Its position in the panel is passed as the
        /// current index into the list of file paths, which is only correct while the panel order
        /// and list order match.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            ImageShowFrm imageFrm = new ImageShowFrm();
            imageFrm.picb_image.BackgroundImageLayout = ImageLayout.Zoom;
            imageFrm.picb_image.BackgroundImage = pic.BackgroundImage;
            imageFrm.currentImgIndex = flowLayoutPanel1.Controls.IndexOf(pic);
            if (imagesPathList != null)
            {
                for (int i = 0; i < imagesPathList.Count; i++)
                {
                    imageFrm.imagesPathList.Add(imagesPathList[i].file);
                }
            }
            imageFrm.ShowDialog();
        }

        /// <summary>
        /// Only a right click does anything: it remembers the thumbnail for the delete item and
        /// opens the menu at the cursor.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var senderPic = sender as PictureBox;
                deleltePic = senderPic;
                cms_ImageMenu.Show(MousePosition);
            }
        }
        private void deletImageStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deleltePic != null)
            {
                // Tag holds an int set when the thumbnail was created. Disposing the control at
                // the returned index also removes it from flowLayoutPanel1.
                int index = deleteFromImagePathListByTag(Convert.ToInt32(deleltePic.Tag.ToString()));
                if (index != -1)
                {
                    flowLayoutPanel1.Controls[index].Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// Appends the chosen type's display text to the description, separated by " , ". For
        /// example, "A" followed by choosing "B" gives "A , B".
        /// </summary>
        private void cbx_eyeImgType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txt_visAiko.Text))
            {
                txt_visAiko.Text += " , ";
            }
            txt_visAiko.Text += cbx_eyeImgType.Text;
        }

        private void cbx_eyeImgType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                MyTools.KeyPressEnter(sender, e);
            }
        }

        /// <summary>
        /// If no printer is installed, the user is asked whether to continue, and a yes forces a
        /// preview instead of printing.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            bool doPreview = false;
            bool hasPrinter = false;
            try
            {
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    hasPrinter = true;
                }
                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    hasPrinter = true;
                    doPreview = true;
                }

                if (hasPrinter)
                {
                    DataTable al = GetAikoImages();

                    ReportClass rep = null;

                    // Only the culture "en" uses the English report; every other culture gets the
                    // default one.
                    if (DAL.System_Varibles._CULTURE == "en")
                    {
                        rep = new ClinicApp.PL.Reports.CrystalReport.AikoImagesEnCR();
                    }
                    else
                    {
                        rep = new ClinicApp.PL.Reports.CrystalReport.AikoImagesCR();
                    }
                    // The table from GetAikoImages is bound to the report table named
                    // "aikoImagesDataTable", and the header values come from the system settings
                    // and the public patient fields.
                    rep.Database.Tables["aikoImagesDataTable"].SetDataSource(al);
                    rep.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                    rep.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                    rep.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                    rep.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);
                    rep.SetParameterValue("patID", patID);
                    rep.SetParameterValue("patName", patName);
                    rep.SetParameterValue("visDate", visDate);
                    rep.SetParameterValue("aikoInfo", txt_visAiko.Text);

                    // The report is previewed when the setting asks for it or no printer exists;
                    // otherwise one uncollated copy is sent straight to the printer.
                    if (DAL.System_Varibles._PRINT_PREVIEW || doPreview)
                    {
                        CRReportView reportView = new CRReportView();
                        reportView._report = rep;
                        reportView.ShowDialog();
                    }
                    else
                    {
                        rep.PrintToPrinter(1, false, 0, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
    }
}
