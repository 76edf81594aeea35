namespace ClinicApp.PL
{
    partial class VisitReviewFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitReviewFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_review = new System.Windows.Forms.GroupBox();
            this.dgv_review = new System.Windows.Forms.DataGridView();
            this.cmc_reviewMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refresh_cmc_Review_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.add_cmc_Review_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.delete_cmc_Review_toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbx_review.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_review)).BeginInit();
            this.cmc_reviewMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.gbx_review);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(857, 567);
            this.gbx_main.TabIndex = 6;
            this.gbx_main.TabStop = false;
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
            this.statusStrip1.Location = new System.Drawing.Point(3, 537);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(851, 26);
            this.statusStrip1.TabIndex = 26;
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
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(10, 478);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 2;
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
            this.btn_save.Location = new System.Drawing.Point(105, 478);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // gbx_review
            // 
            this.gbx_review.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_review.BackColor = System.Drawing.Color.White;
            this.gbx_review.Controls.Add(this.dgv_review);
            this.gbx_review.Location = new System.Drawing.Point(7, 18);
            this.gbx_review.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_review.Name = "gbx_review";
            this.gbx_review.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_review.Size = new System.Drawing.Size(843, 455);
            this.gbx_review.TabIndex = 0;
            this.gbx_review.TabStop = false;
            // 
            // dgv_review
            // 
            this.dgv_review.AllowUserToAddRows = false;
            this.dgv_review.AllowUserToDeleteRows = false;
            this.dgv_review.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_review.ContextMenuStrip = this.cmc_reviewMenu;
            this.dgv_review.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_review.Location = new System.Drawing.Point(3, 21);
            this.dgv_review.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_review.MultiSelect = false;
            this.dgv_review.Name = "dgv_review";
            this.dgv_review.Size = new System.Drawing.Size(837, 430);
            this.dgv_review.TabIndex = 0;
            this.dgv_review.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_items_CellClick);
            this.dgv_review.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_review_CellEndEdit);
            this.dgv_review.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_review_KeyDown);
            this.dgv_review.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_review_MouseDown);
            // 
            // cmc_reviewMenu
            // 
            this.cmc_reviewMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmc_reviewMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmc_reviewMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refresh_cmc_Review_toolStripMenuItem1,
            this.add_cmc_Review_toolStripMenuItem2,
            this.delete_cmc_Review_toolStripMenuItem3});
            this.cmc_reviewMenu.Name = "cms_accountsMenu";
            this.cmc_reviewMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmc_reviewMenu.Size = new System.Drawing.Size(114, 82);
            // 
            // refresh_cmc_Review_toolStripMenuItem1
            // 
            this.refresh_cmc_Review_toolStripMenuItem1.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refresh_cmc_Review_toolStripMenuItem1.Name = "refresh_cmc_Review_toolStripMenuItem1";
            this.refresh_cmc_Review_toolStripMenuItem1.RightToLeftAutoMirrorImage = true;
            this.refresh_cmc_Review_toolStripMenuItem1.Size = new System.Drawing.Size(113, 26);
            this.refresh_cmc_Review_toolStripMenuItem1.Text = "تراجع";
            this.refresh_cmc_Review_toolStripMenuItem1.Click += new System.EventHandler(this.refresh_cmc_Review_toolStripMenuItem1_Click);
            // 
            // add_cmc_Review_toolStripMenuItem2
            // 
            this.add_cmc_Review_toolStripMenuItem2.Image = global::ClinicApp.Properties.Resources.new_16_2;
            this.add_cmc_Review_toolStripMenuItem2.Name = "add_cmc_Review_toolStripMenuItem2";
            this.add_cmc_Review_toolStripMenuItem2.Size = new System.Drawing.Size(113, 26);
            this.add_cmc_Review_toolStripMenuItem2.Text = "إضافة";
            this.add_cmc_Review_toolStripMenuItem2.Click += new System.EventHandler(this.add_cmc_Review_toolStripMenuItem2_Click);
            // 
            // delete_cmc_Review_toolStripMenuItem3
            // 
            this.delete_cmc_Review_toolStripMenuItem3.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.delete_cmc_Review_toolStripMenuItem3.Name = "delete_cmc_Review_toolStripMenuItem3";
            this.delete_cmc_Review_toolStripMenuItem3.RightToLeftAutoMirrorImage = true;
            this.delete_cmc_Review_toolStripMenuItem3.Size = new System.Drawing.Size(113, 26);
            this.delete_cmc_Review_toolStripMenuItem3.Text = "حذف ";
            this.delete_cmc_Review_toolStripMenuItem3.Click += new System.EventHandler(this.delete_cmc_Review_toolStripMenuItem3_Click);
            // 
            // VisitReviewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(863, 575);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitReviewFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المراجعات";
            this.Load += new System.EventHandler(this.VisitReviewFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitReviewFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbx_review.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_review)).EndInit();
            this.cmc_reviewMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.GroupBox gbx_review;
        private System.Windows.Forms.DataGridView dgv_review;
        private System.Windows.Forms.ContextMenuStrip cmc_reviewMenu;
        private System.Windows.Forms.ToolStripMenuItem refresh_cmc_Review_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem add_cmc_Review_toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem delete_cmc_Review_toolStripMenuItem3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
    }
}
