/*
 * Checks Thor's regenerative-power evaluation and per-sample torque, and EasyCalculation's
 * table-driven resistor count. The NormalCalculation tests build a one-axis unit from a property
 * object and feed three samples as lists indexed by sample and then by axis. The energy, resistor
 * and input figures are then compared with hand-worked values. The resistor search that cannot
 * succeed runs on a task raced against a 10 s delay, so an endless search fails the test rather
 * than hanging it.
 */
using System.Collections.Generic;
using Calculator.Thor;
using Xunit;
using static Calculator.Thor.ConstThor;

namespace calculatorTests.Libraries
{
    public class ThorTests
    {
        // One linear axis, lead 10 mm, gear 1:1, efficiencies 100 %: 100 mm/s is 62.83 rad/s.
        private static NormalCalculation CreateUnit()
        {
            // EfficiencyPower_percent of 50 halves the input side, and the 50 % threshold halves
            // the resistor capacity credited in the average check.
            var properties = new NormalCalculationProperties
            {
                QuantityBoardDriver = 1,
                VoltageMotorInput_V = 200,
                VoltageMotorSpec = EVoltageMotorSpec.V200,
                VoltageDischargeON_V = 300,          // 0.5 * 200 uF * (300² - (√2·200)²) = 1 J
                VoltageDischargeOFF_V = 10,
                CapacityCondenserPSU_uF = 100,
                CapacityCondenserDrv_uF = 100,
                ResistanceValueExRegenerativeResistor_Orm = 20,
                WattageExRegenerativeResistor_W = 2,
                ResistanceValueControllerRegenerativeResistor_Orm = 10,
                WattageControllerRegenerativeResistor_W = 1,
                EfficiencyController_percent = 100,
                EfficiencyPower_percent = 50,
                TimeSampling_sec = 0.01,
                ThresholdJudgePowerRegenerate_percent = 50,
                CycleTime_sec = 0.1,
            };
            var unit = new NormalCalculation();
            // Later tests change single properties on the returned unit after this call, so
            // overrides are made on the unit, not on the property object.
            unit.SetProperties(properties);
            return unit;
        }

        [Fact]
        public void RegenerativePowerAndResistorUnitsForOneAxis()
        {
            NormalCalculation unit = CreateUnit();
            // Samples are: standing, 100 mm/s at +1 Nm, then 100 mm/s at -2 Nm. At 62.83 rad/s
            // these give 62.83 W drawn and 125.66 W regenerated.
            var velocity = new List<List<double>> { new List<double> { 0 }, new List<double> { 100 }, new List<double> { 100 } };
            var torque = new List<List<double>> { new List<double> { 0 }, new List<double> { 1 }, new List<double> { -2 } };
            var inertia = new List<List<double>> { new List<double> { 0 }, new List<double> { 0 }, new List<double> { 0 } };
            var moveStat = new List<List<EMoveStat_UpDown>> { new List<EMoveStat_UpDown> { EMoveStat_UpDown.Stop }, new List<EMoveStat_UpDown> { EMoveStat_UpDown.Horizontal }, new List<EMoveStat_UpDown> { EMoveStat_UpDown.Horizontal } };
            var situation = new List<List<int>> { new List<int> { 0 }, new List<int> { 0 }, new List<int> { 0 } };

            CInformationRegenerativePower result = unit.CalculateRegenerativePower(velocity, torque, inertia, moveStat, situation,
                new List<double> { 10 }, new List<double> { 100 }, new List<ETypeAxis> { ETypeAxis.Linear }, new List<double> { 1 }, new List<double> { 1 });

            // Each total is angular speed times torque, so the negative entry is the regenerated
            // sample.
            Assert.Equal(new[] { 0, 62.8319, -125.6637 }, result.TotalPower.ConvertAll(x => System.Math.Round(x, 4)));
            // The instantaneous maximum is the magnitude of the most negative total, 125.6637 W.
            Assert.Equal(125.6637, result.MaxPowerDischargeInstant, 4);
            // (125.66·10·20 - 10²·20) / (10²·10) = 23.13 -> 24 units
            Assert.Equal(24, result.QuantityResistUnit_Instant);
            // (1.2566 J - 1 J stored) / 0.1 s = 2.566 W; (1 + 2n)·50 % covers it from n = 3
            Assert.Equal(2.5664, result.PowerDischargeAverage, 4);
            // n = 2 covers only (1 + 4)·0.5 = 2.5 W, below 2.566 W. n = 3 covers 3.5 W, so 3 is
            // the smallest count that suffices.
            Assert.Equal(3, result.QuantityResistUnit_Average);
            // 6.2832 matches 62.8319 W held for one 0.01 s sample, spread over the 0.1 s cycle.
            // 12.5664 is that figure divided by the 50 % power efficiency.
            Assert.Equal(6.2832, result.PowerInputAverage, 4);
            Assert.Equal(12.5664, result.CapacityAmpAverage, 4);
            Assert.Equal(62.8319, result.PowerInputPeek, 4);
        }

