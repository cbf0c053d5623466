/*
 * Drives the wizard's Next button and the closing of this actuator-setup form. Next works as a
 * step machine keyed on FlgViewMonit, with m_StateOpen picking a variant of each step. It advances
 * through steps 3, 4, 5, 8 and 6, using FlgViewMonitTypeAct to count one actuator page per axis.
 * Each step restyles the pnlFlow buttons, runs the drum-roll helpers and relabels Next and Back,
 * and the final steps must pass DisplyMessageCheckDrivePossibleOnlyPS200 before FinWork runs. On
 * closing, the form either closes, asks the user, or sets e.Cancel, restoring MainForm's shared
 * tables from the *Old snapshots and updating flags on the CALF050_Main owner.
 */
using static calculatorUI.lib.libUI;
using System;
using System.Windows.Forms;
using calculatorUI.common;
using System.Data;
using System.Data.SQLite;
using calculatorUI.lib;
using System.Drawing;
using calculatorUI.Properties;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// 新規作成/アクチュエータ設定
    /// 画面ID CALF021
    /// </summary>
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// [次へ・進む]押下時イベント
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Layout stays suspended for the whole transition and is resumed only after
            // SetTabOrder at the end, so the many Top, Visible and Text changes below are laid out
            // once. Every branch falls through to that resume, so an early return placed inside a
            // branch would leave layout suspended.
            ThisSuspendLayout();
            //確認画面
            if (this.FlgViewMonit == 2)
            {
                //f回路
                FinWork();
            }
            //軸数A i swアクチュエータ
            else if (this.FlgViewMonit == 3)
            {
                // Step 3 moves to the axis-count step; the flow frame and the orange text on the
                // axis button are set before DrumRollDwnOneScreen runs.
                this.FlgViewMonit = 4;
                SetFrameFlow(this.btnNumAxis_On_pnlFlow);
                this.btnNumAxis_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;

                //軸数入力画面に動くときの動き
                DrumRollDwnOneScreen();

                // Back is shown on the axis-count step only for open states 102 and 103; in every
                // other state its visibility is left unchanged.
                if (this.m_StateOpen == 102 || this.m_StateOpen == 103)
                {
                    this.btnRetrn_On_pnlNextOrReturn.Visible = true;
                }

                // 箇所数が2箇所の場合
                SetRadioBottomToFlgAxis();
            }
            //軸数入力画面
            else if (this.FlgViewMonit == 4)
            {
                //前回の軸数を保存
                System.Int32 before_NumAxis = this.m_iAxis;
                //チェックボックスの状態を軸数の設定に反映する処理
                SetFlgAxisToRadioBottom();
                
                // Except in state 103, the axis count leads into the per-actuator pages (step 5,
                // page 1); state 103 jumps straight to confirmation step 6 in the else branch.
                // before_NumAxis was read before SetFlgAxisToRadioBottom, so it still holds the
                // old count for the comparison below.
                if (this.m_StateOpen != 103)
                {
                    //コピーして復元出来るように
                    System.Data.DataTable copyData = MainForm.m_dtblActuator.Copy();
                    //増えた場合は元のデータテーブルをクリア
                    if (this.m_iAxis > MainForm.m_dtblActuator.Rows.Count)
                    {
                        //アクチュエータ定義テーブル以外の初期化
                        this.setActuator(false);

                        //アクチュエータ定義テーブル以外の初期化で、featuresの数が増えて項番１のものが作成される不具合対応
                        foreach (DataRow dr in copyData.Rows)
                        {
                            // DisplayOrder列の値が同じDataRowを取得
                            DataRow[] s_dr = MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = " + dr[CondSetFile.enActuatorCol.DisplayOrder.ToString()]);
                            // When the axis count exceeds the table's row count,
                            // setActuator(false) runs first. Each row saved in copyData is then
                            // written back over the row with the same DisplayOrder, so earlier
                            // axes keep their settings. The filter is plain text, e.g.
                            // "DisplayOrder = 2". A saved row with no match (Length 0) is dropped,
                            // and rows that exist only in the new table keep their fresh values.
                            if (s_dr.Length != 0)
                            {
                                // 合致するDataRowの値を入替え
                                s_dr[0].ItemArray = dr.ItemArray;
                            }
                        }
                    }
                    //Flowに項番が増えたら追加
                    String sName = "btnActTypeNo" + this.m_iAxis.ToString("00") + "_On_pnlFlow";
                    // The flow button for the new last axis is looked up by name; for example,
                    // m_iAxis 3 gives btnActTypeNo03_On_pnlFlow. The indexer returns null for an
                    // unknown name, and the ForeColor read below happens only when the count grew.
                    // So whenever axes are added, a button with that name must exist.
                    Control fGetBtnActType_Next = this.pnlFlow.Controls[sName];
                    if (before_NumAxis < this.m_iAxis && fGetBtnActType_Next.ForeColor != System.Drawing.Color.Orange)
                    {
                        // Axes were added and the new last axis page has not turned orange yet, so
                        // the finish shortcut is hidden and Constitution and Confirmation revert
                        // to white. The user must pass through the new pages before those steps
                        // count as reached again.
                        btnFin_On_pnlFlow.Visible = false;
                        btnConstitution_On_pnlFlow.ForeColor = System.Drawing.Color.White;
                        btnConfirmation_On_pnlFlow.ForeColor = System.Drawing.Color.White;
                    }

                    //アクチュエータ設定１画面目に戻る
                    this.FlgViewMonit = 5;
                    this.FlgViewMonitTypeAct = 1;

                    // SetFlow gets true when either the unit-resist or the power-consumption check
                    // box on pnlFunc is checked, and false when neither is.
                    if (chkboxUnitResist_On_pnlFunc.Checked || chkboxPowerConsumption_On_pnlFunc.Checked)
                    {
                        SetFlow(true);
                    }
                    else
                    {
                        SetFlow(false);
                    }

                    this.FlgViewMonitTypeAct = 1;
                    // The group boxes are repositioned for page 1. With FlgViewMonitTypeAct 1 the
                    // offset term is zero, so the first type box sits at Top 4 and the first info
                    // box at Top 147. The loop stacks array entries 1 to 15 one panel height apart
                    // below them; with a height of 300, entry 1 sits at 304 (type) and 447 (info).
                    this.gpxActuatorType_01_On_pnlActTypeIn.Top = 4 - this.pnlActTypeIn_On_pnlActType.Height * (FlgViewMonitTypeAct - 1);
                    this.gpxActuatorInfo_01_On_pnlActTypeIn.Top = 147 - this.pnlActTypeIn_On_pnlActType.Height * (FlgViewMonitTypeAct - 1);
                    for (int i = 1; i < 16; i++)
                    {
                        this.gpxActuatorType_On_pnlActTypeIn[i].Top = this.gpxActuatorType_01_On_pnlActTypeIn.Top + this.pnlActTypeIn_On_pnlActType.Height * i;
                        this.gpxActuatorInfo_On_pnlActTypeIn[i].Top = this.gpxActuatorInfo_01_On_pnlActTypeIn.Top + this.pnlActTypeIn_On_pnlActType.Height * i;
                    }
                    // The page counter reads current/total, e.g. "1/3" for three axes.
                    this.lbl02_On_pnlActType.Text = "1/" + this.m_iAxis.ToString();
                    SetFrameFlow(this.btnActTypeNo01_On_pnlFlow);

                    // A 2-pixel orange border marks the actuator section as the active one. Every
                    // later move to Confirmation or Constitution sets BorderSize back to 0.
                    this.btnActType_On_pnlFlow.FlatAppearance.BorderSize = 2;
                    this.btnActType_On_pnlFlow.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
                    this.btnActType_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                    // Both the section button and the page-1 button turn orange. An orange
                    // ForeColor is what the later checks read to decide whether a flow step has
                    // been reached.
                    this.btnActTypeNo01_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;

                    //Actuator1に戻る時の動き
                    DrumRollDwnOneScreen();

                    // 軸数が2以上なら
                    if (this.m_iAxis >= 2)
                    {
                        // 確認画面を表示していない場合はボタン名変更
                        this.btnNext_On_pnlNextOrReturn.Text = CALF021.TO_THE_SECOND_ACTUATOR[int.Parse(MainForm.m_sLanguage)];
                    }
                }
                else
                {
                    //確認画面に移動し
                    this.FlgViewMonit = 6;
                    //確認結果の内容が入ってるなら
                    if (this.richtextbox01_On_pnlConfirmation.Text != "")
                    {
                        //決定ボタンを有効にして
                        this.btnNext_On_pnlNextOrReturn.Enabled = true;
                        //回路に飛ぶボタンTrue
                        this.btnFin_On_pnlFlow.Visible = true;
                    }
                    //中身がないなら
                    else
                    {
                        //決定ボタンを押せないように
                        this.btnNext_On_pnlNextOrReturn.Enabled = false;
                        //回路に飛ぶボタンFalse
                        this.btnFin_On_pnlFlow.Visible = false;
                    }
                    //先に確認ボタンをオレンジにしてフレームを消す
                    SetFrameFlow(this.btnConfirmation_On_pnlFlow);
                    // The actuator section's border is removed because confirmation is now the
                    // active step; the same pair of lines appears in every move to Confirmation.
                    this.btnActType_On_pnlFlow.FlatAppearance.BorderSize = 0;
                    // Orange on Confirmation also arms the check in step 5: once set, the I021_002
                    // reminder is no longer shown when the last actuator page jumps to
                    // confirmation.
                    this.btnConfirmation_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;

                    //確認画面に移動するときの動き
                    DrumRollDwnOneScreen();
                    //ボタンをセットアップ完了に
                    this.btnNext_On_pnlNextOrReturn.Text = CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                    //ボタンを戻るに
                    this.btnRetrn_On_pnlNextOrReturn.Text = CALF021.BACK[int.Parse(MainForm.m_sLanguage)];
                }

            }
            //軸数B アクチュエータ設定
            else if (this.FlgViewMonit == 5)
            {
                //軸数分回ったら
                if (this.FlgViewMonitTypeAct == this.m_iAxis && this.btnConstitution_On_pnlFlow.Visible == false)
                {
                    // アクチュエータ設定
                    if (this.m_StateOpen != 104)
                    {
                        //NG場合色がオレンジでないなら
                        if (this.btnConfirmation_On_pnlFlow.ForeColor != System.Drawing.Color.Orange)
                        {
                            //確認を促すメッセージ：貴方は確認表示最後の項目確認を行っていません。
                            System.Windows.Forms.MessageBox.Show(this, Message.I021_002[int.Parse(this.m_sLanguage)],
                                                                  Message.I[int.Parse(this.m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK,
                                                                  System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        //確認画面に移動し
                        this.FlgViewMonit = 6;
                        //確認結果の内容が入ってるなら
                        if (this.richtextbox01_On_pnlConfirmation.Text != "")
                        {
                            //決定ボタンを有効にして
                            this.btnNext_On_pnlNextOrReturn.Enabled = true;
                            //回路に飛ぶボタンTrue
                            this.btnFin_On_pnlFlow.Visible = true;
                        }
                        //中身がないなら
                        else
                        {
                            //決定ボタンを押せないように
                            this.btnNext_On_pnlNextOrReturn.Enabled = false;
                            //回路に飛ぶボタンFalse
                            this.btnFin_On_pnlFlow.Visible = false;
                        }
                        //先に確認ボタンをオレンジにしてフレームを消す
                        SetFrameFlow(this.btnConfirmation_On_pnlFlow);
                        this.btnActType_On_pnlFlow.FlatAppearance.BorderSize = 0;
                        this.btnConfirmation_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;

                        //2軸目以降のActuatorから確認に戻ってくるときの動き
                        DrumRollDwnOneScreen();
                        //ボタンをセットアップ完了に
                        this.btnNext_On_pnlNextOrReturn.Text = CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                        //ボタンを戻るに
                        this.btnRetrn_On_pnlNextOrReturn.Text = CALF021.BACK[int.Parse(MainForm.m_sLanguage)];
                    }
                    // アクチュエータ設定を引き継ぐ

                    else
                    {
                        //回路に飛んでいいのならPB再表示
                        if (DisplyMessageCheckDrivePossibleOnlyPS200())
                        {
                            //Work終了
                            FinWork();
                        }

                        // In state 104, FinWork runs only if the drive check passes, but the
                        // position update below runs either way. UpdatePosition_CompareStroke
                        // works on copies of the actuator and position tables. Only copyPosition
                        // is used afterwards; changes it makes to copyData are not written back to
                        // m_dtblActuator.
                        System.Data.DataTable copyData = MainForm.m_dtblActuator.Copy();
                        System.Data.DataTable copyPosition = MainForm.m_dtblPositionData.Copy();
                        comFuncUI.UpdatePosition_CompareStroke(ref copyData, ref copyPosition, this.m_sLanguage);
                        // Clear empties the old table object itself, so any other reference still
                        // holding it sees no rows. The field then points to a new copy of the
                        // updated positions.
                        MainForm.m_dtblPositionData.Clear();
                        MainForm.m_dtblPositionData = copyPosition.Copy();


                    }
                }
                //軸数分回ってない場合
                else if (this.FlgViewMonitTypeAct == this.m_iAxis && this.btnConstitution_On_pnlFlow.Visible == true)
                {
                    //モニタ状態保存（確認に飛ぶように
                    this.FlgViewMonit = 8;
                    //構成ボタンへのオレンジ
                    SetFrameFlow(btnConstitution_On_pnlFlow);
                    // This branch is the last actuator page while Constitution is visible. The
                    // step becomes 8, and the flow frame moves to Constitution before
                    // setControllerAutomatically runs.
                    this.btnActType_On_pnlFlow.FlatAppearance.BorderSize = 0;

                    // 上から何番目のコントローラを選んでいるか／置くか
                    setControllerAutomatically();

                    //NG場合色がオレンジでないなら
                    if (this.btnConstitution_On_pnlFlow.ForeColor != System.Drawing.Color.Orange
                        && !JudgeAllDisableConMechaConnection(MainForm.m_dtblActuator))
                    {
                        //確認を促すメッセージ：貴方は確認表示最後の項目確認を行っていません。
                        System.Windows.Forms.MessageBox.Show(this, Message.I021_002[int.Parse(this.m_sLanguage)],
                                                            Message.I[int.Parse(this.m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }

                    // The reminder above reads Constitution's color before it turns orange here,
                    // so it appears only on the first arrival. It is also skipped when
                    // JudgeAllDisableConMechaConnection returns true for the actuator table.
                    this.btnConstitution_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                    //2軸目以降のActuatorから構成機器選択に飛ぶときの動き
                    DrumRollDwnOneScreen();
                    //ボタンを次へに
                    if (this.m_StateOpen != 104)
                    {
                        // Outside state 104, confirmation still follows the constitution step, so
                        // Next reads NEXT.
                        this.btnNext_On_pnlNextOrReturn.Text = CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
                    }
                    else
                    {
                        // In state 104, step 8 ends the wizard through the drive check and
                        // FinWork, so Next reads SETTING_COMPLETED and Back is shown.
                        this.btnNext_On_pnlNextOrReturn.Text = CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                        this.btnRetrn_On_pnlNextOrReturn.Visible = true;
                    }
                    this.btnRetrn_On_pnlNextOrReturn.Text = CALF021.BACK[int.Parse(MainForm.m_sLanguage)];
                }
                //ActuatorのActuator２が増えるとき
                else
                {
                    // The two branches above cover the last page with Constitution shown or
                    // hidden, so this branch runs only while pages remain. The index is
                    // incremented first because the frame, color, scroll and counter all use the
                    // new page. For example, page 2 of 3 becomes page 3.
                    this.FlgViewMonitTypeAct++;
                    SetFrameFlow(GetBtnActTypePnlFlow(FlgViewMonitTypeAct));
                    SetColorFlowNoBtn(FlgViewMonitTypeAct, System.Drawing.Color.Orange);

                    //2軸目以降のActuatorから増える時の動き
                    DrumRollDwnOneScreenTypeAct();
                    // The counter shows the new page, e.g. "3/3" after moving from page 2 of 3.
                    this.lbl02_On_pnlActType.Text = this.FlgViewMonitTypeAct.ToString() + "/" + this.m_iAxis.ToString();

                    //ボタンを次へに
                    if (this.m_StateOpen != 104)
                    {
                        //軸数と違うならそのままの場合は
                        if (this.FlgViewMonitTypeAct != this.m_iAxis)
                        {
                            // Next names the following actuator; for example, on page 2 of 4
                            // TO_THE_ACTUATOR is formatted with "3". On the last page it reads
                            // NEXT instead.
                            this.btnNext_On_pnlNextOrReturn.Text = string.Format(CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], (this.FlgViewMonitTypeAct + 1).ToString());
                        }
                        //軸数と一緒だったら
                        else
                        {
                            //確認ボタンが表示されない場合に次へが「確認」にならないように
                            this.btnNext_On_pnlNextOrReturn.Text = CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
                        }

                    }
                    // 箇所数＝１で個別設定を行っている場合。
                    else
                    {
                        //軸数と違うならそのままの場合は
                        if (this.FlgViewMonitTypeAct != this.m_iAxis)
                        {
                            // Same labelling in state 104, except that on the last page the text
                            // depends on whether step 8 still follows. Back is always made visible
                            // at the end of this branch.
                            this.btnNext_On_pnlNextOrReturn.Text = string.Format(CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], (this.FlgViewMonitTypeAct + 1).ToString());
                        }
                        //軸数と一緒だったら
                        else
                        {
                            //確認画面が無い場合の対応
                            if (!this.btnConstitution_On_pnlFlow.Visible)
                            {
                                // If Constitution is hidden, the next click finishes the wizard,
                                // so Next reads SETTING_COMPLETED. If it is visible, step 8 comes
                                // next and Next reads NEXT.
                                this.btnNext_On_pnlNextOrReturn.Text = CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                            }
                            else
                            {
                                this.btnNext_On_pnlNextOrReturn.Text = CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
                            }

                        }
                        //ボタンを戻るにPB再表示
                        this.btnRetrn_On_pnlNextOrReturn.Visible = true;
                    }


                    //軸数が１以上で戻るボタンを一つずらしたものに
                    if (this.FlgViewMonitTypeAct != 1)
                    {
                        // Back names the previous actuator; for example, on page 3 it is formatted
                        // with "2".
                        this.btnRetrn_On_pnlNextOrReturn.Text = string.Format(CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], (this.FlgViewMonitTypeAct - 1).ToString());
                    }
                    //違うならそのまま戻る
                    else
                    {
                        this.btnRetrn_On_pnlNextOrReturn.Text = CALF021.BACK[int.Parse(MainForm.m_sLanguage)];
                    }
                }
            }
            // 箇所が２の場合の構成機器選択画面
            else if (this.FlgViewMonit == 8)
            {
                // Outside state 104, step 8 moves to confirmation exactly as the other transitions
                // do: the buttons are enabled only when the confirmation text box is non-empty.
                if (this.m_StateOpen != 104)
                {
                    //モニタ状態保存（確認に飛ぶように
                    this.FlgViewMonit = 6;
                    //確認結果の内容が入ってるなら
                    if (this.richtextbox01_On_pnlConfirmation.Text != "")
                    {
                        //決定ボタンを有効にして
                        this.btnNext_On_pnlNextOrReturn.Enabled = true;
                        //回路に飛ぶボタンTrue
                        this.btnFin_On_pnlFlow.Visible = true;
                    }
                    //中身がないなら
                    else
                    {
                        //決定ボタンを押せないように
                        this.btnNext_On_pnlNextOrReturn.Enabled = false;
                        //回路に飛ぶボタンFalse
                        this.btnFin_On_pnlFlow.Visible = false;
                    }
                    //先に確認ボタンをオレンジにしてフレームを消す
                    SetFrameFlow(this.btnConfirmation_On_pnlFlow);
                    this.btnActType_On_pnlFlow.FlatAppearance.BorderSize = 0;
                    this.btnConfirmation_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;

                    //2軸目以降のActuatorから確認に戻ってくるときの動き
                    DrumRollDwnOneScreen();
                    //ボタンをセットアップ完了に
                    this.btnNext_On_pnlNextOrReturn.Text = CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                    //ボタンを戻るに
                    this.btnRetrn_On_pnlNextOrReturn.Text = CALF021.BACK[int.Parse(MainForm.m_sLanguage)];


                }
                else
                {
                    //軸数が　に以上なら戻るを表示
                    if (this.m_iAxis >= 2 || ((CALF050_Main)this.Owner).m_blUnitResist)
                    {
                        //ボタンを戻るにPB再表示
                        this.btnRetrn_On_pnlNextOrReturn.Visible = true;
                    }
                    else
                    {
                        // 確認画面を表示していない場合は、決定ボタンは消しておく
                        this.btnRetrn_On_pnlNextOrReturn.Visible = false;
                    }

                    //軸数分回ったら
                    if (this.FlgViewMonitTypeAct == this.m_iAxis)
                    {
                        //ボタンをセットアップ完了に
                        this.btnNext_On_pnlNextOrReturn.Text = CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                    }

                    //3ステップまで来るとPSBを再表示してメッセージを表示する
                    if (DisplyMessageCheckDrivePossibleOnlyPS200() == true)
                    {
                        //Work終了
                        FinWork();
                    }

                    // Same position rebuild as in step 5 for state 104; it also runs whether or
                    // not the drive check passed.
                    System.Data.DataTable copyData = MainForm.m_dtblActuator.Copy();
                    System.Data.DataTable copyPosition = MainForm.m_dtblPositionData.Copy();
                    comFuncUI.UpdatePosition_CompareStroke(ref copyData, ref copyPosition, this.m_sLanguage);
                    MainForm.m_dtblPositionData.Clear();
                    MainForm.m_dtblPositionData = copyPosition.Copy();
                }
            }
            //確認画面
            else if (this.FlgViewMonit == 6)
            {
                //3ステップまで来るとPSBを再表示してメッセージを表示する
                if (this.DisplyMessageCheckDrivePossibleOnlyPS200() == true)
                {
                    //Work終了
                    FinWork();
                }
            }

            // Tab order is rebuilt from the step and page left by the branches above, so it
            // follows whichever panel is now current. FlgViewMonit values matched by no branch
            // still reach this call.
            SetTabOrder(this.FlgViewMonit, this.FlgViewMonitTypeAct);
            ThisResumeLayout();


        }

        /// <summary>
        /// DisplyMessageCheckDrivePossibleOnlyPS200メッセージ表示
        /// 軸数のチェック
        /// 定格容量のチェック
        /// DetailConditionを再設定する対応
        /// </summary>
        /// <returns></returns>
        private bool DisplyMessageCheckDrivePossibleOnlyPS200()
        {
            // Returns true when the final step may proceed. States 101 and 103 skip every check
            // and return true. Otherwise details are reapplied and the actuator inputs are
            // refreshed from the shared table before CheckDrivePossibleOnlyPS200 evaluates it. An
            // axis-limit excess or a wattage excess each shows an error and returns false, and the
            // axis message takes precedence when both are set.
            bool Display_Flg = false;
            // setDetails_Change and setActuator(false) run before the check, so the shared table
            // and the inputs are updated even when false is returned.
            if (this.m_StateOpen != 101 && this.m_StateOpen != 103)
            {

                //DetailConditionを再設定する対応
                setDetails_Change(MainForm.m_dtblActuator);
                //アクチュエータ入力画面を更新する。
                setActuator(false);

                ResultCheckDrivePossibleOnlyPS200 result
                    = comFuncUI.CheckDrivePossibleOnlyPS200(MainForm.m_dtblActuator, this.m_sLanguage);
                //最大軸数を超える場合
                if (result.ExcessMaxAxes == true)
                {
                    // The error icon is shown and the method returns with Display_Flg still false,
                    // so the caller skips FinWork.
                    System.Windows.Forms.MessageBox.Show(this, Message.E021_002[int.Parse(this.m_sLanguage)],
                                                        Message.E[int.Parse(this.m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Hand);
                    return Display_Flg;
                }
                //合計定格容量を超える場合
                if (result.ExcessMaxWttage200V == true)
                {
                    System.Windows.Forms.MessageBox.Show(this, Message.E021_003[int.Parse(this.m_sLanguage)],
                                                        Message.E[int.Parse(this.m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Hand);
                    return Display_Flg;
                }
            }

            // Reached by the skipped states and by a table that passes both checks.
            Display_Flg = true;
            return Display_Flg;

        }
        /// <summary>
        /// Closeイベント
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void CALF021_NewCreateProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            //新規作成
            if (this.m_StateOpen == 100)
            {
                //そのままOK押すか、バツで閉じた場合CancelFlg_I021_005をfalseにする（OK、バツで終了する場合）
                if (!this.m_bCancelFlg)
                {
                    //OK、バツで終了する場合、フォームが閉じたのでFlgを立てる
                    ((CALF050_Main)Owner).m_blCALF021Start = false;
                }
                //×ボタン、Cancelボタンで終了する場合
                else
                {
                    //途中離脱する条件:Owner.CALF040_Callはtrueのままだから、途中離脱はCALF040が再び開かないとの条件を追加
                    if (((CALF050_Main)Owner).m_blCALF021Start == false)
                    {

                        //作成中の内容を破棄して前回の状態に戻しますか？	
                        if (MessageBox.Show(this, Message.W020_005[int.Parse(m_sLanguage)],
                                            Message.W[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OKCancel,
                                            System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                        {
                            //Owner.CALF040_Callをfalseに、CALF040のタイトル取りヵへの必要時表示確認を受け付けないように
                            ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        }
                        else
                        {
                            // Cancel on the warning keeps the form open. OK lets it close and
                            // clears m_blCALF040_Call on the owner.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // While the owner's m_blCALF021Start is still true, the flow depends on
                        // the MessageMain user setting. If it equals MESSAGEYESNO as text, a
                        // CALF904 box asks first; otherwise the project is discarded without
                        // asking.
                        if (Properties.Settings.Default.MessageMain.Equals(CALF904_CheckedMessageBox.MESSAGEYESNO.ToString()))
                        {
                            CALF904_CheckedMessageBox box = new CALF904_CheckedMessageBox(this.m_sLanguage, 50, Message.W050_002[int.Parse(m_sLanguage)]); // W050_002=作成中のプロジェクトを新規作成に失敗した状態に戻しますか？(閉じるをクリックすると入力した値が保持されません)
                            // ShowDialog is modal, so m_iReturn is read only after the user
                            // answers.
                            box.ShowDialog();
                            //以下でファイルの保存を開かせない判定をして、決まった処理を行う為に、
                            if (box.m_iReturn == (int)CALF904_CheckedMessageBox.MESSAGEANSWER.MESSAGEYES)
                            {
                                ((CALF050_Main)this.Owner).m_blProjectExists = false;
                                //Owner.CALF040_Callをfalseに、CALF040のタイトル取りヵへの必要時表示確認を受け付けないように
                                ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                                //バツで終了の場合CALF021をFlaseにする
                                ((CALF050_Main)this.Owner).m_blCALF021Start = false;
                                ((CALF050_Main)this.Owner).m_blCALF021Start = false;
                                //その後CALF040でメッセージの分岐されるの為の bool
                                ((CALF050_Main)this.Owner).m_blCALF021CloseBox = true;

                            }
                            else
                            {
                                // Any answer other than MESSAGEYES keeps the form open with the
                                // owner flags untouched.
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            ((CALF050_Main)this.Owner).m_blProjectExists = false;
                            //Owner.CALF040_Callをfalseに、CALF040のタイトル取りヵへの必要時表示確認を受け付けないように
                            ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                            //バツで終了の場合CALF021をFlaseにする
                            ((CALF050_Main)this.Owner).m_blCALF021Start = false;
                            ((CALF050_Main)this.Owner).m_blCALF021Start = false;
                            //その後CALF040でメッセージの分岐されるの為の bool
                            ((CALF050_Main)this.Owner).m_blCALF021CloseBox = true;
                        }
                    }
                }

            }
            //ファイルを開く
            else if (this.m_StateOpen == 101)
            {
                //データ保持しようじゃなく、アクチュエータ条件設定入力でAdd、Clear押せるから。
                //前回のデータに戻す
                if (this.m_bCancelFlg)
                {
                    //アクチュエータ定義画面（バックアップ保存） 
                    MainForm.m_dtblActuator = m_dtblActuatorOld.Copy();
                    // In state 101, a cancelled close restores all five shared tables from the
                    // snapshots without asking. Each is restored as a copy, so later edits leave
                    // the snapshot intact. A close without the cancel flag keeps the edited
                    // tables.
                    MainForm.m_dtblController = m_dtblControllerOld.Copy();
                    MainForm.m_dtblController_Axis = m_dtblController_AxisOld.Copy();
                    MainForm.m_dtblOther = m_dtblOtherOld.Copy();
                    MainForm.m_dtblDetails = m_dtblDetailsOld.Copy();

                }
            }
            //複数箇所追加
            else if (this.m_StateOpen == 102)//複数箇所選択ページの時の変数取りが２ルートある（100の時以下ように）CALF040→CALF021　／／　CALF050→CALF040
            {

                // A normal close only clears m_blCALF021Start on the owner; a cancelled close asks
                // with W021_002.
                if (!(this.m_bCancelFlg))
                {
                    //OK、バツで終了する場合、フォームが閉じたのでFlgを立てる
                    ((CALF050_Main)this.Owner).m_blCALF021Start = false;
                }
                else
                {
                    //現在の箇所選択内容を保存しますか	
                    if (MessageBox.Show(this, Message.W021_002[int.Parse(m_sLanguage)],
                                              Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel,
                                              MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        //Owner.CALF040_Callをfalseに、CALF040のタイトル取りヵへの必要時表示確認を受け付けないように
                        ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        //アクチュエータ定義画面（バックアップ保存） 
                        MainForm.m_dtblActuator = m_dtblActuatorOld.Copy();
                        // OK restores the same five snapshot tables as state 101 and lets the form
                        // close.
                        MainForm.m_dtblController = m_dtblControllerOld.Copy();
                        MainForm.m_dtblController_Axis = m_dtblController_AxisOld.Copy();
                        MainForm.m_dtblOther = m_dtblOtherOld.Copy();
                        MainForm.m_dtblDetails = m_dtblDetailsOld.Copy();
                    }
                    else
                    {
                        // Cancel keeps the form open and leaves the edited tables in place.
                        e.Cancel = true;
                    }
                }
            }
            else if (this.m_StateOpen == 103)
            {
                // State 103 acts only on a cancelled close; a close without the cancel flag passes
                // straight through with no prompt and no owner flag change.
                if (this.m_bCancelFlg)
                {
                    //個別設定内容を保存しますか
                    if (MessageBox.Show(this, Message.W021_003[int.Parse(m_sLanguage)],
                                              Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel,
                                              MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        //Owner.CALF040_Callをfalseに、CALF040のタイトル取りヵへの必要時表示確認を受け付けないように
                        ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        //アクチュエータ定義画面（バックアップ保存） 
                        MainForm.m_dtblActuator = m_dtblActuatorOld.Copy();
                        MainForm.m_dtblController = m_dtblControllerOld.Copy();
                        MainForm.m_dtblController_Axis = m_dtblController_AxisOld.Copy();
                        MainForm.m_dtblOther = m_dtblOtherOld.Copy();
                        MainForm.m_dtblDetails = m_dtblDetailsOld.Copy();
                    }
                    else
                    {
                        // Cancel keeps the form open, and the snapshots are not restored.
                        e.Cancel = true;
                    }
                }

            }
            else if (this.m_StateOpen == 104)
            {
                //閉じる、×ボタンが押下される場合
                if (!(this.m_bCancelFlg))
                {
                    //閉じる場合、再計算メッセージを表示する
                    if (!JudgeDataTableConditionSetting() && MainForm.m_lCycletime != null && MainForm.m_lCycletime.Count > 0)//戻る場合
                    {
                        //条件を変更したので、結果表示画面の中内容(再計算のメッセージ)が解放されます。よろしいでしょうか
                        if (MessageBox.Show(this, Message.I000_005[int.Parse(this.m_sLanguage)],
                                            Message.I[int.Parse(this.m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OKCancel,
                                            System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Reached when JudgeDataTableConditionSetting returns false and at
                            // least one cycle-time result exists. OK replaces the stored result
                            // lists with empty ones and nulls the power-consumption result.
                            // CloseResultForm, SetRibbon_Result and the IsCalculated reset follow,
                            // so results from the earlier conditions are dropped.
                            MainForm.m_lCycletime = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                            MainForm.m_lPowercapacity = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                            MainForm.m_lTimingchart = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                            MainForm.m_lUnitResist = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                            MainForm.m_lUnitResist = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                            MainForm.m_lUnitResistFullState = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                            MainForm.m_InformationRegenerativePower
                                        = new System.Collections.Generic.List<Calculator.Thor.CInformationRegenerativePower>();
                            MainForm.m_clssResult_PowerConsumption = null;
                            MainForm.CloseResultForm();
                            MainForm.SetRibbon_Result();
                            MainForm.IsCalculated = false;

                            // CancelFlg_I021_001 records the user's answer in every 104 branch:
                            // false after OK, true whenever the close is refused.
                            CancelFlg_I021_001 = false;

                            //Owner.CALF040_Callをfalseに、CALF040のタイトル取扻への必要時表示確認を受け付けないように
                            ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        }
                        else
                        {
                            CancelFlg_I021_001 = true;

                            // Refusing keeps the form open and leaves every stored result in
                            // place.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // When no stored result would be lost, only the I021_001 confirmation is
                        // shown, with the same flag and e.Cancel handling as the branch above.
                        if (MessageBox.Show(this, Message.I021_001[int.Parse(this.m_sLanguage)],
                                            Message.I[int.Parse(this.m_sLanguage)], MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                        {
                            CancelFlg_I021_001 = false;

                            //Owner.CALF040_Callをfalseに、CALF040のタイトル取扻への必要時表示確認を受け付けないように
                            ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        }
                        else
                        {
                            CancelFlg_I021_001 = true;

                            e.Cancel = true;
                        }
                    }

                }
                //キャンセルボタンが押下される場合、個別設定内容を保存しますか
                else
                {
                    //個別設定内容を保存しますか
                    if (MessageBox.Show(this, Message.W021_003[int.Parse(m_sLanguage)],
                                              Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel,
                                              MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        // On the cancel path in state 104, OK restores the snapshot tables as the
                        // other states do and also clears CancelFlg_I021_001.
                        CancelFlg_I021_001 = false;

                        //Owner.CALF040_Callをfalseに、CALF040のタイトル取りヵへの必要時表示確認を受け付けないように
                        ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        //アクチュエータ定義画面（バックアップ保存） 
                        MainForm.m_dtblActuator = m_dtblActuatorOld.Copy();
                        MainForm.m_dtblController = m_dtblControllerOld.Copy();
                        MainForm.m_dtblController_Axis = m_dtblController_AxisOld.Copy();
                        MainForm.m_dtblOther = m_dtblOtherOld.Copy();
                        MainForm.m_dtblDetails = m_dtblDetailsOld.Copy();
                    }
                    else
                    {
                        // Cancel sets the flag and keeps the form open without restoring anything.
                        CancelFlg_I021_001 = true;

                        e.Cancel = true;
                    }
                }
            }
        }


    }
}
