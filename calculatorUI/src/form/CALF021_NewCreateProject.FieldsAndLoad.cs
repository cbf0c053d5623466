/*
 * Holds the state of the new-project and project-settings wizard: how it was opened, which screen
 * and which axis are showing, the per-frame and per-axis control arrays, and snapshots of the
 * owner's tables. The constructor stores the open mode, the main form and the language index, then
 * builds the designer controls. Load first copies the owner's actuator, controller,
 * controller-axis, other and details tables, and only then changes any screen. It then lays out
 * the controls and creates the actuator screens for axes after the first. When the form is opened
 * for quick settings, Load also replays each existing actuator row into its axis screen.
 * m_blDrawed is set last, so control changes made after that point count as edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// CALF021 新規プロジェクト作成
    /// 画面の状態（開き方・表示中の画面）、フレームごとのコントロール配列、コンストラクタとLoadを持つ。
    /// </summary>
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        #region [Dllimport]

        /// <summary>
        /// Counter read by DrumRollTenSteps at the start of each animation step and in its
        /// busy-wait loop.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        /// <summary>
        /// Counts per second. DrumRollTenSteps divides counter differences by this value to measure
        /// its 20 ms step time, and it skips the animation when this call fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        #endregion [Dllimport]

        #region 列挙・定数

        /// <summary>
        /// 作成モード（プロジェクト新規作成／プロジェクト設定の変更）
        /// </summary>
        public enum CREATE_MODE
        {
            MODE_NEW,
            MODE_CHANGE
        }

        /// <summary>
        /// 画面の開き方（m_StateOpenの値）
        /// </summary>
        public static class FuncState
        {
            /// <summary>開く/作成の画面から始める</summary>
            public const int NEW = 100;
            /// <summary>別のプロジェクトを開く</summary>
            public const int NEW_I002 = 101;
            /// <summary>新規プロジェクト</summary>
            public const int NEW_I003 = 102;
            /// <summary>プロジェクト設定（軸数・軸表示・パターン数）</summary>
            public const int cCALF050_STEP3 = 103;
            /// <summary>かんたん設定（軸情報・軸構成）</summary>
            public const int cCALF050_STEP4 = 104;
        }

        /// <summary>
        /// 処理の種類（m_StateOpenと比べる）
        /// </summary>
        public enum Proc
        {
            /// <summary>別のプロジェクトを開く</summary>
            OPEN = 101,
            /// <summary>プロジェクト設定</summary>
            SEMI = 103,
            /// <summary>かんたん設定（アクチュエータの変更）</summary>
            CHNG = 104
        }

        /// <summary>
        /// お手軽消費電力量計算のタブ
        /// </summary>
        private enum CalcKind
        {
            /// <summary>条件</summary>
            TabConditions = 0,
            /// <summary>結果</summary>
            TabResulted = 1
        }

        /// <summary>パレットユニットのセル数（1フレーム分）</summary>
        private const int MaxNoCellsUnit = 17;
        /// <summary>フロー内の軸ボタン13軸目の番号</summary>
        private const int m_MarginWidthFlowPanel = 13;
        /// <summary>色付きの棒・大きいボタンの幅</summary>
        private const int m_WidthStickOutColorRod = 120;
        /// <summary>パネル内容の右余白</summary>
        private const int m_MarginWidthRightContentsInPanelContents = 40;

        /// <summary>数値の表示書式（お手軽計算）</summary>
        private const string m_FormatDecimalBasic_EasyCalcPowerConsumption = "0.00";
        /// <summary>CO2排出量の表示書式（お手軽消費電力量計算）</summary>
        private const string m_FormatDecimalEmissionCO2_EasyCalcPowerConsumption = "0.000000";
        /// <summary>お手軽消費電力量計算の最大軸数</summary>
        private const int m_MaxNumberAxis_EasyCalcPowerConsumption = 100;
        /// <summary>軸名称の既定値の頭</summary>
        private const string m_DefNameAxisEasyCalcPowerConsumption = "Axis";

        #endregion

        #region メンバ変数

        /// <summary>開き方(100～107)</summary>
        private int m_StateOpen;
        /// <summary>メイン画面</summary>
        private static CALF050_Main MainForm;
        /// <summary>言語</summary>
        private string m_sLanguage;

        /// <summary>表示中の画面(NoViewMonit)</summary>
        private int FlgViewMonit = (int)NoViewMonit.OPEN_OR_MAKE;
        /// <summary>表示中のアクチュエータ画面の軸番号(1～16)</summary>
        private int FlgViewMonitTypeAct = 1;
        /// <summary>軸数</summary>
        private int m_iAxis = 1;
        /// <summary>×ボタン、キャンセルで閉じたか（確定時にfalse）</summary>
        private bool m_bCancelFlg = true;
        private bool CancelFlg_I021_001;
        /// <summary>描画が終わったか（以降の変更は更新扱い）</summary>
        private bool m_blDrawed = false;
        /// <summary>falseの間はコンボボックスの変更イベントを処理しない</summary>
        private bool m_bComboActionFlg = true;
        /// <summary>お手軽計算を開く前のタイトル</summary>
        private string sPanelTitleBefore;
        /// <summary>
        /// Sized for 16 axes, like the other per-axis arrays.
        /// </summary>
        private string[] m_sHomeType = new string[16];
        /// <summary>
        /// Sized for 16 axes, like the other per-axis arrays.
        /// </summary>
        private string[] m_sCreep = new string[16];
        /// <summary>テキストで入力した型式</summary>
        private string m_sTypeString;
        private bool m_bCancelFlg_Text;
        /// <summary>別軸情報のコピー元</summary>
        private DataTable m_dtblReflectAnotherAxis = new DataTable();
        /// <summary>変更前のアクチュエータ定義（コントローラの付け替え用）</summary>
        private DataTable m_dtActuatorOld;

        // キャンセル時に戻すオーナーのテーブル（Loadで退避）
        private DataTable m_dtblActuatorOld;
        private DataTable m_dtblControllerOld;
        private DataTable m_dtblController_AxisOld;
        private DataTable m_dtblOtherOld;
        private DataTable m_dtblDetailsOld;

        /// <summary>画面パネルの表示位置（SetControlInitで確定）</summary>
        private Point pointPanelDecide = new Point(172, 47);

        //パレットユニット追加
        private bool FlgDraggingPartsUnit;
        private int NumCtrlOpenContextMenu;
        /// <summary>
        /// One entry per controller frame, 16 in all, matching the frame arrays below.
        /// </summary>
        private Panel[] CellsActiveOnpnlConstitution = new Panel[16];
        /// <summary>
        /// The first index is the frame (0–15) and the second is the cell, from 0 to MaxNoCellsUnit
        /// - 1, which is 16.
        /// </summary>
        private PictureBox[,] MapUnitOnpnlConstitution = new PictureBox[16, MaxNoCellsUnit];

        // 構成画面のフレームごとのコントロール（[0]は1枠目、2枠目以降はbtnAddController_Clickで作成）
        private VisualGroupBox[] gpxController_On_pnlConstitution = new VisualGroupBox[16];
        /// <summary>
        /// Every *_On_pnlConstitution array is indexed by frame from 0 to 15. SetTabOrder treats a
        /// null gpxController_On_pnlConstitution entry as an unused frame and skips that frame's
        /// controls.
        /// </summary>
        private Button[] btnDeleteController_On_pnlConstitution = new Button[16];
        private Label[] lblModelType_On_pnlConstitution = new Label[16];
        private Label[] lblControllerSeries_On_pnlConstitution = new Label[16];
        private Label[] lblControllerType_On_pnlConstitution = new Label[16];
        private Label[] lblPowerSupplyVoltage_On_pnlConstitution = new Label[16];
        private Label[] lblTitleConnectingAxes_On_pnlConstitution = new Label[16];
        private Label[] lblHyphenA_On_pnlConstitution = new Label[16];
        private Label[] lblHyphenB_On_pnlConstitution = new Label[16];
        private Label[] lblNameCtrl_On_pnlConstitution = new Label[16];
        private Label[] lblIOType_On_pnlConstitution = new Label[16];
        private Label[] lblConstitutionUnit_On_pnlConstitution = new Label[16];
        private Label[] lblDispConnectingAxes_On_pnlConstitution = new Label[16];
        private Label[] lblGwUnit_On_pnlConstitution = new Label[16];
        private Label[] lblUnitType_On_pnlConstitution = new Label[16];
        private VisualComboBox[] cmbControllerSeries_On_pnlConstitution = new VisualComboBox[16];
        private VisualComboBox[] cmbControllerType_On_pnlConstitution = new VisualComboBox[16];
        private VisualComboBox[] cmbPowerSupplyVoltage_On_pnlConstitution = new VisualComboBox[16];
        private VisualComboBox[] cmbIOType_On_pnlConstitution = new VisualComboBox[16];
        private Panel[] pnlScrollConnectingAxes_On_pnlConstitution = new Panel[16];
        private Panel[] pnlBorderNameCtrl_On_pnlConstitution = new Panel[16];
        private Panel[] pnlBorderCells_On_pnlConstitution = new Panel[16];
        /// <summary>
        /// pnlCells01 to pnlCells17 give one panel per cell position, 17 in all, which equals
        /// MaxNoCellsUnit.
        /// </summary>
        private Panel[] pnlCells01_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells02_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells03_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells04_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells05_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells06_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells07_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells08_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells09_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells10_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells11_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells12_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells13_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells14_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells15_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells16_On_pnlConstitution = new Panel[16];
        private Panel[] pnlCells17_On_pnlConstitution = new Panel[16];
        private RichTextBox[] txtNameCtrl_On_pnlConstitution = new RichTextBox[16];
        private PictureBox[] pctboxGwUnit_On_pnlConstitution = new PictureBox[16];
        private PictureBox[] pctboxTmUnit_On_pnlConstitution = new PictureBox[16];
        private PictureBox[] pctboxBorderPaletteUnit_On_pnlConstitution = new PictureBox[16];
        private Button[] btnPc1PaletteUnit_On_pnlConstitution = new Button[16];
        private Button[] btnPc2PaletteUnit_On_pnlConstitution = new Button[16];
        private Button[] btnPcfPaletteUnit_On_pnlConstitution = new Button[16];
        private Button[] btnAc1PaletteUnit_On_pnlConstitution = new Button[16];
        private Button[] btnAc2PaletteUnit_On_pnlConstitution = new Button[16];
        private Button[] btnDc1PaletteUnit_On_pnlConstitution = new Button[16];
        private Button[] btnDc2PaletteUnit_On_pnlConstitution = new Button[16];
        private Button[] btnScPaletteUnit_On_pnlConstitution = new Button[16];

        // アクチュエータ画面の軸ごとのコントロール（[0]は1軸目、2軸目以降はCreateActTypeInで作成）
        private VisualGroupBox[] gpxActuatorType_On_pnlActTypeIn = new VisualGroupBox[16];
        /// <summary>
        /// SetLocationActTypeIn reads entries 1–15 and DrumRollOneScreenTypeAct moves entries 0–15.
        /// Every slot must therefore hold a control before either runs, which is why Load calls
        /// CreateActTypeIn.
        /// </summary>
        private VisualGroupBox[] gpxActuatorInfo_On_pnlActTypeIn = new VisualGroupBox[16];
        private VisualComboBox[] cmbStroke_On_pnlActTypeIn = new VisualComboBox[16];

        // お手軽24V電源容量計算
        private InfoEasyPower[] m_InfoEasyPower = new InfoEasyPower[16];
        /// <summary>
        /// Entries may stay null. SetTabOrder skips null and hidden lines.
        /// </summary>
        private EasyPowerActuatorInputLine[] ListActuatorLine = new EasyPowerActuatorInputLine[16];
        private PowerSupplyUnit[] ListPSA24;
        private int m_CountCtrlEasyPower;
        private int m_NoPageEasyPower = -1;
        private bool m_bRequestContextMenuEasyPower;
        private string m_sBackUpBoostTitleEasyPower;

        // お手軽回生抵抗計算
        private List<ActuatorLineOnEasyCalcUnitResist> listActuatorLineOnEasyCalcUnitResist = new List<ActuatorLineOnEasyCalcUnitResist>();
        private string numConectAxisSelectedIndexEasyCalcUnitResist = "";
        private int selectedIndexCapturenActuatorEasyCalcUnitResist;

        // お手軽消費電力量計算
        private DataGridViewTextBoxEditingControl m_ColEditingDgvConditionsTextBox;
        private DataGridViewComboBoxEditingControl m_ColEditingDgvConditionsComboBox;
        private int m_EditingBeforeIndex;
        private DataGridViewCell m_CopyAreaLeftTopCell;
        private DataGridViewCell m_CopyAreaRightBottomCell;
        private bool flgChangeClipBoardOnThisForm;
        private Form m_FormTransparent;
        private Form m_FormTransparentPanel;
        private bool m_IsCancelEasyCalcPowerConsumption;
        private Size m_SizeFormBeforeOpenPowerConsumption;
        private bool m_EnabledTpConditionsEasyCalcPowerConsumption = true;
        private bool m_EnabledTpResultedEasyCalcPowerConsumption;
        // 計算した時の条件（条件が変わったかの判定用）
        private string m_ConditionsNoAxisEasyCalcPowerConsumption;
        private bool m_ConditionsCheckBoxDutyEasyCalcPowerConsumption;
        private comFuncUI.Coefficient m_ConditionsCoefficientEasyCalcPowerConsumption;
        private DataTable m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="stateOpen">開き方(100～107)</param>
        /// <param name="main">メイン画面</param>
        /// <param name="createMode">作成モード(CREATE_MODE)</param>
        public CALF021_NewCreateProject(int stateOpen, CALF050_Main main, int createMode)
        {
            m_StateOpen = stateOpen;
            // The field is static, so this assignment replaces the main form reference seen by
            // every instance of this form.
            MainForm = main;
            // The language is kept as a string. Every message lookup runs int.Parse on it to index
            // the per-language arrays, so it must hold an integer.
            m_sLanguage = Properties.Settings.Default.Language;

            InitializeComponent();
        }

        #endregion

        #region イベント

        /// <summary>
        /// Load。オーナーのテーブルを退避してから画面を初期化する（SetControlInitはOwnerを使う）。
        /// </summary>
        private void CALF021_NewCreateProject_Load(object sender, EventArgs e)
        {
            // キャンセル時（FormClosing）に戻すため、変更前のテーブルを退避する
            m_dtblActuatorOld = MainForm.m_dtblActuator.Copy();
            m_dtblControllerOld = MainForm.m_dtblController.Copy();
            m_dtblController_AxisOld = MainForm.m_dtblController_Axis.Copy();
            m_dtblOtherOld = MainForm.m_dtblOther.Copy();
            m_dtblDetailsOld = MainForm.m_dtblDetails.Copy();

            // 画面に表示する文字位置、サイズの調整と開き方に応じた初期表示
            SetControlInit();

            // 2軸目以降のアクチュエータ画面（1軸目の配置が決まってから作る）
            CreateActTypeIn();

            // かんたん設定：FinWorkは各軸の画面からアクチュエータを作り直すため、プロジェクトの各軸を先に画面へ表示する
            if (m_StateOpen == FuncState.cCALF050_STEP4)
            {
                // Saved because the loop below moves FlgViewMonitTypeAct through every row. It is
                // put back after the loop.
                int iTypeActBefore = FlgViewMonitTypeAct;
                // The copy goes into the same table the copy-from-another-axis feature reads. The
                // replay can then use the ReflectAnotherAxis path unchanged.
                m_dtblReflectAnotherAxis = MainForm.m_dtblActuator.Copy();
                foreach (DataRow dr in m_dtblReflectAnotherAxis.Rows)
                {
                    // DisplayOrder selects the axis screen being filled. The value must parse as
                    // an integer, or int.Parse throws and Load stops part way.
                    FlgViewMonitTypeAct = int.Parse(dr[CondSetFile.enActuatorCol.DisplayOrder.ToString()].ToString());
                    // 他軸から取り込みと同じ（シリーズ～ストロークの機種コード、姿勢・ブレーキ・ブースト・加減速）
                    setActuatorCD("ReflectAnotherAxis", dr.ItemArray.Skip((int)CondSetFile.enActuatorCol.Series).Take(6).Select(o => o.ToString()).ToArray());
                    setActuatorData(dr[CondSetFile.enActuatorCol.Axis.ToString()].ToString());
                    // Writes the stored actuator name into the name box of the axis just selected.
                    getRTxtName("txtActuator_", FlgViewMonitTypeAct).Text = dr[CondSetFile.enActuatorCol.ActuatorName.ToString()].ToString();
                }
                // Restores the axis that was showing before the replay, so the wizard opens on the
                // same axis as before.
                FlgViewMonitTypeAct = iTypeActBefore;
            }

            // ここまでで描画がすべてされている
            m_blDrawed = true;
        }

        #endregion
    }
}
