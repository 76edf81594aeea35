/*
 * Shows a patient's visits that have image folders and lets the user browse each folder's images
 * as thumbnails. On load, the grid columns are created and then filled from the patient's visits,
 * keeping only visits whose stored folder exists and holds at least one file that passes the
 * image-extension check. Clicking a grid row reads the folder path from a hidden column and
 * rebuilds the thumbnail panel from it. Double-clicking a thumbnail opens a larger viewer with the
 * whole file list and the clicked image's position. The PID property must be set before the form
 * loads, because loading reads it.
 */
namespace ClinicApp.PL
{
    using ClinicApp.DBC;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class AikoShowFrm : Form
    {
        public AikoShowFrm()
        {
            // Runs after InitializeComponent so the controls already exist when the culture tool
            // is applied to the form.
            this.InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void AikoShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 acts as a shortcut for the close button, matching the "F4" hint in the status
            // strip.
            switch (e.KeyCode)
            {
                case Keys.F4:
                    this.btn_close.PerformClick();
                    break;
            }
        }

        private void AikoShowFrm_Load(object sender, EventArgs e)
        {
            // Columns must exist before FillDgvData, which writes cells by column name.
            this.CreatDgvColumns();
            this.FillDgvData();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool CheckIfVisitHasImages(string path)
        {
            // Builds one comma-joined string of "*.<description>" entries from the installed
            // encoders, then tests each file's upper-cased extension with a substring match
            // against it. For example, "scan.jpg" yields ".JPG", which the appended "*.JPG" entry
            // matches.
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            string imagePattern = "";
            foreach (ImageCodecInfo info in encoders)
            {
                imagePattern = imagePattern + "*." + info.FormatDescription + ",";
            }
            imagePattern = imagePattern + "*.JPG";
            return ((Directory.Exists(path) && ((from s in Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly)
                where imagePattern.Contains(Path.GetExtension(s).ToUpper())
                select s).ToArray<string>().Length > 0)) ? true : false);
        }

        private void CreatDgvColumns()
        {
            // The column names must match the DataTable column names used in FillDgvData. The
            // hidden aikoImgType and aikoImgUrl columns carry per-row data that the row click
            // reads back.
            this.dgv_aiko.Columns.Add("vID", this.tlt.GetTextLabel(0x21));
            this.dgv_aiko.Columns.Add("vDate", this.tlt.GetTextLabel(0x27));
            this.dgv_aiko.Columns.Add("aiko", this.tlt.GetTextLabel(0x42));
            this.dgv_aiko.Columns["aiko"].Width = 200;
            this.dgv_aiko.Columns.Add("aikoImgType", "");
            this.dgv_aiko.Columns["aikoImgType"].Visible = false;
            this.dgv_aiko.Columns.Add("aikoImgUrl", "");
            this.dgv_aiko.Columns["aikoImgUrl"].Visible = false;
            BL.MyTools.InitialGridView(this.dgv_aiko);
        }

        private void dgv_aiko_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest returns -1 for headers and empty space, so only real rows pass, and right
            // clicks are ignored.
            if (((this.dgv_aiko.HitTest(e.X, e.Y).RowIndex >= 0) && (this.dgv_aiko.HitTest(e.X, e.Y).RowIndex < this.dgv_aiko.Rows.Count)) && (e.Button != MouseButtons.Right))
            {
                this.currentMouseClickRow = this.dgv_aiko.HitTest(e.X, e.Y).RowIndex;
                string path = this.dgv_aiko.Rows[this.currentMouseClickRow].Cells["aikoImgUrl"].Value.ToString();
                string imgType = this.dgv_aiko.Rows[this.currentMouseClickRow].Cells["aikoImgType"].Value.ToString();
                this.LoadImages(path);
                this.setCheckBoxForImagesType(imgType);
            }
        }

