/*
 * Shows a timing chart of calculation results in a form that works on its own copies of the main
 * form's tables. The constructor copies either the file-read result table or the live result
 * table, plus the signal-selection table. Load then sets the language and title, looks up the
 * pattern name, and builds both cursor context menus. It next builds one checkbox, label and
 * colour panel per displayed signal, wires their events, fills the colours, draws the chart and
 * creates ten cursor panels. Per-signal data lives in parallel arrays indexed by display position,
 * so setSignalList must run before setEvent, the highlight loop and the colour setup.
 * m_bChartDrowOK gates drawing while colours are being assigned.
 */
#region 

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Reflection;
using System.Resources;

using calculatorUI.lib;
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using calculatorDLL;

#endregion

namespace calculatorUI.form
{
    public partial class CALF110_TimingChart : MdiTopForm
    {
        #region __Memberd__

        /// <summary>言語</summary>
        private string m_sLanguage;
        /// <summary>結果データ（タイミングチャート）</summary>
        private DataTable m_dtblResult_TimingChart;
        /// <summary>タイミングチャート表示信号選択テーブル</summary>
        private DataTable m_dtblTimingChart_SelectSignal;
        /// <summary>タイミングチャート表示信号選択テーブル　表示信号のみ</summary>
        private DataRow[] m_drmTimingChart_SelectSignal;

        /// <summary>表示信号（非表示）</summary>
        private const int SIGNAL_HIDE = 0;
        /// <summary>表示信号（表示）</summary>
        private const int SIGNAL_DISP = 1;

        /// <summary>コンボボックスの最大表示数</summary>
        private const int MAX_DROPDOWN_SIZE = 15;
        /// <summary>表示の移動の移動量（画面サイズX倍掛け）</summary>
        private const double BTN_SCROLL_SIZE_X = 0.5;
        /// <summary>表示の移動の移動量（画面サイズY倍掛け）</summary>
        private const double BTN_SCROLL_SIZE_Y = 0.3;
        /// <summary>カーソルの最大数</summary>
        private const int CHART_DEFAULT_DISTP_COUNT = 10;

        /// <summary>メイン画面</summary>
        private CALF050_Main MainForm;
        /// <summary>動作パターン</summary>
        private int m_iOperationPattern;
        /// <summary>動作パターン名</summary>
        private string m_sPatternName;
        /// <summary>最大時間</summary>
        private decimal m_decMaxTime;

        /// <summary>結果データファイルから読込フラグ</summary>
        int m_iFileReadFLG;
        private bool bFormLoad;

        /// <summary>結果データファイル名</summary>
        private string m_sResultFileName = "";

        public string m_sCALF112_TargetData = "";
        public int m_iCALF112_Edge = -1;
        public int m_iCALF112_Count = 1;
        public double m_dCALF112_DiscreteTime = -1d;

        private bool m_bSizeChange = true;

        #region チャート表示信号選択

        /// <summary>デフォルトの分割点数</summary>
        int m_iDefSplitDistance;

        /// <summary>チェックボックス</summary>
        CheckBox[] m_ListCheckBox;
        /// <summary>ラベル</summary>
        Label[] m_ListLabel;
        /// <summary>カラーパネル</summary>
        Panel[] m_ListPanelColor;
        /// <summary>色を格納するデータ</summary>
        Color[] m_ListColor;
        /// <summary>チャート軸</summary>
        int[] m_ListAxisKbn;
        /// <summary>UIONo</summary>
        int[] m_ListAxisUIO_No;
        /// <summary>信号種別</summary>
        int[] m_ListAxisSignalType;
        /// <summary>ラベル</summary>
        string[] m_ListColName;
        /// <summary>ラベル（ユーザ定義名なども含む）</summary>
        string[] m_ListDispSignalName;

        /// <summary>表示信号数</summary>
        double m_dSignalListCnt;
        /// <summary>表示系列数</summary>
        int m_iDispSeriesCnt;
        /// <summary>Y軸単位（上端、下端）</summary>
        bool[,] m_bListAxisEdge;

        /// <summary>描画OK</summary>
        bool m_bChartDrowOK = true;
        /// <summary>CursorのSetロケーションが完了したか</summary>
        bool m_bSetCursorSetOK = false;

        /// <summary>描画後</summary>
        bool m_bChartDrowAfter = false;

        bool m_bScroll;

        /// <summary>ハイライト</summary>
        Panel[] m_pnlEmphasis;

        #endregion

        #region チャート

        /// <summary>
        /// setSignalList divides the list panel width, less three margins, into 1+9+2 = 12 units:
        /// the checkbox gets 1 unit and the label 9. For example, width 372 gives 372-30 = 342, and
        /// 342/12 = 28 by integer division, so the checkbox is 28 px and the label 252 px.
        /// </summary>
        int m_iSignalList_Margin = 10;
        int m_iCheckWidth = 1;
        int m_iLabelWidth = 9;
        int m_iComboWidth = 2;
        int m_iChrTiming_Margin = 5;

