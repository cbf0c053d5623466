/*
 * Switches the position-setting form between its individual view and its list view, and lets the
 * user set a position value by dragging an actuator image. A mouse-down on a part image stores the
 * press point and starts movePosForCalc at the tracked pixel X, or at the current angle for the
 * rotary shape. Each mouse move turns the accumulated pixel offset into a value and writes it to
 * that shape's position text box. InputPosFix then turns the text back into pixels and moves the
 * images and the position block, so the picture follows the rounded value. On mouse-up the form is
 * saved and an undo command is recorded when the text differs from the value kept in
 * m_dicOldValue; AddTempDB and DuplicatePositionData append rows to the main form's position
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.clsUndoRedo;
using static calculatorUI.lib.libUI.Const;
using System.Linq;
using calculatorUI.Properties;
using DrawingPoint = System.Drawing.Point;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : common.MdiTopForm
    {
        #region 表示切替
        /// <summary>
        /// 「表示切替」ボタンの押下時処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生物</param>
        /// <param name="e">実行イベント</param>
        private void tsbDispChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is cast to int, so it must hold a boxed int. 0 becomes 1, and any other value
            // becomes 0.
            if ((int)tsbDispChange.Tag == 0)
            {
                tsbDispChange.Tag = 1;
            }
            else
            {
                tsbDispChange.Tag = 0;
            }

            // Runs the shared display-switch routine with the new Tag. That routine compares the
            // Tag with the stored type and returns early if nothing changed.
            cmbDispType_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// 「設定タイプ」表示処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生物</param>
        /// <param name="e">実行イベント</param>
        private void cmbDispType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While m_blDrawing is true, which is set below during the tab rebuild, a re-entrant
            // call skips the data transfer and only reapplies SetDispType.
            if (!m_blDrawing)
            {
                // 現在の表示タイプと同じ場合、処理を行わない
                if (tsbDispChange.Tag.ToString().Equals(m_dicOldValue[tsbDispChange.Name]))
                {
                    // This return also skips SetDispType. The plain key without a tab suffix is
                    // the one SetDispType writes, so the check means "already showing this type".
                    return;
                }

                // Stores the new type under a per-tab key, made of the name, "_" and the 1-based
                // tab index. This is separate from the plain key checked above.
                m_dicOldValue[tsbDispChange.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = tsbDispChange.Tag.ToString();

                // Tag "1" means list view, and any other value takes the individual-view branch.
                // In list view, the values from the individual-view controls are written into the
                // table before the grid is rebuilt from it.
                if (tsbDispChange.Tag.ToString().Equals("1"))        // リスト型表示の場合
                {
                    // 通常表示型のデータをDataTableへセットする
                    SetScren2tmpTable(m_iSelectCurrTabNo+1);

                    // 一覧表の画面制御
                    setDatatable2DataGridView();
                    chkShowDetail_Changed();

                    setColorSet(false);
                }
                else                                                // 通常表示型の場合
                {
                    // 一覧表のセルをクリアする
                    ClearCopyArea(true);

                    // 一覧表の画面制御
                    SetGridView2tmpTable();

                    //ポジション設定が0件の場合新規1件を追加
                    m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = "
                                                                                             + m_iNoAxis,
                                                                                             enPositionSetting.PositionID.ToString());
                    // If the axis has no positions, SetControlValue(0, 1) is called with position
                    // 1. The array stays empty, so both loops below do nothing.
                    if (m_drmPositionData_tmp.Length == 0)
                    {
                        SetControlValue(0, 1);
                    }

                    // Any re-entry into this method during the rebuild goes straight to
                    // SetDispType, and the data transfer above is not repeated.
                    m_blDrawing = true;

                    // メイン画面の該当軸のポジション情報を格納するDataTabl
                    CreateTabPage();

                    // Replaces the main table with a copy sorted by axis, then by position number.
                    // The row array used in the loops below was selected before this replacement.
                    DataView tmp_dataview = new DataView(MainForm.m_dtblPositionData.Copy());
                    tmp_dataview.Sort = enPositionSetting.Axis.ToString() + " , " + enPositionSetting.PositionID.ToString();
                    MainForm.m_dtblPositionData = tmp_dataview.ToTable().Copy();

                    // The first pass draws each chart slot by index. The second pass loads each
                    // position's values into slot i+1 and draws it again.
                    for (int i = 0; i < m_drmPositionData_tmp.Length; i++)
                    {
                        drawChart(i);
                    }

                    for (int i = 0; i <= m_drmPositionData_tmp.Length - 1; i++)
                    {
                        // Column 1 of a position row holds the position number. It is parsed as an
                        // int here and used to fill that slot.
                        int pos_id = int.Parse(m_drmPositionData_tmp[i][1].ToString());
                        SetControlValue(i + 1, pos_id);
                        drawChart(i);
                    }

                    tabPosition.SelectedTab = tabPosition.TabPages[0];

                    m_blDrawing = false;

                    ShowTabPage();
                }

                // Undo/redo history is cleared after either branch runs, but not on the early
                // return above.
                clrRedoUndo();
            }
            // Runs even when m_blDrawing was set, so a re-entrant call still refreshes the panels
            // and the toolbar.
            SetDispType((int)tsbDispChange.Tag);


        }

        /// <summary>
        /// 注目画面の編集メニュー等を制御する
        /// </summary>
        /// <param name="iDispType">表示タイプ</param>
        public void SetDispType(int iDispType)
        {
            // Updates both Tag and the plain m_dicOldValue key. The switch routine's early return
            // compares against this key, so calling this method directly marks iDispType as the
            // current type.
            tsbDispChange.Tag = iDispType;
            m_dicOldValue[tsbDispChange.Name] = iDispType.ToString();

            // 0 shows the individual panel with form auto-scroll turned on. Any other value shows
            // the list panel with auto-scroll turned off.
            if (iDispType == 0)       // 通常型表示 : 個別型表示
            {
                tsbDispChange.Image = Resources.IC32_条件設定ポジション設定_表示切替_個別一覧;
                this.AutoScroll = true;
                pnlNormalType.Visible = true;
                pnlList.Visible = false;

                chkShowDetail.Enabled = false;
                lblShowDetail.Enabled = false;
                tsbInsert.Enabled = false;
                tsbInsert.Visible = false;
                tsbAdd.Visible = true;

                chkShowDetail.Visible = false;
                lblShowDetail.Visible = false;

                // m_sLanguage is parsed as an int and used as an index into the button-text array.
                // It must therefore be a numeric string within the array's range.
                tsbDuplicate.Text = Const.CALF070.NameDuplicateButton_Single[int.Parse(m_sLanguage)];

                setFormGuide();
            }
            else                                                                        // 個別型表示 : 一覧表表示
            {
                tsbDispChange.Image = Resources.IC32_条件設定ポジション設定_表示切替_一覧個別;
                this.AutoScroll = false;
                pnlNormalType.Visible = false;
                pnlList.Visible = true;

                chkShowDetail.Enabled = true;
                lblShowDetail.Enabled = true;
                tsbInsert.Enabled = true;
                // Only the list branch enables tsbDelete; the individual branch leaves its state
                // unchanged. SetToolBarButtonEnabled then runs for both branches.
                tsbDelete.Enabled = true;
                tsbInsert.Visible = true;
                tsbAdd.Visible = false;

                chkShowDetail.Visible = true;
                lblShowDetail.Visible = true;
                // Gives the list grid focus.
                dgvPosition01.Select();

                tsbDuplicate.Text = Const.CALF070.NameDuplicateButton_Table[int.Parse(m_sLanguage)];

                setFormGuide();
            }
            SetToolBarButtonEnabled();
            // The main form's ribbon gets the same type. After that, the size adjustment runs and
            // the column-width handler is called directly with null arguments.
            this.MainForm.f070_RibbonEditPos(iDispType);

            // 表示タイプに合わせて、注目画面の一覧表幅、通常型表示のポジションブロック幅／高さ調整
            SetSizeGridAndForm(false);

            // 一覧表の列幅をポジションブロックのマージンに合わせる
            dgvPosition01_ColumnWidthChanged(null, null);
        }
        #endregion 表示切替

        #region ポジション設定制御

        /// <summary>
        /// スライダー用PictureBoxのマウスイベント（Down）
        /// </summary>
        private void pbx_MouseDown(object sender, MouseEventArgs e)
        {
            // sender is cast to Control so its Location can shift the event's coordinates.
            Control ctrl = (Control)sender;
            m_blIsDragging = true;
            // The press point is stored in the parent's coordinates, as the event offset plus the
            // image's Location. Example: e.X 10 on an image at X 120 gives 130. This matches what
            // the form's MouseMove receives, whether it comes directly or through the PathParent
            // forwarders.
            m_PosDragging = new DrawingPoint(e.X + ctrl.Location.X, e.Y + ctrl.Location.Y);

            // movePosForCalc becomes the pixel X being tracked, or the current angle for the
            // rotary shape. MouseMove adds each delta to it.
            switch (this.m_iShapeAct)
            {
                case 1:     // スライダー
                    m_pbxActDragging = (PictureBox)sender;
                    movePosForCalc = ((PictureBox)sender).Location.X;
                    break;
                case 2:     // ロッド
                    m_pbxActDragging = (PictureBox)sender;
                    movePosForCalc = ((PictureBox)sender).Location.X;
                    break;
                case 3:     // テーブル
                    // For the table shape the active image is not replaced by the sender. It stays
                    // as SetMoveControl assigned it, so pressing either the slider or the rod
                    // tracks the same X.
                    movePosForCalc = m_pbxActDragging.Location.X;
                    break;
                case 4:     // アーム
                    m_pbxActDragging = (PictureBox)sender;
                    movePosForCalc = ((PictureBox)sender).Location.X;
                    break;
                case 5:     // グリッパー
                case 6:
                    m_pbxActDragging = (PictureBox)sender;
                    // The fourth underscore-separated part of the image name tells "L" from "R". A
                    // name with fewer parts would throw here.
                    if (((PictureBox)sender).Name.Split('_')[3] == "L")
                    {
                        m_pbxActDragging2 = pb_GripType_Slider_R;
                        movePosForCalc = ((PictureBox)sender).Location.X;
                        m_bDraggingGripRight = false;
                    }
                    else
                    {
                        // In both branches movePosForCalc is the left half's X. Pressing the right
                        // half sets m_bDraggingGripRight, so MouseMove inverts the horizontal
                        // delta.
                        m_pbxActDragging2 = pb_GripType_Slider_L;
                        movePosForCalc = m_pbxActDragging2.Location.X;
                        m_bDraggingGripRight = true;
                    }
                    break;
                case 7:     // 回転テーブル
                    m_pbxActDragging = (PictureBox)sender;
                    // The rotary shape accumulates degrees rather than pixels, starting from the
                    // displayed angle.
                    movePosForCalc = m_fCurAngle;
                    break;
                // For any other shape the dragging flag is still set, but nothing is tracked.
                default:
                    break;
            }
        }

        /// <summary>
        /// 親PictureBoxの外にマウスが移動したときのイベント
        /// </summary>
        private void MouseMove_PathParent(object sender, MouseEventArgs e)
        {
            // Child images raise mouse events in their own coordinates. This adds the child's
            // Location to get parent coordinates, then forwards the event to the form handler with
            // the parent as sender.
            if (m_blIsDragging)
            {
                Control ctrl = (Control)sender;
                MouseEventArgs args = new MouseEventArgs(
                    e.Button,
                    e.Clicks,
                    e.X + ctrl.Location.X,
                    e.Y + ctrl.Location.Y,
                    e.Delta);
                CALF070_PositionSetting_MouseMove(ctrl.Parent, args);
            }
        }

        /// <summary>
        /// 親PictureBoxの外にマウスが移動したときのイベント
        /// </summary>
        private void MouseUp_PathParent(object sender, MouseEventArgs e)
        {
            // Applies the same translation on release, so ending a drag over an image still
            // reaches the form's MouseUp.
            if (m_blIsDragging)
            {
                Control ctrl = (Control)sender;
                MouseEventArgs args = new MouseEventArgs(
                    e.Button,
                    e.Clicks,
                    e.X + ctrl.Location.X,
                    e.Y + ctrl.Location.Y,
                    e.Delta);

                CALF070_PositionSetting_MouseUp(ctrl.Parent, args);
            }
        }

        /// <summary>
        /// マウスMove
        /// </summary>
        private void CALF070_PositionSetting_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_blIsDragging)
            {
                // This is the movement since the previous event only. m_PosDragging is reset at
                // the end of every call, so each event adds just its new offset.
                int intMove = e.X - m_PosDragging.X;
                TextBox txtTarget = null;
                // The position field's value range is used both to scale pixels to a value and as
                // the bounds given to RoundInterval.
                double dMinValue = (double)this.GetMinValue("txtPos");
                double dMaxValue = (double)this.GetMaxValue("txtPos");
                int intMin = 0;
                int intMax = 0;

                switch (this.m_iShapeAct)
                {
                    case 1:     // スライダー
                        txtTarget = txtPosSlider;
                        intMin = m_iMinSliderPosX;
                        intMax = m_iMaxSliderPosX;
                        break;
                    case 2:     // ロッド
                        txtTarget = txtPosRod;
                        intMin = m_iMinRodPosX;
                        intMax = m_iMaxRodPosX;
                        break;
                    case 3:     // テーブル
                        txtTarget = txtPosTable;
                        intMin = m_iMinTablePosX;
                        intMax = m_iMaxTablePosX;
                        break;
                    case 4:     // アーム
                        txtTarget = txtPosArm;
                        intMin = m_iMinArmPosX;
                        intMax = m_iMaxArmPosX;
                        break;
                    case 5:     // グリッパー
                    case 6:
                        txtTarget = txtPosGrip;
                        intMin = m_iMinGripPosX;
                        intMax = m_iMaxGripPosX;
                        // The right gripper half moves opposite to the tracked left half. A 5 px
                        // rightward drag on it lowers movePosForCalc by 5.
                        if (m_bDraggingGripRight)
                        {
                            intMove *= -1;
                        }
                        break;
                    case 7:     // 回転テーブル
                        txtTarget = txtPosRotary;
                        PictureBox pb = pb_RotaryType_Parts;
                        Panel panel = this.pnlPbRotary;
                        // The pivot is the part's center, and the previous and current pointer
                        // positions are taken relative to the panel. All three are converted to
                        // screen coordinates so they can be compared.
                        DrawingPoint pbPoint = pb.PointToScreen(new DrawingPoint(pb.Width / 2, pb.Height / 2));
                        DrawingPoint toPoint = panel.PointToScreen(m_PosDragging);
                        DrawingPoint endPoint = panel.PointToScreen(e.Location);
                        // The angle from CalcAngle is added to movePosForCalc, which started at
                        // the current angle. RoundInterval, with m_dPosInterval and the field
                        // range, gives the angle that is stored and shown.
                        movePosForCalc += CalcAngle(pbPoint, toPoint, endPoint);
                        m_fCurAngle = (float)RoundInterval(movePosForCalc, m_dPosInterval, dMinValue, dMaxValue);
                        txtTarget.Text = m_fCurAngle.ToString("0.00");
                        break;
                    default:
                        break;
                }

                if (this.m_iShapeAct != 7)
                {
                    // The pixel accumulator is not clamped here. Positions past either end give
                    // values outside 0..dMaxValue, and InputPosFix then limits the text to
                    // 0..m_dblMaxStroke.
                    movePosForCalc += intMove;

                    // Maps the pixel range linearly onto 0..dMaxValue. Example: intMin 100, intMax
                    // 400, dMaxValue 300 and movePosForCalc 250 give 300 × 150 / 300 = 150. intMax
                    // must differ from intMin.
                    double dblVal = dMaxValue * (movePosForCalc - intMin)/(intMax - intMin);

                    dblVal = RoundInterval(dblVal, m_dPosInterval, dMinValue, dMaxValue);

                    txtTarget.Text = dblVal.ToString("0.00");
                }

                // InputPosFix derives the image position again from the text, so the images land
                // on the rounded value rather than on the raw pointer position.
                this.InputPosFix(tabPosition.SelectedIndex + 1, txtTarget);
                txtTarget.SelectionLength = 0;
                // Marks the main form as having unsaved changes.
                MainForm.m_blUpdate = true;
            }

            // Runs even when no drag is active, so the next mouse-down and move start from the
            // latest pointer location in the sender's coordinates.
            m_PosDragging = e.Location;

        }

        /// <summary>
        /// スライダ位置のドラッグ描画
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        /// <param name="inMoveWidth">移動量(初期値0)に移動偏差を加算する</param>
        private void MoveSliderImage(int iTabNo, int inMoveWidth)
        {
            common.VisualGroupBox gbox = gbPosSlider;

            // スライド量によって移動距離を変更
            var move = inMoveWidth;

            // Clamps the delta so the image's X stays within the slider's pixel range. Example: X
            // 390, max 400, move 25 becomes move 10, and the image lands at 400.
            if (m_pbxActDragging.Location.X + move <= m_iMinSliderPosX)
            {
                move = m_iMinSliderPosX - m_pbxActDragging.Location.X;
            }
            else if (m_pbxActDragging.Location.X + move >= m_iMaxSliderPosX)
            {
                move = m_iMaxSliderPosX - m_pbxActDragging.Location.X;
            }
            // The image and the position block move by the same clamped amount, so the block stays
            // aligned with the part.
            m_pbxActDragging.Location = new DrawingPoint(m_pbxActDragging.Location.X + move,
                m_pbxActDragging.Location.Y);

            // ポジションブロックを移動
            gbox.Location = new DrawingPoint(gbox.Location.X + move, gbox.Location.Y);
        }

        /// <summary>
        /// テーブル位置のドラッグ描画
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        /// <param name="inMoveWidth">移動量(初期値0)に移動偏差を加算する</param>
        private void MoveTableImage(int iTabNo, int inMoveWidth)
        {
            common.VisualGroupBox gbox = gbPosTable;

            // スライド量によって移動距離を変更
            var move = inMoveWidth;

            // The clamp checks only the primary image's X against the table range.
            if (m_pbxActDragging.Location.X + move <= m_iMinTablePosX)
            {
                move = m_iMinTablePosX - m_pbxActDragging.Location.X;
            }
            else if (m_pbxActDragging.Location.X + move >= m_iMaxTablePosX)
            {
                move = m_iMaxTablePosX - m_pbxActDragging.Location.X;
            }
            m_pbxActDragging.Location = new DrawingPoint(m_pbxActDragging.Location.X + move,
                m_pbxActDragging.Location.Y);
            // The second image is shifted by the same amount, so the table's two parts move
            // together.
            m_pbxActDragging2.Location = new DrawingPoint(m_pbxActDragging2.Location.X + move,
                m_pbxActDragging2.Location.Y);

            // ポジションブロックを移動
            gbox.Location = new DrawingPoint(gbox.Location.X + move, gbox.Location.Y);
        }

        /// <summary>
        /// ロッド位置のドラッグ描画
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        /// <param name="inMoveWidth">移動量(初期値0)に移動偏差を加算する</param>
        private void MoveRodImage(int iTabNo, int inMoveWidth)
        {
            common.VisualGroupBox gbox = gbPosRod;

            // スライド量によって移動距離を変更
            var move = inMoveWidth;

            // Same clamp as the slider, using the rod's pixel range.
            if (m_pbxActDragging.Location.X + move <= m_iMinRodPosX)
            {
                move = m_iMinRodPosX - m_pbxActDragging.Location.X;
            }
            else if (m_pbxActDragging.Location.X + move >= m_iMaxRodPosX)
            {
                move = m_iMaxRodPosX - m_pbxActDragging.Location.X;
            }
            m_pbxActDragging.Location = new DrawingPoint(m_pbxActDragging.Location.X + move,
                m_pbxActDragging.Location.Y);
            // ポジションブロックを移動
            gbox.Location = new DrawingPoint(gbox.Location.X + move, gbox.Location.Y);
        }

        /// <summary>
        /// スライダ位置のドラッグ描画
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        /// <param name="inMoveWidth">移動量(初期値0)に移動偏差を加算する</param>
        private void MoveGripImage(int iTabNo, int inMoveWidth)
        {
            common.VisualGroupBox gbox = gbPosGrip;

            // スライド量によって移動距離を変更
            var move = inMoveWidth;

            // In both branches the left half gets +move after clamping against its own X, and the
            // other half gets −move, so the halves move symmetrically. When the right half is
            // active, the left half is m_pbxActDragging2. Example: L at 150, R at 250, move 10
            // gives L 160 and R 240.
            if (m_pbxActDragging.Name.Split('_')[3] == "R")
            {
                if (m_pbxActDragging2.Location.X + move <= m_iMinGripPosX)
                {
                    move = m_iMinGripPosX - m_pbxActDragging2.Location.X;
                }
                else if (m_pbxActDragging2.Location.X + move >= m_iMaxGripPosX)
                {
                    move = m_iMaxGripPosX - m_pbxActDragging2.Location.X;
                }
                m_pbxActDragging2.Location = new DrawingPoint(m_pbxActDragging2.Location.X + move,
                    m_pbxActDragging2.Location.Y);
                m_pbxActDragging.Location = new DrawingPoint(m_pbxActDragging.Location.X - move,
                    m_pbxActDragging.Location.Y);
            }
            else
            {
                if (m_pbxActDragging.Location.X + move <= m_iMinGripPosX)
                {
                    move = m_iMinGripPosX - m_pbxActDragging.Location.X;
                }
                else if (m_pbxActDragging.Location.X + move >= m_iMaxGripPosX)
                {
                    move = m_iMaxGripPosX - m_pbxActDragging.Location.X;
                }
                m_pbxActDragging.Location = new DrawingPoint(m_pbxActDragging.Location.X + move,
                    m_pbxActDragging.Location.Y);
                m_pbxActDragging2.Location = new DrawingPoint(m_pbxActDragging2.Location.X - move,
                    m_pbxActDragging2.Location.Y);
            }

            // ポジションブロックを移動
            gbox.Location = new DrawingPoint(gbox.Location.X + move, gbox.Location.Y);
        }

        /// <summary>
        /// アーム位置のドラッグ描画
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        /// <param name="inMoveWidth">移動量(初期値0)に移動偏差を加算する</param>
        private void MoveArmImage(int iTabNo, int inMoveWidth)
        {
            common.VisualGroupBox gbox = this.gbPosArm;

            // スライド量によって移動距離を変更
            var move = inMoveWidth;

            // Same clamp as the slider, using the arm's pixel range.
            if (m_pbxActDragging.Location.X + move <= m_iMinArmPosX)
            {
                move = m_iMinArmPosX - m_pbxActDragging.Location.X;
            }
            else if (m_pbxActDragging.Location.X + move >= m_iMaxArmPosX)
            {
                move = m_iMaxArmPosX - m_pbxActDragging.Location.X;
            }
            m_pbxActDragging.Location = new DrawingPoint(m_pbxActDragging.Location.X + move,
                m_pbxActDragging.Location.Y);

            // ポジションブロックを移動
            gbox.Location = new DrawingPoint(gbox.Location.X + move, gbox.Location.Y);
        }

        /// <summary>
        /// 回転テーブル位置のドラッグ描画
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        /// <param name="angle">回転角度</param>
        private void MoveRotaryImage(int iTabNo, float angle)
        {
            common.VisualGroupBox gbox = this.gbPosRotary;

            DrawingPoint centerPbxPoint = new DrawingPoint(m_pbxActDragging.Location.X + m_pbxActDragging.Width / 2,
                m_pbxActDragging.Location.Y + m_pbxActDragging.Height / 2); // パーツの中心座標

            // The full angle is passed on each call together with curImage, rather than the image
            // currently shown in the box.
            m_pbxActDragging.Image = RotateImage(curImage, angle);
        }

        /// <summary>
        /// マウスUp
        /// 
        /// 注　マウスが画像範囲より外に移動すると、Upイベントが発生しません。
        ///     その際、TextBoxイベントは発生するが、スライダの位置は停止したまま動きません。
        ///     その終了後、マウスMoveが発生すると、スライダが正しく動きます。
        ///     
        /// </summary>
        private void CALF070_PositionSetting_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_blIsDragging)
            {
                // btnSave_Click runs before the dragging flag is cleared, so it still sees the
                // drag as in progress.
                btnSave_Click(null, null);
                this.m_blIsDragging = false;

                TextBox txtTarget;
                // For an unrecognised shape the method returns after clearing the flag, and no
                // undo entry is made.
                switch (this.m_iShapeAct)
                {
                    case 1:     // スライダー
                        txtTarget = this.txtPosSlider;
                        break;
                    case 2:     // ロッド
                        txtTarget = this.txtPosRod;
                        break;
                    case 3:     // テーブル
                        txtTarget = this.txtPosTable;
                        break;
                    case 4:     // アーム
                        txtTarget = this.txtPosArm;
                        break;
                    case 5:     // グリッパー
                    case 6:
                        txtTarget = this.txtPosGrip;
                        break;
                    case 7:     // 回転テーブル
                        txtTarget = this.txtPosRotary;
                        break;
                    default:
                        return;
                }

                // Compares the text with the per-tab old value, keyed by the text box name, "_"
                // and the 1-based tab. Only a change, such as "10.00" to "12.50", creates an undo
                // command.
                if (!m_dicOldValue[txtTarget.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].ToString().Equals(txtTarget.Text))
                {
                    txtTarget.Focus();
                    // The command gets the box, the old and new text, the tab control, and the
                    // current tab number as both its source and destination tab.
                    AddCommand addCmd = new AddCommand(txtTarget, m_dicOldValue[txtTarget.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()], txtTarget.Text, tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);
                    undoRedoManager.Do(addCmd);

                    // Moves the old value forward, so the next drag or edit is compared with this
                    // result and an unchanged drop adds no entry.
                    m_dicOldValue[txtTarget.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtTarget.Text;
                }
                // Puts the caret at the end of the text.
                txtTarget.SelectionStart = txtTarget.Text.Length;
            }

        }

        /// <summary>
        /// Postionの置き位置入力チェック
        /// </summary>
        private void txtPos_Leave(object sender, EventArgs e)
        {
            // Leaving the field applies the typed value to the images, refreshes the guide, and
            // sets m_FlgTextBoxFirstClick back to true.
            InputPosFix(tabPosition.SelectedIndex + 1, (TextBox)sender);
            setFormGuide();
            this.m_FlgTextBoxFirstClick = true;
        }

        /// <summary>
        /// 「Position入力」の置き位置から画像位置をチェック及び修正を行います。
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        /// <param name="tb">テキストボックス</param>
        private void InputPosFix(int iTabNo, TextBox tb)
        {

            double dbInputVal;
            int inMoveX;
            try
            {
                // Double.TryParse does not throw. Unparsable text leaves dbInputVal at 0, which
                // for the linear shapes is written back as "0.00".
                Double.TryParse(tb.Text, out dbInputVal);
            }
            catch (FormatException)
            {
                return;
            }
            // The linear shapes are clamped to 0..m_dblMaxStroke and their text is normalised to
            // two decimals. The rotary angle is clamped to the field range in its own case below.
            if (this.m_iShapeAct != 7)
            {
                if (dbInputVal > m_dblMaxStroke)
                {
                    dbInputVal = m_dblMaxStroke;
                }
                else if (dbInputVal < 0)
                {
                    dbInputVal = 0;
                }

                tb.Text = dbInputVal.ToString("0.00");
            }



            // Converts the value to pixels as inMoveX = round(value × pixel span /
            // m_dblMaxStroke), then passes target X (min + inMoveX) minus the current X. Example:
            // value 150, stroke 300, span 100..400 gives inMoveX 150 and target 250; an image at
            // 200 gets delta 50. Math.Round rounds halves to even.
            switch (this.m_iShapeAct)
            {
                case 1:     // スライダー
                    inMoveX = (int)Math.Round((dbInputVal * (m_iMaxSliderPosX - m_iMinSliderPosX) / m_dblMaxStroke));
                    MoveSliderImage(iTabNo, inMoveX + m_iMinSliderPosX - m_pbxActDragging.Location.X);
                    break;
                case 2:     // ロッド
                    inMoveX = (int)Math.Round((dbInputVal * (m_iMaxRodPosX - m_iMinRodPosX) / m_dblMaxStroke));
                    MoveRodImage(iTabNo, inMoveX + m_iMinRodPosX - m_pbxActDragging.Location.X);
                    break;
                case 3:     // テーブル
                    inMoveX = (int)Math.Round((dbInputVal * (m_iMaxTablePosX - m_iMinTablePosX) / m_dblMaxStroke));
                    MoveTableImage(iTabNo, inMoveX + m_iMinTablePosX - m_pbxActDragging.Location.X);
                    break;
                case 4:     // アーム
                    inMoveX = (int)Math.Round((dbInputVal * (m_iMaxArmPosX - m_iMinArmPosX) / m_dblMaxStroke));
                    MoveArmImage(iTabNo, inMoveX + m_iMinArmPosX - m_pbxActDragging.Location.X);
                    break;
                case 5:     // グリッパー
                case 6:
                    inMoveX = (int)Math.Round((dbInputVal * (m_iMaxGripPosX - m_iMinGripPosX) / m_dblMaxStroke));
                    // The gripper measures from the left half's X whichever half is active. This
                    // matches MoveGripImage, which moves the left half by the delta in both
                    // branches.
                    MoveGripImage(iTabNo, inMoveX + m_iMinGripPosX - pb_GripType_Slider_L.Location.X);
                    break;
                case 7:     // 回転テーブル
                    // The rotary angle is clamped to the field's min/max, written back with two
                    // decimals, and then drawn.
                    m_fCurAngle = (float)dbInputVal;
                    double dblPosStart = (double)this.GetMinValue("txtPos");
                    double dblPosEnd = (double)this.GetMaxValue("txtPos");
                    if (m_fCurAngle > dblPosEnd)
                    {
                        m_fCurAngle = (float)dblPosEnd;
                    }
                    else if (m_fCurAngle < dblPosStart)
                    {
                        m_fCurAngle = (float)dblPosStart;
                    }
                    tb.Text = m_fCurAngle.ToString("0.00");
                    MoveRotaryImage(iTabNo, m_fCurAngle);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 「Position入力」の置き位置から画像位置をチェック及び修正を行います。
        /// メイン画面から呼ばれるため、別名関数として用意しています。
        /// </summary>
        public void InputPosFixFromMain()
        {
            // Searches m_pnlPage recursively for "txtPos" followed by m_sCtrlAddName and takes the
            // first match. Indexing an empty result throws, so that box must exist.
            TextBox tb = (TextBox)this.m_pnlPage.Controls.Find("txtPos" + m_sCtrlAddName, true)[0];
            InputPosFix(tabPosition.SelectedIndex + 1, tb);
        }

        /// <summary>
        /// ポジション情報を追加します。
        /// </summary>
        /// <param name="iPosID">追加ポジションNO</param>
        private void AddPosition(int iPosID)
        {
            // Appends the new row first, then asks the main form to refresh its highlighting.
            AddTempDB(iPosID);
            MainForm.setlabelHighlighting();
       }

        /// <summary>
        /// ホジション情報をDBに登録します。
        /// </summary>
        /// <param name="iPosID">ポジションNO</param>
        private void AddTempDB(int iPosID)
        {
            // The load starts at 0 and is never changed, so the later condition is
            // LOAD_CARRIER__1KG >= 0.
            double dblUpdateLoadKg = 0;
            double dblUpdateG;
            double dblUpdateVel;
            DataTable dtbIndex = new DataTable();
            DataTable dtbMsteACCVEL = new DataTable();

            // The lead and the install direction are passed as the lookup values for the
            // load-dependent acceleration/velocity table.
            Dictionary<string, string> dicTmp = new Dictionary<string, string>();
            dicTmp.Add("ID_MODEL_DTL_LEAD", m_sLead);
            dicTmp.Add("DIR_INSTALL", m_sPostural);
            comFuncUI.GetDBData("TBL_ACC_VEL_DPND_LOAD_CARRIER", ref dtbMsteACCVEL, dicTmp);

            // Clone copies only the schema. Rows whose acceleration is at most m_dblMaxG and whose
            // load is at most m_dblMaxTransportLoad are then copied in.
            dtbIndex = dtbMsteACCVEL.Clone();
            foreach (DataRow row in dtbMsteACCVEL.Select("MAX_ACC__1G <= " + m_dblMaxG + "and LOAD_CARRIER__1KG <= " + m_dblMaxTransportLoad))
            {
                DataRow newRow = dtbIndex.NewRow();
                newRow.ItemArray = row.ItemArray;
                dtbIndex.Rows.Add(newRow);
            }

            string conditionSelection = "LOAD_CARRIER__1KG >= " + dblUpdateLoadKg;
            // If any row qualifies, the one with the highest velocity is taken, with ties broken
            // by higher acceleration. Example: rows (1000, 0.5), (1000, 0.7) and (800, 1.0) with
            // m_dblMaxSpeed 900 give G 0.7 and velocity 1000, which is capped to 900.
            if (dtbIndex.Select(conditionSelection, "MAX_ACC__1G desc").Length != 0)
            {
                DataRow[] resultSearch = dtbIndex.Select(conditionSelection, "MAX_VEL__MMpS desc, MAX_ACC__1G desc");

                dblUpdateG = Double.Parse(resultSearch[0]["MAX_ACC__1G"].ToString());
                dblUpdateVel = Double.Parse(resultSearch[0]["MAX_VEL__MMpS"].ToString());

                if (dblUpdateVel > m_dblMaxSpeed)
                {
                    dblUpdateVel = m_dblMaxSpeed;
                }
            }
            else
            {
                // With no qualifying row, the form's maximum acceleration and speed are used
                // directly.
                dblUpdateG = m_dblMaxG;
                dblUpdateVel = m_dblMaxSpeed;
            }

            // 新規行を追加する
            DataRow drm;
            drm = MainForm.m_dtblPositionData.NewRow();

            // Columns are set by index: 0 is the axis, 1 the position number and 2 the name.
            // Column 8 copies the acceleration in column 7, and the rest come from form defaults
            // or zero. The indexes must match the table's column order.
            drm[1] = iPosID;
            drm[2] = this.SetPositionName(iPosID);
            drm[0] = m_iNoAxis;
            drm[3] = 0;
            drm[4] = dblUpdateLoadKg;
            drm[5] = 0.0;
            drm[6] = dblUpdateVel;
            drm[7] = dblUpdateG;
            drm[8] = drm[7];
            drm[9] = m_dblDefPosWidth;
            drm[10] = 0;
            drm[11] = m_sPositionGain;
            drm[12] = m_sFFGain;
            drm[13] = "";
            drm[14] = m_iMaxCurRatePress;
            drm[15] = 0.0;

            // The row is appended at the end of the table. The Select that follows, sorted by
            // position number, rebuilds m_drmPositionData_tmp so the array stays ordered.
            MainForm.m_dtblPositionData.Rows.Add(drm);

            //m_drmPositionData_tmp配列の中身を確認した、配列の中身は追加と同時に並び替えしたと判断
            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = "
                                                                                 + m_iNoAxis,
                                                                                 enPositionSetting.PositionID.ToString());
    }

        /// <summary>
        /// ポジション情報を複製します。
        /// </summary>
        /// <param name="iPosIdSrc">複製元ポジションNO</param>
        /// <param name="iPosIdDst">複製先ポジションNO</param>
        private void DuplicatePositionData(int iPosIdSrc, int iPosIdDst)
        {
            // Finds the source row by axis and source number. Indexing [0] throws if that position
            // does not exist.
            DataRow drTmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " + m_iNoAxis
                                                        + " AND " + enPositionSetting.PositionID.ToString() + " = " + iPosIdSrc)[0];

            // 新規行を追加する
            DataRow drm;
            drm = MainForm.m_dtblPositionData.NewRow();

            // Only columns 0–2 get new values (axis, destination number and name); columns 3–15
            // are copied from the source row.
            drm[1] = iPosIdDst;
            drm[2] = this.SetPositionName(iPosIdDst);
            drm[0] = m_iNoAxis;
            drm[3] = drTmp[3];
            drm[4] = drTmp[4];
            drm[5] = drTmp[5];
            drm[6] = drTmp[6];
            drm[7] = drTmp[7];
            drm[8] = drTmp[8];
            drm[9] = drTmp[9];
            drm[10] = drTmp[10];
            drm[11] = drTmp[11];
            drm[12] = drTmp[12];
            drm[13] = drTmp[13];
            drm[14] = drTmp[14];
            drm[15] = drTmp[15];


            // As in AddTempDB, the row goes to the table's end, and the reselect below keeps
            // m_drmPositionData_tmp ordered by position number.
            MainForm.m_dtblPositionData.Rows.Add(drm);

            //m_drmPositionData_tmp配列の中身を確認した、配列の中身は追加と同時に並び替えしたと判断

            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = "
                                                                                 + m_iNoAxis,
                                                                                 enPositionSetting.PositionID.ToString());
        }

        /// <summary>
        /// 表示用PictureBox、移動用PictureBoxを設定します。
        /// </summary>
        private void SetMoveControl()
        {
            // Sets the default active images for each shape. InputPosFix relies on them when text
            // changes without a drag. The table and gripper shapes also set a second image, while
            // the other shapes leave m_pbxActDragging2 unchanged.
            switch (this.m_iShapeAct)
            {
                case 1:     // スライダー
                    m_pbxActDragging = pb_SliderType_Slider;
                    break;
                case 2:     // ロッド
                    m_pbxActDragging = pb_RodType_Rod;
                    break;
                case 3:     // テーブル
                    m_pbxActDragging = pb_TabType_Slider;
                    m_pbxActDragging2 = pb_TabType_Rod;
                    break;
                case 4:     // アーム
                    m_pbxActDragging = this.pb_ArmType_Rod;
                    break;
                case 5:     // グリッパー
                case 6:
                    m_pbxActDragging = pb_GripType_Slider_L; 
                    m_pbxActDragging2 = pb_GripType_Slider_R;
                    break;
                case 7:     // 回転テーブル
                    m_pbxActDragging = pb_RotaryType_Parts;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ポジション名をポジションNOから作成します。
        /// </summary>
        /// <param name="iPosNo">ポジションNO</param>
        /// <returns>ポジション名</returns>
        private string SetPositionName(int iPosNo)
        {
            // d2 pads to at least two digits: 3 gives "Pos03", 12 gives "Pos12", and 123 gives
            // "Pos123".
            return "Pos" + string.Format("{0:d2}", iPosNo);
        }

        /// <summary>
        /// 通常型表示のデータをDataTableへセットします。
        /// </summary>
        /// <param name="iTabNo">表示位置番号</param>
        private void SetScren2tmpTable(int iTabNo)
        {
            // With an empty table nothing is written, and the per-tab old value is not updated.
            if (MainForm.m_dtblPositionData.Rows.Count == 0)
            {
                return;
            }

            MyComboBoxItem mci;


            // The column mapping below depends on the order in which getTextBox and getCombo
            // return their controls.
            List<TextBox> lstTextBox = getTextBox();
            List<Label> lstLabel = getLabel();
            List<common.VisualComboBox> lstCombo = getCombo();

            DataRow[] drSelect;

            // The row is found by the position number stored as the old value, so a position
            // renumbered in the first text box still finds its row.
            drSelect = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " + m_iNoAxis
                                                        + " and " + enPositionSetting.PositionID.ToString() + " = " + m_dicOldValue[lstTextBox[0].Name + "_" + iTabNo],
                                                          null);

            // The old value is replaced with the current text before the match is checked. Even
            // when no row is found, the next call therefore looks up the new number.
            m_dicOldValue[lstTextBox[0].Name + "_" + iTabNo] = lstTextBox[0].Text;

            // 該当件数が0件の場合は何もしない
            if (drSelect.Length == 0) return;

            m_dicOldValue[lstTextBox[0].Name + "_" + iTabNo] = lstTextBox[0].Text;

            // Mapping: box 0 sets the number and the name, box 1 sets column 13, and boxes 2 to 9
            // set columns 7, 6, 8, 4, 9, 14, 15 and 5. int.Parse on boxes 0 and 7 throws on
            // non-integer text.
            drSelect[0][1] = lstTextBox[0].Text;
            drSelect[0][2] = this.SetPositionName(int.Parse(lstTextBox[0].Text));
            drSelect[0][13] = lstTextBox[1].Text;

            // The combo selections supply columns 3 and 10 through their Id. Each combo needs a
            // selected item, or the Id access fails.
            mci = (MyComboBoxItem)lstCombo[0].SelectedItem;
            drSelect[0][3] = mci.Id;

            mci = (MyComboBoxItem)lstCombo[1].SelectedItem;
            drSelect[0][10] = mci.Id;

            drSelect[0][7] = lstTextBox[2].Text;
            drSelect[0][6] = lstTextBox[3].Text;
            drSelect[0][8] = lstTextBox[4].Text;
            drSelect[0][4] = lstTextBox[5].Text;
            drSelect[0][9] = lstTextBox[6].Text;

            drSelect[0][14] = int.Parse(lstTextBox[7].Text);
            drSelect[0][15] = lstTextBox[8].Text;
            drSelect[0][5] = lstTextBox[9].Text;
        }

        /// <summary>
        /// The third name part, "Rod" or not, picks which partner image to look up. Both parts get
        /// the highlighted images, so hovering either one highlights the whole table. The partner
        /// must exist under m_pnlPage.
        /// </summary>
        private void pb_TabType_Slider_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            string[] names = pb.Name.Split('_');
            if (names[2] == "Rod")
            {
                ((PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_Slider", true)[0]).Image
                    = Resources.PositionSettingImage_Table_Slider2;
                pb.Image = Resources.PositionSettingImage_Table_Rod2;
            }
            else
            {
                pb.Image = Resources.PositionSettingImage_Table_Slider2;
                ((PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_Rod", true)[0]).Image
                    = Resources.PositionSettingImage_Table_Rod2;
            }
        }

        /// <summary>
        /// Restores the normal images on both table parts, finding the partner the same way as on
        /// enter.
        /// </summary>
        private void pb_TabType_Slider_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            string[] names = pb.Name.Split('_');
            if (names[2] == "Rod")
            {
                ((PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_Slider", true)[0]).Image
                    = Resources.PositionSettingImage_Table_Slider;
                pb.Image = Resources.PositionSettingImage_Table_Rod;
            }
            else
            {
                pb.Image = Resources.PositionSettingImage_Table_Slider;
                ((PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_Rod", true)[0]).Image
                    = Resources.PositionSettingImage_Table_Rod;
            }
        }

        /// <summary>
        /// Swaps to the highlighted image on hover; the matching MouseLeave restores the normal
        /// one.
        /// </summary>
        private void pb_SliderType_Slider_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Image = Resources.PositionSettingImage_Slider_Slider2;
        }

        private void pb_SliderType_Slider_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Image = Resources.PositionSettingImage_Slider_Slider;
        }

        private void pb_RodType_Rod_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Image = Resources.PositionSettingImage_Rod_Rod2;
        }

        private void pb_RodType_Rod_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Image = Resources.PositionSettingImage_Rod_Rod;
        }

        /// <summary>
        /// Both branches look up the L and R halves from the same name stem and set both
        /// highlighted images, so hovering either half highlights the pair.
        /// </summary>
        private void pb_GripType_Slider_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            string[] names = pb.Name.Split('_');
            if (names[3] == "R")
            {
                PictureBox pbL = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_L", true)[0];
                PictureBox pbR = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_R", true)[0];

                pbL.Image = Resources.PositionSettingImage_Gripper_Slider_left2;
                pbR.Image = Resources.PositionSettingImage_Gripper_Slider_right2;
            }
            else
            {
                PictureBox pbL = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_L", true)[0];
                PictureBox pbR = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_R", true)[0];

                pbL.Image = Resources.PositionSettingImage_Gripper_Slider_left2;
                pbR.Image = Resources.PositionSettingImage_Gripper_Slider_right2;
            }
        }

        /// <summary>
        /// Restores the normal images on both gripper halves, whichever half the pointer leaves.
        /// </summary>
        private void pb_GripType_Slider_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            string[] names = pb.Name.Split('_');
            if (names[3] == "R")
            {
                PictureBox pbL = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_L", true)[0];
                PictureBox pbR = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_R", true)[0];

                pbL.Image = Resources.PositionSettingImage_Gripper_Slider_left;
                pbR.Image = Resources.PositionSettingImage_Gripper_Slider_right;
            }
            else
            {
                PictureBox pbL = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_L", true)[0];
                PictureBox pbR = (PictureBox)this.m_pnlPage.Controls.Find(names[0] + "_" + names[1] + "_" + names[2] + "_R", true)[0];

                pbL.Image = Resources.PositionSettingImage_Gripper_Slider_left;
                pbR.Image = Resources.PositionSettingImage_Gripper_Slider_right;
            }
        }

        /// <summary>
        /// Swaps to the highlighted arm image on hover; MouseLeave restores the normal one.
        /// </summary>
        private void pb_ArmType_Rod_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Image = Resources.PositionSettingImage_Arm_Rod2;
        }

        private void pb_ArmType_Rod_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Image = Resources.PositionSettingImage_Arm_Rod;
        }
        #endregion ポジション設定制御
    }
}
