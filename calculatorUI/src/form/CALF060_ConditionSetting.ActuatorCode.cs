/*
 * Loads a split actuator model code into the current tab's combo boxes, tracks unsaved edits,
 * owner-draws and limits the connected-axis list, confirms closing with pending changes, and
 * places palette units on the construction panel. setActuatorCD fills the combos in a fixed order:
 * series, type, encoder, motor, lead, then stroke. It runs each set...After step before moving to
 * the next combo, then reads the remaining segments as option codes. m_bComboActionFlg is cleared
 * around every assignment made in code so that those assignments do not fire the combo handlers.
 * m_bIsUpdate and m_bIsUpdateActuator mark pending changes; they enable btnUpdate, block tab
 * switching and trigger the close prompt. m_iNoTabSelected is the 1-based tab number used to look
 * up each tab's controls.
 */
using Calculator.Thor;
using Calculator.Vidar;
using calculatorDLL;
using calculatorUI;
using calculatorUI.common;
using calculatorUI.form;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static calculatorUI.lib.comFuncUI;
using static calculatorUI.lib.libUI.CALF060;
using static calculatorUI.lib.libUI.CondSetFile;
using Message = calculatorUI.lib.libUI.Message;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : calculatorUI.common.MdiTopForm
    {
        /// <summary>
        /// Reads stArrayData one segment at a time and returns quietly at the first missing or
        /// empty segment, keeping whatever was already applied. If a segment is written into a
        /// combo and the combo does not read back the same text, the value is not accepted: a
        /// warning is shown and the method stops. The warning is skipped when sFuncName is
        /// "ReflectAnotherAxis". Judging by the comments, ctlList index 0 is the motor group, 1 to
        /// 6 are series through stroke, 8 is brake and 10 is application.
        /// </summary>
        private void setActuatorCD(string sFuncName, string[] stArrayData)
        {
            List<ComboBox> ctlList = getActuatorComboBox(m_iNoTabSelected);
            List<ComboBox> drvList = getDetailsComboBox(m_iNoTabSelected);

            // Index of the next segment to consume; each accepted combo value moves it forward by
            // one.
            int iArrayIndex = 0; //配列数合わせ

            // A zero-length array returns here before any control is touched.
            if (stArrayData.Count() < iArrayIndex + 1)
            {
                return; //以降のデータがなければ判定しない
            }

            if (stArrayData[iArrayIndex].Equals(""))
            {
                return; //空白は無視
            }

            // Resets the group, application and brake with handlers suppressed. Per the comments,
            // value 0 means "standard" application and "no" brake.
            m_bComboActionFlg = false;
            ctlList[0].SelectedIndex = 0;       //系列無効のため初期値
            ctlList[10].SelectedValue = 0;      //アプリケーションは「標準」に設定
            ctlList[8].SelectedValue = 0;       //ブレーキは「なし」に設定
            m_bComboActionFlg = true;
            DataTable dtblMotor = new DataTable();
            // Codes starting with EC or CCM look up the motor group from segments 0 and 1, with "
            // " as the third key, and need at least two segments. Any other code uses segments 0,
            // 1 and 3 and needs at least four segments. If the lookup is skipped or finds no rows,
            // dtblMotor stays empty and the group stays at index 0.
            if (stArrayData[0].StartsWith("EC") || stArrayData[0].StartsWith("CCM"))
            {
                // EC, CCM
                if (stArrayData.Length > 1)
                {
                    dtblMotor = DBFunc.GetMotorData(stArrayData[0], stArrayData[1], " ");
                }
            }
            else
            {
                if (stArrayData.Length > 3)
                {
                    dtblMotor = DBFunc.GetMotorData(stArrayData[0], stArrayData[1], stArrayData[3]);
                }
            }
            if (dtblMotor.Rows.Count > 0)
            {
                // Only the first matching row is used to choose the motor group.
                ctlList[0].SelectedValue = dtblMotor.Rows[0]["ID_GRP_MOTOR"].ToString();
            }
            // Runs after the group is chosen and before the series text is written, so the
            // read-back check below sees the combo as it stands after this step.
            setMotorTypeAfter(m_iNoTabSelected);
            //コンボボックスの入力イベントを有効化
            m_bComboActionFlg = false;
            // The text is written with handlers suppressed. The read-back check that follows is
            // the only test of whether the series was accepted.
            ctlList[1].Text = stArrayData[iArrayIndex];
            m_bComboActionFlg = true;
            //上記の一文でコンボボックスの入力イベントが実行されたのにそれに設定したい値と異なる場合、失敗
            if (!ctlList[1].Text.Equals(stArrayData[iArrayIndex]))
            {
                // A series failure resets the group to its first entry and clears combos 1 to 6.
                // Later failures instead keep the combos already filled.
                ctlList[0].SelectedIndex = 0;
                ctlList[1].SelectedIndex = -1;
                ctlList[2].SelectedIndex = -1;
                ctlList[3].SelectedIndex = -1;
                ctlList[4].SelectedIndex = -1;
                ctlList[5].SelectedIndex = -1;
                ctlList[6].SelectedIndex = -1;

                // Calls made with "ReflectAnotherAxis" fail silently; every other caller gets the
                // warning.
                if (!sFuncName.Equals("ReflectAnotherAxis"))
                {   // 　AnotherAxisからの反映
                    // m_sLanguage is parsed as an integer index into each message array. The
                    // placeholder is filled with the caption of the combo that rejected the value.
                    MessageBox.Show(this, string.Format(Message.W040_002[int.Parse(m_sLanguage)], lblSeries.Text),
                        Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;
            }


            iArrayIndex++;              //次の配列へ
            // The series after-step runs before the type combo's visibility is tested, so Visible
            // below reflects the chosen series.
            setSeriesAfter(m_iNoTabSelected);//コンボボックスの後処理

            //(型式設定可能で、以降のデータがあり、値が一致するか)
            if (ctlList[2].Visible)
            {
                if (stArrayData.Count() < iArrayIndex + 1)
                {
                    return; //以降のデータがなければ判定しない
                }

                if (stArrayData[iArrayIndex].Equals(""))
                {
                    return; //空白は無視
                }
                // Same write, read-back and warn pattern as the series, applied to the type combo.
                m_bComboActionFlg = false;
                ctlList[2].Text = stArrayData[iArrayIndex];
                m_bComboActionFlg = true;
                //上記の一文でコンボボックスの入力イベントが実行されたのにそれに設定したい値と異なる場合、失敗
                if (!ctlList[2].Text.Equals(stArrayData[iArrayIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {   // 　AnotherAxisからの反映
                        MessageBox.Show(this, string.Format(Message.W040_002[int.Parse(m_sLanguage)], lblType.Text),
                            Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }

                iArrayIndex++;              //次の配列へ
                setTypeAfter(m_iNoTabSelected);//コンボボックスの後処理
            }
            else
            {
                // When the type combo is hidden, a "ReflectAnotherAxis" call still consumes a
                // segment, so positions in its array are fixed. Other callers consume none.
                // Example: with the type hidden and data {S, T, E}, a reflect call sends E to the
                // encoder, while another caller sends T to the encoder.
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iArrayIndex++;
                }
            }

            if (ctlList[3].Visible)
            {
                if (stArrayData.Count() < iArrayIndex + 1)
                {
                    return; //以降のデータがなければ判定しない
                }
                if (stArrayData[iArrayIndex].Equals(""))
                {
                    return; //空白は無視
                }
                // Encoder combo, following the same pattern; setEncoderAfter runs only once the
                // value is accepted.
                m_bComboActionFlg = false;
                ctlList[3].Text = stArrayData[iArrayIndex];
                m_bComboActionFlg = true;
                if (!ctlList[3].Text.Equals(stArrayData[iArrayIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {   // 　AnotherAxisからの反映
                        MessageBox.Show(this, string.Format(Message.W040_002[int.Parse(m_sLanguage)], lblEncoder.Text),
                            Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }

                iArrayIndex++;              //次の配列へ
                setEncoderAfter(m_iNoTabSelected);//コンボボックスの後処理
            }
            else
            {
                // Hidden encoder: consumes a segment only for "ReflectAnotherAxis", as with the
                // type combo.
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iArrayIndex++;
                }
            }

            if (ctlList[4].Visible)
            {
                if (stArrayData.Count() < iArrayIndex + 1)
                {
                    return; //以降のデータがなければ判定しない
                }
                if (stArrayData[iArrayIndex].Equals(""))
                {
                    return; //空白は無視
                }
                // Motor combo, following the same pattern; setMotorAfter runs only once the value
                // is accepted.
                m_bComboActionFlg = false;
                ctlList[4].Text = stArrayData[iArrayIndex];
                m_bComboActionFlg = true;
                if (!ctlList[4].Text.Equals(stArrayData[iArrayIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {   // 　AnotherAxisからの反映
                        MessageBox.Show(this, string.Format(Message.W040_002[int.Parse(m_sLanguage)], lblMotor.Text),
                            Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }

                iArrayIndex++;              //次の配列へ
                setMotorAfter(m_iNoTabSelected);//コンボボックスの後処理
            }
            else
            {
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iArrayIndex++;
                }
            }

            if (ctlList[5].Visible)
            {
                if (stArrayData.Count() < iArrayIndex + 1)
                {
                    return; //以降のデータがなければ判定しない
                }
                if (stArrayData[iArrayIndex].Equals(""))
                {
                    return; //空白は無視
                }
                // Lead combo, following the same pattern; setLeadAfter runs only once the value is
                // accepted.
                m_bComboActionFlg = false;
                ctlList[5].Text = stArrayData[iArrayIndex];
                m_bComboActionFlg = true;
                if (!ctlList[5].Text.Equals(stArrayData[iArrayIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {   // 　AnotherAxisからの反映
                        MessageBox.Show(this, string.Format(Message.W040_002[int.Parse(m_sLanguage)], lblLead.Text),
                            Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }

                iArrayIndex++;              //次の配列へ
                setLeadAfter(m_iNoTabSelected);//コンボボックスの後処理
            }
            else
            {
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iArrayIndex++;
                }
            }
            //ストローク値のみ
            if (stArrayData.Count() < iArrayIndex + 1)
            {
                return; //以降のデータがなければ判定しない
            }
            if (stArrayData[iArrayIndex].Equals(""))
            {
                return; //空白は無視
            }
            // The stroke combo has no visibility test and is always filled from the next segment.
            // No after-step follows it.
            m_bComboActionFlg = false;
            ctlList[6].Text = stArrayData[iArrayIndex];
            m_bComboActionFlg = true;
            if (!ctlList[6].Text.Equals(stArrayData[iArrayIndex]))
            {
                if (!sFuncName.Equals("ReflectAnotherAxis"))
                {   // 　AnotherAxisからの反映
                    MessageBox.Show(this, string.Format(Message.W040_002[int.Parse(m_sLanguage)], lblStroke.Text),
                        Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;
            }


            // Every segment after the stroke is treated as an option code.
            iArrayIndex++;              //次の配列へ

            //ブレーキ
            String upText = " ";
            // Hidden combos contribute " " to the creep and LS support checks, so those checks see
            // only the visible parts of the model.
            String tyText = " ";
            String edText = " ";
            String moText = " ";
            String leText = " ";
            if (ctlList[1].Visible)
            {
                upText = ctlList[1].Text;
            }
            if (ctlList[2].Visible)
            {
                tyText = ctlList[2].Text;
            }
            if (ctlList[3].Visible)
            {
                edText = ctlList[3].Text;
            }
            if (ctlList[4].Visible)
            {
                moText = ctlList[4].Text;
            }
            if (ctlList[5].Visible)
            {
                leText = ctlList[5].Text;
            }
            // Marks that the values come from model text, and clears the creep and home-type
            // results before scanning, so a code without C or L suffixes leaves both at 0.
            m_FlgInputModelText = true;
            m_CreepFromModelText = 0;
            m_HomeTypeFromModelText = 0;
            //以降のデータがあり、値が一致するか
            for (; stArrayData.Count() > iArrayIndex; iArrayIndex++)
            {
                // An empty segment ends the scan and the method. Unknown codes are ignored. A
                // repeated code simply applies its setting again.
                if (stArrayData[iArrayIndex].Equals(""))
                {
                    return; //空白は無視
                }
                // Any of the brake codes selects brake value 1 if the brake combo is enabled;
                // otherwise a warning is shown and the brake stays at 0.
                if (stArrayData[iArrayIndex].Equals("B") || stArrayData[iArrayIndex].Equals("BE") || stArrayData[iArrayIndex].Equals("BL")
                    || stArrayData[iArrayIndex].Equals("BR") || stArrayData[iArrayIndex].Equals("BN"))
                {//ブレーキ機能がついているか
                    if (ctlList[8].Enabled)
                    {
                        ctlList[8].SelectedValue = 1;
                    }
                    else
                    {
                        MessageBox.Show(this, Message.W021_006[int.Parse(m_sLanguage)],
                           Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (stArrayData[iArrayIndex].Equals("HA"))
                {
                    //オプションコード（HA）がついているか
                    if (ctlList[10].Enabled)
                    {
                        m_bComboActionFlg = false;
                        // HA sets the application combo to 1 with handlers suppressed. If the
                        // combo is disabled, a warning is shown.
                        ctlList[10].SelectedValue = 1;
                        m_bComboActionFlg = true;
                    }
                    else
                    {
                        MessageBox.Show(this, Message.W021_005[int.Parse(m_sLanguage)],
                           Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (stArrayData[iArrayIndex].Equals("LA"))
                {
                    //オプションコード（LA）がついているか
                    if (ctlList[10].Enabled)
                    {
                        m_bComboActionFlg = false;
                        // LA sets the application to 2 when the combo is enabled. If it is
                        // disabled, the application is left unchanged and no message is shown.
                        ctlList[10].SelectedValue = 2;
                        m_bComboActionFlg = true;
                    }
                }
                else if (stArrayData[iArrayIndex].Equals("C") || stArrayData[iArrayIndex].Equals("CL")) /*ユーザ仕様書_18455*/
                {
                    // 停止信号付き機種かチェック
                    if (comFuncUI.IsSupportCREEP(upText, tyText, edText, moText, leText))
                    {
                        // C or CL sets the creep result to 1 only if the five texts pass
                        // IsSupportCREEP; otherwise a warning is shown and the result stays 0.
                        m_CreepFromModelText = 1;
                    }
                    else
                    {
                        MessageBox.Show(this, Message.W021_007[int.Parse(m_sLanguage)],
                          Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (stArrayData[iArrayIndex].Equals("L") || stArrayData[iArrayIndex].Equals("LL") ||
                    stArrayData[iArrayIndex].Equals("LM") || stArrayData[iArrayIndex].Equals("LLM")) /*ユーザ仕様書_18455*/
                {
                    // LS接続機種かチェック
                    if (comFuncUI.IsSupportLS(upText, tyText, edText, moText))
                    {
                        // L, LL, LM or LLM sets the home type to 1 if the four texts pass
                        // IsSupportLS; the lead is not part of this check.
                        m_HomeTypeFromModelText = 1;
                    }
                    else
                    {
                        MessageBox.Show(this, Message.W021_008[int.Parse(m_sLanguage)],
                          Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

            }
        }

        /// <summary>
        /// Ignores tab index 0 or below, and ignores a missing or hidden text box. Otherwise it
        /// rebuilds the name through setActuatorName. If the text then differs from
        /// m_txtDefActuatorName, the actuator is marked as pending, updating is enabled, and
        /// display change is turned off both here and on the main form's ribbon.
        /// </summary>
        private void txtActuator_TextChanged(object sender, EventArgs e)
        {
            if (m_iNoTabSelected <= 0)
            {
                //非表示時にからのスローで処理されロジックが乱れないため
                return;
            }

            RichTextBox txtName = getRTxtName("txtActuator_", m_iNoTabSelected);
            if (txtName == null)
            {
                return;
            }
            if (txtName.Visible)
            {
                setActuatorName(txtName);

                // When no default name is stored, no comparison is made and nothing is marked as
                // pending.
                if (m_txtDefActuatorName != null && !m_txtDefActuatorName.Equals(txtName.Text))
                {
                    m_bIsUpdateActuator = true;
                    btnUpdate.Enabled = true;
                    btnDispChange.Enabled = false;
                    MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
                }
            }
        }

        private void txtActuator_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters that fail CheckInvalidCharactor are dropped before they reach the
            // box.
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only the Ctrl+V key combination is checked. A paste is blocked when the clipboard text
        /// is empty or fails the character check.
        /// </summary>
        private void txtActuator_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPressではCtrl+Vやコピペを制御できないので、KeyEventを使用して行う。行わないとRichTextBoxで改行される。
            // クリップボードのテキストが空白か文字コードチェックに引っかかった場合は入力を無効にする。
            if ((e.KeyData == (Keys.V | Keys.Control) && Clipboard.GetText().Equals("")) ||
                (e.KeyData == (Keys.V | Keys.Control) && !comFuncUI.CheckInvalidCharactor(Clipboard.GetText())))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs only when handlers are not suppressed. The controller tab number is SelectedIndex +
        /// 1, which keeps it 1-based like m_iNoTabSelected.
        /// </summary>
        private void cmbControllerSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            //ユーザー操作時のみフラグ変更
            m_bIsUpdate = true;
            btnUpdate.Enabled = true;
            setControllerSeriesAfter(tabControllerAxis.SelectedIndex + 1);
        }

        /// <summary>
        /// While tabs are being switched, no pending change is recorded, but the type after-step
        /// still runs.
        /// </summary>
        private void cmbControllerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            //タブ切り替え時でない
            if (!m_bTabSelectChange)
            {
                //ユーザー操作時のみフラグ変更
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
            setControllerTypeAfter(tabControllerAxis.SelectedIndex + 1);
        }

        /// <summary>
        /// Owner-draws each connected-axis entry. The entry is conflicting when some row in
        /// m_dtblControllerAxis_tmp for that axis names a controller (column 1) other than the
        /// current tab's controller text. A selected conflicting entry is drawn red and sets the
        /// tab's m_FlgBkngContrlr flag. An unselected conflicting entry is drawn gray, and a free
        /// entry black; both clear the flag. The flag therefore reflects the last item drawn.
        /// </summary>
        private void LstConnectingAxis_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            ListBox listBox = (ListBox)sender;
            if (listBox.Items.Count == 0)
            {
                return;
            }
            // Text to draw: the item at e.Index, or the list's own text when the index is -1.
            string str = e.Index > -1 ? listBox.Items[e.Index].ToString() : listBox.Text;

            MyComboBoxItem item = (MyComboBoxItem)listBox.Items[e.Index];
            TextBox tb = getTxtName("txtController_", m_iNoTabSelected);
            if (tb == null)
            {
                return;
            }
            bool bFlg = false;
            // The filter matches item.Id as a string literal against the Axis column.
            foreach (DataRow dr in m_dtblControllerAxis_tmp.Select("Axis = '" + item.Id + "'"))
            {
                if (!dr[1].ToString().Equals(tb.Text))
                {
                    bFlg = true;
                }
            }
            Brush drawBrush;
            //赤警告
            if (bFlg)
            {
                if (listBox.GetSelected(e.Index))
                {
                    drawBrush = new SolidBrush(Color.Red);
                    //今最後に表示したコントローラ名は、再警告したかを記録
                    m_FlgBkngContrlr[m_iNoTabSelected - 1] = true;
                }
                else
                {
                    drawBrush = new SolidBrush(Color.Gray);
                    m_FlgBkngContrlr[m_iNoTabSelected - 1] = false;
                }

            }
            else
            {
                drawBrush = new SolidBrush(Color.Black);
                m_FlgBkngContrlr[m_iNoTabSelected - 1] = false;
            }
            if (drawBrush == null)
            {
                return;
            }

            // Centres the text vertically: a bounds height of 20 and a text height of 12 give y =
            // (20 - 12) / 2 = 4.
            float y = (e.Bounds.Height - e.Graphics.MeasureString(str, listBox.Font).Height) / 2f;
            e.Graphics.DrawString(str, listBox.Font, drawBrush, (float)e.Bounds.X, (float)e.Bounds.Y + y);
            // A new brush is created for each item, so it is disposed here after drawing.
            drawBrush.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// With no pending change, the form closes without any checks. A failed
        /// MainForm.checkValidation cancels the close. No prompt appears while the project is
        /// closing or when the MDI parent is closing.
        /// </summary>
        private void CALF060_ConditionSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_bIsUpdateActuator && !m_bIsUpdate)
            {
                return;
            }

            //この入力は独自の検査方法なので変更
            if (!MainForm.checkValidation())
            {
                e.Cancel = true;

                return;
            }

            //プロジェクトを閉じている時は、警告メッセージが出ないようにする。
            //"プロジェクトを閉じる" → "条件設定シートの終了メッセージ" の順で表示されてしまうため
            if (!MainForm.m_bProjectClosed)
            {
                if (!e.CloseReason.Equals(CloseReason.MdiFormClosing))
                {
                    // On the first close attempt of a sequence, the shared cancel flag is reset so
                    // that an earlier cancel does not suppress this prompt.
                    if (!MainForm.m_bFormCloseInit)
                    {
                        MainForm.m_bFormCloseInit = true;
                        MainForm.m_bFormCloseCancel = false;
                    }

                    // bClosed or an earlier cancel in the same sequence skips the prompt, and the
                    // close then goes ahead.
                    if (!bClosed && !MainForm.m_bFormCloseCancel)
                    {
                        // Brings this form to the front so the user can see which sheet the
                        // OK/Cancel prompt refers to.
                        Activate();
                        if (MessageBox.Show(this, Message.W000_002[int.Parse(m_sLanguage)],
                            Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            if (e.CloseReason.Equals(CloseReason.MdiFormClosing))
                            {
                                bClosed = true;
                                this.Close();
                            }

                            // OK lets the close go ahead by returning without setting e.Cancel.
                            return;
                        }
                        else
                        {
                            if (e.CloseReason.Equals(CloseReason.MdiFormClosing))
                            {
                                MainForm.m_bFormCloseCancel = true;
                            }

                            // Cancel keeps the form open.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only the digits 0 to 9 and Backspace (character 8); every other key is dropped.
        /// </summary>
        private void txtUseNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8) // BackSpace
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// While an actuator edit is pending, switching tabs is cancelled with a warning, so
        /// unsaved changes on one tab cannot be carried into another.
        /// </summary>
        private void tabActuatorAxis_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //システム管理で変更を行い保留中かどうか
            if (m_bIsUpdateActuator)
            {
                //下記メッセージを表示してタブページの移動を抑制し、新規追加を抑止させる
                MessageBox.Show(this, string.Format(Message.W060_003[int.Parse(m_sLanguage)], CALF060.ACTUATER),
                    Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }
        }

        private void cmbStroke_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks the actuator as pending without checking m_bComboActionFlg, so any change of
            // selection counts, including one made in code. The same applies to the posture and
            // brake handlers.
            m_bIsUpdateActuator = true;
            btnUpdate.Enabled = true;
            btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
        }

        private void cmbPostural_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_bIsUpdateActuator = true;
            btnUpdate.Enabled = true;
            btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
        }

        private void cmbPostural_Validated(object sender, EventArgs e)
        {
            //表記替え
            comFuncUI.ChangeSelectPosturalIntoSupportItem(getActuatorComboBox(m_iNoTabSelected), m_sLanguage);
        }

        private void cmbBrake_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_bIsUpdateActuator = true;
            btnUpdate.Enabled = true;
            btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
        }

        private void cmbIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //入力条件によるデータの変更時でない＆タブ切り替え時でない
            if (!m_bUpdateDataTable && !m_bTabSelectChange)
            {
                //ユーザー操作時のみフラグ変更
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void cmbConnectingAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            //入力条件によるデータの変更時でない＆タブ切り替え時でない
            if (!m_bUpdateDataTable && !m_bTabSelectChange)
            {
                //ユーザー操作時のみフラグ変更
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }

            // The combo's selected item is the maximum number of axes; an empty string counts as
            // 0.
            ComboBox cmbSender = (ComboBox)sender;
            ListBox listSelectAxis = getListName("LstConnectingAxis_", m_iNoTabSelected);
            if (listSelectAxis == null)
            {
                return;
            }
            String strSelectedItem = cmbSender.SelectedItem.ToString();
            int iControllerAxis = 0;
            if (strSelectedItem == "")
            {
                iControllerAxis = 0;
            }
            else
            {
                iControllerAxis = Int32.Parse(strSelectedItem);
            }

            //リストボックスに1件も無い場合,リストボックスに選択されてない場合は処理しない
            if (listSelectAxis.Items.Count == 0)
            {
                return;
            }
            // Nothing is trimmed when the list is empty or when the number of selected items is
            // within the limit.
            if (listSelectAxis.SelectedItems.Count <= iControllerAxis)
            {
                return;
            }

            // Deselects from the last item upward until the selection fits the limit. Example:
            // with a limit of 2 and items 0, 3 and 5 selected, item 5 is cleared, the count
            // becomes 2 and the loop stops. Clearing an unselected item changes nothing, so the
            // loop moves on.
            for (int i = listSelectAxis.Items.Count - 1; i >= 0; i--)
            {
                listSelectAxis.SetSelected(i, false);
                if (listSelectAxis.SelectedItems.Count <= iControllerAxis)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 軸選択の変更による選択項目の変更を行う。
        /// また選択軸数の上限を超えた場合規定軸数としてクリック判別を行い、前の状態に戻す
        /// </summary>
        /// <param name="sender">接続軸リスト</param>
        /// <param name="e"></param>
        private void LstConnectingAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            //実クリックの検知
            if (!m_bListClick)
            {
                // m_bListClick is set elsewhere. It is cleared at once, so each real click is
                // handled a single time and the selection changes made below do not re-enter this
                // handler.
                return;
            }
            m_bListClick = false;
            m_bIsUpdate = true;
            btnUpdate.Enabled = true;

            ListBox listSelectAxis = (ListBox)sender;

            ListBox listSelectAxisBK = getListName("LstConnectingAxisBK_", m_iNoTabSelected);
            if (listSelectAxisBK == null)
            {
                return;
            }

            List<ComboBox> ctrlAxi = getControllerComboBox(m_iNoTabSelected);
            if (ctrlAxi == null)
            {
                return;
            }

            // The axis limit comes from controller combo 3; an empty value means 0, so any
            // selection then exceeds it.
            String strSelectedItem = ctrlAxi[3].Text;
            int iControllerAxis = 0;
            if (strSelectedItem == "")
            {
                iControllerAxis = 0;
            }
            else
            {
                iControllerAxis = Int32.Parse(strSelectedItem);
            }

            //選択項目数の上限チェック
            if (listSelectAxis.SelectedItems.Count > iControllerAxis)
            {
                //バックアップと制限数を超えたリストの項目を選択状態にする
                for (int i = 0; i < listSelectAxis.Items.Count; i++)
                {
                    // Restores the selection held before the click. An item whose text matches a
                    // backup entry is selected, and an item that matches none is deselected. When
                    // the backup list is empty, the inner loop does not run and the selection is
                    // left as it is.
                    for (int j = 0; j < listSelectAxisBK.Items.Count; j++)
                    {
                        if (listSelectAxis.Items[i].ToString().Equals(listSelectAxisBK.Items[j].ToString()))
                        {
                            listSelectAxis.SetSelected(i, true);
                            break;
                        }
                        else
                        {
                            listSelectAxis.SetSelected(i, false);
                        }
                    }
                }
                MessageBox.Show(this, Message.W060_005[int.Parse(m_sLanguage)],
                    Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //バックアップ
            listSelectAxisBK.Items.Clear();
            // A selection within the limit replaces the backup list, which then serves as the
            // restore point for the next click that goes over the limit.
            if (listSelectAxis.SelectedItems.Count > 0)
            {
                for (int i = 0; i < listSelectAxis.SelectedItems.Count; i++)
                {
                    listSelectAxisBK.Items.Add(listSelectAxis.SelectedItems[i].ToString());
                }
            }
        }

        /// <summary>
        /// 軸割り当て設定ウインドウを表示し、閉じられた際、正しい入力が出来ているか確認する。入力に問題がなければ、テンポラリテーブルに反映し、ユーザに正しい入力を促す。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAxisAllocationCollective_Click(object sender, EventArgs e)
        {
            //テンポラリの更新
            setTmpTable(false);

            //軸割り当て設定ウィンドウにで行われる処理では、DBに保存されてある内容を、ユーザーが見えるように状態を反映する操作になっている為。メインフォームで使うデータテーブルにて上書きをし、CALF045のFillControllerAxisGridメソッドを使えるように。
            DataTable dtbl_tmp_actuator = MainForm.m_dtblActuator;
            // The main form's tables are kept in locals and replaced by this form's temporary
            // tables for the duration of the dialog; they are restored at the end of the method.
            DataTable dtbl_tmp_controller = MainForm.m_dtblController;
            DataTable dtbl_tmp_controller_axis = MainForm.m_dtblController_Axis;
            MainForm.m_dtblActuator = m_dtblActuator_tmp;
            MainForm.m_dtblController = m_dtblController_tmp;
            MainForm.m_dtblController_Axis = m_dtblControllerAxis_tmp;

            CALF045_AxisAllocationCollective dlg = new CALF045_AxisAllocationCollective(MainForm);
            // The dialog is modal, so the comparisons below run only after it closes.
            dlg.ShowDialog();

            //テンポラリとメインフォームのデータテーブルを比較
            bool bChange = false;
            //コントローラー
            if (m_dtblController_tmp.Rows.Count == MainForm.m_dtblController.Rows.Count)
            {
                // Compares every cell as a string. A difference in row count marks a change
                // without comparing any cells.
                for (int r = 0; r < m_dtblController_tmp.Rows.Count; r++)
                {
                    for (int c = 0; c < m_dtblController_tmp.Columns.Count; c++)
                    {
                        if (!m_dtblController_tmp.Rows[r][c].ToString().Equals(MainForm.m_dtblController.Rows[r][c].ToString()))
                        {
                            bChange = true;
                        }
                    }
                }
            }
            else
            {
                bChange = true;
            }
            //軸番号
            DataView dv_tmp = new DataView(m_dtblControllerAxis_tmp);
            // Both axis tables are sorted by the Axis column before the cell comparison, so rows
            // in a different order alone do not count as a change.
            DataView dv_main = new DataView(MainForm.m_dtblController_Axis);
            dv_tmp.Sort = enControllerColAxis.Axis.ToString();
            dv_main.Sort = enControllerColAxis.Axis.ToString();
            DataTable dtblByColumn = dv_tmp.ToTable();
            DataTable dtblMainByColumn = dv_main.ToTable();
            bool bChangeAxis = false;
            if (dtblByColumn.Rows.Count == dtblMainByColumn.Rows.Count)
            {
                for (int r = 0; r < dtblByColumn.Rows.Count; r++)
                {
                    for (int c = 0; c < dtblByColumn.Columns.Count; c++)
                    {
                        if (!dtblByColumn.Rows[r][c].ToString().Equals(dtblMainByColumn.Rows[r][c].ToString()))
                        {
                            bChangeAxis = true;
                        }
                    }
                }
            }
            else
            {
                bChangeAxis = true;
            }

            //データの変更があれば、テンポラリデータを更新し、更新内容を反映させる
            if (bChange | bChangeAxis)
            {
                // On any change, the main form's current tables become the temporary tables. The
                // display is refreshed, the tab handler is run again, and the change is recorded
                // as pending.
                m_dtblActuator_tmp = MainForm.m_dtblActuator;
                m_dtblController_tmp = MainForm.m_dtblController;
                m_dtblControllerAxis_tmp = MainForm.m_dtblController_Axis;

                RefreshDisplay(false, true, false);
                //表示反映
                tabCategory_SelectedIndexChanged(tabControllerAxis, EventArgs.Empty);

                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }

            //テーブルを戻す
            MainForm.m_dtblActuator = dtbl_tmp_actuator;
            // The main form's original tables are restored whether or not anything changed.
            MainForm.m_dtblController = dtbl_tmp_controller;
            MainForm.m_dtblController_Axis = dtbl_tmp_controller_axis;
        }

        private void cmbPowerSupplyVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while handlers are suppressed. The after-step runs even when no pending
            // change is recorded.
            if (!m_bComboActionFlg)
            {
                return;
            }

            //入力条件によるデータの変更時でない＆タブ切り替え時でない
            if (!m_bUpdateDataTable && !m_bTabSelectChange)
            {
                //ユーザー操作時のみフラグ変更
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }

            setPowerSupplyVoltageAfter(tabControllerAxis.SelectedIndex + 1);//コンボボックスの後処理
        }

        private void btnPaletteUnit_Click(object sender, EventArgs e)
        {
            //クリックされたコントロールを取得
            Button btnSender = (Button)sender;

            //次に、配置するユニットのビジュアルを用意
            PictureBox pctboxUnit = new PictureBox();
            // The picture box and the label over it receive the same mouse handlers and context
            // menu, so the unit can be dragged or edited by clicking either one.
            pctboxUnit.Location = new Point(0, 0);
            pctboxUnit.SizeMode = PictureBoxSizeMode.AutoSize;
            pctboxUnit.MouseDown += pctboxUnit_MouseDown;
            pctboxUnit.MouseUp += pctboxUnit_MouseUp;
            pctboxUnit.MouseMove += pctboxUnit_MouseMove;
            pctboxUnit.ContextMenuStrip = cmsConstitutionUnit;

            Label lblUnit = new Label();
            pctboxUnit.Controls.Add(lblUnit);
            lblUnit.BackColor = Color.Transparent;
            lblUnit.Dock = DockStyle.Fill;
            lblUnit.Font = new Font("Meiryo UI", Const.Font.Size[0]);
            lblUnit.ForeColor = Color.Black;
            lblUnit.Location = new Point(0, 0);
            //両テキスト配置では一文字目が見切れる（右に６移動する）ため、スペース追記だと間隔が空きすぎるため、上位置にテキストを配置
            lblUnit.Padding = new Padding(0, 10, 0, 0);
            lblUnit.TextAlign = ContentAlignment.TopCenter;
            lblUnit.MouseDown += pctboxUnit_MouseDown;
            lblUnit.MouseUp += pctboxUnit_MouseUp;
            lblUnit.MouseMove += pctboxUnit_MouseMove;
            lblUnit.ContextMenuStrip = cmsConstitutionUnit;

            // The button's Tag selects the image and the vertical label. The unit's width in cells
            // is stored in Tag as an int: 1 for PC1, PCF, AC1 and DC1, and 2 for PC2, AC2 and DC2.
            string strSender = btnSender.Tag.ToString();
            switch (strSender)
            {
                case "PC1":
                    pctboxUnit.Image = Properties.Resources.ユニット_PC1;
                    lblUnit.Text = "P\r\nC\r\n1";
                    //Tag属性に幅情報をint型で保存（書き込み時はint型で保存されているので、int型でないと実行時エラー）
                    pctboxUnit.Tag = 1;
                    break;
                case "PC2":
                    pctboxUnit.Image = Properties.Resources.ユニット_PC2;
                    lblUnit.Text = "P\r\nC\r\n2";
                    pctboxUnit.Tag = 2;
                    break;
                case "PCF":
                    pctboxUnit.Image = Properties.Resources.ユニット_PCF;
                    lblUnit.Text = "P\r\nC\r\nF";
                    pctboxUnit.Tag = 1;
                    break;
                case "AC1":
                    pctboxUnit.Image = Properties.Resources.ユニット_AC1;
                    lblUnit.Text = "A\r\nC\r\n1";
                    pctboxUnit.Tag = 1;
                    break;
                case "AC2":
                    pctboxUnit.Image = Properties.Resources.ユニット_AC2;
                    lblUnit.Text = "A\r\nC\r\n2";
                    pctboxUnit.Tag = 2;
                    break;
                case "DC1":
                    pctboxUnit.Image = Properties.Resources.ユニット_DC1;
                    lblUnit.Text = "D\r\nC\r\n1";
                    pctboxUnit.Tag = 1;
                    break;
                case "DC2":
                    pctboxUnit.Image = Properties.Resources.ユニット_DC2;
                    lblUnit.Text = "D\r\nC\r\n2";
                    pctboxUnit.Tag = 2;
                    break;
                default:
                    break;
            }

            //ユニットをパネルに配置させる
            SetUnitInClls(pctboxUnit);

            //配置済みユニット幅の合計を調べる
            int iSumUnitWidthMax = 0;
            // Adds up the Tag widths of every unit placed in the current tab's row of
            // MapUnitOnpnlConstitution.
            for (int c = 0; c < MaxNoCellsUnit; c++)
            {
                if (MapUnitOnpnlConstitution[m_iNoTabSelected - 1, c] != null)
                {
                    iSumUnitWidthMax += (int)MapUnitOnpnlConstitution[m_iNoTabSelected - 1, c].Tag;
                }
            }
            // A total of 15 or more disables the width-2 buttons and menu items, so one can be
            // added only while the total is 14 or less. A total of 16 or more disables every unit.
            // Example: at 14, adding a PC1 gives 15, and only width-1 units remain available.
            if (iSumUnitWidthMax >= 15)
            {
                //PC2,AC2,DC2は使用不可に
                //btnPc2PaletteUnit_XX, btnAc2PaletteUnit_XX, btnDc2PaletteUnit_XX
                ( (Button)this.Controls.Find("btnPc2PaletteUnit_" + m_iNoTabSelected, true)[0]).Enabled = false;
                ((Button)this.Controls.Find("btnAc2PaletteUnit_" + m_iNoTabSelected, true)[0]).Enabled = false;
                ((Button)this.Controls.Find("btnDc2PaletteUnit_" + m_iNoTabSelected, true)[0]).Enabled = false;
                // The buttons are found by name with the tab number as a suffix, and the first
                // match is used; the context menu items are disabled alongside them.
                AddPC2ToolStripMenuItem.Enabled = false;
                AddAC2ToolStripMenuItem.Enabled = false;
                AddDC2ToolStripMenuItem.Enabled = false;

                if (iSumUnitWidthMax >= 16)
                {
                    //PC1,PCF,AC1,DC1は使用不可に
                    //btnPc1PaletteUnit_XX, btnPcfPaletteUnit_XX, btnAc1PaletteUnit_XX, btnDc1PaletteUnit_XX
                    ((Button)this.Controls.Find("btnPc1PaletteUnit_" + m_iNoTabSelected, true)[0]).Enabled = false;
                    ((Button)this.Controls.Find("btnPcfPaletteUnit_" + m_iNoTabSelected, true)[0]).Enabled = false;
                    ((Button)this.Controls.Find("btnAc1PaletteUnit_" + m_iNoTabSelected, true)[0]).Enabled = false;
                    ((Button)this.Controls.Find("btnDc1PaletteUnit_" + m_iNoTabSelected, true)[0]).Enabled = false;
                    // A total of 16 or more also disables the width-1 context menu items, leaving
                    // no unit that can be added.
                    AddPC1ToolStripMenuItem.Enabled = false;
                    AddPCFToolStripMenuItem.Enabled = false;
                    AddAC1ToolStripMenuItem.Enabled = false;
                    AddDC1ToolStripMenuItem.Enabled = false;
                }
            }
        }
    }
}
