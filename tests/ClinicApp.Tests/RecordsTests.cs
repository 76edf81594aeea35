/*
 * Runs the clinic's own data classes against a test database and checks each save, read, change,
 * list, filter and delete by the ids and column values that come back. Each test opens
 * `TestDb.Clinic`, then runs its steps inside `TestDb.Answering`, whose result must be empty. Ids
 * come from the classes' own `GetNew…ID` methods, so each test relies on the order of its inserts.
 * List results are compared through `Ui.Column`, which lines up one column of a `DataTable` in row
 * order. Each kind ends with an unsaved object whose `Validation_text` must equal a stored label.
 */
using System;
using System.Data;
using System.Linq;
using BL;
using ClinicApp.DBC;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    /// <summary>The clinic's own records (patients, appointments, accounts, outlays, vaccines and a child's vaccinations) saved,
    /// read, changed, listed, filtered and deleted through the data classes, each kind with the rule that refuses.</summary>
    public class RecordsTests
    {
        /// <summary>
        /// Expected validation messages are looked up by label number, so the assertions compare
        /// against the stored text rather than a literal string.
        /// </summary>
        private static readonly TextLabelTools Labels = new TextLabelTools();

        /// <summary>
        /// Fills every field with a non-null value, so an insert sees a complete record. `ID` is
        /// taken at build time, so building after the previous add gives ids 1 then 2. `SerialNum`
        /// is "S-" plus the name length; for example, an eleven-character name gives "S-11", which
        /// is read back on the line after the insert.
        /// </summary>
        private static Patient NewPatient(string name, DateTime firstVisit)
        {
            return new Patient
            {
                ID = Patient.GetNewPatientID(), FullName = name, DRegister = firstVisit, VFirst = firstVisit, Age = new DateTime(1990, 5, 3), Sex = "M",
                Family = 1, State = 0, City = 0, Address = "", Phone = "0112223344", Mobile = "", Email = "", Info = "", Blood = "A+", PreSmoke = true,
                IsSomke = false, Prestatus = "", PreSurgery = "", Sensitive = "", FamilyDis = "", OldDis = "", Tag = "", SerialNum = "S-" + name.Length
            };
        }

        [Fact]
        public void PatientsAreKeptFoundAndRenamedWithTheirAppointments()
        {
            // The `TestDb.Clinic` scope is disposed when the test ends, so each test starts from
            // its own database.
            using (TestDb.Clinic())
            {
                // Every step runs inside `TestDb.Answering`, and the test also fails unless what
                // it returns is empty.
                Assert.Empty(TestDb.Answering(() =>
                {
                    Patient sami = NewPatient("Sami Haddad", new DateTime(2024, 1, 10));
                    Assert.True(Patient.AddPatient(sami));
                    Assert.True(Patient.AddPatient(NewPatient("Rana Haddad", new DateTime(2024, 2, 1))));
                    Patient read = Patient.GetPatientById(1);
                    // Reading back covers the fields most easily lost on a round trip: the birth
                    // date held in `Age`, the first-visit date, both booleans and the derived
                    // serial.
                    Assert.Equal(new object[] { new DateTime(1990, 5, 3), new DateTime(2024, 1, 10), true, false, "S-11" },
                        new object[] { read.Age, read.VFirst, read.PreSmoke, read.IsSomke, read.SerialNum });

                    // Booked under patient 1 with the old name, so the rename below can be seen to
                    // reach the appointment.
                    Assert.True(Appointment.AddAppointment(new Appointment { AID = 1, PID = 1, PName = "Sami Haddad", ADate = new DateTime(2024, 3, 4), ATime = new DateTime(2024, 3, 4, 9, 0, 0), VState = "0", Info = "", Tag = "" }));
                    sami.FullName = "Sami Al Haddad";
                    sami.Mobile = "0944000000";
                    // The id is passed apart from the object. The check two lines down shows the
                    // update also rewrites `PName` on that patient's appointments.
                    Assert.True(Patient.UpdatePatient(sami, 1));
                    Assert.Equal("0944000000", Patient.GetPatientById(1).Mobile);
                    Assert.Equal("Sami Al Haddad", Appointment.GetAppointmentById(1).PName);

                    // A lower-case part of the surname matches both patients, so this name filter
                    // ignores case; rows come back in id order.
                    Assert.Equal(new object[] { 1, 2 }, Column(Patient.FilterPatientsByName("hadd"), "pID"));
                    // A name part plus the first-visit date string from `MyTools.GetDateTime`
                    // keeps only patient 1, whose first visit is that date.
                    Assert.Equal(new object[] { 1 }, Column(Patient.GetFilteredPatients("Sami Hadd", MyTools.GetDateTime(new DateTime(2024, 1, 10).ToString()), ""), "pID"));
                    // With no date and "2" as the third argument, only patient 2 is left, although
                    // both names contain the text.
                    Assert.Equal(new object[] { 2 }, Column(Patient.GetFilteredPatients("Haddad", "", "2"), "pID"));
                    Assert.Equal(2, Patient.GetPatientIDByName("Rana Haddad"));
                    Assert.Equal("Sami Al Haddad", Patient.GetPatientNameByID(1));

                    // After patient 2 is removed the count drops to 1, and patient 1 is still
                    // found by `Is_Exist`.
                    Assert.True(Patient.DeletePatient(2));
                    Assert.Equal(1, Patient.GetPatientCount());
                    Assert.True(new Patient { ID = 1 }.Is_Exist());
                    // A phone of eleven digits, one more than the ten used in `NewPatient`, makes
                    // `Validation_Text` return label 199 without any save.
                    Patient longPhone = new Patient { ID = 3, FullName = "X", Phone = "01122233445" };
                    Assert.Equal(Labels.GetTextLabel(199), longPhone.Validation_Text);
                }));
            }
        }

        [Fact]
        public void AppointmentsAreListedByMonthAndStateAndMovedToAPatient()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // Patient 1 has to exist so that an appointment can be tied to it further
                    // down.
                    Assert.True(Patient.AddPatient(NewPatient("Huda Nasser", new DateTime(2024, 1, 10))));
                    // Each tuple is (id, time, `APeriod`, `AState`). Appointments 1, 2 and 4 fall
                    // in one month and 3 falls in the next.
                    foreach (var a in new[] { Tuple.Create(1, "2024-05-02 10:30", 0, 0), Tuple.Create(2, "2024-05-31 17:00", 1, 1), Tuple.Create(3, "2024-06-01 09:00", 0, 0), Tuple.Create(4, "2024-05-20 11:00", 0, 2) })
                    {
                        DateTime at = DateTime.Parse(a.Item2);
                        // Each appointment is booked with `PID` -1 and only a name. `AID` comes
                        // from `GetNewAppointmenttID`, so the ids run 1 to 4 in loop order.
                        Assert.True(Appointment.AddAppointment(new Appointment { AID = Appointment.GetNewAppointmenttID(), PID = -1, PName = "Huda", ADate = at.Date, ATime = at, APeriod = a.Item3, AState = a.Item4, VState = "0", Info = "", Tag = "" }));
                    }
                    // Appointment 4 is moved to state 3 with `VState` "1". The state filter below
                    // then drops it, and the visit-state filter finds it.
                    Appointment moved = Appointment.GetAppointmentById(4);
                    moved.AState = 3;
                    moved.VState = "1";
                    Assert.True(Appointment.UpdateAppointment(moved, 4));

                    DateTime may = new DateTime(2024, 5, 15);
                    // With all four filter slots empty, the month of the given date comes back
                    // ordered by time (1, 4, 2); appointment 3 is left out as it falls in the next
                    // month.
                    Assert.Equal(new object[] { 1, 4, 2 }, Column(Appointment.GetAllAppointmentByDateAsDataTable(may, new[] { "", "", "", "" }, true, false), "aID"));
                    // First slot "01" keeps both state 0 and state 1, so 1 (state 0) and 2 (state
                    // 1) stay and 4, now state 3, drops.
                    Assert.Equal(new object[] { 1, 2 }, Column(Appointment.GetAllAppointmentByDateAsDataTable(may, new[] { "01", "", "", "" }, true, false), "aID"));
                    // Second slot matches `VState`: only appointment 4 was set to "1".
                    Assert.Equal(new object[] { 4 }, Column(Appointment.GetAllAppointmentByDateAsDataTable(may, new[] { "", "1", "", "" }, true, false), "aID"));
                    // Third slot matches `APeriod`: only appointment 2 was added with period 1.
                    Assert.Equal(new object[] { 2 }, Column(Appointment.GetAllAppointmentByDateAsDataTable(may, new[] { "", "", "1", "" }, true, false), "aID"));
                    // With the name part "hud" and the flags false, true, all four rows return,
                    // including the one from the next month.
                    Assert.Equal(4, Appointment.GetAllAppointmentByDateAsDataTable(may, new[] { "", "", "", "hud" }, false, true).Rows.Count);

                    // an appointment booked by name is tied to the patient later; the list then shows the patient's record
                    Assert.True(Appointment.UpdatePatientIDByAppointmentID(3, 1));
                    // Once appointment 3 carries patient 1, the list's `fullName` column shows the
                    // patient record's full name rather than the short name it was booked under.
                    DataTable june = Appointment.GetAllAppointmentByDateAsDataTable(new DateTime(2024, 6, 1), new[] { "", "", "", "" }, false, false);
                    Assert.Equal("Huda Nasser", june.Rows[0]["fullName"]);

                    // the same slot with the same state for another patient is taken
                    Appointment other = new Appointment { AID = 5, PID = 7, ADate = new DateTime(2024, 5, 2), ATime = new DateTime(2024, 5, 2, 10, 30, 0), AState = 0 };
                    // Same date, time and state as appointment 1 for another `PID` counts as
                    // taken. Changing only the state to 1 frees the slot, so the check compares
                    // state as well.
                    Assert.True(Appointment.CheckAppointmentStatExist(other));
                    other.AState = 1;
                    Assert.False(Appointment.CheckAppointmentStatExist(other));

                    // Removing 2 and then every appointment of patient 1 (only 3, tied above)
                    // leaves 1 and 4, so the count is 2.
                    Assert.True(Appointment.DeleteAppointment(2));
                    Assert.True(Appointment.DeleteAppointmentByPatientID(1));
                    Assert.Equal(2, Appointment.GetAppointmentCount());
                    Assert.True(new Appointment { AID = 4 }.Is_Exist());
                }));
            }
        }

        [Fact]
        public void UserAccountsAreKeptAndLogInByNamePasswordAndType()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // The fresh database already holds a type-1 account that logs in with these
                    // values.
                    Assert.True(UserAccount.CheckUserExistByNamePassType("admin", "admin", 1));
                    UserAccount nurse = new UserAccount { UID = UserAccount.GetNewUserAccountID(), UName = "Nurse", UserName = "nurse", PassWord = "123", Type = 2 };
                    // The existing account holds id 1, so the next id is 2.
                    Assert.Equal(2, nurse.UID);
                    Assert.True(UserAccount.AddUserAccount(nurse));
                    nurse.PassWord = "456";
                    Assert.True(UserAccount.UpdateUserAccount(nurse, 2));
                    Assert.Equal("456", UserAccount.GetUserAccountById(2).PassWord);
                    // A login must match the name, the password and the type. The old password
                    // fails, and so does the right password under type 1.
                    Assert.True(UserAccount.CheckUserExistByNamePassType("nurse", "456", 2));
                    Assert.False(UserAccount.CheckUserExistByNamePassType("nurse", "123", 2));
                    Assert.False(UserAccount.CheckUserExistByNamePassType("nurse", "456", 1));
                    // Rows come highest id first. `typeName` is the `userAccount` fixed-object
                    // name for each account's `Type`.
                    Assert.Equal(new object[] { "nurse|" + Labels.GetFixedObjectsNameByTypeAndValue("userAccount", 2), "admin|" + Labels.GetFixedObjectsNameByTypeAndValue("userAccount", 1) },
                        UserAccount.GetAllUserAccountAsDataTable().Rows.Cast<DataRow>().Select(r => r["userName"] + "|" + r["typeName"]).ToArray());
                    Assert.True(UserAccount.CheckUserNameExist("nurse"));
                    Assert.True(UserAccount.DeleteUserAccount(2));
                    // Once the account is deleted, its user name no longer exists.
                    Assert.False(UserAccount.CheckUserNameExist("nurse"));
                    Assert.Equal(1, UserAccount.GetUserAccountCount());
                    // An unsaved object carrying the id of an existing account reports `Is_Exist`
                    // and gives label 228 as its validation text.
                    UserAccount again = new UserAccount { UID = 1 };
                    Assert.True(again.Is_Exist());
                    Assert.Equal(Labels.GetTextLabel(228), again.Validation_text);
                }));
            }
        }

        [Fact]
        public void OutlaysAreChangedAndListedByTypeYearMonthAndPeriod()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // Two outlay types go into the "OutLayType" lookup as ids 1 and 2.
                    Assert.True(PublicValues.AddPublicValues(new PublicValues { VID = 1, VName = "Rent" }, "OutLayType"));
                    Assert.True(PublicValues.AddPublicValues(new PublicValues { VID = 2, VName = "Power" }, "OutLayType"));
                    // Four outlays get ids 1 to 4 with types 1, 2, 1, 1. The first three share a
                    // year and the last is a year later. Outlay 2 sits at midnight on the first
                    // day of month 2, and outlay 3 on that month's last day.
                    foreach (var o in new[] { Tuple.Create(1, "2024-01-31 18:00"), Tuple.Create(2, "2024-02-01 00:00"), Tuple.Create(1, "2024-02-29 10:00"), Tuple.Create(1, "2025-02-10 10:00") })
                        Assert.True(ClinicOutLay.AddClinicOutLay(new ClinicOutLay { OutID = ClinicOutLay.GetNewClinicOutLayID(), TypeID = o.Item1, OutDate = DateTime.Parse(o.Item2), Value = 40, Info = "" }));
                    ClinicOutLay power = ClinicOutLay.GetClinicOutLayById(2);
                    power.TypeID = 1;
                    // Outlay 2 moves to type 1, and its fractional float value is checked after
                    // the round trip.
                    power.Value = 35.5f;
                    Assert.True(ClinicOutLay.UpdateClinicOutLay(power, 2));
                    Assert.Equal(35.5f, ClinicOutLay.GetClinicOutLayById(2).Value);

                    // The filter takes five strings: type id, year, month, period start and period
                    // end. A null end leaves that bound off.
                    Func<string[], object[]> ids = p => Column(ClinicOutLay.GetAllClinicOutLayAsDataTable(p), "outID");
                    // Type 1 in month 2 of any year gives 2 (now type 1), 3 and 4, newest first.
                    Assert.Equal(new object[] { 4, 3, 2 }, ids(new[] { "1", "", "2", null, null }));
                    // Year alone gives the first year's three outlays, newest first.
                    Assert.Equal(new object[] { 3, 2, 1 }, ids(new[] { "", "2024", "", null, null }));
                    // With a period given, outlay 1 on the start day is returned although month
                    // "2" is set, and outlay 3 after the end day is left out; the period decides
                    // the range here.
                    Assert.Equal(new object[] { 2, 1 }, ids(new[] { "", "2024", "2", "2024-01-31", "2024-02-28" }));
                    // `tName` carries the type's name; after the change every outlay is type 1.
                    Assert.Equal("Rent", ClinicOutLay.GetAllClinicOutLayAsDataTable(new[] { "", "", "", null, null }).Rows[0]["tName"]);
                    Assert.Equal(4, ClinicOutLay.GetClinicOutLayCount());
                    // An outlay with value 0 gives label 380.
                    ClinicOutLay nothing = new ClinicOutLay { OutID = 5, TypeID = 1, Value = 0 };
                    Assert.Equal(Labels.GetTextLabel(380), nothing.Validation_text);
                }));
            }
        }

        [Fact]
        public void VaccinesAreKeptAndAChildsVaccinationsAreMarked()
        {
            using (TestDb.Clinic())
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // Ids come from `GetNewVaccineID` before each add, so the two vaccines are 1
                    // and 2.
                    Assert.True(Vaccine.AddVaccine(new Vaccine { VID = Vaccine.GetNewVaccineID(), VName = "BCG", Period = "Birth", PeriodDay = 1, Info = "" }));
                    Vaccine mmr = new Vaccine { VID = Vaccine.GetNewVaccineID(), VName = "MMR", Period = "Year", PeriodDay = 360, Info = "" };
                    Assert.True(Vaccine.AddVaccine(mmr));
                    mmr.PeriodDay = 365;
                    Assert.True(Vaccine.UpdateVaccine(mmr, 2));
                    // `GetPeriodDayByVaccineID` returns the updated day count, not the first one
                    // saved.
                    Assert.Equal(365, Vaccine.GetPeriodDayByVaccineID(2));
                    Assert.Equal("MMR", Vaccine.GetVaccineById(2).VName);
                    Assert.Equal(2, Vaccine.GetAllVaccineAsDataTable().Rows.Count);

                    // a child gets one pending row per vaccine; the screen marks them given, with the date
                    Assert.True(Child_Vac.AddFirstChild_Vac(7));
                    // `AddFirstChild_Vac` created rows 1 and 2 for child 7 in vaccine order. The
                    // in-use check further down shows that row 2 refers to vaccine 2.
                    Child_Vac given = Child_Vac.GetChild_VacById(1);
                    given.VacDate = new DateTime(2024, 3, 1);
                    given.Status = 1;
                    given.Notes = "left arm";
                    Assert.True(Child_Vac.UpdateChild_Vac(given, 1));
                    DataTable card = Child_Vac.GetAllChild_VacByChildIDAsDataTable(7);
                    // The card lists rows in id order, and an unset date comes back as
                    // `DBNull.Value`.
                    Assert.Equal(new object[] { new DateTime(2024, 3, 1), DBNull.Value }, Column(card, "vacDate"));
                    // `StatusName` is the `childVaccine` fixed-object name for each status; the
                    // untouched row is still at status 0.
                    Assert.Equal(new object[] { Labels.GetFixedObjectsNameByTypeAndValue("childVaccine", 1), Labels.GetFixedObjectsNameByTypeAndValue("childVaccine", 0) }, Column(card, "StatusName"));
                    // `VacDate` is nullable, and saving null clears the stored date.
                    given.VacDate = null;
                    Assert.True(Child_Vac.UpdateChild_Vac(given, 1));
                    Assert.Null(Child_Vac.GetChild_VacById(1).VacDate);

                    // a vaccine on a child's card is in use
                    Assert.True(Vaccine.CheckVaccineExitsInDBTables(2));
                    // With row 2 gone, vaccine 2 is no longer referenced and can be deleted,
                    // leaving one vaccine.
                    Assert.True(Child_Vac.DeleteChild_Vac(2));
                    Assert.False(Vaccine.CheckVaccineExitsInDBTables(2));
                    Assert.True(Vaccine.DeleteVaccine(2));
                    Assert.Equal(1, Vaccine.GetVaccineCount());
                    // An empty vaccine name gives label 362.
                    Assert.Equal(Labels.GetTextLabel(362), new Vaccine { VID = 3, VName = "" }.Validation_text);
                }));
            }
        }
    }
}