        #endregion

        #region 補助軸

        decimal m_decScrollX = (decimal)0.3;

        #endregion

        #region カーソル

        /// <summary>
        /// Holds one panel per cursor slot, ten in all to match CHART_DEFAULT_DISTP_COUNT.
        /// setCursor fills it in index order.
        /// </summary>
        Panel[] m_pnlCursor = new Panel[10];

        /// <summary>カーソル線色　標準</summary>
        Color m_cCursorDefault = Color.Red;
        /// <summary>カーソル線色　ドラッグ中</summary>
        Color m_cCursorDrag = Color.SkyBlue;

        /// <summary>
        /// setCursor appends the 1-based slot number to these prefixes, so slot index 2 gets the
        /// panel "pnlTimingChartT3" and the labels "txtTimingChartT3" and "txtTimingChartB3".
        /// </summary>
        private string m_sCursorName = "pnlTimingChartT";
        private string m_sCursorTextTName = "txtTimingChartT";
        private string m_sCursorTextBName = "txtTimingChartB";
        /// <summary>表示カーソルの数</summary>
        int m_iCursorDispCnt = 2;
        /// <summary>カーソルの位置</summary>
        int[] m_iDefCursorX = new int[10] { 115, 604, 0, 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Every cursor line starts at y 41 and is 2 by 360 px. Its "T" label sits at y 15 and its
        /// time label at y 435. setCursor turns AutoSize on after assigning the label sizes below,
        /// so the labels end up sized to their text.
        /// </summary>
        int m_iCursorY = 41;
        Size m_szCursor = new Size(2, 360);
        int m_iCursorTextT_Y = 15;
        int m_iCursorTextB_Y = 435;
        Size m_szCursorTextT = new Size(23, 10);
        Size m_szCursorTextB = new Size(60, 10);

        /// <summary>表示状態（0：非表示、1：表示）、-1：未設定</summary>
        int[] m_iDisplay = new int[10] { 1, 1, -1, -1, -1, -1, -1, -1, -1, -1 };
        /// <summary>カーソルの時間X</summary>
        double[] m_dCursorTimeX = new double[10];

        #endregion

        #region マウスDrag中

        /// <summary>マウスの位置</summary>
        Point m_MousePoint;
        /// <summary>カーソルのD&D中か</summary>
        bool m_bCurVDragging = false;
        /// <summary>チャートのD&D中の添え字を保持</summary>
        int m_iChrHDragging = -1;
        /// <summary>選択された信号</summary>
        int m_iSelectLine = -1;

        #endregion

        #region コントロール

        private System.ComponentModel.IContainer components;
        private ToolTip ttCursor;
        private ContextMenuStrip cmsCursor;
        private ToolStripMenuItem HideAllCursor;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem AddNewCursor;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem DeleteCursor;
        private ToolStripMenuItem DeleteAllCursor;
        private ContextMenuStrip cmsToolBtn;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripDropDownButton tsbCursor;
        private ToolStripButton tsbSearch;
        private ToolStripButton tsbSignalSelect;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbMagnificationY;
        private ToolStripButton tsbReducingY;
        private ToolStripButton tsbMagnificationX;
        private ToolStripButton tsbReducingX;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbDisplayState;
        private ToolStrip tsRibbon;
        private CalculatorChart chrTiming;
        private VisualGroupBox gbSignalList;
        private Panel pnlSignalList;
        private Label lblDisplay;
        private Button btnSignalSelect;
        private Label lblOperationSetting;
        private SplitContainer scTimingChart;
        private Label lblTitle110;
        private VisualGroupBox gbCursorTime;
        private Panel Pnl_txtCurTime4;
        private TextBox txtCurTime4;
        private VisualComboBox cmbCur1F;
        private Panel Pnl_txtCurTime3;
        private TextBox txtCurTime3;
        private Panel Pnl_txtCurTime2;
        private TextBox txtCurTime2;
        private Label cmbCur4Unit;
        private Label cmbCur2Unit;
        private Label lblCur4Bet2;
        private Label lblCur2Bet2;
        private Label lblCur4Between;
        private Panel Pnl_txtCurTime1;
        private TextBox txtCurTime1;
        private VisualComboBox cmbCur4T;
        private Label lblCur2Between;
        private VisualComboBox cmbCur4F;
        private VisualComboBox cmbCur2T;
        private Label cmbCur3Unit;
        private VisualComboBox cmbCur2F;
        private Label lblCur3Bet2;
        private Label cmbCur1Unit;
        private Label lblCur3Between;
        private VisualComboBox cmbCur1T;
        private VisualComboBox cmbCur3T;
        private Label lblCur1Bet2;
        private VisualComboBox cmbCur3F;
        private Label lblCur1Between;

        #endregion

        #endregion

        #region __Constructor__
        /// <summary>
        /// タイミングチャート詳細
        /// </summary>
        /// <param name="MainForm">メイン画面</param>
        /// <param name="iFileReadFLG">結果データファイルから読込フラグ</param>
        public CALF110_TimingChart(CALF050_Main MainForm, int iFileReadFLG)
        {
            #region Initialize

            // m_sLanguage is later passed to int.Parse and used as an index into the per-language
            // text arrays, so it must be a numeric string.
            this.MainForm = MainForm;
            m_sLanguage = MainForm.m_sLanguage;
            m_iFileReadFLG = iFileReadFLG;


            //結果データファイルから読込フラグをチェック
            if (iFileReadFLG == 1)
            {
                // DataTable.Copy duplicates structure and rows, so changes made on this form do
                // not reach the main form's table.
                m_dtblResult_TimingChart = MainForm.m_dtblResult_TimingChart_FRead.Copy();
            }
            else
            {
                m_dtblResult_TimingChart = MainForm.m_dtblResult_TimingChart.Copy();
            }
            // The signal-selection table is copied whatever the flag is. Its DispFLG and
            // DisplayOrder columns drive setSignalList.
            m_dtblTimingChart_SelectSignal = MainForm.m_dtblTimingChart_SelectSignal.Copy();


            // Controls such as tsRibbon and scTimingChart exist only after InitializeComponent, so
            // everything below depends on this call coming first.
            InitializeComponent();

            //1207 form common リボン
            //リボン色の反映
            var tsRenderer = new CustomRendererForCalcResult();
            // Fully opaque yellow (R 255, G 217, B 0) passed to the custom ribbon renderer.
            tsRenderer.ConceptColor = Color.FromArgb(255, 255, 217, 00);
            this.tsRibbon.Renderer = tsRenderer;
            //1207 form common リボン

            //Charting component의 z-order가 바뀌는 경우가 발생
            //코드실행 순서에 따라 scTimingChart를 맨 위로 가져옴
            scTimingChart.BringToFront();

            this.MainForm = MainForm;
            // The file name is used only by Load for the window title when the file-read flag is
            // 1.
            this.m_sResultFileName = MainForm.m_sResultFileName;
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this.chrTiming, true, null);
            #endregion
        }
        #endregion


