/*
 * Builds and drives a one-axis position-setting form. It fills a grid from the shared position
 * table, lets the user drag the three segments of a speed-profile chart to set acceleration, speed
 * and deceleration, and manages the position tabs and form lifecycle events. Chart state is held
 * per tab: corners m_p1/m_p2, slopes m_dInclination/m_dDeceleration, and the shared end points
 * m_pStart/m_pEnd. A drag runs in three steps: MouseMove hit-tests and sets one m_bOnline flag,
 * MouseDown turns it into an m_bGripline flag, and further moves recompute the values until
 * MouseUp records an undo command and saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using calculatorUI.common;
using calculatorUI.clsUndoRedo;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;
using static calculatorUI.lib.libUI.Const;
using Microsoft.VisualBasic.FileIO;
using Color = System.Drawing.Color;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {
        #region DataGridViewのイベント
        /// <summary>
        /// DataGridView初期化
        /// </summary>
        private void setDatatable2DataGridView()
        {
            // Rows and columns are both cleared, so calling this again rebuilds the grid from
            // scratch.
            dgvPosition01.Rows.Clear();
            dgvPosition01.Columns.Clear();
            // New rows cannot be added by the user; the row count is set explicitly from the
            // position data further down.
            dgvPosition01.AllowUserToAddRows = false;
            dgvPosition01.AutoGenerateColumns = false;

            // One column is made per strUnitName entry, using the parallel arrays at the same
            // index. Entries whose type is neither "txt" nor "cmb" add no column. The numeric cell
            // indices used below (0..12), and VisibleMode in chkShowDetail_Changed, depend on this
            // column order.
            for (int i = 0; i < PositionTableData.strUnitName.Length; i++)
            {
                string sType = PositionTableData.sUnitType[i];
                switch (sType)
                {
                    case "txt":
                        {
                            // The header is the title for the language index parsed from
                            // m_sLanguage, then a line break, then the unit text for m_iUnit.
                            // Columns.Add(name, header) creates a text box column, which the cast
                            // below relies on.
                            dgvPosition01.Columns.Add(PositionTableData.strUnitName[i], PositionTableData.StrTitle[int.Parse(m_sLanguage)][i] +
                                    "\n" + PositionTableData.StrUnit[m_iUnit][i]);

                            //表示単位（小数点以下の桁数）の設定
                            dgvPosition01.Columns[PositionTableData.strUnitName[i]].DefaultCellStyle.Format = PositionTableData.sUnitStyle[i];

                            //入力可能最大桁数を格納
                            DataGridViewTextBoxColumn textBoxColumn = (DataGridViewTextBoxColumn)dgvPosition01.Columns[PositionTableData.strUnitName[i]];
                            // Each numeric column's input length is derived from its maximum
                            // value, and the column is right-aligned.
                            switch (PositionTableData.strUnitName[i])
                            {
                                case "dgvtxtTransportLoad":
                                    // Length is the integer digits of the maximum, plus one for
                                    // the decimal point, plus the decimal digits. For example, a
                                    // maximum of 120.5 with 1 decimal gives 3 + 1 + 1 = 5, enough
                                    // for "120.5".
                                    textBoxColumn.MaxInputLength = Math.Truncate(m_dblMaxTransportLoad).ToString().Length + 1 +
                                        GetDecimalDigit(PositionTableData.strUnitName[i]);
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                case "dgvtxtPosition":
                                    // Plus 3 allows the point and two decimals: a maximum stroke
                                    // of 800 gives 3 + 3 = 6, enough for "800.00".
                                    textBoxColumn.MaxInputLength = Math.Truncate(m_dblMaxStroke).ToString().Length + 3;
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                case "dgvtxtSpeed":
                                    textBoxColumn.MaxInputLength = Math.Truncate(m_dblMaxSpeed).ToString().Length + 3;
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                case "dgvtxtAcceleration":
                                case "dgvtxtDeceleration":
                                    textBoxColumn.MaxInputLength = Math.Truncate(m_dblMaxG).ToString().Length + 3;
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                case "dgvtxtWidth":
                                    textBoxColumn.MaxInputLength = Math.Truncate(m_dblMaxStroke).ToString().Length + 3;
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                case "dgvtxtPushingForce":
                                    // Only the integer digits are allowed here, so a maximum of
                                    // 150 limits input to 3 characters.
                                    textBoxColumn.MaxInputLength = m_iMaxCurRatePress.ToString().Length;
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                case "dgvtxtPressingTime":
                                    textBoxColumn.MaxInputLength = m_iMaxLenPressTime;
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                case "dgvtxtPositionGain":
                                case "dgvtxtFFGain":
                                    textBoxColumn.MaxInputLength = m_iMaxLenGain_etc;
                                    textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                                default:
                                    // Any other text column takes its fixed length from iMaxLen
                                    // and keeps the default alignment.
                                    textBoxColumn.MaxInputLength = PositionTableData.iMaxLen[i];
                                    break;
                            }
                            break;
                        }
                    case "cmb":
                        {
                            // Combo columns are built explicitly, so their item lists can be
                            // filled from the mode tables.
                            DataGridViewComboBoxColumn dgvCmb = new DataGridViewComboBoxColumn();
                            dgvCmb.HeaderText = PositionTableData.StrTitle[int.Parse(m_sLanguage)][i] + "\n" + PositionTableData.StrUnit[m_iUnit][i];
                            if (PositionTableData.strUnitName[i].Equals("dgvcmbActionMode"))
                            {
                                // Items are the third column (index 2) of each mode row, sorted by
                                // DISPLAY_ORDER, so list order follows that sort.
                                DataRow[] drwActionMode = m_dtblActionMode.Select("", "DISPLAY_ORDER");
                                for (int j = 0; j < drwActionMode.Length; j++)
                                {
                                    dgvCmb.Items.Add(drwActionMode[j][2]);
                                }
                                dgvCmb.DataPropertyName = "ID_ACTION_MODE";
                                if (!m_IsSupportPress)
                                {
                                    // Without press support, the item at list position 1 is
                                    // removed. Rows are also forced to action mode 0 further down.
                                    dgvCmb.Items.RemoveAt(1);
                                }
                            }
                            else if (PositionTableData.strUnitName[i].Equals("dgvcmbAcceleMode"))
                            {
                                DataRow[] drwAccelarationMode = m_dtblAccelarationMode.Select("", "DISPLAY_ORDER");
                                for (int j = 0; j < drwAccelarationMode.Length; j++)
                                {
                                    dgvCmb.Items.Add(drwAccelarationMode[j][2]);
                                }
                                dgvCmb.DataPropertyName = "ID_ACCELERATION_MODE";
                            }
                            // The name is set so this column can be looked up by name, like the
                            // text columns.
                            dgvCmb.Name = PositionTableData.strUnitName[i];
                            dgvPosition01.Columns.Add(dgvCmb);
                            break;
                        }
                    default: break;
                }
            }

            // Sorting is disabled, so grid row i always stays position ID i + 1.
            foreach (DataGridViewColumn col in dgvPosition01.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            int iMaxPosID;
            // Max(PositionID) is taken over this axis's rows only. With no rows it returns null or
            // DBNull, which becomes 0. The row count is then at least m_iDgvInitRowNum: a highest
            // ID of 5 with an initial count of 20 gives 20 rows, and a highest ID of 30 gives 30
            // rows.
            object oMaxPosID = MainForm.m_dtblPositionData.Compute(
                "Max(" + libUI.enPositionSetting.PositionID.ToString() + ")", libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis);
            iMaxPosID = (oMaxPosID == null || oMaxPosID == DBNull.Value) ? 0 : int.Parse(oMaxPosID.ToString());
            if (iMaxPosID < m_iDgvInitRowNum)
            {
                iMaxPosID = m_iDgvInitRowNum;
            }

            dgvPosition01.RowCount = iMaxPosID;
            // Visual styles must be off for the header back and fore colors set below to take
            // effect.
            dgvPosition01.EnableHeadersVisualStyles = false;
            dgvPosition01.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            dgvPosition01.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvPosition01.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvPosition01.RowHeadersDefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            dgvPosition01.RowHeadersDefaultCellStyle.ForeColor = Color.White;

            dgvPosition01.RowHeadersDefaultCellStyle.Font = dgvPosition01.ColumnHeadersDefaultCellStyle.Font;
            dgvPosition01.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvPosition01.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            dgvPosition01.TopLeftHeaderCell.Value = "No.";
            // Row headers show 1-based numbers, all left-aligned. Numbers 1 to 9 get a leading
            // space and larger numbers trailing spaces, e.g. " 7" and "12   ".
            for (int i = 0; i < dgvPosition01.RowCount; i++)
            {
                if (i + 1 < 10)
                {
                    dgvPosition01.Rows[i].HeaderCell.Value = " " + (i + 1).ToString();
                    dgvPosition01.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else
                {
                    dgvPosition01.Rows[i].HeaderCell.Value = (i + 1).ToString() + "   ";
                    dgvPosition01.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }

            // 自動列生成オフ
            dgvPosition01.AutoGenerateColumns = false;

            // Grid row i is filled from the row with position ID i + 1 for this axis, using only
            // the first match. IDs with no data row leave an empty row.
            for (int i = 0; i < iMaxPosID; i++)
            {
                DataRow[] drPos = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis +
                      " AND " + libUI.enPositionSetting.PositionID.ToString() + " = " + (i + 1));

                if (drPos.Length != 0)
                {
                    if (!m_IsSupportPress)
                    {
                        // This writes 0 into column 3 of the shared MainForm table row itself, not
                        // only into the grid.
                        drPos[0][3] = 0;
                    }
                    // A missing action mode leaves the match array empty, and the [0] below then
                    // throws.
                    DataRow[] drwActionMode = m_dtblActionMode.Select("ID_ACTION_MODE = " + drPos[0][3]);

                    dgvPosition01[0, i].Value = drwActionMode[0][2];
                    // The ID is compared with the text "0" or "1" to pick the read-only layout
                    // passed to changeReadOnly. Other IDs leave the row's read-only state
                    // untouched.
                    if (drwActionMode[0]["ID_ACTION_MODE"].Equals(0.ToString()))
                    {
                        changeReadOnly(0, i);
                    }
                    else if (drwActionMode[0]["ID_ACTION_MODE"].Equals(1.ToString()))
                    {
                        changeReadOnly(1, i);
                    }
                    // Mapping from grid column to table column: 0 is the action mode name from 3,
                    // 1 is 4 formatted, 2 to 6 are 5 to 9, 7 and 8 are 14 and 15, 9 is the
                    // acceleration mode name from 10, and 10 to 12 are 11 to 13.
                    dgvPosition01[7, i].Value = drPos[0][14];
                    dgvPosition01[8, i].Value = drPos[0][15];

                    // The format string gets its decimal count from GetDecimalDigit("txtWeight");
                    // with 2 it is "{0:F2}", turning 12.3 into "12.30".
                    string sFormat = "{0:F" + GetDecimalDigit("txtWeight") + "}";
                    dgvPosition01[1, i].Value = string.Format(sFormat, (object)drPos[0][4]);
                    dgvPosition01[2, i].Value = drPos[0][5];
                    dgvPosition01[3, i].Value = drPos[0][6];
                    dgvPosition01[4, i].Value = drPos[0][7];
                    dgvPosition01[5, i].Value = drPos[0][8];
                    dgvPosition01[6, i].Value = drPos[0][9];
                    // Unlike the action mode lookup, the acceleration mode ID is quoted in the
                    // filter, so it is compared as text.
                    DataRow[] drwAccelarationMode = m_dtblAccelarationMode.Select("ID_ACCELERATION_MODE = '" + drPos[0][10] + "'");
                    dgvPosition01[9, i].Value = drwAccelarationMode[0][2];
                    dgvPosition01[10, i].Value = drPos[0][11];
                    dgvPosition01[11, i].Value = drPos[0][12];
                    dgvPosition01[12, i].Value = drPos[0][13];
                }
                else
                {
                    // Rows with no position data are passed -1.
                    changeReadOnly(-1, i);
                }
            }
        }
        #endregion

        #region--ｸﾞﾗﾌの操作に関する処理

        /// <summary>
        /// グラフ(線)の移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbChart_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging the first segment sets its slope as (startY - mouseY) / (mouseX - startX).
            // Screen Y grows downward, so a rise reads as positive. For example, start (70,120)
            // and mouse (170,70) give 50 / 100 = 0.5.
            if (m_bGripline1)    //定速の計算
            {
                int iTmpX = e.Location.X;
                int iTmpY = e.Location.Y;
                double dInclinationOld = m_dInclination[tabPosition.SelectedIndex];

                ((PictureBox)sender).Refresh();

                //水平位置の設定
                m_dInclination[tabPosition.SelectedIndex] = (double)(m_pStart.Y - iTmpY) / (double)((m_pStart.X - iTmpX) * -1);

                // A pointer left of the start or below it keeps the previous slope. Otherwise the
                // slope is clamped to m_dMinInclination..m_dMaxInclination, and a negative slope
                // becomes the maximum.
                if (m_pStart.X - iTmpX > 0 || m_pStart.Y - iTmpY < 0)
                {
                    m_dInclination[tabPosition.SelectedIndex] = dInclinationOld;
                }
                else if (m_dInclination[tabPosition.SelectedIndex] < 0)
                {
                    m_dInclination[tabPosition.SelectedIndex] = m_dMaxInclination;
                }
                else if (m_dInclination[tabPosition.SelectedIndex] < m_dMinInclination)
                {
                    m_dInclination[tabPosition.SelectedIndex] = m_dMinInclination;
                }
                else if (m_dInclination[tabPosition.SelectedIndex] > m_dMaxInclination)
                {
                    m_dInclination[tabPosition.SelectedIndex] = m_dMaxInclination;
                }


                //加速度の位置の設定と、X軸との交差位置を取得(独立処理)
                int iPos = m_pStart.X + ((int)Math.Floor(((m_pStart.Y - m_p1[tabPosition.SelectedIndex].Y) / m_dInclination[tabPosition.SelectedIndex])));
                Point ptTmpPos = new Point(iPos, m_p1[tabPosition.SelectedIndex].Y);
                m_p1[tabPosition.SelectedIndex] = ptTmpPos;

                TextBox txtTmp = (TextBox)m_pnlPage.Controls.Find("txtAccele" + m_sCtrlAddName, true)[0];
                // This finds where the line reaches height m_iP1Y, then maps that X linearly: X at
                // m_P1Max.X gives 0 and X at m_iP1X gives m_dblMaxG. For example, with 600, 100
                // and 3, X = 350 gives 250 * 3 / 500 = 1.50, so a steeper line gives a larger
                // value.
                double dtmpAccele = m_p1[tabPosition.SelectedIndex].X + (((m_p1[tabPosition.SelectedIndex].Y - m_iP1Y) / m_dInclination[tabPosition.SelectedIndex]));
                txtTmp.Text = ((m_P1Max.X - dtmpAccele) * m_dblMaxG / (m_P1Max.X - m_iP1X)).ToString("0.00");
                // A zero result becomes "0.01", and anything above m_dblMaxG is capped at
                // m_dblMaxG.
                if (txtTmp.Text == "0.00")
                {
                    txtTmp.Text = "0.01";
                }
                else if (double.Parse(txtTmp.Text) > m_dblMaxG)
                {
                    txtTmp.Text = m_dblMaxG.ToString("0.00");
                }

                // The value is passed to RoundInterval with the step m_dAccInterval and the
                // txtAccele limits. The rounded text, not the raw slope, then drives
                // CalcChangeAccel and the redraw.
                double dValue = RoundInterval(double.Parse(txtTmp.Text),
                    m_dAccInterval, (double)GetMinValue("txtAccele"), (double)GetMaxValue("txtAccele"));
                txtTmp.Text = dValue.ToString("0.00");

                CalcChangeAccel(tabPosition.SelectedIndex, double.Parse(txtTmp.Text));

                drawChart(tabPosition.SelectedIndex);
                // This marks the shared data as changed.
                MainForm.m_blUpdate = true;
            }
            else if (m_bGripline2)    //加速・速度不変の計算
            {

                // Dragging the flat segment uses only the pointer's Y. Both corners move to that
                // height along their current ramps: p1 at startX + dy / m_dInclination and p2 at
                // endX - dy / m_dDeceleration, where dy = m_iStartY - mouseY, with each fraction
                // truncated to int.
                int iTmpY = e.Y;

                ((PictureBox)sender).Refresh();

                m_p1[tabPosition.SelectedIndex].X = m_pStart.X + (int)((m_iStartY - iTmpY) / m_dInclination[tabPosition.SelectedIndex]);
                m_p1[tabPosition.SelectedIndex].Y = iTmpY;

                m_p2[tabPosition.SelectedIndex].X = m_pEnd.X - (int)((m_iStartY - iTmpY) / m_dDeceleration[tabPosition.SelectedIndex]);
                m_p2[tabPosition.SelectedIndex].Y = iTmpY;

                TextBox txtTmp = (TextBox)m_pnlPage.Controls.Find("txtSpeed" + m_sCtrlAddName, true)[0];

                // Maps the corner's height linearly to speed: Y at m_iY_Lower gives 0 and Y at
                // m_P1Max.Y gives m_dblMaxSpeed. For example, with 120, 20 and 500, Y = 70 gives
                // 50 * 500 / 100 = 250.00.
                txtTmp.Text = ((m_iY_Lower - m_p1[tabPosition.SelectedIndex].Y) * m_dblMaxSpeed / (m_iY_Lower - m_P1Max.Y)).ToString("0.00");
                // Only a zero result is replaced here. Range handling goes through the
                // RoundInterval call with the txtSpeed limits.
                if (txtTmp.Text == "0.00")
                {
                    txtTmp.Text = "0.01";
                }

                double dValue = RoundInterval(double.Parse(txtTmp.Text),
                    m_dVelInterval, (double)GetMinValue("txtSpeed"), (double)GetMaxValue("txtSpeed"));
                txtTmp.Text = dValue.ToString("0.00");

                CalcChangeSpeed(tabPosition.SelectedIndex, double.Parse(txtTmp.Text));

                drawChart(tabPosition.SelectedIndex);
                MainForm.m_blUpdate = true;
            }
            else if (m_bGripline3)    //減速の計算
            {
                int iTmpX = e.Location.X;
                int iTmpY = e.Location.Y;
                double dDeccelOld = m_dDeceleration[tabPosition.SelectedIndex];

                ((PictureBox)sender).Refresh();

                // The deceleration slope is (115 - mouseY) / (endX - mouseX). It is positive when
                // the pointer is above that height and left of the end point.
                m_dDeceleration[tabPosition.SelectedIndex] = (double)(115 - iTmpY) / (double)(m_pEnd.X - iTmpX);

                // A pointer below the end point keeps the old slope. A negative or too-small slope
                // becomes the maximum when the pointer is right of the end, otherwise the minimum.
                // A slope above the maximum is capped.
                if (m_pEnd.Y - iTmpY < 0)
                {
                    m_dDeceleration[tabPosition.SelectedIndex] = dDeccelOld;
                }
                else if (m_dDeceleration[tabPosition.SelectedIndex] < 0)
                {
                    if (m_pEnd.X < iTmpX)
                    {
                        m_dDeceleration[tabPosition.SelectedIndex] = m_dMaxInclination;
                    }
                    else
                    {
                        m_dDeceleration[tabPosition.SelectedIndex] = m_dMinInclination;
                    }
                }
                else if (m_dDeceleration[tabPosition.SelectedIndex] < m_dMinInclination)
                {
                    if (m_pEnd.X < iTmpX)
                    {
                        m_dDeceleration[tabPosition.SelectedIndex] = m_dMaxInclination;
                    }
                    else
                    {
                        m_dDeceleration[tabPosition.SelectedIndex] = m_dMinInclination;
                    }
                }
                else if (m_dDeceleration[tabPosition.SelectedIndex] > m_dMaxInclination)
                {
                    m_dDeceleration[tabPosition.SelectedIndex] = m_dMaxInclination;
                }

                //減速の位置の設定と、X軸との交差位置を取得(独立処理)
                int iPos = m_pEnd.X - ((int)Math.Floor((m_p2[tabPosition.SelectedIndex].Y - m_pEnd.Y) / (m_dDeceleration[tabPosition.SelectedIndex] * -1)));
                Point ptTmpPos = new Point(iPos, m_p2[tabPosition.SelectedIndex].Y);
                m_p2[tabPosition.SelectedIndex] = ptTmpPos;

                TextBox txtTmp = (TextBox)m_pnlPage.Controls.Find("txtDeccele" + m_sCtrlAddName, true)[0];
                // This finds where the ramp reaches height m_iP2Y, then maps it linearly: X at
                // m_P2Min.X gives 0 and X at m_iP2X gives m_dblMaxG. Zero and above-maximum
                // results are handled as for acceleration.
                double dtmpDeccele = m_p2[tabPosition.SelectedIndex].X - (((m_p2[tabPosition.SelectedIndex].Y - m_iP2Y) / m_dDeceleration[tabPosition.SelectedIndex]));
                txtTmp.Text = ((m_P2Min.X - dtmpDeccele) * m_dblMaxG / (m_P2Min.X - m_iP2X)).ToString("0.00");
                if (txtTmp.Text == "0.00")
                {
                    txtTmp.Text = "0.01";
                }
                else if (double.Parse(txtTmp.Text) > m_dblMaxG)
                {
                    txtTmp.Text = m_dblMaxG.ToString("0.00");
                }
                // Deceleration uses the same step, m_dAccInterval, as acceleration, but with the
                // txtDeccele limits.
                double dValue = RoundInterval(double.Parse(txtTmp.Text),
                    m_dAccInterval, (double)GetMinValue("txtDeccele"), (double)GetMaxValue("txtDeccele"));
                txtTmp.Text = dValue.ToString("0.00");

                CalcChangeDeccel(tabPosition.SelectedIndex, double.Parse(txtTmp.Text));

                drawChart(tabPosition.SelectedIndex);
                MainForm.m_blUpdate = true;
            }

            //マウスポインタがグラフの線を掴める範囲に来たら矢印の形を手の形に換える
            if ((e.Location.X >= m_pStart.X) && (m_p1[tabPosition.SelectedIndex].X >= e.Location.X))
            {
                m_bOnline2 = false;
                m_bOnline3 = false;
                // This is the first segment's height at the pointer's X: startY - floor(slope * (x
                // - startX)).
                int iTmpLine = m_pStart.Y - (int)Math.Floor(m_dInclination[tabPosition.SelectedIndex] * (e.Location.X - m_pStart.X));
                if (iTmpLine - m_iDragArea <= e.Location.Y && e.Location.Y <= iTmpLine + m_iDragArea)
                {
                    this.Cursor = Cursors.Hand;
                    m_bOnline1 = true;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    m_bOnline1 = false;
                }
            }
            else if ((e.Location.X >= m_p1[tabPosition.SelectedIndex].X) && (m_p2[tabPosition.SelectedIndex].X >= e.Location.X))
            {
                m_bOnline1 = false;
                m_bOnline3 = false;
                if (m_p1[tabPosition.SelectedIndex].Y - m_iDragArea <= e.Location.Y && e.Location.Y <= m_p1[tabPosition.SelectedIndex].Y + m_iDragArea)
                {
                    this.Cursor = Cursors.Hand;
                    m_bOnline2 = true;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    m_bOnline2 = false;
                }
            }
            else if ((e.Location.X >= m_p2[tabPosition.SelectedIndex].X) && (m_pEnd.X >= e.Location.X))
            {
                m_bOnline1 = false;
                m_bOnline2 = false;
                // The last segment descends from p2, so its height grows with X: p2Y + floor(decel
                // * (x - p2X)).
                int iTmpLine = m_p2[tabPosition.SelectedIndex].Y +
                    (int)Math.Floor((double)m_dDeceleration[tabPosition.SelectedIndex] * (e.Location.X - m_p2[tabPosition.SelectedIndex].X));
                if (iTmpLine - m_iDragArea <= e.Location.Y && e.Location.Y <= iTmpLine + m_iDragArea)
                {
                    this.Cursor = Cursors.Hand;
                    m_bOnline3 = true;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    m_bOnline3 = false;
                }
            }
            else
            {
                this.Cursor = Cursors.Arrow;
                m_bOnline1 = false;
                m_bOnline2 = false;
                m_bOnline3 = false;
            }
        }

        /// <summary>
        /// グラフ(線)をクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbChart_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the segment currently under the pointer is gripped. If no m_bOnline flag is
            // set, nothing starts.
            if (m_bOnline1)
            {
                m_bGripline1 = true;
            }
            else if (m_bOnline2)
            {
                m_bGripline2 = true;
            }
            else if (m_bOnline3)
            {
                m_bGripline3 = true;
            }
        }

        /// <summary>
        /// グラフ(線)をクリック解除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbChart_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending a drag clears the grip flag before recording, so later moves no longer edit.
            if (m_bGripline1)   //加速線終了時
            {
                m_bGripline1 = false;
                TextBox txtTmp = (TextBox)m_pnlPage.Controls.Find("txtAccele" + m_sCtrlAddName, true)[0];
                // The old-value key is the text box name, "_" and the 1-based tab number. The key
                // must exist, or the indexer throws. A command is recorded only when the text
                // changed, so a click without movement adds no undo step.
                if (!m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].Equals(txtTmp.Text))
                {
                    AddCommand command = new AddCommand(
                        txtTmp,
                        m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()],
                        txtTmp.Text,
                        tabPosition,
                        tabPosition.SelectedIndex + 1,
                        tabPosition.SelectedIndex + 1
                    );
                    undoRedoManager.Do(command);

                    // The stored old value is updated, so the next drag on this tab is compared
                    // against the value just committed.
                    m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtTmp.Text;
                }
            }
            else if (m_bGripline2)  //速度線終了時
            {
                m_bGripline2 = false;
                TextBox txtTmp = (TextBox)m_pnlPage.Controls.Find("txtSpeed" + m_sCtrlAddName, true)[0];
                if (!m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].Equals(txtTmp.Text))
                {
                    AddCommand command = new AddCommand(
                        txtTmp,
                        m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()],
                        txtTmp.Text,
                        tabPosition,
                        tabPosition.SelectedIndex + 1,
                        tabPosition.SelectedIndex + 1
                    );
                    undoRedoManager.Do(command);

                    m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtTmp.Text;
                }
            }
            else if (m_bGripline3)  //減速線終了時
            {
                m_bGripline3 = false;
                TextBox txtTmp = (TextBox)m_pnlPage.Controls.Find("txtDeccele" + m_sCtrlAddName, true)[0];
                if (!m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()].Equals(txtTmp.Text))
                {
                    AddCommand command = new AddCommand(
                        txtTmp,
                        m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()],
                        txtTmp.Text,
                        tabPosition,
                        tabPosition.SelectedIndex + 1,
                        tabPosition.SelectedIndex + 1
                    );
                    undoRedoManager.Do(command);

                    m_dicOldValue[txtTmp.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = txtTmp.Text;
                }
            }
            // A save runs on every mouse-up, with null arguments, whether or not anything was
            // gripped or changed.
            btnSave_Click(null, null);
        }

        /// <summary>
        /// グラフを再描画
        /// </summary>
        private void drawChart(int iTabNo)
        {
            // The picture box is found by m_sCtrlAddName, while iTabNo only selects which tab's
            // corner points are drawn.
            PictureBox pbTmp = getPictureBoxName("pbChart" + m_sCtrlAddName);

            Bitmap bteJiba = new Bitmap(pbTmp.Width, pbTmp.Height);

            Graphics g = Graphics.FromImage(bteJiba);
            Pen penJiba = new Pen(Color.Black, 3);
            Pen penKasoku = new Pen(Color.Black, 3);
            // Both pens start black. For the known color sets, they are disposed and replaced with
            // that set's axis and profile colors; any other set keeps black.
            if (Settings.Default.ColorSet.Equals(ColorSet.sDefault) ||
                Settings.Default.ColorSet.Equals(ColorSet.sBlack))
            {
                penJiba.Dispose();
                penKasoku.Dispose();
                penJiba = new Pen(ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02), 3);
                penKasoku = new Pen(ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor73C8FA), 3);
            }
            else if (Settings.Default.ColorSet.Equals(ColorSet.sWhite))
            {
                penJiba.Dispose();
                penKasoku.Dispose();
                penJiba = new Pen(ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite01), 3);
                penKasoku = new Pen(ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor3389FF), 3);
            }
            else if (Settings.Default.ColorSet.Equals(ColorSet.sRed))
            {
                penJiba.Dispose();
                penKasoku.Dispose();
                penJiba = new Pen(ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed01), 3);
                penKasoku = new Pen(ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor3389FF), 3);
            }
            // Only the axis pen gets arrow ends. The axes are at fixed coordinates: the X axis at
            // y = 120 from 0 to 630, and the Y axis at x = 70 pointing up from 170 to 10.
            penJiba.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            g.DrawLine(penJiba, 0, 120, 630, 120);  // X軸
            g.DrawLine(penJiba, 70, 170, 70, 10);   // Y軸
            // The profile is drawn as three segments: start to p1, p1 to p2, and p2 to end.
            g.DrawLine(penKasoku, m_pStart, m_p1[iTabNo]);
            g.DrawLine(penKasoku, m_p1[iTabNo], m_p2[iTabNo]);
            g.DrawLine(penKasoku, m_p2[iTabNo], m_pEnd);
            g.Dispose();
            penJiba.Dispose();
            penKasoku.Dispose();

            // The old image is disposed only after the new bitmap is assigned, so the PictureBox
            // is never left pointing at a disposed image.
            Image imgOld = pbTmp.Image;
            pbTmp.Image = bteJiba;
            if (imgOld != null)
            {
                imgOld.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 送り軸タブページ生成
        /// </summary>
        public void CreateTabPage()
        {
            // One tab is created per entry in m_drmPositionData_tmp, with at least one tab even
            // when there are no entries.
            tabPosition.TabPages.Clear();

            m_iPos = m_drmPositionData_tmp.Length;

            if (m_iPos == 0)
            {
                m_iPos = 1;
            }

            for (int i = 0; i < m_iPos; i++)
            {
                TabPage newTabPageN = new TabPage();
                tabPosition.TabPages.Add(newTabPageN);
            }

            // 64を超えた場合に追加タブ作らない
            if (m_iPos < 64)
            {
                TabPage newTabPageN = tabPositionAdd;
                initTabPage(newTabPageN, newTabPageN, 1);
                tabPosition.TabPages.Add(newTabPageN);
                newTabPageN.Text = libUI.CALF070.ADD[int.Parse(m_sLanguage)];
            }
        }

        /// <summary>
        /// 送り軸タブページ生成
        /// </summary>
        /// <param name="index"></param>
        public void AddTabPage(int index)
        {
            // The tab count is taken from the data array, so the new entry must already be in
            // m_drmPositionData_tmp before this call.
            m_iPos = m_drmPositionData_tmp.Length;

            // タブページを追加する
            TabPage newTabPageN = new TabPage();
            tabPosition.TabPages.Insert(index, newTabPageN);

            // 64になったら最後追加タブを削る
            if (m_iPos == 64)
            {
                for (int i = 0; i < tabPosition.TabPages.Count; i++)
                {
                    if (tabPosition.TabPages[i].Name.Equals("tabPositionAdd"))
                    {
                        tabPosition.TabPages.Remove(tabPosition.TabPages[i]);
                    }
                }
            }

            SetToolBarButtonEnabled();
        }

        #region 詳細表示チェック：CheckedChanged

        /// <summary>
        /// 詳細表示の状態変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowDetail_CheckedChanged(Object sender, EventArgs e)
        {
            chkShowDetail_Changed();
        }

        #endregion
        #region 詳細表示チェック：Enter

        /// <summary>
        /// 詳細表示チェックボックスのフォーカス取得イベント
        /// ラベルの文字色を変更したいので
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowDetail_Enter(object sender, EventArgs e)
        {
            // Attaching the paint handler on focus lets the label draw with its focus appearance.
            // Leave removes it again.
            this.lblShowDetail.Paint += new PaintEventHandler(lblShowDetail_Paint);
            this.lblShowDetail.Refresh();   // 再描画
        }

        #endregion
        #region 詳細表示チェック：Leave

        /// <summary>
        /// 詳細表示チェックボックスのフォーカス喪失イベント
        /// ラベルの文字色を変更したいので
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowDetail_Leave(object sender, EventArgs e)
        {
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            this.lblShowDetail.Paint -= new PaintEventHandler(lblShowDetail_Paint);
            this.lblShowDetail.Refresh();   // 再描画
        }

        #endregion
        #region 詳細表示チェック：変更共通処理

        /// <summary>
        /// 詳細表示チェック状態変更に伴う処理
        /// (CheckedChanged,KeyDownになったら状態変更に伴う処理)
        /// </summary>
        private void chkShowDetail_Changed()
        {
            // Checked shows every column. Unchecked shows only columns whose VisibleMode at the
            // same index is 0, which relies on grid columns matching the PositionTableData order.
            for (int i = 0; i < dgvPosition01.ColumnCount; i++)
            {
                if (chkShowDetail.Checked)
                {
                    dgvPosition01.Columns[i].Visible = true;
                }
                else
                {
                    if (PositionTableData.VisibleMode[i] == 0)
                    {
                        dgvPosition01.Columns[i].Visible = true;
                    }
                    else
                    {
                        dgvPosition01.Columns[i].Visible = false;
                    }
                }
            }
            // After visibility changes, the grid is resized and the copy area is cleared.
            SetSizeGridAndForm(true);
            ClearCopyArea(true);
        }
        private void SetSizeGridAndForm(bool bChangeFormSize = true)
        {
            int iWidth;
            int iHeight;
            if (dgvPosition01.Visible)
            {
                iWidth = dgvPosition01.RowHeadersWidth + 2;
                for (int i = 0; i < dgvPosition01.ColumnCount; i++)
                {
                    if (dgvPosition01.Columns[i].Visible)
                    {
                        iWidth += dgvPosition01.Columns[i].Width;
                    }
                }
                iHeight = dgvPosition01.ColumnHeadersHeight + 2;
                for (int i = 0; i < dgvPosition01.RowCount; i++)
                {
                    if (dgvPosition01.Rows[i].Visible)
                    {
                        iHeight += dgvPosition01.Rows[i].Height;
                    }
                }
            }
            else
            {
                iWidth = iFormWidthDef;
                iHeight = iFormHeightDef;
            }
            // The grid is sized to fill pnlList.
            dgvPosition01.Width = pnlList.Width;
            dgvPosition01.Height = pnlList.Height;
        }
        #endregion
        #region クローズ

        private void CALF070_PositionSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing deregisters this axis's child from MainForm and updates the ribbon state
            // computed from the remaining TabList.
            MainForm.CloseMdiChild(this, m_iNoAxis);
            MainForm.f060_RibbonEditPosForm(comFuncUI.chkCALF060Enable(MainForm.TabList));
            this.Visible = false;

            // The cbViewer handle is destroyed and the field cleared, so a later close does not
            // destroy it twice.
            if (cbViewer != null)
            {
                cbViewer.DestroyHandle();
                cbViewer = null;
            }

            // 検証エラー解除処理掛ける
            MainForm.m_bValidation = false;
            MainForm.frmValidate = null;
            MainForm.ctlValidate = null;

            // フォーカス設定
            MainForm.set051Focus();
            comFuncUI.SetNullAllPictureBoxOnTargetForm(this);
        }
        #endregion
        #region フォームアクティブ時処理
        /// <summary>
        /// FormがMDIClientの最前面に移動したときに発生します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF070_PositionSetting_Activated(Object sender, EventArgs e)
        {
            // 表示中に手入力で値を無視した場合
            if (MainForm.frmValidate != null && MainForm.m_bValidation)
            {
                MainForm.m_bAnotherFormChkErr = false;
                // 検証エラーチェック
                if (!MainForm.checkValidation())
                {
                    //Formが前面に来たときに、txtコントロールから移ってきたのだった場合、
                    //検証処理が走る前に、クリックしたセルにカーソルが移ってしまっていたら、
                    //移ってくる前にいたセルにカーソルを戻す
                    if (tsbDispChange.Tag.ToString().Equals("1"))
                    {
                        m_iCALF070DgvBefRow = dgvPosition01.CurrentCell.RowIndex;
                        m_iCALF070DgvBefCol = dgvPosition01.CurrentCell.ColumnIndex;
                        timerCell.Start();
                    }
                    MainForm.m_bValidation = false;
                    MainForm.frmValidate.Select();
                    MainForm.frmValidate = null;
                    MainForm.ctlValidate = null;
                    MainForm.m_bAnotherFormChkErr = true;
                    return;
                }
                else
                {
                    MainForm.m_bValidation = false;
                    MainForm.frmValidate = null;
                    MainForm.ctlValidate = null;
                    MainForm.m_bAnotherFormChkErr = false;
                }
            }

            // Activation continues here only after validation passed or none was pending.
            MainForm.ChangeActiveChild(this);


            //検証終了後のセルをフォーカスの外から戻ってきた時、テキストモードなら文字選択する
            if (tsbDispChange.Tag.ToString().Equals("1") &&
                        dgvPosition01.CurrentCell.GetType().Equals(typeof(DataGridViewTextBoxCell)) && m_sDgvValidateNow != null)
            {
                //切り取りしたものを貼り付けを実行
                dgvPosition01.BeginEdit(true);
                dgvPosition01.EditingControl.Text = m_sDgvValidateNow;
                m_sDgvValidateNow = null;
            }
            setFormGuide();
        }
        #endregion
        #region --フォームを触らずに他のフォームまたは他のアプリにフォーカスが行ったらフォーカスが無いときのフォームの状態に戻す
        /// <summary>
        /// Activeでなくなったときに発生します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF070_PositionSetting_Deactivate(object sender, EventArgs e)
        {
            // When focus leaves while a "txtPos" box is active, its input is committed for the
            // current 1-based tab. The cast assumes that control is a TextBox. Otherwise the
            // form's pending edits are validated.
            if (this.ActiveControl != null && this.ActiveControl.Name.StartsWith("txtPos"))
            {
                InputPosFix(tabPosition.SelectedIndex + 1, (TextBox)(this.ActiveControl));
            }
            else
            {
                this.Validate();
            }
        }
        #endregion

        /// <summary>
        /// Writes externally computed values into the grid row m_iNoRow. Each string must parse as
        /// a double, or double.Parse throws.
        /// </summary>
        public void SetLoadCapacity(string sSpeed, string sAccelaration, string sLoadCapacity)
        {
            // Values are written into the row indexed by m_iNoRow: the load with the load column's
            // decimals, speed and acceleration with two decimals.
            dgvPosition01[1, m_iNoRow].Value = string.Format("{0:" + GetDispFormat("dgvtxtTransportLoad") + "}", double.Parse(sLoadCapacity));
            dgvPosition01[3, m_iNoRow].Value = string.Format("{0:F2}", double.Parse(sSpeed));
            dgvPosition01[4, m_iNoRow].Value = string.Format("{0:F2}", double.Parse(sAccelaration));
            // The same acceleration value fills both columns 4 and 5. Column 2 and the columns
            // after 5 are left as they were.
            dgvPosition01[5, m_iNoRow].Value = string.Format("{0:F2}", double.Parse(sAccelaration));
        }
    }
}
