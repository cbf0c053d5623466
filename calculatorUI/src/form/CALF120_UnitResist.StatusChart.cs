/*
 * Draws the state timeline chart and sets the time-axis label spacing shared by the power and
 * state charts. drwChart_Status rebuilds chrStatus from scratch. It picks which of the 16 state
 * columns hold 0/1 values in the result table and in each checked file table (up to five), turns
 * each one into a step line, stacks the lines in lanes two units apart and labels each lane with
 * an actuator name. It keeps the user's scroll position across the rebuild, and the zoom size too
 * when m_bChartDrowAfter is set. drwChart_LabelStyle reads the visible time span of chrPower,
 * picks a tick interval and number format from it, and copies both to chrStatus so the two time
 * axes line up.
 */
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace calculatorUI.form
{
    public partial class CALF120_UnitResist : MdiTopForm
    {
        /// <summary>
        /// Row 0 of the result table and of each checked file table decides which state columns are
        /// drawn, so each of those tables must hold at least one row. The flag arrays filled here
        /// are fields and keep the lanes of the last draw.
        /// </summary>
        private void drwChart_Status()
        {

            #region データ取得～グラフ描画セット

            // Row 0 holds the result series and rows 1 to 5 hold the series of file tables 0 to 4.
            // The column index is the state number minus one, and cells stay null for columns that
            // are not drawn.
            Series[,] serList = new Series[6, 16];
            // Per file and per state column, set to 1 when that column is drawn for that file.
            m_ListAxisFLG_File = new int[5, 16];
            m_ListAxisFLG_Result = new int[16];
            // Set to 1 when a state column is drawn by the result or by any checked file; this
            // decides lane positions and axis labels, so a column shown in only one file still
            // gets its own lane.
            m_ListAxisFLG_ALL = new int[16];
            // Scroll positions are read before the series are cleared and put back at the end, so
            // a redraw does not jump the view back to the start.
            double dPositionX = chrStatus.ChartAreas[0].AxisX.ScaleView.Position;
            double dPositionY = chrStatus.ChartAreas[0].AxisY.ScaleView.Position;
            double dSizeX = 0;
            double dSizeY = 0;
            // The zoom size is kept only when m_bChartDrowAfter is set; otherwise the view size
            // set further down from m_decMaxTime stays.
            if (m_bChartDrowAfter)
            {
                dSizeX = chrStatus.ChartAreas[0].AxisX.ScaleView.Size;
                dSizeY = chrStatus.ChartAreas[0].AxisY.ScaleView.Size;
            }
            chrStatus.Series.Clear();
            chrStatus.Legends.Clear();
            // Latest time in the whole result table; every result line is extended to this time.
            decimal decMaxTime = (Decimal)m_dtblResult_UnitResist.Compute("Max(" + CalcResult.enResult_UnitResist.Time.ToString() + ")", "");

      
            for (int i = 1; i < 17; i++)
            {
                // A column is charted only when its first row is 0 or 1; any other value in row 0
                // drops the whole column, even if later rows hold states.
                if (this.m_dtblResult_UnitResist.Rows[0]["State" + i.ToString()].ToString() == "0" ||
                    this.m_dtblResult_UnitResist.Rows[0]["State" + i.ToString()].ToString() == "1")
                {
                    m_ListAxisFLG_Result[i - 1] = 1;
                    m_ListAxisFLG_ALL[i - 1] = 1;
                    serList[0, i - 1] = new Series();
                    serList[0, i - 1].ChartType = SeriesChartType.StepLine;
                    serList[0, i - 1].BorderWidth = 2;
                    serList[0, i - 1].BorderDashStyle = ChartDashStyle.Solid;
                    serList[0, i - 1].MarkerStyle = MarkerStyle.None;
                }
            }
            for (int j = 0; j < 5; j++)
            {
                if (this.m_ListCheckBox[j].Checked == true)
                {
                    for (int i = 1; i <= 16; i++)
                    {
                        // Same first-row test as for the result, applied to each checked file
                        // table.
                        if (this.m_ListDataTableCSV[j].Rows[0]["state" + i.ToString()].ToString() == "0" ||
                            this.m_ListDataTableCSV[j].Rows[0]["state" + i.ToString()].ToString() == "1")
                        {
                            m_ListAxisFLG_File[j, i - 1] = 1;
                            m_ListAxisFLG_ALL[i - 1] = 1;
                            serList[j + 1, i - 1] = new Series();
                            serList[j + 1, i - 1].ChartType = SeriesChartType.StepLine;
                            serList[j + 1, i - 1].BorderWidth = 2;
                            serList[j + 1, i - 1].BorderDashStyle = ChartDashStyle.Solid;
                            serList[j + 1, i - 1].MarkerStyle = MarkerStyle.None;

                        }
                    }
                }
            }

            // Number of lanes; it sets the Y axis maximum.
            int iCnt = 0;
            for (int i = 0; i < 16; i++)
            {
                if (m_ListAxisFLG_ALL[i] == 1)
                {
                    iCnt++;
                }
            }
            #region 結果のグラフ
            for (int i = 1; i < 17; i++)
            {
                if (m_ListAxisFLG_Result[i - 1] == 1)
                {
                    // iShiftCnt counts the drawn columns numbered i or higher, so the
                    // highest-numbered drawn column sits in the bottom lane and each lower number
                    // sits two units higher. Example: with columns 1, 3 and 5 drawn, column 5
                    // plots at 0/1, column 3 at 2/3 and column 1 at 4/5.
                    int iShiftCnt = 0;
                    for (int idx = 16; idx >= i; idx--)
                    {
                        if (m_ListAxisFLG_ALL[idx - 1] == 1)
                        {
                            iShiftCnt++;
                        }
                    }
                    // Starts at -1 so the first matching row always adds a point; after that, a
                    // point is added only where the state changes, which is enough for a step line
                    // to draw the same shape.
                    string beforeResultOn = "-1";
                    // Rows with a 0 or 1 in this column, sorted by time.
                    foreach (DataRow row in m_dtblResult_UnitResist.Select("State" + i.ToString() + "='0' or State" + i.ToString() + "='1'", CalcResult.enResult_UnitResist.Time.ToString()))
                    {
                        if (!row["State" + i.ToString()].ToString().Equals(beforeResultOn))
                        {
                            // X comes from the third column of the row; Y is the state plus the
                            // lane offset.
                            serList[0, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(row[2].ToString()), System.Convert.ToDouble(row["State" + i.ToString()].ToString()) + ((iShiftCnt - 1) * 2)));
                            beforeResultOn = row["State" + i.ToString()].ToString();
                        }
                    }
                    // The last point repeats the final state at the latest time, so the line
                    // reaches the end of the table instead of stopping at the last change.
                    serList[0, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(decMaxTime), System.Convert.ToDouble(beforeResultOn) + ((iShiftCnt - 1) * 2)));
                    // The name takes the form SeriesN_i, with N as 0 for the result and 1 to 5 for
                    // the files, so each series name in the chart is unique.
                    serList[0, i - 1].Name = "Series0_" + i;
                    serList[0, i - 1].Color = Color.FromName(Const.ChartColor[0]);
                }
            }
            #endregion 結果のグラフ

            #region 点数記録のグラフ
            for (int j = 0; j < 5; j++)
            {
                if (this.m_ListCheckBox[j].Checked == true)
                {
                    for (int i = 1; i < 17; i++)
                    {
                        if (m_ListAxisFLG_File[j, i - 1] == 1)
                        {
                            int iShiftCnt = 0;
                            for (int idx = 16; idx >= i; idx--)
                            {
                                if (m_ListAxisFLG_ALL[idx - 1] == 1)
                                {
                                    iShiftCnt++;
                                }
                            }
                            string beforeResultOn = "-1";
                            foreach (DataRow row in m_ListDataTableCSV[j].Select("State" + i.ToString() + "='0' or State" + i.ToString() + "='1'", CalcResult.enResult_UnitResist.Time.ToString()))
                            {
                                if (!row["State" + i.ToString()].ToString().Equals(beforeResultOn))
                                {
                                    // Same change-only point rule and lane offset as the result
                                    // lines.
                                    serList[j + 1, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(row[2].ToString()), System.Convert.ToDouble(row["state" + i.ToString()].ToString()) + ((iShiftCnt - 1) * 2)));
                                    beforeResultOn = row["State" + i.ToString()].ToString();
                                }
                            }
                            // Unlike the result lines, each file line ends at the file's own
                            // latest time among the rows where this column is 0 or 1.
                            decimal decFileMaxTime = (Decimal)m_ListDataTableCSV[j].Compute("MAX(" + CalcResult.enResult_UnitResist.Time.ToString() + ")", "State" + i.ToString() + "='0' or State" + i.ToString() + "='1'");
                            serList[j + 1, i - 1].Points.Add(new DataPoint(System.Convert.ToDouble(decFileMaxTime), System.Convert.ToDouble(beforeResultOn) + ((iShiftCnt - 1) * 2)));
                            serList[j + 1, i - 1].Name = "Series" + (j + 1).ToString() + "_" + i;
                            // File lines take the back colour of panel j, while result lines all
                            // use the first chart colour.
                            serList[j + 1, i - 1].Color = m_ListPanelColor[j].BackColor;
                        }
                    }
                }
            }
            #endregion 点数記録のグラフ

            #endregion データ取得～グラフ描画セット

            #region グラフ作成
            ChartArea chrArea = this.chrStatus.ChartAreas[0];
            chrArea.AxisX.Minimum = 0;
            chrArea.AxisX.MajorGrid.Enabled = true;
            chrArea.AxisY.MajorGrid.Enabled = false;
            // The interval of 2 matches the lane spacing.
            chrArea.AxisY.Interval = 2;
            chrArea.AxisY.LabelStyle.Enabled = false;
            chrArea.AxisY.Minimum = -1;
            // A minimum of -1 and a maximum of 2 * iCnt leave room below the bottom lane and above
            // the top one; with three lanes, the axis runs from -1 to 6.
            chrArea.AxisY.Maximum = ((iCnt - 1) * 2) + 2;

            chrArea.AxisX.IsMarginVisible = false;
            // Despite the name, this is the X axis view. It starts at 0 and shows m_decMaxTime
            // units, and the saved position is put back at the end of the method.
            AxisScaleView yView = chrArea.AxisX.ScaleView;
            // A minimum scroll step of 0.001 matches the finest label interval chosen in
            // drwChart_LabelStyle.
            yView.SmallScrollMinSize = 0.001;
            yView.Position = 0;
            yView.Size = (double)m_decMaxTime;

            #region カスタムラベル
            chrArea.AxisY.CustomLabels.Clear();
            int iCntLabel = 0;
            string sActuatorName = "";
            // Columns are walked from 16 down so iCntLabel follows the lane order from the bottom:
            // the n-th drawn column gets the band from 2n-1.5 to 2n-0.5. Example: with columns 1,
            // 3 and 5 drawn, column 5 gets 0.5 to 1.5 and column 1 gets 4.5 to 5.5.
            for (int idx = m_ListAxisFLG_ALL.Length; idx > 0; idx--)
            {
                if (m_ListAxisFLG_ALL[idx - 1].Equals(1))
                {
                    iCntLabel++;
                    // The actuator row is found by an axis number equal to the state column
                    // number, and the column read is chosen by m_iCurPowerHHiY. No match gives an
                    // empty label; names longer than six characters are cut to six followed by an
                    // ellipsis.
                    DataRow[] val = MainForm.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis + " = '" + idx.ToString() + "'", "");
                    if (val.LongLength.Equals(0))
                    {
                        sActuatorName = "";
                    }
                    else
                    {
                        sActuatorName = val[0][m_iCurPowerHHiY].ToString();
                        if (sActuatorName.Length > 6)
                        {
                            sActuatorName = sActuatorName.Substring(0, 6) + "...";
                        }
                    }
                    CustomLabel lab = new CustomLabel(iCntLabel * 2 - 2 + 0.5, iCntLabel * 2 - 1 + 0.5, sActuatorName, 0, LabelMarkStyle.None, GridTickTypes.All);
                    chrArea.AxisY.CustomLabels.Add(lab);
                }

            }

            #endregion カスタムラベル

            // Default scrollbar look; the colour-scheme block at the end of the method may
            // override it.
            AxisScrollBar scrollView = chrArea.AxisX.ScrollBar;
            scrollView.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            scrollView.IsPositionedInside = true;
            scrollView.BackColor = Color.White;
            scrollView.ButtonColor = System.Drawing.Color.FromArgb((int)0x46, Color.Silver);
            scrollView.LineColor = Color.Black;

            // Y軸設定
            chrArea.AxisY.MajorGrid.Enabled = false;
            chrArea.AxisY.Enabled = AxisEnabled.True;
            // Y labels are turned back on after being disabled above, so the actuator custom
            // labels set here are shown.
            chrArea.AxisY.LabelStyle.Enabled = true;

            // X軸タイトル
            chrArea.AxisX.Title = Const.CALF120.TitleAxisX[int.Parse(m_sLanguage)];
            chrArea.AxisX.TitleAlignment = System.Drawing.StringAlignment.Center;

            #region Series追加
            // File series are added before result series, so the result lines are drawn over the
            // file lines where they overlap.
            for (int j = 0; j < 5; j++)
            {
                if (this.m_ListCheckBox[j].Checked == true)
                {
                    for (int i = 1; i < 17; i++)
                    {
                        if (m_ListAxisFLG_File[j, i - 1] == 1)
                        {
                            chrStatus.Series.Add(serList[j + 1, i - 1]);
                        }
                    }
                }
            }
            for (int i = 1; i < 17; i++)
            {
                if (m_ListAxisFLG_Result[i - 1] == 1)
                {
                    chrStatus.Series.Add(serList[0, i - 1]);
                }
            }
            #endregion Series追加

            chrStatus.ChartAreas[0].AxisX.ScaleView.Position = dPositionX;
            chrStatus.ChartAreas[0].AxisY.ScaleView.Position = dPositionY;
            // The zoom size is restored under the same condition it was saved under.
            if (m_bChartDrowAfter)
            {
                chrStatus.ChartAreas[0].AxisX.ScaleView.Size = dSizeX;
                chrStatus.ChartAreas[0].AxisY.ScaleView.Size = dSizeY;

            }
            // Default and Black share the dark scrollbar colours. A ColorSet outside the four
            // handled values keeps the white and silver colours set earlier.
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb((int)0x46, Color.Silver);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb((int)0x46, Color.Silver);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }

            #endregion グラフ作成

        }
        /// <summary>
        /// Nothing changes while any visible bound of either chart is NaN, so both charts must
        /// already have valid views before the labels are set.
        /// </summary>
        private void drwChart_LabelStyle()
        {

            #region ラベルスタイルセット
            if (chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum.Equals(Double.NaN) ||
                chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum.Equals(Double.NaN) ||
                chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum.Equals(Double.NaN) ||
                 chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum.Equals(Double.NaN) ||
                chrStatus.ChartAreas[0].AxisX.ScaleView.ViewMinimum.Equals(Double.NaN) ||
                chrStatus.ChartAreas[0].AxisX.ScaleView.ViewMaximum.Equals(Double.NaN) ||
                chrStatus.ChartAreas[0].AxisY.ScaleView.ViewMinimum.Equals(Double.NaN) ||
                 chrStatus.ChartAreas[0].AxisY.ScaleView.ViewMaximum.Equals(Double.NaN))
            {
                return;
            }
            // The visible span is taken from chrPower and capped at m_decMaxTime, so zooming past
            // the end of the data does not widen the interval.
            double dMaxTime = chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            if (dMaxTime > Double.Parse(m_decMaxTime.ToString()))
            {
                dMaxTime = Double.Parse(m_decMaxTime.ToString());
            }
            double dinterval = 0;
            // The tick step comes from the first threshold the span exceeds. Example: a span of
            // 300 gives 50, a span of 3 gives 0.5, and a span of 0.05 gives 0.005.
            if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 500)
            {
                dinterval = 100;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 200)
            {
                dinterval = 50;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 100)
            {
                dinterval = 20;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 50)
            {
                dinterval = 10;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 20)
            {
                dinterval = 5;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 10)
            {
                dinterval = 2;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 5)
            {
                dinterval = 1;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 1)
            {
                dinterval = 0.5;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.1)
            {
                dinterval = 0.05;
            }
            else if (dMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.01)
            {
                dinterval = 0.005;
            }
            else
            {
                dinterval = 0.001;
            }
            chrPower.ChartAreas[0].AxisX.Interval = dinterval;
            // chrStatus copies the interval, so both time axes share the same ticks.
            chrStatus.ChartAreas[0].AxisX.Interval = chrPower.ChartAreas[0].AxisX.Interval;
            chrPower.SetIntervalOffset();
            chrStatus.SetIntervalOffset();
            string sFormat = "0.000";
            // Decimal places follow the interval: 50 gives "0", 0.5 gives "0.0", 0.05 gives
            // "0.00", and 0.005 or 0.001 give "0.000". An interval of exactly 1 is not above 1 and
            // gets "0.0".
            if (dinterval > 1)
            {
                sFormat = "0";
            }
            else if (dinterval > 0.1)
            {
                sFormat = "0.0";
            }
            else if (dinterval > 0.01)
            {
                sFormat = "0.00";
            }
            else
            {
                sFormat = "0.000";
            }
            chrPower.ChartAreas[0].AxisX.LabelStyle.Format = sFormat;
            chrStatus.ChartAreas[0].AxisX.LabelStyle.Format = chrPower.ChartAreas[0].AxisX.LabelStyle.Format;
            // The Y format depends only on chrPower's own visible span: over 5 gives no decimals,
            // over 0.5 gives one, otherwise two. The chrStatus Y labels are actuator names and are
            // left alone.
            if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum -
                chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 5)
            {
                chrPower.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            }
            else if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum -
                    chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 0.5)
            {
                chrPower.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";
            }
            else
            {
                chrPower.ChartAreas[0].AxisY.LabelStyle.Format = "0.00";
            }
            #endregion ラベルスタイルセット
        }
    }
}