        [Fact]
        public async System.Threading.Tasks.Task ResistorUnitSearchStopsWhenNoExternalResistorCanHelp()
        {
            // as controller 1 of TBL_CONTROLLER: no external resistor capacity, and a 0 % threshold
            NormalCalculation unit = CreateUnit();
            // These overrides come after SetProperties, so the unit keeps every other figure of
            // CreateUnit.
            unit.WattageExRegenerativeResistor_W = 0;
            unit.ThresholdJudgePowerRegenerate_percent = 0;
            var velocity = new List<List<double>> { new List<double> { 0 }, new List<double> { 100 }, new List<double> { 100 } };
            var torque = new List<List<double>> { new List<double> { 0 }, new List<double> { 1 }, new List<double> { -2 } };
            var inertia = new List<List<double>> { new List<double> { 0 }, new List<double> { 0 }, new List<double> { 0 } };
            var moveStat = new List<List<EMoveStat_UpDown>> { new List<EMoveStat_UpDown> { EMoveStat_UpDown.Stop }, new List<EMoveStat_UpDown> { EMoveStat_UpDown.Horizontal }, new List<EMoveStat_UpDown> { EMoveStat_UpDown.Horizontal } };
            var situation = new List<List<int>> { new List<int> { 0 }, new List<int> { 0 }, new List<int> { 0 } };

            // The calculation runs on a pool thread because a search that never ends would
            // otherwise block the test run.
            var run = System.Threading.Tasks.Task.Run(() => unit.CalculateRegenerativePower(velocity, torque, inertia, moveStat, situation,
                new List<double> { 10 }, new List<double> { 100 }, new List<ETypeAxis> { ETypeAxis.Linear }, new List<double> { 1 }, new List<double> { 1 }));
            // 2.566 W to discharge and nothing to discharge it into: an error, not an endless search
            Assert.Same(run, await System.Threading.Tasks.Task.WhenAny(run, System.Threading.Tasks.Task.Delay(10000)));
            // Awaiting the finished task rethrows its exception, so the search must end in
            // InvalidOperationException rather than return a count.
            await Assert.ThrowsAsync<System.InvalidOperationException>(() => run);
        }

        [Fact]
        public void RegenerativePowerIsRefusedUntilEveryPropertyIsSet()
        {
            // The unit is used without SetProperties. Any exception type passes, so only the
            // refusal itself is checked.
            var empty = new List<List<double>> { new List<double> { 0 } };
            Assert.ThrowsAny<System.Exception>(() => new NormalCalculation().CalculateRegenerativePower(empty, empty, empty,
                new List<List<EMoveStat_UpDown>> { new List<EMoveStat_UpDown> { EMoveStat_UpDown.Stop } }, new List<List<int>> { new List<int> { 0 } },
                new List<double> { 10 }, new List<double> { 100 }, new List<ETypeAxis> { ETypeAxis.Linear }, new List<double> { 1 }, new List<double> { 1 }));
        }

