namespace ClinicApp.PL
{
    partial class AnalysisFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.btn_export = new System.Windows.Forms.Button();
            this.lbl_analysisNameSearch = new System.Windows.Forms.Label();
            this.txt__analysisNameSearch = new System.Windows.Forms.TextBox();
            this.dgv_analysis = new System.Windows.Forms.DataGridView();
            this.cms_accountsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_analysis)).BeginInit();
            this.cms_accountsMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.btn_export);
            this.gbx_main.Controls.Add(this.lbl_analysisNameSearch);
            this.gbx_main.Controls.Add(this.txt__analysisNameSearch);
            this.gbx_main.Controls.Add(this.dgv_analysis);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(1268, 610);
            this.gbx_main.TabIndex = 1;
            this.gbx_main.TabStop = false;
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(111, 510);
            this.btn_export.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_export.Name = "btn_export";
            this.btn_export.Padding = new System.Windows.Forms.Padding(2);
            this.btn_export.Size = new System.Drawing.Size(93, 54);
            this.btn_export.TabIndex = 3;
            this.btn_export.Text = "إكسل";
            this.btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // lbl_analysisNameSearch
            // 
            this.lbl_analysisNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_analysisNameSearch.AutoSize = true;
            this.lbl_analysisNameSearch.Location = new System.Drawing.Point(1148, 20);
            this.lbl_analysisNameSearch.Name = "lbl_analysisNameSearch";
            this.lbl_analysisNameSearch.Size = new System.Drawing.Size(86, 17);
            this.lbl_analysisNameSearch.TabIndex = 200;
            this.lbl_analysisNameSearch.Text = "اسم التحليل:";
            // 
            // txt__analysisNameSearch
            // 
            this.txt__analysisNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt__analysisNameSearch.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt__analysisNameSearch.Location = new System.Drawing.Point(930, 15);
            this.txt__analysisNameSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt__analysisNameSearch.Name = "txt__analysisNameSearch";
            this.txt__analysisNameSearch.Size = new System.Drawing.Size(217, 24);
            this.txt__analysisNameSearch.TabIndex = 0;
            this.txt__analysisNameSearch.TextChanged += new System.EventHandler(this.txt__analysisNameSearch_TextChanged);
            // 
            // dgv_analysis
            // 
            this.dgv_analysis.AllowUserToAddRows = false;
            this.dgv_analysis.AllowUserToDeleteRows = false;
            this.dgv_analysis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_analysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_analysis.ContextMenuStrip = this.cms_accountsMenu;
            this.dgv_analysis.Location = new System.Drawing.Point(7, 47);
            this.dgv_analysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_analysis.MultiSelect = false;
            this.dgv_analysis.Name = "dgv_analysis";
            this.dgv_analysis.Size = new System.Drawing.Size(1254, 455);
            this.dgv_analysis.TabIndex = 1;
            this.dgv_analysis.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_analysis_CellBeginEdit);
            this.dgv_analysis.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_analysis_CellEndEdit);
            this.dgv_analysis.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_analysis_RowLeave);
            this.dgv_analysis.SelectionChanged += new System.EventHandler(this.dgv_analysis_SelectionChanged);
            this.dgv_analysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_analysis_KeyDown);
            this.dgv_analysis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_analysis_MouseDown);
            // 
            // cms_accountsMenu
            // 
            this.cms_accountsMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_accountsMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_accountsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_accountsMenu.Name = "cms_accountsMenu";
            this.cms_accountsMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_accountsMenu.Size = new System.Drawing.Size(114, 82);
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
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 577);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1262, 29);
            this.statusStrip1.TabIndex = 25;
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
            this.ts_save.Size = new System.Drawing.Size(126, 24);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(64, 24);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_rowsCount
            // 
            this.ts_rowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.ts_rowsCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_rowsCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_rowsCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_rowsCount.Name = "ts_rowsCount";
            this.ts_rowsCount.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_rowsCount.Size = new System.Drawing.Size(14, 24);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(16, 510);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 4;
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
            this.btn_save.Location = new System.Drawing.Point(211, 510);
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
            // AnalysisFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(1274, 618);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AnalysisFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة التحاليل";
            this.Load += new System.EventHandler(this.AnalysisFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnalysisFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_analysis)).EndInit();
            this.cms_accountsMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.DataGridView dgv_analysis;
        private System.Windows.Forms.ContextMenuStrip cms_accountsMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.Label lbl_analysisNameSearch;
        private System.Windows.Forms.TextBox txt__analysisNameSearch;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
    }
}
