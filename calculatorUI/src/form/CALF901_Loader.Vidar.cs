/*
 * Declares two private data holders for the loader form that carry per-configuration input to the
 * Vidar normal power calculation. PropertyOfVidar holds scalar settings such as voltages,
 * capacitances, efficiencies, timing and per-component power draws with their counts.
 * ArgumentOfVidarCalculationWh holds the per-sample and per-axis series passed to CalculationWh.
 * Neither class has logic; they only group values.
 */
using System.Collections.Generic;
using ConstVidar = Calculator.Vidar.NormalCalculation.ConstVidar;

namespace calculatorUI.form
{
    public partial class CALF901_Loader
    {
        /// <summary>
        /// 消費電力量計算（Vidar NormalCalculation）に設定するプロパティ値（装置構成ごと）
        /// </summary>
        private class PropertyOfVidar
        {
            /// <summary>
            /// Property name suffixes carry the unit named in each trailing comment, and the count
            /// properties further down pair with the per-unit power just above them.
            /// </summary>
            public int QuantityBoardDriver { get; set; }                                    // ドライバボード枚数
            public double VoltageMotorInput_V { get; set; }                                 // モーター入力電圧
            public Calculator.Thor.ConstThor.EVoltageMotorSpec VoltageMotorSpec { get; set; } // モーター電源電圧仕様
            public double VoltageDischargeOFF_V { get; set; }                               // 放電OFF電圧
            public double VoltageDischargeON_V { get; set; }                                // 放電ON電圧
            public double CapacityCondenserPSU_uF { get; set; }                             // 電源部コンデンサ容量
            public double CapacityCondenserDrv_uF { get; set; }                             // ドライバ部コンデンサ容量
            public double ResistanceValueExRegenerativeResistor_Orm { get; set; }           // 外部回生抵抗値
            public double WattageExRegenerativeResistor_W { get; set; }                     // 外部回生抵抗容量
            public double ResistanceValueControllerRegenerativeResistor_Orm { get; set; }   // コントローラ内部回生抵抗値
            public double WattageControllerRegenerativeResistor_W { get; set; }             // コントローラ内部回生抵抗容量
            public double EfficiencyController_percent { get; set; }                        // コントローラ効率
            public double EfficiencyPower_percent { get; set; }                             // 力率
            public double CycleTime_sec { get; set; }                                       // サイクルタイム
            public double TimeSampling_sec { get; set; }                                    // サンプリング時間
            public double ThresholdJudgePowerRegenerate_percent { get; set; }               // 回生電力判定閾値
            /// <summary>
            /// Chooses the controller supply type; the trailing comment lists 200V and 24V.
            /// </summary>
            public ConstVidar.VoltageTypeController VoltageTypeController { get; set; }     // 制御電源種別（200V/24V）
            public double PowerBoardDriver__W { get; set; }                                 // ドライバボード消費電力
            public double PowerEncoder__W { get; set; }                                     // エンコーダ消費電力
            /// <summary>
            /// The total encoder draw is implied by this count together with PowerEncoder__W.
            /// </summary>
            public int CountEncoder { get; set; }                                           // エンコーダ数
            public double PowerUnitFan__W { get; set; }                                     // ファン消費電力
            public int CountUnitFan { get; set; }                                           // ファン数
            public double PowerAxisSensor__W { get; set; }                                  // 軸センサ消費電力
            public int CountAxisSensor { get; set; }                                        // 軸センサ数
            public double PowerPioBoardInner__W { get; set; }                               // PIOボード消費電力（内部）
            public double PowerIoModuleInner__W { get; set; }                               // IOモジュール消費電力（内部）
            public double PowerTB__W { get; set; }                                          // TB消費電力
            public double PowerBrakeBoard { get; set; }                                     // ブレーキボード消費電力
            public double PowerPioBoardOuter__W { get; set; }                               // PIOボード消費電力（外部）
            public double PowerIoModuleOuter__W { get; set; }                               // IOモジュール消費電力（外部）
            public int CountPSA24 { get; set; }                                             // PSA-24台数
            /// <summary>
            /// As an auto-property without an initializer, this starts out null, unlike the list
            /// fields of the class below, which start out empty.
            /// </summary>
            public Dictionary<double, double> EfficiencyPSA24 { get; set; }                 // PSA-24変換効率
        }

        /// <summary>
        /// 消費電力量計算（Vidar NormalCalculation.CalculationWh）の引数（装置構成ごと）
        /// </summary>
        private class ArgumentOfVidarCalculationWh
        {
            /// <summary>
            /// Every list starts out empty rather than null, so callers can Add without checking.
            /// In [time][axis] lists the outer index is the sample and the inner index is the axis;
            /// 100 samples of 3 axes give 100 inner lists of 3 values.
            /// </summary>
            public List<List<double>> AngularVelocity__RADpS = new List<List<double>>();                    // 角速度[時間][軸]
            public List<List<double>> Torque__Nm = new List<List<double>>();                                // トルク[時間][軸]
            /// <summary>
            /// Holds one value per time sample with no axis dimension, and uses decimal where the
            /// other series use double.
            /// </summary>
            public List<decimal> FreyjaResult__W = new List<decimal>();                                     // 24V制御部の消費電力
            public List<List<ConstVidar.MoveState>> MoveState = new List<List<ConstVidar.MoveState>>();     // 動作状態[時間][軸]
            public List<List<double>> RatePush__Percent = new List<List<double>>();                         // 押し込み目標電流[時間][軸]
            public List<List<ConstVidar.BrakeState>> BrakeState = new List<List<ConstVidar.BrakeState>>();  // ブレーキ状態[時間][軸]
            /// <summary>
            /// Indexed by axis, and each inner list holds two values: the steady draw first, then
            /// the peak.
            /// </summary>
            public List<List<double>> BrakeWattage__W = new List<List<double>>();                           // ブレーキ消費電力[軸]{定常, ピーク}
            /// <summary>
            /// From here on each list holds one entry per axis, in the same axis order as the inner
            /// lists of the time series above.
            /// </summary>
            public List<double> ResistanceMotor__Orm = new List<double>();                                  // 巻線抵抗[軸]
            public List<double> RatedCurrentMotor__A = new List<double>();                                  // 定格電流[軸]
            public List<double> ConstantTorque__NMpA = new List<double>();                                  // トルク定数[軸]
            public List<double> CurveFactorEfficiencyMotorAlpha = new List<double>();                       // 効率曲線係数α[軸]
            public List<double> CurveFactorEfficiencyMotorBeta = new List<double>();                        // 効率曲線係数β[軸]
            public List<ConstVidar.ActuatorDirection> ActuatorDirection = new List<ConstVidar.ActuatorDirection>(); // 移動方向[軸]
            public List<ConstVidar.ActuatorType> ActuatorType = new List<ConstVidar.ActuatorType>();        // アクチュエータタイプ[軸]
        }
    }
}
