/*
 * Builds and loads the position-setting form for one actuator axis, and replays adding,
 * duplicating and deleting positions for undo and redo. The constructor reads the axis's actuator
 * row from the main form's table. From it the constructor derives the speed, acceleration and
 * stroke limits and a shape-dependent control suffix, and it ties the undo manager's change events
 * to the ribbon buttons. The Load handler then fills the controls from the axis's position rows,
 * applies the grid, display and colour settings, and draws the chart. The undo and redo handlers
 * change MainForm.m_dtblPositionData and the tab pages together, then re-select
 * m_drmPositionData_tmp and call setOldValue so later edits compare against the new state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using calculatorUI.Properties;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {
        /// <summary>
        /// Holds the undo and redo stacks for add, duplicate and delete of positions. Entries are
        /// pushed through AddRedoUndoTsb, and the stacks are emptied by clrRedoUndo.
        /// </summary>
        private clsUndoRedo.UndoRedoManager undoRedoManager = new clsUndoRedo.UndoRedoManager();
        //チャート関連
        private double[] m_dInclination = new double[64];
        private double[] m_dDeceleration = new double[64];
        private Point[] m_p1 = new Point[64];
        private Point[] m_p2 = new Point[64];
        /// <summary>
        /// Fixed pixel coordinates of the chart's start, two control points and end. m_iAdjustment
        /// and m_iY_Lower are further drawing offsets.
        /// </summary>
        private int m_iStartX = 70;
        private int m_iStartY = 120;
        private int m_iP1X = 120;
        private int m_iP1Y = 30;
        private int m_iP2X = 530;
        private int m_iP2Y = 30;
        private int m_iEndX = 580;
        private int m_iEndY = 120;
        private int m_iAdjustment = 80;
        private int m_iY_Lower = 100;

        /// <summary>
        /// Horizontal pixel range for the slider image. Each following pair gives the range for one
        /// of the other actuator shapes.
        /// </summary>
        private int m_iMinSliderPosX = 226;
        private int m_iMaxSliderPosX = 465;

        private int m_iMinTablePosX = 50;
        private int m_iMaxTablePosX = 222;

        private int m_iMinRodPosX = 231;
        private int m_iMaxRodPosX = 387;

        private int m_iMinGripPosX = 137;
        private int m_iMaxGripPosX = 223;

        private int m_iMinArmPosX = 78;
        private int m_iMaxArmPosX = 238;

        private System.Data.DataTable m_dtblColorSet = new DataTable();
        private System.Data.DataTable m_dtblActionMode = new DataTable();
        private System.Data.DataTable m_dtblAccelarationMode = new DataTable();
        /// <summary>
        /// Maximum text lengths: seven characters for pressing time, and three for the gain and
        /// similar fields.
        /// </summary>
        private int m_iMaxLenPressTime = 7;
        private int m_iMaxLenGain_etc = 3;
        private bool m_FlgTextBoxFirstClick = true;
        private bool m_bCALF070_FocusChange = true;
        /// <summary>
        /// Number of rows the position grid starts with, and the style applied to its read-only
        /// cells. Load sets that style's colours from the active colour set.
        /// </summary>
        private int m_iDgvInitRowNum = 15;
        private DataGridViewCellStyle m_dgcsReadOnly = new DataGridViewCellStyle();
        private int m_iMinCommentWidth = 100;

        /// <summary>
        /// Cell tracking for grid validation. A value of -1 means no current or previous cell is
        /// recorded yet.
        /// </summary>
        string m_sValidatingMessage = "";
        public string m_sDgvValidateBef = "*";
        private int m_iCALF070DgvRow = -1;
        private int m_iCALF070DgvCol = -1;
        private int m_iCALF070DgvBefRow = -1;
        private int m_iCALF070DgvBefCol = -1;

        /// <summary>
        /// Values captured by setOldValue. The undo and redo handlers refresh it after each change
        /// so that later comparisons start from the new data.
        /// </summary>
        public Dictionary<string, string> m_dicOldValue = new Dictionary<string, string>();

        #region サイズ変更
        /// <summary>
        /// Smallest sizes for the labels, text boxes, combo boxes and group boxes when the form is
        /// resized.
        /// </summary>
        Size sMinLblPos = new Size(75, 18);
        Size sMinLblActionMode = new Size(87, 18);
        Size sMinTxtPosNo = new Size(25, 17);
        Size sMinCmbActionMode = new Size(120, 25);
        Size sMinCmbAcceleMode = new Size(121, 25);
        Size sMinLblSpeed = new Size(36, 18);
        Size sMinLblTime = new Size(36, 18);
        Size sMinLblAccele = new Size(34, 18);
        Size sMinTxtAccele = new Size(48, 17);
        Size sMinTxtSpeed = new Size(70, 17);
        Size sMinLblSpeed2 = new Size(60, 18);
        Size sMinTxtDeccele = new Size(48, 17);
        Size sMinLblDeccele = new Size(34, 18);
        Size sMinTxtPushingForce = new Size(44, 17);
        Size sMinLblPushingForce = new Size(55, 21);
        Size sMinTxtPressingTime = new Size(44, 17);
        Size sMinLblPressingTime = new Size(42, 18);
        Size sMinTxtWeight = new Size(44, 17);
        Size sMinLblWeight = new Size(36, 18);
        Size sMinLblSign = new Size(19, 18);
        Size sMinTxtWidth = new Size(42, 17);
        Size sMinLblWidth = new Size(48, 18);
        Size sMinTxtPos = new Size(59, 17);
        Size sMinLblPos2 = new Size(46, 18);
        Size sMinLblOrigin = new Size(123, 18);
        Size sMinLblStroke = new Size(96, 18);
        Size sMinGbAccele = new Size(96, 50);
        Size sMinGbSpeed = new Size(160, 50);
        Size sMinGbDeccele = new Size(96, 50);
        Size sMinGbPushingForce = new Size(125, 50);
        Size sMinGbPressingTime = new Size(125, 50);
        Size sMinGbWeight = new Size(125, 50);
        Size sMinGbWidth = new Size(125, 50);
        Size sMinGbPos = new Size(120, 48);
        Size sMinLblDispChange = new Size(64, 18);
        Size sMinCmbDispType = new Size(68, 25);
        Size sMinLblShowDetail = new Size(102, 18);
        #endregion

        Image curImage = Resources.PositionSettingImage_Rotary_Parts;

        public CALF070_PositionSetting(CALF050_Main MainForm, int noAxis, int dispType)
        {
            this.MainForm = MainForm;
            InitializeComponent();
            // カスタムレンダラーを設定
            tsRibbon.Renderer = new CustomToolStripRendererFor070();
            
            // The ribbon buttons follow the manager's CanUndo and CanRedo state whenever it
            // changes, so no handler below has to enable them itself.
            undoRedoManager.CanUndoChange += delegate (object sender, EventArgs e)
            {
                tsbUndo.Enabled = undoRedoManager.CanUndo;
            };
            undoRedoManager.CanRedoChange += delegate (object sender, EventArgs e)
            {
                tsbRedo.Enabled = undoRedoManager.CanRedo;
            };

            // The designer size is kept as the default size before any language or layout changes
            // are applied.
            iFormWidthDef = this.Width;
            iFormHeightDef = this.Height;
            m_sLanguage = MainForm.m_sLanguage;

            comFuncUI.SetLanguageData(this, this.m_sLanguage, 1);
            comFuncUI.GetColorSetData(m_sLanguage, ref m_dtblColorSet);

            Dictionary<string, string> args = new Dictionary<string, string>();
            args.Add("Language", m_sLanguage);
            // The action-mode names for IDs '0' and '1' are looked up in the current language. A
            // missing row leaves an empty name instead of failing. ID '0' supplies both the
            // default mode and the positioning mode.
            comFuncUI.GetDBData("TBL_ACTION_MODE", ref m_dtblActionMode, args);
            DataRow[] drArray = m_dtblActionMode.Select("ID_ACTION_MODE = '0'");
            if (drArray.Length == 0)
            {
                m_sActionModeDef = "";
                m_sActionMode_Pos = "";
            }
            else
            {
                m_sActionModeDef = drArray[0]["NAME"].ToString();
                m_sActionMode_Pos = drArray[0]["NAME"].ToString();
            }
            drArray = m_dtblActionMode.Select("ID_ACTION_MODE = '1'");
            if (drArray.Length == 0)
            {
                m_sActionMode_Push = "";
            }
            else
            {
                m_sActionMode_Push = drArray[0]["NAME"].ToString();
            }

            // The default acceleration-mode name comes from ID '0' in the same way. It becomes an
            // empty string when no row matches.
            comFuncUI.GetDBData("TBL_ACCELERATION_MODE", ref m_dtblAccelarationMode, args);
            drArray = m_dtblAccelarationMode.Select("ID_ACCELERATION_MODE = '0'");
            if (drArray.Length == 0)
            {
                m_sAccelerationMode = "";
            }
            else
            {
                m_sAccelerationMode = drArray[0]["NAME"].ToString();
            }

            // No drag is in progress when the form opens, and the current grid cell starts at
            // column 0, row 0.
            m_blIsDragging = false;
            m_pbxActDragging = null;
            m_pbxActDragging2 = null;
            m_iDispType = dispType;
            m_iNoAxis = noAxis;
            m_iNoCol = 0;
            m_iNoRow = 0;
            // The actuator rows for this axis are selected by the axis number, quoted in the
            // filter. Only the first match is used, and every value below is read from it by
            // column position.
            this.m_drmActuator = this.MainForm.m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " ='" + this.m_iNoAxis + "'");
            if (m_drmActuator.Length != 0)
            {
                m_sAxisName = m_drmActuator[0][10].ToString();
                string actType = m_drmActuator[0][18].ToString();
                m_sLead = m_drmActuator[0][20].ToString();
                m_sPostural = m_drmActuator[0][11].ToString();
                decimal targetmotorPower = comFuncUI.chgNumeric(m_drmActuator[0][9].ToString());
                decimal ratio = comFuncUI.chgNumeric(m_drmActuator[0][21].ToString());
                string iTransportArm = m_drmActuator[0][11].ToString();

                // The maximum speed, acceleration and stroke come from the lead, the ratio and the
                // motor power. Acceleration is rounded to two decimals, so for example a computed
                // 2.456 becomes 2.46.
                this.m_dblMaxSpeed = (double)comFuncUI.getMaxSpeed(actType, m_sLead, ratio);
                this.m_dblMaxG = (double)comFuncUI.getAccelDecel(3, m_sLead, iTransportArm);
                m_dblMaxG = Math.Round(m_dblMaxG, 2);
                this.m_dblMaxStroke = (double)comFuncUI.getMaxStroke(m_sLead, ratio, targetmotorPower);

                m_iShapeAct = comFuncUI.getIdShapeAct(m_drmActuator[0][4].ToString(), m_drmActuator[0][5].ToString(), m_drmActuator[0][7].ToString(), m_drmActuator[0][6].ToString());
                m_iMaxCurRatePress = comFuncUI.getMaxCurRatePress(m_sLead);
                m_dblMinPosWidth = comFuncUI.getMinPosWidth(m_sLead);
                m_dblDefPosWidth = comFuncUI.getDefPosWidth(m_sLead);
                m_dblMaxTransportLoad = comFuncUI.getMaxTransportLoad(m_sLead, ratio, m_sPostural);
                m_IsSupportPress = comFuncUI.IsSupportPress(actType);
                // An unrecognised actuator shape falls back to Slider. The switch therefore always
                // finds a case and sets a control suffix.
                if (m_iShapeAct == -1) // getIdShapeAct: 該当なし
                {
                    m_iShapeAct = libUI.Const.ShapeAct.Slider;
                }
                switch (m_iShapeAct)
                {
                    case libUI.Const.ShapeAct.Slider:
                        m_sCtrlAddName = "Slider";
                        break;
                    case libUI.Const.ShapeAct.Rod:
                        m_sCtrlAddName = "Rod";
                        break;
                    case libUI.Const.ShapeAct.Table:
                        m_sCtrlAddName = "Table";
                        break;
                    case libUI.Const.ShapeAct.Arm:
                        m_sCtrlAddName = "Arm";
                        break;
                    // Both gripper shapes share the "Grip" controls.
                    case libUI.Const.ShapeAct.Gripper_Lever:
                    case libUI.Const.ShapeAct.Gripper_Slide:
                        m_sCtrlAddName = "Grip";
                        break;
                    // Only the rotary shape changes m_iUnit. It is set to the rotation move type.
                    case libUI.Const.ShapeAct.Rotary:
                        m_sCtrlAddName = "Rotary";
                        m_iUnit = int.Parse(libUI.Const.TypeMove.TypeModeRotation);
                        break;
                }
            }
            else
            {
                // Without an actuator row, the axis name is empty and the limits keep their field
                // defaults. Load then reports the error and closes the form.
                m_sAxisName = "";
            }
            // 軸関連情報
            DataRow[] drmDetails = this.MainForm.m_dtblDetails.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " ='" + this.m_iNoAxis + "'", null);
            // Position gain and FF gain are read from columns 10 and 11 of the first details row
            // for the axis. If there is no row, the fields keep their prior values.
            if (drmDetails.Length != 0)
            {
                this.m_sPositionGain = drmDetails[0][10].ToString();
                this.m_sFFGain = drmDetails[0][11].ToString();
            }
            // The title is the localised form name followed by the axis name. m_sLanguage is
            // parsed as the index into the table of names.
            this.Text = libUI.FormName.CALF070[Int32.Parse(m_sLanguage)] + m_sAxisName;

            // The axis intervals are scaled from the maximum stroke, speed and acceleration worked
            // out above.
            this.m_dPosInterval = GetPosInterval(m_dblMaxStroke);
            this.m_dVelInterval = GetVelInterval(m_dblMaxSpeed);
            this.m_dAccInterval = GetAccInterval(m_dblMaxG);

            CopyAreaRect.Parent = this.dgvPosition01;

            // A clipboard viewer reports clipboard changes to OnClipBoardChanged. With the grid's
            // built-in copy disabled, copying goes through the form's own handling.
            cbViewer = new clsClipboardViewer(this);
            cbViewer.ClipboardHandler += new cbEventHandler(this.OnClipBoardChanged);
            dgvPosition01.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;

            // Two 150 ms timers, one for the form and one for grid cells. They are created here
            // but not started.
            timer = new System.Windows.Forms.Timer();
            timer.Tick += new EventHandler(OnTick_FormsTimer);
            timer.Interval = 150;
            timerCell = new System.Windows.Forms.Timer();
            timerCell.Tick += new EventHandler(OnTick_DGVTimer);
            timerCell.Interval = 150;
        }

        /// <summary>
        /// Redo/Undoをタブに追加する
        /// </summary>
        private void AddRedoUndoTsb(object[] redoParams, object[] undoParams)
        {
            // Picks the redo and undo handlers from the operation type in slot 3. ADD and
            // DUPLICATE are undone by removing the position. Every other type is treated as a
            // delete and undone by putting the row back.
            Undo_DispNormal funcRedo = null;
            Redo_DispNormal funcUndo = null;

            if (((enOperationType)redoParams[3] == enOperationType.OPERATION_TYPE_ADD)
                || ((enOperationType)redoParams[3] == enOperationType.OPERATION_TYPE_DUPLICATE))
            {
                funcRedo = new Undo_DispNormal(RedoAdd_DispNormal);
                funcUndo = new Redo_DispNormal(UndoAdd_DispNormal);
            }
            else
            {
                funcRedo = new Undo_DispNormal(RedoDelete_DispNormal);
                funcUndo = new Redo_DispNormal(UndoDelete_DispNormal);
            }

            // Each parameter array is wrapped in a one-element array. That matches the single
            // object[] parameter the handlers take.
            object[] redoParamsList = new object[]{
                redoParams
            };
            object[] undoParamsList = new object[]{
                undoParams
            };

            undoRedoManager.Do(funcRedo, redoParamsList, funcUndo, undoParamsList);
        }

        /// <summary>
        /// Reverses an add or duplicate. Slot 5 holds the position ID, and a row with that axis and
        /// ID must exist, because drm[0] is read without checking.
        /// </summary>
        private void UndoAdd_DispNormal(object[] listParams)
        {
            int iPositionID = (int)listParams[5];
            DataRow[] drm;
            m_blUndoRedo = true;

            drm = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis + " = " + m_iNoAxis
                                                        + " AND " + libUI.enPositionSetting.PositionID + " = " + iPositionID);
            // The data row is removed first, and the sorted selection for the axis is taken again
            // before the tabs change.
            MainForm.m_dtblPositionData.Rows.Remove(drm[0]);

            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, libUI.enPositionSetting.PositionID.ToString());

            // タブを削除します
            tabPosition.TabPages.RemoveAt(iPositionID - 1);
            m_iSelectCurrTabNo = tabPosition.SelectedIndex;

            //ポジションの追加
            if (m_drmPositionData_tmp.Length == 63)
            {
                TabPage tabPageNew = tabPositionAdd;
                initTabPage(tabPageNew, tabPageNew, libUI.Const.OnOff.ON);
                tabPosition.TabPages.Add(tabPageNew);
                tabPageNew.Text = libUI.CALF070.ADD[Int32.Parse(m_sLanguage)];

            }

            setOldValue();
            m_blUndoRedo = false;
        }

        /// <summary>
        /// Replays an add or a duplicate. A duplicate copies the position at slot 2 into the new ID
        /// from slot 5, and the new tab goes at index ID minus one.
        /// </summary>
        private void RedoAdd_DispNormal(object[] listParams)
        {
            int iPositionID = (int)listParams[5];

            m_blUndoRedo = true;

            //RedoUndoの判定
            if ((enOperationType)listParams[3] == enOperationType.OPERATION_TYPE_ADD)
            {
                AddPosition(iPositionID);
            }
            else
            {
                int iNoPositionDesSrc = (int)listParams[2];
                DuplicatePositionData(iNoPositionDesSrc, iPositionID);
            }

            AddTabPage(iPositionID - 1);

            // The table is replaced by a sorted copy ordered by axis, then position ID. Rows
            // selected earlier belong to the old table, so the selection is taken again
            // afterwards.
            DataView dv = new DataView(MainForm.m_dtblPositionData.Copy());
            dv.Sort = libUI.enPositionSetting.Axis.ToString() + " , " + libUI.enPositionSetting.PositionID.ToString();
            MainForm.m_dtblPositionData = dv.ToTable().Copy();

            // Any change to the positions marks the main form's results as not calculated.
            MainForm.IsCalculated = false;

            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, libUI.enPositionSetting.PositionID.ToString());
            setOldValue();
            // The newly added position's tab is selected.
            tabPosition.SelectedTab = tabPosition.TabPages[iPositionID - 1];
            m_blUndoRedo = false;
        }

        /// <summary>
        /// Puts back a deleted position. It rebuilds the row from saved values, places its tab at
        /// the index from slot 2, and selects that tab.
        /// </summary>
        private void UndoDelete_DispNormal(object[] listParams)
        {
            int iPositionID = (int)listParams[5];
            int iNoPositionDes = (int)listParams[2];

            m_blUndoRedo = true;

            // Columns 0 to 2 hold the axis, the ID and a generated name. Saved slots 6 to 12 map
            // to columns 3 to 9 in order. Slots 15 to 18 go to columns 10 to 13, and slots 13 and
            // 14 go to columns 14 and 15.
            DataRow row = MainForm.m_dtblPositionData.NewRow();
            row[1] = iPositionID;
            row[2] = SetPositionName(iPositionID);
            row[0] = m_iNoAxis;
            row[3] = listParams[6];
            row[4] = listParams[7];
            row[5] = listParams[8];
            row[6] = listParams[9];
            row[7] = listParams[10];
            row[8] = listParams[11];
            row[9] = listParams[12];
            row[10] = listParams[15];
            row[11] = listParams[16];
            row[12] = listParams[17];
            row[13] = listParams[18];
            row[14] = listParams[13];
            row[15] = listParams[14];
            MainForm.m_dtblPositionData.Rows.Add(row);

            // This selection is refreshed before AddTabPage runs. It is taken again after the
            // sort, because the sort builds a new table object.
            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, libUI.enPositionSetting.PositionID.ToString());

            // タブを追加します
            AddTabPage(iNoPositionDes);

            DataView dv = new DataView(MainForm.m_dtblPositionData.Copy());
            dv.Sort = libUI.enPositionSetting.Axis.ToString() + " , " + libUI.enPositionSetting.PositionID.ToString();
            MainForm.m_dtblPositionData = dv.ToTable().Copy();

            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, libUI.enPositionSetting.PositionID.ToString());
            setOldValue();

            tabPosition.SelectedTab = tabPosition.TabPages[iNoPositionDes];
            m_blUndoRedo = false;
        }

        /// <summary>
        /// Replays a delete. The row is found by the ID in slot 5, but the tab is removed at the
        /// index in slot 2, so the two values are used separately.
        /// </summary>
        private void RedoDelete_DispNormal(object[] listParams)
        {
            int iPositionID = (int)listParams[5];
            int iNoPosition = (int)listParams[2];
            m_blUndoRedo = true;

            DataRow[] drm = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis + " = " + m_iNoAxis
                                                                + " AND " + libUI.enPositionSetting.PositionID + " = " + iPositionID);
            MainForm.m_dtblPositionData.Rows.Remove(drm[0]);

            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, libUI.enPositionSetting.PositionID.ToString());

            // タブを削除します
            tabPosition.TabPages.RemoveAt(iNoPosition);
            m_iSelectCurrTabNo = tabPosition.SelectedIndex;

            //ポジションの追加
            if (m_drmPositionData_tmp.Length == 63)
            {
                TabPage tabPageNew = tabPositionAdd;
                initTabPage(tabPageNew, tabPageNew, libUI.Const.OnOff.ON);
                tabPosition.TabPages.Add(tabPageNew);
                tabPageNew.Text = libUI.CALF070.ADD[Int32.Parse(m_sLanguage)];
            }

            setOldValue();

            m_blUndoRedo = false;
        }

        #region Form関連

        /// <summary>
        /// Both flags stay set for the whole load, so control events raised while filling the form
        /// see that drawing is in progress and that undo is not to be recorded.
        /// </summary>
        private void CALF070_PositionSetting_Load(object sender, System.EventArgs e)
        {
            m_blDrawing = true;
            m_blNoUndoRedo = true;

            // コントロールのラベルの言語設定
            comFuncUI.SetLanguageItem(this.Name, this.tsRibbon, this.m_sLanguage);

            // Column 9 of the actuator row is the value used as targetmotorPower in the
            // constructor. If it is empty, the form reports an error and flags itself to close
            // before any controls are built. A missing actuator row is reported the same way.
            if (m_drmActuator.Length == 0 || m_drmActuator[0][9].ToString().Equals(""))
            {
                MessageBox.Show(this, libUI.Message.E901_001[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_bErrorClose = true;
                return;
            }

            // The steps run in a fixed order. Labels, initial control state and layout are set up
            // before any position values are loaded into the controls.
            SetUnitLabelText();

            // コントロールの初期化設定
            SetControlInit();

            // コントロールの移動
            SetMoveControl();

            // グリッドの色取得
            if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sDefault) ||
                Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sBlack))
            {
                m_dgcsReadOnly.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorC8C8C8);
                m_dgcsReadOnly.ForeColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor969696);
            }
            else if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sWhite))
            {
                m_dgcsReadOnly.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorC8C8C8);
                m_dgcsReadOnly.ForeColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor969696);
            }
            else if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sRed))
            {
                m_dgcsReadOnly.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorC8C8C8);
                m_dgcsReadOnly.ForeColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor969696);
            }

            // With no saved positions, the first control set is filled for position 1 and the
            // results are marked as not calculated.
            if (m_drmPositionData_tmp.Length == 0)
            {
                SetControlValue(0, 1);

                MainForm.IsCalculated = false;
            }
            else
            {
                // The control slots are numbered from 1 in the order of the sorted rows and paired
                // with each row's own ID. The slot number and the ID can therefore differ when the
                // IDs have gaps.
                int iCnt = 1;
                foreach (DataRow drTemp in m_drmPositionData_tmp)
                {
                    int iPositionID = Int32.Parse(drTemp[1].ToString());

                    SetControlValue(iCnt, iPositionID);
                    iCnt++;
                }
            }

            // 最初のコントロールを表示する
            tabPosition.SelectedIndex = 0;
            ShowTabPage();
            pnlNormalType.Parent = this;
            pnlNormalType.Location = new Point(0, tsRibbon.Bounds.Bottom);

            SetDispType((int)tsbDispChange.Tag);

            setDatatable2DataGridView();

            chkShowDetail_Changed();

            SetSizeGridAndForm(true);

            // Drawing is marked as finished before the line and grip states are cleared, the
            // colours are applied and chart 0 is drawn.
            m_blDrawing = false;

            m_bOnline1 = false;
            m_bGripline1 = false;
            m_bOnline2 = false;
            m_bGripline2 = false;
            m_bOnline3 = false;
            m_bGripline3 = false;

            setColorSet(false);
            drawChart(0);

            // The form icon is loaded by its resource name from this assembly's
            // Properties.Resources.
            Assembly assem = Assembly.GetExecutingAssembly();
            ResourceManager res = new ResourceManager(assem.GetName().Name + ".Properties.Resources", assem);
            this.Icon = (Icon)res.GetObject("条件設定_ポジション_動作パターン画面アイコン");
            // Passes false to the main form's position-editing ribbon method. Undo recording is
            // turned back on only after that, as the last step of the load.
            MainForm.f060_RibbonEditPosForm(false);

            m_blNoUndoRedo = false;
        }

        /// <summary>
        /// Redo/UndoのDataTableをクリアする(初期化後に呼ぶ)
        /// </summary>
        private void clrRedoUndo()
        {
            // Empties both manager stacks and the flag table. The buttons are switched off
            // directly here.
            undoRedoManager.undo.Clear();
            undoRedoManager.redo.Clear();
            m_dtblPositionData_RedoUndo.Rows.Clear();
            tsbUndo.Enabled = false;
            tsbRedo.Enabled = false;
        }

        /// <summary>
        /// Redo/Undoボタンの有効状態を設定する
        /// </summary>
        private void canRedoUndo()
        {
            // Sets the buttons from the 'R' and 'U' rows in m_dtblPositionData_RedoUndo, not from
            // the manager's stacks. Each button is enabled only when at least one row carries its
            // flag.
            DataRow[] drm = m_dtblPositionData_RedoUndo.Select(libUI.enPosRedoUndo.RedoUndoFLG.ToString() + " = 'R'");

            if (drm.Length != 0)
            {
                //RedoあればRedoボタン有効化
                tsbRedo.Enabled = true;
            }
            else
            {
                tsbRedo.Enabled = false;
            }

            drm = m_dtblPositionData_RedoUndo.Select(libUI.enPosRedoUndo.RedoUndoFLG.ToString() + " = 'U'");
            if (drm.Length != 0)
            {
                //UndoあればUndoボタン有効化
                tsbUndo.Enabled = true;
            }
            else
            {
                tsbUndo.Enabled = false;
            }
        }
        #endregion Form関連
    }
}
