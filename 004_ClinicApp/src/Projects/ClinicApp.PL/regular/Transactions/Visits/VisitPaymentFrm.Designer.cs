namespace ClinicApp.PL
{
    partial class VisitPaymentFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitPaymentFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_insurance = new System.Windows.Forms.TextBox();
            this.btn_billPrint = new System.Windows.Forms.Button();
            this.txt_info = new System.Windows.Forms.TextBox();
            this.lbl_info = new System.Windows.Forms.Label();
            this.lbl_total = new System.Windows.Forms.Label();
            this.txt_total = new System.Windows.Forms.TextBox();
            this.lbl_discount = new System.Windows.Forms.Label();
            this.txt_discount = new System.Windows.Forms.TextBox();
            this.lbl_visitPamentAmount = new System.Windows.Forms.Label();
            this.txt_visitPamentAmount = new System.Windows.Forms.TextBox();
            this.lbl_visitId = new System.Windows.Forms.Label();
            this.txt_visitId = new System.Windows.Forms.TextBox();
            this.cbx_visitSlice = new System.Windows.Forms.ComboBox();
            this.lbl_visitSlice = new System.Windows.Forms.Label();
            this.lbl_visitPaymentId = new System.Windows.Forms.Label();
            this.txt_visitPaymentId = new System.Windows.Forms.TextBox();
            this.dgv_PaymentDetails = new System.Windows.Forms.DataGridView();
            this.cms_visitPaymentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PaymentDetails)).BeginInit();
            this.cms_visitPaymentMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.label1);
            this.gbx_main.Controls.Add(this.txt_insurance);
            this.gbx_main.Controls.Add(this.btn_billPrint);
            this.gbx_main.Controls.Add(this.txt_info);
            this.gbx_main.Controls.Add(this.lbl_info);
            this.gbx_main.Controls.Add(this.lbl_total);
            this.gbx_main.Controls.Add(this.txt_total);
            this.gbx_main.Controls.Add(this.lbl_discount);
            this.gbx_main.Controls.Add(this.txt_discount);
            this.gbx_main.Controls.Add(this.lbl_visitPamentAmount);
            this.gbx_main.Controls.Add(this.txt_visitPamentAmount);
            this.gbx_main.Controls.Add(this.lbl_visitId);
            this.gbx_main.Controls.Add(this.txt_visitId);
            this.gbx_main.Controls.Add(this.cbx_visitSlice);
            this.gbx_main.Controls.Add(this.lbl_visitSlice);
            this.gbx_main.Controls.Add(this.lbl_visitPaymentId);
            this.gbx_main.Controls.Add(this.txt_visitPaymentId);
            this.gbx_main.Controls.Add(this.dgv_PaymentDetails);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(857, 542);
            this.gbx_main.TabIndex = 4;
            this.gbx_main.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(136, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 48;
            this.label1.Text = "شركة التأمين:";
            // 
            // txt_insurance
            // 
            this.txt_insurance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_insurance.Enabled = false;
            this.txt_insurance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_insurance.Location = new System.Drawing.Point(24, 71);
            this.txt_insurance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_insurance.Name = "txt_insurance";
            this.txt_insurance.Size = new System.Drawing.Size(111, 24);
            this.txt_insurance.TabIndex = 47;
            this.txt_insurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_billPrint
            // 
            this.btn_billPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_billPrint.BackColor = System.Drawing.Color.White;
            this.btn_billPrint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_billPrint.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_billPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_billPrint.Location = new System.Drawing.Point(101, 451);
            this.btn_billPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_billPrint.Name = "btn_billPrint";
            this.btn_billPrint.Padding = new System.Windows.Forms.Padding(2);
            this.btn_billPrint.Size = new System.Drawing.Size(133, 54);
            this.btn_billPrint.TabIndex = 27;
            this.btn_billPrint.Text = "طباعة فاتورة";
            this.btn_billPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_billPrint.UseVisualStyleBackColor = false;
            this.btn_billPrint.Click += new System.EventHandler(this.btn_billPrint_Click);
            // 
            // txt_info
            // 
            this.txt_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_info.Location = new System.Drawing.Point(550, 454);
            this.txt_info.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_info.Multiline = true;
            this.txt_info.Name = "txt_info";
            this.txt_info.Size = new System.Drawing.Size(205, 43);
            this.txt_info.TabIndex = 5;
            this.txt_info.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            // 
            // lbl_info
            // 
            this.lbl_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info.AutoSize = true;
            this.lbl_info.Location = new System.Drawing.Point(756, 469);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(94, 17);
            this.lbl_info.TabIndex = 46;
            this.lbl_info.Text = "معلومات أخرى:";
            // 
            // lbl_total
            // 
            this.lbl_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_total.AutoSize = true;
            this.lbl_total.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_total.Location = new System.Drawing.Point(476, 470);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(73, 17);
            this.lbl_total.TabIndex = 44;
            this.lbl_total.Text = "الإجمالي:";
            // 
            // txt_total
            // 
            this.txt_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_total.Location = new System.Drawing.Point(375, 465);
            this.txt_total.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_total.Name = "txt_total";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(100, 24);
            this.txt_total.TabIndex = 43;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_total.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            // 
            // lbl_discount
            // 
            this.lbl_discount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_discount.AutoSize = true;
            this.lbl_discount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_discount.Location = new System.Drawing.Point(136, 49);
            this.lbl_discount.Name = "lbl_discount";
            this.lbl_discount.Size = new System.Drawing.Size(59, 17);
            this.lbl_discount.TabIndex = 42;
            this.lbl_discount.Text = "الحسم:";
            // 
            // txt_discount
            // 
            this.txt_discount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_discount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_discount.Location = new System.Drawing.Point(24, 44);
            this.txt_discount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.Size = new System.Drawing.Size(111, 24);
            this.txt_discount.TabIndex = 4;
            this.txt_discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_discount.TextChanged += new System.EventHandler(this.txt_discount_TextChanged);
            this.txt_discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            this.txt_discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_discount_KeyPress);
            // 
            // lbl_visitPamentAmount
            // 
            this.lbl_visitPamentAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visitPamentAmount.AutoSize = true;
            this.lbl_visitPamentAmount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_visitPamentAmount.Location = new System.Drawing.Point(136, 21);
            this.lbl_visitPamentAmount.Name = "lbl_visitPamentAmount";
            this.lbl_visitPamentAmount.Size = new System.Drawing.Size(53, 17);
            this.lbl_visitPamentAmount.TabIndex = 40;
            this.lbl_visitPamentAmount.Text = "القيمة:";
            // 
            // txt_visitPamentAmount
            // 
            this.txt_visitPamentAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_visitPamentAmount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_visitPamentAmount.Location = new System.Drawing.Point(24, 16);
            this.txt_visitPamentAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_visitPamentAmount.Name = "txt_visitPamentAmount";
            this.txt_visitPamentAmount.Size = new System.Drawing.Size(111, 24);
            this.txt_visitPamentAmount.TabIndex = 3;
            this.txt_visitPamentAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_visitPamentAmount.TextChanged += new System.EventHandler(this.txt_discount_TextChanged);
            this.txt_visitPamentAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            this.txt_visitPamentAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_discount_KeyPress);
            // 
            // lbl_visitId
            // 
            this.lbl_visitId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visitId.AutoSize = true;
            this.lbl_visitId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_visitId.Location = new System.Drawing.Point(771, 49);
            this.lbl_visitId.Name = "lbl_visitId";
            this.lbl_visitId.Size = new System.Drawing.Size(81, 17);
            this.lbl_visitId.TabIndex = 38;
            this.lbl_visitId.Text = "رقم الزيارة:";
            // 
            // txt_visitId
            // 
            this.txt_visitId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_visitId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_visitId.Location = new System.Drawing.Point(671, 44);
            this.txt_visitId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_visitId.Name = "txt_visitId";
            this.txt_visitId.ReadOnly = true;
            this.txt_visitId.Size = new System.Drawing.Size(100, 24);
            this.txt_visitId.TabIndex = 1;
            this.txt_visitId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_visitId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            // 
            // cbx_visitSlice
            // 
            this.cbx_visitSlice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_visitSlice.FormattingEnabled = true;
            this.cbx_visitSlice.Location = new System.Drawing.Point(556, 73);
            this.cbx_visitSlice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_visitSlice.Name = "cbx_visitSlice";
            this.cbx_visitSlice.Size = new System.Drawing.Size(214, 24);
            this.cbx_visitSlice.TabIndex = 2;
            this.cbx_visitSlice.SelectedValueChanged += new System.EventHandler(this.cbx_visitSlice_SelectedValueChanged);
            this.cbx_visitSlice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            this.cbx_visitSlice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_visitSlice_KeyPress);
            // 
            // lbl_visitSlice
            // 
            this.lbl_visitSlice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visitSlice.AutoSize = true;
            this.lbl_visitSlice.Location = new System.Drawing.Point(771, 78);
            this.lbl_visitSlice.Name = "lbl_visitSlice";
            this.lbl_visitSlice.Size = new System.Drawing.Size(92, 17);
            this.lbl_visitSlice.TabIndex = 36;
            this.lbl_visitSlice.Text = "شريحة الزيارة:";
            // 
            // lbl_visitPaymentId
            // 
            this.lbl_visitPaymentId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visitPaymentId.AutoSize = true;
            this.lbl_visitPaymentId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_visitPaymentId.Location = new System.Drawing.Point(771, 21);
            this.lbl_visitPaymentId.Name = "lbl_visitPaymentId";
            this.lbl_visitPaymentId.Size = new System.Drawing.Size(47, 17);
            this.lbl_visitPaymentId.TabIndex = 32;
            this.lbl_visitPaymentId.Text = "الرقم:";
            // 
            // txt_visitPaymentId
            // 
            this.txt_visitPaymentId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_visitPaymentId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_visitPaymentId.Location = new System.Drawing.Point(671, 16);
            this.txt_visitPaymentId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_visitPaymentId.Name = "txt_visitPaymentId";
            this.txt_visitPaymentId.ReadOnly = true;
            this.txt_visitPaymentId.Size = new System.Drawing.Size(100, 24);
            this.txt_visitPaymentId.TabIndex = 0;
            this.txt_visitPaymentId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_visitPaymentId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            // 
            // dgv_PaymentDetails
            // 
            this.dgv_PaymentDetails.AllowUserToDeleteRows = false;
            this.dgv_PaymentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_PaymentDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PaymentDetails.ContextMenuStrip = this.cms_visitPaymentMenu;
            this.dgv_PaymentDetails.Location = new System.Drawing.Point(7, 106);
            this.dgv_PaymentDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_PaymentDetails.MultiSelect = false;
            this.dgv_PaymentDetails.Name = "dgv_PaymentDetails";
            this.dgv_PaymentDetails.Size = new System.Drawing.Size(840, 340);
            this.dgv_PaymentDetails.TabIndex = 30;
            this.dgv_PaymentDetails.TabStop = false;
            this.dgv_PaymentDetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PaymentDetails_CellEndEdit);
            this.dgv_PaymentDetails.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_PaymentDetails_EditingControlShowing);
            this.dgv_PaymentDetails.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_PaymentDetails_MouseDown);
            // 
            // cms_visitPaymentMenu
            // 
            this.cms_visitPaymentMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_visitPaymentMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_visitPaymentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_visitPaymentMenu.Name = "cms_accountsMenu";
            this.cms_visitPaymentMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_visitPaymentMenu.Size = new System.Drawing.Size(114, 82);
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
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.new_16_2;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.addToolStripMenuItem.Text = "إضافة";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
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
            this.ts_rowsCount,
            this.ts_saveStatus});
            this.statusStrip1.Location = new System.Drawing.Point(3, 509);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(851, 29);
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
            // ts_saveStatus
            // 
            this.ts_saveStatus.Name = "ts_saveStatus";
            this.ts_saveStatus.Size = new System.Drawing.Size(0, 24);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(7, 451);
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
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(241, 451);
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
            // VisitPaymentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(863, 550);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VisitPaymentFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب الزيارة";
            this.Load += new System.EventHandler(this.VisitPaymentFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitPaymentFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PaymentDetails)).EndInit();
            this.cms_visitPaymentMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.ComboBox cbx_visitSlice;
        private System.Windows.Forms.Label lbl_visitSlice;
        private System.Windows.Forms.Label lbl_visitPaymentId;
        private System.Windows.Forms.TextBox txt_visitPaymentId;
        private System.Windows.Forms.DataGridView dgv_PaymentDetails;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_visitId;
        private System.Windows.Forms.TextBox txt_visitId;
        private System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
        private System.Windows.Forms.Label lbl_discount;
        private System.Windows.Forms.TextBox txt_discount;
        private System.Windows.Forms.Label lbl_visitPamentAmount;
        private System.Windows.Forms.TextBox txt_visitPamentAmount;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.TextBox txt_total;
        private System.Windows.Forms.TextBox txt_info;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.ContextMenuStrip cms_visitPaymentMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.Button btn_billPrint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_insurance;
    }
}
