namespace ClinicApp.PL
{
    partial class PaymentDetailsManagementFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentDetailsManagementFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_objNameEn = new System.Windows.Forms.Label();
            this.txt_objNameEn = new System.Windows.Forms.TextBox();
            this.lbl_objName = new System.Windows.Forms.Label();
            this.txt_objName = new System.Windows.Forms.TextBox();
            this.dgv_paymentDeails = new System.Windows.Forms.DataGridView();
            this.cms_objMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgv_paymentDeails)).BeginInit();
            this.cms_objMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.lbl_objNameEn);
            this.gbx_main.Controls.Add(this.txt_objNameEn);
            this.gbx_main.Controls.Add(this.lbl_objName);
            this.gbx_main.Controls.Add(this.txt_objName);
            this.gbx_main.Controls.Add(this.dgv_paymentDeails);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(539, 595);
            this.gbx_main.TabIndex = 4;
            this.gbx_main.TabStop = false;
            // 
            // lbl_objNameEn
            // 
            this.lbl_objNameEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_objNameEn.AutoSize = true;
            this.lbl_objNameEn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_objNameEn.Location = new System.Drawing.Point(410, 57);
            this.lbl_objNameEn.Name = "lbl_objNameEn";
            this.lbl_objNameEn.Size = new System.Drawing.Size(107, 17);
            this.lbl_objNameEn.TabIndex = 36;
            this.lbl_objNameEn.Text = "الاسم الأجنبي:";
            // 
            // txt_objNameEn
            // 
            this.txt_objNameEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_objNameEn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_objNameEn.Location = new System.Drawing.Point(122, 52);
            this.txt_objNameEn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_objNameEn.Name = "txt_objNameEn";
            this.txt_objNameEn.Size = new System.Drawing.Size(287, 24);
            this.txt_objNameEn.TabIndex = 35;
            // 
            // lbl_objName
            // 
            this.lbl_objName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_objName.AutoSize = true;
            this.lbl_objName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_objName.Location = new System.Drawing.Point(410, 28);
            this.lbl_objName.Name = "lbl_objName";
            this.lbl_objName.Size = new System.Drawing.Size(101, 17);
            this.lbl_objName.TabIndex = 34;
            this.lbl_objName.Text = "الاسم العربي:";
            // 
            // txt_objName
            // 
            this.txt_objName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_objName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_objName.Location = new System.Drawing.Point(122, 23);
            this.txt_objName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_objName.Name = "txt_objName";
            this.txt_objName.Size = new System.Drawing.Size(287, 24);
            this.txt_objName.TabIndex = 1;
            // 
            // dgv_paymentDeails
            // 
            this.dgv_paymentDeails.AllowUserToDeleteRows = false;
            this.dgv_paymentDeails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_paymentDeails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_paymentDeails.ContextMenuStrip = this.cms_objMenu;
            this.dgv_paymentDeails.Location = new System.Drawing.Point(7, 84);
            this.dgv_paymentDeails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_paymentDeails.MultiSelect = false;
            this.dgv_paymentDeails.Name = "dgv_paymentDeails";
            this.dgv_paymentDeails.Size = new System.Drawing.Size(525, 415);
            this.dgv_paymentDeails.TabIndex = 30;
            this.dgv_paymentDeails.TabStop = false;
            this.dgv_paymentDeails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_paymentDeails_KeyDown);
            this.dgv_paymentDeails.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_paymentDeails_MouseDown);
            // 
            // cms_objMenu
            // 
            this.cms_objMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_objMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_objMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_objMenu.Name = "cms_accountsMenu";
            this.cms_objMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_objMenu.Size = new System.Drawing.Size(114, 56);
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
            this.statusStrip1.Location = new System.Drawing.Point(3, 562);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(533, 29);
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
            this.btn_close.Location = new System.Drawing.Point(7, 504);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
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
            this.btn_new.Location = new System.Drawing.Point(101, 504);
            this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(140, 54);
            this.btn_new.TabIndex = 6;
            this.btn_new.Text = "إجراء جديدة";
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
            this.btn_save.Location = new System.Drawing.Point(248, 504);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // PaymentDetailsManagementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(545, 603);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PaymentDetailsManagementFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة تفاصيل حساب الزيارة";
            this.Load += new System.EventHandler(this.PaymentDetailsManagementFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaymentDetailsManagementFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_paymentDeails)).EndInit();
            this.cms_objMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_objName;
        public System.Windows.Forms.TextBox txt_objName;
        private System.Windows.Forms.DataGridView dgv_paymentDeails;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_objNameEn;
        public System.Windows.Forms.TextBox txt_objNameEn;
        private System.Windows.Forms.ContextMenuStrip cms_objMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
