/*
 * Checks the DbCreation helpers: creating and dropping databases through the administrator
 * connection, whether the configured connection succeeds, running a script batch by batch, and
 * backing up and restoring a database to a file on disk.
 */
using System.IO;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class DbCreationTests
    {
        /// <summary>
        /// Two GO-separated batches after the header. The non-Latin city name checks that nvarchar
        /// text survives the round trip.
        /// </summary>
        private const string Script = "CREATE DATABASE [ClinicDb]\nGO\nUSE [ClinicDb]\nGO\n"
            + "CREATE TABLE City (cID int NOT NULL PRIMARY KEY, cName nvarchar(50))\nGO\n"
            + "INSERT INTO City VALUES (1, N'دمشق'), (2, N'Aleppo')\n";

        [Fact]
        public void CreatedDatabaseConnectsAndDeletedOneNoLonger()
        {
            // The test database is named Clinic1 but not created yet, so the first connection test
            // fails.
            using (new TestDb("Clinic1"))
            {
                Assert.False(DbCreation.TestConnection());
                // ExecuteQuery takes an array of scripts, here creating two databases in one call.
                DbCreation.ExecuteQuery(new[] { DbCreation.DbCreationQueryForTest("Clinic1"), DbCreation.DbCreationQueryForTest("Clinic2") }, System_Varibles._CONNECTION_DBA);
                Assert.True(DbCreation.Is_DB_Exist("Clinic1") && DbCreation.Is_DB_Exist("Clinic2"));
                Assert.True(DbCreation.TestConnection());

                // Each database is dropped by a different helper; both must leave it gone and the
                // connection failing again.
                DbCreation.ExecuteQuery(DbCreation.DbQueryDeleteForTest("Clinic1"), System_Varibles._CONNECTION_DBA);
                DbCreation.ExecuteQuery(DbCreation.DeleteDataBase("Clinic2"), System_Varibles._CONNECTION_DBA);
                Assert.False(DbCreation.Is_DB_Exist("Clinic1") || DbCreation.Is_DB_Exist("Clinic2"));
                Assert.False(DbCreation.TestConnection());
            }
        }

        [Fact]
        public void ScriptRunsBatchByBatchInTheDatabaseItUses()
        {
            using (new TestDb().Build(Script))
            {
                Assert.Equal("دمشق", TransDB.Instance.SelectScaler("SELECT cName FROM City WHERE cID = 1"));
                // The third batch names a missing table, so the call returns false. The earlier
                // INSERT has already run, which is why City then has three rows.
                Assert.False(DbCreation.ExecuteSqlFile("USE [ClinicDb]\nGO\nINSERT INTO City VALUES (3, 'x')\nGO\nINSERT INTO Nowhere VALUES (1)"));
                Assert.Equal(3, TransDB.Instance.SelectDataTable("SELECT * FROM City").Rows.Count);
            }
        }

        [Fact]
        public void RestoreBringsBackTheDatabaseAsBackedUp()
        {
            using (TestDb db = new TestDb().Build(Script))
            {
                string backup = Path.Combine(db.Folder, "ClinicDb.bak");
                Assert.True(DbCreation.BackupDbToDisk("ClinicDb", backup));
                Assert.True(TransDB.Instance.ExecuteTrans("INSERT INTO City VALUES (3, 'Homs')"));

                // Restoring with true over the existing database brings back the two backed-up
                // rows and drops the Homs row added after the backup.
                Assert.True(DbCreation.RestoreDbFromDisk("ClinicDb", backup, true));
                Assert.Equal(2, TransDB.Instance.SelectDataTable("SELECT * FROM City").Rows.Count);

                DbCreation.ExecuteQuery(DbCreation.DeleteDataBase("ClinicDb"), System_Varibles._CONNECTION_DBA);
                // With the database dropped first, a restore with false still recreates it from
                // the backup file.
                Assert.True(DbCreation.RestoreDbFromDisk("ClinicDb", backup, false));
                Assert.Equal(2, TransDB.Instance.SelectDataTable("SELECT * FROM City").Rows.Count);
                // Backing up a database that does not exist returns false.
                Assert.False(DbCreation.BackupDbToDisk("Missing", backup));
            }
        }
    }
}
