namespace ClinicApp.PL
{
    partial class HelpFrm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lnkl_analysis = new System.Windows.Forms.LinkLabel();
            this.lnkl_taskBar = new System.Windows.Forms.LinkLabel();
            this.lnkl_endo = new System.Windows.Forms.LinkLabel();
            this.lnkl_reStore = new System.Windows.Forms.LinkLabel();
            this.lnkl_backup = new System.Windows.Forms.LinkLabel();
            this.lnkl_newVisit = new System.Windows.Forms.LinkLabel();
            this.lnkl_searchPat = new System.Windows.Forms.LinkLabel();
            this.lnkl_updatePat = new System.Windows.Forms.LinkLabel();
            this.lnkl_addPat = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.btn_close = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.gbx_main.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();

            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.groupBox2);
            this.gbx_main.Controls.Add(this.groupBox1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(0, 0);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(823, 472);
            this.gbx_main.TabIndex = 2;
            this.gbx_main.TabStop = false;

            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lnkl_analysis);
            this.groupBox2.Controls.Add(this.lnkl_taskBar);
            this.groupBox2.Controls.Add(this.lnkl_endo);
            this.groupBox2.Controls.Add(this.lnkl_reStore);
            this.groupBox2.Controls.Add(this.lnkl_backup);
            this.groupBox2.Controls.Add(this.lnkl_newVisit);
            this.groupBox2.Controls.Add(this.lnkl_searchPat);
            this.groupBox2.Controls.Add(this.lnkl_updatePat);
            this.groupBox2.Controls.Add(this.lnkl_addPat);
            this.groupBox2.Location = new System.Drawing.Point(652, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(165, 360);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;

            this.lnkl_analysis.AutoSize = true;
            this.lnkl_analysis.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_analysis.Location = new System.Drawing.Point(75, 267);
            this.lnkl_analysis.Name = "lnkl_analysis";
            this.lnkl_analysis.Size = new System.Drawing.Size(82, 17);
            this.lnkl_analysis.TabIndex = 8;
            this.lnkl_analysis.TabStop = true;
            this.lnkl_analysis.Text = "إدارة التحاليل";
            this.lnkl_analysis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_taskBar.AutoSize = true;
            this.lnkl_taskBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_taskBar.Location = new System.Drawing.Point(6, 207);
            this.lnkl_taskBar.Name = "lnkl_taskBar";
            this.lnkl_taskBar.Size = new System.Drawing.Size(151, 17);
            this.lnkl_taskBar.TabIndex = 7;
            this.lnkl_taskBar.TabStop = true;
            this.lnkl_taskBar.Text = "استخدامات شريط المهام";
            this.lnkl_taskBar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_endo.AutoSize = true;
            this.lnkl_endo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_endo.Location = new System.Drawing.Point(50, 237);
            this.lnkl_endo.Name = "lnkl_endo";
            this.lnkl_endo.Size = new System.Drawing.Size(107, 17);
            this.lnkl_endo.TabIndex = 6;
            this.lnkl_endo.TabStop = true;
            this.lnkl_endo.Text = "اضافة فيديو تنظير";
            this.lnkl_endo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_reStore.AutoSize = true;
            this.lnkl_reStore.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_reStore.Location = new System.Drawing.Point(7, 177);
            this.lnkl_reStore.Name = "lnkl_reStore";
            this.lnkl_reStore.Size = new System.Drawing.Size(150, 17);
            this.lnkl_reStore.TabIndex = 5;
            this.lnkl_reStore.TabStop = true;
            this.lnkl_reStore.Text = "استرجاع نسخة احتياطية";
            this.lnkl_reStore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_backup.AutoSize = true;
            this.lnkl_backup.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_backup.Location = new System.Drawing.Point(14, 147);
            this.lnkl_backup.Name = "lnkl_backup";
            this.lnkl_backup.Size = new System.Drawing.Size(143, 17);
            this.lnkl_backup.TabIndex = 4;
            this.lnkl_backup.TabStop = true;
            this.lnkl_backup.Text = "نسخة احتياطية للبيانات";
            this.lnkl_backup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_newVisit.AutoSize = true;
            this.lnkl_newVisit.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_newVisit.Location = new System.Drawing.Point(36, 117);
            this.lnkl_newVisit.Name = "lnkl_newVisit";
            this.lnkl_newVisit.Size = new System.Drawing.Size(121, 17);
            this.lnkl_newVisit.TabIndex = 3;
            this.lnkl_newVisit.TabStop = true;
            this.lnkl_newVisit.Text = "زيارة جديدة للمريض";
            this.lnkl_newVisit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_searchPat.AutoSize = true;
            this.lnkl_searchPat.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_searchPat.Location = new System.Drawing.Point(62, 87);
            this.lnkl_searchPat.Name = "lnkl_searchPat";
            this.lnkl_searchPat.Size = new System.Drawing.Size(95, 17);
            this.lnkl_searchPat.TabIndex = 2;
            this.lnkl_searchPat.TabStop = true;
            this.lnkl_searchPat.Text = "بحث عن مريض";
            this.lnkl_searchPat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_updatePat.AutoSize = true;
            this.lnkl_updatePat.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_updatePat.Location = new System.Drawing.Point(58, 57);
            this.lnkl_updatePat.Name = "lnkl_updatePat";
            this.lnkl_updatePat.Size = new System.Drawing.Size(99, 17);
            this.lnkl_updatePat.TabIndex = 1;
            this.lnkl_updatePat.TabStop = true;
            this.lnkl_updatePat.Text = "ادارة ملف مريض";
            this.lnkl_updatePat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.lnkl_addPat.AutoSize = true;
            this.lnkl_addPat.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkl_addPat.Location = new System.Drawing.Point(29, 27);
            this.lnkl_addPat.Name = "lnkl_addPat";
            this.lnkl_addPat.Size = new System.Drawing.Size(128, 17);
            this.lnkl_addPat.TabIndex = 0;
            this.lnkl_addPat.TabStop = true;
            this.lnkl_addPat.Tag = "";
            this.lnkl_addPat.Text = "بطاقة جديدة للمريض";
            this.lnkl_addPat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);

            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.axWindowsMediaPlayer1);
            this.groupBox1.Location = new System.Drawing.Point(12, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(634, 410);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;

            this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(3, 16);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(628, 391);
            this.axWindowsMediaPlayer1.TabIndex = 0;

            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(697, 385);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 27;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);

            this.statusStrip1.Location = new System.Drawing.Point(3, 447);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(817, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(823, 472);
            this.Controls.Add(this.gbx_main);
            this.Name = "HelpFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "مساعدة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpFrm_FormClosing);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel lnkl_addPat;
        private System.Windows.Forms.GroupBox groupBox1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.LinkLabel lnkl_reStore;
        private System.Windows.Forms.LinkLabel lnkl_backup;
        private System.Windows.Forms.LinkLabel lnkl_newVisit;
        private System.Windows.Forms.LinkLabel lnkl_searchPat;
        private System.Windows.Forms.LinkLabel lnkl_updatePat;
        private System.Windows.Forms.LinkLabel lnkl_analysis;
        private System.Windows.Forms.LinkLabel lnkl_taskBar;
        private System.Windows.Forms.LinkLabel lnkl_endo;
    }
}
