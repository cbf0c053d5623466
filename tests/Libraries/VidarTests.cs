/*
 * Checks Vidar's energy figures. CalculationWh averages per-sample power over the cycle, both for
 * the 200 V drive side and for the 24 V PSA supply. The yearly consumption, bill and CO2 helpers
 * then scale such an average and reject out-of-range input.
 */
using System.Collections.Generic;
using Xunit;
using static Calculator.Vidar.NormalCalculation;

namespace calculatorTests.Libraries
{
    public class VidarTests
    {
        /// <summary>
        /// Sampling 0.5 s against a 1.0 s cycle makes each sample half the cycle. Board, encoder,
        /// fan, sensor, I/O and brake powers are zero, so only drive, servo and controller terms
        /// reach the result. The PSA24 table gives 50 % efficiency from 0 W and 80 % from 20 W.
        /// </summary>
        private static Calculator.Vidar.NormalCalculation CreateUnit(ConstVidar.VoltageTypeController voltage)
        {
            var unit = new Calculator.Vidar.NormalCalculation
            {
                QuantityBoardDriver = 1, VoltageMotorInput_V = 200, VoltageMotorSpec = Calculator.Thor.ConstThor.EVoltageMotorSpec.V200,
                VoltageDischargeON_V = 300, VoltageDischargeOFF_V = 10, CapacityCondenserPSU_uF = 100, CapacityCondenserDrv_uF = 100,
                ResistanceValueExRegenerativeResistor_Orm = 20, WattageExRegenerativeResistor_W = 2,
                ResistanceValueControllerRegenerativeResistor_Orm = 10, WattageControllerRegenerativeResistor_W = 1,
                EfficiencyController_percent = 100, EfficiencyPower_percent = 100, ThresholdJudgePowerRegenerate_percent = 50,
                TimeSampling_sec = 0.5, CycleTime_sec = 1.0,
                VoltageTypeController = voltage,
                PowerBoardDriver__W = 0, PowerEncoder__W = 0, CountEncoder = 0, PowerUnitFan__W = 0, CountUnitFan = 0,
                PowerAxisSensor__W = 0, CountAxisSensor = 0, PowerPioBoardInner__W = 0, PowerIoModuleInner__W = 0, PowerTB__W = 0,
                PowerBrakeBoard = 0, PowerPioBoardOuter__W = 0, PowerIoModuleOuter__W = 0,
                CountPSA24 = 1, EfficiencyPSA24 = new Dictionary<double, double> { { 0, 50 }, { 20, 80 } },
            };
            return unit;
        }

        [Fact]
        public void CalculationWh200VAveragesDriveServoAndControllerPower()
        {
            // The third argument, the 24 V record, is null here. Only the 200 V result is checked.
            var unit = CreateUnit(ConstVidar.VoltageTypeController.V200);
            // Sample 1 drives 10 rad/s at 1 Nm (2 A with 0.5 Nm/A), sample 2 is servo off.
            ResultCalculation result = unit.CalculationWh(
                new List<List<double>> { new List<double> { 10 }, new List<double> { 0 } },
                new List<List<double>> { new List<double> { 1 }, new List<double> { 0 } },
                null,
                new List<List<ConstVidar.MoveState>> { new List<ConstVidar.MoveState> { ConstVidar.MoveState.Driving }, new List<ConstVidar.MoveState> { ConstVidar.MoveState.ServoOff } },
                new List<List<double>> { new List<double> { 0 }, new List<double> { 0 } },
                new List<List<ConstVidar.BrakeState>> { new List<ConstVidar.BrakeState> { ConstVidar.BrakeState.NotInstalled }, new List<ConstVidar.BrakeState> { ConstVidar.BrakeState.NotInstalled } },
                new List<List<double>> { new List<double> { 0 }, new List<double> { 0 } },
                new List<double> { 1 }, new List<double> { 2 }, new List<double> { 0.5 }, new List<double> { 1 }, new List<double> { 1 },
                new List<ConstVidar.ActuatorDirection> { ConstVidar.ActuatorDirection.Horizontal }, new List<ConstVidar.ActuatorType> { ConstVidar.ActuatorType.Linear });

            // 10 W / ηa 0.76776 / ηm 0.96147 = 13.5469 W, + 7 W/A · 2 A + 3 W servo-on, for half the cycle
            Assert.Equal(15.2735, result.wh200V, 4);
        }

        [Fact]
        public void CalculationWhPsa24UsesTheEfficiencyRowAtOrBelowEachSample()
        {
            var unit = CreateUnit(ConstVidar.VoltageTypeController.V24);
            // Only the 24 V record is given, and every other argument is null. The two sample
            // input powers are averaged over the two samples.
            ResultCalculation result = unit.CalculationWh(null, null, new List<decimal> { 10, 30 }, null, null, null, null, null, null, null, null, null, null, null);
            // 10 W at 50 % and 30 W at 80 %: (20 + 37.5) / 2
            Assert.Equal(28.75, result.whPsa24, 6);
        }

        [Fact]
        public void YearlyConsumptionBillAndEmission()
        {
            var unit = new Calculator.Vidar.NormalCalculation();
            // 8 h a day for 250 days at 28.75 W is 57,500 Wh, returned as 57.5.
            double yearly = unit.CalculateConsumptionPowerPerHourYearly(8, 250, 28.75);
            Assert.Equal(57.5, yearly, 6);
            // The bill is 20 per unit times 57.5, and the emission is 0.5 times 57.5.
            Assert.Equal(1150, unit.CalculateBillElectric(20, yearly), 6);
            Assert.Equal(28.75, unit.CalculateEmissionCO2(0.5, yearly), 6);
            // 25 hours in a day and a negative price are both rejected with
            // ArgumentOutOfRangeException.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => unit.CalculateConsumptionPowerPerHourYearly(25, 250, 28.75));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => unit.CalculateBillElectric(-1, yearly));
        }
    }
}
