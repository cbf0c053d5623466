using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Calculator.Thor;
using calculatorUI.form;
using calculatorUI.lib;
using Xunit;
using static calculatorTests.Priv;
using ConstVidar = Calculator.Vidar.NormalCalculation.ConstVidar;

namespace calculatorTests.Results
{
    /// <summary>
    /// CALF901_Loader: the steps that take their input from the loader's own tables. DoWork, Init,
    /// OutputCheck and RunWorkerCompleted read CALF050_Main, which Mono cannot load; the tests set
    /// up what DTRead/Init would (the project tables of the selected pattern, the working lists)
    /// and call the steps as DoWork does.
    /// </summary>
    public class LoaderTests
    {
        /// <summary>
        /// One horizontal slider (XSL-W40, lead 12, stroke 300, brake) on axis 1 of pattern 0, servo on and homed at 0 mm;
        /// steps: 1 move to P1 (10 mm), 2 move to P2 (0 mm), 3 wait 0.02 s. 1 ms sampling, complete stop while waiting.
        /// </summary>
        private static CALF901_Loader NewLoader()
        {
            TestDatabases.Open();
            var loader = new CALF901_Loader(true);
            Assert.NotEqual(IntPtr.Zero, loader.Handle);     // Calculate reports its progress through Invoke
            Set(loader, "m_sLanguage", "1");
            Call(loader, "DBRead");

            DataTable act = null, det = null, pos = null, ope = null, axis = null, steps = null, ctl = null;
            comFuncUI.CreateDataTable("Actuator", ref act);
            comFuncUI.CreateDataTable("Details", ref det);
            comFuncUI.CreateDataTable("PositionSetting", ref pos);
            comFuncUI.CreateDataTable("OperationSetting", ref ope);
            comFuncUI.CreateDataTable("OperationSetting_Axis", ref axis);
            comFuncUI.CreateDataTable("OperationSetting_Ope", ref steps);
            comFuncUI.CreateDataTable("Controller", ref ctl);
            act.Rows.Add("1", "1", 1, "1", "XSL", "W40", "I", "20", "12", "300", "Slider", "0", "1", "0", "0", "1", "SX", "SX-1", "1", "1", "1", "300");
            det.Rows.Add("2", 1, 1, "0", "0", "100", "50", "0", "0", "20", "30", "0", "0", "0", "CompleteStop");
            pos.Rows.Add(1, 1, "P1", "0", 1.0, 10.0, 100.0, 0.3, 0.3, 0.1, "0", "30", "0", "", "0", 0.0);
            pos.Rows.Add(1, 2, "P2", "0", 1.0, 0.0, 100.0, 0.3, 0.3, 0.1, "0", "30", "0", "", "0", 0.0);
            ope.Rows.Add(0, "Pattern", 1, 1m);
            axis.Rows.Add(0, 1, 0, 1, "", "", 0, 0m, 0, 0, 1, 1, 1, 0);
            steps.Rows.Add(0, 0, 1, "", 1, "3", "1", "", "", "", "", "");
            steps.Rows.Add(0, 0, 1, "", 2, "3", "2", "", "", "", "", "");
            steps.Rows.Add(0, 0, 1, "", 3, "4", "", "0.02", "", "", "", "");

            Set(loader, "m_dtblActuator", act);
            Set(loader, "m_dtblDetail", det);
            Set(loader, "m_dtblPositionData", pos);
            Set(loader, "m_dtblOpsetting", ope);
            Set(loader, "m_dtblPattern", axis);
            Set(loader, "m_dtblStepinfo", steps);
            Set(loader, "m_dtblController", ctl);
            return loader;
        }

