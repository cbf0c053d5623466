/*
 * Holds shared screen labels for motion quantities (acceleration, deceleration, velocity,
 * position), the motion pattern, axis and controller ordinals, and an add action. Each label is a
 * static readonly three-element array: Japanese text, English text, then the Japanese text
 * prefixed with "[G]".
 */
using System;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        /// <summary>
        /// Nested inside the partial libUI class, so it is reached as libUI.CALF000. Its arrays
        /// keep the same three-position order as CALF021 and FormName.
        /// </summary>
        public class CALF000
        {
            /// <summary>
            /// 加速度
            /// </summary>
            public static readonly String[] ACCELERATION = { "加速度", "Acceleration", "[G]加速度" };
            /// <summary>
            /// 減速度
            /// </summary>
            public static readonly String[] DECCELERATION = { "減速度", "Deceleration", "[G]減速度" };
            /// <summary>
            /// 速度
            /// </summary>
            public static readonly String[] SPEED = { "速度", "Velocity", "[G]速度" };
            /// <summary>
            /// ポジション
            /// </summary>
            public static readonly String[] POSITION = { "ポジション", "Position", "[G]ポジション" };
            /// <summary>
            /// 動作パターン
            /// </summary>
            public static readonly String[] OPERATION = { "動作パターン", "Motion Pattern", "[G]動作パターン" };
            /// <summary>
            /// 軸目
            /// </summary>
            public static readonly String[] AXIS_ORDER = { "軸目", "Axes", "[G]軸目" };
            /// <summary>
            /// 台目
            /// </summary>
            public static readonly String[] CTRL_ORDER = { "台目", "", "[G]台目" };
            /// <summary>
            /// 追加
            /// </summary>
            public static readonly String[] ADD_TAB_PAGE = { "追加", "Add to", "[G]追加" };

        }
    }
}
