/*
 * Keeps the condition-setting form's inputs consistent. Seven Validating handlers share one
 * pattern. They skip the check when MainForm's cancel flag is set, and defer it when this form is
 * not the active MDI child by recording the form and control on MainForm. Otherwise they
 * range-check the text; on failure they queue a message for the timer and cancel the focus change,
 * and on success they normalise the text and flag an update. Two grid CellValueChanged handlers
 * resize their grid and, once loading has ended, send each combo-box column to its bulk updater.
 * setDetails_Change rebuilds the one m_dtblDetails_tmp row for a display order from the actuator
 * selection, the previous details row and a database lookup of limits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using calculatorUI.lib;
using calculatorUI.common;
using static calculatorUI.lib.comFuncUI;
using System.Text;
using System.Resources;

using calculatorDLL;
using static System.Collections.Specialized.BitVector32;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : calculatorUI.common.MdiTopForm
    {
        /// <summary>RTBに入力された値が範囲内にあるかチェック</summary>
        private void txtStopCurrentLimit_Validating(object sender, CancelEventArgs e)
        {
            // Returning here leaves e.Cancel false, so focus moves on and the text is neither
            // checked nor normalised.
            if (MainForm.m_bCancelValidation) // m_bCancelValidationがtrueの時は、validationYesNoボダンによるもの
                return;

            // The cast throws InvalidCastException if this handler is ever attached to a control
            // that is not a TextBox.
            TextBox txtTarget =  (TextBox)sender;

            if (MainForm.ActiveMdiChild != this) // アクティブなフォームと自分のインスタンスが異なる場合は、本来のアクティブなフォームを再度アクティブにする
            {
                // No check is done in this case: the flag, this form and its active control are
                // left on MainForm so the check can be redone for this control later, and focus is
                // not cancelled.
                MainForm.m_bValidation = true;
                MainForm.frmValidate   = this;
                MainForm.ctlValidate   = this.ActiveControl;
                return;
            }
            // Cleared before the checks, so a failure from an earlier run does not still block
            // closing when this run passes or is skipped.
            MainForm.m_bFormCloseCancel = false;

            // When CheckValidateThrough returns true the value is accepted as typed, without the
            // range check or the reformatting below.
            if (CheckValidateThrough())
                return;

            // The bounds 1 and 100 are passed to CheckIntRange and also formatted into the message
            // below, so both places must change together.
            if (!comFuncUI.CheckIntRange(txtTarget.Text, 1, 100))
            {
                // The message is only rebuilt and the timer only started while the timer is
                // stopped. Repeated failures before it ticks therefore keep the first pending text
                // instead of restarting the timer.
                if (!this.timer.Enabled)
                {
                    // m_sLanguage is parsed as an int to pick the message for the current
                    // language, so a non-numeric value throws FormatException. The two bounds fill
                    // the message's placeholders, giving text built from 1 and 100 here.
                    m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)],1,100);

                    timer.Start();
                }
                // Selecting the whole text before cancelling leaves the bad entry highlighted in
                // the box that keeps focus, ready to be retyped.
                txtTarget.SelectAll();
                e.Cancel = true;
                // Set true so that a form close attempted while this value is invalid is held
                // back.
                MainForm.m_bFormCloseCancel = true;
                return;
            }
            // Rewrites the accepted text in integer form, e.g. "007" becomes "7". decimal.Parse
            // uses the current culture, so this relies on CheckIntRange having accepted the same
            // text.
            txtTarget.Text = decimal.Parse(txtTarget.Text).ToString("0");
            // m_blUpdate records an unsaved change only when the user actually edited the box, not
            // merely when focus passed through it.
            if (txtTarget.Modified) MainForm.m_blUpdate = true;

            // Cleared again on success so a valid value never blocks closing.
            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>RTBに入力された値が範囲内にあるかチェック</summary>
        private void txtServoOnDelayTimeAdjustment_Validating(object sender, CancelEventArgs e)
        {
            // Same flow as the stop current limit handler, differing only in its range of 0 to
            // 1000.
            if (MainForm.m_bCancelValidation) // m_bCancelValidationがtrueの時は、validationYesNoボダンによるもの
                return;

            TextBox txtTarget = (TextBox)sender;

            if (MainForm.ActiveMdiChild != this) // アクティブなフォームと自分のインスタンスが異なる場合は、本来のアクティブなフォームを再度アクティブにする
            {
                MainForm.m_bValidation = true;
                MainForm.frmValidate = this;
                MainForm.ctlValidate = this.ActiveControl;
                return;
            }
            MainForm.m_bFormCloseCancel = false;

            if (CheckValidateThrough())
                return;

            // Zero is allowed here, unlike the stop current limit, whose lower bound is 1.
            if (!comFuncUI.CheckIntRange(txtTarget.Text, 0, 1000))
            {
                if (!this.timer.Enabled)
                {
                    // The message shows 0 and 1000, matching the bounds checked above.
                    m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 0, 1000);

                    timer.Start();
                }
                txtTarget.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
                return;
            }
            // Normalised to whole numbers, e.g. "0500" becomes "500".
            txtTarget.Text = decimal.Parse(txtTarget.Text).ToString("0");
            if (txtTarget.Modified) MainForm.m_blUpdate = true;

            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>RTBに入力された値が範囲内にあるかチェック</summary>
        private void txtPressingSpeed_Validating(object sender, CancelEventArgs e)
        {
            // Same flow as the other integer handlers, but the upper bound depends on the actuator
            // shown on the selected tab.
            if (MainForm.m_bCancelValidation) // m_bCancelValidationがtrueの時は、validationYesNoボダンによるもの
                return;

            TextBox txtTarget = (TextBox)sender;

            if (MainForm.ActiveMdiChild != this) // アクティブなフォームと自分のインスタンスが異なる場合は、本来のアクティブなフォームを再度アクティブにする
            {
                MainForm.m_bValidation = true;
                MainForm.frmValidate = this;
                MainForm.ctlValidate = this.ActiveControl;
                return;
            }
            // Reset before the actuator lookup, so an exception from that lookup leaves closing
            // unblocked.
            MainForm.m_bFormCloseCancel = false;

            if (CheckValidateThrough())
                return;

            // Finds the actuator row whose DisplayOrder equals m_iNoTabSelected, e.g. the filter
            // "DisplayOrder = 2" for tab 2, and takes its pressing-speed limit. Indexing [0]
            // throws if no such row exists.
            int maxVelocityPress = comFuncUI.getPressingSpeed(m_dtblActuator_tmp.Select(CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = " + m_iNoTabSelected.ToString())[0]);

            // Lower bound 1; the upper bound is the actuator's pressing-speed limit from the
            // lookup above.
            if (!comFuncUI.CheckIntRange(txtTarget.Text, 1, maxVelocityPress))
            {
                if (!this.timer.Enabled)
                {
                    // The dynamic upper bound is put into the message, so the user sees the limit
                    // of the current actuator.
                    m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 1, maxVelocityPress);

                    timer.Start();
                }
                txtTarget.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
                return;
            }
            // Text becomes integer form, e.g. "030" becomes "30".
            txtTarget.Text = decimal.Parse(txtTarget.Text).ToString("0");
            if (txtTarget.Modified) MainForm.m_blUpdate = true;

            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>RTBに入力された値が範囲内にあるかチェック</summary>
        private void txtPositionGain_Validating(object sender, CancelEventArgs e)
        {
            // Same flow as the stop current limit handler, with a range of 1 to 160.
            if (MainForm.m_bCancelValidation) // m_bCancelValidationがtrueの時は、validationYesNoボダンによるもの
                return;

            TextBox txtTarget = (TextBox)sender;

            if (MainForm.ActiveMdiChild != this) // アクティブなフォームと自分のインスタンスが異なる場合は、本来のアクティブなフォームを再度アクティブにする
            {
                MainForm.m_bValidation = true;
                MainForm.frmValidate = this;
                MainForm.ctlValidate = this.ActiveControl;
                return;
            }
            MainForm.m_bFormCloseCancel = false;

            if (CheckValidateThrough())
                return;

            // Bounds 1 and 160 appear again in the message and must stay matched.
            if (!comFuncUI.CheckIntRange(txtTarget.Text, 1, 160))
            {
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 1, 160);

                    timer.Start();
                }
                txtTarget.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
                return;
            }
            // Accepted text is rewritten in integer form.
            txtTarget.Text = decimal.Parse(txtTarget.Text).ToString("0");
            if (txtTarget.Modified) MainForm.m_blUpdate = true;

            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>RTBに入力された値が範囲内にあるかチェック</summary>
        private void txtPositionFeedForwardGain_Validating(object sender, CancelEventArgs e)
        {
            // Same flow as the stop current limit handler, with a range of 0 to 100.
            if (MainForm.m_bCancelValidation) // m_bCancelValidationがtrueの時は、validationYesNoボダンによるもの
                return;

            TextBox txtTarget = (TextBox)sender;

            if (MainForm.ActiveMdiChild != this) // アクティブなフォームと自分のインスタンスが異なる場合は、本来のアクティブなフォームを再度アクティブにする
            {
                MainForm.m_bValidation = true;
                MainForm.frmValidate = this;
                MainForm.ctlValidate = this.ActiveControl;
                return;
            }
            MainForm.m_bFormCloseCancel = false;

            if (CheckValidateThrough())
                return;

            // Zero is valid here; the bounds must match those in the message.
            if (!comFuncUI.CheckIntRange(txtTarget.Text, 0, 100))
            {
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 0, 100);

                    timer.Start();
                }
                txtTarget.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
                return;
            }
            // Accepted text is rewritten in integer form.
            txtTarget.Text = decimal.Parse(txtTarget.Text).ToString("0");
            if (txtTarget.Modified) MainForm.m_blUpdate = true;

            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>RTBに入力された値が範囲内にあるかチェック</summary>
        private void txtSShapeMotionRatio_Validating(object sender, CancelEventArgs e)
        {
            // Same flow and the same 0 to 100 range as the feed-forward gain handler.
            if (MainForm.m_bCancelValidation) // m_bCancelValidationがtrueの時は、validationYesNoボダンによるもの
                return;

            TextBox txtTarget = (TextBox)sender;

            if (MainForm.ActiveMdiChild != this) // アクティブなフォームと自分のインスタンスが異なる場合は、本来のアクティブなフォームを再度アクティブにする
            {
                MainForm.m_bValidation = true;
                MainForm.frmValidate = this;
                MainForm.ctlValidate = this.ActiveControl;
                return;
            }
            MainForm.m_bFormCloseCancel = false;

            if (CheckValidateThrough())
                return;

            // Bounds 0 and 100 appear again in the message below.
            if (!comFuncUI.CheckIntRange(txtTarget.Text, 0, 100))
            {
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 0, 100);

                    timer.Start();
                }
                txtTarget.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
                return;
            }
            // Accepted text is rewritten in integer form.
            txtTarget.Text = decimal.Parse(txtTarget.Text).ToString("0");
            if (txtTarget.Modified) MainForm.m_blUpdate = true;

            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>RTBに入力された値が範囲内にあるかチェック</summary>
        private void txtPrimaryFilterTimeConstant_Validating(object sender, CancelEventArgs e)
        {
            // The only decimal-valued handler here: it uses CheckDoubleRange and message E060_003
            // and keeps one decimal place.
            if (MainForm.m_bCancelValidation) // m_bCancelValidationがtrueの時は、validationYesNoボダンによるもの
                return;

            TextBox txtTarget = (TextBox)sender;

            if (MainForm.ActiveMdiChild != this) // アクティブなフォームと自分のインスタンスが異なる場合は、本来のアクティブなフォームを再度アクティブにする
            {
                MainForm.m_bValidation = true;
                MainForm.frmValidate = this;
                MainForm.ctlValidate = this.ActiveControl;
                return;
            }
            MainForm.m_bFormCloseCancel = false;

            if (CheckValidateThrough())
                return;

            // Bounds 0.0 and 100.0 are doubles, so fractional input passes this check.
            if (!comFuncUI.CheckDoubleRange(txtTarget.Text, 0.0, 100.0))
            {
                if (!this.timer.Enabled)
                {
                    // The bounds are formatted with one decimal, giving "0.0" and "100.0" in the
                    // message.
                    m_sValidatingMessage = string.Format(libUI.Message.E060_003[int.Parse(m_sLanguage)], 0.0.ToString("0.0"), 100.0.ToString("0.0"));

                    timer.Start();
                }
                txtTarget.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
                return;
            }
            // Normalised to one decimal place, e.g. "5" becomes "5.0" and "12.34" becomes "12.3".
            txtTarget.Text = decimal.Parse(txtTarget.Text).ToString("0.0");
            if (txtTarget.Modified) MainForm.m_blUpdate = true;

            MainForm.m_bFormCloseCancel = false;
        }

        /// <summary>フレックスデータディグリッドビューのリサイズ</summary>
        /// <param name="dgvTarget">フレックスデータグリッドビューオブジェクト</param>
        private void dgvResize(DataGridView dgvTarget)
        {
            // The width is the row header width plus the width of every column, hidden ones
            // included, e.g. 40 + 100 + 80 = 220. The grid's width is set to this total, which is
            // meant to avoid a horizontal scroll bar.
            int i = dgvTarget.RowHeadersWidth;
            for (int j = 0; j < dgvTarget.ColumnCount; j++)
            {
                i += dgvTarget.Columns[j].Width;
            }
            dgvTarget.Width = i;
        }

        /// <summary>アクチュエータ設定用フレックスデータグリッドビューの値が変更されたときの処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvActuator_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The resize runs on every change, including those raised while the form is still
            // loading, before the m_LoadEnd check.
            dgvResize(dgvActuator);

            // The bulk updaters run only after loading has ended, so values filled in during load
            // do not trigger cascading updates.
            if (m_LoadEnd)
            {
                int iColumnIndex = e.ColumnIndex;
                // Grid rows are 0-based while display orders are 1-based, so row 0 is display
                // order 1.
                int iCurrentDisp = e.RowIndex + 1;
                // Only combo columns 0, 1, 3, 5, 7, 9, 12, 14 and 15 react; changes in any other
                // column do nothing beyond the resize.
                if (iColumnIndex == 0)
                {
                    // EditedFormattedValue includes a selection still being edited. An empty text,
                    // such as a cleared cell, skips the updater.
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).EditedFormattedValue != "")
                        setMotorTypeAfter_Bulk(this.dgvActuator, "", iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 1)
                {
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).EditedFormattedValue != "")
                        setSeriesAfter_Bulk(this.dgvActuator, "", iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 3)
                {
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).EditedFormattedValue != "")
                        setTypeAfter_Bulk(this.dgvActuator, "", iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 5)
                {
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).EditedFormattedValue != "")
                        setEncoderAfter_Bulk(this.dgvActuator, "", iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 7)
                {
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).EditedFormattedValue != "")
                        setMotorAfter_Bulk(this.dgvActuator, "", iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 9)
                {
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).EditedFormattedValue != "")
                        setLeadAfter_Bulk(this.dgvActuator, "", iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 12)
                {
                    // These later columns test FormattedValue, the committed display text, rather
                    // than the edited value.
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).FormattedValue != "")
                        cmbPostural_SelectedIndexChanged_Bulk(this.dgvActuator, iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 14)
                {
                    // Columns 14 and 15 both call setBoostAfter_Bulk with the same arguments.
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).FormattedValue != "")
                        setBoostAfter_Bulk(this.dgvActuator, iCurrentDisp, m_sLanguage);
                }
                else if (iColumnIndex == 15)
                {
                    if ((string)((DataGridViewComboBoxCell)this.dgvActuator[iColumnIndex, e.RowIndex]).FormattedValue != "")
                    {
                        setBoostAfter_Bulk(this.dgvActuator, iCurrentDisp, m_sLanguage);
                    }
                }
            }
        }

        /// <summary>コントローラ設定用フレックスデータグリッドビューの値が変更された時の処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvController_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the actuator grid, this grid is not resized at all until loading has ended.
            if (!m_LoadEnd)
                return;

            dgvResize(dgvController);

            int iColumnIndex = e.ColumnIndex;
            // Converted to the 1-based display order expected by the bulk updaters.
            int iCurrentDisp = e.RowIndex + 1;
            if (iColumnIndex == 0)
            {
                // Only columns 0 and 2 react, and only when their combo text is not empty.
                if ((string)((DataGridViewComboBoxCell)this.dgvController[iColumnIndex, e.RowIndex]).FormattedValue != "")
                    setControllerSeriesAfter_Bulk(this.dgvController, "", iCurrentDisp, m_sLanguage);
            }
            else if (iColumnIndex == 2)
            {
                if ((string)((DataGridViewComboBoxCell)this.dgvController[iColumnIndex, e.RowIndex]).FormattedValue != "")
                    setControllerTypeAfter_Bulk(this.dgvController, "", "", iCurrentDisp, m_sLanguage);
            }
        }



        /// <summary>詳細設定を更新するメソッド　入力体代わり(2019/03/13)</summary>
        /// <param name="iDisp"></param>
        /// <param name="bTable">true 現在の表の値から生成 (from inputAltReplaceMethod) / false 入力した値から生成 (from inputMethod)</param>        
        private void setDetails_Change(int iDisp, bool bTable = false)
        {
            // Stays null when bTable is true; it is only read in the branch that runs when bTable
            // is false.
            List<ComboBox> ctlActuator = null;

            // 現在の表から変えるときのアクチュエータテーブルは引数で作るからここはスキップ(見つからないから)
            if (!bTable)
            {
                // getActuatorComboBox supplies the actuator combo boxes for this display order.
                // Without them there is nothing to build, so the details table is left as it was.
                ctlActuator = getActuatorComboBox(iDisp);
                if (ctlActuator == null)
                    return;
            }

            DataTable dtblTmpDetails = new DataTable();
            // A snapshot taken before this display order's rows are removed below, so its previous
            // detail values can still be read.
            DataTable dtblGrid = m_dtblDetails_tmp.Copy();

            string sMaxCurrentPercent = "";             // 行program内と品音から来たの制限初期位置。
            string sMaxCurrentStop = "";                // 停止中の制限の行プログラムで、品音からこの制限。
            string sInitialPolarity = "";               // 品音から来た初期の極性
            string sMaxVelocityPressing = "";           // 品音から来たの加圧の制限の速さ。
            string sGainPosition = "";                  // 品音からの位置のゲインが制限される。
            string sGainFeedForwardCompensation = "";   // 品音からの先験的補償のゲインが制限される。

            string sSeriesTmp = "";                     // list index 1(Series) - Acutator(Details table display order fix (0))
            string sTypeTmp = "";                       // list 3(Type)
            string sEncoderTmp = "";                    // list 5(Encoder)
            string sMotorTmp = "";                      // list 7(Motor)
            string sLeadTmp = "";                       // list 9(Lead)
            int iStrokeIndex = 0;                       // list 11(Stroke) index
            string sModelStrokeTmp = "";                // list (assOCIATED WITH THE BASIC ACTUATOR model stroke)

            DataRow[] drs;
            string dSeries = "";
            string dType = "";
            string dEncoder = "";
            string dMotor = "";
            string dLead = "";

            DataRow[] drsGrid;
            string dgvSeries = "";      // grid actuator 列 index 1
            string dgvType = "";        // grid actuator 列 index 3
            string dgvEncoder = "";     // grid actuator 列 index 5
            string dgvMotor = "";       // grid actuator 列 index 7
            string dgvLead = "";        // grid actuator 列 index 9
            string dgvAxis = "";        // Axis
            string dgvZphase = "";      // grid actuator 列 index 11

            // Defaults of 20 and "0" are used when no previous details row exists for this display
            // order.
            string sServoDelayTime = "20";
            string sPressingSpeed = "";
            string sPositionGain = "";
            string sFeedForwardGain = "";
            string sTuningType = "0";
            // The filter time constant always carries one decimal, e.g. "0.0".
            string sFilterTimeConstant = 0.0.ToString("0.0");
            string sStopModeDetails = "";
            string sSearchingSpeed = "";
            string sStopMode = "";

            // Reads this display order's actuator row as it was before the current selection.
            drsGrid = m_dtblActuator_tmp.Select("DisplayOrder = '" + iDisp + "'");
            // Removes the old details rows for this display order. The table is rebuilt from the
            // other rows, because CopyToDataTable throws when given no rows; that case is handled
            // by clearing instead.
            DataRow[] drsOther = m_dtblDetails_tmp.Select("DisplayOrder <> '" + iDisp + "'");
            if (drsOther.Count() == 0)
                m_dtblDetails_tmp.Clear();
            else
                m_dtblDetails_tmp = drsOther.CopyToDataTable();

            if (drsGrid.Count() > 0)
            {
                // Reads columns by position: 1 is the axis, 4 to 8 are series, type, encoder,
                // motor and lead, and 9 is the stroke that is compared with the selected stroke
                // later.
                dgvAxis = drsGrid[0][1].ToString();
                dgvSeries = drsGrid[0][4].ToString();
                dgvType = drsGrid[0][5].ToString();
                dgvEncoder = drsGrid[0][6].ToString();
                dgvMotor = drsGrid[0][7].ToString();
                dgvLead = drsGrid[0][8].ToString();
                dgvZphase = drsGrid[0][9].ToString();
            }

            drs = dtblGrid.Select("DisplayOrder = '" + iDisp + "'");
            if (drs.Count() > 0)
            {
                // Previous detail values are read by position from columns 3 to 14. Their variable
                // names do not match their contents: dSeries to dLead hold detail columns 3 to 7.
                dSeries = drs[0][3].ToString();
                dType = drs[0][4].ToString();
                dEncoder = drs[0][5].ToString();
                dMotor = drs[0][6].ToString();
                dLead = drs[0][7].ToString();
                sServoDelayTime = drs[0][8].ToString();
                sPressingSpeed = drs[0][9].ToString();
                sPositionGain = drs[0][10].ToString();
                sFeedForwardGain = drs[0][11].ToString();
                sTuningType = drs[0][12].ToString();
                // An empty stored value stays empty; otherwise it is reformatted to one decimal,
                // e.g. "2" becomes "2.0". double.Parse would throw on an empty string.
                if (drs[0][13].ToString().Equals(""))
                    sFilterTimeConstant = drs[0][13].ToString();
                else
                    sFilterTimeConstant = double.Parse(drs[0][13].ToString()).ToString("0.0");
                sStopModeDetails = drs[0][14].ToString();
            }

            // Cancel (2019/03/13)
            if (bTable)
            {
                // Takes the selection from the grid row for this display order, turning null cells
                // into empty strings.
                sSeriesTmp = this.dgvActuator[1, iDisp - 1].Value == null ? "" : this.dgvActuator[1, iDisp - 1].Value.ToString();
                sTypeTmp = this.dgvActuator[3, iDisp - 1].Value == null ? "" : this.dgvActuator[3, iDisp - 1].Value.ToString();
                sEncoderTmp = this.dgvActuator[5, iDisp - 1].Value == null ? "" : this.dgvActuator[5, iDisp - 1].Value.ToString();
                sMotorTmp = this.dgvActuator[7, iDisp - 1].Value == null ? "" : this.dgvActuator[7, iDisp - 1].Value.ToString();
                sLeadTmp = this.dgvActuator[9, iDisp - 1].Value == null ? "" : this.dgvActuator[9, iDisp - 1].Value.ToString();
                sModelStrokeTmp = this.dgvActuator[11, iDisp - 1].Value == null ? "" : this.dgvActuator[11, iDisp - 1].Value.ToString();

                // The stroke index is -1 when the cell is empty. IndexOf also returns -1 when the
                // value is not among the cell's items.
                DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iDisp - 1].Cells[11];
                if (comboCell.Value == null)
                    iStrokeIndex = -1;
                else
                    iStrokeIndex = comboCell.Items.IndexOf(comboCell.Value);

                // Converts the displayed boost name in column 14 to its ID_BOOST; [0] throws if no
                // row has that name.
                sSearchingSpeed = this.m_dtblTBLBOOST.Select("NAME = '" + dgvActuator.Rows[iDisp - 1].Cells[14].Value + "'")[0]["ID_BOOST"].ToString();

                // Converts the name in column 15 to its acceleration/deceleration ID in the same
                // way.
                sStopMode = this.m_dtblTBL_ACCELERATION_DECELERATION.Select("NAME = '" + dgvActuator.Rows[iDisp - 1].Cells[15].Value + "'")[0]["ID_ACCELERATION_DECELERATION"].ToString();
            }
            else
            {
                // The combo list is read by position: 1 to 6 are series, type, encoder, motor,
                // lead and stroke, and 9 and 10 supply boost and acceleration IDs through
                // SelectedValue.
                sSeriesTmp = ctlActuator[1].Text;
                sTypeTmp = ctlActuator[2].Text;
                sEncoderTmp = ctlActuator[3].Text;
                sMotorTmp = ctlActuator[4].Text;
                sLeadTmp = ctlActuator[5].Text;
                sModelStrokeTmp = ctlActuator[6].Text;
                iStrokeIndex = ctlActuator[6].SelectedIndex;
                sSearchingSpeed = ctlActuator[9].SelectedValue.ToString();
                sStopMode = ctlActuator[10].SelectedValue.ToString();
            }

            // These keys are the parameters of the GET_VELCITY query. Each key is added once,
            // since a second Add of the same key would throw.
            Dictionary<string, string> arrDefault = new Dictionary<string, string>();
            arrDefault.Add("SERIES", sSeriesTmp);
            arrDefault.Add("TYPE", sTypeTmp);

            // When a stroke is chosen but the encoder is empty, a single space is used. It is used
            // both for the query and for the later comparison with the stored grid encoder.
            if (sEncoderTmp.Equals("") && iStrokeIndex >= 0) // index ストロークでないかのチェック
            {
                arrDefault.Add("ENCODER", " ");
                sEncoderTmp = " ";
            }
            else
            {
                arrDefault.Add("ENCODER", sEncoderTmp);
            }

            if (sMotorTmp.Equals("") && iStrokeIndex >= 0) // index ストロークでないかのチェック
            {
                arrDefault.Add("MOTOR", " ");
                sMotorTmp = " ";
            }
            else
            {
                arrDefault.Add("MOTOR", sMotorTmp);
            }

            if (sLeadTmp.Equals("") && iStrokeIndex >= 0) // index ストロークでないかのチェック
            {
                arrDefault.Add("LEAD", " ");
                sLeadTmp = " ";
            }
            else
            {
                arrDefault.Add("LEAD", sLeadTmp);
            }

            arrDefault.Add("BOOST", sSearchingSpeed);
            arrDefault.Add("ID_HA_LA", sStopMode);

            // The limits query runs only when a stroke is selected; otherwise the limit strings
            // stay empty.
            if (iStrokeIndex >= 0) // ストロークコンボボックスインデックスが無効ではない場合
            {
                DataTable dt = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_VELCITY, arrDefault);

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows without a maximum stroke cannot be compared, so they are skipped.
                    if (dr["MAX_STROKE_SPTED__MM"].ToString().Equals(""))
                        continue;

                    double dMaxStroke = double.Parse(dr["MAX_STROKE_SPTED__MM"].ToString());  // max stroke

                    // The first row in query order whose maximum stroke is at least the selected
                    // stroke supplies the limits. For example, stroke 150 against rows of 100, 200
                    // and 300 picks the 200 row. int.Parse throws if the stroke text is not an
                    // integer.
                    if (int.Parse(sModelStrokeTmp) <= dMaxStroke)
                    {
                        sMaxCurrentPercent = dr["MAX_CUR_RATE_HOME__PER"].ToString();
                        sMaxCurrentStop = dr["MAX_CUR_RATE_STOP__PER"].ToString();
                        sInitialPolarity = dr["INIT_POLE_FINALIZE"].ToString();
                        sMaxVelocityPressing = dr["MAX_VEL_PRESS__MMpS"].ToString();
                        sGainPosition = dr["GAIN_POS__RADpS"].ToString();
                        sGainFeedForwardCompensation = dr["GAIN_FF__PER"].ToString();
                        break;
                    }
                }
            }

            // 仮誰もからないから、デフォルトの値作る詳細、テーブルのデフォルトの値。(アクチュエータテーブルで指示したから)
            if (iStrokeIndex == -1)
            {
                DataRow drNew1 = m_dtblDetails_tmp.NewRow();
                // Column 0 is set to 4 in every row this method adds.
                drNew1.SetField(0, 4); // element

                if (dgvAxis.Equals(""))
                {
                    // After this display order's rows were removed, the largest remaining axis is
                    // found. For example, axes 1 and 3 give a new axis of 4, and an empty table
                    // gives DBNull, so the new axis is 1.
                    object oAxis_MAX = m_dtblDetails_tmp.Compute("MAX(" + CondSetFile.enDetails.Axis + ")", null);
                    int iAxis_MAX = (oAxis_MAX == DBNull.Value) ? 0 : int.Parse(oAxis_MAX.ToString());
                    drNew1.SetField(1, (iAxis_MAX + 1)); // Axis
                }
                else
                {
                    drNew1.SetField(1, dgvAxis);// Axis
                }

                drNew1.SetField(2, iDisp);  // Display order
                drNew1.SetField(3, ""); // Home position method
                drNew1.SetField(4, ""); // Homing approach speed
                drNew1.SetField(5, ""); // Maximum current limit in stop
                drNew1.SetField(6, ""); // Initial polarity in stop
                drNew1.SetField(7, ""); // Polarity finalization when home reset position is unstable
                drNew1.SetField(8, ""); // Servo ON delay time
                drNew1.SetField(9, ""); // Pressing speed
                drNew1.SetField(10, ""); // Gain position
                drNew1.SetField(11, ""); // Gain - Feedforward Compensation
                drNew1.SetField(12, ""); // Tuning type
                drNew1.SetField(13, ""); // Time constant for secondary low pass filter
                drNew1.SetField(14, ""); // Stop mode

                m_dtblDetails_tmp.Rows.Add(drNew1);

                // Returning here skips the model-text homing override below, so
                // m_FlgInputModelText stays as it is.
                return;
            }

            /** STROKE は空白じゃなかった場合始まり **/
            DataRow drNew = m_dtblDetails_tmp.NewRow();
            drNew.SetField(0, 4); // element
            drNew.SetField(1, dgvAxis); // Axis
            drNew.SetField(2, iDisp);  // Display order

            // The motor group chooses the stop mode: group "2" gives CompleteStop, any other group
            // gives FullServo. Rows[0] throws if GetMotorData returns no rows.
            string sGroupMotor = DBFunc.GetMotorData(sSeriesTmp, sTypeTmp, sMotorTmp).Rows[0]["ID_GRP_MOTOR"].ToString();

            // 最初表示
            if (dgvZphase.Equals(""))
            {
                drNew.SetField(3, 0); // Home position method
                drNew.SetField(4, 0); // Homing approach speed
                drNew.SetField(5, sMaxCurrentPercent);// Maximum current limit in stop
                drNew.SetField(6, sMaxCurrentStop); // Initial polarity in stop
                drNew.SetField(7, sInitialPolarity); // Polarity finalization when home reset position is unstable
                drNew.SetField(8, 20); // Servo ON delay time
                drNew.SetField(9, sMaxVelocityPressing); // Pressing speed
                drNew.SetField(10, sGainPosition); // Gain position
                drNew.SetField(11, sGainFeedForwardCompensation); // Gain - Feedforward Compensation
                drNew.SetField(12, 0); // Tuning type
                drNew.SetField(13, 0.0.ToString("0.0"));
                if (sGroupMotor.Equals("2"))
                {
                    drNew.SetField(14, CondSetFile.enStopMode.CompleteStop.ToString());
                }
                else
                {
                    drNew.SetField(14, CondSetFile.enStopMode.FullServo.ToString());
                }
            }
            // comboBox が変更された時
            else if (!dgvZphase.Equals("") && dgvSeries.Equals(sSeriesTmp) && dgvType.Equals(sTypeTmp)
                && dgvEncoder.Equals(sEncoderTmp) && dgvMotor.Equals(sMotorTmp) && dgvLead.Equals(sLeadTmp) && dgvZphase.Equals(sModelStrokeTmp))
            {
                drNew.SetField(3, dSeries); // Home position method
                drNew.SetField(4, dType); // Homing approach speed
                drNew.SetField(5, dEncoder);// Maximum current limit in stop
                drNew.SetField(6, dMotor); // Initial polarity in stop
                drNew.SetField(7, dLead); // Polarity finalization when home reset position is unstable
                drNew.SetField(8, sServoDelayTime); // Servo ON delay time
                drNew.SetField(9, sPressingSpeed); // Pressing speed
                drNew.SetField(10, sPositionGain); // Gain position
                drNew.SetField(11, sFeedForwardGain); // Gain - Feedforward Compensation
                drNew.SetField(12, sTuningType); // Tuning type
                drNew.SetField(13, sFilterTimeConstant); // Time constant for secondary low pass filter
                drNew.SetField(14, sStopModeDetails); // Stop mode
            }
            // ストロークが変更された時
            else if (!dgvZphase.Equals("") && dgvSeries.Equals(sSeriesTmp) && dgvType.Equals(sTypeTmp)
                && dgvEncoder.Equals(sEncoderTmp) && dgvMotor.Equals(sMotorTmp) && dgvLead.Equals(sLeadTmp))
            {
                drNew.SetField(3, dSeries); // Home position method
                drNew.SetField(4, dType); // Homing approach speed
                drNew.SetField(5, dEncoder);// Maximum current limit in stop
                drNew.SetField(6, dMotor); // Initial polarity in stop
                drNew.SetField(7, dLead); // Polarity finalization when home reset position is unstable
                drNew.SetField(8, sServoDelayTime); // Servo ON delay time
                drNew.SetField(9, sPressingSpeed); // Pressing speed
                drNew.SetField(10, sGainPosition); // Gain position
                drNew.SetField(11, sGainFeedForwardCompensation); // Gain - Feedforward Compensation
                drNew.SetField(12, sTuningType); // Tuning type
                drNew.SetField(13, sFilterTimeConstant); // Time constant for secondary low pass filter
                drNew.SetField(14, sStopModeDetails); // Stop mode
            }
            // シリーズとタイプだけ変更された時
            else if (!dgvZphase.Equals("") && dgvSeries.Equals(sSeriesTmp) && dgvType.Equals(sTypeTmp))
            {
                drNew.SetField(3, dSeries); // Home position method
                drNew.SetField(4, dType); // Homing approach speed
                drNew.SetField(5, sMaxCurrentPercent);// Maximum current limit in stop
                drNew.SetField(6, sMaxCurrentStop); // Initial polarity in stop
                drNew.SetField(7, sInitialPolarity); // Polarity finalization when home reset position is unstable
                drNew.SetField(8, sServoDelayTime); // Servo ON delay time
                drNew.SetField(9, sMaxVelocityPressing); // Pressing speed
                drNew.SetField(10, sGainPosition); // Gain position
                drNew.SetField(11, sGainFeedForwardCompensation); // Gain - Feedforward Compensation
                drNew.SetField(12, sTuningType); // Tuning type
                drNew.SetField(13, sFilterTimeConstant); // Time constant for secondary low pass filter
                if (sGroupMotor.Equals("2"))
                {
                    drNew.SetField(14, CondSetFile.enStopMode.CompleteStop.ToString());
                }
                else
                {
                    drNew.SetField(14, CondSetFile.enStopMode.FullServo.ToString());
                }
            }
            // 新しいアクチュエータのモデルを入力した時
            else
            {
                drNew.SetField(3, 0); // Home position method
                drNew.SetField(4, 0); // Homing approach speed
                drNew.SetField(5, sMaxCurrentPercent);// Maximum current limit in stop
                drNew.SetField(6, sMaxCurrentStop); // Initial polarity in stop
                drNew.SetField(7, sInitialPolarity); // Polarity finalization when home reset position is unstable
                drNew.SetField(8, 20); // Servo ON delay time
                drNew.SetField(9, sMaxVelocityPressing); // Pressing speed
                drNew.SetField(10, sGainPosition); // Gain position
                drNew.SetField(11, sGainFeedForwardCompensation); // Gain - Feedforward Compensation
                drNew.SetField(12, 0); // Tuning type
                drNew.SetField(13, 0.0.ToString("0.0")); // Time constant for secondary low pass filter

                if (sGroupMotor.Equals("2"))
                {
                    drNew.SetField(14, CondSetFile.enStopMode.CompleteStop.ToString());
                }
                else
                {
                    drNew.SetField(14, CondSetFile.enStopMode.FullServo.ToString());
                }
            }

            // HORMING SETTING
            if (this.m_FlgInputModelText == true)
            {
                this.m_FlgInputModelText = false;
                drNew.SetField(3, this.m_HomeTypeFromModelText);
                drNew.SetField(4, this.m_CreepFromModelText);
            }

            // The row is appended at the end, so rows in the table are not kept in display order.
            m_dtblDetails_tmp.Rows.Add(drNew);
            /** STROKE は空白じゃなかった場合の終わり **/
        }
    }
}
