/*
 * Estimates the electrical energy a multi-motor actuator system draws over one sampled motion
 * cycle, and turns an hourly figure into yearly kWh, cost and CO2. CalculationWh is the entry
 * point. For a 24 V controller it averages the given controller power through a supply-efficiency
 * table. For 200 V it models each motor at each sample, nets regenerated energy through a
 * condenser budget, and averages over the cycle time. Every private helper first checks that each
 * setting has left its -1 starting value, so all properties, inherited ones included, must be set
 * before any calculation runs.
 */
using Calculator.Thor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Calculator.Vidar
{
    /// <summary>
    /// Extends Calculator.Thor.NormalCalculation and uses its settings QuantityBoardDriver,
    /// VoltageMotorInput_V, VoltageMotorSpec, VoltageDischargeON_V, CapacityCondenserPSU_uF,
    /// CapacityCondenserDrv_uF, CycleTime_sec and TimeSampling_sec. It adds its own device powers,
    /// device counts, the voltage type and the 24 V supply efficiency table, all set through the
    /// properties below.
    /// </summary>
    public class NormalCalculation : Calculator.Thor.NormalCalculation
    {
        #region Private Summery
        /// <summary>
        /// Marks a setting as not yet given. Every field below starts at this value, and
        /// CheckPropertyIsNotDefault refuses to calculate while any of them still equals it. A real
        /// setting of exactly -1 therefore cannot be told apart from an unset one.
        /// </summary>
        private static readonly int InitValueProperty = -1;
        /// <summary>
        /// -1 cast to the enum is neither V200 (0) nor V24 (1), so it only acts as the unset
        /// marker. CalculationWh sends any value other than V24 down the 200 V path, but the
        /// default check rejects -1 before that happens.
        /// </summary>
        private ConstVidar.VoltageTypeController voltageTypeController = (ConstVidar.VoltageTypeController)NormalCalculation.InitValueProperty;
        /// <summary>
        /// Power of one driver board. CalculatePowerControlPS_200V__W multiplies it by the
        /// inherited QuantityBoardDriver rather than by a count kept here.
        /// </summary>
        private double powerBoardDriver__W = NormalCalculation.InitValueProperty;
        private double powerEncoder__W = NormalCalculation.InitValueProperty;
        /// <summary>
        /// Stored as int, so the -1 sentinel comparison is exact. It multiplies powerEncoder__W in
        /// the PS controller sum.
        /// </summary>
        private int countEncoder = NormalCalculation.InitValueProperty;
        private double powerUnitFan__W = NormalCalculation.InitValueProperty;
        private int countUnitFan = NormalCalculation.InitValueProperty;
        private double powerAxisSensor__W = NormalCalculation.InitValueProperty;
        private int countAxisSensor = NormalCalculation.InitValueProperty;
        /// <summary>
        /// The inner PIO board, inner IO module, TB and brake board powers are each added once in
        /// CalculatePowerControlPS_200V__W and are not scaled by any count.
        /// </summary>
        private double powerPioBoardInner__W = NormalCalculation.InitValueProperty;
        private double powerIoModuleInner__W = NormalCalculation.InitValueProperty;
        private double powerTB__W = NormalCalculation.InitValueProperty;
        private double powerBrakeBoard = NormalCalculation.InitValueProperty;
        /// <summary>
        /// The two outer values are summed by CalculatePowerOuterPS_200V__W; they take no part in
        /// the inner PS total.
        /// </summary>
        private double powerPioBoardOuter__W = NormalCalculation.InitValueProperty;
        private double powerIoModuleOuter__W = NormalCalculation.InitValueProperty;
        /// <summary>
        /// Number of 24 V supply units sharing the load. Each measured power is divided by this
        /// value to find the per-unit load used to pick an efficiency row.
        /// </summary>
        private int countPSA24 = NormalCalculation.InitValueProperty;
        /// <summary>
        /// Maps per-unit load in watts to conversion efficiency in percent. The lookup takes the
        /// row with the largest key not above the per-unit load, so the table needs a key at or
        /// below the smallest load it will see. It starts empty rather than null, which passes the
        /// default check, but any 24 V lookup on it then throws InvalidOperationException from
        /// First.
        /// </summary>
        private Dictionary<double, double> efficiencyPSA24 = new Dictionary<double, double>();
        #endregion /Private Summery/

        #region Public Summery
        /// <summary>
        /// This holds results; only whPsa24 or wh200V is filled, depending on the voltage type, and
        /// wattage__W holds the input power of each sample that figure is averaged from.
        /// </summary>
        public class ResultCalculation //計算系返却値
        {
            /// <summary>
            /// On the 24 V path, one entry per input sample: measured power divided by supply
            /// efficiency. On the 200 V path, one entry per time sample: controller input power
            /// after condenser netting plus servo power.
            /// </summary>
            public List<double> wattage__W; //既設消費電力__W
            /// <summary>
            /// Average input power over the cycle in watts, which is also watt-hours for one hour
            /// of continuous running. It stays 0 when the 24 V path runs.
            /// </summary>
            public double wh200V; //既設ワット時消費電力__Wh
            /// <summary>
            /// Mean of the wattage__W entries on the 24 V path; it stays 0 when the 200 V path
            /// runs.
            /// </summary>
            public double whPsa24; //PSA24_ワット時消費電力__Wh

            ~ResultCalculation()
            {

            }
        }
        /// <summary>
        /// Holder for the yearly figures. ConsumptionPowerPerHourYearly, BillElectric and
        /// EmissionCO2 share their names with the values returned by the three ConsumptionPower
        /// methods at the end of the class.
        /// </summary>
        public class ResultConsumptionPower //消費電力系返却値
        {
            public double ConsumptionPowerPeak; //ピーク消費電力
            public double ConsumptionPowerPerHour; //ワット時消費電力　　平均消費電力__W_tmp
            public double ConsumptionPowerPerHourYearly; //年間の稼働時間による消費電力
            /// <summary>
            /// In whatever currency UnitPricePower uses, since CalculateBillElectric only
            /// multiplies the price by kWh.
            /// </summary>
            public double BillElectric; //年間の電気料金
            public double EmissionCO2; //年間のCO2排出量

            ~ResultConsumptionPower()
            {

            }
        }
        /// <summary>
        /// Enums shared by the calculation helpers. MoveState.All (-1) is not handled by either
        /// switch on move state, so passing it per sample makes CalculationWh throw.
        /// </summary>
        public static class ConstVidar
        {
            /// <summary>アクチュエータの移動方向</summary>
            public enum ActuatorDirection
            {
                /// <summary>水平 </summary>
                Horizontal,

                /// <summary>鉛直・横回転</summary>

                VerticalOrYokotate
            }

            /// <summary>アクチュエータタイプ</summary>
            public enum ActuatorType
            {
                /// <summary>リニア</summary>
                Linear,

                /// <summary>ロータリー</summary>
                Rotary
            }

            /// <summary>ブレーキ状態</summary>
            public enum BrakeState
            {
                /// <summary>ブレーキなし</summary>
                NotInstalled = -1,

                /// <summary>ロック状態</summary>
                Lock = 0,

                /// <summary>押し込み保持状態</summary>
                Overexcitation = 1,

                /// <summary>押し込み解除状態</summary> 
                Release = 2
            }

            /// <summary>移動状態</summary>
            public enum MoveState
            {
                /// <summary>すべて</summary>
                All = -1,

                /// <summary>サーボオフ状態</summary>
                ServoOff = 0,

                /// <summary>駆動状態</summary>
                Driving = 1,

                /// <summary>押し付け状態</summary>
                Push = 2,

                /// <summary>停止状態</summary>
                Stop = 3
            }
            /// <summary>
            /// Selects the branch in CalculationWh: V24 uses the measured-power path, and any other
            /// set value uses the motor model.
            /// </summary>
            public enum VoltageTypeController
            {
                V200 = 0,
                V24 = 1
            }
        }
        #endregion /Public Summery/

        #region Initialization process
        /// <summary>
        /// Does nothing, so the new instance holds every sentinel. Every property here and every
        /// inherited setting checked by CheckPropertyIsNotDefault must be assigned before
        /// CalculationWh is called.
        /// </summary>
        public NormalCalculation()
        {

        }

        //デストラクタ
        ~NormalCalculation()
        {

        }
        #endregion

        #region Calculation
        /// <summary> Wh計算メソッド </summary>
        ///<remarks>
        ///引数  angularVelocity__RADpS   　　　　 角速度__rad/s
        ///引数　torque__Nm                 　　　トルク__Nm
        ///***** 24V制御部用 *******************
        ///引数  freyjaResult__W　　　　　　        　　24V制御部の消費電力リスト__W
        ///*********************************
        ///引数　moveState                  　　　動作状態
        ///引数　ratePush__Percent          　　　　押し込み目標電流
        ///引数　brakeState                　　　　ブレーキ状態
        ///引数　brakeWattage__W　　　　　　　　　ブレーキ消費電力
        ///引数　　resistanceMotor__Orm 　　　　　巻線抵抗__Ω
        ///引数　　ratedCurrentMotor__A     　　平均定格電流
        ///引数　　constantTorque__NMpA     　　トルク定数__N*nm/A
        ///引数　　curveFactorEfficiencyMotorAlpha 　効率曲線係数α
        ///引数　　curveFactorEfficiencyMotorBeta 　効率曲線係数β
        ///引数　actuatorDirection　　　　　　　　　アクチュエータ移動方向
        ///引数　actuatorType 　　　　　　　　　　　アクチュエータタイプ
        ///返却　ResultCalculation                   計算結果
        /// </remarks>
        public ResultCalculation CalculationWh(List<List<double>> angularVelocity__RADpS, List<List<double>> torque__Nm, List<decimal> freyjaResult__W, List<List<ConstVidar.MoveState>> moveState, List<List<double>> ratePush__Percent,
                                                    List<List<ConstVidar.BrakeState>> brakeState, List<List<double>> brakeWattage__W, List<double> resistanceMotor__Orm, List<double> ratedCurrentMotor__A, List<double> constantTorque__NMpA, 
                                                    List<double> curveFactorEfficiencyMotorAlpha, List<double> curveFactorEfficiencyMotorBeta, List<ConstVidar.ActuatorDirection> actuatorDirection, List<ConstVidar.ActuatorType> actuatorType)
        {
            // Every method here follows the same pattern. Each catch rethrows the same exception
            // type with the method name and "\r\n <- \r\n" prepended, so nested failures carry a
            // chain of method names in the message. The original exception is not kept as
            // InnerException.
            try
            {
                //プロパティチェック
                if (!this.CheckPropertyIsNotDefault())
                {
                    // Thrown as a plain Exception, so the final catch below rewraps it with this
                    // method's name in front of the helper chain.
                    throw new Exception("Exists default value property.");
                }

                // Only one of whPsa24 or wh200V is set below; the other keeps its default of 0.
                var ret__Kousui = new ResultCalculation();

                //24V制御回路
                if (this.voltageTypeController == ConstVidar.VoltageTypeController.V24)
                {
                    // The 24 V path reads only freyjaResult__W. Every other argument is ignored
                    // and may be null here.
                    if (freyjaResult__W == null || freyjaResult__W.Count == 0)
                    {
                        // Thrown with no message; the ArgumentOutOfRangeException catch below
                        // rewraps it with the method name.
                        throw new ArgumentOutOfRangeException();
                    }

                    //	1H連続運転でのワット時消費電力__Wh
                    ret__Kousui.wattage__W = new List<double>();
                    // The helper fills the list passed in and returns the mean of the values it
                    // added, so the two results always match each other.
                    ret__Kousui.whPsa24 = this.CalculateEnergyConsumption1HourContinuous_24V__Wh(freyjaResult__W, ret__Kousui.wattage__W);
                }
                else//200V制御回路
                {
                    // Only nullness and emptiness are checked here. Rows are indexed
                    // [time][motor], and a row or per-motor list shorter than the motor count
                    // surfaces later as an ArgumentOutOfRangeException from the List indexer,
                    // which is rewrapped.
                    if (angularVelocity__RADpS == null || angularVelocity__RADpS.Count == 0 ||
                        torque__Nm == null || torque__Nm.Count == 0 ||
                        moveState == null || moveState.Count == 0 ||
                        ratePush__Percent == null || ratePush__Percent.Count == 0 ||
                        brakeState == null || brakeState.Count == 0 ||
                        brakeWattage__W == null || brakeWattage__W.Count == 0 ||
                        resistanceMotor__Orm == null || resistanceMotor__Orm.Count == 0 ||
                        ratedCurrentMotor__A == null || ratedCurrentMotor__A.Count == 0 ||
                        constantTorque__NMpA == null || constantTorque__NMpA.Count == 0 ||
                        curveFactorEfficiencyMotorAlpha == null || curveFactorEfficiencyMotorAlpha.Count == 0 ||
                        curveFactorEfficiencyMotorBeta == null || curveFactorEfficiencyMotorBeta.Count == 0 ||
                        actuatorDirection == null || actuatorDirection.Count == 0 ||
                        actuatorType == null || actuatorType.Count == 0)
                    {
                        // The same exception type as a bad index, so the caller cannot tell an
                        // empty argument from a short row by type alone.
                        throw new ArgumentOutOfRangeException();
                    }

                    //1サイクル時間での各モーターの電流瞬時値　計算準備
                    var powerTotalInstantInputController__W = new List<double>();//指令値からモーター・ドライバ・PS制御部全ての瞬時電力合計[W]
                    // Per-sample totals over all motors. These three lists grow in step with the
                    // sample loop, so index i in each refers to the same time sample.
                    var powerTotalInstantConsumptionPowerServoOnOff__W = new List<double>();//サーボON/OFF瞬時消費電力合計[W]
                    // Holds the magnitude of net negative input power, which the second pass feeds
                    // into the condenser budget.
                    var powerTotalRegenerativeConsumption__W = new List<double>();//回生モード消費電力[W]

                    // The number of time samples comes from angularVelocity__RADpS. Torque,
                    // moveState and ratePush__Percent must each have at least this many rows.
                    int length = angularVelocity__RADpS.Count;
                    // The motor count comes from actuatorType. Every per-motor list and every
                    // [time] row must have at least this many entries; any extra entries are never
                    // read.
                    int countMotor = actuatorType.Count;
                    // First pass: for each time sample, sums model results across all motors and
                    // decides whether the sample is net consuming or net regenerating.
                    for (int indexTime = 0; indexTime < length; indexTime++)
                    {
                        //1時間での各モーターの電流瞬時値　計算準備
                        double powerInstantInputControllerTotal__W = 0.0;//指令値からモーター・ドライバ・PS制御部全ての瞬時電力合計[W]
                        // Reset for every sample; the totals are per sample, not cumulative.
                        double powerInstantConsumptionPowerServoOnOff__W = 0.0;//サーボON/OFF瞬時消費電力合計[W]
                        double powerInstantRegenerativeConsumption__W = 0.0;//回生モード消費電力[W]
                        // Kept apart from powerInstantInputControllerTotal__W because it is added
                        // only when the sample is not regenerating; see the branch after the motor
                        // loop.
                        double powerInstantConsumptionPowerController = 0;//モーター駆動時のコントローラ消費電力[W]

                        // Per-motor chain: current, then shaft or copper power, then actuator
                        // efficiency from that power, then motor efficiency from power, actuator
                        // efficiency and current, then input power. The order matters because each
                        // step feeds the next.
                        for (int indexMotor = 0; indexMotor < countMotor; indexMotor++)
                        {
                            double currentMotor__A;//電流値[A]

                            // In Push the current is taken as a percentage of the motor's rated
                            // current, not from the torque; every other state derives it from
                            // torque.
                            if (moveState[indexTime][indexMotor] == ConstVidar.MoveState.Push)
                            {
                                // Example: 50 % of a 2 A rated current gives 1 A.
                                currentMotor__A = ratePush__Percent[indexTime][indexMotor] * ratedCurrentMotor__A[indexMotor] / 100d;
                            }
                            else
                            {
                                // A negative torque gives a negative current. The controller-power
                                // helper then returns 0 for it, and a Push or holding I²R loss is
                                // unaffected because the current is squared.
                                currentMotor__A = torque__Nm[indexTime][indexMotor] / constantTorque__NMpA[indexMotor];
                            }

                            //瞬時値電力計算処理
                            double powerInstant__W = this.CalculatePowerInstant_200V__W(angularVelocity__RADpS[indexTime][indexMotor], torque__Nm[indexTime][indexMotor], resistanceMotor__Orm[indexMotor], currentMotor__A, moveState[indexTime][indexMotor],
                                                                              actuatorType[indexMotor], actuatorDirection[indexMotor]);

                            //アクチュエータ効率の算出
                            double efficiencyActuator__RATE = this.CalculateEfficnecyActuator__RATE(powerInstant__W);

                            //モーター効率算出
                            double efficiencyMotor__RATE = this.CalculateEfficiencyMotor__RATE(curveFactorEfficiencyMotorAlpha[indexMotor], curveFactorEfficiencyMotorBeta[indexMotor],
                                                                                                   powerInstant__W, efficiencyActuator__RATE, currentMotor__A);

                            //モーター駆動時のコントローラ消費電力
                            double powerInstantConsumptionPowerControllerNow = this.CalculatePowerInstantControllerDuringDriveMotor__W(currentMotor__A);

                            //指令値入力コントローラ入力際の瞬時電力
                            double powerInstantInputController__W = this.CalculatePowerInstantInputController__W(powerInstant__W, efficiencyActuator__RATE, efficiencyMotor__RATE, 0);

                            //サーボON/OFF瞬時消費電力
                            double powerInstantConsumptionPowerServoOnOffNow = this.CalculatePowerInstantServoOnOffInstant__W(moveState[indexTime][indexMotor]);

                            //全モーターの各瞬時値電力集計
                            powerInstantInputControllerTotal__W += powerInstantInputController__W;
                            // Adds the fixed servo overhead for the motor state; it ends up in
                            // wattage__W but never enters the condenser netting.
                            powerInstantConsumptionPowerServoOnOff__W += powerInstantConsumptionPowerServoOnOffNow;

                            // Summed from 7 W per ampere of each motor's non-negative current,
                            // independent of whether the motor produced or regenerated power.
                            powerInstantConsumptionPowerController += powerInstantConsumptionPowerControllerNow;
                        }

                        //PS制御部表示器消費電力を除いた本当の瞬時サーボモーター駆動電力
                        if (powerInstantInputControllerTotal__W < 0)
                        {
                            // A net negative total means the motors together return energy.
                            // Example: a total of -20 W stores 20 W in the regeneration list and
                            // leaves 0 W of input for this sample.
                            powerInstantRegenerativeConsumption__W = Math.Abs(powerInstantInputControllerTotal__W);
                            // Input is clamped to 0 so a regenerating sample never lowers the
                            // energy total directly; its effect comes only through the condenser
                            // budget in the second pass.
                            powerInstantInputControllerTotal__W = 0.0;
                        }
                        else
                        {
                            powerInstantRegenerativeConsumption__W = 0.0;
                            // Controller power is added only for consuming samples. Example: a 30
                            // W motor total with 10.5 W of controller power stores 40.5 W.
                            powerInstantInputControllerTotal__W += powerInstantConsumptionPowerController;
                        }

                        //全モーターで計算した各瞬時値電力をリストに保存
                        powerTotalInstantInputController__W.Add(powerInstantInputControllerTotal__W);
                        // Stored after clamping or adding, so this list holds either 0 or the
                        // positive total plus controller power.
                        powerTotalInstantConsumptionPowerServoOnOff__W.Add(powerInstantConsumptionPowerServoOnOff__W);
                        // Exactly one of this entry and the input entry is non-zero unless both
                        // are 0.
                        powerTotalRegenerativeConsumption__W.Add(powerInstantRegenerativeConsumption__W);
                    }

                    // Regenerated power of the previous sample. A value of 0 means the previous
                    // sample was not regenerating, which decides whether the condenser budget
                    // restarts or accumulates.
                    double wattageTmp_Prev = 0;
                    // Energy in joules still available from regeneration. It carries across
                    // samples and is drawn down by later consuming samples.
                    double regenerativeEnergyRemaining__J = 0;

                    // Total capacitance from the supply and driver condensers and the inherited
                    // board count; it feeds the charge ceiling on the next line.
                    double capacityCondenserTotal__uF = this.CalculateCapacityCondenserTotal_uF(this.CapacityCondenserPSU_uF, this.CapacityCondenserDrv_uF, this.QuantityBoardDriver);
                    // Upper limit on stored regenerative energy, taken from the capacitance and
                    // the discharge-on, motor input and motor spec voltages.
                    double enableChargedEnergyCondenser__J = this.CalculateEnableChargedCapacityCondenser_J(capacityCondenserTotal__uF, this.VoltageDischargeON_V, this.VoltageMotorInput_V, this.VoltageMotorSpec);

                    // Second pass: walks the samples in time order and rewrites
                    // powerTotalInstantInputController__W in place, reducing consuming samples by
                    // energy stored during earlier regeneration.
                    for (int indexPowerTotal = 0; indexPowerTotal < length; indexPowerTotal++)
                    {
                        //回生モードの場合は、前回の消費電力にあるか判定
                        //回生モードの場合は、充電させる
                        double powerTotalRegenerativeConsumptionNow__W = powerTotalRegenerativeConsumption__W[indexPowerTotal];

                        //回生
                        if (powerTotalRegenerativeConsumptionNow__W > 0)
                        {
                            // The first regenerating sample after a non-regenerating one replaces
                            // the budget with its own energy rather than adding to what is left.
                            // This starting value is not compared with the ceiling.
                            if (wattageTmp_Prev == 0)
                            {
                                // Power times sample time gives joules. Example: 20 W over a
                                // TimeSampling_sec of 0.01 s stores 0.2 J.
                                regenerativeEnergyRemaining__J = powerTotalRegenerativeConsumptionNow__W * this.TimeSampling_sec;
                            }
                            else
                            {
                                // Consecutive regenerating samples accumulate, and the total is
                                // capped at the condenser ceiling.
                                regenerativeEnergyRemaining__J = regenerativeEnergyRemaining__J + powerTotalRegenerativeConsumptionNow__W * this.TimeSampling_sec;

                                if(regenerativeEnergyRemaining__J > enableChargedEnergyCondenser__J)
                                {
                                    // Any energy above the ceiling is dropped and never offsets
                                    // later consumption.
                                    regenerativeEnergyRemaining__J = enableChargedEnergyCondenser__J;
                                }
                            }
                        }
                        else
                        {
                            //回生用コンデンサの使用量 ＜ 指令値入力のコントローラー消費電力の場合
                            double powerTotalInstantInputControllerNow__J = powerTotalInstantInputController__W[indexPowerTotal] * this.TimeSampling_sec;

                            //回生用コンデンサ残量 ＞ 0…
                            if (regenerativeEnergyRemaining__J > 0)
                            {
                                // Compares stored joules with this sample's demand in joules. If
                                // the store covers it, the sample's input becomes 0; otherwise
                                // only the shortfall, turned back into watts, remains.
                                if (regenerativeEnergyRemaining__J > powerTotalInstantInputControllerNow__J)
                                {
                                    //回生用コンデンサ残量 ＞ 指令値からの入力で消費する消費電力量
                                    //制御部の回生用コンデンサの反映
                                    powerTotalInstantInputController__W[indexPowerTotal] = 0;
                                }
                                else
                                {
                                    //回生用コンデンサ残量 ＜＝ 指令値からの入力で消費する消費電力量
                                    //制御部の回生用コンデンサの反映
                                    powerTotalInstantInputController__W[indexPowerTotal] = (powerTotalInstantInputControllerNow__J - regenerativeEnergyRemaining__J) / this.TimeSampling_sec;
                                }

                                //回生用コンデンサ残量の反映
                                if (regenerativeEnergyRemaining__J - powerTotalInstantInputControllerNow__J > 0)
                                {
                                    // Example: with 0.2 J stored and 0.5 J demanded (50 W × 0.01
                                    // s), this branch is skipped, the sample keeps (0.5 - 0.2) /
                                    // 0.01 = 30 W, and the budget goes to 0 below.
                                    regenerativeEnergyRemaining__J = regenerativeEnergyRemaining__J - powerTotalInstantInputControllerNow__J;
                                }
                                else
                                {
                                    // A fully used store is set to exactly 0, so later consuming
                                    // samples take the budget-empty path until regeneration
                                    // restarts it.
                                    regenerativeEnergyRemaining__J = 0;
                                }
                            }
                        }

                        // Recorded after both branches, so the next sample sees whether this one
                        // was regenerating.
                        wattageTmp_Prev = powerTotalRegenerativeConsumptionNow__W;
                    }

                    //CCOP回路スイッチング電源(PS-AC-200V)入力部消費電力__W
                    double powerEnergyConsumptionTotalInstant__J = 0.0;
                    // Filled with zeros below, so in the averaging loop each sample's extra PS
                    // controller term adds nothing.
                    var powerTotalInstantConsumptionPSControllerAdd = new List<double>();//CCOP回路スイッチング電源入力部消費電力[J]
                    // Replaced here even though it was already created above, so the 200 V result
                    // holds only the samples written in the next loop.
                    ret__Kousui.wattage__W = new List<double>();

                    // Third pass: integrates the netted input plus servo power over the samples
                    // and records each sample's total watts for the result.
                    for (int indexTime = 0; indexTime < length; indexTime++)
                    {
                        //入力電力の計算
                        powerEnergyConsumptionTotalInstant__J += (powerTotalInstantInputController__W[indexTime] + powerTotalInstantConsumptionPowerServoOnOff__W[indexTime]) * this.TimeSampling_sec;
                        // The same sum that is integrated above, so the mean of wattage__W times
                        // length times TimeSampling_sec equals the integrated energy.
                        ret__Kousui.wattage__W.Add(powerTotalInstantInputController__W[indexTime] + powerTotalInstantConsumptionPowerServoOnOff__W[indexTime]);
                        // One zero per sample keeps this list the same length as the samples, so
                        // the next loop can index it by indexTime.
                        powerTotalInstantConsumptionPSControllerAdd.Add(0);
                    }
                    // Energy over cycle time gives the average power. Example: samples of 40 W and
                    // 60 W at 0.5 s each give 50 J, and a 1 s cycle gives 50 W.
                    double powerEnergyConsumptionTotalAvgInstant__W = powerEnergyConsumptionTotalInstant__J / this.CycleTime_sec;

                    //各時間単位の平均消費電力を追加
                    powerEnergyConsumptionTotalInstant__J = 0.0;
                    for (int indexTime = 0; indexTime < length; indexTime++)
                    {
                        // Every sample gets the same cycle average plus its zero extra term.
                        double powerPowerControlInstant__W = powerEnergyConsumptionTotalAvgInstant__W + powerTotalInstantConsumptionPSControllerAdd[indexTime];

                        // Re-integrates that constant power over the samples, giving average ×
                        // length × TimeSampling_sec.
                        powerEnergyConsumptionTotalInstant__J += powerPowerControlInstant__W * this.TimeSampling_sec;
                    }

                    // Dividing by the cycle time gives average × length × TimeSampling_sec /
                    // CycleTime_sec. In the 40 W and 60 W example, 50 W × 2 × 0.5 / 1 = 50, so the
                    // result equals the average whenever the samples span exactly one cycle.
                    ret__Kousui.wh200V = powerEnergyConsumptionTotalInstant__J / this.CycleTime_sec;
                }

                // Only the field matching the voltage branch is filled; wattage__W is set on both
                // paths.
                return ret__Kousui;
            }
            catch (AccessViolationException ex)
            {
                // The leading empty string forces string concatenation; the message is the method
                // name, the arrow separator, then the inner message.
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // The single-string constructor of ArgumentOutOfRangeException takes its argument
                // as the parameter name. The method chain therefore ends up in ParamName, and
                // Message shows the framework's default out-of-range text followed by that chain.
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                // DivideByZeroException and OverflowException derive from ArithmeticException, so
                // the helpers' DivideByZeroException leaves this method as a plain
                // ArithmeticException.
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                // Also catches the InvalidOperationException that First throws in the 24 V helper
                // when no efficiency key is at or below the per-unit load.
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                // Everything else, including the "Exists default value property." Exception and a
                // NullReferenceException from a null inner row, leaves as a base Exception, losing
                // its specific type.
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>プロパティ値が既定値チェック</summary>
        private bool CheckPropertyIsNotDefault()
        {
            // Returns false at the first setting that still equals -1, checking inherited settings
            // first and then this class's fields. The checks compare exactly, so a value such as
            // -1.0000001 passes.
            if (this.QuantityBoardDriver == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.VoltageMotorInput_V == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            // VoltageMotorSpec is compared after a cast to int, so its enum must also use -1 as
            // the unset value for this check to catch it.
            if ((int)this.VoltageMotorSpec == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.VoltageDischargeON_V == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.CapacityCondenserPSU_uF == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.CapacityCondenserDrv_uF == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.CycleTime_sec == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.TimeSampling_sec == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            // Catches a controller type that was never set. Any other integer cast to the enum
            // passes and is treated as 200 V by CalculationWh.
            if ((int)this.voltageTypeController == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerBoardDriver__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerEncoder__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.countEncoder == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerUnitFan__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.countUnitFan == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerAxisSensor__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.countAxisSensor == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerPioBoardInner__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerIoModuleInner__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerTB__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerBrakeBoard == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerPioBoardOuter__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.powerIoModuleOuter__W == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            if (this.countPSA24 == NormalCalculation.InitValueProperty)
            {
                return false;
            }
            // Only assigning null through EfficiencyPSA24 makes this fail; the initial empty
            // dictionary passes.
            if (this.efficiencyPSA24 == null)
            {
                return false;
            }

            // Reached only when all 24 checks pass. Every calculation helper except the three
            // yearly methods repeats this check on each call, including once per motor per sample
            // in CalculationWh.
            return true;
        }

        /// <summary>瞬時値電力計算処理</summary>
        ///<remarks>
        ///引数　velocityAngular__RadpS 　　　　　　角速度
        ///引数　torque__Nm                        トルク__Nm
        ///引数　resistanceMotor__Orm 　　　　　   巻線抵抗__Ω
        ///引数　currentMotor__A 　　　　　　　　　モーターの電流__A 
        ///引数　moveState                  　　　動作状態
        ///引数　actuatorDirection　　　　　　　　　アクチュエータ移動方向
        ///引数　actuatorType                      アクチュエータタイプ
        ///返却　double                                瞬時値電力
        /// </remarks>
        private double CalculatePowerInstant_200V__W(double velocityAngular__RadpS, double torque__Nm, double resistanceMotor__Orm, double currentMotor__A, ConstVidar.MoveState state,
                                                     ConstVidar.ActuatorType actuatorType, ConstVidar.ActuatorDirection actuatorDirection)
        {
            // Picks the power model from the motor state: shaft power while driving, copper loss
            // while pushing or holding a vertical linear load, and 0 otherwise. The result may be
            // negative only in Driving.
            try
            {
                //プロパティチェック
                if (!this.CheckPropertyIsNotDefault())
                {
                    // Thrown before the switch, so a missing setting is reported even when the
                    // state would return 0.
                    throw new Exception("Exists default value property.");
                }

                double powerInstant__W;

                // MoveState.All and any undefined value fall to the default branch and throw.
                switch (state)
                {
                    case ConstVidar.MoveState.Driving://駆動状態
                        // Mechanical power ω·τ. It is negative when torque opposes motion, which
                        // is what later makes the sample count as regeneration.
                        powerInstant__W = velocityAngular__RadpS * torque__Nm;
                        break;
                    case ConstVidar.MoveState.Push://押し付け状態
                        // Copper loss I²R from the push current. Example: 1 A through 2 Ω gives 2
                        // W.
                        powerInstant__W = Math.Pow(currentMotor__A, 2) * resistanceMotor__Orm;
                        break;
                    case ConstVidar.MoveState.Stop://停止状態
                        switch (actuatorType)
                        {
                            // Only linear actuators distinguish direction while stopped; rotary
                            // ones always return 0 here.
                            case ConstVidar.ActuatorType.Linear://リニア
                                switch (actuatorDirection)
                                {
                                    case ConstVidar.ActuatorDirection.Horizontal://水平
                                        // A horizontal linear axis at rest needs no holding
                                        // current in this model.
                                        powerInstant__W = 0;
                                        break;
                                    case ConstVidar.ActuatorDirection.VerticalOrYokotate://鉛直・横回転
                                        // A vertical or side-rotating linear axis must hold its
                                        // load, so the stop current from torque is charged as I²R.
                                        // Example: 0.5 A through 2 Ω gives 0.5 W.
                                        powerInstant__W = Math.Pow(currentMotor__A, 2) * resistanceMotor__Orm;
                                        break;
                                    default:
                                        throw new Exception("Actuator direction error");
                                }
                                break;
                            case ConstVidar.ActuatorType.Rotary://ロータリー
                                // A stopped rotary actuator returns 0 whatever its direction.
                                powerInstant__W = 0;
                                break;
                            default:
                                throw new Exception("Actuator type error");
                        }
                        break;
                    case ConstVidar.MoveState.ServoOff://OFF状態
                        // No power while the servo is off; the servo helper also returns 0 for
                        // this state.
                        powerInstant__W = 0;
                        break;
                    default:
                        // Rewrapped by the catch chain, so the caller sees this method's name
                        // before the text.
                        throw new Exception("MoveState error");
                }
                return powerInstant__W;
            }

            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>モータ効率算出処理</summary>
        ///<remarks>
        /// 引数　  alpha                   　　モーター毎の効率パラメータα
        /// 引数　  beta                        モーター毎の効率パラメータβ
        /// セット　power__W                    モーターの出力の瞬時値
        /// 引数　  efficiencyActuator__RATE    アクチュエータ効率
        /// 引数　　  currentMotor__A           モーターの駆動電流
        /// 返却　  double                      モーター効率
        /// </remarks>
        private double CalculateEfficiencyMotor__RATE(double alpha, double beta, double power__W, double efficiencyActuator__RATE, double currentMotor__A)
        {
            // Computes β·(1 − exp(−α·|P| / η_act / I²)), short-cutting to 1 when current or power
            // is effectively zero, so the formula never divides by a zero current.
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                // Actuator efficiency from CalculateEfficnecyActuator__RATE is at least 0.1 for
                // finite power, so this guard does not fire on the CalculationWh path.
                if (efficiencyActuator__RATE < Math.Pow(10, -12))
                {
                    throw new DivideByZeroException();
                }
                else if (Math.Abs(currentMotor__A) < Math.Pow(10, -12))
                {
                    // A zero current would make I² zero in the denominator; returning 1 leaves the
                    // input power equal to P / η_act.
                    return 1;
                }
                else if (Math.Abs(power__W) < Math.Pow(10, -12))
                {
                    // With no power there is nothing to convert; 1 keeps the later division
                    // harmless and the input power at 0.
                    return 1;
                }

                // Example: α = 1, P = 10 W, η_act ≈ 0.768, I = 2 A gives −(10 / 0.768 / 4) ≈
                // −3.26. Uses |P|, so regeneration gets the same efficiency as driving.
                double efficiency = -alpha * (Math.Abs(power__W) / efficiencyActuator__RATE / (Math.Pow(currentMotor__A, 2)));

                efficiency = Math.Exp(efficiency);

                // Continuing the example: exp(−3.26) ≈ 0.0385 and β = 0.9 give 0.9 × 0.9615 ≈
                // 0.865. For α > 0 the result lies from 0 up to below β; a result of 0 later
                // raises DivideByZeroException.
                return beta * (1 - efficiency);
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>アクチュエータ効率算出処理</summary>
        ///<remarks>
        /// セット　power__W                    モーターの出力の瞬時値
        /// 返却　  double                      アクチュエータ効率
        /// </remarks>
        private double CalculateEfficnecyActuator__RATE(double power__W)
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                // Example: 10 W gives −1.8, exp(−1.8) ≈ 0.165, so the result is 0.8 × 0.835 + 0.1
                // ≈ 0.768. Uses |P|, so sign does not matter.
                double efficienyActuator = -0.18 * Math.Abs(power__W);

                efficienyActuator = Math.Exp(efficienyActuator);

                // For finite power the result runs from 0.1 at 0 W toward 0.9 as power grows, so
                // it never reaches the 1e-12 floor checked by the callers.
                return 0.8 * (1 - efficienyActuator) + 0.1;

            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>モーター駆動時のコントローラ消費電力算出処理</summary>
        ///<remarks>
        /// 引数　currentMotor__A           モーターの駆動電流
        /// 返却　double                    瞬時値電力
        /// </remarks>
        private double CalculatePowerInstantControllerDuringDriveMotor__W(double currentMotor__A)
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                double powerInstantConsumptionPowerController;

                // Charges 7 W per ampere for non-negative current and nothing for negative
                // current, which arises from negative torque outside Push.
                if (currentMotor__A >= 0)
                {
                    // Example: 1.5 A gives 10.5 W.
                    powerInstantConsumptionPowerController = 7 * currentMotor__A; 
                }
                else
                {
                    // Zero, not a negative value, so a reverse current never lowers the controller
                    // total.
                    powerInstantConsumptionPowerController = 0;
                }

                return powerInstantConsumptionPowerController;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>サーボON/OFF瞬時消費電力算出処理</summary>
        ///<remarks>
        /// 引数　moveState                     動作状態
        /// 返却　double                    瞬時値電力
        /// </remarks>
        private double CalculatePowerInstantServoOnOffInstant__W(ConstVidar.MoveState moveState)
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                double powerInstantConsumptionPowerServoOnOff__W;

                // A flat overhead per motor that is not off. Example: three motors, one off and
                // two driving, add 6 W to the sample's servo total.
                switch (moveState)
                {
                    case ConstVidar.MoveState.ServoOff:
                        powerInstantConsumptionPowerServoOnOff__W = 0;
                        break;
                    case ConstVidar.MoveState.Driving:
                    case ConstVidar.MoveState.Push:
                    case ConstVidar.MoveState.Stop:
                        // The same 3 W for all three active states, independent of current or
                        // torque.
                        powerInstantConsumptionPowerServoOnOff__W = 3;
                        break;
                    default:
                        // MoveState.All and undefined values throw, as in
                        // CalculatePowerInstant_200V__W.
                        throw new Exception("MoveState error");
                }

                return powerInstantConsumptionPowerServoOnOff__W;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>指令値入力コントローラ入力際の瞬時電力算出処理</summary>
        ///<remarks>
        /// 引数　  powerInstant__W 　　　　　       モーターを制御するモーターの出力の瞬時値
        /// 引数　  efficiencyActuator__RATE        アクチュエータの効率
        /// 引数　　efficiencyMotor__RATE           モーター効率
        /// 引数　  powerInstantControllerDuringDriveMotor__W     モータ駆動時のコントローラ消費電力
        /// 返却　  double                          瞬間値電力入力部消費電力合計
        /// </remarks>
        private double CalculatePowerInstantInputController__W(double powerInstant__W, double efficiencyActuator__RATE, double efficiencyMotor__RATE, double powerInstantControllerDuringDriveMotor__W)
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                // Both efficiencies must be at least 1e-12. The motor efficiency can fail this
                // when α is 0 or β is not positive while current and power are non-zero.
                if (efficiencyActuator__RATE < Math.Pow(10, -12))
                {
                    throw new DivideByZeroException();
                }
                else if (efficiencyMotor__RATE < Math.Pow(10, -12))
                {
                    // Rewrapped as a plain ArithmeticException by this method's catch, then again
                    // by each caller.
                    throw new DivideByZeroException();
                }

                // Example: 10 W / 0.768 / 0.865 ≈ 15.05 W. A negative power stays negative and
                // grows in size: −10 W gives ≈ −15.05 W. CalculationWh passes 0 as the last
                // argument and adds controller power separately.
                return powerInstant__W / efficiencyActuator__RATE / efficiencyMotor__RATE + powerInstantControllerDuringDriveMotor__W;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>指令値入力コントローラ入力部の平均消費電力算出処理</summary>
        ///<remarks>
        /// 引数　  energyInputControllerTotal__J 　　　　　    指令値入力部のコントローラーの電気総使用量
        /// 引数　  cycleTime_sec 　　　　　                   サイクルタイム（ｓ）
        /// 返却　  double                          指令値入力コントローラ入力部の平均消費電力
        /// </remarks>
        public double CalculatePowerAverageInputController__W(double energyInputControllerTotal__J, double cycleTime)
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                // Rejects zero and any negative cycle time, not only values near zero.
                if (cycleTime < Math.Pow(10, -12))
                {
                    throw new DivideByZeroException();
                }

                // Joules over seconds give watts. Example: 3000 J over 60 s gives 50 W.
                return energyInputControllerTotal__J / cycleTime;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>1H連続運転でのワット時消費電力算出処理</summary>
        ///　	<remarks>
        /// 引数　   powerFreyjaResult__W              既設コントローラー入力Freyja部の消費電力リスト
        /// 引数　   wattage__W                        各サンプルの入力消費電力__W（追加先）
        /// 返却     double                          
        /// </remarks>
        private double CalculateEnergyConsumption1HourContinuous_24V__Wh(List<decimal> powerFreyjaResult__W, List<double> wattage__W)
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                // CalculationWh already rejects an empty list, so this only fires on other call
                // paths; it leaves as a plain ArithmeticException.
                if (powerFreyjaResult__W.Count == 0)
                {
                    throw new DivideByZeroException();
                }

                // For each sample the per-unit load is power / countPSA24. The table row with the
                // largest key not above that load gives the efficiency percent, and the sample's
                // input is power divided by efficiency / 100.
                int countCycle = powerFreyjaResult__W.Count;//サイクル数
                
                double ret = 0d;

                //串刺し計算を実施
                for (int indexCycle = 0; indexCycle < countCycle; indexCycle++)
                { 
                    //モジュールの消費電力
                    double powerFreyja = (double)powerFreyjaResult__W[indexCycle];

                    //1パック当たりの計算
                    double powerFreyjaSelectEfficiency = powerFreyja / this.countPSA24;

                    //変換効率
                    double efficiency = this.efficiencyPSA24.Where(x => x.Key <= powerFreyjaSelectEfficiency).OrderByDescending(x => x.Key).First().Value / 100;

                    //計算
                    double ret__SingleUnitEnergyConsumption = powerFreyja / efficiency;
                    // Example with two units and a table {0: 70, 20: 85, 40: 90}: 48 W is 24 W per
                    // unit, which picks key 20 and 85 %, so 48 / 0.85 ≈ 56.47 W is recorded.
                    wattage__W.Add(ret__SingleUnitEnergyConsumption);
                    // The running sum matches the entries added to wattage__W one for one.
                    ret = ret + ret__SingleUnitEnergyConsumption;
                }
                // Continuing the example with a second sample of 30 W (15 W per unit, key 0, 70 %,
                // ≈ 42.86 W): the mean is (56.47 + 42.86) / 2 ≈ 49.66.
                ret = ret / countCycle;

                // Returns the mean input power with no time scaling, which is the watt-hours of
                // one hour of continuous running.
                return ret * 1;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>ワット時消費電力算出処理</summary>
        ///　	<remarks>
        /// 引数　   powerFreyjaResult__W              既設コントローラー入力Freyja部の消費電力リスト
        /// 引数　   cycleTime_sec                   サイクルタイム（ｓ）
        /// 返却     double                          
        /// </remarks>
        private double CalculateEnergyConsumption1Hour1Cycle_24V__Wh(List<decimal> powerFreyjaResult__W, double cycleTime__sec)
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                if (powerFreyjaResult__W.Count == 0)
                {
                    throw new DivideByZeroException();
                }

                // Same efficiency lookup and averaging as the continuous 24 V variant, but with no
                // list of per-sample values filled in.
                int countCycle = powerFreyjaResult__W.Count;//サイクル数

                double ret = 0d;

                //串刺し計算を実施
                for (int indexCycle = 0; indexCycle < countCycle; indexCycle++)
                {
                    //モジュールの消費電力
                    double powerFreyja = (double)powerFreyjaResult__W[indexCycle];

                    //1パック当たりの計算
                    double powerFreyjaSelectEfficiency = powerFreyja / this.countPSA24;

                    //変換効率
                    double efficiency = this.efficiencyPSA24.Where(x => x.Key <= powerFreyjaSelectEfficiency).OrderByDescending(x => x.Key).First().Value / 100;

                    //計算
                    double ret_singleUnitEnergyConsumption__Wh = powerFreyja / efficiency;
                    // The sum of efficiency-corrected input watts; it is not yet energy until
                    // scaled by time below.
                    ret = ret + ret_singleUnitEnergyConsumption__Wh;
                }
                // The mean is then scaled by cycleTime__sec / 3600 to give the watt-hours of one
                // cycle. Example: 49.66 W over a 60 s cycle gives ≈ 0.828 Wh.
                ret = ret / countCycle;

                //ベース――＞ｗｈ換算
                return ret * cycleTime__sec / 3600;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>PS制御部表示器消費電力算出処理</summary>
        ///<remarks>
        /// 引数　  シーケンサ入力部:
        /// prop　  powerBoardDriver__W                 boardDriver本体消費電力
        /// prop　  countBoardDriver                     boardDriver枚数
        /// prop　  powerEncoder__W                      encoder本体消費電力
        /// prop　  countEncoder                         encoder数量,軸と同じ数
        /// prop　  powerUnitFan__W                      unit-fan本体消費電力
        /// prop　  countUnitFan                         unit-fan数量
        /// prop　  powerAxisSensor__W                   axis-sensor本体消費電力
        /// prop　  countAxisSensor                      axis-sensor数量,軸と同じ数
        /// prop　  powerPioBoardInner__W                基板タイプの標準PLC本体消費電力
        /// prop　  powerIoModuleInner__W                アタッチメント的なモジュールタイプの標準PLC本体消費電力
        /// prop　  powerTB__W                           TB消費電力
        /// prop　  powerBrakeBoard                      ブレーキ消費電力
        /// 戻り値  double                               本体消費電力＋デバイスの消費電力
        ///</remarks>
        private double CalculatePowerControlPS_200V__W()
        {
            try
            {
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                // Drivers, encoders, fans and axis sensors are scaled by their counts; the
                // remaining four powers are added once. Example: 5 W × 2 + 1 W × 3 + 2 W × 1 + 0.5
                // W × 3 + 4 + 3 + 1 + 2 gives 26.5 W.
                return  this.powerBoardDriver__W * this.QuantityBoardDriver +
                        this.powerEncoder__W * this.countEncoder +
                        this.powerUnitFan__W * this.countUnitFan +
                        this.powerAxisSensor__W * this.countAxisSensor +
                        this.powerPioBoardInner__W + 
                        this.powerIoModuleInner__W + 
                        this.powerTB__W + this.powerBrakeBoard ;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>オプション出力部平均消費電力項目(共用)算出処理</summary>
        ///<remarks>
        /// 引数　
        /// prop　  powerPioBoardOuter__W                出力部基板タイプの標準PLC本体消費電力
        /// prop　  powerIoModuleOuter__W                出力部アタッチメント的なモジュールタイプの標準PLC本体消費電力
        /// 戻り値  double                               本体消費電力＋デバイスの消費電力
        ///</remarks>
        private double CalculatePowerOuterPS_200V__W()
        {
            try
            {
                //プロパティチェック
                if (!this.CheckPropertyIsNotDefault())
                {
                    throw new Exception("Exists default value property.");
                }

                // A plain sum of the two outer values; it has no count factor. Example: 4 W + 3 W
                // gives 7 W.
                return this.powerPioBoardOuter__W + this.powerIoModuleOuter__W;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }


        #endregion /Calculation/

        #region Properties
        /// <summary>
        /// Switches CalculationWh between the measured 24 V path (V24) and the motor model (any
        /// other set value).
        /// </summary>
        public ConstVidar.VoltageTypeController VoltageTypeController
        {
            get
            {
                return this.voltageTypeController;
            }
            set
            {
                this.voltageTypeController = value;
            }
        }
        public double PowerBoardDriver__W
        {
            get
            {
                return this.powerBoardDriver__W;
            }
            set
            {
                this.powerBoardDriver__W = value;
            }
        }
        public double PowerEncoder__W
        {
            get
            {
                return this.powerEncoder__W;
            }
            set
            {
                this.powerEncoder__W = value;
            }
        }
        public int CountEncoder
        {
            get
            {
                return this.countEncoder;
            }
            set
            {
                this.countEncoder = value;
            }
        }
        public double PowerUnitFan__W
        {
            get
            {
                return this.powerUnitFan__W;
            }
            set
            {
                this.powerUnitFan__W = value;
            }
        }
        public int CountUnitFan
        {
            get
            {
                return this.countUnitFan;
            }
            set
            {
                this.countUnitFan = value;
            }
        }
        public double PowerAxisSensor__W
        {
            get
            {
                return this.powerAxisSensor__W;
            }
            set
            {
                this.powerAxisSensor__W = value;
            }
        }
        public int CountAxisSensor
        {
            get
            {
                return this.countAxisSensor;
            }
            set
            {
                this.countAxisSensor = value;
            }
        }
        public double PowerPioBoardInner__W
        {
            get
            {
                return this.powerPioBoardInner__W;
            }
            set
            {
                this.powerPioBoardInner__W = value;
            }
        }
        public double PowerIoModuleInner__W
        {
            get
            {
                return this.powerIoModuleInner__W;
            }
            set
            {
                this.powerIoModuleInner__W = value;
            }
        }
        public double PowerTB__W
        {
            get
            {
                return this.powerTB__W;
            }
            set
            {
                this.powerTB__W = value;
            }
        }
        public double PowerBrakeBoard
        {
            get
            {
                return this.powerBrakeBoard;
            }
            set
            {
                this.powerBrakeBoard = value;
            }
        }
        public double PowerPioBoardOuter__W
        {
            get
            {
                return this.powerPioBoardOuter__W;
            }
            set
            {
                this.powerPioBoardOuter__W = value;
            }
        }
        public double PowerIoModuleOuter__W
        {
            get
            {
                return this.powerIoModuleOuter__W;
            }
            set
            {
                this.powerIoModuleOuter__W = value;
            }
        }
        /// <summary>
        /// Divisor for the per-unit load in both 24 V helpers, so it sets which efficiency row each
        /// sample uses.
        /// </summary>
        public int CountPSA24
        {
            get
            {
                return this.countPSA24;
            }
            set
            {
                this.countPSA24 = value;
            }
        }
        /// <summary>
        /// Write-only, and the setter stores the caller's dictionary reference, so later changes
        /// made by the caller are seen by the next lookup. Keys are per-unit watts and values are
        /// percent.
        /// </summary>
        public Dictionary<double, double> EfficiencyPSA24
        {
            set
            {
                this.efficiencyPSA24 = value;
            }
        }
        #endregion //Properties/


        #region ConsumptionPower
        /// <summary>計算系処理 年間稼働時間ｈｒ算出処理</summary>
        ///prop　TimeWorkingDaily        1日あたりの稼働時間[h]   最大で24
        ///prop　TimeWorkingYearly       年間の稼働時間[日]   上限は365
        ///prop　ConsumptionPowerPerHour  平均消費電力__Wh
        public double CalculateConsumptionPowerPerHourYearly(double TimeWorkingDaily, short TimeWorkingYearly, double ConsumptionPowerPerHour)
        {
            // Turns average power into yearly energy in kWh: watts times hours per day times days,
            // over 1000. Unlike the calculation helpers, it does not run the default-setting
            // check.
            try
            {
                //異常値チェック
                if (TimeWorkingDaily < 0 || 24 < TimeWorkingDaily)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeWorkingDaily");
                }
                // A short holding 0 to 365 days; a value of 0 gives a result of 0.
                if (TimeWorkingYearly < 0 || 365 < TimeWorkingYearly)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeWorkingYearly");
                }
                // Negative and positive-infinite power are rejected; the result is kWh only
                // because the input is taken as watts.
                if (ConsumptionPowerPerHour < 0 || Double.PositiveInfinity == ConsumptionPowerPerHour)
                {
                    throw new ArgumentOutOfRangeException("param name= ConsumptionPowerPerHour");
                }

                //本処理
                double ret__ConsumptionPowerPerHourYearly = ConsumptionPowerPerHour * TimeWorkingDaily * TimeWorkingYearly / 1000;

                //例外処理
                if (Double.NegativeInfinity == ret__ConsumptionPowerPerHourYearly || Double.PositiveInfinity == ret__ConsumptionPowerPerHourYearly)
                {
                    // Guards overflow of a very large finite input: 1e307 × 24 exceeds the double
                    // range and becomes infinity.
                    throw new ArithmeticException();
                }

                // Example: 50 W × 8 h × 240 days / 1000 = 96 kWh.
                return ret__ConsumptionPowerPerHourYearly;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>計算系処理 年間の電気料金算出処理</summary>
        ///prop　UnitPricePower      電力量単価[円/kWh]　㊟必須使用者から入力（単位kWh）
        ///prop　ConsumptionPowerPerHourYearly  年間の稼働時間に於ける消費電力
        public double CalculateBillElectric(double UnitPricePower, double ConsumptionPowerPerHourYearly)
        {
            try
            {
                //異常値チェック
                if (UnitPricePower < 0 || Double.PositiveInfinity == UnitPricePower)
                {
                    // Price per kWh must be non-negative and finite; 0 is allowed and gives a bill
                    // of 0.
                    throw new ArgumentOutOfRangeException("param name= UnitPricePower");
                }
                if (ConsumptionPowerPerHourYearly < 0 || Double.PositiveInfinity == ConsumptionPowerPerHourYearly)
                {
                    // Expects the kWh value from CalculateConsumptionPowerPerHourYearly; only its
                    // sign and infinity are checked.
                    throw new ArgumentOutOfRangeException("param name= ConsumptionPowerPerHourYearly");
                }

                //本処理
                double ret__BillElectric = UnitPricePower * ConsumptionPowerPerHourYearly;

                //例外処理
                if (Double.NegativeInfinity == ret__BillElectric || Double.PositiveInfinity == ret__BillElectric)
                {
                    throw new ArithmeticException();
                }

                // Example: 96 kWh at a price of 30 per kWh gives 2880.
                return ret__BillElectric;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>計算系処理 年間のCO2排出量算出処理</summary>
        ///prop　CoefficientEmissionCO2     CO2原単位圧力[kg-co2/kW]   ㊟下記表より使用者から入力（単位kg-CO2/kWh）
        ///prop　ConsumptionPowerPerHourYearly  年間の稼働時間に於ける消費電力
        public double CalculateEmissionCO2(double CoefficientEmissionCO2, double ConsumptionPowerPerHourYearly)
        {
            try
            {
                //異常値チェック
                if (CoefficientEmissionCO2 < 0 || Double.PositiveInfinity == CoefficientEmissionCO2)
                {
                    // Coefficient in kg-CO2 per kWh; 0 is allowed.
                    throw new ArgumentOutOfRangeException("param name= CoefficientEmissionCO2");
                }
                if (ConsumptionPowerPerHourYearly < 0 || Double.PositiveInfinity == ConsumptionPowerPerHourYearly)
                {
                    throw new ArgumentOutOfRangeException("param name= ConsumptionPowerPerHourYearly");
                }

                //本処理
                double ret__EmissionCO2 = ConsumptionPowerPerHourYearly * CoefficientEmissionCO2;

                //例外処理
                if (Double.NegativeInfinity == ret__EmissionCO2 || Double.PositiveInfinity == ret__EmissionCO2)
                {
                    throw new ArithmeticException();
                }

                // Example: 96 kWh × 0.5 kg-CO2/kWh gives 48 kg of CO2.
                return ret__EmissionCO2;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("" + MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }
        #endregion /ConsumptionPower/

    }
}
