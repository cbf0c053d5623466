/*
 * Keeps three stacked charts (speed, position, PEND) in step and manages a pair of vertical cursor
 * panels, Lo and Hi, on each chart. drwChart_LabelStyle reads the current scale views and picks
 * one X tick interval and label format for all three charts, plus a Y label format for the speed
 * and position charts. SetCursorLocation turns a time value into a pixel on each chart's X axis
 * and moves the matching Lo or Hi panel there, hiding it when the time lies outside the view. The
 * MouseDown handler hit-tests those panels in form coordinates and records which cursor and which
 * chart a left-button press grabbed in the shared m_bDragging* flags.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using calculatorUI.common;
using Calculator.Thor;

namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : MdiTopForm
    {
        #region メソッド

        /// <summary>
        /// グラフ目盛の形式と見出しの間隔を調整
        /// </summary>
        private void drwChart_LabelStyle()
        {
            // Bails out when any of the twelve view bounds (two per axis, two axes per chart,
            // three charts) is NaN, so nothing below is computed from an undefined span and all
            // formats stay as they were.
            if (double.IsNaN(chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum) || double.IsNaN(chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                || double.IsNaN(chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMinimum) || double.IsNaN(chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMaximum)
                || double.IsNaN(chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum) || double.IsNaN(chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                || double.IsNaN(chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMinimum) || double.IsNaN(chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum)
                || double.IsNaN(chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum) || double.IsNaN(chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                || double.IsNaN(chrPEND.ChartAreas[0].AxisY.ScaleView.ViewMinimum) || double.IsNaN(chrPEND.ChartAreas[0].AxisY.ScaleView.ViewMaximum)
             )
            {
                return;
            }

            // The right edge of the span is capped at m_decMaxTime, converted to double through
            // its string form; e.g. a view ending at 1200 with m_decMaxTime 800 gives decMax 800.
            double decMax = chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            if (decMax > double.Parse(m_decMaxTime.ToString()))
            {
                decMax = double.Parse(m_decMaxTime.ToString());
            }

            double Interval = 0;

            // Tiers are tested from widest to narrowest and only the speed chart's X minimum is
            // used, e.g. span 800 gives 100, span 30 gives 5, span 0.05 gives 0.005, and a span of
            // 0.01 or less, zero included, falls through to 0.001.
            if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 500)
            {
                Interval = 100;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 200)
            {
                Interval = 50;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 100)
            {
                Interval = 20;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 50)
            {
                Interval = 10;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 20)
            {
                Interval = 5;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 10)
            {
                Interval = 2;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 5)
            {
                Interval = 1;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 1)
            {
                Interval = 0.5;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.1)
            {
                Interval = 0.05;
            }
            else if (decMax - chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.01)
            {
                Interval = 0.005;
            }
            else
            {
                Interval = 0.001;
            }
            // The speed chart's interval is copied to the other two X axes so their ticks line up;
            // SetIntervalOffset runs on each chart only after its interval is assigned.
            chrSpeed.ChartAreas[0].AxisX.Interval = Interval;
            chrPosition.ChartAreas[0].AxisX.Interval = chrSpeed.ChartAreas[0].AxisX.Interval;
            chrPEND.ChartAreas[0].AxisX.Interval = chrSpeed.ChartAreas[0].AxisX.Interval;
            chrSpeed.SetIntervalOffset();
            chrPosition.SetIntervalOffset();
            chrPEND.SetIntervalOffset();

            // Decimals follow the interval: 100 down to 2 gives "0", 1 and 0.5 give "0.0" (1 is
            // not above 1), 0.05 gives "0.00", 0.005 and 0.001 give "0.000"; the initial value is
            // always overwritten by one branch.
            string Format = "0.000";
            if (Interval > 1)
            {
                Format = "0";
            }
            else if (Interval > 0.1)
            {
                Format = "0.0";
            }
            else if (Interval > 0.01)
            {
                Format = "0.00";
            }
            else
            {
                Format = "0.000";
            }
            chrSpeed.ChartAreas[0].AxisX.LabelStyle.Format = Format;
            chrPosition.ChartAreas[0].AxisX.LabelStyle.Format = chrSpeed.ChartAreas[0].AxisX.LabelStyle.Format;
            chrPEND.ChartAreas[0].AxisX.LabelStyle.Format = chrSpeed.ChartAreas[0].AxisX.LabelStyle.Format;

            // Each Y format comes from that chart's own visible span: above 5 shows integers,
            // above 0.5 one decimal, otherwise two; the PEND chart's Y label format is not touched
            // here.
            if (chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 5)
            {
                chrSpeed.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            }
            else if (chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 0.5)
            {
                chrSpeed.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";
            }
            else
            {
                chrSpeed.ChartAreas[0].AxisY.LabelStyle.Format = "0.00";
            }

            if (chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 5)
            {
                chrPosition.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            }
            else if (chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 0.5)
            {
                chrPosition.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";
            }
            else
            {
                chrPosition.ChartAreas[0].AxisY.LabelStyle.Format = "0.00";
            }
        }

        /// <summary>
        /// 指定時間（X値）にカーソルを移動する
        /// </summary>
        /// <param name="decTime">時間（X値）</param>
        /// <param name="pTarget">対象のカーソル</param>
        private void SetCursorLocation(decimal decTime, Panel pTarget = null, bool bFirst = false)
        {
            // With bFirst the six panels go to fixed pixels x 75 and x 562 whatever decTime and
            // pTarget are; speed and position panels start at y 10 and are 20 px shorter than
            // their chart, PEND panels start at y 1 and are 2 px shorter.
            if (bFirst)
            {
                pnlLineSpeedLo.Location = new Point(75, 10);
                pnlLineSpeedHi.Location = new Point(562, 10);
                pnlLineSpeedLo.Height = chrSpeed.Height - 20;
                pnlLineSpeedHi.Height = pnlLineSpeedLo.Height;

                pnlLinePositionLo.Location = new Point(75, 10);
                pnlLinePositionHi.Location = new Point(562, 10);
                pnlLinePositionLo.Height = chrPosition.Height - 20;
                pnlLinePositionHi.Height = pnlLinePositionLo.Height;

                pnlLinePENDLo.Location = new Point(75, 1);
                pnlLinePENDHi.Location = new Point(562, 1);
                pnlLinePENDLo.Height = chrPEND.Height - 2;
                pnlLinePENDHi.Height = pnlLinePENDLo.Height;
            }
            else
            {
                Axis xAxisSpeed = chrSpeed.ChartAreas[0].AxisX;
                Axis yAxisSpeed = chrSpeed.ChartAreas[0].AxisY;
                Axis xAxisPosition = chrPosition.ChartAreas[0].AxisX;
                Axis yAxisPosition = chrPosition.ChartAreas[0].AxisY;
                Axis xAxisPEND = chrPEND.ChartAreas[0].AxisX;
                Axis yAxisPEND = chrPEND.ChartAreas[0].AxisY;

                // px holds the pixel X of decTime on the axis being handled; it is reused for each
                // chart in turn.
                double px = 0;

                // 低い側(Lo)
                if (pTarget == pnlLineSpeedLo || pTarget == pnlLinePositionLo || pTarget == pnlLinePENDLo)
                {
                    // Each chart is handled in its own try block, so an exception from one chart's
                    // pixel conversion leaves that panel where it was while the other charts are
                    // still updated.
                    try
                    {
                        px = xAxisSpeed.ValueToPixelPosition((double)decTime);
                        pnlLineSpeedLo.Location = new Point((int)Math.Round(px), 10);
                        pnlLineSpeedLo.Height = chrSpeed.Height - 20;
                        // A time outside the visible X range hides the panel; inside it,
                        // visibility follows m_blSpeed, so a cursor on a hidden chart stays
                        // hidden.
                        if (chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > (double)decTime
                            || chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)decTime)
                        {
                            pnlLineSpeedLo.Visible = false;
                        }
                        else
                        {
                            pnlLineSpeedLo.Visible = m_blSpeed;
                        }
                    }
                    catch { }

                    try
                    {
                        // Same placement for the position chart, using its own X axis so a
                        // different view range gives a different pixel for the same time.
                        px = xAxisPosition.ValueToPixelPosition((double)decTime);
                        pnlLinePositionLo.Location = new Point((int)Math.Round(px), 10);
                        pnlLinePositionLo.Height = chrPosition.Height - 20;
                        if (chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum > (double)decTime
                            || chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)decTime)
                        {
                            pnlLinePositionLo.Visible = false;
                        }
                        else
                        {
                            pnlLinePositionLo.Visible = m_blPosition;
                        }
                    }
                    catch { }

                    try
                    {
                        // The PEND chart uses y 1 and a 2 px height margin, matching the bFirst
                        // layout for its panels.
                        px = xAxisPEND.ValueToPixelPosition((double)decTime);
                        pnlLinePENDLo.Location = new Point((int)Math.Round(px), 1);
                        pnlLinePENDLo.Height = chrPEND.Height - 2;
                        if (chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum > (double)decTime
                            || chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)decTime)
                        {
                            pnlLinePENDLo.Visible = false;
                        }
                        else
                        {
                            pnlLinePENDLo.Visible = m_blPEND;
                        }
                    }
                    catch { }
                }
                else
                {
                    // Mirrors the Lo branch for the Hi panels, with the same per-chart try blocks
                    // and the same rule that a time outside the view hides the panel.
                    try
                    {
                        px = xAxisSpeed.ValueToPixelPosition((double)decTime);
                        pnlLineSpeedHi.Location = new Point((int)Math.Round(px), 10);
                        pnlLineSpeedHi.Height = chrSpeed.Height - 20;
                        if (chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > (double)decTime
                            || chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)decTime)
                        {
                            pnlLineSpeedHi.Visible = false;
                        }
                        else
                        {
                            pnlLineSpeedHi.Visible = m_blSpeed;
                        }
                    }
                    catch { }

                    try
                    {
                        px = xAxisPosition.ValueToPixelPosition((double)decTime);
                        pnlLinePositionHi.Location = new Point((int)Math.Round(px), 10);
                        pnlLinePositionHi.Height = chrPosition.Height - 20;
                        if (chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum > (double)decTime
                            || chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)decTime)
                        {
                            pnlLinePositionHi.Visible = false;
                        }
                        else
                        {
                            pnlLinePositionHi.Visible = m_blPosition;
                        }
                    }
                    catch { }

                    try
                    {
                        px = xAxisPEND.ValueToPixelPosition((double)decTime);
                        pnlLinePENDHi.Location = new Point((int)Math.Round(px), 1);
                        pnlLinePENDHi.Height = chrPEND.Height - 2;
                        if (chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum > (double)decTime
                            || chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)decTime)
                        {
                            pnlLinePENDHi.Visible = false;
                        }
                        else
                        {
                            pnlLinePENDHi.Visible = m_blPEND;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// sender is cast to Panel, so this handler only works when attached to Panel mouse events;
        /// any other sender throws an InvalidCastException.
        /// </summary>
        private void CALF090_CycleTime_MouseDown(object sender, MouseEventArgs e)
        {
            double x = 0;

            double decMin = 0;
            double decMax = 0;

            // Each cursor location is relative to its parent, so it is mapped through screen
            // coordinates into this form's client coordinates, giving one space in which all six
            // cursors and the mouse can be compared.
            Point ptLineSpeedLo = PointToClient(pnlLineSpeedLo.Parent.PointToScreen(pnlLineSpeedLo.Location));
            Point ptLineSpeedHi = PointToClient(pnlLineSpeedHi.Parent.PointToScreen(pnlLineSpeedHi.Location));
            Point ptLinePositionLo = PointToClient(pnlLinePositionLo.Parent.PointToScreen(pnlLinePositionLo.Location));
            Point ptLinePositionHi = PointToClient(pnlLinePositionHi.Parent.PointToScreen(pnlLinePositionHi.Location));
            Point ptLinePENDLo = PointToClient(pnlLinePENDLo.Parent.PointToScreen(pnlLinePENDLo.Location));
            Point ptLinePENDHi = PointToClient(pnlLinePENDHi.Parent.PointToScreen(pnlLinePENDHi.Location));
            Point ptMouse = PointToClient(((Panel)sender).PointToScreen(e.Location));
            // Only the left button starts a drag; other buttons leave every drag flag untouched.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // A hit means the mouse is within 6 px either side of the panel's left edge, inside
            // its height, and that chart is shown; e.g. a Lo cursor at x 200 is grabbed for mouse
            // x 194 to 206.
            if (ptMouse.X >= ptLineSpeedLo.X - 6 && ptMouse.X <= ptLineSpeedLo.X + 6
                && ptMouse.Y >= ptLineSpeedLo.Y && (ptMouse.Y < ptLineSpeedLo.Y + pnlLineSpeedLo.Height) && m_blSpeed
                || (ptMouse.X >= ptLinePositionLo.X - 6 && ptMouse.X <= ptLinePositionLo.X + 6
                && ptMouse.Y >= ptLinePositionLo.Y && (ptMouse.Y < ptLinePositionLo.Y + pnlLinePositionLo.Height) && m_blPosition
                || (ptMouse.X >= ptLinePENDLo.X - 6 && ptMouse.X <= ptLinePENDLo.X + 6
                && ptMouse.Y >= ptLinePENDLo.Y && (ptMouse.Y < ptLinePENDLo.Y + pnlLinePENDLo.Height) && m_blPEND)))
            {
                m_bDraggingLo = true;
                // The chart is chosen by Y alone, speed first, without re-checking X or the
                // display flag. The mouse X is mapped back into that chart's coordinates, turned
                // into a time, and rounded to two decimals by formatting and reparsing (the
                // trailing line break is accepted as whitespace by double.Parse); e.g. 12.3456
                // becomes 12.35.
                if (ptMouse.Y >= ptLineSpeedLo.Y && (ptMouse.Y < ptLineSpeedLo.Y + pnlLineSpeedLo.Height))
                {
                    x = double.Parse(string.Format("{0:f2}\r\n", chrSpeed.ChartAreas[0].AxisX.PixelPositionToValue(double.Parse(chrSpeed.PointToClient(this.PointToScreen(ptMouse)).X.ToString()))));
                    m_bDraggingSpeed = true;
                    // The visible X range of the grabbed chart is kept so that a tie between Lo
                    // and Hi can be settled below.
                    decMin = chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    decMax = chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                }
                else if (ptMouse.Y >= ptLinePositionLo.Y && (ptMouse.Y < ptLinePositionLo.Y + pnlLinePositionLo.Height))
                {
                    x = double.Parse(string.Format("{0:f2}\r\n", chrPosition.ChartAreas[0].AxisX.PixelPositionToValue(double.Parse(chrPosition.PointToClient(this.PointToScreen(ptMouse)).X.ToString()))));
                    m_bDraggingPosition = true;
                    decMin = chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    decMax = chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                }
                else
                {
                    x = double.Parse(string.Format("{0:f2}\r\n", chrPEND.ChartAreas[0].AxisX.PixelPositionToValue(double.Parse(chrPEND.PointToClient(this.PointToScreen(ptMouse)).X.ToString()))));
                    m_bDraggingPEND = true;
                    decMin = chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    decMax = chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                }
            }

            // The Hi test repeats the Lo test; when both hit, the Hi branch overwrites x, decMin
            // and decMax, so the tie below uses the Hi chart's values.
            if (ptMouse.X >= ptLineSpeedHi.X - 6 && ptMouse.X <= ptLineSpeedHi.X + 6
                && ptMouse.Y >= ptLineSpeedHi.Y && (ptMouse.Y < ptLineSpeedHi.Y + pnlLineSpeedHi.Height) && m_blSpeed
                || (ptMouse.X >= ptLinePositionHi.X - 6 && ptMouse.X <= ptLinePositionHi.X + 6
                && ptMouse.Y >= ptLinePositionHi.Y && (ptMouse.Y < ptLinePositionHi.Y + pnlLinePositionHi.Height) && m_blPosition
                || (ptMouse.X >= ptLinePENDHi.X - 6 && ptMouse.X <= ptLinePENDHi.X + 6
                && ptMouse.Y >= ptLinePENDHi.Y && (ptMouse.Y < ptLinePENDHi.Y + pnlLinePENDHi.Height) && m_blPEND)))
            {
                m_bDraggingHi = true;
                if (ptMouse.Y >= ptLineSpeedHi.Y && (ptMouse.Y < ptLineSpeedHi.Y + pnlLineSpeedHi.Height))
                {
                    x = double.Parse(string.Format("{0:f2}\r\n", chrSpeed.ChartAreas[0].AxisX.PixelPositionToValue(double.Parse(chrSpeed.PointToClient(this.PointToScreen(ptMouse)).X.ToString()))));
                    m_bDraggingSpeed = true;
                    decMin = chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    decMax = chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                }
                else if (ptMouse.Y >= ptLinePositionHi.Y && (ptMouse.Y < ptLinePositionHi.Y + pnlLinePositionHi.Height))
                {
                    x = double.Parse(string.Format("{0:f2}\r\n", chrPosition.ChartAreas[0].AxisX.PixelPositionToValue(double.Parse(chrPosition.PointToClient(this.PointToScreen(ptMouse)).X.ToString()))));
                    m_bDraggingPosition = true;
                    decMin = chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    decMax = chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                }
                else
                {
                    x = double.Parse(string.Format("{0:f2}\r\n", chrPEND.ChartAreas[0].AxisX.PixelPositionToValue(double.Parse(chrPEND.PointToClient(this.PointToScreen(ptMouse)).X.ToString()))));
                    m_bDraggingPEND = true;
                    decMin = chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    decMax = chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                }
            }

            // When both cursors are within reach, for example overlapping lines, the midpoint of
            // the visible range decides: with a view of 0 to 100 the midpoint is 50, so a press at
            // x 70 clears the Hi flag and drags Lo, while x 30 or exactly 50 clears the Lo flag
            // and drags Hi.
            if (m_bDraggingLo && m_bDraggingHi)
            {
                if (double.Parse(((decMax + decMin) / 2).ToString()) < x)
                {
                    m_bDraggingHi = false;
                }
                else
                {
                    m_bDraggingLo = false;
                }
            }
        }
        #endregion
    }
}
