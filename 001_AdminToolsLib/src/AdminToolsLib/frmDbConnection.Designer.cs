namespace AdminTools
{
  partial class DbConnectionForm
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
      this.main_groupBox = new System.Windows.Forms.GroupBox();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.btnNewCompany = new System.Windows.Forms.Button();
      this.btnTestConnection = new System.Windows.Forms.Button();
      this.btnClose = new System.Windows.Forms.Button();
      this.UserInformation_groupBox = new System.Windows.Forms.GroupBox();
      this.chkWindowsAuth = new System.Windows.Forms.CheckBox();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.txtUsername = new System.Windows.Forms.TextBox();
      this.lbl_Password = new System.Windows.Forms.Label();
      this.lbl_Username = new System.Windows.Forms.Label();
      this.Database_groupBox = new System.Windows.Forms.GroupBox();
      this.ckbDbFound = new System.Windows.Forms.CheckBox();
      this.coBoxDbName = new System.Windows.Forms.ComboBox();
      this.btnBrowseDbAccess = new System.Windows.Forms.Button();
      this.txtDbName = new System.Windows.Forms.TextBox();
      this.lbl_DbName = new System.Windows.Forms.Label();
      this.gbx_ServerProvider = new System.Windows.Forms.GroupBox();
      this.btnGetSqlServers = new System.Windows.Forms.Button();
      this.coBoxSqlServers = new System.Windows.Forms.ComboBox();
      this.lbl_ServerName = new System.Windows.Forms.Label();
      this.ProviderDB_groupBox = new System.Windows.Forms.GroupBox();
      this.coBoxServerName = new System.Windows.Forms.ComboBox();
      this.lbl_ChooseServer = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.main_groupBox.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.UserInformation_groupBox.SuspendLayout();
      this.Database_groupBox.SuspendLayout();
      this.gbx_ServerProvider.SuspendLayout();
      this.ProviderDB_groupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // main_groupBox
      // 
      this.main_groupBox.BackColor = System.Drawing.Color.White;
      this.main_groupBox.Controls.Add(this.groupBox5);
      this.main_groupBox.Controls.Add(this.UserInformation_groupBox);
      this.main_groupBox.Controls.Add(this.Database_groupBox);
      this.main_groupBox.Controls.Add(this.gbx_ServerProvider);
      this.main_groupBox.Controls.Add(this.ProviderDB_groupBox);
      this.main_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.main_groupBox.Location = new System.Drawing.Point(3, 3);
      this.main_groupBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.main_groupBox.Name = "main_groupBox";
      this.main_groupBox.Padding = new System.Windows.Forms.Padding(11, 12, 11, 12);
      this.main_groupBox.Size = new System.Drawing.Size(461, 488);
      this.main_groupBox.TabIndex = 0;
      this.main_groupBox.TabStop = false;
      this.main_groupBox.Text = "ادارة الاتصال ";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.btnNewCompany);
      this.groupBox5.Controls.Add(this.btnTestConnection);
      this.groupBox5.Controls.Add(this.btnClose);
      this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox5.Location = new System.Drawing.Point(11, 403);
      this.groupBox5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.groupBox5.Size = new System.Drawing.Size(439, 53);
      this.groupBox5.TabIndex = 9;
      this.groupBox5.TabStop = false;
      // 
      // btnNewCompany
      // 
      this.btnNewCompany.Location = new System.Drawing.Point(253, 19);
      this.btnNewCompany.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.btnNewCompany.Name = "btnNewCompany";
      this.btnNewCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.btnNewCompany.Size = new System.Drawing.Size(154, 23);
      this.btnNewCompany.TabIndex = 3;
      this.btnNewCompany.Text = "انشاء شركة جديدة";
      this.btnNewCompany.UseVisualStyleBackColor = true;
      this.btnNewCompany.Visible = false;
      this.btnNewCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
      // 
      // btnTestConnection
      // 
      this.btnTestConnection.Location = new System.Drawing.Point(181, 19);
      this.btnTestConnection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.btnTestConnection.Name = "btnTestConnection";
      this.btnTestConnection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.btnTestConnection.Size = new System.Drawing.Size(117, 23);
      this.btnTestConnection.TabIndex = 0;
      this.btnTestConnection.Text = "اختبار الاتصال";
      this.btnTestConnection.UseVisualStyleBackColor = true;
      this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(11, 19);
      this.btnClose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.btnClose.Name = "btnClose";
      this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.btnClose.Size = new System.Drawing.Size(53, 23);
      this.btnClose.TabIndex = 2;
      this.btnClose.Text = "خروج";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // UserInformation_groupBox
      // 
      this.UserInformation_groupBox.Controls.Add(this.chkWindowsAuth);
      this.UserInformation_groupBox.Controls.Add(this.txtPassword);
      this.UserInformation_groupBox.Controls.Add(this.txtUsername);
      this.UserInformation_groupBox.Controls.Add(this.lbl_Password);
      this.UserInformation_groupBox.Controls.Add(this.lbl_Username);
      this.UserInformation_groupBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.UserInformation_groupBox.Location = new System.Drawing.Point(11, 294);
      this.UserInformation_groupBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.UserInformation_groupBox.Name = "UserInformation_groupBox";
      this.UserInformation_groupBox.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.UserInformation_groupBox.Size = new System.Drawing.Size(439, 109);
      this.UserInformation_groupBox.TabIndex = 8;
      this.UserInformation_groupBox.TabStop = false;
      this.UserInformation_groupBox.Text = "معلومات المستخدم ";
      // 
      // chkWindowsAuth
      // 
      this.chkWindowsAuth.AutoSize = true;
      this.chkWindowsAuth.Checked = true;
      this.chkWindowsAuth.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkWindowsAuth.Location = new System.Drawing.Point(143, 84);
      this.chkWindowsAuth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.chkWindowsAuth.Name = "chkWindowsAuth";
      this.chkWindowsAuth.Size = new System.Drawing.Size(130, 17);
      this.chkWindowsAuth.TabIndex = 4;
      this.chkWindowsAuth.Text = "الدخول بحساب الويندوز";
      this.chkWindowsAuth.UseVisualStyleBackColor = true;
      this.chkWindowsAuth.CheckedChanged += new System.EventHandler(this.chkWindowsAuth_CheckedChanged);
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(18, 58);
      this.txtPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtPassword.Size = new System.Drawing.Size(280, 20);
      this.txtPassword.TabIndex = 1;
      // 
      // txtUsername
      // 
      this.txtUsername.Location = new System.Drawing.Point(18, 32);
      this.txtUsername.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.txtUsername.Name = "txtUsername";
      this.txtUsername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtUsername.Size = new System.Drawing.Size(280, 20);
      this.txtUsername.TabIndex = 0;
      // 
      // lbl_Password
      // 
      this.lbl_Password.AutoSize = true;
      this.lbl_Password.Location = new System.Drawing.Point(299, 61);
      this.lbl_Password.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lbl_Password.Name = "lbl_Password";
      this.lbl_Password.Size = new System.Drawing.Size(63, 13);
      this.lbl_Password.TabIndex = 19;
      this.lbl_Password.Text = "كلمة المرور:";
      // 
      // lbl_Username
      // 
      this.lbl_Username.AutoSize = true;
      this.lbl_Username.Location = new System.Drawing.Point(299, 35);
      this.lbl_Username.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lbl_Username.Name = "lbl_Username";
      this.lbl_Username.Size = new System.Drawing.Size(85, 13);
      this.lbl_Username.TabIndex = 18;
      this.lbl_Username.Text = "اسم المستخدم:";
      // 
      // Database_groupBox
      // 
      this.Database_groupBox.Controls.Add(this.ckbDbFound);
      this.Database_groupBox.Controls.Add(this.coBoxDbName);
      this.Database_groupBox.Controls.Add(this.btnBrowseDbAccess);
      this.Database_groupBox.Controls.Add(this.txtDbName);
      this.Database_groupBox.Controls.Add(this.lbl_DbName);
      this.Database_groupBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.Database_groupBox.Location = new System.Drawing.Point(11, 193);
      this.Database_groupBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.Database_groupBox.Name = "Database_groupBox";
      this.Database_groupBox.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.Database_groupBox.Size = new System.Drawing.Size(439, 101);
      this.Database_groupBox.TabIndex = 7;
      this.Database_groupBox.TabStop = false;
      this.Database_groupBox.Text = "قاعدة البيانات ";
      // 
      // ckbDbFound
      // 
      this.ckbDbFound.AutoSize = true;
      this.ckbDbFound.Enabled = false;
      this.ckbDbFound.Location = new System.Drawing.Point(160, 74);
      this.ckbDbFound.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.ckbDbFound.Name = "ckbDbFound";
      this.ckbDbFound.Size = new System.Drawing.Size(116, 17);
      this.ckbDbFound.TabIndex = 25;
      this.ckbDbFound.Text = "قاعدة بيانات موجودة";
      this.ckbDbFound.UseVisualStyleBackColor = true;
      this.ckbDbFound.CheckedChanged += new System.EventHandler(this.ckbDbFound_CheckedChanged);
      // 
      // coBoxDbName
      // 
      this.coBoxDbName.FormattingEnabled = true;
      this.coBoxDbName.Location = new System.Drawing.Point(41, 47);
      this.coBoxDbName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.coBoxDbName.Name = "coBoxDbName";
      this.coBoxDbName.Size = new System.Drawing.Size(257, 21);
      this.coBoxDbName.TabIndex = 24;
      this.coBoxDbName.Visible = false;
      this.coBoxDbName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.coBoxDbName_KeyPress);
      // 
      // btnBrowseDbAccess
      // 
      this.btnBrowseDbAccess.Location = new System.Drawing.Point(202, 73);
      this.btnBrowseDbAccess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.btnBrowseDbAccess.Name = "btnBrowseDbAccess";
      this.btnBrowseDbAccess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.btnBrowseDbAccess.Size = new System.Drawing.Size(95, 23);
      this.btnBrowseDbAccess.TabIndex = 23;
      this.btnBrowseDbAccess.Text = "استعراض";
      this.btnBrowseDbAccess.UseVisualStyleBackColor = true;
      this.btnBrowseDbAccess.Visible = false;
      this.btnBrowseDbAccess.Click += new System.EventHandler(this.btnBrowseDbAccess_Click);
      // 
      // txtDbName
      // 
      this.txtDbName.Location = new System.Drawing.Point(13, 47);
      this.txtDbName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.txtDbName.Name = "txtDbName";
      this.txtDbName.PasswordChar = '#';
      this.txtDbName.Size = new System.Drawing.Size(285, 20);
      this.txtDbName.TabIndex = 0;
      this.txtDbName.Text = "master";
      // 
      // lbl_DbName
      // 
      this.lbl_DbName.AutoSize = true;
      this.lbl_DbName.Location = new System.Drawing.Point(299, 54);
      this.lbl_DbName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lbl_DbName.Name = "lbl_DbName";
      this.lbl_DbName.Size = new System.Drawing.Size(97, 13);
      this.lbl_DbName.TabIndex = 9;
      this.lbl_DbName.Text = "اسم قاعدة البيانات:";
      // 
      // gbx_ServerProvider
      // 
      this.gbx_ServerProvider.Controls.Add(this.btnGetSqlServers);
      this.gbx_ServerProvider.Controls.Add(this.coBoxSqlServers);
      this.gbx_ServerProvider.Controls.Add(this.lbl_ServerName);
      this.gbx_ServerProvider.Dock = System.Windows.Forms.DockStyle.Top;
      this.gbx_ServerProvider.Location = new System.Drawing.Point(11, 107);
      this.gbx_ServerProvider.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.gbx_ServerProvider.Name = "gbx_ServerProvider";
      this.gbx_ServerProvider.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.gbx_ServerProvider.Size = new System.Drawing.Size(439, 86);
      this.gbx_ServerProvider.TabIndex = 2;
      this.gbx_ServerProvider.TabStop = false;
      this.gbx_ServerProvider.Text = "قاعدة البيانات ";
      // 
      // btnGetSqlServers
      // 
      this.btnGetSqlServers.Location = new System.Drawing.Point(11, 45);
      this.btnGetSqlServers.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.btnGetSqlServers.Name = "btnGetSqlServers";
      this.btnGetSqlServers.Size = new System.Drawing.Size(53, 23);
      this.btnGetSqlServers.TabIndex = 11;
      this.btnGetSqlServers.Text = "..";
      this.toolTip1.SetToolTip(this.btnGetSqlServers, "تحديد مجموعة الخوادم المتوفرة");
      this.btnGetSqlServers.UseVisualStyleBackColor = true;
      this.btnGetSqlServers.Click += new System.EventHandler(this.btnGetSqlServers_Click);
      // 
      // coBoxSqlServers
      // 
      this.coBoxSqlServers.FormattingEnabled = true;
      this.coBoxSqlServers.Location = new System.Drawing.Point(68, 46);
      this.coBoxSqlServers.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.coBoxSqlServers.Name = "coBoxSqlServers";
      this.coBoxSqlServers.Size = new System.Drawing.Size(230, 21);
      this.coBoxSqlServers.TabIndex = 10;
      // 
      // lbl_ServerName
      // 
      this.lbl_ServerName.AutoSize = true;
      this.lbl_ServerName.Location = new System.Drawing.Point(299, 45);
      this.lbl_ServerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lbl_ServerName.Name = "lbl_ServerName";
      this.lbl_ServerName.Size = new System.Drawing.Size(64, 13);
      this.lbl_ServerName.TabIndex = 9;
      this.lbl_ServerName.Text = "اسم الخادم:";
      // 
      // ProviderDB_groupBox
      // 
      this.ProviderDB_groupBox.Controls.Add(this.coBoxServerName);
      this.ProviderDB_groupBox.Controls.Add(this.lbl_ChooseServer);
      this.ProviderDB_groupBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.ProviderDB_groupBox.Location = new System.Drawing.Point(11, 25);
      this.ProviderDB_groupBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.ProviderDB_groupBox.Name = "ProviderDB_groupBox";
      this.ProviderDB_groupBox.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.ProviderDB_groupBox.Size = new System.Drawing.Size(439, 82);
      this.ProviderDB_groupBox.TabIndex = 0;
      this.ProviderDB_groupBox.TabStop = false;
      this.ProviderDB_groupBox.Text = "محرك قاعدة البيانات ";
      // 
      // coBoxServerName
      // 
      this.coBoxServerName.FormattingEnabled = true;
      this.coBoxServerName.Items.AddRange(new object[] {
            "MS SQL SERVER",
            "MS ACCESS",
            "ORACLE"});
      this.coBoxServerName.Location = new System.Drawing.Point(13, 47);
      this.coBoxServerName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.coBoxServerName.Name = "coBoxServerName";
      this.coBoxServerName.Size = new System.Drawing.Size(285, 21);
      this.coBoxServerName.TabIndex = 0;
      this.coBoxServerName.Text = "MS SQL SERVER";
      this.coBoxServerName.SelectedIndexChanged += new System.EventHandler(this.coBoxServerName_SelectedIndexChanged);
      this.coBoxServerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.coBoxServerName_KeyPress);
      // 
      // lbl_ChooseServer
      // 
      this.lbl_ChooseServer.AutoSize = true;
      this.lbl_ChooseServer.Location = new System.Drawing.Point(299, 50);
      this.lbl_ChooseServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lbl_ChooseServer.Name = "lbl_ChooseServer";
      this.lbl_ChooseServer.Size = new System.Drawing.Size(67, 13);
      this.lbl_ChooseServer.TabIndex = 9;
      this.lbl_ChooseServer.Text = "تحديد الخادم:";
      // 
      // DbConnectionForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Thistle;
      this.ClientSize = new System.Drawing.Size(467, 494);
      this.Controls.Add(this.main_groupBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.MaximizeBox = false;
      this.Name = "DbConnectionForm";
      this.Padding = new System.Windows.Forms.Padding(3);
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.RightToLeftLayout = true;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "تهيئة الاتصال";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DbConnectionForm_FormClosing);
      this.main_groupBox.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.UserInformation_groupBox.ResumeLayout(false);
      this.UserInformation_groupBox.PerformLayout();
      this.Database_groupBox.ResumeLayout(false);
      this.Database_groupBox.PerformLayout();
      this.gbx_ServerProvider.ResumeLayout(false);
      this.gbx_ServerProvider.PerformLayout();
      this.ProviderDB_groupBox.ResumeLayout(false);
      this.ProviderDB_groupBox.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox main_groupBox;
    private System.Windows.Forms.ComboBox coBoxServerName;
    private System.Windows.Forms.Label lbl_ChooseServer;
    private System.Windows.Forms.GroupBox ProviderDB_groupBox;
    private System.Windows.Forms.GroupBox gbx_ServerProvider;
    private System.Windows.Forms.Label lbl_ServerName;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.Button btnTestConnection;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.GroupBox UserInformation_groupBox;
    private System.Windows.Forms.CheckBox chkWindowsAuth;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.TextBox txtUsername;
    private System.Windows.Forms.Label lbl_Password;
    private System.Windows.Forms.Label lbl_Username;
    private System.Windows.Forms.GroupBox Database_groupBox;
    private System.Windows.Forms.Button btnBrowseDbAccess;
    private System.Windows.Forms.TextBox txtDbName;
    private System.Windows.Forms.Label lbl_DbName;
    private System.Windows.Forms.Button btnGetSqlServers;
    private System.Windows.Forms.ComboBox coBoxSqlServers;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.CheckBox ckbDbFound;
    private System.Windows.Forms.ComboBox coBoxDbName;
    private System.Windows.Forms.Button btnNewCompany;
  }
}
