/*
 * Lets a user edit one visit's note text, a type choice, a numeric value and a set of image files
 * shown as 120×120 thumbnails, and print them as a Crystal report. The caller fills the public
 * properties and fields before showing the form. Load turns them into controls and takes snapshot
 * copies, and the caller reads the same properties back after closing. imagesPathList and the
 * thumbnail panel are kept in step: each picInfo tag is also its PictureBox's Tag, and entries are
 * added to both in the same order. Save copies control values into the fields and sets saved;
 * closing without a save restores the snapshots.
 */
using System;
using System.Windows.Forms;
using AdminTools.CommonUtilities;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using BL;
using DAL;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    public partial class VisitECG : Form
    {
        /// <summary>
        /// Each public value is paired with a _temp copy taken in setItemDataOnForm, which
        /// btn_close_Click restores when the form closes unsaved.
        /// </summary>
        public string Aiko { get { return aiko; } set { aiko = value; } }
        private string aiko, aiko_temp;
        public string ImgType { get { return imgType; } set { imgType = value; } }
        private string imgType, imgType_temp;
        public string Path { get { return path; } set { path = value; } }
        private string path;
        /// <summary>
        /// Set from the checkbox when saving; the form itself does nothing else with it.
        /// </summary>
        public bool MoveImage { get { return moveImage; } set { moveImage = value; } }
        private bool moveImage;
        private int currentMouseClickRow;
        private int vID;
        public int VID { get { return vID; } set { vID = value; } }
        /// <summary>
        /// Holds only the last thumbnail created; the panel keeps all of them.
        /// </summary>
        private PictureBox pic;
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Set by a successful save. When it is false on close, the snapshot values are restored,
        /// so the caller can read it to tell whether the edits were kept.
        /// </summary>
        public bool saved;

        /// <summary>
        /// Compared with "update" in setItemDataOnForm: only then, and only when no image list was
        /// given, are images read from the folder in Path.
        /// </summary>
        public string Form_mode { get { return form_mode; } set { form_mode = value; } }
        private string form_mode = "";
        
        public List<picInfo> ImagesPathList { get { return imagesPathList; } set { imagesPathList = value; } }
        public List<picInfo> DeletedImagesPathList { get { return deletedImagesPathList; } set { deletedImagesPathList = value; } }

        /// <summary>
        /// Current images, each with its file path and the tag that matches its thumbnail's Tag.
        /// </summary>
        private List<picInfo> imagesPathList;
        private List<picInfo> imagesPathList_temp;
        /// <summary>
        /// Entries removed through the context menu, kept so the caller can see which files were
        /// dropped.
        /// </summary>
        private List<picInfo> deletedImagesPathList;
        private List<picInfo> deletedImagesPathList_temp;

        /// <summary>
        /// The thumbnail last right-clicked, used by the Delete menu item.
        /// </summary>
        private PictureBox deleltePic;

        /// <summary>
        /// Status texts chosen by culture in Load; they stay empty until then.
        /// </summary>
        private string savedDone = "";
        private string errorOccurred = "";

        public string patID;
        public string patName;
        public string visDate;

        public string value;
        private string value_temp;
        /// <summary>
        /// Read once when the form is created; Load compares it with "ar" to pick the status texts.
        /// </summary>
        string culutre = System_Varibles._CULTURE;
        public VisitECG()
        {
            // Controls must exist before the culture settings are applied to them.
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }

        /// <summary>
        /// Called from Load. Fills the controls from the public fields and takes the snapshots used
        /// when closing without a save. If the caller passed a list of images, thumbnails are built
        /// from it and the status shows the saved text; otherwise, in update mode, the folder in
        /// path is scanned instead.
        /// </summary>
        public void setItemDataOnForm()
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                // Snapshots are taken before any control is changed, so a later cancel returns
                // exactly what the caller gave.
                aiko_temp = aiko;
                imgType_temp = imgType;
                value_temp = value;
                if (!string.IsNullOrEmpty(aiko))
                {
                    txt_visAiko.Text = aiko;
                }
                else
                    txt_visAiko.Text = "";
                txt_value.Text = value;
                // Both branches do the same thing: the type is stored as a number string and set
                // as the combo's selected value. Any other clinic type leaves the combo untouched.
                switch (System_Varibles._CLINIC_TYPE)
                {
                    case "all":
                    case "child":
                        if (!string.IsNullOrEmpty(imgType))
                            cbx_eyeImgType.SelectedValue = Convert.ToInt32(imgType);
                        break;
                    case "eye":
                        if (!string.IsNullOrEmpty(imgType))
                            cbx_eyeImgType.SelectedValue = Convert.ToInt32(imgType);
                        break;
                }

                if (deletedImagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;
                    // The copies are new lists holding the same picInfo items, so later adds and
                    // removes do not reach the snapshot.
                    deletedImagesPathList_temp = new List<picInfo>();
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        deletedImagesPathList_temp.Add(deletedImagesPathList[i]);
                    }
                }
                if (imagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;
                    imagesPathList_temp = new List<picInfo>();
                    for (int i = 0; i < imagesPathList.Count; i++)
                    {
                        imagesPathList_temp.Add(imagesPathList[i]);
                    }
                    // Tags come from the list, not from position, so gaps left by earlier
                    // deletions stay; for example tags 0, 2 and 3 remain 0, 2 and 3.
                    for (int i = 0; i < imagesPathList.Count; i++)
                    {
                        pic = new PictureBox();

                        pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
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
                    // LoadImages appends to imagesPathList and creates it when null, so in this
                    // branch the list starts empty.
                    LoadImages(path);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Only direct children of gbx_main are visited, so the value box and the combo inside the
        /// nested group keep their contents. Both image lists are replaced and all thumbnails are
        /// removed.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (var item in gbx_main.Controls)
            {
                if (item is TextBox || item is ComboBox)
                {
                    ((Control)item).Text = string.Empty;
                }
                else if (item is CheckBox)
                {
                    ((CheckBox)item).Checked = false;
                }
            }
            imagesPathList = new List<picInfo>();
            deletedImagesPathList = new List<picInfo>();
            flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Finds the first entry with the given tag, moves a copy of it to deletedImagesPathList
        /// and returns its list index, or -1 when the list is null or no tag matches. The caller
        /// uses that index as the thumbnail's index in the panel, which holds because entries and
        /// thumbnails are added in the same order and removed together.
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
                            picInfo info = new picInfo();
                            info.file = imagesPathList[i].file;
                            info.tag = imagesPathList[i].tag;

                            imagesPathList.RemoveAt(i);
                            if (deletedImagesPathList == null)
                                deletedImagesPathList = new List<picInfo>();
                            deletedImagesPathList.Add(info);
                            return i;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                // A red status also blocks later saves, since btn_save_Click checks for it.
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                saved = false;
            }
            return -1;
        }

        /// <summary>
        /// Creates the folder when it is missing, then loads every top-level file whose extension
        /// passes the codec filter. Tags are numbered 0, 1, 2 and so on, in the order
        /// Directory.GetFiles returns the files.
        /// </summary>
        public void LoadImages(string path)
        {
            try
            {
                if (!string.IsNullOrEmpty(path))
                {
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    int n = 0;
                    ImageCodecInfo[] ici = ImageCodecInfo.GetImageEncoders();
                    string imagePattern = "";
                    foreach (ImageCodecInfo item in ici)
                    {
                        // Builds a string such as "*.BMP,*.JPEG,*.PNG,*.JPG" from the installed
                        // encoders. A file passes when its upper-cased extension, for example
                        // ".PNG", occurs anywhere inside that string.
                        imagePattern += "*." + item.FormatDescription + ",";
                    }
                    imagePattern += "*.JPG";
                    var imageArray = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly).Where(s => imagePattern.Contains(System.IO.Path.GetExtension(s).ToUpper())).ToArray();

                    foreach (var img in imageArray)
                    {
                        setImageToPictureBoxFlowlayout(img, n);
                        n++;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// The file is read first, so an unreadable file throws before anything is added and leaves
        /// the list and panel unchanged; the error is shown and the status turns red.
        /// </summary>
        public void setImageToPictureBoxFlowlayout(string file, int tag)
        {
            try
            {
                Image image = GetCopyImage(file);
                picInfo info = new picInfo();
                info.file = file;
                info.tag = tag;

                if (imagesPathList == null)
                    imagesPathList = new List<picInfo>();
                imagesPathList.Add(info);

                pic = new PictureBox();

                pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                pic.Width = 120;
                pic.Height = 120;
                pic.Tag = tag;
                pic.MouseDoubleClick += new MouseEventHandler(pictureBox1_MouseDoubleClick);
                pic.MouseClick += new MouseEventHandler(pictureBox1_MouseClick);
                pic.BackgroundImage = image;
                flowLayoutPanel1.Controls.Add(pic);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// Copies the pixels into a new Bitmap and disposes the original. An Image loaded with
        /// FromFile keeps its file locked until disposed, so the copy leaves the file free to be
        /// moved or deleted.
        /// </summary>
        private Image GetCopyImage(string path)
        {
            using (Image img = Image.FromFile(path))
            {
                Bitmap bitmap = new Bitmap(img);
                return bitmap;
            }
        }

        private void InstanceItemObject()
        {
            try
            {
                // Only reads controls into fields; saved and the status are set by the caller,
                // btn_save_Click.
                moveImage = ckx_imgs_exist.Checked;
                aiko = txt_visAiko.Text;
                imgType = "";
                switch (System_Varibles._CLINIC_TYPE)
                {
                    case "all":
                    case "child":
                        if (cbx_eyeImgType.SelectedValue != null)
                            imgType = cbx_eyeImgType.SelectedValue.ToString();
                        break;
                    case "eye":
                        if (cbx_eyeImgType.SelectedValue != null)
                            imgType = cbx_eyeImgType.SelectedValue.ToString();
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

        }

        /// <summary>
        /// Builds the table bound to the print report: one row per image with a 1-based ID, a file
        /// URL built from the full path, and the raw file bytes. On an error the message is shown
        /// and the rows built so far are returned, so a failing file cuts the report short rather
        /// than stopping the print.
        /// </summary>
        public DataTable GetAikoImages()
        {
            DataTable dataTable = new DataTable();
            try
            {
                dataTable.Columns.Add("ID");
                dataTable.Columns.Add("imagePath");
                dataTable.Columns.Add("image", System.Type.GetType("System.Byte[]"));

                DataRow dataRow = dataTable.NewRow();

                for (int i = 0; i < imagesPathList.Count; i++)
                {
                    dataRow = dataTable.NewRow();
                    dataRow["ID"] = i + 1;
                    // For example, a relative file "img\a.jpg" becomes "file:\\" followed by its
                    // absolute path.
                    string imagepath = @"file:\\" + System.IO.Path.GetFullPath(imagesPathList[i].file);
                    dataRow["imagePath"] = imagepath;
                    using (FileStream fs = new FileStream(System.IO.Path.GetFullPath(imagesPathList[i].file), System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        BinaryReader br = new BinaryReader(fs);
                        byte[] imgbyte = new byte[fs.Length + 1];
                        imgbyte = br.ReadBytes(Convert.ToInt32(fs.Length));
                        dataRow["image"] = imgbyte;
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dataTable;
        }

        #region - Events -

        /// <summary>
        /// The texts must be set before setItemDataOnForm, which writes savedDone into the status
        /// bar.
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

        private void btn_add_imgs_Click(object sender, EventArgs e)
        {
            int n = 0;
            string imageType = "";
            ImageCodecInfo[] ici = ImageCodecInfo.GetImageEncoders();
            string descp = string.Empty;
            foreach (ImageCodecInfo ic in ici)
            {
                // Turns a codec name such as "Built-in BMP Codec" into "BMP Files" by dropping the
                // first eight characters, replacing the word "Codec" and trimming. Each entry
                // becomes "name (extensions)|extensions", and entries are joined by "|".
                string name = ic.CodecName.Substring(8).Replace("Codec", "Files").Trim();
                imageType = String.Format("{0}{1}{2} ({3})|{3}", imageType, descp, name, ic.FilenameExtension);
                descp = "|";
            }
            imageType = String.Format("{0}{1}{2} ({3})|{3}", imageType, descp, "All Files", "*.*");
            ofd_openImagePath.Filter = imageType;
            // FilterIndex is 1-based, so the dialog starts on the second codec entry rather than
            // on "All Files", which comes last.
            ofd_openImagePath.FilterIndex = 2;
            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
            {
                if (imagesPathList != null && imagesPathList.Count > 0)
                {
                    // New tags start above the highest tag in use, so they never repeat a tag
                    // still in the list. With tags 0, 1 and 2 and tag 1 deleted, the next two
                    // images get 3 and 4.
                    n = imagesPathList.Max(p => p.tag) + 1;
                }
                for (int i = 0; i < ofd_openImagePath.FileNames.Length; i++)
                {
                    setImageToPictureBoxFlowlayout(ofd_openImagePath.FileNames[i], n);
                    n++;
                }
            }
        }

        /// <summary>
        /// Without a save, every field goes back to its snapshot, which discards added and deleted
        /// images. A list that was null when the form opened becomes null again.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                aiko = aiko_temp;
                imgType = imgType_temp;
                imagesPathList = imagesPathList_temp;
                deletedImagesPathList = deletedImagesPathList_temp;
                value = value_temp;
            }
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            InstanceItemObject();
            // A red status from a failed image load or delete keeps the form from counting as
            // saved.
            if (ts_saveStatus.BackColor != System.Drawing.Color.Red)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;
                saved = true;
                // The value is taken here, not in InstanceItemObject.
                value = txt_value.Text;
            }
        }

        /// <summary>
        /// Shared by the form and several controls: F8 saves, F4 closes, and Enter moves focus on
        /// as Tab does.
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
            // Enter and Tab are left out so the form's KeyDown navigation still handles them.
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
            }
        }

        /// <summary>
        /// Opens a viewer with the clicked image, its position in the panel and every image path,
        /// so the viewer can page through them. The panel position equals the list index because
        /// both are kept in the same order.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            ImageShowFrm frm = new ImageShowFrm();
            frm.picb_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            frm.picb_image.BackgroundImage = pic.BackgroundImage;
            frm.currentImgIndex = flowLayoutPanel1.Controls.IndexOf(pic);
            if (imagesPathList != null)
            {
                for (int i = 0; i < imagesPathList.Count; i++)
                {
                    frm.imagesPathList.Add(imagesPathList[i].file);
                }
            }
            frm.ShowDialog();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PictureBox pic = sender as PictureBox;
                deleltePic = pic;
                // The menu opens at the cursor on a right-click only; left clicks do nothing here.
                cms_ImageMenu.Show(Control.MousePosition);
            }
        }

        private void deletImageStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deleltePic != null)
            {
                // The tag finds the list entry. The returned list index then picks the thumbnail
                // to dispose, which also removes it from the panel.
                int index = deleteFromImagePathListByTag(Convert.ToInt32(deleltePic.Tag.ToString()));
                if (index != -1)
                    flowLayoutPanel1.Controls[index].Dispose();
            }
        }

        /// <summary>
        /// Appends the chosen type name to the note text, with " , " in front when text is already
        /// there; for example "abc" becomes "abc , " followed by the name.
        /// </summary>
        private void cbx_eyeImgType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_visAiko.Text))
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
        /// Prints when a printer is installed. Otherwise it asks, using label 370, and on Yes
        /// forces a preview; on No nothing happens.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            bool dp = false;
            bool printDialog = false;
            try
            {
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    printDialog = true;
                }
                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    printDialog = true;
                    dp = true;
                }
                if (printDialog)
                {
                    DataTable dt = GetAikoImages();
                    ReportClass rpt = null;
                    // Only the culture "en" gets the English report; every other culture uses the
                    // default one.
                    if (System_Varibles._CULTURE == "en")
                        rpt = new ClinicApp.PL.Reports.CrystalReport.AikoImagesEnCR();
                    else
                        rpt = new ClinicApp.PL.Reports.CrystalReport.AikoImagesCR();
                    rpt.Database.Tables["aikoImagesDataTable"].SetDataSource(dt);
                    rpt.SetParameterValue("DoctorInof_param", System_Varibles._DOCTOR_NAME);
                    rpt.SetParameterValue("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
                    rpt.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                    rpt.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);
                    rpt.SetParameterValue("patID", patID);
                    rpt.SetParameterValue("patName", patName);
                    rpt.SetParameterValue("visDate", visDate);
                    rpt.SetParameterValue("aikoInfo", txt_visAiko.Text);
                    // A preview is shown when the setting asks for it or when no printer exists.
                    // Otherwise one copy of all pages goes straight to the printer.
                    if (System_Varibles._PRINT_PREVIEW || dp)
                    {
                        CRReportView view = new CRReportView();
                        view._report = rpt;
                        view.ShowDialog();
                    }
                    else
                    {
                        rpt.PrintToPrinter(1, false, 0, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        #endregion
    }
}
