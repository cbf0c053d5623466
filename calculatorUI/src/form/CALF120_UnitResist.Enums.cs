using System.Resources;
using System.Windows.Forms;
using calculatorDLL;
using calculatorUI.common;

namespace calculatorUI.form
{
    /// <summary>
    /// 抗力図共通Form
    /// </summary>
    public partial class CALF120_UnitResist : MdiTopForm
    {
        #region "定数"
        /// <summary>
        /// X軸スクロール時の幅
        /// </summary>
        private static readonly decimal m_decScrollX_Interval = 0.05M;
        #endregion

        #region "列挙"
        /// <summary>
        /// チャート系列列挙
        /// </summary>
        private enum enChartSeries
        {

            /// <summary>
            /// 実揚力
            /// </summary>
            Power,
            /// <summary>
            /// 最大揚力
            /// </summary>
            MaxPower,
            /// <summary>
            /// 定格揚力
            /// </summary>
            RatedPower,
            /// <summary>
            /// 平均揚力
            /// </summary>
            AvePower
        }
        
        /// <summary>
        /// X及びY列挙
        /// </summary>
        private enum enXorY
        {
            /// <summary>
            /// X軸
            /// </summary>
            X,
            /// <summary>
            /// Y軸
            /// </summary>
            Y
        }

        /// <summary>
        /// チャート拡大縮小
        /// </summary>
        private enum enZoom
        {
            // 縮小
            Reduce,

            // 拡大
            Magnificant
        }
        #endregion
    }
}