        [Fact]
        public void TorqueAddsInertiaPayloadAndFrictionByDirection()
        {
            NormalCalculation unit = CreateUnit();
            // 0 -> 100 mm/s in 0.01 s: 6283 rad/s² · 0.001 kgm² = 6.2832 Nm; 10 kg payload on a 10 mm lead = 0.1561 Nm
            double down = unit.CalculateTorque_Nm(0, 100, 10, 0.01, 1, 1, 0.001, 0, 0.1, ETypeAxis.Linear, EMoveStat_UpDown.Down, 0.01);
            // Up adds the payload term and Down subtracts it. Nondetermination leaves it out, and
            // the 0.1 Nm friction is added in all three moving cases.
            double up = unit.CalculateTorque_Nm(0, 100, 10, 0.01, 1, 1, 0.001, 0, 0.1, ETypeAxis.Linear, EMoveStat_UpDown.Up, 0.01);
            double undetermined = unit.CalculateTorque_Nm(0, 100, 10, 0.01, 1, 1, 0.001, 0, 0.1, ETypeAxis.Linear, EMoveStat_UpDown.Nondetermination, 0.01);
            // At rest there is no speed change and no friction; only the payload term of 0.1561 Nm
            // remains.
            double resting = unit.CalculateTorque_Nm(0, 0, 10, 0.01, 1, 1, 0.001, 0, 0.1, ETypeAxis.Linear, EMoveStat_UpDown.Stop, 0.01);

            Assert.Equal(6.2832 - 0.1561 + 0.1, down, 4);
            Assert.Equal(6.2832 + 0.1561 + 0.1, up, 4);
            Assert.Equal(6.2832 + 0.1, undetermined, 4);
            Assert.Equal(0.1561, resting, 4);
        }

        /// <summary>
        /// Every value, including motor wattage and lead, is passed as a string, as the
        /// calculation's dictionaries take them.
        /// </summary>
        private static Dictionary<string, string> Actuator(string rule, string dir, string motor, string type = "T1", string ha = "OFF", string lead = "10")
        {
            return new Dictionary<string, string> { { "RULE", rule }, { "DIR", dir }, { "MOTOR", motor }, { "TYPE", type }, { "HA", ha }, { "LEAD", lead } };
        }

        [Fact]
        public void EasyResistorUnitCountTakesTheSmallestSufficientRow()
        {
            var actuators = new List<Dictionary<string, string>> { Actuator("1", "Horizontal", "100"), Actuator("1", "Vertical", "50"), Actuator("10", "Horizontal", "0"), Actuator("10", "Horizontal", "0"), Actuator("10", "Horizontal", "0") };
            // Row keys combine the direction letter with a wattage, and values are unit counts.
            // The expected 6 is 1 + 3 + 2 from the three groups.
            var wattage = new Dictionary<string, string> { { "H100", "2" }, { "H200", "1" }, { "V60", "3" } };

            // H: 100 W -> min(2, 1) = 1; V: 50 W -> 3; three RULE 10 axes -> 2
            Assert.Equal(6, new EasyCalculation().CalculateQuantityResisterUnit(actuators, wattage, new Dictionary<int, int>()));
        }

        [Fact]
        public void EasyResistorUnitCountIsMinusOneWhenNoRowIsLargeEnough()
        {
            // 300 W is above the largest horizontal row of 200 W, so no row is large enough and
            // the result is -1.
            var actuators = new List<Dictionary<string, string>> { Actuator("1", "Horizontal", "300") };
            var wattage = new Dictionary<string, string> { { "H100", "2" }, { "H200", "1" }, { "V60", "3" } };
            Assert.Equal(-1, new EasyCalculation().CalculateQuantityResisterUnit(actuators, wattage, new Dictionary<int, int>()));

            // Two actuators with HA ON and no wattage rows. The result depends on the integer
            // dictionary: with only key 1 it is -1, and with key 2 mapped to 2 it is 2.
            var ha = new List<Dictionary<string, string>> { Actuator("2", "Horizontal", "0", ha: "ON"), Actuator("2", "Horizontal", "0", ha: "ON") };
            Assert.Equal(-1, new EasyCalculation().CalculateQuantityResisterUnit(ha, new Dictionary<string, string>(), new Dictionary<int, int> { { 1, 1 } }));
            Assert.Equal(2, new EasyCalculation().CalculateQuantityResisterUnit(ha, new Dictionary<string, string>(), new Dictionary<int, int> { { 1, 1 }, { 2, 2 } }));
        }
    }
}
