/*
 * Runs the one-row date query against both databases the program opens, and checks that a
 * libDatabase pointed at a nonexistent file fails once its query is run.
 */
using System.Data;
using calculatorUI;
using Xunit;

namespace calculatorTests.Data
{
    public class DatabaseTests
    {
        [Fact]
        public void BothShippedDatabasesAnswerTheStartUpCheck()
        {
            TestDatabases.Open();

            // SQLite's date() always yields one row, so a single row proves the database file
            // answered.
            Program.LibDb.CreateComand("SELECT date() as date");
            DataTable product = Program.LibDb.CreateDataTable();
            Program.LibDbCalc.CreateComand("SELECT date() as date");
            DataTable calc = Program.LibDbCalc.CreateDataTable();

            Assert.Single(product.Rows);
            Assert.Single(calc.Rows);
        }

        [Fact]
        public void AMissingDatabaseFileIsRefused()
        {
            var missing = new calculatorUI.lib.libDatabase(System.IO.Path.Combine(TestDatabases.Folder, "DB", "missing.db"), null, null, null);
            missing.CreateComand("SELECT date() as date");
            // Construction and CreateComand pass on the missing path; only running the query
            // through CreateDataTable is expected to throw.
            Assert.ThrowsAny<System.Exception>(() => missing.CreateDataTable());
        }
    }
}
