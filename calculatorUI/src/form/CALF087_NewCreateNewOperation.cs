/*
 * Runs a step-by-step dialog that creates or edits a motion pattern: its name, the axes it uses,
 * and an axis's initial state and position, stored as rows of m_dtblOperationSetting and
 * m_dtblOperationSetting_Axis. FlgViewMonit holds the step on screen (1 name, 2 target axes, 3
 * initial state, 4 initial position). Back, Next and the flow buttons change it, and SetTabOrder
 * and SetFrameFlow then follow it. A flow button acts only once its text has turned orange. The
 * last Next, or the finish button, writes the rows through DecisionData or through setInitPosition
 * and setInitPattern, and ends with DialogResult OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Com = calculatorUI.lib.comFuncUI;

using System.Drawing.Drawing2D;

using System.Resources;

namespace calculatorUI.form
{
    /// <summary>
    /// 新規動作作成フォーム
    /// </summary>
    public partial class CALF087_NewCreateNewOperation : Form
    {

    #region イベント処理
        /// <summary>
        /// Resumes layout on each control listed here. The click handlers call it after
        /// ThisSuspendLayout, so the panel, frame and button changes made between the two calls are
        /// laid out together rather than one at a time.
        /// </summary>
        private void ThisResumeLayout()
        {
            lbl02_On_pnlName.ResumeLayout();
            lbl_On_pnlTitl.ResumeLayout();
            pnlTitl.ResumeLayout();
            pnlFlow.ResumeLayout();
            pnlName.ResumeLayout();
            panel_BldrY.ResumeLayout();
            panel_BldrX.ResumeLayout();
            pnlLine03_On_pnlFlow.ResumeLayout();
            pnlLine02_On_pnlFlow.ResumeLayout();
            pnlLine01_On_pnlFlow.ResumeLayout();
            btnStateInit_On_pnlFlow.ResumeLayout();
            btnName_On_pnlFlow.ResumeLayout();
            btnTargetAct_On_pnlFlow.ResumeLayout();
            btnPosInit_On_pnlFlow.ResumeLayout();
            pnlNextOrReturn.ResumeLayout();
            lbl01_On_pnlName.ResumeLayout();
            btnNext_On_pnlNextOrReturn.ResumeLayout();
            pnlArrow03_On_pnlFlow.ResumeLayout();
            pnlArrow02_On_pnlFlow.ResumeLayout();
            pnlArrow01_On_pnlFlow.ResumeLayout();
            pnlTargetAct.ResumeLayout();
            lbl01_On_pnlTargetAct.ResumeLayout();
            lbl02_On_pnlTargetAct.ResumeLayout();
            btnRetrn_On_pnlNextOrReturn.ResumeLayout();
            pnlPosInit.ResumeLayout();
            lbl01_On_pnlPosInit.ResumeLayout();
            lbl02_On_pnlPosInit.ResumeLayout();
            lbl03_On_pnlFlow.ResumeLayout();
            pnlFrame02_On_pnlFlow.ResumeLayout();
            pnlFrame04_On_pnlFlow.ResumeLayout();
            pnlFrame03_On_pnlFlow.ResumeLayout();
            pnlFrame01_On_pnlFlow.ResumeLayout();
            pnltxtPatternName.ResumeLayout();
            txtPatternName.ResumeLayout();
            btnSelectAll.ResumeLayout();
            btnAllCancellation.ResumeLayout();
            pnlAxisCheckBox.ResumeLayout();
            Pnl_move_01.ResumeLayout();
            Pnl_txtPosVal.ResumeLayout();
            txtPosVal.ResumeLayout();
            lblTypePosNo.ResumeLayout();
            lblTypeValue.ResumeLayout();
            lblUnit.ResumeLayout();
            lblIniPos.ResumeLayout();
            rbTypePosNo.ResumeLayout();
            rbTypeValue.ResumeLayout();
            cmbPosition.ResumeLayout();
            lblPosNo.ResumeLayout();
            lbl01_On_pnlStateInit.ResumeLayout();
            lbl02_On_pnlStateInit.ResumeLayout();
            pnlStateInit.ResumeLayout();
            tlpDefault.ResumeLayout();
            pnlT_T.ResumeLayout();
            pnl3_4.ResumeLayout();
            lbl3_4.ResumeLayout();
            pnl2_4.ResumeLayout();
            lbl2_4.ResumeLayout();
            pnl1_4.ResumeLayout();
            lbl1_4.ResumeLayout();
            pnl3_3.ResumeLayout();
            lbl3_3.ResumeLayout();
            pnl2_3.ResumeLayout();
            lbl2_3.ResumeLayout();
            pnl1_3.ResumeLayout();
            lbl1_3.ResumeLayout();
            pnl3_2.ResumeLayout();
            lbl3_2.ResumeLayout();
            pnl2_2.ResumeLayout();
            lbl2_2.ResumeLayout();
            pnl1_2.ResumeLayout();
            lbl1_2.ResumeLayout();
            pnl3_1.ResumeLayout();
            lbl3_1.ResumeLayout();
            pnl2_1.ResumeLayout();
            lbl2_1.ResumeLayout();
            pnl1_1.ResumeLayout();
            lbl1_1.ResumeLayout();
            pnl3_0.ResumeLayout();
            lbl3_0.ResumeLayout();
            pnl0_4.ResumeLayout();
            rbInitStat4.ResumeLayout();
            pnl0_3.ResumeLayout();
            rbInitStat3.ResumeLayout();
            pnl0_2.ResumeLayout();
            rbInitStat2.ResumeLayout();
            pnl0_1.ResumeLayout();
            rbInitStat1.ResumeLayout();
            pnl1_T.ResumeLayout();
            lblServo.ResumeLayout();
            pnl2_T.ResumeLayout();
            lblResetPosition.ResumeLayout();
            pnl0_0.ResumeLayout();
            rbInitStat0.ResumeLayout();
            pnl1_0.ResumeLayout();
            lbl1_0.ResumeLayout();
            pnl2_0.ResumeLayout();
            lbl2_0.ResumeLayout();
            pnl3_T.ResumeLayout();
            lblPoleFinalized.ResumeLayout();
        }

        /// <summary>
        /// Moves one step back. In the normal order the steps run 1, 2, 3, so step 2 goes to 1 and
        /// step 3 goes to 2. In the one-axis mode the order is 4 then 3, so step 3 goes back to 4.
        /// On the first step of either order the Back button is hidden.
        /// </summary>
        private void btnRetrn_Click(object sender, EventArgs e)
        {
            ThisSuspendLayout();

            // New and edit both return from step 2 to step 1. Only the edit branch resets Next's
            // text, because in edit mode step 2 is the last step and shows SETTING_COMPLETED
            // there.
            if (FlgViewMonit == 2 && m_isNew)
            {
                // 新規作成
                FlgViewMonit = 1;
                SetTabOrder(FlgViewMonit);
                // The second argument is the frame's top in pnlFlow: 10 for the name button, 70
                // for the target-axis button, 130 for the position button and 190 for the state
                // button, each 60 pixels apart.
                SetFrameFlow(5, 10);
                DrumRollUpOneScreen();
                btnRetrn_On_pnlNextOrReturn.Visible = false;
            }
            else if (FlgViewMonit == 2 && !m_isNew)
            {
                // 修正
                FlgViewMonit = 1;
                SetTabOrder(FlgViewMonit);
                SetFrameFlow(5, 10);
                DrumRollUpOneScreen();
                btnRetrn_On_pnlNextOrReturn.Visible = false;
                //設定完了ボタンを次へボタンに属性変更
                btnNext_On_pnlNextOrReturn.Text = libUI.CALF087.NEXT[int.Parse(m_frmCALF050.m_sLanguage)];
            }
            else if (FlgViewMonit == 3 && !m_Flg_TlpIniPosDoubleClick)
            {
                // Normal order: step 3 goes back to step 2, which is not the last step of a new
                // pattern, so Next reads NEXT again.
                FlgViewMonit = 2;
                SetTabOrder(FlgViewMonit);
                SetFrameFlow(5, 70);
                DrumRollUpOneScreen();
                //設定完了ボタンを次へボタンに属性変更
                btnNext_On_pnlNextOrReturn.Text = libUI.CALF087.NEXT[int.Parse(m_frmCALF050.m_sLanguage)];
            }
            else if (FlgViewMonit == 3 && m_Flg_TlpIniPosDoubleClick)
            {
                // One-axis mode: the state step follows the position step, so Back goes to step 4,
                // the first step of that order, and Back is hidden.
                FlgViewMonit = 4;
                SetTabOrder(FlgViewMonit);
                SetFrameFlow(5, 130);
                DrumRollUpOneScreen();
                btnRetrn_On_pnlNextOrReturn.Visible = false;
                btnNext_On_pnlNextOrReturn.Text = libUI.CALF087.NEXT[int.Parse(m_frmCALF050.m_sLanguage)];
            }
            ThisResumeLayout();
        }

        /// <summary>
        /// Moves one step forward or finishes. A new pattern goes 1 → 2 → 3 and then DecisionData.
        /// An edit goes 1 → 2 and then DecisionData at step 2. The one-axis mode goes 4 → 3, and
        /// then the axis row is written here directly.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            ThisSuspendLayout();
            if (FlgViewMonit == 1 && m_isNew)
            {
                FlgViewMonit = 2;
                SetTabOrder(FlgViewMonit);
                SetFrameFlow(5, 70);
                // Turning the flow button orange unlocks it for ProcessingFlowBtnOnClick, so the
                // user can jump back to this step later.
                btnTargetAct_On_pnlFlow.ForeColor = Color.Orange;
                DrumRollDwnOneScreen();
                btnRetrn_On_pnlNextOrReturn.Visible = true;
            }
            else if (FlgViewMonit == 1 && !m_isNew)
            {
                FlgViewMonit = 2;
                SetTabOrder(FlgViewMonit);
                SetFrameFlow(5, 70);
                btnTargetAct_On_pnlFlow.ForeColor = Color.Orange;
                DrumRollDwnOneScreen();
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                //:修正可能な場合
                btnNext_On_pnlNextOrReturn.Text = libUI.CALF087.SETTING_COMPLETED[int.Parse(m_frmCALF050.m_sLanguage)];
            }
            else if (FlgViewMonit == 2 && m_isNew)
            {
                FlgViewMonit = 3;
                SetTabOrder(FlgViewMonit);
                SetFrameFlow(5, 190);
                btnStateInit_On_pnlFlow.ForeColor = Color.Orange;
                DrumRollDwnOneScreen();
                btnNext_On_pnlNextOrReturn.Text = libUI.CALF087.SETTING_COMPLETED[int.Parse(m_frmCALF050.m_sLanguage)];
                // From step 3 on, a new pattern can also be finished with the flow panel's finish
                // button, which calls DecisionData(true) just as Next does.
                btnFin_On_pnlFlow.Visible = true;
            }
            else if (FlgViewMonit == 2 && !m_isNew)
            {
                // In edit mode only the name and the axes are edited, so Next on step 2 saves
                // them.
                DecisionData(true);
            }
            else if (FlgViewMonit == 4)
            {
                // One-axis mode: from the position step Next goes to the state step, which is the
                // last step, so Back reappears and Next becomes SETTING_COMPLETED.
                FlgViewMonit = 3;
                SetTabOrder(FlgViewMonit);
                SetFrameFlow(5, 190);
                btnStateInit_On_pnlFlow.ForeColor = Color.Orange;
                DrumRollDwnOneScreen();
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                btnNext_On_pnlNextOrReturn.Text = libUI.CALF087.SETTING_COMPLETED[int.Parse(m_frmCALF050.m_sLanguage)];
            }
            else if (FlgViewMonit == 3 && !m_Flg_TlpIniPosDoubleClick)
            {
                DecisionData(true);
            }
            else if (FlgViewMonit == 3 && m_Flg_TlpIniPosDoubleClick)
            {
                // Looks up the row of this pattern and axis (m_iOperationNo, m_iAxisNo). The [0]
                // expects that row to exist, and only this row gets the chosen initial position
                // and state.
                DataRow drSetting = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "=" + m_iOperationNo.ToString() + " AND " + enOperationSetting_Axis.Axis + "=" + m_iAxisNo.ToString())[0];
                setInitPosition(drSetting);
                setInitPattern(drSetting, m_iInitStatType);
                // On a form shown with ShowDialog, setting DialogResult closes it. m_blUpdate is
                // set and IsCalculated is cleared on m_frmCALF050 after the row has changed.
                DialogResult = DialogResult.OK;
                m_frmCALF050.m_blUpdate = true;

                m_frmCALF050.IsCalculated = false;
            }
            ThisResumeLayout();
        }

        /// <summary>
        /// Applies the chosen initial position (setInitPosition) and initial state (setInitPattern
        /// with m_iInitStatType) to the axis rows of m_iOperationNo. It updates all of them when
        /// m_iAxisNo is -1, and otherwise only that axis's row. With three axes checked on a new
        /// pattern, all three rows receive the same state type.
        /// </summary>
        private void FinCALF085()
        {
            if (m_iAxisNo == -1)
            {
                // A filter on the pattern alone returns every axis row of the pattern. If there
                // are none, the loop does nothing.
                DataRow[] drSettingList = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "=" + m_iOperationNo.ToString());
                for (int i = 0; i < drSettingList.Length; i++)
                {
                    setInitPosition(drSettingList[i]);
                    setInitPattern(drSettingList[i], m_iInitStatType);
                }
            }
            else
            {
                DataRow drSetting = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "=" + m_iOperationNo.ToString() + " AND " + enOperationSetting_Axis.Axis + "=" + m_iAxisNo.ToString())[0];
                setInitPosition(drSetting);
                setInitPattern(drSetting, m_iInitStatType);
            }
            DialogResult = DialogResult.OK;
            m_frmCALF050.m_blUpdate = true;
        }

        /// <summary>
        /// Draws a highlight frame from four thin panels around one flow button. The left and right
        /// bars are 5 x 60. The top and bottom bars are 5 high and as wide as pnlFlow less PosX on
        /// each side. For PosX 5, PosY 70 and a 200-wide pnlFlow, the top bar is at (5,70) and 190
        /// wide, the right bar is at x 190, and the bottom bar is at y 125.
        /// </summary>
        private void SetFrameFlow(int PosX, int PosY)
        {
            pnlFrame01_On_pnlFlow.Width = 5;
            pnlFrame01_On_pnlFlow.Height = 60;
            pnlFrame02_On_pnlFlow.Width = pnlFlow.Width - PosX * 2;
            pnlFrame02_On_pnlFlow.Height = 5;
            // Sizes are set before positions because the right and bottom bars are placed from the
            // Right and Bottom of bars that are already sized.
            pnlFrame03_On_pnlFlow.Width = pnlFrame01_On_pnlFlow.Width;
            pnlFrame03_On_pnlFlow.Height = pnlFrame01_On_pnlFlow.Height;
            pnlFrame04_On_pnlFlow.Width = pnlFrame02_On_pnlFlow.Width;
            pnlFrame04_On_pnlFlow.Height = pnlFrame02_On_pnlFlow.Height;
            pnlFrame01_On_pnlFlow.Left = PosX;
            pnlFrame01_On_pnlFlow.Top = PosY;
            pnlFrame02_On_pnlFlow.Left = pnlFrame01_On_pnlFlow.Left;
            pnlFrame02_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Top;
            pnlFrame03_On_pnlFlow.Left = pnlFrame02_On_pnlFlow.Right - pnlFrame03_On_pnlFlow.Width;
            pnlFrame03_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Top;
            pnlFrame04_On_pnlFlow.Left = pnlFrame01_On_pnlFlow.Left;
            pnlFrame04_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Bottom - pnlFrame04_On_pnlFlow.Height;
        }

        /// <summary>
        /// Clips the painted panel to a downward-pointing triangle 11 px wide and 10 px tall. The
        /// path runs from (0,0) to the tip (6,10), then to (11,0), and back along the top edge
        /// through (6,0). Outside that region the panel is neither drawn nor hit-tested.
        /// </summary>
        private void PnlPaint(object sender, PaintEventArgs e)
        {
            Panel pnlTemp = (Panel)sender;

            //保存用の座標の配列
            Point[] poss = new Point[]
            {
                new Point(0,0),
                new Point(6,10),
                new Point(11,0),
                new Point(6,0)
            };

            //座標で線を引く設定
            //座標配列の要素と同じ要素数の配列である
            //必要があるらしい
            byte[] bytes = new byte[]
            {
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
            };

            //描画のパスを作る
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath(poss, bytes);

            //パネルの領域をパス内であることに設定
            pnlTemp.Region = new Region(gp);
        }
        /// <summary>
        /// Each flow button handler suspends redraw and layout and lets ProcessingFlowBtnOnClick
        /// jump to its step with that step's frame top and button texts. It then resumes in reverse
        /// order, so the jump appears at once.
        /// </summary>
        private void btnName_On_pnlFlow_Click(object sender, EventArgs e)
        {
            Com.SuspendRedraw(this);
            ThisSuspendLayout();
            ProcessingFlowBtnOnClick(sender, 1, 5, 10, libUI.CALF087.BACK[int.Parse(m_frmCALF050.m_sLanguage)], libUI.CALF087.NEXT[int.Parse(m_frmCALF050.m_sLanguage)]);
            ThisResumeLayout();
            Com.ResumeRedraw(this);
        }

        private void btnTargetAct_On_pnlFlow_Click(object sender, EventArgs e)
        {
            Com.SuspendRedraw(this);
            ThisSuspendLayout();
            // In edit mode step 2 is the last step, so its Next button reads SETTING_COMPLETED; a
            // new pattern still has step 3 after it.
            if (m_isNew)
            {
                ProcessingFlowBtnOnClick(sender, 2, 5, 70, libUI.CALF087.BACK[int.Parse(m_frmCALF050.m_sLanguage)], libUI.CALF087.NEXT[int.Parse(m_frmCALF050.m_sLanguage)]);
            }
            else
            {
                ProcessingFlowBtnOnClick(sender, 2, 5, 70, libUI.CALF087.BACK[int.Parse(m_frmCALF050.m_sLanguage)], libUI.CALF087.SETTING_COMPLETED[int.Parse(m_frmCALF050.m_sLanguage)]);
            }
            ThisResumeLayout();
            Com.ResumeRedraw(this);
        }

        private void btnStateInit_On_pnlFlow_Click(object sender, EventArgs e)
        {
            Com.SuspendRedraw(this);
            ThisSuspendLayout();
            // The state step is the last step both for a new pattern and in the one-axis mode, so
            // Next reads SETTING_COMPLETED.
            ProcessingFlowBtnOnClick(sender, 3, 5, 190, libUI.CALF087.BACK[int.Parse(m_frmCALF050.m_sLanguage)], libUI.CALF087.SETTING_COMPLETED[int.Parse(m_frmCALF050.m_sLanguage)]);
            ThisResumeLayout();
            Com.ResumeRedraw(this);
        }

        private void btnPosInit_On_pnlFlow_Click(object sender, EventArgs e)
        {
            Com.SuspendRedraw(this);
            ThisSuspendLayout();
            // The position step comes first in the one-axis mode, so Next reads NEXT here.
            ProcessingFlowBtnOnClick(sender, 4, 5, 130, libUI.CALF087.BACK[int.Parse(m_frmCALF050.m_sLanguage)], libUI.CALF087.NEXT[int.Parse(m_frmCALF050.m_sLanguage)]);
            ThisResumeLayout();
            Com.ResumeRedraw(this);
        }

        /// <summary>
        /// Jumps straight to step LocalFlgViewMonit. It returns at once when the button's text is
        /// not orange (the step has not been reached yet) or when that step is already on screen.
        /// All step panels share one height, so placing the first panel of the current order places
        /// the others below it.
        /// </summary>
        private void ProcessingFlowBtnOnClick(object sender, int LocalFlgViewMonit, int PosX, int PosY, string TxtRtrn, string TxtNext)
        {
            if (((Button)sender).ForeColor != Color.Orange)
            { return; }
            if (FlgViewMonit == LocalFlgViewMonit)
            { return; }

            FlgViewMonit = LocalFlgViewMonit;
            SetTabOrder(FlgViewMonit);
            SetFrameFlow(PosX, PosY);
            // The visible step's panel ends up at top 41, with H as pnlName.Height. In one-axis
            // mode, step 3 puts pnlPosInit at 41 - H and pnlStateInit at 41. In the normal order,
            // step 2 puts pnlName at 41 - H and pnlTargetAct at 41.
            if (m_Flg_TlpIniPosDoubleClick)
            {
                pnlPosInit.Top = 41 - pnlName.Height * (4 - FlgViewMonit);
                pnlStateInit.Top = pnlPosInit.Bottom;
            }
            else
            {
                pnlName.Top = 41 - pnlName.Height * (FlgViewMonit - 1);
                pnlTargetAct.Top = pnlName.Bottom;
                pnlStateInit.Top = pnlTargetAct.Bottom;
            }

            // The finish button is revealed on step 3 of a new pattern, matching what Next does
            // there.
            if (m_isNew && !m_Flg_TlpIniPosDoubleClick && FlgViewMonit == 3)
            {
                btnFin_On_pnlFlow.Visible = true;
            }

            // Back is hidden on the first step of each order: step 1 normally, and step 4 in
            // one-axis mode.
            if (FlgViewMonit == 1)
            {
                btnRetrn_On_pnlNextOrReturn.Visible = false;
            }
            else if (FlgViewMonit == 4 && m_Flg_TlpIniPosDoubleClick)
            {
                btnRetrn_On_pnlNextOrReturn.Visible = false;
            }
            else
            {
                btnRetrn_On_pnlNextOrReturn.Visible = true;
            }

            // The caller supplies both texts, so the step's Next label (NEXT or SETTING_COMPLETED)
            // is the same whether the step is reached by a flow button or by Next and Back.
            btnNext_On_pnlNextOrReturn.Text = TxtNext;
            btnRetrn_On_pnlNextOrReturn.Text = TxtRtrn;


        }

        /// <summary>
        /// CALF021_NewCreateProject画面の×ボタンのクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF021_NewCreateProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            //定周期動作登録
            if (!m_isNew)
            {
                // When editing, closing asks nothing: the start flag on m_frmCALF050 is cleared
                // and the close goes on.
                m_frmCALF050.m_blCALF021Start = false;
                return;
            }

            //新規作成
            if (!m_frmCALF050.m_blCALF021Start)
            {
                // For a new pattern the user confirms with OK or Cancel. Cancel sets e.Cancel so
                // the form stays open; OK clears m_blCALF040_Call and lets the form close.
                if (MessageBox.Show(this, libUI.Message.W020_005[int.Parse(m_sLanguage)]
                                    , libUI.Message.W[int.Parse(m_sLanguage)]
                                    , MessageBoxButtons.OKCancel
                                    , MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    m_frmCALF050.m_blCALF040_Call = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // When m_blCALF021Start is set, OK also clears m_blProjectExists and
                // m_blCALF021Start on the main form, in addition to m_blCALF040_Call.
                if (MessageBox.Show(this, libUI.Message.W020_005[int.Parse(m_sLanguage)]
                                    , libUI.Message.W[int.Parse(m_sLanguage)]
                                    , MessageBoxButtons.OKCancel
                                    , MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    m_frmCALF050.m_blProjectExists = false;
                    m_frmCALF050.m_blCALF040_Call = false;
                    m_frmCALF050.m_blCALF021Start = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// ウィンドウメッセージをフックする処理
        /// </summary>
        /// <param name="m"></param>
        /// <remarks>
        /// システムメニューを「閉じる」を実行時に、フォームクローズイベントに処理をフックする
        /// </remarks>
        #region WndProc
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // WM_SYSCOMMAND carries the system command in wParam. Windows uses its low four bits
            // internally, so they are masked off before comparing with SC_CLOSE (0xF060), which
            // the title-bar close button and Alt+F4 also send. DialogResult is set to Cancel
            // first, and the message still reaches base.WndProc, so the normal close follows.
            switch (m.Msg)
            {
                case 0x0112/*WM_SYSCOMMAND*/:
                    if ((m.WParam.ToInt64() & 0xFFF0) == 0xF060)
                    {
                        //閉じるが押された場合処理
                        //フォームを閉じる
                        DialogResult = DialogResult.Cancel;
                    }
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// Rejects a typed character that Com.CheckInvalidCharactor refuses. It also rejects Ctrl+V
        /// (KeyChar 22) when the clipboard text is refused. Setting e.Handled to true drops the
        /// key.
        /// </summary>
        private void txtPatternNameOnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Com.CheckInvalidCharactor(e.KeyChar.ToString()) ||
                (e.KeyChar == 22 && !Com.CheckInvalidCharactor(Clipboard.GetText())))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Runs on every axis check box change. If any box is checked, Back, Next and all the flow
        /// and finish buttons are enabled and the method returns at once. With none checked, all of
        /// them are disabled, so the dialog cannot move on or save without an axis. The type check
        /// skips the labels in pnlAxisCheckBox.
        /// </summary>
        private void chkBoxChange(object sender, EventArgs e)
        {
            foreach (Control Co in pnlAxisCheckBox.Controls)
            {
                if (Co.GetType().Equals(typeof(CheckBox)))
                {
                    if (((CheckBox)Co).Checked == true)
                    {
                        btnNext_On_pnlNextOrReturn.Enabled = true;
                        btnRetrn_On_pnlNextOrReturn.Enabled = true;
                        btnName_On_pnlFlow.Enabled = true;
                        btnTargetAct_On_pnlFlow.Enabled = true;
                        btnPosInit_On_pnlFlow.Enabled = true;
                        btnStateInit_On_pnlFlow.Enabled = true;
                        btnFin_On_pnlFlow.Enabled = true;

                        return;
                    }
                }
            }

            btnNext_On_pnlNextOrReturn.Enabled = false;
            btnRetrn_On_pnlNextOrReturn.Enabled = false;
            btnName_On_pnlFlow.Enabled = false;
            btnTargetAct_On_pnlFlow.Enabled = false;
            btnPosInit_On_pnlFlow.Enabled = false;
            btnStateInit_On_pnlFlow.Enabled = false;
            btnFin_On_pnlFlow.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so the caller sees Cancel as the result.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Changing Checked raises CheckedChanged on each box, so chkBoxChange disables the buttons
        /// once the last box is cleared.
        /// </summary>
        private void btnAllCancellation_Click(object sender, EventArgs e)
        {
            foreach (Control Co in pnlAxisCheckBox.Controls)
            {
                if (Co.GetType().Equals(typeof(CheckBox)))
                {
                    ((CheckBox)Co).Checked = false;
                }
            }
        }

        /// <summary>
        /// Checking the boxes raises CheckedChanged, so chkBoxChange enables the buttons from the
        /// first box on.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (Control Co in pnlAxisCheckBox.Controls)
            {
                if (Co.GetType().Equals(typeof(CheckBox)))
                {
                    ((CheckBox)Co).Checked = true;
                }
            }
        }

        /// <summary>
        /// Writes the dialog into the tables. For a new pattern it adds one pattern row and one
        /// axis row per checked box; if bNext is set, it also applies the initial settings through
        /// FinCALF085, refreshes the tree, selects the new pattern and sets the ribbon. For an edit
        /// it renames the pattern, adds rows for newly checked axes, and removes the rows of
        /// unchecked ones. A new pattern with bNext false returns after adding rows, without
        /// closing.
        /// </summary>
        private void DecisionData(Boolean bNext)
        {
            if (m_isNew)
            {
                //作成動作登録
                DataRow drNewTemp = m_dtblOperationSetting.NewRow();
                drNewTemp[(int)enOperationSetting.Pattern] = m_iOperationNo;
                drNewTemp[(int)enOperationSetting.PatternName] = txtPatternName.Text;
                // DisplayOrderPattern is the row count before the add plus one, so a table holding
                // 3 patterns gives the new one order 4; after rows are removed elsewhere this can
                // repeat an existing order. The sampling period starts at 1, the first entry of the
                // editor's combo.
                drNewTemp[(int)enOperationSetting.DisplayOrderPattern] = m_dtblOperationSetting.Rows.Count + 1;
                drNewTemp[(int)enOperationSetting.SamplingPeriod] = 1;
                m_dtblOperationSetting.Rows.Add(drNewTemp);
                //軸設定登録
                int iAddOperationCnt = 1;
                // Controls holds each axis's check box and label, and only check boxes count. The
                // boxes were added in actuator display order, so axis rows get DisplayOrderPattern
                // 1, 2, 3 in that order, skipping unchecked axes. With axes A, B and C and B
                // unchecked, A gets 1 and C gets 2.
                foreach (Control Co in pnlAxisCheckBox.Controls)
                {
                    if (Co.GetType().Equals(typeof(CheckBox)))
                    {
                        if (((CheckBox)Co).Checked == true)
                        {
                            // Each new axis row starts with zero position, state type 0 and all
                            // status columns 0, and Axis takes the box's Tag (the axis number
                            // stored as text). FinCALF085 then overwrites the initial-position and
                            // initial-state columns.
                            DataRow drTemp = m_dtblOperationSetting_Axis.NewRow();
                            drTemp[(int)enOperationSetting_Axis.Pattern] = m_iOperationNo;
                            drTemp[(int)enOperationSetting_Axis.DisplayOrderPattern] = iAddOperationCnt;
                            drTemp[(int)enOperationSetting_Axis.AxisKbn] = 0;
                            drTemp[(int)enOperationSetting_Axis.Axis] = Co.Tag;
                            drTemp[(int)enOperationSetting_Axis.UserIO] = "";
                            drTemp[(int)enOperationSetting_Axis.SignalStatus] = 0;
                            drTemp[(int)enOperationSetting_Axis.Position] = 0d;
                            drTemp[(int)enOperationSetting_Axis.PositionIndex] = 0;
                            drTemp[(int)enOperationSetting_Axis.PositionID] = 0;
                            drTemp[(int)enOperationSetting_Axis.InitPattern] = 0;
                            drTemp[(int)enOperationSetting_Axis.ServoStatus] = 0;
                            drTemp[(int)enOperationSetting_Axis.ReturnToOriginStatus] = 0;
                            drTemp[(int)enOperationSetting_Axis.MagneticDicisionStatus] = 0;

                           

                            m_dtblOperationSetting_Axis.Rows.Add(drTemp);
                            iAddOperationCnt++;
                        }
                    }
                }
                if (bNext)
                {
                    FinCALF085();

                    m_frmCALF050.RefleshTreeView();

                    //動作パターン選択の動作登録に登録した動作を選択する
                    //パターン特定
                    m_frmCALF050.SetNewOperation(txtPatternName.Text);

                    m_frmCALF050.SetRibbon("80");
                }
                else
                {
                    return;
                }
            }
            else
            {
                //作成動作登録
                m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + "="
                                            + m_iOperationNo.ToString())[0][(int)enOperationSetting.PatternName] = txtPatternName.Text;
                //軸設定追加
                int iAddOperationCnt = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "="
                                                                            + m_iOperationNo.ToString()).Length;
                // iAddOperationCnt starts at the pattern's axis-row count, taken before any
                // change, and ++ hands each added axis the next order. With 3 rows, two newly
                // checked axes get 4 and 5. Rows that stay keep their order, and removed rows
                // leave gaps.
                foreach (Control Co in pnlAxisCheckBox.Controls)
                {
                    if (Co.GetType().Equals(typeof(CheckBox)))
                    {
                        if (((CheckBox)Co).Checked == true)
                        {
                            // An axis already in the pattern keeps its row and settings. Only axes
                            // without a row are added, so a box that stays checked never
                            // duplicates a row.
                            if (m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "="
                                                                    + m_iOperationNo.ToString() + " AND "
                                                                    + enOperationSetting_Axis.Axis.ToString() + "="
                                                                    + Co.Tag.ToString()).Length == 0)
                            {
                                DataRow drTemp = m_dtblOperationSetting_Axis.NewRow();
                                drTemp[(int)enOperationSetting_Axis.Pattern] = m_iOperationNo;
                                drTemp[(int)enOperationSetting_Axis.DisplayOrderPattern] = ++iAddOperationCnt;
                                drTemp[(int)enOperationSetting_Axis.AxisKbn] = 0;
                                drTemp[(int)enOperationSetting_Axis.Axis] = Co.Tag;
                                drTemp[(int)enOperationSetting_Axis.UserIO] = "";
                                drTemp[(int)enOperationSetting_Axis.SignalStatus] = 0;
                                drTemp[(int)enOperationSetting_Axis.Position] = 0d;
                                drTemp[(int)enOperationSetting_Axis.PositionIndex] = 0;
                                drTemp[(int)enOperationSetting_Axis.PositionID] = 0;
                                drTemp[(int)enOperationSetting_Axis.InitPattern] = 0;
                                drTemp[(int)enOperationSetting_Axis.ServoStatus] = 0;
                                drTemp[(int)enOperationSetting_Axis.ReturnToOriginStatus] = 0;
                                drTemp[(int)enOperationSetting_Axis.MagneticDicisionStatus] = 0;

                               
                                m_dtblOperationSetting_Axis.Rows.Add(drTemp);
                            }
                        }
                        else
                        {
                            // Unchecking removes the axis row, if one exists, and every row of
                            // m_dtblOperationSetting_Ope with this pattern and axis. The filter
                            // uses the axis table's column names Pattern and Axis. An axis that
                            // was never in the pattern matches nothing, so nothing changes.
                            DataRow[] dr1 = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "="
                                                                                + m_iOperationNo.ToString() + " AND "
                                                                                + enOperationSetting_Axis.Axis.ToString() + "="
                                                                                + Co.Tag.ToString());
                            if (dr1.Length != 0)
                            {
                                m_dtblOperationSetting_Axis.Rows.Remove(dr1[0]);
                            }
                            DataRow[] drs = m_dtblOperationSetting_Ope.Select(enOperationSetting_Axis.Pattern.ToString() + "="
                                                                            + m_iOperationNo.ToString() + " AND "
                                                                            + enOperationSetting_Axis.Axis.ToString() + "="
                                                                            + Co.Tag.ToString());
                            if (drs.Length != 0)
                            {
                                // Rows are removed through the array that Select returned, not by
                                // index into the table, so removing one does not shift the others.
                                for (int i = 0; i < drs.Length; i++)
                                {
                                    m_dtblOperationSetting_Ope.Rows.Remove(drs[i]);
                                }
                            }
                        }
                    }
                }
            }

            // Both new and edit paths end here, apart from a new pattern with bNext false.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Refreshes the guide text each time this form becomes active.
        /// </summary>
        private void CreateNewOperationForm_Activated(object sender, EventArgs e)
        {
            setFormGuide();
        }

        private void CALF081_CreateNewOperation_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }
        
        /// <summary>
        /// For a new pattern the form is passed to m_frmCALF050.CloseMdiChild. In either mode, the
        /// main form then updates its ribbon from Com.chkCALF060Enable over its tab list.
        /// </summary>
        private void CreateNewOperationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_isNew)
            {
                m_frmCALF050.CloseMdiChild(this);
            }
            m_frmCALF050.f060_RibbonEditPosForm(Com.chkCALF060Enable(m_frmCALF050.TabList));
        }
        private void setFormGuide(object sender, System.EventArgs e)
        {
            setFormGuide();
        }

        private void setFormGuide()
        {
            // Looks up a guide file from this form's name, the language and 81. When
            // Com.GetGuideData returns null nothing changes; otherwise the guide window shows that
            // file.
            string filename = Com.GetGuideData(this.Name, m_sLanguage, 81);
            if (filename != null)
            {
                m_frmCALF050.frm055_Guide.SetGuideText(filename);
            }
        }
        private void lbl_Click_AxisSelect(object sender, System.EventArgs e)
        {
            // Clicking an axis label toggles its check box. LabelAxisN maps to CheckAxisN by
            // swapping the prefix (LabelAxis3 → CheckAxis3), and the box is searched for anywhere
            // under the form. The toggle raises CheckedChanged, and focusing the box runs
            // ChkAxis_Enter, which frames the label.
            Label lbl = (Label)sender;


            CheckBox chk;
            chk = (CheckBox)Controls.Find("CheckAxis" + lbl.Name.Replace("LabelAxis", ""), true)[0];
            if (chk.Checked)
            {
                chk.Checked = false;
            }
            else
            {
                chk.Checked = true;
            }
            chk.Focus();
        }

        private void lbl_Click_RadioButton(object sender, System.EventArgs e)
        {
            // Focuses the radio button whose text label was clicked, so rdo_Enter draws the dotted
            // frame on that label. Only lblTypeValue and lblTypePosNo are matched.
            Label lbl = (Label)sender;

            RadioButton rdo = null;

            if (lbl == lblTypeValue)
            {
                rdo = rbTypeValue;
            }
            else if (lbl == lblTypePosNo)
            {
                rdo = rbTypePosNo;
            }
            rdo.Focus();
        }
        private void rbInitStat_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            
            // The button's index is the last character of its name: rbInitStat3 gives 3, the same
            // position it holds in m_rbList. This holds only while the names end in a single digit
            // from 0 to 4.
            var idx = Int32.Parse(((RadioButton)sender).Name.Substring(((RadioButton)sender).Name.Length - 1));
            // Arrow keys move the choice through the state buttons and wrap around. When
            // rbInitStat0 is visible the cycle is 0 to 4. When it is hidden the cycle is 1 to 4:
            // Up on 1 goes to 4, and Down on 4 goes back to 1.
            if (m_rbList[0].Visible)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                        if (idx > 0)
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[idx - 1].Checked = true;
                            m_rbList[idx - 1].Select();
                        }
                        else
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[m_rbList.Length - 1].Checked = true;
                            m_rbList[m_rbList.Length - 1].Select();
                        }

                        break;
                    case Keys.Right:
                    case Keys.Down:
                        // 4 is the last index of m_rbList's five buttons, so from there Right and
                        // Down wrap to the first button of the cycle.
                        if (idx < 4)
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[idx + 1].Checked = true;
                            m_rbList[idx + 1].Select();
                        }
                        else
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[0].Checked = true;
                            m_rbList[0].Select();
                        }
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                        if (idx > 1)
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[idx - 1].Checked = true;
                            m_rbList[idx - 1].Select();
                        }
                        else
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[m_rbList.Length - 1].Checked = true;
                            m_rbList[m_rbList.Length - 1].Select();
                        }

                        break;
                    case Keys.Right:
                    case Keys.Down:
                        if (idx < 4)
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[idx + 1].Checked = true;
                            m_rbList[idx + 1].Select();
                        }
                        else
                        {
                            m_rbList[idx].Checked = false;
                            m_rbList[1].Checked = true;
                            m_rbList[1].Select();
                        }
                        break;
                }
            }
            // The state type is read from the Tag of the button that is checked after the key was
            // handled.
            m_iInitStatType = Int32.Parse(((RadioButton)sender).Tag.ToString());
            // If no button is checked, the value taken from the sender's Tag stays.
            foreach (RadioButton rb in m_rbList)
            {
                if (rb.Checked)
                {
                    m_iInitStatType = Int32.Parse(rb.Tag.ToString());
                }
            }
            
        }
        private void ChkAxis_Enter(object sender, EventArgs e)
        {
            // When an axis box gets focus, its label (CheckAxisN → LabelAxisN) gets
            // lblLabelAxis_Paint attached and is repainted with a dotted frame. ChkAxis_Leave
            // detaches it again. A new delegate to the same method on the same target compares
            // equal, so -= removes the one added here.
            CheckBox chk = (CheckBox)sender;
            string lblAxisName = "LabelAxis" + chk.Name.Replace("CheckAxis", "");
            Label lblAxis = (Label)Controls.Find(lblAxisName, true)[0];
            lblAxis.Paint += new PaintEventHandler(lblLabelAxis_Paint);
            lblAxis.Refresh();
        }
        private void ChkAxis_Leave(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            string lblAxisName = "LabelAxis" + chk.Name.Replace("CheckAxis", "");
            Label lblAxis = (Label)Controls.Find(lblAxisName, true)[0];
            lblAxis.Paint -= new PaintEventHandler(lblLabelAxis_Paint);
            lblAxis.Refresh();
        }

        private void lblLabelAxis_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel dotted rectangle in the label's text colour along its edges. Width
            // and height are reduced by 1 because DrawRectangle covers one pixel more than the
            // given size, so the right and bottom lines stay inside the label. The pen is disposed
            // after drawing.
            Label lbl = (Label)sender;
            Pen pen = new Pen(lbl.ForeColor, 1);
            pen.DashStyle = DashStyle.Dot;

            e.Graphics.DrawRectangle(pen, 0, 0, lbl.Width - 1, lbl.Height - 1);

            pen.Dispose();
        }

        private void rdo_Enter(object sender, EventArgs e)
        {
            // Gives the label beside a position-type radio button the same focus frame as the axis
            // labels; rdo_Leave removes it.
            Label lblLabelOnRadioButton = GetLabelOnRadioButton((RadioButton)sender);
            lblLabelOnRadioButton.Paint += new PaintEventHandler(lblLabelAxis_Paint);
            lblLabelOnRadioButton.Refresh();
        }

        private void rdo_Leave(object sender, EventArgs e)
        {
            Label lblLabelOnRadioButton = GetLabelOnRadioButton((RadioButton)sender);
            lblLabelOnRadioButton.Paint -= new PaintEventHandler(lblLabelAxis_Paint);
            lblLabelOnRadioButton.Refresh();
        }

        /// <summary>
        /// 完了ボタン：入力内容を登録して画面を閉じる
        /// </summary>
        private void btnFin_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // On a new pattern this saves from step 3 without pressing Next; it is visible only
            // from that step on.
            DecisionData(true);
        }

        /// <summary>
        /// ボタンを六角形に
        /// </summary>
        private void BtnPaintMoldHexagon(object sender, PaintEventArgs e)
        {
            // 参照渡しで受けとる
            Button sndr = (Button)sender;

            // The hexagon's left and right points sit at mid-height, and the slanted sides run 12
            // px in. For a 100 x 30 button the corners are (12,30), (0,15), (12,0), (88,0),
            // (100,15) and (88,30).
            Point[] hex =
                {
                    new Point(12, sndr.Height),
                    new Point(0, sndr.Height / 2),
                    new Point(12, 0),
                    new Point(sndr.Width - 12, 0),
                    new Point(sndr.Width, sndr.Height / 2),
                    new Point(sndr.Width - 12, sndr.Height),
            };
            // Type 0x01 is PathPointType.Line for every point, so the path is made of straight
            // segments. The button is then drawn and hit-tested only inside that shape.
            byte[] pathTypes1 = { 0x01, 0x01, 0x01, 0x01, 0x01, 0x01 };
            GraphicsPath graphicsPath = new GraphicsPath(hex, pathTypes1);
            sndr.Region = new Region(graphicsPath);
        }

        /// <summary>
        /// 動作パターン名称の変更：名称が空欄の間は次へ進めない
        /// </summary>
        private void txtPatternName_TextChanged(object sender, EventArgs e)
        {
            btnNext_On_pnlNextOrReturn.Enabled = !txtPatternName.Text.Equals("");
            // The finish button follows Next, so an empty name blocks both ways to save.
            btnFin_On_pnlFlow.Enabled = btnNext_On_pnlNextOrReturn.Enabled;
        }

        /// <summary>
        /// 初期位置の変更：位置が空欄の間は次へ進めない
        /// </summary>
        private void txtPosVal_TextChanged(object sender, EventArgs e)
        {
            // Only Next depends on this box; the finish button is left as it is.
            btnNext_On_pnlNextOrReturn.Enabled = !txtPosVal.Text.Equals("");
        }

        /// <summary>
        /// 初期位置の入力キー制御（小数部2桁まで）
        /// </summary>
        private void txtPosVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The text on each side of the selection lets Com.chkTextValue judge the text as it
            // would be once the key replaces the selection. In "12.34" with "34" selected, the
            // part before is "12." and the part after is empty.
            string strPreString = txtPosVal.Text.Substring(0, txtPosVal.SelectionStart);
            string strAftString = txtPosVal.Text.Substring(txtPosVal.SelectionStart + txtPosVal.SelectionLength);

            // A true result rejects the key: at most 2 decimals and 4 integer digits.
            if (Com.chkTextValue(e.KeyChar, 2, strPreString, strAftString, 4))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 初期位置の範囲チェック（0～ストローク）
        /// </summary>
        private void txtPosVal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The position panel is shown only for one axis (m_iAxisNo), so its stroke bounds the
            // value.
            DataRow drActuator = m_frmCALF050.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + m_iAxisNo + "'")[0];
            // The axis number is quoted in the filter, so Axis is compared as text, and [0]
            // expects the actuator to be listed. The stroke column is parsed as a double.
            double dStroke = double.Parse(drActuator[(int)CondSetFile.enActuatorCol.Stroke].ToString());
            // Out of range, the error message is shown with 0 and the stroke filled in. e.Cancel
            // keeps focus in the box until a value inside the range is entered.
            if (!Com.CheckDoubleRange(txtPosVal.Text, 0, dStroke))
            {
                MessageBox.Show(this, string.Format(libUI.Message.E085_007[int.Parse(m_sLanguage)], 0, dStroke), libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 初期位置の指定方法の切替：選んだ方の入力欄だけを有効にする
        /// </summary>
        private void Rb_CheckedChanged(object sender, EventArgs e)
        {
            // SetControlInit also calls this once, so the enabled input matches the radio buttons'
            // starting state.
            txtPosVal.Enabled = rbTypeValue.Checked;
            cmbPosition.Enabled = rbTypePosNo.Checked;
        }

        /// <summary>
        /// ポジションNo.の選択：選んだポジションの位置を表示する
        /// </summary>
        private void cmbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills txtPosVal with the chosen position's stored value to two decimals, so 12.5
            // becomes "12.50". Changing the text raises txtPosVal_TextChanged, which enables Next.
            // Nothing happens while the direct-value button is chosen or nothing is selected.
            if (rbTypePosNo.Checked && cmbPosition.SelectedIndex >= 0)
            {
                DataRow drPosition = m_frmCALF050.m_dtblPositionData.Select(enPositionSetting.Axis + " = " + m_iAxisNo + " AND " + enPositionSetting.PositionID + " = " + cmbPosition.SelectedValue)[0];
                txtPosVal.Text = double.Parse(drPosition[(int)enPositionSetting.Position].ToString()).ToString("0.00");
            }
        }

        /// <summary>
        /// 初期状態の選択
        /// </summary>
        private void rb_InitStat_Click(object sender, EventArgs e)
        {
            // m_iInitStatType later indexes m_rbList, so each state button's Tag matches its place
            // in that array (rbInitStat0 → 0).
            m_iInitStatType = Int32.Parse(((RadioButton)sender).Tag.ToString());
        }
        #endregion

        #region メンバ変数
        #endregion メンバ変数


        #region メソッド

        /// <summary>
        /// 画面の初期設定
        /// Lays the step panels out one screen apart, fills the name, the actuator check boxes,
        /// the initial state and (for one axis) the initial position, and shows the first step:
        /// the name for a new or edited pattern, the initial position after a double-click on an
        /// axis's initial state in CALF080.
        /// </summary>
        private void SetControlInit()
        {
            // The language setting is a number used as the index into every text array below.
            int iLang = int.Parse(m_sLanguage);

            // m_iInitStatType, the arrow-key handler and SetTabOrder all index into m_rbList in
            // this order.
            m_rbList = new RadioButton[] { rbInitStat0, rbInitStat1, rbInitStat2, rbInitStat3, rbInitStat4 };

            // 各ステップのパネルは右側の表示領域と同じ大きさ。高さはドラムロールの移動量(高さ/10 x 10)に合わせる
            Panel[] pnlSteps = new Panel[] { pnlName, pnlTargetAct, pnlStateInit, pnlPosInit };
            foreach (Panel pnl in pnlSteps)
            {
                // Each step panel fills the width to the right of panel_BldrY. For a 437 px gap
                // between pnlFlow and pnlNextOrReturn, the panels are 430 high.
                pnl.Left = panel_BldrY.Right;
                pnl.Width = ClientSize.Width - panel_BldrY.Right;
                pnl.Height = (pnlNextOrReturn.Top - pnlFlow.Top) / 10 * 10;
            }
            // The panels slide under the title and the buttons, which stay in front.
            pnlTitl.BringToFront();
            panel_BldrX.BringToFront();
            pnlNextOrReturn.BringToFront();

            this.Text = FormName.CALF087[iLang];
            btnNext_On_pnlNextOrReturn.Text = libUI.CALF087.NEXT[iLang];
            btnRetrn_On_pnlNextOrReturn.Text = libUI.CALF087.BACK[iLang];
            btnRetrn_On_pnlNextOrReturn.Visible = false;
            btnFin_On_pnlFlow.Visible = false;

            #region 名称
            // A new pattern gets a free number and name. An edit shows the stored name and a title
            // for its mode.
            if (m_isNew)
            {
                lbl_On_pnlTitl.Text = libUI.CALF087.TITLE_NewMotionPattern[iLang];

                // The new pattern takes the lowest free number from 1 to 16, as an imported one
                // does (CALF05A).
                m_iOperationNo = 1;
                // Tries 1 to 16 and stops at the first number with no pattern row. With 1, 2 and 4
                // in use, the new pattern gets 3.
                for (int i = 1; i <= 16; i++)
                {
                    if (m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = " + i).Length == 0)
                    {
                        m_iOperationNo = i;
                        break;
                    }
                }

                // The first free name: the base name, then "(2)", "(3)" and so on.
                string sPat = CALF081.ACTPATTERN[iLang];
                // The name is quoted in the filter. If the base name and base name "(2)" both
                // exist, the loop ends on "(3)".
                for (int iPatNo = 2; m_dtblOperationSetting.Select(enOperationSetting.PatternName.ToString() + " = '" + sPat + "'").Length != 0; iPatNo++)
                {
                    sPat = CALF081.ACTPATTERN[iLang] + "(" + iPatNo + ")";
                }
                txtPatternName.Text = sPat;
            }
            else
            {
                lbl_On_pnlTitl.Text = m_Flg_TlpIniPosDoubleClick ? libUI.CALF087.TITLE_InitialPositionAndStateSetting[iLang] : libUI.CALF087.TITLE_NameAndActuatorSetting[iLang];
                // The [0] expects a pattern row for m_iOperationNo.
                txtPatternName.Text = m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = " + m_iOperationNo)[0][(int)enOperationSetting.PatternName].ToString();
            }
            #endregion

            #region 対象軸
            // One check box and label per actuator, in display order, two columns of eight. The
            // Tag carries the axis number; the names pair CheckAxisN with LabelAxisN.
            DataRow[] drActuators = m_frmCALF050.m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString());
            // Column i / 8 starts at half the panel's width, and row i % 8 is placed at 22 px
            // steps from y 4. The eleventh actuator (i 10) lands at x = width/2, y 48.
            for (int i = 0; i < drActuators.Length; i++)
            {
                string sAxis = drActuators[i][(int)CondSetFile.enActuatorCol.Axis].ToString();

                CheckBox chk = new CheckBox();
                chk.Name = "CheckAxis" + sAxis;
                chk.Tag = sAxis;
                chk.Size = new Size(14, 14);
                chk.Location = new Point((i / 8) * (pnlAxisCheckBox.Width / 2), (i % 8) * 22 + 4);
                // A new pattern starts with every axis checked. An edit checks only axes that
                // already have a row in this pattern.
                if (m_isNew)
                {
                    chk.Checked = true;
                }
                else
                {
                    chk.Checked = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + " = " + m_iOperationNo + " AND "
                                                                   + enOperationSetting_Axis.Axis.ToString() + " = " + sAxis).Length != 0;
                }
                // Handlers are attached after Checked is set, so filling the boxes does not run
                // chkBoxChange.
                chk.CheckedChanged += chkBoxChange;
                chk.Enter += ChkAxis_Enter;
                chk.Leave += ChkAxis_Leave;
                pnlAxisCheckBox.Controls.Add(chk);

                Label lbl = new Label();
                lbl.Name = "LabelAxis" + sAxis;
                lbl.AutoSize = true;
                lbl.Text = Com.setAxisName(drActuators[i][(int)CondSetFile.enActuatorCol.ActuatorName].ToString());
                lbl.Location = new Point(chk.Right + 4, chk.Top - 1);
                lbl.ForeColor = lbl02_On_pnlTargetAct.ForeColor;
                lbl.Click += lbl_Click_AxisSelect;
                pnlAxisCheckBox.Controls.Add(lbl);
            }
            #endregion

            #region 初期位置・初期状態
            // Outside one-axis mode the state starts at type m_iInitPattern0, and the position
            // inputs keep what they hold.
            m_iInitStatType = m_iInitPattern0;
            if (m_Flg_TlpIniPosDoubleClick)
            {
                // The [0] expects the row for m_iOperationNo and m_iAxisNo.
                DataRow drSetting = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "=" + m_iOperationNo.ToString() + " AND " + enOperationSetting_Axis.Axis + "=" + m_iAxisNo.ToString())[0];

                // ポジションNo.の一覧
                DataTable dtblPosition = new DataTable();
                // The combo lists this axis's positions sorted by PositionID. The value is the ID
                // as text, and the display is "ID : name".
                dtblPosition.Columns.Add("ID");
                dtblPosition.Columns.Add("Name");
                foreach (DataRow drPos in m_frmCALF050.m_dtblPositionData.Select(enPositionSetting.Axis + " = " + m_iAxisNo, enPositionSetting.PositionID.ToString()))
                {
                    dtblPosition.Rows.Add(drPos[(int)enPositionSetting.PositionID].ToString(), drPos[(int)enPositionSetting.PositionID] + " : " + drPos[(int)enPositionSetting.PositionNm]);
                }
                cmbPosition.DisplayMember = "Name";
                cmbPosition.ValueMember = "ID";
                cmbPosition.DataSource = dtblPosition;

                txtPosVal.Text = double.Parse(drSetting[(int)enOperationSetting_Axis.Position].ToString()).ToString("0.00");
                if (drSetting[(int)enOperationSetting_Axis.PositionIndex].ToString().Equals(m_iPositionTypeId.ToString()))
                {
                    // rbTypePosNo is checked before SelectedValue is set. So if the selection
                    // changes, cmbPosition_SelectedIndexChanged finds position-number mode on and
                    // fills txtPosVal from the position table.
                    rbTypePosNo.Checked = true;
                    cmbPosition.SelectedValue = drSetting[(int)enOperationSetting_Axis.PositionID].ToString();
                }
                else
                {
                    rbTypeValue.Checked = true;
                }
                // The stored InitPattern becomes the state type, and so the index of the radio
                // button checked below.
                m_iInitStatType = int.Parse(drSetting[(int)enOperationSetting_Axis.InitPattern].ToString());
            }
            // Called directly so the inputs are enabled to match the radio buttons even when no
            // CheckedChanged has fired.
            Rb_CheckedChanged(rbTypeValue, EventArgs.Empty);
            // Checks the button at the state type's index in m_rbList.
            m_rbList[m_iInitStatType].Checked = true;
            #endregion

            // 最初に表示するステップ
            if (m_Flg_TlpIniPosDoubleClick)
            {
                // One-axis mode hides the name and axis steps and their flow buttons. The position
                // panel goes to pnlFlow's top with the state panel below, and the frame sits on
                // the position button at y 130.
                pnlName.Visible = false;
                pnlTargetAct.Visible = false;
                btnName_On_pnlFlow.Visible = false;
                btnTargetAct_On_pnlFlow.Visible = false;
                pnlPosInit.Top = pnlFlow.Top;
                pnlStateInit.Top = pnlPosInit.Bottom;
                FlgViewMonit = (int)NoViewMonit.INITIAL_POSITION;
                SetFrameFlow(5, 130);
            }
            else
            {
                // Normal order: the name, axis and state panels are stacked from pnlFlow's top,
                // and the frame sits on the name button at y 10.
                pnlPosInit.Visible = false;
                btnPosInit_On_pnlFlow.Visible = false;
                pnlName.Top = pnlFlow.Top;
                pnlTargetAct.Top = pnlName.Bottom;
                pnlStateInit.Top = pnlTargetAct.Bottom;
                FlgViewMonit = (int)NoViewMonit.NAME;
                SetFrameFlow(5, 10);
            }
            // Called last, once the step is known, to set the tab stops and the first focus.
            SetTabOrder(FlgViewMonit);
        }

        /// <summary>
        /// タブ移動の設定
        /// Only the controls of the step on screen take part in tab moves, and its first input
        /// gets the focus.
        /// </summary>
        /// <param name="iFlgViewMonit">表示中のステップ(NoViewMonit)</param>
        private void SetTabOrder(int iFlgViewMonit)
        {
            // NoViewMonit順のパネル
            Panel[] pnlSteps = new Panel[] { pnlName, pnlTargetAct, pnlStateInit, pnlPosInit };
            // Panel i belongs to step i + 1. For step 3, only pnlStateInit's controls get TabStop
            // true, and Tab skips all the others.
            for (int i = 0; i < pnlSteps.Length; i++)
            {
                foreach (Control co in Com.GetAllControls(pnlSteps[i]))
                {
                    co.TabStop = (i + 1 == iFlgViewMonit);
                }
            }

            // Steps with no case here focus the Next button.
            switch (iFlgViewMonit)
            {
                case (int)NoViewMonit.NAME:
                    txtPatternName.Focus();
                    break;
                case (int)NoViewMonit.INITIAL_STATE:
                    m_rbList[m_iInitStatType].Focus();
                    break;
                case (int)NoViewMonit.INITIAL_POSITION:
                    if (rbTypePosNo.Checked)
                    {
                        rbTypePosNo.Focus();
                    }
                    else
                    {
                        rbTypeValue.Focus();
                    }
                    break;
                default:
                    btnNext_On_pnlNextOrReturn.Focus();
                    break;
            }
        }

        /// <summary>
        /// 初期位置の設定
        /// Writes the initial position into an axis row: a position number (PositionIndex 1 and
        /// PositionID) or a direct value in mm (PositionIndex 0 and Position).
        /// </summary>
        /// <param name="drSetting">軸設定の行</param>
        private void setInitPosition(DataRow drSetting)
        {
            // A position number is stored only when that mode is chosen and an item is selected;
            // otherwise the text box value is stored. Each branch leaves the other mode's column
            // as it was: the ID branch keeps the old Position, and the value branch keeps the old
            // PositionID.
            if (rbTypePosNo.Checked && cmbPosition.SelectedIndex >= 0)
            {
                drSetting[(int)enOperationSetting_Axis.PositionIndex] = m_iPositionTypeId;
                drSetting[(int)enOperationSetting_Axis.PositionID] = int.Parse(cmbPosition.SelectedValue.ToString());
            }
            else
            {
                drSetting[(int)enOperationSetting_Axis.PositionIndex] = m_iPositionTypeVal;
                // decimal.Parse reads the box's text, so "12.50" becomes 12.50m.
                drSetting[(int)enOperationSetting_Axis.Position] = decimal.Parse(txtPosVal.Text);
            }
        }

        /// <summary>
        /// 初期状態の設定
        /// Writes the chosen row of the initial-state table (rbInitStat0 to 4) into an axis row:
        /// the pattern number and its servo, home-return and pole-detection states.
        /// </summary>
        /// <param name="drSetting">軸設定の行</param>
        /// <param name="iInitStatType">初期状態の種類</param>
        private void setInitPattern(DataRow drSetting, int iInitStatType)
        {
            // 初期状態表（○：ON/完了、×：OFF/未完了）
            //   0: サーボ×  原点復帰×  磁極確定×
            //   1: サーボ○  原点復帰○  磁極確定○
            //   2: サーボ○  原点復帰×  磁極確定○
            //   3: サーボ×  原点復帰○  磁極確定○
            //   4: サーボ×  原点復帰×  磁極確定○
            int iServo = m_iServoStatusOFF;
            // The defaults are type 4's states, and each case changes only what differs: type 2
            // turns the servo on and keeps the rest. A type outside the five cases keeps these
            // defaults.
            int iReturnToOrigin = m_iReturnToOriginStatusOFF;
            int iMagneticDicision = m_iMagneticDicisionStatusON;
            switch (iInitStatType)
            {
                case m_iInitPattern0:
                    iMagneticDicision = m_iMagneticDicisionStatusOFF;
                    break;
                case m_iInitPattern1:
                    iServo = m_iServoStatusON;
                    iReturnToOrigin = m_iReturnToOriginStatusON;
                    break;
                case m_iInitPattern2:
                    iServo = m_iServoStatusON;
                    break;
                case m_iInitPattern3:
                    iReturnToOrigin = m_iReturnToOriginStatusON;
                    break;
                case m_iInitPattern4:
                    break;
            }
            // InitPattern stores the type itself, which SetControlInit reads back to check the
            // matching button.
            drSetting[(int)enOperationSetting_Axis.InitPattern] = iInitStatType;
            drSetting[(int)enOperationSetting_Axis.ServoStatus] = iServo;
            drSetting[(int)enOperationSetting_Axis.ReturnToOriginStatus] = iReturnToOrigin;
            drSetting[(int)enOperationSetting_Axis.MagneticDicisionStatus] = iMagneticDicision;
        }

        /// <summary>
        /// ラジオボタンの説明ラベルを取得する
        /// </summary>
        /// <param name="rdo">ラジオボタン</param>
        /// <returns>説明ラベル</returns>
        private Label GetLabelOnRadioButton(RadioButton rdo)
        {
            // Any radio button other than rbTypePosNo gets lblTypeValue.
            if (rdo == rbTypePosNo)
            {
                return lblTypePosNo;
            }
            return lblTypeValue;
        }

    #endregion
    }

} //end of namespace calculatorUI.form
