/*
 * Handles the cycle-time form's file slots, chart layout, context menus and chart mouse input. Up
 * to five CSV files are loaded into slots, each kept in parallel lists of name labels, full paths,
 * tables, checkboxes, colour panels and delete buttons, with m_iRowNum counting the visible rows;
 * deleting a slot shifts the later entries up. Resizing the detail panel re-lays the speed,
 * position and PEND charts and their side panels, and puts the speed Lo/Hi cursors back at their
 * previous axis values. A chart mouse-down either starts a cursor drag, which mouse-move forwards
 * to the form's own move handler, or prepares a value label or a context menu whose items set
 * cursor visibility or a line's checkbox.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using DataTable = System.Data.DataTable;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : MdiTopForm
    {
        #region Event

        #region Click

        /// <summary>
        /// Reads a chosen CSV into a table with the column layout of m_dtblResult_CycleTime and
        /// stores it in one of the five slots. Every rejection shows an error box and returns
        /// before the slot list or OpenFile is touched.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            if (MainForm.m_bAnotherFormChkErr)
            {
                return;
            }

            OpenFileDialog opfDialog = new OpenFileDialog();
            opfDialog.FileName = "";
            opfDialog.InitialDirectory = "";
            // The Message arrays are indexed by the language number held as a string in
            // m_sLanguage, so every caption and error here follows that setting.
            opfDialog.Filter = Message.I090_003[int.Parse(m_sLanguage)];
            opfDialog.FilterIndex = 1;
            opfDialog.Title = Message.I090_001[int.Parse(m_sLanguage)];

            if (opfDialog.ShowDialog() == DialogResult.OK)
            {
                int iIndex = 0;
                // A click on a slot button (the same control type as btnOpenFile01) names its slot
                // in Tag. Any other sender takes the first slot with an empty name, and if all
                // five are filled iIndex stays 0, so slot 0 is replaced.
                if (sender.GetType() == this.btnOpenFile01.GetType())
                {
                    iIndex = int.Parse(((System.Windows.Forms.Button)sender).Tag.ToString());
                }
                else
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (m_ListFileName[i].Text == "")
                        {
                            iIndex = i;
                            break;
                        }
                    }
                }

                // A path already held by another slot is rejected. The slot being reloaded is
                // skipped, so picking the same file again for the same slot passes.
                for (int i = 0; i < 5; i++)
                {
                    if (i != iIndex && opfDialog.FileName == comFuncUI.SetIfEmpty(ref m_ListFullFileName[i], ""))
                    {
                        MessageBox.Show(this,
                            Message.E000_001[int.Parse(m_sLanguage)],
                            Message.E[int.Parse(m_sLanguage)],
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        return;
                    }
                }

                // Once a result has been read, the result's own file cannot be loaded as an input.
                if (m_bFileRead && opfDialog.FileName.Equals(m_sResultFileName))
                {
                    MessageBox.Show(this,
                        Message.E000_001[int.Parse(m_sLanguage)],
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return;
                }

                // Clone copies only the column layout, so SetCSV2Table fills a table shaped like
                // the result table. A parse failure or a file with no data rows is rejected.
                DataTable dt = m_dtblResult_CycleTime.Clone();
                if (!comFuncUI.SetCSV2Table(opfDialog.FileName, ref dt))
                {
                    MessageBox.Show(this,
                        String.Format(Message.E000_002[int.Parse(m_sLanguage)], CALF051.CYCLETIME[int.Parse(m_sLanguage)]),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(this,
                        Message.E000_004[int.Parse(m_sLanguage)],
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return;
                }


                // The table is named after the file name without its folder; for example, a path
                // ending in \run1.csv gives run1.csv.
                dt.TableName = Path.GetFileName(opfDialog.FileName);
                m_ListDataTableCSV[iIndex] = dt;

                // The table is stored before OpenFile runs. UpdateMaxValue runs only when OpenFile
                // reports success.
                if (!OpenFile(iIndex, opfDialog.FileName))
                {
                    return;
                }

                this.UpdateMaxValue();
            }
        }

        /// <summary>
        /// Owner-draw handler for the colour combo box, whose items are Color values. Each item is
        /// drawn as a filled square whose side is the item height minus 3 (18 px gives 15 px),
        /// inset by 1 px. The square's border uses the complementary colour, so both light and dark
        /// swatches keep a visible edge.
        /// </summary>
        private void cmbColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            ComboBox comboBox = sender as ComboBox;
            Color color = (Color)comboBox.Items[e.Index];

            int rectWidthHeight = e.Bounds.Height - 3;
            Rectangle r = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, rectWidthHeight, rectWidthHeight);

            using (SolidBrush sb = new SolidBrush(color))
                e.Graphics.FillRectangle(sb, r);

            e.Graphics.DrawRectangle(new Pen(GetComplementaryColor(color)), r);

            string colorName = color.Name;

            using (SolidBrush sb2 = new SolidBrush(e.ForeColor))
            {
                // 高さ中央を求める
                float y = (e.Bounds.Height - e.Graphics.MeasureString(colorName, comboBox.Font).Height) / 2;

                e.Graphics.DrawString("", comboBox.Font, sb2,
                    e.Bounds.X + rectWidthHeight + 1, e.Bounds.Y + y);
            }
            e.DrawFocusRectangle();
        }

        // 補色を求める関数
        private Color GetComplementaryColor(Color color)
        {
            // Each channel is inverted bitwise, which equals 255 minus its value: R=200, G=30, B=0
            // gives 55, 225, 255. FromArgb with three channels yields an opaque colour, so the
            // source alpha is dropped.
            byte complementaryR = (byte)(~color.R);
            byte complementaryG = (byte)(~color.G);
            byte complementaryB = (byte)(~color.B);
            return Color.FromArgb(complementaryR, complementaryG, complementaryB);
        }

        /// <summary>
        /// Clears one file slot and closes the gap: later slots move up one place. The row left at
        /// the end is emptied, disabled and given an unused default colour, and it is hidden when
        /// the rules below allow.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MainForm.m_bAnotherFormChkErr)
            {
                return;
            }

            // Tag carries the zero-based row of the pressed delete button.
            int iRow = int.Parse(((Button)sender).Tag.ToString());
            m_ListFileName[iRow].Text = "";
            m_ListFullFileName[iRow] = "";

            // Deleting the last visible row needs no shifting. That row stays visible but is
            // emptied and disabled.
            if (iRow >= m_iRowNum - 1)
            {
                m_ListCheckBox[iRow].Enabled = false;
                m_ListCheckBox[iRow].Checked = false;
                m_ListBtnDelete[iRow].Enabled = false;
                m_ListDataTableCSV[iRow] = null;
            }
            else
            {
                // Names, paths and tables move up first. The loop stops before the last visible
                // row, which keeps its old values until it is cleared below.
                for (int i = iRow; i < m_iRowNum - 1; i++)
                {
                    m_ListFileName[i].Text = m_ListFileName[i + 1].Text;
                    m_ListFullFileName[i] = m_ListFullFileName[i + 1];
                    m_ListDataTableCSV[i] = m_ListDataTableCSV[i + 1];
                }
                // Example: with m_iRowNum 4 and row 1 deleted, rows 2 and 3 move to 1 and 2; since
                // 4 < 5, row 3 is hidden and m_iRowNum becomes 3. With five rows, the last row is
                // hidden only if it held no file. If it did hold one, m_iRowNum stays 5 and the
                // row is just cleared below.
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
                // Setting Checked can raise CheckedChanged, so m_bChartDrowOK is false while
                // checkbox states, colours and delete-button states move up, and is set true
                // afterwards. This loop uses the updated m_iRowNum, so in the example above only
                // row 2's state moves to row 1.
                m_bChartDrowOK = false;
                for (int i = iRow; i < m_iRowNum - 1; i++)
                {
                    m_ListCheckBox[i].Checked = m_ListCheckBox[i + 1].Checked;
                    m_ListPanelColor[i].BackColor = m_ListPanelColor[i + 1].BackColor;
                    m_ListBtnDelete[i].Enabled = m_ListBtnDelete[i + 1].Enabled;
                }
                m_bChartDrowOK = true;
                // The new last row is emptied and its checkbox disabled, whichever branch ran
                // above.
                m_ListFileName[m_iRowNum - 1].Text = "";
                m_ListFullFileName[m_iRowNum - 1] = "";
                m_ListCheckBox[m_iRowNum - 1].Enabled = false;
                m_ListCheckBox[m_iRowNum - 1].Checked = false;

                // The emptied row gets the first default colour not used by the rows above it. If
                // every default is in use, its colour is left as it was.
                foreach (Color color in m_DefaultColorFromFile)
                {
                    bool bUsed = false;
                    for (int i = 0; i < m_iRowNum - 1; i++)
                    {
                        if (color.Equals(m_ListPanelColor[i].BackColor))
                        {
                            bUsed = true;
                            break;
                        }
                    }
                    if (!bUsed)
                    {
                        m_ListPanelColor[m_iRowNum - 1].BackColor = color;
                        break;
                    }
                }
                m_ListBtnDelete[m_iRowNum - 1].Enabled = false;
            }

            tsbOverlayDisplay.Enabled = true;
        }

        #endregion Click

        #region ULabel_Changed

        /// <summary>
        /// Runs only while m_bSizeChange is set. Lays out the three side panels and charts in the
        /// resized area and, once a chart has been drawn, keeps the speed Lo/Hi cursors at the axis
        /// values they showed before.
        /// </summary>
        private void scDetail_Panel2_SizeChanged(object sender, EventArgs e)
        {
            if (m_bSizeChange)
            {
                this.SuspendLayout();
                Control ctrl = (Control)sender;
                String strMinPosition = "";
                String strMaxPosition = "";

                if (m_bChartDrowAfter)
                {
                    ChartArea Carea = chrSpeed.ChartAreas[0];

                    try
                    {
                        // The Lo cursor's pixel X is turned into an X-axis value with three
                        // decimals. A negative result or a failed conversion becomes 0.000.
                        strMinPosition = Carea.AxisX.PixelPositionToValue(pnlLineSpeedLo.Location.X).ToString("0.000");
                        if (Decimal.Parse(strMinPosition) < Decimal.Zero)
                        {
                            strMinPosition = "0.000";
                        }
                    }
                    catch
                    {
                        strMinPosition = "0.000";
                    }
                    try
                    {
                        // The Hi value is capped at m_decMaxTime, which is also used if the
                        // conversion throws.
                        strMaxPosition = Carea.AxisX.PixelPositionToValue(pnlLineSpeedHi.Location.X).ToString("0.000");
                        if (m_decMaxTime < Decimal.Parse(strMaxPosition))
                        {
                            strMaxPosition = m_decMaxTime.ToString();
                        }
                    }
                    catch
                    {
                        strMaxPosition = m_decMaxTime.ToString();
                    }
                }

                // Width is split into 19 units after a 15 px margin, using integer division. For
                // example, a width of 775 gives (775-15)/19 = 40, so the side panel is 40 px and
                // the chart is 40 × m_ichr_X px.
                pnlSpeed.Width = (ctrl.Width - 15) / 19;//余白込み
                chrSpeed.Width = (ctrl.Width - 15) / 19 * m_ichr_X;//余白込み

                // Height is split into 8 units after 20 px. For example, 420 gives 50, so speed
                // and position get 150 px each and PEND gets 100 px, stacked at y = 5, 160 and 315
                // with 5 px gaps.
                pnlSpeed.Height = ((ctrl.Height - 20) / 8) * 3;
                chrSpeed.Height = pnlSpeed.Height;

                pnlSpeed.Location = new Point(5, 5);
                chrSpeed.Location = new Point(pnlSpeed.Width + 10, 5);

                pnlPosition.Width = pnlSpeed.Width;
                chrPosition.Width = chrSpeed.Width;

                pnlPosition.Height = ((ctrl.Height - 20) / 8) * 3;
                chrPosition.Height = pnlPosition.Height;

                pnlPosition.Location = new Point(5, pnlSpeed.Height + 10);
                chrPosition.Location = new Point(pnlSpeed.Width + 10, pnlSpeed.Height + 10);

                pnlPEND.Width = pnlSpeed.Width;
                chrPEND.Width = chrSpeed.Width;

                pnlPEND.Height = ((ctrl.Height - 20) / 8) * 2;
                chrPEND.Height = pnlPEND.Height;

                pnlPEND.Location = new Point(5, pnlSpeed.Height + pnlPosition.Height + 15);
                chrPEND.Location = new Point(pnlSpeed.Width + 10, pnlSpeed.Height + pnlPosition.Height + 15);

                // The chart X positions computed above are replaced, so all three charts start
                // just right of ehPosition.
                chrPosition.Left = ehPosition.Width + 5;
                chrSpeed.Left = chrPosition.Left;
                chrPEND.Left = chrPosition.Left;

                SetInnerPlotPosition(chrSpeed);
                SetInnerPlotPosition(chrPosition);
                SetInnerPlotPosition(chrPEND);

                // Each of the three charts is flagged in m_bChartResized.
                for (int i = 0; i < 3; i++)
                {
                    m_bChartResized[i] = true;
                }

                // strMinPosition is filled only when a chart had been drawn, so titles and cursors
                // are restored only then. The speed Lo and Hi cursors are moved back to the saved
                // values on the new scale.
                if (strMinPosition != "")
                {
                    setChartTitle();

                    SetCursorLocation(Decimal.Parse(strMinPosition), pnlLineSpeedLo, false);
                    SetCursorLocation(Decimal.Parse(strMaxPosition), pnlLineSpeedHi, false);
                }
                this.ResumeLayout();
                this.pnlLineSpeedLo.Focus();
            }
        }

        #endregion ULabel_Changed

        #region ContextMenuStrip

        /// <summary>
        /// Sets the cursor visibility flag of the panel the menu was opened on, which is the panel
        /// chart_MouseDown passes when showing the menu, then re-places the Lo/Hi cursors. Items
        /// other than CursorDisplay and CursorHide change nothing, and a panel name outside the
        /// three cases leaves every flag as it is.
        /// </summary>
        private void cmsChartCursor_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Panel selectedPanel = (Panel)((ContextMenuStrip)sender).SourceControl;

            bool cursorVisible = true;

            switch (e.ClickedItem.Name)
            {
                case "CursorDisplay":
                    cursorVisible = true;
                    break;
                case "CursorHide":
                    cursorVisible = false;
                    break;
            }
            if (e.ClickedItem.Name == "CursorDisplay" || e.ClickedItem.Name == "CursorHide")
            {
                switch (selectedPanel.Name)
                {
                    case "pnlSpeed":
                        m_blSpeed = cursorVisible;
                        break;
                    case "pnlPosition":
                        m_blPosition = cursorVisible;
                        break;
                    case "pnlPEND":
                        m_blPEND = cursorVisible;
                        break;
                }

                setHiLoPosition();
            }
        }

        private void cmsChart_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            _ = (ContextMenuStrip)sender;

            bool chartVisible = true;

            switch (e.ClickedItem.Name)
            {
                case "ChartDisplay":
                    chartVisible = true;
                    break;
                case "ChartHide":
                    chartVisible = false;
                    break;
            }

            m_ListCheckBox[m_iSelectLine - 1].Checked = chartVisible;
        }

        #endregion ContextMenuStrip

        #region chart_MouseAction

        /// <summary>
        /// Keeps the pointer position current through SetMousePointerOnChart. With the left button
        /// held, it either moves a dragged cursor or shows the value under the pointer.
        /// </summary>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataVisualization.Charting.Chart chart = (System.Windows.Forms.DataVisualization.Charting.Chart)sender;
            Point point = this.PointToClient(chart.PointToScreen(e.Location));
            SetMousePointerOnChart(point);

            if (e.Button == MouseButtons.Left)
            {
                if (m_bDraggingLo || m_bDraggingHi)
                {
                    // The dragged cursor's panel is picked from the Lo/Hi flag and the chart flag
                    // set in chart_MouseDown. PEND is used when neither the speed nor the position
                    // flag is set.
                    Panel panel;
                    if (m_bDraggingLo)
                    {
                        if (m_bDraggingSpeed)
                        {
                            panel = this.pnlLineSpeedLo;
                        }
                        else if (m_bDraggingPosition)
                        {
                            panel = this.pnlLinePositionLo;
                        }
                        else
                        {
                            panel = this.pnlLinePENDLo;
                        }
                    }
                    else
                    {
                        if (m_bDraggingSpeed)
                        {
                            panel = this.pnlLineSpeedHi;
                        }
                        else if (m_bDraggingPosition)
                        {
                            panel = this.pnlLinePositionHi;
                        }
                        else
                        {
                            panel = this.pnlLinePENDHi;
                        }
                    }

                    // The pointer is re-expressed in the cursor panel's coordinates and passed to
                    // the form's own mouse-move handler. This way a drag that leaves the thin
                    // cursor panel and crosses the chart still moves the cursor.
                    Point panelPoint = panel.PointToClient(((System.Windows.Forms.DataVisualization.Charting.Chart)sender).PointToScreen(e.Location));

                    MouseEventArgs panelEventArgs = new MouseEventArgs(e.Button, e.Clicks, panelPoint.X, panelPoint.Y, e.Delta);

                    this.CALF090_CycleTime_MouseMove(panel, panelEventArgs);
                }
                else
                {
                    // Only the plot area, gridlines or a data point update the label; elsewhere
                    // the chart is just refreshed.
                    HitTestResult result = chart.HitTest(e.X, e.Y);
                    if (result.ChartElementType == ChartElementType.DataPoint ||
                        result.ChartElementType == ChartElementType.PlottingArea ||
                        result.ChartElementType == ChartElementType.Gridlines)
                    {
                        m_MousePoint = e.Location;
                        Point MP = m_MousePoint;
                        // The label sits 10 px right of the pointer; if it would pass the chart's
                        // right edge, it flips to 10 px left, clamped at 0. For example, with X
                        // 500, a 120 px label and a 580 px chart, 510 + 120 > 580, so X becomes
                        // 370. The check uses chrPosition, which the resize handler gives the same
                        // width as the other two charts.
                        MP.X += 10;
                        if (MP.X + m_ChartLabel.Width > this.chrPosition.Width)
                        {
                            MP.X = m_MousePoint.X - m_ChartLabel.Width - 10;
                            if (MP.X < 0)
                            {
                                MP.X = 0;
                            }
                        }

                        chart.Invalidate();
                        m_ChartLabel.Location = MP;
                        // Pixel positions are read as axis values with three decimals. If a
                        // conversion throws, the label text is left unchanged.
                        try
                        {
                            //チャート占領域取得
                            ChartArea Carea = chart.ChartAreas[0];//どこでも同じ
                            String BP_TIME = Carea.AxisX.PixelPositionToValue(m_MousePoint.X).ToString("0.000");
                            String BP_VALUE = Carea.AxisY.PixelPositionToValue(m_MousePoint.Y).ToString("0.000");
                            m_ChartLabel.Text = "X=" + BP_TIME + " , Y=" + BP_VALUE;
                            m_ChartLabel.BringToFront();
                        }
                        catch
                        {
                        }
                    }
                    chart.Refresh();
                }
            }
        }

        /// <summary>
        /// Starts a Lo or Hi cursor drag when the press lands on a visible cursor. Otherwise it
        /// prepares the value label (left button) or a context menu (right button).
        /// </summary>
        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            // All cursor panel origins are converted to the form's client coordinates, so they can
            // be compared with the press point in the same space.
            Point PloLocation = this.PointToClient(this.pnlLineSpeedLo.Parent.PointToScreen(this.pnlLineSpeedLo.Location));
            Point PhiLocation = this.PointToClient(this.pnlLineSpeedHi.Parent.PointToScreen(this.pnlLineSpeedHi.Location));
            Point PloLoc = this.PointToClient(this.pnlLinePositionLo.Parent.PointToScreen(this.pnlLinePositionLo.Location));
            Point PhiLoc = this.PointToClient(this.pnlLinePositionHi.Parent.PointToScreen(this.pnlLinePositionHi.Location));

            Point PloLocPEND = this.PointToClient(this.pnlLinePENDLo.Parent.PointToScreen(this.pnlLinePENDLo.Location));
            Point PhiLocPEND = this.PointToClient(this.pnlLinePENDHi.Parent.PointToScreen(this.pnlLinePENDHi.Location));

            Point panelPoint = this.PointToClient(((System.Windows.Forms.DataVisualization.Charting.Chart)sender).PointToScreen(e.Location));

            Point PloScr = this.pnlLineSpeedLo.Parent.PointToScreen(this.pnlLineSpeedLo.Location);
            Point PhiScr = ((System.Windows.Forms.DataVisualization.Charting.Chart)sender).PointToScreen(e.Location);

            double pos = 0;
            double viewMin = 0;
            double viewMax = 0;

            // While m_bScroll is set, no cursor hit test is made and the press falls through to
            // the label and menu handling.
            if (!m_bScroll)
            {

                {
                    // A press hits a cursor when it is within 6 px of that panel's left edge
                    // horizontally and within its height vertically. It counts only if that
                    // chart's cursor is shown (m_blSpeed, m_blPosition or m_blPEND).
                    if ((panelPoint.X >= PloLocation.X - 6) && (panelPoint.X <= PloLocation.X + 6) && (panelPoint.Y >= PloLocation.Y) && (panelPoint.Y < PloLocation.Y + this.pnlLineSpeedLo.Height) && m_blSpeed ||
                        (panelPoint.X >= PloLoc.X - 6) && (panelPoint.X <= PloLoc.X + 6) && (panelPoint.Y >= PloLoc.Y) && (panelPoint.Y < PloLoc.Y + this.pnlLinePositionLo.Height) && m_blPosition ||
                        (panelPoint.X >= PloLocPEND.X - 6) && (panelPoint.X <= PloLocPEND.X + 6) && (panelPoint.Y >= PloLocPEND.Y) && (panelPoint.Y < PloLocPEND.Y + this.pnlLinePENDLo.Height) && m_blPEND)
                    {
                        m_bDraggingLo = true;
                        // The chart is then chosen by vertical band alone. pos is the pressed X as
                        // an axis value rounded to two decimals, and viewMin/viewMax hold that
                        // chart's visible X range.
                        if ((panelPoint.Y >= PloLocation.Y) && (panelPoint.Y < PloLocation.Y + this.pnlLineSpeedLo.Height))
                        {
                            pos = double.Parse(string.Format("{0:f2}\r\n", this.chrSpeed.ChartAreas[0].AxisX.PixelPositionToValue(this.chrSpeed.PointToClient(this.PointToScreen(panelPoint)).X)));
                            m_bDraggingSpeed = true;
                            viewMin = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                            viewMax = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                        }
                        else if ((panelPoint.Y >= PloLoc.Y) && (panelPoint.Y < PloLoc.Y + this.pnlLinePositionLo.Height))
                        {
                            pos = double.Parse(string.Format("{0:f2}\r\n", this.chrPosition.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPosition.PointToClient(this.PointToScreen(panelPoint)).X)));
                            m_bDraggingPosition = true;
                            viewMin = this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                            viewMax = this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                        }
                        else
                        {
                            pos = double.Parse(string.Format("{0:f2}\r\n", this.chrPEND.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPEND.PointToClient(this.PointToScreen(panelPoint)).X)));
                            m_bDraggingPEND = true;
                            viewMin = this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                            viewMax = this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                        }
                    }
                    if ((panelPoint.X >= PhiLocation.X - 6) && (panelPoint.X <= PhiLocation.X + 6) && (panelPoint.Y >= PhiLocation.Y) && (panelPoint.Y < PhiLocation.Y + this.pnlLineSpeedHi.Height) && m_blSpeed ||
                        (panelPoint.X >= PhiLoc.X - 6) && (panelPoint.X <= PhiLoc.X + 6) && (panelPoint.Y >= PhiLoc.Y) && (panelPoint.Y < PhiLoc.Y + this.pnlLinePositionHi.Height) && m_blPosition ||
                        (panelPoint.X >= PhiLocPEND.X - 6) && (panelPoint.X <= PhiLocPEND.X + 6) && (panelPoint.Y >= PhiLocPEND.Y) && (panelPoint.Y < PhiLocPEND.Y + this.pnlLinePENDHi.Height) && m_blPEND)
                    {
                        m_bDraggingHi = true;
                        if ((panelPoint.Y >= PhiLocation.Y) && (panelPoint.Y < PhiLocation.Y + this.pnlLineSpeedHi.Height))
                        {
                            pos = double.Parse(string.Format("{0:f2}\r\n", this.chrSpeed.ChartAreas[0].AxisX.PixelPositionToValue(this.chrSpeed.PointToClient(this.PointToScreen(panelPoint)).X)));
                            m_bDraggingSpeed = true;
                            viewMin = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                            viewMax = this.chrSpeed.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                        }
                        else if ((panelPoint.Y >= PhiLoc.Y) && (panelPoint.Y < PhiLoc.Y + this.pnlLinePositionHi.Height))
                        {
                            pos = double.Parse(string.Format("{0:f2}\r\n", this.chrPosition.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPosition.PointToClient(this.PointToScreen(panelPoint)).X)));
                            m_bDraggingPosition = true;
                            viewMin = this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                            viewMax = this.chrPosition.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                        }
                        else
                        {
                            pos = double.Parse(string.Format("{0:f2}\r\n", this.chrPEND.ChartAreas[0].AxisX.PixelPositionToValue(this.chrPEND.PointToClient(this.PointToScreen(panelPoint)).X)));
                            m_bDraggingPEND = true;
                            viewMin = this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                            viewMax = this.chrPEND.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                        }
                    }
                    // When both a Lo and a Hi cursor are within reach, the middle of the visible
                    // range decides. A press right of the middle keeps the Lo drag; a press left
                    // of or on it keeps the Hi drag. For example, with a view of 2 to 10 the
                    // middle is 6, so pos 7.5 drags Lo.
                    if (m_bDraggingLo && m_bDraggingHi)
                    {
                        double dMiddle = (viewMax + viewMin) / 2;
                        if (double.Parse(dMiddle.ToString()) < pos)
                        {
                            m_bDraggingHi = false;
                        }
                        else
                        {
                            m_bDraggingLo = false;
                        }
                    }
                    // A started drag skips m_bMouse_Down and the label/menu handling; from here
                    // chart_MouseMove moves the cursor.
                    if (m_bDraggingLo || m_bDraggingHi)
                    {
                        return;
                    }
                }
            }

            this.m_bMouse_Down = true;

            System.Windows.Forms.DataVisualization.Charting.Chart ctrl = (System.Windows.Forms.DataVisualization.Charting.Chart)sender;
            ctrl.Focus();
            System.Windows.Forms.DataVisualization.Charting.HitTestResult result = ctrl.HitTest(e.X, e.Y);
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (result.ChartElementType == ChartElementType.DataPoint ||
                        result.ChartElementType == ChartElementType.PlottingArea ||
                        result.ChartElementType == ChartElementType.Gridlines)
                    {
                        // A fresh label is added to the chart for each left press on the plot;
                        // chart_MouseMove positions and fills it.
                        m_ChartLabel = new Label();
                        m_ChartLabel.Name = "lblChart";
                        m_ChartLabel.BorderStyle = BorderStyle.FixedSingle;
                        m_ChartLabel.AutoSize = true;
                        m_ChartLabel.BackColor = Color.White;
                        m_ChartLabel.BringToFront();
                        ctrl.Controls.Add(m_ChartLabel);
                    }
                    break;
                case MouseButtons.Right:
                    Point point = new Point(e.X, e.Y);
                    // A right press on a data point of any series except Series0 opens the line
                    // menu. The series name's last character is read as the one-based line number
                    // (Series3 gives 3) for cmsChart_ItemClicked.
                    if (result.ChartElementType == ChartElementType.DataPoint && result.Series.Name != "Series0")
                    {
                        m_iSelectLine = int.Parse(result.Series.Name.Substring(result.Series.Name.Length - 1, 1));
                        cmsChart.Show(ctrl, point);
                        return;
                    }

                    // Elsewhere, the cursor menu opens on the side panel next to the pressed
                    // chart, so its SourceControl tells cmsChartCursor_ItemClicked which cursor
                    // flag to change.
                    Panel parentPanel;
                    if (sender == this.chrPosition)
                    {
                        parentPanel = this.pnlPosition;
                    }
                    else if (sender == this.chrSpeed)
                    {
                        parentPanel = this.pnlSpeed;
                    }
                    else
                    {
                        parentPanel = this.pnlPEND;
                    }
                    cmsChartCursor.Show(parentPanel, point);
                    break;
                default:
                    break;
            }
        }
        #endregion chart_MouseAction
        #endregion Event
    }
}
