using System;
using System.Text;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Windows;
using System.Drawing;
using calculatorUI.common;
using calculatorDLL;
using System.Net.Mail;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        // タブページ②の設定項目に対してスクロールをさせないようにするクラス
        public class TabPage1 : System.Windows.Forms.TabPage
        {
            /// <summary>
            /// Returning the current AutoScrollPosition instead of the base result keeps the page
            /// from jumping to bring a newly focused control into view.
            /// </summary>
            protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
            {
                return AutoScrollPosition;
            }
        }

        // enum定義
        // actuatorグリッド
        enum endgvActuatorCol
        {
            /// <summary>
            /// Values are column indexes into the actuator grid and into each row of StrActTitle,
            /// so the order here must match the title arrays (16 entries).
            /// </summary>
            clmMotorType = 0,
            /// <summary>
            /// The Hyphen members are separator columns whose titles are a single space.
            /// </summary>
            clmSeries, clmHyphen1, clmType, clmHyphen2,
            clmEncoder, clmHyphen3, clmMotor, clmHyphen4,
            clmLead, clmHyphen5, clmStroke, clmPosture, clmBrake, clmBoost, clmHALA,
            /// <summary>
            /// Detail columns that setMotorTypeAfter_Bulk also resets. The designer builds only the
            /// 16 columns above, so these indexes have no cell in the current grid.
            /// </summary>
            clmCreep, clmPressingSpeed, clmStopCurrentLimit, clmHomeReturnCurrentLimit
        };
        // controllerグリッド
        enum endgvControllerCol
        {
            /// <summary>
            /// Indexes match each row of StrCtrlTitle, which has six entries.
            /// </summary>
            clmControllerSeries = 0,
            clmControllerHyphen, clmControllerType, clmControllerHyphen2, clmPowerSupplyVoltage, clmIOType
        };
        // 選択カテゴリ（m_iNoCategorySelected、ツリーの選択ノード）
        enum enCategory
        {
            /// <summary>
            /// Values of m_iNoCategorySelected: 1 actuator, 2 controller, 3 details, 4 other.
            /// </summary>
            Actuator = 1,
            Controller = 2,
            Detail = 3,
            Other = 4
        };
        // 表示形式（btnDispChange.Tag、m_iDispType）
        enum EnumDispChange
        {
            /// <summary>
            /// 0 is the individual view (one tab per axis); 1 is the list view.
            /// </summary>
            個別設定 = 0
        };
    }

    // 検索条件テーブルのレイアウト
    public class ConditionTableData
    {
        /// <summary>
        /// The first index selects the language: 0 Japanese, 1 English, 2 Chinese. The second is an
        /// endgvActuatorCol value.
        /// </summary>
        public static string[][] StrActTitle = {
            // 日本語
            new string[] { "モーター種別", "シリーズ", " ", "タイプ", " ", "エンコーダー",
                           " ", "モーター", " ", "リード", " ", "ストローク", "設置姿勢",
                           "ブレーキ", "高出力化", "高加減速・省電力仕様" },
            // 英語
            new string[] { "Motor Type", "Series", " ", "Type", " ", "Encoder", " ",
                           "Motor", " ", "Ball screw lead", " ", "Stoke",
                           "Posture", "Brake", "Higher output", "High acc, Power-saving" },
            // 中国語
            new string[] { "[E]モーター種別", "[G]シリーズ", " ", "[G]タイプ", " ", "[G]エンコーダー", " ",
                           "[G]モーター", " ", "[G]リード", " ", "[G]ストローク", "[G]設置姿勢",
                           "[G]ブレーキ", "[G]高出力化", "[G]高加減速・省電力仕様" },
        };

        /// <summary>
        /// Indexed as [language][endgvControllerCol], in the same language order as StrActTitle.
        /// </summary>
        public static string[][] StrCtrlTitle = {
            // 日本語
            new string[]{ "シリーズ", " ", "タイプ", " ", "電源電圧", "I/O種別"},
            // 英語
            new string[]{ "Series", " ", "Type", " ", "Power supply voltage", "I / O type"},
            // 中国語
            new string[]{ "[G]シリーズ", " ", "[G]タイプ", " ", "[G]電源電圧", "[G]I/O種別"},
        };
    }
}
