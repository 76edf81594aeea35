/*
 * Runs the data classes' own SQL statements against databases built from short scripts and checks
 * the rows they return or change. Each test builds a database from a script, calls the static
 * data-class methods inside TestDb.Answering, and asserts that no message box was raised. The
 * returned tables are then checked against values traced by hand from the inserted rows. The
 * statements covered are row limits, lookups that fall back to null, year, month and date-range
 * filters, text joined per group, and bit columns.
 */
using System;
using System.Data;
using System.Linq;
using ClinicApp.DBC;
using Xunit;

namespace ClinicApp.Tests
{
    /// <summary>The data classes' own T-SQL (TOP, ISNULL, YEAR/MONTH/DATEPART, BETWEEN, FOR XML PATH, bit texts) against the database stand-in.</summary>
    public class DataClassStatementsTests
    {
        /// <summary>
        /// Header shared by every script: it creates the ClinicDb database and switches to it, with
        /// each batch ended by a GO line.
        /// </summary>
        private const string Head = "CREATE DATABASE [ClinicDb]\nGO\nUSE [ClinicDb]\nGO\n";

        /// <summary>
        /// Patient table with the full set of columns the patient queries select, so a statement
        /// naming any of them can run even when a test fills only a few.
        /// </summary>
        private const string PatientTable = "CREATE TABLE Patient (pID int PRIMARY KEY, fullName nvarchar(100), dRegister datetime, vFirst datetime, age datetime, sex nvarchar(10), family int,"
            + " state int, city int, address nvarchar(200), phone nvarchar(10), mobile nvarchar(15), email nvarchar(100), info nvarchar(max), blood nvarchar(10), preSmoke bit, isSomke bit,"
            + " preStatus nvarchar(max), preSurgery nvarchar(max), sensitive nvarchar(max), familyDis nvarchar(max), oldDis nvarchar(max), otherprops nvarchar(max), tag nvarchar(50), serialNum nvarchar(50))\n";

        [Fact]
        public void PatientListTakesTheLatestRowsWithTheirFamilyWhereKnown()
        {
            // Four patients with distinct vFirst values. Patient 3 (city 0) is the third newest,
            // and patient 4 points at FixedObjects row 2, whose objType is visitStatus, not
            // family.
            string script = Head + PatientTable
                + "CREATE TABLE FixedObjects (objID int PRIMARY KEY, objType nvarchar(50), objName nvarchar(100), objNameEn nvarchar(100), objValue int, tag nvarchar(50))\n"
                + "CREATE TABLE City (cID int PRIMARY KEY, cName nvarchar(50))\nCREATE TABLE Town (tID int PRIMARY KEY, tName nvarchar(50), city int)\n"
                + "INSERT INTO FixedObjects VALUES (1, N'family', N'متزوج', N'Married', 1, NULL), (2, N'visitStatus', N'x', N'x', 2, NULL)\n"
                + "INSERT INTO City VALUES (1, N'Damascus')\nINSERT INTO Town VALUES (1, N'Mezzeh', 1)\n"
                + "INSERT INTO Patient (pID, fullName, vFirst, family, state, city, preSmoke) VALUES (1, N'A', '2024-01-05 09:00:00', 1, 1, 1, 'True'),"
                + " (2, N'B', '2024-03-01 08:00:00', 1, 1, 1, 'False'), (3, N'C', '2024-02-10 10:00:00', 1, 1, 0, 'False'), (4, N'D', '2024-04-01 10:00:00', 2, 1, 1, 'False')\n";
            // Build returns a disposable object; the using block disposes it when the test ends.
            using (new TestDb().Build(script))
            {
                DataTable list = null;
                // The lambda assigns list so the table can be checked outside Answering; an empty
                // result means the call raised no message box.
                Assert.Empty(TestDb.Answering(() => list = Patient.GetAllPatientsAsDataTable(2)));
                // With a count of 2, the two newest vFirst values come back, newest first: patient
                // 4 (2024-04-01), then patient 2 (2024-03-01). Patient 3 (2024-02-10) and patient
                // 1 are left out.
                Assert.Equal(new[] { 4, 2 }, list.Rows.Cast<DataRow>().Select(r => r.Field<int>("pID")));
                // Patient 4's family value of 2 finds no family-type entry, and the expected
                // result is DBNull rather than a dropped row.
                Assert.Equal(DBNull.Value, list.Rows[0]["family"]);
                // Patient 2 gets objName of FixedObjects row 1 for family, City 1 for state and
                // Town 1 for city. The text 'False' inserted into the bit column reads back as
                // false.
                Assert.Equal(new object[] { "متزوج", "Damascus", "Mezzeh", false }, new[] { "family", "state", "city", "preSmoke" }.Select(c => list.Rows[1][c]));
            }
        }

