/*
 * Lists surgeries in a grid, filtered by the patient-name text and the year and month boxes, and
 * rebuilds the grid from a fresh query whenever any filter changes. On load, the grid columns are
 * created before the first fill, because FillDgvData writes cells by those column names. Typing in
 * the name box also refreshes its autocomplete suggestions from a patient search. The grid can be
 * exported to Excel, and F4 closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace ClinicApp.PL {
    public partial class SurgeryAllShowFrm :Form{

      


        private int pID;
        public int PID {
            set { pID = value; }
            get { return pID; }
        }
        /// <summary>
        /// Holds the latest patient-search result and is replaced on every name-box text change.
        /// </summary>
        DataTable autoComplete_dt;

        /// <summary>
        /// Supplies the header texts, looked up by numeric label id.
        /// </summary>
        BL.TextLabelTools tlt = new BL.TextLabelTools();

        string culture = DAL.System_Varibles._CULTURE;


        /// <summary>
        /// Shared across text changes, with each lookup adding its names to it, and assigned as the
        /// name box's custom autocomplete source.
        /// </summary>
        AutoCompleteStringCollection autoComplete_strings = new AutoCompleteStringCollection();
        public SurgeryAllShowFrm() {
            InitializeComponent();
            AdminTools.CommonUtilities.CultureLanguageTools clt = new AdminTools.CommonUtilities.CultureLanguageTools();
            // Runs after InitializeComponent so the controls it adjusts already exist.
            clt.SetCurrentCulture(this);
        }

        /// <summary>
        /// The column names given here are the keys FillDgvData uses, so renaming one here means
        /// renaming it there too.
        /// </summary>
        void CreatDgvColumns(){

            dgv_surgery.Columns.Add("sID", tlt.GetTextLabel(33));
            dgv_surgery.Columns["sID"].Width = 50;

            dgv_surgery.Columns.Add("patName", tlt.GetTextLabel(70));
            dgv_surgery.Columns["patName"].Width = 200;

            dgv_surgery.Columns.Add("hosID", tlt.GetTextLabel(146));
            dgv_surgery.Columns["hosID"].Width = 200;

            // Receives a string from the query's inClinic field in FillDgvData.
            DataGridViewCheckBoxColumn inClininc = new DataGridViewCheckBoxColumn();
            inClininc.Name = "inClinic";
            inClininc.HeaderText = tlt.GetTextLabel(163);
            inClininc.Width = 75;
            dgv_surgery.Columns.Add(inClininc);

            dgv_surgery.Columns.Add("sDate", tlt.GetTextLabel(39));

            dgv_surgery.Columns.Add("sTime", tlt.GetTextLabel(164));

            dgv_surgery.Columns.Add("anesDoc", tlt.GetTextLabel(165));
            dgv_surgery.Columns["anesDoc"].Width = 200;

            dgv_surgery.Columns.Add("coDoc", tlt.GetTextLabel(166));
            dgv_surgery.Columns["coDoc"].Width = 150;

            dgv_surgery.Columns.Add("note", tlt.GetTextLabel(75));
            dgv_surgery.Columns["note"].Width = 200;


            BL.MyTools.InitialGridView(dgv_surgery);
        }


        /// <summary>
        /// Rows are cleared and re-added on each call, and rowIndex can address the row just added
        /// because AllowUserToAddRows is false, so no placeholder row sits at the end. Any
        /// exception, including a failed query or an unparsable time, goes to ShowError, and rows
        /// added before it stay in the grid.
        /// </summary>
        void FillDgvData() {
            try {
                dgv_surgery.Rows.Clear();
                DataTable dt = DBC.Surgery.GetAllSurgeryAsDataTableByPatientNameYearAnddMonth(cbx_patName.Text, cbx_year.Text, cbx_month.Text);

                int rowIndex = 0;


                foreach (DataRow row in dt.Rows) {
                    dgv_surgery.Rows.Add();

                    dgv_surgery.Rows[rowIndex].Cells["sID"].Value = row["sID"].ToString();
                    dgv_surgery.Rows[rowIndex].Cells["hosID"].Value = row["hName"].ToString();
                    dgv_surgery.Rows[rowIndex].Cells["patName"].Value = row["fullName"].ToString();
                    dgv_surgery.Rows[rowIndex].Cells["inClinic"].Value = row["inClinic"].ToString();
                    dgv_surgery.Rows[rowIndex].Cells["sDate"].Value = row["sDate"].ToString();
                    // The time is parsed from its string and shown in the current culture's short
                    // format, for example "14:30:00" becomes "2:30 PM" under en-US. An empty value
                    // throws and lands in the catch.
                    dgv_surgery.Rows[rowIndex].Cells["sTime"].Value = Convert.ToDateTime(row["sTime"].ToString()).ToShortTimeString();
                    dgv_surgery.Rows[rowIndex].Cells["anesDoc"].Value = row["anesDoc"].ToString();
                    dgv_surgery.Rows[rowIndex].Cells["coDoc"].Value = row["coDoc"].ToString();
                    dgv_surgery.Rows[rowIndex].Cells["note"].Value = row["note"].ToString();

                    rowIndex++;
                }
            } catch (Exception err) {
                BL.MyTools.ShowError(err);
            }
        }


        /// <summary>
        /// The designer sets the box to Simple style; this switches it to DropDown so the custom
        /// autocomplete source filled in TextChanged can show.
        /// </summary>
        void FillComboboxByData() {
            cbx_patName.DropDownStyle = ComboBoxStyle.DropDown;
            cbx_patName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbx_patName.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }


        private void SurgeryShowFrm_Load(object sender, EventArgs e) {
            CreatDgvColumns();
            FillComboboxByData();
            // Setting a text that matches an item changes the selected index, which can already
            // trigger fills; the final call fills with both values set.
            cbx_month.Text = DateTime.Now.Month.ToString();
            cbx_year.Text = DateTime.Now.Year.ToString();
            FillDgvData();
        }

        private void btn_close_Click(object sender, EventArgs e) {
            this.Close();
        }



        private void cbx_patName_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                // The handler is detached around the Tab send so moving focus does not start a
                // lookup; the Leave event then refreshes the grid.
                this.cbx_patName.TextChanged -= new System.EventHandler(this.cbx_patName_TextChanged);
                SendKeys.Send("{tab}");
                this.cbx_patName.TextChanged += new System.EventHandler(this.cbx_patName_TextChanged);
            }
        }

        private void cbx_patName_Leave(object sender, EventArgs e) {
            FillDgvData();
        }

        private void cbx_patName_TextChanged(object sender, EventArgs e) {
            // Detached while working so that text changes caused during the lookup and refresh do
            // not re-enter this handler; each keystroke runs one patient search and one grid fill.
            cbx_patName.TextChanged -= new System.EventHandler(this.cbx_patName_TextChanged);
            autoComplete_dt = DBC.Patient.FilterPatientsByName(cbx_patName.Text);
            foreach (DataRow row in autoComplete_dt.Rows) {
                autoComplete_strings.Add(row["fullName"].ToString());
            }
            cbx_patName.AutoCompleteCustomSource = autoComplete_strings;
            FillDgvData();
            cbx_patName.TextChanged += new System.EventHandler(this.cbx_patName_TextChanged);

        }

        /// <summary>
        /// Shared by the month and year boxes.
        /// </summary>
        private void cbx_month_SelectedIndexChanged(object sender, EventArgs e) {
            FillDgvData();
        }

        private void btn_export_Click(object sender, EventArgs e) {

            // Export runs only when the grid has rows; the form title is passed along with the
            // data.
            if (dgv_surgery.Rows.Count>0) {
                ExportToExcel.exportGridViewToExcel(dgv_surgery, this.Text, 100);
            }
        }

        /// <summary>
        /// Handles KeyDown for both the form and the grid, and F4 goes through the close button's
        /// click.
        /// </summary>
        private void SurgeryAllShowFrm_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                default:
                    break;
            }
        }

        private void cbx_month_KeyPress(object sender, KeyPressEventArgs e) {
            BL.MyTools.KeyPressEnter(sender, e);
        }

        
  


    }
        

}
