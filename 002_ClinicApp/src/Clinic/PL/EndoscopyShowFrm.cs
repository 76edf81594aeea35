/*
 * Lists a patient's visits whose folders hold video files and plays a clicked visit's video in the
 * embedded media player. On load the grid columns are built, then the extension pattern is
 * assembled from the configured formats, then the grid is filled. The order matters because the
 * video check filters files against that pattern. PID has to be set before the form loads, since
 * the visit query reads it. The filesPath field is overwritten by both the video check and
 * playback.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BL;
using System.IO;
using AxWMPLib;

namespace ClinicApp.PL
{
    public partial class EndoscopyShowFrm : Form
    {
        TextLabelTools tlt = new TextLabelTools();
        string culture = DAL.System_Varibles._CULTURE;
        string[] videoFormatList = DAL.System_Varibles._VideoFormat;
        /// <summary>
        /// Built once on Load by setVideosFormat. Because it only appends, a second call would
        /// duplicate the entries.
        /// </summary>
        string videoPattern = "";
        public EndoscopyShowFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        #region Properties
        /// <summary>
        /// Index of the last left-clicked grid row, as reported by the grid's HitTest.
        /// </summary>
        int currentMouseClickRow;
        int pID;
        string[] filesPath;

        public int PID { get => pID; set => pID = value; }
        #endregion

        void CreatDgvColumns()
        {
            dgv_Endoscopy.Columns.Add("vID", tlt.GetTextLabel(33));
            dgv_Endoscopy.Columns.Add("vDate", tlt.GetTextLabel(39));
            dgv_Endoscopy.Columns.Add("endoscopy", tlt.GetTextLabel(43)); dgv_Endoscopy.Columns["endoscopy"].Width = 200;
            //hiden data
            dgv_Endoscopy.Columns.Add("aikoImgUrl", "");
            // Holds each visit's folder path, which the click handler reads to find the video to
            // play.
            dgv_Endoscopy.Columns["aikoImgUrl"].Visible = false;
            MyTools.InitialGridView(dgv_Endoscopy);
        }

        void FillDgvData()
        {
            try
            {
                dgv_Endoscopy.Rows.Clear();
                DataTable dt = DBC.Visit.GetAllVisitsByPatientID(pID);
                // Counts only the rows actually added, so it stays aligned with grid rows even
                // when visits without video are skipped.
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // check if endoscopy has video :
                    if (!string.IsNullOrEmpty(dr["aikoImgUrl"].ToString()) && CheckIfVisitHasVideo(dr["aikoImgUrl"].ToString()))
                    {
                        dgv_Endoscopy.Rows.Add();
                        dgv_Endoscopy.Rows[i].Cells["vID"].Value = dr["vID"].ToString();
                        dgv_Endoscopy.Rows[i].Cells["vDate"].Value = dr["vDate"].ToString();
                        dgv_Endoscopy.Rows[i].Cells["endoscopy"].Value = dr["endoscopy"].ToString();
                        dgv_Endoscopy.Rows[i].Cells["aikoImgUrl"].Value = dr["aikoImgUrl"].ToString();
                        i++;
                    }

                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }
        bool CheckIfVisitHasVideo(string path)
        {
            if (!Directory.Exists(path)) return false;
            // Searches subfolders too. Matching is a substring test on the joined pattern, so
            // ".mp4" is matched by "*.mp4,*.avi".
            filesPath = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();
            if(filesPath.Length > 0) return true;
            return false;
        }
        void playVideo(string path)
        {

            // Stops any current playback first, so an empty path just leaves the player stopped.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            if (!string.IsNullOrEmpty(path))
            {

              
                    filesPath = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();
                    if (filesPath.Length > 0)
                    {
                        
                        // Takes the first match in the order Directory.GetFiles returns files; any
                        // further videos in the folder are not played.
                        String location = filesPath[0].ToString();
                    
                    axWindowsMediaPlayer1.URL = location; 
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                    }

            }
        }

        void setVideosFormat()
        {
            // Joins the formats with commas and no trailing comma; for example, {"mp4","avi"}
            // becomes "*.mp4,*.avi".
            for (int i = 0; i < videoFormatList.Length; i++)
            {
                if (i < videoFormatList.Length - 1)
                {
                    videoPattern += "*." + videoFormatList[i] + ",";
                }
                else
                {
                    videoPattern += "*." + videoFormatList[i];
                }
            }
        }
        #region Events

        private void EndoscopyShowFrm_Load(object sender, EventArgs e)
        {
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
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.F4:
                    {
                        // F4 goes through the close button, so it closes the form the same way a
                        // click does.
                        btn_close.PerformClick();
                        break;
                    }
                default:
                    break;
            }
        }

        private void EndoscopyShowFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops and disposes the player when the form closes so playback does not continue.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            axWindowsMediaPlayer1.Dispose();
        }
        private void dgv_Endoscopy_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives -1 for headers and empty space, and those clicks are ignored.
                if (dgv_Endoscopy.HitTest(e.X, e.Y).RowIndex >= 0)
                {
                    if (dgv_Endoscopy.HitTest(e.X, e.Y).RowIndex < dgv_Endoscopy.Rows.Count)
                        if (e.Button != MouseButtons.Right)
                        {
                            currentMouseClickRow = dgv_Endoscopy.HitTest(e.X, e.Y).RowIndex;
                            string VISITPath = dgv_Endoscopy.Rows[currentMouseClickRow].Cells["aikoImgUrl"].Value.ToString();
                            playVideo(VISITPath);
                        }
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
