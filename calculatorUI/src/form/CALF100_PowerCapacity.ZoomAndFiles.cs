/*
 * Handles the power-capacity screen's chart zooming, range reset, file list and chart context
 * menus. The file list has up to five rows of CSV files, kept in parallel lists of labels, full
 * paths, tables, checkboxes, colour panels and delete buttons. Opening, deleting or reordering a
 * file updates every list at the same index. Changes to zoom, reset or cursors follow the same
 * order: adjust the ScaleView of chrPower, copy the X view to chrStatus, reposition the Hi/Lo
 * cursors, redraw selections, refresh the charts and cursor panels, then draw or clear the cursor
 * circles. Two shared groups of state tie the handlers together: the cursor flags m_bVCur/m_bHCur
 * and the drag flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using calculatorDLL;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

using System.Data.SQLite;
using System.Text.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Windows.Forms.DataVisualization.Charting;
using Calculator.Vidar;
using System.Runtime.CompilerServices;
using System.Windows.Forms.VisualStyles;
using System.Text.Encodings.Web;

namespace calculatorUI.form
{
    public partial class CALF100_PowerCapacity : common.MdiTopForm
    {
        #region Chart操作処理
        /// <summary>
        /// Chart画面的に拡大縮小する
        /// </summary>
        /// <param name="targetAxis"></param>
        /// <param name="zoom"></param>
        void chart_Zoom(enXorY targetAxis, enZoom zoom)
        {
            // 拡大(表示が100%以下にはならない、絶対値が小さくならない)
            if (zoom == enZoom.Magnificant)
            {
                // Zooming in shrinks the view by 10% per call. The X axis only zooms while its
                // visible span is over 0.005, and the Y axis only while its span is over 1, so
                // repeated presses stop at those widths.
                if (targetAxis == enXorY.X)
                {
                    // x軸の場合
                    if (chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum > 0.005)
                    {
                        // For example, a size of 10.0 becomes 9.0. chrStatus gets the same X size
                        // so both charts always cover the same time span.
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size *= 0.9;
                        chrStatus.ChartAreas[0].AxisX.ScaleView.Size = chrPower.ChartAreas[0].AxisX.ScaleView.Size;
                    }
                }
                else
                {
                    // y軸の場合
                    if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum > 1)
                    {
                        // The size is rounded to 3 decimals after scaling. For example, 55.5 * 0.9
                        // = 49.95.
                        chrPower.ChartAreas[0].AxisY.ScaleView.Size *= 0.9;
                        chrPower.ChartAreas[0].AxisY.ScaleView.Size = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Size, 3, MidpointRounding.AwayFromZero);

                        // 最小値が1以下の場合、0.01None単位にしている関係上、最大値から引くと切り捨ての関係で表示位置が
                        // 最大値より大きくなってしまう。その為、1以下の場合は最大値を拡大の上限とする
                        if (chrPower.ChartAreas[0].AxisY.Maximum > 1 && Math.Abs(chrPower.ChartAreas[0].AxisY.ScaleView.Size - chrPower.ChartAreas[0].AxisY.Maximum) <= 1)
                        {
                            // When the new size is within 1 of an axis maximum above 1, it snaps
                            // to that maximum. For example, with Maximum 100, a size of 99.5
                            // becomes 100.
                            chrPower.ChartAreas[0].AxisY.ScaleView.Size = chrPower.ChartAreas[0].AxisY.Maximum;
                        }
                        // Every Y size change in this method and in the reset button is followed
                        // by the same three chart calls in this order. The interval comes from the
                        // visible range, then the offset and scroll minimum are set from it.
                        chrPower.ChartAreas[0].AxisY.Interval = chrPower.GetInterval(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                        chrPower.SetIntervalOffset();
                        chrPower.SetSmallScrollMinSize(chrPower.ChartAreas[0]);
                        // Applies only when the view covers the whole Y axis (rounded maximum <=
                        // rounded size) and the Hi cursor value lies above the rounded view top.
                        // The horizontal cursor is then pulled down to that top, keeping
                        // m_dCurVValue as its other coordinate.
                        if (Math.Round(chrPower.ChartAreas[0].AxisY.Maximum, 3, MidpointRounding.AwayFromZero) <= Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Size, 3) &&
                            m_dCurHHiValue > Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero))
                        {
                            SetCursorLocation(Convert.ToDecimal(m_dCurVValue), Convert.ToDecimal(Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero)), pnlLinePowerHi, false);
                            // Compares the Lo and Hi values as they stand after the first
                            // SetCursorLocation call. If Lo is still above Hi, Lo is placed at the
                            // same view top.
                            if (m_dCurHLoValue > m_dCurHHiValue)
                            {
                                SetCursorLocation(Convert.ToDecimal(m_dCurVValue), Convert.ToDecimal(Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum, 3, MidpointRounding.AwayFromZero)), pnlLinePowerLo, false);
                            }
                        }
                    }
                }
            }
            // 縮小(表示が1ピクセル以下、最大値を超えない)
            else
            {
                // Used only when zooming out. dChartAreasY keeps the Y axis maximum from before
                // resizing. dRange is the visible span after resizing. dAxis is the axis maximum
                // minus that span, and a negative value means the view is wider than the axis.
                double dChartAreasY;
                double dAxis;
                double dRange;

                // On X, the view only grows while its span is below m_decMaxTime. Once it reaches
                // that, the size is set to m_decMaxTime instead.
                if (targetAxis == enXorY.X)
                {
                    // x軸の場合
                    if (chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum < (System.Double)m_decMaxTime)
                    {
                        // Dividing by 0.9 undoes one zoom-in step. For example, 9.0 becomes 10.0,
                        // rounded to 3 decimals.
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size /= 0.9;
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = Math.Round(chrPower.ChartAreas[0].AxisX.ScaleView.Size, 3, MidpointRounding.AwayFromZero);

                        //  最大値を超える場合
                        if (chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum > (System.Double)m_decMaxTime)
                        {
                            // Moves the view back so it ends at m_decMaxTime. For example, with
                            // max 60, size 20 and position 45, the top would be 65, so the view
                            // scrolls to position 40.
                            chrPower.ChartAreas[0].AxisX.ScaleView.Scroll((System.Double)m_decMaxTime - chrPower.ChartAreas[0].AxisX.ScaleView.Size);
                        }
                    }
                    else
                    {
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = (System.Double)m_decMaxTime;
                    }

                    // Checks that the grown view still fits inside the axis. If the span exceeds
                    // AxisX.Maximum, the view is pinned to the axis minimum and set to the full
                    // m_decMaxTime.
                    dRange = chrPower.ChartAreas[0].AxisX.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    dAxis = chrPower.ChartAreas[0].AxisX.Maximum - dRange;
                    if (dAxis < 0)
                    {
                        dAxis = chrPower.ChartAreas[0].AxisX.Minimum;
                        chrPower.ChartAreas[0].AxisX.ScaleView.Position = dAxis;
                        chrPower.ChartAreas[0].AxisX.ScaleView.Size = (System.Double)m_decMaxTime;
                    }

                    // The status chart copies both size and position, so its X view stays aligned
                    // with the power chart. Its Y axis is left unchanged.
                    chrStatus.ChartAreas[0].AxisX.ScaleView.Size = chrPower.ChartAreas[0].AxisX.ScaleView.Size;
                    chrStatus.ChartAreas[0].AxisX.ScaleView.Position = chrPower.ChartAreas[0].AxisX.ScaleView.Position;
                }
                else
                {
                    // Saved before resizing because it is the upper limit used by the scroll
                    // correction below.
                    dChartAreasY = chrPower.ChartAreas[0].AxisY.Maximum;
                    // y軸の場合
                    chrPower.ChartAreas[0].AxisY.ScaleView.Size /= 0.9;
                    // Unlike X, the Y view grows before any bound check. For example, 45 / 0.9 =
                    // 50. The snap, minimum and scroll corrections that follow keep it within the
                    // axis.
                    chrPower.ChartAreas[0].AxisY.ScaleView.Size = Math.Round(chrPower.ChartAreas[0].AxisY.ScaleView.Size, 3, MidpointRounding.AwayFromZero);

                    // 最小値が1以下の場合、0.01None単位にしている関係上、最大値から引くと切り捨ての関係で表示位置が
                    // 最大値より大きくなってしまう。その為、1以下の場合は最大値を拡大の上限とする
                    if (chrPower.ChartAreas[0].AxisY.Maximum > 1 && Math.Abs(chrPower.ChartAreas[0].AxisY.ScaleView.Size - chrPower.ChartAreas[0].AxisY.Maximum) <= 1)
                    {
                        chrPower.ChartAreas[0].AxisY.ScaleView.Size = chrPower.ChartAreas[0].AxisY.Maximum;
                    }

                    // A negative dAxis means the view is taller than the axis range, so it is
                    // positioned at AxisY.Minimum.
                    dRange = chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum - chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                    dAxis = chrPower.ChartAreas[0].AxisY.Maximum - dRange;
                    if (dAxis < 0)
                    {
                        dAxis = chrPower.ChartAreas[0].AxisY.Minimum;
                        chrPower.ChartAreas[0].AxisY.ScaleView.Position = dAxis;
                    }
                    //  最大値を超える場合
                    else if (chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum > (System.Double)dChartAreasY)
                    {
                        // If the view top is above the saved axis maximum, the view is scrolled to
                        // end at that maximum.
                        chrPower.ChartAreas[0].AxisY.ScaleView.Scroll((double)dChartAreasY - chrPower.ChartAreas[0].AxisY.ScaleView.Size);
                    }

                    // Recomputes the tick interval for the new visible Y range, the same way as
                    // the zoom-in branch.
                    chrPower.ChartAreas[0].AxisY.Interval = chrPower.GetInterval(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                    chrPower.SetIntervalOffset();
                    chrPower.SetSmallScrollMinSize(chrPower.ChartAreas[0]);
                }
            }
            // Both axes and both directions end with this redraw sequence. The Hi/Lo cursors are
            // placed from chrPower's current view before the charts refresh.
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
            // The circles are drawn only while the vertical cursor panel is visible. Otherwise
            // clrCircle is called with the names of the power circle and the first status circle.
            if (pnlLinePowerV.Visible == true)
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
        #endregion

        #region Button押下処理
        /// <summary>
        /// 「レンジ調整」ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDisplayState_Click(object sender, EventArgs e)
        {
            // Does nothing while MainForm.m_bAnotherFormChkErr is set. btnOpenFile_Click uses the
            // same guard.
            if (MainForm.m_bAnotherFormChkErr == true)
            {
                return;
            }

            // Restores both charts to their full stored sizes from position 0. chrStatus only has
            // its X axis reset.
            chrPower.ChartAreas[0].AxisX.ScaleView.Size = m_dMaxAxisXSize;
            chrPower.ChartAreas[0].AxisX.ScaleView.Position = 0;
            chrPower.ChartAreas[0].AxisY.ScaleView.Size = m_dMaxPowerAxisYSize;
            chrPower.ChartAreas[0].AxisY.ScaleView.Position = 0;
            chrPower.ChartAreas[0].AxisY.Interval = chrPower.GetInterval(chrPower.ChartAreas[0].AxisY.ScaleView.ViewMinimum, chrPower.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
            chrPower.SetIntervalOffset();
            chrPower.SetSmallScrollMinSize(chrPower.ChartAreas[0]);

            chrStatus.ChartAreas[0].AxisX.ScaleView.Size = m_dMaxAxisXSize;
            chrStatus.ChartAreas[0].AxisX.ScaleView.Position = 0;
            chrStatus.SetIntervalOffset();

            // カーソル位置を初期化
            m_dCurrentX = 0;
            // Re-enables both cursor kinds. The V and Lo cursors go to 0, and Hi goes to the Y
            // view size, which is the view top because the position is now 0.
            m_bVCur = true;
            m_bHCur = true;
            SetCursorLocation(0, 0, pnlLinePowerV, false);
            SetCursorLocation(0, 0, pnlLinePowerLo, false);
            SetCursorLocation(0, decimal.Parse(chrPower.ChartAreas[0].AxisY.ScaleView.Size.ToString()), pnlLinePowerHi, false);

            // 再描画
            drwChart();
            // Follows the same post-view sequence as chart_Zoom, after drwChart has redrawn the
            // chart data.
            setHiLoPosition(chrPower);
            drawSelectingPower();
            drawSelectingStatus(false);
            chrPower.Refresh();
            chrStatus.Refresh();
            pnlLinePowerLo.Refresh();
            pnlLinePowerHi.Refresh();
            pnlLinePowerV.Refresh();
            pnlLinePowerV2.Refresh();
            if (pnlLinePowerV.Visible == true)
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

        #region チェックボタン変更
        /// <summary>
        /// ファイル一覧のチェック変更時のグラフ描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFile_CheckedChanged(object sender, EventArgs e)
        {
            // Any checkbox change redraws the whole chart from the current list state.
            // cmsChart_ItemClicked relies on this by setting Checked.
            drwChart();
        }
        #endregion



        /// <summary>
        /// 参照ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            if (MainForm.m_bAnotherFormChkErr == true)
            {
                return;
            }

            // The filter and title strings are chosen by indexing the message arrays with the
            // language setting parsed as an integer.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.InitialDirectory = "";
            ofd.Filter = calculatorUI.lib.libUI.Message.I100_003[int.Parse(MainForm.m_sLanguage)];
            ofd.FilterIndex = 1;
            ofd.Title = calculatorUI.lib.libUI.Message.I100_001[int.Parse(MainForm.m_sLanguage)];
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                int iRowNumber = 0;
                DataTable tblRead;

                // A sender of the same runtime type as btnOpenFile01 gives its row through Tag.
                // Any other sender, such as a menu item, takes the first row whose file label is
                // empty. If all five labels are filled, iRowNumber stays 0 and row 0 is replaced.
                if (sender.GetType() == btnOpenFile01.GetType())
                {
                    // Buttonが直接押下された時
                    iRowNumber = int.Parse(((Button)sender).Tag.ToString());
                }
                else
                {
                    // メニューバーから選択された時
                    for (int i = 0; i < 5; i++)
                    {
                        if (m_ListFileName[i].Text == "")
                        {
                            iRowNumber = i;
                            break;
                        }
                    }
                }

                // 同じファイルを読み込まない
                for (int j = 0; j < 5; j++)
                {
                    // Refuses a path already held by another row, using exact string equality on
                    // the full path. The row being replaced is skipped, so reopening the same file
                    // into the same row is allowed.
                    if (j != iRowNumber && ofd.FileName == comFuncUI.SetIfEmpty(ref m_ListFullFileName[j], ""))
                    {
                        MessageBox.Show(this, lib.libUI.Message.E000_001[int.Parse(m_sLanguage)],
                            lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // Powertで計算した結果データは読み込まない
                if ((m_iFileReadFLG == 1) && (ofd.FileName.Equals(m_sResultFileName)))
                {
                    MessageBox.Show(this, lib.libUI.Message.E000_001[int.Parse(m_sLanguage)],
                        lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // power capacity table形式チェック
                tblRead = m_dtblResult_PowerCapacity.Clone();
                if (!comFuncUI.SetCSV2Table(ofd.FileName, ref tblRead))
                {
                    MessageBox.Show(this, string.Format(lib.libUI.Message.E000_002[int.Parse(m_sLanguage)], lib.libUI.CALF051.POWERCAPACITY[int.Parse(m_sLanguage)]),
                       lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // An empty table has its own message. Otherwise, the first cell of the first
                    // row must read exactly "100" as text, or the file is rejected as the wrong
                    // format.
                    if (tblRead.Rows.Count == 0)
                    {
                        MessageBox.Show(this, lib.libUI.Message.E000_004[int.Parse(m_sLanguage)],
                           lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (!tblRead.Rows[0][0].ToString().Equals(100.ToString()))
                    {
                        MessageBox.Show(this, string.Format(lib.libUI.Message.E000_002[int.Parse(m_sLanguage)], lib.libUI.CALF051.POWERCAPACITY[int.Parse(m_sLanguage)]),
                          lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // The table is named after the file name without its directory. It is stored in
                // the row's slot before OpenFile runs.
                tblRead.TableName = System.IO.Path.GetFileName(ofd.FileName);
                m_ListDataTableCSV[iRowNumber] = tblRead;

                // 共通フォームにCSVファイルを指定して描画する
                OpenFile(iRowNumber, ofd.FileName);
            }
        }

        /// <summary>
        /// Owner-draws each colour item as a filled square inset by 1 pixel, 3 pixels shorter than
        /// the item, with an outline in the channel-inverted colour. An index below 0 draws only
        /// the background and skips the focus rectangle. Each item must be a Color value for the
        /// cast to work.
        /// </summary>
        private void cmbColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
            {
                return;
            }

            // ComboBoxを取得
            ComboBox comboBox = sender as ComboBox;

            // 色を取得
            Color color = (Color)comboBox.Items[e.Index];

            // 四角形のサイズとパディングを設定
            int squareSize = e.Bounds.Height - 3;
            Rectangle colorRect = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, squareSize, squareSize);

            // 色を四角形で描画
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, colorRect);
            }

            // 四角形の枠を描画
            e.Graphics.DrawRectangle(new Pen(GetComplementaryColor(color)), colorRect);

            // 色の名前を取得
            string colorName = color.Name;

            // 四角形の右側にテキストを描画
            using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
            {
                // Centres the text vertically. For example, an item 20 high with text 13 high
                // gives an offset of 3.5.
                float yPos = (e.Bounds.Height - e.Graphics.MeasureString(colorName, comboBox.Font).Height) / 2;
                e.Graphics.DrawString("", comboBox.Font, textBrush, e.Bounds.X + squareSize + 1, e.Bounds.Y + yPos);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Inverts each channel with bitwise NOT, so R 200 becomes 55. Color.FromArgb with three
        /// values gives a fully opaque result.
        /// </summary>
        private Color GetComplementaryColor(Color color)
        {
            byte inverseR = (byte)(~color.R);
            byte inverseG = (byte)(~color.G);
            byte inverseB = (byte)(~color.B);

            return Color.FromArgb(inverseR, inverseG, inverseB);
        }


        /// <summary>
        /// A colour change redraws the chart so the series picks up the new colour.
        /// </summary>
        private void cmbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            drwChart();
        }

        #region 削除ボタンクリック時、データを削除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The row comes from the button's Tag. m_iRowNum is the number of rows in use, and the
            // row at m_iRowNum - 1 ends every deletion empty and disabled.
            int iRowNumber = int.Parse(((Button)sender).Tag.ToString());

            // ファイルの情報をクリアして、１件上に詰める。グラフも再描画(１行目以外は見えなくする)
            m_ListFileName[iRowNumber].Text = "";
            m_ListFullFileName[iRowNumber] = "";

            // Deleting that last row only clears and disables it in place, without hiding anything
            // or shifting other rows.
            if (iRowNumber >= m_iRowNum - 1)
            {
                // Falseにセットし、非活性化
                m_ListCheckBox[iRowNumber].Enabled = false;
                m_ListCheckBox[iRowNumber].Checked = false;
                m_ListBtnDelete[iRowNumber].Enabled = false;
                m_ListDataTableCSV[iRowNumber] = null;
            }
            else
            {
                // iRowNumber以下が削除なので、開始行から、ファイル名、ファイルパスセット(ゼロ詰め)
                for (int i = iRowNumber; i < m_iRowNum - 1; i++)
                {
                    // Shifts names, paths and tables up one row. The last row keeps a copy of its
                    // old values until it is cleared below.
                    m_ListFileName[i].Text = m_ListFileName[i + 1].Text;
                    m_ListFullFileName[i] = m_ListFullFileName[i + 1];
                    m_ListDataTableCSV[i] = m_ListDataTableCSV[i + 1];
                }

                // 行数を減らして、末尾の行を見えなくする(行数が５の時は末尾のファイル名が空の場合のみ)
                if (m_iRowNum < 5 || m_ListFileName[m_iRowNum - 1].Text == "")
                {
                    m_ListCheckBox[m_iRowNum - 1].Visible = false;
                    m_ListCheckBox[m_iRowNum - 1].Enabled = false;
                    m_ListFullFileName[m_iRowNum - 1] = "";
                    m_ListFileName[m_iRowNum - 1].Text = "";
                    m_ListFileName[m_iRowNum - 1].Visible = false;
                    m_ListBtnFileName[m_iRowNum - 1].Visible = false;
                    m_ListPanelColor[m_iRowNum - 1].Visible = false;
                    m_ListBtnDelete[m_iRowNum - 1].Visible = false;
                    m_ListBtnDelete[m_iRowNum - 1].Enabled = false;
                    m_ListDataTableCSV[m_iRowNum - 1] = null;
                    m_iRowNum -= 1;
                }

                // チェックボックスの上書き、落とし込み
                m_bChartDrowOK = false;
                // Copies checkbox, colour and delete-button states up over the new row count.
                // m_bChartDrowOK is false only while these copies change Checked on several boxes.
                for (int i = iRowNumber; i < m_iRowNum - 1; i++)
                {
                    // チェックボックスの状態を上書き
                    m_ListCheckBox[i].Checked = m_ListCheckBox[i + 1].Checked;
                    // 色を上書き
                    m_ListPanelColor[i].BackColor = m_ListPanelColor[i + 1].BackColor;
                    // BtnDeleteの場合も上書き
                    m_ListBtnDelete[i].Enabled = m_ListBtnDelete[i + 1].Enabled;
                }
                m_bChartDrowOK = true;

                // 最終行のチェックを外して、off
                m_ListFileName[m_iRowNum - 1].Text = "";
                m_ListFullFileName[m_iRowNum - 1] = "";
                m_ListCheckBox[m_iRowNum - 1].Enabled = false;
                m_ListCheckBox[m_iRowNum - 1].Checked = false;

                // 削除した際のカラー修正
                foreach (Color defaultColor in m_DefaultColorFromFile)
                {
                    bool exists = false;
                    for (int i = 0; i < m_iRowNum - 1; i++)
                    {
                        if (defaultColor.Equals(m_ListPanelColor[i].BackColor))
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        m_ListPanelColor[m_iRowNum - 1].BackColor = defaultColor;
                        break;
                    }
                }
                m_ListBtnDelete[m_iRowNum - 1].Enabled = false;
            }

            // 複数のファイルを削除した場合の‘オーバレイ描画ボタンを有効化’
            tsbOverlayDisplay.Enabled = true;
        }
        #endregion
        #endregion

        #region グラフ系操作

        /// <summary>
        /// A right click opens the cursor menu at the click point on that panel. The panel becomes
        /// the menu's SourceControl, which cmsCursor_ItemClicked reads.
        /// </summary>
        private void pnlChart_MouseDown(object sender, MouseEventArgs e)
        {
            Panel target = (Panel)sender;

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // カーソルの右クリックメニューを表示
                Point point = new Point(e.X, e.Y);
                cmsCursorPower.Show(target, point);
            }
        }

        private void cmsCursor_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Panel target = (Panel)((ContextMenuStrip)sender).SourceControl;
            bool bVisible = true;

            // Display/Hide items for the max, average and rated lines set their flag and redraw
            // the chart. Cursor items only change visibility and the m_bVCur/m_bHCur flags. A name
            // with no match changes nothing but still runs the redraw below.
            switch (e.ClickedItem.Name)
            {
                case "MaxPowerDisplay":
                    m_bMaxPowerDisplay = true;
                    drwChart();
                    break;
                case "AvePowerDisplay":
                    m_bAvePowerDisplay = true;
                    drwChart();
                    break;
                case "RatedPowerDisplay":
                    m_bRatedPowerDisplay = true;
                    drwChart();
                    break;
                // The vertical cursors are shown only while at least one of the two charts is
                // visible, but m_bVCur becomes true either way.
                case "VCursorDisplay":
                    //V表示処理
                    if (!chrPower.Visible && !chrStatus.Visible)
                    {
                        pnlLinePowerV.Visible = false;
                        pnlLinePowerV2.Visible = false;
                    }
                    else
                    {
                        pnlLinePowerV.Visible = true;
                        pnlLinePowerV2.Visible = true;
                    }
                    m_bVCur = true;
                    break;
                case "HCursorDisplay":
                    //H表示処理
                    pnlLinePowerLo.Visible = true;
                    pnlLinePowerHi.Visible = true;
                    lblPowerLo.Visible = true;
                    lblPowerHi.Visible = true;
                    m_bHCur = true;
                    break;
                case "MaxPowerHide":
                    m_bMaxPowerDisplay = false;
                    drwChart();
                    break;
                case "AvePowerHide":
                    m_bAvePowerDisplay = false;
                    drwChart();
                    break;
                case "RatedPowerHide":
                    m_bRatedPowerDisplay = false;
                    drwChart();
                    break;
                case "VCursorHide":
                    // V非表示
                    pnlLinePowerV.Visible = false;
                    pnlLinePowerV2.Visible = false;
                    m_bVCur = false;

                    // 丸包囲を非表示にしたい
                    m_picCirclePower.Visible = false;
                    // Hides the first 16 status circles, so m_picCircleStatus must hold at least
                    // 16 entries.
                    for (int i = 0; i < 16; i++)
                    {
                        m_picCircleStatus[i].Visible = false;
                    }
                    break;
                case "HCursorHide":
                    // H非表示
                    pnlLinePowerLo.Visible = false;
                    pnlLinePowerHi.Visible = false;
                    lblPowerLo.Visible = false;
                    lblPowerHi.Visible = false;
                    m_bHCur = false;
                    break;
                case "ChartDisplay":
                    // Chart表示
                    bVisible = true;
                    //H表示状態に応じてバナー表示
                    pnlLinePowerLo.Visible = m_bHCur;
                    pnlLinePowerHi.Visible = m_bHCur;
                    break;
                case "ChartHide":
                    // Chart非表示
                    bVisible = false;
                    pnlLinePowerLo.Visible = false;
                    pnlLinePowerHi.Visible = false;
                    break;
            }

            // 描画処理
            if (e.ClickedItem.Name == "ChartDisplay" || e.ClickedItem.Name == "ChartHide")
            {
                // The panel the menu opened on chooses the chart: pnlPower toggles chrPower, and
                // any other panel toggles chrStatus.
                if (target.Name == pnlPower.Name)
                {
                    chrPower.Visible = bVisible;
                }
                else
                {
                    chrStatus.Visible = bVisible;
                }
            }
            // 描画処理
            setHiLoPosition(chrPower);
            drawSelectingPower();
            drawSelectingStatus(false);
            // Unlike chart_Zoom and the reset button, this draws both circles without first
            // checking pnlLinePowerV's visibility.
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
            ContextMenuStrip cmsChart = (ContextMenuStrip)sender;

            bool bVisible = true;

            // Any item other than ChartHide leaves bVisible true.
            switch (e.ClickedItem.Name)
            {
                case "ChartDisplay":
                    // Chart表示
                    bVisible = true;
                    break;
                case "ChartHide":
                    // Chart非表示
                    bVisible = false;
                    break;
            }

            // checkをつけると描画処理も走る行列の状態もメンテ
            m_ListCheckBox[m_iSelectLine - 1].Checked = bVisible;
        }
        #endregion

        private void chart_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            // A scrollbar click records that a scroll happened and ends any vertical or Hi/Lo
            // cursor drag, so a drag cannot carry on across the scroll.
            m_bScroll = true;
            m_bCurHDraggingLo = false;
            m_bCurHDraggingHi = false;
            m_bCurVDragging = false;
        }
    }
}
