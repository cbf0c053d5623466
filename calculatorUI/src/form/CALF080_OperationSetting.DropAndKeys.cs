/*
 * Edits the per-axis step tables of one operation pattern in response to mouse drops,
 * double-clicks and keys, and keeps the focused cell scrolled into view. All handlers share the
 * focus cell m_PosFocus (Row picks the table, Column is the 0-based step column) and the step rows
 * of m_frmCALF050.m_dtblOperationSetting_Ope, where a row's Step equals its column plus one and
 * rows are matched by Pattern plus either a quoted UserIO ID (IDs starting with "UIO") or a
 * numeric Axis. Before an edit, a full copy of that table is pushed through AddCommand and
 * RedoUndo_Do; a confirmed edit clears all redo entries, and a cancelled or failed one pops the
 * snapshot with clr1Undo. The mouse-up, double-click and key-press handlers finish by calling
 * Limitation when stUndo holds more entries than m_iOuterPnlPosX. Scrolling works in two layers:
 * each row's TableLayoutPanel scrolls by whole columns, then SetOuterScroll moves PnlPatternList
 * so that row and column are visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.common;
using System.Drawing.Printing;
using System.Text.Json;
using calculatorDLL.lib;
using System.Security.Policy;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF080_OperationSetting : MdiTopForm
    {
        #region ***** メニュー表の操作一覧（共通処理）*****
        /// <summary>
        /// Ends a part drag. With no drag in progress only the undo trim at the bottom runs. A
        /// release outside every cell (m_iColDragInCell &lt; 0) sends the part back to the parts
        /// list, deletes it over the trash can, or returns it to its start cell. A release on a
        /// cell checks the axis, pushes an undo snapshot, lets PartsDrop accept or refuse the part,
        /// and then renumbers steps and places a picture.
        /// </summary>
        private void OperationSettingForm_MouseUp(object sender, MouseEventArgs e)
        {
            // Starts true only for a drag that began in the parts list, and PartsDrop may change
            // it by ref. After an accepted drop, false moves the dragged picture and renumbers
            // steps, while true puts a freshly drawn picture into the focus cell.
            bool blSameStep = false;

            // Index into m_pbLockedParts, parsed from the dragged picture's Tag, so the Tag must
            // hold an integer string or int.Parse throws.
            int iPartGrip = -1;

            if (m_bIsDraggingParts)
            {
                iPartGrip = int.Parse(m_pbDraggingParts.Tag.ToString());

                // 部品一覧からドラッグしてきてそのまま同じ場所にドロップして来た場合
                if (m_iAxisDragStart < 0 && m_iColDragStart < 0)
                {
                    blSameStep = true;
                }
                // A negative drop column means the pointer was over no table cell when the button
                // came up.
                if (m_iColDragInCell < 0)
                {
                    //ドラッグ開始もドロップ先も部品一覧の場合、位置を戻して終了する。
                    if (m_iColDragStart < 0)
                    {
                        // Snaps the picture back onto its locked twin in the parts list, offset by
                        // 2 px. Example: twin at (10, 20) inside a panel at (100, 300) gives (112,
                        // 322).
                        m_pbDraggingParts.Location = new Point(
                            m_pbLockedParts[iPartGrip].Location.X + PnlPartsList.Location.X + 2,
                            m_pbLockedParts[iPartGrip].Location.Y + PnlPartsList.Location.Y + 2);
                    }
                    else
                    {
                        // ゴミ箱上で離したなら削除。
                        var pntScreen = PointToScreen(e.Location);
                        // Pointer and trash can are both compared in screen coordinates, so the
                        // test holds whichever containers they sit in.
                        if (Pb_TrashCan.RectangleToScreen(Pb_TrashCan.ClientRectangle).Contains(pntScreen))
                        {
                            // Removes the step at the start cell; the picture is hidden instead of
                            // being re-added to the table.
                            tlpCellDelete(m_iAxisDragStart, m_iPartsRowNo, m_iColDragStart);
                            m_pbDraggingParts.Visible = false;
                            labelHighlighting();
                        }
                        else
                        {
                            // テーブルの外で離した場合にはもとに戻す。
                            m_AllTablePanels[m_iAxisDragStart].Controls.Add(m_pbDraggingParts, m_iColDragStart, 1);
                        }
                    }
                }
                else
                {
                    //落とし物の動作と、挿入位置を伝達。
                    m_PosFocus.Row = m_iAxisDragInCell;
                    // From here on the focus cell is the drop cell, so the undo key, getStepData
                    // and getAxisIDFromPosition all address the target.
                    m_PosFocus.Column = m_iColDragInCell;

                    //新しく落とし直された部品の場所。
                    int iPartLeft = -1;

                    // ドロップ先が同一動作なら、ドロップ先のマウスポインタの位置は被ドロップ動作に保管してある。
                    // ドロップ位置が別動作の場合(部品が大きいので、落としたセルを挟んで前後の部品を被っていて大きく重なる場合があるので)、マウスポインタで新しい動作のAxisIDを取得。
                    var pntCursor = PointToScreen(e.Location);
                    // The axis is read from the pointer's screen position rather than from
                    // m_iAxisDragInCell. A "UIO" prefix marks a UserIO row; any other ID is looked
                    // up in m_dtblActuator, and Select(...)[0] needs a matching row to exist.
                    string strDropDistAxisID = GetAxisIDFromPoint(pntCursor);
                    if (!strDropDistAxisID.StartsWith("UIO"))
                    {
                        // 制御、工程計時の場合はCtlコード等、何も設定されていないとEXEエラーになるので警告
                        DataRow drAxis = m_frmCALF050.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + strDropDistAxisID + "'")[0];
                        // A non-UserIO axis with an empty series, type or stroke is refused. The
                        // user is warned, and the drag is cancelled without any undo entry or
                        // table change.
                        if (drAxis[(int)CondSetFile.enActuatorCol.Series].ToString().Equals("") || drAxis[(int)CondSetFile.enActuatorCol.Type].ToString().Equals("") || drAxis[(int)CondSetFile.enActuatorCol.Stroke].ToString().Equals(""))
                        {
                            // Same test as chkActuator, but this early return skips the common
                            // reset at the end of the method, so the drag state is cleared here by
                            // hand.
                            MessageBox.Show(this,
                                Message.E080_003[int.Parse(m_sLanguage)],
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                            m_pbDraggingParts.Location = new Point(
                                m_pbLockedParts[iPartGrip].Location.X + PnlPartsList.Location.X + 2,
                                m_pbLockedParts[iPartGrip].Location.Y + PnlPartsList.Location.Y + 2);

                            m_bIsDraggingParts = false;
                            m_pbDraggingParts.Cursor = Cursors.Default;
                            m_pbDraggingParts = null;
                            pnlRect.Hide();
                            m_iAxisDragStart = -1;
                            m_iColDragStart = -1;
                            // Repaints the focus row after the cancelled drop.
                            m_AllTablePanels[m_PosFocus.Row].Refresh();
                            return;
                        }
                    }

                    // なにかドロップ処理(取り消しコマンド追加)
                    if (!m_iAxisDragStart.Equals(m_iAxisDragInCell) || !m_iColDragStart.Equals(m_iColDragInCell))
                    {
                        // A snapshot is taken only when the drop cell differs from the start cell;
                        // a drag from the parts list (start -1, -1) always differs. The key joins
                        // operation and axis, e.g. operation 3 on axis 5 gives "3_5".
                        DataTable dtblUndo = new DataTable();
                        // Full copy of the step table taken before PartsDrop changes anything, so
                        // undo restores the state before the drop.
                        dtblUndo = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();
                        m_stRedoUndoCommand_Undo = AddCommand(dtblUndo, m_iOperationNo.ToString() + "_" + strDropDistAxisID, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
                        RedoUndo_Do(m_stRedoUndoCommand_Undo, false);

                        // Remembers the row of this edit for redo.
                        m_iRedoRow = m_PosFocus.Row;
                    }

                    // PartsDrop sets this by ref; on a refused drop, true means a second undo
                    // entry has to be popped.
                    bool blMove = false;
                    // PartsDrop returns whether the part was accepted, and can rewrite blSameStep,
                    // iPartLeft and blMove through their refs.
                    if (PartsDrop(iPartGrip, ref blSameStep, ref iPartLeft, ref blMove))    // 2.3.0 部品引き渡し変更
                    {
                        // 部品をTableLayoutPanelにセットし直す
                        if (!blSameStep) // 同一ステップで動作切り替え
                        {
                            // Reordering within one axis. The dragged step is parked at Step 999
                            // so it stays outside the shifted range; each step from drop+1 up to
                            // iPartLeft moves up by one; then the row fetched with column argument
                            // "998" gets Step drop+1. Example: drop column 1, iPartLeft 4: steps
                            // 2, 3, 4 become 3, 4, 5 and the parked row becomes 2. When the two
                            // columns are equal, the start step is simply renumbered to drop+1.
                            if (m_iColDragInCell != iPartLeft)
                            {
                                // ドラッグした先が、ドラッグ元よりも後の場合（後段にドロップした）
                                getStepData(m_iOperationNo.ToString(), strDropDistAxisID, m_iColDragStart.ToString())[(int)enOperationSetting_Ope.Step] = 999;

                                DataRow[] drOpeSet;
                                // UserIO IDs are compared as quoted strings, actuator IDs as
                                // unquoted numbers, and rows come back sorted by Step.
                                if (strDropDistAxisID.StartsWith("UIO"))
                                {
                                    drOpeSet = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                                        enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString()
                                        + " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + strDropDistAxisID + "'"
                                        + " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_iColDragInCell + 1)
                                        + " AND " + enOperationSetting_Ope.Step.ToString() + " < " + (iPartLeft + 1)
                                        , enOperationSetting_Ope.Step.ToString());
                                }
                                else
                                {
                                    drOpeSet = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                                        enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString()
                                        + " AND " + enOperationSetting_Ope.Axis.ToString() + " = " + strDropDistAxisID
                                        + " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_iColDragInCell + 1)
                                        + " AND " + enOperationSetting_Ope.Step.ToString() + " < " + (iPartLeft + 1)
                                        , enOperationSetting_Ope.Step.ToString());
                                }
                                for (int i = 0; i < drOpeSet.Length; i++)
                                {
                                    // Each row's Step is read as text and written back one higher.
                                    drOpeSet[i][(int)enOperationSetting_Ope.Step] = int.Parse(drOpeSet[i][(int)enOperationSetting_Ope.Step].ToString()) + 1;
                                }
                                getStepData(m_iOperationNo.ToString(), strDropDistAxisID, "998")[(int)enOperationSetting_Ope.Step] = (int)(m_iColDragInCell + 1);
                            }
                            else
                            {
                                // 落とし先が、落とし元よりも前の場合（後段から前段に戻した場合）
                                getStepData(m_iOperationNo.ToString(), strDropDistAxisID, m_iColDragStart.ToString())[(int)enOperationSetting_Ope.Step] = (int)m_iColDragInCell + 1;
                            }
                            // Moves the existing picture control into the parts row (row 1) of the
                            // drop table.
                            m_AllTablePanels[m_iAxisDragInCell].Controls.Add(m_pbDraggingParts, m_iColDragInCell, 1);
                        }
                        else
                        {
                            //そのまま移動させるか、部品一覧に戻して終了する。
                            if (m_iAxisDragStart < 0 && m_iColDragStart < 0)
                            {
                                // A list drag puts its picture back in the parts list; a table
                                // drag hides the old picture. Either way a new picture drawn from
                                // the step data fills the drop cell.
                                m_pbDraggingParts.Location = new Point(
                                    m_pbLockedParts[iPartGrip].Location.X + PnlPartsList.Location.X + 2,
                                    m_pbLockedParts[iPartGrip].Location.Y + PnlPartsList.Location.Y + 2);
                            }
                            else
                            {
                                m_pbDraggingParts.Visible = false;
                            }

                            // Step data of the focus column, used to draw the new picture.
                            DataRow drOpeSet = getStepData(m_iOperationNo.ToString(), strDropDistAxisID, m_PosFocus.Column.ToString());
                            // ドロップ先に部品を設定する。
                            m_AllTablePanels[m_iAxisDragInCell].Controls.Add(CreateDrawPictureBox(m_PosFocus.Row, m_PosFocus.Column, drOpeSet), m_iColDragInCell, 1);
                            // Repaints the whole form so the new picture shows at once.
                            this.Refresh();
                        }
                        string strAxisID = getAxisIDFromPosition(m_PosFocus.Row);
                        //通常動作か、UserIOを判定。
                        if (strAxisID.StartsWith("UIO"))
                        {
                            //UserIO
                            DataRow drStepDatas = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                                enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString()
                                + " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + strAxisID + "'"
                                + " AND " + enOperationSetting_Ope.Step.ToString() + " = " + (m_PosFocus.Column + 1).ToString())[0];
                        }
                        else
                        {
                            //通常ユニット
                            DataRow drStepDatas = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                                enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString()
                                + " AND " + enOperationSetting_Ope.Axis.ToString() + " = " + strAxisID
                                + " AND " + enOperationSetting_Ope.Step.ToString() + " = " + (m_PosFocus.Column + 1).ToString())[0];
                        }
                        // Axis number taken from the row's initial-position panel; AxisDispControl
                        // with m_iDispRight keeps the drop cell in view.
                        int iAxisNo = GetAxisNoFromID(m_IniPosPanels[m_PosFocus.Row].Tag.ToString());

                        //表示領域から外れていないか　チェック
                        AxisDispControl(iAxisNo, m_iDispRight);

                        // Only a real move counts as a change: it sets the update flag, empties
                        // redo and sets IsCalculated to false.
                        if (!m_iAxisDragStart.Equals(m_iAxisDragInCell)
                            || !m_iColDragStart.Equals(m_iColDragInCell))
                        {
                            //計算値が更新された扱いにする。
                            m_frmCALF050.m_blUpdate = true;
                            // A new edit makes any stored redo entries stale.
                            clrAllRedo();
                            //20200212_送り量の計算
                            m_frmCALF050.IsCalculated = false;
                        }
                    }
                    else
                    {
                        //引き渡し失敗した場合は取り消しコマンド削除
                        clr1Undo();

                        // Refused drop. The first clr1Undo has already popped the drop snapshot; a
                        // list drag then snaps back to the parts list and a table drag returns to
                        // its start cell, with a second pop when PartsDrop set blMove.
                        if (blSameStep)
                        {//破棄
                            m_pbDraggingParts.Location = new Point(
                                m_pbLockedParts[iPartGrip].Location.X + PnlPartsList.Location.X + 2,
                                m_pbLockedParts[iPartGrip].Location.Y + PnlPartsList.Location.Y + 2);
                            if (blMove)
                            {
                                clr1Undo(); //取り消しコマンド削除
                            }
                        }
                        else
                        {//新規
                            m_AllTablePanels[m_iAxisDragStart].Controls.Add(m_pbDraggingParts, m_iColDragStart, 1);
                            if (blMove)
                            {
                                clr1Undo(); //取り消しコマンド削除
                            }
                        }
                    }
                }
                // Shared drag state is reset only here, after every branch has finished reading
                // the start indices; the next MouseDown relies on these -1 values.
                m_bIsDraggingParts = false;
                m_pbDraggingParts.Cursor = Cursors.Default;
                m_pbDraggingParts = null;
                pnlRect.Hide();
                m_iAxisDragStart = -1;
                m_iColDragStart = -1;

                // Highlighting and repainting run only when the drop landed on a cell.
                if (m_iAxisDragInCell >= 0 && m_iColDragInCell >= 0)
                {
                    labelHighlighting();
                    int iPrevRow = m_PosFocus.Row;
                    m_AllTablePanels[m_PosFocus.Row].Refresh();
                    // The second repaint runs only if repainting the focus row changed
                    // m_PosFocus.Row.
                    if (m_PosFocus.Row != iPrevRow)
                    {
                        m_AllTablePanels[iPrevRow].Refresh();
                    }
                }
            }

            // This trim runs on every mouse-up, whether or not a drag was in progress.
            if (stUndo.Count > m_iOuterPnlPosX)
            {
                // 保存件数が多いので古いのから削除
                Limitation(stUndo);
            }

        }
        #endregion

        #region ***** メニュー表の操作一覧（直接ダブルクリックによる設定）*****
		/// <summary>
		/// Works on the focus cell, not on the clicked point. An occupied cell of a supported kind
		/// opens CALF084_OperationWizard; an empty cell opens CALF088_NewOperationWizard next to
		/// the cell. A wizard returning OK keeps the snapshot and clears redo; any other result
		/// pops it and returns before the undo trim.
		/// </summary>
		private void Tlp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //現在選択されているセルにマウスが乗っている場合、ダブルクリックで設定ウィンドウを開く。

                //確定かをチェック
                string strAxis = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();
                // UserIO rows skip the actuator check; an actuator row with empty Series, Type or
                // Stroke stops here before any snapshot is taken.
                if (!strAxis.StartsWith("UIO"))
                {//UserIOはチェック対象外
                    //アクチュエーターの動作シーケンス各パラメータチェック
                    if (!chkActuator(strAxis))
                    {
                        return;
                    }
                }

                // 取り消しコマンド追加
                DataTable dtblUndo = new DataTable();
                // Snapshot pushed before either wizard runs, so the wizard's changes can be undone
                // as one step.
                dtblUndo = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();
                m_stRedoUndoCommand_Undo = AddCommand(dtblUndo, m_iOperationNo.ToString() + "_" + strAxis, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
                RedoUndo_Do(m_stRedoUndoCommand_Undo, false);

                //ワンクリックメニュー動作時に使用するパラメータ
                string sAxisNo = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();

                //使いやすさのため、あらかじめ暗くしておく。
                if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) is PictureBox)
                {
                    // A picture in the parts row means the cell already holds a step; its kind is
                    // read back from the table.
                    var iCurrentParts = getCurrentPartsFromTable();
                    // Only positioning, wait, wait-for-completion and push parts open a wizard. Any other part type just
                    // falls through, and the snapshot pushed above stays on the stack.
                    switch (iCurrentParts)
                    {
                        case (int)Const.ActKbn.Positioning:
                        case (int)Const.ActKbn.Wait:
                        case (int)Const.ActKbn.WaitFoCompletion:
                        case (int)Const.ActKbn.Push:
                            // A borderless red form at 10% opacity covers the MDI parent and owns
                            // the wizard dialog, tinting the screen behind it; it is closed as
                            // soon as the dialog returns.
                            Form frmDimmer = new Form();
                            frmDimmer.ShowInTaskbar = false;
                            frmDimmer.FormBorderStyle = FormBorderStyle.None;
                            frmDimmer.StartPosition = FormStartPosition.Manual;
                            frmDimmer.Size = MdiParent.Size;
                            frmDimmer.Location = MdiParent.Location;
                            frmDimmer.Opacity = 0.1f;
                            frmDimmer.BackColor = System.Drawing.Color.Red;
                            frmDimmer.Show(this);

                            // The wizard gets the focus cell, the axis tag, false, and the current
                            // part kind; its size is fixed at 432 by 350.
                            CALF084_OperationWizard frmOperationWizard = new CALF084_OperationWizard(this, m_sLanguage, m_iOperationNo, sAxisNo, m_PosFocus.Row, m_PosFocus.Column, false, getCurrentPartsFromTable());
                            frmOperationWizard.ShowInTaskbar = false;
                            frmOperationWizard.Width = 432;
                            frmOperationWizard.Height = 350;
                            frmOperationWizard.ShowDialog(frmDimmer);
                            frmDimmer.Close();
                            // On OK the axis's part count is refreshed and redo cleared; otherwise
                            // the snapshot is popped and the method leaves before the undo trim.
                            if (frmOperationWizard.DialogResult == DialogResult.OK)
                            {
                                //部品数反映
                                setParts(getAxisIDFromPosition(m_PosFocus.Row));
                                clrAllRedo();//登録したのでやり直しデータを削除
                                labelHighlighting();
                            }
                            else
                            {
                                clr1Undo();
                                return;
                            }
                            break;
                    }
                }
                else
                {
                    // The empty cell is scrolled into view in both panels before the new-operation
                    // wizard is placed.
                    SetOuterScroll();
                    int iAxisNo = GetAxisNoFromID(m_IniPosPanels[m_PosFocus.Row].Tag.ToString());

                    setFocus_RedoUndo(m_PosFocus.Row, m_PosFocus.Column);

                    //マウスの位置を取得します。
                    double dScrPos = m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1 / (double)m_iScrollSize;
                    Point ptTablePanel = m_AllTablePanels[m_PosFocus.Row].Parent.PointToScreen(m_AllTablePanels[m_PosFocus.Row].Location);
                    // Vertical middle of the parts row: table top plus title height plus half the
                    // parts height.
                    int iy = ptTablePanel.Y + m_iStepTableTitleSize + m_iStepTablePartsSize / 2;
                    // Horizontal centre of the focus cell on screen. Example: table at screen X
                    // 100, column 5, 3 columns scrolled off, size 80: 100 + 160 + 40 = 300. This
                    // point is taken before the display-control calls below run.
                    int ix = (int)(ptTablePanel.X + ((m_PosFocus.Column - dScrPos) * m_iScrollSize) + (m_iScrollSize / 2));

                    // 親ウインドウの範囲外になる場合に表示位置を調整
                    pnlHorizontalDispControl();

                    //落ちたときに備えて掲示しておく。
                    pnlVerticalDispControl(false);

                    //表示がされていないセルに、マウスが落とされた時に備えて調整
                    AxisDispControl(iAxisNo, m_iDispRight);
                    // Both the right- and left-edge adjustments run for the empty cell.
                    AxisDispControl(iAxisNo, m_iDispLeft);
                    var strCurrentParts = getCurrentPartsFromTable();
                    // The computed screen point lets the wizard open next to the cell.
                    CALF088_NewOperationWizard frmNewOpeWizard = new CALF088_NewOperationWizard(this, m_sLanguage, m_iOperationNo, sAxisNo, m_PosFocus.Row, m_PosFocus.Column, false, ix, iy, strCurrentParts);
                    frmNewOpeWizard.ShowInTaskbar = false;
                    frmNewOpeWizard.ShowDialog(this);
                    // Same OK/cancel handling as the edit wizard: keep and clear redo, or pop and
                    // return.
                    if (frmNewOpeWizard.DialogResult == DialogResult.OK)
                    {
                        //部品数反映
                        setParts(getAxisIDFromPosition(m_PosFocus.Row));
                        clrAllRedo();//登録したのでやり直しデータを削除
                        labelHighlighting();
                    }
                    else
                    {
                        clr1Undo();
                        return;
                    }
                }
            }
            // Skipped by the early returns above, so it runs only after a confirmed wizard or a
            // part kind with no wizard.
            if (stUndo.Count > m_iOuterPnlPosX)
            {
                // 保存件数が多いので古いのから削除
                Limitation(stUndo);
            }
        }

        /// <summary>
        /// Shows a step's comment as a tooltip when the pointer enters a part. This is suppressed
        /// during a drag.
        /// </summary>
        private void Pb_Parts_MouseEnter(object sender, EventArgs e)
        {
            //部品一覧や、掲載中の部品にマウスが乗った場合の、簡易表示処理
            if (!m_bIsDraggingParts)//ドラッグしている間は無効
            {
                // The part's centre, in screen coordinates, decides which axis and column it
                // belongs to.
                PictureBox pbCurrent = (PictureBox)sender;

                //中心位置のポイントをスクリーン座標系で取得し、
                Point pntTrue = pbCurrent.PointToScreen(new Point(pbCurrent.Width / 2, pbCurrent.Height / 2));
                //動作Noと、ステップNoを取得
                int iAxisNo = GetAxisNoFromPoint(pntTrue);
                int iColNo = GetColNoFromAxisAndPoint(iAxisNo, pntTrue);

                // If either lookup returns -1, no tooltip is shown.
                if (iAxisNo != -1 && iColNo != -1)
                {
                    string strAxisID = getAxisIDFromPosition(iAxisNo);
                    DataRow drStepData;
                    // ユニットかUserIOか判定しデータ取得
                    if (strAxisID.StartsWith("UIO"))
                    {
                        // The row for step column+1 must exist; with none, indexing [0] throws.
                        drStepData = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                            enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString()
                            + " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + strAxisID + "'"
                            + " AND " + enOperationSetting_Ope.Step.ToString() + " = " + (iColNo + 1).ToString())[0];
                    }
                    else
                    {
                        drStepData = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                            enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString()
                            + " AND " + enOperationSetting_Ope.Axis.ToString() + " = " + strAxisID
                            + " AND " + enOperationSetting_Ope.Step.ToString() + " = " + (iColNo + 1).ToString())[0];
                    }
                    //マウスの位置を取得します。
                    Point currentCursorPosition = System.Windows.Forms.Cursor.Position;
                    //座標値をウインドウ座標に変換
                    Point nowPoint = this.PointToClient(currentCursorPosition);
                    // A new ToolTip replaces the field on each enter and shows the step's comment
                    // 50 px below the cursor for 4000 ms.
                    m_tpComment = new ToolTip();
                    m_tpComment.Show(drStepData[(int)enOperationSetting_Ope.Comment].ToString(), this, nowPoint.X, nowPoint.Y + 50, 4000);
                }
            }
        }

        /// <summary>
        /// Clears and disposes the tooltip created by the last MouseEnter.
        /// </summary>
        private void Pb_Parts_MouseLeave(object sender, EventArgs e)
        {
            if (m_tpComment != null)
            {
                m_tpComment.RemoveAll();
                m_tpComment.Dispose();
            }
        }
        #endregion

        #region ***** メニュー表の操作一覧（キーイベント）*****
        //======================================================================================
        //	<処理概要>	表でキーが押された。
        //	<戻 り 値>	
        //======================================================================================
        private void Tlp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are ignored while a part is being dragged.
            if (m_bIsDraggingParts)
            {
                return;
            }
            // Every exit from this method must reach ResumeLayout, so each early return below
            // calls it first.
            SuspendLayout();//画面更新停止
            string strAxis = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();

            switch (e.KeyChar)
            {
                // Control characters: 3 is Ctrl+C, 22 is Ctrl+V and 24 is Ctrl+X.
                case (char)3:
                    //コピー処理
                    CopyParts();
                    break;

                // After the backspace edit the axis is scrolled back into view from the right edge
                // and labels are highlighted again.
                case (char)Keys.Back:
                    //バックスペース処理
                    tlpCellBackSpace();

                    // 始点単位の画像位置調整
                    int iAxisNo = GetAxisNoFromID(m_IniPosPanels[m_PosFocus.Row].Tag.ToString());
                    AxisDispControl(iAxisNo, m_iDispRight);
                    labelHighlighting();

                    break;
                // Columns are 0-based and steps 1-based, so iNextColNo is the focus cell's own
                // step: column 4 is step 5.
                case (char)Keys.Enter:
                    //ウィザード表示
                    int iNextColNo = m_PosFocus.Column + 1;

                    //入力ウィザード表示直前の調整
                    DataRow[] arrFoundRows;
                    // Actuator IDs go through int.Parse, so any non-"UIO" tag must be numeric.
                    if (strAxis.StartsWith("UIO"))
                    {
                        //UserIO
                        arrFoundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                            enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo + " and "
                            + enOperationSetting_Ope.UserIO.ToString() + " = '" + strAxis + "' and "
                            + enOperationSetting_Ope.Step.ToString() + " = " + iNextColNo);
                    }
                    else
                    {
                        //通常アクチュエータ
                        arrFoundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                            enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo + " and "
                            + enOperationSetting_Ope.Axis.ToString() + " = " + int.Parse(strAxis) + " and "
                            + enOperationSetting_Ope.Step.ToString() + " = " + iNextColNo);
                    }

                    // If the step exists, the wizard opens only for positioning, wait, wait-for-completion or push. An
                    // empty step always opens it.
                    if (!arrFoundRows.Length.Equals(0))
                    {//ステップが存在した場合
                        // Part kind of the existing step, parsed from its ActKbn column.
                        DataRow drStepData = arrFoundRows[0];
                        int iNextParts = int.Parse(drStepData[(int)enOperationSetting_Ope.ActKbn].ToString());
                        if (!iNextParts.Equals((int)Const.ActKbn.Positioning) &&
                            !iNextParts.Equals((int)Const.ActKbn.Wait) &&
                            !iNextParts.Equals((int)Const.ActKbn.WaitFoCompletion) &&
                            !iNextParts.Equals((int)Const.ActKbn.Push))
                        {//ウィザードを開く条件には合致しないため、終了します。
                            ResumeLayout();
                            return;
                        }
                    }

                    // The check comes after the part-kind filter, so an unsupported kind returns
                    // quietly without any warning.
                    if (!strAxis.StartsWith("UIO"))
                    {
                        //アクチュエーターの動作シーケンス各パラメータチェック
                        if (!chkActuator(strAxis))
                        {
                            ResumeLayout();
                            return;
                        }
                    }

                    // 取り消しコマンド追加
                    DataTable dtblUndo = new DataTable();
                    // Snapshot taken before the input wizard opens; a cancelled wizard pops it.
                    dtblUndo = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();
                    m_stRedoUndoCommand_Undo = AddCommand(dtblUndo, m_iOperationNo.ToString() + "_" + strAxis, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
                    RedoUndo_Do(m_stRedoUndoCommand_Undo, false);

                    // StartInputWizardNone reports whether the input was confirmed.
                    if (StartInputWizardNone(false, getCurrentPartsFromTable()))
                    {
                        //部品数反映
                        setParts(getAxisIDFromPosition(m_PosFocus.Row));
                        clrAllRedo();//登録したのでやり直しデータを削除
                        labelHighlighting();
                    }
                    else
                    {
                        clr1Undo();
                    }
                    break;
                case (char)22:
                    //貼り付け処理
                    if (!strAxis.StartsWith("UIO"))
                    {
                        //アクチュエーターの動作シーケンス各パラメータチェック
                        if (!chkActuator(strAxis))
                        {
                            ResumeLayout();
                            return;
                        }
                    }
                    // Paste runs only after UserIO rows or actuators that pass the check.
                    PasteParts();
                    labelHighlighting();
                    break;

                case (char)24:
                    //切り取り処理
                    CutParts();
                    labelHighlighting();
                    break;
            }

            // Every path that falls through the switch, including unhandled characters, reaches
            // this trim.
            if (stUndo.Count > m_iOuterPnlPosX)
            {
                // 保存件数が多いので古いのから削除
                Limitation(stUndo);
            }
            ResumeLayout();//画面更新開始
        }

        /// <summary>
        /// 直線シーケンスの共通パラメータチェックチェック
        /// </summary>
        /// <param name="sAxis">軸番号(アクチュエーターリスト参照)</param>
        /// <returns></returns>
        private bool chkActuator(string sAxis)
        {
            //アクチュエーターの動作シーケンス各パラメータチェック
            DataRow drAxis = m_frmCALF050.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + sAxis + "'")[0];
            // Any one of Series, Type or Stroke left empty rejects the axis. The actuator row must
            // exist, or Select(...)[0] throws.
            if (drAxis[(int)CondSetFile.enActuatorCol.Series].ToString().Equals("") ||
                drAxis[(int)CondSetFile.enActuatorCol.Type].ToString().Equals("") ||
                drAxis[(int)CondSetFile.enActuatorCol.Stroke].ToString().Equals(""))
            {
                // m_sLanguage is parsed as an index into the per-language message arrays, so it
                // must hold an integer string inside their bounds.
                MessageBox.Show(this,
                    Message.E080_003[int.Parse(m_sLanguage)],
                    Message.E[int.Parse(m_sLanguage)],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// キーが押された直後。
        /// (矢印キーは、そのままの場合、独自にインクリメントされているフォーカスが即上書きされてしまうので特別に扱います。)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tlp_PrevKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys are ignored during a drag, and the TableLayoutPanel is not refocused in that
            // case.
            if (m_bIsDraggingParts)
            {
                return;
            }
            int iPrevColIX, iAxisNo;
            // Delete removes the focus step only when a row exists for it; unlike the paste and
            // Enter paths, no actuator check runs.
            if (e.KeyCode.Equals(Keys.Delete))
            {
                string strAxis = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();
                DataRow[] drData;
                if (strAxis.StartsWith("UIO"))
                {
                    //UserIO
                    drData = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() + " AND "
                        + enOperationSetting_Ope.UserIO.ToString() + " = '" + strAxis + "' AND "
                        + enOperationSetting_Ope.Step.ToString() + " = " + (m_PosFocus.Column + 1));
                }
                else
                {
                    //通常ユニット
                    drData = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() + " AND "
                        + enOperationSetting_Ope.Axis.ToString() + " = '" + strAxis + "' AND "
                        + enOperationSetting_Ope.Step.ToString() + " = " + (m_PosFocus.Column + 1));
                }

                //Del
                if (!drData.Length.Equals(0))
                {//対象が存在する場合のみ削除。
                    // Deletes the focus cell's step, then labels are highlighted again.
                    tlpCellDelete(m_PosFocus.Row, m_iPartsRowNo, m_PosFocus.Column);
                    labelHighlighting();
                }

            }
            else if (e.KeyCode.Equals(Keys.Up))
            {
                //パターン上へ
                bool blDoDisp = false;
                // Row 0 stays put; the scroll adjustments below still run.
                if (!m_PosFocus.Row.Equals(0))
                {
                    //新しいフォーカスの確定。
                    m_PosFocus.Row = m_PosFocus.Row - 1;
                    // The new row takes focus and the old row, now one below, is repainted.
                    m_AllTablePanels[m_PosFocus.Row].Focus();
                    m_AllTablePanels[m_PosFocus.Row + 1].Refresh();
                    //TLPもセルの移動に合わせてスクロールさせる処理

                    blDoDisp = true;
                    //動作一覧の横が現在表示している、最左のセルから見て
                    //選択しているセルの列位置と異なる場合。
                    var iPrevAxisScrPos = (int)Math.Round(
                        ((m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1) / 80.0));
                    // Leftmost visible column is -AutoScrollPosition.X / 80, rounded. If the focus
                    // column lies left of it, the row scrolls so that column is leftmost. WinForms
                    // reads AutoScrollPosition as negative but takes positive values when set,
                    // hence the * -1. Example: X -400 (leftmost 5), column 3, size 80: (-400 +
                    // 160) * -1 = 240, so column 3 is leftmost.
                    if (iPrevAxisScrPos > m_PosFocus.Column)
                    {
                        //表示不足のため、引いて表示するだけに。
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            + (m_iScrollSize * (iPrevAxisScrPos - m_PosFocus.Column))) * -1
                            , 0);
                    }

                    // 20221010 m_iDispLeftよりも左に表示されている場合に、余分にスクロールされてしまう対応
                    var iNewLeft = m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1 / m_iScrollSize;
                    var iNewRight = iNewLeft + m_iDispPanelCount;
                    // m_iDispPanelCount columns are visible, so a column at or past left + count
                    // is hidden and the row scrolls right by the overflow plus one. Example: left
                    // 0, count 8, column 9: (0 - 160) * -1 = 160, showing columns 2 to 9.
                    if (iNewRight <= m_PosFocus.Column)
                    {
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            - (m_iScrollSize * (m_PosFocus.Column - iNewRight + 1)))
                            * -1
                            , 0);
                    }
                    // Repaints the new focus row after its scroll position has changed.
                    m_AllTablePanels[m_PosFocus.Row].Refresh();
                }

                //最左表示セルから見ての、フォーカスインデックス
                SetOuterScroll();

                //対象となる行の表示が範囲外にはみ出していないかチェック
                pnlVerticalDispControl(blDoDisp);
            }
            else if (e.KeyCode.Equals(Keys.Down))
            {
                //パターン下へ

                bool blDoDisp = false;
                //新しいフォーカスの確定。
                if (!m_PosFocus.Row.Equals(m_iMaxPanels - 1))
                {
                    // The last row, m_iMaxPanels - 1, stays put; otherwise focus moves down one
                    // row and the old row above is repainted.
                    m_PosFocus.Row = m_PosFocus.Row + 1;
                    m_AllTablePanels[m_PosFocus.Row].Focus();
                    m_AllTablePanels[m_PosFocus.Row - 1].Refresh();
                    //TLPもセルの移動に合わせてスクロールさせる処理

                    blDoDisp = true;
                    // 動作一覧の横が現在表示している、最左のセルから見て
                    // 選択しているセルの列位置と異なる場合。
                    var iPrevAxisScrPos = (int)Math.Round(
                        ((m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1) / 80.0));
                    // Same left-edge correction as for the Up key.
                    if (iPrevAxisScrPos > m_PosFocus.Column)
                    {
                        // 表示不足のため、引いて表示するだけに。
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            + (m_iScrollSize * (iPrevAxisScrPos - m_PosFocus.Column))) * -1
                            , 0);
                    }

                    // 20221010 m_iDispLeftよりも左に表示されている場合に、余分にスクロールされてしまう対応
                    var iNewLeft = m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1 / m_iScrollSize;
                    var iNewRight = iNewLeft + m_iDispPanelCount;
                    // Same right-edge correction as for the Up key.
                    if (iNewRight <= m_PosFocus.Column)
                    {
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            - (m_iScrollSize * (m_PosFocus.Column - iNewRight + 1)))
                            * -1
                            , 0);
                    }
                    m_AllTablePanels[m_PosFocus.Row].Refresh();
                }

                //最左表示セルから見ての、フォーカスインデックス
                SetOuterScroll();
                //対象となる行の表示が範囲外にはみ出していないかチェック
                pnlVerticalDispControl(blDoDisp);
            }
            else if (e.KeyCode.Equals(Keys.Left))
            {


                //現在選択中セルが、画面切り替え前から二列目以降にあるかチェック
                if (!m_PosFocus.Column.Equals(0))
                {//0以外の場合は前回セルの存在チェック
                    // The leftmost visible column is read before the decrement, then compared with
                    // the new column.
                    iPrevColIX = (int)Math.Round(
                        ((m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1) / 80.0));

                    m_PosFocus.Column = (int)m_PosFocus.Column - 1;
                    if (iPrevColIX > m_PosFocus.Column)
                    {
                        //表示不足のため、引いて表示するだけに。
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            + (m_iScrollSize * (iPrevColIX - m_PosFocus.Column))) * -1
                            , 0);
                    }

                    // 20221010 m_iDispLeftよりも左に表示されている場合に、余分にスクロールされてしまう対応
                    var iNewLeft = m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1 / m_iScrollSize;
                    var iNewRight = iNewLeft + m_iDispPanelCount;
                    if (iNewRight <= m_PosFocus.Column)
                    {
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            - (m_iScrollSize * (m_PosFocus.Column - iNewRight + 1)))
                            * -1
                            , 0);
                    }
                    m_AllTablePanels[m_PosFocus.Row].Refresh();
                }
                else
                {
                    // At column 0 the row is scrolled fully to the left.
                    m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                        0
                        , 0);
                }

                SetOuterScroll();

                //表示が切り替わる際は、右下を起点に持ってくる
                iAxisNo = GetAxisNoFromID(m_IniPosPanels[m_PosFocus.Row].Tag.ToString());

                // After moving left, the axis is adjusted from the right-hand display edge.
                AxisDispControl(iAxisNo, m_iDispRight);




            }
            else if (e.KeyCode.Equals(Keys.Right))
            {
                // Columns run from 0 to 127; at 127 the focus stays and only the scroll is
                // corrected.
                if (!m_PosFocus.Column.Equals(127))
                {
                    // 20221010 m_iDispLeftよりも左に表示されている場合に、余分にスクロールされてしまう対応
                    var iPrevLeft = m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1 / m_iScrollSize;
                    var iPrevRight = iPrevLeft + m_iDispPanelCount;

                    m_PosFocus.Column = (int)m_PosFocus.Column + 1;
                    if (iPrevRight <= m_PosFocus.Column)
                    {
                        //表示不足のため、引いて表示するだけに。
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            - (m_iScrollSize * (m_PosFocus.Column - iPrevRight + 1))) * -1
                            , 0);
                    }

                    // The left-edge correction runs as well, for a row that was scrolled past the
                    // focus column.
                    iPrevColIX = (int)Math.Round(
                        ((m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1) / 80.0));

                    if (iPrevColIX > m_PosFocus.Column)
                    {
                        m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                            (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                            + (m_iScrollSize * (iPrevColIX - (int)m_PosFocus.Column))) * -1
                            , 0);
                    }

                    m_AllTablePanels[m_PosFocus.Row].Refresh();
                }
                else
                {
                    // At the last column the row is scrolled so column 127 sits at the right edge
                    // of the visible range.
                    var iPrevLeft = m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1 / m_iScrollSize;
                    var iPrevRight = iPrevLeft + m_iDispPanelCount;
                    m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(
                        (m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X
                        - (m_iScrollSize * (m_PosFocus.Column - iPrevRight + 1)))
                        * -1
                        , 0);


                }
                SetOuterScroll();


                iAxisNo = GetAxisNoFromID(m_IniPosPanels[m_PosFocus.Row].Tag.ToString());

                // After moving right, the axis is adjusted from the left-hand display edge.
                AxisDispControl(iAxisNo, m_iDispLeft);

            }

            ((TableLayoutPanel)sender).Focus();
        }


        #endregion

        #region ***** TLPの表示位置を合わせるのに使う *****
        /// <summary>
        /// TLPの表示位置を合わせるのに使います
        /// </summary>
        private void SetOuterScroll()
        {
            // Rounded count of the focus row's columns scrolled off to the left.
            int prevScrScreenNo, nextScrScreenNo, iScrPos, iScrPos2;

            var tmpPos = m_AllTablePanels[m_PosFocus.Row].Location;
            // Left edge of the focus table inside the outer viewport: its location plus
            // m_iOuterPnlPosX, plus the outer scroll X (negative).
            var prevNoSpace = tmpPos.X + m_iOuterPnlPosX + PnlPatternList.AutoScrollPosition.X;

            //指定した軸の左側にどれだけ表示されていない領域があるか。
            prevScrScreenNo = (int)Math.Round(
                ((m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1) / 80.0));

            // Content X of the focus cell's left edge in the outer panel. Example: table X 0,
            // m_iOuterPnlPosX 120, size 80, column 6 with 2 columns hidden: 0 + 120 + 320 = 440.
            nextScrScreenNo = tmpPos.X + m_iOuterPnlPosX + (m_iScrollSize * (m_PosFocus.Column - prevScrScreenNo));

            // With the table's left edge in view, the outer panel scrolls right so the cell's
            // right edge, plus 34 px when a vertical scrollbar shows or m_iOuterPnlPosX otherwise,
            // lines up with the form's right side. Example: cell 440, size 80, margin 34, width
            // 500: X 54.
            if (prevNoSpace > 0)
            {
                if (PnlPatternList.AutoScrollPosition.X * -1 < nextScrScreenNo)
                {
                    if (PnlPatternList.VerticalScroll.Visible)
                    {
                        PnlPatternList.AutoScrollPosition = new Point(
                            ((nextScrScreenNo + m_iScrollSize + 34) - this.Width)
                            , PnlPatternList.AutoScrollPosition.Y * -1);
                    }
                    else
                    {
                        PnlPatternList.AutoScrollPosition = new Point(
                            ((nextScrScreenNo + m_iScrollSize + m_iOuterPnlPosX) - this.Width)
                            , PnlPatternList.AutoScrollPosition.Y * -1);
                    }
                }
            }
            else
            {
                // Otherwise the outer panel scrolls right once the cell reaches 34 px short of the
                // visible right side, or scrolls left to put the cell at the left edge when it
                // lies more than 1 px left of the current scroll.
                if ((PnlPatternList.AutoScrollPosition.X * -1 + this.Width - 34) <= nextScrScreenNo)
                {
                    //動作ボタンでなかった場合、＋30が必要
                    if (PnlPatternList.VerticalScroll.Visible)
                    {
                        PnlPatternList.AutoScrollPosition = new Point(
                            (nextScrScreenNo + m_iScrollSize + 34) - this.Width
                             , PnlPatternList.AutoScrollPosition.Y * -1);
                    }
                    else
                    {
                        PnlPatternList.AutoScrollPosition = new Point(
                            (nextScrScreenNo + m_iScrollSize + m_iOuterPnlPosX) - this.Width
                             , PnlPatternList.AutoScrollPosition.Y * -1);
                    }
                }
                else if ((PnlPatternList.AutoScrollPosition.X * -1) - 1 > nextScrScreenNo)
                {
                    PnlPatternList.AutoScrollPosition = new Point(
                        nextScrScreenNo
                        , PnlPatternList.AutoScrollPosition.Y * -1);
                }
            }

            iScrPos = PnlPatternList.AutoScrollPosition.Y * -1;
            // Rows are placed 126 px apart, so row 3 starts at 378.
            iScrPos2 = 126 * m_PosFocus.Row;
            // If the row's top is above the visible area, the panel scrolls up until that top is
            // at the top.
            if (iScrPos > iScrPos2)
            {
                //縦軸も調整
                PnlPatternList.AutoScrollPosition = new Point(
                    PnlPatternList.AutoScrollPosition.X * -1
                    , iScrPos2);
            }
            else
            {
                // Visible height of the outer panel, measured from its top to the bottom of the
                // form.
                var iDispHeight = this.Height - PnlPatternList.Location.Y;
                const int iVerScrollBarMergin = 126;
                int iNextScrollPnt = 0;

                if (PnlPatternList.HorizontalScroll.Visible)
                {
                    // Scrolls down when the row starts within 126 px of the visible bottom or
                    // below it, leaving 56 px extra room while a horizontal scrollbar shows.
                    // Example: height 600, row 5 (630), scroll 0: 474 < 630, so the new Y is 630 -
                    // 600 + 126 + 56 = 212.
                    iNextScrollPnt = iScrPos2 - iDispHeight + iVerScrollBarMergin + 56;
                    if (iScrPos + iDispHeight - iVerScrollBarMergin < iScrPos2)
                    {
                        PnlPatternList.AutoScrollPosition = new Point(
                            PnlPatternList.AutoScrollPosition.X * -1
                            , iNextScrollPnt);
                    }
                }
                else
                {
                    // Without a horizontal scrollbar the extra room is 39 px: the same example
                    // gives 195.
                    iNextScrollPnt = iScrPos2 - iDispHeight + iVerScrollBarMergin + 39;
                    if (iScrPos + iDispHeight - iVerScrollBarMergin < iScrPos2)
                    {
                        PnlPatternList.AutoScrollPosition = new Point(
                            PnlPatternList.AutoScrollPosition.X * -1
                            , iNextScrollPnt);
                    }
                }
            }
        }
        #endregion



    }
}