        [Fact]
        public void CalculateSimulatesEachStepOfTheAxisIntoItsCycleTimeTable()
        {
            var loader = NewLoader();
            Call(loader, "InputCheck");     // the valid project passes every check
            // what Init and DoWork set up before Calculate
            Set(loader, "l_axisinfo", new List<int>());
            Set(loader, "CycleTime_Result", new DataSet());
            Set(loader, "TimingChart", new DataSet());
            Set(loader, "flgSupportModuleInOperationSettingAxis", new Dictionary<string, bool> { { "CycleTime", true }, { "TimingChart", true } });

            Call(loader, "Calculate");

            DataTable t = Get<DataSet>(loader, "CycleTime_Result").Tables["Axis1"];
            DataRow[] there = t.Select("Step = 1"), back = t.Select("Step = 2"), wait = t.Select("Step = 3");
            double Pos(DataRow r) => double.Parse(r["CurrentPosition_odr"].ToString());
            double Speed(DataRow r) => double.Parse(r["SpeedMps_odr"].ToString());

            // row 0 is the start sample at 0 mm; each move takes at least 10 mm / 100 mm/s + 100 mm/s / 0.3 G
            // (the ramps) = 0.1 + 0.034 s, i.e. 134 samples of 1 ms
            Assert.Equal(0, Pos(t.Rows[0]), 6);
            Assert.True(there.Length >= 134 && back.Length >= 134);
            Assert.Equal(10, Pos(there.Last()), 6);
            Assert.Equal(0, Pos(back.Last()), 6);
            // the way back is a negative move: falling command position and negative speed, no overshoot
            Assert.All(back, r => Assert.InRange(Pos(r), 0, 10));
            Assert.True(back.Min(Speed) < 0 && back.Max(Speed) <= 0);
            // the wait is (int)(0.02 s / 1 ms) = 20 samples standing at 0 mm, in complete stop (situation 2),
            // PEND kept from the end of the move
            Assert.Equal(20, wait.Length);
            Assert.All(wait, r => { Assert.Equal(0, Pos(r), 6); Assert.Equal("2", r["Situation"].ToString()); Assert.Equal("1", r["PEND"].ToString()); });
            Assert.Equal(1 + there.Length + back.Length + 20, t.Rows.Count);
            // the timing chart of the axis has one row per sample as well
            Assert.Equal(t.Rows.Count, Get<DataSet>(loader, "TimingChart").Tables["1"].Rows.Count);
        }

        [Fact]
        public void InputCheckRefusesAnIncompleteProjectWithItsErrorCode()
        {
            string Fails(Action<CALF901_Loader> spoil)
            {
                var loader = NewLoader();
                spoil(loader);
                return Assert.ThrowsAny<Exception>(() => Call(loader, "InputCheck")).Message;
            }
            DataTable Table(CALF901_Loader l, string f) => Get<DataTable>(l, f);

            // a blank field of a used actuator
            Assert.Equal("ex1", Fails(l => Table(l, "m_dtblActuator").Rows[0]["ActuatorName"] = ""));
            // a blank detail field: column 10 (position gain) is item 10 - 3 of the detail names
            CALF901_Loader blankDetail = null;
            Assert.Equal("ex2", Fails(l => { blankDetail = l; Table(l, "m_dtblDetail").Rows[0]["PositionGain"] = ""; }));
            Assert.Equal("Position gain", Get<string>(blankDetail, "error_info"));
            // a move with the servo off
            Assert.Equal("ex7", Fails(l => Table(l, "m_dtblPattern").Rows[0]["ServoStatus"] = 0));
            // a positioning step to a position that does not exist
            Assert.Equal("ex9", Fails(l => Table(l, "m_dtblStepinfo").Rows[1]["PositionNo"] = "7"));
            // a wait for completion of a step that does not exist
            Assert.Equal("ex5", Fails(l => Table(l, "m_dtblStepinfo").Rows.Add(0, 0, 1, "", 4, "5", "", "", "1", "9", "", "")));
        }

        [Fact]
        public void MoveStateUpDownFollowsThePostureAndTheGravityCurrentItsSign()
        {
            var loader = NewLoader();
            ConstThor.EMoveStat_UpDown Judge(int state, double prev, double cur) => (ConstThor.EMoveStat_UpDown)Call(loader, "JudgeMoveStat_UpDown", state, prev, cur);
            double Current(int state, double prev, double cur) => (double)Call(loader, "calcCurrent_iv_moving", state, prev, cur, -0.5);

            Assert.Equal(ConstThor.EMoveStat_UpDown.Stop, Judge(1, 5, 5));
            Assert.Equal(ConstThor.EMoveStat_UpDown.Horizontal, Judge(0, 5, 6));
            // posture 1 holds against a negative torque (wait step): a rising position goes down; posture 2 the reverse
            Assert.Equal(ConstThor.EMoveStat_UpDown.Down, Judge(1, 5, 6));
            Assert.Equal(ConstThor.EMoveStat_UpDown.Up, Judge(1, 6, 5));
            Assert.Equal(ConstThor.EMoveStat_UpDown.Up, Judge(2, 5, 6));
            Assert.Equal(ConstThor.EMoveStat_UpDown.Down, Judge(2, 6, 5));
            Assert.Equal(ConstThor.EMoveStat_UpDown.Nondetermination, Judge(3, 5, 6));

            // going up or standing the gravity current is drawn (+), going down it is given back (-), horizontal none
            Assert.Equal(0.5, Current(2, 5, 6));
            Assert.Equal(0.5, Current(2, 5, 5));
            Assert.Equal(-0.5, Current(2, 6, 5));
            Assert.Equal(0, Current(0, 5, 6));
        }

