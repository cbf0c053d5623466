using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.lib;
using Xunit;

namespace calculatorTests.Core
{
    /// <summary>
    /// comFuncUI's data functions the screens call, on the shipped catalogue (DB/*.sql):
    /// series XSL (24 V servo, group 1: types W40/W60) and XRT (200 V servo, group 0: T20/T40);
    /// controller series SX (id 1) and MN (id 2).
    /// </summary>
    public class ComFuncUITests
    {
        public ComFuncUITests() { TestDatabases.Open(); }

        /// <summary>A combo as a screen holds it (named like the designer's, with a binding context).</summary>
        private static ComboBox Combo(string sName)
        {
            return new ComboBox { Name = sName, BindingContext = new BindingContext() };
        }

        private static string[] Texts(ComboBox cmb)
        {
            return cmb.Items.Cast<object>().Select(o => cmb.GetItemText(o)).ToArray();
        }

        [Fact]
        public void SetcmbDataFillsCombosByTheirNamePrefix()
        {
            // cmbSeries_1 -> "cmbSeries": SERIES of the motor group; group 0 is XRT only, no filter gives both
            // in SERIES order; nothing is selected.
            ComboBox cmbSeries = Combo("cmbSeries_1");
            comFuncUI.SetcmbData(cmbSeries, "1", new Dictionary<string, string> { { "ID_GRP_MOTOR", "0" } });
            Assert.Equal(new[] { "XRT" }, Texts(cmbSeries));
            comFuncUI.SetcmbData(cmbSeries, "1");
            Assert.Equal(new[] { "XRT", "XSL" }, Texts(cmbSeries));
            Assert.Equal(-1, cmbSeries.SelectedIndex);

            // Motor types: an "all" row (-1) is put in front of the database rows, and it is selected.
            ComboBox cmbMotorType = Combo("cmbMotorType_1");
            comFuncUI.SetcmbData(cmbMotorType, "1");
            Assert.Equal(new[] { libUI.CALF021.ALL_MOTORS[1], "AC servo motor 200 V", "AC servo motor 24 V" }, Texts(cmbMotorType));
            Assert.Equal("-1", cmbMotorType.SelectedValue.ToString());

            // Controller series: NAME_SERIES shown, ID_SERIES_CONTROLLER as value, LIST_ORDER order.
            ComboBox cmbCtl = Combo("cmbControllerSeries_01_On_pnlConstitution");
            comFuncUI.SetcmbData(cmbCtl, "0");
            Assert.Equal(new[] { "SX", "MN" }, Texts(cmbCtl));
            cmbCtl.SelectedIndex = 1;
            Assert.Equal("2", cmbCtl.SelectedValue.ToString());

            // A calculator list (TBL_BOOST, en) is bound with its first row selected.
            ComboBox cmbBoost = Combo("cmbBoost_1");
            comFuncUI.SetcmbData(cmbBoost, "1");
            Assert.Equal(new[] { "Normal", "Boost" }, Texts(cmbBoost));
            Assert.Equal("0", cmbBoost.SelectedValue.ToString());

            // Action modes go into Items (CALF070 removes the push item from Items).
            ComboBox cmbAction = Combo("cmbActionModeSlider_1");
            comFuncUI.SetcmbData(cmbAction, "1");
            Assert.Null(cmbAction.DataSource);
            Assert.Equal(new object[] { "Positioning", "Pushing" }, cmbAction.Items.Cast<object>().ToArray());
        }

        [Fact]
        public void TheEasyPowerTypeListOffersTheTypesOfTheChosenSeries()
        {
            // Series MN (id 2) has only the multi-axis type (id 2), named in the settings' language (0).
            ComboBox cmbType = Combo("cmbCtlTypeEasyPower");
            comFuncUI.SetCtrlTypeDataSrcEasyPower(cmbType, "2");
            Assert.Equal(new[] { "多軸" }, Texts(cmbType));
            Assert.Equal("2", cmbType.SelectedValue.ToString());
        }

        [Fact]
        public void GetDBDataReturnsAWholeTableAndKeepsTheTargetForAnUnknownName()
        {
            // TBL_MOTOR as the calculation loader reads it: all four shipped motors.
            DataTable dtbl = null;
            comFuncUI.GetDBData("TBL_MOTOR", ref dtbl);
            Assert.Equal(new[] { "1", "2", "3", "4" }, dtbl.Rows.Cast<DataRow>().Select(r => r["ID_MOTOR"].ToString()).OrderBy(s => s));

            // TBL_ACTION_MODE from the calculator database, with the key CALF070 passes ("Language").
            comFuncUI.GetDBData("TBL_ACTION_MODE", ref dtbl, new Dictionary<string, string> { { "Language", "0" } });
            Assert.Equal(new[] { "位置決め", "押付け" }, dtbl.Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()));

            DataTable dtblKept = dtbl;
            comFuncUI.GetDBData("NO_SUCH_TABLE", ref dtbl);
            Assert.Same(dtblKept, dtbl);
        }

