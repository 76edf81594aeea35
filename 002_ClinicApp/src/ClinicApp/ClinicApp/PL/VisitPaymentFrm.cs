/*
 * Edits one visit payment, made of a price slice, an amount, a discount, free text and a grid of
 * payment detail lines, and keeps a running total. On load it builds the grid columns, binds the
 * slice combo, and fills the fields from a VisitPay given through the property or, when none is
 * given, by form_mode: "New" takes a new payment ID and "update" loads the payment by visit ID. It
 * then fills the grid from PayDeList or by the same mode, and computes the total. Save builds a
 * fresh VisitPayment and PaymentDetails list in memory, exposes them through the properties, and
 * records the outcome in the saved flag and a green or red status label. Closing without a
 * successful save puts back the objects seen at load. Choosing slice 2 opens VisitInsuranceFrm,
 * and its percentage lowers the amount.
 */
using AdminTools.CommonUtilities;
using BL;
using ClinicApp.DBC;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.PL;

namespace ClinicApp.PL
{
    public partial class VisitPaymentFrm : Form
    {
        /// <summary>
        /// Visit ID. It is set through VID or copied from a given visitPay, and it is used to show
        /// the visit, to load the payment and insurance in "update" mode, and to pass to the
        /// insurance dialog.
        /// </summary>
        private int vID;
        /// <summary>
        /// Row index under the last right-click, taken from HitTest. It is -1 when the click hit no
        /// row, so the delete handler range-checks it.
        /// </summary>
        private int currentMouseClickRow;
        /// <summary>
        /// Payment ID. "New" mode takes it from GetNewVisitPaymentID and "update" mode takes it
        /// from the loaded payment. FillDgvData reads it in "update" mode, so FillformControlsData
        /// must run first.
        /// </summary>
        private int pID;
        private VisitPayment visitPay = null;
        /// <summary>
        /// Snapshot of visitPay taken in FillformControlsData when an object was given.
        /// btn_close_Click restores it if nothing was saved.
        /// </summary>
        private VisitPayment visitPay_temp = null;
        private List<PaymentDetails> payDeList = null;
        /// <summary>
        /// Snapshot of payDeList taken in FillDgvData when a list was given. It is restored on an
        /// unsaved close.
        /// </summary>
        private List<PaymentDetails> payDeList_temp = null;
        /// <summary>
        /// Insurance details kept across openings of the insurance dialog, so picking slice 2 again
        /// reopens it with the same data.
        /// </summary>
        private InsuranceDetails inDe = null;
        
        TextLabelTools tlt = new TextLabelTools();
        #region Properties
        /// <summary>
        /// Can be given before the form loads to fill the grid. After a save it holds the built
        /// list, or null if a detail row failed validation.
        /// </summary>
        public List<PaymentDetails> PayDeList
        {
            get { return payDeList; }
            set { payDeList = value; }
        }
        /// <summary>
        /// Can be given before load to fill the fields. Every save attempt replaces it with a new
        /// object, even one that fails validation.
        /// </summary>
        public VisitPayment VisitPay
        {
            get { return visitPay; }
            set { visitPay = value; }
        }
        public int VID
        {
            get
            {
                return vID;
            }

            set
            {
                vID = value;
            }
        }
        public int PID
        {
            get
            {
                return pID;
            }

            set
            {
                pID = value;
            }
        }

        /// <summary>
        /// Compared case-sensitively with "New" and "update". Any other value leaves the fields and
        /// grid unfilled when no objects were given.
        /// </summary>
        string form_mode = "";
        public string Form_mode
        {
            get
            {
                return form_mode;
            }

            set
            {
                form_mode = value;
            }
        }
        /// <summary>
        /// Set by both builder methods and by btn_save_Click. btn_close_Click reads it to decide
        /// whether to restore the snapshots.
        /// </summary>
        bool saved;
        string culutre = DAL.System_Varibles._CULTURE;

