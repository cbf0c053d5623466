/*
 * Lets the user place and drag a vertical time cursor and two horizontal Lo/Hi power lines over
 * the power and status charts. The vertical cursor is drawn as two panels, V on the power chart
 * and V2 on the status chart. SetCursorLocation places one cursor from a time or power value and
 * updates its label, circles and per-axis state labels. MouseDown turns a left press near a line
 * into one of three drag flags. MouseMove reads those flags, converts the pointer into an axis
 * value, clamps it, stores it, then calls setHiLoPosition to move the panels and labels, and
 * MouseUp clears the flags. The cursor values m_dCurVValue, m_dCurHLoValue and m_dCurHHiValue are
 * shared by all of these, the switches m_bVCur and m_bHCur gate showing the cursors, and per-time
 * values come from m_dtblResult_UnitResist rows (power at column index 3, states in State1 to
 * State16).
 */
#pragma warning disable 0108
#pragma warning disable 0114
using calculatorUI.common;
using calculatorUI.lib;
using System;
using System.Drawing;
using System.Windows.Forms;
using static calculatorUI.lib.libUI;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Label = System.Windows.Forms.Label;
#nullable disable

namespace calculatorUI.form
{
    public partial class CALF120_UnitResist : MdiTopForm
    {
        /// <summary>
        /// カーソル（|）の情報を設定
        /// </summary>
        /// <remarks></remarks>
        private void SetCursorLocation(decimal decTime, decimal decPower, Panel pTarget = null, bool bFirst = false)
        {

            // On the first-load pass decTime, decPower and pTarget are ignored and no axis value
            // is converted; the cursors are only laid at fixed starting places sized to the
            // charts.
            if (bFirst == true)
            {
                // ファーストロード時

                // カーソル（━）の設定
                pnlLinePowerLo.Location = new Point(0, 75);
                // The Hi line's starting height comes from m_iCurPowerHHiY, while Lo starts at a
                // fixed Y of 75.
                pnlLinePowerHi.Location = new Point(0, m_iCurPowerHHiY);
                // Both horizontal lines start as wide as the whole power chart; later placements
                // narrow them to the pixel span of the visible X range.
                pnlLinePowerLo.Width = chrPower.Width;
                pnlLinePowerHi.Width = pnlLinePowerLo.Width;

                // カーソル（｜）の設定
                pnlLinePowerV.Location = new Point(50, 75);
                // Each vertical panel is as tall as its own chart: V matches the power chart and
                // V2 the status chart.
                pnlLinePowerV.Height = chrPower.Height;

                pnlLinePowerV2.Location = new Point(50, 75);
                pnlLinePowerV2.Height = chrStatus.Height;

                // 線を最前面に送る
                pnlLinePowerLo.BringToFront();
                pnlLinePowerHi.BringToFront();
                pnlLinePowerV.BringToFront();
                pnlLinePowerV2.BringToFront();
                // The value labels are brought forward after the lines, so a label lying over a
                // line is drawn on top of it.
                lblPowerSelect.BringToFront();
                lblPowerLo.BringToFront();
                lblPowerHi.BringToFront();

                // Returning here leaves m_dCurVValue and the stored Lo/Hi values untouched.
                return;
            }

            // グラフ上のX軸・Y軸情報
            var xAxis = chrPower.ChartAreas[0].AxisX;
            var yAxis = chrPower.ChartAreas[0].AxisY;
            var StatusYAxis = chrStatus.ChartAreas[0].AxisY;

            // dLeft and dTop hold chart-relative pixel positions; the form position is found by
            // adding the chart's Location.
            double dLeft = 0;
            double dTop = 0;


            // カーソル（｜）にて時間を指定した
            if (pTarget == pnlLinePowerV)
            {

                // If the time cannot be converted to a pixel, the whole call is abandoned and the
                // panels and m_dCurVValue keep their previous state.
                try
                {
                    // 該当時間の座標を取得
                    dLeft = xAxis.ValueToPixelPosition((double)decTime);
                }
                catch
                {
                    return;
                }

                // チャート上に表示
                try
                {
                    // 該当時間の座標を取得
                    pnlLinePowerV.Location = new Point((int)dLeft + chrPower.Location.X,　　// ←キー移動すると座標がマウス移動分ずれる為処理追加
                                                       (int)yAxis.ValueToPixelPosition(yAxis.ScaleView.ViewMaximum) / 2 + chrPower.Location.Y);

                    // With Y set to half the pixel of the top of the visible range plus the
                    // chart's Y, the height removes twice that Y from the chart height. Example:
                    // chart at Y 0 with ViewMaximum at pixel 20 gives Y 10 and height
                    // chrPower.Height - 20. The pixel is cast to int before the halving, so odd
                    // pixels round down.
                    pnlLinePowerV.Height = chrPower.Height - pnlLinePowerV.Location.Y * 2;


                    // V2 reuses dLeft from the power chart's X axis, so both panels sit on one
                    // horizontal pixel; the status axis maximum is cast to int before it is
                    // converted.
                    pnlLinePowerV2.Location = new Point((int)dLeft + chrStatus.Location.X,
                                                       (int)StatusYAxis.ValueToPixelPosition((int)StatusYAxis.ScaleView.ViewMaximum) / 2 + chrStatus.Location.Y);

                    pnlLinePowerV2.Height = chrStatus.Height - pnlLinePowerV2.Location.Y * 2;
                }
                catch
                {
                    // A failure here returns before m_dCurVValue is updated, so the stored time
                    // keeps its old value even if V was already moved.
                    return;
                }

                // 時間情報を更新
                m_dCurVValue = (double)decTime;

                // 該当時間の電力を取得
                System.Data.DataRow[] ListrowsResult =
                    m_dtblResult_UnitResist.Select(CalcResult.enResult_UnitResist.Time.ToString() + " >= " + decTime.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // 座標を取得
                dLeft = chrPower.ChartAreas[0].AxisX.ValueToPixelPosition((double)decTime);
                // Power is read from column index 3 of the first row returned for Time >= decTime;
                // the filter value is written with the invariant culture so its decimal point is a
                // dot. The label below shows that power truncated toward zero, so 123.9 becomes
                // 123, followed by the Watt text chosen by m_sLanguage used as an index.
                dTop = chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(ListrowsResult[0][3].ToString()));

                // 文字列を取得
                lblPowerSelect.Text = ((int)double.Parse(ListrowsResult[0][3].ToString())).ToString()
                                      + Const.CALF000.Watt[int.Parse(m_sLanguage)];

                // 文字の位置を更新
                SetPowerLabelLocation(ref lblPowerSelect, dLeft, dTop);

                // チャートエリア外に移動する場合
                if (Math.Round(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum, 3, MidpointRounding.AwayFromZero) > m_dCurVValue || Math.Round(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero) < m_dCurVValue)
                {

                    // カーソル（｜）の情報を非表示
                    pnlLinePowerV.Visible = false;
                    // The range test rounds the visible X limits to three decimals, matching the
                    // rounding MouseMove applies to m_dCurVValue, so a time clamped to an edge
                    // compares equal to that edge.
                    pnlLinePowerV2.Visible = false;
                    lblPowerSelect.Visible = false;
                }
                else if (!chrPower.Visible && !chrStatus.Visible)
                {
                    // With both charts hidden the time cursor and its label are hidden too,
                    // whatever m_bVCur says.
                    pnlLinePowerV.Visible = false;
                    pnlLinePowerV2.Visible = false;
                    lblPowerSelect.Visible = false;
                }
                else
                {
                    // カーソル（｜）の表示に設定時の動作
                    pnlLinePowerV.Visible = m_bVCur;
                    // Otherwise visibility follows m_bVCur, so a switched-off cursor stays hidden
                    // even when it is in range.
                    pnlLinePowerV2.Visible = m_bVCur;
                    lblPowerSelect.Visible = m_bVCur;
                }


                // 状態を取得
                Point pSelectPoint = new((int)dLeft, (int)dTop);


                //軸ﾌﾗｸﾞﾘｽﾄのｵﾌﾞｼﾞｪから1態表示設定のある軸まで行う
                for (int i = 1; i <= 16; i++)
                {

                    // ﾌﾗｸﾞが立っている場合
                    if (m_ListAxisFLG_Result[i - 1].Equals(1))
                    {

                        // 先頭からﾌﾗｸﾞが立っている数をカウント用
                        int iCnt = 0;

                        // 軸ﾌﾗｸﾞﾘｽﾄのｵﾌﾞｼﾞｪから該当の軸まで行う
                        for (int l_index = 16; l_index >= i; l_index += -1)
                        {

                            // 軸ﾌﾗｸﾞﾘｽﾄのｵﾌﾞｼﾞｪのﾌﾗｸﾞが立ってる場合
                            if (m_ListAxisFLG_ALL[l_index - 1] == 1)
                            {

                                // 先頭からﾌﾗｸﾞが立っている数をカウント
                                iCnt = iCnt + 1;
                            }
                        }

                        // iCnt counts the flagged entries of m_ListAxisFLG_ALL from position i
                        // through 16, and the state value is lifted by (iCnt - 1) * 2 so each
                        // flagged axis plots in its own band two units apart. Example: flags at 3,
                        // 5 and 9 give axis 5 an iCnt of 2, so a state of 1 is placed at 3. An
                        // empty State value ends the whole call.
                        if (ListrowsResult[0]["State" + i.ToString()].ToString().Equals(""))
                        {
                            // Returning on an empty state leaves the circles and labels of the
                            // remaining axes as an earlier call left them.
                            return;
                        }
                        // 対象Y軸の状態座標を取得
                        dTop = StatusYAxis.ValueToPixelPosition(double.Parse(ListrowsResult[0]["State" + i.ToString()].ToString())
                                                                + ((iCnt - 1) * 2));

                        // nCurのPointの情報を格納したセット(赤い丸表示用）
                        m_picCircleStatus[i - 1].Location = new Point(pSelectPoint.X - 4,　　　//中央の位置だったのを４移動
                                                                          pSelectPoint.Y - 4);
                        // The circle is placed from pSelectPoint, the point on the power trace,
                        // rather than from the status dTop, and its visibility follows m_bVCur.
                        m_picCircleStatus[i - 1].Visible = m_bVCur;


                        // ラベルを削除
                        Control[] c1 = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        // A label left by a previous call is searched for through all child
                        // controls of the form and, when found, is removed from the chart panel
                        // and disposed, so each axis keeps a single label rather than gaining a
                        // new one on every placement.
                        if (c1.Length > 0)
                        {
                            scChartArea.Panel2.Controls.Remove(c1[0]);
                            c1[0].Dispose();
                        }

                        // ラベル名を作成
                        var lblStatusSelect = new System.Windows.Forms.Label();
                        // The name follows the lblStatusSelect_N pattern that MouseMove and
                        // clrCircle search for.
                        lblStatusSelect.Name = "lblStatusSelect_" + i.ToString();
                        lblStatusSelect.Visible = m_bVCur;
                        lblStatusSelect.AutoSize = true;
                        // The back colour starts as the status chart's and stays that way for
                        // colour sets other than black or red.
                        lblStatusSelect.BackColor = chrStatus.BackColor;
                        // Adding to scChartArea.Panel2 puts the label in the same container the
                        // removal above takes it from.
                        scChartArea.Panel2.Controls.Add(lblStatusSelect);

                        // The text is set after positioning: a state of exactly "1" reads as
                        // moving, and any other non-empty value reads as stopped.
                        lblStatusSelect.BringToFront();

                        // ステータスラベルの位置を設定
                        SetStatusLabelLocation(ref lblStatusSelect, dLeft, dTop);

                        // ラベル文字情報を取得
                        if (ListrowsResult[0]["State" + i.ToString()].ToString()
                                   .Equals(1.ToString()))
                        {
                            // 移動
                            lblStatusSelect.Text = Const.CALF120.CurLblMoving[int.Parse(m_sLanguage)];
                        }
                        else
                        {
                            // 停止
                            lblStatusSelect.Text = Const.CALF120.CurLblStop[int.Parse(m_sLanguage)];
                        }

                        // 配色処理
                        if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                        {
                            // 黒色
                            lblStatusSelect.BackColor = DefaultColorSet.BackColor.colLabel;
                            lblStatusSelect.ForeColor = DefaultColorSet.ForeColor.colLabel;
                        }
                        else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                        {
                            // 赤色
                            lblStatusSelect.BackColor = ColorTranslator.FromHtml(Const.Color.sRed03);
                            lblStatusSelect.ForeColor = ColorTranslator.FromHtml(Const.Color.sRed01);
                        }
                    }
                }
            }
            // 指定Lo位置が選択された場合
            else if (pTarget == pnlLinePowerLo)
            {

                // The Lo branch converts decPower to a Y pixel; a failed conversion returns with
                // the Lo line, its label and m_dCurHLoValue unchanged.
                try
                {
                    // 該当Y軸の座標を取得
                    dTop = yAxis.ValueToPixelPosition((double)decPower);
                }
                catch
                {
                    return;
                }

                // チャートエリア上に表示
                pnlLinePowerLo.Location = new Point(int.Parse(string.Format("{0:f0}\r\n", chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum))) + chrPower.Location.X,
                                                    (int)dTop + chrPower.Location.Y);

                // X is the pixel of the visible X minimum, rounded by the f0 format and parsed
                // back (int.Parse accepts the trailing line break as white space). The width is
                // the span between the visible minimum and maximum pixels, each truncated.
                // Example: 40.6 and 500.2 give X 41 plus the chart's X and a width of 460.
                pnlLinePowerLo.Size = new Size((int)chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                                                - (int)chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum),
                                                pnlLinePowerLo.Size.Height);

