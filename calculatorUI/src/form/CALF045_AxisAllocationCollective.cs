/*
 * Lets the user wire controller rows to actuator rows by dragging lines between round dock
 * buttons, then writes the wiring back into the main form's tables. Load builds one actuator row
 * per row of MainForm.m_dtblActuator and one controller row per controller with a DisplayOrder,
 * cloning the designer's template controls, and redraws the saved connections. State is shared by
 * index: a controller's noLine lists line slots, arrayBtnLineDock[slot] names that line's actuator
 * and controller, and an actuator's noLine points back to its one slot. Every new connection must
 * pass JudgeCompositionActuatorAndController. OK rebuilds the controller and controller-axis
 * tables, runs the shared refresh helpers, then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

using calculatorUI.Properties;

namespace calculatorUI.form {
    public class CALF045_AxisAllocationCollective : Form {
        /// <summary>
        /// Nearly invisible owned form laid over this one while the user has a controller's detail
        /// panel open from a click. FormTransparentPaint cuts a hole over the panel, and a click
        /// anywhere else on the overlay commits the panel through frmOtherOverviewController_Click.
        /// It is null whenever no panel was opened by a click.
        /// </summary>
        Form formTransparent;

        /// <summary>
        /// Drag mode flags. MouseOnStart means the controller end follows the mouse while the
        /// actuator end stays at pointEnd; MouseOnEnd means the actuator end follows while the
        /// controller end stays at pointStart. EndDragLine does its work only when one of them is
        /// set, and always clears both afterwards.
        /// </summary>
        bool MouseOnStart = false;
        bool MouseOnEnd = false;
        /// <summary>
        /// Center of the controller dock that the dragged line is anchored to in MouseOnEnd mode,
        /// in form client coordinates.
        /// </summary>
        Point pointStart;
        /// <summary>
        /// Actuator dock centers indexed by actuator row. An entry is filled when a line first
        /// touches that row, and it is read as the fixed end of the line in MouseOnStart mode.
        /// </summary>
        Point[] pointEnd = new Point[16];
        /// <summary>
        /// Last mouse position in client coordinates, refreshed at drag start and on every move;
        /// EndDragLine hit-tests this point against the dock bounds.
        /// </summary>
        Point pointMouse;

        /// <summary>
        /// Owner form whose DataTables are read on Load and replaced on OK, and whose m_sLanguage,
        /// parsed as an int, indexes the localized text arrays.
        /// </summary>
        private CALF050_Main MainForm;

        private const int thicknessLine = 4; // 線の太さ
        /// <summary>
        /// Gap and dash length in pixels along the line; only the dotted branch of
        /// BtnLineShapePaint reads them.
        /// </summary>
        private const int intervalDotted = 3; // 点線の間隔
        private const int lengthDotted = 3; // 点線の広さ
        /// <summary>
        /// Row pitch. Cloned row controls move down by no * marginRow from the template row, the
        /// images are marginRow square, and the form grows or shrinks by one marginRow whenever a
        /// controller row is added or removed past the actuator list.
        /// </summary>
        private const int marginRow = 32; // 行のマージン（縦）
        private const int minHeightForm = 450; // 縦の最小の大きさ

        /// <summary>
        /// Sentinel meaning none: an empty noLine entry, an actuator without a line, a combo
        /// without a selection, or a wattage that was not computed. The nested classes start from
        /// the literal -1, so both values must stay equal.
        /// </summary>
        private const int UNASSIGNED = -1;

        /// <summary>
        /// Row of the controller whose detail panel is open. btnOverviewController_Click sets it
        /// from the summary button's Tag, and frmOtherOverviewController_Click resets it to
        /// UNASSIGNED after committing, so the combo handlers act on that row only in between.
        /// </summary>
        private int noControllerInfoOpen = UNASSIGNED;
        /// <summary>
        /// Cleared around each programmatic combo change so the SelectedIndexChanged handlers do
        /// not cascade into the dependent lists. It is passed by ref to the shared series and type
        /// helpers, which may toggle it themselves.
        /// </summary>
        private bool m_bComboActionFlg = true;
        /// <summary>
        /// Lines taking part in the current drag. Element 0 is the only one for single-line drags,
        /// while grabbing a connected controller dock adds all of its lines. EndDragLine replaces
        /// it with a new empty list when the drag finishes.
        /// </summary>
        private List<LineDock> btnLineDockTarget = new List<LineDock>();

        /// <summary>
        /// Per-row controls, 16 slots each, indexed by 0-based row. Slot 0 holds the designer
        /// templates and AddController or AddActuator put clones in higher slots. Deleting a
        /// controller shifts later slots down, so filled controller slots run from 0 without gaps
        /// and the first null marks the end.
        /// </summary>
        private Button[] arrayBtnDeleteController = new Button[16];
        private Button[] arrayBtnOverviewController = new Button[16];
        private PictureBox[] arrayPctboxImageController = new PictureBox[16];
        private Panel[] arrayPnlLineController = new Panel[16];
        /// <summary>
        /// Controller records exist for all 16 slots from Load on; a null btn marks a row that is
        /// not on screen, which btnOk_Click and EndDragLine treat as the end of the list.
        /// </summary>
        private PointDockController[] arrayBtnPointDockController = new PointDockController[16];
        /// <summary>
        /// Actuator records indexed by row. The row number equals each dock button's Tag and never
        /// shifts, since actuator rows cannot be deleted in this form.
        /// </summary>
        private PointDockActuator[] arrayBtnPointDockActuator = new PointDockActuator[16];
        private Panel[] arrayPnlLineActuator = new Panel[16];
        private PictureBox[] arrayPctboxImageActuator = new PictureBox[16];
        private Label[] arrayLblOverviewActuator = new Label[16];
        /// <summary>
        /// Line slots indexed by the number stored in each line button's Tag. A slot whose btn is
        /// null is free, and EndDragLine reuses the lowest free one; slots are not compacted when
        /// lines are removed.
        /// </summary>
        private LineDock[] arrayBtnLineDock = new LineDock[16];

        /// <summary>
        /// The owner is stored before InitializeComponent so Load can read its tables.
        /// </summary>
        public CALF045_AxisAllocationCollective(CALF050_Main MainForm) {
            this.MainForm = MainForm;

            InitializeComponent();
        }

        /// <summary>
        /// Creates the 16 actuator, line and controller records, puts the designer controls into
        /// slot 0, then applies language, colors and fonts before SetControlInit builds the rows.
        /// This order matters because cloned rows copy the already styled template controls.
        /// </summary>
        private void CALF045_AxisAllocationCollective_Load(object sender, EventArgs e) {
            // 画面の生成に関わる情報
            for (int i = 0; i < 16; i++) {
                arrayBtnPointDockActuator[i] = new PointDockActuator();
                arrayBtnLineDock[i] = new LineDock();
            }
            // Controller records start with btn null; only slot 0 gets a button here and
            // AddController fills the others.
            for (int i = 0; i < 16; i++) {
                arrayBtnPointDockController[i] = new PointDockController();
            }

            // Slot 0 always uses the designer controls, which is why the row-building loops call
            // AddController and AddActuator only for rows above 0.
            arrayBtnDeleteController[0] = btnDeleteController;
            arrayBtnOverviewController[0] = btnOverviewController;
            arrayPctboxImageController[0] = pctboxImageController;
            arrayPnlLineController[0] = pnlLineController;
            arrayBtnPointDockController[0].btn = btnPointDockController;

            arrayBtnPointDockActuator[0].btn = btnPointDockActuator;
            arrayPnlLineActuator[0] = pnlLineActuator;
            arrayPctboxImageActuator[0] = pctboxImageActuator;
            arrayLblOverviewActuator[0] = lblOverviewActuator;

            // 言語設定
            comFuncUI.SetLanguageData(this, Settings.Default.Language, 0);

            // 共通カラー設定
            comFuncUI.SetControlColor(this);

            // 共通フォント設定
            comFuncUI.SetControlFont(this, null);

            // コントローラー・アクチュエーター選択時に使用する色を設定
            SetColorSet();

            // 画面に表示する文字位置、サイズの調整
            SetControlInit();

            // TabStop, TabIndex の設定
            SetTabOrder();
        }

        /// <summary>
        /// Lays out the detail panel and the template row, builds actuator and controller rows from
        /// MainForm's tables, redraws the saved connections, commits every controller once to fill
        /// its summary, then sizes the form and places OK and Cancel. It runs once, from Load.
        /// </summary>
        private void SetControlInit() {
            // 各コンボボックスの横幅を一番長い文字列に合わせる
            comFuncUI.setCmbSizeByItem(cmbControllerSeries, cmbControllerSeries.Font, lblSeries.Size, "ConSERIES");
            comFuncUI.setCmbSizeByItem(cmbControllerType, cmbControllerType.Font, lblType.Size, "ConTYPE");
            comFuncUI.setCmbSizeByItem(cmbPowerSupplyVoltage, cmbPowerSupplyVoltage.Font, lblPowerSupplyVoltage.Size, "VOLTAGE");

            // Detail panel top row: captions at y 3, combos 3 px below the captions, and the name
            // box 3 px below the combos.
            lblSeries.Top = 3;
            lblType.Top = lblSeries.Top;
            lblPowerSupplyVoltage.Top = lblSeries.Top;
            cmbControllerSeries.Top = lblSeries.Bottom + 3;
            cmbControllerType.Top = cmbControllerSeries.Top;
            cmbPowerSupplyVoltage.Top = cmbControllerSeries.Top;
            pnlBorderNameCtrl.Top = cmbControllerSeries.Bottom + 3;

            // Vertical centering uses top + (height - own height) / 2. With captions 18 high the
            // combos start at 3 + 18 + 3 = 24, so a 25-high combo and an 18-high label give 24 + 3
            // = 27 after integer division.
            lblModelType.Top = cmbControllerSeries.Top + (cmbControllerSeries.Height - lblModelType.Height) / 2;
            lblHyphenA.Top = cmbControllerSeries.Top + (cmbControllerSeries.Height - lblHyphenA.Height) / 2;
            lblHyphenB.Top = lblHyphenA.Top;
            lblNameCtrl.Top = pnlBorderNameCtrl.Top + (pnlBorderNameCtrl.Height - lblNameCtrl.Height) / 2;

            // Left-to-right chain: each control starts at the previous one's right edge, so the
            // combo widths set above decide where the hyphen labels and the later combos land.
            lblModelType.Left = 2;
            lblNameCtrl.Left = lblModelType.Left;
            cmbControllerSeries.Left = lblModelType.Right;
            pnlBorderNameCtrl.Left = cmbControllerSeries.Left;
            lblSeries.Left = cmbControllerSeries.Left;
            lblHyphenA.Left = cmbControllerSeries.Right;
            cmbControllerType.Left = lblHyphenA.Right;
            lblType.Left = cmbControllerType.Left;
            lblHyphenB.Left = cmbControllerType.Right;
            cmbPowerSupplyVoltage.Left = lblHyphenB.Right;
            lblPowerSupplyVoltage.Left = cmbPowerSupplyVoltage.Left;

            // The name box spans from the series combo's left edge to the voltage combo's right
            // edge and is one combo high.
            pnlBorderNameCtrl.Size = new Size(cmbPowerSupplyVoltage.Right - cmbControllerSeries.Left, cmbControllerSeries.Height);

            // The border panel ends 10 px past the name box's far corner, and its width is also
            // given to the template summary button below, so the panel covers that button when
            // opened over it.
            pnlBorderOverviewController.Width = pnlBorderNameCtrl.Right + 10;
            pnlBorderOverviewController.Height = pnlBorderNameCtrl.Bottom + 10;

            btnOverviewController.Size = new Size(pnlBorderOverviewController.Width, 30);
            // Images are marginRow square; the line stubs are 20 x 1 and the docks 25 x 25, small
            // enough to be centered on a 32 px row.
            pctboxImageController.Size = new Size(marginRow, marginRow);
            pctboxImageActuator.Size = pctboxImageController.Size;

            pnlLineController.Size = new Size(20, 1);
            pnlLineActuator.Size = pnlLineController.Size;

            btnPointDockController.Size = new Size(25, 25);
            btnPointDockActuator.Size = btnPointDockController.Size;

            // Add, Cancel and OK are all marginRow high, and the height formulas further down add
            // the Cancel height.
            btnAddController.Size = new Size(66, marginRow);
            btnCancel.Size = new Size(85, btnAddController.Height);
            btnOk.Size = btnCancel.Size;

            // 画面に表示する文字位置、サイズの調整
            lblDescription.Location = new Point(20, 15);

            // The Add button sits 20 px under the description, and the template controller row 15
            // px under Add.
            btnAddController.Location = new Point(lblDescription.Left + 10, lblDescription.Bottom + 20);

            // btnDeleteController_1のボタンを基に表示上の微調整を行う。
            btnDeleteController.Location = new Point(btnAddController.Left, btnAddController.Bottom + 15);
            // Every template control is vertically centered on the delete button and chained left
            // to right with small gaps. The actuator dock sits a fixed 246 px right of the
            // controller dock, which leaves the space the lines are drawn in.
            btnOverviewController.Location = new Point(btnDeleteController.Right + 3, btnDeleteController.Top + (btnDeleteController.Height - btnOverviewController.Height) / 2);
            pctboxImageController.Location = new Point(btnOverviewController.Right + 5, btnDeleteController.Top + (btnDeleteController.Height - pctboxImageController.Height) / 2);
            pnlLineController.Location = new Point(pctboxImageController.Right + 6, btnDeleteController.Top + (btnDeleteController.Height - pnlLineController.Height) / 2);
            btnPointDockController.Location = new Point(pnlLineController.Right, btnDeleteController.Top + (btnDeleteController.Height - btnPointDockController.Height) / 2);

            btnPointDockActuator.Location = new Point(btnPointDockController.Right + 246, btnDeleteController.Top + (btnDeleteController.Height - btnPointDockActuator.Height) / 2);
            pnlLineActuator.Location = new Point(btnPointDockActuator.Right, btnDeleteController.Top + (btnDeleteController.Height - pnlLineActuator.Height) / 2);
            pctboxImageActuator.Location = new Point(pnlLineActuator.Right + 6, btnDeleteController.Top + (btnDeleteController.Height - pctboxImageActuator.Height) / 2);
            lblOverviewActuator.Location = new Point(pctboxImageActuator.Right + 7, btnDeleteController.Top + (btnDeleteController.Height - lblOverviewActuator.Height) / 2);

            // One-pixel nudges applied after placement; clones copy these final positions, so
            // every row gets them too.
            btnPointDockController.Location = new Point(btnPointDockController.Location.X - 1, btnPointDockController.Location.Y - 1);
            btnPointDockActuator.Location = new Point(btnPointDockActuator.Location.X    , btnPointDockActuator.Location.Y - 1);

            // 削除ボタンの画像の生成
            Assembly a = Assembly.GetExecutingAssembly();
            // The delete icon is read from the assembly's resources by name and scaled to 19 x 19
            // to fit the 20 x 20 delete button; AddController reuses this same Image object for
            // each clone.
            Bitmap bmp1 = new Bitmap((Bitmap)new ResourceManager(a.GetName().Name + ".Properties.Resources", a).GetObject("IC32_ダイアログ_キャンセル"), new Size(19, 19));
            btnDeleteController.Image = bmp1;

            // 軸一覧エリア - アクチュエータ一覧の作成
            for (int noAct = 0; noAct < MainForm.m_dtblActuator.Rows.Count; noAct++) {
                // Row noAct shows the actuator whose DisplayOrder is noAct + 1, so DisplayOrder
                // must run 1..N without gaps, because dr[0] is read without a check, and N must
                // not exceed the 16 slots.
                if (noAct > 0) {
                    AddActuator(noAct);
                }
                int DisplayOrder = (int)(noAct + 1);
                DataRow[] dr = MainForm.m_dtblActuator.Select("DisplayOrder = '" + DisplayOrder + "'");

                // Column 1 holds the Axis id; ConvertNoToId and btnOk_Click map between this id
                // and the row.
                arrayBtnPointDockActuator[noAct].idAxis = int.Parse(dr[0][1].ToString());

                // SetTextActuator returns true only when originPosi is filled. Other rows get a
                // disabled dock, a hidden image and the dark color, so the Enabled test in
                // EndDragLine never lets them connect.
                if (!SetTextActuator(noAct)) {
                    arrayBtnPointDockActuator[noAct].btn.Enabled = false;
                    arrayPctboxImageActuator[noAct].Visible = false;
                    arrayBtnPointDockActuator[noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor28508C);
                    arrayPnlLineActuator[noAct].BackColor = arrayBtnPointDockActuator[noAct].btn.BackColor;
                } else {
                    // Wattages are cached per row for JudgeOverWattageTotalConnectAxis and the
                    // warning check; rows that skip this branch keep -1.
                    arrayBtnPointDockActuator[noAct].valueWattageCalcAxesTotal3Phase = DBFunc.GetWattageCalcAxesTotal3Phase(arrayBtnPointDockActuator[noAct].idAxis, MainForm.m_dtblActuator);
                    arrayBtnPointDockActuator[noAct].valueWattageCalcAxesTotal1Phase = DBFunc.GetWattageCalcAxesTotal1Phase(arrayBtnPointDockActuator[noAct].idAxis, MainForm.m_dtblActuator);

                    // Columns 4, 5, 7 and 6, in that order, give the shape id. -1 falls back to
                    // the slider image, 5 and 6 share the gripper image, and any other id keeps
                    // the template image that AddActuator copied.
                    int idShapeAct = comFuncUI.getIdShapeAct(dr[0][4].ToString(), dr[0][5].ToString(), dr[0][7].ToString(), dr[0][6].ToString());
                    if (idShapeAct == UNASSIGNED) {
                        arrayPctboxImageActuator[noAct].BackgroundImage = Resources.アクチュエータ_スライダ_32;
                    }
                    switch (idShapeAct) {
                        case 1: // スライダ
                            arrayPctboxImageActuator[noAct].BackgroundImage = Resources.アクチュエータ_スライダ_32;
                            break;
                        case 2: // ロッド
                            arrayPctboxImageActuator[noAct].BackgroundImage = Resources.アクチュエータ_ロッド_32;
                            break;
                        case 3: // テーブル
                            arrayPctboxImageActuator[noAct].BackgroundImage = Resources.アクチュエータ_テーブル_32;
                            break;
                        case 4: // アーム
                            arrayPctboxImageActuator[noAct].BackgroundImage = Resources.アクチュエータ_アーム_32;
                            break;
                        case 5: // グリッパ
                        case 6: // グリッパ
                            arrayPctboxImageActuator[noAct].BackgroundImage = Resources.アクチュエータ_グリッパ_32;
                            break;
                        case 7: // ロータリ
                            arrayPctboxImageActuator[noAct].BackgroundImage = Resources.アクチュエータ_ロータリ_32;
                            break;
                        default:
                            break;
                    }
                    // Actuators for which JudgeDisableConMechaConnection_Actuator is true are
                    // drawn in the connected color up front; btnPointDockActuator_MouseDown then
                    // refuses to start a drag from them.
                    if (comFuncUI.JudgeDisableConMechaConnection_Actuator(MainForm.m_dtblActuator, arrayBtnPointDockActuator[noAct].idAxis.ToString())) {
                        arrayBtnPointDockActuator[noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                        arrayPnlLineActuator[noAct].BackColor = arrayBtnPointDockActuator[noAct].btn.BackColor;
                    }
                }
            }
            int countAct = MainForm.m_dtblActuator.Rows.Count;

            // ウィンドウサイズを拡張しておく
            Height = 2000;
            // The form is made large first because BtnLineShapePaint gives each line button the
            // form's Size, so the lines drawn below cover all rows; the real size is set further
            // down.
            Width = 2000;

            // 軸一覧エリア - コントローラー一覧の作成
            int startNoLine = 0;
            // Controllers are read sorted by DisplayOrder, and rows with an empty DisplayOrder are
            // skipped. Row index is DisplayOrder - 1, so DisplayOrder 3 goes to row 2, created by
            // AddController(2).
            DataTable dtTmpCon = MainForm.m_dtblController;
            // An empty filter selects every row.
            string filter = "";
            CondSetFile.enControllerCol sort = CondSetFile.enControllerCol.DisplayOrder;

            foreach (DataRow dr in dtTmpCon.Select(filter, sort.ToString())) {
                if (dr[CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString().Equals("")) {
                    continue;
                }

                int noCtrl = int.Parse(dr[CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString()) - 1;
                if (noCtrl > 0) {
                    AddController(noCtrl);
                }
                Button btnCtrl = arrayBtnPointDockController[noCtrl].btn; // 軸一覧エリア - 接続したコントローラーの点
                DataTable dt = MainForm.m_dtblActuator.Clone(); // 選択されたアクチュエータ一覧

                // For each actuator in display order, every controller-axis row pairing it with
                // this controller becomes one line. startNoLine carries the next free slot across
                // actuators and controllers, so slots are numbered 0, 1, 2 in the order found.
                foreach (DataRow ac in MainForm.m_dtblActuator.Select(filter, CondSetFile.enActuatorCol.DisplayOrder.ToString())) {
                    DataRow[] setTmpContAxis = MainForm.m_dtblController_Axis.Select("Axis = '" + ac["Axis"].ToString() + "' AND Controller = '" + dr["Controller"].ToString() + "'");
                    int idx = startNoLine;
                    // Runs once per matching controller-axis row and idx is the slot for that
                    // line; with one match and startNoLine 2, slot 2 is used and startNoLine
                    // becomes 3.
                    for (; idx - startNoLine < setTmpContAxis.Count(); idx++) {
                        // StartDragLine creates the button, adds it to the form and brings it to
                        // the front; it is sent back once shaped.
                        btnLineDockTarget.Add(StartDragLine());

                        // Both ends are dock-button centers; ac[1] is the Axis id, turned into the
                        // actuator row by ConvertNoToId.
                        Point btnCtrlCenter = new Point(btnCtrl.Left + btnCtrl.Width / 2, btnCtrl.Top + btnCtrl.Height / 2);
                        ConvertNoToId(int.Parse(ac[1].ToString()));
                        Point btnActCenter = new Point(arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].btn.Left + arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].btn.Width / 2,
                                                       arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].btn.Top + arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].btn.Height / 2);
                        pointStart = btnCtrlCenter;
                        // pointEnd is indexed by the actuator dock's Tag, which holds the same
                        // number as its row.
                        pointEnd[int.Parse(arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].btn.Tag.ToString())] = btnActCenter;

                        // Sending the line to the back keeps the docks clickable above it; the Tag
                        // stores the slot so the line's own handlers can find
                        // arrayBtnLineDock[idx].
                        BtnLineShapePaint(btnLineDockTarget[idx].btn, btnCtrlCenter, btnActCenter, false);
                        btnLineDockTarget[idx].btn.SendToBack();
                        btnLineDockTarget[idx].btn.Tag = idx;
                        btnLineDockTarget[idx].noAct = ConvertNoToId(int.Parse(ac[1].ToString()));
                        btnLineDockTarget[idx].noCtrl = noCtrl;
                        // Back pointer from the actuator to its slot, plus the connected color on
                        // its dock and stub.
                        arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].noLine = idx;
                        arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                        arrayPnlLineActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].BackColor = arrayBtnPointDockActuator[ConvertNoToId(int.Parse(ac[1].ToString()))].btn.BackColor;

                        // The slot goes into the first empty noLine entry of the controller and
                        // numConect counts it.
                        for (int i = 0; i < 16; i++) {
                            if (arrayBtnPointDockController[noCtrl].noLine[i] == UNASSIGNED) {
                                arrayBtnPointDockController[noCtrl].noLine[i] = idx;
                                arrayBtnPointDockController[noCtrl].numConect += 1;
                                break;
                            }
                        }

                        // The line is recorded in its slot; the temporary list only held the new
                        // LineDock objects while they were built.
                        arrayBtnLineDock[idx].btn = btnLineDockTarget[idx].btn;
                        arrayBtnLineDock[idx].noAct = btnLineDockTarget[idx].noAct;
                        arrayBtnLineDock[idx].noCtrl = btnLineDockTarget[idx].noCtrl;
                    }
                    startNoLine = idx;
                }
            }
            // Reset so the first user drag starts with an empty target list.
            btnLineDockTarget = new List<LineDock>();

            // 初期設定されたコントローラすべてに対して、接続概要の中身を埋める
            int countnoneForController = 0;
            // Each controller with a DisplayOrder is opened and committed once. A null e makes
            // btnOverviewController_Click load values from MainForm.m_dtblController and skip the
            // overlay; the commit then sets MaxAxis, drops lines the selection does not allow, and
            // sets image, color and summary. This walks table row order, so such rows must sit at
            // indexes 0..n-1.
            for (int noCtrl = 0; noCtrl < MainForm.m_dtblController.Rows.Count; noCtrl++) {
                if (!MainForm.m_dtblController.Rows[noCtrl]["DisplayOrder"].ToString().Equals("")) {
                    Button btnCtrl = arrayBtnOverviewController[noCtrl]; // 軸一覧エリア - 接続したコントローラーの点
                    btnOverviewController_Click(btnCtrl, null);
                    frmOtherOverviewController_Click(null, null);

                    // Counts controllers with a DisplayOrder; the total drives the form height and
                    // whether Add stays enabled.
                    countnoneForController++;
                }
            }

            // 初期設定のコントローラー、アクチュエーターから最大数分ずつを書くために画面サイズを拡張しておく
            if (countnoneForController > countAct) {
                // Height fits the longer list: template row bottom + (rows - 1) * 32 + Cancel
                // height + 80. With bottom 120, 3 controllers and 5 actuators that is 120 + 4 * 32
                // + 32 + 80 = 360.
                Height = btnOverviewController.Bottom + (countnoneForController - 1) * marginRow + btnCancel.Height + 80;
            } else {
                Height = btnOverviewController.Bottom + (countAct - 1) * marginRow + btnCancel.Height + 80;
            }

            // 「可接続概要」枠が、マスター一覧、コントローラー一覧どちらよりも下に来る場合
            if (btnOverviewController.Bottom + 128 > arrayLblOverviewActuator[countAct - 1].Bottom && btnOverviewController.Bottom + 128 > arrayBtnOverviewController[countnoneForController - 1].Bottom) {
                // Taken when the detail panel, reaching about 128 px below the template row, would
                // end lower than both lists, so the height fits the panel instead. The test reads
                // the last actuator and last controller rows, so both counts must be at least 1.
                Height = btnOverviewController.Bottom + 128 + btnCancel.Height + 80;
            }

            // Finds the actuator label reaching furthest right; OK and Cancel are aligned to it so
            // they sit under the widest text.
            int maxEpAct = 0;
            for (int noAct = 0; noAct < countAct; noAct++) {
                if (arrayLblOverviewActuator[maxEpAct].Right < arrayLblOverviewActuator[noAct].Right) {
                    maxEpAct = noAct;
                }
            }
            // OK goes to x = label right - Cancel width - OK width + 40 and y = height - label
            // height - 65; Cancel follows 5 px to its right, and the form ends 30 px past Cancel.
            btnOk.Location = new Point(arrayLblOverviewActuator[maxEpAct].Right - btnCancel.Width - btnOk.Width + 40,
                                       Height - arrayLblOverviewActuator[maxEpAct].Height - 65);
            btnCancel.Location = new Point(btnOk.Right + 5, btnOk.Top);

            Width = btnCancel.Right + 30;

            // The detail panel stays hidden until a summary is clicked; cmbIOType is never shown
            // but still carries the IO type choice that the commit reads.
            pnlBorderOverviewController.Visible = false;
            cmbIOType.Visible = false;

            // With 16 controllers every slot is used, so Add is disabled.
            if (countnoneForController == 16) {
                btnAddController.Enabled = false;
            } else {
                btnAddController.Enabled = true;
            }
        }

        /// <summary>
        /// Colors the template controls before they are cloned. Only the white color set changes
        /// the form and panel backgrounds; the other sets keep the designer and shared colors.
        /// </summary>
        private void SetColorSet() {
            pctboxImageController.BackColor = Color.Transparent;
            pctboxImageActuator.BackColor = Color.Transparent;

            pnlLineController.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
            pnlLineActuator.BackColor = pnlLineController.BackColor;

            btnPointDockController.BackColor = pnlLineController.BackColor;
            btnPointDockActuator.BackColor = pnlLineController.BackColor;

            btnPointDockController.FlatAppearance.BorderSize = 0;
            btnPointDockActuator.FlatAppearance.BorderSize = btnPointDockController.FlatAppearance.BorderSize;

            pnlBorderOverviewController.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack01);

            // Color set names come from the settings; an unknown name behaves like the default.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)) {
                // Default
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite)) {
                BackColor = ColorTranslator.FromHtml(Const.Color.sWhite02);
                pnlBorderOverviewController.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                pnlBorderNameCtrl.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed)) {
                // No Change
            } else {
                // No Change
            }

        }

        /// <summary>
        /// Adds a controller in the first free slot. EpNull ends as the count of actuator rows. The
        /// form grows one row only when at least 6 controllers exist and the new row index reaches
        /// the actuator count, matching the Load sizing; with 8 actuators, adding row 8 grows it by
        /// 32 px.
        /// </summary>
        private void btnAddController_Click(object sender, EventArgs e) {
            // アクチュエータ一覧の最終行の箇所を検索
            int EpNull = 0;
            for (; EpNull < 16; EpNull++) {
                if (arrayLblOverviewActuator[EpNull] == null) {
                    break;
                }
            }

            for (int i = 0; i < 16; i++) {
                if (arrayBtnDeleteController[i] == null) {
                    AddController(i);
                    // Add is disabled once slot 15 is filled by a row at or past the actuator
                    // count, as no slot is left.
                    if (arrayBtnDeleteController[15] != null && i >= EpNull) {
                        btnAddController.Enabled = false;
                    }
                    if (arrayBtnDeleteController[5] != null && i >= EpNull) {
                        // 画面縦サイズを拡張
                        Height += marginRow;
                        btnCancel.Top += marginRow;
                        btnOk.Top += marginRow;
                    }
                    SetTabOrder();

                    break;
                }
            }
        }

        /// <summary>
        /// Closes without touching MainForm's tables, so every change made in this form is dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            // コントローラ構成ウィンドウを閉じる
            Close();
        }
        /// <summary>
        /// Rebuilds MainForm.m_dtblController and m_dtblController_Axis from the on-screen rows,
        /// then runs the integrated-driver, driver and unit-resist refresh helpers on copies and
        /// stores the copies before closing.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {

            // ================================
            // コントローラー一覧の作成
            // ================================
            DataTable dtAxList = MainForm.m_dtblController.Copy();
            // Copy then Clear keeps the schema with no rows; one row is built per filled
            // controller slot, stopping at the first null dock button.
            dtAxList.Clear();
            for (int i = 0; i < 16; i++) {
                if (arrayBtnPointDockController[i].btn == null) {
                    break;
                }
                DataRow newRowAxList = dtAxList.NewRow();
                // Column 0 is the constant 2, columns 1 and 2 both hold row + 1, and column 3 gets
                // the database controller id from GetIdController, or empty when the series and
                // type pair is not found.
                newRowAxList[0] = 2;
                newRowAxList[1] = i + 1;
                newRowAxList[2] = i + 1;
                newRowAxList[3] = GetIdController(i);
                newRowAxList[4] = arrayBtnPointDockController[i].noSeries;
                newRowAxList[5] = arrayBtnPointDockController[i].noType;

                int id = int.Parse(newRowAxList[1].ToString());
                DataRow[] row = MainForm.m_dtblController.Select("Controller = '" + id + "'");
                if(row.Count() > 0) {
                    newRowAxList[6] = row[0][6];
                } else if (!arrayBtnPointDockController[i].noSeries.Equals("") && !arrayBtnPointDockController[i].noType.Equals("")) {
                    Dictionary<String, String> dcTmp = new Dictionary<string, string>();
                    dcTmp.Add("ID_SERIES_CONTROLLER", arrayBtnPointDockController[i].noSeries);
                    dcTmp.Add("ID_TYPE_CONTROLLER", arrayBtnPointDockController[i].noType);
                    int ioType = comFuncUI.GetDefaultIoType(Settings.Default.Language, dcTmp);
                    newRowAxList[6] = ioType.ToString();
                } else {
                    newRowAxList[6] = "";
                }

                // Connection count, voltage, IO type and name are the values
                // frmOtherOverviewController_Click saved on the record.
                newRowAxList[7] = arrayBtnPointDockController[i].numConect;
                newRowAxList[8] = arrayBtnPointDockController[i].noVoltagePower;
                newRowAxList[6] = arrayBtnPointDockController[i].noIOType;
                newRowAxList[9] = arrayBtnPointDockController[i].nameName;

                dtAxList.Rows.Add(newRowAxList);
            }
            MainForm.m_dtblController = dtAxList;

            // ================================
            // Controller-Axis対応リストの作成
            // ================================
            DataTable dtControllerAxis = MainForm.m_dtblController_Axis.Copy();
            // One controller-axis row per used noLine entry: column 0 is the constant 3, column 1
            // the controller row + 1, column 2 the actuator's idAxis reached through the line
            // slot. A controller with no lines adds no rows.
            dtControllerAxis.Clear();
            for (int i = 0; i < 16; i++) {
                if (arrayBtnPointDockController[i].btn == null) {
                    break;
                }
                DataRow newRowControllerAxis = dtControllerAxis.NewRow();
                newRowControllerAxis[0] = 3;
                newRowControllerAxis[1] = i + 1;

                for (int j = 0; j < 16; j++) {
                    newRowControllerAxis[2] = 2;
                    DataRow newRowControllerAxisTmp = dtControllerAxis.NewRow();
                    newRowControllerAxisTmp[0] = newRowControllerAxis[0];
                    newRowControllerAxisTmp[1] = newRowControllerAxis[1];

                    if (arrayBtnPointDockController[i].noLine[j] != UNASSIGNED) {
                        newRowControllerAxisTmp[2] = arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[i].noLine[j]].noAct].idAxis;
                        dtControllerAxis.Rows.Add(newRowControllerAxisTmp);
                    }
                }
            }
            MainForm.m_dtblController_Axis = dtControllerAxis;

            // The helpers change these copies passed by ref and read the tables just assigned
            // above; MainForm's tables are replaced by copies only after all three have run.
            DataTable dtControllerTmp = MainForm.m_dtblController.Copy();
            DataTable dtControllerAxisTmp = MainForm.m_dtblController_Axis.Copy();
            DataTable dtCalcUnitResistTmp = MainForm.m_dtblCalculateUnitResist.Copy();

            //仕様上アクチュエータがコントローラどっちに統合されているかを確認して表示用のｺﾝﾄﾛｰﾗ一覧、ｺﾝﾄﾛｰﾗ-軸構成データを更新
            comFuncUI.RefreshDataTableIntegratedDriver(MainForm.m_dtblActuator, ref dtControllerAxisTmp, ref dtControllerTmp, MainForm.m_sLanguage);

            //RconDriverの処理
            comFuncUI.RefreshDataTableRconDriver(MainForm.m_dtblController_Axis, MainForm.m_dtblActuator, ref dtControllerTmp);

            // Unit-resist rows are recomputed from the new controller-axis table and the actuator
            // table.
            comFuncUI.RefreshDataTableCalculateUnitResist(MainForm.m_dtblController_Axis, MainForm.m_dtblActuator, ref dtControllerTmp, ref dtCalcUnitResistTmp);
            MainForm.m_dtblController = dtControllerTmp.Copy();
            MainForm.m_dtblController_Axis = dtControllerAxisTmp.Copy();
            MainForm.m_dtblCalculateUnitResist = dtCalcUnitResistTmp.Copy();

            Close();
        }

        /// <summary>
        /// Removes the clicked controller row: frees its lines, removes its five controls, shifts
        /// later slots down one row, clears slot 15, shrinks the form if it had grown, and adds a
        /// fresh row 0 when none remain.
        /// </summary>
        private void btnDeleteController_Click(object sender, EventArgs e) {
            Button del = (Button)sender; // 削除されるコントローラーの行
            // コントローラーが減るので、'AddController'を有効化
            if (btnAddController.Enabled.Equals(false)) {
                btnAddController.Enabled = true;
            }

            for (int noCtrl = 0; noCtrl < 16; noCtrl++) {
                // The row is found by Name, so clone names must stay prefix_(row + 1), as kept by
                // AddController and by the renaming below.
                if (arrayBtnDeleteController[noCtrl].Name.Equals(del.Name)) {
                    for (int j = 0; j < 16; j++) {
                        // For each line: the actuator dock returns to the free color, its back
                        // pointer is cleared, the line button leaves the form and its slot becomes
                        // free.
                        if (arrayBtnPointDockController[noCtrl].noLine[j] != UNASSIGNED) {
                            arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[noCtrl].noLine[j]].noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
                            arrayPnlLineActuator[arrayBtnLineDock[arrayBtnPointDockController[noCtrl].noLine[j]].noAct].BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
                            arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[noCtrl].noLine[j]].noAct].noLine = UNASSIGNED;

                            this.Controls.Remove(arrayBtnLineDock[arrayBtnPointDockController[noCtrl].noLine[j]].btn);

                            arrayBtnLineDock[arrayBtnPointDockController[noCtrl].noLine[j]].btn = null;
                        }
                    }
                    this.Controls.Remove(arrayBtnDeleteController[noCtrl]);
                    this.Controls.Remove(arrayBtnOverviewController[noCtrl]);
                    this.Controls.Remove(arrayPctboxImageController[noCtrl]);
                    this.Controls.Remove(arrayPnlLineController[noCtrl]);
                    this.Controls.Remove(arrayBtnPointDockController[noCtrl].btn);

                    // Initialize empties the record, btn included, before the shift below
                    // overwrites it with the next row's values.
                    arrayBtnPointDockController[noCtrl].Initialize();

                    // Slot i takes slot i + 1's controls. Copy copies values, so the record
                    // objects stay in place. Deleting row 1 of 3 moves row 2 to index 1, renames
                    // it _2, lowers its Tags from 2 to 1 and moves it up 32 px.
                    for (int i = noCtrl; i < 15; i++) {
                        arrayBtnDeleteController[i] = arrayBtnDeleteController[i + 1];
                        arrayBtnOverviewController[i] = arrayBtnOverviewController[i + 1];
                        arrayPctboxImageController[i] = arrayPctboxImageController[i + 1];
                        arrayPnlLineController[i] = arrayPnlLineController[i + 1];
                        arrayBtnPointDockController[i].Copy(arrayBtnPointDockController[i + 1]);

                        if (arrayBtnDeleteController[i] != null) {
                            arrayBtnDeleteController[i].Name = "btnDeleteController_" + (i + 1).ToString();
                            arrayBtnOverviewController[i].Name = "btnOverviewController_" + (i + 1).ToString();
                            arrayPctboxImageController[i].Name = "pctboxImageController_" + (i + 1).ToString();
                            arrayPnlLineController[i].Name = "pnlLineController_" + (i + 1).ToString();
                            arrayBtnPointDockController[i].btn.Name = "btnPointDockController_" + (i + 1).ToString();

                            // Tags must be numeric; they are decremented so each stays equal to
                            // the new row index, which the click and mouse handlers read.
                            arrayBtnDeleteController[i].Tag = int.Parse(arrayBtnDeleteController[i].Tag.ToString()) - 1;
                            arrayBtnOverviewController[i].Tag = int.Parse(arrayBtnOverviewController[i].Tag.ToString()) - 1;
                            arrayPctboxImageController[i].Tag = int.Parse(arrayPctboxImageController[i].Tag.ToString()) - 1;
                            arrayPnlLineController[i].Tag = int.Parse(arrayPnlLineController[i].Tag.ToString()) - 1;
                            arrayBtnPointDockController[i].btn.Tag = int.Parse(arrayBtnPointDockController[i].btn.Tag.ToString()) - 1;

                            // 1行下にあるコントローラーの情報を、1行繰り上げる
                            arrayBtnDeleteController[i].Top -= marginRow;
                            arrayBtnOverviewController[i].Top -= marginRow;
                            arrayPctboxImageController[i].Top -= marginRow;
                            arrayPnlLineController[i].Top -= marginRow;
                            arrayBtnPointDockController[i].btn.Top -= marginRow;

                            // 他にあるアクチュエータとの接続情報を繰り上げる
                            for (int j = 0; j < 16; j++) {
                                // Lines of a moved controller are redrawn from its new dock center
                                // and their noCtrl follows the new row; the slot numbers
                                // themselves do not change.
                                if (arrayBtnPointDockController[i].noLine[j] != UNASSIGNED) {
                                    Point ptUpBtnCtrl = new Point(arrayBtnPointDockController[i].btn.Left + arrayBtnPointDockController[i].btn.Width / 2, arrayBtnPointDockController[i].btn.Top + arrayBtnPointDockController[i].btn.Height / 2);
                                    Point ptUpBtnAct = new Point(arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[i].noLine[j]].noAct].btn.Left + arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[i].noLine[j]].noAct].btn.Width / 2,
                                                                 arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[i].noLine[j]].noAct].btn.Top + arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[i].noLine[j]].noAct].btn.Height / 2);
                                    BtnLineShapePaint(arrayBtnLineDock[arrayBtnPointDockController[i].noLine[j]].btn, ptUpBtnCtrl, ptUpBtnAct, false);

                                    arrayBtnLineDock[arrayBtnPointDockController[i].noLine[j]].noCtrl = i;
                                }
                            }
                        }

                    }
                    // Slot 15's content has moved down, so the slot is emptied.
                    arrayBtnDeleteController[15] = null;
                    arrayBtnOverviewController[15] = null;
                    arrayPctboxImageController[15] = null;
                    arrayPnlLineController[15] = null;
                    arrayBtnPointDockController[15].Initialize();

                    break;
                }
            }

            // コントローラー 又は アクチュエータ 一覧の最終行の箇所を検索
            int EpNull = 0;
            // Counts actuator rows and remaining controllers. The form shrinks one row when at
            // least 5 controllers remain and they are not fewer than the actuators, the reverse of
            // the growth in btnAddController_Click; 8 actuators and 9 controllers with one deleted
            // leaves 8 and shrinks by 32 px.
            for (; EpNull < 16; EpNull++) {
                if (arrayLblOverviewActuator[EpNull] == null) {
                    break;
                }
            }
            int countNoneFormaster = 0;
            for (; countNoneFormaster < 16; countNoneFormaster++) {
                if (arrayBtnOverviewController[countNoneFormaster] == null) {
                    break;
                }
            }
            if (countNoneFormaster >= 5 && countNoneFormaster >= EpNull) {
                // 画面サイズの拡張を元に戻す
                Height -= marginRow;
                btnCancel.Top -= marginRow;
                btnOk.Top -= marginRow;
            }

            // The list never ends empty: deleting the last row adds a fresh row 0.
            if (arrayBtnDeleteController[0] == null) {
                // すべて削除した場合に自動で1行目を追加する
                AddController(0);
            }

            SetTabOrder();
        }

        /// <summary>
        /// Opens the detail panel over the clicked summary button and loads that controller. A null
        /// e, as Load passes, loads from MainForm.m_dtblController and shows no overlay; a real
        /// click loads the values saved on the record and shows formTransparent, whose click
        /// commits the panel.
        /// </summary>
        private void btnOverviewController_Click(object sender, EventArgs e) {
            Button btnClick = (Button)sender;

            // 概要エリア表示・配置
            pnlBorderOverviewController.Visible = true;
            // The panel takes the summary button's location, so it opens over the clicked row.
            pnlBorderOverviewController.Location = btnClick.Location;
            pnlBorderOverviewController.BringToFront();
            // The Tag carries the row index and must be numeric.
            noControllerInfoOpen = int.Parse(btnClick.Tag.ToString());

            // ①コントローラー一覧の選択肢を初期化
            cmbControllerSeries.SelectedIndex = UNASSIGNED;
            // All combos are emptied before loading so nothing from the previously opened
            // controller remains.
            cmbControllerType.DataSource = null;
            cmbControllerType.Items.Clear();
            cmbPowerSupplyVoltage.DataSource = null;
            cmbPowerSupplyVoltage.Items.Clear();
            cmbIOType.DataSource = null;
            cmbIOType.Items.Clear();
            txtNameCtrl.Text = "";

            // ②コントローラー一覧の中身
            if (e == null) {
                // flgTmp false means the table values, true means the values the last commit
                // stored on the record.
                setControllerData(noControllerInfoOpen, false);
            } else {
                setControllerData(noControllerInfoOpen, true);
            }

            // Created only on a real click and only once while open. It matches this form's size
            // and position at 1% opacity, so it catches clicks outside the panel, while its Region
            // leaves the panel itself reachable.
            if (formTransparent == null && e != null) {
                formTransparent = new Form();
                formTransparent.ShowInTaskbar = false;
                formTransparent.FormBorderStyle = FormBorderStyle.None;
                formTransparent.StartPosition = FormStartPosition.Manual;
                formTransparent.Size = Size;
                formTransparent.Location = Location;
                formTransparent.Opacity = 0.01f;
                formTransparent.BackColor = Color.Black;
                formTransparent.Paint += FormTransparentPaint;
                formTransparent.Show(this);

                // Any click on the overlay commits the panel and closes the overlay.
                formTransparent.Click += frmOtherOverviewController_Click;
            }

            SetTabOrder();
        }

        /// <summary>
        /// Commits the detail panel for noControllerInfoOpen: stores combo values on the record,
        /// looks up MaxAxis, re-judges the existing lines and deletes those no longer allowed, sets
        /// dock color, image and summary, hides the panel, closes the overlay, and updates the
        /// warning state.
        /// </summary>
        private void frmOtherOverviewController_Click(object sender, EventArgs e) {
            // ①コントローラー一覧の中身
            arrayBtnPointDockController[noControllerInfoOpen].nameSeries = cmbControllerSeries.Text;
            // A missing SelectedValue is stored as empty, which
            // JudgeCompositionActuatorAndController treats as no controller chosen.
            if (cmbControllerSeries.SelectedValue != null) {
                arrayBtnPointDockController[noControllerInfoOpen].noSeries = cmbControllerSeries.SelectedValue.ToString();
            } else {
                arrayBtnPointDockController[noControllerInfoOpen].noSeries = "";
            }
            arrayBtnPointDockController[noControllerInfoOpen].nameType = cmbControllerType.Text;

            if (cmbControllerType.SelectedValue != null) {
                arrayBtnPointDockController[noControllerInfoOpen].noType = cmbControllerType.SelectedValue.ToString();
            } else {
                arrayBtnPointDockController[noControllerInfoOpen].noType = "";
            }
            arrayBtnPointDockController[noControllerInfoOpen].nameVoltagePower = cmbPowerSupplyVoltage.Text;

            if (cmbPowerSupplyVoltage.SelectedValue != null) {
                arrayBtnPointDockController[noControllerInfoOpen].noVoltagePower = cmbPowerSupplyVoltage.SelectedValue.ToString();
            } else {
                arrayBtnPointDockController[noControllerInfoOpen].noVoltagePower = "";
            }

            if (cmbIOType.SelectedValue != null) {
                arrayBtnPointDockController[noControllerInfoOpen].noIOType = cmbIOType.SelectedValue.ToString();
            } else {
                arrayBtnPointDockController[noControllerInfoOpen].noIOType = "";
            }

            arrayBtnPointDockController[noControllerInfoOpen].nameName = txtNameCtrl.Text;

            // 最大接続可能台数をデータベースから取得する
            Dictionary<String, String> dctPara = new Dictionary<string, string>();
            // MaxAxis comes from MAX_QNT_AXIS for the chosen series and type, and a blank value
            // keeps the previous MaxAxis. Series value "11" always gets 16. With no series or
            // type, MaxAxis becomes 0 and voltage is cleared, which disables the dock further
            // down.
            if (cmbControllerSeries.SelectedIndex != UNASSIGNED && cmbControllerType.SelectedIndex != UNASSIGNED) {
                dctPara.Add("ID_SERIES_CONTROLLER", cmbControllerSeries.SelectedValue.ToString());
                dctPara.Add("ID_TYPE_CONTROLLER", cmbControllerType.SelectedValue.ToString());
                DataTable dtblContollerTmp = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_TYPE_CONTROLLER, dctPara);
                if (dtblContollerTmp.Rows.Count >= 1 && !dtblContollerTmp.Rows[0]["MAX_QNT_AXIS"].ToString().Equals("")) {
                    arrayBtnPointDockController[noControllerInfoOpen].MaxAxis = int.Parse(dtblContollerTmp.Rows[0]["MAX_QNT_AXIS"].ToString());
                }
                if (cmbControllerSeries.SelectedValue.ToString().Equals("11")) { // multiRcon（Rcon MX）の最大接続可能台数の例外処理
                    arrayBtnPointDockController[noControllerInfoOpen].MaxAxis = 16;
                }
            } else {
                arrayBtnPointDockController[noControllerInfoOpen].MaxAxis = 0;
                arrayBtnPointDockController[noControllerInfoOpen].noVoltagePower = "";
            }

            // MaxAxis 0 or 1 shows the single image and anything above 1 the multi image; the
            // warning check at the end may swap in the warning variant.
            if (arrayBtnPointDockController[noControllerInfoOpen].MaxAxis <= 1) { // コントローラー画像の単・多軸表示の切り替えの判断
                arrayPctboxImageController[noControllerInfoOpen].BackgroundImage = Resources.コントローラ_単軸_32;
            } else {
                arrayPctboxImageController[noControllerInfoOpen].BackgroundImage = Resources.コントローラ_多軸_32;
            }

            // ②コントローラー一覧・アクチュエータ一覧
            int[] noLineOld = new int[arrayBtnPointDockController[noControllerInfoOpen].noLine.Length];
            // noLine is emptied and numConect zeroed before judging, so JudgeOverMaxAxis, the slot
            // estimate and the wattage sum count the existing lines once, as candidates, and not a
            // second time as already connected.
            for (int i = 0; i < arrayBtnPointDockController[noControllerInfoOpen].noLine.Length; i++) {
                noLineOld[i] = arrayBtnPointDockController[noControllerInfoOpen].noLine[i];

                arrayBtnPointDockController[noControllerInfoOpen].noLine[i] = UNASSIGNED; // コントローラーの接続情報を初期化する
            }
            arrayBtnPointDockController[noControllerInfoOpen].numConect = 0;


            // Rows of the actuators this controller was connected to, in noLine order; these are
            // the candidates judged below.
            List<int> noAxisConnectingNow = new List<int>(); // 現在接続されているアクチュエータリストの番号
            for (int i = 0; i < noLineOld.Length; i++) {
                int noLine = noLineOld[i];
                if (noLine != UNASSIGNED) {
                    int noAct = arrayBtnLineDock[noLine].noAct; // アクチュエータの番号
                    noAxisConnectingNow.Add(noAct);
                }
            }

            // Lines whose actuator is not in the allowed list are deleted. With 3 lines, a new
            // MaxAxis of 2 and no other limit failing, JudgeOverMaxAxis trims the last candidate,
            // so one line goes and two remain.
            List<int> plsCtrAxis = JudgeCompositionActuatorAndController(noControllerInfoOpen, noAxisConnectingNow).listNoAxisAllowedConnecting; // 接続可能リストの番号
            for (int i = 0; i < 16; i++) {
                if (noLineOld[i] != UNASSIGNED) {
                    int j = 0;
                    for (; j < plsCtrAxis.Count; j++) {
                        if (arrayBtnLineDock[noLineOld[i]].noAct == plsCtrAxis[j]) {
                            break;
                        }
                    }
                    if (j == plsCtrAxis.Count) {
                        DeleteLine(noLineOld[i]); // noAxisConnectingNow-plsCtrAxisのアクチュエータを表示上から消す
                    }
                }
            }

            // Remaining lines are packed into noLine from entry 0 through each actuator's back
            // pointer, and numConect is set to their count.
            for (int i = 0; i < plsCtrAxis.Count(); i++) {
                arrayBtnPointDockController[noControllerInfoOpen].noLine[i] = arrayBtnPointDockActuator[plsCtrAxis[i]].noLine;
            }
            arrayBtnPointDockController[noControllerInfoOpen].numConect = plsCtrAxis.Count;

            // MaxAxis 0 means no valid selection: dock disabled, image hidden, dark color.
            // Otherwise the dock is enabled and shows the full color only when numConect equals
            // MaxAxis.
            if (arrayBtnPointDockController[noControllerInfoOpen].MaxAxis != 0) {
                arrayBtnPointDockController[noControllerInfoOpen].btn.Enabled = true;
                arrayPctboxImageController[noControllerInfoOpen].Visible = true;

                if (arrayBtnPointDockController[noControllerInfoOpen].MaxAxis == arrayBtnPointDockController[noControllerInfoOpen].numConect) {
                    arrayBtnPointDockController[noControllerInfoOpen].numConect = arrayBtnPointDockController[noControllerInfoOpen].MaxAxis;
                    arrayBtnPointDockController[noControllerInfoOpen].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                } else {
                    arrayBtnPointDockController[noControllerInfoOpen].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
                }
                arrayPnlLineController[noControllerInfoOpen].BackColor = arrayBtnPointDockController[noControllerInfoOpen].btn.BackColor;

            } else {
                arrayBtnPointDockController[noControllerInfoOpen].btn.Enabled = false;
                arrayPctboxImageController[noControllerInfoOpen].Visible = false;
                arrayBtnPointDockController[noControllerInfoOpen].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor28508C);

                arrayPnlLineController[noControllerInfoOpen].BackColor = arrayBtnPointDockController[noControllerInfoOpen].btn.BackColor;
            }
            // Recounts from noLine and writes the summary text.
            SetNumConect(noControllerInfoOpen);

            SetTextBtnController(noControllerInfoOpen);

            // 概要エリアを非表示
            pnlBorderOverviewController.Visible = false;
            // Only the click path created an overlay, so only that path closes one.
            if (e != null) {
                formTransparent.Close();
                formTransparent = null;
            }

            ChangeStateControllerWarningOrNoWarning(noControllerInfoOpen);

            // Reset so later combo events find no open row.
            noControllerInfoOpen = UNASSIGNED;

            SetTabOrder();
        }

        /// <summary>
        /// Starts a drag from a controller dock. With connections, all its lines join the drag and
        /// StartDragLineExisting frees the end nearer the mouse for each. Without connections, a
        /// new line starts at this dock's center with its actuator end following the mouse.
        /// </summary>
        private void btnPointDockController_MouseDown(object sender, MouseEventArgs e) {
            if (MouseButtons == MouseButtons.Left) {
                Button btnClick = (Button)sender;
                pointMouse = CalcRelativeCoordinatesOfMausePointAndForm();
                // The Tag gives the controller row.
                if (arrayBtnPointDockController[int.Parse(btnClick.Tag.ToString())].numConect != 0) { // 既に0台ではない線を掴んだ時
                    for (int i = 0; i < 16; i++) {
                        if (arrayBtnPointDockController[int.Parse(btnClick.Tag.ToString())].noLine[i] != UNASSIGNED) {
                            btnLineDockTarget.Add(arrayBtnLineDock[arrayBtnPointDockController[int.Parse(btnClick.Tag.ToString())].noLine[i]]);
                        }
                    }  
                    for (int i = 0; i < btnLineDockTarget.Count; i++) {
                        StartDragLineExisting(btnLineDockTarget[i]);
                    }

                } else { // 0台の線を掴んだ時
                    // With numConect 0 this tests MaxAxis == 1, so a single-axis controller shows
                    // the full color as soon as its only line starts.
                    if (arrayBtnPointDockController[int.Parse(btnClick.Tag.ToString())].numConect + 1 == arrayBtnPointDockController[int.Parse(btnClick.Tag.ToString())].MaxAxis) { // 最大接続まで行く場合にボタンの色を変更
                        btnClick.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                        arrayPnlLineController[int.Parse(btnClick.Tag.ToString())].BackColor = btnClick.BackColor;
                    }

                    btnLineDockTarget.Add(StartDragLine());
                    // Only noCtrl is known for a new line here; noAct is set when it lands on an
                    // actuator.
                    btnLineDockTarget[0].noCtrl = int.Parse(btnClick.Tag.ToString());
                    pointStart = new Point(btnClick.Left + btnClick.Width / 2, btnClick.Top + btnClick.Height / 2);
                    MouseOnStart = false;
                    MouseOnEnd = true;
                    BtnLineShapePaint(btnLineDockTarget[0].btn, pointStart, pointMouse, false);
                    btnLineDockTarget[0].btn.BringToFront();
                }
                // Tab stops are turned off for the drag; the MouseUp handlers restore them.
                DeleteTabOrder();
            }
        }

        /// <summary>
        /// The dock holds mouse capture from MouseDown, so move events keep arriving here while
        /// dragging and every dragged line is repainted.
        /// </summary>
        private void btnPointDockController_MouseMove(object sender, MouseEventArgs e) {
            for (int i = 0; i < btnLineDockTarget.Count; i++) {
                RunningDragLine(btnLineDockTarget[i]);
            }
        }

        /// <summary>
        /// EndDragLine decides between connecting, restoring and discarding the dragged lines.
        /// </summary>
        private void btnPointDockController_MouseUp(object sender, MouseEventArgs e) {
            EndDragLine();

            SetTabOrder();
        }

        /// <summary>
        /// Grabbing a line itself: its Tag gives the slot, and StartDragLineExisting frees
        /// whichever end is nearer the mouse.
        /// </summary>
        private void btnLineDock_MouseDown(object sender, MouseEventArgs e) {
            if (MouseButtons == MouseButtons.Left) {
                Button btnClick = (Button)sender;
                btnLineDockTarget.Add(arrayBtnLineDock[int.Parse(btnClick.Tag.ToString())]);
                StartDragLineExisting(btnLineDockTarget[0]);

                DeleteTabOrder();
            }
        }

        private void btnLineDock_MouseMove(object sender, MouseEventArgs e) {
            if (0 < btnLineDockTarget.Count) {
                RunningDragLine(btnLineDockTarget[0]);
            }
        }

        private void btnLineDock_MouseUp(object sender, MouseEventArgs e) {
            EndDragLine();

            SetTabOrder();
        }
        /// <summary>
        /// Actuators flagged by JudgeDisableConMechaConnection_Actuator cannot start a drag. A
        /// connected actuator drags its one line; a free one gets a new line anchored at its center
        /// with the controller end following the mouse.
        /// </summary>
        private void btnPointDockActuator_MouseDown(object sender, MouseEventArgs e) {
            if (MouseButtons == MouseButtons.Left) {
                Button btnClick = (Button)sender;

                if (comFuncUI.JudgeDisableConMechaConnection_Actuator(MainForm.m_dtblActuator, arrayBtnPointDockActuator[int.Parse(btnClick.Tag.ToString())].idAxis.ToString())) {
                    return;
                }

                pointMouse = CalcRelativeCoordinatesOfMausePointAndForm();
                if (arrayBtnPointDockActuator[int.Parse(btnClick.Tag.ToString())].noLine != UNASSIGNED) { // 線を掴んだ時
                    btnLineDockTarget.Add(arrayBtnLineDock[arrayBtnPointDockActuator[int.Parse(btnClick.Tag.ToString())].noLine]);
                    StartDragLineExisting(btnLineDockTarget[0]);

                } else { // 線の無い点を掴んだ時
                    // The dock takes the connected color at once; EndDragLine restores the free
                    // color if the drop hits no controller.
                    btnClick.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                    arrayPnlLineActuator[int.Parse(btnClick.Tag.ToString())].BackColor = btnClick.BackColor;

                    btnLineDockTarget.Add(StartDragLine());
                    // Only noAct is known for a new actuator-side line; noCtrl is set when it
                    // lands on a controller.
                    btnLineDockTarget[0].noAct = int.Parse(btnClick.Tag.ToString());
                    // Its center is stored in pointEnd so RunningDragLine and EndDragLine can use
                    // it as the fixed end.
                    pointEnd[int.Parse(btnClick.Tag.ToString())] = new Point(btnClick.Left + btnClick.Width / 2, btnClick.Top + btnClick.Height / 2);
                    MouseOnStart = true;
                    MouseOnEnd = false;
                    BtnLineShapePaint(btnLineDockTarget[0].btn, pointMouse, pointEnd[int.Parse(btnClick.Tag.ToString())], false);
                    btnLineDockTarget[0].btn.BringToFront();
                }
                DeleteTabOrder();
            }
        }

        private void btnPointDockActuator_MouseMove(object sender, MouseEventArgs e) {
            if (0 < btnLineDockTarget.Count) {
                RunningDragLine(btnLineDockTarget[0]);
            }
        }

        private void btnPointDockActuator_MouseUp(object sender, MouseEventArgs e) {
            EndDragLine();

            SetTabOrder();
        }

        /// <summary>
        /// Clips the dock button to an ellipse of its own size on every paint, which makes the
        /// docks round and limits clicks to the circle.
        /// </summary>
        private void BtnRoundShapePaint(object sender, PaintEventArgs e) {
            Button btnClick = (Button)sender;
            GraphicsPath GP = new GraphicsPath();
            GP.AddEllipse(new Rectangle(0, 0, btnClick.Width, btnClick.Height));
            btnClick.Region = new Region(GP);
        }

        /// <summary>
        /// Turns a button the size of the form into a thin quadrilateral from pointStart to
        /// pointEnd by setting its Region, so only the line shows and takes clicks. Corners sit t =
        /// 2 px either side of the line, giving a width of about 4 px.
        /// </summary>
        private void BtnLineShapePaint(Button Btn, Point pointStart, Point pointEnd, bool flgDotted) {
            int width = pointEnd.X - pointStart.X; // マウスの移動位置が離れたマウスの座標から何だけ遠いか
            int height = pointEnd.Y - pointStart.Y;
            // The line's unit direction is (disHorizontalUnit, disVerticalUnit) = (dx, dy) /
            // length, and corners are offset along (dy, -dx). For start (0,0) and end (30,40):
            // length 50, units 0.6 and 0.8, and the corners truncate to (1,-1), (-1,1), (28,41)
            // and (31,38).
            double disVerticalUnit = height / Math.Sqrt(Math.Pow(height, 2) + Math.Pow(width, 2)); // 線の太さ相当になるために、(x,y）の移動量をベクトルに(=disVerticalUnit,disHorizontalUnit)変換したもの
            double disHorizontalUnit = width / Math.Sqrt(Math.Pow(height, 2) + Math.Pow(width, 2));
            double t = 2;

            // The button covers the form from 0,0, so client coordinates from the mouse and dock
            // centers can be used directly in the path.
            Btn.Size = this.Size;
            Btn.Location = new System.Drawing.Point(0, 0);

            Point[] pts ={    new Point((int)(pointStart.X + t * disVerticalUnit), (int)(pointStart.Y - t * disHorizontalUnit))
                            , new Point((int)(pointStart.X - t * disVerticalUnit), (int)(pointStart.Y + t * disHorizontalUnit))
                            , new Point((int)(pointStart.X + width - t * disVerticalUnit), (int)(pointStart.Y + height + t * disHorizontalUnit))
                            , new Point((int)(pointStart.X + width + t * disVerticalUnit), (int)(pointStart.Y + height - t * disHorizontalUnit)) };
            byte[] types ={ 1, 1, 1, 1 };
            GraphicsPath GP = new GraphicsPath(pts, types);

            // 点線の場合
            if (flgDotted) {
            // Dotted mode adds dash quadrilaterals every intervalDotted + lengthDotted px along
            // the line and stops when the horizontal travel reaches width.
            for (int i = 0; Math.Abs(((i + 1) * intervalDotted * disHorizontalUnit) + (i * lengthDotted * disHorizontalUnit)) < Math.Abs(width); i++) {
                Point[] pts1 ={   new Point((int)(pointStart.X + ((i + 1) * intervalDotted * disHorizontalUnit) + (i * lengthDotted * disHorizontalUnit) + t * disVerticalUnit), (int)(pointStart.Y + ((i + 1) * intervalDotted * disVerticalUnit) + (i * lengthDotted * disVerticalUnit) - t * disHorizontalUnit))
                                        , new Point((int)(pointStart.X + ((i + 1) * intervalDotted * disHorizontalUnit) + (i * lengthDotted * disHorizontalUnit) - t * disVerticalUnit), (int)(pointStart.Y + ((i + 1) * intervalDotted * disVerticalUnit) + (i * lengthDotted * disVerticalUnit) + t * disHorizontalUnit))
                                        , new Point((int)(pointStart.X + ((i + 1) * intervalDotted * disHorizontalUnit) + (i * lengthDotted * disHorizontalUnit) + lengthDotted * disHorizontalUnit - t * disVerticalUnit), (int)(pointStart.Y + ((i + 1) * intervalDotted * disVerticalUnit) + (i * lengthDotted * disVerticalUnit) + lengthDotted * disVerticalUnit + t * disHorizontalUnit))
                                        , new Point((int)(pointStart.X + ((i + 1) * intervalDotted * disHorizontalUnit) + (i * lengthDotted * disHorizontalUnit) + lengthDotted * disHorizontalUnit + t * disVerticalUnit), (int)(pointStart.Y + ((i + 1) * intervalDotted * disVerticalUnit) + (i * lengthDotted * disVerticalUnit) + lengthDotted * disVerticalUnit - t * disHorizontalUnit)) };
                GP.AddPolygon(pts1);
                }
            }
            Btn.Region = new Region(GP);
            // Forces an immediate repaint so the line keeps up with the mouse while dragging.
            Update();
        }
        /// <summary>
        /// Sets the overlay's Region to the form rectangle plus the detail panel rectangle; with
        /// the path's default alternate fill the overlap is left out, so the overlay has a hole
        /// where the panel is. wBorder and hTitle move panel client coordinates into window
        /// coordinates; Width 806 with client width 800 gives wBorder 3.
        /// </summary>
        private void FormTransparentPaint(object sender, PaintEventArgs e) {
            Form frmSender = (Form)sender;
            GraphicsPath gpth = new GraphicsPath();
            gpth.AddRectangle(new Rectangle(0, 0, this.Width, this.Height));

            int wBorder = (Width - this.ClientSize.Width) / 2;
            int hTitle = Height - ClientSize.Height - wBorder;
            gpth.AddRectangle(new Rectangle(pnlBorderOverviewController.Left + wBorder, pnlBorderOverviewController.Top + hTitle, pnlBorderOverviewController.Width, pnlBorderOverviewController.Height));

            frmSender.Region = new Region(gpth);
        }

        /// <summary>
        /// 現在のマウスの位置とコントローラー構成ウィンドウの位置の情報から、コントローラー構成ウィンドウ上でのマウスの位置を割り出す
        /// </summary>
        private Point CalcRelativeCoordinatesOfMausePointAndForm() {
            // コントローラー構成ウィンドウからみたマウスのある位置
            int x = PointToClient(Cursor.Position).X;
            int y = PointToClient(Cursor.Position).Y;
            // Client coordinates match control Left, Top, Right and Bottom, so EndDragLine can
            // hit-test the docks against this point directly.
            return new Point(x, y);
        }

        /// <summary>
        /// 線をドラッグし始める
        /// </summary>
        private LineDock StartDragLine() {
            // Creates an unconnected line button with a null Tag and the line handlers.
            // EndDragLine gives it a slot only on a successful connection, so a null Tag marks a
            // line that has never been connected.
            LineDock newBtnLineDockTarget;
            newBtnLineDockTarget = new LineDock();
            newBtnLineDockTarget.btn = new Button();
            // Line color depends on the color set; any other set keeps the default button color.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)) {
                newBtnLineDockTarget.btn.BackColor = Color.White;
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite)) {
                newBtnLineDockTarget.btn.BackColor = Color.Black;
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed)) {
                newBtnLineDockTarget.btn.BackColor = Color.White;
            }
            newBtnLineDockTarget.btn.FlatAppearance.BorderSize = 0;
            newBtnLineDockTarget.btn.FlatStyle = FlatStyle.Flat;
            newBtnLineDockTarget.btn.ForeColor = System.Drawing.SystemColors.ControlText;
            newBtnLineDockTarget.btn.Location = new System.Drawing.Point(100, 300);
            newBtnLineDockTarget.btn.Name = "btnLineDock";
            newBtnLineDockTarget.btn.Size = new System.Drawing.Size(150, 150);
            newBtnLineDockTarget.btn.TabIndex = 3;
            newBtnLineDockTarget.btn.UseVisualStyleBackColor = false;
            newBtnLineDockTarget.btn.Tag = null;
            // Shares the context menu, whose Delete item removes this line.
            newBtnLineDockTarget.btn.ContextMenuStrip = cmsLineDock;
            newBtnLineDockTarget.btn.MouseDown += new MouseEventHandler(btnLineDock_MouseDown);
            newBtnLineDockTarget.btn.MouseMove += new MouseEventHandler(btnLineDock_MouseMove);
            newBtnLineDockTarget.btn.MouseUp += new MouseEventHandler(btnLineDock_MouseUp);
            this.Controls.Add(newBtnLineDockTarget.btn);
            newBtnLineDockTarget.btn.BringToFront();

            return newBtnLineDockTarget;
        }

        /// <summary>
        /// 線をドラッグし始める（既存）
        /// </summary>
        private void StartDragLineExisting(LineDock lineDock) {
            // Frees one end of an existing line. cok1 is the mouse's distance right of the
            // controller docks and aok2 its distance left of the actuator docks, both taken from
            // row 0. Nearer the controllers, the controller end is freed and follows the mouse;
            // otherwise the actuator end is. Dock right 400, actuator left 650, mouse x 450 gives
            // 50 < 200, so the controller end moves.
            pointMouse = CalcRelativeCoordinatesOfMausePointAndForm();
            double cok1 = pointMouse.X - arrayBtnPointDockController[0].btn.Right; // コントローラのボタンからマウスがどれだけ離れているか
            double aok2 = arrayBtnPointDockActuator[0].btn.Left - pointMouse.X; // アクチュエータのボタンからマウスがどれだけ離れているか
            if (cok1 < aok2) {
                pointEnd[lineDock.noAct] = new Point(arrayBtnPointDockActuator[lineDock.noAct].btn.Left + arrayBtnPointDockActuator[lineDock.noAct].btn.Width / 2, arrayBtnPointDockActuator[lineDock.noAct].btn.Top + arrayBtnPointDockActuator[lineDock.noAct].btn.Height / 2);
                MouseOnStart = true;
                MouseOnEnd = false;

                // コントローラ点の色を元に戻す
                arrayBtnPointDockController[lineDock.noCtrl].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
                arrayPnlLineController[lineDock.noCtrl].BackColor = arrayBtnPointDockController[lineDock.noCtrl].btn.BackColor;
                for (int j = 0; j < 16; j++) {
                    // The slot is removed from the controller and the count recomputed; the line
                    // keeps its slot and noCtrl so EndDragLine can put it back on a refused drop.
                    if (arrayBtnPointDockController[lineDock.noCtrl].noLine[j] == int.Parse(lineDock.btn.Tag.ToString())) {
                        arrayBtnPointDockController[lineDock.noCtrl].noLine[j] = UNASSIGNED;
                    }
                }
                arrayBtnPointDockController[lineDock.noCtrl].numConect -= 1;

                SetNumConect(lineDock.noCtrl);
                BtnLineShapePaint(lineDock.btn, pointMouse, pointEnd[lineDock.noAct], false);
            } else {
                // The controller end stays, so only the actuator's back pointer is cleared; the
                // controller still lists the slot.
                pointStart = new Point(arrayBtnPointDockController[lineDock.noCtrl].btn.Left + arrayBtnPointDockController[lineDock.noCtrl].btn.Width / 2, arrayBtnPointDockController[lineDock.noCtrl].btn.Top + arrayBtnPointDockController[lineDock.noCtrl].btn.Height / 2);
                MouseOnStart = false;
                MouseOnEnd = true;

                // アクチュエータ点の色を元に戻す
                arrayBtnPointDockActuator[lineDock.noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
                arrayPnlLineActuator[lineDock.noAct].BackColor = arrayBtnPointDockActuator[lineDock.noAct].btn.BackColor;
                arrayBtnPointDockActuator[lineDock.noAct].noLine = UNASSIGNED;
                BtnLineShapePaint(lineDock.btn, pointStart, pointMouse, false);
            }

            // Brought to the front so the moving line is not hidden behind other controls.
            lineDock.btn.BringToFront();
        }

        /// <summary>
        /// ドラッグ中
        /// </summary>
        private void RunningDragLine(LineDock btnLine) {
            // Each move repaints with the free end at the mouse: MouseOnStart moves the controller
            // end, MouseOnEnd the actuator end.
            if (MouseOnStart || MouseOnEnd) {
                pointMouse = CalcRelativeCoordinatesOfMausePointAndForm();

                if (MouseOnStart) {
                    BtnLineShapePaint(btnLine.btn, pointMouse, pointEnd[btnLine.noAct], false);
                } else if (MouseOnEnd) {
                    BtnLineShapePaint(btnLine.btn, pointStart, pointMouse, false);
                }
            }
        }

        /// <summary>
        /// ドラッグ終了
        /// </summary>
        private void EndDragLine() {
            // Ends a drag. MouseOnEnd tests the drop point against each actuator dock,
            // MouseOnStart against each controller dock. An allowed drop connects and assigns
            // slots; a refused drop on a dock shows the reason and puts a previously connected
            // line back; a new line that is refused or dropped elsewhere is removed. Then
            // controllers with series "11" are rechecked and the drag list reset.
            if (MouseOnStart || MouseOnEnd) {
                if (btnLineDockTarget == null) {
                    MouseOnStart = false;
                    MouseOnEnd = false;
                    return;
                }

                if (MouseOnEnd) { // コントローラーから伸ばした線をアクチュエータに繋ぐ時
                    // アクチュエータ一箇所ずつに対して、入力値が該当のアクチュエータのボタンの中にあるかを検査し、すべてのアクチュエータのボタンそれぞれに対して判定後に値が入っていなければ、範囲外として対処する。
                    int i = 0;
                    // Stops at the first null dock, which ends the rows, or at a break after
                    // connecting or restoring; running to the end means no dock kept the line,
                    // which the code after the loop handles.
                    for (; i < 16; i++) {
                        if (arrayBtnPointDockActuator[i].btn == null) {
                            break;
                        }
                        // The drop point must lie strictly inside the dock's bounds and the dock
                        // must be enabled, which excludes rows disabled on Load.
                        if (arrayBtnPointDockActuator[i].btn.Left < pointMouse.X && pointMouse.X < arrayBtnPointDockActuator[i].btn.Right && arrayBtnPointDockActuator[i].btn.Top < pointMouse.Y && pointMouse.Y < arrayBtnPointDockActuator[i].btn.Bottom && arrayBtnPointDockActuator[i].btn.Enabled) {
                            List<int> plsCnctNo = new List<int>(); // 接続しようとしているアクチュエータ（1台）の番号のリスト
                            plsCnctNo.Add(i);

                            // 接続可能性があるかを計算
                            ResultCompositionActuatorAndController Ret = JudgeCompositionActuatorAndController(btnLineDockTarget[0].noCtrl, plsCnctNo);

                            // Connects only when this actuator has no line yet and the judge
                            // allows this single candidate.
                            if (arrayBtnPointDockActuator[i].noLine == UNASSIGNED && Ret.PossibleConnect == true) { // アクチュエータに他にコントローラーと接続されていないかつ接続可能な場合
                                pointEnd[i].X = arrayBtnPointDockActuator[i].btn.Left + arrayBtnPointDockActuator[i].btn.Width / 2;
                                pointEnd[i].Y = arrayBtnPointDockActuator[i].btn.Top + arrayBtnPointDockActuator[i].btn.Height / 2;
                                BtnLineShapePaint(btnLineDockTarget[0].btn, pointStart, pointEnd[i], false);
                                btnLineDockTarget[0].btn.SendToBack();
                                btnLineDockTarget[0].noAct = i;
                                // A new line takes the lowest free slot; a line that already had a
                                // slot keeps it.
                                if (btnLineDockTarget[0].btn.Tag == null) {
                                    for (int j = 0; j < 16; j++) {
                                        if (arrayBtnLineDock[j].btn == null) {
                                            btnLineDockTarget[0].btn.Tag = j;
                                            arrayBtnLineDock[j].btn = btnLineDockTarget[0].btn;
                                            arrayBtnLineDock[j].noAct = btnLineDockTarget[0].noAct;
                                            arrayBtnLineDock[j].noCtrl = btnLineDockTarget[0].noCtrl;
                                            break;
                                        }
                                    }
                                }
                                // Back pointer and connected color for the actuator that received
                                // the line.
                                arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].noLine = int.Parse(btnLineDockTarget[0].btn.Tag.ToString());
                                arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                                arrayPnlLineActuator[btnLineDockTarget[0].noAct].BackColor = arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.BackColor;

                                // Adds the slot to the controller's noLine unless it is already
                                // there; SetNumConect then recounts.
                                for (int j = 0; j < 16; j++) {
                                    if (arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].noLine[j] == int.Parse(btnLineDockTarget[0].btn.Tag.ToString())) {
                                        break;
                                    } else if (arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].noLine[j] == UNASSIGNED) {
                                        arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].noLine[j] = int.Parse(btnLineDockTarget[0].btn.Tag.ToString());
                                        break;
                                    }
                                }
                                
                                SetNumConect(btnLineDockTarget[0].noCtrl);
                                break;
                            } else { // アクチュエータに他にコントローラーと接続されているか、接続できない場合
                                // Reason priority: unsupported type, then already connected or
                                // axis count, then wattage, then slots.
                                if (!Ret.PossibleConnectSupportType[i]) { // アクチュエータがコントローラに対応していない場合
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockActuator[i].btn, Const.CALF045.toolTipDispReasonNotConect_NotSupport[int.Parse(MainForm.m_sLanguage)]);
                                } else if (arrayBtnPointDockActuator[i].noLine != UNASSIGNED || !Ret.PossibleConnectAxes) { // 既にインテグレートタイプに限らず線を接続している場合。または、コントローラで接続することが出来ない場合。
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockActuator[i].btn, Const.CALF045.toolTipDispReasonNotConect_ConnectedOther[int.Parse(MainForm.m_sLanguage)]);
                                } else if (!Ret.PossibleConnectWattageTotalConnectAxes) { // 消費電力を超えている場合
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockActuator[i].btn, Const.CALF045.toolTipDispReasonNotConect_OverWattage[int.Parse(MainForm.m_sLanguage)]);
                                } else if (!Ret.PossibleConnectSlots) { // ボードドライビング用スロット数を超えている場合
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockActuator[i].btn, Const.CALF045.toolTipDispReasonNotConect_OverSlots[int.Parse(MainForm.m_sLanguage)]);
                                }

                                // Attached on each refused drop; btnPointDock_MouseLeave clears
                                // the tooltip and detaches itself when the mouse leaves the dock.
                                arrayBtnPointDockActuator[i].btn.MouseLeave += btnPointDock_MouseLeave;

                                // A line that had a slot is put back on its original actuator,
                                // since its noAct was not changed by this drop.
                                if (btnLineDockTarget[0].btn.Tag != null) { // 最初がコントローラー点からで、アクチュエータ点に線が繋がっていたとき
                                    pointEnd[i].X = arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.Left + arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.Width / 2;
                                    pointEnd[i].Y = arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.Top + arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.Height / 2;
                                    BtnLineShapePaint(btnLineDockTarget[0].btn, pointStart, pointEnd[i], false);
                                    btnLineDockTarget[0].btn.SendToBack();
                                    arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].noLine = int.Parse(btnLineDockTarget[0].btn.Tag.ToString());
                                    arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                                    arrayPnlLineActuator[btnLineDockTarget[0].noAct].BackColor = arrayBtnPointDockActuator[btnLineDockTarget[0].noAct].btn.BackColor;

                                    break;
                                }
                            }

                        }
                    }
                    // No dock kept the line: the controller dock returns to the free color and the
                    // line leaves the form. If it had a slot, the controller forgets it, is
                    // recounted, and the slot is freed.
                    if (i == 16 || arrayBtnPointDockActuator[i].btn == null) {
                        // コントローラ点、アクチュエータ点の色を元に戻す

                        arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
                        arrayPnlLineController[btnLineDockTarget[0].noCtrl].BackColor = arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].btn.BackColor;
                        this.Controls.Remove(btnLineDockTarget[0].btn);
                        if (btnLineDockTarget[0].btn.Tag != null) {
                            for (int j = 0; j < 16; j++) {
                                if (arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].noLine[j] == int.Parse(btnLineDockTarget[0].btn.Tag.ToString())) {
                                    arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].noLine[j] = UNASSIGNED;
                                }
                            }
                            arrayBtnPointDockController[btnLineDockTarget[0].noCtrl].numConect -= 1;

                            SetNumConect(btnLineDockTarget[0].noCtrl);
                            arrayBtnLineDock[(int)btnLineDockTarget[0].btn.Tag].noAct = UNASSIGNED;
                            arrayBtnLineDock[(int)btnLineDockTarget[0].btn.Tag].noCtrl = UNASSIGNED;
                            arrayBtnLineDock[(int)btnLineDockTarget[0].btn.Tag].btn = null;
                        }
                    }
                } else if (MouseOnStart) { // アクチュエータから伸ばした線をコントローラーに繋ぐ時
                    // All dragged lines, one from an actuator or all from a grabbed controller,
                    // are judged together against the controller under the drop point.
                    int i = 0;
                    for (; i < 16; i++) {
                        if (arrayBtnPointDockController[i].btn == null) {
                            break;
                        }
                        if (arrayBtnPointDockController[i].btn.Left < pointMouse.X && pointMouse.X < arrayBtnPointDockController[i].btn.Right && arrayBtnPointDockController[i].btn.Top < pointMouse.Y && pointMouse.Y < arrayBtnPointDockController[i].btn.Bottom && arrayBtnPointDockController[i].btn.Enabled) {

                            List<int> plsCnctNo = new List<int>(); // 接続しようとしているアクチュエータ（1台以上）の番号のリスト

                            ResultCompositionActuatorAndController Ret;
                            for (int j = 0; j < btnLineDockTarget.Count; j++) {
                                plsCnctNo.Add(btnLineDockTarget[j].noAct);
                            }
                            Ret = JudgeCompositionActuatorAndController(i, plsCnctNo); // 接続可能性があるかを計算

                            // Allowed: each line is redrawn to the target dock's center, takes a
                            // slot if new, and is added to the target's noLine; the dock shows
                            // full color when the count reaches MaxAxis.
                            if (Ret.PossibleConnect == true) { // 接続可能な場合
                                for (int j = 0; j < btnLineDockTarget.Count; j++) {
                                    pointStart.X = arrayBtnPointDockController[i].btn.Left + arrayBtnPointDockController[i].btn.Width / 2;
                                    pointStart.Y = arrayBtnPointDockController[i].btn.Top + arrayBtnPointDockController[i].btn.Height / 2;
                                    BtnLineShapePaint(btnLineDockTarget[j].btn, pointStart, pointEnd[btnLineDockTarget[j].noAct], false);
                                    btnLineDockTarget[j].btn.SendToBack();
                                    btnLineDockTarget[j].noCtrl = i;
                                    if (btnLineDockTarget[j].btn.Tag == null) {
                                        for (int w = 0; w < 16; w++) {
                                            if (arrayBtnLineDock[w].btn == null) {
                                                btnLineDockTarget[j].btn.Tag = w;
                                                arrayBtnLineDock[w].btn = btnLineDockTarget[j].btn;
                                                arrayBtnLineDock[w].noAct = btnLineDockTarget[j].noAct;
                                                arrayBtnLineDock[w].noCtrl = btnLineDockTarget[j].noCtrl;
                                                break;
                                            }
                                        }
                                    }
                                    arrayBtnPointDockActuator[btnLineDockTarget[j].noAct].noLine = int.Parse(btnLineDockTarget[j].btn.Tag.ToString());

                                    for (int k = 0; k < 16; k++) {
                                        if (arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].noLine[k] == UNASSIGNED) {
                                            arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].noLine[k] = int.Parse(btnLineDockTarget[j].btn.Tag.ToString());
                                            break;
                                        }
                                    }

                                    // numConect is first set to the number of dragged lines, then
                                    // SetNumConect recounts it from noLine.
                                    arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].numConect = btnLineDockTarget.Count;
                                    SetNumConect(btnLineDockTarget[j].noCtrl);
                                    if (arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].numConect == arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].MaxAxis) {
                                        arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                                        arrayPnlLineController[btnLineDockTarget[j].noCtrl].BackColor = arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.BackColor;
                                    }


                                }


                                break;
                            } else { // 接続できない場合
                                // If any dragged actuator is unsupported, that reason is shown
                                // first; after it come axis count, wattage and slots.
                                bool flgAllSupportControllerType = true;
                                for (int j = 0; btnLineDockTarget.Count > j; j++) {
                                    if (!Ret.PossibleConnectSupportType[btnLineDockTarget[j].noAct]) { // 複数の線の中に1つでも対応していないアクチュエータがいることを示すフラグ(接続できない)
                                        flgAllSupportControllerType = false;
                                        break;
                                    }
                                }

                                if (!flgAllSupportControllerType) { // アクチュエータがコントローラに対応していない場合
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockController[i].btn, Const.CALF045.toolTipDispReasonNotConect_IncludingNotSupport[int.Parse(MainForm.m_sLanguage)]);
                                } else if (!Ret.PossibleConnectAxes) { // 最大接続可能台数を超えている場合
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockController[i].btn, Const.CALF045.toolTipDispReasonNotConect_OverMaxAxis[int.Parse(MainForm.m_sLanguage)]);
                                } else if (!Ret.PossibleConnectWattageTotalConnectAxes) { // 消費電力を超えている場合
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockController[i].btn, Const.CALF045.toolTipDispReasonNotConect_OverWattage[int.Parse(MainForm.m_sLanguage)]);
                                } else if (!Ret.PossibleConnectSlots) { // ボードドライビング用スロット数を超えている場合
                                    tltpDispErrConect.SetToolTip(arrayBtnPointDockController[i].btn, Const.CALF045.toolTipDispReasonNotConect_OverSlots[int.Parse(MainForm.m_sLanguage)]);
                                }

                                arrayBtnPointDockController[i].btn.MouseLeave += btnPointDock_MouseLeave;
                                // Lines that already had slots go back to their previous
                                // controller, since their noCtrl was not changed by this drop.
                                if (btnLineDockTarget[0].btn.Tag != null) {
                                    for (int j = 0; j < btnLineDockTarget.Count; j++) {
                                        pointStart.X = arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.Left + arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.Width / 2;
                                        pointStart.Y = arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.Top + arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.Height / 2;
                                        BtnLineShapePaint(btnLineDockTarget[j].btn, pointStart, pointEnd[btnLineDockTarget[j].noAct], false);
                                        btnLineDockTarget[j].btn.SendToBack();
                                        arrayBtnPointDockActuator[btnLineDockTarget[j].noAct].noLine = int.Parse(btnLineDockTarget[j].btn.Tag.ToString());

                                        for (int k = 0; k < 16; k++) {
                                            if (arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].noLine[k] == UNASSIGNED) {
                                                arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].noLine[k] = int.Parse(btnLineDockTarget[j].btn.Tag.ToString());
                                                break;
                                            }
                                        }
                                        arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].numConect = btnLineDockTarget.Count;
                                        SetNumConect(btnLineDockTarget[j].noCtrl);
                                        if (arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].numConect == arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].MaxAxis) {
                                            arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor64DCFA);
                                            arrayPnlLineController[btnLineDockTarget[j].noCtrl].BackColor = arrayBtnPointDockController[btnLineDockTarget[j].noCtrl].btn.BackColor;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    // No controller kept the drop: each dragged actuator dock returns to the free
                    // color, its line leaves the form, and any slot and back pointer are cleared.
                    if (i == 16 || arrayBtnPointDockController[i].btn == null) {
                        for (int j = 0; j < btnLineDockTarget.Count; j++) {
                            // アクチュエータ点の色を元に戻す
                            arrayBtnPointDockActuator[btnLineDockTarget[j].noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
                            arrayPnlLineActuator[btnLineDockTarget[j].noAct].BackColor = arrayBtnPointDockActuator[btnLineDockTarget[j].noAct].btn.BackColor;
                            this.Controls.Remove(btnLineDockTarget[j].btn);
                            if (btnLineDockTarget[j].btn.Tag != null) {
                                arrayBtnPointDockActuator[btnLineDockTarget[j].noAct].noLine = UNASSIGNED;
                                arrayBtnLineDock[(int)btnLineDockTarget[j].btn.Tag].noAct = UNASSIGNED;
                                arrayBtnLineDock[(int)btnLineDockTarget[j].btn.Tag].noCtrl = UNASSIGNED;
                                arrayBtnLineDock[(int)btnLineDockTarget[j].btn.Tag].btn = null;
                            }
                        }
                    }

                }

                // Controllers whose series value is "11" are rechecked after every drop, as a drop
                // can change the lines they hold.
                for (int i = 0; i < 16; i++) {
                    if (arrayBtnPointDockController[i].noSeries.Equals("11")) {
                        ChangeStateControllerWarningOrNoWarning(i);
                    }
                }

                btnLineDockTarget = new List<LineDock>();
            }
            // Cleared even when no drag was active, as when Deactivate calls in.
            MouseOnStart = false;
            MouseOnEnd = false;
        }

        /// <summary>
        /// 概要欄追加ボタン押下からコントローラマスター一覧（左上）を追加する。
        /// </summary>
        /// <param name="no">
        /// 追加したいコントローラマスター一覧。
        /// マスター一覧を並び順でテーブル化したデータのインデックス（0から）</param>
        private void AddController(int no) {
            // (1) btnDeleteController
            Button btnDeleteAdd = new Button();
            // Clones the five template controls of the controller row into slot no, copying style
            // and position from the slot 0 designer controls. The dock starts disabled and dark
            // with its image hidden until a commit sets a MaxAxis above 0.
            btnDeleteAdd.BackColor = btnDeleteController.BackColor;
            btnDeleteAdd.FlatStyle = btnDeleteController.FlatStyle;
            btnDeleteAdd.FlatAppearance.BorderColor = btnDeleteController.FlatAppearance.BorderColor;
            btnDeleteAdd.Image = btnDeleteController.Image;
            btnDeleteAdd.Location = btnDeleteController.Location;
            btnDeleteAdd.Margin = btnDeleteController.Margin;
            btnDeleteAdd.Name = btnDeleteController.Name;
            btnDeleteAdd.Size = btnDeleteController.Size;
            btnDeleteAdd.TabIndex = btnDeleteController.TabIndex;
            btnDeleteAdd.Tag = btnDeleteController.Tag;
            btnDeleteAdd.UseVisualStyleBackColor = btnDeleteController.UseVisualStyleBackColor;
            btnDeleteAdd.BackColor = btnDeleteController.BackColor;
            btnDeleteAdd.Click += btnDeleteController_Click;

            // (2) btnOverviewContoller
            Button btnOverviewContollerAdd = new Button();
            btnOverviewContollerAdd.FlatAppearance.BorderColor = btnOverviewController.FlatAppearance.BorderColor;
            btnOverviewContollerAdd.FlatStyle = btnOverviewController.FlatStyle;
            btnOverviewContollerAdd.Font = btnOverviewController.Font;
            btnOverviewContollerAdd.ForeColor = btnOverviewController.ForeColor;
            btnOverviewContollerAdd.Location = btnOverviewController.Location;
            btnOverviewContollerAdd.Name = btnOverviewController.Name;
            btnOverviewContollerAdd.Size = btnOverviewController.Size;
            btnOverviewContollerAdd.TabIndex = btnOverviewController.TabIndex;
            btnOverviewContollerAdd.TabStop = btnOverviewController.TabStop;
            btnOverviewContollerAdd.UseVisualStyleBackColor = btnOverviewController.UseVisualStyleBackColor;
            btnOverviewContollerAdd.TextAlign = btnOverviewController.TextAlign;
            btnOverviewContollerAdd.Click += btnOverviewController_Click;
            // New rows show the localized click-please text until a series is committed.
            btnOverviewContollerAdd.Text = Const.CALF045.clickPlease[int.Parse(MainForm.m_sLanguage)];
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)) {
                btnOverviewContollerAdd.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack03);
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite)) {
                btnOverviewContollerAdd.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed)) {
                btnOverviewContollerAdd.BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);
            } else {
                // No Change
            }

            // (3) pctboxImageController
            PictureBox pctboxImageControllerAdd = new PictureBox();
            pctboxImageControllerAdd.BackgroundImage = pctboxImageController.BackgroundImage;
            pctboxImageControllerAdd.BackgroundImageLayout = pctboxImageController.BackgroundImageLayout;
            pctboxImageControllerAdd.Location = pctboxImageController.Location;
            pctboxImageControllerAdd.Name = pctboxImageController.Name;
            pctboxImageControllerAdd.Size = pctboxImageController.Size;
            pctboxImageControllerAdd.TabIndex = pctboxImageController.TabIndex;
            pctboxImageControllerAdd.TabStop = pctboxImageController.TabStop;
            pctboxImageControllerAdd.BackColor = pctboxImageController.BackColor;
            pctboxImageControllerAdd.Visible = false;

            // (4) pnlLineController
            Panel pnlLineControllerAdd = new Panel();
            // New rows start with the dark stub and dock color used for controllers without a
            // valid selection.
            pnlLineControllerAdd.BackColor = ColorTranslator.FromHtml(Const.Color.sColor28508C);
            pnlLineControllerAdd.Location = pnlLineController.Location;
            pnlLineControllerAdd.Name = pnlLineController.Name;
            pnlLineControllerAdd.Size = pnlLineController.Size;
            pnlLineControllerAdd.TabIndex = pnlLineController.TabIndex;

            // (5) btnPointDockController
            Button btnPointDockControllerAdd = new Button();
            btnPointDockControllerAdd.BackColor = ColorTranslator.FromHtml(Const.Color.sColor28508C);
            btnPointDockControllerAdd.FlatAppearance.BorderSize = btnPointDockController.FlatAppearance.BorderSize;
            btnPointDockControllerAdd.FlatStyle = btnPointDockController.FlatStyle;
            btnPointDockControllerAdd.Font = btnPointDockController.Font;
            btnPointDockControllerAdd.ForeColor = btnPointDockController.ForeColor;
            btnPointDockControllerAdd.Location = btnPointDockController.Location;
            btnPointDockControllerAdd.Name = btnPointDockController.Name;
            btnPointDockControllerAdd.Size = btnPointDockController.Size;
            btnPointDockControllerAdd.TabIndex = btnPointDockController.TabIndex;
            btnPointDockControllerAdd.TabStop = btnPointDockController.TabStop;
            btnPointDockControllerAdd.UseVisualStyleBackColor = btnPointDockController.UseVisualStyleBackColor;
            btnPointDockControllerAdd.FlatAppearance.BorderSize = btnPointDockController.FlatAppearance.BorderSize;
            btnPointDockControllerAdd.Enabled = false;
            // The shared context menu lets a right-click Delete remove all lines of this
            // controller.
            btnPointDockControllerAdd.ContextMenuStrip = cmsLineDock;
            btnPointDockControllerAdd.Paint += BtnRoundShapePaint;
            btnPointDockControllerAdd.MouseDown += btnPointDockController_MouseDown;
            btnPointDockControllerAdd.MouseMove += btnPointDockController_MouseMove;
            btnPointDockControllerAdd.MouseUp += btnPointDockController_MouseUp;

            // (1)～(5)をタグ付け
            btnDeleteAdd.Tag = no;
            btnOverviewContollerAdd.Tag = no;
            pctboxImageControllerAdd.Tag = no;
            pnlLineControllerAdd.Tag = no;
            btnPointDockControllerAdd.Tag = no;

            // (1)～(5)をコントローラー一覧に追加
            this.Controls.Add(btnDeleteAdd);
            this.Controls.Add(btnOverviewContollerAdd);
            this.Controls.Add(pctboxImageControllerAdd);
            this.Controls.Add(pnlLineControllerAdd);
            this.Controls.Add(btnPointDockControllerAdd);

            // (1)～(5)をワードつけ
            btnDeleteAdd.Name = btnDeleteAdd.Name + "_" + (no + 1).ToString();
            // Names end in _(no + 1) and Tags hold no; btnDeleteController_Click matches by name
            // and the mouse handlers read the Tag.
            btnOverviewContollerAdd.Name = btnOverviewContollerAdd.Name + "_" + (no + 1).ToString();
            pctboxImageControllerAdd.Name = pctboxImageControllerAdd.Name + "_" + (no + 1).ToString();
            pnlLineControllerAdd.Name = pnlLineControllerAdd.Name + "_" + (no + 1).ToString();
            btnPointDockControllerAdd.Name = btnPointDockControllerAdd.Name + "_" + (no + 1).ToString();

            // (1)～(5)を追加した順に配置
            btnDeleteAdd.Top += no * marginRow;
            // Each row sits no * 32 px below the template, so row 3 is 96 px lower.
            btnOverviewContollerAdd.Top += no * marginRow;
            pctboxImageControllerAdd.Top += no * marginRow;
            pnlLineControllerAdd.Top += no * marginRow;
            btnPointDockControllerAdd.Top += no * marginRow;

            // (1)～(5)の特徴（Tag、Enabled、Visible除く）を入れ込む
            arrayBtnDeleteController[no] = btnDeleteAdd;
            arrayBtnOverviewController[no] = btnOverviewContollerAdd;
            arrayPctboxImageController[no] = pctboxImageControllerAdd;
            arrayPnlLineController[no] = pnlLineControllerAdd;
            arrayBtnPointDockController[no].btn = btnPointDockControllerAdd;

            // Default name until the user types one; setControllerData shows the same Ctrl(row +
            // 1) when the stored name is empty.
            arrayBtnPointDockController[no].nameName = "Ctrl" + (no + 1).ToString();
        }

        /// <summary>
        /// コントローラ構成図の初期値とテーブル情報をもとにアクチュエータマスター一覧（左下）を追加する。
        /// </summary>
        /// <param name="no">
        /// 追加したいアクチュエータマスター一覧。
        /// マスター一覧を並び順でDataTable化したデータのインデックス（0から）</param>
        private void AddActuator(int no) {
            // (1) btnPointDock
            Button btnBtnPointDockAdd = new Button();
            // Clones the four template actuator controls into row no with a no * 32 px offset.
            // Only the dock gets a Tag, equal to the row, which indexes pointEnd and
            // arrayBtnPointDockActuator; the copied image and label text are replaced by
            // SetControlInit.
            btnBtnPointDockAdd.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
            btnBtnPointDockAdd.FlatAppearance.BorderSize = btnPointDockActuator.FlatAppearance.BorderSize;
            btnBtnPointDockAdd.FlatStyle = btnPointDockActuator.FlatStyle;
            btnBtnPointDockAdd.Font = btnPointDockActuator.Font;
            btnBtnPointDockAdd.ForeColor = btnPointDockActuator.ForeColor;
            btnBtnPointDockAdd.Location = btnPointDockActuator.Location;
            btnBtnPointDockAdd.Name = btnPointDockActuator.Name;
            btnBtnPointDockAdd.Size = btnPointDockActuator.Size;
            btnBtnPointDockAdd.TabIndex = btnPointDockActuator.TabIndex;
            btnBtnPointDockAdd.TabStop = btnPointDockActuator.TabStop;
            btnBtnPointDockAdd.UseVisualStyleBackColor = btnPointDockActuator.UseVisualStyleBackColor;
            btnBtnPointDockAdd.FlatAppearance.BorderSize = btnPointDockActuator.FlatAppearance.BorderSize;
            btnBtnPointDockAdd.ContextMenuStrip = cmsLineDock;
            // Same round shape and drag handlers as the template dock.
            btnBtnPointDockAdd.Paint += BtnRoundShapePaint;
            btnBtnPointDockAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(btnPointDockActuator_MouseDown);
            btnBtnPointDockAdd.MouseMove += new System.Windows.Forms.MouseEventHandler(btnPointDockActuator_MouseMove);
            btnBtnPointDockAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(btnPointDockActuator_MouseUp);

            // (2) pnlLineActuator
            Panel pnlBtnLineActuatorAdd = new Panel();
            pnlBtnLineActuatorAdd.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
            pnlBtnLineActuatorAdd.Location = pnlLineActuator.Location;
            pnlBtnLineActuatorAdd.Name = pnlLineActuator.Name;
            pnlBtnLineActuatorAdd.Size = pnlLineActuator.Size;
            pnlBtnLineActuatorAdd.TabIndex = pnlLineActuator.TabIndex;

            // (3) pctboxImageActuator
            PictureBox pctboxImageActuatorAdd = new PictureBox();
            pctboxImageActuatorAdd.BackgroundImage = pctboxImageActuator.BackgroundImage;
            pctboxImageActuatorAdd.BackgroundImageLayout = pctboxImageActuator.BackgroundImageLayout;
            pctboxImageActuatorAdd.Location = pctboxImageActuator.Location;
            pctboxImageActuatorAdd.Name = pctboxImageActuator.Name;
            pctboxImageActuatorAdd.Size = pctboxImageActuator.Size;
            pctboxImageActuatorAdd.TabIndex = pctboxImageActuator.TabIndex;
            pctboxImageActuatorAdd.TabStop = pctboxImageActuator.TabStop;
            pctboxImageActuatorAdd.BackColor = pctboxImageActuator.BackColor;

            // (4) lblOverviewActuator
            Label lblOverviewActuatorAdd = new Label();
            lblOverviewActuatorAdd.AutoSize = lblOverviewActuator.AutoSize;
            lblOverviewActuatorAdd.Font = lblOverviewActuator.Font;
            lblOverviewActuatorAdd.ForeColor = lblOverviewActuator.ForeColor;
            lblOverviewActuatorAdd.Location = lblOverviewActuator.Location;
            lblOverviewActuatorAdd.Name = lblOverviewActuator.Name;
            lblOverviewActuatorAdd.Size = lblOverviewActuator.Size;
            lblOverviewActuatorAdd.TabIndex = lblOverviewActuator.TabIndex;
            lblOverviewActuatorAdd.Text = lblOverviewActuator.Text;
            lblOverviewActuatorAdd.BackColor = lblOverviewActuator.BackColor;

            // (1)をタグ付け
            btnBtnPointDockAdd.Tag = no;

            // (1)～(4)をアクチュエータ一覧に追加
            this.Controls.Add(btnBtnPointDockAdd);
            this.Controls.Add(pnlBtnLineActuatorAdd);
            this.Controls.Add(pctboxImageActuatorAdd);
            this.Controls.Add(lblOverviewActuatorAdd);

            // (1)～(4)をワードつけ
            btnBtnPointDockAdd.Name = btnBtnPointDockAdd.Name + "_" + (no + 1).ToString();
            pnlBtnLineActuatorAdd.Name = pnlBtnLineActuatorAdd.Name + "_" + (no + 1).ToString();
            pctboxImageActuatorAdd.Name = pctboxImageActuatorAdd.Name + "_" + (no + 1).ToString();
            lblOverviewActuatorAdd.Name = lblOverviewActuatorAdd.Name + "_" + (no + 1).ToString();

            // (1)～(4)を追加した順に配置
            btnBtnPointDockAdd.Top += no * marginRow;
            pnlBtnLineActuatorAdd.Top += no * marginRow;
            pctboxImageActuatorAdd.Top += no * marginRow;
            lblOverviewActuatorAdd.Top += no * marginRow;

            // (1)～(4)の特徴（Tag除く）を入れ込む
            arrayBtnPointDockActuator[no].btn = btnBtnPointDockAdd;
            arrayPnlLineActuator[no] = pnlBtnLineActuatorAdd;
            arrayPctboxImageActuator[no] = pctboxImageActuatorAdd;
            arrayLblOverviewActuator[no] = lblOverviewActuatorAdd;
        }

        /// <summary>
        /// コントローラー詳細情報に、マスターから取得したコントローラー情報を入れ込む。
        /// </summary>
        /// <param name="noCtrl">対象のコントローラー情報の行のIndex</param>
        /// <param name="flgTmp">テーブルの値を使う場合はfalse</param>
        private void setControllerData(int noCtrl, bool flgTmp) {
            // Negative rows are ignored, which covers UNASSIGNED.
            if (noCtrl < 0) {
                return;
            }

            List<ComboBox> controllerLst = getControllerComboBox();
            if (controllerLst == null) {
                return;
            }
            string series = "";
            string type = "";
            string ioType = "";
            string voltagePower = "";
            string connectCount = "";
            string nameContoller = "";

            // From the table: the row whose DisplayOrder is noCtrl + 1, provided the table has
            // more than noCtrl rows; columns 4 series, 5 type, 8 voltage, 6 IO type, 7 count and 9
            // name.
            if (flgTmp == false) {
                if (MainForm.m_dtblController.Rows.Count > noCtrl) {
                    int displayOrder = noCtrl + 1;
                    DataRow[] dr = MainForm.m_dtblController.Select("DisplayOrder='" + displayOrder + "'");
                    if (dr.Count() > 0) {
                        int tblNo = int.Parse(dr[0][2].ToString());
                        series = dr[0][4].ToString();
                        type = dr[0][5].ToString();
                        voltagePower = dr[0][8].ToString();
                        ioType = dr[0][6].ToString();
                        connectCount = dr[0][7].ToString();
                        nameContoller = dr[0][9].ToString();
                    }
                }
            } else {
                // From the record: the values the last commit saved.
                series = arrayBtnPointDockController[noCtrl].noSeries;
                type = arrayBtnPointDockController[noCtrl].noType;
                voltagePower = arrayBtnPointDockController[noCtrl].noVoltagePower;

                ioType = arrayBtnPointDockController[noCtrl].noIOType;
                connectCount = arrayBtnPointDockController[noCtrl].numConect.ToString();
                nameContoller = arrayBtnPointDockController[noCtrl].nameName;
            }

            // コントローラシリーズ
            m_bComboActionFlg = false;
            // The series list is refilled with events suppressed; after setting the series,
            // setControllerSeriesAfter is called directly to fill the type list, since the handler
            // is suppressed.
            comFuncUI.SetcmbData(controllerLst[0], Settings.Default.Language, null);
            m_bComboActionFlg = true;

            if (!series.Equals("")) {
                m_bComboActionFlg = false;
                controllerLst[0].SelectedValue = series;
                m_bComboActionFlg = true;

                setControllerSeriesAfter(noCtrl);
            }

            // Type is set only once a series is selected, and setControllerTypeAfter then fills
            // the voltage and IO lists.
            if (controllerLst[0].SelectedIndex != UNASSIGNED) {
                // コントローラタイプ
                if (!type.Equals("")) {
                    m_bComboActionFlg = false;
                    controllerLst[1].SelectedValue = type;
                    m_bComboActionFlg = true;
                }

                setControllerTypeAfter(noCtrl);
            }

            // Voltage, IO type and count need a selected type. The count goes to index 3, a
            // VisualComboBox created by getControllerComboBox on each call and not placed on the
            // form.
            if (controllerLst[1].SelectedIndex != UNASSIGNED) {
                // 電源電圧
                if (!voltagePower.Equals("")) { // 以下の処理が必要な理由は、コントローラタイプが""の場合もあるため。
                    m_bComboActionFlg = false;
                    controllerLst[4].SelectedValue = voltagePower;
                    m_bComboActionFlg = true;
                }

                if (!ioType.Equals("")) {
                    m_bComboActionFlg = false;
                    controllerLst[2].SelectedValue = ioType;
                    m_bComboActionFlg = true;
                }
                if (!connectCount.Equals("")) { // 以下の処理が必要な理由は、コントローラタイプが""の場合もあるため。
                    m_bComboActionFlg = false;
                    controllerLst[3].Text = connectCount;
                    m_bComboActionFlg = true;
                }
            }

            // An empty stored name shows the default Ctrl(row + 1).
            if (nameContoller.Equals("")) {
                txtNameCtrl.Text = "Ctrl" + (noCtrl + 1).ToString();
            } else {
                txtNameCtrl.Text = nameContoller;
            }
        }

        /// <summary>
        /// Refills the dependent lists after a series change through the shared helper, which
        /// receives the combo list and the suppression flag by ref.
        /// </summary>
        private void setControllerSeriesAfter(int noCtrl) {
            List<ComboBox> controllerLst = getControllerComboBox();
            if (controllerLst == null) {
                return;
            }

            comFuncUI.setControllerSeriesAfter(controllerLst, Settings.Default.Language, ref m_bComboActionFlg);
        }

        private void setControllerTypeAfter(int noCtrl) {
            List<ComboBox> controllerLst = getControllerComboBox();
            if (controllerLst == null) {
                return;
            }

            // Without a selected type there is nothing to cascade.
            if (controllerLst[1].SelectedIndex == UNASSIGNED) {
                return;
            }

            comFuncUI.setControllerTypeAfter(controllerLst, Settings.Default.Language, ref m_bComboActionFlg);
        }

        /// <summary>
        /// コントローラーに該当するコンボボックスを取得
        /// </summary>
        /// <returns>List<ComboBox></returns>
        private List<ComboBox> getControllerComboBox() {
            // Order is series, type, IO type, connect count, voltage; setControllerData indexes
            // the list by this order, so it must not change.
            List<ComboBox> cmbBoxs = new List<ComboBox>();
            try {
                cmbBoxs.Add(cmbControllerSeries);
                cmbBoxs.Add(cmbControllerType);
                cmbBoxs.Add(cmbIOType);
                VisualComboBox cmbNum = new VisualComboBox();
                cmbNum.Name = "cmbConnectingAxis";
                cmbBoxs.Add(cmbNum);
                cmbBoxs.Add(cmbPowerSupplyVoltage);

                return cmbBoxs;
            } catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// cmbControllerSeriesのSelectedIndexChangedイベントです。
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void cmbControllerSeries_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox object_sender = (ComboBox)sender;

            // Skipped during programmatic changes; a user change cascades into the type list for
            // the open row.
            if (!m_bComboActionFlg) {
                return;
            }

            setControllerSeriesAfter(noControllerInfoOpen);
        }

        /// <summary>
        /// cmbControllerTypeのSelectedIndexChangedイベントです。
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void cmbControllerType_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox object_sender = (ComboBox)sender;

            // Same suppression rule; a user change refills the voltage and IO lists.
            if (!m_bComboActionFlg) {
                return;
            }

            setControllerTypeAfter(noControllerInfoOpen);
        }


        /// <summary>
        /// コントローラーの概要の中身を揃える
        /// </summary>
        /// <param name="no"> 表示させたいマスター一覧のボタンのインデックス</param>
        private void SetTextBtnController(int no) {
            // Builds the summary: setAxisName's form of the name, two spaces, series, then
            // -type-voltage unless the type name is a single space, two spaces, connected/MaxAxis
            // and the localized axis word. Series S, type T, voltage V and 2 of 4 give the middle
            // part S-T-V  2/4. An empty series shows the click-please text.
            string overview;

            if (0 < arrayBtnPointDockController[no].nameSeries.Length) {
                overview = comFuncUI.setAxisName(arrayBtnPointDockController[no].nameName);
                overview += "  ";
                overview += arrayBtnPointDockController[no].nameSeries;
                if (!arrayBtnPointDockController[no].nameType.Equals(" ")) {
                    overview += "-";
                    overview += arrayBtnPointDockController[no].nameType;
                    overview += "-";
                    overview += arrayBtnPointDockController[no].nameVoltagePower;
                }
                overview += "  ";
                overview += arrayBtnPointDockController[no].numConect;
                overview += "/";
                overview += arrayBtnPointDockController[no].MaxAxis;
                overview += Const.CALF045.numAxis[int.Parse(MainForm.m_sLanguage)];
            } else {
                overview = Const.CALF045.clickPlease[int.Parse(MainForm.m_sLanguage)];
            }

            arrayBtnOverviewController[no].Text = overview;
        }

        /// <summary>
        /// アクチュエータの概要の中身を揃える
        /// </summary>
        /// <param name="no"> 表示させたいマスター一覧のボタンのインデックス</param>
        private bool SetTextActuator(int no) {
            // Builds the actuator label from the row whose DisplayOrder is no + 1: name, two
            // spaces, then the non-blank fields joined by "-", skipping "" and " ". Returns true
            // only when originPosi is non-blank; type A, direction " ", guide G and empty origin
            // give name then A-G, and false.
            bool isUnit = false;
            string typeAxis = "";
            string dirMvt = "";
            string guideType = "";
            string screwLead = "";
            string boosterRatio = "";
            string originPosi = "";
            string axisName = "";

            if (MainForm.m_dtblActuator.Rows.Count > no) {
                int idx = no + 1;
                DataRow[] dr = MainForm.m_dtblActuator.Select("DisplayOrder = '" + idx + "'");
                int displayOrder = int.Parse(dr[0][2].ToString());
                typeAxis = dr[0][4].ToString();
                dirMvt = dr[0][5].ToString();
                guideType = dr[0][6].ToString();
                screwLead = dr[0][7].ToString();
                boosterRatio = dr[0][8].ToString();
                originPosi = dr[0][9].ToString();
                axisName = dr[0][10].ToString();
            }

            arrayLblOverviewActuator[no].Text = comFuncUI.setAxisName(axisName) + "  ";

            if (!typeAxis.Equals("") && !typeAxis.Equals(" ")) {
                arrayLblOverviewActuator[no].Text += typeAxis;
            }
            if (!dirMvt.Equals("") && !dirMvt.Equals(" ")) {
                arrayLblOverviewActuator[no].Text += "-" + dirMvt;
            }
            if (!guideType.Equals("") && !guideType.Equals(" ")) {
                arrayLblOverviewActuator[no].Text += "-" + guideType;
            }
            if (!screwLead.Equals("") && !screwLead.Equals(" ")) {
                arrayLblOverviewActuator[no].Text += "-" + screwLead;
            }
            if (!boosterRatio.Equals("") && !boosterRatio.Equals(" ")) {
                arrayLblOverviewActuator[no].Text += "-" + boosterRatio;
            }
            if (!originPosi.Equals("") && !originPosi.Equals(" ")) {
                arrayLblOverviewActuator[no].Text += "-" + originPosi;
                isUnit = true;
            }

            return isUnit;
        }

        /// <summary>
        /// Text is passed through the shared setActuatorName helper on every change.
        /// </summary>
        private void txtController_TextChanged(object sender, EventArgs e) {
            comFuncUI.setActuatorName((RichTextBox)sender);
        }

        private void txtController_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+V is blocked when the clipboard text is empty or fails CheckInvalidCharactor.
            bool flgXClear = (e.KeyData == (Keys.V | Keys.Control) && Clipboard.GetText().Equals("")); // Xに何も入力されていない
            bool flgXValError = (e.KeyData == (Keys.V | Keys.Control) && !comFuncUI.CheckInvalidCharactor(Clipboard.GetText())); // エラー文字列を含む
            if (flgXClear || flgXValError) { // エラー文字列をXに入力（貼り付け）させないための処理
                e.Handled = true;
            }
        }

        private void txtController_KeyPress(object sender, KeyPressEventArgs e) {
            // Typed characters failing CheckInvalidCharactor are dropped; (char)22 is the
            // character Ctrl+V produces, so a paste is checked here against the clipboard text as
            // well.
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString())
            || (e.KeyChar == (char)22
            && !comFuncUI.CheckInvalidCharactor(Clipboard.GetText()))
            ) { // エラー文字列をXに入力させないための処理
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recounts numConect from noLine, whose used entries can have gaps, and refreshes the
        /// summary; callers use it after noLine edits to keep the two in step.
        /// </summary>
        private void SetNumConect(int no) {
            int Count = 0;
            for (int i = 0; i < 16; i++) {
                if (arrayBtnPointDockController[no].noLine[i] != UNASSIGNED) {
                    Count += 1;
                }
            }
            arrayBtnPointDockController[no].numConect = Count;
            SetTextBtnController(no);
        }

        /// <summary>
        /// Maps an Axis id to the actuator row holding that idAxis by linear search; -1 when no row
        /// matches.
        /// </summary>
        private int ConvertNoToId(int id) {

            for (int i = 0; i < 16; i++) {
                if (arrayBtnPointDockActuator[i].idAxis == id) {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// コントローラのデータベースのidを取得する
        /// </summary>
        private string GetIdController(int noCtrl) {
            // Looks up ID_CONTROLLER for the record's series and type; empty string when the pair
            // is unknown.
            Dictionary<String, String> dcTmp = new Dictionary<string, string>();
            dcTmp.Add("ID_SERIES_CONTROLLER", arrayBtnPointDockController[noCtrl].noSeries);
            dcTmp.Add("ID_TYPE_CONTROLLER", arrayBtnPointDockController[noCtrl].noType);
            DataTable dt = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dcTmp);

            if (0 < dt.Rows.Count) {
                return dt.Rows[0]["ID_CONTROLLER"].ToString();
            } else {
                return "";
            }
        }

        /// <summary>
        /// コントローラのユニットのidを取得する
        /// </summary>
        private string GetIdGroupUnitController(int noCtrl) {
            // Two lookups: ID_CONTROLLER from series and type, then ID_UNIT_CONTROLLER for that
            // controller; empty string if either finds nothing.
            // JudgeCompositionActuatorAndController calls it once per candidate actuator.
            Dictionary<String, String> dcTmp = new Dictionary<string, string>();
            dcTmp.Add("ID_SERIES_CONTROLLER", arrayBtnPointDockController[noCtrl].noSeries);
            dcTmp.Add("ID_TYPE_CONTROLLER", arrayBtnPointDockController[noCtrl].noType);

            //一旦必要なIDを取得(ID_CONTROLLER)
            DataTable dt = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dcTmp);

            // ID_Controllerが取れればID_UNIT_CONTROLLERに変換してそれをreturn
            if (0 < dt.Rows.Count) {
                Dictionary<String, String> dcIdGUCon = new Dictionary<string, string>();
                dcIdGUCon.Add("ID_CONTROLLER", dt.Rows[0]["ID_CONTROLLER"].ToString());
                DataTable dtIdGUCon = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dcIdGUCon);
                if (0 < dtIdGUCon.Rows.Count) {
                    return dtIdGUCon.Rows[0]["ID_UNIT_CONTROLLER"].ToString();
                } else {
                    return "";
                }
            } else {
                return "";
            }
        }

        /// <summary>
        /// Removes one line: both docks return to the free color, the button leaves the form, the
        /// slot is cleared from the controller's noLine, numConect drops by one, and the actuator's
        /// back pointer and the slot are emptied.
        /// </summary>
        private void DeleteLine(int noLine) {
            int noAct = arrayBtnLineDock[noLine].noAct;
            int noCtrl = arrayBtnLineDock[noLine].noCtrl;

            // アクチュエータ点の色を元に戻す
            arrayBtnPointDockActuator[noAct].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
            arrayPnlLineActuator[noAct].BackColor = arrayBtnPointDockActuator[noAct].btn.BackColor;

            // コントローラ点の色を元に戻す
            arrayBtnPointDockController[noCtrl].btn.BackColor = ColorTranslator.FromHtml(Const.Color.sColor389CFF);
            arrayPnlLineController[noCtrl].BackColor = arrayBtnPointDockController[noCtrl].btn.BackColor;

            this.Controls.Remove(arrayBtnLineDock[noLine].btn);

            for (int i = 0; i < 16; i++) {
                // 削除対象の線を、コントローラ一覧が覚えているか：Yes→削除／No→何もしない
                if (arrayBtnPointDockController[noCtrl].noLine[i] == noLine) {
                    arrayBtnPointDockController[noCtrl].noLine[i] = UNASSIGNED;
                }
            }
            arrayBtnPointDockController[noCtrl].numConect -= 1;

            arrayBtnPointDockActuator[noAct].noLine = UNASSIGNED;
            arrayBtnLineDock[noLine].noAct = UNASSIGNED;
            arrayBtnLineDock[noLine].noCtrl = UNASSIGNED;
            arrayBtnLineDock[noLine].btn = null;
        }

        /// <summary>
        /// 右クリック → “削除”押下で線をすべて削除する
        /// </summary>
        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e) {
            // SourceControl is the control that opened the menu, a line, a controller dock or an
            // actuator dock, told apart by Name. A line is deleted alone, a controller dock
            // deletes all its lines, and an actuator dock its one line.
            Control sourceControl = cmsLineDock.SourceControl; // 右クリックした線
            Button sou = (Button)cmsLineDock.SourceControl; // 右クリックした点

            if (sou.Name.IndexOf("btnLineDock") != -1 && sourceControl != null) { // 右クリックしたのが線の場合
                DeleteLine(int.Parse(sourceControl.Tag.ToString()));
            }
            if (sou.Name.IndexOf("btnPointDockController") != -1) { // 右クリックしたのがコントローラーの場合
                for (int i = 0; i < 16; i++) {
                    if (arrayBtnPointDockController[int.Parse(sou.Tag.ToString())].noLine[i] != UNASSIGNED) {
                        DeleteLine(arrayBtnPointDockController[int.Parse(sou.Tag.ToString())].noLine[i]);
                    }
                }
            }
            if (sou.Name.IndexOf("btnPointDockActuator") != -1) { // 右クリックしたのがアクチュエータの場合
                if (arrayBtnPointDockActuator[int.Parse(sou.Tag.ToString())].noLine != UNASSIGNED) {
                    DeleteLine(arrayBtnPointDockActuator[int.Parse(sou.Tag.ToString())].noLine);
                }
            }
        }

        /// <summary>
        /// 判定対象のコントローラーと接続を試みるアクチュエータをもとに
        /// 接続可能かを判定し、接続可能なアクチュエータを出力する
        /// </summary>
        /// <param name="noControllerOnThisForm"> コントローラ一覧中の判定対象コントローラ番号 </param>
        /// <param name="listNoAxisConnecting"> 接続を試みるアクチュエータ </param>
        /// <return> 接続可能不可能の判定結果に関するクラスが返ってくる </return>
        private ResultCompositionActuatorAndController JudgeCompositionActuatorAndController(int noControllerOnThisForm, List<int> listNoAxisConnecting) {
            // Judges candidates against one controller. No series or type means nothing is
            // possible and the allowed list is empty. Otherwise support is checked per candidate,
            // then axis count, slots and wattage on the full list; if all pass every candidate is
            // allowed, if not each failing check is run again on the supported candidates in that
            // order, narrowing the allowed list.
            ResultCompositionActuatorAndController ret = new ResultCompositionActuatorAndController();
            ResultOverMaxAxis retOverMaxAxis = new ResultOverMaxAxis();
            ResultOverMaxSlotTotalConnectAxis retOverMaxSlotTotalConnectAxis = new ResultOverMaxSlotTotalConnectAxis();
            ResultOverWattageTotalConnectAxis retOverWattageTotalConnectAxis = new ResultOverWattageTotalConnectAxis();

             if (arrayBtnPointDockController[noControllerOnThisForm].noSeries.Equals("") || arrayBtnPointDockController[noControllerOnThisForm].noType.Equals("")) {
                // コントローラが未選択の場合は接続できない
                ret.PossibleConnect = false;
                ret.PossibleConnectAxes = false;
                ret.PossibleConnectSlots = false;
                for (int i = 0; i < ret.PossibleConnectSupportType.Length; i++) {
                    ret.PossibleConnectSupportType[i] = false;
                }
                ret.PossibleConnectWattageTotalConnectAxes = false;
                ret.listNoAxisAllowedConnecting = new List<int>();
                return ret;
            }


            List<int> listNoAxisConnectingSupport = new List<int>(listNoAxisConnecting);
            // Walks from the end so RemoveAt(i) on the copy hits the same candidate; removals at
            // higher indexes leave lower ones in place.
            for (int i = listNoAxisConnecting.Count - 1; 0 <= i; i--) {
                ret.PossibleConnectSupportType[listNoAxisConnecting[i]] = comFuncUI.JudgeSupportActuator(MainForm.m_dtblActuator,
                                                                                                          GetIdGroupUnitController(noControllerOnThisForm),
                                                                                                          arrayBtnPointDockActuator[listNoAxisConnecting[i]].idAxis.ToString());
                if (ret.PossibleConnectSupportType[listNoAxisConnecting[i]] == false) {
                    listNoAxisConnectingSupport.RemoveAt(i);
                }
            }

            // The slot and wattage judges sort the passed list in place, so from here on the
            // candidates are in ascending row order.
            retOverMaxAxis = JudgeOverMaxAxis(noControllerOnThisForm, listNoAxisConnecting);
            ret.PossibleConnectAxes = retOverMaxAxis.PossibleConnect;
            retOverMaxSlotTotalConnectAxis = JudgeOverMaxSlot(noControllerOnThisForm, listNoAxisConnecting);
            ret.PossibleConnectSlots = retOverMaxSlotTotalConnectAxis.PossibleConnect;
            retOverWattageTotalConnectAxis = JudgeOverWattageTotalConnectAxis(noControllerOnThisForm, listNoAxisConnecting);
            ret.PossibleConnectWattageTotalConnectAxes = retOverWattageTotalConnectAxis.PossibleConnect;

            // 接続可能
            if (listNoAxisConnecting.Count == listNoAxisConnectingSupport.Count() && retOverMaxAxis.PossibleConnect && retOverMaxSlotTotalConnectAxis.PossibleConnect && retOverWattageTotalConnectAxis.PossibleConnect) {
                // Example: 3 candidates, one unsupported, every limit met: PossibleConnect is
                // false and the allowed list is the 2 supported ones.
                ret.PossibleConnect = true;
                ret.listNoAxisAllowedConnecting = new List<int>(listNoAxisConnecting);
            } else {
                ret.PossibleConnect = false;
                if (retOverMaxAxis.PossibleConnect == false) {
                    listNoAxisConnectingSupport = new List<int>(JudgeOverMaxAxis(noControllerOnThisForm, listNoAxisConnectingSupport).listNoAxisAllowedConnecting);
                }
                if (retOverMaxSlotTotalConnectAxis.PossibleConnect == false) {
                    listNoAxisConnectingSupport = new List<int>(JudgeOverMaxSlot(noControllerOnThisForm, listNoAxisConnectingSupport).listNoAxisAllowedConnecting);
                }
                if (retOverWattageTotalConnectAxis.PossibleConnect == false) {
                    listNoAxisConnectingSupport = new List<int>(JudgeOverWattageTotalConnectAxis(noControllerOnThisForm, listNoAxisConnectingSupport).listNoAxisAllowedConnecting);
                }
                ret.listNoAxisAllowedConnecting = new List<int>(listNoAxisConnectingSupport);
            }
            return ret;
        }

        /// <summary>
        /// 判定対象のコントローラーと接続を試みるアクチュエータをもとに
        /// コントローラー1台が最大接続可能台数を超えない物を出力する
        /// </summary>
        /// <param name="noControllerOnThisForm"> コントローラ一覧中の判定対象コントローラ番号 </param>
        /// <param name="listNoAxisConnecting"> 接続を試みるアクチュエータ </param>
        private ResultOverMaxAxis JudgeOverMaxAxis(int noControllerOnThisForm, List<int> listNoAxisConnecting) {
            // Allows numConect + candidates up to MaxAxis and drops candidates from the end
            // otherwise. MaxAxis 4, numConect 3 and 3 candidates give 6 > 4, so 2 are dropped, 1
            // stays and PossibleConnect is false.
            ResultOverMaxAxis ret = new ResultOverMaxAxis();
            ret.listNoAxisAllowedConnecting = new List<int>(listNoAxisConnecting);
            int maxAxis = arrayBtnPointDockController[noControllerOnThisForm].MaxAxis;
            int connectingCount = arrayBtnPointDockController[noControllerOnThisForm].numConect + ret.listNoAxisAllowedConnecting.Count;
            if (connectingCount <= maxAxis) {
                ret.PossibleConnect = true;
            } else {
                ret.PossibleConnect = false;
            }

            // 最大数を超えている分だけ削る
            for (int i = 0; i < connectingCount - maxAxis; i++) {
                ret.listNoAxisAllowedConnecting.RemoveAt(ret.listNoAxisAllowedConnecting.Count - 1);
            }

            // 特殊処理
            Dictionary<String, String> dcTmp = new Dictionary<string, string>();
            dcTmp.Add("ID_SERIES_CONTROLLER", arrayBtnPointDockController[noControllerOnThisForm].noSeries);
            dcTmp.Add("ID_TYPE_CONTROLLER", arrayBtnPointDockController[noControllerOnThisForm].noType);
            // Rows[0] of this lookup is read for every controller, so the series and type pair
            // must exist in the name table.
            DataTable dtIdBrdCon = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dcTmp);
            // Extra rule for controller id "19": axes with MotorType '0' among the connected lines
            // and the candidates are limited to MAX_QUANTITY_INCLUDE_UNIT times MAX_QNT_AXIS of
            // controller id "28".
            if (dtIdBrdCon.Rows[0]["ID_CONTROLLER"].ToString().Equals("19")) { // 対象のコントローラがB-RconP-Aの場合
                Dictionary<String, String> dcTmp2 = new Dictionary<string, string>();
                dcTmp2.Add("ID_CONTROLLER", "28");
                string maxBrdDrv = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dcTmp2).Rows[0]["MAX_QUANTITY_INCLUDE_UNIT"].ToString(); // ボードドライビング用スロットの数を取得する
                Dictionary<String, String> dcTmp3 = new Dictionary<string, string>();
                dcTmp3.Add("ID_CONTROLLER", "28");
                string maxQntBrdDrv = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dcTmp3).Rows[0]["MAX_QNT_AXIS"].ToString(); // ボードドライビング用スロット1枚当たりの最大接続台数を取得する。
                int maxCnctAxs = int.Parse(maxBrdDrv) * int.Parse(maxQntBrdDrv); // ボードドライビング用スロットと1枚当たりの最大接続台数から、最大接続台数を取得する。
                int cnctAxs = 0;
                for (int i = 0; i < 16; i++) {
                    int tmpLine = arrayBtnPointDockController[noControllerOnThisForm].noLine[i];
                    if (tmpLine > UNASSIGNED) {
                        int tmpAxis = arrayBtnPointDockActuator[arrayBtnLineDock[tmpLine].noAct].idAxis;
                        if (MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + tmpAxis +
                                                         "' AND " + CondSetFile.enActuatorCol.MotorType.ToString() + " = '0'").Length != 0) { // 接続した分の軸を対象とする
                            cnctAxs++;
                        }
                    }
                }
                for (int i = 0; i < listNoAxisConnecting.Count; i++) { // 接続しようとしている軸を対象とする
                    int tmpAxis = arrayBtnPointDockActuator[listNoAxisConnecting[i]].idAxis;
                    if (MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + tmpAxis +
                                                     "' AND " + CondSetFile.enActuatorCol.MotorType.ToString() + " = '0'").Length != 0) { // 接続しようとしている軸を対象とする
                        cnctAxs++;
                    }
                }
                // Over that product the result is refused even if the plain axis count passed.
                if (cnctAxs > maxCnctAxs) { // B-RconP-Aの最大連結台数を超えた場合
                    ret.PossibleConnect = false;
                }

                // Sorted ascending, then one MotorType '0' candidate is dropped from the high end
                // per axis over the limit; with a limit of 8 and 10 counted, up to two are
                // dropped.
                ret.listNoAxisAllowedConnecting.Sort();
                for (int i = 0; i < (cnctAxs - maxCnctAxs); i++) { // コントローラー1台が最大接続可能台数を超えない物を出力する
                    for (int k = ret.listNoAxisAllowedConnecting.Count-1; k >= 0 ; k--) {
                        if (MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + arrayBtnPointDockActuator[ret.listNoAxisAllowedConnecting[k]].idAxis +
                                                           "' AND " + CondSetFile.enActuatorCol.MotorType.ToString() + " = '0'").Length != 0) {
                            ret.listNoAxisAllowedConnecting.RemoveAt(k);
                            break;
                        }                     
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares the wattage of connected lines plus candidates with the controller's limit for
        /// the chosen voltage, where a limit of -1 means no limit. Three-phase values are used when
        /// GetVoltageType returns "3", single-phase otherwise. The candidate list is sorted in
        /// place first.
        /// </summary>
        private ResultOverWattageTotalConnectAxis JudgeOverWattageTotalConnectAxis(int noControllerOnThisForm, List<int> listNoAxisConnecting) {
            ResultOverWattageTotalConnectAxis ret = new ResultOverWattageTotalConnectAxis();
            listNoAxisConnecting.Sort();
            int consumWattageInConectAxes = 0;
            int sumWattage = 0;
            string idControllerInConectAxes = "";

            // ID_CONTROLLERを求める
            Dictionary<String, String> dcTmp = new Dictionary<string, string>();
            dcTmp.Add("ID_SERIES_CONTROLLER", arrayBtnPointDockController[noControllerOnThisForm].noSeries);
            dcTmp.Add("ID_TYPE_CONTROLLER", arrayBtnPointDockController[noControllerOnThisForm].noType);
            // Rows[0] is read without a check, so the series and type pair must exist.
            idControllerInConectAxes = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dcTmp).Rows[0]["ID_CONTROLLER"].ToString();

            //上記のID_CONTROLLERと現在指定中の電源電圧を基に接続可能合計消費電力を求める
            Dictionary<String, String> dcTmp2 = new Dictionary<string, string>();
            dcTmp2.Add("ID_CONTROLLER", idControllerInConectAxes);
            int maxWattageTotalConnectAxis = DBFunc.GetWattageTotalConnectAxis(DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dcTmp2).Rows[0]["ID_UNIT_CONTROLLER"].ToString(), arrayBtnPointDockController[noControllerOnThisForm].noVoltagePower, MainForm.m_sLanguage);

            if (DBFunc.GetVoltageType(arrayBtnPointDockController[noControllerOnThisForm].noSeries,
                           arrayBtnPointDockController[noControllerOnThisForm].noType,
                           arrayBtnPointDockController[noControllerOnThisForm].noVoltagePower, MainForm.m_sLanguage).Equals("3")) { // 3相の時
                for (int i = 0; i < 16; i++) {
                    // Existing lines count only while their actuator still points to a slot, and
                    // -1 wattages are skipped.
                    if (arrayBtnPointDockController[noControllerOnThisForm].noLine[i] != UNASSIGNED &&
                        arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[noControllerOnThisForm].noLine[i]].noAct].noLine != UNASSIGNED) {
                        int wattage = arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[noControllerOnThisForm].noLine[i]].noAct].valueWattageCalcAxesTotal3Phase; // 1つ選択中のアクチュエータの消費電力
                        if (wattage != UNASSIGNED) {
                            consumWattageInConectAxes += wattage;
                        }
                    }
                }
                // Candidates accumulate in ascending row order and each is allowed while the
                // running total fits. Limit 400, connected 150, candidates 100 and 200: 250 fits,
                // 450 does not, so only the first is allowed and PossibleConnect is false. A
                // dropped candidate still adds to the total seen by later ones.
                for (int i = 0; i < listNoAxisConnecting.Count; i++) {
                    sumWattage += arrayBtnPointDockActuator[listNoAxisConnecting[i]].valueWattageCalcAxesTotal3Phase;
                    if (consumWattageInConectAxes + sumWattage <= maxWattageTotalConnectAxis || maxWattageTotalConnectAxis == UNASSIGNED) {
                        ret.listNoAxisAllowedConnecting.Add(listNoAxisConnecting[i]);
                    }
                }
            } else { // 1相の時
                for (int i = 0; i < 16; i++) {
                    if (arrayBtnPointDockController[noControllerOnThisForm].noLine[i] != UNASSIGNED &&
                        arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[noControllerOnThisForm].noLine[i]].noAct].noLine != UNASSIGNED) {
                        int wattage = arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[noControllerOnThisForm].noLine[i]].noAct].valueWattageCalcAxesTotal1Phase; // 1つ選択中のアクチュエータの消費電力
                        if (wattage != UNASSIGNED) {
                            consumWattageInConectAxes += wattage;
                        }
                    }
                }
                for (int i = 0; i < listNoAxisConnecting.Count; i++) {
                    sumWattage += arrayBtnPointDockActuator[listNoAxisConnecting[i]].valueWattageCalcAxesTotal1Phase;
                    if (consumWattageInConectAxes + sumWattage <= maxWattageTotalConnectAxis || maxWattageTotalConnectAxis == UNASSIGNED) {
                        ret.listNoAxisAllowedConnecting.Add(listNoAxisConnecting[i]);
                    }
                }
            }

            //合計消費電力が接続可能合計消費電力内であるか
            if (consumWattageInConectAxes + sumWattage <= maxWattageTotalConnectAxis || maxWattageTotalConnectAxis == UNASSIGNED) {
                // The verdict uses the total over all candidates, not only the allowed ones.
                ret.PossibleConnect = true;
            } else {
                ret.PossibleConnect = false;
            }

            return ret;
        }

        /// <summary>
        /// 現段階でコントローラを接続することによる、必要ボードドライビング用スロット数を求める計算
        /// </summary>
        /// <param name="noCtrl"> 対象のコントローラ番号 </param>
        /// <param name="noAct"> 新しく接続するアクチュエータ </param>
        private int CalcNowQntBrdDrv(int noCtrl, List<int> noAct) {
            //----固定----
            int lnStage = 0;    // 1
            // Estimates the board slots needed by the controller's connected lines plus the
            // candidates, using the rule string from GetMaxConnectAxisRule. Counters are per motor
            // category; each rule pairs some categories two per slot, rounded up, and gives others
            // a slot each.
            int actuatorPresent = 0;   // 2
            int actuatorRated3Times = 0;    // 3
            int actuatorRated3TimesSamAxisNC = 0;    // 4
            int actuatorQuran = 0;    // 5
            int actuatorQuranSamAxisNC = 0;    // 6
            int actuatorRota = 0;    // 7
            int actuatorSVCD09QC = 0;    // 8
            int actuatorSVCD09Else = 0;    // 9
            int actuatorBattery = 0;    // 10

            //----可変----
            int axis;
            // Rule strings "1" to "5" select a branch below; anything else returns -1, which
            // JudgeOverMaxSlot treats as passing.
            string strMaxConnect = comFuncUI.GetMaxConnectAxisRule(arrayBtnPointDockController[noCtrl].noSeries, arrayBtnPointDockController[noCtrl].noType);
            // コントローラの接続台数の規則

            switch (strMaxConnect) {
                case "1":     // 最大接続台数ボード1スロット当たり1軸
                    // 今つないだ分のコントローラごとの接続台数
                    foreach (int i in arrayBtnPointDockController[noCtrl].noLine) {
                        // Empty noLine entries and lines whose actuator no longer points back are
                        // skipped.
                        if (i == UNASSIGNED) {
                                continue;
                        }
                        // 接続されているとき
                        if (arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].noLine != UNASSIGNED) {
                            // つながれているアクチュエータの軸
                            axis = arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].idAxis;
                            // Rule "1": Boost 1 with motor group "2" takes a whole slot, Boost 0
                            // with group "2" is paired, and other axes are paired by group "1",
                            // "3" and "0". The Axis lookup reads row 0 without a check, so every
                            // Axis id must be in the table.
                            int boost = int.Parse(MainForm.m_dtblActuator.Select("Axis = '" + axis + "'")[0][CondSetFile.enActuatorCol.Boost.ToString()].ToString());
                            if (boost == 1) {
                                // ブースタがついているとき
                                if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // ブースタがついているときに、且つ選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                    actuatorSVCD09QC += 1;
                                    continue;
                                }
                            } else if (boost == 0) {
                                // ブースタがついていないとき
                                if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // ブースタがついていないときに、且つ選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                    lnStage += 1;
                                    continue;
                                }
                            }
                            // Example for rule "1": 1 boosted group "2", 3 unboosted group "2" and
                            // 1 group "1" need 1 + ceil(3/2) + ceil(1/2) = 1 + 2 + 1 = 4 slots.
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {     // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                                actuatorPresent += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) { // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                                actuatorQuran += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) { // 選択中アクチュエータモーターのモーター群が0のとき
                                actuatorQuranSamAxisNC += 1;
                            }
                        }
                    }
                    // 新規作成した分のコントローラごとの接続台数
                    foreach (int i in noAct) {
                        // つながれているアクチュエータの軸
                        axis = arrayBtnPointDockActuator[i].idAxis;
                        int boost = int.Parse(MainForm.m_dtblActuator.Select("Axis = '" + axis + "'")[0][CondSetFile.enActuatorCol.Boost.ToString()].ToString());
                        if (boost == 1) {
                            // ブースタがついているとき
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // ブースタがついているときに、且つ選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                actuatorSVCD09QC += 1;
                                continue;
                            }
                        } else if (boost == 0) {
                            // ブースタがついていないとき
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // ブースタがついていないときに、且つ選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                lnStage += 1;
                                continue;
                            }
                        }
                        if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {     // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                                actuatorPresent += 1;
                        }
                        else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) { // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                                actuatorQuran += 1;
                        }
                        else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) { // 選択中アクチュエータモーターのモーター群が0のとき
                                actuatorQuranSamAxisNC += 1;
                        }
                    }

                    //今すでに計算済みのスロット分 + 今回の計算で新たに作成されるためのスロット数
                    return actuatorSVCD09QC + (int)Math.Ceiling((double)lnStage / 2) + (int)Math.Ceiling((double)actuatorPresent / 2) + (int)Math.Ceiling((double)actuatorQuran / 2) + (int)Math.Ceiling((double)actuatorQuranSamAxisNC / 2);


                // Rule "2": one count per connected line and per candidate, returned as is; motor
                // categories do not matter.
                case "2":     // 最大接続台数ボード1スロット当たり2軸
                    // 今つないだ分のコントローラごとの接続台数
                    foreach (int i in arrayBtnPointDockController[noCtrl].noLine) {
                        if (i == UNASSIGNED) {
                                continue;
                        }
                        // 接続されているとき
                        if (arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].noLine != UNASSIGNED) {
                            actuatorPresent += 1;   // 2
                        }
                    }
                    // 新規作成した分のコントローラごとの接続台数
                    foreach (int i in noAct) {
                        actuatorPresent += 1;   // 2
                    }

                    //今すでに計算済みのスロット分 + 今回の計算で新たに作成されるためのスロット数
                    return actuatorPresent;


                // Rule "3": group "2" with rated current "4000" takes a whole slot, other group
                // "2" axes are paired, and groups "1", "3" and "0" are each paired separately.
                case "3":     // 最大接続台数ボード1スロット当たり3軸1モータのみ
                    // 今つないだ分のコントローラごとの接続台数
                    foreach (int i in arrayBtnPointDockController[noCtrl].noLine) {
                        if (i == UNASSIGNED) {
                                continue;
                        }
                        // 接続されているとき
                        if (arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].noLine != UNASSIGNED) {
                            // つながれているアクチュエータの軸
                            axis = arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].idAxis;
                            // 現在、定格電流が4000であるモーターか
                            if (comFuncUI.GetCurRatedSpecV_Ma(MainForm.m_dtblActuator, axis).Equals("4000")) {
                                // 定格電流が4000のとき
                                if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                    actuatorBattery += 1;
                                    continue;
                                }
                            }
                            if (!comFuncUI.GetCurRatedSpecV_Ma(MainForm.m_dtblActuator, axis).Equals("4000")) {
                                // 定格電流が4000でないとき
                                if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                    actuatorRated3TimesSamAxisNC += 1;
                                    continue;
                                }
                            }
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {    // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                                actuatorPresent += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) {     // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                                actuatorQuran += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) {    // 選択中アクチュエータモーターのモーター群が0のとき
                                actuatorQuranSamAxisNC += 1;
                            }
                        }
                    }
                    // 新規作成した分のコントローラごとの接続台数
                    foreach (int i in noAct) {
                        // つながれているアクチュエータの軸
                        axis = arrayBtnPointDockActuator[i].idAxis;
                        // 現在、定格電流が4000であるモーターか
                        if (comFuncUI.GetCurRatedSpecV_Ma(MainForm.m_dtblActuator, axis).Equals("4000")) {
                            // 定格電流が4000のとき
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                actuatorBattery += 1;
                                continue;
                            }
                        }
                        if (!comFuncUI.GetCurRatedSpecV_Ma(MainForm.m_dtblActuator, axis).Equals("4000")) {
                            // 定格電流が4000でないとき
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                actuatorRated3TimesSamAxisNC += 1;
                                continue;
                            }
                        }
                        if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {    // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                            actuatorPresent += 1;
                        } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) {     // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                            actuatorQuran += 1;
                        } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) {    // 選択中アクチュエータモーターのモーター群が0のとき
                            actuatorQuranSamAxisNC += 1;
                        }
                    }

                    //今すでに計算済みのスロット分 + 今回の計算で新たに作成されるためのスロット数
                    return actuatorBattery + (int)Math.Ceiling((double)actuatorRated3TimesSamAxisNC / 2) + (int)Math.Ceiling((double)actuatorPresent / 2) + (int)Math.Ceiling((double)actuatorQuran / 2) + (int)Math.Ceiling((double)actuatorQuranSamAxisNC / 2);


                // Rule "4": groups "2", "1" and "3" are each paired; group "0" with motor size
                // "1000" takes a whole slot and other group "0" axes are paired.
                case "4":     // 最大接続台数ボード1スロット当たり3軸
                    // 今つないだ分のコントローラごとの接続台数
                    foreach (int i in arrayBtnPointDockController[noCtrl].noLine) {
                        if (i == UNASSIGNED) {
                                continue;
                        }
                        // 接続されているとき
                        if (arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].noLine != UNASSIGNED) {
                            // つながれているアクチュエータの軸
                            axis = arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].idAxis;
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                actuatorRated3Times += 1;
                            }
                            else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {     // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                                actuatorPresent += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) { // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                                actuatorQuran += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) { // 選択中アクチュエータモーターのモーター群が0のとき
                                if (comFuncUI.GetSizeMotor(MainForm.m_dtblActuator, axis).Equals("1000")) {
                                    actuatorSVCD09Else += 1;    // モーター群：0 かつ モーターサイズが1000
                                }
                                if (!comFuncUI.GetSizeMotor(MainForm.m_dtblActuator, axis).Equals("1000")) {
                                    actuatorRota += 1;
                                }
                            }
                        }
                    }
                    // 新規作成した分のコントローラごとの接続台数
                    foreach (int i in noAct) {
                        // つながれているアクチュエータの軸
                        axis = arrayBtnPointDockActuator[i].idAxis;
                        if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                actuatorRated3Times += 1;
                            }
                        else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {     // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                                actuatorPresent += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) { // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                                actuatorQuran += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) { // 選択中アクチュエータモーターのモーター群が0のとき
                                if (comFuncUI.GetSizeMotor(MainForm.m_dtblActuator, axis).Equals("1000")) {
                                    actuatorSVCD09Else += 1;    // モーター群：0 かつ モーターサイズが1000
                                }
                            if (!comFuncUI.GetSizeMotor(MainForm.m_dtblActuator, axis).Equals("1000")) {
                                    actuatorRota += 1;
                                }
                        }
                    }

                    //今すでに計算済みのスロット分 + 今回の計算で新たに作成されるためのスロット数
                    return (int)Math.Ceiling((double)actuatorRated3Times / 2) + (int)Math.Ceiling((double)actuatorPresent / 2) + (int)Math.Ceiling((double)actuatorQuran / 2) + actuatorSVCD09Else + (int)Math.Ceiling((double)actuatorRota / 2);


                // Rule "5": groups "2", "1", "3" and "0" are each paired, so 3 group "2" and 2
                // group "1" need 2 + 1 = 3 slots.
                case "5":     // 最大接続台数ボード1スロット当たり4軸
                    // 今つないだ分のコントローラごとの接続台数
                    foreach (int i in arrayBtnPointDockController[noCtrl].noLine) {
                        if (i == UNASSIGNED) {
                                continue;
                        }
                        // 接続されているとき
                        if (arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].noLine != UNASSIGNED) {
                            // つながれているアクチュエータの軸
                            axis = arrayBtnPointDockActuator[arrayBtnLineDock[i].noAct].idAxis;
                            if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                actuatorRated3Times += 1;
                            }
                            else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {     // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                                actuatorPresent += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) { // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                                actuatorQuran += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) { // 選択中アクチュエータモーターのモーター群が0のとき
                                    actuatorRota += 1;
                            }
                        }
                    }
                    // 新規作成した分のコントローラごとの接続台数
                    foreach (int i in noAct) {
                        // つながれているアクチュエータの軸
                        axis = arrayBtnPointDockActuator[i].idAxis;
                        if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("2")) { // 選択中アクチュエータモーターのモーター群が2（交流3相サーボモータ）のとき
                                actuatorRated3Times += 1;
                            }
                        else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("1")) {     // 選択中アクチュエータモーターのモーター群が1（DCブラシレスモータ）のとき
                                actuatorPresent += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("3")) { // 選択中アクチュエータモーターのモーター群が3（交流ブラシレスモータ）のとき
                                actuatorQuran += 1;
                            } else if (comFuncUI.GetIdGrpMotor(MainForm.m_dtblActuator, axis).Equals("0")) { // 選択中アクチュエータモーターのモーター群が0のとき
                                    actuatorRota += 1;
                            }
                    }

                    //今すでに計算済みのスロット分 + 今回の計算で新たに作成されるためのスロット数
                    return (int)Math.Ceiling((double)actuatorRated3Times / 2) + (int)Math.Ceiling((double)actuatorPresent / 2) + (int)Math.Ceiling((double)actuatorQuran / 2) + (int)Math.Ceiling((double)actuatorRota / 2);


                default:
                    return -1;
            }
        }

        /// <summary>
        /// 判定対象のコントローラーと接続を試みるアクチュエータをもとに
        /// コントローラー1台のボードドライビング用スロットが最大接続可能台数を超えない物を出力する
        /// </summary>
        /// <param name="noControllerOnThisForm"> コントローラ一覧中の判定対象コントローラ番号 </param>
        /// <param name="listNoAxisConnecting"> 接続を試みるアクチュエータ </param>
        private ResultOverMaxSlotTotalConnectAxis JudgeOverMaxSlot(int noControllerOnThisForm, List<int> listNoAxisConnecting) {
            //初期化
            // 順位を考慮したボードドライビング用スロット数の計算
            listNoAxisConnecting.Sort();    //昇順確認
            // Drops candidates from the high end until the slot estimate fits the controller's
            // limit; the caller's list was sorted in place, so the highest rows go first. A limit
            // of 0 or an estimate of -1 stops at once and allows all.
            List<int> listNoAxisConnectingCalculation = new List<int>(listNoAxisConnecting);

            //現在のコントローラ線の数を含めて、ボードドライビング用スロット数を計算し該当コントローラの接続許可台数を超えていないことを確認する操作
            int maxQntBrdDrv = DBFunc.GetMaxQntBrdDrv(arrayBtnPointDockController[noControllerOnThisForm].noSeries, arrayBtnPointDockController[noControllerOnThisForm].noType); // 各コントローラシリーズの、ボードドライビング用スロット数の上限値（0は制限なし）
            
            for (int i = 0; i < listNoAxisConnecting.Count; i++) {
                // Example with rule "2", limit 3, 2 connected and candidates a, b, c: 5, then 4,
                // then 3 fits, leaving only a and PossibleConnect false.
                int nowQntBrdDrv = CalcNowQntBrdDrv(noControllerOnThisForm, listNoAxisConnectingCalculation);  // 現在のコントローラの接続状態を含めての、ボードドライビング用スロット数の合計（-1はエラー）
                // 上限値が無い 又は 計算でエラーを出力した場合 又は 上限値以内の場合
                if (maxQntBrdDrv == 0 || nowQntBrdDrv == -1 || nowQntBrdDrv <= maxQntBrdDrv) {
                    break;  // 残りは不問で問題なし
                }
                
                // After as many passes as there are candidates, the list can end empty.
                listNoAxisConnectingCalculation.RemoveAt(listNoAxisConnectingCalculation.Count - 1);    //端点省略
            }

            ResultOverMaxSlotTotalConnectAxis ret = new ResultOverMaxSlotTotalConnectAxis();

            // 上記の分岐で減らさずに接続可能限度値内の接続内容になったならば、接続可能判定をする。
            if (listNoAxisConnecting.Count == listNoAxisConnectingCalculation.Count) {  // 接続内容がすべて範囲内かの判定
                // Possible only when nothing was dropped.
                ret.PossibleConnect = true;
                ret.listNoAxisAllowedConnecting = new List<int>(listNoAxisConnecting);
            } else {        // 縮小してあるので、範囲外
                ret.PossibleConnect = false;
                ret.listNoAxisAllowedConnecting = new List<int>(listNoAxisConnectingCalculation);
            }

            return ret;
        }

        /// <summary>
        /// 各レイアウトの要素をTabStop=FalseとしていたものをTabStop=Trueに変更する処理
        /// （レイアウトによって遷移は異なります） 
        /// </summary>
        private void SetTabOrder() {            
            // すべてTabStop=Falseに
            foreach (Control con in comFuncUI.GetSelfAndChildrenRecursive(this)) {
                // Clears every tab stop, then enables one set depending on which layout is
                // showing; controls not listed stay out of the tab order.
                con.TabStop = false;
            }

            // Visible also reads false while the parent border panel is hidden, so this follows
            // whether the detail panel is open.
            if (!pnlOverviewController.Visible) {           // 「コントローラー一覧」のレイアウト
                // TabIndexを0から順に入れる
                int ii = 0;
                // List layout: Add, then summary and delete for each row, then OK and Cancel;
                // focus goes to Add, or to the first summary when Add is disabled.
                btnAddController.TabIndex = ii++;
                btnAddController.TabStop = true;

                for (int i = 0; i < 16; i++) {
                    if (arrayBtnOverviewController[i] != null) {
                        // 可接続概要
                        arrayBtnOverviewController[i].TabIndex = ii++;
                        arrayBtnOverviewController[i].TabStop = true;
                        arrayBtnDeleteController[i].TabIndex = ii++;
                        arrayBtnDeleteController[i].TabStop = true;
                    }
                }

                btnOk.TabIndex = ii++;
                btnOk.TabStop = true;
                btnCancel.TabIndex = ii++;
                btnCancel.TabStop = true;

                if (btnAddController.Enabled) {
                    this.ActiveControl = btnAddController;
                } else {
                    this.ActiveControl = arrayBtnOverviewController[0];
                }
            } else {        // 「コントローラ概要詳細」のレイアウト
                // TabIndexを0から順に入れる
                int ii = 0;
                // Detail layout: series, type, voltage, then the name box.
                pnlBorderOverviewController.TabStop = true;
                pnlOverviewController.TabStop = true;

                cmbControllerSeries.TabIndex = ii++;
                cmbControllerSeries.TabStop = true;
                cmbControllerType.TabIndex = ii++;
                cmbControllerType.TabStop = true;
                cmbPowerSupplyVoltage.TabIndex = ii++;
                cmbPowerSupplyVoltage.TabStop = true;

                // コントローラ名の選択
                pnlBorderNameCtrl.TabIndex = ii++;          // これがないと色変えボーダーが反応しない
                pnlBorderNameCtrl.TabStop = true;
                txtNameCtrl.TabStop = true;

                cmbControllerSeries.Focus();        // これがないと色変えボーダーが反応しない
            }
        }

        /// <summary>
        /// Used at drag start so Tab cannot move focus while a line is being dragged.
        /// </summary>
        private void DeleteTabOrder() {
            // すべてTabStop=Falseに
            foreach (Control con in comFuncUI.GetSelfAndChildrenRecursive(this)) {
                con.TabStop = false;
            }
        }
        /// <summary>
        /// Losing activation is handled as a mouse release, so a drag in progress ends through
        /// EndDragLine; with no drag active only the flags are cleared and the tab order reset.
        /// </summary>
        private void CALF045_AxisAllocationCollective_Deactivate(object sender, EventArgs e) {
            btnLineDock_MouseUp(null, null);
        }

        /// <summary>
        /// 対象コントローラーの選択した軸の接続に、警告が発生するか
        /// </summary>
        private void ChangeStateControllerWarningOrNoWarning(int NoController) {
            // No warning unless series, type and voltage are set and the controller id is "19";
            // that lookup reads Rows[0], so the pair must exist.
            if (arrayBtnPointDockController[NoController].noSeries.Equals("") || arrayBtnPointDockController[NoController].noType.Equals("") || arrayBtnPointDockController[NoController].noVoltagePower.Equals("")) {
                ChangeStateControllerNoWarning(NoController);
                return;
            }

            //データ取得のためのIDの取得
            Dictionary<String, String> dcTmp = new Dictionary<string, string>();
            dcTmp.Add("ID_SERIES_CONTROLLER", arrayBtnPointDockController[NoController].noSeries);
            dcTmp.Add("ID_TYPE_CONTROLLER", arrayBtnPointDockController[NoController].noType);

            if (!DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dcTmp).Rows[0]["ID_CONTROLLER"].ToString().Equals("19")) {
                ChangeStateControllerNoWarning(NoController);
                return;
            }

            // Sums the single-phase wattage of connected lines, skipping -1, and warns above 1600;
            // 900 + 800 = 1700 warns.
            int sumWattage = 0;
            for (int i = 0; i < 16; i++) {
                if (arrayBtnPointDockController[NoController].noLine[i] != UNASSIGNED) {
                    int wattage = arrayBtnPointDockActuator[arrayBtnLineDock[arrayBtnPointDockController[NoController].noLine[i]].noAct].valueWattageCalcAxesTotal1Phase; // 1つ選択中のアクチュエータの消費電力
                    if (wattage != UNASSIGNED) {
                        sumWattage += wattage;
                    }
                }
            }

            if (1600 < sumWattage) {
                ChangeStateControllerWarning(NoController);
            } else {
                ChangeStateControllerNoWarning(NoController);
            }


        }

        /// <summary>
        /// Warning look: the warning image variant chosen by MaxAxis, a localized tooltip on image
        /// and summary, and a summary color per color set.
        /// </summary>
        private void ChangeStateControllerWarning(int NoController) {
            if (arrayBtnPointDockController[NoController].MaxAxis <= 1) { // コントローラー画像の単・多軸表示の切り替えの判断
                arrayPctboxImageController[NoController].BackgroundImage = Resources.コントローラ_単軸_警告有_32;
            } else {
                arrayPctboxImageController[NoController].BackgroundImage = Resources.コントローラ_多軸_警告有_32;
            }

            ttSituationInfoController.SetToolTip(arrayPctboxImageController[NoController], Const.CALF045.toolTipWorningRconScOver1600W[int.Parse(MainForm.m_sLanguage)]);
            ttSituationInfoController.SetToolTip(arrayBtnOverviewController[NoController], Const.CALF045.toolTipWorningRconScOver1600W[int.Parse(MainForm.m_sLanguage)]);

            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)) {
                arrayBtnOverviewController[NoController].BackColor = ColorTranslator.FromHtml(Const.Color.sColorAA965A);
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite)) {
                arrayBtnOverviewController[NoController].BackColor = ColorTranslator.FromHtml(Const.Color.sColorF0DCA0);
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed)) {
                arrayBtnOverviewController[NoController].BackColor = ColorTranslator.FromHtml(Const.Color.sColorDC965A);
            } else {
                // No Change
            }
        }

        /// <summary>
        /// Undoes the warning look; passing null as the tooltip text removes the tooltip.
        /// </summary>
        private void ChangeStateControllerNoWarning(int NoController) {
            if (arrayBtnPointDockController[NoController].MaxAxis <= 1) { // コントローラー画像の単・多軸表示の切り替えの判断
                arrayPctboxImageController[NoController].BackgroundImage = Resources.コントローラ_単軸_32;
            } else {
                arrayPctboxImageController[NoController].BackgroundImage = Resources.コントローラ_多軸_32;
            }

            ttSituationInfoController.SetToolTip(arrayPctboxImageController[NoController], null);
            ttSituationInfoController.SetToolTip(arrayBtnOverviewController[NoController], null);

            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)) {
                arrayBtnOverviewController[NoController].BackColor = ColorTranslator.FromHtml(Const.Color.sBlack03);
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite)) {
                arrayBtnOverviewController[NoController].BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
            } else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed)) {
                arrayBtnOverviewController[NoController].BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);
            } else {
                // No Change
            }
        }

        /// <summary>
        /// ポイント離れ
        /// </summary>
        private void btnPointDock_MouseLeave(object sender, EventArgs e) {
            // Clears every tooltip of tltpDispErrConect and unsubscribes itself, so each handler
            // added on a refused drop runs only once.
            Button btnClick = (Button)sender;
            tltpDispErrConect.RemoveAll();
            btnClick.MouseLeave -= btnPointDock_MouseLeave;
        }

        /// <summary>
        /// Disposes the designer container, which holds the context menu and the tooltips.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer container for the components created with it in InitializeComponent.
        /// </summary>
        private IContainer components = null;
        private Label lblDescription;
        private Button btnAddController;
        private Button btnOverviewController;
        private Button btnDeleteController;
        private Panel pnlOverviewController;
        private VisualComboBox cmbPowerSupplyVoltage;
        private Label lblPowerSupplyVoltage;
        private Label lblNameCtrl;
        private Panel pnlBorderNameCtrl;
        private RichTextBox txtNameCtrl;
        private VisualComboBox cmbControllerType;
        private Label lblHyphenA;
        private Label lblModelType;
        private VisualComboBox cmbControllerSeries;
        private Label lblType;
        private Label lblSeries;
        private Panel pnlLineController;
        private Button btnPointDockController;
        private Button btnPointDockActuator;
        private Panel pnlLineActuator;
        private PictureBox pctboxImageController;
        private PictureBox pctboxImageActuator;
        private Label lblOverviewActuator;
        private Button btnCancel;
        private Button btnOk;
        private Panel pnlBorderOverviewController;
        private ContextMenuStrip cmsLineDock;
        private ToolStripMenuItem DeleteToolStripMenuItem;
        private Label lblHyphenB;
        /// <summary>
        /// Never shown; it is index 2 of getControllerComboBox's list, and the commit reads its
        /// SelectedValue as the IO type.
        /// </summary>
        private VisualComboBox cmbIOType;
        private ToolTip ttSituationInfoController;
        /// <summary>
        /// Shows why a drop was refused; its one-millisecond delays make it appear at once.
        /// </summary>
        private ToolTip tltpDispErrConect;

        /// <summary>
        /// Designer layout and event wiring; SetControlInit later overwrites most positions and
        /// sizes, and SetColorSet most template colors.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnAddController = new System.Windows.Forms.Button();
            this.btnOverviewController = new System.Windows.Forms.Button();
            this.btnDeleteController = new System.Windows.Forms.Button();
            this.pnlOverviewController = new System.Windows.Forms.Panel();
            this.cmbIOType = new calculatorUI.common.VisualComboBox();
            this.lblHyphenB = new System.Windows.Forms.Label();
            this.cmbPowerSupplyVoltage = new calculatorUI.common.VisualComboBox();
            this.lblPowerSupplyVoltage = new System.Windows.Forms.Label();
            this.lblNameCtrl = new System.Windows.Forms.Label();
            this.pnlBorderNameCtrl = new System.Windows.Forms.Panel();
            this.txtNameCtrl = new System.Windows.Forms.RichTextBox();
            this.cmbControllerType = new calculatorUI.common.VisualComboBox();
            this.lblHyphenA = new System.Windows.Forms.Label();
            this.lblModelType = new System.Windows.Forms.Label();
            this.cmbControllerSeries = new calculatorUI.common.VisualComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblSeries = new System.Windows.Forms.Label();
            this.pnlLineController = new System.Windows.Forms.Panel();
            this.btnPointDockController = new System.Windows.Forms.Button();
            this.cmsLineDock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPointDockActuator = new System.Windows.Forms.Button();
            this.pnlLineActuator = new System.Windows.Forms.Panel();
            this.pctboxImageController = new System.Windows.Forms.PictureBox();
            this.pctboxImageActuator = new System.Windows.Forms.PictureBox();
            this.lblOverviewActuator = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlBorderOverviewController = new System.Windows.Forms.Panel();
            this.ttSituationInfoController = new System.Windows.Forms.ToolTip(this.components);
            this.tltpDispErrConect = new System.Windows.Forms.ToolTip(this.components);
            this.pnlOverviewController.SuspendLayout();
            this.pnlBorderNameCtrl.SuspendLayout();
            this.cmsLineDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctboxImageController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctboxImageActuator)).BeginInit();
            this.pnlBorderOverviewController.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblDescription.ForeColor = System.Drawing.Color.White;
            this.lblDescription.Location = new System.Drawing.Point(33, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(102, 18);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "lblDescription";
            // 
            // btnAddController
            // 
            this.btnAddController.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnAddController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddController.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnAddController.ForeColor = System.Drawing.Color.White;
            this.btnAddController.Location = new System.Drawing.Point(36, 39);
            this.btnAddController.Name = "btnAddController";
            this.btnAddController.Size = new System.Drawing.Size(77, 28);
            this.btnAddController.TabIndex = 54;
            this.btnAddController.TabStop = false;
            this.btnAddController.Text = "btnAddController";
            this.btnAddController.UseVisualStyleBackColor = false;
            this.btnAddController.Click += new System.EventHandler(this.btnAddController_Click);
            // 
            // btnOverviewController
            // 
            this.btnOverviewController.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnOverviewController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOverviewController.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnOverviewController.ForeColor = System.Drawing.Color.White;
            this.btnOverviewController.Location = new System.Drawing.Point(63, 89);
            this.btnOverviewController.Name = "btnOverviewController";
            this.btnOverviewController.Size = new System.Drawing.Size(231, 28);
            this.btnOverviewController.TabIndex = 55;
            this.btnOverviewController.TabStop = false;
            this.btnOverviewController.Tag = "0";
            this.btnOverviewController.Text = "btnOverviewController";
            this.btnOverviewController.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOverviewController.UseVisualStyleBackColor = false;
            this.btnOverviewController.Click += new System.EventHandler(this.btnOverviewController_Click);
            // 
            // btnDeleteController
            // 
            this.btnDeleteController.BackColor = System.Drawing.Color.DimGray;
            this.btnDeleteController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteController.Image = global::calculatorUI.Properties.Resources.IC32_ダイアログ_キャンセル;
            this.btnDeleteController.Location = new System.Drawing.Point(36, 89);
            this.btnDeleteController.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteController.Name = "btnDeleteController";
            this.btnDeleteController.Size = new System.Drawing.Size(20, 20);
            this.btnDeleteController.TabIndex = 63;
            this.btnDeleteController.Tag = "0";
            this.btnDeleteController.UseVisualStyleBackColor = false;
            this.btnDeleteController.Click += new System.EventHandler(this.btnDeleteController_Click);
            // 
            // pnlOverviewController
            // 
            this.pnlOverviewController.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.pnlOverviewController.Controls.Add(this.cmbIOType);
            this.pnlOverviewController.Controls.Add(this.lblHyphenB);
            this.pnlOverviewController.Controls.Add(this.cmbPowerSupplyVoltage);
            this.pnlOverviewController.Controls.Add(this.lblPowerSupplyVoltage);
            this.pnlOverviewController.Controls.Add(this.lblNameCtrl);
            this.pnlOverviewController.Controls.Add(this.pnlBorderNameCtrl);
            this.pnlOverviewController.Controls.Add(this.cmbControllerType);
            this.pnlOverviewController.Controls.Add(this.lblHyphenA);
            this.pnlOverviewController.Controls.Add(this.lblModelType);
            this.pnlOverviewController.Controls.Add(this.cmbControllerSeries);
            this.pnlOverviewController.Controls.Add(this.lblType);
            this.pnlOverviewController.Controls.Add(this.lblSeries);
            this.pnlOverviewController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOverviewController.Location = new System.Drawing.Point(1, 1);
            this.pnlOverviewController.Name = "pnlOverviewController";
            this.pnlOverviewController.Size = new System.Drawing.Size(449, 179);
            this.pnlOverviewController.TabIndex = 78;
            // 
            // cmbIOType
            // 
            this.cmbIOType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbIOType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbIOType.BorderWidth = 1;
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIOType.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbIOType.ForeColor = System.Drawing.Color.Black;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Location = new System.Drawing.Point(14, 134);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(28, 25);
            this.cmbIOType.TabIndex = 105;
            this.cmbIOType.TabStop = false;
            // 
            // lblHyphenB
            // 
            this.lblHyphenB.AutoSize = true;
            this.lblHyphenB.BackColor = System.Drawing.Color.Transparent;
            this.lblHyphenB.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblHyphenB.ForeColor = System.Drawing.Color.Transparent;
            this.lblHyphenB.Location = new System.Drawing.Point(66, 134);
            this.lblHyphenB.Name = "lblHyphenB";
            this.lblHyphenB.Size = new System.Drawing.Size(87, 18);
            this.lblHyphenB.TabIndex = 104;
            this.lblHyphenB.Text = "lblHyphenB";
            // 
            // cmbPowerSupplyVoltage
            // 
            this.cmbPowerSupplyVoltage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbPowerSupplyVoltage.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbPowerSupplyVoltage.BorderWidth = 1;
            this.cmbPowerSupplyVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerSupplyVoltage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPowerSupplyVoltage.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbPowerSupplyVoltage.ForeColor = System.Drawing.Color.Black;
            this.cmbPowerSupplyVoltage.FormattingEnabled = true;
            this.cmbPowerSupplyVoltage.Location = new System.Drawing.Point(348, 131);
            this.cmbPowerSupplyVoltage.Name = "cmbPowerSupplyVoltage";
            this.cmbPowerSupplyVoltage.Size = new System.Drawing.Size(54, 25);
            this.cmbPowerSupplyVoltage.TabIndex = 103;
            this.cmbPowerSupplyVoltage.TabStop = false;
            // 
            // lblPowerSupplyVoltage
            // 
            this.lblPowerSupplyVoltage.AutoSize = true;
            this.lblPowerSupplyVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerSupplyVoltage.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblPowerSupplyVoltage.ForeColor = System.Drawing.Color.White;
            this.lblPowerSupplyVoltage.Location = new System.Drawing.Point(177, 134);
            this.lblPowerSupplyVoltage.Name = "lblPowerSupplyVoltage";
            this.lblPowerSupplyVoltage.Size = new System.Drawing.Size(165, 18);
            this.lblPowerSupplyVoltage.TabIndex = 102;
            this.lblPowerSupplyVoltage.Text = "lblPowerSupplyVoltage";
            // 
            // lblNameCtrl
            // 
            this.lblNameCtrl.AutoSize = true;
            this.lblNameCtrl.BackColor = System.Drawing.Color.Transparent;
            this.lblNameCtrl.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblNameCtrl.ForeColor = System.Drawing.Color.White;
            this.lblNameCtrl.Location = new System.Drawing.Point(24, 91);
            this.lblNameCtrl.Name = "lblNameCtrl";
            this.lblNameCtrl.Size = new System.Drawing.Size(88, 18);
            this.lblNameCtrl.TabIndex = 101;
            this.lblNameCtrl.Text = "lblNameCtrl";
            // 
            // pnlBorderNameCtrl
            // 
            this.pnlBorderNameCtrl.BackColor = System.Drawing.Color.Red;
            this.pnlBorderNameCtrl.Controls.Add(this.txtNameCtrl);
            this.pnlBorderNameCtrl.Location = new System.Drawing.Point(118, 84);
            this.pnlBorderNameCtrl.Name = "pnlBorderNameCtrl";
            this.pnlBorderNameCtrl.Padding = new System.Windows.Forms.Padding(1);
            this.pnlBorderNameCtrl.Size = new System.Drawing.Size(285, 25);
            this.pnlBorderNameCtrl.TabIndex = 100;
            // 
            // txtNameCtrl
            // 
            this.txtNameCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNameCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameCtrl.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txtNameCtrl.Location = new System.Drawing.Point(1, 1);
            this.txtNameCtrl.MaxLength = 100;
            this.txtNameCtrl.Multiline = false;
            this.txtNameCtrl.Name = "txtNameCtrl";
            this.txtNameCtrl.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtNameCtrl.Size = new System.Drawing.Size(283, 23);
            this.txtNameCtrl.TabIndex = 0;
            this.txtNameCtrl.TabStop = false;
            this.txtNameCtrl.Text = "";
            this.txtNameCtrl.TextChanged += new System.EventHandler(this.txtController_TextChanged);
            this.txtNameCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtController_KeyDown);
            this.txtNameCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtController_KeyPress);
            // 
            // cmbControllerType
            // 
            this.cmbControllerType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbControllerType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbControllerType.BorderWidth = 1;
            this.cmbControllerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControllerType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbControllerType.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbControllerType.ForeColor = System.Drawing.Color.Black;
            this.cmbControllerType.FormattingEnabled = true;
            this.cmbControllerType.Location = new System.Drawing.Point(306, 45);
            this.cmbControllerType.Name = "cmbControllerType";
            this.cmbControllerType.Size = new System.Drawing.Size(82, 25);
            this.cmbControllerType.TabIndex = 99;
            this.cmbControllerType.TabStop = false;
            this.cmbControllerType.SelectedIndexChanged += new System.EventHandler(this.cmbControllerType_SelectedIndexChanged);
            // 
            // lblHyphenA
            // 
            this.lblHyphenA.AutoSize = true;
            this.lblHyphenA.BackColor = System.Drawing.Color.Transparent;
            this.lblHyphenA.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblHyphenA.ForeColor = System.Drawing.Color.Transparent;
            this.lblHyphenA.Location = new System.Drawing.Point(213, 52);
            this.lblHyphenA.Name = "lblHyphenA";
            this.lblHyphenA.Size = new System.Drawing.Size(87, 18);
            this.lblHyphenA.TabIndex = 98;
            this.lblHyphenA.Text = "lblHyphenA";
            // 
            // lblModelType
            // 
            this.lblModelType.AutoSize = true;
            this.lblModelType.BackColor = System.Drawing.Color.Transparent;
            this.lblModelType.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblModelType.ForeColor = System.Drawing.Color.White;
            this.lblModelType.Location = new System.Drawing.Point(24, 48);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(99, 18);
            this.lblModelType.TabIndex = 97;
            this.lblModelType.Text = "lblModelType";
            // 
            // cmbControllerSeries
            // 
            this.cmbControllerSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbControllerSeries.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbControllerSeries.BorderWidth = 1;
            this.cmbControllerSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControllerSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbControllerSeries.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbControllerSeries.ForeColor = System.Drawing.Color.Black;
            this.cmbControllerSeries.FormattingEnabled = true;
            this.cmbControllerSeries.Location = new System.Drawing.Point(127, 45);
            this.cmbControllerSeries.Name = "cmbControllerSeries";
            this.cmbControllerSeries.Size = new System.Drawing.Size(82, 25);
            this.cmbControllerSeries.TabIndex = 94;
            this.cmbControllerSeries.TabStop = false;
            this.cmbControllerSeries.SelectedIndexChanged += new System.EventHandler(this.cmbControllerSeries_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Location = new System.Drawing.Point(303, 24);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(58, 18);
            this.lblType.TabIndex = 96;
            this.lblType.Text = "lblType";
            // 
            // lblSeries
            // 
            this.lblSeries.AutoSize = true;
            this.lblSeries.BackColor = System.Drawing.Color.Transparent;
            this.lblSeries.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblSeries.ForeColor = System.Drawing.Color.Transparent;
            this.lblSeries.Location = new System.Drawing.Point(124, 24);
            this.lblSeries.Name = "lblSeries";
            this.lblSeries.Size = new System.Drawing.Size(67, 18);
            this.lblSeries.TabIndex = 95;
            this.lblSeries.Text = "lblSeries";
            // 
            // pnlLineController
            // 
            this.pnlLineController.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnlLineController.Location = new System.Drawing.Point(338, 107);
            this.pnlLineController.Name = "pnlLineController";
            this.pnlLineController.Size = new System.Drawing.Size(41, 2);
            this.pnlLineController.TabIndex = 80;
            this.pnlLineController.Tag = "0";
            // 
            // btnPointDockController
            // 
            this.btnPointDockController.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnPointDockController.ContextMenuStrip = this.cmsLineDock;
            this.btnPointDockController.FlatAppearance.BorderSize = 0;
            this.btnPointDockController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointDockController.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPointDockController.ForeColor = System.Drawing.Color.White;
            this.btnPointDockController.Location = new System.Drawing.Point(385, 90);
            this.btnPointDockController.Name = "btnPointDockController";
            this.btnPointDockController.Size = new System.Drawing.Size(60, 37);
            this.btnPointDockController.TabIndex = 79;
            this.btnPointDockController.TabStop = false;
            this.btnPointDockController.Tag = "0";
            this.btnPointDockController.UseVisualStyleBackColor = false;
            this.btnPointDockController.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnRoundShapePaint);
            this.btnPointDockController.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPointDockController_MouseDown);
            this.btnPointDockController.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPointDockController_MouseMove);
            this.btnPointDockController.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPointDockController_MouseUp);
            // 
            // cmsLineDock
            // 
            this.cmsLineDock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteToolStripMenuItem});
            this.cmsLineDock.Name = "cmsLineDock";
            this.cmsLineDock.Size = new System.Drawing.Size(99, 26);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.DeleteToolStripMenuItem.Text = "削除";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // btnPointDockActuator
            // 
            this.btnPointDockActuator.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnPointDockActuator.ContextMenuStrip = this.cmsLineDock;
            this.btnPointDockActuator.FlatAppearance.BorderSize = 0;
            this.btnPointDockActuator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointDockActuator.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPointDockActuator.ForeColor = System.Drawing.Color.White;
            this.btnPointDockActuator.Location = new System.Drawing.Point(500, 89);
            this.btnPointDockActuator.Name = "btnPointDockActuator";
            this.btnPointDockActuator.Size = new System.Drawing.Size(60, 37);
            this.btnPointDockActuator.TabIndex = 81;
            this.btnPointDockActuator.TabStop = false;
            this.btnPointDockActuator.Tag = "0";
            this.btnPointDockActuator.UseVisualStyleBackColor = false;
            this.btnPointDockActuator.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnRoundShapePaint);
            this.btnPointDockActuator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPointDockActuator_MouseDown);
            this.btnPointDockActuator.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPointDockActuator_MouseMove);
            this.btnPointDockActuator.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPointDockActuator_MouseUp);
            // 
            // pnlLineActuator
            // 
            this.pnlLineActuator.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnlLineActuator.Location = new System.Drawing.Point(577, 107);
            this.pnlLineActuator.Name = "pnlLineActuator";
            this.pnlLineActuator.Size = new System.Drawing.Size(41, 2);
            this.pnlLineActuator.TabIndex = 82;
            // 
            // pctboxImageController
            // 
            this.pctboxImageController.BackgroundImage = global::calculatorUI.Properties.Resources.コントローラ_単軸_32;
            this.pctboxImageController.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctboxImageController.Location = new System.Drawing.Point(300, 89);
            this.pctboxImageController.Name = "pctboxImageController";
            this.pctboxImageController.Size = new System.Drawing.Size(32, 32);
            this.pctboxImageController.TabIndex = 83;
            this.pctboxImageController.TabStop = false;
            this.pctboxImageController.Tag = "0";
            // 
            // pctboxImageActuator
            // 
            this.pctboxImageActuator.BackgroundImage = global::calculatorUI.Properties.Resources.アクチュエータ_スライダ_32;
            this.pctboxImageActuator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctboxImageActuator.Location = new System.Drawing.Point(628, 99);
            this.pctboxImageActuator.Name = "pctboxImageActuator";
            this.pctboxImageActuator.Size = new System.Drawing.Size(32, 32);
            this.pctboxImageActuator.TabIndex = 84;
            this.pctboxImageActuator.TabStop = false;
            // 
            // lblOverviewActuator
            // 
            this.lblOverviewActuator.AutoSize = true;
            this.lblOverviewActuator.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.lblOverviewActuator.ForeColor = System.Drawing.Color.White;
            this.lblOverviewActuator.Location = new System.Drawing.Point(671, 100);
            this.lblOverviewActuator.Name = "lblOverviewActuator";
            this.lblOverviewActuator.Size = new System.Drawing.Size(136, 17);
            this.lblOverviewActuator.TabIndex = 85;
            this.lblOverviewActuator.Text = "lblOverviewActuator";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(707, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 40);
            this.btnCancel.TabIndex = 87;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(810, 418);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(99, 40);
            this.btnOk.TabIndex = 86;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlBorderOverviewController
            // 
            this.pnlBorderOverviewController.BackColor = System.Drawing.Color.Gold;
            this.pnlBorderOverviewController.Controls.Add(this.pnlOverviewController);
            this.pnlBorderOverviewController.Location = new System.Drawing.Point(167, 259);
            this.pnlBorderOverviewController.Name = "pnlBorderOverviewController";
            this.pnlBorderOverviewController.Padding = new System.Windows.Forms.Padding(1);
            this.pnlBorderOverviewController.Size = new System.Drawing.Size(451, 181);
            this.pnlBorderOverviewController.TabIndex = 88;
            // 
            // tltpDispErrConect
            // 
            this.tltpDispErrConect.AutomaticDelay = 1;
            this.tltpDispErrConect.AutoPopDelay = 5000;
            this.tltpDispErrConect.InitialDelay = 1;
            this.tltpDispErrConect.ReshowDelay = 0;
            this.tltpDispErrConect.UseFading = false;
            // 
            // CALF045_AxisAllocationCollective
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkMagenta;
            this.ClientSize = new System.Drawing.Size(915, 470);
            this.Controls.Add(this.pnlBorderOverviewController);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblOverviewActuator);
            this.Controls.Add(this.pctboxImageActuator);
            this.Controls.Add(this.pctboxImageController);
            this.Controls.Add(this.pnlLineActuator);
            this.Controls.Add(this.btnPointDockActuator);
            this.Controls.Add(this.pnlLineController);
            this.Controls.Add(this.btnPointDockController);
            this.Controls.Add(this.btnDeleteController);
            this.Controls.Add(this.btnOverviewController);
            this.Controls.Add(this.btnAddController);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CALF045_AxisAllocationCollective";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF045_AxisAllocationCollective";
            this.Deactivate += new System.EventHandler(this.CALF045_AxisAllocationCollective_Deactivate);
            this.Load += new System.EventHandler(this.CALF045_AxisAllocationCollective_Load);
            this.pnlOverviewController.ResumeLayout(false);
            this.pnlOverviewController.PerformLayout();
            this.pnlBorderNameCtrl.ResumeLayout(false);
            this.cmsLineDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctboxImageController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctboxImageActuator)).EndInit();
            this.pnlBorderOverviewController.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 接続線
        /// </summary>
        public class LineDock {
            /// <summary>
            /// A null btn marks a free slot; noAct and noCtrl hold rows or -1.
            /// </summary>
            public Button btn;
            public int noAct = -1;
            public int noCtrl = -1;
        }

        /// <summary>
        /// コントローラーの点と設定内容
        /// </summary>
        public class PointDockController {
            /// <summary>
            /// A null btn marks a controller row that is not on screen.
            /// </summary>
            public Button btn;
            public string nameSeries;
            /// <summary>
            /// Series, type and voltage are kept both as display text (name fields) and as combo
            /// values (no fields); an empty no value means not chosen.
            /// </summary>
            public string noSeries;
            public string nameType;
            public string noType;
            public string nameVoltagePower;
            public string noVoltagePower;
            public string noIOType;
            /// <summary>
            /// Set to Ctrl(row + 1) by AddController; row 0 starts empty and the panel shows the
            /// same default.
            /// </summary>
            public string nameName;
            /// <summary>
            /// 0 until a commit finds a valid series and type, and 0 disables the dock.
            /// </summary>
            public int MaxAxis;
            /// <summary>
            /// Recomputed from noLine by SetNumConect.
            /// </summary>
            public int numConect;
            /// <summary>
            /// Line slots of this controller, -1 when empty. Entries are cleared in place, so used
            /// ones are not always packed at the front, and the readers here scan all 16.
            /// </summary>
            public int[] noLine = new int[16];

            /// <summary>
            /// Starts empty through Initialize.
            /// </summary>
            public PointDockController() {
                Initialize();
            }

            /// <summary>
            /// Resets to an empty row, btn included, so a null btn marks the slot unused.
            /// </summary>
            public void Initialize() {
                btn = null;
                nameSeries = "";
                noSeries = "";
                nameType = "";
                noType = "";
                nameVoltagePower = "";
                noVoltagePower = "";
                noIOType = "";
                nameName = "";
                MaxAxis = 0;
                numConect = 0;
                for (int i = 0; i < 16; i++) {
                    noLine[i] = -1;
                }
            }

            /// <summary>
            /// Copies values, noLine element by element so the two records never share an array;
            /// btn is the same button reference.
            /// </summary>
            public void Copy(PointDockController source) {
                btn = source.btn;
                nameSeries = source.nameSeries;
                noSeries = source.noSeries;
                nameType = source.nameType;
                noType = source.noType;
                nameVoltagePower = source.nameVoltagePower;
                noVoltagePower = source.noVoltagePower;
                noIOType = source.noIOType;
                nameName = source.nameName;
                MaxAxis = source.MaxAxis;
                numConect = source.numConect;
                for (int i = 0; i < 16; i++) {
                    noLine[i] = source.noLine[i];
                }
            }
        }

        /// <summary>
        /// アクチュエータの点と設定内容
        /// </summary>
        public class PointDockActuator {
            /// <summary>
            /// A null btn marks an unused actuator row.
            /// </summary>
            public Button btn;
            /// <summary>
            /// Slot of this actuator's one line, or -1; an actuator connects to at most one
            /// controller.
            /// </summary>
            public int noLine = -1;
            public int idAxis = -1;
            /// <summary>
            /// Wattages cached on Load; -1 when not computed.
            /// </summary>
            public int valueWattageCalcAxesTotal3Phase = -1;
            public int valueWattageCalcAxesTotal1Phase = -1;
        }
    }
}
