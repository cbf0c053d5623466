namespace calculatorUI.lib
{
    public partial class libUI
    {
        /// <summary>
        /// CSVファイルに記載された色編集情報用
        /// </summary>
        public class ColorSet
        {
            /// <summary>
            /// Column indexes of a row in the colour set CSV file; the numbers must follow the
            /// file's column order.
            /// </summary>
            public enum enColorSetCol
            {
                /// <summary>
                /// ID_COLOR_SET
                /// </summary>
                ID_COLOR_SET = 0,
                /// <summary>
                /// 名称
                /// </summary>
                NAME = 1,
                /// <summary>
                /// ID_COMPONENT
                /// </summary>
                ID_COMPONENT = 2,
                /// <summary>
                /// コンポーネント名
                /// </summary>
                COMPONENT_NAME = 3,
                /// <summary>
                /// 背景色
                /// </summary>
                BACK_COLOR = 4,
                /// <summary>
                /// 前景(文字)色
                /// </summary>
                FORE_COLOR = 5,
                /// <summary>
                /// 枠線色
                /// </summary>
                BORDER_COLOR = 6,
                /// <summary>
                /// 枠線太さ
                /// </summary>
                BORDER_WIDTH = 7,
                /// <summary>
                /// フォーカス時背景色
                /// </summary>
                FOCUSED_BACK_COLOR = 8,
                /// <summary>
                /// フォーカス時枠線色
                /// </summary>
                FOCUSED_BORDER_COLOR = 9,
                /// <summary>
                /// マウスオーバー時背景色
                /// </summary>
                MOUSE_OVER_BACK_COLOR = 10,
                /// <summary>
                /// マウスオーバー時枠線色
                /// </summary>
                MOUSE_OVER_BORDER_COLOR = 11,
                /// <summary>
                /// 押下時背景色
                /// </summary>
                PRESSED_BACK_COLOR = 12,
                /// <summary>
                /// 押下時枠線色
                /// </summary>
                PRESSED_BORDER_COLOR = 13

            }
        }
    }
}
