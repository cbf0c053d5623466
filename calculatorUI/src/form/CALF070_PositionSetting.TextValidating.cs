/*
 * Handles validation and events for a tabbed position editor, with one tab per position of the
 * axis m_iNoAxis. Each field handler follows the same pattern: it checks the value, reformats it,
 * moves the trapezoid chart points if needed and redraws, calls btnSave_Click, and records an undo
 * command. The old value for each control comes from m_dicOldValue, keyed by control name plus "_"
 * plus the 1-based tab number. The m_blDrawing flag is raised while tabs or controls are rebuilt,
 * so the change handlers skip saving and undo recording during that time. A failed check sets
 * m_bTabMoveNGFlg, and tabPosition_Deselecting uses that flag to cancel the next tab switch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.clsUndoRedo;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {

        /// <summary>
        /// Checks a new position number and renames the current tab. It then works out the tab's
        /// new 1-based rank among the axis positions, records an undo command, saves, and rebuilds
        /// the tabs in sorted order.
        /// </summary>
        private void txtPosNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When MainForm's cancel flag is set, validation is skipped completely and the focus
            // change goes ahead.
            if (MainForm.m_bCancelValidation) return;

            // If another MDI child is active, this form and its active control are stored on
            // MainForm, and the method returns without checking the value.
            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                MainForm.m_bValidation = true; MainForm.frmValidate = this; MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            // Cleared before the check and set to true again only on the failure path, so MainForm
            // can tell whether this form has a pending input error.
            MainForm.m_bFormCloseCancel = false;

            m_blSaveChkError = false;

            TextBox cmbCtrl = (TextBox)sender;

            //2022.1.20-トラブル対応@「ユニット外の位置決め点速度設定フォームで速度値を入力し、直後にキーボードのEnterを２回、キーボードのTabを２回押すとアプリが終了する」
            if (!cmbCtrl.Modified) return;
            // The key is the control name, "_" and the 1-based tab number, so a control X on the
            // third tab uses "X_3". The method returns early when the text was not edited or still
            // equals the stored value.
            if (cmbCtrl.Text.Equals(m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()])) return;

            // Read before any change is made, so the row query below can leave out the row that
            // still holds the old number.
            String beforeValue = m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()];


            // On failure, if focus has already moved to the tab strip, the flag makes the next
            // Deselecting cancel the tab switch and focus goes back to the box. Otherwise the
            // Validating event is cancelled, which keeps the focus in the box.
            if (!this.txtPosNoCheck(cmbCtrl))
            {
                this.m_blSaveChkError = true;

                //もし焦点をセットしようとしているのが目的のタブであったら、
                //セット後にシフトタブ動作を自動起動して、元の場所へ戦力して戻る
                if (ActiveControl.Name.Equals(this.tabPosition.Name))
                {
                    m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                    cmbCtrl.Focus();            //値入力箇所へ再戻し
                }
                else
                {
                    e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                }
                MainForm.m_bFormCloseCancel = true;
                return;
            }

            // int.Parse depends on txtPosNoCheck having accepted the text as a number.
            this.tabPosition.SelectedTab.Text = SetPositionName(int.Parse(cmbCtrl.Text));

            // Counts the rows on this axis whose PositionID is below the new number, leaving out
            // the old number; the count plus one is the new rank. Example: IDs 1, 2 and 5, with 5
            // changed to 3, match rows 1 and 2, so the rank is 3.
            DataRow[] drmPositionData = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " + m_iNoAxis
                                + " and " + enPositionSetting.PositionID.ToString() + " < " + cmbCtrl.Text
                                + " and " + enPositionSetting.PositionID.ToString() + " <> " + beforeValue, "");

            // The command gets the old value, the new text, the tab control, the new rank and the
            // current 1-based tab number.
            ICommand command = new AddCommand(cmbCtrl, m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                            , cmbCtrl.Text, this.tabPosition, drmPositionData.Length + 1, tabPosition.SelectedIndex + 1);

            undoRedoManager.Do(command);

            // Called with null sender and args, and before setTabSort, so the edited values are
            // stored before the tabs are rebuilt from the table.
            this.btnSave_Click(null, null);

            // Rebuilds the tabs and selects the one whose number matches the new value.
            setTabSort(cmbCtrl.Text);
            MainForm.m_bFormCloseCancel = false;
        }


        /// <summary>
        /// Rebuilds all tab pages for the axis in PositionNm order and selects the tab whose
        /// position number equals sPosNo. With the default "0", or when no tab matches, the first
        /// tab is selected.
        /// </summary>
        private void setTabSort(string sPosNo = "0")
        {
            // The snapshot goes into the shared field m_drmPositionData_tmp, which the chart and
            // control code reads by index.
            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, enPositionSetting.PositionNm.ToString());

            // When the axis has no rows, the controls are still set up once with index 0 and
            // number 1.
            if (m_drmPositionData_tmp.Length == 0)
            {
                SetControlValue(0, 1);
            }

            // Set to true before the tabs are recreated, so the SelectedIndexChanged handlers
            // triggered here return without saving or recording undo.
            m_blDrawing = true;
            CreateTabPage();
            // Re-sorts the whole shared table by Axis and then PositionNm by passing it through a
            // DataView, and replaces MainForm.m_dtblPositionData with the sorted copy.
            DataView dv = new DataView(MainForm.m_dtblPositionData.Copy());
            dv.Sort = enPositionSetting.Axis.ToString() + " , " + enPositionSetting.PositionNm.ToString();
            MainForm.m_dtblPositionData = dv.ToTable().Copy();
            // First chart pass, run before the control values are filled in; the loop below draws
            // each chart again after its values are set.
            for (int i = 0; i < m_drmPositionData_tmp.Length; i++)
            {
                drawChart(i);
            }

            int iNumTab01 = 0;
            for (int i = 0; i <= m_drmPositionData_tmp.Length - 1; i++)
            {
                // Column 1 of each row is parsed as the position number and written into the
                // controls of tab i+1.
                int iNumber = int.Parse(m_drmPositionData_tmp[i][1].ToString());
                this.SetControlValue(i + 1, iNumber);
                drawChart(i);
                // Compared as strings; if several rows match, the last one wins.
                if (iNumber.ToString().Equals(sPosNo))
                {
                    iNumTab01 = i;
                }
            }
            // Set while m_blDrawing is still true, so the selection does not start a save. The
            // current tab index is therefore updated here by hand.
            this.tabPosition.SelectedTab = this.tabPosition.TabPages[iNumTab01];
            m_iSelectCurrTabNo = iNumTab01;
            m_blDrawing = false;
            // Called after the drawing flag is cleared.
            ShowTabPage();
        }


        /// <summary>
        /// Shows the parameter groups that belong to the chosen action mode. Index 0 shows the
        /// weight and width groups, index 1 shows the pushing force and pressing time groups, and
        /// any other index hides all four. The mode is saved and recorded for undo unless a redraw
        /// is in progress.
        /// </summary>
        private void cmbActionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            VisualComboBox cmbCtrl = (VisualComboBox)sender;

            VisualGroupBox[] gbQPage = new VisualGroupBox[4];
            string[] arCtrl = cmbCtrl.Name.Split('_');

            Control[] ctlGroup;

            // 加圧力
            ctlGroup = m_pnlPage.Controls.Find("gbWeight" + m_sCtrlAddName, true);
            // Each Find result is indexed at [0], so all four groups with the m_sCtrlAddName
            // suffix must exist on m_pnlPage. A missing group throws.
            gbQPage[0] = (VisualGroupBox)ctlGroup[0];
            // 加圧幅
            ctlGroup = m_pnlPage.Controls.Find("gbWidth" + m_sCtrlAddName, true);
            gbQPage[1] = (VisualGroupBox)ctlGroup[0];
            // 推力
            ctlGroup = m_pnlPage.Controls.Find("gbPushingForce" + m_sCtrlAddName, true);
            gbQPage[2] = (VisualGroupBox)ctlGroup[0];
            // 押圧時間
            ctlGroup = m_pnlPage.Controls.Find("gbPressingTime" + m_sCtrlAddName, true);
            gbQPage[3] = (VisualGroupBox)ctlGroup[0];
            if (cmbCtrl.SelectedIndex == 0)
            {
                // リニア加圧のとき
                gbQPage[0].Visible = true;
                gbQPage[1].Visible = true;
                gbQPage[2].Visible = false;
                gbQPage[3].Visible = false;
            }
            else if (cmbCtrl.SelectedIndex == 1)
            {
                // リニア押圧のとき
                gbQPage[0].Visible = false;
                gbQPage[1].Visible = false;
                gbQPage[2].Visible = true;
                gbQPage[3].Visible = true;
            }
            else
            {
                // リニア通常のとき
                gbQPage[0].Visible = false;
                gbQPage[1].Visible = false;
                gbQPage[2].Visible = false;
                gbQPage[3].Visible = false;
            }
            // During a redraw only the visibility changes; saving and undo are skipped.
            if (!m_blDrawing)
            {
                this.btnSave_Click(null, null);

                //セル領域が有効であれば
                if (!m_blUndoRedo)
                {
                    // The old value is the stored index string and the new value is SelectedIndex
                    // as a string. The tab number is passed as both the rank and the tab.
                    ICommand command = new AddCommand(cmbCtrl, m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                                    , cmbCtrl.SelectedIndex.ToString(), this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                    undoRedoManager.Do(command);
                    // Stored so that the next change of this combo uses this index as its old
                    // value.
                    m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = cmbCtrl.SelectedIndex.ToString();

                }
            }
        }


        /// <summary>
        /// Saves and records undo for a change of the acceleration mode combo, unless a redraw or
        /// an undo/redo is in progress. It also marks the project as updated.
        /// </summary>
        private void cmbAcceleMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_blUndoRedo) return;

            if (!m_blDrawing)
            {
                VisualComboBox cmbCtrl = (VisualComboBox)sender;

                if (m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].Equals(cmbCtrl.SelectedIndex))
                {
                    return;
                }

                this.btnSave_Click(null, null);

                // Tells MainForm that the project data has changed.
                MainForm.m_blUpdate = true;

                //セル領域が有効であれば
                if (!m_blUndoRedo)
                {
                    ICommand command = new AddCommand(cmbCtrl, m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                                    , cmbCtrl.SelectedIndex.ToString(), this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                    undoRedoManager.Do(command);
                    m_dicOldValue[cmbCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = cmbCtrl.SelectedIndex.ToString();
                }
            }
        }


        /// <summary>
        /// Makes Enter move the focus like Tab, except in multiline text boxes or when Ctrl is
        /// held. For shape types 1 to 6, Enter in a box whose name starts with "txtPos" plus the
        /// suffix jumps to the acceleration box. For type 7, the rotary width and pressing time
        /// boxes do the same.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Control == false)
            {
                if (sender.GetType().Equals(typeof(TextBox)))
                {
                    if (((TextBox)sender).Multiline == true) return;    //テキストボックスマルチラインは、エンター機能でタブジャンプさせない
                }

                string ctlName = ((Control)sender).Name;

                Boolean blActive = false;
                switch (m_iShapeAct)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        if (ctlName.StartsWith("txtPos" + m_sCtrlAddName))
                        {
                            blActive = true;
                        }
                        break;
                    case 7:
                        if (ctlName.StartsWith("txtWidthRotary") || ctlName.StartsWith("txtPressingTimeRotary"))
                        {
                            blActive = true;
                        }
                        break;
                }
                if (blActive)
                {
                    // Find searches all nested controls. If no acceleration box exists, nothing
                    // happens and the focus stays where it is.
                    Control[] ctlGroup = this.Controls.Find("txtAccele" + m_sCtrlAddName, true);
                    if (!ctlGroup.Length.Equals(0))
                    {
                        ((TextBox)ctlGroup[0]).Focus();
                    }
                }
                else
                {
                    // Moves forward in tab order, or backward when Shift is held. Only tab stops
                    // are used, nested controls are included, and the order wraps around.
                    this.SelectNextControl((Control)this.ActiveControl, !e.Shift, true, true, true);
                }
            }
        }


        /// <summary>
        /// Consumes the one-time flag set by a failed validation, so that exactly one tab switch is
        /// refused and the user stays on the tab with the bad value.
        /// </summary>
        private void tabPosition_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (m_bTabMoveNGFlg == true)
            {
                e.Cancel = true;
                m_bTabMoveNGFlg = false;
            }
        }

        /// <summary>
        /// Stores the index of the tab being left in m_iSelectBefTabNo before the switch happens;
        /// SelectedIndexChanged uses it to save that tab's values. An index of -1, meaning no
        /// selection, is treated as 0.
        /// </summary>
        private void tabPosition_Selecting(object sender, TabControlCancelEventArgs e)
        {
            this.m_iSelectBefTabNo = this.m_iSelectCurrTabNo;
            if (this.tabPosition.SelectedIndex.Equals(-1))
            {
                this.m_iSelectCurrTabNo = 0;
            }
            else
            {
                this.m_iSelectCurrTabNo = this.tabPosition.SelectedIndex;
            }
        }

        /// <summary>
        /// Adds a new position when the "+" tab is chosen. Otherwise it saves the tab that was left
        /// and shows the new one.
        /// </summary>
        private void tabPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabPosition.TabCount == 0) return;

            if (m_blDrawing) return;

            // 「＋」タブのとき
            if (this.tabPosition.SelectedTab.Name.Equals(nameof(tabPositionAdd)))
            {
                // These Ctrl+PageDown/PageUp flags redirect the keyboard move away from "+": from
                // the last position the selection wraps to the first tab, and from the top it
                // steps back one tab.
                if (this.m_bPressedCtrlAndPageDownOnLastPos)
                {
                    //「＋」にフォーカスがあるときCtrl＋Page Up​/Downキーを押すとNGとなるため
                    this.tabPosition.SelectedIndex = 0;
                    this.m_bPressedCtrlAndPageDownOnLastPos = false;
                    return;
                }
                else if (this.m_bPressedCtrlAndPageUpOnTopPos)
                {
                    //「＋」にフォーカスがあるときCtrl＋Page Up​/Downキーを押すとNGとなるため
                    this.tabPosition.SelectedIndex = this.tabPosition.SelectedIndex - 1;
                    this.m_bPressedCtrlAndPageUpOnTopPos = false;
                    return;
                }

                // Saves the screen values of the tab that was left; the +1 turns the 0-based index
                // into a 1-based tab number.
                this.SetScren2tmpTable(m_iSelectBefTabNo + 1);

                // Finds the lowest unused number by walking the axis rows in PositionID order and
                // stopping at the first gap. Example: 1, 2, 4 gives 3, and 1, 2, 3 gives 4.
                int iNewTabNumber = 1;
                foreach (DataRow dr in MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString()
                                                    + " = " + m_iNoAxis, enPositionSetting.PositionID.ToString()))
                {
                    int iNumber = int.Parse(dr[1].ToString());
                    if (iNewTabNumber != iNumber)
                    {
                        break;
                    }
                    iNewTabNumber += 1;
                }

                // A result of 65 means 1 to 64 are all taken, so an error is shown in the language
                // chosen by m_sLanguage and nothing is added.
                if (iNewTabNumber > 64)
                {
                    MessageBox.Show(this, Message.E070_004[int.Parse(m_sLanguage)]
                        , Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MainForm.m_blUpdate = true;
                //位置決め点追加
                AddPosition(iNewTabNumber);
                m_blDrawing = true;
                //TAB追加
                AddTabPage(iNewTabNumber - 1);

                m_iSelectCurrTabNo = this.tabPosition.TabCount - 1;
                // Re-sorts the shared table by Axis and PositionID, then clears IsCalculated so
                // earlier results are not reused.
                DataView dv = new DataView(MainForm.m_dtblPositionData.Copy());
                dv.Sort = enPositionSetting.Axis.ToString() + " , " + enPositionSetting.PositionID.ToString();
                MainForm.m_dtblPositionData = dv.ToTable().Copy();
                MainForm.IsCalculated = false;
                m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString()
                            + " = " + m_iNoAxis, enPositionSetting.PositionID.ToString());

                // With 64 rows on the axis, every tab up to TabCount-1 is drawn; otherwise the
                // last tab is left out of the drawing loop.
                int iDrawingNum;
                if (m_drmPositionData_tmp.Length.Equals(64))
                {
                    iDrawingNum = tabPosition.TabCount - 1;
                }
                else
                {
                    iDrawingNum = tabPosition.TabCount - 2;
                }
                for (int i = 0; i <= iDrawingNum; i++)
                {
                    drawChart(i);
                }
                // setTabSort clears m_blDrawing when it finishes. The tab for the new number is
                // then selected and shown.
                setTabSort(iNewTabNumber.ToString());
                this.tabPosition.SelectedTab = this.tabPosition.TabPages[iNewTabNumber - 1];
                m_iSelectCurrTabNo = iNewTabNumber - 1;
                ShowTabPage();
                m_blDrawing = false;

                //ボタンの処理
                object[] prop = new object[19];
                prop[3] = enOperationType.OPERATION_TYPE_ADD;
                prop[5] = iNewTabNumber;
                AddRedoUndoTsb(prop, prop);
            }
            else
            {
                // The tab that was left is saved only if its index is below the last tab and no
                // undo/redo is running.
                if (m_iSelectBefTabNo < (tabPosition.TabCount - 1) && !m_blUndoRedo)
                {
                    SetScren2tmpTable(m_iSelectBefTabNo + 1);
                }

                // ShowTabPage runs under the drawing flag, so change events raised while filling
                // the controls skip saving and undo recording.
                m_blDrawing = true;
                ShowTabPage();
                m_blDrawing = false;
            }

        }

        /// <summary>
        /// Checks a speed value and rounds it to two decimals. It then raises or lowers the top of
        /// the trapezoid, redraws, saves, and records undo when the numeric value changed.
        /// </summary>
        private void txtSpeed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MainForm.m_bCancelValidation) return;

            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                MainForm.m_bValidation = true; MainForm.frmValidate = this; MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            MainForm.m_bFormCloseCancel = false;

            // While the form is running its save-before-close prompt, this validation is skipped.
            if (this.m_bCloseing) return;

            this.m_blSaveChkError = false;

            TextBox txtCtrl = (TextBox)sender;
            double dblMin = (double)this.GetMinValue(txtCtrl.Name);
            double dblMax = (double)this.GetMaxValue(txtCtrl.Name);

            // Same failure path as the other handlers: the tab switch is refused or the Validating
            // event is cancelled, and MainForm is told to cancel closing.
            if (!this.txtSpeedCheck(txtCtrl))
            {
                this.m_blSaveChkError = true;
                if (ActiveControl.Name.Equals(this.tabPosition.Name))
                {
                    m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                    txtCtrl.Focus();            //値入力箇所へ再戻し
                }
                else
                {
                    e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                }
                MainForm.m_bFormCloseCancel = true;
                return;
            }

            // 小数点第２位までの値にする 2018/04/09
            txtCtrl.Text = decimal.Parse(txtCtrl.Text).ToString("0.00");

            //入力値により、チャートを変更
            this.CalcChangeSpeed(this.tabPosition.SelectedIndex, double.Parse(txtCtrl.Text));
            //チャートに出来上がり値を描画

            this.drawChart(this.tabPosition.SelectedIndex);

            this.btnSave_Click(null, null);
            // Compared as numbers, so changing "1.5" to "1.50" counts as no change and records no
            // command.
            if (!double.Parse(txtCtrl.Text).Equals(double.Parse(m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].ToString())))
            {
                ICommand command = new AddCommand(txtCtrl, m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                                    , txtCtrl.Text, this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                undoRedoManager.Do(command);

                m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtCtrl.Text;
            }
            MainForm.m_bFormCloseCancel = false;

        }


        /// <summary>
        /// Checks a deceleration value, rounds it to two decimals, moves the right side of the
        /// trapezoid, redraws, saves, and records undo when the numeric value changed.
        /// </summary>
        private void txtDeccele_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MainForm.m_bCancelValidation) return;

            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                MainForm.m_bValidation = true; MainForm.frmValidate = this; MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            MainForm.m_bFormCloseCancel = false;

            if (this.m_bCloseing) return;

            this.m_blSaveChkError = false;

            TextBox txtCtrl = (TextBox)sender;

            if (!this.chktxtAccDecc(txtCtrl))
            {
                this.m_blSaveChkError = true;

                if (ActiveControl.Name.Equals(this.tabPosition.Name))
                {
                    m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                    txtCtrl.Focus();            //値入力箇所へ再戻し
                }
                else
                {
                    e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                }
                MainForm.m_bFormCloseCancel = true;
                return;
            }

            // 小数点第２位までの値にする 2018/04/09
            txtCtrl.Text = decimal.Parse(txtCtrl.Text).ToString("0.00");

            //入力値により、チャートを変更
            this.CalcChangeDeccel(this.tabPosition.SelectedIndex, double.Parse(txtCtrl.Text));
            //チャートに出来上がり値を描画

            this.drawChart(this.tabPosition.SelectedIndex);

            this.btnSave_Click(null, null);
            if (!double.Parse(txtCtrl.Text).Equals(double.Parse(m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].ToString())))
            {
                ICommand command = new AddCommand(txtCtrl, m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                        , txtCtrl.Text, this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                undoRedoManager.Do(command);
                m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtCtrl.Text;
            }
            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>
        /// Checks an acceleration value, rounds it to two decimals, moves the left side of the
        /// trapezoid, redraws, saves, and records undo.
        /// </summary>
        private void txtAccele_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MainForm.m_bCancelValidation) return;

            TextBox txtCtrl = (TextBox)sender;

            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                MainForm.m_bValidation = true; MainForm.frmValidate = this; MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            MainForm.m_bFormCloseCancel = false;

            if (this.m_bCloseing) return;

            this.m_blSaveChkError = false;

            // If focus is still on an acceleration box, the check runs only when
            // m_bCALF070_FocusChange is true. In any other case the value is always checked.
            if (this.ActiveControl.Name.StartsWith("txtAccele"))
            {
                if (m_bCALF070_FocusChange)
                {
                    if (!this.chktxtAccDecc(txtCtrl))
                    {
                        this.m_blSaveChkError = true;

                        if (ActiveControl.Name.Equals(this.tabPosition.Name))
                        {
                            m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                            txtCtrl.Focus();            //値入力箇所へ再戻し
                        }
                        else
                        {
                            e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                        }
                        // Unlike the other branch, this one also stores this form on MainForm when
                        // the check fails.
                        MainForm.m_CALF070_ActiveForm = this;
                        MainForm.m_bFormCloseCancel = true;
                        return;
                    }
                }
            }
            else
            {
                if (!this.chktxtAccDecc(txtCtrl))
                {
                    this.m_blSaveChkError = true;

                    if (ActiveControl.Name.Equals(this.tabPosition.Name))
                    {
                        m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                        txtCtrl.Focus();            //値入力箇所へ再戻し
                    }
                    else
                    {
                        e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                    }
                    MainForm.m_bFormCloseCancel = true;
                    return;
                }
            }

            // If m_bCALF070_FocusChange is false, the value is not reformatted, drawn or recorded;
            // only the close-cancel flag is cleared.
            if (m_bCALF070_FocusChange)
            {
                // 小数点第２位までの値にする 2018/04/09
                txtCtrl.Text = decimal.Parse(txtCtrl.Text).ToString("0.00");

                //入力値により、チャートを変更
                this.CalcChangeAccel(this.tabPosition.SelectedIndex, double.Parse(txtCtrl.Text));
                //チャートに出来上がり値を描画

                this.drawChart(this.tabPosition.SelectedIndex);

                this.btnSave_Click(null, null);
                if (!double.Parse(txtCtrl.Text).Equals(double.Parse(m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].ToString())))
                {
                    ICommand command = new AddCommand(txtCtrl, m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                            , txtCtrl.Text, this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                    undoRedoManager.Do(command);
                    m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtCtrl.Text;
                }
            }
            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>
        /// Turns a speed into the y position of the trapezoid's flat top. The pixel height from
        /// m_iY_Lower up to m_iP1Y stands for m_dblMaxSpeed. Example: 300 and 50 give 250 px; with
        /// a max of 500 that is 0.5 px per unit, so speed 200 gives 100 px and Y = 200.
        /// </summary>
        private void CalcChangeSpeed(int iTabNo, double dblSpeed)
        {
            //入力値から新しい速度の値を求める
            int iMoveY = m_iY_Lower - m_iP1Y;
            // If the maximum speed is 0, the scale stays 0 and the top is placed at m_iY_Lower.
            double dGeItem = 0;
            if (m_dblMaxSpeed != 0)
            {
                dGeItem = iMoveY / m_dblMaxSpeed;
            }
            int iNewSpeedY = (int)(dGeItem * dblSpeed);

            //求めた値を元に台形の上底のYの値を導く
            m_p1[iTabNo].Y = m_iY_Lower - iNewSpeedY;

            //台形の上底がグラフの最大値を超えたら、
            if (m_p1[iTabNo].Y < m_iP1Y)
            {
                // Clamps the top so it never rises above the chart maximum m_iP1Y.
                m_p1[iTabNo].Y = m_iP1Y;
            }

            // Both corners of the top share one y, so the top stays flat.
            m_p2[iTabNo].Y = m_p1[iTabNo].Y;

            //台形の上底のYの値と傾きから台形の上底の左
            //辺の点のXの値を求める
            if (m_dInclination[iTabNo] == 0)
            {
                m_p1[iTabNo].X = 0;
            }
            else
            {
                // Finds x on the acceleration slope at the new height. Example: start (20,300),
                // slope 2.5, Y 200 gives (100/2.5)+20 = 60.
                m_p1[iTabNo].X = (int)((m_pStart.Y - m_p1[iTabNo].Y) / m_dInclination[iTabNo]) + m_pStart.X;
            }

            if (m_dDeceleration[iTabNo] == 0)
            {
                m_p2[iTabNo].X = 0;
            }
            else
            {
                // Mirror of the left side, measured back from the end point. Example: end
                // (400,300), slope 2.5, Y 200 gives 400-40 = 360.
                m_p2[iTabNo].X = m_pEnd.X - (int)((m_pEnd.Y - m_p2[iTabNo].Y) / m_dDeceleration[iTabNo]);
            }
        }

        /// <summary>
        /// Turns an acceleration into the slope of the trapezoid's left side and moves the left top
        /// corner along that slope at its current height.
        /// </summary>
        private void CalcChangeAccel(int iTabNo, double dblAccel)
        {
            //現在の点密度より、何Px移動したら傾きが何になるかを求める
            //軸の0の時は1の時は２、６（G）の時は４のように
            if (m_dblMaxG == 0)
            {
                m_p1[iTabNo].X = 0;
            }
            else
            {
                // Half the span between m_iP1X and m_iP2X, less m_iAdjustment, stands for
                // m_dblMaxG. Example: 20 and 420 with no adjustment give 200 px, and a max of 2 G
                // gives 100 px per G.
                int iMoveX = (m_iP2X - m_iP1X) / 2 - m_iAdjustment;
                // A larger acceleration moves the corner left from m_P1Max.X, which makes the
                // slope steeper. Example: 220 - 100×1 = 120. The result is clamped to m_iP1X.
                int iNewAccel = (int)(m_P1Max.X - ((double)iMoveX / m_dblMaxG) * dblAccel);

                if (iNewAccel < m_iP1X)
                {
                    iNewAccel = m_iP1X;
                }

                //新しく書き換わた台形の上底の左辺の点の座標、始点の座標から
                //新しい台形の左辺の傾きを求める
                m_dInclination[iTabNo] = (double)(m_pStart.Y - m_iP1Y) / (double)((m_pStart.X - iNewAccel) * -1);

                //台形の上底のYの値
                if (m_p1[iTabNo].Y == 0)
                {
                    // A y of 0 is treated as not yet set and replaced by the chart top.
                    m_p1[iTabNo].Y = m_iP1Y;
                }

                //傾きと上底の左辺の点の座標から上底の左辺の点のXの値を求める
                m_p1[iTabNo].X = (int)((m_pStart.Y - m_p1[iTabNo].Y) / m_dInclination[iTabNo]) + m_pStart.X;
            }
        }

        /// <summary>
        /// Mirror of CalcChangeAccel for the right side. A larger deceleration moves the corner
        /// right from m_P2Min.X, clamped to m_iP2X, and the slope is taken from there to the end
        /// point at height m_iP2Y.
        /// </summary>
        private void CalcChangeDeccel(int iTabNo, double dblDeccel)
        {
            //現在の点密度より、何Px移動したら傾きが何になるかを求める
            //軸の0の時は1の時は２、６（G）の時は４のように        
            if (m_dblMaxG == 0)
            {
                m_p2[iTabNo].X = 0;
            }
            else
            {
                int iMoveX = (m_iP2X - m_iP1X) / 2 - m_iAdjustment;
                int iNewDeccel = (int)(m_P2Min.X + ((double)iMoveX / m_dblMaxG) * dblDeccel);

                if (iNewDeccel > m_iP2X)
                {
                    iNewDeccel = m_iP2X;
                }

                //新しく書き換わた台形の上底の右辺の点の座標、終点の座標から
                //新しい台形の右辺の傾きを求める
                m_dDeceleration[iTabNo] = (double)(m_iP2Y - m_pEnd.Y) / (double)(iNewDeccel - m_pEnd.X);

                //傾きと上底の右辺の点の座標から上底の右辺の点のXの値を求める
                m_p2[iTabNo].X = m_pEnd.X - (int)((m_pEnd.Y - m_p2[iTabNo].Y) / m_dDeceleration[iTabNo]);
            }
        }

        /// <summary>
        /// Decides whether the form may close. Any pending validation error on MainForm always
        /// blocks the close. For a close the user started while the project is open, it asks about
        /// saving through chrSaveBef and cancels the close when that returns false.
        /// </summary>
        private void CALF070_PositionSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forms marked as failed on startup close without checks.
            if (this.m_bErrorClose) return;

            //このフォームでのバリデーションチェック【必ずクローズを拒否する】
            if (!MainForm.checkValidation())
            {
                e.Cancel = true;

                // Cleared so that a later close attempt starts from a fresh validation state.
                m_sDgvValidateNow2 = null;
                return;
            }

            if (MainForm.m_bProjectClosed == false)
            {

                // MDI-wide closes skip this form's own save prompt.
                if (!e.CloseReason.Equals(CloseReason.MdiFormClosing))
                {
                    if (m_bCloseCancel)
                    {
                        //他のプロジェクト閉じるでキャンセルされた
                        e.Cancel = true;
                        return;
                    }

                    if (!MainForm.m_bFormCloseInit)
                    {
                        MainForm.m_bFormCloseInit = true;
                        MainForm.m_bFormCloseCancel = false;
                    }

                    if (!bClosed && !MainForm.m_bFormCloseCancel)
                    {//閉じる動作が一度ぐらいされた　かつ　クローズがキャンセルされていない
                        this.Activate();

                        // Raised during the prompt so that the Validating handlers return early
                        // while focus moves away.
                        m_bCloseing = true;
                        if (this.chrSaveBef(tsbDispChange.Tag.ToString()))
                        {
                            m_blthisClose = true;
                            if (e.CloseReason.Equals(CloseReason.MdiFormClosing))
                            {
                                bClosed = true;
                                this.Close();
                            }
                        }
                        else
                        {
                            if (e.CloseReason.Equals(CloseReason.MdiFormClosing))
                            {
                                MainForm.m_bFormCloseCancel = true;
                            }
                            e.Cancel = true;
                        }
                        m_bCloseing = false;
                    }
                }

            }
        }


        /// <summary>
        /// Closes the form right away if it was marked as failed, or if the maximum speed,
        /// acceleration or stroke is 0; each of these has its own error message. Otherwise it
        /// focuses the grid when display type is 1, and the tab strip in all other cases.
        /// </summary>
        private void CALF070_PositionSetting_Shown(object sender, EventArgs e)
        {
            if (m_bErrorClose)
            {
                m_blthisClose = true;
                this.Close();
                return;
            }

            if (this.m_dblMaxSpeed == 0)
            {
                MessageBox.Show(this, string.Format(Message.E070_001[int.Parse(m_sLanguage)], CALF070.MAX_SPEED[int.Parse(m_sLanguage)])
                                    , Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_blthisClose = true;
                // Set before Close so that FormClosing returns at once and lets the close go
                // through.
                m_bErrorClose = true;
                this.Close();
            }
            else if (m_dblMaxG == 0)
            {
                MessageBox.Show(string.Format(Message.E070_001[int.Parse(m_sLanguage)]
                                , CALF070.MAX_ACCELERATION[int.Parse(m_sLanguage)])
                                , Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_blthisClose = true;
                m_bErrorClose = true;
                this.Close();
            }
            else if (m_dblMaxStroke == 0)
            {
                MessageBox.Show(string.Format(Message.E070_001[int.Parse(m_sLanguage)], CALF070.MAX_STROKE[int.Parse(m_sLanguage)])
                        , Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_blthisClose = true;
                m_bErrorClose = true;
                this.Close();
            }
            else
            {
                if (this.m_iDispType.ToString() == "1")
                {
                    this.dgvPosition01.Focus();
                }
                else
                {
                    this.tabPosition.Focus();
                }
            }
        }


        /// <summary>
        /// Lets only digits, backspace (code 8) and '.' be typed; every other key press is
        /// swallowed. This works per key only and does not limit how many dots are entered.
        /// </summary>
        private void txtDecimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Checks a pushing force value, saves, and records undo and marks the project updated only
        /// when the number changed. The text is not reformatted.
        /// </summary>
        private void txtPushingForce_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MainForm.m_bCancelValidation) return;

            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                MainForm.m_bValidation = true; MainForm.frmValidate = this; MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            MainForm.m_bFormCloseCancel = false;

            if (this.m_bCloseing) return;

            this.m_blSaveChkError = false;

            TextBox txtCtrl = (TextBox)sender;

            if (!this.txtPushingForceCheck(txtCtrl))
            {
                this.m_blSaveChkError = true;

                if (ActiveControl.Name.Equals(this.tabPosition.Name))
                {
                    m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                    txtCtrl.Focus();            //値入力箇所へ再戻し
                }
                else
                {
                    e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                }

                MainForm.m_bFormCloseCancel = true;
                return;
            }


            this.btnSave_Click(null, null);

            if (!double.Parse(txtCtrl.Text).Equals(double.Parse(m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()])))
            {
                ICommand command = new AddCommand(txtCtrl, m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                        , txtCtrl.Text, this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                undoRedoManager.Do(command);
                m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtCtrl.Text;

                MainForm.m_blUpdate = true;
            }
            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>
        /// Checks a pressing time, rounds it to three decimals, saves, and records undo and marks
        /// the project updated when the number changed.
        /// </summary>
        private void txtPressingTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MainForm.m_bCancelValidation) return;

            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                MainForm.m_bValidation = true; MainForm.frmValidate = this; MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            MainForm.m_bFormCloseCancel = false;

            if (this.m_bCloseing) return;

            this.m_blSaveChkError = false;

            TextBox txtCtrl = (TextBox)sender;

            if (!this.txtPressingTimeCheck(txtCtrl))
            {
                this.m_blSaveChkError = true;
                if (ActiveControl.Name.Equals(this.tabPosition.Name))
                {
                    m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                    txtCtrl.Focus();            //値入力箇所へ再戻し
                }
                else
                {
                    e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                }

                MainForm.m_bFormCloseCancel = true;
                return;
            }

            txtCtrl.Text = decimal.Parse(txtCtrl.Text).ToString("0.000");

            this.btnSave_Click(null, null);

            if (!double.Parse(txtCtrl.Text).Equals(double.Parse(m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()])))
            {
                ICommand command = new AddCommand(txtCtrl, m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                        , txtCtrl.Text, this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                undoRedoManager.Do(command);
                m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtCtrl.Text;

                MainForm.m_blUpdate = true;
            }
            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>
        /// Checks a weight value, formats it with the decimal count returned by GetDecimalDigit for
        /// this control, saves, and records undo and marks the project updated when the number
        /// changed.
        /// </summary>
        private void txtWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MainForm.m_bCancelValidation) return;

            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                MainForm.m_bValidation = true; MainForm.frmValidate = this; MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            MainForm.m_bFormCloseCancel = false;

            if (this.m_bCloseing) return;

            this.m_blSaveChkError = false;

            TextBox txtCtrl = (TextBox)sender;


            if (!this.txtWeightCheck(txtCtrl))
            {
                this.m_blSaveChkError = true;
                if (ActiveControl.Name.Equals(this.tabPosition.Name))
                {
                    m_bTabMoveNGFlg = true;    //元のタブへ戻せ
                    txtCtrl.Focus();            //値入力箇所へ再戻し
                }
                else
                {
                    e.Cancel = true;         //タブ移動されている途中であれば、移行中止
                }
                MainForm.m_bFormCloseCancel = true;
                return;
            }

            // 設定桁数を適用 2018/04/08
            string format = "{0:F" + this.GetDecimalDigit(txtCtrl.Name) + "}";
            txtCtrl.Text = string.Format(format, decimal.Parse(txtCtrl.Text));

            this.btnSave_Click(null, null);

            if (!double.Parse(txtCtrl.Text).Equals(double.Parse(m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()])))
            {
                ICommand command = new AddCommand(txtCtrl, m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]
                                        , txtCtrl.Text, this.tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);

                undoRedoManager.Do(command);
                m_dicOldValue[txtCtrl.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtCtrl.Text;

                MainForm.m_blUpdate = true;
            }
            MainForm.m_bFormCloseCancel = false;
        }

    }
}
