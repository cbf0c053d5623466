using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using calculatorUI.form;
using calculatorUI.lib;
using Xunit;
using static calculatorUI.lib.libUI;

namespace calculatorTests.Editors
{
    /// <summary>
    /// Operation export (CALF059) and import (CALF05A). Their handlers read CALF050_Main and open file
    /// dialogs, so the export is written as btnExec_Click writes it (the Load-time axis layout, then
    /// comFuncUI.saveDataRow2csv with record ids 1/2/3 into a Shift_JIS writer), and the import runs
    /// CALF05A's own setDatatable on an uninitialised form, with the tables and parser btnOpen_Click gives it.
    /// The new pattern's initial state (CALF087) is chosen with the arrow keys on an uninitialised form.
    /// </summary>
    public class OperationTransferTests
    {
        private static DataTable Table(string name)
        {
            DataTable dtbl = null;
            comFuncUI.CreateDataTable(name, ref dtbl);
            return dtbl;
        }

        /// <summary>CALF05A.btnOpen_Click's read: the _FR tables, a cp932 TextFieldParser, setDatatable.</summary>
        private static bool Import(string path, out CALF05A_OperationImport form)
        {
            form = Priv.Uninitialised<CALF05A_OperationImport>();
            Priv.Set(form, "m_dtblOperationSetting_FR", Table("OperationSetting").Clone());
            Priv.Set(form, "m_dtblOperationSetting_Axis_FR", Table("OperationSetting_Axis_Exp"));
            Priv.Set(form, "m_dtblOperationSetting_Ope_FR", Table("OperationSetting_Ope").Clone());
            // the parser type as setDatatable takes it (Microsoft.VisualBasic.FileIO.TextFieldParser)
            Type parserType = typeof(CALF05A_OperationImport).GetMethod("setDatatable", BindingFlags.NonPublic | BindingFlags.Instance).GetParameters()[0].ParameterType;
            object parser = Activator.CreateInstance(parserType, path, Encoding.GetEncoding(932));
            parserType.GetProperty("TextFieldType").SetValue(parser, Enum.Parse(parserType.GetProperty("TextFieldType").PropertyType, "Delimited"));
            parserType.GetProperty("Delimiters").SetValue(parser, new[] { "," });
            parserType.GetProperty("HasFieldsEnclosedInQuotes").SetValue(parser, true);
            parserType.GetProperty("TrimWhiteSpace").SetValue(parser, false);
            bool ok = (bool)Priv.Call(form, "setDatatable", parser);
            ((IDisposable)parser).Dispose();
            return ok;
        }

        private static string TempFile(string text = null)
        {
            string path = Path.Combine(Path.GetTempPath(), "t-editors-" + Guid.NewGuid().ToString("N") + ".iaicope");
            if (text != null) File.WriteAllText(path, text, Encoding.GetEncoding("Shift_JIS"));
            return path;
        }

        private static string[] Text(DataRow row) => row.ItemArray.Select(Convert.ToString).ToArray();

