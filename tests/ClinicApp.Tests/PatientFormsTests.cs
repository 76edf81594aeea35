/*
 * Opens the patient form from the main window and on its own against a test database, fills its
 * fields, and checks the rows a save writes, the boxes it shows and the forms it opens next.
 * Places seeds two cities and three towns so the town combo can follow the chosen city. One test
 * takes the new-patient path on into a new visit; the others edit a stored patient and attach,
 * view and print documents, keep stored fields the edit does not touch, and refuse a patient with
 * no name.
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
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    public class PatientFormsTests
    {

        private static void Places()
        {
            // Each town carries its city id last: city 1 has towns 1 and 2, city 2 has town 3, so
            // choosing city 1 leaves two towns in the combo.
            TransDB.Instance.ExecuteTrans("INSERT INTO City VALUES (1, N'دمشق'), (2, N'حلب'); INSERT INTO Town VALUES (1, N'المزة', 1), (2, N'دوما', 1), (3, N'منبج', 2)");
        }

        [Fact]
        public void NewPatientIsSavedWithItsDetailsThenTheAdministratorGoesOnToANewVisit()
        {
            using (TestDb.Clinic())
            using (MainFrm main = new MainFrm())
            {
                Places();
                // _USER_TYPE is a static shared by every test; it is 1 for this path and set back
                // to 0 after the visit checks.
                System_Varibles._USER_TYPE = 1;
                main.Show();
                Form visit = null;
                List<string> texts = null;
                // OpenPatient opens the patient form; the callback fills it, and the save inside
                // it is wrapped again so the visit form it opens is caught and closed.
                TestDb.Answering(() => main.OpenPatient("New"), f =>
                {
                    // A new form proposes id 1 on an empty database.
                    Assert.Equal("1", Get<TextBox>(f, "txt_patId").Text);
                    Get<TextBox>(f, "txt_patName").Text = "سامر خليل";
                    // Index 1 of the sex combo is stored as "F", as checked below.
                    Get<ComboBox>(f, "cbx_sex").SelectedIndex = 1;
                    Get<ComboBox>(f, "cbx_patFamily").SelectedValue = 1;
                    Get<ComboBox>(f, "cbx_state").SelectedValue = 1;
                    ComboBox town = Get<ComboBox>(f, "cbx_city");
                    Assert.Equal(2, town.Items.Count);
                    // Town 2 belongs to city 1, so it is among the two items left.
                    town.SelectedValue = 2;
                    Get<DateTimePicker>(f, "dtp_patAge").Value = new DateTime(1980, 5, 6);
                    Get<TextBox>(f, "txt_serialNum").Text = "0123456";
                    Get<TextBox>(f, "txt_patMobile").Text = "0933111222";
                    Get<TextBox>(f, "txt_email").Text = "samer@example.com";
                    texts = TestDb.Answering(Get<Button>(f, "btn_save").PerformClick, v => { visit = v; v.Close(); });
                });

                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(1) }, texts);
                Assert.Equal("VisitFrm", visit.GetType().Name);
                // The visit form's Tag holds the mode and the patient id as strings.
                Assert.Equal(new List<string> { "New", "1" }, (List<string>)visit.Tag);
                // The main window is enabled again once the visit form has closed.
                Assert.True(main.Enabled);
                System_Varibles._USER_TYPE = 0;
                Assert.Equal("سامر خليل", main.dgv_patients.Rows[0].Cells["fullName"].Value);
                Patient p = Patient.GetPatientById(1);
                Assert.Equal(new object[] { "سامر خليل", "F", 1, 1, 2, new DateTime(1980, 5, 6), "0123456", "0933111222", "samer@example.com" },
                    new object[] { p.FullName, p.Sex, p.Family, p.State, p.City, p.Age, p.SerialNum, p.Mobile, p.Email });
                // The patient's image folder is kept as XML in ExtraPropsXML and points at
                // ./Visits/ plus the patient id.
                Assert.Equal("./Visits/1", XMLTools.XMLObjects.DeserializeObjectWithCheck<PatientImages>(p.ExtraPropsXML, "PatientImages").imgPath);
            }
        }

        [Fact]
        public void EditedPatientIsSavedWithTheDocumentsAttachedViewedAndPrintedInThePatientFile()
        {
            using (TestDb db = TestDb.Clinic())
            using (PatientFrm f = new PatientFrm { form_mode = "update", patID = 1, AdminRole = true })
            {
                Places();
                // The stored patient already points at ./Visits/1; two small PNGs are written into
                // db.Folder to be chosen in the open dialog.
                Patient.AddPatient(new Patient { ID = 1, FullName = "هدى سليم", DRegister = DateTime.Today, VFirst = DateTime.Today, Age = new DateTime(1990, 1, 2), State = 2, City = 3,
                    ExtraPropsXML = XMLTools.XMLObjects.SerializeObject(new PatientImages { imgPath = "./Visits/1", imgNote = "" }) });
                foreach (string name in new[] { "scan1.png", "scan2.png" })
                    using (Bitmap b = new Bitmap(4, 4))
                        b.Save(Path.Combine(db.Folder, name), System.Drawing.Imaging.ImageFormat.Png);
                f.Show();
                Assert.Equal("هدى سليم", Get<TextBox>(f, "txt_patName").Text);
                // City 3 is town 3 of city 2, so the form loaded that city's towns before
                // selecting it.
                Assert.Equal(3, Get<ComboBox>(f, "cbx_city").SelectedValue);
                Get<TextBox>(f, "txt_patPhone").Text = "011222333";

                List<string> shown = new List<string>();
                // button1 opens the documents form, in which the callback adds, views, prints and
                // saves the images.
                TestDb.Answering(Get<Button>(f, "button1").PerformClick, docs =>
                {
                    Get<TextBox>(docs, "txt_ImgNote").Text = "صور الأشعة";
                    OpenFileDialog ofd = Get<OpenFileDialog>(docs, "ofd_openImagePath");
                    TestDb.Answering(Get<Button>(docs, "btn_add_imgs").PerformClick, dialog =>
                    {
                        // The open dialog is driven through its own file name box: the folder is
                        // typed first to move there, then both quoted names pick the two files at
                        // once.
                        foreach (string typed in new[] { db.Folder, "\"scan1.png\" \"scan2.png\"" })
                        {
                            Get<ComboBox>(ofd, "fileNameComboBox").Text = typed;
                            Get<Button>(ofd, "openSaveButton").PerformClick();
                        }
                    });
                    Control[] pictures = Get<FlowLayoutPanel>(docs, "flowLayoutPanel1").Controls.Cast<Control>().ToArray();
                    Assert.Equal(2, pictures.Length);
                    // Double-clicking the second picture opens the image viewer with the whole
                    // list, so index 1 is expected.
                    TestDb.Answering(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pictures[1], new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) }), image =>
                    {
                        shown.AddRange(((ImageShowFrm)image).imagesPathList.Select(Path.GetFileName));
                        shown.Add(((ImageShowFrm)image).currentImgIndex.ToString());
                        image.Close();
                    });
                    // Yes answers the box the print raises before the report opens.
                    TestDb.Answering(Get<Button>(docs, "btn_print").PerformClick, report =>
                    {
                        // The report text is the first text box inside the viewer's first control.
                        shown.Add(report.Controls[0].Controls.OfType<TextBox>().First().Text);
                        report.Close();
                    }, DialogResult.Yes);
                    Get<Button>(docs, "btn_save").PerformClick();
                    Get<Button>(docs, "btn_close").PerformClick();
                });
                Assert.Equal(new[] { "scan1.png", "scan2.png", "1" }, shown.Take(3));
                Assert.Contains("patName: هدى سليم", shown[3]);
                // Split on " bytes>" gives three pieces, so two images appear in the report.
                Assert.Equal(3, shown[3].Split(new[] { " bytes>" }, StringSplitOptions.None).Length);

                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(2) }, TestDb.Answering(Get<Button>(f, "btn_save").PerformClick));
                // After the patient's save both files are found in Visits/1 under the test folder.
                Assert.True(File.Exists(Path.Combine(db.Folder, "Visits", "1", "scan1.png")) && File.Exists(Path.Combine(db.Folder, "Visits", "1", "scan2.png")));
                Patient p = Patient.GetPatientById(1);
                Assert.Equal("011222333", p.Phone);
                Assert.Equal("صور الأشعة", XMLTools.XMLObjects.DeserializeObjectWithCheck<PatientImages>(p.ExtraPropsXML, "PatientImages").imgNote);
            }
        }

        [Fact]
        public void EditedPatientKeepsTheHistoryAndBirthDataTheVisitFormsStored()
        {
            using (TestDb.Clinic())
            using (PatientFrm f = new PatientFrm { form_mode = "update", patID = 1 })
            {
                // Birth data is serialized as VisitChildBasicInfo into ExtraPropsXML, the same
                // field that holds the image path for other patients.
                string birth = XMLTools.XMLObjects.SerializeObject(new VisitChildBasicInfo { motherName = "Huda", bornWeight = 3.2f, twins = true });
                Patient.AddPatient(new Patient { ID = 1, FullName = "Lina", DRegister = DateTime.Today, VFirst = DateTime.Today, Age = new DateTime(2024, 3, 1),
                    Blood = "A+", IsSomke = true, Sensitive = "penicillin", OldDis = "asthma", ExtraPropsXML = birth });
                f.Show();
                Get<TextBox>(f, "txt_patPhone").Text = "011222333";
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(2) }, TestDb.Answering(Get<Button>(f, "btn_save").PerformClick));
                Patient p = Patient.GetPatientById(1);
                // Only the phone changes; Blood, IsSomke, Sensitive, OldDis and the XML come back
                // exactly as stored.
                Assert.Equal(new object[] { "011222333", "A+", true, "penicillin", "asthma", birth }, new object[] { p.Phone, p.Blood, p.IsSomke, p.Sensitive, p.OldDis, p.ExtraPropsXML });
            }
        }

        [Fact]
        public void PatientWithoutNameIsRefused()
        {
            using (TestDb.Clinic())
            using (PatientFrm f = new PatientFrm { form_mode = "New", AdminRole = true })
            {
                f.Show();
                // An empty name is refused with label 12 and no patient row is written.
                Assert.Equal(new[] { new TextLabelTools().GetTextLabel(12) }, TestDb.Answering(Get<Button>(f, "btn_save").PerformClick));
                Assert.Equal(0, Patient.GetPatientCount());
            }
        }
    }
}
