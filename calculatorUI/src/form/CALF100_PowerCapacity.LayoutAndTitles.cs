/*
 * Lays out the left result pane and the two chart panes of the power capacity screen, and keeps
 * them consistent while the form is resized. setPosition stacks the groups and the five file-row
 * controls. It also records the splitter position that scPowerCapacity_Resize later enforces as a
 * maximum. The chart-pane handlers do work only while m_bSizeChange is true. ResizeBegin clears
 * it; ResizeEnd sets it and replays both pane handlers. Those handlers rebuild the title panels,
 * move the cursor lines and circles, recompute the inner plot area and mark the chart in
 * m_bChartResized. Other helpers compute axis maxima, place value labels next to a point, choose
 * the mouse cursor over scrollbars and drag lines, and recolour a file's series when its swatch is
 * clicked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.Const;
using Color = System.Drawing.Color;

namespace calculatorUI.form
{
    /// <summary>
    /// 24V電源容量 計算結果画面（配置・サイズ変更・タイトル）
    /// </summary>
    public partial class CALF100_PowerCapacity : MdiTopForm
    {
        /// <summary>
        /// Indices 0 to 4 of the row lists are used directly, so each of m_ListCheckBox,
        /// m_ListFileName, m_ListBtnFileName, m_ListPanelColor and m_ListBtnDelete must hold at
        /// least five controls.
        /// </summary>
        private void setPosition()
        {
            foreach (Panel pnl in m_ListPanelColor)
            {
                // Each colour swatch is given the first delete button's size. This lets the two
                // trailing controls of every row line up and centre with the same offset.
                pnl.Width = m_ListBtnDelete[0].Width;
                pnl.Height = m_ListBtnDelete[0].Height;
            }

            // ① 計算結果部・PS24A必要台数部
            grpResult.Font = new System.Drawing.Font(Font.Name, Font.Size + 1, FontStyle.Bold);
            // Both result groups use a bold font one point larger than the form's. The value
            // labels inside are then reset to the plain base font, so they do not pick up the bold
            // group font.
            grpPS24A.Font = new System.Drawing.Font(Font.Name, Font.Size + 1, FontStyle.Bold);
            foreach (Label lbl in new Label[] { lblHPeakPower, lblPeakPower, lblPeakCredit, lblHAvePower, lblAvePower, lblAveCredit,
                                                lblWhTitle, lblWhDisp, lblWhUnit, lblHFAN, lblFan, lblFanCredit, lblHNoFAN, lblNoFan, lblNoFanCredit })
            {
                lbl.Font = new System.Drawing.Font(Font.Name, Font.Size);
            }
            // ② ファイル読込グループ
            grpFileRead.Font = new System.Drawing.Font(Font.Name, Font.Size);

            // ③ グループの位置を設定（グループ内のラベルはデザイナーの位置のまま）
            lblOperationSetting.Location = new System.Drawing.Point(2, 3);
            // Each element is placed from the edges of the one before it: grpResult under the
            // heading label, grpPS24A to its right, and grpFileRead below it. Keep this order,
            // because every line reads Right or Bottom values set by the line above.
            grpResult.Location = new System.Drawing.Point(lblOperationSetting.Left, lblOperationSetting.Bottom + 3);
            grpPS24A.Location = new System.Drawing.Point(grpResult.Right + 5, grpResult.Top);
            // The requirement group is given grpResult's height so the two read as one row.
            grpPS24A.Height = grpResult.Height;

            // ファイル読込グループ
            grpFileRead.Location = new System.Drawing.Point(grpResult.Left, grpResult.Bottom + 5);

            // File rows stack under lblDisplay with 3 px gaps. The browse buttons define each
            // row's vertical position.
            m_ListBtnFileName[0].Top = lblDisplay.Bounds.Bottom + 3;
            for (int i = 1; i < 5; i++)
            {
                m_ListBtnFileName[i].Top = m_ListBtnFileName[i - 1].Bounds.Bottom + 3;
            }
            for (int i = 0; i < 5; i++)
            {
                // Every row control is centred vertically on its row's button, using row 0's
                // heights for all rows. For example, a button 23 px high and a check box 17 px
                // high give an offset of (23−17)/2 = 3 px; integer division rounds odd differences
                // down.
                m_ListCheckBox[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListCheckBox[0].Height) / 2;
                m_ListFileName[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListFileName[0].Height) / 2;
                m_ListPanelColor[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListPanelColor[0].Height) / 2;
                m_ListBtnDelete[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListBtnDelete[0].Height) / 2;
            }
            // Across each row, the controls are chained left to right with 8 px gaps: check box,
            // file name, browse button, swatch, delete button.
            for (int i = 0; i < 5; i++)
            {
                m_ListCheckBox[i].Left = 8;
                m_ListFileName[i].Left = m_ListCheckBox[i].Bounds.Right + 8;
                m_ListBtnFileName[i].Left = m_ListFileName[i].Bounds.Right + 8;
                m_ListPanelColor[i].Left = m_ListBtnFileName[i].Bounds.Right + 8;
                m_ListBtnDelete[i].Left = m_ListPanelColor[i].Bounds.Right + 8;
            }
            // The file group's size comes from the last row: its delete button's right edge plus
            // 8, and its browse button's bottom plus 3.
            grpFileRead.Width = m_ListBtnDelete[4].Right + 8;            
            grpFileRead.Height = m_ListBtnFileName[4].Bottom + 3;

            // 左パネルと右パネルのサイズを調整
            if (grpPS24A.Right - grpResult.Left < grpFileRead.Width)
            {
                // Whichever is narrower is widened to match the other: the top span from
                // grpResult's left to grpPS24A's right, or the file group. Both start at
                // grpResult.Left. For example, a top span of 400 and a file group of 450 make
                // grpPS24A 50 px wider, so its right edge meets grpFileRead's.
                grpPS24A.Width = grpFileRead.Right - grpPS24A.Left;
            }
            else
            {
                grpFileRead.Width = grpPS24A.Right - grpResult.Left;
            }

            // 比率固定用サイズを算出
            m_iDefSplitDistance = grpPS24A.Right + 8;
            // The left pane is sized to the widest content plus an 8 px margin. The same value is
            // stored for the resize clamp.
            scPowerCapacity.SplitterDistance = m_iDefSplitDistance;
        }

        /// <summary>
        /// This is the left pane width computed by setPosition; scPowerCapacity_Resize uses it as
        /// an upper bound, never as a lower one.
        /// </summary>
        private int m_iDefSplitDistance;

        /// <summary>
        /// [画面比率固定] 前画面最小化から復帰後に左部ペインを目標サイズに変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scPowerCapacity_Resize(object sender, EventArgs e)
        {
            // Nothing happens while the form is minimised; the clamp is applied on the Resize that
            // follows restoration.
            if (this.WindowState.Equals(FormWindowState.Minimized)) return;
            // The splitter is only ever pulled back to the stored width. A left pane narrower than
            // that is left alone.
            if (scPowerCapacity.SplitterDistance > m_iDefSplitDistance)
            {
                scPowerCapacity.SplitterDistance = m_iDefSplitDistance;            
            }
            pnlLinePowerV.Focus();

        }

        /// <summary>
        /// 表示時にグラフ領域の分割位置を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void CALF100_PowerCapacity_Shown(object sender, EventArgs e)
        {
            // The pane handlers are attached on Shown, which a form raises only the first time it
            // is displayed. Pane resizes during earlier layout therefore do not reach them.
            scChartArea.Panel1.Resize += new System.EventHandler(scChartArea_Panel1_Resize);
            scChartArea.Panel2.Resize += new System.EventHandler(scChartArea_Panel2_Resize);
            // The target is half the combined pane height; for example, panes of 200 and 201 give
            // 401/2 = 200. If the splitter is already there, it is moved one pixel instead, so the
            // panes change size in both cases and the newly attached handlers run.
            if (scChartArea.SplitterDistance != (scChartArea.Panel1.Height + scChartArea.Panel2.Height) / 2)
            {
                scChartArea.SplitterDistance = (scChartArea.Panel1.Height + scChartArea.Panel2.Height) / 2;
            }
            else
            {
                scChartArea.SplitterDistance++;
            }
            // The value stored here is the splitter distance actually reached, which can be one
            // more than the midpoint.
            m_iDefScChartAreaSplitDistance = scChartArea.SplitterDistance;
        }

        /// <summary>
        /// 重ね表示のフォント色を元に戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void tsbOverlayDisplay_MouseLeave(object sender, EventArgs e)
        {
            // Only the default and red schemes restore white text on leave; other schemes keep
            // whatever ForeColor the button has. sender must be a ToolStripButton or the cast
            // throws.
            if (Properties.Settings.Default.ColorSet == ColorSet.sDefault)
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
            else if (Properties.Settings.Default.ColorSet == ColorSet.sRed)
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
        }

        /// <summary>
        /// 重ね表示のフォント色を黒に変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void tsbOverlayDisplay_MouseEnter(object sender, EventArgs e)
        {
            // This is the counterpart of MouseLeave: the default and red schemes switch to black
            // text on hover, and the other schemes are left unchanged.
            if (Properties.Settings.Default.ColorSet == ColorSet.sDefault)
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
            else if (Properties.Settings.Default.ColorSet == ColorSet.sRed)
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Any exception during drawing or clearing is caught and ignored. In that case
            // m_bchrFirstOnPaint stays false, and the next paint tries again.
            try
            {
                // The circles are drawn once, on the first paint where the vertical cursor line is
                // visible. Until then, every paint clears both circle images. After the flag is
                // set, this override does nothing, and later redraws come from the pane resize
                // handlers.
                if (!m_bchrFirstOnPaint)
                {
                    if (pnlLinePowerV.Visible)
                    {
                        drawPowerCapacityCircle();
                        drawStatusCircle();
                        m_bchrFirstOnPaint = true;
                    }
                    else
                    {
                        // Circles are cleared by picture-box name; for the status chart only the
                        // first circle picture is cleared here.
                        clrCircle(m_picCirclePower.Name);
                        clrCircle(m_picCircleStatus[0].Name);
                    }
                }

            }
            catch
            {
            }
        }

        private void scPowerCapacity_Panel1_SizeChanged(object sender, EventArgs e)
        {
            pnlLinePowerV.Focus();
        }

        private void CALF100_PowerCapacity_ResizeBegin(object sender, EventArgs e)
        {
            // The flag is cleared for the whole drag, so the pane handlers skip work for each
            // intermediate size.
            m_bSizeChange = false;
        }

        private void CALF100_PowerCapacity_ResizeEnd(object sender, EventArgs e)
        {
            // The handlers are called directly once with the final size; passing null is
            // acceptable because they never read e. The flag stays true afterwards, so pane
            // resizes from other causes, such as maximising or moving the splitter, are handled
            // immediately.
            m_bSizeChange = true;
            scChartArea_Panel1_Resize(scChartArea.Panel1, null);
            scChartArea_Panel2_Resize(scChartArea.Panel2, null);
        }

        private void scChartArea_Panel1_Resize(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;

            if (m_bSizeChange)
            {

                // The title is rebuilt first because it sets chrPower's bounds, and the cursor
                // placement and plot-position steps below depend on them.
                DspPowerChartTitle();

                try
                {
                    // The vertical cursor is placed at the stored X value, and the low and high
                    // horizontal lines at their stored Y values. A failure here is ignored so the
                    // remaining layout still runs.
                    SetCursorLocation((decimal)m_dCurVValue, 0M, pnlLinePowerV, false);
                    SetCursorLocation((decimal)m_dCurVValue, (decimal)m_dCurHLoValue, pnlLinePowerLo, false);
                    SetCursorLocation((decimal)m_dCurVValue, (decimal)m_dCurHHiValue, pnlLinePowerHi, false);
                }
                catch
                {
                }

                if (pnlLinePowerV.Visible)
                {
                    drawPowerCapacityCircle();
                }

                // This overrides the Left set by DspPowerChartTitle: the chart is moved to the
                // title host's width plus 5 px.
                chrPower.Left = (ehPower.Width + 5);

                SetInnerPlotPosition(chrPower);

                // The chart's Tag holds its index into m_bChartResized and must parse as an
                // integer.
                m_bChartResized[int.Parse(chrPower.Tag.ToString())] = true;
            }
        }

        private void scChartArea_Panel2_Resize(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;

            if (m_bSizeChange)
            {

                DspStatusChartTitle();

                try
                {
                    // In the status pane only the vertical cursor line is repositioned.
                    SetCursorLocation((decimal)m_dCurVValue, 0M, pnlLinePowerV, false);
                }
                catch
                {
                }

                // The status circle is redrawn only while the second vertical cursor line is
                // visible.
                if (pnlLinePowerV2.Visible)
                {
                    drawStatusCircle();
                }

                chrStatus.Left = (ehStatus.Width + 5);

                SetInnerPlotPosition(chrStatus);

                m_bChartResized[int.Parse(chrStatus.Tag.ToString())] = true;
            }
        }

        private void DspPowerChartTitle()
        {
            // The title panel is a fixed 30 px wide and the pane's full height. The chart takes
            // the remaining width to its right.
            pnlPower.Width = 30;
            pnlPower.Height = scChartArea.Panel1.Height;
            chrPower.Left = pnlPower.Bounds.Right;
            chrPower.Width = scChartArea.Panel1.Width - chrPower.Left;
            chrPower.Height = scChartArea.Panel1.Height;

            // The old children are disposed before Clear, because Clear only removes them and each
            // resize would otherwise leave an ElementHost undisposed. ToList takes a snapshot
            // because disposing a control also removes it from the collection being enumerated.
            foreach (Control ctrlOld in pnlPower.Controls.Cast<Control>().ToList()) ctrlOld.Dispose();
            pnlPower.Controls.Clear();
            ElementHost eh = new ElementHost();
            pnlPower.Controls.Add(eh);
            eh.Dock = DockStyle.Fill;
            CALW901_Title commandBarPivotTable = new CALW901_Title();
            // m_sLanguage must parse as an integer index into TitlePower.
            commandBarPivotTable.setTitle(calculatorUI.lib.libUI.Const.CALF100.TitlePower[(int.Parse(m_sLanguage))]);
            commandBarPivotTable.setHeight(eh.Height);
            commandBarPivotTable.setWidth(eh.Width);
            eh.Child = commandBarPivotTable;
            eh.Size = pnlPower.Size;
            // Pixels are converted to points at 96 DPI, and the smaller of two limits is used. For
            // example, a 30 px wide, 400 px high host gives 30/96×72−3 = 19.5 and 400/96×72/10 =
            // 30, so the font size is 19.5.
            commandBarPivotTable.FontSize = Math.Min(eh.Width / 96.0 * 72 - 3, eh.Height / 96.0 * 72 / 10);
        }

        /// <summary>
        /// This mirrors DspPowerChartTitle for the status pane. m_sLanguage must likewise parse as
        /// an integer index into TitleStatus.
        /// </summary>
        private void DspStatusChartTitle()
        {
            pnlStatus.Width = 30;
            pnlStatus.Height = scChartArea.Panel2.Height;
            chrStatus.Left = pnlStatus.Bounds.Right;
            chrStatus.Width = scChartArea.Panel2.Width - chrStatus.Left;
            chrStatus.Height = scChartArea.Panel2.Height;

            foreach (Control ctrlOld in pnlStatus.Controls.Cast<Control>().ToList()) ctrlOld.Dispose();
            pnlStatus.Controls.Clear();
            ElementHost eh = new ElementHost();
            pnlStatus.Controls.Add(eh);
            eh.Dock = DockStyle.Fill;
            CALW901_Title commandBarPivotTable = new CALW901_Title();
            commandBarPivotTable.setTitle(calculatorUI.lib.libUI.Const.CALF100.TitleStatus[(int.Parse(m_sLanguage))]);
            commandBarPivotTable.setHeight(eh.Height);
            commandBarPivotTable.setWidth(eh.Width);

            eh.Child = commandBarPivotTable;
            eh.Size = pnlStatus.Size;
            commandBarPivotTable.FontSize = Math.Min(eh.Width / 96.0 * 72 - 3, eh.Height / 96.0 * 72 / 10);
        }

        /// <summary>
        /// グラフ上に現在表示されているグラフの中の最大値を取得する。
        /// </summary> 
        private void UpdateMaxValue()
        {
            // The series index i advances only for shown series. Series 0 is always counted (j ==
            // 0), then one more for each checked file box. With boxes 0 and 2 checked, series 1
            // and 2 belong to those files, so chrPower.Series must be ordered this way.
            m_dMaxAxisXSize = 0;
            m_dMaxPowerAxisYSize = 0;
            int i = 0;
            for (int j = 0; j < m_ListCheckBox.Length + 1; j++)
            {
                if (j == 0 || m_ListCheckBox[j - 1].Checked)
                {
                    if (chrPower.Series[i].Points.Count > 0)
                    {
                        // The X maximum is taken from each series' last point, which assumes
                        // points are added in ascending X. The Y maximum uses FindMaxByValue on
                        // Y1, rounded to three decimals away from zero.
                        m_dMaxAxisXSize = Math.Max(m_dMaxAxisXSize, chrPower.Series[i].Points[chrPower.Series[i].Points.Count - 1].XValue);
                        m_dMaxPowerAxisYSize = Math.Max(m_dMaxPowerAxisYSize, Math.Round(chrPower.Series[i].Points.FindMaxByValue("Y1").YValues[0], 3, MidpointRounding.AwayFromZero));
                    }
                    i++;
                }
            }
            // Strip line offsets are included so horizontal reference lines stay inside the Y
            // range.
            for (int k = 0; k < chrPower.ChartAreas[0].AxisY.StripLines.Count; k++)
            {
                m_dMaxPowerAxisYSize = Math.Max(m_dMaxPowerAxisYSize, Math.Round(chrPower.ChartAreas[0].AxisY.StripLines[k].IntervalOffset, 3, MidpointRounding.AwayFromZero));
            }
            // 25% headroom is added: a maximum of 8.0 becomes 10.0. If nothing is plotted and
            // there are no strip lines, the result is 0, and the axis maximum falls back to 1.
            m_dMaxPowerAxisYSize = Math.Round(m_dMaxPowerAxisYSize * 1.25, 3, MidpointRounding.AwayFromZero);
            if (m_dMaxPowerAxisYSize == 0)
            {
                // グラフがプロットされていない場合に、デフォルトでY軸最大値を1とする
                m_dMaxPowerAxisYSize = 1;
            }
        }

        /// <summary>
        /// 目盛線位置
        /// </summary>
        /// <param name="chart">任意のグラフ</param>
        private void SetInnerPlotPosition(CalculatorChart chart)
        {
            // The plot position is given in percent of the chart area, and 7000/size keeps the
            // margin near 70 px. For example, a width of 350 gives cx = 20, so the plot starts at
            // 20% and is 80% wide; a height of 700 gives cy = 10, so the plot height is 100−10−10
            // = 80%.
            int cx = 0, cy = 0;
            // チャート領域がない場合には何もしない
            if (chart.ChartAreas.Count == 0)
            {
                return;
            }
            // グラフ外枠のサイズが不正な場合にはデフォルト値で埋める
            if (chart.Width <= 0 || chart.Height <= 0)
            {
                // Non-positive sizes get fixed defaults. The early return also prevents the
                // divisions below from dividing by zero.
                chart.ChartAreas[0].InnerPlotPosition.X = 10.0f;
                chart.ChartAreas[0].InnerPlotPosition.Y = 10.0f;
                chart.ChartAreas[0].InnerPlotPosition.Width = 70.0f;
                chart.ChartAreas[0].InnerPlotPosition.Height = 60.0f;
                return;
            }
            cx = 7000 / chart.Width;
            cy = 7000 / chart.Height;
            // 算出結果が大きすぎる場合は固定値に置き換える
            if (cx >= 100)
            {
                // Widths of 70 px or less would give 100% or more, so a fixed 30% is used instead.
                cx = 30;
            }

            if (cy >= 90)
            {
                // Heights of 77 px or less give cy of 90 or more, which would leave no plot
                // height, so cy falls back to 30.
                cy = 30;
            }
            // 目盛線座標の領域
            chart.ChartAreas[0].InnerPlotPosition.X = cx;
            chart.ChartAreas[0].InnerPlotPosition.Y = 10.0f;
            chart.ChartAreas[0].InnerPlotPosition.Width = 100.0f - chart.ChartAreas[0].InnerPlotPosition.X;
            chart.ChartAreas[0].InnerPlotPosition.Height = 100.0f - chart.ChartAreas[0].InnerPlotPosition.Y - cy;
        }

        /// <summary>
        /// 充放電電力グラフ上の最大値、最小値を表示する
        /// </summary> 
        private void SetPowerLabelLocation(ref Label lblPowerSelect, double dPosX, double dPosY)
        {
            // The label goes 5 px right of the point, measured from chrStatus's position. If it
            // would spill past the pane's right edge, it moves to the point's left with a 5 px
            // gap, clamped at 0. For example, a point at 300, chart left 35 and label width 80 in
            // a 400 px pane give 340+80 > 400, so X becomes 255. Y sits 5 px above the point,
            // clamped at 0.
            int iLocationX = (int)dPosX + chrStatus.Location.X + 5;
            if (iLocationX + lblPowerSelect.Width > scChartArea.Panel2.Width)
            {
                iLocationX = (int)dPosX + chrStatus.Location.X + 5 - lblPowerSelect.Width - 5;
                if (iLocationX < 0)
                {
                    iLocationX = 0;
                }
            }
            lblPowerSelect.Location = new System.Drawing.Point(iLocationX, Math.Max((int)dPosY + chrStatus.Location.Y - lblPowerSelect.Height - 5, 0));
        }

        /// <summary>
        /// 状態表示グラフ上の各行の値を表示する
        /// </summary> 
        private void SetStatusLabelLocation(ref Label lblStatusSelect, double dPosX, double dPosY)
        {
            // The same placement rule as SetPowerLabelLocation applies, for a status row label.
            int iLocationX = (int)dPosX + chrStatus.Location.X + 5;
            if (iLocationX + lblStatusSelect.Width > scChartArea.Panel2.Width)
            {
                iLocationX = (int)dPosX + chrStatus.Location.X + 5 - lblStatusSelect.Width - 5;
                if (iLocationX < 0)
                {
                    iLocationX = 0;
                }
            }
            lblStatusSelect.Location = new System.Drawing.Point(iLocationX, Math.Max((int)dPosY + chrStatus.Location.Y - lblStatusSelect.Height - 5, 0));
        }

        /// <summary>
        /// Chartイベント
        /// </summary>
        /// <param name="sender">sender：イベントの呼出し元</param>
        /// <param name="e">イベントデータ</param>
        private void chart_AxisViewChanged(object sender, System.Windows.Forms.DataVisualization.Charting.ViewEventArgs e)
        {
            // 目盛間隔の調整
            chrPower.SetIntervalOffset();
            // Both charts are realigned together, whichever chart raised the view change.
            chrStatus.SetIntervalOffset();

            lblPowerSelect.Refresh();

            // Status value labels are found by name, lblStatusSelect_1 to lblStatusSelect_16,
            // across all nested controls; missing names are skipped.
            for (int iRowCnt = 1; iRowCnt <= 16; iRowCnt++)
            {
                Control[] ctrl = this.Controls.Find("lblStatusSelect_" + iRowCnt, true);
                if (ctrl.Length > 0)
                {
                    ctrl[0].Refresh();
                }
            }
        }

        /// <summary>
        /// マウスバーの形状を変更
        /// </summary>
        /// <param name="posMouse">posMouse：変更する形状</param>
        private void SetMousePointerOnChart(Point posMouse)
        {
            // The cursor is chosen by priority: a hand while any line is being dragged, default
            // while scrolling, default over a chart scrollbar, a hand near a visible cursor line,
            // and default otherwise.
            System.Windows.Forms.DataVisualization.Charting.Chart[] ArrayChart = { chrPower, chrStatus };
            Panel[] ArrayPnl = { pnlLinePowerLo, pnlLinePowerHi, pnlLinePowerV, pnlLinePowerV2 };

            if (m_bCurHDraggingLo || m_bCurHDraggingHi || m_bCurVDragging)
            {
                this.Cursor = Cursors.Hand;
                return;
            }
            if (m_bScroll)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // グラフ上のスクロールバー上にカーソルがある場合は、マウスポインタはデフォルトにする
            // スクロールバーの位置を算出
            foreach (System.Windows.Forms.DataVisualization.Charting.Chart chr in ArrayChart)
            {
                int iVMax;
                int iVMin;
                int iHMin;
                int iHMax;
                // If converting the view range to pixels throws, the cursor falls back to default
                // and the remaining checks are skipped.
                try
                {
                    iVMax = (int)(chr.ChartAreas[0].AxisY.ValueToPixelPosition(chr.ChartAreas[0].AxisY.ScaleView.ViewMaximum));
                    iVMin = (int)(chr.ChartAreas[0].AxisY.ValueToPixelPosition(chr.ChartAreas[0].AxisY.ScaleView.ViewMinimum));
                    iHMin = (int)(chr.ChartAreas[0].AxisX.ValueToPixelPosition(chr.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
                    iHMax = (int)(chr.ChartAreas[0].AxisX.ValueToPixelPosition(chr.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The plot corners are converted to this form's client coordinates, the frame in
                // which posMouse is compared.
                Point ptStart = this.PointToClient(chr.PointToScreen(new Point(iHMin, iVMax)));
                Point ptEnd = this.PointToClient(chr.PointToScreen(new Point(iHMax, iVMin)));

                if (chr.Visible && chr.ChartAreas[0].AxisX.ScrollBar.IsVisible)
                {
                    // The X scrollbar hit zone spans the plot width along its bottom edge and is
                    // as tall as the scrollbar size.
                    Rectangle rcAXisXScroll = new Rectangle();
                    rcAXisXScroll.X = ptStart.X;
                    rcAXisXScroll.Y = ptEnd.Y;
                    rcAXisXScroll.Width = ptEnd.X - ptStart.X;
                    rcAXisXScroll.Height = (int)(chr.ChartAreas[0].AxisX.ScrollBar.Size);
                    if (rcAXisXScroll.Contains(posMouse))
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                if (chr.Visible && chr.ChartAreas[0].AxisY.ScrollBar.IsVisible)
                {
                    Rectangle rcAXisYScroll = new Rectangle();
                    // The Y scrollbar hit zone sits just left of the plot and spans its height.
                    // Its width is taken from the X-axis scrollbar size.
                    rcAXisYScroll.X = ptStart.X - (int)(chr.ChartAreas[0].AxisX.ScrollBar.Size);
                    rcAXisYScroll.Y = ptStart.Y;
                    rcAXisYScroll.Width = (int)(chr.ChartAreas[0].AxisX.ScrollBar.Size);
                    rcAXisYScroll.Height = ptEnd.Y - ptStart.Y;
                    if (rcAXisYScroll.Contains(posMouse))
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            // 上限パネル、下限パネル上にカーソルがある場合は、マウスポインタは手に形して上下左右に動かせるアイコンを表示する。
            // パネルの位置を算出
            foreach (Panel pnl in ArrayPnl)
            {
                if (pnl.Visible)
                {
                    Point ptLocation = this.PointToClient(pnl.Parent.PointToScreen(pnl.Location));
                    Rectangle rcPnl;
                    // Each visible line panel gets a 13 px hit band centred on it. Wide panels are
                    // treated as horizontal lines (±6 px vertically); others as vertical lines (±6
                    // px horizontally).
                    if (pnl.Width > pnl.Height)
                    {
                        rcPnl = new Rectangle(ptLocation.X, ptLocation.Y - 6, pnl.Width, 13);
                    }
                    else
                    {
                        rcPnl = new Rectangle(ptLocation.X - 6, ptLocation.Y, 13, pnl.Height);
                    }
                    if (rcPnl.Contains(posMouse))
                    {
                        this.Cursor = Cursors.Hand;
                        return;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// ファイル読込部のチェックボックス横の色パネルをクリックした時のイベント
        /// </summary>        
        private void panelColor_Click(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;
            // The swatch's Tag holds its row index, 0 to 4. An empty colour from the dialog means
            // nothing was chosen, and the swatch stays unchanged.
            int iClickColorRow = int.Parse(pnl.Tag.ToString());
            Color clColor = MainForm.OpenColorDialog(pnl.BackColor);
            if (!clColor.IsEmpty)
            {
                pnl.BackColor = clColor;
                // Series are recoloured only while the row is checked. For row 2, that is
                // chrPower's "Series3_0" plus each chrStatus series "Series3_1" to "Series3_15"
                // whose m_ListAxisFLG_File flag is 1.
                if (m_ListCheckBox[iClickColorRow].Checked)
                {
                    string Series = "Series" + (iClickColorRow + 1) + "_0";
                    chrPower.Series[Series].Color = clColor;
                    for (int j = 1; j < 16; j++)
                    {
                        if (m_ListAxisFLG_File[iClickColorRow, j - 1] == 1)
                        {
                            Series = "Series" + (iClickColorRow + 1) + "_" + j;
                            chrStatus.Series[Series].Color = clColor;
                        }
                    }
                }
            }
        }
    }
}
