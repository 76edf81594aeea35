/*
 * Runs the appointments screen: it lists appointments in a grid, filters them, edits one record at
 * a time and deletes them, and opens patient and visit forms from the grid's context menu. On load
 * it builds the grid columns, fills the state combos and filter lists, and calls FillDGV. FillDGV
 * queries Appointment.GetAllAppointmentByDateAsDataTable for the calendar's date, using the
 * filters that setFilterParams reads from the search group. Left-clicking a row copies that
 * appointment into the editor and sets aID_Forupdate. btn_save_Click then builds an Appointment
 * through InstanceItemObject and inserts it when aID_Forupdate is -1, or updates it otherwise.
 * Many handlers detach their own handler, or a sibling's, before changing a control in code, so
 * the change does not start another reload or a loop of events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using System.Data;
using BL;
using AdminTools.CommonUtilities;

namespace ClinicApp.PL
{
    public partial class AppointmentFrm : Form
    {
        #region DataMemebers

        // control Values With IDs for saving purpose
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Grid row index that the context menu items and the Delete key act on; -1 means no row.
        /// FillDGV resets it to -1 because rebuilding the grid makes old indices meaningless.
        /// </summary>
        int currentMouseClickRow = -1;

        /// <summary>
        /// Switches save between insert (-1) and update of this appointment id. It is set by
        /// left-clicking a filled grid row and reset to -1 when focus leaves the patient name or
        /// patient id field.
        /// </summary>
        int aID_Forupdate = -1;

        /// <summary>
        /// Holds the last FilterPatientsByName result; its fullName values feed
        /// autoComplete_strings.
        /// </summary>
        private DataTable autoComplete_dt;
        private AutoCompleteStringCollection autoComplete_strings = new AutoCompleteStringCollection();

        string culture = DAL.System_Varibles._CULTURE;

        private System.ComponentModel.IContainer components;
        private GroupBox gbx_main;
        private StatusStrip statusStrip1;
        private Button btn_close;
        private Button btn_save;
        private DateTimePicker dtp_appTime;
        private Label lbl_appTime;
        private Label lbl_patName;
        private MonthCalendar mc_appDate;
        private DataGridView dgv_app;
        private Label lbl_appDate;
        private ComboBox cbx_patName;
        private Label lbl_vState;
        private ComboBox cbx_vState;
        private Label lbl_aState;
        private ComboBox cbx_aState;
        private Label lbl_info;
        private TextBox txt_aInfo;
        private ContextMenuStrip cms_appointMenu;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private CheckBox ckx_pm;
        private CheckBox ckx_am;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem addPatientToolStripMenuItem;
        private CheckBox ckx_currentMonth;
        private GroupBox gbx_search;
        private CheckBox ckx_pmSearch;
        private CheckBox ckx_amSearch;
        private CheckedListBox ckxl_vStateSearch;
        private CheckedListBox ckxl_aStateSearch;
        private CheckBox ckx_All_vStateSearch;
        private CheckBox ckx_All_aStateSearch;
        private Label lbl_patNameSearch;
        private TextBox txt_patNameSearch;
        private CheckBox ckx_allPatientApp;
        private ToolStripStatusLabel ts_close;
        private ToolStripStatusLabel ts_save;
        private ToolStripStatusLabel ts_rowsCount;
        
        #endregion

        /// <summary>
        /// The designer layout must exist before the culture settings are applied to the form's
        /// controls.
        /// </summary>
        public AppointmentFrm()
        {
            InitializeComponent();

            CultureLanguageTools clTools = new CultureLanguageTools();
            clTools.SetCurrentCulture(this);
        }
        #region Instance Methods

        /// <summary>
        /// Copies the editor controls into the given Appointment. Any exception is passed to
        /// MyTools.ShowError and not rethrown, so btn_save_Click still goes on to validate the
        /// object.
        /// </summary>
        void InstanceItemObject(Appointment app)
        {
            // On insert a fresh id comes from Appointment.GetNewAppointmenttID; on update the id
            // of the clicked row is reused.
            try
            {
                // 0- aID
                if (aID_Forupdate == -1)  // insert case
                    app.AID = Appointment.GetNewAppointmenttID();
                else // update case
                    app.AID = aID_Forupdate;

                // 1- pID & 2- pName
                int pID;
                string name = "";

                // The Tag is filled by cbx_patName_Leave, txt_patId_Leave or FillControlsValues.
                // Without it the appointment is stored with -1, a name that is not linked to a
                // patient record.
                if (cbx_patName.Tag != null)
                    pID = Convert.ToInt32(cbx_patName.Tag);
                else
                    pID = -1;

                name = cbx_patName.Text;
                app.PID = pID;
                app.PName = name;

                // 3-aDate
                app.ADate = mc_appDate.SelectionRange.Start;

                // 4- aTime
                app.ATime = dtp_appTime.Value;

                // 5- aState
                app.AState = Convert.ToInt32(cbx_aState.SelectedValue);

                // 6- vState
                app.VState = cbx_vState.SelectedValue.ToString();

                // 7- info
                app.Info = txt_aInfo.Text;

                // 8- tag
                app.Tag = "";

                // 9- APeriod
                if (ckx_am.Checked)
                    app.APeriod = 0;
                else
                    app.APeriod = 1;

            }
            catch (Exception ex)
            {
                // Fields assigned before the failing line keep their values; later ones keep their
                // defaults.
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Creates the grid columns. FillDGV, setFilterParams and the mouse and menu handlers look
        /// them up by these names, so this must run before the first FillDGV. aID, pID and tag are
        /// hidden and carry the keys that the row actions need. Header texts come from
        /// tlt.GetTextLabel by label number.
        /// </summary>
        void CreatDgvColumns()
        {
            dgv_app.Columns.Add("num", tlt.GetTextLabel(33));
            dgv_app.Columns["num"].Width = 50;

            dgv_app.Columns.Add("aID", "");
            dgv_app.Columns["aID"].Visible = false;

            dgv_app.Columns.Add("pID", "");
            dgv_app.Columns["pID"].Visible = false;

            dgv_app.Columns.Add("pName", tlt.GetTextLabel(70));
            dgv_app.Columns["pName"].Width = 150;

            dgv_app.Columns.Add("aDate", tlt.GetTextLabel(71));
            dgv_app.Columns["aDate"].Width = 150;

            dgv_app.Columns.Add("aTime", tlt.GetTextLabel(72));
            dgv_app.Columns["aTime"].Width = 150;

            dgv_app.Columns.Add("aPeriod", tlt.GetTextLabel(76));

            dgv_app.Columns.Add("aState", tlt.GetTextLabel(73));
            dgv_app.Columns["aState"].Width = 150;

            dgv_app.Columns.Add("vState", tlt.GetTextLabel(74));

            dgv_app.Columns.Add("info", tlt.GetTextLabel(75));
            dgv_app.Columns["info"].Width = 200;

            dgv_app.Columns.Add("tag", "");
            dgv_app.Columns["tag"].Visible = false;

            MyTools.InitialGridViewEditable(dgv_app);
        }
        /// <summary>
        /// The designer sets the name combo to Simple; here it becomes a DropDown with a custom
        /// autocomplete source, which cbx_patName_TextChanged keeps filling. The two state combos
        /// get the fixed objects of types "appointStatus" and "visitStatus", so their SelectedValue
        /// is the stored state value.
        /// </summary>
        void FillComboboxByData()
        {
            cbx_patName.DropDownStyle = ComboBoxStyle.DropDown;
            cbx_patName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbx_patName.AutoCompleteSource = AutoCompleteSource.CustomSource;

            tlt.GetFixedObjects(cbx_aState, "appointStatus");

            tlt.GetFixedObjects(cbx_vState, "visitStatus");
        }

        /// <summary>
        /// The SelectedValueChanged handlers are detached while the lists are bound, because
        /// assigning a DataSource can raise that event and each handler calls FillDGV. They are
        /// reattached once both lists are bound.
        /// </summary>
        void FillCheckBoxLists()
        {
            ckxl_aStateSearch.SelectedValueChanged -= ckxl_aStateSearch_SelectedValueChanged;
            ckxl_vStateSearch.SelectedValueChanged -= ckxl_vStateSearch_SelectedValueChanged;

            // objName is the text shown; objValue is what setFilterParams reads from each checked
            // row.
            DataTable dt = tlt.GetFixedObjectsByType("appointStatus");
            ckxl_aStateSearch.DataSource = dt;
            ckxl_aStateSearch.DisplayMember = "objName";
            ckxl_aStateSearch.ValueMember = "objValue";

            dt = tlt.GetFixedObjectsByType("visitStatus");
            ckxl_vStateSearch.DataSource = dt;
            ckxl_vStateSearch.DisplayMember = "objName";
            ckxl_vStateSearch.ValueMember = "objValue";

            ckxl_aStateSearch.SelectedValueChanged += ckxl_aStateSearch_SelectedValueChanged;
            ckxl_vStateSearch.SelectedValueChanged += ckxl_vStateSearch_SelectedValueChanged;
        }

        /// <summary>
        /// Rebuilds the grid for the calendar's selected date. byMonth and allPatientApp are passed
        /// through to the query and both make the date column visible. With byMonth false the
        /// current-month box is unchecked, with its handler detached so that FillDGV does not call
        /// itself again.
        /// </summary>
        void FillDGV(bool byMonth, bool allPatientApp)
        {
            try
            {
                if (byMonth)
                    dgv_app.Columns["aDate"].Visible = true;
                else
                {
                    dgv_app.Columns["aDate"].Visible = false;

                    // Without detaching, unchecking would raise ckx_currentMonth_CheckedChanged,
                    // which calls FillDGV again.
                    ckx_currentMonth.CheckedChanged -= ckx_currentMonth_CheckedChanged;
                    ckx_currentMonth.Checked = false;
                    ckx_currentMonth.CheckedChanged += ckx_currentMonth_CheckedChanged;
                }

                if (allPatientApp)
                    dgv_app.Columns["aDate"].Visible = true;

                // Both state columns are shown first. setFilterParams, called in the query below,
                // may hide them again, so this order has to stay.
                dgv_app.Columns["aState"].Visible = true;
                dgv_app.Columns["vState"].Visible = true;

                // The grid is cleared before the query; if the query throws, the grid stays empty
                // and the error is shown.
                dgv_app.Rows.Clear();
                
                // Only the start of the calendar selection is used; a multi-day selection counts
                // as its first day.
                DateTime selectedDate = mc_appDate.SelectionRange.Start;
                DataTable dt = Appointment.GetAllAppointmentByDateAsDataTable(selectedDate,
                    setFilterParams(), byMonth, allPatientApp);
                // After Clear, each Rows.Add() appends at position index, so index addresses the
                // row just added. The num cell shows index + 1, giving numbers 1, 2, 3 and so on.
                int index = 0;
                foreach (DataRow row in dt.Rows)
                {
                    dgv_app.Rows.Add();
                    dgv_app.Rows[index].Cells["num"].Value = index + 1;
                    dgv_app.Rows[index].Cells["aID"].Value = row["aID"].ToString();
                    dgv_app.Rows[index].Cells["pID"].Value = row["pID"].ToString();

                    // pName
                    if (row["pID"].ToString() == "-1")
                    {
                        // A pID of "-1" marks a name typed without a patient record; the row gets
                        // the not-exist colour so it can be linked through the context menu.
                        dgv_app.Rows[index].DefaultCellStyle.BackColor = DAL.System_Varibles._Appointment_Row_Patient_NotExist;
                        dgv_app.Rows[index].Cells["pName"].Value = row["pName"].ToString();
                    }
                    else // patient exist in the Database
                    {                        
                        // The row colour marks names linked to a patient record.
                        dgv_app.Rows[index].DefaultCellStyle.BackColor = DAL.System_Varibles._Appointment_Row_Patient_Exist;
                        dgv_app.Rows[index].Cells["pName"].Value = row["fullName"].ToString();
                    }

                    dgv_app.Rows[index].Cells["pName"].Value = row["pName"].ToString();


                    // aDate 
                    dgv_app.Rows[index].Cells["aDate"].Value = Convert.ToDateTime(row["aDate"]).ToShortDateString();

                    // aTime
                    dgv_app.Rows[index].Cells["aTime"].Value = Convert.ToDateTime(row["aTime"]).ToShortTimeString();

                    // APeriod
                    if (Convert.ToInt32(row["aPeriod"]) == 0)
                        dgv_app.Rows[index].Cells["aPeriod"].Value = ckx_am.Text;
                    else
                        dgv_app.Rows[index].Cells["aPeriod"].Value = ckx_pm.Text;

                    // aState
                    dgv_app.Rows[index].Cells["aState"].Value = tlt.GetFixedObjectsNameByTypeAndValue("appointStatus",
                        Convert.ToInt32(row["aState"]));

                    // vState
                    dgv_app.Rows[index].Cells["vState"].Value = tlt.GetFixedObjectsNameByTypeAndValue("visitStatus",
                        Convert.ToInt32(row["vState"]));

                    // info
                    dgv_app.Rows[index].Cells["info"].Value = row["info"].ToString();

                    // tag
                    dgv_app.Rows[index].Cells["tag"].Value = row["tag"].ToString();

                    // index advances only after every cell of the row has been filled.
                    index++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // These run outside the try, so even after a failed reload there is no stale row index
            // and the count label matches what is shown.
            currentMouseClickRow = -1;
            // Label 282 is followed by the number of grid rows, for example "…12" for twelve rows.
            ts_rowsCount.Text = tlt.GetTextLabel(282) + dgv_app.Rows.Count.ToString();
        }

        /// <summary>
        /// Loads the appointment again by the row's hidden aID instead of reading grid cells, so
        /// the editor gets the stored values. TextChanged is detached so that setting the name does
        /// not start an autocomplete query.
        /// </summary>
        void FillControlsValues(int dgvRowIndex)
        {
            cbx_patName.TextChanged -= cbx_patName_TextChanged;
            int aID = Convert.ToInt32(dgv_app.Rows[dgvRowIndex].Cells["aID"].Value);
            // instance the appointment object
            Appointment app = Appointment.GetAppointmentById(aID);
            cbx_patName.Tag = app.PID;
            cbx_patName.Text = app.PName;
            mc_appDate.SetDate(app.ADate);
            // Setting the time raises dtp_appTime_ValueChanged, which sets the AM/PM boxes from
            // the time; the APeriod check below then overrides that with the stored period.
            dtp_appTime.Value = app.ATime;

            if (app.APeriod == 0)
                ckx_am.Checked = true;
            else
                ckx_pm.Checked = true;

            cbx_aState.SelectedValue = app.AState;
            // VState is stored as a string and converted to int, like the int values assigned to
            // the other state combo.
            cbx_vState.SelectedValue = Convert.ToInt32(app.VState);
            txt_aInfo.Text = app.Info;
            cbx_patName.TextChanged += cbx_patName_TextChanged;
        }

        /// <summary>
        /// Returns the text before the first " - ", for example "12 - Name" gives "12". It returns
        /// "" when the separator is missing or when the text starts with it, since the index must
        /// be above 0.
        /// </summary>
        public string GetIdByDashString(string objectName)
        {
            string s = "";
            int index = objectName.IndexOf(" - ");
            if (index > 0)
                s = objectName.Remove(index);
            return s;
        }

        /// <summary>
        /// Returns the text after the first " - ": in "12 - Name" the separator is at index 2, so
        /// Substring(5) gives "Name". It returns "" under the same conditions as GetIdByDashString.
        /// </summary>
        public string GetNameByDashString(string objectName)
        {
            string s = "";
            int index = objectName.IndexOf(" - ");
            if (index > 0)
                s = objectName.Substring(index + 3);
            return s;
        }
        
        /// <summary>
        /// Builds the four filter strings for the query and hides grid columns whose values would
        /// all be the same. [0] is the checked appointment state values, [1] the checked visit
        /// state values, [2] is "0" for morning, "1" for evening or empty, and [3] is the name
        /// search text. Because of string +=, [0] and [1] stay null when nothing is checked in that
        /// list.
        /// </summary>
        public string[] setFilterParams()
        {
            string[] _params = new string[4];  // string aState, vState;  string _am, _pm;

            foreach (var item in ckxl_aStateSearch.CheckedItems)
            {
                DataRow row = ((DataRowView)item).Row;
                // Values are appended with no separator: checked values 0 and 2 give "02".
                _params[0] += row["objValue"].ToString();
            }
            // With zero or one state checked, the state column is hidden.
            if (ckxl_aStateSearch.CheckedItems.Count == 1 ||
                ckxl_aStateSearch.CheckedItems.Count == 0)
            {
                dgv_app.Columns["aState"].Visible = false;
            }

            foreach (var item in ckxl_vStateSearch.CheckedItems)
            {
                DataRow row = ((DataRowView)item).Row;
                _params[1] += row["objValue"].ToString();
            }
            if (ckxl_vStateSearch.CheckedItems.Count == 1 ||
                ckxl_vStateSearch.CheckedItems.Count == 0)
            {
                dgv_app.Columns["vState"].Visible = false;
            }

            // If both period boxes were checked, morning would win; the search handlers keep at
            // most one of them checked. Filtering on a period hides the period column.
            if (ckx_amSearch.Checked || ckx_pmSearch.Checked)
            {
                if (ckx_amSearch.Checked)
                    _params[2] = "0";
                else
                    _params[2] = "1";

                dgv_app.Columns["aPeriod"].Visible = false;
            }
            else
                _params[2] = string.Empty;
            
            _params[3] = txt_patNameSearch.Text;
            return _params;
        }
        #endregion

        #region Events

        /// <summary>
        /// CheckDemo runs first and may close the form. The lists must be filled before FillDGV
        /// because setFilterParams reads them. The columns must exist before FillDGV because it
        /// indexes them by name.
        /// </summary>
        private void AppointmentFrm_Load(object sender, EventArgs e)
        {
            CheckDemo();
            mc_appDate.Location = new System.Drawing.Point(cbx_patName.Location.X, mc_appDate.Location.Y);
            
            CreatDgvColumns();
            FillComboboxByData();
            FillCheckBoxLists();
            FillDGV(false, false);

            // "tt" gives the AM/PM designator of the current culture. It is compared with the
            // morning designator literal and with "am", so both cultures set the morning box.
            string period = dtp_appTime.Value.ToString("tt");
            if ((period.Equals("ص")) || (period.ToLower().Equals("am")))
            {
                this.ckx_am.Checked = true;
                this.ckx_pm.Checked = false;
            }
            else
            {
                this.ckx_am.Checked = false;
                this.ckx_pm.Checked = true;
            }

        }

        /// <summary>
        /// Saves the editor contents. First it combines the calendar date with the picker time and
        /// checks the state against that moment. Then it inserts or updates, depending on
        /// aID_Forupdate, and reloads the day view after success.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            Appointment app = new Appointment();

            InstanceItemObject(app);

            DateTime _now = DateTime.Now;
            // The day comes from the calendar and the hour, minute and second from the picker. A
            // calendar day with a picker time of 10:30:15 gives that day at 10:30:15.
            DateTime _appointmentTime = new DateTime(app.ADate.Year, app.ADate.Month, app.ADate.Day,
                app.ATime.Hour , app.ATime.Minute, app.ATime.Second);

            // Positive means the appointment lies after now, negative means before now; 0 passes
            // both checks below.
            int tryCheck = DateTime.Compare(_appointmentTime, _now);

            // State 1 is refused for an appointment still in the future (label 265).
            if (app.Is_Valid && app.AState == 1 && tryCheck > 0)
            {
                MessageBox.Show(tlt.GetTextLabel(265), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // States 0 and 2 are refused for a moment already past (label 388).
            if (app.Is_Valid && 
                (app.AState == 0 || 
                app.AState == 2))
            {
                if (tryCheck < 0)
                {
                    MessageBox.Show(tlt.GetTextLabel(388),
                        "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (aID_Forupdate == -1)
            {
                // An insert also needs Is_Exist to be false; a failure on either condition shows
                // Validation_Text.
                if (app.Is_Valid && !app.Is_Exist())
                {
                    #region Adding case
                    
                    // A new appointment is refused when CheckAppointmentDateTimeExist reports its
                    // date and time as taken (label 196).
                    if (Appointment.CheckAppointmentDateTimeExist(app))
                    {
                        MessageBox.Show(tlt.GetTextLabel(196), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (Appointment.AddAppointment(app))
                    {
                        // Reloading with byMonth false returns to the day view and unchecks the
                        // current-month box.
                        FillDGV(false, false);                        

                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    #endregion
                }
                else
                    MessageBox.Show(app.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else // update
            {
                #region Updating case

                if (app.Is_Valid)
                {
                    // An update is refused only when both the date-time check and the state check
                    // report an existing match.
                    if (Appointment.CheckAppointmentDateTimeExist(app) && Appointment.CheckAppointmentStatExist(app))
                    {
                        MessageBox.Show(tlt.GetTextLabel(196), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (Appointment.UpdateAppointment(app, aID_Forupdate))
                    {
                        FillDGV(false, false);                        

                        MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MessageBox.Show(app.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                #endregion
            }
        }

        /// <summary>
        /// Choosing a date with the mouse always returns to the plain day view, dropping the month
        /// and all-appointments modes.
        /// </summary>
        private void mc_appDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            FillDGV(false, false);
        }

        /// <summary>
        /// Any other date change reloads using the current state of the month and all-appointments
        /// boxes.
        /// </summary>
        private void mc_appDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }

        /// <summary>
        /// Leaving the name field starts a new appointment: aID_Forupdate goes back to -1 and the
        /// name is matched to a patient id. A match links the patient and sets visit state 1; no
        /// match stores -1 and visit state 0. The time, appointment state and notes are reset even
        /// when the name is empty.
        /// </summary>
        private void cbx_patName_Leave(object sender, EventArgs e)
        {
            aID_Forupdate = -1;
            if (!string.IsNullOrEmpty(cbx_patName.Text))
            {
                string name = cbx_patName.Text;
                int pID = Patient.GetPatientIDByName(name);
                if (Convert.ToInt32(pID) > 0)
                {
                    cbx_patName.Tag = Convert.ToInt32(pID);
                    cbx_vState.SelectedValue = 1;
                }
                else
                {
                    cbx_patName.Tag = -1;
                    cbx_vState.SelectedValue = 0;
                }
            }

            // Resetting the time raises dtp_appTime_ValueChanged, which sets the AM/PM boxes to
            // the current period.
            dtp_appTime.Value = DateTime.Now;
            cbx_aState.SelectedValue = 0;
            txt_aInfo.Text = "";
        }

        /// <summary>
        /// Works like cbx_patName_Leave but looks up by id. Convert.ToInt32 requires the text to
        /// parse as an integer.
        /// </summary>
        private void txt_patId_Leave(object sender, EventArgs e)
        {
            aID_Forupdate = -1;
            if (!string.IsNullOrEmpty(txt_patId.Text))
            {
                int pID = Convert.ToInt32(txt_patId.Text);                
                string name = Patient.GetPatientNameByID(pID);
                if (!string.IsNullOrEmpty(name))
                {
                    cbx_patName.Tag = pID;
                    cbx_vState.SelectedValue = 1;
                    // The TextChanged handler is attached at this point, so setting the name also
                    // refreshes the autocomplete list.
                    cbx_patName.Text = name;
                    mc_appDate.Focus();
                }
                else
                {
                    cbx_patName.Tag = -1;
                    cbx_vState.SelectedValue = 0;
                }
            }
            dtp_appTime.Value = DateTime.Now;
            cbx_aState.SelectedValue = 0;
            txt_aInfo.Text = "";
        }

        /// <summary>
        /// Queries patients matching the typed text and adds their fullName values to the shared
        /// autocomplete collection. The handler is detached while it runs so that changes made here
        /// cannot raise it again.
        /// </summary>
        private void cbx_patName_TextChanged(object sender, EventArgs e)
        {
            cbx_patName.TextChanged -= cbx_patName_TextChanged;
            autoComplete_dt = Patient.FilterPatientsByName(cbx_patName.Text);
            foreach (DataRow row in autoComplete_dt.Rows)
                autoComplete_strings.Add(row["fullName"].ToString());
            cbx_patName.AutoCompleteCustomSource = autoComplete_strings;

            cbx_patName.TextChanged += cbx_patName_TextChanged;
        }

        /// <summary>
        /// Together with ckx_pm_CheckedChanged this makes the pair behave like radio buttons: any
        /// change to the morning box ends with morning checked and evening unchecked. Both handlers
        /// are detached while forcing this so the assignments do not re-enter. The designer
        /// disables both boxes, so changes come from code.
        /// </summary>
        private void ckx_am_CheckedChanged(object sender, EventArgs e)
        {
            ckx_am.CheckedChanged -= ckx_am_CheckedChanged;
            ckx_pm.CheckedChanged -= ckx_pm_CheckedChanged;
            ckx_am.Checked = true;
            ckx_pm.Checked = false;
            ckx_am.CheckedChanged += ckx_am_CheckedChanged;
            ckx_pm.CheckedChanged += ckx_pm_CheckedChanged;
        }

        /// <summary>
        /// Mirror of ckx_am_CheckedChanged: any change to the evening box ends with evening checked
        /// and morning unchecked.
        /// </summary>
        private void ckx_pm_CheckedChanged(object sender, EventArgs e)
        {
            ckx_am.CheckedChanged -= ckx_am_CheckedChanged;
            ckx_pm.CheckedChanged -= ckx_pm_CheckedChanged;
            ckx_am.Checked = false;
            ckx_pm.Checked = true;
            ckx_am.CheckedChanged += ckx_am_CheckedChanged;
            ckx_pm.CheckedChanged += ckx_pm_CheckedChanged;
        }

        /// <summary>
        /// Checking current-month unchecks the all-patient box, with that box's handler detached,
        /// then reloads. Unchecking current-month reloads with both flags as they stand.
        /// </summary>
        private void ckx_currentMonth_CheckedChanged(object sender, EventArgs e)
        {
            ckx_allPatientApp.CheckedChanged -= this.ckx_allPatientApp_CheckedChanged;
            if (ckx_currentMonth.Checked)
            {
                ckx_allPatientApp.Checked = false;
            }

            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);

            ckx_allPatientApp.CheckedChanged += this.ckx_allPatientApp_CheckedChanged;
        }

        private void cbx_vStateSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            // dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }

        /// <summary>
        /// Keys other than Enter and Tab go to MyTools.KeyPressEnter; Enter is handled by the
        /// form's KeyDown. Both state combos are wired to this handler.
        /// </summary>
        private void cbx_aState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
                MyTools.KeyPressEnter(sender, e);
        }

        /// <summary>
        /// If both period filters end up checked, morning is kept and evening is cleared, so the
        /// filter has at most one period. Unchecking both is allowed and means no period filter.
        /// Both handlers are detached so the forced uncheck does not re-enter.
        /// </summary>
        private void ckx_amSearch_CheckedChanged(object sender, EventArgs e)
        {
            ckx_amSearch.CheckedChanged -= ckx_amSearch_CheckedChanged;
            ckx_pmSearch.CheckedChanged -= ckx_pmSearch_CheckedChanged;
            if (ckx_amSearch.Checked && ckx_pmSearch.Checked)
            {
                ckx_amSearch.Checked = true;
                ckx_pmSearch.Checked = false;
            }

            // dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            ckx_amSearch.CheckedChanged += ckx_amSearch_CheckedChanged;
            ckx_pmSearch.CheckedChanged += ckx_pmSearch_CheckedChanged;
        }

        /// <summary>
        /// Mirror of ckx_amSearch_CheckedChanged: when both are checked, evening is kept.
        /// </summary>
        private void ckx_pmSearch_CheckedChanged(object sender, EventArgs e)
        {
            ckx_amSearch.CheckedChanged -= ckx_amSearch_CheckedChanged;
            ckx_pmSearch.CheckedChanged -= ckx_pmSearch_CheckedChanged;
            if (ckx_amSearch.Checked && ckx_pmSearch.Checked)
            {
                ckx_amSearch.Checked = false;
                ckx_pmSearch.Checked = true;
            }

            // dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            ckx_amSearch.CheckedChanged += ckx_amSearch_CheckedChanged;
            ckx_pmSearch.CheckedChanged += ckx_pmSearch_CheckedChanged;
        }

        /// <summary>
        /// Copies the "all" box state to every list item, then reloads the grid once.
        /// </summary>
        private void ckx_All_aStateSearch_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < ckxl_aStateSearch.Items.Count; i++)
            {
                ckxl_aStateSearch.SetItemChecked(i, ckx_All_aStateSearch.Checked);
            }

            // dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }

        private void ckx_All_vStateSearch_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < ckxl_vStateSearch.Items.Count; i++)
            {
                ckxl_vStateSearch.SetItemChecked(i, ckx_All_vStateSearch.Checked);
            }

            // dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }

        /// <summary>
        /// Keeps the "all" box in step with the list. No checked items gives unchecked, every item
        /// checked gives Checked, and anything in between gives Indeterminate; for example, 2 of 3
        /// checked gives Indeterminate. Its handler is detached so this update does not set every
        /// item again.
        /// </summary>
        private void ckxl_aStateSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            ckx_All_aStateSearch.CheckedChanged -= ckx_All_aStateSearch_CheckedChanged;
            if (ckxl_aStateSearch.CheckedItems.Count
                    != ckxl_aStateSearch.Items.Count)
            {
                if (ckxl_aStateSearch.CheckedItems.Count == 0)
                    ckx_All_aStateSearch.Checked = false;
                else
                    ckx_All_aStateSearch.CheckState = CheckState.Indeterminate;
            }
            else
                ckx_All_aStateSearch.CheckState = CheckState.Checked;

            //dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            ckx_All_aStateSearch.CheckedChanged += ckx_All_aStateSearch_CheckedChanged;
        }

        /// <summary>
        /// Same three-state logic as ckx_aStateSearch_SelectedValueChanged, for the visit state
        /// list.
        /// </summary>
        private void ckxl_vStateSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            ckx_All_vStateSearch.CheckedChanged -= ckx_All_vStateSearch_CheckedChanged;
            if (ckxl_vStateSearch.CheckedItems.Count
                    != ckxl_vStateSearch.Items.Count)
            {
                if (ckxl_vStateSearch.CheckedItems.Count == 0)
                    ckx_All_vStateSearch.Checked = false;
                else
                    ckx_All_vStateSearch.CheckState = CheckState.Indeterminate;
            }
            else
                ckx_All_vStateSearch.CheckState = CheckState.Checked;

            // dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            ckx_All_vStateSearch.CheckedChanged += ckx_All_vStateSearch_CheckedChanged;
        }

        /// <summary>
        /// The grid reloads on every change to the search text.
        /// </summary>
        private void txt_patNameSearch_TextChanged(object sender, EventArgs e)
        {
            // dgv_app
            FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets current-month to the opposite of this box, with its handler detached, and reloads
        /// with both flags equal to this box. On unchecking, current-month is first set to checked,
        /// but FillDGV(false, false) then unchecks it, so both boxes end unchecked and the day view
        /// shows.
        /// </summary>
        private void ckx_allPatientApp_CheckedChanged(object sender, EventArgs e)
        {
            ckx_currentMonth.CheckedChanged -= ckx_currentMonth_CheckedChanged;
            ckx_currentMonth.Checked = !ckx_allPatientApp.Checked;
            FillDGV(ckx_allPatientApp.Checked, ckx_allPatientApp.Checked);

            ckx_currentMonth.CheckedChanged += ckx_currentMonth_CheckedChanged;
        }

        #endregion

        /// <summary>
        /// The form has KeyPreview set, so these keys act from any control: Enter moves focus like
        /// Tab, F8 saves and F4 closes.
        /// </summary>
        private void AppointmentFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Delete takes the grid's current row as the target and runs the delete menu item; other
        /// keys go to the form's key handler.
        /// </summary>
        private void dgv_app_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    currentMouseClickRow = dgv_app.CurrentRow != null ? dgv_app.CurrentRow.Index : -1;
                    deleteToolStripMenuItem.PerformClick();
                    break;
                default :
                    AppointmentFrm_KeyDown(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Enter and Tab are left to the form's KeyDown; other keys go to MyTools.KeyPressEnter
        /// with the extra colour and flag arguments.
        /// </summary>
        private void txt_patId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
                MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
        }

        /// <summary>
        /// Any click on a real row makes it the only selected row and the target of the menu items.
        /// A right click sets the patient menu item to "new" (label 135) when the row has no linked
        /// patient (pID -1), or to "update" (label 136) otherwise. Other buttons load the row into
        /// the editor and switch save to update mode. A click outside the rows clears the target;
        /// exceptions are ignored.
        /// </summary>
        private void dgv_app_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                int hitRow = dgv_app.HitTest(e.X, e.Y).RowIndex;
                if (hitRow >= 0 && hitRow < dgv_app.Rows.Count)
                {
                    currentMouseClickRow = dgv_app.HitTest(e.X, e.Y).RowIndex;

                    // unselect all other selections
                    dgv_app.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
                    // select the wanted row
                    dgv_app.Rows[currentMouseClickRow].Selected = true;

                    int pID;
                    // in case of right click : to create new or check for existing
                    if (e.Button == MouseButtons.Right)
                    {
                        pID = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                        if (pID == -1)
                        {
                            // patient is not exist in the database , so create new one & his ID
                            this.addPatientToolStripMenuItem.Text = tlt.GetTextLabel(135);
                            this.addPatientToolStripMenuItem.Tag = "new";
                        }
                        else
                        {
                            this.addPatientToolStripMenuItem.Text = tlt.GetTextLabel(136);
                            this.addPatientToolStripMenuItem.Tag = "update";
                        }                        
                    }
                    // in case of other clicks : to instance data and update control
                    else if (MyTools.RowHasValues(dgv_app.Rows[currentMouseClickRow]))
                    {
                        aID_Forupdate = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["aID"].Value);
                        FillControlsValues(currentMouseClickRow);
                    }
                }
                else
                    currentMouseClickRow = -1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the appointment by the row's hidden aID and then reloads with the current filter
        /// boxes, whether or not the delete succeeded.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_app.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                int aID = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["aID"].Value);
                if (!Appointment.DeleteAppointment(aID))
                    MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            }
        }

        /// <summary>
        /// The item's Tag is set only by a right click on a row, so a null Tag skips the dialog and
        /// only reloads. "new" opens PatientFrm with the row's name. After the dialog, a positive
        /// returned id is written into the appointment so the row becomes linked. Any other Tag
        /// opens the linked patient for update.
        /// </summary>
        private void addPatientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_app.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                if (this.addPatientToolStripMenuItem.Tag != null)
                { 
                    Opacity = 0.75;
                    PatientFrm patUI = new PatientFrm();
                    if (this.addPatientToolStripMenuItem.Tag.ToString() == "new")
                    {
                        patUI.form_mode = "New";
                        patUI.pName_externalForm = dgv_app.Rows[currentMouseClickRow].Cells["pName"].Value.ToString();
                    }
                    else
                    {
                        patUI.form_mode = "update";
                        patUI.patID = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                    }

                    patUI.ShowDialog();
                    
                    if (this.addPatientToolStripMenuItem.Tag.ToString() == "new" && patUI.pID_forReturnToExternalForm > 0)
                    {
                        // assign new patient ID to apponitment record
                        int aID = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["aID"].Value);
                        Appointment.UpdatePatientIDByAppointmentID(aID, patUI.pID_forReturnToExternalForm);
                    }

                    // The form stays at 0.75 opacity while the modal dialog is open and returns to
                    // full opacity afterwards.
                    Opacity = 1d;
                }
                FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            }
        }

        /// <summary>
        /// Only rows linked to a patient (pID &gt; 0) open a visit. The visit form type is resolved
        /// by name from DAL.System_Varibles._VISIT_CLASS and receives the list ["New", pID] in its
        /// Tag. Errors, including a failed type lookup, go to MyTools.ShowError.
        /// </summary>
        private void newVisitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_app.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int pID = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                    if (pID > 0)
                    {
                        Opacity = 0.75;

                        Type clientForm = Type.GetType(DAL.System_Varibles._VISIT_CLASS);
                        Form obj = (Form)Activator.CreateInstance(clientForm);

                        List<string> myList = new List<string>();
                        myList.Add("New");
                        myList.Add(pID.ToString());

                        obj.Tag = myList;

                        obj.ShowDialog();

                        Opacity = 1d;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// For linked rows only, opens VisitShowFrm modally with the row's patient id.
        /// </summary>
        private void prevVisitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_app.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int pID = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                    if (pID > 0)
                    {
                        Opacity = 0.75;
                        VisitShowFrm fmVisitShow = new VisitShowFrm();

                        fmVisitShow.PId = pID;

                        fmVisitShow.ShowDialog();
                        Opacity = 1d;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Counts all stored appointments; at 15 or more it shows label 207 and closes the form. A
        /// count of 14 lets the form open; 15 closes it.
        /// </summary>
        public void CheckDemo()
        {
            int count = Appointment.GetAppointmentCount();
            int limit = 15;
            if (count >= limit)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

       
        #region others
        /// <summary>
        /// Sets the period boxes from the picked time's designator. In the evening case, setting
        /// morning false first raises ckx_am_CheckedChanged, which forces morning back on. The
        /// evening assignment then raises ckx_pm_CheckedChanged, which ends with evening checked
        /// and morning unchecked, matching the time.
        /// </summary>
        private void dtp_appTime_ValueChanged(object sender, EventArgs e)
        {
            string period = dtp_appTime.Value.ToString("tt");
            if ((period.Equals("ص")) || (period.ToLower().Equals("am")))
            {
                this.ckx_am.Checked = true;
                this.ckx_pm.Checked = false;
            }
            else
            {
                this.ckx_am.Checked = false;
                this.ckx_pm.Checked = true;
            }
        }
        #endregion
    }
}