        [Fact]
        public void DateFiltersTakeTheRowsOfTheirPeriod()
        {
            string script = Head + PatientTable + "CREATE TABLE ClinicOutLay (outID int PRIMARY KEY, typeID int, outDate datetime, value real, info nvarchar(max))\n"
                + "CREATE TABLE OutLayTypes (tID int PRIMARY KEY, tName nvarchar(50))\n"
                + "CREATE TABLE Appointment (aID int PRIMARY KEY, pID int, pName nvarchar(100), aDate datetime, aTime datetime, aPeriod int, aState int, vState nvarchar(10), info nvarchar(max), tag nvarchar(50))\n";
            using (new TestDb().Build(script))
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // Five dates around the edges of March 2024. They receive IDs 1 to 5 in order,
                    // because each new ID is one more than the last (6 after five rows).
                    foreach (string date in new[] { "2024-02-29 23:00", "2024-03-01 00:00", "2024-03-31 00:00", "2024-03-31 09:00", "2024-04-01 00:00" })
                    {
                        ClinicOutLay outlay = new ClinicOutLay { OutID = ClinicOutLay.GetNewClinicOutLayID(), TypeID = 1, OutDate = DateTime.Parse(date), Value = 12.5f, Info = "" };
                        Assert.True(ClinicOutLay.AddClinicOutLay(outlay));
                    }
                    Assert.Equal(6, ClinicOutLay.GetNewClinicOutLayID());
                    // The filter array holds year, month, from-date and to-date, with unused
                    // fields left empty. March 2024 matches IDs 2, 3 and 4, newest first; the
                    // 2024-02-29 and 2024-04-01 rows fall outside.
                    Assert.Equal(new[] { 4, 3, 2 }, OutIDs(ClinicOutLay.GetAllClinicOutLayAsDataTable_ForClinic(new[] { "2024", "3", "", "" })));
                    // The range 2024-03-01 to 2024-03-31 ends at midnight of the 31st, so the
                    // 09:00 row (ID 4) is excluded and only IDs 3 and 2 remain.
                    Assert.Equal(new[] { 3, 2 }, OutIDs(ClinicOutLay.GetAllClinicOutLayAsDataTable_ForClinic(new[] { "", "", "2024-03-01", "2024-03-31" })));
                    // 12.5 is exactly representable as a float, so the real column returns it
                    // unchanged.
                    Assert.Equal(12.5f, ClinicOutLay.GetClinicOutLayById(5).Value);

                    Appointment booked = new Appointment { AID = 1, PID = 1, PName = "A", ADate = new DateTime(2024, 5, 2), ATime = new DateTime(2024, 5, 2, 10, 30, 0), VState = "0", Info = "", Tag = "" };
                    Assert.True(Appointment.AddAppointment(booked));
                    // The check finds the appointment just saved, which has the same date and the
                    // same time.
                    Assert.True(Appointment.CheckAppointmentDateTimeExist(booked));
                    Assert.Equal(1, Appointment.GetAllAppointmentByDateAsDataTable(booked.ADate, new[] { "", "", "", "" }, false, false).Rows.Count);
                    // The date filter matches only the appointment's own day, so the next day
                    // returns no rows.
                    Assert.Equal(0, Appointment.GetAllAppointmentByDateAsDataTable(booked.ADate.AddDays(1), new[] { "", "", "", "" }, false, false).Rows.Count);
                    booked.ATime = booked.ATime.AddMinutes(15);
                    // Moving the time 15 minutes makes the check fail, which shows that it
                    // compares the time as well as the date.
                    Assert.False(Appointment.CheckAppointmentDateTimeExist(booked));
                }));
            }
        }

        /// <summary>
        /// Reads outID from each row in table order; Convert.ToInt32 accepts whatever numeric type
        /// the column has.
        /// </summary>
        private static int[] OutIDs(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["outID"])).ToArray();
        }

        [Fact]
        public void VaccinesOfAPeriodAreJoinedIntoOneText()
        {
            using (new TestDb().Build(Head + "CREATE TABLE Vaccine (vID int PRIMARY KEY, vName nvarchar(100), period nvarchar(50), periodDay int, info nvarchar(max))\n"))
            {
                DataTable combined = null;
                Assert.Empty(TestDb.Answering(() =>
                {
                    // BCG is added twice in the Birth period, and each copy gets its own new ID.
                    foreach (var v in new[] { Tuple.Create("BCG", "Birth", 1), Tuple.Create("Polio", "Birth", 1), Tuple.Create("BCG", "Birth", 1), Tuple.Create("MMR", "Year", 365) })
                        Assert.True(Vaccine.AddVaccine(new Vaccine { VID = Vaccine.GetNewVaccineID(), VName = v.Item1, Period = v.Item2, PeriodDay = v.Item3, Info = "" }));
                    combined = Vaccine.GetAllVaccineAsDataTable_Combine();
                }));
                // One row per period. The duplicate BCG appears once, each name ends with a line
                // break, and a later name starts with a space.
                Assert.Equal(new[] { "Birth|BCG\n Polio\n", "Year|MMR\n" }, combined.Rows.Cast<DataRow>().Select(r => r["period"] + "|" + r["vacc"]));
            }
        }

        [Fact]
        public void MainAnalysesAreFoundByTheirBitWrittenAsText()
        {
            string script = Head + "CREATE TABLE Analysis (aID int PRIMARY KEY, aName nvarchar(100), aCat nvarchar(100), aUnit nvarchar(50), sample nvarchar(50), aCatAR nvarchar(100), aNameAR nvarchar(100), isMain bit)\n"
                + "INSERT INTO Analysis VALUES (1, N'CBC', N'', N'', N'', N'', N'', 1)\n";
            using (new TestDb().Build(script))
            {
                Assert.Empty(TestDb.Answering(() =>
                {
                    // Row 1 was inserted with a literal 1 in the bit column, while rows 2 and 3 go
                    // through AddAnalysis. The filter must match both kinds of row.
                    Assert.True(Analysis.AddAnalysis(new Analysis { ID = 2, AName = "Iron", Is_Main = true }));
                    Assert.True(Analysis.AddAnalysis(new Analysis { ID = 3, AName = "Ferritin", Is_Main = false }));
                    Assert.Equal(new[] { 1, 2 }, Analysis.GetAllAnalysisByMain(true).Rows.Cast<DataRow>().Select(r => r.Field<int>("aID")));
                    Assert.True(Analysis.GetAnalysisIsMainByID(2));
                    Assert.False(Analysis.GetAnalysisIsMainByID(3));
                }));
            }
        }
    }
}
