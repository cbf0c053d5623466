/*
 * Redraws the speed-versus-time chart chrSpeed from the current cycle-time result and from up to
 * five checked comparison CSV tables, each drawn as a fast line. It reads shared form state: the
 * result rows and table, the axis filter, and the comparison checkboxes, tables, file names and
 * panel colours. It writes back the combined maximum time, the minimum and maximum speeds rounded
 * to three decimals, and m_dDefScaleY_Speed. The view position is saved before the series are
 * rebuilt and restored afterwards, so a redraw keeps the user's scroll state, and scroll-bar
 * colours are applied last from the saved colour-set setting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Resources;
using calculatorUI.Properties;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : MdiTopForm
    {
        #region Chart Common

        #region Methods

        /// <summary>
        /// 速度グラフを描画
        /// </summary>
        private void drwChart_Speed()
        {
            double cPosition = 0;
            double cScaleX = 0;
            double cPositionY = 0;
            double cScaleY = 0;

            //ﾁｬｰﾄ両軸＆ｽｸﾛｰﾙﾊﾞｰの位置、Scale幅を取得
            cPosition = chrSpeed.ChartAreas[0].AxisX.ScaleView.Position;
            cPositionY = chrSpeed.ChartAreas[0].AxisY.ScaleView.Position;

            // View sizes are captured only when m_bChartDrowAfter is true, and the restore at the
            // end checks the same flag, so the zero defaults of cScaleX and cScaleY are never
            // written to the view.
            if (m_bChartDrowAfter == true)
            {
                cScaleX = chrSpeed.ChartAreas[0].AxisX.ScaleView.Size;
                cScaleY = chrSpeed.ChartAreas[0].AxisY.ScaleView.Size;
            }

            // Index 0 holds the current result, and indexes 1 to 5 map to comparison checkboxes 0
            // to 4. All six get the same line style, but unchecked comparison series are built and
            // never added to the chart.
            System.Windows.Forms.DataVisualization.Charting.Series[] cSeriesSpeed = new System.Windows.Forms.DataVisualization.Charting.Series[6];
            System.Windows.Forms.DataVisualization.Charting.ChartArea cAreaSpeed = null;

            // Clearing drops the previous draw's series so each call starts empty; only
            // ChartAreas[0] and its axis settings carry over between calls.
            chrSpeed.Series.Clear();
            chrSpeed.Legends.Clear();

            for (int i = 0; i <= 5; i++)
            {
                cSeriesSpeed[i] = new System.Windows.Forms.DataVisualization.Charting.Series();
                cSeriesSpeed[i].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
                cSeriesSpeed[i].IsVisibleInLegend = false;
                cSeriesSpeed[i].BorderWidth = 2;
                cSeriesSpeed[i].BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                cSeriesSpeed[i].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.None;
            }

            foreach (DataRow drwData in m_drmResult_CycleTime)
            {
                //時間・速度をグラフに描画   
                cSeriesSpeed[0].Points.Add(new System.Windows.Forms.DataVisualization.Charting.DataPoint(Convert.ToDouble(drwData[(int)calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.Time].ToString()), Convert.ToDouble(drwData[(int)calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.SpeedMps_res].ToString())));
            }

            decimal decMax1AxisCycleTime;
            decimal decMax1AxisLoadFactor; //サイクルタイムと負荷率Max値

            //サイクルタイム最大値の取得
            decMax1AxisCycleTime = (decimal) (m_dtblResult_CycleTime.Compute("Max(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.Time.ToString() + ")", this.m_sSelectAxisNo));
            decMax1AxisLoadFactor = (decimal) (m_dtblResult_CycleTime.Compute("Max(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")", this.m_sSelectAxisNo));
            decMax1AxisLoadFactor = Math.Round(decMax1AxisLoadFactor, 3);
            // m_decMaxTime starts from the current result and is raised below by any checked
            // comparison that has a longer time.
            m_decMaxTime = decMax1AxisCycleTime;

            //最低速度の取得

            var objMinValue = m_dtblResult_CycleTime.Compute("Min(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.SpeedMps_res.ToString() + ")", this.m_sSelectAxisNo);
            // Decimal Math.Round uses banker's rounding, so 1.23456 becomes 1.235 and 0.0125
            // becomes 0.012. Convert.ToDecimal also throws on DBNull, so an empty filter match
            // fails here too.
            m_decMinSpeed = Math.Round(Convert.ToDecimal(objMinValue), 3);

            //最大速度の取得
            var objMaxValue = m_dtblResult_CycleTime.Compute("Max(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.SpeedMps_res.ToString() + ")", this.m_sSelectAxisNo);

            m_decMaxSpeed = Math.Round(Convert.ToDecimal(objMaxValue), 3);
            // A result read from a file gets a tooltip naming that file; otherwise the tooltip
            // shows the execution-result label. Both add the cycle time and the rounded load
            // factor, and every label array is indexed by m_sLanguage parsed as an integer.
            if (this.m_bFileRead)
            {
                cSeriesSpeed[0].ToolTip = Const.CALF090.FileName[int.Parse(m_sLanguage)] + System.IO.Path.GetFileName(m_sResultFileName) + Environment.NewLine + Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMax1AxisCycleTime + Environment.NewLine + 
                       Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMax1AxisLoadFactor;
            }
            else
            {
                cSeriesSpeed[0].ToolTip = Const.CALF090.ExecutionResult[int.Parse(m_sLanguage)] + Environment.NewLine + Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMax1AxisCycleTime + Environment.NewLine +
                       Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMax1AxisLoadFactor;
            }

            // Series names must be unique within chrSpeed.Series, so the comparisons use Series1
            // to Series5.
            cSeriesSpeed[0].Name = "Series0";
            //色設定
            cSeriesSpeed[0].Color = Color.FromName(Const.ChartColor[0]);

            // Only checked comparisons add points and tooltips, and only they can update the
            // shared maximum time and the speed range.
            for (int i = 0; i < 5; i++)
            {
                if (this.m_ListCheckBox[i].Checked)
                {
                    // Select with an empty filter and the Time column as the sort returns every
                    // row in ascending time, so the line runs left to right.
                    foreach (DataRow drwData in this.m_ListDataTableCSV[i].Select("", calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.Time.ToString()))
                    {
                        // 時間・速度をグラフに描画  
                        cSeriesSpeed[i + 1].Points.Add(new System.Windows.Forms.DataVisualization.Charting.DataPoint(Convert.ToDouble(drwData[(int)calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.Time].ToString()), Convert.ToDouble(drwData[(int)calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.SpeedMps_res].ToString())));
                    }
                    //サイクルタイム最大値の取得
                    objMaxValue = (decimal) (this.m_ListDataTableCSV[i].Compute("Max(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.Time.ToString() + ")", ""));
                    // This maximum feeds both the tooltip and the m_decMaxTime check. After the
                    // loop, decMax1AxisCycleTime keeps the value from the last checked comparison.
                    decMax1AxisCycleTime = (decimal) (objMaxValue);
                    //負荷率最大値の取得
                    decMax1AxisLoadFactor = (decimal) (this.m_ListDataTableCSV[i].Compute("Max(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")", ""));
                    decMax1AxisLoadFactor = Math.Round(decMax1AxisLoadFactor, 3);
                    if (decMax1AxisCycleTime > m_decMaxTime)
                    {
                        m_decMaxTime = decMax1AxisCycleTime;
                    }
                    cSeriesSpeed[i + 1].ToolTip = Const.CALF090.FileName[int.Parse(m_sLanguage)] + this.m_ListFileName[i].Text + Environment.NewLine + Const.CALF090.CycleTime[int.Parse(m_sLanguage)] + decMax1AxisCycleTime + Environment.NewLine + 
                           Const.CALF090.LoadFactor[int.Parse(m_sLanguage)] + decMax1AxisLoadFactor;

                    //最低速度の取得
                    objMinValue = this.m_ListDataTableCSV[i].Compute("Min(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.SpeedMps_res.ToString() + ")", "");
                    // objMinValue now holds a boxed decimal, so the (decimal) unbox below
                    // succeeds. For example, a main minimum of 0.120 and a comparison minimum of
                    // 0.095 leave m_decMinSpeed at 0.095.
                    objMinValue = Math.Round(Convert.ToDecimal(objMinValue), 3);
                    if (this.m_decMinSpeed > (decimal) objMinValue)
                    {
                        //最低速度を更新
                        m_decMinSpeed = (decimal) (objMinValue);
                    }

                    //最大速度の取得
                    objMaxValue = this.m_ListDataTableCSV[i].Compute("Max(" + calculatorUI.lib.libUI.CalcResult.enResult_CycleTime.SpeedMps_res.ToString() + ")", "");
                    objMaxValue = Math.Round(Convert.ToDecimal(objMaxValue), 3);
                    // Same pattern as the minimum: a comparison maximum of 1.480 replaces a main
                    // maximum of 1.250, and a smaller one is ignored.
                    if (this.m_decMaxSpeed < (decimal) objMaxValue)
                    {
                        //最大速度を更新
                        this.m_decMaxSpeed = (decimal) (objMaxValue);
                    }

                    cSeriesSpeed[i + 1].Name = "" + ("Series" + (i + 1));
                    // Each comparison line takes the colour of the panel paired with its checkbox.
                    cSeriesSpeed[i + 1].Color = this.m_ListPanelColor[i].BackColor;
                }
            }

            cAreaSpeed = chrSpeed.ChartAreas[0];

            //グラフ作成条件設定
            //Y軸はADXのデータ，X軸は時間

            //Min値は一旦"0"固定とする
            cAreaSpeed.AxisX.Minimum = 0;

            //目盛り増分設定
            cAreaSpeed.AxisX.Interval = 0.05;
            //軸始端間隔表示あり(→なし)
            cAreaSpeed.AxisX.IsMarginVisible = false;

            //スクロールバー(表示範囲)
            //表示サイズはX軸最大値固定でスクロールのみ可能(→カーソル関連の不満→どちらでも可)
            var cViewAxisX = cAreaSpeed.AxisX.ScaleView;
            var cViewAxisY = cAreaSpeed.AxisY.ScaleView;

            // The smallest X scroll step is 0.001, so the view can be nudged in fine time steps.
            cViewAxisX.SmallScrollMinSize = 0.001;

            //開始位置
            cViewAxisX.Position = 0;

            //X軸スクロールが可能なように表示サイズ(表示範囲)を設定する
            if (this.m_decScrollX > this.m_decMaxTime)
            {
                // The stored X scroll value is clamped to the longest time. For example,
                // m_decScrollX of 2.5 with m_decMaxTime of 1.8 sets both m_decScrollX and
                // m_dHiValue to 1.8, and smaller values are left as they are.
                this.m_decScrollX = this.m_decMaxTime;
                this.m_dHiValue = (double)this.m_decMaxTime;
            }
            // decMax1AxisCycleTime here holds the last checked comparison's maximum time, or the
            // current result's when no comparison is checked, so it can differ from m_decMaxTime.
            cViewAxisX.Size = (double)decMax1AxisCycleTime;

            cViewAxisY.SmallScrollMinSize = 1;
            cViewAxisY.Position = 0;
            // GetFitScaleViewSize runs before the new series are added to chrSpeed further down,
            // and its result is kept in m_dDefScaleY_Speed.
            cViewAxisY.Size = GetFitScaleViewSize(chrSpeed);
            m_dDefScaleY_Speed = cViewAxisY.Size;

            //スクロールバー(見た目＆動作)
            var csbAxisX = cAreaSpeed.AxisX.ScrollBar;
            //左右のボタンつける
            csbAxisX.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            // IsPositionedInside draws the scroll bar inside the plot area instead of beside it.
            csbAxisX.IsPositionedInside = true;
            //スクロール背景→白に！
            csbAxisX.BackColor = Color.White;
            //スクロールバー→半透明銀色！
            csbAxisX.ButtonColor = Color.FromArgb(70, Color.Silver);
            csbAxisX.LineColor = Color.Black;

            // The Y scroll bar gets the same look as X, with buttons at alpha 70 of 255. Both bars
            // are recoloured at the end when a known colour set is active.
            var csbAxisY = cAreaSpeed.AxisY.ScrollBar;
            //左右のボタンつける
            csbAxisY.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            csbAxisY.IsPositionedInside = true;
            //スクロール背景→白に！
            csbAxisY.BackColor = Color.White;
            //スクロールバー→半透明銀色！
            csbAxisY.ButtonColor = Color.FromArgb(70, Color.Silver);
            csbAxisY.LineColor = Color.Black;

            //キャプション設定
            cAreaSpeed.AxisX.Title = Const.CALF090.TitleAxisX[int.Parse(m_sLanguage)];
            cAreaSpeed.AxisY.Title = Const.CALF090.TitleSpeedAxisY[int.Parse(m_sLanguage)];
            //タイトル域内位置指定
            cAreaSpeed.AxisX.TitleAlignment = System.Drawing.StringAlignment.Center;
            // The Y title copies X's alignment, so both axis titles are centred.
            cAreaSpeed.AxisY.TitleAlignment = cAreaSpeed.AxisX.TitleAlignment;

            //比較の軌跡は最大５つまでのため、６軸目はループ対象外
            for (int i = 1; i < 6; i++)
            {
                // Comparison series go in first and Series0 goes in last, so the current result's
                // line is drawn over the comparisons. Checkbox i-1 matches series index i.
                if (this.m_ListCheckBox[i - 1].Checked)
                    chrSpeed.Series.Add(cSeriesSpeed[i]);
            }
            chrSpeed.Series.Add(cSeriesSpeed[0]);

            // Restoring the saved positions overrides the 0 set above, so a redraw keeps the
            // scroll position. Sizes are restored only after a previous draw; otherwise the fitted
            // sizes just set stay in place.
            chrSpeed.ChartAreas[0].AxisX.ScaleView.Position = cPosition;
            chrSpeed.ChartAreas[0].AxisY.ScaleView.Position = cPositionY;
            if (m_bChartDrowAfter == true)
            {
                chrSpeed.ChartAreas[0].AxisX.ScaleView.Size = cScaleX;
                chrSpeed.ChartAreas[0].AxisY.ScaleView.Size = cScaleY;
            }

            // Default and Black share the dark scroll-bar colours, White keeps the
            // semi-transparent silver buttons, and Red uses its own pair. Any other colour-set
            // value leaves the white, silver and black colours set earlier.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack07);
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack04);
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack07);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack04);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed06);
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed02);
                chrSpeed.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed06);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed02);
                chrSpeed.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
            }
        }

        #endregion

        #endregion
    }
}
