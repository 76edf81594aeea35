/*
 * Shows a visit's images as 120x120 thumbnails in a flow panel, adds files picked in a
 * multi-select dialog, removes one through a right-click menu and opens one enlarged on
 * double-click. Callers set Path, Form_mode and the two picInfo lists before showing the form,
 * then read the lists, MoveVisitImage and saved afterwards. On load, setItemDataOnForm either
 * rebuilds thumbnails from a passed-in list (keeping _temp snapshots of both lists) or, in
 * "update" mode with no list, scans the folder. The panel's controls are kept in the same order as
 * visitImagesPathList, so a list index also addresses the matching thumbnail. Closing without
 * saving puts the snapshots back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BL;
using DAL;
using ClinicApp.DBC;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Microsoft.VisualBasic.PowerPacks;

namespace ClinicApp.PL
{
    public partial class VisitImagesFrm : Form
    {
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Only the value "update" matters here: with no image list passed in, it makes the form
        /// load images from path.
        /// </summary>
        string form_mode = "";
        /// <summary>
        /// This and errorOccurred are filled in by the Load handler from the culture, so status
        /// text set before Load is empty.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";
        string culutre = System_Varibles._CULTURE;
        /// <summary>
        /// Folder scanned in update mode; LoadImages creates it when it does not exist.
        /// </summary>
        private string path;
        /// <summary>
        /// Copied from the checkbox only when Save is pressed.
        /// </summary>
        private bool moveVisitImage;
        private int vID;
        PictureBox pic;
        /// <summary>
        /// Thumbnail last right-clicked, consumed by the delete menu item.
        /// </summary>
        private PictureBox deleltePic;
        /// <summary>
        /// Set true by Save and false by any caught error; Close reads it to decide whether to roll
        /// the lists back.
        /// </summary>
        public bool saved;
        /// <summary>
        /// Entries currently shown, in the same order as the thumbnails in flowLayoutPanel1.
        /// </summary>
        List<picInfo> visitImagesPathList = null;
        /// <summary>
        /// Snapshot taken on load; Close without saving restores it, including null when no list
        /// was passed in.
        /// </summary>
        List<picInfo> visitImagesPathList_temp = null;
        List<picInfo> visitDeletedImagesPathList = null;
        List<picInfo> visitDeletedImagesPathList_temp = null;
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public bool MoveVisitImage
        {
            get { return moveVisitImage; }
            set { moveVisitImage = value; }
        }
        public List<picInfo> VisitImagesPathList
        {
            get { return visitImagesPathList; }
            set { visitImagesPathList = value; }
        }
        public List<picInfo> VisitDeletedImagesPathList
        {
            get { return visitDeletedImagesPathList; }
            set { visitDeletedImagesPathList = value; }
        }
        public int VID
        {
            get { return vID; }
            set { vID = value; }
        }
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }
        public VisitImagesFrm()
        {
            InitializeComponent();
            AdminTools.CommonUtilities.CultureLanguageTools cul = new
                AdminTools.CommonUtilities.CultureLanguageTools();
            cul.SetCurrentCulture(this);
        }
        /// <summary>
        /// Called from Load. If the caller passed lists, they are copied into new _temp lists and
        /// the status shows the saved text in green, so Save is not blocked by a red status.
        /// </summary>
        public void setItemDataOnForm()
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;
                if (visitDeletedImagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;
                    visitDeletedImagesPathList_temp = new List<picInfo>();
                    for (int c = 0; c < visitDeletedImagesPathList.Count; c++)
                    {
                        visitDeletedImagesPathList_temp.Add(visitDeletedImagesPathList[c]);
                    }
                }
                if (visitImagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;
                    visitImagesPathList_temp = new List<picInfo>();
                    for (int c = 0; c < visitImagesPathList.Count; c++)
                    {
                        visitImagesPathList_temp.Add(visitImagesPathList[c]);
                    }
                    // Thumbnails are added in list order, which keeps panel index and list index
                    // aligned for deletion. If a file fails to load, the exception ends the loop
                    // and later entries get no thumbnail.
                    for (int c = 0; c < visitImagesPathList.Count; c++)
                    {
                        pic = new PictureBox();
                        pic.BackgroundImageLayout = ImageLayout.Stretch;
                        pic.Width = 120;
                        pic.Height = 120;
                        pic.Tag = visitImagesPathList[c].tag;
                        pic.MouseDoubleClick += pictureBox1_MouseDoubleClick;
                        pic.MouseClick += pictureBox1_MouseClick;
                        pic.BackgroundImage = GetCopyImage(visitImagesPathList[c].file);
                        flowLayoutPanel1.Controls.Add(pic);
                    }
                }
                else if (form_mode == "update")
                {
                    LoadImages(path);
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }
        private void ResetAllFormFields()
        {
            visitImagesPathList = new List<picInfo>();
            visitDeletedImagesPathList = new List<picInfo>();
            flowLayoutPanel1.Controls.Clear();
        }
        /// <summary>
        /// Removes the first entry whose tag matches, appends a new picInfo with the same file and
        /// tag to the deleted list, and returns the entry's former index so the caller can dispose
        /// the thumbnail at that panel position. Returns -1 when nothing matches or the list is
        /// null.
        /// </summary>
        public int deleteFromImagePathListByTag(int tag)
        {
            try
            {
                if (visitImagesPathList != null)
                {
                    for (int a = 0; a < visitImagesPathList.Count; a++)
                    {
                        if (visitImagesPathList[a].tag == tag)
                        {
                            picInfo p = new picInfo();
                            p.file = visitImagesPathList[a].file;
                            p.tag = visitImagesPathList[a].tag;
                            visitImagesPathList.RemoveAt(a);
                            if (visitDeletedImagesPathList == null)
                            {
                                visitDeletedImagesPathList = new List<picInfo>();
                            }
                            visitDeletedImagesPathList.Add(p);
                            return a;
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
        /// Tags are numbered from 0 in the order Directory.GetFiles returns the files. A missing
        /// folder is created, so a new visit shows an empty panel instead of failing.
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
                    int tag = 0;

                    var encoders = ImageCodecInfo.GetImageEncoders();

                    string imagePattern = "";
                    // Builds one comma-separated string of every encoder's format description,
                    // with "*.JPG" appended at the end.
                    foreach (ImageCodecInfo ici in encoders)
                    {
                        imagePattern += "*." + ici.FormatDescription + ",";
                    }
                    imagePattern += "*.JPG";

                    // A file is kept when its upper-cased extension occurs anywhere in that
                    // string, for example ".PNG" is found inside "*.PNG,".
                    foreach (var file in Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly)
                                 .Where(s => imagePattern.Contains(System.IO.Path.GetExtension(s).ToUpper())).ToArray())
                    {
                        setImageToPictureBoxFlowlayout(file, tag);
                        tag++;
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
        /// The image is loaded before the list entry is added, so a file that cannot be read adds
        /// neither an entry nor a thumbnail, and list and panel stay aligned.
        /// </summary>
        public void setImageToPictureBoxFlowlayout(string file, int tag)
        {
            try
            {

                Image img = GetCopyImage(file);
                picInfo p = new picInfo();
                p.file = file;
                p.tag = tag;
                if (visitImagesPathList == null)
                {
                    visitImagesPathList = new List<picInfo>();
                }
                visitImagesPathList.Add(p);
                pic = new PictureBox();
                pic.BackgroundImageLayout = ImageLayout.Stretch;
                pic.Width = 120;
                pic.Height = 120;
                pic.Tag = tag;
                pic.MouseDoubleClick += pictureBox1_MouseDoubleClick;
                pic.MouseClick += pictureBox1_MouseClick;
                pic.BackgroundImage = img;
                flowLayoutPanel1.Controls.Add(pic);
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
        /// Draws the loaded image into a new Bitmap and disposes the original, so Image.FromFile
        /// does not keep the file locked while the thumbnail is shown.
        /// </summary>
        private Image GetCopyImage(string path)
        {
            using (var img = Image.FromFile(path))
            {
                var bitmap = new Bitmap(img);
                return bitmap;
            }
        }
        private void InstanceItemObject()
        {
            try
            {
                moveVisitImage = ckx_visitImgs_exist.Checked;
            }
            catch (Exception ex) { MyTools.ShowError(ex); };
        }
        #region events

        private void VisitImagesFrm_Load(object sender, EventArgs e)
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
        /// New files get tags one above the current highest tag, so they never reuse a tag still in
        /// the list: with tags 0, 1 and 3 left, the next file gets 4, and with an empty list the
        /// first gets 0.
        /// </summary>
        private void btn_add_imgs_Click(object sender, EventArgs e)
        {
            int tag = 0;
            string Filter = "";

            var encoders = ImageCodecInfo.GetImageEncoders();

            string filter = string.Empty;
            // Each codec adds "Name (extensions)|extensions". The name drops the first eight
            // characters of CodecName and replaces "Codec" with "Files". After the first entry,
            // filter holds "|" to separate the entries.
            foreach (ImageCodecInfo codec in encoders)
            {
                var codecName = codec.CodecName.Substring(8).Replace("Codec", "Files").Trim();
                Filter = string.Format("{0}{1}{2} ({3})|{3}", Filter, filter, codecName, codec.FilenameExtension);
                filter = "|";
            }
            Filter = string.Format("{0}{1}{2} ({3})|{3}", Filter, filter, "All Files", "*.*");
            ofd_openImagePath.Filter = Filter;
            // FilterIndex is 1-based, so the second codec entry is selected by default.
            ofd_openImagePath.FilterIndex = 2;

            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
            {
                if (visitImagesPathList != null)
                {
                    if(visitImagesPathList.Count > 0)
                    {
                        tag = visitImagesPathList.Max(x => x.tag) + 1;
                    }
                }
                for (int a = 0; a < ofd_openImagePath.FileNames.Length; a++)
                {
                    setImageToPictureBoxFlowlayout(ofd_openImagePath.FileNames[a], tag);
                    tag++;
                }
            }
        }

        /// <summary>
        /// Writes nothing to disk: it records the checkbox and marks the form saved, unless an
        /// earlier error left the status red.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            InstanceItemObject();
            if (ts_saveStatus.BackColor != Color.Red)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = Color.LightGreen;
                saved = true;
            }

        }

        /// <summary>
        /// Without a save, both lists are swapped back to the load-time snapshots, dropping adds
        /// and deletes. Thumbnails are not rebuilt because the form closes.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                visitImagesPathList = visitImagesPathList_temp;
                visitDeletedImagesPathList = visitDeletedImagesPathList_temp;
            }
            this.Close();
        }

        /// <summary>
        /// F8 and F4 go through the buttons so they share the same save and close logic; Enter
        /// moves focus to the next control.
        /// </summary>
        private void VisitImagesFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    {
                        btn_save.PerformClick();
                        break;
                    }
                case Keys.F4:
                    {

                        btn_close.PerformClick();
                        break;
                    }
                case Keys.Enter:
                    {
                        SendKeys.Send("{tab}");
                        break;
                    }
            }
        }
        /// <summary>
        /// The viewer gets the clicked thumbnail's panel index plus every path in list order.
        /// Because the two orders match, the index points at the same file in imagesPathList.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox p = sender as PictureBox;
            ImageShowFrm frm = new ImageShowFrm();
            frm.picb_image.BackgroundImageLayout = ImageLayout.Zoom;
            frm.picb_image.BackgroundImage = p.BackgroundImage;
            frm.currentImgIndex = flowLayoutPanel1.Controls.IndexOf(p);

            if (visitImagesPathList != null)
            {
                for (int a = 0; a < visitImagesPathList.Count; a++)
                {
                    frm.imagesPathList.Add(visitImagesPathList[a].file);
                }
            }
            frm.ShowDialog();
        }
        /// <summary>
        /// Only the right button opens the menu; the clicked thumbnail is remembered for the delete
        /// item.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PictureBox p = sender as PictureBox;
                deleltePic = p;
                cms_ImageMenu.Show(Control.MousePosition);
            }
        }
        private void deletImageStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deleltePic != null)
            {
                // The tag is matched in the list, and the returned list index is used as the panel
                // index. Disposing the control also removes it from the panel, so later thumbnails
                // shift down together with the list.
                int index = deleteFromImagePathListByTag(Convert.ToInt32(deleltePic.Tag.ToString()));
                if (index != -1)
                {
                    flowLayoutPanel1.Controls[index].Dispose();
                }
            }
        }
        #endregion
    }
}
