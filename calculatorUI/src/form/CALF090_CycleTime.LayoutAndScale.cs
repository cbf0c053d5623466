/*
 * Lays out the cycle-time form, sizes its chart axes, keeps the three charts scrolling together
 * and picks the mouse cursor over them. setPosition measures text to size labels, then places the
 * totals box, the section box, the five file rows and the charts. Each step reads earlier Bottom
 * and Right values. It also stores the splitter distance that scDetail_Resize later caps.
 * UpdateMaxValue finds the widest X across drawn series and gets each Y span from
 * GetFitScaleViewSize, which also sets that chart's Y axis limits. chr_PrePaint places the speed
 * cursor lines on the first paint and reruns calcCycleTime while no scroll is in progress.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Drawing;
using System.Windows.Forms;
using static calculatorUI.lib.libUI.Const;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;

namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : common.MdiTopForm
    {
        #region イベント処理
        /// <summary>
        /// Order matters throughout: each Location, Top or Left below reads the Bottom or Right of
        /// controls placed earlier, so moving a block changes everything after it.
        /// </summary>
        private void setPosition()
        {
            // 合計値
            grpAll.Font = new Font(this.Font.Name, this.Font.Size + 1, FontStyle.Bold);
            lblAllCycleTime.Font = new Font(this.Font.Name, this.Font.Size + 1, FontStyle.Bold);
            lblAllLoadFactor.Font = new Font(this.Font.Name, this.Font.Size + 1, FontStyle.Bold);
            lblCycleTimeTotal.Font = new Font(this.Font.Name, this.Font.Size + 1, FontStyle.Bold);
            lblLoadFactorTotal.Font = new Font(this.Font.Name, this.Font.Size + 1, FontStyle.Bold);
            // Value labels are wide enough for the sample "999.999" plus 8 px, and the other three
            // value labels copy this width so both boxes' value columns match.
            lblCycleTimeTotal.Width = comFuncUI.getTextWidth(lblCycleTimeTotal.CreateGraphics(), lblCycleTimeTotal.Font, "999.999") + 8;
            lblLoadFactorTotal.Width = lblCycleTimeTotal.Width;
            lblCycleTime.Width = lblCycleTimeTotal.Width;
            lblLoadFactor.Width = lblCycleTimeTotal.Width;
            lblAllCycleTime.Width = comFuncUI.getTextWidth(lblAllCycleTime.CreateGraphics(), lblAllCycleTime.Font, "999.999");
            lblAllLoadFactor.Width = lblAllCycleTime.Width;

            // 描画チェックボックス
            foreach(Panel label in m_ListPanelColor) {
                label.Width = m_ListBtnDelete[0].Width;
                label.Height = m_ListBtnDelete[0].Height;
            }

            lblAxisName.Location = new Point(2, 3);
            lblOperationSetting.Location = new Point(2, lblAxisName.Location.Y + lblAxisName.Height + 8);
            grpAll.Location = new Point(2, lblOperationSetting.Location.Y + lblOperationSetting.Height + 3);
            // The first value row starts one text line down, which leaves room for the group box
            // caption above it.
            lblCycleTimeTotal.Top = comFuncUI.getTextHeight(lblCycleTimeTotal.CreateGraphics(), lblCycleTimeTotal.Font, "0");
            // Captions and unit labels are centred on their value label: for example, a value
            // label 24 px high and a caption 18 px high give an offset of (24 - 18) / 2 = 3 px.
            lblAllCycleTime.Top = lblCycleTimeTotal.Top + (lblCycleTimeTotal.Height - lblAllCycleTime.Height) / 2;
            lblAllCycleTimeCredit.Top = lblCycleTimeTotal.Top + (lblCycleTimeTotal.Height - lblAllCycleTimeCredit.Height) / 2;
            lblLoadFactorTotal.Top = lblCycleTimeTotal.Bottom + 8;
            lblAllLoadFactor.Top = lblLoadFactorTotal.Top + (lblLoadFactorTotal.Height - lblAllLoadFactor.Height) / 2;
            lblAllLoadFactorCredit.Top = lblLoadFactorTotal.Top + (lblLoadFactorTotal.Height - lblAllLoadFactorCredit.Height) / 2;

            lblAllCycleTime.Left = 8;
            lblAllLoadFactor.Left = 8;
            // The value column starts 8 px after the wider caption: for example, captions at Left
            // 8 with widths 50 and 62 give iMaxLeft = 8 + 62 + 8 = 78.
            int iMaxLeft = lblAllCycleTime.Location.X + lblAllCycleTime.Width;
            if(lblAllLoadFactor.Location.X + lblAllLoadFactor.Width > iMaxLeft) {
                iMaxLeft = lblAllLoadFactor.Location.X + lblAllLoadFactor.Width;
            }
            iMaxLeft += 8;
            lblAllCycleTime.Left = 8;
            lblCycleTimeTotal.Left = iMaxLeft;
            lblAllCycleTimeCredit.Left = lblCycleTimeTotal.Right + 8;
            lblAllLoadFactor.Left = 8;
            lblLoadFactorTotal.Left = iMaxLeft;
            lblAllLoadFactorCredit.Left = lblLoadFactorTotal.Right + 8;
            // The box extends one "0" character past the cycle-time unit label, and its bottom
            // sits a third of a text line below the load-factor row.
            grpAll.Width = lblAllCycleTimeCredit.Right + comFuncUI.getTextWidth(lblAllCycleTimeCredit.CreateGraphics(), lblAllCycleTimeCredit.Font, "0");
            grpAll.Height = lblLoadFactorTotal.Bottom + comFuncUI.getTextHeight(lblLoadFactorTotal.CreateGraphics(), lblLoadFactorTotal.Font, "0") / 3;

            // 区間
            grpSection.Location = new Point(grpAll.Location.X + grpAll.Width + 8, grpAll.Location.Y);
            // Section values share the totals' top, so the rows of the two side-by-side boxes line
            // up.
            lblCycleTime.Top = lblCycleTimeTotal.Top;
            lblSectionCycleTime.Top = lblCycleTime.Top + (lblCycleTime.Height - lblSectionCycleTime.Height) / 2;
            lblSectionCycleTimeCredit.Top = lblCycleTime.Top + (lblCycleTime.Height - lblSectionCycleTimeCredit.Height) / 2;
            lblLoadFactor.Top = lblCycleTime.Bottom + 8;
            lblSectionLoadFactor.Top = lblLoadFactor.Top + (lblLoadFactor.Height - lblSectionLoadFactor.Height) / 2;
            lblSectionLoadFactorCredit.Top = lblLoadFactor.Top + (lblLoadFactor.Height - lblSectionLoadFactorCredit.Height) / 2;

            // This is the same column rule as the totals box, applied to the section captions.
            lblSectionCycleTime.Left = 8;
            lblSectionLoadFactor.Left = 8;
            iMaxLeft = lblSectionCycleTime.Location.X + lblSectionCycleTime.Width;
            if(lblSectionLoadFactor.Location.X + lblSectionLoadFactor.Width > iMaxLeft) {
                iMaxLeft = lblSectionLoadFactor.Location.X + lblSectionLoadFactor.Width;
            }
            iMaxLeft += 8;
            lblSectionCycleTime.Left = 8;
            lblCycleTime.Left = iMaxLeft;
            lblSectionCycleTimeCredit.Left = lblCycleTime.Right + 8;
            lblSectionLoadFactor.Left = 8;
            lblLoadFactor.Left = iMaxLeft;
            lblSectionLoadFactorCredit.Left = lblLoadFactor.Right + 8;
            // The right margin is again one "0" wide, measured with the totals unit label's font,
            // and the height copies the totals box.
            grpSection.Width = lblSectionCycleTimeCredit.Right + comFuncUI.getTextWidth(lblAllCycleTimeCredit.CreateGraphics(), lblAllCycleTimeCredit.Font, "0");
            grpSection.Height = grpAll.Height;

            //--- ファイルインポート
            grpFileRead.Location = new Point(2, grpAll.Location.Y + grpAll.Height + 5);
            // The caption sits at a fixed offset inside the file box, and the first file row
            // starts 8 px under it.
            lblDisplay.Location = new Point(2, 21);
            m_ListBtnFileName[0].Top = lblDisplay.Bounds.Bottom + 8;
            // The file rows are stacked 8 px apart. These loops index 0 to 4, so each row list
            // must hold at least five entries.
            for(int i = 1; i < 5; i++) {
                m_ListBtnFileName[i].Top = m_ListBtnFileName[i - 1].Bounds.Bottom + 8;
            }
            for(int i = 0; i < 5; i++) {
                // Every row is centred using the heights of row 0's controls, so all rows are
                // expected to use controls of the same height.
                m_ListCheckBox[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListCheckBox[0].Height) / 2;
                m_ListFileName[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListFileName[0].Height) / 2;
                m_ListPanelColor[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListPanelColor[0].Height) / 2;
                m_ListBtnDelete[i].Top = m_ListBtnFileName[i].Top + (m_ListBtnFileName[0].Height - m_ListBtnDelete[0].Height) / 2;
            }
            // From left to right each row reads checkbox, file name, file button, colour swatch
            // and delete button, with 8 px between them.
            for(int i = 0; i < 5; i++) {
                m_ListCheckBox[i].Left = 8;
                m_ListFileName[i].Left = m_ListCheckBox[i].Bounds.Right + 8;
                m_ListBtnFileName[i].Left = m_ListFileName[i].Bounds.Right + 8;
                m_ListPanelColor[i].Left = m_ListBtnFileName[i].Bounds.Right + 8;
                m_ListBtnDelete[i].Left = m_ListPanelColor[i].Bounds.Right + 8;
            }
            // The box is sized from the fifth row's delete button and file button.
            grpFileRead.Width = m_ListBtnDelete[4].Right + 8;
            grpFileRead.Height = m_ListBtnFileName[4].Bottom + 8;

            // The narrower of the section box and the file box is widened so both end at the same
            // right edge. For example, a section Right of 300 and a file Right of 340 make the
            // section width 340 - grpSection.Left.
            if(grpSection.Right < grpFileRead.Right) {
                grpSection.Width = grpFileRead.Right - grpSection.Left;
            } else {
                grpFileRead.Width = grpSection.Right - grpFileRead.Left;
            }

            //--- チャートの座標
            pnlSpeed.Location = new Point(3, 3);
            // The speed, position and PEND panels are stacked vertically, 6 px apart.
            pnlPosition.Location = new Point(3, pnlSpeed.Location.Y + pnlSpeed.Height + 6);
            pnlPEND.Location = new Point(3, pnlPosition.Location.Y + pnlPosition.Height + 6);

            // The splitter sits 8 px right of the section box, and this value is kept as the limit
            // that scDetail_Resize enforces.
            m_iDefSplitDistance = grpSection.Right + 8;
            scDetail.SplitterDistance = m_iDefSplitDistance;
        }

        private void scDetail_Resize(object sender, EventArgs e)
        {
            // While the form is minimized, the splitter is left untouched.
            if(WindowState == FormWindowState.Minimized) {
                return;
            }

            // The splitter is only pulled back. A distance at or below the layout default stays as
            // it is.
            if(scDetail.SplitterDistance > m_iDefSplitDistance) {
                scDetail.SplitterDistance = m_iDefSplitDistance;
            }
        }

        private void pnlChart_MouseDown(object sender, MouseEventArgs e)
        {
            Panel pnlChart = (Panel)sender;
            // A right-click opens the chart cursor menu at the click point, given in the clicked
            // panel's coordinates.
            if(e.Button == MouseButtons.Right) {
                Point locationCursor = new Point(e.X, e.Y);
                cmsChartCursor.Show(pnlChart, locationCursor);
            }
        }

        private void tsbOverlayDisplay_MouseEnter(object sender, EventArgs e)
        {
            // Both known colour sets turn the button text black on hover. Any other colour set
            // leaves ForeColor unchanged.
            if(Properties.Settings.Default.ColorSet.Equals(ColorSet.sDefault)) {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }else if(Properties.Settings.Default.ColorSet.Equals(ColorSet.sRed)) {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
        }

        private void tsbOverlayDisplay_MouseLeave(object sender, EventArgs e)
        {
            // When the pointer leaves, the text turns white under the same two colour sets.
            if(Properties.Settings.Default.ColorSet.Equals(ColorSet.sDefault)) {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }else if(Properties.Settings.Default.ColorSet.Equals(ColorSet.sRed)) {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
        }

        private void chr_PrePaint(object sender, System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs e)
        {
            System.Windows.Forms.DataVisualization.Charting.Chart chart = (System.Windows.Forms.DataVisualization.Charting.Chart)sender;
            // Any exception raised in this handler is caught and ignored, so painting goes on.
            try {
                // The speed cursor lines are placed at 0 and at the current maximum X only once.
                // m_bPre1stSpeed stops this from running again.
                if(chart.Equals(chrSpeed) && !m_bPre1stSpeed) {
                    // 速度グラフは、初期表示の時のみ(前回開いた時と同じ範囲に設定)
                    SetCursorLocation(decimal.Zero, pnlLineSpeedLo, false);
                    SetCursorLocation((decimal)m_dMaxAxisXSize, pnlLineSpeedHi, false);
                    m_dHiValue = m_dMaxAxisXSize;
                    m_bPre1stSpeed = true;
                }
                // スクロール、ズーム中は止める
                if(!m_bScroll) {
                    // calcCycleTime runs here only when m_ChartLabel is not a child of the chart
                    // being painted.
                    if(m_ChartLabel.Parent != chart) {
                        calcCycleTime();
                    }
                }
            } catch {
                // 何もしない
            }
        }

        private void scDetail_Panel1_SizeChanged(object sender, EventArgs e)
        {
            // 移動線が消えるので、フォーカスを移して移動バーを再表示
            pnlLineSpeedLo.Focus();
        }

        private void CALF090_CycleTime_ResizeBegin(object sender, EventArgs e)
        {
            // m_bSizeChange stays false while the user drags the window edge and becomes true at
            // the end.
            m_bSizeChange = false;
        }

        private void CALF090_CycleTime_ResizeEnd(object sender, EventArgs e)
        {
            // The panel handler then runs once with null EventArgs, so it must not read e.
            m_bSizeChange = true;
            scDetail_Panel2_SizeChanged(scDetail.Panel2, null);
        }

        private void UpdateMaxValue()
        {
            // The maximum is reset to 0 first. If no included series has points, it stays 0.
            m_dMaxAxisXSize = 0;
            // 横軸で、最大のX座標を取る
            for(int i = 0; i < chrSpeed.Series.Count; i++) {
                // データ全部か描画チェックしてあったら取得
                if(i == 0 || m_ListCheckBox[i - 1].Checked) {
                    // Series 0 is always included, and series i is included when checkbox i - 1 is
                    // checked. The X of a series' last point is taken as its extent.
                    if(chrSpeed.Series[i].Points.Count > 0) {
                        m_dMaxAxisXSize = Math.Max(m_dMaxAxisXSize, chrSpeed.Series[i].Points[chrSpeed.Series[i].Points.Count - 1].XValue);
                    }
                }
            }

            // Besides returning the spans, these calls rewrite the Y axis Minimum and Maximum of
            // both charts.
            m_dMaxSpeedAxisYSize = GetFitScaleViewSize(chrSpeed);
            m_dMaxPositionAxisYSize = GetFitScaleViewSize(chrPosition);

        }

        /// <summary>
        /// The Y limits are refined until the interval from chart.GetInterval stops changing, and
        /// the visible span is returned.
        /// </summary>
        private double GetFitScaleViewSize(common.CalculatorChart chart)
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea area = chart.ChartAreas[0];
            double dOldInterval = -1, dMin, dMax;
            // 最大最小を取得
            if(area == chrSpeed.ChartAreas[0]) {
                // Speed limits apply only when the chart is chrSpeed. Every other chart gets the
                // position limits.
                dMin = (double)m_decMinSpeed;
                dMax = (double)m_decMaxSpeed;
            } else {
                dMin = (double)m_decMinPosition;
                dMax = (double)m_decMaxPosition;
            }

            // Both limits are widened by 5% for headroom: a max of 200 becomes 210 and a min of
            // -50 becomes -52.5. Zero stays zero.
            dMin *= 1.05;
            dMax *= 1.05;

            // When a scaled limit still equals the stored speed limit, as happens for 0, it is
            // pushed 0.01 outward.
            if(dMin == (double)m_decMinSpeed) {
                dMin -= 0.01;
            }
            if(dMax == (double)m_decMaxSpeed) {
                dMax += 0.01;
            }

            double dInterval = chart.GetInterval(dMin, dMax);

            while(dOldInterval != dInterval) {
                dOldInterval = dInterval;

                // 可視座標設定
                area.AxisY.Maximum = Math.Round((((int)(dMax / dOldInterval)) + 1) * dOldInterval, 3);
                // 正負場合分けして上下限設定
                if(dMax < 0) {
                    // An all-negative range gets a top of 0.
                    area.AxisY.Maximum = 0;
                    // The minimum is the next whole interval below dMin: for example, -52.5 with
                    // interval 50 gives (-1 - 1) * 50 = -100.
                    area.AxisY.Minimum = Math.Round((((int)(dMin / dOldInterval)) - 1) * dOldInterval, 3);
                } else if(dMin > 0) {
                    // An all-positive range gets a bottom of 0.
                    area.AxisY.Minimum = 0;
                } else {
                    area.AxisY.Minimum = Math.Round((((int)(dMin / dOldInterval)) - 1) * dOldInterval, 3);
                }

                // The interval is recomputed for the new limits. The loop stops when it shrinks,
                // reaches the last entry of ListTickMarksInterval, or matches the previous one.
                dInterval = chart.GetInterval(area.AxisY.Minimum, area.AxisY.Maximum);
                if(dInterval < dOldInterval || dInterval == chart.ListTickMarksInterval[chart.ListTickMarksInterval.Length - 1]) {
                    break;
                }
            }
            // With the example limits, the span is 250 - (-100) = 350.
            return area.AxisY.Maximum - area.AxisY.Minimum;
        }


        private void chart_AxisViewChanged(object sender, System.Windows.Forms.DataVisualization.Charting.ViewEventArgs e)
        {
            // スクロールバー表示状態更新
            double dPosition =((System.Windows.Forms.DataVisualization.Charting.Chart)sender).ChartAreas[0].AxisX.ScaleView.Position;
            // Whichever chart scrolled, its X view position is copied to all three, and each one
            // then recomputes its interval offset and redraws.
            chrSpeed.ChartAreas[0].AxisX.ScaleView.Position = dPosition;
            chrPosition.ChartAreas[0].AxisX.ScaleView.Position = dPosition;
            chrPEND.ChartAreas[0].AxisX.ScaleView.Position = dPosition;

            chrSpeed.SetIntervalOffset();
            chrPosition.SetIntervalOffset();
            chrPEND.SetIntervalOffset();

            chrSpeed.Refresh();
            chrPosition.Refresh();
            chrPEND.Refresh();
        }

        private void SetInnerPlotPosition(common.CalculatorChart chart)
        {
            int iChartCut = 0, iCut = 0;
            // 初回はchartArea設定前に評価されるため
            if(chart.ChartAreas.Count == 0) {
                return;
            }
            // A chart with zero or negative size gets fixed plot percentages, which also keeps the
            // divisions below from dividing by zero.
            if(chart.Width <= 0 || chart.Height <= 0) {
                chart.ChartAreas[0].InnerPlotPosition.X = 10.00f;
                chart.ChartAreas[0].InnerPlotPosition.Y = 10.00f;
                chart.ChartAreas[0].InnerPlotPosition.Width = 70.00f;
                chart.ChartAreas[0].InnerPlotPosition.Height = 60.00f;
                return;
            }
            // The margins are percentages that shrink as the chart grows, using integer division:
            // 800 px wide gives 8000 / 800 = 10%, and 400 px high gives 6000 / 400 = 15%.
            iChartCut = 8000 / chart.Width;
            iCut = 6000 / chart.Height;
            // Very small charts get a 30% margin instead: below about 81 px wide, or about 63 px
            // high.
            if(iChartCut >= 100) { iChartCut = 30; }
            if(iCut >= 95) { iCut = 30; }
            chart.ChartAreas[0].InnerPlotPosition.X = iChartCut;
            chart.ChartAreas[0].InnerPlotPosition.Y = 5.00f;                // 上部固定値
            // The plot fills what remains: with the example, width = 100 - 10 = 90 and height =
            // 100 - 5 - 15 = 80.
            chart.ChartAreas[0].InnerPlotPosition.Width = 100.00f - (chart.ChartAreas[0].InnerPlotPosition.X);
            chart.ChartAreas[0].InnerPlotPosition.Height = 100.00f - (chart.ChartAreas[0].InnerPlotPosition.Y) - iCut;
        }
        #endregion

        #region 補助関数
        /// <summary>
        /// posMouse is in form client coordinates, since every area it is compared with is
        /// converted through PointToClient.
        /// </summary>
        private void SetMousePointerOnChart(Point posMouse)
        {
            common.CalculatorChart[] listChart = { chrSpeed, chrPosition, chrPEND };
            Panel[] pnlSelect = { pnlLineSpeedLo, pnlLineSpeedHi, pnlLinePositionLo, pnlLinePositionHi, pnlLinePENDLo, pnlLinePENDHi };
            // ドラッグ中の場合はハンド型のカーソルに
            if(m_bDraggingHi || m_bDraggingLo) {
                // A cursor line drag shows a hand. A chart scroll or zoom shows the default
                // cursor, so no cursor line is grabbed.
                Cursor = Cursors.Hand;
                return;
            } else if(m_bScroll) {  // ドラッグ中は通常カーソル。移動バーを持っていかないように
                Cursor = Cursors.Default;
                return;
            }
            // チャートのスクロールバー上にいる場合は通常カーソル
            foreach(System.Windows.Forms.DataVisualization.Charting.Chart chart in listChart) {
                int iChartMaxY, iChartMinY, iChartMinX, iChartMaxX;
                try {
                    // These are the pixel edges of each chart's visible view. If any conversion
                    // throws, the cursor is set to default and checking stops.
                    iChartMaxY = (int)chart.ChartAreas[0].AxisY.ValueToPixelPosition(chart.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                    iChartMinY = (int)chart.ChartAreas[0].AxisY.ValueToPixelPosition(chart.ChartAreas[0].AxisY.ScaleView.ViewMinimum);
                    iChartMinX = (int)chart.ChartAreas[0].AxisX.ValueToPixelPosition(chart.ChartAreas[0].AxisX.ScaleView.ViewMinimum);
                    iChartMaxX = (int)chart.ChartAreas[0].AxisX.ValueToPixelPosition(chart.ChartAreas[0].AxisX.ScaleView.ViewMaximum);
                } catch {
                    Cursor = Cursors.Default;
                    return;
                }
                // locationMaxMax is the plot's top-left corner and locationMaxMin its bottom-right
                // corner, both mapped to form coordinates.
                Point locationMaxMax = PointToClient(chart.PointToScreen(new Point(iChartMinX, iChartMaxY)));
                Point locationMaxMin = PointToClient(chart.PointToScreen(new Point(iChartMaxX, iChartMinY)));
                // 可視化状態か
                if(chart.Visible) {
                    // 横スクロール
                    if(chart.ChartAreas[0].AxisX.ScrollBar.IsVisible) {
                        // The horizontal scroll bar area is a strip directly below the plot, as
                        // wide as the plot and as tall as the scroll bar size.
                        Rectangle rectXScroll = new Rectangle();
                        rectXScroll.X = locationMaxMax.X;
                        rectXScroll.Y = locationMaxMin.Y;
                        rectXScroll.Width = locationMaxMin.X - locationMaxMax.X;
                        rectXScroll.Height = (int)chart.ChartAreas[0].AxisX.ScrollBar.Size;
                        // スクロールバーエリアか
                        if(rectXScroll.Contains(posMouse)) {
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                    //縦スクロール
                    if(chart.ChartAreas[0].AxisY.ScrollBar.IsVisible) {
                        // The vertical scroll bar area is a strip left of the plot, sized with the
                        // X axis scroll bar size.
                        Rectangle rectYScroll = new Rectangle();
                        rectYScroll.X = locationMaxMax.X - (int)chart.ChartAreas[0].AxisX.ScrollBar.Size;
                        rectYScroll.Y = locationMaxMax.Y;
                        rectYScroll.Width = (int)chart.ChartAreas[0].AxisX.ScrollBar.Size;
                        rectYScroll.Height = locationMaxMin.Y - locationMaxMax.Y;
                        // スクロールバーエリアか
                        if(rectYScroll.Contains(posMouse)) {
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
            }
            foreach(Panel pnl in pnlSelect) {
                if(pnl.Visible) {
                    Point locationControl = PointToClient(pnl.Parent.PointToScreen(pnl.Location));
                    // Each visible cursor line can be grabbed in a band 13 px wide, from 6 px left
                    // of the panel's left edge.
                    Rectangle rect = new Rectangle(locationControl.X - 6, locationControl.Y, 13, pnl.Height);
                    if(rect.Contains(posMouse)) {
                        Cursor = Cursors.Hand;
                        return;
                    }
                }
            }
            // Anywhere else, the default cursor is shown.
            Cursor = Cursors.Default;
        }


        #region ファイル操作関数
        private void panelColor_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            // The swatch's Tag holds its row index as text, and int.Parse throws if it isn't
            // numeric.
            int index = int.Parse(panel.Tag.ToString());
            Color color = MainForm.OpenColorDialog(panel.BackColor);
            // An empty colour leaves the swatch and the series unchanged.
            if(!color.IsEmpty) {
                panel.BackColor = color;
                if(m_ListCheckBox[index].Checked) {
                    // Row index 0 maps to "Series1", matching UpdateMaxValue where series i pairs
                    // with checkbox i - 1. If the row is unchecked, only the swatch changes
                    // colour.
                    string strChartName = "Series" + (index + 1);
                    chrSpeed.Series[strChartName].Color = color;
                    chrPosition.Series[strChartName].Color = color;
                    chrPEND.Series[strChartName].Color = color;
                }
            }
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, and the
            // base form is disposed in both cases.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
