using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using calculatorUI.lib;
using Xunit;
using static calculatorUI.lib.libUI;

namespace calculatorTests.Editors
{
    /// <summary>
    /// Position export (CALF057) and import (CALF058). Both handlers read CALF050_Main and open file
    /// dialogs, so the tests take the path those handlers run: the project table as CALF050_Main builds it,
    /// CALF057's axis filter and comFuncUI.saveDataFile_tbl2csv into a Shift_JIS writer, then CALF058's
    /// comFuncUI.SetCSV2Table into a Clone of the table, and the values its rejection check reads.
    /// </summary>
    public class PositionTransferTests
    {
        private static DataTable PositionTable()
        {
            DataTable dtbl = null;
            comFuncUI.CreateDataTable("PositionSetting", ref dtbl);
            return dtbl;
        }

        private static string TempFile(string text = null)
        {
            string path = Path.Combine(Path.GetTempPath(), "t-editors-" + Guid.NewGuid().ToString("N") + ".pelvedex");
            if (text != null) File.WriteAllText(path, text, Encoding.GetEncoding("Shift_JIS"));
            return path;
        }

        [Fact]
        public void OneAxisExportedThenImportedComesBackUnchanged()
        {
            DataTable positions = PositionTable();
            // Axis, PositionID, PositionNm, ActionMode, Weight, Position, Speed, Acc, Dec, Width, AccMode,
            // PositionGain, FFGain, Comment, PushingForce, PressingTime
            positions.Rows.Add(1, 1, "原点", "0", 1.5, 10.25, 100.0, 0.3, 0.3, 0.1, "0", DBNull.Value, DBNull.Value, "戻り, 低速", DBNull.Value, 0.0);
            positions.Rows.Add(2, 1, "P1", "0", 2.0, 5.0, 50.0, 0.2, 0.2, 0.1, "0", "8", "10", "other axis", DBNull.Value, 0.0);
            positions.Rows.Add(1, 2, "終点", "1", 0.0, 200.0, 250.5, 0.5, 0.4, 0.2, "1", DBNull.Value, DBNull.Value, "say \"go\"", "30", 1.25);

            // CALF057.btnDecision_Click: the selected axis's rows into a Clone, no header, Shift_JIS
            string path = TempFile();
            StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding("Shift_JIS"));
            DataTable dtblExport = positions.Clone();
            foreach (var s in positions.Select(enPositionSetting.Axis.ToString() + " = " + 1)) dtblExport.ImportRow(s);
            comFuncUI.saveDataFile_tbl2csv(dtblExport, ref sw, 999);
            sw.Close();

            // CALF058.btnOpen_Click reads every line as data, so the file must hold exactly the two rows
            string[] lines = File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("1,1,原点,", lines[0]);

            DataTable imported = positions.Clone();
            Assert.True(comFuncUI.SetCSV2Table(path, ref imported));
            File.Delete(path);

            // the axis-1 rows in table order (rows 0 and 2), every column with its type: Japanese text
            // survives Shift_JIS, the quoted comma and quotes survive, empty fields come back as DBNull
            Assert.Equal(2, imported.Rows.Count);
            Assert.Equal(positions.Rows[0].ItemArray, imported.Rows[0].ItemArray);
            Assert.Equal(positions.Rows[2].ItemArray, imported.Rows[1].ItemArray);
        }

        [Fact]
        public void TheImportCheckSeesEmptyOversizedAndBadFiles()
        {
            // CALF058 rejects a file when SetCSV2Table fails, or it gives 0 or more than 64 rows, or
            // Max(Axis) does not parse or is above 16. The check itself sits in btnOpen_Click (CALF050_Main),
            // so this checks the values it reads from the reader for each kind of file.
            string row = "{0},1,P,0,1,10,100,0.3,0.3,0.1,0,,,c,,0\r\n";
            Func<string, DataTable> read = text =>
            {
                string path = TempFile(text);
                DataTable dtbl = PositionTable().Clone();
                bool ok = comFuncUI.SetCSV2Table(path, ref dtbl);
                File.Delete(path);
                return ok ? dtbl : null;
            };

            // a file of blank lines is not zero bytes, but gives no rows: rejected by Rows.Count == 0
            Assert.Empty(read("\r\n\r\n").Rows);
            // 65 lines give 65 rows: rejected by > 64; 64 lines pass that test
            Assert.Equal(65, read(string.Concat(Enumerable.Repeat(string.Format(row, 1), 65))).Rows.Count);
            Assert.Equal(64, read(string.Concat(Enumerable.Repeat(string.Format(row, 1), 64))).Rows.Count);
            // axes 9 and 17: Max is numeric (Axis is Int32), so 17 and not "9" as text would give: rejected
            DataTable axes = read(string.Format(row, 9) + string.Format(row, 17));
            Assert.True(int.TryParse(axes.Compute("Max(" + enPositionSetting.Axis + ")", null).ToString(), out int max));
            Assert.Equal(17, max);
            // a line with one field more than the 16 columns fails the reader: rejected
            Assert.Null(read(string.Format(row, 1).Replace("\r\n", ",x\r\n")));
        }
    }
}
