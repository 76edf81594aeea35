/*
 * Drives the reference-data list forms, the clinic expense form and the help screen through their
 * own buttons, grid presses and context menus against a fresh test database from TestDb.Clinic,
 * and checks both the message boxes each step raises and the rows left in the tables. Set, Press,
 * Save and Delete each turn a user step into a call: Press fires the grid's mouse-down at a cell
 * centre, and Save and Delete wrap a click in TestDb.Answering so the boxes come back as a list of
 * texts. Most tests follow the same order: add rows, press one to load it, edit it, try to delete
 * a row another table still refers to, then delete a free one with Yes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClinicApp.PL;
using DAL;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>The list screens of reference data (insurance companies, price slices, payment details, word dictionary,
    /// lookup values), the clinic expense form and the help screen, driven as the program opens them.</summary>
    public class LookupFormsTests
    {

        /// <summary>
        /// Setting Text raises TextChanged, so handlers that watch the box run as they would after
        /// typing.
        /// </summary>
        private static void Set(Form form, string name, string text) => Get<TextBox>(form, name).Text = text;

        /// <summary>
        /// Expected boxes are built from the program's own label texts, so they compare with
        /// exactly what the forms show rather than with fixed strings.
        /// </summary>
        private static string L(int id) => new BL.TextLabelTools().GetTextLabel(id);



        /// <summary>Presses a mouse button on a row of the grid, as the user does to pick it (left) or open its menu (right).</summary>
        internal static void Press(DataGridView grid, int row, MouseButtons button = MouseButtons.Left)
        {
            // A hidden column gives an empty rectangle, so the first visible one is clicked;
            // cutOverflow false returns the whole cell. Example: a cell at X 40, width 100, Y 22,
            // height 22 is pressed at (90, 33).
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false);
            // OnMouseDown is protected, so it is reached by reflection; Invoke dispatches
            // virtually, so the DataGridView override runs and sees a one-click press with the
            // chosen button.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new MouseEventArgs(button, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
        }

        /// <summary>
        /// No answers are passed, so this suits saves that only inform; the list holds the boxes
        /// the click raised.
        /// </summary>
        private static List<string> Save(Form form) => TestDb.Answering(Get<Button>(form, "btn_save").PerformClick);

        /// <summary>Deletes a row through the grid's context menu, answering the boxes in turn.</summary>
        private static List<string> Delete(Form form, DataGridView grid, int row, params DialogResult[] answers)
        {
            // The row is pressed before the menu item is clicked, so the delete acts on that row;
            // the menu item is clicked directly, not through a shown menu.
            Press(grid, row, MouseButtons.Right);
            // Answers go to the boxes in the order they appear, e.g. a single Yes to the confirm
            // question.
            return TestDb.Answering(Get<ToolStripMenuItem>(form, "deleteToolStripMenuItem").PerformClick, answers);
        }

        [Fact]
        public void InsuranceCompaniesAreAddedFromTheInsuranceFormThenEditedAndDeletedUnlessInUse()
        {
            // Each test gets its own database, so the second company added below is IID 2.
            using (TestDb.Clinic())
            using (VisitInsuranceFrm insurance = new VisitInsuranceFrm { Form_mode = "New" })
            {
                // Show runs the form's Load before the company button is used.
                insurance.Show();
                List<string> boxes = new List<string>();
                // The button opens the company form; the callback adds two companies through it
                // and closes it, after which the insurance form's combo lists both.
                TestDb.Answering(Get<Button>(insurance, "btn_insuranceCoFrm").PerformClick, f =>
                {
                    foreach (string name in new[] { "Alpha", "Beta" })
                    {
                        Set(f, "txt_insuranceCoName", name);
                        Set(f, "txt_percentAmount", "40");
                        Set(f, "txt_webLink", "www." + name + ".com");
                        boxes.AddRange(Save(f));
                    }
                    f.Close();
                });
                // One add box, label 1, per company saved.
                Assert.Equal(new[] { L(1), L(1) }, boxes);
                Assert.Equal(2, Get<ComboBox>(insurance, "cbx_insurCoName").Items.Count);

                using (InsuranceCoManagementFrm form = new InsuranceCoManagementFrm())
                {
                    form.Show();
                    DataGridView grid = Get<DataGridView>(form, "dgv_InsuranceCo");
                    Assert.Equal(new[] { "Alpha", "Beta" }, Column(grid, "Name"));
                    // Pressing row 1 loads Beta into the edit boxes, so the next save is an update
                    // (label 2) and not a new row.
                    Press(grid, 1);
                    Set(form, "txt_insuranceCoName", "Gamma");
                    Assert.Equal(new[] { L(2) }, Save(form));
                    // Only the name changed; Beta's web link stays, read back from row IID 2.
                    Assert.Equal(new object[] { "Gamma", "www.Beta.com" }, TransDB.Instance.SelectDataTable("SELECT Name, WebLink FROM InsuranceCo WHERE IID = 2").Rows[0].ItemArray);
                    Assert.Equal(new[] { "Alpha", "Gamma" }, Column(grid, "Name"));

                    // A visit insurance row is inserted, after which deleting Alpha is refused
                    // with a single box (label 237) and no question.
                    TransDB.Instance.ExecuteTrans("INSERT INTO InsuranceDetails VALUES (1, 1, 1, N'77', 1, N'')");
                    Assert.Equal(new[] { L(237) }, Delete(form, grid, 0));
                    grid.CurrentCell = grid.Rows[1].Cells["Name"]; // the Delete key acts on the selected row, not on the one clicked before
                    // No to the confirm question (label 236) leaves Gamma in place, so the grid
                    // still has two rows for the next step.
                    Assert.Equal(new[] { L(236) }, TestDb.Answering(() => Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete)), DialogResult.No));
                    // Yes to the same question deletes it, followed by label 3.
                    Assert.Equal(new[] { L(236), L(3) }, Delete(form, grid, 1, DialogResult.Yes));
                    Assert.Equal(new[] { "Alpha" }, Column(grid, "Name"));
                }
            }
        }

        [Fact]
        public void VisitPriceSlicesAreAddedEditedAndDeletedUnlessInUse()
        {
            // The database starts with two slices, so the one added here is row 2 and id 3.
            using (TestDb.Clinic())
            using (VisitPriceSliceManagement form = new VisitPriceSliceManagement())
            {
                form.Show();
                DataGridView grid = Get<DataGridView>(form, "dgv_slice");
                Set(form, "txt_sliceName", "Specialist");
                Set(form, "txt_amount", "150");
                Assert.Equal(new[] { L(1) }, Save(form));
                // Row 2 is the new slice; pressing it loads it so the amount change is saved as an
                // update.
                Press(grid, 2);
                Set(form, "txt_amount", "200");
                Assert.Equal(new[] { L(2) }, Save(form));
                // The amount is read back as a float, so 200f is compared.
                Assert.Equal(200f, DBC.VisitPriceSlice.GetAmountVisitPriceSliceById(3));
                // The grid shows amounts as text: the two starting slices at 100 and the edited
                // one at 200.
                Assert.Equal(new[] { "100", "100", "200" }, Column(grid, "Amount"));

                // A visit payment row is inserted, after which deleting row 0 is refused with
                // label 243; slice 3 is free and goes after the question (label 242) and label 3.
                TransDB.Instance.ExecuteTrans("INSERT INTO VisitPayment VALUES (1, 1, 1, 100, 0, N'')");
                Assert.Equal(new[] { L(243) }, Delete(form, grid, 0));
                Assert.Equal(new[] { L(242), L(3) }, Delete(form, grid, 2, DialogResult.Yes));
                // The deleted slice is no longer found: the lookup returns null.
                Assert.Null(DBC.VisitPriceSlice.GetVisitPriceSliceById(3));
            }
        }

        [Fact]
        public void VisitPaymentDetailTypesAreAddedEditedAndDeletedUnlessInUse()
        {
            using (TestDb.Clinic())
            using (PaymentDetailsManagementFrm form = new PaymentDetailsManagementFrm())
            {
                form.Show();
                DataGridView grid = Get<DataGridView>(form, "dgv_paymentDeails");
                // Both the Arabic and the English name are filled; the new type takes objValue 3,
                // one past the two types present.
                Set(form, "txt_objName", "أشعة");
                Set(form, "txt_objNameEn", "X-ray");
                Assert.Equal(new[] { L(1) }, Save(form));
                Assert.Equal(3, Convert.ToInt32(Scalar("SELECT objValue FROM FixedObjects WHERE objType = 'visitDetailsType' AND objNameEn = 'X-ray'")));
                // Row 2 is the new type, so the save after it is an update.
                Press(grid, 2);
                Set(form, "txt_objNameEn", "Radiography");
                Assert.Equal(new[] { L(2) }, Save(form));
                Assert.Equal(new[] { "Echo", "ECG", "Radiography" }, Column(grid, "objNameEn"));

                // A payment detail row is inserted, after which deleting row 0 is refused with
                // label 292 while row 2 is deleted after label 291.
                TransDB.Instance.ExecuteTrans("INSERT INTO PaymentDetails VALUES (1, 1, 1, 50, N'')");
                Assert.Equal(new[] { L(292) }, Delete(form, grid, 0));
                Assert.Equal(new[] { L(291), L(3) }, Delete(form, grid, 2, DialogResult.Yes));
                Assert.Equal(new[] { "Echo", "ECG" }, Column(grid, "objNameEn"));
            }
        }

        [Fact]
        public void DictionaryWordsAreAddedWithTheirTypeEditedAndDeleted()
        {
            using (TestDb.Clinic())
            using (VisitSpecManagementFrm form = new VisitSpecManagementFrm())
            {
                form.Show();
                DataGridView grid = Get<DataGridView>(form, "dgv_vistSpec");
                ComboBox type = Get<ComboBox>(form, "cbx_wType");
                Set(form, "txt_wText", "صداع");
                // Saving before a word type is picked is refused with label 295 and nothing is
                // added; choosing index 0 then lets the same text save.
                Assert.Equal(new[] { L(295) }, Save(form));
                type.SelectedIndex = 0;
                Assert.Equal(new[] { L(1) }, Save(form));
                Set(form, "txt_wText", "حمى");
                type.SelectedIndex = 2;
                Assert.Equal(new[] { L(1) }, Save(form));
                Assert.Equal(new[] { "صداع", "حمى" }, Column(grid, "wText"));
                // The grid shows the type's display text, the same text the combo gives for item
                // 2.
                Assert.Equal(type.GetItemText(type.Items[2]), Column(grid, "wTypeName")[1]);

                Press(grid, 0);
                // Pressing a row loads its type back into the combo as well as its text.
                Assert.Equal(0, type.SelectedIndex);
                Set(form, "txt_wText", "صداع نصفي");
                type.SelectedIndex = 1;
                Assert.Equal(new[] { L(2) }, Save(form));
                // Here combo index 1 is stored as wType 1.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT wType FROM VisitSpec WHERE wText = 'صداع نصفي'")));

                // No usage check applies to words: the delete asks (label 300) and removes the
                // row.
                Assert.Equal(new[] { L(300), L(3) }, Delete(form, grid, 1, DialogResult.Yes));
                Assert.Equal(new[] { "صداع نصفي" }, Column(grid, "wText"));
            }
        }

        [Fact]
        public void ExpenseTypesAreAddedEditedAndDeletedUnlessAnExpenseUsesThem()
        {
            using (TestDb.Clinic())
            using (ValuesManagementFrm form = new ValuesManagementFrm { form_type = "OutLayType" })
            {
                form.Show();
                DataGridView grid = Get<DataGridView>(form, "dgv_data");
                foreach (string name in new[] { "Rent", "Power" })
                {
                    Set(form, "txt_dataName", name);
                    Assert.Equal(new[] { L(1) }, Save(form));
                }
                Press(grid, 1);
                Set(form, "txt_dataName", "Electricity");
                Assert.Equal(new[] { L(2) }, Save(form));
                Assert.Equal(new[] { "Rent", "Electricity" }, Column(grid, "dName"));
                // The edit keeps id 2 and rewrites tName in OutLayTypes.
                Assert.Equal("Electricity", Scalar("SELECT tName FROM OutLayTypes WHERE tID = 2"));

                // An expense row is inserted, after which deleting Rent is refused with label 312;
                // Electricity goes after label 311 and label 3.
                TransDB.Instance.ExecuteTrans("INSERT INTO ClinicOutLay VALUES (1, 1, '2024-01-05 00:00:00', 500, N'')");
                Assert.Equal(new[] { L(312) }, Delete(form, grid, 0));
                Assert.Equal(new[] { L(311), L(3) }, Delete(form, grid, 1, DialogResult.Yes));
                Assert.Equal(new[] { "Rent" }, Column(grid, "dName"));
            }
        }

        /// <summary>The data class picks the table by form_type: each other type saves, edits and deletes in its own table.</summary>
        [Fact]
        public void EachOtherValueTypeIsListedSavedAndDeletedInItsOwnTable()
        {
            // Each entry is form_type, table and name column; every type runs add, edit and delete
            // on its own form while sharing one database.
            using (TestDb.Clinic())
                foreach (string[] t in new[] { new[] { "EyeImgType", "OphthalImgType", "tName" }, new[] { "LensType", "OphthalLensType", "leName" },
                    new[] { "ActionType", "LeatherActionType", "actionTypeName" }, new[] { "ActionArea", "LeatherActionArea", "actionAreaName" } })
                    using (ValuesManagementFrm form = new ValuesManagementFrm { form_type = t[0] })
                    {
                        form.Show();
                        DataGridView grid = Get<DataGridView>(form, "dgv_data");
                        Set(form, "txt_dataName", "A " + t[0]);
                        Assert.Equal(new[] { L(1) }, Save(form));
                        Press(grid, 0);
                        Set(form, "txt_dataName", "B " + t[0]);
                        Assert.Equal(new[] { L(2) }, Save(form));
                        Assert.Equal(new[] { "B " + t[0] }, Column(grid, "dName"));
                        // The table holds exactly one row after the edit, read from its own name
                        // column.
                        Assert.Equal("B " + t[0], Scalar("SELECT " + t[2] + " FROM " + t[1]));
                        // Every type uses the same question and delete labels, 311 and 3, as
                        // expense types.
                        Assert.Equal(new[] { L(311), L(3) }, Delete(form, grid, 0, DialogResult.Yes));
                        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + t[1])));
                    }
        }

        [Fact]
        public void AClinicExpenseIsAddedWithATypeMadeFromItsButtonThenUpdated()
        {
            using (TestDb.Clinic())
            {
                using (AddClinicOutLay form = new AddClinicOutLay { form_mode = "New" })
                {
                    form.Show();
                    ComboBox type = Get<ComboBox>(form, "cbx_outType");
                    List<string> boxes = null;
                    // The types button opens a value form; a type made there is listed in the
                    // expense form's combo once that form closes.
                    TestDb.Answering(Get<Button>(form, "btn_OutTypesFrm").PerformClick, f =>
                    {
                        Set(f, "txt_dataName", "Rent");
                        boxes = Save(f);
                        f.Close();
                    });
                    Assert.Equal(new[] { L(1) }, boxes);
                    // The combo is bound to a table, so its items are DataRowView with a vName
                    // column.
                    Assert.Equal(new[] { "Rent" }, type.Items.Cast<System.Data.DataRowView>().Select(r => r["vName"].ToString()));

                    Get<DateTimePicker>(form, "dtp_outDate").Value = new DateTime(2024, 3, 10);
                    Set(form, "txt_outValue", "250");
                    Set(form, "txt_Info", "March");
                    // With no type picked yet, the save is refused with label 379; picking index 0
                    // lets it go through.
                    Assert.Equal(new[] { L(379) }, Save(form));
                    type.SelectedIndex = 0;
                    Assert.Equal(new[] { L(1) }, Save(form));
                    // After the save the id box reads 2, while the expense just saved is 1, as the
                    // update form below opens it.
                    Assert.Equal("2", Get<TextBox>(form, "txt_outId").Text);
                }
                // Update mode with outID loads that expense into the boxes.
                using (AddClinicOutLay form = new AddClinicOutLay { form_mode = "update", outID = 1 })
                {
                    form.Show();
                    Assert.Equal(new[] { "250", "Rent" }, new[] { Get<TextBox>(form, "txt_outValue").Text, Get<ComboBox>(form, "cbx_outType").Text });
                    Set(form, "txt_outValue", "300");
                    Assert.Equal(new[] { L(2) }, Save(form));
                }
                DBC.ClinicOutLay saved = DBC.ClinicOutLay.GetClinicOutLayById(1);
                // OutDate is compared by its Date part only; TypeID 1 is the Rent type made
                // through the button.
                Assert.Equal(new object[] { 1, 300f, new DateTime(2024, 3, 10), "March" }, new object[] { saved.TypeID, saved.Value, saved.OutDate.Date, saved.Info });
            }
        }

        [Fact]
        public void AHelpTopicPlaysItsVideoOrSaysThatItIsMissing()
        {
            using (TestDb.Clinic())
            using (HelpFrm form = new HelpFrm())
            {
                form.Show();
                AxWMPLib.AxWindowsMediaPlayer player = Get<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1");
                // OnLinkClicked is protected, so the click is raised by reflection with the
                // label's first link.
                Func<string, List<string>> click = name =>
                {
                    LinkLabel link = Get<LinkLabel>(form, name);
                    MethodInfo onClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                    return TestDb.Answering(() => onClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
                };
                // With no Help folder yet, the topic shows label 52 and the player is given no
                // URL.
                Assert.Equal(new[] { L(52) }, click("lnkl_backup"));
                Assert.Equal("", player.URL);

                // Empty files are enough, since only the URL handed to the player is read; one
                // topic has an .avi and the other an .mp4, so both extensions are found.
                Directory.CreateDirectory("Help");
                File.WriteAllText("Help/نسخة احتياطية للبيانات.avi", "");
                File.WriteAllText("Help/بحث عن مريض.mp4", "");
                Assert.Empty(click("lnkl_backup"));
                // The URL is the relative ./Help path of the topic's file.
                Assert.Equal("./Help/نسخة احتياطية للبيانات.avi", player.URL);
                Assert.Empty(click("lnkl_searchPat"));
                Assert.Equal("./Help/بحث عن مريض.mp4", player.URL);
            }
        }
    }
}