        private void FillDgvData()
        {
            try
            {
                // The grid is cleared and adding rows is disabled, so counter i always points at
                // the row just appended.
                this.dgv_aiko.Rows.Clear();
                DataTable data = ClinicApp.DBC.Visit.GetAllVisitsByPatientID(this.pID);
                int i = 0;
                foreach (DataRow dr in data.Rows)
                {
                    // The empty-path check comes first, so visits without a stored folder never
                    // reach the disk lookup.
                    if (!string.IsNullOrEmpty(dr["aikoImgUrl"].ToString()) && this.CheckIfVisitHasImages(dr["aikoImgUrl"].ToString()))
                    {
                        this.dgv_aiko.Rows.Add();
                        this.dgv_aiko.Rows[i].Cells["vID"].Value = dr["vID"].ToString();
                        this.dgv_aiko.Rows[i].Cells["vDate"].Value = dr["vDate"].ToString();
                        this.dgv_aiko.Rows[i].Cells["aiko"].Value = dr["aiko"].ToString();
                        this.dgv_aiko.Rows[i].Cells["aikoImgType"].Value = dr["aikoImgType"].ToString();
                        this.dgv_aiko.Rows[i].Cells["aikoImgUrl"].Value = dr["aikoImgUrl"].ToString();
                        i++;
                    }
                }
            }
            catch (Exception exception)
            {
                BL.MyTools.ShowError(exception);
            }
            // This runs outside the try block, so the row count is shown even when loading failed.
            this.ts_rowsCount.Text = this.tlt.GetTextLabel(0x112) + this.dgv_aiko.Rows.Count.ToString();
        }

        /// <summary>
        /// Image.FromFile keeps the file locked while the image is alive. Copying it into a new
        /// Bitmap lets the source be disposed and the file released while the copy stays on screen.
        /// </summary>
        private Image GetCopyImage(string path)
        {
            using (Image image = Image.FromFile(path))
            {
                return new Bitmap(image);
            }
        }

