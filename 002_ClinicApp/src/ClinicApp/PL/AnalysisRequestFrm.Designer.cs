namespace ClinicApp.PL
{
    partial class AnalysisRequestFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisRequestFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_docName = new System.Windows.Forms.Label();
            this.txt_docName = new System.Windows.Forms.TextBox();
            this.btn_perPrint = new System.Windows.Forms.Button();
            this.lbl_labName = new System.Windows.Forms.Label();
            this.txt_labName = new System.Windows.Forms.TextBox();
            this.dgv_analysis = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_analysis)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.lbl_docName);
            this.gbx_main.Controls.Add(this.txt_docName);
            this.gbx_main.Controls.Add(this.btn_perPrint);
            this.gbx_main.Controls.Add(this.lbl_labName);
            this.gbx_main.Controls.Add(this.txt_labName);
            this.gbx_main.Controls.Add(this.dgv_analysis);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(787, 553);
            this.gbx_main.TabIndex = 2;
            this.gbx_main.TabStop = false;
            // 
            // lbl_docName
            // 
            this.lbl_docName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_docName.AutoSize = true;
            this.lbl_docName.Location = new System.Drawing.Point(429, 16);
            this.lbl_docName.Name = "lbl_docName";
            this.lbl_docName.Size = new System.Drawing.Size(68, 13);
            this.lbl_docName.TabIndex = 210;
            this.lbl_docName.Text = "اسم الطبيب:";
            // 
            // txt_docName
            // 
            this.txt_docName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_docName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_docName.Location = new System.Drawing.Point(242, 12);
            this.txt_docName.Name = "txt_docName";
            this.txt_docName.Size = new System.Drawing.Size(187, 20);
            this.txt_docName.TabIndex = 1;
            this.txt_docName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnalysisRequestFrm_KeyDown);
            // 
            // btn_perPrint
            // 
            this.btn_perPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_perPrint.BackColor = System.Drawing.Color.White;
            this.btn_perPrint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_perPrint.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_perPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_perPrint.Location = new System.Drawing.Point(95, 471);
            this.btn_perPrint.Name = "btn_perPrint";
            this.btn_perPrint.Padding = new System.Windows.Forms.Padding(2);
            this.btn_perPrint.Size = new System.Drawing.Size(120, 44);
            this.btn_perPrint.TabIndex = 3;
            this.btn_perPrint.Text = "طباعة التحاليل";
            this.btn_perPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_perPrint.UseVisualStyleBackColor = false;
            this.btn_perPrint.Click += new System.EventHandler(this.btn_perPrint_Click);
            // 
            // lbl_labName
            // 
            this.lbl_labName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_labName.AutoSize = true;
            this.lbl_labName.Location = new System.Drawing.Point(712, 16);
            this.lbl_labName.Name = "lbl_labName";
            this.lbl_labName.Size = new System.Drawing.Size(65, 13);
            this.lbl_labName.TabIndex = 200;
            this.lbl_labName.Text = "اسم المخبر:";
            // 
            // txt_labName
            // 
            this.txt_labName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_labName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_labName.Location = new System.Drawing.Point(525, 12);
            this.txt_labName.Name = "txt_labName";
            this.txt_labName.Size = new System.Drawing.Size(187, 20);
            this.txt_labName.TabIndex = 0;
            this.txt_labName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnalysisRequestFrm_KeyDown);
            // 
            // dgv_analysis
            // 
            this.dgv_analysis.AllowUserToAddRows = false;
            this.dgv_analysis.AllowUserToDeleteRows = false;
            this.dgv_analysis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_analysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_analysis.Location = new System.Drawing.Point(6, 38);
            this.dgv_analysis.Name = "dgv_analysis";
            this.dgv_analysis.Size = new System.Drawing.Size(775, 429);
            this.dgv_analysis.TabIndex = 2;
            this.dgv_analysis.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_analysis_CellClick);
            this.dgv_analysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnalysisRequestFrm_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 526);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(781, 24);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
            this.btn_close.Location = new System.Drawing.Point(14, 471);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // AnalysisRequestFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(793, 559);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AnalysisRequestFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طلب تحاليل";
            this.Load += new System.EventHandler(this.AnalysisRequest_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnalysisRequestFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_analysis)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_labName;
        private System.Windows.Forms.TextBox txt_labName;
        private System.Windows.Forms.DataGridView dgv_analysis;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_perPrint;
        private System.Windows.Forms.Label lbl_docName;
        private System.Windows.Forms.TextBox txt_docName;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
    }
}
