/*
 * Drives the step-by-step flow strip of the new-project form. Each step button's click handler
 * suspends drawing and layout, asks ProcessingFlowBtnOnClick or ProcessingFlowNoBtnOnClick whether
 * the move is allowed, then resumes drawing and refreshes the tab order. An allowed move goes
 * through ProcessingFlowBtn, which records the current screen in FlgViewMonit, swaps panels
 * through LinkingPanel, moves a four-panel frame around the chosen button with SetFrameFlow, and
 * sets the text, visibility and enabled state of the shared Next and Return buttons. FlgViewMonit
 * and FlgViewMonitTypeAct (the current axis on the actuator-type screen) are shared state read by
 * every handler and passed to SetTabOrder. Paint handlers reshape controls by replacing their
 * Region with a polygon, and the finish handler validates and commits the actuator and position
 * tables.
 */
#region using namespace
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorDLL;
using Microsoft.VisualBasic;
using System.Data.SQLite;
using System.Diagnostics.Eventing.Reader;
using System.Text.Json;
using System.Data.SqlClient;
using Calculator.Vidar;
using System.Linq.Expressions;
#endregion

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        #region 共通独自メソッド

        /// <summary>
        /// フロー（新規作成）ボタンの作成
        /// </summary>
        /// 
        /// <param name="btn"></param>
        private void SetFrameFlow(Button btn)
        {
            // Starts from the button's own bounds. The four frame panels are then sized and placed
            // from these values, so the frame always follows whichever button is passed in.
            int iBtnH = btn.Height;
            int iBtnW = btn.Width;
            int iLeft = btn.Left;
            int iTop = btn.Top;
            // Horizontal and vertical margins between the button edge and the frame. Each is
            // applied on both sides, so the frame grows by twice the margin in each direction.
            int iBtnWM = 0;
            int iBtnHM = 0;

            // 縁取りの余白計算を変数に取得
            if (btn.Name.Contains("btnActTypeNo"))
            {
                // Per-axis number buttons get a 6 px margin, but their height first loses 6 and
                // their top gains 4. The net change is +6 height and -2 top. Example: a 30 px tall
                // button at top 100 gives a frame 36 px tall at top 98, 12 px wider and 6 px
                // further left.
                iBtnWM = 6;
                iBtnHM = 6;

                iBtnH += -iBtnHM;
                iTop += 4;
            }
            else if (btn.Name == "btnOpenOrMake_On_pnlFlow")
            {
                // Negative margins make the frame smaller than the open-or-make button, so it sits
                // inside that button's bounds. Width shrinks by 10, height by 20, the top moves
                // down 10 and the left moves right 5.
                iBtnWM = -5;
                iBtnHM = -10;
            }
            else
            {
                // Default step buttons. Example: a 100x40 button at (200,50) gives a 120x56 frame
                // whose top-left corner is at (190,42).
                iBtnWM = 10;
                iBtnHM = 8;
            }

            // 位置とサイズを再設定する。
            iBtnH += iBtnHM * 2;
            // Doubling the margin widens both sides, and the matching negative offset on Left and
            // Top keeps the frame centred on the button.
            iBtnW += iBtnWM * 2;
            iTop += -iBtnHM;
            iLeft += -iBtnWM;

            // The frame is four 5 px bars: panel 01 is the left edge, 02 the top, 03 the right and
            // 04 the bottom. Panels 03 and 04 copy the sizes of 01 and 02.
            pnlFrame01_On_pnlFlow.Width = 5;
            pnlFrame01_On_pnlFlow.Height = iBtnH;
            pnlFrame02_On_pnlFlow.Width = iBtnW;
            pnlFrame02_On_pnlFlow.Height = 5;
            pnlFrame03_On_pnlFlow.Width = pnlFrame01_On_pnlFlow.Width;
            pnlFrame03_On_pnlFlow.Height = pnlFrame01_On_pnlFlow.Height;
            pnlFrame04_On_pnlFlow.Width = pnlFrame02_On_pnlFlow.Width;
            pnlFrame04_On_pnlFlow.Height = pnlFrame02_On_pnlFlow.Height;
            // Placement has to come after sizing, because the right and bottom bars are placed
            // from Right and Bottom of bars that must already have their final size.
            pnlFrame01_On_pnlFlow.Left = iLeft;
            pnlFrame01_On_pnlFlow.Top = iTop;
            pnlFrame02_On_pnlFlow.Left = pnlFrame01_On_pnlFlow.Left;
            pnlFrame02_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Top;
            // The right bar ends flush with the top bar's right end. With the 120x56 frame at
            // (190,42), its Left is 190+120-5 = 305.
            pnlFrame03_On_pnlFlow.Left = pnlFrame02_On_pnlFlow.Right - pnlFrame03_On_pnlFlow.Width;
            pnlFrame03_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Top;
            pnlFrame04_On_pnlFlow.Left = pnlFrame01_On_pnlFlow.Left;
            // The bottom bar ends flush with the left bar's bottom. For the same frame, its Top is
            // 42+56-5 = 93.
            pnlFrame04_On_pnlFlow.Top = (pnlFrame01_On_pnlFlow.Bottom) - pnlFrame04_On_pnlFlow.Height;
        }

        /// <summary>
        /// 軸数を取得し、その分フローボタンを表示する
        /// </summary>
        /// 
        /// <param name="NoAxis"></param>
        private void SetVisibleFlowNoBtn(int NoAxis)
        {
            // All sixteen per-axis buttons are hidden first, so lowering the axis count also hides
            // buttons shown by an earlier call.
            btnActTypeNo01_On_pnlFlow.Visible = false;
            btnActTypeNo02_On_pnlFlow.Visible = false;
            btnActTypeNo03_On_pnlFlow.Visible = false;
            btnActTypeNo04_On_pnlFlow.Visible = false;
            btnActTypeNo05_On_pnlFlow.Visible = false;
            btnActTypeNo06_On_pnlFlow.Visible = false;
            btnActTypeNo07_On_pnlFlow.Visible = false;
            btnActTypeNo08_On_pnlFlow.Visible = false;
            btnActTypeNo09_On_pnlFlow.Visible = false;
            btnActTypeNo10_On_pnlFlow.Visible = false;
            btnActTypeNo11_On_pnlFlow.Visible = false;
            btnActTypeNo12_On_pnlFlow.Visible = false;
            btnActTypeNo13_On_pnlFlow.Visible = false;
            btnActTypeNo14_On_pnlFlow.Visible = false;
            btnActTypeNo15_On_pnlFlow.Visible = false;
            btnActTypeNo16_On_pnlFlow.Visible = false;

            // Buttons 1 to 12 and 14 to 16 become visible when NoAxis is at least their number. A
            // NoAxis of 0 or less leaves every one of the sixteen buttons hidden.
            if (NoAxis >= 1)
            {
                btnActTypeNo01_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 2)
            {
                btnActTypeNo02_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 3)
            {
                btnActTypeNo03_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 4)
            {
                btnActTypeNo04_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 5)
            {
                btnActTypeNo05_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 6)
            {
                btnActTypeNo06_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 7)
            {
                btnActTypeNo07_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 8)
            {
                btnActTypeNo08_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 9)
            {
                btnActTypeNo09_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 10)
            {
                btnActTypeNo10_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 11)
            {
                btnActTypeNo11_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 12)
            {
                btnActTypeNo12_On_pnlFlow.Visible = true;
            }

            // The thirteenth button is compared against the field m_MarginWidthFlowPanel, not
            // against a literal.
            if (NoAxis >= m_MarginWidthFlowPanel)
            {
                btnActTypeNo13_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 14)
            {
                btnActTypeNo14_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 15)
            {
                btnActTypeNo15_On_pnlFlow.Visible = true;
            }

            if (NoAxis >= 16)
            {
                btnActTypeNo16_On_pnlFlow.Visible = true;
            }
        }

        /// <summary>
        /// 軸数を取得し、その分フローボタンの色を変更する
        /// </summary>
        /// 
        /// <param name="NoAxis"></param>
        /// <param name="Clr"></param>
        private void SetColorFlowNoBtn(int NoAxis, Color Clr)
        {
            // Only the button whose number equals NoAxis is recoloured. Other buttons keep their
            // colour, and a value matching no button changes nothing. The colour matters because
            // the click logic treats only orange-texted buttons as reachable.
            if (NoAxis == 1)
            {
                btnActTypeNo01_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 2)
            {
                btnActTypeNo02_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 3)
            {
                btnActTypeNo03_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 4)
            {
                btnActTypeNo04_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 5)
            {
                btnActTypeNo05_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 6)
            {
                btnActTypeNo06_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 7)
            {
                btnActTypeNo07_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 8)
            {
                btnActTypeNo08_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 9)
            {
                btnActTypeNo09_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 10)
            {
                btnActTypeNo10_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 11)
            {
                btnActTypeNo11_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 12)
            {
                btnActTypeNo12_On_pnlFlow.ForeColor = Clr;
            }

            // As in the visibility method, the thirteenth button is matched against
            // m_MarginWidthFlowPanel.
            if (NoAxis == m_MarginWidthFlowPanel)
            {
                btnActTypeNo13_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 14)
            {
                btnActTypeNo14_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 15)
            {
                btnActTypeNo15_On_pnlFlow.ForeColor = Clr;
            }

            if (NoAxis == 16)
            {
                btnActTypeNo16_On_pnlFlow.ForeColor = Clr;
            }
        }

        /// <summary>
        /// ボタンをひし形に
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPaintMoldRhombus(object sender, PaintEventArgs e)
        {
            // 参照渡しで受けとる
            Button sndr = (Button)sender;

            // The diamond has a fixed height of 80 px with its side corners at y = 40. Only the
            // width follows the button. A button taller than 80 px is clipped below that point.
            Point[] rhombus =
                {
                    new Point(0, 40),
                    new Point(sndr.Width / 2, 0),
                    new Point(sndr.Width, 40),
                    new Point(sndr.Width / 2, 80)
            };
            // Each point type 0x01 is a line segment (PathPointType.Line), so the path is a
            // straight-edged polygon through the given points.
            byte[] pathTypes1 = { 0x01, 0x01, 0x01, 0x01 };
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath(rhombus, pathTypes1);
            // Setting Region limits both drawing and mouse hits to the polygon, so clicks outside
            // the shape do not reach the button. The region is rebuilt on every Paint, so it
            // follows size changes.
            sndr.Region = new Region(graphicsPath);
        }

        /// <summary>
        /// ボタンを六角形に
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPaintMoldHexagon(object sender, PaintEventArgs e)
        {
            // 参照渡しで受けとる
            Button sndr = (Button)sender;

            // The six points run from the bottom-left inset corner round to the bottom-right inset
            // corner. The top and bottom edges are inset 12 px from each side, and the right point
            // sits at mid-height.
            Point[] hex =
                {
                    new Point(12, sndr.Height),
                    new Point(0, m_MarginWidthFlowPanel),
                    new Point(12, 0),
                    new Point(sndr.Width - 12, 0),
                    new Point(sndr.Width, sndr.Height / 2),
                    new Point(sndr.Width - 12, sndr.Height),
            };
            // Six line-type entries, one for each hexagon vertex, as GraphicsPath requires one
            // type per point.
            byte[] pathTypes1 = { 0x01, 0x01, 0x01, 0x01, 0x01, 0x01 };
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath(hex, pathTypes1);
            sndr.Region = new Region(graphicsPath);
        }

        /// <summary>
        /// ボタンの余白を削除
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPaintDeleteMargin(object sender, PaintEventArgs e)
        {
            // 参照渡しで受けとる
            Button sndr = (Button)sender;

            // The rectangle drops the top 4 px and the bottom 2 px of the button. This clips away
            // the margin strips while keeping the full width.
            Point[] backGround =
                {
                    new Point(0, sndr.Height - 2),
                    new Point(0, 4),
                    new Point(sndr.Width, 4),
                    new Point(sndr.Width, sndr.Height - 2),
            };
            byte[] pathTypes1 = { 0x01, 0x01, 0x01, 0x01 };
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath(backGround, pathTypes1);
            sndr.Region = new Region(graphicsPath);
        }

        /// <summary>
        /// パネルPaintイベント
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PnlPaint(object sender, PaintEventArgs e)
        {
            // 参照渡しで受けとる
            Panel sndr = (Panel)sender;

            // The resulting small fixed shape, at most 10 px wide and 10 px tall, does not depend
            // on the panel's size. The rest of the panel is clipped away.
            Point[] hex =
                {
                    new Point(0, 0),
                    new Point(5, 10),
                    new Point(10, 0),
                    new Point(5, 0),
                };
            byte[] pathTypes1 = { 0x01, 0x01, 0x01, 0x01 };
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath(hex, pathTypes1);
            sndr.Region = new Region(graphicsPath);
        }

        /// <summary>
        /// パネルPaintSideイベント
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PnlPaintSide(object sender, PaintEventArgs e)
        {
            // 参照渡しで受けとる
            Panel sndr = (Panel)sender;

            // Three points lie on the left edge at y = 0, 5 and 10, with the tip at (10,5). This
            // gives a small shape pointing right, also independent of the panel's size.
            Point[] hex =
                {
                    new Point(0, 0),
                    new Point(0, 5),
                    new Point(0, 10),
                    new Point(10, 5),
                };
            byte[] pathTypes1 = { 0x01, 0x01, 0x01, 0x01 };
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath(hex, pathTypes1);
            sndr.Region = new Region(graphicsPath);
        }

        /// <summary>
        /// 開くorはじめるを押したときのフロー処理
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenOrMake_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            // Layout is suspended after redraw and resumed before it. Every exit path, including
            // the early return, must restore both, or the form stays frozen.
            ThisSuspendLayout();

            // クリック繰り返し部分を関数に分けて同じ処理をする
            if (ProcessingFlowBtnOnClick(sender, (int)CALF021_NewCreateProject.NoViewMonit.OPEN_OR_MAKE, libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)])) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            // Reached only when the step switch happened. The early-return branch already had its
            // tab order set inside ProcessingFlowBtnOnClick.
            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// 呼称登録を押したときのフロー処理
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDesignation_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            // The designation step passes the OPEN text for the Next button, while the other steps
            // pass NEXT.
            ThisSuspendLayout();

            // クリックされたら処理が変わるので条件分岐で分ける
            if (ProcessingFlowBtnOnClick(sender, (int)CALF021_NewCreateProject.NoViewMonit.DESIGNATION, libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], libUI.CALF021.OPEN[int.Parse(MainForm.m_sLanguage)])) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// 機能表示を押したときのフロー処理
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFunc_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            // When the form was opened in change mode and the user is leaving the axis-count
            // screen, the radio-button choice is written back before the switch.
            ThisSuspendLayout();

            // 開くから処理が行われた場合のみ、軸割当のラジオボタンの位置を戻す
            if (m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG && FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.NUM_AXIS) { SetFlgAxisToRadioBottom(); }

            // クリックされたら処理が変わるので条件分岐で分ける
            if (ProcessingFlowBtnOnClick(sender, (int)CALF021_NewCreateProject.NoViewMonit.FUNC, libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)])) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// 軸数を押したときのフロー処理
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNumAxis_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            // The same suspend, try-switch, resume pattern is used here as in the other step
            // handlers, so the resume calls are duplicated on the early-return path.
            ThisSuspendLayout();

            // クリックされたら処理が変わるので条件分岐で分ける
            if (ProcessingFlowBtnOnClick(sender, (int)CALF021_NewCreateProject.NoViewMonit.NUM_AXIS, libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)])) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// Moving to the actuator-type step always restarts at axis 1, even if a later axis was
        /// shown before.
        /// </summary>
        private void btnActType_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            ThisSuspendLayout();

            // クリックされたら処理が変わるので条件分岐で分ける
            if (ProcessingFlowBtnOnClick(sender, (int)CALF021_NewCreateProject.NoViewMonit.ACT_TYPE_IN, libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)])) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            // 初期化
            FlgViewMonit = (int)CALF021_NewCreateProject.NoViewMonit.ACT_TYPE_IN;
            // FlgViewMonitTypeAct is the 1-based axis shown on the actuator-type screen. The label
            // text, the box positions and the Next/Return texts below are all derived from it.
            FlgViewMonitTypeAct = 1;
            // The first type box is shifted up by one panel height per axis before the current
            // one, which scrolls the stacked boxes. With axis 3 and a panel height of 300, it goes
            // to 4 - 600 = -596.
            gpxActuatorType_01_On_pnlActTypeIn.Top = (4 - (pnlActTypeIn_On_pnlActType.Height * (FlgViewMonitTypeAct - 1)));
            // The info boxes use the same shift from a base of 147, so they stay aligned with the
            // type boxes.
            gpxActuatorInfo_01_On_pnlActTypeIn.Top = (147 - (pnlActTypeIn_On_pnlActType.Height * (FlgViewMonitTypeAct - 1)));

            // 3by3でないパネルの座標計算
            for (int i = 1; i < 16; i++)
            {
                // Entries 1 to 15 are stacked one panel height apart below the first box. In the
                // axis-3 example, entry 2 lands at -596 + 600 = 4, the first box's unshifted top.
                gpxActuatorType_On_pnlActTypeIn[i].Top = gpxActuatorType_01_On_pnlActTypeIn.Top + (pnlActTypeIn_On_pnlActType.Height * i);
                gpxActuatorInfo_On_pnlActTypeIn[i].Top = gpxActuatorInfo_01_On_pnlActTypeIn.Top + (pnlActTypeIn_On_pnlActType.Height * i);
            }

            // 軸数の表示
            lbl02_On_pnlActType.Text = FlgViewMonitTypeAct.ToString() + "/" + m_iAxis.ToString();

            // In change mode, Return is hidden, and Next either leads to the second actuator or,
            // for a single axis, ends the flow.
            if (m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG)
            {
                // With two or more axes, Next leads to the second actuator.
                if (m_iAxis >= 2)
                {
                    // 2軸以上であれば「2軸目のアクチュエータへ」
                    btnNext_On_pnlNextOrReturn.Text = libUI.CALF021.TO_THE_SECOND_ACTUATOR[int.Parse(MainForm.m_sLanguage)];
                }
                else
                {
                    // 位置復帰機能有無で判断
                    if (((CALF050_Main)this.Owner).m_blUnitResist)
                    {
                        // For a single axis, the owner's m_blUnitResist flag decides whether Next
                        // continues or completes the setting. This cast requires the form's Owner
                        // to be a CALF050_Main.
                        btnNext_On_pnlNextOrReturn.Text = libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
                    }
                    else
                    {
                        btnNext_On_pnlNextOrReturn.Text = libUI.CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                    }
                }
                // Hiding Return here keeps the change-mode flow from leaving the first axis
                // backwards.
                btnRetrn_On_pnlNextOrReturn.Visible = false;
            }
            else
            {
                // In the other states, Next is labelled with the following axis number while one
                // exists, and with the plain NEXT text on the last axis.
                btnNext_On_pnlNextOrReturn.Enabled = true;

                if (FlgViewMonitTypeAct + 1 <= m_iAxis)
                {
                    btnNext_On_pnlNextOrReturn.Text = string.Format(libUI.CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], (FlgViewMonitTypeAct + 1).ToString());
                }
                else
                {
                    btnNext_On_pnlNextOrReturn.Text = libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
                }

                // On axis 1 there is no previous axis, so Return falls back to the plain BACK
                // text.
                if (FlgViewMonitTypeAct - 1 > 0)
                {
                    btnRetrn_On_pnlNextOrReturn.Text = string.Format(libUI.CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], (FlgViewMonitTypeAct - 1).ToString());
                }
                else
                {
                    btnRetrn_On_pnlNextOrReturn.Text = libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)];
                }
            }

            // Both branches end here, so layout and drawing are restored before the tab order is
            // rebuilt.
            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// Shared handler for all sixteen per-axis number buttons. The axis comes from the control
        /// name, not from a stored value.
        /// </summary>
        private void btnActTypeNo_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 参照渡しで受けとる
            Button sndr = (Button)sender;

            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            ThisSuspendLayout();

            // Skips the 12-character prefix btnActTypeNo and reads the next two digits. For
            // btnActTypeNo07_On_pnlFlow this gives "07" and so axis 7. A name without two digits
            // there makes Substring or int.Parse throw.
            int iNo = int.Parse(sndr.Name.Substring(12, 2));

            // クリックされたときの処理関数
            if (ProcessingFlowNoBtnOnClick(sender, iNo)) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            // This line runs only after ProcessingFlowNoBtnOnClick has switched to the chosen
            // axis.
            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// The Next text depends on the mode. In change mode the configuration step is the last
        /// one, so Next reads as setting completed.
        /// </summary>
        private void btnConstitution_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            ThisSuspendLayout();

            // アクチュエータを開く場合は「設定完了→」
            string TxtRtrn;
            // TxtRtrn is passed as the fourth argument, so it becomes the Next button's text, not
            // the Return button's.
            if(m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG)
            {
                TxtRtrn = libUI.CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
            }
            else
            {
                TxtRtrn = libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
            }
            // クリックされたら処理が変わるので条件分岐で分ける
            if (ProcessingFlowBtnOnClick(sender, (int)CALF021_NewCreateProject.NoViewMonit.CONSTITUTION, libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], TxtRtrn)) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            // This line runs only when the switch succeeded, and ProcessingFlowBtn has already
            // stored the same value, so FlgViewMonit stays on the configuration screen.
            FlgViewMonit = (int)CALF021_NewCreateProject.NoViewMonit.CONSTITUTION;

            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// The confirmation step offers setting completed as its Next text.
        /// </summary>
        private void btnConfirmation_On_pnlFlow_Click(object sender, EventArgs e)
        {
            // 描画を無効にする
            comFuncUI.SuspendRedraw(this);
            ThisSuspendLayout();

            // 開くから処理が行われた場合のみ、軸割当のラジオボタンの位置を戻す
            if (m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG && FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.NUM_AXIS) { SetFlgAxisToRadioBottom(); }

            // クリックされたら処理が変わるので条件分岐で分ける
            if (ProcessingFlowBtnOnClick(sender, (int)CALF021_NewCreateProject.NoViewMonit.CONFIRMATION, libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], libUI.CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)])) { ThisResumeLayout(); comFuncUI.ResumeRedraw(this); return; }

            // ProcessingFlowBtn enables Next from the designation text box. This check runs
            // afterwards and uses the confirmation text box instead, so its result is the one that
            // stands.
            if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.CONFIRMATION)
            {
                // An empty confirmation text disables Next and hides the finish button. Any text
                // enables Next and shows the finish button.
                if (richtextbox01_On_pnlConfirmation.Text != "")
                {
                    btnNext_On_pnlNextOrReturn.Enabled = true;
                    btnFin_On_pnlFlow.Visible = true;
                }
                else
                {
                    btnNext_On_pnlNextOrReturn.Enabled = false;
                    btnFin_On_pnlFlow.Visible = false;
                }
            }

            ThisResumeLayout();
            // 描画を再開し、フォームを再描画する
            comFuncUI.ResumeRedraw(this);

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// The finish handler can stop at three points: a drive-limit error, a posture-check
        /// failure, or an exception from the called routines.
        /// </summary>
        private void btnFin_On_pnlFlow_Click(object sender, EventArgs e)
        {
            DataTable bkcpDt = null;
            DataTable bkcpPDt = null;
            // The actuator details are rebuilt and the PS200 drive limits are checked only outside
            // the OPEN and CHNG states.
            if (m_StateOpen != (int)CALF021_NewCreateProject.Proc.OPEN && m_StateOpen != (int)CALF021_NewCreateProject.Proc.CHNG)
            {
                // The actuator table must be updated before the check, because
                // CheckDrivePossibleOnlyPS200 reads MainForm.m_dtblActuator.
                setDetails_Change(MainForm.m_dtblActuator);
                setActuator(false);
                ResultCheckDrivePossibleOnlyPS200 result = comFuncUI.CheckDrivePossibleOnlyPS200(MainForm.m_dtblActuator, m_sLanguage);
                // Exceeding the axis limit takes priority. The wattage error is reported only when
                // the axis limit is not exceeded. Either error ends the handler before FinWork
                // runs.
                if (result.ExcessMaxAxes)
                {
                    MessageBox.Show(this, libUI.Message.E021_002[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else if (result.ExcessMaxWttage200V)
                {
                    MessageBox.Show(this, libUI.Message.E021_003[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // 開くから処理が行われた場合のみ、軸割当のラジオボタンの位置を戻す
            if (m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG && FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.NUM_AXIS) { SetFlgAxisToRadioBottom(); }

            // 最終的な位置チェック
            if (checkInputPosture()) { return; }

            // p.20　動作検証確認の変更画面
            FinWork();

            // Copies are passed to UpdatePosition_CompareStroke by ref, so the call works on these
            // tables, not on the shared ones directly.
            bkcpDt = MainForm.m_dtblActuator.Copy();
            bkcpPDt = MainForm.m_dtblPositionData.Copy();
            comFuncUI.UpdatePosition_CompareStroke(ref bkcpDt, ref bkcpPDt, m_sLanguage);
            // The shared position table is cleared, then replaced by a copy of whatever the call
            // left in bkcpPDt. The returned actuator copy is not written back.
            MainForm.m_dtblPositionData.Clear();
            MainForm.m_dtblPositionData = bkcpPDt.Copy();
        }

        /// <summary>
        /// フレームとボタンのクリック時の処理関数
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="LocalFlgViewMonit"></param>
        /// <param name="TxtRtrn"></param>
        /// <param name="TxtNext"></param>
        /// <returns></returns>
        private bool ProcessingFlowBtnOnClick(object sender, int LocalFlgViewMonit, string TxtRtrn, string TxtNext)
        {
            // 参照渡しで受けとる
            Button sndr = (Button)sender;

            // テキストがオレンジ色でない場合パネル切り替えリターン処理
            if (sndr.ForeColor != Color.Orange)
            {
                // Returns true to mean the click was ignored. Only buttons whose text is orange
                // are reachable steps, as set through SetColorFlowNoBtn and similar colouring.
                SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
                return true;
            }

            // 切り替え先が同じであれば切り替えリターン処理
            if (FlgViewMonit == (int)LocalFlgViewMonit && FlgViewMonitTypeAct == 1)
            {
                // Clicking the current step is ignored only when the shown axis is 1. On the
                // actuator-type step with a later axis shown, the click goes through and
                // ProcessingFlowBtn frames the axis-1 button.
                SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
                return true;
            }

            // When the current screen value is 5, leaving it requires checkInputPosture to return
            // false. A true result keeps the user on the screen.
            if (FlgViewMonit == 5)
            {
                if (checkInputPosture())
                {
                    SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
                    return true;
                }
            }

            // All checks passed. The switch itself is done here, and false tells the caller that
            // the step changed.
            ProcessingFlowBtn(LocalFlgViewMonit, sndr, TxtRtrn, TxtNext);
            
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
            return false;
        }

        /// <summary>
        /// フレームとボタンのクリック時の処理
        /// </summary>
        /// 
        /// <param name="LocalFlgViewMonit"></param>
        /// <param name="btn"></param>
        /// <param name="TxtRtrn"></param>
        /// <param name="TxtNext"></param>
        private void ProcessingFlowBtn(int LocalFlgViewMonit, Button btn,string TxtRtrn,string TxtNext)
        {
            // フラグを更新
            FlgViewMonit = LocalFlgViewMonit;

            // パネル切り替え処理を記載
            LinkingPanel((CALF021_NewCreateProject.NoViewMonit)FlgViewMonit);

            // On the actuator-type step the frame goes around the axis-1 number button, not the
            // clicked step button, and the type step button gets a 2 px orange border instead.
            if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.ACT_TYPE_IN)
            {
                // アクチュエータ型式は軸ごとにカーソルを合わせるため、クラス固定する
                SetFrameFlow(GetBtnActTypePnlFlow(1));

                btnActType_On_pnlFlow.FlatAppearance.BorderSize = 2;
                btnActType_On_pnlFlow.FlatAppearance.BorderColor = Color.Orange;
            }
            else
            {
                SetFrameFlow(btn);
                // Other steps clear that border, so only the actuator-type step keeps the orange
                // outline.
                btnActType_On_pnlFlow.FlatAppearance.BorderSize = 0;
            }

            // The texts are set before the per-screen branches below, which only change visibility
            // and enabled state.
            btnNext_On_pnlNextOrReturn.Text = TxtNext;
            btnRetrn_On_pnlNextOrReturn.Text = TxtRtrn;

            if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.OPEN_OR_MAKE)
            {
                // The open-or-make screen is the start of the flow and shows neither navigation
                // button.
                btnRetrn_On_pnlNextOrReturn.Visible = false;
                btnNext_On_pnlNextOrReturn.Visible = false;
            }
            else if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.DESIGNATION)
            {
                // On the designation screen Return is shown but Next is hidden. Next's enabled
                // state is still kept in step with the name text.
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                btnNext_On_pnlNextOrReturn.Visible = false;

                btnRetrn_On_pnlNextOrReturn.Enabled = true;
                btnNext_On_pnlNextOrReturn.Enabled = true;
                btn04_On_pnlDesignation.Enabled = true;

                // An empty designation text disables Next and the panel's btn04 together. Any text
                // enables both.
                if (richtextbox01_On_pnlDesignation.Text == "")
                {
                    btnNext_On_pnlNextOrReturn.Enabled = false;
                    btn04_On_pnlDesignation.Enabled = false;
                }
                else
                {
                    btnNext_On_pnlNextOrReturn.Enabled = true;
                    btn04_On_pnlDesignation.Enabled = true;
                }

            }
            else if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.FUNC)
            {
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                btnNext_On_pnlNextOrReturn.Visible = true;

                btnRetrn_On_pnlNextOrReturn.Enabled = true;
                btnNext_On_pnlNextOrReturn.Enabled = true;

                // In SEMI or CHNG state the function screen has no Return button.
                if (m_StateOpen == (int)CALF021_NewCreateProject.Proc.SEMI || m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG)
                {
                    btnRetrn_On_pnlNextOrReturn.Visible = false;
                }
            }
            else if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.NUM_AXIS)
            {
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                btnNext_On_pnlNextOrReturn.Visible = true;

                btnRetrn_On_pnlNextOrReturn.Enabled = true;
                btnNext_On_pnlNextOrReturn.Enabled = true;
            }
            else if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.ACT_TYPE_IN)
            {
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                btnNext_On_pnlNextOrReturn.Visible = true;

                btnRetrn_On_pnlNextOrReturn.Enabled = true;
                btnNext_On_pnlNextOrReturn.Enabled = true;
            }
            else if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.CONSTITUTION)
            {
                // Walks up to sixteen unit cell panels. GetPanelCellsUnit may return null, and
                // those indexes are skipped.
                for (int i = 0; i < 16; i++)
                {
                    Panel pnl = GetPanelCellsUnit(i, 0);
                    if (pnl != null)
                    {
                        SetActiveClls(pnl, i);
                    }
                }

                // Both navigation buttons are shown and enabled before the automatic controller
                // selection runs.
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                btnNext_On_pnlNextOrReturn.Visible = true;

                btnRetrn_On_pnlNextOrReturn.Enabled = true;
                btnNext_On_pnlNextOrReturn.Enabled = true;

                // コントローラ機種の自動選択設定
                setControllerAutomatically();
            }
            else if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.CONFIRMATION)
            {
                btnRetrn_On_pnlNextOrReturn.Visible = true;
                btnNext_On_pnlNextOrReturn.Visible = true;

                btnRetrn_On_pnlNextOrReturn.Enabled = true;
                btnNext_On_pnlNextOrReturn.Enabled = true;
                // Here the enabled state follows the designation text box.
                // btnConfirmation_On_pnlFlow_Click later overrides it from the confirmation text.
                if (richtextbox01_On_pnlDesignation.Text == "")
                {
                    btnNext_On_pnlNextOrReturn.Enabled = false;
                }
                else
                {
                    btnNext_On_pnlNextOrReturn.Enabled = true;
                }
            }

            // Entering the axis-count screen loads the stored axis value into the radio buttons.
            // Leaving it in change mode writes it back through SetFlgAxisToRadioBottom, as called
            // from the other handlers.
            if (FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.NUM_AXIS)
            {
                // 軸数の場合はラジオボタンに格納できるように軸を戻す
                SetRadioBottomToFlgAxis();
            }

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
        }

        /// <summary>
        /// 軸ごとのフローボタンを押したときのフロー処理
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="LocalFlgViewMonitTypeAct"></param>
        /// <returns></returns>
        private bool ProcessingFlowNoBtnOnClick(object sender, int LocalFlgViewMonitTypeAct)
        {
            // 参照渡しで受けとる
            Button sndr = (Button)sender;

            // テキストがオレンジ色でない場合パネル切り替えリターン処理
            if (sndr.ForeColor != Color.Orange)
            {
                // A button whose text is not orange is not yet reachable, so the click is ignored.
                return true;
            }

            // 切り替え先が同じであればリターン処理
            if (FlgViewMonitTypeAct == (int)LocalFlgViewMonitTypeAct && FlgViewMonit == (int)CALF021_NewCreateProject.NoViewMonit.ACT_TYPE_IN)
            {
                // Clicking the axis already shown on the actuator-type screen is ignored.
                return true;
            }

            // Unlike ProcessingFlowBtnOnClick, the posture check runs here for every switch,
            // whichever screen is current.
            if (checkInputPosture())
            {
                return true;
            }

            // 次軸の情報に動かす
            FlgViewMonit = (int)CALF021_NewCreateProject.NoViewMonit.ACT_TYPE_IN;
            // Both flags are set before SetFrameFlow and LinkingPanel, so the frame and panel
            // reflect the new axis.
            FlgViewMonitTypeAct = (int)LocalFlgViewMonitTypeAct;
            // The frame is drawn around the clicked number button, using the smaller per-axis
            // margins from SetFrameFlow.
            SetFrameFlow(sndr);
            btnActType_On_pnlFlow.FlatAppearance.BorderSize = 2;
            btnActType_On_pnlFlow.FlatAppearance.BorderColor = Color.Orange;

            // パネル切り替え処理を記載
            LinkingPanel(CALF021_NewCreateProject.NoViewMonit.ACT_TYPE_IN);

            // 初期化
            gpxActuatorType_01_On_pnlActTypeIn.Top = (4 - (pnlActTypeIn_On_pnlActType.Height * (FlgViewMonitTypeAct - 1)));
            // The same scroll formula as the actuator-type handler, now using the clicked axis.
            // For axis 2 and a panel height of 300, the boxes start at 4 - 300 = -296 and 147 -
            // 300 = -153.
            gpxActuatorInfo_01_On_pnlActTypeIn.Top = (147 - (pnlActTypeIn_On_pnlActType.Height * (FlgViewMonitTypeAct - 1)));

            // 3by3でないパネルの座標計算
            for (int i = 1; i < 16; i++)
            {
                // Each further entry sits one panel height lower, so entry 1 in the axis-2 example
                // returns to top 4.
                gpxActuatorType_On_pnlActTypeIn[i].Top = gpxActuatorType_01_On_pnlActTypeIn.Top + (pnlActTypeIn_On_pnlActType.Height * i);
                gpxActuatorInfo_On_pnlActTypeIn[i].Top = gpxActuatorInfo_01_On_pnlActTypeIn.Top + (pnlActTypeIn_On_pnlActType.Height * i);
            }

            // 軸数の表示
            lbl02_On_pnlActType.Text = FlgViewMonitTypeAct.ToString() + "/" + m_iAxis.ToString();

            // Next is always enabled and both buttons shown. The change-mode branches below may
            // then hide Return or relabel Next.
            btnRetrn_On_pnlNextOrReturn.Visible = true;
            btnNext_On_pnlNextOrReturn.Visible = true;
            btnNext_On_pnlNextOrReturn.Enabled = true;

            // Example: with 3 axes, clicking axis 2 labels Next for actuator 3 and Return for
            // actuator 1. Clicking axis 3 labels Next with the plain NEXT text.
            if (FlgViewMonitTypeAct + 1 <= m_iAxis)
            {
                btnNext_On_pnlNextOrReturn.Text = string.Format(libUI.CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], (FlgViewMonitTypeAct + 1).ToString());
            }
            else
            {
                btnNext_On_pnlNextOrReturn.Text = libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
            }

            if (FlgViewMonitTypeAct - 1 > 0)
            {
                btnRetrn_On_pnlNextOrReturn.Text = string.Format(libUI.CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], (FlgViewMonitTypeAct - 1).ToString());
            }
            else
            {
                btnRetrn_On_pnlNextOrReturn.Text = libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)];
            }

            // These are else-if branches, so with a single axis in change mode only the
            // Return-hiding branch runs, and Next keeps the text set above.
            if (m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG && FlgViewMonitTypeAct == 1)
            {
                // ｱｸﾁｭｴｰﾀを開く場合の1軸目は戻るボタンを非表示にする
                btnRetrn_On_pnlNextOrReturn.Visible = false;
            }
            else if (m_StateOpen == (int)CALF021_NewCreateProject.Proc.CHNG && FlgViewMonitTypeAct == m_iAxis)
            {
                // 位置復帰機能有無で判断
                if (((CALF050_Main)this.Owner).m_blUnitResist)
                {
                    // On the last axis in change mode, the owner's m_blUnitResist flag decides
                    // whether Next continues or completes the setting.
                    btnNext_On_pnlNextOrReturn.Text = libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)];
                }
                else
                {
                    btnNext_On_pnlNextOrReturn.Text = libUI.CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)];
                }
            }

            // Tab動作変更
            SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
            // False tells btnActTypeNo_On_pnlFlow_Click that the axis changed, so it resumes
            // drawing and rebuilds the tab order itself.
            return false;
        }
        #endregion

    }
}
