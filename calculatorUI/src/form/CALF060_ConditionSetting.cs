/*
 * Implements the condition-setting screen as an MDI child form that edits a project's actuator,
 * controller, detail and other settings. The constructor keeps the main form, builds the designer
 * controls, applies language text and prepares a 150 ms timer. The Load handler suspends redraw
 * and calls SetControlInit. SetControlInit copies the main form's DataTables into the *_tmp
 * fields, loads lookup tables, creates one tab per axis, loads the first axis's data and lays out
 * the panels and buttons. Load then switches the axis tabs to owner-draw, sets the icon, marks
 * loading finished and updates the main form's ribbon. Edits go into the *_tmp copies, so the copy
 * step leaves the main form's tables unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using calculatorUI.Properties;

namespace calculatorUI.form
{
    /// <summary>
    /// 条件設定_ポジション設定画面
    /// </summary>
    public partial class CALF060_ConditionSetting : calculatorUI.common.MdiTopForm
    {
        #region "変数宣言"
        /// <summary>
        /// Set from Settings.Default.Language in the constructor. It is passed through int.Parse to
        /// index message and caption arrays, so it must be a numeric string that is a valid index
        /// into those arrays.
        /// </summary>
        private string m_sLanguage;                                                             //言語
        /// <summary>
        /// Working copy of the main form's actuator table made with DataTable.Copy in
        /// SetControlInit. Its row count sets how many actuator axis tabs are created.
        /// </summary>
        public DataTable m_dtblActuator_tmp;                                                    //①-1．[change-201056 (ST3.1相当の開発)] アクチュエータ
        /// <summary>
        /// Working copy of the controller table. Only rows whose DisplayOrder is not null add a
        /// controller tab.
        /// </summary>
        public DataTable m_dtblController_tmp;                                                  //②-1．[change-201056 (ST3.1相当の開発)] コントローラー
        /// <summary>
        /// Working copy of the main form's controller axis table, separate from the controller rows
        /// above.
        /// </summary>
        public DataTable m_dtblControllerAxis_tmp;                                              //②-2．[change-201056 (ST3.1相当の開発)] コントローラー軸情報
        /// <summary>
        /// Working copy of the details table. Its row count sets how many detail axis tabs are
        /// created.
        /// </summary>
        public DataTable m_dtblDetails_tmp;                                                     //③-1．[change-201056 (ST3.1相当の開発)] 詳細
        public DataTable m_dtblOther_tmp;                                                       //③-2．[change-201056 (ST3.1相当の開発)] その他
        public DataTable m_dtblPositionData_tmp;                                                //①-2．[change-201056 (ST3.1相当の開発)] ポジションデータ
        public DataTable m_dtblOperationSetting_tmp;                                            //⑥-1．[change-201056 (ST3.1相当の開発)] 動作設定 (ST3.0時点ではグローバル)
        public DataTable m_dtblOperationSetting_Axis_tmp;                                       //⑥-2．[change-201056 (ST3.1相当の開発)] 動作設定_軸情報
        public DataTable m_dtblOperationSetting_Ope_tmp;                                        //⑥-3．[change-201056 (ST3.1相当の開発)] 動作設定_動作設定
        public DataTable m_dtblResult_CycleTime_tmp;                                            //⑨-1．[change-201056 (ST3.1相当の開発)] シミュ結果_サイクルタイム
        public DataTable m_dtblResult_PowerCapacity_tmp;                                        //⑨-2．[change-201056 (ST3.1相当の開発)] シミュ結果_パワーキャパシティ
        public DataTable m_dtblResult_TimingChart_tmp;                                          //⑨-3．[change-201056 (ST3.1相当の開発)] シミュ結果_タイミングチャート
        /// <summary>
        /// Lookup table for boost choices, fetched once per form from DBFunc in the current
        /// language. The four fields that follow hold acceleration/deceleration, posture, brake and
        /// controller series choices in the same way.
        /// </summary>
        public DataTable m_dtblTBLBOOST;
        public DataTable m_dtblTBL_ACCELERATION_DECELERATION;
        public DataTable m_dtblTBL_POSTURE;
        public DataTable m_dtblTBL_BREAK;
        public DataTable m_dtblTBL_SERIES_CONTROLLER;
        private string m_sTypeString;                                                           //接続軸表示用
        /// <summary>
        /// Main form passed to the constructor. It supplies the source tables and receives the
        /// ribbon state calls.
        /// </summary>
        private CALF050_Main MainForm;
        public bool m_bIsUpdateActuator = false;

        /// <summary>
        /// Stays false through SetControlInit and the other Load steps. It becomes true only after
        /// the form icon has been assigned.
        /// </summary>
        private bool m_LoadEnd = false;
        private bool m_bTreeViewInit = false;
        private bool m_bCategoryChange;
        private bool m_bUpdateDataTable;

        /// <summary>
        /// One-based index of the selected tab. SetControlInit resets it to 1 to match the
        /// first-axis data it loads.
        /// </summary>
        private int m_iNoTabSelected = 1;
        /// <summary>
        /// One-based index of the selected category, also reset to 1 in SetControlInit.
        /// </summary>
        private int m_iNoCategorySelected = 1;

        private bool m_bTabSelectChange = false;

        //パレットユニットの定数
        private int iMargin_Horizontal = 4;                                                     //水平方向のマージン
        /// <summary>
        /// Gap between the dialog buttons. In both layouts each button sits to the left of the next
        /// one by its own width plus this value.
        /// </summary>
        private int iMargin_Vertical = 4;                                                       //垂直方向のマージン
        private bool m_bCancelFlg_Text = true;                                                  //キャンセルフラグ 
        private bool m_bComboActionFlg = true;                                                  //DataGridViewのComboBoxの一部のイベントを行うかのフラグ
        private bool m_bIsUpdateActuatorDgv = false;                                            //外部から呼ばれたときに、処理を行うときのフラグ(ST3.0では削除)
        public bool m_bIsUpdate = false;
        private string m_sdgvActuatorComboBoxName = "";                                   //DataGridView文字選択時のComboBoxの名前

        private bool m_bListClick = false;                                                      //リストクリックの判定
        private int iEditingRow = -1;                                                           //データグリッドビューのComboBoxが選択された行の保存
        private int iEditingColumn = -1;                                                        //データグリッドビューのComboBoxが選択された列の保存
        private int iEditingBeforeIndex = -1;                                                   //データグリッドビューのComboBoxが選択された前の値の保存

        /// <summary>
        /// Starts at 0, which the trailing comment gives as individual settings (1 is the list
        /// view). SetControlInit stores it in btnDispChange.Tag and compares it with
        /// EnumDispChange.個別設定.
        /// </summary>
        private int m_iDispType = 0;                                                            //0:個別設定　1：一覧
        private Size sMinCmbMotorType = new Size(160, 25);                                      //モータータイプのサイズ
        private Size sMinBtnAnotherAxis = new Size(156, 30);                                    //別軸参照ボタン
        private Size sMinBtnTextInput = new Size(153, 30);                                      //テキスト入力部分のサイズ
        private Size sMinCmbSeries = new Size(100, 25);                                         //[ー]の左隣のサイズ
        private Size sMinCmbType = new Size(85, 25);                                            //[ー]の右隣のサイズ
        private Size sMinCmbEncoder = new Size(70, 25);
        private Size sMinCmbMotor = new Size(70, 25);
        private Size sMinCmbLead = new Size(60, 25);
        private Size sMinCmbStroke = new Size(70, 25);
        private Size sMinCmbControllerSeries = new Size(89, 25);
        private Size sMinCmbControllerType = new Size(73, 25);
        private Size sMinCmbControllerVoltage = new Size(60, 25);
        private Size sMinCmbIOType = new Size(128, 25);
        private Size sMinCmbAcInfo = new Size(125, 25);                                         //ACサーボコントローラ情報(アクチュエーター)
        private Size sMinGrpTP = new Size(259, 80);
        private Size sMinCmbDispType = new Size(40, 40);
        private Size sMinCmbHomeType = new Size(89, 25);
        private Size sMinCmbCreep = new Size(89, 25);
        private Size sMinCmbOperationMethod = new Size(144, 25);
        private Size sMinTxtHomeReturnCurrentLimit = new Size(64, 17);
        private Size sMinTxtStopCurrentLimit = new Size(64, 17);
        private Size sMinTxtServoOnDelayTimeAdjustment = new Size(65, 17);
        private Size sMinTxtPressingSpeed = new Size(64, 17);
        private Size sMinTxtPositionGain = new Size(64, 17);
        private Size sMinTxtPositionFeedForwardGain = new Size(64, 17);
        private Size sMinTxtSShapeMotionRatio = new Size(64, 17);
        private Size sMinTxtPrimaryFilterTimeConstant = new Size(64, 17);
        private int m_iNoTabSelected_KeyPress = -1;
        private int m_iNoCategorySelected_KeyPress = -1;
        private bool m_bAfterSelectCancel;
        private string m_sValidatingMessage = "";
        private string m_txtDefActuatorName;                                                    //Def値保持用
        private string m_txtDefControllerName;                                                  //Def値保持用
        private Panel[] CellsActiveOnpnlConstitution = new Panel[16];
        /// <summary>
        /// Grid of picture boxes whose second dimension, 17, equals MaxNoCellsUnit. Its 16 rows
        /// match the 16 entries of the panel and flag arrays on the neighbouring lines.
        /// </summary>
        private PictureBox[,] MapUnitOnpnlConstitution = new PictureBox[16, 17];
        private bool[] m_FlgBkngContrlr = new bool[16];
        /// <summary>
        /// Captured in Load from btnDispChange.Width after all setup and layout have finished.
        /// </summary>
        private int m_icmbDispType_SizeDef;

        private DataGridViewComboBoxEditingControl dgvActuatorComboBox;
        private DataGridViewComboBoxEditingControl dgvControllerComboBox;

        private string m_sTreeDownKey;                                   //キー入力後Trueセットする(KEYDOWN: TreevViewのキー押されたかのチェック)
        private bool m_bTreeCaptureChangedFlg = false;                   // Trueの場合はTreeviewでキー動作中
        private bool bClosed = false;                                    //フォームを終了させるかのフラグ
        private DataTable[] dtDgvControllerSeries;
        private DataTable[] dtDgvControllerType;
        private DataTable[] dtDgvPowerSupplyVoltage;
        private DataTable[] dtDgvIOType;

        public int m_iSetWidth;
        private int m_iWorkWidth;
        public int m_iSetHeight;
        private int m_iWorkHeight;
        private int m_iActuatorWidth;
        private int m_iControlWidth;
        private int m_iDetailWidth;
        private int m_iOtherWidth;
        private int m_iActuatorHeight;
        private int m_iControlHeight;
        private int m_iDetailHeight;
        private int m_iOtherHeight;
        private bool m_bValidatingflg;

        //パレットユニット追加
        private bool FlgDraggingPartsUnit;
        private int NumCtrlOpenContextMenu;
        private bool m_bPressedCtrlAndPageDownOnLastPos;        //[ctrl] + [PageDown] の入力によるコントロール軸切り替えフラグ
        private bool m_bPressedCtrlAndPageUpOnTopPos;            //[ctrl] + [PageUp] の入力 によるコントロール軸切り替えフラグ
        private const int MaxNoCellsUnit = 17;
        /// <summary>
        /// Created in the constructor with a 150 ms interval and OnTick_FormsTimer as its Tick
        /// handler. The constructor does not start it.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        private bool m_FlgInputModelText = false;                //モデルを入力させた時のフラグ
        private int m_HomeTypeFromModelText = 0;                 //ホームタイプ
        private int m_CreepFromModelText = 0;                    //クリープ有無
        /// <summary>
        /// Upper limit for a manually entered home-return / acceleration-deceleration current
        /// limit, 100 by default.
        /// </summary>
        private int Max_HomeReturnCurrentLimit = 100;            //ホーム復帰時・加減速時電流制限値（手動入力の際の最大値）
        private bool m_FlgTextBoxFirstClick = true;              //モータ種類テキスト選択時の検知フラグ
        #endregion
        #region "コントロール"
        private System.ComponentModel.IContainer components;
        private Label lblDispStyle;
        private Panel pnlButton;
        private Button btnCancel;
        private Button btnOK;
        private Button btnUpdate;
        private Panel pnlTreeViewArea;
        private TreeView treConfiguration;
        private Panel pnlDispStyle;
        private Panel pnl_treConfiguration;
        private Panel pnl_pnlDispStyle;
        private ContextMenuStrip cmsControler;
        private ContextMenuStrip cmsConstitutionUnit;
        private ToolStripMenuItem AddToolStripMenuItem;
        private ToolStripMenuItem AddPC1ToolStripMenuItem;
        private ToolStripMenuItem AddPC2ToolStripMenuItem;
        private ToolStripMenuItem AddPCFToolStripMenuItem;
        private ToolStripMenuItem AddAC1ToolStripMenuItem;
        private ToolStripMenuItem AddAC2ToolStripMenuItem;
        private ToolStripMenuItem AddDC1ToolStripMenuItem;
        private ToolStripMenuItem AddDC2ToolStripMenuItem;
        private ToolStripMenuItem DeleteToolStripMenuItem1;
        private ToolStripMenuItem ClerToolStripMenuItem;
        private Panel pnlOuterPanel;
        private VisualTabControl tabOutTab;
        private TabPage tabController;
        private Panel pnlController;
        private Button btnAxisAllocationCollective;
        private VisualTabControl tabControllerAxis;
        private TabPage tabControllerAxisTmp;
        private VisualGroupBox gpxConstitutionUnit;
        private Label lblUnitType;
        private Button btnScPaletteUnit;
        private Button btnDc2PaletteUnit;
        private Button btnDc1PaletteUnit;
        private Button btnAc2PaletteUnit;
        private Button btnAc1PaletteUnit;
        private Button btnPcfPaletteUnit;
        private Button btnPc2PaletteUnit;
        private Button btnPc1PaletteUnit;
        private PictureBox pctboxBorderPaletteUnit;
        private PictureBox pctboxTmUnit;
        private Panel pnlBorderCells;
        private Panel pnlCells17;
        private Panel pnlCells16;
        private Panel pnlCells15;
        private Panel pnlCells14;
        private Panel pnlCells13;
        private Panel pnlCells12;
        private Panel pnlCells11;
        private Panel pnlCells10;
        private Panel pnlCells09;
        private Panel pnlCells08;
        private Panel pnlCells07;
        private Panel pnlCells05;
        private Panel pnlCells03;
        private Panel pnlCells06;
        private Panel pnlCells04;
        private Panel pnlCells02;
        private Panel pnlCells01;
        private PictureBox pctboxGwUnit;
        private Label lblGwUnit;
        private ListBox LstConnectingAxisBK;
        private TextBox txtController;
        private VisualGroupBox grpControllerInfo;
        private Panel pnlBorderNameCtrl;
        private RichTextBox txtNameCtrl;
        private Label lblNameCtrl;
        private Label lblIOType;
        private VisualComboBox cmbIOType;
        private VisualGroupBox grpControllerType;
        private Label lblPowerSupplyVoltage;
        private VisualComboBox cmbPowerSupplyVoltage;
        private Label lblHyphenD;
        private Label lblControllerType;
        private Label lblControllerSeries;
        private Label lblHyphenC;
        private VisualComboBox cmbControllerType;
        private VisualComboBox cmbControllerSeries;
        private VisualGroupBox grpAxisAllocation;
        private ListBox LstConnectingAxis;
        private VisualComboBox cmbConnectingAxis;
        private Label lblConnectingAxes;
        private Label lbl_ControllerInfo;
        private TabPage tabPageActuator;
        private Panel pnlActuator;
        private Button btnSettingAxis;
        private Label lblActuatorInfo;
        private VisualTabControl tabActuatorAxis;
        private TabPage tabActuatorAxisTmp;
        private VisualGroupBox grpActuatorInfo;
        private Panel pnltxtActuator;
        private RichTextBox txtActuator;
        private VisualComboBox cmbAccelerationDeceleration;
        private Label lblAccelerationDeceleration;
        private Label lblBoost;
        private VisualComboBox cmbBoost;
        private Label lblActuatorName;
        private VisualComboBox cmbBrake;
        private Label lblBrake;
        private VisualComboBox cmbPostural;
        private Label lblPostural;
        private VisualGroupBox grpActuatorType;
        private Button btnAnotherAxis;
        private Button btnTextInput;
        private Label lblMotorType;
        private VisualComboBox cmbMotorType;
        private Label lblStroke;
        private Label lblLead;
        private Label lblMotor;
        private Label lblEncoder;
        private Label lblType;
        private Label lblSeries;
        private Label lblHyphen5;
        private Label lblHyphen4;
        private Label lblHyphen3;
        private Label lblHyphen2;
        private Label lblHyphen1;
        private VisualComboBox cmbStroke;
        private VisualComboBox cmbLead;
        private VisualComboBox cmbMotor;
        private VisualComboBox cmbEncoder;
        private VisualComboBox cmbType;
        private VisualComboBox cmbSeries;
        private TabPage tabPageDetail;
        private Panel pnlDetailSetting;
        private VisualTabControl tabDetailAxis;
        private TabPage tabDetailAxisTmp;
        private VisualGroupBox grpGainSetting;
        private Panel pnltxtSShapeMotionRatio;
        private TextBox txtSShapeMotionRatio;
        private Panel pnltxtPositionFeedForwardGain;
        private TextBox txtPositionFeedForwardGain;
        private Panel pnltxtPositionGain;
        private TextBox txtPositionGain;
        private Panel pnltxtPrimaryFilterTimeConstant;
        private TextBox txtPrimaryFilterTimeConstant;
        private Label lblPositionFeedForwardGainUnit;
        private Label lblPositionGainUnit;
        private Label lblPrimaryFilterTimeConstantUnit;
        private Label lblSShapeMotionRatioUnit;
        private Label lblSShapeMotionRatio;
        private Label lblPositionFeedForwardGain;
        private Label lblPrimaryFilterTimeConstant;
        private Label lblPositionGain;
        private VisualGroupBox grpAxisOperationSetting;
        private Panel pnltxtPressingSpeed;
        private TextBox txtPressingSpeed;
        private Panel pnltxtServoOnDelayTimeAdjustment;
        private TextBox txtServoOnDelayTimeAdjustment;
        private Panel pnltxtStopCurrentLimit;
        private TextBox txtStopCurrentLimit;
        private Label lblPressingSpeedUnit;
        private Panel pnltxtHomeReturnCurrentLimit;
        private TextBox txtHomeReturnCurrentLimit;
        private Label lblServoOnDelayTimeAdjustmentUnit;
        private Label lblServoOnDelayTimeAdjustment;
        private Label lblOperationMethod;
        private Label lblPressingSpeed;
        private VisualComboBox cmbOperationMethod;
        private Label lblStopCurrentLimitUnit;
        private Label lblStopCurrentLimit;
        private Label lblHomeReturnCurrentLimitUnit;
        private Label lblHomeType;
        private VisualComboBox cmbHomeType;
        private Label lblHomeReturnCurrentLimit;
        private Label lblCreep;
        private VisualComboBox cmbCreep;
        private Label lblDetailSetting;
        private TabPage tabPageOther;
        private Panel pnlOther;
        private Panel pnlOtherTabFrame;
        private Panel pnlOtherTab;
        private VisualGroupBox grpTP;
        private Panel pnltxtUseNumber;
        private TextBox txtUseNumber;
        private Label lblSimultaneousUseNumberUnit;
        private Label lblSimultaneousUseNumber;
        private Label lblOther;
        private Panel pnlTable;
        private VisualTabControl tabBulk;
        private TabPage1 tabPageTableAxis;
        private VisualDataGridView dgvActuator;
        private DataGridViewTextBoxColumn clmMotorType;
        private DataGridViewTextBoxColumn clmSeries;
        private DataGridViewTextBoxColumn clmHyphen1;
        private DataGridViewTextBoxColumn clmType;
        private DataGridViewTextBoxColumn clmHyphen2;
        private DataGridViewTextBoxColumn clmEncoder;
        private DataGridViewTextBoxColumn clmHyphen3;
        private DataGridViewTextBoxColumn clmMotor;
        private DataGridViewTextBoxColumn clmHyphen4;
        private DataGridViewTextBoxColumn clmLead;
        private DataGridViewTextBoxColumn clmHyphen5;
        private DataGridViewTextBoxColumn clmStroke;
        private DataGridViewTextBoxColumn clmPosture;
        private DataGridViewTextBoxColumn clmBrake;
        private DataGridViewTextBoxColumn clmBoost;
        private DataGridViewTextBoxColumn clmHALA;
        private TabPage1 tabPageTableController;
        private VisualDataGridView dgvController;
        private DataGridViewTextBoxColumn clmControllerSeries;
        private DataGridViewTextBoxColumn clmControllerHyphen;
        private DataGridViewTextBoxColumn clmControllerType;
        private DataGridViewTextBoxColumn clmControllerHyphen2;
        private DataGridViewTextBoxColumn clmPowerSupplyVoltage;
        private DataGridViewTextBoxColumn clmIOType;
        private Button btnDispChange;
        private CheckBox chkStopSavingEnergy;
        private Label lblStopSavingEnergy;
        #endregion
        #region "フォーム初期化"
        /// <summary>
        /// Wiring order matters: MainForm is stored first and InitializeComponent creates the
        /// controls, so SetLanguageData has controls to relabel.
        /// </summary>
        public CALF060_ConditionSetting(CALF050_Main MainForm)
        {
            this.MainForm = MainForm;
            InitializeComponent();
            //言語切り替え
            m_sLanguage = Settings.Default.Language;
            calculatorUI.lib.comFuncUI.SetLanguageData(this, m_sLanguage, 1);

            // ディレイタイマの準備
            timer = new System.Windows.Forms.Timer();
            // Only the Tick handler and the Interval are set here; starting and stopping the timer
            // is left to other code.
            timer.Tick += new System.EventHandler(this.OnTick_FormsTimer);

            // ディレイ (無操作継続) 時間(150ミリ秒)の設定
            timer.Interval = 150;
        }

        /// <summary>
        /// Load-time setup. All of it runs between SuspendRedraw and ResumeRedraw, so the form
        /// repaints once at the end rather than after each layout change.
        /// </summary>
        private void CALF060_CreateProject_Load(object sender, EventArgs e)
        {
            // pnlOtherTab is placed inside its frame before SetControlInit positions pnlOther and
            // the other panels.
            this.pnlOtherTabFrame.Controls.Add(pnlOtherTab);

            comFuncUI.SuspendRedraw(this);
            SetControlInit();                                                       // フォーム項目初期化

            setFormGuide();

            //タブページを初期化した後、TabDrawModeのフォームを作る
            tabControllerAxis.DrawMode = TabDrawMode.OwnerDrawFixed;
            // Owner-draw is switched on after SetControlInit has already removed and created the
            // axis tab pages.
            tabActuatorAxis.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabDetailAxis.DrawMode = TabDrawMode.OwnerDrawFixed;

            System.Reflection.Assembly currentAssem;
            System.Resources.ResourceManager rm;
            currentAssem = System.Reflection.Assembly.GetExecutingAssembly();
            // The resource base name is built as the executing assembly's name plus
            // ".Properties.Resources". GetObject returns null for a missing key, which leaves the
            // form with no icon. A resource that is not an Icon makes the cast throw.
            rm = new System.Resources.ResourceManager(currentAssem.GetName().Name + ".Properties.Resources", currentAssem);
            this.Icon = (System.Drawing.Icon)rm.GetObject("条件設定_ポジション_動作パターン画面アイコン");

            // Marks initialization as finished; every Load step before this runs with the flag
            // still false.
            m_LoadEnd = true;

            //サイズのデフォルト値
            m_icmbDispType_SizeDef = btnDispChange.Width;

            // 最上位のノードを表示させる
            treConfiguration.Nodes[0].EnsureVisible();

            // 編集できる独自メニューバーに設定する
            MainForm.f060_RibbonEditGuide(false);

            // Colours are applied, then Update is disabled, so the form always opens with Update
            // off.
            setColorSet();
            btnUpdate.Enabled = false;
            comFuncUI.ResumeRedraw(this);

        }
        #endregion
        #region "フォーム初期化サブ"
        /// <summary>
        /// 軸数分のタブを作成を行う
        /// </summary>
        private void SetControlInit()
        {
            //タブを属性する
            pnlController.Parent = pnlOuterPanel;
            // The four content panels are moved into pnlOuterPanel so they share one host, and
            // pnlOther is pinned to its top-left corner.
            pnlActuator.Parent = pnlOuterPanel;
            pnlDetailSetting.Parent = pnlOuterPanel;
            pnlOther.Parent = pnlOuterPanel;
            pnlOther.Location = new Point(0, 0);

            //全部のタブを非表示にする
            tabOutTab.Visible = false;
            // Everything starts hidden. cmbDispStyle_SelectedIndexChanged, called further down
            // after the data is loaded, runs next.
            pnlController.Visible = false;
            pnlActuator.Visible = false;
            pnlDetailSetting.Visible = false;
            pnlOther.Visible = false;
            pnlTable.Visible = false;

            // Runs against the main form's own tables before the copies below. Anything it writes
            // there is therefore carried into the working copies. A true result only shows an
            // information message; setup continues either way.
            if (comFuncUI.setController_Default(MainForm.m_dtblController, MainForm.m_dtblController_Axis))
            {
                // int.Parse on the language setting throws FormatException if the setting is not
                // numeric.
                MessageBox.Show(calculatorUI.lib.libUI.Message.I060_002[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.I[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            //元のテーブルを更新しないために、それぞれのテーブルを切り出す
            m_dtblActuator_tmp = MainForm.m_dtblActuator.Copy();
            // DataTable.Copy duplicates schema and rows, so edits made to the *_tmp tables do not
            // change the main form's tables.
            m_dtblController_tmp = MainForm.m_dtblController.Copy();
            m_dtblControllerAxis_tmp = MainForm.m_dtblController_Axis.Copy();
            m_dtblDetails_tmp = MainForm.m_dtblDetails.Copy();
            m_dtblOther_tmp = MainForm.m_dtblOther.Copy();
            m_dtblPositionData_tmp = MainForm.m_dtblPositionData.Copy();
            m_dtblOperationSetting_tmp = MainForm.m_dtblOperationSetting.Copy();
            m_dtblOperationSetting_Axis_tmp = MainForm.m_dtblOperationSetting_Axis.Copy();
            m_dtblOperationSetting_Ope_tmp = MainForm.m_dtblOperationSetting_Ope.Copy();
            m_dtblResult_CycleTime_tmp = MainForm.m_dtblResult_CycleTime.Copy();
            m_dtblResult_PowerCapacity_tmp = MainForm.m_dtblResult_PowerCapacity.Copy();
            m_dtblResult_TimingChart_tmp = MainForm.m_dtblResult_TimingChart.Copy();
            // Lookup tables for the actuator option combos and controller series, loaded in the
            // current language. The last one uses GetcmbDataTable rather than GetcmbDataTableCalc.
            m_dtblTBLBOOST = DBFunc.GetcmbDataTableCalc("cmbBoost", m_sLanguage, null);
            m_dtblTBL_ACCELERATION_DECELERATION = DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", m_sLanguage, null);
            m_dtblTBL_POSTURE = DBFunc.GetcmbDataTableCalc("cmbPostural", m_sLanguage, null);
            m_dtblTBL_BREAK = DBFunc.GetcmbDataTableCalc("cmbBrake", m_sLanguage, null);
            m_dtblTBL_SERIES_CONTROLLER = DBFunc.GetcmbDataTable("cmbControllerSeries", m_sLanguage, null);

            //第一タブを削除する。
            tabActuatorAxis.Controls.RemoveAt(0);
            tabControllerAxis.Controls.RemoveAt(0);
            tabDetailAxis.Controls.RemoveAt(0);

            //必要なタブを作成する
            CreateTabPage(m_dtblActuator_tmp.Rows.Count, tabActuatorAxis);//アクチュエーター情報タブを作成する
            // Rows without a DisplayOrder are skipped when counting. For example, 4 controller
            // rows of which 2 have DisplayOrder give 2 controller tabs.
            DataRow[] dr = m_dtblController_tmp.Select("DisplayOrder IS NOT NULL");  //ソート順が入っている行を抜き取る
            CreateTabPage(dr.Count<DataRow>(), tabControllerAxis);                       //コントローラー情報タブを作成する

            CreateTabPage(m_dtblDetails_tmp.Rows.Count, tabDetailAxis);   //詳細情報タブを作成する

            //初期化に必要な情報を取得し、タブページの初期化を行う
            initTabPage(tabActuatorAxisTmp, tabActuatorAxis.TabPages[0], 1);
            // Each call pairs a removed template page with the first created page, using axis
            // number 1.
            initTabPage(tabControllerAxisTmp, tabControllerAxis.TabPages[0], 1);
            initTabPage(tabDetailAxisTmp, tabDetailAxis.TabPages[0], 1);


            // Only the first detail page is set up here, matching the axis-1 data loaded below.
            setIMEMode(tabDetailAxis.TabPages[0], 1);                           //IMEモードをひらがなにしておく

            // Sets up the connecting-axis display for axis 1.
            SetDispConnectingAxis(1);               //位置決め動作パターンの表示コントロールコンボの設定を行う

            //軸構成タブのセットアップ
            CreateTreeView();

            //選択しているタブ
            m_iNoTabSelected = 1;
            m_iNoCategorySelected = 1;

            //データの設定を行う
            //アクチュエーター情報の設定をする
            setActuatorData(1);
            //コントローラー情報の設定をする
            setControllerData(1);
            //詳細情報の設定をする
            setDetailsData(1);
            //その他情報の設定をする
            setOtherData();

            //表示形式ボタンのキャプション更新
            btnDispChange.Tag = m_iDispType;
            // Chooses the toggle image according to the current mode: individual settings versus
            // list.
            if (m_iDispType == (int)EnumDispChange.個別設定)
            {
                btnDispChange.Image = Resources.IC32_条件設定ポジション設定_表示切替_個別一覧;
            }
            else
            {
                btnDispChange.Image = Resources.IC32_条件設定ポジション設定_表示切替_一覧個別;
            }

            //位置決め動作設定タブ設定
            cmbDispStyle_SelectedIndexChanged(null, null);

            //コンボボックスのサイズ変更
            comFuncUI.setAllComboDropDownSize(this);

            // 幅の調整（表示切替変更後に再調整をするために、cmbDispStyle_SelectedIndexChangedの処理完了後に実施）
            pnlTreeViewArea.Width = btnDispChange.Right + 60;
            pnlOuterPanel.Left = pnlTreeViewArea.Right + 3;

            // ボタンダイアログの位置変更（表示切替変更後に再調整をするために、cmbDispStyle_SelectedIndexChangedの処理完了後に実施）
            if ((int)btnDispChange.Tag == (int)EnumDispChange.個別設定)
            {
                //コントロールを他パネルの親とする。
                lblDispStyle.Parent = pnlDispStyle;
                btnDispChange.Parent = pnlDispStyle;

                pnlButton.Dock = DockStyle.None;//外枠無しなので独立して配置
                pnlButton.Location = new Point(pnlOuterPanel.Right - pnlButton.Width, pnlButton.Top);

                // Buttons are placed right to left, 4 px from the top. For example, with pnlButton
                // 300 wide and every button 80 wide: Update X = 220, Cancel X = 220 − 4 − 80 =
                // 136, OK X = 136 − 4 − 80 = 52.
                btnUpdate.Location = new Point(pnlButton.Width - btnUpdate.Width, iMargin_Vertical);
                btnCancel.Location = new Point(btnUpdate.Left - iMargin_Horizontal - btnCancel.Width, iMargin_Vertical);
                btnOK.Location = new Point(btnCancel.Left - iMargin_Horizontal - btnOK.Width, iMargin_Vertical);
            }
            else
            {
                //コントロールを他パネルの親とする。
                lblDispStyle.Parent = pnlTable;
                btnDispChange.Parent = pnlTable;

                pnlButton.Dock = DockStyle.Bottom;
                // Update's right edge is aligned to tabBulk.Right, a value in tabBulk's parent's
                // coordinates; Cancel and OK then step left with the same 4 px gap.
                btnUpdate.Location = new Point(tabBulk.Right - btnUpdate.Width, iMargin_Vertical);
                btnCancel.Location = new Point(btnUpdate.Left - iMargin_Horizontal - btnCancel.Width, iMargin_Vertical);
                btnOK.Location = new Point(btnCancel.Left - iMargin_Horizontal - btnOK.Width, iMargin_Vertical);
            }

            // Fills the list-view grids from the working tables.
            setDatatable2DataGridView();

            // Both flags are cleared after all the population steps, so any value those steps left
            // in them is discarded.
            m_bIsUpdateActuator = false;
            m_bIsUpdateActuatorDgv = false;

            // The toggle is enabled, and the ribbon's position-edit state is then set from it,
            // while the position-form and operation-form ribbon modes are turned off.
            btnDispChange.Enabled = true;

            //リボンの表示状態を設定する
            MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
            MainForm.f070_RibbonEditPosForm(false);
            MainForm.f080_RibbonEditOperationForm(false);

            // 画面のちらつきを抑えるため、DoubleBuffered を True に設定する
            comFuncUI.EnableDoubleBuffering(dgvActuator);
            comFuncUI.EnableDoubleBuffering(dgvController);

            // Any designer-defined items are cleared. The menu is rebuilt with a single "Delete"
            // item whose text is chosen by the language index and is attached to the controller
            // tab.
            cmsControler.Items.Clear();

            ToolStripMenuItem itemDelete = new ToolStripMenuItem();
            itemDelete.Name = "Delete";
            itemDelete.Text = calculatorUI.lib.libUI.Const.CALF060.cmsDelete[int.Parse(m_sLanguage)];

            cmsControler.Items.Add(itemDelete);
            tabController.ContextMenuStrip = cmsControler;
        }
        #endregion
    }
}
