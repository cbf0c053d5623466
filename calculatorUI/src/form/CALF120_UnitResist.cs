/*
 * Shows a unit-resist calculation result in an MDI child window with a power chart and a status
 * chart. The constructor flag picks the mode: 1 copies a result table the main form read from a
 * file, and any other value builds the table from the main form's live result list for one display
 * order. The constructor fetches the data and builds the menus and slot arrays. The Load handler
 * binds the five file-slot rows to those arrays, creates the cursor markers, then runs calcPower,
 * drwChart and the colour and title setup before clicking the display-state button. OpenFile fills
 * a slot with an overlay file and reveals the next slot, up to five, and all drawing goes through
 * drwChart, which does nothing while m_bChartDrowOK is false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    public partial class CALF120_UnitResist : calculatorUI.common.MdiTopForm
    {
        /// <summary>
        /// Copied from the main form and parsed with int.Parse to index every localized text array
        /// used here, so it must hold a numeric string.
        /// </summary>
        private string m_sLanguage;
        /// <summary>
        /// Set only in live mode; it keys both m_IdToInformationRegenerativePower and the
        /// DisplayOrder row lookup in m_dtblCalculateUnitResist.
        /// </summary>
        private int m_displayOrder;
        /// <summary>
        /// In file mode this is a full copy of the main form's file-read table; in live mode it is
        /// a schema clone filled by setResultList2DataTable. Load reads Rows[0] in live mode, so
        /// the filled table needs at least one row.
        /// </summary>
        private DataTable m_dtblResult_UnitResist;
        /// <summary>
        /// Filled from the TBL_PSU database table in the constructor.
        /// </summary>
        private DataTable m_dtblPSU;
        /// <summary>
        /// Parsed in Load from column 1 of the first result row, then used to find the pattern name
        /// in the operation-setting table.
        /// </summary>
        private int m_iOperationPattern;
        /// <summary>
        /// Taken from the ControllerName column of the first m_dtblCalculateUnitResist row whose
        /// DisplayOrder matches; it is an empty string when no row matches, and it is set only in
        /// live mode.
        /// </summary>
        public string m_sCtrlName;
        private string m_sPatternName;
        CALF050_Main MainForm;

        //Uのみ
        private int m_iNoCtrl;
        /// <summary>
        /// Assigned only when the constructor flag is 1; otherwise it keeps its default 0, which
        /// the constructor and Load both treat as live mode.
        /// </summary>
        private int m_iFileReadFLG;
        /// <summary>
        /// The main form's result file name, stored only in file mode.
        /// </summary>
        private string m_sResultFileName;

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
        /// Sixteen marker images parented to the status chart; Load gives them the same bitmap as
        /// m_picCirclePower.
        /// </summary>
        private PictureBox[] m_picCircleStatus;

        /// <summary>
        /// Captured in Load together with the splitter distance as working values for resizing.
        /// </summary>
        private int m_iFormSize_X, m_iFormSize_Y;
        private int m_iSplitterDistance;

        /// <summary>
        /// The first dimension of five matches the five file slots; the sixteen columns match
        /// m_ListAxisFLG_Result and m_ListAxisFLG_ALL.
        /// </summary>
        private int[,] m_ListAxisFLG_File = new int[5, 16];
        private int[] m_ListAxisFLG_Result = new int[16];
        private int[] m_ListAxisFLG_ALL = new int[16];

        /// <summary>
        /// Gate checked by drwChart; Load clears it while it sets up the slot colour panels and
        /// restores it afterwards.
        /// </summary>
        private bool m_bChartDrowOK = true;
        private double m_dDefScaleY_Power;
        private double m_dblMaxPower;
        private double m_dblRatedPower;
        private double m_dblAvePower;
        private int m_MaxConectUnitResist;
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

        private const int m_ichrBetween = 5;    // X軸とY軸の間隔dot
        private const int m_ichr_LabelX = 1;
        private const int m_ichr_X = 18;        // チャート先頭に空けるスペース
        private const int m_ichrPower_Y = 5;   // X軸(0,0)の位置
        private const int m_ichrStatus_Y = 5;

        decimal m_decScrollX = 0.3m;//初期最小表示量
        private int m_iSelectLine;
        private System.Drawing.Point m_MousePoint;
        private bool m_bMouse_Down;
        private bool m_bScroll;
        private const int LineOverPS24A = 5;

        private const int m_iCurPowerHLoX = 0;
        private const int m_iCurPowerHLoY = 75;
        private const int m_iCurPowerHHiX = 0;
        /// <summary>
        /// Besides its cursor role, Load uses this value (10) as the width and height of the round
        /// marker bitmap and its picture boxes.
        /// </summary>
        private const int m_iCurPowerHHiY = 10;
        private const int m_iCurPowerW = 300;
        private const int m_iCurPowerVX = 50;
        private const int m_iCurPowerVY = 75;
        private const int m_iCurPowerH = 130;

        private const int m_iCurStatusVX = 50;
        private const int m_iCurStatusVY = 75;
        private const int m_iCurStatusH = 130;

        private bool m_bAvePowerDisplay = true;
        private bool m_bVCur = true;
        private bool m_bHCur = true;
        private bool m_bCurVDragging = false;
        private bool m_bCurHDraggingLo = false;
        private bool m_bCurHDraggingHi = false;
        private double m_dCurVValue;
        private double m_dCurHLoValue;
        private double m_dCurHHiValue;
        private bool m_bSizeChange = true;
        private bool[] m_bChartResized = new bool[2];
        private double m_dCurrentX;
        private double m_dCurrentY;
        /// <summary>
        /// Number of visible file-slot rows; the constructor sets it to 1, and OpenFile raises it
        /// by one each time the last visible row gets a file, up to 5.
        /// </summary>
        private int m_iRowNum;
        private bool bFormLoad = false;
        private  double m_dMaxAxisXSize;
        private  double m_dMaxPowerAxisYSize;

        /// <summary>
        /// Data tables are fetched before InitializeComponent, while the menus, marker array and
        /// controller label are set up after it, because they use controls the designer code
        /// creates.
        /// </summary>
        public CALF120_UnitResist(CALF050_Main MainForm, int displayOrder, int iFileReadFLG)
        {
            this.MainForm = MainForm;
            m_sLanguage = MainForm.m_sLanguage;

            // File mode: the result comes from a table the main form already read, so no display
            // order or controller is involved.
            if (1 == iFileReadFLG)
            {
                // DataTable.Copy copies both schema and rows, so later changes to the main form's
                // table do not reach this form.
                m_dtblResult_UnitResist = this.MainForm.m_dtblResult_UnitResist_FRead.Copy();
                m_iFileReadFLG = iFileReadFLG;
                m_sResultFileName = this.MainForm.m_sResultFileName;
            }
            else
            {
                m_displayOrder = displayOrder;
                // Live mode maps the display order to a value through the main form's lookup
                // before anything else is built.
                m_iNoCtrl = this.MainForm.m_IdToInformationRegenerativePower[m_displayOrder];

                AddUnitResistToMain();

                // Clone copies only the schema, so the table starts empty and the next call fills
                // it from MainForm.m_lUnitResist.
                m_dtblResult_UnitResist = this.MainForm.m_dtblResult_UnitResist.Clone();
                calculatorUI.lib.comFuncUI.setResultList2DataTable(120, MainForm.m_lUnitResist, ref m_dtblResult_UnitResist, "0");
            }
            comFuncUI.GetDBData("TBL_PSU", ref m_dtblPSU);

            InitializeComponent();

            // The ribbon is drawn by a custom renderer with a cyan concept colour.
            CustomRendererForCalcResult Renderer = new CustomRendererForCalcResult();
            Renderer.ConceptColor = System.Drawing.Color.FromArgb(255, 0, 255, 255);
            this.tsRibbon.Renderer = Renderer;

            this.scPowerCapacity.BringToFront();

            comFuncUI.SetLanguageData(this, m_sLanguage, 0);//振分の為のDBデータ言語切り替場所▲
            comFuncUI.SetLanguageItem(Name, tsRibbon, m_sLanguage);

            // Both charts share one wheel handler.
            this.chrPower.MouseWheel += new MouseEventHandler(Chart_MouseWheel);
            this.chrStatus.MouseWheel += new MouseEventHandler(Chart_MouseWheel);

            if (1 == iFileReadFLG)
            {
                // In file mode the title becomes the localized form name, a colon, and the result
                // file name without its directory.
                this.Text = libUI.FormName.CALF120[int.Parse(this.MainForm.m_sLanguage)] + ":" + System.IO.Path.GetFileName(this.MainForm.m_sResultFileName);
            }
            else
            {
                this.Text = libUI.FormName.CALF120[int.Parse(this.MainForm.m_sLanguage)];
            }

            //---------------------[Chart.右クリックメニュー生成]
            cmsChart.Items.Clear();
            // The chart menu is rebuilt with a single hide item, with its text chosen by language
            // index.
            ToolStripMenuItem cmsChart_ChartHide = new ToolStripMenuItem();
            cmsChart_ChartHide.Name = "ChartHide";
            cmsChart_ChartHide.Text = libUI.Const.CALF090.ChartHide[int.Parse(this.m_sLanguage)];
            cmsChart.Items.Add(cmsChart_ChartHide);

            //---------------------[カーソル右クリックメニュー生成]
            cmsCursorPower.Items.Clear();
            // The power menu gets average-value, vertical and horizontal cursor items; the status
            // menu gets only the vertical cursor items.
            cmsCursorStatus.Items.Clear();
            //平均値Display
            ToolStripMenuItem cmsCursorPower_AvePowerDisplay = new ToolStripMenuItem();
            cmsCursorPower_AvePowerDisplay.Name = "AvePowerDisplay";
            cmsCursorPower_AvePowerDisplay.Text = libUI.Const.CALF120.AvePowerDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_AvePowerDisplay);
            //平均値Hide
            ToolStripMenuItem cmsCursorPower_AvePowerHide = new ToolStripMenuItem();
            cmsCursorPower_AvePowerHide.Name = "AvePowerHide";
            cmsCursorPower_AvePowerHide.Text = libUI.Const.CALF120.AvePowerHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_AvePowerHide);
            //sparator
            cmsCursorPower.Items.Add(new ToolStripSeparator());
            //垂直カーソルDisplay
            ToolStripMenuItem cmsCursorPower_VCursorDisplay = new ToolStripMenuItem();
            cmsCursorPower_VCursorDisplay.Name = "VCursorDisplay";
            cmsCursorPower_VCursorDisplay.Text = libUI.Const.CALF120.VCursorDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_VCursorDisplay);
            //垂直カーソルDisplay
            ToolStripMenuItem cmsCursorStatus_VCursorDisplay = new ToolStripMenuItem();
            cmsCursorStatus_VCursorDisplay.Name = "VCursorDisplay";
            cmsCursorStatus_VCursorDisplay.Text = libUI.Const.CALF120.VCursorDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorStatus.Items.Add(cmsCursorStatus_VCursorDisplay);
            //垂直カーソルHide
            ToolStripMenuItem cmsCursorPower_VCursorHide = new ToolStripMenuItem();
            cmsCursorPower_VCursorHide.Name = "VCursorHide";
            cmsCursorPower_VCursorHide.Text = libUI.Const.CALF120.VCursorHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursorPower_VCursorHide);
            //垂直カーソルHide
            ToolStripMenuItem cmsCursorStatus_VCursorHide = new ToolStripMenuItem();
            cmsCursorStatus_VCursorHide.Name = "VCursorHide";
            cmsCursorStatus_VCursorHide.Text = libUI.Const.CALF120.VCursorHide[int.Parse(this.m_sLanguage)];
            cmsCursorStatus.Items.Add(cmsCursorStatus_VCursorHide);
            //水平カーソルDisplay
            ToolStripMenuItem cmsCursor_HCursorDisplay = new ToolStripMenuItem();
            cmsCursor_HCursorDisplay.Name = "HCursorDisplay";
            cmsCursor_HCursorDisplay.Text = libUI.Const.CALF120.HCursorDisplay[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursor_HCursorDisplay);
            //水平カーソルHide
            ToolStripMenuItem cmsCursor_HCursorHide = new ToolStripMenuItem();
            cmsCursor_HCursorHide.Name = "HCursorHide";
            cmsCursor_HCursorHide.Text = libUI.Const.CALF120.HCursorHide[int.Parse(this.m_sLanguage)];
            cmsCursorPower.Items.Add(cmsCursor_HCursorHide);

            // The cursor menus hang on the panels around the charts, not on the charts themselves.
            this.pnlPower.ContextMenuStrip = cmsCursorPower;
            this.pnlStatus.ContextMenuStrip = cmsCursorStatus;

            // Five entries, one per file slot; Load fills the control arrays, and the CSV table
            // slots start as null.
            m_ListCheckBox = new CheckBox[5];
            m_ListFullFileName = new String[5];
            m_ListFileName = new Label[5];
            m_ListPanelColor = new Panel[5];
            m_ListBtnFileName = new Button[5];
            m_ListBtnDelete = new Button[5];
            m_ListDataTableCSV = new DataTable[] { null, null, null, null, null };

            //---------[カーソル生成]
            this.m_picCircleStatus = new PictureBox[16];
            // Only the first file slot row is visible at start.
            m_iRowNum = 1;
            //コントローラ？
            if (m_iFileReadFLG == 0)
            {

                // Builds a filter string that compares DisplayOrder against the quoted display
                // order and takes the first match.
                DataRow[] masterRow = MainForm.m_dtblCalculateUnitResist.Select("DisplayOrder = '" + this.m_displayOrder + "'");

                if (masterRow.Length > 0)
                {
                    this.m_sCtrlName = masterRow[0][(int)libUI.CondSetFile.enCalculateUnitResistCol.ControllerName].ToString();
                }
                else
                {
                    this.m_sCtrlName = "";
                }

                lblWhichController.Text = this.m_sCtrlName;
            }

            //ダブルバッファリング
            PropertyInfo pi = typeof(DataGridView).GetProperty("DoubleBuffered",
                           BindingFlags.NonPublic | BindingFlags.Instance);
            pi.SetValue(chrPower, true, null);
            pi.SetValue(chrStatus, true, null);
        }



        /// <summary>
        /// Runs after the constructor. It sets mode-dependent labels, binds the slot controls,
        /// creates the markers, then draws and styles the charts.
        /// </summary>
        private void CALF120_UnitResist_Load(object sender, EventArgs e)
        {
            //ファイル読み込みの場合はOperationSettingを表示しない
            if (m_iFileReadFLG == 0)
            {
                lblWhichController.Visible = true;
                lblOperationSetting.Visible = true;
            }
            else
            {
                lblWhichController.Visible = false;
                lblOperationSetting.Visible = false;
            }


            //フォームリサイズ用の作業用（サイズと、スプリッター位置）（波形droの後に値再設定
            m_iFormSize_X = this.Width;
            m_iFormSize_Y = this.Height;
            m_iSplitterDistance = this.scPowerCapacity.SplitterDistance;


            if (m_iFileReadFLG == 0)
            {
                // Column 1 of the first result row holds the operation pattern; int.Parse throws
                // if it is not numeric.
                m_iOperationPattern = int.Parse(m_dtblResult_UnitResist.Rows[0][1].ToString());

                // The pattern name comes from the first operation-setting row with that Pattern
                // value, or stays empty when there is none.
                DataRow[] masterRow = MainForm.m_dtblOperationSetting.Select(libUI.enOperationSetting.Pattern.ToString() + " = '" + m_iOperationPattern + "'");

                if (masterRow.Length > 0)
                {
                    m_sPatternName = masterRow[0][(int)libUI.enOperationSetting.PatternName].ToString();
                }
                else
                {
                    m_sPatternName = "";
                }

                lblOperationSetting.Text = m_sPatternName;
            }

            //カーソル初期位置（左下）
            SetCursorLocation(0, 0, null, true);


            //多重波形対応
            m_ListCheckBox[0] = chkFile01;
            // Slot index i maps to the designer controls numbered i+1, and every per-slot array
            // shares that index.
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
            // m_bChartDrowOK is false around this loop, so any drwChart call reached while colours
            // and handlers are set returns at once.
            for (int i = 0; i < m_ListPanelColor.Length; i++)
            {
                // The slot index kept in Tag lets the shared panelColor_Click handler tell which
                // slot was clicked.
                m_ListPanelColor[i].Tag = i;
                // デフォルトの色
                m_ListPanelColor[i].BackColor = m_DefaultColorFromFile[i];
                // 初期描画ボーダー
                m_ListPanelColor[i].BorderStyle = BorderStyle.FixedSingle;
                // 色設定ダイアログ出力
                m_ListPanelColor[i].Click += new System.EventHandler(this.panelColor_Click);
                // Visible
                if (i > 0)
                {
                    // Only slot 0's colour panel shows at first; OpenFile reveals the following
                    // ones.
                    m_ListPanelColor[i].Visible = false;
                }
            }
            this.m_bChartDrowOK = true;



            Bitmap MyImage;
            //電力を表示するカラー
            MyImage = new Bitmap(m_iCurPowerHHiY, m_iCurPowerHHiY);
            // A 10x10 red circle is drawn once, and the same Bitmap is shared by the power marker
            // and all sixteen status markers; only the Graphics is disposed afterwards.
            Graphics gc = Graphics.FromImage(MyImage);
            gc.FillEllipse(Brushes.Red, 0, 0, m_iCurPowerHHiY, m_iCurPowerHHiY);
            this.m_picCirclePower = new PictureBox();
            this.m_picCirclePower.Size = new System.Drawing.Size(m_iCurPowerHHiY, m_iCurPowerHHiY);
            this.m_picCirclePower.Image = MyImage;
            // Parenting to the chart places the marker in chart coordinates; it stays hidden until
            // something positions it.
            this.m_picCirclePower.Parent = this.chrPower;
            this.m_picCirclePower.Visible = false;
            this.m_picCirclePower.Name = "m_picCirclePower";

            // One status marker is created for each of the sixteen entries.
            for (int i = 0; i < 16; i++)
            {
                this.m_picCircleStatus[i] = new PictureBox();
                this.m_picCircleStatus[i].Size = new System.Drawing.Size(m_iCurPowerHHiY, m_iCurPowerHHiY);
                this.m_picCircleStatus[i].Image = MyImage;
                this.m_picCircleStatus[i].Parent = this.chrStatus;
                this.m_picCircleStatus[i].Visible = false;
                this.m_picCircleStatus[i].Name = "m_picCircleStatus_" + i.ToString();
            }
            gc.Dispose();

            //波形描画
            calcPower();
            // calcPower runs before the first drawing; drwChart also calls setColorSet_ChartDraw
            // itself when the gate is open.
            drwChart();

            setColorSet();
            setColorSet_ChartDraw();

            //タイトルの設定
            setChartTitle();

            //カーソルの初期値
            pnlLinePowerLo.Height = 2;
            // The horizontal and vertical cursor lines are 2 pixels thick.
            pnlLinePowerHi.Height = 2;
            pnlLinePowerV.Width = 2;
            pnlLinePowerV2.Width = 2;
            //目盛を太くする
            chrPower.ChartAreas[0].AxisX.MajorTickMark.Size = (float)3;
            chrStatus.ChartAreas[0].AxisX.MajorTickMark.Size = (float)3;
            chrPower.TickMarksSplitNum = 6;

            // PerformClick runs the display-state button's click handler as if the user pressed
            // it, as the final load step.
            tsbDisplayState.PerformClick();
        }
        /// <summary>
        /// Puts the file into slot iIDX: it shortens the shown name to fit, keeps the full path,
        /// activates the slot and may reveal the next one. It always returns true.
        /// </summary>
        private bool OpenFile(int iIDX, string strFileName)
        {
            string strNewResultName = Path.GetFileName(strFileName);

            //ファイル名制御(15文字以上は日本語だと止まって、英語だと止まらなかったのを修正)
            System.Drawing.Graphics g = lblFileName01.CreateGraphics();
            // The text is measured with lblFileName01's Graphics but the slot label's own font,
            // and the width limit is lblFileName01.Width - 15 for every slot.
            System.Drawing.Size size = new System.Drawing.Size((int)Math.Floor(g.MeasureString(strNewResultName, m_ListFileName[iIDX].Font).Width), m_ListFileName[iIDX].Size.Height);
            if (size.Width > lblFileName01.Width - 15)
            {
                while (size.Width > lblFileName01.Width - 15)
                {
                    // Each pass drops two characters and adds one ellipsis, so after the first
                    // pass the name shrinks by one visible character per pass: "abcdef" becomes
                    // "abcd…", then "abc…".
                    strNewResultName = strNewResultName.Substring(0, strNewResultName.Length - 2);
                    strNewResultName = strNewResultName + "…";
                    size = new System.Drawing.Size((int)Math.Floor(g.MeasureString(strNewResultName, m_ListFileName[iIDX].Font).Width), m_ListFileName[iIDX].Size.Height);
                }
            }
            g.Dispose();
            m_ListFileName[iIDX].Text = strNewResultName;

            //名称反映
            m_ListFullFileName[iIDX] = strFileName;
            //常設・有効
            m_ListCheckBox[iIDX].Enabled = true;
            //チェックは一回Offにして、無いとチャートが反映されない
            m_ListCheckBox[iIDX].Checked = false;
            // CheckedChanged fires only on an actual change, so the false-then-true toggle makes
            // it fire even when the box was already checked.
            m_ListCheckBox[iIDX].Checked = true;
            m_ListBtnDelete[iIDX].Enabled = true;

            // 次の設定を表示
            if (iIDX >= m_iRowNum - 1 && m_iRowNum < 5)
            {
                // This runs only when iIDX is the last visible row and fewer than five rows show.
                // For example, with m_iRowNum 1 and iIDX 0, row 1 is revealed and m_iRowNum
                // becomes 2; reopening row 0 later fails the test, because 0 >= 1 is false.
                m_ListCheckBox[iIDX + 1].Visible = true;
                m_ListFileName[iIDX + 1].Visible = true;
                m_ListBtnFileName[iIDX + 1].Visible = true;
                m_ListPanelColor[iIDX + 1].Visible = true;
                // 下の色にデフォルトの色が入らないようにする
                foreach (Color c in m_DefaultColorFromFile)
                {
                    // The next row gets the first default colour that no row from 0 to iIDX uses.
                    // With untouched defaults and iIDX 0, blue is taken, so row 1 gets the orange
                    // entry.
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

                m_ListBtnDelete[iIDX + 1].Visible = true;
                // The new row's checkbox and delete button stay disabled until a file is opened
                // there.
                m_ListCheckBox[iIDX + 1].Enabled = false;//無効
                m_ListFileName[iIDX + 1].Text = "";
                m_ListBtnDelete[iIDX + 1].Enabled = false;//無効

                m_iRowNum++;

            }

            //追加のあとに描画を変えるように
            if (m_ListCheckBox[4].Enabled && m_ListCheckBox[4].Visible)
            {
                // The overlay button is disabled once the fifth slot's checkbox is both enabled
                // and visible, and enabled otherwise.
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
            // The power chart title is set first, then the status chart title.
            DspPowerChartTitle();
            DspStatusChartTitle();
        }

        /// <summary>
        /// 波形描画
        /// </summary>
        private void drwChart()
        {
            // When the gate is closed, nothing is drawn and the maximum values are not updated.
            if (m_bChartDrowOK)
            {
                // Order: both series, then label style, colours and finally the maximum values.
                drwChart_Power();
                drwChart_Status();
                drwChart_LabelStyle();
                setColorSet_ChartDraw();
                UpdateMaxValue();
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tsRibbon;
        private ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbMagnificationY;
        private System.Windows.Forms.ToolStripButton tsbReducingY;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// OpenFile enables or disables this button after every file is added.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbOverlayDisplay;
        /// <summary>
        /// The constructor brings this container to the front, and Load records its
        /// SplitterDistance.
        /// </summary>
        private System.Windows.Forms.SplitContainer scPowerCapacity;
        private calculatorUI.common.VisualGroupBox grpFileRead;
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
        /// <summary>
        /// Its Graphics and width are used when fitting file names for all five slots.
        /// </summary>
        private System.Windows.Forms.Label lblFileName01;
        private calculatorUI.common.VisualGroupBox grpResult;
        private System.Windows.Forms.Label lblMaxPowerInstantaneousDischargeCredit;
        private System.Windows.Forms.Label lblRequiredNumberInstantaneousDischargeUnitResistCredit;
        private System.Windows.Forms.Label lblHRequiredNumberInstantaneousDischargeUnitResist;
        private System.Windows.Forms.Label lblMaxPowerInstantaneousDischarge;
        private System.Windows.Forms.Label lblRequiredNumberInstantaneousDischargeUnitResist;
        private System.Windows.Forms.Label lblHMaxPowerInstantaneousDischarge;
        private System.Windows.Forms.Label lblOperationSetting;
        private System.Windows.Forms.ContextMenuStrip cmsChart;
        private System.Windows.Forms.ContextMenuStrip cmsCursorPower;
        private System.Windows.Forms.ToolStripButton tsbDisplayState;
        /// <summary>
        /// One of the two charts sharing the mouse-wheel handler, and the parent of the sixteen
        /// status markers.
        /// </summary>
        private calculatorUI.common.CalculatorChart chrStatus;
        /// <summary>
        /// The cursor line panels are set to 2 pixels in Load.
        /// </summary>
        private Panel pnlLinePowerLo;
        private Panel pnlLinePowerV;
        private Panel pnlLinePowerHi;
        /// <summary>
        /// The power chart holds the red power marker, and Load sets its tick-mark size and
        /// TickMarksSplitNum.
        /// </summary>
        private calculatorUI.common.CalculatorChart chrPower;
        /// <summary>
        /// This panel and pnlPower carry the cursor context menus built in the constructor.
        /// </summary>
        private Panel pnlStatus;
        private Panel pnlPower;
        private System.Windows.Forms.Integration.ElementHost ehStatus;
        private CALW901_Title calW901_Title2;
        private System.Windows.Forms.Integration.ElementHost ehPower;
        private CALW901_Title calW901_Title1;
        private System.Windows.Forms.Label lblPowerLo;
        private System.Windows.Forms.Label lblPowerHi;
        private System.Windows.Forms.Label lblPowerSelect;
        private System.Windows.Forms.ContextMenuStrip cmsCursorStatus;
        private System.Windows.Forms.Label lblTitle100;

        private System.Windows.Forms.SplitContainer scChartArea;
        private System.Windows.Forms.Panel pnlLinePowerV2;
        private System.Windows.Forms.ToolStripButton tsbMagnificationX;
        private System.Windows.Forms.ToolStripButton tsbReducingX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Label lblWhichController;
        private Label lblMaxPowerAverageDischargeCredit;
        private Label lblRequiredNumberAverageDischargeUnitResistCredit;
        private Label lblHRequiredNumberAverageDischargeUnitResist;
        private Label lblMaxPowerAverageDischarge;
        private Label lblRequiredNumberAverageDischargeUnitResist;
        private Label lblHPowerAverageDischarge;
        private Label lblRequiredNumberUnitResistCredit;
        private Label lblHRequiredNumberUnitResist;
        private Label lblRequiredNumberUnitResistTotal;
        private Label lblOverPowerNotes;
        private Label lblOverPower;
        /// <summary>
        /// Load stores these five in the Panel array m_ListPanelColor, which compiles only because
        /// Panel1 derives from Panel.
        /// </summary>
        private Panel1 panelColor05;
        private Panel1 panelColor04;
        private Panel1 panelColor03;
        private Panel1 panelColor02;
        private Panel1 panelColor01;
    }
}
