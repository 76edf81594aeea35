namespace ClinicApp.PL
{
    partial class VisitSpecManagementFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitSpecManagementFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.cbx_wType = new System.Windows.Forms.ComboBox();
            this.lbl_wType = new System.Windows.Forms.Label();
            this.lbl_wText = new System.Windows.Forms.Label();
            this.txt_wText = new System.Windows.Forms.TextBox();
            this.lbl_wId = new System.Windows.Forms.Label();
            this.txt_wId = new System.Windows.Forms.TextBox();
            this.dgv_vistSpec = new System.Windows.Forms.DataGridView();
            this.cms_visitSpecMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vistSpec)).BeginInit();
            this.cms_visitSpecMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.cbx_wType);
            this.gbx_main.Controls.Add(this.lbl_wType);
            this.gbx_main.Controls.Add(this.lbl_wText);
            this.gbx_main.Controls.Add(this.txt_wText);
            this.gbx_main.Controls.Add(this.lbl_wId);
            this.gbx_main.Controls.Add(this.txt_wId);
            this.gbx_main.Controls.Add(this.dgv_vistSpec);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(795, 526);
            this.gbx_main.TabIndex = 4;
            this.gbx_main.TabStop = false;
            // 
            // cbx_wType
            // 
            this.cbx_wType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_wType.FormattingEnabled = true;
            this.cbx_wType.Location = new System.Drawing.Point(512, 73);
            this.cbx_wType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_wType.Name = "cbx_wType";
            this.cbx_wType.Size = new System.Drawing.Size(214, 24);
            this.cbx_wType.TabIndex = 2;
            this.cbx_wType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitSpecManagementFrm_KeyDown);
            this.cbx_wType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_wType_KeyPress);
            // 
            // lbl_wType
            // 
            this.lbl_wType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_wType.AutoSize = true;
            this.lbl_wType.Location = new System.Drawing.Point(727, 78);
            this.lbl_wType.Name = "lbl_wType";
            this.lbl_wType.Size = new System.Drawing.Size(39, 17);
            this.lbl_wType.TabIndex = 36;
            this.lbl_wType.Text = "النوع:";
            // 
            // lbl_wText
            // 
            this.lbl_wText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_wText.AutoSize = true;
            this.lbl_wText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_wText.Location = new System.Drawing.Point(727, 49);
            this.lbl_wText.Name = "lbl_wText";
            this.lbl_wText.Size = new System.Drawing.Size(48, 17);
            this.lbl_wText.TabIndex = 34;
            this.lbl_wText.Text = "النص:";
            // 
            // txt_wText
            // 
            this.txt_wText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_wText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_wText.Location = new System.Drawing.Point(438, 44);
            this.txt_wText.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_wText.Name = "txt_wText";
            this.txt_wText.Size = new System.Drawing.Size(287, 24);
            this.txt_wText.TabIndex = 1;
            this.txt_wText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitSpecManagementFrm_KeyDown);
            // 
            // lbl_wId
            // 
            this.lbl_wId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_wId.AutoSize = true;
            this.lbl_wId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_wId.Location = new System.Drawing.Point(727, 21);
            this.lbl_wId.Name = "lbl_wId";
            this.lbl_wId.Size = new System.Drawing.Size(47, 17);
            this.lbl_wId.TabIndex = 32;
            this.lbl_wId.Text = "الرقم:";
            // 
            // txt_wId
            // 
            this.txt_wId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_wId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_wId.Location = new System.Drawing.Point(626, 16);
            this.txt_wId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_wId.Name = "txt_wId";
            this.txt_wId.ReadOnly = true;
            this.txt_wId.Size = new System.Drawing.Size(100, 24);
            this.txt_wId.TabIndex = 0;
            this.txt_wId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_wId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitSpecManagementFrm_KeyDown);
            // 
            // dgv_vistSpec
            // 
            this.dgv_vistSpec.AllowUserToDeleteRows = false;
            this.dgv_vistSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_vistSpec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_vistSpec.ContextMenuStrip = this.cms_visitSpecMenu;
            this.dgv_vistSpec.Location = new System.Drawing.Point(7, 106);
            this.dgv_vistSpec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_vistSpec.MultiSelect = false;
            this.dgv_vistSpec.Name = "dgv_vistSpec";
            this.dgv_vistSpec.Size = new System.Drawing.Size(778, 324);
            this.dgv_vistSpec.TabIndex = 30;
            this.dgv_vistSpec.TabStop = false;
            this.dgv_vistSpec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_vistSpec_KeyDown);
            this.dgv_vistSpec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_vistSpec_MouseDown);
            // 
            // cms_visitSpecMenu
            // 
            this.cms_visitSpecMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_visitSpecMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_visitSpecMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_visitSpecMenu.Name = "cms_accountsMenu";
            this.cms_visitSpecMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_visitSpecMenu.Size = new System.Drawing.Size(114, 56);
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
            this.statusStrip1.Location = new System.Drawing.Point(3, 493);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(789, 29);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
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
            this.btn_close.Location = new System.Drawing.Point(7, 437);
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
            this.btn_new.Image = global::ClinicApp.Properties.Resources.add_to_list_button;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(101, 437);
            this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(126, 54);
            this.btn_new.TabIndex = 4;
            this.btn_new.Text = "بيانات جديدة";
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
            this.btn_save.Location = new System.Drawing.Point(234, 437);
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
            // VisitSpecManagementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(801, 534);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitSpecManagementFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة قاموس الكلمات";
            this.Load += new System.EventHandler(this.VisitSpecManagementFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitSpecManagementFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vistSpec)).EndInit();
            this.cms_visitSpecMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.ComboBox cbx_wType;
        private System.Windows.Forms.Label lbl_wType;
        private System.Windows.Forms.Label lbl_wText;
        public System.Windows.Forms.TextBox txt_wText;
        private System.Windows.Forms.Label lbl_wId;
        private System.Windows.Forms.TextBox txt_wId;
        private System.Windows.Forms.DataGridView dgv_vistSpec;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.ContextMenuStrip cms_visitSpecMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
