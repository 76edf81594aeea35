/*
 * Lists one patient's visits whose image folders hold image files. Clicking a row shows that
 * folder's images as thumbnails and ticks the image-type checkboxes. PID must be set before the
 * form loads, because Load builds the grid columns and fills them from
 * DBC.Visit.GetAllVisitsByPatientID(pID). Each LoadImages call rebuilds imagesPathList, and a
 * thumbnail's Tag is its index in that list. A double-click hands that index and all the file
 * paths to ImageShowFrm so the viewer can page through them.
 */
using ClinicApp.BL;
using DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class AikoShowFrm : Form
    {

        TextLabelTools tlt = new TextLabelTools();
        string culture = System_Varibles._CULTURE;
        /// <summary>
        /// Rebuilt by LoadImages. Entry n has tag n, which matches the Tag of the n-th PictureBox
        /// in flowLayoutPanel1.
        /// </summary>
        List<DBC.picInfo> imagesPathList = new List<DBC.picInfo>();


        public AikoShowFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        #region Grid and Datatable
        private void CreatDgvColumns()
        {

            dgv_aiko.Columns.Add("vID", tlt.GetTextLabel(33));
            dgv_aiko.Columns.Add("vDate", tlt.GetTextLabel(39));
            dgv_aiko.Columns.Add("aiko", tlt.GetTextLabel(66)); dgv_aiko.Columns["aiko"].Width = 200;


            //images types columns
            dgv_aiko.Columns.Add("aikoImgType", ""); dgv_aiko.Columns["aikoImgType"].Visible = false;
            // The two hidden columns carry the image type string and the folder path that
            // dgv_aiko_MouseClick reads back for the clicked row.
            dgv_aiko.Columns.Add("aikoImgUrl", ""); dgv_aiko.Columns["aikoImgUrl"].Visible = false;

            MyTools.InitialGridView(dgv_aiko);

        }
        private void FillDgvData()
        {
            try
            {
                dgv_aiko.Rows.Clear();
 
                // Uses the pID field, which is still 0 if PID was never set.
                DataTable dt = DBC.Visit.GetAllVisitsByPatientID(pID);
                // i counts only the rows actually added, so it stays equal to the grid index. For
                // example, if only the first and third visits have images, they go to rows 0 and
                // 1.
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // A visit is listed only if its folder path is non-empty, the folder exists,
                    // and it holds at least one file with a matching extension.
                    if (!string.IsNullOrEmpty(dr["aikoImgUrl"].ToString()) && CheckIfVisitHasImages(dr["aikoImgUrl"].ToString()))
                    {
                        dgv_aiko.Rows.Add();
                        dgv_aiko.Rows[i].Cells["vID"].Value = dr["vID"].ToString();
                        dgv_aiko.Rows[i].Cells["vDate"].Value = dr["vDate"].ToString();
                        dgv_aiko.Rows[i].Cells["aiko"].Value = dr["aiko"].ToString();
                        //images types
                        dgv_aiko.Rows[i].Cells["aikoImgType"].Value = dr["aikoImgType"].ToString();
                        dgv_aiko.Rows[i].Cells["aikoImgUrl"].Value = dr["aikoImgUrl"].ToString();

                        i++;
                    }
                    
                }
            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }
 
        }
        private void setCheckBoxForImagesType(string imgType)
        {
            if (!string.IsNullOrEmpty(imgType))
            {
                // imgType is read as digit flags, and any nonzero digit ticks its box. For
                // example, "1010" ticks normalImg_0 and MRI_2. The string needs at least four
                // digit characters.
                ckx_visAiko_normalImg_0.Checked = Convert.ToBoolean(Convert.ToInt32(imgType[0].ToString()));
                ckx_visAiko_normalAiko_1.Checked = Convert.ToBoolean(Convert.ToInt32(imgType[1].ToString()));
                ckx_visAiko_MRI_2.Checked = Convert.ToBoolean(Convert.ToInt32(imgType[2].ToString()));
                ckx_visAiko_aikoDoppler_3.Checked = Convert.ToBoolean(Convert.ToInt32(imgType[3].ToString()));
            }
            else
            {
                ckx_visAiko_normalImg_0.Checked = false; ;
                ckx_visAiko_normalAiko_1.Checked = false; ;
                ckx_visAiko_MRI_2.Checked = false; ;
                ckx_visAiko_aikoDoppler_3.Checked = false;
            }
        }



        private bool CheckIfVisitHasImages(string path)
        {
            string imagePattern;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            // Builds a list from the GDI+ encoders' format descriptions, such as
            // "*.BMP,*.PNG,...". "*.JPG" is added because the JPEG encoder's description does not
            // match the .JPG extension.
            imagePattern = "";
            foreach (ImageCodecInfo ice in encoders)
                imagePattern += ("*." + ice.FormatDescription + ",");

            imagePattern += "*.JPG";

            if (Directory.Exists(path))
            {
                // Searches subfolders too, and compares each upper-cased extension as a substring
                // of the pattern, so ".png" matches through "*.PNG,".
                string[] filesInSelectedPath = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories)
                                                        .Where(s => imagePattern.Contains(Path.GetExtension(s).ToUpper()))
                                                        .ToArray();
                if (filesInSelectedPath.Length > 0)
                {
                    return true;
                } 
            }
            return false;
        }
        #endregion

        #region methods
        public void LoadImages(string path)
        {
            try
            {
                string imagePattern;
                ImageCodecInfo[] encoders;
                encoders = ImageCodecInfo.GetImageEncoders();
                imagePattern = "";
                foreach (ImageCodecInfo ice in encoders)
                    imagePattern += ("*." + ice.FormatDescription + ",");

                imagePattern += "*.JPG";

                // The panel and the list are cleared together so the thumbnail tags start again at
                // 0 for the new folder.
                flowLayoutPanel1.Controls.Clear();

                imagesPathList = new List<DBC.picInfo>();
                if (!string.IsNullOrEmpty(path))
                {
                    if (Directory.Exists(path))
                    {


                        // j becomes the PictureBox Tag and the picInfo tag, linking each thumbnail
                        // to its file path.
                        int j = 0;
                        foreach (string s in Directory.GetFiles(path, "*.*", SearchOption.AllDirectories)
                                                    .Where(s => imagePattern.Contains(Path.GetExtension(s).ToUpper())).ToArray())
                        {
                            setImageToPictureBoxFlowlayout(s, j);
                            j++;
                        }
                    }
                }



            }
            catch (Exception ex)
            {

                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Holds only the most recently created thumbnail. The panel keeps references to all of
        /// them.
        /// </summary>
        private PictureBox pic;
        public void setImageToPictureBoxFlowlayout(string file, int tag)
        {
            DBC.picInfo pcInfo = new DBC.picInfo();
            pcInfo.file = file;
            pcInfo.tag = tag;
            imagesPathList.Add(pcInfo);
            pic = new PictureBox();
            pic.BackgroundImageLayout = ImageLayout.Stretch;
            pic.Width = 120;
            pic.Height = 120;
            pic.Tag = tag;
            pic.MouseDoubleClick += new MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            // Loads a copy instead of the Image.FromFile result. Image.FromFile keeps the file
            // locked until its image is disposed, and the using block disposes it once the copy is
            // made.
            pic.BackgroundImage = GetCopyImage(file);
            flowLayoutPanel1.Controls.Add(pic);
        }
        private Image GetCopyImage(string path)
        {
            using (Image img = Image.FromFile(path))
            {
                Bitmap picture = new Bitmap(img);
                return picture;
            }
        }
        #endregion

        private int pID;
        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }
       
   

        #region Form Events

        private void AikoShowFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillDgvData();
        }

        private void AikoShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // The designer attaches this handler to both the form and the grid, so F4 closes
                // the form from either one.
                case Keys.F4: btn_close.PerformClick(); break;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox imgBox = sender as PictureBox;

            ImageShowFrm imgs = new ImageShowFrm();
            imgs.picb_image.BackgroundImageLayout = ImageLayout.Stretch;
            imgs.picb_image.BackgroundImage = imgBox.BackgroundImage;
            // The Tag index tells ImageShowFrm which of the copied paths is showing. The viewer is
            // modal, so the path list cannot change while it is open.
            imgs.currentImgIndex = Convert.ToInt32(imgBox.Tag);
            for (int i = 0; i < imagesPathList.Count; i++)
            {
                imgs.imagesPathList.Add(imagesPathList[i].file);
            }
            imgs.ShowDialog();
        }
        int currentMouseClickRow;
        private void dgv_aiko_MouseClick(object sender, MouseEventArgs e)
        {
            // Ignores right-clicks and hits outside the rows, such as the header, which gives
            // RowIndex -1.
            if ((dgv_aiko.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_aiko.HitTest(e.X, e.Y).RowIndex < dgv_aiko.Rows.Count)&& e.Button != MouseButtons.Right)
            {
                currentMouseClickRow = dgv_aiko.HitTest(e.X, e.Y).RowIndex;
                string imgsPath = this.dgv_aiko.Rows[currentMouseClickRow].Cells["aikoImgUrl"].Value.ToString();
                string imagesType = this.dgv_aiko.Rows[currentMouseClickRow].Cells["aikoImgType"].Value.ToString();
                // Replaces the thumbnails and the checkboxes with the clicked visit's folder and
                // type flags.
                LoadImages(imgsPath);
                setCheckBoxForImagesType(imagesType);
            }
        }

     
    }
}
