namespace ClinicApp.PL
{
    partial class VisitAnalysisFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitAnalysisFrm));
            this.gbx_secAnalysis = new System.Windows.Forms.GroupBox();
            this.dgv_secAnalysis = new System.Windows.Forms.DataGridView();
            this.cms_analysisMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_mainAnalysis = new System.Windows.Forms.GroupBox();
            this.dgv_mainAnalysis = new System.Windows.Forms.DataGridView();
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.btn_AnalysisManagFrm = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_secAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_secAnalysis)).BeginInit();
            this.cms_analysisMenu.SuspendLayout();
            this.gbx_mainAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mainAnalysis)).BeginInit();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_secAnalysis
            // 
            this.gbx_secAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_secAnalysis.BackColor = System.Drawing.Color.White;
            this.gbx_secAnalysis.Controls.Add(this.dgv_secAnalysis);
            this.gbx_secAnalysis.Location = new System.Drawing.Point(8, 23);
            this.gbx_secAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_secAnalysis.Name = "gbx_secAnalysis";
            this.gbx_secAnalysis.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_secAnalysis.Size = new System.Drawing.Size(566, 529);
            this.gbx_secAnalysis.TabIndex = 1;
            this.gbx_secAnalysis.TabStop = false;
            this.gbx_secAnalysis.Text = "التحاليل الفرعية";
            // 
            // dgv_secAnalysis
            // 
            this.dgv_secAnalysis.AllowUserToAddRows = false;
            this.dgv_secAnalysis.AllowUserToDeleteRows = false;
            this.dgv_secAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_secAnalysis.ContextMenuStrip = this.cms_analysisMenu;
            this.dgv_secAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_secAnalysis.Location = new System.Drawing.Point(3, 21);
            this.dgv_secAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_secAnalysis.MultiSelect = false;
            this.dgv_secAnalysis.Name = "dgv_secAnalysis";
            this.dgv_secAnalysis.Size = new System.Drawing.Size(560, 504);
            this.dgv_secAnalysis.TabIndex = 1;
            this.dgv_secAnalysis.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_mainAnalysis_CellEndEdit);
            this.dgv_secAnalysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_secAnalysis_KeyDown);
            this.dgv_secAnalysis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_secAnalysis_MouseDown);
            // 
            // cms_analysisMenu
            // 
            this.cms_analysisMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_analysisMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_analysisMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_analysisMenu.Name = "cms_accountsMenu";
            this.cms_analysisMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_analysisMenu.Size = new System.Drawing.Size(114, 82);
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
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.new_16_2;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.addToolStripMenuItem.Text = "إضافة";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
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
            // gbx_mainAnalysis
            // 
            this.gbx_mainAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_mainAnalysis.BackColor = System.Drawing.Color.White;
            this.gbx_mainAnalysis.Controls.Add(this.dgv_mainAnalysis);
            this.gbx_mainAnalysis.Location = new System.Drawing.Point(605, 23);
            this.gbx_mainAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_mainAnalysis.Name = "gbx_mainAnalysis";
            this.gbx_mainAnalysis.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_mainAnalysis.Size = new System.Drawing.Size(566, 529);
            this.gbx_mainAnalysis.TabIndex = 0;
            this.gbx_mainAnalysis.TabStop = false;
            this.gbx_mainAnalysis.Text = "التحاليل الأساسية";
            // 
            // dgv_mainAnalysis
            // 
            this.dgv_mainAnalysis.AllowUserToAddRows = false;
            this.dgv_mainAnalysis.AllowUserToDeleteRows = false;
            this.dgv_mainAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_mainAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_mainAnalysis.Location = new System.Drawing.Point(3, 21);
            this.dgv_mainAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_mainAnalysis.MultiSelect = false;
            this.dgv_mainAnalysis.Name = "dgv_mainAnalysis";
            this.dgv_mainAnalysis.Size = new System.Drawing.Size(560, 504);
            this.dgv_mainAnalysis.TabIndex = 0;
            this.dgv_mainAnalysis.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_mainAnalysis_CellEndEdit);
            this.dgv_mainAnalysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAnalysisFrm_KeyDown);
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.btn_AnalysisManagFrm);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_export);
            this.gbx_main.Controls.Add(this.btn_Print);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.gbx_secAnalysis);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.gbx_mainAnalysis);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(1185, 646);
            this.gbx_main.TabIndex = 5;
            this.gbx_main.TabStop = false;
            // 
            // btn_AnalysisManagFrm
            // 
            this.btn_AnalysisManagFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AnalysisManagFrm.BackColor = System.Drawing.Color.White;
            this.btn_AnalysisManagFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_AnalysisManagFrm.Image = global::ClinicApp.Properties.Resources.pre_visit;
            this.btn_AnalysisManagFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AnalysisManagFrm.Location = new System.Drawing.Point(1036, 556);
            this.btn_AnalysisManagFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_AnalysisManagFrm.Name = "btn_AnalysisManagFrm";
            this.btn_AnalysisManagFrm.Padding = new System.Windows.Forms.Padding(2);
            this.btn_AnalysisManagFrm.Size = new System.Drawing.Size(132, 54);
            this.btn_AnalysisManagFrm.TabIndex = 225;
            this.btn_AnalysisManagFrm.Text = "إدارة التحاليل";
            this.btn_AnalysisManagFrm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AnalysisManagFrm.UseVisualStyleBackColor = false;
            this.btn_AnalysisManagFrm.Click += new System.EventHandler(this.btn_analysisFrm_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_rowsCount,
            this.ts_saveStatus});
            this.statusStrip1.Location = new System.Drawing.Point(3, 616);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1179, 26);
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
            // ts_rowsCount
            // 
            this.ts_rowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.ts_rowsCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_rowsCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_rowsCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_rowsCount.Name = "ts_rowsCount";
            this.ts_rowsCount.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_rowsCount.Size = new System.Drawing.Size(14, 21);
            // 
            // ts_saveStatus
            // 
            this.ts_saveStatus.Name = "ts_saveStatus";
            this.ts_saveStatus.Size = new System.Drawing.Size(0, 21);
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(114, 556);
            this.btn_export.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_export.Name = "btn_export";
            this.btn_export.Padding = new System.Windows.Forms.Padding(2);
            this.btn_export.Size = new System.Drawing.Size(93, 54);
            this.btn_export.TabIndex = 4;
            this.btn_export.Text = "إكسل";
            this.btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Print.BackColor = System.Drawing.Color.White;
            this.btn_Print.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.Location = new System.Drawing.Point(215, 556);
            this.btn_Print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Padding = new System.Windows.Forms.Padding(2);
            this.btn_Print.Size = new System.Drawing.Size(93, 54);
            this.btn_Print.TabIndex = 3;
            this.btn_Print.Text = "طباعة ";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(20, 556);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 5;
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
            this.btn_save.Location = new System.Drawing.Point(315, 556);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // VisitAnalysisFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(1191, 654);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitAnalysisFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "التحاليل المخبرية";
            this.Load += new System.EventHandler(this.VisitAnalysisFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitAnalysisFrm_KeyDown);
            this.gbx_secAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_secAnalysis)).EndInit();
            this.cms_analysisMenu.ResumeLayout(false);
            this.gbx_mainAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mainAnalysis)).EndInit();
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_secAnalysis;
        private System.Windows.Forms.DataGridView dgv_secAnalysis;
        private System.Windows.Forms.GroupBox gbx_mainAnalysis;
        private System.Windows.Forms.DataGridView dgv_mainAnalysis;
        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.ContextMenuStrip cms_analysisMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.Button btn_AnalysisManagFrm;
    }
}
