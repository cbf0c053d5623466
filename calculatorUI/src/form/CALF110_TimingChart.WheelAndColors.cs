/*
 * Handles the timing chart form's signal list reordering, mouse-wheel zoom and scroll, paint
 * hooks, keyboard jumps of the selected cursor, guide text and theme colors. Eight parallel
 * m_List* arrays describe one signal per index, and swapList moves entries in all eight together
 * so they stay aligned. Swatch panels are matched to colors through their Tag, not their array
 * slot. The first PrePaint sets m_bChartDrowAfter, and setColorSet reads that flag before
 * colouring the chart. The wheel, paint and key handlers all end by calling setCursorPosition so
 * the cursors follow the current axis view.
 */
using calculatorUI.common;
using calculatorUI.lib;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CalcResult = calculatorUI.lib.libUI.CalcResult;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
    /// <summary>タイミングチャート
    /// <para>タイミングチャート表示及び各種条件設定を行うフォームです。</para>
    /// </summary>
    public partial class CALF110_TimingChart : MdiTopForm
    {

        #region メソッド

        #region List並び替え
        /// <summary>List並び替え
        /// <para>指定した要素を上下方向に移動させて並び替えます。</para>
        /// </summary>
        /// <param name="iIdx1">先頭要素番号</param>
        /// <param name="iIdx2">最終要素番号</param>
        /// <param name="bDown">上下判定フラグ</param>
        private void swapList(int iIdx1, int iIdx2, bool bDown)
        {

            // 交換用
            CheckBox CheckBoxwk = new CheckBox();
            Label Labelwk = new Label();
            Panel Panelwk = new Panel();
            int Kbnwk;
            int UIO_Nowk;
            int AxisSignalTypewk;
            String ColNamewk;
            String DispSignalNamewk;

            // Counts checked boxes seen so far, starting at -1 so the first checked box gets
            // ordinal 0. iIdx1 and iIdx2 arrive as ordinals among checked rows only, not as array
            // positions.
            int iCheckCount = -1;
            // One flag per index, so each index is mapped once. An unchecked box after a checked
            // one keeps the same count, so without the flag the index would move on to that later
            // unchecked slot.
            bool[] bNewIdx
                = {
                    false
                    , false
                };

            // Converts both checked-row ordinals to array positions. Example: checked flags
            // [T,F,T,T] with iIdx1=1 and iIdx2=2 give counts 0,0,1,2, so iIdx1 becomes 2 and iIdx2
            // becomes 3.
            for (int i = 0; i < m_ListCheckBox.Length; i++)
            {
                if (m_ListCheckBox[i].Checked)
                {
                    iCheckCount++;
                }

                if (iCheckCount.Equals(iIdx1)
                    && !bNewIdx[0])
                {
                    iIdx1 = i;
                    bNewIdx[0] = true;
                }
                if (iCheckCount.Equals(iIdx2)
                    && !bNewIdx[1])
                {
                    iIdx2 = i;
                    bNewIdx[1] = true;
                }
            }

            // Moves the entry at iIdx1 to iIdx2 by swapping neighbours one step at a time, and
            // every entry in between shifts one place toward iIdx1. Down needs iIdx1 < iIdx2 and
            // Up needs iIdx1 > iIdx2; otherwise the loop body never runs and nothing moves.
            if (bDown)
            {
                // Down
                for (int i = iIdx1; i < iIdx2; i++)
                {
                    // Down example: [A,B,C,D] with iIdx1=0 and iIdx2=2 becomes [B,A,C,D] after
                    // i=0, then [B,C,A,D] after i=1. Unchecked rows in the range shift too.
                    CheckBoxwk = m_ListCheckBox[i];
                    Labelwk = m_ListLabel[i];
                    Panelwk = m_ListPanelColor[i];
                    Kbnwk = m_ListAxisKbn[i];
                    UIO_Nowk = m_ListAxisUIO_No[i];
                    AxisSignalTypewk = m_ListAxisSignalType[i];
                    ColNamewk = m_ListColName[i];
                    DispSignalNamewk = m_ListDispSignalName[i];

                    // All eight arrays are swapped at the same index so one index still describes
                    // one signal. m_ListColor is left alone because setColorSet finds a swatch's
                    // color through the panel's Tag.
                    m_ListCheckBox[i] = m_ListCheckBox[i + 1];
                    m_ListLabel[i] = m_ListLabel[i + 1];
                    m_ListPanelColor[i] = m_ListPanelColor[i + 1];
                    m_ListAxisKbn[i] = m_ListAxisKbn[i + 1];
                    m_ListAxisUIO_No[i] = m_ListAxisUIO_No[i + 1];
                    m_ListAxisSignalType[i] = m_ListAxisSignalType[i + 1];
                    m_ListColName[i] = m_ListColName[i + 1];
                    m_ListDispSignalName[i] = m_ListDispSignalName[i + 1];

                    m_ListCheckBox[i + 1] = CheckBoxwk;
                    m_ListLabel[i + 1] = Labelwk;
                    m_ListPanelColor[i + 1] = Panelwk;
                    m_ListAxisKbn[i + 1] = Kbnwk;
                    m_ListAxisUIO_No[i + 1] = UIO_Nowk;
                    m_ListAxisSignalType[i + 1] = AxisSignalTypewk;
                    m_ListColName[i + 1] = ColNamewk;
                    m_ListDispSignalName[i + 1] = DispSignalNamewk;

                }
            }
            else
            {
                // Up
                for (int i = iIdx1; i > iIdx2; i--)
                {
                    // Up is the mirror case. [A,B,C,D] with iIdx1=3 and iIdx2=1 becomes [A,B,D,C],
                    // then [A,D,B,C], so D rises to position 1.
                    CheckBoxwk = m_ListCheckBox[i];
                    Labelwk = m_ListLabel[i];
                    Panelwk = m_ListPanelColor[i];
                    Kbnwk = m_ListAxisKbn[i];
                    UIO_Nowk = m_ListAxisUIO_No[i];
                    AxisSignalTypewk = m_ListAxisSignalType[i];
                    ColNamewk = m_ListColName[i];
                    DispSignalNamewk = m_ListDispSignalName[i];

                    m_ListCheckBox[i] = m_ListCheckBox[i - 1];
                    m_ListLabel[i] = m_ListLabel[i - 1];
                    m_ListPanelColor[i] = m_ListPanelColor[i - 1];
                    m_ListAxisKbn[i] = m_ListAxisKbn[i - 1];
                    m_ListAxisUIO_No[i] = m_ListAxisUIO_No[i - 1];
                    m_ListAxisSignalType[i] = m_ListAxisSignalType[i - 1];
                    m_ListColName[i] = m_ListColName[i - 1];
                    m_ListDispSignalName[i] = m_ListDispSignalName[i - 1];

                    m_ListCheckBox[i - 1] = CheckBoxwk;
                    m_ListLabel[i - 1] = Labelwk;
                    m_ListPanelColor[i - 1] = Panelwk;
                    m_ListAxisKbn[i - 1] = Kbnwk;
                    m_ListAxisUIO_No[i - 1] = UIO_Nowk;
                    m_ListAxisSignalType[i - 1] = AxisSignalTypewk;
                    m_ListColName[i - 1] = ColNamewk;
                    m_ListDispSignalName[i - 1] = DispSignalNamewk;

                }
            }
        }
        #endregion

        #region チャートのマウスホイールイベント
        /// <summary>チャートのマウスホイールイベント
        /// <para>チャートの縦軸スクロールバーのスクロールとズームを処理します。</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEvenArs</param>
        private void chart_MouseWheel(object sender, MouseEventArgs e)
        {
            // Set by the hit test below to choose which axes a Ctrl+wheel zoom acts on. Both stay
            // false for any element not handled in the switch, so nothing zooms there.
            bool bX = false;
            bool bY = false;
            Chart tChart = (Chart)sender;
            var result = tChart.HitTest(e.X, e.Y);
            // Scales the raw wheel delta by the system's lines-per-notch setting. One notch (Delta
            // 120) with 3 lines gives 3, and -120 gives -3. Integer division makes a partial notch
            // such as Delta 30 with 3 lines give 0, and then no zoom runs.
            int iDelta = e.Delta * SystemInformation.MouseWheelScrollLines / 120;

            // Controlキーが押されていたらズーム
            // マウスホイールのイベント中はtChart.ChartAreas[0].CursorX.Interval等は取得できないので、Penterに頼る。
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                // Over the plot, gridlines or data points both axes zoom. Over an axis or its
                // labels, the pointer position relative to the axes' minimum pixels decides which
                // single axis zooms.
                switch (result.ChartElementType)
                {
                    case ChartElementType.PlottingArea:
                    case ChartElementType.Gridlines:
                    case ChartElementType.DataPoint:
                        bX = true;
                        bY = true;
                        break;
                    case ChartElementType.Axis:
                    case ChartElementType.AxisLabels:
                        Axis axisX = tChart.ChartAreas[0].AxisX;
                        Axis axisY = tChart.ChartAreas[0].AxisY;
                        // Pixel positions of each axis's visible minimum: posX is the plot's left
                        // edge and posY its bottom edge, because screen Y grows downward.
                        double posX = axisX.ValueToPixelPosition(axisX.ScaleView.ViewMinimum);
                        double posY = axisY.ValueToPixelPosition(axisY.ScaleView.ViewMinimum);

                        // A pointer right of the plot's left edge is over the X axis labels below
                        // the plot, so X zooms. On the Y axis labels to the left, this test fails.
                        if(posX < e.X)
                        {
                            // X軸ズーム
                            bX = true;
                        }
                        // A pointer above the plot's bottom edge is beside the Y axis, so Y zooms.
                        // Below the plot, on the X labels, this test fails.
                        if (posY > e.Y)
                        {
                            // Y軸ズーム
                            bY = true;
                        }
                        break;
                }

                // Only the sign matters for zooming; each event zooms one step in or out no matter
                // how many lines it scrolled.
                if (iDelta > 0)
                {
                    // +
                    if (bX)
                    {
                        chart_Zoom(enXorY.X, enZoom.Magnificant);
                    }
                    if(bY)
                    {
                        chart_Zoom(enXorY.Y, enZoom.Magnificant);
                    }
                }
                else if (iDelta < 0)
                {
                    // -
                    if (bX)
                    {
                        chart_Zoom(enXorY.X, enZoom.Reduce);
                    }
                    if (bY)
                    {
                        chart_Zoom(enXorY.Y, enZoom.Reduce);
                    }
                }
            }
            else
            {
                // Y軸スクロール
                if (tChart.ChartAreas[0].AxisY.ScrollBar.IsVisible)
                {
                    // Without Ctrl the wheel only scrolls the Y view one small step, and only when
                    // its scrollbar is shown, i.e. the Y view is zoomed in.
                    if (iDelta > 0)
                    {
                        // +
                        tChart.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallIncrement);
                    }
                    else
                    {
                        // -
                        tChart.ChartAreas[0].AxisY.ScaleView.Scroll(ScrollType.SmallDecrement);
                    }
                }
            }
            // ｶｰｿﾙの位置を再描写
            setCursorPosition();
        }
        #endregion

        #region チャート描画完了
        /// <summary>チャート描写完了
        /// <para>チャートが描写された際に、
        ///  　　  イベントを呼びます。</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ChartPaintEventArgs</param>
        private void chart_PostPaint(object sender, ChartPaintEventArgs e)
        {
            // グラフィック
            Graphics g3 = e.ChartGraphics.Graphics;
            // チャート
            Chart tChart = (Chart)sender;
            // Runs after every chart paint, so the cursor lines are placed again against the scale
            // that was just drawn.
            setCursorPosition();
        }
        #endregion

        #region チャート描画開始
        /// <summary>チャート描画開始
        /// <para>チャート図形描画開始時に、
        /// 　　　イベントを呼びます。</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ChartPaintEventArgs</param>
        private void chart_PrePaint(object sender, ChartPaintEventArgs e)
        {
            // グラフィック取得
            chrTiming.ChartAreas[0].AxisX.ValueToPixelPosition(0);

            // The first paint sets both flags once. m_bChartDrowAfter lets setColorSet apply chart
            // colors only after the chart has been drawn at least once.
            if (!this.bFormLoad)
            {
                this.bFormLoad = true;
                m_bChartDrowAfter = true;
            }
        }
        #endregion

        #region setFormGuide
        /// <summary>setFormGuide
        /// <para>各画面への案内ガイドを表示します。</para>
        /// </summary>
        private void setFormGuide()
        {
            // Asks for guide text by form name, current language and the value 110. A null result
            // leaves the guide as it was.
            string sGuide = comFuncUI.GetGuideData(this.Name, m_sLanguage, 110);
            if (sGuide != null)
            {
                MainForm.frm055_Guide.SetGuideText(sGuide);
            }
        }
        #endregion

        #region chrTiming_PreviewKeyDown

        /// <summary>キーダウン
        /// <para>直前のキーイベントを追加する。</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">PreviewKeyDownEventArgs</param>
        private void chrTiming_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // 左右キー以外は戻る
            if (!e.KeyCode.Equals(Keys.Right)
                && !e.KeyCode.Equals(Keys.Left))
            {
                return;
            }

            // カーソル選択行がなければ戻る
            if (m_iSelectLine.Equals(-1))
            {
                // -1 means no cursor is selected, so there is no time to move from.
                return;
            }

            double dcurt;
            DataRow[] drResult;

            // Right reads rows at or after the cursor time, earliest first. Left reads rows at or
            // before it, latest first. The scan below then stops at the first row where a shown
            // signal changes.
            if (e.KeyCode.Equals(Keys.Right))
            {
                // The time is formatted with the invariant culture because DataTable.Select filter
                // expressions parse numbers with a '.' decimal point, whatever the user's locale.
                drResult = m_dtblResult_TimingChart.Select(
                    CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " >= " + m_dCursorTimeX[m_iSelectLine].ToString(System.Globalization.CultureInfo.InvariantCulture)
                    , CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " ASC");

                // Fallback when no later row changes: the cursor moves to the end time. The Left
                // branch falls back to 0 instead.
                dcurt = (double)m_decMaxTime;
            }
            else
            {
                drResult = m_dtblResult_TimingChart.Select(
                    CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " <= " + m_dCursorTimeX[m_iSelectLine].ToString(System.Globalization.CultureInfo.InvariantCulture)
                    , CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " DESC");

                // 右の最後、左の最初なので
                dcurt = 0;
            }

            // カーソルの行データ
            string[] sItem = new string[m_ListColName.Length];

            // 先頭の値を取得
            for (int i = 0; i < m_ListColName.Length; i++)
            {
                // The first selected row gives the reference values for every shown column. At
                // least one row must match the filter, or indexing drResult[0] throws.
                sItem[i] = drResult[0][m_ListColName[i].ToString()].ToString();
            }

            bool b = false;

            // 変化のあった行を取得
            foreach (DataRow rowTmp in drResult)
            {
                // Compares each row's shown columns against the reference as strings. The first
                // row is the reference itself and never counts as a change; columns not in
                // m_ListColName are ignored.
                for (int j = 0; j < m_ListColName.Length; j++)
                {
                    // Example, moving right from 1.0: rows 1.0 (A=0), 1.5 (A=0), 2.0 (A=1) give a
                    // first difference at 2.0, so the cursor moves to 2.0.
                    if (!sItem[j].Equals(rowTmp[m_ListColName[j].ToString()].ToString()))
                    {
                        // 変化のあった行
                        dcurt = double.Parse(rowTmp[CalcResult.enResult_TimingChart.DiscreteTime.ToString()].ToString());
                        b = true;
                        break;
                    }
                }

                // Leaves the row loop as soon as one change is found, so the nearest changing row
                // in the scan direction wins. The new time is then stored before the time text,
                // scroll position, labels and cursor are refreshed.
                if (b)
                {
                    break;
                }
            }

            // カーソル位置保持
            m_dCursorTimeX[m_iSelectLine] = dcurt;
            // カーソル時刻描画
            setCurTime();
            // 再描画
            SetScrollPosition(dcurt);
            // ラベル表示更新
            setCursorLabel();
            // カーソル描画
            setCursorPosition();
        }
        #endregion

        #region setColor
        /// <summary>色設定
        /// <para>色設定をします(配色タブ)</para>
        /// </summary>
        public void setColorSet()
        {
            // 配色読込
            comFuncUI.SetControlColor(this);
            // Shared colors and fonts are applied first, and the theme branches below override
            // selected controls on top of them.
            comFuncUI.SetControlColorItem(this.tsRibbon);
            comFuncUI.SetControlFont(this, null);

            //【Ver6.2.0.0】動作確認において、暫定。
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) ||
                Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {//[Default][Black]
                // Default and Black share one set of colors. A ColorSet value that matches none of
                // these branches keeps only the shared colors.
                lblTitle110.BackColor = ColorTranslator.FromHtml(Const.Color.sColorDCC800);
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                txtCurTime1.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                txtCurTime1.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime2.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                txtCurTime2.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime3.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                txtCurTime3.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime4.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                txtCurTime4.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);

                // Themes the chart's own scrollbars, which the shared color helpers are not given
                // in this method.
                chrTiming.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {//[White]
                // White uses dark text on light backgrounds for the four cursor time boxes, the
                // reverse of the dark themes.
                lblTitle110.BackColor = ColorTranslator.FromHtml(Const.Color.sColorDCC800);
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                txtCurTime1.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                txtCurTime1.ForeColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                txtCurTime2.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                txtCurTime2.ForeColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                txtCurTime3.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                txtCurTime3.ForeColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                txtCurTime4.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                txtCurTime4.ForeColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                // All cursor-interval labels and unit combos copy lblCur1Between's color, so
                // changing that one line recolours all twelve controls.
                this.lblCur1Between.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite02);
                this.lblCur2Between.BackColor = this.lblCur1Between.BackColor;
                this.lblCur1Bet2.BackColor = this.lblCur1Between.BackColor;
                this.lblCur2Bet2.BackColor = this.lblCur1Between.BackColor;
                this.cmbCur1Unit.BackColor = this.lblCur1Between.BackColor;
                this.cmbCur2Unit.BackColor = this.lblCur1Between.BackColor;
                this.lblCur3Between.BackColor = this.lblCur1Between.BackColor;
                this.lblCur4Between.BackColor = this.lblCur1Between.BackColor;
                this.lblCur3Bet2.BackColor = this.lblCur1Between.BackColor;
                this.lblCur4Bet2.BackColor = this.lblCur1Between.BackColor;
                this.cmbCur3Unit.BackColor = this.lblCur1Between.BackColor;
                this.cmbCur4Unit.BackColor = this.lblCur1Between.BackColor;
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {//[Red]
                // Red differs from the other themes by also colouring the split container in
                // scTimingChart.
                lblTitle110.BackColor = ColorTranslator.FromHtml(Const.Color.sColorDCC800);
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime1.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime1.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime2.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime2.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime3.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime3.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime4.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime4.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                chrTiming.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                chrTiming.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                scTimingChart.BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);
            }

            // Chart-area colors are applied only after the first paint has set m_bChartDrowAfter.
            // Before that, this call is skipped, and nothing in this method applies them later.
            if (m_bChartDrowAfter)
            {
                this.setColorSet_ChartDraw();
            }

            // Layout and the tool button styling run after the colors are set, on every theme.
            setPosition();

            // ボタン用
            comFuncUI.setToolButton(tsRibbon);

            //【Ver6.2.0.0】動作確認において、暫定。
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                // A second theme pass for the panels behind the cursor time boxes. Black has no
                // branch here, so those panels keep their shared colors under Black.
                Pnl_txtCurTime1.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                Pnl_txtCurTime2.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                Pnl_txtCurTime3.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                Pnl_txtCurTime4.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {//[White]
                Pnl_txtCurTime1.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                Pnl_txtCurTime2.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                Pnl_txtCurTime3.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                Pnl_txtCurTime4.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
            }
            //【Ver6.2.0.0】以下判定を追加
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {//[Red]
                // Red sets the time boxes' colors again here, with the same values as in the first
                // pass.
                Pnl_txtCurTime1.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                Pnl_txtCurTime2.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                Pnl_txtCurTime3.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                Pnl_txtCurTime4.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime1.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime2.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime3.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime4.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                txtCurTime1.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime2.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime3.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                txtCurTime4.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                scTimingChart.Panel1.BackColor = ColorTranslator.FromHtml(Const.Color.sRed03);
            }

            // Colours every swatch from its Tag, which must hold an integer index within
            // m_ListColor. Because the Tag travels with the panel, a row moved by swapList keeps
            // its color.
            for (int i = 0; i < m_ListPanelColor.Length; i++)
            {
                m_ListPanelColor[i].BackColor = m_ListColor[int.Parse(m_ListPanelColor[i].Tag.ToString())];
            }

        }
        #endregion
        #endregion
    }
}
