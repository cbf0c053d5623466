using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using calculatorUI.form;
using calculatorUI.lib;
using Xunit;
using Settings = calculatorUI.Properties.Settings;

namespace calculatorTests.Core
{
    /// <summary>
    /// Dialogs the main window opens that hold no WPF field, driven through their handlers without
    /// being shown (a modal dialog would block under Xvfb).
    /// </summary>
    public class MainDialogsTests
    {
        public MainDialogsTests() { TestDatabases.Open(); }

        [Fact]
        public void TheCheckedMessageBoxReturnsTheAnswerAndTurnsOffItsSetting()
        {
            string sMain = Settings.Default.MessageMain, sEasy = Settings.Default.MessageEasy;
            try
            {
                Settings.Default.MessageMain = "1";
                Settings.Default.MessageEasy = "1";

                // Main window (50): "Yes" with "don't show again" ticked -> MESSAGEYES, check, MessageMain "0".
                using (var box = new CALF904_CheckedMessageBox("1", 50, "message"))
                {
                    Assert.Equal((int)CALF904_CheckedMessageBox.MESSAGEANSWER.MESSAGENO, box.m_iReturn);
                    Priv.Get<CheckBox>(box, "chkNotShow").Checked = true;
                    Priv.Call(box, "btnYes_Click", box, EventArgs.Empty);
                    Priv.Call(box, "CALF904_CheckedMessageBox_FormClosing", box, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    Assert.Equal((int)CALF904_CheckedMessageBox.MESSAGEANSWER.MESSAGEYES, box.m_iReturn);
                    Assert.True(box.m_bCheck);
                    Assert.Equal("0", Settings.Default.MessageMain);
                    Assert.Equal("1", Settings.Default.MessageEasy);
                }

                // Easy calculation (40): "No" without the tick -> MESSAGENO, no check, MessageEasy stays.
                using (var box = new CALF904_CheckedMessageBox("1", libUI.Const.FormNo.CALF040_EasySetting, "message"))
                {
                    Priv.Call(box, "btnNo_Click", box, EventArgs.Empty);
                    Priv.Call(box, "CALF904_CheckedMessageBox_FormClosing", box, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    Assert.Equal((int)CALF904_CheckedMessageBox.MESSAGEANSWER.MESSAGENO, box.m_iReturn);
                    Assert.False(box.m_bCheck);
                    Assert.Equal("1", Settings.Default.MessageEasy);
                }
            }
            finally
            {
                Settings.Default.MessageMain = sMain;
                Settings.Default.MessageEasy = sEasy;
            }
        }

        [Fact]
        public void TheAxisFunctionTableShowsJudgeCorrespondenceForEachAxisInDisplayOrder()
        {
            DataTable dtblActuator = null;
            comFuncUI.CreateDataTable("Actuator", ref dtblActuator);
            foreach (var a in new[] { new { Order = 2, Series = "XRT", Type = "T20", Motor = "50" },
                                      new { Order = 1, Series = "XSL", Type = "W40", Motor = "20" },
                                      new { Order = 3, Series = "XSL", Type = "W40", Motor = "99" } })
            {
                DataRow dr = dtblActuator.NewRow();
                dr[libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString()] = a.Order;
                dr[libUI.CondSetFile.enActuatorCol.ActuatorName.ToString()] = "Axis" + a.Order;
                dr[libUI.CondSetFile.enActuatorCol.Series.ToString()] = a.Series;
                dr[libUI.CondSetFile.enActuatorCol.Type.ToString()] = a.Type;
                dr[libUI.CondSetFile.enActuatorCol.Motor.ToString()] = a.Motor;
                dtblActuator.Rows.Add(dr);
            }

            using (var calf905 = new CALF905_TableCorrespondenceAxisAndFunction("1", dtblActuator))
            {
                Priv.Call(calf905, "CALF905_TableCorrespondenceAxisAndFunction_Load", calf905, EventArgs.Empty);
                var dgv = Priv.Get<DataGridView>(calf905, "dgvCorrespondence");

                // Columns: axis, cycle time, power capacity, timing chart, regenerative unit, power consumption.
                // XSL-W40-20 is motor group 1 (24 V): all but the regenerative unit; XRT-T20-50 is group 0
                // (200 V): all, power capacity with condition 1; motor 99 is unknown: none.
                string o = libUI.CALF905.Support[1], x = libUI.CALF905.NotSupport[1], c = libUI.CALF905.ConditionalSupport_1[1];
                var expected = new[] {
                    new[] { "Axis1", o, o, o, x, o },
                    new[] { "Axis2", o, c, o, o, o },
                    new[] { "Axis3", x, x, x, x, x } };
                Assert.Equal(3, dgv.Rows.Count);
                for (int r = 0; r < 3; r++)
                    for (int col = 0; col < 6; col++)
                        Assert.Equal(expected[r][col], dgv[col, r].Value.ToString());
            }
        }

        [Fact]
        public void TheGlossaryQueryListsTheTermsOfTheLanguage()
        {
            // CALF053_Glossary_Load opens <exe folder>\DB\DB_TERM.db (under a test run the exe is the test
            // host, elsewhere), runs SQL_TERM with @ID_LANGUAGE and lists column 0 (term) and 1 (text).
            string sSql = (string)typeof(CALF053_Glossary).GetField("SQL_TERM", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
            var libDbTerm = new libDatabase(System.IO.Path.Combine(TestDatabases.Folder, "DB", "DB_TERM.db"), null, null, null);
            libDbTerm.CreateComand(sSql);
            libDbTerm.AddParameter("@ID_LANGUAGE", "1");
            DataTable dtblTerm = libDbTerm.CreateDataTable();

            // DB_TERM.sql: 8 terms per language, in DISPLAY_ORDER.
            Assert.Equal(8, dtblTerm.Rows.Count);
            Assert.Equal("Lead", dtblTerm.Rows[0][0]);
            Assert.Equal("The distance the slider travels during one turn of the motor.", dtblTerm.Rows[0][1]);
            Assert.Equal("Acceleration", dtblTerm.Rows[7][0]);
        }
    }
}
