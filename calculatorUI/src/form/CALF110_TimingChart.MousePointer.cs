/*
 * Part of the timing chart form that picks the mouse cursor shape from the pointer's position,
 * lets the user recolor a waveform through its color panel, and disposes the form's components.
 * SetMousePointerOnChart runs its checks in a fixed order: drag state, then scroll (zoom) state,
 * then the chart's scroll bar strips, then the cursor-line panels. The first check that matches
 * sets the cursor and returns. panelColor_Click uses the clicked panel's position in
 * m_ListPanelColor as an index into the parallel checkbox and column-name lists.
 */
using calculatorUI.common;
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms;
using calculatorDLL;
using System.Text.Json;

namespace calculatorUI.form
{
    public partial class CALF110_TimingChart : MdiTopForm
    {
        /// <summary>
        /// posMouse is in form client coordinates. Because the checks stop at the first match,
        /// dragging keeps the hand cursor and zooming keeps the default cursor wherever the pointer
        /// is.
        /// </summary>
        private void SetMousePointerOnChart(Point posMouse)
        {
            //チャート配列を作る
            Chart[] vChart = { chrTiming };

            //カーソルをドラッグ中は掴んでいる状態固定
            if (m_bCurVDragging)
            {
                Cursor = Cursors.Hand;
                return;
            }

            //スクロール可能(ズーム中)
            if (m_bScroll)
            {
                Cursor = Cursors.Default;
                return;
            }

            foreach (Chart chartActual in vChart)
            {
                int chartAreasTop, chartAreasBottom, chartAreasLeft, chartAreasRight;
                try
                {
                    chartAreasTop = (int)chartActual.ChartAreas[0].AxisY.ValueToPixelPosition(chartActual.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                    chartAreasBottom = (int)chartActual.ChartAreas[0].AxisY.ValueToPixelPosition(chartActual.ChartAreas[0].AxisY.ScaleView.ViewMinimum);
                    chartAreasLeft = (int)chartActual.ChartAreas[0].AxisX.ValueToPixelPosition(chartActual.ChartAreas[0].AxisX.ScaleView.ViewMinimum);
                    chartAreasRight = (int)chartActual.ChartAreas[0].AxisX.ValueToPixelPosition(chartActual.ChartAreas[0].AxisX.ScaleView.ViewMaximum);
                }
                catch
                {
                    // If any pixel conversion throws, the cursor falls back to Default and no
                    // further checks run.
                    Cursor = Cursors.Default;
                    return;
                }

                //方向が反対になるので逆にしてます
                var pA = PointToClient(chartActual.PointToScreen(new Point(chartAreasLeft, chartAreasTop)));
                // Both corners are converted from chart coordinates to form client coordinates so
                // they can be compared with posMouse; pA is the plot's top-left corner and pD its
                // bottom-right.
                var pD = PointToClient(chartActual.PointToScreen(new Point(chartAreasRight, chartAreasBottom)));

                if (chartActual.Visible && chartActual.ChartAreas[0].AxisX.ScrollBar.IsVisible)
                {
                    // The X scroll bar is taken as a strip just below the plot, as wide as the
                    // plot and as tall as the bar size. For example, pA=(50,20), pD=(450,300) and
                    // size 14 give the rectangle X=50, Y=300, W=400, H=14.
                    Rectangle barXRect = new Rectangle();
                    barXRect.X = pA.X;
                    barXRect.Y = pD.Y;
                    barXRect.Width = pD.X - pA.X;
                    barXRect.Height = (int)chartActual.ChartAreas[0].AxisX.ScrollBar.Size;

                    if (barXRect.Contains(posMouse))
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                if (chartActual.Visible && chartActual.ChartAreas[0].AxisY.ScrollBar.IsVisible)
                {
                    // The Y scroll bar strip sits directly left of the plot, and its width comes
                    // from the X axis scroll bar size.
                    Rectangle barYRect = new Rectangle();
                    barYRect.X = pA.X - (int)chartActual.ChartAreas[0].AxisX.ScrollBar.Size;
                    barYRect.Y = pA.Y;
                    barYRect.Width = (int)chartActual.ChartAreas[0].AxisX.ScrollBar.Size;
                    barYRect.Height = pD.Y - pA.Y;

                    if (barYRect.Contains(posMouse))
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }

            //カーソル線のFindの前に"tableLayoutTiming1"を付ける必要はないみたい？
            for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
            {
                // The cursor lines are panels named m_sCursorName plus 1 to
                // CHART_DEFAULT_DISTP_COUNT, found by searching nested controls; the first match
                // is used.
                Panel p = (Panel)this.Controls.Find(m_sCursorName + (i + 1).ToString(), true)[0];
                if (p.Visible)
                {
                    Point curPos = PointToClient(p.Parent.PointToScreen(p.Location));
                    // The hit area is 13 pixels wide, running from 6 pixels left to 6 pixels right
                    // of the panel's left edge, over the panel's full height, so a thin line is
                    // easy to grab. For example, curPos.X=100 covers X 94 to 106.
                    Rectangle curRect = new Rectangle(curPos.X - 6, curPos.Y, 13, p.Height);
                    if (curRect.Contains(posMouse))
                    {
                        Cursor = Cursors.Hand;
                        return;
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        private void panelColor_Click(object sender, EventArgs e)
        {
            //何番目のパネルか配列で調べる
            Panel panel = (Panel)sender;
            // The loop leaves i at the clicked panel's index, which then selects its checkbox and
            // column name.
            int i = 0;
            for (; i < m_ListPanelColor.Length; i++)
            {
                if (m_ListPanelColor[i] == panel)
                {
                    break;
                }
            }

            Color selectColor = MainForm.OpenColorDialog(panel.BackColor);

            // When the dialog returns an empty Color, nothing changes. Otherwise m_ListColor is
            // updated at the index stored in the panel's Tag, not at i.
            if (!selectColor.IsEmpty)
            {
                //パネルの色の変更
                panel.BackColor = selectColor;

                //m_ListColorの色の変更
                m_ListColor[int.Parse(panel.Tag.ToString())] = selectColor;

                //対応してる波形データの色を変更する
                if (m_ListCheckBox[i].Checked)
                {
                    // The series is looked up by the name "chrTiming_" plus the column name. Its
                    // position in Series selects which Y axis custom label is recolored, so the
                    // labels must be in the same order as the series.
                    var tempName = "chrTiming_" + m_ListColName[i];
                    chrTiming.Series[tempName].Color = selectColor;
                    
                    for (int j = 0; j < chrTiming.Series.Count; j++)
                    {
                        if (chrTiming.Series[tempName] == chrTiming.Series[j])
                        {
                            chrTiming.ChartAreas[0].AxisY.CustomLabels[j].ForeColor = selectColor;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, then the base form disposes
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
