/*
 * Draws the timing chart from the result table and handles the time cursors that can be dragged
 * across it. drwChart_Timing builds one step-line series for each checked signal and stacks them 2
 * Y units apart. It also sets the axis ranges, scroll views, Y labels and scrollbar colors,
 * restores the previous view when m_bChartDrowAfter is set, and then lets drwChart_LabelStyle pick
 * the X tick spacing and number format from the visible span. Each time cursor is a panel plus two
 * labels, found by name prefix and a 1-based index, and its time is held in m_dCursorTimeX, which
 * setCursorPosition maps to pixels. A left press within 6 pixels of a displayed cursor sets
 * m_bCurVDragging and m_iSelectLine, moving the mouse clamps and moves that cursor, and releasing
 * the button commits its time and clears the drag state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.CalcResult;
using System.Windows.Forms.DataVisualization.Charting;

namespace calculatorUI.form {
    /// <summary>
    /// タイミンググラフ画面
    /// </summary>
    public partial class CALF110_TimingChart : common.MdiTopForm {

        #region private メソッド---------------------------------------------------------------

        /// <summary>
        /// タイミングチャートを描画します。
        /// </summary>
        private void drwChart_Timing() {

            //設定しておかないとキー操作時の状態が保持されない
            double dOldSizeX = chrTiming.ChartAreas[0].AxisX.ScaleView.Position;
            // Positions are read before Series.Clear and the axis resets below, which overwrite
            // them; they are only written back when m_bChartDrowAfter is true.
            double dOldSizeY = chrTiming.ChartAreas[0].AxisY.ScaleView.Position;
            double dPosSizeX = 0;
            double dPosSizeY = 0;


            // 親コントロールにより標示リセット
            if(m_bChartDrowAfter) {
                //設定しておかないとキー操作時の状態が保持されない
                dPosSizeX = chrTiming.ChartAreas[0].AxisX.ScaleView.Size;
                // These sizes stay 0 unless m_bChartDrowAfter is true, and they are used only
                // under the same flag at the end, so the zero defaults never reach the axes.
                dPosSizeY = chrTiming.ChartAreas[0].AxisY.ScaleView.Size;
            }

            // Series and legends are rebuilt from scratch on each call, so a signal unchecked
            // since the last draw disappears.
            chrTiming.Series.Clear();
            chrTiming.Legends.Clear();

            //チャート書き出し最終時間
            m_decMaxTime = 0;

            decimal decDiscreteTime;

            //最大値を求める
            foreach(String sColName in m_ListColName) {

                // For each signal column, Compute returns the largest DiscreteTime among rows
                // where that column holds '0' or '1', and rows with other values are ignored. The
                // overall maximum becomes the right end of every line and of the X view. Example:
                // columns whose last levels fall at 1.2 and 0.8 give m_decMaxTime = 1.2.
                object oMaxTime = m_dtblResult_TimingChart.Compute("Max(" + enResult_TimingChart.DiscreteTime.ToString() + ")", sColName + " = '0' or " + sColName + " = '1'");
                // A column with no matching rows yields DBNull, which counts as 0, so with no data
                // at all the maximum stays 0.
                decDiscreteTime = (oMaxTime is DBNull) ? 0 : (decimal)oMaxTime;
                if(m_decMaxTime < decDiscreteTime) {
                    m_decMaxTime = decDiscreteTime;
                }
            }



            // Indexed like m_ListCheckBox; entries for unchecked boxes stay null and are skipped
            // when series are added below.
            Series[] sr = new Series[m_ListCheckBox.Length];

            //オフセットのためチェック数取得
            int iChkCnt = 0;
            foreach(CheckBox cc in m_ListCheckBox) {
                if(cc.Checked) {
                    ++iChkCnt;
                }
            }
            // The count of shown signals sets the vertical layout, with each signal taking a band
            // of 2 Y units.
            m_iDispSeriesCnt = iChkCnt;

            // Counts the checked boxes met so far, which gives each series its place from the top.
            int iRecCnt = 0;
            for(int i = 0; i < m_ListCheckBox.Length; i++) {

                if(m_ListCheckBox[i].Checked) {
                    ++iRecCnt;

                    //オブジェクトを作る
                    sr[i] = new Series();

                    //タイミングチャートは線
                    sr[i].ChartType = SeriesChartType.StepLine;
                    sr[i].BorderWidth = 2;
                    sr[i].BorderDashStyle = ChartDashStyle.Solid;
                    //点の形
                    sr[i].MarkerStyle = MarkerStyle.None;
                    //凡例文字
                    sr[i].LegendText = m_ListDispSignalName[i];

                    //DiscreteTime順に出力結果を読み込みます。
                    String sOldResult = "-1";
                    foreach(DataRow dr in m_dtblResult_TimingChart.Select("", enResult_TimingChart.DiscreteTime.ToString())) {

                        //出力されているかどうか
                        if(dr[(m_ListColName[i])].ToString() == "") {
                            // Rows come in time order, so the first empty value ends this signal's
                            // data and later rows are not read for it.
                            break;
                        }

                        if(!dr[(m_ListColName[i])].ToString().Equals(sOldResult)) {
                            // X is read from column index 2, and Y is the signal level plus
                            // (iChkCnt - iRecCnt) * 2. With three checked signals the first gets
                            // offset 4, the second 2 and the last 0, so the first checked signal
                            // is drawn at the top. Only changes of level are added, because a
                            // StepLine holds each level until the next point. Because sOldResult
                            // starts at "-1", the first row always adds a point.
                            sr[i].Points.Add(new DataPoint(Convert.ToDouble((dr[2].ToString())), Convert.ToDouble(dr[(m_ListColName[i])].ToString()) + (iChkCnt - iRecCnt) * 2));
                            sOldResult = dr[(m_ListColName[i])].ToString();

                        }
                    }
                    // The closing point at m_decMaxTime carries the last level to the right edge,
                    // so every line ends at the same time. If no row was added, sOldResult is
                    // still "-1" and this point lies one unit below the band's offset.
                    sr[i].Points.Add(new DataPoint(Convert.ToDouble(m_decMaxTime), Convert.ToDouble(sOldResult) + (iChkCnt - iRecCnt) * 2));

                    //チャート名　描画されているテーブルのカラム名
                    sr[i].Name = "chrTiming_" + m_ListColName[i];

                    //線の色
                    sr[i].Color = m_ListPanelColor[i].BackColor;
                }
            }


            //マウス スクロールホイール押下時のイベント設定
            //チャート
            chrTiming.MouseWheel -= new MouseEventHandler(chart_MouseWheel);
            // Removing the handler before adding it keeps a single wheel subscription, however
            // often the chart is redrawn.
            chrTiming.MouseWheel += new MouseEventHandler(chart_MouseWheel);

            ChartArea cArea = chrTiming.ChartAreas[0];

            // X軸、Y軸の基本設定
            //X軸の最小値
            cArea.AxisX.Minimum = 0;
            // This interval is only a starting value; drwChart_LabelStyle replaces it at the end
            // of this method according to the visible span.
            cArea.AxisX.Interval = 0.05;
            cArea.AxisX.MajorGrid.Enabled = true;

            cArea.AxisY.Minimum = -1;
            // Y runs from -1 to 2n-1 for n shown signals. For n = 3 that is -1 to 5, which holds
            // the bands 0-1, 2-3 and 4-5 with one unit of space between them.
            cArea.AxisY.Maximum = iChkCnt * 2 - 1;

            cArea.AxisY.Interval = 1;


            // X軸 左右の空白を無くす
            cArea.AxisX.IsMarginVisible = false;

            //横向きスクロールバーの描画をカスタマイズ
            AxisScaleView scaleViewX = cArea.AxisX.ScaleView;

            //-------------------------------------
            // X軸スクロール
            //-------------------------------------
            //スクロールデータが１未満のときも最小サイズ１の表示
            scaleViewX.SmallScrollMinSize = 0.001;
            //表示範囲reset
            scaleViewX.Position = 0;
            //スクロールバー設定サイズ
            if(m_decScrollX > m_decMaxTime) {
                // m_decScrollX is the window width SetScrollPosition uses to center a time, so it
                // is capped to the data length.
                m_decScrollX = m_decMaxTime;
            }
            // The X view opens at position 0 and shows the whole range up to m_decMaxTime.
            scaleViewX.Size = (double)m_decMaxTime;

            //-------------------------------------
            // Y軸スクロール
            //-------------------------------------
            AxisScaleView scaleView = cArea.AxisY.ScaleView;

            //最大数より少ないとき補正
            scaleView.SmallScrollMinSize = BTN_SCROLL_SIZE_Y;

            //取得したチャートが最大数描画可能数より小さか場合
            if(iChkCnt < CHART_DEFAULT_DISTP_COUNT) {
                // When all signals fit, the view spans 2n units, from -1 to 2n-1, which is the
                // whole axis.
                scaleView.Size = iChkCnt * 2;
            } else {
                scaleView.Size = CHART_DEFAULT_DISTP_COUNT * 2 - 1;
            }

            // The position is chosen so the top edge of the view is the axis maximum 2n-1, which
            // keeps the first signals visible. Example: with C = CHART_DEFAULT_DISTP_COUNT and n
            // not below C, size 2C-1 gives position 2(n-C), showing the top C bands.
            scaleView.Position = iChkCnt * 2 - 1 - scaleView.Size;

            cArea.AxisY.CustomLabels.Clear();

            int iListCnt = -1;
            // i counts down from n while iListCnt walks forward through the checkbox list, so the
            // first checked signal gets the highest label, matching the series offsets.
            for(int i = iChkCnt; i > 0; i--) {

                iListCnt += 1;
                if(!m_ListCheckBox[iListCnt].Checked) {
                    // Skips unchecked boxes until the next checked one; there are exactly n
                    // checked boxes and n passes, so each pass finds one.
                    while(true) {
                        iListCnt += 1;
                        if(m_ListCheckBox[iListCnt].Checked) {
                            break;
                        }

                    }
                }



                //Y軸ラベル
                String sLabel = m_ListLabel[iListCnt].Text;
                // The language index comes from parsing m_sLanguage as an integer, and it selects
                // the UserDefIO prefix for that language.
                if(m_ListLabel[iListCnt].Text.StartsWith(Const.CALF110.UserDefIO[int.Parse(m_sLanguage)])) {

                    // A label with that prefix is shortened when longer than the prefix plus 9
                    // characters: it keeps the prefix and the first 9 characters of the rest. With
                    // prefix length P and text length P+12, P+9 characters remain. Replace removes
                    // every occurrence of the prefix before Substring is applied.
                    if(sLabel.Length > Const.CALF110.UserDefIO[int.Parse(m_sLanguage)].Length + 9) {
                        sLabel = Const.CALF110.UserDefIO[int.Parse(m_sLanguage)] + m_ListLabel[iListCnt].Text.Replace(Const.CALF110.UserDefIO[int.Parse(m_sLanguage)], "").Substring(0, 9);
                    }
                }

                // The label spans 2i-1.5 to 2i-0.5, centered on 2i-1, the high level of that band.
                // For n = 3 the first checked signal gets 4.5 to 5.5.
                CustomLabel cLabel = new CustomLabel((i * 2 - 2) + 0.5, (i * 2 - 1) + 0.5,
                                                            sLabel, 0, LabelMarkStyle.None,
                                                            GridTickTypes.All);
                //ラベルの色
                cLabel.ForeColor = m_ListPanelColor[iListCnt].BackColor;

                cArea.AxisY.CustomLabels.Add(cLabel);
            }


            AxisScrollBar scrollX = cArea.AxisX.ScrollBar;

            // The white and silver scrollbar colors set here remain for color sets not matched at
            // the end; the sets listed there overwrite them.
            scrollX.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            scrollX.IsPositionedInside = true;
            scrollX.BackColor = Color.White;
            scrollX.ButtonColor = Color.FromArgb(70, Color.Silver);
            scrollX.LineColor = Color.Black;

            //縦方向
            AxisScrollBar scrollY = cArea.AxisY.ScrollBar;

            scrollY.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            scrollY.IsPositionedInside = true;
            scrollY.BackColor = Color.White;
            scrollY.ButtonColor = Color.FromArgb(70, Color.Silver);
            scrollY.LineColor = Color.Black;

            //Y軸グリッド消去
            cArea.AxisY.MajorGrid.Enabled = false;
            cArea.AxisY.Enabled = AxisEnabled.True;

            cArea.AxisY.LabelStyle.Enabled = true;
            cArea.BackColor = Color.Transparent;

            for(int i = 0; i < m_ListCheckBox.Length; i++) {
                if(m_ListCheckBox[i].Checked) {
                    // Series are added only after the axes and views are set up, and in checkbox
                    // order.
                    chrTiming.Series.Add(sr[i]);
                }
            }

            //親コントロールにより標示リセット
            if(m_bChartDrowAfter) {
                // The stored X position and size replace the full-range view set above, so a
                // redraw keeps the user's zoom and scroll.
                chrTiming.ChartAreas[0].AxisX.ScaleView.Position = dOldSizeX;
                chrTiming.ChartAreas[0].AxisX.ScaleView.Size = dPosSizeX;

                // The older Y position is used only when it is lower than the freshly computed
                // one; otherwise the computed, top-aligned position stays.
                if(scaleView.Position > dOldSizeY) {
                    chrTiming.ChartAreas[0].AxisY.ScaleView.Position = dOldSizeY;
                }
                chrTiming.ChartAreas[0].AxisY.ScaleView.Size = dPosSizeY;
            }

            //ラベルスタイル取得
            drwChart_LabelStyle();

            //チャート色
            if(Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) ||
            Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack)) {
                // Colors come from HTML color strings in Const.Color and are chosen by the saved
                // ColorSet setting; the default and black sets share one scheme.
                chrTiming.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrTiming.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            } else if(Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite)) {
                chrTiming.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrTiming.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);

            } else if(Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed)) {
                chrTiming.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrTiming.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
        }

        /// <summary>
        /// 拡大率に応じて表示するラベルの設定
        /// </summary>
        private void drwChart_LabelStyle() {

            // If any view bound is NaN the span cannot be computed, so the interval and the label
            // format are left unchanged.
            if(chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum.Equals(double.NaN) || chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum.Equals(double.NaN) || chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMinimum.Equals(double.NaN) || chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMaximum.Equals(double.NaN)) {
                return;
            }

            double dRangeMax = chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            // The view maximum is clamped to the data end, so a view that reaches past the data
            // does not pick a coarser interval than the data needs.
            if(dRangeMax > double.Parse(m_decMaxTime.ToString())) {
                dRangeMax = double.Parse(m_decMaxTime.ToString());
            }

            double dInterval = 0;

            // The interval is chosen from the visible span by thresholds. A span of 30 passes the
            // >20 step and gives 5, a span of 0.5 gives 0.05, and spans of 0.01 or less get 0.001.
            if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 500) {
                dInterval = 100;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 200) {
                dInterval = 50;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 100) {
                dInterval = 20;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 50) {
                dInterval = 10;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 20) {
                dInterval = 5;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 10) {
                dInterval = 2;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 5) {
                dInterval = 1;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 1) {
                dInterval = 0.5;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.1) {
                dInterval = 0.05;
            } else if(dRangeMax - chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.01) {
                dInterval = 0.005;
            } else {
                dInterval = 0.001;
            }

            // Replaces the 0.05 set by drwChart_Timing.
            chrTiming.ChartAreas[0].AxisX.Interval = dInterval;

            //カスタムラベルインターバル再設定
            chrTiming.SetIntervalOffset();

            //項目名文字列
            String sFormat = "0.000";
            // The number of decimals follows the interval: 5 gives "0", 1 and 0.5 give "0.0", 0.05
            // gives "0.00", and 0.005 and 0.001 give "0.000". An interval of exactly 1 is not
            // greater than 1, so it shows one decimal.
            if(dInterval > 1) {
                sFormat = "0";
            } else if(dInterval > 0.1) {
                sFormat = "0.0";
            } else if(dInterval > 0.01) {
                sFormat = "0.00";
            } else {
                sFormat = "0.000";
            }

            chrTiming.ChartAreas[0].AxisX.LabelStyle.Format = sFormat;
        }

        /// <summary>
        /// 時間カーソルを表示する位置の設定
        /// </summary>
        private void setCursorPosition() {

            //X軸表示最小値取得
            double dAxisXminimum = 0;
            double dAxisXmaximum = 0;

            // Formatting with f5 and parsing back rounds the bounds to five decimals; the trailing
            // line break is whitespace that double.Parse accepts.
            dAxisXminimum = double.Parse(string.Format("{0:f5}\r\n", chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
            dAxisXmaximum = double.Parse(string.Format("{0:f5}\r\n", chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum));

            // Each cursor slot uses a panel and two labels whose names are a prefix plus a 1-based
            // index.
            for(int iloop = 0; iloop < CHART_DEFAULT_DISTP_COUNT; iloop++) {

                //線
                Control[] pa = Controls.Find(m_sCursorName + (iloop + 1).ToString(), true);
                Panel p = null;
                if(!pa.Length.Equals(0)) {
                    p = (Panel)pa[0];
                }

                //上テキスト
                Control[] ego = Controls.Find(m_sCursorTextTName + (iloop + 1).ToString(), true);
                Label labelT = null;
                if(!ego.Length.Equals(0)) {
                    labelT = (Label)ego[0];
                }

                //下テキスト
                Control[] pud = Controls.Find(m_sCursorTextBName + (iloop + 1).ToString(), true);
                Label labelB = null;
                if(!pud.Length.Equals(0)) {
                    labelB = (Label)pud[0];
                }

                //不正位置は非表示
                if(m_dCursorTimeX[iloop] < dAxisXminimum || m_dCursorTimeX[iloop] > dAxisXmaximum) {
                    // A cursor outside the visible X range is hidden whatever m_iDisplay says.
                    // Inside the range only slots flagged 1 are shown, and the others keep their
                    // current visibility.
                    p.Visible = false;
                    labelT.Visible = false;
                    labelB.Visible = false;
                } else if(m_iDisplay[iloop].Equals(1)) {
                    //表示
                    p.Visible = true;
                    labelT.Visible = true;
                    labelB.Visible = true;
                }


                // ValueToPixelPosition gives pixels relative to the chart, and adding
                // chrTiming.Location.X moves them into the coordinates of the chart's container.
                // The height is the pixel of the view minimum minus that of the view maximum,
                // because pixel Y grows downward. Both labels are placed left of the line, ending
                // at it. Any exception is swallowed, so that cursor keeps its old place and the
                // loop goes on to the next slot.
                try {
                    //変更されたラインを移動する
                    p.Location = new Point(int.Parse(string.Format("{0:f0}\r\n", (chrTiming.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCursorTimeX[iloop]) + chrTiming.Location.X))), (int)chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition(chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMaximum));

                    //高さは設定が必要
                    p.Height = (int)chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition(chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMinimum) - (int)chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition(chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMaximum);

                    //テキスト関連の設定
                    double dAxisX = chrTiming.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCursorTimeX[iloop]);

                    //上のテキスト
                    labelT.Location = new Point((int)dAxisX + chrTiming.Location.X - labelT.Width, chrTiming.Location.Y + labelT.Height - 5);
                    //下のテキスト
                    labelB.Location = new Point((int)dAxisX + chrTiming.Location.X - labelB.Width, chrTiming.Location.Y + chrTiming.Height - labelB.Height - 5);

                    // Times are multiplied by 1000 to give milliseconds, and "#" drops the
                    // decimals: 0.25 gives "250[ms]". A time of 0 prints no digits at all, leaving
                    // just "[ms]".
                    labelB.Text = (m_dCursorTimeX[iloop] * 1000).ToString("#") + "[ms]";
                } catch {
                }
            }
        }

        #endregion

        /// <summary>
        /// チェックボックスの操作変更時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSignalList_CheckedChanged(object sender, EventArgs e) {
            // Any checkbox change redraws the whole chart through drwChart.
            drwChart();
        }


        /// <summary>
        /// 標示スクロールバー位置ｓｅｔ
        /// </summary>
        /// <param name="dDiscreteTime"></param>
        void SetScrollPosition(double dDiscreteTime) {

            // Centers the given time in a window m_decScrollX wide: time 1.0 with width 0.4 gives
            // position 0.8. A negative result, as for time 0.1, is clamped to 0.
            double dPosition = dDiscreteTime - (double)(m_decScrollX / 2);
            if(dPosition < 0) {
                dPosition = 0;
            }

            chrTiming.ChartAreas[0].AxisX.ScaleView.Position = dPosition;

        }

        /// <summary>
        /// 時間カーソルのドラッグ開始位置検証
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF110_TimingChart_MouseDown(object sender, MouseEventArgs e) {

            int i;
            Control[] pa;
            Panel p;
            Point location;

            //強調
            setEmphasisStyle();

            // sender is cast to Panel, and the point is converted through screen coordinates into
            // this form's client coordinates so it can be compared with cursor panels that sit in
            // other containers.
            Panel pnl = (Panel)sender;
            Point mousePoint = pnl.PointToScreen(e.Location);
            //位置調整
            Point clickPoint = this.PointToClient(mousePoint);

            // Recorded in sender coordinates for every button, before the left-button check.
            m_MousePoint = e.Location;

            if(e.Button != MouseButtons.Left) {
                return;
            }

            // Drag state is cleared on every left press and set again only if a cursor is hit.
            m_bCurVDragging = false;

            //線の表示領域内かをチェック
            for(i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++) {
                // For the hit test, the click must be within 6 pixels either side of the line's
                // left edge and between its top and bottom. Every displayed slot is tested, so
                // where lines overlap, the highest index that is hit becomes selected.
                if(m_iDisplay[i].Equals(1)) {
                    pa = Controls.Find(m_sCursorName + (i + 1).ToString(), true);

                    p = (Panel)pa[0];
                    location = p.Parent.PointToScreen(p.Location);

                    //位置調整
                    location = this.PointToClient(location);

                    //時間カーソルのドラッグ開始位置を検証
                    if(clickPoint.X >= location.X - 6 && clickPoint.X <= location.X + 6 &&
                        clickPoint.Y >= location.Y && clickPoint.Y < location.Y + p.Height) {

                        //前回選択されたものを規定色へ
                        if(!m_iSelectLine.Equals(-1)) {
                            ((Panel)Controls.Find(m_sCursorName + (m_iSelectLine + 1).ToString(), true)[0]).BackColor = m_cCursorDefault;
                        }

                        // m_iSelectLine keeps the selected slot after the drag ends, so the next
                        // hit can restore that line's default color.
                        m_bCurVDragging = true;
                        m_iSelectLine = i;
                        p.BackColor = m_cCursorDrag;
                    }
                }
            }
        }


        /// <summary>
        /// 時間カーソル移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF110_TimingChart_MouseMove(object sender, MouseEventArgs e) {

            int iloop;
            Label label;

            Panel pnl = (Panel)sender;
            Point clickPoint = pnl.PointToScreen(e.Location);

            //位置調整
            Point tmpP = this.PointToClient(clickPoint);

            //外部移動
            if(!m_bCurVDragging) {

                // Without a drag, moving only updates the pointer state.
                SetMousePointerOnChart(tmpP);

            } else {

                //内部移動中
                Panel panel = (Panel)sender;
                double dAxisXposition = 0;
                double dAxisXSize = 0;

                double dWk;
                double dResult;

                //X軸表示最小値取得
                dAxisXposition = double.Parse(string.Format("{0:f5}\r\n", chrTiming.ChartAreas[0].AxisX.ScaleView.Position));
                // The movable range is Position to Position + Size, rounded to three decimals;
                // position 0.2 and size 0.5 allow 0.2 to 0.7.
                dAxisXSize = Math.Round(double.Parse(string.Format("{0:f5}\r\n", chrTiming.ChartAreas[0].AxisX.ScaleView.Size)) + dAxisXposition, 3);

                // PixelPositionToValue is given the mouse X converted into chart client
                // coordinates; if it throws, the cursor keeps its current time.
                try {
                    //時間X軸の座標を取得
                    dWk = double.Parse(string.Format("{0:f5}\r\n", chrTiming.ChartAreas[0].AxisX.PixelPositionToValue(chrTiming.PointToClient(this.PointToScreen(tmpP)).X)));
                } catch {
                    //判定でX軸表示範囲オーバーしているときは動かない
                    dWk = m_dCursorTimeX[m_iSelectLine];
                }


                //移動可能最大値
                if(dWk <= dAxisXposition) {
                    // Clamping keeps the dragged cursor inside the view, so it cannot be pulled
                    // off screen.
                    dResult = dAxisXposition;
                } else if(dWk >= dAxisXSize) {
                    dResult = dAxisXSize;
                } else {
                    dResult = dWk;
                }

                //描画位置に配列時刻へ反映
                m_dCursorTimeX[m_iSelectLine] = dResult;
                //時間線の位置を移動させる
                setCursorPosition();
                //ラベル設定
                setCursorLabel();
                //強調設定
                setEmphasis(dResult);

                // The chart is refreshed first and then each cursor panel and its labels; the
                // labels are brought to front so the text stays above the line panels.
                chrTiming.Refresh();

                for(iloop = 0; iloop < CHART_DEFAULT_DISTP_COUNT; iloop++) {
                    ((Panel)this.Controls.Find(m_sCursorName + (iloop + 1).ToString(), true)[0]).Refresh();

                    //テキストの描画順を上げます
                    label = (Label)this.Controls.Find(m_sCursorTextTName + (iloop + 1).ToString(), true)[0];
                    label.Refresh();
                    label.BringToFront();

                    label = (Label)this.Controls.Find(m_sCursorTextBName + (iloop + 1).ToString(), true)[0];
                    label.Refresh();
                    label.BringToFront();
                }
            }
        }


        /// <summary>
        /// ドラッグ終了動作　時間カーソル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF110_TimingChart_MouseUp(object sender, MouseEventArgs e) {

            double dAxisXminimum = 0;
            double dAxisXmaximum = 0;
            double dAxisX;
            double dResult;

            // Recorded for every button, as in MouseDown.
            m_MousePoint = e.Location;

            //外部移動
            if(!m_bCurVDragging) {
            } else {

                //位置調整
                Point tmpP = this.PointToClient(((Panel)sender).PointToScreen(e.Location));

                //ピクセルピッチは実数とする 処理終了後テーブルに描かれるのは丸めた位置
                try {
                    //時間x軸の座標を取得
                    //点の４桁目が中途半端なのでいっこ丸める
                    dAxisX = comFuncUI.ToRoundDown(chrTiming.ChartAreas[0].AxisX.PixelPositionToValue(chrTiming.PointToClient(this.PointToScreen(tmpP)).X), 4);
                } catch {
                    //判定でX軸表示範囲オーバーしているときは動かない
                    dAxisX = comFuncUI.ToRoundDown(m_dCursorTimeX[m_iSelectLine], 4);
                }

                //X軸時間線表示X最小値取得
                dAxisXminimum = double.Parse(string.Format("{0:f5}\r\n", chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum));
                // Unlike MouseMove, the release clamps to ViewMinimum and ViewMaximum rounded to
                // five decimals, after the X value has gone through comFuncUI.ToRoundDown with 4
                // digits.
                dAxisXmaximum = double.Parse(string.Format("{0:f5}\r\n", chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum));

                //移動可能最大値
                if(dAxisX <= dAxisXminimum) {
                    dResult = dAxisXminimum;
                } else if(dAxisX >= dAxisXmaximum) {
                    dResult = dAxisXmaximum;
                } else {
                    dResult = dAxisX;
                }

                // getNearEdge adjusts the clamped time before it is stored. The tooltip, the count
                // time and the cursor position updated next all read m_dCursorTimeX, so the store
                // must come first.
                m_dCursorTimeX[m_iSelectLine] = getNearEdge(dResult);

                //カーソル左下の時間目盛設定
                SetToolTip();
                //カーソル上計数の時刻設定
                setCurTime();
                //カーソル設定 線,ラベル,時刻
                setCursorPosition();

                //強調文字消去
                for(int i = 0; i < m_dSignalListCnt; i++) {
                    // Hides the emphasis panels used during the drag, for the first
                    // m_dSignalListCnt entries.
                    m_pnlEmphasis[i].Visible = false;
                }
            }

            // These resets run on every release, with or without a drag, so no drag state outlives
            // a mouse up.
            m_bCurVDragging = false;
            m_bScroll = false;
            // The pointer state is recomputed from the release point in form coordinates.
            SetMousePointerOnChart(this.PointToClient(((Control)sender).PointToScreen(e.Location)));
        }
    }
}
