/*
 * Saves a project zip into a per-test temporary folder through comFuncUI's save methods: the
 * project file, the configuration-set file and four data files. It then reopens each CSV entry
 * with the same entry lookup, decoding and parser settings as the main window's readers. The
 * tables are rebuilt from the parsed fields and compared row by row with what was saved. xUnit
 * creates one instance per test, so the constructor and Dispose bracket each test with its own
 * folder.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using calculatorUI.lib;
using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;
using Xunit;
using CondSetFile = calculatorUI.lib.libUI.CondSetFile;

namespace calculatorTests.Core
{
    /// <summary>
    /// Save writes the project zip as CALF050_Main.ProjectCommands.cs (Save) does: saveProjectFile, saveConfigSetFile and
    /// saveDataFile with the entry names "\DataFile\&lt;name&gt;_CS.csv" etc. Open reads the tables back
    /// (the project XML's side is tests/Wizard/CALF021Tests) along the parsing path of CALF050_Main.ReadSettingFile
    /// and GetPositionFile/GetPatternFile (same entry lookup "DataFile/&lt;name&gt;_X.csv", code page 932,
    /// TextFieldParser settings and record-id dispatch), because CALF050_Main itself can't be loaded by Mono.
    /// </summary>
    public class ProjectFileTests : IDisposable
    {
        /// <summary>
        /// The "N" format writes the GUID as 32 hex digits without hyphens, giving each instance
        /// its own folder name.
        /// </summary>
        private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "t-core-" + Guid.NewGuid().ToString("N"));

        public ProjectFileTests() { Directory.CreateDirectory(m_sFolder); }

        /// <summary>
        /// The recursive delete also removes the zip written into the folder.
        /// </summary>
        public void Dispose() { Directory.Delete(m_sFolder, true); }

        /// <summary>One row of distinct values per table; text holds a comma, a quote and Japanese.</summary>
        private static DataTable NewTable(string sName, int iRecordID, int iRows)
        {
            DataTable dtbl = null;
            // CreateDataTable supplies the named table's column layout, and the loop fills it by
            // each column's type.
            comFuncUI.CreateDataTable(sName, ref dtbl);
            for (int r = 0; r < iRows; r++)
            {
                DataRow dr = dtbl.NewRow();
                for (int i = 0; i < dtbl.Columns.Count; i++)
                {
                    // For row 1, column 2, a string column gets 軸1,2" (with a comma and a quote),
                    // testing quoting on save and HasFieldsEnclosedInQuotes on read. A non-string
                    // column gets 1*100+2 = 102, converted to the column's type.
                    dr[i] = dtbl.Columns[i].DataType == typeof(string)
                        ? (object)("軸" + r + "," + i + "\"")
                        : Convert.ChangeType(r * 100 + i, dtbl.Columns[i].DataType);
                }
                // Configuration-set tables get their record id in column 0, which the reader uses
                // to pick the target table. With 0 the generated value stays.
                if (iRecordID > 0) dr[0] = iRecordID.ToString();
                dtbl.Rows.Add(dr);
            }
            return dtbl;
        }

        /// <summary>Entry lookup, decoding and parser settings of CALF050_Main.ReadSettingFile/GetPositionFile.</summary>
        private static TextFieldParser OpenEntry(string sProjectFile, string sSuffix, bool blTrim)
        {
            // For 搬送ライン.iaclpja and "_CS.csv", this looks for 搬送ライン_CS.csv.
            string sFileName = Path.GetFileNameWithoutExtension(sProjectFile) + sSuffix;
            // Entry names are decoded as Shift_JIS so Japanese names can match. The match uses
            // "DataFile/" with a forward slash and no leading separator, although the save passed
            // "\DataFile\...".
            foreach (ZipEntry e in new ZipFile(sProjectFile, Encoding.GetEncoding("Shift_JIS")))
            {
                if (e.FileName.Equals("DataFile/" + sFileName))
                {
                    var ms = new MemoryStream();
                    e.Extract(ms);
                    // Extract leaves the stream at its end; without the rewind the parser would
                    // report EndOfData at once.
                    ms.Position = 0;
                    var parser = new TextFieldParser(new StreamReader(ms, Encoding.GetEncoding(932)));
                    parser.TextFieldType = FieldType.Delimited;
                    parser.Delimiters = new string[] { "," };
                    parser.HasFieldsEnclosedInQuotes = true;
                    // Callers pass false for the configuration-set file and true for the four data
                    // files.
                    parser.TrimWhiteSpace = blTrim;
                    return parser;
                }
            }
            // Null means no entry matched, and the callers assert against it.
            return null;
        }

        private static void AssertSameRows(DataTable expected, DataTable actual)
        {
            Assert.Equal(expected.Rows.Count, actual.Rows.Count);
            for (int r = 0; r < expected.Rows.Count; r++)
                Assert.Equal(expected.Rows[r].ItemArray, actual.Rows[r].ItemArray);
        }

        [Fact]
        public void ASavedProjectIsReadBackUnchanged()
        {
            // The Japanese file name checks that Shift_JIS entry names and the name-based lookup
            // agree.
            string sPath = Path.Combine(m_sFolder, "搬送ライン.iaclpja");
            var project = new libUI.Const.St_ProjectData
            {
                sProjectFormatVersion = "3", sProjectID = "7", sProjectName = "搬送ライン", sAxis = "2",
                sCycleTime = "1", sPowerCapacity = "0", sTimingChart = "1", sUnitResist = "0", sPowerConsumption = "1",
            };
            var data = new libUI.Const.St_DataFile
            {
                dtblActuator = NewTable("Actuator", (int)CondSetFile.enRecordID.Actuator, 2),
                dtblController = NewTable("Controller", (int)CondSetFile.enRecordID.Controller, 1),
                dtblController_Axis = NewTable("Controller_Axis", (int)CondSetFile.enRecordID.Controller_Axis, 2),
                dtblDetails = NewTable("Details", (int)CondSetFile.enRecordID.Details, 2),
                dtblOther = NewTable("Other", (int)CondSetFile.enRecordID.Other, 1),
            };
            // The names and suffixes are paired by index, and dtblData keeps each saved table for
            // the comparison.
            string[] sDataNames = { "PositionSetting", "OperationSetting", "OperationSetting_Axis", "OperationSetting_Ope" };
            string[] sSuffixes = { "_PS.csv", "_AC.csv", "_ACA.csv", "_ACO.csv" };
            var dtblData = new DataTable[4];

            // Save (CALF050_Main.ProjectCommands.cs)
            var zip = new ZipFile(sPath, Encoding.GetEncoding("Shift_JIS"));
            comFuncUI.saveProjectFile(sPath, ref project, ref zip);
            // The base name is shared by all five entries, so OpenEntry can find each one by its
            // suffix.
            string sBase = "\\DataFile\\" + Path.GetFileNameWithoutExtension(sPath);
            comFuncUI.saveConfigSetFile(sBase + "_CS.csv", data, ref zip);
            for (int i = 0; i < 4; i++)
            {
                dtblData[i] = NewTable(sDataNames[i], 0, 2);
                comFuncUI.saveDataFile(sBase + sSuffixes[i], dtblData[i], ref zip);
            }
            zip.Save(sPath);
            zip.Dispose();

            // The _CS file: the record id in field 0 picks the table (ReadSettingFile, format 2/3)
            var read = new DataTable[5];
            string[] sCsNames = { "Actuator", "Controller", "Controller_Axis", "Details", "Other" };
            for (int i = 0; i < 5; i++) comFuncUI.CreateDataTable(sCsNames[i], ref read[i]);
            TextFieldParser parser = OpenEntry(sPath, "_CS.csv", false);
            Assert.NotNull(parser);
            while (!parser.EndOfData)
            {
                string[] row = parser.ReadFields();
                DataTable dtblTarget = read[int.Parse(row[0]) - 1];
                DataRow dr = dtblTarget.NewRow();
                for (int i = 0; i < dtblTarget.Columns.Count; i++)
                    dr[i] = row[i].Equals("") && dtblTarget.Columns[i].DataType != typeof(string) ? (object)DBNull.Value : row[i];
                dtblTarget.Rows.Add(dr);
            }
            AssertSameRows(data.dtblActuator, read[0]);
            AssertSameRows(data.dtblController, read[1]);
            AssertSameRows(data.dtblController_Axis, read[2]);
            AssertSameRows(data.dtblDetails, read[3]);
            AssertSameRows(data.dtblOther, read[4]);

            // _PS, _AC, _ACA, _ACO: field i goes to column i (GetPositionFile, GetPatternFile)
            for (int t = 0; t < 4; t++)
            {
                DataTable dtblRead = null;
                comFuncUI.CreateDataTable(sDataNames[t], ref dtblRead);
                parser = OpenEntry(sPath, sSuffixes[t], true);
                Assert.NotNull(parser);
                while (!parser.EndOfData)
                {
                    string[] row = parser.ReadFields();
                    DataRow dr = dtblRead.NewRow();
                    // Data files are copied field by field with no empty-field handling, so every
                    // saved value must come back as text the column type can take.
                    for (int i = 0; i < dtblRead.Columns.Count; i++) dr[i] = row[i];
                    dtblRead.Rows.Add(dr);
                }
                AssertSameRows(dtblData[t], dtblRead);
            }
        }
    }
}
