/*
 * Pastes clipboard text into the conditions grid as a block anchored at the current cell. Each
 * value is checked against the column it lands in before it is written. Combo columns accept a
 * value only when their cell offers it, and writing one runs that column's selection-changed
 * handler before the rest of the line is handled. Weight, position, speed, acceleration and
 * deceleration are range-checked against the row's current combo selections, and wait/duty against
 * the duty checkbox. A rejected value stops its line, and up to ten rejected lines are listed in
 * one error dialog.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using calculatorDLL.lib;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// The grid needs a current cell and the clipboard needs text; otherwise the method returns
        /// with nothing changed. Pasted line i goes to grid row CurrentCell.RowIndex + i, and value
        /// j of that line goes to column CurrentCell.ColumnIndex + j. For example, a block of 2
        /// lines with 3 values each, pasted at row 4 and column 1, fills rows 4-5 and columns 1-3.
        /// Values beyond the last row or column are dropped without being reported. Nothing is
        /// returned: the result is the changed cells, plus one error dialog when any line was
        /// rejected.
        /// </summary>
        private void pasteDgvConditionsFromClipboard()
        {
            // The wait cursor stays on for the whole paste and is set back to Arrow at each of the
            // three exits below. Any new return path must reset it the same way.
            Cursor = Cursors.WaitCursor;

            // If the CurrentCell is null, exit because the target of pasting is unknown
            if (dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell == null)
            {
                // Nothing has been changed yet, so the method only restores the cursor before
                // leaving.
                Cursor = Cursors.Arrow;
                // Returning this early means the clipboard is never read.
                return;
            }

            // Get text from the clipboard
            string pasteText = Clipboard.GetText();

            // If the retrieved string is null or Empty, exit because there is no data
            if (String.IsNullOrEmpty(pasteText))
            {
                // Clipboard.GetText returns an empty string when the clipboard holds no text, so
                // non-text clipboard content also ends up here and leaves the grid untouched.
                Cursor = Cursors.Arrow;
                // The split helper and the row loop are never reached on this path.
                return;
            }

            // Split lines by line breaks
            string[] pasteLines = comFuncUI.SplitPasteTextToLines(pasteText);

            // Current cell to set string to
            DataGridViewCell targetStartCell = dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell;

            // List of the cells with incorrect value
            List<List<DataGridViewCell>> listIncorectCells = new List<List<DataGridViewCell>>();

            // Process lines
            for (int iRow = 0; iRow < pasteLines.Length; iRow++)
            {
                // When the line argument count is out of Actuator calc DataGridView bounds
                if ((targetStartCell.RowIndex + iRow) >= dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount) break;

                // Obtain the cells of the row currently being processed
                string[] arrCurrentRowCells = comFuncUI.SplitOneLineText(pasteLines[iRow]);
                // In case no value
                if (arrCurrentRowCells.Length == 0)
                {
                    // A line that splits into no values is still treated as one empty value, so
                    // the cell under the start column is handled. If that column is Series, for
                    // example, the cell is set to empty and its handler runs. If it is Brake, the
                    // empty value is skipped and the cell keeps its old selection.
                    arrCurrentRowCells = new string[] { string.Empty };
                }
                // Actuator SERIES
                DataGridViewComboBoxCell cmbTargetCell_Series = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", targetStartCell.RowIndex + iRow];
                // Actuator TYPE
                DataGridViewComboBoxCell cmbTargetCell_Type = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", targetStartCell.RowIndex + iRow];
                // ENCODER
                DataGridViewComboBoxCell cmbTargetCell_Encoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", targetStartCell.RowIndex + iRow];
                // Target of MOTOR
                DataGridViewComboBoxCell cmbTargetCell_Motor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", targetStartCell.RowIndex + iRow];
                // Target of LEAD
                DataGridViewComboBoxCell cmbTargetCell_Lead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", targetStartCell.RowIndex + iRow];

                // Target of STROKE
                DataGridViewComboBoxCell cmbTargetCell_Stroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", targetStartCell.RowIndex + iRow];

                // Target of Mounting Posture
                DataGridViewComboBoxCell cmbTargetCell_Postural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", targetStartCell.RowIndex + iRow];
                // Target of Brake
                DataGridViewComboBoxCell cmbTargetCell_Brake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", targetStartCell.RowIndex + iRow];
                // Target of Boost
                DataGridViewComboBoxCell cmbTargetCell_Boost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", targetStartCell.RowIndex + iRow];
                // Target of HA/LA
                DataGridViewComboBoxCell cmbTargetCell_AccelDecel = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", targetStartCell.RowIndex + iRow];

                // Check arguments of the lines
                for (int iCell = 0; iCell < arrCurrentRowCells.Length; iCell++)
                {
                    // When the cell argument count is out of Actuator calc DataGridView bounds
                    if ((targetStartCell.ColumnIndex + iCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                    // Name
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxName.Name].Index)
                    {
                        // Check if string contained in the Name column is unavailable
                        if (!comFuncUI.CheckInvalidCharactor(arrCurrentRowCells[iCell]))
                        {
                            // Records the failing cell together with every cell to its right that
                            // this line would have reached, stopping at the last grid column.
                            // Example: start column 2, six pasted values, failure at iCell 1, grid
                            // of 5 columns. This records columns 3 and 4, and the loop breaks when
                            // it reaches column 5.
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            // Counting starts at the failing value, not at 0, so cells already
                            // written earlier in this line are not reported as wrong.
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                // Only cells of the current target row are collected. Later, the
                                // dialog names each of them by its column header.
                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // One list is added per rejected line. The dialog reads the row of the
                            // list's first cell to show that row's name.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            // This break leaves only the column loop. The rest of this line is not
                            // written, but the next pasted line is still processed.
                            break;
                        }

                        // The name is written exactly as pasted, and only after
                        // comFuncUI.CheckInvalidCharactor has returned true for it.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }

                    // actuator type
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxActuatorType.Name].Index)
                    {
                        // The out parameter below replaces this dictionary with the result of the
                        // conversion.
                        Dictionary<string, string> dictionary = new Dictionary<string, string>();
                        // The pasted text is converted using the form's language setting. A false
                        // result rejects the value and stops the line, so neither the text cell
                        // nor the related combos are changed.
                        if (!comFuncUI.ConvertTypeActuatorStringToChoicesCmb(arrCurrentRowCells[iCell], out dictionary, m_sLanguage))
                        {
                            // This uses the same clipped record-and-stop collection as the Name
                            // branch. It starts at the rejected value.
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            // iErrCell continues from iCell, so for a rejection at iCell 3 the
                            // list starts at start column + 3.
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // This adds one entry for this line. Processing then continues with
                            // the next pasted line.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            // The break skips the rest of this line only.
                            break;
                        }
                        else
                        {
                            // The raw pasted text is stored first, so the cell holds exactly what
                            // the user pasted.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The converted choices are then applied to the row using its absolute
                            // index, start row + iRow. The combo checks later in the same line run
                            // after this call.
                            SetCmbTypeActuator(dictionary, targetStartCell.RowIndex + iRow);
                        }
                    }

                    // When the cell is for Motor Type
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxMotorType.Name].Index)
                    {
                        // An empty value is always accepted here, so pasting an empty field clears
                        // the motor type. A non-empty value must pass
                        // CheckExistValueInItemsDataGridViewComboBoxCell for this cell's items as
                        // they stand at this moment.
                        if (arrCurrentRowCells[iCell].Equals(string.Empty) || CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The value is assigned before the handler is called because the
                            // handler receives this cell as its sender.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // Calling the handler directly, with null event args, gives the same
                            // follow-up as an interactive selection. Its effects on the row happen
                            // before any later column of this line is checked.
                            dgvcbecColMotorType_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            // This branch is reached only when a non-empty motor type is not among
                            // the cell's items.
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The rejected motor type and everything to its right in this line are
                            // reported, and none of them is written.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }

                    // When the cell is for Actuator SERIES
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxSeries.Name].Index)
                    {
                        // Series follows the motor-type rule: an empty value clears the cell, and
                        // a non-empty one must be among the cell's items. Items are checked when
                        // this value is reached, which is after the handlers for combo cells
                        // further left in the same line have run.
                        if (arrCurrentRowCells[iCell].Equals(string.Empty) || CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // Series is written first so that its handler, called next with this
                            // cell, runs with the new value in place.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // Once this handler has run, the Type, Encoder, Motor, Lead and Stroke
                            // values further right in the line are checked against whatever items
                            // their cells hold after it.
                            dgvcbecColSeries_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            // The Series value did not match, so this line stops before any column
                            // to its right is touched.
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator TYPE
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxType.Name].Index)
                    {
                        // Type is checked the same way: an empty value is accepted, and a
                        // non-empty one must be among the Type cell's items at this point in the
                        // paste.
                        if (arrCurrentRowCells[iCell].Equals(string.Empty) || CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The cell is written before its handler runs, as in the other combo
                            // columns.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The Type handler runs with this cell as sender and null event args.
                            dgvcbecColType_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // One entry for this line records the Type value and every cell after
                            // it, up to the grid's last column.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator ENCODER
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxEncoder.Name].Index)
                    {
                        // Encoder accepts an empty value or a value found among its cell's current
                        // items.
                        if (arrCurrentRowCells[iCell].Equals(string.Empty) || CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The encoder value is stored first, and then its handler is called.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // This runs the same handler an interactive encoder selection would,
                            // passing this cell as sender.
                            dgvcbecColEncoder_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The rejected encoder value and the cells after it are recorded, and
                            // the line stops.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator MOTOR
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxMotor.Name].Index)
                    {
                        // Motor accepts an empty value or one of its cell's current items.
                        if (arrCurrentRowCells[iCell].Equals(string.Empty) || CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The motor value is written before its handler runs.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The Motor handler is called directly with this cell and null event
                            // args.
                            dgvcbecColMotor_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The line is recorded as rejected from the Motor column onward.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator LEAD
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxLead.Name].Index)
                    {
                        // Lead follows the same empty-or-listed rule as the combo columns before
                        // it.
                        if (arrCurrentRowCells[iCell].Equals(string.Empty) || CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The lead value is stored before its handler runs.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The Lead handler is called with this cell as sender.
                            dgvcbecColLead_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The rejected lead value and every later cell in the line are
                            // recorded.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator STROKE
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxStroke.Name].Index)
                    {
                        // Stroke is the last combo column that accepts an empty value and clears
                        // the cell with it.
                        if (arrCurrentRowCells[iCell].Equals(string.Empty) || CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The stroke value is written before its handler is called.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The Stroke handler runs with this cell and null event args.
                            dgvcbecColStroke_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The line is recorded as rejected from the Stroke column onward.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Mounting Posture
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxPostural.Name].Index && !arrCurrentRowCells[iCell].Equals(string.Empty))
                    {
                        // The outer condition has already skipped empty text. An empty posture
                        // value therefore leaves the current selection in place instead of
                        // clearing it, unlike Series through Stroke. Only non-empty text reaches
                        // the item check.
                        if (CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The posture text is stored as pasted. The ID used by the range
                            // checks below comes later from comFuncUI.getPosture_Id.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The Postural handler runs after the value is stored, with this cell
                            // as sender.
                            dgvcbecColPostural_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The rejected posture value and every later cell in the line are
                            // recorded.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator BRAKE
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxBrake.Name].Index && !arrCurrentRowCells[iCell].Equals(string.Empty))
                    {
                        // Brake also skips empty text, so a blank brake field keeps the existing
                        // brake selection.
                        if (CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The brake value is stored first, and then its handler is called.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The Brake handler is called with this cell and null event args.
                            dgvcbecColBrake_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator BOOST
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxBoost.Name].Index && !arrCurrentRowCells[iCell].Equals(string.Empty))
                    {
                        // Boost ignores empty text as well. A non-empty value must be one of the
                        // cell's items.
                        if (CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The boost text is stored as shown. comFuncUI.getBoost_Id turns it
                            // into the FLG_BOOST parameter during the range checks.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The Boost handler runs with this cell as sender.
                            dgvcbecColBoost_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator ACCEL/DECEL
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxAccelerationDeceleration.Name].Index && !arrCurrentRowCells[iCell].Equals(string.Empty))
                    {
                        // The HA/LA combo skips empty text and requires a listed item otherwise.
                        if (CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // The stored text is later turned into ID_HA_LA by
                            // comFuncUI.getHALA_Id.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                            // The AccelerationDeceleration handler is called with this cell and
                            // null event args.
                            dgvcbecColAccelerationDeceleration_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], null);
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator STOP MODE
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colComboBoxStopSavingEnergy.Name].Index && !arrCurrentRowCells[iCell].Equals(string.Empty))
                    {
                        // Stop mode skips empty text and otherwise requires one of the cell's
                        // items.
                        if (CheckExistValueInItemsDataGridViewComboBoxCell((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow], arrCurrentRowCells[iCell]))
                        {
                            // Unlike the other combo columns, stop mode runs no handler after its
                            // value is written.
                            dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                        }
                        else
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The rejected stop-mode value and the cells after it are recorded,
                            // and the line stops.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }
                    }
                    // When the cell is for Actuator WEIGHT
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxWeight.Name].Index)
                    {
                        // The weight is range-checked only when all ten combo cells of the row
                        // have non-empty text. The cells were fetched at the start of the row, so
                        // values pasted earlier in this line count. When any combo is empty, the
                        // check is skipped and the weight is written unchecked. The brake cell is
                        // part of this gate but is not added to either dictionary below.
                        if (!cmbTargetCell_Series.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Type.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Encoder.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Motor.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Lead.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Stroke.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Postural.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Brake.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Boost.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_AccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
                        {
                            // ID
                            Dictionary<string, string> dictionaryID = new Dictionary<string, string>();
                            // This dictionary identifies the actuator by the displayed texts of
                            // Series, Type, Encoder, Motor and Lead.
                            dictionaryID.Add("SERIES", cmbTargetCell_Series.EditedFormattedValue.ToString());
                            dictionaryID.Add("TYPE", cmbTargetCell_Type.EditedFormattedValue.ToString());
                            dictionaryID.Add("ENCODER", cmbTargetCell_Encoder.EditedFormattedValue.ToString());
                            dictionaryID.Add("MOTOR", cmbTargetCell_Motor.EditedFormattedValue.ToString());
                            dictionaryID.Add("LEAD", cmbTargetCell_Lead.EditedFormattedValue.ToString());
                            // Parameters
                            Dictionary<string, string> dictionaryParam = new Dictionary<string, string>();
                            // The stroke is passed as its displayed text. Posture, boost and HA/LA
                            // are converted below.
                            dictionaryParam.Add("STROKE", cmbTargetCell_Stroke.EditedFormattedValue.ToString());
                            // The posture text is turned into an ID using the form's language, so
                            // the same choice in another language maps to the same ID.
                            dictionaryParam.Add("ID_POSTURE", comFuncUI.getPosture_Id(cmbTargetCell_Postural.EditedFormattedValue.ToString(), m_sLanguage));
                            // The boost text is turned into its flag ID using the same language
                            // setting.
                            dictionaryParam.Add("FLG_BOOST", comFuncUI.getBoost_Id(cmbTargetCell_Boost.EditedFormattedValue.ToString(), m_sLanguage));
                            // The HA/LA text is turned into its ID, which completes the four
                            // parameters used by every range check in this method.
                            dictionaryParam.Add("ID_HA_LA", comFuncUI.getHALA_Id(cmbTargetCell_AccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

                            // The validator fills these bounds, but only its true or false result
                            // decides what happens here.
                            double weightMin, weightMax;
                            // A false result rejects the weight. The break below skips the write,
                            // so the cell keeps its previous value.
                            if (!CheckDgvtbecColWeight(arrCurrentRowCells[iCell], dictionaryID, dictionaryParam, out weightMin, out weightMax))
                            {
                                List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                                for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                                {
                                    // When the cell argument count is out of Actuator calc DataGridView bounds
                                    if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                    listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                                }
                                // The rejected weight and every later cell in the line are
                                // recorded.
                                listIncorectCells.Add(listIncorectCellsInLine);
                                break;
                            }
                        }

                        // This write runs when the weight passed its check or when the check was
                        // skipped because a combo was empty.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }
                    // When the cell is for Actuator POSITION START
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxPositionStart.Name].Index)
                    {
                        // The position start value uses the same gate: it is range-checked only
                        // when all ten combos of the row are non-empty, and otherwise it is
                        // written unchecked.
                        if (!cmbTargetCell_Series.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Type.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Encoder.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Motor.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Lead.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Stroke.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Postural.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Brake.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Boost.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_AccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
                        {
                            // ID
                            Dictionary<string, string> dictionaryID = new Dictionary<string, string>();
                            // The same five identifying texts are gathered again for this column.
                            dictionaryID.Add("SERIES", cmbTargetCell_Series.EditedFormattedValue.ToString());
                            dictionaryID.Add("TYPE", cmbTargetCell_Type.EditedFormattedValue.ToString());
                            dictionaryID.Add("ENCODER", cmbTargetCell_Encoder.EditedFormattedValue.ToString());
                            dictionaryID.Add("MOTOR", cmbTargetCell_Motor.EditedFormattedValue.ToString());
                            dictionaryID.Add("LEAD", cmbTargetCell_Lead.EditedFormattedValue.ToString());
                            // Parameters
                            Dictionary<string, string> dictionaryParam = new Dictionary<string, string>();
                            // The same four parameters are built again, with the three combos
                            // converted to IDs by language.
                            dictionaryParam.Add("STROKE", cmbTargetCell_Stroke.EditedFormattedValue.ToString());
                            dictionaryParam.Add("ID_POSTURE", comFuncUI.getPosture_Id(cmbTargetCell_Postural.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("FLG_BOOST", comFuncUI.getBoost_Id(cmbTargetCell_Boost.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("ID_HA_LA", comFuncUI.getHALA_Id(cmbTargetCell_AccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

                            double positionMin, positionMax;
                            // Position start is validated by CheckDgvtbecColPosition against the
                            // row's actuator and parameters.
                            if (!CheckDgvtbecColPosition(arrCurrentRowCells[iCell], dictionaryID, dictionaryParam, out positionMin, out positionMax))
                            {
                                List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                                for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                                {
                                    // When the cell argument count is out of Actuator calc DataGridView bounds
                                    if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                    listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                                }
                                // The rejected start position and every later cell in the line are
                                // recorded.
                                listIncorectCells.Add(listIncorectCellsInLine);
                                break;
                            }
                        }

                        // The value is written when it passed or when the combo gate was not met.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }
                    // When the cell is for Actuator POSITION END
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxPositionEnd.Name].Index)
                    {
                        // Position end uses the same all-combos gate before its range check.
                        if (!cmbTargetCell_Series.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Type.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Encoder.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Motor.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Lead.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Stroke.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Postural.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Brake.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Boost.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_AccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
                        {
                            // ID
                            Dictionary<string, string> dictionaryID = new Dictionary<string, string>();
                            // The identifying texts are collected in the same way as for the other
                            // range-checked columns.
                            dictionaryID.Add("SERIES", cmbTargetCell_Series.EditedFormattedValue.ToString());
                            dictionaryID.Add("TYPE", cmbTargetCell_Type.EditedFormattedValue.ToString());
                            dictionaryID.Add("ENCODER", cmbTargetCell_Encoder.EditedFormattedValue.ToString());
                            dictionaryID.Add("MOTOR", cmbTargetCell_Motor.EditedFormattedValue.ToString());
                            dictionaryID.Add("LEAD", cmbTargetCell_Lead.EditedFormattedValue.ToString());
                            // Parameters
                            Dictionary<string, string> dictionaryParam = new Dictionary<string, string>();
                            // The parameter dictionary is rebuilt with the same keys as for
                            // position start.
                            dictionaryParam.Add("STROKE", cmbTargetCell_Stroke.EditedFormattedValue.ToString());
                            dictionaryParam.Add("ID_POSTURE", comFuncUI.getPosture_Id(cmbTargetCell_Postural.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("FLG_BOOST", comFuncUI.getBoost_Id(cmbTargetCell_Boost.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("ID_HA_LA", comFuncUI.getHALA_Id(cmbTargetCell_AccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

                            double positionMin, positionMax;
                            // The end position goes through the same CheckDgvtbecColPosition call
                            // as the start position. Each value is checked on its own, not against
                            // the other.
                            if (!CheckDgvtbecColPosition(arrCurrentRowCells[iCell], dictionaryID, dictionaryParam, out positionMin, out positionMax))
                            {
                                List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                                for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                                {
                                    // When the cell argument count is out of Actuator calc DataGridView bounds
                                    if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                    listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                                }
                                // The rejected end position and every later cell in the line are
                                // recorded.
                                listIncorectCells.Add(listIncorectCellsInLine);
                                break;
                            }
                        }

                        // The value is written when it passed or when the combo gate was not met.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }
                    // When the cell is for Actuator SPEED
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxSpeed.Name].Index)
                    {
                        // Speed is range-checked only when all ten combos are non-empty, and
                        // otherwise it is written unchecked.
                        if (!cmbTargetCell_Series.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Type.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Encoder.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Motor.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Lead.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Stroke.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Postural.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Brake.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Boost.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_AccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
                        {
                            // ID
                            Dictionary<string, string> dictionaryID = new Dictionary<string, string>();
                            // The actuator identity for the speed check comes from the row's five
                            // identifying combos.
                            dictionaryID.Add("SERIES", cmbTargetCell_Series.EditedFormattedValue.ToString());
                            dictionaryID.Add("TYPE", cmbTargetCell_Type.EditedFormattedValue.ToString());
                            dictionaryID.Add("ENCODER", cmbTargetCell_Encoder.EditedFormattedValue.ToString());
                            dictionaryID.Add("MOTOR", cmbTargetCell_Motor.EditedFormattedValue.ToString());
                            dictionaryID.Add("LEAD", cmbTargetCell_Lead.EditedFormattedValue.ToString());
                            // Parameters
                            Dictionary<string, string> dictionaryParam = new Dictionary<string, string>();
                            // The parameters for the speed check are built with the same four
                            // keys.
                            dictionaryParam.Add("STROKE", cmbTargetCell_Stroke.EditedFormattedValue.ToString());
                            dictionaryParam.Add("ID_POSTURE", comFuncUI.getPosture_Id(cmbTargetCell_Postural.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("FLG_BOOST", comFuncUI.getBoost_Id(cmbTargetCell_Boost.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("ID_HA_LA", comFuncUI.getHALA_Id(cmbTargetCell_AccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

                            double speedMin, speedMax;
                            // CheckDgvtbecColSpeed decides whether the pasted speed is accepted.
                            if (!CheckDgvtbecColSpeed(arrCurrentRowCells[iCell], dictionaryID, dictionaryParam, out speedMin, out speedMax))
                            {
                                List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                                for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                                {
                                    // When the cell argument count is out of Actuator calc DataGridView bounds
                                    if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                    listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                                }
                                // The rejected speed and every later cell in the line are
                                // recorded.
                                listIncorectCells.Add(listIncorectCellsInLine);
                                break;
                            }
                        }

                        // The speed is written when it passed or when the combo gate was not met.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }
                    // When the cell is for Actuator ACCEL
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxAcceleration.Name].Index)
                    {
                        // Acceleration follows the same all-combos gate.
                        if (!cmbTargetCell_Series.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Type.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Encoder.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Motor.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Lead.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Stroke.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Postural.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Brake.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Boost.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_AccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
                        {
                            // ID
                            Dictionary<string, string> dictionaryID = new Dictionary<string, string>();
                            // The same identifying texts are collected for the acceleration check.
                            dictionaryID.Add("SERIES", cmbTargetCell_Series.EditedFormattedValue.ToString());
                            dictionaryID.Add("TYPE", cmbTargetCell_Type.EditedFormattedValue.ToString());
                            dictionaryID.Add("ENCODER", cmbTargetCell_Encoder.EditedFormattedValue.ToString());
                            dictionaryID.Add("MOTOR", cmbTargetCell_Motor.EditedFormattedValue.ToString());
                            dictionaryID.Add("LEAD", cmbTargetCell_Lead.EditedFormattedValue.ToString());
                            // Parameters
                            Dictionary<string, string> dictionaryParam = new Dictionary<string, string>();
                            // The same parameters are built for the acceleration check.
                            dictionaryParam.Add("STROKE", cmbTargetCell_Stroke.EditedFormattedValue.ToString());
                            dictionaryParam.Add("ID_POSTURE", comFuncUI.getPosture_Id(cmbTargetCell_Postural.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("FLG_BOOST", comFuncUI.getBoost_Id(cmbTargetCell_Boost.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("ID_HA_LA", comFuncUI.getHALA_Id(cmbTargetCell_AccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

                            double accelMin, accelMax;
                            // Acceleration is checked with CheckDgvtbecColAccelDecel.
                            if (!CheckDgvtbecColAccelDecel(arrCurrentRowCells[iCell], dictionaryID, dictionaryParam, out accelMin, out accelMax))
                            {
                                List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                                for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                                {
                                    // When the cell argument count is out of Actuator calc DataGridView bounds
                                    if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                    listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                                }
                                // The rejected acceleration and every later cell in the line are
                                // recorded.
                                listIncorectCells.Add(listIncorectCellsInLine);
                                break;
                            }
                        }

                        // The acceleration is written when it passed or when the combo gate was
                        // not met.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }
                    // When the cell is for Actuator DECEL
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxDeceleration.Name].Index)
                    {
                        // Deceleration uses the same all-combos gate.
                        if (!cmbTargetCell_Series.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Type.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Encoder.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Motor.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Lead.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Stroke.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Postural.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Brake.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_Boost.EditedFormattedValue.ToString().Equals(string.Empty) && !cmbTargetCell_AccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
                        {
                            // ID
                            Dictionary<string, string> dictionaryID = new Dictionary<string, string>();
                            // The identifying texts are collected for the deceleration check.
                            dictionaryID.Add("SERIES", cmbTargetCell_Series.EditedFormattedValue.ToString());
                            dictionaryID.Add("TYPE", cmbTargetCell_Type.EditedFormattedValue.ToString());
                            dictionaryID.Add("ENCODER", cmbTargetCell_Encoder.EditedFormattedValue.ToString());
                            dictionaryID.Add("MOTOR", cmbTargetCell_Motor.EditedFormattedValue.ToString());
                            dictionaryID.Add("LEAD", cmbTargetCell_Lead.EditedFormattedValue.ToString());
                            // Parameters
                            Dictionary<string, string> dictionaryParam = new Dictionary<string, string>();
                            // The parameters are built for the deceleration check.
                            dictionaryParam.Add("STROKE", cmbTargetCell_Stroke.EditedFormattedValue.ToString());
                            dictionaryParam.Add("ID_POSTURE", comFuncUI.getPosture_Id(cmbTargetCell_Postural.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("FLG_BOOST", comFuncUI.getBoost_Id(cmbTargetCell_Boost.EditedFormattedValue.ToString(), m_sLanguage));
                            dictionaryParam.Add("ID_HA_LA", comFuncUI.getHALA_Id(cmbTargetCell_AccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

                            double decelMin, decelMax;
                            // Deceleration is checked by the same CheckDgvtbecColAccelDecel call
                            // as acceleration, so both columns share one rule.
                            if (!CheckDgvtbecColAccelDecel(arrCurrentRowCells[iCell], dictionaryID, dictionaryParam, out decelMin, out decelMax))
                            {
                                List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                                for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                                {
                                    // When the cell argument count is out of Actuator calc DataGridView bounds
                                    if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                    listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                                }
                                // The rejected deceleration and every later cell in the line are
                                // recorded.
                                listIncorectCells.Add(listIncorectCellsInLine);
                                break;
                            }
                        }

                        // The deceleration is written when it passed or when the combo gate was
                        // not met.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }
                    // When the cell is for Actuator WAIT/DUTY
                    if ((targetStartCell.ColumnIndex + iCell) == dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxWaitTimeAndDuty.Name].Index)
                    {
                        // This column does not depend on the combo cells. Its check is always run,
                        // and it only chooses between two validators.
                        bool check = false;
                        double waitDutyMin, waitDutyMax;
                        // The checkbox state when the paste runs decides how the value is read.
                        // The same text can pass as a duty and fail as a wait time, or the other
                        // way round.
                        if (chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
                        {
                            // Check the value as % of the Duty setting
                            check = CheckDgvtbecColDuty(arrCurrentRowCells[iCell], out waitDutyMin, out waitDutyMax);
                        }
                        else
                        {
                            // Check the value as s of the Wait setting
                            check = CheckDgvtbecColWaitTime(arrCurrentRowCells[iCell], out waitDutyMin, out waitDutyMax);
                        }

                        // Either validator returning false rejects the value before it is written.
                        if (!check)
                        {
                            List<DataGridViewCell> listIncorectCellsInLine = new List<DataGridViewCell>();
                            for (int iErrCell = iCell; iErrCell < arrCurrentRowCells.Length; iErrCell++)
                            {
                                // When the cell argument count is out of Actuator calc DataGridView bounds
                                if ((targetStartCell.ColumnIndex + iErrCell) >= dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount) break;

                                listIncorectCellsInLine.Add(dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iErrCell, targetStartCell.RowIndex + iRow]);
                            }
                            // The rejected wait/duty value and every later cell in the line are
                            // recorded.
                            listIncorectCells.Add(listIncorectCellsInLine);
                            break;
                        }

                        // The wait/duty value is written only after its check has passed.
                        dgvConditions_On_pnlEasyCalcPowerConsumption[targetStartCell.ColumnIndex + iCell, targetStartCell.RowIndex + iRow].Value = arrCurrentRowCells[iCell];
                    }
                }
            }

            // Display warning for the incorrect values in the cells 
            if (listIncorectCells.Count > 0)
            {
                // This stays empty unless the list below is cut short.
                string strEnd = "";
                // Lines that were written without any rejection never reach this list.
                if (listIncorectCells.Count > 10)
                {
                    // Only the first ten rejected lines are kept. For example, with 13 entries,
                    // RemoveRange(10, 3) drops the last three, and "..." is added to show there
                    // were more.
                    listIncorectCells.RemoveRange(10, listIncorectCells.Count - 10);
                    // The ellipsis goes on its own line after the last listed entry.
                    strEnd = Environment.NewLine + "...";
                }

                // m_sLanguage is parsed as an integer index into the message table, so it must be
                // a numeric string within that table's range.
                string strMessage = calculatorUI.lib.libUI.Message.W021_009[int.Parse(m_sLanguage)];
                // Each kept entry becomes one line of the message, in the order the lines were
                // pasted.
                for (int iDict = 0; iDict < listIncorectCells.Count; iDict++)
                {
                    // Replace all header text line breaks
                    string strIncorectCells = string.Empty;
                    // Each entry starts with the row's current Name text. If the pasted name
                    // itself was rejected, that is the name the row already had.
                    strIncorectCells += dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxName.Name, listIncorectCells[iDict][0].RowIndex].EditedFormattedValue.ToString();
                    // The row name is separated from its column list by a colon.
                    strIncorectCells += " : ";
                    // This lists every recorded column of the entry, from the rejected one to the
                    // last one the line reached.
                    for (int iErrCell = 0; iErrCell < listIncorectCells[iDict].Count; iErrCell++)
                    {
                        // A comma separator goes before every column after the first.
                        if (iErrCell > 0) strIncorectCells += ", ";
                        // Header text can contain line breaks, so "\n" is removed to keep each
                        // entry on one line of the dialog.
                        strIncorectCells += dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[listIncorectCells[iDict][iErrCell].ColumnIndex].HeaderCell.Value.ToString().Replace("\n", string.Empty);
                    }
                    // Every entry starts on a new line under the base message.
                    strMessage += Environment.NewLine;
                    strMessage += strIncorectCells;
                }
                // The ellipsis is added only when more than ten lines were rejected.
                strMessage += strEnd;

                // The dialog is modal and owned by this form. Its caption comes from the same
                // language index as the message.
                MessageBox.Show(this, strMessage, calculatorUI.lib.libUI.Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The cursor is restored after any warning dialog has been closed.
            Cursor = Cursors.Arrow;
        }
    }
}
