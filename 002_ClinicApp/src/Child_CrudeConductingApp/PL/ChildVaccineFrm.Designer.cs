namespace ClinicApp.PL
{
    partial class ChildVaccineFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildVaccineFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.gbx_mainVaccine = new System.Windows.Forms.GroupBox();
            this.dgv_vaccine = new System.Windows.Forms.DataGridView();
            this.gbx_childVaccine = new System.Windows.Forms.GroupBox();
            this.dgv_childVaccine = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btn_close = new System.Windows.Forms.Button();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbx_main.SuspendLayout();
            this.gbx_mainVaccine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vaccine)).BeginInit();
            this.gbx_childVaccine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_childVaccine)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.gbx_mainVaccine);
            this.gbx_main.Controls.Add(this.gbx_childVaccine);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(982, 531);
            this.gbx_main.TabIndex = 3;
            this.gbx_main.TabStop = false;
            // 
            // gbx_mainVaccine
            // 
            this.gbx_mainVaccine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_mainVaccine.BackColor = System.Drawing.Color.White;
            this.gbx_mainVaccine.Controls.Add(this.dgv_vaccine);
            this.gbx_mainVaccine.Location = new System.Drawing.Point(688, 8);
            this.gbx_mainVaccine.Name = "gbx_mainVaccine";
            this.gbx_mainVaccine.Size = new System.Drawing.Size(288, 485);
            this.gbx_mainVaccine.TabIndex = 210;
            this.gbx_mainVaccine.TabStop = false;
            this.gbx_mainVaccine.Text = "اللقاحات الأساسية";
            // 
            // dgv_vaccine
            // 
            this.dgv_vaccine.AllowUserToAddRows = false;
            this.dgv_vaccine.AllowUserToDeleteRows = false;
            this.dgv_vaccine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_vaccine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_vaccine.Location = new System.Drawing.Point(3, 16);
            this.dgv_vaccine.Name = "dgv_vaccine";
            this.dgv_vaccine.Size = new System.Drawing.Size(282, 466);
            this.dgv_vaccine.TabIndex = 1;
            this.dgv_vaccine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChildVaccineFrm_KeyDown);
            // 
            // gbx_childVaccine
            // 
            this.gbx_childVaccine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_childVaccine.BackColor = System.Drawing.Color.White;
            this.gbx_childVaccine.Controls.Add(this.dgv_childVaccine);
            this.gbx_childVaccine.Location = new System.Drawing.Point(14, 8);
            this.gbx_childVaccine.Name = "gbx_childVaccine";
            this.gbx_childVaccine.Size = new System.Drawing.Size(668, 435);
            this.gbx_childVaccine.TabIndex = 209;
            this.gbx_childVaccine.TabStop = false;
            this.gbx_childVaccine.Text = "تحاليل الطفل";
            // 
            // dgv_childVaccine
            // 
            this.dgv_childVaccine.AllowUserToAddRows = false;
            this.dgv_childVaccine.AllowUserToDeleteRows = false;
            this.dgv_childVaccine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_childVaccine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_childVaccine.Location = new System.Drawing.Point(3, 16);
            this.dgv_childVaccine.Name = "dgv_childVaccine";
            this.dgv_childVaccine.Size = new System.Drawing.Size(662, 416);
            this.dgv_childVaccine.TabIndex = 2;
            this.dgv_childVaccine.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_childVaccine_CellClick);
            this.dgv_childVaccine.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_childVaccine_CellEndEdit);
            this.dgv_childVaccine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChildVaccineFrm_KeyDown);
            this.dgv_childVaccine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_childVaccine_MouseClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 504);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(976, 24);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(14, 449);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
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
            // ChildVaccineFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(988, 537);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChildVaccineFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لقاحات الطفل";
            this.Load += new System.EventHandler(this.ChildVaccineFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChildVaccineFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.gbx_mainVaccine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vaccine)).EndInit();
            this.gbx_childVaccine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_childVaccine)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.DataGridView dgv_vaccine;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.GroupBox gbx_mainVaccine;
        private System.Windows.Forms.GroupBox gbx_childVaccine;
        private System.Windows.Forms.DataGridView dgv_childVaccine;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;

    }
}
