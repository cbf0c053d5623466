/*
 * Manages the dashed copy-area frame drawn over the power-consumption conditions grid, plus
 * several grid, resize and validation handlers of the same form. CheckCopyArea reads the selected
 * corner cells into the shared fields m_CopyAreaLeftTopCell and m_CopyAreaRightBottomCell and
 * confirms the selection is a full rectangle. DrawCopyAreaRectangle turns those corners into the
 * CopyAreaRect overlay, and ShowCopyAreaRect decides which of its four sides to show. Scrolling
 * and resizing hide the overlay and re-enable timerForShowCopyArea, whose tick redraws it once.
 * ClearCopyArea and the clipboard-change handler drop the stored corners and hide the frame.
 * CheckTextBoxDgvConditionsEasyCalcPowerConsumptionWhenInputOKKey validates the cell being edited
 * and reports range errors.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.Const;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALM021 = calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// Returns true when any item of the combo cell, converted with ToString, equals value
        /// exactly. The comparison is ordinal and case-sensitive, and an empty Items list gives
        /// false.
        /// </summary>
        private bool CheckExistValueInItemsDataGridViewComboBoxCell(DataGridViewComboBoxCell cellCmb, string value)
        {
            for (int indexItems = 0; indexItems < cellCmb.Items.Count; indexItems++)
            {
                // String.Equals with one argument compares ordinally, so "abc" does not match
                // "ABC".
                if (cellCmb.Items[indexItems].ToString().Equals(value))
                {
                    return true;
                }
            }
            return false;
        }

        #region Copy Area

        /// <summary>
        /// Clears the copy area.
        /// </summary>
        /// <param name="isClearClipboard">is clear clipboard</param>
        public void ClearCopyArea(bool isClearClipboard)
        {
            // Acts only while the frame is shown, so calling this with true while the frame is
            // hidden leaves the clipboard untouched.
            if (CopyAreaRect.Visible)
            {
                // Nulling both corners makes the null check in DrawCopyAreaRectangle return early,
                // so a pending timer tick cannot redraw a cleared area.
                m_CopyAreaLeftTopCell = null;
                m_CopyAreaRightBottomCell = null;
                CopyAreaRect.Visible = false;

                // A false argument keeps the clipboard contents, as when another program has
                // already replaced them.
                if (isClearClipboard) // Clear copy data in Clipboard.
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Checks the copy area.
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        /// <returns></returns>
        private bool CheckCopyArea(DataGridView dgv)
        {
            // Both corners are reset first so that values from an earlier selection cannot
            // survive; GetSelectedArea then fills them by reference from the conditions grid.
            m_CopyAreaLeftTopCell = null;
            m_CopyAreaRightBottomCell = null;

            comFuncUI.GetSelectedArea(dgvConditions_On_pnlEasyCalcPowerConsumption, ref m_CopyAreaLeftTopCell, ref m_CopyAreaRightBottomCell);

            // Hidden columns inside the selected span hold no selectable cells, so they are
            // subtracted from the expected width.
            int iHiddenColumn = 0;  // Count of Hidden columns in selected area.
            for (int column = m_CopyAreaLeftTopCell.ColumnIndex; column <= m_CopyAreaRightBottomCell.ColumnIndex; column++)
            {
                if (!dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[column].Visible)
                {
                    iHiddenColumn += 1;
                }
            }
            // Example: corners in columns 2 to 5 with one hidden column gives 5 - 2 + 1 - 1 = 3
            // columns, and rows 1 to 3 gives 3 rows.
            int selectColumn = m_CopyAreaRightBottomCell.ColumnIndex - m_CopyAreaLeftTopCell.ColumnIndex + 1 - iHiddenColumn;
            int selectRow = m_CopyAreaRightBottomCell.RowIndex - m_CopyAreaLeftTopCell.RowIndex + 1;
            // With the numbers above, 9 cells are expected. Any other SelectedCells count, such as
            // after Ctrl-clicking scattered cells, means the selection is not a solid rectangle.
            int expectSelected = selectColumn * selectRow;
            int actualSelected = dgvConditions_On_pnlEasyCalcPowerConsumption.SelectedCells.Count;
            if (expectSelected != actualSelected)
            {
                // A non-rectangular selection is rejected so the caller does not treat it as a
                // copy area.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Draw the copy area rectangle.
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        private void DrawCopyAreaRectangle(DataGridView dgv)
        {
            // These hold the top-left and bottom-right cells of the stored area that are actually
            // on screen, which can differ from the stored corners when the area is scrolled partly
            // out of view.
            DataGridViewCell copyAreaLeftTopCellDisp = null;
            DataGridViewCell copyAreaRightBottomCellDisp = null;

            // Erase Copy Area for DataGridView.
            CopyAreaRect.Visible = false;
            // No stored area means the frame stays hidden.
            if ((m_CopyAreaLeftTopCell == null) || (m_CopyAreaRightBottomCell == null))
            {
                return;
            }

            // Find top edge and left edge.
            for (int column = m_CopyAreaLeftTopCell.ColumnIndex; column <= m_CopyAreaRightBottomCell.ColumnIndex; column++)
            {
                // Columns that IsHideColumn reports as hidden under the current checkbox modes are
                // skipped and never become a displayed corner.
                if (!IsHideColumn(column))
                {
                    for (int row = m_CopyAreaLeftTopCell.RowIndex; row <= m_CopyAreaRightBottomCell.RowIndex; row++)
                    {
                        // Only cells with Displayed set are counted, so the frame covers just the
                        // visible part of the area.
                        if (dgv[column, row].Displayed) // Displayed cell
                        {
                            // The top-left candidate is replaced when none is set yet, or when the
                            // current cell lies in an earlier column or a higher row.
                            if ((copyAreaLeftTopCellDisp == null) ||
                                (copyAreaLeftTopCellDisp.ColumnIndex > column) ||
                                (copyAreaLeftTopCellDisp.RowIndex > row))
                            {
                                copyAreaLeftTopCellDisp = dgv[column, row];
                            }

                            // The bottom-right candidate is replaced when none is set yet, or when
                            // the current cell lies in a later column or a lower row.
                            if ((copyAreaRightBottomCellDisp == null) ||
                                (copyAreaRightBottomCellDisp.ColumnIndex < column) ||
                                (copyAreaRightBottomCellDisp.RowIndex < row))
                            {
                                copyAreaRightBottomCellDisp = dgv[column, row];
                            }
                        }
                    }
                }

            }
            // If no cell of the area is on screen, the method returns and the frame stays hidden.
            if ((copyAreaLeftTopCellDisp == null) || (copyAreaRightBottomCellDisp == null))
            {
                return;
            }

            // Display the copy area rectangle.
            Rectangle ConditionCellRect = dgv.GetCellDisplayRectangle(
                    copyAreaLeftTopCellDisp.ColumnIndex,
                    copyAreaLeftTopCellDisp.RowIndex,
                    true);
            // Passing true to GetCellDisplayRectangle already trims the cell to the visible part;
            // the intersect also clips it to the grid's display rectangle.
            ConditionCellRect.Intersect(dgv.DisplayRectangle);

            Rectangle customValueCellRect = dgv.GetCellDisplayRectangle(
                    copyAreaRightBottomCellDisp.ColumnIndex,
                    copyAreaRightBottomCellDisp.RowIndex,
                    true);
            customValueCellRect.Intersect(dgv.DisplayRectangle);

            // The frame starts at the top-left cell and ends at the bottom-right cell's edges.
            // Example: left-top at (100, 40) and a bottom-right cell with Right 300 and Bottom 120
            // gives width 200 and height 80.
            Rectangle drawRect = ConditionCellRect;
            drawRect.Width = customValueCellRect.Right - drawRect.Left;
            drawRect.Height = customValueCellRect.Bottom - drawRect.Top;
            // Clipping again keeps the frame inside the grid's visible client area.
            drawRect.Intersect(dgv.DisplayRectangle);
            // Leave some margin.
            drawRect.X -= 1;
            // After X and Y move back one pixel, width and height grow by one, so the frame starts
            // one pixel outside the top-left cell while its right and bottom edges stay put.
            // Example: X 100 becomes 99 and width 200 becomes 201, so the right edge stays at 300.
            drawRect.Y -= 1;
            drawRect.Width += 1;
            drawRect.Height += 1;

            // Size and location are set on the overlay control itself, so the frame is a separate
            // control laid over the grid.
            CopyAreaRect.Size = new Size(drawRect.Width, drawRect.Height);
            CopyAreaRect.Location = new Point(drawRect.X, drawRect.Y);
            // The line width is set before ShowCopyAreaRect picks which sides to draw and restacks
            // the controls.
            CopyAreaRect.SetLineWidth(2);

            // Four sides of the copy area rectangle.
            ShowCopyAreaRect(dgv, copyAreaLeftTopCellDisp, copyAreaRightBottomCellDisp);
        }

        /// <summary>
        /// Checks the column is hidden with input text type.
        /// </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <returns></returns>
        private bool IsHideColumn(int columnIndex)
        {
            // In text-input mode the combo columns for the actuator parts are hidden; otherwise
            // only the single actuator-type text column is hidden.
            if (this.chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked)
            {
                // The given index is compared with each column's DisplayIndex, which is the
                // column's on-screen position.
                if(columnIndex == this.colComboBoxMotorType.DisplayIndex ||
                    columnIndex == this.colComboBoxSeries.DisplayIndex ||
                    columnIndex == this.colComboBoxType.DisplayIndex||
                    columnIndex == this.colComboBoxEncoder.DisplayIndex||
                    columnIndex == this.colComboBoxMotor.DisplayIndex||
                    columnIndex == this.colComboBoxLead.DisplayIndex||
                    columnIndex == this.colComboBoxStroke.DisplayIndex||
                    columnIndex == this.colComboBoxBrake.DisplayIndex||
                    columnIndex == this.colComboBoxAccelerationDeceleration.DisplayIndex)
                {
                    return true;
                }
            }
            else
            {
                // Outside text-input mode, the combined actuator-type text column is the hidden
                // one.
                if (columnIndex == this.colTextBoxActuatorType.DisplayIndex)
                {
                    return true;
                }

            }

            // With detail view off, the motion and energy-saving columns are hidden as well. The
            // acceleration/deceleration combo column also appears in the text-mode list, so it
            // counts as hidden if either rule applies.
            if (!this.chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
            {
                if (columnIndex == this.colComboBoxBoost.DisplayIndex ||
                    columnIndex == this.colComboBoxAccelerationDeceleration.DisplayIndex ||
                    columnIndex == this.colComboBoxStopSavingEnergy.DisplayIndex ||
                    columnIndex == this.colTextBoxPositionStart.DisplayIndex ||
                    columnIndex == this.colTextBoxPositionEnd.DisplayIndex ||
                    columnIndex == this.colTextBoxSpeed.DisplayIndex ||
                    columnIndex == this.colTextBoxAcceleration.DisplayIndex ||
                    columnIndex == this.colTextBoxDeceleration.DisplayIndex)
                {
                    return true;
                }
            }


            // A column matched by neither rule is visible.
            return false;
        }

        /// <summary>
        /// Copy area rectangle top, bottom, right and left show or hide.
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        /// <param name="copyAreaLeftTopCellDisp">Copy area left top cell.</param>
        /// <param name="copyAreaRightBottomCellDisp">Copy area right bottom cell.</param>
        private void ShowCopyAreaRect(DataGridView dgv,
                DataGridViewCell copyAreaLeftTopCellDisp,
                DataGridViewCell copyAreaRightBottomCellDisp)
        {
            // All four sides start visible, and each one is switched off below only for its own
            // case. Null cells return with all sides on.
            CopyAreaRect.Visible_Left = true;
            CopyAreaRect.Visible_Right = true;
            CopyAreaRect.Visible_Top = true;
            CopyAreaRect.Visible_Bottom = true;

            if ((copyAreaLeftTopCellDisp == null) || (copyAreaRightBottomCellDisp == null))
            {
                return;
            }

            // The left side is hidden when the top-left cell is drawn narrower than its full width
            // in a grid with more than one column, and its displayed width is zero.
            if (copyAreaLeftTopCellDisp.ColumnIndex != copyAreaLeftTopCellDisp.ColumnIndex)
            {
                CopyAreaRect.Visible_Left = false;
            }
            else if ((dgv.GetCellDisplayRectangle(copyAreaLeftTopCellDisp.ColumnIndex,
                                copyAreaLeftTopCellDisp.RowIndex,
                                true).Width < copyAreaLeftTopCellDisp.Size.Width) &&
               (dgv.ColumnCount > 1))
            {
                if (dgv.GetCellDisplayRectangle(copyAreaLeftTopCellDisp.ColumnIndex,
                                copyAreaLeftTopCellDisp.RowIndex,
                                true).Width == 0) // Is hide.
                {
                    CopyAreaRect.Visible_Left = false;
                }
            }

            // The top side is hidden when the top-left cell is drawn shorter than its full height
            // and the row above it has zero displayed height. The RowIndex > 0 test keeps row -1
            // from being queried.
            if (copyAreaLeftTopCellDisp.RowIndex != copyAreaLeftTopCellDisp.RowIndex)
            {
                CopyAreaRect.Visible_Top = false;
            }
            else if ((dgv.GetCellDisplayRectangle(copyAreaLeftTopCellDisp.ColumnIndex,
                                copyAreaLeftTopCellDisp.RowIndex,
                                true).Height < copyAreaLeftTopCellDisp.Size.Height) &&
                (copyAreaLeftTopCellDisp.RowIndex > 0))
            {
                if (dgv.GetCellDisplayRectangle(copyAreaLeftTopCellDisp.ColumnIndex,
                                copyAreaLeftTopCellDisp.RowIndex - 1,
                                true).Height == 0)   // Is hide.
                {
                    CopyAreaRect.Visible_Top = false;
                }
            }

            // The right side is hidden when the bottom-right cell is drawn narrower than its full
            // width in a multi-column grid, and its displayed width is zero.
            if (copyAreaRightBottomCellDisp.ColumnIndex != copyAreaRightBottomCellDisp.ColumnIndex)
            {
                CopyAreaRect.Visible_Right = false;
            }
            else if ((dgv.GetCellDisplayRectangle(copyAreaRightBottomCellDisp.ColumnIndex,
                            copyAreaRightBottomCellDisp.RowIndex,
                            true).Width < copyAreaRightBottomCellDisp.Size.Width) &&
               (dgv.ColumnCount > 1))
            {
                if (dgv.GetCellDisplayRectangle(copyAreaRightBottomCellDisp.ColumnIndex,
                                copyAreaRightBottomCellDisp.RowIndex,
                                true).Width == 0) // Is hide.
                {
                    CopyAreaRect.Visible_Right = false;
                }
            }

            // The bottom side is hidden when the bottom-right cell is drawn shorter than its full
            // height and the next row has zero displayed height. The RowIndex + 1 < RowCount test
            // keeps the next-row lookup inside the grid.
            if (copyAreaRightBottomCellDisp.RowIndex != copyAreaRightBottomCellDisp.RowIndex)
            {
                CopyAreaRect.Visible_Bottom = false;
            }
            else if ((dgv.GetCellDisplayRectangle(copyAreaRightBottomCellDisp.ColumnIndex,
                            copyAreaRightBottomCellDisp.RowIndex,
                            true).Height < copyAreaRightBottomCellDisp.Size.Height) &&
               (copyAreaRightBottomCellDisp.RowIndex + 1 < dgv.RowCount))
            {
                if (dgv.GetCellDisplayRectangle(copyAreaRightBottomCellDisp.ColumnIndex,
                                copyAreaRightBottomCellDisp.RowIndex + 1,
                                true).Height == 0) // Is hide.
                {
                    CopyAreaRect.Visible_Bottom = false;
                }
            }

            // Display the copy area rectangle.
            CopyAreaRect.BringToFront();
            // Each BringToFront call puts that control on top of the ones raised before it.
            // Raising these panel controls after the frame keeps them above it, so the frame never
            // covers them where they overlap the grid.
            lblNumberAxis_On_pnlEasyCalcPowerConsumption.BringToFront();
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.BringToFront();

            // The checkbox and its label are raised together so that neither one is hidden behind
            // the frame.
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.BringToFront();
            lblInputTextType_On_pnlEasyCalcPowerConsumption.BringToFront();

            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.BringToFront();
            lblViewDetail_On_pnlEasyCalcPowerConsumption.BringToFront();


            // The duty checkbox and label follow the same rule as the other option checkboxes.
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.BringToFront();
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.BringToFront();

            // Each input row raises its label, its text-box panel and its unit label, in that
            // order.
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.BringToFront();
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.BringToFront();
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.BringToFront();

            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.BringToFront();
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.BringToFront();
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.BringToFront();

            // The power unit-price row includes its unit combo box, which must also stay above the
            // frame.
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.BringToFront();
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.BringToFront();
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.BringToFront();

            // The CO2 coefficient row uses rich text boxes for its caption and unit, and they are
            // raised along with the input panel.
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.BringToFront();
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.BringToFront();
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.BringToFront();
        }

        /// <summary>
        /// Time up of timerForShowCopyArea tick tick.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Parameters</param>
        private void timerForShowCopyArea_Tick(object sender, EventArgs e)
        {
            // The timer is turned off before drawing so that each enable produces a single redraw,
            // not a repeating one.
            timerForShowCopyArea.Enabled = false;
            DrawCopyAreaRectangle(dgvConditions_On_pnlEasyCalcPowerConsumption);
        }

        /// <summary>
        /// display the copy area after a timer of a few seconds so as not to impede the operation
        /// </summary>
        private void ShowCopyAreaLater() {
            // hide the copyAreaRect
            CopyAreaRect.Visible = false;
            // Start displaying by a timer of a few seconds.
            timerForShowCopyArea.Enabled = true;
        }

        /// <summary>
        /// OnScroll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Parameters</param>
        private void dgvConditions_On_pnlEasyCalcPowerConsumption_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves cells, so the old frame position is wrong; the frame is hidden at
            // once and redrawn when the timer fires.
            ShowCopyAreaLater();
        }

        /// <summary>
        /// MouseLeftClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Parameters</param>
        private void dgvConditions_On_pnlEasyCalcPowerConsumption_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // While a copy area is shown, clicks do not open combo drop-downs, so cell clicks can
            // be used for selection.
            if (this.CopyAreaRect.Visible)
            {
                return;
            }

            DataGridView dgv = sender as DataGridView;
            // A ColumnIndex of -1 is the row header, and the guard prevents indexing Columns with
            // it.
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                // BeginEdit(false) creates the editing control without selecting its text, so the
                // drop-down opens on the first click instead of needing a second one.
                dgv.BeginEdit(false);
                DataGridViewComboBoxEditingControl combo = dgv.EditingControl as DataGridViewComboBoxEditingControl;
                // EditingControl can be null or of another type when editing did not start, and
                // the null check covers both.
                if (combo != null)
                {
                    combo.DroppedDown = true;
                }
            }
        }

        /// <summary>
        /// Handles clicks on cell content; only a click on the wait-time/duty column header is
        /// used, to show an explanatory picture.
        /// </summary>
        private void dgvConditions_On_pnlEasyCalcPowerConsumption_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // Show the explanation image of wait time and duty from the column header.
            if (e.ColumnIndex == dgv.Columns["colTextBoxWaitTimeAndDuty"].Index && e.RowIndex == -1)
            {
                // A small tool window with no taskbar entry is built at run time to hold the
                // picture.
                Form popup = new Form();
                popup.ShowInTaskbar = false;
                popup.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                PictureBox picPopup = new PictureBox();
                // AutoSize makes the picture box match the image, and the form size below is
                // computed from that.
                picPopup.SizeMode = PictureBoxSizeMode.AutoSize;
                picPopup.Location = new Point(0, 0);
                popup.Controls.Add(picPopup);

                Assembly objAssembly = Assembly.GetExecutingAssembly();
                // Resources are loaded by the assembly name plus ".Properties.Resources", so the
                // image names below must exist in that resource set.
                System.Resources.ResourceManager res = new System.Resources.ResourceManager(objAssembly.GetName().Name + ".Properties.Resources", objAssembly);

                // The default and black color sets share the black image. A color set matched by
                // no branch leaves the picture empty, and the popup is then only as large as its
                // border.
                if (Properties.Settings.Default.ColorSet.Equals(ColorSet.sDefault) || Properties.Settings.Default.ColorSet.Equals(ColorSet.sBlack))
                {
                    picPopup.Image = (Bitmap)res.GetObject("explanation_WaitingTimeAndDuty_black_");
                }
                else if (Properties.Settings.Default.ColorSet.Equals(ColorSet.sWhite))
                {
                    picPopup.Image = (Bitmap)res.GetObject("explanation_WaitingTimeAndDuty_white_");
                }
                else if (Properties.Settings.Default.ColorSet.Equals(ColorSet.sRed))
                {
                    picPopup.Image = (Bitmap)res.GetObject("explanation_WaitingTimeAndDuty_red_");
                }

                // The border size is the outer size minus the client size, and it is added back so
                // the client area fits the image exactly.
                Size borderSize = new Size(popup.Size.Width - popup.ClientSize.Width,
                                popup.Size.Height - popup.ClientSize.Height);
                // Example: outer 300x200 with client 284x170 gives a border of 16x30, so an image
                // of 400x250 makes the popup 416x280.
                popup.Size = new Size(picPopup.Width + borderSize.Width,
                                            picPopup.Height + borderSize.Height);

                // ShowDialog with this as owner blocks the form until the popup closes.
                popup.ShowDialog(this);
            }
        }

        #endregion

        /// <summary>
        /// ResizeBegin event for this form.
        /// </summary>
        /// <param name="sender">Object type(Form).</param>
        /// <param name="e">EventArgs</param>
        private void CALF021_NewCreateProject_ResizeBegin(object sender, EventArgs e)
        {
            // Layout of the panel is suspended during the drag so it is not redone on every size
            // step. ResizeEnd resumes it.
            if (this.pnlEasyCalcPowerConsumption.Visible)
            {
                this.pnlEasyCalcPowerConsumption.SuspendLayout();
            }
        }

        /// <summary>
        /// ResizeEnd event for this form.
        /// </summary>
        /// <param name="sender">Object type(Form).</param>
        /// <param name="e">EventArgs</param>
        private void CALF021_NewCreateProject_ResizeEnd(object sender, EventArgs e)
        {
            if (this.pnlEasyCalcPowerConsumption.Visible)
            {
                // ResumeLayout pairs with the SuspendLayout in ResizeBegin, and both use the same
                // Visible check.
                this.pnlEasyCalcPowerConsumption.ResumeLayout();

                //centering pnlCopy
                if (this.btnReturn_On_pnlEasyCalcPowerConsumption.Visible)
                {
                    // Centers the copy panel in the gap between the Return button and the Reset
                    // button. Example: Return.Right 200, Reset.Left 600 and width 100 give 200 +
                    // (600 - 200 - 100) / 2 = 350, using integer division.
                    this.pnlCopy_On_pnlEasyCalcPowerConsumption.Left = this.btnReturn_On_pnlEasyCalcPowerConsumption.Right + (this.btnReset_On_pnlEasyCalcPowerConsumption.Left - this.btnReturn_On_pnlEasyCalcPowerConsumption.Right - this.pnlCopy_On_pnlEasyCalcPowerConsumption.Width) / 2;
                }
                else 
                {
                    // Without the Return button, the panel is centered between the panel's left
                    // edge and the Reset button.
                    this.pnlCopy_On_pnlEasyCalcPowerConsumption.Left = (this.btnReset_On_pnlEasyCalcPowerConsumption.Left - this.pnlCopy_On_pnlEasyCalcPowerConsumption.Width) / 2;
                }
                
                // The frame position changes with the layout, so it is hidden and redrawn after
                // the timer.
                this.ShowCopyAreaLater();
            }
        }

        /// <summary>
        /// Validates the text of the grid cell being edited when OK is pressed. It returns true
        /// when nothing is being edited, when the row is incomplete, or when the value passes; on
        /// failure it selects the text and shows an error box.
        /// </summary>
        public bool CheckTextBoxDgvConditionsEasyCalcPowerConsumptionWhenInputOKKey()
        {
            if(m_ColEditingDgvConditionsTextBox == null)
            {
                return true;
            }

            // The current cell gives the row and column; EditedFormattedValue holds the typed text
            // before it is committed.
            int rowIndex = this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell.RowIndex;
            int colIndex = this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell.ColumnIndex;
            string txt = this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell.EditedFormattedValue.ToString();
            bool resultCheck = true;

            if (colIndex == this.colTextBoxName.Index) // name
            {
                // The name column is only checked for invalid characters.
                resultCheck = (comFuncUI.CheckInvalidCharactor(txt));
                if (!resultCheck)
                {
                    m_ColEditingDgvConditionsTextBox.SelectAll();

                    MessageBox.Show(this, CALM021.Message.W021_011[int.Parse(m_sLanguage)],
                        CALM021.Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (colIndex == this.colTextBoxActuatorType.Index) // Actuator type
            {
                Dictionary<string, string> choicesNumbers;
                // The actuator-type text is parsed into one entry per actuator part. Entries whose
                // value is "_error_" name the parts that failed.
                resultCheck = comFuncUI.ConvertTypeActuatorStringToChoicesCmb(txt, out choicesNumbers, m_sLanguage);
                if (!resultCheck)
                {
                    string errorItem = string.Empty;
                    // The loop keeps running after a match, so when several parts fail, the
                    // message names the last one in the dictionary's order.
                    for (int i = 0; i < choicesNumbers.Count; i++)
                    {
                        if (choicesNumbers.Values.ToList()[i].Equals("_error_"))
                        {
                            switch (choicesNumbers.Keys.ToList()[i])
                            {
                                case "MOTORTYPE":
                                    errorItem = CALF021.titleColumnMotorType[int.Parse(m_sLanguage)];
                                    break;
                                case "SERIES":
                                    errorItem = CALF021.titleColumnSeries[int.Parse(m_sLanguage)];
                                    break;
                                case "TYPE":
                                    errorItem = CALF021.titleColumnType[int.Parse(m_sLanguage)];
                                    break;
                                case "ENCODER":
                                    errorItem = CALF021.titleColumnEncoder[int.Parse(m_sLanguage)];
                                    break;
                                case "MOTOR":
                                    errorItem = CALF021.titleColumnMotor[int.Parse(m_sLanguage)];
                                    break;
                                case "LEAD":
                                    errorItem = CALF021.titleColumnLead[int.Parse(m_sLanguage)];
                                    break;
                                case "STROKE":
                                    errorItem = CALF021.titleColumnStroke[int.Parse(m_sLanguage)];
                                    break;
                                case "BRAKE":
                                    errorItem = CALF021.titleColumnBrake[int.Parse(m_sLanguage)];
                                    break;
                                // CREEP, LS and unknown keys have no column title, so the message
                                // shows empty brackets for them.
                                case "CREEP":
                                    errorItem = string.Empty;
                                    break;
                                case "HALA":
                                    errorItem = CALF021.titleColumnAccelerationDeceleration[int.Parse(m_sLanguage)];
                                    break;
                                case "LS":
                                    errorItem = string.Empty;
                                    break;
                                default:
                                    errorItem = string.Empty;
                                    break;
                            }
                        }
                    }
                    // The text is selected before the message so the user can retype at once after
                    // closing it.
                    m_ColEditingDgvConditionsTextBox.SelectAll();

                    MessageBox.Show(this, CALM021.Message.W021_010[int.Parse(m_sLanguage)] + Environment.NewLine + "[" + errorItem + "]",
                        CALM021.Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Every other column needs the row's combo choices. The cells are fetched by
                // column name for the same row.
                DataGridViewComboBoxCell cell_Series = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", rowIndex];
                DataGridViewComboBoxCell cell_Type = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", rowIndex];
                DataGridViewComboBoxCell cell_Encoder = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", rowIndex];
                DataGridViewComboBoxCell cell_Motor = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", rowIndex];
                DataGridViewComboBoxCell cell_Lead = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", rowIndex];
                DataGridViewComboBoxCell cell_Stroke = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", rowIndex];
                DataGridViewComboBoxCell cell_Posture = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", rowIndex];
                DataGridViewComboBoxCell cell_Brake = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", rowIndex];
                DataGridViewComboBoxCell cell_Boost = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", rowIndex];
                DataGridViewComboBoxCell cell_AccDec = (DataGridViewComboBoxCell)
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", rowIndex];

                // Exit if you do not select the item.
                if (cell_Series.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Type.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Encoder.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Motor.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Lead.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Stroke.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Posture.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Brake.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_Boost.EditedFormattedValue.ToString().Equals(string.Empty) ||
                    cell_AccDec.EditedFormattedValue.ToString().Equals(string.Empty))
                {
                    return true;
                }

                // The series-to-stroke choices form one lookup and the remaining conditions
                // another. Stroke appears in both, and the display texts for posture, boost and
                // acceleration are turned into IDs for the current language.
                Dictionary<string, string> col_Series_Stroke = new Dictionary<string, string>();
                col_Series_Stroke.Add("SERIES", cell_Series.EditedFormattedValue.ToString());
                col_Series_Stroke.Add("TYPE", cell_Type.EditedFormattedValue.ToString());
                col_Series_Stroke.Add("ENCODER", cell_Encoder.EditedFormattedValue.ToString());
                col_Series_Stroke.Add("MOTOR", cell_Motor.EditedFormattedValue.ToString());
                col_Series_Stroke.Add("LEAD", cell_Lead.EditedFormattedValue.ToString());
                col_Series_Stroke.Add("STROKE", cell_Stroke.EditedFormattedValue.ToString());
                Dictionary<string, string> col_Others = new Dictionary<string, string>();
                col_Others.Add("STROKE",cell_Stroke.EditedFormattedValue.ToString());
                col_Others.Add("ID_POSTURE", comFuncUI.getPosture_Id(cell_Posture.EditedFormattedValue.ToString(), m_sLanguage));
                col_Others.Add("FLG_BOOST", comFuncUI.getBoost_Id(cell_Boost.EditedFormattedValue.ToString(), m_sLanguage));
                col_Others.Add("ID_HA_LA", comFuncUI.getHALA_Id(cell_AccDec.EditedFormattedValue.ToString(), m_sLanguage));
                // Min and max value of the checked column
                Double minLimitation = 0.0;
                // The check methods fill these limits through out parameters, and they are shown
                // in the error message.
                Double maxLimitation = 0.0;
                // The grid's basic decimal format is used for the limits unless the column sets
                // its own.
                string format = m_FormatDecimalBasic_EasyCalcPowerConsumption;

                // Check value of cell
                if (colIndex == this.colTextBoxWeight.Index) // Weight
                {
                    // Weight, positions, speed and acceleration are each checked against limits
                    // taken from the selected actuator and conditions.
                    resultCheck = CheckDgvtbecColWeight(txt, col_Series_Stroke, col_Others ,out minLimitation, out maxLimitation);
                }
                else if (colIndex == this.colTextBoxPositionStart.Index) // Position start
                {
                    // Start and end positions share one check with the same limits.
                    resultCheck = CheckDgvtbecColPosition(txt, col_Series_Stroke, col_Others, out minLimitation, out maxLimitation);
                }
                else if (colIndex == this.colTextBoxPositionEnd.Index) // Position end
                {
                    resultCheck = CheckDgvtbecColPosition(txt, col_Series_Stroke, col_Others, out minLimitation, out maxLimitation);
                }
                else if (colIndex == this.colTextBoxSpeed.Index) // Speed
                {
                    resultCheck = CheckDgvtbecColSpeed(txt, col_Series_Stroke, col_Others, out minLimitation, out maxLimitation);
                }
                else if (colIndex == this.colTextBoxAcceleration.Index) // Acceleration
                {
                    // Acceleration and deceleration share one check.
                    resultCheck = CheckDgvtbecColAccelDecel(txt, col_Series_Stroke, col_Others, out minLimitation, out maxLimitation);
                }
                else if (colIndex == this.colTextBoxDeceleration.Index) // Deceleration
                {
                    resultCheck = CheckDgvtbecColAccelDecel(txt, col_Series_Stroke, col_Others, out minLimitation, out maxLimitation);
                }
                else if (colIndex == this.colTextBoxWaitTimeAndDuty.Index) // Wait time-Duty
                {
                    // The duty checkbox decides whether this column holds a duty ratio or a wait
                    // time, and so which check runs. Both use the fixed three-decimal format for
                    // the limits.
                    if (this.chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        resultCheck = CheckDgvtbecColDuty(txt, out minLimitation, out maxLimitation);
                    }
                    else
                    {
                        resultCheck = CheckDgvtbecColWaitTime(txt, out minLimitation, out maxLimitation);
                    }

                    // format is fixed on WaitTime and Duty
                    format = "0.000";
                }

                // Show message if out of condition
                if (!resultCheck)
                {
                    m_ColEditingDgvConditionsTextBox.SelectAll();

                    // E070_005 gets the minimum and maximum as its two format arguments, written
                    // with the chosen format.
                    MessageBox.Show(this, string.Format(CALM021.Message.E070_005[int.Parse(m_sLanguage)],
                        minLimitation.ToString(format),
                        maxLimitation.ToString(format)),
                        CALM021.Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // True if no check ran or the chosen check passed.
            return resultCheck;
        }

        /// <summary>
        /// Detaches every column-specific KeyPress and Validating handler from the shared editing
        /// text box, whichever column attached them. Removing a handler that was not attached has
        /// no effect, so all of them can be removed without tracking which was added.
        /// </summary>
        public void ClearEventColEditingDgvConditionsTextBox()
        {
            if (m_ColEditingDgvConditionsTextBox != null)
            {
                // Name column handlers.
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColName_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColName_Validating);
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColActuatorType_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColActuatorType_Validating);

                // Numeric column handlers from weight through wait time or duty.
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColWeight_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColWeight_Validating);
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColPositionStart_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColPositionStart_Validating);
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColPositionEnd_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColPositionEnd_Validating);
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColSpeed_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColSpeed_Validating);
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColAcceleration_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColAcceleration_Validating);
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColDeceleration_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColDeceleration_Validating);
                m_ColEditingDgvConditionsTextBox.KeyPress -= new KeyPressEventHandler(dgvtbecColWaitTimeOrDuty_KeyPress);
                m_ColEditingDgvConditionsTextBox.Validating -= new CancelEventHandler(dgvtbecColWaitTimeOrDuty_Validating);
            }
        }

        /// <summary>
        /// Clears the copy-cut-paste when clipboard changed except this form.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        private void OnClipBoardChanged(object sender, System.EventArgs args)
        {
            // A clipboard change made by this form is only recorded through the flag. A change
            // made elsewhere clears the copy frame but leaves the new clipboard contents alone.
            if (!flgChangeClipBoardOnThisForm)
            {
                ClearCopyArea(false);
            }

            // The flag is reset after every change, so it covers only the one clipboard update
            // this form just made.
            flgChangeClipBoardOnThisForm = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///   true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed here, and only when disposing is true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base Form is always given the chance to release its own resources.
            base.Dispose(disposing);
        }
    }
}