        public void LoadImages(string path)
        {
            try
            {
                // Thumbnails from the previously selected visit are removed, and the list is
                // replaced, so indices restart at 0 for each folder.
                this.flowLayoutPanel1.Controls.Clear();
                ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                string imagePattern = "";
                foreach (ImageCodecInfo info in encoders)
                {
                    imagePattern = imagePattern + "*." + info.FormatDescription + ",";
                }
                imagePattern = imagePattern + "*.JPG";
                this.imagesPathList = new List<picInfo>();
                if (!(string.IsNullOrEmpty(path) || !Directory.Exists(path)))
                {
                    int i = 0;
                    string[] arr_images = (from s in Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly)
                        where imagePattern.Contains(Path.GetExtension(s).ToUpper())
                        select s).ToArray<string>();
                    foreach (string img in arr_images)
                    {
                        // i is the file's position in arr_images and becomes both the thumbnail's
                        // Tag and its index in imagesPathList.
                        this.setImageToPictureBoxFlowlayout(img, i);
                        i++;
                    }
                }
            }
            catch (Exception exception)
            {
                BL.MyTools.ShowError(exception);
            }
        }

        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox picMain = sender as PictureBox;
            ImageShowFrm imageForm = new ImageShowFrm();
            imageForm.picb_image.BackgroundImageLayout = ImageLayout.Stretch;
            imageForm.picb_image.BackgroundImage = picMain.BackgroundImage;
            // Tag holds the thumbnail's index, which lines up with imagesPathList, so the viewer
            // starts on the clicked image and can step through the rest.
            imageForm.currentImgIndex = Convert.ToInt32(picMain.Tag);
            for(int i = 0; i < imagesPathList.Count; i++)
            {
                imageForm.imagesPathList.Add(imagesPathList[i].file);
            }
            imageForm.ShowDialog();
        }

        public void setImageToPictureBoxFlowlayout(string file, int tag)
        {
            picInfo picinfo = new picInfo();
            picinfo.file = file;
            picinfo.tag = tag;
            // Added to the list before the box is created, so list position and Tag stay equal.
            this.imagesPathList.Add(picinfo);

            this.pic = new PictureBox
            {
                BackgroundImageLayout = ImageLayout.Stretch,
                Width = 120,
                Height = 120,
                Tag = tag
            };
            this.pic.MouseDoubleClick += new MouseEventHandler(this.pictureBox1_MouseDoubleClick);

            
            this.pic.BackgroundImage = this.GetCopyImage(file);
            this.flowLayoutPanel1.Controls.Add(this.pic);
        }

        private void setCheckBoxForImagesType(string imgType)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid group on one side and the image panel and close button on the other,
        /// right-to-left, and wires the form and control events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AikoShowFrm));
            this.gbx_imgs = new GroupBox();
            this.btn_close = new Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.gbx_aiko = new GroupBox();
            this.dgv_aiko = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.ts_close = new ToolStripStatusLabel();
            this.ts_rowsCount = new ToolStripStatusLabel();
            this.gbx_imgs.SuspendLayout();
            this.gbx_aiko.SuspendLayout();
            ((ISupportInitialize)this.dgv_aiko).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            this.gbx_imgs.BackColor = Color.White;
            this.gbx_imgs.Controls.Add(this.btn_close);
            this.gbx_imgs.Controls.Add(this.flowLayoutPanel1);
            this.gbx_imgs.Location = new Point(586, 4);
            this.gbx_imgs.Margin = new Padding(3, 4, 3, 4);
            this.gbx_imgs.Name = "gbx_imgs";
            this.gbx_imgs.Padding = new Padding(3, 4, 3, 4);
            this.gbx_imgs.Size = new Size(630, 526);
            this.gbx_imgs.TabIndex = 6;
            this.gbx_imgs.TabStop = false;
            this.gbx_imgs.Text = "الصور";
            this.btn_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_close.BackColor = Color.White;
            this.btn_close.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btn_close.Image = ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_close.Location = new Point(13, 464);
            this.btn_close.Margin = new Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new Padding(2);
            this.btn_close.Size = new Size(87, 54);
            this.btn_close.TabIndex = 41;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new Point(7, 20);
            this.flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(616, 355);
            this.flowLayoutPanel1.TabIndex = 181;
            this.gbx_aiko.BackColor = Color.White;
            this.gbx_aiko.Controls.Add(this.dgv_aiko);
            this.gbx_aiko.Location = new Point(3, 4);
            this.gbx_aiko.Margin = new Padding(3, 4, 3, 4);
            this.gbx_aiko.Name = "gbx_aiko";
            this.gbx_aiko.Padding = new Padding(3, 4, 3, 4);
            this.gbx_aiko.Size = new Size(582, 526);
            this.gbx_aiko.TabIndex = 5;
            this.gbx_aiko.TabStop = false;
            this.gbx_aiko.Text = "المعلومات";
            this.dgv_aiko.AllowUserToAddRows = false;
            this.dgv_aiko.AllowUserToDeleteRows = false;
            this.dgv_aiko.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_aiko.Dock = DockStyle.Fill;
            this.dgv_aiko.Location = new Point(3, 21);
            this.dgv_aiko.Margin = new Padding(3, 4, 3, 4);
            this.dgv_aiko.Name = "dgv_aiko";
            this.dgv_aiko.Size = new Size(576, 501);
            this.dgv_aiko.TabIndex = 0;
            this.dgv_aiko.MouseClick += new MouseEventHandler(this.dgv_aiko_MouseClick);
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.ts_close, this.ts_rowsCount });
            this.statusStrip1.Location = new Point(3, 528);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new Size(1213, 29);
            this.statusStrip1.TabIndex = 184;
            this.statusStrip1.Text = "statusStrip1";
            this.ts_close.BackColor = SystemColors.Control;
            this.ts_close.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            this.ts_close.BorderStyle = Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new Size(64, 24);
            this.ts_close.Text = "F4 خروج";
            this.ts_rowsCount.BackColor = SystemColors.Control;
            this.ts_rowsCount.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            this.ts_rowsCount.BorderStyle = Border3DStyle.SunkenOuter;
            this.ts_rowsCount.Margin = new Padding(0, 3, 10, 2);
            this.ts_rowsCount.Name = "ts_rowsCount";
            this.ts_rowsCount.Padding = new Padding(0, 0, 10, 0);
            this.ts_rowsCount.Size = new Size(14, 24);
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Thistle;
            this.ClientSize = new Size(1219, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbx_imgs);
            this.Controls.Add(this.gbx_aiko);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "AikoShowFrm";
            this.Padding = new Padding(3, 4, 3, 4);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "الصور الشعاعية";
            this.Load += new EventHandler(this.AikoShowFrm_Load);
            this.Click += new EventHandler(this.AikoShowFrm_Load);
            this.KeyDown += new KeyEventHandler(this.AikoShowFrm_KeyDown);
            this.gbx_imgs.ResumeLayout(false);
            this.gbx_aiko.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_aiko).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private int currentMouseClickRow;
        private PictureBox pic;
        private IContainer components;
        private GroupBox gbx_imgs;
        private Button btn_close;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox gbx_aiko;
        private DataGridView dgv_aiko;
        private StatusStrip statusStrip1;

        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        private ToolStripStatusLabel ts_close;

        private ToolStripStatusLabel ts_rowsCount;

        private string culture = DAL.System_Varibles._CULTURE;
        private List<picInfo> imagesPathList = new List<picInfo>();
        private int pID;
        
        /// <summary>
        /// Patient id used by FillDgvData. It must be assigned before the form is shown.
        /// </summary>
        public int PID
        {
            get
            {
                return this.pID;
            }
            set
            {
                this.pID = value;
            }
        }
    }
}
