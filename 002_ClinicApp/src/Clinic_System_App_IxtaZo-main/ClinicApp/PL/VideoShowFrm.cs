/*
 * Dialog for viewing an endoscopy video and its note. The caller sets the player URL and
 * EndoscopyInfo before showing it, and reads save_delete, videoUrl and EndoscopyInfo after it
 * closes. The user can pick another file, mark the current one for saving or deletion, or close.
 * save_delete records "save" or "delete", and if neither was chosen, closing restores the URL seen
 * at load.
 */
using System;
using System.Windows.Forms;
using BL;

namespace ClinicApp.PL
{
    public partial class VideoShowFrm : Form
    {
        /// <summary>
        /// Stays empty until Save or Delete is pressed; the last of these pressed wins.
        /// </summary>
        public string save_delete = "";
        public string videoUrl = "";
        private string endoscopyInfo;

        public string EndoscopyInfo
        {
            get { return endoscopyInfo; }
            set { endoscopyInfo = value; }
        }
        private string savedDone = "";
        private string errorOccurred = "";
        /// <summary>
        /// Compared with "ar" in Load to choose Arabic or English status messages.
        /// </summary>
        private string culutre = DAL.System_Varibles._CULTURE;
        public VideoShowFrm()
        {
            InitializeComponent();
            AdminTools.CommonUtilities.CultureLanguageTools cultureLang =
            new AdminTools.CommonUtilities.CultureLanguageTools();
            cultureLang.SetCurrentCulture(this);  
        }     
       
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Worked case: loaded with file A, changed to B and closed without saving, videoUrl
            // ends as A; after Save it stays B.
            if (save_delete != "save" && save_delete != "delete")
            {
                videoUrl = videoUrl_temp;
            }
            this.Close();
        }

        private void btn_change_Click(object sender, EventArgs e)
        {
            try
            {
                ofd_openImagePath.Filter = "Videos (*.mp4)|*.MP4|All Files (*.*)|*.*";
                if (ofd_openImagePath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;

                }
                // Delete is disabled after the dialog whether or not a file was chosen.
                btn_delete.Enabled = false;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
        
            save_delete = "save";
            videoUrl = axWindowsMediaPlayer1.URL;
            // Once a change error has turned the status red, saving no longer turns it green.
            if (ts_saveStatus.BackColor != System.Drawing.Color.Red)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = System.Drawing.Color.Green;
            }
        }
        private string videoUrl_temp;
        private void btn_delete_Click(object sender, EventArgs e)
        {
            save_delete = "delete";
            // Only records the URL and the choice; the player keeps its file and nothing is
            // removed here.
            videoUrl = axWindowsMediaPlayer1.URL;
        }

        private void VideoShowFrm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Runs on every close path, so the note is captured even without Save; the player is
            // then stopped and disposed.
            endoscopyInfo = txt_visEndoscopy.Text;
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            axWindowsMediaPlayer1.Dispose();
        }

        private void VideoShowFrm_Load(object sender, EventArgs e)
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
            txt_visEndoscopy.Text = endoscopyInfo;
            // Keeps the URL the caller set, which btn_close_Click uses to undo an unsaved change.
            videoUrl_temp = axWindowsMediaPlayer1.URL;
        }

        private void VideoShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                // Enter is turned into Tab, moving focus to the next control; the note box is
                // wired to this handler too.
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;

            }
        }         
    }
}
