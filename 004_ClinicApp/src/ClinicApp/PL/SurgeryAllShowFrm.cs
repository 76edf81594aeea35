/*
 * Shows every surgery record matching a patient name, year and month in a grid, with name
 * suggestions, an Excel export and keyboard shortcuts. Load builds the grid columns, switches the
 * name box to a suggesting drop-down, defaults the filters to the current month and year, then
 * fills the grid. Each filter change goes through FillDgvData, which clears the grid and reloads
 * it from DBC.Surgery using the current text of all three boxes. The grid's column names are the
 * keys that FillDgvData writes to, so the columns must exist before any reload.
 */
using AdminTools.CommonUtilities;
using ClinicApp.DBC;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BL;

namespace ClinicApp.PL
{
    public partial class SurgeryAllShowFrm : Form
    {
        #region VARIABLES
        TextLabelTools tlt = new TextLabelTools();
        string culture = DAL.System_Varibles._CULTURE;
        private int pID;
        private DataTable autoComplete_dt;
        AutoCompleteStringCollection autoComplete_strings = new AutoCompleteStringCollection();
        #endregion VARIABLES

        #region PROPERTIES
        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }
        #endregion PROPERTIES

        #region CONSTRUCTOR
        public SurgeryAllShowFrm()
        {
            InitializeComponent();
            new CultureLanguageTools().SetCurrentCulture(this);
        }
        #endregion CONSTRUCTOR

        #region FUNCTION

        #region FILL DATA GRID VIEW Fns.

        /// <summary>
        /// Column names here are the cell keys used in FillDgvData. The "hosID" column is filled
        /// with the hospital name field, not an id. sDate and sTime keep the default width.
        /// </summary>
        private void CreatDgvColumns()
        {
            dgv_surgery.Columns.Add("sID", tlt.GetTextLabel(33));
            dgv_surgery.Columns["sID"].Width = 50;

            dgv_surgery.Columns.Add("patName", tlt.GetTextLabel(70));
            dgv_surgery.Columns["patName"].Width = 200;

            dgv_surgery.Columns.Add("hosID", tlt.GetTextLabel(146));
            dgv_surgery.Columns["hosID"].Width = 200;

            DataGridViewCheckBoxColumn checkColumn_inClinic = new DataGridViewCheckBoxColumn();
            checkColumn_inClinic.Name = "inClinic";
            checkColumn_inClinic.HeaderText = tlt.GetTextLabel(163);
            checkColumn_inClinic.Width = 75;
            dgv_surgery.Columns.Add(checkColumn_inClinic);

            dgv_surgery.Columns.Add("sDate", tlt.GetTextLabel(39));

            dgv_surgery.Columns.Add("sTime", tlt.GetTextLabel(164));

            dgv_surgery.Columns.Add("anesDoc", tlt.GetTextLabel(165));
            dgv_surgery.Columns["anesDoc"].Width = 200;

            dgv_surgery.Columns.Add("coDoc", tlt.GetTextLabel(166));
            dgv_surgery.Columns["coDoc"].Width = 150;


            dgv_surgery.Columns.Add("note", tlt.GetTextLabel(75));
            dgv_surgery.Columns["note"].Width = 200;

            //------------initial grid view---------------
            MyTools.InitialGridView(dgv_surgery);
        }

