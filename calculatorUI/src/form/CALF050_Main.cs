/*
 * Main MDI window that owns all project data for the calculator: it creates the empty settings and
 * result DataTables, the result lists and fixed-size arrays of child screens, then optionally runs
 * the startup new/open dialog. On Load it subscribes to the ribbon events, applies the colour set,
 * builds the tab context menu and the guide panel, and embeds the tree panel only when a project
 * exists. The Get* readers must run after m_sExsitingFilePath and m_sDataFolderPath are set. They
 * read each CSV either from the data folder (".iaclpj") or from a "DataFile/" entry inside the
 * project archive, and append rows to the shared tables without clearing them. SetRibbon then
 * enables ribbon tabs and rebuilds menus from m_blProjectExists and the row counts of those
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Controls.Ribbon;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

using Cal050 = calculatorUI.lib.libUI.CondSetFile;

using System.IO;
using System.Drawing.Drawing2D;

using System.Data.SQLite;
using Microsoft.VisualBasic.FileIO;
using Ionic.Zip;
namespace calculatorUI.form
{
    public partial class CALF050_Main : Form1
    {
        #region "列挙・定数"
        /// <summary>
        /// 画面番号（かりさぽ画面からOpenChildFormに渡す番号）
        /// </summary>
        public enum FORM_No
        {
            /// <summary>
            /// Each value is the screen number the tree passes to OpenChildForm, and it repeats the
            /// digits of the screen code, so CALF060 maps to 60 and CALF111 maps to 111.
            /// </summary>
            CALF060_ConditionSetting = 60,              // 条件設定
            CALF070_POSIATION = 70,                     // ポジション設定
            CALF080_OPERATION = 80,                     // 動作パターン設定
            CALF087_OPERATION_0_ADD = 87,               // 動作パターン新規作成
            CALF090_Result_CycleTime = 90,              // サイクルタイム結果
            CALF100_Result_PowerConsumption = 100,      // 電源容量結果
            CALF111_TimingChart = 111,                  // タイミングチャート（信号選択）
            CALF120_Result_UnitResist = 120,            // 回生抵抗結果
            CALF130_Result_PowerConsumption = 130       // 消費電力量結果
        }

        /// <summary>
        /// 開く子画面の種類
        /// </summary>
        public enum enCALF050_OpenChrildType
        {
            /// <summary>
            /// Position has the same value, 70, as FORM_No.CALF070_POSIATION, so an int cast of
            /// either enum gives the same screen number.
            /// </summary>
            Position = 70                               // ポジション設定
        }

        /// <summary>
        /// 動作パターン複製時に名称を切り詰める文字数
        /// </summary>
        public const int LengthCutPatternName = 30;

        /// <summary>
        /// かりさぽ画面（ツリー）の最小幅
        /// </summary>
        private const int m_f051_MinWidth = 221;

        /// <summary>
        /// メイン画面の初期表示幅（これ以下の幅ではロゴを左詰めで表示する）
        /// </summary>
        private const int m_f050_DefaultWidth = 1366;
        #endregion

        #region "変数"
        //---------------------------------------------
        // プロジェクト情報
        //---------------------------------------------
        /// <summary>選択されている言語（"0":日本語 "1":英語 "2":ドイツ語）</summary>
        public string m_sLanguage;
        /// <summary>ツール設定で選択された言語（終了時に設定へ保存する）</summary>
        public int temporaryLanguageSelect;
        /// <summary>プロジェクト名</summary>
        public string m_sProjectName = "";
        /// <summary>プロジェクトファイルのパス</summary>
        public string m_sExsitingFilePath = "";
        /// <summary>データファイルの格納フォルダパス</summary>
        public string m_sDataFolderPath = "";
        /// <summary>アクセス履歴ファイル（Project.xml）のパス</summary>
        public string m_sXmlPath;
        /// <summary>最後にアクセスしたプロジェクトのフォルダパス</summary>
        public string m_sLastAccessFolderPath = "";
        /// <summary>最後にアクセスしたエクスポート／インポートのフォルダパス</summary>
        public string m_sLastAccessResultPath = "";
        /// <summary>読み込んだ計算結果ファイルの名前</summary>
        public string m_sResultFileName = "";
        /// <summary>軸数</summary>
        public int m_iAxis;
        /// <summary>プロジェクトID（0:履歴に未登録）</summary>
        public int m_iProjectID;
        /// <summary>[CALF020]で選択された処理判定フラグ</summary>
        public int m_iCALF020_Select;
        /// <summary>[CALF040]の機能（1:新規 2:既存）</summary>
        public int m_iCALF040_Func;
        /// <summary>[CALF904]の戻り値</summary>
        public int m_iCALF904_Return;
        /// <summary>[CALF904]の「今後表示しない」チェック</summary>
        public bool m_bCALF904_Check;

        /// <summary>プロジェクトが存在するか</summary>
        public bool m_blProjectExists;
        /// <summary>プロジェクトが更新されたか</summary>
        public bool m_blUpdate;
        /// <summary>サイクルタイム計算の有無</summary>
        public bool m_blCycleTime;
        /// <summary>電源容量計算の有無</summary>
        public bool m_blPowerCapacity;
        /// <summary>タイミングチャート計算の有無</summary>
        public bool m_blTimingChart;
        /// <summary>回生抵抗計算の有無</summary>
        public bool m_blUnitResist;
        /// <summary>消費電力量計算の有無</summary>
        public bool m_blPowerConsumption;
        /// <summary>新規作成されたプロジェクトか</summary>
        public bool m_blFlgNewProject;
        /// <summary>起動時の[CALF021]表示中か</summary>
        public bool m_blCALF021Start;
        /// <summary>起動時の[CALF021]が×ボタンで閉じられたか（アプリケーションを起動しない）</summary>
        public bool m_blCALF021CloseBox;
        /// <summary>[CALF040]を呼び出すか</summary>
        public bool m_blCALF040_Call;
        /// <summary>プロジェクトファイルのフォーマットが現行の番号付けか</summary>
        public bool m_flgNumberingFormat;
        /// <summary>計算済みか</summary>
        private bool m_bCalculated;

        //---------------------------------------------
        // 子画面の制御
        //---------------------------------------------
        /// <summary>子画面の終了がキャンセルされたか</summary>
        public bool m_bFormCloseCancel;
        /// <summary>子画面の終了処理中か</summary>
        public bool m_bFormCloseInit;
        /// <summary>プロジェクトを閉じる処理中か</summary>
        public bool m_bProjectClosed;
        /// <summary>タブ削除中か</summary>
        public bool m_bTabDelete;
        /// <summary>入力チェック待ちの項目があるか</summary>
        public bool m_bValidation;
        /// <summary>他画面への移動時の入力チェックでエラーになったか</summary>
        public bool m_bAnotherFormChkErr;
        /// <summary>入力チェックをキャンセルしたか</summary>
        public bool m_bCancelValidation;
        /// <summary>ポジション設定の入力チェックを行わないか</summary>
        public bool m_b070_ThrowValidation;
        /// <summary>信号選択から開くか（同一ファイルの重複チェックを行わない）</summary>
        public bool m_bSignalSelect;
        /// <summary>入力チェック待ちの画面</summary>
        public Form frmValidate;
        /// <summary>入力チェック待ちのコントロール</summary>
        public Control ctlValidate;
        /// <summary>入力チェック待ちのセル（行）</summary>
        public int m_iDgvValidateRow;
        /// <summary>入力チェック待ちのセル（列）</summary>
        public int m_iDgvValidateColumn;

        //---------------------------------------------
        // コピー＆ペースト
        //---------------------------------------------
        /// <summary>コピーした動作パターン部品のデータ</summary>
        public DataRow m_dtRowCopy;
        /// <summary>コピーした動作パターン部品の画像</summary>
        public PictureBox m_pbCopyPasteParts;
        /// <summary>コピー元の動作パターン番号</summary>
        public int m_iCopyPositionID;
        /// <summary>コピー元の軸ID</summary>
        public string m_sCopyAxisID = "";

        //---------------------------------------------
        // プロジェクトのデータ
        //---------------------------------------------
        /// <summary>アクチュエータ情報</summary>
        public DataTable m_dtblActuator;
        /// <summary>コントローラ情報</summary>
        public DataTable m_dtblController;
        /// <summary>コントローラと軸の情報</summary>
        public DataTable m_dtblController_Axis;
        /// <summary>詳細情報</summary>
        public DataTable m_dtblDetails;
        /// <summary>その他仕様</summary>
        public DataTable m_dtblOther;
        /// <summary>ポジションデータ</summary>
        public DataTable m_dtblPositionData;
        /// <summary>動作条件設定（動作パターン一覧）</summary>
        public DataTable m_dtblOperationSetting;
        /// <summary>動作条件設定（軸）</summary>
        public DataTable m_dtblOperationSetting_Axis;
        /// <summary>動作条件設定（動作パターン）</summary>
        public DataTable m_dtblOperationSetting_Ope;
        /// <summary>回生抵抗計算用のコントローラ情報</summary>
        public DataTable m_dtblCalculateUnitResist;

        //---------------------------------------------
        // 計算結果
        //---------------------------------------------
        /// <summary>サイクルタイム計算結果</summary>
        public DataTable m_dtblResult_CycleTime;
        /// <summary>電源容量計算結果</summary>
        public DataTable m_dtblResult_PowerCapacity;
        /// <summary>タイミングチャート計算結果</summary>
        public DataTable m_dtblResult_TimingChart;
        /// <summary>回生抵抗計算結果</summary>
        public DataTable m_dtblResult_UnitResist;
        /// <summary>タイミングチャートの出力信号設定</summary>
        public DataTable m_dtblTimingChart_SelectSignal;
        /// <summary>ファイルから読み込んだサイクルタイム計算結果</summary>
        public DataTable m_dtblResult_CycleTime_FRead;
        /// <summary>ファイルから読み込んだ電源容量計算結果</summary>
        public DataTable m_dtblResult_PowerCapacity_FRead;
        /// <summary>ファイルから読み込んだタイミングチャート計算結果</summary>
        public DataTable m_dtblResult_TimingChart_FRead;
        /// <summary>ファイルから読み込んだ回生抵抗計算結果</summary>
        public DataTable m_dtblResult_UnitResist_FRead;
        /// <summary>サイクルタイム計算結果（計算から受け取る一覧）</summary>
        public List<List<string>> m_lCycletime;
        /// <summary>電源容量計算結果</summary>
        public List<List<string>> m_lPowercapacity;
        /// <summary>タイミングチャート計算結果</summary>
        public List<List<string>> m_lTimingchart;
        /// <summary>回生抵抗計算結果</summary>
        public List<List<string>> m_lUnitResist;
        /// <summary>回生抵抗計算用の軸状態</summary>
        public List<List<string>> m_lUnitResistFullState;
        /// <summary>回生電力情報</summary>
        public List<Calculator.Thor.CInformationRegenerativePower> m_InformationRegenerativePower;
        /// <summary>回生抵抗計算の表示順から回生電力情報の番号への対応（表示順1～16、ファイル読込用17）</summary>
        public int[] m_IdToInformationRegenerativePower;
        /// <summary>消費電力量計算結果</summary>
        public Calculator.Vidar.InfoResultPowerConsumption m_clssResult_PowerConsumption;
        /// <summary>ファイルから読み込んだ消費電力量計算結果</summary>
        public Calculator.Vidar.InfoResultPowerConsumption m_clssResult_PowerConsumption_FRead;

        //---------------------------------------------
        // 子画面
        //---------------------------------------------
        /// <summary>タブに表示中の子画面（タブと同じ順）</summary>
        public List<Form> TabList;
        /// <summary>かりさぽ画面</summary>
        public CALF051_DockingWindow frm051_DockingWindow;
        /// <summary>ガイド画面</summary>
        public CALF055_Guide frm055_Guide;
        /// <summary>条件設定画面</summary>
        public CALF060_ConditionSetting frm060_ConditionSetting;
        /// <summary>ポジション設定画面（軸1～16）</summary>
        public CALF070_PositionSetting[] frm070_Position;
        /// <summary>アクティブなポジション設定画面</summary>
        public CALF070_PositionSetting m_CALF070_ActiveForm;
        /// <summary>動作パターン設定画面（パターン1～16）</summary>
        public CALF080_OperationSetting[] frm080_Operation;
        /// <summary>動作パターン新規作成画面</summary>
        public CALF087_NewCreateNewOperation frm087_NewCreateNewOperation;
        /// <summary>サイクルタイム結果画面（軸1～16、ファイル読込）</summary>
        public CALF090_CycleTime[] frm090_CycleTime;
        /// <summary>電源容量結果画面（計算結果、ファイル読込）</summary>
        public CALF100_PowerCapacity[] frm100_VoltCapacity;
        /// <summary>タイミングチャート画面（計算結果、ファイル読込）</summary>
        public CALF110_TimingChart[] frm110_TimeChart;
        /// <summary>信号選択画面（計算結果、ファイル読込）</summary>
        public CALF111_SignalSelect[] frm111_SignalSelect;
        /// <summary>回生抵抗結果画面（コントローラ1～16、ファイル読込）</summary>
        public CALF120_UnitResist[] frm120_UnitResist;
        /// <summary>消費電力量結果画面（計算結果、ファイル読込）</summary>
        public CALF130_PowerConsumption[] frm130_PowerConsumption;
        /// <summary>軸・計算機能対応表</summary>
        private CALF905_TableCorrespondenceAxisAndFunction m_Calf905;
        /// <summary>リソースマネージャ</summary>
        private ResourceManager rm;
        #endregion

        #region "コンストラクタ"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="blMainWindow">true:メイン画面として起動する（起動時のプロジェクト選択を表示）
        /// false:計算用のデータ保持のみ（かんたん計算）</param>
        public CALF050_Main(bool blMainWindow)
        {
            // The language is kept as a string and parsed with int.Parse wherever a localized
            // array is indexed, so a setting that is not numeric throws here and again in every
            // such lookup.
            m_sLanguage = Properties.Settings.Default.Language;
            temporaryLanguageSelect = int.Parse(m_sLanguage);
            // Directory.GetParent returns a DirectoryInfo, and the string concatenation uses its
            // path, so the history XML is expected in the folder that holds the executable.
            m_sXmlPath = Directory.GetParent(Application.ExecutablePath) + "\\" + Const.Schema.ProjectXMLFile;

            // プロジェクトのテーブル
            comFuncUI.CreateDataTable("Actuator", ref m_dtblActuator);
            // CreateDataTable fills each field through ref with a table whose schema depends on
            // the name passed. The CSV readers below copy exactly Columns.Count fields into NewRow
            // rows, so the column count fixed here is the number of fields each CSV record must
            // supply.
            comFuncUI.CreateDataTable("Controller", ref m_dtblController);
            comFuncUI.CreateDataTable("Controller_Axis", ref m_dtblController_Axis);
            comFuncUI.CreateDataTable("Details", ref m_dtblDetails);
            comFuncUI.CreateDataTable("Other", ref m_dtblOther);
            comFuncUI.CreateDataTable("PositionSetting", ref m_dtblPositionData);
            comFuncUI.CreateDataTable("OperationSetting", ref m_dtblOperationSetting);
            comFuncUI.CreateDataTable("OperationSetting_Axis", ref m_dtblOperationSetting_Axis);
            comFuncUI.CreateDataTable("OperationSetting_Ope", ref m_dtblOperationSetting_Ope);
            comFuncUI.CreateDataTable("CalculateUnitResist", ref m_dtblCalculateUnitResist);

            // 計算結果のテーブル
            comFuncUI.CreateDataTable("Result_CycleTime", ref m_dtblResult_CycleTime);
            // The result tables start empty. Together with the _FRead tables and the result lists
            // below, they are separate stores for computed results and for results read from a
            // file.
            comFuncUI.CreateDataTable("Result_PowerCapacity", ref m_dtblResult_PowerCapacity);
            comFuncUI.CreateDataTable("Result_TimingChart", ref m_dtblResult_TimingChart);
            comFuncUI.CreateDataTable("Result_UnitResist", ref m_dtblResult_UnitResist);
            comFuncUI.CreateDataTable("TimingChart_SelectSignal", ref m_dtblTimingChart_SelectSignal);

            // 計算結果の一覧
            m_lCycletime = new List<List<string>>();
            // The lists are created empty rather than left null, so code that only enumerates them
            // works before any calculation has run.
            m_lPowercapacity = new List<List<string>>();
            m_lTimingchart = new List<List<string>>();
            m_lUnitResist = new List<List<string>>();
            m_lUnitResistFullState = new List<List<string>>();
            m_InformationRegenerativePower = new List<Calculator.Thor.CInformationRegenerativePower>();
            // The array holds 17 slots, the same length as frm090_CycleTime and frm120_UnitResist,
            // which keep a last slot for results read from a file.
            m_IdToInformationRegenerativePower = new int[17];

            // 子画面（結果画面の最後の要素はファイル読込用）
            TabList = new List<Form>();
            // The position and operation arrays hold 16 screens each. This matches the 16-pattern
            // limit that SetRibbon enforces by disabling rbNewAction once m_dtblOperationSetting
            // has 16 rows. The result arrays hold either 17 screens (per axis or controller, plus
            // file read) or 2 (calculated and file read).
            frm070_Position = new CALF070_PositionSetting[16];
            frm080_Operation = new CALF080_OperationSetting[16];
            frm090_CycleTime = new CALF090_CycleTime[17];
            frm100_VoltCapacity = new CALF100_PowerCapacity[2];
            frm110_TimeChart = new CALF110_TimingChart[2];
            frm111_SignalSelect = new CALF111_SignalSelect[2];
            frm120_UnitResist = new CALF120_UnitResist[17];
            frm130_PowerConsumption = new CALF130_PowerConsumption[2];

            // With blMainWindow false, InitializeComponent is not called, so the designer controls
            // such as CALW052_Ribbon and the panels are never created. The instance then serves
            // only as a holder for the tables and lists built above.
            if (blMainWindow)
            {
                // The startup dialog is shown from the constructor, before the form itself is
                // visible. So anything it triggers runs before Load, while frm051_DockingWindow is
                // still null.
                InitializeComponent();

                // 起動時のプロジェクト新規作成／開く
                // ×ボタンで閉じた場合はm_blCALF021CloseBoxが立ち、アプリケーションを起動しない
                m_blCALF021Start = true;
                // The dialog receives this form, so it can write the project fields and flags such
                // as m_blFlgNewProject and m_blCALF021CloseBox that are checked here and by the
                // caller. The using block disposes the dialog as soon as it closes.
                using (CALF021_NewCreateProject frm021_Form = new CALF021_NewCreateProject(100, this, (int)CALF021_NewCreateProject.CREATE_MODE.MODE_NEW))
                {
                    // SetNewProject runs only when both conditions hold: the dialog returned OK
                    // and m_blFlgNewProject is set. Any other result leaves m_blProjectExists as
                    // it was.
                    if (frm021_Form.ShowDialog(this) == DialogResult.OK && m_blFlgNewProject)
                    {
                        // This call runs before Load, so the IsCalculated setter inside it finds
                        // no tree and skips the next-step refresh.
                        SetNewProject();
                    }
                }
            }
        }
        #endregion

        #region "フォームイベント"
        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF050_Main_Load(object sender, EventArgs e)
        {
            // スプラッシュ画面を閉じる
            Program.frmCALF010.Close();

            // タイトル
            this.Text = FormName.CALF050[int.Parse(m_sLanguage)] + m_sProjectName;

            // リボン
            setCalw052Event();
            // By this point the splash form is closed, the title shows the localized screen name
            // followed by m_sProjectName (empty when no project was opened), and the ribbon
            // handlers are subscribed before the ribbon receives its language.
            this.CALW052_Ribbon.SetLanguageData(m_sLanguage);

            // 表示色
            SetColorSet();

            // タブのメニュー（名前で処理を判定する）
            this.toolStripMenuItem1.Name = "Close";
            // Each menu item gets a fixed Name as well as its localized Text, so the click
            // handling can tell the items apart by Name whatever language is active.
            this.toolStripMenuItem1.Text = Const.CALF050.cmsClose[int.Parse(m_sLanguage)];
            this.toolStripMenuItem2.Name = "RightClose";
            this.toolStripMenuItem2.Text = Const.CALF050.cmsRightClose[int.Parse(m_sLanguage)];
            this.toolStripMenuItem3.Name = "OtherClose";
            this.toolStripMenuItem3.Text = Const.CALF050.cmsOtherClose[int.Parse(m_sLanguage)];
            this.toolStripMenuItem4.Name = "AllClose";
            this.toolStripMenuItem4.Text = Const.CALF050.cmsAllClose[int.Parse(m_sLanguage)];
            // The pattern-copy entry is created in code and appended after the four designer
            // items. Load runs once per form, so it is added only once.
            ToolStripMenuItem tsmiCopyPattern = new ToolStripMenuItem();
            tsmiCopyPattern.Name = "CopyPattern";
            tsmiCopyPattern.Text = Const.CALF050.copyPattern[int.Parse(m_sLanguage)];
            this.cmsTab.Items.Add(tsmiCopyPattern);

            // ガイド
            SetGuide();
            // setFormGuide runs after SetGuide because SetGuide creates frm055_Guide and docks it
            // into pnlfrm055.
            setFormGuide();
            // インポート／エクスポートのメニュー
            RefreshImpExp();

            // 起動時に作成または開いたプロジェクトのかりさぽ画面
            SetCalSuppo();
            // SetCalSuppo builds the tree only when m_blProjectExists is true. A null tree here
            // therefore means no project came from the startup dialog, and both side panels are
            // hidden.
            if (frm051_DockingWindow == null)
            {
                HideTreeAndGuide();
            }
            else
            {
                ShowTreeAndGuide();
            }
            // The ribbon state is built last, once the project flag, the tree and the guide are in
            // place, so its enablement reflects the project opened at startup.
            SetRibbon("");
        }
        #endregion

        #region "プロジェクト"
        /// <summary>
        /// 計算済みかどうか（変更時はかりさぽ画面の次の手順の強調を更新する）
        /// </summary>
        public bool IsCalculated
        {
            // The getter only returns the backing field. Work happens only when the value is set.
            get { return m_bCalculated; }
            set
            {
                // The field is stored before the tree is refreshed, so DisplayCalSupoNextStep
                // already sees the new value.
                m_bCalculated = value;
                // The null check lets the setter run before the tree exists, for example from
                // SetNewProject during the constructor. The value is stored even when no refresh
                // happens.
                if (frm051_DockingWindow != null)
                {
                    DisplayCalSupoNextStep();
                }
            }
        }

        /// <summary>
        /// 新規プロジェクトの設定（プロジェクト作成後）
        /// </summary>
        public void SetNewProject()
        {
            // A freshly created project is marked as existing and as updated, so the save state
            // treats it as changed.
            m_blProjectExists = true;
            m_blUpdate = true;
            // The title is rebuilt because m_sProjectName was set by the creating dialog.
            this.Text = FormName.CALF050[int.Parse(m_sLanguage)] + m_sProjectName;
            // The assignment goes through the property rather than the field, so an open tree is
            // told to highlight the next step for an uncalculated project.
            IsCalculated = false;
        }

        /// <summary>
        /// 表示色の設定（カラーセット変更時はツール設定から呼ばれる）
        /// </summary>
        public void SetColorSet()
        {
            // The ResourceManager is created on first use only. Load calls this method before
            // SetCalSuppo also assigns rm.
            if (rm == null)
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            }
            // 作業領域の背景、かりさぽのタイトル
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                // Only the white and red settings are tested by name. Any other value, including
                // an unrecognised one, falls through to the black images.
                this.BackgroundImage = (Image)rm.GetObject(Const.CALF050.BackGroundImg_WH);
                this.lblTitle051.Image = (Image)rm.GetObject(Const.CALF050.Title_Calsapo_WH);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                this.BackgroundImage = (Image)rm.GetObject(Const.CALF050.BackGroundImg_RD);
                this.lblTitle051.Image = (Image)rm.GetObject(Const.CALF050.Title_Calsapo_RD);
            }
            else
            {
                this.BackgroundImage = (Image)rm.GetObject(Const.CALF050.BackGroundImg_BK);
                this.lblTitle051.Image = (Image)rm.GetObject(Const.CALF050.Title_Calsapo_BK);
            }

            // リボン
            comFuncUI.SetRibbonColor(this.CALW052_Ribbon);

            // かりさぽ画面、ガイド画面
            if (frm051_DockingWindow != null)
            {
                // Load calls this method before SetGuide and SetCalSuppo have run, so both panels
                // can still be null. When a colour change comes later from the tool settings, both
                // exist and are recoloured.
                frm051_DockingWindow.SetColorSet();
            }
            if (frm055_Guide != null)
            {
                // The guide uses its own lower-case setColorSet, called after the tree has been
                // updated.
                frm055_Guide.setColorSet();
            }

            // 表示中の子画面
            foreach (Form frm in TabList)
            {
                // Only the open tabs in TabList are recoloured, with each type dispatched to its
                // own setColorSet. A form whose type matches none of these branches is skipped.
                if (frm is CALF060_ConditionSetting) ((CALF060_ConditionSetting)frm).setColorSet();
                else if (frm is CALF070_PositionSetting) ((CALF070_PositionSetting)frm).setColorSet();
                else if (frm is CALF080_OperationSetting) ((CALF080_OperationSetting)frm).setColorSet();
                else if (frm is CALF090_CycleTime) ((CALF090_CycleTime)frm).setColorSet();
                else if (frm is CALF100_PowerCapacity) ((CALF100_PowerCapacity)frm).setColorSet();
                else if (frm is CALF110_TimingChart) ((CALF110_TimingChart)frm).setColorSet();
                else if (frm is CALF111_SignalSelect) ((CALF111_SignalSelect)frm).setColorSet();
                else if (frm is CALF120_UnitResist) ((CALF120_UnitResist)frm).setColorSet();
                else if (frm is CALF130_PowerConsumption) ((CALF130_PowerConsumption)frm).setColorSet();
            }
        }

        /// <summary>
        /// リボンのイベントキャッチ
        /// </summary>
        private void setCalw052Event()
        {
            // プロジェクト
            this.CALW052_Ribbon.OpenAnotherPrj += OpenAnotherPrj;
            // Load calls this once. Each += adds one more subscription, so calling it again would
            // run every handler twice per ribbon action.
            this.CALW052_Ribbon.NewPrj += NewPrj;
            this.CALW052_Ribbon.SavePrjOverWrite += SavePrjOverWrite;
            this.CALW052_Ribbon.SaveAnotherName += SaveAnotherName;
            this.CALW052_Ribbon.CloseProject += CloseProject;
            this.CALW052_Ribbon.TableCorrespondenceAxisAndFunction += TableCorrespondenceAxisAndFunction;
            this.CALW052_Ribbon.Export += Export;
            this.CALW052_Ribbon.Import += Import;
            this.CALW052_Ribbon.SettingPrj += SettingPrj;
            this.CALW052_Ribbon.SettingTool += SettingTool;
            // 条件設定
            this.CALW052_Ribbon.ConditionCategory += ConditionCategory;
            this.CALW052_Ribbon.ConditionAll += ConditionAll;
            this.CALW052_Ribbon.SettingStartUp += SettingStartUp;
            this.CALW052_Ribbon.SettingAxis += SettingAxis;
            // ポジション
            this.CALW052_Ribbon.ExecuteCalc += ExecuteCalc;
            this.CALW052_Ribbon.OpenPosNormal += OpenPosNormal;
            this.CALW052_Ribbon.OpenPosTable += OpenPosTable;
            this.CALW052_Ribbon.CopyPosition += CopyPosition;
            this.CALW052_Ribbon.PastePosition += PastePosition;
            // 動作パターン
            this.CALW052_Ribbon.NewAction += NewAction;
            this.CALW052_Ribbon.OpenAction += OpenAction;
            this.CALW052_Ribbon.DeletePattern += DeletePattern;
            this.CALW052_Ribbon.RefleshTreeView += RefleshTreeView;
            // The ribbon can also ask this form to rebuild its state through SetRibbon, the same
            // method Load calls at the end.
            this.CALW052_Ribbon.SetRibbon += SetRibbon;
            this.CALW052_Ribbon.CopyAction += CopyAction;
            this.CALW052_Ribbon.CutAction += CutAction;
            this.CALW052_Ribbon.PasteAction += PasteAction;
            // 計算結果
            this.CALW052_Ribbon.CycleTime += CycleTime;
            this.CALW052_Ribbon.PowCapacity += PowCapacity;
            this.CALW052_Ribbon.TimingChart_SelectSignal += TimingChart_SelectSignal;
            this.CALW052_Ribbon.UnitResist += UnitResist;
            this.CALW052_Ribbon.PowConsumption += PowConsumption;
            this.CALW052_Ribbon.OpenResult += OpenResult;
            // かんたん計算
            this.CALW052_Ribbon.OpenEasyPowerCapacity += OpenEasyPowerCapacity;
            this.CALW052_Ribbon.OpenEasyUnitResist += OpenEasyUnitResist;
            this.CALW052_Ribbon.OpenEasyPowerConsumption += OpenEasyPowerConsumption;
            // 表示
            this.CALW052_Ribbon.WinArrangeSize += WinArrangeSize;
            this.CALW052_Ribbon.WinArrangeLength += WinArrangeLength;
            this.CALW052_Ribbon.WinCascade += WinCascade;
            this.CALW052_Ribbon.HideTree += HideTree;
            this.CALW052_Ribbon.HideGuide += HideGuide;
            this.CALW052_Ribbon.RibbonSizeChange += RibbonSizeChange;
            // ヘルプ
            this.CALW052_Ribbon.Tutorial += Tutorial;
            this.CALW052_Ribbon.Glossary += Glossary;
            this.CALW052_Ribbon.Version += Version;
        }
        #endregion

        #region "テーブル取得"
        /// <summary>
        /// プロジェクトファイルの設定データを取得（プロジェクトフォーマット2,3）
        /// </summary>
        public void GetSettingFile()
        {
            // Project formats 2 and 3 read every column of the detail records from the file.
            ReadSettingFile(false);
        }

        /// <summary>
        /// プロジェクトファイルの設定データを取得（プロジェクトフォーマット0,1）
        /// </summary>
        public void GetSettingFile_Format01()
        {
            // Formats 0 and 1 go through the same reader but take their stop mode from motor data
            // and add default controllers afterwards.
            ReadSettingFile(true);
        }

        /// <summary>
        /// 設定ファイル(_CS.csv)を読み込み、レコードIDごとに各テーブルへ格納する
        /// </summary>
        /// <param name="blFormat01">true:フォーマット0,1（詳細情報に停止モードの列がなく、コントローラが無い場合がある）</param>
        private void ReadSettingFile(bool blFormat01)
        {
            // The reader stays null unless the CSV is found. That null is the only signal used
            // below to report a missing settings file.
            System.IO.StreamReader reader = null;
            // The CSV name comes from the project file name: for example "C:\work\Sample.iaclpj"
            // gives "Sample_CS.csv".
            string sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_CS.csv";     //設定ファイル
            // A ".iaclpj" project keeps its CSVs in m_sDataFolderPath. Any other extension is
            // opened as a zip archive whose entry names are decoded as Shift_JIS.
            if (Path.GetExtension(m_sExsitingFilePath).Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    // A missing file in the data folder simply leaves reader null.
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                }
            }
            else
            {
                // The using statement covers the whole foreach, so the archive is disposed when
                // the loop ends. The extracted bytes stay in the MemoryStream, so the reader can
                // still be used afterwards.
                using (ZipFile zip = new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                foreach (ZipEntry e in zip)
                {
                    // The entry name must match exactly and case-sensitively, including the
                    // forward slash: for example "DataFile/Sample_CS.csv".
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        // Extract leaves the stream positioned at its end, so it is rewound before
                        // the reader starts reading.
                        ms.Position = 0;
                        // Archive content is decoded with code page 932, while files in the data
                        // folder are opened by the "Shift_JIS" encoding name.
                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        // Only the first matching entry is used.
                        break;
                    }
                }
            }

            // 設定ファイルが無い場合はプロジェクトを閉じる
            if (reader == null)
            {
                // The error is shown and m_blProjectExists is cleared, which lets callers and
                // SetCalSuppo treat the project as not opened. Rows read before this point stay in
                // the tables.
                MessageBox.Show(this, calculatorUI.lib.libUI.Message.E050_001[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_blProjectExists = false;
                return;
            }

            // Quoted fields may contain commas, and whitespace is not trimmed, so a field of
            // spaces is not empty and is stored as it is.
            TextFieldParser parser = new TextFieldParser(reader);
            parser.TextFieldType = FieldType.Delimited;
            parser.Delimiters = new string[] { "," };
            parser.HasFieldsEnclosedInQuotes = true;
            parser.TrimWhiteSpace = false;

            while (!parser.EndOfData)
            {
                //読み込んだファイルを "," 毎に分けて配列に格納
                String[] row = parser.ReadFields();
                // A single target variable lets the column-copy loop below serve all five record
                // types.
                DataTable dtblTarget;
                // 1列目はレコードID（格納先のテーブル）
                switch (int.Parse(row[0]))
                {
                    // The first field is the record ID that picks the table. int.Parse throws on a
                    // first field that is not numeric, which aborts the whole read.
                    case (int)Cal050.enRecordID.Actuator:
                        dtblTarget = m_dtblActuator;
                        break;
                    case (int)Cal050.enRecordID.Controller:
                        dtblTarget = m_dtblController;
                        break;
                    case (int)Cal050.enRecordID.Controller_Axis:
                        dtblTarget = m_dtblController_Axis;
                        break;
                    case (int)Cal050.enRecordID.Details:
                        dtblTarget = m_dtblDetails;
                        break;
                    case (int)Cal050.enRecordID.Other:
                        dtblTarget = m_dtblOther;
                        break;
                    // Record IDs other than these five are skipped; continue moves straight to the
                    // next CSV line.
                    default:
                        continue;
                }

                // The row takes its schema from the target table, so every record type is copied
                // against its own column count.
                DataRow dr = dtblTarget.NewRow();
                int iColumns = dtblTarget.Columns.Count;
                // フォーマット0,1の詳細情報には停止モード（最後の列）が無い
                if (blFormat01 && dtblTarget == m_dtblDetails)
                {
                    // In formats 0 and 1 the detail records lack the final StopMode column, so
                    // copying stops one column early. For example, with 10 columns only row[0] to
                    // row[8] are copied and StopMode is filled below.
                    iColumns--;
                }
                // Each CSV record must have at least iColumns fields, or row[i] throws
                // IndexOutOfRangeException.
                for (int i = 0; i < iColumns; i++)
                {
                    // 空欄は数値の列には格納できないため、未設定とする
                    if (row[i].Equals("") && dtblTarget.Columns[i].DataType != typeof(string))
                    {
                        // An empty field cannot be stored in a numeric column, so it becomes
                        // DBNull there. String columns keep the empty string, and every other
                        // value is converted by DataTable to the column type.
                        dr[i] = DBNull.Value;
                    }
                    else
                    {
                        dr[i] = row[i];
                    }
                }

                // 停止モードはモーターの種類から設定する
                if (blFormat01 && dtblTarget == m_dtblDetails)
                {
                    // The actuator is found by matching DisplayOrder. Actuator records must
                    // therefore come before detail records in the file, and drsD[0] throws if no
                    // actuator matches.
                    DataRow[] drsD = m_dtblActuator.Select(Cal050.enActuatorCol.DisplayOrder.ToString() + " = " + dr[Cal050.enDetails.DisplayOrder.ToString()].ToString());
                    DataTable dtblMotor = DBFunc.GetMotorData(drsD[0][Cal050.enActuatorCol.Series.ToString()].ToString(), drsD[0][Cal050.enActuatorCol.Type.ToString()].ToString(), drsD[0][Cal050.enActuatorCol.Motor.ToString()].ToString());
                    // If no motor data is found, StopMode is left unset.
                    if (dtblMotor.Rows.Count > 0)
                    {
                        // Motors whose group ID equals the AC group get CompleteStop, and all
                        // others get FullServo, stored as the enum member name.
                        if (dtblMotor.Rows[0]["ID_GRP_MOTOR"].ToString().Equals(((int)comFuncUI.GroupMotor.AC).ToString()))
                        {
                            dr[Cal050.enDetails.StopMode.ToString()] = Cal050.enStopMode.CompleteStop.ToString();
                        }
                        else
                        {
                            dr[Cal050.enDetails.StopMode.ToString()] = Cal050.enStopMode.FullServo.ToString();
                        }
                    }
                }
                // Rows are appended and the tables are never cleared here, so reading into tables
                // that already hold rows adds duplicates.
                dtblTarget.Rows.Add(dr);
            }
            // Closing the parser ends the read of the file or archive entry.
            parser.Close();

            //Controller設定（コントローラが無いプロジェクトには既定のコントローラを設定）
            if (blFormat01)
            {
                // Default controllers are added only after all records are read, so the default
                // logic sees the complete controller and axis tables.
                comFuncUI.setController_Default(m_dtblController, m_dtblController_Axis);
            }
        }

        /// <summary>
        /// プロジェクトファイルの設定データを取得
        /// </summary>
        public void GetSettingFile_Format00()
        {
            // This reader covers the same _CS.csv layout but rebuilds controller records as it
            // goes. Unlike ReadSettingFile, it does not turn empty fields into DBNull.
            System.IO.StreamReader reader = null;

            string sExt = Path.GetExtension(m_sExsitingFilePath);
            bool blread = false;
            string sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_CS.csv";     //設定ファイル
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                using (ZipFile zip = new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            // blread mirrors reader != null. When it stays false, the else branch at the end
            // reports the missing file.
            if(blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // iCtrlCha counts controller records with series "11". iCtrlRow remembers where
                // the first of them sits in m_dtblController. iOtherControllerID_ keeps that
                // record's Controller value for axis records whose controller is not in the table.
                int iCtrlCha = 0;
                int iCnt = 0;
                int iCtrlRow = 0;
                int iOtherControllerID_ = 0;
                String[] row;
                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    row = parser.ReadFields();

                    // The record ID picks the branch. Because the switch sits inside the while
                    // loop, continue inside a case moves to the next CSV line and skips the rest
                    // of that case.
                    int iNo = int.Parse(row[0].ToString());
                    switch (iNo)
                    {
                        case (int)Cal050.enRecordID.Actuator:  //Actuator
                            DataRow drA = m_dtblActuator.NewRow();
                            for (int i = 0; i < m_dtblActuator.Columns.Count; i++)
                            {
                                // Actuator records are copied field by field into every column, so
                                // each record needs at least Columns.Count fields.
                                drA[i] = row[i];
                            }
                            m_dtblActuator.Rows.Add(drA);
                            break;
                        case (int)Cal050.enRecordID.Controller://Controller
                            DataRow drC = m_dtblController.NewRow();

                            // DisplayOrder is written first, but drC is only added to the table in
                            // the first "11" branch and in the general branch.
                            drC[(int)Cal050.enControllerCol.DisplayOrder] = row[(int)Cal050.enControllerCol.DisplayOrder];
                            // Only the first series "11" record creates a row. It uses fixed
                            // ControllerID 19 and ControllerType 7 instead of the file values, and
                            // its Controller value is kept for reassigning axis records.
                            if (row[(int)Cal050.enControllerCol.ControllerSeries].ToString().Equals("11")&&  iCtrlCha == 0 )
                            {
                                iCtrlCha++;
                                // iCnt counts controller records that reach the end of this case.
                                // Records with series "15" continue before it, and no merged "11"
                                // record exists before the first, so every counted record was
                                // added and iCnt equals the new row's index. For example, series
                                // 3, 15, 11 gives iCtrlRow 1.
                                iCtrlRow = iCnt;
                                drC[(int)Cal050.enControllerCol.Controller] = row[(int)Cal050.enControllerCol.Controller];
                                iOtherControllerID_ = int.Parse(row[(int)Cal050.enControllerCol.Controller].ToString());
                                drC[(int)Cal050.enControllerCol.DisplayOrder] = row[(int)Cal050.enControllerCol.DisplayOrder];
                                drC[(int)Cal050.enControllerCol.ControllerID] = 19;
                                drC[(int)Cal050.enControllerCol.ControllerSeries] = row[(int)Cal050.enControllerCol.ControllerSeries];
                                drC[(int)Cal050.enControllerCol.ControllerType] = 7;
                                Dictionary<string, string> custom = new Dictionary<string, string>();
                                custom.Add("ID_SERIES_CONTROLLER", drC[(int)Cal050.enControllerCol.ControllerSeries].ToString());
                                custom.Add("ID_TYPE_CONTROLLER", drC[(int)Cal050.enControllerCol.ControllerType].ToString());
                                // The IO type is looked up from the series and the forced type 7,
                                // using the language stored in the settings rather than
                                // m_sLanguage.
                                drC[(int)Cal050.enControllerCol.IOType] = comFuncUI.GetDefaultIoType(Properties.Settings.Default.Language, custom);
                                drC[(int)Cal050.enControllerCol.ConnectingAxis]= row[(int)Cal050.enControllerCol.ConnectingAxis];

                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.ControllerName] = "Ctrl" + row[(int)Cal050.enControllerCol.DisplayOrder].ToString();
                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.GroupUnit] = row[(int)Cal050.enControllerCol.DisplayOrder];
                                m_dtblController.Rows.Add(drC);
                            }
                            else if (row[(int)Cal050.enControllerCol.ControllerSeries].ToString().Equals("11") && iCtrlCha > 0)
                            {
                                iCtrlCha++;
                                // A later series "11" record adds no row. Its ConnectingAxis count
                                // is added to the first one: for example, 2 and then 3 become 5.
                                m_dtblController.Rows[iCtrlRow][(int)Cal050.enControllerCol.ConnectingAxis] = int.Parse(m_dtblController.Rows[iCtrlRow][(int)Cal050.enControllerCol.ConnectingAxis].ToString()) + int.Parse(row[(int)Cal050.enControllerCol.ConnectingAxis].ToString());
                            }
                            else if (row[(int)Cal050.enControllerCol.ControllerSeries].ToString().Equals("15"))
                            {
                                // Series "15" records are dropped entirely and do not advance
                                // iCnt. Axis records that reference them then fall into the
                                // not-found path below.
                                continue;
                            }
                            else
                            {
                                // Other controllers keep their own ID, series, type, IO type and
                                // axis count from the file.
                                drC[(int)Cal050.enControllerCol.Controller] = row[(int)Cal050.enControllerCol.Controller];
                                drC[(int)Cal050.enControllerCol.DisplayOrder] = row[(int)Cal050.enControllerCol.DisplayOrder];
                                drC[(int)Cal050.enControllerCol.ControllerID] = row[(int)Cal050.enControllerCol.ControllerID];
                                drC[(int)Cal050.enControllerCol.ControllerSeries] = row[(int)Cal050.enControllerCol.ControllerSeries];
                                drC[(int)Cal050.enControllerCol.ControllerType] = row[(int)Cal050.enControllerCol.ControllerType];
                                drC[(int)Cal050.enControllerCol.IOType] = row[(int)Cal050.enControllerCol.IOType];
                                drC[(int)Cal050.enControllerCol.ConnectingAxis] = row[(int)Cal050.enControllerCol.ConnectingAxis];
                                Dictionary<string, string> custom = new Dictionary<string, string>();
                                custom.Add("ID_SERIES_CONTROLLER", row[(int)Cal050.enControllerCol.ControllerSeries]);
                                custom.Add("ID_TYPE_CONTROLLER", row[(int)Cal050.enControllerCol.ControllerType]);
                                DataTable dtbl = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, custom);
                                if (!(row[(int)Cal050.enControllerCol.ControllerSeries].ToString().Equals("")) && !(row[(int)Cal050.enControllerCol.ControllerType].ToString().Equals("")))
                                {
                                    // The supply voltage is set only when series and type are both
                                    // non-empty, and it comes from the first row of the lookup.
                                    // The lookup runs either way, and Rows[0] throws if it returns
                                    // no rows.
                                    drC[(int)Cal050.enControllerCol.PowerVoltage] = dtbl.Rows[0]["VOLTAGE_PWR_MOTOR__V"];
                                }
                                
                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.ControllerName] = "Ctrl" + row[(int)Cal050.enControllerCol.DisplayOrder].ToString();
                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.GroupUnit] = row[(int)Cal050.enControllerCol.DisplayOrder];
                                m_dtblController.Rows.Add(drC);
                            }
                            // The counter advances for both added rows and merged "11" records.
                            iCnt++;
                            break;
                        case (int)Cal050.enRecordID.Controller_Axis:  //ControllerAxis;
                            // Axis records are copied in full before their controller is checked,
                            // so drCA can be reassigned or discarded afterwards.
                            DataRow drCA = m_dtblController_Axis.NewRow();
                            for (int i = 0; i < m_dtblController_Axis.Columns.Count; i++)
                            {
                                drCA[i] = row[i];
                            }

                            // The filter quotes the Controller value as text. Controllers that
                            // were merged into the first "11" row or dropped as "15" are not in
                            // the table and match nothing.
                            DataRow[] dre = m_dtblController.Select("Controller = '" + drCA[(int)Cal050.enControllerColAxis.Controller].ToString() + "'");
                            // Axis records with no matching controller are either discarded or
                            // moved under the first "11" controller. This relies on the controller
                            // records appearing before the axis records in the file.
                            if (dre.Length == 0)
                            {
                                if (comFuncUI.JudgeDisableConMechaConnection_Actuator(m_dtblActuator, drCA[2].ToString()))
                                {
                                    //DisableConMechaConnection
                                    continue;
                                }
                                // The record is reassigned to the first "11" controller's
                                // Controller value, which is still 0 if no "11" record was read
                                // before it.
                                drCA[(int)Cal050.enControllerColAxis.Controller] = iOtherControllerID_;
                                m_dtblController_Axis.Rows.Add(drCA);
                                continue;
                            }

                            // Only controllers whose series and type both equal the EC200
                            // constants go through the connector check. All others accept every
                            // axis record.
                            if (dre[0][(int)Cal050.enControllerCol.ControllerSeries].ToString().Equals(Const.IdSeriesController_str.EC200)&&
                                dre[0][(int)Cal050.enControllerCol.ControllerType].ToString().Equals(Const.IdTypeController_str.EC200))
                            {
                                Dictionary<string, string> customDBGet2 = new Dictionary<string, string>();
                                customDBGet2.Add("ID_CONTROLLER", dre[0][(int)Cal050.enControllerCol.ControllerID].ToString());
                                //ドライバ設定取得
                               string drConnectorNum = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER,customDBGet2).Rows[0]["ID_UNIT_CONTROLLER"].ToString();

                                //'モータ側型式が設定されたコネクタをコントローラ軸構成に登録できる場合は登録する。
                                if (comFuncUI.JudgeSupportActuator(m_dtblActuator,drConnectorNum, drCA[2].ToString()))
                                {
                                    m_dtblController_Axis.Rows.Add(drCA);
                                    //'コントローラ軸構成DBの最大スロット数オーバー時の処理
                                    DataTable dtch = m_dtblController_Axis.Copy();
                                    comFuncUI.DeleteOverMaxSlot(int.Parse(drCA[1].ToString()), dre[0][(int)Cal050.enControllerCol.ControllerSeries].ToString(), dre[0][(int)Cal050.enControllerCol.ControllerType].ToString(), m_dtblActuator, dtch);
                                    m_dtblController_Axis = dtch.Copy();
                                }
                            }
                            else
                            {
                                m_dtblController_Axis.Rows.Add(drCA);
                            }



                            break;
                        case (int)Cal050.enRecordID.Details://Details
                            DataRow drD = m_dtblDetails.NewRow();
                            // The final column is not copied from the file, so StopMode is always
                            // derived from the motor data below.
                            for (int i = 0; i < m_dtblDetails.Columns.Count - 1; i++)
                            {
                                drD[i] = row[i];
                            }

                            // As in ReadSettingFile, the detail record's actuator must already be
                            // in m_dtblActuator, or drsD[0] throws.
                            DataRow[] drsD = m_dtblActuator.Select(Cal050.enActuatorCol.DisplayOrder.ToString() + " = " + drD[Cal050.enDetails.DisplayOrder.ToString()].ToString());
                            DataTable dtblMotor = DBFunc.GetMotorData(drsD[0][Cal050.enActuatorCol.Series.ToString()].ToString(), drsD[0][Cal050.enActuatorCol.Type.ToString()].ToString(), drsD[0][Cal050.enActuatorCol.Motor.ToString()].ToString());

                            if (dtblMotor.Rows.Count > 0)
                            {
                                if (dtblMotor.Rows[0]["ID_GRP_MOTOR"].ToString().Equals(((int)comFuncUI.GroupMotor.AC).ToString()))
                                {
                                    drD[Cal050.enDetails.StopMode.ToString()] = Cal050.enStopMode.CompleteStop.ToString();
                                }
                                else
                                {
                                    drD[Cal050.enDetails.StopMode.ToString()] = Cal050.enStopMode.FullServo.ToString();
                                }
                            }

                            m_dtblDetails.Rows.Add(drD);
                            break;
                        case (int)Cal050.enRecordID.Other://Other
                            DataRow drO = m_dtblOther.NewRow();
                            // Other records are copied as they are, one field per column.
                            for (int i = 0; i < m_dtblOther.Columns.Count; i++)
                            {
                                drO[i] = row[i];
                            }
                            m_dtblOther.Rows.Add(drO);
                            break;
                        // Unknown record IDs are ignored.
                        default:
                        break;
                    }

                }


                parser.Close();

                //Controller設定
                comFuncUI.setController_Default(m_dtblController, m_dtblController_Axis);
                //Ctrl1
                int i1 = 1;
                // After defaults are added, display orders are renumbered 1..n in their current
                // sort order, which closes the gaps left by dropped and merged controllers. For
                // example, orders 2, 5 and 7 become 1, 2 and 3.
                DataRow[] drms = m_dtblController.Select("", Cal050.enControllerCol.DisplayOrder.ToString());
                for (int i = 0; i < drms.Length; i++)
                {
                    drms[i][Cal050.enControllerCol.DisplayOrder.ToString()] = i1;
                    i1++;
                }
            }
            else
            {
                // The same message and flag reset as in ReadSettingFile, used when the settings
                // CSV is not found.
                MessageBox.Show(this, calculatorUI.lib.libUI.Message.E050_001[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_blProjectExists = false;
                return;
            }


        }
        /// <summary>
        /// プロジェクトファイルの機械座標データを取得
        /// </summary>
        public void GetPositionFile()
        {
            // A missing _PS.csv raises no message and simply leaves m_dtblPositionData as it was.
            System.IO.StreamReader reader = null;

            string sExt = Path.GetExtension(m_sExsitingFilePath);
            bool blread = false;
            string sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_PS.csv";
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                using (ZipFile zip = new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                // Position fields are trimmed, so surrounding spaces never reach the numeric
                // columns.
                parser.TrimWhiteSpace = true;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    // Each record is copied into every column of the position table without any
                    // handling of empty fields.
                    DataRow dr = m_dtblPositionData.NewRow();
                    for (int i = 0; i < m_dtblPositionData.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblPositionData.Rows.Add(dr);
                }
                parser.Close();
            }

        }
        /// <summary>
        /// プロジェクトファイルの動作パターンデータを取得
        /// </summary>
        public void GetPatternFile()
        {
            // The _AC, _ACA and _ACO files are read one after another into three tables. reader is
            // reused and blread is reset before each file, so a missing file only leaves its own
            // table unfilled.
            System.IO.StreamReader reader = null;
            string sFileName = "";
            string sExt = Path.GetExtension(m_sExsitingFilePath);

            bool blread = false;
            //-------------------------------------------------
            //Aコマンドファイル

            sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_AC.csv";     //Aコマンドファイル
            
            // The same choice of location as the other readers: a data folder for ".iaclpj",
            // otherwise the archive's "DataFile/" entry.
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                using (ZipFile zip = new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            // Pattern rows are what SetRibbon counts: zero rows disables the calculate and
            // open/delete items, and 16 rows disables creating a new pattern.
            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = true;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    DataRow dr = m_dtblOperationSetting.NewRow();
                    for (int i = 0; i < m_dtblOperationSetting.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblOperationSetting.Rows.Add(dr);
                }
                parser.Close();
            }
            // The reset keeps a successful _AC read from making the _ACA step parse again when its
            // file is absent.
            blread = false;
            //-------------------------------------------------
            //ACAコマンドファイル
            sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_ACA.csv"; //ACAコマンドファイル
            // The same lookup as above, now for the per-axis operation file.
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                using (ZipFile zip = new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                // Unlike the _AC and _ACO reads, fields of the per-axis file are not trimmed.
                parser.TrimWhiteSpace = false;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    DataRow dr = m_dtblOperationSetting_Axis.NewRow();
                    for (int i = 0; i < m_dtblOperationSetting_Axis.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblOperationSetting_Axis.Rows.Add(dr);
                }
                parser.Close();
            }
            //-------------------------------------------------
            //ACOコマンドファイル
            blread = false;
            // The last step reads the per-pattern operation file into m_dtblOperationSetting_Ope.
            sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_ACO.csv"; //ACOコマンドファイル
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                using (ZipFile zip = new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                // Fields are trimmed again, as for _AC.
                parser.TrimWhiteSpace = true;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    DataRow dr = m_dtblOperationSetting_Ope.NewRow();
                    for (int i = 0; i < m_dtblOperationSetting_Ope.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblOperationSetting_Ope.Rows.Add(dr);
                }
                parser.Close();
            }
        }
        #endregion
#region //フォームの設定
        /// <summary>
        /// 算定支援の表示設定
        /// </summary>
        private void SetCalSuppo()
        {
            //算定支援画面が開かれた場合
            if (frm051_DockingWindow != null)
            {
                // Any previous tree is closed first, so opening another project does not leave two
                // trees in the panel.
                frm051_DockingWindow.Close();
            }
            // The tree is rebuilt only when a project is open. Otherwise the closed form stays
            // referenced and nothing is added to pnlfrm051.
            if (m_blProjectExists)
            {
                //----------------------------------------
                //パネルでプロジェクト画面を表示
                //----------------------------------------
                //フォームの取得
                frm051_DockingWindow = new CALF051_DockingWindow(this);

                //イベントハンドラ
                frm051_DockingWindow.CALF050_MainObj = this;
                // All three tree delegates are routed to overloads of OpenChildForm, which is how
                // the tree opens screens by the FORM_No values.
                frm051_DockingWindow.OpenChildForm1 += new CALF051_DockingWindow.DelegateOpenChildForm1(OpenChildForm);
                frm051_DockingWindow.OpenChildForm2 += new CALF051_DockingWindow.DelegateOpenChildForm2(OpenChildForm);
                frm051_DockingWindow.OpenChildForm3 += new CALF051_DockingWindow.DelegateOpenChildForm3(OpenChildForm);

                // The tree's calculate request is handled by this form's CalculateStart.
                frm051_DockingWindow.CalculateStart += new CALF051_DockingWindow.DelegateCalculateStart(CalculateStart);

                frm051_DockingWindow.BringToFront();

                // setCalf051Event runs after the delegate wiring and before the tree is shown.
                setCalf051Event();
                //ツールウィンドウを表示
                frm051_DockingWindow.TopLevel = false;
                // A Form can only be added to another control's Controls once TopLevel is false.
                // Removing the border and filling the dock makes it look like part of the panel.
                frm051_DockingWindow.FormBorderStyle = FormBorderStyle.None;
                frm051_DockingWindow.Dock = DockStyle.Fill;
                pnlfrm051.Controls.Add(frm051_DockingWindow);
                frm051_DockingWindow.Show();
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                // rm is recreated here even if SetColorSet already created it.
                rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);

                //未入力の項目に参照線を引く
                DisplayCalSupoNextStep();
            }
        }

        private void SetGuide()
        {
            // A new guide is created and docked into pnlfrm055 on each call, and it receives this
            // form as its owner object.
            frm055_Guide = new CALF055_Guide(this);
            frm055_Guide.CALF050_MainObj = this;
            frm055_Guide.TopLevel = false;
            frm055_Guide.FormBorderStyle = FormBorderStyle.None;
            frm055_Guide.Dock = DockStyle.Fill;
            pnlfrm055.Controls.Add(frm055_Guide);
            // The panel is 3.5 times the height of the text "0" in this form's font, truncated by
            // the int cast: for example, 12 px gives 42 px.
            pnlfrm055.Height = (int)(calculatorUI.lib.comFuncUI.getTextHeight(this.CreateGraphics(), this.Font, "0") * 3.5);
            frm055_Guide.Show();
        }
        /// <summary>
        /// ウィンドウからリボン更新
        /// </summary>
        public void SetRibbon(string sForm = "")
        {
            // Layout is suspended while the ribbon state and menus are rebuilt and resumed at the
            // end.
            this.SuspendLayout();

            //プロジェクトのリボン
            SetRibbon_Project();
            //-------------------------------
            //算定のリボン
            //-------------------------------
            if (m_blProjectExists)
            {
                // The condition tab follows project existence only.
                this.CALW052_Ribbon.rtCondition.IsEnabled = true;
            }
            else
            {
                this.CALW052_Ribbon.rtCondition.IsEnabled = false;
            }
            //----------------
            //A3:位置
            //----------------
            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rtPosition.IsEnabled = true;
                // Calculation from the position tab needs at least one operation pattern.
                if ((m_dtblOperationSetting.Rows.Count == 0))
                {
                    this.CALW052_Ribbon.rmbExecuteCalcPos.IsEnabled = false;
                }
                else
                {
                    this.CALW052_Ribbon.rmbExecuteCalcPos.IsEnabled = true;

                }

                //スプレットメニュー
                this.CALW052_Ribbon.rsbNormalPosSet.Items.Clear();
                // Both split menus are cleared before refilling, so repeated calls do not
                // duplicate entries.
                this.CALW052_Ribbon.rsbTablePosSet.Items.Clear();

                // One item per actuator in DisplayOrder order. The Name carries the axis number,
                // so axis 2 becomes "MenuPosNormalAxis2" or "MenuPosTableAxis2", and the header
                // shows the actuator name.
                foreach (DataRow dr in m_dtblActuator.Select("", Cal050.enActuatorCol.DisplayOrder.ToString()))
                {
                    RibbonSplitMenuItem rsmi = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                    rsmi.Name = "MenuPosNormalAxis" + dr[(int)Cal050.enActuatorCol.Axis].ToString();
                    rsmi.Header = dr[(int)Cal050.enActuatorCol.ActuatorName].ToString();

                    rsmi.Click += CALW052_Ribbon.OpenPosNormal2_Click;

                    this.CALW052_Ribbon.rsbNormalPosSet.Items.Add(rsmi);

                    RibbonSplitMenuItem rsmi2 = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                    rsmi2.Name = "MenuPosTableAxis" + dr[(int)Cal050.enActuatorCol.Axis].ToString();
                    rsmi2.Header = dr[(int)Cal050.enActuatorCol.ActuatorName].ToString();

                    rsmi2.Click += CALW052_Ribbon.OpenPosTable2_Click;

                    this.CALW052_Ribbon.rsbTablePosSet.Items.Add(rsmi2);
                }

                // The position edit group is always disabled when the ribbon is rebuilt.
                this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = false;
            }
            else
            {
                this.CALW052_Ribbon.rtPosition.IsEnabled = false;
            }

            //-------------------
            //A4:動作
            //-------------------
            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rtAction.IsEnabled = true;

                if ((m_dtblOperationSetting.Rows.Count == 0))
                {
                    this.CALW052_Ribbon.rmbExecuteCalcAction.IsEnabled = false;
                }
                else
                {
                    this.CALW052_Ribbon.rmbExecuteCalcAction.IsEnabled = true;
                }

                // Exactly 16 patterns disables new creation, matching the 16 operation screens in
                // frm080_Operation.
                if ((m_dtblOperationSetting.Rows.Count == 16))
                {   //16パターンの場合
                    this.CALW052_Ribbon.rbNewAction.IsEnabled = false;
                }
                else
                {
                    this.CALW052_Ribbon.rbNewAction.IsEnabled = true;
                }

                // With no patterns, the open and delete menus are disabled and their old items are
                // left as they were.
                if ((m_dtblOperationSetting.Rows.Count == 0))
                {
                    this.CALW052_Ribbon.rsbOperationOpen.IsEnabled = false;
                    this.CALW052_Ribbon.rsbOperationDelete.IsEnabled = false;
                }
                else
                {
                    //スプレットメニュー
                    this.CALW052_Ribbon.rsbOperationOpen.Items.Clear();
                    this.CALW052_Ribbon.rsbOperationDelete.Items.Clear();

                    foreach (DataRow dr in m_dtblOperationSetting.Select("", enOperationSetting.DisplayOrderPattern.ToString()))
                    {
                        RibbonSplitMenuItem rsmi = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                        // The open and delete items share the same Name built from the pattern
                        // number. Which action runs is decided by the handler attached to each
                        // item.
                        rsmi.Name = "MenuOpeNew" + dr[(int)enOperationSetting.Pattern].ToString();
                        rsmi.Header = dr[(int)enOperationSetting.PatternName].ToString();

                        rsmi.Click += CALW052_Ribbon.OpenAction2_Click;

                        this.CALW052_Ribbon.rsbOperationOpen.Items.Add(rsmi);

                        RibbonSplitMenuItem rsmi2 = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                        rsmi2.Name = "MenuOpeNew" + dr[(int)enOperationSetting.Pattern].ToString();
                        rsmi2.Header = dr[(int)enOperationSetting.PatternName].ToString();

                        rsmi2.Click += CALW052_Ribbon.DeleteAction2_Click;

                        this.CALW052_Ribbon.rsbOperationDelete.Items.Add(rsmi2);
                    }
                    this.CALW052_Ribbon.rsbOperationOpen.IsEnabled = true;
                    this.CALW052_Ribbon.rsbOperationDelete.IsEnabled = true;

                }
                // The edit group is enabled only when the active MDI child is exactly a
                // CALF080_OperationSetting, because GetType().Equals does not accept derived
                // types.
                if (!(this.ActiveMdiChild == null) && this.ActiveMdiChild.GetType().Equals(typeof(CALF080_OperationSetting)))
                {
                    this.CALW052_Ribbon.rgPrj_EditAction.IsEnabled = true;
                }
                else
                {
                    this.CALW052_Ribbon.rgPrj_EditAction.IsEnabled = false;
                }

            }
            else
            {
                this.CALW052_Ribbon.rtAction.IsEnabled = false;
            }

            //-------------------------
            //A5:出力
            //-------------------------
            SetRibbon_Result();

            // The result tab's calculate button depends only on the pattern count, not on
            // m_blProjectExists.
            if ((m_dtblOperationSetting.Rows.Count == 0))
            {
                this.CALW052_Ribbon.rmbExecuteCalcResult.IsEnabled = false;
            }
            else
            {
                this.CALW052_Ribbon.rmbExecuteCalcResult.IsEnabled = true;
            }

            if (m_blProjectExists)
            {
                // The window-arrangement group and the hide-tree and hide-guide boxes follow
                // project existence.
                this.CALW052_Ribbon.rgPrj_Window.IsEnabled = true;
                this.CALW052_Ribbon.rcbHideTree.IsEnabled = true;
                this.CALW052_Ribbon.rcbHideGuide.IsEnabled = true;
            }
            else
            {
                this.CALW052_Ribbon.rgPrj_Window.IsEnabled = false;
                this.CALW052_Ribbon.rcbHideTree.IsEnabled = false;
                this.CALW052_Ribbon.rcbHideGuide.IsEnabled = false;
            }

            // RefreshAction runs after all tabs are set, still inside the suspended layout.
            RefreshAction();

            // ResumeLayout(false) ends the suspension without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }
        /// <summary>
        /// リボンの設定（プロジェクト）
        /// </summary>
        private void SetRibbon_Project()
        {
            // With a project open, the save, close, information and export groups and the
            // project-settings and save buttons are enabled.
            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rgPrj_Save.IsEnabled = true;
                this.CALW052_Ribbon.rgPrj_Close.IsEnabled = true;
                this.CALW052_Ribbon.rgPrj_Information.IsEnabled = true;
                this.CALW052_Ribbon.rgPrj_Export.IsEnabled = true;
                this.CALW052_Ribbon.rbSettingPrj.IsEnabled = true;
                this.CALW052_Ribbon.rbSaveProject.IsEnabled = true;
            }
            else
            {
                // Without a project, the same groups and the project-settings button are disabled;
                // rbSaveProject is not changed in this branch.
                this.CALW052_Ribbon.rgPrj_Save.IsEnabled = false;
                this.CALW052_Ribbon.rgPrj_Close.IsEnabled = false;
                this.CALW052_Ribbon.rgPrj_Information.IsEnabled = false;
                this.CALW052_Ribbon.rgPrj_Export.IsEnabled = false;
                this.CALW052_Ribbon.rbSettingPrj.IsEnabled = false;
            }
        }




        #endregion

    }
}
