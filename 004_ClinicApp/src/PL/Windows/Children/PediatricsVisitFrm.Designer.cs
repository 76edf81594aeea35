namespace ClinicApp.PL
{
    partial class PediatricsVisitFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PediatricsVisitFrm));
            gbx_main = new System.Windows.Forms.GroupBox();
            lbl_valueText = new System.Windows.Forms.Label();
            lbl_visPayValue = new System.Windows.Forms.Label();
            btn_visitDetailsRepot = new System.Windows.Forms.Button();
            btn_openVisitPaymentfrm = new System.Windows.Forms.Button();
            btn_save_close = new System.Windows.Forms.Button();
            btn_export = new System.Windows.Forms.Button();
            btn_close = new System.Windows.Forms.Button();
            btn_perPrint = new System.Windows.Forms.Button();
            btn_new = new System.Windows.Forms.Button();
            btn_save = new System.Windows.Forms.Button();
            btn_openChildVaccineFrm = new System.Windows.Forms.Button();
            btn_openVisitEndoscopyFrm = new System.Windows.Forms.Button();
            btn_btn_openVisitPersFrm = new System.Windows.Forms.Button();
            btn_openVisitAnalysisFrm = new System.Windows.Forms.Button();
            btn_openVisitAikoFrm = new System.Windows.Forms.Button();
            btn_openVisitReviewFrm = new System.Windows.Forms.Button();
            btn_Surgery = new System.Windows.Forms.Button();
            btn_showTab_analysisRequist = new System.Windows.Forms.Button();
            gbx_visitInfo = new System.Windows.Forms.GroupBox();
            txt_visLength = new System.Windows.Forms.TextBox();
            txt_visHeadCircum = new System.Windows.Forms.TextBox();
            lbl_visLength = new System.Windows.Forms.Label();
            lbl_visDate = new System.Windows.Forms.Label();
            txt_visWeight = new System.Windows.Forms.TextBox();
            lbl_visId = new System.Windows.Forms.Label();
            lbl_visWeight = new System.Windows.Forms.Label();
            txt_visId = new System.Windows.Forms.TextBox();
            dtp_visDate = new System.Windows.Forms.DateTimePicker();
            lbl_visHeadCircum = new System.Windows.Forms.Label();
            txt_visOffers = new System.Windows.Forms.TextBox();
            txt_visNotes = new System.Windows.Forms.TextBox();
            txt_visStory = new System.Windows.Forms.TextBox();
            lbl_visNotes = new System.Windows.Forms.Label();
            txt_visDiagnosis = new System.Windows.Forms.TextBox();
            lbl_visTreatment = new System.Windows.Forms.Label();
            txt_visTreatment = new System.Windows.Forms.TextBox();
            lbl_visDiagnosis = new System.Windows.Forms.Label();
            lbl_visOffers = new System.Windows.Forms.Label();
            lbl_visStory = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txt_patAgeDay = new System.Windows.Forms.TextBox();
            lbl_patAgeDay = new System.Windows.Forms.Label();
            dtp_patBirthDate = new System.Windows.Forms.DateTimePicker();
            lbl_patBirthDate = new System.Windows.Forms.Label();
            lbl_patBirthComplications = new System.Windows.Forms.Label();
            txt_patBirthComplications = new System.Windows.Forms.TextBox();
            lbl_patBirthProblems = new System.Windows.Forms.Label();
            txt_patBirthProblems = new System.Windows.Forms.TextBox();
            lbl_patAppOrShort = new System.Windows.Forms.Label();
            txt_patAppOrShort = new System.Windows.Forms.TextBox();
            ckx_patTwins = new System.Windows.Forms.CheckBox();
            txt_patAgeMonth = new System.Windows.Forms.TextBox();
            lbl_patAgeMonth = new System.Windows.Forms.Label();
            lbl_patMotherName = new System.Windows.Forms.Label();
            txt_patMotherName = new System.Windows.Forms.TextBox();
            lbl_patBornType = new System.Windows.Forms.Label();
            cbx_patBornType = new System.Windows.Forms.ComboBox();
            txt_patBornLength = new System.Windows.Forms.TextBox();
            lbl_patBornLength = new System.Windows.Forms.Label();
            txt_patBornWeight = new System.Windows.Forms.TextBox();
            lbl_patBornWeight = new System.Windows.Forms.Label();
            txt_patbornHeadCircum = new System.Windows.Forms.TextBox();
            lbl_patbornHeadCircum = new System.Windows.Forms.Label();
            lbl_patoldDis = new System.Windows.Forms.Label();
            txt_patoldDis = new System.Windows.Forms.TextBox();
            lbl_patfamilyDis = new System.Windows.Forms.Label();
            txt_patfamilyDis = new System.Windows.Forms.TextBox();
            lbl_patSex = new System.Windows.Forms.Label();
            cbx_pat_blood = new System.Windows.Forms.ComboBox();
            lbl_patPreSurgery = new System.Windows.Forms.Label();
            txt_patPreSurgery = new System.Windows.Forms.TextBox();
            lbl_patSensitive = new System.Windows.Forms.Label();
            txt_patSensitive = new System.Windows.Forms.TextBox();
            lbl_patPreStatus = new System.Windows.Forms.Label();
            txt_patPreStatus = new System.Windows.Forms.TextBox();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            ts_new = new System.Windows.Forms.ToolStripStatusLabel();
            ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            txt_patId = new System.Windows.Forms.TextBox();
            lbl_patId = new System.Windows.Forms.Label();
            lbl_patName = new System.Windows.Forms.Label();
            txt_patName = new System.Windows.Forms.TextBox();
            ofd_openImagePath = new System.Windows.Forms.OpenFileDialog();
            autocompleteMenu1 = new AutocompleteMenuNS.AutocompleteMenu();
            gbx_main.SuspendLayout();
            gbx_visitInfo.SuspendLayout();
            groupBox1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // gbx_main
            // 
            gbx_main.BackColor = System.Drawing.Color.White;
            gbx_main.Controls.Add(lbl_valueText);
            gbx_main.Controls.Add(lbl_visPayValue);
            gbx_main.Controls.Add(btn_visitDetailsRepot);
            gbx_main.Controls.Add(btn_openVisitPaymentfrm);
            gbx_main.Controls.Add(btn_save_close);
            gbx_main.Controls.Add(btn_export);
            gbx_main.Controls.Add(btn_close);
            gbx_main.Controls.Add(btn_perPrint);
            gbx_main.Controls.Add(btn_new);
            gbx_main.Controls.Add(btn_save);
            gbx_main.Controls.Add(btn_openChildVaccineFrm);
            gbx_main.Controls.Add(btn_openVisitEndoscopyFrm);
            gbx_main.Controls.Add(btn_btn_openVisitPersFrm);
            gbx_main.Controls.Add(btn_openVisitAnalysisFrm);
            gbx_main.Controls.Add(btn_openVisitAikoFrm);
            gbx_main.Controls.Add(btn_openVisitReviewFrm);
            gbx_main.Controls.Add(btn_Surgery);
            gbx_main.Controls.Add(btn_showTab_analysisRequist);
            gbx_main.Controls.Add(gbx_visitInfo);
            gbx_main.Controls.Add(groupBox1);
            gbx_main.Controls.Add(statusStrip1);
            gbx_main.Controls.Add(txt_patId);
            gbx_main.Controls.Add(lbl_patId);
            gbx_main.Controls.Add(lbl_patName);
            gbx_main.Controls.Add(txt_patName);
            gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            gbx_main.Location = new System.Drawing.Point(3, 4);
            gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gbx_main.Name = "gbx_main";
            gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gbx_main.Size = new System.Drawing.Size(995, 860);
            gbx_main.TabIndex = 2;
            gbx_main.TabStop = false;
            // 
            // lbl_valueText
            // 
            lbl_valueText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_valueText.AutoSize = true;
            lbl_valueText.Location = new System.Drawing.Point(275, 25);
            lbl_valueText.Name = "lbl_valueText";
            lbl_valueText.Size = new System.Drawing.Size(89, 17);
            lbl_valueText.TabIndex = 188;
            lbl_valueText.Text = "حساب الزيارة:";
            // 
            // lbl_visPayValue
            // 
            lbl_visPayValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visPayValue.AutoSize = true;
            lbl_visPayValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lbl_visPayValue.Location = new System.Drawing.Point(224, 26);
            lbl_visPayValue.Name = "lbl_visPayValue";
            lbl_visPayValue.Size = new System.Drawing.Size(0, 17);
            lbl_visPayValue.TabIndex = 189;
            // 
            // btn_visitDetailsRepot
            // 
            btn_visitDetailsRepot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_visitDetailsRepot.BackColor = System.Drawing.Color.White;
            btn_visitDetailsRepot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_visitDetailsRepot.Image = global::ClinicApp.Properties.Resources.printer;
            btn_visitDetailsRepot.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_visitDetailsRepot.Location = new System.Drawing.Point(764, 770);
            btn_visitDetailsRepot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_visitDetailsRepot.Name = "btn_visitDetailsRepot";
            btn_visitDetailsRepot.Padding = new System.Windows.Forms.Padding(2);
            btn_visitDetailsRepot.Size = new System.Drawing.Size(217, 54);
            btn_visitDetailsRepot.TabIndex = 12;
            btn_visitDetailsRepot.Text = "طباعة تقرير تفاصيل الزيارة";
            btn_visitDetailsRepot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_visitDetailsRepot.UseVisualStyleBackColor = false;
            btn_visitDetailsRepot.Click += btn_visitDetailsRepot_Click;
            // 
            // btn_openVisitPaymentfrm
            // 
            btn_openVisitPaymentfrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_openVisitPaymentfrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_openVisitPaymentfrm.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_openVisitPaymentfrm.FlatAppearance.BorderSize = 0;
            btn_openVisitPaymentfrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_openVisitPaymentfrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_openVisitPaymentfrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_openVisitPaymentfrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_openVisitPaymentfrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_openVisitPaymentfrm.Location = new System.Drawing.Point(20, 14);
            btn_openVisitPaymentfrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_openVisitPaymentfrm.Name = "btn_openVisitPaymentfrm";
            btn_openVisitPaymentfrm.Padding = new System.Windows.Forms.Padding(2);
            btn_openVisitPaymentfrm.Size = new System.Drawing.Size(132, 38);
            btn_openVisitPaymentfrm.TabIndex = 11;
            btn_openVisitPaymentfrm.Text = "حساب الزيارة";
            btn_openVisitPaymentfrm.UseVisualStyleBackColor = false;
            btn_openVisitPaymentfrm.Click += btn_openVisitPaymentfrm_Click;
            // 
            // btn_save_close
            // 
            btn_save_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_save_close.BackColor = System.Drawing.Color.White;
            btn_save_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_save_close.Image = global::ClinicApp.Properties.Resources.save;
            btn_save_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_save_close.Location = new System.Drawing.Point(596, 770);
            btn_save_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_save_close.Name = "btn_save_close";
            btn_save_close.Padding = new System.Windows.Forms.Padding(2);
            btn_save_close.Size = new System.Drawing.Size(136, 54);
            btn_save_close.TabIndex = 13;
            btn_save_close.Text = "حفظ و اغلاق";
            btn_save_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_save_close.UseVisualStyleBackColor = false;
            btn_save_close.Visible = false;
            btn_save_close.Click += btn_save_close_Click;
            // 
            // btn_export
            // 
            btn_export.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_export.BackColor = System.Drawing.Color.White;
            btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_export.Location = new System.Drawing.Point(114, 772);
            btn_export.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_export.Name = "btn_export";
            btn_export.Padding = new System.Windows.Forms.Padding(2);
            btn_export.Size = new System.Drawing.Size(100, 54);
            btn_export.TabIndex = 17;
            btn_export.Text = "إكسل";
            btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_export.UseVisualStyleBackColor = false;
            btn_export.Click += btn_export_Click;
            // 
            // btn_close
            // 
            btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_close.BackColor = System.Drawing.Color.White;
            btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_close.Image = global::ClinicApp.Properties.Resources.close;
            btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_close.Location = new System.Drawing.Point(13, 772);
            btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_close.Name = "btn_close";
            btn_close.Padding = new System.Windows.Forms.Padding(2);
            btn_close.Size = new System.Drawing.Size(92, 54);
            btn_close.TabIndex = 18;
            btn_close.Text = "خروج";
            btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_close.UseVisualStyleBackColor = false;
            btn_close.Click += btn_close_Click;
            // 
            // btn_perPrint
            // 
            btn_perPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_perPrint.BackColor = System.Drawing.Color.White;
            btn_perPrint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_perPrint.Image = global::ClinicApp.Properties.Resources.printer;
            btn_perPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_perPrint.Location = new System.Drawing.Point(221, 772);
            btn_perPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_perPrint.Name = "btn_perPrint";
            btn_perPrint.Padding = new System.Windows.Forms.Padding(2);
            btn_perPrint.Size = new System.Drawing.Size(133, 54);
            btn_perPrint.TabIndex = 16;
            btn_perPrint.Text = "طباعة تقرير";
            btn_perPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_perPrint.UseVisualStyleBackColor = false;
            btn_perPrint.Click += btn_perPrint_Click;
            // 
            // btn_new
            // 
            btn_new.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_new.BackColor = System.Drawing.Color.White;
            btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_new.Image = global::ClinicApp.Properties.Resources.new_visit;
            btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_new.Location = new System.Drawing.Point(361, 772);
            btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_new.Name = "btn_new";
            btn_new.Padding = new System.Windows.Forms.Padding(2);
            btn_new.Size = new System.Drawing.Size(126, 54);
            btn_new.TabIndex = 15;
            btn_new.Text = "زيارة جديدة";
            btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_new.UseVisualStyleBackColor = false;
            btn_new.Click += btn_new_Click;
            // 
            // btn_save
            // 
            btn_save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_save.BackColor = System.Drawing.Color.White;
            btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_save.Image = global::ClinicApp.Properties.Resources.save;
            btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_save.Location = new System.Drawing.Point(494, 770);
            btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_save.Name = "btn_save";
            btn_save.Padding = new System.Windows.Forms.Padding(2);
            btn_save.Size = new System.Drawing.Size(94, 54);
            btn_save.TabIndex = 14;
            btn_save.Text = "حفظ";
            btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_save.UseVisualStyleBackColor = false;
            btn_save.Click += btn_save_Click;
            // 
            // btn_openChildVaccineFrm
            // 
            btn_openChildVaccineFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_openChildVaccineFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_openChildVaccineFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_openChildVaccineFrm.FlatAppearance.BorderSize = 0;
            btn_openChildVaccineFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_openChildVaccineFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_openChildVaccineFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_openChildVaccineFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_openChildVaccineFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_openChildVaccineFrm.Location = new System.Drawing.Point(13, 725);
            btn_openChildVaccineFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_openChildVaccineFrm.Name = "btn_openChildVaccineFrm";
            btn_openChildVaccineFrm.Padding = new System.Windows.Forms.Padding(2);
            btn_openChildVaccineFrm.Size = new System.Drawing.Size(118, 38);
            btn_openChildVaccineFrm.TabIndex = 10;
            btn_openChildVaccineFrm.Text = "اللقاحات";
            btn_openChildVaccineFrm.UseVisualStyleBackColor = false;
            btn_openChildVaccineFrm.Click += btn_openChildVaccineFrm_Click;
            // 
            // btn_openVisitEndoscopyFrm
            // 
            btn_openVisitEndoscopyFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_openVisitEndoscopyFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_openVisitEndoscopyFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_openVisitEndoscopyFrm.FlatAppearance.BorderSize = 0;
            btn_openVisitEndoscopyFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_openVisitEndoscopyFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_openVisitEndoscopyFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_openVisitEndoscopyFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_openVisitEndoscopyFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_openVisitEndoscopyFrm.Location = new System.Drawing.Point(379, 725);
            btn_openVisitEndoscopyFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_openVisitEndoscopyFrm.Name = "btn_openVisitEndoscopyFrm";
            btn_openVisitEndoscopyFrm.Padding = new System.Windows.Forms.Padding(2);
            btn_openVisitEndoscopyFrm.Size = new System.Drawing.Size(118, 38);
            btn_openVisitEndoscopyFrm.TabIndex = 7;
            btn_openVisitEndoscopyFrm.Text = "اضافة تنظير";
            btn_openVisitEndoscopyFrm.UseVisualStyleBackColor = false;
            btn_openVisitEndoscopyFrm.Click += btn_openVisitEndoscopyFrm_Click;
            // 
            // btn_btn_openVisitPersFrm
            // 
            btn_btn_openVisitPersFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_btn_openVisitPersFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_btn_openVisitPersFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_btn_openVisitPersFrm.FlatAppearance.BorderSize = 0;
            btn_btn_openVisitPersFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_btn_openVisitPersFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_btn_openVisitPersFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_btn_openVisitPersFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_btn_openVisitPersFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_btn_openVisitPersFrm.Location = new System.Drawing.Point(864, 725);
            btn_btn_openVisitPersFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_btn_openVisitPersFrm.Name = "btn_btn_openVisitPersFrm";
            btn_btn_openVisitPersFrm.Padding = new System.Windows.Forms.Padding(2);
            btn_btn_openVisitPersFrm.Size = new System.Drawing.Size(118, 38);
            btn_btn_openVisitPersFrm.TabIndex = 3;
            btn_btn_openVisitPersFrm.Text = "اعداد وصفة";
            btn_btn_openVisitPersFrm.UseVisualStyleBackColor = false;
            btn_btn_openVisitPersFrm.Click += btn_openVisitPersFrm_Click;
            // 
            // btn_openVisitAnalysisFrm
            // 
            btn_openVisitAnalysisFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_openVisitAnalysisFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_openVisitAnalysisFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_openVisitAnalysisFrm.FlatAppearance.BorderSize = 0;
            btn_openVisitAnalysisFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_openVisitAnalysisFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_openVisitAnalysisFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_openVisitAnalysisFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_openVisitAnalysisFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_openVisitAnalysisFrm.Location = new System.Drawing.Point(254, 725);
            btn_openVisitAnalysisFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_openVisitAnalysisFrm.Name = "btn_openVisitAnalysisFrm";
            btn_openVisitAnalysisFrm.Padding = new System.Windows.Forms.Padding(2);
            btn_openVisitAnalysisFrm.Size = new System.Drawing.Size(118, 38);
            btn_openVisitAnalysisFrm.TabIndex = 8;
            btn_openVisitAnalysisFrm.Text = "تحاليل مخبر";
            btn_openVisitAnalysisFrm.UseVisualStyleBackColor = false;
            btn_openVisitAnalysisFrm.Click += btn_openVisitAnalysisFrm_Click;
            // 
            // btn_openVisitAikoFrm
            // 
            btn_openVisitAikoFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_openVisitAikoFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_openVisitAikoFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_openVisitAikoFrm.FlatAppearance.BorderSize = 0;
            btn_openVisitAikoFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_openVisitAikoFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_openVisitAikoFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_openVisitAikoFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_openVisitAikoFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_openVisitAikoFrm.Location = new System.Drawing.Point(739, 725);
            btn_openVisitAikoFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_openVisitAikoFrm.Name = "btn_openVisitAikoFrm";
            btn_openVisitAikoFrm.Padding = new System.Windows.Forms.Padding(2);
            btn_openVisitAikoFrm.Size = new System.Drawing.Size(118, 38);
            btn_openVisitAikoFrm.TabIndex = 4;
            btn_openVisitAikoFrm.Text = "صور شعاعية";
            btn_openVisitAikoFrm.UseVisualStyleBackColor = false;
            btn_openVisitAikoFrm.Click += btn_openVisitAikoFrm_Click;
            // 
            // btn_openVisitReviewFrm
            // 
            btn_openVisitReviewFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_openVisitReviewFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_openVisitReviewFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_openVisitReviewFrm.FlatAppearance.BorderSize = 0;
            btn_openVisitReviewFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_openVisitReviewFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_openVisitReviewFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_openVisitReviewFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_openVisitReviewFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_openVisitReviewFrm.Location = new System.Drawing.Point(504, 725);
            btn_openVisitReviewFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_openVisitReviewFrm.Name = "btn_openVisitReviewFrm";
            btn_openVisitReviewFrm.Padding = new System.Windows.Forms.Padding(2);
            btn_openVisitReviewFrm.Size = new System.Drawing.Size(118, 38);
            btn_openVisitReviewFrm.TabIndex = 6;
            btn_openVisitReviewFrm.Text = "مراجعات زيارة";
            btn_openVisitReviewFrm.UseVisualStyleBackColor = false;
            btn_openVisitReviewFrm.Click += btn_openVisitReviewFrm_Click;
            // 
            // btn_Surgery
            // 
            btn_Surgery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_Surgery.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_Surgery.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_Surgery.FlatAppearance.BorderSize = 0;
            btn_Surgery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_Surgery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_Surgery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Surgery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_Surgery.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_Surgery.Location = new System.Drawing.Point(137, 725);
            btn_Surgery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_Surgery.Name = "btn_Surgery";
            btn_Surgery.Padding = new System.Windows.Forms.Padding(2);
            btn_Surgery.Size = new System.Drawing.Size(110, 38);
            btn_Surgery.TabIndex = 9;
            btn_Surgery.Text = "عمل جراحي";
            btn_Surgery.UseVisualStyleBackColor = false;
            btn_Surgery.Click += btn_Surgery_Click;
            // 
            // btn_showTab_analysisRequist
            // 
            btn_showTab_analysisRequist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_showTab_analysisRequist.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btn_showTab_analysisRequist.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_showTab_analysisRequist.FlatAppearance.BorderSize = 0;
            btn_showTab_analysisRequist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            btn_showTab_analysisRequist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            btn_showTab_analysisRequist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_showTab_analysisRequist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btn_showTab_analysisRequist.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_showTab_analysisRequist.Location = new System.Drawing.Point(629, 725);
            btn_showTab_analysisRequist.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_showTab_analysisRequist.Name = "btn_showTab_analysisRequist";
            btn_showTab_analysisRequist.Padding = new System.Windows.Forms.Padding(2);
            btn_showTab_analysisRequist.Size = new System.Drawing.Size(104, 38);
            btn_showTab_analysisRequist.TabIndex = 5;
            btn_showTab_analysisRequist.Text = "طلب تحاليل";
            btn_showTab_analysisRequist.UseVisualStyleBackColor = false;
            btn_showTab_analysisRequist.Click += btn_analysisRequist_Click;
            // 
            // gbx_visitInfo
            // 
            gbx_visitInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            gbx_visitInfo.BackColor = System.Drawing.Color.White;
            gbx_visitInfo.Controls.Add(txt_visLength);
            gbx_visitInfo.Controls.Add(txt_visHeadCircum);
            gbx_visitInfo.Controls.Add(lbl_visLength);
            gbx_visitInfo.Controls.Add(lbl_visDate);
            gbx_visitInfo.Controls.Add(txt_visWeight);
            gbx_visitInfo.Controls.Add(lbl_visId);
            gbx_visitInfo.Controls.Add(lbl_visWeight);
            gbx_visitInfo.Controls.Add(txt_visId);
            gbx_visitInfo.Controls.Add(dtp_visDate);
            gbx_visitInfo.Controls.Add(lbl_visHeadCircum);
            gbx_visitInfo.Controls.Add(txt_visOffers);
            gbx_visitInfo.Controls.Add(txt_visNotes);
            gbx_visitInfo.Controls.Add(txt_visStory);
            gbx_visitInfo.Controls.Add(lbl_visNotes);
            gbx_visitInfo.Controls.Add(txt_visDiagnosis);
            gbx_visitInfo.Controls.Add(lbl_visTreatment);
            gbx_visitInfo.Controls.Add(txt_visTreatment);
            gbx_visitInfo.Controls.Add(lbl_visDiagnosis);
            gbx_visitInfo.Controls.Add(lbl_visOffers);
            gbx_visitInfo.Controls.Add(lbl_visStory);
            gbx_visitInfo.Location = new System.Drawing.Point(553, 50);
            gbx_visitInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gbx_visitInfo.Name = "gbx_visitInfo";
            gbx_visitInfo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gbx_visitInfo.Size = new System.Drawing.Size(435, 418);
            gbx_visitInfo.TabIndex = 1;
            gbx_visitInfo.TabStop = false;
            gbx_visitInfo.Text = "معلومات الزيارة";
            // 
            // txt_visLength
            // 
            txt_visLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visLength, null);
            txt_visLength.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_visLength.Location = new System.Drawing.Point(106, 69);
            txt_visLength.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visLength.Name = "txt_visLength";
            txt_visLength.Size = new System.Drawing.Size(80, 24);
            txt_visLength.TabIndex = 3;
            txt_visLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_visLength.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_visLength.KeyPress += txt_visWeight_KeyPress;
            // 
            // txt_visHeadCircum
            // 
            txt_visHeadCircum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visHeadCircum, null);
            txt_visHeadCircum.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_visHeadCircum.Location = new System.Drawing.Point(260, 101);
            txt_visHeadCircum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visHeadCircum.Name = "txt_visHeadCircum";
            txt_visHeadCircum.Size = new System.Drawing.Size(80, 24);
            txt_visHeadCircum.TabIndex = 4;
            txt_visHeadCircum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_visHeadCircum.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_visHeadCircum.KeyPress += txt_visWeight_KeyPress;
            // 
            // lbl_visLength
            // 
            lbl_visLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visLength.AutoSize = true;
            lbl_visLength.Location = new System.Drawing.Point(187, 74);
            lbl_visLength.Name = "lbl_visLength";
            lbl_visLength.Size = new System.Drawing.Size(45, 17);
            lbl_visLength.TabIndex = 189;
            lbl_visLength.Text = "الطول:";
            // 
            // lbl_visDate
            // 
            lbl_visDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visDate.AutoSize = true;
            lbl_visDate.Location = new System.Drawing.Point(187, 39);
            lbl_visDate.Name = "lbl_visDate";
            lbl_visDate.Size = new System.Drawing.Size(48, 17);
            lbl_visDate.TabIndex = 4;
            lbl_visDate.Text = "التاريخ:";
            // 
            // txt_visWeight
            // 
            txt_visWeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visWeight, null);
            txt_visWeight.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_visWeight.Location = new System.Drawing.Point(260, 69);
            txt_visWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visWeight.Name = "txt_visWeight";
            txt_visWeight.Size = new System.Drawing.Size(80, 24);
            txt_visWeight.TabIndex = 2;
            txt_visWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_visWeight.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_visWeight.KeyPress += txt_visWeight_KeyPress;
            // 
            // lbl_visId
            // 
            lbl_visId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visId.AutoSize = true;
            lbl_visId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lbl_visId.Location = new System.Drawing.Point(341, 42);
            lbl_visId.Name = "lbl_visId";
            lbl_visId.Size = new System.Drawing.Size(81, 17);
            lbl_visId.TabIndex = 1;
            lbl_visId.Text = "رقم الزيارة:";
            // 
            // lbl_visWeight
            // 
            lbl_visWeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visWeight.AutoSize = true;
            lbl_visWeight.Location = new System.Drawing.Point(341, 74);
            lbl_visWeight.Name = "lbl_visWeight";
            lbl_visWeight.Size = new System.Drawing.Size(40, 17);
            lbl_visWeight.TabIndex = 187;
            lbl_visWeight.Text = "الوزن:";
            // 
            // txt_visId
            // 
            txt_visId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visId, null);
            txt_visId.Enabled = false;
            txt_visId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            txt_visId.Location = new System.Drawing.Point(260, 37);
            txt_visId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visId.Name = "txt_visId";
            txt_visId.Size = new System.Drawing.Size(80, 24);
            txt_visId.TabIndex = 0;
            txt_visId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_visId.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // dtp_visDate
            // 
            dtp_visDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtp_visDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtp_visDate.Location = new System.Drawing.Point(64, 34);
            dtp_visDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtp_visDate.Name = "dtp_visDate";
            dtp_visDate.Size = new System.Drawing.Size(122, 24);
            dtp_visDate.TabIndex = 1;
            dtp_visDate.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_visHeadCircum
            // 
            lbl_visHeadCircum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visHeadCircum.AutoSize = true;
            lbl_visHeadCircum.Location = new System.Drawing.Point(341, 106);
            lbl_visHeadCircum.Name = "lbl_visHeadCircum";
            lbl_visHeadCircum.Size = new System.Drawing.Size(82, 17);
            lbl_visHeadCircum.TabIndex = 185;
            lbl_visHeadCircum.Text = "محيط الرأس:";
            // 
            // txt_visOffers
            // 
            txt_visOffers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visOffers, autocompleteMenu1);
            txt_visOffers.Location = new System.Drawing.Point(20, 156);
            txt_visOffers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visOffers.Multiline = true;
            txt_visOffers.Name = "txt_visOffers";
            txt_visOffers.Size = new System.Drawing.Size(320, 43);
            txt_visOffers.TabIndex = 5;
            txt_visOffers.Tag = "0";
            txt_visOffers.KeyDown += txt_visStory_KeyDown;
            // 
            // txt_visNotes
            // 
            txt_visNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visNotes, null);
            txt_visNotes.Location = new System.Drawing.Point(20, 363);
            txt_visNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visNotes.Multiline = true;
            txt_visNotes.Name = "txt_visNotes";
            txt_visNotes.Size = new System.Drawing.Size(320, 43);
            txt_visNotes.TabIndex = 9;
            txt_visNotes.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // txt_visStory
            // 
            txt_visStory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visStory, autocompleteMenu1);
            txt_visStory.Location = new System.Drawing.Point(20, 208);
            txt_visStory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visStory.Multiline = true;
            txt_visStory.Name = "txt_visStory";
            txt_visStory.Size = new System.Drawing.Size(320, 43);
            txt_visStory.TabIndex = 6;
            txt_visStory.Tag = "1";
            txt_visStory.KeyDown += txt_visStory_KeyDown;
            // 
            // lbl_visNotes
            // 
            lbl_visNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            lbl_visNotes.AutoSize = true;
            lbl_visNotes.Location = new System.Drawing.Point(341, 378);
            lbl_visNotes.Name = "lbl_visNotes";
            lbl_visNotes.Size = new System.Drawing.Size(94, 17);
            lbl_visNotes.TabIndex = 32;
            lbl_visNotes.Text = "معلومات أخرى:";
            // 
            // txt_visDiagnosis
            // 
            txt_visDiagnosis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visDiagnosis, autocompleteMenu1);
            txt_visDiagnosis.Location = new System.Drawing.Point(20, 260);
            txt_visDiagnosis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visDiagnosis.Multiline = true;
            txt_visDiagnosis.Name = "txt_visDiagnosis";
            txt_visDiagnosis.Size = new System.Drawing.Size(320, 43);
            txt_visDiagnosis.TabIndex = 7;
            txt_visDiagnosis.Tag = "2";
            txt_visDiagnosis.KeyDown += txt_visStory_KeyDown;
            // 
            // lbl_visTreatment
            // 
            lbl_visTreatment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visTreatment.AutoSize = true;
            lbl_visTreatment.Location = new System.Drawing.Point(341, 326);
            lbl_visTreatment.Name = "lbl_visTreatment";
            lbl_visTreatment.Size = new System.Drawing.Size(46, 17);
            lbl_visTreatment.TabIndex = 31;
            lbl_visTreatment.Text = "العلاج:";
            // 
            // txt_visTreatment
            // 
            txt_visTreatment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_visTreatment, null);
            txt_visTreatment.Location = new System.Drawing.Point(20, 311);
            txt_visTreatment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_visTreatment.Multiline = true;
            txt_visTreatment.Name = "txt_visTreatment";
            txt_visTreatment.Size = new System.Drawing.Size(320, 43);
            txt_visTreatment.TabIndex = 8;
            txt_visTreatment.Tag = "3";
            txt_visTreatment.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_visDiagnosis
            // 
            lbl_visDiagnosis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visDiagnosis.AutoSize = true;
            lbl_visDiagnosis.Location = new System.Drawing.Point(341, 274);
            lbl_visDiagnosis.Name = "lbl_visDiagnosis";
            lbl_visDiagnosis.Size = new System.Drawing.Size(71, 17);
            lbl_visDiagnosis.TabIndex = 30;
            lbl_visDiagnosis.Text = "التشخيص:";
            // 
            // lbl_visOffers
            // 
            lbl_visOffers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visOffers.AutoSize = true;
            lbl_visOffers.Location = new System.Drawing.Point(341, 171);
            lbl_visOffers.Name = "lbl_visOffers";
            lbl_visOffers.Size = new System.Drawing.Size(58, 17);
            lbl_visOffers.TabIndex = 26;
            lbl_visOffers.Text = "الأعراض:";
            // 
            // lbl_visStory
            // 
            lbl_visStory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_visStory.AutoSize = true;
            lbl_visStory.Location = new System.Drawing.Point(341, 223);
            lbl_visStory.Name = "lbl_visStory";
            lbl_visStory.Size = new System.Drawing.Size(46, 17);
            lbl_visStory.TabIndex = 27;
            lbl_visStory.Text = "القصة:";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.Color.White;
            groupBox1.Controls.Add(txt_patAgeDay);
            groupBox1.Controls.Add(lbl_patAgeDay);
            groupBox1.Controls.Add(dtp_patBirthDate);
            groupBox1.Controls.Add(lbl_patBirthDate);
            groupBox1.Controls.Add(lbl_patBirthComplications);
            groupBox1.Controls.Add(txt_patBirthComplications);
            groupBox1.Controls.Add(lbl_patBirthProblems);
            groupBox1.Controls.Add(txt_patBirthProblems);
            groupBox1.Controls.Add(lbl_patAppOrShort);
            groupBox1.Controls.Add(txt_patAppOrShort);
            groupBox1.Controls.Add(ckx_patTwins);
            groupBox1.Controls.Add(txt_patAgeMonth);
            groupBox1.Controls.Add(lbl_patAgeMonth);
            groupBox1.Controls.Add(lbl_patMotherName);
            groupBox1.Controls.Add(txt_patMotherName);
            groupBox1.Controls.Add(lbl_patBornType);
            groupBox1.Controls.Add(cbx_patBornType);
            groupBox1.Controls.Add(txt_patBornLength);
            groupBox1.Controls.Add(lbl_patBornLength);
            groupBox1.Controls.Add(txt_patBornWeight);
            groupBox1.Controls.Add(lbl_patBornWeight);
            groupBox1.Controls.Add(txt_patbornHeadCircum);
            groupBox1.Controls.Add(lbl_patbornHeadCircum);
            groupBox1.Controls.Add(lbl_patoldDis);
            groupBox1.Controls.Add(txt_patoldDis);
            groupBox1.Controls.Add(lbl_patfamilyDis);
            groupBox1.Controls.Add(txt_patfamilyDis);
            groupBox1.Controls.Add(lbl_patSex);
            groupBox1.Controls.Add(cbx_pat_blood);
            groupBox1.Controls.Add(lbl_patPreSurgery);
            groupBox1.Controls.Add(txt_patPreSurgery);
            groupBox1.Controls.Add(lbl_patSensitive);
            groupBox1.Controls.Add(txt_patSensitive);
            groupBox1.Controls.Add(lbl_patPreStatus);
            groupBox1.Controls.Add(txt_patPreStatus);
            groupBox1.Location = new System.Drawing.Point(13, 50);
            groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Size = new System.Drawing.Size(510, 663);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "معلومات المريض";
            // 
            // txt_patAgeDay
            // 
            txt_patAgeDay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patAgeDay, null);
            txt_patAgeDay.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_patAgeDay.Location = new System.Drawing.Point(26, 65);
            txt_patAgeDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patAgeDay.Name = "txt_patAgeDay";
            txt_patAgeDay.Size = new System.Drawing.Size(56, 24);
            txt_patAgeDay.TabIndex = 13;
            txt_patAgeDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_patAgeDay.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_patAgeDay.KeyPress += txt_visWeight_KeyPress;
            // 
            // lbl_patAgeDay
            // 
            lbl_patAgeDay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patAgeDay.AutoSize = true;
            lbl_patAgeDay.Location = new System.Drawing.Point(83, 70);
            lbl_patAgeDay.Name = "lbl_patAgeDay";
            lbl_patAgeDay.Size = new System.Drawing.Size(32, 17);
            lbl_patAgeDay.TabIndex = 210;
            lbl_patAgeDay.Text = "أيام:";
            // 
            // dtp_patBirthDate
            // 
            dtp_patBirthDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtp_patBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtp_patBirthDate.Location = new System.Drawing.Point(248, 64);
            dtp_patBirthDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtp_patBirthDate.Name = "dtp_patBirthDate";
            dtp_patBirthDate.Size = new System.Drawing.Size(122, 24);
            dtp_patBirthDate.TabIndex = 11;
            dtp_patBirthDate.ValueChanged += dtp_patBirthDate_ValueChanged;
            dtp_patBirthDate.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patBirthDate
            // 
            lbl_patBirthDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patBirthDate.AutoSize = true;
            lbl_patBirthDate.Location = new System.Drawing.Point(371, 69);
            lbl_patBirthDate.Name = "lbl_patBirthDate";
            lbl_patBirthDate.Size = new System.Drawing.Size(80, 17);
            lbl_patBirthDate.TabIndex = 192;
            lbl_patBirthDate.Text = "تاريخ الولادة:";
            // 
            // lbl_patBirthComplications
            // 
            lbl_patBirthComplications.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patBirthComplications.AutoSize = true;
            lbl_patBirthComplications.Location = new System.Drawing.Point(372, 255);
            lbl_patBirthComplications.Name = "lbl_patBirthComplications";
            lbl_patBirthComplications.Size = new System.Drawing.Size(105, 17);
            lbl_patBirthComplications.TabIndex = 209;
            lbl_patBirthComplications.Text = "مضاعفات الولادة:";
            // 
            // txt_patBirthComplications
            // 
            txt_patBirthComplications.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patBirthComplications, null);
            txt_patBirthComplications.Location = new System.Drawing.Point(50, 240);
            txt_patBirthComplications.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patBirthComplications.Multiline = true;
            txt_patBirthComplications.Name = "txt_patBirthComplications";
            txt_patBirthComplications.Size = new System.Drawing.Size(320, 43);
            txt_patBirthComplications.TabIndex = 20;
            txt_patBirthComplications.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patBirthProblems
            // 
            lbl_patBirthProblems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patBirthProblems.AutoSize = true;
            lbl_patBirthProblems.Location = new System.Drawing.Point(372, 306);
            lbl_patBirthProblems.Name = "lbl_patBirthProblems";
            lbl_patBirthProblems.Size = new System.Drawing.Size(120, 17);
            lbl_patBirthProblems.TabIndex = 207;
            lbl_patBirthProblems.Text = "مشاكل في الولادة:";
            // 
            // txt_patBirthProblems
            // 
            txt_patBirthProblems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patBirthProblems, null);
            txt_patBirthProblems.Location = new System.Drawing.Point(50, 292);
            txt_patBirthProblems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patBirthProblems.Multiline = true;
            txt_patBirthProblems.Name = "txt_patBirthProblems";
            txt_patBirthProblems.Size = new System.Drawing.Size(320, 43);
            txt_patBirthProblems.TabIndex = 21;
            txt_patBirthProblems.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patAppOrShort
            // 
            lbl_patAppOrShort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patAppOrShort.AutoSize = true;
            lbl_patAppOrShort.Location = new System.Drawing.Point(372, 359);
            lbl_patAppOrShort.Name = "lbl_patAppOrShort";
            lbl_patAppOrShort.Size = new System.Drawing.Size(91, 17);
            lbl_patAppOrShort.TabIndex = 205;
            lbl_patAppOrShort.Text = "زوائد أو نواقص:";
            // 
            // txt_patAppOrShort
            // 
            txt_patAppOrShort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patAppOrShort, null);
            txt_patAppOrShort.Location = new System.Drawing.Point(50, 345);
            txt_patAppOrShort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patAppOrShort.Multiline = true;
            txt_patAppOrShort.Name = "txt_patAppOrShort";
            txt_patAppOrShort.Size = new System.Drawing.Size(320, 43);
            txt_patAppOrShort.TabIndex = 22;
            txt_patAppOrShort.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // ckx_patTwins
            // 
            ckx_patTwins.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ckx_patTwins.AutoSize = true;
            ckx_patTwins.Location = new System.Drawing.Point(112, 130);
            ckx_patTwins.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ckx_patTwins.Name = "ckx_patTwins";
            ckx_patTwins.Size = new System.Drawing.Size(51, 21);
            ckx_patTwins.TabIndex = 17;
            ckx_patTwins.Text = "توأم";
            ckx_patTwins.UseVisualStyleBackColor = true;
            ckx_patTwins.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // txt_patAgeMonth
            // 
            txt_patAgeMonth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patAgeMonth, null);
            txt_patAgeMonth.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_patAgeMonth.Location = new System.Drawing.Point(135, 64);
            txt_patAgeMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patAgeMonth.Name = "txt_patAgeMonth";
            txt_patAgeMonth.Size = new System.Drawing.Size(56, 24);
            txt_patAgeMonth.TabIndex = 12;
            txt_patAgeMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_patAgeMonth.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_patAgeMonth.KeyPress += txt_visWeight_KeyPress;
            // 
            // lbl_patAgeMonth
            // 
            lbl_patAgeMonth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patAgeMonth.AutoSize = true;
            lbl_patAgeMonth.Location = new System.Drawing.Point(192, 69);
            lbl_patAgeMonth.Name = "lbl_patAgeMonth";
            lbl_patAgeMonth.Size = new System.Drawing.Size(46, 17);
            lbl_patAgeMonth.TabIndex = 201;
            lbl_patAgeMonth.Text = "شهور:";
            // 
            // lbl_patMotherName
            // 
            lbl_patMotherName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patMotherName.AutoSize = true;
            lbl_patMotherName.Font = new System.Drawing.Font("Tahoma", 8F);
            lbl_patMotherName.Location = new System.Drawing.Point(371, 37);
            lbl_patMotherName.Name = "lbl_patMotherName";
            lbl_patMotherName.Size = new System.Drawing.Size(64, 17);
            lbl_patMotherName.TabIndex = 200;
            lbl_patMotherName.Text = "اسم الأم:";
            // 
            // txt_patMotherName
            // 
            txt_patMotherName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patMotherName, null);
            txt_patMotherName.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_patMotherName.Location = new System.Drawing.Point(83, 32);
            txt_patMotherName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patMotherName.Name = "txt_patMotherName";
            txt_patMotherName.Size = new System.Drawing.Size(287, 24);
            txt_patMotherName.TabIndex = 10;
            txt_patMotherName.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patBornType
            // 
            lbl_patBornType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patBornType.AutoSize = true;
            lbl_patBornType.Location = new System.Drawing.Point(371, 165);
            lbl_patBornType.Name = "lbl_patBornType";
            lbl_patBornType.Size = new System.Drawing.Size(71, 17);
            lbl_patBornType.TabIndex = 198;
            lbl_patBornType.Text = "نوع الولادة:";
            // 
            // cbx_patBornType
            // 
            cbx_patBornType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbx_patBornType.FormattingEnabled = true;
            cbx_patBornType.Location = new System.Drawing.Point(226, 160);
            cbx_patBornType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbx_patBornType.Name = "cbx_patBornType";
            cbx_patBornType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cbx_patBornType.Size = new System.Drawing.Size(144, 24);
            cbx_patBornType.TabIndex = 18;
            cbx_patBornType.KeyDown += PediatricsVisitFrm_KeyDown;
            cbx_patBornType.KeyPress += cbx_pat_blood_KeyPress;
            // 
            // txt_patBornLength
            // 
            txt_patBornLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patBornLength, null);
            txt_patBornLength.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_patBornLength.Location = new System.Drawing.Point(83, 96);
            txt_patBornLength.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patBornLength.Name = "txt_patBornLength";
            txt_patBornLength.Size = new System.Drawing.Size(80, 24);
            txt_patBornLength.TabIndex = 15;
            txt_patBornLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_patBornLength.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_patBornLength.KeyPress += txt_visWeight_KeyPress;
            // 
            // lbl_patBornLength
            // 
            lbl_patBornLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patBornLength.AutoSize = true;
            lbl_patBornLength.Location = new System.Drawing.Point(163, 101);
            lbl_patBornLength.Name = "lbl_patBornLength";
            lbl_patBornLength.Size = new System.Drawing.Size(110, 17);
            lbl_patBornLength.TabIndex = 195;
            lbl_patBornLength.Text = "الطول عند الولادة:";
            // 
            // txt_patBornWeight
            // 
            txt_patBornWeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patBornWeight, null);
            txt_patBornWeight.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_patBornWeight.Location = new System.Drawing.Point(290, 96);
            txt_patBornWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patBornWeight.Name = "txt_patBornWeight";
            txt_patBornWeight.Size = new System.Drawing.Size(80, 24);
            txt_patBornWeight.TabIndex = 14;
            txt_patBornWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_patBornWeight.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_patBornWeight.KeyPress += txt_visWeight_KeyPress;
            // 
            // lbl_patBornWeight
            // 
            lbl_patBornWeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patBornWeight.AutoSize = true;
            lbl_patBornWeight.Location = new System.Drawing.Point(371, 101);
            lbl_patBornWeight.Name = "lbl_patBornWeight";
            lbl_patBornWeight.Size = new System.Drawing.Size(105, 17);
            lbl_patBornWeight.TabIndex = 193;
            lbl_patBornWeight.Text = "الوزن عند الولادة:";
            // 
            // txt_patbornHeadCircum
            // 
            txt_patbornHeadCircum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patbornHeadCircum, null);
            txt_patbornHeadCircum.Font = new System.Drawing.Font("Tahoma", 8F);
            txt_patbornHeadCircum.Location = new System.Drawing.Point(290, 128);
            txt_patbornHeadCircum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patbornHeadCircum.Name = "txt_patbornHeadCircum";
            txt_patbornHeadCircum.Size = new System.Drawing.Size(80, 24);
            txt_patbornHeadCircum.TabIndex = 16;
            txt_patbornHeadCircum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_patbornHeadCircum.KeyDown += PediatricsVisitFrm_KeyDown;
            txt_patbornHeadCircum.KeyPress += txt_visWeight_KeyPress;
            // 
            // lbl_patbornHeadCircum
            // 
            lbl_patbornHeadCircum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patbornHeadCircum.AutoSize = true;
            lbl_patbornHeadCircum.Location = new System.Drawing.Point(371, 133);
            lbl_patbornHeadCircum.Name = "lbl_patbornHeadCircum";
            lbl_patbornHeadCircum.Size = new System.Drawing.Size(147, 17);
            lbl_patbornHeadCircum.TabIndex = 191;
            lbl_patbornHeadCircum.Text = "محيط الرأس عند الولادة:";
            // 
            // lbl_patoldDis
            // 
            lbl_patoldDis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patoldDis.AutoSize = true;
            lbl_patoldDis.Location = new System.Drawing.Point(371, 464);
            lbl_patoldDis.Name = "lbl_patoldDis";
            lbl_patoldDis.Size = new System.Drawing.Size(85, 17);
            lbl_patoldDis.TabIndex = 179;
            lbl_patoldDis.Text = "أمراض مزمنة:";
            // 
            // txt_patoldDis
            // 
            txt_patoldDis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patoldDis, null);
            txt_patoldDis.Location = new System.Drawing.Point(50, 449);
            txt_patoldDis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patoldDis.Multiline = true;
            txt_patoldDis.Name = "txt_patoldDis";
            txt_patoldDis.Size = new System.Drawing.Size(320, 43);
            txt_patoldDis.TabIndex = 24;
            txt_patoldDis.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patfamilyDis
            // 
            lbl_patfamilyDis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patfamilyDis.AutoSize = true;
            lbl_patfamilyDis.Location = new System.Drawing.Point(371, 516);
            lbl_patfamilyDis.Name = "lbl_patfamilyDis";
            lbl_patfamilyDis.Size = new System.Drawing.Size(83, 17);
            lbl_patfamilyDis.TabIndex = 177;
            lbl_patfamilyDis.Text = "أمراض وراثية:";
            // 
            // txt_patfamilyDis
            // 
            txt_patfamilyDis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patfamilyDis, null);
            txt_patfamilyDis.Location = new System.Drawing.Point(50, 501);
            txt_patfamilyDis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patfamilyDis.Multiline = true;
            txt_patfamilyDis.Name = "txt_patfamilyDis";
            txt_patfamilyDis.Size = new System.Drawing.Size(320, 43);
            txt_patfamilyDis.TabIndex = 25;
            txt_patfamilyDis.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patSex
            // 
            lbl_patSex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patSex.AutoSize = true;
            lbl_patSex.Location = new System.Drawing.Point(371, 198);
            lbl_patSex.Name = "lbl_patSex";
            lbl_patSex.Size = new System.Drawing.Size(65, 17);
            lbl_patSex.TabIndex = 173;
            lbl_patSex.Text = "زمرة الدم:";
            // 
            // cbx_pat_blood
            // 
            cbx_pat_blood.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbx_pat_blood.FormattingEnabled = true;
            cbx_pat_blood.Items.AddRange(new object[] { "+A", "-A", "+B", "-B", "+O", "-O", "+AB", "-AB" });
            cbx_pat_blood.Location = new System.Drawing.Point(226, 193);
            cbx_pat_blood.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbx_pat_blood.Name = "cbx_pat_blood";
            cbx_pat_blood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cbx_pat_blood.Size = new System.Drawing.Size(144, 24);
            cbx_pat_blood.TabIndex = 19;
            cbx_pat_blood.KeyDown += PediatricsVisitFrm_KeyDown;
            cbx_pat_blood.KeyPress += cbx_pat_blood_KeyPress;
            // 
            // lbl_patPreSurgery
            // 
            lbl_patPreSurgery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patPreSurgery.AutoSize = true;
            lbl_patPreSurgery.Location = new System.Drawing.Point(371, 619);
            lbl_patPreSurgery.Name = "lbl_patPreSurgery";
            lbl_patPreSurgery.Size = new System.Drawing.Size(112, 17);
            lbl_patPreSurgery.TabIndex = 171;
            lbl_patPreSurgery.Text = "السوابق الجراحية:";
            // 
            // txt_patPreSurgery
            // 
            txt_patPreSurgery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patPreSurgery, null);
            txt_patPreSurgery.Location = new System.Drawing.Point(50, 604);
            txt_patPreSurgery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patPreSurgery.Multiline = true;
            txt_patPreSurgery.Name = "txt_patPreSurgery";
            txt_patPreSurgery.Size = new System.Drawing.Size(320, 43);
            txt_patPreSurgery.TabIndex = 27;
            txt_patPreSurgery.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patSensitive
            // 
            lbl_patSensitive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patSensitive.AutoSize = true;
            lbl_patSensitive.Location = new System.Drawing.Point(371, 411);
            lbl_patSensitive.Name = "lbl_patSensitive";
            lbl_patSensitive.Size = new System.Drawing.Size(109, 17);
            lbl_patSensitive.TabIndex = 169;
            lbl_patSensitive.Text = "حساسية الأدوية:";
            // 
            // txt_patSensitive
            // 
            txt_patSensitive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patSensitive, null);
            txt_patSensitive.Location = new System.Drawing.Point(50, 396);
            txt_patSensitive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patSensitive.Multiline = true;
            txt_patSensitive.Name = "txt_patSensitive";
            txt_patSensitive.Size = new System.Drawing.Size(320, 43);
            txt_patSensitive.TabIndex = 23;
            txt_patSensitive.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patPreStatus
            // 
            lbl_patPreStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patPreStatus.AutoSize = true;
            lbl_patPreStatus.Location = new System.Drawing.Point(371, 567);
            lbl_patPreStatus.Name = "lbl_patPreStatus";
            lbl_patPreStatus.Size = new System.Drawing.Size(110, 17);
            lbl_patPreStatus.TabIndex = 168;
            lbl_patPreStatus.Text = "السوابق المرضية:";
            // 
            // txt_patPreStatus
            // 
            txt_patPreStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patPreStatus, null);
            txt_patPreStatus.Location = new System.Drawing.Point(50, 553);
            txt_patPreStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patPreStatus.Multiline = true;
            txt_patPreStatus.Name = "txt_patPreStatus";
            txt_patPreStatus.Size = new System.Drawing.Size(320, 43);
            txt_patPreStatus.TabIndex = 26;
            txt_patPreStatus.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ts_save, ts_new, ts_close });
            statusStrip1.Location = new System.Drawing.Point(3, 830);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            statusStrip1.Size = new System.Drawing.Size(989, 26);
            statusStrip1.TabIndex = 25;
            statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            ts_save.BackColor = System.Drawing.SystemColors.Control;
            ts_save.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            ts_save.Name = "ts_save";
            ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            ts_save.Size = new System.Drawing.Size(117, 21);
            ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_new
            // 
            ts_new.BackColor = System.Drawing.SystemColors.Control;
            ts_new.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            ts_new.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            ts_new.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            ts_new.Name = "ts_new";
            ts_new.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            ts_new.Size = new System.Drawing.Size(114, 21);
            ts_new.Text = "F10 زيارة جديدة";
            // 
            // ts_close
            // 
            ts_close.BackColor = System.Drawing.SystemColors.Control;
            ts_close.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            ts_close.Name = "ts_close";
            ts_close.Size = new System.Drawing.Size(61, 21);
            ts_close.Text = "F4 خروج";
            // 
            // txt_patId
            // 
            txt_patId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patId, null);
            txt_patId.Enabled = false;
            txt_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            txt_patId.Location = new System.Drawing.Point(793, 20);
            txt_patId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patId.Name = "txt_patId";
            txt_patId.Size = new System.Drawing.Size(100, 24);
            txt_patId.TabIndex = 0;
            txt_patId.TabStop = false;
            txt_patId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_patId.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // lbl_patId
            // 
            lbl_patId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patId.AutoSize = true;
            lbl_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lbl_patId.Location = new System.Drawing.Point(893, 25);
            lbl_patId.Name = "lbl_patId";
            lbl_patId.Size = new System.Drawing.Size(92, 17);
            lbl_patId.TabIndex = 181;
            lbl_patId.Text = "رقم المريض:";
            // 
            // lbl_patName
            // 
            lbl_patName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_patName.AutoSize = true;
            lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lbl_patName.Location = new System.Drawing.Point(672, 23);
            lbl_patName.Name = "lbl_patName";
            lbl_patName.Size = new System.Drawing.Size(97, 17);
            lbl_patName.TabIndex = 183;
            lbl_patName.Text = "الاسم الكامل:";
            // 
            // txt_patName
            // 
            txt_patName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            autocompleteMenu1.SetAutocompleteMenu(txt_patName, null);
            txt_patName.Enabled = false;
            txt_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            txt_patName.Location = new System.Drawing.Point(384, 18);
            txt_patName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_patName.Name = "txt_patName";
            txt_patName.Size = new System.Drawing.Size(287, 24);
            txt_patName.TabIndex = 1;
            txt_patName.TabStop = false;
            txt_patName.KeyDown += PediatricsVisitFrm_KeyDown;
            // 
            // ofd_openImagePath
            // 
            ofd_openImagePath.Multiselect = true;
            // 
            // autocompleteMenu1
            // 
            autocompleteMenu1.Colors = (AutocompleteMenuNS.Colors)resources.GetObject("autocompleteMenu1.Colors");
            autocompleteMenu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            autocompleteMenu1.ImageList = null;
            autocompleteMenu1.Items = new string[0];
            autocompleteMenu1.MinFragmentLength = 1;
            autocompleteMenu1.SearchPattern = "[\\w]";
            autocompleteMenu1.TargetControlWrapper = null;
            // 
            // PediatricsVisitFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Thistle;
            ClientSize = new System.Drawing.Size(1001, 868);
            Controls.Add(gbx_main);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "PediatricsVisitFrm";
            Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "زيارة";
            Load += PediatricsVisitFrm_Load;
            KeyDown += PediatricsVisitFrm_KeyDown;
            gbx_main.ResumeLayout(false);
            gbx_main.PerformLayout();
            gbx_visitInfo.ResumeLayout(false);
            gbx_visitInfo.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Label lbl_patId;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.Label lbl_patoldDis;
        private System.Windows.Forms.TextBox txt_patoldDis;
        private System.Windows.Forms.Label lbl_patfamilyDis;
        private System.Windows.Forms.TextBox txt_patfamilyDis;
        private System.Windows.Forms.Label lbl_patSex;
        private System.Windows.Forms.ComboBox cbx_pat_blood;
        private System.Windows.Forms.Label lbl_patPreSurgery;
        private System.Windows.Forms.TextBox txt_patPreSurgery;
        private System.Windows.Forms.Label lbl_patSensitive;
        private System.Windows.Forms.TextBox txt_patSensitive;
        private System.Windows.Forms.Label lbl_patPreStatus;
        private System.Windows.Forms.TextBox txt_patPreStatus;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_new;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.GroupBox gbx_visitInfo;
        private System.Windows.Forms.TextBox txt_patBornLength;
        private System.Windows.Forms.Label lbl_patBornLength;
        private System.Windows.Forms.TextBox txt_patBornWeight;
        private System.Windows.Forms.Label lbl_patBornWeight;
        private System.Windows.Forms.TextBox txt_patbornHeadCircum;
        private System.Windows.Forms.Label lbl_patbornHeadCircum;
        private System.Windows.Forms.Label lbl_patBornType;
        private System.Windows.Forms.ComboBox cbx_patBornType;
        private System.Windows.Forms.Label lbl_patMotherName;
        private System.Windows.Forms.TextBox txt_patMotherName;
        private System.Windows.Forms.TextBox txt_patAgeMonth;
        private System.Windows.Forms.Label lbl_patAgeMonth;
        private System.Windows.Forms.CheckBox ckx_patTwins;
        private System.Windows.Forms.Label lbl_patBirthProblems;
        private System.Windows.Forms.TextBox txt_patBirthProblems;
        private System.Windows.Forms.Label lbl_patAppOrShort;
        private System.Windows.Forms.TextBox txt_patAppOrShort;
        private System.Windows.Forms.Label lbl_patBirthComplications;
        private System.Windows.Forms.TextBox txt_patBirthComplications;
        private System.Windows.Forms.OpenFileDialog ofd_openImagePath;
        private System.Windows.Forms.DateTimePicker dtp_patBirthDate;
        private System.Windows.Forms.Label lbl_patBirthDate;
        private System.Windows.Forms.TextBox txt_patAgeDay;
        private System.Windows.Forms.Label lbl_patAgeDay;
        private System.Windows.Forms.TextBox txt_visLength;
        private System.Windows.Forms.TextBox txt_visHeadCircum;
        private System.Windows.Forms.Label lbl_visLength;
        private System.Windows.Forms.Label lbl_visDate;
        private System.Windows.Forms.TextBox txt_visWeight;
        private System.Windows.Forms.Label lbl_visId;
        private System.Windows.Forms.Label lbl_visWeight;
        private System.Windows.Forms.TextBox txt_visId;
        private System.Windows.Forms.DateTimePicker dtp_visDate;
        private System.Windows.Forms.Label lbl_visHeadCircum;
        private System.Windows.Forms.TextBox txt_visOffers;
        private System.Windows.Forms.TextBox txt_visNotes;
        private System.Windows.Forms.TextBox txt_visStory;
        private System.Windows.Forms.Label lbl_visNotes;
        private System.Windows.Forms.TextBox txt_visDiagnosis;
        private System.Windows.Forms.Label lbl_visTreatment;
        private System.Windows.Forms.TextBox txt_visTreatment;
        private System.Windows.Forms.Label lbl_visDiagnosis;
        private System.Windows.Forms.Label lbl_visOffers;
        private System.Windows.Forms.Label lbl_visStory;
        private System.Windows.Forms.Button btn_openVisitEndoscopyFrm;
        private System.Windows.Forms.Button btn_btn_openVisitPersFrm;
        private System.Windows.Forms.Button btn_openVisitAnalysisFrm;
        private System.Windows.Forms.Button btn_openVisitAikoFrm;
        private System.Windows.Forms.Button btn_openVisitReviewFrm;
        private System.Windows.Forms.Button btn_Surgery;
        private System.Windows.Forms.Button btn_showTab_analysisRequist;
        private System.Windows.Forms.Button btn_openChildVaccineFrm;
        private System.Windows.Forms.Button btn_save_close;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_perPrint;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_openVisitPaymentfrm;
        private System.Windows.Forms.Button btn_visitDetailsRepot;
        private AutocompleteMenuNS.AutocompleteMenu autocompleteMenu1;
        private System.Windows.Forms.Label lbl_valueText;
        private System.Windows.Forms.Label lbl_visPayValue;
    }
}
