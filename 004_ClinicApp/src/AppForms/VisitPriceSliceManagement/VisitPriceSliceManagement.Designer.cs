namespace ClinicApp.PL
{
    partial class VisitPriceSliceManagement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitPriceSliceManagement));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.lbl_sliceName = new System.Windows.Forms.Label();
            this.txt_sliceName = new System.Windows.Forms.TextBox();
            this.lbl_sliceId = new System.Windows.Forms.Label();
            this.txt_sliceId = new System.Windows.Forms.TextBox();
            this.dgv_slice = new System.Windows.Forms.DataGridView();
            this.cms_SliceMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_slice)).BeginInit();
            this.cms_SliceMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.lbl_amount);
            this.gbx_main.Controls.Add(this.txt_amount);
            this.gbx_main.Controls.Add(this.lbl_sliceName);
            this.gbx_main.Controls.Add(this.txt_sliceName);
            this.gbx_main.Controls.Add(this.lbl_sliceId);
            this.gbx_main.Controls.Add(this.txt_sliceId);
            this.gbx_main.Controls.Add(this.dgv_slice);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(501, 574);
            this.gbx_main.TabIndex = 4;
            this.gbx_main.TabStop = false;
            // 
            // lbl_amount
            // 
            this.lbl_amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_amount.AutoSize = true;
            this.lbl_amount.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_amount.Location = new System.Drawing.Point(440, 78);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(49, 17);
            this.lbl_amount.TabIndex = 39;
            this.lbl_amount.Text = "القيمة:";
            // 
            // txt_amount
            // 
            this.txt_amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_amount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_amount.Location = new System.Drawing.Point(339, 73);
            this.txt_amount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new System.Drawing.Size(100, 24);
            this.txt_amount.TabIndex = 2;
            this.txt_amount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPriceSliceManagement_KeyDown);
            this.txt_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // lbl_sliceName
            // 
            this.lbl_sliceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_sliceName.AutoSize = true;
            this.lbl_sliceName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_sliceName.Location = new System.Drawing.Point(440, 49);
            this.lbl_sliceName.Name = "lbl_sliceName";
            this.lbl_sliceName.Size = new System.Drawing.Size(52, 17);
            this.lbl_sliceName.TabIndex = 34;
            this.lbl_sliceName.Text = "الاسم:";
            // 
            // txt_sliceName
            // 
            this.txt_sliceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sliceName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_sliceName.Location = new System.Drawing.Point(151, 44);
            this.txt_sliceName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_sliceName.Name = "txt_sliceName";
            this.txt_sliceName.Size = new System.Drawing.Size(287, 24);
            this.txt_sliceName.TabIndex = 1;
            this.txt_sliceName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPriceSliceManagement_KeyDown);
            // 
            // lbl_sliceId
            // 
            this.lbl_sliceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_sliceId.AutoSize = true;
            this.lbl_sliceId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_sliceId.Location = new System.Drawing.Point(440, 21);
            this.lbl_sliceId.Name = "lbl_sliceId";
            this.lbl_sliceId.Size = new System.Drawing.Size(47, 17);
            this.lbl_sliceId.TabIndex = 32;
            this.lbl_sliceId.Text = "الرقم:";
            // 
            // txt_sliceId
            // 
            this.txt_sliceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sliceId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_sliceId.Location = new System.Drawing.Point(339, 16);
            this.txt_sliceId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_sliceId.Name = "txt_sliceId";
            this.txt_sliceId.ReadOnly = true;
            this.txt_sliceId.Size = new System.Drawing.Size(100, 24);
            this.txt_sliceId.TabIndex = 0;
            this.txt_sliceId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sliceId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPriceSliceManagement_KeyDown);
            // 
            // dgv_slice
            // 
            this.dgv_slice.AllowUserToDeleteRows = false;
            this.dgv_slice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_slice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_slice.ContextMenuStrip = this.cms_SliceMenu;
            this.dgv_slice.Location = new System.Drawing.Point(7, 105);
            this.dgv_slice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_slice.MultiSelect = false;
            this.dgv_slice.Name = "dgv_slice";
            this.dgv_slice.Size = new System.Drawing.Size(487, 373);
            this.dgv_slice.TabIndex = 30;
            this.dgv_slice.TabStop = false;
            this.dgv_slice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_slice_KeyDown);
            this.dgv_slice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_slice_MouseDown);
            // 
            // cms_SliceMenu
            // 
            this.cms_SliceMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_SliceMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_SliceMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_SliceMenu.Name = "cms_accountsMenu";
            this.cms_SliceMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_SliceMenu.Size = new System.Drawing.Size(114, 56);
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
            this.statusStrip1.Location = new System.Drawing.Point(3, 541);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(495, 29);
            this.statusStrip1.TabIndex = 25;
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
            this.ts_save.Size = new System.Drawing.Size(126, 24);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(64, 24);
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
            this.ts_rowsCount.Size = new System.Drawing.Size(14, 24);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(7, 483);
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
            // btn_new
            // 
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::ClinicApp.Properties.Resources.new_visit;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(101, 483);
            this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(134, 54);
            this.btn_new.TabIndex = 4;
            this.btn_new.Text = "شريحة جديدة";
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
            this.btn_save.Location = new System.Drawing.Point(243, 483);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // VisitPriceSliceManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(507, 582);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitPriceSliceManagement";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة شرائح المعاينة";
            this.Load += new System.EventHandler(this.VisitPriceSliceManagement_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPriceSliceManagement_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_slice)).EndInit();
            this.cms_SliceMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_sliceName;
        public System.Windows.Forms.TextBox txt_sliceName;
        private System.Windows.Forms.Label lbl_sliceId;
        private System.Windows.Forms.TextBox txt_sliceId;
        private System.Windows.Forms.DataGridView dgv_slice;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_amount;
        public System.Windows.Forms.TextBox txt_amount;
        private System.Windows.Forms.ContextMenuStrip cms_SliceMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
    }
}