        public InsuranceDetails InDe
        {
            get
            {
                return inDe;
            }

            set
            {
                inDe = value;
            }
        }
        #endregion
        /// <summary>
        /// Controls are created first so that the culture setting applied next has the form's
        /// controls in place.
        /// </summary>
        public VisitPaymentFrm()
        {
            InitializeComponent();
            CultureLanguageTools clt = new CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }
        /// <summary>
        /// Both status texts stay empty until VisitPaymentFrm_Load reads them from text labels.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";

        /// <summary>
        /// Filled by InstancePaymentsDetialsItemObject from the first invalid row and shown by
        /// btn_save_Click.
        /// </summary>
        string validationTextForPaymentDetials = "";
        /// <summary>
        /// Adds the four grid columns in this order: ID (0), DetailID (1), Amount (2), Info (3).
        /// Every grid method looks cells up by these names, and the editing handler relies on
        /// Amount being index 2.
        /// </summary>
        private void CreatDgvColumns()
        {
            #region الخدمات المقدمة                

            MyTools.InitialGridViewEditable(dgv_PaymentDetails);
            dgv_PaymentDetails.Columns.Add("ID", tlt.GetTextLabel(33));
            dgv_PaymentDetails.Columns["ID"].Visible = false;
            dgv_PaymentDetails.Columns["ID"].Width = 70;
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            column.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            // The combo cells take their options from the fixed objects of type
            // "visitDetailsType". Each cell stores objValue and shows objName.
            column.DataSource = tlt.GetFixedObjectsByType("visitDetailsType");
            column.AutoComplete = true;
            column.DataPropertyName = "objValue";
            column.ValueMember = "objValue";
            column.DisplayMember = "objName";
            column.Name = "DetailID";
            column.HeaderText = tlt.GetTextLabel(253);
            column.Width = 200;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_PaymentDetails.Columns.Add(column);
            dgv_PaymentDetails.Columns.Add("Amount", tlt.GetTextLabel(241));
            dgv_PaymentDetails.Columns["Amount"].Width = 80;
            dgv_PaymentDetails.Columns.Add("Info", tlt.GetTextLabel(75));
            dgv_PaymentDetails.Columns["Info"].Width = 400;

            #endregion
        }
        /// <summary>
        /// Fills the grid from one of three sources: a given PayDeList, ten blank numbered rows in
        /// "New" mode, or the rows stored under pID in "update" mode. Filled grids are padded with
        /// blank rows up to ten. For example, 3 details give 3 filled rows plus 7 blank ones.
        /// </summary>
        void FillDgvData()
        {
            try
            {
                dgv_PaymentDetails.Rows.Clear();
                if (payDeList != null)
                {
                    // A given list counts as already saved, so the status turns green and the list
                    // is kept as the restore snapshot.
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.Green;
                    this.payDeList_temp = payDeList;
                    for (int i = 0; i < payDeList.Count; i++)
                    {
                        dgv_PaymentDetails.Rows.Add();
                        // The ID column shows a 1-based row number, not a stored key.
                        dgv_PaymentDetails.Rows[i].Cells["ID"].Value = i + 1;
                        dgv_PaymentDetails.Rows[i].Cells["DetailID"].Value = Convert.ToInt32(payDeList[i].DetailID);                    
                        dgv_PaymentDetails.Rows[i].Cells["Amount"].Value = payDeList[i].Amount;
                        dgv_PaymentDetails.Rows[i].Cells["Info"].Value = payDeList[i].Info;
                    }
                    if (payDeList.Count < 10)
                    {
                        for (int i = 0; i < 10 - payDeList.Count; i++)
                        {
                            dgv_PaymentDetails.Rows.Add();
                        }
                    }
                }
                else
                {
                    switch (form_mode)
                    {
                        case "New":
                            dgv_PaymentDetails.Rows.Clear();
                            for (int i = 0; i < 10; i++)
                            {
                                dgv_PaymentDetails.Rows.Add();
                                dgv_PaymentDetails.Rows[i].Cells["ID"].Value = i + 1;
                                dgv_PaymentDetails.Rows[i].Cells["Amount"].Value = "";
                                dgv_PaymentDetails.Rows[i].Cells["Info"].Value = "";
                            }
                            break;
                        case "update":
                            dgv_PaymentDetails.Rows.Clear();
                            // Relies on pID having been set by FillformControlsData earlier in the
                            // load sequence.
                            DataTable paymentDetails_ByPID = PaymentDetails.GetAllPaymentDetailsByVisitPaymentIDAsDataTable(pID);
                            int R = 0;
                            foreach (DataRow row in paymentDetails_ByPID.Rows)
                            {
                                dgv_PaymentDetails.Rows.Add();
                                dgv_PaymentDetails.Rows[R].Cells["ID"].Value = R + 1;
                                dgv_PaymentDetails.Rows[R].Cells["DetailID"].Value = Convert.ToInt32(row["DetailID"].ToString());
                                
                                dgv_PaymentDetails.Rows[R].Cells["Amount"].Value = row["Amount"].ToString();
                                dgv_PaymentDetails.Rows[R].Cells["Info"].Value = row["Info"].ToString();
                                R++;
                            }
                            if (paymentDetails_ByPID == null)
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    dgv_PaymentDetails.Rows.Add();
                                }
                            }
                            else
                            {
                                if (paymentDetails_ByPID.Rows.Count < 10)
                                {
                                    for (int i = 0; i < 10 - paymentDetails_ByPID.Rows.Count; i++)
                                    {
                                        dgv_PaymentDetails.Rows.Add();
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// The handler is detached while DataSource, ValueMember and DisplayMember are set, so
        /// binding does not trigger price lookups or the insurance dialog. After reattaching, slice
        /// 1 is selected and the handler is called directly, so the amount is filled even if the
        /// selection raised no change event.
        /// </summary>
        private void FillComboboxByData()
        {
            cbx_visitSlice.SelectedValueChanged -= new System.EventHandler(this.cbx_visitSlice_SelectedValueChanged);
            cbx_visitSlice.DataSource = VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
            cbx_visitSlice.ValueMember = "SID";
            cbx_visitSlice.DisplayMember = "Name";
            cbx_visitSlice.SelectedValueChanged += new System.EventHandler(this.cbx_visitSlice_SelectedValueChanged);
            cbx_visitSlice.SelectedValue = 1;
            cbx_visitSlice_SelectedValueChanged(cbx_visitSlice, new EventArgs());
        }
        /// <summary>
        /// resetting all visitPaymentFrm form fileds 
        /// </summary>
        private void ResetAllFormFields()
        {
            // Empties every TextBox and ComboBox directly inside gbx_main, except a ComboBox whose
            // Name is a single space. Focus then moves to the slice combo.
            foreach (var item in this.gbx_main.Controls)
            {
                if (item is TextBox || item is ComboBox)
                {
                    if (item is ComboBox)
                    {
                        if (((ComboBox)item).Name == " ")
                        {
                            continue;
                        }
                    }
                    ((Control)item).Text = string.Empty;
                }
            }
            cbx_visitSlice.Focus();
        }
        /// <summary>
        /// Copies the form fields into pay. A missing slice, an empty amount or an empty discount
        /// becomes -1, and btn_save_Click then checks pay.Is_valid. float.Parse follows the current
        /// culture. Non-numeric text throws and lands in the catch, which shows the error, turns
        /// the status red and clears saved.
        /// </summary>
        private void InstanceVisitPaymentItemObject(VisitPayment pay)
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                // Empty or non-numeric ID text throws here and is handled by the catch below.
                pay.PID = Convert.ToInt32(txt_visitPaymentId.Text);
                pay.VID = vID;
                if (cbx_visitSlice.SelectedValue != null)
                {
                    pay.SID = Convert.ToInt32(cbx_visitSlice.SelectedValue);
                }
                else
                {
                    pay.SID = -1;
                }                
                if (!string.IsNullOrEmpty(txt_visitPamentAmount.Text))
                {
                    pay.Amount = float.Parse(txt_visitPamentAmount.Text);
                }
                else
                {
                    pay.Amount = -1;
                }
                if (!string.IsNullOrEmpty(txt_discount.Text))
                {
                    pay.Discount = float.Parse(txt_discount.Text);
                }
                else
                {
                    pay.Discount = -1;
                }
                pay.Info = txt_info.Text;
                saved = true;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }
        /// <summary>
        /// Builds one PaymentDetails per grid row that has both a DetailID and an Amount; other
        /// rows are skipped silently. One new ID is fetched and then incremented per accepted row,
        /// so three rows starting at 57 get 57, 58 and 59. On the first invalid row it records the
        /// validation text, sets the field payDeList to null, which btn_save_Click checks, clears
        /// saved and stops.
        /// </summary>
        private void InstancePaymentsDetialsItemObject(List<PaymentDetails> payDeList)
        {
            try
            {
                int detailID = PaymentDetails.GetNewPaymentDetailsID();                
                // Set before the loop so a grid with no complete rows still counts as a success.
                saved = true;

                if (dgv_PaymentDetails.Rows.Count > 0)
                {
                    PaymentDetails pd = null;
                    foreach (DataGridViewRow row in dgv_PaymentDetails.Rows)
                    {
                        if (row.Cells["DetailID"] != null && row.Cells["DetailID"].Value != null && !string.IsNullOrEmpty(row.Cells["DetailID"].Value.ToString())
                            && row.Cells["Amount"] != null && row.Cells["Amount"].Value != null && !string.IsNullOrEmpty(row.Cells["Amount"].Value.ToString()))
                        {
                            pd = new PaymentDetails();
                            pd.DID = detailID;
                            pd.PID = Convert.ToInt32(txt_visitPaymentId.Text);
                            pd.DetailID = Convert.ToInt32(row.Cells["DetailID"].Value);                            
                            pd.Amount = float.Parse(row.Cells["Amount"].Value.ToString());
                            if (row.Cells["Info"] != null && row.Cells["Info"].Value != null && !string.IsNullOrEmpty(row.Cells["Info"].Value.ToString()))
                            {
                                pd.Info = row.Cells["Info"].Value.ToString();
                            }
                            else
                            {
                                pd.Info = "";
                            }
                            if (pd.Is_valid)
                            {
                                payDeList.Add(pd);
                                detailID++;
                                saved = true;
                            }
                            else
                            {
                                validationTextForPaymentDetials = pd.Validation_text;
                                this.payDeList = null;
                                saved = false;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }
        /// <summary>
        /// A given visitPay is shown as is and counts as saved. Otherwise the mode decides: "New"
        /// assigns a fresh payment ID and keeps the slice and amount chosen at combo binding, while
        /// "update" loads the payment and insurance for vID.
        /// </summary>
        public void FillformControlsData()
        {
            try
            {
                if (visitPay != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.Green;
                    // Snapshot used by btn_close_Click when the user leaves without saving.
                    this.visitPay_temp = visitPay;
                    pID = visitPay.PID;
                    vID = visitPay.VID;
                    txt_visitPaymentId.Text = visitPay.PID.ToString();
                    txt_visitId.Text = visitPay.VID.ToString();
                    // Setting the slice fires the change handler, which overwrites the amount with
                    // the slice price and opens the insurance dialog for slice 2. The next line
                    // then puts the stored amount back, so this order must be kept.
                    cbx_visitSlice.SelectedValue = visitPay.SID;
                    txt_visitPamentAmount.Text = visitPay.Amount.ToString();
                    txt_discount.Text = visitPay.Discount.ToString();
                    txt_info.Text = visitPay.Info;
                }
                else
                {
                    ts_saveStatus.Text = "";
                    ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                    switch (form_mode)
                    {
                        case "New":
                            pID = VisitPayment.GetNewVisitPaymentID();
                            txt_visitId.Text = vID.ToString();
                            txt_visitPaymentId.Text = pID.ToString();
                            break;
                        case "update":
                            visitPay = VisitPayment.GetVisitPaymentByVisitID(vID);
                            pID = visitPay.PID;
                            txt_visitPaymentId.Text = visitPay.PID.ToString();
                            txt_visitId.Text = visitPay.VID.ToString();
                            // Same order as above: the stored amount is written after the slice
                            // change handler has run.
                            cbx_visitSlice.SelectedValue = visitPay.SID;
                            txt_visitPamentAmount.Text = visitPay.Amount.ToString();
                            txt_discount.Text = visitPay.Discount.ToString();
                            // Loaded here so a later switch to slice 2 reuses these details.
                            inDe = InsuranceDetails.GetInsuranceDetailsByVisitId(vID);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Total = amount - discount + the sum of Amount cells in rows that also have a DetailID.
        /// For example, amount 100, discount 10 and rows of 20 and 5.5 give 115.5. Amount is read
        /// with float.Parse, so non-numeric amount text throws here. Discount and cell values use
        /// TryParse and count as 0 when unreadable.
        /// </summary>
        private void CalculateTotal()
        {
            float amount = 0f;
            float discount = 0f;
            float sum = 0f;
            if (!string.IsNullOrEmpty(txt_visitPamentAmount.Text))
            {
                amount = float.Parse(txt_visitPamentAmount.Text);
            }
            if (!string.IsNullOrEmpty(txt_discount.Text))
            {
                float.TryParse(txt_discount.Text, out discount);
            }
            foreach (DataGridViewRow row in dgv_PaymentDetails.Rows)
            {
                if (row.Cells["DetailID"] != null && row.Cells["DetailID"].Value != null && !string.IsNullOrEmpty(row.Cells["DetailID"].Value.ToString())                    
                    && row.Cells["Amount"] != null && row.Cells["Amount"].Value != null && !string.IsNullOrEmpty(row.Cells["Amount"].Value.ToString()))
                {
                    float cellAmount;
                    float.TryParse(row.Cells["Amount"].Value.ToString(), out cellAmount);
                    sum += cellAmount;
                }
            }
            txt_total.Text = (amount - discount + sum).ToString();
        }
        #region events
        /// <summary>
        /// The order matters. Labels come first because status texts use them. Columns must exist
        /// before rows are filled. The combo is bound before the fields so a stored slice can
        /// override the default. The fields set pID before the grid needs it. The total is computed
        /// last.
        /// </summary>
        private void VisitPaymentFrm_Load(object sender, EventArgs e)
        {
            savedDone = tlt.GetTextLabel(251);
            errorOccurred = tlt.GetTextLabel(252);
            CreatDgvColumns();
            FillComboboxByData();
            FillformControlsData();
            FillDgvData();            
            CalculateTotal();
        }
        /// <summary>
        /// Always builds a new VisitPayment. Detail rows are built only if the payment passes
        /// validation. The status turns green only when nothing turned it red and saved is still
        /// true. Objects are only built in memory and exposed through VisitPay and PayDeList.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {

                visitPay = new VisitPayment();
                InstanceVisitPaymentItemObject(visitPay);
                if (!visitPay.Is_valid)
                {
                    MessageBox.Show(visitPay.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ts_saveStatus.Text = errorOccurred;
                    ts_saveStatus.BackColor = Color.Red;
                    saved = false;
                }
                else
                {
                    payDeList = new List<PaymentDetails>();
                    InstancePaymentsDetialsItemObject(payDeList);
                    // InstancePaymentsDetialsItemObject sets the field to null on an invalid row,
                    // which is how the failure is detected here.
                    if (payDeList == null)
                    {
                        MessageBox.Show(validationTextForPaymentDetials, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                        saved = false;

                    }
                }

                if (ts_saveStatus.BackColor != Color.Red && saved)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.Green;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }
        /// <summary>
        /// If the last save did not succeed, VisitPay and PayDeList go back to the objects seen at
        /// load, so the properties do not return half-built values.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                this.visitPay = this.visitPay_temp;
                payDeList = payDeList_temp;
            }

            Close();
        }
        /// <summary>
        /// Looks up the chosen slice's price and writes it as the amount. For slice 2 it dims the
        /// form and opens VisitInsuranceFrm modally with this form's mode and visit. It passes the
        /// held insurance details, or in "update" mode loads them, switching the dialog to "New"
        /// when none exist. After the dialog closes it keeps the returned details and cuts the
        /// amount by PercentAmount percent: a price of 200 with 25 gives 200 * 75 / 100 = 150.
        /// </summary>
        private void cbx_visitSlice_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbx_visitSlice.SelectedValue != null)
                {
                    int sID = Convert.ToInt32(cbx_visitSlice.SelectedValue);
                    float amount = VisitPriceSlice.GetAmountVisitPriceSliceById(sID);
                    txt_visitPamentAmount.Text = amount.ToString();
                    if (sID == 2)
                    {
                        this.Opacity = 0.75;
                        VisitInsuranceFrm inForm = new VisitInsuranceFrm();
                        inForm.Form_mode = this.form_mode;
                        inForm.VID = vID;
                        if (inDe != null)
                        {
                            inForm.InDe = inDe;
                        }
                        else if (this.form_mode == "update")
                        {
                            inForm.InDe = InsuranceDetails.GetInsuranceDetailsByVisitId(vID);
                            if (inForm.InDe == null)
                            {
                                inForm.Form_mode = "New";
                            }
                        }
                        inForm.ShowDialog();
                        inDe = inForm.InDe;
                        txt_visitPamentAmount.Text = (float.Parse(txt_visitPamentAmount.Text) * (100f - inForm.PercentAmount) / 100f).ToString();
                        this.Opacity = 1;

                    }
                    this.CalculateTotal();
                }

            }
            catch (Exception ex)
            {
                
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Attached to the form and to each text box and the combo. F8 clicks save, F4 clicks
        /// close, and Enter sends Tab to move to the next control.
        /// </summary>
        private void VisitPaymentFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                btn_save.PerformClick();
            }
            else if (e.KeyCode == Keys.F4)
            {
                btn_close.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
            }
        }
        private void cbx_visitSlice_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e);
        }
        private void txt_discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }
        /// <summary>
        /// Shared by the amount and discount text boxes, so editing either one recomputes the
        /// total.
        /// </summary>
        private void txt_discount_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }
        /// <summary>
        /// The grid reuses its editing control between cells, so the digit filter is removed first.
        /// This keeps it from stacking up and from limiting other columns. It is then added back
        /// only for column 2, which is Amount in CreatDgvColumns.
        /// </summary>
        private void dgv_PaymentDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
            if (dgv_PaymentDetails.CurrentCell.ColumnIndex == 2 //Desired Column
                           )
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
            }
        }
        /// <summary>
        /// Lets through digits, '.' and control keys such as Backspace, and drops every other
        /// character.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Recomputes the total once a cell edit is committed.
        /// </summary>
        private void dgv_PaymentDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.CalculateTotal();
        }
        /// <summary>
        /// Adds a blank row at the end of the grid.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv_PaymentDetails.Rows.Add();
        }
        /// <summary>
        /// Guards against -1 from a click outside the rows, an index left stale by earlier
        /// removals, and the new-row placeholder, which DataGridView refuses to remove.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentMouseClickRow >= 0 && currentMouseClickRow < dgv_PaymentDetails.Rows.Count
                && !dgv_PaymentDetails.Rows[currentMouseClickRow].IsNewRow)
            {
                dgv_PaymentDetails.Rows.RemoveAt(currentMouseClickRow);
            }
        }
        /// <summary>
        /// Discards grid edits by rebuilding the grid. After a failed save PayDeList is null, so
        /// the rebuild follows form_mode instead of the given list.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FillDgvData();
        }
        /// <summary>
        /// Only right-clicks are handled. The row under the pointer is recorded for delete, and the
        /// menu opens at the screen position of the pointer.
        /// </summary>
        private void dgv_PaymentDetails_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                currentMouseClickRow = dgv_PaymentDetails.HitTest(e.X, e.Y).RowIndex;
                cms_visitPaymentMenu.Show(Control.MousePosition);
            }
        }
        #endregion
    }
}