        [Fact]
        public void SituationOfEachSampleComesFromTheCommandSpeed()
        {
            var loader = NewLoader();
            Set(loader, "Situation", new List<int>());
            // index 0 repeats the previous step's last sample and is skipped
            Call(loader, "CalSituation", new List<double> { 0, 1, 2, 2, -1, 0 });
            Assert.Equal(new[] { 4, 4, 6, 5, 10 }, Get<List<int>>(loader, "Situation"));
        }

        [Fact]
        public void PowerConsumptionArgumentsMapSituationToMoveStateAndTimeTheBrakeOverexcitation()
        {
            var loader = NewLoader();
            // 4 samples of 50 ms; brake 1 overexcites 100 ms = 2 samples after the servo comes on
            Get<DataTable>(loader, "m_dtblOpsetting").Rows[0]["SamplingPeriod"] = 50m;
            var axis1 = new DataTable("Axis1");
            foreach (string c in new[] { "Step", "SpeedMps_res", "Torque_command_Nm", "Situation" }) axis1.Columns.Add(c);
            axis1.Rows.Add("0", "0", "0", "0");         // servo off
            axis1.Rows.Add("1", "12", "0.1", "4");      // accelerating at 12 mm/s
            axis1.Rows.Add("1", "-24", "0.1", "6");     // constant speed backwards
            axis1.Rows.Add("1", "0", "0", "10");        // stopped
            axis1.Rows.Add("1", "0", "0", "3");         // holding
            var result = new DataSet();
            result.Tables.Add(axis1);
            Set(loader, "DataSetRestoreCycleTimeResult", result);

            object args = Call(loader, "CreateValuesArgumentCalculationWh", new List<string> { "1" }, new List<double> { 5 });
            T Arg<T>(string name) => (T)args.GetType().GetField(name).GetValue(args);

            var move = Arg<List<List<ConstVidar.MoveState>>>("MoveState").Select(s => s[0]).ToArray();
            var brake = Arg<List<List<ConstVidar.BrakeState>>>("BrakeState").Select(s => s[0]).ToArray();
            var speed = Arg<List<List<double>>>("AngularVelocity__RADpS").Select(s => s[0]).ToList();
            Assert.Equal(new[] { ConstVidar.MoveState.ServoOff, ConstVidar.MoveState.Driving, ConstVidar.MoveState.Driving, ConstVidar.MoveState.Stop, ConstVidar.MoveState.Stop }, move);
            Assert.Equal(new[] { ConstVidar.BrakeState.Lock, ConstVidar.BrakeState.Overexcitation, ConstVidar.BrakeState.Overexcitation, ConstVidar.BrakeState.Release, ConstVidar.BrakeState.Release }, brake);
            // |v| / lead 12 mm * 2π, gear 1:1: 12 mm/s is one turn per second
            Assert.Equal(2 * Math.PI, speed[1], 9);
            Assert.Equal(4 * Math.PI, speed[2], 9);
            // brake 1 draws 3 W steady and 6 W peak; the 24 V record is handed on as it is
            Assert.Equal(new List<double> { 3, 6 }, Arg<List<List<double>>>("BrakeWattage__W")[0]);
            Assert.Equal(new List<decimal> { 5 }, Arg<List<decimal>>("FreyjaResult__W"));
        }

        [Fact]
        public void PowerConsumptionOfThe24VSupplyTakesEachSampleFromItsEfficiencyRowDownTo0W()
        {
            var loader = NewLoader();
            // the 24 V record CalPower leaves: 13 W standing, 60 W moving; no PSA-200V axis feeds the 24 V entry
            var record = new List<double> { 13, 60 };
            Set(loader, "DataSetRestoreCycleTimeResult", new DataSet { Tables = { new DataTable("Axis1") } });
            object props = Call(loader, "CreateValuesPropatyVidarPsa24", record);
            object args = Call(loader, "CreateValuesArgumentCalculationWh", new List<string>(), record);

            // CalcPowerConsumption hands these to Vidar by name; its body reads CALF050_Main, which Mono cannot load
            var unit = new Calculator.Vidar.NormalCalculation();
            foreach (PropertyInfo p in props.GetType().GetProperties())
                unit.GetType().GetProperty(p.Name).SetValue(unit, p.GetValue(props));
            MethodInfo wh = unit.GetType().GetMethod("CalculationWh");
            var result = (Calculator.Vidar.NormalCalculation.ResultCalculation)wh.Invoke(unit, wh.GetParameters()
                .Select(a => args.GetType().GetField(a.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).GetValue(args)).ToArray());

            // one PSA24 (60 W peak, 36.5 W average); 13 W takes the 0 W row and 60 W the 50 W row, both 80 %:
            // the sample powers the peak is taken from, and their average as Wh
            Assert.Equal(new[] { 16.25, 75 }, result.wattage__W.Select(w => Math.Round(w, 9)));
            Assert.Equal(45.625, result.whPsa24, 9);
        }
    }
}
