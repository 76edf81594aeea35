/*
 * Lists a patient's visits whose stored folder holds at least one video file, and plays the first
 * such video when a row is clicked. On load, the grid columns are created, the extension pattern
 * is built from the configured formats, and then each visit of PID is added only if a search of
 * its folder finds a matching file. A click reads the hidden folder path from the clicked row and
 * hands the first matching file to the embedded media player. Closing the form stops and disposes
 * the player. PID must be set before the form loads, because the load handler reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using BL;
using DAL;
using ClinicApp.DBC;
using ClinicApp.PL;

namespace ClinicApp.PL
{
    public partial class EndoscopyShowFrm : Form
    {
        #region Cls Varibles
        private TextLabelTools tlt = new TextLabelTools();
        string culture = System_Varibles._CULTURE;
        string[] videoFormatList = System_Varibles._VideoFormat;
        /// <summary>
        /// Starts empty and is filled once by setVideosFormat. Until then no file with an extension
        /// passes the filter.
        /// </summary>
        string videoPattern = "";

        private int currentMouseClickRow;
        private int pID;

        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }

        /// <summary>
        /// Shared by CheckIfVisitHasVideo and playVideo, so it holds only the result of the latest
        /// folder search.
        /// </summary>
        string[] filesPath;

        #endregion

        public EndoscopyShowFrm()
        {
            InitializeComponent();
            // For English, the designer's default texts are replaced, and the list box and status
            // strip are switched to left-to-right.
            if (System_Varibles._CULTURE == "en")
            {
                gbx_aiko.Text = "Endoscopy List";
                gbx_video.Text = "Preview";
                ts_close.Text = "Exit F4";
                btn_close.Text = "Exit";
                this.Text = "Patient's Endoscopy";
                gbx_aiko.Dock = DockStyle.Right;
                gbx_aiko.RightToLeft = RightToLeft.No;
                statusStrip1.RightToLeft = RightToLeft.No;
            }
        }
        #region Methods

        private void CreatDgvColumns()
        {
            dgv_Endoscopy.Columns.Add("vID", tlt.GetTextLabel(33));
            dgv_Endoscopy.Columns.Add("vDate", tlt.GetTextLabel(39));
            dgv_Endoscopy.Columns.Add("endoscopy", tlt.GetTextLabel(43));
            dgv_Endoscopy.Columns["endoscopy"].Width = 200;
            // The hidden column keeps each visit's folder path, which the click handler reads back
            // for playback.
            dgv_Endoscopy.Columns.Add("aikoImgUrl", "");
            dgv_Endoscopy.Columns["aikoImgUrl"].Visible = false;

            MyTools.InitialGridView(dgv_Endoscopy);

        }
        private void FillDgvData()
        {
            #region try
            try
            {
                dgv_Endoscopy.Rows.Clear();

                DataTable dt = Visit.GetAllVisitsByPatientID(pID);
                // Counts added rows apart from the table rows, because skipped visits add none.
                // With AllowUserToAddRows off, each Rows.Add appends at this index.
                int rowIndex = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrEmpty(dr["aikoImgUrl"].ToString()))
                    {
                        if (CheckIfVisitHasVideo(dr["aikoImgUrl"].ToString()) == true)
                        {
                           
                            dgv_Endoscopy.Rows.Add();
                            dgv_Endoscopy.Rows[rowIndex].Cells["vID"].Value = dr["vID"].ToString();
                            dgv_Endoscopy.Rows[rowIndex].Cells["vDate"].Value = dr["vDate"].ToString();
                            dgv_Endoscopy.Rows[rowIndex].Cells["endoscopy"].Value = dr["endoscopy"].ToString();
                            dgv_Endoscopy.Rows[rowIndex].Cells["aikoImgUrl"].Value = dr["aikoImgUrl"].ToString();

                            rowIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            #endregion
            // The count covers only the visits that were shown, since visits without video are
            // skipped.
            ts_rowsCount.Text = tlt.GetTextLabel(275) + dgv_Endoscopy.Rows.Count.ToString();
        }

        private bool CheckIfVisitHasVideo(string path)
        {
            try
            {
                // The test is a case-sensitive substring check. With formats {"mp4","avi"} the
                // pattern is "*.mp4,*.avi", so ".mp4" matches and ".MP4" does not.
                this.filesPath = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            if (filesPath.Length > 0)
            {
                return true;
            }
            return false;
        }

        private void playVideo(string path)
        {
            // Stopping first halts the previous video even when the new folder has nothing
            // playable.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            if (!string.IsNullOrEmpty(path))
            {
                string videoPath;
                // Errors from this search are not caught here; they reach the click handler.
                this.filesPath = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();
                if (filesPath.Length > 0)
                {
                    // Only the first match is played.
                    videoPath = filesPath[0].ToString();
                    axWindowsMediaPlayer1.URL = videoPath;
                    axWindowsMediaPlayer1.Ctlcontrols.play();

                }
            }
        }

        private void setVideosFormat()
        {
            // Joins entries as "*.ext" separated by commas, with no trailing comma. Calling it
            // twice would append a second copy.
            for (int i = 0; i < videoFormatList.Length; i++)
            {
                if (i < videoFormatList.Length - 1)
                {
                    this.videoPattern += "*." + videoFormatList[i] + ",";
                }
                else
                {
                    this.videoPattern += "*." + videoFormatList[i];
                }
            }
        }



        #endregion

        #region Events
        private void EndoscopyShowFrm_Load(object sender, EventArgs e)
        {

            // Columns must exist and the pattern must be built before rows are filled.
            CreatDgvColumns();
            setVideosFormat();
            FillDgvData();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EndoscopyShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    {
                        // This handler is also wired to the grid's KeyDown, so F4 closes the form
                        // while the grid has focus.
                        btn_close.PerformClick();
                        break;
                    }
            }
        }

        private void EndoscopyShowFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The player is stopped and disposed so playback does not continue after the form
            // closes.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            axWindowsMediaPlayer1.Dispose();
        }

        private void dgv_Endoscopy_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest returns -1 for headers and empty space below the rows, so those clicks
                // are ignored.
                if (dgv_Endoscopy.HitTest(e.X, e.Y).RowIndex >= 0 &&
                    dgv_Endoscopy.HitTest(e.X, e.Y).RowIndex < dgv_Endoscopy.Rows.Count)
                {
                    // Right clicks are ignored.
                    if (e.Button != MouseButtons.Right)
                    {
                        currentMouseClickRow = dgv_Endoscopy.HitTest(e.X, e.Y).RowIndex;
                        string path = dgv_Endoscopy.Rows[currentMouseClickRow].Cells["aikoImgUrl"].Value.ToString();

                        playVideo(path);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion


    }

}