        #region __Event_CALF110_TimingChart__

        /// <summary>
        /// タイミングチャート詳細
        /// </summary>
        /// <param name="sender">CALF110_TiminigChart</param>
        /// <param name="e">イベントデータ</param>
        private void CALF110_TimingChart_Load(object sender, EventArgs e)
        {
            //言語セット
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);

            //1207 form common リボン
            //言語切り替え
            comFuncUI.SetLanguageItem(this.Name, tsRibbon, m_sLanguage);
            //1207 form common リボン

            if (m_iFileReadFLG.Equals(1))
            {
                // Path.GetFileName drops the directory, so a result file "…\run1.csv" gives the
                // title "<form name>:run1.csv".
                this.Text = FormName.CALF110[int.Parse(MainForm.m_sLanguage)] + ":" + Path.GetFileName(this.m_sResultFileName);
            }
            else
            {
                this.Text = FormName.CALF110[int.Parse(MainForm.m_sLanguage)];
            }

            //結果データファイルから読込フラグをチェック
            if (m_iFileReadFLG.Equals(1))
            {
                // Results read from a file have no operation pattern lookup, so the pattern label
                // is hidden.
                lblOperationSetting.Visible = false;
            }
            else
            {
                // The pattern number is read from column 1 of the first result row. The table must
                // have at least one row, and that cell must parse as an integer, or Load throws.
                m_iOperationPattern = int.Parse(m_dtblResult_TimingChart.Rows[0][1].ToString());
                // DataTable.Select filter such as "Pattern = '3'", using the enum member's name as
                // the column name.
                DataRow[] drmOperationSetting_Select = MainForm.m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = '" + m_iOperationPattern + "'");
                //動作中の制御セットの取得
                if (drmOperationSetting_Select.Length != 0)
                {
                    // Only the first matching row is used. Any further rows with the same pattern
                    // are ignored.
                    m_sPatternName = drmOperationSetting_Select[0][(int)enOperationSetting.PatternName].ToString();
                }
                else
                {
                    // With no matching operation setting, the label shows an empty pattern name
                    // instead of failing.
                    m_sPatternName = "";
                }
            }
            //パターン名の表示
            lblOperationSetting.Text = m_sPatternName;

            // Runs with the initial cursor states {1,1,-1,…} and a count of 2. Both menus
            // therefore get "hide all", a separator, "add cursor", a separator, "delete selected"
            // and "delete all". They get no "show all", because no slot is 0.
            setContextMenu();

            //表示信号制御の作成
            setSignalList();
            //イベント処理を紐づける
            setEvent();

            //チャートのチラつきを減らす
            comFuncUI.EnableDoubleBuffering(this.chrTiming);