                // Loカーソル位置情報を更新
                m_dCurHLoValue = (double)decPower;

                // 表示文字列を変更
                lblPowerLo.Text = ((int)m_dCurHLoValue).ToString()
                                  + Const.CALF000.Watt[int.Parse(m_sLanguage)];

                // ラベルの位置を設定
                lblPowerLo.Location = new Point(pnlLinePowerLo.Location.X + pnlLinePowerLo.Width - lblPowerLo.Width,
                                                pnlLinePowerLo.Location.Y - lblPowerLo.Height - 1);

                // チャートエリア外に移動する場合
                if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > m_dCurHLoValue || chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum < m_dCurHLoValue)
                {

                    // Loカーソル（━）の情報を非表示
                    pnlLinePowerLo.Visible = false;
                    // The label placed just above ends at the line's right end and sits one pixel
                    // above it; an out-of-view value hides both, although the stored value and the
                    // label text were already updated.
                    lblPowerLo.Visible = false;
                }
                else
                {
                    // カーソル（━）の表示に設定時の動作
                    pnlLinePowerLo.Visible = m_bHCur;
                    lblPowerLo.Visible = m_bHCur;
                }
            }
            // 指定Hi位置が選択された場合
            else if (pTarget == pnlLinePowerHi)
            {

                // Hi uses the same conversion as Lo, with the same early return when it fails.
                try
                {
                    // 該当Y軸の座標を取得
                    dTop = yAxis.ValueToPixelPosition((double)decPower);
                }
                catch
                {
                    return;
                }

                // チャートエリア上に表示
                pnlLinePowerHi.Location = new Point(int.Parse(string.Format("{0:f0}\r\n", chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum))) + chrPower.Location.X,
                                                    calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}", dTop + chrPower.Location.Y)));

                // Hi's Y goes through comFuncUI.intRounding of the f0 text rather than a plain
                // cast, while its X and width follow the Lo rule.
                pnlLinePowerHi.Size = new Size((int)chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                                                - (int)chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum),
                                                pnlLinePowerHi.Size.Height);

                // Hiカーソル位置情報を更新
                m_dCurHHiValue = (double)decPower;

                // 表示文字列を変更
                lblPowerHi.Text = ((int)m_dCurHHiValue).ToString() + Const.CALF000.Watt[int.Parse(m_sLanguage)];

                // ラベルの位置を設定
                lblPowerHi.Location = new Point(pnlLinePowerHi.Location.X + pnlLinePowerHi.Width - lblPowerHi.Width,
                                                pnlLinePowerHi.Location.Y - lblPowerHi.Height - 1);

                // チャートエリア外に移動する場合
                if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > m_dCurHHiValue || chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum < m_dCurHHiValue)
                {

                    // Hiカーソル（━）の情報を非表示
                    pnlLinePowerHi.Visible = false;
                    lblPowerHi.Visible = false;
                    // 最大値を広げないと見えなくなる
                    if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum < m_dCurHHiValue)
                    {
                        // Raising AxisY.Maximum to the Hi value widens the axis so the line can
                        // fall back into range; in this call the line stays hidden.
                        chrPower.ChartAreas[0].AxisY.Maximum = m_dCurHHiValue;
                    }
                }
                else
                {
                    // カーソル（━）の表示に設定時の動作
                    pnlLinePowerHi.Visible = m_bHCur;
                    lblPowerHi.Visible = m_bHCur;

                }
            }
        }

        /// <summary>
        /// マウスダウンを行いドラッグ可否状態を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF120_UnitResist_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // カーソルのドラッグ対象になる範囲
            int POINTER_RANGE = 6;
            // Any exception, including a sender that is not a Panel, is swallowed and leaves the
            // drag flags as they were.
            try
            {

                // Lo位置、Hi位置、I位置の座標を取得
                Point pLinePowerLo = this.PointToClient(pnlLinePowerLo.Parent.PointToScreen(pnlLinePowerLo.Location));
                Point pLinePowerHi = this.PointToClient(pnlLinePowerHi.Parent.PointToScreen(pnlLinePowerHi.Location));
                Point pLinePowerV = this.PointToClient(pnlLinePowerV.Parent.PointToScreen(pnlLinePowerV.Location));
                Point pLinePowerV2 = this.PointToClient(pnlLinePowerV2.Parent.PointToScreen(pnlLinePowerV2.Location));

                // The press point is converted the same way, starting from the Panel that raised
                // the event.
                Point startPoint = this.PointToClient(((Panel)sender).PointToScreen(e.Location));

                // 左ボタンが押された時だけ
                if (e.Button != MouseButtons.Left)
                {
                    // Buttons other than the left one return after the conversions and set no
                    // flag.
                    return;
                }
                // ChartのAreaEventsを使用しない理由,チャートエリア外にオブジェクトを出したい為

                // Lo位置を選択した場合
                if (startPoint.X >= pLinePowerLo.X - POINTER_RANGE && startPoint.X <= pLinePowerLo.X + pnlLinePowerLo.Width
                        && startPoint.Y >= pLinePowerLo.Y - POINTER_RANGE && startPoint.Y < pLinePowerLo.Y + POINTER_RANGE && m_bHCur)
                {
                    // Loカーソルの横線選択状態にする
                    m_bCurHDraggingLo = true;
                }

                // Hi位置を選択した場合
                if (startPoint.X >= pLinePowerHi.X - POINTER_RANGE && startPoint.X <= pLinePowerHi.X + pnlLinePowerHi.Width
                        && startPoint.Y >= pLinePowerHi.Y - POINTER_RANGE && startPoint.Y < pLinePowerHi.Y + POINTER_RANGE && m_bHCur)
                {
                    // A horizontal line is hit when the press lies between 6 pixels left of the
                    // line and its right end, at most 6 pixels above its top edge and less than 6
                    // below it, and m_bHCur is on. Lo and Hi can both be hit when they lie close
                    // together. These flags are cleared in MouseUp.
                    m_bCurHDraggingHi = true;
                }

                // Hi位置、Lo位置共にドラッグ移動対象の場合
                if (m_bCurHDraggingLo && m_bCurHDraggingHi)
                {
                    // チャート上部に表示された場合
                    if (double.Parse(((chrPower.Height + chrPower.Location.Y) / 2).ToString()) < startPoint.Y)
                    {
                        // Hiカーソルを優先
                        m_bCurHDraggingLo = false;
                    }
                    else
                    {
                        // When both lines are hit, the press Y is compared with half of
                        // chrPower.Height plus its Y, using integer division. A press below that
                        // point drags Hi and any other press drags Lo. Example: height 300 at Y 20
                        // gives 160, so a press at Y 200 drags Hi.
                        m_bCurHDraggingHi = false;
                    }
                }

                // Hi、Lo、I位置以外を選択した場合
                if ((!m_bCurHDraggingLo && !m_bCurHDraggingHi))
                {
                    // I位置を選択した場合
                    if (startPoint.X >= pLinePowerV.X - POINTER_RANGE && startPoint.X <= pLinePowerV.X + POINTER_RANGE
                            && startPoint.Y >= pLinePowerV.Y && startPoint.Y < pLinePowerV.Y + pnlLinePowerV.Height && m_bVCur)
                    {
                        // The vertical cursor is tested only when no horizontal line was taken, so
                        // Lo and Hi win where they cross it; the hit band is 6 pixels either side
                        // of the panel's X over the panel's full height.
                        m_bCurVDragging = true;
                    }
                    else if (startPoint.X >= pLinePowerV2.X - POINTER_RANGE && startPoint.X <= pLinePowerV2.X + POINTER_RANGE
                            && startPoint.Y >= pLinePowerV2.Y && startPoint.Y < pLinePowerV2.Y + pnlLinePowerV2.Height && m_bVCur)
                    {
                        // A hit on V2 over the status chart starts the same vertical drag, because
                        // both panels show one time value.
                        m_bCurVDragging = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// マウスムーブを行いポインタをドラッグさせ位置を変える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF120_UnitResist_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Exceptions anywhere in the move are swallowed, so a move that throws can stop part
            // way without any report.
            try
            {
                // クライアントｴﾘｱ内での位置を取得
                Point pMove = this.PointToClient(((Panel)sender).PointToScreen(e.Location));
                // 変更前ラベルのRectangle領域
                System.Drawing.Rectangle rectHiLoOld = new();


                // マウスダウン中以外は動作しないようにする
                if (m_bCurHDraggingLo || m_bCurHDraggingHi || m_bCurVDragging)
                {
                }
                else
                {
                    // カーソル一覧
                    SetMousePointerOnChart(pMove);
                    // Without an active drag, the point is only passed to SetMousePointerOnChart
                    // and no cursor moves.
                    return;
                }

                // 縦線の最小座標、最大座標、移動座標値
                double dMinX = 0;
                double dMaxX = 0;
                double dMoveValue = 0;

                // 横線の最小座標、最大座標、移動座標値
                double dMinY = 0;
                double dMaxY = 0;
                double dMoveY = 0;


                // Hi位置かLo位置をマウスで調整中の場合
                if (m_bCurHDraggingLo || m_bCurHDraggingHi)
                {

                    // 横線最小座標
                    dMinY = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Position, 3, MidpointRounding.AwayFromZero);

                    // 横線最大座標
                    dMaxY = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Size + dMinY, 3, MidpointRounding.AwayFromZero);
                    // 座標を取得
                    try
                    {
                        // The Y limits are the scroll position and that position plus the view
                        // size, rounded to three decimals. The pointer is converted to chart
                        // client coordinates, turned into an axis value and cut to three decimals
                        // by the f3 format and parse; if that throws, the last stored m_dCurrentY
                        // is used.
                        dMoveY = double.Parse(string.Format("{0:f3}\r\n", chrPower.ChartAreas[0].AxisY.PixelPositionToValue((double)
                                             chrPower.PointToClient(this.PointToScreen(pMove)).Y)));
                    }
                    catch
                    {
                        dMoveY = m_dCurrentY;
                    }

                }
                else if (m_bCurVDragging)
                {

                    // 縦線最小座標
                    dMinX = double.Parse(string.Format("{0:f5}\r\n", chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum));

                    // 縦線最大座標
                    if (chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)m_decMaxTime)
                    {
                        // The right limit is the smaller of the visible X maximum and
                        // m_decMaxTime, so the time cursor cannot pass the last time even when the
                        // view extends further. The limits and the pointer value are kept to five
                        // decimals here and are rounded to three when stored.
                        dMaxX = double.Parse(string.Format("{0:f5}\r\n", chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                    }
                    else
                    {
                        dMaxX = double.Parse(string.Format("{0:f5}\r\n", (double)m_decMaxTime));
                    }

                    // 座標を取得
                    try
                    {
                        dMoveValue = double.Parse(string.Format("{0:f5}\r\n", chrPower.ChartAreas[0].AxisX.
                                                  PixelPositionToValue(chrPower.PointToClient(this.PointToScreen(pMove)).X)));
                    }
                    catch
                    {
                        // A failed conversion falls back to m_dCurrentX, the last time stored by a
                        // drag.
                        dMoveValue = m_dCurrentX;
                    }
                }

                if (m_bCurVDragging)
                {
                    // 移動範囲を超えているか判定
                    if (dMoveValue <= dMinX)
                    {
                        // Example: with limits 0 to 12.5, a pointer value of 13.02 stores 12.5 and
                        // a value of 4.12345 stores 4.123.
                        m_dCurVValue = Math.Round(dMinX, 3, MidpointRounding.AwayFromZero);
                    }
                    else if (dMoveValue >= dMaxX)
                    {
                        m_dCurVValue = Math.Round(dMaxX, 3, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        m_dCurVValue = Math.Round(dMoveValue, 3, MidpointRounding.AwayFromZero);
                    }
                    // m_dCurrentX keeps the clamped time as the fallback for the next failed
                    // conversion.
                    this.m_dCurrentX = m_dCurVValue;
                    // The label bounds are saved before setHiLoPosition moves the label, so the
                    // area it leaves can be checked for overlap below.
                    rectHiLoOld = lblPowerSelect.Bounds;
                }
                else if (m_bCurHDraggingLo)
                {

                    // 移動範囲を超えているか判定
                    if (dMoveY <= dMinY)
                    {
                        // Lo is clamped between the bottom of the view and the current Hi, so
                        // dragging cannot lift Lo above Hi.
                        m_dCurHLoValue = dMinY;
                    }
                    else if (dMoveY >= m_dCurHHiValue)
                    {
                        m_dCurHLoValue = m_dCurHHiValue;
                    }
                    else
                    {
                        m_dCurHLoValue = dMoveY;
                    }
                    // m_dCurrentY holds the clamped value as the fallback for the next failed
                    // conversion.
                    this.m_dCurrentY = m_dCurHLoValue;

                    // 表示文字列を変更
                    lblPowerLo.Text = ((int)m_dCurHLoValue).ToString()
                                      + Const.CALF000.Watt[int.Parse(m_sLanguage)];
                    rectHiLoOld = lblPowerLo.Bounds;
                }
                else if (m_bCurHDraggingHi)
                {

                    // 移動範囲を超えているか判定
                    if (dMoveY >= dMaxY)
                    {
                        // Hi is tested against the top of the view first and then against Lo.
                        // Example: with Lo at 100, a pointer value of 80 stores 100, so Hi meets
                        // Lo instead of crossing it.
                        m_dCurHHiValue = dMaxY;
                    }
                    else if (dMoveY <= m_dCurHLoValue)
                    {
                        m_dCurHHiValue = m_dCurHLoValue;
                    }
                    else
                    {
                        m_dCurHHiValue = dMoveY;
                    }
                    this.m_dCurrentY = m_dCurHHiValue;

                    // 表示文字列を変更
                    lblPowerHi.Text = ((int)m_dCurHHiValue).ToString() + Const.CALF000.Watt[int.Parse(m_sLanguage)];
                    rectHiLoOld = lblPowerHi.Bounds;
                }

                // チャートを再描写
                setHiLoPosition(chrPower);
                // Both calls read the values clamped above, so they have to come after the
                // clamping.
                drawSelectingPower();

                // Refresh repaints each chart and panel at once instead of waiting for the message
                // loop, so the drawing keeps up with the pointer during the drag.
                chrPower.Refresh();
                chrStatus.Refresh();
                pnlLinePowerLo.Refresh();
                pnlLinePowerHi.Refresh();
                pnlLinePowerV.Refresh();
                pnlLinePowerV2.Refresh();

                // カーソル(Lo・Hi座標)を選択した場合
                if (m_bCurHDraggingHi)
                {
                    lblPowerHi.Refresh();
                    // The dragged label is always repainted, and the other label is repainted too
                    // when it overlaps either the new or the saved old bounds, so the part that
                    // was covered or uncovered is redrawn.
                    if (lblPowerHi.Bounds.IntersectsWith(lblPowerLo.Bounds) || rectHiLoOld.IntersectsWith(lblPowerLo.Bounds))
                    {
                        lblPowerLo.Refresh();
                    }
                }
                else if (m_bCurHDraggingLo)
                {
                    lblPowerLo.Refresh();
                    if (lblPowerLo.Bounds.IntersectsWith(lblPowerHi.Bounds) || rectHiLoOld.IntersectsWith(lblPowerHi.Bounds))
                    {
                        lblPowerHi.Refresh();
                    }
                }
                // カーソル（|）を描写中
                else if (m_bCurVDragging)
                {
                    lblPowerSelect.Refresh();
                    // The time label is checked against both the Lo and the Hi labels in the same
                    // way.
                    if (lblPowerSelect.Bounds.IntersectsWith(lblPowerLo.Bounds) || rectHiLoOld.IntersectsWith(lblPowerLo.Bounds))
                    {
                        lblPowerLo.Refresh();
                    }
                    if (lblPowerSelect.Bounds.IntersectsWith(lblPowerHi.Bounds) || rectHiLoOld.IntersectsWith(lblPowerHi.Bounds))
                    {
                        lblPowerHi.Refresh();
                    }


                    // Every existing status label is repainted; the loop covers the 16 names that
                    // SetCursorLocation creates.
                    for (int i = 1; i <= 16; i++)
                    {
                        // ラベル取得
                        Control[] l_Controll = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        if (l_Controll.Length > 0)
                        {
                            l_Controll[0].Refresh();
                        }
                    }
                }

                // The circles are drawn while V is visible and cleared when the drag has taken it
                // out of view.
                if (pnlLinePowerV.Visible)
                {
                    //'頂点を探して丸で囲む処理を開始
                    drawPowerCapacityCircle();
                    drawStatusCircle();
                }
                else
                {
                    //ドラッグ移動中に数値軸上にVカーソルが無い場合は丸表示をクリアする
                    clrCircle(m_picCirclePower.Name);
                    // Passing the first status circle's name takes clrCircle's status branch,
                    // which hides all 16 status circles and their labels.
                    clrCircle(m_picCircleStatus[0].Name);

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Given the power circle's name it hides only that circle; any other name hides every
        /// status circle and every visible lblStatusSelect_N label.
        /// </summary>
        private void clrCircle(string sClrName)
        {
            if (sClrName.Equals(m_picCirclePower.Name))
            {
                
                m_picCirclePower.Visible = false;
            }
            else
            {
                for (int i = 0; i < 16; i++)
                {
                    m_picCircleStatus[i].Visible = false;
                    Control[] c1 = this.Controls.Find("lblStatusSelect_" + (i + 1).ToString(), true);
                    if (c1.Length > 0)
                    {
                        if (c1[0].Visible)
                        {
                            c1[0].Visible = false;
                        }
                    }
                }
            }
        }



        #region カーソル位置設定（横線Hi・Loのみ移動可能、縦線は時間しか為せない為処理無し）

        /// <summary>
        /// ChartのカーソルHi,Loの状態から移動を設定するためのコード
        /// </summary>
        /// <param name="chrTarget">更新するChart</param>
        /// <remarks></remarks>
        private void setHiLoPosition(System.Windows.Forms.DataVisualization.Charting.Chart chrTarget)
        {

            // Exceptions are swallowed, so a failure part way through keeps the visibility and
            // position changes already made.
            try
            {
                double dMinX = 0;
                double dMaxX = 0;
                double dMinY = 0;
                double dMaxY = 0;

                // カーソル（｜）
                dMinX = double.Parse(string.Format("{0:f3}\r\n", chrTarget.ChartAreas[0].AxisX.ScaleView.ViewMinimum));

                // chrTarget only supplies the X limits, and the rest reads chrPower and chrStatus
                // directly; the X maximum is capped at m_decMaxTime as in MouseMove, here to three
                // decimals.
                if (chrTarget.ChartAreas[0].AxisX.ScaleView.ViewMaximum < Decimal.ToDouble((decimal)m_decMaxTime))
                {
                    dMaxX = double.Parse(string.Format("{0:f3}\r\n", chrTarget.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                }
                else
                {
                    dMaxX = double.Parse(string.Format("{0:f3}\r\n", Decimal.ToDouble(m_decMaxTime)));
                }

                // カーソル（━）
                dMinY = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum, 3, MidpointRounding.AwayFromZero);
                // The Y limits come from the visible view, rounded to three decimals.
                dMaxY = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero);

                // 現状のデータに対象がなかった場合
                if (dMinX > m_dCurVValue || dMaxX < m_dCurVValue)
                {

                    // カーソル（｜）の情報を非表示
                    pnlLinePowerV.Visible = false;
                    // A time outside the X limits hides both vertical panels; unlike
                    // SetCursorLocation, this method leaves the time label's visibility alone.
                    pnlLinePowerV2.Visible = false;

                }
                else if (!chrPower.Visible && !chrStatus.Visible)
                {
                    pnlLinePowerV.Visible = false;
                    pnlLinePowerV2.Visible = false;

                    // パワーが表示されていないので何もしない
                }
                else
                {
                    // カーソル（｜）の表示に設定時の動作
                    pnlLinePowerV.Visible = m_bVCur;
                    pnlLinePowerV2.Visible = m_bVCur;
                }

                // Lo is shown when its value lies within the visible Y range (ends included),
                // chrPower is visible and m_bHCur is on; otherwise it is hidden.
                if (!(m_dCurHLoValue < dMinY || m_dCurHLoValue > dMaxY))
                {

                    if (chrPower.Visible)
                    {
                        // カーソル（━）の表示に設定時の動作
                        pnlLinePowerLo.Visible = m_bHCur;
                        lblPowerLo.Visible = m_bHCur;
                    }
                    else
                    {
                        //パワーが表示されていないので何もしない
                        pnlLinePowerLo.Visible = false;
                        lblPowerLo.Visible = false;
                    }
                }
                else
                {
                    // カーソル（━）の情報を非表示
                    pnlLinePowerLo.Visible = false;
                    lblPowerLo.Visible = false;
                }

                // Hi follows the same visibility rule as Lo.
                if (!(m_dCurHHiValue < dMinY || m_dCurHHiValue > dMaxY))
                {

                    if (chrPower.Visible)
                    {
                        // カーソル（━）の表示に設定時の動作
                        pnlLinePowerHi.Visible = m_bHCur;
                        lblPowerHi.Visible = m_bHCur;
                    }
                    else
                    {
                        // パワーが表示されていないので何もしない
                        pnlLinePowerHi.Visible = false;
                        lblPowerHi.Visible = false;
                    }
                }
                else
                {

                    // カーソル（━）の情報を非表示
                    pnlLinePowerHi.Visible = false;
                    lblPowerHi.Visible = false;
                }

                // カーソル（｜）を移動
                pnlLinePowerV.Location = new Point(calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                                                   chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurVValue) + chrPower.Location.X)),
                                                   pnlLinePowerV.Location.Y);
                // Only the X of V and V2 changes, and their Y and height keep what
                // SetCursorLocation last set; V2 uses the status chart's own X axis here.
                pnlLinePowerV2.Location = new Point(calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                                                   chrStatus.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurVValue) + chrStatus.Location.X)),
                                                   pnlLinePowerV2.Location.Y);

                // 該当時間の電力を取得
                System.Data.DataRow[] ListrowsResult =
                    m_dtblResult_UnitResist.Select(CalcResult.enResult_UnitResist.Time.ToString() + " = " + m_dCurVValue.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // The power row is looked up by exact time, then among rows with an earlier time,
                // then among rows with a later time. When all three are empty the method returns,
                // and the power label and the Lo/Hi lines are not moved in this call.
                if (ListrowsResult.Length.Equals(0))
                {
                    // From the earlier-time rows the first one returned is used, so which row
                    // supplies the power depends on the order Select returns.
                    ListrowsResult =
                        m_dtblResult_UnitResist.Select(CalcResult.enResult_UnitResist.Time.ToString() + " < " + m_dCurVValue.ToString(System.Globalization.CultureInfo.InvariantCulture));

                    if (ListrowsResult.Length.Equals(0))
                    {
                        ListrowsResult =
                            m_dtblResult_UnitResist.Select(CalcResult.enResult_UnitResist.Time.ToString() + " > " + m_dCurVValue.ToString(System.Globalization.CultureInfo.InvariantCulture));

                        if (ListrowsResult.Length.Equals(0))
                        {
                            return;
                        }
                    }
                }

                // 該当電力の座標を取得
                double dTop = chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(ListrowsResult[0][3].ToString()));

                // 文字の位置を更新
                SetPowerLabelLocation(ref lblPowerSelect, pnlLinePowerV.Location.X - chrPower.Left, dTop);

                // カーソル（━）を移動
                // 縦方向の座標を変更
                pnlLinePowerLo.Location = new Point(pnlLinePowerLo.Location.X,
                                                    calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                                                    chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(m_dCurHLoValue) + chrPower.Location.Y)));

                // ラベルの位置を設定
                lblPowerLo.Location = new Point(pnlLinePowerLo.Location.X + pnlLinePowerLo.Width - lblPowerLo.Width,
                                                pnlLinePowerLo.Location.Y - lblPowerLo.Height - 1);

                // カーソル（━）を移動
                // 縦方向の座標を変更
                pnlLinePowerHi.Location = new Point(pnlLinePowerLo.Location.X,
                                                    calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                                                    chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(m_dCurHHiValue) + chrPower.Location.Y)));

                // ラベルの位置を設定
                lblPowerHi.Location = new Point(pnlLinePowerHi.Location.X + pnlLinePowerHi.Width - lblPowerHi.Width,
                                                pnlLinePowerHi.Location.Y - lblPowerHi.Height - 1);

            }
            catch (Exception ex)
            {
            }

        }

        #endregion


        /// <summary> 
        /// Hi Loカーソル（━）、（｜）カーソルをドラッグ移動した際の設定項目 
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF120_UnitResist_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // ドラッグ移動状態解除
            m_bCurHDraggingLo = false;
            // All three drag flags are cleared on every release, whatever button was used.
            m_bCurHDraggingHi = false;
            m_bCurVDragging = false;

            // マウスの位置が「Y軸の最大値」以上に達していたらCUR(Hi)値を和訳した数字に強制する
            if (m_dCurHHiValue > Math.Max(chrPower.ChartAreas[0].AxisY.Maximum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum))
            {

                // If Hi ended above the larger of the axis maximum and the visible maximum,
                // SetCursorLocation moves it back to that value rounded to three decimals, which
                // also updates m_dCurHHiValue. Example: with a maximum of 500 and Hi at 512.4, Hi
                // becomes 500.
                SetCursorLocation((decimal)m_dCurVValue, Convert.ToDecimal(Math.Round(Math.Max(chrPower.ChartAreas[0].AxisY.Maximum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum), 3, MidpointRounding.AwayFromZero)), pnlLinePowerHi);

                // Loも同じ
                if (m_dCurHLoValue > m_dCurHHiValue)
                {

                    // Lo is compared with the Hi value just corrected and, when above it, is set
                    // to the same maximum so Lo does not end above Hi.
                    SetCursorLocation((decimal)m_dCurVValue, Convert.ToDecimal(Math.Round(Math.Max(chrPower.ChartAreas[0].AxisY.Maximum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum), 3, MidpointRounding.AwayFromZero)), pnlLinePowerLo);
                }
            }

            // カーソルの形状を設定
            SetMousePointerOnChart(this.PointToClient(((Control)sender).PointToScreen(e.Location)));

        }


    }



}
