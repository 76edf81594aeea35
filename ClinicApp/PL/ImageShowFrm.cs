/*
 * Maximized viewer with a black picture area between previous and next buttons. The buttons, and
 * the arrow keys through them, call ShowImage with currentImgIndex moved by one. The constructor
 * shows no image, so what appears first depends on the caller, which can set the public
 * picb_image, imagesPathList and currentImgIndex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    /// <summary>Shows one image large (picb_image); the arrows browse imagesPathList from currentImgIndex.</summary>
    public class ImageShowFrm : Form
    {
        public PictureBox picb_image = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.Black };
        public List<string> imagesPathList = new List<string>();
        public int currentImgIndex;
        private Button btn_previous = new Button { Text = "<", Dock = DockStyle.Left, Width = 40 };
        private Button btn_next = new Button { Text = ">", Dock = DockStyle.Right, Width = 40 };

        public ImageShowFrm()
        {
            this.Controls.Add(picb_image);
            this.Controls.Add(btn_previous);
            this.Controls.Add(btn_next);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            // Lets the form see arrow keys before a focused button does.
            this.KeyPreview = true;
            btn_previous.Click += delegate { ShowImage(currentImgIndex - 1); };
            btn_next.Click += delegate { ShowImage(currentImgIndex + 1); };
            this.KeyDown += new KeyEventHandler(this.ImageShowFrm_KeyDown);
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void ImageShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left: btn_previous.PerformClick(); break;
                case Keys.Right: btn_next.PerformClick(); break;
                case Keys.F4: case Keys.Escape: this.Close(); break;
            }
        }

        private void ShowImage(int index)
        {
            // Past either end of the list, or on a missing file, nothing changes and
            // currentImgIndex stays where it was.
            if (index < 0 || index >= imagesPathList.Count || !File.Exists(imagesPathList[index]))
                return;
            currentImgIndex = index;
            // The image is copied into a new Bitmap so the file is released when img is disposed;
            // Image.FromFile keeps the file locked while the image is in use.
            using (Image img = Image.FromFile(imagesPathList[index]))
                picb_image.BackgroundImage = new Bitmap(img);
            this.Text = Path.GetFileName(imagesPathList[index]);
        }
    }
}
