/*
 * Handles step editing on the operation setting form. Each axis's TableLayoutPanel scrolls
 * horizontally, and the scroll position is snapped to whole step columns. Step labels and part
 * pictures are created only for the visible columns. Insert, delete, clear, reorder and drag-drop
 * edits keep the grid controls and the parent form's m_dtblOperationSetting_Ope rows in step with
 * each other. Scroll handlers set a snapped AutoScrollPosition and then call AxisDispControl,
 * which removes controls that left the view and creates missing ones from the axis's rows. Edits
 * push a full-table copy through AddCommand and RedoUndo_Do before changing data, unless a flag
 * suppresses it, and trim the history with Limitation. Rows are matched by Pattern plus either
 * UserIO (names starting with "UIO") or Axis, and grid column c corresponds to Step c + 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System.Text.Json;
using System.Text.Encodings.Web;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using System.Runtime.InteropServices;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// 操作設定フォーム
    /// </summary>
    public partial class CALF080_OperationSetting : MdiTopForm
    {
        /// <summary>
        /// Shiftフォーカス調整
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand,
            Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Arrow keys are swallowed by returning true, so they never move focus between
            // controls through the default dialog handling. Every other key goes to the base
            // implementation.
            if ((keyData & Keys.KeyCode) == Keys.Up ||
                (keyData & Keys.KeyCode) == Keys.Down ||
                (keyData & Keys.KeyCode) == Keys.Left ||
                (keyData & Keys.KeyCode) == Keys.Right)
            {
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        #region 独自イベント
        /// <summary>
        /// テーブルレイアウトパネルスクロール
        /// </summary>
        /// <param name="sender">選択したテーブルレイアウトパネル</param>
        /// <param name="e">イベント</param>
        private void Tlp_Scroll(object sender, ScrollEventArgs e)
        {
            // Layout stays suspended for the whole handler. Every exit path, including the early
            // return for an unchanged value, must call ResumeLayout so suspend and resume stay
            // paired.
            SuspendLayout();
            // Forward branch: the new position is snapped to a whole multiple of m_iScrollSize, so
            // a step column always starts at the panel's left edge.
            if (e.NewValue >= e.OldValue)
            {
                if (e.NewValue == e.OldValue)
                {
                    ResumeLayout();
                    return;
                }

                double dValue = e.NewValue;
                // A change of exactly 5 moves one column: with m_iScrollSize 40, OldValue 80 and
                // NewValue 85 give dValue 120 and a position of 40 * floor(120 / 40) = 120. A
                // change equal to the panel width keeps NewValue and snaps it down with Floor.
                if (e.NewValue - e.OldValue == 5)
                {
                    dValue = e.OldValue + m_iScrollSize;
                    ((ScrollableControl)sender).AutoScrollPosition
                        = new Point(m_iScrollSize * (int)Math.Floor(dValue / m_iScrollSize), 0);

                }
                else if (e.NewValue - e.OldValue == ((ScrollableControl)sender).Width)
                {
                    ((ScrollableControl)sender).AutoScrollPosition
                        = new Point(m_iScrollSize * (int)Math.Floor((double)dValue / m_iScrollSize), 0);
                }
                else
                {
                    // Any other forward change is rounded up to whole columns before snapping.
                    // With size 40, OldValue 80 and NewValue 130 give ceil(50 / 40) = 2 columns,
                    // so dValue is 160 and the position is 40 * ceil(160 / 40) = 160.
                    dValue = e.OldValue + (int)Math.Ceiling(((e.NewValue - e.OldValue) / (double)m_iScrollSize)) * m_iScrollSize;
                    ((ScrollableControl)sender).AutoScrollPosition
                        = new Point(m_iScrollSize * (int)Math.Ceiling(dValue / m_iScrollSize), 0);
                }
                // The panel's Tag holds its axis ID. This branch passes m_iDispLeft to
                // AxisDispControl, while the backward branch passes m_iDispRight, and that value
                // selects which cells get removed.
                int iAxis = GetAxisNoFromID(((TableLayoutPanel)sender).Tag.ToString());
                AxisDispControl(iAxis, m_iDispLeft);
            }
            else
            {
                double dValue = e.NewValue;
                // A backward change of 5 moves back one column: OldValue 120 and NewValue 115 with
                // size 40 give dValue 80 and position 80. A change equal to the panel width snaps
                // NewValue up with Ceiling instead of down.
                if (e.OldValue - e.NewValue == 5)
                {
                    dValue = e.OldValue - m_iScrollSize;
                    ((ScrollableControl)sender).AutoScrollPosition
                        = new Point(m_iScrollSize * (int)Math.Floor(dValue / m_iScrollSize), 0);

                }
                else if (e.OldValue - e.NewValue == ((ScrollableControl)sender).Width)
                {
                    ((ScrollableControl)sender).AutoScrollPosition
                        = new Point(m_iScrollSize * (int)Math.Ceiling((double)dValue / m_iScrollSize), 0);
                }
                else
                {
                    // Other backward changes drop only whole columns, rounding the distance down.
                    // OldValue 200 and NewValue 130 with size 40 give floor(70 / 40) = 1, so
                    // dValue is 160 and the position is 160.
                    dValue = e.OldValue - (int)Math.Floor(((e.OldValue - e.NewValue) / (double)m_iScrollSize)) * m_iScrollSize;
                    ((ScrollableControl)sender).AutoScrollPosition
                        = new Point(m_iScrollSize * (int)Math.Floor(dValue / m_iScrollSize), 0);
                }
                int iAxis = GetAxisNoFromID(((TableLayoutPanel)sender).Tag.ToString());
                AxisDispControl(iAxis, m_iDispRight);
            }

            // Resumes the layout suspended on entry, after AxisDispControl has rebuilt the visible
            // cells.
            ResumeLayout();
        }

        /// <summary>
        /// テーブルレイアウトパネルのホイール操作の表示制御
        /// </summary>
        /// <param name="sender">選択したテーブルレイアウトパネル</param>
        /// <param name="e">イベント</param>
        private void Tlp_MouseWheelScroll(object sender, MouseEventArgs e)
        {
            // Layout is suspended while the scroll position changes and the visible cells are
            // rebuilt.
            SuspendLayout();

            // The scrolled panel's Tag gives the axis number that AxisDispControl needs.
            int iAxis = GetAxisNoFromID(((ScrollableControl)sender).Tag.ToString());
            // AutoScrollPosition.X reads back negative, so (X - Delta) * -1 is the current offset
            // plus Delta. With size 40, offset 120 and Delta 120, the position becomes 40 *
            // floor((240 - 40) / 40) = 200.
            if (e.Delta > 0)
            {
                ((ScrollableControl)sender).AutoScrollPosition
                    = new Point(m_iScrollSize * (int)Math.Floor((double)((((ScrollableControl)sender).AutoScrollPosition.X - e.Delta) * -1 - m_iScrollSize) / m_iScrollSize), 0);
                AxisDispControl(iAxis, m_iDispRight);
            }
            else
            {
                ((ScrollableControl)sender).AutoScrollPosition
                    = new Point(m_iScrollSize * (int)Math.Ceiling((double)((((ScrollableControl)sender).AutoScrollPosition.X - e.Delta) * -1 + m_iScrollSize) / m_iScrollSize), 0);
                // A negative Delta adds one column and rounds up. With offset 120, Delta -120 and
                // size 40, the position becomes 40 * ceil((0 + 40) / 40) = 40.
                AxisDispControl(iAxis, m_iDispLeft);
            }
            ResumeLayout();

        }

        /// <summary>
        /// 縦方向のスクロール位置制御
        /// </summary>
        /// <param name="sender">選択したテーブルレイアウトパネル</param>
        /// <param name="e">イベント</param>
        private void Pnl_MouseWheelScroll(object sender, MouseEventArgs e)
        {
            SuspendLayout();

            // Vertical wheel scrolling only forwards to pnlVerticalDispControl with false, inside
            // the same suspend and resume pair.
            pnlVerticalDispControl(false);

            ResumeLayout();
        }

        /// <summary>
        /// テーブルレイアウトパネルの表示制御
        /// </summary>
        /// <param name="iAxis">操作対象軸</param>
        /// <param name="iScrDir">スクロール方向(0:変更なし,1:右,2:左)</param>
        private void AxisDispControl(int iAxis, int iScrDir)
        {
            // 新規に左TLPセルのセット位置
            int iLeftXPosition = (int)Math.Floor((m_AllTablePanels[iAxis - 1].AutoScrollPosition.X * -1) / (double)m_iScrollSize) + 1;
            // 新規に右TLPセルのセット位置
            int iRightXPosition = iLeftXPosition + (int)Math.Ceiling(m_AllTablePanels[iAxis - 1].Width / (double)m_iScrollSize) - 1;

            // The visible range is 1-based. With offset 200, m_iScrollSize 40 and width 330,
            // iLeftXPosition is floor(200 / 40) + 1 = 6 and iRightXPosition is 6 + ceil(330 / 40)
            // - 1 = 14. The offset is negated because AutoScrollPosition reads back negative. Rows
            // for pattern m_iOperationNo are then chosen by Axis, using field 3 of the axis row,
            // when its field 2 is "0". Otherwise they are chosen by the quoted UserIO in its field
            // 4.
            DataRow[] drOpeSet;
            //ラベル行はステップ0で操作対象軸が0
            if (m_dtRowOperationSetting_tmp[iAxis - 1][2].ToString().Equals(0.ToString()))
            {
                // 現在の操作対象軸の対象操作対象機械ＩＤ、ステップのみ取得
                drOpeSet = m_frmCALF050.m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern.ToString()
                    + "=" + m_iOperationNo + " AND " + enOperationSetting_Ope.Axis.ToString()
                    + "=" + m_dtRowOperationSetting_tmp[iAxis - 1][3]);
            }
            else
            {
                // 現在の操作対象軸の対象操作対象機械ＩＤ、ステップのみ取得
                drOpeSet = m_frmCALF050.m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern.ToString()
                    + "=" + m_iOperationNo + " AND " + enOperationSetting_Ope.UserIO.ToString()
                    + "='" + m_dtRowOperationSetting_tmp[iAxis - 1][4] + "'");
            }

            #region ラベル・パーツ削除ループ
            // With iScrDir 0, steps from two before the recorded start up to two before the new
            // left edge are cleared. Step iLeftXPosition - 1 stays as a one-column margin, and
            // m_iAllTablePanelsStart then records the new left edge.
            if (iScrDir == 0)
            {
                for (int i = m_iAllTablePanelsStart[iAxis - 1] - 2; i <= iLeftXPosition - 2; i++)
                {
                    // Step i lives in grid column i - 1, so this test skips positions below the
                    // first step, which the "- 2" start can produce.
                    if (i >= 1)
                    {
                        #region ラベル削除
                        // Row 0 of the panel holds step labels and row 1 holds part pictures. Each
                        // is removed only when a control occupies that cell.
                        Control ctlDel = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i - 1, 0);

                        if (ctlDel != null)
                        {
                            m_AllTablePanels[iAxis - 1].Controls.Remove(ctlDel);

                        }
                        #endregion
                        #region パーツ削除
                        ctlDel = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i - 1, 1);

                        if (ctlDel != null)
                        {
                            m_AllTablePanels[iAxis - 1].Controls.Remove(ctlDel);
                        }
                        #endregion
                    }
                }
                m_iAllTablePanelsStart[iAxis - 1] = iLeftXPosition;
            }
            else if (iScrDir == 1)
            {
                // With iScrDir 1 the same is done on the right. With iRightXPosition 14 and a
                // recorded end of 20, steps 16 to 22 are cleared and step 15 is kept. Steps above
                // 128 are skipped.
                for (int i = iRightXPosition + 2; i <= m_iAllTablePanelsEnd[iAxis - 1] + 2; i++)
                {
                    if (i <= 128)
                    {
                        #region ラベル削除
                        Control ctlDel = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i - 1, 0);

                        if (ctlDel != null)
                        {
                            m_AllTablePanels[iAxis - 1].Controls.Remove(ctlDel);
                        }
                        #endregion
                        #region パーツ削除
                        ctlDel = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i - 1, 1);

                        if (ctlDel != null)
                        {
                            m_AllTablePanels[iAxis - 1].Controls.Remove(ctlDel);
                        }
                        #endregion
                    }
                }
                // This branch updates only the end bound, and the left branch updates only the
                // start bound, so each bound tracks the side it trims.
                m_iAllTablePanelsEnd[iAxis - 1] = iRightXPosition;
            }
            else
            {
                // Any other direction value clears both rows across all 128 steps before the
                // visible range is drawn again.
                for (int i = 1; i <= 128; i++)
                {
                    #region ラベル削除
                    Control ctlDel = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i - 1, 0);

                    if (ctlDel != null)
                    {
                        m_AllTablePanels[iAxis - 1].Controls.Remove(ctlDel);
                    }
                    #endregion
                    #region パーツ削除
                    ctlDel = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i - 1, 1);
                    if (ctlDel != null)
                    {
                        m_AllTablePanels[iAxis - 1].Controls.Remove(ctlDel);
                    }
                    #endregion
                }
            }
            #endregion
            #region ラベルパーツ描画ループ
            // Labels are created for the visible steps plus one on each side, and only where no
            // label exists yet. Cells kept by the deletion loops are therefore not duplicated.
            for (int i = iLeftXPosition - 1; i <= iRightXPosition + 1; i++)
            {
                //ラベルない時
                if ((i) > 0 && i <= 128 && m_AllTablePanels[iAxis - 1].GetControlFromPosition(i - 1, 0) == null)
                {
                    bool blErrFlag = false;
                    int iErrAxis = -1;
                    int iErrStep = -1;

                    // A step gets an error label if it appears for this axis in m_liErrStep or in
                    // m_liInvalidStep. Both lists are searched, and a match in either sets the
                    // same flag.
                    for (int j = 0; j < m_liErrStep.Count; j++)
                    {
                        if (m_liErrStep[j].iErrAxis == iAxis && m_liErrStep[j].iErrStep == i)
                        {
                            blErrFlag = true;
                            iErrAxis = iAxis;
                            iErrStep = i;
                            break;
                        }
                    }

                    for (int j = 0; j < m_liInvalidStep.Count; j++)
                    {
                        if (m_liInvalidStep[j].iInvalidAxis == iAxis && m_liInvalidStep[j].iInvalidStep == i)
                        {
                            blErrFlag = true;
                            iErrAxis = iAxis;
                            iErrStep = i;
                            break;
                        }
                    }
                    if (blErrFlag)
                    {
                        createStepLabel(iErrAxis, iErrStep, true);
                    }
                    else
                    {
                        createStepLabel(iAxis, i, false);
                    }
                }
            }

            // Field 4 of each selected row is its step. A picture is built only for steps 1 to 128
            // inside the widened visible range whose parts cell is still empty, and it is added at
            // column step - 1 of row 1.
            for (int i = 0; i <= drOpeSet.Length - 1; i++)
            {
                int iClmIndex = int.Parse(drOpeSet[i][4].ToString());

                //パーツがない時 かつ 表示対象のステップに含まれるか
                if (iClmIndex > 0 && iClmIndex <= 128
                    && iClmIndex >= (iLeftXPosition - 1) && iClmIndex <= (iRightXPosition + 1)
                    && m_AllTablePanels[iAxis - 1].GetControlFromPosition(iClmIndex - 1, 1) == null)
                {
                    //選択肢がパーツの時
                    PictureBox pb = CreateDrawPictureBox(iAxis - 1, iClmIndex, drOpeSet[i]);

                    //パーツ生成
                    m_AllTablePanels[iAxis - 1].Controls.Add(pb, iClmIndex - 1, 1);
                }
            }
            #endregion
            // The panel is repainted once, after all removals and additions are done.
            m_AllTablePanels[iAxis - 1].Refresh();
        }

        /// <summary>
        /// 対象軸のラベル・パーツを削除
        /// </summary>
        /// <param name="iAxis">操作対象軸</param>
        private void delRowPanel(int iAxis)
        {
            // Clears the label row and the parts row of the axis's panel for grid columns 0 to
            // 126. The data table is not touched.
            for (int i = 0; i < 127; i++)
            {
                //ラベル削除
                Control ctlLabel = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i, 0);
                if (ctlLabel != null)
                {
                    m_AllTablePanels[iAxis - 1].Controls.Remove(ctlLabel);
                }
                //パーツ削除
                Control ctlParts = m_AllTablePanels[iAxis - 1].GetControlFromPosition(i, 1);
                if (ctlParts != null)
                {
                    m_AllTablePanels[iAxis - 1].Controls.Remove(ctlParts);
                }
            }
        }

        /// <summary>
        /// 操作設定[追加ボタン]クリック時のイベント
        /// 挿入セルを作成
        /// </summary>
        /// <param name="sender">選択したTagボタン</param>
        /// <param name="e">イベント</param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The edit is refused while the parent form reports m_bAnotherFormChkErr, the same
            // guard the other toolbar handlers here use.
            if (m_frmCALF050.m_bAnotherFormChkErr) { return; }
            addPanel();
            // Label highlighting is refreshed after the insert, as it is after every toolbar edit
            // here.
            labelHighlighting();
        }
        /// <summary>
        /// Inserts an empty step at the focused cell of the focused row. Every part at or after
        /// that cell is pushed one step to the right, in both the data table and the grid.
        /// </summary>
        private void addPanel()
        {
            // The row panel's Tag is either a user IO name starting with "UIO", matched as a
            // quoted UserIO string, or an axis number, matched unquoted against Axis.
            string sAxisName = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();

            DataRow[] drOperationSetting;

            //単軸の場合
            if (sAxisName.StartsWith("UIO"))
            {
                //1.挿入箇所から行の最後まで取得
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                    //ユーザーIO名
                    " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + sAxisName + "'" +
                    //フォーカス行以後を取得
                    " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_PosFocus.Column + 1)
                    , enOperationSetting_Ope.Step.ToString() + " desc");
            }
            else
            {
                //1.挿入箇所から行の最後まで取得
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                    //対象軸
                    " AND " + enOperationSetting_Ope.Axis.ToString() + " = " + sAxisName +
                    //フォーカス行以後を取得
                    " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_PosFocus.Column + 1)
                    , enOperationSetting_Ope.Step.ToString() + " desc");
            }
            // The insert is refused with message E080_005 when a row at or after the focus already
            // sits at step 128. In that case nothing is changed and no undo entry is recorded.
            bool blStepOver = false;
            for (int i = 0; i < (drOperationSetting.Length); i++)
            {
                if (drOperationSetting[i][4].ToString().Equals((128).ToString()))
                {
                    blStepOver = true;
                }
            }

            if (blStepOver)
            {
                MessageBox.Show(this, Message.E080_005[int.Parse(m_sLanguage)],
                    Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Undo用情報のセット
            if (drOperationSetting.Length != 0)
            {
                DataTable dtblUndo = new DataTable();
                // The whole table is copied and pushed as an undo command keyed by pattern number
                // and axis name, together with the focus row and column. The copy is taken only
                // when there are rows to shift.
                dtblUndo = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();

                m_stRedoUndoCommand_Undo = AddCommand(dtblUndo, m_iOperationNo.ToString() + "_" + sAxisName, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
                RedoUndo_Do(m_stRedoUndoCommand_Undo, true);


                // Every selected row has a step of at least focus column + 1, so each one is
                // raised by one. For example, focus column 2 turns steps 3, 4 and 7 into 4, 5 and
                // 8.
                for (int i = 0; i < (drOperationSetting.Length); i++)
                {
                    //ステップが最後の場合は、末尾に挿入なのでステップ128を削除
                    if (drOperationSetting[i][4].ToString().Equals((128).ToString()))
                    {
                        m_frmCALF050.m_dtblOperationSetting_Ope.Rows.Remove(drOperationSetting[i]);
                    }
                    else if (int.Parse(drOperationSetting[i][4].ToString()) <= 128
                        && (int.Parse(drOperationSetting[i][4].ToString())) > m_PosFocus.Column)
                    {
                        //ステップが128未満の時は、ステップを+1する。
                        drOperationSetting[i][4] = int.Parse(drOperationSetting[i][4].ToString()) + 1;
                    }
                }
            }

            //パーツをステップ一つづつずらす
            for (int i = 127; i >= m_PosFocus.Column; i--)
            {
                // Parts are moved from column 127 down to the focus column. Going downward means a
                // control just moved into column i + 1 is never met again and shifted a second
                // time, which an ascending loop would do.
                if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(i, m_iPartsRowNo) != null)
                {
                    m_AllTablePanels[m_PosFocus.Row].SetColumn(m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(i, m_iPartsRowNo), i + 1);
                }
            }

            // Once the undo stack holds more than m_iOuterPnlPosX entries, Limitation is applied
            // to it.
            if (stUndo.Count > m_iOuterPnlPosX)
            {
                Limitation(stUndo);
            }

            // Marks the parent form as updated and clears its IsCalculated flag, as tlpCellDelete
            // also does.
            m_frmCALF050.m_blUpdate = true;
            m_frmCALF050.IsCalculated = false;
        }

        /// <summary>
        /// 操作設定[削除ボタン]クリック時のイベント
        /// </summary>
        /// <param name="sender">選択したTagボタン</param>
        /// <param name="e">イベント</param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (m_frmCALF050.m_bAnotherFormChkErr) { return; }
            // tlpCellBackSpace removes the focused part and closes the gap. The axis is then
            // redrawn with m_iDispRight, which creates controls for steps that shifted into view.
            tlpCellBackSpace();

            int iAxis = GetAxisNoFromID(m_IniPosPanels[m_PosFocus.Row].Tag.ToString());
            AxisDispControl(iAxis, m_iDispRight);
            labelHighlighting();
        }

        /// <summary>
        /// 操作設定[設定の初期化ボタン]クリック時のイベント
        /// 操作設定の初期化 テーブルレイアウト画面と、操作設定のデータベースのデータを初期化
        /// </summary>
        /// <param name="sender">選択したTagボタン</param>
        /// <param name="e">イベント</param>
        private void tsbInitialize_Click(object sender, EventArgs e)
        {
            if (m_frmCALF050.m_bAnotherFormChkErr) { return; }
            // Clearing needs confirmation first; Cancel leaves the grid, the data and the undo
            // history unchanged.
            DialogResult result = MessageBox.Show(this, Message.W080_001[int.Parse(m_sLanguage)],
                Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result.Equals(DialogResult.OK))
            {
                // m_blNoUndoRedo stops tlpRowDelete from taking snapshots during the clear.
                // clrRedoUndo then empties the history, so the clear cannot be undone.
                m_blNoUndoRedo = true;
                
                // Each of the m_iMaxPanels rows has its parts row deleted, which removes both its
                // controls and its data rows for this pattern.
                for (int i = 0; i < m_iMaxPanels; i++)
                {
                    tlpRowDelete(i, m_iPartsRowNo);
                }

                clrRedoUndo();
                m_blNoUndoRedo = false;
                labelHighlighting();
            }
        }

        /// <summary>
        /// チェックマーク付き行削除
        /// </summary>
        /// <param name="iAxis">対象軸</param>
        /// <param name="iRow">対象行</param>
        private void tlpRowDelete(int iAxis, int iRow)
        {
            // Undoの設定
            if (m_blUndoRedo == false && m_blNoUndoRedo == false)
            {
                // One snapshot covers the whole row. It is taken only when neither m_blUndoRedo
                // nor m_blNoUndoRedo is set.
                DataTable dtblUndo = new DataTable();
                dtblUndo = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();
                m_stRedoUndoCommand_Undo = AddCommand(dtblUndo, m_iOperationNo.ToString() + "_" + m_IniPosPanels[iAxis].Tag.ToString(), iAxis.ToString(), m_PosFocus.Column.ToString());
                RedoUndo_Do(m_stRedoUndoCommand_Undo, true);
            }

            // m_blRowDelete makes tlpCellDelete skip its per-cell snapshot, so a row delete adds
            // at most one undo entry. The flag is cleared after the loop.
            m_blRowDelete = true;

            //コントロールを逆順で削除
            for (int i = 127; i >= 0; i--)
            {
                // Columns 127 down to 0 each go to tlpCellDelete, which removes that cell's
                // control and its matching data row without shifting anything else.
                tlpCellDelete(iAxis, iRow, i);
            }

            if (stUndo.Count > m_iOuterPnlPosX)
            {
                Limitation(stUndo);
            }

            m_blRowDelete = false;
        }

        /// <summary>
        /// チェックマーク付き行削除の押下
        /// </summary>
        /// <param name="sender">選択したツールスト</param>
        /// <param name="e">イベント</param>
        private void ToolStripTitleMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag carries the panel index of the row whose parts are removed.
            tlpRowDelete(int.Parse(((ToolStripMenuItem)sender).Tag.ToString()), m_iPartsRowNo);
            labelHighlighting();
        }

        /// <summary>
        /// テーブルレイアウトパネルの対象のパーネルを削除
        /// </summary>
        /// <param name="iAxis">対象軸</param>
        /// <param name="iRow">対象行数</param>
        /// <param name="iColumn">対象ステップ</param>
        private void tlpCellDelete(int iAxis, int iRow, int iColumn)
        {
            // The cell's control leaves the panel before the matching data row is looked up.
            Control cDelTarget = m_AllTablePanels[iAxis].GetControlFromPosition(iColumn, iRow);
            m_AllTablePanels[iAxis].Controls.Remove(cDelTarget);

            string sAxisName = m_IniPosPanels[iAxis].Tag.ToString();

            DataRow[] drOperationSetting;

            // Outside a row delete, each cell removal records its own full-table snapshot before
            // the data changes.
            if (!m_blRowDelete)
            {
                // Undo用情報のセット
                DataTable dtblUndo = new DataTable();
                dtblUndo = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();

                m_stRedoUndoCommand_Undo = AddCommand(dtblUndo, m_iOperationNo.ToString() + "_" + sAxisName, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
                RedoUndo_Do(m_stRedoUndoCommand_Undo, true);
            }

            //単軸の場合
            if (sAxisName.StartsWith("UIO"))
            {
                //検索した操作設定情報に1行でもあれば、削除対象のステップは1行
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                    //UserIO名が一致
                    " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + sAxisName + "'" +
                    //ステップが一致（Stepのインデックスは0からのため、ステップ(Column)番号は1加算？）
                    " AND " + enOperationSetting_Ope.Step.ToString() + " = " + (iColumn + 1));
                // Grid column iColumn maps to Step iColumn + 1. Only the first matching row is
                // deleted, which marks it Deleted, so later default Select calls no longer return
                // it.
                if (drOperationSetting.Length != 0)
                {
                    drOperationSetting[0].Delete();
                }
            }
            else
            {
                //検索した操作設定情報に1行でもあれば、削除対象のステップは1行
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                    //対象軸が一致
                    " AND " + enOperationSetting_Ope.Axis.ToString() + " = " + sAxisName +
                    //ステップが一致（Stepのインデックスは0からのため、ステップ(Column)番号は1加算？）
                    " AND " + enOperationSetting_Ope.Step.ToString() + " = " + (iColumn + 1));
                if (drOperationSetting.Length != 0)
                {
                    drOperationSetting[0].Delete();
                }
            }


            if (stUndo.Count > m_iOuterPnlPosX)
            {
                Limitation(stUndo);
            }

            // Every single-cell delete marks the parent form as updated and its calculation as
            // outdated.
            m_frmCALF050.m_blUpdate = true;
            m_frmCALF050.IsCalculated = false;
        }

        /// <summary>
        /// 位置を詰める
        /// </summary>
        private void tlpCellBackSpace()
        {
            DataRow[] drOperationSetting;

            // Deletes the focused part and moves every later part on the same row one step to the
            // left, in the grid and in the data.
            string sAxisName = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();

            //単軸の場合
            if (sAxisName.StartsWith("UIO"))
            {
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                   enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                   //UserIO名が一致
                   " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + sAxisName + "'" +
                   //フォーカス行以後を取得
                   " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_PosFocus.Column + 1));
            }
            else
            {
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                    " AND " + enOperationSetting_Ope.Axis.ToString() + " = '" + sAxisName + "'" +
                    " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_PosFocus.Column + 1));
            }
            // Nothing happens when the row has no entries at or after the focused step.
            if (drOperationSetting.Length.Equals(0)) { return; }

            //対象パーツ削除
            tlpCellDelete(m_PosFocus.Row, m_iPartsRowNo, m_PosFocus.Column);

            // Ascending order matters here. The control at focus + 1 moves into the column just
            // emptied, then the next control moves into the column that one vacated, so two
            // controls never meet in a cell.
            for (int j = m_PosFocus.Column + 1; j < 128; j++)
            {
                if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(j, m_iPartsRowNo) != null)
                {
                    m_AllTablePanels[m_PosFocus.Row].SetColumn(m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(j, m_iPartsRowNo), j - 1);
                }
            }

            //単軸の場合
            if (sAxisName.StartsWith("UIO"))
            {
                // The data follows the grid: rows with a step above focus column + 1 lose one.
                // With focus column 3, step 4 is deleted and steps 5 and 9 become 4 and 8. If step
                // 4 had no row, later steps still move down and close the gap.
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + "=" + m_iOperationNo +
                    //ユーザーIO名が一致
                    " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + sAxisName + "'" +
                    //ステップが一致（Stepのインデックスは0からのため、ステップ(Column)番号は1加算？）
                    " AND " + enOperationSetting_Ope.Step.ToString() + " > " + (m_PosFocus.Column + 1));
            }
            else
            {
                drOperationSetting = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + "=" + m_iOperationNo +
                    //対象軸が一致
                    " AND " + enOperationSetting_Ope.Axis.ToString() + " = '" + sAxisName + "'" +
                    //ステップが一致（Stepのインデックスは0からのため、ステップ(Column)番号は1加算？）
                    " AND " + enOperationSetting_Ope.Step.ToString() + " > " + (m_PosFocus.Column + 1));
            }
            for (int j = 0; j < (drOperationSetting.Length); j++)
            {
                drOperationSetting[j][4] = int.Parse(drOperationSetting[j][4].ToString()) - 1;
            }
        }

        /// <summary>
        /// 表示順変更
        /// </summary>
        /// <param name="sender">選択したTagボタン</param>
        /// <param name="e">イベント</param>
        private void tsbDisplayOrder_Click(object sender, EventArgs e)
        {
            if (m_frmCALF050.m_bAnotherFormChkErr) { return; }
            // The sort dialog is modal, and nothing is rebuilt unless it closes with OK.
            CALF083_SortOperationLine frmSortOpeLine = new CALF083_SortOperationLine(this, m_iOperationNo);
            frmSortOpeLine.ShowDialog();

            if (frmSortOpeLine.DialogResult.Equals(DialogResult.OK))
            {
                // During the rebuild undo recording is suppressed and the focus returns to the
                // first cell. CreateAxisRow and setColorSet then redraw the rows, and the undo
                // history is cleared, so no undo step reaches back past the reorder.
                m_blNoUndoRedo = true;
                
                m_PosFocus = new TableLayoutPanelCellPosition();
                m_PosFocus.Column = 0;
                m_PosFocus.Row = 0;
                CreateAxisRow();
                setColorSet();
                GC.Collect();
                m_frmCALF050.m_blUpdate = true;

                clrRedoUndo();
                m_blNoUndoRedo = false;
                labelHighlighting();
                m_frmCALF050.IsCalculated = false;
            }
        }

        /// <summary>
        /// ユーザIO設定
        /// </summary>
        /// <param name="sender">選択したTagボタン</param>
        /// <param name="e">イベント</param>
        private void tsbUserIO_Click(object sender, EventArgs e)
        {
            if (m_frmCALF050.m_bAnotherFormChkErr) { return; }
            // m_dtblOperationSetting_Axis is passed by ref, so the dialog can replace the table
            // this form holds. On OK the same rebuild as for reordering follows.
            CALF082_SettingUserIO frmSettingUserIO = new CALF082_SettingUserIO(m_sLanguage, m_iOperationNo,
                ref m_dtblOperationSetting_Axis, m_frmCALF050.m_dtblOperationSetting_Ope, m_frmCALF050.frm055_Guide);
            frmSettingUserIO.ShowDialog();

            if (frmSettingUserIO.DialogResult.Equals(DialogResult.OK))
            {
                m_blNoUndoRedo = true;
                
                m_PosFocus = new TableLayoutPanelCellPosition();
                m_PosFocus.Column = 0;
                m_PosFocus.Row = 0;
                CreateAxisRow();
                setColorSet();
                GC.Collect();
                m_frmCALF050.m_blUpdate = true;

                clrRedoUndo();
                m_blNoUndoRedo = false;
                labelHighlighting();
                m_frmCALF050.IsCalculated = false;
            }
        }

        /// <summary>
        /// 赤枠ペイントイベント
        /// </summary>
        /// <param name="sender">CALF080のパネル</param>
        /// <param name="e">ペイントイベント</param>
        private void PnlRect_Paint(object sender, PaintEventArgs e)
        {
            var panel = (Panel)sender;
            // The border is drawn on a Graphics obtained from CreateGraphics rather than on
            // e.Graphics.
            var g = panel.CreateGraphics();

            Pen pen;
            // A 5-pixel pen drawn along Right - 1 and Bottom - 1 outlines the client area. The
            // colour is Const.Color.sColor00FA32 when the ColorSet setting equals
            // Const.ColorSet.sRed, and red otherwise.
            int iWidth = panel.ClientRectangle.Right - 1;
            int iHight= panel.ClientRectangle.Bottom - 1;

            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                pen = new Pen(ColorTranslator.FromHtml(Const.Color.sColor00FA32), 5);
            }
            else
            {
                pen = new Pen(System.Drawing.Color.Red, 5);
            }
            g.DrawLine(pen, 0, 0, iWidth, 0);
            g.DrawLine(pen, 0, 0, 0, iHight);
            g.DrawLine(pen, iWidth, 0, iWidth, iHight);
            g.DrawLine(pen, 0, iHight, iWidth, iHight);

            iWidth = panel.ClientRectangle.Right - 6;
            iHight = panel.ClientRectangle.Bottom - 6;
            g.FillRectangle(new SolidBrush(System.Drawing.Color.Transparent), 0, 0, iWidth, iHight);
        }

        /// <summary>
        /// 子画面を閉じたときのイベント
        /// </summary>
        /// <param name="sender">子画面</param>
        /// <param name="e">イベント</param>
        public void OperationSettingForm_FormClosed
            (System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //画面管理情報から操作設定を削除
            m_frmCALF050.CloseMdiChild(this, m_iOperationNo);

            // After the parent stops managing this child, its ribbon edit-position state is
            // recomputed from comFuncUI.chkCALF060Enable over the parent's TabList.
            m_frmCALF050.f060_RibbonEditPosForm(comFuncUI.chkCALF060Enable(m_frmCALF050.TabList));

            // Picture boxes on this form are nulled through comFuncUI as the last closing step.
            comFuncUI.SetNullAllPictureBoxOnTargetForm(this);
        }

        /// <summary>
        /// アクティブになったときに、行削除チェックマーク描画を修正する
        /// </summary>
        /// <param name="sender">子画面</param>
        /// <param name="e">EventArgs</param>
        private void OperationSettingForm_Activated(object sender, EventArgs e)
        {
            // chkBefForm runs first. Its m_bAnotherFormChkErr result decides whether a drag in
            // progress is cancelled and whether this form becomes the parent's active child.
            m_frmCALF050.chkBefForm();

            if (m_frmCALF050.m_bAnotherFormChkErr)
            {
                if (m_bIsDraggingParts)
                {
                    // A negative start column means the drag began in the parts list. The dragged
                    // picture then goes back over its source entry, offset by PnlPartsList's
                    // location plus 2 pixels. Otherwise it is re-added to row 1 at its original
                    // column on its original axis.
                    if (m_iColDragStart < 0)
                    {
                        int iDragNo = int.Parse(m_pbDraggingParts.Tag.ToString());
                        m_pbDraggingParts.Location = new Point(m_pbLockedParts[iDragNo].Location.X + PnlPartsList.Location.X + 2,
                            m_pbLockedParts[iDragNo].Location.Y + PnlPartsList.Location.Y + 2);
                    }
                    else
                    {
                        m_AllTablePanels[m_iAxisDragStart].Controls.Add(m_pbDraggingParts, m_iColDragStart, 1);
                    }
                }

                // Drag state returns to idle: both start indexes become -1 and the drop highlight
                // panel is hidden.
                m_bIsDraggingParts = false;
                m_pbDraggingParts = null;
                pnlRect.Hide();
                m_iAxisDragStart = -1;
                m_iColDragStart = -1;

                m_AllTablePanels[m_PosFocus.Row].Refresh();
            }

            if (!m_frmCALF050.m_bAnotherFormChkErr)
            {
                m_frmCALF050.ChangeActiveChild(this);
            }
        }

        /// <summary>
        /// パーツドロップ
        /// </summary>
        /// <param name="iDraggingParts">ドラッグしたパーツ番号</param>
        /// <param name="bIsNew">ドラッグしたパーツが新規修得フラグ 真:新規 偽:パーツ移動</param>
        /// <param name="iNoColEmpty">次に空のステップ番号</param>
        /// <returns></returns>
        private bool PartsDrop(int iDraggingParts, ref bool bIsNew, ref int iNoColEmpty, ref bool bRedoFlg)
        {
            //ドラッグが基本パーツの場合
            if ((iDraggingParts >= 0 && iDraggingParts <= 2) || iDraggingParts == 7 || iDraggingParts == 8)
            {
                // Part numbers 0 to 2, 7 and 8 are placed directly. FindEmptyCol searches from
                // iNoColEmpty, and -1 means no empty column was found, which shows E080_006 and
                // cancels the drop.
                iNoColEmpty = FindEmptyCol(iNoColEmpty);
                if (iNoColEmpty == -1)
                {
                    MessageBox.Show(this, Message.E080_006[int.Parse(m_sLanguage)],
                        Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // ChangePanelIndex receives the empty column and the drop cell before any data row
                // is renumbered.
                ChangePanelIndex(iNoColEmpty, m_iAxisDragInCell, m_iColDragInCell);

                string sAxisName = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();

                //既存のパーツのドラッグ＆ドロップの場合
                if (m_iColDragInCell != iNoColEmpty)
                {
                    // When the drop column differs from the empty column, rows must shift. One
                    // undo entry is cleared with clr1Undo, a fresh snapshot is recorded, and
                    // bRedoFlg is set for the caller.
                    clr1Undo();

                    DataTable dtblUndo = new DataTable();
                    dtblUndo = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();

                    m_stRedoUndoCommand_Undo = AddCommand(dtblUndo, m_iOperationNo.ToString() + "_" + sAxisName, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
                    RedoUndo_Do(m_stRedoUndoCommand_Undo, true);
                    bRedoFlg = true;

                    //Ope_Step列が0のデータは複数箇所で使用するので別の値をはめ込んでおく
                    if (!bIsNew)
                    {
                        //ドラッグ箇所には値を999挿入しておく
                        DataRow dr0 = getStepData(m_iOperationNo.ToString(),
                            sAxisName, m_iColDragStart.ToString());
                        // The moved row is parked at step 999, outside 1 to 128, before the range
                        // shift below runs.
                        dr0[4] = 999;
                    }

                    //入れ替え先のパーツを+1する。
                    DataRow[] drStep;
                    //単軸の場合
                    if (sAxisName.StartsWith("UIO"))
                    {
                        // Rows with steps from drop column + 1 up to the empty column are raised
                        // by one. Dropping on column 2 with column 5 empty turns steps 3, 4 and 5
                        // into 4, 5 and 6, filling step 6.
                        drStep = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                            enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                            " AND " + enOperationSetting_Ope.UserIO.ToString() + " = '" + sAxisName + "'" +
                            " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_iColDragInCell + 1) +
                            " AND " + enOperationSetting_Ope.Step.ToString() + " < " + (iNoColEmpty + 1)
                            , enOperationSetting_Ope.Step.ToString() + " asc");
                    }
                    else
                    {
                        drStep = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                            enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                            " AND " + enOperationSetting_Ope.Axis.ToString() + " = " + sAxisName +
                            " AND " + enOperationSetting_Ope.Step.ToString() + " >= " + (m_iColDragInCell + 1) +
                            " AND " + enOperationSetting_Ope.Step.ToString() + " < " + (iNoColEmpty + 1)
                            , enOperationSetting_Ope.Step.ToString() + " asc");
                    }
                    for (int i = 0; i < (drStep.Length); i++)
                    {
                        drStep[i][4] = int.Parse(drStep[i][4].ToString()) + 1;
                    }

                    //ドラッグ箇所に空ステップの位置を挿入しておく
                    if (!bIsNew)
                    {
                        //ドラッグ箇所には値を+1しておく
                        DataRow dr1 = getStepData(m_iOperationNo.ToString(),
                            sAxisName, (998).ToString());
                        // The row returned by getStepData for 998 then gets step m_iColDragInCell
                        // + 1, the step of the drop column.
                        dr1[4] = (m_iColDragInCell + 1);
                    }

                    //行が足りない場合は挿入できない
                    DataRow[] drLack = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo +
                        " AND " + enOperationSetting_Ope.Step.ToString() + " > " + 128
                        , enOperationSetting_Ope.Step.ToString());
                    // Any row of this pattern, on any axis, whose step is now above 128 is
                    // deleted.
                    if (drLack.Length != 0)
                    {
                        for (int i = 0; i < (drLack.Length); i++)
                        {
                            drLack[i].Delete();
                        }
                    }
                }
                //同じ箇所を入れ替えた場合は、立ち止まりに変更
                else if(m_iColDragInCell == iNoColEmpty && !bIsNew)
                {
                    //ドラッグ箇所には値を+1しておく
                    DataRow dr1 = getStepData(m_iOperationNo.ToString(),
                        sAxisName, m_iColDragStart.ToString());
                    // When the empty column found is the drop column itself, an existing part
                    // stays there and its row simply gets step m_iColDragInCell + 1.
                    dr1[4] = (m_iColDragInCell + 1);
                }

                //新規の場合
                if (bIsNew)
                {
                    // A new basic part gets a fresh data row from createNewRowCommon.
                    m_frmCALF050.m_dtblOperationSetting_Ope.Rows.Add(createNewRowCommon(iDraggingParts));
                }

                // bIsNew is set back to true through the ref before success is returned.
                bIsNew = true;
                return true;
            }
            //ドラッグがパーツ系の場合
            else if (iDraggingParts >= 3 && iDraggingParts <= 6)
            {
                #region パーツ作成ウィザード起動
                // New parts numbered 3 to 6 go through the input wizard, whose result becomes the
                // return value. Existing ones are only repositioned with ChangePanelIndex, and the
                // data table is not changed here.
                if (bIsNew)
                {
                    iNoColEmpty = FindEmptyCol(iNoColEmpty);
                    if (iNoColEmpty == -1)
                    {
                        MessageBox.Show(this, Message.E080_006[int.Parse(m_sLanguage)],
                            Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    return StartInputWizard(bIsNew, iDraggingParts);
                }
                #endregion
                //入れ替え
                else
                {
                    iNoColEmpty = FindEmptyCol(iNoColEmpty);
                    if (iNoColEmpty == -1)
                    {
                        MessageBox.Show(this, Message.E080_006[int.Parse(m_sLanguage)],
                            Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }

                    ChangePanelIndex(iNoColEmpty, m_iAxisDragInCell, m_iColDragInCell);

                    return true;
                }
            }
            // Part numbers outside both ranges end here. Limitation runs if the undo stack is over
            // m_iOuterPnlPosX, and failure is returned.
            if (stUndo.Count > m_iOuterPnlPosX)
            {
                Limitation(stUndo);
            }

            return false;
        }

        #endregion
    }
}
