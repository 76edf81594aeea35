namespace ClinicApp.PL
{
	partial class VaccineManagementFrm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VaccineManagementFrm));
			this.gbx_main = new System.Windows.Forms.GroupBox();
			this.lbl_info = new System.Windows.Forms.Label();
			this.txt_info = new System.Windows.Forms.TextBox();
			this.lbl_period = new System.Windows.Forms.Label();
			this.txt_period = new System.Windows.Forms.TextBox();
			this.lbl_periodDay = new System.Windows.Forms.Label();
			this.txt_periodDay = new System.Windows.Forms.TextBox();
			this.lbl_vaccName = new System.Windows.Forms.Label();
			this.txt_vaccName = new System.Windows.Forms.TextBox();
			this.lbl_vaccId = new System.Windows.Forms.Label();
			this.txt_vaccId = new System.Windows.Forms.TextBox();
			this.dgv_vaccine = new System.Windows.Forms.DataGridView();
			this.cms_VaccineMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
			((System.ComponentModel.ISupportInitialize)(this.dgv_vaccine)).BeginInit();
			this.cms_VaccineMenu.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbx_main
			// 
			this.gbx_main.BackColor = System.Drawing.Color.White;
			this.gbx_main.Controls.Add(this.lbl_info);
			this.gbx_main.Controls.Add(this.txt_info);
			this.gbx_main.Controls.Add(this.lbl_period);
			this.gbx_main.Controls.Add(this.txt_period);
			this.gbx_main.Controls.Add(this.lbl_periodDay);
			this.gbx_main.Controls.Add(this.txt_periodDay);
			this.gbx_main.Controls.Add(this.lbl_vaccName);
			this.gbx_main.Controls.Add(this.txt_vaccName);
			this.gbx_main.Controls.Add(this.lbl_vaccId);
			this.gbx_main.Controls.Add(this.txt_vaccId);
			this.gbx_main.Controls.Add(this.dgv_vaccine);
			this.gbx_main.Controls.Add(this.statusStrip1);
			this.gbx_main.Controls.Add(this.btn_close);
			this.gbx_main.Controls.Add(this.btn_new);
			this.gbx_main.Controls.Add(this.btn_save);
			this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbx_main.Location = new System.Drawing.Point(3, 4);
			this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gbx_main.Name = "gbx_main";
			this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gbx_main.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gbx_main.Size = new System.Drawing.Size(757, 660);
			this.gbx_main.TabIndex = 5;
			this.gbx_main.TabStop = false;
			// 
			// lbl_info
			// 
			this.lbl_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_info.AutoSize = true;
			this.lbl_info.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lbl_info.Location = new System.Drawing.Point(627, 142);
			this.lbl_info.Name = "lbl_info";
			this.lbl_info.Size = new System.Drawing.Size(60, 17);
			this.lbl_info.TabIndex = 43;
			this.lbl_info.Text = "معلومات:";
			this.lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_info
			// 
			this.txt_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_info.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt_info.Location = new System.Drawing.Point(339, 138);
			this.txt_info.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txt_info.Multiline = true;
			this.txt_info.Name = "txt_info";
			this.txt_info.Size = new System.Drawing.Size(287, 50);
			this.txt_info.TabIndex = 4;
			// 
			// lbl_period
			// 
			this.lbl_period.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_period.AutoSize = true;
			this.lbl_period.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lbl_period.Location = new System.Drawing.Point(627, 85);
			this.lbl_period.Name = "lbl_period";
			this.lbl_period.Size = new System.Drawing.Size(103, 17);
			this.lbl_period.TabIndex = 41;
			this.lbl_period.Text = "عمر الطفل(نصاً):";
			this.lbl_period.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_period
			// 
			this.txt_period.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_period.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt_period.Location = new System.Drawing.Point(339, 80);
			this.txt_period.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txt_period.Name = "txt_period";
			this.txt_period.Size = new System.Drawing.Size(287, 24);
			this.txt_period.TabIndex = 2;
			// 
			// lbl_periodDay
			// 
			this.lbl_periodDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_periodDay.AutoSize = true;
			this.lbl_periodDay.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lbl_periodDay.Location = new System.Drawing.Point(627, 113);
			this.lbl_periodDay.Name = "lbl_periodDay";
			this.lbl_periodDay.Size = new System.Drawing.Size(133, 17);
			this.lbl_periodDay.TabIndex = 39;
			this.lbl_periodDay.Text = "عمر الطفل (بالأشهر):";
			// 
			// txt_periodDay
			// 
			this.txt_periodDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_periodDay.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt_periodDay.Location = new System.Drawing.Point(527, 108);
			this.txt_periodDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txt_periodDay.Name = "txt_periodDay";
			this.txt_periodDay.Size = new System.Drawing.Size(100, 24);
			this.txt_periodDay.TabIndex = 3;
			this.txt_periodDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_periodDay_KeyPress);
			// 
			// lbl_vaccName
			// 
			this.lbl_vaccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_vaccName.AutoSize = true;
			this.lbl_vaccName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lbl_vaccName.Location = new System.Drawing.Point(627, 57);
			this.lbl_vaccName.Name = "lbl_vaccName";
			this.lbl_vaccName.Size = new System.Drawing.Size(52, 17);
			this.lbl_vaccName.TabIndex = 34;
			this.lbl_vaccName.Text = "الاسم:";
			// 
			// txt_vaccName
			// 
			this.txt_vaccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_vaccName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txt_vaccName.Location = new System.Drawing.Point(339, 52);
			this.txt_vaccName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txt_vaccName.Name = "txt_vaccName";
			this.txt_vaccName.Size = new System.Drawing.Size(287, 24);
			this.txt_vaccName.TabIndex = 1;
			// 
			// lbl_vaccId
			// 
			this.lbl_vaccId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_vaccId.AutoSize = true;
			this.lbl_vaccId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lbl_vaccId.Location = new System.Drawing.Point(627, 28);
			this.lbl_vaccId.Name = "lbl_vaccId";
			this.lbl_vaccId.Size = new System.Drawing.Size(47, 17);
			this.lbl_vaccId.TabIndex = 32;
			this.lbl_vaccId.Text = "الرقم:";
			// 
			// txt_vaccId
			// 
			this.txt_vaccId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_vaccId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txt_vaccId.Location = new System.Drawing.Point(527, 23);
			this.txt_vaccId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txt_vaccId.Name = "txt_vaccId";
			this.txt_vaccId.ReadOnly = true;
			this.txt_vaccId.Size = new System.Drawing.Size(100, 24);
			this.txt_vaccId.TabIndex = 0;
			this.txt_vaccId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// dgv_vaccine
			// 
			this.dgv_vaccine.AllowUserToDeleteRows = false;
			this.dgv_vaccine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgv_vaccine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_vaccine.ContextMenuStrip = this.cms_VaccineMenu;
			this.dgv_vaccine.Location = new System.Drawing.Point(7, 196);
			this.dgv_vaccine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgv_vaccine.MultiSelect = false;
			this.dgv_vaccine.Name = "dgv_vaccine";
			this.dgv_vaccine.Size = new System.Drawing.Size(743, 368);
			this.dgv_vaccine.TabIndex = 30;
			this.dgv_vaccine.TabStop = false;
			this.dgv_vaccine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_vaccine_KeyDown);
			this.dgv_vaccine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_vaccine_MouseDown);
			// 
			// cms_VaccineMenu
			// 
			this.cms_VaccineMenu.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cms_VaccineMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.cms_VaccineMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
			this.cms_VaccineMenu.Name = "cms_accountsMenu";
			this.cms_VaccineMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cms_VaccineMenu.Size = new System.Drawing.Size(114, 56);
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
			this.statusStrip1.Location = new System.Drawing.Point(3, 627);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
			this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.statusStrip1.Size = new System.Drawing.Size(751, 29);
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
			this.btn_close.Location = new System.Drawing.Point(7, 569);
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
			this.btn_new.Location = new System.Drawing.Point(101, 569);
			this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btn_new.Name = "btn_new";
			this.btn_new.Padding = new System.Windows.Forms.Padding(2);
			this.btn_new.Size = new System.Drawing.Size(112, 54);
			this.btn_new.TabIndex = 4;
			this.btn_new.Text = "لقاح جديد";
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
			this.btn_save.Location = new System.Drawing.Point(222, 569);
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
			// VaccineManagementFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Thistle;
			this.ClientSize = new System.Drawing.Size(763, 668);
			this.Controls.Add(this.gbx_main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "VaccineManagementFrm";
			this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "إدارة اللقاحات";
			this.Load += new System.EventHandler(this.VaccineManagementFrm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VaccineManagementFrm_KeyDown);
			this.gbx_main.ResumeLayout(false);
			this.gbx_main.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_vaccine)).EndInit();
			this.cms_VaccineMenu.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox gbx_main;
		private System.Windows.Forms.Label lbl_periodDay;
		public System.Windows.Forms.TextBox txt_periodDay;
		private System.Windows.Forms.Label lbl_vaccName;
		public System.Windows.Forms.TextBox txt_vaccName;
		private System.Windows.Forms.Label lbl_vaccId;
		private System.Windows.Forms.TextBox txt_vaccId;
		private System.Windows.Forms.DataGridView dgv_vaccine;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel ts_save;
		private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
		private System.Windows.Forms.Button btn_close;
		private System.Windows.Forms.Button btn_new;
		private System.Windows.Forms.Button btn_save;
		private System.Windows.Forms.ToolStripStatusLabel ts_close;
		private System.Windows.Forms.Label lbl_period;
		public System.Windows.Forms.TextBox txt_period;
		private System.Windows.Forms.Label lbl_info;
		public System.Windows.Forms.TextBox txt_info;
		private System.Windows.Forms.ContextMenuStrip cms_VaccineMenu;
		private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
	}
}
