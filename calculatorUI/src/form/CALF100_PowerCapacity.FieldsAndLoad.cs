/*
 * Shows a 24V power capacity result as a power chart and a status chart, with up to five extra
 * result files that can be overlaid on the charts. The constructor builds the result table, either
 * copied from a loaded result file or filled from the main form's calculated list. It also reads
 * the PSA24 fan and no-fan specifications and builds the right-click menus. The Load handler binds
 * the five overlay rows to arrays and creates the red cursor markers, then draws everything in
 * order: calcPower, drwChart, colour setup, titles, and the display-state button. OpenFile fills
 * one overlay row and reveals the next. Every chart redraw through drwChart is gated by
 * m_bChartDrowOK.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// 24V電源容量 計算結果画面（フィールド、コンストラクタ、ロード）
    /// </summary>
    public partial class CALF100_PowerCapacity : calculatorUI.common.MdiTopForm
    {
        /// <summary>
        /// A numeric string used as an index into every localized text array, such as
        /// FormName.CALF100 and the Const.CALF100 menu texts.
        /// </summary>
        private string m_sLanguage;
        /// <summary>
        /// Result rows for this form. When the form is not showing a file, Load reads the operation
        /// pattern number from column 1 of row 0.
        /// </summary>
        private DataTable m_dtblResult_PowerCapacity;
        /// <summary>
        /// Pattern number parsed in Load and used to look up the pattern name in the main form's
        /// operation settings.
        /// </summary>
        private int m_iOperationPattern;
        private string m_sPatternName;
        CALF050_Main MainForm;

        /// <summary>
        /// 1 means the form shows a stored result file; Load treats 0 as a freshly calculated
        /// result.
        /// </summary>
        private int m_iFileReadFLG;
        /// <summary>
        /// Set only when a file is shown, and used to append the file name to the window title.
        /// </summary>
        private string m_sResultFileName;

        // PSA24の仕様（FAN有り・FAN無し）
        private PowerSupplyUnit m_PSA24Fan;
        /// <summary>
        /// Filled in the constructor from DBFunc.GetPSA24 with true (fan) and false (no fan).
        /// </summary>
        private PowerSupplyUnit m_PSA24NoFan;

        //ファイルから取り込む奴
        private decimal m_decMaxTime;

        //スプリッター
        private int m_iDefScChartAreaSplitDistance;
        private bool m_bChartDrowAfter;//波形描画（外側で操作）
        private bool m_bchrFirstOnPaint;//波形描画（内側で操作）

        // 選択用波形 チェックボックス
        private CheckBox[] m_ListCheckBox;
        // ファイルパスなど
        private String[] m_ListFullFileName;
        // 表示名ラベル
        private Label[] m_ListFileName;
        // ファイル開くボタンなど
        private Button[] m_ListBtnFileName;
        // チャートラインカラー
        private Panel[] m_ListPanelColor;
        // 消す
        private Button[] m_ListBtnDelete;
        // TableComら
        private DataTable[] m_ListDataTableCSV;
        // カーソル
        private PictureBox m_picCirclePower;
        /// <summary>
        /// Sixteen status-chart markers, allocated in the constructor and filled in Load, one for
        /// each status line.
        /// </summary>
        private PictureBox[] m_picCircleStatus;

        /// <summary>
        /// Form width and height captured in Load, as a reference for later resizing.
        /// </summary>
        private int m_iFormSize_X, m_iFormSize_Y;
        /// <summary>
        /// Splitter position of scPowerCapacity, captured in Load together with the form size.
        /// </summary>
        private int m_iSplitterDistance;

        /// <summary>
        /// Axis flags for each overlay file, for the result and for the combined set
        /// (sized again by drwChart_Status).
        /// </summary>
        private int[,] m_ListAxisFLG_File = new int[Const.CALF100.MaxOpenFile, Const.MAX_AXIS];
        /// <summary>
        /// Axis flags for the current result alone.
        /// </summary>
        private int[] m_ListAxisFLG_Result = new int[Const.MAX_AXIS];
        /// <summary>
        /// Axis flags for the result and the overlays combined.
        /// </summary>
        private int[] m_ListAxisFLG_ALL = new int[Const.MAX_AXIS];

        /// <summary>
        /// drwChart draws nothing while this is false. Load clears it while it sets up the colour
        /// panels and sets it again before the first draw.
        /// </summary>
        private bool m_bChartDrowOK = true;
        private double m_dDefScaleY_Power;
        private double m_dblMaxPower;
        private double m_dblRatedPower;
        private double m_dblAvePower;
        /// <summary>
        /// A label created with the form rather than by the designer fields below.
        /// </summary>
        private System.Windows.Forms.Label m_ChartLabel = new System.Windows.Forms.Label();

        // ファイル別のデフォルトカラー
        private readonly Color[] m_DefaultColorFromFile = new Color[]
        {
            Color.FromArgb(255, 0, 0, 255),
            Color.FromArgb(255, 255, 140, 0),
            Color.FromArgb(255, 255, 0, 0),
            Color.FromArgb(255, 0, 128, 0),
            Color.FromArgb(255, 128, 128, 128)
        };

        /// <summary>
        /// 18 is a fixed pixel-free count used as leading space on the chart; the comment gives its
        /// purpose.
        /// </summary>
        private const int m_ichr_X = 18;        // チャート先頭に空けるスペース

        decimal m_decScrollX = 0.3m;//初期最小表示量
        private int m_iSelectLine;
        private System.Drawing.Point m_MousePoint;
        private bool m_bMouse_Down;
        private bool m_bScroll;
        /// <summary>
        /// PSA24の必要台数がこの台数で黄色、超えると赤で表示する
        /// </summary>
        private const int LineOverPS24A = 5;

        /// <summary>
        /// Side length, 10, of the square bitmap and PictureBox used for every cursor marker; the
        /// red circle is drawn to fill it.
        /// </summary>
        private const int m_iCurPowerHHiY = 10;

        /// <summary>
        /// Three flags for the peak, rated and average power lines, matching the Display/Hide pairs
        /// in the power cursor menu.
        /// </summary>
        private bool m_bMaxPowerDisplay = true;
        private bool m_bRatedPowerDisplay = true;
        private bool m_bAvePowerDisplay = true;
        /// <summary>
        /// Visibility flags for the vertical and horizontal cursors, matching the cursor
        /// Display/Hide menu items.
        /// </summary>
        private bool m_bVCur = true;
        private bool m_bHCur = true;
        /// <summary>
        /// Drag states for the vertical cursor and the low and high horizontal cursors, each paired
        /// with its current value below.
        /// </summary>
        private bool m_bCurVDragging = false;
        private bool m_bCurHDraggingLo = false;
        private bool m_bCurHDraggingHi = false;
        private double m_dCurVValue;
        private double m_dCurHLoValue;
        private double m_dCurHHiValue;
        private bool m_bSizeChange = true;
        /// <summary>
        /// Two entries, one per chart; no other length is used.
        /// </summary>
        private bool[] m_bChartResized = new bool[2];
        private double m_dCurrentX;
        private double m_dCurrentY;
        /// <summary>
        /// Number of overlay rows shown. It starts at 1 in the constructor, and OpenFile raises it
        /// each time it reveals another row, up to 5.
        /// </summary>
        private int m_iRowNum;
        /// <summary>
        /// Load-done flag, initialised false.
        /// </summary>
        private bool bFormLoad = false;
        private double m_dMaxAxisXSize;
        private double m_dMaxPowerAxisYSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainForm">メイン画面</param>
        /// <param name="iFileReadFLG">計算結果ファイル読込フラグ（1:ファイル読込）</param>
        public CALF100_PowerCapacity(CALF050_Main MainForm, int iFileReadFLG)
        {
            // The main form is kept for later lookups such as m_dtblOperationSetting in Load.
            this.MainForm = MainForm;
            m_sLanguage = MainForm.m_sLanguage;
            m_iFileReadFLG = iFileReadFLG;

            // A flag of 1 shows a stored result file: the table is a copy of the main form's
            // file-read table. Otherwise it is built from the main form's power-capacity list.
            if (1 == iFileReadFLG)
            {
                m_dtblResult_PowerCapacity = this.MainForm.m_dtblResult_PowerCapacity_FRead.Copy();
                m_sResultFileName = this.MainForm.m_sResultFileName;
            }
            else
            {
                // Clone copies only the columns, so the rows come from setResultList2DataTable,
                // which fills the table from the main form's list under code 100.
                m_dtblResult_PowerCapacity = this.MainForm.m_dtblResult_PowerCapacity.Clone();
                calculatorUI.lib.comFuncUI.setResultList2DataTable(100, MainForm.m_lPowercapacity, ref m_dtblResult_PowerCapacity, "0");
            }
            // PSA24の定格・ピーク（FAN有り・FAN無し）
            m_PSA24Fan = DBFunc.GetPSA24(true);
            // Both specifications are read before InitializeComponent, so they are ready before
            // any control exists.
            m_PSA24NoFan = DBFunc.GetPSA24(false);

            InitializeComponent();

            // The ribbon is drawn with a custom renderer whose accent colour is a bright green.
            CustomRendererForCalcResult Renderer = new CustomRendererForCalcResult();
            Renderer.ConceptColor = System.Drawing.Color.FromArgb(255, 0, 250, 50);
            this.tsRibbon.Renderer = Renderer;

            // Puts the main split container in front of the other controls in the same parent.
            this.scPowerCapacity.BringToFront();

            comFuncUI.SetLanguageData(this, m_sLanguage, 0);
            comFuncUI.SetLanguageItem(Name, tsRibbon, m_sLanguage);

            // Both charts share one wheel handler.
            this.chrPower.MouseWheel += new MouseEventHandler(Chart_MouseWheel);
            this.chrStatus.MouseWheel += new MouseEventHandler(Chart_MouseWheel);

            if (1 == iFileReadFLG)
            {
                // For a file, the title is the localized form name, a colon, and the file name
                // without its folder.
                this.Text = libUI.FormName.CALF100[int.Parse(m_sLanguage)] + ":" + System.IO.Path.GetFileName(m_sResultFileName);
            }
            else
            {
                this.Text = libUI.FormName.CALF100[int.Parse(m_sLanguage)];
            }

            //---------------------[Chart.右クリックメニュー生成]
            cmsChart.Items.Clear();
            // The chart menu holds a single item for hiding the chart. Items are cleared first so
            // only the entries built here remain.
            ToolStripMenuItem cmsChart_ChartHide = new ToolStripMenuItem();
            cmsChart_ChartHide.Name = "ChartHide";
            cmsChart_ChartHide.Text = libUI.Const.CALF100.ChartHide[int.Parse(this.m_sLanguage)];
            cmsChart.Items.Add(cmsChart_ChartHide);

            //---------------------[カーソル右クリックメニュー生成]
            cmsCursorPower.Items.Clear();
            // Power and status cursor menus are rebuilt from scratch. The power menu gets peak,
            // rated and average pairs, a separator, then vertical and horizontal cursor pairs. The
            // status menu gets only the vertical pair.
            cmsCursorStatus.Items.Clear();
            //電源ピーク電力Display / Hide
            ToolStripMenuItem cmsCursorPower_MaxPowerDisplay = new ToolStripMenuItem();
            cmsCursorPower_MaxPowerDisplay.Name = "MaxPowerDisplay";
            cmsCursorPower_MaxPowerDisplay.Text = libUI.Const.CALF100.MaxPowerDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_MaxPowerDisplay);
            ToolStripMenuItem cmsCursorPower_MaxPowerHide = new ToolStripMenuItem();
            cmsCursorPower_MaxPowerHide.Name = "MaxPowerHide";
            cmsCursorPower_MaxPowerHide.Text = libUI.Const.CALF100.MaxPowerHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_MaxPowerHide);
            //電源定格電力Display / Hide
            ToolStripMenuItem cmsCursorPower_RatedPowerDisplay = new ToolStripMenuItem();
            cmsCursorPower_RatedPowerDisplay.Name = "RatedPowerDisplay";
            cmsCursorPower_RatedPowerDisplay.Text = libUI.Const.CALF100.RatedPowerDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_RatedPowerDisplay);
            ToolStripMenuItem cmsCursorPower_RatedPowerHide = new ToolStripMenuItem();
            cmsCursorPower_RatedPowerHide.Name = "RatedPowerHide";
            cmsCursorPower_RatedPowerHide.Text = libUI.Const.CALF100.RatedPowerHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_RatedPowerHide);
            //平均値Display
            ToolStripMenuItem cmsCursorPower_AvePowerDisplay = new ToolStripMenuItem();
            cmsCursorPower_AvePowerDisplay.Name = "AvePowerDisplay";
            cmsCursorPower_AvePowerDisplay.Text = libUI.Const.CALF100.AvePowerDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_AvePowerDisplay);
            //平均値Hide
            ToolStripMenuItem cmsCursorPower_AvePowerHide = new ToolStripMenuItem();
            cmsCursorPower_AvePowerHide.Name = "AvePowerHide";
            cmsCursorPower_AvePowerHide.Text = libUI.Const.CALF100.AvePowerHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_AvePowerHide);
            //sparator
            cmsCursorPower.Items.Add(new ToolStripSeparator());
            //垂直カーソルDisplay
            ToolStripMenuItem cmsCursorPower_VCursorDisplay = new ToolStripMenuItem();
            cmsCursorPower_VCursorDisplay.Name = "VCursorDisplay";
            cmsCursorPower_VCursorDisplay.Text = libUI.Const.CALF100.VCursorDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_VCursorDisplay);
            //垂直カーソルDisplay
            ToolStripMenuItem cmsCursorStatus_VCursorDisplay = new ToolStripMenuItem();
            // This status menu item has the same Name as its power menu twin, so both menus carry
            // a VCursorDisplay entry.
            cmsCursorStatus_VCursorDisplay.Name = "VCursorDisplay";
            cmsCursorStatus_VCursorDisplay.Text = libUI.Const.CALF100.VCursorDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorStatus.Items.Add(cmsCursorStatus_VCursorDisplay);
            //垂直カーソルHide
            ToolStripMenuItem cmsCursorPower_VCursorHide = new ToolStripMenuItem();
            cmsCursorPower_VCursorHide.Name = "VCursorHide";
            cmsCursorPower_VCursorHide.Text = libUI.Const.CALF100.VCursorHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_VCursorHide);
            //垂直カーソルHide
            ToolStripMenuItem cmsCursorStatus_VCursorHide = new ToolStripMenuItem();
            cmsCursorStatus_VCursorHide.Name = "VCursorHide";
            cmsCursorStatus_VCursorHide.Text = libUI.Const.CALF100.VCursorHide[int.Parse(this.m_sLanguage)];
            cmsCursorStatus.Items.Add(cmsCursorStatus_VCursorHide);
            //水平カーソルDisplay
            ToolStripMenuItem cmsCursor_HCursorDisplay = new ToolStripMenuItem();
            cmsCursor_HCursorDisplay.Name = "HCursorDisplay";
            cmsCursor_HCursorDisplay.Text = libUI.Const.CALF100.HCursorDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursor_HCursorDisplay);
            //水平カーソルHide
            ToolStripMenuItem cmsCursor_HCursorHide = new ToolStripMenuItem();
            cmsCursor_HCursorHide.Name = "HCursorHide";
            cmsCursor_HCursorHide.Text = libUI.Const.CALF100.HCursorHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursor_HCursorHide);

            // The menus are attached to the panels pnlPower and pnlStatus, not to the charts
            // directly.
            this.pnlPower.ContextMenuStrip = cmsCursorPower;
            this.pnlStatus.ContextMenuStrip = cmsCursorStatus;

            // Five slots, one per overlay row that Load binds to the numbered controls 01 to 05.
            m_ListCheckBox = new CheckBox[5];
            m_ListFullFileName = new String[5];
            m_ListFileName = new Label[5];
            m_ListPanelColor = new Panel[5];
            m_ListBtnFileName = new Button[5];
            m_ListBtnDelete = new Button[5];
            // Overlay tables start as null for every slot until a file is read into it.
            m_ListDataTableCSV = new DataTable[] { null, null, null, null, null };

            //---------[カーソル生成]
            this.m_picCircleStatus = new PictureBox[16];
            // Only the first overlay row is shown at start.
            m_iRowNum = 1;

            //ダブルバッファリング
            PropertyInfo pi = typeof(DataGridView).GetProperty("DoubleBuffered",
                           BindingFlags.NonPublic | BindingFlags.Instance);
            pi.SetValue(chrPower, true, null);
            pi.SetValue(chrStatus, true, null);
        }

        private void CALF100_PowerCapacity_Load(object sender, EventArgs e)
        {
            //ファイル読み込みの場合はOperationSettingを表示しない
            lblOperationSetting.Visible = (m_iFileReadFLG == 0);

            //フォームリサイズ用の作業用（サイズと、スプリッター位置）
            m_iFormSize_X = this.Width;
            m_iFormSize_Y = this.Height;
            m_iSplitterDistance = this.scPowerCapacity.SplitterDistance;

            // The pattern name is needed only for a calculated result; a file result skips this
            // block.
            if (m_iFileReadFLG == 0)
            {
                // This expects at least one result row, with the operation pattern number in
                // column 1.
                m_iOperationPattern = int.Parse(m_dtblResult_PowerCapacity.Rows[0][1].ToString());

                // The filter takes the form "Pattern = '3'" for pattern 3, using the enum member
                // name as the column name.
                DataRow[] masterRow = MainForm.m_dtblOperationSetting.Select(libUI.enOperationSetting.Pattern.ToString() + " = '" + m_iOperationPattern + "'");

                if (masterRow.Length > 0)
                {
                    m_sPatternName = masterRow[0][(int)libUI.enOperationSetting.PatternName].ToString();
                }
                else
                {
                    // With no matching setting row, the label is left empty instead of failing.
                    m_sPatternName = "";
                }

                lblOperationSetting.Text = m_sPatternName;
            }

            //カーソル初期位置（左下）
            SetCursorLocation(0, 0, null, true);

            //多重波形対応
            m_ListCheckBox[0] = chkFile01;
            m_ListFileName[0] = lblFileName01;
            m_ListBtnFileName[0] = btnOpenFile01;
            m_ListPanelColor[0] = panelColor01;
            m_ListBtnDelete[0] = btnDelete01;

            m_ListCheckBox[1] = chkFile02;
            m_ListFileName[1] = lblFileName02;
            m_ListBtnFileName[1] = btnOpenFile02;
            m_ListPanelColor[1] = panelColor02;
            m_ListBtnDelete[1] = btnDelete02;

            m_ListCheckBox[2] = chkFile03;
            m_ListFileName[2] = lblFileName03;
            m_ListBtnFileName[2] = btnOpenFile03;
            m_ListPanelColor[2] = panelColor03;
            m_ListBtnDelete[2] = btnDelete03;

            m_ListCheckBox[3] = chkFile04;
            m_ListFileName[3] = lblFileName04;
            m_ListBtnFileName[3] = btnOpenFile04;
            m_ListPanelColor[3] = panelColor04;
            m_ListBtnDelete[3] = btnDelete04;

            m_ListCheckBox[4] = chkFile05;
            m_ListFileName[4] = lblFileName05;
            m_ListBtnFileName[4] = btnOpenFile05;
            m_ListPanelColor[4] = panelColor05;
            m_ListBtnDelete[4] = btnDelete05;

            //描画
            this.m_bChartDrowOK = false;
            // The loop covers all five rows, and each row takes the default colour at its own
            // index.
            for (int i = 0; i < m_ListPanelColor.Length; i++)
            {
                // The Tag holds the slot index (0 to 4), so panelColor_Click can find the row.
                m_ListPanelColor[i].Tag = i;
                // デフォルトの色
                m_ListPanelColor[i].BackColor = m_DefaultColorFromFile[i];
                // 初期描画ボーダー
                m_ListPanelColor[i].BorderStyle = BorderStyle.FixedSingle;
                // 色設定ダイアログ出力
                m_ListPanelColor[i].Click += new System.EventHandler(this.panelColor_Click);
                // At first only row 0 is visible.
                if (i > 0)
                {
                    m_ListPanelColor[i].Visible = false;
                }
            }
            this.m_bChartDrowOK = true;

            Bitmap MyImage;
            //電力を表示するカラー
            MyImage = new Bitmap(m_iCurPowerHHiY, m_iCurPowerHHiY);
            // One 10 by 10 bitmap with a filled red circle is drawn once. The power marker and all
            // sixteen status markers share it.
            Graphics gc = Graphics.FromImage(MyImage);
            gc.FillEllipse(Brushes.Red, 0, 0, m_iCurPowerHHiY, m_iCurPowerHHiY);
            this.m_picCirclePower = new PictureBox();
            this.m_picCirclePower.Size = new System.Drawing.Size(m_iCurPowerHHiY, m_iCurPowerHHiY);
            this.m_picCirclePower.Image = MyImage;
            // Each marker's parent is its chart, so its location is measured inside that chart.
            // All markers start hidden.
            this.m_picCirclePower.Parent = this.chrPower;
            this.m_picCirclePower.Visible = false;
            this.m_picCirclePower.Name = "m_picCirclePower";

            // There is one marker for each of the 16 status lines, sharing the power marker's bitmap.
            for (int i = 0; i < 16; i++)
            {
                this.m_picCircleStatus[i] = new PictureBox();
                this.m_picCircleStatus[i].Size = new System.Drawing.Size(m_iCurPowerHHiY, m_iCurPowerHHiY);
                this.m_picCircleStatus[i].Image = MyImage;
                this.m_picCircleStatus[i].Parent = this.chrStatus;
                this.m_picCircleStatus[i].Visible = false;
                this.m_picCircleStatus[i].Name = "m_picCircleStatus_" + i.ToString();
            }
            // Only the Graphics object is disposed; the bitmap stays alive because every marker
            // still displays it.
            gc.Dispose();

            //波形描画
            calcPower();
            drwChart();

            setColorSet();
            setColorSet_ChartDraw();

            //タイトルの設定
            setChartTitle();

            //カーソルの初期値
            pnlLinePowerLo.Height = 2;
            // Cursor lines are 2 pixels thick: the horizontal panels by height, the vertical ones
            // by width.
            pnlLinePowerHi.Height = 2;
            pnlLinePowerV.Width = 2;
            pnlLinePowerV2.Width = 2;
            //目盛を太くする
            chrPower.ChartAreas[0].AxisX.MajorTickMark.Size = (float)3;
            chrStatus.ChartAreas[0].AxisX.MajorTickMark.Size = (float)3;
            chrPower.TickMarksSplitNum = 6;

            // The initial display state is set by the same handler as the toolbar button.
            tsbDisplayState.PerformClick();
        }

        /// <summary>
        /// Puts the file strFileName into overlay row iIDX. It shows a shortened name, enables the
        /// row, and reveals a new empty row when iIDX is the last shown row. It always returns
        /// true.
        /// </summary>
        private bool OpenFile(int iIDX, string strFileName)
        {
            string strNewResultName = Path.GetFileName(strFileName);

            //ファイル名制御(15文字以上は日本語だと止まって、英語だと止まらなかったのを修正)
            System.Drawing.Graphics g = lblFileName01.CreateGraphics();
            System.Drawing.Size size = new System.Drawing.Size((int)Math.Floor(g.MeasureString(strNewResultName, m_ListFileName[iIDX].Font).Width), m_ListFileName[iIDX].Size.Height);
            if (size.Width > lblFileName01.Width - 15)
            {
                // Each pass cuts two characters and adds an ellipsis, so after the first pass the
                // name loses one real character per pass. For example, "abcdef" becomes "abcd…",
                // then "abc…", until the measured width fits.
                while (size.Width > lblFileName01.Width - 15)
                {
                    strNewResultName = strNewResultName.Substring(0, strNewResultName.Length - 2);
                    strNewResultName = strNewResultName + "…";
                    size = new System.Drawing.Size((int)Math.Floor(g.MeasureString(strNewResultName, m_ListFileName[iIDX].Font).Width), m_ListFileName[iIDX].Size.Height);
                }
            }
            g.Dispose();
            // Only the label shows the shortened text; the full path is kept in
            // m_ListFullFileName.
            m_ListFileName[iIDX].Text = strNewResultName;

            //名称反映
            m_ListFullFileName[iIDX] = strFileName;
            //常設・有効
            m_ListCheckBox[iIDX].Enabled = true;
            //チェックは一回Offにして、無いとチャートが反映されない
            m_ListCheckBox[iIDX].Checked = false;
            m_ListCheckBox[iIDX].Checked = true;
            m_ListBtnDelete[iIDX].Enabled = true;

            // 次の設定を表示
            if (iIDX >= m_iRowNum - 1 && m_iRowNum < 5)
            {
                m_ListCheckBox[iIDX + 1].Visible = true;
                m_ListFileName[iIDX + 1].Visible = true;
                m_ListBtnFileName[iIDX + 1].Visible = true;
                m_ListPanelColor[iIDX + 1].Visible = true;
                // 下の色にデフォルトの色が入らないようにする
                foreach (Color c in m_DefaultColorFromFile)
                {
                    bool check = false;
                    for (int i = 0; i < iIDX + 1; i++)
                    {
                        if (c.Equals(m_ListPanelColor[i].BackColor))
                        {
                            check = true;
                            break;
                        }
                    }
                    if (!check)// 有効なデフォルトカラーが存在している場合、色を設定する
                    {
                        m_ListPanelColor[iIDX + 1].BackColor = c;
                        break;
                    }
                }

                // The new row stays empty and inactive: no name, with its checkbox and delete
                // button disabled until a file is opened into it.
                m_ListBtnDelete[iIDX + 1].Visible = true;
                m_ListCheckBox[iIDX + 1].Enabled = false;//無効
                m_ListFileName[iIDX + 1].Text = "";
                m_ListBtnDelete[iIDX + 1].Enabled = false;//無効

                m_iRowNum++;

            }

            //追加のあとに描画を変えるように
            if (m_ListCheckBox[4].Enabled && m_ListCheckBox[4].Visible)
            {
                tsbOverlayDisplay.Enabled = false;
            }
            else
            {
                tsbOverlayDisplay.Enabled = true;
            }
            return true;

        }

        /// <summary>
        /// タイトル設定
        /// </summary>
        private void setChartTitle()
        {
            // The power chart title is set before the status chart title.
            DspPowerChartTitle();
            DspStatusChartTitle();
        }

        /// <summary>
        /// 波形描画
        /// </summary>
        private void drwChart()
        {
            // While the gate is closed, the whole redraw is skipped, including the colour update
            // and the maximum value update.
            if (m_bChartDrowOK)
            {
                // The order is power chart, status chart, label style, chart colours, and then
                // maximum values.
                drwChart_Power();
                drwChart_Status();
                drwChart_LabelStyle();
                setColorSet_ChartDraw();
                UpdateMaxValue();
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tsRibbon;
        private System.Windows.Forms.ToolStripButton tsbOverlayDisplay;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbMagnificationY;
        private System.Windows.Forms.ToolStripButton tsbReducingY;
        private System.Windows.Forms.ToolStripButton tsbMagnificationX;
        private System.Windows.Forms.ToolStripButton tsbReducingX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbDisplayState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SplitContainer scPowerCapacity;
        private calculatorUI.common.VisualGroupBox grpFileRead;
        /// <summary>
        /// These five numbered groups of colour panel, checkbox, open button, name label and delete
        /// button are the overlay rows that Load binds to the m_List arrays.
        /// </summary>
        private Panel1 panelColor05;
        private Panel1 panelColor04;
        private Panel1 panelColor03;
        private Panel1 panelColor02;
        private Panel1 panelColor01;
        private System.Windows.Forms.Button btnDelete05;
        private System.Windows.Forms.CheckBox chkFile05;
        private System.Windows.Forms.Button btnOpenFile05;
        private System.Windows.Forms.Label lblFileName05;
        private System.Windows.Forms.Button btnDelete04;
        private System.Windows.Forms.CheckBox chkFile04;
        private System.Windows.Forms.Button btnOpenFile04;
        private System.Windows.Forms.Label lblFileName04;
        private System.Windows.Forms.Button btnDelete03;
        private System.Windows.Forms.CheckBox chkFile03;
        private System.Windows.Forms.Button btnOpenFile03;
        private System.Windows.Forms.Label lblFileName03;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.Button btnDelete02;
        private System.Windows.Forms.Button btnDelete01;
        private System.Windows.Forms.CheckBox chkFile02;
        private System.Windows.Forms.Button btnOpenFile02;
        private System.Windows.Forms.Label lblFileName02;
        private System.Windows.Forms.CheckBox chkFile01;
        private System.Windows.Forms.Button btnOpenFile01;
        private System.Windows.Forms.Label lblFileName01;
        private calculatorUI.common.VisualGroupBox grpPS24A;
        private System.Windows.Forms.Label lblHNoFAN;
        private System.Windows.Forms.Label lblHFAN;
        private System.Windows.Forms.RadioButton rdoNoFAN;
        private System.Windows.Forms.RadioButton rdoFAN;
        private System.Windows.Forms.Label lblNoFanCredit;
        private System.Windows.Forms.Label lblFanCredit;
        private System.Windows.Forms.Label lblNoFan;
        private System.Windows.Forms.Label lblFan;
        private calculatorUI.common.VisualGroupBox grpResult;
        private System.Windows.Forms.Label lblWhUnit;
        private System.Windows.Forms.Label lblWhDisp;
        private System.Windows.Forms.Label lblWhTitle;
        private System.Windows.Forms.Label lblAveCredit;
        private System.Windows.Forms.Label lblPeakCredit;
        private System.Windows.Forms.Label lblHPeakPower;
        private System.Windows.Forms.Label lblAvePower;
        private System.Windows.Forms.Label lblPeakPower;
        private System.Windows.Forms.Label lblHAvePower;
        private System.Windows.Forms.Label lblOperationSetting;
        private System.Windows.Forms.SplitContainer scChartArea;
        private System.Windows.Forms.Panel pnlPower;
        private System.Windows.Forms.Integration.ElementHost ehPower;
        private calculatorUI.form.CALW901_Title calW901_Title1;
        /// <summary>
        /// chrPower and chrStatus are the two charts. Both get the shared wheel handler and one red
        /// marker parent each, and the power chart's marker is m_picCirclePower.
        /// </summary>
        private calculatorUI.common.CalculatorChart chrPower;
        /// <summary>
        /// The cursor line panels are thinned to 2 pixels in Load: Hi and Lo by height, V and V2 by
        /// width.
        /// </summary>
        private System.Windows.Forms.Panel pnlLinePowerHi;
        private System.Windows.Forms.Panel pnlLinePowerLo;
        private System.Windows.Forms.Label lblPowerSelect;
        private System.Windows.Forms.Label lblPowerHi;
        private System.Windows.Forms.Label lblPowerLo;
        private System.Windows.Forms.Panel pnlLinePowerV;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Integration.ElementHost ehStatus;
        private calculatorUI.form.CALW901_Title calW901_Title2;
        private calculatorUI.common.CalculatorChart chrStatus;
        private System.Windows.Forms.Panel pnlLinePowerV2;
        /// <summary>
        /// These menus are emptied and refilled in the constructor, so any designer items in them
        /// are replaced.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsChart;
        private System.Windows.Forms.ContextMenuStrip cmsCursorPower;
        private System.Windows.Forms.ContextMenuStrip cmsCursorStatus;
        private System.Windows.Forms.Label lblTitle100;
    }
}