        [Fact]
        public void APatternExportedThenImportedComesBackWithItsAxesAndSteps()
        {
            DataTable patterns = Table("OperationSetting");
            patterns.Rows.Add(1, "動作1", 1, 1m);
            patterns.Rows.Add(2, "搬送, 戻り", 2, 0.5m);

            // axis rows as CALF087.DecisionData writes them (actuator 3), plus a user-IO row
            DataTable axes = Table("OperationSetting_Axis");
            axes.Rows.Add(1, 1, 0, 5, "", DBNull.Value, 0, 0m, 0, 0, 0, 0, 0, 0);
            axes.Rows.Add(2, 1, 0, 3, "", DBNull.Value, 0, 0m, 0, 0, 0, 0, 0, 0);
            axes.Rows.Add(2, 2, 1, -1, "IN1", "センサ", 0, 12.5m, 2, 1, 1, 1, 0, 1);

            DataTable steps = Table("OperationSetting_Ope");
            steps.Rows.Add(1, 0, 5, "", 1, "1", "", "", "", "", "", "");
            steps.Rows.Add(2, 0, 3, "", 1, "1", "", "", "", "", "", "");
            steps.Rows.Add(2, 0, 3, "", 2, "3", "2", "0.5", "", "", "", "待ち, \"2\"");

            // CALF059 Load: the axis copy with the eight actuator columns appended; setActuatorInfo fills them
            DataTable axesExp = axes.Copy();
            foreach (var col in new[] { enOperationSetting_Axis_Exp.ActuatorName, enOperationSetting_Axis_Exp.MotorType, enOperationSetting_Axis_Exp.Series,
                                        enOperationSetting_Axis_Exp.Type, enOperationSetting_Axis_Exp.Encoder, enOperationSetting_Axis_Exp.Motor,
                                        enOperationSetting_Axis_Exp.Lead, enOperationSetting_Axis_Exp.Stroke })
                axesExp.Columns.Add(col.ToString(), typeof(string));
            axesExp.Rows[1].ItemArray = axesExp.Rows[1].ItemArray.Take(14).Concat(new object[] { "軸1", "0", "RCP6", "SA4C", "WA", "35P", "10", "300" }).ToArray();

            // CALF059.btnExec_Click for pattern 2
            string path = TempFile();
            StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding("Shift_JIS"));
            comFuncUI.saveDataRow2csv(patterns.Select(enOperationSetting.Pattern + " = 2"), ref sw, 1);
            comFuncUI.saveDataRow2csv(axesExp.Select(enOperationSetting_Axis_Exp.Pattern + " = 2"), ref sw, 2);
            comFuncUI.saveDataRow2csv(steps.Select(enOperationSetting_Ope.Pattern + " = 2"), ref sw, 3);
            sw.Close();

            Assert.True(Import(path, out var form));
            File.Delete(path);

            // every line has columns + 2 fields, so all of pattern 2 is read back: 1 pattern, 2 axes, 2 steps,
            // the Japanese names through Shift_JIS/cp932 and the quoted commas and quotes intact; an unset
            // UserIOName (DBNull) comes back as ""
            var fr = Priv.Get<DataTable>(form, "m_dtblOperationSetting_FR");
            var axisFr = Priv.Get<DataTable>(form, "m_dtblOperationSetting_Axis_FR");
            var opeFr = Priv.Get<DataTable>(form, "m_dtblOperationSetting_Ope_FR");
            Assert.Single(fr.Rows);
            Assert.Equal(Text(patterns.Rows[1]), Text(fr.Rows[0]));
            Assert.Equal(2, axisFr.Rows.Count);
            Assert.Equal(Text(axesExp.Rows[1]), Text(axisFr.Rows[0]));
            Assert.Equal(Text(axesExp.Rows[2]), Text(axisFr.Rows[1]));
            // CALF05A compares column 2 (AxisKbn) with the int 0 to give the row a combo: it must read as Int32
            Assert.True(axisFr.Rows[0][2].Equals(0));
            Assert.Equal(2, opeFr.Rows.Count);
            Assert.Equal(Text(steps.Rows[1]), Text(opeFr.Rows[0]));
            Assert.Equal(Text(steps.Rows[2]), Text(opeFr.Rows[1]));
        }

        [Theory]
        // an unknown record id
        [InlineData("4,1,x,1,1,\r\n")]
        // a pattern record one field short (4 columns need 6 fields)
        [InlineData("1,1,x,1,\r\n")]
        // a pattern record whose Int32 Pattern is empty
        [InlineData("1,,x,1,1,\r\n")]
        // a good pattern record followed by a bad line: reading stops and the file is refused
        [InlineData("1,1,x,1,1,\r\nABC\r\n")]
        public void AFileWithABadRecordIsRefused(string text)
        {
            string path = TempFile(text);
            Assert.False(Import(path, out _));
            File.Delete(path);
        }

        [Fact]
        public void AnArrowKeyOnTheInitialStateKeepsTheButtonItChecks()
        {
            var form = Priv.Uninitialised<CALF087_NewCreateNewOperation>();
            var buttons = Enumerable.Range(0, 5).Select(i => new RadioButton { Name = "rbInitStat" + i, Tag = i.ToString() }).ToArray();
            Priv.Set(form, "m_rbList", buttons);
            buttons[1].Checked = true;
            // Down on state 1 moves the check to state 2; the state saved with the pattern must follow it
            Priv.Call(form, "rbInitStat_PreviewKeyDown", buttons[1], new PreviewKeyDownEventArgs(Keys.Down));
            Assert.True(buttons[2].Checked);
            Assert.Equal(2, Priv.Get<int>(form, "m_iInitStatType"));
        }
    }
}
