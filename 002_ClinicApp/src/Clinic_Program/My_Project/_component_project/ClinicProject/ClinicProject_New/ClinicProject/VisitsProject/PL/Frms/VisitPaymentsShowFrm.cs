/*
 * Shows a filterable list of visit payments and the detail lines of whichever payment row is
 * clicked. On load the form builds both grids' columns, binds the slice, action and insurance
 * lookups, presets month and year to the current date, copies a preset patient id if PID is
 * positive, and loads once. After that, each filter change calls FillDgvData. FillDgvData packs
 * the filters into a seven-slot string array, reloads the top grid, shows or hides the insurance
 * columns and recomputes the totals. Handlers are detached while values are set in code, so those
 * assignments do not start extra reloads.
 */
namespace ClinicApp.PL
{
    using AdminTools.CommonUtilities;
    using ClinicApp.BL;
    using ClinicApp.DBC;
    using ClinicApp.DAL;
    using ClinicApp.Properties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class VisitPaymentsShowFrm : Form
    {
        /// <summary>
        /// Result of the most recent patient-name lookup; it is replaced on every text change of
        /// the name box.
        /// </summary>
        private DataTable autoComplete_dt;
        /// <summary>
        /// Names from every lookup are appended here, and this form never clears the collection, so
        /// it keeps growing across edits.
        /// </summary>
        private AutoCompleteStringCollection autoComplete_strings = new AutoCompleteStringCollection();
        private IContainer components;
        private ComboBox cbx_action;
        private ComboBox cbx_insurCoName;
        private ComboBox cbx_month;
        private ComboBox cbx_patName;
        private ComboBox cbx_visitSlice;
        private ComboBox cbx_year;
        private string culture = System_Varibles._CULTURE;
        private GroupBox gbx_main;
        private GroupBox gbx_paymentDetails;
        private GroupBox gbx_serach;
        private GroupBox gbx_visitPayment;
        private Label label1;
        private Label lbl_amount;
        private Label lbl_discount;
        private Label lbl_insurCoName;
        private Label lbl_month;
        private Label lbl_patId;
        private Label lbl_patName;
        private Label lbl_total;
        private Label lbl_visitSlice;
        private Label lbl_year;
        /// <summary>
        /// A value of -1 means no preset patient; Load copies the value into the patient-id box
        /// only when it is greater than zero.
        /// </summary>
        private int pID = -1;
        private DataGridView dgv_paymentDetails;
        private DataGridView dgv_visitPayment;
        private Button btn_close;
        private ToolStripStatusLabel ts_close;
        private StatusStrip statusStrip1;
        private TextBox txt_patId;
        private TextBox txt_amount;
        private TextBox txt_discount;
        private TextBox txt_total;
        /// <summary>
        /// Supplies the localized header text for the grid columns and the fixed lookup list bound
        /// to the action combo.
        /// </summary>
        private TextLabelTools tlt = new TextLabelTools();

        /// <summary>
        /// Controls exist after InitializeComponent, but the grid columns are created only in Load,
        /// so no grid access may happen here.
        /// </summary>
        public VisitPaymentsShowFrm()
        {
            this.InitializeComponent();
            new CultureLanguageTools().SetCurrentCulture(this);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Sums the Amount and Discount cells over every row of the visit grid and writes both sums
        /// and their difference. For example, amounts 100 and 50 with discounts 10 and 0 give 150,
        /// 10 and a total of 140. The cells hold strings, which are parsed with the current
        /// culture. A value that cannot be parsed throws, and the exception reaches FillDgvData's
        /// catch.
        /// </summary>
        private void CalculateTotal()
        {
            float amountSum = 0f;
            float discountSum = 0f;
            foreach (DataGridViewRow row in (IEnumerable) this.dgv_visitPayment.Rows)
            {
                if ((row.Cells["Amount"] != null) && (row.Cells["Amount"].Value != null))
                {
                    amountSum += float.Parse(row.Cells["Amount"].Value.ToString());
                }
                if ((row.Cells["Discount"] != null) && (row.Cells["Discount"].Value != null))
                {
                    discountSum += float.Parse(row.Cells["Discount"].Value.ToString());
                }
            }
            this.txt_amount.Text = amountSum.ToString();
            this.txt_discount.Text = discountSum.ToString();
            this.txt_total.Text = (amountSum - discountSum).ToString();
        }

        private void cbx_action_SelectedValueChanged(object sender, EventArgs e)
        {
            this.FillDgvData();
        }

        private void cbx_insurCoName_SelectedValueChanged(object sender, EventArgs e)
        {
            this.FillDgvData();
        }

        /// <summary>
        /// This handler is also wired to the action, slice and year combos. Backspace or '.' in any
        /// of them empties the month filter and reloads the grid without a month.
        /// </summary>
        private void cbx_month_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e);
            if ((e.KeyChar == '\b') || (e.KeyChar == '.'))
            {
                this.cbx_month.Text = "";
                this.FillDgvData();
            }
        }

