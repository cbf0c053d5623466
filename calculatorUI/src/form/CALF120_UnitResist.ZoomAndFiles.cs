/*
 * Handles zooming and view reset for the power chart (chrPower) and the status chart (chrStatus),
 * whose X axes are kept in step, and manages up to five result-file rows. Each zoom step
 * multiplies or divides a ScaleView size by 0.9 and keeps the view inside the axis bounds. It then
 * shares one redraw sequence with the reset button: label style, Hi/Lo cursors, selection
 * overlays, cursor circles and panel refreshes. Files chosen in a dialog are checked, parsed into
 * a copy of m_dtblResult_UnitResist's schema and stored in m_ListDataTableCSV by row index before
 * OpenFile runs. Deleting a row shifts the later rows up through the parallel m_List* arrays, and
 * context menus toggle the cursors and the visibility of each chart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System.IO;
using Calculator.Thor;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Collections.Specialized.BitVector32;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using Calculator.Vidar;
using System.Linq;
using Message = calculatorUI.lib.libUI.Message;


namespace calculatorUI.form
{
    /// <summary>
    /// 端子台 容量試験
    /// </summary>
    /// <history>
    /// Version   Data      Editor       Comments
    ///  5.1.0  2013/07/29                   新規作成
    /// 
    /// </history>
    public partial class CALF120_UnitResist : MdiTopForm
    {

        /// <summary>
        /// ZOOM
        /// </summary>
        /// <param name="targetAxis">対象の軸</param>
        /// <param name="zoom">zoomの種類</param>
        /// <returns></returns>
        private void chart_Zoom(enXorY targetAxis, enZoom zoom)
        {
            //拡大
            if (zoom == enZoom.Magnificant)
            {
                // X zoom-in only runs while the visible span is wider than 0.005, which sets a
                // floor on how far in it can go. Each step keeps 90% of the size, so 10 becomes 9,
                // then 8.1.
                if (targetAxis == enXorY.X)
                {
                    var position = chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    if (position > 0.005)
                    {
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = chrPower.ChartAreas[0].AxisX.ScaleView.Size * 0.90d;
                        // Only the size is copied to the status chart here, so both charts show
                        // the same time width.
                        chrStatus.ChartAreas[0].AxisX.ScaleView.Size = chrPower.ChartAreas[0].AxisX.ScaleView.Size;
                    }

                }
                else
                {
                    // Y zoom-in is allowed only while the visible range is wider than 1.000.
                    var position = chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                    if (position > 1.000)
                    {
                        // The new size is rounded to three decimals, for example 33.333 * 0.9 =
                        // 29.9997, which becomes 30.000.
                        chrPower.ChartAreas[0].AxisY.ScaleView.Size = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Size * 0.90d, 3, MidpointRounding.AwayFromZero);
                        // Worked example: with Maximum 500 and a new size of 500.3, the difference
                        // 0.3 is within Min(1, 0.5003) = 0.5, so the size snaps to 500.
                        if (Math.Abs(chrPower.ChartAreas[0].AxisY.ScaleView.Size - chrPower.ChartAreas[0].AxisY.Maximum) <= Math.Min(1, chrPower.ChartAreas[0].AxisY.ScaleView.Size * 0.001d))
                        {
                            // 最大値がSizeの0.1%以内なら最大値を使う
                            chrPower.ChartAreas[0].AxisY.ScaleView.Size = chrPower.ChartAreas[0].AxisY.Maximum;
                        }

                        // Tick spacing is recomputed from the new visible minimum and maximum. The
                        // two calls that follow act on chrPower with that new interval.
                        chrPower.ChartAreas[0].AxisY.Interval = chrPower.GetInterval(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum
                                                                                    ,chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum);

                        chrPower.SetIntervalOffset();
                        chrPower.SetSmallScrollMinSize(chrPower.ChartAreas[0]);

                        // HiカーソルがGraphAreaに入っていない場
                        if (Math.Round(chrPower.ChartAreas[0].AxisY.Maximum, 3, MidpointRounding.AwayFromZero) <= Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Size, 3, MidpointRounding.AwayFromZero)&&
                            m_dCurHHiValue > Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero))
                        {
                            // 上
                            SetCursorLocation(Convert.ToDecimal(m_dCurVValue),
                                              Convert.ToDecimal(Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero)),
                                              pnlLinePowerHi,
                                              false);

                            // After the Hi cursor has been pinned to the rounded top of the view,
                            // the Lo cursor is moved to the same spot when the stored Lo value is
                            // above the stored Hi value.
                            if (m_dCurHLoValue > m_dCurHHiValue)
                            {
                                // 下
                                SetCursorLocation(Convert.ToDecimal(m_dCurVValue),
                                                  Convert.ToDecimal(Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero)),
                                                  pnlLinePowerLo,
                                                  false);
                            }

                        }

                    }

                }
            }
            else //縮小
            {
                // X zoom-out widens the view toward the full time range held in m_decMaxTime.
                if (targetAxis == enXorY.X)
                {
                    var position = chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    // The view widens only while it is narrower than m_decMaxTime. Each step
                    // divides the size by 0.9, so 9 becomes 10, and the result is rounded to three
                    // decimals.
                    if (position < Convert.ToDouble(m_decMaxTime))
                    {
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = chrPower.ChartAreas[0].AxisX.ScaleView.Size / 0.90d;
                        //丸め
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = Math.Round(chrPower.ChartAreas[0].AxisX.ScaleView.Size, 3, MidpointRounding.AwayFromZero);
                        // If widening pushed the right edge past m_decMaxTime, the view scrolls
                        // back so that it ends exactly there. For example, with a maximum time of
                        // 60 and a size of 20, the view scrolls to position 40.
                        if (chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum > Convert.ToDouble(m_decMaxTime))
                        {
                            chrPower.ChartAreas[0].AxisX.ScaleView.Scroll(Convert.ToDouble(m_decMaxTime) - chrPower.ChartAreas[0].AxisX.ScaleView.Size);
                        }

                    }
                    else
                    {
                        // A view that already covers m_decMaxTime or more is set to exactly that
                        // width.
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = Convert.ToDouble(m_decMaxTime);
                    }

                    // A negative difference means the visible width exceeds the axis Maximum. In
                    // that case the view is restarted at the axis Minimum at full width.
                    double visiblePositon = chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    double mxAddminRange = chrPower.ChartAreas[0].AxisX.Maximum - visiblePositon;
                    if (mxAddminRange < 0)
                    {
                        mxAddminRange = chrPower.ChartAreas[0].AxisX.Minimum;
                        chrPower.ChartAreas[0].AxisX.ScaleView.Position = mxAddminRange;
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = Convert.ToDouble(m_decMaxTime);
                    }

                    // Both size and position are copied so the status chart shows the same time
                    // window as the power chart.
                    chrStatus.ChartAreas[0].AxisX.ScaleView.Size = chrPower.ChartAreas[0].AxisX.ScaleView.Size;
                    chrStatus.ChartAreas[0].AxisX.ScaleView.Position = chrPower.ChartAreas[0].AxisX.ScaleView.Position;
                }
                else
                {
                    // The axis Maximum is captured first and is used later as the ceiling for the
                    // top of the view.
                    double maxViewMaximum = chrPower.ChartAreas[0].AxisY.Maximum;
                    // Y zoom-out has no upper-limit check before widening. For example, 90 / 0.9
                    // gives 100.
                    chrPower.ChartAreas[0].AxisY.ScaleView.Size = chrPower.ChartAreas[0].AxisY.ScaleView.Size / 0.90d;
                    //丸め
                    chrPower.ChartAreas[0].AxisY.ScaleView.Size = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Size, 3, MidpointRounding.AwayFromZero);
                    if (Math.Abs(chrPower.ChartAreas[0].AxisY.ScaleView.Size - chrPower.ChartAreas[0].AxisY.Maximum) <= Math.Min(1, chrPower.ChartAreas[0].AxisY.ScaleView.Size * 0.001d))
                    {
                        // 最大値がSizeの0.1%以内なら最大値を使う
                        chrPower.ChartAreas[0].AxisY.ScaleView.Size = chrPower.ChartAreas[0].AxisY.Maximum;
                    }

                    // When the view is wider than the axis, it starts at the axis Minimum.
                    // Otherwise, if its top now passes the old Maximum, it scrolls down so the top
                    // lines up with that Maximum.
                    double visiblePositon = chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                    double mxAddminRange = chrPower.ChartAreas[0].AxisY.Maximum - visiblePositon;
                    if (mxAddminRange < 0)
                    {
                        mxAddminRange = chrPower.ChartAreas[0].AxisY.Minimum;
                        chrPower.ChartAreas[0].AxisY.ScaleView.Position = mxAddminRange;
                    }
                    else if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum > maxViewMaximum)
                    {
                        chrPower.ChartAreas[0].AxisY.ScaleView.Scroll(maxViewMaximum - chrPower.ChartAreas[0].AxisY.ScaleView.Size);
                    }

                    // The Y interval is recomputed for the widened range, in the same way as for
                    // zoom-in.
                    chrPower.ChartAreas[0].AxisY.Interval = chrPower.GetInterval(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum
                                                                                ,chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                    chrPower.SetIntervalOffset();
                    chrPower.SetSmallScrollMinSize(chrPower.ChartAreas[0]);

                }

            }

            // Every zoom path ends here: label style, Hi/Lo positions and selection overlays are
            // redrawn, then both charts and the four cursor panels are refreshed.
            drwChart_LabelStyle();

            setHiLoPosition(chrPower);

            drawSelectingPower();
            drawSelectingStatus(false);

            chrPower.Refresh();
            chrStatus.Refresh();

            pnlLinePowerLo.Refresh();
            pnlLinePowerHi.Refresh();
            pnlLinePowerV.Refresh();
            pnlLinePowerV2.Refresh();

            // Cursor circles are drawn only when the vertical cursor is visible. Otherwise the
            // power circle and only the first status circle are cleared by name.
            if (pnlLinePowerV.Visible)
            {
                drawPowerCapacityCircle();
                drawStatusCircle();
            }
            else
            {
                clrCircle(m_picCirclePower.Name);
                clrCircle(m_picCircleStatus[0].Name);
            }

        }

        private void tsbDisplayState_Click(object sender, EventArgs e)
        {
            // Nothing is reset while MainForm.m_bAnotherFormChkErr is set.
            if (MainForm.m_bAnotherFormChkErr) { return; }

            //X軸元に戻す
            chrPower.ChartAreas[0].AxisX.ScaleView.Size = m_dMaxAxisXSize;
            // Both axes return to their stored full sizes (m_dMaxAxisXSize and
            // m_dMaxPowerAxisYSize) with the view starting at 0.
            chrPower.ChartAreas[0].AxisX.ScaleView.Position = 0;

            //Y軸元に戻す
            chrPower.ChartAreas[0].AxisY.ScaleView.Size = m_dMaxPowerAxisYSize;
            chrPower.ChartAreas[0].AxisY.ScaleView.Position = 0;

            // The Y interval must be recomputed for the restored range before the offset and
            // scroll sizes are set.
            chrPower.ChartAreas[0].AxisY.Interval = chrPower.GetInterval(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum
                                                                        ,chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
            chrPower.SetIntervalOffset();
            chrPower.SetSmallScrollMinSize(chrPower.ChartAreas[0]);

            // The status chart's X axis gets the same full width and start, so the two charts stay
            // aligned.
            chrStatus.ChartAreas[0].AxisX.ScaleView.Size = m_dMaxAxisXSize;
            chrStatus.ChartAreas[0].AxisX.ScaleView.Position = 0;
            chrStatus.SetIntervalOffset();

            //カーソル縦線の移動
            m_dCurrentX = 0;
            // Both cursor kinds are marked active. The vertical and Lo cursors go to 0, and the Hi
            // cursor goes to the top of the restored Y view, whose value is its Size because the
            // position is 0.
            m_bVCur = true;
            m_bHCur = true;
            SetCursorLocation(0, 0, pnlLinePowerV, false);

            //カーソル横線の移動
            SetCursorLocation(0, 0, pnlLinePowerLo, false);

            //カーソル横線の移動
            SetCursorLocation(0, decimal.Parse(chrPower.ChartAreas[0].AxisY.ScaleView.Size.ToString()), pnlLinePowerHi, false);

            //チャートの再描画
            drwChart();

            // After drwChart, the same redraw sequence as after a zoom is applied.
            setHiLoPosition(chrPower);
            drawSelectingPower();
            drawSelectingStatus(false);

            chrPower.Refresh();
            chrStatus.Refresh();

            pnlLinePowerLo.Refresh();
            pnlLinePowerHi.Refresh();
            pnlLinePowerV.Refresh();
            pnlLinePowerV2.Refresh();

            if (pnlLinePowerV.Visible)
            {
                drawPowerCapacityCircle();
                drawStatusCircle();
            }
            else
            {
                clrCircle(m_picCirclePower.Name);
                clrCircle(m_picCircleStatus[0].Name);
            }

        }

        private void chkFile_CheckedChanged(object sender, EventArgs e)
        {
            // Any file check-box change redraws the chart so that checked files are shown or
            // hidden.
            drwChart();

        }


        /// <summary>
        /// ファイル選択画面の呼出し処理
        /// </summary>
        /// <history>
        /// Version   Date      Author      Comments
        /// 5.2.0     2013/11/19            新規作成
        /// </history>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // The dialog is not opened while MainForm.m_bAnotherFormChkErr is set.
            if (MainForm.m_bAnotherFormChkErr) { return; }

            OpenFileDialog ofdFileSelect = new OpenFileDialog();

            ofdFileSelect.FileName = "";
            ofdFileSelect.InitialDirectory = "";
            // The filter and title text come from message tables indexed by the language number
            // parsed from MainForm.m_sLanguage.
            ofdFileSelect.Filter = Message.I120_003[int.Parse(MainForm.m_sLanguage)];
            ofdFileSelect.FilterIndex = 1;
            ofdFileSelect.Title = Message.I120_001[int.Parse(MainForm.m_sLanguage)];

            if (ofdFileSelect.ShowDialog() == DialogResult.OK)
            {
                // 5つの表示枠
                int iRowSelec = 0;

                // When the sender has the same runtime type as btnOpenFile01, the target row comes
                // from its Tag. Otherwise it is the first row with an empty file name, and it
                // stays 0 if none of the five is empty.
                if (sender.GetType() == btnOpenFile01.GetType())
                {
                    iRowSelec = int.Parse(((Button)sender).Tag.ToString());
                }
                else
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (m_ListFileName[i].Text == "")
                        {
                            iRowSelec = i;
                            break;
                        }

                    }

                }

                //既にある同一ファイルを排除
                for (int i = 0; i < 5; i++)
                {
                    // The target row is skipped, so choosing the same file again for the same row
                    // is not treated as a duplicate; a path already held by any other row is
                    // rejected.
                    if (i != iRowSelec)
                    {
                        if (ofdFileSelect.FileName == comFuncUI.SetIfEmpty(ref m_ListFullFileName[i], ""))
                        {
                            MessageBox.Show(this
                                            , Message.E000_001[int.Parse(m_sLanguage)]
                                            , Message.E[int.Parse(m_sLanguage)]
                                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }

                }

                //結果ファイルが開かれているとき、同じファイルだったらNG
                if (m_iFileReadFLG.Equals(1)
                    && ofdFileSelect.FileName.Equals(m_sResultFileName))
                {
                    // A file is also rejected when a result file is open (m_iFileReadFLG is 1) and
                    // the chosen path equals m_sResultFileName.
                    MessageBox.Show(this
                                    , Message.E000_001[int.Parse(m_sLanguage)]
                                    , Message.E[int.Parse(m_sLanguage)]
                                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Clone copies only the column structure of m_dtblResult_UnitResist and no rows,
                // so the CSV is read into the expected schema.
                DataTable dtblTmpResult = m_dtblResult_UnitResist.Clone();

                //ファイル検索
                if (!comFuncUI.SetCSV2Table(ofdFileSelect.FileName, ref dtblTmpResult))
                {
                        // A parse failure shows a wrong-file-type error naming the unit-resist
                        // result type.
                        MessageBox.Show(this
                                        , string.Format(Message.E000_002[int.Parse(m_sLanguage)], CALF051.UNITRESIST[int.Parse(m_sLanguage)])
                                        , Message.E[int.Parse(m_sLanguage)]
                                        , MessageBoxButtons.OK, MessageBoxIcon.Error);

                 return;

                }

                //ファイルが空かチェック
                if (dtblTmpResult.Rows.Count == 0)
                {
                    // A file that parses but has no rows gets its own error.
                    MessageBox.Show(this
                            , Message.E000_004[int.Parse(m_sLanguage)]
                            , Message.E[int.Parse(m_sLanguage)]
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }

                //意図した結果ファイルかチェック
                if (!dtblTmpResult.Rows[0][0].ToString().Equals(120.ToString()))
                {
                    // The first cell of the first row must read "120" to mark a result of this
                    // test. Any other value gets the same error as a parse failure.
                    MessageBox.Show(this
                                    , string.Format(Message.E000_002[int.Parse(m_sLanguage)], CALF051.UNITRESIST[int.Parse(m_sLanguage)])
                                    , Message.E[int.Parse(m_sLanguage)]
                                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }

                //テーブル名に取得したファイル名のセット
                dtblTmpResult.TableName = Path.GetFileName(ofdFileSelect.FileName);
                // The table is named after the file name without its directory and is stored in
                // the row's slot before OpenFile uses the row.
                m_ListDataTableCSV[iRowSelec] = dtblTmpResult;

                // OpenFile receives the row index and the full path.
                OpenFile(iRowSelec, ofdFileSelect.FileName);

            }

        }


        /// <summary>
        /// 色の描画
        /// </summary>
        /// <param name="sender">元コントロール</param>
        /// <param name="e">イベントデータ</param>
        private void cmbColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Each item is drawn by hand: the item at e.Index is cast to Color, and a square
            // swatch is drawn 1 px inside the bounds. For example, a 16 px row height gives a
            // 13x13 square at X+1, Y+1.
            e.DrawBackground();
            ComboBox cboBox = sender as ComboBox;
            Color myColor = (Color)cboBox.Items[e.Index];
            int size = e.Bounds.Height - 3;
            Rectangle rect = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, size, size);

            //四角形の描画
            using (SolidBrush brush = new SolidBrush(myColor))
            {
                e.Graphics.FillRectangle(brush, rect);
            }

            //補色枠の描画
            Color contrastColor = GetComplementaryColor(myColor);
            Pen pen = new Pen(contrastColor);
            e.Graphics.DrawRectangle(pen, rect);

            //文字の描画
            string text = myColor.Name;
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                float y = (e.Bounds.Height - e.Graphics.MeasureString(text, cboBox.Font).Height) / 2;
                e.Graphics.DrawString("", cboBox.Font, brush, e.Bounds.X + size + 1, e.Bounds.Y + y);
            }

            e.DrawFocusRectangle();

        }

        private Color GetComplementaryColor(Color color)
        {
            // Each channel is inverted as 255 minus its value, for example (255,128,0) becomes
            // (0,127,255). FromArgb with three arguments returns an opaque color.
            byte r = (byte)(0xFF - color.R);
            byte g = (byte)(0xFF - color.G);
            byte b = (byte)(0xFF - color.B);

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// 色の描画
        /// </summary>
        /// <param name="sender">元コントロール</param>
        /// <param name="e">イベントデータ</param>
        private void cmbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing a row color redraws the chart with the new colors.
            drwChart();
            return;
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The row to delete comes from the button's Tag.
            int iIndex = int.Parse(((Button)sender).Tag.ToString());

            m_ListFileName[iIndex].Text = "";
            m_ListFullFileName[iIndex] = "";

            // When the deleted row is the last counted row, it is only cleared and disabled. It
            // stays visible and m_iRowNum is unchanged.
            if (iIndex>= m_iRowNum - 1)
            {
                m_ListCheckBox[iIndex].Enabled = false;
                m_ListCheckBox[iIndex].Checked = false;
                m_ListBtnDelete[iIndex].Enabled = false;
                m_ListDataTableCSV[iIndex] = null;

            }
            else
            {
                // Otherwise the name, path and table of every later row move up one slot. The last
                // counted row keeps its old values until it is cleared below.
                for (int i = iIndex; i < m_iRowNum - 1; i++)
                {
                    m_ListFileName[i].Text = m_ListFileName[i+1].Text;
                    m_ListFullFileName[i] = m_ListFullFileName[i + 1];
                    m_ListDataTableCSV[i] = m_ListDataTableCSV[i + 1];
                }

                // The last row is hidden and the count drops when fewer than five rows are counted
                // or that row is empty. With five filled rows, the count stays 5 and the last row
                // is cleared further down as an empty slot.
                if (m_iRowNum < 5 || m_ListFileName[m_iRowNum-1].Text == "")
                {
                    m_ListCheckBox[m_iRowNum-1].Visible = false;
                    m_ListCheckBox[m_iRowNum-1].Enabled = false;
                    m_ListFullFileName[m_iRowNum-1] = "";
                    m_ListFileName[m_iRowNum-1].Text = "";
                    m_ListFileName[m_iRowNum-1].Visible = false;
                    m_ListBtnFileName[m_iRowNum-1].Visible = false;
                    m_ListPanelColor[m_iRowNum-1].Visible = false;
                    m_ListBtnDelete[m_iRowNum-1].Visible = false;
                    m_ListBtnDelete[m_iRowNum-1].Enabled = false;
                    m_ListDataTableCSV[m_iRowNum - 1] = null;

                    m_iRowNum -= 1;

                }

                // 再描画
                m_bChartDrowOK = false;
                //Checkboxの付きを再設定
                for (int i = iIndex; i < m_iRowNum - 1; i++)
                {
                    // ファイルチェックON
                    m_ListCheckBox[i].Checked = m_ListCheckBox[i + 1].Checked;

                    // 色
                    m_ListPanelColor[i].BackColor = m_ListPanelColor[i + 1].BackColor;

                    // ×ボタン
                    m_ListBtnDelete[i].Enabled = m_ListBtnDelete[i + 1].Enabled;

                }

                // m_bChartDrowOK is false while the check state, color and delete-button state are
                // copied up from the next row, and is set back to true afterwards.
                m_bChartDrowOK = true;


                // 最終行内容削除
                m_ListFileName[m_iRowNum-1].Text = "";    // ファイル名
                // The now-redundant last row loses its path and its check box is disabled and
                // unchecked.
                m_ListFullFileName[m_iRowNum-1] = "";   // パス
                m_ListCheckBox[m_iRowNum-1].Enabled = false;  // ファイルチェックON
                m_ListCheckBox[m_iRowNum - 1].Checked = false;  // ファイルチェックON

                // 色かぶらないようにNEXT
                // 色
                foreach (Color tmpColor in m_DefaultColorFromFile)
                {
                    // The first color in m_DefaultColorFromFile that rows 0 to m_iRowNum-2 do not
                    // use is given to the last row. If every color is taken, that row keeps its
                    // current color.
                    bool bAdd = false;
                    for (int i = 0; i < m_iRowNum-1; i++)
                    {
                        if (tmpColor.Equals(m_ListPanelColor[i].BackColor))
                        {
                            bAdd = true;
                            break;
                        }
                    }

                    if (!bAdd)
                    {
                        m_ListPanelColor[m_iRowNum - 1].BackColor = tmpColor;    // 一番上の行の色
                        break;
                    }

                }

                // ×ボタン
                m_ListBtnDelete[m_iRowNum-1].Enabled = false;

            }

            // The overlay button is enabled after any delete, whichever branch ran.
            tsbOverlayDisplay.Enabled = true;

        }


        private void pnlChart_MouseDown(object sender, MouseEventArgs e)
        {
            Panel pnlBase = (Panel)sender;
            // A right click opens the cursor menu at the click point, relative to the clicked
            // panel.
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point(e.X, e.Y);
                cmsCursorPower.Show(pnlBase, p);

            }

        }

        private void cmsCursor_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var menu = (ContextMenuStrip)sender;
            // SourceControl tells which panel opened the menu. ChartDisplay and ChartHide use it
            // to decide which chart to change.
            var panel = (Panel)menu.SourceControl;
            bool bVisible = true;

            switch (e.ClickedItem.Name)
            {
                case "AvePowerDisplay":
                    m_bAvePowerDisplay = true;
                    drwChart();
                    break;
                case "VCursorDisplay":
                    // The vertical cursor lines are shown only if at least one chart is visible,
                    // but m_bVCur becomes true either way.
                    if (chrPower.Visible || chrStatus.Visible)
                    {
                        pnlLinePowerV.Visible = true;
                        pnlLinePowerV2.Visible = true;
                    }
                    else
                    {
                        pnlLinePowerV.Visible = false;
                        pnlLinePowerV2.Visible = false;
                    }
                    m_bVCur = true;
                    break;
                case "HCursorDisplay":
                    pnlLinePowerLo.Visible = true;
                    pnlLinePowerHi.Visible = true;
                    lblPowerLo.Visible = true;
                    lblPowerHi.Visible = true;
                    m_bHCur = true;
                    break;
                case "AvePowerHide":
                    m_bAvePowerDisplay = false;
                    drwChart();
                    break;
                // Hiding the vertical cursor also hides the power circle and status circles 0 to
                // 15.
                case "VCursorHide":
                    pnlLinePowerV.Visible = false;
                    pnlLinePowerV2.Visible = false;
                    m_bVCur = false;

                    m_picCirclePower.Visible = false;
                    for (int i = 0; i < 16; i++)
                    {
                        m_picCircleStatus[i].Visible = false;
                    }
                    break;
                case "HCursorHide":
                    pnlLinePowerLo.Visible = false;
                    pnlLinePowerHi.Visible = false;
                    lblPowerLo.Visible = false;
                    lblPowerHi.Visible = false;
                    m_bHCur = false;
                    break;
                // Showing a chart brings back the horizontal cursors only if they were enabled
                // (m_bHCur). Hiding a chart always hides them.
                case "ChartDisplay":
                    bVisible = true;
                    pnlLinePowerLo.Visible = m_bHCur;
                    pnlLinePowerHi.Visible = m_bHCur;
                    break;
                case "ChartHide":
                    bVisible = false;
                    pnlLinePowerLo.Visible = false;
                    pnlLinePowerHi.Visible = false;
                    break;
            }

            // The visibility choice applies to chrPower when the menu came from pnlPower, and to
            // chrStatus for any other panel.
            if (e.ClickedItem.Name == "ChartDisplay" || e.ClickedItem.Name == "ChartHide")
            {
                if (panel.Name == pnlPower.Name)
                {
                    chrPower.Visible = bVisible;
                }
                else
                {
                    chrStatus.Visible = bVisible;
                }

            }
            // Every menu choice ends with a full redraw. Unlike the zoom path, the circles are
            // drawn here without checking whether the vertical cursor is visible.
            setHiLoPosition(chrPower);
            drawSelectingPower();
            drawSelectingStatus(false);
            drawPowerCapacityCircle();
            drawStatusCircle();
            chrPower.Refresh();
            chrStatus.Refresh();
            pnlLinePowerLo.Refresh();
            pnlLinePowerHi.Refresh();
            pnlLinePowerV.Refresh();
            pnlLinePowerV2.Refresh();

        }

        private void cmsChart_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var menu = (ContextMenuStrip)sender;
            bool bDisplay = true;

            switch (e.ClickedItem.Name)
            {
                case "ChartDisplay":
                    bDisplay = true;
                    break;
                case "ChartHide":
                    bDisplay = false;
                    break;
            }

            // m_iSelectLine is used as a one-based row number. An item name other than the two
            // chart items leaves bDisplay true, so that row's box is checked.
            m_ListCheckBox[m_iSelectLine-1].Checked = bDisplay;

        }

        /// <summary>
        /// Taking the scroll bar sets m_bScroll and clears all three cursor-drag flags, so any
        /// cursor drag in progress ends.
        /// </summary>
        private void chart_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            //ドラッグ開始
            m_bScroll = true;

            // カーソル移動中フラグをFalse
            m_bCurHDraggingLo = false;
            m_bCurHDraggingHi = false;
            m_bCurVDragging = false;
        }

    }
}
