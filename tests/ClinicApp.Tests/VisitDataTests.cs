/*
 * These tests call the business-layer Visit and VisitChild methods directly against a test clinic
 * database, with no form in between. Seed and NewVisit build the rows and objects that the visit
 * screens would build. Each test saves visits through AddVisit_UpdatePatientInfo_Doctor and then
 * checks the result two ways: through the read methods, and through Count's raw row counts, which
 * show row-level effects such as one surgery per visit or records removed with their visit. Every
 * body runs inside TestDb.Clinic() and TestDb.Answering. Answering returns the message texts the
 * body raised, and an empty list means no message appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BL;
using ClinicApp.DBC;
using DAL;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>A visit saved, read back, changed and deleted with everything that hangs on it (lab results, reviews, prescription,
    /// surgery, payment and its details, insurance, the patient's medical fields) as the visit screens hand it to Visit/VisitChild;
    /// surgeries and payments found by their dates.</summary>
    public class VisitDataTests
    {
        /// <summary>
        /// Builds "SELECT COUNT(*) FROM table WHERE where" by plain concatenation, so callers pass
        /// SQL text such as "vID=1", or "1=1" to count a whole table.
        /// </summary>
        private static int Count(string table, string where)
        {
            return Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT COUNT(*) FROM " + table + " WHERE " + where));
        }

        /// <summary>Patients 1 and 2, drug 1, analyses 1 (main) and 2, hospital 1 and insurer 1, as their screens save them.</summary>
        private static void Seed()
        {
            // Each patient takes GetNewPatientID at the moment it is added, so "Sami Haddad"
            // becomes 1 and "Rana Nasser" becomes 2. Every test relies on those two IDs.
            foreach (string name in new[] { "Sami Haddad", "Rana Nasser" })
                Assert.True(Patient.AddPatient(new Patient { ID = Patient.GetNewPatientID(), FullName = name, DRegister = new DateTime(2024, 1, 1), VFirst = new DateTime(2024, 1, 1), Age = new DateTime(2020, 1, 1), Family = 0, Tag = "t" }));
            // The fixed IDs below are the ones NewVisit refers to: drug 1 in the prescription,
            // analyses 1 and 2 in the lab results, hospital 1 in the surgery and insurer 1 in the
            // insurance details.
            Assert.True(Drug.AddDrug(new Drug { DID = 1, NameEn = "Panadol", NameAr = "", Caliber = "", Factory = "", Usage = "", Composition = "" }));
            // Only analysis 1 is main, which is why the main-only lab query in the first test
            // returns "CBC" and not "Iron".
            Assert.True(Analysis.AddAnalysis(new Analysis { ID = 1, AName = "CBC", Is_Main = true }));
            Assert.True(Analysis.AddAnalysis(new Analysis { ID = 2, AName = "Iron", Is_Main = false }));
            Assert.True(Hospital.AddHospital(new Hospital { HID = 1, HName = "Al Mouwasat", Region = "", Address = "", Info = "" }));
            // PercentAmount 80 comes back as the float 80 in the insured payment row of the third
            // test.
            Assert.True(InsuranceCo.AddInsuranceCo(new InsuranceCo { IID = 1, Name = "Trust", PercentAmount = 80, WebLink = "" }));
        }

        /// <summary>A child's visit as the paediatrics screen builds it: payment on a price slice with a detail, and the records given.</summary>
        private static VisitChild NewVisit(int vID, int pID, DateTime date, int slice, bool records)
        {
            // Every text field is given a non-null value. Only Offers, Diagnosis and the image URL
            // carry content that the tests read back.
            VisitChild vis = new VisitChild { VID = vID, PID = pID, VDate = date, Offers = "Fever", Story = "", Aiko = "", Endoscopy = "", Diagnosis = "Otitis", Treatment = "", Notes = "", AikoImgType = "", AikoImgUrl = "./Visits/" + vID };
            // weight and head are read back later as columns of the visit lists, not only through
            // ExtraProperties.
            vis.ExtraProperties = new VisitChildProps { weight = "12.5", head = "48", length = "86" };
            // The payment number is taken while the visit is built, before the save, so payment
            // PIDs follow the order in which visits are built and saved. The amount is the slice's
            // price plus 20. In the first test slice 1 reads back as 120, so its price is 100.
            vis.VisPay = new VisitPayment { PID = VisitPayment.GetNewVisitPaymentID(), VID = vID, SID = slice, Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(slice) + 20, Discount = 0, Info = "" };
            // One detail of 20, tied to the payment by its PID. The third test empties this list
            // for one visit to get a payment with no details.
            vis.PayDeList = new List<PaymentDetails> { new PaymentDetails(1, vis.VisPay.PID, 1, 20, "") };
            // Without records the visit keeps only its payment. The third test uses this for visit
            // 3 so that it has no surgery and no insurance.
            if (!records)
                return vis;
            vis.Lab = new List<ResultLab> { new ResultLab(1, vID, 1, "11.2"), new ResultLab(2, vID, 2, "70") };
            // The review falls a week after the visit. For 10 March 09:15 that gives 17 March
            // 09:15, as the first test asserts.
            vis.Rev = new List<Review> { new Review(1, date.AddDays(7), "Control", vID) };
            vis.Per = new List<Perscription> { new Perscription(1, vID, 1, "1", "3 times a day", "") };
            // The surgery falls two days after the visit, with STime eight hours later than that.
            // A visit on 10 March 09:15 gives SDate 12 March 09:15. Surgery IDs, like payment IDs,
            // follow save order.
            vis.Sur = new Surgery { SID = Surgery.GetNewSurgeryID(), PID = pID, VID = vID, HosID = 1, InClinic = false, SDate = date.AddDays(2), STime = date.AddDays(2).AddHours(8), AnesDoc = "", CoDoc = "", Note = "" };
            vis.InDe = new InsuranceDetails { IncID = InsuranceDetails.GetNewInsuranceDetailsID(), CID = 1, VID = vID, INumber = "T-55", Approved = true, ClaimNum = "" };
            return vis;
        }

        /// <summary>
        /// Only the medical fields and the name are filled. The first test checks that the save
        /// writes Blood, Sensitive and ExtraPropsXML while the name stays the same.
        /// </summary>
        private static Patient MedicalFields(int pID, string blood)
        {
            return new Patient { ID = pID, FullName = "Sami Haddad", Blood = blood, Sensitive = "Penicillin", Prestatus = "", PreSurgery = "", FamilyDis = "", OldDis = "", ExtraPropsXML = "<VisitChildBasicInfo />" };
        }

        [Fact]
        public void AVisitIsSavedWithItsRecordsAndReadBack()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    Seed();
                    // In every call in this file the third argument equals the patient's ID.
                    Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(NewVisit(1, 1, new DateTime(2024, 3, 10, 9, 15, 0), 1, true), MedicalFields(1, "B+"), 1));

                    // The target is created as a VisitChild so the read can fill child fields such
                    // as ExtraProperties. The read replaces the object through ref, and the second
                    // test shows it becomes null for a missing visit.
                    Visit vis = new VisitChild();
                    Visit.GetVisitById(1, ref vis);
                    Assert.Equal(new object[] { new DateTime(2024, 3, 10, 9, 15, 0), "Otitis", "12.5" }, new object[] { vis.VDate, vis.Diagnosis, ((VisitChildProps)vis.ExtraProperties).weight });
                    Assert.Equal(new[] { "1:11.2", "2:70" }, vis.Lab.Select(r => r.AID + ":" + r.RVal));
                    Assert.Equal(new object[] { new DateTime(2024, 3, 17, 9, 15, 0), "Control" }, new object[] { vis.Rev[0].RevDate, vis.Rev[0].Review1 });
                    Assert.Equal("1|3 times a day", vis.Per[0].DrugID + "|" + vis.Per[0].HUse);
                    Assert.Equal(new object[] { 1, false, new DateTime(2024, 3, 12, 9, 15, 0) }, new object[] { vis.Sur.HosID, vis.Sur.InClinic, vis.Sur.SDate });
                    // 120 is slice 1's price of 100 plus the 20 that NewVisit adds. The single
                    // detail keeps its own 20.
                    Assert.Equal(new object[] { 1, 120f, 20f }, new object[] { vis.VisPay.SID, vis.VisPay.Amount, vis.PayDeList.Single().Amount });
                    Assert.Equal(new object[] { 1, "T-55", true }, new object[] { vis.InDe.CID, vis.InDe.INumber, vis.InDe.Approved });
                    Patient pat = Patient.GetPatientById(1);
                    Assert.Equal(new[] { "B+", "Penicillin", "<VisitChildBasicInfo />", "Sami Haddad" }, new[] { pat.Blood, pat.Sensitive, pat.ExtraPropsXML, pat.FullName });

                    // what the visit screens and the patient's visit list show
                    Assert.Equal(new object[] { "12.5" }, Column(vis.GetVisitsByPatient(1), "weight"));
                    Assert.Equal(new object[] { "48" }, Column(vis.GetVisitsByVisitID(1), "head"));
                    // The child visit's list exposes exactly 10 column headers.
                    Assert.Equal(10, vis.GetColumnsHeaders().Count);
                    // Asking for main analyses of visit 1 returns only CBC. Iron is saved too but
                    // is not main.
                    Assert.Equal(new object[] { "CBC" }, Column(ResultLab.GetAllResultLabByMainAndVisitID(1, true), "aName"));
                    Assert.Equal(new object[] { "Panadol" }, Column(Perscription.GetAllPerscriptionByVisitID(1), "drugName"));
                    Assert.Single(Review.GetAllReviewsAsDataTableByVisitID(1).Rows);
                    Assert.Equal(new DateTime(2024, 3, 12, 9, 15, 0), Surgery.GetSurgeryByVisitId(1).SDate);
                    // The sum covers the one detail of 20, found through the payment read back for
                    // visit 1.
                    Assert.Equal(20f, PaymentDetails.GetSumPaymentDetailsAmountByVisitPaymentID(VisitPayment.GetVisitPaymentByVisitID(1).PID));
                    // DetailName holds the fixed label that TextLabelTools gives for
                    // "visitDetailsType" value 1.
                    Assert.Equal(new object[] { new TextLabelTools().GetFixedObjectsNameByTypeAndValue("visitDetailsType", 1) }, Column(PaymentDetails.GetAllPaymentDetailsAsDataTable(1), "DetailName"));
                    Assert.Equal("T-55", InsuranceDetails.GetInsuranceDetailsByVisitId(1).INumber);

                    // A new visit that reuses number 1 for a different patient is still reported
                    // as existing. The form tests expect the same label 20 when a second new visit
                    // with the same number is refused.
                    Visit again = new VisitChild { VID = 1, PID = 2 };
                    Assert.True(again.Is_Exist());
                    Assert.Equal(new TextLabelTools().GetTextLabel(20), again.Validation_text);
                }));
            }
        }

        [Fact]
        public void AVisitIsChangedWithItsRecordsAndDeletedWithThem()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // Seeding happens inside Answering so that any message from the seed adds
                    // would also fail the empty check.
                    Seed();
                    // visit 2 first, so that visit 1's payment is number 2
                    Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(NewVisit(2, 2, new DateTime(2024, 3, 11), 1, true), MedicalFields(2, "O-"), 2));
                    // Saved second, visit 1 gets payment PID 2, while visit 2 holds PID 1.
                    Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(NewVisit(1, 1, new DateTime(2024, 3, 10), 1, true), MedicalFields(1, "B+"), 1));

                    // the screen opens visit 1, changes the records and saves
                    Visit vis = new VisitChild();
                    // The screen's path: read the saved visit, change its lists in place or
                    // replace them, then save the same object.
                    Visit.GetVisitById(1, ref vis);
                    // The read-back returns only "12.0", so the update replaces the lab list
                    // rather than adding to it.
                    vis.Lab = new List<ResultLab> { new ResultLab(1, 1, 1, "12.0") };
                    vis.Rev.Add(new Review(2, new DateTime(2024, 3, 24), "Second control", 1));
                    // An empty prescription list comes back as null, not as an empty list.
                    vis.Per = new List<Perscription>();
                    vis.Sur.Note = "done";
                    vis.VisPay.Amount = 145;
                    // Two new details of 30 and 15 replace the old 20, so the read-back sums to
                    // 45.
                    vis.PayDeList = new List<PaymentDetails> { new PaymentDetails(1, vis.VisPay.PID, 1, 30, ""), new PaymentDetails(1, vis.VisPay.PID, 2, 15, "") };
                    vis.InDe.Approved = false;
                    // The visit's ID is passed alongside the visit object itself.
                    Assert.True(Visit.UpdateVisit_UpdatePatientInfo_Doctor(vis, vis.VID, MedicalFields(1, "AB+"), 1));

                    Visit read = new VisitChild();
                    Visit.GetVisitById(1, ref read);
                    Assert.Equal(new[] { "12.0" }, read.Lab.Select(r => r.RVal));
                    Assert.Equal(new[] { "Control", "Second control" }, read.Rev.Select(r => r.Review1).OrderBy(r => r));
                    Assert.Null(read.Per);
                    Assert.Equal(new object[] { "done", 145f, 45f, false }, new object[] { read.Sur.Note, read.VisPay.Amount, read.PayDeList.Sum(p => p.Amount), read.InDe.Approved });
                    // After the update there is still one surgery, one payment and one insurance
                    // row for visit 1, so the update rewrote them instead of adding copies. The
                    // payment keeps exactly the two new details.
                    Assert.Equal(new[] { 1, 1, 1, 2 }, new[] { Count("Surgery", "vID=1"), Count("VisitPayment", "VID=1"), Count("InsuranceDetails", "VID=1"), Count("PaymentDetails", "PID=" + read.VisPay.PID) });
                    Assert.Equal("AB+", Patient.GetPatientById(1).Blood);
                    Assert.True(Visit.CheckVisitExitsInDBTables(1));

                    // deleting visit 1 takes its records and its payment's details with it; visit 2 keeps its own until its patient's visits go
                    int payment2 = VisitPayment.GetVisitPaymentByVisitID(2).PID;
                    Assert.True(Visit.DeleteVisit(1));
                    Visit gone = new VisitChild();
                    Visit.GetVisitById(1, ref gone);
                    // A missing visit leaves the ref target null.
                    Assert.Null(gone);
                    // The payment detail count uses read.VisPay.PID, kept from before the delete,
                    // because the payment row itself is gone.
                    Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0 }, new[] { Count("ResultLab", "vID=1"), Count("Review", "visitID=1"), Count("Perscription", "vID=1"), Count("Surgery", "vID=1"),
                        Count("VisitPayment", "VID=1"), Count("PaymentDetails", "PID=" + read.VisPay.PID), Count("InsuranceDetails", "VID=1") });
                    // Visit 2 keeps everything: two lab results and one of each other record.
                    Assert.Equal(new[] { 2, 1, 1, 1, 1, 1, 1 }, new[] { Count("ResultLab", "vID=2"), Count("Review", "visitID=2"), Count("Perscription", "vID=2"), Count("Surgery", "vID=2"),
                        Count("VisitPayment", "VID=2"), Count("PaymentDetails", "PID=" + payment2), Count("InsuranceDetails", "VID=2") });
                    Assert.Equal(1, Visit.GetVisitCount());
                    // Deleting by patient removes patient 2's only visit. The sum below then finds
                    // no lab result, review, surgery, payment detail or visit anywhere.
                    Assert.True(Visit.DeleteVisitByPatientID(2));
                    Assert.Equal(0, Count("ResultLab", "1=1") + Count("Review", "1=1") + Count("Surgery", "1=1") + Count("PaymentDetails", "1=1") + Visit.GetVisitCount());
                }));
            }
        }

        [Fact]
        public void SurgeriesAndPaymentsAreFoundByYearMonthAndPeriod()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    Seed();
                    // Visit 1 is on 10 March 2024 with a surgery on 12 March. Its payment is 1.
                    Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(NewVisit(1, 1, new DateTime(2024, 3, 10, 10, 0, 0), 1, true), MedicalFields(1, ""), 1));
                    // Visit 2 is on 31 March 2024 at 14:00 on slice 2, so its surgery falls on 2
                    // April 2024. Its payment is 2.
                    VisitChild insured = NewVisit(2, 2, new DateTime(2024, 3, 31, 14, 0, 0), 2, true);
                    // With no details, payment 2 later shows a DBNull PAmount.
                    insured.PayDeList = new List<PaymentDetails>();
                    Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(insured, MedicalFields(2, ""), 2));
                    // Visit 3 is on 5 March 2025 with payment 3 and no surgery, so no surgery
                    // query below can return a third row.
                    Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(NewVisit(3, 1, new DateTime(2025, 3, 5, 8, 0, 0), 1, false), MedicalFields(1, ""), 1));

                    // An empty filter argument leaves that filter out, as the calls below show.
                    Func<string, string, string, object[]> surgeries = (name, year, month) => Column(Surgery.GetAllSurgeryAsDataTableByPatientNameYearAnddMonth(name, year, month), "sID");
                    // For 2024 the rows come back with surgery 2 (2 April) before surgery 1 (12
                    // March).
                    Assert.Equal(new object[] { 2, 1 }, surgeries("", "2024", ""));
                    // Month 3 alone matches only surgery 1. Surgery 2's visit was in March but the
                    // surgery itself is in April, so the filter goes by the surgery's date.
                    Assert.Equal(new object[] { 1 }, surgeries("", "", "3"));
                    Assert.Equal(new object[] { 2 }, surgeries("Rana", "2024", "4"));
                    DataTable first = Surgery.GetAllSurgeryAsDataTableByPatientNameYearAnddMonth("Sami", "", "");
                    // The row joins the hospital's name and the patient's full name to the
                    // surgery.
                    Assert.Equal("Al Mouwasat|Sami Haddad", first.Rows[0]["hName"] + "|" + first.Rows[0]["fullName"]);

                    // payments: patient id, name, slice, detail kind, year, month, insurer
                    Func<string[], object[]> payments = p => Column(VisitPayment.GetAllVisitPaymentAsDataTable(p), "PID");
                    // March 2024 holds payments 1 and 2 (10 and 31 March) but not payment 3, which
                    // is in 2025.
                    Assert.Equal(new object[] { 1, 2 }, payments(new[] { "", "", "", "", "2024", "3", "" }));
                    // Patient 1 owns visits 1 and 3, so payments 1 and 3.
                    Assert.Equal(new object[] { 1, 3 }, payments(new[] { "1", "", "", "", "", "", "" }));
                    // The name, slice 2 and insurer 1 together narrow the result to Rana's
                    // payment.
                    Assert.Equal(new object[] { 2 }, payments(new[] { "", "Rana", "2", "", "", "", "1" }));
                    // Detail kind 1 matches payments 1 and 3. Payment 2 has no details.
                    Assert.Equal(new object[] { 1, 3 }, payments(new[] { "", "", "", "1", "", "", "" }));
                    DataTable insurance = VisitPayment.GetAllVisitPaymentAsDataTable(new[] { "2", "", "", "", "", "", "" });
                    // The insured row carries the insurer's name, its 80 percent and the patient's
                    // insurance number.
                    Assert.Equal(new object[] { "Trust", 80f, "T-55" }, new[] { "InsurCompName", "PercentAmount", "INumber" }.Select(c => insurance.Rows[0][c]));

                    // the clinic's account: a period holds its first day to midnight of its last day
                    Func<string[], object[]> clinic = p => Column(VisitPayment.GetAllVisitPaymentAsDataTable_ForClinic(p), "PID");
                    // Visit 2 at 31 March 14:00 is outside a period ending "2024-03-31". Visit 1
                    // at 10 March 10:00 is inside.
                    Assert.Equal(new object[] { 1 }, clinic(new[] { "", "", "2024-03-01", "2024-03-31" }));
                    // Ending on 1 April takes in the 31 March 14:00 visit. Starting on 10 March
                    // still includes that day's 10:00 visit.
                    Assert.Equal(new object[] { 1, 2 }, clinic(new[] { "", "", "2024-03-10", "2024-04-01" }));
                    Assert.Equal(new object[] { 3 }, clinic(new[] { "2025", "3", "", "" }));
                    // Month 3 with no year matches all three visits, across 2024 and 2025. Payment
                    // 2 has no details, so its PAmount is DBNull.
                    Assert.Equal(new object[] { 20f, DBNull.Value, 20f }, Column(VisitPayment.GetAllVisitPaymentAsDataTable_ForClinic(new[] { "", "3", "", "" }), "PAmount"));
                }));
            }
        }
    }
}