        private void cbx_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillDgvData();
        }

        /// <summary>
        /// This handler is shared by the name, action, slice, year and month combos. Enter moves
        /// focus on with a simulated Tab, with the name box's TextChanged detached around it; F4
        /// closes the form.
        /// </summary>
        private void cbx_patName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cbx_patName.TextChanged -= new EventHandler(this.cbx_patName_TextChanged);
                SendKeys.Send("{tab}");
                this.cbx_patName.TextChanged += new EventHandler(this.cbx_patName_TextChanged);
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.btn_close.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the grid when focus leaves the name box.
        /// </summary>
        private void cbx_patName_Leave(object sender, EventArgs e)
        {
            this.FillDgvData();
        }

        /// <summary>
        /// On each edit this queries the patients matching the typed text, adds their full names to
        /// the autocomplete source, then reloads the grid. The handler is detached for the
        /// duration, so any text change raised during the work does not start a second lookup.
        /// </summary>
        private void cbx_patName_TextChanged(object sender, EventArgs e)
        {
            this.cbx_patName.TextChanged -= new EventHandler(this.cbx_patName_TextChanged);
            this.autoComplete_dt = ClinicApp.DBC.Patient.FilterPatientsByName(this.cbx_patName.Text);
            foreach (DataRow row in this.autoComplete_dt.Rows)
            {
                this.autoComplete_strings.Add(row["fullName"].ToString());
            }
            this.cbx_patName.AutoCompleteCustomSource = this.autoComplete_strings;
            this.FillDgvData();
            this.cbx_patName.TextChanged += new EventHandler(this.cbx_patName_TextChanged);
            
        }

        private void cbx_visitSlice_SelectedValueChanged(object sender, EventArgs e)
        {
            this.FillDgvData();
        }

        /// <summary>
        /// These column names are the keys used by FillDgvData, CalculateTotal, the cell-click
        /// handler and the insurance visibility toggle. Renaming a column means changing every one
        /// of those lookups.
        /// </summary>
        private void CreatDgvColumns()
        {
            this.dgv_visitPayment.Columns.Add("PID", this.tlt.GetTextLabel(0x21));
            this.dgv_visitPayment.Columns["PID"].Width = 50;
            this.dgv_visitPayment.Columns.Add("patID", this.tlt.GetTextLabel(0xfe));
            this.dgv_visitPayment.Columns["patID"].Width = 50;
            this.dgv_visitPayment.Columns.Add("fullName", this.tlt.GetTextLabel(0x46));
            this.dgv_visitPayment.Columns["fullName"].Width = 200;
            this.dgv_visitPayment.Columns.Add("vDate", this.tlt.GetTextLabel(0x27));
            this.dgv_visitPayment.Columns["vDate"].Width = 100;
            this.dgv_visitPayment.Columns.Add("SliceName", this.tlt.GetTextLabel(0xff));
            this.dgv_visitPayment.Columns["SliceName"].Width = 150;
            this.dgv_visitPayment.Columns.Add("Amount", this.tlt.GetTextLabel(0xf1));
            this.dgv_visitPayment.Columns["Amount"].Width = 100;
            this.dgv_visitPayment.Columns.Add("Discount", this.tlt.GetTextLabel(0x100));
            this.dgv_visitPayment.Columns["Discount"].Width = 100;
            this.dgv_visitPayment.Columns.Add("InsurCompName", this.tlt.GetTextLabel(0x101));
            this.dgv_visitPayment.Columns["InsurCompName"].Width = 200;
            this.dgv_visitPayment.Columns.Add("PercentAmount", this.tlt.GetTextLabel(0xeb));
            this.dgv_visitPayment.Columns["PercentAmount"].Width = 100;
            this.dgv_visitPayment.Columns.Add("INumber", this.tlt.GetTextLabel(0x102));
            this.dgv_visitPayment.Columns["INumber"].Width = 150;
            // The Approved column is a checkbox column; FillDgvData writes either the stored value
            // or 0 into it.
            DataGridViewCheckBoxColumn dataGridViewColumn = new DataGridViewCheckBoxColumn();
            dataGridViewColumn.Name = "Approved";
            dataGridViewColumn.HeaderText = this.tlt.GetTextLabel(260);
            dataGridViewColumn.Width = 75;
            this.dgv_visitPayment.Columns.Add(dataGridViewColumn);
            this.dgv_visitPayment.Columns.Add("ClaimNum", this.tlt.GetTextLabel(259));
            this.dgv_visitPayment.Columns["ClaimNum"].Width = 150;
            this.dgv_visitPayment.Columns.Add("Info", this.tlt.GetTextLabel(0x42));
            this.dgv_visitPayment.Columns["Info"].Width = 250;
            this.dgv_paymentDetails.Columns.Add("DetailName", this.tlt.GetTextLabel(0xfd));
            this.dgv_paymentDetails.Columns["DetailName"].Width = 100;
            this.dgv_paymentDetails.Columns.Add("DetailAmount", this.tlt.GetTextLabel(0xf1));
            this.dgv_paymentDetails.Columns["DetailAmount"].Width = 100;
            this.dgv_paymentDetails.Columns.Add("DetailInfo", this.tlt.GetTextLabel(0x42));
            this.dgv_paymentDetails.Columns["DetailInfo"].Width = 250;
            MyTools.InitialGridView(this.dgv_visitPayment);
            MyTools.InitialGridView(this.dgv_paymentDetails);
            // The grid starts with its insurance columns hidden; FillDgvData shows them again only
            // when the data has insurance rows.
            this.Setdgv_visitPaymentInsuranceColumnsVisible(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the PID of the clicked row and loads its detail lines. A header click gives
        /// RowIndex -1, which makes the row access throw. The empty catch swallows that exception,
        /// so the detail grid stays as it was.
        /// </summary>
        private void dgv_visitPayment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgv_visitPayment.Rows.Count > 0)
                {
                    int visPayID = Convert.ToInt32(this.dgv_visitPayment.Rows[e.RowIndex].Cells["PID"].Value.ToString());
                    this.Filldgv_paymentDetailData(visPayID);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer sets the name box to Simple; here it becomes DropDown with custom-source
        /// autocomplete. Each lookup combo is bound with its SelectedValueChanged handler detached,
        /// because setting DataSource and SelectedIndex raise that event, and each raise would
        /// reload the grid. SelectedIndex -1 leaves the combo unselected, so SetFilterParams sends
        /// an empty string for it.
        /// </summary>
        private void FillComboboxByData()
        {
            this.cbx_patName.DropDownStyle = ComboBoxStyle.DropDown;
            this.cbx_patName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbx_patName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbx_visitSlice.SelectedValueChanged -= new EventHandler(this.cbx_visitSlice_SelectedValueChanged);
            this.cbx_visitSlice.DataSource = VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
            this.cbx_visitSlice.ValueMember = "SID";
            this.cbx_visitSlice.DisplayMember = "Name";
            this.cbx_visitSlice.SelectedIndex = -1;
            this.cbx_visitSlice.SelectedValueChanged += new EventHandler(this.cbx_visitSlice_SelectedValueChanged);
            this.cbx_action.SelectedValueChanged -= new EventHandler(this.cbx_action_SelectedValueChanged);
            this.cbx_action.DataSource = this.tlt.GetFixedObjectsByType("visitDetailsType");
            this.cbx_action.ValueMember = "objValue";
            this.cbx_action.DisplayMember = "objName";
            this.cbx_action.SelectedIndex = -1;
            this.cbx_action.SelectedValueChanged += new EventHandler(this.cbx_action_SelectedValueChanged);
            this.cbx_insurCoName.SelectedValueChanged -= new EventHandler(this.cbx_insurCoName_SelectedValueChanged);
            this.cbx_insurCoName.DataSource = InsuranceCo.GetAllInsuranceCoAsDataTable();
            this.cbx_insurCoName.ValueMember = "IID";
            this.cbx_insurCoName.DisplayMember = "Name";
            this.cbx_insurCoName.SelectedIndex = -1;
            this.cbx_insurCoName.SelectedValueChanged += new EventHandler(this.cbx_insurCoName_SelectedValueChanged);
        }

        /// <summary>
        /// Rebuilds the visit grid from scratch for the current filters. Any exception is shown
        /// through MyTools.ShowError, and rows added before the failure stay in the grid.
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                this.dgv_visitPayment.Rows.Clear();
                // Hiding the columns first means they stay hidden when no returned row names an
                // insurance company.
                this.Setdgv_visitPaymentInsuranceColumnsVisible(false);
                bool isNotInsuranceFilled = false;
                DataTable dt = VisitPayment.GetAllVisitPaymentAsDataTable(this.SetFilterParams());
                // count always equals the index of the row just added, because the grid was
                // cleared above and users cannot add rows.
                int count = 0;
                foreach (DataRow row in dt.Rows)
                {
                    this.dgv_visitPayment.Rows.Add();
                    this.dgv_visitPayment.Rows[count].Cells["PID"].Value = row["PID"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["patID"].Value = row["patID"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["fullName"].Value = row["fullName"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["vDate"].Value = row["vDate"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["SliceName"].Value = row["SliceName"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["Amount"].Value = row["Amount"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["Discount"].Value = row["Discount"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["InsurCompName"].Value = row["InsurCompName"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["PercentAmount"].Value = row["PercentAmount"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["INumber"].Value = row["INumber"].ToString();
                    // An empty Approved value becomes 0, so the checkbox cell still receives a
                    // value.
                    if (!string.IsNullOrEmpty(row["Approved"].ToString()))
                    {
                        this.dgv_visitPayment.Rows[count].Cells["Approved"].Value = row["Approved"].ToString();
                    }
                    else
                    {
                        this.dgv_visitPayment.Rows[count].Cells["Approved"].Value = 0;
                    }
                    this.dgv_visitPayment.Rows[count].Cells["ClaimNum"].Value = row["ClaimNum"].ToString();
                    this.dgv_visitPayment.Rows[count].Cells["Info"].Value = row["Info"].ToString();
                    // The flag records that the columns have already been shown. With rows whose
                    // company names are empty, then filled, then filled, the columns become
                    // visible at the second row and are not set again.
                    if (!(string.IsNullOrEmpty(row["InsurCompName"].ToString()) || isNotInsuranceFilled))
                    {
                        this.Setdgv_visitPaymentInsuranceColumnsVisible(true);
                        isNotInsuranceFilled = true;
                    }
                    count++;
                }
                // The totals are recomputed only after all rows are in the grid, so they always
                // match what is displayed.
                this.CalculateTotal();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Replaces the lower grid with the detail lines of one visit payment, copying each field
        /// as a string. Errors are shown, and the grid keeps whatever rows were added before the
        /// failure.
        /// </summary>
        private void Filldgv_paymentDetailData(int visPayID)
        {
            try
            {
                this.dgv_paymentDetails.Rows.Clear();
                DataTable dt = PaymentDetails.GetAllPaymentDetailsAsDataTable(visPayID);
                int count = 0;
                foreach (DataRow row in dt.Rows)
                {
                    this.dgv_paymentDetails.Rows.Add();
                    this.dgv_paymentDetails.Rows[count].Cells["DetailName"].Value = row["DetailName"].ToString();
                    this.dgv_paymentDetails.Rows[count].Cells["DetailAmount"].Value = row["DetailAmount"].ToString();
                    this.dgv_paymentDetails.Rows[count].Cells["DetailInfo"].Value = row["DetailInfo"].ToString();
                    count++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Builds the layout in right-to-left mode. The year combo's SelectedIndexChanged is wired
        /// to the month handler, and both grids' KeyDown events go to the form-level F4 handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VisitPaymentsShowFrm));
            this.gbx_main = new GroupBox();
            this.lbl_total = new Label();
            this.txt_total = new TextBox();
            this.lbl_discount = new Label();
            this.txt_discount = new TextBox();
            this.lbl_amount = new Label();
            this.txt_amount = new TextBox();
            this.statusStrip1 = new StatusStrip();
            this.ts_close = new ToolStripStatusLabel();
            this.gbx_serach = new GroupBox();
            this.cbx_insurCoName = new ComboBox();
            this.lbl_insurCoName = new Label();
            this.cbx_patName = new ComboBox();
            this.cbx_action = new ComboBox();
            this.label1 = new Label();
            this.cbx_visitSlice = new ComboBox();
            this.lbl_visitSlice = new Label();
            this.lbl_month = new Label();
            this.cbx_year = new ComboBox();
            this.lbl_year = new Label();
            this.cbx_month = new ComboBox();
            this.lbl_patName = new Label();
            this.lbl_patId = new Label();
            this.txt_patId = new TextBox();
            this.btn_close = new Button();
            this.gbx_paymentDetails = new GroupBox();
            this.dgv_paymentDetails = new DataGridView();
            this.gbx_visitPayment = new GroupBox();
            this.dgv_visitPayment = new DataGridView();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbx_serach.SuspendLayout();
            this.gbx_paymentDetails.SuspendLayout();
            ((ISupportInitialize) this.dgv_paymentDetails).BeginInit();
            this.gbx_visitPayment.SuspendLayout();
            ((ISupportInitialize) this.dgv_visitPayment).BeginInit();
            base.SuspendLayout();
            this.gbx_main.BackColor = Color.White;
            this.gbx_main.Controls.Add(this.lbl_total);
            this.gbx_main.Controls.Add(this.txt_total);
            this.gbx_main.Controls.Add(this.lbl_discount);
            this.gbx_main.Controls.Add(this.txt_discount);
            this.gbx_main.Controls.Add(this.lbl_amount);
            this.gbx_main.Controls.Add(this.txt_amount);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.gbx_serach);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.gbx_paymentDetails);
            this.gbx_main.Controls.Add(this.gbx_visitPayment);
            this.gbx_main.Dock = DockStyle.Fill;
            this.gbx_main.Location = new Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new Size(940, 611);
            this.gbx_main.TabIndex = 7;
            this.gbx_main.TabStop = false;
            this.lbl_total.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbl_total.AutoSize = true;
            this.lbl_total.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.lbl_total.Location = new Point(0x9d, 0x1c5);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new Size(0x59, 13);
            this.lbl_total.TabIndex = 50;
            this.lbl_total.Text = "المجموع الكلي:";
            this.txt_total.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txt_total.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.txt_total.Location = new Point(6, 0x1c1);
            this.txt_total.Name = "txt_total";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new Size(0x97, 20);
            this.txt_total.TabIndex = 0x31;
            this.txt_total.TextAlign = HorizontalAlignment.Center;
            this.lbl_discount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbl_discount.AutoSize = true;
            this.lbl_discount.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.lbl_discount.Location = new Point(0x9d, 0x198);
            this.lbl_discount.Name = "lbl_discount";
            this.lbl_discount.Size = new Size(0x56, 13);
            this.lbl_discount.TabIndex = 0x30;
            this.lbl_discount.Text = "مجموع الحسم:";
            this.txt_discount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txt_discount.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.txt_discount.Location = new Point(6, 0x194);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.ReadOnly = true;
            this.txt_discount.Size = new Size(0x97, 20);
            this.txt_discount.TabIndex = 0x2f;
            this.txt_discount.TextAlign = HorizontalAlignment.Center;
            this.lbl_amount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbl_amount.AutoSize = true;
            this.lbl_amount.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.lbl_amount.Location = new Point(0x9d, 0x17f);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new Size(0x36, 13);
            this.lbl_amount.TabIndex = 0x2e;
            this.lbl_amount.Text = "المجموع:";
            this.txt_amount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txt_amount.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.txt_amount.Location = new Point(6, 0x17b);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.ReadOnly = true;
            this.txt_amount.Size = new Size(0x97, 20);
            this.txt_amount.TabIndex = 0x2d;
            this.txt_amount.TextAlign = HorizontalAlignment.Center;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.ts_close });
            this.statusStrip1.Location = new Point(3, 0x248);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(934, 0x18);
            this.statusStrip1.TabIndex = 0x2a;
            this.statusStrip1.Text = "statusStrip1";
            this.ts_close.BackColor = SystemColors.Control;
            this.ts_close.BorderSides = ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left;
            this.ts_close.BorderStyle = Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new Size(0x33, 0x13);
            this.ts_close.Text = "F4 خروج";
            this.gbx_serach.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gbx_serach.BackColor = Color.White;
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
            this.gbx_serach.Location = new Point(6, 15);
            this.gbx_serach.Name = "gbx_serach";
            this.gbx_serach.Size = new Size(0x117, 0x156);
            this.gbx_serach.TabIndex = 4;
            this.gbx_serach.TabStop = false;
            this.gbx_serach.Text = "البحث";
            this.cbx_insurCoName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbx_insurCoName.FormattingEnabled = true;
            this.cbx_insurCoName.Location = new Point(20, 0x99);
            this.cbx_insurCoName.Name = "cbx_insurCoName";
            this.cbx_insurCoName.Size = new Size(0xb8, 0x15);
            this.cbx_insurCoName.TabIndex = 180;
            this.cbx_insurCoName.SelectedValueChanged += new EventHandler(this.cbx_insurCoName_SelectedValueChanged);
            this.lbl_insurCoName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_insurCoName.AutoSize = true;
            this.lbl_insurCoName.Location = new Point(0xcc, 0x9c);
            this.lbl_insurCoName.Name = "lbl_insurCoName";
            this.lbl_insurCoName.Size = new Size(0x48, 13);
            this.lbl_insurCoName.TabIndex = 0xb5;
            this.lbl_insurCoName.Text = "شركة التأمين:";
            this.cbx_patName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbx_patName.DropDownStyle = ComboBoxStyle.Simple;
            this.cbx_patName.FormattingEnabled = true;
            this.cbx_patName.Location = new Point(20, 0x33);
            this.cbx_patName.Name = "cbx_patName";
            this.cbx_patName.Size = new Size(0xb8, 0x15);
            this.cbx_patName.TabIndex = 0xb3;
            this.cbx_patName.TextChanged += new EventHandler(this.cbx_patName_TextChanged);
            this.cbx_patName.KeyDown += new KeyEventHandler(this.cbx_patName_KeyDown);
            this.cbx_patName.Leave += new EventHandler(this.cbx_patName_Leave);
            this.cbx_action.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbx_action.FormattingEnabled = true;
            this.cbx_action.Location = new Point(20, 0x65);
            this.cbx_action.Name = "cbx_action";
            this.cbx_action.Size = new Size(0xb8, 0x15);
            this.cbx_action.TabIndex = 0xb1;
            this.cbx_action.SelectedValueChanged += new EventHandler(this.cbx_action_SelectedValueChanged);
            this.cbx_action.KeyDown += new KeyEventHandler(this.cbx_patName_KeyDown);
            this.cbx_action.KeyPress += new KeyPressEventHandler(this.cbx_month_KeyPress);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0xcc, 0x69);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 0xb2;
            this.label1.Text = "الإجراء:";
            this.cbx_visitSlice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbx_visitSlice.FormattingEnabled = true;
            this.cbx_visitSlice.Location = new Point(20, 0x4c);
            this.cbx_visitSlice.Name = "cbx_visitSlice";
            this.cbx_visitSlice.Size = new Size(0xb8, 0x15);
            this.cbx_visitSlice.TabIndex = 0xaf;
            this.cbx_visitSlice.SelectedValueChanged += new EventHandler(this.cbx_visitSlice_SelectedValueChanged);
            this.cbx_visitSlice.KeyDown += new KeyEventHandler(this.cbx_patName_KeyDown);
            this.cbx_visitSlice.KeyPress += new KeyPressEventHandler(this.cbx_month_KeyPress);
            this.lbl_visitSlice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_visitSlice.AutoSize = true;
            this.lbl_visitSlice.Location = new Point(0xcc, 80);
            this.lbl_visitSlice.Name = "lbl_visitSlice";
            this.lbl_visitSlice.Size = new Size(0x48, 13);
            this.lbl_visitSlice.TabIndex = 0xb0;
            this.lbl_visitSlice.Text = "شريحة الزيارة:";
            this.lbl_month.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_month.AutoSize = true;
            this.lbl_month.Location = new Point(0xcc, 130);
            this.lbl_month.Margin = new Padding(4, 0, 4, 0);
            this.lbl_month.Name = "lbl_month";
            this.lbl_month.Size = new Size(0x21, 13);
            this.lbl_month.TabIndex = 0xab;
            this.lbl_month.Text = "شهر:";
            this.cbx_year.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbx_year.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbx_year.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbx_year.FormattingEnabled = true;
            this.cbx_year.Items.AddRange(new object[] { "2015", "2016", "2017", "2018", "2019", "2020", "2021", "2022", "2023", "2024", "2025" });
            this.cbx_year.Location = new Point(20, 0x7e);
            this.cbx_year.Margin = new Padding(2, 3, 2, 3);
            this.cbx_year.Name = "cbx_year";
            this.cbx_year.Size = new Size(90, 0x15);
            this.cbx_year.TabIndex = 0xae;
            this.cbx_year.SelectedIndexChanged += new EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_year.KeyDown += new KeyEventHandler(this.cbx_patName_KeyDown);
            this.cbx_year.KeyPress += new KeyPressEventHandler(this.cbx_month_KeyPress);
            this.lbl_year.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_year.AutoSize = true;
            this.lbl_year.Location = new Point(0x6f, 130);
            this.lbl_year.Margin = new Padding(4, 0, 4, 0);
            this.lbl_year.Name = "lbl_year";
            this.lbl_year.Size = new Size(0x1c, 13);
            this.lbl_year.TabIndex = 0xac;
            this.lbl_year.Text = "عام:";
            this.cbx_month.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbx_month.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbx_month.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbx_month.FormattingEnabled = true;
            this.cbx_month.Items.AddRange(new object[] { 
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", 
                "11", "12"
             });
            this.cbx_month.Location = new Point(0x8d, 0x7e);
            this.cbx_month.Margin = new Padding(2, 3, 2, 3);
            this.cbx_month.Name = "cbx_month";
            this.cbx_month.Size = new Size(0x3f, 0x15);
            this.cbx_month.TabIndex = 0xad;
            this.cbx_month.SelectedIndexChanged += new EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_month.KeyDown += new KeyEventHandler(this.cbx_patName_KeyDown);
            this.cbx_month.KeyPress += new KeyPressEventHandler(this.cbx_month_KeyPress);
            this.lbl_patName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Location = new Point(0xcc, 0x38);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new Size(70, 13);
            this.lbl_patName.TabIndex = 0xaa;
            this.lbl_patName.Text = "اسم المريض:";
            this.lbl_patId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Location = new Point(0xcc, 0x1f);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.Size = new Size(0x41, 13);
            this.lbl_patId.TabIndex = 0xa9;
            this.lbl_patId.Text = "رقم المريض:";
            this.txt_patId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_patId.Location = new Point(20, 0x1c);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new Size(0xb8, 20);
            this.txt_patId.TabIndex = 0xa8;
            this.btn_close.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btn_close.BackColor = Color.White;
            this.btn_close.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btn_close.Image = Resources.close;
            this.btn_close.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_close.Location = new Point(12, 532);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new Padding(2);
            this.btn_close.Size = new Size(0x4b, 0x2c);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.gbx_paymentDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbx_paymentDetails.BackColor = Color.White;
            this.gbx_paymentDetails.Controls.Add(this.dgv_paymentDetails);
            this.gbx_paymentDetails.Location = new Point(0x126, 0x16b);
            this.gbx_paymentDetails.Name = "gbx_paymentDetails";
            this.gbx_paymentDetails.Size = new Size(640, 0xd8);
            this.gbx_paymentDetails.TabIndex = 4;
            this.gbx_paymentDetails.TabStop = false;
            this.gbx_paymentDetails.Text = "تفاصيل حساب الزيارة";
            this.dgv_paymentDetails.AllowUserToAddRows = false;
            this.dgv_paymentDetails.AllowUserToDeleteRows = false;
            this.dgv_paymentDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_paymentDetails.Dock = DockStyle.Fill;
            this.dgv_paymentDetails.Location = new Point(3, 0x10);
            this.dgv_paymentDetails.Name = "dgv_paymentDetails";
            this.dgv_paymentDetails.Size = new Size(0x27a, 0xc5);
            this.dgv_paymentDetails.TabIndex = 0;
            this.dgv_paymentDetails.TabStop = false;
            this.dgv_paymentDetails.KeyDown += new KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.gbx_visitPayment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbx_visitPayment.BackColor = Color.White;
            this.gbx_visitPayment.Controls.Add(this.dgv_visitPayment);
            this.gbx_visitPayment.Location = new Point(0x123, 15);
            this.gbx_visitPayment.Name = "gbx_visitPayment";
            this.gbx_visitPayment.Size = new Size(0x283, 0x156);
            this.gbx_visitPayment.TabIndex = 3;
            this.gbx_visitPayment.TabStop = false;
            this.dgv_visitPayment.AllowUserToAddRows = false;
            this.dgv_visitPayment.AllowUserToDeleteRows = false;
            this.dgv_visitPayment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_visitPayment.Dock = DockStyle.Fill;
            this.dgv_visitPayment.Location = new Point(3, 0x10);
            this.dgv_visitPayment.Name = "dgv_visitPayment";
            this.dgv_visitPayment.Size = new Size(0x27d, 0x143);
            this.dgv_visitPayment.TabIndex = 0;
            this.dgv_visitPayment.TabStop = false;
            this.dgv_visitPayment.CellClick += new DataGridViewCellEventHandler(this.dgv_visitPayment_CellClick);
            this.dgv_visitPayment.KeyDown += new KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Thistle;
            base.ClientSize = new Size(946, 617);
            base.Controls.Add(this.gbx_main);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "VisitPaymentsShowFrm";
            base.Padding = new Padding(3);
            base.RightToLeft = RightToLeft.Yes;
            base.RightToLeftLayout = true;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حسابات الزيارات";
            base.Load += new EventHandler(this.VisitPaymentsShowFrm_Load);
            base.KeyDown += new KeyEventHandler(this.VisitPaymentsShowFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbx_serach.ResumeLayout(false);
            this.gbx_serach.PerformLayout();
            this.gbx_paymentDetails.ResumeLayout(false);
            ((ISupportInitialize) this.dgv_paymentDetails).EndInit();
            this.gbx_visitPayment.ResumeLayout(false);
            ((ISupportInitialize) this.dgv_visitPayment).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Set by the caller before the form is shown; the value is read only in Load.
        /// </summary>
        public int PID
        {
            get
            {
                return this.pID;
            }
            set
            {
                this.pID = value;
            }
        }

        /// <summary>
        /// Toggles the five insurance-related columns together; all of them must already exist, so
        /// this runs only after CreatDgvColumns.
        /// </summary>
        private void Setdgv_visitPaymentInsuranceColumnsVisible(bool visible)
        {
            this.dgv_visitPayment.Columns["InsurCompName"].Visible = visible;
            this.dgv_visitPayment.Columns["PercentAmount"].Visible = visible;
            this.dgv_visitPayment.Columns["INumber"].Visible = visible;
            this.dgv_visitPayment.Columns["Approved"].Visible = visible;
            this.dgv_visitPayment.Columns["ClaimNum"].Visible = visible;
        }

        /// <summary>
        /// Slot order is 0 patient id, 1 name text, 2 slice SID, 3 action objValue, 4 year, 5
        /// month, 6 insurance IID. Position is the only label each value has in the array, so
        /// reordering changes which filter a value feeds. A missing selection becomes an empty
        /// string, never null.
        /// </summary>
        private string[] SetFilterParams()
        {
            string[] paramters = new string[7];
            if (!string.IsNullOrEmpty(this.txt_patId.Text))
            {
                paramters[0] = this.txt_patId.Text;
            }
            else
            {
                paramters[0] = "";
            }
            // The name is taken as typed text, so a partial name entered without picking a
            // suggestion still filters.
            paramters[1] = this.cbx_patName.Text;
            if (this.cbx_visitSlice.SelectedValue != null)
            {
                paramters[2] = this.cbx_visitSlice.SelectedValue.ToString();
            }
            else
            {
                paramters[2] = "";
            }
            if (this.cbx_action.SelectedValue != null)
            {
                paramters[3] = this.cbx_action.SelectedValue.ToString();
            }
            else
            {
                paramters[3] = "";
            }
            // Year and month come from the combos' text rather than a selection, so typed values
            // count, and a month cleared by the key handler is sent as empty.
            paramters[4] = this.cbx_year.Text;
            paramters[5] = this.cbx_month.Text;
            if (this.cbx_insurCoName.SelectedValue != null)
            {
                paramters[6] = this.cbx_insurCoName.SelectedValue.ToString();
            }
            else
            {
                paramters[6] = "";
            }
            return paramters;
        }

        /// <summary>
        /// Attached to the form and both grids, so F4 closes the form from any of them.
        /// </summary>
        private void VisitPaymentsShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    this.btn_close.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Order matters here: columns must exist before any fill, and the lookups must be bound
        /// before presetting. Month and year handlers are detached while their text is set, because
        /// matching an item changes the selected index and would trigger a reload. For example, in
        /// month 3 the month box gets "3" without loading. The single FillDgvData at the end then
        /// loads with the current month, the current year and the optional patient id.
        /// </summary>
        private void VisitPaymentsShowFrm_Load(object sender, EventArgs e)
        {
            this.CreatDgvColumns();
            this.FillComboboxByData();
            this.cbx_month.SelectedIndexChanged -= new EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_year.SelectedIndexChanged -= new EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_month.Text = DateTime.Now.Month.ToString();
            this.cbx_year.Text = DateTime.Now.Year.ToString();
            this.cbx_year.SelectedIndexChanged += new EventHandler(this.cbx_month_SelectedIndexChanged);
            this.cbx_month.SelectedIndexChanged += new EventHandler(this.cbx_month_SelectedIndexChanged);
            if (this.pID > 0)
            {
                this.txt_patId.Text = this.pID.ToString();
            }
            this.FillDgvData();
        }
    }
}
