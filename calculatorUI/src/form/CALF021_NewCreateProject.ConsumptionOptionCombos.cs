/*
 * Rebuilds the option lists of combo-box cells in one row of the power-consumption condition grid,
 * and fills that row's position, speed and acceleration defaults. The values come from the row's
 * current selections and from tables returned by the DBFunc and comFuncUI helpers. Each SetItems
 * method reads the row's displayed series, type, encoder, motor, lead and stroke text, plus
 * posture (and boost for HALA), narrows the stroke information with them, and adds only the
 * choices the narrowed rows allow. The SelectedIndexChanged handlers find the grid and row from
 * either an editing control or a cell. They then rebuild dependent lists in a fixed order (boost
 * before HALA, because the HALA list is filtered by the boost choice), or rebuild the actuator
 * type text from the brake and HALA choices. All four handlers share the m_EditingBeforeIndex
 * field to skip events whose selected index has not changed.
 */
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace calculatorUI.form
{
    /// <summary>
    /// CALF021 New Create Project画面
    /// </summary>
    public partial class CALF021_NewCreateProject:Form
    {
        /// <summary>
        /// 条件表初期選択肢（ブレーキ）設定
        /// </summary>
        private void SetItemsCmbBrakeOnDgvConditionInput(int rowIndex)
        {
            // Empties the brake cell of both value and items before rebuilding them, so a caller
            // that wants to keep the previous choice must read it before calling.
            DataGridViewComboBoxCell colComboBoxBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxBrake), rowIndex];
            colComboBoxBrake.Value = DBNull.Value;
            colComboBoxBrake.Items.Clear();

            DataGridViewComboBoxCell colComboBoxMotorType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotorType), rowIndex];
            DataGridViewComboBoxCell colComboBoxSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxSeries), rowIndex];
            DataGridViewComboBoxCell colComboBoxType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxType), rowIndex];
            DataGridViewComboBoxCell colComboBoxEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxEncoder), rowIndex];
            DataGridViewComboBoxCell colComboBoxMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotor), rowIndex];
            DataGridViewComboBoxCell colComboBoxLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxLead), rowIndex];
            DataGridViewComboBoxCell colComboBoxStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxStroke), rowIndex];
            DataGridViewComboBoxCell colComboBoxPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxPostural), rowIndex];

            // The filter values are the displayed text of each cell (EditedFormattedValue), so
            // they are names as shown in the grid rather than IDs.
            Dictionary<string, string> sMotorLeadInfo = new Dictionary<string, string>
            {
                { "SERIES", colComboBoxSeries.EditedFormattedValue.ToString() },
                { "TYPE", colComboBoxType.EditedFormattedValue.ToString() },
                { "ENCODER", colComboBoxEncoder.EditedFormattedValue.ToString() },
                { "MOTOR", colComboBoxMotor.EditedFormattedValue.ToString() },
                { "LEAD", colComboBoxLead.EditedFormattedValue.ToString() }
            };
            Dictionary<string, string> sPosStrokeInfo = new Dictionary<string, string>();
            sPosStrokeInfo.Add("STROKE", colComboBoxStroke.EditedFormattedValue.ToString());
            // Posture is not passed as shown; its display text is converted to an ID for the
            // current language in m_sLanguage.
            sPosStrokeInfo.Add("ID_POSTURE", calculatorUI.lib.comFuncUI.getPosture_Id(colComboBoxPostural.EditedFormattedValue.ToString(), this.m_sLanguage));
            // dtStrokeInfo holds the stroke rows that match both dictionaries; its ID_BRAKE column
            // decides below whether an enabled brake choice is offered.
            DataTable dtStrokeInfo = calculatorUI.lib.comFuncUI.GetInfoStrokeNarrowDown(sMotorLeadInfo, sPosStrokeInfo);

            // STROKE is added only after the narrowing call, so GetInfoStrokeNarrowDown receives
            // the five motor and lead keys while the brake choice query receives six.
            sMotorLeadInfo.Add("STROKE", colComboBoxStroke.EditedFormattedValue.ToString());
            DataTable dtBrake = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbBrake", this.m_sLanguage, sMotorLeadInfo);

            DataRow drBrake;

            // The disabled choice, the row with ID_BRAKE 0, is added to every brake list and
            // always first; if the brake table has no such row, Select returns an empty array and
            // indexing [0] throws IndexOutOfRangeException.
            drBrake = dtBrake.Select("ID_BRAKE = '" + 0 + "'")[0];
            colComboBoxBrake.Items.Add(drBrake["NAME"].ToString());    // ディセーブル選択肢

            // One narrowed stroke row with ID_BRAKE of 0 or more is enough to add the enabled
            // choice once, and then the loop stops. Example: ID_BRAKE values -1, -1, 0 give
            // [disabled, enabled], while all -1, or no rows at all, give [disabled] only. A
            // non-integer ID_BRAKE makes int.Parse throw FormatException.
            foreach (DataRow drStrokeInfo in dtStrokeInfo.Rows)
            {
                if (0 <= int.Parse(drStrokeInfo["ID_BRAKE"].ToString()))
                {
                    // The enabled choice is the brake table row with ID_BRAKE 1, looked up only
                    // once a qualifying stroke row is found.
                    drBrake = dtBrake.Select("ID_BRAKE = '" + 1 + "'")[0];
                    colComboBoxBrake.Items.Add(drBrake["NAME"].ToString());    // イネーブル選択肢
                    break;
                }
            }
        }
        /// <summary>
        /// 条件表初期選択肢（ブースト）設定
        /// </summary>
        private void SetItemsCmbBoostOnDgvConditionInput(int rowIndex)
        {
            // Same reset as the brake setter; the previous boost text is discarded here, which is
            // why the posture handler captures it before calling.
            DataGridViewComboBoxCell colComboBoxBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxBoost), rowIndex];
            colComboBoxBoost.Value = DBNull.Value;
            colComboBoxBoost.Items.Clear();

            DataGridViewComboBoxCell colComboBoxMotorType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotorType), rowIndex];
            DataGridViewComboBoxCell colComboBoxSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxSeries), rowIndex];
            DataGridViewComboBoxCell colComboBoxType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxType), rowIndex];
            DataGridViewComboBoxCell colComboBoxEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxEncoder), rowIndex];
            DataGridViewComboBoxCell colComboBoxMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotor), rowIndex];
            DataGridViewComboBoxCell colComboBoxLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxLead), rowIndex];
            DataGridViewComboBoxCell colComboBoxStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxStroke), rowIndex];
            DataGridViewComboBoxCell colComboBoxPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxPostural), rowIndex];
            DataGridViewComboBoxCell colComboBoxBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxBrake), rowIndex];

            Dictionary<string, string> sMotorLeadInfo = new Dictionary<string, string>
            {
                { "SERIES", colComboBoxSeries.EditedFormattedValue.ToString() },
                { "TYPE", colComboBoxType.EditedFormattedValue.ToString() },
                { "ENCODER", colComboBoxEncoder.EditedFormattedValue.ToString() },
                { "MOTOR", colComboBoxMotor.EditedFormattedValue.ToString() },
                { "LEAD", colComboBoxLead.EditedFormattedValue.ToString() }
            };
            Dictionary<string, string> sPosStrokeInfo = new Dictionary<string, string>();
            sPosStrokeInfo.Add("STROKE", colComboBoxStroke.EditedFormattedValue.ToString());
            sPosStrokeInfo.Add("ID_POSTURE", calculatorUI.lib.comFuncUI.getPosture_Id(colComboBoxPostural.EditedFormattedValue.ToString(), this.m_sLanguage));
            DataTable dtStrokeInfo = calculatorUI.lib.comFuncUI.GetInfoStrokeNarrowDown(sMotorLeadInfo, sPosStrokeInfo);

            // As in the brake setter, the stroke is added to the filter only for the boost choice
            // query, after narrowing.
            sMotorLeadInfo.Add("STROKE", colComboBoxStroke.EditedFormattedValue.ToString());
            DataTable dtBoost = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbBoost", this.m_sLanguage, sMotorLeadInfo);

            DataRow drBoost;

            // The two loops fix the item order. The enabled choice (ID_BOOST 1) comes first if any
            // narrowed row has FLG_BOOST 1, then the disabled choice (ID_BOOST 0) if any row has
            // FLG_BOOST 0. Example: FLG_BOOST values 0, 1, 0 give [enabled, disabled]; only 0s
            // give [disabled]; no narrowed rows leave the list empty. Other flag values add
            // nothing.
            foreach (DataRow drStrokeInfo in dtStrokeInfo.Rows)
            {
                if (int.Parse(drStrokeInfo["FLG_BOOST"].ToString()) == 1)
                {
                    drBoost = dtBoost.Select("ID_BOOST = '" + 1 + "'")[0];
                    colComboBoxBoost.Items.Add(drBoost["NAME"].ToString());   // イネーブル選択肢
                    break;
                }
            }

            // Scans all rows again from the start, independent of the first loop's break, so both
            // choices can be offered.
            foreach (DataRow drStrokeInfo in dtStrokeInfo.Rows)
            {
                if (int.Parse(drStrokeInfo["FLG_BOOST"].ToString()) == 0)
                {
                    drBoost = dtBoost.Select("ID_BOOST = '" + 0 + "'")[0];
                    colComboBoxBoost.Items.Add(drBoost["NAME"].ToString());    // ディセーブル選択肢
                    break;
                }
            }
        }
        /// <summary>
        /// 条件表初期選択肢（ＨＡＬＡ）設定
        /// </summary>
        private void SetItemsCmbHaLaOnDgvConditionInput(int rowIndex)
        {
            // Clears the HALA value and items; callers save the old text first if they want to
            // restore it.
            DataGridViewComboBoxCell colComboBoxAccelerationDeceleration = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxAccelerationDeceleration), rowIndex];
            colComboBoxAccelerationDeceleration.Value = DBNull.Value;
            colComboBoxAccelerationDeceleration.Items.Clear();

            DataGridViewComboBoxCell colComboBoxMotorType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotorType), rowIndex];
            DataGridViewComboBoxCell colComboBoxSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxSeries), rowIndex];
            DataGridViewComboBoxCell colComboBoxType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxType), rowIndex];
            DataGridViewComboBoxCell colComboBoxEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxEncoder), rowIndex];
            DataGridViewComboBoxCell colComboBoxMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotor), rowIndex];
            DataGridViewComboBoxCell colComboBoxLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxLead), rowIndex];
            DataGridViewComboBoxCell colComboBoxStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxStroke), rowIndex];
            DataGridViewComboBoxCell colComboBoxPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxPostural), rowIndex];
            DataGridViewComboBoxCell colComboBoxBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxBrake), rowIndex];
            DataGridViewComboBoxCell colComboBoxBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxBoost), rowIndex];

            var sMotorLeadInfo = new Dictionary<string, string>
            {
                { "SERIES", colComboBoxSeries.EditedFormattedValue.ToString() },
                { "TYPE", colComboBoxType.EditedFormattedValue.ToString() },
                { "ENCODER", colComboBoxEncoder.EditedFormattedValue.ToString() },
                { "MOTOR", colComboBoxMotor.EditedFormattedValue.ToString() },
                { "LEAD", colComboBoxLead.EditedFormattedValue.ToString() }
            };
            // Unlike the brake and boost setters, the narrowing also filters on FLG_BOOST, taken
            // from the boost cell's current text converted to an ID. The HALA list therefore
            // depends on the boost choice and has to be rebuilt whenever boost changes.
            var sPosStrokeInfo = new Dictionary<string, string>
            {
                { "STROKE", colComboBoxStroke.EditedFormattedValue.ToString() },
                { "ID_POSTURE", calculatorUI.lib.comFuncUI.getPosture_Id(colComboBoxPostural.EditedFormattedValue.ToString(), this.m_sLanguage) },
                { "FLG_BOOST", calculatorUI.lib.comFuncUI.getBoost_Id(colComboBoxBoost.EditedFormattedValue.ToString(), this.m_sLanguage) }
            };
            // The narrowed rows' ID_HA_LA column decides which of the three HALA choices are
            // offered.
            DataTable dtStrokeInfo = calculatorUI.lib.comFuncUI.GetInfoStrokeNarrowDown(sMotorLeadInfo, sPosStrokeInfo);

            sMotorLeadInfo.Add("STROKE", colComboBoxStroke.EditedFormattedValue.ToString());
            DataTable dtHALA = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", this.m_sLanguage, sMotorLeadInfo);

            DataRow drHALA;

            // Three scans, one for each ID 0, 1 and 2, add each HALA choice at most once and keep
            // the items in ascending ID order, whatever order the stroke rows come in. Example:
            // ID_HA_LA values 2, 0, 2 give the names for 0 and 2, in that order. Values outside 0
            // to 2 add nothing.
            foreach (DataRow drStrokeInfo in dtStrokeInfo.Rows)
            {
                if (int.Parse(drStrokeInfo["ID_HA_LA"].ToString()) == 0)
                {
                    drHALA = dtHALA.Select("ID_ACCELERATION_DECELERATION = '" + 0 + "'")[0];
                    colComboBoxAccelerationDeceleration.Items.Add(drHALA["NAME"].ToString());    // 選択肢
                    break;
                }
            }
            // Second scan, for ID 1, restarting from the first row.
            foreach (DataRow drStrokeInfo in dtStrokeInfo.Rows)
            {
                if (int.Parse(drStrokeInfo["ID_HA_LA"].ToString()) == 1)
                {
                    drHALA = dtHALA.Select("ID_ACCELERATION_DECELERATION = '" + 1 + "'")[0];
                    colComboBoxAccelerationDeceleration.Items.Add(drHALA["NAME"].ToString());    // 選択肢
                    break;
                }
            }
            // Third scan, for ID 2; if no row matched any of the three IDs, the list stays empty.
            foreach (DataRow drStrokeInfo in dtStrokeInfo.Rows)
            {
                if (int.Parse(drStrokeInfo["ID_HA_LA"].ToString()) == 2)
                {
                    drHALA = dtHALA.Select("ID_ACCELERATION_DECELERATION = '" + 2 + "'")[0];
                    colComboBoxAccelerationDeceleration.Items.Add(drHALA["NAME"].ToString());    // 選択肢
                    break;
                }
            }
        }
        /// <summary>
        /// 条件表初期選択肢（回生動作時間延長機能）設定
        /// </summary>
        private void SetItemsCmbStopSavingEnergyOnDgvConditionInput(int rowIndex)
        {
            // Unlike the other setters, this one neither clears Items nor resets Value, so its
            // choices are appended to whatever the cell already holds.
            DataGridViewComboBoxCell colComboBoxStopSavingEnergy = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxStopSavingEnergy), rowIndex];

            // The choice table is looked up by the column's own name with no filter, so it
            // contains every choice regardless of the row's selections.
            DataTable dtStopSavingEnergy = calculatorUI.lib.DBFunc.GetcmbDataTableCalc(nameof(this.colComboBoxStopSavingEnergy), this.m_sLanguage, null);
            DataRow drStopSavingEnergy;

            DataGridViewComboBoxCell colComboBoxSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxSeries), rowIndex];
            DataGridViewComboBoxCell colComboBoxType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxType), rowIndex];
            DataGridViewComboBoxCell colComboBoxMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotor), rowIndex];
            // Motor data is looked up by series, type and motor text only; just its first row is
            // read below, and an empty result makes Rows[0] throw IndexOutOfRangeException.
            DataTable dtMotorData = calculatorUI.lib.DBFunc.GetMotorData(colComboBoxSeries.EditedFormattedValue.ToString(), colComboBoxType.EditedFormattedValue.ToString(),
                colComboBoxMotor.EditedFormattedValue.ToString());

            // When the first row's ID_GRP_MOTOR is "2", the disabled choice (ID 0) is added, and
            // the enabled choice (ID 1) follows only for series text "EC" or "CCM". Any other
            // group gets only the enabled choice. Example: group 2 with series "EC" gives
            // [disabled, enabled]; group 2 with another series gives [disabled]; group 1 gives
            // [enabled].
            if (dtMotorData.Rows[0]["ID_GRP_MOTOR"].ToString().Equals((2).ToString()) == true)
            {
                drStopSavingEnergy = dtStopSavingEnergy.Select("ID_STOP_SAVING_ENERGY = '" + 0 + "'")[0];
                colComboBoxStopSavingEnergy.Items.Add(drStopSavingEnergy["NAME"].ToString());    // ディセーブル選択肢

                // EditedFormattedValue is typed as object, so this Equals matches only when the
                // formatted value is a string with exactly that text.
                if (colComboBoxSeries.EditedFormattedValue.Equals("EC") == true
                    || colComboBoxSeries.EditedFormattedValue.Equals("CCM") == true)
                {
                    drStopSavingEnergy = dtStopSavingEnergy.Select("ID_STOP_SAVING_ENERGY = '" + 1 + "'")[0];
                    colComboBoxStopSavingEnergy.Items.Add(drStopSavingEnergy["NAME"].ToString());    // イネーブル選択肢
                }
            }
            else
            {
                drStopSavingEnergy = dtStopSavingEnergy.Select("ID_STOP_SAVING_ENERGY = '" + 1 + "'")[0];
                colComboBoxStopSavingEnergy.Items.Add(drStopSavingEnergy["NAME"].ToString());    // イネーブル選択肢
            }
        }
        /// <summary>
        /// 条件表初期選択肢（位置）設定
        /// </summary>
        private void SetInitPositionOnDgvConditionInput(int rowIndex)
        {
            // Weight and start position both start at 0. They are written as text using
            // m_FormatDecimalBasic_EasyCalcPowerConsumption, the same format applied to every
            // value this method writes.
            DataGridViewTextBoxCell colTextBoxWeight = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colTextBoxWeight), rowIndex];
            colTextBoxWeight.Value = (0).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

            DataGridViewTextBoxCell colTextBoxPositionStart = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colTextBoxPositionStart), rowIndex];
            colTextBoxPositionStart.Value = (0).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

            DataGridViewComboBoxCell colComboBoxSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxSeries), rowIndex];
            DataGridViewComboBoxCell colComboBoxType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxType), rowIndex];
            DataGridViewComboBoxCell colComboBoxEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxEncoder), rowIndex];
            DataGridViewComboBoxCell colComboBoxMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxMotor), rowIndex];
            DataGridViewComboBoxCell colComboBoxLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxLead), rowIndex];
            DataGridViewComboBoxCell colComboBoxStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxStroke), rowIndex];
            DataGridViewComboBoxCell colComboBoxBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxBoost), rowIndex];
            DataGridViewComboBoxCell colComboBoxAccelerationDeceleration = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxAccelerationDeceleration), rowIndex];
            // Unlike the SetItems filters, this one carries boost and HALA as IDs converted from
            // their displayed text and includes the stroke. It must therefore run after the boost
            // and HALA cells hold choices the converters recognise.
            var sBasicCalcInfo = new Dictionary<string, string>
            {
                { "SERIES", (colComboBoxSeries.EditedFormattedValue.ToString()) },
                { "TYPE", (colComboBoxType.EditedFormattedValue.ToString()) },
                { "ENCODER", (colComboBoxEncoder.EditedFormattedValue.ToString()) },
                { "MOTOR", (colComboBoxMotor.EditedFormattedValue.ToString()) },
                { "LEAD", (colComboBoxLead.EditedFormattedValue.ToString()) },
                { "STROKE", (colComboBoxStroke.EditedFormattedValue.ToString()) },
                { "BOOST", (calculatorUI.lib.comFuncUI.getBoost_Id(colComboBoxBoost.EditedFormattedValue.ToString(), this.m_sLanguage)) },
                { "ID_HA_LA", (calculatorUI.lib.comFuncUI.getHALA_Id(colComboBoxAccelerationDeceleration.EditedFormattedValue.ToString(), this.m_sLanguage)) }
            };
            // Only the first row of this query is used, for the supported maximum stroke, the
            // model ID and the model lead detail ID; an empty result makes Rows[0] throw.
            DataTable dtBasicCalc = calculatorUI.lib.DBFunc.GetDataTable((int)calculatorUI.lib.DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE, sBasicCalcInfo);

            // Holds only the stroke, and is passed as the second filter to the narrowing below,
            // with sBasicCalcInfo as the first.
            Dictionary<string, string> sMotorLeadInfo = new Dictionary<string, string>
            {
                { "STROKE", (colComboBoxStroke.EditedFormattedValue.ToString()) }
            };
            // The end position is getMaxStroke's result for three inputs: the narrowed row's
            // ID_MODEL_DTL_LEAD, the supported maximum stroke in mm, and the selected stroke. Both
            // decimal.Parse calls throw FormatException on non-numeric text, and the decimal
            // result is cast to double before formatting.
            double dblPositionEnd = (double)calculatorUI.lib.comFuncUI.getMaxStroke(calculatorUI.lib.comFuncUI.GetInfoStrokeNarrowDown(sBasicCalcInfo, sMotorLeadInfo).Rows[0]["ID_MODEL_DTL_LEAD"].ToString()
                , decimal.Parse(dtBasicCalc.Rows[0]["MAX_STROKE_SPTED__MM"].ToString()), decimal.Parse(colComboBoxStroke.EditedFormattedValue.ToString()));
            DataGridViewTextBoxCell colTextBoxPositionEnd = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colTextBoxPositionEnd), rowIndex];
            colTextBoxPositionEnd.Value = dblPositionEnd.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

            // Speed takes ID_MODEL and ID_MODEL_DTL_LEAD from dtBasicCalc's first row, not from
            // the narrowed stroke table used for the end position.
            double dblSpeed = (double)calculatorUI.lib.comFuncUI.getMaxSpeed(dtBasicCalc.Rows[0]["ID_MODEL"].ToString(), dtBasicCalc.Rows[0]["ID_MODEL_DTL_LEAD"].ToString()
                , decimal.Parse(colComboBoxStroke.EditedFormattedValue.ToString()));
            DataGridViewTextBoxCell colTextBoxSpeed = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colTextBoxSpeed), rowIndex];
            colTextBoxSpeed.Value = dblSpeed.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

            DataGridViewComboBoxCell colComboBoxPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colComboBoxPostural), rowIndex];
            // The posture ID is found by matching the displayed name, inside single quotes,
            // against the unfiltered posture table; if no row matches, [0] throws
            // IndexOutOfRangeException.
            DataRow drPostural = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbPostural", this.m_sLanguage, null).Select("NAME = '" + colComboBoxPostural.EditedFormattedValue.ToString() + "'")[0];
            double dblAccelDecel = (double)calculatorUI.lib.comFuncUI.getAccelDecel(3, dtBasicCalc.Rows[0]["ID_MODEL_DTL_LEAD"].ToString(), drPostural["ID_POSTURE"].ToString());
            DataGridViewTextBoxCell colTextBoxAcceleration = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colTextBoxAcceleration), rowIndex];
            // The same computed value is written to both acceleration and deceleration, so the row
            // starts with equal rates.
            colTextBoxAcceleration.Value = dblAccelDecel.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
            DataGridViewTextBoxCell colTextBoxDeceleration = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption[nameof(this.colTextBoxDeceleration), rowIndex];
            colTextBoxDeceleration.Value = dblAccelDecel.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
        }


        /// <summary>
        /// 条件表DataGridView列_姿勢のDataGridViewComboBoxEditingControl型セル
        /// の値変更(SelectedIndexChanged)イベント処理
        /// </summary>
        private void dgvcbecColPostural_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView dataGridView;
            int rowIndex;

            // The sender is either the combo editing control, while the user edits a cell, or a
            // cell itself. The check compares exact types, so any other sender, including a
            // subclass of the editing control, goes to the else branch and must be castable to
            // DataGridViewCell.
            if (typeof(DataGridViewComboBoxEditingControl) == sender.GetType())
            {
                DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)sender;
                dataGridView = cb.EditingControlDataGridView;
                rowIndex = cb.EditingControlRowIndex;

                // m_EditingBeforeIndex is one field shared by all four handlers, holding whichever
                // index the last handler recorded. An event whose selected index equals it returns
                // without refreshing anything.
                if (m_EditingBeforeIndex == cb.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = cb.SelectedIndex;
            }
            else
            {
                // A cell sender skips the index check entirely, so a direct call with a cell
                // always runs the refresh.
                DataGridViewCell cell = (DataGridViewCell)sender;
                dataGridView = cell.DataGridView;
                rowIndex = cell.RowIndex;
            }

            // The old boost text is saved before SetItemsCmbBoostOnDgvConditionInput clears the
            // cell, so the previous choice can be kept when it is still offered.
            DataGridViewComboBoxCell colComboBoxBoost = (DataGridViewComboBoxCell)dataGridView[nameof(this.colComboBoxBoost), rowIndex];
            string sBoostOld = colComboBoxBoost.EditedFormattedValue.ToString();
            this.SetItemsCmbBoostOnDgvConditionInput(rowIndex);
            bool bBoost = false;
            // Looks for the saved text among the rebuilt items by exact string match.
            for (int i = 0; i < colComboBoxBoost.Items.Count; i++)
            {
                if (sBoostOld.Equals(colComboBoxBoost.Items[i].ToString()) == true)
                {
                    bBoost = true;
                    break;
                }
            }
            // Keeps the old text if it is still offered, otherwise selects the first item.
            // Example: old "A" with new items [B, C] gives B. An empty list makes Items[0] throw
            // ArgumentOutOfRangeException.
            if (bBoost == true)
            {
                colComboBoxBoost.Value = sBoostOld;
            }
            else
            {
                colComboBoxBoost.Value = colComboBoxBoost.Items[0].ToString();
            }

            // HALA is rebuilt after boost because its narrowing reads the boost cell, which by now
            // holds the kept or first boost choice.
            DataGridViewComboBoxCell colComboBoxAccelerationDeceleration = (DataGridViewComboBoxCell)dataGridView[nameof(this.colComboBoxAccelerationDeceleration), rowIndex];
            string sAccelerationDecelerationOld = colComboBoxAccelerationDeceleration.EditedFormattedValue.ToString();
            this.SetItemsCmbHaLaOnDgvConditionInput(rowIndex);
            bool bHALA = false;
            for (int i = 0; i < colComboBoxAccelerationDeceleration.Items.Count; i++)
            {
                if (sAccelerationDecelerationOld.Equals(colComboBoxAccelerationDeceleration.Items[i].ToString()) == true)
                {
                    bHALA = true;
                    break;
                }
            }
            // Same keep-or-first rule as for boost, applied to the rebuilt HALA list.
            if (bHALA == true)
            {
                colComboBoxAccelerationDeceleration.Value = sAccelerationDecelerationOld;
            }
            else
            {
                colComboBoxAccelerationDeceleration.Value = colComboBoxAccelerationDeceleration.Items[0].ToString();
            }

            // Item lists and values have changed, so the grid's size is recomputed last.
            this.ResizeDgvConditions();
        }
        /// <summary>
        /// 条件表DataGridView列_ブレーキのDataGridViewComboBoxEditingControl型セル
        /// の値変更(SelectedIndexChanged)イベント処理
        /// </summary>
        private void dgvcbecColBrake_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resolves the grid and row exactly as the posture handler does, then rebuilds the
            // actuator type text instead of any list.
            DataGridView dataGridView;
            int rowIndex;

            if (typeof(DataGridViewComboBoxEditingControl) == sender.GetType())
            {
                DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)sender;
                dataGridView = cb.EditingControlDataGridView;
                rowIndex = cb.EditingControlRowIndex;

                if (m_EditingBeforeIndex == cb.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = cb.SelectedIndex;
            }
            else
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)sender;
                dataGridView = cell.DataGridView;
                rowIndex = cell.RowIndex;
            }

            // The motor type text is converted to an ID; an empty result becomes "-1", so
            // ID_GRP_MOTOR is never passed empty.
            string sMotor = calculatorUI.lib.comFuncUI.getMotorType_Id(dataGridView[nameof(this.colComboBoxMotorType), rowIndex].EditedFormattedValue.ToString(), this.m_sLanguage);
            if (sMotor.Equals("") == true)
            {
                sMotor = (-1).ToString();
            }
            // Apart from ID_GRP_MOTOR, these entries are displayed text. BRAKE and HALA are added
            // below as IDs.
            Dictionary<string, string> ActuatorInfo = new Dictionary<string, string>
            {
                { "ID_GRP_MOTOR", sMotor },
                { "SERIES", dataGridView[nameof(this.colComboBoxSeries), rowIndex].EditedFormattedValue.ToString() },
                { "TYPE", dataGridView[nameof(this.colComboBoxType), rowIndex].EditedFormattedValue.ToString() },
                { "ENCODER", dataGridView[nameof(this.colComboBoxEncoder), rowIndex].EditedFormattedValue.ToString() },
                { "MOTOR", dataGridView[nameof(this.colComboBoxMotor), rowIndex].EditedFormattedValue.ToString() },
                { "LEAD", dataGridView[nameof(this.colComboBoxLead), rowIndex].EditedFormattedValue.ToString() },
                { "STROKE", dataGridView[nameof(this.colComboBoxStroke), rowIndex].EditedFormattedValue.ToString() },
            };
            // Brake and HALA IDs are found by matching displayed names against unfiltered tables;
            // a name absent from a table makes [0] throw IndexOutOfRangeException. For the cell
            // being edited, EditedFormattedValue reflects the editing control's current text
            // rather than the committed value, so the new choice is used.
            DataRow drBrake = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbBrake", this.m_sLanguage, null).Select("NAME = '"
                + dataGridView[nameof(this.colComboBoxBrake), rowIndex].EditedFormattedValue.ToString() + "'")[0];
            ActuatorInfo.Add("BRAKE", drBrake["ID_BRAKE"].ToString());
            DataRow drHALA = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", this.m_sLanguage, null).Select("NAME = '"
                + dataGridView[nameof(this.colComboBoxAccelerationDeceleration), rowIndex].EditedFormattedValue.ToString() + "'")[0];
            ActuatorInfo.Add("HALA", drHALA["ID_ACCELERATION_DECELERATION"].ToString());
            // The helper turns the collected values into the actuator type text stored in the row.
            string sActuatorInfo = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(ActuatorInfo);

            // The text goes to the actuator type cell and, when a grid text editor is active
            // (m_ColEditingDgvConditionsTextBox not null), to that editor too, so an open editor
            // shows the same text.
            DataGridViewTextBoxCell colTextBoxActuatorType = (DataGridViewTextBoxCell)dataGridView[nameof(this.colTextBoxActuatorType), rowIndex];
            colTextBoxActuatorType.Value = sActuatorInfo;
            if (m_ColEditingDgvConditionsTextBox != null)
            {
                this.m_ColEditingDgvConditionsTextBox.Text = sActuatorInfo;
            }
        }
        /// <summary>
        /// 条件表DataGridView列_ブーストのDataGridViewComboBoxEditingControl型セル
        /// の値変更(SelectedIndexChanged)イベント処理
        /// </summary>
        private void dgvcbecColBoost_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same sender resolution and shared index check as the other handlers.
            DataGridView dataGridView;
            int rowIndex;

            if (typeof(DataGridViewComboBoxEditingControl) == sender.GetType())
            {
                DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)sender;
                dataGridView = cb.EditingControlDataGridView;
                rowIndex = cb.EditingControlRowIndex;

                if (m_EditingBeforeIndex == cb.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = cb.SelectedIndex;
            }
            else
            {
                DataGridViewCell cell = (DataGridViewCell)sender;
                dataGridView = cell.DataGridView;
                rowIndex = cell.RowIndex;
            }

            // A boost change affects only the HALA list, which is narrowed by FLG_BOOST. The
            // previous HALA text is saved first and kept when the rebuilt list still offers it;
            // otherwise the first item is chosen, and an empty list makes Items[0] throw.
            DataGridViewComboBoxCell colComboBoxAccelerationDeceleration = (DataGridViewComboBoxCell)dataGridView[nameof(this.colComboBoxAccelerationDeceleration), rowIndex];
            string sAccelerationDecelerationOld = colComboBoxAccelerationDeceleration.EditedFormattedValue.ToString();
            this.SetItemsCmbHaLaOnDgvConditionInput(rowIndex);
            bool bIsHALA = false;
            for (int i = 0; i < colComboBoxAccelerationDeceleration.Items.Count; i++)
            {
                if (sAccelerationDecelerationOld.Equals(colComboBoxAccelerationDeceleration.Items[i].ToString()) == true)
                {
                    bIsHALA = true;
                    break;
                }
            }
            if (bIsHALA == true)
            {
                colComboBoxAccelerationDeceleration.Value = sAccelerationDecelerationOld;
            }
            else
            {
                colComboBoxAccelerationDeceleration.Value = colComboBoxAccelerationDeceleration.Items[0].ToString();
            }

            // Recomputes the grid size after the HALA list and value change.
            this.ResizeDgvConditions();
        }
        /// <summary>
        /// 条件表DataGridView列_ＨＡＬＡのDataGridViewComboBoxEditingControl型セル
        /// の値変更(SelectedIndexChanged)イベント処理
        /// </summary>
        private void dgvcbecColAccelerationDeceleration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same sender resolution and shared index check as the brake handler.
            DataGridView dataGridView;
            int rowIndex;

            if (typeof(DataGridViewComboBoxEditingControl) == sender.GetType())
            {
                DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)sender;
                dataGridView = cb.EditingControlDataGridView;
                rowIndex = cb.EditingControlRowIndex;

                if (m_EditingBeforeIndex == cb.SelectedIndex)
                {
                    return;
                }
                m_EditingBeforeIndex = cb.SelectedIndex;
            }
            else
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)sender;
                dataGridView = cell.DataGridView;
                rowIndex = cell.RowIndex;
            }

            // Repeats the brake handler's actuator type rebuild, so the text updates when either
            // the brake or the HALA choice changes. The HALA name read below is the one just
            // chosen in the editor.
            string sMotor = calculatorUI.lib.comFuncUI.getMotorType_Id(dataGridView[nameof(this.colComboBoxMotorType), rowIndex].EditedFormattedValue.ToString(), this.m_sLanguage);
            if (sMotor.Equals("") == true)
            {
                sMotor = (-1).ToString();
            }
            Dictionary<string, string> ActuatorInfo = new Dictionary<string, string>
            {
                { "ID_GRP_MOTOR", sMotor },
                { "SERIES", dataGridView[nameof(this.colComboBoxSeries), rowIndex].EditedFormattedValue.ToString() },
                { "TYPE", dataGridView[nameof(this.colComboBoxType), rowIndex].EditedFormattedValue.ToString() },
                { "ENCODER", dataGridView[nameof(this.colComboBoxEncoder), rowIndex].EditedFormattedValue.ToString() },
                { "MOTOR", dataGridView[nameof(this.colComboBoxMotor), rowIndex].EditedFormattedValue.ToString() },
                { "LEAD", dataGridView[nameof(this.colComboBoxLead), rowIndex].EditedFormattedValue.ToString() },
                { "STROKE", dataGridView[nameof(this.colComboBoxStroke), rowIndex].EditedFormattedValue.ToString() }
            };
            DataRow drBrake = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbBrake", this.m_sLanguage, null).Select("NAME = '"
                + dataGridView[nameof(this.colComboBoxBrake), rowIndex].EditedFormattedValue.ToString() + "'")[0];
            ActuatorInfo.Add("BRAKE", drBrake["ID_BRAKE"].ToString());
            DataRow drHALA = calculatorUI.lib.DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", this.m_sLanguage, null).Select("NAME = '"
                + dataGridView[nameof(this.colComboBoxAccelerationDeceleration), rowIndex].EditedFormattedValue.ToString() + "'")[0];
            ActuatorInfo.Add("HALA", drHALA["ID_ACCELERATION_DECELERATION"].ToString());
            string sActuatorInfo = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(ActuatorInfo);

            // Writes the result to the cell and to any active grid text editor, keeping both in
            // step.
            DataGridViewTextBoxCell colTextBoxActuatorType = (DataGridViewTextBoxCell)dataGridView[nameof(this.colTextBoxActuatorType), rowIndex];
            colTextBoxActuatorType.Value = sActuatorInfo;
            if (this.m_ColEditingDgvConditionsTextBox != null)
            {
                this.m_ColEditingDgvConditionsTextBox.Text = sActuatorInfo;
            }
        }


        /// <summary>
        /// 可搬質量更新
        /// </summary>
        private void dgvtbecColWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass; of all other characters only backspace and '.' pass, and setting
            // Handled to true discards the key. Example: '7' and '.' are typed, '-' and 'e' are
            // dropped. Each key is checked on its own, without looking at the text it would
            // produce.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != '\b' && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }
    }
}
