/*
 * Lets a user collect image files for a patient, shows them as thumbnails, deletes them, adds a
 * note and prints them in a report. The caller sets the public properties (note, path, mode and
 * the image lists) before showing the form. Load then sets the status texts and calls
 * setItemDataOnForm, which snapshots that state and fills the thumbnail panel. Adding and deleting
 * thumbnails keeps imagesPathList in the same order as the panel's controls, and the other
 * handlers rely on that order. Save only copies the inputs back into the properties and sets
 * saved. Close restores the snapshot when saved is false, so a cancelled session leaves the
 * caller's lists as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using BL;
using System.IO;

namespace ClinicApp.PL
{
    public partial class PatientDocs : Form
    {
         /// <summary>
         /// Holds the note text; note_temp keeps its value from when the form opened, so
         /// btn_close_Click can restore it on cancel.
         /// </summary>
         string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        string note_temp;

        /// <summary>
        /// Holds the image type; imgType_temp keeps its opening value for the same restore on
        /// close.
        /// </summary>
        string imgType;
        public string ImgType
        {
            get { return imgType; }
            set { imgType = value; }
        }
        string imgType_temp;

        TextLabelTools tlt = new TextLabelTools();

      
        /// <summary>
        /// Folder scanned by LoadImages when the form opens in "update" mode without an image list.
        /// </summary>
        string path;
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        /// <summary>
        /// Copied from the checkbox by InstanceItemObject on save.
        /// </summary>
        bool moveImage;
        public bool MoveImage
        {
            get { return moveImage; }
            set { moveImage = value; }
        }
        int currentMouseClickRow;
        int pID;
        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }
        /// <summary>
        /// Reused for each newly built thumbnail; it always ends up holding the last one created.
        /// </summary>
        PictureBox pic;
        /// <summary>
        /// Set only by a successful save and cleared by any error path; btn_close_Click reads it to
        /// decide whether to roll back.
        /// </summary>
        public bool saved=false;
        string form_mode = "";
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }
        /// <summary>
        /// Entries must stay in the same order as flowLayoutPanel1.Controls: a list index returned
        /// by deleteFromImagePathListByTag is used directly as a panel control index.
        /// </summary>
        List<ClinicApp.DBC.picInfo> imagesPathList=null;
        public List<ClinicApp.DBC.picInfo> ImagesPathList
        {
            get { return imagesPathList; }
            set { imagesPathList = value; }
        }
        List<ClinicApp.DBC.picInfo> imagesPathList_temp = null;
        /// <summary>
        /// Collects entries removed by the delete menu so the caller can see what was dropped;
        /// created lazily on the first delete.
        /// </summary>
        List<ClinicApp.DBC.picInfo> deletedImagesPathList=null;                                 
        public List<ClinicApp.DBC.picInfo> DeletedImagesPathList
        {
            get { return deletedImagesPathList; }
            set { deletedImagesPathList = value; }
        }
        List<ClinicApp.DBC.picInfo> deletedImagesPathList_temp = null;
        /// <summary>
        /// The thumbnail last right-clicked; the delete menu item acts on it.
        /// </summary>
        PictureBox deleltePic=null;

        string culutre = DAL.System_Varibles._CULTURE;
        /// <summary>
        /// Both messages are filled in by VisitAikoFrm_Load from the culture, so they are empty
        /// until Load has run.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";
        public string patID;
        public string patName;
        public string visDate;
        public string value;

        public PatientDocs()
        {
            this.InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        //لوضع البيانات في مكانا المشروحة في الفورم
        public void setItemDataOnForm()
        {
            // Any exception is shown to the user and the form keeps whatever it had already built.
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;

                // Snapshot taken before any edits, so closing without saving can put these values
                // back.
                note_temp = note;
                imgType_temp= imgType;

                if (!string.IsNullOrEmpty(note))
                {
                    txt_ImgNote.Text = note;
                }
                else
                {
                    txt_ImgNote.Text = "";
                }
                // Shallow copy of the list, so later removals from deletedImagesPathList do not
                // change the snapshot.
                if (deletedImagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;

                    deletedImagesPathList_temp = new List<ClinicApp.DBC.picInfo>();
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        deletedImagesPathList_temp.Add(deletedImagesPathList[i]);
                    }
                }
                // A list supplied by the caller counts as already saved, so the status turns
                // green. Its entries keep their original tags.
                if (imagesPathList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;

                    imagesPathList_temp = new List<ClinicApp.DBC.picInfo>();
                    for (int j = 0; j < imagesPathList.Count; j++)
                    {
                        imagesPathList_temp.Add(imagesPathList[j]);
                    }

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
                    LoadImages(path);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Clears text boxes, combo boxes and checkboxes in the group box, replaces both lists with
        /// new empty ones and removes all thumbnails.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (Control cntrl in gbx_main.Controls)
            {
                if (cntrl is System.Windows.Forms.TextBox || cntrl is ComboBox)
                {
                    cntrl.Text = string.Empty;
                }
                else if (cntrl is System.Windows.Forms.CheckBox)
                {
                    ((CheckBox)cntrl).Checked = false;
                }
            }

            imagesPathList = new List<DBC.picInfo>();
            deletedImagesPathList = new List<DBC.picInfo>();
            flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Moves the first entry with this tag from imagesPathList to deletedImagesPathList and
        /// returns the index it had. It returns -1 when the list is null or no entry has the tag.
        /// With tags 0,1,2 and tag 1, the entry at index 1 moves and 1 is returned.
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
                            ClinicApp.DBC.picInfo deletedPic = new ClinicApp.DBC.picInfo();
                            deletedPic.file = imagesPathList[i].file;
                            deletedPic.tag = imagesPathList[i].tag;
                            imagesPathList.RemoveAt(i);
                            if (deletedImagesPathList == null)
                            {
                                deletedImagesPathList = new List<DBC.picInfo>();
                            }
                            deletedImagesPathList.Add(deletedPic);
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
        /// Creates the folder if it is missing, then adds a thumbnail for each top-level file whose
        /// extension is in the pattern. Tags are numbered from 0 in the order the files are
        /// returned.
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

                    // Builds a pattern string from each installed encoder's format description
                    // plus JPG. If the encoders report BMP and PNG, the pattern becomes
                    // "*.BMP,*.PNG,*.JPG" and a file ending in ".png" matches because ".PNG" is a
                    // substring.
                    System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                    string imagePattern = "";
                    foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
                    {
                        imagePattern += "*." + codec.FormatDescription + ",";
                    }
                    imagePattern += "*.JPG";

                    foreach (string nameFound in Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly).Where(s => imagePattern.Contains(System.IO.Path.GetExtension(s).ToUpper())).ToArray())
                    {
                        setImageToPictureBoxFlowlayout(nameFound, tag);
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
        /// Adds one thumbnail and its list entry under the given tag. The image is loaded before
        /// the control or the entry is added. If loading throws, neither is added, so the panel and
        /// the list stay aligned.
        /// </summary>
        public void setImageToPictureBoxFlowlayout(string file,int tag)
        {
            try
            {
                ClinicApp.DBC.picInfo eyePic = new DBC.picInfo();
                eyePic.file = file;
                eyePic.tag = tag;
                if (imagesPathList == null)
                {
                    imagesPathList = new List<DBC.picInfo>();
                }
                pic = new PictureBox();
                pic.BackgroundImageLayout = ImageLayout.Stretch;
                pic.Width = 120;
                pic.Height = 120;
                pic.Tag = tag;
                pic.MouseDoubleClick += new MouseEventHandler(pictureBox1_MouseDoubleClick);
                pic.MouseClick += new MouseEventHandler(pictureBox1_MouseClick);
                // An image that cannot be read throws here; the catch shows it, turns the status
                // red and clears saved.
                pic.BackgroundImage = GetCopyImage(file);
                flowLayoutPanel1.Controls.Add(pic);
                imagesPathList.Add(eyePic);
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
        /// Returns a copy of the image in the file, so that the file itself is not kept open
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private System.Drawing.Image GetCopyImage(string path)
        {
            using (System.Drawing.Image img = System.Drawing.Image.FromFile(path))
            {
                System.Drawing.Bitmap b = new System.Drawing.Bitmap(img);
                return b;
            }
        }

        /// <summary>
        /// Copies the checkbox and note box into the fields read by the caller; the image type is
        /// always reset to an empty string.
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                moveImage = ckx_imgs_exist.Checked;

                note = txt_ImgNote.Text;
                imgType = "";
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
        /// Builds a table for the report with one row per entry in imagesPathList, in list order.
        /// Each row has a 1-based ID, the full path prefixed with "file:\\" and the file's raw
        /// bytes. With two images the IDs are 1 and 2.
        /// </summary>
        public System.Data.DataTable GetAikoImages()
        {
            System.Data.DataTable t = new System.Data.DataTable();
            try
            {
                t.Columns.Add("ID");
                t.Columns.Add("imagePath");
                t.Columns.Add("image", System.Type.GetType("System.Byte[]"));

                System.Data.DataRow row = t.NewRow();

                if (imagesPathList != null)
                {
                    for (int i = 0; i < imagesPathList.Count; i++)
                    {
                        row = t.NewRow();
                        row["ID"] = i + 1;
                        string img = @"file:\\" +System.IO.Path.GetFullPath(imagesPathList[i].file); 
                        row["imagePath"] = img;
                        // The whole file is read into the row. If reading fails, the exception is
                        // shown and the rows added so far are still returned.
                        using (System.IO.FileStream fs = new System.IO.FileStream(System.IO.Path.GetFullPath(imagesPathList[i].file),System.IO.FileMode.Open,System.IO.FileAccess.Read))
                        using (System.IO.BinaryReader br = new System.IO.BinaryReader(fs))
                        {
                            Byte[] imgbyte = new Byte[fs.Length + 1];
                            imgbyte = br.ReadBytes(Convert.ToInt32((fs.Length)));
                            row["image"] = imgbyte;
                        }
                        t.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return t;
        }

        #region===========    Events   ======
       
        private void VisitAikoFrm_Load(object sender, EventArgs e)
        {
           
                // Any culture other than "ar" gets the English texts. This must run before
                // setItemDataOnForm, which writes savedDone into the status bar.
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
        /// Opens a multi-select dialog filtered by the installed image encoders. Chosen files get
        /// tags that continue after the largest existing tag.
        /// </summary>
        private void btn_add_imgs_Click(object sender, EventArgs e)
        {
            int tag = 0;
            string filter = "";
            System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            string delimitr = string.Empty;
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
            {
                // Drops the first eight characters of the codec name and renames "Codec" to
                // "Files". "Built-in PNG Codec" becomes "PNG Files", giving the filter entry "PNG
                // Files (*.PNG)|*.PNG". An "All Files" entry is appended last.
                string codecName = codec.CodecName.Substring(8).Replace("Codec", "Files").Trim();
                filter = string.Format("{0}{1}{2} ({3})|{3}", filter, delimitr, codecName,codec.FilenameExtension);
                delimitr = "|";
            }
            filter = string.Format("{0}{1}{2} ({3})|{3}", filter, delimitr, "All Files", "*.*");
            ofd_openImagePath.Filter=filter;
            // FilterIndex is 1-based, so the second encoder entry is preselected.
            ofd_openImagePath.FilterIndex = 2;
            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
            {
                
                if (imagesPathList != null && imagesPathList.Count > 0)
                {
                    // Using max+1 instead of the count keeps tags unique after deletions. Existing
                    // tags 0,1,4 make new files start at 5.
                    tag= imagesPathList.Max(p => p.tag) + 1;
                }
                for (int i = 0; i < ofd_openImagePath.FileNames.Length; i++)
                {
                    setImageToPictureBoxFlowlayout(ofd_openImagePath.FileNames[i], tag);
                    tag++;
                }
            }
        }

        /// <summary>
        /// Without a save, the fields and lists go back to the snapshot taken in setItemDataOnForm
        /// and value is emptied before closing.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                note = note_temp;
                imgType = imgType_temp;

                imagesPathList = imagesPathList_temp;
                deletedImagesPathList = deletedImagesPathList_temp;

                this.value = "";
            }
            this.Close();
        }

        /// <summary>
        /// Marks the form saved only while the status is not red. Once an error has turned it red,
        /// this handler no longer sets saved.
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

        //إختصارات الحفظ و إغلاق الفورم
        private void VisitAikoFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: //للحفظ
                    btn_save.PerformClick();
                    break;
                case Keys.F4: // للإغلاق
                    btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        private void txt_value_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) and Tab (9) are left alone; every other key goes to
            // MyTools.KeyPressEnter.
            if (e.KeyChar != 13 && e.KeyChar != 9)
            {
                MyTools.KeyPressEnter(sender, e,Color.Azure,true);
            }
        }

        /// <summary>
        /// Opens the viewer on the clicked image. The viewer gets the thumbnail's index in the
        /// panel and every file path in list order, which works because the two orders match.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            ImageShowFrm imgfrm = new ImageShowFrm();
            imgfrm.picb_image.BackgroundImageLayout = ImageLayout.Zoom;
            imgfrm.picb_image.BackgroundImage = (((System.Drawing.Bitmap)pb.BackgroundImage));

            imgfrm.currentImgIndex = flowLayoutPanel1.Controls.IndexOf(pb);
            if (imagesPathList!=null)
            {
                for (int i = 0; i < imagesPathList.Count; i++)
                {
                    imgfrm.imagesPathList.Add(imagesPathList[i].file);
                    
                }   
            }
            imgfrm.ShowDialog();
        }

        /// <summary>
        /// A right-click remembers the thumbnail for the delete menu item and opens the menu at the
        /// cursor.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                PictureBox pb = sender as PictureBox;
                deleltePic = pb as PictureBox;
                cms_ImageMenu.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Removes the entry by the thumbnail's tag, then disposes the control at the same index.
        /// Disposing a control removes it from the panel, so both collections shift together.
        /// </summary>
        private void deletImageStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deleltePic != null)
            {
                int rowIndex = deleteFromImagePathListByTag(Convert.ToInt32(deleltePic.Tag.ToString()));
                if (rowIndex!=-1)
                {
                    flowLayoutPanel1.Controls[rowIndex].Dispose();
                }
            }
        }

        /// <summary>
        /// Appends a separator to a non-empty note, so "dry" becomes "dry , ".
        /// </summary>
        private void cbx_eyeImgType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_ImgNote.Text)) {
                txt_ImgNote.Text += " , ";
            }
        }

        private void cbx_eyeImgType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13 && e.KeyChar != 9)
            {
                MyTools.KeyPressEnter(sender, e);
            }
        }

        /// <summary>
        /// Prints the images with the doctor and clinic details and the patient parameters. If no
        /// printer is installed, the user is asked (text label 370), and a yes forces the preview
        /// window. Nothing happens when the table has no rows.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            bool isMOdal = false;
            bool isPrint = false;
            try
            {
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    isPrint = true;
                }
                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    isPrint = true;
                    isMOdal = true;
                }
                if (isPrint)
                {
                    System.Data.DataTable aikoImagesTB = GetAikoImages();
                    if (aikoImagesTB.Rows.Count > 0)
                    {
                        CrystalDecisions.CrystalReports.Engine.ReportClass aikoImagesCR = null;
                        // Only the culture "en" selects the English report; every other culture
                        // uses PatImagesCR.
                        if (DAL.System_Varibles._CULTURE == "en")
                        {
                            aikoImagesCR = new Reports.CrystalReport.AikoImagesEnCR();
                        }
                        else
                        {
                            aikoImagesCR = new Reports.CrystalReport.PatImagesCR();
                        }
                        
                        aikoImagesCR.Database.Tables["aikoImagesDataTable"].SetDataSource(aikoImagesTB);

                        aikoImagesCR.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                        aikoImagesCR.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                        aikoImagesCR.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                        aikoImagesCR.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);

                        aikoImagesCR.SetParameterValue("patID", patID);
                        aikoImagesCR.SetParameterValue("patName", patName);
                        aikoImagesCR.SetParameterValue("visDate", visDate);
                        aikoImagesCR.SetParameterValue("aikoInfo", txt_ImgNote.Text);

                     
                        // Shows the preview when the global preview setting is on or no printer
                        // exists. Otherwise it sends one copy straight to the default printer.
                        if (DAL.System_Varibles._PRINT_PREVIEW || isMOdal)
                        {
                            CRReportView crv = new CRReportView();
                            crv._report = aikoImagesCR;
                            crv.ShowDialog();
                        }
                        else
                        {
                            aikoImagesCR.PrintToPrinter(1, false, 0, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        #endregion Events
    }
}
