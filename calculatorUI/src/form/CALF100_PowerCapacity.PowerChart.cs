/*
 * Builds the power chart of the power-capacity result screen from the result table and from up to
 * five checked comparison tables, then sets the axes, scroll bars, strip lines and cursor limits.
 * drwChart_Power clears and refills every series on each call. Along the way it sets the peak,
 * rated and average power fields that SetStripLines reads, so SetStripLines has to run after them.
 * The scroll positions are saved on entry and put back near the end, and when m_bChartDrowAfter is
 * true the zoom sizes are kept as well, so a redraw keeps the user's view. The Y range comes from
 * the largest plotted power and any shown supply lines, with a quarter of headroom.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calculatorUI.lib;
using calculatorUI.common;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// 24V電源容量 計算結果画面（電力チャート）
    /// </summary>
    public partial class CALF100_PowerCapacity : MdiTopForm
    {
        /// <summary>
        /// Rebuilds the chart from scratch and leaves m_dblMaxPower, m_dblRatedPower,
        /// m_dblAvePower, m_decMaxTime and m_dDefScaleY_Power set for other code to read.
        /// </summary>
        private void drwChart_Power()
        {
            // FormMain の読み込み完了後にチャートの最大値を保存している場合
            double sPositionMaxX = chrPower.ChartAreas[0].AxisX.ScaleView.Position;
            // The positions are read before the series are cleared and the views reset to 0, so
            // they can be restored at the end of the method.
            double sPositionY = chrPower.ChartAreas[0].AxisY.ScaleView.Position;

            double SizeMaxX = 0;
            double SizeY = 0;

            // Zoom sizes are kept only after the first draw; on the first draw SizeMaxX and SizeY
            // stay 0 and are never applied.
            if (m_bChartDrowAfter)
            {
                SizeMaxX = chrPower.ChartAreas[0].AxisX.ScaleView.Size;
                SizeY = chrPower.ChartAreas[0].AxisY.ScaleView.Size;
            }

            m_dblMaxPower = 0;
            m_dblRatedPower = 0;
            m_dblAvePower = 0;
            double dbl = 0;
            double dMax = 0;

            #region データ登録（ファイル読込無し）
            // Slot 0 holds the calculation result and slots 1 to 5 the comparison files, matching
            // the five checkboxes; unchecked slots are built but never added to the chart.
            Series[] chGr = new Series[6];
            chrPower.Series.Clear();    // 一旦シリーズをクリア
            chrPower.Legends.Clear();    // 凡例をクリア

            for (int i = 0; i < 6; i++)
            {
                chGr[i] = new Series();
                chGr[i].ChartType = SeriesChartType.FastLine;   // 線だけ
                chGr[i].IsVisibleInLegend = true;           // 凡例表示
                chGr[i].MarkerStyle = MarkerStyle.None;     // 無印
                chGr[i].BorderDashStyle = ChartDashStyle.Solid;
                chGr[i].BorderWidth = 2;
                // All six series get the same legend text from the language-indexed constant
                // arrays, so m_sLanguage must parse as a valid index.
                chGr[i].LegendText = Const.CALF100.LegResult[int.Parse(m_sLanguage)] + Const.CALF100.LegPower[int.Parse(m_sLanguage)];
            }

            //経過時間の最大値
            m_decMaxTime = (decimal)m_dtblResult_PowerCapacity.Compute("Max(" + CalcResult.enResult_PowerCapacity.Time.ToString() + ")", "");
            //Average
            object result = m_dtblResult_PowerCapacity.Compute("Avg(" + CalcResult.enResult_PowerCapacity.Power.ToString() + ")", "");
            // The Max and Avg aggregates need at least one row: on an empty table Compute returns
            // DBNull, which neither the decimal cast above nor this parse can convert.
            m_dblAvePower = double.Parse(result.ToString());

            //電力の最大値
            for (int i = 0; i < m_dtblResult_PowerCapacity.Rows.Count; i++)
            {
                    // Each power is rounded to three decimals before the maximum is taken; because
                    // dMax starts at 0, a table of only negative powers leaves it at 0.
                    dMax = Math.Max(dMax, Math.Round(Convert.ToDouble(m_dtblResult_PowerCapacity.Rows[i][CalcResult.enResult_PowerCapacity.Power.ToString()].ToString()), 3, MidpointRounding.AwayFromZero));
            }
            // 電源（PSA24：FAN有り／FAN無しの選択）のピーク電力と定格電力
            PowerSupplyUnit psa24 = rdoFAN.Checked ? m_PSA24Fan : m_PSA24NoFan;
            // The unit follows the FAN radio button, so toggling it changes the supply lines and,
            // through dMax below, the Y range.
            m_dblMaxPower = (double)psa24.wattagePeek;
            m_dblRatedPower = (double)psa24.wattageRated;

            for (int i = 0; i < m_dtblResult_PowerCapacity.Rows.Count; i++)
            {
                // X is the Time column, as in the status chart and the comparison files below, so
                // the curve ends at the cycle time whatever the sampling period.
                chGr[0].Points.Add(new DataPoint(Convert.ToDouble(m_dtblResult_PowerCapacity.Rows[i][CalcResult.enResult_PowerCapacity.Time.ToString()].ToString()), Convert.ToDouble(m_dtblResult_PowerCapacity.Rows[i][CalcResult.enResult_PowerCapacity.Power.ToString()].ToString())));
            }
            // When m_iFileReadFLG is 0 the tooltip shows the execution-result caption and the
            // cycle time; otherwise it shows the result file name, the cycle time, and the peak
            // and average power rounded to three decimals.
            if (m_iFileReadFLG.Equals(0))
            {
                chGr[0].ToolTip = Const.CALF100.ExecutionResult[int.Parse(m_sLanguage)] + Environment.NewLine + Const.CALF100.CycleTime[int.Parse(m_sLanguage)] + m_decMaxTime;
            }
            else
            {
                dbl = Math.Round(double.Parse(m_dtblResult_PowerCapacity.Compute("Max(" + CalcResult.enResult_PowerCapacity.Power.ToString() + ")", "").ToString()), 3, MidpointRounding.AwayFromZero);
                chGr[0].ToolTip = Const.CALF100.FileName[int.Parse(m_sLanguage)] + Path.GetFileName(m_sResultFileName)
                                                                                        + Environment.NewLine + Const.CALF100.CycleTime[int.Parse(m_sLanguage)] + m_decMaxTime
                                                                                        + Environment.NewLine + Const.CALF100.PeakPower[int.Parse(m_sLanguage)] + Math.Round(dbl, 3, MidpointRounding.AwayFromZero)
                                                                                        + Environment.NewLine + Const.CALF100.AvePower[int.Parse(m_sLanguage)] + Math.Round(m_dblAvePower, 3, MidpointRounding.AwayFromZero);
            }

            // Series names follow the pattern Series<slot>_0, so the result is Series0_0 and
            // comparison slot 2 is named Series2_0 below.
            chGr[0].Name = "Series0_0";
            chGr[0].Color = System.Drawing.Color.FromName(Const.ChartColor[0]);

            //比較対象
            for (int i = 0; i < 5; i++)
            {
                // Comparison tables are read only for checked boxes, and each one can widen
                // m_decMaxTime and raise dMax, so the shared X and Y ranges cover every visible
                // curve.
                if (m_ListCheckBox[i].Checked)
                {
                    decimal decChk = (decimal)m_ListDataTableCSV[i].Compute("Max(" + CalcResult.enResult_PowerCapacity.Time.ToString() + ")", "");

                    //全体の時間のスケールを決定する為、比較対象の時間と比較する。
                    if (m_decMaxTime < decChk)
                    {
                        m_decMaxTime = decChk;
                    }

                    dbl = Math.Round(double.Parse(m_ListDataTableCSV[i].Compute("Max(" + CalcResult.enResult_PowerCapacity.Power.ToString() + ")", "").ToString()), 3, MidpointRounding.AwayFromZero);

                    dMax = Math.Max(dMax, dbl);
                    object obj = m_ListDataTableCSV[i].Compute("Avg(" + CalcResult.enResult_PowerCapacity.Power.ToString() + ")", "");
                    double ave = Math.Round(double.Parse(obj.ToString()), 3, MidpointRounding.AwayFromZero);
                    // Rows are taken in ascending Time order, and X and Y come from the columns at
                    // positions 2 and 3 of the comparison table.
                    foreach (DataRow dr in m_ListDataTableCSV[i].Select("", CalcResult.enResult_PowerCapacity.Time.ToString()))
                    {
                        chGr[i + 1].Points.Add(new DataPoint(Convert.ToDouble(dr[2].ToString()), Convert.ToDouble(dr[3].ToString())));
                    }

                    // The comparison tooltip shows that table's own cycle time, decChk, and its
                    // peak and average already rounded to three decimals.
                    chGr[i + 1].ToolTip = Const.CALF100.FileName[int.Parse(m_sLanguage)] + m_ListFileName[i].Text
                                                                          + Environment.NewLine + Const.CALF100.CycleTime[int.Parse(m_sLanguage)] + decChk
                                                                          + Environment.NewLine + Const.CALF100.PeakPower[int.Parse(m_sLanguage)] + dbl
                                                                          + Environment.NewLine + Const.CALF100.AvePower[int.Parse(m_sLanguage)] + ave;
                    chGr[i + 1].Name = "Series" + (i + 1).ToString() + "_0";
                    chGr[i + 1].Color = m_ListPanelColor[i].BackColor;
                }
            }

            // 表示中の電源ピーク電力・電源定格電力の線もY軸の範囲に入れる
            if (m_bMaxPowerDisplay)
            {
                dMax = Math.Max(dMax, m_dblMaxPower);
            }
            if (m_bRatedPowerDisplay)
            {
                dMax = Math.Max(dMax, m_dblRatedPower);
            }

            ChartArea CA = chrPower.ChartAreas[0];

            CA.AxisX.Minimum = 0;
            CA.AxisX.LabelStyle.Format = "0.###";
            CA.AxisX.MajorGrid.Enabled = true;

            CA.AxisY.LabelStyle.Format = "0";
            CA.AxisX.IsMarginVisible = false;
            // The Y axis leaves 25% headroom above the highest value; for example, a peak of 80 W
            // gives a maximum of 100.
            CA.AxisY.Maximum = Math.Round(dMax * 1.25, 3, MidpointRounding.AwayFromZero);

            AxisScaleView avX = CA.AxisX.ScaleView;
            avX.SmallScrollMinSize = 0.001;
            avX.Position = 0;
            // m_decScrollX is kept no larger than the overall cycle time, which a comparison file
            // may have widened.
            if (m_decScrollX > m_decMaxTime)
            {
                m_decScrollX = m_decMaxTime;
            }
            // The initial X view spans the whole time range from 0, so the full cycle is visible
            // until a saved size is put back below.
            avX.Size = (double)m_decMaxTime;

            AxisScaleView avY = CA.AxisY.ScaleView;
            avY.SmallScrollMinSize = 1;
            avY.Position = 0;
            avY.Size = Math.Round(dMax * 1.25, 3, MidpointRounding.AwayFromZero);
            // When every plotted power is 0 and no supply line is shown, the view size of 0 is
            // replaced by 1 and the saved Y position is dropped; on the first draw the high cursor
            // value is also limited to 1.
            if (avY.Size == 0)
            {
                avY.Size = 1;
                sPositionY = 0;
                if (!m_bChartDrowAfter)
                {
                    if (m_dCurHHiValue > 1)
                    {
                        m_dCurHHiValue = 1;
                    }
                }
            }

            AxisScrollBar scrbarX = CA.AxisX.ScrollBar;
            scrbarX.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            scrbarX.IsPositionedInside = true;
            scrbarX.BackColor = System.Drawing.Color.White;
            scrbarX.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);   // 半透明にするため FromArgb を使用
            scrbarX.LineColor = System.Drawing.Color.Black;

            AxisScrollBar scrbarY = CA.AxisY.ScrollBar;
            scrbarY.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            scrbarY.IsPositionedInside = true;
            scrbarY.BackColor = System.Drawing.Color.White;
            scrbarY.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);   // 半透明にするため FromArgb を使用
            scrbarY.LineColor = System.Drawing.Color.Black;

            CA.AxisX.Title = Const.CALF100.TitleAxisX[int.Parse(m_sLanguage)];
            CA.AxisY.Title = Const.CALF100.TitleAxisY[int.Parse(m_sLanguage)];

            CA.AxisX.TitleAlignment = StringAlignment.Center;
            CA.AxisY.TitleAlignment = CA.AxisX.TitleAlignment;

            for (int i = 0; i < 5; i++)
            {
                if (m_ListCheckBox[i].Checked)
                {
                    // ii % count equals ii because ii is below the count, so only ii = 0 adds a
                    // series: each checked box adds its own slot i + 1 once.
                    for (int ii = 0; ii < Enum.GetNames(typeof(enChartSeries)).Length; ii++)
                    {
                        int iSelect = ii % Enum.GetNames(typeof(enChartSeries)).Length;

                        if (iSelect == 0)
                        {
                            chrPower.Series.Add(chGr[i + 1 + ii]);
                        }
                    }
                }
            }
            // The result series is added after the comparison series, so it is drawn on top of
            // them.
            chrPower.Series.Add(chGr[0]);

            // This call comes after m_dblMaxPower, m_dblRatedPower and m_dblAvePower are set
            // above, because the strip lines are placed at those values.
            SetStripLines();

            // Restores the scroll positions saved on entry, replacing the 0 set while the views
            // were rebuilt.
            chrPower.ChartAreas[0].AxisX.ScaleView.Position = sPositionMaxX;
            chrPower.ChartAreas[0].AxisY.ScaleView.Position = sPositionY;

            #endregion データ登録（ファイル読込無し）

            // The default Y view size is stored before any saved zoom size is restored, so it
            // reflects the full range with headroom.
            m_dDefScaleY_Power = avY.Size;

            if (m_bChartDrowAfter)
            {
                chrPower.ChartAreas[0].AxisX.ScaleView.Size = SizeMaxX;
                chrPower.ChartAreas[0].AxisY.ScaleView.Size = SizeY;
            }

            // If the high cursor sits above both the axis maximum and the top of the view, it is
            // moved down to the larger of the two, rounded to three decimals; the low cursor
            // follows when its value is above the high cursor value.
            if (m_dCurHHiValue > Math.Max(chrPower.ChartAreas[0].AxisY.Maximum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum))
            {
                SetCursorLocation((decimal)m_dCurVValue, Convert.ToDecimal(Math.Round(Math.Max(chrPower.ChartAreas[0].AxisY.Maximum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum), 3, MidpointRounding.AwayFromZero)), pnlLinePowerHi, false);

                if (m_dCurHLoValue > m_dCurHHiValue)
                {
                    SetCursorLocation((decimal)m_dCurVValue, Convert.ToDecimal(Math.Round(Math.Max(chrPower.ChartAreas[0].AxisY.Maximum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum), 3, MidpointRounding.AwayFromZero)), pnlLinePowerLo, false);
                }
            }

            // The colour set in the settings overrides the scroll-bar colours set above; the
            // default and black sets share one scheme, and any other set keeps the
            // white-and-silver colours.
            if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                chrPower.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrPower.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrPower.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrPower.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrPower.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrPower.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                chrPower.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrPower.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);   // 半透明にするため FromArgb を使用
                chrPower.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrPower.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrPower.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);   // 半透明にするため FromArgb を使用
                chrPower.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                chrPower.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrPower.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrPower.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrPower.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrPower.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrPower.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
        }

        /// <summary>
        /// Draws the power-supply peak and rated lines and the dashed average-power line on the Y
        /// axis when each is enabled. The old lines are cleared first so that repeated redraws do
        /// not stack copies.
        /// </summary>
        private void SetStripLines()
        {
            chrPower.ChartAreas[0].AxisY.StripLines.Clear();
            // 電源ピーク電力・電源定格電力の線
            double[] dLineValue = { m_dblMaxPower, m_dblRatedPower };
            // The value, display-flag and title arrays are matched by index: 0 is the peak line
            // and 1 the rated line.
            bool[] bLineDisplay = { m_bMaxPowerDisplay, m_bRatedPowerDisplay };
            string[] sLineTitle = { Const.CALF100.MaxPower[int.Parse(m_sLanguage)], Const.CALF100.RatedPower[int.Parse(m_sLanguage)] };
            for (int i = 0; i < dLineValue.Length; i++)
            {
                if (bLineDisplay[i])
                {
                    StripLine stripPower = new StripLine();
                    stripPower.Text = sLineTitle[i];
                    // The tooltip shows the wattage as stored, with no rounding, followed by the
                    // unit.
                    stripPower.ToolTip = dLineValue[i] + "[W]";
                    stripPower.TextAlignment = StringAlignment.Near;
                    stripPower.TextLineAlignment = StringAlignment.Far;
                    // With Interval 0 the strip line is drawn once, at IntervalOffset, which is
                    // the wattage on the Y axis.
                    stripPower.Interval = 0;
                    stripPower.IntervalOffset = dLineValue[i];
                    stripPower.BorderDashStyle = ChartDashStyle.Solid;
                    stripPower.BorderWidth = 1;
                    stripPower.Font = new System.Drawing.Font(this.Font.FontFamily, 10);
                    chrPower.ChartAreas[0].AxisY.StripLines.Add(stripPower);
                }
            }
            if (m_bAvePowerDisplay)
            {
                StripLine strip = new StripLine();
                strip.Text = Const.CALF100.AvePowerTitle[int.Parse(m_sLanguage)];
                strip.ToolTip = m_dblAvePower + "[W]";
                strip.TextAlignment = StringAlignment.Near;
                strip.TextLineAlignment = StringAlignment.Far;
                strip.Interval = 0;
                // The average line sits at the mean of the result table only; comparison files do
                // not move it.
                strip.IntervalOffset = m_dblAvePower;
                strip.BorderDashStyle = ChartDashStyle.Dash;
                strip.BorderWidth = 1;
                strip.Font = new System.Drawing.Font(this.Font.FontFamily, 10);
                chrPower.ChartAreas[0].AxisY.StripLines.Add(strip);
            }
        }
    }
}
