/*
 * Edits one visit's payment: a base amount taken from the chosen price slice, a discount, free
 * text, and a grid of extra payment-detail rows, with a running total of base minus discount plus
 * the detail amounts. The caller sets VID, Form_mode and optionally VisitPay, PayDeList, InDe and
 * PatName before showing the form, then reads VisitPay, PayDeList, InDe, total and saved back
 * after it closes. Load runs column setup, slice binding, header fields, grid rows and the total
 * in that order, because later steps read values set by earlier ones. Saving builds fresh
 * VisitPayment and PaymentDetails objects and closes the form only when every part validates. A
 * separate button fills a Crystal report from the grid and fields and previews or prints it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using AdminTools.CommonUtilities;
using CrystalDecisions.CrystalReports.Engine;
using ClinicApp.PL.Reports;
using ClinicApp.PL.Reports.CrystalReport;

namespace ClinicApp.PL
{
    public partial class VisitPaymentFrm : Form
    {
        #region Fields
        /// <summary>
        /// Supplies localized label text by numeric key and the fixed lookup list behind the
        /// detail-type column.
        /// </summary>
        BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// vID is the visit this payment belongs to; pID is the payment id, taken from a preset
        /// VisitPay, from the database in "update" mode, or from a newly issued id in "New" mode.
        /// </summary>
        int vID, pID;
        /// <summary>
        /// form_mode is compared case-sensitively against "New" and "update"; any other value makes
        /// the grid and header loaders fill nothing.
        /// </summary>
        string form_mode = "", culutre = DAL.System_Varibles._CULTURE;
        /// <summary>
        /// visitPay_temp keeps the object the form was opened with, so closing without a successful
        /// save can hand it back unchanged.
        /// </summary>
        VisitPayment visitPay, visitPay_temp;

        /// <summary>
        /// payDeList_temp is the matching snapshot of the detail list, taken in FillDgvData.
        /// </summary>
        List<PaymentDetails> payDeList, payDeList_temp;
        /// <summary>
        /// Insurance details for the visit; passed into the insurance dialog and replaced by
        /// whatever that dialog returns.
        /// </summary>
        InsuranceDetails inDe;

        /// <summary>
        /// Index of the grid row under the last mouse press, or -1 when none; the delete menu item
        /// acts on this row.
        /// </summary>
        int currentMouseClickRow = -1;
        /// <summary>
        /// Set by the save steps and read by the caller and btn_close_Click; true only after every
        /// save step succeeded.
        /// </summary>
        public bool saved;
        /// <summary>
        /// Same value as shown in txt_total, kept as a number for the caller.
        /// </summary>
        public float total;
        /// <summary>
        /// validationTextForPaymentDetials carries the first failing detail row's message from
        /// InstancePaymentsDetialsItemObject to btn_save_Click; errorOccurred is filled with a
        /// localized label on load.
        /// </summary>
        string savedDone = "", errorOccurred = "", validationTextForPaymentDetials = "";
        /// <summary>
        /// Used only as a parameter of the printed bill.
        /// </summary>
        string patName = "";
        #endregion
        #region Properties
        /// <summary>
        /// After a save, holds the detail list built from the grid, or null when a detail row
        /// failed validation; a non-null list set before load is shown in the grid instead of data
        /// loaded by mode.
        /// </summary>
        public List<PaymentDetails> PayDeList
        {
            get { return payDeList; }
            set { payDeList = value; }
        }


        /// <summary>
        /// A non-null value set before load fills the header fields directly and skips the
        /// mode-based loading.
        /// </summary>
        public VisitPayment VisitPay
        {
            get { return visitPay; }
            set { visitPay = value; }
        }


        /// <summary>
        /// Must be set before load: "New" mode displays and stores it, and "update" mode loads the
        /// payment and insurance by it.
        /// </summary>
        public int VID
        {
            get { return vID; }
            set { vID = value; }
        }


        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }


        /// <summary>
        /// Expected to be "New" or "update"; it is also forwarded to the insurance dialog.
        /// </summary>
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }


        /// <summary>
        /// Can be preset so the insurance dialog opens with existing data instead of loading it.
        /// </summary>
        public InsuranceDetails InDe
        {
            get { return inDe; }
            set { inDe = value; }
        }


        /// <summary>
        /// Passed to the bill report as the patient name parameter.
        /// </summary>
        public string PatName
        {
            get { return patName; }
            set { patName = value; }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Culture is applied after InitializeComponent so the controls it adjusts already exist.
        /// </summary>
        public VisitPaymentFrm()
        {
            InitializeComponent();
            
            CultureLanguageTools _cultureLanguageTools = new CultureLanguageTools();
            _cultureLanguageTools.SetCurrentCulture(this);
        }
        /// <summary>
        /// Builds four columns named ID, DetailID, Amount and Info; every row reader in this form
        /// looks cells up by these names, and the digit filter in
        /// dgv_PaymentDetails_EditingControlShowing expects Amount at index 2.
        /// </summary>
        private void CreatDgvColumns()
        {
            BL.MyTools.InitialGridViewEditable(dgv_PaymentDetails);

            dgv_PaymentDetails.Columns.Add("ID", tlt.GetTextLabel(33));
            // The ID column only numbers rows and stays hidden, so the row-count check and the
            // print table ignore it.
            dgv_PaymentDetails.Columns["ID"].Visible = false;
            dgv_PaymentDetails.Columns["ID"].Width = 70;

            // The combo column stores objValue as the cell value and displays objName, so a cell's
            // Value is the detail type and its FormattedValue is the readable name.
            DataGridViewComboBoxColumn c1 = new LookupComboBoxColumn();
            {
                c1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            }
            c1.DataSource = tlt.GetFixedObjectsByType("visitDetailsType");
            c1.AutoComplete = true;
            c1.DataPropertyName = "objValue";
            c1.ValueMember = "objValue";
            c1.DisplayMember = "objName";
            c1.Name = "DetailID";
            c1.HeaderText = tlt.GetTextLabel(253);
            c1.Width = 200;
            c1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_PaymentDetails.Columns.Add(c1);

            dgv_PaymentDetails.Columns.Add("Amount", tlt.GetTextLabel(241));
            dgv_PaymentDetails.Columns["Amount"].Width = 80;

            dgv_PaymentDetails.Columns.Add("Info", tlt.GetTextLabel(75));
            dgv_PaymentDetails.Columns["Info"].Width = 400;
        }
        /// <summary>
        /// Rebuilds the grid from one of three sources: a preset or previously built payDeList, ten
        /// blank numbered rows in "New" mode, or the rows saved for pID in "update" mode. Each path
        /// pads the grid with blank rows up to ten, so three stored details give three filled rows
        /// plus seven empty ones, while twelve details give twelve rows and no padding.
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                dgv_PaymentDetails.Rows.Clear();

                if (payDeList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;

                    // Snapshot of the list reference that btn_close_Click restores when the form
                    // closes unsaved.
                    payDeList_temp = payDeList;
                    for (int i = 0; i < payDeList.Count; i++)
                    {
                        dgv_PaymentDetails.Rows.Add();

                        // Row numbers start at 1 and follow grid position, not any stored id.
                        dgv_PaymentDetails.Rows[i].Cells["ID"].Value = i + 1;
                        // Stored as int, the same conversion the "update" path applies to database
                        // values.
                        dgv_PaymentDetails.Rows[i].Cells["DetailID"].Value = Convert.ToInt32(payDeList[i].DetailID);
                        dgv_PaymentDetails.Rows[i].Cells["Amount"].Value = payDeList[i].Amount;
                        dgv_PaymentDetails.Rows[i].Cells["Info"].Value = payDeList[i].Info;
                    }
                    if (payDeList.Count < 10)
                    {
                        for (int i = 0; i < (10 - payDeList.Count); i++)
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
                            {
                                dgv_PaymentDetails.Rows.Clear();
                                for (int i = 0; i < 10; i++)
                                {
                                    dgv_PaymentDetails.Rows.Add();
                                    dgv_PaymentDetails.Rows[i].Cells["ID"].Value = i + 1;
                                    dgv_PaymentDetails.Rows[i].Cells["Amount"].Value = "";
                                    dgv_PaymentDetails.Rows[i].Cells["Info"].Value = "";
                                }
                                break;
                            }
                        case "update":
                            {
                                dgv_PaymentDetails.Rows.Clear();
                                // Reads pID, which FillformControlsData sets beforehand, so the
                                // Load order of these two calls matters.
                                DataTable dgvDt = PaymentDetails.GetAllPaymentDetailsByVisitPaymentIDAsDataTable(pID);
                                int i = 0;
                                foreach (DataRow dgvDr in dgvDt.Rows)
                                {
                                    dgv_PaymentDetails.Rows.Add();

                                    dgv_PaymentDetails.Rows[i].Cells["ID"].Value = i + 1;
                                    dgv_PaymentDetails.Rows[i].Cells["DetailID"].Value = Convert.ToInt32(dgvDr["DetailID"].ToString());
                                    dgv_PaymentDetails.Rows[i].Cells["Amount"].Value = dgvDr["Amount"].ToString();
                                    dgv_PaymentDetails.Rows[i].Cells["Info"].Value = dgvDr["Info"].ToString();

                                    i++;
                                }
                                if (dgvDt == null)
                                {
                                    for (int i2 = 0; i2 < 10; i2++)
                                    {
                                        dgv_PaymentDetails.Rows.Add();
                                    }
                                }
                                else if (dgvDt.Rows.Count < 10)
                                {
                                    for (int i2 = 0; i2 < (10 - dgvDt.Rows.Count); i2++)
                                    {
                                        dgv_PaymentDetails.Rows.Add();
                                    }
                                }
                                break;
                            }
                    }

                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            // Reset after the rebuild because the previously clicked row index may no longer exist
            // or may point at a different row.
            currentMouseClickRow = -1;

            // Shows how many rows have every visible cell filled except Info.
            ts_rowsCount.Text = tlt.GetTextLabel(280) + GetRowsHaveValuesCount(dgv_PaymentDetails).ToString();
        }
        /// <summary>
        /// Binds the slice list with the change handler detached, so assigning DataSource and the
        /// members does not trigger price lookups or the insurance dialog while binding.
        /// </summary>
        private void FillComboboxByData()
        {
            cbx_visitSlice.SelectedValueChanged -= new EventHandler(cbx_visitSlice_SelectedValueChanged);
            cbx_visitSlice.DataSource = VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
            cbx_visitSlice.ValueMember = "SID";
            cbx_visitSlice.DisplayMember = "Name";
            cbx_visitSlice.SelectedValueChanged += new EventHandler(cbx_visitSlice_SelectedValueChanged);

            // Slice 1 is selected by default; the explicit handler call afterwards makes sure the
            // amount field is filled from that slice's price.
            cbx_visitSlice.SelectedValue = 1;
            cbx_visitSlice_SelectedValueChanged(cbx_visitSlice, new EventArgs());
        }
        /// <summary>
        /// Clears the text of every TextBox and ComboBox placed directly in gbx_main, skipping only
        /// a combo whose name is a single space, then focuses the slice selector.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (Control txt in gbx_main.Controls)
            {
                if (txt is TextBox || txt is ComboBox)
                {
                    if (txt is ComboBox && ((ComboBox)txt).Name == " ")
                    {
                    }
                    else
                    {
                        txt.Text = string.Empty;
                    }
                }
            }
            cbx_visitSlice.Focus();
        }
        /// <summary>
        /// Copies the header fields into pay. An empty amount or discount is stored as -1 and a
        /// missing slice selection as -1; text that does not parse, such as "12a", throws into the
        /// catch, which turns the status red and sets saved to false.
        /// </summary>
        private void InstanceVisitPaymentItemObject(VisitPayment pay)
        {
            try
            {
                // Clears any earlier red status first, because btn_save_Click treats a red status
                // as a failed step.
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;

                // The payment id comes from the read-only textbox, which FillformControlsData
                // fills in every mode.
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
                BL.MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }
        /// <summary>
        /// Turns each grid row that has both a detail type and an amount into a PaymentDetails and
        /// appends it to the given list; rows missing either are skipped silently. Ids are
        /// consecutive from the next free id: if GetNewPaymentDetailsID returns 40 and three rows
        /// qualify, they get 40, 41 and 42.
        /// </summary>
        private void InstancePaymentsDetialsItemObject(List<PaymentDetails> payDeList)
        {
            try
            {
                int l = PaymentDetails.GetNewPaymentDetailsID();
                saved = true;
                if (dgv_PaymentDetails.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgv_PaymentDetails.Rows)
                    {
                        // Info is optional; only DetailID and Amount decide whether a row is
                        // taken.
                        if (row.Cells["DetailID"] != null && row.Cells["DetailID"].Value != null && !string.IsNullOrEmpty(row.Cells["DetailID"].Value.ToString()) &&
                            row.Cells["Amount"] != null && row.Cells["Amount"].Value != null && !string.IsNullOrEmpty(row.Cells["Amount"].Value.ToString()))
                        {
                            PaymentDetails newPayDe = new PaymentDetails();
                            {
                                newPayDe.DID = l;
                                newPayDe.PID = Convert.ToInt32(txt_visitPaymentId.Text);
                                newPayDe.DetailID = Convert.ToInt32(row.Cells["DetailID"].Value);
                                // The amount filter lets through several dots, so text like
                                // "1.2.3" fails here and ends in the catch with saved set to
                                // false.
                                newPayDe.Amount = float.Parse(row.Cells["Amount"].Value.ToString());
                                if (row.Cells["Info"] != null && row.Cells["Info"].Value != null && !string.IsNullOrEmpty(row.Cells["Info"].Value.ToString()))
                                {
                                    newPayDe.Info = row.Cells["Info"].Value.ToString();
                                }
                                else
                                {
                                    newPayDe.Info = "";
                                }
                            }

                            if (newPayDe.Is_valid)
                            {
                                payDeList.Add(newPayDe);
                                l++;
                                saved = true;
                            }
                            else
                            {
                                validationTextForPaymentDetials = newPayDe.Validation_text;
                                // Clears the field, not the parameter, which is how btn_save_Click
                                // learns that a row failed; the loop stops at the first invalid
                                // row.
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
                BL.MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }
        /// <summary>
        /// Fills the header fields from a preset VisitPay when one is given. Otherwise "New" mode
        /// reserves a new payment id, and "update" mode loads the payment and the insurance details
        /// for vID from the database.
        /// </summary>
        public void FillformControlsData()
        {
            try
            {
                if (visitPay != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;

                    visitPay_temp = visitPay;
                    pID = visitPay.PID;
                    vID = visitPay.VID;
                    txt_visitPaymentId.Text = visitPay.PID.ToString();
                    txt_visitId.Text = visitPay.VID.ToString();
                    // The slice is set before the amount because changing the slice fires the
                    // handler that overwrites the amount with the slice price; writing the stored
                    // amount afterwards keeps the saved value.
                    cbx_visitSlice.SelectedValue = visitPay.SID;
                    txt_visitPamentAmount.Text = visitPay.Amount.ToString();
                    txt_discount.Text = visitPay.Discount.ToString();
                    txt_info.Text = visitPay.Info;
                }
                else
                {
                    ts_saveStatus.Text = "";
                    ts_saveStatus.BackColor = SystemColors.Control;

                    switch (form_mode)
                    {
                        case "New":
                            {
                                // This id is what InstanceVisitPaymentItemObject and the detail
                                // rows later read back from txt_visitPaymentId.
                                pID = VisitPayment.GetNewVisitPaymentID();
                                txt_visitId.Text = vID.ToString();
                                txt_visitPaymentId.Text = pID.ToString();
                                break;
                            }
                        case "update":
                            {
                                visitPay = VisitPayment.GetVisitPaymentByVisitID(vID);
                                pID = visitPay.PID;
                                txt_visitPaymentId.Text = visitPay.PID.ToString();
                                txt_visitId.Text = visitPay.VID.ToString();
                                cbx_visitSlice.SelectedValue = visitPay.SID;
                                txt_visitPamentAmount.Text = visitPay.Amount.ToString();
                                txt_discount.Text = visitPay.Discount.ToString();
                                txt_info.Text = visitPay.Info;

                                // Loaded after the slice is set, so if the stored slice is 2, the
                                // slice handler has already run with inDe still unset and fetched
                                // the insurance by vID itself.
                                inDe = InsuranceDetails.GetInsuranceDetailsByVisitId(vID);
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Computes base amount minus discount plus the sum of the detail-row amounts: 5000 base,
        /// 500 discount and rows of 1000 and 250 give 5750. The base uses float.Parse and throws on
        /// non-numeric text, while a discount or row amount that does not parse counts as 0, and
        /// empty fields count as 0.
        /// </summary>
        private void CalculateTotal()
        {
            float baseAmount = 0, discountAmount = 0, detailsAmount = 0;
            if (!string.IsNullOrEmpty(txt_visitPamentAmount.Text))
            {
                baseAmount = float.Parse(txt_visitPamentAmount.Text);
            }
            if (!string.IsNullOrEmpty(txt_discount.Text))
            {
                float.TryParse(txt_discount.Text, out discountAmount);
            }
            foreach (DataGridViewRow row in dgv_PaymentDetails.Rows)
            {
                if (row.Cells["DetailID"] != null && row.Cells["DetailID"].Value != null && !string.IsNullOrEmpty(row.Cells["DetailID"].Value.ToString()) &&
                    row.Cells["Amount"] != null && row.Cells["Amount"].Value != null && !string.IsNullOrEmpty(row.Cells["Amount"].Value.ToString()))
                {
                    float rowAmount;
                    if (float.TryParse(row.Cells["Amount"].Value.ToString(), out rowAmount)) detailsAmount = detailsAmount + rowAmount;
                }
            }

            // The textbox and the public field are set from the same expression so the caller and
            // the printed total agree.
            txt_total.Text = (baseAmount - discountAmount + detailsAmount).ToString();
            total = baseAmount - discountAmount + detailsAmount;
        }
        /// <summary>
        /// Counts rows whose visible cells all hold non-empty values, with Info allowed to be
        /// empty; a row stops being checked at its first empty required cell. In a fresh ten-row
        /// grid with three rows filled in, the result is 3.
        /// </summary>
        private int GetRowsHaveValuesCount(DataGridView dgv_item)
        {
            int rc = 0;
            bool rhv = true;
            foreach (DataGridViewRow row in dgv_item.Rows)
            {
                rhv = true;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (dgv_item.Columns[cell.ColumnIndex].Visible)
                    {
                        if (cell == null || cell.Value == null || string.IsNullOrEmpty(cell.Value.ToString()))
                        {
                            if (dgv_item.Columns[cell.ColumnIndex].Name == "Info")
                            {
                            }
                            else
                            {
                                rhv = false;
                                break;
                            }
                        }
                    }
                }
                if (rhv)
                {
                    rc++;
                }
            }
            return rc;
        }

        /// <summary>
        /// Converts the grid into a table for the report: an ID column plus one column per visible
        /// grid column. The grid's own ID column is hidden, which is what keeps the column name
        /// "ID" from being added twice. Only rows with both a detail type and an amount are copied,
        /// and they are renumbered 1..n, so filled rows at positions 1 and 4 become IDs 1 and 2.
        /// </summary>
        public DataTable DataGridView2DataTable_PaymentDetails(DataGridView dgv)
        {
            DataTable dgvTable = new DataTable();
            dgvTable.Columns.Add("ID");
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    DataColumn newColumn = new DataColumn(column.Name.ToString());
                    dgvTable.Columns.Add(newColumn);
                }
            }

            try
            {
                /// fields variables
                string ID = "", detailID = "", amount = "", votherInfo = "";
                /// end fields variables
                int rCount = 1;
                for (int rows = 0; rows < dgv.Rows.Count; rows++)
                {
                    DataGridViewRow dgrow = dgv.Rows[rows];
                    DataRow dr = dgvTable.NewRow();

                    if (dgrow.Cells["DetailID"] != null && dgrow.Cells["DetailID"].Value != null && !string.IsNullOrEmpty(dgrow.Cells["DetailID"].Value.ToString()) &&
                            dgrow.Cells["Amount"] != null && dgrow.Cells["Amount"].Value != null && !string.IsNullOrEmpty(dgrow.Cells["Amount"].Value.ToString()))
                    {
                        #region setting fields values
                        ID = rCount.ToString();
                        // FormattedValue gives the displayed detail name rather than the stored
                        // number, so the bill shows readable text.
                        detailID = dgrow.Cells["DetailID"].FormattedValue.ToString();
                        amount = dgrow.Cells["Amount"].Value.ToString();
                        votherInfo = dgrow.Cells["Info"].Value == null ? "" : dgrow.Cells["Info"].Value.ToString();


                        dr["ID"] = ID;
                        dr["DetailID"] = detailID;
                        dr["Amount"] = amount;
                        dr["Info"] = votherInfo;


                        #region clear fields values
                        ID = "";
                        detailID = "";
                        amount = "";
                        votherInfo = "";

                        #endregion
                        #endregion

                        dgvTable.Rows.Add(dr);
                        rCount++;
                    }

                }
                // On an exception the rows added so far are still returned, so printing goes on
                // with a partial table.
                return dgvTable;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
                return dgvTable;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Each step relies on the one before it: the grid columns must exist before rows are
        /// filled, the slice list before a stored slice can be selected, and pID before the
        /// "update" grid rows are loaded.
        /// </summary>
        private void VisitPaymentFrm_Load(object sender, EventArgs e)
        {
            // Set here so every failure status shown later uses the localized text.
            errorOccurred = tlt.GetTextLabel(252);

            CreatDgvColumns();
            FillComboboxByData();
            FillformControlsData();
            FillDgvData();
            CalculateTotal();
        }
        /// <summary>
        /// Builds a new VisitPayment from the fields, validates it, then builds a new detail list
        /// from the grid. The form closes only when both steps succeed; otherwise the warning or
        /// error is shown, the status turns red and the form stays open for correction.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A new object is created on every attempt, so after a failed attempt VisitPay
                // holds that partial object until btn_close_Click restores the snapshot.
                visitPay = new VisitPayment();
                ///// Instanc VisitPayment object
                this.InstanceVisitPaymentItemObject(visitPay);
                if (!visitPay.Is_valid)
                {
                    MessageBox.Show(visitPay.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ts_saveStatus.Text = errorOccurred;
                    ts_saveStatus.BackColor = Color.Red;
                    saved = false;
                }
                else if (saved)
                {
                    ///// Instanc PaymentDetails
                    this.payDeList = new List<PaymentDetails>();
                    this.InstancePaymentsDetialsItemObject(payDeList);
                    if (this.payDeList == null)
                    {
                        MessageBox.Show(validationTextForPaymentDetials, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ts_saveStatus.Text = errorOccurred;
                        ts_saveStatus.BackColor = Color.Red;
                        saved = false;
                    }
                }

                // Green is shown only if no step turned the status red and saved is still true.
                if (ts_saveStatus.BackColor != Color.Red && saved)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;
                }

                if (saved) this.Close();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }
        /// <summary>
        /// When no save succeeded, puts back the objects the form was opened with, so the caller
        /// does not pick up half-built data. In "New" mode without a preset VisitPay the restored
        /// value is null.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                this.visitPay = this.visitPay_temp;
                this.payDeList = payDeList_temp;
            }
            this.Close();
        }
        /// <summary>
        /// Loads the chosen slice's price into the amount field, which also recalculates the total
        /// through that field's TextChanged handler. For slice 2 it opens the insurance dialog
        /// modally, passing existing details or, in "update" mode, ones loaded by visit id, and
        /// switching the dialog to "New" when none exist.
        /// </summary>
        private void cbx_visitSlice_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbx_visitSlice.SelectedValue != null)
                {
                    int sliceID = Convert.ToInt32(cbx_visitSlice.SelectedValue);
                    float amountValue = VisitPriceSlice.GetAmountVisitPriceSliceById(sliceID);
                    txt_visitPamentAmount.Text = amountValue.ToString();

                    if (sliceID == 2)///this means the insurance slice
                    {
                        // The form is dimmed while the modal dialog is open and restored to full
                        // opacity afterwards.
                        this.Opacity = 0.75;
                        VisitInsuranceFrm vinFrm = new VisitInsuranceFrm();
                        vinFrm.Form_mode = form_mode;
                        vinFrm.VID = vID;
                        if (inDe != null)
                        {
                            vinFrm.InDe = inDe;
                        }
                        else if (form_mode == "update")
                        {
                            vinFrm.InDe = InsuranceDetails.GetInsuranceDetailsByVisitId(vID);
                            if (vinFrm.InDe == null)
                            {
                                vinFrm.Form_mode = "New";
                            }
                        }
                        vinFrm.ShowDialog();
                        // Whatever the dialog ends with replaces inDe, including null.
                        inDe = vinFrm.InDe;

                        // Only approved insurance splits the price. With price A and dialog
                        // percent P, the amount field becomes A*P/100 and the insurance field
                        // A*(100-P)/100; A=10000 and P=80 give 8000 and 2000.
                        if (inDe != null && inDe.Approved)
                        {
                            // The insurance field briefly holds the full price so the second
                            // calculation can use it after the amount field has been overwritten.
                            txt_insurance.Text = txt_visitPamentAmount.Text;
                            txt_visitPamentAmount.Text = ((float.Parse(txt_visitPamentAmount.Text) * (100 - (100 - vinFrm.PercentAmount))) / 100).ToString();
                            txt_insurance.Text = ((float.Parse(txt_insurance.Text) * (100 - vinFrm.PercentAmount)) / 100).ToString();
                        }
                        this.Opacity = 1;
                    }
                    this.CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Attached in the designer both to the form and directly to the input controls: F8 runs
        /// the save button, F4 the close button, and Enter is turned into Tab to move to the next
        /// field.
        /// </summary>
        private void VisitPaymentFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// Enter (13) and Tab (9) are kept away from the shared key helper; every other character
        /// is passed to it.
        /// </summary>
        private void cbx_visitSlice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13 && e.KeyChar != (char)9)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }
        }
        /// <summary>
        /// Shared by the amount and discount boxes; the same Enter and Tab exclusion applies, with
        /// the extra color and flag arguments passed to the helper.
        /// </summary>
        private void txt_discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13 && e.KeyChar != (char)9)
            {
                BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
            }
        }
        /// <summary>
        /// Shared TextChanged handler for the amount and discount boxes, so the total follows every
        /// edit in either.
        /// </summary>
        private void txt_discount_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }
        /// <summary>
        /// Prints the bill. With no installed printer the user is asked whether to continue anyway.
        /// The report variant follows the culture ("en" selects the English one), its data comes
        /// from the grid table, and its parameters come from system variables and the current field
        /// texts. It then either opens a preview window or sends one uncollated copy straight to
        /// the printer.
        /// </summary>
        private void btn_billPrint_Click(object sender, EventArgs e)
        {
            bool printerFound = false;
            try
            {
                //verify printer exists
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    printerFound = true;
                }
                else
                {
                    if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        printerFound = true;
                    }
                }

                if (printerFound)
                {
                    ReportClass cr = null;
                    if (DAL.System_Varibles._CULTURE == "en")
                    {
                        cr = new VisitPaymentsEnCR();
                    }
                    else
                    {
                        cr = new VisitPaymentsCR();
                    }

                    
                    ReportDataSet dataset = new ReportDataSet();
                     

                    DataTable dt2Print = DataGridView2DataTable_PaymentDetails(this.dgv_PaymentDetails);

                    
                    // The table's column names must match those of AccountingDataTable for the
                    // load to fill the report's fields.
                    dataset.AccountingDataTable.Load(dt2Print.CreateDataReader());

                    // Each parameter name passed below must exist in the report exactly as
                    // spelled.
                    cr.SetDataSource(dataset);

                    ///// For Doctor info and contact
                    cr.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                    cr.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                    cr.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                    cr.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);

                    ///// for visit info
                    cr.SetParameterValue("PatientName_param", this.patName);
                    cr.SetParameterValue("VisitId_param", txt_visitId.Text);
                    cr.SetParameterValue("visitSlice_param", cbx_visitSlice.Text);
                    cr.SetParameterValue("VisitPaymentAmount_param", txt_visitPamentAmount.Text);
                    cr.SetParameterValue("VisitInsurance", this.txt_insurance.Text);
                    cr.SetParameterValue("Discount_param", txt_discount.Text);
                    cr.SetParameterValue("Total_param", txt_total.Text);

                    if (DAL.System_Varibles._PRINT_PREVIEW)
                    {
                        CRReportView crv = new CRReportView();
                        crv._report = cr;
                        crv.Show();
                    }
                    else
                    {
                        cr.PrintToPrinter(1, false, 0, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

        }
        /// <summary>
        /// The grid reuses its editing control across cells, so the digit filter is removed first
        /// and then added back only when editing column 2 (Amount); without the removal the filter
        /// would stay on other columns and be attached again on each edit.
        /// </summary>
        private void dgv_PaymentDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
            if (dgv_PaymentDetails.CurrentCell.ColumnIndex == 2)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
            }
        }
        /// <summary>
        /// Allows digits, control keys such as Backspace, and '.'; any other character is
        /// discarded.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Editing grid cells does not raise the textboxes' TextChanged, so the total and row count
        /// are refreshed here after each committed cell.
        /// </summary>
        private void dgv_PaymentDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateTotal();
            ts_rowsCount.Text = tlt.GetTextLabel(280) + GetRowsHaveValuesCount(dgv_PaymentDetails).ToString();
        }
        /// <summary>
        /// The appended row gets no row number; only FillDgvData numbers rows.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv_PaymentDetails.Rows.Add();

            ts_rowsCount.Text = tlt.GetTextLabel(280) + GetRowsHaveValuesCount(dgv_PaymentDetails).ToString();
        }
        /// <summary>
        /// Removes the row recorded by the last mouse press inside the grid. The index is cleared
        /// afterwards, so a second delete without a new click does nothing.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_PaymentDetails.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                dgv_PaymentDetails.Rows.RemoveAt(currentMouseClickRow);
            }

            currentMouseClickRow = -1;

            ts_rowsCount.Text = tlt.GetTextLabel(280) + GetRowsHaveValuesCount(dgv_PaymentDetails).ToString();
        }
        /// <summary>
        /// Rebuilds the grid from payDeList or from the mode's source, discarding unsaved grid
        /// edits.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FillDgvData();
        }
        /// <summary>
        /// Records the row under any mouse press and makes it the only selected row, so the context
        /// menu acts on the row the user sees highlighted. A press outside the rows (HitTest gives
        /// -1) clears the index, and any exception here is ignored.
        /// </summary>
        private void dgv_PaymentDetails_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv_PaymentDetails.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_PaymentDetails.HitTest(e.X, e.Y).RowIndex < dgv_PaymentDetails.Rows.Count)
                {
                    currentMouseClickRow = dgv_PaymentDetails.HitTest(e.X, e.Y).RowIndex;

                    Action<DataGridViewRow> ci = (r) => { r.Selected = false; };
                    dgv_PaymentDetails.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(ci);

                    dgv_PaymentDetails.Rows[currentMouseClickRow].Selected = true;
                }
                else
                {
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

    }
}
