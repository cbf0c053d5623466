/*
 * Handles editing on the operation grid: cutting a part into the copy slots on m_frmCALF050,
 * opening the change, initial-position, signal and input-wizard dialogs, and dragging parts
 * between cells. Dragging runs through shared fields. A mouse-down handler sets
 * m_bIsDraggingParts, m_pbDraggingParts and the drag start and hover indices, then
 * OperationSettingForm_MouseMove moves the part and checks the hovered cell. The *_PathParent
 * relays shift child-control coordinates into parent coordinates before forwarding. m_PosFocus
 * holds the focused row and column that the wizards and cutting act on. Dialog handlers set
 * m_blUpdate and clear IsCalculated after a change, and cutting sets only m_blUpdate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.common;
using calculatorDLL;
using System.Drawing;

namespace calculatorUI.form
{
    /// <summary>
    /// 新規運動生成画面
    /// </summary>
    public partial class CALF080_OperationSetting : MdiTopForm
    {
        #region メソッド

        /// <summary>
        /// パーツの切取
        /// </summary>
        public void CutParts()
        {
            // 軸設定を除く
            if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) != null)
            {
                // A PictureBox sits in the focused cell's parts row, so both its step data and the
                // control are copied. The axis ID is read from the Tag of the same row's
                // initial-position panel.
                string sAxisOrg;
                sAxisOrg = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();

                // The row is created from the operation table so its columns match, and it is
                // stored as the copy source before its values are filled. NewRow does not add it
                // to the table.
                DataRow dr = m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();
                m_frmCALF050.m_dtRowCopy = dr;
                // Only ItemArray is taken from getStepData's row, so the stored copy stays
                // detached from any table.
                dr.ItemArray = getStepData(m_iOperationNo.ToString(), sAxisOrg, m_PosFocus.Column.ToString()).ItemArray;
                // The operation number and axis ID are recorded alongside the copied row.
                m_frmCALF050.m_iCopyPositionID = m_iOperationNo;
                m_frmCALF050.m_sCopyAxisID = getAxisIDFromPosition(m_PosFocus.Row);
                // CloneParts takes the cell's PictureBox. The handlers below go onto
                // m_pbCopyPasteParts, which stays hidden until it is used.
                m_frmCALF050.CloneParts((PictureBox)m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo));
                // These are the same handlers a dragged part uses, so the held part can start a
                // drag and relay move and release events to this form.
                m_frmCALF050.m_pbCopyPasteParts.MouseDown += new MouseEventHandler(Pb_Parts_MouseDown);
                m_frmCALF050.m_pbCopyPasteParts.MouseMove += MouseMove_PathParent;
                m_frmCALF050.m_pbCopyPasteParts.MouseUp += MouseUp_PathParent;
                m_frmCALF050.m_pbCopyPasteParts.Visible = false;
                // Clearing comes last so the copy is taken from the cell as it was.
                tlpCellDelete(m_PosFocus.Row, m_iPartsRowNo, m_PosFocus.Column);
                m_frmCALF050.m_blUpdate = true;
            }
            else //軸設定のみ
            {
                // No control is in the cell, so the step is looked up in the operation table and a
                // picture is drawn from the row found.
                string sAxis = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();
                DataRow[] dr;
                // Signal rows have IDs starting with UIO and are matched on the UserIO column as a
                // quoted string. Other axes are matched on the Axis column as a number.
                if (sAxis.StartsWith("UIO"))
                {
                    // Step is one-based, so focused column 4 selects Step = 5.
                    dr = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() + " AND " +
                        enOperationSetting_Ope.UserIO.ToString() + " = '" + sAxis + "' AND " +
                        enOperationSetting_Ope.Step.ToString() + " = " + (m_PosFocus.Column + 1).ToString()
                        , enOperationSetting_Ope.Step.ToString() + " desc");
                }
                else
                {
                    dr = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() + " AND " +
                        enOperationSetting_Ope.Axis.ToString() + " = " + sAxis + " AND " +
                        enOperationSetting_Ope.Step.ToString() + " = " + (m_PosFocus.Column + 1).ToString()
                        , enOperationSetting_Ope.Step.ToString() + " desc");
                }

                // Nothing is cut when no row matches the focused step.
                if (dr.Length != 0)
                {
                    // Setting ItemArray copies the values, so later edits to the table row do not
                    // reach the stored copy.
                    m_frmCALF050.m_dtRowCopy = m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();
                    m_frmCALF050.m_dtRowCopy.ItemArray = dr[0].ItemArray;
                    m_frmCALF050.m_iCopyPositionID = m_iOperationNo;
                    m_frmCALF050.m_sCopyAxisID = getAxisIDFromPosition(m_PosFocus.Row);
                    // The picture for the copy is built from the row, since there is no cell
                    // control to clone.
                    m_frmCALF050.CloneParts(CreateDrawPictureBox(m_PosFocus.Row, m_PosFocus.Column, dr[0]));
                    m_frmCALF050.m_pbCopyPasteParts.MouseDown += new MouseEventHandler(Pb_Parts_MouseDown);
                    m_frmCALF050.m_pbCopyPasteParts.MouseMove += MouseMove_PathParent;
                    m_frmCALF050.m_pbCopyPasteParts.MouseUp += MouseUp_PathParent;
                    m_frmCALF050.m_pbCopyPasteParts.Visible = false;
                    // As in the first branch, the cell is cleared only after the copy is taken.
                    tlpCellDelete(m_PosFocus.Row, m_iPartsRowNo, m_PosFocus.Column);
                    m_frmCALF050.m_blUpdate = true;
                }
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// 変化率変更
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void tsbChange_Click(object sender, EventArgs e)
        {
            // Returns without opening the dialog while m_bAnotherFormChkErr is set.
            if (m_frmCALF050.m_bAnotherFormChkErr)
            {
                return;
            }

            // The dialog gets this form's pattern and axis tables by ref and the parent's
            // operation table, so it can edit or replace them.
            CALF087_NewCreateNewOperation frm = new CALF087_NewCreateNewOperation(m_frmCALF050, m_iOperationNo, false, ref m_dtblOperationSetting, ref m_dtblOperationSetting_Axis, m_frmCALF050.m_dtblOperationSetting_Ope);

            frm.ShowDialog();
            // The view is rebuilt only after OK. A cancelled dialog leaves the screen as it was.
            if (frm.DialogResult.Equals(System.Windows.Forms.DialogResult.OK))
            {
                // 履歴チェックのスキップ
                m_blNoUndoRedo = true;

                // カレントセルを変更する前に、色を元に戻すように再処理を書いていなかったので
                // 変更前のカレント色が残ってしまう
                m_PosFocus = new TableLayoutPanelCellPosition(0, 0);

                // 運動の表示画面を生成する
                DataRow dr = m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = " + m_iOperationNo)[0];
                // Select(...)[0] needs the pattern row to exist. Its name becomes the window title
                // and, through setAxisName, part of the tab caption.
                this.Text = dr[(int)enOperationSetting.PatternName].ToString();


                // The axis rows are rebuilt from the updated tables, then colours are reapplied to
                // the new controls.
                CreateAxisRow();
                setColorSet();

                // メモリ解放
                GC.Collect();

                // The parent's tree view is refreshed to reflect the updated tables.
                m_frmCALF050.RefleshTreeView();
                m_frmCALF050.m_blUpdate = true;

                // 結果フラグオフ
                m_frmCALF050.IsCalculated = false;

                string sAxisName = comFuncUI.setAxisName(dr[(int)enOperationSetting.PatternName].ToString());
                // m_sLanguage is parsed to an index into the per-language caption array, and the
                // axis-name text is appended.
                m_tcMdiForm.SelectedTab.Text = FormName.CALF080[int.Parse(m_sLanguage)] + sAxisName;

                // シート内の履歴削除
                clrRedoUndo();

                // スキップを戻す
                m_blNoUndoRedo = false;
                // Labels are highlighted last, once the rebuilt rows and colours are in place.
                labelHighlighting();
            }
        }

        /// <summary>
        /// 入力ウィザード起動
        /// </summary>
        /// <param name="bIsLockedParts">ロックされたパーツか</param>
        /// <param name="iTag">パーツ種別</param>
        /// <returns>成否</returns>
        private bool StartInputWizard(bool bIsLockedParts, int iTag = -1)
        {
            // No wizard opens without a focused cell. Either index below 0 means nothing is
            // selected.
            if (m_PosFocus.Row < 0 || m_PosFocus.Column < 0)
            {
                return false;
            }
            else if ((iTag == 5) && (m_iMaxPanels == 1))
            {
                // Part type 5 is refused when only one panel exists.
                return false;
            }

            // The table panel's Tag holds the axis ID passed to the wizard.
            string sAxisID = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();

            // A borderless red form at 10% opacity, sized and placed over the MDI parent, tints
            // the window while the wizard is open.
            Form frmAncestorBack = new Form();
            frmAncestorBack.ShowInTaskbar = false;
            //半透明に赤色
            frmAncestorBack.FormBorderStyle = FormBorderStyle.None;
            frmAncestorBack.StartPosition = FormStartPosition.Manual;
            frmAncestorBack.Size = MdiParent.Size;
            frmAncestorBack.Location = MdiParent.Location;
            frmAncestorBack.Opacity = 0.1;
            frmAncestorBack.BackColor = Color.Red; //By Red
            // The overlay is owned by this form, and the wizard is owned by the overlay, so the
            // wizard stays above the tint.
            frmAncestorBack.Show(this);

            CALF084_OperationWizard frm;
            frm = new CALF084_OperationWizard(this, m_sLanguage, m_iOperationNo, sAxisID, m_PosFocus.Row, m_PosFocus.Column, bIsLockedParts, iTag)
            {
                ShowInTaskbar = false,
                Width = 432,
                Height = 350
            };

            // ShowDialog blocks until the wizard closes, so the overlay is closed right after,
            // whatever the result.
            frm.ShowDialog(frmAncestorBack);
            frmAncestorBack.Close();

            // True only when the wizard ended with OK. Any other result, Cancel included, gives
            // false.
            if (frm.DialogResult == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 入力ウィザード起動
        /// </summary>
        /// <param name="bIsLockedParts">ロックされたパーツか</param>
        /// <param name="iTag">パーツ種別</param>
        /// <returns>成否</returns>
        private bool StartInputWizardNone(bool bIsLockedParts, int iTag = -1)
        {
            // Same guards as StartInputWizard: no focus, or part type 5 with a single panel,
            // returns false.
            if (m_PosFocus.Row < 0 || m_PosFocus.Column < 0)
            {
                return false;
            }
            else if ((iTag == 5) && (m_iMaxPanels == 1))
            {
                return false;
            }

            // The axis ID from the table panel's Tag is used both for the actuator lookup and as
            // the wizard's axis.
            string sAxisID = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();

            // A push part needs the actuator's series, type and stroke filled in. If any of them
            // is empty, a warning is shown and no wizard opens.
            if (iTag.Equals((int)Const.ActKbn.Push))
            {
                // The actuator row is matched on the Axis column as a quoted string, and the first
                // match is used, so a row must exist for this axis.
                DataRow drActuator = m_frmCALF050.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + sAxisID + "'")[0];
                if (iTag.Equals((int)Const.ActKbn.Push))
                {
                    if (drActuator[(int)CondSetFile.enActuatorCol.Series].ToString().Equals("") ||
                            drActuator[(int)CondSetFile.enActuatorCol.Type].ToString().Equals("") ||
                                drActuator[(int)CondSetFile.enActuatorCol.Stroke].ToString().Equals(""))
                    {
                        MessageBox.Show(this, calculatorUI.lib.libUI.Message.E080_003[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // If a part already sits in the cell, only positioning, wait, wait-for-completion and
            // push open the wizard. Any other part returns false without a dialog.
            if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) is PictureBox)
            {
                // getCurrentPartsFromTable gives the type of the part in the focused cell, and
                // that type decides whether the edit wizard opens.
                int iCurrentParts = getCurrentPartsFromTable();
                switch (iCurrentParts)
                {
                    case (int)Const.ActKbn.Positioning:
                    case (int)Const.ActKbn.Wait:
                    case (int)Const.ActKbn.WaitFoCompletion:
                    case (int)Const.ActKbn.Push:
                        // The same red overlay as in StartInputWizard, with the fixed-size CALF084
                        // wizard on top.
                        Form frmAncestorBack = new Form();
                        frmAncestorBack.ShowInTaskbar = false;
                        //半透明に赤色
                        frmAncestorBack.FormBorderStyle = FormBorderStyle.None;
                        frmAncestorBack.StartPosition = FormStartPosition.Manual;
                        frmAncestorBack.Size = MdiParent.Size;
                        frmAncestorBack.Location = MdiParent.Location;
                        frmAncestorBack.Opacity = 0.1;
                        frmAncestorBack.BackColor = Color.Red; //By Red
                        frmAncestorBack.Show(this);

                        CALF084_OperationWizard frmWizard;
                        frmWizard = new CALF084_OperationWizard(this, m_sLanguage, m_iOperationNo, sAxisID, m_PosFocus.Row, m_PosFocus.Column, bIsLockedParts, iTag)
                            {
                                ShowInTaskbar = false,
                                Width = 432,
                                Height = 350
                            };
                        // The wizard is owned by the overlay, and the overlay closes once the
                        // modal wizard returns.
                        frmWizard.ShowDialog(frmAncestorBack);
                        frmAncestorBack.Close();

                        // OK gives true; every other result gives false.
                        if (frmWizard.DialogResult == DialogResult.OK)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return false;
                }
            }

            //基準変更でリループを起こさないように
            // 表示位置差を直すのに繰り返しが必要のため
            SetOuterScroll();
            // Only an empty cell reaches this point. It gets the CALF088 wizard placed over the
            // cell, so the cell's screen position is worked out first.
            int iAxisNo = GetAxisNoFromID(m_IniPosPanels[m_PosFocus.Row].Tag.ToString());

            // フォーカスを当てる位置を記憶
            setFocus_RedoUndo(m_PosFocus.Row, m_PosFocus.Column);

            // スクロール位置を取得
            double dScrollPos = m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1 / (double)m_iScrollSize;

            // フォーム位置
            Point ptAxis = m_AllTablePanels[m_PosFocus.Row].Parent.PointToScreen(m_AllTablePanels[m_PosFocus.Row].Location);
            // iYPos is the vertical middle of the parts row: panel top on screen, plus the title
            // height, plus half the parts height. For example, top 300, title 20 and parts 60 give
            // 350.
            int iYPos = ptAxis.Y + m_iStepTableTitleSize + m_iStepTablePartsSize / 2;
            // AutoScrollPosition.X is zero or negative, so negating it gives the scrolled width,
            // and dScrollPos is that width in columns. With m_iScrollSize 80 and X of -160,
            // dScrollPos is 2, and column 5 lands at panel X + (5 - 2) * 80 + 40, the centre of
            // the column.
            int iXPos = (int)(ptAxis.X + ((double)m_PosFocus.Column - dScrollPos) * m_iScrollSize + m_iScrollSize / 2);

            // 背景表示のコントロール
            pnlHorizontalDispControl();
            // The background panels and both sides of the axis display are updated before the
            // wizard opens over them.
            pnlVerticalDispControl(false);

            AxisDispControl(iAxisNo, m_iDispRight);
            AxisDispControl(iAxisNo, m_iDispLeft);

            // CALF088 receives the computed screen point instead of CALF084's fixed size, and is
            // owned by this form rather than by an overlay.
            CALF088_NewOperationWizard frm =
                new CALF088_NewOperationWizard(this, m_sLanguage, m_iOperationNo, sAxisID, m_PosFocus.Row, m_PosFocus.Column, bIsLockedParts, iXPos, iYPos, iTag) { ShowInTaskbar = false };

            frm.ShowDialog(this);
            // True only on OK.
            if (frm.DialogResult == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 表示設定の変更イベント
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void Tlp_IniPos_DoubleClick(object sender, EventArgs e)
        {
            // chkActuator on the sender's Tag must pass before the dialog opens. Otherwise the
            // double-click does nothing.
            if (!chkActuator(((Control)sender).Tag.ToString()))
            {
                return;
            }

            // The Tag is parsed as an integer here, so this handler needs a numeric axis ID on the
            // sender.
            int axis_no = int.Parse(((Control)sender).Tag.ToString());

            // Unlike the call in tsbChange_Click, this constructor also takes the axis number and
            // true.
            CALF087_NewCreateNewOperation frm = new CALF087_NewCreateNewOperation(m_frmCALF050, m_iOperationNo, axis_no, true, ref m_dtblOperationSetting, ref m_dtblOperationSetting_Axis, m_frmCALF050.m_dtblOperationSetting_Ope) { ShowInTaskbar = false };

            frm.ShowDialog();
            // The init panel is rebuilt only after OK.
            if (frm.DialogResult.Equals(System.Windows.Forms.DialogResult.OK))
            {
                // 初期位置の表示を再設定
                for (int i = 0; i < m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls.Count; i++)
                {
                    // The number from GetAxisNoFromID is one-based relative to m_IniPosPanels,
                    // hence the -1. Only Panel children are removed; other controls stay.
                    if (m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls[i].GetType() == typeof(Panel))
                    {
                        m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls.RemoveAt(i);
                    }
                }
                // The rebuilt init panel goes into column 0, row 1 of the row's initial-position
                // panel.
                m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls.Add(createInitPanel(((Control)sender).Tag.ToString()), 0, 1);

                // ハイライト表示の上書き
                setColorSet();

                labelHighlighting();

                // The parent is marked updated and IsCalculated is cleared, so the earlier result
                // no longer counts as calculated.
                m_frmCALF050.m_blUpdate = true;
                m_frmCALF050.IsCalculated = false;
            }


        }

        /// <summary>
        /// 表示設定の変更イベント
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void ChangeSignal_DoubleClick(object sender, EventArgs e)
        {
            // リセット処理
            for (int i = 0; i < m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls.Count; i++)
            {
                // Panel children of the row's initial-position panel are removed before it is
                // redrawn. GetAxisNoFromID(...) - 1 indexes m_IniPosPanels.
                if (m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls[i].GetType() == typeof(Panel))
                {
                    m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls.RemoveAt(i);
                }
            }

            // The axis-setting row is found by pattern and by UserIO, with the sender's Tag as a
            // quoted string. dr[0] needs a match.
            DataRow[] dr = m_dtblOperationSetting_Axis.Select(
                            enOperationSetting_Axis.Pattern.ToString() + " = " + m_iOperationNo.ToString() + " AND " +
                            enOperationSetting_Axis.UserIO.ToString() + " = '" + ((Control)sender).Tag + "'");

            // A signal that starts ON toggles to OFF. Any other value, OFF included, becomes
            // ON.
            if (dr[0][(int)enOperationSetting_Axis.SignalStatus].ToString() == SIGNAL_ON.ToString())
            {
                // Select returns the table's own rows, so the new status is written into the
                // table, not into a copy.
                dr[0][(int)enOperationSetting_Axis.SignalStatus] = SIGNAL_OFF;
            }
            else
            {
                dr[0][(int)enOperationSetting_Axis.SignalStatus] = SIGNAL_ON;
            }

            // 初期位置表示
            m_IniPosPanels[GetAxisNoFromID(((Control)sender).Tag.ToString()) - 1].Controls.Add(createInitPanel(((Control)sender).Tag.ToString()), 0, 1);

            // ハイライト表示の上書き
            setColorSet();

            // As in Tlp_IniPos_DoubleClick, the parent is marked updated and IsCalculated is
            // cleared, with no dialog to confirm the toggle.
            m_frmCALF050.m_blUpdate = true;
            m_frmCALF050.IsCalculated = false;
        }

        /// <summary>
        /// マウス押下を親コントロールへ中継
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void MouseDown_PathParent(object sender, MouseEventArgs e)
        {
            // A press on a child control is relayed to its parent. The parent must be a
            // TableLayoutPanel, since Tlp_MouseDown casts the sender to one.
            Control ctrl  = (Control)sender;

            // Adding the child's Location moves the point into the parent's client coordinates. A
            // click at (5, 5) in a child at (80, 10) becomes (85, 15).
            MouseEventArgs convertedEvent = new MouseEventArgs(
                e.Button,
                e.Clicks,
                e.X + ctrl.Location.X,
                e.Y + ctrl.Location.Y,
                e.Delta);

            Tlp_MouseDown(ctrl.Parent, convertedEvent);            
        }


        /// <summary>
        /// マウス移動を親コントロールへ中継
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void MouseMove_PathParent(object sender, MouseEventArgs e)
        {
            // Moves are forwarded only during a drag, so hovering over the part does nothing.
            if (m_bIsDraggingParts)
            {
                Control ctrl = (Control)sender;
                MouseEventArgs convertedEvent = new MouseEventArgs(
                    e.Button,
                    e.Clicks,
                    e.X + ctrl.Location.X,
                    e.Y + ctrl.Location.Y,
                    e.Delta);

                // OperationSettingForm_MouseMove converts e.Location with this form's
                // PointToScreen. The shifted point is therefore correct when the sender's parent
                // is this form, as it is for a part lifted off the grid.
                OperationSettingForm_MouseMove(ctrl.Parent, convertedEvent);
            }

        }

        /// <summary>
        /// マウス解放を親コントロールへ中継
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void MouseUp_PathParent(object sender, MouseEventArgs e)
        {
            // Release is relayed only during a drag.
            if (m_bIsDraggingParts)
            {
                Control ctrl = (Control)sender;
                MouseEventArgs convertedEvent = new MouseEventArgs(
                    e.Button,
                    e.Clicks,
                    e.X + ctrl.Location.X,
                    e.Y + ctrl.Location.Y,
                    e.Delta);

                // Forwarded with the parent as sender and the coordinates in the parent's space.
                OperationSettingForm_MouseUp(ctrl.Parent, convertedEvent);
            }
        }

        /// <summary>
        /// ダブルクリックを親コントロールへ中継
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>        
        private void MouseDoubleClick_PathParent(Object sender, MouseEventArgs e)
        {
            // Double-clicks on a child are relayed to Tlp_MouseDoubleClick with the same
            // coordinate shift as presses.
            Control ctrl = (Control)sender;

            MouseEventArgs convertedEvent = new MouseEventArgs(
                    e.Button,
                    e.Clicks,
                    e.X + ctrl.Location.X,
                    e.Y + ctrl.Location.Y,
                    e.Delta);

            Tlp_MouseDoubleClick(ctrl.Parent, convertedEvent);
        }

        /// <summary>
        /// Aよりパーツをクリックした時の処理
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">マウス情報</param>
        private void Pb_Parts_MouseDown(object sender, MouseEventArgs e)
        {
            // Refused while m_bAnotherFormChkErr is set.
            if (m_frmCALF050.m_bAnotherFormChkErr)
            {
                return;
            }

            // Only a left press starts a drag, and a press during a drag in progress is ignored.
            if ((e.Button == MouseButtons.Left) && (!m_bIsDraggingParts))
            {
                PictureBox pb = (PictureBox)sender;

                // 保管した値は、他の値で参照するため、記憶を残す
                m_bIsDraggingParts = true;
                // The screen point is stored so each move can shift the part by the change since
                // the previous event.
                m_pDraggingLastPoint = pb.PointToScreen(e.Location);
                m_pbDraggingParts = pb;
                // The No cursor shows until MouseMove finds a valid target.
                m_pbDraggingParts.Cursor = Cursors.No;
                m_pbDraggingParts.BringToFront();

                // All four indices are reset to -1. A start axis of -1 marks a drag that did not
                // begin in a grid cell, so MouseMove skips the same-row rule and applies the
                // single-panel rule.
                m_iAxisDragInCell = -1;
                m_iColDragInCell = -1;
                m_iAxisDragStart = -1;
                m_iColDragStart = -1;
            }


        }

        /// <summary>
        /// クリックしたセル位置を赤枠表記するための処理
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">マウス情報</param>
        private void Tlp_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a single click is handled here.
            if (e.Clicks != 1)
            {
                return;
            }

            TableLayoutPanel tlp = (TableLayoutPanel)sender;
            // The click becomes a screen point so the row and column can be found whichever panel
            // was clicked.
            Point ptClick = tlp.PointToScreen(e.Location);

            // クリック位置の軸の列数を求める
            int iAxisNo = GetAxisNoFromPoint(ptClick);
            int iColNo = GetColNoFromAxisAndPoint(iAxisNo, tlp.PointToScreen(e.Location));

            // フォーカスがかかる行列が変更される場合
            // フォーカスを維持したまま再描画
            if ((m_PosFocus.Row != iAxisNo) || (m_PosFocus.Column != iColNo))
            {
                // 初回の軸
                int iPastRow = m_PosFocus.Row;

                // The focus is updated before the refreshes, so the repaint uses the new position.
                m_PosFocus.Row = iAxisNo;
                m_PosFocus.Column = iColNo;

                // The new row is repainted. The old row is repainted only if it differs, since one
                // refresh already covers a column change within a row.
                m_AllTablePanels[m_PosFocus.Row].Refresh();
                if (m_PosFocus.Row != iPastRow)
                {
                    //保管しておいた、古いフォーカスの描画もやり直す
                    m_AllTablePanels[iPastRow].Refresh();
                }
            }

            // フォーカスを残す
            if (e.Button.Equals(MouseButtons.Right))
            {
                // createContext is called on every right click and replaces the previous menu.
                tlp.ContextMenuStrip = null;
                tlp.ContextMenuStrip = createContext();
            }

            // The clicked panel takes focus so keyboard input goes to it.
            tlp.Focus();

        }


        /// <summary>
        /// マウス移動により起動
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">マウス情報</param>
        private void OperationSettingForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bIsDraggingParts)
            {
                // Uses this form's PointToScreen, so e.Location must be in this form's client
                // coordinates.
                Point ptMove = PointToScreen(e.Location);
                // The part moves by the screen delta since the last event and keeps its offset
                // from the cursor. Moving from (400, 300) to (410, 295) shifts it by (10, -5).
                m_pbDraggingParts.Location = new Point(m_pbDraggingParts.Location.X + ptMove.X - m_pDraggingLastPoint.X, m_pbDraggingParts.Location.Y + ptMove.Y - m_pDraggingLastPoint.Y);
                m_pDraggingLastPoint = ptMove;
                m_iAxisDragInCell = GetAxisNoFromPoint(ptMove);
                // The hovered row and column are recomputed on every move. A column of -1 means
                // there is no valid drop.
                m_iColDragInCell = GetColNoFromAxisAndPoint(m_iAxisDragInCell, ptMove);

                // ドラックした軸名と、ドラックしている動作設定が一致しない場合は処理をしない
                // drgしてない場合はイケる
                if (m_iAxisDragStart >= 0)
                {
                    // A part taken from a grid row may only be dropped back into that same row.
                    if (m_iAxisDragStart != m_iAxisDragInCell)
                    {
                        m_iColDragInCell = -1;
                    }
                }

                // ドラック不可の項目を列挙
                if (m_iColDragInCell != -1)
                {
                    // Signal (UIO) rows refuse the motion part types. Actuator rows refuse signal
                    // ON and signal OFF.
                    if (GetAxisIDFromPoint(ptMove).StartsWith("UIO"))
                    {
                        // The part's Tag holds its part type as an integer string.
                        switch (int.Parse(m_pbDraggingParts.Tag.ToString()))
                        {
                            case (int)Const.ActKbn.ServoOn:
                            case (int)Const.ActKbn.ServoOff:
                            case (int)Const.ActKbn.ReturnToOrigin:
                            case (int)Const.ActKbn.Positioning:
                            case (int)Const.ActKbn.Push:
                                m_iColDragInCell = -1;
                                break;
                        }
                    }
                    else
                    {
                        switch (int.Parse(m_pbDraggingParts.Tag.ToString()))
                        {
                            case (int)Const.ActKbn.SignalOn:
                            case (int)Const.ActKbn.SignalOff:
                                m_iColDragInCell = -1;
                                break;
                            default:
                                break;
                        }

                        if (m_pbDraggingParts.Tag.ToString().Equals(((int)Const.ActKbn.WaitFoCompletion).ToString()))
                        {
                            // A wait-for-completion dragged from the palette is refused when only
                            // one panel exists.
                            if (m_iAxisDragStart == -1 && m_iMaxPanels == 1)
                            {
                                m_iColDragInCell = -1;
                            }
                        }
                    }
                }

                // A valid cell gets the Hand cursor and the pnlRect frame over it.
                if (m_iColDragInCell >= 0)
                {
                    m_pbDraggingParts.Cursor = Cursors.Hand;

                    // ClientRectangle.Width - DisplayRectangle.Width equals AutoScrollPosition.X
                    // when the panel is scrolled fully right or cannot scroll. In that case the
                    // frame is placed from the panel's right edge.
                    if (m_AllTablePanels[m_iAxisDragInCell].ClientRectangle.Width - m_AllTablePanels[m_iAxisDragInCell].DisplayRectangle.Width == m_AllTablePanels[m_iAxisDragInCell].AutoScrollPosition.X)
                    {
                        Point ptContPos = m_AllTablePanels[m_iAxisDragInCell].Parent.PointToScreen(new Point(m_AllTablePanels[m_iAxisDragInCell].Right, m_AllTablePanels[m_iAxisDragInCell].Location.Y));
                        // The frame is measured back from the right edge by 80 pixels for each
                        // column short of 128, plus 2. Column 126 gives right - 162.
                        ptContPos.X -= (128 - m_iColDragInCell) * 80 + 2;
                        ptContPos.Y -= 2;
                        pnlRect.Location = pnlRect.Parent.PointToClient(ptContPos);
                        pnlRect.BringToFront();
                        pnlRect.Show();
                    }
                    else
                    {
                        Point ptContPos = m_AllTablePanels[m_iAxisDragInCell].Parent.PointToScreen(m_AllTablePanels[m_iAxisDragInCell].Location);
                        // Otherwise the frame is placed from the left edge. The width minus 3 is
                        // rounded down to whole 80-pixel steps and split over m_iDispPanelCount
                        // visible columns. Width 803 with 10 columns gives 80 per column, so
                        // visible column 3 starts at 240 - 2.
                        int iTablePanelWidthPerStep = ((int)Math.Floor((double)(m_AllTablePanels[m_iAxisDragInCell].Width - 3) / 80) * 80);
                        ptContPos.X += GetDispColNoFromAxisAndPoint(m_iAxisDragInCell, ptMove) * iTablePanelWidthPerStep / m_iDispPanelCount - 2;
                        ptContPos.Y -= 2;
                        pnlRect.Location = pnlRect.Parent.PointToClient(ptContPos);
                        pnlRect.BringToFront();
                        pnlRect.Show();
                    }

                }
                else
                {
                    // ゴミ箱チェック
                    if (Pb_TrashCan.RectangleToScreen(Pb_TrashCan.ClientRectangle).Contains(ptMove))
                    {
                        // Over the trash can the Hand cursor shows as for a valid cell, but the
                        // cell frame is hidden.
                        m_pbDraggingParts.Cursor = Cursors.Hand;
                        Pb_TrashCan.RectangleToScreen(Pb_TrashCan.ClientRectangle);
                        pnlRect.Hide();
                    }
                    else
                    {
                        // ドラック不可
                        m_pbDraggingParts.Cursor = Cursors.No;
                        pnlRect.Hide();
                    }
                }

                // The whole form repaints only when screen X is a multiple of m_iOuterPnlPosX,
                // which limits full repaints during a drag. m_iOuterPnlPosX must not be zero.
                if (ptMove.X%m_iOuterPnlPosX==0)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Bよりパーツをクリックした時の処理
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">マウス情報</param>
        private void Pb_Parts_MouseDown_OnAxis(object sender, MouseEventArgs e)
        {
            // Refused while m_bAnotherFormChkErr is set.
            if (m_frmCALF050.m_bAnotherFormChkErr)
            {
                return;
            }

            // Only single clicks are handled. The row and column come from the screen point of the
            // click.
            if (e.Clicks == 1)
            {
                PictureBox pb = (PictureBox)sender;
                Point pbPoint = pb.PointToScreen(e.Location);
                int iAxisNo = GetAxisNoFromPoint(pbPoint);
                int iColNo = GetColNoFromAxisAndPoint(iAxisNo, pbPoint);
                // The previous focus is kept so its row can be repainted below.
                int iPastRow = m_PosFocus.Row;
                int iPastCol = m_PosFocus.Column;

                // クリック反応のみ。ドラックについては、対象外
                if ((e.Button == MouseButtons.Left) && (!m_bIsDraggingParts))
                {
                    // ドラックの禁止処理
                    string sAxisID = m_AllTablePanels[iAxisNo].Tag.ToString();

                    // Signal rows skip the actuator check. Other rows must pass chkActuator, or no
                    // drag starts.
                    if (!sAxisID.StartsWith("UIO") && (!chkActuator(sAxisID)))
                    {
                        return;
                    }

                    // m_tpComment is cleared and disposed before the drag begins.
                    if (m_tpComment != null)
                    {
                        m_tpComment.RemoveAll();
                        m_tpComment.Dispose();
                    }

                    // 保管した値は、他の値で参照するため、記憶を残す
                    m_bIsDraggingParts = true;
                    m_pDraggingLastPoint = pbPoint;
                    m_pbDraggingParts = pb;
                    m_pbDraggingParts.Cursor = Cursors.No;

                    // Start and hover both begin at the clicked cell. A start axis of 0 or more
                    // makes MouseMove keep the part within this row.
                    m_iAxisDragStart = iAxisNo;
                    m_iColDragStart = iColNo;
                    m_iAxisDragInCell = iAxisNo;
                    m_iColDragInCell = iColNo;

                    // 開始位置のテーブルではなく、挿入テーブルに移動
                    m_AllTablePanels[m_iAxisDragStart].Controls.Remove(m_pbDraggingParts);
                    // The part is removed from its row's table and parented to this form so it can
                    // move over every row. The cell stays empty during the drag.
                    m_pbDraggingParts.Parent = this;

                    // 位置Setting
                    Point ptTemp = this.PointToClient(pbPoint);
                    // Subtracting the press offset inside the part keeps it under the cursor where
                    // it was grabbed. A press at (10, 12) with the point at (300, 200) in the form
                    // places the part at (290, 188).
                    ptTemp.X -= e.Location.X;
                    ptTemp.Y -= e.Location.Y;
                    m_pbDraggingParts.Location = ptTemp;
                    m_pbDraggingParts.BringToFront();
                    m_pbDraggingParts.Show();
                    //フォーカスを当てる
                    m_PosFocus.Row = iAxisNo;
                    m_PosFocus.Column = iColNo;
                }
                // Selectを最新にする
                else if ((e.Button == MouseButtons.Right) && (!m_bIsDraggingParts))
                {
                    // A right click only moves the focus and rebuilds the part's context menu.
                    m_PosFocus.Row = iAxisNo;
                    m_PosFocus.Column = iColNo;
                    pb.ContextMenuStrip = null;
                    pb.ContextMenuStrip = createContext();
                }

                //フォーカス位置が、変更となる場合
                if (iAxisNo >= 0 && iColNo >= 0)
                {
                    // Refreshing the old row covers a column change within the same row. The new
                    // row is also refreshed when the row changed.
                    if (iPastRow != iAxisNo || iPastCol != iColNo)
                    {
                        m_AllTablePanels[iPastRow].Refresh();
                        if (iPastRow != iAxisNo)
                        {
                            m_AllTablePanels[iAxisNo].Refresh();
                        }
                    }
                }
                // The clicked row's table takes focus on every single click, except when the
                // actuator check returned early.
                m_AllTablePanels[iAxisNo].Focus();
            }
        }
        #endregion
    }
}
