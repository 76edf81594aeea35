/*
 * Runs TransDB's reads and writes against a small two-table database built from Script. The tests
 * check the .NET types columns come back with, that a failing batch leaves no rows, and that a
 * data adapter fills a table.
 */
using System;
using System.Data;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class TransDBTests
    {
        /// <summary>
        /// Build replaces [ClinicDb] with the connected database name before the GO batches run.
        /// </summary>
        private const string Script = "CREATE DATABASE [ClinicDb]\nGO\nUSE [ClinicDb]\nGO\n"
            + "CREATE TABLE PaymentDetails (DID int NOT NULL PRIMARY KEY, PID int, DetailID int, Amount real, Info nvarchar(max))\n"
            + "CREATE TABLE Review (revID int NOT NULL PRIMARY KEY, revDate datetime, review nvarchar(200), visitID int, done bit, rate float)\n";

        [Fact]
        public void ColumnsComeBackTypedAsSqlServerGivesThem()
        {
            using (new TestDb().Build(Script))
            {
                // MAX over an empty table gives DBNull, not null or zero.
                Assert.IsType<DBNull>(TransDB.Instance.SelectScaler("SELECT MAX(revID) FROM Review"));
                // Text such as '7' and 'True' goes into int and bit columns, and the server
                // converts it.
                Assert.True(TransDB.Instance.ExecuteTrans("INSERT INTO Review VALUES (1, '" + BL.MyTools.GetDateTime("2024-03-05 14:30:00") + "', 'ok', '7', 'True', 2.5) ; "
                    + "INSERT INTO Review VALUES (2, NULL, NULL, 7, 'False', NULL) ; INSERT INTO PaymentDetails VALUES (1, 1, 2, 12.5, '')"));

                DataRow r = TransDB.Instance.SelectDataTable("SELECT * FROM Review WHERE visitID = '7' ORDER BY revID").Rows[0];
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), r.Field<DateTime>("revDate"));
                Assert.Equal(7, r.Field<int>("visitID"));
                Assert.True(r.Field<bool>("done"));
                Assert.Equal(2.5, r.Field<double>("rate"));
                // A real column comes back as float, so 12.5f is compared.
                Assert.Equal(12.5f, TransDB.Instance.SelectDataTable("SELECT * FROM PaymentDetails").Rows[0].Field<float>("Amount"));
                // With revIDs 1 and 2 stored, ISNULL(MAX)+1 gives 3; on an empty table it would
                // give 1.
                Assert.Equal(3, Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT ISNULL(MAX(revID),0) + 1 FROM Review")));
                // Only review 2 has done false and no date, so the count is 1.
                Assert.Equal(1, TransDB.Instance.SelectScaler("SELECT COUNT(revID) FROM Review WHERE done = 'False' AND revDate IS NULL"));
            }
        }

        [Fact]
        public void FailingStatementLeavesNothingOfTheTransaction()
        {
            using (new TestDb().Build(Script))
            {
                // The second insert repeats key 1 and fails, and the first insert is undone with
                // it.
                Assert.False(TransDB.Instance.ExecuteTrans("INSERT INTO Review VALUES (1, NULL, 'a', 1, 'True', 1) ; INSERT INTO Review VALUES (1, NULL, 'b', 1, 'True', 1) ; "));
                Assert.Equal(0, TransDB.Instance.SelectDataTable("SELECT * FROM Review").Rows.Count);
                // Statements without separating semicolons also run in one batch, and both rows
                // are kept.
                Assert.True(TransDB.Instance.ExecuteTrans("INSERT INTO Review VALUES (1, NULL, 'a', 1, 'True', 1) INSERT INTO Review VALUES (2, NULL, 'b', 1, 'True', 1)"));
                Assert.Equal(2, TransDB.Instance.SelectDataTable("SELECT * FROM Review").Rows.Count);
            }
        }

        [Fact]
        public void DataAdapterFillsWithTheSelectedRows()
        {
            // Three payments, two of them for PID 5, are inserted by the build script.
            using (new TestDb().Build(Script + "INSERT INTO PaymentDetails VALUES (1, 5, 1, 10, N'a'), (2, 5, 2, 20, N'b'), (3, 6, 1, 30, N'c')\n"))
            {
                var adapter = TransDB.Instance.SelectDataAdapter("SELECT DID, Info FROM PaymentDetails WHERE PID = 5 ORDER BY DID DESC");
                DataTable table = new DataTable();
                adapter.Fill(table);
                // Descending order puts DID 2 with info "b" first.
                Assert.Equal(new object[] { 2, "b" }, table.Rows[0].ItemArray);
                Assert.Equal(2, table.Rows.Count);
            }
        }
    }
}
