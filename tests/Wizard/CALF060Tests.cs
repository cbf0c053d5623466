using System.Data;
using System.Runtime.Serialization;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.form;
using calculatorUI.lib;
using calculatorUI.Properties;
using Xunit;
using static calculatorUI.lib.libUI;

namespace calculatorTests.Wizard
{
    /// <summary>
    /// The checks CALF060_ConditionSetting's OK runs before it writes the main tables: the PS200-only
    /// drive check and the correlation check. OK itself and the screen's constructor (resize
    /// handlers) reach CALF050_Main, which Mono cannot load.
    /// </summary>
    public class CALF060Tests
    {
        /// <summary>
        /// Only EC standard-motor actuators with a stroke are driven by the PSA-200 (controller 31:
        /// 2 axes, 200 W at 200 V, 100 W at 100 V). Their single-phase watts come from the model:
        /// model 5 has motor 3 (60 W), model 6 motor 4 (120 W).
        /// </summary>
        [Fact]
        public void PS200Check_RefusesTooManyAxesOrTooMuch200VWattage()
        {
            TestDatabases.Open();
            string sLanguage = Settings.Default.Language;

            ResultCheckDrivePossibleOnlyPS200 three = comFuncUI.CheckDrivePossibleOnlyPS200(
                Actuators(("EC", "0", "360", "5"), ("EC", "0", "360", "5"), ("EC", "0", "360", "5")), sLanguage);
            Assert.True(three.ExcessMaxAxes);                                   // 3 > 2 axes

            ResultCheckDrivePossibleOnlyPS200 heavy = comFuncUI.CheckDrivePossibleOnlyPS200(
                Actuators(("EC", "0", "360", "6"), ("EC", "0", "360", "6")), sLanguage);
            Assert.Equal((false, true), (heavy.ExcessMaxAxes, heavy.ExcessMaxWttage200V));   // 120 + 120 > 200 W

            // counted: the two EC 60 W axes; not counted: another series, an EC axis without stroke,
            // an EC axis with a 24 V motor. 120 W passes 200 V (OK goes on) and exceeds only 100 V.
            ResultCheckDrivePossibleOnlyPS200 valid = comFuncUI.CheckDrivePossibleOnlyPS200(
                Actuators(("EC", "0", "360", "5"), ("XRT", "0", "360", "6"), ("EC", "0", " ", "6"), ("EC", "1", "300", "6"), ("EC", "0", "360", "5")), sLanguage);
            Assert.Equal((false, false, true), (valid.ExcessMaxAxes, valid.ExcessMaxWttage200V, valid.ExcessMaxWttage100V));
        }

        private static DataTable Actuators(params (string series, string motorType, string stroke, string idModel)[] rows)
        {
            DataTable dtbl = null;
            comFuncUI.CreateDataTable("Actuator", ref dtbl);
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow dr = dtbl.Rows.Add();
                dr[CondSetFile.enActuatorCol.Axis.ToString()] = (i + 1).ToString();
                dr[CondSetFile.enActuatorCol.Series.ToString()] = rows[i].series;
                dr[CondSetFile.enActuatorCol.MotorType.ToString()] = rows[i].motorType;
                dr[CondSetFile.enActuatorCol.Stroke.ToString()] = rows[i].stroke;
                dr[CondSetFile.enActuatorCol.IDModel.ToString()] = rows[i].idModel;
            }
            return dtbl;
        }

        /// <summary>
        /// The list view's correlation check (chkCorrelation with the axis grid shown) on rows whose
        /// mounting is allowed. A refused mounting shows a message box, which cannot run here.
        /// </summary>
        [Fact]
        public void CorrelationCheck_AcceptsMountingsTheCarriedLoadAllows()
        {
            TestDatabases.Open();
            string sLanguage = Settings.Default.Language;
            var screen = (CALF060_ConditionSetting)FormatterServices.GetUninitializedObject(typeof(CALF060_ConditionSetting));
            Priv.Set(screen, "m_sLanguage", sLanguage);
            Priv.Set(screen, "m_iDispType", 1);
            var tabBulk = new VisualTabControl();
            tabBulk.TabPages.Add(new TabPage());
            Priv.Set(screen, "tabBulk", tabBulk);
            // the name lists SetControlInit loads for the grid's combo columns
            DataTable dtblBoost = DBFunc.GetcmbDataTableCalc("cmbBoost", sLanguage, null);
            DataTable dtblHala = DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", sLanguage, null);
            DataTable dtblPosture = DBFunc.GetcmbDataTableCalc("cmbPostural", sLanguage, null);
            Priv.Set(screen, "m_dtblTBLBOOST", dtblBoost);
            Priv.Set(screen, "m_dtblTBL_ACCELERATION_DECELERATION", dtblHala);
            Priv.Set(screen, "m_dtblTBL_POSTURE", dtblPosture);

            var dgvActuator = new VisualDataGridView { AllowUserToAddRows = false };
            for (int i = 0; i < 16; i++)
            {
                dgvActuator.Columns.Add("c" + i, "");
            }
            string sNormal = dtblBoost.Select("ID_BOOST = '0'")[0]["NAME"].ToString();
            string sRegular = dtblHala.Select("DISPLAY_ORDER = 1")[0]["NAME"].ToString();
            // row 0: the rotary XRT-T20 lead 30 carries no load vertically (-1) but 3 kg horizontally,
            // mounted horizontally (posture 0); row 1: the slider XSL-W40 lead 12 mounted vertically (1)
            dgvActuator.Rows.Add("", "XRT", "", "T20", "", "I", "", "50", "", "30", "", "360", dtblPosture.Select("ID_POSTURE = '0'")[0]["NAME"], "", sNormal, sRegular);
            dgvActuator.Rows.Add("", "XSL", "", "W40", "", "I", "", "20", "", "12", "", "300", dtblPosture.Select("ID_POSTURE = '1'")[0]["NAME"], "", sNormal, sRegular);
            // row 2: the same XRT with boost on, which has no capacity row: nothing to check against
            dgvActuator.Rows.Add("", "XRT", "", "T20", "", "I", "", "50", "", "30", "", "360", dtblPosture.Select("ID_POSTURE = '0'")[0]["NAME"], "", dtblBoost.Select("ID_BOOST = '1'")[0]["NAME"], sRegular);
            Priv.Set(screen, "dgvActuator", dgvActuator);

            Assert.True((bool)Priv.Call(screen, "chkCorrelation", 0));
            Assert.True((bool)Priv.Call(screen, "chkCorrelation", 1));
            Assert.True((bool)Priv.Call(screen, "chkCorrelation", 2));
        }
    }
}
