/*
 * Holds the form's private enums and the x-axis scroll step constant, with the axis kinds set
 * apart from every motor type value.
 */
using calculatorUI.common;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Calculator.Vidar;

namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : MdiTopForm
    {
        #region $0_宣言部_$
        #region 変数

        #region Enums

        /// <summary>
        /// With no explicit values, Speed, Position and PEND take 0, 1 and 2 in declaration order,
        /// so inserting a member shifts the later values.
        /// </summary>
        private enum enChartName
        {
            Speed,
            Position,
            PEND
        }

        /// <summary>
        /// 負荷率を表示しない軸の種類（アクチュエータ表の列3と比べる）。
        /// 列3はモータ種別（Const.MotorType の 0 以上の値）で、これらの種類の値を持つ行は無いので、
        /// どの値とも一致しない値にしている（負荷率の表示と定格電流チェックは全軸で行う）。
        /// </summary>
        private enum IfKindOfAxis
        {
            NoAxis = -1,
            Rotation = -2,
            Other = -3
        }
        #endregion

        /// <summary>
        /// x軸をスクロールするバーの移動間隔数（秒）
        /// </summary>
        private const decimal m_decScrollX_Interval = 0.05m;
        #endregion


        #endregion

    }
}
