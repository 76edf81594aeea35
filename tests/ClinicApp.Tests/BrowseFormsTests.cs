/*
 * Drives the browsing forms for visits, images, endoscopy videos, surgeries and payments, each
 * against a clinic database set up by TestDb with rows inserted as SQL through TransDB.
 * PatientsAndVisits and Payments give the shared data: two patients, four visits with folders
 * under the database folder, and payments and expenses from March and April 2024. The tests work
 * the forms through Raise and control properties, read grids with Column, and answer messages and
 * opened forms through TestDb.Answering. Excel exports are checked through the file that
 * Excel.Application.LastSavedPath names after the export, which is read and then deleted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BL;
using ClinicApp.DBC;
using ClinicApp.PL;
using DAL;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    public class BrowseFormsTests
    {
        private static readonly TextLabelTools tlt = new TextLabelTools();


        /// <summary>Calls a control's protected On... method, as the user's mouse does.</summary>

        private static DataGridViewCellMouseEventArgs Cell(int row, MouseButtons button)
        {
            // Builds cell mouse arguments for column 1 of the given row, at point 5,5 inside the
            // cell, for raising the grid's cell mouse handlers directly without a real screen
            // position.
            return new DataGridViewCellMouseEventArgs(1, row, 5, 5, new MouseEventArgs(button, 1, 5, 5, 0));
        }

        /// <summary>A click on the row's first visible cell.</summary>
        private static MouseEventArgs At(DataGridView g, int row)
        {
            // Unlike Cell, a plain mouse click carries only a point, so it is placed in the middle
            // of the row's first visible column, where the grid's hit test finds that row; hidden
            // columns have no display area.
            Rectangle r = g.GetCellDisplayRectangle(g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false);
            return new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
        }


        private static string SavedExcel(Action export)
        {
            // The path from before the export is kept so the test can prove a new file was saved:
            // if the export saved nothing, the path would still name an earlier file.
            string before = Excel.Application.LastSavedPath;
            // A successful export shows no message.
            Assert.Empty(TestDb.Answering(export));
            Assert.NotEqual(before, Excel.Application.LastSavedPath);
            string text = File.ReadAllText(Excel.Application.LastSavedPath);
            // The saved file is removed once read, so nothing is left behind in its folder.
            File.Delete(Excel.Application.LastSavedPath);
            return text;
        }

        /// <summary>Patients 1 and 2 with visits 1-3 (patient 1) and 4 (patient 2); visit n keeps its files in ./Visits/n.</summary>
        private static void PatientsAndVisits(string folder)
        {
            Patient.AddPatient(new Patient { ID = 1, FullName = "أحمد علي", DRegister = DateTime.Today, VFirst = DateTime.Today, Age = new DateTime(1970, 1, 1) });
            Patient.AddPatient(new Patient { ID = 2, FullName = "ليلى حسن", DRegister = DateTime.Today, VFirst = DateTime.Today, Age = new DateTime(1980, 1, 1) });
            // Visit 3 of patient 1 falls in 2023 and visit 4 belongs to patient 2; the tests rely
            // on this to check filters by year, month and patient.
            TransDB.Instance.ExecuteTrans("INSERT INTO Visit VALUES "
                + "(1, 1, '2024-03-05 00:00:00', N'صداع', N'', N'صورة', N'تنظير 1', N'شقيقة', N'مسكن', N'', N'./Visits/1', N'', N''), "
                + "(2, 1, '2024-04-02 00:00:00', N'سعال', N'', N'', N'', N'رشح', N'شراب', N'', N'./Visits/2', N'', N''), "
                + "(3, 1, '2023-03-10 00:00:00', N'ألم', N'', N'', N'', N'التهاب', N'', N'', N'./Visits/3', N'', N''), "
                + "(4, 2, '2024-03-20 00:00:00', N'حمى', N'', N'', N'', N'زكام', N'', N'', N'./Visits/4', N'', N'')");
            // Each visit's relative folder is created under the database folder. The forms look
            // there for image and video files, and deleting a visit removes its folder.
            for (int v = 1; v <= 4; v++)
                Directory.CreateDirectory(Path.Combine(folder, "Visits", v.ToString()));
        }

        private static void Png(string path)
        {
            // A real 4x4 PNG is written so the image viewer can load it as a background image.
            using (Bitmap b = new Bitmap(4, 4))
                b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
        }

        [Fact]
        public void PatientsVisitsAreListedOpenedForEditingAndDeletedUnlessTheyHaveRecords()
        {
            using (TestDb db = TestDb.Clinic())
            using (VisitShowFrm f = new VisitShowFrm { PId = 1 })
            {
                PatientsAndVisits(db.Folder);
                // The review row ends in 2, and deleting visit 2 below is refused, while visit 1,
                // which has no review, is deleted.
                TransDB.Instance.ExecuteTrans("INSERT INTO Review VALUES (1, '2024-04-20 00:00:00', N'مراجعة', 2)");
                f.Show();
                DataGridView g = Get<DataGridView>(f, "dgv_visitShow");
                Assert.Equal("أحمد علي", Get<TextBox>(f, "txt_patName").Text);
                // Only patient 1's visits 1 to 3 are listed, because visit 4 belongs to patient 2.
                Assert.Equal(new[] { "1", "2", "3" }, Column(g, "vId"));
                string[] headers = g.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                // The headers hold labels, not column names such as vDate; a later check shows
                // they stay so after a delete refills the grid.
                Assert.DoesNotContain("vDate", headers);

                string opened = null;
                // Double-clicking row 1 opens VisitFrm tagged update with patient 1 and visit 2,
                // the visit of that row.
                TestDb.Answering(() => Raise(g, "OnCellMouseDoubleClick", Cell(1, MouseButtons.Left)), v =>
                {
                    opened = v.GetType().Name + " " + string.Join(",", (List<string>)v.Tag);
                    v.Close();
                });
                Assert.Equal("VisitFrm update,1,2", opened);

                // A right click selects visit 2 for the menu. Its delete shows only label 215,
                // without asking to confirm, and keeps the visit.
                Raise(g, "OnCellMouseClick", Cell(1, MouseButtons.Right));
                ToolStripMenuItem delete = Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem");
                Assert.Equal(new[] { tlt.GetTextLabel(215) }, TestDb.Answering(delete.PerformClick));
                Raise(g, "OnCellMouseClick", Cell(0, MouseButtons.Right));
                // Deleting visit 1 asks for confirmation (label 47). The Yes answer deletes it and
                // shows label 3, and its row, record and folder are all removed.
                Assert.Equal(new[] { tlt.GetTextLabel(47), tlt.GetTextLabel(3) }, TestDb.Answering(delete.PerformClick, DialogResult.Yes));
                Assert.Equal(new[] { "2", "3" }, Column(g, "vId"));
                Assert.Equal(headers, g.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.False(Visit.Is_Exist(1) || Directory.Exists(Path.Combine(db.Folder, "Visits", "1")));

                g.CurrentCell = g.Rows[1].Cells["vDate"]; // a left click selects visit 3; Delete removes it, not the visit last right-clicked
                // The Delete key goes through the same confirmation and removes visit 3, leaving
                // visit 2 in the grid and in the table.
                Assert.Equal(new[] { tlt.GetTextLabel(47), tlt.GetTextLabel(3) }, TestDb.Answering(() => Raise(g, "OnKeyDown", new KeyEventArgs(Keys.Delete)), DialogResult.Yes));
                Assert.Equal(new[] { "2" }, Column(g, "vId"));
                Assert.True(Visit.Is_Exist(2));
            }
        }

        [Fact]
        public void LabResultsOfAVisitAreSavedAndTheVisitsAreExportedToExcel()
        {
            using (TestDb db = TestDb.Clinic())
            using (VisitShowFrm f = new VisitShowFrm { PId = 1 })
            {
                PatientsAndVisits(db.Folder);
                // The last value splits the tests into two lists: Glucose (True) appears in the
                // main grid, and Urea (False) is picked in the secondary grid.
                TransDB.Instance.ExecuteTrans("INSERT INTO Analysis VALUES (1, N'Glucose', N'', N'mg/dl', N'', N'', N'سكر', 'True'), (2, N'Urea', N'', N'mg/dl', N'', N'', N'بولة', 'False')");
                f.Show();
                DataGridView g = Get<DataGridView>(f, "dgv_visitShow");
                // Right-clicking row 0 makes visit 1 the visit whose lab results are entered.
                Raise(g, "OnCellMouseClick", Cell(0, MouseButtons.Right));
                List<string> saved = null;
                TestDb.Answering(Get<ToolStripMenuItem>(f, "analysis_ToolStripMenuItem").PerformClick, a =>
                {
                    DataGridViewRow main = Get<DataGridView>(a, "dgv_mainAnalysis").Rows[0];
                    // The result 95 is entered next to the first main test, which shows as
                    // Glucose.
                    main.Cells["m_rVal"].Value = "95";
                    Assert.Equal("Glucose", main.Cells["m_aName"].FormattedValue);
                    DataGridViewRow sec = Get<DataGridView>(a, "dgv_secAnalysis").Rows[0];
                    // the grid commits a pick from the list by parsing the text shown
                    sec.Cells["s_aName"].Value = sec.Cells["s_aName"].ParseFormattedValue("Urea", sec.Cells["s_aName"].InheritedStyle, null, null);
                    sec.Cells["s_rVal"].Value = "30";
                    // Saving shows label 2. The results are then read back for visit 1, one list
                    // at a time, as test ID and value.
                    saved = TestDb.Answering(Get<Button>(a, "btn_save").PerformClick);
                    a.Close();
                });
                Assert.Equal(new[] { tlt.GetTextLabel(2) }, saved);
                Assert.Equal(new[] { "1:95", "2:30" }, ResultLab.GetAllResultLabByMainAndVisitID(1, true).Rows.Cast<System.Data.DataRow>()
                    .Concat(ResultLab.GetAllResultLabByMainAndVisitID(1, false).Rows.Cast<System.Data.DataRow>()).Select(r => r["res_aID"] + ":" + r["rVal"]));

                // The visit list export holds the patient's name and text from visits 1 and 2, and
                // none from visit 4 of patient 2.
                string list = SavedExcel(Get<Button>(f, "btn_export").PerformClick);
                Assert.Contains("أحمد علي", list);
                Assert.DoesNotContain("vDate", list); // the header row holds the labels after the refresh
                Assert.True(list.Contains("شقيقة") && list.Contains("رشح") && !list.Contains("زكام"), list);
                // The details export adds the lab results saved above, with both the test names
                // and the values.
                string details = SavedExcel(Get<Button>(f, "btn_exportDetails").PerformClick);
                Assert.True(details.Contains("Glucose") && details.Contains("95") && details.Contains("30"), details);
            }
        }

        [Fact]
        public void ImagesAndEndoscopyVideosOfThePatientsVisitsAreShown()
        {
            using (TestDb db = TestDb.Clinic())
            using (AikoShowFrm aiko = new AikoShowFrm { PID = 1 })
            using (EndoscopyShowFrm endo = new EndoscopyShowFrm { PID = 1 })
            {
                PatientsAndVisits(db.Folder);
                string visits = Path.Combine(db.Folder, "Visits");
                // Visit 1 gets two images and visit 2 a video for patient 1; visit 4 of patient 2
                // gets both kinds, which must not appear in patient 1's lists.
                Png(Path.Combine(visits, "1", "a.png"));
                Png(Path.Combine(visits, "1", "b.png"));
                File.WriteAllText(Path.Combine(visits, "2", "endo.mp4"), "video");
                Png(Path.Combine(visits, "4", "c.png"));
                File.WriteAllText(Path.Combine(visits, "4", "other.mp4"), "video");

                aiko.Show();
                DataGridView g = Get<DataGridView>(aiko, "dgv_aiko");
                // Only visits with image files are listed, so patient 1's list holds visit 1
                // alone.
                Assert.Equal(new[] { "1" }, Column(g, "vID"));
                // Clicking the row fills the panel with one control for each image of visit 1.
                Raise(g, "OnMouseClick", At(g, 0));
                Control[] pictures = Get<FlowLayoutPanel>(aiko, "flowLayoutPanel1").Controls.Cast<Control>().ToArray();
                Assert.Equal(2, pictures.Length);
                string shown = null;
                // Double-clicking the second picture opens the viewer with the visit's whole image
                // list, set to index 1 with that image loaded.
                TestDb.Answering(() => Raise(pictures[1], "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)), image =>
                {
                    ImageShowFrm i = (ImageShowFrm)image;
                    shown = string.Join(",", i.imagesPathList.Select(Path.GetFileName)) + " " + i.currentImgIndex + " " + (i.picb_image.BackgroundImage != null);
                    image.Close();
                });
                Assert.Equal("a.png,b.png 1 True", shown);

                endo.Show();
                g = Get<DataGridView>(endo, "dgv_Endoscopy");
                // The endoscopy list likewise holds only visit 2, the one with a video, and
                // clicking it gives the player that file's URL.
                Assert.Equal(new[] { "2" }, Column(g, "vID"));
                Raise(g, "OnMouseClick", At(g, 0));
                AxWMPLib.AxWindowsMediaPlayer player = Get<AxWMPLib.AxWindowsMediaPlayer>(endo, "axWindowsMediaPlayer1");
                Assert.Equal("endo.mp4", Path.GetFileName(player.URL));
            }
        }

        [Fact]
        public void SurgeriesAreListedByPatientMonthAndYearAndExported()
        {
            using (TestDb db = TestDb.Clinic())
            using (SurgeryAllShowFrm f = new SurgeryAllShowFrm())
            {
                PatientsAndVisits(db.Folder);
                // Surgeries 1 and 2 fall in March 2024; surgery 2 is for patient 2, with hospital
                // 0 and the in-clinic flag True. Surgery 3 is in April and surgery 4 in 2023.
                TransDB.Instance.ExecuteTrans("INSERT INTO Hospital VALUES (1, N'المواساة', N'', N'', N''); INSERT INTO Surgery VALUES "
                    + "(1, 1, 1, 1, 'False', '2024-03-05 00:00:00', '2024-03-05 10:30:00', N'د. سامي', N'', N's1'), "
                    + "(2, 2, 4, 0, 'True', '2024-03-20 00:00:00', '2024-03-20 12:00:00', N'', N'', N's2'), "
                    + "(3, 1, 2, 1, 'False', '2024-04-02 00:00:00', '2024-04-02 09:00:00', N'', N'', N's3'), "
                    + "(4, 1, 3, 1, 'False', '2023-03-10 00:00:00', '2023-03-10 09:00:00', N'', N'', N's4')");
                f.Show();
                DataGridView g = Get<DataGridView>(f, "dgv_surgery");
                Get<ComboBox>(f, "cbx_year").SelectedItem = "2024";
                Get<ComboBox>(f, "cbx_month").SelectedItem = "3";
                // March 2024 lists s2 (20 March) before s1 (5 March), the later date first.
                Assert.Equal(new[] { "s2", "s1" }, Column(g, "note"));
                Assert.Equal(new object[] { true, false }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["inClinic"].FormattedValue));
                Get<ComboBox>(f, "cbx_patName").Text = "أحمد";
                // Typing part of patient 1's name leaves s1, whose hospital ID shows as the
                // hospital's name and whose time shows as 10:30.
                Assert.Equal(new[] { "s1" }, Column(g, "note"));
                Assert.Equal(new[] { "أحمد علي", "المواساة", "10:30" }, new[] { "patName", "hosID", "sTime" }.Select(c => Convert.ToString(g.Rows[0].Cells[c].Value)));

                string before = Excel.Application.LastSavedPath;
                // The export shows one message and may save its file only after the click returns.
                // The loop therefore pumps the message queue and polls the path every 50 ms, up to
                // 100 times, about five seconds.
                Assert.Single(TestDb.Answering(Get<Button>(f, "btn_export").PerformClick));
                for (int wait = 0; wait < 100 && Excel.Application.LastSavedPath == before; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                string text = File.ReadAllText(Excel.Application.LastSavedPath);
                File.Delete(Excel.Application.LastSavedPath);
                // The saved sheet follows the filtered grid: it holds surgery 1's text and not the
                // note s2.
                Assert.True(text.Contains("د. سامي") && !text.Contains("s2"), text);
            }
        }

        [Fact]
        public void VisitIncomeIsFilteredByMonthSliceActionAndPatientWithItsDetailsAndTotals()
        {
            using (TestDb db = TestDb.Clinic())
            using (VisitPaymentsShowFrm f = new VisitPaymentsShowFrm())
            {
                PatientsAndVisits(db.Folder);
                Payments();
                f.Show();
                DataGridView g = Get<DataGridView>(f, "dgv_visitPayment");
                Get<ComboBox>(f, "cbx_year").SelectedItem = "2024";
                Get<ComboBox>(f, "cbx_month").SelectedItem = "3";
                // March 2024 holds the payments of visit 1 (patient 1) and visit 4 (patient 2);
                // visits 2 and 3 fall in April 2024 and March 2023.
                Assert.Equal(new[] { "1", "2" }, Column(g, "PID"));
                Assert.Equal(new[] { "أحمد علي", "ليلى حسن" }, Column(g, "fullName"));
                // Only patient 2's payment carries the insurance company, and it shows as
                // approved.
                Assert.Equal(new[] { "", "شركة التأمين" }, Column(g, "InsurCompName"));
                Assert.Equal(true, g.Rows[1].Cells["Approved"].FormattedValue);
                // The totals cover both rows: the amount 250 is 100 + 100 plus the 50 detail, and
                // the total 240 is 250 less the discount of 10.
                Assert.Equal(new[] { "250", "10", "240", "25" }, new[] { "txt_amount", "txt_discount", "txt_total", "txt_InsAmount" }.Select(t => Get<TextBox>(f, t).Text));

                // A patient ID narrows the list to that patient, and clearing it brings back the
                // whole month.
                Get<TextBox>(f, "txt_patId").Text = "2";
                Assert.Equal(new[] { "2" }, Column(g, "PID"));
                Get<TextBox>(f, "txt_patId").Text = "";
                // Slice value 1 matches only payment 1, which is patient 1's; the slice is cleared
                // with index -1 before the next filter.
                Get<ComboBox>(f, "cbx_visitSlice").SelectedValue = 1;
                Assert.Equal(new[] { "1" }, Column(g, "PID"));
                Get<ComboBox>(f, "cbx_visitSlice").SelectedIndex = -1;
                // Action 1 also matches only payment 1, and its details grid shows the single
                // detail row with its amount of 50.
                Get<ComboBox>(f, "cbx_action").SelectedValue = 1;
                Assert.Equal(new[] { "1" }, Column(g, "PID"));
                Assert.Equal(new[] { "إيكو 50" }, Get<DataGridView>(f, "dgv_paymentDetails").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DetailName"].Value + " " + r.Cells["DetailAmount"].Value));
            }
        }

        [Fact]
        public void ClinicExpensesAreFilteredByMonthOrDatesAndTheBalanceSetsIncomeAgainstThem()
        {
            using (TestDb db = TestDb.Clinic())
            using (VisitPaymentsShowFrm f = new VisitPaymentsShowFrm())
            {
                PatientsAndVisits(db.Folder);
                Payments();
                f.Show();
                DataGridView g = Get<DataGridView>(f, "dgv_ClinicOutLay");
                Get<ComboBox>(f, "cbx_outLayYear").SelectedItem = "2024";
                Get<ComboBox>(f, "cbx_outLayMonth").SelectedItem = "3";
                // March 2024 holds expense o1 alone, so the total is 30.
                Assert.Equal(new[] { "o1" }, Column(g, "info"));
                Assert.Equal("30", Get<TextBox>(f, "txt_outLayTotal").Text);
                Get<DateTimePicker>(f, "dtp_outDateFrom").Value = new DateTime(2024, 3, 20);
                Get<DateTimePicker>(f, "dtp_outDateTo").Value = new DateTime(2024, 4, 10);
                Get<CheckBox>(f, "ckx_outDateFromTo").Checked = true;
                // Once the date range from 20 March to 10 April is checked, it replaces the month
                // and keeps o2 of 1 April.
                Assert.Equal(new[] { "o2" }, Column(g, "info"));

                g = Get<DataGridView>(f, "dgv_Clinic");
                Get<ComboBox>(f, "cbx_clinicYear").SelectedItem = "2024";
                Get<ComboBox>(f, "cbx_clinicMonth").SelectedItem = "3";
                // The clinic grid mixes the income and expenses of March 2024, newest first:
                // payment i2 (20th), expense o1 (15th), payment i1 (5th).
                Assert.Equal(new[] { "i2", "o1", "i1" }, Column(g, "info"));
                // The balance is income 250 less expenses 30 and the discount of 10, which gives
                // 210.
                Assert.Equal(new[] { "250", "30", "10", "210" }, new[] { "txt_sumIn", "txt_sumOut", "txt_sumDiscount", "txt_result" }.Select(t => Get<TextBox>(f, t).Text));
            }
        }

        /// <summary>Payments of visits 1-4 (100 each; visit 1: discount 10 and an echo of 50; visit 2 insured at 80 %), expenses of March and April 2024.</summary>
        private static void Payments()
        {
            // Every VisitPayment row has an amount of 100. Payment 1 (visit 1) has a discount of
            // 10 and the one payment detail of 50, and payment 2 is for visit 4.
            TransDB.Instance.ExecuteTrans("INSERT INTO VisitPayment VALUES (1, 1, 1, 100, 10, N'i1'), (2, 4, 2, 100, 0, N'i2'), (3, 2, 1, 100, 0, N'i3'), (4, 3, 1, 100, 0, N'i4'); "
                + "INSERT INTO PaymentDetails VALUES (1, 1, 1, 50, N'');"
                + "INSERT INTO InsuranceCo VALUES (1, N'شركة التأمين', 80, N''); INSERT INTO InsuranceDetails VALUES (1, 1, 4, N'N1', 'True', N'C1'); "
                + "INSERT INTO OutLayTypes VALUES (1, N'كهرباء'); INSERT INTO ClinicOutLay VALUES (1, 1, '2024-03-15 00:00:00', 30, N'o1'), (2, 1, '2024-04-01 00:00:00', 40, N'o2')");
        }
    }
}
