namespace ClinicApp.PL
{
    partial class VisitInsuranceFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitInsuranceFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.btn_insuranceCoFrm = new System.Windows.Forms.Button();
            this.lbl_claimNum = new System.Windows.Forms.Label();
            this.txt_claimNum = new System.Windows.Forms.TextBox();
            this.lbl_patientInsurNum = new System.Windows.Forms.Label();
            this.txt_patientInsurNum = new System.Windows.Forms.TextBox();
            this.ckx_approved = new System.Windows.Forms.CheckBox();
            this.cbx_insurCoName = new System.Windows.Forms.ComboBox();
            this.lbl_insurCoName = new System.Windows.Forms.Label();
            this.lbl_percentAmount = new System.Windows.Forms.Label();
            this.txt_percentAmount = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.btn_insuranceCoFrm);
            this.gbx_main.Controls.Add(this.lbl_claimNum);
            this.gbx_main.Controls.Add(this.txt_claimNum);
            this.gbx_main.Controls.Add(this.lbl_patientInsurNum);
            this.gbx_main.Controls.Add(this.txt_patientInsurNum);
            this.gbx_main.Controls.Add(this.ckx_approved);
            this.gbx_main.Controls.Add(this.cbx_insurCoName);
            this.gbx_main.Controls.Add(this.lbl_insurCoName);
            this.gbx_main.Controls.Add(this.lbl_percentAmount);
            this.gbx_main.Controls.Add(this.txt_percentAmount);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(346, 278);
            this.gbx_main.TabIndex = 5;
            this.gbx_main.TabStop = false;
            // 
            // btn_insuranceCoFrm
            // 
            this.btn_insuranceCoFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_insuranceCoFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_insuranceCoFrm.FlatAppearance.BorderSize = 0;
            this.btn_insuranceCoFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_insuranceCoFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_insuranceCoFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_insuranceCoFrm.Image = ((System.Drawing.Image)(resources.GetObject("btn_insuranceCoFrm.Image")));
            this.btn_insuranceCoFrm.Location = new System.Drawing.Point(3, 21);
            this.btn_insuranceCoFrm.Name = "btn_insuranceCoFrm";
            this.btn_insuranceCoFrm.Size = new System.Drawing.Size(16, 16);
            this.btn_insuranceCoFrm.TabIndex = 46;
            this.btn_insuranceCoFrm.UseVisualStyleBackColor = true;
            this.btn_insuranceCoFrm.Click += new System.EventHandler(this.btn_insuranceCoFrm_Click);
            // 
            // lbl_claimNum
            // 
            this.lbl_claimNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_claimNum.AutoSize = true;
            this.lbl_claimNum.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_claimNum.Location = new System.Drawing.Point(268, 119);
            this.lbl_claimNum.Name = "lbl_claimNum";
            this.lbl_claimNum.Size = new System.Drawing.Size(68, 13);
            this.lbl_claimNum.TabIndex = 45;
            this.lbl_claimNum.Text = "رقم المطالبة:";
            // 
            // txt_claimNum
            // 
            this.txt_claimNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_claimNum.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_claimNum.Location = new System.Drawing.Point(21, 115);
            this.txt_claimNum.Name = "txt_claimNum";
            this.txt_claimNum.Size = new System.Drawing.Size(247, 20);
            this.txt_claimNum.TabIndex = 5;
            this.txt_claimNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitInsuranceFrm_KeyDown);
            // 
            // lbl_patientInsurNum
            // 
            this.lbl_patientInsurNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patientInsurNum.AutoSize = true;
            this.lbl_patientInsurNum.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_patientInsurNum.Location = new System.Drawing.Point(268, 70);
            this.lbl_patientInsurNum.Name = "lbl_patientInsurNum";
            this.lbl_patientInsurNum.Size = new System.Drawing.Size(62, 13);
            this.lbl_patientInsurNum.TabIndex = 43;
            this.lbl_patientInsurNum.Text = "رقم التأمين:";
            // 
            // txt_patientInsurNum
            // 
            this.txt_patientInsurNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patientInsurNum.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patientInsurNum.Location = new System.Drawing.Point(21, 66);
            this.txt_patientInsurNum.Name = "txt_patientInsurNum";
            this.txt_patientInsurNum.Size = new System.Drawing.Size(247, 20);
            this.txt_patientInsurNum.TabIndex = 3;
            this.txt_patientInsurNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitInsuranceFrm_KeyDown);
            // 
            // ckx_approved
            // 
            this.ckx_approved.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_approved.AutoSize = true;
            this.ckx_approved.Location = new System.Drawing.Point(214, 92);
            this.ckx_approved.Name = "ckx_approved";
            this.ckx_approved.Size = new System.Drawing.Size(54, 17);
            this.ckx_approved.TabIndex = 4;
            this.ckx_approved.Text = "مقبول";
            this.ckx_approved.UseVisualStyleBackColor = true;
            this.ckx_approved.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitInsuranceFrm_KeyDown);
            // 
            // cbx_insurCoName
            // 
            this.cbx_insurCoName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_insurCoName.FormattingEnabled = true;
            this.cbx_insurCoName.Location = new System.Drawing.Point(21, 19);
            this.cbx_insurCoName.Name = "cbx_insurCoName";
            this.cbx_insurCoName.Size = new System.Drawing.Size(247, 21);
            this.cbx_insurCoName.TabIndex = 1;
            this.cbx_insurCoName.SelectedValueChanged += new System.EventHandler(this.cbx_insurCoName_SelectedValueChanged);
            this.cbx_insurCoName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitInsuranceFrm_KeyDown);
            this.cbx_insurCoName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_insurCoName_KeyPress);
            // 
            // lbl_insurCoName
            // 
            this.lbl_insurCoName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_insurCoName.AutoSize = true;
            this.lbl_insurCoName.Location = new System.Drawing.Point(268, 23);
            this.lbl_insurCoName.Name = "lbl_insurCoName";
            this.lbl_insurCoName.Size = new System.Drawing.Size(72, 13);
            this.lbl_insurCoName.TabIndex = 40;
            this.lbl_insurCoName.Text = "شركة التأمين:";
            // 
            // lbl_percentAmount
            // 
            this.lbl_percentAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_percentAmount.AutoSize = true;
            this.lbl_percentAmount.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_percentAmount.Location = new System.Drawing.Point(268, 47);
            this.lbl_percentAmount.Name = "lbl_percentAmount";
            this.lbl_percentAmount.Size = new System.Drawing.Size(71, 13);
            this.lbl_percentAmount.TabIndex = 37;
            this.lbl_percentAmount.Text = "نسبة التحمل:";
            // 
            // txt_percentAmount
            // 
            this.txt_percentAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_percentAmount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_percentAmount.Location = new System.Drawing.Point(182, 43);
            this.txt_percentAmount.Name = "txt_percentAmount";
            this.txt_percentAmount.ReadOnly = true;
            this.txt_percentAmount.Size = new System.Drawing.Size(86, 20);
            this.txt_percentAmount.TabIndex = 2;
            this.txt_percentAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitInsuranceFrm_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_saveStatus});
            this.statusStrip1.Location = new System.Drawing.Point(3, 251);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(340, 24);
            this.statusStrip1.TabIndex = 35;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_save.Size = new System.Drawing.Size(90, 19);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(51, 19);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_saveStatus
            // 
            this.ts_saveStatus.Name = "ts_saveStatus";
            this.ts_saveStatus.Size = new System.Drawing.Size(0, 19);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(6, 204);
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
            this.btn_save.Location = new System.Drawing.Point(87, 204);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(108, 44);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // VisitInsuranceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(352, 284);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "VisitInsuranceFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "التأمين الصحي للزيارة";
            this.Load += new System.EventHandler(this.VisitInsuranceFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitInsuranceFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_percentAmount;
        public System.Windows.Forms.TextBox txt_percentAmount;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.ComboBox cbx_insurCoName;
        private System.Windows.Forms.Label lbl_insurCoName;
        private System.Windows.Forms.CheckBox ckx_approved;
        private System.Windows.Forms.Label lbl_patientInsurNum;
        public System.Windows.Forms.TextBox txt_patientInsurNum;
        private System.Windows.Forms.Label lbl_claimNum;
        public System.Windows.Forms.TextBox txt_claimNum;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
        private System.Windows.Forms.Button btn_insuranceCoFrm;
    }
}