            // The highlight array is allocated in setSignalList, so this loop must run after it.
            // m_dSignalListCnt is a double but holds a whole row count. The panels are created
            // hidden and are not added to any control here.
            for (int ii = 0; ii < m_dSignalListCnt; ii++)
            {
                m_pnlEmphasis[ii] = new Panel();
                m_pnlEmphasis[ii].Visible = false;
            }
            //カラーパレットデータ登録
            setColorSet();

            //チャート描画
            drwChart();
            //カーソル描画（位置と表示状態を初期化）
            setCursor();

            //描画完了
            m_bSetCursorSetOK = true;

            // The resources are looked up under the base name "<assembly
            // name>.Properties.Resources" in the executing assembly.
            Assembly assembly = Assembly.GetExecutingAssembly();
            ResourceManager rsxm = new ResourceManager(assembly.GetName().Name + ".Properties.Resources", assembly);
            // The icon is fetched by its resource key and cast to Icon.
            this.Icon = (Icon)rsxm.GetObject("タイミングチャート_黄色_16");
        }

        /// <summary>
        /// タイミングチャート詳細
        /// </summary>
        /// <param name="sender">CALF110_TiminigChart</param>
        /// <param name="e">イベントデータ</param>
        private void CALF110_TimingChart_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the cursor time labels created in setCursor were built
            // while these times were still 0. Cursor 1 is placed at time 0 and cursor 2 at the
            // maximum time.
            m_dCursorTimeX[0] = 0;
            m_dCursorTimeX[1] = (double)m_decMaxTime;

