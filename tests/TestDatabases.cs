using System.IO;
using System.Reflection;
using calculatorUI;
using calculatorUI.lib;

// Program.LibDb / LibDbCalc each hold one current command, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace calculatorTests
{
    /// <summary>
    /// Points Program.LibDb / LibDbCalc at the databases db.targets builds into the test output folder.
    /// Program.CreateLibDb looks next to Application.ExecutablePath, which under a test run is the
    /// test host's folder, so the two connections are made here the same way with this folder.
    /// </summary>
    internal static class TestDatabases
    {
        public static readonly string Folder = System.AppDomain.CurrentDomain.BaseDirectory;

        public static void Open()
        {
            Set("m_libDb", "DB_FENROREX_PRODUCT.db");
            Set("m_libDb_calc", "DB_FENROREX_CALCULATOR.db");
        }

        private static void Set(string field, string file)
        {
            typeof(Program).GetField(field, BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new libDatabase(Path.Combine(Folder, "DB", file), null, null, null));
        }
    }
}
