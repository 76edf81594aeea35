/*
 * Lets the user view, add and remove image files for a visit, tick which of four image kinds apply
 * and enter notes, then hands the result back to the opener through public properties and the
 * `saved` flag. On load, `setItemDataOnForm` copies the incoming values into snapshots and builds
 * 120×120 thumbnails either from `ImagesPathList` or, in "update" mode with no list, by scanning
 * the `Path` directory. `imagesPathList` and the thumbnail panel are kept in the same order, which
 * the delete handler depends on. Save writes the control values back into the fields, and Close
 * restores the snapshots unless a save succeeded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminTools.CommonUtilities;
using BL;
using ClinicApp.DBC;
using DAL;

namespace ClinicApp.PL
{
    public partial class VisitAikoFrm : Form
    {
        #region Attributes

        /// <summary>
        /// Notes text given by the caller, replaced from the text box on save.
        /// </summary>
        string aiko;
        /// <summary>
        /// Snapshot of the values passed in, restored by the close button when nothing was saved.
        /// </summary>
        string aiko_temp;
        /// <summary>
        /// Four characters of '0' or '1', one per image-kind check box in the order normalImg,
        /// normalAiko, MRI, aikoDoppler.
        /// </summary>
        string imgType;
        string imgType_temp;
        string path;
        bool moveImage;
        int currentMouseClickRow;
        int vID;
        /// <summary>
        /// Most recently created thumbnail; each new one overwrites it.
        /// </summary>
        PictureBox pic;
        /// <summary>
        /// Set only by a save that found no error colour in the status bar, and read by the opener
        /// to decide whether to use the returned properties.
        /// </summary>
        public bool saved;
        List<picInfo> imagesPathList;
        List<picInfo> imagesPathList_temp;
        /// <summary>
        /// Entries removed from `imagesPathList` through the context menu, kept so the opener can
        /// act on them.
        /// </summary>
        List<picInfo> deletedImagesPathList;
        List<picInfo> deletedImagesPathList_temp;
        TextLabelTools tlt = new TextLabelTools();
        string form_mode = "";
        string savedDone = "";
        string errorOccurred = "";
        /// <summary>
        /// Chooses the status messages language in the Load handler.
        /// </summary>
        string culutre = System_Varibles._CULTURE;

        /// <summary>
        /// Thumbnail that was last right-clicked, read by the delete menu item.
        /// </summary>
        PictureBox deleltePic;

        #endregion

        #region Conctructors

        public VisitAikoFrm()
        {
            // The culture is applied after `InitializeComponent`, so the controls it adjusts
            // already exist.
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }

        #endregion // Constructors
        
        #region Properties

        public string Aiko { get => aiko; set => aiko = value; }
        public string ImgType { get => imgType; set => imgType = value; }
        public string Path { get => path; set => path = value; }
        public bool MoveImage { get => moveImage; set => moveImage = value; }
        public List<picInfo> ImagesPathList { get => imagesPathList; set => imagesPathList = value; }
        public List<picInfo> DeletedImagesPathList { get => deletedImagesPathList; set => deletedImagesPathList = value; }
        public int VID { get => vID; set => vID = value; }
        public string Form_mode { get => form_mode; set => form_mode = value; }

        #endregion // Properties

        #region Methods
        public void setItemDataOnForm()
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                // Snapshots are taken before any editing, so closing without saving can return the
                // caller's original values.
                aiko_temp = aiko;
                imgType_temp = imgType;
                if (!string.IsNullOrEmpty(aiko))
                {
                    txt_visAiko.Text = aiko;
                }
                else
                {
                    txt_visAiko.Text = "";
                }
                // Each character of `imgType` becomes a check state through int then bool; for
                // "1010", the normalImg and MRI boxes are checked. A string shorter than four
                // characters throws, and the error goes to `MyTools.ShowError`.
                if (!string.IsNullOrEmpty(imgType))
                {

                    ckx_visAiko_normalImg_0.Checked = Convert.ToBoolean((int)(Convert.ToInt32(imgType[0].ToString())));
                    ckx_visAiko_normalAiko_1.Checked = Convert.ToBoolean((int)(Convert.ToInt32(imgType[1].ToString())));
                    ckx_visAiko_MRI_2.Checked = Convert.ToBoolean((int)(Convert.ToInt32(imgType[2].ToString())));
                    ckx_visAiko_aikoDoppler_3.Checked = Convert.ToBoolean((int)(Convert.ToInt32(imgType[3].ToString())));
                }
                else
                {
                    ckx_visAiko_normalImg_0.Checked = ckx_visAiko_normalAiko_1.Checked = ckx_visAiko_MRI_2.Checked = ckx_visAiko_aikoDoppler_3.Checked = false;
                }
                int i;
                // A non-null list means the caller has been here before, so the status bar shows
                // the saved message.
                if (deletedImagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.Green;
                    // A new list holding the same entries, so later removals from
                    // `deletedImagesPathList` leave this snapshot unchanged.
                    deletedImagesPathList_temp = new List<picInfo>();
                    for (i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        deletedImagesPathList_temp.Add(deletedImagesPathList[i]);
                    }
                }

                if (imagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.Green;
                    imagesPathList_temp = new List<picInfo>();
                    for (i = 0; i < imagesPathList.Count; i++)
                    {
                        imagesPathList_temp.Add(imagesPathList[i]);
                    }

                    // Thumbnails are added in list order and take their entry's tag, which keeps
                    // panel position equal to list index.
                    for (i = 0; i < imagesPathList.Count; i++)
                    {
                        pic = new System.Windows.Forms.PictureBox();
                        pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        pic.Width = 120;
                        pic.Height = 120;
                        pic.Tag = imagesPathList[i].tag;
                        pic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
                        pic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
                        pic.BackgroundImage = GetCopyImage(imagesPathList[i].file);
                        flowLayoutPanel1.Controls.Add(pic);
                    }
                }

                else if (form_mode == "update")
                {
                    LoadImages(this.path);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void ResetAllFormFields()
        {
            foreach (Control control in gbx_main.Controls)
            {
                if (control is TextBox || control is ComboBox)
                {
                    control.Text = string.Empty;
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
            // New empty lists also drop any deleted-image records.
            imagesPathList = new List<picInfo>();
            deletedImagesPathList = new List<picInfo>();
            flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Moves the first entry with this tag from `imagesPathList` to `deletedImagesPathList` and
        /// returns the list index it had. It returns -1 when the list is null or no tag matches.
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
                            picInfo ph = new picInfo();
                            ph.file = imagesPathList[i].file;
                            ph.tag = imagesPathList[i].tag;
                            imagesPathList.RemoveAt(i);
                            if (deletedImagesPathList == null)
                            {
                                deletedImagesPathList = new List<picInfo>();
                            }
                            deletedImagesPathList.Add(ph);
                            // Returning inside the loop stops it at the first match, so the
                            // removal does not shift the loop.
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
        /// Creates the directory if it is missing, then adds a thumbnail for each image file under
        /// it, including subfolders, with tags 0, 1, 2 in enumeration order.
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
                    int i = 0;
                    ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
                    var imagePattern = "";
                    foreach (var c in codecs)
                    {
                        // Builds a text such as "*.BMP,*.JPEG,...,*.JPG" from the encoder
                        // descriptions. A file is kept when its upper-cased extension, e.g.
                        // ".PNG", occurs anywhere in that text.
                        imagePattern += "*." + c.FormatDescription + ",";
                    }

                    imagePattern += "*.JPG";
                    IEnumerable<string> fileList = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => imagePattern.Contains(System.IO.Path.GetExtension(s).ToUpper()));

                    foreach (string file in fileList.ToArray())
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
        /// Creates one thumbnail for `file` and records it in `imagesPathList` with the same tag.
        /// The two are appended in the same order so later index lookups match.
        /// </summary>
        public void setImageToPictureBoxFlowlayout(string file, int tag)
        {
            try
            {
                picInfo ph = new picInfo();
                ph.file = file;
                ph.tag = tag;
                if (imagesPathList == null)
                {
                    imagesPathList = new List<picInfo>();
                }
                pic = new System.Windows.Forms.PictureBox();
                pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                pic.Width = 120;
                pic.Height = 120;
                pic.Tag = tag;
                pic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
                pic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
                pic.BackgroundImage = GetCopyImage(file);
                flowLayoutPanel1.Controls.Add(pic);
                imagesPathList.Add(ph);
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
        /// `Image.FromFile` keeps the file open while the image lives. Copying into a new Bitmap
        /// and disposing the original lets the thumbnail outlive the file handle.
        /// </summary>
        private Image GetCopyImage(string path)
        {
            using (var originalImage = Image.FromFile(path))
            {
                var copiedImage = new Bitmap(originalImage);
                return copiedImage;
            }
        }

        /// <summary>
        /// Copies the control values back into the fields the opener reads. `imgType` is rebuilt in
        /// the same character order that `setItemDataOnForm` parses.
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                moveImage = ckx_imgs_exist.Checked;
                aiko = txt_visAiko.Text;
                imgType = "";
                if (ckx_visAiko_normalImg_0.Checked)
                {
                    imgType += "1";
                }
                else
                {
                    imgType += "0";
                }
                if (ckx_visAiko_normalAiko_1.Checked)
                {
                    imgType += "1";
                }
                else
                {
                    imgType += "0";
                }
                if (ckx_visAiko_MRI_2.Checked)
                {
                    imgType += "1";
                }
                else
                {
                    imgType += "0";
                }
                if (ckx_visAiko_aikoDoppler_3.Checked)
                {
                    imgType += "1";
                }
                else
                {
                    imgType += "0";
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        #endregion Method

        #region Events

        /// <summary>
        /// Messages must be set before `setItemDataOnForm`, which writes `savedDone` into the
        /// status bar.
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
            setItemDataOnForm();

        }

        /// <summary>
        /// Builds an open-file filter with one entry per image encoder plus "All Files". The picked
        /// files then get tags that continue past the highest tag in use.
        /// </summary>
        private void btn_add_imgs_Click(object sender, EventArgs e)
        {
            int i = 0;
            string filter = "";
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            string separator = string.Empty;
            foreach (ImageCodecInfo codec in codecs)
            {
                // Drops the first eight characters of the codec name and turns "Codec" into
                // "Files" for the filter label.
                string codecName = codec.CodecName.Substring(8).Replace("Codec", "Files").Trim();
                filter = String.Format("{0}{1}{2} ({3})|{3}", filter, separator, codecName, codec.FilenameExtension);
                separator = "|";
            }
            filter = String.Format("{0}{1}{2} ({3})|{3}", filter, separator, "All Files", "*.*");

            ofd_openImagePath.Filter = filter;

            // FilterIndex counts from 1, so this preselects the second encoder entry.
            ofd_openImagePath.FilterIndex = 2;
            if (ofd_openImagePath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (imagesPathList != null && imagesPathList.Count > 0)
                {
                    // Continuing from the maximum avoids duplicate tags after deletions; with tags
                    // 0, 1 and 4, new files get 5, 6 and so on.
                    i = imagesPathList.Max(x => x.tag) + 1;
                }
                for (int j = 0; j < ofd_openImagePath.FileNames.Length; j++)
                {
                    setImageToPictureBoxFlowlayout(ofd_openImagePath.FileNames[j], i);
                    i++;
                }
            }
        }

        /// <summary>
        /// Without a successful save, every field the opener reads goes back to its load-time
        /// snapshot.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                this.aiko = this.aiko_temp;
                this.imgType = this.imgType_temp;
                this.imagesPathList = imagesPathList_temp;
                this.deletedImagesPathList = deletedImagesPathList_temp;
            }
            Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            this.InstanceItemObject();
            // Red is set only by the catch blocks of the image methods, so an earlier image error
            // keeps `saved` false.
            if (ts_saveStatus.BackColor != Color.Red)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = Color.Green;
                saved = true;
            }
        }

        //show image in another form
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox p = sender as PictureBox;
            ImageShowFrm child = new ImageShowFrm();
            child.picb_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            child.picb_image.BackgroundImage = p.BackgroundImage;
            // Panel position is passed as the starting index into the path list given to the
            // viewer, which relies on both being in the same order.
            child.currentImgIndex = flowLayoutPanel1.Controls.IndexOf(p);
            if (imagesPathList != null)
            {
                for (int i = 0; i < imagesPathList.Count; i++)
                {
                    child.imagesPathList.Add(imagesPathList[i].file);
                }
            }
            child.ShowDialog();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PictureBox p = sender as PictureBox;
                deleltePic = p;
                // The menu opens at the cursor, and the clicked thumbnail is kept for the delete
                // item.
                cms_ImageMenu.Show(Control.MousePosition);
            }
        }

        private void deletImageStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deleltePic != null)
            {
                // The tag finds the list entry, and the returned list index is then used as the
                // panel position of its thumbnail.
                int index = deleteFromImagePathListByTag(Convert.ToInt32(deleltePic.Tag.ToString()));
                if (index != -1)
                {
                    // Disposing the control also takes it out of the panel, so later positions
                    // move down just as the list entries did.
                    flowLayoutPanel1.Controls[index].Dispose();
                }
            }
        }

        /// <summary>
        /// Handled on the form and on the check boxes and text box: F8 saves, F4 closes, and Enter
        /// moves focus to the next control.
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
                default:
                    break;
            }
        }

        #endregion Events
    }
}
