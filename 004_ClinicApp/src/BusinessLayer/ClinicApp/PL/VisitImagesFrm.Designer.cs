namespace ClinicApp.PL
{
    partial class VisitImagesFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitImagesFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_add_imgs = new System.Windows.Forms.Button();
            this.ckx_visitImgs_exist = new System.Windows.Forms.CheckBox();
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
            this.gbx_main.Controls.Add(this.flowLayoutPanel1);
            this.gbx_main.Controls.Add(this.btn_add_imgs);
            this.gbx_main.Controls.Add(this.ckx_visitImgs_exist);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(594, 431);
            this.gbx_main.TabIndex = 8;
            this.gbx_main.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_saveStatus});
            this.statusStrip1.Location = new System.Drawing.Point(3, 401);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(588, 26);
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
            this.ts_save.Size = new System.Drawing.Size(117, 21);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(61, 21);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_saveStatus
            // 
            this.ts_saveStatus.Name = "ts_saveStatus";
            this.ts_saveStatus.Size = new System.Drawing.Size(0, 21);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 59);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(578, 275);
            this.flowLayoutPanel1.TabIndex = 176;
            // 
            // btn_add_imgs
            // 
            this.btn_add_imgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add_imgs.BackColor = System.Drawing.Color.White;
            this.btn_add_imgs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(34)))), ((int)(((byte)(184)))));
            this.btn_add_imgs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_add_imgs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add_imgs.Location = new System.Drawing.Point(414, 23);
            this.btn_add_imgs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_add_imgs.Name = "btn_add_imgs";
            this.btn_add_imgs.Size = new System.Drawing.Size(171, 28);
            this.btn_add_imgs.TabIndex = 1;
            this.btn_add_imgs.Text = "اضافة صور";
            this.btn_add_imgs.UseVisualStyleBackColor = false;
            this.btn_add_imgs.Click += new System.EventHandler(this.btn_add_imgs_Click);
            // 
            // ckx_visitImgs_exist
            // 
            this.ckx_visitImgs_exist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_visitImgs_exist.AutoSize = true;
            this.ckx_visitImgs_exist.Location = new System.Drawing.Point(330, 31);
            this.ckx_visitImgs_exist.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_visitImgs_exist.Name = "ckx_visitImgs_exist";
            this.ckx_visitImgs_exist.Size = new System.Drawing.Size(77, 21);
            this.ckx_visitImgs_exist.TabIndex = 0;
            this.ckx_visitImgs_exist.Text = "نقل صور";
            this.ckx_visitImgs_exist.UseVisualStyleBackColor = true;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(3, 342);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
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
            this.btn_save.Location = new System.Drawing.Point(98, 342);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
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
            this.cms_ImageMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_ImageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deletImageStripMenuItem});
            this.cms_ImageMenu.Name = "cms_accountsMenu";
            this.cms_ImageMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_ImageMenu.Size = new System.Drawing.Size(110, 30);
            // 
            // deletImageStripMenuItem
            // 
            this.deletImageStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deletImageStripMenuItem.Name = "deletImageStripMenuItem";
            this.deletImageStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deletImageStripMenuItem.Size = new System.Drawing.Size(109, 26);
            this.deletImageStripMenuItem.Text = "حذف";
            this.deletImageStripMenuItem.Click += new System.EventHandler(this.deletImageStripMenuItem_Click);
            // 
            // VisitImagesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(600, 439);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitImagesFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صور الزيارة";
            this.Load += new System.EventHandler(this.VisitImagesFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitImagesFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cms_ImageMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btn_add_imgs;
        private System.Windows.Forms.CheckBox ckx_visitImgs_exist;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.OpenFileDialog ofd_openImagePath;
        private System.Windows.Forms.ContextMenuStrip cms_ImageMenu;
        private System.Windows.Forms.ToolStripMenuItem deletImageStripMenuItem;
    }
}
