namespace ClinicApp.PL
{
    partial class EndoscopyShowFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EndoscopyShowFrm));
            this.gbx_video = new System.Windows.Forms.GroupBox();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.btn_close = new System.Windows.Forms.Button();
            this.gbx_aiko = new System.Windows.Forms.GroupBox();
            this.dgv_Endoscopy = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbx_video.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.gbx_aiko.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Endoscopy)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_video
            // 
            this.gbx_video.BackColor = System.Drawing.Color.White;
            this.gbx_video.Controls.Add(this.axWindowsMediaPlayer1);
            this.gbx_video.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_video.Location = new System.Drawing.Point(398, 3);
            this.gbx_video.Name = "gbx_video";
            this.gbx_video.Size = new System.Drawing.Size(497, 416);
            this.gbx_video.TabIndex = 4;
            this.gbx_video.TabStop = false;
            this.gbx_video.Text = "معاينة";
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(3, 16);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(491, 397);
            this.axWindowsMediaPlayer1.TabIndex = 1;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(6, 366);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // gbx_aiko
            // 
            this.gbx_aiko.BackColor = System.Drawing.Color.White;
            this.gbx_aiko.Controls.Add(this.btn_close);
            this.gbx_aiko.Controls.Add(this.dgv_Endoscopy);
            this.gbx_aiko.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbx_aiko.Location = new System.Drawing.Point(3, 3);
            this.gbx_aiko.Name = "gbx_aiko";
            this.gbx_aiko.Size = new System.Drawing.Size(395, 416);
            this.gbx_aiko.TabIndex = 3;
            this.gbx_aiko.TabStop = false;
            this.gbx_aiko.Text = "سجلات التنظير";
            // 
            // dgv_Endoscopy
            // 
            this.dgv_Endoscopy.AllowUserToAddRows = false;
            this.dgv_Endoscopy.AllowUserToDeleteRows = false;
            this.dgv_Endoscopy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Endoscopy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Endoscopy.Location = new System.Drawing.Point(6, 19);
            this.dgv_Endoscopy.Name = "dgv_Endoscopy";
            this.dgv_Endoscopy.Size = new System.Drawing.Size(383, 341);
            this.dgv_Endoscopy.TabIndex = 0;
            this.dgv_Endoscopy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndoscopyShowFrm_KeyDown);
            this.dgv_Endoscopy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Endoscopy_MouseClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 419);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(892, 24);
            this.statusStrip1.TabIndex = 43;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(51, 19);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_rowsCount
            // 
            this.ts_rowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.ts_rowsCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_rowsCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_rowsCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_rowsCount.Name = "ts_rowsCount";
            this.ts_rowsCount.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_rowsCount.Size = new System.Drawing.Size(14, 19);
            // 
            // EndoscopyShowFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(898, 446);
            this.Controls.Add(this.gbx_video);
            this.Controls.Add(this.gbx_aiko);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EndoscopyShowFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بيانات التنظير لمريض";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EndoscopyShowFrm_FormClosing);
            this.Load += new System.EventHandler(this.EndoscopyShowFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndoscopyShowFrm_KeyDown);
            this.gbx_video.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.gbx_aiko.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Endoscopy)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_video;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.GroupBox gbx_aiko;
        private System.Windows.Forms.DataGridView dgv_Endoscopy;
        public AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
    }
}
