namespace ClinicApp.PL
{
    partial class UserAccountManagement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAccountManagement));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_confirmPass = new System.Windows.Forms.Label();
            this.txt_confirmPass = new System.Windows.Forms.TextBox();
            this.lbl_passWord = new System.Windows.Forms.Label();
            this.txt_passWord = new System.Windows.Forms.TextBox();
            this.lbl_userName = new System.Windows.Forms.Label();
            this.txt_userName = new System.Windows.Forms.TextBox();
            this.cbx_userAccountType = new System.Windows.Forms.ComboBox();
            this.lbl_userAccountType = new System.Windows.Forms.Label();
            this.lbl_accountName = new System.Windows.Forms.Label();
            this.txt_accountName = new System.Windows.Forms.TextBox();
            this.lbl_userAccountId = new System.Windows.Forms.Label();
            this.txt_userAccountId = new System.Windows.Forms.TextBox();
            this.dgv_userAccount = new System.Windows.Forms.DataGridView();
            this.cms_userAccountMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgv_userAccount)).BeginInit();
            this.cms_userAccountMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.lbl_confirmPass);
            this.gbx_main.Controls.Add(this.txt_confirmPass);
            this.gbx_main.Controls.Add(this.lbl_passWord);
            this.gbx_main.Controls.Add(this.txt_passWord);
            this.gbx_main.Controls.Add(this.lbl_userName);
            this.gbx_main.Controls.Add(this.txt_userName);
            this.gbx_main.Controls.Add(this.cbx_userAccountType);
            this.gbx_main.Controls.Add(this.lbl_userAccountType);
            this.gbx_main.Controls.Add(this.lbl_accountName);
            this.gbx_main.Controls.Add(this.txt_accountName);
            this.gbx_main.Controls.Add(this.lbl_userAccountId);
            this.gbx_main.Controls.Add(this.txt_userAccountId);
            this.gbx_main.Controls.Add(this.dgv_userAccount);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(693, 628);
            this.gbx_main.TabIndex = 4;
            this.gbx_main.TabStop = false;
            // 
            // lbl_confirmPass
            // 
            this.lbl_confirmPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_confirmPass.AutoSize = true;
            this.lbl_confirmPass.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_confirmPass.Location = new System.Drawing.Point(583, 134);
            this.lbl_confirmPass.Name = "lbl_confirmPass";
            this.lbl_confirmPass.Size = new System.Drawing.Size(111, 17);
            this.lbl_confirmPass.TabIndex = 42;
            this.lbl_confirmPass.Text = "تأكيد كلمة المرور:";
            // 
            // txt_confirmPass
            // 
            this.txt_confirmPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_confirmPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_confirmPass.Location = new System.Drawing.Point(295, 129);
            this.txt_confirmPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_confirmPass.Name = "txt_confirmPass";
            this.txt_confirmPass.Size = new System.Drawing.Size(287, 24);
            this.txt_confirmPass.TabIndex = 41;
            this.txt_confirmPass.UseSystemPasswordChar = true;
            this.txt_confirmPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // lbl_passWord
            // 
            this.lbl_passWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_passWord.AutoSize = true;
            this.lbl_passWord.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_passWord.Location = new System.Drawing.Point(583, 106);
            this.lbl_passWord.Name = "lbl_passWord";
            this.lbl_passWord.Size = new System.Drawing.Size(79, 17);
            this.lbl_passWord.TabIndex = 40;
            this.lbl_passWord.Text = "كلمة المرور:";
            // 
            // txt_passWord
            // 
            this.txt_passWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_passWord.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_passWord.Location = new System.Drawing.Point(295, 101);
            this.txt_passWord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_passWord.Name = "txt_passWord";
            this.txt_passWord.Size = new System.Drawing.Size(287, 24);
            this.txt_passWord.TabIndex = 3;
            this.txt_passWord.UseSystemPasswordChar = true;
            this.txt_passWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // lbl_userName
            // 
            this.lbl_userName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_userName.AutoSize = true;
            this.lbl_userName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_userName.Location = new System.Drawing.Point(583, 78);
            this.lbl_userName.Name = "lbl_userName";
            this.lbl_userName.Size = new System.Drawing.Size(106, 17);
            this.lbl_userName.TabIndex = 38;
            this.lbl_userName.Text = "اسم المستخدم:";
            // 
            // txt_userName
            // 
            this.txt_userName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_userName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_userName.Location = new System.Drawing.Point(295, 73);
            this.txt_userName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_userName.Name = "txt_userName";
            this.txt_userName.Size = new System.Drawing.Size(287, 24);
            this.txt_userName.TabIndex = 2;
            this.txt_userName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // cbx_userAccountType
            // 
            this.cbx_userAccountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_userAccountType.FormattingEnabled = true;
            this.cbx_userAccountType.Location = new System.Drawing.Point(368, 158);
            this.cbx_userAccountType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_userAccountType.Name = "cbx_userAccountType";
            this.cbx_userAccountType.Size = new System.Drawing.Size(214, 24);
            this.cbx_userAccountType.TabIndex = 4;
            this.cbx_userAccountType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserAccountManagement_KeyDown);
            this.cbx_userAccountType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_userAccountType_KeyPress);
            // 
            // lbl_userAccountType
            // 
            this.lbl_userAccountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_userAccountType.AutoSize = true;
            this.lbl_userAccountType.Location = new System.Drawing.Point(583, 162);
            this.lbl_userAccountType.Name = "lbl_userAccountType";
            this.lbl_userAccountType.Size = new System.Drawing.Size(39, 17);
            this.lbl_userAccountType.TabIndex = 36;
            this.lbl_userAccountType.Text = "النوع:";
            // 
            // lbl_accountName
            // 
            this.lbl_accountName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_accountName.AutoSize = true;
            this.lbl_accountName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_accountName.Location = new System.Drawing.Point(583, 49);
            this.lbl_accountName.Name = "lbl_accountName";
            this.lbl_accountName.Size = new System.Drawing.Size(100, 17);
            this.lbl_accountName.TabIndex = 34;
            this.lbl_accountName.Text = "اسم الحساب:";
            // 
            // txt_accountName
            // 
            this.txt_accountName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_accountName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_accountName.Location = new System.Drawing.Point(295, 44);
            this.txt_accountName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_accountName.Name = "txt_accountName";
            this.txt_accountName.Size = new System.Drawing.Size(287, 24);
            this.txt_accountName.TabIndex = 1;
            this.txt_accountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // lbl_userAccountId
            // 
            this.lbl_userAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_userAccountId.AutoSize = true;
            this.lbl_userAccountId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_userAccountId.Location = new System.Drawing.Point(583, 21);
            this.lbl_userAccountId.Name = "lbl_userAccountId";
            this.lbl_userAccountId.Size = new System.Drawing.Size(47, 17);
            this.lbl_userAccountId.TabIndex = 32;
            this.lbl_userAccountId.Text = "الرقم:";
            // 
            // txt_userAccountId
            // 
            this.txt_userAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_userAccountId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_userAccountId.Location = new System.Drawing.Point(483, 16);
            this.txt_userAccountId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_userAccountId.Name = "txt_userAccountId";
            this.txt_userAccountId.ReadOnly = true;
            this.txt_userAccountId.Size = new System.Drawing.Size(100, 24);
            this.txt_userAccountId.TabIndex = 0;
            this.txt_userAccountId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_userAccountId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // dgv_userAccount
            // 
            this.dgv_userAccount.AllowUserToDeleteRows = false;
            this.dgv_userAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_userAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_userAccount.ContextMenuStrip = this.cms_userAccountMenu;
            this.dgv_userAccount.Location = new System.Drawing.Point(7, 203);
            this.dgv_userAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_userAccount.MultiSelect = false;
            this.dgv_userAccount.Name = "dgv_userAccount";
            this.dgv_userAccount.Size = new System.Drawing.Size(675, 329);
            this.dgv_userAccount.TabIndex = 5;
            this.dgv_userAccount.TabStop = false;
            this.dgv_userAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_userAccount_KeyDown);
            this.dgv_userAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_userAccount_MouseDown);
            // 
            // cms_userAccountMenu
            // 
            this.cms_userAccountMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_userAccountMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_userAccountMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_userAccountMenu.Name = "cms_accountsMenu";
            this.cms_userAccountMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_userAccountMenu.Size = new System.Drawing.Size(114, 56);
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
            this.statusStrip1.Location = new System.Drawing.Point(3, 595);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(687, 29);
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
            this.btn_close.Location = new System.Drawing.Point(7, 539);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 8;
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
            this.btn_new.Image = global::ClinicApp.Properties.Resources.new_patient;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(101, 539);
            this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(126, 54);
            this.btn_new.TabIndex = 7;
            this.btn_new.Text = "حساب جديد";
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
            this.btn_save.Location = new System.Drawing.Point(234, 539);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // UserAccountManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(699, 636);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserAccountManagement";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة الحسابات";
            this.Load += new System.EventHandler(this.UserAccountManagement_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserAccountManagement_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_userAccount)).EndInit();
            this.cms_userAccountMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.ComboBox cbx_userAccountType;
        private System.Windows.Forms.Label lbl_userAccountType;
        private System.Windows.Forms.Label lbl_accountName;
        public System.Windows.Forms.TextBox txt_accountName;
        private System.Windows.Forms.Label lbl_userAccountId;
        private System.Windows.Forms.TextBox txt_userAccountId;
        private System.Windows.Forms.DataGridView dgv_userAccount;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_passWord;
        public System.Windows.Forms.TextBox txt_passWord;
        private System.Windows.Forms.Label lbl_userName;
        public System.Windows.Forms.TextBox txt_userName;
        private System.Windows.Forms.ContextMenuStrip cms_userAccountMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Label lbl_confirmPass;
        public System.Windows.Forms.TextBox txt_confirmPass;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
    }
}
