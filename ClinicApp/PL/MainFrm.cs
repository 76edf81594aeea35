/*
 * Builds the main window in code: a search bar, a patient grid and a menu whose items open screens
 * modally through Open, which runs an optional follow-up action and then reloads the grid.
 * FillPatients fills the grid from the newest-patients query or from the filtered search, and each
 * time it rebuilds the columns and applies the visibility mask and header labels. Patient commands
 * pass through WithPatient, which reads pID from the current row, and visit image screens are
 * followed by StoreVisitImages. Backup and restore hand the configured database name and a chosen
 * .bak file to DbCreation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BL;
using DAL;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>
    /// The main window: the patient list (search, delete) and one menu that reaches every top-level screen;
    /// screens that need a patient take the one selected in the list.
    /// </summary>
    public class MainFrm : Form
    {
        public MenuStrip menu = new MenuStrip();
        public TextBox txt_searchName = new TextBox();
        public TextBox txt_searchID = new TextBox();
        public DateTimePicker dtp_searchDate = new DateTimePicker();
        public Button btn_search = new Button();
        public DataGridView dgv_patients = new DataGridView();
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Read once when the form is built, so changing _CULTURE later does not relabel this form.
        /// </summary>
        private bool ar = System_Varibles._CULTURE == "ar";
        // header label of each column of Patient.GetAllPatientsAsDataTable, in the order of the _PATIENT_TABLE_COLUMNS_VIEW mask
        private static readonly int[] headerLabels = { 33, 56, 77, 57, 78, 58, 59, 79, 80, 60, 61, 62, 81, 66, 82, 83, 84, 63, 64, 65, 85, 86 };

        public MainFrm()
        {
            Text = T("العيادة", "Clinic");
            WindowState = FormWindowState.Maximized;
            ClientSize = new Size(1000, 600);
            Panel search = new Panel { Dock = DockStyle.Top, Height = 40 };
            dtp_searchDate.ShowCheckBox = true;
            dtp_searchDate.Checked = false;
            dtp_searchDate.Format = DateTimePickerFormat.Short;
            btn_search.Text = T("بحث", "Search");
            Control[] row = { new Label { Text = T("اسم المريض", "Patient name"), AutoSize = true }, txt_searchName,
                new Label { Text = T("تاريخ الزيارة الأولى", "First visit"), AutoSize = true }, dtp_searchDate,
                new Label { Text = T("الرقم", "ID"), AutoSize = true }, txt_searchID, btn_search };
            // Controls are placed left to right with a 6-pixel gap, and labels advance by their
            // preferred width: a 70-pixel label at x 8 puts the next control at x 84.
            int x = 8;
            foreach (Control c in row)
            {
                // Labels sit 4 pixels lower than the inputs so their text lines up.
                c.Location = new Point(x, c is Label ? 12 : 8);
                if (c == txt_searchName) c.Width = 200;
                if (c == txt_searchID) c.Width = 60;
                search.Controls.Add(c);
                x += (c is Label ? c.PreferredSize.Width : c.Width) + 6;
            }
            btn_search.Click += (s, e) => FillPatients();
            // Pressing Enter in the name box searches without clicking the button.
            txt_searchName.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) FillPatients(); };
            dgv_patients.Dock = DockStyle.Fill;
            MyTools.InitialGridView(dgv_patients);
            // RowIndex is -1 for the header row, which must not open a patient.
            dgv_patients.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenPatient("update"); };
            dgv_patients.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) DeleteSelectedPatient(); };
            // Docking is laid out from the last added control to the first, so the menu takes the
            // top edge, the search panel goes below it, and the grid, which is added first, fills
            // the rest.
            Controls.Add(dgv_patients);
            Controls.Add(search);
            Controls.Add(menu);
            MainMenuStrip = menu;
            BuildMenu();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
            FillPatients();
        }

        private string T(string arabic, string english)
        {
            return ar ? arabic : english;
        }

        #region -------------------------- menu --------------------------

        private ToolStripMenuItem Menu(string arabic, string english)
        {
            ToolStripMenuItem m = new ToolStripMenuItem(T(arabic, english));
            menu.Items.Add(m);
            return m;
        }

        private void Item(ToolStripMenuItem parent, string arabic, string english, Action action)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(T(arabic, english));
            item.Click += (s, e) => action();
            parent.DropDownItems.Add(item);
        }

        /// <summary>Shows the form modally, then does what its caller does with its result, then refreshes the patient list.</summary>
        private void Open(Form f, Action closed = null)
        {
            // The form is disposed when the dialog returns, before closed runs, so closed may use
            // only values the form still holds after Dispose, such as its fields.
            using (f)
                f.ShowDialog(this);
            closed?.Invoke();
            // The list is reloaded after every screen, using the search fields as they stand.
            FillPatients();
        }

        /// <summary>What a visit form does with VisitAikoFrm's result, for a visit image screen closed saved: its images stored in the visit's folder,
        /// which is recorded on the visit when it has none, and the screen's description, when it takes one, stored as the visit's.</summary>
        private static void StoreVisitImages(bool saved, int v, DateTime date, string path, List<picInfo> images, List<picInfo> deleted, bool move, string aiko = null)
        {
            // Nothing is stored when the screen was not closed with a save.
            if (!saved)
                return;
            // A null aiko, as the images screen passes, leaves the description untouched; quotes
            // are doubled for the SQL literal.
            if (aiko != null)
                TransDB.Instance.ExecuteTrans("UPDATE Visit SET aiko = N'" + aiko.Replace("'", "''") + "' WHERE vID = " + v);
            if (path == "")
            {
                // A visit with no folder gets one named from its ID and date: visit 12 gets
                // ./Visits/12, a space and the date in yy-MM-dd form, relative to the working
                // directory.
                path = "./Visits/" + v + " " + date.ToString("yy-MM-dd");
                TransDB.Instance.ExecuteTrans("UPDATE Visit SET aikoImgUrl = N'" + path + "' WHERE vID = " + v);
            }
            // The images are saved to the folder whether it was just recorded or was already set.
            VisitFrm.SaveImages(path, images, deleted, move);
        }

        /// <summary>Runs the action with the selected patient's ID, or says that a patient must be chosen.</summary>
        private void WithPatient(Action<int> action)
        {
            int id = SelectedPatientID();
            // SelectedPatientID returns -1 when no row is current.
            if (id < 0)
                MessageBox.Show(T("اختر مريضاً من القائمة", "Choose a patient in the list"), Text);
            else
                action(id);
        }

        /// <summary>Runs the action with the selected patient's ID and the ID and date of the patient's latest visit, or says that the patient has none.</summary>
        private void WithLastVisit(Action<int, int, DateTime> action)
        {
            WithPatient(id =>
            {
                DataTable visits = Visit.GetAllVisitsByPatientID(id);
                // A null table is treated like an empty one.
                if (visits == null || visits.Rows.Count == 0)
                    MessageBox.Show(T("لا توجد زيارات لهذا المريض", "The patient has no visits"), Text);
                else
                {
                    // The latest visit is the one with the highest vID, not the one with the
                    // latest vDate.
                    DataRow last = visits.Select("", "vID DESC")[0];
                    action(id, Convert.ToInt32(last["vID"]), Convert.ToDateTime(last["vDate"]));
                }
            });
        }

        private void BuildMenu()
        {
            ToolStripMenuItem file = Menu("ملف", "File");
            // Program.Connect runs after the connection form closes, whatever its result, so a
            // changed connection takes effect at once.
            Item(file, "تهيئة الاتصال", "Database connection", () => Open(new AdminTools.DbConnectionForm(), () => Program.Connect()));
            Item(file, "نسخة احتياطية للبيانات", "Back up the database", BackupDialog);
            Item(file, "استرجاع نسخة احتياطية", "Restore a backup", RestoreDialog);
            Item(file, "إعدادات عامة", "Settings", () => Open(new AppSettingFrm()));
            Item(file, "إدارة الحسابات", "User accounts", () => Open(new UserAccountManagement()));
            Item(file, "خروج", "Exit", Close);

            ToolStripMenuItem patients = Menu("المرضى", "Patients");
            Item(patients, "مريض جديد", "New patient", () => OpenPatient("New"));
            Item(patients, "تعديل بطاقة المريض", "Edit patient", () => OpenPatient("update"));
            // The class of the visit form comes from the settings; see NewVisitForm.
            Item(patients, "زيارة جديدة", "New visit", () => WithPatient(id => Open(NewVisitForm(id))));
            Item(patients, "زيارات سابقة", "Patient's visits", () => WithPatient(id => Open(new VisitShowFrm { PId = id })));
            Item(patients, "الصور الشعاعية", "Patient's images", () => WithPatient(id => Open(new AikoShowFrm { PID = id })));
            Item(patients, "التنظير", "Patient's endoscopy", () => WithPatient(id => Open(new EndoscopyShowFrm { PID = id })));
            Item(patients, "حسابات المريض", "Patient's payments", () => WithPatient(id => Open(new VisitPaymentsShowFrm { PID = id })));
            Item(patients, "تخطيط الزيارة الأخيرة", "Latest visit's tracings", () => WithLastVisit((id, v, date) =>
            {
                Visit vis = new Visit();
                // GetVisitById fills vis through the ref argument, and its image folder and
                // description seed the tracings screen.
                Visit.GetVisitById(v, ref vis);
                VisitECG f = new VisitECG { VID = v, Form_mode = "update", Path = vis.AikoImgUrl, patID = id.ToString(), patName = Patient.GetPatientNameByID(id), visDate = date.ToShortDateString(), Aiko = vis.Aiko };
                // The lambda reads f's fields after Open has closed and disposed the form.
                Open(f, () => StoreVisitImages(f.saved, v, date, f.Path, f.ImagesPathList, f.DeletedImagesPathList, f.MoveImage, f.Aiko));
            }));
            Item(patients, "صور الزيارة الأخيرة", "Latest visit's images", () => WithLastVisit((id, v, date) =>
            {
                // This screen passes no description, so StoreVisitImages leaves the visit's aiko
                // as it is.
                VisitImagesFrm f = new VisitImagesFrm { VID = v, Form_mode = "update", Path = Visit.GetVisitAikoImgUrlById(v) };
                Open(f, () => StoreVisitImages(f.saved, v, date, f.Path, f.VisitImagesPathList, f.VisitDeletedImagesPathList, f.MoveVisitImage));
            }));
            Item(patients, "حذف المريض", "Delete patient", DeleteSelectedPatient);

            Item(Menu("المواعيد", "Appointments"), "المواعيد", "Appointments", () => Open(new AppointmentFrm()));

            ToolStripMenuItem accounts = Menu("الحسابات", "Accounts");
            Item(accounts, "حسابات العيادة", "Clinic accounts", () => Open(new VisitPaymentsShowFrm()));
            Item(accounts, "إضافة مصروف للعيادة", "Add clinic expense", () => Open(new AddClinicOutLay { form_mode = "New" }));
            Item(accounts, "العمليات الجراحية", "Surgeries", () => Open(new SurgeryAllShowFrm()));

            ToolStripMenuItem lists = Menu("البيانات الأساسية", "Lists");
            Item(lists, "الأدوية", "Drugs", () => Open(new DrugsManagementFrm()));
            Item(lists, "التحاليل", "Lab analyses", () => Open(new AnalysisFrm()));
            Item(lists, "اللقاحات", "Vaccines", () => Open(new VaccineManagementFrm()));
            Item(lists, "المشافي", "Hospitals", () => Open(new HospitalFrm()));
            Item(lists, "المحافظات", "Governorates", () => Open(new CityManagementFrm()));
            Item(lists, "المدن", "Cities", () => Open(new TownManagementFrm()));
            Item(lists, "شركات التأمين", "Insurance companies", () => Open(new InsuranceCoManagementFrm()));
            Item(lists, "شرائح المعاينة", "Visit price slices", () => Open(new VisitPriceSliceManagement()));
            Item(lists, "تفاصيل حساب الزيارة", "Visit payment details", () => Open(new PaymentDetailsManagementFrm()));
            Item(lists, "أنواع المصاريف", "Expense types", () => Open(new ValuesManagementFrm { form_type = "OutLayType" }));
            Item(lists, "أنواع الصور", "Image types", () => Open(new ValuesManagementFrm { form_type = "EyeImgType" }));
            Item(lists, "أنواع العدسات", "Lens types", () => Open(new ValuesManagementFrm { form_type = "LensType" }));
            Item(lists, "إجراءات الزيارة", "Visit actions", () => Open(new ValuesManagementFrm { form_type = "ActionType" }));
            Item(lists, "شرائح المراجعة", "Review slices", () => Open(new ValuesManagementFrm { form_type = "ActionArea" }));
            Item(lists, "قاموس الكلمات", "Word dictionary", () => Open(new VisitSpecManagementFrm()));

            Item(Menu("مساعدة", "Help"), "مساعدة", "Help", () => Open(new HelpFrm()));
        }

        #endregion

        #region -------------------------- patients --------------------------

        public int SelectedPatientID()
        {
            if (dgv_patients.CurrentRow == null || dgv_patients.CurrentRow.Index < 0)
                return -1;
            // Reads the cell of the column named pID, so whichever query FillPatients ran must
            // return a column with that name.
            return Convert.ToInt32(dgv_patients.CurrentRow.Cells["pID"].Value);
        }

        /// <summary>The patient list: the newest patients (_ROWS_DISPLAY_COUNT), or those the search fields match.</summary>
        public void FillPatients()
        {
            // A non-empty name or ID, or a checked date, switches to the filtered search;
            // otherwise the newest _ROWS_DISPLAY_COUNT patients are shown.
            bool filtered = txt_searchName.Text.Trim() != "" || txt_searchID.Text.Trim() != "" || dtp_searchDate.Checked;
            // An unchecked date is passed as an empty string, and a checked one as
            // MyTools.GetDateTime of its date part.
            DataTable dt = filtered
                ? Patient.GetFilteredPatients(txt_searchName.Text, dtp_searchDate.Checked ? MyTools.GetDateTime(dtp_searchDate.Value.Date.ToString()) : "", txt_searchID.Text.Trim())
                : Patient.GetAllPatientsAsDataTable(System_Varibles._ROWS_DISPLAY_COUNT);
            string mask = System_Varibles._PATIENT_TABLE_COLUMNS_VIEW;
            // Columns are rebuilt on every fill because the grid is unbound and the two queries
            // need not return the same columns.
            dgv_patients.Rows.Clear();
            dgv_patients.Columns.Clear();
            foreach (DataColumn c in dt.Columns)
            {
                int i = dgv_patients.Columns.Add(c.ColumnName, Header(c.Ordinal, c.ColumnName));
                // Column i is shown when mask character i is '1' or the mask is shorter than i +
                // 1: with mask 101, columns 0 and 2 show, column 1 is hidden, and columns 3 onward
                // show.
                dgv_patients.Columns[i].Visible = i >= mask.Length || mask[i] == '1';
            }
            foreach (DataRow r in dt.Rows)
                dgv_patients.Rows.Add(r.ItemArray);
        }

        private string Header(int i, string name)
        {
            // The first 22 columns take their header from TextLabels through headerLabels; any
            // later column shows its own name.
            return i < headerLabels.Length ? tlt.GetTextLabel(headerLabels[i]) : name;
        }

        public void OpenPatient(string mode)
        {
            // Editing needs a selected patient; a new patient does not.
            if (mode == "update")
                WithPatient(id => Open(new PatientFrm { form_mode = mode, patID = id, AdminRole = IsAdmin() }));
            else
                Open(new PatientFrm { form_mode = mode, AdminRole = IsAdmin() });
        }

        /// <summary>The logged-in account has the type of account 1, the system's administrator (see UserAccountManagement).</summary>
        public static bool IsAdmin()
        {
            // Compares account types, not IDs, so any account that shares account 1's type counts
            // as admin; if account 1 is missing, nobody does.
            UserAccount admin = UserAccount.GetUserAccountById(1);
            return admin != null && admin.Type == System_Varibles._USER_TYPE;
        }

        /// <summary>The visit form of this clinic (System_Varibles._VISIT_CLASS) for a new visit of the patient.</summary>
        public static Form NewVisitForm(int patientID)
        {
            // Type.GetType needs a name it can resolve, such as an assembly-qualified one for a
            // type in another assembly; an unresolved name gives null, and CreateInstance then
            // throws.
            Form f = (Form)Activator.CreateInstance(Type.GetType(System_Varibles._VISIT_CLASS));
            // Tag carries the mode New and the patient ID as text, in that order.
            f.Tag = new List<string> { "New", patientID.ToString() };
            return f;
        }

        public void DeleteSelectedPatient()
        {
            WithPatient(id =>
            {
                if (MessageBox.Show(T("هل تريد حذف المريض مع زياراته ومواعيده؟", "Delete the patient with the patient's visits and appointments?"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                // Visits are deleted first, then appointments, then the patient, and the chain
                // stops at the first failure, so a failure can leave the earlier deletions done.
                if (Visit.DeleteVisitByPatientID(id) && Appointment.DeleteAppointmentByPatientID(id) && Patient.DeletePatient(id))
                    MessageBox.Show(tlt.GetTextLabel(3));
                else
                    MessageBox.Show(tlt.GetTextLabel(48));
                // The list is refreshed whether or not the deletion went through.
                FillPatients();
            });
        }

        #endregion

        #region -------------------------- backup and restore --------------------------

        public bool Backup(string path)
        {
            // Backs up the database named in the settings to the given file and returns
            // DbCreation's result.
            return DbCreation.BackupDbToDisk(System_Varibles._DATABASE, path);
        }

        public bool Restore(string path)
        {
            // The shared TransDB instance is disposed before the restore, and FillPatients queries
            // through TransDB.Instance again right after it.
            TransDB.Instance.Dispose();
            // The third argument tells the restore whether the database already exists.
            bool done = DbCreation.RestoreDbFromDisk(System_Varibles._DATABASE, path, DbCreation.Is_DB_Exist(System_Varibles._DATABASE));
            FillPatients();
            return done;
        }

        /// <summary>Asks for a backup file, starting in the backup folder of the settings.</summary>
        private bool Chosen(FileDialog d)
        {
            d.Filter = "Backup (*.bak)|*.bak";
            // The backup folder is used as the starting folder only when it exists.
            if (Directory.Exists(System_Varibles._URL_BACKUP_FILES))
                d.InitialDirectory = System_Varibles._URL_BACKUP_FILES;
            return d.ShowDialog(this) == DialogResult.OK;
        }

        private void BackupDialog()
        {
            // The suggested file name is the database name plus .bak.
            using (SaveFileDialog d = new SaveFileDialog { FileName = System_Varibles._DATABASE + ".bak" })
            {
                if (Chosen(d))
                    MessageBox.Show(Backup(d.FileName) ? T("تم حفظ النسخة الاحتياطية", "The backup is saved") : T("لم يتم حفظ النسخة الاحتياطية", "The backup failed"), Text);
            }
        }

        private void RestoreDialog()
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                // Confirmation is asked only after a file has been chosen, and declining leaves
                // the data untouched.
                if (Chosen(d)
                    && MessageBox.Show(T("ستحل النسخة محل البيانات الحالية. متابعة؟", "The backup will replace the current data. Go on?"), Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    MessageBox.Show(Restore(d.FileName) ? T("تم استرجاع النسخة الاحتياطية", "The backup is restored") : T("لم يتم استرجاع النسخة الاحتياطية", "The restore failed"), Text);
            }
        }

        #endregion
    }
}
