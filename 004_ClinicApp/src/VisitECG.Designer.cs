namespace ClinicApp.PL
{
    partial class VisitECG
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitECG));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.btn_print = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbx_eyeClinic = new System.Windows.Forms.GroupBox();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.lbl_value = new System.Windows.Forms.Label();
            this.lbl_eyeImgType = new System.Windows.Forms.Label();
            this.cbx_eyeImgType = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cms_ImageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deletImageStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_add_imgs = new System.Windows.Forms.Button();
            this.ckx_imgs_exist = new System.Windows.Forms.CheckBox();
            this.lbl_visAiko = new System.Windows.Forms.Label();
            this.txt_visAiko = new System.Windows.Forms.TextBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.ofd_openImagePath = new System.Windows.Forms.OpenFileDialog();
            this.gbx_main.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gbx_eyeClinic.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.cms_ImageMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.btn_print);
            this.gbx_main.Controls.Add(this.flowLayoutPanel2);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.flowLayoutPanel1);
            this.gbx_main.Controls.Add(this.btn_add_imgs);
            this.gbx_main.Controls.Add(this.ckx_imgs_exist);
            this.gbx_main.Controls.Add(this.lbl_visAiko);
            this.gbx_main.Controls.Add(this.txt_visAiko);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(680, 610);
            this.gbx_main.TabIndex = 7;
            this.gbx_main.TabStop = false;
            // 
            // btn_print
            // 
            this.btn_print.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_print.BackColor = System.Drawing.Color.White;
            this.btn_print.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_print.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_print.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_print.Location = new System.Drawing.Point(114, 522);
            this.btn_print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_print.Name = "btn_print";
            this.btn_print.Padding = new System.Windows.Forms.Padding(2);
            this.btn_print.Size = new System.Drawing.Size(138, 54);
            this.btn_print.TabIndex = 180;
            this.btn_print.Text = "طباعة تقرير";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel2.Controls.Add(this.gbx_eyeClinic);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(8, 379);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(662, 80);
            this.flowLayoutPanel2.TabIndex = 179;
            // 
            // gbx_eyeClinic
            // 
            this.gbx_eyeClinic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbx_eyeClinic.Controls.Add(this.txt_value);
            this.gbx_eyeClinic.Controls.Add(this.lbl_value);
            this.gbx_eyeClinic.Controls.Add(this.lbl_eyeImgType);
            this.gbx_eyeClinic.Controls.Add(this.cbx_eyeImgType);
            this.gbx_eyeClinic.Location = new System.Drawing.Point(6, 8);
            this.gbx_eyeClinic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_eyeClinic.Name = "gbx_eyeClinic";
            this.gbx_eyeClinic.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_eyeClinic.Size = new System.Drawing.Size(643, 58);
            this.gbx_eyeClinic.TabIndex = 179;
            this.gbx_eyeClinic.TabStop = false;
            // 
            // txt_value
            // 
            this.txt_value.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_value.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_value.Location = new System.Drawing.Point(75, 20);
            this.txt_value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(91, 24);
            this.txt_value.TabIndex = 188;
            this.txt_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_value_KeyPress);
            // 
            // lbl_value
            // 
            this.lbl_value.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_value.AutoSize = true;
            this.lbl_value.Location = new System.Drawing.Point(168, 25);
            this.lbl_value.Name = "lbl_value";
            this.lbl_value.Size = new System.Drawing.Size(35, 17);
            this.lbl_value.TabIndex = 187;
            this.lbl_value.Text = "القيمة:";
            // 
            // lbl_eyeImgType
            // 
            this.lbl_eyeImgType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_eyeImgType.AutoSize = true;
            this.lbl_eyeImgType.Location = new System.Drawing.Point(554, 25);
            this.lbl_eyeImgType.Name = "lbl_eyeImgType";
            this.lbl_eyeImgType.Size = new System.Drawing.Size(68, 17);
            this.lbl_eyeImgType.TabIndex = 180;
            this.lbl_eyeImgType.Text = "نوع الصورة:";
            // 
            // cbx_eyeImgType
            // 
            this.cbx_eyeImgType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbx_eyeImgType.FormattingEnabled = true;
            this.cbx_eyeImgType.Items.AddRange(new object[] {
            "تخطيط أعصاب",
            "تخطيط دماغ"});
            this.cbx_eyeImgType.Location = new System.Drawing.Point(330, 20);
            this.cbx_eyeImgType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_eyeImgType.Name = "cbx_eyeImgType";
            this.cbx_eyeImgType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_eyeImgType.Size = new System.Drawing.Size(222, 24);
            this.cbx_eyeImgType.TabIndex = 186;
            this.cbx_eyeImgType.SelectedValueChanged += new System.EventHandler(this.cbx_eyeImgType_SelectedValueChanged);
            this.cbx_eyeImgType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            this.cbx_eyeImgType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_eyeImgType_KeyPress);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_saveStatus});
            this.statusStrip1.Location = new System.Drawing.Point(3, 580);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(18, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(674, 26);
            this.statusStrip1.TabIndex = 177;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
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
            this.ts_close.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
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
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.ContextMenuStrip = this.cms_ImageMenu;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 59);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(661, 312);
            this.flowLayoutPanel1.TabIndex = 176;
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
            // btn_add_imgs
            // 
            this.btn_add_imgs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_add_imgs.BackColor = System.Drawing.Color.White;
            this.btn_add_imgs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(112, 34, 184);
            this.btn_add_imgs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btn_add_imgs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add_imgs.Location = new System.Drawing.Point(474, 23);
            this.btn_add_imgs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_add_imgs.Name = "btn_add_imgs";
            this.btn_add_imgs.Size = new System.Drawing.Size(195, 28);
            this.btn_add_imgs.TabIndex = 1;
            this.btn_add_imgs.Text = "اضافة صور";
            this.btn_add_imgs.UseVisualStyleBackColor = false;
            this.btn_add_imgs.Click += new System.EventHandler(this.btn_add_imgs_Click);
            // 
            // ckx_imgs_exist
            // 
            this.ckx_imgs_exist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ckx_imgs_exist.AutoSize = true;
            this.ckx_imgs_exist.Location = new System.Drawing.Point(393, 31);
            this.ckx_imgs_exist.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_imgs_exist.Name = "ckx_imgs_exist";
            this.ckx_imgs_exist.Size = new System.Drawing.Size(73, 21);
            this.ckx_imgs_exist.TabIndex = 0;
            this.ckx_imgs_exist.Text = "نقل صور";
            this.ckx_imgs_exist.UseVisualStyleBackColor = true;
            this.ckx_imgs_exist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // lbl_visAiko
            // 
            this.lbl_visAiko.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_visAiko.AutoSize = true;
            this.lbl_visAiko.Location = new System.Drawing.Point(609, 463);
            this.lbl_visAiko.Name = "lbl_visAiko";
            this.lbl_visAiko.Size = new System.Drawing.Size(49, 17);
            this.lbl_visAiko.TabIndex = 175;
            this.lbl_visAiko.Text = "معلومات:";
            // 
            // txt_visAiko
            // 
            this.txt_visAiko.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txt_visAiko.Location = new System.Drawing.Point(10, 463);
            this.txt_visAiko.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_visAiko.Multiline = true;
            this.txt_visAiko.Name = "txt_visAiko";
            this.txt_visAiko.Size = new System.Drawing.Size(597, 51);
            this.txt_visAiko.TabIndex = 5;
            this.txt_visAiko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(3, 522);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(99, 54);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(258, 522);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(144, 54);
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
            // VisitECG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(686, 618);
            this.Controls.Add(this.gbx_main);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitECG";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تخطيط";
            this.Load += new System.EventHandler(this.VisitAikoFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAikoFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.gbx_eyeClinic.ResumeLayout(false);
            this.gbx_eyeClinic.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cms_ImageMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox gbx_eyeClinic;
        private System.Windows.Forms.Label lbl_eyeImgType;
        private System.Windows.Forms.ComboBox cbx_eyeImgType;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Label lbl_value;
        private System.Windows.Forms.TextBox txt_value;
    }
}
