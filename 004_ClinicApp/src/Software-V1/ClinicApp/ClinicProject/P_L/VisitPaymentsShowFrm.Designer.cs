namespace ClinicApp.PL
{
    partial class VisitPaymentsShowFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitPaymentsShowFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_ClinicIN = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.lbl_total = new System.Windows.Forms.Label();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.txt_total = new System.Windows.Forms.TextBox();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.lbl_discount = new System.Windows.Forms.Label();
            this.txt_discount = new System.Windows.Forms.TextBox();
            this.gbx_paymentDetails = new System.Windows.Forms.GroupBox();
            this.dgv_paymentDetails = new System.Windows.Forms.DataGridView();
            this.gbx_visitPayment = new System.Windows.Forms.GroupBox();
            this.dgv_visitPayment = new System.Windows.Forms.DataGridView();
            this.gbx_serach = new System.Windows.Forms.GroupBox();
            this.txt_InsAmount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbx_insurCoName = new System.Windows.Forms.ComboBox();
            this.lbl_insurCoName = new System.Windows.Forms.Label();
            this.cbx_patName = new System.Windows.Forms.ComboBox();
            this.cbx_action = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbx_visitSlice = new System.Windows.Forms.ComboBox();
            this.lbl_visitSlice = new System.Windows.Forms.Label();
            this.lbl_month = new System.Windows.Forms.Label();
            this.cbx_year = new System.Windows.Forms.ComboBox();
            this.lbl_year = new System.Windows.Forms.Label();
            this.cbx_month = new System.Windows.Forms.ComboBox();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.tabPage_ClinicOuts = new System.Windows.Forms.TabPage();
            this.gbx_outlayResult = new System.Windows.Forms.GroupBox();
            this.btn_outClose = new System.Windows.Forms.Button();
            this.txt_outLayTotal = new System.Windows.Forms.TextBox();
            this.lbl_outLayTotal = new System.Windows.Forms.Label();
            this.gbx_outlaySearch = new System.Windows.Forms.GroupBox();
            this.ckx_outDateFromTo = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtp_outDateTo = new System.Windows.Forms.DateTimePicker();
            this.lbl_outDateFrom = new System.Windows.Forms.Label();
            this.dtp_outDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_outDateTo = new System.Windows.Forms.Label();
            this.lbl_outType = new System.Windows.Forms.Label();
            this.cbx_outType = new System.Windows.Forms.ComboBox();
            this.lbl_outLayMonth = new System.Windows.Forms.Label();
            this.cbx_outLayYear = new System.Windows.Forms.ComboBox();
            this.lbl_outLayYear = new System.Windows.Forms.Label();
            this.cbx_outLayMonth = new System.Windows.Forms.ComboBox();
            this.gbx_ClinicOutLay = new System.Windows.Forms.GroupBox();
            this.dgv_ClinicOutLay = new System.Windows.Forms.DataGridView();
            this.tabPage_Clinic = new System.Windows.Forms.TabPage();
            this.gbx_clinicResult = new System.Windows.Forms.GroupBox();
            this.lbl_sumOut = new System.Windows.Forms.Label();
            this.txt_sumOut = new System.Windows.Forms.TextBox();
            this.btn_clinic_close = new System.Windows.Forms.Button();
            this.lbl_result = new System.Windows.Forms.Label();
            this.txt_sumIn = new System.Windows.Forms.TextBox();
            this.txt_result = new System.Windows.Forms.TextBox();
            this.lbl_sumIn = new System.Windows.Forms.Label();
            this.lbl_sumDiscount = new System.Windows.Forms.Label();
            this.txt_sumDiscount = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.gbx_clinicSearch = new System.Windows.Forms.GroupBox();
            this.ckx_clinicFromTo = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dtp_clinicDateTo = new System.Windows.Forms.DateTimePicker();
            this.lbl_clinicDateFrom = new System.Windows.Forms.Label();
            this.dtp_clinicDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_clinicDateTo = new System.Windows.Forms.Label();
            this.lbl_clinicMonth = new System.Windows.Forms.Label();
            this.cbx_clinicYear = new System.Windows.Forms.ComboBox();
            this.lbl_clinicYear = new System.Windows.Forms.Label();
            this.cbx_clinicMonth = new System.Windows.Forms.ComboBox();
            this.gbx_Clinic = new System.Windows.Forms.GroupBox();
            this.dgv_Clinic = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbx_main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_ClinicIN.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbx_paymentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_paymentDetails)).BeginInit();
            this.gbx_visitPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_visitPayment)).BeginInit();
            this.gbx_serach.SuspendLayout();
            this.tabPage_ClinicOuts.SuspendLayout();
            this.gbx_outlayResult.SuspendLayout();
            this.gbx_outlaySearch.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbx_ClinicOutLay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ClinicOutLay)).BeginInit();
            this.tabPage_Clinic.SuspendLayout();
            this.gbx_clinicResult.SuspendLayout();
            this.gbx_clinicSearch.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbx_Clinic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Clinic)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.tabControl1);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(1256, 750);
            this.gbx_main.TabIndex = 7;
            this.gbx_main.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_ClinicIN);
            this.tabControl1.Controls.Add(this.tabPage_ClinicOuts);
            this.tabControl1.Controls.Add(this.tabPage_Clinic);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 19);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1250, 698);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage_ClinicIN
            // 
            this.tabPage_ClinicIN.Controls.Add(this.groupBox1);
            this.tabPage_ClinicIN.Controls.Add(this.gbx_paymentDetails);
            this.tabPage_ClinicIN.Controls.Add(this.gbx_visitPayment);
            this.tabPage_ClinicIN.Controls.Add(this.gbx_serach);
            this.tabPage_ClinicIN.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ClinicIN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_ClinicIN.Name = "tabPage_ClinicIN";
            this.tabPage_ClinicIN.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_ClinicIN.Size = new System.Drawing.Size(1242, 669);
            this.tabPage_ClinicIN.TabIndex = 0;
            this.tabPage_ClinicIN.Text = "مدخلات العيادة";
            this.tabPage_ClinicIN.UseVisualStyleBackColor = true;
            this.tabPage_ClinicIN.Enter += new System.EventHandler(this.tabPage_ClinicIN_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.btn_close);
            this.groupBox1.Controls.Add(this.lbl_total);
            this.groupBox1.Controls.Add(this.txt_amount);
            this.groupBox1.Controls.Add(this.txt_total);
            this.groupBox1.Controls.Add(this.lbl_amount);
            this.groupBox1.Controls.Add(this.lbl_discount);
            this.groupBox1.Controls.Add(this.txt_discount);
            this.groupBox1.Location = new System.Drawing.Point(15, 548);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(398, 119);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(8, 17);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(99, 86);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_total.AutoSize = true;
            this.lbl_total.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_total.Location = new System.Drawing.Point(265, 87);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(111, 17);
            this.lbl_total.TabIndex = 50;
            this.lbl_total.Text = "المجموع الكلي:";
            // 
            // txt_amount
            // 
            this.txt_amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_amount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_amount.Location = new System.Drawing.Point(120, 17);
            this.txt_amount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.ReadOnly = true;
            this.txt_amount.Size = new System.Drawing.Size(143, 24);
            this.txt_amount.TabIndex = 45;
            this.txt_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_total
            // 
            this.txt_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_total.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_total.Location = new System.Drawing.Point(120, 78);
            this.txt_total.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_total.Name = "txt_total";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(143, 24);
            this.txt_total.TabIndex = 49;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_amount
            // 
            this.lbl_amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_amount.AutoSize = true;
            this.lbl_amount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_amount.Location = new System.Drawing.Point(265, 26);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(69, 17);
            this.lbl_amount.TabIndex = 46;
            this.lbl_amount.Text = "المجموع:";
            // 
            // lbl_discount
            // 
            this.lbl_discount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_discount.AutoSize = true;
            this.lbl_discount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_discount.Location = new System.Drawing.Point(265, 56);
            this.lbl_discount.Name = "lbl_discount";
            this.lbl_discount.Size = new System.Drawing.Size(109, 17);
            this.lbl_discount.TabIndex = 48;
            this.lbl_discount.Text = "مجموع الحسم:";
            // 
            // txt_discount
            // 
            this.txt_discount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_discount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_discount.Location = new System.Drawing.Point(120, 48);
            this.txt_discount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.ReadOnly = true;
            this.txt_discount.Size = new System.Drawing.Size(143, 24);
            this.txt_discount.TabIndex = 47;
            this.txt_discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbx_paymentDetails
            // 
            this.gbx_paymentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_paymentDetails.BackColor = System.Drawing.Color.White;
            this.gbx_paymentDetails.Controls.Add(this.dgv_paymentDetails);
            this.gbx_paymentDetails.Location = new System.Drawing.Point(419, 325);
            this.gbx_paymentDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_paymentDetails.Name = "gbx_paymentDetails";
            this.gbx_paymentDetails.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_paymentDetails.Size = new System.Drawing.Size(811, 342);
            this.gbx_paymentDetails.TabIndex = 4;
            this.gbx_paymentDetails.TabStop = false;
            this.gbx_paymentDetails.Text = "تفاصيل حساب الزيارة";
            // 
            // dgv_paymentDetails
            // 
            this.dgv_paymentDetails.AllowUserToAddRows = false;
            this.dgv_paymentDetails.AllowUserToDeleteRows = false;
            this.dgv_paymentDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_paymentDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_paymentDetails.Location = new System.Drawing.Point(3, 19);
            this.dgv_paymentDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_paymentDetails.Name = "dgv_paymentDetails";
            this.dgv_paymentDetails.Size = new System.Drawing.Size(805, 319);
            this.dgv_paymentDetails.TabIndex = 0;
            this.dgv_paymentDetails.TabStop = false;
            this.dgv_paymentDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            // 
            // gbx_visitPayment
            // 
            this.gbx_visitPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_visitPayment.BackColor = System.Drawing.Color.White;
            this.gbx_visitPayment.Controls.Add(this.dgv_visitPayment);
            this.gbx_visitPayment.Location = new System.Drawing.Point(8, 4);
            this.gbx_visitPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_visitPayment.Name = "gbx_visitPayment";
            this.gbx_visitPayment.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_visitPayment.Size = new System.Drawing.Size(1223, 317);
            this.gbx_visitPayment.TabIndex = 3;
            this.gbx_visitPayment.TabStop = false;
            // 
            // dgv_visitPayment
            // 
            this.dgv_visitPayment.AllowUserToAddRows = false;
            this.dgv_visitPayment.AllowUserToDeleteRows = false;
            this.dgv_visitPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_visitPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_visitPayment.Location = new System.Drawing.Point(3, 19);
            this.dgv_visitPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_visitPayment.Name = "dgv_visitPayment";
            this.dgv_visitPayment.Size = new System.Drawing.Size(1217, 294);
            this.dgv_visitPayment.TabIndex = 0;
            this.dgv_visitPayment.TabStop = false;
            this.dgv_visitPayment.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_visitPayment_CellClick);
            this.dgv_visitPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            // 
            // gbx_serach
            // 
            this.gbx_serach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbx_serach.BackColor = System.Drawing.Color.White;
            this.gbx_serach.Controls.Add(this.txt_InsAmount);
            this.gbx_serach.Controls.Add(this.label2);
            this.gbx_serach.Controls.Add(this.cbx_insurCoName);
            this.gbx_serach.Controls.Add(this.lbl_insurCoName);
            this.gbx_serach.Controls.Add(this.cbx_patName);
            this.gbx_serach.Controls.Add(this.cbx_action);
            this.gbx_serach.Controls.Add(this.label1);
            this.gbx_serach.Controls.Add(this.cbx_visitSlice);
            this.gbx_serach.Controls.Add(this.lbl_visitSlice);
            this.gbx_serach.Controls.Add(this.lbl_month);
            this.gbx_serach.Controls.Add(this.cbx_year);
            this.gbx_serach.Controls.Add(this.lbl_year);
            this.gbx_serach.Controls.Add(this.cbx_month);
            this.gbx_serach.Controls.Add(this.lbl_patName);
            this.gbx_serach.Controls.Add(this.lbl_patId);
            this.gbx_serach.Controls.Add(this.txt_patId);
            this.gbx_serach.Location = new System.Drawing.Point(14, 325);
            this.gbx_serach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_serach.Name = "gbx_serach";
            this.gbx_serach.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_serach.Size = new System.Drawing.Size(398, 215);
            this.gbx_serach.TabIndex = 4;
            this.gbx_serach.TabStop = false;
            this.gbx_serach.Text = "البحث";
            // 
            // txt_InsAmount
            // 
            this.txt_InsAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_InsAmount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_InsAmount.Location = new System.Drawing.Point(9, 175);
            this.txt_InsAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_InsAmount.Name = "txt_InsAmount";
            this.txt_InsAmount.ReadOnly = true;
            this.txt_InsAmount.Size = new System.Drawing.Size(111, 24);
            this.txt_InsAmount.TabIndex = 183;
            this.txt_InsAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_InsAmount.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 178);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 17);
            this.label2.TabIndex = 182;
            this.label2.Text = "المبلغ :";
            // 
            // cbx_insurCoName
            // 
            this.cbx_insurCoName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_insurCoName.FormattingEnabled = true;
            this.cbx_insurCoName.Location = new System.Drawing.Point(169, 175);
            this.cbx_insurCoName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_insurCoName.Name = "cbx_insurCoName";
            this.cbx_insurCoName.Size = new System.Drawing.Size(121, 24);
            this.cbx_insurCoName.TabIndex = 180;
            this.cbx_insurCoName.SelectedValueChanged += new System.EventHandler(this.cbx_insurCoName_SelectedValueChanged);
            this.cbx_insurCoName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_insurCoName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_visitSlice_KeyPress);
            // 
            // lbl_insurCoName
            // 
            this.lbl_insurCoName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_insurCoName.AutoSize = true;
            this.lbl_insurCoName.Location = new System.Drawing.Point(292, 178);
            this.lbl_insurCoName.Name = "lbl_insurCoName";
            this.lbl_insurCoName.Size = new System.Drawing.Size(69, 17);
            this.lbl_insurCoName.TabIndex = 181;
            this.lbl_insurCoName.Text = "شركة التأمين:";
            // 
            // cbx_patName
            // 
            this.cbx_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_patName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbx_patName.FormattingEnabled = true;
            this.cbx_patName.Location = new System.Drawing.Point(9, 49);
            this.cbx_patName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_patName.Name = "cbx_patName";
            this.cbx_patName.Size = new System.Drawing.Size(281, 25);
            this.cbx_patName.TabIndex = 179;
            this.cbx_patName.TextChanged += new System.EventHandler(this.cbx_patName_TextChanged);
            this.cbx_patName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_patName.Leave += new System.EventHandler(this.cbx_patName_Leave);
            // 
            // cbx_action
            // 
            this.cbx_action.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_action.FormattingEnabled = true;
            this.cbx_action.Location = new System.Drawing.Point(9, 111);
            this.cbx_action.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_action.Name = "cbx_action";
            this.cbx_action.Size = new System.Drawing.Size(281, 24);
            this.cbx_action.TabIndex = 177;
            this.cbx_action.SelectedValueChanged += new System.EventHandler(this.cbx_action_SelectedValueChanged);
            this.cbx_action.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_action.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_visitSlice_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 178;
            this.label1.Text = "الإجراء:";
            // 
            // cbx_visitSlice
            // 
            this.cbx_visitSlice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_visitSlice.FormattingEnabled = true;
            this.cbx_visitSlice.Location = new System.Drawing.Point(9, 80);
            this.cbx_visitSlice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_visitSlice.Name = "cbx_visitSlice";
            this.cbx_visitSlice.Size = new System.Drawing.Size(281, 24);
            this.cbx_visitSlice.TabIndex = 175;
            this.cbx_visitSlice.SelectedValueChanged += new System.EventHandler(this.cbx_visitSlice_SelectedValueChanged);
            this.cbx_visitSlice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_visitSlice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_visitSlice_KeyPress);
            // 
            // lbl_visitSlice
            // 
            this.lbl_visitSlice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visitSlice.AutoSize = true;
            this.lbl_visitSlice.Location = new System.Drawing.Point(292, 85);
            this.lbl_visitSlice.Name = "lbl_visitSlice";
            this.lbl_visitSlice.Size = new System.Drawing.Size(77, 17);
            this.lbl_visitSlice.TabIndex = 176;
            this.lbl_visitSlice.Text = "شريحة الزيارة:";
            // 
            // lbl_month
            // 
            this.lbl_month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_month.AutoSize = true;
            this.lbl_month.Location = new System.Drawing.Point(292, 146);
            this.lbl_month.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_month.Name = "lbl_month";
            this.lbl_month.Size = new System.Drawing.Size(32, 17);
            this.lbl_month.TabIndex = 171;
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
            this.cbx_year.Location = new System.Drawing.Point(9, 143);
            this.cbx_year.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_year.Name = "cbx_year";
            this.cbx_year.Size = new System.Drawing.Size(111, 24);
            this.cbx_year.TabIndex = 174;
            this.cbx_year.SelectedIndexChanged += new System.EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_year.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_visitSlice_KeyPress);
            // 
            // lbl_year
            // 
            this.lbl_year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_year.AutoSize = true;
            this.lbl_year.Location = new System.Drawing.Point(120, 146);
            this.lbl_year.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_year.Name = "lbl_year";
            this.lbl_year.Size = new System.Drawing.Size(28, 17);
            this.lbl_year.TabIndex = 172;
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
            this.cbx_month.Location = new System.Drawing.Point(169, 142);
            this.cbx_month.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_month.Name = "cbx_month";
            this.cbx_month.Size = new System.Drawing.Size(123, 24);
            this.cbx_month.TabIndex = 173;
            this.cbx_month.SelectedIndexChanged += new System.EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_month.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_month.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_month_KeyPress);
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Location = new System.Drawing.Point(292, 55);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(68, 17);
            this.lbl_patName.TabIndex = 170;
            this.lbl_patName.Text = "اسم المريض:";
            // 
            // lbl_patId
            // 
            this.lbl_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Location = new System.Drawing.Point(292, 25);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.Size = new System.Drawing.Size(68, 17);
            this.lbl_patId.TabIndex = 169;
            this.lbl_patId.Text = "رقم المريض:";
            // 
            // txt_patId
            // 
            this.txt_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patId.Location = new System.Drawing.Point(9, 21);
            this.txt_patId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new System.Drawing.Size(281, 22);
            this.txt_patId.TabIndex = 168;
            this.txt_patId.TextChanged += new System.EventHandler(this.txt_patId_TextChanged);
            this.txt_patId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.txt_patId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_patId_KeyPress);
            // 
            // tabPage_ClinicOuts
            // 
            this.tabPage_ClinicOuts.Controls.Add(this.gbx_outlayResult);
            this.tabPage_ClinicOuts.Controls.Add(this.gbx_outlaySearch);
            this.tabPage_ClinicOuts.Controls.Add(this.gbx_ClinicOutLay);
            this.tabPage_ClinicOuts.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ClinicOuts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_ClinicOuts.Name = "tabPage_ClinicOuts";
            this.tabPage_ClinicOuts.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_ClinicOuts.Size = new System.Drawing.Size(1242, 669);
            this.tabPage_ClinicOuts.TabIndex = 1;
            this.tabPage_ClinicOuts.Text = "مصاريف العيادة";
            this.tabPage_ClinicOuts.UseVisualStyleBackColor = true;
            this.tabPage_ClinicOuts.Enter += new System.EventHandler(this.tabPage_ClinicOuts_Enter);
            // 
            // gbx_outlayResult
            // 
            this.gbx_outlayResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbx_outlayResult.Controls.Add(this.btn_outClose);
            this.gbx_outlayResult.Controls.Add(this.txt_outLayTotal);
            this.gbx_outlayResult.Controls.Add(this.lbl_outLayTotal);
            this.gbx_outlayResult.Location = new System.Drawing.Point(9, 546);
            this.gbx_outlayResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_outlayResult.Name = "gbx_outlayResult";
            this.gbx_outlayResult.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_outlayResult.Size = new System.Drawing.Size(398, 123);
            this.gbx_outlayResult.TabIndex = 53;
            this.gbx_outlayResult.TabStop = false;
            // 
            // btn_outClose
            // 
            this.btn_outClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_outClose.BackColor = System.Drawing.Color.White;
            this.btn_outClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_outClose.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_outClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_outClose.Location = new System.Drawing.Point(8, 21);
            this.btn_outClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_outClose.Name = "btn_outClose";
            this.btn_outClose.Padding = new System.Windows.Forms.Padding(2);
            this.btn_outClose.Size = new System.Drawing.Size(99, 86);
            this.btn_outClose.TabIndex = 4;
            this.btn_outClose.Text = "خروج";
            this.btn_outClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_outClose.UseVisualStyleBackColor = false;
            this.btn_outClose.Click += new System.EventHandler(this.btn_outClose_Click);
            // 
            // txt_outLayTotal
            // 
            this.txt_outLayTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_outLayTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_outLayTotal.Location = new System.Drawing.Point(147, 53);
            this.txt_outLayTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_outLayTotal.Name = "txt_outLayTotal";
            this.txt_outLayTotal.ReadOnly = true;
            this.txt_outLayTotal.Size = new System.Drawing.Size(143, 24);
            this.txt_outLayTotal.TabIndex = 45;
            this.txt_outLayTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_outLayTotal
            // 
            this.lbl_outLayTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_outLayTotal.AutoSize = true;
            this.lbl_outLayTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_outLayTotal.Location = new System.Drawing.Point(294, 58);
            this.lbl_outLayTotal.Name = "lbl_outLayTotal";
            this.lbl_outLayTotal.Size = new System.Drawing.Size(69, 17);
            this.lbl_outLayTotal.TabIndex = 46;
            this.lbl_outLayTotal.Text = "المجموع:";
            // 
            // gbx_outlaySearch
            // 
            this.gbx_outlaySearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_outlaySearch.BackColor = System.Drawing.Color.White;
            this.gbx_outlaySearch.Controls.Add(this.ckx_outDateFromTo);
            this.gbx_outlaySearch.Controls.Add(this.groupBox4);
            this.gbx_outlaySearch.Controls.Add(this.lbl_outType);
            this.gbx_outlaySearch.Controls.Add(this.cbx_outType);
            this.gbx_outlaySearch.Controls.Add(this.lbl_outLayMonth);
            this.gbx_outlaySearch.Controls.Add(this.cbx_outLayYear);
            this.gbx_outlaySearch.Controls.Add(this.lbl_outLayYear);
            this.gbx_outlaySearch.Controls.Add(this.cbx_outLayMonth);
            this.gbx_outlaySearch.Location = new System.Drawing.Point(419, 546);
            this.gbx_outlaySearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_outlaySearch.Name = "gbx_outlaySearch";
            this.gbx_outlaySearch.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_outlaySearch.Size = new System.Drawing.Size(803, 122);
            this.gbx_outlaySearch.TabIndex = 52;
            this.gbx_outlaySearch.TabStop = false;
            this.gbx_outlaySearch.Text = "البحث";
            // 
            // ckx_outDateFromTo
            // 
            this.ckx_outDateFromTo.AutoSize = true;
            this.ckx_outDateFromTo.Location = new System.Drawing.Point(312, 26);
            this.ckx_outDateFromTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_outDateFromTo.Name = "ckx_outDateFromTo";
            this.ckx_outDateFromTo.Size = new System.Drawing.Size(68, 21);
            this.ckx_outDateFromTo.TabIndex = 186;
            this.ckx_outDateFromTo.Text = "من / إلى";
            this.ckx_outDateFromTo.UseVisualStyleBackColor = true;
            this.ckx_outDateFromTo.CheckedChanged += new System.EventHandler(this.ckx_outDateFromTo_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dtp_outDateTo);
            this.groupBox4.Controls.Add(this.lbl_outDateFrom);
            this.groupBox4.Controls.Add(this.dtp_outDateFrom);
            this.groupBox4.Controls.Add(this.lbl_outDateTo);
            this.groupBox4.Location = new System.Drawing.Point(24, 43);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(377, 60);
            this.groupBox4.TabIndex = 185;
            this.groupBox4.TabStop = false;
            // 
            // dtp_outDateTo
            // 
            this.dtp_outDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_outDateTo.Enabled = false;
            this.dtp_outDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_outDateTo.Location = new System.Drawing.Point(18, 21);
            this.dtp_outDateTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_outDateTo.Name = "dtp_outDateTo";
            this.dtp_outDateTo.RightToLeftLayout = true;
            this.dtp_outDateTo.Size = new System.Drawing.Size(123, 22);
            this.dtp_outDateTo.TabIndex = 181;
            this.dtp_outDateTo.ValueChanged += new System.EventHandler(this.dtp_outDateFrom_ValueChanged);
            // 
            // lbl_outDateFrom
            // 
            this.lbl_outDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outDateFrom.AutoSize = true;
            this.lbl_outDateFrom.Location = new System.Drawing.Point(326, 26);
            this.lbl_outDateFrom.Name = "lbl_outDateFrom";
            this.lbl_outDateFrom.Size = new System.Drawing.Size(24, 17);
            this.lbl_outDateFrom.TabIndex = 180;
            this.lbl_outDateFrom.Text = "من:";
            // 
            // dtp_outDateFrom
            // 
            this.dtp_outDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_outDateFrom.Enabled = false;
            this.dtp_outDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_outDateFrom.Location = new System.Drawing.Point(201, 21);
            this.dtp_outDateFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_outDateFrom.Name = "dtp_outDateFrom";
            this.dtp_outDateFrom.RightToLeftLayout = true;
            this.dtp_outDateFrom.Size = new System.Drawing.Size(123, 22);
            this.dtp_outDateFrom.TabIndex = 179;
            this.dtp_outDateFrom.ValueChanged += new System.EventHandler(this.dtp_outDateFrom_ValueChanged);
            // 
            // lbl_outDateTo
            // 
            this.lbl_outDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outDateTo.AutoSize = true;
            this.lbl_outDateTo.Location = new System.Drawing.Point(143, 26);
            this.lbl_outDateTo.Name = "lbl_outDateTo";
            this.lbl_outDateTo.Size = new System.Drawing.Size(26, 17);
            this.lbl_outDateTo.TabIndex = 182;
            this.lbl_outDateTo.Text = "إلى:";
            // 
            // lbl_outType
            // 
            this.lbl_outType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outType.AutoSize = true;
            this.lbl_outType.Location = new System.Drawing.Point(736, 31);
            this.lbl_outType.Name = "lbl_outType";
            this.lbl_outType.Size = new System.Drawing.Size(35, 17);
            this.lbl_outType.TabIndex = 184;
            this.lbl_outType.Text = "النوع:";
            // 
            // cbx_outType
            // 
            this.cbx_outType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_outType.FormattingEnabled = true;
            this.cbx_outType.Location = new System.Drawing.Point(490, 26);
            this.cbx_outType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_outType.Name = "cbx_outType";
            this.cbx_outType.Size = new System.Drawing.Size(244, 24);
            this.cbx_outType.TabIndex = 183;
            this.cbx_outType.SelectedValueChanged += new System.EventHandler(this.cbx_outType_SelectedValueChanged);
            this.cbx_outType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_outType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_outType_KeyPress);
            // 
            // lbl_outLayMonth
            // 
            this.lbl_outLayMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outLayMonth.AutoSize = true;
            this.lbl_outLayMonth.Location = new System.Drawing.Point(736, 71);
            this.lbl_outLayMonth.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_outLayMonth.Name = "lbl_outLayMonth";
            this.lbl_outLayMonth.Size = new System.Drawing.Size(32, 17);
            this.lbl_outLayMonth.TabIndex = 171;
            this.lbl_outLayMonth.Text = "شهر:";
            // 
            // cbx_outLayYear
            // 
            this.cbx_outLayYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_outLayYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbx_outLayYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx_outLayYear.FormattingEnabled = true;
            this.cbx_outLayYear.Items.AddRange(new object[] {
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
            this.cbx_outLayYear.Location = new System.Drawing.Point(490, 66);
            this.cbx_outLayYear.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_outLayYear.Name = "cbx_outLayYear";
            this.cbx_outLayYear.Size = new System.Drawing.Size(118, 24);
            this.cbx_outLayYear.TabIndex = 174;
            this.cbx_outLayYear.SelectedIndexChanged += new System.EventHandler(this.cbx_outLayMonth_SelectedIndexChanged);
            this.cbx_outLayYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_outLayYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_visitSlice_KeyPress);
            // 
            // lbl_outLayYear
            // 
            this.lbl_outLayYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outLayYear.AutoSize = true;
            this.lbl_outLayYear.Location = new System.Drawing.Point(611, 71);
            this.lbl_outLayYear.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_outLayYear.Name = "lbl_outLayYear";
            this.lbl_outLayYear.Size = new System.Drawing.Size(28, 17);
            this.lbl_outLayYear.TabIndex = 172;
            this.lbl_outLayYear.Text = "عام:";
            // 
            // cbx_outLayMonth
            // 
            this.cbx_outLayMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_outLayMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbx_outLayMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx_outLayMonth.FormattingEnabled = true;
            this.cbx_outLayMonth.Items.AddRange(new object[] {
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
            this.cbx_outLayMonth.Location = new System.Drawing.Point(651, 66);
            this.cbx_outLayMonth.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_outLayMonth.Name = "cbx_outLayMonth";
            this.cbx_outLayMonth.Size = new System.Drawing.Size(83, 24);
            this.cbx_outLayMonth.TabIndex = 173;
            this.cbx_outLayMonth.SelectedIndexChanged += new System.EventHandler(this.cbx_outLayMonth_SelectedIndexChanged);
            this.cbx_outLayMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_outLayMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_outLayMonth_KeyPress);
            // 
            // gbx_ClinicOutLay
            // 
            this.gbx_ClinicOutLay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_ClinicOutLay.BackColor = System.Drawing.Color.White;
            this.gbx_ClinicOutLay.Controls.Add(this.dgv_ClinicOutLay);
            this.gbx_ClinicOutLay.Location = new System.Drawing.Point(3, 7);
            this.gbx_ClinicOutLay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_ClinicOutLay.Name = "gbx_ClinicOutLay";
            this.gbx_ClinicOutLay.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_ClinicOutLay.Size = new System.Drawing.Size(1223, 531);
            this.gbx_ClinicOutLay.TabIndex = 4;
            this.gbx_ClinicOutLay.TabStop = false;
            // 
            // dgv_ClinicOutLay
            // 
            this.dgv_ClinicOutLay.AllowUserToAddRows = false;
            this.dgv_ClinicOutLay.AllowUserToDeleteRows = false;
            this.dgv_ClinicOutLay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ClinicOutLay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ClinicOutLay.Location = new System.Drawing.Point(3, 19);
            this.dgv_ClinicOutLay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_ClinicOutLay.Name = "dgv_ClinicOutLay";
            this.dgv_ClinicOutLay.Size = new System.Drawing.Size(1217, 508);
            this.dgv_ClinicOutLay.TabIndex = 0;
            this.dgv_ClinicOutLay.TabStop = false;
            // 
            // tabPage_Clinic
            // 
            this.tabPage_Clinic.Controls.Add(this.gbx_clinicResult);
            this.tabPage_Clinic.Controls.Add(this.gbx_clinicSearch);
            this.tabPage_Clinic.Controls.Add(this.gbx_Clinic);
            this.tabPage_Clinic.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Clinic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Clinic.Name = "tabPage_Clinic";
            this.tabPage_Clinic.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Clinic.Size = new System.Drawing.Size(1242, 669);
            this.tabPage_Clinic.TabIndex = 2;
            this.tabPage_Clinic.Text = "حسابات العيادة";
            this.tabPage_Clinic.UseVisualStyleBackColor = true;
            this.tabPage_Clinic.Enter += new System.EventHandler(this.tabPage_Clinic_Enter);
            // 
            // gbx_clinicResult
            // 
            this.gbx_clinicResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbx_clinicResult.Controls.Add(this.lbl_sumOut);
            this.gbx_clinicResult.Controls.Add(this.txt_sumOut);
            this.gbx_clinicResult.Controls.Add(this.btn_clinic_close);
            this.gbx_clinicResult.Controls.Add(this.lbl_result);
            this.gbx_clinicResult.Controls.Add(this.txt_sumIn);
            this.gbx_clinicResult.Controls.Add(this.txt_result);
            this.gbx_clinicResult.Controls.Add(this.lbl_sumIn);
            this.gbx_clinicResult.Controls.Add(this.lbl_sumDiscount);
            this.gbx_clinicResult.Controls.Add(this.txt_sumDiscount);
            this.gbx_clinicResult.Controls.Add(this.shapeContainer1);
            this.gbx_clinicResult.Location = new System.Drawing.Point(11, 490);
            this.gbx_clinicResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_clinicResult.Name = "gbx_clinicResult";
            this.gbx_clinicResult.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_clinicResult.Size = new System.Drawing.Size(467, 175);
            this.gbx_clinicResult.TabIndex = 54;
            this.gbx_clinicResult.TabStop = false;
            // 
            // lbl_sumOut
            // 
            this.lbl_sumOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_sumOut.AutoSize = true;
            this.lbl_sumOut.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_sumOut.Location = new System.Drawing.Point(305, 94);
            this.lbl_sumOut.Name = "lbl_sumOut";
            this.lbl_sumOut.Size = new System.Drawing.Size(123, 17);
            this.lbl_sumOut.TabIndex = 52;
            this.lbl_sumOut.Text = "مجموع المصروف:";
            // 
            // txt_sumOut
            // 
            this.txt_sumOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_sumOut.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_sumOut.Location = new System.Drawing.Point(160, 85);
            this.txt_sumOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_sumOut.Name = "txt_sumOut";
            this.txt_sumOut.ReadOnly = true;
            this.txt_sumOut.Size = new System.Drawing.Size(143, 24);
            this.txt_sumOut.TabIndex = 51;
            this.txt_sumOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_clinic_close
            // 
            this.btn_clinic_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_clinic_close.BackColor = System.Drawing.Color.White;
            this.btn_clinic_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_clinic_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_clinic_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_clinic_close.Location = new System.Drawing.Point(11, 50);
            this.btn_clinic_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_clinic_close.Name = "btn_clinic_close";
            this.btn_clinic_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_clinic_close.Size = new System.Drawing.Size(99, 86);
            this.btn_clinic_close.TabIndex = 4;
            this.btn_clinic_close.Text = "خروج";
            this.btn_clinic_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_clinic_close.UseVisualStyleBackColor = false;
            this.btn_clinic_close.Click += new System.EventHandler(this.btn_clinic_close_Click);
            // 
            // lbl_result
            // 
            this.lbl_result.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_result.AutoSize = true;
            this.lbl_result.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_result.Location = new System.Drawing.Point(305, 139);
            this.lbl_result.Name = "lbl_result";
            this.lbl_result.Size = new System.Drawing.Size(65, 17);
            this.lbl_result.TabIndex = 50;
            this.lbl_result.Text = "الصافي:";
            // 
            // txt_sumIn
            // 
            this.txt_sumIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_sumIn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_sumIn.Location = new System.Drawing.Point(160, 22);
            this.txt_sumIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_sumIn.Name = "txt_sumIn";
            this.txt_sumIn.ReadOnly = true;
            this.txt_sumIn.Size = new System.Drawing.Size(143, 24);
            this.txt_sumIn.TabIndex = 45;
            this.txt_sumIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_result
            // 
            this.txt_result.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_result.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_result.Location = new System.Drawing.Point(160, 134);
            this.txt_result.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_result.Name = "txt_result";
            this.txt_result.ReadOnly = true;
            this.txt_result.Size = new System.Drawing.Size(143, 24);
            this.txt_result.TabIndex = 49;
            this.txt_result.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_sumIn
            // 
            this.lbl_sumIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_sumIn.AutoSize = true;
            this.lbl_sumIn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_sumIn.Location = new System.Drawing.Point(305, 31);
            this.lbl_sumIn.Name = "lbl_sumIn";
            this.lbl_sumIn.Size = new System.Drawing.Size(123, 17);
            this.lbl_sumIn.TabIndex = 46;
            this.lbl_sumIn.Text = "مجموع المدخلات:";
            // 
            // lbl_sumDiscount
            // 
            this.lbl_sumDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_sumDiscount.AutoSize = true;
            this.lbl_sumDiscount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_sumDiscount.Location = new System.Drawing.Point(305, 62);
            this.lbl_sumDiscount.Name = "lbl_sumDiscount";
            this.lbl_sumDiscount.Size = new System.Drawing.Size(109, 17);
            this.lbl_sumDiscount.TabIndex = 48;
            this.lbl_sumDiscount.Text = "مجموع الحسم:";
            // 
            // txt_sumDiscount
            // 
            this.txt_sumDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_sumDiscount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_sumDiscount.Location = new System.Drawing.Point(160, 53);
            this.txt_sumDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_sumDiscount.Name = "txt_sumDiscount";
            this.txt_sumDiscount.ReadOnly = true;
            this.txt_sumDiscount.Size = new System.Drawing.Size(143, 24);
            this.txt_sumDiscount.TabIndex = 47;
            this.txt_sumDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 19);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(461, 152);
            this.shapeContainer1.TabIndex = 53;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 91;
            this.lineShape1.X2 = 331;
            this.lineShape1.Y1 = 86;
            this.lineShape1.Y2 = 86;
            // 
            // gbx_clinicSearch
            // 
            this.gbx_clinicSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_clinicSearch.BackColor = System.Drawing.Color.White;
            this.gbx_clinicSearch.Controls.Add(this.ckx_clinicFromTo);
            this.gbx_clinicSearch.Controls.Add(this.groupBox6);
            this.gbx_clinicSearch.Controls.Add(this.lbl_clinicMonth);
            this.gbx_clinicSearch.Controls.Add(this.cbx_clinicYear);
            this.gbx_clinicSearch.Controls.Add(this.lbl_clinicYear);
            this.gbx_clinicSearch.Controls.Add(this.cbx_clinicMonth);
            this.gbx_clinicSearch.Location = new System.Drawing.Point(493, 520);
            this.gbx_clinicSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_clinicSearch.Name = "gbx_clinicSearch";
            this.gbx_clinicSearch.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_clinicSearch.Size = new System.Drawing.Size(734, 122);
            this.gbx_clinicSearch.TabIndex = 53;
            this.gbx_clinicSearch.TabStop = false;
            this.gbx_clinicSearch.Text = "البحث";
            // 
            // ckx_clinicFromTo
            // 
            this.ckx_clinicFromTo.AutoSize = true;
            this.ckx_clinicFromTo.Location = new System.Drawing.Point(312, 26);
            this.ckx_clinicFromTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_clinicFromTo.Name = "ckx_clinicFromTo";
            this.ckx_clinicFromTo.Size = new System.Drawing.Size(68, 21);
            this.ckx_clinicFromTo.TabIndex = 186;
            this.ckx_clinicFromTo.Text = "من / إلى";
            this.ckx_clinicFromTo.UseVisualStyleBackColor = true;
            this.ckx_clinicFromTo.CheckedChanged += new System.EventHandler(this.ckx_clinicFromTo_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dtp_clinicDateTo);
            this.groupBox6.Controls.Add(this.lbl_clinicDateFrom);
            this.groupBox6.Controls.Add(this.dtp_clinicDateFrom);
            this.groupBox6.Controls.Add(this.lbl_clinicDateTo);
            this.groupBox6.Location = new System.Drawing.Point(24, 43);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Size = new System.Drawing.Size(377, 60);
            this.groupBox6.TabIndex = 185;
            this.groupBox6.TabStop = false;
            // 
            // dtp_clinicDateTo
            // 
            this.dtp_clinicDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_clinicDateTo.Enabled = false;
            this.dtp_clinicDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_clinicDateTo.Location = new System.Drawing.Point(18, 21);
            this.dtp_clinicDateTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_clinicDateTo.Name = "dtp_clinicDateTo";
            this.dtp_clinicDateTo.RightToLeftLayout = true;
            this.dtp_clinicDateTo.Size = new System.Drawing.Size(123, 22);
            this.dtp_clinicDateTo.TabIndex = 181;
            this.dtp_clinicDateTo.ValueChanged += new System.EventHandler(this.dtp_clinicDateFrom_ValueChanged);
            // 
            // lbl_clinicDateFrom
            // 
            this.lbl_clinicDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_clinicDateFrom.AutoSize = true;
            this.lbl_clinicDateFrom.Location = new System.Drawing.Point(326, 26);
            this.lbl_clinicDateFrom.Name = "lbl_clinicDateFrom";
            this.lbl_clinicDateFrom.Size = new System.Drawing.Size(24, 17);
            this.lbl_clinicDateFrom.TabIndex = 180;
            this.lbl_clinicDateFrom.Text = "من:";
            // 
            // dtp_clinicDateFrom
            // 
            this.dtp_clinicDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_clinicDateFrom.Enabled = false;
            this.dtp_clinicDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_clinicDateFrom.Location = new System.Drawing.Point(201, 21);
            this.dtp_clinicDateFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_clinicDateFrom.Name = "dtp_clinicDateFrom";
            this.dtp_clinicDateFrom.RightToLeftLayout = true;
            this.dtp_clinicDateFrom.Size = new System.Drawing.Size(123, 22);
            this.dtp_clinicDateFrom.TabIndex = 179;
            this.dtp_clinicDateFrom.ValueChanged += new System.EventHandler(this.dtp_clinicDateFrom_ValueChanged);
            // 
            // lbl_clinicDateTo
            // 
            this.lbl_clinicDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_clinicDateTo.AutoSize = true;
            this.lbl_clinicDateTo.Location = new System.Drawing.Point(143, 26);
            this.lbl_clinicDateTo.Name = "lbl_clinicDateTo";
            this.lbl_clinicDateTo.Size = new System.Drawing.Size(26, 17);
            this.lbl_clinicDateTo.TabIndex = 182;
            this.lbl_clinicDateTo.Text = "إلى:";
            // 
            // lbl_clinicMonth
            // 
            this.lbl_clinicMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_clinicMonth.AutoSize = true;
            this.lbl_clinicMonth.Location = new System.Drawing.Point(671, 55);
            this.lbl_clinicMonth.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_clinicMonth.Name = "lbl_clinicMonth";
            this.lbl_clinicMonth.Size = new System.Drawing.Size(32, 17);
            this.lbl_clinicMonth.TabIndex = 171;
            this.lbl_clinicMonth.Text = "شهر:";
            // 
            // cbx_clinicYear
            // 
            this.cbx_clinicYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_clinicYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbx_clinicYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx_clinicYear.FormattingEnabled = true;
            this.cbx_clinicYear.Items.AddRange(new object[] {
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
            this.cbx_clinicYear.Location = new System.Drawing.Point(425, 50);
            this.cbx_clinicYear.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_clinicYear.Name = "cbx_clinicYear";
            this.cbx_clinicYear.Size = new System.Drawing.Size(118, 24);
            this.cbx_clinicYear.TabIndex = 174;
            this.cbx_clinicYear.SelectedIndexChanged += new System.EventHandler(this.cbx_clinicMonth_SelectedIndexChanged);
            this.cbx_clinicYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_clinicYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_clinicMonth_KeyPress);
            // 
            // lbl_clinicYear
            // 
            this.lbl_clinicYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_clinicYear.AutoSize = true;
            this.lbl_clinicYear.Location = new System.Drawing.Point(546, 55);
            this.lbl_clinicYear.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_clinicYear.Name = "lbl_clinicYear";
            this.lbl_clinicYear.Size = new System.Drawing.Size(28, 17);
            this.lbl_clinicYear.TabIndex = 172;
            this.lbl_clinicYear.Text = "عام:";
            // 
            // cbx_clinicMonth
            // 
            this.cbx_clinicMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_clinicMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbx_clinicMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx_clinicMonth.FormattingEnabled = true;
            this.cbx_clinicMonth.Items.AddRange(new object[] {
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
            this.cbx_clinicMonth.Location = new System.Drawing.Point(586, 50);
            this.cbx_clinicMonth.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbx_clinicMonth.Name = "cbx_clinicMonth";
            this.cbx_clinicMonth.Size = new System.Drawing.Size(83, 24);
            this.cbx_clinicMonth.TabIndex = 173;
            this.cbx_clinicMonth.SelectedIndexChanged += new System.EventHandler(this.cbx_clinicMonth_SelectedIndexChanged);
            this.cbx_clinicMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.cbx_clinicMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_clinicMonth_KeyPress);
            // 
            // gbx_Clinic
            // 
            this.gbx_Clinic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_Clinic.BackColor = System.Drawing.Color.White;
            this.gbx_Clinic.Controls.Add(this.dgv_Clinic);
            this.gbx_Clinic.Location = new System.Drawing.Point(8, 7);
            this.gbx_Clinic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_Clinic.Name = "gbx_Clinic";
            this.gbx_Clinic.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_Clinic.Size = new System.Drawing.Size(1223, 475);
            this.gbx_Clinic.TabIndex = 5;
            this.gbx_Clinic.TabStop = false;
            // 
            // dgv_Clinic
            // 
            this.dgv_Clinic.AllowUserToAddRows = false;
            this.dgv_Clinic.AllowUserToDeleteRows = false;
            this.dgv_Clinic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Clinic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Clinic.Location = new System.Drawing.Point(3, 19);
            this.dgv_Clinic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_Clinic.Name = "dgv_Clinic";
            this.dgv_Clinic.Size = new System.Drawing.Size(1217, 452);
            this.dgv_Clinic.TabIndex = 0;
            this.dgv_Clinic.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 717);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(18, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1250, 29);
            this.statusStrip1.TabIndex = 42;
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
            this.ts_rowsCount.Size = new System.Drawing.Size(105, 24);
            this.ts_rowsCount.Text = "عدد الأقلام =";
            // 
            // VisitPaymentsShowFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(1262, 758);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitPaymentsShowFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حسابات العيادة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.VisitPaymentsShowFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_ClinicIN.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbx_paymentDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_paymentDetails)).EndInit();
            this.gbx_visitPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_visitPayment)).EndInit();
            this.gbx_serach.ResumeLayout(false);
            this.gbx_serach.PerformLayout();
            this.tabPage_ClinicOuts.ResumeLayout(false);
            this.gbx_outlayResult.ResumeLayout(false);
            this.gbx_outlayResult.PerformLayout();
            this.gbx_outlaySearch.ResumeLayout(false);
            this.gbx_outlaySearch.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbx_ClinicOutLay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ClinicOutLay)).EndInit();
            this.tabPage_Clinic.ResumeLayout(false);
            this.gbx_clinicResult.ResumeLayout(false);
            this.gbx_clinicResult.PerformLayout();
            this.gbx_clinicSearch.ResumeLayout(false);
            this.gbx_clinicSearch.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gbx_Clinic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Clinic)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_ClinicIN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.TextBox txt_amount;
        private System.Windows.Forms.TextBox txt_total;
        private System.Windows.Forms.Label lbl_amount;
        private System.Windows.Forms.Label lbl_discount;
        private System.Windows.Forms.TextBox txt_discount;
        private System.Windows.Forms.GroupBox gbx_paymentDetails;
        private System.Windows.Forms.DataGridView dgv_paymentDetails;
        private System.Windows.Forms.GroupBox gbx_visitPayment;
        private System.Windows.Forms.DataGridView dgv_visitPayment;
        private System.Windows.Forms.GroupBox gbx_serach;
        private System.Windows.Forms.ComboBox cbx_insurCoName;
        private System.Windows.Forms.Label lbl_insurCoName;
        private System.Windows.Forms.ComboBox cbx_patName;
        private System.Windows.Forms.ComboBox cbx_action;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbx_visitSlice;
        private System.Windows.Forms.Label lbl_visitSlice;
        private System.Windows.Forms.Label lbl_month;
        private System.Windows.Forms.ComboBox cbx_year;
        private System.Windows.Forms.Label lbl_year;
        private System.Windows.Forms.ComboBox cbx_month;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.Label lbl_patId;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.TabPage tabPage_ClinicOuts;
        private System.Windows.Forms.GroupBox gbx_ClinicOutLay;
        private System.Windows.Forms.DataGridView dgv_ClinicOutLay;
        private System.Windows.Forms.GroupBox gbx_outlayResult;
        private System.Windows.Forms.Button btn_outClose;
        private System.Windows.Forms.TextBox txt_outLayTotal;
        private System.Windows.Forms.Label lbl_outLayTotal;
        private System.Windows.Forms.GroupBox gbx_outlaySearch;
        private System.Windows.Forms.Label lbl_outLayMonth;
        private System.Windows.Forms.ComboBox cbx_outLayYear;
        private System.Windows.Forms.Label lbl_outLayYear;
        private System.Windows.Forms.ComboBox cbx_outLayMonth;
        private System.Windows.Forms.GroupBox gbx_Clinic;
        private System.Windows.Forms.DataGridView dgv_Clinic;
        private System.Windows.Forms.DateTimePicker dtp_outDateTo;
        private System.Windows.Forms.Label lbl_outDateTo;
        private System.Windows.Forms.DateTimePicker dtp_outDateFrom;
        private System.Windows.Forms.Label lbl_outDateFrom;
        private System.Windows.Forms.GroupBox gbx_clinicSearch;
        private System.Windows.Forms.DateTimePicker dtp_clinicDateTo;
        private System.Windows.Forms.Label lbl_clinicDateTo;
        private System.Windows.Forms.DateTimePicker dtp_clinicDateFrom;
        private System.Windows.Forms.Label lbl_clinicDateFrom;
        private System.Windows.Forms.Label lbl_clinicMonth;
        private System.Windows.Forms.ComboBox cbx_clinicYear;
        private System.Windows.Forms.Label lbl_clinicYear;
        private System.Windows.Forms.ComboBox cbx_clinicMonth;
        private System.Windows.Forms.TabPage tabPage_Clinic;
        private System.Windows.Forms.GroupBox gbx_clinicResult;
        private System.Windows.Forms.Button btn_clinic_close;
        private System.Windows.Forms.Label lbl_result;
        private System.Windows.Forms.TextBox txt_sumIn;
        private System.Windows.Forms.TextBox txt_result;
        private System.Windows.Forms.Label lbl_sumIn;
        private System.Windows.Forms.Label lbl_sumDiscount;
        private System.Windows.Forms.TextBox txt_sumDiscount;
        private System.Windows.Forms.Label lbl_outType;
        private System.Windows.Forms.ComboBox cbx_outType;
        private System.Windows.Forms.CheckBox ckx_outDateFromTo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lbl_sumOut;
        private System.Windows.Forms.TextBox txt_sumOut;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.TextBox txt_InsAmount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckx_clinicFromTo;
    }
}
