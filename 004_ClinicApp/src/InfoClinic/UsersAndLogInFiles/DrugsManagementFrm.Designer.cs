namespace ClinicApp.PL
{
    partial class DrugsManagementFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_drugNew;
        private System.Windows.Forms.Button btn_drugSave;
        private System.Windows.Forms.DataGridView dgv_drug;
        private System.Windows.Forms.TextBox txt_drugComposation;
        private System.Windows.Forms.TextBox txt_drugUsage;
        private System.Windows.Forms.TextBox txt_drugFactory;
        private System.Windows.Forms.TextBox txt_drugCaliber;
        private System.Windows.Forms.TextBox txt_drugNameAr;
        private System.Windows.Forms.TextBox txt_drugNameEn;
        private System.Windows.Forms.Label lbl_drugId;
        private System.Windows.Forms.TextBox txt_drugId;
        private System.Windows.Forms.Label lbl_drugComposation;
        private System.Windows.Forms.Label lbl_drugUsage;
        private System.Windows.Forms.Label lbl_drugFactory;
        private System.Windows.Forms.Label lbl_drugCaliber;
        private System.Windows.Forms.Label lbl_drugNameAr;
        private System.Windows.Forms.Label lbl_drugNameEn;
        private System.Windows.Forms.ContextMenuStrip cms_DrugMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbx_search;
        private System.Windows.Forms.Label lbl_drugNameSearch;
        private System.Windows.Forms.TextBox txt_drugNameSearch;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrugsManagementFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.gbx_search = new System.Windows.Forms.GroupBox();
            this.lbl_drugNameSearch = new System.Windows.Forms.Label();
            this.txt_drugNameSearch = new System.Windows.Forms.TextBox();
            this.lbl_drugComposation = new System.Windows.Forms.Label();
            this.lbl_drugUsage = new System.Windows.Forms.Label();
            this.lbl_drugFactory = new System.Windows.Forms.Label();
            this.lbl_drugCaliber = new System.Windows.Forms.Label();
            this.lbl_drugNameAr = new System.Windows.Forms.Label();
            this.lbl_drugNameEn = new System.Windows.Forms.Label();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_drugNew = new System.Windows.Forms.Button();
            this.btn_drugSave = new System.Windows.Forms.Button();
            this.dgv_drug = new System.Windows.Forms.DataGridView();
            this.cms_DrugMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_drugComposation = new System.Windows.Forms.TextBox();
            this.txt_drugUsage = new System.Windows.Forms.TextBox();
            this.txt_drugFactory = new System.Windows.Forms.TextBox();
            this.txt_drugCaliber = new System.Windows.Forms.TextBox();
            this.txt_drugNameAr = new System.Windows.Forms.TextBox();
            this.txt_drugNameEn = new System.Windows.Forms.TextBox();
            this.lbl_drugId = new System.Windows.Forms.Label();
            this.txt_drugId = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbx_main.SuspendLayout();
            this.gbx_search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_drug)).BeginInit();
            this.cms_DrugMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.gbx_search);
            this.gbx_main.Controls.Add(this.lbl_drugComposation);
            this.gbx_main.Controls.Add(this.lbl_drugUsage);
            this.gbx_main.Controls.Add(this.lbl_drugFactory);
            this.gbx_main.Controls.Add(this.lbl_drugCaliber);
            this.gbx_main.Controls.Add(this.lbl_drugNameAr);
            this.gbx_main.Controls.Add(this.lbl_drugNameEn);
            this.gbx_main.Controls.Add(this.btn_export);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_drugNew);
            this.gbx_main.Controls.Add(this.btn_drugSave);
            this.gbx_main.Controls.Add(this.dgv_drug);
            this.gbx_main.Controls.Add(this.txt_drugComposation);
            this.gbx_main.Controls.Add(this.txt_drugUsage);
            this.gbx_main.Controls.Add(this.txt_drugFactory);
            this.gbx_main.Controls.Add(this.txt_drugCaliber);
            this.gbx_main.Controls.Add(this.txt_drugNameAr);
            this.gbx_main.Controls.Add(this.txt_drugNameEn);
            this.gbx_main.Controls.Add(this.lbl_drugId);
            this.gbx_main.Controls.Add(this.txt_drugId);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(906, 755);
            this.gbx_main.TabIndex = 2;
            this.gbx_main.TabStop = false;
            // 
            // gbx_search
            // 
            this.gbx_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_search.Controls.Add(this.lbl_drugNameSearch);
            this.gbx_search.Controls.Add(this.txt_drugNameSearch);
            this.gbx_search.Location = new System.Drawing.Point(9, 146);
            this.gbx_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_search.Name = "gbx_search";
            this.gbx_search.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_search.Size = new System.Drawing.Size(423, 76);
            this.gbx_search.TabIndex = 8;
            this.gbx_search.TabStop = false;
            this.gbx_search.Text = "فلترة ";
            // 
            // lbl_drugNameSearch
            // 
            this.lbl_drugNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugNameSearch.AutoSize = true;
            this.lbl_drugNameSearch.Location = new System.Drawing.Point(306, 36);
            this.lbl_drugNameSearch.Name = "lbl_drugNameSearch";
            this.lbl_drugNameSearch.Size = new System.Drawing.Size(98, 17);
            this.lbl_drugNameSearch.TabIndex = 229;
            this.lbl_drugNameSearch.Text = "الاسم الأجنبي:";
            // 
            // txt_drugNameSearch
            // 
            this.txt_drugNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugNameSearch.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_drugNameSearch.Location = new System.Drawing.Point(17, 31);
            this.txt_drugNameSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugNameSearch.Name = "txt_drugNameSearch";
            this.txt_drugNameSearch.Size = new System.Drawing.Size(287, 24);
            this.txt_drugNameSearch.TabIndex = 8;
            this.txt_drugNameSearch.TextChanged += new System.EventHandler(this.txt_drugNameSearch_TextChanged);
            this.txt_drugNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // lbl_drugComposation
            // 
            this.lbl_drugComposation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugComposation.AutoSize = true;
            this.lbl_drugComposation.Location = new System.Drawing.Point(381, 54);
            this.lbl_drugComposation.Name = "lbl_drugComposation";
            this.lbl_drugComposation.Size = new System.Drawing.Size(56, 17);
            this.lbl_drugComposation.TabIndex = 226;
            this.lbl_drugComposation.Text = "التركيب:";
            // 
            // lbl_drugUsage
            // 
            this.lbl_drugUsage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugUsage.AutoSize = true;
            this.lbl_drugUsage.Location = new System.Drawing.Point(772, 193);
            this.lbl_drugUsage.Name = "lbl_drugUsage";
            this.lbl_drugUsage.Size = new System.Drawing.Size(111, 17);
            this.lbl_drugUsage.TabIndex = 225;
            this.lbl_drugUsage.Text = "طريقة الاستخدام:";
            // 
            // lbl_drugFactory
            // 
            this.lbl_drugFactory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugFactory.AutoSize = true;
            this.lbl_drugFactory.Location = new System.Drawing.Point(772, 151);
            this.lbl_drugFactory.Name = "lbl_drugFactory";
            this.lbl_drugFactory.Size = new System.Drawing.Size(107, 17);
            this.lbl_drugFactory.TabIndex = 224;
            this.lbl_drugFactory.Text = "الشركة المصنعة:";
            // 
            // lbl_drugCaliber
            // 
            this.lbl_drugCaliber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugCaliber.AutoSize = true;
            this.lbl_drugCaliber.Location = new System.Drawing.Point(772, 121);
            this.lbl_drugCaliber.Name = "lbl_drugCaliber";
            this.lbl_drugCaliber.Size = new System.Drawing.Size(41, 17);
            this.lbl_drugCaliber.TabIndex = 223;
            this.lbl_drugCaliber.Text = "العيار:";
            // 
            // lbl_drugNameAr
            // 
            this.lbl_drugNameAr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugNameAr.AutoSize = true;
            this.lbl_drugNameAr.Location = new System.Drawing.Point(772, 90);
            this.lbl_drugNameAr.Name = "lbl_drugNameAr";
            this.lbl_drugNameAr.Size = new System.Drawing.Size(91, 17);
            this.lbl_drugNameAr.TabIndex = 222;
            this.lbl_drugNameAr.Text = "الاسم العربي:";
            // 
            // lbl_drugNameEn
            // 
            this.lbl_drugNameEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugNameEn.AutoSize = true;
            this.lbl_drugNameEn.Location = new System.Drawing.Point(772, 59);
            this.lbl_drugNameEn.Name = "lbl_drugNameEn";
            this.lbl_drugNameEn.Size = new System.Drawing.Size(98, 17);
            this.lbl_drugNameEn.TabIndex = 221;
            this.lbl_drugNameEn.Text = "الاسم الأجنبي:";
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(103, 666);
            this.btn_export.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_export.Name = "btn_export";
            this.btn_export.Padding = new System.Windows.Forms.Padding(2);
            this.btn_export.Size = new System.Drawing.Size(93, 54);
            this.btn_export.TabIndex = 11;
            this.btn_export.Text = "إكسل";
            this.btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(8, 666);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 12;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_drugNew
            // 
            this.btn_drugNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_drugNew.BackColor = System.Drawing.Color.White;
            this.btn_drugNew.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_drugNew.Image = global::ClinicApp.Properties.Resources.pills;
            this.btn_drugNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_drugNew.Location = new System.Drawing.Point(203, 666);
            this.btn_drugNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_drugNew.Name = "btn_drugNew";
            this.btn_drugNew.Padding = new System.Windows.Forms.Padding(2);
            this.btn_drugNew.Size = new System.Drawing.Size(111, 54);
            this.btn_drugNew.TabIndex = 10;
            this.btn_drugNew.Text = "دواء جديد";
            this.btn_drugNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_drugNew.UseVisualStyleBackColor = false;
            this.btn_drugNew.Click += new System.EventHandler(this.btn_drugNew_Click);
            // 
            // btn_drugSave
            // 
            this.btn_drugSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_drugSave.BackColor = System.Drawing.Color.White;
            this.btn_drugSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_drugSave.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_drugSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_drugSave.Location = new System.Drawing.Point(321, 666);
            this.btn_drugSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_drugSave.Name = "btn_drugSave";
            this.btn_drugSave.Padding = new System.Windows.Forms.Padding(2);
            this.btn_drugSave.Size = new System.Drawing.Size(126, 54);
            this.btn_drugSave.TabIndex = 9;
            this.btn_drugSave.Text = "حفظ البيانات";
            this.btn_drugSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_drugSave.UseVisualStyleBackColor = false;
            this.btn_drugSave.Click += new System.EventHandler(this.btn_drugSave_Click);
            // 
            // dgv_drug
            // 
            this.dgv_drug.AllowUserToDeleteRows = false;
            this.dgv_drug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_drug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_drug.ContextMenuStrip = this.cms_DrugMenu;
            this.dgv_drug.Location = new System.Drawing.Point(8, 241);
            this.dgv_drug.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_drug.MultiSelect = false;
            this.dgv_drug.Name = "dgv_drug";
            this.dgv_drug.Size = new System.Drawing.Size(891, 417);
            this.dgv_drug.TabIndex = 215;
            this.dgv_drug.TabStop = false;
            this.dgv_drug.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_drug_KeyDown);
            this.dgv_drug.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_drug_MouseDown);
            // 
            // cms_DrugMenu
            // 
            this.cms_DrugMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_DrugMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_DrugMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_DrugMenu.Name = "cms_accountsMenu";
            this.cms_DrugMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_DrugMenu.Size = new System.Drawing.Size(114, 56);
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.refeshToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.refeshToolStripMenuItem.Text = "تراجع";
            this.refeshToolStripMenuItem.Click += new System.EventHandler(this.refresh_Drug_toolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.deleteToolStripMenuItem.Text = "حذف ";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.delete_Drug_toolStripMenuItem2_Click);
            // 
            // txt_drugComposation
            // 
            this.txt_drugComposation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugComposation.Location = new System.Drawing.Point(27, 54);
            this.txt_drugComposation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugComposation.Multiline = true;
            this.txt_drugComposation.Name = "txt_drugComposation";
            this.txt_drugComposation.Size = new System.Drawing.Size(347, 43);
            this.txt_drugComposation.TabIndex = 7;
            this.txt_drugComposation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // txt_drugUsage
            // 
            this.txt_drugUsage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugUsage.Location = new System.Drawing.Point(484, 178);
            this.txt_drugUsage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugUsage.Multiline = true;
            this.txt_drugUsage.Name = "txt_drugUsage";
            this.txt_drugUsage.Size = new System.Drawing.Size(287, 43);
            this.txt_drugUsage.TabIndex = 6;
            this.txt_drugUsage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // txt_drugFactory
            // 
            this.txt_drugFactory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugFactory.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_drugFactory.Location = new System.Drawing.Point(484, 146);
            this.txt_drugFactory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugFactory.Name = "txt_drugFactory";
            this.txt_drugFactory.Size = new System.Drawing.Size(287, 24);
            this.txt_drugFactory.TabIndex = 5;
            this.txt_drugFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // txt_drugCaliber
            // 
            this.txt_drugCaliber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugCaliber.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_drugCaliber.Location = new System.Drawing.Point(484, 116);
            this.txt_drugCaliber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugCaliber.Name = "txt_drugCaliber";
            this.txt_drugCaliber.Size = new System.Drawing.Size(287, 24);
            this.txt_drugCaliber.TabIndex = 4;
            this.txt_drugCaliber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // txt_drugNameAr
            // 
            this.txt_drugNameAr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugNameAr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_drugNameAr.Location = new System.Drawing.Point(484, 85);
            this.txt_drugNameAr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugNameAr.Name = "txt_drugNameAr";
            this.txt_drugNameAr.Size = new System.Drawing.Size(287, 24);
            this.txt_drugNameAr.TabIndex = 3;
            this.txt_drugNameAr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // txt_drugNameEn
            // 
            this.txt_drugNameEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugNameEn.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_drugNameEn.Location = new System.Drawing.Point(484, 54);
            this.txt_drugNameEn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugNameEn.Name = "txt_drugNameEn";
            this.txt_drugNameEn.Size = new System.Drawing.Size(287, 24);
            this.txt_drugNameEn.TabIndex = 2;
            this.txt_drugNameEn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // lbl_drugId
            // 
            this.lbl_drugId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_drugId.AutoSize = true;
            this.lbl_drugId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_drugId.Location = new System.Drawing.Point(772, 27);
            this.lbl_drugId.Name = "lbl_drugId";
            this.lbl_drugId.Size = new System.Drawing.Size(75, 17);
            this.lbl_drugId.TabIndex = 216;
            this.lbl_drugId.Text = "رقم الدواء:";
            // 
            // txt_drugId
            // 
            this.txt_drugId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_drugId.Enabled = false;
            this.txt_drugId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_drugId.Location = new System.Drawing.Point(672, 23);
            this.txt_drugId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_drugId.Name = "txt_drugId";
            this.txt_drugId.Size = new System.Drawing.Size(100, 24);
            this.txt_drugId.TabIndex = 1;
            this.txt_drugId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_drugId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 722);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(900, 29);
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
            // DrugsManagementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(912, 763);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DrugsManagementFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة الأدوية";
            this.Load += new System.EventHandler(this.DrugsManagementFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrugsManagementFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.gbx_search.ResumeLayout(false);
            this.gbx_search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_drug)).EndInit();
            this.cms_DrugMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
