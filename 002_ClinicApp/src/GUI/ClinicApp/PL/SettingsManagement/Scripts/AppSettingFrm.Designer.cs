namespace ClinicApp.PL
{
    partial class AppSettingFrm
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("خيارات");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppSettingFrm));
            this.tv_items = new System.Windows.Forms.TreeView();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.tc_settings = new System.Windows.Forms.TabControl();
            this.GeneralNode = new System.Windows.Forms.TabPage();
            this.gbx_RecordsCount = new System.Windows.Forms.GroupBox();
            this.cbx_CULTURE = new System.Windows.Forms.ComboBox();
            this.lbl_CULTURE = new System.Windows.Forms.Label();
            this.nud__ROWS_DISPLAY_COUNT = new System.Windows.Forms.NumericUpDown();
            this.lbl_ROWS_DISPLAY_COUNT = new System.Windows.Forms.Label();
            this.PatientTableViewNode = new System.Windows.Forms.TabPage();
            this.pnl_PatientTable = new System.Windows.Forms.Panel();
            this.btn_DefaultPatient = new System.Windows.Forms.Button();
            this.gbx_PatientTable = new System.Windows.Forms.GroupBox();
            this.ckx_familyDis = new System.Windows.Forms.CheckBox();
            this.ckx_oldDis = new System.Windows.Forms.CheckBox();
            this.ckx_phone = new System.Windows.Forms.CheckBox();
            this.ckx_mobile = new System.Windows.Forms.CheckBox();
            this.ckx_email = new System.Windows.Forms.CheckBox();
            this.ckx_info = new System.Windows.Forms.CheckBox();
            this.ckx_blood = new System.Windows.Forms.CheckBox();
            this.ckx_preSmoke = new System.Windows.Forms.CheckBox();
            this.ckx_isSomke = new System.Windows.Forms.CheckBox();
            this.ckx_preStatus = new System.Windows.Forms.CheckBox();
            this.ckx_preSurgery = new System.Windows.Forms.CheckBox();
            this.ckx_sensitive = new System.Windows.Forms.CheckBox();
            this.ckx_address = new System.Windows.Forms.CheckBox();
            this.ckx_city = new System.Windows.Forms.CheckBox();
            this.ckx_state = new System.Windows.Forms.CheckBox();
            this.ckx_family = new System.Windows.Forms.CheckBox();
            this.ckx_age = new System.Windows.Forms.CheckBox();
            this.ckx_sex = new System.Windows.Forms.CheckBox();
            this.ckx_vFirst = new System.Windows.Forms.CheckBox();
            this.ckx_dRegister = new System.Windows.Forms.CheckBox();
            this.ckx_fullName = new System.Windows.Forms.CheckBox();
            this.ckx_pID = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.tc_settings.SuspendLayout();
            this.GeneralNode.SuspendLayout();
            this.gbx_RecordsCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud__ROWS_DISPLAY_COUNT)).BeginInit();
            this.PatientTableViewNode.SuspendLayout();
            this.pnl_PatientTable.SuspendLayout();
            this.gbx_PatientTable.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tv_items
            // 
            this.tv_items.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tv_items.ForeColor = System.Drawing.Color.Blue;
            this.tv_items.Location = new System.Drawing.Point(6, 4);
            this.tv_items.Name = "tv_items";
            treeNode1.BackColor = System.Drawing.Color.Yellow;
            treeNode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            treeNode1.Name = "Node0";
            treeNode1.Text = "خيارات";
            this.tv_items.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv_items.RightToLeftLayout = true;
            this.tv_items.Size = new System.Drawing.Size(212, 426);
            this.tv_items.TabIndex = 2;
            this.tv_items.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_items_NodeMouseClick);
            this.tv_items.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(595, 436);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 26;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(481, 436);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(108, 44);
            this.btn_save.TabIndex = 25;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // tc_settings
            // 
            this.tc_settings.Controls.Add(this.GeneralNode);
            this.tc_settings.Controls.Add(this.PatientTableViewNode);
            this.tc_settings.Location = new System.Drawing.Point(231, 6);
            this.tc_settings.Name = "tc_settings";
            this.tc_settings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tc_settings.RightToLeftLayout = true;
            this.tc_settings.SelectedIndex = 0;
            this.tc_settings.Size = new System.Drawing.Size(439, 424);
            this.tc_settings.TabIndex = 27;
            this.tc_settings.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // GeneralNode
            // 
            this.GeneralNode.Controls.Add(this.gbx_RecordsCount);
            this.GeneralNode.Location = new System.Drawing.Point(4, 22);
            this.GeneralNode.Name = "GeneralNode";
            this.GeneralNode.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralNode.Size = new System.Drawing.Size(431, 398);
            this.GeneralNode.TabIndex = 1;
            this.GeneralNode.Text = "إعدادت عامة";
            this.GeneralNode.UseVisualStyleBackColor = true;
            // 
            // gbx_RecordsCount
            // 
            this.gbx_RecordsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_RecordsCount.Controls.Add(this.cbx_CULTURE);
            this.gbx_RecordsCount.Controls.Add(this.lbl_CULTURE);
            this.gbx_RecordsCount.Controls.Add(this.nud__ROWS_DISPLAY_COUNT);
            this.gbx_RecordsCount.Controls.Add(this.lbl_ROWS_DISPLAY_COUNT);
            this.gbx_RecordsCount.Location = new System.Drawing.Point(6, 6);
            this.gbx_RecordsCount.Name = "gbx_RecordsCount";
            this.gbx_RecordsCount.Size = new System.Drawing.Size(419, 386);
            this.gbx_RecordsCount.TabIndex = 1;
            this.gbx_RecordsCount.TabStop = false;
            // 
            // cbx_CULTURE
            // 
            this.cbx_CULTURE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_CULTURE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_CULTURE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbx_CULTURE.FormattingEnabled = true;
            this.cbx_CULTURE.Location = new System.Drawing.Point(157, 31);
            this.cbx_CULTURE.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cbx_CULTURE.Name = "cbx_CULTURE";
            this.cbx_CULTURE.Size = new System.Drawing.Size(158, 21);
            this.cbx_CULTURE.TabIndex = 104;
            this.cbx_CULTURE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            this.cbx_CULTURE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_CULTURE_KeyPress);
            // 
            // lbl_CULTURE
            // 
            this.lbl_CULTURE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_CULTURE.AutoSize = true;
            this.lbl_CULTURE.Location = new System.Drawing.Point(315, 35);
            this.lbl_CULTURE.Name = "lbl_CULTURE";
            this.lbl_CULTURE.Size = new System.Drawing.Size(82, 13);
            this.lbl_CULTURE.TabIndex = 103;
            this.lbl_CULTURE.Text = "اللغة الافتراضية:";
            // 
            // nud__ROWS_DISPLAY_COUNT
            // 
            this.nud__ROWS_DISPLAY_COUNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nud__ROWS_DISPLAY_COUNT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.nud__ROWS_DISPLAY_COUNT.Location = new System.Drawing.Point(254, 58);
            this.nud__ROWS_DISPLAY_COUNT.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nud__ROWS_DISPLAY_COUNT.Name = "nud__ROWS_DISPLAY_COUNT";
            this.nud__ROWS_DISPLAY_COUNT.Size = new System.Drawing.Size(61, 20);
            this.nud__ROWS_DISPLAY_COUNT.TabIndex = 83;
            this.nud__ROWS_DISPLAY_COUNT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // lbl_ROWS_DISPLAY_COUNT
            // 
            this.lbl_ROWS_DISPLAY_COUNT.AutoSize = true;
            this.lbl_ROWS_DISPLAY_COUNT.Location = new System.Drawing.Point(315, 62);
            this.lbl_ROWS_DISPLAY_COUNT.Name = "lbl_ROWS_DISPLAY_COUNT";
            this.lbl_ROWS_DISPLAY_COUNT.Size = new System.Drawing.Size(74, 13);
            this.lbl_ROWS_DISPLAY_COUNT.TabIndex = 2;
            this.lbl_ROWS_DISPLAY_COUNT.Text = "عدد السجلات:";
            // 
            // PatientTableViewNode
            // 
            this.PatientTableViewNode.Controls.Add(this.pnl_PatientTable);
            this.PatientTableViewNode.Location = new System.Drawing.Point(4, 22);
            this.PatientTableViewNode.Name = "PatientTableViewNode";
            this.PatientTableViewNode.Padding = new System.Windows.Forms.Padding(3);
            this.PatientTableViewNode.Size = new System.Drawing.Size(431, 398);
            this.PatientTableViewNode.TabIndex = 0;
            this.PatientTableViewNode.Text = "جدول المرضى";
            this.PatientTableViewNode.UseVisualStyleBackColor = true;
            // 
            // pnl_PatientTable
            // 
            this.pnl_PatientTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_PatientTable.Controls.Add(this.btn_DefaultPatient);
            this.pnl_PatientTable.Controls.Add(this.gbx_PatientTable);
            this.pnl_PatientTable.Location = new System.Drawing.Point(10, 13);
            this.pnl_PatientTable.Name = "pnl_PatientTable";
            this.pnl_PatientTable.Size = new System.Drawing.Size(410, 372);
            this.pnl_PatientTable.TabIndex = 5;
            // 
            // btn_DefaultPatient
            // 
            this.btn_DefaultPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DefaultPatient.BackColor = System.Drawing.Color.White;
            this.btn_DefaultPatient.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_DefaultPatient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_DefaultPatient.Location = new System.Drawing.Point(5, 335);
            this.btn_DefaultPatient.Name = "btn_DefaultPatient";
            this.btn_DefaultPatient.Padding = new System.Windows.Forms.Padding(2);
            this.btn_DefaultPatient.Size = new System.Drawing.Size(125, 30);
            this.btn_DefaultPatient.TabIndex = 22;
            this.btn_DefaultPatient.Text = "استعادة الافتراضيات";
            this.btn_DefaultPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_DefaultPatient.UseVisualStyleBackColor = false;
            this.btn_DefaultPatient.Click += new System.EventHandler(this.btn_DefaultPatient_Click);
            // 
            // gbx_PatientTable
            // 
            this.gbx_PatientTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_PatientTable.Controls.Add(this.ckx_familyDis);
            this.gbx_PatientTable.Controls.Add(this.ckx_oldDis);
            this.gbx_PatientTable.Controls.Add(this.ckx_phone);
            this.gbx_PatientTable.Controls.Add(this.ckx_mobile);
            this.gbx_PatientTable.Controls.Add(this.ckx_email);
            this.gbx_PatientTable.Controls.Add(this.ckx_info);
            this.gbx_PatientTable.Controls.Add(this.ckx_blood);
            this.gbx_PatientTable.Controls.Add(this.ckx_preSmoke);
            this.gbx_PatientTable.Controls.Add(this.ckx_isSomke);
            this.gbx_PatientTable.Controls.Add(this.ckx_preStatus);
            this.gbx_PatientTable.Controls.Add(this.ckx_preSurgery);
            this.gbx_PatientTable.Controls.Add(this.ckx_sensitive);
            this.gbx_PatientTable.Controls.Add(this.ckx_address);
            this.gbx_PatientTable.Controls.Add(this.ckx_city);
            this.gbx_PatientTable.Controls.Add(this.ckx_state);
            this.gbx_PatientTable.Controls.Add(this.ckx_family);
            this.gbx_PatientTable.Controls.Add(this.ckx_age);
            this.gbx_PatientTable.Controls.Add(this.ckx_sex);
            this.gbx_PatientTable.Controls.Add(this.ckx_vFirst);
            this.gbx_PatientTable.Controls.Add(this.ckx_dRegister);
            this.gbx_PatientTable.Controls.Add(this.ckx_fullName);
            this.gbx_PatientTable.Controls.Add(this.ckx_pID);
            this.gbx_PatientTable.Location = new System.Drawing.Point(6, 3);
            this.gbx_PatientTable.Name = "gbx_PatientTable";
            this.gbx_PatientTable.Size = new System.Drawing.Size(396, 313);
            this.gbx_PatientTable.TabIndex = 84;
            this.gbx_PatientTable.TabStop = false;
            this.gbx_PatientTable.Text = "أعمدة جدول المرضى";
            // 
            // ckx_familyDis
            // 
            this.ckx_familyDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_familyDis.AutoSize = true;
            this.ckx_familyDis.Checked = true;
            this.ckx_familyDis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_familyDis.Location = new System.Drawing.Point(82, 248);
            this.ckx_familyDis.Name = "ckx_familyDis";
            this.ckx_familyDis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_familyDis.Size = new System.Drawing.Size(83, 17);
            this.ckx_familyDis.TabIndex = 20;
            this.ckx_familyDis.Tag = "20";
            this.ckx_familyDis.Text = "checkBox21";
            this.ckx_familyDis.UseVisualStyleBackColor = true;
            this.ckx_familyDis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_oldDis
            // 
            this.ckx_oldDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_oldDis.AutoSize = true;
            this.ckx_oldDis.Checked = true;
            this.ckx_oldDis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_oldDis.Location = new System.Drawing.Point(82, 272);
            this.ckx_oldDis.Name = "ckx_oldDis";
            this.ckx_oldDis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_oldDis.Size = new System.Drawing.Size(83, 17);
            this.ckx_oldDis.TabIndex = 21;
            this.ckx_oldDis.Tag = "21";
            this.ckx_oldDis.Text = "checkBox22";
            this.ckx_oldDis.UseVisualStyleBackColor = true;
            this.ckx_oldDis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_phone
            // 
            this.ckx_phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_phone.AutoSize = true;
            this.ckx_phone.Checked = true;
            this.ckx_phone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_phone.Location = new System.Drawing.Point(258, 272);
            this.ckx_phone.Name = "ckx_phone";
            this.ckx_phone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_phone.Size = new System.Drawing.Size(83, 17);
            this.ckx_phone.TabIndex = 10;
            this.ckx_phone.Tag = "10";
            this.ckx_phone.Text = "checkBox11";
            this.ckx_phone.UseVisualStyleBackColor = true;
            this.ckx_phone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_mobile
            // 
            this.ckx_mobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_mobile.AutoSize = true;
            this.ckx_mobile.Checked = true;
            this.ckx_mobile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_mobile.Location = new System.Drawing.Point(82, 32);
            this.ckx_mobile.Name = "ckx_mobile";
            this.ckx_mobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_mobile.Size = new System.Drawing.Size(83, 17);
            this.ckx_mobile.TabIndex = 11;
            this.ckx_mobile.Tag = "11";
            this.ckx_mobile.Text = "checkBox12";
            this.ckx_mobile.UseVisualStyleBackColor = true;
            this.ckx_mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_email
            // 
            this.ckx_email.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_email.AutoSize = true;
            this.ckx_email.Checked = true;
            this.ckx_email.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_email.Location = new System.Drawing.Point(82, 56);
            this.ckx_email.Name = "ckx_email";
            this.ckx_email.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_email.Size = new System.Drawing.Size(83, 17);
            this.ckx_email.TabIndex = 12;
            this.ckx_email.Tag = "12";
            this.ckx_email.Text = "checkBox13";
            this.ckx_email.UseVisualStyleBackColor = true;
            this.ckx_email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_info
            // 
            this.ckx_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_info.AutoSize = true;
            this.ckx_info.Checked = true;
            this.ckx_info.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_info.Location = new System.Drawing.Point(82, 80);
            this.ckx_info.Name = "ckx_info";
            this.ckx_info.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_info.Size = new System.Drawing.Size(83, 17);
            this.ckx_info.TabIndex = 13;
            this.ckx_info.Tag = "13";
            this.ckx_info.Text = "checkBox14";
            this.ckx_info.UseVisualStyleBackColor = true;
            this.ckx_info.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_blood
            // 
            this.ckx_blood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_blood.AutoSize = true;
            this.ckx_blood.Checked = true;
            this.ckx_blood.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_blood.Location = new System.Drawing.Point(82, 104);
            this.ckx_blood.Name = "ckx_blood";
            this.ckx_blood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_blood.Size = new System.Drawing.Size(83, 17);
            this.ckx_blood.TabIndex = 14;
            this.ckx_blood.Tag = "14";
            this.ckx_blood.Text = "checkBox15";
            this.ckx_blood.UseVisualStyleBackColor = true;
            this.ckx_blood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_preSmoke
            // 
            this.ckx_preSmoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_preSmoke.AutoSize = true;
            this.ckx_preSmoke.Checked = true;
            this.ckx_preSmoke.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_preSmoke.Location = new System.Drawing.Point(82, 128);
            this.ckx_preSmoke.Name = "ckx_preSmoke";
            this.ckx_preSmoke.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_preSmoke.Size = new System.Drawing.Size(83, 17);
            this.ckx_preSmoke.TabIndex = 15;
            this.ckx_preSmoke.Tag = "15";
            this.ckx_preSmoke.Text = "checkBox16";
            this.ckx_preSmoke.UseVisualStyleBackColor = true;
            this.ckx_preSmoke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_isSomke
            // 
            this.ckx_isSomke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_isSomke.AutoSize = true;
            this.ckx_isSomke.Checked = true;
            this.ckx_isSomke.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_isSomke.Location = new System.Drawing.Point(82, 152);
            this.ckx_isSomke.Name = "ckx_isSomke";
            this.ckx_isSomke.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_isSomke.Size = new System.Drawing.Size(83, 17);
            this.ckx_isSomke.TabIndex = 16;
            this.ckx_isSomke.Tag = "16";
            this.ckx_isSomke.Text = "checkBox17";
            this.ckx_isSomke.UseVisualStyleBackColor = true;
            this.ckx_isSomke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_preStatus
            // 
            this.ckx_preStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_preStatus.AutoSize = true;
            this.ckx_preStatus.Checked = true;
            this.ckx_preStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_preStatus.Location = new System.Drawing.Point(82, 176);
            this.ckx_preStatus.Name = "ckx_preStatus";
            this.ckx_preStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_preStatus.Size = new System.Drawing.Size(83, 17);
            this.ckx_preStatus.TabIndex = 17;
            this.ckx_preStatus.Tag = "17";
            this.ckx_preStatus.Text = "checkBox18";
            this.ckx_preStatus.UseVisualStyleBackColor = true;
            this.ckx_preStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_preSurgery
            // 
            this.ckx_preSurgery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_preSurgery.AutoSize = true;
            this.ckx_preSurgery.Checked = true;
            this.ckx_preSurgery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_preSurgery.Location = new System.Drawing.Point(82, 200);
            this.ckx_preSurgery.Name = "ckx_preSurgery";
            this.ckx_preSurgery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_preSurgery.Size = new System.Drawing.Size(83, 17);
            this.ckx_preSurgery.TabIndex = 18;
            this.ckx_preSurgery.Tag = "18";
            this.ckx_preSurgery.Text = "checkBox19";
            this.ckx_preSurgery.UseVisualStyleBackColor = true;
            this.ckx_preSurgery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_sensitive
            // 
            this.ckx_sensitive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_sensitive.AutoSize = true;
            this.ckx_sensitive.Checked = true;
            this.ckx_sensitive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_sensitive.Location = new System.Drawing.Point(82, 224);
            this.ckx_sensitive.Name = "ckx_sensitive";
            this.ckx_sensitive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_sensitive.Size = new System.Drawing.Size(83, 17);
            this.ckx_sensitive.TabIndex = 19;
            this.ckx_sensitive.Tag = "19";
            this.ckx_sensitive.Text = "checkBox20";
            this.ckx_sensitive.UseVisualStyleBackColor = true;
            this.ckx_sensitive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_address
            // 
            this.ckx_address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_address.AutoSize = true;
            this.ckx_address.Checked = true;
            this.ckx_address.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_address.Location = new System.Drawing.Point(258, 248);
            this.ckx_address.Name = "ckx_address";
            this.ckx_address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_address.Size = new System.Drawing.Size(83, 17);
            this.ckx_address.TabIndex = 9;
            this.ckx_address.Tag = "9";
            this.ckx_address.Text = "checkBox10";
            this.ckx_address.UseVisualStyleBackColor = true;
            this.ckx_address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_city
            // 
            this.ckx_city.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_city.AutoSize = true;
            this.ckx_city.Checked = true;
            this.ckx_city.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_city.Location = new System.Drawing.Point(264, 224);
            this.ckx_city.Name = "ckx_city";
            this.ckx_city.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_city.Size = new System.Drawing.Size(77, 17);
            this.ckx_city.TabIndex = 8;
            this.ckx_city.Tag = "8";
            this.ckx_city.Text = "checkBox9";
            this.ckx_city.UseVisualStyleBackColor = true;
            this.ckx_city.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_state
            // 
            this.ckx_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_state.AutoSize = true;
            this.ckx_state.Checked = true;
            this.ckx_state.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_state.Location = new System.Drawing.Point(264, 200);
            this.ckx_state.Name = "ckx_state";
            this.ckx_state.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_state.Size = new System.Drawing.Size(77, 17);
            this.ckx_state.TabIndex = 7;
            this.ckx_state.Tag = "7";
            this.ckx_state.Text = "checkBox8";
            this.ckx_state.UseVisualStyleBackColor = true;
            this.ckx_state.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_family
            // 
            this.ckx_family.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_family.AutoSize = true;
            this.ckx_family.Checked = true;
            this.ckx_family.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_family.Location = new System.Drawing.Point(264, 176);
            this.ckx_family.Name = "ckx_family";
            this.ckx_family.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_family.Size = new System.Drawing.Size(77, 17);
            this.ckx_family.TabIndex = 6;
            this.ckx_family.Tag = "6";
            this.ckx_family.Text = "checkBox7";
            this.ckx_family.UseVisualStyleBackColor = true;
            this.ckx_family.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_age
            // 
            this.ckx_age.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_age.AutoSize = true;
            this.ckx_age.Checked = true;
            this.ckx_age.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_age.Location = new System.Drawing.Point(264, 152);
            this.ckx_age.Name = "ckx_age";
            this.ckx_age.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_age.Size = new System.Drawing.Size(77, 17);
            this.ckx_age.TabIndex = 5;
            this.ckx_age.Tag = "5";
            this.ckx_age.Text = "checkBox6";
            this.ckx_age.UseVisualStyleBackColor = true;
            this.ckx_age.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_sex
            // 
            this.ckx_sex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_sex.AutoSize = true;
            this.ckx_sex.Checked = true;
            this.ckx_sex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_sex.Location = new System.Drawing.Point(264, 128);
            this.ckx_sex.Name = "ckx_sex";
            this.ckx_sex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_sex.Size = new System.Drawing.Size(77, 17);
            this.ckx_sex.TabIndex = 4;
            this.ckx_sex.Tag = "4";
            this.ckx_sex.Text = "checkBox5";
            this.ckx_sex.UseVisualStyleBackColor = true;
            this.ckx_sex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_vFirst
            // 
            this.ckx_vFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_vFirst.AutoSize = true;
            this.ckx_vFirst.Checked = true;
            this.ckx_vFirst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_vFirst.Location = new System.Drawing.Point(264, 104);
            this.ckx_vFirst.Name = "ckx_vFirst";
            this.ckx_vFirst.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_vFirst.Size = new System.Drawing.Size(77, 17);
            this.ckx_vFirst.TabIndex = 3;
            this.ckx_vFirst.Tag = "3";
            this.ckx_vFirst.Text = "checkBox4";
            this.ckx_vFirst.UseVisualStyleBackColor = true;
            this.ckx_vFirst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_dRegister
            // 
            this.ckx_dRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_dRegister.AutoSize = true;
            this.ckx_dRegister.Checked = true;
            this.ckx_dRegister.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_dRegister.Location = new System.Drawing.Point(264, 80);
            this.ckx_dRegister.Name = "ckx_dRegister";
            this.ckx_dRegister.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_dRegister.Size = new System.Drawing.Size(77, 17);
            this.ckx_dRegister.TabIndex = 2;
            this.ckx_dRegister.Tag = "2";
            this.ckx_dRegister.Text = "checkBox3";
            this.ckx_dRegister.UseVisualStyleBackColor = true;
            this.ckx_dRegister.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_fullName
            // 
            this.ckx_fullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_fullName.AutoSize = true;
            this.ckx_fullName.Checked = true;
            this.ckx_fullName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_fullName.Location = new System.Drawing.Point(264, 56);
            this.ckx_fullName.Name = "ckx_fullName";
            this.ckx_fullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_fullName.Size = new System.Drawing.Size(77, 17);
            this.ckx_fullName.TabIndex = 1;
            this.ckx_fullName.Tag = "1";
            this.ckx_fullName.Text = "checkBox2";
            this.ckx_fullName.UseVisualStyleBackColor = true;
            this.ckx_fullName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // ckx_pID
            // 
            this.ckx_pID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_pID.AutoSize = true;
            this.ckx_pID.Checked = true;
            this.ckx_pID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_pID.Location = new System.Drawing.Point(264, 32);
            this.ckx_pID.Name = "ckx_pID";
            this.ckx_pID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckx_pID.Size = new System.Drawing.Size(77, 17);
            this.ckx_pID.TabIndex = 0;
            this.ckx_pID.Tag = "0";
            this.ckx_pID.Text = "checkBox1";
            this.ckx_pID.UseVisualStyleBackColor = true;
            this.ckx_pID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 483);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(670, 24);
            this.statusStrip1.TabIndex = 28;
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
            this.ts_save.Size = new System.Drawing.Size(90, 19);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(51, 19);
            this.ts_close.Text = "F4 خروج";
            // 
            // AppSettingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 510);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tc_settings);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.tv_items);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AppSettingFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعدادات عامة";
            this.Load += new System.EventHandler(this.AppSettingFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppSettingFrm_KeyDown);
            this.tc_settings.ResumeLayout(false);
            this.GeneralNode.ResumeLayout(false);
            this.gbx_RecordsCount.ResumeLayout(false);
            this.gbx_RecordsCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud__ROWS_DISPLAY_COUNT)).EndInit();
            this.PatientTableViewNode.ResumeLayout(false);
            this.pnl_PatientTable.ResumeLayout(false);
            this.gbx_PatientTable.ResumeLayout(false);
            this.gbx_PatientTable.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView tv_items;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.TabControl tc_settings;
        private System.Windows.Forms.TabPage PatientTableViewNode;
        private System.Windows.Forms.Panel pnl_PatientTable;
        private System.Windows.Forms.Button btn_DefaultPatient;
        private System.Windows.Forms.GroupBox gbx_PatientTable;
        private System.Windows.Forms.CheckBox ckx_familyDis;
        private System.Windows.Forms.CheckBox ckx_oldDis;
        private System.Windows.Forms.CheckBox ckx_phone;
        private System.Windows.Forms.CheckBox ckx_mobile;
        private System.Windows.Forms.CheckBox ckx_email;
        private System.Windows.Forms.CheckBox ckx_info;
        private System.Windows.Forms.CheckBox ckx_blood;
        private System.Windows.Forms.CheckBox ckx_preSmoke;
        private System.Windows.Forms.CheckBox ckx_isSomke;
        private System.Windows.Forms.CheckBox ckx_preStatus;
        private System.Windows.Forms.CheckBox ckx_preSurgery;
        private System.Windows.Forms.CheckBox ckx_sensitive;
        private System.Windows.Forms.CheckBox ckx_address;
        private System.Windows.Forms.CheckBox ckx_city;
        private System.Windows.Forms.CheckBox ckx_state;
        private System.Windows.Forms.CheckBox ckx_family;
        private System.Windows.Forms.CheckBox ckx_age;
        private System.Windows.Forms.CheckBox ckx_sex;
        private System.Windows.Forms.CheckBox ckx_vFirst;
        private System.Windows.Forms.CheckBox ckx_dRegister;
        private System.Windows.Forms.CheckBox ckx_fullName;
        private System.Windows.Forms.CheckBox ckx_pID;
        private System.Windows.Forms.TabPage GeneralNode;
        private System.Windows.Forms.GroupBox gbx_RecordsCount;
        private System.Windows.Forms.Label lbl_ROWS_DISPLAY_COUNT;
        private System.Windows.Forms.NumericUpDown nud__ROWS_DISPLAY_COUNT;
        private System.Windows.Forms.ComboBox cbx_CULTURE;
        private System.Windows.Forms.Label lbl_CULTURE;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
    }
}
