/*
 * Shows the clinic's money on three tabs: visit payments as income, with per-visit payment
 * details, then clinic outlays, then a combined ledger of both with a net result. Each tab works
 * the same way. A filter method reads its search controls into a positional string array, and a
 * fill method passes that array to a DBC query and copies the returned rows into a grid. A
 * calculate method then sums the grid cells into read-only total boxes. Load must build the
 * columns and bind the combo boxes before any fill runs, because the fill and calculate methods
 * look up cells by column name. One status-strip label is shared by all tabs, and each fill and
 * each tab's Enter event rewrites it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class VisitPaymentsShowFrm : Form
    {
        #region Fields

        /// <summary>
        /// Patient id the caller can set before the form loads; Load copies a positive value into
        /// the patient-id box to start the income tab filtered on that patient.
        /// </summary>
        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }

        /// <summary>
        /// Supplies the localized header and status texts, looked up by numeric id.
        /// </summary>
        BL.TextLabelTools tlt = new BL.TextLabelTools();
        string culture = DAL.System_Varibles._CULTURE;
        /// <summary>
        /// Starts at -1, so a form opened without setting PID has no patient filter, because Load
        /// only applies values above zero.
        /// </summary>
        private int pID = -1;

        /// <summary>
        /// Holds the most recent name lookup from cbx_patName_TextChanged; it is replaced on every
        /// keystroke in the patient-name box.
        /// </summary>
        System.Data.DataTable autoComplete_dt;
        /// <summary>
        /// Suggestion list bound to the patient-name combo; new names are appended on each lookup
        /// and it is never cleared here, so names from earlier lookups stay in it.
        /// </summary>
        AutoCompleteStringCollection autoComplete_strings = new AutoCompleteStringCollection();

        #endregion

        #region Constructor

        public VisitPaymentsShowFrm()
        {
            // The designer controls must exist before the culture helper is given the form to work
            // on.
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds every grid column in code, giving each one a name and a localized header. The
        /// names added here are the keys that the fill and calculate methods use to index cells, so
        /// renaming a column means changing those lookups too. It must run once, before any fill
        /// method.
        /// </summary>
        private void CreatDgvColumns()
        {

            dgv_visitPayment.Columns.Add("PID", tlt.GetTextLabel(33));
            dgv_visitPayment.Columns["PID"].Width = 50;

            dgv_visitPayment.Columns.Add("patID", tlt.GetTextLabel(254));
            dgv_visitPayment.Columns["patID"].Width = 100;

            dgv_visitPayment.Columns.Add("fullName", tlt.GetTextLabel(70));
            dgv_visitPayment.Columns["fullName"].Width = 200;

            dgv_visitPayment.Columns.Add("vDate", tlt.GetTextLabel(39));
            dgv_visitPayment.Columns["vDate"].Width = 100;

            dgv_visitPayment.Columns.Add("SliceName", tlt.GetTextLabel(255));
            dgv_visitPayment.Columns["SliceName"].Width = 150;

            dgv_visitPayment.Columns.Add("Amount", tlt.GetTextLabel(241));
            dgv_visitPayment.Columns["Amount"].Width = 100;

            dgv_visitPayment.Columns.Add("Discount", tlt.GetTextLabel(256));
            dgv_visitPayment.Columns["Discount"].Width = 100;

            dgv_visitPayment.Columns.Add("InsurCompName", tlt.GetTextLabel(257));
            dgv_visitPayment.Columns["InsurCompName"].Width = 200;

            dgv_visitPayment.Columns.Add("PercentAmount", tlt.GetTextLabel(235));
            dgv_visitPayment.Columns["PercentAmount"].Width = 150;

            dgv_visitPayment.Columns.Add("INumber", tlt.GetTextLabel(258));
            dgv_visitPayment.Columns["INumber"].Width = 150;

            // Approved is the only checkbox column, so FillDgvData has to give it a value a
            // checkbox can show rather than a string.
            DataGridViewCheckBoxColumn ck = new DataGridViewCheckBoxColumn();
            ck.Name = "Approved";
            ck.HeaderText = tlt.GetTextLabel(260);
            ck.Width = 75;
            dgv_visitPayment.Columns.Add(ck);

            dgv_visitPayment.Columns.Add("ClaimNum", tlt.GetTextLabel(259));
            dgv_visitPayment.Columns["ClaimNum"].Width = 150;

            dgv_visitPayment.Columns.Add("Info", tlt.GetTextLabel(66));
            dgv_visitPayment.Columns["Info"].Width = 250;

            #region dgv_paymentDetails
            dgv_paymentDetails.Columns.Add("DetailName", tlt.GetTextLabel(253));
            dgv_paymentDetails.Columns["DetailName"].Width = 100;

            dgv_paymentDetails.Columns.Add("DetailAmount", tlt.GetTextLabel(241));
            dgv_paymentDetails.Columns["DetailAmount"].Width = 100;

            dgv_paymentDetails.Columns.Add("DetailInfo", tlt.GetTextLabel(66));
            dgv_paymentDetails.Columns["DetailInfo"].Width = 250;
            #endregion

            #region dgv_ClinicOutLay
            dgv_ClinicOutLay.Columns.Add("outID", tlt.GetTextLabel(33));
            dgv_ClinicOutLay.Columns["outID"].Width = 50;

            dgv_ClinicOutLay.Columns.Add("typeID", tlt.GetTextLabel(382));
            dgv_ClinicOutLay.Columns["typeID"].Width = 200;

            dgv_ClinicOutLay.Columns.Add("outDate", tlt.GetTextLabel(39));
            dgv_ClinicOutLay.Columns["outDate"].Width = 100;

            dgv_ClinicOutLay.Columns.Add("value", tlt.GetTextLabel(241));
            dgv_ClinicOutLay.Columns["value"].Width = 100;

            dgv_ClinicOutLay.Columns.Add("info", tlt.GetTextLabel(66));
            dgv_ClinicOutLay.Columns["info"].Width = 250;
            #endregion

            #region dgv_Clinic
            dgv_Clinic.Columns.Add("ID", tlt.GetTextLabel(33));
            dgv_Clinic.Columns["ID"].Width = 50;

            dgv_Clinic.Columns.Add("type", tlt.GetTextLabel(299));
            dgv_Clinic.Columns["type"].Width = 150;

            dgv_Clinic.Columns.Add("name", tlt.GetTextLabel(56));
            dgv_Clinic.Columns["name"].Width = 150;

            dgv_Clinic.Columns.Add("date", tlt.GetTextLabel(39));
            dgv_Clinic.Columns["date"].Width = 100;

            dgv_Clinic.Columns.Add("amount", tlt.GetTextLabel(241));
            dgv_Clinic.Columns["amount"].Width = 100;

            dgv_Clinic.Columns.Add("discount", tlt.GetTextLabel(256));
            dgv_Clinic.Columns["discount"].Width = 100;

            dgv_Clinic.Columns.Add("info", tlt.GetTextLabel(66));
            dgv_Clinic.Columns["info"].Width = 250;

            // Hidden marker column: FillClinicDgvData writes "0" for outlay rows and "1" for visit
            // income rows, and CalculateClinicTotal uses it to decide which total each amount goes
            // into.
            dgv_Clinic.Columns.Add("tag", "");
            dgv_Clinic.Columns["tag"].Width = 5;
            dgv_Clinic.Columns["tag"].Visible = false;
            #endregion

            // Runs after all columns exist, so the shared grid setup applies to the full column
            // set.
            BL.MyTools.InitialGridView(dgv_visitPayment);
            BL.MyTools.InitialGridView(dgv_paymentDetails);
            BL.MyTools.InitialGridView(dgv_ClinicOutLay);
            BL.MyTools.InitialGridView(dgv_Clinic);

            // Insurance columns start hidden; FillDgvData shows them only when the loaded data
            // includes an insurance company.
            Setdgv_visitPaymentInsuranceColumnsVisible(false);
        }
        /// <summary>
        /// Reloads the income grid from the current search filter, then refreshes the details grid
        /// and the totals. Any exception is shown to the user, and the row count in the status
        /// strip is still updated afterward.
        /// </summary>
        void FillDgvData()
        {
            try
            {
                // Rows are cleared and the insurance columns hidden first, so a filter that no
                // longer matches insured visits does not leave the columns from the previous load
                // showing.
                dgv_visitPayment.Rows.Clear();
                Setdgv_visitPaymentInsuranceColumnsVisible(false);
                // Makes sure the insurance columns are switched on at most once per load, no
                // matter how many insured rows follow.
                bool found = false;

                System.Data.DataTable dt = ClinicApp.DBC.VisitPayment.GetAllVisitPaymentAsDataTable(SetFilterParams());

                int index = 0;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // Rows are added empty and filled by index; index tracks the new row because
                    // the grid was cleared and rows are only appended.
                    dgv_visitPayment.Rows.Add();
                    dgv_visitPayment.Rows[index].Cells["PID"].Value = dr["PID"].ToString();
                    dgv_visitPayment.Rows[index].Cells["patID"].Value = dr["patID"].ToString();
                    dgv_visitPayment.Rows[index].Cells["fullName"].Value = dr["fullName"].ToString();
                    dgv_visitPayment.Rows[index].Cells["vDate"].Value = dr["vDate"].ToString();
                    dgv_visitPayment.Rows[index].Cells["SliceName"].Value = dr["SliceName"].ToString();
                    dgv_visitPayment.Rows[index].Cells["Amount"].Value = dr["Amount"].ToString();
                    dgv_visitPayment.Rows[index].Cells["Discount"].Value = dr["Discount"].ToString();
                    dgv_visitPayment.Rows[index].Cells["InsurCompName"].Value = dr["InsurCompName"].ToString();
                    // When a percentage is present, the cell shows the part not paid directly:
                    // Amount*100/Percent minus Amount. For example, Amount 30 with PercentAmount
                    // 30 gives 30*100/30 - 30 = 70. Without a percentage, the empty text is copied
                    // through unchanged.
                    if (!string.IsNullOrEmpty(dr["PercentAmount"].ToString()))
                    {
                        dgv_visitPayment.Rows[index].Cells["PercentAmount"].Value = ((float.Parse(dr["Amount"].ToString()) * 100 / (int.Parse(dr["PercentAmount"].ToString()))) - float.Parse(dr["Amount"].ToString()));
                    }
                    else
                    {
                        dgv_visitPayment.Rows[index].Cells["PercentAmount"].Value = dr["PercentAmount"].ToString();

                    }
                    dgv_visitPayment.Rows[index].Cells["INumber"].Value = dr["INumber"].ToString();
                    // A missing approval value is written as 0 so the checkbox cell shows
                    // unchecked instead of holding an empty string.
                    if (!string.IsNullOrEmpty(dr["Approved"].ToString()))
                    {
                        dgv_visitPayment.Rows[index].Cells["Approved"].Value = dr["Approved"];
                    }
                    else
                    {
                        dgv_visitPayment.Rows[index].Cells["Approved"].Value = 0;
                    }
                    dgv_visitPayment.Rows[index].Cells["ClaimNum"].Value = dr["ClaimNum"].ToString();
                    dgv_visitPayment.Rows[index].Cells["Info"].Value = dr["Info"].ToString();

                    // The first row with an insurance company name reveals all five insurance
                    // columns for the whole grid.
                    if (!string.IsNullOrEmpty(dr["InsurCompName"].ToString()) && !found)
                    {
                        Setdgv_visitPaymentInsuranceColumnsVisible(true);
                        found = true;
                    }
                    index++;
                }
                // After a reload, the details grid follows the first listed visit. With no rows,
                // it is emptied so it does not keep showing details for a visit that is no longer
                // listed.
                if (dt != null && dt.Rows.Count > 0)
                {
                    Filldgv_paymentDetailData(Convert.ToInt32(dt.Rows[0]["PID"].ToString()));
                }
                else
                {
                    dgv_paymentDetails.Rows.Clear();
                }
                // Totals are recomputed from the grid cells just filled, not from the DataTable.
                CalculateTotal();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // Runs outside the try, so the count is refreshed even when loading failed part way
            // through.
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_visitPayment.Rows.Count.ToString();
        }
        /// <summary>
        /// Switches the five insurance-related columns on or off together.
        /// </summary>
        private void Setdgv_visitPaymentInsuranceColumnsVisible(bool visible)
        {
            dgv_visitPayment.Columns["InsurCompName"].Visible = visible;
            dgv_visitPayment.Columns["PercentAmount"].Visible = visible;
            dgv_visitPayment.Columns["INumber"].Visible = visible;
            dgv_visitPayment.Columns["Approved"].Visible = visible;
            dgv_visitPayment.Columns["ClaimNum"].Visible = visible;
        }
        /// <summary>
        /// Packs the income tab's search controls into seven positional strings in this order:
        /// patient id, patient name, slice id, action value, year, month, insurance company id. The
        /// query relies on this order, and an unset combo or an empty id becomes an empty string,
        /// never null.
        /// </summary>
        private string[] SetFilterParams()
        {
            string[] param = new string[7];

            if (!string.IsNullOrEmpty(txt_patId.Text))
            {
                param[0] = txt_patId.Text;
            }
            else
            {
                param[0] = "";
            }

            // The typed name text is passed as is; when nothing is typed it is already an empty
            // string.
            param[1] = cbx_patName.Text;

            if (cbx_visitSlice.SelectedValue != null)
            {
                param[2] = cbx_visitSlice.SelectedValue.ToString();
            }
            else
            {
                param[2] = "";
            }

            if (cbx_action.SelectedValue != null)
            {
                param[3] = cbx_action.SelectedValue.ToString();
            }
            else
            {
                param[3] = "";
            }

            // Year and month are taken from the displayed text, so a cleared month passes an empty
            // string.
            param[4] = cbx_year.Text;
            param[5] = cbx_month.Text;


            if (cbx_insurCoName.SelectedValue != null)
            {
                param[6] = cbx_insurCoName.SelectedValue.ToString();
            }
            else
            {
                param[6] = "";
            }

            return param;
        }

        /// <summary>
        /// Reloads the outlay grid from the outlay filter and recomputes its total. Errors are
        /// shown, and the status count is updated either way.
        /// </summary>
        void FillOutLayDgvData()
        {
            try
            {
                dgv_ClinicOutLay.Rows.Clear();

                System.Data.DataTable dt = ClinicApp.DBC.ClinicOutLay.GetAllClinicOutLayAsDataTable(SetOutlayFilterParams());
                int index = 0;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    dgv_ClinicOutLay.Rows.Add();
                    dgv_ClinicOutLay.Rows[index].Cells["outID"].Value = dr["outID"].ToString();
                    // The column named typeID displays the type's name (tName), not its id.
                    dgv_ClinicOutLay.Rows[index].Cells["typeID"].Value = dr["tName"].ToString();
                    dgv_ClinicOutLay.Rows[index].Cells["outDate"].Value = dr["outDate"].ToString();
                    dgv_ClinicOutLay.Rows[index].Cells["value"].Value = dr["value"].ToString();
                    dgv_ClinicOutLay.Rows[index].Cells["info"].Value = dr["info"].ToString();
                    index++;
                }
                CalculateOutlayTotal();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_ClinicOutLay.Rows.Count.ToString();
        }
        /// <summary>
        /// Builds five positional strings: outlay type id, year, month, from-date and to-date. The
        /// two date slots are filled only while the from/to box is checked and otherwise stay null.
        /// </summary>
        private string[] SetOutlayFilterParams()
        {
            string[] param = new string[5];
            if (cbx_outType.SelectedValue != null)
            {
                param[0] = cbx_outType.SelectedValue.ToString();
            }
            else
            {
                param[0] = "";
            }
            param[1] = cbx_outLayYear.Text;
            param[2] = cbx_outLayMonth.Text;
            if (ckx_outDateFromTo.Checked)
            {
                // Dates are sent as short date strings in the current culture.
                param[3] = dtp_outDateFrom.Value.ToShortDateString();
                param[4] = dtp_outDateTo.Value.ToShortDateString();
            }

            return param;
        }

        /// <summary>
        /// Builds the combined ledger by merging outlays and visit payments from two queries into
        /// one local DataTable. It sorts that table by date with the newest first, copies it into
        /// the grid and computes the in, out, discount and net totals.
        /// </summary>
        void FillClinicDgvData()
        {
            // Holds the previous payment row's PID across loop iterations, so that repeated rows
            // of the same visit can be detected.
            string tempPID = "";
            try
            {
                dgv_Clinic.Rows.Clear();

                // The same clinic filter array feeds both queries, so both halves of the ledger
                // cover the same period.
                System.Data.DataTable dt_out = ClinicApp.DBC.ClinicOutLay.GetAllClinicOutLayAsDataTable_ForClinic(SetClinicFilterParams());
                System.Data.DataTable dt_pay = ClinicApp.DBC.VisitPayment.GetAllVisitPaymentAsDataTable_ForClinic(SetClinicFilterParams());

                System.Data.DataTable dt_clinic = new System.Data.DataTable();
                dt_clinic.Columns.Add("ID");
                dt_clinic.Columns.Add("type");
                dt_clinic.Columns.Add("name");
                // Only the date column is typed, so the rows can be sorted by DateTime; the string
                // values assigned to it are converted by the DataTable.
                dt_clinic.Columns.Add("date", typeof(DateTime));
                dt_clinic.Columns.Add("amount");
                dt_clinic.Columns.Add("discount");
                dt_clinic.Columns.Add("info");
                dt_clinic.Columns.Add("tag");

                System.Data.DataRow row = dt_clinic.NewRow();
                // Each outlay becomes an expense row with discount "0" and tag "0", so its
                // discount adds nothing and its amount counts as money out.
                foreach (System.Data.DataRow dr in dt_out.Rows)
                {
                    row = dt_clinic.NewRow();
                    row["ID"] = dr["outID"].ToString();
                    row["type"] = "مصروف";
                    row["name"] = dr["tName"].ToString();
                    row["date"] = dr["outDate"].ToString();
                    row["amount"] = dr["value"].ToString();
                    row["discount"] = "0";
                    row["info"] = dr["info"].ToString();
                    row["tag"] = "0";

                    dt_clinic.Rows.Add(row);
                }

                float amountDr, amountDrAmount, amountDrDiscount;
                // Payment rows can repeat a PID, one row per payment detail. The visit's own
                // Amount and Discount are counted only on the first row of each run of equal PIDs,
                // and every row adds its own PAmount. For example, PID 5 with Amount 100, Discount
                // 10 and PAmount 20 then 30 becomes rows of 120/10 and 30/0.
                foreach (System.Data.DataRow dr in dt_pay.Rows)
                {
                    amountDr = float.Parse(dr["Amount"].ToString());
                    amountDrDiscount = float.Parse(dr["Discount"].ToString());
                    amountDrAmount = 0;
                    // This relies on rows of the same visit arriving next to each other; the check
                    // only compares against the row just before.
                    if (tempPID == dr["PID"].ToString())
                    {
                        amountDr = amountDrDiscount = 0;
                    }
                    row = dt_clinic.NewRow();
                    row["ID"] = dr["PID"].ToString();
                    row["type"] = "دخل";
                    row["name"] = "زيارة";
                    row["date"] = dr["vDate"].ToString();
                    // An empty PAmount leaves the detail part at 0, so only the visit's own amount
                    // is counted.
                    if (!string.IsNullOrEmpty(dr["PAmount"].ToString()))
                    {
                        amountDrAmount = float.Parse(dr["PAmount"].ToString());
                    }
                    row["amount"] = amountDr + amountDrAmount;
                    row["discount"] = amountDrDiscount.ToString();
                    row["info"] = dr["Info"].ToString();
                    row["tag"] = "1";

                    dt_clinic.Rows.Add(row);
                    tempPID = dr["PID"].ToString();
                }
                // CopyToDataTable throws on an empty sequence, so the sort is skipped when there
                // are no rows.
                if (dt_clinic.Rows.Count > 0)
                {
                    var sortedRow = dt_clinic.AsEnumerable().OrderByDescending(r => r.Field<DateTime>("date"));
                    dt_clinic = sortedRow.CopyToDataTable();
                }


                int index = 0;
                foreach (System.Data.DataRow dr in dt_clinic.Rows)
                {
                    dgv_Clinic.Rows.Add();
                    dgv_Clinic.Rows[index].Cells["ID"].Value = dr["ID"].ToString();
                    dgv_Clinic.Rows[index].Cells["type"].Value = dr["type"].ToString();
                    dgv_Clinic.Rows[index].Cells["name"].Value = dr["name"].ToString();
                    // The stored DateTime is shown as a short date without its time part.
                    dgv_Clinic.Rows[index].Cells["date"].Value = System.Convert.ToDateTime(dr["date"].ToString()).ToShortDateString();
                    dgv_Clinic.Rows[index].Cells["amount"].Value = dr["amount"].ToString();
                    dgv_Clinic.Rows[index].Cells["discount"].Value = dr["discount"].ToString();
                    dgv_Clinic.Rows[index].Cells["info"].Value = dr["info"].ToString();
                    dgv_Clinic.Rows[index].Cells["tag"].Value = dr["tag"].ToString();
                    index++;
                }
                CalculateClinicTotal();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_Clinic.Rows.Count.ToString();
        }
        /// <summary>
        /// Four positional strings: year, month, from-date, to-date. The date pair is set only
        /// while the from/to box is checked.
        /// </summary>
        private string[] SetClinicFilterParams()
        {
            string[] param = new string[4];
            param[0] = cbx_clinicYear.Text;
            param[1] = cbx_clinicMonth.Text;
            if (ckx_clinicFromTo.Checked)
            {
                param[2] = dtp_clinicDateFrom.Value.ToShortDateString();
                param[3] = dtp_clinicDateTo.Value.ToShortDateString();
            }
            return param;
        }

        /// <summary>
        /// Binds the combo boxes to their data sources with no initial selection. Each
        /// SelectedValueChanged handler is detached during binding, because setting DataSource and
        /// SelectedIndex raises that event, and each raise would run a full grid reload before the
        /// form is ready.
        /// </summary>
        private void FillComboboxByData()
        {
            #region cbx_patName
            // The name box is switched from the designer's Simple style to a drop-down fed by the
            // custom suggestion list that cbx_patName_TextChanged fills.
            cbx_patName.DropDownStyle = ComboBoxStyle.DropDown;
            cbx_patName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbx_patName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            #endregion

            #region cbx_visitSlice
            cbx_visitSlice.SelectedValueChanged -= cbx_visitSlice_SelectedValueChanged;
            cbx_visitSlice.DataSource = DBC.VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
            cbx_visitSlice.ValueMember = "SID";
            cbx_visitSlice.DisplayMember = "Name";
            // -1 leaves nothing selected, so SelectedValue is null and the slice filter goes out
            // as an empty string.
            cbx_visitSlice.SelectedIndex = -1;
            cbx_visitSlice.SelectedValueChanged += cbx_visitSlice_SelectedValueChanged;
            #endregion

            #region cbx_action
            cbx_action.SelectedValueChanged -= cbx_action_SelectedValueChanged;
            cbx_action.DataSource = tlt.GetFixedObjectsByType("visitDetailsType");
            cbx_action.ValueMember = "objValue";
            cbx_action.DisplayMember = "objName";
            cbx_action.SelectedIndex = -1;
            cbx_action.SelectedValueChanged += cbx_action_SelectedValueChanged;
            #endregion

            #region cbx_insurCoName
            cbx_insurCoName.SelectedValueChanged -= cbx_insurCoName_SelectedValueChanged;
            cbx_insurCoName.DataSource = DBC.InsuranceCo.GetAllInsuranceCoAsDataTable();
            cbx_insurCoName.ValueMember = "IID";
            cbx_insurCoName.DisplayMember = "Name";
            cbx_insurCoName.SelectedIndex = -1;
            cbx_insurCoName.SelectedValueChanged += cbx_insurCoName_SelectedValueChanged;
            #endregion

            #region cbx_outType
            cbx_outType.SelectedValueChanged -= cbx_outType_SelectedValueChanged;
            cbx_outType.DataSource = DBC.PublicValues.GetAllPublicValuesAsDataTable("OutLayType");
            cbx_outType.DisplayMember = "vName";
            cbx_outType.ValueMember = "vID";
            cbx_outType.SelectedIndex = -1;
            cbx_outType.SelectedValueChanged += cbx_outType_SelectedValueChanged;
            #endregion
        }

        /// <summary>
        /// Fills the details grid for one visit payment id; FillDgvData calls it for the first row,
        /// and a click on a row calls it for that row.
        /// </summary>
        private void Filldgv_paymentDetailData(int visPayID)
        {
            try
            {
                dgv_paymentDetails.Rows.Clear();

                System.Data.DataTable dt = ClinicApp.DBC.PaymentDetails.GetAllPaymentDetailsAsDataTable(visPayID);
                int index = 0;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    dgv_paymentDetails.Rows.Add();
                    dgv_paymentDetails.Rows[index].Cells["DetailName"].Value = dr["DetailName"].ToString();
                    dgv_paymentDetails.Rows[index].Cells["DetailAmount"].Value = dr["DetailAmount"].ToString();
                    dgv_paymentDetails.Rows[index].Cells["DetailInfo"].Value = dr["DetailInfo"].ToString();
                    index++;
                }
            }
            catch (Exception ex)
            {

                BL.MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Adds up the income grid. For each row, the visit Amount is added together with the row's
        /// payment-detail sum from the database, which is one query per row. The total box shows
        /// amount minus discount, and the insurance box shows the summed PercentAmount cells.
        /// </summary>
        private void CalculateTotal()
        {
            float sumPercentAmount = 0;
            float sumAmount = 0;
            float sumDiscount = 0;
            foreach (DataGridViewRow item in dgv_visitPayment.Rows)
            {
                // A blank PercentAmount means the visit is not insured, and that row adds nothing
                // to the insurance sum.
                if (!string.IsNullOrEmpty(item.Cells["PercentAmount"].Value.ToString()))
                {
                    sumPercentAmount += float.Parse(item.Cells["PercentAmount"].Value.ToString());
                }
                if (item.Cells["Amount"] != null && item.Cells["Amount"].Value != null)
                {
                    sumAmount += float.Parse(item.Cells["Amount"].Value.ToString());
                }
                if (item.Cells["Discount"] != null && item.Cells["Discount"].Value != null)
                {
                    sumDiscount += float.Parse(item.Cells["Discount"].Value.ToString());
                }

                if (item.Cells["PID"] != null && item.Cells["PID"].Value != null)
                {
                    // Detail amounts are read again from the database by PID instead of from the
                    // details grid, because that grid only ever shows one visit.
                    sumAmount += DBC.PaymentDetails.GetSumPaymentDetailsAmountByVisitPaymentID(Convert.ToInt32(item.Cells["PID"].Value));
                }
            }

            txt_amount.Text = (sumAmount).ToString();
            txt_discount.Text = sumDiscount.ToString();
            // For example, amounts 300 and discounts 40 give a total of 260.
            txt_total.Text = (sumAmount - sumDiscount).ToString();

            txt_InsAmount.Text = sumPercentAmount.ToString();
        }

        /// <summary>
        /// Sums the value column of the outlay grid into the outlay total box; empty cells are
        /// skipped.
        /// </summary>
        private void CalculateOutlayTotal()
        {
            float sumAmount = 0;
            foreach (DataGridViewRow item in dgv_ClinicOutLay.Rows)
            {
                if (item.Cells["value"] != null && item.Cells["value"].Value != null)
                {
                    sumAmount += float.Parse(item.Cells["value"].Value.ToString());
                }
            }

            txt_outLayTotal.Text = (sumAmount).ToString();
        }

        /// <summary>
        /// Splits the ledger amounts by the hidden tag: "0" adds to money out and "1" to money in.
        /// Discounts are added for every tagged row, and outlay rows carry 0. Net equals in minus
        /// discount minus out; for example, 500 - 50 - 200 gives 250.
        /// </summary>
        private void CalculateClinicTotal()
        {
            float sumAmountIn = 0;
            float sumAmountOut = 0;
            float sumDiscount = 0;
            foreach (DataGridViewRow item in dgv_Clinic.Rows)
            {
                if (item.Cells["tag"] != null && item.Cells["tag"].Value != null)
                {
                    if (item.Cells["tag"].Value.ToString() == "0" && item.Cells["amount"] != null && item.Cells["amount"].Value != null)
                    {
                        sumAmountOut += float.Parse(item.Cells["amount"].Value.ToString());
                    }
                    if (item.Cells["tag"].Value.ToString() == "1" && item.Cells["amount"] != null && item.Cells["amount"].Value != null)
                    {
                        sumAmountIn += float.Parse(item.Cells["amount"].Value.ToString());
                    }
                    if (item.Cells["discount"] != null && item.Cells["discount"].Value != null)
                    {
                        // The column was added as "discount"; this lookup by name relies on the
                        // grid matching column names without regard to case.
                        sumDiscount += float.Parse(item.Cells["Discount"].Value.ToString());
                    }
                }
            }

            txt_sumIn.Text = (sumAmountIn).ToString();
            txt_sumOut.Text = (sumAmountOut).ToString();
            txt_sumDiscount.Text = (sumDiscount).ToString();
            txt_result.Text = (sumAmountIn - sumDiscount - sumAmountOut).ToString();
        }

        #endregion

        #region Events


        /// <summary>
        /// Builds the columns and binds the combos first, because every fill depends on both. It
        /// then sets each tab's month and year to today's date, applies any preset patient and
        /// loads all three grids.
        /// </summary>
        private void VisitPaymentsShowFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillComboboxByData();

            // The month and year handlers are detached while their text is set to today's date, so
            // the six assignments do not each start a reload; they are attached again afterward.
            cbx_month.SelectedIndexChanged -= cbx_month_SelectedIndexChanged;
            cbx_year.SelectedIndexChanged -= cbx_month_SelectedIndexChanged;
            cbx_outLayMonth.SelectedIndexChanged -= cbx_outLayMonth_SelectedIndexChanged;
            cbx_outLayYear.SelectedIndexChanged -= cbx_outLayMonth_SelectedIndexChanged;
            cbx_clinicMonth.SelectedIndexChanged -= cbx_clinicMonth_SelectedIndexChanged;
            cbx_clinicYear.SelectedIndexChanged -= cbx_clinicMonth_SelectedIndexChanged;
            cbx_month.Text = DateTime.Now.Month.ToString();
            cbx_year.Text = DateTime.Now.Year.ToString();
            cbx_outLayMonth.Text = DateTime.Now.Month.ToString();
            cbx_outLayYear.Text = DateTime.Now.Year.ToString();
            cbx_clinicMonth.Text = DateTime.Now.Month.ToString();
            cbx_clinicYear.Text = DateTime.Now.Year.ToString();
            cbx_clinicMonth.SelectedIndexChanged += cbx_clinicMonth_SelectedIndexChanged;
            cbx_clinicYear.SelectedIndexChanged += cbx_clinicMonth_SelectedIndexChanged;
            cbx_outLayMonth.SelectedIndexChanged += cbx_outLayMonth_SelectedIndexChanged;
            cbx_outLayYear.SelectedIndexChanged += cbx_outLayMonth_SelectedIndexChanged;
            cbx_year.SelectedIndexChanged += cbx_month_SelectedIndexChanged;
            cbx_month.SelectedIndexChanged += cbx_month_SelectedIndexChanged;


            if (pID > 0)
            {
                // Setting the text fires txt_patId_TextChanged, which already loads the income
                // grid once for this patient.
                txt_patId.Text = pID.ToString();
            }

            // The income grid is filled last so that the shared status strip ends up showing its
            // row count, which matches the first tab shown.
            FillOutLayDgvData();
            FillClinicDgvData();
            FillDgvData();
        }

        /// <summary>
        /// Loads the details for the clicked row's visit. A click on the header row gives RowIndex
        /// -1, and the empty catch silently absorbs the exception that follows.
        /// </summary>
        private void dgv_visitPayment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv_visitPayment.Rows.Count > 0)
                {
                    int pID = Convert.ToInt32(dgv_visitPayment.Rows[e.RowIndex].Cells["PID"].Value.ToString());
                    Filldgv_paymentDetailData(pID);

                }
            }
            catch
            {
                // IGNORE ERROR
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaving the name box reloads the grid with the final typed text.
        /// </summary>
        void cbx_patName_Leave(object sender, EventArgs e)
        {
            FillDgvData();
        }

        /// <summary>
        /// On each change, it looks up matching patient names, adds them to the suggestion list and
        /// reloads the income grid. The handler detaches itself for the duration, so that text
        /// changes caused by the combo's autocomplete while it is updated do not start the handler
        /// again.
        /// </summary>
        private void cbx_patName_TextChanged(object sender, EventArgs e)
        {
            cbx_patName.TextChanged -= cbx_patName_TextChanged;
            // Get data from DB
            autoComplete_dt = DBC.Patient.FilterPatientsByName(cbx_patName.Text);

            // Bind data -in the dataTable- to AutoCompleteStringCollection
            foreach (DataRow rw in autoComplete_dt.Rows)
            {
                autoComplete_strings.Add(rw["fullName"].ToString());
            }
            // Set the AutoCompleteCustomSource 
            // This will set the words in 'AutoCompleteStringCollection' to AutoCompleteCustomSource
            cbx_patName.AutoCompleteCustomSource = autoComplete_strings;

            FillDgvData();
            cbx_patName.TextChanged += cbx_patName_TextChanged;
        }

        /// <summary>
        /// Shared by the form, the grids and the search controls, so F4 closes the form from any
        /// tab through the first tab's close button.
        /// </summary>
        private void VisitPaymentsShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;

                default:

                    break;
            }
        }

        /// <summary>
        /// Shared by the income tab's month and year combos; any change in either one reloads the
        /// income grid.
        /// </summary>
        private void cbx_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        /// <summary>
        /// Keys other than Enter and Tab are passed to the shared helper. Backspace or Delete
        /// empties the month entirely and reloads, so the search covers the whole year instead of a
        /// partly deleted month.
        /// </summary>
        private void cbx_month_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }

            if (e.KeyChar == (char)Keys.Back || e.KeyChar ==(char)Keys.Delete)
            {
                cbx_month.Text = "";
                FillDgvData();
            }
        }

        /// <summary>
        /// Shared by several combos on both the income and outlay tabs, yet it always reloads the
        /// income grid. Unlike the month handlers, it leaves the text as it is on Backspace or
        /// Delete.
        /// </summary>
        private void cbx_visitSlice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }

            if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Delete)
            {
                FillDgvData();
            }
        }

        private void cbx_visitSlice_SelectedValueChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void cbx_action_SelectedValueChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void cbx_insurCoName_SelectedValueChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void txt_patId_TextChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void cbx_outType_SelectedValueChanged(object sender, EventArgs e)
        {
            FillOutLayDgvData();
        }

        /// <summary>
        /// The two date pickers are enabled exactly while the box is checked, matching when
        /// SetOutlayFilterParams sends their dates.
        /// </summary>
        private void ckx_outDateFromTo_CheckedChanged(object sender, EventArgs e)
        {
            dtp_outDateTo.Enabled = dtp_outDateFrom.Enabled = ckx_outDateFromTo.Checked;
            FillOutLayDgvData();
        }

        /// <summary>
        /// Same rule as the income month box: Backspace or Delete clears the month and reloads the
        /// outlay grid.
        /// </summary>
        private void cbx_outLayMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }

            if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Delete)
            {
                cbx_outLayMonth.Text = "";
                FillOutLayDgvData();
            }
        }

        private void cbx_outLayMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillOutLayDgvData();
        }

        /// <summary>
        /// Both outlay date pickers share this handler, so a change to either bound reloads the
        /// grid.
        /// </summary>
        private void dtp_outDateFrom_ValueChanged(object sender, EventArgs e)
        {
            FillOutLayDgvData();
        }

        private void btn_outClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_outType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }
            if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Delete)
            {
                FillOutLayDgvData();
            }
        }

        /// <summary>
        /// Every tab shares one status label, so entering a tab rewrites it with that tab's own
        /// grid count.
        /// </summary>
        private void tabPage_ClinicOuts_Enter(object sender, EventArgs e)
        {
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_ClinicOutLay.Rows.Count.ToString();
        }

        private void tabPage_ClinicIN_Enter(object sender, EventArgs e)
        {
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_visitPayment.Rows.Count.ToString();
        }

        private void tabPage_Clinic_Enter(object sender, EventArgs e)
        {
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_Clinic.Rows.Count.ToString();
        }

        /// <summary>
        /// Enables the clinic date pickers together with the box and reloads, so the date pair is
        /// added to or dropped from the filter right away.
        /// </summary>
        private void ckx_clinicFromTo_CheckedChanged(object sender, EventArgs e)
        {
            dtp_clinicDateTo.Enabled = dtp_clinicDateFrom.Enabled = ckx_clinicFromTo.Checked;
            FillClinicDgvData();
        }

        /// <summary>
        /// Also handles the clinic year combo, but Backspace or Delete always clears the month box,
        /// whichever combo sent the key.
        /// </summary>
        private void cbx_clinicMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }

            if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Delete)
            {
                cbx_clinicMonth.Text = "";
                FillClinicDgvData();
            }
        }

        /// <summary>
        /// Shared by the clinic month and year combos.
        /// </summary>
        private void cbx_clinicMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillClinicDgvData();
        }

        private void dtp_clinicDateFrom_ValueChanged(object sender, EventArgs e)
        {
            FillClinicDgvData();
        }

        private void btn_clinic_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only keys other than Enter and Tab reach the helper, which here is given an extra color
        /// and flag; the text change itself reloads the grid through txt_patId_TextChanged.
        /// </summary>
        private void txt_patId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
            }
        }
        #endregion
    }
}
