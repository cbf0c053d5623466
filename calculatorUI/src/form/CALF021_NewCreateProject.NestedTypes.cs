/*
 * Nested types for the new project form: an enum of display modes for cell input monitoring,
 * numbered 1 to 10, a window flashing info struct, and a class that groups the controls of one
 * actuator row on the rotary actuator easy-setting load panel. The struct's fields follow the
 * order of the Win32 FLASHWINFO structure of the same name, so reordering them would change its
 * memory layout. The row class builds all of its controls in its constructor, so a new instance
 * can be laid out and filled right away.
 */
using System;
using System.Windows.Forms;
using calculatorUI.common;

namespace calculatorUI.form
{
    /// <summary>
    /// プロジェクトを新規作成する画面です。
    /// </summary>
    public partial class CALF021_NewCreateProject : Form
    {
        #region DataGridView関連

        /// <summary>セル入力監視の表示モード列切替</summary>
        private enum NoViewMonit
        {
            /// <summary>新規作成か選択変更</summary>
            OPEN_OR_MAKE = 1,

            /// <summary>プロジェクト名入力_レ点選択</summary>
            DESIGNATION = 2,

            /// <summary> 機能選択</summary>
            FUNC = 3,

            /// <summary> 軸番号入力</summary>
            NUM_AXIS = 4,

            /// <summary>アクチュエータ型式入力</summary>
            ACT_TYPE_IN = 5,

            /// <summary>計算書出力</summary>
            CONFIRMATION = 6,

            /// <summary>ボールねじアクチュエータ簡単設定画面_必要推力</summary>
            EASY_POWER_CAPACITY = 7,

            /// <summary>アクチュエータ簡単設定画面_負荷条件_構成</summary>
            CONSTITUTION = 8,

            /// <summary>回転アクチュエータ簡単設定画面_負荷条件_構成</summary>
            EASY_UNIT_RESIST = 9,

            /// <summary>回転アクチュエータ簡単設定画面_条件(DataGridView)</summary>
            EASY_POWER_CONSUMPTION = 10
        };

        #endregion DataGridView関連

        #region ウィンドウ点滅

        /// <summary>
        /// ウィンドウ点滅情報
        /// </summary>
        public struct FLASHWINFO
        {
            /// <summary>構造体のサイズ</summary>
            public uint cbSize;

            /// <summary>ウィンドウハンドル</summary>
            public IntPtr hwnd;

            /// <summary>点滅フラグ</summary>
            public uint dwFlags;

            /// <summary>点滅回数</summary>
            public uint uCount;

            /// <summary>点滅間隔</summary>
            public uint dwTimeout;
        }

        #endregion ウィンドウ点滅

        #region new

        /// <summary>
        /// 簡単設定画面_回転アクチュエータ簡単設定画面_負荷条件
        /// </summary>
        public class ActuatorLineOnEasyCalcUnitResist
        {
            /// <summary>アクチュエータ系列ラベル最初____簡単設定画面_回転アクチュエータ</summary>
            public Label lblNoActuator_On_pnlEasyCalcUnitResist;

            /// <summary>コンボボックス(アクチュエータシリーズ)____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox cmbActuatorSeries_On_pnlEasyCalcUnitResist;

            /// <summary>ラベル.ハイフン____簡単設定画面_回転アクチュエータ</summary>
            public Label lblHyphenA_On_pnlEasyCalcUnitResist;

            /// <summary>コンボボックス(アクチュエータタイプ)____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox cmbActuatorType_On_pnlEasyCalcUnitResist;

            /// <summary>ラベル.ハイフン____簡単設定画面_回転アクチュエータ</summary>
            public Label lblHyphenB_On_pnlEasyCalcUnitResist;

            /// <summary>コンボボックス(モータ)____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox cmbMotor_On_pnlEasyCalcUnitResist;

            /// <summary>ラベル.ハイフン____簡単設定画面_回転アクチュエータ</summary>
            public Label lblHyphenC_On_pnlEasyCalcUnitResist;

            /// <summary>コンボボックス(リード)____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox cmbLead_On_pnlEasyCalcUnitResist;

            /// <summary>コンボボックス(設置姿勢)____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox cmbPosture_On_pnlEasyCalcUnitResist;

            /// <summary>コンボボックス(加減速時間)____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist;

            /// <summary>ダミーのコンボボックス1____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox dummy1;

            /// <summary>ダミーのコンボボックス2____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox dummy2;

            /// <summary>ダミーのコンボボックス3____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox dummy3;

            /// <summary>ダミーのコンボボックス4____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox dummy4;

            /// <summary>ダミーのコンボボックス5____簡単設定画面_回転アクチュエータ</summary>
            public VisualComboBox dummy5;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public ActuatorLineOnEasyCalcUnitResist()
            {
                //簡単設定画面_回転アクチュエータ簡単設定画面_負荷条件
                lblNoActuator_On_pnlEasyCalcUnitResist = new Label();
                // The series, type, motor and lead combo boxes are built in model order, with
                // hyphen labels A, B and C standing between each pair of parts on screen.
                cmbActuatorSeries_On_pnlEasyCalcUnitResist = new VisualComboBox();
                lblHyphenA_On_pnlEasyCalcUnitResist = new Label();
                cmbActuatorType_On_pnlEasyCalcUnitResist = new VisualComboBox();
                lblHyphenB_On_pnlEasyCalcUnitResist = new Label();
                cmbMotor_On_pnlEasyCalcUnitResist = new VisualComboBox();
                lblHyphenC_On_pnlEasyCalcUnitResist = new Label();
                cmbLead_On_pnlEasyCalcUnitResist = new VisualComboBox();
                // Posture and acceleration/deceleration are separate load settings that come after
                // the model parts and have no hyphen labels.
                cmbPosture_On_pnlEasyCalcUnitResist = new VisualComboBox();
                cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist = new VisualComboBox();
                // The five dummy combo boxes are created here too, so no field of the row is left
                // null once the constructor returns.
                dummy1 = new VisualComboBox();
                dummy2 = new VisualComboBox();
                dummy3 = new VisualComboBox();
                dummy4 = new VisualComboBox();
                dummy5 = new VisualComboBox();
            }
        }

        #endregion new
    }
}
