using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Calculator.Thor;
using calculatorUI.common;
using calculatorUI.form;
using calculatorUI.lib;
using calculatorUI.Properties;
using Ionic.Zip;
using Xunit;
using static calculatorUI.lib.libUI;

namespace calculatorTests.Wizard
{
    /// <summary>
    /// CALF021_NewCreateProject: the easy 24 V capacity (105), the easy unit-resistor count (106)
    /// and the reading side of "open an existing project" (101).
    /// The owner is CALF050_Main, which Mono cannot load, so the form's Load (owner tables and
    /// SetControlInit) is left out and what SetControlInit sets up for a job is set up here.
    /// </summary>
    public class CALF021Tests
    {
        [Fact]
        public void EasyPowerCapacity_AddsUpTheEnteredControllerAndCountsPsa24Units()
        {
            TestDatabases.Open();
            string sLanguage = Settings.Default.Language;
            var form = new CALF021_NewCreateProject(105, null, (int)CALF021_NewCreateProject.CREATE_MODE.MODE_NEW);
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "CALF021_NewCreateProject_Load");
            // the 16 actuator lines, as SetControlInit builds them
            var lines = Priv.Get<EasyPowerActuatorInputLine[]>(form, "ListActuatorLine");
            for (int i = 0; i < 16; i++)
            {
                lines[i] = new EasyPowerActuatorInputLine(sLanguage, i) { Visible = false, Parent = Priv.Get<Panel>(form, "pnlActuatorEasyPower") };
            }
            try
            {
                form.Show();
                Priv.Call(form, "ShowEasyCalcPowerCapacity", false);

                // MN has one type (多軸, chosen by itself) and at most 4 axes, which the axis count takes
                Priv.Get<ComboBox>(form, "cmbCtlSeriesEasyPower").Text = "MN";
                Assert.Equal(3, Priv.Get<ComboBox>(form, "cmbCountAxisEasyPower").SelectedIndex);
                for (int i = 0; i < 4; i++)
                {
                    lines[i].cmbSeries.Text = "XRT";
                    lines[i].cmbType.Text = "T40";   // motor 100, no boost, no power saving: single choices
                }
                Priv.Get<CheckBox>(form, "cbBrakeExsitsEasyPower").Checked = true;
                Priv.Call(form, "btnCalculateEasyPower_Click", null, EventArgs.Empty);

                // MN: controller 18 W + field bus 2.5 W; brake release 4 x 6 W (the XRT motor is a 200 V
                // drive); T40 rated 100 W, peak 300 W. Rated 18 + 2.5 + 24 + 400 = 444.5 W, peak
                // 18 + 2.5 + 24 + 1200 = 1244.5 W. PSA-24 with fan (380 W rated) is exceeded: ceil(444.5 / 342) = 2;
                // without fan (240 W): ceil(444.5 / 216) = 3; peak 400 W: ceil(1244.5 / 360) = 4.
                string[] shown = Array.ConvertAll(new[] { "lblTotalRatingWattageValue", "lblPsa24FanValue", "lblPsa24NoFanValue", "lblTotalPeekWattageValue", "lblPsa24PeekValue" },
                    n => Priv.Get<Label>(form, n).Text);
                Assert.Equal(new[] { "444.50", "2", "3", "1244.50", "4" }, shown);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// btnCalcOnEasyCalcUnitResist_Click reads MainForm (CALF050_Main) for the table schema, so
        /// the count is taken here through the calls it makes, in its order, for the lines entered.
        /// </summary>
        [Fact]
        public void EasyUnitResist_CountsUnitsForTheEnteredLinesAsTheCalculateButtonDoes()
        {
            TestDatabases.Open();
            string sLanguage = Settings.Default.Language;
            // controller MN (series 2, type 2) at 200 V; lines: series, type, motor, lead, posture
            string sSeries = "2", sType = "2", sVoltage = "200";
            string[][] entered = { new[] { "XRT", "T40", "100", "30", "0" }, new[] { "XRT", "T40", "100", "30", "0" }, new[] { "XRT", "T20", "50", "30", "1" } };
            string sAccel = DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", "0", null).Select("NAME = 'レギュラー'")[0][0].ToString();

            DataTable dtblActuator = null, dtblControllerAxis = null;
            comFuncUI.CreateDataTable("Actuator", ref dtblActuator);
            comFuncUI.CreateDataTable("Controller_Axis", ref dtblControllerAxis);
            for (int i = 0; i < entered.Length; i++)
            {
                DataTable dtModel = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE_WITH_ID_HA_LA, Keys(entered[i], sAccel));
                DataRow drActuator = dtblActuator.NewRow();
                drActuator[CondSetFile.enActuatorCol.Axis.ToString()] = i.ToString();
                drActuator[CondSetFile.enActuatorCol.IDModel.ToString()] = dtModel.Rows[0]["ID_MODEL"].ToString();
                dtblActuator.Rows.Add(drActuator);
                DataRow drAxis = dtblControllerAxis.NewRow();
                drAxis[CondSetFile.enControllerColAxis.Axis.ToString()] = i;
                drAxis[CondSetFile.enControllerColAxis.Controller.ToString()] = 1;
                dtblControllerAxis.Rows.Add(drAxis);
            }
            // 100 + 100 + 50 W (three-phase) is within MN's 800 W at 200 V: no line is dropped
            comFuncUI.DeleteOverWattageTotalConnectAxis(1, sSeries, sType, sVoltage, dtblActuator, dtblControllerAxis, sLanguage);
            Assert.Equal(3, dtblControllerAxis.Rows.Count);

            var listCalc = new List<Dictionary<string, string>>();
            bool bThreePhase = DBFunc.GetVoltageType(sSeries, sType, sVoltage, sLanguage).Equals("3");
            for (int i = 0; i < entered.Length; i++)
            {
                int iWattage = bThreePhase ? DBFunc.GetWattageCalcAxesTotal3Phase(i, dtblActuator) : DBFunc.GetWattageCalcAxesTotal1Phase(i, dtblActuator);
                DataTable dtModel = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE_WITH_ID_HA_LA, Keys(entered[i], sAccel));
                listCalc.Add(new Dictionary<string, string> {
                    { "RULE", DBFunc.GetIdExtraRule(sSeries, sType, dtModel.Rows[0]["ID_MODEL_DTL_LEAD"].ToString(), sLanguage) },
                    { "SERIES", entered[i][0] }, { "TYPE", entered[i][1] }, { "LEAD", entered[i][3] },
                    { "HA", sAccel == "1" ? "ON" : "OFF" },
                    { "DIR", entered[i][4] == "0" ? "Horizontal" : "Vertical" },
                    { "MOTOR", iWattage.ToString() } });
            }
            int iCount = new EasyCalculation().CalculateQuantityResisterUnit(listCalc,
                DBFunc.GetEnableTotalWattageAndRequireQntRegenerativeResister(sSeries, sType),
                DBFunc.GetEnableTotalHaAndRequireQntRegenerativeResister(sSeries, sType));

