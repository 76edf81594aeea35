namespace ClinicApp.PL
{
    partial class VisitShowFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitShowFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.btn_exportDetails = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.dgv_visitShow = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.cms_accountsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.analysis_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_visitShow)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.cms_accountsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.btn_exportDetails);
            this.gbx_main.Controls.Add(this.btn_export);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.dgv_visitShow);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Controls.Add(this.txt_patName);
            this.gbx_main.Controls.Add(this.lbl_patId);
            this.gbx_main.Controls.Add(this.txt_patId);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(806, 462);
            this.gbx_main.TabIndex = 1;
            this.gbx_main.TabStop = false;
            // 
            // btn_exportDetails
            // 
            this.btn_exportDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_exportDetails.BackColor = System.Drawing.Color.White;
            this.btn_exportDetails.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_exportDetails.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_exportDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_exportDetails.Location = new System.Drawing.Point(172, 380);
            this.btn_exportDetails.Name = "btn_exportDetails";
            this.btn_exportDetails.Padding = new System.Windows.Forms.Padding(2);
            this.btn_exportDetails.Size = new System.Drawing.Size(125, 44);
            this.btn_exportDetails.TabIndex = 0;
            this.btn_exportDetails.Text = "إكسل - تفاصيل";
            this.btn_exportDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exportDetails.UseVisualStyleBackColor = false;
            this.btn_exportDetails.Click += new System.EventHandler(this.btn_exportDetails_Click);
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(86, 380);
            this.btn_export.Name = "btn_export";
            this.btn_export.Padding = new System.Windows.Forms.Padding(2);
            this.btn_export.Size = new System.Drawing.Size(80, 44);
            this.btn_export.TabIndex = 1;
            this.btn_export.Text = "إكسل";
            this.btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(6, 380);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // dgv_visitShow
            // 
            this.dgv_visitShow.AllowUserToAddRows = false;
            this.dgv_visitShow.AllowUserToDeleteRows = false;
            this.dgv_visitShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_visitShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_visitShow.Location = new System.Drawing.Point(6, 70);
            this.dgv_visitShow.MultiSelect = false;
            this.dgv_visitShow.Name = "dgv_visitShow";
            this.dgv_visitShow.ReadOnly = true;
            this.dgv_visitShow.Size = new System.Drawing.Size(794, 304);
            this.dgv_visitShow.TabIndex = 26;
            this.dgv_visitShow.TabStop = false;
            this.dgv_visitShow.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_visitShow_CellMouseClick);
            this.dgv_visitShow.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_visitShow_CellMouseDoubleClick);
            this.dgv_visitShow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_visitShow_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 435);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 24);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(51, 19);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_rowsCount
            // 
            this.ts_rowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.ts_rowsCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_rowsCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_rowsCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_rowsCount.Name = "ts_rowsCount";
            this.ts_rowsCount.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_rowsCount.Size = new System.Drawing.Size(89, 19);
            this.ts_rowsCount.Text = "عدد الزيارات =";
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(674, 47);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(80, 13);
            this.lbl_patName.TabIndex = 3;
            this.lbl_patName.Text = "الاسم الكامل:";
            // 
            // txt_patName
            // 
            this.txt_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patName.BackColor = System.Drawing.Color.Snow;
            this.txt_patName.Enabled = false;
            this.txt_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patName.Location = new System.Drawing.Point(493, 44);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.Size = new System.Drawing.Size(181, 20);
            this.txt_patName.TabIndex = 1;
            // 
            // lbl_patId
            // 
            this.lbl_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patId.Location = new System.Drawing.Point(674, 21);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.Size = new System.Drawing.Size(73, 13);
            this.lbl_patId.TabIndex = 1;
            this.lbl_patId.Text = "رقم المريض:";
            // 
            // txt_patId
            // 
            this.txt_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patId.BackColor = System.Drawing.Color.Snow;
            this.txt_patId.Enabled = false;
            this.txt_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patId.Location = new System.Drawing.Point(603, 18);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new System.Drawing.Size(71, 20);
            this.txt_patId.TabIndex = 0;
            this.txt_patId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cms_accountsMenu
            // 
            this.cms_accountsMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_accountsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.analysis_ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.refeshToolStripMenuItem,
            this.UpdateToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_accountsMenu.Name = "cms_accountsMenu";
            this.cms_accountsMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_accountsMenu.Size = new System.Drawing.Size(104, 98);
            // 
            // analysis_ToolStripMenuItem
            // 
            this.analysis_ToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.analysis_16_2;
            this.analysis_ToolStripMenuItem.Name = "analysis_ToolStripMenuItem";
            this.analysis_ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.analysis_ToolStripMenuItem.Text = "تحاليل";
            this.analysis_ToolStripMenuItem.Click += new System.EventHandler(this.analysis_ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 6);
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.refeshToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.refeshToolStripMenuItem.Text = "تحديث";
            this.refeshToolStripMenuItem.Visible = false;
            this.refeshToolStripMenuItem.Click += new System.EventHandler(this.refeshToolStripMenuItem_Click);
            // 
            // UpdateToolStripMenuItem
            // 
            this.UpdateToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.edit_16_2;
            this.UpdateToolStripMenuItem.Name = "UpdateToolStripMenuItem";
            this.UpdateToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.UpdateToolStripMenuItem.Text = "تعديل";
            this.UpdateToolStripMenuItem.Click += new System.EventHandler(this.UpdateToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.deleteToolStripMenuItem.Text = "حذف ";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click_1);
            // 
            // VisitShowFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(812, 468);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VisitShowFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زيارات المريض";
            this.Load += new System.EventHandler(this.VisitShow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitShowFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_visitShow)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cms_accountsMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.DataGridView dgv_visitShow;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Label lbl_patId;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.ContextMenuStrip cms_accountsMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analysis_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_exportDetails;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;


    }
}
