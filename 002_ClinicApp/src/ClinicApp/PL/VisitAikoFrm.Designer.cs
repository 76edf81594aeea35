namespace ClinicApp.PL
{
    partial class VisitAikoFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitAikoFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ckx_visAiko_MRI_2 = new System.Windows.Forms.CheckBox();
            this.ckx_visAiko_aikoDoppler_3 = new System.Windows.Forms.CheckBox();
            this.ckx_visAiko_normalAiko_1 = new System.Windows.Forms.CheckBox();
            this.ckx_visAiko_normalImg_0 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_add_imgs = new System.Windows.Forms.Button();
            this.ckx_imgs_exist = new System.Windows.Forms.CheckBox();
            this.lbl_visAiko = new System.Windows.Forms.Label();
            this.txt_visAiko = new System.Windows.Forms.TextBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.ofd_openImagePath = new System.Windows.Forms.OpenFileDialog();
            this.cms_ImageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deletImageStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.cms_ImageMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.ckx_visAiko_MRI_2);
            this.gbx_main.Controls.Add(this.ckx_visAiko_aikoDoppler_3);
            this.gbx_main.Controls.Add(this.ckx_visAiko_normalAiko_1);
            this.gbx_main.Controls.Add(this.ckx_visAiko_normalImg_0);
            this.gbx_main.Controls.Add(this.flowLayoutPanel1);
            this.gbx_main.Controls.Add(this.btn_add_imgs);
            this.gbx_main.Controls.Add(this.ckx_imgs_exist);
            this.gbx_main.Controls.Add(this.lbl_visAiko);
            this.gbx_main.Controls.Add(this.txt_visAiko);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(474, 496);
            this.gbx_main.TabIndex = 7;
            this.gbx_main.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_saveStatus});
            this.statusStrip1.Location = new System.Drawing.Point(3, 471);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(468, 22);
            this.statusStrip1.TabIndex = 177;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_save.Size = new System.Drawing.Size(96, 17);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(50, 17);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_saveStatus
            // 
            this.ts_saveStatus.Name = "ts_saveStatus";
            this.ts_saveStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // ckx_visAiko_MRI_2
            // 
            this.ckx_visAiko_MRI_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_visAiko_MRI_2.AutoSize = true;
            this.ckx_visAiko_MRI_2.Location = new System.Drawing.Point(143, 323);
            this.ckx_visAiko_MRI_2.Name = "ckx_visAiko_MRI_2";
            this.ckx_visAiko_MRI_2.Size = new System.Drawing.Size(101, 17);
            this.ckx_visAiko_MRI_2.TabIndex = 4;
            this.ckx_visAiko_MRI_2.Text = "رنين مغناطيسي";
            this.ckx_visAiko_MRI_2.UseVisualStyleBackColor = true;
            this.ckx_visAiko_MRI_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // ckx_visAiko_aikoDoppler_3
            // 
            this.ckx_visAiko_aikoDoppler_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_visAiko_aikoDoppler_3.AutoSize = true;
            this.ckx_visAiko_aikoDoppler_3.Location = new System.Drawing.Point(60, 323);
            this.ckx_visAiko_aikoDoppler_3.Name = "ckx_visAiko_aikoDoppler_3";
            this.ckx_visAiko_aikoDoppler_3.Size = new System.Drawing.Size(68, 17);
            this.ckx_visAiko_aikoDoppler_3.TabIndex = 4;
            this.ckx_visAiko_aikoDoppler_3.Text = "إيكو دوبلر";
            this.ckx_visAiko_aikoDoppler_3.UseVisualStyleBackColor = true;
            this.ckx_visAiko_aikoDoppler_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // ckx_visAiko_normalAiko_1
            // 
            this.ckx_visAiko_normalAiko_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_visAiko_normalAiko_1.AutoSize = true;
            this.ckx_visAiko_normalAiko_1.Location = new System.Drawing.Point(259, 323);
            this.ckx_visAiko_normalAiko_1.Name = "ckx_visAiko_normalAiko_1";
            this.ckx_visAiko_normalAiko_1.Size = new System.Drawing.Size(71, 17);
            this.ckx_visAiko_normalAiko_1.TabIndex = 3;
            this.ckx_visAiko_normalAiko_1.Text = "إيكو عادي";
            this.ckx_visAiko_normalAiko_1.UseVisualStyleBackColor = true;
            this.ckx_visAiko_normalAiko_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // ckx_visAiko_normalImg_0
            // 
            this.ckx_visAiko_normalImg_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_visAiko_normalImg_0.AutoSize = true;
            this.ckx_visAiko_normalImg_0.Location = new System.Drawing.Point(345, 323);
            this.ckx_visAiko_normalImg_0.Name = "ckx_visAiko_normalImg_0";
            this.ckx_visAiko_normalImg_0.Size = new System.Drawing.Size(76, 17);
            this.ckx_visAiko_normalImg_0.TabIndex = 2;
            this.ckx_visAiko_normalImg_0.Text = "صورة عادية";
            this.ckx_visAiko_normalImg_0.UseVisualStyleBackColor = true;
            this.ckx_visAiko_normalImg_0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 48);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(461, 269);
            this.flowLayoutPanel1.TabIndex = 176;
            // 
            // btn_add_imgs
            // 
            this.btn_add_imgs.BackColor = System.Drawing.Color.White;
            this.btn_add_imgs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(34)))), ((int)(((byte)(184)))));
            this.btn_add_imgs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_add_imgs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add_imgs.Location = new System.Drawing.Point(6, 19);
            this.btn_add_imgs.Name = "btn_add_imgs";
            this.btn_add_imgs.Size = new System.Drawing.Size(147, 23);
            this.btn_add_imgs.TabIndex = 1;
            this.btn_add_imgs.Text = "اضافة صور";
            this.btn_add_imgs.UseVisualStyleBackColor = false;
            this.btn_add_imgs.Click += new System.EventHandler(this.btn_add_imgs_Click);
            // 
            // ckx_imgs_exist
            // 
            this.ckx_imgs_exist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_imgs_exist.AutoSize = true;
            this.ckx_imgs_exist.Location = new System.Drawing.Point(390, 23);
            this.ckx_imgs_exist.Name = "ckx_imgs_exist";
            this.ckx_imgs_exist.Size = new System.Drawing.Size(64, 17);
            this.ckx_imgs_exist.TabIndex = 0;
            this.ckx_imgs_exist.Text = "نقل صور";
            this.ckx_imgs_exist.UseVisualStyleBackColor = true;
            this.ckx_imgs_exist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // lbl_visAiko
            // 
            this.lbl_visAiko.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visAiko.AutoSize = true;
            this.lbl_visAiko.Location = new System.Drawing.Point(421, 376);
            this.lbl_visAiko.Name = "lbl_visAiko";
            this.lbl_visAiko.Size = new System.Drawing.Size(50, 13);
            this.lbl_visAiko.TabIndex = 175;
            this.lbl_visAiko.Text = "معلومات:";
            // 
            // txt_visAiko
            // 
            this.txt_visAiko.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_visAiko.Location = new System.Drawing.Point(6, 346);
            this.txt_visAiko.Multiline = true;
            this.txt_visAiko.Name = "txt_visAiko";
            this.txt_visAiko.Size = new System.Drawing.Size(415, 72);
            this.txt_visAiko.TabIndex = 5;
            this.txt_visAiko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(3, 424);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(84, 424);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(108, 44);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // ofd_openImagePath
            // 
            this.ofd_openImagePath.Multiselect = true;
            // 
            // cms_ImageMenu
            // 
            this.cms_ImageMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_ImageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deletImageStripMenuItem});
            this.cms_ImageMenu.Name = "cms_accountsMenu";
            this.cms_ImageMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_ImageMenu.Size = new System.Drawing.Size(98, 26);
            // 
            // deletImageStripMenuItem
            // 
            this.deletImageStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deletImageStripMenuItem.Name = "deletImageStripMenuItem";
            this.deletImageStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deletImageStripMenuItem.Size = new System.Drawing.Size(97, 22);
            this.deletImageStripMenuItem.Text = "حذف";
            this.deletImageStripMenuItem.Click += new System.EventHandler(this.deletImageStripMenuItem_Click);
            // 
            // VisitAikoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(480, 502);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VisitAikoFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الصور الشعاعية";
            this.Load += new System.EventHandler(this.VisitAikoFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cms_ImageMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.CheckBox ckx_visAiko_MRI_2;
        private System.Windows.Forms.CheckBox ckx_visAiko_aikoDoppler_3;
        private System.Windows.Forms.CheckBox ckx_visAiko_normalAiko_1;
        private System.Windows.Forms.CheckBox ckx_visAiko_normalImg_0;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btn_add_imgs;
        private System.Windows.Forms.CheckBox ckx_imgs_exist;
        private System.Windows.Forms.Label lbl_visAiko;
        private System.Windows.Forms.TextBox txt_visAiko;
        private System.Windows.Forms.OpenFileDialog ofd_openImagePath;
        private System.Windows.Forms.ContextMenuStrip cms_ImageMenu;
        private System.Windows.Forms.ToolStripMenuItem deletImageStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
    }
}
