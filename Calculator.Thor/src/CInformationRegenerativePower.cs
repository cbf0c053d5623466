/*
 * Holds the results of one regenerative power calculation. The constructor creates the two sample
 * lists empty, so callers can add to them at once. Every scalar result starts at -1 and keeps that
 * value until a calculation assigns it, so -1 marks a result that was never computed. The lists
 * and the results are public fields with no checks, and whoever fills them keeps them consistent.
 */
using System.Collections.Generic;

namespace Calculator.Thor
{
    public class CInformationRegenerativePower
    {
        /// <summary>
        /// Per-sample regenerative power series, filled by the caller in sampling order.
        /// </summary>
        public List<double> RegenerativePower;
        /// <summary>
        /// Per-sample total power series, filled by the caller alongside the regenerative series.
        /// </summary>
        public List<double> TotalPower;

        /// <summary>
        /// 短時間内の平均計算による必要抵抗ユニット数
        /// </summary>
        public int QuantityResistUnit_Average = -1;

        /// <summary>
        /// 瞬時値計算による必要抵抗ユニット数
        /// </summary>
        public int QuantityResistUnit_Instant = -1;

        /// <summary>
        /// 最大回生電力
        /// </summary>
        /// <remarks>短時間の平均の場合は、VoltageDischargeON_V以上の区間の平均回生電力を計算する</remarks>
        public double MaxPowerDischargeInstant = -1;

        /// <summary>
        /// 「回生電力が掛かっている区間」の回生電力の平均値
        /// </summary>
        /// <remarks>平均値の計算方法（回生電力が掛かっている区間基準）</remarks>
        public double PowerDischargeAverage = -1;

        /// <summary>
        /// 「お客様が入力した鉛直方向動作の1動作」に必要な入力エネルギーを単位時間当たりの入力電力に換算する計算値
        /// </summary>
        /// <remarks>平均値の計算方法（お客様基準）</remarks>
        public double PowerInputAverage = -1;

        /// <summary>
        /// 平均値（お客様基準）によるコンデンサの静電容量補正値
        /// </summary>
        public double CapacityAmpAverage = -1;

        /// <summary>
        /// PowerInputPeek入力最大
        /// </summary>
        public double PowerInputPeek = -1;

        /// <summary>
        /// CapacityAmpPeekピーク値によるコンデンサ計算
        /// </summary>
        public double CapacityAmpPeek = -1;

        public CInformationRegenerativePower()
        {
            RegenerativePower = new List<double>();
            TotalPower = new List<double>();
        }
        ~CInformationRegenerativePower()
        {
        }
    }
}
