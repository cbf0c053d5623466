/*
 * Declares the constant and enumeration members of the power and capacity result form's partial
 * class: a fixed decimal X scroll step and private enums naming chart series, zoom direction and
 * axis.
 */
using calculatorUI.common;
using System.Windows;
using System.Windows.Forms;

// For Chart's Axis object
using System.Windows.Forms.DataVisualization.Charting;

namespace calculatorUI.form
{
#pragma warning disable IDE0065 // using の配置

    /// <summary>
    /// 電力・容量計算結果確認画面
    /// </summary>
    public partial class CALF100_PowerCapacity : MdiTopForm
    {
        #region Constant

        /// <summary>
        /// 模擬BareChart分割数
        /// </summary>
        private const decimal m_decScrollX_Interval = 0.05M;
        #endregion

        #region Enumerations

        #region 表示対象
        /// <summary>
        /// 表示対象の列挙型
        /// </summary>
        private enum enChartSeries
        {
            /// <summary>
            /// Only Power is given a value (0); the rest count up in declaration order, so MaxPower
            /// is 1, RatedPower 2 and AvePower 3.
            /// </summary>
            Power = 0,
            MaxPower,
            RatedPower,
            AvePower,
        }
        #endregion

        #region ZoomIn or ZoomOut
        /// <summary>
        /// ZoomIn or ZoomOutの列挙型
        /// </summary>
        private enum enZoom
        {
            /// <summary>
            /// Reduce is 0 and Magnificant is 1, set by declaration order.
            /// </summary>
            Reduce = 0,
            Magnificant,
        }
        #endregion

        #region X or Y
        /// <summary>
        /// XまたはYの列挙型
        /// </summary>
        private enum enXorY
        {
            /// <summary>
            /// X is 0 and Y is 1.
            /// </summary>
            X = 0,
            Y,
        }
        #endregion
        #endregion
    }
#pragma warning restore IDE0065 // using の配置
}
