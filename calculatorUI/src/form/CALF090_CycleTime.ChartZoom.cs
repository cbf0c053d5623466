/*
 * Mouse-wheel zoom, scrolling, crosshair drawing and mouse-up handling for three linked charts:
 * chrSpeed, chrPosition and chrPEND. Chart_MouseWheel picks which axes to zoom from where the
 * pointer is over the chart, then calls chart_Zoom; chart_Zoom steps a per-chart multiplier using
 * chart_ZoomIncDec and turns it into a ScaleView size. X zoom always starts from chrSpeed, and its
 * size and position are then copied to the other two charts so their time axes stay aligned. The
 * flags m_bMouse_Down, m_bScroll, m_bChartResized and the m_bDragging* group are set here and by
 * other handlers. chart_PostPaint reads them to choose between drawing the crosshair and calling
 * setHiLoPosition, and chart_MouseUp clears them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calculatorUI.lib;
using calculatorUI.common;
using calculatorDLL.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// CALF090_CycleTimeチャート画面
    /// </summary>
    public partial class CALF090_CycleTime : MdiTopForm
    {
        /// <summary>
        /// ズーム倍率増減を設定
        /// </summary>
        /// <param name="decZoom">ズーム倍率</param>
        /// <param name="sUpDown">Up / DownFlg(U: Up / D: Down</param>
        private decimal chart_ZoomIncDec(decimal decZoom, string sUpDown)
        {
            // Returns a step to add to the multiplier, not a new multiplier. "U" (wheel up, zoom
            // in) shrinks it and any other value grows it, with coarser steps at larger values.
            // For example, 1.0 with "U" gives -0.05 and becomes 0.95, while 1.0 with "D" gives
            // +0.1 and becomes 1.1.
            decimal decPlus = 0;
            // ズーム倍率増減を設定
            if (sUpDown.Equals("U"))
            {
                // The "U" side uses strict comparisons and the other side uses >=, so each step
                // can be undone by its reverse. 11 minus 1 gives 10 and 10 plus 1 gives 11; 1.1
                // minus 0.1 gives 1.0 and 1.0 plus 0.1 gives 1.1.
                if (decZoom > 10)
                {
                    // 10倍より大きい場合、-1倍
                    decPlus = -1;
                }
                else if (decZoom > 1)
                {
                    // 1倍より大きい場合、-0.1倍
                    decPlus = (decimal)-0.1;
                }
                else
                {
                    // 1倍以下の場合、-0.05倍
                    decPlus = (decimal)-0.05;
                }
            }
            else
            {
                // At 0.05 an "U" step gives 0.05 - 0.05 = 0, which chart_Zoom resets to 0.05; that
                // reset is the lower bound.
                if (decZoom >= 10)
                {
                    // 10倍以上の場合、+1倍
                    decPlus = 1;
                }
                else if (decZoom >= 1)
                {
                    // 1倍以上の場合、+0.1倍
                    decPlus = (decimal)0.1;
                }
                else
                {
                    // 1倍より小さい場合、+0.05倍
                    decPlus = (decimal)0.05;
                }
            }
            // The decimal type keeps 0.1 and 0.05 steps exact, so the Equals(0) checks in
            // chart_Zoom can match.
            return decPlus;
        }

        #region チャートズームイベントメソッド
        /// <summary>
        /// ズーム操作イベントメソッド
        /// </summary>
        /// <param name="iChartName">描いたチャートのname</param>
        /// <param name="sXY">X or Y判別フラグ</param>
        /// <param name="sUpDown">Up / DownJ</param>
        private void chart_Zoom(int iChartName, string sXY, string sUpDown)
        {
            // decBef keeps the X multiplier from before the step so it can be restored when the
            // zoom reaches the whole axis.
            decimal decBef;
            // X zoom ignores iChartName. It always changes chrSpeed and then copies the result to
            // chrPosition and chrPEND, so a wheel over any chart zooms all three time axes
            // together.
            if (sXY.Equals("X"))
            {
                // The view width is m_decMaxTime times the multiplier. For example, with a max
                // time of 20 and a multiplier of 0.5, the view shows 10 time units.
                decBef = this.m_decSpeedZoom_X;
                // ズーム倍率を設定
                this.m_decSpeedZoom_X += this.chart_ZoomIncDec(this.m_decSpeedZoom_X, sUpDown);

                // ズーム倍率X0以下の場合
                if (this.m_decSpeedZoom_X.Equals(0))
                {
                    // 0.05を倍率に設定
                    this.m_decSpeedZoom_X = (decimal)0.05;
                }

                // チャートX軸サイズを変更し、チャートを拡大縮小する
                this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Size = (double)(this.m_decMaxTime * this.m_decSpeedZoom_X);

                // チャートX軸サイズを取得
                double dSizeMaximum = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum - this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                // チャートX軸Xチャート移動可能幅を取得
                double dPositiblePosition = this.chrSpeed.ChartAreas[0].AxisX.Maximum - dSizeMaximum;

                // X軸Xチャート移動幅がマイナスの場合
                if (dPositiblePosition < 0)
                {
                    // X軸最小値に変更
                    dPositiblePosition = this.chrSpeed.ChartAreas[0].AxisX.Minimum;
                    // When the requested width is larger than the axis maximum, the view is pinned
                    // to the start and widened to show the whole axis.
                    this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Position = dPositiblePosition;
                    // X軸サイズをX軸最大値に変更(ズーム処理を全体表示にする)
                    this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Size = this.chrSpeed.ChartAreas[0].AxisX.Maximum;

                    // 倍率を変更前に戻す(全体表示時は倍率を更新しない)
                    this.m_decSpeedZoom_X = decBef;
                }
                else
                {
                    // X軸最大値とX軸表示最大値が一致しない場合、スクロールバーの幅に応じてスクロールする
                    if (this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum > (double)this.m_decMaxTime)
                    {
                        // When the right edge of the view goes past m_decMaxTime, the view scrolls
                        // back so the right edge sits at m_decMaxTime and no empty space is shown
                        // past the end of the data.
                        this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Scroll((double)this.m_decMaxTime - this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Size);
                    }
                }

                // チャートX軸サイズを変更し、チャートを拡大縮小する
                this.chrPosition.ChartAreas[0].AxisX.ScaleView.Size = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Size;
                // チャートX軸サイズを変更し、チャートを拡大縮小する
                this.chrPEND.ChartAreas[0].AxisX.ScaleView.Size = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Size;

                // チャートX軸の開始位置
                this.chrPosition.ChartAreas[0].AxisX.ScaleView.Position = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Position;
                // Both size and position are copied from chrSpeed. This order matters because the
                // position above may have been changed by the full-view reset or by Scroll.
                this.chrPEND.ChartAreas[0].AxisX.ScaleView.Position = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Position;

                // The other two X multipliers are set to decBef, the chrSpeed multiplier before
                // this call, not the new value.
                this.m_decPositionZoom_X = decBef;
                this.m_decPENDZoom_X = decBef;

                // Called after X zoom because the visible range has changed; the method returns
                // here so the Y switch below does not run.
                this.drwChart_LabelStyle(); // ラベルスタイルを再設定

                return;
            }

            // Y zoom is per chart. Case 0 is chrSpeed and case 1 is chrPosition; chart number 2
            // (chrPEND) hits default, so only the label style is reset.
            double dMaximum, dSizeMaximumY, dPositiblePositionY;
            switch (iChartName)
            {
                case 0:
                    // dMaximum is read before the size changes and is the upper limit for the
                    // scroll-back below.
                    dMaximum = this.chrSpeed.ChartAreas[0].AxisY.Maximum;

                    this.m_decSpeedZoom_Y += this.chart_ZoomIncDec(this.m_decSpeedZoom_Y, sUpDown);

                    // Unlike X, Y has no restore-to-previous path. Only a zero multiplier is
                    // clamped back to 0.05.
                    if (this.m_decSpeedZoom_Y.Equals(0))
                    {
                        this.m_decSpeedZoom_Y = (decimal)0.05;
                    }

                    // The Y view size is the chart's default Y scale times the multiplier. For
                    // example, a default of 100 and a multiplier of 1.2 gives 120.
                    this.chrSpeed.ChartAreas[0].AxisY.ScaleView.Size = this.m_dDefScaleY_Speed * (double)this.m_decSpeedZoom_Y;
                    dSizeMaximumY = this.chrSpeed.ChartAreas[0].AxisY.ScaleView.Size;

                    // dPositiblePositionY is the axis range left after the view width. A negative
                    // value means the view is wider than the whole axis.
                    dPositiblePositionY = this.chrSpeed.ChartAreas[0].AxisY.Maximum - this.chrSpeed.ChartAreas[0].AxisY.Minimum - dSizeMaximumY;
                    // The view is repositioned only when zooming out ("D"), since only a wider
                    // view can run past the axis ends.
                    if (sUpDown.Equals("D"))
                    {
                        if (dPositiblePositionY < 0)
                        {
                            dPositiblePositionY = this.chrSpeed.ChartAreas[0].AxisY.Minimum;
                            this.chrSpeed.ChartAreas[0].AxisY.ScaleView.Position = dPositiblePositionY;
                        }
                        else
                        {
                            // When the top of the view goes past the axis maximum, the view
                            // scrolls back so the top edge equals dMaximum.
                            if (this.chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMaximum > dMaximum)
                            {
                                this.chrSpeed.ChartAreas[0].AxisY.ScaleView.Scroll(dMaximum - this.chrSpeed.ChartAreas[0].AxisY.ScaleView.Size);
                            }
                        }
                    }

                    // 目盛線間隔を設定する
                    this.chrSpeed.ChartAreas[0].AxisY.Interval = this.chrSpeed.GetInterval(this.chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMinimum, this.chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                    //  Intervalカスタムメソッド
                    this.chrSpeed.SetIntervalOffset();

                    //Y軸SmallScrollMinSizeカスタムメソッド
                    this.chrSpeed.SetSmallScrollMinSize(this.chrSpeed.ChartAreas[0]);

                    // The grid interval is recomputed from the new visible range, then the chart's
                    // own offset and small-scroll helpers run, so gridlines and wheel scroll steps
                    // match the new zoom.
                    break;
                case 1:
                    // Same steps as case 0, except the view width is measured from ViewMaximum
                    // minus ViewMinimum instead of being read back from Size.
                    dMaximum = this.chrPosition.ChartAreas[0].AxisY.Maximum;

                    this.m_decPositionZoom_Y += this.chart_ZoomIncDec(this.m_decPositionZoom_Y, sUpDown);

                    if (this.m_decPositionZoom_Y.Equals(0))
                    {
                        this.m_decPositionZoom_Y = (decimal)0.05;
                    }

                    this.chrPosition.ChartAreas[0].AxisY.ScaleView.Size = this.m_dDefScaleY_Position * (double)this.m_decPositionZoom_Y;
                    dSizeMaximumY = this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum - this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                    dPositiblePositionY = this.chrPosition.ChartAreas[0].AxisY.Maximum - this.chrPosition.ChartAreas[0].AxisY.Minimum - dSizeMaximumY;
                    if (sUpDown.Equals("D"))
                    {
                        if (dPositiblePositionY < 0)
                        {
                            dPositiblePositionY = this.chrPosition.ChartAreas[0].AxisY.Minimum;
                            this.chrPosition.ChartAreas[0].AxisY.ScaleView.Position = dPositiblePositionY;
                        }
                        else
                        {
                            if (this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum > dMaximum)
                            {
                                this.chrPosition.ChartAreas[0].AxisY.ScaleView.Scroll(dMaximum - this.chrPosition.ChartAreas[0].AxisY.ScaleView.Size);
                            }
                        }
                    }

                    // 目盛線間隔を設定する
                    this.chrPosition.ChartAreas[0].AxisY.Interval = this.chrPosition.GetInterval(this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMinimum, this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                    //  Intervalカスタムメソッド
                    this.chrPosition.SetIntervalOffset();

                    //Y軸SmallScrollMinSizeカスタムメソッド
                    this.chrPosition.SetSmallScrollMinSize(this.chrPosition.ChartAreas[0]);

                    break;
                // chrPEND (chart number 2) has no Y zoom.
                default:
                    break;
            }

            // Reached only after Y zoom; the X path has already returned.
            this.drwChart_LabelStyle();
        }
        #endregion

        #region チャートマウスイベントメソッド
        /// <summary>
        /// マウスのホイールのスクロールイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chart_MouseWheel(object sender, MouseEventArgs e)
        {
            // 折れ線描画範囲(マウスポインターがグラフ線の描画範囲内にあるかで拡大・縮小決定)
            bool isLineX = false, isLineY = false;
            // The sender must be a CalculatorChart, because SetIntervalOffset is called on it
            // below.
            CalculatorChart chart = (CalculatorChart)sender;
            // The hit test finds which chart element is under the pointer, and that decides which
            // axes the wheel zooms.
            var result = chart.HitTest(e.X, e.Y); // チャートマウスクリック位置・チャート構成要素の情報を返し変数格納

            // ホイールスクロール量を決定する
            int numberClicks
                = e.Delta                               // スクロールホイールのクリックイベントの度に+-120の値を返す
                * SystemInformation.MouseWheelScrollLines // ユーザー設定の1クリックあたりの行数
                / 120;                                  // マウスホイールを一度動かしたときにデルタの基準値 = 120


            // Ctrlキー と ホイールクリック を押している場合
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                // The chart number is chosen by comparing control names. Any chart that is neither
                // chrSpeed nor chrPosition is numbered 2.
                int ChartNo;
                if (chart.Name.Equals(chrSpeed.Name))
                {
                    ChartNo = 0;                   // chartSpeed
                }
                else if (chart.Name.Equals(chrPosition.Name))
                {
                    ChartNo = 1;                   // chartPosition
                }
                else
                {
                    ChartNo = 2;                   // chartPEND
                }

                // マウスクリックのチャートの構成要素をもとに折れ線描画範囲を決定
                ChartElementType type = result.ChartElementType;
                // Over the plot, gridlines or a data point, both axes zoom.
                switch (type)
                {
                    case ChartElementType.Gridlines:
                    case ChartElementType.PlottingArea:
                    case ChartElementType.DataPoint:
                        isLineX = true; // 折れ線描画範囲・・・マウス座標
                        isLineY = true;
                        break;

                    // Over axis labels, the pointer is compared with the pixel edges of the
                    // visible area. To the right of the left edge, X zooms; above the bottom edge,
                    // Y zooms. So the X labels under the plot zoom only X, and the Y labels to its
                    // left zoom only Y.
                    case ChartElementType.AxisLabels:
                        Axis axisX = chart.ChartAreas[0].AxisX; // チャートのX軸情報格納
                        Axis axisY = chart.ChartAreas[0].AxisY; // チャートのY軸情報格納
                        // ValueToPixelPosition can throw, for example before the chart has a
                        // layout. The catch then returns, and setHiLoPosition is skipped for this
                        // wheel event.
                        try
                        {
                            // 現在表示しているX軸Y軸の最小値を画素位置に変換し変数格納
                            double maxX = axisX.ValueToPixelPosition(axisX.ScaleView.ViewMinimum);
                            // Screen Y grows downward, so "above the bottom edge" is the test maxY
                            // > e.Y.
                            double maxY = axisY.ValueToPixelPosition(axisY.ScaleView.ViewMinimum);

                            // 折れ線描画範囲(マウスポインターがグラフ線の描画範囲内にあるかで拡大・縮小決定)
                            if (maxX < e.X)
                            {
                                isLineX = true;
                            }
                            if (maxY > e.Y)
                            {
                                isLineY = true;
                            }
                        }
                        catch
                        {
                            // Any other element, such as the legend or title, leaves both flags
                            // false, so nothing is zoomed.
                            return;
                        }
                        break;

                    default:
                        break;
                }

                // numberClicks is e.Delta * lines-per-notch / 120. For example, one notch up with
                // 3 lines gives 120 * 3 / 120 = 3. A small touchpad delta such as 30 with 1 line
                // gives 0 in integer division, and then no zoom takes place.
                if (numberClicks > 0) // 上(拡大)の場合
                {
                    if (isLineX)
                    {
                        chart_Zoom(ChartNo, "X", "U");
                    }
                    if (isLineY)
                    {
                        chart_Zoom(ChartNo, "Y", "U");
                    }
                }
                else if (numberClicks < 0) // 下(縮小)の場合
                {
                    if (isLineX)
                    {
                        chart_Zoom(ChartNo, "X", "D");
                    }
                    if (isLineY)
                    {
                        chart_Zoom(ChartNo, "Y", "D");
                    }
                }
            }
            else if (chart.ChartAreas[0].AxisY.ScrollBar.IsVisible)
            {
                // Without Ctrl, the wheel scrolls the Y view one small step, but only when the Y
                // scrollbar is visible (that is, when the view is zoomed). A numberClicks of zero
                // falls into the decrement branch.
                if (numberClicks > 0)
                {
                    chart.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallIncrement);
                }
                else
                {
                    chart.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallDecrement);
                }
                chart.SetIntervalOffset();
            }
            // Runs after every wheel event except the early return in the catch, because zoom and
            // scroll move the visible range.
            setHiLoPosition();
        }

        /// <summary>
        /// キー操作イベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// キーを離した操作イベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// チャートのペイントイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_PostPaint(object sender, ChartPaintEventArgs e)
        {
            // Runs after each chart repaint and draws on top of the finished chart image.
            Graphics g = e.ChartGraphics.Graphics;
            Chart chart = (Chart)sender;

            #region マウスDown時は、マウスポインター線を描き、後の処理は行わない
            // While the mouse is held down outside a scrollbar drag, only the crosshair is drawn,
            // and the return below skips setHiLoPosition.
            if (m_bMouse_Down && !m_bScroll)
            {
                // The hit test uses the stored m_MousePoint rather than an event position, because
                // paint events carry no mouse location.
                HitTestResult result = chart.HitTest(m_MousePoint.X, m_MousePoint.Y); // マウスクリック位置のチャート(座標)情報を返す

                if (result.ChartElementType == ChartElementType.DataPoint           // マウスクリック地点がデータポイント ||
                    || result.ChartElementType == ChartElementType.PlottingArea     // マウスクリック地点がプロットエリア ||
                    || result.ChartElementType == ChartElementType.Gridlines)       // マウスクリック地点がグリッドライン
                {
                    Axis axisX = chart.ChartAreas[0].AxisX; // チャートのX軸情報格納
                    Axis axisY = chart.ChartAreas[0].AxisY; // チャートのY軸情報格納

                    // 表示範囲の端を画素位置に変換する(Y軸はPixelPositionでは最小値・最大値が反対になる)
                    double xMin = axisX.ValueToPixelPosition(axisX.ScaleView.ViewMinimum);
                    // Pixel Y is reversed, so ViewMaximum maps to the top pixel and ViewMinimum to
                    // the bottom. The vertical line therefore runs from the top of the view to its
                    // bottom.
                    double yMax = axisY.ValueToPixelPosition(axisY.ScaleView.ViewMaximum);
                    double xMax = axisX.ValueToPixelPosition(axisX.ScaleView.ViewMaximum);
                    double yMin = axisY.ValueToPixelPosition(axisY.ScaleView.ViewMinimum);

                    // Pixel単位で算出されたxMin,yMax,xMax,yMinの値を都度取得しグラフの折れ線描画
                    g.DrawLine(Pens.Gold, m_MousePoint.X, (int)yMax, m_MousePoint.X, (int)yMin);
                    // The two Gold lines form a crosshair through m_MousePoint, clipped to the
                    // visible plot range.
                    g.DrawLine(Pens.Gold, (int)xMin, m_MousePoint.Y, (int)xMax, m_MousePoint.Y);

                    #region マウスDown時のポインター線編集時カーソルの座標点を表記する
                    // The coordinate label is shown only while the pointer is over the plot area,
                    // and hidden otherwise.
                    m_ChartLabel.Visible = true;
                    #endregion
                }
                else
                {
                    m_ChartLabel.Visible = false;
                }
                return;
            }
            #endregion
            // chart.Tag must hold an integer string, which is used as the index into
            // m_bChartResized; int.Parse throws on anything else. m_bScroll stays true until
            // mouse-up, so every repaint during a scrollbar drag calls setHiLoPosition.
            if (this.m_bScroll || m_bChartResized[int.Parse(chart.Tag.ToString())])
            {
                setHiLoPosition();
                // Clearing the flag makes the resize adjustment run once per resize.
                m_bChartResized[int.Parse(chart.Tag.ToString())] = false;
            }
        }

        /// <summary>
        /// チャートのマウスを離したイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the press: the crosshair mode is cleared and the coordinate label is removed
            // from this chart's controls.
            Chart chart = (Chart)sender;
            this.m_bMouse_Down = false;
            chart.Controls.Remove(m_ChartLabel);

            // The redraw is chosen by literal control names, so renaming a chart control would
            // skip its redraw.
            switch (chart.Name)
            {
                case "chrSpeed":
                    drwChart_Speed();
                    break;
                case "chrPosition":
                    drwChart_Position();
                    break;
                case "chrPEND":
                    drwChart_PEND();
                    break;
                default:
                    break;
            }

            // Refresh repaints at once, while m_bScroll is still true, so chart_PostPaint calls
            // setHiLoPosition once more before the flag is cleared on the next line.
            drwChart_LabelStyle();
            setColorSet_ChartDraw();

            // 再描画
            chart.Refresh();
            m_bScroll = false;

            #region チャート上のLo/Hiポジション線を移動する

            // Only a PEND drag is forwarded. Lo/Hi, Speed and Position drags just have their flags
            // cleared below.
            if (m_bDraggingLo || m_bDraggingHi || m_bDraggingSpeed || m_bDraggingPosition || m_bDraggingPEND)
            {
                // パネルOn
                if (m_bDraggingPEND)
                {
                    Panel targetPnl;
                    if (m_bDraggingHi)
                    {
                        targetPnl = pnlLinePENDHi;
                    }
                    else
                    {
                        targetPnl = pnlLinePENDLo;
                    }
                    // Update paints pending invalidations before the coordinates are converted and
                    // the form's handler runs.
                    chart.Update();
                    // The release point is converted from chart client coordinates, through screen
                    // coordinates, to the Hi or Lo panel's coordinates, so the handler sees the
                    // event as if it happened on that panel.
                    Point p = (targetPnl.PointToClient(((Chart)sender).PointToScreen(e.Location)));
                    MouseEventArgs ep = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);

                    // The drag flags are still set at this point. The forwarded handler runs
                    // before they are cleared below, and it can read them.
                    this.CALF090_CycleTime_MouseUp(targetPnl, ep);
                }
            }

            // All drag modes end on any mouse-up, whether or not a drag was forwarded.
            m_bDraggingLo = false;
            m_bDraggingHi = false;
            m_bDraggingSpeed = false;
            m_bDraggingPosition = false;
            m_bDraggingPEND = false;
            // The release point is converted to form coordinates for SetMousePointerOnChart.
            Point p2 = this.PointToClient(chart.PointToScreen(e.Location));
            SetMousePointerOnChart(p2);
            #endregion
        }

        /// <summary>
        /// スクロールバーイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            // Marks a scrollbar interaction, so chart_PostPaint skips the crosshair and calls
            // setHiLoPosition on each repaint until chart_MouseUp clears the flag.
            m_bScroll = true;

            // Clicking a scrollbar cancels any line drag in progress.
            m_bDraggingLo = false;
            m_bDraggingHi = false;
            m_bDraggingSpeed = false;
            m_bDraggingPosition = false;
            m_bDraggingPEND = false;
        }
        #endregion

        #region PictureBoxイベント
        private void pbxChart_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pbxChart = (PictureBox)sender;

            // 右クリックメニュー
            if (e.Button == MouseButtons.Right)
            {
                // The context menu opens at the click point, relative to the picture box that
                // raised the event.
                Point p = new Point(e.X, e.Y);
                cmsChartCursor.Show(pbxChart, p);
            }
        }
        #endregion

        /// <summary>
        /// ガイド表示用標準メソッド
        /// </summary>
        private void setFormGuide()
        {
            // Guide text is looked up by form name, current language and the number 90.
            string sGuideText = calculatorUI.lib.comFuncUI.GetGuideData(this.Name, m_sLanguage, 90);
            // A null result leaves the guide window unchanged.
            if (sGuideText != null)
            {
                MainForm.frm055_Guide.SetGuideText(sGuideText);
            }
        }
    }
}
