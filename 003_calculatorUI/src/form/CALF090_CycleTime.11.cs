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
        /// Identifies the three charts on this screen; PEND is kept as it stands, alongside the
        /// speed and position charts.
        /// </summary>
        private enum enChartName
        {
            Speed,
            Position,
            PEND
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
