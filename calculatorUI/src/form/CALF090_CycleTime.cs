/*
 * Shows the cycle-time result of one axis as three stacked charts (speed, position and PEND), with
 * Lo/Hi cursor line panels on each chart, total cycle time and load-factor labels, and five file
 * rows for overlaying further files. The constructor takes its rows either from a copied file-read
 * table or from a table it builds from the main form's calculation list. It then keeps that axis's
 * rows sorted by Time and looks up the axis name, the pattern name and the localized texts. Load
 * binds the five-slot arrays to the designer controls and fills the summary labels and the
 * current-limit check. It then runs setChartTitle, drwChart and UpdateMaxValue in that order.
 * OpenFile fills one file slot and reveals the next row. drwChart does nothing while
 * m_bChartDrowOK is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.Integration;
using System.IO;
using System.Resources;
using System.Reflection;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
 
namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : calculatorUI.common.MdiTopForm
    {
        #region DLL
        /// <summary>
        /// Binds the Win32 SendMessage entry under a separate managed name so that a variant taking
        /// IntPtr wParam and lParam can sit beside the overloads below.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessageGetTextLength(IntPtr hWnd, int msg,
          IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Overload whose lParam is marshalled as a string, for messages that pass text.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, string lParam);
        /// <summary>
        /// Overload with a plain integer lParam, for messages that carry numeric arguments.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, int lParam);
        /// <summary>
        /// SetCapture directs later mouse input to the given window handle until ReleaseCapture is
        /// called.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool SetCapture(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion

        #region Const
        /// <summary>
        /// Standard Win32 system-command message id; SC_MOVE and SC_SIZE below are its move and
        /// size command codes.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private const int SC_SIZE = 0xF000;
        /// <summary>
        /// Pixel offsets and sizes used for chart layout and cursor placement; the Speed and
        /// Position Lo/Hi constants share identical values (X 75/562, Y 10, height 130), while PEND
        /// uses Y 1 and height 80.
        /// </summary>
        private const int m_iPnl2_X = 560;
        private const int m_iPnl2_Y = 430;
        private const int m_ichrBetween = 5;
        private const int m_ichr_LabelX = 1;  //文字表示のずれ(X)
        private const int m_ichr_X = 18;      //カーソル線positionのずれ(X)
        private const int m_ichrSpeed_Y = 3;
        private const int m_ichrPosition_Y = 3;
        private const int m_ichrPEND_Y = 2;
        private const int m_iSpeedLoX = 75;
        private const int m_iSpeedLoY = 10;
        private const int m_iSpeedHiX = 562;
        private const int m_iSpeedHiY = 10;
        private const int m_iSpeedH = 130;
        private const int m_iPositionLoX = 75;
        private const int m_iPositionLoY = 10;
        private const int m_iPositionHiX = 562;
        private const int m_iPositionHiY = 10;
        private const int m_iPositionH = 130;
        private const int m_iPendLoX = 75;
        private const int m_iPendLoY = 1;
        private const int m_iPendHiX = 562;
        private const int m_iPendHiY = 1;
        private const int m_iPendH = 80;
        #endregion

        #region Scale 
        /// <summary>
        /// Zoom factors start at 1, so each chart first shows its unscaled range.
        /// </summary>
        private decimal m_decSpeedZoom_X = 1;
        private decimal m_decSpeedZoom_Y = 1;
        private decimal m_decPositionZoom_X = 1;
        private decimal m_decPositionZoom_Y = 1;
        private decimal m_decPENDZoom_X = 1;
        private bool m_blSpeed = true;
        private bool m_blPosition = true;
        private bool m_blPEND = true;
        #endregion

        #region Socpe 
        /// <summary>
        /// 水平のスクロール幅を秒数で指定する。
        /// </summary>
        private decimal m_decScrollX = 0.3M;
        #endregion

        //選択データのDataTable
        private string m_sLanguage; //言語
        /// <summary>
        /// True only when the constructor got iFileReadFLG 1; Load then skips the current-limit
        /// check.
        /// </summary>
        private bool m_bFileRead;
        /// <summary>
        /// Assigned only on the file-read path of the constructor.
        /// </summary>
        private string m_sResultFileName;  //読込ファイルパス名
        /// <summary>
        /// The form's own result table: a full Copy of the main form's file-read table, or a
        /// schema-only Clone that setResultList2DataTable then fills for this axis.
        /// </summary>
        private DataTable m_dtblResult_CycleTime;
        /// <summary>
        /// Rows of this axis ordered by Time; code reads [0] and the last element, so at least one
        /// row is required or indexing throws.
        /// </summary>
        private DataRow[] m_drmResult_CycleTime;
        /// <summary>
        /// Set to an empty string when no operation-setting row matches the pattern key.
        /// </summary>
        private string m_sPatternName;
        /// <summary>
        /// Taken from column 10 of the actuator row, or an empty string when the axis has no
        /// actuator row.
        /// </summary>
        public string m_sAxisName;
        /// <summary>
        /// Filled by GetLanguageData with ID_ITEM_NAME/NAME pairs used to assign images to picture
        /// boxes.
        /// </summary>
        private DataTable m_dtblItemName = new DataTable();

        //ChartDraw未実行フラグ　軸変更時に使用する
        private bool m_bChartDrowOK = true;
        /// <summary>
        /// Set true at the end of each drwChart pass that actually draws.
        /// </summary>
        private bool m_bChartDrowAfter;

        //サイズ変更用フラグ
        private bool m_bSizeChange = true;

        /// <summary>
        /// Mouse, scroll and size tracking state; m_iFormSize_X/Y are captured once in Load from
        /// the initial Width and Height.
        /// </summary>
        private int m_iSelectLine;
        private int m_iFormSize_X;
        private int m_iFormSize_Y;
        private bool m_bMouse_Down;
        private Point m_MousePoint;
        private bool m_bScroll;

        private decimal m_decMaxTime;
        private decimal m_decMaxSpeed;
        private decimal m_decMinSpeed;
        private decimal m_decMaxPosition;
        private decimal m_decMinPosition;
        private int m_iDefSplitDistance;

        //クラス
        private CALF050_Main MainForm;

        private Label m_ChartLabel = new Label();
        //選択データのDataTable・Enumeration 
        private int m_iNoAxis;
        /// <summary>
        /// DataTable.Select filter such as "Axis = 3", with the number unquoted; Load reuses it to
        /// fetch the axis rows again.
        /// </summary>
        private string m_sSelectAxisNo;

        /// <summary>
        /// Drag state for the cursor line panels; m_dLoValue and m_dHiValue start at 0 and at
        /// m_decScrollX (0.3) in Load.
        /// </summary>
        private bool m_bDraggingLo;
        private bool m_bDraggingHi;
        private bool m_bDraggingSpeed;
        private bool m_bDraggingPosition;
        private bool m_bDraggingPEND;
        private double m_dLoValue;
        private double m_dHiValue;
        private double m_dCurrent;
        private double m_dDefScaleY_Speed;
        private double m_dDefScaleY_Position;

        /// <summary>
        /// Three-element flag array, one bool per entry, all false at start.
        /// </summary>
        private bool[] m_bChartResized = new bool[3];

        private bool m_bPre1stSpeed;

        /// <summary>
        /// Five parallel arrays indexed by file slot 0–4; Load binds slot i of each to the i-th set
        /// of designer controls.
        /// </summary>
        private CheckBox[] m_ListCheckBox;
        private Label[] m_ListFileName;
        private string[] m_ListFullFileName;
        private Button[] m_ListBtnFileName;
        private Panel[] m_ListPanelColor;
        private Button[] m_ListBtnDelete;
        private System.Data.DataTable[] m_ListDataTableCSV;

        /// <summary>
        /// Five default slot colors; Load gives panel i color i, and OpenFile gives a newly
        /// revealed row the first of these not already used by an earlier slot.
        /// </summary>
        readonly Color[] m_DefaultColorFromFile = {Color.FromArgb(255, 0, 0, 255), Color.FromArgb(255, 255, 140, 0), Color.FromArgb(255, 255, 0, 0),
            Color.FromArgb(255, 0, 128, 0), Color.FromArgb(255, 128, 128, 128)};
        /// <summary>
        /// Number of visible file rows; starts at 1 and OpenFile raises it by one per revealed row,
        /// up to 5.
        /// </summary>
        private int m_iRowNum;

        // より多くのスケール値を表示するため、最大値(X軸)　2015.05.19
        private double m_dMaxAxisXSize;

        // より多くのスケール値を表示するため、最大値(速度Y軸)　2015.05.19
        private double m_dMaxSpeedAxisYSize;

        // より多くのスケール値を表示するため、最大値(位置Y軸)　2015.05.19
        private double m_dMaxPositionAxisYSize;

        // 電流限界超過フラグ 20210512ADD
        private bool IsCurrentLimitOver = false;

        #region Controls
        private IContainer components;
        private ToolStrip tsRibbon;
        private ToolStripButton tsbPrint;
        private Panel pnlLinePositionLo;
        private Panel pnlLinePositionHi;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbMagnificationY;
        private ToolStripButton tsbReducingY;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbOverlayDisplay;
        private ToolTip toolTip1;
        private Panel pnlLinePENDLo;
        private Panel pnlLinePENDHi;
        private SplitContainer scDetail;
        private calculatorUI.common.VisualGroupBox grpFileRead;
        private Button btnDelete05;
        private CheckBox chkFile05;
        private Button btnOpenFile05;
        private Label lblFileName05;
        private Button btnDelete04;
        private CheckBox chkFile04;
        private Button btnOpenFile04;
        private Label lblFileName04;
        private Button btnDelete03;
        private CheckBox chkFile03;
        private Button btnOpenFile03;
        private Label lblFileName03;
        private Label lblDisplay;
        private Button btnDelete02;
        private Button btnDelete01;
        private CheckBox chkFile02;
        private Button btnOpenFile02;
        private Label lblFileName02;
        private CheckBox chkFile01;
        private Button btnOpenFile01;
        private Label lblFileName01;
        private calculatorUI.common.VisualGroupBox grpSection;
        private Label lblSectionLoadFactorCredit;
        private Label lblSectionCycleTimeCredit;
        private Label lblSectionCycleTime;
        private Label lblLoadFactor;
        private Label lblCycleTime;
        private Label lblSectionLoadFactor;
        private calculatorUI.common.VisualGroupBox grpAll;
        private Label lblAllLoadFactorCredit;
        private Label lblAllCycleTimeCredit;
        private Label lblAllCycleTime;
        private Label lblLoadFactorTotal;
        private Label lblCycleTimeTotal;
        private Label lblAllLoadFactor;
        private Label lblOperationSetting;
        private Label lblAxisName;
        private Panel pnlLineSpeedHi;
        private calculatorUI.common.CalculatorChart chrSpeed;
        private Panel pnlLineSpeedLo;
        private calculatorUI.common.CalculatorChart chrPosition;
        private calculatorUI.common.CalculatorChart chrPEND;
        private ToolStripButton tsbDisplayState;
        private ContextMenuStrip cmsChartCursor;
        private ContextMenuStrip cmsChart;
        private Label lblTitle090;
        private Panel pnlPosition;
        private Panel pnlSpeed;
        private Panel pnlPEND;
        private ElementHost ehSpeed;
        private CALW901_Title calW901_Title1;
        private ElementHost ehPEND;
        private ElementHost ehPosition;
        private CALW901_Title calW901_Title2;
        private ToolStripButton tsbMagnificationX;
        private ToolStripButton tsbReducingX;
        private ToolStripSeparator toolStripSeparator2;
        private CALW901_Title calW901_Title3;
        private Panel1 panelColor03;
        private Panel1 panelColor02;
        private Panel1 panelColor01;
        private Panel1 panelColor04;
        private Panel1 panelColor05;
        #endregion


        #region Constructor　サイクルタイム計算実行時

        //サイクルタイム計算時
        //フォーム上のサイクルタイムやタイマイベントから
        public CALF090_CycleTime(CALF050_Main MainForm, int noAxis, int iFileReadFLG)
        {
            // Must run first, since every later step reads or changes designer-created controls.
            this.InitializeComponent();

            // Tool strip painted by a custom renderer with the given concept color.
            CustomRendererForCalcResult render = new CustomRendererForCalcResult();
            render.ConceptColor = Color.FromArgb(255, 64, 115, 255);
            this.tsRibbon.Renderer = render;
            // Raises the split container to the top of the z-order so it is drawn over sibling
            // controls.
            this.scDetail.BringToFront();


            this.MainForm = MainForm; //オーナーフォーム設定
            m_iNoAxis = noAxis;       //軸No設定


            // Value 1 means results loaded from a result file; any other value takes the
            // calculation path.
            if (iFileReadFLG == 1)                          //計算結果ファイル読込から
            {
                m_sSelectAxisNo = "";
                m_bFileRead = true;
                // Copy duplicates schema and data so this form never changes the main form's
                // table; the empty filter selects all rows, sorted by Time.
                m_dtblResult_CycleTime = MainForm.m_dtblResult_CycleTime_FRead.Copy();
                m_drmResult_CycleTime = m_dtblResult_CycleTime.Select("", CalcResult.enResult_CycleTime.Time.ToString());
                lblAxisName.Visible = false;
                lblOperationSetting.Visible = false;
                m_sResultFileName = MainForm.m_sResultFileName;
                // The axis number comes from column index 2 of the first row, overriding the
                // noAxis argument. Int32.Parse throws if that cell is not an integer.
                m_iNoAxis = Int32.Parse(m_drmResult_CycleTime[0][2].ToString());
                // Builds a filter such as "Axis = 3", since the enum member's ToString gives the
                // column name.
                m_sSelectAxisNo = CalcResult.enResult_CycleTime.Axis.ToString() + " = " + m_iNoAxis;
            }
            else                                            //ファイル読込からでない場合
            {
                m_sSelectAxisNo = CalcResult.enResult_CycleTime.Axis.ToString() + " = " + m_iNoAxis;
                m_bFileRead = false;
                // Clone copies only the columns; the rows for noAxis are then added by
                // setResultList2DataTable.
                m_dtblResult_CycleTime = MainForm.m_dtblResult_CycleTime.Clone();
                comFuncUI.setResultList2DataTable((int)CALF050_Main.FORM_No.CALF090_Result_CycleTime, MainForm.m_lCycletime, ref m_dtblResult_CycleTime, noAxis.ToString());
                // Here the axis value is quoted ("Axis = '3'"), and the rows come back sorted by
                // the Time column.
                m_drmResult_CycleTime = m_dtblResult_CycleTime.Select(CalcResult.enResult_CycleTime.Axis.ToString() + " = '" + m_iNoAxis + "'", CalcResult.enResult_CycleTime.Time.ToString());
            }

            // Same actuator lookup by axis that Load repeats for the current-limit check.
            DataRow[] drmActuator = MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " ='" + m_iNoAxis + "'");
            if (drmActuator.Length != 0)
            {
                this.m_sAxisName = drmActuator[0][10].ToString();
                // Column 3 holds the axis kind as text and is compared with the GetHashCode text
                // of IfKindOfAxis members. For NoAxis, Rotation and Other, all six load-factor
                // labels below are hidden.
                if (drmActuator[0][3].ToString().Equals(IfKindOfAxis.NoAxis.GetHashCode().ToString())
                   || drmActuator[0][3].ToString().Equals(IfKindOfAxis.Rotation.GetHashCode().ToString())
                   || drmActuator[0][3].ToString().Equals(IfKindOfAxis.Other.GetHashCode().ToString()))
                {
                    lblAllLoadFactor.Visible = false;
                    lblLoadFactorTotal.Visible = false;
                    lblAllLoadFactorCredit.Visible = false;
                    lblSectionLoadFactor.Visible = false;
                    lblLoadFactor.Visible = false;
                    lblSectionLoadFactorCredit.Visible = false;
                }
            }
            else
            {
                this.m_sAxisName = "";
            }


            // The pattern key is column 4 of the first result row; column 1 of the matching
            // operation-setting row supplies the displayed pattern name.
            DataRow[] drOpSet = MainForm.m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = '" + m_drmResult_CycleTime[0][4].ToString() + "'");
            if (drOpSet.Length != 0)
            {
                this.m_sPatternName = drOpSet[0][1].ToString();
            }
            else
            {
                this.m_sPatternName = "";
            }
            //動作パターンをセット(タイトルバーの-に変わった) 2007.01.23
            lblOperationSetting.Text = m_sPatternName;

            // One wheel handler serves all three charts; the sender tells them apart.
            this.chrSpeed.MouseWheel += this.Chart_MouseWheel;
            this.chrPosition.MouseWheel += this.Chart_MouseWheel;
            this.chrPEND.MouseWheel += this.Chart_MouseWheel;


            // The language code is a numeric string; int.Parse of it indexes every localized text
            // array in this form.
            m_sLanguage = MainForm.m_sLanguage;
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);
            comFuncUI.SetLanguageItem(this.Name, this.tsRibbon, m_sLanguage);//ツールストップは影響なし

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();

            // Resources are looked up under the base name "<assembly name>.Properties.Resources".
            ResourceManager rm = new ResourceManager(thisExe.GetName().Name + ".Properties.Resources", thisExe);

            // For each language row, every control named by ID_ITEM_NAME is found anywhere in the
            // control tree (searchAllChildren true). Each PictureBox among them gets the bitmap
            // resource named by NAME. GetObject returns null for a missing key, which leaves the
            // picture empty.
            comFuncUI.GetLanguageData(m_sLanguage, (int)CALF050_Main.FORM_No.CALF090_Result_CycleTime, ref m_dtblItemName);
            foreach (DataRow dr in m_dtblItemName.Rows)
            {
                Control[] ctlList = Controls.Find(dr["ID_ITEM_NAME"].ToString(), true);
                for (int i = 0; i < ctlList.Length; i++)
                {
                    if (ctlList[i] is PictureBox)
                    {
                        PictureBox picture = new PictureBox();
                        picture = (PictureBox)ctlList[i];
                        Image img = (Bitmap)rm.GetObject(dr["NAME"].ToString());
                        picture.Image = img;

                    }

                }
            }

            // The chart menu is rebuilt with one item named ChartHide, whose text is localized.
            this.cmsChart.Items.Clear();
            ToolStripMenuItem tsChartHideItem = new ToolStripMenuItem();
            tsChartHideItem.Name = "ChartHide";
            tsChartHideItem.Text = Const.CALF090.ChartHide[int.Parse(m_sLanguage)];
            this.cmsChart.Items.Add(tsChartHideItem);

            // The cursor menu gets two items, CursorDisplay and CursorHide, in that order.
            this.cmsChartCursor.Items.Clear();
            ToolStripMenuItem tsChartCursorDisplayItem = new ToolStripMenuItem();
            tsChartCursorDisplayItem.Name = "CursorDisplay";
            tsChartCursorDisplayItem.Text = Const.CALF090.CursorDisplay[int.Parse(m_sLanguage)];
            this.cmsChartCursor.Items.Add(tsChartCursorDisplayItem);
            ToolStripMenuItem tsChartCursorHideItem = new ToolStripMenuItem();
            tsChartCursorHideItem.Name = "CursorHide";
            tsChartCursorHideItem.Text = Const.CALF090.CursorHide[int.Parse(m_sLanguage)];
            this.cmsChartCursor.Items.Add(tsChartCursorHideItem);

            // All three chart title panels share the same cursor context menu.
            this.pnlSpeed.ContextMenuStrip = this.cmsChartCursor;
            this.pnlPosition.ContextMenuStrip = this.cmsChartCursor;
            this.pnlPEND.ContextMenuStrip = this.cmsChartCursor;

            if (iFileReadFLG == 1)
            {
                // File-read titles end with the result file name; calculation titles end with
                // "pattern : axis name".
                this.Text = FormName.CALF090[int.Parse(m_sLanguage)] + Path.GetFileName(MainForm.m_sResultFileName); //計算結果の数値データ:
            }
            else
            {
                this.Text = FormName.CALF090[int.Parse(m_sLanguage)] + m_sPatternName + " : " + m_sAxisName; //動作パターン : 軸名
            }


            // 他システムOPEN 20150223
            m_ListCheckBox = new CheckBox[5];
            // Slot arrays are sized for five files; m_iRowNum 1 means only the first file row is
            // shown at start.
            m_ListFullFileName = new string[5];
            m_ListFileName = new Label[5];
            m_ListPanelColor = new Panel[5];
            m_ListBtnFileName = new Button[5];
            m_ListBtnDelete = new Button[5];
            m_ListDataTableCSV = new System.Data.DataTable[5];
            m_iRowNum = 1;

            // ダブルバッファリング有効 2015.06.23
            System.Reflection.PropertyInfo propInfo = typeof(System.Windows.Forms.DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Turns on the protected DoubleBuffered property of each chart through reflection,
            // since callers outside a control cannot set it.
            propInfo.SetValue(chrSpeed, true, null);
            propInfo.SetValue(chrPosition, true, null);
            propInfo.SetValue(chrPEND, true, null);
        }
        #endregion



        #region Event

        private void CycleTimeForm_Load(object sender, EventArgs e)
        {
            // Size captured after the designer layout, before any later resizing.
            m_iFormSize_X = Width;
            m_iFormSize_Y = Height;

            lblAxisName.Text = m_sAxisName;

            // Binding slots to controls must come before setColorSet and the color loop, which
            // index these arrays.
            m_ListCheckBox[0] = this.chkFile01;
            m_ListFileName[0] = this.lblFileName01;
            m_ListBtnFileName[0] = this.btnOpenFile01;
            m_ListPanelColor[0] = this.panelColor01;
            m_ListBtnDelete[0] = this.btnDelete01;

            m_ListCheckBox[1] = this.chkFile02;
            m_ListFileName[1] = this.lblFileName02;
            m_ListBtnFileName[1] = this.btnOpenFile02;
            m_ListPanelColor[1] = this.panelColor02;
            m_ListBtnDelete[1] = this.btnDelete02;

            m_ListCheckBox[2] = this.chkFile03;
            m_ListFileName[2] = this.lblFileName03;
            m_ListBtnFileName[2] = this.btnOpenFile03;
            m_ListPanelColor[2] = this.panelColor03;
            m_ListBtnDelete[2] = this.btnDelete03;

            m_ListCheckBox[3] = this.chkFile04;
            m_ListFileName[3] = this.lblFileName04;
            m_ListBtnFileName[3] = this.btnOpenFile04;
            m_ListPanelColor[3] = this.panelColor04;
            m_ListBtnDelete[3] = this.btnDelete04;

            m_ListCheckBox[4] = this.chkFile05;
            m_ListFileName[4] = this.lblFileName05;
            m_ListBtnFileName[4] = this.btnOpenFile05;
            m_ListPanelColor[4] = this.panelColor05;
            m_ListBtnDelete[4] = this.btnDelete05;

            setColorSet();

            // Making the cursor line panels children of their charts places them in chart-relative
            // coordinates and draws them above the plot.
            chrSpeed.Controls.Add(this.pnlLineSpeedLo);
            chrSpeed.Controls.Add(this.pnlLineSpeedHi);
            chrPosition.Controls.Add(this.pnlLinePositionLo);
            chrPosition.Controls.Add(this.pnlLinePositionHi);
            chrPEND.Controls.Add(this.pnlLinePENDLo);
            chrPEND.Controls.Add(this.pnlLinePENDHi);
            SetCursorLocation(0, null, true);

            // Initial cursor range: Lo at 0 seconds, Hi at the horizontal scroll width of 0.3
            // seconds.
            m_dLoValue = 0;
            m_dHiValue = (double)m_decScrollX;

            // Total cycle time is column 1 of the last row, which has the largest Time; for
            // example 12.3456 is shown as "12.346".
            lblCycleTimeTotal.Text = double.Parse(m_drmResult_CycleTime[m_drmResult_CycleTime.Length - 1][1].ToString()).ToString("0.000");

            double dTestData1 = 0;
            double dTestData2;
            decimal decAllLoad;
            List<double> bilist = new List<double>();
            DataRow[] drmResult_CycleTime = m_dtblResult_CycleTime.Select(m_sSelectAxisNo);
            decAllLoad = 0;
            // At least two rows are needed, because the time step is taken from the first two Time
            // values. With fewer rows, decAllLoad stays 0 and the label shows "0".
            if (drmResult_CycleTime.Length >= 2) { 
                foreach (DataRow dr in drmResult_CycleTime)
                {
                    decAllLoad = decAllLoad + decimal.Parse(dr[CalcResult.enResult_CycleTime.LoadFactor_res.ToString()].ToString());

                    // 20210512ADDからの変更 この位置で処理した方が処理速度に優れるため
                    bilist.Add(double.Parse(dr[CalcResult.enResult_CycleTime.Time.ToString()].ToString()));
                }

                // RMS load: the summed LoadFactor_res is divided by rows × step, square-rooted and
                // scaled to percent. Example: 4 rows at 0.1 s give 0.4; a sum of 0.1 gives
                // sqrt(0.25) × 100 = 50.
                dTestData2 = bilist[1] - bilist[0];
                dTestData1 = drmResult_CycleTime.Length * dTestData2;

                decAllLoad = (decimal)Math.Sqrt(((double)decAllLoad / dTestData1)) * 100;

                DataRow[] drmActuator = MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " ='" + m_iNoAxis + "'");
                if (drmActuator.Length != 0)
                {
                    String sAxisType = drmActuator[0][3].ToString();
                    // The check skips NoAxis and Other axes and any file-read result; it also
                    // needs the TBL_LEAD row for IDModelDetailLead, and [0] throws if none
                    // matches.
                    if (!sAxisType.Equals(IfKindOfAxis.NoAxis.GetHashCode().ToString()))
                    {
                    if (!sAxisType.Equals(IfKindOfAxis.Other.GetHashCode().ToString()) && !m_bFileRead)
                        {
                            DataTable dataTable = new DataTable();

                            comFuncUI.GetDBData("TBL_LEAD", ref dataTable, null);

                            String sIDModelDetailLead = drmActuator[0]["IDModelDetailLead"].ToString();
                            // The limit is the MAX_CUR_RATE_MOVE__PER value of the lead row
                            // selected by the unquoted ID_MODEL_DTL_LEAD filter.
                            double dRMAXCurrentRatio = Convert.ToDouble(dataTable.Select("ID_MODEL_DTL_LEAD=" + sIDModelDetailLead)[0]["MAX_CUR_RATE_MOVE__PER"]);

                            foreach (DataRow dr in drmResult_CycleTime)
                            {
                                // Per-sample ratio sqrt(load / step) × 100 is compared with the
                                // lead's maximum. Example: load 0.0081 with step 0.1 gives
                                // sqrt(0.081) × 100 ≈ 28.5.
                                if (System.Math.Sqrt(Double.Parse(dr[CalcResult.enResult_CycleTime.LoadFactor_res.ToString()].ToString()) / dTestData2) * 100 > dRMAXCurrentRatio)
                                {
                                    // The first sample over the limit sets the flag, colors the
                                    // six overall labels orange and shows one message. The break
                                    // then stops the scan, so the message appears at most once.
                                    IsCurrentLimitOver = true;

                                    lblAllCycleTime.ForeColor = Color.Orange;
                                    lblCycleTimeTotal.ForeColor = Color.Orange;
                                    lblAllCycleTimeCredit.ForeColor = Color.Orange;
                                    lblAllLoadFactor.ForeColor = Color.Orange;
                                    lblLoadFactorTotal.ForeColor = Color.Orange;
                                    lblAllLoadFactorCredit.ForeColor = Color.Orange;
                                    MessageBox.Show(calculatorUI.lib.libUI.Message.I090_004[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.I[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Math.Round on a decimal rounds halves to even, so 50.25 is shown as 50.2.
            lblLoadFactorTotal.Text = Math.Round(decAllLoad, 1).ToString();

            // drwChart returns without drawing while this flag is false, so any draw reached while
            // the panels are set up is skipped.
            m_bChartDrowOK = false;
            for (int i = 0; i < m_ListPanelColor.Length; i++)
            {
                // Tag stores the slot index for panelColor_Click. Each panel gets its default
                // color, and only slot 0 stays visible at first.
                m_ListPanelColor[i].Tag = i;
                m_ListPanelColor[i].BackColor = m_DefaultColorFromFile[i];
                m_ListPanelColor[i].BorderStyle = BorderStyle.FixedSingle;
                m_ListPanelColor[i].Click += panelColor_Click;
                if (i > 0)
                {
                    m_ListPanelColor[i].Visible = false;
                }
            }
            m_bChartDrowOK = true;

            // 横軸用更新 20210512ADD
            setChartTitle();

            // グラフ描画
            drwChart();

            // 再度、軸のスケール値を更新 20210512ADD
            this.UpdateMaxValue();

            // Tick marks are resized after drawing for all three charts.
            this.chrSpeed.ChartAreas[0].AxisX.MajorTickMark.Size = 3;
            this.chrPosition.ChartAreas[0].AxisX.MajorTickMark.Size = 3;
            this.chrPEND.ChartAreas[0].AxisX.MajorTickMark.Size = 3;
        }

        /// <summary>
        /// OPENした時に、複数行設定する
        /// </summary>
        /// <param name="iIDX"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        private bool OpenFile(int iIDX, String strFileName)
        {
            // Only the file name is shown; the full path is kept in m_ListFullFileName.
            String fname = System.IO.Path.GetFileName(strFileName);

            // Text is measured with lblFileName01's Graphics but the slot label's own font. Every
            // slot is held to lblFileName01's width minus 15 pixels.
            Graphics g = lblFileName01.CreateGraphics();
            Size sz = new Size((int)Math.Floor(g.MeasureString(fname, m_ListFileName[iIDX].Font).Width), (int)m_ListFileName[iIDX].Size.Height);

            if (sz.Width > lblFileName01.Width - 15)
            {
                while (sz.Width > lblFileName01.Width - 15)
                {
                    // Each pass drops two characters and adds one ellipsis, a net loss of one. For
                    // example "results.csv" becomes "results.c…" and then "results.…".
                    fname = fname.Substring(0, fname.Length - 2);
                    fname = fname + "…";
                    sz = new Size((int)Math.Floor(g.MeasureString(fname, m_ListFileName[iIDX].Font).Width), (int)m_ListFileName[iIDX].Size.Height);
                }
            }
            g.Dispose();

            m_ListFileName[iIDX].Text = fname;
            m_ListFullFileName[iIDX] = strFileName;
            m_ListCheckBox[iIDX].Enabled = true;
            // Unchecking and then checking makes CheckedChanged fire even if the box was already
            // checked.
            m_ListCheckBox[iIDX].Checked = false;
            m_ListCheckBox[iIDX].Checked = true;
            m_ListBtnDelete[iIDX].Enabled = true;
            // Opening a file in the last visible row reveals the next row while fewer than five
            // rows are shown; reopening an earlier row adds none.
            if ((iIDX >= (m_iRowNum - 1)) && (m_iRowNum < 5))
            {
                m_ListCheckBox[iIDX + 1].Visible = true;
                m_ListFileName[iIDX + 1].Visible = true;
                m_ListBtnFileName[iIDX + 1].Visible = true;
                m_ListPanelColor[iIDX + 1].Visible = true;
                //色設定
                foreach (System.Drawing.Color dColor in m_DefaultColorFromFile)
                {
                    // Picks the first default color not used by slots 0 to iIDX. If slot 0 is
                    // orange, for example, the new row gets blue, which is first in the table.
                    bool blColorSet = false;
                    for (int i = 0; i < iIDX + 1; i++)
                    {
                        if (dColor.Equals(m_ListPanelColor[i].BackColor))
                        {
                            blColorSet = true;
                            break;
                        }
                    }
                    if (!blColorSet)
                    {
                        m_ListPanelColor[iIDX + 1].BackColor = dColor;
                        break;
                    }
                }

                m_ListBtnDelete[iIDX + 1].Visible = true;
                // A revealed row stays disabled, with an empty name, until a file is opened into
                // it.
                m_ListCheckBox[iIDX + 1].Enabled = false;
                m_ListFileName[iIDX + 1].Text = "";
                m_ListBtnDelete[iIDX + 1].Enabled = false;
                m_iRowNum++;
            }

            // Overlay is disabled once the fifth slot is shown and enabled, meaning all five rows
            // are in use.
            if (m_ListCheckBox[4].Enabled && m_ListCheckBox[4].Visible)
            {
                tsbOverlayDisplay.Enabled = false;
            }
            else
            {
                tsbOverlayDisplay.Enabled = true;
            }


            // Every call that does not throw returns true.
            return true;
        }


        /// <summary>
        /// 横軸の名前度数Locationなどのセットをする
        /// </summary>
        private void setChartTitle()
        {
            // Each title panel is emptied and given a fresh ElementHost hosting a CALW901_Title
            // user control, so repeated calls replace the old titles.
            this.pnlSpeed.Width = 30;
            this.pnlSpeed.Controls.Clear();
            ElementHost objElement = new ElementHost();
            CALW901_Title clsUserControl = new CALW901_Title();
            clsUserControl.setTitle(calculatorUI.lib.libUI.Const.CALF090.TitleSpeed[int.Parse(m_sLanguage)]);
            clsUserControl.setHeight(this.pnlSpeed.Height);
            clsUserControl.setWidth(this.pnlSpeed.Width);
            objElement.Child = clsUserControl;
            objElement.TabStop = false;
            this.pnlSpeed.Controls.Add(objElement);
            // The host is sized after being added so that it fills the panel.
            objElement.Size = this.pnlSpeed.Size;

            //Position用
            this.pnlPosition.Width = this.pnlSpeed.Width;
            // The position and PEND panels take the speed panel's width of 30.
            this.pnlPosition.Controls.Clear();
            ElementHost objElementPosition = new ElementHost();
            CALW901_Title clsUserControlPosition = new CALW901_Title();
            clsUserControlPosition.setTitle(calculatorUI.lib.libUI.Const.CALF090.TitlePosition[int.Parse(m_sLanguage)]);
            clsUserControlPosition.setHeight(this.pnlPosition.Height);
            clsUserControlPosition.setWidth(this.pnlPosition.Width);
            objElementPosition.Child = clsUserControlPosition;
            objElementPosition.TabStop = false;
            this.pnlPosition.Controls.Add(objElementPosition);
            objElementPosition.Size = this.pnlPosition.Size;

            // PEND用
            this.pnlPEND.Width = this.pnlSpeed.Width;
            this.pnlPEND.Controls.Clear();
            ElementHost objElementPEND = new ElementHost();
            CALW901_Title clsUserControlPEND = new CALW901_Title();
            clsUserControlPEND.setTitle(calculatorUI.lib.libUI.Const.CALF090.TitlePEND[int.Parse(m_sLanguage)]);
            clsUserControlPEND.setHeight(this.pnlPEND.Height);
            clsUserControlPEND.setWidth(this.pnlPEND.Width);
            objElementPEND.Child = clsUserControlPEND;
            objElementPEND.TabStop = false;
            this.pnlPEND.Controls.Add(objElementPEND);
            objElementPEND.Size = this.pnlPEND.Size;

            // 1 ポイントは 72 分の 1 インチ（ 0.35mm）
            // 1 ピクセルは96 分の 1 インチ（0.26mm)
            const double dMinimumSize = 1;  // 拡大、縮小できる最小の文字の大きさ(ポイント)  2021.03.11 7から1に
            // Font size in points, assuming 96 pixels per inch, is the smaller of width − 3 and
            // height / 10. Example: 30 px wide gives 19.5 and 400 px high gives 30, so the result
            // is 19.5, never below 1.
            double dFontSize = Math.Min((objElement.Width / 96.0) * 72 - 3, (objElement.Height / 96.0) * 72 / 10);

            if (dFontSize < dMinimumSize)
            {
                  dFontSize = dMinimumSize;
            }

            // All three titles share the same font size.
            clsUserControl.FontSize = dFontSize;
            clsUserControlPosition.FontSize = clsUserControl.FontSize;
            clsUserControlPEND.FontSize = clsUserControl.FontSize;  // PENDも入れました。 2015.06.09
        }

        /// <summary>グラフ描画&チャートの再描画を行う関数</summary>
        private void drwChart()
        {
            // False only while Load sets up the color panels; in that case nothing below runs.
            if (m_bChartDrowOK)
            {
                // 一旦描画を停止
                this.SuspendLayout();

                // まずは、スピード、ポジションを通常描画
                drwChart_Speed();
                // Series are drawn speed, position, then PEND, before the Y intervals are
                // recomputed.
                drwChart_Position();
                drwChart_PEND();

                // Y intervals for speed and position are recomputed from the currently visible
                // scale-view range; PEND's is not changed here.
                this.chrSpeed.ChartAreas[0].AxisY.Interval = this.chrSpeed.GetInterval(this.chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMinimum,
                                                                                    this.chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMaximum);

                this.chrPosition.ChartAreas[0].AxisY.Interval = this.chrPosition.GetInterval(this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMinimum,
                                                                                        this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum);

                //文字間隔
                this.drwChart_LabelStyle();

                //chart再描画フラグ
                m_bChartDrowAfter = true;

                //設定用メソッド (スクロールバー色設定とチェックボックスの色設定を行う)
                setColorSet_ChartDraw();

                //描画再開
                this.ResumeLayout();
            }
        }
        #endregion
    }
}
