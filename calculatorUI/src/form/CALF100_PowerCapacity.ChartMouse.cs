/*
 * Handles mouse input on the linked charts chrPower and chrStatus: dragging the Lo, Hi and
 * vertical cursors, a crosshair with a value label while the left button is held on chrPower,
 * wheel zoom and scroll, and context menus. Shared flags (m_bCurHDraggingLo, m_bCurHDraggingHi,
 * m_bCurVDragging, m_bMouse_Down, m_bScroll) are set on press, read on move and paint, and cleared
 * on release, so the down-move-up order matters. After each change, one chart's X view position is
 * copied to the other. The power and status labels and circle markers are then redrawn from the
 * first result row whose Time is at or after m_dCurrentX.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using calculatorUI.Properties;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.CalcResult;
using static calculatorUI.lib.libUI.Const;
using Const = calculatorUI.lib.libUI.Const;
using calculatorUI.common;
using System.Windows.Forms.DataVisualization.Charting;

namespace calculatorUI.form
{
    /// <summary>
    /// 24V電源容量 計算結果画面（チャートのマウス操作・選択表示）
    /// </summary>
    public partial class CALF100_PowerCapacity : MdiTopForm
    {
        /// <summary>
        /// チャートマウスダウンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            // The whole handler runs inside one try whose catch discards any exception, so a
            // failure part-way leaves only the flags set before it.
            try
            {

                // The cursor panel origins and the click point are all converted to form client
                // coordinates, so they can be compared directly even though the panels and the
                // charts have different parents.
                Point LowerPoint = this.PointToClient(pnlLinePowerLo.Parent.PointToScreen(pnlLinePowerLo.Location));
                Point UpperPoint = this.PointToClient(pnlLinePowerHi.Parent.PointToScreen(pnlLinePowerHi.Location));
                Point curVPoint = this.PointToClient(pnlLinePowerV.Parent.PointToScreen(pnlLinePowerV.Location));
                Point curVPoint2 = this.PointToClient(pnlLinePowerV2.Parent.PointToScreen(pnlLinePowerV2.Location));

                Point hitCurPoint = this.PointToClient(((Chart)sender).PointToScreen(e.Location));

                Point cPos = pnlLinePowerLo.Parent.PointToScreen(pnlLinePowerLo.Location);
                Point tPos = ((Chart)sender).PointToScreen(e.Location);

                // The press location is stored before any early return, so chart_PostPaint and
                // chart_MouseMove start from this point.
                m_MousePoint = e.Location;

                // Cursor grabbing is tested only when no scroll is in progress.
                if (!m_bScroll)
                {
                    // The hit band for a horizontal cursor is the panel's full width and 6 pixels
                    // above and below its top edge. For example, a Lo panel at Y=200 is grabbed by
                    // clicks from Y=194 to Y=206. This applies only while horizontal cursors are
                    // enabled (m_bHCur).
                    if (hitCurPoint.X >= LowerPoint.X && hitCurPoint.X <= LowerPoint.X + pnlLinePowerLo.Width &&
                        hitCurPoint.Y >= LowerPoint.Y - 6 && hitCurPoint.Y <= LowerPoint.Y + 6 && m_bHCur)
                    {
                        m_bCurHDraggingLo = true;
                    }

                    if (hitCurPoint.X >= UpperPoint.X && hitCurPoint.X <= UpperPoint.X + pnlLinePowerHi.Width &&
                        hitCurPoint.Y >= UpperPoint.Y - 6 && hitCurPoint.Y <= UpperPoint.Y + 6 && m_bHCur)
                    {
                        m_bCurHDraggingHi = true;
                    }
                    // Vertical cursors are tested only when neither horizontal cursor was grabbed,
                    // so a click where a horizontal line and a vertical line cross picks the
                    // horizontal one.
                    if (!m_bCurHDraggingLo && !m_bCurHDraggingHi)
                    {
                        // The vertical hit band is 6 pixels either side of the panel's left edge,
                        // over its height.
                        if (hitCurPoint.X >= curVPoint.X - 6 && hitCurPoint.X <= curVPoint.X + 6 &&
                        hitCurPoint.Y >= curVPoint.Y && hitCurPoint.Y < curVPoint.Y + pnlLinePowerV.Height && m_bVCur)
                        {
                            m_bCurVDragging = true;
                        }

                        // Both vertical panels set the same m_bCurVDragging flag, so grabbing
                        // either one starts the same vertical drag.
                        if (hitCurPoint.X >= curVPoint2.X - 6 && hitCurPoint.X <= curVPoint2.X + 6 &&
                            hitCurPoint.Y >= curVPoint2.Y && hitCurPoint.Y < curVPoint2.Y + pnlLinePowerV.Height && m_bVCur)
                        {
                            m_bCurVDragging = true;
                        }
                    }

                    // When the Lo and Hi bands overlap, the click's position relative to Hi's top
                    // decides which one wins. For example, with Hi at Y=100 and Lo at Y=104, a
                    // click at Y=98 keeps Hi and a click at Y=102 keeps Lo.
                    if (m_bCurHDraggingLo && m_bCurHDraggingHi)
                    {
                        if (hitCurPoint.Y < UpperPoint.Y)
                        {
                            m_bCurHDraggingLo = false;
                        }
                        else
                        {
                            m_bCurHDraggingHi = false;
                        }
                    }

                    // A grabbed cursor consumes the press: no crosshair label, hit test or context
                    // menu follows, and m_bMouse_Down is left unchanged.
                    if (m_bCurHDraggingLo || m_bCurHDraggingHi || m_bCurVDragging)
                    {
                        return;
                    }

                }

                m_bMouse_Down = true;

                Chart chart = (Chart)sender;

                // Focus matters here because chart_PostPaint draws the crosshair only while
                // chrPower has focus.
                chart.Focus();

                HitTestResult hit = chart.HitTest(e.X, e.Y);

                switch (e.Button)
                {
                    case MouseButtons.Left:
                        if (chart == chrPower)
                        {
                            if (hit.ChartElementType == ChartElementType.DataPoint ||
                                hit.ChartElementType == ChartElementType.PlottingArea || hit.ChartElementType == ChartElementType.Gridlines)
                            {
                                // A new label is created on each left press over chrPower's plot,
                                // data points or grid lines. chart_MouseMove positions and fills
                                // it, and chart_MouseUp removes it from the chart.
                                m_ChartLabel = new Label();
                                m_ChartLabel.Name = "lblChart";
                                m_ChartLabel.BorderStyle = BorderStyle.FixedSingle;
                                m_ChartLabel.AutoSize = true;
                                m_ChartLabel.BackColor = System.Drawing.Color.White;
                                m_ChartLabel.BringToFront();
                                chart.Controls.Add(m_ChartLabel);
                            }
                        }

                        // Clicking the page area of a scroll bar refreshes the power value label.
                        // Only chrPower is handled here.
                        if (hit.ChartElementType == ChartElementType.ScrollBarLargeDecrement ||
                            hit.ChartElementType == ChartElementType.ScrollBarLargeIncrement)
                            {
                            switch (chart.Name)
                            {
                                case "chrPower":
                                    drawSelectingPower();
                                    break;
                            }
                            
                        }
                        break;
                    case MouseButtons.Right:
                        Point p = new Point(e.X, e.Y);

                        // A right click on a data point of a series whose name does not start with
                        // Series0 opens cmsChart and records the line number from the seventh
                        // character of the name. For example, a series named Series3_0 gives
                        // m_iSelectLine 3.
                        if (hit.ChartElementType == ChartElementType.DataPoint && hit.Series.Name.Substring(0, 7) != "Series0")
                        {
                            m_iSelectLine = int.Parse(hit.Series.Name.Substring(6, 1));
                            cmsChart.Show(chart, p);
                        }
                        else
                        {
                            // Any other right click opens the cursor menu of the clicked chart,
                            // anchored to pnlPower or pnlStatus.
                            if (sender == chrPower)
                            {
                                cmsCursorPower.Show(pnlPower, p);
                            }
                            else
                            {
                                cmsCursorStatus.Show(pnlStatus, p);
                            }

                            
                        }
                        break;
                }
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// チャートマウスムーブイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            Chart chart = (Chart)sender;

            Point hitCurPoint = this.PointToClient(chart.PointToScreen(e.Location));

            // The pointer shape is updated on every move, with or without a button held.
            SetMousePointerOnChart(hitCurPoint);

            // Nothing below runs unless the left button is held.
            if (e.Button.Equals(MouseButtons.Left))
            {
                Panel targetpanel;

                // During a cursor drag, the move is forwarded to the form's
                // CALF100_PowerCapacity_MouseMove handler, with the location re-expressed in the
                // dragged panel's coordinates. A vertical drag always goes through pnlLinePowerV,
                // even if pnlLinePowerV2 was grabbed.
                if (m_bCurHDraggingLo || m_bCurHDraggingHi || m_bCurVDragging)
                {
                    if (m_bCurHDraggingLo)
                    {
                        targetpanel = pnlLinePowerLo;
                    }
                    else if (m_bCurHDraggingHi)
                    {
                        targetpanel = pnlLinePowerHi;
                    }
                    else
                    {
                        targetpanel = pnlLinePowerV;
                    }

                    Point p = targetpanel.PointToClient(((Chart)sender).PointToScreen(e.Location));

                    MouseEventArgs ex = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);

                    CALF100_PowerCapacity_MouseMove(targetpanel, ex);

                    return;
                }
                HitTestResult hit = chart.HitTest(e.X, e.Y);
                if (chart.Equals(chrPower))
                {
                    if (hit.ChartElementType == ChartElementType.DataPoint || hit.ChartElementType == ChartElementType.PlottingArea || hit.ChartElementType == ChartElementType.Gridlines)
                    {
                        // The crosshair label sits m_iCurPowerHHiY pixels to the right of the
                        // pointer. It flips to the left side when it would pass the chart's right
                        // edge, and is clamped at 0. For example, with a chart width of 600, label
                        // width 120, offset 10 and pointer X=500: 510+120 > 600, so X becomes
                        // 500-120-10 = 370.
                        if (!m_bScroll)
                        {
                            m_MousePoint = e.Location;

                            Point p = m_MousePoint;
                            p.X += m_iCurPowerHHiY;

                            if (p.X + m_ChartLabel.Width > chrPower.Width)
                            {
                                p.X = m_MousePoint.X - m_ChartLabel.Width - m_iCurPowerHHiY;
                                if(p.X < 0)
                                {
                                    p.X = 0;
                                }
                            }
                            // Invalidating the chart makes chart_PostPaint redraw the crosshair
                            // lines at the new m_MousePoint.
                            chart.Invalidate();
                            m_ChartLabel.Location = p;
                            ChartArea cArea = chart.ChartAreas[0];
                            try
                            {
                                // Pixel positions are converted to axis values with three
                                // decimals. If a conversion throws, the handler returns before the
                                // scroll sync and the refreshes below.
                                string cX = cArea.AxisX.PixelPositionToValue(m_MousePoint.X).ToString("0.000");
                                string cY = cArea.AxisY.PixelPositionToValue(m_MousePoint.Y).ToString("0.000");

                                m_ChartLabel.Text = "X=" + cX + " , Y=" + cY;
                                m_ChartLabel.BringToFront();
                            }
                            catch
                            {
                                return;
                            }
                        }
                    }
                }

                // Any scroll bar part, or an active m_bScroll, keeps the X views aligned: the
                // moved chart's ScaleView.Position is copied to the other chart.
                if (hit.ChartElementType == ChartElementType.ScrollBarLargeDecrement
                ||  hit.ChartElementType == ChartElementType.ScrollBarLargeIncrement
                || hit.ChartElementType == ChartElementType.ScrollBarSmallDecrement
                || hit.ChartElementType == ChartElementType.ScrollBarSmallIncrement
                || hit.ChartElementType == ChartElementType.ScrollBarThumbTracker
                || hit.ChartElementType == ChartElementType.ScrollBarZoomReset
                    || m_bScroll)
                {
                    switch (chart.Name)
                    {
                        case "chrPower":
                            chrStatus.ChartAreas[0].AxisX.ScaleView.Position = chart.ChartAreas[0].AxisX.ScaleView.Position;
                            break;
                        case "chrStatus":
                            chrPower.ChartAreas[0].AxisX.ScaleView.Position = chart.ChartAreas[0].AxisX.ScaleView.Position;
                            break;
                    }
                    
                    // The interval offsets of both charts, the Lo and Hi cursor positions, and
                    // both value labels are then updated for the new view.
                    chrPower.SetIntervalOffset();
                    chrStatus.SetIntervalOffset();

                    setHiLoPosition(chrPower);
                    drawSelectingPower();
                    drawSelectingStatus();
                }
                // Refresh repaints synchronously, so the charts and cursor panels show the new
                // positions before the circles below are placed.
                chrPower.Refresh();
                chrStatus.Refresh();
                pnlLinePowerLo.Refresh();
                pnlLinePowerHi.Refresh();
                pnlLinePowerV.Refresh();
                pnlLinePowerV2.Refresh();

                // The circles and status labels follow the vertical cursor. When it is hidden,
                // both clrCircle calls run instead.
                if (pnlLinePowerV.Visible)
                {
                    drawSelectingStatus();
                    drawPowerCapacityCircle();
                    drawStatusCircle();
                }
                else
                {
                    clrCircle(m_picCirclePower.Name);
                    clrCircle(m_picCircleStatus[0].Name);
                }
            }
        }

        /// <summary>
        /// チャートマウスアップイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseUp(object sender, MouseEventArgs e)
        {
            Chart chart = (Chart)sender;

            HitTestResult hit = chart.HitTest(e.X, e.Y);

            // Clearing m_bMouse_Down stops chart_PostPaint from drawing the crosshair on later
            // paints.
            m_bMouse_Down = false;

            chart.Controls.Remove(m_ChartLabel);

            // The released chart is redrawn first. Label style, X view sync, value labels and the
            // colour scheme follow in that order, so the colour scheme is applied last.
            switch (chart.Name)
            {
                case "chrPower":
                    drwChart_Power();
                    break;
                case "chrStatus":
                    drwChart_Status();
                    break;
            }
            

            drwChart_LabelStyle();

            // The released chart's X position is copied to the other chart, the same way
            // chart_MouseMove does while scrolling.
            switch (chart.Name)
            {
                case "chrPower":
                    chrStatus.ChartAreas[0].AxisX.ScaleView.Position = chart.ChartAreas[0].AxisX.ScaleView.Position;
                    break;
                case "chrStatus":
                    chrPower.ChartAreas[0].AxisX.ScaleView.Position = chart.ChartAreas[0].AxisX.ScaleView.Position;
                    break;
            }
            

            drawSelectingPower();
            drawSelectingStatus();

            setColorSet_ChartDraw();

            chrPower.Refresh();
            chrStatus.Refresh();
            pnlLinePowerLo.Refresh();
            pnlLinePowerHi.Refresh();
            pnlLinePowerV.Refresh();
            pnlLinePowerV2.Refresh();


            if (pnlLinePowerV.Visible)
            {
                drawPowerCapacityCircle();
                drawSelectingStatus();
                drawStatusCircle();
            }
            else
            {
                clrCircle(m_picCirclePower.Name);
                clrCircle(m_picCircleStatus[0].Name);
            }

            // All drag and scroll flags are cleared on release, so the next press starts fresh hit
            // testing in chart_MouseDown.
            m_bScroll = false;
            m_bCurHDraggingLo = false;
            m_bCurHDraggingHi = false;
            m_bCurVDragging = false;

            SetMousePointerOnChart(this.PointToClient(chart.PointToScreen(e.Location)));
        }

        /// <summary>
        /// マウスホイールイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chart_MouseWheel(object sender, MouseEventArgs e)
        {
            bool bIsSetX = false;
            bool bIsSetY = false;

            Chart chart = (Chart)sender;
            HitTestResult hit = chart.HitTest(e.X, e.Y);

            // iDelta scales the wheel delta by the user's scroll-lines setting, and only its sign
            // is used below. For example, one notch of 120 with 3 lines gives 3, and one notch
            // back gives -3.
            int iDelta = e.Delta * SystemInformation.MouseWheelScrollLines / 120;
            
            // Ctrl plus the wheel zooms. Without Ctrl, the wheel scrolls the Y view.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                switch (hit.ChartElementType)
                {
                    case ChartElementType.PlottingArea:
                    case ChartElementType.Gridlines:
                    case ChartElementType.DataPoint:
                        bIsSetX = true;
                        bIsSetY = true;
                        break;
                    // Over the axis labels, the zoom axis depends on where the pointer is relative
                    // to the pixel of each view minimum. Right of the X minimum enables X zoom,
                    // and above the Y minimum enables Y zoom. So over the Y labels at the left
                    // only Y zooms, and over the X labels below the plot only X zooms.
                    case ChartElementType.AxisLabels:
                        Axis cAxisX = chart.ChartAreas[0].AxisX;
                        Axis cAxisY = chart.ChartAreas[0].AxisY;

                        double dX;
                        double dY;
                        try
                        {
                            dX = cAxisX.ValueToPixelPosition(cAxisX.ScaleView.ViewMinimum);
                            dY = cAxisY.ValueToPixelPosition(cAxisY.ScaleView.ViewMinimum);
                        }
                        catch
                        {
                            return;
                        }


                        if (dX < e.X)
                        {
                            bIsSetX = true;
                        }
                        if (dY > e.Y)
                        {
                            bIsSetY = true;
                        }
                        break;
                }

                if (iDelta > 0)
                {
                    if (bIsSetX)
                    {
                        chart_Zoom(enXorY.X, enZoom.Magnificant);
                    }

                    // Y zoom applies only to chrPower; on chrStatus, only X zooms.
                    if (bIsSetY && chart.Equals(chrPower))
                    {
                        chart_Zoom(enXorY.Y, enZoom.Magnificant);
                    }
                }
                else if (iDelta < 0)
                {
                    if (bIsSetX)
                    {
                        chart_Zoom(enXorY.X, enZoom.Reduce);
                    }

                    if (bIsSetY && chart.Equals(chrPower))
                    {
                        chart_Zoom(enXorY.Y, enZoom.Reduce);
                    }
                }

            }
            else
            {
                // Without Ctrl, both charts' Y views scroll one small step, but only when the
                // sender's Y scroll bar is visible. A positive delta scrolls by SmallIncrement and
                // a negative one by SmallDecrement.
                if (chart.ChartAreas[0].AxisY.ScrollBar.IsVisible)
                {
                    if (iDelta > 0)
                    {
                        chrPower.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallIncrement);
                        chrStatus.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallIncrement);
                    }
                    else
                    {
                        chrPower.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallDecrement);
                        chrStatus.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallDecrement);
                    }
                    chrPower.SetIntervalOffset();
                }
            }


            // Cursors, labels and circles are refreshed after every wheel event, even when nothing
            // zoomed or scrolled.
            setHiLoPosition(chrPower);
            drawSelectingPower();
            drawSelectingStatus();

            chrPower.Refresh();
            chrStatus.Refresh();
            pnlLinePowerLo.Refresh();
            pnlLinePowerHi.Refresh();
            pnlLinePowerV.Refresh();
            pnlLinePowerV2.Refresh();

            if (pnlLinePowerV.Visible)
            {
                drawPowerCapacityCircle();
                drawStatusCircle();
            }
            else
            {
                clrCircle(m_picCirclePower.Name);
                clrCircle(m_picCircleStatus[0].Name);
            }
        }

        /// <summary>
        /// チャート描画イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_PostPaint(object sender, ChartPaintEventArgs e)
        {
            Graphics g = e.ChartGraphics.Graphics;
            Chart chart = (Chart)sender;
            try
            {
                // The crosshair is drawn only on chrPower, while it has focus and the button is
                // down without scrolling. Each gold line spans the visible view from the
                // ViewMinimum pixel to the ViewMaximum pixel and passes through m_MousePoint.
                if (chart.Equals(chrPower) && chrPower.Focused)
                {
                    if (m_bMouse_Down && !m_bScroll)
                    {
                        HitTestResult hit = chart.HitTest(m_MousePoint.X, m_MousePoint.Y);
                        if (hit.ChartElementType == ChartElementType.DataPoint ||
                            hit.ChartElementType == ChartElementType.PlottingArea || hit.ChartElementType == ChartElementType.Gridlines)
                        {
                            Axis xAxis = chart.ChartAreas[0].AxisX;
                            Axis yAxis = chart.ChartAreas[0].AxisY;

                            double xPixelMin = xAxis.ValueToPixelPosition(xAxis.ScaleView.ViewMinimum);
                            double xPixelMax = xAxis.ValueToPixelPosition(xAxis.ScaleView.ViewMaximum);

                            double yPixelMin = yAxis.ValueToPixelPosition(yAxis.ScaleView.ViewMinimum);
                            double yPixelMax = yAxis.ValueToPixelPosition(yAxis.ScaleView.ViewMaximum);

                            g.DrawLine(Pens.Gold, m_MousePoint.X, (int)yPixelMax, m_MousePoint.X, (int)yPixelMin);
                            g.DrawLine(Pens.Gold, (int)xPixelMin, m_MousePoint.Y, (int)xPixelMax, m_MousePoint.Y);
                            // Label visibility follows whether the stored point lies over the plot
                            // area, grid lines or a data point.
                            m_ChartLabel.Visible = true;
                        }
                        else
                        {
                            m_ChartLabel.Visible = false;
                        }
                    }
                    else
                    {
                        // While chrPower scrolls, the Lo and Hi cursors are re-placed on each
                        // paint.
                        if (m_bScroll)
                        {
                            setHiLoPosition(chrPower);
                        }
                    }
                }
                else
                {
                    // For chrStatus, or chrPower without focus, during a scroll the vertical
                    // cursor moves to m_dCurVValue's pixel on chrStatus plus that chart's X
                    // offset, rounded through a {0:f0} string. For example, pixel 123.6 at chart X
                    // 20 gives 144. pnlLinePowerV2 takes the same X.
                    if (m_bScroll)
                    {
                        pnlLinePowerV.Location = new Point(int.Parse(string.Format("{0:f0}\r\n", chrStatus.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurVValue) + chrStatus.Location.X)), pnlLinePowerV.Location.Y);
                        pnlLinePowerV2.Location = new Point(pnlLinePowerV.Location.X, pnlLinePowerV2.Location.Y);

                        setHiLoPosition(chrStatus);
                    }
                }
            }
            catch (Exception)
            {
                ;
            }

            // m_bChartResized is indexed by the chart's Tag parsed as an integer. A set flag makes
            // this paint re-place that chart's cursors and circle, then clears the flag, so the
            // work runs once per resize.
            if (m_bChartResized[int.Parse(chart.Tag.ToString())])
            {
                if (chart.Equals(chrPower))
                {
                    
                    SetCursorLocation((decimal)m_dCurVValue, (decimal)m_dCurHLoValue, pnlLinePowerLo);
                    SetCursorLocation((decimal)m_dCurVValue, (decimal)m_dCurHHiValue, pnlLinePowerHi);
                    drawPowerCapacityCircle();
                }
                else
                {
                    drawStatusCircle();
                }

                setHiLoPosition(chart);
                
                m_bChartResized[int.Parse(chart.Tag.ToString())] = false;
            }
        }

        /// <summary>
        /// グラフ上のパワー値ラベルを表示
        /// </summary>
        private void drawSelectingPower()
        {
            // Rows with Time at or after m_dCurrentX are selected, and the first returned row
            // supplies the value at the cursor. m_dCurrentX is formatted with the invariant
            // culture so the filter expression parses under any regional decimal separator.
            DataRow[] drResultFound = m_dtblResult_PowerCapacity.Select(enResult_PowerCapacity.Time + " >= " + m_dCurrentX.ToString(System.Globalization.CultureInfo.InvariantCulture));

            if (drResultFound.Length.Equals(0))
            {
                lblPowerSelect.Visible = false;
                return;
            }

            try
            {
                double xPos = chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurrentX);
                double yPos = chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(drResultFound[0][(int)enResult_PowerCapacity.Power].ToString()));

                double iStartY = 0;
                double iEndY = 0;

                int Year;

                // Year holds the power truncated to an integer, and that is what is compared with
                // the view range. For example, 47.9 gives 47.
                Year = (int)double.Parse(drResultFound[0][(int)enResult_PowerCapacity.Power].ToString());

                // The visible Y range is ViewMinimum through ViewMaximum, each rounded to 2
                // decimals. The label is hidden when the truncated power lies outside this range
                // or when the vertical cursor is hidden.
                iStartY = double.Parse(string.Format("{0:f2}\r\n", chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum));
                iEndY = double.Parse(string.Format("{0:f2}\r\n", chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum));

                

                if (iStartY > Year || iEndY < Year || !pnlLinePowerV.Visible)
                {
                    lblPowerSelect.Visible = false;
                }
                else
                {
                    // The label is shown only while chrPower is visible. Its text is the truncated
                    // power followed by the localized watt unit, placed at the cursor's pixel on
                    // the power trace.
                    if (chrPower.Visible)
                    {
                        lblPowerSelect.Visible = true;
                        lblPowerSelect.Text = (int)double.Parse(drResultFound[0][(int)enResult_PowerCapacity.Power].ToString()) + Const.CALF000.Watt[int.Parse(m_sLanguage)];

                        SetPowerLabelLocation(ref lblPowerSelect, xPos, yPos);
                    }
                    else
                    {
                        lblPowerSelect.Visible = false;
                    }
                    
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// グラフ上のステータスラベルを表示
        /// </summary>
        private void drawSelectingStatus(bool bFirst = false)
        {
            // This uses the same Time filter as drawSelectingPower. An empty result makes
            // drResultFound[0] below throw, which the catch absorbs, and the loop stops.
            DataRow[] drResultFound = m_dtblResult_PowerCapacity.Select(enResult_PowerCapacity.Time + " >= " + m_dCurrentX.ToString(System.Globalization.CultureInfo.InvariantCulture));

            try
            {
                // If the status chart is hidden or the vertical cursor is off, every
                // lblStatusSelect_1 to lblStatusSelect_16 found anywhere in the control tree is
                // hidden, and the method returns.
                if(!chrStatus.Visible || !m_bVCur)
                {
                    for (int i = 1; i <= 16; i++)
                    {

                        Control[] ctrls = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);


                        if (!ctrls.Length.Equals(0))
                            ctrls[0].Visible = false;
                    }
                    return;
                }
                // The X pixel comes from chrPower's axis, whose view chart_MouseMove and
                // chart_MouseUp keep aligned with chrStatus.
                double xPos = chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurrentX);

                for (int i = 1; i <= 16; i++)
                {
                    if (!pnlLinePowerV.Visible || !chrStatus.Visible)
                    {
                        Control[] ctrls = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);

                        if (!ctrls.Length.Equals(0))
                            ctrls[0].Visible = false;
                    }
                    else
                    {
                        if (m_ListAxisFLG_Result[i - 1].Equals(1))
                        {
                            // Count is the number of axes flagged in m_ListAxisFLG_ALL from i up
                            // to 16. Traces are stacked 2 units apart, so axis i's state is drawn
                            // at state + (Count-1)*2. For example, with axes 3, 5 and 9 flagged
                            // and i=5, Count is 2, so state 1 maps to Y=3.
                            int Count = 0;
                            for (int j = 16; j >= i; j--)
                            {
                                if (m_ListAxisFLG_ALL[j - 1] == 1)
                                {
                                    Count++;
                                }
                            }

                            // An empty State cell leaves that axis's label as it is.
                            if (!drResultFound[0]["State" + i.ToString()].ToString().Equals(""))
                            {
                                double yPos = chrStatus.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(drResultFound[0]["State" + i.ToString()].ToString()) + (Count - 1) * 2);

                                Control[] ctrls = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);

                                Label lblState;

                                // With bFirst, the label is rebuilt: any existing one is removed
                                // from scChartArea.Panel2, and a fresh one is added and coloured
                                // for the Black or Red scheme. Other schemes keep the default
                                // label colours.
                                if (bFirst)
                                {

                                    if(ctrls.Length != 0)
                                    {
                                        scChartArea.Panel2.Controls.Remove(ctrls[0]);
                                    }
                                    
                                    lblState = new Label();

                                    lblState.Name = "lblStatusSelect_" + i.ToString();
                                    lblState.AutoSize = true;
                                    scChartArea.Panel2.Controls.Add(lblState);

                                    lblState.BringToFront();

                                    if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                                    {
                                        lblState.BackColor = DefaultColorSet.BackColor.colLabel;
                                        lblState.ForeColor = DefaultColorSet.ForeColor.colLabel;
                                    }
                                    else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                                    {
                                        lblState.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed03);
                                        lblState.ForeColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                                    }
                                }
                                else
                                {
                                    // Without bFirst, a missing label ends the whole method, so
                                    // later axes are not updated either.
                                    if(ctrls.Length.Equals(0))
                                    {
                                        return;
                                    }
                                    else
                                    {
                                        lblState = (Label)ctrls[0];
                                    }
                                    
                                }

                                SetStatusLabelLocation(ref lblState, xPos, yPos);

                                // A state of "1" shows the moving text, and any other non-empty
                                // value shows the stop text.
                                if (drResultFound[0]["State" + i.ToString()].ToString().Equals((1).ToString()))
                                {
                                    lblState.Text = Const.CALF100.CurLblMoving[int.Parse(m_sLanguage)];
                                }
                                else
                                {
                                    lblState.Text = Const.CALF100.CurLblStop[int.Parse(m_sLanguage)];
                                }
                            }


                        }
                    }
                }
            }
            catch
            {
                ;
            }


        }

        /// <summary>
        /// Places the power circle 4 pixels left of and above the power value at m_dCurrentX. It is
        /// cleared first, and stays cleared when the vertical cursor is hidden, no row matches, or
        /// the point lies outside the visible X or Y view. X bounds are rounded to 3 decimals
        /// before comparing; for example, ViewMaximum 1.9996 becomes 2.000, so a cursor at 2.0
        /// counts as inside.
        /// </summary>
        private void drawPowerCapacityCircle()
        {
            clrCircle(m_picCirclePower.Name);

            if (!pnlLinePowerV.Visible)
            {
                return;
            }

            DataRow[] drResultFound = m_dtblResult_PowerCapacity.Select(enResult_PowerCapacity.Time + " >= " + m_dCurrentX.ToString(System.Globalization.CultureInfo.InvariantCulture));

            if (drResultFound.Length.Equals(0))
            {
                return;
            }

            double xPos = 0;
            double yPos = 0;

            try
            {
                if (Math.Round(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero) < m_dCurrentX
                || Math.Round(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum, 3, MidpointRounding.AwayFromZero) > m_dCurrentX)
                {
                    lblPowerSelect.Visible = false;
                    return;
                }

                double dPower = double.Parse(drResultFound[0][(int)enResult_PowerCapacity.Power].ToString());

                if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum < dPower || chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > dPower)
                {
                    lblPowerSelect.Visible = false;
                    return;
                }

                xPos = chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurrentX);
                // The Y pixel goes through a {0:f0} string and comFuncUI.intRounding before the
                // point is built.
                yPos = comFuncUI.intRounding(string.Format("{0:f0}",chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(drResultFound[0][(int)enResult_PowerCapacity.Power].ToString()))));

                Point Power = new Point((int)xPos,(int)yPos);

                if (Power.Y - 4 < int.MaxValue && Power.Y - 4 > int.MinValue)
                {
                    m_picCirclePower.Location = new Point(Power.X - 4, Power.Y - 4);
                    // The marker is moved even when m_bVCur is false, but it is shown only while
                    // m_bVCur is set.
                    m_picCirclePower.Visible = m_bVCur;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// 動作状態カーソル表示
        /// </summary>
        private void drawStatusCircle()
        {
            // When no row has Time at or after m_dCurrentX, the circles are cleared and nothing
            // else is drawn.
            DataRow[] drSelect = m_dtblResult_PowerCapacity.Select(CalcResult.enResult_PowerCapacity.Time + " >= " + m_dCurrentX.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (drSelect.Length.Equals(0))
            {
                clrCircle(m_picCircleStatus[0].Name);
                return;
            }

            try
            {

                double dX = 0d;
                dX = chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurrentX);

                clrCircle(m_picCircleStatus[0].Name);


                // Unlike drawSelectingStatus, this removes and recreates each flagged axis's label
                // on every call and moves marker m_picCircleStatus[i-1] to the same stacked Y,
                // state + (l-1)*2. l counts flagged axes from i to 16, the same way Count does
                // there.
                for (int i = 1; i <= 16; i++)
                {
                    if (pnlLinePowerV.Visible && chrStatus.Visible && m_bVCur)
                    {
                        #region グラフ軸設定
                        if (m_ListAxisFLG_Result[i - 1].Equals(1))
                        {
                            int l = 0;
                            Control[] ctls;
                            for (int j = 16; j >= i; j--)
                            {
                                if (m_ListAxisFLG_ALL[j - 1] == 1)
                                {
                                    l += 1;
                                }
                            }
                            ctls = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                            if (ctls.Length != 0)
                            {
                                scChartArea.Panel2.Controls.Remove(ctls[0]);
                            }
                            if (!drSelect[0]["State" + i.ToString()].ToString().Equals(""))
                            {
                                double _dY = 0;
                                try
                                {
                                    // If the conversion throws, _dY stays 0, so the marker and
                                    // label are placed at pixel row 0.
                                    _dY = chrStatus.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(drSelect[0]["State" + i.ToString()].ToString()) + ((l - 1) * 2));
                                }
                                catch { }



                                Point pLocateion = new Point((int)dX, (int)_dY);
                                if (pLocateion.Y - 4 < int.MaxValue && pLocateion.Y - 4 > int.MinValue)
                                {
                                    m_picCircleStatus[i - 1].Location = new Point(pLocateion.X - 4, pLocateion.Y - 4);
                                    m_picCircleStatus[i - 1].Visible = m_bVCur;
                                }

                                Label lblPointer = new Label();
                                lblPointer.Name = "lblStatusSelect_" + i.ToString();
                                lblPointer.AutoSize = true;
                                // The label starts with chrStatus's background, which the Black
                                // and Red schemes then override with their own label colours.
                                lblPointer.BackColor = chrStatus.BackColor;
                                scChartArea.Panel2.Controls.Add(lblPointer);
                                lblPointer.BringToFront();

                                if (drSelect[0]["State" + i.ToString()].ToString().Equals(1.ToString()) == true)
                                {
                                    lblPointer.Text = Const.CALF100.CurLblMoving[int.Parse(m_sLanguage)];
                                }
                                else
                                {
                                    lblPointer.Text = Const.CALF100.CurLblStop[int.Parse(m_sLanguage)];
                                }

                                SetStatusLabelLocation(ref lblPointer, dX, _dY);

                                if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                                {
                                    lblPointer.BackColor = DefaultColorSet.BackColor.colLabel;
                                    lblPointer.ForeColor = DefaultColorSet.ForeColor.colLabel;
                                }
                                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                                {
                                    lblPointer.BackColor = ColorTranslator.FromHtml(Const.Color.sRed03);
                                    lblPointer.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                                }

                            }
                        }
                        #endregion

                    }
                    else
                    {
                        // When the vertical cursor or the status chart is hidden, or m_bVCur is
                        // off, each axis's existing label is hidden rather than removed.
                        Control[] ctlsHide = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        if (!ctlsHide.Length.Equals(0))
                        {
                            ctlsHide[0].Visible = false;
                        }
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// 動作チャート初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chr_PrePaint(object sender, ChartPaintEventArgs e)
        {

            // The power Y axis minimum is set to 0 before every paint.
            chrPower.ChartAreas[0].AxisY.Minimum = 0d;


            try
            {
                // If either conversion throws, the catch skips the setup below. bFormLoad then
                // stays false, so the setup is retried on a later paint.
                chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(0d);
                chrStatus.ChartAreas[0].AxisY.ValueToPixelPosition(0d);

                // Because bFormLoad is set here, this block runs once. It places the vertical
                // cursor at m_dCurVValue with Y 0, Lo at m_dCurHLoValue and Hi at the current Y
                // view size, then sets m_bChartDrowAfter and draws both circle sets.
                if (bFormLoad == false)
                {
                    SetCursorLocation((decimal)m_dCurVValue, 0m, pnlLinePowerV, false);
                    SetCursorLocation((decimal)m_dCurVValue, (decimal)m_dCurHLoValue, pnlLinePowerLo, false);
                    SetCursorLocation((decimal)m_dCurVValue, decimal.Parse(chrPower.ChartAreas[0].AxisY.ScaleView.Size.ToString()), pnlLinePowerHi, false);

                    bFormLoad = true;
                    m_bChartDrowAfter = true;

                    drawPowerCapacityCircle();
                    drawStatusCircle();
                }

            }
            catch
            {

            }
        }
    }
}
