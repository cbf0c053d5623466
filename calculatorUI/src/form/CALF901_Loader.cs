/*
 * Runs one full calculation pass behind a modal progress form. When the form is first shown, a
 * background worker loads master tables from the database and takes the project tables for the
 * selected pattern from the main form. It then validates them and runs cycle time and timing
 * chart, followed by power capacity, regenerative power and power consumption, each only if the
 * project enables the matching module. Validation failures are thrown as exceptions whose message
 * is a short code such as "ex2"; DoWork turns that code into a CalculateError value in m_ierror.
 * RunWorkerCompleted then shows the matching localized message on the UI thread, clears the main
 * form's results and closes the form. Escape can request cancellation, but DoWork only polls for
 * it between stages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Text.Json;
using Microsoft.VisualBasic;

namespace calculatorUI.form
{
    public partial class CALF901_Loader : Form
    {
        #region " 変数 "

        /// <summary>
        /// Passed through int.Parse wherever it indexes a localized string array, so it must hold a
        /// digit that is a valid index into each of those arrays; DetailedInfo, for instance, has
        /// three entries.
        /// </summary>
        public string m_sLanguage; // Language：0-日本語(Japanese)、1-英語
        /// <summary>
        /// This group of tables is filled by DBRead, one database table each, at the start of every
        /// run.
        /// </summary>
        public DataTable m_dtblLead;
        public DataTable m_dtblMotor;
        public DataTable m_dtblAct_component;
        public DataTable m_dtblScrew;
        public DataTable m_dtblAct_master;
        public DataTable m_dtblReducer;
        public DataTable m_dtblStroke;
        public DataTable m_dtblLead_master;
        public DataTable m_dtblControllerTB;
        public DataTable m_dtblControllerDR;
        public DataTable m_dtblTB;
        public DataTable m_dtblFan_master;
        public DataTable m_dtblFan;
        public DataTable m_dtblIO_master;
        public DataTable m_dtblModule_IO;
        public DataTable m_dtblCalc_AMP;
        public DataTable m_dtblBoostup;
        public DataTable m_dtblAct_option;
        public DataTable m_dtblBrake;
        public DataTable m_dtblPwr_Pole_Finaly;
        public DataTable m_dtblName_Actuator;
        public DataTable m_dtblView_Get_Tbl_Lead;
        /// <summary>
        /// Stays 0 unless DoWork sets a CalculateError value on cancel or failure. The value 0
        /// falls through to the default branch of RunWorkerCompleted and marks the calculation as
        /// done. The field is written on the worker thread and read on the UI thread after the
        /// worker ends.
        /// </summary>
        private int m_ierror; // エラー内容によって、表示したいメッセージませんを決まる
        /// <summary>
        /// Axis being checked when a validation error is thrown. RunWorkerCompleted uses it to look
        /// up the actuator name, and -1 marks a UserIO step, for which the Allsge2 message shows
        /// error_UIO instead.
        /// </summary>
        private int m_iAxisinfo;
        private List<int> l_axisinfo;
        /// <summary>
        /// Step number of the step being checked when InputCheck throws; it fills the step
        /// placeholder of the Allopsm, Allsge2 and Needx messages.
        /// </summary>
        private int stepinfo;
        /// <summary>
        /// Position number whose action mode or acceleration mode failed the ex3 check; it is shown
        /// in the PublicError message.
        /// </summary>
        private int error_position;
        /// <summary>
        /// UserIO name of the current step when the axis is -1; it replaces the actuator name in
        /// the Allsge2 message.
        /// </summary>
        private string error_UIO;
        /// <summary>
        /// Holds a fully formatted message built by chkPositionSetting just before it throws ex8;
        /// RunWorkerCompleted shows it unchanged for BackGround2.
        /// </summary>
        private string error_info_position; // E070_010用
        /// <summary>
        /// Shown unchanged as the whole message body for BackGround.
        /// </summary>
        private string error_info_operation; // E070_040用
        /// <summary>
        /// Item name taken from DetailedInfo for the first empty detail cell; it is formatted into
        /// the Pwmax message together with the actuator name.
        /// </summary>
        private string error_info; // E070_050用
        /// <summary>
        /// Wait-for-completion table built by Init. RunWorkerCompleted lists each row whose Resolve
        /// equals e_Resolve.False when the AllAxisWait error occurs; an Axis value starting with
        /// "U" is a UserIO name rather than an axis number.
        /// </summary>
        private DataTable wait;
        /// <summary>
        /// One row per step of the selected pattern, filled by Init with State 1; the Step column
        /// alone is typed Int32.
        /// </summary>
        private DataTable axis_step;
        /// <summary>
        /// Column layout is created by Init on every run, so rows from an earlier run never
        /// survive.
        /// </summary>
        private DataTable UserIO;

        private DataSet CycleTime; // サイクルタイムRs232Cに送るよう
        private DataSet TimingChart; // タイミングチャートRs232Cに送るよう

        /// <summary>
        /// Recreated empty by Init at the start of every run, like the other result DataSets, so no
        /// output from a previous calculation carries over.
        /// </summary>
        private DataSet CycleTime_Odr;
        private DataSet UIO;

        /// <summary>
        /// DTRead points these at the main form's own tables, so both refer to the same objects.
        /// m_dtblPattern, m_dtblStepinfo and m_dtblOpsetting instead receive new tables holding
        /// only the rows of the selected pattern.
        /// </summary>
        public DataTable m_dtblController;
        public DataTable m_dtblControllerAxis;
        public DataTable m_dtblDetail;
        public DataTable m_dtblPositionData;
        public DataTable m_dtblPattern;      // 動作設定
        public DataTable m_dtblStepinfo;
        public DataTable m_dtblOpsetting;
        public DataTable m_dtblOther;      // その他パラメータ設定

        /// <summary>
        /// Indexed first by language and then by detail column minus 3, so detail column 3 maps to
        /// the first name and column 14 to the twelfth.
        /// </summary>
        private string[][] DetailedInfo;

        // Escキーによる計算中止を受け付けるか（メイン画面からの計算のみ）
        private bool m_bEnableCancel;

        // 待ちが解除された完了待ちステップの動作区分。完了待ち(5)以外の値であればよい
        private const int COMPLETION_STATE_COMPLETE = -1;

        // 計算対象モジュール（キーは Const.CalcModule の名称）ごとに、プロジェクトで有効かどうか
        private Dictionary<string, bool> flgSupportModuleInOperationSettingAxis = new Dictionary<string, bool>();

        // 電源容量・消費電力量の計算で使うため、OutputCheck後のサイクルタイム結果を退避（テーブル名 "Axis" + 軸番号）
        private DataSet DataSetRestoreCycleTimeResult;

        #region シミュレーション用

        // 軸ごとの計算結果（サンプリング周期ごと）
        private List<double> V = new List<double>();        // 指令速度
        /// <summary>
        /// The per-sample command and response lists are emptied through FreeMemory between stages.
        /// </summary>
        private List<double> S = new List<double>();        // 指令位置
        private List<double> T = new List<double>();        // 指令トルク
        private List<double> V_R = new List<double>();      // 応答速度
        private List<double> S_R = new List<double>();      // 応答位置
        private List<double> T_R = new List<double>();      // 応答トルク
        private List<int> PEND = new List<int>();
        private List<int> PEND_res = new List<int>();       // PEND編集結果
        private List<int> MOVE = new List<int>();
        private List<int> SV = new List<int>();
        private List<int> HEND = new List<int>();
        private List<int> step = new List<int>();           // ステップ番号
        private List<double> PositionPlan = new List<double>();     // 指令位置（電源容量計算用）

        // ステップごとの計算結果
        private List<double> v = new List<double>();
        private List<double> s = new List<double>();
        private List<double> t = new List<double>();
        private List<double> v_r = new List<double>();
        private List<double> s_r = new List<double>();
        private List<double> t_r = new List<double>();
        private List<double> v_base = new List<double>();
        private List<double> s_base = new List<double>();

        // 指令計算（Approach, Press, Cal_Approach, Cal_Press）の結果
        private List<double> l_v = new List<double>();
        private List<double> l_s = new List<double>();
        private List<double> l_t = new List<double>();
        private List<double> l_v_r = new List<double>();
        private List<double> l_s_r = new List<double>();
        private List<double> l_t_r = new List<double>();
        private List<double> l_v_base = new List<double>();
        private List<double> l_s_base = new List<double>();

        // 回生電力計算用（サンプリング周期ごと）
        private List<double> list_TorqueCommand_Nm = new List<double>();
        /// <summary>
        /// Cleared by FreeMemory along with the torque and move-state lists, so they only hold
        /// samples of the stage in progress.
        /// </summary>
        private List<double> list_InertiaTotal_kgm2 = new List<double>();
        private List<double> list_LoadCarrier_kg = new List<double>();
        private List<Calculator.Thor.ConstThor.EMoveStat_UpDown> list_MoveStat_UpDown = new List<Calculator.Thor.ConstThor.EMoveStat_UpDown>();

        // 回生電力計算用（軸ごと、RegenerativePower_NoAxisと同じ順）
        private List<double> RegenerativePower_Lead = new List<double>();
        /// <summary>
        /// Unlike the per-sample lists, these per-axis lists are not cleared by FreeMemory.
        /// </summary>
        private List<double> RegenerativePower_RatioGearNum = new List<double>();
        private List<double> RegenerativePower_RatioGearDen = new List<double>();
        private List<double> RegenerativePower_EfficiencyActuatorAxis = new List<double>();
        private List<Calculator.Thor.ConstThor.ETypeAxis> RegenerativePower_TypeAxis = new List<Calculator.Thor.ConstThor.ETypeAxis>();

        private int ServoStatus;        // サーボ状態
        private string positionNo;      // ポジションNo
        private int m_iActKbn;          // 動作区分
        private int Time;               // サンプル数
        private double ServoOnFirst;    // 磁極確定 前半時間
        private double ServoOnAfter;    // 磁極確定 後半時間
        private double ServoTorFirst;   // 磁極確定 前半トルク
        private double ServoTorAfter;   // 磁極確定 後半トルク
        private double PushingForce;    // 押付け力
        private string m_sLead_ID;      // ID_MODEL_DTL_LEAD
        private string Motor_ID;        // ID_MOTOR
        private string IDModel;         // ID_MODEL
        private string type;            // TYPE_MOVE
        private double m_Wmp1;          // 磁極確定 前半消費電力
        private double m_Wmp2;          // 磁極確定 後半消費電力

        /// <summary>
        /// Created once with the form and reused for the run; RunWorkerCompleted always closes the
        /// form, so each instance serves one calculation.
        /// </summary>
        private Calculator.Thor.NormalCalculation normalThor = new Calculator.Thor.NormalCalculation();
        private Calculator.Thor.NormalCalculationProperties normalThorProperties = new Calculator.Thor.NormalCalculationProperties();

        #endregion

        #endregion
        #region " コンストラクタ "

        /// <summary>
        /// 数値計算ローダー
        /// </summary>
        /// <param name="bEnableCancel">Escキーによる計算中止を受け付けるか（簡易消費電力量計算では呼び出し側が中止を扱う）</param>
        public CALF901_Loader(bool bEnableCancel)
        {
            // Must run first, because the following lines set text and fonts on labels it creates.
            InitializeComponent();

            // Read once when the form is built; every later message lookup parses this same value.
            m_sLanguage = calculatorUI.Properties.Settings.Default.Language;
            m_bEnableCancel = bEnableCancel;

            // Each localized array is indexed by the language number; for example, language "1"
            // selects element 1 of CALCULATING.
            label1.Text = calculatorUI.lib.libUI.CALF091.CALCULATING[int.Parse(m_sLanguage)];
            lblCancel.Text = calculatorUI.lib.libUI.CALF091.STOP_CALCULATION_ESC[int.Parse(m_sLanguage)];
            // The Escape hint is visible exactly when KeyPress will act on Escape, since both
            // follow bEnableCancel.
            lblCancel.Visible = bEnableCancel;
            // All three labels use the configured font face with the first entry of the font size
            // table.
            label1.Font = new System.Drawing.Font(calculatorUI.Properties.Settings.Default.Font, calculatorUI.lib.libUI.Const.Font.Size[0]);
            lblCancel.Font = new System.Drawing.Font(calculatorUI.Properties.Settings.Default.Font, calculatorUI.lib.libUI.Const.Font.Size[0]);
            lbl_DispTask.Font = new System.Drawing.Font(calculatorUI.Properties.Settings.Default.Font, calculatorUI.lib.libUI.Const.Font.Size[0]);

            // 詳細設定の項目名（詳細設定の列3～14の順）。InputCheckで未入力項目の表示に使う
            DetailedInfo = new string[][]
            {
                new string[] { "原点復帰種別", "クリープ", "原点復帰時電流制限値", "停止時電流制限値", "磁極確定動作方法", "サーボON遅延時間調整",
                               "押付け速度", "位置ゲイン", "位置フィードフォワードゲイン", "S字モーション比率", "位置指令一次フィルタ時定数", "省エネ停止" },
                new string[] { "Home return type", "Creep", "Home return current limit", "Stop current limit", "Magnetic pole detection method", "Servo ON delay time adjustment",
                               "Pressing speed", "Position gain", "Position feed forward gain", "S-motion ratio", "Position command primary filter time constant", "Energy saving stop" },
                new string[] { "[G]原点復帰種別", "[G]クリープ", "[G]原点復帰時電流制限値", "[G]停止時電流制限値", "[G]磁極確定動作方法", "[G]サーボON遅延時間調整",
                               "[G]押付け速度", "[G]位置ゲイン", "[G]位置フィードフォワードゲイン", "[G]S字モーション比率", "[G]位置指令一次フィルタ時定数", "[G]省エネ停止" }
            };

            // These lists are created here rather than at their declaration; they must exist
            // before the calculation stages use them.
            P = new List<double>();
            Situation = new List<int>();
            RegenerativePower_NoAxis = new List<string>();
        }

        #endregion
        #region " テキストボックス、ボタン、チェックボタン "

        /// <summary>
        /// 画面表示後に計算を開始する
        /// </summary>
        private void CALF901_Loader_Shown(object sender, EventArgs e)
        {
            // Shown occurs only the first time the form is displayed, so the worker starts once;
            // starting here lets the form paint before the work begins.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Escキーで計算を中止する
        /// </summary>
        private void CALF901_Loader_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only sets the worker's cancellation flag. DoWork checks CancellationPending at three
            // points between stages, so a running stage still completes before the calculation
            // stops.
            if (m_bEnableCancel && e.KeyChar == (char)Keys.Escape)
            {
                backgroundWorker1.CancelAsync();
            }
        }

        /// <summary>
        /// 計算処理（バックグラウンド）。プロジェクトで有効な機能の計算だけを行い、
        /// エラーは m_ierror に設定して RunWorkerCompleted で表示する
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every validation failure is an Exception whose Message is a code; the catch blocks
            // below map it to m_ierror instead of letting the worker end with an error object.
            try
            {
                // 計算対象モジュール
                flgSupportModuleInOperationSettingAxis = new Dictionary<string, bool>()
                {
                    { calculatorUI.lib.libUI.Const.CalcModule.CycleTime.ToString(), CALF050_MainObj.m_blCycleTime },
                    { calculatorUI.lib.libUI.Const.CalcModule.PowerCapacity.ToString(), CALF050_MainObj.m_blPowerCapacity },
                    { calculatorUI.lib.libUI.Const.CalcModule.TimingChart.ToString(), CALF050_MainObj.m_blTimingChart },
                    { calculatorUI.lib.libUI.Const.CalcModule.RegenerativeResister.ToString(), CALF050_MainObj.m_blUnitResist },
                    { calculatorUI.lib.libUI.Const.CalcModule.PowerConsumption.ToString(), CALF050_MainObj.m_blPowerConsumption }
                };

                // Order matters. DBRead loads the masters and DTRead takes the project tables.
                // Init builds the working tables from m_dtblStepinfo, and InputCheck needs all of
                // them.
                DBRead();
                DTRead();
                Init();
                InputCheck();

                // Cancellation is reported by setting Enable rather than e.Cancel, so
                // RunWorkerCompleted handles it as a code that clears results without a message.
                if (backgroundWorker1.CancellationPending)
                {
                    m_ierror = (int)PublicModule.Code.CalculateError.Enable;
                    return;
                }

                // サイクルタイム、タイミングチャート（他の計算の元になるため常に計算する）
                Calculate();
                // Runs after Calculate and before OutputCheck, with the power stages following
                // only after the cycle-time result is copied.
                Calculate_UIO();
                OutputCheck();

                // 電源容量・消費電力量の計算でサイクルタイム結果を使い直すため退避
                DataSetRestoreCycleTimeResult = CycleTime_Result.Copy();

                // Empties the sample-level working lists before the power stages. FreeMemory also
                // updates the status label through Invoke, which blocks this worker until the UI
                // thread has handled it.
                FreeMemory();

                if (backgroundWorker1.CancellationPending)
                {
                    // Second cancel point, reached after cycle time and timing chart but before
                    // any power stage.
                    m_ierror = (int)PublicModule.Code.CalculateError.Enable;
                    return;
                }

                // 電源容量（回生抵抗画面の状態一覧も作る）
                if (flgSupportModuleInOperationSettingAxis[calculatorUI.lib.libUI.Const.CalcModule.PowerCapacity.ToString()]
                    || flgSupportModuleInOperationSettingAxis[calculatorUI.lib.libUI.Const.CalcModule.RegenerativeResister.ToString()])
                {
                    // Runs when either power capacity or the regenerative resistor is enabled,
                    // because the regenerative stage uses the state list this stage builds.
                    CalPower();
                }

                // 回生抵抗
                if (flgSupportModuleInOperationSettingAxis[calculatorUI.lib.libUI.Const.CalcModule.RegenerativeResister.ToString()])
                {
                    // Placed after CalPower so that the state list it relies on is already built.
                    CalcRegenerativePower();
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // Last cancel point. No check follows the power consumption stage, so a cancel
                    // requested during it leaves m_ierror at 0 and the run counts as calculated.
                    m_ierror = (int)PublicModule.Code.CalculateError.Enable;
                    return;
                }

                // 消費電力量
                if (flgSupportModuleInOperationSettingAxis[calculatorUI.lib.libUI.Const.CalcModule.PowerConsumption.ToString()])
                {
                    // Runs only when power consumption is enabled; this is the final stage of
                    // DoWork.
                    CalcPowerConsumption();
                }
            }
            catch (System.Data.Common.DbException)
            {
                // データベースの不備
                m_ierror = (int)PublicModule.Code.CalculateError.OrderType1;
            }
            catch (Exception ex)
            {
                // Matched by exact message text, so a new validation code must be added both where
                // it is thrown and here. For example, "ex2" becomes Pwmax; any other message,
                // including one from a framework exception, becomes NotSetting.
                switch (ex.Message)
                {
                    case "ex1": m_ierror = (int)PublicModule.Code.CalculateError.NO_NEED_CALCULATE; break;    // アクチュエーター情報の未入力
                    case "ex2": m_ierror = (int)PublicModule.Code.CalculateError.Pwmax; break;                // 詳細設定の未入力
                    case "ex3": m_ierror = (int)PublicModule.Code.CalculateError.PublicError; break;          // ポジションデータの不備
                    case "ex4": m_ierror = (int)PublicModule.Code.CalculateError.Allopsm; break;              // ポジションデータの範囲外
                    case "ex5": m_ierror = (int)PublicModule.Code.CalculateError.Allsge2; break;              // 完了待ちの対象なし
                    case "ex6": m_ierror = (int)PublicModule.Code.CalculateError.AllAxisWait; break;          // 待機のまま終わらない軸
                    case "ex7": m_ierror = (int)PublicModule.Code.CalculateError.BackGround; break;           // 動作パターンの不備
                    case "ex8": m_ierror = (int)PublicModule.Code.CalculateError.BackGround2; break;          // ポジションデータの制限超過
                    case "ex9": m_ierror = (int)PublicModule.Code.CalculateError.Needx; break;                // ポジションが存在しない
                    case "ex10": m_ierror = (int)PublicModule.Code.CalculateError.OrderType3; break;          // 動作なし
                    default: m_ierror = (int)PublicModule.Code.CalculateError.NotSetting; break;              // 予期せぬ例外
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns and reads only fields that DoWork set. Each
        /// branch decides what the main form keeps before the form closes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Stays empty when m_iAxisinfo matches no actuator row, for example -1 for a UserIO
            // step.
            string tmpActNm = "";

            // Column 10 of the actuator row is read by position as the name placed in the
            // messages; chkPositionSetting formats the same position into its messages.
            DataRow[] row = m_dtblActuator.Select("Axis = '" + m_iAxisinfo + "'");
            if (row.Length != 0)
                tmpActNm = row[0][10].ToString();

            // Every listed error case clears the main form's results through MainResultClear,
            // which also sets IsCalculated to false. Any unlisted value, including 0, goes to
            // default, which sets IsCalculated true.
            switch (m_ierror)
            {
                case (int)PublicModule.Code.CalculateError.NO_NEED_CALCULATE:
                    MessageBox.Show(this, calculatorUI.lib.libUI.Message.E901_001[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.Pwmax:
                    // The placeholders receive the actuator name and the detail item name stored
                    // by InputCheck before it threw ex2.
                    MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.E901_002[int.Parse(m_sLanguage)], tmpActNm, error_info), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.PublicError:
                    // The placeholders receive the actuator name and the position number whose
                    // modes failed the ex3 check.
                    MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.E901_003[int.Parse(m_sLanguage)], tmpActNm, error_position), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.Allopsm:
                    // The placeholders receive the actuator name and the step number recorded
                    // last.
                    MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.E901_004[int.Parse(m_sLanguage)], tmpActNm, stepinfo), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.Allsge2:
                    if (m_iAxisinfo == -1)       // m_iAxisinfoがマイナス1の場合,ユーザIOです
                        MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.E901_005[int.Parse(m_sLanguage)], error_UIO, stepinfo), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.E901_005[int.Parse(m_sLanguage)], tmpActNm, stepinfo), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);

                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.Needx:
                    // Reached through ex9, when a step names a position number with no row of the
                    // required action mode.
                    MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.E901_010[int.Parse(m_sLanguage)], tmpActNm, stepinfo), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.AllAxisWait:
                    // Builds one line per unresolved wait. For example, a row with Axis "U1" and
                    // Step 3 becomes the UserIO label, the UserIOName found for "U1" and "
                    // Step：3".
                    string errMsg = string.Empty;
                    foreach (DataRow newDr in wait.Rows)
                    {
                        string resolve = newDr["Resolve"].ToString();

                        if (resolve.Equals(((int)PublicModule.Code.e_Resolve.False).ToString()))
                        {
                            // Axis values starting with "U" are looked up in the UserIO column of
                            // m_dtblPattern, and others by axis number in m_dtblActuator; indexing
                            // [0] throws if no row matches.
                            if (newDr["Axis"].ToString().Substring(0, 1).Equals("U"))
                            {
                                string userIoName = (m_dtblPattern.Select("UserIO='" + newDr["Axis"].ToString() + "'"))[0]["UserIOName"].ToString();
                                errMsg += calculatorUI.lib.libUI.CALF901.UserIoName[int.Parse(m_sLanguage)] + userIoName + "  Step：" + newDr["Step"] + "\n\r";
                            }
                            else
                            {
                                string actName = (m_dtblActuator.Select("Axis='" + newDr["Axis"].ToString() + "'"))[0]["ActuatorName"].ToString();
                                errMsg += calculatorUI.lib.libUI.CALF901.ActuatorName[int.Parse(m_sLanguage)] + actName + "  Step：" + newDr["Step"] + "\n\r";
                            }
                        }
                    }
                    // The joined wait lines are appended after the fixed E901_006 text.
                    MessageBox.Show(this, calculatorUI.lib.libUI.Message.E901_006[int.Parse(m_sLanguage)] + errMsg, calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.OrderType1:
                    // Reached only when DoWork caught a DbException.
                    MessageBox.Show(this, calculatorUI.lib.libUI.Message.E901_007[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.OrderType3:
                    MessageBox.Show(this, calculatorUI.lib.libUI.Message.E901_012[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.NotSetting:
                    MessageBox.Show(this, calculatorUI.lib.libUI.Message.E901_008[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.BackGround:
                    // The text was composed when the error was raised, so it is shown as the
                    // message body without further formatting.
                    MessageBox.Show(this, error_info_operation, calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.BackGround2:
                    // Shows the limit message that chkPositionSetting composed with the actuator
                    // name and position.
                    MessageBox.Show(this, error_info_position, calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CALF050_MainObj.CloseResultForm();
                    MainResultClear();
                    break;

                case (int)PublicModule.Code.CalculateError.Enable:
                    // A cancel shows no message. Besides clearing results, it refreshes the ribbon
                    // and calls FreeMemory, whose Invoke runs directly since this is already the
                    // UI thread.
                    MainResultClear();
                    CALF050_MainObj.CloseResultForm();
                    // Set again after MainResultClear so the ribbon refresh sees the
                    // not-calculated state.
                    CALF050_MainObj.IsCalculated = false;
                    CALF050_MainObj.SetRibbon_Result();
                    FreeMemory();
                    break;

                // Reached when m_ierror is 0, meaning DoWork finished every enabled stage without
                // a cancel or an error.
                default:
                    CALF050_MainObj.CloseResultForm();
                    CALF050_MainObj.IsCalculated = true;
                    break;
            }

            // The form closes on every path, so one instance performs exactly one calculation.
            Close();
        }

        #endregion
        #region " 関数 "

        /// <summary>
        /// 処理中の内容を表示する（UIスレッドでInvokeして呼ぶ）
        /// </summary>
        private delegate void setText_DispTaskDelegate(string sText);

        /// <summary>
        /// 処理中の内容を表示する
        /// </summary>
        private void setText_DispTask(string sText)
        {
            lbl_DispTask.Text = sText;
        }

        /// <summary>
        /// 一時メモリ開放（計算途中の作業リストを空にする）
        /// </summary>
        private void FreeMemory()
        {
            // FreeMemory is called from DoWork on the worker thread, so the label is set through
            // Invoke, which waits until the UI thread has run setText_DispTask.
            Invoke(new setText_DispTaskDelegate(setText_DispTask), calculatorUI.lib.libUI.CALF091.FREE_MEMORY[int.Parse(m_sLanguage)]);

            Resultclear();
            StepResultClear();
            BasisResultClear();
            list_TorqueCommand_Nm.Clear();
            list_InertiaTotal_kgm2.Clear();
            list_LoadCarrier_kg.Clear();
            list_MoveStat_UpDown.Clear();

            // Forces a collection so memory held by the cleared lists is reclaimed now rather than
            // at the next automatic collection.
            GC.Collect();
        }

        /// <summary>
        /// 結果画面VIEWの情報をクリアする
        /// </summary>
        /// <remarks>
        /// 2cミドルウェア用の結果リストを開放する処理を追加。
        /// 2016/08/29 2cミドルウェア PG開発
        /// </remarks>
        private void MainResultClear()
        {
            // Lists are emptied in place rather than replaced, so anything holding a reference to
            // them sees them empty.
            CALF050_MainObj.m_lCycletime.Clear();
            CALF050_MainObj.m_lPowercapacity.Clear();
            CALF050_MainObj.m_lTimingchart.Clear();
            CALF050_MainObj.m_lUnitResist.Clear();
            CALF050_MainObj.m_lUnitResistFullState.Clear();
            CALF050_MainObj.m_InformationRegenerativePower.Clear();
            // Set to null rather than emptied, so the power consumption result reads as absent
            // until that stage runs again.
            CALF050_MainObj.m_clssResult_PowerConsumption = null;

            //↓↓20161226,No.54（計算結果画面表示(計算失敗時の不具合)） for Ver3.2------
            CALF050_MainObj.IsCalculated = false;
            //↑↑-------------------------------------------------------------------------------------------
        }

        /// <summary>
        /// データベースを全て読み込み
        /// </summary>
        private void DBRead()
        {
            // A failure in any read shows the method name and exception message, and the reads
            // after it are skipped; DBRead then returns normally, so DoWork continues.
            try
            {
                // Each call reads the database table named in it into the field passed by ref.
                calculatorUI.lib.comFuncUI.GetDBData("TBL_LEAD", ref m_dtblLead);                   // リードテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_MOTOR", ref m_dtblMotor);                 // モータテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_ACT_COMPONENT_ACTUATOR", ref m_dtblAct_component);            // アクチュエータ構成部品テーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_SCREW", ref m_dtblScrew);                 // スクリューテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_REDUCER", ref m_dtblReducer);             // 減速機テーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_STROKE", ref m_dtblStroke);               // ストロークテーブル
                calculatorUI.lib.comFuncUI.GetDBData("MST_DAT_ACTUATOR", ref m_dtblAct_master);              // アクチュエータマスタテーブル
                calculatorUI.lib.comFuncUI.GetDBData("MNG_ID_MODEL_DTL_LEAD", ref m_dtblLead_master);          // リード管理マスタテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_CONTROLLER", ref m_dtblControllerTB);     // コントローラテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_CONTROLLER_DRV", ref m_dtblControllerDR); // コントローラドライブ電源テーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_TB", ref m_dtblTB);                       // TBテーブル
                calculatorUI.lib.comFuncUI.GetDBData("MNG_SPT_FAN", ref m_dtblFan_master);                   // FAN管理(冷却ファン有無)マスタテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_FAN", ref m_dtblFan);                     // FAN(冷却ファン有無)テーブル
                calculatorUI.lib.comFuncUI.GetDBData("MNG_SPT_IO", ref m_dtblIO_master);                     // IO電源管理マスタテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_MODULE_IO", ref m_dtblModule_IO);         // IO電源テーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_CNST_CALC_CAPA_AMP", ref m_dtblCalc_AMP);                // 電源容量計算テーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_BOOSTUP_STP_MOTOR", ref m_dtblBoostup);                   // コントローラ昇圧テーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_ACT_SPT_OPTION", ref m_dtblAct_option);                // オプションテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_BRAKE", ref m_dtblBrake);                 // ブレーキテーブル
                calculatorUI.lib.comFuncUI.GetDBData("TBL_PWR_POLE_FINALY", ref m_dtblPwr_Pole_Finaly);            // ポール毎質量データ処理テーブル
                calculatorUI.lib.comFuncUI.GetDBData("MNG_NAME_ACTUATOR", ref m_dtblName_Actuator);           // アクチュエータ名称管理
                calculatorUI.lib.comFuncUI.GetDBData("VIEW_GET_TBL_LEAD", ref m_dtblView_Get_Tbl_Lead);            // リード可搬質量テーブル
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, MethodBase.GetCurrentMethod().Name + " : " + ex.Message, calculatorUI.lib.libUI.APP_NAME[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 画面のDataTableの情報を変数に書く
        /// </summary>
        /// <remarks>
        /// 2cミドルウェア用の結果リストを開放する処理を追加。
        /// 2016/08/29 2cミドルウェア PG開発
        /// </remarks>
        private void DTRead()
        {
            // 20160607 ADD START
            // 状態タイミングチャートを作り直すために、画面のテーブルをみんな初期化しなければならない
            CALF050_MainObj.m_dtblResult_CycleTime.Rows.Clear();
            CALF050_MainObj.m_dtblResult_PowerCapacity.Rows.Clear();
            CALF050_MainObj.m_dtblResult_TimingChart.Clear();

            //↓↓2016/08/29 2cミドルウェア要望 Add
            CALF050_MainObj.m_lCycletime.Clear();
            // These clears run before InputCheck, so even a run that fails validation leaves the
            // main form's result lists empty.
            CALF050_MainObj.m_lTimingchart.Clear();
            CALF050_MainObj.m_lPowercapacity.Clear();

            // The regenerative and power consumption results are dropped too, whether or not those
            // modules run this time.
            CALF050_MainObj.m_lUnitResist.Clear();
            CALF050_MainObj.m_lUnitResistFullState.Clear();
            CALF050_MainObj.m_InformationRegenerativePower.Clear();
            CALF050_MainObj.m_clssResult_PowerConsumption = null;
            //↑↑-----------------------------------------------------

            // 20160607 ADD END

            try
            {
                m_dtblActuator = CALF050_MainObj.m_dtblActuator.Clone();
                m_dtblController = CALF050_MainObj.m_dtblController.Clone();
                m_dtblControllerAxis = CALF050_MainObj.m_dtblController_Axis.Clone();
                m_dtblDetail = CALF050_MainObj.m_dtblDetails.Clone();
                m_dtblOther = CALF050_MainObj.m_dtblOther.Clone(); //ADD  20160705 ↓高速計算
                m_dtblPositionData = CALF050_MainObj.m_dtblPositionData.Clone();
                m_dtblPattern = CALF050_MainObj.m_dtblOperationSetting_Axis.Clone();
                m_dtblStepinfo = CALF050_MainObj.m_dtblOperationSetting_Ope.Clone();
                m_dtblOpsetting = CALF050_MainObj.m_dtblOperationSetting.Clone();

                // These fields now share the main form's tables, so any change made to them during
                // the calculation is visible there as well.
                m_dtblActuator = CALF050_MainObj.m_dtblActuator;
                m_dtblController = CALF050_MainObj.m_dtblController;
                m_dtblControllerAxis = CALF050_MainObj.m_dtblController_Axis;
                m_dtblDetail = CALF050_MainObj.m_dtblDetails;
                m_dtblOther = CALF050_MainObj.m_dtblOther; //ADD  20160705 ↓高速計算
                m_dtblPositionData = CALF050_MainObj.m_dtblPositionData;
                // Only rows of the selected pattern are copied into new tables. If a pattern has
                // no rows, CopyToDataTable throws and the catch leaves these three fields holding
                // the column-only clones made above.
                m_dtblPattern = CALF050_MainObj.m_dtblOperationSetting_Axis.Select(calculatorUI.lib.libUI.enOperationSetting_Axis.Pattern.ToString() + "='" + m_iSelectedPattern + "'").CopyToDataTable();
                m_dtblStepinfo = CALF050_MainObj.m_dtblOperationSetting_Ope.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "='" + m_iSelectedPattern + "'").CopyToDataTable();
                m_dtblOpsetting = CALF050_MainObj.m_dtblOperationSetting.Select(calculatorUI.lib.libUI.enOperationSetting.Pattern.ToString() + "='" + m_iSelectedPattern + "'").CopyToDataTable();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DataTableを作る
        /// </summary>
        private void Init()
        {
            // 状態タイミングチャートを作り直すために、画面のテーブルをみんな初期化しなければならない
            CALF050_MainObj.m_dtblResult_CycleTime.Rows.Clear();
            CALF050_MainObj.m_dtblResult_PowerCapacity.Rows.Clear();
            CALF050_MainObj.m_dtblResult_TimingChart.Clear();

            //ADD  20160705 ↓高速計算
            CALF050_MainObj.m_clssResult_PowerConsumption = null;
            CALF050_MainObj.m_InformationRegenerativePower.Clear();

            // Init must run after DTRead, because the step loop below reads m_dtblStepinfo.
            l_axisinfo = new List<int>();

            // The wait columns are untyped, which makes them strings, so values are compared as
            // text; for example, Resolve is compared with "0".
            wait = new DataTable();
            wait.Columns.Add("Index");
            wait.Columns.Add("Axis");
            wait.Columns.Add("Step");
            wait.Columns.Add("Waxis");
            wait.Columns.Add("Wstep");
            wait.Columns.Add("Resolve");
            wait.Columns.Add("Order");
            wait.Columns.Add("Length");

            axis_step = new DataTable();
            axis_step.Columns.Add("Axis");
            axis_step.Columns.Add("Step");
            // Step alone is typed Int32, and the rows below store it through Convert.ToInt32.
            axis_step.Columns["Step"].DataType = System.Type.GetType("System.Int32");
            axis_step.Columns.Add("ActKbn");
            axis_step.Columns.Add("State");

            UserIO = new DataTable();
            UserIO.Columns.Add("StartTime");
            UserIO.Columns.Add("EndTime");
            UserIO.Columns.Add("UserIO");
            UserIO.Columns.Add("Step");
            UserIO.Columns.Add("ActKbn");
            UserIO.Columns.Add("ON/OFF");

            // Each run starts with fresh DataSets, which drops any results of an earlier run.
            Power = new DataSet();

            State = new DataSet();

            CycleTime = new DataSet();
            TimingChart = new DataSet();

            CycleTime_Result = new DataSet();
            CycleTime_Odr = new DataSet();
            UIO = new DataSet();


            // ユーザーIO軸
            for (int i = 0; i < m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "='" + m_iSelectedPattern + "'").Length; i++)
            {
                // One axis_step row per step of the selected pattern. m_dtblStepinfo already holds
                // only that pattern's rows, so the filter keeps every row, and the index i
                // addresses the same row in each Select.
                DataRow newDr = axis_step.NewRow();

                // An Axis of -1 marks a UserIO step, whose UserIO name is stored in the Axis
                // column instead. UserIO steps are therefore keyed by name and actuator steps by
                // axis number, for example "2".
                if (Convert.ToInt32(m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "='" + m_iSelectedPattern + "'")[i][calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString()]) == -1)
                    newDr[calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString()] = m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "='" + m_iSelectedPattern + "'")[i][calculatorUI.lib.libUI.enOperationSetting_Ope.UserIO.ToString()].ToString();
                else
                    newDr[calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString()] = m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "='" + m_iSelectedPattern + "'")[i][calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString()].ToString();
                newDr[calculatorUI.lib.libUI.enOperationSetting_Ope.Step.ToString()] = Convert.ToInt32(m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "='" + m_iSelectedPattern + "'")[i][calculatorUI.lib.libUI.enOperationSetting_Ope.Step.ToString()]);
                newDr[calculatorUI.lib.libUI.enOperationSetting_Ope.ActKbn.ToString()] = m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "='" + m_iSelectedPattern + "'")[i][calculatorUI.lib.libUI.enOperationSetting_Ope.ActKbn.ToString()];
                // Every step starts in state 1.
                newDr["State"] = 1;
                axis_step.Rows.Add(newDr);
            }

            refresh();
        }

        /// <summary>
        /// 条件設定、位置決めデータ設定、動作設定、各種パラメータ設定、その他パラメータ設定項目のチェック
        /// </summary>
        private void InputCheck()
        {
            // Checks run in a fixed order and stop at the first failure: empty actuator cells
            // (ex1), empty detail cells (ex2), load and limit checks in chkPositionSetting (ex8),
            // chkOperation, then each step's position and wait target (ex3, ex9, ex5).
            int irowloopmax = m_dtblActuator.Rows.Count;
            int icolumloopmax = m_dtblActuator.Columns.Count;
            int irowloopmax1 = m_dtblController.Rows.Count;
            int icolumloopmax1 = m_dtblController.Columns.Count;
            int irowloopmax2 = m_dtblDetail.Rows.Count;
            int icolumloopmax2 = m_dtblDetail.Columns.Count;
            int irowloopmax3 = m_dtblStepinfo.Rows.Count;

            // Axis numbers in the order they appear, with one entry per run of consecutive steps
            // on the same axis; step axes 1, 1, 2, 1 give [1, 2, 1].
            List<int> li = new List<int>();
            int i;

            //条件設定
            for (i = 0; i <= irowloopmax - 1; i++)
            {
                // Only actuators used by the selected pattern are checked; an empty cell in any
                // column other than Encoder, Motor or Lead throws ex1.
                int axis = Convert.ToInt32(m_dtblActuator.Rows[i][calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Axis.ToString()]);
                if (m_dtblPattern.Select(calculatorUI.lib.libUI.enOperationSetting_Axis_Exp.Axis.ToString() + "='" + axis + "'").Length != 0)
                {
                    for (int j = 0; j <= icolumloopmax - 1; j++)
                    {
                        if (m_dtblActuator.Rows[i][j].ToString().Equals(""))
                        {
                            // 20150420 エンコーダ条件 ADD START
                            if (!m_dtblActuator.Columns[j].ColumnName.ToString().Equals(calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Encoder.ToString())
                            // 20150420 エンコーダ条件 ADD END
                            && !m_dtblActuator.Columns[j].ColumnName.ToString().Equals(calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Motor.ToString()))
                            {
                                if(!m_dtblActuator.Columns[j].ColumnName.ToString().Equals(calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Lead.ToString()))
                                {
                                    throw new Exception("ex1");
                                }
                            }
                        }
                    }
                }
            }

            //位置決めデータ設定
            // start edit 20150507 位置決めデータ条件で、不要な項目をスキップするように変更
            for (i = 0; i <= irowloopmax2 - 1; i++)
            {
                // Detail rows of axes used by the pattern must have every column filled; the first
                // empty cell records the axis and its item name before ex2 is thrown.
                int axis = Convert.ToInt32(m_dtblDetail.Rows[i][calculatorUI.lib.libUI.CondSetFile.enDetails.Axis.ToString()]);
                if (m_dtblPattern.Select(calculatorUI.lib.libUI.enOperationSetting_Axis_Exp.Axis.ToString() + "='" + axis + "'").Length != 0)
                {
                    for (int j = 0; j <= icolumloopmax2 - 1; j++)
                    {
                        if (m_dtblDetail.Rows[i][j].ToString().Equals(""))
                        {
                            m_iAxisinfo = Convert.ToInt32(m_dtblDetail.Rows[i][calculatorUI.lib.libUI.CondSetFile.enDetails.Axis.ToString()]);
                            // The name array starts at detail column 3; for example, an empty
                            // column 5 reports DetailedInfo[language][2].
                            error_info = DetailedInfo[int.Parse(m_sLanguage)][j - 3];
                            throw new Exception("ex2");
                        }
                    }
                }
            }
            // End edit
            chkPositionSetting();

            chkOperation();

            // Builds li by comparing each step's axis with the last one added, so an axis that
            // appears again after another one is added again.
            for (int k = 0; k <= irowloopmax3 - 1; k++)
            {
                int iAxis = Convert.ToInt32(m_dtblStepinfo.Rows[k][calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString()]);
                if (k == 0)
                    li.Add(iAxis);
                else if (iAxis != li[li.Count - 1])
                    li.Add(iAxis);
            }

            for (int k = 0; k <= li.Count - 1; k++)
            {
                int iAxis = li[k];
                // Kept in the field so RunWorkerCompleted can name the actuator, or use error_UIO
                // when the value is -1.
                m_iAxisinfo = iAxis;

                // Selects every step of this axis from the whole step table, so an axis listed
                // twice in li has its steps checked twice with the same outcome.
                DataTable steps = m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString() + "='" + li[k] + "'").CopyToDataTable();

                for (int j = 0; j <= steps.Rows.Count - 1; j++)
                {
                    if (m_iAxisinfo == -1) // m_iAxisinfoがマイナス1の場合，ユーザIO
                    {
                        error_UIO = steps.Rows[j][calculatorUI.lib.libUI.enOperationSetting_Ope.UserIO.ToString()].ToString();
                    }
                    int iActKbn = Convert.ToInt32(steps.Rows[j][calculatorUI.lib.libUI.enOperationSetting_Ope.ActKbn.ToString()]);
                    // Updated before each check, so any code thrown below reports this step.
                    stepinfo = Convert.ToInt32(steps.Rows[j][calculatorUI.lib.libUI.enOperationSetting_Ope.Step.ToString()]);
                    // Action kinds 3 and 6 refer to a position number. Kind 3 needs a matching
                    // positioning-mode row and kind 6 a push-mode row. If none exists, the step fails
                    // with ex9.
                    if (iActKbn.Equals(3) || iActKbn.Equals(6))
                    {
                        int iPositionNo = Convert.ToInt32(steps.Rows[j][calculatorUI.lib.libUI.enOperationSetting_Ope.PositionNo.ToString()]);
                        int iCntData;
                        if (iActKbn.Equals(3))
                        {
                            // Counts position rows with this axis and position number whose
                            // ActionMode matches the step kind; only their existence matters for
                            // ex9.
                            iCntData = m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis.ToString() + "='" + iAxis + "' and " + calculatorUI.lib.libUI.enPositionSetting.PositionID.ToString() + "='" + iPositionNo + "' and " + calculatorUI.lib.libUI.enPositionSetting.ActionMode.ToString() + "='" + calculatorUI.lib.libUI.Const.ActionMode.Positioning.GetHashCode() + "'").Length;
                        }
                        else
                        {
                            iCntData = m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis.ToString() + "='" + iAxis + "' and " + calculatorUI.lib.libUI.enPositionSetting.PositionID.ToString() + "='" + iPositionNo + "' and " + calculatorUI.lib.libUI.enPositionSetting.ActionMode.ToString() + "='" + calculatorUI.lib.libUI.Const.ActionMode.Push.GetHashCode() + "'").Length;
                        }

                        if (iCntData > 0)
                        {
                            // The two modes are read from the first row with this axis and
                            // position number, whatever its ActionMode.
                            int iActMode = Convert.ToInt32(m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis.ToString() + "='" + iAxis + "' and " + calculatorUI.lib.libUI.enPositionSetting.PositionID.ToString() + "='" + iPositionNo + "'")[0][calculatorUI.lib.libUI.enPositionSetting.ActionMode.ToString()]);
                            int iAccutimeMode = Convert.ToInt32(m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis.ToString() + "='" + iAxis + "' and " + calculatorUI.lib.libUI.enPositionSetting.PositionID.ToString() + "='" + iPositionNo + "'")[0][calculatorUI.lib.libUI.enPositionSetting.AccelerationMode.ToString()]);
                            // ActionMode must be 0 or 1, and AccelerationMode 0, 1 or 2; any other
                            // value records the position number and throws ex3.
                            if (!iActMode.Equals(0) && !iActMode.Equals(1))
                            {
                                error_position = iPositionNo;
                                throw new Exception("ex3");
                            }
                            // 20151015 Mod Start 常規処理化に伴い、時間指定での加速時間も許可するように変更
                            if (!iAccutimeMode.Equals(0) && !iAccutimeMode.Equals(2) && !iAccutimeMode.Equals(1))
                            {
                                error_position = iPositionNo;
                                throw new Exception("ex3");
                            }
                            // 20151015 Mod End
                        }
                        else
                        {
                            // No position row of the mode this step kind requires, so ex9 is
                            // thrown and reported with stepinfo.
                            throw new Exception("ex9");
                        }
                    }
                    else if (iActKbn == (int)(calculatorUI.lib.libUI.Const.ActKbn.WaitFoCompletion))
                    {
                        // A wait for completion must point at an existing step. A target beginning with "U"
                        // is looked up by UserIO name, and any other target by axis number.
                        // Substring(0, 1) throws on an empty target.
                        string pendentFunctionAxis = steps.Rows[j][calculatorUI.lib.libUI.enOperationSetting_Ope.PendentFunctionAxis.ToString()].ToString();
                        string pendentFunctionStep = steps.Rows[j][calculatorUI.lib.libUI.enOperationSetting_Ope.PendentFunctionStep.ToString()].ToString();
                        // For example, a target "U3" with step 2 must match a step row with UserIO
                        // "U3" and Step 2, while a target "4" with step 2 must match Axis 4 and
                        // Step 2.
                        if (!pendentFunctionAxis.Substring(0, 1).Equals("U"))
                        {
                            if (m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString() + "='" + pendentFunctionAxis + "' and " + calculatorUI.lib.libUI.enOperationSetting_Ope.Step.ToString() + "='" + pendentFunctionStep + "'").Length == 0)
                            {
                                throw new Exception("ex5");
                            }
                        }
                        else
                        {
                            if (m_dtblStepinfo.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.UserIO.ToString() + "='" + pendentFunctionAxis + "' and " + calculatorUI.lib.libUI.enOperationSetting_Ope.Step.ToString() + "='" + pendentFunctionStep + "'").Length == 0)
                            {
                                throw new Exception("ex5");
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 位置決めデータ設定チェック
        /// </summary>
        private void chkPositionSetting()
        {
            //動作設定
            foreach (DataRow drP in m_dtblPattern.Select("Pattern = " + m_iSelectedPattern + " and AxisKbn = " + calculatorUI.lib.libUI.Const.AxisKbn.Axis.GetHashCode(), "Axis"))
            {
                // drP runs over the pattern's rows with AxisKbn Axis, sorted by Axis, and each is
                // matched to its actuator rows by axis number; axes with no position data are
                // skipped.
                foreach (DataRow drL in m_dtblActuator.Select("Axis = '" + drP["Axis"].ToString() + "'"))
                {
                    //位置決めデータで使用されているアクチュエータのみのデータ(DataTable)を方式により区分して荷重状態テーブルを取得　ここから

                    if (m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis.ToString() + "='" 
                        + drL[calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Axis.ToString()] + "'").Length != 0)
                    {
                        // dt receives the load-carrier rows for this lead model and installation
                        // direction, each with a carried load and its maximum acceleration and
                        // speed.
                        DataTable dt = new DataTable();
                            // 荷重状態テーブルを取得
                            Dictionary<string, string> Where = new Dictionary<string, string>();
                            Where.Add("ID_MODEL_DTL_LEAD", drL[calculatorUI.lib.libUI.CondSetFile.enActuatorCol.IDModelDetailLead.ToString()].ToString());
                            Where.Add("DIR_INSTALL", drL[calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Postural.ToString()].ToString());
                            calculatorUI.lib.comFuncUI.GetDBData("TBL_ACC_VEL_DPND_LOAD_CARRIER", ref dt, Where);

                        // Position columns are read by index: 4 is the load, 6 the speed, 7 the
                        // acceleration, 8 the deceleration, and 2 is the value shown in the
                        // messages.
                        foreach (DataRow drPos in m_dtblPositionData.Select("Axis = " + drP["Axis"].ToString()))
                        {
                            //動作設定の条件で，加速度，減速度と，速度のチェック
                            double dPosLoad = double.Parse(drPos[4].ToString());

                            DataRow[] rows;
                            // Keeps rows whose carried load is at least the position's load,
                            // highest acceleration first, so rows[0] gives the largest allowed
                            // acceleration. For example, with a 3 kg load and rows for 2, 5 and 10
                            // kg, the 5 and 10 kg rows remain and the larger of their
                            // accelerations is used.
                            rows = dt.Select("LOAD_CARRIER__1KG >= " + dPosLoad + "", "MAX_ACC__1G desc");
                            if (rows.Length != 0)	//'荷重状態テーブルのデータに一致する内容があった場合、処理を実行
                            {
                                double dPosAcc = double.Parse(rows[0]["MAX_ACC__1G"].ToString());
                                // Deceleration is bounded by the same maximum acceleration value.
                                double dPosDec = double.Parse(rows[0]["MAX_ACC__1G"].ToString());

                                // 20160301 ADD START 上位の状態が：OK、下位の状態が×になる状態があるので、判定制御を追加
                                if (double.Parse(drPos[7].ToString()) > dPosAcc)
                                {
                                    error_info_position = string.Format(calculatorUI.lib.libUI.Message.E070_010[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF000.ACCELERATION[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF000.ACCELERATION[int.Parse(m_sLanguage)], drL[10], drPos[2]);
                                    throw new Exception("ex8");
                                }

                                if (double.Parse(drPos[8].ToString()) > dPosDec)
                                {
                                    error_info_position = string.Format(calculatorUI.lib.libUI.Message.E070_010[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF000.DECCELERATION[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF000.DECCELERATION[int.Parse(m_sLanguage)], drL[10], drPos[2]);
                                    throw new Exception("ex8");
                                }

                                // Same filter sorted by speed, so rows[0] is now the fastest row
                                // allowed for the load; the filter matched above, so it is not
                                // empty.
                                rows = dt.Select("LOAD_CARRIER__1KG >= " + dPosLoad + "", "MAX_VEL__MMpS desc");
                                double dPosVel = double.Parse(rows[0]["MAX_VEL__MMpS"].ToString());

                                // 20160301 ADD END

                                if (double.Parse(drPos[6].ToString()) > dPosVel)
                                {
                                    error_info_position = string.Format(calculatorUI.lib.libUI.Message.E070_010[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF000.SPEED[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF000.SPEED[int.Parse(m_sLanguage)], drL[10], drPos[2]);
                                    throw new Exception("ex8");
                                }

                                // 20160301 ADD START ACC、DEC、VELを満たす荷重状態が全くない場合はエラーにする
                                //上位の状態：OK下位の状態；×対策
                                rows = dt.Select("LOAD_CARRIER__1KG >= " + dPosLoad
                                    + " and MAX_ACC__1G >= " + double.Parse(drPos[7].ToString())
                                    + " and MAX_ACC__1G >= " + double.Parse(drPos[8].ToString())       
                                    + " and MAX_VEL__MMpS >= " + double.Parse(drPos[6].ToString()) + "");      

                                // The separate maxima can come from different rows, so one single
                                // row must meet load, acceleration, deceleration and speed
                                // together. For example, a 3 kg position at 0.8 G and 800 mm/s,
                                // with a 5 kg row at 1 G and 600 mm/s and a 10 kg row at 0.5 G and
                                // 900 mm/s, passes each check alone but gets E070_015.
                                if (rows.Length.Equals(0))
                                {
                                    error_info_position = string.Format(calculatorUI.lib.libUI.Message.E070_015[int.Parse(m_sLanguage)], drL[10], drPos[2]);
                                    throw new Exception("ex8");
                                }

                                // 20160301 ADD END
                            }
                            else
                            {
                                //荷重状態テーブルのデータに一致する内容がない場合、可搬データなしのエラー
                                //リード可搬質量テーブルから最大可搬質量を取得 ここから
                                String strID_MODEL_DTL_LEAD = drL[calculatorUI.lib.libUI.CondSetFile.enActuatorCol.IDModelDetailLead.ToString()].ToString();
                                // With no load-carrier row at or above the load, the limit comes
                                // from the maximum transport load for this lead; actuator columns
                                // 21 and 11 are passed by position as its second and third
                                // arguments.
                                decimal dTIGHT_LEN = calculatorUI.lib.comFuncUI.chgNumeric(drL[21].ToString());
                                String strDIR_INSTALL = drL[11].ToString();
                                double MaxTransportLoad = calculatorUI.lib.comFuncUI.getMaxTransportLoad(strID_MODEL_DTL_LEAD, dTIGHT_LEN, strDIR_INSTALL);
                                //リード可搬質量テーブルから最大可搬質量を取得 ここまで                    

                                if (dPosLoad > MaxTransportLoad) //可搬なしチェック
                                {
                                    // Only a load above that maximum fails here; a load at or
                                    // below it passes without any acceleration or speed check.
                                    error_info_position = string.Format(calculatorUI.lib.libUI.Message.E070_020[int.Parse(m_sLanguage)], drL[10], drPos[2]);
                                    throw new Exception("ex8");
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region " 区分値 "

        /// <summary>
        /// ローダーで使う区分値
        /// </summary>
        private static class PublicModule
        {
            /// <summary>
            /// Holds the values that DoWork stores in m_ierror and the values used in the wait
            /// table's Resolve column.
            /// </summary>
            public static class Code
            {
                /// <summary>
                /// 計算エラー（m_ierror の値。0 はエラーなし）
                /// </summary>
                public enum CalculateError
                {
                    /// <summary>
                    /// Numbering starts at 1, so the default 0 of m_ierror means no error; the rest
                    /// follow in order, so Pwmax is 2, OrderType1 10 and Enable 13.
                    /// </summary>
                    NO_NEED_CALCULATE = 1,  // アクチュエーター情報の未入力（ex1）
                    Pwmax,                  // 詳細設定の未入力（ex2）
                    PublicError,            // ポジションデータの不備（ex3）
                    Allopsm,                // ポジションデータの範囲外（ex4）
                    Allsge2,                // 完了待ちの対象なし（ex5）
                    AllAxisWait,            // 待機のまま終わらない軸（ex6）
                    BackGround,             // 動作パターンの不備（ex7）
                    BackGround2,            // ポジションデータの制限超過（ex8）
                    Needx,                  // ポジションが存在しない（ex9）
                    OrderType1,             // データベースの不備
                    OrderType3,             // 動作なし（ex10）
                    NotSetting,             // 予期せぬ例外
                    Enable                  // 計算中止（Escキー）
                }

                /// <summary>
                /// 完了待ちの解除状態（wait テーブルの Resolve 列）
                /// </summary>
                public enum e_Resolve
                {
                    /// <summary>
                    /// Compared as text with the untyped Resolve column, so a wait is listed as
                    /// unresolved when its Resolve is "0".
                    /// </summary>
                    False = 0,  // 未解除
                    True = 1    // 解除済み
                }
            }
        }

        #endregion
    }
}
