namespace ClinicApp.PL
{
    partial class AikoShowFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(AikoShowFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.gbx_imgs = new System.Windows.Forms.GroupBox();
            this.ckx_visAiko_MRI_2 = new System.Windows.Forms.CheckBox();
            this.ckx_visAiko_aikoDoppler_3 = new System.Windows.Forms.CheckBox();
            this.ckx_visAiko_normalAiko_1 = new System.Windows.Forms.CheckBox();
            this.ckx_visAiko_normalImg_0 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_close = new System.Windows.Forms.Button();
            this.gbx_aiko = new System.Windows.Forms.GroupBox();
            this.dgv_aiko = new System.Windows.Forms.DataGridView();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbx_imgs.SuspendLayout();
            this.gbx_aiko.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_aiko)).BeginInit();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.gbx_imgs);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.gbx_aiko);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(845, 450);
            this.gbx_main.TabIndex = 8;
            this.gbx_main.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 423);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(839, 24);
            this.statusStrip1.TabIndex = 42;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // gbx_imgs
            // 
            this.gbx_imgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbx_imgs.BackColor = System.Drawing.Color.White;
            this.gbx_imgs.Controls.Add(this.ckx_visAiko_MRI_2);
            this.gbx_imgs.Controls.Add(this.ckx_visAiko_aikoDoppler_3);
            this.gbx_imgs.Controls.Add(this.ckx_visAiko_normalAiko_1);
            this.gbx_imgs.Controls.Add(this.ckx_visAiko_normalImg_0);
            this.gbx_imgs.Controls.Add(this.flowLayoutPanel1);
            this.gbx_imgs.Location = new System.Drawing.Point(12, 15);
            this.gbx_imgs.Name = "gbx_imgs";
            this.gbx_imgs.Size = new System.Drawing.Size(378, 348);
            this.gbx_imgs.TabIndex = 4;
            this.gbx_imgs.TabStop = false;
            this.gbx_imgs.Text = "الصور";
            // 
            // ckx_visAiko_MRI_2
            // 
            this.ckx_visAiko_MRI_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckx_visAiko_MRI_2.AutoSize = true;
            this.ckx_visAiko_MRI_2.Enabled = false;
            this.ckx_visAiko_MRI_2.Location = new System.Drawing.Point(94, 285);
            this.ckx_visAiko_MRI_2.Name = "ckx_visAiko_MRI_2";
            this.ckx_visAiko_MRI_2.Size = new System.Drawing.Size(101, 17);
            this.ckx_visAiko_MRI_2.TabIndex = 179;
            this.ckx_visAiko_MRI_2.Text = "رنين مغناطيسي";
            this.ckx_visAiko_MRI_2.UseVisualStyleBackColor = true;
            // 
            // ckx_visAiko_aikoDoppler_3
            // 
            this.ckx_visAiko_aikoDoppler_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckx_visAiko_aikoDoppler_3.AutoSize = true;
            this.ckx_visAiko_aikoDoppler_3.Enabled = false;
            this.ckx_visAiko_aikoDoppler_3.Location = new System.Drawing.Point(11, 285);
            this.ckx_visAiko_aikoDoppler_3.Name = "ckx_visAiko_aikoDoppler_3";
            this.ckx_visAiko_aikoDoppler_3.Size = new System.Drawing.Size(68, 17);
            this.ckx_visAiko_aikoDoppler_3.TabIndex = 180;
            this.ckx_visAiko_aikoDoppler_3.Text = "إيكو دوبلر";
            this.ckx_visAiko_aikoDoppler_3.UseVisualStyleBackColor = true;
            // 
            // ckx_visAiko_normalAiko_1
            // 
            this.ckx_visAiko_normalAiko_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckx_visAiko_normalAiko_1.AutoSize = true;
            this.ckx_visAiko_normalAiko_1.Enabled = false;
            this.ckx_visAiko_normalAiko_1.Location = new System.Drawing.Point(210, 285);
            this.ckx_visAiko_normalAiko_1.Name = "ckx_visAiko_normalAiko_1";
            this.ckx_visAiko_normalAiko_1.Size = new System.Drawing.Size(71, 17);
            this.ckx_visAiko_normalAiko_1.TabIndex = 178;
            this.ckx_visAiko_normalAiko_1.Text = "إيكو عادي";
            this.ckx_visAiko_normalAiko_1.UseVisualStyleBackColor = true;
            // 
            // ckx_visAiko_normalImg_0
            // 
            this.ckx_visAiko_normalImg_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckx_visAiko_normalImg_0.AutoSize = true;
            this.ckx_visAiko_normalImg_0.Enabled = false;
            this.ckx_visAiko_normalImg_0.Location = new System.Drawing.Point(296, 285);
            this.ckx_visAiko_normalImg_0.Name = "ckx_visAiko_normalImg_0";
            this.ckx_visAiko_normalImg_0.Size = new System.Drawing.Size(76, 17);
            this.ckx_visAiko_normalImg_0.TabIndex = 177;
            this.ckx_visAiko_normalImg_0.Text = "صورة عادية";
            this.ckx_visAiko_normalImg_0.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(366, 244);
            this.flowLayoutPanel1.TabIndex = 181;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(12, 371);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 41;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // gbx_aiko
            // 
            this.gbx_aiko.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_aiko.BackColor = System.Drawing.Color.White;
            this.gbx_aiko.Controls.Add(this.dgv_aiko);
            this.gbx_aiko.Location = new System.Drawing.Point(396, 15);
            this.gbx_aiko.Name = "gbx_aiko";
            this.gbx_aiko.Size = new System.Drawing.Size(443, 348);
            this.gbx_aiko.TabIndex = 3;
            this.gbx_aiko.TabStop = false;
            this.gbx_aiko.Text = "المعلومات";
            // 
            // dgv_aiko
            // 
            this.dgv_aiko.AllowUserToAddRows = false;
            this.dgv_aiko.AllowUserToDeleteRows = false;
            this.dgv_aiko.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_aiko.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_aiko.Location = new System.Drawing.Point(3, 16);
            this.dgv_aiko.Name = "dgv_aiko";
            this.dgv_aiko.Size = new System.Drawing.Size(437, 329);
            this.dgv_aiko.TabIndex = 0;
            this.dgv_aiko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AikoShowFrm_KeyDown);
            this.dgv_aiko.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_aiko_MouseClick);
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(51, 19);
            this.ts_close.Text = "F4 خروج";
            // 
            // AikoShowFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(851, 456);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AikoShowFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الصور الشعاعية";
            this.Load += new System.EventHandler(this.AikoShowFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AikoShowFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbx_imgs.ResumeLayout(false);
            this.gbx_imgs.PerformLayout();
            this.gbx_aiko.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_aiko)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox gbx_imgs;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.GroupBox gbx_aiko;
        private System.Windows.Forms.DataGridView dgv_aiko;
        private System.Windows.Forms.CheckBox ckx_visAiko_MRI_2;
        private System.Windows.Forms.CheckBox ckx_visAiko_aikoDoppler_3;
        private System.Windows.Forms.CheckBox ckx_visAiko_normalAiko_1;
        private System.Windows.Forms.CheckBox ckx_visAiko_normalImg_0;
      
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
    }
}
