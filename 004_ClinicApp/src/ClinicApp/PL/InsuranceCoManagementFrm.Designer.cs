namespace ClinicApp.PL
{
    partial class InsuranceCoManagementFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsuranceCoManagementFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_webLink = new System.Windows.Forms.Label();
            this.txt_webLink = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_percentAmount = new System.Windows.Forms.Label();
            this.txt_percentAmount = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_insuranceCoName = new System.Windows.Forms.Label();
            this.txt_insuranceCoName = new System.Windows.Forms.TextBox();
            this.lbl_insuranceCoId = new System.Windows.Forms.Label();
            this.txt_insuranceCoId = new System.Windows.Forms.TextBox();
            this.dgv_InsuranceCo = new System.Windows.Forms.DataGridView();
            this.cms_InsuranceCoMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_InsuranceCo)).BeginInit();
            this.cms_InsuranceCoMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.lbl_webLink);
            this.gbx_main.Controls.Add(this.txt_webLink);
            this.gbx_main.Controls.Add(this.label1);
            this.gbx_main.Controls.Add(this.lbl_percentAmount);
            this.gbx_main.Controls.Add(this.txt_percentAmount);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.lbl_insuranceCoName);
            this.gbx_main.Controls.Add(this.txt_insuranceCoName);
            this.gbx_main.Controls.Add(this.lbl_insuranceCoId);
            this.gbx_main.Controls.Add(this.txt_insuranceCoId);
            this.gbx_main.Controls.Add(this.dgv_InsuranceCo);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(529, 636);
            this.gbx_main.TabIndex = 4;
            this.gbx_main.TabStop = false;
            // 
            // lbl_webLink
            // 
            this.lbl_webLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_webLink.AutoSize = true;
            this.lbl_webLink.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_webLink.Location = new System.Drawing.Point(413, 107);
            this.lbl_webLink.Name = "lbl_webLink";
            this.lbl_webLink.Size = new System.Drawing.Size(113, 17);
            this.lbl_webLink.TabIndex = 40;
            this.lbl_webLink.Text = "رابط موقع الشركة:";
            // 
            // txt_webLink
            // 
            this.txt_webLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_webLink.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_webLink.Location = new System.Drawing.Point(8, 103);
            this.txt_webLink.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_webLink.Name = "txt_webLink";
            this.txt_webLink.Size = new System.Drawing.Size(404, 24);
            this.txt_webLink.TabIndex = 3;
            this.txt_webLink.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsuranceCoFrm_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.Location = new System.Drawing.Point(284, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 17);
            this.label1.TabIndex = 38;
            this.label1.Text = "%";
            // 
            // lbl_percentAmount
            // 
            this.lbl_percentAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_percentAmount.AutoSize = true;
            this.lbl_percentAmount.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_percentAmount.Location = new System.Drawing.Point(413, 79);
            this.lbl_percentAmount.Name = "lbl_percentAmount";
            this.lbl_percentAmount.Size = new System.Drawing.Size(90, 17);
            this.lbl_percentAmount.TabIndex = 37;
            this.lbl_percentAmount.Text = "نسبة التحمل:";
            // 
            // txt_percentAmount
            // 
            this.txt_percentAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_percentAmount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_percentAmount.Location = new System.Drawing.Point(312, 74);
            this.txt_percentAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_percentAmount.Name = "txt_percentAmount";
            this.txt_percentAmount.Size = new System.Drawing.Size(100, 24);
            this.txt_percentAmount.TabIndex = 2;
            this.txt_percentAmount.TextChanged += new System.EventHandler(this.txt_percentAmount_TextChanged);
            this.txt_percentAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsuranceCoFrm_KeyDown);
            this.txt_percentAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_percentAmount_KeyPress);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 603);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(523, 29);
            this.statusStrip1.TabIndex = 35;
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
            this.ts_save.Size = new System.Drawing.Size(126, 24);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(64, 24);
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
            this.ts_rowsCount.Size = new System.Drawing.Size(14, 24);
            // 
            // lbl_insuranceCoName
            // 
            this.lbl_insuranceCoName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_insuranceCoName.AutoSize = true;
            this.lbl_insuranceCoName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_insuranceCoName.Location = new System.Drawing.Point(413, 49);
            this.lbl_insuranceCoName.Name = "lbl_insuranceCoName";
            this.lbl_insuranceCoName.Size = new System.Drawing.Size(52, 17);
            this.lbl_insuranceCoName.TabIndex = 34;
            this.lbl_insuranceCoName.Text = "الاسم:";
            // 
            // txt_insuranceCoName
            // 
            this.txt_insuranceCoName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_insuranceCoName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_insuranceCoName.Location = new System.Drawing.Point(125, 44);
            this.txt_insuranceCoName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_insuranceCoName.Name = "txt_insuranceCoName";
            this.txt_insuranceCoName.Size = new System.Drawing.Size(287, 24);
            this.txt_insuranceCoName.TabIndex = 1;
            this.txt_insuranceCoName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsuranceCoFrm_KeyDown);
            // 
            // lbl_insuranceCoId
            // 
            this.lbl_insuranceCoId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_insuranceCoId.AutoSize = true;
            this.lbl_insuranceCoId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_insuranceCoId.Location = new System.Drawing.Point(413, 21);
            this.lbl_insuranceCoId.Name = "lbl_insuranceCoId";
            this.lbl_insuranceCoId.Size = new System.Drawing.Size(47, 17);
            this.lbl_insuranceCoId.TabIndex = 32;
            this.lbl_insuranceCoId.Text = "الرقم:";
            // 
            // txt_insuranceCoId
            // 
            this.txt_insuranceCoId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_insuranceCoId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_insuranceCoId.Location = new System.Drawing.Point(312, 16);
            this.txt_insuranceCoId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_insuranceCoId.Name = "txt_insuranceCoId";
            this.txt_insuranceCoId.ReadOnly = true;
            this.txt_insuranceCoId.Size = new System.Drawing.Size(100, 24);
            this.txt_insuranceCoId.TabIndex = 0;
            this.txt_insuranceCoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_insuranceCoId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsuranceCoFrm_KeyDown);
            // 
            // dgv_InsuranceCo
            // 
            this.dgv_InsuranceCo.AllowUserToDeleteRows = false;
            this.dgv_InsuranceCo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_InsuranceCo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_InsuranceCo.ContextMenuStrip = this.cms_InsuranceCoMenu;
            this.dgv_InsuranceCo.Location = new System.Drawing.Point(7, 148);
            this.dgv_InsuranceCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_InsuranceCo.MultiSelect = false;
            this.dgv_InsuranceCo.Name = "dgv_InsuranceCo";
            this.dgv_InsuranceCo.Size = new System.Drawing.Size(512, 393);
            this.dgv_InsuranceCo.TabIndex = 30;
            this.dgv_InsuranceCo.TabStop = false;
            this.dgv_InsuranceCo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_InsuranceCo_KeyDown);
            this.dgv_InsuranceCo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_InsuranceCo_MouseDown);
            // 
            // cms_InsuranceCoMenu
            // 
            this.cms_InsuranceCoMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_InsuranceCoMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_InsuranceCoMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_InsuranceCoMenu.Name = "cms_accountsMenu";
            this.cms_InsuranceCoMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_InsuranceCoMenu.Size = new System.Drawing.Size(114, 56);
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.refeshToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.refeshToolStripMenuItem.Text = "تراجع";
            this.refeshToolStripMenuItem.Click += new System.EventHandler(this.refeshToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.deleteToolStripMenuItem.Text = "حذف ";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(7, 545);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 6;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_new
            // 
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::ClinicApp.Properties.Resources.add_to_list_button;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(100, 545);
            this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(128, 54);
            this.btn_new.TabIndex = 5;
            this.btn_new.Text = "شركة جديدة";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(234, 545);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // InsuranceCoManagementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(535, 644);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InsuranceCoManagementFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة شركات التأمين";
            this.Load += new System.EventHandler(this.InsuranceCoFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsuranceCoFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_InsuranceCo)).EndInit();
            this.cms_InsuranceCoMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_insuranceCoName;
        public System.Windows.Forms.TextBox txt_insuranceCoName;
        private System.Windows.Forms.Label lbl_insuranceCoId;
        private System.Windows.Forms.TextBox txt_insuranceCoId;
        private System.Windows.Forms.DataGridView dgv_InsuranceCo;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ContextMenuStrip cms_InsuranceCoMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Label lbl_percentAmount;
        public System.Windows.Forms.TextBox txt_percentAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.Label lbl_webLink;
        public System.Windows.Forms.TextBox txt_webLink;
    }
}
