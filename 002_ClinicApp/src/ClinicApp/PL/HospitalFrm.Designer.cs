namespace ClinicApp.PL
{
    partial class HospitalFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HospitalFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.cbx_hosRegion = new System.Windows.Forms.ComboBox();
            this.lbl_hosInfo = new System.Windows.Forms.Label();
            this.txt_hosInfo = new System.Windows.Forms.TextBox();
            this.lbl_hosAdd = new System.Windows.Forms.Label();
            this.txt_hosAdd = new System.Windows.Forms.TextBox();
            this.lbl_hosRegion = new System.Windows.Forms.Label();
            this.lbl_hosName = new System.Windows.Forms.Label();
            this.txt_hosName = new System.Windows.Forms.TextBox();
            this.lbl_hosId = new System.Windows.Forms.Label();
            this.txt_hosId = new System.Windows.Forms.TextBox();
            this.dgv_hospital = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.cms_HospitalMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_hospital)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.cms_HospitalMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.cbx_hosRegion);
            this.gbx_main.Controls.Add(this.lbl_hosInfo);
            this.gbx_main.Controls.Add(this.txt_hosInfo);
            this.gbx_main.Controls.Add(this.lbl_hosAdd);
            this.gbx_main.Controls.Add(this.txt_hosAdd);
            this.gbx_main.Controls.Add(this.lbl_hosRegion);
            this.gbx_main.Controls.Add(this.lbl_hosName);
            this.gbx_main.Controls.Add(this.txt_hosName);
            this.gbx_main.Controls.Add(this.lbl_hosId);
            this.gbx_main.Controls.Add(this.txt_hosId);
            this.gbx_main.Controls.Add(this.dgv_hospital);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(646, 548);
            this.gbx_main.TabIndex = 2;
            this.gbx_main.TabStop = false;
            // 
            // cbx_hosRegion
            // 
            this.cbx_hosRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_hosRegion.FormattingEnabled = true;
            this.cbx_hosRegion.Location = new System.Drawing.Point(403, 59);
            this.cbx_hosRegion.Name = "cbx_hosRegion";
            this.cbx_hosRegion.Size = new System.Drawing.Size(184, 21);
            this.cbx_hosRegion.TabIndex = 2;
            // 
            // lbl_hosInfo
            // 
            this.lbl_hosInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_hosInfo.AutoSize = true;
            this.lbl_hosInfo.Location = new System.Drawing.Point(587, 110);
            this.lbl_hosInfo.Name = "lbl_hosInfo";
            this.lbl_hosInfo.Size = new System.Drawing.Size(50, 13);
            this.lbl_hosInfo.TabIndex = 40;
            this.lbl_hosInfo.Text = "معلومات:";
            // 
            // txt_hosInfo
            // 
            this.txt_hosInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_hosInfo.Location = new System.Drawing.Point(403, 106);
            this.txt_hosInfo.Name = "txt_hosInfo";
            this.txt_hosInfo.Size = new System.Drawing.Size(184, 20);
            this.txt_hosInfo.TabIndex = 4;
            this.txt_hosInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_hosName_KeyDown);
            // 
            // lbl_hosAdd
            // 
            this.lbl_hosAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_hosAdd.AutoSize = true;
            this.lbl_hosAdd.Location = new System.Drawing.Point(587, 87);
            this.lbl_hosAdd.Name = "lbl_hosAdd";
            this.lbl_hosAdd.Size = new System.Drawing.Size(42, 13);
            this.lbl_hosAdd.TabIndex = 38;
            this.lbl_hosAdd.Text = "العنوان:";
            // 
            // txt_hosAdd
            // 
            this.txt_hosAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_hosAdd.Location = new System.Drawing.Point(403, 83);
            this.txt_hosAdd.Name = "txt_hosAdd";
            this.txt_hosAdd.Size = new System.Drawing.Size(184, 20);
            this.txt_hosAdd.TabIndex = 3;
            this.txt_hosAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_hosName_KeyDown);
            // 
            // lbl_hosRegion
            // 
            this.lbl_hosRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_hosRegion.AutoSize = true;
            this.lbl_hosRegion.Location = new System.Drawing.Point(587, 63);
            this.lbl_hosRegion.Name = "lbl_hosRegion";
            this.lbl_hosRegion.Size = new System.Drawing.Size(53, 13);
            this.lbl_hosRegion.TabIndex = 36;
            this.lbl_hosRegion.Text = "المحافظة:";
            // 
            // lbl_hosName
            // 
            this.lbl_hosName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_hosName.AutoSize = true;
            this.lbl_hosName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_hosName.Location = new System.Drawing.Point(587, 40);
            this.lbl_hosName.Name = "lbl_hosName";
            this.lbl_hosName.Size = new System.Drawing.Size(42, 13);
            this.lbl_hosName.TabIndex = 34;
            this.lbl_hosName.Text = "الاسم:";
            // 
            // txt_hosName
            // 
            this.txt_hosName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_hosName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_hosName.Location = new System.Drawing.Point(340, 36);
            this.txt_hosName.Name = "txt_hosName";
            this.txt_hosName.Size = new System.Drawing.Size(247, 20);
            this.txt_hosName.TabIndex = 1;
            this.txt_hosName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_hosName_KeyDown);
            // 
            // lbl_hosId
            // 
            this.lbl_hosId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_hosId.AutoSize = true;
            this.lbl_hosId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_hosId.Location = new System.Drawing.Point(587, 17);
            this.lbl_hosId.Name = "lbl_hosId";
            this.lbl_hosId.Size = new System.Drawing.Size(38, 13);
            this.lbl_hosId.TabIndex = 32;
            this.lbl_hosId.Text = "الرقم:";
            // 
            // txt_hosId
            // 
            this.txt_hosId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_hosId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_hosId.Location = new System.Drawing.Point(501, 13);
            this.txt_hosId.Name = "txt_hosId";
            this.txt_hosId.ReadOnly = true;
            this.txt_hosId.Size = new System.Drawing.Size(86, 20);
            this.txt_hosId.TabIndex = 0;
            this.txt_hosId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_hosId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_hosName_KeyDown);
            // 
            // dgv_hospital
            // 
            this.dgv_hospital.AllowUserToDeleteRows = false;
            this.dgv_hospital.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_hospital.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_hospital.Location = new System.Drawing.Point(6, 141);
            this.dgv_hospital.MultiSelect = false;
            this.dgv_hospital.Name = "dgv_hospital";
            this.dgv_hospital.Size = new System.Drawing.Size(631, 329);
            this.dgv_hospital.TabIndex = 30;
            this.dgv_hospital.TabStop = false;
            this.dgv_hospital.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_hospital_KeyDown);
            this.dgv_hospital.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_hospital_MouseClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 521);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(640, 24);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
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
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(51, 19);
            this.ts_close.Text = "F4 خروج";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(6, 476);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 7;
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
            this.btn_new.Location = new System.Drawing.Point(87, 476);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(108, 44);
            this.btn_new.TabIndex = 6;
            this.btn_new.Text = "مشفى جديد";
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
            this.btn_save.Location = new System.Drawing.Point(201, 476);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(108, 44);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cms_HospitalMenu
            // 
            this.cms_HospitalMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_HospitalMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_HospitalMenu.Name = "cms_accountsMenu";
            this.cms_HospitalMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_HospitalMenu.Size = new System.Drawing.Size(101, 48);
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.refeshToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.refeshToolStripMenuItem.Text = "تراجع";
            this.refeshToolStripMenuItem.Click += new System.EventHandler(this.refeshToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.deleteToolStripMenuItem.Text = "حذف ";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // HospitalFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(652, 554);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HospitalFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة المشافي";
            this.Load += new System.EventHandler(this.HospitalFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HospitalFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_hospital)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cms_HospitalMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
       
        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.DataGridView dgv_hospital;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_hosName;
        public System.Windows.Forms.TextBox txt_hosName;
        private System.Windows.Forms.Label lbl_hosId;
        private System.Windows.Forms.TextBox txt_hosId;
        private System.Windows.Forms.Label lbl_hosRegion;
        private System.Windows.Forms.Label lbl_hosInfo;
        private System.Windows.Forms.TextBox txt_hosInfo;
        private System.Windows.Forms.Label lbl_hosAdd;
        private System.Windows.Forms.TextBox txt_hosAdd;
        private System.Windows.Forms.ContextMenuStrip cms_HospitalMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ComboBox cbx_hosRegion;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
    }
}
