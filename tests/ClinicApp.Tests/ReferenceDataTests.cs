/*
 * Runs the lookup and reference classes behind the screens against a test database, each test
 * inside `TestDb.Clinic` and `TestDb.Answering` like the record tests. Each kind is added with ids
 * from its own `GetNew…ID`, changed, read back and listed through `Ui.Column`. Rows in other
 * tables are then added to make a value count as in use before it is deleted. The analyses test
 * drives a real `DataGridView`, whose rows are handed to the class that saves them. Every test
 * ends on an unsaved object whose `Validation_text` must match a stored label.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BL;
using ClinicApp.DBC;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>The reference data the screens keep (places, drugs, analyses, insurers, price slices, fixed objects, lookups,
    /// visit words) saved, read, changed, listed and deleted through the data classes, each kind with the rule that refuses.</summary>
    public class ReferenceDataTests
    {
        /// <summary>
        /// Labels are looked up by number, so expected messages follow the stored text.
        /// </summary>
        private static readonly TextLabelTools Labels = new TextLabelTools();

        [Fact]
        public void CitiesTownsAndHospitalsAreKeptAndACityInUseIsNotDeleted()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // The two cities get ids 1 and 2; the second is saved misspelt and then
                    // corrected with the id passed separately.
                    Assert.True(City.AddCity(new City { CID = City.GetNewCityID(), CName = "Damascus" }));
                    City aleppo = new City { CID = City.GetNewCityID(), CName = "Alepo" };
                    Assert.True(City.AddCity(aleppo));
                    aleppo.CName = "Aleppo";
                    Assert.True(City.UpdateCity(aleppo, 2));
                    Assert.Equal("Aleppo", City.GetCityById(2).CName);
                    Assert.True(new City { CID = 2 }.Is_Exist());

                    Assert.True(Town.AddTown(new Town { TID = Town.GetNewTownID(), TName = "Mezze", City = 1 }));
                    Assert.True(Town.UpdateTown(new Town { TID = 1, TName = "Mezzeh", City = 1 }, 1));
                    // The update changed town 1 without adding a row, so the next id is still 2.
                    Assert.Equal(2, Town.GetNewTownID());
                    // The town list joins in the name of the town's city as `cityName`.
                    Assert.Equal(new object[] { "Mezzeh", "Damascus" }, new[] { "tName", "cityName" }.Select(c => Town.GetAllTownAsDataTable().Rows[0][c]));
                    Assert.Single(Town.GetAllTownAsDataTableByCityID(1).Rows);

                    // `Region` is a string holding a city id; "2" is shown as that city's name in
                    // `regionName`.
                    Hospital hospital = new Hospital { HID = Hospital.GetNewHospitalID(), HName = "Al Mouwasat", Region = "2", Address = "", Info = "" };
                    Assert.True(Hospital.AddHospital(hospital));
                    hospital.Info = "24h";
                    Assert.True(Hospital.UpdateHospital(hospital, hospital.HID));
                    Assert.Equal("24h", Hospital.GetHospitalById(1).Info);
                    Assert.Equal("Aleppo", Hospital.GetAllHospitalAsDataTable().Rows[0]["regionName"]);
                    // Passing text to the list keeps hospitals whose name contains it.
                    Assert.Single(Hospital.GetAllHospitalAsDataTable("Mouwa").Rows);

                    // a city named by a town or a hospital's region is in use; a free one goes
                    Assert.True(City.CheckCityExitsInDBTables(1));
                    Assert.True(City.CheckCityExitsInDBTables(2));
                    Assert.True(Hospital.DeleteHospital(1));
                    Assert.False(City.CheckCityExitsInDBTables(2));
                    Assert.True(City.DeleteCity(2));
                    Assert.Equal(new object[] { 1 }, Column(City.GetAllCityAsDataTable(), "cID"));
                    Assert.True(Town.DeleteTown(1));
                    // With the town and the hospital both deleted, both counts are zero.
                    Assert.Equal(0, Town.GetTownCount() + Hospital.GetHospitalCount());
                    City unnamed = new City { CID = 3, CName = "" };
                    // An empty name makes `Is_valid` false and gives label 202.
                    Assert.False(unnamed.Is_valid);
                    Assert.Equal(Labels.GetTextLabel(202), unnamed.Validation_text);
                }));
            }
        }

        [Fact]
        public void DrugsAndAnalysesAreKeptAndOnesInUseAreFound()
        {
            using (TestDb.Clinic())
            using (DataGridView grid = new DataGridView { AllowUserToAddRows = false })
            {
                // Column names follow the analysis table; the last column, "tag", marks each row
                // "new" or "update".
                foreach (string c in new[] { "aID", "aName", "aNameAR", "aCat", "aCatAR", "aUnit", "sample", "isMain", "tag" })
                    grid.Columns.Add(c, c);
                Assert.Empty(TestDb.Answering(() =>
                {
                    Drug drug = new Drug { DID = Drug.GetNewDrugID(), NameEn = "Panadol", NameAr = "بنادول", Caliber = "500 mg", Factory = "", Usage = "", Composition = "" };
                    Assert.True(Drug.AddDrug(drug));
                    Assert.True(Drug.AddDrug(new Drug { DID = Drug.GetNewDrugID(), NameEn = "Augmentin", NameAr = "", Caliber = "1 g", Factory = "", Usage = "", Composition = "" }));
                    drug.Factory = "GSK";
                    Assert.True(Drug.UpdateDrug(drug, 1));
                    Assert.Equal("GSK", Drug.GetDrugById(1).Factory);
                    // The search text matches part of the Arabic name.
                    Assert.Equal(new object[] { 1 }, Column(Drug.GetAllDrugAsDataTable("بنا"), "dID"));
                    // Drugs are listed highest id first.
                    Assert.Equal(new object[] { 2, 1 }, Column(Drug.GetAllDrugAsDataTable(), "dID"));
                    Assert.Equal("1 g|Augmentin", Drug.GetDrugCaliberByDrugId(2) + "|" + Drug.GetDrugNameByDrugId(2));

                    // the analyses screen saves its grid: new rows, changed rows and deleted ids in one go
                    grid.Rows.Add("1", "CBC", "", "Blood", "", "", "", true, "new");
                    grid.Rows.Add("2", "Iron", "", "Blood", "", "", "", false, "new");
                    grid.Rows.Add("3", "Ferritin", "", "Blood", "", "", "", false, "new");
                    Assert.True(Analysis.updateAllAnalysisTable_NewUpdateDelete(grid.Rows, new List<int>()));
                    // Second save: only row 2, tagged "update" with a new name, a unit and
                    // `isMain` set, plus id 3 in the deleted list. Analysis 1 stays as it was
                    // because it is absent from the grid.
                    grid.Rows.Clear();
                    grid.Rows.Add("2", "Serum iron", "", "Blood", "", "ug/dl", "", true, "update");
                    Assert.True(Analysis.updateAllAnalysisTable_NewUpdateDelete(grid.Rows, new List<int> { 3 }));
                    Assert.Equal(new object[] { 1, 2 }, Column(Analysis.GetAllAnalysisAsDataTable(), "aID"));
                    // The lookup honours the main flag: asking for main returns the name, and
                    // asking for non-main returns "".
                    Assert.Equal("Serum iron", Analysis.GetAnalysisNameByIdAndMain(2, true));
                    Assert.Equal("", Analysis.GetAnalysisNameByIdAndMain(2, false));
                    // After 3 is deleted the next id is 3 again, one past the highest remaining.
                    Assert.Equal(3, Analysis.GetNewAnalysisID());

                    // a drug prescribed or an analysis with a result is in use
                    Assert.False(Drug.CheckDrugExitsInDBTables(1) || Analysis.CheckAnalysisExitsInDBTables(2));
                    Assert.True(Perscription.AddPerscription(new Perscription { PID = 1, VID = 1, DrugID = 1, PCnt = "1", HUse = "", Notes = "" }));
                    Assert.True(ResultLab.AddResultLab(new ResultLab { RID = 1, VID = 1, AID = 2, RVal = "90" }));
                    Assert.True(Drug.CheckDrugExitsInDBTables(1) && Analysis.CheckAnalysisExitsInDBTables(2));
                    // Drug 2 is unused and is deleted, leaving a count of 1.
                    Assert.True(Drug.DeleteDrug(2));
                    Assert.Equal(1, Drug.GetDrugCount());
                    Drug unnamed = new Drug { DID = 3, NameEn = "" };
                    // An empty English name gives label 101.
                    Assert.Equal(Labels.GetTextLabel(101), unnamed.Validation_text);
                }));
            }
        }

        [Fact]
        public void InsurersAndPriceSlicesAreKeptAndOnesInUseAreFound()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    InsuranceCo insurer = new InsuranceCo { IID = InsuranceCo.GetNewInsuranceCoID(), Name = "Trust", PercentAmount = 80, WebLink = "" };
                    Assert.True(InsuranceCo.AddInsuranceCo(insurer));
                    // A fractional float percentage and the link are saved and read back
                    // unchanged.
                    insurer.PercentAmount = 75.5f;
                    insurer.WebLink = "http://trust.example";
                    Assert.True(InsuranceCo.UpdateInsuranceCo(insurer, 1));
                    InsuranceCo read = InsuranceCo.GetInsuranceCoById(1);
                    Assert.Equal(new object[] { "Trust", 75.5f, "http://trust.example" }, new object[] { read.Name, read.PercentAmount, read.WebLink });
                    Assert.Single(InsuranceCo.GetAllInsuranceCoAsDataTable().Rows);

                    VisitPriceSlice slice = new VisitPriceSlice { SID = VisitPriceSlice.GetNewVisitPriceSliceID(), Name = "Follow-up", Amount = 50 };
                    // Two slices already exist in the fresh database, so the new one gets id 3.
                    Assert.Equal(3, slice.SID);
                    Assert.True(VisitPriceSlice.AddVisitPriceSlice(slice));
                    slice.Amount = 60;
                    Assert.True(VisitPriceSlice.UpdateVisitPriceSlice(slice, 3));
                    // The amount is returned on its own as a float.
                    Assert.Equal(60f, VisitPriceSlice.GetAmountVisitPriceSliceById(3));
                    Assert.Equal("Follow-up", VisitPriceSlice.GetVisitPriceSliceById(3).Name);
                    Assert.Equal(new object[] { 1, 2, 3 }, Column(VisitPriceSlice.GetAllVisitPriceSliceAsDataTable(), "SID"));

                    // an insurer named in a visit's insurance details, or a slice a payment was made on, is in use
                    Assert.False(InsuranceCo.CheckInsuranceCoExitsInDBTables(1) || VisitPriceSlice.CheckVisitPriceSliceExitsInDBTables(3));
                    // The insurance details refer to insurer 1 through `CID`, and the payment
                    // refers to slice 3 through `SID`.
                    Assert.True(InsuranceDetails.AddInsuranceDetails(new InsuranceDetails { IncID = 1, CID = 1, VID = 1, INumber = "A1", Approved = true, ClaimNum = "" }));
                    Assert.True(VisitPayment.AddVisitPayment(new VisitPayment { PID = 1, VID = 1, SID = 3, Amount = 60, Discount = 0, Info = "" }));
                    Assert.True(InsuranceCo.CheckInsuranceCoExitsInDBTables(1) && VisitPriceSlice.CheckVisitPriceSliceExitsInDBTables(3));
                    Assert.False(VisitPriceSlice.CheckVisitPriceSliceExitsInDBTables(2));
                    // Slice 2 is unused and is deleted. Insurer 1 is deleted too, right after
                    // being found in use, so the in-use check is separate from deletion.
                    Assert.True(VisitPriceSlice.DeleteVisitPriceSlice(2) && InsuranceCo.DeleteInsuranceCo(1));
                    Assert.Equal(2, VisitPriceSlice.GetVisitPriceSliceCount());
                    Assert.Equal(0, InsuranceCo.GetInsuranceCoCount());
                    InsuranceCo overPaid = new InsuranceCo { IID = 2, Name = "X", PercentAmount = 120 };
                    // A percentage of 120 gives label 387.
                    Assert.Equal(Labels.GetTextLabel(387), overPaid.Validation_text);
                }));
            }
        }

        [Fact]
        public void FixedObjectsLookupsAndVisitWordsAreKept()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // The next `objValue` for "visitDetailsType" is 3, so values 1 and 2 already
                    // exist; `ObjID` is a separate id.
                    FixedObjects lab = new FixedObjects { ObjID = FixedObjects.GetNewFixedObjectsID(), ObjType = "visitDetailsType", ObjName = "مخبر", ObjNameEn = "Lab", ObjValue = FixedObjects.GetNewFixedObjectsObjValueByobjType("visitDetailsType") };
                    Assert.Equal(3, lab.ObjValue);
                    Assert.True(FixedObjects.AddFixedObject(lab));
                    lab.ObjNameEn = "Laboratory";
                    Assert.True(FixedObjects.UpdateFixedObjects(lab, lab.ObjID));
                    Assert.Equal("Laboratory", FixedObjects.GetFixedObjectsById(lab.ObjID).ObjNameEn);
                    // Objects of one type are listed in `objValue` order.
                    Assert.Equal(new object[] { 1, 2, 3 }, Column(FixedObjects.GetAllFixedObjectsByObjTypeAsDataTable("visitDetailsType"), "objValue"));
                    // Payment details whose third argument is 3 put value 3 in use; value 2 stays
                    // free.
                    Assert.True(PaymentDetails.AddPaymentDetails(new PaymentDetails(1, 1, 3, 10, "")));
                    Assert.True(FixedObjects.CheckPaymentsDetailsFixedObjectsInDBTables(3));
                    Assert.False(FixedObjects.CheckPaymentsDetailsFixedObjectsInDBTables(2));
                    Assert.True(FixedObjects.DeleteFixedObject(lab.ObjID));
                    // After deletion, `GetFixedObjectsById` returns null rather than an empty
                    // object.
                    Assert.Null(FixedObjects.GetFixedObjectsById(lab.ObjID));

                    // two-column lookups: the outlay types
                    PublicValues rent = new PublicValues { VID = PublicValues.GetNewPublicValuesID("OutLayType"), VName = "Rent" };
                    Assert.True(PublicValues.AddPublicValues(rent, "OutLayType"));
                    Assert.True(PublicValues.AddPublicValues(new PublicValues { VID = 2, VName = "Doctor's fee" }, "OutLayType"));
                    // `UpdatePublicValues` takes the id from the object itself, with no separate
                    // id argument.
                    Assert.True(PublicValues.UpdatePublicValues(new PublicValues { VID = 1, VName = "Office rent" }, "OutLayType"));
                    Assert.Equal(new object[] { "Office rent", "Doctor's fee" }, Column(PublicValues.GetAllPublicValuesAsDataTable("OutLayType"), "vName"));
                    Assert.Equal("Doctor's fee", PublicValues.GetPublicValuesById(2, "OutLayType").VName);
                    Assert.True(new PublicValues { VID = 2 }.Is_Exist("OutLayType"));
                    // An outlay of type 1 makes value 1 in use, while value 2 stays free and can
                    // be deleted.
                    Assert.True(ClinicOutLay.AddClinicOutLay(new ClinicOutLay { OutID = 1, TypeID = 1, OutDate = new System.DateTime(2024, 1, 1), Value = 100, Info = "" }));
                    Assert.True(PublicValues.CheckPublicValuesExitsInDBTables(1, "OutLayType"));
                    Assert.False(PublicValues.CheckPublicValuesExitsInDBTables(2, "OutLayType"));
                    Assert.True(PublicValues.DeletePublicValues(2, "OutLayType"));
                    // After value 2 is deleted the next id is 2 again.
                    Assert.Equal(2, PublicValues.GetNewPublicValuesID("OutLayType"));

                    // the words offered in the visit's text boxes, by kind (symptoms 0, diagnosis 2)
                    VisitSpec fever = new VisitSpec { WID = VisitSpec.GetNewVisitSpecID(), WText = "Fever", WType = 0 };
                    Assert.True(VisitSpec.AddVisitSpec(fever));
                    Assert.True(VisitSpec.UpdateVisitSpec(new VisitSpec { WID = 1, WText = "High fever", WType = 0 }, 1));
                    // The two lists are parallel: words and their type strings. The type-0 list
                    // below has only two words, so the empty string and the words already present
                    // add no rows, on this call or the next.
                    Assert.True(VisitSpec.AddWordsList(new List<string> { "Cough", "High fever", "", "Otitis" }, new List<string> { "0", "0", "0", "2" }));
                    Assert.True(VisitSpec.AddWordsList(new List<string> { "Cough" }, new List<string> { "0" }));
                    // Words of one type come back in id order.
                    Assert.Equal(new[] { "High fever", "Cough" }, VisitSpec.GetAllWordsbyType("0"));
                    string symptoms = Labels.GetFixedObjectsNameByTypeAndValue("visitSpec", 0), diagnosis = Labels.GetFixedObjectsNameByTypeAndValue("visitSpec", 2);
                    // Every word is listed with its `visitSpec` fixed-object type name.
                    Assert.Equal(new object[] { "High fever|" + symptoms, "Cough|" + symptoms, "Otitis|" + diagnosis },
                        VisitSpec.GetAllVisitSpecAsDataTable().Rows.Cast<DataRow>().Select(r => r["wText"] + "|" + r["wTypeName"]).ToArray());
                    // The diagnosis word is read back under id 4.
                    Assert.Equal(2, VisitSpec.GetVisitSpecById(4).WType);
                    Assert.True(VisitSpec.DeleteVisitSpec(4));
                    // With no type-2 words left, `GetAllWordsbyType` returns null rather than an
                    // empty array.
                    Assert.Null(VisitSpec.GetAllWordsbyType("2"));
                    // An empty word gives label 294.
                    Assert.Equal(Labels.GetTextLabel(294), new VisitSpec { WID = 9, WText = "" }.Validation_text);
                }));
            }
        }
    }
}
