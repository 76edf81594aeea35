// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), a Windows device
// that is not available here. It plays nothing: it holds the URL it is given and shows the file's name
// with the player state (playing after a URL is set, as the real player starts on its own; stopped after stop()).
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public string URL
        {
            get { return url; }
            set { url = value ?? ""; Playing = url != ""; }
        }

        /// <summary>The control's saved state from the form's resources; kept as given (may be null).</summary>
        public AxHost.State OcxState { get; set; }

        public WMPControls Ctlcontrols { get; private set; }

        internal bool Playing
        {
            get { return playing; }
            set { playing = value; Invalidate(); }
        }
        private bool playing;

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = url == "" ? "" : (playing ? "\u25B6 " : "\u25A0 ") + Path.GetFileName(url);
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>The player's transport controls (Ctlcontrols).</summary>
    public class WMPControls
    {
        private readonly AxWindowsMediaPlayer player;
        internal WMPControls(AxWindowsMediaPlayer player) { this.player = player; }
        public void play() { player.Playing = player.URL != ""; }
        public void stop() { player.Playing = false; }
    }
}