        /// <summary>
        /// get MAIN surgery data and show it in GridView
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                // Clearing first makes each call a full reload, so the row index below starts at 0
                // and matches the rows added in this loop.
                dgv_surgery.Rows.Clear();
                DataTable main_dt = DBC.Surgery.GetAllSurgeryAsDataTableByPatientNameYearAnddMonth(cbx_patName.Text, cbx_year.Text, cbx_month.Text);
                int index = 0;
                foreach (DataRow row in main_dt.Rows)
                {
                    dgv_surgery.Rows.Add();
                    dgv_surgery.Rows[index].Cells["sID"].Value = row["sID"].ToString();
                    dgv_surgery.Rows[index].Cells["hosID"].Value = row["hName"].ToString();
                    dgv_surgery.Rows[index].Cells["patName"].Value = row["fullName"].ToString();
                    // The raw value is passed without ToString so the checkbox column gets the
                    // stored value itself.
                    dgv_surgery.Rows[index].Cells["inClinic"].Value = row["inClinic"];
                    dgv_surgery.Rows[index].Cells["sDate"].Value = row["sDate"].ToString();
                    // sTime is parsed back into a DateTime to show only the short time. If a value
                    // cannot be parsed, the exception goes to the catch, and the rows already
                    // added stay in the grid.
                    dgv_surgery.Rows[index].Cells["sTime"].Value = Convert.ToDateTime(row["sTime"].ToString()).ToShortTimeString();
                    dgv_surgery.Rows[index].Cells["anesDoc"].Value = row["anesDoc"].ToString();
                    dgv_surgery.Rows[index].Cells["coDoc"].Value = row["coDoc"].ToString();
                    dgv_surgery.Rows[index].Cells["note"].Value = row["note"].ToString();
                    index++;
                }
            }
            catch (Exception ex)
            {
                // After an error the count below still runs, so it reports the partial grid.
                MyTools.ShowError(ex);
            }

            //--------------show SR count------------------
            ts_rowsCount.Text = tlt.GetTextLabel(278) + dgv_surgery.Rows.Count.ToString();
        }

        #endregion

        #region FILL COMBBOX BUT DATA FNS.

        private void FillComboboxByData()
        {
            // At design time the name box is Simple; it becomes a DropDown here because
            // suggest-append on a custom source is set only in this mode.
            cbx_patName.DropDownStyle = ComboBoxStyle.DropDown;
            cbx_patName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbx_patName.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        #endregion

        #endregion FUNCTION

        #region EVENTS
        private void SurgeryShowFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillComboboxByData();
            // Defaults to the current date, e.g. 7 and 2024, matching the item text in the month
            // and year lists.
            cbx_month.Text = DateTime.Now.Month.ToString();
            cbx_year.Text = DateTime.Now.Year.ToString();

            // Columns are created above first, because this fill writes to them by name.
            FillDgvData();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Leaving the name box reloads the grid again, even if its text did not change.
        /// </summary>
        private void cbx_patName_Leave(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void cbx_patName_TextChanged(object sender, EventArgs e)
        {
            // The handler detaches itself so that text changes made while it runs do not re-enter
            // it. It is reattached at the end.
            cbx_patName.TextChanged -= cbx_patName_TextChanged;
            // Patients whose names match the typed text are looked up, and their full names are
            // appended to the shared suggestion collection.
            autoComplete_dt = Patient.FilterPatientsByName(cbx_patName.Text);
            foreach (DataRow row in autoComplete_dt.Rows)
            {
                autoComplete_strings.Add(row["fullName"].ToString());
            }
            cbx_patName.AutoCompleteCustomSource = autoComplete_strings;
            FillDgvData();

            cbx_patName.TextChanged += cbx_patName_TextChanged;
        }
        /// <summary>
        /// Shared by the month and year boxes, so changing either one reloads the grid with all
        /// three filters.
        /// </summary>
        private void cbx_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }
        private void btn_export_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to export, so the click does nothing.
            if (dgv_surgery.Rows.Count > 0)
            {
                btn_export.Enabled = false;
                // The export runs on a worker thread while a wait message is shown on the UI
                // thread. The button stays disabled until the worker finishes.
                Thread thread = new Thread(delegate ()
                {
                    ExportToExcel.exportGridViewToExcel(dgv_surgery, this.Text, 100);

                    // BeginInvoke moves the re-enable back onto the UI thread, which created the
                    // button.
                    this.BeginInvoke(new Action(() =>
                    {
                        btn_export.Enabled = true;
                    }));
                });
                thread.Start();
                MyTools.WaitPleaseMsg();
            }
        }
        #endregion EVENTS

        #region KEYBORD EVENTS
        /// <summary>
        /// Wired to the form and to every input control, so F4 closes the form from anywhere and
        /// Enter moves focus like Tab.
        /// </summary>
        private void SurgeryAllShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        private void cbx_month_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Carriage return and tab are excluded here. All other characters typed into the month
            // and year boxes go to MyTools.KeyPressEnter.
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                MyTools.KeyPressEnter(sender, e);
            }
        }


        #endregion KEYBORD EVENTS

    }
}
