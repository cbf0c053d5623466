/*
 * Lets the user drag a low and a high marker line across three charts (chrSpeed, chrPosition,
 * chrPEND) that share one time axis, and recomputes cycle time and load factor from the span
 * between the markers. While a drag is under way, MouseMove clamps the dragged marker to the
 * visible axis range and to the other marker. setHiLoPosition then places and shows or hides all
 * six marker panels, and calcCycleTime updates the two labels. MouseUp on a PEND drag snaps the
 * marker to the nearest PEND change found by getNearEdge and recalculates, then clears every drag
 * flag. The drag flags, m_dLoValue, m_dHiValue and m_dCurrent are the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using calculatorUI.common;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// サイクルタイム計算画面クラス
    /// </summary>
    public partial class CALF090_CycleTime : MdiTopForm
    {
        #region ドラッグ時イベント
        /// <summary>
        /// マウス移動時に呼び出される
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの送信元</param>
        private void CALF090_CycleTime_MouseMove(object sender, MouseEventArgs e)
        {
            // The event location is relative to the sender panel, so it is taken through screen
            // coordinates into this form's client coordinates; the same point is later converted
            // again into the chosen chart's client space.
            Point PanelPoint = this.PointToClient(((Panel)sender).PointToScreen(e.Location));

            // With no marker being dragged the move only updates the pointer over the charts; the
            // clamping and redraw below run only during a drag.
            if (!m_bDraggingLo && !m_bDraggingHi)
            {
                SetMousePointerOnChart(PanelPoint);
                return;
            }


            Panel pnlLinePosition = (Panel)sender;
            double dMinValue = 0;     // 軸表示範囲最小値
            double dMaxValue = 0;     // 軸表示範囲最大値
            double dValue = 0;        //指標線現在地取得用

            // A sender with an empty name matches none of the panel pairs below, so the handler
            // leaves before any marker changes.
            if (pnlLinePosition.Name.Equals(""))
            {
                return;
            }

            // Each branch reads the X axis of the chart that owns the dragged panel pair, so the
            // marker is clamped to the range that chart currently shows; if the sender matches no
            // pair, min, max and value all stay 0.
            if ( pnlLinePosition.Name.Equals(this.pnlLineSpeedLo.Name) || pnlLinePosition.Name.Equals(this.pnlLineSpeedHi.Name)
               )
            {
                // Formatting with f3 and parsing back rounds to three decimals; Double.Parse
                // accepts the trailing line break as white space, so 1.23456 becomes 1.235.
                dMinValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum));

                // The upper limit is the smaller of the visible maximum and m_decMaxTime, so a
                // marker cannot pass the end of the data even when the view is wider than the
                // data.
                if (this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)m_decMaxTime)
                {
                    dMaxValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                }
                else
                {
                    dMaxValue = Double.Parse(string.Format("{0:f3}\r\n", (double)m_decMaxTime));
                }

                // PixelPositionToValue turns the pointer X into an axis value; if the conversion
                // throws, the last accepted position in m_dCurrent is reused so the marker stays
                // where it was.
                try
                {
                    dValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrSpeed.ChartAreas[0].AxisX.PixelPositionToValue(this.chrSpeed.PointToClient(this.PointToScreen(PanelPoint)).X)));
                }
                catch
                {
                    dValue = m_dCurrent;
                }
            }
            else if ( pnlLinePosition.Name.Equals(this.pnlLinePositionLo.Name) || pnlLinePosition.Name.Equals(this.pnlLinePositionHi.Name)
                    )
            {
                // Same limits and conversion as the speed branch, taken from the position
                // deviation chart's own axis, which may be zoomed differently.
                dMinValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum));

                if (this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)m_decMaxTime)
                {
                    dMaxValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                }
                else
                {
                    dMaxValue = Double.Parse(string.Format("{0:f3}\r\n", (double)m_decMaxTime));
                }

                try
                {
                    dValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrPosition.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPosition.PointToClient(this.PointToScreen(PanelPoint)).X)));
                }
                catch
                {
                    dValue = m_dCurrent;
                }
            }
            else if ( pnlLinePosition.Name.Equals(this.pnlLinePENDLo.Name) || pnlLinePosition.Name.Equals(this.pnlLinePENDHi.Name)
                    )
            {
                // Same limits and conversion again, taken from the PEND chart's axis.
                dMinValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum));

                if (this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)m_decMaxTime)
                {
                    dMaxValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                }
                else
                {
                    dMaxValue = Double.Parse(string.Format("{0:f3}\r\n", (double)m_decMaxTime));
                }

                try
                {
                    dValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrPEND.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPEND.PointToClient(this.PointToScreen(PanelPoint)).X)));
                }
                catch
                {
                    dValue = m_dCurrent;
                }
            }

            //ドラッグにより指標線移動
            if (m_bDraggingLo)
            {
                // The low marker is tested in this order: at or below the visible minimum, at or
                // past the high marker, at or past the upper limit. Because the high-marker test
                // comes before the upper limit, with min 0, max 10 and m_dHiValue 5, a value of 7
                // gives 5 and a value of -1 gives 0.
                if (dValue <= dMinValue)
                {
                    m_dLoValue = dMinValue;
                }
                else if (dValue >= m_dHiValue)
                {
                    m_dLoValue = m_dHiValue;
                }
                else if (dValue >= dMaxValue)
                {
                    m_dLoValue = dMaxValue;
                }
                else
                {
                    m_dLoValue = dValue;
                }

                // m_dCurrent holds the last accepted position, which is the fallback when a later
                // pixel conversion fails.
                m_dCurrent = m_dLoValue;
            }
            else if (m_bDraggingHi)
            {
                // For the high marker the low marker is tested first, so it never ends below
                // m_dLoValue; with m_dLoValue 2 and max 10, a value of 1 gives 2 and a value of 12
                // gives 10.
                if (dValue <= m_dLoValue)
                {
                    m_dHiValue = m_dLoValue;
                }
                else if (dValue <= dMinValue)
                {
                    m_dHiValue = dMinValue;
                }
                else if (dValue >= dMaxValue)
                {
                    m_dHiValue = dMaxValue;
                }
                else
                {
                    m_dHiValue = dValue;
                }

                m_dCurrent = m_dHiValue;
            }

            // Repositioning comes before the recalculation and refresh so labels and charts
            // reflect the new marker; every chart and all six panels are refreshed because each
            // marker is mirrored on all three charts.
            setHiLoPosition();
            calcCycleTime();
            this.chrSpeed.Refresh();
            this.chrPosition.Refresh();
            this.chrPEND.Refresh();
            this.pnlLineSpeedHi.Refresh();
            this.pnlLinePositionHi.Refresh();
            this.pnlLinePENDHi.Refresh();
            this.pnlLineSpeedLo.Refresh();
            this.pnlLinePositionLo.Refresh();
            this.pnlLinePENDLo.Refresh();
        }
        /// <summary>
        /// サイクルタイム表示指標線の座標位置取得・最新化
        /// </summary>
        private void setHiLoPosition()
        {
            // Each chart's visible range is read at five decimals. A marker outside it is hidden,
            // and a marker inside it follows that chart's display flag (m_blSpeed, m_blPosition,
            // m_blPEND) rather than being forced visible.
            double dMinValue = 0;     // 軸表示範囲最小値
            double dMaxValue = 0;     // 軸表示範囲最大値

            // X軸表示範囲：サーボ速度
            dMinValue = Double.Parse(string.Format("{0:f5}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
            dMaxValue = Double.Parse(string.Format("{0:f5}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
            // サイクルタイム指標線の下限値が範囲外の場合に非表示に設定
            if (m_dLoValue < dMinValue || m_dLoValue > dMaxValue)
            {
                pnlLineSpeedLo.Visible = false;
            }
            else
            {
                pnlLineSpeedLo.Visible = m_blSpeed;
            }
            // サイクルタイム指標線の上限値が範囲外の場合に非表示に設定
            if (m_dHiValue < dMinValue || m_dHiValue > dMaxValue)
            {
                pnlLineSpeedHi.Visible = false;
            }
            else
            {
                pnlLineSpeedHi.Visible = m_blSpeed;
            }
            // X軸表示範囲：位置偏差
            dMinValue = Double.Parse(string.Format("{0:f5}\r\n", this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
            // The position deviation chart's range is read separately, since its view can differ
            // from the speed chart's.
            dMaxValue = Double.Parse(string.Format("{0:f5}\r\n", this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
            // サイクルタイム指標線の下限値が範囲外の場合に非表示に設定
            if (m_dLoValue < dMinValue || m_dLoValue > dMaxValue)
            {
                pnlLinePositionLo.Visible = false;
            }
            else
            {
                pnlLinePositionLo.Visible = m_blPosition;
            }
            // サイクルタイム指標線の上限値が範囲外の場合に非表示に設定
            if (m_dHiValue < dMinValue || m_dHiValue > dMaxValue)
            {
                pnlLinePositionHi.Visible = false;
            }
            else
            {
                pnlLinePositionHi.Visible = m_blPosition;
            }
            // X軸表示範囲：PEND反転位置
            dMinValue = Double.Parse(string.Format("{0:f5}\r\n", this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
            // Same visibility rule for the PEND chart, using its own visible range.
            dMaxValue = Double.Parse(string.Format("{0:f5}\r\n", this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
            // サイクルタイム指標線の下限値が範囲外の場合に非表示に設定
            if (m_dLoValue < dMinValue || m_dLoValue > dMaxValue)
            {
                pnlLinePENDLo.Visible = false;
            }
            else
            {
                pnlLinePENDLo.Visible = m_blPEND;
            }
            // サイクルタイム指標線の上限値が範囲外の場合に非表示に設定
            if (m_dHiValue < dMinValue || m_dHiValue > dMaxValue)
            {
                pnlLinePENDHi.Visible = false;
            }
            else
            {
                pnlLinePENDHi.Visible = m_blPEND;
            }


            // サイクルタイム指標線表示位置を再取得
            try
            {
                // ValueToPixelPosition gives the marker's pixel X on the chart, and f0 formatting
                // rounds it to a whole number for Int32.Parse. The panel's Y is kept, so only its
                // horizontal place changes; if any conversion throws, the empty catch leaves the
                // remaining panels where they were.
                this.pnlLineSpeedLo.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ValueToPixelPosition(m_dLoValue))), this.pnlLineSpeedLo.Location.Y);
                this.pnlLineSpeedHi.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ValueToPixelPosition(m_dHiValue))), this.pnlLineSpeedHi.Location.Y);

                this.pnlLinePositionLo.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPosition.ChartAreas[0].AxisX.ValueToPixelPosition(m_dLoValue))), this.pnlLinePositionLo.Location.Y);
                this.pnlLinePositionHi.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPosition.ChartAreas[0].AxisX.ValueToPixelPosition(m_dHiValue))), this.pnlLinePositionHi.Location.Y);

                this.pnlLinePENDLo.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPEND.ChartAreas[0].AxisX.ValueToPixelPosition(m_dLoValue))), this.pnlLinePENDLo.Location.Y);
                this.pnlLinePENDHi.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPEND.ChartAreas[0].AxisX.ValueToPixelPosition(m_dHiValue))), this.pnlLinePENDHi.Location.Y);
            }
            catch
            {
            }
        }
        /// <summary>
        /// マウスアップ時に呼び出される
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの送信元</param>
        private void CALF090_CycleTime_MouseUp(object sender, MouseEventArgs e)
        {
            // m_MousePoint keeps the release point as given, relative to the sender.
            m_MousePoint = e.Location;

            // Only a release that ends a marker drag can move a marker; other releases just clear
            // the flags and update the pointer.
            if (m_bDraggingLo || m_bDraggingHi)
            {
                double dValue = 0;        // マウス座標から取得した数値
                Point PanelPoint = this.PointToClient(((Panel)sender).PointToScreen(e.Location));

                // Only a drag on the PEND chart reads a value here; for other drags nothing below
                // moves the marker, so it keeps the position MouseMove gave it.
                if (m_bDraggingPEND)
                {
                    // A pointer left of the chart's client area takes the visible minimum, and a
                    // failed conversion takes the visible maximum.
                    if (chrPEND.PointToClient(this.PointToScreen(PanelPoint)).X < 0)
                    {
                        dValue = this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    }
                    else
                    {
                        try
                        {
                            dValue = Double.Parse(string.Format("{0:f3}\r\n", this.chrPEND.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPEND.PointToClient(this.PointToScreen(PanelPoint)).X)));
                        }
                        catch
                        {
                            dValue = this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                        }
                    }
                }

                // 0以下
                if (dValue < 0)
                {
                    dValue = 0;
                }

                // チャート軸と認識している座標から迫る座標に指標線移動
                if (m_bDraggingPEND)
                {
                    // getNearEdge snaps the released time to the nearest PEND change, so the
                    // marker lands on an edge; with changes found at 0.2 and 0.5 and a release at
                    // 0.3, the marker goes to 0.2.
                    double dBasic = getNearEdge(dValue);

                    if (m_bDraggingLo)
                    {
                        // hiより後の時刻の場合はhiに合わせる
                        if (dBasic > m_dHiValue)
                        {
                            dBasic = m_dHiValue;
                        }

                        // After snapping, the low marker is moved on all three charts at once,
                        // each panel shown only while inside that chart's visible range and only
                        // if the chart's flag allows, the same rule setHiLoPosition uses.
                        m_dLoValue = dBasic;
                        // サイクルタイム指標線座標変更
                        this.pnlLineSpeedLo.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ValueToPixelPosition(m_dLoValue))), this.pnlLineSpeedLo.Location.Y);
                        // サイクルタイム指標線の座標値がチャートの範囲内場合に表示
                        if (this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum < m_dLoValue
                         || this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > m_dLoValue)
                        {
                            pnlLineSpeedLo.Visible = false;
                        }
                        else
                        {
                            pnlLineSpeedLo.Visible = m_blSpeed;
                        }

                        this.pnlLinePositionLo.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPosition.ChartAreas[0].AxisX.ValueToPixelPosition(m_dLoValue))), this.pnlLinePositionLo.Location.Y);
                        if (this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum < m_dLoValue
                         || this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum > m_dLoValue)
                        {
                            pnlLinePositionLo.Visible = false;
                        }
                        else
                        {
                            pnlLinePositionLo.Visible = m_blPosition;
                        }

                        this.pnlLinePENDLo.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPEND.ChartAreas[0].AxisX.ValueToPixelPosition(m_dLoValue))), this.pnlLinePENDLo.Location.Y);
                        if (this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum < m_dLoValue
                         || this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum > m_dLoValue)
                        {
                            pnlLinePENDLo.Visible = false;
                        }
                        else
                        {
                            pnlLinePENDLo.Visible = m_blPEND;
                        }
                    }
                    else if (m_bDraggingHi)
                    {
                        // loより前の時刻の場合はloに合わせる
                        if (dBasic < m_dLoValue)
                        {
                            dBasic = m_dLoValue;
                        }

                        // Mirror of the low branch for the high marker, kept at or after
                        // m_dLoValue.
                        m_dHiValue = dBasic;
                        // サイクルタイム指標線座標変更
                        this.pnlLineSpeedHi.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrSpeed.ChartAreas[0].AxisX.ValueToPixelPosition(m_dHiValue))), this.pnlLineSpeedHi.Location.Y);
                        // サイクルタイム指標線の座標値がチャートの範囲内場合に表示
                        if (this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum < m_dHiValue
                         || this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum > m_dHiValue)
                        {
                            pnlLineSpeedHi.Visible = false;
                        }
                        else
                        {
                            pnlLineSpeedHi.Visible = m_blSpeed;
                        }

                        this.pnlLinePositionHi.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPosition.ChartAreas[0].AxisX.ValueToPixelPosition(m_dHiValue))), this.pnlLinePositionHi.Location.Y);
                        if (this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum < m_dHiValue
                         || this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum > m_dHiValue)
                        {
                            pnlLinePositionHi.Visible = false;
                        }
                        else
                        {
                            pnlLinePositionHi.Visible = m_blPosition;
                        }

                        this.pnlLinePENDHi.Location = new Point(Int32.Parse(string.Format("{0:f0}\r\n", this.chrPEND.ChartAreas[0].AxisX.ValueToPixelPosition(m_dHiValue))), this.pnlLinePENDHi.Location.Y);
                        if (this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum < m_dHiValue
                         || this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum > m_dHiValue)
                        {
                            pnlLinePENDHi.Visible = false;
                        }
                        else
                        {
                            pnlLinePENDHi.Visible = m_blPEND;
                        }
                    }
                    // サイクルタイム、負荷率再計算
                    calcCycleTime();
                }
            }

            // All five flags are cleared whether or not a marker moved, so the next MouseMove goes
            // back to pointer handling only.
            m_bDraggingLo = false;
            m_bDraggingHi = false;
            m_bDraggingSpeed = false;
            m_bDraggingPosition = false;
            m_bDraggingPEND = false;

            // Called after the flags are cleared, matching MouseMove, which calls it only when no
            // marker is being dragged; the location is converted via screen coordinates from
            // whichever control raised the event.
            SetMousePointerOnChart(this.PointToClient(((Control)sender).PointToScreen(e.Location)));
        }
        /// <summary>
        /// 指標線移動時の前後で一番近いPEND変化時間取得
        /// </summary>
        /// <param name="dTime">指標線の時間</param>
        /// <returns>一番近い時間</returns>
        private double getNearEdge(double dTime)
        {
            // ret starts as dTime but is replaced by one of the two candidates at the end in every
            // case.
            double ret = dTime;

            // 移動指標を含む地点以前の値取得
            DataRow[] dtblResult = m_dtblResult_CycleTime.Select(
                CalcResult.enResult_CycleTime.Time.ToString() + " <= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + " and " + m_sSelectAxisNo,
                CalcResult.enResult_CycleTime.Time.ToString() + " DESC");
            bool exitflg = false;
            // oldstate is the PEND value of the latest row at or before dTime for the selected
            // axis (m_sSelectAxisNo filter), or an empty string when no such row exists, and it is
            // the reference for both directions. dTime is written with the invariant culture so
            // the filter expression always uses '.' as the decimal point.
            string oldstate = dtblResult.Length != 0 ? dtblResult[0][CalcResult.enResult_CycleTime.PEND.ToString()].ToString() : string.Empty;
            double prevnear = 0;
            // Rows come newest first, so the first row whose PEND differs from oldstate is the
            // last sample before the change; rows 0.1:0, 0.2:0, 0.3:1 with dTime 0.35 give
            // oldstate 1 and prevnear 0.2, and with no change prevnear stays 0.
            foreach (DataRow row in dtblResult)
            {
                if (!oldstate.Equals(row[CalcResult.enResult_CycleTime.PEND.ToString()].ToString()))
                {
                    prevnear = double.Parse(row[CalcResult.enResult_CycleTime.Time.ToString()].ToString());
                    exitflg = true;
                }
                if (exitflg)
                {
                    break;
                }
            }
            // 他軸はmax
            for (int iLoop = 0; iLoop < 5; iLoop++)
            {
                // Each checked one of the first five CSV tables is searched backward the same way
                // but without the axis filter, using its own latest PEND value as reference, and
                // the latest change across all of them is kept with Math.Max; the loop reads five
                // entries from both lists.
                if (m_ListCheckBox[iLoop].Checked)
                {
                    DataRow[] row = m_ListDataTableCSV[iLoop].Select(
                          CalcResult.enResult_CycleTime.Time.ToString() + " <= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture),
                          CalcResult.enResult_CycleTime.Time.ToString() + " DESC");
                    if (row.Length != 0)
                    {
                        string reday = row[0][CalcResult.enResult_CycleTime.PEND.ToString()].ToString();
                        foreach (DataRow r in row)
                        {
                            if (!reday.Equals(r[CalcResult.enResult_CycleTime.PEND.ToString()].ToString()))
                            {
                                prevnear = Math.Max(prevnear, double.Parse(r[CalcResult.enResult_CycleTime.Time.ToString()].ToString()));
                                break;
                            }
                        }
                    }
                }
            }

            // 移動指標以降の値取得
            DataRow[] dtblResult2 = m_dtblResult_CycleTime.Select(
                CalcResult.enResult_CycleTime.Time.ToString() + " >= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + " and " + m_sSelectAxisNo,
                CalcResult.enResult_CycleTime.Time.ToString() + " ASC");
            // 限界値
            double afternear = (double)m_decMaxTime;
            // afternear starts at m_decMaxTime, which stays the answer when no later change is
            // found. Rows after dTime are compared with oldstate, the state before dTime, not with
            // the first later row; continuing the example, rows 0.4:1 and 0.5:0 give afternear
            // 0.5.
            exitflg = false;
            // 含む時間より後に変更が見つからない場合は最大値取得
            foreach (DataRow row in dtblResult2)
            {
                // 見つかったら参照終了
                if (!oldstate.Equals(row[CalcResult.enResult_CycleTime.PEND.ToString()].ToString()))
                {
                    afternear = double.Parse(row[CalcResult.enResult_CycleTime.Time.ToString()].ToString());
                    exitflg = true;
                }
                if (exitflg)
                {
                    break;
                }
            }
            // 他軸はmin
            for (int iLoop = 0; iLoop < 5; iLoop++)
            {
                // Other checked tables are searched forward with their own first later PEND value
                // as reference, and the earliest change is kept with Math.Min.
                if (m_ListCheckBox[iLoop].Checked)
                {
                    DataRow[] row2 = m_ListDataTableCSV[iLoop].Select(
                          CalcResult.enResult_CycleTime.Time.ToString() + " >= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture),
                          CalcResult.enResult_CycleTime.Time.ToString() + " ASC");
                    if (row2.Length != 0)
                    {
                        string reday = row2[0][CalcResult.enResult_CycleTime.PEND.ToString()].ToString();
                        foreach (DataRow r in row2)
                        {
                            if (!reday.Equals(r[CalcResult.enResult_CycleTime.PEND.ToString()].ToString()))
                            {
                                afternear = Math.Min(afternear, double.Parse(r[CalcResult.enResult_CycleTime.Time.ToString()].ToString()));
                                break;
                            }
                        }
                    }
                }
            }

            // 前後どちらが近いか
            if (Math.Abs(prevnear - dTime) < Math.Abs(afternear - dTime))
            {
                // The strict comparison sends a tie to afternear; with dTime 0.3, prevnear 0.2 and
                // afternear 0.5 the result is 0.2.
                ret = prevnear;
            }
            else
            {
                ret = afternear;
            }
            return ret;
        }
        /// <summary>
        /// サイクルタイム、負荷率再計算
        /// </summary>
        private void calcCycleTime()
        {

            // サイクルタイム再取得
            double span = m_dHiValue - m_dLoValue;
            // The cycle time is the plain span between the markers, shown with three decimals, so
            // markers at 1.25 and 3.5 give 2.250.
            this.lblCycleTime.Text = span.ToString("0.000");

            // 負荷率取得
            decimal dec = 0;
            // ラベルに計算結果設定
            if (m_bFileRead)
            {
                // When m_bFileRead is set, the emptiness test counts rows of any axis in the span,
                // while the rows summed below are limited to the selected axis; the other branch
                // applies the axis filter to both queries.
                if (m_dtblResult_CycleTime.Select(CalcResult.enResult_CycleTime.Time.ToString() + " >= " + m_dLoValue.ToString(System.Globalization.CultureInfo.InvariantCulture)
                    + " and " + CalcResult.enResult_CycleTime.Time.ToString() + " <= " + m_dHiValue.ToString(System.Globalization.CultureInfo.InvariantCulture)).Length.Equals(0))
                {
                    // 範囲内にデータがない場合は0
                    dec = 0;
                }
                else
                {
                    // MK3モードの場合は1msec休止があるため休止込みで計算
                    double calcd = 0;
                    List<double> calci = new List<double>();
                    DataRow[] rows = m_dtblResult_CycleTime.Select(m_sSelectAxisNo + " and " +
                                   CalcResult.enResult_CycleTime.Time.ToString()
                                   + " >= " + m_dLoValue.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                   + " and " + CalcResult.enResult_CycleTime.Time.ToString()
                                   + " <= " + m_dHiValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    dec = 0;
                    // At least two rows are needed because the gap between the first two selected
                    // rows is taken as the sample interval; with fewer rows the load factor stays
                    // 0.
                    if (rows.Length >= 2)
                    {
                        foreach (DataRow row in rows)
                        {
                            dec += decimal.Parse(row[CalcResult.enResult_CycleTime.LoadFactor_res.ToString()].ToString());
                            calci.Add(double.Parse(row[CalcResult.enResult_CycleTime.Time.ToString()].ToString()));
                        }
                        double span2 = calci[1] - calci[0];
                        calcd = rows.Length * span2;
                        // The summed LoadFactor_res is divided by row count times interval, and
                        // the square root is scaled to a percentage; four rows 1 ms apart summing
                        // to 0.0016 give 0.0016 / 0.004 = 0.4, whose root 0.632 is shown as 63.2.
                        dec = (decimal)Math.Sqrt((double)dec / (double)calcd) * 100;
                    }
                }
            }
            else
            {
                if (m_dtblResult_CycleTime.Select(m_sSelectAxisNo + " and " +
                    CalcResult.enResult_CycleTime.Time.ToString()
                    + " >= " + m_dLoValue.ToString(System.Globalization.CultureInfo.InvariantCulture)
                    + " and " + CalcResult.enResult_CycleTime.Time.ToString()
                    + " <= " + m_dHiValue.ToString(System.Globalization.CultureInfo.InvariantCulture)).Length.Equals(0))
                {
                    // 範囲内にデータがない場合は0
                    dec = 0;
                }
                else
                {
                    // MK3モードの場合は1msec休止があるため休止込みで計算
                    double calcd = 0;
                    List<double> calci = new List<double>();
                    DataRow[] rows = m_dtblResult_CycleTime.Select(m_sSelectAxisNo + " and " +
                                   CalcResult.enResult_CycleTime.Time.ToString()
                                   + " >= " + m_dLoValue.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                   + " and " + CalcResult.enResult_CycleTime.Time.ToString()
                                   + " <= " + m_dHiValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    dec = 0;
                    if (rows.Length >= 2)
                    {
                        foreach (DataRow row in rows)
                        {
                            dec += decimal.Parse(row[CalcResult.enResult_CycleTime.LoadFactor_res.ToString()].ToString());
                            calci.Add(double.Parse(row[CalcResult.enResult_CycleTime.Time.ToString()].ToString()));
                        }
                        double span2 = calci[1] - calci[0];
                        calcd = rows.Length * span2;
                        // Same interval and square-root computation as the file-read branch.
                        dec = (decimal)Math.Sqrt((double)dec / (double)calcd) * 100;
                    }
                }
            }
            // Math.Round on a decimal without a mode rounds half to even, and the label shows one
            // decimal.
            this.lblLoadFactor.Text = Math.Round(dec, 1).ToString();
        }
        #endregion

        /// <summary>
        /// サイクルタイム計算画面終了
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの送信元</param>
        private void CALF090_CycleTime_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Passes the form together with its axis number m_iNoAxis to MainForm.CloseMdiChild
            // when the window closes.
            MainForm.CloseMdiChild(this, this.m_iNoAxis);
        }

        /// <summary>
        /// 子画面アクティブ時処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの送信元</param>
        private void CALF090_CycleTime_Activated(object sender, EventArgs e)
        {
            // MainForm.chkBefForm runs first, and only if MainForm.m_bAnotherFormChkErr is false
            // afterwards does this form become the active child and setFormGuide run.
            MainForm.chkBefForm();
            if (!MainForm.m_bAnotherFormChkErr)
            {
                MainForm.ChangeActiveChild(this);
                setFormGuide();

            }

        }


    }


}
