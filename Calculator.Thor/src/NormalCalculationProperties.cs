namespace Calculator.Thor
{
    public class NormalCalculationProperties
    {
        /// <summary>
        /// Number of driver boards; no range is enforced here.
        /// </summary>
        public int QuantityBoardDriver;

        /// <summary>
        /// モータ入力電圧(V)
        /// </summary>
        public double VoltageMotorInput_V;

        /// <summary>
        /// モータ仕様電圧(100Vor200v)
        /// </summary>
        public ConstThor.EVoltageMotorSpec VoltageMotorSpec;

        /// <summary>
        /// ON閾値電圧(V)
        /// </summary>
        public double VoltageDischargeON_V;

        /// <summary>
        /// OFF閾値電圧(V)
        /// </summary>
        public double VoltageDischargeOFF_V;

        /// <summary>
        /// 追加コンデンサ容量(uF)
        /// </summary>
        public double CapacityCondenserPSU_uF;

        /// <summary>
        /// 駆動部コンデンサ容量(uF)
        /// </summary>
        public double CapacityCondenserDrv_uF;


        /// <summary>
        /// 外付け抵抗値(Orm)
        /// </summary>
        public double ResistanceValueExRegenerativeResistor_Orm;

        /// <summary>
        /// 外付け抵抗器ワット数(W)
        /// </summary>
        public double WattageExRegenerativeResistor_W;

        /// <summary>
        /// コントローラ内蔵抵抗値(Orm)
        /// </summary>
        public double ResistanceValueControllerRegenerativeResistor_Orm;

        /// <summary>
        /// コントローラ内蔵抵抗ワット数(W)
        /// </summary>
        public double WattageControllerRegenerativeResistor_W;

        /// <summary>
        /// コントローラ効率(%)
        /// </summary>
        public double EfficiencyController_percent;

        /// <summary>
        /// 電源効率(%)
        /// </summary>
        public double EfficiencyPower_percent;

        /// <summary>
        /// サンプリング周期(sec)
        /// </summary>
        public double TimeSampling_sec;

        /// <summary>
        /// 測定開始判定閾値Actuatorが動いたと判断して計算を開始する閾値。測定時間を短くする際に使用する
        /// </summary>
        public double ThresholdJudgePowerRegenerate_percent;

        /// <summary>
        /// サイクルタイム(sec)
        /// </summary>
        public double CycleTime_sec;

        /// <summary>
        /// All fields stay at their defaults (0), so a caller must set every value before use; a
        /// zero sampling period or efficiency would make the derived results meaningless.
        /// </summary>
        public NormalCalculationProperties()
        {
        }
    }


}
