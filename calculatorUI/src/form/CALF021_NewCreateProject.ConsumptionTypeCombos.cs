/*
 * Drives the cascading choice of an actuator in one row of a conditions grid. Each column's change
 * handler clears the cells to the right of its column and builds a dictionary of the choices made
 * so far. It then queries the database for the next column's options and refills that combo. When
 * exactly one option comes back, the handler selects it and calls the next handler directly with
 * the cell as sender, so the row can fill itself along type, encoder, motor, lead and stroke. All
 * handlers share m_EditingBeforeIndex to ignore repeated events for an unchanged index. The stroke
 * step then defaults the posture, brake, boost, acceleration and stop-saving combos and writes the
 * finished actuator text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using String = System.String;

namespace calculatorUI.form
{
    /// <summary>
    /// 画面:プロジェクトの新規作成
    /// </summary>
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// Handles a new choice in the type column. It is reached in two ways: as an
        /// editing-control event, or by a direct call with the DataGridViewComboBoxCell itself as
        /// sender. The argument e is never read, so passing null is fine.
        /// </summary>
        private void dgvcbecColType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView dgvConditions= null;
            int index;
            // The check is on the exact type. Any sender that is not the editing control goes to
            // the else branch, and the cast there throws unless the sender is a
            // DataGridViewComboBoxCell.
            if (sender.GetType() == typeof(DataGridViewComboBoxEditingControl))
            {
                DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = (DataGridViewComboBoxEditingControl)sender;
                dgvConditions = dataGridViewComboBoxEditingControl.EditingControlDataGridView;
                index = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                // m_EditingBeforeIndex is shared by every handler in this file. The comparison is
                // therefore against whatever index any of them last recorded. An equal index ends
                // the handler before any cells are cleared.
                if (m_EditingBeforeIndex == dataGridViewComboBoxEditingControl.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = dataGridViewComboBoxEditingControl.SelectedIndex;
            }
            else
            {
                // The direct-call path has no index guard. A programmatic call always clears the
                // row and re-runs the cascade from this column.
                DataGridViewComboBoxCell dataGridViewComboBoxCell = (DataGridViewComboBoxCell)sender;
                dgvConditions = dataGridViewComboBoxCell.DataGridView;
                index = dataGridViewComboBoxCell.RowIndex;
            }

            // The encoder list below is filled only by appending. Its contents therefore depend on
            // this reset having emptied the cells after the type column.
            ClearCellsToRightOfTargetInDgvConditions(dgvConditions["colComboBoxType", index]);

            // An empty motor-type id becomes "-1", so the ID_GRP_MOTOR filter always carries a
            // value.
            string id_grp_motor = calculatorUI.lib.comFuncUI.getMotorType_Id(dgvConditions["colComboBoxMotorType", index].EditedFormattedValue.ToString(), m_sLanguage);
            if (id_grp_motor.Equals(""))
            {
                id_grp_motor = "-1";
            }

            // Keys are the filter names handed to the lookup. Only the columns up to and including
            // type are included, since later columns have just been cleared.
            Dictionary<string, string> dicSelectedItemsCmbNotIncludeBeforeItem =
            new Dictionary<string, string>();
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ID_GRP_MOTOR", id_grp_motor);
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("SERIES", dgvConditions["colComboBoxSeries", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("TYPE", dgvConditions["colComboBoxType", index].EditedFormattedValue.ToString());
            // The result rows supply the ENCODER values offered for this series and type.
            DataTable dtItemsCmbNotIncludeBeforeItem =
                calculatorUI.lib.DBFunc.GetcmbDataTable("cmbEncoder", m_sLanguage, dicSelectedItemsCmbNotIncludeBeforeItem);

            // A blank type stops the cascade. The actuator text then shows only the partial
            // choices, and the encoder combo stays empty.
            if (dgvConditions["colComboBoxType", index].EditedFormattedValue.ToString().Equals(String.Empty))
            {
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value =
                    calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                return;
            }

            DataGridViewComboBoxCell cellComboBoxEncoder = (DataGridViewComboBoxCell)dgvConditions["colComboBoxEncoder", index];
            // A value is added only when it differs from the last item added, so only consecutive
            // duplicates collapse. For example, rows A, A, B, A give the items A, B, A.
            for (int i = 0; i < dtItemsCmbNotIncludeBeforeItem.Rows.Count; i++)
            {
                if (cellComboBoxEncoder.Items.Count == 0)
                {
                    cellComboBoxEncoder.Items.Add(dtItemsCmbNotIncludeBeforeItem.Rows[i]["ENCODER"].ToString());
                }
                else if (false == cellComboBoxEncoder.Items[cellComboBoxEncoder.Items.Count - 1].ToString().Equals(dtItemsCmbNotIncludeBeforeItem.Rows[i]["ENCODER"].ToString()))
                {
                    cellComboBoxEncoder.Items.Add(dtItemsCmbNotIncludeBeforeItem.Rows[i]["ENCODER"].ToString());
                }
            }
            // With exactly one option it is selected at once and the encoder handler runs with the
            // cell as sender. Rows[0] holds that option because every row had the same value.
            if (cellComboBoxEncoder.Items.Count == 1)
            {
                cellComboBoxEncoder.Value = dtItemsCmbNotIncludeBeforeItem.Rows[0]["ENCODER"].ToString();
                this.dgvcbecColEncoder_SelectedIndexChanged(cellComboBoxEncoder, null);

                // A single-space display value locks the cell and paints it with the sColorC8C8C8
                // colour. Any other value leaves it editable with the background of the name
                // column.
                if (cellComboBoxEncoder.EditedFormattedValue.ToString().Equals(" "))
                {
                    cellComboBoxEncoder.ReadOnly = true;
                    cellComboBoxEncoder.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorC8C8C8);
                }
                else
                {
                    cellComboBoxEncoder.ReadOnly = false;
                    cellComboBoxEncoder.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                }
            }
            else
            {
                // クリック１回で入力できるように Readonlyをfalseに
                cellComboBoxEncoder.ReadOnly = false;
                // This branch also runs when the query returned no rows. The combo is then empty
                // but still editable.
                cellComboBoxEncoder.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                // The value is cleared so the user must pick one of the several encoders.
                cellComboBoxEncoder.Value = DBNull.Value;
                // The actuator text is rebuilt from the partial choices. It is mirrored into
                // m_ColEditingDgvConditionsTextBox when that editor exists, so an open text editor
                // shows the same text.
                string strAct = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value = strAct;
                if (this.m_ColEditingDgvConditionsTextBox != null)
                {
                    this.m_ColEditingDgvConditionsTextBox.Text = strAct;
                }
                // The resize happens only here. In the single-option branch the chained handler
                // reaches its own resize further down the cascade.
                ResizeDgvConditions();
            }
        }

        /// <summary>
        /// Same pattern one column later. The ENCODER choice is added to the filter, cmbMotor is
        /// queried, the motor combo is filled, and a lone motor is passed on to the motor handler.
        /// </summary>
        private void dgvcbecColEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView dgvConditions = null;
            int index;
            if (sender.GetType() == typeof(DataGridViewComboBoxEditingControl))
            {
                DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = (DataGridViewComboBoxEditingControl)sender;
                dgvConditions = dataGridViewComboBoxEditingControl.EditingControlDataGridView;
                index = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                // Shares m_EditingBeforeIndex with the type handler. See the guard there.
                if (m_EditingBeforeIndex == dataGridViewComboBoxEditingControl.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = dataGridViewComboBoxEditingControl.SelectedIndex;
            }
            else
            {
                DataGridViewComboBoxCell dataGridViewComboBoxCell = (DataGridViewComboBoxCell)sender;
                dgvConditions = dataGridViewComboBoxCell.DataGridView;
                index = dataGridViewComboBoxCell.RowIndex;
            }

            // Clears the motor, lead, stroke and later cells so they can be refilled from the new
            // encoder.
            ClearCellsToRightOfTargetInDgvConditions(dgvConditions["colComboBoxEncoder", index]);

            string id_grp_motor = calculatorUI.lib.comFuncUI.getMotorType_Id(dgvConditions["colComboBoxMotorType", index].EditedFormattedValue.ToString(), m_sLanguage);
            if (id_grp_motor.Equals(""))
            {
                id_grp_motor = "-1";
            }

            Dictionary<string, string> dicSelectedItemsCmbNotIncludeBeforeItem =
            new Dictionary<string, string>();
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ID_GRP_MOTOR", id_grp_motor);
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("SERIES", dgvConditions["colComboBoxSeries", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("TYPE", dgvConditions["colComboBoxType", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ENCODER", dgvConditions["colComboBoxEncoder", index].EditedFormattedValue.ToString());

            DataTable dtItemsCmbNotIncludeBeforeItem =
                calculatorUI.lib.DBFunc.GetcmbDataTable("cmbMotor", m_sLanguage, dicSelectedItemsCmbNotIncludeBeforeItem);

            // A blank encoder writes the partial actuator text and stops, leaving the motor combo
            // empty.
            if (dgvConditions["colComboBoxEncoder", index].EditedFormattedValue.ToString().Equals(String.Empty))
            {
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value =
                    calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                return;
            }

            DataGridViewComboBoxCell cellComboBoxMotor =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxMotor", index];
            // Collapses consecutive duplicate MOTOR values, as in the type handler.
            for (int i = 0; i < dtItemsCmbNotIncludeBeforeItem.Rows.Count; i++)
            {
                if (cellComboBoxMotor.Items.Count == 0)
                {
                    cellComboBoxMotor.Items.Add(dtItemsCmbNotIncludeBeforeItem.Rows[i]["MOTOR"].ToString());
                }
                else if (false ==
                         cellComboBoxMotor.Items[cellComboBoxMotor.Items.Count - 1].ToString()
                             .Equals(dtItemsCmbNotIncludeBeforeItem.Rows[i]["MOTOR"].ToString()))
                {
                    cellComboBoxMotor.Items.Add(dtItemsCmbNotIncludeBeforeItem.Rows[i]["MOTOR"].ToString());
                }
            }
            // A single motor is selected and handed straight to the motor handler, which then
            // fills the lead column.
            if (cellComboBoxMotor.Items.Count == 1)
            {
                cellComboBoxMotor.Value = dtItemsCmbNotIncludeBeforeItem.Rows[0]["MOTOR"].ToString();
                this.dgvcbecColMotor_SelectedIndexChanged(cellComboBoxMotor, null);

                // The single-space display value locks the cell, as for the encoder.
                if (cellComboBoxMotor.EditedFormattedValue.ToString().Equals(" "))
                {
                    cellComboBoxMotor.ReadOnly = true;
                    cellComboBoxMotor.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorC8C8C8);
                }
                else 
                {
                    cellComboBoxMotor.ReadOnly = false;
                    cellComboBoxMotor.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                }
            }
            else
            {
                // クリック１回で入力できるように Readonlyをfalseに
                cellComboBoxMotor.ReadOnly = false;
                cellComboBoxMotor.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                // Several or no motors leave the value empty for the user to choose.
                cellComboBoxMotor.Value = DBNull.Value;
            

                string strAct = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value = strAct;
                if (this.m_ColEditingDgvConditionsTextBox != null)
                {
                    this.m_ColEditingDgvConditionsTextBox.Text = strAct;
                }
                ResizeDgvConditions();
            }
        }


        /// <summary>
        /// Fills the lead column from the choices up to the motor. Unlike the encoder and motor
        /// steps, the options come from the GET_TYPE_ACTUATOR query rather than a combo table.
        /// </summary>
        private void dgvcbecColMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView dgvConditions = null;
            int index;
            if (sender.GetType() == typeof(DataGridViewComboBoxEditingControl))
            {
                DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = (DataGridViewComboBoxEditingControl)sender;
                dgvConditions = dataGridViewComboBoxEditingControl.EditingControlDataGridView;
                index = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                if (m_EditingBeforeIndex == dataGridViewComboBoxEditingControl.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = dataGridViewComboBoxEditingControl.SelectedIndex;
            }
            else
            {
                DataGridViewComboBoxCell dataGridViewComboBoxCell = (DataGridViewComboBoxCell)sender;
                dgvConditions = dataGridViewComboBoxCell.DataGridView;
                index = dataGridViewComboBoxCell.RowIndex;
            }

            // Clears the lead cell and everything after it before refilling.
            ClearCellsToRightOfTargetInDgvConditions(dgvConditions["colComboBoxMotor", index]);

            string id_grp_motor = calculatorUI.lib.comFuncUI.getMotorType_Id(dgvConditions["colComboBoxMotorType", index].EditedFormattedValue.ToString(), m_sLanguage);
            if (id_grp_motor.Equals(""))
            {
                id_grp_motor = "-1";
            }

            Dictionary<string, string> dicSelectedItemsCmbNotIncludeBeforeItem =
            new Dictionary<string, string>();
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ID_GRP_MOTOR", id_grp_motor);
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("SERIES", dgvConditions["colComboBoxSeries", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("TYPE", dgvConditions["colComboBoxType", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ENCODER", dgvConditions["colComboBoxEncoder", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("MOTOR", dgvConditions["colComboBoxMotor", index].EditedFormattedValue.ToString());
            // The query runs before the blank check below, so it is executed even when the motor
            // has just been cleared.
            DataTable dtItemsCmbNotIncludeBeforeItem = calculatorUI.lib.DBFunc.GetDataTable((int)calculatorUI.lib.DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dicSelectedItemsCmbNotIncludeBeforeItem);

            // A blank motor writes the partial actuator text and stops.
            if (dgvConditions["colComboBoxMotor", index].EditedFormattedValue.ToString().Equals(String.Empty))
            {
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value =
                    calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                return;
            }

            DataGridViewComboBoxCell cellComboBoxLead =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxLead", index];
            // Collapses consecutive duplicate LEAD values, as in the earlier steps.
            for (int i = 0; i < dtItemsCmbNotIncludeBeforeItem.Rows.Count; i++)
            {
                if (cellComboBoxLead.Items.Count == 0)
                {
                    cellComboBoxLead.Items.Add(dtItemsCmbNotIncludeBeforeItem.Rows[i]["LEAD"].ToString());
                }
                else if (false ==
                         cellComboBoxLead.Items[cellComboBoxLead.Items.Count - 1].ToString()
                             .Equals(dtItemsCmbNotIncludeBeforeItem.Rows[i]["LEAD"].ToString()))
                {
                    cellComboBoxLead.Items.Add(dtItemsCmbNotIncludeBeforeItem.Rows[i]["LEAD"].ToString());
                }
            }
            if (cellComboBoxLead.Items.Count == 1)
            {
                // A lone lead is selected and the lead handler builds the stroke list from it.
                cellComboBoxLead.Value = dtItemsCmbNotIncludeBeforeItem.Rows[0]["LEAD"].ToString();
                this.dgvcbecColLead_SelectedIndexChanged(cellComboBoxLead, null);

                // The single-space display value locks the lead cell, as in the earlier columns.
                if (cellComboBoxLead.EditedFormattedValue.ToString().Equals(" "))
                {
                    cellComboBoxLead.ReadOnly = true;
                    cellComboBoxLead.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorC8C8C8);
                }
                else
                {
                    cellComboBoxLead.ReadOnly = false;
                    cellComboBoxLead.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                }
            }
            else
            {
                // クリック１回で入力できるように Readonlyをfalseに
                cellComboBoxLead.ReadOnly = false;
                cellComboBoxLead.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                cellComboBoxLead.Value = DBNull.Value;

                string strAct = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value = strAct;
                if (this.m_ColEditingDgvConditionsTextBox != null)
                {
                    this.m_ColEditingDgvConditionsTextBox.Text = strAct;
                }
                ResizeDgvConditions();
            }
        }


        /// <summary>
        /// Turns a lead choice into a list of candidate strokes. Unlike the earlier steps, it does
        /// not collapse duplicates or toggle ReadOnly on the next cell.
        /// </summary>
        private void dgvcbecColLead_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView dgvConditions = null;
            int index;
            if (sender.GetType() == typeof(DataGridViewComboBoxEditingControl))
            {
                DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = (DataGridViewComboBoxEditingControl)sender;
                dgvConditions = dataGridViewComboBoxEditingControl.EditingControlDataGridView;
                index = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                if (m_EditingBeforeIndex == dataGridViewComboBoxEditingControl.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = dataGridViewComboBoxEditingControl.SelectedIndex;
            }
            else
            {
                DataGridViewComboBoxCell dataGridViewComboBoxCell =
                    (DataGridViewComboBoxCell)sender;
                dgvConditions = dataGridViewComboBoxCell.DataGridView;
                index = dataGridViewComboBoxCell.RowIndex;
            }

            // Clears the stroke cell and the cells after it.
            ClearCellsToRightOfTargetInDgvConditions(dgvConditions["colComboBoxLead", index]);

            string id_grp_motor = calculatorUI.lib.comFuncUI.getMotorType_Id(dgvConditions["colComboBoxMotorType", index].EditedFormattedValue.ToString(), m_sLanguage);
            if (id_grp_motor.Equals(""))
            {
                id_grp_motor = "-1";
            }

            Dictionary<string, string> dicSelectedItemsCmbNotIncludeBeforeItem =
            new Dictionary<string, string>();
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ID_GRP_MOTOR", id_grp_motor);
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("SERIES", dgvConditions["colComboBoxSeries", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("TYPE", dgvConditions["colComboBoxType", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ENCODER", dgvConditions["colComboBoxEncoder", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("MOTOR", dgvConditions["colComboBoxMotor", index].EditedFormattedValue.ToString());

            // The check comes before LEAD is added to the dictionary. The partial actuator text
            // for a blank lead therefore has no LEAD entry.
            if (dgvConditions["colComboBoxLead", index].EditedFormattedValue.ToString().Equals(String.Empty))
            {
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value =
                    calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                return;
            }

            // The filter now holds all six choices that the stroke query needs.
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("LEAD", dgvConditions["colComboBoxLead", index].EditedFormattedValue.ToString());
            // An empty array comes back when the stroke query fails a check, after an error
            // message has been shown.
            double[] items = this.GetItemsComboBoxStroke(dicSelectedItemsCmbNotIncludeBeforeItem);


            DataGridViewComboBoxCell cellComboBoxStroke =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxStroke", index];
            // Each stroke is added as the text from double.ToString, using the current culture's
            // format.
            for (int i = 0; i < items.Length; i++)
            {
                cellComboBoxStroke.Items.Add((items[i].ToString()));
            }
            // One stroke is auto-selected and the full option set is built at once. Zero strokes
            // fall to the else branch, leaving the cell empty.
            if (cellComboBoxStroke.Items.Count == 1)
            {
                cellComboBoxStroke.Value = cellComboBoxStroke.Items[0].ToString();
                this.dgvcbecColStroke_SelectedIndexChanged(cellComboBoxStroke, null);
            }
            else
            {
                cellComboBoxStroke.Value = DBNull.Value;
                string strAct = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                ((DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index]).Value = strAct;
                if (this.m_ColEditingDgvConditionsTextBox != null)
                {
                    this.m_ColEditingDgvConditionsTextBox.Text = strAct;
                }
                ResizeDgvConditions();
            }
        }

        /// <summary>
        /// Builds the ascending stroke list for the chosen actuator. It starts at the minimum and
        /// walks each row's supported extent in steps of that row's increment, capped at the
        /// maximum. For example, min 50, max 300, row 1 with extent 200 and step 50, and row 2 with
        /// extent 400 and step 100 give 50, 100, 150, 200, 300.
        /// </summary>
        private double[] GetItemsComboBoxStroke(Dictionary<string, string> dicParam)
        {
            //データの取得(リード取得)
            double[] result = new double[0];
            DataTable dt = calculatorUI.lib.DBFunc.GetDataTable((int)calculatorUI.lib.DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicParam);

            // No matching rows shows error E000_006 and returns an empty list. Messages are
            // indexed by int.Parse(m_sLanguage), so the language field must be numeric text within
            // the message arrays.
            if (0 == dt.Rows.Count)
            {
                MessageBox.Show(libUI.Message.E000_006[int.Parse(m_sLanguage)],
                    libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return result;
            }

            if (dt.Rows[0]["MIN_STROKE__MM"].ToString() == string.Empty)
            {
                MessageBox.Show(libUI.Message.E000_008[int.Parse(m_sLanguage)],
                    libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return result;
            }
            // The minimum is read only from the first row. It must be integer text, since
            // int.Parse throws on decimals or other text.
            int iMin = int.Parse(dt.Rows[0]["MIN_STROKE__MM"].ToString());


            if (dt.Rows[0]["MAX_STROKE__MM"].ToString() == string.Empty)
            {
                MessageBox.Show(libUI.Message.E000_009[int.Parse(m_sLanguage)],
                    libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return result;
            }
            // The maximum also comes only from the first row and caps every row's extent.
            int iMax = int.Parse(dt.Rows[0]["MAX_STROKE__MM"].ToString());


            // The list always begins with the minimum, even if no step is added later.
            Array.Resize(ref result, result.Length + 1);
            result[result.Length - 1] = iMin;
            // Rows are walked in order and each continues from the last value reached. A row whose
            // extent is not above that value adds nothing.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["MAX_STROKE_SPTED__MM"].ToString() == string.Empty)
                {
                    MessageBox.Show(libUI.Message.E000_010[int.Parse(m_sLanguage)],
                        libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // A missing extent returns the strokes gathered so far, not an empty list.
                    return result;
                }
                double dblExtent = double.Parse(dt.Rows[i]["MAX_STROKE_SPTED__MM"].ToString());
                // The extent is clamped to the maximum. For example, an extent of 400 with a
                // maximum of 300 stops at 300.
                if (dblExtent > iMax)
                {
                    dblExtent = iMax;
                }

                if (dt.Rows[i]["DIV_STROKE__MM"].ToString() == string.Empty)
                {
                    MessageBox.Show(libUI.Message.E000_011[int.Parse(m_sLanguage)],
                        libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // A missing step likewise returns the partial list built so far.
                    return result;
                }
                int ibiyomi = int.Parse(dt.Rows[i]["DIV_STROKE__MM"].ToString());
                // The loop runs until the last value reaches the extent.
                while (result[result.Length - 1] < dblExtent)
                {
                    Array.Resize(ref result, result.Length + 1);
                    // The final step is clipped to the extent. For example, min 50, extent 120 and
                    // step 50 give 50, 100, 120 rather than 150.
                    if (result[result.Length - 2] + ibiyomi > dblExtent)
                    {
                        result[result.Length - 1] = dblExtent;
                    }
                    else
                    {
                        result[result.Length - 1] = result[result.Length - 2] + ibiyomi;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Completes a row once the stroke is chosen. It defaults the posture, brake, boost,
        /// acceleration/deceleration and stop-saving combos to their first items and decides
        /// whether stop-saving is editable. It then writes the full actuator text and sets the
        /// initial position.
        /// </summary>
        private void dgvcbecColStroke_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView dgvConditions = null;
            int index;
            if (sender.GetType() == typeof(DataGridViewComboBoxEditingControl))
            {
                DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = (DataGridViewComboBoxEditingControl)sender;
                dgvConditions = dataGridViewComboBoxEditingControl.EditingControlDataGridView;
                index = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                if (m_EditingBeforeIndex == dataGridViewComboBoxEditingControl.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = dataGridViewComboBoxEditingControl.SelectedIndex;
            }
            else
            {
                DataGridViewComboBoxCell dataGridViewComboBoxCell = (DataGridViewComboBoxCell)sender;
                dgvConditions = dataGridViewComboBoxCell.DataGridView;
                index = dataGridViewComboBoxCell.RowIndex;
            }

            // Clears the option cells after the stroke column before they are refilled below.
            ClearCellsToRightOfTargetInDgvConditions(dgvConditions["colComboBoxStroke", index]);

            string id_grp_motor = calculatorUI.lib.comFuncUI.getMotorType_Id(dgvConditions["colComboBoxMotorType", index].EditedFormattedValue.ToString(), m_sLanguage);
            if (id_grp_motor.Equals(""))
            {
                id_grp_motor = "-1";
            }

            Dictionary<string, string> dicSelectedItemsCmbNotIncludeBeforeItem =
            new Dictionary<string, string>();
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ID_GRP_MOTOR", id_grp_motor);
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("SERIES", dgvConditions["colComboBoxSeries", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("TYPE", dgvConditions["colComboBoxType", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("ENCODER", dgvConditions["colComboBoxEncoder", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("MOTOR", dgvConditions["colComboBoxMotor", index].EditedFormattedValue.ToString());
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("LEAD", dgvConditions["colComboBoxLead", index].EditedFormattedValue.ToString());
            DataGridViewTextBoxCell cellTextBoxActuatorType = (DataGridViewTextBoxCell)dgvConditions["colTextBoxActuatorType", index];
            // A blank stroke leaves the option combos cleared and writes only the partial actuator
            // text.
            if (dgvConditions["colComboBoxStroke", index].EditedFormattedValue.ToString().Equals(String.Empty))
            {
                cellTextBoxActuatorType.Value =
                    calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
                return;
            }

            //cellComboBoxPostural
            SetItemsCmbPosturalOnDgvConditionInput(index);
            DataGridViewComboBoxCell cellComboBoxPostural =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxPostural", index];
            // Each option combo defaults to its first item. Every setter must therefore leave at
            // least one item.
            cellComboBoxPostural.Value = cellComboBoxPostural.Items[0].ToString();

            //cellComboBoxBrake
            SetItemsCmbBrakeOnDgvConditionInput(index);
            DataGridViewComboBoxCell cellComboBoxBrake =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxBrake", index];
            cellComboBoxBrake.Value = cellComboBoxBrake.Items[0].ToString();

            //cellComboBoxBoost
            SetItemsCmbBoostOnDgvConditionInput(index);
            DataGridViewComboBoxCell cellComboBoxBoost =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxBoost", index];
            cellComboBoxBoost.Value = cellComboBoxBoost.Items[0].ToString();

            //cellComboBoxAccelerationDeceleration
            SetItemsCmbHaLaOnDgvConditionInput(index);
            DataGridViewComboBoxCell cellComboBoxAccelerationDeceleration =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxAccelerationDeceleration", index];
            cellComboBoxAccelerationDeceleration.Value = cellComboBoxAccelerationDeceleration.Items[0].ToString();

            //cellComboBoxStopSavingEnergy
            SetItemsCmbStopSavingEnergyOnDgvConditionInput(index);
            DataGridViewComboBoxCell cellComboBoxStopSavingEnergy =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxStopSavingEnergy", index];
            cellComboBoxStopSavingEnergy.Value = cellComboBoxStopSavingEnergy.Items[0].ToString();

            // Stop-saving can be edited only for the EC or CCM series. Every other series locks
            // the cell and paints it with the sColorC8C8C8 colour.
            DataGridViewComboBoxCell cellComboBoxSeries = (DataGridViewComboBoxCell)dgvConditions["colComboBoxSeries", index];
            if (cellComboBoxSeries.EditedFormattedValue.ToString().Equals("EC") ||
                cellComboBoxSeries.EditedFormattedValue.ToString().Equals("CCM"))
            {

                // id_grp_motor is re-read from the first motor-data row for this series, type and
                // motor. This replaces the value already placed in the dictionary, but only for
                // the switch below. int.Parse requires that field to be integer text.
                id_grp_motor = calculatorUI.lib.DBFunc.GetMotorData(cellComboBoxSeries.EditedFormattedValue.ToString(),
                    dgvConditions["colComboBoxType", index].EditedFormattedValue.ToString(),
                    dgvConditions["colComboBoxMotor", index].EditedFormattedValue.ToString()).Rows[0]["ID_GRP_MOTOR"].ToString();
                switch (int.Parse(id_grp_motor))
                {
                    // Groups 2 and 4 unlock stop-saving with the name column's background. Every
                    // other group locks it.
                    case 2:
                        cellComboBoxStopSavingEnergy.ReadOnly = false;
                        cellComboBoxStopSavingEnergy.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                        break;
                    case 4:
                        cellComboBoxStopSavingEnergy.ReadOnly = false;
                        cellComboBoxStopSavingEnergy.Style.BackColor = dgvConditions["colTextBoxName", index].Style.BackColor;
                        break;
                    default:
                        cellComboBoxStopSavingEnergy.ReadOnly = true;
                        cellComboBoxStopSavingEnergy.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorC8C8C8);
                        break;
                }
            }
            else
            {
                cellComboBoxStopSavingEnergy.ReadOnly = true;
                cellComboBoxStopSavingEnergy.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorC8C8C8);
            }

            // STROKE is added only after the blank check, so it appears only in the complete
            // actuator text.
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("STROKE", dgvConditions["colComboBoxStroke", index].EditedFormattedValue.ToString());

            System.Windows.Forms.DataGridViewComboBoxCell cellBrake = (DataGridViewComboBoxCell)dgvConditions["colComboBoxBrake", index];
            System.Windows.Forms.DataGridViewComboBoxCell cellHaLa =
                (DataGridViewComboBoxCell)dgvConditions["colComboBoxAccelerationDeceleration", index];

            // Brake and acceleration/deceleration are sent as ids, not display names. Each is
            // found by matching NAME in the combo table, and Select(...)[0] throws if no row
            // matches the displayed text.
            DataRow drBrake = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbBrake", m_sLanguage, null).Select("NAME = '" + cellBrake.EditedFormattedValue.ToString() + "'")[0];
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("BRAKE", drBrake["ID_BRAKE"].ToString());

            DataRow drHaLa =
                calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", m_sLanguage, null).Select("NAME = '" + cellHaLa.EditedFormattedValue.ToString() + "'")[0];
            dicSelectedItemsCmbNotIncludeBeforeItem.Add("HALA", drHaLa["ID_ACCELERATION_DECELERATION"].ToString());

            // Builds the full actuator text from eight keys. Like the other steps, it mirrors the
            // text into the open text editor if one exists.
            string s = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicSelectedItemsCmbNotIncludeBeforeItem);
            cellTextBoxActuatorType.Value = s;
            if (this.m_ColEditingDgvConditionsTextBox != null)
            {
                this.m_ColEditingDgvConditionsTextBox.Text = s;
            }

            // The initial position is set only after the actuator text is complete.
            SetInitPositionOnDgvConditionInput(index);

            ResizeDgvConditions();
        }


        /// <summary>
        /// Rebuilds the posture choices for a row in dgvConditions_On_pnlEasyCalcPowerConsumption
        /// from the selected series through stroke. It offers a posture group only if some matching
        /// row allows a non-negative load for it.
        /// </summary>
        private void SetItemsCmbPosturalOnDgvConditionInput(int rowIndex)
        {
            System.Windows.Forms.DataGridViewComboBoxCell cellComboBoxPostural =
                (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", rowIndex];
            // The value is cleared before the items. This keeps the cell from holding a value that
            // is not in its list.
            cellComboBoxPostural.Value = DBNull.Value;
            cellComboBoxPostural.Items.Clear();

            DataGridViewComboBoxCell cellComboBoxMotorType =
                (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", rowIndex];
            DataGridViewComboBoxCell cellComboBoxSeries =
                (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", rowIndex];
            DataGridViewComboBoxCell cellComboBoxType =
                (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", rowIndex];
            DataGridViewComboBoxCell cellComboBoxEncoder =
                (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", rowIndex];
            DataGridViewComboBoxCell cellComboBoxMotor =
                (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", rowIndex];
            DataGridViewComboBoxCell cellComboBoxLead =
                (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", rowIndex];
            DataGridViewComboBoxCell cellComboBoxStroke =
                (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", rowIndex];

            // dicParams1 holds the five choices before stroke, and dicParams2 holds the stroke.
            // GetInfoStrokeNarrowDown takes them separately.
            Dictionary<string, string> dicParams1 = new Dictionary<string, string>();
            dicParams1.Add("SERIES", cellComboBoxSeries.EditedFormattedValue.ToString());
            dicParams1.Add("TYPE", cellComboBoxType.EditedFormattedValue.ToString());
            dicParams1.Add("ENCODER", cellComboBoxEncoder.EditedFormattedValue.ToString());
            dicParams1.Add("MOTOR", cellComboBoxMotor.EditedFormattedValue.ToString());
            dicParams1.Add("LEAD", cellComboBoxLead.EditedFormattedValue.ToString());

            Dictionary<string, string> dicParams2 = new Dictionary<string, string>();
            dicParams2.Add("STROKE", cellComboBoxStroke.EditedFormattedValue.ToString());

            // 前に選択されたシリーズ、タイプ、エンコーダ、モーター、リート、ストロークに関するデータをデータベースで検索する
            DataTable dt = calculatorUI.lib.comFuncUI.GetInfoStrokeNarrowDown(dicParams1, dicParams2);
            // STROKE is added only after the narrow-down query. The posture table lookup therefore
            // receives all six choices in one dictionary.
            dicParams1.Add("STROKE", cellComboBoxStroke.EditedFormattedValue.ToString());

            // 姿勢に関するコンボボックスの全てのデータを「コンボボックスアイテム」に、さらに検討
            DataTable dtCmbPostural = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbPostural", m_sLanguage, dicParams1);


            // The first row with a horizontal maximum load of 0 or more adds posture 0 once. Loads
            // are parsed with double.Parse, so empty text throws.
            foreach (DataRow row in dt.Rows)
            {
                // 横積み最大搬送質量
                if (double.Parse(row["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString()) >= 0)
                {
                    DataRow dr = dtCmbPostural.Select("ID_POSTURE = '0'")[0];
                    cellComboBoxPostural.Items.Add(dr["NAME"].ToString());
                    break;
                }
            }
            // The first row with a vertical maximum load of 0 or more adds postures 1 and 2. For
            // example, rows with horizontal -1 and vertical 5 give only those two. If no row
            // qualifies for either, the list stays empty.
            foreach (DataRow row in dt.Rows)
            {
                // 縦積み最大搬送質量
                if (double.Parse(row["MAX_LOAD_CRRIER_VERT__0001KG"].ToString()) >= 0)
                {
                    DataRow dr = dtCmbPostural.Select("ID_POSTURE = '1'")[0];
                    cellComboBoxPostural.Items.Add(dr["NAME"].ToString());

                    dr = dtCmbPostural.Select("ID_POSTURE = '2'")[0];
                    cellComboBoxPostural.Items.Add(dr["NAME"].ToString());
                    break;
                }
            }
        }
    }
}
