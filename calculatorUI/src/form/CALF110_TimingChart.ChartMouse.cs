/*
 * Manages the timing chart's mouse and menu interaction: vertical cursor panels that can be added,
 * shown, hidden, selected, dragged and deleted; four From/To combo pairs that show the time
 * between two cursors; resizing of the split panels; hover tooltips for signal lines; and
 * drag-to-reorder of signal lines. Cursor state is shared through m_iDisplay (-1 no cursor, 0
 * hidden, 1 shown per slot), m_dCursorTimeX, m_iSelectLine and m_bCurVDragging, and line dragging
 * through m_iChrHDragging (-1 when idle). chart_MouseDown decides what a press starts: a cursor
 * drag, the cursor context menu, or a line drag. chart_MouseMove and chart_MouseUp then either
 * forward cursor drags to the form's cursor panel handlers, or move the floating line label and on
 * release reorder lines with swapList and redraw with drwChart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// タイミングチャートクラス
    /// <para>更新履歴:</para>
    /// <para>2021/ 4/15 新規作成</para>
    /// </summary>
    public partial class CALF110_TimingChart : MdiTopForm
    {
        /// <summary>
        /// コンボボックスが選択変わったとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCur_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iLineFrom, iLineTo;
            string sName = ((VisualComboBox)sender).Name;

            // All eight combo boxes share this handler; the sender's Name picks which of the four
            // From/To pairs changed, and either box of a pair recomputes the same time box.
            switch (sName)
            {
                case "cmbCur1F":
                case "cmbCur1T":
                    // While either box of the pair is blank the difference is shown as 0, so
                    // clearing one cursor choice also clears the result.
                    if (cmbCur1F.Text == "" || cmbCur1T.Text == "")
                    {
                        txtCurTime1.Text = "0";
                    }
                    else
                    {
                        // The first character of the combo text is skipped and the rest is parsed
                        // as a 1-based cursor number, hence the -1 when indexing m_dCursorTimeX.
                        iLineFrom = int.Parse(cmbCur1F.Text.Substring(1));
                        iLineTo = int.Parse(cmbCur1T.Text.Substring(1));
                        // Math.Abs makes the From/To order irrelevant; e.g. cursors at 0.0125 and
                        // 0.02 give |0.0125 - 0.02| * 1000 = 7.5, the same scaling the tooltip
                        // labels as msec.
                        txtCurTime1.Text = (Math.Abs(m_dCursorTimeX[iLineFrom - 1]
                            - m_dCursorTimeX[iLineTo - 1]) * 1000).ToString();
                    }
                    break;
                case "cmbCur2F":
                case "cmbCur2T":
                    if (cmbCur2F.Text == "" || cmbCur2T.Text == "")
                    {
                        txtCurTime2.Text = "0";
                    }
                    else
                    {
                        iLineFrom = int.Parse(cmbCur2F.Text.Substring(1));
                        iLineTo = int.Parse(cmbCur2T.Text.Substring(1));
                        txtCurTime2.Text = (Math.Abs(m_dCursorTimeX[iLineFrom - 1]
                            - m_dCursorTimeX[iLineTo - 1]) * 1000).ToString();
                    }
                    break;
                case "cmbCur3F":
                case "cmbCur3T":
                    if (cmbCur3F.Text == "" || cmbCur3T.Text == "")
                    {
                        txtCurTime3.Text = "0";
                    }
                    else
                    {
                        iLineFrom = int.Parse(cmbCur3F.Text.Substring(1));
                        iLineTo = int.Parse(cmbCur3T.Text.Substring(1));
                        txtCurTime3.Text = (Math.Abs(m_dCursorTimeX[iLineFrom - 1]
                            - m_dCursorTimeX[iLineTo - 1]) * 1000).ToString();
                    }
                    break;
                case "cmbCur4F":
                case "cmbCur4T":
                    if (cmbCur4F.Text == "" || cmbCur4T.Text == "")
                    {
                        txtCurTime4.Text = "0";
                    }
                    else
                    {
                        iLineFrom = int.Parse(cmbCur4F.Text.Substring(1));
                        iLineTo = int.Parse(cmbCur4T.Text.Substring(1));
                        txtCurTime4.Text = (Math.Abs(m_dCursorTimeX[iLineFrom - 1]
                            - m_dCursorTimeX[iLineTo - 1]) * 1000).ToString();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 左パネルサイズを変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scTimingChart_Panel1_SizeChanged(object sender, EventArgs e)
        {
            // The group box fills the left panel from its top offset downward, less its own
            // vertical margins and a further CHART_DEFAULT_DISTP_COUNT pixels; e.g. a 600 px panel
            // with the box at Y 40 and margins 3 + 3 gives 600 - 46 - CHART_DEFAULT_DISTP_COUNT.
            gbSignalList.Height = (scTimingChart.Panel1.Height
                                 - (gbSignalList.Location.Y + gbSignalList.Margin.Top + gbSignalList.Margin.Bottom))
                                 - CHART_DEFAULT_DISTP_COUNT;

            // The inner list panel is sized from the group box height just set, so this step must
            // follow the one above.
            pnlSignalList.Height = (gbSignalList.Height - (pnlSignalList.Location.Y + pnlSignalList.Margin.Top + pnlSignalList.Margin.Bottom));

            chrTiming.Focus();
        }

        /// <summary>
        /// 右パネルサイズを変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scTimingChart_Panel2_SizeChanged(object sender, EventArgs e)
        {
            // Resizing is gated by m_bSizeChange; while it is false the chart keeps its size when
            // the right panel changes.
            if (m_bSizeChange)
            {
                // Layout is suspended so the width, height, plot and cursor changes are laid out
                // together at ResumeLayout.
                this.SuspendLayout();
                // The chart fills the right panel with m_iChrTiming_Margin on each side, which is
                // why the margin is counted twice per dimension.
                chrTiming.Width = scTimingChart.Panel2.Width - m_iChrTiming_Margin * 2;
                chrTiming.Height = scTimingChart.Panel2.Height - m_iChrTiming_Margin * 2;

                // The inner plot position is recalculated for the new chart size before any cursor
                // is repositioned.
                SetInnerPlotPosition(chrTiming);

                // Cursor panels are moved only after the chart has been drawn and cursor setup has
                // succeeded, both flags being set elsewhere in the form.
                if (m_bChartDrowAfter && m_bSetCursorSetOK)
                {
                    setCursorPosition();
                }

                this.ResumeLayout();
                chrTiming.Focus();
            }
        }

        /// <summary>
        /// onCursorメニューバー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsCursor_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ContextMenuStrip menu = (ContextMenuStrip)sender;
            string strItemName = e.ClickedItem.Name;

            // Each action comes as a Chart and a TB menu item name with identical handling.
            switch (strItemName)
            {
                case "AllHideChart":
                case "AllHideTB":
                    // Hiding turns each shown slot (1) into hidden (0) but keeps its time, so a
                    // later show-all restores it in place; the displayed count drops to 0.
                    for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
                    {
                        if (m_iDisplay[i].Equals(1))
                        {
                            ((Panel)this.Controls.Find(m_sCursorName + (i + 1).ToString(), true)[0]).Visible = false;
                            m_iDisplay[i] = 0;
                            ((Label)this.Controls.Find(m_sCursorTextTName + (i + 1).ToString(), true)[0]).Visible = false;
                            ((Label)this.Controls.Find(m_sCursorTextBName + (i + 1).ToString(), true)[0]).Visible = false;
                        }
                    }
                    m_iCursorDispCnt = 0;
                    break;
                case "AllDispChart":
                case "AllDispTB":
                    for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
                    {
                        // Only hidden slots (0) are shown again; deleted slots (-1) stay deleted.
                        if (m_iDisplay[i].Equals(0))
                        {
                            // The panel and its two labels become visible only if the cursor time
                            // lies inside the current X view, yet the slot is still marked shown
                            // and counted, so a cursor outside the view stays logically displayed
                            // without being drawn.
                            if (m_dCursorTimeX[i] >= ((ChartArea)chrTiming.ChartAreas[0]).AxisX.ScaleView.ViewMinimum
                                && m_dCursorTimeX[i] <= ((ChartArea)chrTiming.ChartAreas[0]).AxisX.ScaleView.ViewMaximum)
                            {
                                ((Panel)this.Controls.Find(m_sCursorName + (i + 1).ToString(), true)[0]).Visible = true;
                                ((Label)this.Controls.Find(m_sCursorTextTName + (i + 1).ToString(), true)[0]).Visible = true;
                                ((Label)this.Controls.Find(m_sCursorTextBName + (i + 1).ToString(), true)[0]).Visible = true;
                            }
                            m_iDisplay[i] = 1;
                            m_iCursorDispCnt++;
                        }
                    }
                    break;
                case "AddCursorChart":
                case "AddCursorTB":
                    // AddCursor fills the first free slot; afterwards every cursor is repositioned
                    // and relabelled, and each label is brought in front of its sibling controls.
                    AddCursor(e.ClickedItem.Name);
                    m_iCursorDispCnt++;
                    setCursorPosition();
                    setCursorLabel();
                    chrTiming.Refresh();

                    for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
                    {
                        ((Panel)this.Controls.Find(m_sCursorName + (i + 1).ToString(), true)[0]).Refresh();
                        ((Label)this.Controls.Find(m_sCursorTextTName + (i + 1).ToString(), true)[0]).Refresh();
                        ((Label)this.Controls.Find(m_sCursorTextTName + (i + 1).ToString(), true)[0]).BringToFront();
                        ((Label)this.Controls.Find(m_sCursorTextBName + (i + 1).ToString(), true)[0]).Refresh();
                        ((Label)this.Controls.Find(m_sCursorTextBName + (i + 1).ToString(), true)[0]).BringToFront();
                    }
                    break;
                case "SelectCurDelChart":
                case "SelectCurDelTB":
                    // Deletion acts on the cursor last picked in chart_MouseDown; with none
                    // selected (-1) this item changes nothing.
                    if (!m_iSelectLine.Equals(-1))
                    {
                        Panel pnlClickedCursor = (Panel)this.Controls.Find(m_sCursorName + (m_iSelectLine + 1).ToString(), true)[0];
                        pnlClickedCursor.Visible = false;
                        pnlClickedCursor.BackColor = m_cCursorDefault;

                        // Setting the slot to -1 frees it for reuse by AddCursor.
                        m_iDisplay[m_iSelectLine] = -1;

                        Label lblClickText = (Label)this.Controls.Find(m_sCursorTextTName + (m_iSelectLine + 1).ToString(), true)[0];
                        lblClickText.Visible = false;
                        ((Label)this.Controls.Find(m_sCursorTextBName + (m_iSelectLine + 1).ToString(), true)[0]).Visible = false;

                        // The deleted cursor's top label text is compared with each of the four
                        // From/To combo pairs; any box showing that cursor is cleared and its time
                        // box reset to 0, so no time box refers to a deleted cursor.
                        for (int i = 1; i <= 4; i++)
                        {
                            TextBox txtCurTime = (TextBox)this.Controls.Find("txtCurTime" + i.ToString(), true)[0];
                            VisualComboBox cmbCurF = (VisualComboBox)this.Controls.Find("cmbCur" + i + "F".ToString(), true)[0];
                            if (cmbCurF.Text == lblClickText.Text)
                            {
                                cmbCurF.Text = "";
                                txtCurTime.Text = "0";
                            }
                            VisualComboBox cmbCurT = (VisualComboBox)this.Controls.Find("cmbCur" + i + "T".ToString(), true)[0];
                            if (cmbCurT.Text == lblClickText.Text)
                            {
                                cmbCurT.Text = "";
                                txtCurTime.Text = "0";
                            }
                        }
                        m_iCursorDispCnt--;
                        m_iSelectLine = -1;
                    }

                    break;
                case "AllCurDelChart":
                case "AllCurDelTB":
                    for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
                    {
                        // Both shown and hidden slots are freed while slots already at -1 are left
                        // alone; every combo selection and time box is then reset because no
                        // cursor remains to refer to.
                        if (m_iDisplay[i].Equals(0) || m_iDisplay[i].Equals(1))
                        {
                            ((Panel)this.Controls.Find(m_sCursorName + (i + 1).ToString(), true)[0]).Visible = false;
                            m_iDisplay[i] = -1;
                            ((Label)this.Controls.Find(m_sCursorTextTName + (i + 1).ToString(), true)[0]).Visible = false;
                            ((Label)this.Controls.Find(m_sCursorTextBName + (i + 1).ToString(), true)[0]).Visible = false;
                        }
                    }
                    m_iCursorDispCnt = 0;
                    m_iSelectLine = -1;
                    for (int i = 1; i <= 4; i++)
                    {
                        ((VisualComboBox)this.Controls.Find("cmbCur" + i + "F", true)[0]).Text = "";
                        ((VisualComboBox)this.Controls.Find("cmbCur" + i + "T", true)[0]).Text = "";
                        ((TextBox)this.Controls.Find("txtCurTime" + i.ToString(), true)[0]).Text = "0";
                    }
                    break;
            }

            //メニュー作成、ツールチップ
            setContextMenu();
            SetToolTip();
        }

        /// <summary>
        /// カーソルを追加する
        /// </summary>
        /// <param name="sItemName"></param>
        private void AddCursor(string sItemName)
        {
            // Slots are scanned in order and the first one marked -1 is used, so the new cursor
            // takes the lowest free number; when no slot is free nothing is placed.
            for (int line = 0; line < CHART_DEFAULT_DISTP_COUNT; line++)
            {
                if (m_iDisplay[line].Equals(-1))
                {
                    Panel pnlCursor = (Panel)this.Controls.Find(m_sCursorName + (line + 1).ToString(), true)[0];
                    pnlCursor.Visible = true;
                    m_iDisplay[line] = 1;
                    ((Label)this.Controls.Find(m_sCursorTextTName + (line + 1).ToString(), true)[0]).Visible = true;
                    ((Label)this.Controls.Find(m_sCursorTextBName + (line + 1).ToString(), true)[0]).Visible = true;
                    //画面中央にカーソルを表示する。
                    double dCenterX;
                    // From the chart's context menu the cursor goes at the X value under the last
                    // press stored in m_MousePoint; otherwise at the view minimum plus half of
                    // m_decScrollX. Both values pass through comFuncUI.ToRoundDown with 4.
                    if (sItemName.Equals("AddCursorChart")) //コンテキストメニュー
                    {
                        //virtual X position of mouse cursor
                        dCenterX = comFuncUI.ToRoundDown(chrTiming.ChartAreas[0].AxisX.PixelPositionToValue(m_MousePoint.X), 4);
                    }
                    else　//タイトル
                    {
                        dCenterX = comFuncUI.ToRoundDown(chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum + (double)m_decScrollX / 2, 4);

                    }
                    //landing on the boundary
                    if (dCenterX < chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum)
                    {
                        // A value outside the visible X range is clamped to the nearer edge, e.g.
                        // a point left of the view becomes ViewMinimum.
                        dCenterX = chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    }
                    else if (dCenterX > chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                    {
                        dCenterX = chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                    }

                    // getNearEdge turns the clamped value into the stored cursor time, and the
                    // panel is placed from that stored time rather than from the raw value.
                    m_dCursorTimeX[line] = getNearEdge(dCenterX);

                    SetCursorLocation((decimal)m_dCursorTimeX[line], pnlCursor);

                    break;
                }
            }
        }

        /// <summary>
        /// ScrollBar上にマウスクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            // A scrollbar click sets m_bScroll, which chart_MouseUp clears, and cancels any cursor
            // drag so the scroll is not taken as cursor movement.
            m_bScroll = true;
            m_bCurVDragging = false;
        }

        /// <summary>
        /// chart:MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            // When this form is not the active MDI child a right click is ignored, so no context
            // menu opens there; left clicks still pass.
            if (!MainForm.ActiveMdiChild.Equals(this))
            {
                if (e.Button.Equals(MouseButtons.Right))
                {
                    return;
                }
            }

            //判定しやすいのでカーソルクリック時、色を強調する
            setEmphasisStyle();

            // The press is converted to form client coordinates so it can be compared with each
            // cursor panel, whose location is converted the same way from its own parent.
            Point p = this.PointToClient(((Chart)sender).PointToScreen(e.Location));
            m_bCurVDragging = false;

            for (int line = 0; line < CHART_DEFAULT_DISTP_COUNT; line++)
            {
                if (m_iDisplay[line].Equals(1))
                {
                    Panel pnlCursor = (Panel)this.Controls.Find(m_sCursorName + (line + 1).ToString(), true)[0];
                    Point ptlCursor = this.PointToClient(pnlCursor.Parent.PointToScreen(pnlCursor.Location));

                    // A cursor is hit when the press lies within 6 pixels either side of the
                    // panel's left X and within its height. Every shown cursor is tested, so when
                    // cursors overlap the last one hit in slot order ends up selected.
                    if (p.X >= ptlCursor.X - 6 && p.X <= ptlCursor.X + 6 && p.Y >= ptlCursor.Y && p.Y < ptlCursor.Y + pnlCursor.Height)
                    {
                        //ほかの線が選択された場合は、初期化してから選択線を色を変える。
                        if (!m_iSelectLine.Equals(-1))
                        {
                            ((Panel)this.Controls.Find(m_sCursorName + (m_iSelectLine + 1).ToString(), true)[0]).BackColor = m_cCursorDefault;
                        }

                        m_bCurVDragging = true;
                        m_iSelectLine = line;
                        pnlCursor.BackColor = m_cCursorDrag;
                    }
                }
            }

            // A cursor hit ends handling here; the drag continues in chart_MouseMove and
            // chart_MouseUp, which forward events to the form's cursor panel handlers.
            if (m_bCurVDragging == true)
            {
                return;
            }

            // The press point in chart coordinates is kept for AddCursor's context-menu placement
            // and used below to find the pressed line.
            m_MousePoint = e.Location;
            Chart chrFocus = (Chart)sender;
            chrFocus.Focus();

            switch (e.Button)
            {
                case MouseButtons.Right: //タイトルまたはグラフエリアで右クリック
                    {
                        Point pt = new Point(e.X, e.Y);
                        cmsCursor.Show(chrFocus, pt);
                    }
                    break;
                case MouseButtons.Left:
                    Axis axisX = chrFocus.ChartAreas[0].AxisX;
                    Axis axisY = chrFocus.ChartAreas[0].AxisY;
                    // Left presses to the right of one Y scrollbar width before the plot's left
                    // edge return here, so only presses in the chart's left margin go on to pick a
                    // signal line for reordering.
                    if (axisX.ValueToPixelPosition(axisX.ScaleView.ViewMinimum) - axisY.ScrollBar.Size < e.X)
                    {// 垂直スクロールボタンを押していたら処理を終了
                        return;
                    }

                    double dChartArea = chrTiming.ChartAreas[0].AxisY.PixelPositionToValue(m_MousePoint.Y) - 0.5;
                    int iCount = 0;
                    // The arrays are sized for all signals but filled only for checked ones, in
                    // list order, so iCount ends as the number of displayed lines.
                    Panel[] plColor = new Panel[m_ListDispSignalName.Length];
                    string[] sDispName = new string[m_ListDispSignalName.Length];

                    for (int i = 0; i < m_ListCheckBox.Length; i++)
                    {
                        if (m_ListCheckBox[i].Checked)
                        {
                            plColor[iCount] = m_ListPanelColor[i];

                            string sName = m_ListDispSignalName[i];
                            // For a user-defined IO signal whose name is longer than the prefix
                            // plus 9 characters, the drag label shows the prefix followed by the
                            // first 9 characters of the matching list label with the prefix
                            // removed; UserDefIO is indexed by the language number parsed from
                            // m_sLanguage.
                            if (m_ListDispSignalName[i].StartsWith(calculatorUI.lib.libUI.Const.CALF110.UserDefIO[int.Parse(m_sLanguage)])
                                && sName.Length > calculatorUI.lib.libUI.Const.CALF110.UserDefIO[int.Parse(m_sLanguage)].Length + 9)
                            {/*convert output signal with strobe pulse*/
                                sName = calculatorUI.lib.libUI.Const.CALF110.UserDefIO[int.Parse(m_sLanguage)]
                                        + m_ListLabel[i].Text.Replace(calculatorUI.lib.libUI.Const.CALF110.UserDefIO[int.Parse(m_sLanguage)], "").Substring(0, 9);
                            }

                            sDispName[iCount] = sName;
                            iCount++;
                        }
                    }

                    int iLineNumber = iCount - int.Parse(Math.Round(dChartArea / 2).ToString()) - 1;

                    //line does not need to be hidden when it is out of target range.
                    if (iLineNumber < 0 || iLineNumber >= iCount)
                    {
                        // A press above the top line or below the bottom one starts no drag.
                        return;
                    }

                    // A floating label named lblChartSelect, drawn in the signal's list colour,
                    // marks the dragged line; chart_MouseMove finds it by that name to follow the
                    // pointer and chart_MouseUp removes it.
                    Label lblSelector = new Label();
                    lblSelector.Name = "lblChartSelect";
                    lblSelector.Text = sDispName[iLineNumber];
                    lblSelector.ForeColor = plColor[iLineNumber].BackColor;
                    lblSelector.BackColor = Color.Transparent;
                    lblSelector.BorderStyle = BorderStyle.FixedSingle;
                    lblSelector.AutoSize = true;
                    scTimingChart.Panel2.Controls.Add(lblSelector);
                    lblSelector.BringToFront();
                    lblSelector.Location = new Point(0, e.Location.Y);

                    // m_iChrHDragging keeps the dragged line's display index until chart_MouseUp
                    // resets it to -1.
                    m_iChrHDragging = iLineNumber;
                    break;
            }
        }

        /// <summary>
        /// chart:MouseMove
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            Chart chr = (Chart)sender;
            Point pt = this.PointToClient(chr.PointToScreen(e.Location));
            //絶対位置によりマウスアイコンを設置する
            SetMousePointerOnChart(pt);

            // During a cursor drag the chart event is re-expressed relative to the selected cursor
            // panel and passed to the form's MouseMove handler with the panel as sender, so the
            // panel's own move logic runs while the pointer is over the chart.
            if (m_bCurVDragging)
            {
                //don't show error where use cursor
                Panel plCursor = (Panel)this.Controls.Find(m_sCursorName + (m_iSelectLine + 1).ToString(), true)[0];
                Point ptChartPoint = plCursor.PointToClient(((Chart)sender).PointToScreen(e.Location));
                MouseEventArgs newEvent = new MouseEventArgs(e.Button, e.Clicks, ptChartPoint.X, ptChartPoint.Y, e.Delta);
                CALF110_TimingChart_MouseMove(plCursor, newEvent);
                return;
            }

            // Without a line drag the hover only updates tooltips; during a line drag the floating
            // label follows the pointer vertically instead.
            if (m_iChrHDragging.Equals(-1))
            {

                // Of the hit element types only DataPoint does any work; all others fall through
                // unchanged.
                var hit_results = chrTiming.HitTest(e.X, e.Y);
                //位置要素を揭示する
                switch (hit_results.ChartElementType)
                {
                    case ChartElementType.Nothing:
                        break;
                    case ChartElementType.Title:
                        break;
                    case ChartElementType.PlottingArea:
                        break;
                    case ChartElementType.Axis:
                        break;
                    case ChartElementType.TickMarks:
                        break;
                    case ChartElementType.Gridlines:
                        break;
                    case ChartElementType.StripLines:
                        break;
                    case ChartElementType.AxisLabelImage:
                        break;
                    case ChartElementType.AxisLabels: //xy項、Axis上に
                        break;
                    case ChartElementType.DataPoint: //マウスカーソルはチャート線の切り替わりの時、所定のツールチップを設置
                        {
                            // Over a data point the tooltip of the series whose index equals the
                            // display line number is rebuilt with the signal name, its ON/OFF
                            // state at the pointer time and the span of that state.
                            Axis AxisX = chrTiming.ChartAreas[0].AxisX;
                            Axis AxisY = chrTiming.ChartAreas[0].AxisY;
                            int iCount = 0;
                            // Series names come from m_ListDispSignalName and result column names
                            // from m_ListColName, both gathered in checked order.
                            string[] sSeriesName = new string[m_ListDispSignalName.Length];
                            string[] sDispName = new string[m_ListDispSignalName.Length];

                            for (int i = 0; i < m_ListCheckBox.Length; i++)
                            {
                                if (m_ListCheckBox[i].Checked)
                                {
                                    sSeriesName[iCount] = m_ListDispSignalName[i];
                                    sDispName[iCount] = m_ListColName[i];
                                    iCount++;
                                }
                            }

                            //select number of line from chart
                            double dChartArea = AxisY.PixelPositionToValue(e.Y) - 0.5;
                            int iLineNumber = iCount - int.Parse(Math.Round(dChartArea / 2).ToString()) - 1;
                            // The line number is found as in chart_MouseDown, but here only
                            // negative results are clamped, to 0.
                            if (iLineNumber < 0)
                            {
                                iLineNumber = 0;
                            }

                            //show tips
                            double dPointX = comFuncUI.ToRoundDown(AxisX.PixelPositionToValue(e.X), 3);
                            // The pointer time goes through ToRoundDown with 3 and is matched
                            // exactly against DiscreteTime; the invariant culture keeps '.' as the
                            // decimal separator in the filter whatever the system locale.
                            DataRow[] dr = m_dtblResult_TimingChart.Select(CalcResult.enResult_TimingChart.DiscreteTime + " = " + dPointX.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            string sValue;

                            // No matching row, or a cell reading "0", shows OFF; any other value
                            // shows ON, using the language-indexed texts.
                            if (dr.Length.Equals(0) || dr[0][sDispName[iLineNumber]].ToString().Equals("0"))
                            {
                                sValue = calculatorUI.lib.libUI.Const.CALF000.OFF[int.Parse(m_sLanguage)];
                            }
                            else
                            {
                                sValue = calculatorUI.lib.libUI.Const.CALF000.ON[int.Parse(m_sLanguage)];
                            }
                            // The span runs from the change found before the pointer to the change
                            // after it, both in msec, and the bracketed value is their difference.
                            double dTimeBef = getSectionTime("Bef", sDispName[iLineNumber], dPointX);
                            double dTimeAftf = getSectionTime("Aftf", sDispName[iLineNumber], dPointX);

                            chrTiming.Series[iLineNumber].ToolTip = sSeriesName[iLineNumber] + "\n"
                                                                    + calculatorUI.lib.libUI.Const.CALF110.Status[int.Parse(m_sLanguage)] + sValue + "\n"
                                                                    + calculatorUI.lib.libUI.Const.CALF110.Section[int.Parse(m_sLanguage)] + dTimeBef + " ～ "
                                                                    + dTimeAftf + "[msec]"
                                                                    + "(" + (dTimeAftf - dTimeBef) + "[msec])";
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // The floating label is looked up by name, and the move is skipped when it does
                // not exist.
                Control[] ctls = this.Controls.Find("lblChartSelect", true);
                if (ctls.Length != 0)
                {
                    ((Label)ctls[0]).Location = new Point(0, e.Location.Y);
                }
            }

        }

        /// <summary>
        /// 前後時間
        /// </summary>
        /// <param name="sFunc">Bef or Aftf</param>
        /// <param name="sColName">column name of datarow</param>
        /// <param name="dTime">xposition of mouse arrow</param>
        /// <returns></returns>
        private double getSectionTime(string sFunc, string sColName, double dTime)
        {
            double dTimeTmp;
            DataRow[] drTmp;

            // For Bef the rows at or before dTime are read newest first with 0 as fallback;
            // otherwise rows at or after dTime are read oldest first with m_decMaxTime as
            // fallback.
            if (sFunc.Equals("Bef"))
            {
                drTmp = m_dtblResult_TimingChart.Select(CalcResult.enResult_TimingChart.DiscreteTime + " <= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture), CalcResult.enResult_TimingChart.DiscreteTime + " DESC");
                dTimeTmp = 0;
            }
            else //検索位置より大きい入力値、昇順並べ替え、レコード含む
            {
                drTmp = m_dtblResult_TimingChart.Select(CalcResult.enResult_TimingChart.DiscreteTime + " >= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture), CalcResult.enResult_TimingChart.DiscreteTime + " ASC");
                dTimeTmp = (double)m_decMaxTime;
            }

            // Walking from the row nearest dTime, the first row whose sColName value differs from
            // that nearest row supplies the time. E.g. Aftf at 0.010 with 1 at 0.010 and 0.011 and
            // 0 at 0.012 returns 12; Bef thus returns the last time of the other state, not the
            // first time of the current one.
            if (!drTmp.Length.Equals(0))
            {
                string sStatus = drTmp[0][sColName].ToString();
                foreach (DataRow dr in drTmp)
                {
                    if (!sStatus.Equals(dr[sColName].ToString()))
                    {
                        dTimeTmp = double.Parse(dr[CalcResult.enResult_TimingChart.DiscreteTime.ToString()].ToString());
                        break;
                    }
                }
            }

            // The fallbacks are scaled too, so an unchanged state reports 0 or m_decMaxTime *
            // 1000.
            return dTimeTmp * 1000;
        }

        /// <summary>
        /// chart:MouseUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseUp(object sender, MouseEventArgs e)
        {
            // The release point replaces m_MousePoint and serves below as the drop position; the
            // scroll flag is cleared on every release.
            m_MousePoint = e.Location;
            m_bScroll = false;
            // A cursor drag ends through the form's MouseUp handler with coordinates relative to
            // the selected panel, as chart_MouseMove does for moves.
            if (m_bCurVDragging)
            {
                //don't show error where use cursor
                Panel plCursor = (Panel)this.Controls.Find(m_sCursorName + (m_iSelectLine + 1).ToString(), true)[0];
                Point ptChartPoint = plCursor.PointToClient(((Chart)sender).PointToScreen(e.Location));
                MouseEventArgs newEvent = new MouseEventArgs(e.Button, e.Clicks, ptChartPoint.X, ptChartPoint.Y, e.Delta);
                CALF110_TimingChart_MouseUp(plCursor, newEvent);
                return;
            }

            // A release with no line drag in progress stops here.
            if (m_iChrHDragging.Equals(-1))
            {
                return;
            }

            // The floating label created in chart_MouseDown is removed before the reorder.
            Label lblSelector = (Label)this.Controls.Find("lblChartSelect", true)[0];
            scTimingChart.Panel2.Controls.Remove(lblSelector);

            double dDropChartArea;

            // A drop above the chart is read at pixel 0 and a drop below at Height - Top, so the
            // drop line is taken at the chart edge rather than outside it.
            if (m_MousePoint.Y < 0)
            {
                dDropChartArea = chrTiming.ChartAreas[0].AxisY.PixelPositionToValue(0) - 0.5;
            }
            else if (m_MousePoint.Y > chrTiming.Height - chrTiming.Top)
            {
                dDropChartArea = chrTiming.ChartAreas[0].AxisY.PixelPositionToValue(chrTiming.Height - chrTiming.Top) - 0.5;
            }
            else
            {
                dDropChartArea = chrTiming.ChartAreas[0].AxisY.PixelPositionToValue(m_MousePoint.Y) - 0.5;
            }

            // The number of checked signals equals the number of displayed lines, as counted in
            // chart_MouseDown.
            int iChecked = 0;
            for (int i = 0; i < m_ListCheckBox.Length; i++)
            {
                if (m_ListCheckBox[i].Checked)
                {
                    iChecked++;
                }
            }
            // The drop line is computed as in chart_MouseDown and clamped to -1 .. iChecked - 1,
            // where -1 means above the first line; the dragged line ends up just after line
            // iDropLine of the current order.
            int iDropLine = iChecked - int.Parse(Math.Round(dDropChartArea / 2).ToString()) - 1;

            if (iDropLine < -1)
            {
                iDropLine = -1;
            }
            if (iDropLine > iChecked - 1)
            {
                iDropLine = iChecked - 1;
            }

            // Dropping onto the dragged line or the line just above it leaves the order unchanged,
            // so the drag ends without a redraw.
            if (m_iChrHDragging.Equals(iDropLine) || m_iChrHDragging.Equals(iDropLine + 1))
            {
                m_iChrHDragging = -1;
                return;
            }

            // Upward moves use adjacent swaps until the line reaches iDropLine + 1; e.g. dragging
            // 3 with iDropLine 0 swaps 3↔2 then 2↔1, giving 0,3,1,2. Downward moves stop at
            // iDropLine; e.g. dragging 1 with iDropLine 3 gives 0,2,3,1. The last swapList
            // argument differs by direction.
            if (m_iChrHDragging > iDropLine)
            {
                for (int iMoveFrom = m_iChrHDragging; iMoveFrom > iDropLine + 1; iMoveFrom--)
                {
                    swapList(iMoveFrom, iMoveFrom - 1, false);
                }
            }
            else
            {
                for (int iMoveFrom = m_iChrHDragging; iMoveFrom < iDropLine; iMoveFrom++)
                {
                    swapList(iMoveFrom, iMoveFrom + 1, true);
                }
            }

            // The chart is redrawn in the new order and both drag states are cleared before the
            // pointer shape is updated for the release position.
            drwChart();
            m_iChrHDragging = -1;
            m_bCurVDragging = false;
            SetMousePointerOnChart(this.PointToClient(((Control)sender).PointToScreen(e.Location)));
        }
    }
}
