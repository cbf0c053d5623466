/*
 * Drives navigation in the wizard. The flow panels are stacked vertically at pointPanelDecide, and
 * a move between screens or between axes is animated in ten 20 ms steps timed with the performance
 * counter, then snapped to exact positions. LinkingPanel decides the final layout: it hides the
 * flow buttons of hidden panels and stacks the visible panels above and below the current screen.
 * Event handlers change FlgViewMonit or FlgViewMonitTypeAct, animate inside ThisSuspendLayout and
 * ThisResumeLayout, and finish with SetTabOrder so that Tab reaches only the screen being shown.
 * The rest covers clearing the owner's project tables, the open-file and bookmark selection, the
 * function checkboxes, guidance text and the layout of the designation screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// CALF021 新規プロジェクト作成：画面の切り替え（フロー・パネルの移動）と画面共通のイベント
    /// </summary>
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        #region 画面の切り替え

        /// <summary>
        /// フロー順の画面パネル（開く/作成、呼称、機能、軸数、型式、構成、確認）
        /// </summary>
        private Panel[] GetPanelFlow()
        {
            // This order is the flow order. It must match arrView and arrBtn in LinkingPanel index
            // for index.
            return new Panel[] { pnlOpenOrMake, pnlDesignation, pnlFunc, pnlNumAxis, pnlActType, pnlConstitution, pnlConfirmation };
        }

        /// <summary>
        /// パネルとフローを合わせる。
        /// 表示するパネルをフローの順に縦に並べ、指定の画面（表示していない画面なら表示中の画面）を表示位置に置く。
        /// フローの各ボタンはパネルを表示する画面だけ表示する。
        /// </summary>
        /// <param name="noViewMonit">表示位置に置く画面</param>
        private void LinkingPanel(NoViewMonit noViewMonit)
        {
            // Uses the same index order as GetPanelFlow, so Array.IndexOf on this array gives the
            // panel index.
            NoViewMonit[] arrView = { NoViewMonit.OPEN_OR_MAKE, NoViewMonit.DESIGNATION, NoViewMonit.FUNC, NoViewMonit.NUM_AXIS,
                                      NoViewMonit.ACT_TYPE_IN, NoViewMonit.CONSTITUTION, NoViewMonit.CONFIRMATION };
            Panel[] arrPanel = GetPanelFlow();
            // Flow buttons, in the same index order as the panels.
            Button[] arrBtn = { btnOpenOrMake_On_pnlFlow, btnDesignation_On_pnlFlow, btnFunc_On_pnlFlow, btnNumAxis_On_pnlFlow,
                                btnActType_On_pnlFlow, btnConstitution_On_pnlFlow, btnConfirmation_On_pnlFlow };

            // フロー（開く/作成は常に表示）
            for (int i = 1; i < arrPanel.Length; i++)
            {
                // Starts at 1, so the open/make button at index 0 keeps its visibility.
                arrBtn[i].Visible = arrPanel[i].Visible;
            }
            // Passes the axis count only when the actuator type screen is in the flow; otherwise
            // it passes 0.
            SetVisibleFlowNoBtn(pnlActType.Visible ? m_iAxis : 0);

            // Falls back to the current screen when the requested one is not a flow screen (for
            // example an easy-calc screen) or its panel is hidden. Math.Max turns a current screen
            // that is also outside arrView into index 0.
            int iBase = Array.IndexOf(arrView, noViewMonit);
            if (iBase < 0 || !arrPanel[iBase].Visible)
            {
                iBase = Math.Max(Array.IndexOf(arrView, (NoViewMonit)FlgViewMonit), 0);
            }

            // 基準のパネルより前は上へ、後は下へ並べる
            int iTop = pointPanelDecide.Y;
            // Walks backwards from the base so each earlier visible panel sits directly above the
            // one placed before it. Hidden panels are skipped and keep their old location.
            for (int i = iBase - 1; i >= 0; i--)
            {
                if (arrPanel[i].Visible)
                {
                    // For example, with pointPanelDecide.Y = 47 and 400 px panels, the visible
                    // panel just before the base goes to Top -353, and the one before that goes to
                    // -753.
                    iTop -= arrPanel[i].Height;
                    arrPanel[i].Location = new Point(pointPanelDecide.X, iTop);
                }
            }
            // Resets to the display point for the downward pass.
            iTop = pointPanelDecide.Y;
            for (int i = iBase; i < arrPanel.Length; i++)
            {
                // The base panel is placed at the display point even when hidden. This can happen
                // in the fallback, which takes FlgViewMonit without checking whether its panel is
                // visible.
                if (i == iBase || arrPanel[i].Visible)
                {
                    arrPanel[i].Location = new Point(pointPanelDecide.X, iTop);
                    iTop += arrPanel[i].Height;
                }
            }
        }

        /// <summary>
        /// フローを設定する（構成の画面は型式の画面の後にだけ入れる）
        /// </summary>
        /// <param name="bConstitution">構成の画面を入れるか（回生抵抗計算、消費電力量計算）</param>
        private void SetFlow(bool bConstitution)
        {
            // Set before LinkingPanel so that both the flow button visibility and the stacking see
            // the new value.
            pnlConstitution.Visible = bConstitution && pnlActType.Visible;
            LinkingPanel((NoViewMonit)FlgViewMonit);
        }

        /// <summary>
        /// 次の画面へ：表示中の画面(FlgViewMonit)を1画面下から表示位置まで動かす
        /// </summary>
        private void DrumRollDwnOneScreen()
        {
            DrumRollOneScreen(1);
        }

        /// <summary>
        /// 前の画面へ：表示中の画面(FlgViewMonit)を1画面上から表示位置まで動かす
        /// </summary>
        private void DrumRollUpOneScreen()
        {
            DrumRollOneScreen(-1);
        }

        /// <summary>
        /// 画面パネルを1画面分動かす
        /// </summary>
        /// <param name="iDirection">1:下から上へ、-1:上から下へ</param>
        private void DrumRollOneScreen(int iDirection)
        {
            Panel[] arrPanel = GetPanelFlow();
            // One screen step is taken as the height of pnlOpenOrMake, which assumes all flow
            // panels share it.
            int iHeight = pnlOpenOrMake.Height;

            // 移動後の位置
            LinkingPanel((NoViewMonit)FlgViewMonit);

            DrumRollTenSteps(
                () =>
                {
                    // 1画面分ずらしたところから動かす
                    foreach (Panel pnl in arrPanel)
                    {
                        // Direction 1 pushes every panel one screen down, so the current screen
                        // starts below and rises; -1 starts it above.
                        pnl.Top += iHeight * iDirection;
                    }
                },
                ii =>
                {
                    foreach (Panel pnl in arrPanel)
                    {
                        // The step uses integer division. For example, a 455 px height moves 45 px
                        // per step and leaves 5 px, which the closing LinkingPanel call makes up.
                        pnl.Top -= (iHeight / 10) * iDirection;
                    }
                });

            // 端数を合わせる
            LinkingPanel((NoViewMonit)FlgViewMonit);
        }

        /// <summary>
        /// アクチュエータ画面の軸の位置（軸iNoAxisを表示位置に置き、他の軸を1画面ずつ並べる）
        /// </summary>
        /// <param name="iNoAxis">表示する軸(1～16)</param>
        private void SetLocationActTypeIn(int iNoAxis)
        {
            // Offsets axis 1 upward by one inner-panel height per axis before iNoAxis. For
            // example, for axis 3 and a 500 px panel the type box Top is 4 - 1000 = -996, so index
            // 2 below lands at -996 + 1000 = 4.
            gpxActuatorType_01_On_pnlActTypeIn.Top = 4 - pnlActTypeIn_On_pnlActType.Height * (iNoAxis - 1);
            gpxActuatorInfo_01_On_pnlActTypeIn.Top = 147 - pnlActTypeIn_On_pnlActType.Height * (iNoAxis - 1);
            // Index 0 comes from the named _01_ controls above. Array entry [0] has to be those
            // same controls for DrumRollOneScreenTypeAct, which moves entries by index, to move
            // them.
            for (int i = 1; i < 16; i++)
            {
                gpxActuatorType_On_pnlActTypeIn[i].Top = gpxActuatorType_01_On_pnlActTypeIn.Top + pnlActTypeIn_On_pnlActType.Height * i;
                gpxActuatorInfo_On_pnlActTypeIn[i].Top = gpxActuatorInfo_01_On_pnlActTypeIn.Top + pnlActTypeIn_On_pnlActType.Height * i;
            }
        }

        /// <summary>
        /// 次の軸へ：表示中の軸(FlgViewMonitTypeAct)を前の軸の位置から動かす
        /// </summary>
        private void DrumRollDwnOneScreenTypeAct()
        {
            DrumRollOneScreenTypeAct(1);
        }

        /// <summary>
        /// 前の軸へ：表示中の軸(FlgViewMonitTypeAct)を次の軸の位置から動かす
        /// </summary>
        private void DrumRollUpOneScreenTypeAct()
        {
            DrumRollOneScreenTypeAct(-1);
        }

        /// <summary>
        /// アクチュエータ画面の軸を1画面分動かす
        /// </summary>
        /// <param name="iDirection">1:下から上へ、-1:上から下へ</param>
        private void DrumRollOneScreenTypeAct(int iDirection)
        {
            // The per-step distance is a tenth of this height. The remainder is removed by the
            // final SetLocationActTypeIn call.
            int iHeight = pnlActTypeIn_On_pnlActType.Height;

            DrumRollTenSteps(
                // 1画面分ずらしたところから動かす
                () => SetLocationActTypeIn(FlgViewMonitTypeAct - iDirection),
                ii =>
                {
                    for (int i = 0; i < 16; i++)
                    {
                        // All 16 axes move together, including unused ones, which keeps their
                        // spacing of one panel height.
                        gpxActuatorType_On_pnlActTypeIn[i].Top -= (iHeight / 10) * iDirection;
                        gpxActuatorInfo_On_pnlActTypeIn[i].Top -= (iHeight / 10) * iDirection;
                    }
                });

            // 端数を合わせる
            SetLocationActTypeIn(FlgViewMonitTypeAct);
        }

        /// <summary>
        /// お手軽計算へ：表示したお手軽計算のパネルを右から左端まで動かす
        /// </summary>
        private void DrumRollRightOneScreen()
        {
            DrumRollOneScreenEasyCalc(0);
        }

        /// <summary>
        /// お手軽計算から戻る：表示中のお手軽計算のパネルを右へ戻す
        /// </summary>
        private void DrumRollLeftOneScreen()
        {
            // The target is just right of pnlOpenOrMake's right edge, which moves the easy-calc
            // panel out of the view area.
            DrumRollOneScreenEasyCalc(pnlOpenOrMake.Right);
        }

        /// <summary>
        /// 表示中のお手軽計算のパネルを横に動かす
        /// </summary>
        /// <param name="iLeftAfter">移動後の左端</param>
        private void DrumRollOneScreenEasyCalc(int iLeftAfter)
        {
            // Only visible panels move; hidden easy-calc panels keep their position.
            Panel[] arrPanel = { pnlEasyPower, pnlEasyCalcUnitResist, pnlEasyCalcPowerConsumption };

            DrumRollTenSteps(
                () => { },
                ii =>
                {
                    foreach (Panel pnl in arrPanel)
                    {
                        if (pnl.Visible)
                        {
                            // Divides the remaining distance by the steps left (10, 9, … 1), so
                            // the last step (ii = 9) lands exactly on the target. For example,
                            // moving from 800 to 0 first shifts by -80.
                            pnl.Left += (iLeftAfter - pnl.Left) / (10 - ii);
                        }
                    }
                });

            foreach (Panel pnl in arrPanel)
            {
                if (pnl.Visible)
                {
                    // Snaps to the target, which also covers the case where the timer was
                    // unavailable and no step ran.
                    pnl.Left = iLeftAfter;
                }
            }
        }

        /// <summary>
        /// パネルを10回に分けて動かす（1回ごとに描画し、20ms待つ）。
        /// 高分解能タイマーが使えなければ動かさずに戻る（最後の位置合わせは呼び出し側）。
        /// </summary>
        /// <param name="moveStart">動かし始める位置へ置く</param>
        /// <param name="moveStep">1回分動かす（引数は0から数えた回数）</param>
        private void DrumRollTenSteps(Action moveStart, Action<int> moveStep)
        {
            long Timer = 0;
            long FreqTimer = 0;
            long PerformanceCount;

            //PerformanceCounterの値を用いてマルチメディアタイマーを取得する
            if (QueryPerformanceFrequency(out PerformanceCount) == false)
            {
                // The message goes to the console only. The panels are then placed by the callers'
                // final positioning without animation.
                System.Console.WriteLine(CALF021.NOT_SUPPORTED_HIGH_PERFORMANCE_COUNTER[int.Parse(m_sLanguage)]);
                // Returns before moveStart, so no start offset is applied either.
                return;
            }

            // Places the panels at the animation start, one screen away from the target.
            moveStart();

            //パネル変形
            for (int ii = 0; ii < 10; ii++)
            {
                //取得開始
                QueryPerformanceCounter(out Timer);

                //パネルオフセット
                moveStep(ii);
                // Update repaints the invalid areas at once, so each step is drawn even though the
                // busy-wait loop below holds the UI thread.
                this.Update();

                //任意の時間が経過するまでループ
                do
                {
                    // Busy-waits until at least 20 ms have passed: the counter difference divided
                    // by the frequency gives seconds. Ten steps take about 0.2 s in all, and input
                    // is not processed meanwhile.
                    QueryPerformanceCounter(out FreqTimer);
                } while (((double)(FreqTimer - Timer) / (double)PerformanceCount) <= 20.0 / 1000);
            }
        }

        /// <summary>
        /// 軸数のラジオボタン
        /// </summary>
        private RadioButton[] GetRadioButtonNumAxis()
        {
            // Array index i is the button for axis count i + 1.
            return new RadioButton[] { rdobtn01_On_pnlNumAxis, rdobtn02_On_pnlNumAxis, rdobtn03_On_pnlNumAxis, rdobtn04_On_pnlNumAxis,
                                       rdobtn05_On_pnlNumAxis, rdobtn06_On_pnlNumAxis, rdobtn07_On_pnlNumAxis, rdobtn08_On_pnlNumAxis,
                                       rdobtn09_On_pnlNumAxis, rdobtn10_On_pnlNumAxis, rdobtn11_On_pnlNumAxis, rdobtn12_On_pnlNumAxis,
                                       rdobtn13_On_pnlNumAxis, rdobtn14_On_pnlNumAxis, rdobtn15_On_pnlNumAxis, rdobtn16_On_pnlNumAxis };
        }

        /// <summary>
        /// ラジオボタンで選んだ軸数をm_iAxisに入れる
        /// </summary>
        private void SetFlgAxisToRadioBottom()
        {
            RadioButton[] arrRdo = GetRadioButtonNumAxis();
            // The first checked button sets the value. If none is checked, m_iAxis keeps its old
            // value.
            for (int i = 0; i < arrRdo.Length; i++)
            {
                if (arrRdo[i].Checked)
                {
                    m_iAxis = i + 1;
                    break;
                }
            }
        }

        /// <summary>
        /// m_iAxisの軸数のラジオボタンを選ぶ
        /// </summary>
        private void SetRadioBottomToFlgAxis()
        {
            // m_iAxis must be 1–16; any other value makes the array index throw.
            GetRadioButtonNumAxis()[m_iAxis - 1].Checked = true;
        }

        /// <summary>
        /// 画面のレイアウトを止める
        /// </summary>
        private void ThisSuspendLayout()
        {
            // Suspends from the form down to the inner panels. ThisResumeLayout resumes the same
            // panels in reverse order, so the two calls must be paired.
            this.SuspendLayout();
            this.pnlTitl.SuspendLayout();
            this.pnlFlow.SuspendLayout();
            this.pnlOpenOrMake.SuspendLayout();
            this.pnlDesignation.SuspendLayout();
            this.pnlFunc.SuspendLayout();
            this.pnlNumAxis.SuspendLayout();
            this.pnlActType.SuspendLayout();
            this.pnlActTypeIn_On_pnlActType.SuspendLayout();
            this.pnlConstitution.SuspendLayout();
            this.pnlConfirmation.SuspendLayout();
            this.pnlNextOrReturn.SuspendLayout();
        }

        /// <summary>
        /// 画面のレイアウトを再開する
        /// </summary>
        private void ThisResumeLayout()
        {
            // Resumes in the reverse of the suspend order, ending with the form itself.
            this.pnlNextOrReturn.ResumeLayout();
            this.pnlConfirmation.ResumeLayout();
            this.pnlConstitution.ResumeLayout();
            this.pnlActTypeIn_On_pnlActType.ResumeLayout();
            this.pnlActType.ResumeLayout();
            this.pnlNumAxis.ResumeLayout();
            this.pnlFunc.ResumeLayout();
            this.pnlDesignation.ResumeLayout();
            this.pnlOpenOrMake.ResumeLayout();
            this.pnlFlow.ResumeLayout();
            this.pnlTitl.ResumeLayout();
            this.ResumeLayout();
        }

        /// <summary>
        /// 表示中の画面のコントロールだけをTabStop=Trueにし、TabIndexを順に入れる
        /// </summary>
        /// <param name="iViewMonit">表示中の画面(NoViewMonit)</param>
        /// <param name="iTypeAct">アクチュエータ画面の軸(1～16)</param>
        private void SetTabOrder(int iViewMonit, int iTypeAct)
        {
            // すべてTabStop=Falseに
            foreach (Control con in comFuncUI.GetSelfAndChildrenRecursive(this))
            {
                // Clears TabStop on every control, including those on hidden, off-screen and
                // easy-calc panels, so Tab can only reach controls added to the list below.
                con.TabStop = false;
            }

            System.Collections.Generic.List<Control> lstTab = new System.Collections.Generic.List<Control>();
            switch ((NoViewMonit)iViewMonit)
            {
                case NoViewMonit.OPEN_OR_MAKE:
                    lstTab.AddRange(new Control[] { btn01_On_pnlOpenOrMake, btn02_On_pnlOpenOrMake, btn05_On_pnlOpenOrMake,
                                                    btnUnitResistEasy_On_pnlOpenOrMake, btnPowerConsumptionEasy_On_pnlOpenOrMake, btn04_On_pnlOpenOrMake });
                    break;
                case NoViewMonit.DESIGNATION:
                    lstTab.AddRange(new Control[] { btn01_On_pnlDesignation, btn04_On_pnlDesignation });
                    break;
                case NoViewMonit.FUNC:
                    lstTab.AddRange(new Control[] { chkbox01_On_pnlFunc, chkbox02_On_pnlFunc, chkbox03_On_pnlFunc,
                                                    chkboxUnitResist_On_pnlFunc, chkboxPowerConsumption_On_pnlFunc });
                    break;
                case NoViewMonit.NUM_AXIS:
                    lstTab.AddRange(GetRadioButtonNumAxis());
                    break;
                case NoViewMonit.ACT_TYPE_IN:
                    // 型式(モータ種別～ストローク)、名称、姿勢～加減速、別軸情報のコピー、テキストで型式入力
                    System.Collections.Generic.List<ComboBox> lstCmb = getComboBox(iTypeAct);
                    // The first 7 combo boxes come before the name box and the next 4 after it, so
                    // getComboBox must return at least 11 entries or GetRange throws.
                    lstTab.AddRange(lstCmb.GetRange(0, 7));
                    lstTab.Add(getRTxtName("txtActuator_", iTypeAct, "_On_pnlActTypeIn"));
                    lstTab.AddRange(lstCmb.GetRange(7, 4));
                    // Finds the button by name across all child controls. For axis 3 this is
                    // btnAnotherAxis_03_On_pnlActTypeIn, and indexing [0] throws if that name is
                    // absent.
                    lstTab.Add(this.Controls.Find("btnAnotherAxis_" + iTypeAct.ToString("00") + "_On_pnlActTypeIn", true)[0]);
                    lstTab.Add(this.Controls.Find("btnTextInput_" + iTypeAct.ToString("00") + "_On_pnlActTypeIn", true)[0]);
                    break;
                case NoViewMonit.CONFIRMATION:
                    lstTab.Add(richtextbox01_On_pnlConfirmation);
                    break;
                case NoViewMonit.EASY_POWER_CAPACITY:
                    lstTab.AddRange(new Control[] { cbEcEasyPower, cmbCtlSeriesEasyPower, cmbCtlTypeEasyPower, cmbCountAxisEasyPower, cbBrakeExsitsEasyPower });
                    for (int i = 0; i < 16; i++)
                    {
                        // Lines that are not created yet or are hidden get no tab stop.
                        if (ListActuatorLine[i] != null && ListActuatorLine[i].Visible)
                        {
                            lstTab.AddRange(new Control[] { ListActuatorLine[i], ListActuatorLine[i].cmbSeries, ListActuatorLine[i].cmbType,
                                                            ListActuatorLine[i].cmbMotor, ListActuatorLine[i].cmbBoost, ListActuatorLine[i].cmbPowerSaving });
                        }
                    }
                    lstTab.AddRange(new Control[] { btnRetrn_On_pnlEasyCalcPowerCapacity, btnDeleteCtrlEasyPower, btnCalculateEasyPower });
                    break;
                case NoViewMonit.CONSTITUTION:
                    for (int i = 0; i < 16; i++)
                    {
                        // A null group box marks an unused frame, and all six of that frame's
                        // controls are skipped.
                        if (gpxController_On_pnlConstitution[i] != null)
                        {
                            lstTab.AddRange(new Control[] { cmbControllerSeries_On_pnlConstitution[i], cmbControllerType_On_pnlConstitution[i],
                                                            cmbPowerSupplyVoltage_On_pnlConstitution[i], cmbIOType_On_pnlConstitution[i],
                                                            txtNameCtrl_On_pnlConstitution[i], btnDeleteController_On_pnlConstitution[i] });
                        }
                    }
                    lstTab.AddRange(new Control[] { btnAddController_On_pnlConstitution, btnAxisAllocationCollective_On_pnlConstitution });
                    break;
                case NoViewMonit.EASY_UNIT_RESIST:
                    lstTab.AddRange(new Control[] { cmbInitSelect_On_pnlEasyCalcUnitResist, cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist,
                                                    cmbControllerType_On_pnlEasyCalcUnitResist, cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist,
                                                    cmbNumConect_On_pnlEasyCalcUnitResist });
                    foreach (ActuatorLineOnEasyCalcUnitResist line in listActuatorLineOnEasyCalcUnitResist)
                    {
                        lstTab.AddRange(new Control[] { line.cmbActuatorSeries_On_pnlEasyCalcUnitResist, line.cmbActuatorType_On_pnlEasyCalcUnitResist,
                                                        line.cmbMotor_On_pnlEasyCalcUnitResist, line.cmbLead_On_pnlEasyCalcUnitResist,
                                                        line.cmbPosture_On_pnlEasyCalcUnitResist, line.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist });
                    }
                    lstTab.AddRange(new Control[] { btnReturn_On_pnlEasyCalcUnitResist, btnReset_On_pnlEasyCalcUnitResist, btnCalc_On_pnlEasyCalcUnitResist });
                    break;
                case NoViewMonit.EASY_POWER_CONSUMPTION:
                    lstTab.AddRange(new Control[] { vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption, txtNumberAxis_On_pnlEasyCalcPowerConsumption,
                                                    chkboxInputTextType_On_pnlEasyCalcPowerConsumption, chkboxSettingDuty_On_pnlEasyCalcPowerConsumption,
                                                    chkboxViewDetail_On_pnlEasyCalcPowerConsumption, dgvConditions_On_pnlEasyCalcPowerConsumption,
                                                    dgvResulted_On_pnlEasyCalcPowerConsumption, txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption,
                                                    txtUnitPricePower_On_pnlEasyCalcPowerConsumption, vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption,
                                                    txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption, txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption,
                                                    btnReturn_On_pnlEasyCalcPowerConsumption, btnCopyToClipboard_On_pnlEasyCalcPowerConsumption,
                                                    btnPaste_On_pnlEasyCalcPowerConsumption, btnReset_On_pnlEasyCalcPowerConsumption,
                                                    btnCalc_On_pnlEasyCalcPowerConsumption });
                    break;
            }

            // 設定画面は戻る・次へ・完了を最後に
            if (iViewMonit <= (int)NoViewMonit.CONFIRMATION || iViewMonit == (int)NoViewMonit.CONSTITUTION)
            {
                // The check compares the enum values as numbers: screens whose value is at most
                // CONFIRMATION, plus CONSTITUTION, end with the shared back, next and finish
                // buttons. Easy-calc screens keep their own buttons.
                lstTab.AddRange(new Control[] { btnRetrn_On_pnlNextOrReturn, btnNext_On_pnlNextOrReturn, btnFin_On_pnlFlow });
            }

            // TabIndexを0から順に入れる
            int ii = 0;
            foreach (Control con in lstTab)
            {
                // TabIndex follows the list order from 0, and only listed controls get TabStop
                // back.
                con.TabIndex = ii++;
                con.TabStop = true;
            }
        }

        #endregion

        #region データ

        /// <summary>
        /// オーナーのプロジェクトのデータをクリアする（コントローラ軸割当は呼び出し側で扱う）
        /// </summary>
        private void ClearData()
        {
            // DataTable.Clear removes the rows and keeps the columns, so the tables stay usable
            // for the new project.
            MainForm.m_dtblActuator.Clear();
            MainForm.m_dtblController.Clear();
            MainForm.m_dtblDetails.Clear();
            MainForm.m_dtblOther.Clear();
            MainForm.m_dtblPositionData.Clear();
            MainForm.m_dtblOperationSetting.Clear();
            MainForm.m_dtblOperationSetting_Axis.Clear();
            MainForm.m_dtblOperationSetting_Ope.Clear();

            MainForm.m_dtblResult_CycleTime.Clear();
            MainForm.m_dtblResult_PowerCapacity.Clear();
            MainForm.m_dtblResult_TimingChart.Clear();
            MainForm.m_dtblCalculateUnitResist.Clear();
            MainForm.m_dtblResult_UnitResist.Clear();
            MainForm.m_dtblTimingChart_SelectSignal.Clear();
            // This result is an object reference rather than a table, so it is reset to null.
            MainForm.m_clssResult_PowerConsumption = null;

            // The list-type results on the owner are emptied as well.
            MainForm.m_lCycletime.Clear();
            MainForm.m_lPowercapacity.Clear();
            MainForm.m_lTimingchart.Clear();
            MainForm.m_lUnitResist.Clear();
            MainForm.m_lUnitResistFullState.Clear();
            MainForm.m_InformationRegenerativePower.Clear();
        }

        #endregion

        #region イベント

        /// <summary>
        /// [戻る]押下時イベント：ひとつ前の画面（軸）へ戻る
        /// </summary>
        private void btnRetrn_Click(object sender, EventArgs e)
        {
            // Layout stays suspended for the whole branch and is resumed at the end, after
            // SetTabOrder.
            ThisSuspendLayout();

            // Each branch chooses the screen before the current one. ProcessingFlowBtn receives
            // that screen, its flow button and the back and next texts before the upward drum
            // roll.
            if (FlgViewMonit == (int)NoViewMonit.DESIGNATION)
            {
                ProcessingFlowBtn((int)NoViewMonit.OPEN_OR_MAKE, btnOpenOrMake_On_pnlFlow, CALF021.BACK[int.Parse(m_sLanguage)], CALF021.NEXT[int.Parse(m_sLanguage)]);
                DrumRollUpOneScreen();
            }
            else if (FlgViewMonit == (int)NoViewMonit.FUNC)
            {
                // 作成中の新規プロジェクトの設定はクリアされます。よろしいですか？
                if (MessageBox.Show(this, Message.W021_001[int.Parse(m_sLanguage)], Message.W[int.Parse(m_sLanguage)],
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Only runs on OK; on Cancel the function screen stays as it is.
                    ProcessingFlowBtn((int)NoViewMonit.OPEN_OR_MAKE, btnOpenOrMake_On_pnlFlow, CALF021.BACK[int.Parse(m_sLanguage)], CALF021.NEXT[int.Parse(m_sLanguage)]);
                    DrumRollUpOneScreen();
                }
            }
            else if (FlgViewMonit == (int)NoViewMonit.NUM_AXIS)
            {
                ProcessingFlowBtn((int)NoViewMonit.FUNC, btnFunc_On_pnlFlow, CALF021.BACK[int.Parse(m_sLanguage)], CALF021.NEXT[int.Parse(m_sLanguage)]);
                // 機能の前は開く/作成から始めた場合だけ
                btnRetrn_On_pnlNextOrReturn.Visible = (m_StateOpen == FuncState.NEW);
                DrumRollUpOneScreen();
            }
            else if (FlgViewMonit == (int)NoViewMonit.ACT_TYPE_IN && FlgViewMonitTypeAct > 1)
            {
                // 前の軸へ（表示した軸なので、フローの軸ボタンは選べる色にする）
                GetBtnActTypePnlFlow(FlgViewMonitTypeAct - 1).ForeColor = Color.Orange;
                // The axis drum roll runs only when ProcessingFlowNoBtnOnClick returns false.
                if (!ProcessingFlowNoBtnOnClick(GetBtnActTypePnlFlow(FlgViewMonitTypeAct - 1), FlgViewMonitTypeAct - 1))
                {
                    DrumRollUpOneScreenTypeAct();
                }
            }
            else if (FlgViewMonit == (int)NoViewMonit.ACT_TYPE_IN)
            {
                // Reached on axis 1, because the branch above handles higher axes; back goes to
                // the axis count screen.
                ProcessingFlowBtn((int)NoViewMonit.NUM_AXIS, btnNumAxis_On_pnlFlow, CALF021.BACK[int.Parse(m_sLanguage)], CALF021.NEXT[int.Parse(m_sLanguage)]);
                DrumRollUpOneScreen();
            }
            else if (FlgViewMonit == (int)NoViewMonit.CONFIRMATION && m_StateOpen == FuncState.cCALF050_STEP3)
            {
                // Checked before the constitution case, so in project-settings mode back from
                // confirmation goes to the axis count screen even when the constitution button is
                // visible.
                ProcessingFlowBtn((int)NoViewMonit.NUM_AXIS, btnNumAxis_On_pnlFlow, CALF021.BACK[int.Parse(m_sLanguage)], CALF021.NEXT[int.Parse(m_sLanguage)]);
                DrumRollUpOneScreen();
            }
            else if (FlgViewMonit == (int)NoViewMonit.CONFIRMATION && btnConstitution_On_pnlFlow.Visible)
            {
                // Otherwise, when the constitution screen is in the flow, it is the one before
                // confirmation.
                ProcessingFlowBtn((int)NoViewMonit.CONSTITUTION, btnConstitution_On_pnlFlow, CALF021.BACK[int.Parse(m_sLanguage)], CALF021.NEXT[int.Parse(m_sLanguage)]);
                DrumRollUpOneScreen();
            }
            else if (FlgViewMonit == (int)NoViewMonit.CONFIRMATION || FlgViewMonit == (int)NoViewMonit.CONSTITUTION)
            {
                // 最後の軸のアクチュエータ画面へ
                GetBtnActTypePnlFlow(m_iAxis).ForeColor = Color.Orange;
                // Back from confirmation without a constitution screen, or back from constitution,
                // lands on the last axis, m_iAxis.
                if (!ProcessingFlowNoBtnOnClick(GetBtnActTypePnlFlow(m_iAxis), m_iAxis))
                {
                    // Next is re-enabled only on the drum roll path.
                    btnNext_On_pnlNextOrReturn.Enabled = true;
                    DrumRollUpOneScreen();
                }
            }

            // Rebuilt for wherever the branch ended, including when nothing moved, for example
            // after Cancel in the warning.
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
            ThisResumeLayout();
        }

        /// <summary>
        /// 式サポ共通：作成ボタン押下（機能の画面から新規プロジェクトを作る）
        /// </summary>
        private void button_make_Click(object sender, EventArgs e)
        {
            ThisSuspendLayout();
            // Redraw is held while panel visibility changes and is resumed before the drum roll,
            // so the animation is drawn.
            comFuncUI.SuspendRedraw(this);

            this.btnFin_On_pnlFlow.Visible = false;

            // Designation is hidden because this path creates a project instead of opening one.
            this.pnlOpenOrMake.Visible = true;
            this.pnlDesignation.Visible = false;
            this.pnlFunc.Visible = true;
            this.pnlNumAxis.Visible = true;
            this.pnlActType.Visible = true;
            this.pnlConfirmation.Visible = true;

            // Stacks the panels around the open/make screen first. SetFlow then adds the
            // constitution screen when regenerative resistor or power consumption is checked.
            LinkingPanel(NoViewMonit.OPEN_OR_MAKE);
            SetFlow(this.chkboxUnitResist_On_pnlFunc.Checked || this.chkboxPowerConsumption_On_pnlFunc.Checked);

            // 機能の画面へ
            this.FlgViewMonit = (int)NoViewMonit.FUNC;
            // Orange is the selectable flow colour, the same one used on the back path.
            btnFunc_On_pnlFlow.ForeColor = Color.Orange;
            this.SetFrameFlow(btnFunc_On_pnlFlow);

            comFuncUI.ResumeRedraw(this);
            // FlgViewMonit is already FUNC, so the function screen rises from one screen below.
            this.DrumRollDwnOneScreen();

            this.btnRetrn_On_pnlNextOrReturn.Visible = true;
            this.btnNext_On_pnlNextOrReturn.Visible = true;
            this.btnNext_On_pnlNextOrReturn.Enabled = true;
            this.btnRetrn_On_pnlNextOrReturn.Text = CALF021.BACK[int.Parse(m_sLanguage)];
            this.btnNext_On_pnlNextOrReturn.Text = CALF021.NEXT[int.Parse(m_sLanguage)];

            // Tab order is built after the screen and button changes above, so it covers the
            // function screen.
            this.SetTabOrder(this.FlgViewMonit, this.FlgViewMonitTypeAct);

            ThisResumeLayout();
        }

        /// <summary>
        /// プロジェクト設定をスキップ：プロジェクトを作らずに閉じる
        /// </summary>
        private void btn04_On_pnlOpenOrMake_Click(object sender, EventArgs e)
        {
            // Cleared so that this close is not handled as a cancel; the × button leaves it true.
            m_bCancelFlg = false;
            this.Close();
        }

        /// <summary>
        /// プロジェクトファイルを選ぶ（開く）
        /// </summary>
        private void btn01_On_pnlDesignation_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog on every path.
            using (OpenFileDialog ofdProject = new OpenFileDialog())
            {
                // The same pattern string is used as the filter description and as the pattern,
                // with Format2 listed first.
                string sExtension = "*." + Const.ProjectFileExtension.Format2 + ";*." + Const.ProjectFileExtension.Format1;
                ofdProject.FileName = "";
                // Uses the user's Personal (Documents) folder when no last folder is known or it
                // is empty.
                if (MainForm.m_sLastAccessFolderPath == null || MainForm.m_sLastAccessFolderPath.Equals(""))
                {
                    ofdProject.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    ofdProject.InitialDirectory = MainForm.m_sLastAccessFolderPath;
                }
                ofdProject.Filter = sExtension + "|" + sExtension;
                ofdProject.FilterIndex = 1;
                ofdProject.Title = Message.I050_003[int.Parse(m_sLanguage)];

                if (ofdProject.ShowDialog(this) == DialogResult.OK)
                {
                    // ファイルのパスと、プロジェクト名（ファイル名）
                    richtextbox02_On_pnlDesignation.Text = ofdProject.FileName;
                    // The name box gets the file name without its extension. The path goes to the
                    // second box, which SetLocationPnlDesignation places at the same location as
                    // the name frame.
                    richtextbox01_On_pnlDesignation.Text = Path.GetFileNameWithoutExtension(ofdProject.FileName);
                }
            }
        }

        /// <summary>
        /// プロジェクト名をクリック：プロジェクトファイルを選ぶ
        /// </summary>
        private void txt_Click(object sender, EventArgs e)
        {
            btn01_On_pnlDesignation_Click(sender, e);
        }

        /// <summary>
        /// プロジェクト名があるときだけ開くボタンを押せるようにする
        /// </summary>
        private void txtExsitingProjectName_Enter(object sender, EventArgs e)
        {
            // Next and the open button are enabled only for a non-empty name; btn04 mirrors Next.
            btnNext_On_pnlNextOrReturn.Enabled = !richtextbox01_On_pnlDesignation.Text.Equals("");
            btn04_On_pnlDesignation.Enabled = btnNext_On_pnlNextOrReturn.Enabled;
        }

        /// <summary>
        /// ブックマークのプロジェクトを選ぶ
        /// </summary>
        private void lstBookmarkProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lst = (ListBox)sender;
            if (lst.SelectedItem != null)
            {
                // Only the name box is set here; the path box is not touched.
                richtextbox01_On_pnlDesignation.Text = lst.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// マウスの下のプロジェクト名をツールチップで表示する
        /// </summary>
        private void lstBookmarkProject_MouseMove(object sender, MouseEventArgs e)
        {
            ListBox lst = (ListBox)sender;
            // Pointing at the empty part of the list gives NoMatches, and an empty tip text.
            int iIndex = lst.IndexFromPoint(e.Location);
            string sText = (iIndex == ListBox.NoMatches) ? "" : lst.Items[iIndex].ToString();
            // SetToolTip is only called when the text changes, not on every mouse move.
            if (!sText.Equals(ToolTip1.GetToolTip(lst)))
            {
                ToolTip1.SetToolTip(lst, sText);
            }
        }

        /// <summary>
        /// プロジェクトをダブルクリック：開く
        /// </summary>
        private void lstbox_On_pnlDesignation_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Ignores double-clicks on the empty part of the list and when the open button is
            // disabled; otherwise acts like Next.
            if (((ListBox)sender).IndexFromPoint(e.Location) != ListBox.NoMatches && btn04_On_pnlDesignation.Enabled)
            {
                btnNext_Click(sender, e);
            }
        }

        /// <summary>
        /// 機能がひとつも選ばれていなければ次へ進めない
        /// </summary>
        private void chkBoxChange(object sender, EventArgs e)
        {
            // Any one of the five function boxes enables both Next and Finish.
            bool bChecked = chkbox01_On_pnlFunc.Checked || chkbox02_On_pnlFunc.Checked || chkbox03_On_pnlFunc.Checked ||
                            chkboxUnitResist_On_pnlFunc.Checked || chkboxPowerConsumption_On_pnlFunc.Checked;
            btnNext_On_pnlNextOrReturn.Enabled = bChecked;
            btnFin_On_pnlFlow.Enabled = bChecked;
        }

        /// <summary>
        /// サイクルタイム計算の文字をクリック：チェックを切り替える
        /// </summary>
        private void ClickGgroupCycleTime(object sender, EventArgs e)
        {
            chkbox01_On_pnlFunc.Focus();
            chkbox01_On_pnlFunc.Checked = !chkbox01_On_pnlFunc.Checked;
        }

        /// <summary>
        /// チェックボックスの名称のラベル
        /// </summary>
        private Label GetLabelOnCheckBox(CheckBox chk)
        {
            // The first three checkboxes use numbered labels that do not follow the name pattern
            // below.
            if (chk == chkbox01_On_pnlFunc) return lbl03_On_pnlFunc;
            if (chk == chkbox02_On_pnlFunc) return lbl04_On_pnlFunc;
            if (chk == chkbox03_On_pnlFunc) return lbl05_On_pnlFunc;
            // cbXxx → lblXxx、chkboxXxx → lblXxx
            string sName = chk.Name.StartsWith("chkbox") ? "lbl" + chk.Name.Substring(6) : "lbl" + chk.Name.Substring(2);
            // For example, chkboxUnitResist_On_pnlFunc gives lblUnitResist_On_pnlFunc, and a cb
            // name loses two letters. Indexing [0] throws if the label is missing.
            return (Label)this.Controls.Find(sName, true)[0];
        }

        /// <summary>
        /// チェックボックスにフォーカスが来たら名称のラベルを点線で囲む
        /// </summary>
        private void ChkFunc_Enter(object sender, EventArgs e)
        {
            Label lbl = GetLabelOnCheckBox((CheckBox)sender);
            // Enter adds this handler and Leave removes it. Removing with a new delegate works
            // because delegates compare equal by target and method.
            lbl.Paint += new PaintEventHandler(lblLabelOnCheckBox_Paint);
            // Refresh repaints now, so the border appears or vanishes at once.
            lbl.Refresh();
        }

        /// <summary>
        /// チェックボックスからフォーカスが外れたら名称のラベルの点線を消す
        /// </summary>
        private void ChkFunc_Leave(object sender, EventArgs e)
        {
            Label lbl = GetLabelOnCheckBox((CheckBox)sender);
            lbl.Paint -= new PaintEventHandler(lblLabelOnCheckBox_Paint);
            lbl.Refresh();
        }

        private void lblLabelOnCheckBox_Paint(object sender, PaintEventArgs e)
        {
            Label lbl = (Label)sender;
            using (Pen pen = new Pen(lbl.ForeColor, 1))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // Width - 1 and Height - 1 keep the right and bottom edges inside the label.
                e.Graphics.DrawRectangle(pen, 0, 0, lbl.Width - 1, lbl.Height - 1);
            }
        }

        /// <summary>
        /// コントロールのガイダンスを表示する
        /// </summary>
        private void setGuide(object sender, EventArgs e)
        {
            if (MainForm.frm055_Guide != null)
            {
                // 名前の最初の"_"より後（軸番号、親パネル）は除いてガイダンスを探す
                string sControlName = ((Control)sender).Name;
                // For example, cmbStroke_01_On_pnlActTypeIn is looked up as cmbStroke. A name with
                // no '_' or starting with '_' is used whole.
                int iSeparator = sControlName.IndexOf("_");
                if (iSeparator > 0)
                {
                    sControlName = sControlName.Substring(0, iSeparator);
                }
                string sMsg = comFuncUI.GetGuideData(sControlName, m_sLanguage, Const.FormNo.CALF021_NewCreateProject);
                // When no guidance is found, the guide window keeps its current text.
                if (sMsg != null)
                {
                    MainForm.frm055_Guide.SetGuideText(sMsg);
                }
            }
        }

        /// <summary>
        /// 画面のガイダンスを表示する
        /// </summary>
        private void setFormGuide(object sender, EventArgs e)
        {
            if (MainForm.frm055_Guide != null)
            {
                // Looks up guidance by the form's own Name.
                string sMsg = comFuncUI.GetGuideData(this.Name, m_sLanguage, Const.FormNo.CALF021_NewCreateProject);
                if (sMsg != null)
                {
                    MainForm.frm055_Guide.SetGuideText(sMsg);
                }
            }
        }

        #endregion

        #region 機種・名称設定画面

        /// <summary>
        /// 機種・名称設定画面の配置：左にファイルから開く、中に履歴、右にブックマーク、下にプロジェクト名と開くボタン
        /// </summary>
        private void SetLocationPnlDesignation()
        {
            // Each control is placed from one set earlier, so the order of these lines matters:
            // moving a line above the control it depends on would use that control's old position.
            lbl03_On_pnlDesignation.Location = new Point(lbl02_On_pnlDesignation.Left, lbl02_On_pnlDesignation.Bottom + 20);
            btn01_On_pnlDesignation.Location = new Point(lbl03_On_pnlDesignation.Left, lbl03_On_pnlDesignation.Bottom + 5);

            // The history column starts 20 px right of the open-file button and at the same top as
            // its heading.
            lbl04_On_pnlDesignation.Location = new Point(btn01_On_pnlDesignation.Right + 20, lbl03_On_pnlDesignation.Top);
            lbl05_On_pnlDesignation.Location = new Point(lbl04_On_pnlDesignation.Left, lbl04_On_pnlDesignation.Bottom);
            pnlBorder01_On_pnlDesignation.Location = new Point(lbl04_On_pnlDesignation.Left, lbl05_On_pnlDesignation.Bottom + 5);
            btn02_On_pnlDesignation.Location = new Point(pnlBorder01_On_pnlDesignation.Left, pnlBorder01_On_pnlDesignation.Bottom + 5);

            // The bookmark column starts 15 px right of the history frame and shares its heading
            // and frame tops.
            lbl06_On_pnlDesignation.Location = new Point(pnlBorder01_On_pnlDesignation.Right + 15, lbl04_On_pnlDesignation.Top);
            lbl07_On_pnlDesignation.Location = new Point(lbl06_On_pnlDesignation.Left, lbl05_On_pnlDesignation.Top);
            pnlBorder02_On_pnlDesignation.Location = new Point(lbl06_On_pnlDesignation.Left, pnlBorder01_On_pnlDesignation.Top);
            btn03_On_pnlDesignation.Location = new Point(pnlBorder02_On_pnlDesignation.Left, btn02_On_pnlDesignation.Top);

            // プロジェクト名（パスは名前の枠の裏）と開くボタン
            btn04_On_pnlDesignation.Location = new Point(btn03_On_pnlDesignation.Right - btn04_On_pnlDesignation.Width, btn01_On_pnlDesignation.Bottom + 15);
            // Centres the name frame on the open button vertically. For example, heights of 30 and
            // 22 give an offset of (30 - 22) / 2 = 4.
            pnlBorder03_On_pnlDesignation.Location = new Point(btn01_On_pnlDesignation.Left, btn04_On_pnlDesignation.Top + (btn04_On_pnlDesignation.Height - pnlBorder03_On_pnlDesignation.Height) / 2);
            // Shares the frame's location, so z-order decides which of the two is shown.
            richtextbox02_On_pnlDesignation.Location = pnlBorder03_On_pnlDesignation.Location;
        }

        #endregion
    }
}
