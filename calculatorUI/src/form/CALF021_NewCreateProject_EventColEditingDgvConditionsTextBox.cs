/*
 * Wires per-column input handling into the conditions grid's cell editors and keeps the row's
 * actuator selection cells consistent as the user edits them. When an editor appears,
 * EditingControlShowing stores it in m_ColEditingDgvConditionsTextBox or
 * m_ColEditingDgvConditionsComboBox and attaches the handlers for the current column. CellEndEdit
 * replays the combo handler on the committed value, detaches the handlers and nulls those fields.
 * The motor type and series handlers form a cascade: each clears the selection cells to its right,
 * queries the next column's candidates, and either calls the next handler when only one candidate
 * remains or resets that cell and the actuator type text. Validating a typed actuator type string
 * drives the same cascade through SetCmbTypeActuator, and m_EditingBeforeIndex is shared between
 * showing, the handlers and end of edit to skip selections that did not change.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;

using calculatorUI.form;
using calculatorDLL;
using comFuncUI = calculatorUI.lib.comFuncUI;
using Color = System.Drawing.Color;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridView = System.Windows.Forms.DataGridView;
using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;
using Message = calculatorUI.lib.libUI.Message;
using TextBox = System.Windows.Forms.TextBox;
using UserControl = System.Windows.Forms.UserControl;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// dgvConditions内のセルの編集がはじまるときに発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvConditionInput_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control for all cells that use the same editor type, so
            // handlers attached here stay on that control until removed. Text editors and combo
            // editors are handled by the two separate type checks.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // sender is the grid raising the event, and its CurrentCell is the cell about to
                // be edited; that cell's column name picks which handler pair is attached.
                DataGridView ThisDgv = (DataGridView)sender;

                // Kept in a field so CellEndEdit can release it and the motor type and series
                // handlers can write into the open editor.
                m_ColEditingDgvConditionsTextBox = (DataGridViewTextBoxEditingControl)e.Control;
                // Called for every text editor shown, before this column's pair is added;
                // CellEndEdit calls it again when the edit finishes.
                ClearEventColEditingDgvConditionsTextBox();

                // Each listed column gets one KeyPress filter and one Validating check, and a text
                // column not among these nine names gets no handler from this method.
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxName")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColName_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColName_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxActuatorType")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColActuatorType_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColActuatorType_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxWeight")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColWeight_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColWeight_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxPositionStart")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColPositionStart_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColPositionStart_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxPositionEnd")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColPositionEnd_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColPositionEnd_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxSpeed")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColSpeed_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColSpeed_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxAcceleration")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColAcceleration_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColAcceleration_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxDeceleration")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColDeceleration_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColDeceleration_Validating);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colTextBoxWaitTimeAndDuty")
                {
                    m_ColEditingDgvConditionsTextBox.KeyPress += new KeyPressEventHandler(dgvtbecColWaitTimeOrDuty_KeyPress);
                    m_ColEditingDgvConditionsTextBox.Validating += new CancelEventHandler(dgvtbecColWaitTimeOrDuty_Validating);
                }
            }

            // Only the combo editor field is set in this branch; the text editor field is left as
            // it was.
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                DataGridView ThisDgv = (DataGridView)sender;

                // Stored so CellEndEdit can replay the column's handler with this editor and then
                // detach it.
                m_ColEditingDgvConditionsComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                // Records the index shown when editing starts; the motor type and series handlers
                // compare against it and return when the user picks the same entry again.
                m_EditingBeforeIndex = m_ColEditingDgvConditionsComboBox.SelectedIndex;
                // DropDownList stops free typing, so the editor's value can only be one of the
                // cell's Items.
                m_ColEditingDgvConditionsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

                // All eleven handlers are removed before one is added because the reused editor
                // may still carry the handler of a combo column edited earlier; removing a
                // delegate that is not attached does nothing.
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColMotorType_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColSeries_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColType_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColEncoder_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColMotor_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColLead_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColStroke_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColPostural_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColBrake_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColBoost_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColAccelerationDeceleration_SelectedIndexChanged);

                // A single column name equals at most one of these literals, so the editor ends up
                // with zero or one SelectedIndexChanged handler.
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxMotorType")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColMotorType_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxSeries")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColSeries_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxType")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColType_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxEncoder")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColEncoder_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxMotor")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColMotor_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxLead")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColLead_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxStroke")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColStroke_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxPostural")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColPostural_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxBrake")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColBrake_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxBoost")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColBoost_SelectedIndexChanged);
                }
                if (ThisDgv.CurrentCell.OwningColumn.Name == "colComboBoxAccelerationDeceleration")
                {
                    m_ColEditingDgvConditionsComboBox.SelectedIndexChanged +=
                        new EventHandler(dgvcbecColAccelerationDeceleration_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// dgvConditions内のセルの編集が完了したときに発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvConditionInput_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The text editor is released and the field nulled whenever any edit ends; the motor
            // type and series handlers test this field for null before copying text into an
            // editor.
            if (m_ColEditingDgvConditionsTextBox != null)
            {
                ClearEventColEditingDgvConditionsTextBox();
                m_ColEditingDgvConditionsTextBox = null;
            }

            // The matching handler is called once more with the editing control when the edit
            // ends, so the cascade runs on the committed choice. Each handler still returns early
            // when the index equals m_EditingBeforeIndex. The Series and MotorType handlers update
            // that index when they run, so their second call is a no-op.
            if (m_ColEditingDgvConditionsComboBox != null)
            {
                // Columns are matched by each column's header cell index. When e.ColumnIndex
                // matches none of the eleven combo columns, no handler is replayed, but the
                // detaching below still runs.
                if (e.ColumnIndex == colComboBoxMotorType.HeaderCell.ColumnIndex)
                {
                    // Passing the editor rather than the cell makes the handler take its
                    // editing-control path with the committed SelectedIndex; e is null because the
                    // motor type and series handlers never read their EventArgs.
                    dgvcbecColMotorType_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxSeries.HeaderCell.ColumnIndex)
                {
                    dgvcbecColSeries_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxType.HeaderCell.ColumnIndex)
                {
                    dgvcbecColType_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxEncoder.HeaderCell.ColumnIndex)
                {
                    dgvcbecColEncoder_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxMotor.HeaderCell.ColumnIndex)
                {
                    dgvcbecColMotor_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxLead.HeaderCell.ColumnIndex)
                {
                    dgvcbecColLead_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxStroke.HeaderCell.ColumnIndex)
                {
                    dgvcbecColStroke_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxPostural.HeaderCell.ColumnIndex)
                {
                    dgvcbecColPostural_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxBrake.HeaderCell.ColumnIndex)
                {
                    dgvcbecColBrake_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxBoost.HeaderCell.ColumnIndex)
                {
                    dgvcbecColBoost_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }
                else if (e.ColumnIndex == colComboBoxAccelerationDeceleration.HeaderCell.ColumnIndex)
                {
                    dgvcbecColAccelerationDeceleration_SelectedIndexChanged(m_ColEditingDgvConditionsComboBox, null);
                }

                // Detaching all eleven handlers leaves the reused editor with none, so a later
                // cell of another combo column does not fire this column's cascade.
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColMotorType_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColSeries_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColType_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColEncoder_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColMotor_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColLead_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColStroke_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColPostural_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColBrake_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColBoost_SelectedIndexChanged);
                m_ColEditingDgvConditionsComboBox.SelectedIndexChanged -=
                    new EventHandler(dgvcbecColAccelerationDeceleration_SelectedIndexChanged);

                // A null field marks that no combo edit is in progress; EditingControlShowing sets
                // it again for the next combo edit.
                m_ColEditingDgvConditionsComboBox = null;
            }

            // Runs after every edit, whether a text or a combo cell was edited.
            ResizeDgvConditions();
        }

        /// <summary>
        /// dgv編集中テキストボックス用イベント,名前欄のKeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is checked as a one-character string. Setting Handled when the check fails
            // drops the keystroke before the editor sees it, so a rejected character never appears
            // in the cell.
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// dgv編集中テキストボックス用イベント,名前欄のValidating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColName_Validating(object sender, CancelEventArgs e)
        {
            // The whole text is checked again here because pasted text does not pass through
            // KeyPress. EditedFormattedValue of the Name cell on the editor's row is the text that
            // is not yet committed.
            DataGridViewTextBoxEditingControl tbMyDgvConditionsEditting = (DataGridViewTextBoxEditingControl)sender;

            // 不正文字, 区切り文字, 単位記号がない
            if (!comFuncUI.CheckInvalidCharactor(dgvConditions_On_pnlEasyCalcPowerConsumption[
                 "colTextBoxName", tbMyDgvConditionsEditting.EditingControlRowIndex].EditedFormattedValue.ToString()))
            {
                // Message arrays are indexed by the language setting parsed as an integer;
                // m_sLanguage must hold an integer string, or int.Parse throws a FormatException.
                MessageBox.Show(this,
                   Message.W021_011[int.Parse(m_sLanguage)],
                   Message.E[int.Parse(m_sLanguage)],
                   MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Cancelling keeps the cell in edit mode with focus in the editor, and SelectAll
                // highlights the text so the next keystroke replaces it.
                e.Cancel = true;
                tbMyDgvConditionsEditting.SelectAll();
            }
        }

        /// <summary>
        /// dgv編集中テキストボックス用イベント,型式欄のKeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColActuatorType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// dgv編集中テキストボックス用イベント,型式欄のValidating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColActuatorType_Validating(object sender, CancelEventArgs e)
        {
            // The editor's row index locates the ActuatorType cell of the row being edited, and
            // that cell's EditedFormattedValue gives the text not yet committed.
            DataGridViewTextBoxEditingControl tbMyDgvConditionsEditting = (DataGridViewTextBoxEditingControl)sender;
            // The cast requires the ActuatorType column to hold text box cells.
            DataGridViewTextBoxCell tbMyDgvConditionsCell = (DataGridViewTextBoxCell)
                dgvConditions_On_pnlEasyCalcPowerConsumption[
                "colTextBoxActuatorType", tbMyDgvConditionsEditting.EditingControlRowIndex];
            // This empty dictionary is replaced by the out argument of the conversion below, which
            // receives the parsed parts under keys such as MOTORTYPE, SERIES and BRAKE.
            Dictionary<string, string> DicParam = new Dictionary<string, string>();

            if (comFuncUI.ConvertTypeActuatorStringToChoicesCmb(tbMyDgvConditionsCell.EditedFormattedValue.ToString(), out DicParam, m_sLanguage))
            {
                SetCmbTypeActuator(DicParam, tbMyDgvConditionsEditting.EditingControlRowIndex);
            }
            else
            {
                // Stays empty when no entry carries the error marker or when the failing key is
                // CREEP, LS or any key not in the switch; the message then ends with "[]".
                string ErrClmnName = string.Empty;

                // Every entry is scanned and ErrClmnName is overwritten on each match, so only one
                // column is reported. Example: if SERIES and STROKE are both "_error_" and
                // enumerate in that order, the Stroke column title is shown.
                for (int i = 0; i < DicParam.Count; i++)
                {
                    if (DicParam.Values.ToList()[i].Equals("_error_"))
                    {
                        // Each key is mapped to the localized title of the combo column it fills,
                        // in the current language.
                        switch (DicParam.Keys.ToList()[i])
                        {
                            case "MOTORTYPE":
                                ErrClmnName = CALF021.titleColumnMotorType[int.Parse(m_sLanguage)];
                                break;
                            case "SERIES":
                                ErrClmnName = CALF021.titleColumnSeries[int.Parse(m_sLanguage)];
                                break;
                            case "TYPE":
                                ErrClmnName = CALF021.titleColumnType[int.Parse(m_sLanguage)];
                                break;
                            case "ENCODER":
                                ErrClmnName = CALF021.titleColumnEncoder[int.Parse(m_sLanguage)];
                                break;
                            case "MOTOR":
                                ErrClmnName = CALF021.titleColumnMotor[int.Parse(m_sLanguage)];
                                break;
                            case "LEAD":
                                ErrClmnName = CALF021.titleColumnLead[int.Parse(m_sLanguage)];
                                break;
                            case "STROKE":
                                ErrClmnName = CALF021.titleColumnStroke[int.Parse(m_sLanguage)];
                                break;
                            case "BRAKE":
                                ErrClmnName = CALF021.titleColumnBrake[int.Parse(m_sLanguage)];
                                break;
                            case "CREEP":
                                ErrClmnName = string.Empty;
                                break;
                            case "HALA":
                                ErrClmnName = CALF021.titleColumnAccelerationDeceleration[int.Parse(m_sLanguage)];
                                break;
                            case "LS":
                                ErrClmnName = string.Empty;
                                break;
                            default:
                                ErrClmnName = string.Empty;
                                break;
                        }
                    }
                }

                // The text is W021_010, a line break, then the failing column's title in square
                // brackets.
                MessageBox.Show(this,
                   Message.W021_010[int.Parse(m_sLanguage)]
                   + System.Environment.NewLine + "[" + ErrClmnName + "]",
                   Message.E[int.Parse(m_sLanguage)],
                   MessageBoxButtons.OK, MessageBoxIcon.Error);

                // As in the name column check, the editor stays open with the rejected string
                // selected.
                e.Cancel = true;
                tbMyDgvConditionsEditting.SelectAll();
            }
        }

        /// <summary>
        /// 型式から各ComboBoxセット
        /// </summary>
        /// <param name="DicParam"></param>
        /// <param name="RowIndex">行インデックス</param>
        private void SetCmbTypeActuator(Dictionary<string, string> DicParam, int RowIndex)
        {
            // Fills the row's selection cells strictly from left to right. Each value is written
            // and then its handler is called with the cell, which clears the cells to its right
            // and loads the next candidates, so a value written out of order would be wiped. The
            // chain stops at the first key that is missing or "_error_", and later cells stay as
            // the last handler left them.
            if (DicParam.ContainsKey("MOTORTYPE") && !DicParam["MOTORTYPE"].Equals("_error_"))
            {
                // The value is written before the handler runs because the handler reads this
                // cell's EditedFormattedValue to build its query.
                dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", RowIndex].Value = DicParam["MOTORTYPE"];
                // Passing the cell selects the handler's cell path, which skips the
                // m_EditingBeforeIndex comparison, so the cascade runs even when the value is
                // unchanged.
                dgvcbecColMotorType_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", RowIndex], null);

                if (DicParam.ContainsKey("SERIES") && !DicParam["SERIES"].Equals("_error_"))
                {
                    // By now the motor type handler has rebuilt the Series items. If that handler
                    // found a single series, it has already selected it and run the series cascade
                    // once, and the call below runs it again.
                    dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", RowIndex].Value = DicParam["SERIES"];
                    dgvcbecColSeries_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", RowIndex], null);

                    if (DicParam.ContainsKey("TYPE") && !DicParam["TYPE"].Equals("_error_"))
                    {
                        dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", RowIndex].Value = DicParam["TYPE"];
                        dgvcbecColType_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", RowIndex], null);

                        if (DicParam.ContainsKey("ENCODER") && !DicParam["ENCODER"].Equals("_error_"))
                        {
                            dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", RowIndex].Value = DicParam["ENCODER"];
                            dgvcbecColEncoder_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", RowIndex], null);

                            if (DicParam.ContainsKey("MOTOR") && !DicParam["MOTOR"].Equals("_error_"))
                            {
                                dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", RowIndex].Value = DicParam["MOTOR"];
                                dgvcbecColMotor_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", RowIndex], null);

                                if (DicParam.ContainsKey("LEAD") && !DicParam["LEAD"].Equals("_error_"))
                                {
                                    dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", RowIndex].Value = DicParam["LEAD"];
                                    dgvcbecColLead_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", RowIndex], null);

                                    if (DicParam.ContainsKey("STROKE") && !DicParam["STROKE"].Equals("_error_"))
                                    {
                                        dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", RowIndex].Value = DicParam["STROKE"];
                                        dgvcbecColStroke_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", RowIndex], null);

                                        // Brake and HALA are tried independently once STROKE
                                        // succeeds, so a missing or failing brake does not stop
                                        // the acceleration/deceleration lookup.
                                        if (DicParam.ContainsKey("BRAKE") && !DicParam["BRAKE"].Equals("_error_"))
                                        {
                                            // The parsed part is an ID, so the display row is
                                            // looked up in the cmbBrake table. Single quotes are
                                            // doubled as DataTable.Select filter syntax needs, so
                                            // O'X becomes 'O''X'. The ID must match a row because
                                            // [0] is taken without a check.
                                            DataRow drBrake =
                                                DBFunc.GetcmbDataTableCalc("cmbBrake", m_sLanguage, null)
                                                .Select("ID_BRAKE = '" + DicParam["BRAKE"].Replace("'", "''") + "'")[0];

                                            // The combo holds names, so the found row's NAME is
                                            // stored rather than the ID.
                                            dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", RowIndex].Value =
                                                drBrake["NAME"].ToString();
                                            dgvcbecColBrake_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", RowIndex], null);
                                        }

                                        // Uses the same lookup as the brake, against the
                                        // acceleration/deceleration table and its ID column.
                                        if (DicParam.ContainsKey("HALA") && !DicParam["HALA"].Equals("_error_"))
                                        {
                                            DataRow drHala =
                                                DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", m_sLanguage, null)
                                                .Select("ID_ACCELERATION_DECELERATION = '" + DicParam["HALA"].Replace("'", "''") + "'")[0];

                                            dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", RowIndex].Value =
                                                drHala["NAME"].ToString();
                                            dgvcbecColAccelerationDeceleration_SelectedIndexChanged(dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", RowIndex], null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // When the motor type itself cannot be read, only that cell is set, to the
                // localized all-motors entry. No handler runs, so the cells to its right keep
                // their contents.
                dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", RowIndex].Value =
                    CALF021.ALL_MOTORS[int.Parse(m_sLanguage)];
            }
        }

        /// <summary>
        /// 型式用DataGridViewのComboBoxセル編集：モータ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvcbecColMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the motor type changes, either from the user's editor or from code passing
            // a cell. It clears everything right of the motor type and loads the series candidates
            // for the motor group ID. It then either selects the single series or resets the
            // series and the actuator type text.
            DataGridView ThisDgv;
            int RowIndex;

            // ComboBoxEditingControlの場合(編集中のもの)
            if (typeof(DataGridViewComboBoxEditingControl) == sender.GetType())
            {
                // The exact runtime type is compared, so only a DataGridViewComboBoxEditingControl
                // takes this branch, and any other sender is cast as a cell below.
                DataGridViewComboBoxEditingControl ThisCmb = (DataGridViewComboBoxEditingControl)sender;
                ThisDgv = ThisCmb.EditingControlDataGridView;
                RowIndex = ThisCmb.EditingControlRowIndex;

                // Re-selecting the current item does nothing, so the dependent cells are not
                // cleared. As with Series, m_EditingBeforeIndex is updated here.
                if (m_EditingBeforeIndex == ThisCmb.SelectedIndex)
                {
                    return;
                }
                // Example: editing starts at index 2 and the user picks 4, so the cascade runs and
                // 4 is stored; the replay from CellEndEdit then finds 4 equal to 4 and returns.
                m_EditingBeforeIndex = ThisCmb.SelectedIndex;
            }
            else // セルの場合
            {
                // The cell path has no index check, so the cascade always runs.
                DataGridViewCell ThisCell = (DataGridViewCell)sender;
                ThisDgv = ThisCell.DataGridView;
                RowIndex = ThisCell.RowIndex;
            }
            // 右隣のセルをすべてクリアする
            ClearCellsToRightOfTargetInDgvConditions(ThisDgv["colComboBoxMotorType", RowIndex]);

            // データベース参照用条件設定
            Dictionary<string, string> DicParam = null;

            // The group ID is looked up from the displayed, uncommitted motor type text in the
            // current language.
            string id_grp_motor = comFuncUI.getMotorType_Id(
                ThisDgv["colComboBoxMotorType", RowIndex].EditedFormattedValue.ToString(), m_sLanguage);

            // With no ID, DicParam stays null and is passed to the series query and to the
            // actuator type conversion as null.
            if (!id_grp_motor.Equals(""))
            {
                DicParam = new Dictionary<string, string>();
                DicParam.Add("ID_GRP_MOTOR", id_grp_motor);
            }

            // The series table is fetched before the blank check below, even when the motor type
            // is blank.
            DataTable dtSeriess =
                DBFunc.GetcmbDataTable("cmbActuatorSeriesEasyPowerConsumption", m_sLanguage, DicParam);

            // A blank motor type only refreshes the actuator type text from DicParam and returns,
            // leaving the Series cell as the clearing step left it.
            if (ThisDgv["colComboBoxMotorType", RowIndex].EditedFormattedValue.ToString().Equals(string.Empty))
            {
                ((DataGridViewTextBoxCell)ThisDgv["colTextBoxActuatorType", RowIndex]).Value = comFuncUI.ConvertTypeActuatorChoicesCmbToString(DicParam);
                return;
            }

            // ComboBox取得
            DataGridViewComboBoxCell cmbSeriess = (DataGridViewComboBoxCell)ThisDgv["colComboBoxSeries", RowIndex];

            // ComboBoxの項目を追加
            for (int i = 0; i < dtSeriess.Rows.Count; i++)
            {
                // Only the last added item is compared, so adjacent duplicate rows collapse and
                // non-adjacent ones do not: rows A, A, B, A give the items A, B, A. An empty list
                // takes the first row unconditionally.
                if (cmbSeriess.Items.Count == 0)
                {
                    cmbSeriess.Items.Add(dtSeriess.Rows[i]["SERIES"].ToString());
                }
                else if (!cmbSeriess.Items[cmbSeriess.Items.Count - 1].ToString().Equals(dtSeriess.Rows[i]["SERIES"].ToString()))
                {
                    cmbSeriess.Items.Add(dtSeriess.Rows[i]["SERIES"].ToString());
                }
            }

            // 候補が1つしかない場合
            if (cmbSeriess.Items.Count == 1)
            {
                // With exactly one item, Rows[0] holds that item's series. Setting it and calling
                // the series handler with the cell continues the cascade without a user choice.
                cmbSeriess.Value = dtSeriess.Rows[0]["SERIES"].ToString();
                dgvcbecColSeries_SelectedIndexChanged(cmbSeriess, null);
            }
            else
            {
                // Reached with two or more candidates, or with none when the query returned no
                // rows, and the series is left unselected.
                cmbSeriess.Value = System.DBNull.Value;
                // An empty dictionary is passed here, unlike the blank branch above, which passes
                // DicParam.
                string sActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(new Dictionary<string, string>());
                ((DataGridViewTextBoxCell)ThisDgv["colTextBoxActuatorType", RowIndex]).Value = sActuatorType;
                
                // While a text cell is in edit mode, its editor's Text is what gets committed when
                // the edit ends, so the new string is copied into the open editor too. The field
                // is null when no text edit is active.
                if (this.m_ColEditingDgvConditionsTextBox != null)
                {
                    m_ColEditingDgvConditionsTextBox.Text = sActuatorType;
                }
                // Only this branch resizes here; the blank and single-candidate branches do not
                // call it in this method.
                ResizeDgvConditions();
            }
        }

        /// <summary>
        /// 指定したセルの右隣のセルをすべてクリアする
        /// </summary>
        /// <param name="TargetCell"></param>
        private void ClearCellsToRightOfTargetInDgvConditions(DataGridViewCell TargetCell)
        {
            // Only TargetCell's row and column indices are used, and the cleared cells always
            // belong to dgvConditions_On_pnlEasyCalcPowerConsumption.
            int i = TargetCell.RowIndex;

            // The span runs from the column after the target up to, but not including,
            // colTextBoxWaitTimeAndDuty, by column collection index rather than display order.
            // Example: a target at index 3 and WaitTimeAndDuty at 12 clear indices 4 to 11, while
            // a target at or beyond WaitTimeAndDuty clears nothing.
            for (int j = TargetCell.ColumnIndex + 1;
                j < dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWaitTimeAndDuty", i].ColumnIndex; j++)
            {
                // Value is reset to DBNull before Items is emptied, so a combo cell is not left
                // holding a value missing from its list; text cells get an empty string instead.
                if (dgvConditions_On_pnlEasyCalcPowerConsumption[j, i] is DataGridViewComboBoxCell)
                {
                    ((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[j, i]).Value = System.DBNull.Value;
                    ((DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[j, i]).Items.Clear();
                }
                else if (dgvConditions_On_pnlEasyCalcPowerConsumption[j, i] is DataGridViewTextBoxCell)
                {
                    ((DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[j, i]).Value = string.Empty;
                }
                // Every cleared cell is made editable again and given the row's Name-cell back
                // color, which undoes the grey read-only state the series handler can give the
                // Type cell.
                dgvConditions_On_pnlEasyCalcPowerConsumption[j, i].ReadOnly = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption[j, i].Style.BackColor = dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxName", i].Style.BackColor;
            }
        }

        /// <summary>
        /// 型式用DataGridViewのComboBoxセル編集：シリーズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvcbecColSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the series changes. It clears everything right of the series and loads the
            // Type candidates for the motor group and series. It then either selects the single
            // type, locking it when its text is one space, or leaves the type open and refreshes
            // the actuator type text.
            DataGridView ThisDgv;
            int RowIndex;

            // ComboBoxEditingControlの場合(編集中のもの)
            if (typeof(DataGridViewComboBoxEditingControl) == sender.GetType())
            {
                // The editor and cell split works as in the motor type handler.
                DataGridViewComboBoxEditingControl ThisCmb = (DataGridViewComboBoxEditingControl)sender;
                ThisDgv = ThisCmb.EditingControlDataGridView;
                RowIndex = ThisCmb.EditingControlRowIndex;

                // As in the motor type handler, the new index is stored here, so the extra call
                // from CellEndEdit finds no change and returns.
                if (m_EditingBeforeIndex == ThisCmb.SelectedIndex)
                {
                    return;
                }
                else
                {
                    m_EditingBeforeIndex = ThisCmb.SelectedIndex;
                }
            }
            else // セルの場合
            {
                // The cast requires a combo cell; SetCmbTypeActuator and the motor type handler's
                // single-candidate branch both pass the Series combo cell.
                DataGridViewComboBoxCell ThisCell = (DataGridViewComboBoxCell)sender;
                ThisDgv = ThisCell.DataGridView;
                RowIndex = ThisCell.RowIndex;
            }
            // 右隣のセルをすべてクリアする
            ClearCellsToRightOfTargetInDgvConditions(ThisDgv["colComboBoxSeries", RowIndex]);

            // The motor group ID is read again from the same row's motor type cell rather than
            // passed in by the caller.
            string id_grp_motor = comFuncUI.getMotorType_Id(ThisDgv["colComboBoxMotorType", RowIndex].EditedFormattedValue.ToString(), m_sLanguage);

            if (id_grp_motor.Equals(""))
            {
                // An empty ID becomes "-1" so ID_GRP_MOTOR is always present in the parameters,
                // unlike the motor type handler, which passes null.
                id_grp_motor = "-1";
            }
            // GetcmbDataTableへ渡す条件パラメータ
            Dictionary<string, string> DicParam = new Dictionary<string, string>();
            DicParam.Add("ID_GRP_MOTOR", id_grp_motor);
            // SERIES is the displayed, uncommitted series text, and the same dictionary also feeds
            // the actuator type string below.
            DicParam.Add("SERIES", ThisDgv["colComboBoxSeries", RowIndex].EditedFormattedValue.ToString());

            // Like the series table in the motor type handler, this table is queried before the
            // blank check.
            DataTable dtTypes = DBFunc.GetcmbDataTable("cmbActuatorType", m_sLanguage, DicParam);

            // A blank series only refreshes the actuator type text from the group ID and the empty
            // series, leaving Type as the clearing step left it.
            if (ThisDgv["colComboBoxSeries", RowIndex].EditedFormattedValue.ToString().Equals(string.Empty))
            {
                ((DataGridViewTextBoxCell)ThisDgv["colTextBoxActuatorType", RowIndex]).Value = comFuncUI.ConvertTypeActuatorChoicesCmbToString(DicParam);
                return;
            }

            // ComboBox取得
            DataGridViewComboBoxCell cmbTypes = (DataGridViewComboBoxCell)ThisDgv["colComboBoxType", RowIndex];

            // ComboBoxの項目を追加
            for (int i = 0; i < dtTypes.Rows.Count; i++)
            {
                // Adjacent duplicates collapse as in the series list, using the row's Type column.
                if (cmbTypes.Items.Count == 0)
                {
                    cmbTypes.Items.Add(dtTypes.Rows[i]["Type"].ToString());
                }
                else if (!cmbTypes.Items[cmbTypes.Items.Count - 1].ToString().Equals(dtTypes.Rows[i]["Type"].ToString()))
                {
                    cmbTypes.Items.Add(dtTypes.Rows[i]["Type"].ToString());
                }
            }

            // 候補が1つしかない場合
            if (cmbTypes.Items.Count == 1)
            {
                // "TYPE" here and "Type" in the loop name the same column, since DataRow lookups
                // by name ignore case when no two columns differ only by case.
                cmbTypes.Value = dtTypes.Rows[0]["TYPE"].ToString();
                // The type handler runs before the check below, so the check sees the Type cell
                // after that handler's changes.
                dgvcbecColType_SelectedIndexChanged(cmbTypes, null);

                // A single candidate whose displayed text is exactly one space is locked and
                // greyed. Any other single candidate stays editable with the Name cell's color.
                if (cmbTypes.EditedFormattedValue.ToString().Equals(" "))
                {
                    ((DataGridViewComboBoxCell)ThisDgv["colComboBoxType", RowIndex]).ReadOnly = true;
                    ((DataGridViewComboBoxCell)ThisDgv["colComboBoxType", RowIndex]).Style.BackColor =
                        System.Drawing.ColorTranslator.FromHtml(Const.Color.sColorC8C8C8);
                }
                else
                {
                    ((DataGridViewComboBoxCell)ThisDgv["colComboBoxType", RowIndex]).ReadOnly = false;
                    ((DataGridViewComboBoxCell)ThisDgv["colComboBoxType", RowIndex]).Style.BackColor =
                        ThisDgv["colTextBoxName", RowIndex].Style.BackColor;
                }
            }
            else
            {
                ((DataGridViewComboBoxCell)ThisDgv["colComboBoxType", RowIndex]).ReadOnly = false;
                ((DataGridViewComboBoxCell)ThisDgv["colComboBoxType", RowIndex]).Style.BackColor =
                    ThisDgv["colTextBoxName", RowIndex].Style.BackColor;
                // With two or more types, or none, the Type cell is left editable and unselected.
                cmbTypes.Value = System.DBNull.Value;

                // Unlike in the motor type handler, the string is built from DicParam, which
                // carries the motor group ID and the chosen series.
                string sActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(DicParam);
                ((DataGridViewTextBoxCell)ThisDgv["colTextBoxActuatorType", RowIndex]).Value = sActuatorType;
                
                // The string is copied into an open text editor for the same reason as in the
                // motor type handler.
                if (this.m_ColEditingDgvConditionsTextBox != null)
                {
                    m_ColEditingDgvConditionsTextBox.Text = sActuatorType;
                }
                ResizeDgvConditions();
            }
        }
    }
}
