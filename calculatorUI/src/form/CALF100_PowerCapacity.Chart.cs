/*
 * Draws the 0/1 state timelines of the power capacity result table and of each checked CSV file as
 * stacked step lines on chrStatus, and keeps that chart's X axis matched to chrPower.
 * drwChart_Status works out which axes have state data and fills the shared flag arrays
 * m_ListAxisFLG_Result, m_ListAxisFLG_File and m_ListAxisFLG_ALL. It then builds one series per
 * source and axis and names each lane on the Y axis. drwChart_Status_Label reads m_ListAxisFLG_ALL
 * to place one Label control per lane, so it must run after drwChart_Status. drwChart_LabelStyle
 * picks a shared X grid interval and number formats from the ranges currently visible on both
 * charts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Media.Media3D;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorDLL;
using System.Data;
using calculatorUI.Properties;
using iTextSharp.text;

namespace calculatorUI.form
{
    partial class CALF100_PowerCapacity : MdiTopForm
    {
        #region ドローチャート
        //=========================================================================
        // 機　能：状態グラフのチャートを描画する
        // 引　数：--
        // 戻り値：--
        //=========================================================================
        private void drwChart_Status()
        {
            // 状態グラフのチャートを消す
            Series[,] sStatus = new Series[Const.CALF100.MaxOpenFile + 1, Const.MAX_AXIS];
            // The flag arrays are recreated on every draw, so all flags start at 0 and only the
            // axes found below are marked. drwChart_Status_Label later reads m_ListAxisFLG_ALL.
            this.m_ListAxisFLG_File = new int[Const.CALF100.MaxOpenFile, Const.MAX_AXIS];
            this.m_ListAxisFLG_Result = new int[Const.MAX_AXIS];
            this.m_ListAxisFLG_ALL = new int[Const.MAX_AXIS];
            // The current scroll position is saved before the series are cleared and is restored
            // near the end, so a redraw does not jump the view back to the start.
            double dblX_Position = this.chrStatus.ChartAreas[0].AxisX.ScaleView.Position;
            double dblY_Position = this.chrStatus.ChartAreas[0].AxisY.ScaleView.Position;
            double dblX_Size = 0.0;
            double dblY_Size = 0.0;
            // The zoom size is saved only when m_bChartDrowAfter is set. Otherwise the view size
            // set below from m_decMaxTime stays in effect.
            if (this.m_bChartDrowAfter)
            {
                dblX_Size = this.chrStatus.ChartAreas[0].AxisX.ScaleView.Size;
                dblY_Size = this.chrStatus.ChartAreas[0].AxisY.ScaleView.Size;
            }

            this.chrStatus.Series.Clear();
            this.chrStatus.Legends.Clear();

            //最終時間を取得
            decimal decMaxTime;
            // This is the latest time over all rows of the result table. It becomes the closing
            // point of each result series, so every result step line runs to the end.
            decMaxTime = (decimal)this.m_dtblResult_PowerCapacity.Compute("Max(" + CalcResult.enResult_PowerCapacity.Time.ToString() + ")", "");
            //描画対象の状態グラフ有無フラグ
            for (int i = 1; i <= Const.MAX_AXIS; i++)
            {
                // Only the first row decides whether an axis has state data. Its State value must
                // be the string 0 or 1; otherwise the axis is left out even if later rows hold 0
                // or 1. The table must have at least one row. Index 0 of sStatus is reserved for
                // the result table.
                if ((this.m_dtblResult_PowerCapacity.Rows[0]["State" + i.ToString()].ToString() == "0") || (this.m_dtblResult_PowerCapacity.Rows[0]["State" + i.ToString()].ToString() == "1"))
                {
                    this.m_ListAxisFLG_Result[i - 1] = 1;
                    this.m_ListAxisFLG_ALL[i - 1] = 1;

                    //状態グラフの行数追加
                    sStatus[0, i - 1] = new Series();
                    sStatus[0, i - 1].ChartType = SeriesChartType.StepLine;
                    sStatus[0, i - 1].BorderWidth = 2;
                    sStatus[0, i - 1].BorderDashStyle = ChartDashStyle.Solid;
                    sStatus[0, i - 1].MarkerStyle = MarkerStyle.None;
                }
            }
            // The same first-row check runs for each checked CSV file, whose series is stored at
            // index i + 1 of sStatus. An axis counts in m_ListAxisFLG_ALL if the result table or
            // any checked file has it.
            for (int i = 0; i < Const.CALF100.MaxOpenFile; i++)
            {
                if (this.m_ListCheckBox[i].Checked)
                {
                    for (int j = 1; j <= Const.MAX_AXIS; j++)
                    {
                        if ((this.m_ListDataTableCSV[i].Rows[0]["state" + j.ToString()].ToString() == "0") || (this.m_ListDataTableCSV[i].Rows[0]["state" + j.ToString()].ToString() == "1"))
                        {
                            this.m_ListAxisFLG_File[i, j - 1] = 1;
                            this.m_ListAxisFLG_ALL[j - 1] = 1;

                            //状態グラフの行数追加
                            sStatus[i + 1, j - 1] = new Series();
                            sStatus[i + 1, j - 1].ChartType = SeriesChartType.StepLine;
                            sStatus[i + 1, j - 1].BorderWidth = 2;
                            sStatus[i + 1, j - 1].BorderDashStyle = ChartDashStyle.Solid;
                            sStatus[i + 1, j - 1].MarkerStyle = MarkerStyle.None;
                        }
                    }
                }
            }
            // This is the number of lanes on the chart and sets the Y range below.
            int iTargetNum = 0;
            for (int i = 0; i < Const.MAX_AXIS; i++)
            {
                if (this.m_ListAxisFLG_ALL[i] == 1)
                {
                    iTargetNum++;
                }
            }

            //状態グラフのデータポイント追加
            for (int i = 1; i <= Const.MAX_AXIS; i++)
            {
                //軸フラグが1なら有効時のみ追加
                if (m_ListAxisFLG_Result[i - 1] == 1)
                {
                    // iChartNum counts the flagged axes numbered i or higher, so the highest
                    // flagged axis gets the bottom lane and lower axis numbers sit higher.
                    // Example: with axes 1 and 3 flagged, axis 3 gives iChartNum 1 (offset 0) and
                    // axis 1 gives 2 (offset 2), so axis 1's states 0 and 1 are drawn at 2 and 3.
                    int iChartNum = 0;
                    for (int j = Const.MAX_AXIS; j >= i; j--)
                    {
                        if (this.m_ListAxisFLG_ALL[j - 1] == 1)
                        {
                            iChartNum++; //チャート数
                        }
                    }
                    //状態切替用　最終時間の追加用に直近値の保管用
                    string sTmpState = "-1";
                    // Rows with state 0 or 1 are read in time order, and a point is added only
                    // when the state changes, since a step line holds each value until the next
                    // point. sTmpState starts at -1, so the first row always yields a point. X is
                    // read from the third column of the row.
                    foreach (DataRow drCSV in this.m_dtblResult_PowerCapacity.Select("State" + i.ToString() + "='0' or State" + i.ToString() + "='1'", CalcResult.enResult_PowerCapacity.Time.ToString()))
                    {
                        if (!drCSV["State" + i.ToString()].ToString().Equals(sTmpState))
                        {
                            sStatus[0, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(drCSV[2].ToString()), System.Convert.ToDouble(drCSV["State" + i.ToString()].ToString()) + (iChartNum - 1) * 2));
                            sTmpState = drCSV["State" + i.ToString()].ToString();
                        }
                    }
                    // A closing point at the latest time repeats the last state, so the final step
                    // extends to the right edge. Row 0 passed the check above, so at least one row
                    // matched and sTmpState is no longer -1 here.
                    sStatus[0, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(decMaxTime), System.Convert.ToDouble(sTmpState) + (iChartNum - 1) * 2));
                    sStatus[0, i - 1].Name = "Series0_" + i;
                    // Result lines use the first entry of Const.ChartColor, while file lines take
                    // the back color of their panel in m_ListPanelColor.
                    sStatus[0, i - 1].Color = Color.FromName(Const.ChartColor[0]);
                }
            }
            //CSV
            //CSV行数文以下
            for (int k = 0; k < Const.CALF100.MaxOpenFile; k++)
            {
                //ファイルを追加チェックボックス有りの場合
                if (this.m_ListCheckBox[k].Checked)
                {
                    //状態グラフのデータポイント追加
                    for (int i = 1; i <= Const.MAX_AXIS; i++)
                    {
                        //軸フラグが1なら有効時のみ追加
                        if (m_ListAxisFLG_File[k, i - 1] == 1)
                        {
                            // The lane offset is computed exactly as for the result table, so a
                            // file's line for an axis shares the lane of the result line for that
                            // axis.
                            int iChartNum = 0;
                            for (int j = Const.MAX_AXIS; j >= i; j--)
                            {
                                if (this.m_ListAxisFLG_ALL[j - 1] == 1)
                                {
                                    iChartNum++; //チャート数
                                }
                            }
                            //状態切替用　最終時間の追加用に直近値の保管用
                            string sTmpState = "-1";
                            foreach (DataRow drCSV in this.m_ListDataTableCSV[k].Select("State" + i.ToString() + "='0' or State" + i.ToString() + "='1'", CalcResult.enResult_PowerCapacity.Time.ToString()))
                            {
                                if (!drCSV["State" + i.ToString()].ToString().Equals(sTmpState))
                                {
                                    sStatus[k + 1, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(drCSV[2].ToString()), System.Convert.ToDouble(drCSV["state" + i.ToString()].ToString()) + (iChartNum - 1) * 2));
                                    sTmpState = drCSV["State" + i.ToString()].ToString();
                                }
                            }
                            //最終時間の追加
                            decimal decMaxTimeCSV = (decimal)this.m_ListDataTableCSV[k].Compute("MAX(" + CalcResult.enResult_PowerCapacity.Time.ToString() + ")", "State" + i.ToString() + "='0' or State" + i.ToString() + "='1'");
                            // Unlike the result series, each file series ends at that file's own
                            // latest time among rows with state 0 or 1 on this axis, not at the
                            // result table's latest time.
                            sStatus[k + 1, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(decMaxTimeCSV), System.Convert.ToDouble(sTmpState) + (iChartNum - 1) * 2));
                            // Series names follow Series{source index}_{axis}, where 0 is the
                            // result table and k + 1 a file. This keeps every name on the chart
                            // distinct.
                            sStatus[k + 1, i - 1].Name = "Series" + (k + 1).ToString() + "_" + i;
                            sStatus[k + 1, i - 1].Color = this.m_ListPanelColor[k].BackColor;
                        }
                    }
                }
            }

            //チャート設定
            ChartArea ChartArea = this.chrStatus.ChartAreas[0];
            ChartArea.AxisX.Minimum = 0;
            ChartArea.AxisX.MajorGrid.Enabled = true;

            ChartArea.AxisY.MajorGrid.Enabled = false;
            ChartArea.AxisY.Interval = Const.CALF100.AXIS_GRID_INTERVAL;
            ChartArea.AxisY.LabelStyle.Enabled = false;
            // The Y range starts half an interval below 0 and ends at iTargetNum intervals. With
            // no flagged axis it ends at 0.
            ChartArea.AxisY.Minimum = -Const.CALF100.AXIS_GRID_INTERVAL / 2;
            ChartArea.AxisY.Maximum = (iTargetNum - 1) * Const.CALF100.AXIS_GRID_INTERVAL + Const.CALF100.AXIS_GRID_INTERVAL;

            ChartArea.AxisX.IsMarginVisible = false;
            AxisScaleView axView = ChartArea.AxisX.ScaleView;
            // This allows zooming down to 0.001 on X. The view starts at 0 and spans m_decMaxTime,
            // unless the saved size is restored further down.
            axView.SmallScrollMinSize = 0.001; //スクロール最小サイズ
            axView.Position = 0;
            axView.Size = (double)this.m_decMaxTime; //表示範囲を最大時間に設定

            //カスタムラベルを削除して改めて軸の名前を付ける
            ChartArea.AxisY.CustomLabels.Clear();
            int iCount = 0;
            string sAxisNumber = "";
            // Labels are assigned from the highest axis number down, the same order as the lane
            // offsets, so the nth label belongs to the nth lane from the bottom.
            for(int i=m_ListAxisFLG_ALL.Length;i > 0;i--)
            {
                if (m_ListAxisFLG_ALL[i-1].Equals(1))
                {
                    // Lane names come from the actuator table row whose Axis column matches the
                    // axis number. Without a match the lane gets an empty name.
                    DataRow[] drows = this.MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis + " = '" + (i).ToString() + "'", "");
                    if (drows.Length.Equals(0))
                    {
                        sAxisNumber = "";
                    }
                    else
                    {
                        sAxisNumber = drows[0][m_iCurPowerHHiY].ToString();
                        // Names longer than 6 characters are cut, e.g. ABCDEFGH becomes ABCDEF...
                        if (sAxisNumber.Length > 6)
                        {
                            sAxisNumber = sAxisNumber.Substring(0, 6) + "...";
                        }
                    }
                    iCount++;
                    // For iCount n the label runs from (n-1)*interval + 0.5 to n*interval - 0.5,
                    // which is one grid interval shrunk by 0.5 at each end.
                    CustomLabel cLable = new CustomLabel(iCount * Const.CALF100.AXIS_GRID_INTERVAL - Const.CALF100.AXIS_GRID_INTERVAL + 0.5, iCount * Const.CALF100.AXIS_GRID_INTERVAL - Const.CALF100.AXIS_GRID_INTERVAL + Const.CALF100.AXIS_GRID_INTERVAL - 0.5, sAxisNumber, 0, LabelMarkStyle.None, GridTickTypes.All);
                    ChartArea.AxisY.CustomLabels.Add(cLable);
                }
            }

            #region X軸スクロールバー設定
            // This sets the default scroll bar look. The color set block at the end of the method
            // overrides these colors for the default, black, white and red sets.
            AxisScrollBar axVertical = ChartArea.AxisX.ScrollBar;
            axVertical.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            axVertical.IsPositionedInside = true;
            axVertical.BackColor = Color.White;
            axVertical.ButtonColor = Color.FromArgb(70, Color.Silver);
            axVertical.LineColor = Color.Black;
            #endregion

            // Y labels, switched off above, are turned back on now that the custom lane names
            // exist. Only those names are shown, not numbers.
            ChartArea.AxisY.MajorGrid.Enabled = false;
            ChartArea.AxisY.Enabled = AxisEnabled.True;
            ChartArea.AxisY.LabelStyle.Enabled = true;



            // m_sLanguage must parse as an integer that indexes TitleAxisX.
            ChartArea.AxisX.Title = Const.CALF100.TitleAxisX[int.Parse(this.m_sLanguage)];
            ChartArea.AxisX.TitleAlignment = StringAlignment.Center;

            // File series are added before the result series, so the result lines are drawn last,
            // on top of file lines in the same lane.
            for (int i = 0; i < Const.CALF100.MaxOpenFile; i++)
            {
                if (this.m_ListCheckBox[i].Checked)
                {
                    //状態グラフの行数追加
                    for (int j = 1; j <= Const.MAX_AXIS; j++)
                    {
                        if (this.m_ListAxisFLG_File[i, j - 1] == 1)
                        {
                            this.chrStatus.Series.Add(sStatus[i + 1, j - 1]);
                        }
                    }
                }
            }
            for (int j = 1; j <= Const.MAX_AXIS; j++)
            {
                if (this.m_ListAxisFLG_Result[j - 1] == 1)
                {
                    //状態グラフの行数追加
                    this.chrStatus.Series.Add(sStatus[0, j - 1]);
                }
            }
            // This restores the view saved at the start, replacing the reset to position 0 done
            // above.
            this.chrStatus.ChartAreas[0].AxisX.ScaleView.Position = dblX_Position;
            this.chrStatus.ChartAreas[0].AxisY.ScaleView.Position = dblY_Position;
            if (this.m_bChartDrowAfter)
            {
                this.chrStatus.ChartAreas[0].AxisX.ScaleView.Size = dblX_Size;
                this.chrStatus.ChartAreas[0].AxisY.ScaleView.Size = dblY_Size;
            }
            //背景色デフォルト、黒はスクロールバーを黒
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                // The default and black color sets share the dark scroll bar colors for both axes.
                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            //背景色白はスクロールバーを白
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            //背景色赤はスクロールバーを赤色
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
        }
        //=========================================================================
        // 機　能：チャートラベルを描画する
        // 引　数：--
        // 戻り値：--
        //=========================================================================
        private void drwChart_LabelStyle()
        {
            

            //ポイント数によって、各ラベル間隔を切り替える
            if (chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum.Equals(double.NaN) ||
                chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum.Equals(double.NaN) ||
                chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum.Equals(double.NaN) ||
                chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum.Equals(double.NaN) ||
                chrStatus.ChartAreas[0].AxisX.ScaleView.ViewMinimum.Equals(double.NaN) ||
                chrStatus.ChartAreas[0].AxisX.ScaleView.ViewMaximum.Equals(double.NaN) ||
                chrStatus.ChartAreas[0].AxisY.ScaleView.ViewMinimum.Equals(double.NaN) ||
                chrStatus.ChartAreas[0].AxisY.ScaleView.ViewMaximum.Equals(double.NaN))
                return;

            // This is reached only when every view bound of both charts is a number. double.Equals
            // treats NaN as equal to NaN, so the check above returns early while a view is not yet
            // computed. The visible X span of chrPower, with its upper end capped at m_decMaxTime,
            // chooses the interval.
            double dMaxX = chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            // X軸に表示する最大値を超えているとき、最大値に合わせる
            if (dMaxX > double.Parse(m_decMaxTime.ToString()))
                dMaxX = double.Parse(m_decMaxTime.ToString());

            // The interval follows the visible span. A span of 300 gives 50, a span of 0.3 gives
            // 0.05, and spans of 0.01 or less give 0.001.
            double dInterval = 0;
            if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 500)
            {
                dInterval = 100;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 200)
            {
                dInterval = 50;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 100)
            {
                dInterval = 20;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 50)
            {
                dInterval = 10;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 20)
            {
                dInterval = 5;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 10)
            {
                dInterval = 2;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 5)
            {
                dInterval = 1;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 1)
            {
                dInterval = 0.5;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.1)
            {
                dInterval = 0.05;
            }
            else if (dMaxX - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.01)
            {
                dInterval = 0.005;
            }
            else
            {
                dInterval = 0.001;
            }
            //各チャートの間隔は一致させる
            chrPower.ChartAreas[0].AxisX.Interval = dInterval;
            // chrStatus copies chrPower's interval so the grid lines of both charts line up in
            // time.
            chrStatus.ChartAreas[0].AxisX.Interval = chrPower.ChartAreas[0].AxisX.Interval;

            chrPower.SetIntervalOffset();
            chrStatus.SetIntervalOffset();

            // The number of decimals follows the interval. 2 or more shows integers; 1 and 0.5
            // show one decimal, since 1 is not above 1; 0.05 shows two; 0.005 and 0.001 show
            // three.
            string sFormat = "0.000";
            if (dInterval > 1)
            {
                sFormat = "0";
            }
            else if (dInterval > 0.1)
            {
                sFormat = "0.0";
            }
            else if (dInterval > 0.01)
            {
                sFormat = "0.00";
            }
            else
            {
                sFormat = "0.000";
            }
            chrPower.ChartAreas[0].AxisX.LabelStyle.Format = sFormat;
            // The same format is used on chrStatus so both X axes read alike.
            chrStatus.ChartAreas[0].AxisX.LabelStyle.Format = chrPower.ChartAreas[0].AxisX.LabelStyle.Format;
            //Y軸表示書式を設定
            if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 5)
            {
                // Only chrPower's Y format changes. A visible span above 5 shows integers, a span
                // above 0.5 one decimal, and anything smaller two decimals.
                chrPower.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            }
            else if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 0.5)
            {
                chrPower.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";
            }
            else
            {
                chrPower.ChartAreas[0].AxisY.LabelStyle.Format = "0.00";
            }
        }

        //=========================================================================
        // 機　能：状態グラフの軸ラベルを貼り付ける
        // 引　数：--
        // 戻り値：--
        //=========================================================================
        private void drwChart_Status_Label()
        {
            //ラベルを一旦削除
            for (int k = 1; k <= Const.MAX_AXIS; k++)
            {
                // Old labels are looked up by name among all child controls of the form and
                // removed from chrStatus. Only the first match for each name is removed.
                Control[] ctls = Controls.Find("lblAxis" + k.ToString(), true);
                if(ctls.Length > 0)
                {
                    chrStatus.Controls.Remove(ctls[0]);
                }
            }
            //軸ラベル
            Label lblAxis;

            // iTargetNum is counted from the flags left by drwChart_Status. If it is 0 no label is
            // built, so the height division below never runs with 0.
            int iTargetNum = 0;
            for (int i = 0; i < Const.MAX_AXIS; i++)
            {
                if (this.m_ListAxisFLG_ALL[i] == 1)
                {
                    iTargetNum++;
                }
            }
            int iCountTargetNum=0; //ラベル位置算出用

            for (int i = 1; i <= Const.MAX_AXIS; i++)
            {
                if (this.m_ListAxisFLG_ALL[i-1] == 1)
                {
                    iCountTargetNum ++;

                    // Labels are made in ascending axis order and stacked from the top. This
                    // matches the lanes, where the lowest axis number lies highest.
                    lblAxis = new Label();
                    lblAxis.Name = "lblAxis" + i.ToString();
                    lblAxis.Text = "Axis" + i.ToString();

                    //ラベルのハイト値とウィドウ値にセットする数値
                    lblAxis.Height = (int)(chrStatus.Height * chrStatus.ChartAreas[0].InnerPlotPosition.Height / 100 / iTargetNum * 1.1);
                    // Height takes the plot area's percentage of chart height, splits it over the
                    // lanes and adds 10%. Example: a 300 px chart with plot height 80 and 4 lanes
                    // gives 300*80/100/4*1.1 = 66 px. Width is the share of chart width not
                    // covered by the plot width, e.g. 80 px for a 400 px chart with plot width 80.
                    lblAxis.Width = (int)(chrStatus.Width * (100 - chrStatus.ChartAreas[0].InnerPlotPosition.Width) / 100);
                    chrStatus.Controls.Add(lblAxis);
                    // Each label sits at the left edge. Its Y starts from the InnerPlotPosition.Y
                    // value and moves down one label height per lane.
                    Point pos = new Point();
                    pos.X = 0;
                    //プロット領域の上端から、ラベルの高さ分ずつずらす
                    pos.Y = (int)(chrStatus.ChartAreas[0].InnerPlotPosition.Y + (iCountTargetNum - 1) * lblAxis.Height);
                    lblAxis.Location = pos;
                    lblAxis.TextAlign = ContentAlignment.BottomLeft;
                    // The label takes the chart's back color and is brought in front of the chart
                    // drawing.
                    lblAxis.BackColor = chrStatus.BackColor;
                    lblAxis.BringToFront();
                }
            }
        }

        #endregion
    }
}