            // The tooltip is set again here, because setCursor's call ran before these cursor
            // times were assigned.
            SetToolTip();
        }

        #endregion


        #region __Method__

        /// <summary>
        /// Rebuilds both context menus from the current cursor states. Each menu is cleared first,
        /// so calling this again does not pile up duplicate items.
        /// </summary>
        private void setContextMenu()
        {
            //表示カーソルの表示非表示
            bool blAllHide = false;
            // blAllHide becomes true if any slot is 0 (hidden), and blAllDisp if any slot is 1
            // (shown). Slots at -1 (unset) count as neither.
            bool blAllDisp = false;
            // All ten slots are checked, not just the displayed count.
            for (int ii = 0; ii < CHART_DEFAULT_DISTP_COUNT; ii++)
            {
                if (m_iDisplay[ii].Equals(SIGNAL_HIDE))
                    blAllHide = true;
                else if (m_iDisplay[ii].Equals(SIGNAL_DISP))
                    blAllDisp = true;
            }

            //ContextMenu
            //カーソルのチェック
            cmsCursor.Items.Clear();
            // "Hide all" is offered when at least one cursor is shown, and "show all" (below) when
            // at least one is hidden. Both can appear together.
            if (blAllDisp)
            {
                ToolStripMenuItem AllHide = new ToolStripMenuItem();
                AllHide.Name = "AllHideChart";
                AllHide.Text = Const.CALF110.AllHide[int.Parse(m_sLanguage)];
                cmsCursor.Items.Add(AllHide);
            }
            if (blAllHide)
            {
                ToolStripMenuItem AllReDisp = new ToolStripMenuItem();
                AllReDisp.Name = "AllDispChart";
                AllReDisp.Text = Const.CALF110.AllReDisp[int.Parse(m_sLanguage)];
                cmsCursor.Items.Add(AllReDisp);
            }
            // "Add cursor" is offered only while fewer than ten cursors are displayed.
            if (m_iCursorDispCnt < CHART_DEFAULT_DISTP_COUNT)
            {
                cmsCursor.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem AddCursor = new ToolStripMenuItem();
                AddCursor.Name = "AddCursorChart";
                AddCursor.Text = Const.CALF110.AddCursor[int.Parse(m_sLanguage)];
                cmsCursor.Items.Add(AddCursor);
            }
            // The delete entries appear only when at least one cursor is displayed.
            if (!m_iCursorDispCnt.Equals(0))
            {
                cmsCursor.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem SelectCurDel = new ToolStripMenuItem();
                SelectCurDel.Name = "SelectCurDelChart";
                SelectCurDel.Text = Const.CALF110.SelectCurDel[int.Parse(m_sLanguage)];
                cmsCursor.Items.Add(SelectCurDel);
                ToolStripMenuItem AllCurDel = new ToolStripMenuItem();
                AllCurDel.Name = "AllCurDelChart";
                AllCurDel.Text = Const.CALF110.AllCurDel[int.Parse(m_sLanguage)];
                cmsCursor.Items.Add(AllCurDel);
            }

            //Cursor移動のチェック
            cmsToolBtn.Items.Clear();
            // Same rules as the cursor menu. The item names differ only in their suffix, "TB" here
            // and "Chart" there.
            if (blAllDisp)
            {
                ToolStripMenuItem AllHide = new ToolStripMenuItem();
                AllHide.Name = "AllHideTB";
                AllHide.Text = Const.CALF110.AllHide[int.Parse(m_sLanguage)];
                cmsToolBtn.Items.Add(AllHide);
            }
            if (blAllHide)
            {
                ToolStripMenuItem AllReDisp = new ToolStripMenuItem();
                AllReDisp.Name = "AllDispTB";
                AllReDisp.Text = Const.CALF110.AllReDisp[int.Parse(m_sLanguage)];
                cmsToolBtn.Items.Add(AllReDisp);
            }
            if (m_iCursorDispCnt < CHART_DEFAULT_DISTP_COUNT)
            {
                cmsToolBtn.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem AddCursor = new ToolStripMenuItem();
                AddCursor.Name = "AddCursorTB";
                AddCursor.Text = Const.CALF110.AddCursor[int.Parse(m_sLanguage)];
                cmsToolBtn.Items.Add(AddCursor);
            }
            if (!m_iCursorDispCnt.Equals(0))
            {
                cmsToolBtn.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem SelectCurDel = new ToolStripMenuItem();
                SelectCurDel.Name = "SelectCurDelTB";
                SelectCurDel.Text = Const.CALF110.SelectCurDel[int.Parse(m_sLanguage)];
                cmsToolBtn.Items.Add(SelectCurDel);
                ToolStripMenuItem AllCurDel = new ToolStripMenuItem();
                AllCurDel.Name = "AllCurDelTB";
                AllCurDel.Text = Const.CALF110.AllCurDel[int.Parse(m_sLanguage)];
                cmsToolBtn.Items.Add(AllCurDel);
            }

        }

        /// <summary>
        /// 表示信号制御
        /// </summary>
        private void setSignalList()
        {
            
            // Keeps only rows whose DispFLG is '1', sorted by the DisplayOrder column. The
            // position in this array becomes the index for every parallel list below.
            m_drmTimingChart_SelectSignal = m_dtblTimingChart_SelectSignal.Select(
                calculatorUI.lib.libUI.CalcResult.enTimingChart_SelectSignal.DispFLG.ToString() + " = '" + CALF110_TimingChart.SIGNAL_DISP + "'",
                calculatorUI.lib.libUI.CalcResult.enTimingChart_SelectSignal.DisplayOrder.ToString());

            //制御の作成
            m_dSignalListCnt = m_drmTimingChart_SelectSignal.Length;
            // Every per-signal array is sized to the same row count, so index i always refers to
            // the same signal across them all.
            m_ListCheckBox = new CheckBox[(int)m_dSignalListCnt];
            m_ListLabel = new Label[(int)m_dSignalListCnt];
            m_ListPanelColor = new Panel[(int)m_dSignalListCnt];
            m_ListColor = new Color[(int)m_dSignalListCnt];
            m_ListAxisKbn = new int[(int)m_dSignalListCnt];
            m_ListAxisUIO_No = new int[(int)m_dSignalListCnt];
            m_ListColName = new string[(int)m_dSignalListCnt];
            m_ListAxisSignalType = new int[(int)m_dSignalListCnt];
            m_ListDispSignalName = new string[(int)m_dSignalListCnt];
            m_bListAxisEdge = new bool[(int)m_dSignalListCnt, 2];
            m_pnlEmphasis = new Panel[(int)m_dSignalListCnt];
            //チェックボックスの横幅
            int CheckWidth = ((int)pnlSignalList.Width - (m_iSignalList_Margin * 3)) / (m_iCheckWidth + m_iLabelWidth + m_iComboWidth) * m_iCheckWidth;
            //ラベルの横幅
            int LabelWidth = ((int)pnlSignalList.Width - (m_iSignalList_Margin * 3)) / (m_iCheckWidth + m_iLabelWidth + m_iComboWidth) * m_iLabelWidth;
            // iCount is incremented at the top of the loop, so inside it the array index is
            // iCount-1.
            int iCount = 0;
            string tName = "";

            // Each row yields a checkbox, a label and a colour panel whose names share one suffix
            // built from columns 2, 3 and 4. For example, values 0, 1, 2 give "chkSignalList0_1_2"
            // and "lblSignalList0_1_2". The Enter/Leave handlers and the colour setup rely on that
            // shared suffix.
            foreach (DataRow drm in m_drmTimingChart_SelectSignal)
            {
                iCount++;
                //チェックボックス
                CheckBox ccbxSignalList = new CheckBox();
                ccbxSignalList.Name = "chkSignalList" + drm[2] + "_" + drm[3].ToString() + "_" + drm[4];
                // Checked is set before setEvent subscribes CheckedChanged, so this initial value
                // does not fire the handler.
                ccbxSignalList.Checked = true;
                ccbxSignalList.AutoSize = true;
                ccbxSignalList.Enter += chkSignalList_Enter;
                ccbxSignalList.Leave += chkSignalList_Leave;
                pnlSignalList.Controls.Add(ccbxSignalList);
                ccbxSignalList.Width = CheckWidth;


                //ラベル
                Label lblSignalList = new Label();
                lblSignalList.Name = "lblSignalList" + drm[2] + "_" + drm[3].ToString() + "_" + drm[4];

                // For user-defined I/O, a name longer than the localized prefix plus 9 characters
                // is shortened. The prefix is removed wherever it occurs, and only the first 9
                // remaining characters follow it. With a 4-character prefix, a 20-character name
                // becomes the prefix plus 9 characters. The full name still goes into
                // m_ListDispSignalName.
                string sDispSignalName = drm[6].ToString();
                if (drm[(int)CalcResult.enTimingChart_SelectSignal.AxisKbn].Equals(Const.AxisKbn.U_IO) && sDispSignalName.Length > Const.CALF110.UserDefIO[int.Parse(m_sLanguage)].Length + 9)
                {
                    sDispSignalName = Const.CALF110.UserDefIO[int.Parse(m_sLanguage)] + drm[6].ToString().Replace(Const.CALF110.UserDefIO[int.Parse(m_sLanguage)], "").Substring(0, 9);
                }
                lblSignalList.Text = sDispSignalName;

                // AutoSize is off so the label keeps the computed LabelWidth and all labels line
                // up.
                lblSignalList.AutoSize = false;
                lblSignalList.Click += lbl_Click;
                pnlSignalList.Controls.Add(lblSignalList);
                lblSignalList.Width = LabelWidth;
                //カラーパネル
                Panel pnlColorSignalList = new Panel();
                pnlColorSignalList.Name = "pnlColorSignalList" + drm[2] + "_" + drm[3].ToString() + "_" + drm[4];
                // The Tag holds the 0-based display index. The colour setup below uses it to pick
                // the m_ListColor slot.
                pnlColorSignalList.Tag = iCount - 1;

                pnlColorSignalList.BorderStyle = BorderStyle.FixedSingle;
                pnlSignalList.Controls.Add(pnlColorSignalList);
                pnlColorSignalList.Size = SIZE_COLOR_PANEL;

                //配列に格納
                m_ListCheckBox[iCount - 1] = ccbxSignalList;
                m_ListLabel[iCount - 1] = lblSignalList;
                m_ListPanelColor[iCount - 1] = pnlColorSignalList;

                // These are direct unboxing casts, so the columns must hold Int32 values. Any
                // other numeric type throws InvalidCastException.
                m_ListAxisKbn[iCount - 1] = (int)drm[(int)CalcResult.enTimingChart_SelectSignal.AxisKbn];
                m_ListAxisUIO_No[iCount - 1] = (int)drm[(int)CalcResult.enTimingChart_SelectSignal.Axis];
                m_ListAxisSignalType[iCount - 1] = (int)drm[(int)CalcResult.enTimingChart_SelectSignal.SignalType];

                m_ListDispSignalName[iCount - 1] = drm[(int)CalcResult.enTimingChart_SelectSignal.AxisName].ToString();

                // Axis signals get a column name of signal type plus axis number, for example PEND
                // with axis 3 gives "PEND3". Other kinds use "UIO" plus a two-digit number, for
                // example 5 gives "UIO05".
                if ((int)drm[(int)CalcResult.enTimingChart_SelectSignal.AxisKbn] == Const.AxisKbn.Axis)
                {
                    switch ((int)drm[(int)CalcResult.enTimingChart_SelectSignal.SignalType])
                    {
                        case (int)Const.CALF110.enSignalType.PEND:
                            tName = Const.CALF110.enSignalType.PEND.ToString(); break;
                        case (int)Const.CALF110.enSignalType.MOVE:
                            tName = Const.CALF110.enSignalType.MOVE.ToString(); break;
                        case (int)Const.CALF110.enSignalType.SV:
                            tName = Const.CALF110.enSignalType.SV.ToString(); break;
                        case (int)Const.CALF110.enSignalType.HEND:
                            tName = Const.CALF110.enSignalType.HEND.ToString(); break;
                    }
                    m_ListColName[iCount - 1] = tName + drm[(int)CalcResult.enTimingChart_SelectSignal.Axis];
                }
                else
                {
                    tName = "UIO";

                    m_ListColName[iCount - 1] = tName + string.Format("{0:00}", drm[(int)CalcResult.enTimingChart_SelectSignal.Axis]);
                }
            }
            m_bChartDrowOK = false;
            //初期色の設定
            for (int ii = 0; ii < m_ListPanelColor.Length; ii++)
            {
                // The panel name is split on '_'. For "pnlColorSignalList1_3_2", the parts are
                // "pnlColorSignalList1", "3" and "2", and the last character, "1", is compared
                // with the U_IO value. User I/O gets m_DefaultColor[4]. Other signals index
                // m_DefaultColor by the third part, here 2. This parsing assumes the column values
                // contain no '_'.
                string[] sName = m_ListPanelColor[ii].Name.Split('_');
                string sName1 = sName[0].Substring(sName[0].Length - 1);
                if (sName1.Equals(Const.AxisKbn.U_IO + ""))
                {
                    m_ListColor[int.Parse(m_ListPanelColor[ii].Tag.ToString())] = m_DefaultColor[4];
                }
                else
                {
                    m_ListColor[int.Parse(m_ListPanelColor[ii].Tag.ToString())] = m_DefaultColor[int.Parse(sName[2])];
                }
            }
            m_bChartDrowOK = true;
        }

        /// <summary>
        /// Finds the label with the same suffix by swapping the name prefix. Controls.Find searches
        /// nested controls, and [0] throws if no label matches. Subscribing Paint and refreshing
        /// draws the focus outline.
        /// </summary>
        private void chkSignalList_Enter(object sender, EventArgs e)
        {
            CheckBox ccbxSL = (CheckBox)sender;
            string sClos = "lblSignalList" + ccbxSL.Name.Replace("chkSignalList", "");
            Label lblSL = (Label)Controls.Find(sClos, true)[0];
            lblSL.Paint += lblSignalList_Paint;
            lblSL.Refresh();
        }

        /// <summary>
        /// Unsubscribes the Paint handler and repaints, which removes the dotted outline when the
        /// checkbox loses focus.
        /// </summary>
        private void chkSignalList_Leave(object sender, EventArgs e)
        {
            CheckBox ccbxSL = (CheckBox)sender;
            string sClos = "lblSignalList" + ccbxSL.Name.Replace("chkSignalList", "");
            Label lblSL = (Label)Controls.Find(sClos, true)[0];
            lblSL.Paint -= lblSignalList_Paint;
            lblSL.Refresh();
        }

        private void lblSignalList_Paint(object sender, PaintEventArgs e)
        {
            Label lblSL = (Label)sender;
            // A 1-px dotted pen in the label's text colour. The rectangle is one pixel smaller
            // than the label, so its right and bottom edges stay inside the client area.
            Pen dotLinePen = new Pen(lblSL.ForeColor, 1);
            dotLinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawRectangle(dotLinePen, 0, 0, lblSL.Width - 1, lblSL.Height - 1);
            dotLinePen.Dispose();
        }

        /// <summary>
        /// カーソルを作成する
        /// </summary>
        private void setCursor()
        {
            // Creates all ten cursor slots up front, each with its line panel and two labels.
            // Slots whose state is not 1 stay hidden.
            for (int ii = 0; ii < CHART_DEFAULT_DISTP_COUNT; ii++)
            {
                //パネルのインスタンスを生成する
                Panel pnl = new Panel();
                pnl.Name = m_sCursorName + (ii + 1).ToString();
                pnl.BackColor = m_cCursorDefault;
                pnl.Size = m_szCursor;

                //ラベルのインスタンスを生成する
                Label lblT = new Label();
                lblT.Name = m_sCursorTextTName + (ii + 1).ToString();
                // The labels take the chart's background colour so they blend with it.
                lblT.BackColor = this.chrTiming.BackColor;
                lblT.ForeColor = m_cCursorDefault;
                lblT.BorderStyle = BorderStyle.None;
                lblT.Text = ("T" + (ii + 1).ToString());
                lblT.Size = m_szCursorTextT;
                lblT.TextAlign = ContentAlignment.MiddleRight;
                lblT.AutoSize = true;

                scTimingChart.Panel2.Controls.Add(lblT);

                // Subtracting the auto-sized label width right-aligns the label on the cursor
                // line. For slot 0 at x 115 with a 20-px label, it starts at x 95.
                lblT.Location = new Point(m_iDefCursorX[ii] - lblT.Width, m_iCursorTextT_Y);
                lblT.BringToFront();

                //ラベルのインスタンスを生成する
                Label lblB = new Label();
                lblB.Name = m_sCursorTextBName + (ii + 1).ToString();
                lblB.BackColor = this.chrTiming.BackColor;
                lblB.ForeColor = m_cCursorDefault;
                lblB.BorderStyle = BorderStyle.None;
                // The time is multiplied by 1000 and formatted with "#". For example, 0.0123 gives
                // "12[ms]". A time of 0 formats as an empty string, so the label reads only
                // "[ms]".
                lblB.Text = (m_dCursorTimeX[ii] * 1000).ToString("#") + "[ms]";
                lblB.Size = m_szCursorTextB;
                lblB.TextAlign = ContentAlignment.MiddleRight;
                lblB.AutoSize = true;

                scTimingChart.Panel2.Controls.Add(lblB);

                lblB.Location = new Point(m_iDefCursorX[ii] - lblB.Width, m_iCursorTextB_Y);
                lblB.BringToFront();

                // Only state 1 shows the cursor. Both 0 and -1 (unset) hide it.
                if (m_iDisplay[ii].Equals(1))
                {
                    pnl.Visible = true;
                    lblT.Visible = true;
                    lblB.Visible = true;
                }
                else
                {
                    pnl.Visible = false;
                    lblT.Visible = false;
                    lblB.Visible = false;
                }

                scTimingChart.Panel2.Controls.Add(pnl);
                
                // The line shares its x with the labels' right edge and starts at the fixed y,
                // m_iCursorY.
                pnl.Location = new Point(m_iDefCursorX[ii], m_iCursorY);

                // イベントハンドラを登録する
                pnl.MouseDown += CALF110_TimingChart_MouseDown;
                pnl.MouseMove += CALF110_TimingChart_MouseMove;
                pnl.MouseUp += CALF110_TimingChart_MouseUp;

                // Brought to the front so the cursor line is drawn over the chart.
                pnl.BringToFront();

                m_pnlCursor[ii] = pnl;
            }
            //カーソルのツールチップ
            SetToolTip();
        }

        /// <summary>
        /// イベントと処理内容を登録する
        /// </summary>
        void setEvent()
        {
            //表示信号群と接続
            foreach (CheckBox ccbxchk in m_ListCheckBox)
            {
                // Must run after setSignalList has filled m_ListCheckBox and m_ListPanelColor, or
                // these loops would find no controls.
                ccbxchk.CheckedChanged += new EventHandler(chkSignalList_CheckedChanged);
            }
            //カラーパネル群と接続
            foreach (Panel pnlclr in m_ListPanelColor)
            {
                pnlclr.Click += new EventHandler(panelColor_Click);
            }


        }
        #endregion

        //カラーパレットを表示する
        private void cmbColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            //背景の描画
            e.DrawBackground();

            // The as-cast yields null if the sender is not a VisualComboBox.
            VisualComboBox combo = sender as VisualComboBox;

            //描画する色
            Color drawColor = (Color)combo.Items[e.Index];
            // The swatch is a square whose side is the item height minus 3. A 16-px item gives a
            // 13-px square drawn at an offset of 1,1.
            const int COLORSAMPLE_THICKNESS = 3;
            int padding = e.Bounds.Height - COLORSAMPLE_THICKNESS;

            //四角を描く領域
            Rectangle rect = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, padding, padding);

            //四角を描く
            using (SolidBrush brush = new SolidBrush(drawColor))
            {
                e.Graphics.FillRectangle(brush, rect);
            }

            //色の保管色
            e.Graphics.DrawRectangle(new Pen(GetComplementaryColor(drawColor)), rect);

            // The colour name is only measured to centre the text vertically. The string actually
            // drawn is empty, so just the swatch and its outline appear.
            string colorName = drawColor.Name;
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                float y = (e.Bounds.Height - e.Graphics.MeasureString(colorName, combo.Font).Height) / 2;
                e.Graphics.DrawString("", combo.Font, brush, e.Bounds.X + padding + 1, e.Bounds.Y + y);
            }

            //Focus枠
            e.DrawFocusRectangle();
        }

        //逆の色を取る
        private System.Drawing.Color GetComplementaryColor(Color color)
        {
            // Inverting each byte gives 255 minus the channel. For example, (255,217,0) becomes
            // (0,38,255), and FromArgb(r,g,b) makes it fully opaque.
            byte r = (byte)~color.R;
            byte g = (byte)~color.G;
            byte b = (byte)~color.B;

            return Color.FromArgb(r, g, b);
        }

        private void SetCursorLocation(decimal decTime, Panel pTarget)
        {
            // Places a cursor panel at a time value on the X axis and stretches it over the Y view
            // range.
            System.Windows.Forms.DataVisualization.Charting.Axis axisX = chrTiming.ChartAreas[0].AxisX;

            //軸の表示範囲外になるとエラーになる
            try
            {
                // This probe call lets an out-of-range value throw before the panel is moved. The
                // empty catch then leaves the panel where it was, and only BringToFront runs.
                axisX.ValueToPixelPosition((double)decTime);

                // The X pixel is relative to the chart, so the chart's left offset is added. It is
                // rounded via "{0:f0}", and int.Parse accepts the trailing line break as white
                // space, so 123.6 becomes 124. The top is the pixel of the Y view maximum,
                // truncated to int first.
                pTarget.Location = new Point(
                    int.Parse(string.Format("{0:f0}\r\n", (chrTiming.ChartAreas[0].AxisX.ValueToPixelPosition((double)decTime) + chrTiming.Location.X))),
                    (int)chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition((int)chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMaximum)
                    );//カーソル点滅対策
                // The height is the pixel distance from the view minimum down to the view maximum.
                // For a view of 0 to 10 mapped to pixels 400 and 40, the panel is 360 px tall.
                pTarget.Height = (int)chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition((double)chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMinimum) - (int)chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition((double)chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
            }
            catch
            {
            }

            pTarget.BringToFront();
        }

        private void drwChart()
        {
            // Skipped while m_bChartDrowOK is false. m_bChartDrowAfter is set only after the
            // timing chart has been drawn, and the chart-side colour data is refreshed afterwards.
            if (m_bChartDrowOK)
            {
                //タイミングチャート描画
                drwChart_Timing();
                //タイミングチャート描画後
                m_bChartDrowAfter = true;

                //カラーパレットデータ登録
                setColorSet_ChartDraw();
            }
        }
    }
}
