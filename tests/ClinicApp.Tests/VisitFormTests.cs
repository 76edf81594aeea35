/*
 * These tests open VisitFrm the way the main window does, as a new visit or as an update of a
 * saved one. They type into its fields, open each sub-form by clicking its button, and check the
 * message texts and the rows left in the database. TestDb.Answering runs an action, hands each
 * form the action opens to the optional handler, and returns the message texts it saw. Seed,
 * Click, OpenVisit, PickFile, ViewerText and Row are shared with VisitSubFormsTests through using
 * static.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BL;
using ClinicApp.PL;
using DAL;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>The general visit (VisitFrm) as the main window opens it, with the sub-forms it shows.</summary>
    public class VisitFormTests
    {
        /// <summary>
        /// The rows are inserted by position, so they follow each table's column order. Patient 1
        /// is "Samir". The drugs' calibers and the "X-ray" image type reappear in printed and saved
        /// text. Analysis 1 is main and 2 is not. Insurer 1 pays 80 percent.
        /// </summary>
        internal const string Seed = "INSERT INTO Patient VALUES (1, N'Samir', '2024-01-05 09:00:00', '2024-01-05 09:00:00', '1980-01-01 00:00:00', N'M', 1, 1, 1, N'', N'', N'', N'', N'', N'A+', 'False', 'False', N'', N'', N'', N'', N'', N'', N'', N'');"
            + " INSERT INTO Drugs VALUES (1, N'Aspirin', N'', N'100 mg', N'', N'after food', N''), (2, N'Amoxil', N'', N'500 mg', N'', N'every 8 h', N'');"
            + " INSERT INTO Analysis VALUES (1, N'CBC', N'', N'', N'', N'', N'', 'True'), (2, N'Iron', N'', N'', N'', N'', N'', 'False');"
            + " INSERT INTO Hospital VALUES (1, N'City Hospital', N'', N'', N'');"
            + " INSERT INTO InsuranceCo VALUES (1, N'Care', 80, N'');"
            + " INSERT INTO OphthalImgType VALUES (1, N'X-ray')";


        /// <summary>
        /// PerformClick raises the button's Click handler the way a user's click would.
        /// </summary>
        internal static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>The visit form as the main window (New) or the patient's visit list (update) opens it, shown so that its Load runs.</summary>
        internal static Form OpenVisit(params string[] tag)
        {
            // "New" goes through the main window's factory with tag[1] as the patient. Any other
            // tag creates, by reflection, the form type that System_Varibles._VISIT_CLASS names in
            // the application's assembly.
            Form f = tag[0] == "New" ? MainFrm.NewVisitForm(Convert.ToInt32(tag[1])) : (Form)Activator.CreateInstance(typeof(MainFrm).Assembly.GetType(System_Varibles._VISIT_CLASS));
            // The tag list is set before Show so the form's Load can read it.
            f.Tag = tag.ToList();
            // Show runs Load inside Answering, and the assertion requires that Load raises no
            // message.
            Assert.Empty(TestDb.Answering(f.Show));
            return f;
        }

        /// <summary>Chooses a file in an open-file dialog (Mono's dialog form) as the user does: its folder typed and opened, then the file.</summary>
        internal static void PickFile(Form dialog, string path)
        {
            // The exact-type check skips combo boxes of derived types, leaving the one editable
            // name box.
            ComboBox name = dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            Button open = dialog.Controls.OfType<Button>().Single(b => b.Text == "Open");
            // The folder is typed and opened first, then the full path is typed and opened to pick
            // the file. Neither click may raise a message.
            foreach (string text in new[] { Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFullPath(path) })
            {
                name.Text = text;
                Assert.Empty(TestDb.Answering(open.PerformClick));
            }
        }

        /// <summary>The text the report viewer of a form shows.</summary>
        internal static string ViewerText(Form f)
        {
            // Tests search this text for "name: value" pieces, such as "patName: Samir".
            return f.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single().Controls.OfType<TextBox>().Single().Text;
        }


        /// <summary>The first row of a query, each value as text.</summary>
        internal static string Row(string sql)
        {
            // Each value goes through Convert.ToString and the values are joined with "|", so a
            // bool reads "True" and a row reads like "2|80".
            return string.Join("|", TransDB.Instance.SelectDataTable(sql).Rows[0].ItemArray.Select(Convert.ToString));
        }

        [Fact]
        public void NewVisitWithItsSubRecordsIsSavedInOneBatchAndShownAgainInUpdateMode()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                // The patient's otherprops are set beforehand, and the test checks later that
                // saving the visit leaves them exactly as they were.
                string patientFile = XMLTools.XMLObjects.SerializeObject(new DBC.PatientImages { imgPath = "./Visits/1", imgNote = "scans" });
                Assert.True(TransDB.Instance.ExecuteTrans("UPDATE Patient SET otherprops = N'" + patientFile + "' WHERE pID = 1"));
                Form visit = OpenVisit("New", "1");
                Get<TextBox>(visit, "txt_visOffers").Text = "cough";
                Get<TextBox>(visit, "txt_visDiagnosis").Text = "bronchitis";
                Get<TextBox>(visit, "txt_patSensitive").Text = "penicillin";
                // The visit date drives the review and surgery dates below, and the folder name
                // checked after the update.
                DateTime date = Get<DateTimePicker>(visit, "dtp_visDate").Value;
                // The handler runs on the prescription form that the click opens. The messages
                // from all five sub-forms are gathered in boxes.
                List<string> boxes = TestDb.Answering(() => Click(visit, "btn_btn_openVisitPersFrm"), f =>
                {
                    VisitSubFormsTests.AddDrugs(f, 1, 2);
                    Click(f, "btn_save");
                    Click(f, "btn_close");
                });
                boxes.AddRange(TestDb.Answering(() => Click(visit, "btn_openVisitAnalysisFrm"), f =>
                {
                    VisitSubFormsTests.FillResults(f);
                    Click(f, "btn_save");
                    Click(f, "btn_close");
                }));
                boxes.AddRange(TestDb.Answering(() => Click(visit, "btn_openVisitReviewFrm"), f =>
                {
                    DataGridView rev = Get<DataGridView>(f, "dgv_review");
                    // The grid cell takes the date as short-date text, a week after the visit.
                    rev.Rows[0].Cells["revDate"].Value = date.AddDays(7).ToShortDateString();
                    rev.Rows[0].Cells["review"].Value = "control";
                    Click(f, "btn_save");
                    Click(f, "btn_close");
                }));
                boxes.AddRange(TestDb.Answering(() => Click(visit, "btn_openVisitPaymentfrm"), f =>
                {
                    Get<TextBox>(f, "txt_discount").Text = "10";
                    Get<TextBox>(f, "txt_info").Text = "cash";
                    DataGridView details = Get<DataGridView>(f, "dgv_PaymentDetails");
                    details.Rows[0].Cells["DetailID"].Value = 1;
                    details.Rows[0].Cells["Amount"].Value = "25";
                    Click(f, "btn_save");
                }));
                boxes.AddRange(TestDb.Answering(() => Click(visit, "btn_Surgery"), f =>
                {
                    // The hospital is chosen by its value, matching hospital 1 from Seed.
                    Get<ComboBox>(f, "cbx_hosName").SelectedValue = 1;
                    Get<DateTimePicker>(f, "dtp_sDate").Value = date.AddDays(3);
                    Get<TextBox>(f, "txt_anesDoc").Text = "Dr. Kamal";
                    Click(f, "btn_save");
                }));
                Assert.Empty(boxes);
                // Nothing has been written up to this point. The single save stores the visit and
                // every sub-record and shows label 1 once.
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(1) }, TestDb.Answering(() => Click(visit, "btn_save")));
                // After a save the form moves on to the next visit number, 2. The bill test relies
                // on this to save two visits from one form.
                Assert.Equal("2", Get<TextBox>(visit, "txt_visId").Text);
                visit.Close();
                // The sensitivity typed on the visit form is written to the patient's row.
                Assert.Equal("penicillin", Scalar("SELECT sensitive FROM Patient WHERE pID = 1"));
                Assert.Equal(patientFile, Scalar("SELECT otherprops FROM Patient WHERE pID = 1"));

                // Update mode opens visit 1 of patient 1, and its fields are filled from the saved
                // rows.
                visit = OpenVisit("update", "1", "1");
                Assert.Equal(new[] { "cough", "bronchitis", "penicillin" }, new[] { "txt_visOffers", "txt_visDiagnosis", "txt_patSensitive" }.Select(n => Get<TextBox>(visit, n).Text));
                List<string> shown = new List<string>();
                boxes.AddRange(TestDb.Answering(() => Click(visit, "btn_btn_openVisitPersFrm"), f =>
                {
                    VisitSubFormsTests.DrugsLoaded(f);
                    // Row 1 is Amoxil. Its count changes to 2, which the pCnt check below
                    // confirms.
                    LookupFormsTests.Press(Get<DataGridView>(f, "dgv_Perscription"), 1);
                    Get<TextBox>(f, "txt_perPCnt").Text = "2";
                    Click(f, "btn_perSave");
                    Click(f, "btn_save");
                    Click(f, "btn_close");
                }));
                // Cell values are joined with commas, leaving out null or empty cells such as the
                // grid's blank new row.
                Func<DataGridView, string, string> column = (g, c) => string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value).Where(v => v != null && v.ToString() != ""));
                // Each sub-form is opened again just to read what it shows, then closed.
                foreach (var sub in new Dictionary<string, Func<Form, string>> {
                    { "btn_btn_openVisitPersFrm", f => { VisitSubFormsTests.DrugsLoaded(f); return column(Get<DataGridView>(f, "dgv_Perscription"), "drugIDName"); } },
                    { "btn_openVisitAnalysisFrm", f => column(Get<DataGridView>(f, "dgv_mainAnalysis"), "m_rVal") + "," + column(Get<DataGridView>(f, "dgv_secAnalysis"), "s_rVal") },
                    { "btn_openVisitReviewFrm", f => column(Get<DataGridView>(f, "dgv_review"), "review") },
                    { "btn_openVisitPaymentfrm", f => Get<TextBox>(f, "txt_discount").Text + "," + Get<TextBox>(f, "txt_total").Text + "," + Get<TextBox>(f, "txt_info").Text },
                    { "btn_Surgery", f => Get<ComboBox>(f, "cbx_hosName").Text + "," + Get<TextBox>(f, "txt_anesDoc").Text } })
                    boxes.AddRange(TestDb.Answering(() => Click(visit, sub.Key), f => { shown.Add(sub.Value(f)); Click(f, "btn_close"); }));
                Assert.Empty(boxes);
                // The lab forms show 13.5 and 80 from FillResults. The bill shows discount 10, a
                // total of 115 with the 25 detail, and "cash".
                Assert.Equal(new[] { "Aspirin,Amoxil", "13.5,80", "control", "10,115,cash", "City Hospital,Dr. Kamal" }, shown);
                Get<TextBox>(visit, "txt_visDiagnosis").Text = "asthma";
                // The visit date moves back a day, but the saved aikoImgUrl below still carries
                // the first date: "./Visits/1 " plus the original yy-MM-dd.
                Get<DateTimePicker>(visit, "dtp_visDate").Value = date.AddDays(-1);
                // Saving an existing visit shows label 2 rather than label 1.
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(2) }, TestDb.Answering(() => Click(visit, "btn_save_close")));
                Assert.Equal(new object[] { "asthma", "./Visits/1 " + date.ToString("yy-MM-dd") }, TransDB.Instance.SelectDataTable("SELECT diagnosis, aikoImgUrl FROM Visit WHERE vID = 1").Rows[0].ItemArray);
                Assert.Equal("2", Scalar("SELECT pCnt FROM Perscription WHERE drugID = 2"));
                // The counts after the update (2, 2, 1, 1, 1) match what was first entered, so the
                // update did not duplicate any sub-record.
                Assert.Equal(new[] { 2, 2, 1, 1, 1 }, new[] { "Perscription", "ResultLab", "Review", "PaymentDetails", "Surgery" }.Select(t => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + t))));
            }
        }
    
        [Fact]
        public void VisitReportAndExcelExportHoldTheSavedVisit()
        {
            using (TestDb.Clinic())
            {
                // Visit 1 and its records are inserted directly, so only the read, print and
                // export paths run.
                Assert.True(TransDB.Instance.ExecuteTrans(Seed + "; INSERT INTO Visit VALUES (1, 1, '2024-03-02 10:00:00', N'cough', N'two days', N'', N'', N'bronchitis', N'rest', N'', N'./Visits/1 24-03-02', N'', N'');"
                    + " INSERT INTO ResultLab VALUES (1, 1, 1, N'13.5'); INSERT INTO Review VALUES (1, '2024-03-09 00:00:00', N'control', 1)"));
                // The doctor's name is a static setting that the report shows as DoctorInof_param.
                // It is cleared after printing so other tests do not see it.
                System_Varibles._DOCTOR_NAME = "Dr. Hadi";
                Form visit = OpenVisit("update", "1", "1");
                string report = null;
                // Printing opens a report viewer form. Its text is kept and the viewer closed
                // inside the handler.
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_perPrint"), f => { report = ViewerText(f); f.Close(); }));
                Assert.Contains("visDiagnosis: bronchitis", report);
                Assert.Contains("patName: Samir", report);
                Assert.Contains("DoctorInof_param: Dr. Hadi", report);
                System_Varibles._DOCTOR_NAME = "";

                // The export counts as written only when LastSavedPath changes. That file is then
                // read as CSV text.
                string before = Microsoft.Office.Interop.Excel.Application.LastSavedPath;
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_export")));
                string csv = File.ReadAllText(Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                Assert.NotEqual(before, Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                foreach (string text in new[] { "Samir", "cough", "bronchitis", "CBC,13.5", "control" })
                    Assert.Contains(text, csv);
                // Labels 6 and 7 appear next to each other, separated by a comma, in the export.
                Assert.Contains(new TextLabelTools().GetTextLabel(6) + "," + new TextLabelTools().GetTextLabel(7), csv);
                File.Delete(Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                visit.Close();
            }
        }

        [Fact]
        public void EndoscopyVideoOfANewVisitIsCopiedToTheVisitFolderOnSave()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                // The video is a small text file in the working folder, compared byte for byte as
                // text after the save.
                File.WriteAllText("scope.mp4", "video");
                Form visit = OpenVisit("New", "1");
                // The click opens two kinds of form. The video form gets its note and a save; any
                // other form is the file dialog, where the video is picked.
                List<string> boxes = TestDb.Answering(() => Click(visit, "btn_openVisitEndoscopyFrm"), f =>
                {
                    if (f is VideoShowFrm)
                    {
                        Get<TextBox>(f, "txt_visEndoscopy").Text = "gastritis";
                        Click(f, "btn_save");
                        Click(f, "btn_close");
                    }
                    else
                        PickFile(f, "scope.mp4");
                });
                Assert.Empty(boxes);
                // The visit's folder is "./Visits/1 " followed by the visit date as yy-MM-dd.
                string folder = "./Visits/1 " + Get<DateTimePicker>(visit, "dtp_visDate").Value.ToString("yy-MM-dd");
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(1) }, TestDb.Answering(() => Click(visit, "btn_save_close")));
                // The file exists in the visit folder only after the visit is saved.
                Assert.Equal("video", File.ReadAllText(Path.Combine(folder, "scope.mp4")));
                Assert.Equal("gastritis", Scalar("SELECT endoscopy FROM Visit WHERE vID = 1"));
            }
        }

        [Fact]
        public void SecondNewVisitWithTheSameNumberIsRefused()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                // Both forms are opened for patient 1 before either saves, so both offer the same
                // new visit number.
                Form first = OpenVisit("New", "1"), second = OpenVisit("New", "1");
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(1) }, TestDb.Answering(() => Click(first, "btn_save_close")));
                // The second form is refused with label 20, the text that Is_Exist sets on a visit
                // whose number is taken. Only one Visit row remains.
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(20) }, TestDb.Answering(() => Click(second, "btn_save")));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Visit")));
                second.Close();
            }
        }
    }
}