            // MN counts by rule 1 with three-phase watts at 200 V: horizontal 100 + 100 = 200 W -> H200
            // needs 0 units; vertical 50 W -> V200 needs 0; no HA axis, so the HA rows give their
            // smallest count, 1 (2 axes -> 1). 1 unit, within MN's MAX_QNT_OUTER_UNIT of 2.
            Assert.Equal(1, iCount);
        }

        private static Dictionary<string, string> Keys(string[] line, string sAccel) => new Dictionary<string, string> {
            { "SERIES", line[0] }, { "TYPE", line[1] }, { "MOTOR", line[2] }, { "LEAD", line[3] }, { "ID_HA_LA", sAccel } };

        [Fact]
        public void OpenProject_ReadsTheProjectXmlOfASavedArchiveAndOfAPlainFile()
        {
            TestDatabases.Open();
            string sDir = Path.Combine(Path.GetTempPath(), "t-wizard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDir);
            var form = new CALF021_NewCreateProject(101, null, (int)CALF021_NewCreateProject.CREATE_MODE.MODE_NEW);
            try
            {
                // saved as CALF050_Main saves a project: history entry, project XML, condition file
                string sArchive = Path.Combine(sDir, "搬送ライン.iaclpja");
                string sHistory = Path.Combine(sDir, "Project.xml");
                var projectData = new Const.St_ProjectData {
                    sProjectFormatVersion = "3", sProjectID = "0", sProjectName = "搬送ライン", sProjectPath = sArchive, sAxis = "2",
                    sCycleTime = "1", sPowerCapacity = "0", sTimingChart = "1", sUnitResist = "0", sPowerConsumption = "1" };
                var zipFile = new ZipFile(sArchive, Encoding.GetEncoding("Shift_JIS"));
                comFuncUI.saveHistoryFile(sHistory, ref projectData);
                comFuncUI.saveProjectFile(sArchive, ref projectData, ref zipFile);
                var dataFile = new Const.St_DataFile();
                comFuncUI.CreateDataTable("Actuator", ref dataFile.dtblActuator);
                comFuncUI.CreateDataTable("Controller", ref dataFile.dtblController);
                comFuncUI.CreateDataTable("Controller_Axis", ref dataFile.dtblController_Axis);
                comFuncUI.CreateDataTable("Details", ref dataFile.dtblDetails);
                comFuncUI.CreateDataTable("Other", ref dataFile.dtblOther);
                comFuncUI.saveConfigSetFile("\\DataFile\\搬送ライン_CS.csv", dataFile, ref zipFile);
                zipFile.Save(sArchive);
                zipFile.Dispose();

                // an older project: the same XML as a plain .iaclpj beside its DataFile folder
                string sPlain = Path.Combine(sDir, "旧ライン.iaclpj");
                using (var zipRead = ZipFile.Read(sArchive, new ReadOptions { Encoding = Encoding.GetEncoding("Shift_JIS") }))
                using (var fs = File.Create(sPlain))
                {
                    zipRead["搬送ライン.iaclpj"].Extract(fs);
                }

                foreach (string sPath in new[] { sArchive, sPlain })
                {
                    XmlNode project = ReadProject(form, sPath).SelectSingleNode("descendant::project");
                    // format 3: numAxis and all five function flags are read
                    Assert.Equal("3", project.SelectSingleNode("projectFormatVersion").InnerText);
                    Assert.Equal("2", project.SelectSingleNode("numAxis").InnerText);
                    Assert.Equal(new[] { "1", "0", "1", "0", "1" }, Array.ConvertAll(new[] { "cycleTime", "powerCapacity", "timingChart", "unitResist", "powerConsumption" },
                        n => project.SelectSingleNode(n).InnerText));
                }

                // opened again later, the project is found in the history under its path; first entry: ID 1
                var history = new XmlDocument();
                history.Load(sHistory);
                Assert.Equal("1", history.SelectSingleNode("descendant::project[projectPath= \"" + sArchive + "\"]").SelectSingleNode("projectID").InnerText);

                // a renamed archive has no entry named after it: no reader, so FinWork reports an unreadable file
                string sRenamed = Path.Combine(sDir, "別名.iaclpja");
                File.Copy(sArchive, sRenamed);
                var ms = new MemoryStream();
                Assert.Null(Priv.Call(form, "SetProjectFileToStreamReader", sRenamed, ms));
            }
            finally
            {
                form.Dispose();
                Directory.Delete(sDir, true);
            }
        }

        private static XmlDocument ReadProject(CALF021_NewCreateProject form, string sPath)
        {
            // as FinWork reads it
            var xDoc = new XmlDocument { XmlResolver = null };
            using (var sr = (StreamReader)Priv.Call(form, "SetProjectFileToStreamReader", sPath, new MemoryStream()))
            {
                xDoc.Load(sr);
            }
            return xDoc;
        }

        [Fact]
        public void OpenProject_RefusesActuatorsAndControllersTheCatalogueDoesNotHave()
        {
            TestDatabases.Open();
            var form = new CALF021_NewCreateProject(101, null, (int)CALF021_NewCreateProject.CREATE_MODE.MODE_NEW);
            try
            {
                DataTable dtblActuator = null, dtblController = null;
                comFuncUI.CreateDataTable("Actuator", ref dtblActuator);
                comFuncUI.CreateDataTable("Controller", ref dtblController);
                // XRT-T20-I-50 lead 30 (model 5, detail 7, lead 10), stroke 360 of 360..360
                DataRow drActuator = dtblActuator.Rows.Add();
                drActuator[CondSetFile.enActuatorCol.IDModel.ToString()] = "5";
                drActuator[CondSetFile.enActuatorCol.IDModelDetail.ToString()] = "7";
                drActuator[CondSetFile.enActuatorCol.IDModelDetailLead.ToString()] = "10";
                drActuator[CondSetFile.enActuatorCol.Stroke.ToString()] = "360";
                // a row without model IDs is looked up by its names: XSL-W40-I-20 lead 12
                DataRow drNamed = dtblActuator.Rows.Add();
                foreach (var kv in new Dictionary<CondSetFile.enActuatorCol, string> {
                    { CondSetFile.enActuatorCol.Series, "XSL" }, { CondSetFile.enActuatorCol.Type, "W40" }, { CondSetFile.enActuatorCol.Encoder, "I" },
                    { CondSetFile.enActuatorCol.Motor, "20" }, { CondSetFile.enActuatorCol.Lead, "12" } })
                {
                    drNamed[kv.Key.ToString()] = kv.Value;
                }
                // MN (series 2, type 2, controller 2) with field bus A (2) at 200 V
                DataRow drController = dtblController.Rows.Add();
                drController[CondSetFile.enControllerCol.ControllerSeries.ToString()] = "2";
                drController[CondSetFile.enControllerCol.ControllerType.ToString()] = "2";
                drController[CondSetFile.enControllerCol.ControllerID.ToString()] = "2";
                drController[CondSetFile.enControllerCol.IOType.ToString()] = "2";
                drController[CondSetFile.enControllerCol.PowerVoltage.ToString()] = "200";
                Assert.True((bool)Priv.Call(form, "CheckUnknownModels", dtblActuator, dtblController));

                drActuator[CondSetFile.enActuatorCol.Stroke.ToString()] = "400";               // beyond the model's stroke
                Assert.False((bool)Priv.Call(form, "CheckUnknownModels", dtblActuator, dtblController));
                drActuator[CondSetFile.enActuatorCol.Stroke.ToString()] = "360";
                drNamed[CondSetFile.enActuatorCol.Lead.ToString()] = "7";                       // no such lead
                Assert.False((bool)Priv.Call(form, "CheckUnknownModels", dtblActuator, dtblController));
                drNamed[CondSetFile.enActuatorCol.Lead.ToString()] = "12";
                drController[CondSetFile.enControllerCol.IOType.ToString()] = "1";            // PIO is not offered on MN
                Assert.False((bool)Priv.Call(form, "CheckUnknownModels", dtblActuator, dtblController));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
