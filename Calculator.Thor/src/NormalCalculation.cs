/*
 * Sizes the regenerative side of a multi-axis motor drive from sampled motion data. For each time
 * sample it turns every axis's velocity and torque into angular speed and signed electrical power,
 * then nets the axes. From that series it derives average and peak input power and supply
 * capacity, the regenerative energy the DC-link capacitors cannot hold, and how many external
 * resistors are needed. The sixteen settings start at -1, and each calculation except
 * CalculateVelocityAngular_radps and CalculateTorque_Nm first calls CheckPropertyIsNotDefault, so
 * SetProperties or the setters must run first. Outer lists are indexed by sample and inner lists
 * by axis, while the lead, type, efficiency and gear lists are indexed by axis. Each calculation
 * method rethrows failures with its own name prefixed to the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Calculator.Thor.ConstThor;

namespace Calculator.Thor
{
    // 通常の計算
    public class NormalCalculation
    {
        /// <summary>
        /// Public but not assigned by any method of this class; CalculateRegenerativePower creates
        /// and returns a new CInformationRegenerativePower on every call and leaves this field as
        /// it is.
        /// </summary>
        public CInformationRegenerativePower m_CInformationRegenerativePower;
        #region PRIVATE PROPERTIES
        /// <summary>
        /// Sentinel meaning not yet set. CheckPropertyIsNotDefault compares every setting with it,
        /// so a setting that is exactly -1 (-1.0 for the doubles) blocks all guarded calculations,
        /// while any other value, including 0 or other negatives, is accepted.
        /// </summary>
        private static readonly int InitValueProperty = -1;

        /// <summary>
        /// Number of driver boards; multiplies the per-board capacitance in
        /// CalculateCapacityCondenserTotal_uF, e.g. 3 boards of 220 µF plus a 470 µF PSU give 1130
        /// µF.
        /// </summary>
        private int quantityBoardDriver = InitValueProperty;
        /// <summary>
        /// Rated input voltage in volts, turned into a DC level of √2·V (V200) or 2√2·V (V100) when
        /// the storable capacitor energy is computed.
        /// </summary>
        private double voltageMotorInput_V = InitValueProperty;
        /// <summary>
        /// Starts as the enum value with underlying -1; only V100 and V200 give a nonzero storable
        /// energy, and any other spec makes that energy 0 J.
        /// </summary>
        private EVoltageMotorSpec voltageMotorSpec = (EVoltageMotorSpec)InitValueProperty;
        /// <summary>
        /// Upper end of the capacitor charge window; squared in the storable-energy formula, so it
        /// must exceed the DC level from the input voltage for a positive result.
        /// </summary>
        private double voltageDischargeON_V = InitValueProperty;
        /// <summary>
        /// Squared and used as the resistor voltage when sizing the instantaneous external resistor
        /// count: a resistor of R ohms at this voltage absorbs V²/R watts.
        /// </summary>
        private double voltageDischargeOFF_V = InitValueProperty;
        /// <summary>
        /// Capacitance in µF; added to the driver capacitance and divided by 1,000,000 to farads
        /// before the 0.5·C·V² energy step.
        /// </summary>
        private double capacityCondenserPSU_uF = InitValueProperty;
        /// <summary>
        /// Per-board capacitance in µF, multiplied by quantityBoardDriver before being added to the
        /// PSU value.
        /// </summary>
        private double capacityCondenserDrv_uF = InitValueProperty;
        /// <summary>
        /// Resistance of one external resistor; in the instantaneous count each added unit
        /// contributes a conductance of 1/R.
        /// </summary>
        private double resistanceValueExRegenerativeResistor_Orm = InitValueProperty;
        /// <summary>
        /// Rated wattage of one external resistor; each unit adds this, scaled by the threshold
        /// percent, to the dischargeable power tested in the average-count loop.
        /// </summary>
        private double wattageExRegenerativeResistor_W = InitValueProperty;
        /// <summary>
        /// Controller resistor in ohms; its conductance 1/R is subtracted before the remaining
        /// demand is split into external units.
        /// </summary>
        private double resistanceValueControllerRegenerativeResistor_Orm = InitValueProperty;
        /// <summary>
        /// Controller resistor wattage; the baseline capacity tested with zero external resistors.
        /// </summary>
        private double wattageControllerRegenerativeResistor_W = InitValueProperty;
        /// <summary>
        /// Percent, not a fraction: divided by 100 before use. Average and peak input power reject
        /// values below 1e-12 with DivideByZeroException.
        /// </summary>
        private double efficiencyController_percent = InitValueProperty;
        /// <summary>
        /// Percent that divides input power to give supply capacity in VA, e.g. 166.7 W at 95 gives
        /// 175.4 VA.
        /// </summary>
        private double efficiencyPower_percent = InitValueProperty;
        /// <summary>
        /// Length of one cycle in seconds; divisor for average input power and average discharged
        /// power, guarded against values below 1e-12.
        /// </summary>
        private double cycleTime_sec = InitValueProperty;
        /// <summary>
        /// Duration of one outer-list sample in seconds; energy per sample is power times this, and
        /// peak input power divides by it.
        /// </summary>
        private double timeSampling_sec = InitValueProperty;
        /// <summary>
        /// Percent derating applied to the summed resistor wattages, e.g. 80 makes a 100 W rating
        /// count as 80 W.
        /// </summary>
        private double thresholdJudgePowerRegenerate_percent = InitValueProperty;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Leaves all sixteen settings at -1, so every guarded calculation throws until
        /// SetProperties or each setter has supplied a value.
        /// </summary>
        public NormalCalculation()
        {
        }
        #endregion

        #region DESTRUCTOR
        /// <summary>
        /// Holds no cleanup; the class owns only numeric values.
        /// </summary>
        ~NormalCalculation()
        {
        }
        #endregion

        #region PUBLIC PROPERTIES
        /// <summary>
        /// ドライバボード枚数
        /// </summary>
        public int QuantityBoardDriver
        {
            get { return quantityBoardDriver; }
            // No validation: any value is stored as given, and -1 makes CheckPropertyIsNotDefault
            // fail again.
            set { quantityBoardDriver = value; }
        }
        /// <summary>
        /// 定格入力電圧[V]
        /// </summary>
        public double VoltageMotorInput_V
        {
            get { return voltageMotorInput_V; }
            set { voltageMotorInput_V = value; }
        }
        /// <summary>
        /// 電圧スペック
        /// </summary>
        public EVoltageMotorSpec VoltageMotorSpec
        {
            get { return voltageMotorSpec; }
            // Selects which DC-level formula CalculateEnableChargedCapacityCondenser_J uses;
            // values other than V100 and V200 fall to its default branch and give 0 J.
            set { voltageMotorSpec = value; }
        }
        /// <summary>
        /// 再生ブレーキ動作閾値[V]
        /// </summary>
        public double VoltageDischargeON_V
        {
            get { return voltageDischargeON_V; }
            set { voltageDischargeON_V = value; }
        }
        /// <summary>
        /// 再生ブレーキ復帰閾値[V]
        /// </summary>
        public double VoltageDischargeOFF_V
        {
            get { return voltageDischargeOFF_V; }
            set { voltageDischargeOFF_V = value; }
        }
        /// <summary>
        /// PSU基板コンデンサ容量[uF]
        /// </summary>
        public double CapacityCondenserPSU_uF
        {
            get { return capacityCondenserPSU_uF; }
            set { capacityCondenserPSU_uF = value; }
        }
        /// <summary>
        /// ドライバ基板コンデンサ容量[uF]
        /// </summary>
        public double CapacityCondenserDrv_uF
        {
            get { return capacityCondenserDrv_uF; }
            set { capacityCondenserDrv_uF = value; }
        }
        /// <summary>
        /// 外付け回生抵抗値[Ω]
        /// </summary>
        public double ResistanceValueExRegenerativeResistor_Orm
        {
            get { return resistanceValueExRegenerativeResistor_Orm; }
            set { resistanceValueExRegenerativeResistor_Orm = value; }
        }
        /// <summary>
        /// 外付け回生抵抗器定格出力[W]
        /// </summary>
        public double WattageExRegenerativeResistor_W
        {
            get { return wattageExRegenerativeResistor_W; }
            set { wattageExRegenerativeResistor_W = value; }
        }
        /// <summary>
        /// コントローラ回生抵抗値[Ω]
        /// </summary>
        public double ResistanceValueControllerRegenerativeResistor_Orm
        {
            get { return resistanceValueControllerRegenerativeResistor_Orm; }
            set { resistanceValueControllerRegenerativeResistor_Orm = value; }
        }
        /// <summary>
        /// コントローラ回生抵抗定格出力[W]
        /// </summary>
        public double WattageControllerRegenerativeResistor_W
        {
            get { return wattageControllerRegenerativeResistor_W; }
            set { wattageControllerRegenerativeResistor_W = value; }
        }
        /// <summary>
        /// コントローラ効率[%]
        /// </summary>
        public double EfficiencyController_percent
        {
            get { return efficiencyController_percent; }
            set { efficiencyController_percent = value; }
        }
        /// <summary>
        /// 電源手段効率[%]
        /// </summary>
        public double EfficiencyPower_percent
        {
            get { return efficiencyPower_percent; }
            set { efficiencyPower_percent = value; }
        }
        /// <summary>
        /// サイクル時間[sec]
        /// </summary>
        public double CycleTime_sec
        {
            get { return cycleTime_sec; }
            // Must be at least 1e-12 where the averages are computed; smaller values are rejected
            // there with DivideByZeroException.
            set { cycleTime_sec = value; }
        }
        /// <summary>
        /// サンプリング時間[sec]
        /// </summary>
        public double TimeSampling_sec
        {
            get { return timeSampling_sec; }
            // Serves both as each sample's duration and as the peak-power divisor, where values
            // below 1e-12 are rejected.
            set { timeSampling_sec = value; }
        }
        /// <summary>
        /// バッファ閾値判定電力[%]
        /// </summary>
        public double ThresholdJudgePowerRegenerate_percent
        {
            get { return thresholdJudgePowerRegenerate_percent; }
            // Stored as a percentage, so 100 uses the full resistor ratings and 0 makes every
            // capacity zero.
            set { thresholdJudgePowerRegenerate_percent = value; }
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// 回生電力値取得
        /// </summary>
        /// <param name="VelocityAxis_mmps"></param>
        /// <param name="TorqueAxis_Nm"></param>
        /// <param name="InertiaEquivalantAxis_kgm2"></param>
        /// <param name="MoveStatusAxis"></param>
        /// <param name="CalculatorSituationAxis"></param>
        /// <param name="LeadAxis_mm"></param>
        /// <param name="EfficiencyActuatorAxis_percent"></param>
        /// <param name="TypeAxis"></param>
        /// <param name="RatioGear_num"></param>
        /// <param name="RatioGear_den"></param>
        /// <returns></returns>
        public CInformationRegenerativePower CalculateRegenerativePower(List<List<double>> VelocityAxis_mmps, List<List<double>> TorqueAxis_Nm, List<List<double>> InertiaEquivalantAxis_kgm2, List<List<EMoveStat_UpDown>> MoveStatusAxis, List<List<int>> CalculatorSituationAxis, List<double> LeadAxis_mm, List<double> EfficiencyActuatorAxis_percent, List<ETypeAxis> TypeAxis, List<double> RatioGear_num, List<double> RatioGear_den)
        {
            // Runs the whole chain; any failure inside, including one from a helper, leaves
            // through the catches below with this method's name in front of the helper's own
            // chain.
            try
            {
                // Checked before any result is built so no output is derived from an unset -1
                // setting; the Exception thrown here is rewrapped by the final catch.
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Filled step by step below and returned as a new object on each call.
                CInformationRegenerativePower m_C = new CInformationRegenerativePower();

                // 軸毎のトルク[Nm]
                // TorqueAxis_Nm
                // ※計算の中に組込済み

                for (int i = 0; i < VelocityAxis_mmps.Count; i++)
                {
                    // One outer entry is one time sample; its inner list holds one value per axis,
                    // matched by index to LeadAxis_mm, TypeAxis, the efficiency list and both gear
                    // lists.
                    List<double> Velocity_mmps = VelocityAxis_mmps[i];
                    // TorqueAxis_Nm needs at least as many samples as VelocityAxis_mmps; a shorter
                    // list makes this index throw ArgumentOutOfRangeException.
                    List<double> Torque_Nm = TorqueAxis_Nm[i];

                    // 軸合計電力[W]
                    double PowerAxesTotal_W = CalculatePowerAxesTotal_W(Velocity_mmps, Torque_Nm,
                        LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);

                    // 軸合計電力[W]
                    m_C.TotalPower.Add(PowerAxesTotal_W);

                    // 軸合計回生電力[W]
                    double RegenerativePowerAxesTotal_W = CalculateRegenerativePowerAxesTotal_W(Velocity_mmps, Torque_Nm,
                        LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);

                    // TotalPower and RegenerativePower gain one entry per sample in sample order;
                    // the regenerative entry is the magnitude of negative net power and 0 when net
                    // power is zero or positive, e.g. −20 W gives 20.
                    m_C.RegenerativePower.Add(RegenerativePowerAxesTotal_W);
                }

                // 平均 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
                double InputPowerAverage_W = CalculateInputPowerAverage_W(VelocityAxis_mmps, TorqueAxis_Nm, LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);
                // Each of these four results walks all samples again and recomputes per-sample
                // power from the raw lists; average input is motoring energy over the cycle
                // divided by controller efficiency.
                m_C.PowerInputAverage = InputPowerAverage_W;

                // 平均 容量[VA] 想像 <- 外部評価：一致確認済み
                double CapacityPSUAverage_VA = CalculateCapacityPSUAverage_VA(VelocityAxis_mmps, TorqueAxis_Nm, LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);
                // Recomputes the average input power internally and then divides it by the supply
                // efficiency percent.
                m_C.CapacityAmpAverage = CapacityPSUAverage_VA;

                // ピーク 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
                double InputPowerPeek_W = CalculateInputPowerPeek_W(VelocityAxis_mmps, TorqueAxis_Nm, LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);
                m_C.PowerInputPeek = InputPowerPeek_W;

                // ピーク 容量[VA] 想像 <- 外部評価：一致確認済み
                double CapacityPSUPeek_VA = CalculateCapacityPSUPeek_VA(VelocityAxis_mmps, TorqueAxis_Nm, LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);
                // Peak input power divided by the supply efficiency, recomputed from the raw
                // lists.
                m_C.CapacityAmpPeek = CapacityPSUPeek_VA;

                // 最大 瞬時回生エネルギー量[J] 想像 <- 外部評価：一致確認済み
                double MaxEnergyDischargeInstant_J = (m_C.RegenerativePower).OrderByDescending(x => x).ToArray().Select(x => double.Parse(x.ToString())).ToArray()[0];
                // Reused below as the power to absorb in the instantaneous resistor count.
                m_C.MaxPowerDischargeInstant = MaxEnergyDischargeInstant_J;

                // 最大 回生エネルギー量[J] 想像 <- 外部評価：一致確認済み
                List<double> RegenerativeEnergyAxesTotal_J = new List<double>();
                // Second pass over the samples: regenerative power is recomputed and turned into
                // energy over one sampling interval, e.g. 20 W × 0.001 s = 0.02 J.
                for (int i = 0; i < VelocityAxis_mmps.Count; i++)
                {
                    double RegenerativePowerAxesTotal_W = this.CalculateRegenerativePowerAxesTotal_W(VelocityAxis_mmps[i], TorqueAxis_Nm[i],
                        LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);
                    // Uses the timeSampling_sec field, the same interval that
                    // CalculateInputPowerAverage_W uses for motoring energy.
                    double TempRegenerativeEnergyAxesTotal_J = CalculateRegenerativeEnergyAxesTotal_J(RegenerativePowerAxesTotal_W, timeSampling_sec);
                    RegenerativeEnergyAxesTotal_J.Add(TempRegenerativeEnergyAxesTotal_J);
                }
                // Sums every sample's regenerative energy into one total for the cycle; an empty
                // list gives 0.
                double RegenerativeEnergyTotal_J = CalculateRegenerativeEnergyTotal_J(RegenerativeEnergyAxesTotal_J);

                // ユニット容量算出
                double CapacityCondenserTotal_uF = CalculateCapacityCondenserTotal_uF(capacityCondenserPSU_uF, capacityCondenserDrv_uF, quantityBoardDriver);

                // 蓄電可能容量 想像 <- 外部評価：一致確認済み
                double EnableChargedCapacityCondenser_J = CalculateEnableChargedCapacityCondenser_J(CapacityCondenserTotal_uF, voltageDischargeON_V, VoltageMotorInput_V, voltageMotorSpec);

                // 放電回生エネルギー量[J]
                double DischargeRegenerativeEnergy_J = CalculateDischargeRegenerativeEnergy_J(RegenerativeEnergyTotal_J, EnableChargedCapacityCondenser_J);

                // 平均 回生電力[W] <- 外部評価：一致確認済み
                double DischargeRegenerativePower_W = CalculateDischargeRegenerativePower_W(DischargeRegenerativeEnergy_J, cycleTime_sec);
                // Energy per cycle spread over the cycle time, e.g. 7.9 J over 2 s gives 3.95 W,
                // which drives the average resistor count below.
                m_C.PowerDischargeAverage = DischargeRegenerativePower_W;

                // 最大 回生外部抵抗器接続数（瞬時） 想像 <- 外部評価：一致確認済み
                double QuantityResistUnit_Instant = (MaxEnergyDischargeInstant_J * resistanceValueControllerRegenerativeResistor_Orm * resistanceValueExRegenerativeResistor_Orm
                    - Math.Pow(voltageDischargeOFF_V, 2) * resistanceValueExRegenerativeResistor_Orm)
                    / (Math.Pow(voltageDischargeOFF_V, 2) * resistanceValueControllerRegenerativeResistor_Orm);
                // A negative count means the controller resistor alone already absorbs the peak,
                // so it is clamped to 0.
                if(QuantityResistUnit_Instant < 0)
                {
                    QuantityResistUnit_Instant = 0;
                }
                // Partial units are rounded up, so 1.5 becomes 2 while an exact 0 stays 0.
                m_C.QuantityResistUnit_Instant = (int)Math.Ceiling(QuantityResistUnit_Instant);

                // 最大 回生外部抵抗器接続数（平均） 想像
                if(DischargeRegenerativePower_W > 0)
                {
                    // Starts at 0 W so the loop condition holds on entry, since the demand is
                    // positive in this branch.
                    double MaxPowerDischarge_W = 0;
                    // Starts at -1 so the first pass tests 0 external units, i.e. the controller
                    // resistor alone.
                    int QuantityResistUnit_Average = -1;
                    // Each pass adds one external resistor. Example: controller 100 W, external 60
                    // W, threshold 80 %, demand 150 W gives 0→80 W, 1→128 W, 2→176 W, so the
                    // result is 2. When WattageExRegenerativeResistor_W × threshold is not above
                    // zero and the controller alone does not cover the demand, no count can, so it throws.
                    while (MaxPowerDischarge_W < DischargeRegenerativePower_W)
                    {
                        QuantityResistUnit_Average += 1;
                        MaxPowerDischarge_W = CalculateEnableDischargePower_W(wattageExRegenerativeResistor_W, wattageControllerRegenerativeResistor_W,
                            QuantityResistUnit_Average, thresholdJudgePowerRegenerate_percent);
                        if (MaxPowerDischarge_W < DischargeRegenerativePower_W && wattageExRegenerativeResistor_W * thresholdJudgePowerRegenerate_percent <= 0)
                        {
                            throw new InvalidOperationException("External regenerative resistor capacity is not positive.");
                        }
                    }
                    // The smallest count whose derated capacity reaches the demand; 0 when the
                    // controller resistor alone covers it.
                    m_C.QuantityResistUnit_Average = QuantityResistUnit_Average;
                }
                else
                {
                    // No average power to discharge, so the average count is 0 regardless of the
                    // instantaneous count set above.
                    m_C.QuantityResistUnit_Average = 0;
                }

                // All fields of the result have been filled when this is reached; any earlier
                // exception means no partial result is returned.
                return m_C;
            }
            catch (AccessViolationException exception)
            {
                // Rethrows the same type with the current method's name and an arrow line put
                // before the message, so nested calls read like CalculateRegenerativePower <-
                // CalculateInputPowerPeek_W <- original text; the new exception is built from the
                // message alone.
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                // The single-string ArgumentOutOfRangeException constructor takes that string as
                // the parameter name, so the method chain ends up in ParamName and inside the
                // standard message text.
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                // Also catches DivideByZeroException and OverflowException, which derive from
                // ArithmeticException, and rethrows them as plain ArithmeticException, so callers
                // above can no longer tell them apart by type.
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                // Catches the exception thrown when no number of external resistors can meet the
                // average demand.
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                // Everything else, such as the unset-settings exception, IndexOutOfRangeException
                // on empty samples or NullReferenceException from a null list, leaves as a plain
                // Exception.
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// (基板PSU、ドライバ)合計コンデンサ容量[uF]取得
        /// </summary>
        /// <param name="CapacityCondenserPSU_uF">基板PSUコンデンサ容量[uF]</param>
        /// <param name="CapacityCondenserDRV_uF">ドライバコンデンサ容量[uF]</param>
        /// <param name="QuantityBoardDriver">ドライバ枚数[枚]</param>
        /// <returns></returns>
        public double CalculateCapacityCondenserTotal_uF(double CapacityCondenserPSU_uF, double CapacityCondenserDRV_uF, int QuantityBoardDriver)
        {
            // Adds only its arguments, yet the settings check still requires all sixteen fields to
            // be set before it answers.
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // PSU capacitance plus one driver capacitance per board, e.g. 470 + 220 × 3 = 1130
                // µF; with 0 boards only the PSU value remains.
                double CapacityCondenserTotal_uF = CapacityCondenserPSU_uF + (CapacityCondenserDRV_uF * QuantityBoardDriver);

                return CapacityCondenserTotal_uF;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 回生蓄積可能エネルギー量[J]取得
        /// </summary>
        /// <param name="CapacityCondenserTotal_uF">コンデンサ容量[uF]</param>
        /// <param name="VoltageDischargeON_V">回生ブレーキ動作閾値[V]</param>
        /// <param name="VoltageMotorInput_V">定格入力電源[V]</param>
        /// <param name="VoltageMotorSpec">電圧スペック</param>
        /// <returns></returns>
        public double CalculateEnableChargedCapacityCondenser_J(double CapacityCondenserTotal_uF, double VoltageDischargeON_V, double VoltageMotorInput_V, EVoltageMotorSpec VoltageMotorSpec)
        {
            // Uses its arguments rather than the fields, but still refuses to run while any
            // setting is -1.
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                double EnableChargedCapacityCondenser_J;

                // The spec picks the factor that turns the input voltage into the DC level the
                // capacitors already sit at.
                switch (VoltageMotorSpec)
                {
                    case EVoltageMotorSpec.V100:
                        // V100 uses 2√2 × input, so 100 V gives 282.8 V, the same level as 200 V
                        // under V200. Example: 1130 µF and 370 V give 0.5 × 0.00113 × (136900 −
                        // 80000) ≈ 32.1 J.
                        EnableChargedCapacityCondenser_J = 0.5 * (CapacityCondenserTotal_uF / 1000000)
                            * (Math.Pow(VoltageDischargeON_V, 2) - Math.Pow((2 * Math.Sqrt(2) * VoltageMotorInput_V), 2));
                        break;
                    case EVoltageMotorSpec.V200:
                        // V200 uses √2 × input, e.g. 200 V gives 282.8 V and a square of 80000 V²,
                        // matching the V100 example above.
                        EnableChargedCapacityCondenser_J = 0.5 * (CapacityCondenserTotal_uF / 1000000)
                            * (Math.Pow(VoltageDischargeON_V, 2) - Math.Pow(Math.Sqrt(2) * VoltageMotorInput_V, 2));
                        break;
                    default:
                        // Any other spec means no storable energy, so all regenerative energy is
                        // later counted as discharged.
                        EnableChargedCapacityCondenser_J = 0;
                        break;
                }
                // With the braking start voltage below the DC level the result is negative;
                // CalculateDischargeRegenerativeEnergy_J then subtracts that negative value and
                // the discharged energy exceeds the total.
                return EnableChargedCapacityCondenser_J;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 1外部回生抵抗，1コントローラ回生抵抗での動作電力[W]取得
        /// </summary>
        /// <param name="WattageExRegenerativeResistor_W">外部回生抵抗定格出力[W]</param>
        /// <param name="WattageControllerRegenerativeResistor_W">コントローラ回生抵抗定格出力[W]</param>
        /// <param name="QuantityExRegenerativeResistor">外部回生抵抗接続数[個]</param>
        /// <param name="ThresholdJudgePowerRegenerate_percent">バッファ閾値[%]</param>
        /// <returns></returns>
        double CalculateEnableDischargePower_W(double WattageExRegenerativeResistor_W, double WattageControllerRegenerativeResistor_W, int QuantityExRegenerativeResistor, double ThresholdJudgePowerRegenerate_percent)
        {
            // Has no access modifier, so it is private and is reached only through the
            // average-count loop.
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                //外部回生+1.SIZE Driver接続での巡航動作可能な電力
                double EnableDischargePower_W = (WattageControllerRegenerativeResistor_W + WattageExRegenerativeResistor_W * QuantityExRegenerativeResistor) * ThresholdJudgePowerRegenerate_percent/100;
                return EnableDischargePower_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 角速度取得
        /// </summary>
        /// <param name="Velocity_mmps">移動量[mm/s]</param>
        /// <param name="Lead_m">リード[m]</param>
        /// <param name="TypeAxis">軸種別</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <returns>角速度[rad/s]</returns>
        private double CalculateVelocityAngular_radps(double Velocity_mmps, double Lead_m, ETypeAxis TypeAxis, double RatioGear_num, double RatioGear_den)
        {
            // Does not call CheckPropertyIsNotDefault, so it runs before any setting is assigned.
            try
            {
                double denominator_A;
                double denominator_B;

                // The two divisors turn the input speed into radians per second; their product is
                // checked below before dividing.
                switch (TypeAxis)
                {
                    case ETypeAxis.Linear:
                        // Lead in metres over 2π gives metres per radian, and the 1000 below makes
                        // it mm per radian. Example: 10 mm lead gives 0.01/(2π) × 1000 ≈ 1.5915
                        // mm/rad, so 100 mm/s becomes 62.83 rad/s.
                        denominator_A = Lead_m / (2 * Math.PI);
                        denominator_B = 1000;
                        break;
                    case ETypeAxis.Rotary:
                        denominator_A = 1;
                        // For rotary axes the speed is read as degrees per second: 360/(2π) ≈
                        // 57.296 degrees per radian, so 360 deg/s becomes 6.283 rad/s and the lead
                        // is ignored.
                        denominator_B = Convert.ToDouble(360 / (2 * Math.PI));
                        break;
                    default:
                        // Any type other than Linear and Rotary is converted as a linear axis.
                        denominator_A = Lead_m / (2 * Math.PI);
                        denominator_B = 1000;
                        break;
                }

                // A product below 1e-12 covers a zero or negative lead on a linear axis; rotary
                // axes pass because their product is about 57.3.
                if ((denominator_A * denominator_B) < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }

                // The gear ratio is applied as den/num, e.g. num 1 and den 2 turn 62.83 rad/s into
                // 125.66 rad/s.
                double VelocityAngular_radps = ((Velocity_mmps / (denominator_A * denominator_B)) * (RatioGear_den / RatioGear_num));

                return VelocityAngular_radps;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                // The DivideByZeroException thrown above arrives here and leaves as
                // ArithmeticException carrying this method's name.
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// トルク取得
        /// </summary>
        /// <param name="VelocityPrev_mmps">1回前速度[mm/s]</param>
        /// <param name="TorqueFrictionDynamic_Nm">現在速度での動摩擦トルク[Nm]</param>
        /// <param name="VelocityNow_mmps">現在速度[mm/s]</param>
        /// <param name="LoadCarrier">搬送物質量[kg]</param>
        /// <param name="Lead_m">リード[m]</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <param name="InertiaTotal_kgm2">イナーシャ[kgm2]</param>
        /// <param name="CffiecientFrictionViscus_Nms">粘性摩擦係数</param>
        /// <param name="TypeAxis">軸種別</param>
        /// <param name="MoveStat_UpDown">上下種別</param>
        /// <param name="TimeSampling_sec">サンプリング時間[sec]</param>
        /// <returns>トルク[Nm]</returns>
        public double CalculateTorque_Nm(
            double VelocityPrev_mmps,
            double VelocityNow_mmps,
            double LoadCarrier,
            double Lead_m,
            double RatioGear_num,
            double RatioGear_den,
            double InertiaTotal_kgm2,
            double CffiecientFrictionViscus_Nms,
            double TorqueFrictionDynamic_Nm,
            ETypeAxis TypeAxis,
            EMoveStat_UpDown MoveStat_UpDown,
            double TimeSampling_sec
            )
        {
            // Skips the settings check and uses its own TimeSampling_sec argument, not the field.
            // Lead_m goes straight to the speed conversion, so it must already be in metres,
            // unlike the mm lists that CalculatePowerAxesTotal_W converts itself.
            try
            {

                double VelocityAngular_radpsNow = CalculateVelocityAngular_radps(VelocityNow_mmps, Lead_m, TypeAxis, RatioGear_num, RatioGear_den);
                // Both speeds are converted with the same lead, type and gear ratio, so their
                // difference is a pure change in angular speed.
                double VelocityAngular_radpsPrev = CalculateVelocityAngular_radps(VelocityPrev_mmps, Lead_m, TypeAxis, RatioGear_num, RatioGear_den);

                // Backward difference over one sample, e.g. 62.83 to 125.66 rad/s in 0.01 s gives
                // 6283 rad/s²; a falling speed gives a negative, braking value.
                double AccelerationAngular_radpss
                    = (VelocityAngular_radpsNow - VelocityAngular_radpsPrev) / TimeSampling_sec;

                // Inertia torque J·α, negative while decelerating, which can make the total torque
                // negative.
                double Torque_Nm_Inercia = InertiaTotal_kgm2 * AccelerationAngular_radpss;
                // Viscous torque grows with the current angular speed and carries its sign.
                double Torque_Nm_Viscosity = VelocityAngular_radpsNow *  CffiecientFrictionViscus_Nms;// 粘性摩擦

                double Torque_Nm_Payload;
                switch (TypeAxis)
                {
                    case ETypeAxis.Linear:
                        // Gravity torque on a linear axis: m·g·lead/(2π) scaled by num/den, the
                        // inverse of the den/num factor used for speed. Example: 10 kg, 0.01 m
                        // lead, ratio 1 give about 0.156 Nm.
                        Torque_Nm_Payload = LoadCarrier * 9.80665 * (Lead_m / (2 * Math.PI))
                            * (RatioGear_num / RatioGear_den);

                        switch (MoveStat_UpDown)
                        {
                            // Down negates the gravity torque, Nondetermination drops it, and any
                            // other state keeps it positive.
                            case EMoveStat_UpDown.Down:
                                Torque_Nm_Payload *= -1;
                                break;
                            case EMoveStat_UpDown.Nondetermination:
                                Torque_Nm_Payload = 0;
                                break;
                            default:
                                Torque_Nm_Payload *= 1;
                                break;
                        }
                        break;
                    case ETypeAxis.Rotary:
                        // Rotary axes get no gravity term.
                        Torque_Nm_Payload = 0;
                        break;
                    default:
                        Torque_Nm_Payload = 0;
                        break;
                }

                double Torque_Nm_Friction;
                // Exact comparison with zero: any nonzero speed counts as moving. The friction
                // value is added as given, so its sign comes from the caller rather than from the
                // direction of motion.
                if (VelocityAngular_radpsNow != 0)
                {
                    Torque_Nm_Friction = TorqueFrictionDynamic_Nm;
                }
                else
                {
                    Torque_Nm_Friction = 0;
                }

                // Plain sum of the four parts, e.g. 0.3 Nm inertia + 0.01 Nm viscous + 0.156 Nm
                // payload + 0.05 Nm friction = 0.516 Nm.
                double Torque_Nm = Torque_Nm_Inercia + Torque_Nm_Viscosity + Torque_Nm_Payload + Torque_Nm_Friction;

                return Torque_Nm;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// エネルギー量取得
        /// </summary>
        /// <param name="VelocityAngular_radps">速度[rad/s]</param>
        /// <param name="Torque_Nm">トルク[Nm]</param>
        /// <param name="EfficiencyActuator_percent">アクチュエータ効率[%]</param>
        /// <param name="SamplingTime_sec">サンプリング時間[sec]</param>
        /// <returns></returns>
        private double CalculateEnergy_J(double VelocityAngular_radps, double Torque_Nm, double EfficiencyActuator_percent, double SamplingTime_sec)
        {
            // Converts one axis's speed and torque to energy for one sample with the same
            // efficiency rule as CalculatePowerAxesTotal_W.
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Rejects efficiencies below 1e-12 because the motoring branch divides by this
                // value.
                if (EfficiencyActuator_percent < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }

                double PowerAxis_W = VelocityAngular_radps * Torque_Nm;
                // Zero or positive power is motoring and is increased by losses, e.g. 100 W at 80
                // % gives 125 W; negative power is reduced, e.g. −100 W gives −80 W.
                if (PowerAxis_W >= 0)
                {
                    PowerAxis_W /= (EfficiencyActuator_percent / 100);
                }
                else
                {
                    PowerAxis_W *= (EfficiencyActuator_percent / 100);
                }
                // Power times the sampling interval, e.g. 125 W × 0.001 s = 0.125 J.
                return PowerAxis_W * SamplingTime_sec;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 電力量取得
        /// </summary>
        /// <param name="Power_W">軸毎の電力[W]</param>
        /// <returns></returns>
        private double CalculatePowerAxesTotal_W(double[] Power_W)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Starts from 0, so an empty array sums to 0 W.
                double TempPowerAxesTotal_W = 0;
                // Count() is the LINQ extension on the array and equals its length.
                for (int i = 0; i < Power_W.Count(); i++)
                {
                    TempPowerAxesTotal_W += Power_W[i];
                }
                return TempPowerAxesTotal_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// エネルギー量取得
        /// </summary>
        /// <param name="Energy_J">軸毎のエネルギー量[J]</param>
        /// <returns></returns>
        private double CalculateEnergyAxesTotal_J(double[] Energy_J)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Same plain summation for energy values; an empty array gives 0 J.
                double TempEnergyAxesTotal_J = 0;
                for (int i = 0; i < Energy_J.Count(); i++)
                {
                    TempEnergyAxesTotal_J += Energy_J[i];
                }
                return TempEnergyAxesTotal_J;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 力行エネルギー量[J]取得
        /// </summary>
        /// <param name="PowerAxesTotal_W">軸毎の電力[W]</param>
        /// <param name="SamplingTime_sec">サンプリング時間[sec]</param>
        /// <returns></returns>
        private double CalculateEnergyPowerRunning_J(double PowerAxesTotal_W, double SamplingTime_sec)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                double EnergyPowerRunning_J;
                // Keeps only motoring samples, e.g. 40 W × 0.001 s = 0.04 J, while −20 W gives 0
                // J, so regeneration never lowers the input-power figures.
                if (PowerAxesTotal_W >= 0)
                {
                    EnergyPowerRunning_J = PowerAxesTotal_W * SamplingTime_sec;
                }
                else
                {
                    EnergyPowerRunning_J = 0;
                }
                return EnergyPowerRunning_J;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 回生電力量取得
        /// </summary>
        /// <param name="PowerAxesTotal_W">軸毎の電力[W]</param>
        /// <returns></returns>
        private double CalculateRegenerativePowerAxesTotal_W(double PowerAxesTotal_W)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                double RegenerativePowerAxesTotal_W;
                // Same rule as the list-based CalculateRegenerativePowerAxesTotal_W: −20 W becomes
                // 20 W and any non-negative value becomes 0.
                if (PowerAxesTotal_W < 0)
                {
                    RegenerativePowerAxesTotal_W = (-1) * PowerAxesTotal_W;
                }
                else
                {
                    RegenerativePowerAxesTotal_W = 0;
                }
                return RegenerativePowerAxesTotal_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 回生エネルギー量取得
        /// </summary>
        /// <param name="RegenerativePowerAxesTotal_W">軸毎の回生電力[W]</param>
        /// <param name="SamplingTime_sec">サンプリング時間[sec]</param>
        /// <returns></returns>
        private double CalculateRegenerativeEnergyAxesTotal_J(double RegenerativePowerAxesTotal_W, double SamplingTime_sec)
        {
            // Applies no sign rule; the caller passes power that is already zero or positive, e.g.
            // 20 W over 0.001 s gives 0.02 J.
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // 回生電力 W*sec
                double RegenerativeEnergyAxesTotal_J = RegenerativePowerAxesTotal_W * SamplingTime_sec;
                return RegenerativeEnergyAxesTotal_J;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 力行エネルギー量[J]取得
        /// </summary>
        /// <param name="EnergyPowerRunning_J">力行エネルギー量[J]</param>
        /// <returns></returns>
        private double CalculateEnergyPowerRunningTotal_J(List<double> EnergyPowerRunning_J)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Sums all motoring energies of the cycle; zero entries from regenerating samples
                // add nothing and an empty list gives 0.
                double EnergyPowerRunningTotal_J = 0;
                foreach (double Value in EnergyPowerRunning_J)
                {
                    EnergyPowerRunningTotal_J += Value;
                }
                return EnergyPowerRunningTotal_J;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 軸合計回生エネルギー量[J]
        /// </summary>
        /// <param name="RegenerativeEnergyAxesTotal_J">軸合計回生エネルギー量[J]</param>
        /// <returns></returns>
        private double CalculateRegenerativeEnergyTotal_J(List<double> RegenerativeEnergyAxesTotal_J)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Sums regenerative energy over all samples; an empty list gives 0 J.
                double RegenerativeEnergyTotal_J = 0;
                foreach (double Value in RegenerativeEnergyAxesTotal_J)
                {
                    RegenerativeEnergyTotal_J += Value;
                }
                return RegenerativeEnergyTotal_J;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 放電回生エネルギー量[J]
        /// </summary>
        /// <param name="RegenerativeEnergyTotal_J"></param>
        /// <param name="EnableChargedCapacityCondenser_J"></param>
        /// <returns></returns>
        private double CalculateDischargeRegenerativeEnergy_J(double RegenerativeEnergyTotal_J, double EnableChargedCapacityCondenser_J)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                double DischargeRegenerativeEnergy_J;
                // Subtracts what the capacitors can hold and floors at 0, e.g. 40 − 32.1 = 7.9 J,
                // while 20 J against 32.1 J gives 0.
                if (RegenerativeEnergyTotal_J - EnableChargedCapacityCondenser_J >= 0)
                {
                    DischargeRegenerativeEnergy_J = RegenerativeEnergyTotal_J - EnableChargedCapacityCondenser_J;
                }
                else
                {
                    DischargeRegenerativeEnergy_J = 0;
                }
                return DischargeRegenerativeEnergy_J;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 放電回生電力[W]
        /// </summary>
        /// <param name="DischargeRegenerativeEnergy_J"></param>
        /// <param name="CycleTime_sec"></param>
        /// <returns></returns>
        private double CalculateDischargeRegenerativePower_W(double DischargeRegenerativeEnergy_J, double CycleTime_sec)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Rejects cycle times below 1e-12, which also rejects zero and negative values.
                if (CycleTime_sec < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                // E.g. 7.9 J over a 2 s cycle gives 3.95 W.
                double DischargeRegenerativePower_W = DischargeRegenerativeEnergy_J / CycleTime_sec;
                return DischargeRegenerativePower_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 平均 入力有効電力 [W] 想像 <-※外部評価：一致確認済み
        /// </summary>
        /// <param name="EnergyPowerRunningTotal_J">力行エネルギー量[J]</param>
        /// <param name="CycleTime_sec">サイクル時間[sec]</param>
        /// <param name="EfficiencyController_percent">コントローラ効率[%]</param>
        /// <returns></returns>
        private double CalculateInputPowerAverage_W(double EnergyPowerRunningTotal_J, double CycleTime_sec, double EfficiencyController_percent)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Both divisors are checked before dividing; the DivideByZeroException leaves this
                // method as ArithmeticException through its own catch.
                if (CycleTime_sec < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                if (EfficiencyController_percent < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                // E.g. 300 J of motoring energy, a 2 s cycle and 90 % give 300 / (2 × 0.9) ≈ 166.7
                // W.
                double InputPowerAverage_W = EnergyPowerRunningTotal_J / (CycleTime_sec * (EfficiencyController_percent / 100));
                return InputPowerAverage_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 平均 容量[VA] 想像 <-※外部評価：一致確認済み
        /// </summary>
        /// <param name="InputPowerAverage_W">平均 入力有効電力 [W]</param>
        /// <param name="EfficiencyPower_percent">電源手段効率[%]</param>
        /// <returns></returns>
        private double CalculateCapacityPSUAverage_VA(double InputPowerAverage_W, double EfficiencyPower_percent)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Rejects a supply efficiency below 1e-12 before dividing by it.
                if (EfficiencyPower_percent < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                // E.g. 166.7 W at 95 % gives about 175.4 VA.
                double CapacityPSUAverage_VA = InputPowerAverage_W / (EfficiencyPower_percent / 100);
                return CapacityPSUAverage_VA;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// ピーク 入力有効電力 [W] 想像 <-※外部評価：一致確認済み
        /// </summary>
        /// <param name="EnergyPowerRunning_J">力行エネルギー量[J]</param>
        /// <param name="EfficiencyController_percent">コントローラ効率[%]</param>
        /// <param name="SamplingTime_sec">サンプリング時間[sec]</param>
        /// <returns></returns>
        private double CalculateInputPowerPeek_W(double[] EnergyPowerRunning_J, double EfficiencyController_percent, double SamplingTime_sec)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Both guards run before the maximum is taken; an empty energy array later fails
                // on its first element with IndexOutOfRangeException, which surfaces as a plain
                // Exception.
                if (SamplingTime_sec < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                if (EfficiencyController_percent < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                // 最大 力行エネルギー量[J]
                double MaxEnergyPowerRunning_J = (EnergyPowerRunning_J).OrderByDescending(x => x).ToArray().Select(x => double.Parse(x.ToString())).ToArray()[0];

                // ピーク 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
                double InputPowerPeek_W = MaxEnergyPowerRunning_J / ((EfficiencyController_percent / 100) * SamplingTime_sec);
                // The largest energy of one sample, divided by efficiency and the sample interval,
                // e.g. 0.5 J at 90 % over 0.001 s gives about 555.6 W.
                return InputPowerPeek_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// ピーク 容量[VA] 想像 <-※外部評価：一致確認済み
        /// </summary>
        /// <param name="InputPowerPeek_W">ピーク 入力有効電力 [W]</param>
        /// <param name="EfficiencyPower_percent">電源手段効率[%]</param>
        /// <returns></returns>
        private double CalculateCapacityPSUPeek_VA(double InputPowerPeek_W, double EfficiencyPower_percent)
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Same guard as the average capacity, applied to the peak.
                if (EfficiencyPower_percent < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                // E.g. 555.6 W at 95 % gives about 584.8 VA.
                double CapacityPSUPeek_VA = InputPowerPeek_W / (EfficiencyPower_percent / 100);
                return CapacityPSUPeek_VA;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 外付け回生抵抗
        /// </summary>
        /// <param name="VoltageDischargeOFF_V">回生ブレーキ復帰閾値[V]</param>
        /// <param name="MaxRegenerativePowerAxesTotal_W">軸毎の最大回生電力[W]</param>
        /// <param name="ResistanceValueExRegenerativeResistor_Orm">抵抗値[Ω]</param>
        /// <param name="ResistanceValueControllerRegenerativeResistor_Orm">コントローラ回生抵抗値[Ω]</param>
        /// <param name="QuantityExResistor">接続数[個]</param>
        /// <returns>True:必要、False:不要</returns>
        private bool JudgeNeedExReRegenerativeResistor(double VoltageDischargeOFF_V, double MaxRegenerativePowerAxesTotal_W, double ResistanceValueExRegenerativeResistor_Orm, double ResistanceValueControllerRegenerativeResistor_Orm, int QuantityExResistor)
        {
            // Returns whether the controller resistor plus QuantityExResistor external units in
            // parallel fall short of absorbing the given peak power at the braking stop voltage.
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Rejects a peak power below 1e-12, including zero, because it is the divisor of
                // the allowed resistance.
                if (MaxRegenerativePowerAxesTotal_W < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                // Rejects zero units, since the external resistance is divided by the count.
                if (QuantityExResistor == 0)
                {
                    throw new DivideByZeroException();
                }
                // n equal resistors in parallel act as R/n, e.g. two 50 Ω units act as 25 Ω.
                double ResistanceValueExRegenerativeResistor_I_Orm = ResistanceValueExRegenerativeResistor_Orm / QuantityExResistor;

                if (ResistanceValueExRegenerativeResistor_I_Orm < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                if (ResistanceValueControllerRegenerativeResistor_Orm < Math.Pow(10d, -12d))
                {
                    throw new DivideByZeroException();
                }
                // Parallel combination with the controller resistor, e.g. 50 Ω and 25 Ω give
                // 1/(0.02 + 0.04) ≈ 16.67 Ω.
                double ResistanceValueAllResistor_I_Orm = 1 / (1 / ResistanceValueControllerRegenerativeResistor_Orm + 1 / ResistanceValueExRegenerativeResistor_I_Orm);

                // V²/P is the largest resistance that still absorbs P watts at V volts, e.g. 100²
                // / 500 = 20 Ω.
                double OutputPowerAllRegenerativeResistor_I_W = Math.Pow(VoltageDischargeOFF_V, 2) / MaxRegenerativePowerAxesTotal_W;

                bool NeedExReRegenerativeResistor;
                // A combined resistance at or below that limit draws enough power, so no more is
                // needed: 16.67 Ω ≤ 20 Ω gives false.
                if (ResistanceValueAllResistor_I_Orm <= OutputPowerAllRegenerativeResistor_I_W)
                {
                    NeedExReRegenerativeResistor = false;
                }
                else
                {
                    NeedExReRegenerativeResistor = true;
                }
                return NeedExReRegenerativeResistor;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 軸合計電力 [W]取得
        /// </summary>
        /// <param name="VelocityAxis_mmps">軸毎の速度[mm/s]</param>
        /// <param name="TorqueAxis_Nm">軸毎のトルク[Nm]</param>
        /// <param name="LeadAxis_mm">軸毎のリード[mm]</param>
        /// <param name="EfficiencyActuatorAxis_percent">軸毎の効率[%]</param>
        /// <param name="TypeAxis">軸毎の種別</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <returns></returns>
        public double CalculatePowerAxesTotal_W(
            List<double> VelocityAxis_mmps,
            List<double> TorqueAxis_Nm,
            List<double> LeadAxis_mm,
            List<ETypeAxis> TypeAxis,
            List<double> EfficiencyActuatorAxis_percent,
            List<double> RatioGear_num,
            List<double> RatioGear_den
            )
        {
            // Requires the settings check although the per-sample power reads only its arguments,
            // so a missing setting blocks even this sum.
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // 軸毎の電力[W]の取得
                List<double> PowerAxis_Temp_W = new List<double>();

                // Iterates over the axes of one sample; every other list is indexed with the same
                // i, so each must hold at least as many entries or ArgumentOutOfRangeException is
                // rethrown with this name.
                for (int i = 0; i < VelocityAxis_mmps.Count; i++)
                {
                    double Velocity_mmps = VelocityAxis_mmps[i];
                    double Torque = TorqueAxis_Nm[i];
                    // The lead arrives in mm and is converted to metres, as
                    // CalculateVelocityAngular_radps expects; rotary axes ignore it.
                    double Lead_m = LeadAxis_mm[i] / 1000;
                    ETypeAxis Type = TypeAxis[i];
                    double Efficiency_percent = EfficiencyActuatorAxis_percent[i];
                    double RatioGear_numIndex = RatioGear_num[i];
                    double RatioGear_denIndex = RatioGear_den[i];
                    // The result is an angular speed in rad/s.
                    double Velocity_mps = CalculateVelocityAngular_radps(Velocity_mmps, Lead_m, Type, RatioGear_numIndex, RatioGear_denIndex);
                    double PowerIndex_W;
                    // The sign of ω·T picks the efficiency rule: zero or positive is divided by
                    // the efficiency, negative is multiplied by it. Example at 80 %: +31.4 W
                    // becomes 39.3 W and −31.4 W becomes −25.1 W.
                    if (Velocity_mps * Torque >= 0)
                    {
                        PowerIndex_W = (Velocity_mps * Torque) / (Efficiency_percent / 100);
                    }
                    else
                    {
                        PowerIndex_W = (Velocity_mps * Torque) * (Efficiency_percent / 100);
                    }
                    // One signed power per axis in axis order; summed below, so opposite signs
                    // cancel, e.g. 39.3 W and −25.1 W give 14.2 W.
                    PowerAxis_Temp_W.Add(PowerIndex_W);
                }

                // 軸合計電力[W]の算出
                double PowerAxesTotal_W = CalculatePowerAxesTotal_W(PowerAxis_Temp_W.ToArray());

                // Net signed power of all axes for this sample; negative means the axes return
                // more than they draw.
                return PowerAxesTotal_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 軸合計回生電力[W]取得
        /// </summary>
        /// <param name="VelocityAxis_mmps">軸毎の速度[mm/s]</param>
        /// <param name="TorqueAxis_Nm">軸毎のトルク[Nm]</param>
        /// <param name="LeadAxis_mm">軸毎のリード[mm]</param>
        /// <param name="EfficiencyActuatorAxis_percent">軸毎の効率[%]</param>
        /// <param name="TypeAxis">軸毎の種別</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <returns></returns>
        public double CalculateRegenerativePowerAxesTotal_W(
            List<double> VelocityAxis_mmps,
            List<double> TorqueAxis_Nm,
            List<double> LeadAxis_mm,
            List<ETypeAxis> TypeAxis,
            List<double> EfficiencyActuatorAxis_percent,
            List<double> RatioGear_num,
            List<double> RatioGear_den
            )
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // Recomputes the net power of the sample instead of reusing an earlier result, so
                // it can be called on its own.
                double PowerAxesTotal_W = CalculatePowerAxesTotal_W(VelocityAxis_mmps,
                    TorqueAxis_Nm, LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);

                // 軸合計 回生電力[W] 想像 <- 外部評価：一致確認済み
                double RegenerativePowerAxesTotal_W;
                // Only the net sum counts: axis A at +40 W and axis B at −60 W give −20 W and so
                // 20 W of regeneration, while a single axis regenerating inside a positive net
                // gives 0.
                if (PowerAxesTotal_W < 0)
                {
                    RegenerativePowerAxesTotal_W = (-1) * PowerAxesTotal_W;
                }
                else
                {
                    RegenerativePowerAxesTotal_W = 0;
                }

                return RegenerativePowerAxesTotal_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 平均 入力有効電力 [W] 取得
        /// </summary>
        /// <param name="VelocityAxis_mmps">軸毎の速度[mm/s]</param>
        /// <param name="TorqueAxis_Nm">軸毎のトルク[Nm]</param>
        /// <param name="LeadAxis_mm">軸毎のリード[mm]</param>
        /// <param name="EfficiencyActuatorAxis_percent">軸毎の効率[%]</param>
        /// <param name="TypeAxis">軸毎の種別</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <returns></returns>
        public double CalculateInputPowerAverage_W(
            List<List<double>> VelocityAxis_mmps,
            List<List<double>> TorqueAxis_Nm,
            List<double> LeadAxis_mm,
            List<ETypeAxis> TypeAxis,
            List<double> EfficiencyActuatorAxis_percent,
            List<double> RatioGear_num,
            List<double> RatioGear_den
            )
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // 力行エネルギー量[J]リスト
                List<double> EnergyPowerRunning_J = new List<double>();

                // One motoring energy per sample, from the net power of all axes and the
                // timeSampling_sec field.
                for (int i = 0; i < VelocityAxis_mmps.Count; i++)
                {
                    List<double> Velocity_mmps = VelocityAxis_mmps[i];
                    List<double> Torque_Nm = TorqueAxis_Nm[i];

                    // 軸合計電力[W]の算出
                    double PowerAxesTotal_W = CalculatePowerAxesTotal_W(Velocity_mmps, Torque_Nm,
                        LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);

                    // 力行エネルギー量[J]の算出
                    double EnergyPowerRunning_J_index = CalculateEnergyPowerRunning_J(PowerAxesTotal_W, timeSampling_sec);

                    // 力行エネルギー量[J]リストに追加
                    EnergyPowerRunning_J.Add(EnergyPowerRunning_J_index);
                }

                // 力行エネルギー量[J]の算出（全軸加算）
                double EnergyPowerRunningTotal_J = CalculateEnergyPowerRunningTotal_J(EnergyPowerRunning_J);

                // 平均 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
                double InputPowerAverage_W = CalculateInputPowerAverage_W(
                    EnergyPowerRunningTotal_J, cycleTime_sec, efficiencyController_percent);

                // Depends on the cycleTime_sec and efficiencyController_percent fields, which the
                // private overload checks against 1e-12.
                return InputPowerAverage_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// 平均 容量[VA]取得
        /// </summary>
        /// <param name="VelocityAxis_mmps">軸毎の速度[mm/s]</param>
        /// <param name="TorqueAxis_Nm">軸毎のトルク[Nm]</param>
        /// <param name="LeadAxis_mm">軸毎のリード[mm]</param>
        /// <param name="EfficiencyActuatorAxis_percent">軸毎の効率[%]</param>
        /// <param name="TypeAxis">軸毎の種別</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <returns></returns>
        public double CalculateCapacityPSUAverage_VA(
            List<List<double>> VelocityAxis_mmps,
            List<List<double>> TorqueAxis_Nm,
            List<double> LeadAxis_mm,
            List<ETypeAxis> TypeAxis,
            List<double> EfficiencyActuatorAxis_percent,
            List<double> RatioGear_num,
            List<double> RatioGear_den
            )
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    // Calls the list-based average input power first, then the private overload
                    // divides by efficiencyPower_percent.
                    throw new Exception("Exists default value property.");
                }
                // 平均 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
                double InputPowerAverage_W = CalculateInputPowerAverage_W(VelocityAxis_mmps, TorqueAxis_Nm, LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);

                // 平均 容量[VA] 想像 <- 外部評価：一致確認済み
                double CapacityPSUAverage_VA = CalculateCapacityPSUAverage_VA(InputPowerAverage_W, efficiencyPower_percent);

                return CapacityPSUAverage_VA;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// ピーク 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
        /// </summary>
        /// <param name="VelocityAxis_mmps">軸毎の速度[mm/s]</param>
        /// <param name="TorqueAxis_Nm">軸毎のトルク[Nm]</param>
        /// <param name="LeadAxis_mm">軸毎のリード[mm]</param>
        /// <param name="EfficiencyActuatorAxis_percent">軸毎の効率[%]</param>
        /// <param name="TypeAxis">軸毎の種別</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <returns></returns>
        public double CalculateInputPowerPeek_W(
            List<List<double>> VelocityAxis_mmps,
            List<List<double>> TorqueAxis_Nm,
            List<double> LeadAxis_mm,
            List<ETypeAxis> TypeAxis,
            List<double> EfficiencyActuatorAxis_percent,
            List<double> RatioGear_num,
            List<double> RatioGear_den
            )
        {
            try
            {
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // 力行エネルギー量[J]リスト
                List<double> EnergyPowerRunning_J = new List<double>();

                // Builds the same per-sample motoring energies as the average calculation; the
                // peak then comes from the largest entry, not from the sum.
                for (int i = 0; i < VelocityAxis_mmps.Count; i++)
                {
                    List<double> Velocity_mmps = VelocityAxis_mmps[i];
                    List<double> Torque_Nm = TorqueAxis_Nm[i];

                    // 軸合計電力[W]の算出
                    double PowerAxesTotal_W = CalculatePowerAxesTotal_W(Velocity_mmps, Torque_Nm,
                        LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);

                    // 力行エネルギー量[J]の算出
                    double EnergyPowerRunning_J_index = CalculateEnergyPowerRunning_J(PowerAxesTotal_W, timeSampling_sec);

                    // 力行エネルギー量[J]リストに追加
                    EnergyPowerRunning_J.Add(EnergyPowerRunning_J_index);
                }

                // ピーク 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
                double InputPowerPeek_W = CalculateInputPowerPeek_W(
                    EnergyPowerRunning_J.ToArray(), efficiencyController_percent, timeSampling_sec);

                // The private overload returns the largest motoring energy divided by controller
                // efficiency and the sampling interval.
                return InputPowerPeek_W;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        /// <summary>
        /// ピーク 容量[VA] 想像 <- 外部評価：一致確認済み
        /// </summary>
        /// <param name="VelocityAxis_mmps">軸毎の速度[mm/s]</param>
        /// <param name="TorqueAxis_Nm">軸毎のトルク[Nm]</param>
        /// <param name="LeadAxis_mm">軸毎のリード[mm]</param>
        /// <param name="EfficiencyActuatorAxis_percent">軸毎の効率[%]</param>
        /// <param name="TypeAxis">軸毎の種別</param>
        /// <param name="RatioGear_num">ギア比分子</param>
        /// <param name="RatioGear_den">ギア比分母</param>
        /// <returns></returns>
        public double CalculateCapacityPSUPeek_VA(
            List<List<double>> VelocityAxis_mmps,
            List<List<double>> TorqueAxis_Nm,
            List<double> LeadAxis_mm,
            List<ETypeAxis> TypeAxis,
            List<double> EfficiencyActuatorAxis_percent,
            List<double> RatioGear_num,
            List<double> RatioGear_den
            )
        {
            try
            {
                // Calls the list-based peak input power first, then divides by
                // efficiencyPower_percent in the private overload.
                if (CheckPropertyIsNotDefault() == false)
                {
                    throw new Exception("Exists default value property.");
                }
                // ピーク 入力有効電力 [W] 想像 <- 外部評価：一致確認済み
                double InputPowerPeek_W = CalculateInputPowerPeek_W(VelocityAxis_mmps, TorqueAxis_Nm, LeadAxis_mm, TypeAxis, EfficiencyActuatorAxis_percent, RatioGear_num, RatioGear_den);

                // ピーク 容量[VA] 想像 <- 外部評価：一致確認済み
                double CapacityPSUPeek_VA = CalculateCapacityPSUPeek_VA(InputPowerPeek_W, efficiencyPower_percent);

                return CapacityPSUPeek_VA;
            }
            catch (AccessViolationException exception)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (ArithmeticException exception)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (InvalidOperationException exception)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + exception.Message);
            }
        }
        #endregion

        #region PUBLIC METHODS - OTHERS
        /// <summary>
        /// 既定値を含むかのチェック
        /// </summary>
        /// <returns></returns>
       public bool CheckPropertyIsNotDefault()
        {
            // Returns at the first unset setting, so a false result says only that some setting is
            // missing, not which one.
            if (quantityBoardDriver == InitValueProperty)
            {
                return false;
            }
            if (voltageMotorInput_V == InitValueProperty)
            {
                return false;
            }
            // The enum is compared through its integer value, so a spec whose underlying value is
            // -1 also reads as unset.
            if ((int)voltageMotorSpec == InitValueProperty)
            {
                return false;
            }
            if (voltageDischargeON_V == InitValueProperty)
            {
                return false;
            }
            if (voltageDischargeOFF_V == InitValueProperty)
            {
                return false;
            }
            if (capacityCondenserPSU_uF == InitValueProperty)
            {
                return false;
            }
            if (capacityCondenserDrv_uF == InitValueProperty)
            {
                return false;
            }
            if (resistanceValueExRegenerativeResistor_Orm == InitValueProperty)
            {
                return false;
            }
            if (wattageExRegenerativeResistor_W == InitValueProperty)
            {
                return false;
            }
            if (resistanceValueControllerRegenerativeResistor_Orm == InitValueProperty)
            {
                return false;
            }
            if (wattageControllerRegenerativeResistor_W == InitValueProperty)
            {
                return false;
            }
            if (efficiencyController_percent == InitValueProperty)
            {
                return false;
            }
            if (efficiencyPower_percent == InitValueProperty)
            {
                return false;
            }
            if (cycleTime_sec == InitValueProperty)
            {
                return false;
            }
            if (timeSampling_sec == InitValueProperty)
            {
                return false;
            }
            if (thresholdJudgePowerRegenerate_percent == InitValueProperty)
            {
                return false;
            }
            // True only when none of the sixteen settings equals -1; it checks presence, not
            // ranges, so zero efficiencies or times pass here and meet the 1e-12 guards in the
            // methods that have them.
            return true;
        }
       /// <summary>
       /// プロパティセット処理
       /// </summary>
       /// <param name="properties"></param>
        public void SetProperties(NormalCalculationProperties properties)
        {
            // Copies each setting through its setter without validation; a source value of -1
            // leaves that setting unset, and a null properties argument throws
            // NullReferenceException here.
            this.QuantityBoardDriver = properties.QuantityBoardDriver;
            this.VoltageMotorInput_V = properties.VoltageMotorInput_V;
            this.VoltageMotorSpec = properties.VoltageMotorSpec;
            this.VoltageDischargeON_V = properties.VoltageDischargeON_V;
            this.VoltageDischargeOFF_V = properties.VoltageDischargeOFF_V;
            this.CapacityCondenserPSU_uF = properties.CapacityCondenserPSU_uF;
            this.CapacityCondenserDrv_uF = properties.CapacityCondenserDrv_uF;
            this.ResistanceValueExRegenerativeResistor_Orm = properties.ResistanceValueExRegenerativeResistor_Orm;
            this.WattageExRegenerativeResistor_W = properties.WattageExRegenerativeResistor_W;
            this.ResistanceValueControllerRegenerativeResistor_Orm = properties.ResistanceValueControllerRegenerativeResistor_Orm;
            this.WattageControllerRegenerativeResistor_W = properties.WattageControllerRegenerativeResistor_W;
            this.EfficiencyController_percent = properties.EfficiencyController_percent;
            this.EfficiencyPower_percent = properties.EfficiencyPower_percent;
            this.TimeSampling_sec = properties.TimeSampling_sec;
            this.ThresholdJudgePowerRegenerate_percent = properties.ThresholdJudgePowerRegenerate_percent;
            // Copied last, after the threshold; the order does not matter because each setter only
            // stores its value.
            this.CycleTime_sec = properties.CycleTime_sec;
        }
        #endregion
    }
}
