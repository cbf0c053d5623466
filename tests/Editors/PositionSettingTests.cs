using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using calculatorUI.form;
using calculatorUI.lib;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorTests.Editors
{
    /// <summary>
    /// CALF070_PositionSetting: the paste validation and the PDF print. The form's constructor, paste
    /// (setDgvPosition01) and btnPrint_Click read CALF050_Main, so the tests call the methods below them on an
    /// uninitialised form: checkDgvData on the cells that setDgvPosition01 splits from the clipboard text,
    /// and prtHeader/setBrankLine into a document set up as btnPrint_Click sets it up. CALF071_LoadCapacity, which
    /// the list view's load cell opens, is made on such a form and its OK is pressed.
    /// </summary>
    public class PositionSettingTests
    {
        /// <summary>The fields checkDgvData reads, as the constructor sets them (English, action modes from the DB).</summary>
        private static CALF070_PositionSetting PasteForm()
        {
            TestDatabases.Open();
            var form = Priv.Uninitialised<CALF070_PositionSetting>();
            Priv.Set(form, "m_sLanguage", "1");
            DataTable modes = new DataTable();
            comFuncUI.GetDBData("TBL_ACTION_MODE", ref modes, new Dictionary<string, string> { { "Language", "1" } });
            Priv.Set(form, "m_dtblActionMode", modes);
            Priv.Set(form, "m_dtblAccelarationMode", new DataTable());
            Priv.Set(form, "timer", new Timer());
            var grid = new VisualDataGridView1();
            foreach (string name in PositionTableData.strUnitName)
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = name });
            Priv.Set(form, "dgvPosition01", grid);
            // limits of the actuator: load 10 kg, stroke 100 mm, speed 500 mm/s, 1 G
            Priv.Set(form, "m_dblMaxTransportLoad", 10.0);
            Priv.Set(form, "m_dblMaxStroke", 100.0);
            Priv.Set(form, "m_dblMaxSpeed", 500.0);
            Priv.Set(form, "m_dblMaxG", 1.0);
            return form;
        }

        private static bool Check(CALF070_PositionSetting form, int column, string value) => (bool)Priv.Call(form, "checkDgvData", column, value);

        private static string Mode(CALF070_PositionSetting form) => (Priv.Get<DataTable>(form, "m_dtblActionMode")).Select("ID_ACTION_MODE = '0'")[0]["NAME"].ToString();

        [Fact]
        public void ATwoRowPasteIsRefusedAtTheBadCellOfItsSecondLine()
        {
            var form = PasteForm();
            string mode = Mode(form);
            // mode, load, position, speed; line 2 has position 150 > stroke 100
            string text = mode + "\t5.5\t50\t100\r\n" + mode + "\t5.5\t150\t100";

            string[] lines = comFuncUI.SplitPasteTextToLines(text);
            Assert.Equal(2, lines.Length);
            string[] first = comFuncUI.SplitOneLineText(lines[0]);
            string[] second = comFuncUI.SplitOneLineText(lines[1]);
            Assert.Equal(4, first.Length);

            for (int col = 0; col < first.Length; col++) Assert.True(Check(form, col, first[col]));
            Assert.True(Check(form, 0, second[0]));
            Assert.True(Check(form, 1, second[1]));
            Assert.False(Check(form, 2, second[2]));
            // range message with the limits in the column's F2 format: 0.00 .. 100.00
            Assert.Equal(string.Format(Message.E070_005[1], "0.00", "100.00"), Priv.Get<string>(form, "m_sValidatingMessage"));
            Assert.True(Priv.Get<bool>(form, "m_blSaveChkError"));
            (Priv.Get<Timer>(form, "timer")).Dispose();
        }

        [Theory]
        // an action mode that is no NAME of TBL_ACTION_MODE
        [InlineData(0, "Unknown", false, "E070_011")]
        // load 5.555: three decimals where two are allowed; the digit rule answers before the range rule
        [InlineData(1, "5.555", false, "E070_006")]
        // acceleration text that is no number (checked through chktxtAccDecc), range message 0.01 .. 1.00
        [InlineData(4, "abc", false, "E070_005")]
        // position gain must be a whole number from 1 to 160
        [InlineData(10, "1.5", false, "E070_002")]
        // an empty speed passes (filled in later), a comment is never checked
        [InlineData(3, "", true, null)]
        [InlineData(12, "any text", true, null)]
        public void PastedCellsFollowTheColumnRules(int column, string value, bool ok, string message)
        {
            var form = PasteForm();
            Assert.Equal(ok, Check(form, column, value));
            string expected = message == null ? "" : message == "E070_011" ? Message.E070_011[1]
                : message == "E070_006" ? string.Format(Message.E070_006[1], 2)
                : message == "E070_005" ? string.Format(Message.E070_005[1], "0.01", "1.00")
                : string.Format(Message.E070_002[1], "1", "160");
            Assert.Equal(expected, Priv.Get<string>(form, "m_sValidatingMessage") ?? "");
            (Priv.Get<Timer>(form, "timer")).Dispose();
        }

        [Theory]
        // the shipped table for lead 1, horizontal: 0 kg 0.5 G 600 mm/s, 3 kg 0.4 G 600 mm/s, 6 kg 0.3 G 500 mm/s
        [InlineData("6", "500", "0.3", null)]
        [InlineData("3", "600", "0.4", null)]
        [InlineData("6", "600", "0.5", "0.3")]
        [InlineData("6", "600", "0.3", "500")]
        public void TheLoadCapacityDialogTakesOnlyWhatThePayloadTableAllows(string load, string speed, string acc, string limit)
        {
            var form = PasteForm();
            Priv.Set(form, "m_sLead", "1");
            Priv.Set(form, "m_sPostural", "0");
            var grid = Priv.Get<DataGridView>(form, "dgvPosition01");
            grid.Rows.Add();
            // as the load cell's click opens it (070.11): axis limits 6 kg and 1 G
            using (var dlg = new CALF071_LoadCapacity(form, load, speed, acc, 6.0, 1.0))
            {
                dlg.Show();
                // a refusal's MessageBox is Mono's MessageBoxForm: read its text and close it from its own loop
                string shown = null;
                var closer = new Timer { Interval = 50 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().Name == "MessageBoxForm") { shown = Priv.Get<string>(f, "msgbox_text"); f.Close(); break; }
                };
                closer.Start();
                Priv.Call(dlg, "btnOK_Click", dlg, EventArgs.Empty);
                closer.Dispose();
                // refused: the dialog's range message with the table's limit, and nothing written back
                Assert.Equal(limit == null ? null : string.Format(Message.E070_005[1], 0, limit), shown);
                Assert.Equal(limit == null ? speed + ".00" : null, grid[3, 0].Value);
                Assert.Equal(limit == null, dlg.IsDisposed);
            }
            (Priv.Get<Timer>(form, "timer")).Dispose();
        }

        [Fact]
        public void HoveringTheRotaryPartWithAClearedAngleBoxKeepsItsImage()
        {
            // the rotary part's MouseEnter/MouseLeave (070.5) while the user has emptied the angle box
            var form = Priv.Uninitialised<CALF070_PositionSetting>();
            Priv.Set(form, "txtPosRotary", new TextBox { Text = "" });
            var part = new PictureBox();
            Priv.Call(form, "pb_RotaryType_Parts_MouseEnter", part, EventArgs.Empty);
            Priv.Call(form, "pb_RotaryType_Parts_MouseLeave", part, EventArgs.Empty);
            Assert.Null(part.Image);
        }

        [Theory]
        // column counts of btnPrint_Click: list view "0" has 12, normal view "1" 14 with details, 10 without
        [InlineData("0", false, 12)]
        [InlineData("1", true, 14)]
        [InlineData("1", false, 10)]
        public void ThePrintWritesAReadablePdfWhoseRowsFillTheColumns(string view, bool detail, int columns)
        {
            var form = Priv.Uninitialised<CALF070_PositionSetting>();
            Priv.Set(form, "m_sLanguage", "1");
            Priv.Set(form, "tsbDispChange", new ToolStripButton { Tag = view });
            Priv.Set(form, "chkShowDetail", new CheckBox { Checked = detail });

            string path = Path.Combine(Path.GetTempPath(), "t-editors-" + Guid.NewGuid().ToString("N") + ".pdf");
            var doc = new Document(PageSize.A4.Rotate(), 36, 36, 72, 36);
            PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(path, FileMode.Create));
            iTextSharp.text.Font font = FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, 10f, iTextSharp.text.Font.NORMAL, BaseColor.Black);
            doc.Open();
            var tbl = new PdfPTable(columns) { LockedWidth = true, TotalWidth = 780f };
            tbl.DefaultCell.Padding = 4;
            object[] header = { writer.DirectContent, font, "2024/01/01", "Project X", "Axis 01", tbl, 0 };
            Priv.Call(form, "prtHeader", header);
            // position 1 has no data: a blank line holding only its number
            Priv.Call(form, "setBrankLine", 1, tbl, font);
            tbl.WriteSelectedRows(0, -1, 36, (int)header[6], writer.DirectContent);
            doc.Close();

            // the title row and the blank line each add exactly one cell per column: the blank line starts
            // its own row with its number, and CompleteRow finds no part row left over
            Assert.Equal("1", tbl.GetRow(1).GetCells()[0].Phrase.Content);
            tbl.CompleteRow();
            Assert.Equal(2, tbl.Size);
            var reader = new PdfReader(path);
            Assert.Equal(1, reader.NumberOfPages);
            string content = Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(1));
            reader.Close();
            File.Delete(path);
            Assert.Contains("(No.)", content);
            Assert.Contains("(Project X)", content);
        }
    }
}
