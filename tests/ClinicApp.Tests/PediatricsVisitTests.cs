/*
 * Switches the program to its paediatric edition through the System_Varibles statics, then drives
 * the child visit form, its vaccine and imaging forms, the visit list and the main window's
 * Patients menu against a test database. The constructor sets the edition before each test, and
 * Dispose puts the general one back and turns print preview on again, since these statics are
 * shared by all tests. Helpers add a child patient, open a filled new visit as the main window
 * does, read the report viewer's text and check that printing asks only about the missing printer.
 * The tests cover saving and reopening a visit with its vaccines and words, printed reports and
 * Excel export, the imaging fee and images, and the refusals of bad input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BL;
using ClinicApp.DBC;
using ClinicApp.PL;
using CrystalDecisions.CrystalReports.Engine;
using DAL;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>
    /// The paediatric edition (settings VisitChild / PediatricsVisitFrm / child): its visit form as the main window and the
    /// visit list open it, the child's vaccines, word list, reports, export and imaging; the visit tracing and image screens.
    /// </summary>
    public class PediatricsVisitTests : IDisposable
    {
        /// <summary>
        /// Label texts are read from the program so expected boxes match what the forms show.
        /// </summary>
        private readonly TextLabelTools tlt = new TextLabelTools();

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts in the paediatric
        /// edition.
        /// </summary>
        public PediatricsVisitTests()
        {
            Edition("VisitChild", "PediatricsVisitFrm", "child");
        }

        /// <summary>
        /// Runs after each test, so later tests see the general edition and print preview on.
        /// </summary>
        public void Dispose()
        {
            Edition("Visit", "VisitFrm", "all");
            System_Varibles._PRINT_PREVIEW = true;
        }

        /// <summary>The settings that choose the edition (written to the settings file by ConfigTools.SaveConfiguration).</summary>
        private static void Edition(string visitClass, string visitForm, string clinic)
        {
            System_Varibles._APP_TYPE = visitClass;
            // The class settings join the namespace prefixes with the short names; the visit class
            // is later resolved by Assembly.GetType, so the two must stay in step.
            System_Varibles._APP_CLASS = System_Varibles._APP_NS + visitClass;
            System_Varibles._VISIT_TYPE = visitForm;
            System_Varibles._VISIT_CLASS = System_Varibles._VISIT_NS + visitForm;
            System_Varibles._CLINIC_TYPE = clinic;
        }


        /// <summary>Raises a control's event as the user's action does (e.g. "OnMouseDoubleClick").</summary>

        private static int AddChild(string name)
        {
            // GetNewPatientID gives the next id; the child is born on 1 March 2024, the date the
            // vaccine due dates count from.
            Patient child = new Patient { ID = Patient.GetNewPatientID(), FullName = name, DRegister = DateTime.Today, VFirst = DateTime.Today, Age = new DateTime(2024, 3, 1), Sex = "F" };
            Assert.True(Patient.AddPatient(child));
            return child.ID;
        }

        /// <summary>The main window's "New visit" form for the child, shown, with its visit fields filled.</summary>
        private Form NewVisit(int pid, string diagnosis)
        {
            // NewVisitForm builds the form of the configured visit class; showing it must raise no
            // box.
            Form f = MainFrm.NewVisitForm(pid);
            Assert.Empty(TestDb.Answering(f.Show));
            Get<TextBox>(f, "txt_patMotherName").Text = "Huda";
            Get<TextBox>(f, "txt_patBornWeight").Text = "3.2";
            Get<CheckBox>(f, "ckx_patTwins").Checked = true;
            Get<TextBox>(f, "txt_visWeight").Text = "7.5";
            Get<TextBox>(f, "txt_visLength").Text = "66";
            Get<TextBox>(f, "txt_visHeadCircum").Text = "42";
            Get<TextBox>(f, "txt_visDiagnosis").Text = diagnosis;
            return f;
        }

        /// <summary>The text the report viewer shows.</summary>
        private static string Shown(Form reportView)
        {
            // Single: the viewer holds exactly one text box, the report's text.
            return Get<Control>(reportView, "crystalReportViewer1").Controls.OfType<TextBox>().Single().Text;
        }

        /// <summary>Printing asks first when the machine has no printer (label 370); nothing else may be said.</summary>
        private void OnlyNoPrinterAsked(List<string> boxes)
        {
            // An empty list passes as well, so a machine with a printer shows no box.
            Assert.All(boxes, b => Assert.Equal(tlt.GetTextLabel(370), b));
        }

        /// <summary>The main window with the first patient selected; clicks its "Patients" menu item of that text.</summary>
        internal static List<string> FromMainWindow(string item, Action<Form> onForm)
        {
            // A fresh main window per call, closed once the item's forms are handled.
            MainFrm main = new MainFrm();
            main.Show();
            // Row 0 is made current so the menu acts on the first patient.
            main.dgv_patients.CurrentCell = main.dgv_patients.Rows[0].Cells[0];
            // Items[1] is the Patients menu; its item is found by exact text.
            ToolStripMenuItem patients = (ToolStripMenuItem)main.menu.Items[1];
            List<string> boxes = TestDb.Answering(patients.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick, onForm);
            main.Close();
            return boxes;
        }

        internal static readonly string[] VisitImageItems = { "تخطيط الزيارة الأخيرة", "صور الزيارة الأخيرة" }; // VisitECG, VisitImagesFrm

        private void Save(Form f)
        {
            // A save must raise exactly one box, label 1.
            Assert.Equal(new[] { tlt.GetTextLabel(1) }, TestDb.Answering(Get<Button>(f, "btn_save").PerformClick));
        }

        [Fact]
        public void ChildVisitSavesChildDataVaccinesAndWordsAndReopensFromTheVisitListWithThem()
        {
            using (TestDb.Clinic())
            {
                // Two vaccines, so the child's vaccine form makes two rows.
                Assert.True(Vaccine.AddVaccine(new Vaccine { VID = 1, VName = "BCG", Period = "1 month", PeriodDay = 1, Info = "" }));
                Assert.True(Vaccine.AddVaccine(new Vaccine { VID = 2, VName = "Polio", Period = "2 months", PeriodDay = 2, Info = "" }));
                int pid = AddChild("Lina Saleh");
                Form f = NewVisit(pid, "Bronchiolitis");
                Assert.Empty(TestDb.Answering(Get<Button>(f, "btn_openChildVaccineFrm").PerformClick, v =>
                {
                    DataGridView g = Get<DataGridView>(v, "dgv_childVaccine");
                    Assert.Equal(2, g.Rows.Count); // the child's rows, one per vaccine, made when the form first opens for the child
                    Assert.Equal(new DateTime(2024, 3, 22).ToShortDateString(), g.Rows[0].Cells["vacMust"].Value); // born + 1 month - _Child_Vaccine_Late_Days_Count
                    g.CurrentCell = g.Rows[0].Cells["notes"];
                    // The note is typed through the grid's editing control and committed with
                    // EndEdit, as a user's edit is.
                    g.BeginEdit(true);
                    g.EditingControl.Text = "left arm";
                    g.EndEdit();
                    // Clicking row 1's date cell is what lets the dtp picker's value go to that
                    // vaccine's vacDate.
                    Raise(g, "OnCellClick", new DataGridViewCellEventArgs(g.Columns["vacDate"].Index, 1));
                    Get<DateTimePicker>(v, "dtp").Value = new DateTime(2024, 5, 3);
                    v.Close();
                }));
                Save(f);

                // the saved words are offered (Ctrl+Space) in the new visit the form turned to
                TextBox diagnosis = Get<TextBox>(f, "txt_visDiagnosis");
                // With the caret after "Bro", Ctrl+Space offers the saved words that begin with
                // it.
                diagnosis.Text = "Bro";
                diagnosis.SelectionStart = 3;
                Raise(diagnosis, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Space));
                // The offer list is the one visible ListBox on the form; only Bronchiolitis
                // matches.
                ListBox offered = f.Controls.OfType<ListBox>().Single(l => l.Visible);
                Assert.Equal(new object[] { "Bronchiolitis" }, offered.Items.Cast<object>());
                f.Close();

                // the visit list ("Patient's visits") opens it in update mode with the child's data and vaccines
                VisitShowFrm list = new VisitShowFrm { PId = pid };
                Assert.Empty(TestDb.Answering(list.Show));
                string[] shown = null, vaccines = null;
                // The update item opens the saved visit in a new form whose fields are read back.
                Assert.Empty(TestDb.Answering(Get<ToolStripMenuItem>(list, "UpdateToolStripMenuItem").PerformClick, w =>
                {
                    shown = new[] { "txt_patName", "txt_patMotherName", "txt_patBornWeight", "txt_visWeight", "txt_visLength", "txt_visHeadCircum", "txt_visDiagnosis" }
                        .Select(n => Get<Control>(w, n).Text).ToArray();
                    Assert.True(Get<CheckBox>(w, "ckx_patTwins").Checked);
                    Assert.Empty(TestDb.Answering(Get<Button>(w, "btn_openChildVaccineFrm").PerformClick, v =>
                    {
                        // Rows are sorted by vacID, so the checks do not depend on the grid's
                        // order.
                        DataGridViewRow[] rows = Get<DataGridView>(v, "dgv_childVaccine").Rows.Cast<DataGridViewRow>().OrderBy(r => Convert.ToInt32(r.Cells["vacID"].Value)).ToArray();
                        vaccines = new[] { rows[0].Cells["notes"].Value, rows[1].Cells["vacDate"].Value }.Select(Convert.ToString).ToArray();
                        v.Close();
                    }));
                    w.Close();
                }));
                list.Close();
                Assert.Equal(new[] { "Lina Saleh", "Huda", "3.2", "7.5", "66", "42", "Bronchiolitis" }, shown);
                Assert.Equal(new[] { "left arm", new DateTime(2024, 5, 3).ToShortDateString() }, vaccines);
            }
        }

        [Fact]
        public void PrintedReportsAndExcelExportHoldTheChildsVisit()
        {
            using (TestDb.Clinic())
            {
                int pid = AddChild("Omar Haddad");
                Form f = NewVisit(pid, "Otitis");
                Save(f);
                f.Close();
                // Tag carries update mode, the patient id and visit id 1, the only visit saved.
                Form u = (Form)Activator.CreateInstance(typeof(MainFrm).Assembly.GetType(System_Varibles._VISIT_CLASS)); // as the visit list opens it
                u.Tag = new List<string> { "update", pid.ToString(), "1" };
                Assert.Empty(TestDb.Answering(u.Show));
                // With preview off the report goes straight to print; a changed LastPrintPath
                // shows a new print file was written.
                System_Varibles._PRINT_PREVIEW = false;
                string before = ReportDocument.LastPrintPath;
                OnlyNoPrinterAsked(TestDb.Answering(Get<Button>(u, "btn_perPrint").PerformClick, DialogResult.Yes));
                Assert.NotEqual(before, ReportDocument.LastPrintPath);
                string printed = File.ReadAllText(ReportDocument.LastPrintPath);
                File.Delete(ReportDocument.LastPrintPath);
                Assert.StartsWith("VisitChildCR", printed);
                // Each field is a "name: value" line; "\r" is removed so both line endings match.
                foreach (string line in new[] { "patName: Omar Haddad", "patMotherName: Huda", "patBornWeight: 3.2", "patTwins: توأم/Twins", "visDiagnosis: Otitis", "visWeight: 7.5", "visLength: 66", "visHeadCircum: 42" })
                    Assert.Contains(line + "\n", printed.Replace("\r", ""));

                // With preview back on, the details report opens in a viewer whose text is read.
                System_Varibles._PRINT_PREVIEW = true;
                string details = null;
                OnlyNoPrinterAsked(TestDb.Answering(Get<Button>(u, "btn_visitDetailsRepot").PerformClick, r => { details = Shown(r); r.Close(); }, DialogResult.Yes));
                Assert.StartsWith("AllVisitDetialsCR", details);
                Assert.Contains("patName: Omar Haddad", details);
                Assert.Contains("visDiagnosis: Otitis", details);

                string saved = Microsoft.Office.Interop.Excel.Application.LastSavedPath;
                Assert.Single(TestDb.Answering(Get<Button>(u, "btn_export").PerformClick)); // "please wait" while the export runs
                // The export finishes in the background, so the test waits up to 200 × 50 ms = 10
                // s for LastSavedPath to change.
                for (int i = 0; i < 200 && Microsoft.Office.Interop.Excel.Application.LastSavedPath == saved; i++)
                    System.Threading.Thread.Sleep(50);
                string[] sheet = File.ReadAllLines(Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                File.Delete(Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                u.Close();
                Assert.Contains(sheet, l => l.Contains(",Omar Haddad,"));
                // The sheet is read as comma lines: the row beginning with label 167 holds 66 and
                // then label 168 with 7.5, and label 169's row holds 42.
                Assert.Contains(sheet, l => l.StartsWith(tlt.GetTextLabel(167) + ",66,") && l.Contains("," + tlt.GetTextLabel(168) + ",7.5,"));
                Assert.Contains(sheet, l => l.StartsWith(tlt.GetTextLabel(169) + ",42,"));
            }
        }

        [Fact]
        public void ImagingFeeAndImagesReachTheVisitAndTheMainWindowsTracingAndImageScreens()
        {
            using (TestDb db = TestDb.Clinic())
            {
                string[] files = { Path.Combine(db.Folder, "chest.png"), Path.Combine(db.Folder, "hand.png") };
                foreach (string file in files)
                    using (Bitmap b = new Bitmap(8, 8))
                        b.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                int pid = AddChild("Sara Khalil");
                Form f = NewVisit(pid, "Fracture");
                // The imaging form takes both images and a fee of 2500 before it is saved and
                // closed.
                Assert.Empty(TestDb.Answering(Get<Button>(f, "btn_openVisitAikoFrm").PerformClick, a =>
                {
                    ((VisitAikoFrm)a).setImageToPictureBoxFlowlayout(files[0], 0); // what "add images" does with the chosen files
                    ((VisitAikoFrm)a).setImageToPictureBoxFlowlayout(files[1], 1);
                    Get<TextBox>(a, "txt_value").Text = "2500";
                    Get<Button>(a, "btn_save").PerformClick();
                    Get<Button>(a, "btn_close").PerformClick();
                }));
                // The pay label reads 2600 after the fee: 2500 added to the 100 it showed before.
                Assert.Equal("2600", Get<Label>(f, "lbl_visPayValue").Text);
                Save(f);
                f.Close();
                // The fee is saved as one payment detail, DetailID 1 with amount 2500.
                DataRow line = TransDB.Instance.SelectDataTable("SELECT DetailID, Amount FROM PaymentDetails").Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 1.0, 2500.0 }, line.ItemArray.Select(Convert.ToDouble));
                string folder = Visit.GetVisitAikoImgUrlById(1);
                // Both images are found in the visit's folder after its save.
                Assert.Equal(new[] { "chest.png", "hand.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));

                foreach (string item in VisitImageItems)
                {
                    int pictures = 0;
                    ImageShowFrm viewer = null;
                    string report = null;
                    Assert.Empty(FromMainWindow(item, w =>
                    {
                        FlowLayoutPanel flow = Get<FlowLayoutPanel>(w, "flowLayoutPanel1");
                        pictures = flow.Controls.Count;
                        // Double-clicking the second picture opens the viewer at index 1 with both
                        // images.
                        Assert.Empty(TestDb.Answering(() => Raise(flow.Controls[1], "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)),
                            s => { viewer = (ImageShowFrm)s; s.Close(); }));
                        // Only the tracing screen's print is checked; the image screen has no
                        // print step here.
                        if (w is VisitECG)
                            OnlyNoPrinterAsked(TestDb.Answering(Get<Button>(w, "btn_print").PerformClick, r => { report = Shown(r); r.Close(); }, DialogResult.Yes));
                        w.Close();
                    }));
                    Assert.Equal(2, pictures);
                    Assert.Equal(1, viewer.currentImgIndex);
                    Assert.Equal(new[] { "chest.png", "hand.png" }, viewer.imagesPathList.Select(Path.GetFileName).OrderBy(n => n));
                    Assert.NotNull(viewer.picb_image.BackgroundImage);
                    if (item == VisitImageItems[0]) // the printed tracing report: the patient and the two images
                        Assert.Equal(new[] { "patName: Sara Khalil", " bytes>", " bytes>" }, new[] { "patName: Sara Khalil", " bytes>" }.SelectMany(t => report.Split('\n').Where(l => l.Contains(t)).Select(l => t)));
                }
            }
        }

        [Fact]
        public void MistakesAreRefusedWithTheFormsMessages()
        {
            using (TestDb.Clinic())
            {
                int pid = AddChild("Rami Aziz");
                Form f = NewVisit(pid, "Cough");
                TextBox name = Get<TextBox>(f, "txt_patName");
                name.Text = "";
                // An empty name is refused with label 12 and no visit row is written.
                Assert.Equal(new[] { tlt.GetTextLabel(12) }, TestDb.Answering(Get<Button>(f, "btn_save").PerformClick));
                Assert.Equal(0, Visit.GetVisitCount());
                name.Text = "Rami Aziz";
                Save(f);
                f.Close();

                // an image file that can't be read, in the visit's folder: the tracing and image screens show the error and refuse to save
                File.WriteAllText(Path.Combine(Visit.GetVisitAikoImgUrlById(1), "scan.png"), "not an image");
                foreach (string item in VisitImageItems)
                {
                    bool saved = true;
                    string status = null;
                    // Exactly one box, the error the screen raises while loading the bad file.
                    Assert.Single(FromMainWindow(item, w =>
                    {
                        Get<Button>(w, "btn_save").PerformClick();
                        // saved is read from the form's own field, and the status label shows the
                        // form's error text.
                        saved = Get<bool>(w, "saved");
                        status = Get<ToolStripStatusLabel>(w, "ts_saveStatus").Text;
                        w.Close();
                    }));
                    Assert.False(saved);
                    Assert.Equal("حدث خطأ", status);
                }
            }
        }
    }
}
