/*
 * Plays help videos in an embedded Windows Media Player control, choosing the file by the text of
 * the clicked link. The form applies the current culture once its controls exist, and stops and
 * disposes the player when it closes.
 */
namespace ClinicApp.PL
{
    using AdminTools.CommonUtilities;
    using ClinicApp;
    using System;
    using System.Windows.Forms;
    using System.IO;
    using AxWMPLib;
    using BL;
    using ClinicApp.PL;
    using System.Resources;

    public partial class HelpFrm : Form
    {
        private TextLabelTools tlt = new TextLabelTools();

        public HelpFrm()
        {
            InitializeComponent();
            CultureLanguageTools tools = new CultureLanguageTools();
            // This runs after InitializeComponent, so the form's controls already exist when the
            // culture settings are applied.
            tools.SetCurrentCulture(this);
        }

        private void Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel label = (LinkLabel) sender;
            // Paths are relative to the working directory, and .mp4 is tried before .avi. For
            // example, a link labelled "Billing" plays ./Help/Billing.mp4 if that file exists.
            if (File.Exists("./Help/" + label.Text + ".mp4"))
            {
                axWindowsMediaPlayer1.URL = "./Help/" + label.Text + ".mp4";
            }
            else if (File.Exists("./Help/" + label.Text + ".avi"))
            {
                axWindowsMediaPlayer1.URL = "./Help/" + label.Text + ".avi";
            }
            else
            {
                // Neither file was found, so a localized text label is shown instead.
                MessageBox.Show(this.tlt.GetTextLabel(0x34));
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HelpFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Playback is stopped before the player control is disposed.
            this.axWindowsMediaPlayer1.Ctlcontrols.stop();
            this.axWindowsMediaPlayer1.Dispose();
        }
    }
}
