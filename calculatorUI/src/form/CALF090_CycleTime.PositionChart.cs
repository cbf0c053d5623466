/*
 * Draws the cycle time screen's two charts: position against time as lines, and the PEND signal
 * against time as steps. Both methods save the scroll view, clear the chart and build six series.
 * Index 0 holds the calculation result and indexes 1 to 5 hold the comparison tables whose check
 * boxes are ticked. They then set the axes and scroll bars, add the series and restore the saved
 * view. Last, they color the scroll bars from the current color set. The position chart also
 * leaves the overall rounded position range in m_decMinPosition and m_decMaxPosition.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows;

using System.Windows.Forms.DataVisualization.Charting;

//デザイン用
using System.Windows.Forms;
using System.Windows.Controls;

using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

using calculatorUI.Properties;

namespace calculatorUI.form
{
    /// <summary>
    /// 無負荷所要時間グラフ画面クラスです。
    /// </summary>
    public partial class CALF090_CycleTime : MdiTopForm
    {
        #region Private メソッド
        /// <summary>
        /// 位置チャートを描画します
        /// </summary>
        private void drwChart_Position()
        {
            //現在のスライダーの位置を取得
            double position_x = this.chrPosition.ChartAreas[0].AxisX.ScaleView.Position;
            // Both positions are read before Series.Clear and the axis setup below, which resets
            // them to 0. That lets the user's scroll offset be put back once the series are
            // rebuilt.
            double position_y = this.chrPosition.ChartAreas[0].AxisY.ScaleView.Position;

            //現在のスライダーの大きさを取得
            double scaleViewSize_x = 0.0;
            // Sizes stay 0.0 unless m_bChartDrowAfter is set, and they are only written back under
            // that same flag, so the zeros are never applied to the chart.
            double scaleViewSize_y = 0.0;

            // After the first draw the user's zoom is kept. Before it, the view sizes come from
            // the data: the maximum time on X and GetFitScaleViewSize on Y.
            if (m_bChartDrowAfter)
            {
                // Read here, before the X and Y view sizes are overwritten further down, so the
                // user's zoom can be restored at the end.
                scaleViewSize_x = chrPosition.ChartAreas[0].AxisX.ScaleView.Size;
                scaleViewSize_y = chrPosition.ChartAreas[0].AxisY.ScaleView.Size;
            }

            //無負荷所要時間
            Series[] series_CycleTime = new Series[6];
            //軸の最大所要時間
            decimal decMaxTime;
            //ON時間×時間全体
            decimal decMaxLoadFactor;

            //初期化
            decMaxTime = 0;
            // Each series index has a fixed meaning: 0 is the calculation result and 1 to 5 match
            // m_ListCheckBox, m_ListFileName, m_ListPanelColor and m_ListDataTableCSV at index
            // minus one.
            decMaxLoadFactor = 0;

            // Series and legends are rebuilt from nothing on every call, so points from an earlier
            // draw never pile up.
            this.chrPosition.Series.Clear();
            this.chrPosition.Legends.Clear();

            // All six series are created even when their check box is off. Only ticked ones get
            // points and are added to the chart further down.
            for (int iLoop = 0; iLoop < 6; iLoop++)
            {
                series_CycleTime[iLoop] = new Series();

                //位置チャート用の設定
                series_CycleTime[iLoop].ChartType = SeriesChartType.FastLine;
                // FastLine joins points in the order they are added, so each data source must
                // supply its rows in time order.
                series_CycleTime[iLoop].BorderWidth = 2;
                series_CycleTime[iLoop].BorderDashStyle = ChartDashStyle.Solid;
                series_CycleTime[iLoop].MarkerStyle = MarkerStyle.None;
            }

            //無負荷所要時間グラフプロット
            foreach (DataRow dr in this.m_drmResult_CycleTime)
            {
                series_CycleTime[0].Points.Add(new DataPoint(
                    Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.Time].ToString()),
                    Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.CurrentPosition_res].ToString())
                    ));
            }

            //最大時間
            decMaxTime = (decimal)m_dtblResult_CycleTime.Compute("Max(" + CalcResult.enResult_CycleTime.Time.ToString() + ")", m_sSelectAxisNo);

            //ON時間×時間全体
            decMaxLoadFactor = (decimal)m_dtblResult_CycleTime.Compute("Max(" + CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")", m_sSelectAxisNo);

            //四捨五入
            decMaxLoadFactor = Math.Round(decMaxLoadFactor, 3);

            // The tooltip's first line is the result file name when the data came from a file,
            // otherwise the execution-result label. Maximum time and rounded load factor follow on
            // separate lines.
            if (m_bFileRead)
            {
                // int.Parse(m_sLanguage) is the index into each per-language text array, so
                // m_sLanguage must hold a number within their bounds.
                series_CycleTime[0].ToolTip =
                Const.CALF090.FileName[int.Parse(m_sLanguage)] + Path.GetFileName(m_sResultFileName) + Environment.NewLine +
                Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMaxTime + Environment.NewLine +
                Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMaxLoadFactor;

            }
            else
            {
                // The maxima shown here come from Compute with m_sSelectAxisNo as the row filter,
                // so they cover only rows that expression matches. If none match, Compute returns
                // DBNull and the decimal cast above throws.
                series_CycleTime[0].ToolTip =
                Const.CALF090.ExecutionResult[int.Parse(m_sLanguage)] + Environment.NewLine +
                Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMaxTime + Environment.NewLine +
                Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMaxLoadFactor;
            }

            //位置
            object obj = m_dtblResult_CycleTime.Compute("Min(" + CalcResult.enResult_CycleTime.CurrentPosition_res.ToString() + ")", m_sSelectAxisNo);
            //位置の最小値を四捨五入に変更
            m_decMinPosition = Math.Round(Convert.ToDecimal(obj), 3);

            //位置の最大を取得
            obj = m_dtblResult_CycleTime.Compute("Max(" + CalcResult.enResult_CycleTime.CurrentPosition_res.ToString() + ")", m_sSelectAxisNo);
            //位置の最大値を四捨五入に変更
            m_decMaxPosition = Math.Round(Convert.ToDecimal(obj), 3);

            //色の設定
            series_CycleTime[0].Name = "Series0";
            // The result line's color comes from the first entry of Const.ChartColor. Comparison
            // lines instead take the back color of their color panel.
            series_CycleTime[0].Color = Color.FromName(Const.ChartColor[0]);

            //有効なチェックボックスのポイントをプロット
            for (int iLoop = 0; iLoop < 5; iLoop++)
            {
                // Unticked slots are skipped entirely. They add no points and do not widen the
                // position range.
                if (m_ListCheckBox[iLoop].Checked)
                {
                    //無負荷所要時間グラフプロット
                    foreach (DataRow dr in this.m_ListDataTableCSV[iLoop].Select("", CalcResult.enResult_CycleTime.Time.ToString()))
                    {
                        // Select with an empty filter and Time as the sort returns every row in
                        // ascending time order, so the FastLine is drawn left to right.
                        series_CycleTime[iLoop + 1].Points.Add(new DataPoint(
                            Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.Time].ToString()),
                            Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.CurrentPosition_res].ToString())
                            ));
                    }

                    //最大時間
                    decMaxTime = (decimal)m_ListDataTableCSV[iLoop].Compute("Max(" + CalcResult.enResult_CycleTime.Time.ToString() + ")", "");

                    //ON時間×時間全体
                    decMaxLoadFactor = (decimal)m_ListDataTableCSV[iLoop].Compute("Max(" + CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")", "");

                    //四捨五入
                    decMaxLoadFactor = Math.Round(decMaxLoadFactor, 3);

                    // The comparison tooltip shows the text of the matching file name control,
                    // followed by that table's own maximum time and load factor.
                    series_CycleTime[iLoop + 1].ToolTip =
                    Const.CALF090.FileName[int.Parse(m_sLanguage)] + m_ListFileName[iLoop].Text + Environment.NewLine +
                    Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMaxTime + Environment.NewLine +
                    Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMaxLoadFactor;

                    // Math.Round on decimal rounds halves to even. For example, 1.2345 becomes
                    // 1.234 and 1.2355 becomes 1.236. The comparisons below therefore use values
                    // rounded the same way as the result's.
                    object objPosition;
                    //位置
                    objPosition = m_ListDataTableCSV[iLoop].Compute("Min(" + CalcResult.enResult_CycleTime.CurrentPosition_res.ToString() + ")", "");
                    //位置の最小値を四捨五入に変更
                    objPosition = Math.Round(Convert.ToDecimal(objPosition), 3);
                    //位置の最小値を取得
                    if (m_decMinPosition > (decimal)objPosition)
                    {
                        // Widens the range only downward. With a result minimum of 2.000 and a
                        // table minimum of 1.500, the field becomes 1.500; a table minimum of
                        // 3.000 leaves it unchanged.
                        m_decMinPosition = (decimal)objPosition;
                    }      
                    
                    //位置の最大を取得
                    objPosition = m_ListDataTableCSV[iLoop].Compute("Max(" + CalcResult.enResult_CycleTime.CurrentPosition_res.ToString() + ")", "");
                    //位置の最大値を四捨五入に変更
                    objPosition = Math.Round(Convert.ToDecimal(objPosition), 3);

                    //位置の最大値を取得
                    if (m_decMaxPosition < (decimal)objPosition)
                    {
                        // Widens the range only upward, so after the loop the fields span the
                        // result and every ticked table, before the Y view size is computed.
                        m_decMaxPosition = (decimal)objPosition;
                    }

                    //色の設定
                    series_CycleTime[iLoop + 1].Name = "Series" + (iLoop + 1);
                    // Each added series carries its own name, Series1 to Series5 here and Series0
                    // for the result, so names in the chart's collection stay distinct.
                    series_CycleTime[iLoop + 1].Color = m_ListPanelColor[iLoop].BackColor;
                }
            }

            //グラフの軸の設定
            ChartArea chartArea = this.chrPosition.ChartAreas[0];

            // X starts at 0 with no margin, so the time axis begins exactly at the left edge.
            chartArea.AxisX.Minimum = 0;
            chartArea.AxisX.Interval = 0.05;

            chartArea.AxisX.IsMarginVisible = false; //軸の設定

            //X軸のスライダー設定
            AxisScaleView scaleView_xAxis = chartArea.AxisX.ScaleView;
            // X can be scrolled in steps as small as 0.001. The Y axis below uses steps of 1.
            scaleView_xAxis.SmallScrollMinSize = 0.001;
            scaleView_xAxis.Position = 0;
            // The default X view spans from 0 to decMaxTime as last assigned, which is whole when
            // the saved view is not restored below.
            scaleView_xAxis.Size = (double)decMaxTime;

            //Y軸のスライダー設定
            AxisScaleView scaleView_yAxis = chartArea.AxisY.ScaleView;
            // Position 0 is only a starting point here. The saved position_x and position_y are
            // written back after the series are added.
            scaleView_yAxis.SmallScrollMinSize = 1;

            scaleView_yAxis.Position = 0;

            //選択中の軸の最小-最大分割数
            scaleView_yAxis.Size = GetFitScaleViewSize(this.chrPosition);

            //既定のPositionのScaleViewサイズを記録
            m_dDefScaleY_Position = scaleView_yAxis.Size;

            //X軸のスクロールバー設定
            AxisScrollBar axisX_scrollbar = chartArea.AxisX.ScrollBar;
            // Default scroll bar colors set here are replaced below when the color set is Default,
            // Black, White or Red.
            axisX_scrollbar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            axisX_scrollbar.IsPositionedInside = true;
            axisX_scrollbar.BackColor = Color.White;
            axisX_scrollbar.ButtonColor = Color.FromArgb(70, Color.Silver);
            axisX_scrollbar.LineColor = Color.Black;

            //Y軸のスクロールバー設定
            AxisScrollBar axisY_scrollbar = chartArea.AxisY.ScrollBar;
            axisY_scrollbar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            axisY_scrollbar.IsPositionedInside = true;
            axisY_scrollbar.BackColor = Color.White;
            axisY_scrollbar.ButtonColor = Color.FromArgb(70, Color.Silver);
            axisY_scrollbar.LineColor = Color.Black;

            //X軸につける文字
            chartArea.AxisX.Title = Const.CALF090.TitleAxisX[int.Parse(m_sLanguage)];
            // The Y title is the position title. The PEND chart has no Y title and shows OFF and
            // ON labels instead.
            chartArea.AxisY.Title = Const.CALF090.TitlePositionAxisY[int.Parse(m_sLanguage)];
            chartArea.AxisX.TitleAlignment = StringAlignment.Center;
            // Y copies the X alignment, so both titles stay centered together.
            chartArea.AxisY.TitleAlignment = chartArea.AxisX.TitleAlignment;

            // Comparison series are added before the result series. The chart draws later series
            // over earlier ones, so the result line stays on top.
            for (int iLoop = 1; iLoop < 6; iLoop++)
            {
                if (m_ListCheckBox[iLoop - 1].Checked)
                {
                    this.chrPosition.Series.Add(series_CycleTime[iLoop]);
                }
            }

            this.chrPosition.Series.Add(series_CycleTime[0]);

            //スライダーの位置を戻す
            this.chrPosition.ChartAreas[0].AxisX.ScaleView.Position = position_x;
            // Restoring after the series are added puts the user's scroll offset back instead of
            // the 0 set above.
            this.chrPosition.ChartAreas[0].AxisY.ScaleView.Position = position_y;

            // Only after a first draw is the captured size written back, overriding the data-based
            // sizes set above.
            if (m_bChartDrowAfter)
            {
                //でも大きさの指定は設定する
                chrPosition.ChartAreas[0].AxisX.ScaleView.Size = scaleViewSize_x;
                chrPosition.ChartAreas[0].AxisY.ScaleView.Size = scaleViewSize_y;
            }

            // Default and Black share one scheme. Any other color set value matches no branch and
            // keeps the white, silver and black colors set earlier.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                //黒　グレー
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                //白
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                // The White scheme keeps the semi-transparent silver button used as the default.
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                //赤
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                // The Red scheme uses Red06 for the background and Red02 for the button, while the
                // line stays the same color as in the other schemes.
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
        }

        /// <summary>
        /// PEND相当チャートを描画します
        /// </summary>
        private void drwChart_PEND()
        {
            //現在のスライダーの位置を取得
            double position_x = this.chrPEND.ChartAreas[0].AxisX.ScaleView.Position;
            // The PEND chart follows the same save-clear-rebuild-restore sequence as the position
            // chart, but on chrPEND.
            double position_y = this.chrPEND.ChartAreas[0].AxisY.ScaleView.Position;

            //現在のスライダーの大きさを取得
            double scaleViewSize_x = 0.0;
            double scaleViewSize_y = 0.0;

            // As in the position chart, a zoom captured here is reapplied only after the first
            // draw.
            if (m_bChartDrowAfter)
            {
                scaleViewSize_x = this.chrPEND.ChartAreas[0].AxisX.ScaleView.Size;
                scaleViewSize_y = this.chrPEND.ChartAreas[0].AxisY.ScaleView.Size;
            }

            //無負荷所要時間
            Series[] series_CycleTime = new Series[6];
            //軸の最大所要時間
            decimal decMaxTime;
            //ON時間×時間全体
            decimal decMaxLoadFactor;

            //初期化
            decMaxTime = 0;
            decMaxLoadFactor = 0;

            // Clearing first means each call draws only the current data, with no points from the
            // last draw.
            this.chrPEND.Series.Clear();
            this.chrPEND.Legends.Clear();

            for (int iLoop = 0; iLoop < 6; iLoop++)
            {
                // StepLine holds each value flat until the next point. That is why only the rows
                // where PEND changes need to be plotted.
                series_CycleTime[iLoop] = new Series();

                //PEND相当グラフ用設定
                series_CycleTime[iLoop].ChartType = SeriesChartType.StepLine;
                series_CycleTime[iLoop].BorderWidth = 2;
                series_CycleTime[iLoop].BorderDashStyle = ChartDashStyle.Solid;
                series_CycleTime[iLoop].MarkerStyle = MarkerStyle.None;
            }

            string strPrevPending;
            // "-1" is a start marker that differs from any PEND value read, so the first row
            // always adds a point.
            strPrevPending = "-1";

            //無負荷所要時間グラフプロット（PEND相当）
            foreach (DataRow dr in this.m_drmResult_CycleTime)
            {
                // PEND is compared as text, so values are the same only when their strings match
                // exactly.
                if (dr[(int)CalcResult.enResult_CycleTime.PEND].ToString().Equals(strPrevPending))
                {
                    //何もしない
                    ;
                }
                else
                {
                    //前回のPENDから変わったから、出力
                    series_CycleTime[0].Points.Add(new DataPoint(
                        Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.Time].ToString()),
                        Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.PEND].ToString())
                        ));

                    // Points are added only at changes. For PEND values 0, 0, 1, 1, 0 at times 0,
                    // 0.01, 0.02, 0.03, 0.04, the points are (0,0), (0.02,1) and (0.04,0).
                    strPrevPending = dr[(int)CalcResult.enResult_CycleTime.PEND].ToString();
                }
            }

            //最大時間
            decMaxTime = (decimal)m_dtblResult_CycleTime.Compute("Max(" + CalcResult.enResult_CycleTime.Time.ToString() + ")", m_sSelectAxisNo);

            //最後の時間がわかったので出力
            series_CycleTime[0].Points.Add(new DataPoint(
                                    Convert.ToDouble(decMaxTime),
                                    Convert.ToDouble(strPrevPending)
                                    ));

            //ON時間×時間全体
            decMaxLoadFactor = (decimal)m_dtblResult_CycleTime.Compute("Max(" + CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")", m_sSelectAxisNo);

            //四捨五入
            decMaxLoadFactor = Math.Round(decMaxLoadFactor, 3);

            // The tooltip text is built the same way as in the position chart.
            if (m_bFileRead)
            {
                series_CycleTime[0].ToolTip =
                    Const.CALF090.FileName[int.Parse(m_sLanguage)] + Path.GetFileName(m_sResultFileName) + Environment.NewLine +
                    Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMaxTime + Environment.NewLine +
                    Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMaxLoadFactor;
            }
            else
            {
                series_CycleTime[0].ToolTip =
                    Const.CALF090.ExecutionResult[int.Parse(m_sLanguage)] + Environment.NewLine +
                    Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMaxTime + Environment.NewLine +
                    Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMaxLoadFactor;
            }

            //色の設定
            series_CycleTime[0].Name = "Series0";
            series_CycleTime[0].Color = Color.FromName(Const.ChartColor[0]);

            //有効なチェックボックスのポイントを出力
            for (int iLoop = 0; iLoop < 5; iLoop++)
            {
                // Each ticked table is handled independently, with the same change-only plotting
                // and closing point as the result.
                if (m_ListCheckBox[iLoop].Checked)
                {
                    // The marker is reset for each table, so its first row is always plotted
                    // rather than compared with the previous table's last value.
                    strPrevPending = "-1";

                    //無負荷所要時間グラフプロット（PEND相当）
                    foreach (DataRow dr in this.m_ListDataTableCSV[iLoop].Select("", CalcResult.enResult_CycleTime.Time.ToString()))
                    {
                        // Rows come from Select sorted by Time, so changes are detected in time
                        // order.
                        if (dr[(int)CalcResult.enResult_CycleTime.PEND].ToString().Equals(strPrevPending))
                        {
                            //何もしない
                            ;
                        }
                        else
                        {
                            //前回のPENDから変わったから、出力
                            series_CycleTime[iLoop + 1].Points.Add(new DataPoint(
                                Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.Time].ToString()),
                                Convert.ToDouble(dr[(int)CalcResult.enResult_CycleTime.PEND].ToString())
                                ));

                            // Same change-only rule as the result: repeated values add no point
                            // and the step line carries them forward.
                            strPrevPending = dr[(int)CalcResult.enResult_CycleTime.PEND].ToString();
                        }
                    }

                    //最大時間
                    decMaxTime = (decimal)m_ListDataTableCSV[iLoop].Compute("Max(" + CalcResult.enResult_CycleTime.Time.ToString() + ")", "");
                    //最後の時間がわかったので出力
                    series_CycleTime[iLoop + 1].Points.Add(new DataPoint(
                                            Convert.ToDouble(decMaxTime),
                                            Convert.ToDouble(strPrevPending)
                                            ));

                    //ON時間×時間全体
                    decMaxLoadFactor = (decimal)m_ListDataTableCSV[iLoop].Compute("Max(" + CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")", "");

                    //四捨五入
                    decMaxLoadFactor = Math.Round(decMaxLoadFactor, 3);
                    //ToolTipの設定

                    series_CycleTime[iLoop + 1].ToolTip =
                        Const.CALF090.FileName[int.Parse(m_sLanguage)] + m_ListFileName[iLoop].Text + Environment.NewLine +
                        Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMaxTime + Environment.NewLine +
                        Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMaxLoadFactor;

                    //色の設定
                    series_CycleTime[iLoop + 1].Name = "Series" + (iLoop + 1);
                    series_CycleTime[iLoop + 1].Color = m_ListPanelColor[iLoop].BackColor;
                }
            }

            //グラフの軸の設定
            ChartArea chartArea = this.chrPEND.ChartAreas[0];
            // Y is fixed at -0.5 to 1.5 with interval 1. This leaves half a unit of space around
            // the only plotted values, 0 and 1.
            chartArea.AxisX.Minimum = 0;
            chartArea.AxisY.Minimum = -0.5;
            chartArea.AxisX.Interval = 0.05;
            chartArea.AxisY.Interval = 1;
            chartArea.AxisY.Maximum = 1.5;

            chartArea.AxisX.IsMarginVisible = false; //軸の設定

            //X軸のスライダー設定
            AxisScaleView scaleView_xAxis = chartArea.AxisX.ScaleView;
            scaleView_xAxis.SmallScrollMinSize = 0.001;
            scaleView_xAxis.Position = 0;
            // The default X view spans from 0 to decMaxTime as last assigned. It is replaced by
            // the saved size after the first draw.
            scaleView_xAxis.Size = (double)decMaxTime;

            //X軸のスクロールバー設定
            AxisScrollBar axisX_scrollbar = chartArea.AxisX.ScrollBar;
            // Only the X axis scroll bar is set up here. The Y range is fixed and is not given
            // scroll bar colors.
            axisX_scrollbar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            axisX_scrollbar.IsPositionedInside = true;
            axisX_scrollbar.BackColor = Color.White;
            axisX_scrollbar.ButtonColor = Color.FromArgb(70, Color.Silver);
            axisX_scrollbar.LineColor = Color.Black;

            //X軸につける文字
            chartArea.AxisX.Title = Const.CALF090.TitleAxisX[int.Parse(m_sLanguage)];
            chartArea.AxisX.TitleAlignment = StringAlignment.Center;

            //Y軸は0－1のみ描画
            chartArea.AxisY.MajorGrid.Enabled = false;
            // The fixed 0-to-1 range is labeled with custom labels instead of numbers.
            chartArea.AxisY.Enabled = AxisEnabled.False;

            CustomLabel customLabel;

            //Y軸に OFF ON のテキストを描画
            customLabel = new CustomLabel(
                -0.5, 0.5,
                Const.CALF000.OFF[int.Parse(m_sLanguage)],
                0, LabelMarkStyle.None, GridTickTypes.All); //始点、終点までのテキスト長さで描画を制御しているため、始点-終点＝テキスト長

            chartArea.AxisY.CustomLabels.Add(customLabel);

            // The ON label spans 0.5 to 1.5, so it sits centered on 1.
            customLabel = new CustomLabel(
                0.5, 1.5,
                Const.CALF000.ON[int.Parse(m_sLanguage)],
                0, LabelMarkStyle.None, GridTickTypes.All);

            chartArea.AxisY.CustomLabels.Add(customLabel);

            //Y軸のグリッド非表示
            chartArea.AxisY.MajorGrid.Enabled = false;

            //ラベルは表示
            chartArea.AxisY.Enabled = AxisEnabled.True;

            // With the axis enabled and label style on, only the two custom labels show on Y; the
            // major grid stays hidden.
            chartArea.AxisY.LabelStyle.Enabled = true;

            // Comparison series go in first and the result last, so the result's steps are drawn
            // over them.
            for (int iLoop = 1; iLoop < 6; iLoop++)
            {
                if (m_ListCheckBox[iLoop - 1].Checked)
                {
                    this.chrPEND.Series.Add(series_CycleTime[iLoop]);
                }
            }
            this.chrPEND.Series.Add(series_CycleTime[0]);

            //スライダーの設定
            this.chrPEND.ChartAreas[0].AxisX.ScaleView.Position = position_x;
            // The saved scroll offsets replace the 0 position set during the axis setup.
            this.chrPEND.ChartAreas[0].AxisY.ScaleView.Position = position_y;

            // Only after a first draw does the captured zoom replace the default X view size.
            if (m_bChartDrowAfter)
            {
                //でも大きさの指定は設定する
                this.chrPEND.ChartAreas[0].AxisX.ScaleView.Size = scaleViewSize_x;
                this.chrPEND.ChartAreas[0].AxisY.ScaleView.Size = scaleViewSize_y;
            }

            // Only X scroll bar colors change with the color set here. Other color set values keep
            // the colors set above.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                //黒　グレー
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                //白
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                // The White scheme again keeps the semi-transparent silver button.
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                //赤
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                // The Red scheme uses the same Red06 background and Red02 button as the position
                // chart.
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
        }

        #endregion
    }
}
