/*
 * These xUnit tests drive the list forms against the database opened by TestDb.Clinic(), acting
 * only through named controls, grid presses and context-menu items, as a user would. Each test
 * opens the database scope before it creates the form, so the form is disposed first. The texts of
 * the message boxes the forms raise are collected by TestDb.Answering and compared with
 * TextLabelTools labels looked up by id. They are never compared with literal strings. Database
 * rows put in directly with TransDB make a record "in use" so that the forms' refusal paths run.
 */
using System;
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
    /// <summary>The list screens of the main window's "Lists" menu, through their own buttons, grid clicks and context menus.</summary>
    public class ListFormsTests
    {
        /// <summary>
        /// One shared label source, so that each expected box text is the same text the forms read
        /// for the same id.
        /// </summary>
        private static readonly TextLabelTools tlt = new TextLabelTools();


        private static string L(int id)
            => tlt.GetTextLabel(id);

        /// <summary>A mouse press on a row of the form's grid (left: load it for editing; right: choose it for the context menu).</summary>
        private static void Press(DataGridView dgv, int row, MouseButtons button)
        {
            // The press lands 5 pixels into the first cell, halfway down the row; a row that is
            // not on screen gives an empty rectangle, so the press would miss it.
            System.Drawing.Rectangle r = dgv.GetCellDisplayRectangle(0, row, false);
            // OnMouseDown is protected, so it is invoked through reflection; this is a virtual
            // call, so the grid's own override runs its hit test and then raises MouseDown to the
            // form's handlers.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new MouseEventArgs(button, 1, r.X + 5, r.Y + r.Height / 2, 0) });
        }

        /// <summary>Right-click on the row, then the grid's context menu "delete"; returns the texts of the boxes answered in turn.</summary>
        private static string[] Delete(Form f, DataGridView dgv, int row, params DialogResult[] answers)
        {
            // The right press must come first: the delete item acts on the row this press chose.
            Press(dgv, row, MouseButtons.Right);
            // The answers feed the boxes that need one, in order; a refused delete shows a single
            // box and needs none.
            return TestDb.Answering(Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick, answers).ToArray();
        }



        /// <summary>Types the texts into the form's fields: field name, text, field name, text...</summary>
        private static void Set(Form f, params string[] fieldsAndTexts)
        {
            // Names and texts go in pairs; an odd count throws on the last name, whose text index
            // is past the end.
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
                Get<Control>(f, fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
        }

        /// <summary>
        /// Most forms save with "btn_save"; the drug form passes its own button name.
        /// </summary>
        private static string[] Save(Form f, string button = "btn_save")
            => TestDb.Answering(Get<Button>(f, button).PerformClick).ToArray();

        /// <summary>Types a value into a cell of the editable grid as the user does (begin edit, type, end edit).</summary>
        private static void Type(DataGridView dgv, int row, string column, string text)
        {
            // Making the cell current and committing with EndEdit lets the grid's edit events run;
            // setting Cells[...].Value directly would skip them.
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            dgv.EndEdit();
        }

        /// <summary>Clicks the form's Excel button (the export runs on a thread while a box asks to wait) and returns the text of the sheet it saved.</summary>
        private static string Exported(Form f)
        {
            // The path is read before the click so that the NotEqual below proves a new sheet was
            // saved, not an older one reread.
            string before = Microsoft.Office.Interop.Excel.Application.LastSavedPath;
            Button export = Get<Button>(f, "btn_export");
            TestDb.Answering(export.PerformClick);
            // The button's Enabled state is the only sign that the export is done; DoEvents keeps
            // the UI thread pumping meanwhile, and the loop never ends if the button stays
            // disabled.
            while (!export.Enabled)
                Application.DoEvents();
            string path = Microsoft.Office.Interop.Excel.Application.LastSavedPath;
            Assert.NotEqual(before, path);
            string text = File.ReadAllText(path);
            // Each exported file is deleted once read, so no test sees another's sheet.
            File.Delete(path);
            return text;
        }

        [Fact]
        public void DrugsAreAddedEditedSearchedExportedAndDeletedUnlessPrescribed()
        {
            using (TestDb.Clinic())
            using (DrugsManagementFrm f = new DrugsManagementFrm())
            {
                f.Show();
                foreach (string name in new[] { "Amoxil", "Aspirin" })
                {
                    Set(f, "txt_drugNameEn", name, "txt_drugCaliber", "500 mg");
                    Assert.Equal(new[] { L(1) }, Save(f, "btn_drugSave"));
                }
                DataGridView dgv = Get<DataGridView>(f, "dgv_drug");
                Set(f, "txt_drugNameSearch", "A");
                // The search lists the later-added drug first, so Amoxil is row 1 and gets dID 1.
                Assert.Equal(new[] { "Aspirin", "Amoxil" }, Column(dgv, "nameEn"));

                Press(dgv, 1, MouseButtons.Left);
                Assert.Equal("Amoxil", Get<TextBox>(f, "txt_drugNameEn").Text);
                Set(f, "txt_drugNameEn", "Amoxicillin");
                Assert.Equal(new[] { L(2) }, Save(f, "btn_drugSave"));
                Assert.Equal("Amoxicillin", Scalar("SELECT nameEn FROM Drugs WHERE dID = 1"));

                Set(f, "txt_drugNameSearch", "Amox");
                Assert.Equal(new[] { "Amoxicillin" }, Column(dgv, "nameEn"));
                Set(f, "txt_drugNameSearch", "A");

                Assert.Contains("Amoxicillin", Exported(f));

                // With drug 1 tied to a prescription, deleting it is refused with label 211 and no
                // confirmation is asked.
                TransDB.Instance.ExecuteTrans("INSERT INTO Perscription VALUES (1, 1, 1, '1', '', '')");
                Assert.Equal(new[] { L(211) }, Delete(f, dgv, 1));
                // Aspirin (row 0) is free: label 94 asks to confirm, Yes is given, and label 3
                // follows.
                Assert.Equal(new[] { L(94), L(3) }, Delete(f, dgv, 0, DialogResult.Yes));
                Assert.Equal(new[] { "Amoxicillin" }, Column(dgv, "nameEn"));
            }
        }

        [Fact]
        public void AnalysesAreAddedAndEditedInTheGridSearchedExportedAndDeletedUnlessUsed()
        {
            using (TestDb.Clinic())
            using (AnalysisFrm f = new AnalysisFrm())
            {
                f.Show();
                DataGridView dgv = Get<DataGridView>(f, "dgv_analysis");
                ToolStripMenuItem add = Get<ToolStripMenuItem>(f, "addToolStripMenuItem");
                add.PerformClick();
                add.PerformClick(); // two rows added together, then filled: each keeps a number of its own
                Type(dgv, 0, "aName", "Glucose");
                Type(dgv, 0, "aUnit", "mg/dl");
                Type(dgv, 1, "aName", "Urea");
                // One save writes both new rows and shows a single box.
                Assert.Equal(new[] { L(36) }, Save(f));
                Assert.Equal(new[] { "Glucose", "Urea" }, Column(dgv, "aName"));
                Assert.Equal("mg/dl", Scalar("SELECT aUnit FROM Analysis WHERE aName = 'Glucose'"));

                System.Drawing.Rectangle r = dgv.GetCellDisplayRectangle(dgv.Columns["isMain"].Index, 1, false);
                // The full down, up and click sequence is raised so that the check cell reacts as
                // it does to a real click.
                foreach (string e in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) // a click on the saved analysis' main flag
                    Raise(dgv, e, new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));

                Type(dgv, 1, "aName", "Blood urea");
                Assert.Equal(new[] { L(36) }, Save(f));
                Assert.Equal(new[] { "Glucose", "Blood urea" }, Column(dgv, "aName"));
                // The flag clicked before this save is stored with the renamed row.
                Assert.Equal(true, Scalar("SELECT isMain FROM Analysis WHERE aName = 'Blood urea'"));

                // The unit edit and the new Creatinine row stay unsaved across the search and the
                // export that follow.
                Type(dgv, 0, "aUnit", "mmol/l");
                add.PerformClick();
                Type(dgv, 2, "aName", "Creatinine");
                Set(f, "txt__analysisNameSearch", "urea");
                Assert.Equal("Blood urea", dgv.Rows[0].Cells["aName"].Value);

                Assert.Contains("Blood urea", Exported(f));

                Set(f, "txt__analysisNameSearch", ""); // the search keeps the unsaved edit and row, in their order
                Assert.Equal(new[] { "Glucose", "Blood urea", "Creatinine" }, Column(dgv, "aName"));
                dgv.CurrentCell = dgv.Rows[0].Cells["aID"]; // back from the unit column, to right-click the rows
                int glucose = Convert.ToInt32(dgv.Rows[0].Cells["aID"].Value);
                // A lab result now refers to Glucose, so its delete below is refused with label
                // 212.
                TransDB.Instance.ExecuteTrans("INSERT INTO ResultLab VALUES (1, 1, " + glucose + ", '90')");
                Assert.Equal(new[] { L(212) }, Delete(f, dgv, 0));
                // Deleting Blood urea shows no box; the row only leaves the grid until the next
                // save.
                Assert.Empty(Delete(f, dgv, 1));
                // This save writes the deletion, the pending unit edit and the new row together,
                // as the two checks below confirm.
                Assert.Equal(new[] { L(36) }, Save(f));
                Assert.Equal(new[] { "Glucose", "Creatinine" }, Column(dgv, "aName"));
                Assert.Equal("mmol/l", Scalar("SELECT aUnit FROM Analysis WHERE aName = 'Glucose'"));
            }
        }

        [Fact]
        public void VaccinesAreAddedEditedAndDeletedButNotWithoutAName()
        {
            using (TestDb.Clinic())
            using (VaccineManagementFrm f = new VaccineManagementFrm())
            {
                f.Show();
                // The empty name is the last entry: label 362 is shown and nothing is stored, so
                // the grid keeps three rows in the order they were added.
                foreach (string name in new[] { "BCG", "Polio", "Measles", "" })
                {
                    Set(f, "txt_vaccName", name, "txt_period", "2 months", "txt_periodDay", "60");
                    Assert.Equal(new[] { L(name == "" ? 362 : 1) }, Save(f));
                }
                DataGridView dgv = Get<DataGridView>(f, "dgv_vaccine");
                Assert.Equal(new[] { "BCG", "Polio", "Measles" }, Column(dgv, "VName"));

                Press(dgv, 1, MouseButtons.Left);
                Assert.Equal("Polio", Get<TextBox>(f, "txt_vaccName").Text);
                Set(f, "txt_periodDay", "90");
                Assert.Equal(new[] { L(2) }, Save(f));
                Assert.Equal(90, Convert.ToInt32(Scalar("SELECT periodDay FROM Vaccine WHERE vName = 'Polio'")));
                // The grid holds the stored day count as the text "90".
                Assert.Equal("90", dgv.Rows[1].Cells["periodDay"].Value);

                Assert.Equal(new[] { L(366), L(3) }, Delete(f, dgv, 2, DialogResult.Yes));
                Assert.Equal(new[] { "BCG", "Polio" }, Column(dgv, "VName"));
            }
        }

        [Fact]
        public void HospitalsAreAddedInAGovernorateMadeFromTheirFormEditedAndDeletedUnlessUsedInASurgery()
        {
            using (TestDb.Clinic())
            using (HospitalFrm f = new HospitalFrm())
            {
                f.Show();
                ComboBox region = Get<ComboBox>(f, "cbx_hosRegion");
                // The governorate form opened from this button is handled in the callback; once it
                // closes, the region list holds the new entry.
                TestDb.Answering(Get<Button>(f, "btn_CityFrm").PerformClick, child =>
                {
                    Set(child, "txt_cityName", "Homs");
                    Assert.Equal(new[] { L(1) }, Save(child));
                    child.Close();
                });
                Assert.Equal(1, region.Items.Count);
                foreach (string name in new[] { "Al Amal", "Al Salam" })
                {
                    Set(f, "txt_hosName", name, "txt_hosAdd", "Main street");
                    region.SelectedIndex = 0;
                    Assert.Equal(new[] { L(1) }, Save(f));
                }
                DataGridView dgv = Get<DataGridView>(f, "dgv_hospital");
                // Newest first: Al Amal, added first, is row 1 and hID 1.
                Assert.Equal(new[] { "Al Salam", "Al Amal" }, Column(dgv, "hName"));
                Assert.Equal(new[] { "Homs", "Homs" }, Column(dgv, "regionName"));

                Press(dgv, 1, MouseButtons.Left);
                Assert.Equal("Al Amal", Get<TextBox>(f, "txt_hosName").Text);
                Assert.Equal("Homs", region.Text);
                Set(f, "txt_hosName", "Al Amal Hospital");
                Assert.Equal(new[] { L(2) }, Save(f));
                Assert.Equal("Al Amal Hospital", Scalar("SELECT hName FROM Hospital WHERE hID = 1"));

                // A surgery at hospital 1 makes Al Amal's delete fail with label 213.
                TransDB.Instance.ExecuteTrans("INSERT INTO Surgery (sID, pID, vID, hosID) VALUES (1, 1, 1, 1)");
                Assert.Equal(new[] { L(213) }, Delete(f, dgv, 1));
                Assert.Equal(new[] { L(148), L(3) }, Delete(f, dgv, 0, DialogResult.Yes));
                Assert.Equal(new[] { "Al Amal Hospital" }, Column(dgv, "hName"));
            }
        }

        [Fact]
        public void CitiesAreAddedOnlyInAGovernorateEditedAndDeletedAndAGovernorateInUseIsKept()
        {
            using (TestDb.Clinic())
            using (TownManagementFrm f = new TownManagementFrm())
            {
                // The two governorates get ids 1 (Homs) and 2 (Hama); their form is disposed
                // before the town form is shown.
                using (CityManagementFrm c = new CityManagementFrm())
                {
                    c.Show();
                    foreach (string name in new[] { "Homs", "Hama" })
                    {
                        Set(c, "txt_cityName", name);
                        Assert.Equal(new[] { L(1) }, Save(c));
                    }
                }
                f.Show();
                ComboBox city = Get<ComboBox>(f, "cbx_city");
                // Rastan gets no governorate, so its save shows label 202 and it is not stored.
                foreach (string name in new[] { "Talkalakh", "Qusayr", "Rastan" })
                {
                    Set(f, "txt_townName", name);
                    if (name != "Rastan")
                        city.SelectedValue = 1;
                    Assert.Equal(new[] { L(name == "Rastan" ? 202 : 1) }, Save(f));
                }
                DataGridView dgv = Get<DataGridView>(f, "dgv_town");
                Assert.Equal(new[] { "Qusayr", "Talkalakh" }, Column(dgv, "tName"));
                Assert.Equal(new[] { "Homs", "Homs" }, Column(dgv, "cityName"));

                // Row 0 is Qusayr (newest first); moving it to governorate 2 leaves Talkalakh
                // alone in Homs.
                Press(dgv, 0, MouseButtons.Left);
                Assert.Equal("Homs", city.Text);
                city.SelectedValue = 2;
                Assert.Equal(new[] { L(2) }, Save(f));
                Assert.Equal(new[] { "Hama", "Homs" }, Column(dgv, "cityName"));

                // Deleting Talkalakh empties Homs of towns, which lets Homs be deleted further
                // down.
                Assert.Equal(new[] { L(209), L(3) }, Delete(f, dgv, 1, DialogResult.Yes));
                Assert.Equal(new[] { "Qusayr" }, Column(dgv, "tName"));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Town")));

                using (CityManagementFrm c = new CityManagementFrm())
                {
                    c.Show();
                    DataGridView cities = Get<DataGridView>(c, "dgv_city");
                    // This list keeps insert order, so row 1 is Hama.
                    Press(cities, 1, MouseButtons.Left);
                    Set(c, "txt_cityName", "Hamah");
                    Assert.Equal(new[] { L(2) }, Save(c));
                    Assert.Equal(new[] { "Homs", "Hamah" }, Column(cities, "cName"));
                    // Qusayr still lies in Hamah, so its delete is refused with label 210.
                    Assert.Equal(new[] { L(210) }, Delete(c, cities, 1));
                    Assert.Equal(new[] { L(208), L(3) }, Delete(c, cities, 0, DialogResult.Yes));
                    Assert.Equal(new[] { "Hamah" }, Column(cities, "cName"));
                }
            }
        }

        [Fact]
        public void AGovernorateListAtItsDemoLimitSaysSoAndCloses()
        {
            using (TestDb.Clinic())
            {
                // Five governorates are put in directly, before the form is created.
                TransDB.Instance.ExecuteTrans("INSERT INTO City VALUES (1, 'A'), (2, 'B'), (3, 'C'), (4, 'D'), (5, 'E')");
                CityManagementFrm f = new CityManagementFrm();
                // Showing the form raises label 207, and the form then disposes itself, which is
                // why it is not in a using block.
                Assert.Equal(new[] { L(207) }, TestDb.Answering(f.Show));
                Assert.True(f.IsDisposed);
            }
        }
    }
}
