/*
 * Plays help videos in a Windows Media Player control. A clicked link's Text names a file under
 * ./Help, tried first as .mp4 and then as .avi, and a message is shown when neither exists.
 * Closing the form stops playback and disposes the player.
 */
using System;
using System.Windows.Forms;
using System.IO;
using AdminTools.CommonUtilities;
using BL;

namespace ClinicApp.PL
{
    public partial class HelpFrm : Form
    {
        TextLabelTools tlt = new TextLabelTools();
        public HelpFrm()
        {
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }

        private void Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lb = (LinkLabel)sender;
            // The path is relative, so it resolves against the process's current working
            // directory.
            if (File.Exists("./Help/" + lb.Text + ".mp4"))
            {
                this.axWindowsMediaPlayer1.URL = "./Help/" + lb.Text + ".mp4";
            }
            else if (File.Exists("./Help/" + lb.Text + ".avi"))
            {
                this.axWindowsMediaPlayer1.URL = "./Help/" + lb.Text + ".avi";
            }
            else
            {
                MessageBox.Show(tlt.GetTextLabel(52));
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HelpFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            axWindowsMediaPlayer1.Dispose();
        }
    }
}
