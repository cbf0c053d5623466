/*
 * Edits one operation pattern on an MDI child form. The form lays out one row per axis or user I/O
 * entry, and parts are placed into numbered step cells on those rows. The constructor keeps the
 * main form, the tab control and the pattern number. Load then indexes and clones the nine
 * parts-list images, takes the main form's operation tables and calls CreateAxisRow, which
 * rebuilds every row from rows filtered by that pattern number. Each row holds a title hosted
 * through ElementHost, a one-column initial-state table and a 128-column step table that scrolls
 * horizontally. Parts and step labels are created only inside the visible range kept in
 * m_iAxisStart, m_iAxisEnd and the per-row start and end arrays, which this class shares with its
 * drag fields and undo/redo flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using System.Data.SQLite;
using calculatorUI.clsUndoRedo;
using static calculatorUI.lib.comFuncUI;
using System.Linq;

using System.Reflection;
using System.Resources;
using System.Drawing.Drawing2D;

namespace calculatorUI.form
{
    public partial class CALF080_OperationSetting : MdiTopForm
    {
        #region フィールド変数

        // ＊＊＊
        // 定数
        // ＊＊＊

        // 各軸の最大パーツリスト数
        private const int m_iMaxPartsListNum = 9;

        // 各軸の最大パーツ数
        public const int m_iMaxCol = 128;

        // AllTablePanelの高さ
        private const int m_iOuterPnlSizeY = 121;

        // AllTablePanelのx座標
        private const int m_iOuterPnlPosX = 10;

        // AllTablePanelの間隔
        private const int m_iOuterPnlMargin = 5;

        // 軸・ポジション名称タイトルの横幅[pixel]
        private const int m_iTitleWidth = 21;

        // 軸・ポジション名称タイトルの縦幅[pixel]
        private const int m_iTitleHeight = 128;

        // Panel1 初期状態のテーブルパネルの横幅[pixel]
        private const int m_iInitTableWidth = 115;

        // Panel1 初期状態のテーブルパネルの縦幅[pixel]
        private const int m_iInitTableHeight = 114;

        // Panel1 初期状態のテーブルパネルのタイトルのパーツサイズ
        private const int m_iInitTableTitleSize = 14;

        // Panel1 初期状態のテーブルパネルのパーツサイズ
        private const int m_iInitTablePartsSize = 77;

        // 掴んで動かすときの水平スクロールのきっかけとなる、軸・ポジション名称タイトルの長方形の外側から掴んだカーソルまでの縦横の距離の判定の閾値[pixel]
        private const int m_iScrollSize = 80;

        // 画面に表示されている先頭の軸番号
        private int m_iAxisStart;

        // 画面に表示されている末尾の軸番号
        private int m_iAxisEnd;

        // 各軸の表示範囲における左端のセル番号
        private int[] m_iAllTablePanelsStart;

        // 各軸の表示範囲における右端のセル番号
        private int[] m_iAllTablePanelsEnd;

        // 画面左半分に表示される軸の数
        private int m_iDispLeft;

        // 透過性
        private const int m_iTransmittance = 70;

        // 透過性
        private const int m_iTransmittance0 = 254;

        // 描画の高さ
        private const float m_fDraw_h = 10f;

        // 画面が閉じられたか
        private bool bClosed;

        // 信号OFF
        private const int SIGNAL_OFF = 0;

        // 信号ON
        private const int SIGNAL_ON = 1;

        // ＊＊＊
        // OpenMDIForm
        // ＊＊＊

        // メイン画面の参照
        public CALF050_Main m_frmCALF050;

        // VisualTabControlの参照
        public VisualTabControl m_tcMdiForm;

        // ＊＊＊
        // 変数（送り元データ）
        // ＊＊＊

        // 動作情報を保持したDataTable：子フォームに渡すための値
        public DataTable m_dtblOperationSetting;

        // 軸情報を保持したDataTable：子フォームに渡すための値
        public DataTable m_dtblOperationSetting_Axis;

        // ＊＊＊
        // 変数
        // ＊＊＊

        // フォームの初期横幅
        private int m_FormDefaultSizeX = 1117;

        // AllTablePanelの横幅
        private int m_iOuterPnlSizeX = 1070;

        // ステップのテーブルパネルの横幅[pixel]
        private int m_iStepTableWidth = 883;

        // ステップのテーブルパネルの縦幅[pixel]
        private int m_iStepTableHeight = 114;

        // ステップのテーブルパネルのタイトルのパーツサイズ
        private int m_iStepTableTitleSize = 14;

        // ステップのテーブルパネルのパーツサイズ
        private int m_iStepTablePartsSize = 77;

        // ステップのテーブルパネルのx座標
        private int m_iStepTablePosX = 165;

        // 表示するパネル数
        private int m_iDispPanelCount = 11;

        // 表示するパネル数（一時保存）
        private int m_iDispPanelCountTmp = 11;

        // 画面右半分の表示
        private int m_iDispRight = 1;

        // 全体の表示
        private int m_iDispAll = 2;

        // パーツの行番号
        private int m_iPartsRowNo = 1;

        // 背景色
        private Color m_colTransmittance = Color.SkyBlue;

        // 背景色
        private System.Drawing.Brush m_bTransmittance = new SolidBrush(Color.Black);

        // パターン動作情報を保持したDataTable　PatternId = m_iOperationNo：パターン動作情報を取得するための値
        private DataRow[] m_dtRowOperationSetting_tmp;

        // ドラッグ可能パーツを格納するパネル
        private TableLayoutPanel[] m_IniPosPanels;

        // ドラッグ不可能パーツを格納するパネル
        public TableLayoutPanel[] m_AllTablePanels;

        // ドラッグするパーツ
        private PictureBox m_pbDraggingParts;

        // ドラッグしているパーツがあるか
        private bool m_bIsDraggingParts;

        // パーツ一覧のパーツ
        private PictureBox[] m_pbLockedParts;

        // 軸ごとのPanel
        private Panel[] m_Panels;

        // 掴んだパーツのセル番号
        private int m_iAxisDragInCell;

        // 掴んだパーツのセル番号
        private int m_iColDragInCell;

        // 掴んだパーツの前のセル番号
        private int m_iAxisDragStart;

        // 掴んだパーツの前のセル番号
        private int m_iColDragStart;

        // リモート操作で軸の位置情報が削除された行を格納するリスト
        private List<stErrStep> m_liErrStep = new List<stErrStep>();

        // リモート操作で軸の位置情報以外が削除された行を格納するリスト
        private List<stInvalidStep> m_liInvalidStep = new List<stInvalidStep>();

        // ツールチップ
        private ToolTip m_tpComment;

        // 動作情報を表示時の目印(FormText)
        public int m_iOperationNo;

        // 指定された動作情報で選択できる最大軸数
        public int m_iMaxPanels;

        // 言語切替えフラグ
        private string m_sLanguage;

        // 互いに接するパーツ同士は重なって描画される仕様のため、それを修正
        private Point m_pDraggingLastPoint;

        // フォーカスされたセル
        private TableLayoutPanelCellPosition m_PosFocus;

        // 描画されたかどうか
        private bool m_blDrawed = false;

        // チェックエラー判定
        private bool m_bInputCheck;

        // 他の画面への切替または新規作成で保存確認時にキャンセルされたか
        private bool m_bCloseCancel;

        // RedoとUndoをしたとき
        private bool m_blUndoRedo = false;

        // 動作ツリービューからの読込中又はユーザー制御中
        private bool m_blNoUndoRedo = false;

        // 行削除中
        private bool m_blRowDelete = false;

        // 列削除中
        private int m_iRedoRow;

        private UndoRedoManager undoRedoManager = new UndoRedoManager();

        //リドゥ用をスタックに格納する（移動だけは格納方法が特殊なため、別スタックを使用する）
        private Stack<st_RedoUndoCommand> stUndo = new Stack<st_RedoUndoCommand>();

        private Stack<st_RedoUndoCommand> stRedo = new Stack<st_RedoUndoCommand>();

        private Stack<st_RedoUndoCommand> stReplace = new Stack<st_RedoUndoCommand>();

        // 取り消し動作を行うための構造体
        private st_RedoUndoCommand m_stRedoUndoCommand_Redo;

        // やり直し動作を行うための構造体
        private st_RedoUndoCommand m_stRedoUndoCommand_Undo;

        // undoボタンの使用可否判定
        private bool canUndo;

        // redoボタンの使用可否判定
        private bool canRedo;

        // ＊＊＊
        // コントロール
        // ＊＊＊

        private IContainer components;
        /// <summary>
        /// InitializeComponent assigns the designer controls below. The Pb_ picture boxes make up
        /// the parts list, which Load places into m_pbLockedParts by their Tag numbers.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbUndo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbPrint;
        private Panel pnlRect;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbRedo;
        private ToolStripButton tsbInitialize;
        private ToolStripButton tsbUserIO;
        private ToolStripButton tsbDisplayOrder;
        private Label lblSps;
        private Label lblSpsUnit;
        private VisualComboBox cmb_SamplingCycle;
        private Label lblMaxTime;
        private Label lblUnit;
        private Label lbl_CalcTime;
        private ToolStripButton tsbChange;
        private Panel1 PnlPatternList;
        private Label lblMessage1;
        private Panel PnlPartsList;
        private PictureBox Pb_press;
        private PictureBox Pb_iooff;
        private PictureBox Pb_ioon;
        private PictureBox Pb_home;
        private PictureBox Pb_waitComplete;
        private PictureBox Pb_svon;
        private PictureBox Pb_svoff;
        private PictureBox Pb_move;
        private PictureBox Pb_waitTime;
        private PictureBox Pb_TrashCan;
        private Label lblMessage2;
        private ToolStripSeparator toolStripSeparator4;

        #endregion フィールド変数

        // 動作設定編集画面のコンストラクタ
        public CALF080_OperationSetting(CALF050_Main frmCALF050, int iOperationNo, VisualTabControl tcMdiForm)
        {
            // InitializeComponent has to run first, because the renderer, the button handlers and
            // SetStyle below all touch controls it creates.
            InitializeComponent();

            // ツールストリップの描画設定
            CustomToolStripRendererFor080 renderer = new CustomToolStripRendererFor080();
            this.toolStrip1.Renderer = renderer;

            // undoの使用可否判定を変更する処理
            this.CanUndoChange += (sender, e) =>
            {
                // Each time undo availability changes, the button's Enabled follows CanUndo, so
                // the toolbar state is driven by the flag rather than set directly.
                this.tsbUndo.Enabled = this.CanUndo;
            };

            // redoの使用可否判定を変更する処理
            this.CanRedoChange += (sender, e) =>
            {
                // Redo availability is mirrored onto its button in the same way as undo.
                this.tsbRedo.Enabled = this.CanRedo;
            };

            // The main form reference is needed later: Load reads its operation tables through it,
            // and CreateAxisRow reads its actuator and operation-step tables through it.
            m_frmCALF050 = frmCALF050;
            m_tcMdiForm = tcMdiForm;
            m_iOperationNo = iOperationNo;
            // The language setting is stored as text but is parsed with int.Parse as an index into
            // per-language string arrays such as INITAXIS, INITTITLE and FormName.CALF080, so it
            // must hold a number within their bounds.
            m_sLanguage = Properties.Settings.Default.Language;
            // Clearing Selectable stops the form itself from being treated as a selectable
            // control; CreateAxisRow ends by focusing the first step table.
            this.SetStyle(ControlStyles.Selectable, false);
        }

        // フォームロード時
        private void OperationSettingForm_Load(object sender, EventArgs e)
        {
            // The flag stays true for the whole load and is cleared only at the end. The control
            // changes made while building the screen, such as setting the sampling-cycle
            // selection, therefore happen while it reads as loading rather than as user editing.
            m_blNoUndoRedo = true;

            // Applies the language to the form's controls and then to the tool strip items, before
            // any row is built.
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);
            calculatorUI.lib.comFuncUI.SetLanguageItem(Name, toolStrip1, m_sLanguage);

            // パーツ一覧のパーツをTagの番号順に配列へ格納する
            m_pbLockedParts = new PictureBox[m_iMaxPartsListNum];

            // Each parts-list image is stored at the index held in its Tag, so the nine Tags must
            // be distinct integers from 0 to 8. A value outside that range throws, and a repeated
            // value overwrites a slot and leaves another one null for the CloneParts loop below.
            m_pbLockedParts[int.Parse(Pb_svon.Tag.ToString())] = Pb_svon;
            m_pbLockedParts[int.Parse(Pb_svoff.Tag.ToString())] = Pb_svoff;
            m_pbLockedParts[int.Parse(Pb_home.Tag.ToString())] = Pb_home;
            m_pbLockedParts[int.Parse(Pb_move.Tag.ToString())] = Pb_move;
            m_pbLockedParts[int.Parse(Pb_waitTime.Tag.ToString())] = Pb_waitTime;
            m_pbLockedParts[int.Parse(Pb_waitComplete.Tag.ToString())] = Pb_waitComplete;
            m_pbLockedParts[int.Parse(Pb_ioon.Tag.ToString())] = Pb_ioon;
            m_pbLockedParts[int.Parse(Pb_iooff.Tag.ToString())] = Pb_iooff;
            m_pbLockedParts[int.Parse(Pb_press.Tag.ToString())] = Pb_press;

            // These are the same DataTable objects the main form holds, not copies, so rows read
            // or changed through them are the main form's rows.
            m_dtblOperationSetting = m_frmCALF050.m_dtblOperationSetting;
            m_dtblOperationSetting_Axis = m_frmCALF050.m_dtblOperationSetting_Axis;

            // 動作パターン編集画面上に長方形を作成する
            CreateAxisRow();

            // マウスホイールスクロールのイベントハンドラを設定
            PnlPatternList.MouseWheel +=
                new MouseEventHandler(Pnl_MouseWheelScroll);

            // ドラッグ&ドロップ中の長方形を非表示
            pnlRect.Hide();

            // 長方形を枠線状にする
            Point[] rectVertices =
            {
                new Point(0, 0),
                new Point(0, pnlRect.Height),
                new Point(pnlRect.Width, pnlRect.Height),
                new Point(pnlRect.Width,0)
            };
            byte[] rectType =
            {
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            // The four Line points trace the panel's outer edge, and AddRectangle adds an inner
            // rectangle inset by 4 pixels. A GraphicsPath fills with the alternate rule by
            // default, so the overlap is excluded and only a 4-pixel frame remains. For a 100×50
            // panel, only the area outside the 92×42 rectangle at (4, 4) stays visible.
            GraphicsPath pathRounded = new GraphicsPath(rectVertices, rectType);
            pathRounded.AddRectangle(new Rectangle(4, 4, pnlRect.Width-8, pnlRect.Height-8));
            // Assigning the region clips the panel to that frame, so it shows as an outline rather
            // than a filled rectangle while it is displayed.
            pnlRect.Region = new Region(pathRounded);

            // パーツ一覧の各パーツを複製する
           for (int i = 0; i < m_iMaxPartsListNum; i++)
            {
                // Each of the nine list parts is cloned in Tag order, which relies on every slot
                // of m_pbLockedParts having been filled above.
                CloneParts(m_pbLockedParts[i]);
            }
            // Filters the pattern table by this pattern number; only the first matching row is
            // read.
            DataRow[] dtRowOperationSetting_tmp = m_dtblOperationSetting
              .Select(libUI.enOperationSetting.Pattern.ToString() + " = " + m_iOperationNo);

            if (dtRowOperationSetting_tmp.Length != 0)
            {
                // Column 3 of that row is shown as text and also, minus one, selects the
                // sampling-cycle entry: a stored 1 selects index 0 and a stored 4 selects index 3.
                // The value must parse as an integer.
                lbl_CalcTime.Text = dtRowOperationSetting_tmp[0][3].ToString();
                cmb_SamplingCycle.SelectedIndex = int.Parse(dtRowOperationSetting_tmp[0][3].ToString()) - 1;
            }
            else
            {
                // With no matching pattern row, the label shows 0 and the first sampling-cycle
                // entry is selected.
                this.lbl_CalcTime.Text = "0";
                cmb_SamplingCycle.SelectedIndex = 0;
            }
            // サンプリング周期の選択状態を初期値として記録
            cmb_SamplingCycle.Tag = cmb_SamplingCycle.SelectedIndex;

            // 画面横スクロールを標準で有効にしない
            this.AutoScroll = false;

            // 背景色バインディング
            setColorSet();
            labelHighlighting();

            // The resource manager is named after the executing assembly plus
            // ".Properties.Resources", and the form icon is looked up by its resource key and cast
            // to Icon.
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Resources.ResourceManager rsm = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (Icon)rsm.GetObject("条件設定_ポジション_動作パターン画面アイコン");

            m_frmCALF050.f060_RibbonEditPosForm(false);

            // ここまでで描画がすべてされている
            m_blDrawed = true;
            // Clearing the flag last ends the loading window opened at the top of this method.
            m_blNoUndoRedo = false;
        }

        /// <summary>
        /// Rebuilds every row of the pattern list from scratch. It disposes the old controls and
        /// resets the drag and range state first, so a repeated call replaces rows rather than
        /// adding more.
        /// </summary>
        public void CreateAxisRow()
        {
            int iTmp;
            DataRow[] dtAryCorder;
            Label lblTmp;

            // The loop runs backwards because disposing a child removes it from Controls, which
            // would shift later indices under a forward loop. pnlRect is kept so the drag outline
            // survives the rebuild.
            for (int i = this.PnlPatternList.Controls.Count; i > 0; i--)
            {
                if (!(typeof(Panel) == this.PnlPatternList.Controls[i - 1].GetType() &&
              ((Panel)this.PnlPatternList.Controls[i - 1]).Name.Equals("pnlRect")))
                {
                    this.PnlPatternList.Controls[i - 1].Dispose();
                }
            }

            // The parts these fields referred to were just disposed, so the drag state is cleared;
            // -1 marks that no cell is grabbed.
            m_bIsDraggingParts = false;
            m_pbDraggingParts = null;
            m_iAxisDragInCell = -1;
            m_iColDragInCell = -1;

            // 指定された動作の動作軸数を最大軸数に指定　選択できる軸数の上限を指定してる
            m_iMaxPanels = m_dtblOperationSetting_Axis
                .Select(libUI.enOperationSetting_Axis.Pattern.ToString() + "=" + m_iOperationNo.ToString()).Length;

            // 上の処理で前もってSelect文を全て回してパフォーマンス向上を狙う
            m_dtRowOperationSetting_tmp = m_dtblOperationSetting_Axis
                .Select(libUI.enOperationSetting.Pattern.ToString() + "=" + m_iOperationNo.ToString(), libUI.enOperationSetting.DisplayOrderPattern.ToString());

            // 配列を指定された最大軸数の数だけ作る
            m_IniPosPanels = new TableLayoutPanel[m_iMaxPanels];
            m_AllTablePanels = new TableLayoutPanel[m_iMaxPanels];
            // Rows stack downward from y = 4, each advancing by the 121-pixel height plus the
            // 5-pixel margin, so the first three rows sit at 4, 130 and 256.
            int iOuterPnlPosY = 4;

            // 配列を指定された最大軸数の数だけ作る
            m_Panels = new Panel[m_iMaxPanels];

            // 各ポジション別に
            for (int i = 0; i < m_dtRowOperationSetting_tmp.Length; i++)
            {
                // These locals are reset for each row. For non-axis rows, sUserIOName and sAxisId
                // stay empty because only the axis branch fills them.
                string sValue = "";
                string sAxis = "";
                string sUserIOName = "";
                string sAxisId = "";
                string sAxisName;

                // Column 2 holds the row's kind, compared as text with the numeric value of
                // AxisKbn.Axis (GetHashCode of an int-based enum returns that value). Axis rows
                // take their key from column 3 and their details from the actuator table. Other
                // rows take key and name from columns 4 and 5 and get no status icons.
                string sPatternValue = m_dtRowOperationSetting_tmp[i][2].ToString();
                if (sPatternValue.Equals(libUI.Const.AxisKbn.Axis.GetHashCode().ToString()))
                {
                    sAxis = m_dtRowOperationSetting_tmp[i][3].ToString();

                    // 現在の軸の名前が参考としてある行(Row)を見つける
                    DataRow[] dr = m_frmCALF050.m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + sAxis + "'");

                    // The first actuator row matching the axis supplies the name from column 10,
                    // the user I/O name from column 9 and the id from column 1. An empty column 3
                    // becomes "-1", which reaches the switch's default case and hides every icon.
                    sAxisName = dr[0][10].ToString();
                    if (dr[0][3].ToString().Equals(""))
                    {
                        sValue = "-1";
                    }
                    else
                    {
                        sValue = dr[0][3].ToString();
                    }
                    sUserIOName = dr[0][9].ToString();
                    sAxisId = dr[0][1].ToString();
                }
                else
                {
                    sAxis = m_dtRowOperationSetting_tmp[i][4].ToString();
                    sAxisName = m_dtRowOperationSetting_tmp[i][5].ToString();
                }

                // m_Panels[]の[i]の要素に
                // Tag = 軸名 
                // Location = (10, Y座標)
                // Size = 1070, 121 と入れる
                m_Panels[i] = new Panel();

                m_Panels[i].Location = new Point(m_iOuterPnlPosX, iOuterPnlPosY);
                m_Panels[i].Size = new Size(m_iOuterPnlSizeX, m_iOuterPnlSizeY);
                m_Panels[i].BackColor = Color.White;
                m_Panels[i].Tag = sAxis;

                // The outer panel is added to PnlPatternList, whose MouseWheel event Load wires to
                // Pnl_MouseWheelScroll after this method returns.
                PnlPatternList.Controls.Add(m_Panels[i]);

                iOuterPnlPosY = iOuterPnlPosY + m_iOuterPnlSizeY + m_iOuterPnlMargin;

                if (sPatternValue.Equals(libUI.Const.AxisKbn.Axis.GetHashCode().ToString()))
                {
                    // Five status icons are stacked in the panel's top-left corner, each one pixel
                    // below the previous icon's Bottom. Their names end with the axis id, so icons
                    // of the same kind stay distinguishable by name across axes.
                    PictureBox picbox_CT = new PictureBox();
                    m_Panels[i].Controls.Add(picbox_CT);
                    picbox_CT.Image = Properties.Resources.アプリケーションアイコン_16_群青_4073FF;
                    picbox_CT.Location = new Point(1, 1);
                    picbox_CT.Name = "pctboxCycleTime" + sAxisId;
                    picbox_CT.SizeMode = PictureBoxSizeMode.AutoSize;
                    picbox_CT.BackColor = Color.Transparent;

                    PictureBox picbox_PC = new PictureBox();
                    m_Panels[i].Controls.Add(picbox_PC);
                    picbox_PC.Image = Properties.Resources.アプリケーションアイコン_16_黄緑_a6FF00;
                    picbox_PC.Left = picbox_CT.Left;
                    picbox_PC.Top = picbox_CT.Bottom + 1;
                    picbox_PC.Name = "pctboxPowerCapacity" + sAxisId;
                    picbox_PC.SizeMode = PictureBoxSizeMode.AutoSize;
                    picbox_PC.BackColor = Color.Transparent;

                    PictureBox picbox_TC = new PictureBox();
                    m_Panels[i].Controls.Add(picbox_TC);
                    picbox_TC.Image = Properties.Resources.アプリケーションアイコン_16_黄_ffD900;
                    picbox_TC.Left = picbox_PC.Left;
                    picbox_TC.Top = picbox_PC.Bottom + 1;
                    picbox_TC.Name = "pctboxTimingChart" + sAxisId;
                    picbox_TC.SizeMode = PictureBoxSizeMode.AutoSize;
                    picbox_TC.BackColor = Color.Transparent;

                    PictureBox picbox_UR = new PictureBox();
                    m_Panels[i].Controls.Add(picbox_UR);
                    picbox_UR.Image = Properties.Resources.アプリケーションアイコン_16_シアン_00FFFF;
                    picbox_UR.Left = picbox_TC.Left;
                    picbox_UR.Top = picbox_TC.Bottom + 1;
                    picbox_UR.Name = "pctboxUnitResist" + sAxisId;
                    picbox_UR.SizeMode = PictureBoxSizeMode.AutoSize;
                    picbox_UR.BackColor = Color.Transparent;

                    PictureBox picbox_PumC = new PictureBox();
                    m_Panels[i].Controls.Add(picbox_PumC);
                    
                    picbox_PumC.Image = Properties.Resources.アプリケーションアイコン_16_緑_14BE28;
                    picbox_PumC.Left = picbox_UR.Left;
                    picbox_PumC.Top = picbox_UR.Bottom + 1;
                    picbox_PumC.Name = "pctboxPowerConsumption" + sAxisId;
                    picbox_PumC.SizeMode = PictureBoxSizeMode.AutoSize;
                    picbox_PumC.BackColor = Color.Transparent;
                    
                    // Icons appear only when the user I/O name is neither empty nor a single
                    // space; otherwise all five stay hidden whatever column 3 holds.
                    if (!(sUserIOName.Equals("") || sUserIOName.Equals(" ")))
                    {
                        // Case 0 shows every icon except the power-capacity one, and cases 1 to 5
                        // show every icon except the unit-resist one. Any other value, including
                        // -1 from an empty column, hides them all, and a non-numeric value makes
                        // int.Parse throw.
                        switch (int.Parse(sValue))
                        {
                            case 0:
                                picbox_CT.Visible = true;
                                picbox_PC.Visible = false;
                                picbox_TC.Visible = true;
                                picbox_UR.Visible = true;
                                picbox_PumC.Visible = true;
                                break;
                            case 1: //滑走
                                picbox_CT.Visible = true;
                                picbox_PC.Visible = true;
                                picbox_TC.Visible = true;
                                picbox_UR.Visible = false;
                                picbox_PumC.Visible = true;
                                break;
                            case 2: //ロータリ
                                picbox_CT.Visible = true;
                                picbox_PC.Visible = true;
                                picbox_TC.Visible = true;
                                picbox_UR.Visible = false;
                                picbox_PumC.Visible = true;
                                break;
                            case 3: //往復
                                picbox_CT.Visible = true;
                                picbox_PC.Visible = true;
                                picbox_TC.Visible = true;
                                picbox_UR.Visible = false;
                                picbox_PumC.Visible = true;
                                break;
                            case 4: //ピック＆プレース
                                picbox_CT.Visible = true;
                                picbox_PC.Visible = true;
                                picbox_TC.Visible = true;
                                picbox_UR.Visible = false;
                                picbox_PumC.Visible = true;
                                break;
                            case 5: //直動モジュール
                                picbox_CT.Visible = true;
                                picbox_PC.Visible = true;
                                picbox_TC.Visible = true;
                                picbox_UR.Visible = false;
                                picbox_PumC.Visible = true;
                                break;
                            default:
                                picbox_CT.Visible = false;
                                picbox_PC.Visible = false;
                                picbox_TC.Visible = false;
                                picbox_UR.Visible = false;
                                picbox_PumC.Visible = false;                                
                                break;
                        }
                    }
                    else
                    {
                        picbox_CT.Visible = false;
                        picbox_PC.Visible = false;
                        picbox_TC.Visible = false;
                        picbox_UR.Visible = false;
                        picbox_PumC.Visible = false;
                    }
                }

                // 軸の反映部分
                Panel pnlTmp = new Panel();
                // The title panel sits at (18, 4), sized 21×128, and carries the row key as both
                // its Name and its Tag.
                pnlTmp.Name = sAxis;
                pnlTmp.Location = new Point(18, 4);
                pnlTmp.Size = new Size(m_iTitleWidth, m_iTitleHeight);
                pnlTmp.Tag = sAxis;

                // ElementHost lets the WPF title control CALW080_AxisTitle appear inside this
                // WinForms panel. Its height is set below to the full 128-pixel title height.
                System.Windows.Forms.Integration.ElementHost host = new System.Windows.Forms.Integration.ElementHost();
                pnlTmp.Controls.Add(host);

                ContextMenuStrip contextMenu = new ContextMenuStrip();
                // The single menu item's Tag holds the row index i, which reaches
                // ToolStripTitleMenuItem_Click through the item; its text is picked by the
                // language index.
                contextMenu.Items.Add(libUI.CALF080.INITAXIS[int.Parse(m_sLanguage)]);
                contextMenu.Items[0].Tag = i;
                contextMenu.Items[0].Click += new EventHandler(ToolStripTitleMenuItem_Click);
                pnlTmp.ContextMenuStrip = contextMenu;

                CALW080_AxisTitle titleTmp = new CALW080_AxisTitle();
                // The raw name passes through comFuncUI.setAxisName before it is given to the
                // title control.
                sAxisName = comFuncUI.setAxisName(sAxisName);
                titleTmp.setAxisName(sAxisName);

                host.Child = titleTmp;
                host.Height = m_iTitleHeight;

                m_Panels[i].Controls.Add(pnlTmp);

                // 初期状態のテーブルパネルの作成
                TableLayoutPanel tlpTmp = new TableLayoutPanel();
                // The initial-state table is a single 115×114 column with a 14-pixel title row and
                // a 77-pixel parts row, placed at x = 45 between the title and the step table.
                tlpTmp.Location = new Point(45, 3);
                tlpTmp.Size = new Size(m_iInitTableWidth, m_iInitTableHeight);
                tlpTmp.CellBorderStyle = TableLayoutPanelCellBorderStyle.OutsetPartial;
                tlpTmp.Tag = sAxis;
                tlpTmp.AutoScroll = false;
                tlpTmp.RowStyles.Add(new RowStyle(SizeType.Absolute, m_iInitTableTitleSize));
                tlpTmp.RowStyles.Add(new RowStyle(SizeType.Absolute, m_iInitTablePartsSize));
                tlpTmp.RowCount = 2;
                tlpTmp.ColumnCount = 1;
                tlpTmp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

                if (sPatternValue.Equals(libUI.Const.AxisKbn.Axis.GetHashCode().ToString()))
                {
                    // Only axis rows react to a double-click on the initial-state table; the same
                    // handler is added to its title label and overlay further down.
                    tlpTmp.DoubleClick += Tlp_IniPos_DoubleClick;
                }

                // 初期状態のパネルを作成して配置する
                Panel pnlInit = createInitPanel(sAxis);
                // The initial-state panel goes into column 0, row 1, leaving row 0 for the title
                // label added later.
                tlpTmp.Controls.Add(pnlInit, 0, 1);

                m_Panels[i].Controls.Add(tlpTmp);
                // m_IniPosPanels, m_AllTablePanels and m_Panels all use the row index i, so the
                // three arrays address the same row at the same index.
                m_IniPosPanels[i] = tlpTmp;

                // 動作パターン編集画面に表示される各軸1行分のコントロールの作成（塗りつぶしの長方形、軸名、動作の位置情報を持つ、塗りつぶしの長方形）
                VisualTableLayoutPanel_NotScrlMusWheel tlpAllTmp = new VisualTableLayoutPanel_NotScrlMusWheel();
                // The step table starts at x = 165 and shows 883×114 pixels, with the same
                // 14-pixel and 77-pixel rows as the initial-state table. Row 0 holds the step
                // labels and row 1 holds the parts.
                tlpAllTmp.Location = new Point(m_iStepTablePosX, 3);
                tlpAllTmp.Size = new Size(m_iStepTableWidth, m_iStepTableHeight);
                tlpAllTmp.Tag = sAxis;
                tlpAllTmp.Name = "tlpOperationData" + sAxis;
                tlpAllTmp.CellBorderStyle = TableLayoutPanelCellBorderStyle.OutsetPartial;
                tlpAllTmp.RowStyles.Add(new RowStyle(SizeType.Absolute, m_iStepTableTitleSize));
                tlpAllTmp.RowStyles.Add(new RowStyle(SizeType.Absolute, m_iStepTablePartsSize));
                tlpAllTmp.RowCount = 2;
                // The paint, mouse, scroll, wheel and key events of every step table are routed to
                // the same handlers for every row.
                tlpAllTmp.CellPaint += Tlp_CellPaint;
                tlpAllTmp.MouseDoubleClick += Tlp_MouseDoubleClick;
                tlpAllTmp.MouseDown += Tlp_MouseDown;
                tlpAllTmp.Scroll += Tlp_Scroll;
                tlpAllTmp.MouseWheel += Tlp_MouseWheelScroll;
                tlpAllTmp.KeyPress += Tlp_KeyPress;
                tlpAllTmp.PreviewKeyDown += Tlp_PrevKeyDown;
                // AutoScroll is on because the 128 columns of 77 pixels, 9856 pixels in all, are
                // far wider than the 883-pixel view.
                tlpAllTmp.AutoScroll = true;

                // Double buffering is enabled on this wide table so it repaints and scrolls with
                // less flicker.
                comFuncUI.EnableDoubleBuffering(tlpAllTmp);
                // Each pass adds one fixed 77-pixel column. This gives m_iMaxCol (128) step cells,
                // numbered 1 to 128 in the data and 0 to 127 as table columns.
                for (int j = 0; j < m_iMaxCol; j++)
                {
                    tlpAllTmp.ColumnCount += 1;
                    tlpAllTmp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, m_iStepTablePartsSize));
                }

                m_Panels[i].Controls.Add(tlpAllTmp);
                m_AllTablePanels[i] = tlpAllTmp;
            }

            // 画面に表示されている軸の範囲（先頭）
            m_iAxisStart = GetAxisNoFromID(GetTopAxisIDFromPointY());

            // 画面に表示されている軸の範囲（末尾）
            m_iAxisEnd = GetAxisNoFromID(GetBottomAxisIDFromPointY());


            // 配列にデータを記録
            m_iAllTablePanelsStart = new int[m_iMaxPanels];
            // These arrays hold each row's visible cell bounds, 1-based and indexed like
            // m_AllTablePanels. The loop below fills them from each table's scroll position and
            // width.
            m_iAllTablePanelsEnd = new int[m_iMaxPanels];

            // 画面に表示されている軸における配置済みのパーツ
            for (int i = 0; i < m_dtRowOperationSetting_tmp.Length; i++)
            {

                // 各軸の表示されている範囲における、左端のセル番号
                m_iAllTablePanelsStart[i] = (int)Math.Floor((double)(m_AllTablePanels[i].AutoScrollPosition.X * -1) / 80d) + 1;

                // 各軸の表示されている範囲における、右端のセル番号
                m_iAllTablePanelsEnd[i] = m_iAllTablePanelsStart[i] + (int)Math.Ceiling((double)m_AllTablePanels[i].Width / 80d) - 1;

                DataRow[] dataRowTmp;
                // Step rows for an axis are matched on the numeric Axis column without quotes.
                // User I/O rows are matched on the UserIO column as a quoted string taken from
                // column 4.
                string sValue = m_dtRowOperationSetting_tmp[i][2].ToString();
                if (sValue.Equals(libUI.Const.AxisKbn.Axis.GetHashCode().ToString()))
                {
                    dataRowTmp = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    libUI.enOperationSetting_Ope.Pattern.ToString()
                        + "=" + m_iOperationNo.ToString()
                            + " AND " + libUI.enOperationSetting_Ope.Axis
                               + "=" + m_dtRowOperationSetting_tmp[i][3].ToString());
                }
                else
                {
                    dataRowTmp = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                     libUI.enOperationSetting_Ope.Pattern.ToString()
                         + "=" + m_iOperationNo.ToString()
                             + " AND " + libUI.enOperationSetting_Ope.UserIO
                                + "='" + m_dtRowOperationSetting_tmp[i][4].ToString() + "'");
                }

                // 表示されている軸であれば
                if (m_iAxisStart <= i + 1 && i + 1 <= m_iAxisEnd)
                {
                    // Axis numbers are 1-based, so row index i is visible when i + 1 lies between
                    // m_iAxisStart and m_iAxisEnd. Rows outside that range get their visible cells
                    // recorded but no parts. Column 4 of each step row is its 1-based cell number.
                    for (int j = 0; j < dataRowTmp.Length; j++)
                    {
                        // パーツのセル番号
                        iTmp = int.Parse(dataRowTmp[j][4].ToString());
                        // The start cell is the scrolled pixel count divided by 80, floored, plus
                        // 1. The end cell adds the table width divided by 80, rounded up, minus 1.
                        // With 160 pixels scrolled and an 883-pixel width, start is 3 and end is 3
                        // + 12 − 1 = 14, so a part in cell 15 is not created.
                        if (m_iAllTablePanelsStart[i] <= iTmp && iTmp <= m_iAllTablePanelsEnd[i])
                        {
                            PictureBox pbTmp = CreateDrawPictureBox(i, j, dataRowTmp[j]);
                            // Cell numbers are 1-based, so a part in cell 3 goes into table column
                            // 2 of row 1.
                            m_AllTablePanels[i].Controls.Add(pbTmp, iTmp - 1, 1);
                        }
                    }
                }
            }

            // フォーカスされたセルの初期値
            m_PosFocus = new TableLayoutPanelCellPosition(0, 0);

            // 動作パターン編集画面上の長方形の親を決める
            pnlRect.Parent = this;

            // FormTextの変更
            dtAryCorder = m_dtblOperationSetting.Select(libUI.enOperationSetting.Pattern.ToString() + " = " + m_iOperationNo);
            // The title is the per-language form name followed by column 1 of the pattern row.
            // Without such a row, it is followed by the pattern number as two digits, so pattern 7
            // gives "07".
            if (dtAryCorder.Length != 0)
            {
                this.Text = libUI.FormName.CALF080[int.Parse(m_sLanguage)] + dtAryCorder[0][1];
            }
            else
            {
                this.Text = libUI.FormName.CALF080[int.Parse(m_sLanguage)] + m_iOperationNo.ToString("D2");
            }

            // 初期状態のテーブルパネルにタイトルを作成する
            for (int i = 0; i < m_iMaxPanels; i++)
            {
                // 初期状態のタイトルラベル
                Label lblTitle = new Label();
                // One title label per row goes into row 0 of the initial-state table, and its Tag
                // repeats the row key.
                lblTitle.Text = libUI.CALF080.INITTITLE[int.Parse(m_sLanguage)];

                lblTitle.Name = "lblInitTitle" + i;
                lblTitle.AutoSize = true;
                lblTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                lblTitle.TextAlign = ContentAlignment.MiddleCenter;
                lblTitle.Margin = new Padding(0, 0, 0, 0);
                lblTitle.Font = new Font(lblTitle.Font.FontFamily, 9, FontStyle.Bold);
                lblTitle.BackColor = Color.FromArgb(64, 64, 64);
                lblTitle.ForeColor = Color.White;
                lblTitle.Tag = m_IniPosPanels[i].Tag;

                // Only axis rows make the title label double-clickable.
                if (m_dtRowOperationSetting_tmp[i][2].ToString().Equals(libUI.Const.AxisKbn.Axis.GetHashCode().ToString()))
                {
                    lblTitle.DoubleClick += Tlp_IniPos_DoubleClick;
                }
                m_IniPosPanels[i].Controls.Add(lblTitle, 0, 0);

                // A picture box is laid over the label at the label's current size, and its bitmap
                // is filled with a fully transparent colour. For axis rows it gets the same
                // double-click handler, so double-clicks landing on it also reach
                // Tlp_IniPos_DoubleClick. Its name, "piclabel" plus the row key, is distinct per
                // row.
                PictureBox pctTemplate = new PictureBox();
                pctTemplate.SizeMode = PictureBoxSizeMode.StretchImage;
                pctTemplate.Size = lblTitle.Size;
                pctTemplate.Parent = lblTitle;
                pctTemplate.Location = new Point(0, 0);
                pctTemplate.Tag = m_IniPosPanels[i].Tag;
                pctTemplate.Name = "piclabel" + m_IniPosPanels[i].Tag;
                pctTemplate.BackColor = Color.Transparent;

                Bitmap imgs = new Bitmap(pctTemplate.Width, pctTemplate.Height);
                Graphics grac = Graphics.FromImage(imgs);
                Brush WhiteTransmittancec = new SolidBrush(Color.FromArgb(0, 0, 0, 0));
                grac.FillRectangle(WhiteTransmittancec, new Rectangle(0, 0, pctTemplate.Width, pctTemplate.Height));
                // The brush and the Graphics are released once drawing is done; the bitmap is kept
                // as the picture box's Image.
                WhiteTransmittancec.Dispose();
                grac.Dispose();
                pctTemplate.Image = imgs;

                if (m_dtRowOperationSetting_tmp[i][2].ToString().Equals(libUI.Const.AxisKbn.Axis.GetHashCode().ToString()))
                {
                    pctTemplate.DoubleClick += Tlp_IniPos_DoubleClick;
                }
            }

            // 表示されている軸のステップ番号ラベルを作成する
            for (int i = m_iAxisStart; i <= m_iAxisEnd; i++)
            {
                // Step labels are made only for visible rows, and within each row only for its
                // visible cells. Layout is suspended so the batch of Add calls is laid out once at
                // ResumeLayout.
                m_AllTablePanels[i - 1].SuspendLayout();
                for (int j = m_iAllTablePanelsStart[i - 1]; j <= m_iAllTablePanelsEnd[i - 1]; j++)
                {
                    // ステップ番号
                    lblTmp = new Label();
                    // For row 2 and cell 3, the label reads "Step 03" and is named "lblStep 2_03".
                    // It goes into column j − 1 of row 0, and a mouse-down on it is handled by
                    // MouseDown_PathParent.
                    lblTmp.Text = "Step " + j.ToString("D2");
                    lblTmp.Name = "lblStep " + i + "_" + j.ToString("D2");
                    lblTmp.AutoSize = false;
                    lblTmp.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                    lblTmp.TextAlign = ContentAlignment.MiddleCenter;
                    lblTmp.Margin = new Padding(0, 0, 0, 0);
                    lblTmp.Font = new Font(lblTmp.Font.FontFamily, 9, FontStyle.Bold);
                    lblTmp.BackColor = Color.FromArgb(64, 64, 64);
                    lblTmp.ForeColor = Color.White;
                    lblTmp.MouseDown += MouseDown_PathParent;
                    m_AllTablePanels[i - 1].Controls.Add(lblTmp, j - 1, 0);
                }

                m_AllTablePanels[i - 1].ResumeLayout();
            }

            // 先頭の軸にフォーカスを当てる
            m_AllTablePanels[0].Focus();
        }
    }
}
