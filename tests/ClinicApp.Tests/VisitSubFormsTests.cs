/*
 * These tests drive the visit's sub-forms from a new or saved VisitFrm. Each opens from a
 * visit-form button and hands its entries back to the visit, which writes them only when the visit
 * is saved. The tests cover printing and previewing reports, the insurance form that a slice
 * opens, the bill kept per visit, images and video files copied to the visit's folder, the lab
 * export, and each sub-form's refusal messages. Report and export output is read from the path of
 * the last file printed or saved. DrugsLoaded, AddDrugs and FillResults are also called from
 * VisitFormTests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BL;
using ClinicApp.PL;
using DAL;
using Xunit;
using static ClinicApp.Tests.VisitFormTests;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>The visit's sub-forms, each opened by the visit form and handing its records back to it.</summary>
    public class VisitSubFormsTests
    {
        /// <summary>Waits until the prescription's drug list, read on a thread of its own when the form is shown, has arrived
        /// (that thread shares the program's one connection with what the test does next).</summary>
        internal static ComboBox DrugsLoaded(Form prescription)
        {
            // The wait ends when DisplayMember becomes "nameEn", the sign that the drug list has
            // been bound.
            ComboBox drug = Get<ComboBox>(prescription, "cbx_perDrugName");
            // The wait polls up to 300 times, 10 ms apart (about 3 seconds), pumping messages so
            // the loading thread's result can reach the form. The box is returned even if the wait
            // runs out.
            for (int i = 0; i < 300 && drug.DisplayMember != "nameEn"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            return drug;
        }

        /// <summary>Adds each drug to the prescription as the user does: a key in the empty drug box loads the drugs, a drug is chosen, "إدخال الدواء".</summary>
        internal static void AddDrugs(Form prescription, params int[] drugs)
        {
            ComboBox drug = DrugsLoaded(prescription);
            // OnKeyDown is protected, so reflection calls it with key A on the still-empty drug
            // box to make it load the drugs.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drug, new object[] { new KeyEventArgs(Keys.A) });
            foreach (int id in drugs)
            {
                // Each drug is chosen by its ID, given a count of 1 and added as its own line.
                drug.SelectedValue = id;
                Get<TextBox>(prescription, "txt_perPCnt").Text = "1";
                Click(prescription, "btn_perSave");
            }
        }

        /// <summary>One main and one secondary lab result.</summary>
        internal static void FillResults(Form analysis)
        {
            DataGridView main = Get<DataGridView>(analysis, "dgv_mainAnalysis"), sec = Get<DataGridView>(analysis, "dgv_secAnalysis");
            // The name cells take analysis IDs: 1 (CBC, main) and 2 (Iron, secondary).
            main.Rows[0].Cells["m_aName"].Value = 1;
            main.Rows[0].Cells["m_rVal"].Value = "13.5";
            sec.Rows[0].Cells["s_aName"].Value = 2;
            sec.Rows[0].Cells["s_rVal"].Value = "80";
        }

        [Fact]
        public void PrintedPrescriptionHoldsItsDrugsAndTheDoctor()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                System_Varibles._DOCTOR_NAME = "Dr. Hadi";
                // With preview off, printing goes to a file whose path LastPrintPath gives. Both
                // settings are restored after the form closes.
                System_Varibles._PRINT_PREVIEW = false;
                Form visit = OpenVisit("New", "1");
                List<string> boxes = new List<string>();
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_btn_openVisitPersFrm"), f =>
                {
                    AddDrugs(f, 1, 2);
                    // The printer question is answered Yes. Its text (label 370) replaces the
                    // outer list and is checked after the form closes.
                    boxes = TestDb.Answering(() => Click(f, "btn_perPrint"), DialogResult.Yes);
                    Click(f, "btn_close");
                }));
                System_Varibles._PRINT_PREVIEW = true;
                System_Varibles._DOCTOR_NAME = "";
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(370) }, boxes);
                string printed = File.ReadAllText(CrystalDecisions.CrystalReports.Engine.ReportDocument.LastPrintPath);
                Assert.Contains("DoctorInof_param: Dr. Hadi", printed);
                Assert.Contains("PatientName_param: Samir", printed);
                // Each drug's English name is followed on the next line by its caliber from Seed.
                Assert.Contains("Aspirin\nالعيار: 100 mg", printed);
                Assert.Contains("Amoxil\nالعيار: 500 mg", printed);
                File.Delete(CrystalDecisions.CrystalReports.Engine.ReportDocument.LastPrintPath);
                visit.Close();
            }
        }

        /// <summary>The report of each printing sub-form in print preview (the setting's default), with the printer check answered Yes.</summary>
        [Fact]
        public void SubFormsPreviewTheirReports()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                // The image lies in the working folder for the file dialog to pick.
                SaveImage("lung.png");
                Form visit = OpenVisit("New", "1");
                Dictionary<string, string> reports = new Dictionary<string, string>();
                // Clicks a print button and answers the printer check Yes, requiring exactly label
                // 370. It keeps the text of a viewer the click opens, and also of any CRReportView
                // still open afterwards, under the given name, then closes those viewers.
                Action<Form, string, string> preview = (f, button, name) =>
                {
                    Assert.Equal(new[] { new TextLabelTools().GetTextLabel(370) }, TestDb.Answering(() => Click(f, button), v => { reports[name] = ViewerText(v); v.Close(); }, DialogResult.Yes));
                    foreach (CRReportView v in Application.OpenForms.OfType<CRReportView>().ToList()) { reports[name] = ViewerText(v); v.Close(); }
                };
                // With a discount of 15 the bill's report shows Discount_param 15 and Total_param
                // 85.
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitPaymentfrm"), f => { Get<TextBox>(f, "txt_discount").Text = "15"; preview(f, "btn_billPrint", "bill"); Click(f, "btn_close"); }));
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitAnalysisFrm"), f => { FillResults(f); preview(f, "btn_Print", "lab"); Click(f, "btn_close"); }));
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_showTab_analysisRequist"), f =>
                {
                    Get<TextBox>(f, "txt_labName").Text = "Central Lab";
                    DataGridView dgv = Get<DataGridView>(f, "dgv_analysis");
                    // Only the second row of the analysis list is ticked.
                    dgv.Rows[1].Cells["select"].Value = true;
                    preview(f, "btn_perPrint", "request");
                    Click(f, "btn_close");
                }));
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitAikoFrm"), f =>
                {
                    // The image is added through the file dialog that btn_add_imgs opens.
                    Assert.Empty(TestDb.Answering(() => Click(f, "btn_add_imgs"), d => PickFile(d, "lung.png")));
                    preview(f, "btn_print", "images");
                    Click(f, "btn_close");
                }));
                Assert.Contains("Discount_param: 15", reports["bill"]);
                Assert.Contains("Total_param: 85", reports["bill"]);
                Assert.Contains("PatientName_param: Samir", reports["bill"]);
                Assert.Contains("PatientName_param: Samir", reports["lab"]);
                Assert.Contains("13.5", reports["lab"]);
                Assert.Contains("LabName_param: Central Lab", reports["request"]);
                Assert.Contains("CBC", reports["request"]);
                Assert.Contains("Iron", reports["request"]);
                Assert.Contains("lung.png", reports["images"]);
                Assert.Contains("patName: Samir", reports["images"]);
                visit.Close();
            }
        }

        [Fact]
        public void InsuranceSliceTakesTheCompanyShareAndIsSavedWithTheVisit()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                Form visit = OpenVisit("New", "1");
                string[] amounts = null;
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitPaymentfrm"), f =>
                {
                    // Setting the slice to 2 opens the insurance form. Its handler chooses insurer
                    // 1, marks the insurance approved, enters INS-7 and saves.
                    Assert.Empty(TestDb.Answering(() => Get<ComboBox>(f, "cbx_visitSlice").SelectedValue = 2, insurance =>
                    {
                        Get<ComboBox>(insurance, "cbx_insurCoName").SelectedValue = 1;
                        Get<CheckBox>(insurance, "ckx_approved").Checked = true;
                        Get<TextBox>(insurance, "txt_patientInsurNum").Text = "INS-7";
                        Click(insurance, "btn_save");
                    }));
                    // The payment fields are read after the insurance form has closed.
                    amounts = new[] { "txt_visitPamentAmount", "txt_insurance", "txt_total" }.Select(n => Get<TextBox>(f, n).Text).ToArray();
                    Click(f, "btn_save");
                }));
                // With the 80 percent insurer the form shows 80 as the visit amount, 20 for
                // insurance and 80 as the total. The payment row is saved with slice 2 and amount
                // 80.
                Assert.Equal(new[] { "80", "20", "80" }, amounts);
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(1) }, TestDb.Answering(() => Click(visit, "btn_save_close")));
                Assert.Equal("2|80", Row("SELECT SID, Amount FROM VisitPayment WHERE VID = 1"));
                // The insurance row keeps the company, the number and the approval, read back as
                // "True".
                Assert.Equal("1|INS-7|True", Row("SELECT CID, INumber, Approved FROM InsuranceDetails WHERE VID = 1"));
            }
        }

        [Fact]
        public void EachVisitSavedOnOneFormKeepsItsOwnBill()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                Form visit = OpenVisit("New", "1");
                string[] discountShown = new string[2];
                // The same form saves two new visits in turn. After the first save it moves on to
                // visit 2.
                for (int i = 0; i < 2; i++)
                {
                    Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitPaymentfrm"), f =>
                    {
                        // The discount shown when the bill opens is captured before it is
                        // overwritten. For the second visit it must not still read "20".
                        discountShown[i] = Get<TextBox>(f, "txt_discount").Text;
                        Get<TextBox>(f, "txt_discount").Text = i == 0 ? "20" : "5";
                        Click(f, "btn_save");
                    }));
                    Assert.Equal(new[] { new TextLabelTools().GetTextLabel(1) }, TestDb.Answering(() => Click(visit, "btn_save")));
                }
                visit.Close();
                Assert.NotEqual("20", discountShown[1]);
                // Visit 1 keeps a discount of 20 and visit 2 a discount of 5.
                Assert.Equal(new[] { "20", "5" }, new[] { 1, 2 }.Select(v => Row("SELECT Discount FROM VisitPayment WHERE VID = " + v)));
            }
        }

        [Fact]
        public void ImagesAddedToTheVisitAreCopiedToItsFolderOnSaveAndShownAgain()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                SaveImage("chest.png");
                Form visit = OpenVisit("New", "1");
                Image shown = null;
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitAikoFrm"), f =>
                {
                    Assert.Empty(TestDb.Answering(() => Click(f, "btn_add_imgs"), d => PickFile(d, "chest.png")));
                    // Image type 1 is "X-ray". The saved aiko text "X-ray left lung" shows that
                    // choosing the type puts its name into the text box, to which " left lung" is
                    // then appended.
                    Get<ComboBox>(f, "cbx_eyeImgType").SelectedValue = 1;
                    Get<TextBox>(f, "txt_visAiko").Text += " left lung";
                    PictureBox pic = Get<FlowLayoutPanel>(f, "flowLayoutPanel1").Controls.OfType<PictureBox>().Single();
                    // OnMouseDoubleClick is protected, so reflection invokes it on the single
                    // picture. This opens an ImageShowFrm, whose background image is kept before
                    // the form is closed.
                    Assert.Empty(TestDb.Answering(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pic, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) }),
                        v => { shown = ((ImageShowFrm)v).picb_image.BackgroundImage; v.Close(); }));
                    Click(f, "btn_save");
                    Click(f, "btn_close");
                }));
                Assert.NotNull(shown);
                string folder = "./Visits/1 " + Get<DateTimePicker>(visit, "dtp_visDate").Value.ToString("yy-MM-dd");
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(1) }, TestDb.Answering(() => Click(visit, "btn_save_close")));
                // The copy in the visit folder must match the picked file byte for byte.
                Assert.Equal(File.ReadAllBytes("chest.png"), File.ReadAllBytes(Path.Combine(folder, "chest.png")));
                Assert.Equal("X-ray left lung|1", Row("SELECT aiko, aikoImgType FROM Visit WHERE vID = 1"));

                visit = OpenVisit("update", "1", "1");
                int pictures = 0;
                // Reopened in update mode, the image form shows the one saved picture again.
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitAikoFrm"), f => { pictures = Get<FlowLayoutPanel>(f, "flowLayoutPanel1").Controls.Count; Click(f, "btn_close"); }));
                Assert.Equal(1, pictures);
                visit.Close();
            }
        }

        [Fact]
        public void LabResultsExportHoldsBothGrids()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                Form visit = OpenVisit("New", "1");
                string before = Microsoft.Office.Interop.Excel.Application.LastSavedPath;
                List<string> boxes = new List<string>();
                Assert.Empty(TestDb.Answering(() => Click(visit, "btn_openVisitAnalysisFrm"), f =>
                {
                    FillResults(f);
                    // The export shows exactly one message. The button stays disabled while the
                    // export runs, so the loop waits up to 500 rounds of 10 ms for it to be
                    // enabled again before closing.
                    boxes = TestDb.Answering(() => Click(f, "btn_export"));
                    for (int i = 0; i < 500 && !Get<Button>(f, "btn_export").Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    Click(f, "btn_close");
                }));
                Assert.Single(boxes);
                Assert.NotEqual(before, Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                string[] csv = File.ReadAllLines(Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                TextLabelTools tlt = new TextLabelTools();
                // The header line puts label 49 with two blank columns, then label 50 with one
                // blank column. The main and secondary grids are exported side by side.
                int header = Array.IndexOf(csv, string.Join(",", tlt.GetTextLabel(49), "", "", tlt.GetTextLabel(50), ""));
                // The header must not be the first line. If the check fails, the whole CSV is
                // shown in the message.
                Assert.True(header > 0, string.Join("\n", csv));
                // Two lines below the header, the first data row holds a name and 13.5, a blank
                // column, then a name and 80.
                Assert.Matches("^[^,]+,13.5,,[^,]+,80$", csv[header + 2]);
                File.Delete(Microsoft.Office.Interop.Excel.Application.LastSavedPath);
                visit.Close();
            }
        }

        /// <summary>Each sub-form with a check of its own refuses a slip with its message and hands nothing back: a drug line without a drug,
        /// a review before the visit, a surgery without a hospital, an insurance without a company, a visit without an amount.</summary>
        [Fact]
        public void SubFormsRefuseTheirOwnMistakes()
        {
            using (TestDb.Clinic())
            {
                Assert.True(TransDB.Instance.ExecuteTrans(Seed));
                Form visit = OpenVisit("New", "1");
                TextLabelTools tlt = new TextLabelTools();
                List<string> boxes = new List<string>();
                Action<string, Action<Form>> sub = (button, onForm) => Assert.Empty(TestDb.Answering(() => Click(visit, button), onForm));
                // Saving a prescription line with no drug chosen shows label 101.
                sub("btn_btn_openVisitPersFrm", f => { DrugsLoaded(f); boxes.AddRange(TestDb.Answering(() => Click(f, "btn_perSave"))); Click(f, "btn_close"); });
                sub("btn_openVisitReviewFrm", f =>
                {
                    DataGridView rev = Get<DataGridView>(f, "dgv_review");
                    // The review date is yesterday, before the new visit, which shows label 197.
                    rev.Rows[0].Cells["revDate"].Value = DateTime.Today.AddDays(-1).ToShortDateString();
                    rev.Rows[0].Cells["review"].Value = "control";
                    boxes.AddRange(TestDb.Answering(() => Click(f, "btn_save")));
                    Click(f, "btn_close");
                });
                // Saving a surgery with no hospital chosen shows label 142.
                sub("btn_Surgery", f => { boxes.AddRange(TestDb.Answering(() => Click(f, "btn_save"))); Click(f, "btn_close"); });
                sub("btn_openVisitPaymentfrm", f =>
                {
                    // Slice 2 opens the insurance form. Saving it with no company shows label 233,
                    // and the form is closed unsaved.
                    boxes.AddRange(TestDb.Answering(() => Get<ComboBox>(f, "cbx_visitSlice").SelectedValue = 2, insurance =>
                    {
                        boxes.AddRange(TestDb.Answering(() => Click(insurance, "btn_save")));
                        Click(insurance, "btn_close");
                    }));
                    // Saving the payment with its amount emptied shows label 250.
                    Get<TextBox>(f, "txt_visitPamentAmount").Text = "";
                    boxes.AddRange(TestDb.Answering(() => Click(f, "btn_save")));
                    Click(f, "btn_close");
                });
                // The labels must appear in exactly the order in which the steps ran.
                Assert.Equal(new[] { 101, 197, 142, 233, 250 }.Select(tlt.GetTextLabel), boxes);
                Assert.Equal(new[] { tlt.GetTextLabel(1) }, TestDb.Answering(() => Click(visit, "btn_save_close")));
                // The visit itself saves with label 1, but none of the refused records leaves a
                // row in Perscription, Review, Surgery or VisitPayment.
                Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { "Perscription", "Review", "Surgery", "VisitPayment" }.Select(t => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + t))));
            }
        }

        /// <summary>
        /// Writes a blank 4×4 bitmap under the given name. The image tests pick this file and
        /// compare its bytes with the copy.
        /// </summary>
        private static void SaveImage(string name)
        {
            using (Bitmap b = new Bitmap(4, 4))
                b.Save(name);
        }
    }
}
