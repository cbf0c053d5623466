/*
 * Manages the draggable cursor overlays on two stacked charts, chrPower and chrStatus. There is
 * one vertical time cursor shown on both charts and two horizontal value cursors, low and high, on
 * the power chart; each cursor is a Panel with a text label. SetCursorLocation places a cursor
 * from a data value. The mouse handlers turn pointer positions into chart values, clamp them and
 * store them in the shared fields m_dCurVValue, m_dCurHLoValue and m_dCurHHiValue, and
 * setHiLoPosition then re-places every panel and label from those fields. MouseDown sets at most
 * one dragging flag, MouseMove acts on it, and MouseUp clears all of them and pulls the high
 * cursor back inside the axis range. Visibility follows the charts' visible ranges and the flags
 * m_bVCur and m_bHCur.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.Integration;
using System.Windows.Markup;
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using calculatorDLL;
using System.Data.SQLite;

namespace calculatorUI.form
{
    /// <summary>
    /// 㗿ݒʗ
    /// </summary>
    public partial class CALF100_PowerCapacity : MdiTopForm
    {
        /// <summary>
        /// XVC
        /// </summary>
        /// <param name="decTime">̎</param>
        /// <param name="decPower">͒l</param>
        /// <param name="pTarget">Ώۂ̃lu£ܓw±,</param>
        /// <param name="bFirst">XVJڂ</param>
        #region J[\̈ړȂނׂɕKv
        private void SetCursorLocation(decimal decTime, decimal decPower, Panel pTarget = null, bool bFirst = false)
        {
            #region
            // When bFirst is set, only the initial layout is done: the panels get fixed starting
            // points and sizes taken from the charts, and all cursor panels and labels are brought
            // in front of the charts so they are drawn over them. decTime, decPower and pTarget
            // are ignored in this path.
            if (bFirst)
            {
                this.pnlLinePowerLo.Location = new Point(0, 75);
                // The low line starts at a fixed Y of 75, while the high line's starting Y comes
                // from the field m_iCurPowerHHiY.
                this.pnlLinePowerHi.Location = new Point(0, m_iCurPowerHHiY);
                this.pnlLinePowerLo.Width = this.chrPower.Width;
                this.pnlLinePowerHi.Width = this.pnlLinePowerLo.Width;
                this.pnlLinePowerV.Location = new Point(50, 75);
                this.pnlLinePowerV.Height = this.chrPower.Height;
                this.pnlLinePowerV2.Location = new Point(50, 75);
                this.pnlLinePowerV2.Height = this.chrStatus.Height;

                this.pnlLinePowerLo.BringToFront();
                this.pnlLinePowerHi.BringToFront();
                this.pnlLinePowerV.BringToFront();
                this.pnlLinePowerV2.BringToFront();
                this.lblPowerSelect.BringToFront();
                this.lblPowerLo.BringToFront();
                this.lblPowerHi.BringToFront();
                return;
            }
            // Every conversion below uses the first chart area of each chart. ValueToPixelPosition
            // gives pixels relative to the chart control, so the chart's Location is added
            // wherever a panel is placed in the chart's parent.
            Axis xAxis = this.chrPower.ChartAreas[0].AxisX;
            Axis yAxis = this.chrPower.ChartAreas[0].AxisY;
            Axis xAxisS = this.chrStatus.ChartAreas[0].AxisX;
            Axis yAxisS = this.chrStatus.ChartAreas[0].AxisY;


            double xValue = 0, yValue = 0;
            #endregion
            // pTarget selects which cursor moves. If bFirst is false and pTarget is null or any
            // other panel, no branch runs and nothing changes.
            if (pTarget == this.pnlLinePowerV)
            {
                #region V̎̌ŏ
                //ẅړ
                try
                {
                    // If converting the time to a pixel throws, the method returns and the
                    // vertical cursor stays where it was.
                    xValue = xAxis.ValueToPixelPosition((double)decTime);
                }
                catch
                {
                    return;
                }
                //܂ł̈ړ
                try
                {
                    // Both vertical panels get the same pixel X, each shifted by its own chart's
                    // Location, so the time cursor lines up across the power and status charts.
                    // Their Y is half the pixel position of the top of the visible Y range.
                    this.pnlLinePowerV.Location = new Point(
                        (int)xValue + this.chrPower.Location.X,
                        (int)yAxis.ValueToPixelPosition(yAxis.ScaleView.ViewMaximum) / 2 + this.chrPower.Location.Y
                        );
                    this.pnlLinePowerV.Height = this.chrPower.Height - this.pnlLinePowerV.Location.Y * 2;

                    this.pnlLinePowerV2.Location = new Point(
                        (int)xValue + this.chrStatus.Location.X,
                        (int)yAxisS.ValueToPixelPosition(yAxisS.ScaleView.ViewMaximum) / 2 + this.chrStatus.Location.Y
                        );
                    this.pnlLinePowerV2.Height = this.chrStatus.Height - this.pnlLinePowerV2.Location.Y * 2;

                }
                catch
                {
                    return;
                }
                //ϐɋLڂ܂Ő
                this.m_dCurVValue = (double)decTime;
                #endregion
                #region ƪĕ\
                //f[^ɂa鎞ԎdĂ񂾂Ƃ',
                DataRow[] dr = m_dtblResult_PowerCapacity.Select(calculatorUI.lib.libUI.CalcResult.enResult_PowerCapacity.Time + " >= " + decTime.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // dr holds the rows whose time is at least decTime, and the first of them supplies
                // the power value from column index 3. That value sets both the label's Y and its
                // text. xValue and yValue stay relative to the chart here, unlike the panel
                // positions above.
                xValue = this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition((double)decTime);
                yValue = this.chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(dr[0][3].ToString()));

                // The int cast truncates toward zero, so 1234.8 is shown as 1234 followed by the
                // unit string. The unit string is picked from the Watt array with m_sLanguage
                // parsed as the index.
                this.lblPowerSelect.Text = ((int)(double.Parse(dr[0][3].ToString()))).ToString() +
                    calculatorUI.lib.libUI.Const.CALF000.Watt[int.Parse(this.m_sLanguage)];
                SetPowerLabelLocation(ref lblPowerSelect, xValue, yValue);

                // The view bounds are rounded to 3 decimals, the precision MouseMove uses when it
                // stores m_dCurVValue, before the cursor time is tested against them. A cursor
                // outside the visible time range hides both vertical panels and the power label.
                if ((Math.Round(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum, 3, MidpointRounding.AwayFromZero) > this.m_dCurVValue) 
                    || (Math.Round(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero) < this.m_dCurVValue)) {
                    this.pnlLinePowerV.Visible = false;
                    this.pnlLinePowerV2.Visible = false;
                    this.lblPowerSelect.Visible = false;
                }
                else if (!this.chrPower.Visible && !this.chrStatus.Visible)
                {
                    // When both charts are hidden the time cursor is hidden as well, whatever
                    // m_bVCur says.
                    this.pnlLinePowerV.Visible = false;
                    this.pnlLinePowerV2.Visible = false;
                    this.lblPowerSelect.Visible = false;
                }
                else
                {
                    // Otherwise all three controls follow m_bVCur, so turning that flag off hides
                    // the cursor even while it is in range.
                    this.pnlLinePowerV.Visible = this.m_bVCur;
                    this.pnlLinePowerV2.Visible = this.m_bVCur;
                    this.lblPowerSelect.Visible = this.m_bVCur;
                }

                // The power point is saved in pPowerPos because yValue is reused for each status
                // channel below.
                Point pPowerPos = new Point((int)xValue, (int)yValue);
                // Status channels are numbered 1 to 16. Only a channel whose entry in
                // m_ListAxisFLG_Result equals 1 gets a circle and a label here.
                for (int i = 1; i <= 16; i++)
                {
                    if (m_ListAxisFLG_Result[i - 1].Equals(1))
                    {
                        #region Statusؽăہ
                        // iFlgCnt counts the entries set to 1 in m_ListAxisFLG_ALL from channel i
                        // up to channel 16, including i itself. Each channel's state is then
                        // raised by (iFlgCnt - 1) * 2, which stacks the channels in bands of 2 on
                        // the status Y axis. Example: with channels 3, 5 and 9 enabled and i = 3,
                        // iFlgCnt is 3, so a state of 1 is plotted at 1 + 4 = 5; for i = 9,
                        // iFlgCnt is 1 and the state is plotted unchanged.
                        int iFlgCnt=0;
                        for (int j = 16; j>= i; j--)
                        {
                            if (m_ListAxisFLG_ALL[j - 1] == 1)
                            {
                                iFlgCnt++;
                            }
                        }
                        #endregion

                        // An empty state cell ends the whole method, so every later channel keeps
                        // the circle and label it had before this call.
                        if (dr[0]["State" + i.ToString()].ToString().Equals(""))
                        {
                            return;
                        }
                        yValue = this.chrStatus.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(dr[0]["State" + i.ToString()].ToString())+(iFlgCnt-1) *2 );

                        // The status circle is placed 4 pixels up and to the left of the saved
                        // power point, and it follows m_bVCur for visibility.
                        this.m_picCircleStatus[i - 1].Location = new Point(pPowerPos.X - 4, pPowerPos.Y - 4);
                        this.m_picCircleStatus[i - 1].Visible = this.m_bVCur;
                        // Any earlier label for this channel is found by name anywhere under the
                        // form and removed from scChartArea.Panel2 before a new one is built. This
                        // keeps at most one label per channel in that panel across repeated calls.
                        Control[] cNameCall = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        if (cNameCall.Length != 0)
                        {
                            this.scChartArea.Panel2.Controls.Remove(cNameCall[0]);
                        }

                        // The new label takes the status chart's background by default. The
                        // colour-set checks below may replace it.
                        Label lblStatusSelect = new Label();
                        lblStatusSelect.Name = "lblStatusSelect_" + i.ToString();
                        lblStatusSelect.Visible = this.m_bVCur;
                        lblStatusSelect.AutoSize = true;
                        lblStatusSelect.BackColor = this.chrStatus.BackColor;
                        this.scChartArea.Panel2.Controls.Add(lblStatusSelect);
                        lblStatusSelect.BringToFront();

                        // The label is placed from the power point's X and the status Y computed
                        // for this channel.
                        SetStatusLabelLocation(ref lblStatusSelect, xValue, yValue);
                        // Only a cell whose text is exactly "1" shows the CurLblMoving text. Every
                        // other value, including "0", shows CurLblStop.
                        if (dr[0]["State" + i.ToString()].ToString().Equals(1.ToString()))
                        {
                            lblStatusSelect.Text = calculatorUI.lib.libUI.Const.CALF100.CurLblMoving[int.Parse(this.m_sLanguage)];
                        }
                        else
                        {
                            lblStatusSelect.Text = calculatorUI.lib.libUI.Const.CALF100.CurLblStop[int.Parse(this.m_sLanguage)];
                        }

                        // The colours depend on the saved ColorSet setting. For sBlack and sRed
                        // the label gets that set's colours; any other setting keeps the chart
                        // background and the default fore colour.
                        if (Properties.Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sBlack))
                        {
                            lblStatusSelect.BackColor = calculatorUI.lib.libUI.DefaultColorSet.BackColor.colLabel;
                            lblStatusSelect.ForeColor = calculatorUI.lib.libUI.DefaultColorSet.ForeColor.colLabel;
                        }
                        else if (Properties.Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sRed))
                        {
                            lblStatusSelect.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                            lblStatusSelect.ForeColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed01);
                        }

                    }
                }

                #endregion
            }
            else if (pTarget == this.pnlLinePowerLo)
            {
                #region ʗ0%܂ł̎̌ŏ
                // Low line: the power value is converted to a pixel Y. If that throws, the method
                // returns and the line does not move.
                try
                {
                    yValue = yAxis.ValueToPixelPosition((double)decPower);
                }
                catch
                {
                    return;
                }

                float fInnerPlotPositionX = this.chrPower.Width * this.chrPower.ChartAreas[0].InnerPlotPosition.X / 100f;

                // The line starts at the pixel of the left edge of the visible X range. "{0:f0}"
                // rounds to a whole pixel, so 57.6 becomes 58, and int.Parse accepts the trailing
                // line break as white space.
                this.pnlLinePowerLo.Location = new Point(
                    int.Parse(string.Format("{0:f0}\r\n", this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum))) + this.chrPower.Location.X,
                    (int)yValue+this.chrPower.Location.Y
                    );

                // The width spans the visible X range in pixels, so the line covers only the
                // plotted part of the chart. Each edge is truncated separately by its int cast.
                this.pnlLinePowerLo.Size = new Size((int)this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                    - (int)this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum), this.pnlLinePowerLo.Size.Height);

                // The value is stored as given, with no clamping, and it becomes the bound that
                // MouseMove checks when the high line is dragged.
                this.m_dCurHLoValue = (double)decPower;
                this.lblPowerLo.Text = ((int)m_dCurHLoValue).ToString()+calculatorUI.lib.libUI.Const.CALF000.Watt[int.Parse(this.m_sLanguage)];
                // The label is right-aligned with the end of the line and sits just above it, with
                // a 1-pixel gap.
                this.lblPowerLo.Location = new Point(
                    this.pnlLinePowerLo.Location.X + this.pnlLinePowerLo.Width - this.lblPowerLo.Width,
                    this.pnlLinePowerLo.Location.Y - this.lblPowerLo.Height - 1
                    );
                // A value outside the visible Y range hides the line and its label. Otherwise both
                // follow m_bHCur.
                if (this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > this.m_dCurHLoValue
                    || this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum < this.m_dCurHLoValue)
                {
                    this.pnlLinePowerLo.Visible = false;
                    this.lblPowerLo.Visible = false;
                }
                else
                {
                    this.pnlLinePowerLo.Visible = this.m_bHCur;
                    this.lblPowerLo.Visible = this.m_bHCur;
                }
                #endregion
            }
            else if (pTarget == this.pnlLinePowerHi)
            {
                #region ʗ[܂ł̎̌ŏ
                try
                {
                    // High line: same conversion as the low line, and it also returns without
                    // change if the conversion throws.
                    yValue = yAxis.ValueToPixelPosition((double)decPower);
                }
                catch
                {
                    return;
                }

                float fInnerPlotPositionX = this.chrPower.Width * this.chrPower.ChartAreas[0].InnerPlotPosition.X / 100f;

                // The Y is rounded through comFuncUI.intRounding on the f0-formatted pixel string,
                // rather than truncated by a cast as for the low line.
                this.pnlLinePowerHi.Location = new Point(
                    int.Parse(string.Format("{0:f0}\r\n", this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum))) + this.chrPower.Location.X,
                    calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}", yValue+this.chrPower.Location.Y))
                    );
                this.pnlLinePowerHi.Size = new Size((int)this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
                    - (int)this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum), this.pnlLinePowerHi.Size.Height);

                // Stored as given. The label text is the truncated integer value plus the unit
                // string.
                this.m_dCurHHiValue = (double)decPower;
                this.lblPowerHi.Text = ((int)m_dCurHHiValue).ToString()+calculatorUI.lib.libUI.Const.CALF000.Watt[int.Parse(this.m_sLanguage)];
                this.lblPowerHi.Location = new Point(
                    this.pnlLinePowerHi.Location.X + this.pnlLinePowerHi.Width - this.lblPowerHi.Width,
                    this.pnlLinePowerHi.Location.Y - this.lblPowerHi.Height - 1
                    );
                // When the upper value lies above the view, AxisY.Maximum is raised to that
                // value, so the axis range grows to include it on later redraws.
                if (this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > this.m_dCurHHiValue
                    || this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum < this.m_dCurHHiValue)
                {
                    this.pnlLinePowerHi.Visible = false;
                    this.lblPowerHi.Visible = false;

                    //Ώہ~(w{ɔ͈͊Oɏグ邽߂܂̍ŏőΉ
                    if (this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum < this.m_dCurHHiValue)
                    {
                        this.chrPower.ChartAreas[0].AxisY.Maximum = this.m_dCurHHiValue;
                    }
                }
                else
                {
                    // The value is inside the visible range, so the line and its label follow
                    // m_bHCur.
                    this.pnlLinePowerHi.Visible = this.m_bHCur;
                    this.lblPowerHi.Visible = this.m_bHCur;
                }
                #endregion
            }
        }
        /// <summary>
        /// }EXvCxg
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF100_PowerCapacity_MouseDown(object sender, MouseEventArgs e) {
            #region J[\̈ړ
            // Any exception in this handler is swallowed. A flag already set before the failure
            // stays set.
            try
            {
                //ʗ[܂ł̓_+͈
                Point pPowerLo = this.PointToClient(this.pnlLinePowerLo.Parent.PointToScreen(this.pnlLinePowerLo.Location));
                // Each panel's Location is in its own parent's coordinates. Converting through
                // screen coordinates puts all four panels and the mouse point in the form's client
                // space, so they can be compared directly.
                Point pPowerHi = this.PointToClient(this.pnlLinePowerHi.Parent.PointToScreen(this.pnlLinePowerHi.Location));
                Point pTime = this.PointToClient(this.pnlLinePowerV.Parent.PointToScreen(this.pnlLinePowerV.Location));
                Point pStatus = this.PointToClient(this.pnlLinePowerV2.Parent.PointToScreen(this.pnlLinePowerV2.Location));
                #region +}EW)
                // The sender is cast to Panel; any other sender throws, the catch swallows it, and
                // no drag starts.
                Point p = this.PointToClient(((Panel)sender).PointToScreen(e.Location));
                #endregion
                // Only the left button can start a drag; other buttons leave every flag as it was.
                if (e.Button != MouseButtons.Left) //;JE
                {
                    return;
                }
                #region ʗp\[
                // A horizontal line is hit from 6 pixels left of its start to its right end, and
                // from 6 pixels above its top to just under 6 pixels below it. Example: a line at
                // Y 200 is hit for clicks at Y 194 to 205. The hit is only possible while m_bHCur
                // is set.
                if (p.X >= pPowerLo.X - 6 && p.X <= pPowerLo.X + this.pnlLinePowerLo.Width
                    && p.Y >= pPowerLo.Y - 6 && p.Y < pPowerLo.Y + 6 && this.m_bHCur)//IJ
                {
                    this.m_bCurHDraggingLo = true;
                }
                if (p.X >= pPowerHi.X - 6 && p.X <= pPowerHi.X + this.pnlLinePowerHi.Width
                    && p.Y >= pPowerHi.Y - 6 && p.Y < pPowerHi.Y + 6 && this.m_bHCur)//IJ
                {
                    this.m_bCurHDraggingHi = true;
                }
                // When both lines are hit, only one keeps its flag. The click Y is compared with
                // (chart height + chart top) / 2, using integer division: a click below that point
                // drags the high line and any other click drags the low line. Example: a chart at
                // Y 40 with height 400 gives 220, so a click at Y 300 drags the high line.
                if (this.m_bCurHDraggingLo && this.m_bCurHDraggingHi)
                {
                    //or┢̏ł6폜
                    if (double.Parse(((this.chrPower.Height + this.chrPower.Location.Y) / 2).ToString()) < p.Y)
                    {
                        this.m_bCurHDraggingLo = false;
                    }
                    else
                    {
                        this.m_bCurHDraggingHi = false;
                    }
                }
                #endregion
                // The vertical cursor is tested only when no horizontal line was taken. The hit
                // zone is 6 pixels either side of the line's X, over the height of either the
                // power or the status panel, and m_bVCur must be set.
                if (!this.m_bCurHDraggingLo && !this.m_bCurHDraggingHi)
                {
                    #region 
                    if (p.X >= pTime.X - 6 && p.X <= pTime.X + 6
                        && p.Y >= pTime.Y && p.Y < pTime.Y + this.pnlLinePowerV.Height && this.m_bVCur)//IJ
                    {
                        this.m_bCurVDragging = true;
                    }
                    else if (p.X >= pStatus.X - 6 && p.X <= pStatus.X + 6
                        && p.Y >= pStatus.Y && p.Y < pStatus.Y + this.pnlLinePowerV2.Height && this.m_bVCur)//IJ
                    {
                        this.m_bCurVDragging = true;
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
                //eH͖Yꂵ
            }
            #endregion
        }
        /// <summary>
        /// }EXv[u
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF100_PowerCapacity_MouseMove(object sender, MouseEventArgs e)
        {
            #region J[\̈ړCxg
            // Exceptions are swallowed here as well, so a failed move leaves the cursors as they
            // were after the last successful step.
            try
            {
                #region +}EW)
                // The pointer is converted from the sender's coordinates to the form's client
                // space, matching the coordinates MouseDown used for its hit tests.
                Point pPanel = this.PointToClient(((Panel)sender).PointToScreen(e.Location));
                #endregion
                Rectangle lblRect = new Rectangle(0, 0, 0, 0);
                // With no drag in progress, the handler only updates the pointer through
                // SetMousePointerOnChart and returns.
                if (!this.m_bCurHDraggingLo && !this.m_bCurHDraggingHi && !this.m_bCurVDragging)//ނׂĂIJ
                {
                    this.SetMousePointerOnChart(pPanel);
                    return;
                }
                Panel pCursor = ((Panel)sender);
                // t_dTmpY carries the pointer's chart value on either axis: a Y value while a
                // horizontal line is dragged, and a time (X) value while the vertical cursor is
                // dragged.
                double t_dXValueMinLimit = 0,
                    t_dXValueMaxLimit = 0,
                    t_dYValueMin = 0,
                    t_dYValueMax = 0,
                    t_dTmpY = 0;
                if (this.m_bCurHDraggingLo || this.m_bCurHDraggingHi)
                {
                    #region ʗ̃J[\ړ(ő͈͓ɐ)
                    // The Y limits come from the scroll view: ViewMinimum is the bottom and
                    // ViewMaximum is the top, both rounded to 3 decimals.
                    t_dYValueMin = Math.Round(this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum, 3, MidpointRounding.AwayFromZero);
                    t_dYValueMax = Math.Round(this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero);
                    // The pointer is mapped from form to screen to chart coordinates, turned into
                    // a Y value, and rounded to 3 decimals by formatting and parsing. If the
                    // conversion throws, the last stored m_dCurrentY is used, so the line stays
                    // put.
                    try
                    {
                        t_dTmpY = double.Parse(string.Format("{0:f3}\r\n", this.chrPower.ChartAreas[0].AxisY.PixelPositionToValue(this.chrPower.PointToClient(this.PointToScreen(pPanel)).Y)));
                    }
                    catch
                    {
                        t_dTmpY = this.m_dCurrentY;
                    }
                    #endregion
                }
                else if (this.m_bCurVDragging)
                {
                    #region J[\ړ(Ոɐ)
                    // The time limits are the view's left edge and the smaller of the view's right
                    // edge and m_decMaxTime, so the cursor cannot pass the last time. Example: a
                    // view of 0 to 120 with a maximum time of 100 gives an upper limit of 100.
                    // Both limits are kept to 5 decimals here.
                    t_dXValueMinLimit = double.Parse(string.Format("{0:f5}\r\n", this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
                    if (this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)this.m_decMaxTime)
                    {
                        t_dXValueMaxLimit = double.Parse(string.Format("{0:f5}\r\n", this.chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                    }
                    else
                    {
                        t_dXValueMaxLimit = double.Parse(string.Format("{0:f5}\r\n", (double)this.m_decMaxTime));
                    }
                    try
                    {
                        // Same mapping on the X axis. If it throws, the last stored m_dCurrentX is
                        // used instead.
                        t_dTmpY = double.Parse(string.Format("{0:f5}\r\n", this.chrPower.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPower.PointToClient(this.PointToScreen(pPanel)).X)));
                    }
                    catch
                    {
                        t_dTmpY = this.m_dCurrentX;
                    }
                    #endregion
                }

                if (this.m_bCurVDragging)
                {
                    #region J[\\܂ł̈ړ
                    // The time is clamped to the limits and rounded to 3 decimals. Example: with
                    // limits 10 to 100, a pointer at 104.37 gives 100, and one at 55.12345 gives
                    // 55.123.
                    if (t_dTmpY <= t_dXValueMinLimit)//ړɂOɋ߂
                    {
                        this.m_dCurVValue = Math.Round(t_dXValueMinLimit, 3, MidpointRounding.AwayFromZero);
                    }
                    else if (t_dTmpY >= t_dXValueMaxLimit)//@ړɈԒɋ߂
                    {
                        this.m_dCurVValue = Math.Round(t_dXValueMaxLimit, 3, MidpointRounding.AwayFromZero);
                    }
                    else//Oƈԍŏ𖞂悤ɈړłȂ⌾ߕ
                    {
                        this.m_dCurVValue = Math.Round(t_dTmpY, 3, MidpointRounding.AwayFromZero);
                    }
                    // m_dCurrentX keeps the accepted value as the fallback for a later failed
                    // conversion.
                    this.m_dCurrentX = this.m_dCurVValue;

                    // lblRect keeps the label's bounds from before this move, so the old position
                    // can be repainted if other labels overlap it.
                    lblRect = this.lblPowerSelect.Bounds;
                    #endregion
                }
                else if (this.m_bCurHDraggingLo)
                {
                    #region ʗ0%܂ł̈ړ
                    // The low value is held between the bottom of the view and the current high
                    // value, so it can never pass the high line. Example: with a view minimum of 0
                    // and a high value of 500, a pointer at 620 gives 500.
                    if (t_dTmpY <= t_dYValueMin)//ړɂOɋ߂
                    {
                        this.m_dCurHLoValue = t_dYValueMin;
                    }
                    else if (t_dTmpY >= this.m_dCurHHiValue)//@ړɈԒɋ߂
                    {
                        this.m_dCurHLoValue = this.m_dCurHHiValue;
                    }
                    else//Oƈԍŏ𖞂悤ɈړłȂ⌾ߕ
                    {
                        this.m_dCurHLoValue = t_dTmpY;
                    }
                    this.m_dCurrentY = this.m_dCurHLoValue;
                    this.lblPowerLo.Text = ((int)this.m_dCurHLoValue).ToString()+calculatorUI.lib.libUI.Const.CALF000.Watt[int.Parse(this.m_sLanguage)];
                    lblRect = this.lblPowerLo.Bounds;
                    #endregion
                }
                else if (this.m_bCurHDraggingHi)
                {
                    #region ʗ[܂ł̈ړ
                    // The high value is held between the current low value and the top of the
                    // view. Example: with a low value of 200 and a view maximum of 900, a pointer
                    // at 150 gives 200 and one at 950 gives 900.
                    if (t_dTmpY >= t_dYValueMax)//@ő̒l𒴂
                    {
                        this.m_dCurHHiValue = t_dYValueMax;
                    }
                    else if (t_dTmpY <= this.m_dCurHLoValue)//@Oő̒l𒴂
                    {
                        this.m_dCurHHiValue = this.m_dCurHLoValue;
                    }
                    else//Oƈԍŏ𖞂悤ɈړłȂ⌾ߕ
                    {
                        this.m_dCurHHiValue = t_dTmpY;
                    }
                    this.m_dCurrentY = this.m_dCurHHiValue;

                    this.lblPowerHi.Text = ((int)m_dCurHHiValue).ToString()+calculatorUI.lib.libUI.Const.CALF000.Watt[int.Parse(this.m_sLanguage)];
                    lblRect = this.lblPowerHi.Bounds;
                    #endregion
                }
                #region ߑΉ
                // setHiLoPosition moves the panels and labels to match the values just stored and
                // recomputes their visibility.
                setHiLoPosition(this.chrPower);
                #endregion
                #region chartɏ
                // Refresh repaints each control at once instead of waiting for the message queue,
                // so the charts and lines follow the pointer during the drag.
                drawSelectingPower();
                this.chrPower.Refresh();
                this.chrStatus.Refresh();
                this.pnlLinePowerLo.Refresh();
                this.pnlLinePowerHi.Refresh();
                this.pnlLinePowerV.Refresh();
                this.pnlLinePowerV2.Refresh();
                //LOꍇ͌uPowerSelectvXVARGĈړӏ𕜌B,
                //|CltŎԂLĂꍇuPowerSelectvXV,
                //܂|ꍇuPowerSelectvXVΜ̈\Čop elu ̊,
                
                if (this.m_bCurHDraggingHi)//㕔̉ʗxu
                {
                    // The dragged label is repainted, and the other label is repainted too when it
                    // overlaps either the label's new bounds or its old ones in lblRect, which
                    // clears what was drawn over the overlap.
                    this.lblPowerHi.Refresh();
                    if (this.lblPowerHi.Bounds.IntersectsWith(this.lblPowerLo.Bounds) || lblRect.IntersectsWith(this.lblPowerLo.Bounds))
                    {
                        this.lblPowerLo.Refresh();
                    }
                }
                else if (this.m_bCurHDraggingLo)//ʗ[̉ʗxu
                {
                    this.lblPowerLo.Refresh();
                    if (this.lblPowerLo.Bounds.IntersectsWith(this.lblPowerHi.Bounds) || lblRect.IntersectsWith(this.lblPowerHi.Bounds))
                    {
                        this.lblPowerHi.Refresh();
                    }
                }
                else if (this.m_bCurVDragging)//p[__̌˂
                {
                    // Dragging the time cursor repaints the power label, each horizontal label it
                    // overlaps before or after the move, and every status label that currently
                    // exists.
                    this.lblPowerSelect.Refresh();
                    if (this.lblPowerSelect.Bounds.IntersectsWith(this.lblPowerLo.Bounds) || lblRect.IntersectsWith(this.lblPowerLo.Bounds))
                    {
                        this.lblPowerLo.Refresh();
                    }
                    if (this.lblPowerSelect.Bounds.IntersectsWith(this.lblPowerHi.Bounds) || lblRect.IntersectsWith(this.lblPowerHi.Bounds))
                    {
                        this.lblPowerHi.Refresh();
                    }
                    //[Uʂl
                    for (int i = 1; i <= 16; i++)
                    {
                        Control[] cNameCall = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        if (cNameCall.Length != 0)
                        {
                            cNameCall[0].Refresh();
                        }
                    }
                }



                // Circles are drawn only while the vertical cursor is visible. Otherwise the power
                // circle is hidden, and all status circles and labels are hidden through
                // clrCircle.
                if (this.pnlLinePowerV.Visible)
                {
                    this.drawPowerCapacityCircle();
                    this.drawStatusCircle();
                }
                else
                {
                    this.clrCircle(this.m_picCirclePower.Name);
                    this.clrCircle(this.m_picCircleStatus[0].Name);
                }
                #endregion
            }
            catch (Exception)
            {
                //eH͖Yꂵ
            }
            #endregion
        }
        /// <summary>
        /// w̃J[\evl
        /// </summary>
        /// <param name="sClrName">J[\[Ngl</param>
        private void clrCircle(string sClrName)
        {
            // A name equal to the power circle's name hides only that circle. Any other name hides
            // all 16 status circles and every status label found by name.
            if (sClrName.Equals(this.m_picCirclePower.Name))
            {
                this.m_picCirclePower.Visible = false;
            }
            else
            {
                for (int i = 0; i < 16; i++)
                {
                    this.m_picCircleStatus[i].Visible = false;
                    Control[] cNameCall = this.Controls.Find("lblStatusSelect_" + (i + 1).ToString(), true);
                    if (cNameCall.Length != 0)
                    {
                        if (cNameCall[0].Visible == true)
                        {
                            cNameCall[0].Visible = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// w肳ꂽCg\ʗ܂(㗐[)
        /// </summary>
        /// <param name="chrTarget">CgͱۯY付°</param>
        private void setHiLoPosition(System.Windows.Forms.DataVisualization.Charting.Chart chrTarget)
        {
            #region w肳ꂽCg\ʗ̈ړꏏɁAJ[\(L)̕ӁEl߂Ă
            // Any exception is swallowed, leaving the panels wherever the failed step left them.
            try
            {
                double dCheckSort = 0,
                    CurY = 0,
                    dLimitY = 0;
                //܂Ő
                double dTmpMaxValue = double.Parse(string.Format("{0:f3}\r\n", chrTarget.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
                // dTmpMaxValue holds the left edge of chrTarget's visible time range and
                // dCheckSort its right edge capped at m_decMaxTime, both at 3 decimals. The Y
                // limits below always come from chrPower, whichever chart is passed in.
                if (chrTarget.ChartAreas[0].AxisX.ScaleView.ViewMaximum < (double)this.m_decMaxTime)
                {
                    dCheckSort = double.Parse(string.Format("{0:f3}\r\n", chrTarget.ChartAreas[0].AxisX.ScaleView.ViewMaximum));
                }
                else
                {
                    dCheckSort = double.Parse(string.Format("{0:f3}\r\n", (double)this.m_decMaxTime));
                }
                //͈͊
                CurY = Math.Round(this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum, 3, MidpointRounding.AwayFromZero);
                dLimitY = Math.Round(this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero);

                #region V镪ݒ
                // The vertical panels are hidden when the cursor time lies outside that range or
                // both charts are hidden. Otherwise they follow m_bVCur.
                if (dTmpMaxValue > this.m_dCurVValue ||
                    dCheckSort < this.m_dCurVValue)
                {
                    this.pnlLinePowerV.Visible = false;
                    this.pnlLinePowerV2.Visible = false;
                }
                else if (!this.chrPower.Visible && !this.chrStatus.Visible)
                {
                    this.pnlLinePowerV.Visible = false;
                    this.pnlLinePowerV2.Visible = false;
                }
                else
                {
                    this.pnlLinePowerV.Visible = this.m_bVCur;
                    this.pnlLinePowerV2.Visible = this.m_bVCur;
                }
                #endregion

                #region ۫ߓ
                // The low line is shown only when its value is inside the rounded Y view and
                // chrPower is visible, and then it follows m_bHCur. The high line below uses the
                // same rule.
                if (this.m_dCurHLoValue < CurY || this.m_dCurHLoValue > dLimitY)
                {
                    this.pnlLinePowerLo.Visible = false;
                    this.lblPowerLo.Visible = false;
                }
                else
                {
                    if (chrPower.Visible)
                    {
                        this.pnlLinePowerLo.Visible = this.m_bHCur;
                        this.lblPowerLo.Visible = this.m_bHCur;
                    }
                    else
                    {
                        this.pnlLinePowerLo.Visible = false;
                        this.lblPowerLo.Visible = false;
                    }
                }
                if (this.m_dCurHHiValue < CurY || this.m_dCurHHiValue > dLimitY)
                {
                    this.pnlLinePowerHi.Visible = false;
                    this.lblPowerHi.Visible = false;
                }
                else
                {
                    if (chrPower.Visible)
                    {
                        this.pnlLinePowerHi.Visible = this.m_bHCur;
                        this.lblPowerHi.Visible = this.m_bHCur;
                    }
                    else
                    {
                        this.pnlLinePowerHi.Visible = false;
                        this.lblPowerHi.Visible = false;
                    }
                }
                #endregion
                #region Vmv̈ړ
                // Only the X of each vertical panel is recomputed from m_dCurVValue, using each
                // chart's own axis; the Y set by SetCursorLocation is kept.
                this.pnlLinePowerV.Location = new Point(calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                        this.chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(this.m_dCurVValue) + this.chrPower.Location.X)), this.pnlLinePowerV.Location.Y);
                this.pnlLinePowerV2.Location = new Point(calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                        this.chrStatus.ChartAreas[0].AxisX.ValueToPixelPosition(this.m_dCurVValue) + this.chrStatus.Location.X)), this.pnlLinePowerV2.Location.Y);

                // The power label uses the row at exactly the cursor time, or else the latest
                // earlier row, or else the first later row. With no rows at all the method returns
                // before the horizontal cursors are moved.
                DataRow[] dr = m_dtblResult_PowerCapacity.Select(calculatorUI.lib.libUI.CalcResult.enResult_PowerCapacity.Time + " = " + this.m_dCurVValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                if (dr.Length.Equals(0))
                {
                    dr = m_dtblResult_PowerCapacity.Select(calculatorUI.lib.libUI.CalcResult.enResult_PowerCapacity.Time + " < " + this.m_dCurVValue.ToString(System.Globalization.CultureInfo.InvariantCulture),
                        calculatorUI.lib.libUI.CalcResult.enResult_PowerCapacity.Time + " DESC");
                    if (dr.Length.Equals(0))
                    {
                        dr = m_dtblResult_PowerCapacity.Select(calculatorUI.lib.libUI.CalcResult.enResult_PowerCapacity.Time + " > " + this.m_dCurVValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        if (dr.Length.Equals(0))
                        {
                            return;
                        }
                    }
                }
                // Column index 3 of the chosen row sets the label's Y. The label's X is the panel
                // X converted back to chart-relative pixels by subtracting chrPower.Left.
                double yValue = this.chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(dr[0][3].ToString()));

                SetPowerLabelLocation(ref this.lblPowerSelect, (this.pnlLinePowerV.Location.X - this.chrPower.Left), yValue);
                #endregion
                #region HiɈړ
                // Each horizontal line keeps its X and gets a new Y from its stored value. Its
                // label is re-anchored to the line's right end, 1 pixel above it.
                this.pnlLinePowerLo.Location = new System.Drawing.Point(this.pnlLinePowerLo.Location.X, calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                    this.chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(this.m_dCurHLoValue) + this.chrPower.Location.Y)));
                this.lblPowerLo.Location = new System.Drawing.Point(
                    this.pnlLinePowerLo.Location.X + this.pnlLinePowerLo.Width - this.lblPowerLo.Width,
                    this.pnlLinePowerLo.Location.Y - this.lblPowerLo.Height - 1
                    );
                // The high line takes its X from the low line, so both horizontal lines share a
                // left edge.
                this.pnlLinePowerHi.Location = new System.Drawing.Point(this.pnlLinePowerLo.Location.X, calculatorUI.lib.comFuncUI.intRounding(string.Format("{0:f0}",
                    this.chrPower.ChartAreas[0].AxisY.ValueToPixelPosition(this.m_dCurHHiValue) + this.chrPower.Location.Y)));
                this.lblPowerHi.Location = new System.Drawing.Point(
                    this.pnlLinePowerHi.Location.X + this.pnlLinePowerHi.Width - this.lblPowerHi.Width,
                    this.pnlLinePowerHi.Location.Y - this.lblPowerHi.Height - 1
                    );
                #endregion
            }
            catch (Exception)
            {
                //eH͖Yꂵ
            }
            #endregion
        }
        /// <summary>
        /// }EXvA[bv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF100_PowerCapacity_MouseUp(object sender, MouseEventArgs e)
        {
            #region J[\͈͊
            // Releasing any button ends every drag; the next MouseMove then only updates the
            // pointer.
            this.m_bCurHDraggingLo = false;
            this.m_bCurHDraggingHi = false;
            this.m_bCurVDragging = false;

            //ɂŎʒu𒲐
            //  p Ŕ ͈ ز āA HiɏCB,
            //  ܂ܯ슮ň㕔ɍ킹Ƃʗ0%܂ł͈͂ɏкނ ȃ㕔{Ƃ{Ă܂,
            if (this.m_dCurHHiValue > Math.Max(this.chrPower.ChartAreas[0].AxisY.Maximum, this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum))
            {
                // When the high value is above both AxisY.Maximum and the view maximum, the high
                // cursor is moved to the larger of the two, rounded to 3 decimals. Example: with
                // Maximum 1000, a view maximum of 800 and a high value of 1040, the high value
                // becomes 1000.
                this.SetCursorLocation(//̎Ԃ
                    (decimal)this.m_dCurVValue,
                    //㕔̒l͂ݒ
                    //{ɐŒlʂƈ킹B
                    Convert.ToDecimal(Math.Round(Math.Max(this.chrPower.ChartAreas[0].AxisY.Maximum, this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum), 3, MidpointRounding.AwayFromZero)),
                    this.pnlLinePowerHi,
                    false);
                // If the low value is now above the reduced high value, the low cursor is moved to
                // the same value, which keeps the low line at or below the high line.
                if (this.m_dCurHLoValue > this.m_dCurHHiValue)
                {
                    this.SetCursorLocation(//̎Ԃ
                    (decimal)this.m_dCurVValue,
                    //㕔̒l͂ݒ
                    //{ɐŒlʂƈ킹B
                    Convert.ToDecimal(Math.Round(Math.Max(this.chrPower.ChartAreas[0].AxisY.Maximum, this.chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum), 3, MidpointRounding.AwayFromZero)),
                    this.pnlLinePowerLo,
                    false);
                }
            }
            #endregion

            // The pointer shape is updated for the release position; here the sender is cast to
            // Control rather than Panel.
            this.SetMousePointerOnChart(this.PointToClient(((Control)sender).PointToScreen(e.Location)));
        }
        #endregion

    }
}
