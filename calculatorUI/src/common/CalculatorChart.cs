/*
 * Extends the WinForms chart with axis helpers that work on each chart area. GetInterval picks a
 * tick step from a fixed ascending ladder so that a value range gets at most TickMarksSplitNum
 * divisions. SetIntervalOffset then shifts each axis so that ticks fall on multiples of the
 * current Interval, and SetSmallScrollMinSize fits the Y scroll step to that Interval. The offset
 * and scroll helpers read Interval, so an interval has to be assigned to the axes before they are
 * called.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace calculatorUI.common
{
    /// <summary>
    /// アプリケーション共通のChartコンポーネント
    /// </summary>
    /// <remarks>
    /// 「VS2008\ControlLibrary\SDIfrm3\CalcChart.cs」から移行。
    /// </remarks>
    public class CalculatorChart : System.Windows.Forms.DataVisualization.Charting.Chart
    {

        /// <summary>目盛の間隔で指定できるリスト</summary>
        public double[] ListTickMarksInterval
            = new double[] { 0.001, 0.01, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000 };

        /// <summary>目盛の分割数</summary>
        /// <remarks>△有効範囲の最小値と最大値に目盛間隔を設定し、軸全体の正数目盛分割数が本パラメータ値以下なら、その目盛間隔を採用する</remarks>
        public double TickMarksSplitNum = 5;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalculatorChart() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="container"></param>
        public CalculatorChart(System.ComponentModel.IContainer container) : base()
        {
            // Registering with the container means the chart is disposed together with that
            // container.
            container.Add(this);
        }

        /// <summary>
        /// IntervalOffset setting関数
        /// </summary>
        /// <remarks>
        /// VS2008\ControlLibrary\SDIfrm3\CalcChart.cs から移行。
        /// </remarks>
        public void SetIntervalOffset()
        {
            double m;
            foreach (ChartArea ca in this.ChartAreas)
            {
                if (ca.AxisX.ScaleView.ViewMinimum > 0)
                {
                    // For a positive view start, the offset is the distance up to the next
                    // multiple of Interval; e.g. ViewMinimum 3 and Interval 2 give 3 % 2 = 1 and
                    // an offset of 2 - 1 = 1, so ticks start at 4.
                    m = ca.AxisX.Interval - ca.AxisX.ScaleView.ViewMinimum % ca.AxisX.Interval;
                }
                else
                {
                    // For a zero or negative start, C# % keeps the sign of the dividend, so e.g.
                    // -3 % 2 = -1, and its absolute value 1 moves the first tick to -2.
                    m = Math.Abs(ca.AxisX.ScaleView.ViewMinimum % ca.AxisX.Interval);
                }
                ca.AxisX.IntervalOffset = m;

                if (ca.AxisY.ScaleView.ViewMinimum > 0)
                {
                    m = ca.AxisY.Interval - ca.AxisY.ScaleView.ViewMinimum % ca.AxisY.Interval;
                }
                else
                {
                    m = Math.Abs(ca.AxisY.ScaleView.ViewMinimum % ca.AxisY.Interval);
                }
                ca.AxisY.IntervalOffset = m;
            }
        }

        /// <summary>
        /// 目盛間隔の取得関数
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public double GetInterval(double min, double max)
        {
            // ◆範囲を算定
            double dRange = max - min;
            // Stays 0 when even the largest step is too fine, i.e. for ranges above 10000 ×
            // TickMarksSplitNum.
            double dInterval = 0;

            // ◆目盛りの最大数を限定して間隔を設定
            for (int i = (0); i <= (this.ListTickMarksInterval.Length - 1); i++)
            {
                // The ladder is ascending, so the first step that meets the limit is the finest
                // one allowed; e.g. range 7 with limit 5 gives 7/1 = 7 (too many), then 7/2 = 3.5,
                // so 2 is returned.
                if ((dRange / this.ListTickMarksInterval[i]) <= this.TickMarksSplitNum)
                {
                    dInterval = this.ListTickMarksInterval[i];
                    break;
                }
            }

            return dInterval;

        }

        /// <summary>
        /// For last add chart area
        /// </summary>
        /// <param name="chartArea"></param>
        public void SetSmallScrollMinSize(ChartArea chartArea)
        {
            // ◆項目終端の隙間が大きく開いていると、直上の矢印が押しにくいので、最小値を小さくして調整
            double dSSMinSize = 1;
            // Without this guard an Interval of 0 would stay <= dSSMinSize after every division,
            // and the loop below would not end.
            if (chartArea.AxisY.Interval == 0)
            {
                return;
            }
            // Divides by ten until the step is below the Y interval; e.g. Interval 0.05 goes 1 →
            // 0.1 → 0.01, and intervals above 1 keep 1.
            while (chartArea.AxisY.Interval <= dSSMinSize)
            {
                dSSMinSize = dSSMinSize / 10;
            }
            chartArea.AxisY.ScaleView.SmallScrollMinSize = dSSMinSize;
        }
    }
}
