namespace ClinicApp.PL
{
    partial class VisitPerscriptionFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitPerscriptionFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbx_advice = new System.Windows.Forms.GroupBox();
            this.dgv_advice = new System.Windows.Forms.DataGridView();
            this.gbx_drugs = new System.Windows.Forms.GroupBox();
            this.txt_perCaliber = new System.Windows.Forms.TextBox();
            this.txt_perUse = new System.Windows.Forms.TextBox();
            this.btn_perPrint = new System.Windows.Forms.Button();
            this.btn_perSave = new System.Windows.Forms.Button();
            this.cbx_perDrugName = new System.Windows.Forms.ComboBox();
            this.txt_perNotes = new System.Windows.Forms.TextBox();
            this.lbl_perNotes = new System.Windows.Forms.Label();
            this.lbl_perUse = new System.Windows.Forms.Label();
            this.lbl_perPCnt = new System.Windows.Forms.Label();
            this.txt_perPCnt = new System.Windows.Forms.TextBox();
            this.lbl_perCaliber = new System.Windows.Forms.Label();
            this.lbl_perDrugName = new System.Windows.Forms.Label();
            this.dgv_Perscription = new System.Windows.Forms.DataGridView();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.cmc_PerscriptionMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refresh_Per_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.delete_Per_toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbx_advice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_advice)).BeginInit();
            this.gbx_drugs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Perscription)).BeginInit();
            this.cmc_PerscriptionMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.gbx_advice);
            this.gbx_main.Controls.Add(this.gbx_drugs);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(865, 587);
            this.gbx_main.TabIndex = 6;
            this.gbx_main.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_saveStatus});
            this.statusStrip1.Location = new System.Drawing.Point(3, 562);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(859, 22);
            this.statusStrip1.TabIndex = 27;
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
            // gbx_advice
            // 
            this.gbx_advice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_advice.BackColor = System.Drawing.Color.White;
            this.gbx_advice.Controls.Add(this.dgv_advice);
            this.gbx_advice.Location = new System.Drawing.Point(6, 336);
            this.gbx_advice.Name = "gbx_advice";
            this.gbx_advice.Size = new System.Drawing.Size(853, 173);
            this.gbx_advice.TabIndex = 9;
            this.gbx_advice.TabStop = false;
            this.gbx_advice.Text = "النصائح";
            // 
            // dgv_advice
            // 
            this.dgv_advice.AllowUserToAddRows = false;
            this.dgv_advice.AllowUserToDeleteRows = false;
            this.dgv_advice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_advice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_advice.Location = new System.Drawing.Point(3, 16);
            this.dgv_advice.Name = "dgv_advice";
            this.dgv_advice.Size = new System.Drawing.Size(847, 154);
            this.dgv_advice.TabIndex = 9;
            this.dgv_advice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_advice_CellContentClick);
            this.dgv_advice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPerscriptionFrm_KeyDown);
            // 
            // gbx_drugs
            // 
            this.gbx_drugs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_drugs.BackColor = System.Drawing.Color.White;
            this.gbx_drugs.Controls.Add(this.txt_perCaliber);
            this.gbx_drugs.Controls.Add(this.txt_perUse);
            this.gbx_drugs.Controls.Add(this.btn_perPrint);
            this.gbx_drugs.Controls.Add(this.btn_perSave);
            this.gbx_drugs.Controls.Add(this.cbx_perDrugName);
            this.gbx_drugs.Controls.Add(this.txt_perNotes);
            this.gbx_drugs.Controls.Add(this.lbl_perNotes);
            this.gbx_drugs.Controls.Add(this.lbl_perUse);
            this.gbx_drugs.Controls.Add(this.lbl_perPCnt);
            this.gbx_drugs.Controls.Add(this.txt_perPCnt);
            this.gbx_drugs.Controls.Add(this.lbl_perCaliber);
            this.gbx_drugs.Controls.Add(this.lbl_perDrugName);
            this.gbx_drugs.Controls.Add(this.dgv_Perscription);
            this.gbx_drugs.Location = new System.Drawing.Point(6, 19);
            this.gbx_drugs.Name = "gbx_drugs";
            this.gbx_drugs.Size = new System.Drawing.Size(853, 309);
            this.gbx_drugs.TabIndex = 0;
            this.gbx_drugs.TabStop = false;
            this.gbx_drugs.Text = "الأدوية";
            // 
            // txt_perCaliber
            // 
            this.txt_perCaliber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_perCaliber.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_perCaliber.Location = new System.Drawing.Point(678, 47);
            this.txt_perCaliber.Name = "txt_perCaliber";
            this.txt_perCaliber.Size = new System.Drawing.Size(104, 20);
            this.txt_perCaliber.TabIndex = 2;
            this.txt_perCaliber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPerscriptionFrm_KeyDown);
            // 
            // txt_perUse
            // 
            this.txt_perUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_perUse.Location = new System.Drawing.Point(605, 99);
            this.txt_perUse.Multiline = true;
            this.txt_perUse.Name = "txt_perUse";
            this.txt_perUse.Size = new System.Drawing.Size(177, 36);
            this.txt_perUse.TabIndex = 4;
            this.txt_perUse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPerscriptionFrm_KeyDown);
            // 
            // btn_perPrint
            // 
            this.btn_perPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_perPrint.BackColor = System.Drawing.Color.White;
            this.btn_perPrint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_perPrint.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_perPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_perPrint.Location = new System.Drawing.Point(669, 254);
            this.btn_perPrint.Name = "btn_perPrint";
            this.btn_perPrint.Padding = new System.Windows.Forms.Padding(2);
            this.btn_perPrint.Size = new System.Drawing.Size(113, 44);
            this.btn_perPrint.TabIndex = 7;
            this.btn_perPrint.Text = "طباعة وصفة";
            this.btn_perPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_perPrint.UseVisualStyleBackColor = false;
            this.btn_perPrint.Click += new System.EventHandler(this.btn_perPrint_Click);
            // 
            // btn_perSave
            // 
            this.btn_perSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_perSave.BackColor = System.Drawing.Color.White;
            this.btn_perSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_perSave.Image = global::ClinicApp.Properties.Resources.pills;
            this.btn_perSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_perSave.Location = new System.Drawing.Point(669, 204);
            this.btn_perSave.Name = "btn_perSave";
            this.btn_perSave.Padding = new System.Windows.Forms.Padding(2);
            this.btn_perSave.Size = new System.Drawing.Size(113, 44);
            this.btn_perSave.TabIndex = 6;
            this.btn_perSave.Text = "إدخال الدواء";
            this.btn_perSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_perSave.UseVisualStyleBackColor = false;
            this.btn_perSave.Click += new System.EventHandler(this.btn_perSave_Click);
            // 
            // cbx_perDrugName
            // 
            this.cbx_perDrugName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_perDrugName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbx_perDrugName.Location = new System.Drawing.Point(605, 19);
            this.cbx_perDrugName.Name = "cbx_perDrugName";
            this.cbx_perDrugName.Size = new System.Drawing.Size(177, 21);
            this.cbx_perDrugName.TabIndex = 1;
            // 
            // txt_perNotes
            // 
            this.txt_perNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_perNotes.Location = new System.Drawing.Point(605, 141);
            this.txt_perNotes.Multiline = true;
            this.txt_perNotes.Name = "txt_perNotes";
            this.txt_perNotes.Size = new System.Drawing.Size(177, 36);
            this.txt_perNotes.TabIndex = 5;
            this.txt_perNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPerscriptionFrm_KeyDown);
            // 
            // lbl_perNotes
            // 
            this.lbl_perNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_perNotes.AutoSize = true;
            this.lbl_perNotes.Location = new System.Drawing.Point(782, 153);
            this.lbl_perNotes.Name = "lbl_perNotes";
            this.lbl_perNotes.Size = new System.Drawing.Size(52, 13);
            this.lbl_perNotes.TabIndex = 219;
            this.lbl_perNotes.Text = "ملاحظات:";
            // 
            // lbl_perUse
            // 
            this.lbl_perUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_perUse.AutoSize = true;
            this.lbl_perUse.Location = new System.Drawing.Point(782, 111);
            this.lbl_perUse.Name = "lbl_perUse";
            this.lbl_perUse.Size = new System.Drawing.Size(53, 13);
            this.lbl_perUse.TabIndex = 218;
            this.lbl_perUse.Text = "استطباب:";
            // 
            // lbl_perPCnt
            // 
            this.lbl_perPCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_perPCnt.AutoSize = true;
            this.lbl_perPCnt.Location = new System.Drawing.Point(782, 77);
            this.lbl_perPCnt.Name = "lbl_perPCnt";
            this.lbl_perPCnt.Size = new System.Drawing.Size(34, 13);
            this.lbl_perPCnt.TabIndex = 217;
            this.lbl_perPCnt.Text = "العدد:";
            // 
            // txt_perPCnt
            // 
            this.txt_perPCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_perPCnt.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_perPCnt.Location = new System.Drawing.Point(678, 73);
            this.txt_perPCnt.Name = "txt_perPCnt";
            this.txt_perPCnt.Size = new System.Drawing.Size(104, 20);
            this.txt_perPCnt.TabIndex = 3;
            this.txt_perPCnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPerscriptionFrm_KeyDown);
            this.txt_perPCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_perPCnt_KeyPress);
            // 
            // lbl_perCaliber
            // 
            this.lbl_perCaliber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_perCaliber.AutoSize = true;
            this.lbl_perCaliber.Location = new System.Drawing.Point(782, 50);
            this.lbl_perCaliber.Name = "lbl_perCaliber";
            this.lbl_perCaliber.Size = new System.Drawing.Size(34, 13);
            this.lbl_perCaliber.TabIndex = 215;
            this.lbl_perCaliber.Text = "العيار:";
            // 
            // lbl_perDrugName
            // 
            this.lbl_perDrugName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_perDrugName.AutoSize = true;
            this.lbl_perDrugName.Location = new System.Drawing.Point(782, 24);
            this.lbl_perDrugName.Name = "lbl_perDrugName";
            this.lbl_perDrugName.Size = new System.Drawing.Size(60, 13);
            this.lbl_perDrugName.TabIndex = 216;
            this.lbl_perDrugName.Text = "اسم الدواء:";
            // 
            // dgv_Perscription
            // 
            this.dgv_Perscription.AllowUserToAddRows = false;
            this.dgv_Perscription.AllowUserToDeleteRows = false;
            this.dgv_Perscription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Perscription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Perscription.Location = new System.Drawing.Point(6, 19);
            this.dgv_Perscription.MultiSelect = false;
            this.dgv_Perscription.Name = "dgv_Perscription";
            this.dgv_Perscription.Size = new System.Drawing.Size(593, 279);
            this.dgv_Perscription.TabIndex = 8;
            this.dgv_Perscription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Perscription_KeyDown);
            this.dgv_Perscription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Perscription_MouseClick);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(9, 515);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 11;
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
            this.btn_save.Location = new System.Drawing.Point(90, 515);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(108, 44);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cmc_PerscriptionMenu
            // 
            this.cmc_PerscriptionMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmc_PerscriptionMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refresh_Per_toolStripMenuItem1,
            this.delete_Per_toolStripMenuItem3});
            this.cmc_PerscriptionMenu.Name = "cms_accountsMenu";
            this.cmc_PerscriptionMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmc_PerscriptionMenu.Size = new System.Drawing.Size(101, 48);
            // 
            // refresh_Per_toolStripMenuItem1
            // 
            this.refresh_Per_toolStripMenuItem1.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refresh_Per_toolStripMenuItem1.Name = "refresh_Per_toolStripMenuItem1";
            this.refresh_Per_toolStripMenuItem1.RightToLeftAutoMirrorImage = true;
            this.refresh_Per_toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.refresh_Per_toolStripMenuItem1.Text = "تراجع";
            this.refresh_Per_toolStripMenuItem1.Click += new System.EventHandler(this.refresh_Per_toolStripMenuItem1_Click);
            // 
            // delete_Per_toolStripMenuItem3
            // 
            this.delete_Per_toolStripMenuItem3.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.delete_Per_toolStripMenuItem3.Name = "delete_Per_toolStripMenuItem3";
            this.delete_Per_toolStripMenuItem3.RightToLeftAutoMirrorImage = true;
            this.delete_Per_toolStripMenuItem3.Size = new System.Drawing.Size(100, 22);
            this.delete_Per_toolStripMenuItem3.Text = "حذف ";
            this.delete_Per_toolStripMenuItem3.Click += new System.EventHandler(this.delete_Per_toolStripMenuItem3_Click);
            // 
            // VisitPerscriptionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(871, 593);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VisitPerscriptionFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الوصفة";
            this.Load += new System.EventHandler(this.VisitPerscriptionFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPerscriptionFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbx_advice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_advice)).EndInit();
            this.gbx_drugs.ResumeLayout(false);
            this.gbx_drugs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Perscription)).EndInit();
            this.cmc_PerscriptionMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.GroupBox gbx_advice;
        private System.Windows.Forms.GroupBox gbx_drugs;
        private System.Windows.Forms.TextBox txt_perCaliber;
        private System.Windows.Forms.TextBox txt_perUse;
        private System.Windows.Forms.Button btn_perPrint;
        private System.Windows.Forms.Button btn_perSave;
        private System.Windows.Forms.ComboBox cbx_perDrugName;
        private System.Windows.Forms.TextBox txt_perNotes;
        private System.Windows.Forms.Label lbl_perNotes;
        private System.Windows.Forms.Label lbl_perUse;
        private System.Windows.Forms.Label lbl_perPCnt;
        private System.Windows.Forms.TextBox txt_perPCnt;
        private System.Windows.Forms.Label lbl_perCaliber;
        private System.Windows.Forms.Label lbl_perDrugName;
        private System.Windows.Forms.DataGridView dgv_Perscription;
        private System.Windows.Forms.DataGridView dgv_advice;
        private System.Windows.Forms.ContextMenuStrip cmc_PerscriptionMenu;
        private System.Windows.Forms.ToolStripMenuItem refresh_Per_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem delete_Per_toolStripMenuItem3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
    }
}