        [Fact]
        public void AModelStringRoundTripsThroughTheChoices()
        {
            // XSL-W40-I-20: model 1, details 1 (regular acc.) and 2 (high acc.) both with lead 12, brake 1.
            // Stroke 300 is on the list 50..300 step 50; "B" needs a brake, "HA" a high-acceleration detail.
            Dictionary<string, string> dic;
            Assert.True(comFuncUI.ConvertTypeActuatorStringToChoicesCmb("XSL-W40-I-20-12-300-B-HA", out dic, "0"));
            Assert.Equal("XSL", dic["SERIES"]);
            Assert.Equal("W40", dic["TYPE"]);
            Assert.Equal("I", dic["ENCODER"]);
            Assert.Equal("20", dic["MOTOR"]);
            Assert.Equal("12", dic["LEAD"]);
            Assert.Equal("300", dic["STROKE"]);
            Assert.Equal("1", dic["BRAKE"]);
            Assert.Equal("1", dic["HALA"]);                  // libUI.Const.HALA.HA
            Assert.Equal("1", dic["ID_GRP_MOTOR"]);          // from TBL_MOTOR of the chosen motor
            Assert.Equal("ACサーボモーター24V", dic["MOTORTYPE"]);
            Assert.Equal("XSL-W40-I-20-12-300-B-HA", comFuncUI.ConvertTypeActuatorChoicesCmbToString(dic));
        }

        [Fact]
        public void AMalformedModelStringIsRefusedAtTheFirstBadPart()
        {
            Dictionary<string, string> dic;
            // W99 is no type of XSL: marked for the caller's warning.
            Assert.False(comFuncUI.ConvertTypeActuatorStringToChoicesCmb("XSL-W99-I-20-12-300", out dic, "1"));
            Assert.Equal("_error_", dic["TYPE"]);
            Assert.False(dic.ContainsKey("ENCODER"));        // the parts after it are not read

            // 350 is not on the stroke list 50..300 (step 50), 400..600 (step 100).
            Assert.False(comFuncUI.ConvertTypeActuatorStringToChoicesCmb("XSL-W40-I-20-12-350", out dic, "1"));
            Assert.Equal("_error_", dic["STROKE"]);

            // XRT-T20 (model 5) has no brake (ID_BRAKE -1).
            Assert.False(comFuncUI.ConvertTypeActuatorStringToChoicesCmb("XRT-T20-I-50-30-360-B", out dic, "1"));
            Assert.Equal("_error_", dic["BRAKE"]);

            // A string that ends after the series is an accepted partial entry.
            Assert.True(comFuncUI.ConvertTypeActuatorStringToChoicesCmb("XSL", out dic, "1"));
            Assert.Equal("XSL", dic["SERIES"]);
            Assert.False(dic.ContainsKey("TYPE"));
        }

        [Fact]
        public void TheBoardCountLookupsGiveNothingForAnAxisWithoutAModel()
        {
            // Axis 1 is XRT-T20 (model 5, motor 3: size 50, 800 mA); axis 2 has no actuator chosen yet.
            DataTable dtblActuator = null;
            comFuncUI.CreateDataTable("Actuator", ref dtblActuator);
            DataRow dr = dtblActuator.Rows.Add();
            dr["Axis"] = "1";
            dr["IDModel"] = "5";
            dtblActuator.Rows.Add()["Axis"] = "2";

            Assert.Equal("50", comFuncUI.GetSizeMotor(dtblActuator, 1));
            Assert.Equal("800", comFuncUI.GetCurRatedSpecV_Ma(dtblActuator, 1));
            Assert.Equal("", comFuncUI.GetSizeMotor(dtblActuator, 2));
            Assert.Equal("", comFuncUI.GetCurRatedSpecV_Ma(dtblActuator, 2));
        }

        [Fact]
        public void TheStrokeListStepsFromTheMinimumThroughEachRow()
        {
            // The 11 pickers of the actuator choice (comFuncUI.ActuatorCombos: 0 motor type ... 6 stroke, 7 posture,
            // 8 brake, 9 boost, 10 acceleration), with XSL-W40-I-30 lead 12 chosen.
            var combos = new List<ComboBox>();
            string[] sNames = { "cmbMotorType_1", "cmbSeries_1", "cmbType_1", "cmbEncoder_1", "cmbMotor_1", "cmbLead_1",
                                "cmbStroke_1", "cmbPosture_1", "cmbBrake_1", "cmbBoost_1", "cmbAccelerationDeceleration_1" };
            string[] sChosen = { null, "XSL", "W40", "I", "30", "12" };
            for (int i = 0; i < sNames.Length; i++)
            {
                ComboBox cmb = Combo(sNames[i]);
                if (i >= 1 && i <= 5)
                {
                    cmb.Items.Add(sChosen[i]);
                    cmb.SelectedIndex = 0;
                }
                combos.Add(cmb);
            }
            comFuncUI.SetcmbData(combos[9], "0");     // boost: first row "0" (normal)
            comFuncUI.SetcmbData(combos[10], "0");    // acceleration: first row "2" (regular)

            bool blFlg = true;
            comFuncUI.setLeadAfter(combos, "0", ref blFlg);

            // Model 2: MIN_STROKE 50; lead 12 normal/regular rows (TBL_STROKE id 4): up to 300 step 50, then
            // up to 600 step 100, continuing from 300: 50,100,...,300,400,500,600.
            Assert.Equal(new object[] { "50", "100", "150", "200", "250", "300", "400", "500", "600" },
                         combos[6].Items.Cast<object>().ToArray());
        }
    }
}
