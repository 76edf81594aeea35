namespace ClinicApp.PL
{
    partial class SurgeryFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurgeryFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_hospitalFrm = new System.Windows.Forms.Button();
            this.ckx_inClinic = new System.Windows.Forms.CheckBox();
            this.lbl_coDoc = new System.Windows.Forms.Label();
            this.txt_coDoc = new System.Windows.Forms.TextBox();
            this.lbl_hosName = new System.Windows.Forms.Label();
            this.cbx_hosName = new System.Windows.Forms.ComboBox();
            this.dtp_sDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_sDate = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.lbl_note = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.lbl_anesDoc = new System.Windows.Forms.Label();
            this.txt_anesDoc = new System.Windows.Forms.TextBox();
            this.dtp_sTime = new System.Windows.Forms.DateTimePicker();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_hospitalFrm);
            this.gbx_main.Controls.Add(this.ckx_inClinic);
            this.gbx_main.Controls.Add(this.lbl_coDoc);
            this.gbx_main.Controls.Add(this.txt_coDoc);
            this.gbx_main.Controls.Add(this.lbl_hosName);
            this.gbx_main.Controls.Add(this.cbx_hosName);
            this.gbx_main.Controls.Add(this.dtp_sDate);
            this.gbx_main.Controls.Add(this.lbl_sDate);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.lbl_note);
            this.gbx_main.Controls.Add(this.txt_note);
            this.gbx_main.Controls.Add(this.lbl_anesDoc);
            this.gbx_main.Controls.Add(this.txt_anesDoc);
            this.gbx_main.Controls.Add(this.dtp_sTime);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Controls.Add(this.txt_patName);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(484, 370);
            this.gbx_main.TabIndex = 1;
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
            this.statusStrip1.Location = new System.Drawing.Point(3, 340);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(478, 26);
            this.statusStrip1.TabIndex = 176;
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
            // btn_hospitalFrm
            // 
            this.btn_hospitalFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_hospitalFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_hospitalFrm.FlatAppearance.BorderSize = 0;
            this.btn_hospitalFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_hospitalFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_hospitalFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hospitalFrm.Image = ((System.Drawing.Image)(resources.GetObject("btn_hospitalFrm.Image")));
            this.btn_hospitalFrm.Location = new System.Drawing.Point(51, 62);
            this.btn_hospitalFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_hospitalFrm.Name = "btn_hospitalFrm";
            this.btn_hospitalFrm.Size = new System.Drawing.Size(19, 20);
            this.btn_hospitalFrm.TabIndex = 2;
            this.btn_hospitalFrm.UseVisualStyleBackColor = true;
            this.btn_hospitalFrm.Click += new System.EventHandler(this.btn_hospitalFrm_Click);
            // 
            // ckx_inClinic
            // 
            this.ckx_inClinic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_inClinic.AutoSize = true;
            this.ckx_inClinic.Location = new System.Drawing.Point(248, 89);
            this.ckx_inClinic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_inClinic.Name = "ckx_inClinic";
            this.ckx_inClinic.Size = new System.Drawing.Size(91, 21);
            this.ckx_inClinic.TabIndex = 3;
            this.ckx_inClinic.Text = "في العيادة";
            this.ckx_inClinic.UseVisualStyleBackColor = true;
            this.ckx_inClinic.CheckedChanged += new System.EventHandler(this.ckx_inClinic_CheckedChanged);
            this.ckx_inClinic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            // 
            // lbl_coDoc
            // 
            this.lbl_coDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_coDoc.AutoSize = true;
            this.lbl_coDoc.Location = new System.Drawing.Point(339, 204);
            this.lbl_coDoc.Name = "lbl_coDoc";
            this.lbl_coDoc.Size = new System.Drawing.Size(104, 17);
            this.lbl_coDoc.TabIndex = 175;
            this.lbl_coDoc.Text = "الدكتور المشرف:";
            // 
            // txt_coDoc
            // 
            this.txt_coDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_coDoc.Location = new System.Drawing.Point(125, 199);
            this.txt_coDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_coDoc.Name = "txt_coDoc";
            this.txt_coDoc.Size = new System.Drawing.Size(214, 24);
            this.txt_coDoc.TabIndex = 6;
            this.txt_coDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            // 
            // lbl_hosName
            // 
            this.lbl_hosName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_hosName.AutoSize = true;
            this.lbl_hosName.Location = new System.Drawing.Point(339, 60);
            this.lbl_hosName.Name = "lbl_hosName";
            this.lbl_hosName.Size = new System.Drawing.Size(65, 17);
            this.lbl_hosName.TabIndex = 169;
            this.lbl_hosName.Text = "المشفى:";
            // 
            // cbx_hosName
            // 
            this.cbx_hosName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_hosName.FormattingEnabled = true;
            this.cbx_hosName.Location = new System.Drawing.Point(77, 55);
            this.cbx_hosName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_hosName.Name = "cbx_hosName";
            this.cbx_hosName.Size = new System.Drawing.Size(262, 24);
            this.cbx_hosName.TabIndex = 1;
            this.cbx_hosName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            this.cbx_hosName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_hosName_KeyPress);
            // 
            // dtp_sDate
            // 
            this.dtp_sDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_sDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_sDate.Location = new System.Drawing.Point(195, 117);
            this.dtp_sDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_sDate.Name = "dtp_sDate";
            this.dtp_sDate.RightToLeftLayout = true;
            this.dtp_sDate.Size = new System.Drawing.Size(144, 24);
            this.dtp_sDate.TabIndex = 4;
            this.dtp_sDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            // 
            // lbl_sDate
            // 
            this.lbl_sDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_sDate.AutoSize = true;
            this.lbl_sDate.Location = new System.Drawing.Point(339, 122);
            this.lbl_sDate.Name = "lbl_sDate";
            this.lbl_sDate.Size = new System.Drawing.Size(85, 17);
            this.lbl_sDate.TabIndex = 167;
            this.lbl_sDate.Text = "تاريخ العملية:";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(7, 282);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 16;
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
            this.btn_save.Location = new System.Drawing.Point(101, 282);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 8;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_note
            // 
            this.lbl_note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_note.AutoSize = true;
            this.lbl_note.Location = new System.Drawing.Point(339, 234);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Size = new System.Drawing.Size(64, 17);
            this.lbl_note.TabIndex = 17;
            this.lbl_note.Text = "ملاحظات:";
            // 
            // txt_note
            // 
            this.txt_note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_note.Location = new System.Drawing.Point(51, 229);
            this.txt_note.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(287, 24);
            this.txt_note.TabIndex = 7;
            this.txt_note.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            // 
            // lbl_anesDoc
            // 
            this.lbl_anesDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_anesDoc.AutoSize = true;
            this.lbl_anesDoc.Location = new System.Drawing.Point(339, 175);
            this.lbl_anesDoc.Name = "lbl_anesDoc";
            this.lbl_anesDoc.Size = new System.Drawing.Size(87, 17);
            this.lbl_anesDoc.TabIndex = 15;
            this.lbl_anesDoc.Text = "دكتور التخدير:";
            // 
            // txt_anesDoc
            // 
            this.txt_anesDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_anesDoc.Location = new System.Drawing.Point(125, 170);
            this.txt_anesDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_anesDoc.Name = "txt_anesDoc";
            this.txt_anesDoc.Size = new System.Drawing.Size(214, 24);
            this.txt_anesDoc.TabIndex = 5;
            this.txt_anesDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            // 
            // dtp_sTime
            // 
            this.dtp_sTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_sTime.CustomFormat = "mm:hh tt";
            this.dtp_sTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_sTime.Location = new System.Drawing.Point(77, 117);
            this.dtp_sTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_sTime.Name = "dtp_sTime";
            this.dtp_sTime.RightToLeftLayout = true;
            this.dtp_sTime.ShowUpDown = true;
            this.dtp_sTime.Size = new System.Drawing.Size(86, 24);
            this.dtp_sTime.TabIndex = 4;
            this.dtp_sTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(339, 27);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(97, 17);
            this.lbl_patName.TabIndex = 3;
            this.lbl_patName.Text = "اسم المريض:";
            // 
            // txt_patName
            // 
            this.txt_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patName.Enabled = false;
            this.txt_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patName.Location = new System.Drawing.Point(51, 23);
            this.txt_patName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.Size = new System.Drawing.Size(287, 24);
            this.txt_patName.TabIndex = 0;
            this.txt_patName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            // 
            // SurgeryFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(490, 378);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SurgeryFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إجراء عملية";
            this.Load += new System.EventHandler(this.SurgeryFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_coDoc;
        private System.Windows.Forms.TextBox txt_coDoc;
        private System.Windows.Forms.Label lbl_hosName;
        private System.Windows.Forms.ComboBox cbx_hosName;
        private System.Windows.Forms.DateTimePicker dtp_sDate;
        private System.Windows.Forms.Label lbl_sDate;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_note;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.Label lbl_anesDoc;
        private System.Windows.Forms.TextBox txt_anesDoc;
        private System.Windows.Forms.DateTimePicker dtp_sTime;
        private System.Windows.Forms.Label lbl_patName;
        public System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.CheckBox ckx_inClinic;
        private System.Windows.Forms.Button btn_hospitalFrm;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
    }
}
