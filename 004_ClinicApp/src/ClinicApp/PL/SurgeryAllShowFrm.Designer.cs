namespace ClinicApp.PL
{
    partial class SurgeryAllShowFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurgeryAllShowFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.gbx_visit = new System.Windows.Forms.GroupBox();
            this.lbl_month = new System.Windows.Forms.Label();
            this.cbx_year = new System.Windows.Forms.ComboBox();
            this.lbl_year = new System.Windows.Forms.Label();
            this.cbx_month = new System.Windows.Forms.ComboBox();
            this.cbx_patName = new System.Windows.Forms.ComboBox();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.btn_export = new System.Windows.Forms.Button();
            this.dgv_surgery = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            this.gbx_visit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_surgery)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.gbx_visit);
            this.gbx_main.Controls.Add(this.btn_export);
            this.gbx_main.Controls.Add(this.dgv_surgery);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(755, 596);
            this.gbx_main.TabIndex = 2;
            this.gbx_main.TabStop = false;
            // 
            // gbx_visit
            // 
            this.gbx_visit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_visit.BackColor = System.Drawing.Color.White;
            this.gbx_visit.Controls.Add(this.lbl_month);
            this.gbx_visit.Controls.Add(this.cbx_year);
            this.gbx_visit.Controls.Add(this.lbl_year);
            this.gbx_visit.Controls.Add(this.cbx_month);
            this.gbx_visit.Controls.Add(this.cbx_patName);
            this.gbx_visit.Controls.Add(this.lbl_patName);
            this.gbx_visit.Location = new System.Drawing.Point(7, 9);
            this.gbx_visit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_visit.Name = "gbx_visit";
            this.gbx_visit.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_visit.Size = new System.Drawing.Size(741, 73);
            this.gbx_visit.TabIndex = 27;
            this.gbx_visit.TabStop = false;
            // 
            // lbl_month
            // 
            this.lbl_month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_month.AutoSize = true;
            this.lbl_month.Location = new System.Drawing.Point(302, 28);
            this.lbl_month.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_month.Name = "lbl_month";
            this.lbl_month.Size = new System.Drawing.Size(41, 17);
            this.lbl_month.TabIndex = 130;
            this.lbl_month.Text = "شهر:";
            // 
            // cbx_year
            // 
            this.cbx_year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_year.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbx_year.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx_year.FormattingEnabled = true;
            this.cbx_year.Items.AddRange(new object[] {
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025"});
            this.cbx_year.Location = new System.Drawing.Point(84, 23);
            this.cbx_year.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_year.Name = "cbx_year";
            this.cbx_year.Size = new System.Drawing.Size(104, 24);
            this.cbx_year.TabIndex = 2;
            this.cbx_year.SelectedIndexChanged += new System.EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_year.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryAllShowFrm_KeyDown);
            this.cbx_year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_month_KeyPress);
            // 
            // lbl_year
            // 
            this.lbl_year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_year.AutoSize = true;
            this.lbl_year.Location = new System.Drawing.Point(190, 28);
            this.lbl_year.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_year.Name = "lbl_year";
            this.lbl_year.Size = new System.Drawing.Size(33, 17);
            this.lbl_year.TabIndex = 131;
            this.lbl_year.Text = "عام:";
            // 
            // cbx_month
            // 
            this.cbx_month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_month.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbx_month.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx_month.FormattingEnabled = true;
            this.cbx_month.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbx_month.Location = new System.Drawing.Point(228, 23);
            this.cbx_month.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_month.Name = "cbx_month";
            this.cbx_month.Size = new System.Drawing.Size(73, 24);
            this.cbx_month.TabIndex = 1;
            this.cbx_month.SelectedIndexChanged += new System.EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_month.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryAllShowFrm_KeyDown);
            this.cbx_month.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_month_KeyPress);
            // 
            // cbx_patName
            // 
            this.cbx_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_patName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbx_patName.FormattingEnabled = true;
            this.cbx_patName.Location = new System.Drawing.Point(366, 23);
            this.cbx_patName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_patName.Name = "cbx_patName";
            this.cbx_patName.Size = new System.Drawing.Size(264, 25);
            this.cbx_patName.TabIndex = 0;
            this.cbx_patName.TextChanged += new System.EventHandler(this.cbx_patName_TextChanged);
            this.cbx_patName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryAllShowFrm_KeyDown);
            this.cbx_patName.Leave += new System.EventHandler(this.cbx_patName_Leave);
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(631, 27);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(97, 17);
            this.lbl_patName.TabIndex = 5;
            this.lbl_patName.Text = "اسم المريض:";
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(101, 507);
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
            // dgv_surgery
            // 
            this.dgv_surgery.AllowUserToAddRows = false;
            this.dgv_surgery.AllowUserToDeleteRows = false;
            this.dgv_surgery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_surgery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_surgery.Location = new System.Drawing.Point(7, 89);
            this.dgv_surgery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_surgery.Name = "dgv_surgery";
            this.dgv_surgery.Size = new System.Drawing.Size(741, 411);
            this.dgv_surgery.TabIndex = 3;
            this.dgv_surgery.TabStop = false;
            this.dgv_surgery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryAllShowFrm_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 563);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(749, 29);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(64, 24);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_rowsCount
            // 
            this.ts_rowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.ts_rowsCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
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
            this.btn_close.Location = new System.Drawing.Point(7, 507);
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
            // SurgeryAllShowFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(761, 604);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SurgeryAllShowFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "العمليات الجراحية";
            this.Load += new System.EventHandler(this.SurgeryShowFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SurgeryAllShowFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.gbx_visit.ResumeLayout(false);
            this.gbx_visit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_surgery)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.DataGridView dgv_surgery;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.GroupBox gbx_visit;
        private System.Windows.Forms.ComboBox cbx_patName;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.Label lbl_month;
        private System.Windows.Forms.ComboBox cbx_year;
        private System.Windows.Forms.Label lbl_year;
        private System.Windows.Forms.ComboBox cbx_month;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
    }
}
