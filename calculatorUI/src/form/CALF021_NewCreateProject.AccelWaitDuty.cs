/*
 * Checks the acceleration, deceleration and wait-time/duty values typed into rows of the easy
 * power-consumption condition grid, then stores each accepted value back as a normalized number
 * string. The KeyPress handlers block keystrokes other than digits, backspace and the decimal
 * point. The acceleration and deceleration Validating handlers first need every selection combo in
 * the same row to be filled. They then build two parameter dictionaries from those selections and
 * pass them to CheckDgvtbecColAccelDecel, whose upper bound comes from a data lookup for the
 * selected actuator. The wait-time/duty handler uses CheckDgvtbecColDuty or
 * CheckDgvtbecColWaitTime, chosen by the duty check box, and both have fixed bounds. When a check
 * fails, the handler shows the allowed range, cancels validation and selects the typed text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// 新規作成-プロジェクト画面
    /// </summary>
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// 加速度(pnlEasyCalcPowerConsumption)：Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColAcceleration_Validating(object sender, CancelEventArgs e)
        {
            //--------------------
            // 入力チェック
            //--------------------
            DataGridViewTextBoxEditingControl current =
                (DataGridViewTextBoxEditingControl)sender;
            // Each cell is looked up by column name on the row that owns the editing control
            // (EditingControlRowIndex), so the check always uses the selections from the same row
            // as the text being typed.
            DataGridViewComboBoxCell cbcSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcAccelDecel = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", current.EditingControlRowIndex];
            // EditedFormattedValue is read instead of Value so that selections still being edited
            // are seen. If any of the ten selections is blank, the handler returns without
            // checking or normalizing, so the typed text is accepted as it is. Brake must be
            // filled here even though it is not put into either dictionary below.
            if (cbcSeries.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcType.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcEncoder.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcMotor.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcLead.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcStroke.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcPostural.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcBrake.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcBoost.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcAccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                // 空白時はチェック未実施
                return;
            }

            // This row's acceleration cell. Its EditedFormattedValue holds the text currently in
            // the editing control, because Value has not yet been committed while Validating runs.
            DataGridViewTextBoxCell tbc = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxAcceleration", current.EditingControlRowIndex];

            // Actuator identity keys. The values are the displayed combo texts, passed unchanged.
            Dictionary<string, string> dicParamActuatorType = new Dictionary<string, string>();
            dicParamActuatorType.Add("SERIES", cbcSeries.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("TYPE", cbcType.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("ENCODER", cbcEncoder.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("MOTOR", cbcMotor.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("LEAD", cbcLead.EditedFormattedValue.ToString());

            Dictionary<string, string> dicParamConditionNarrowDown = new Dictionary<string, string>();
            dicParamConditionNarrowDown.Add("STROKE", cbcStroke.EditedFormattedValue.ToString());
            // The posture, boost and ID_HA_LA combos show text that depends on the language, so
            // they are turned into IDs using m_sLanguage before they are used as narrowing
            // conditions. Stroke is passed as its displayed text.
            dicParamConditionNarrowDown.Add("ID_POSTURE", comFuncUI.getPosture_Id(cbcPostural.EditedFormattedValue.ToString(), m_sLanguage));
            dicParamConditionNarrowDown.Add("FLG_BOOST", comFuncUI.getBoost_Id(cbcBoost.EditedFormattedValue.ToString(), m_sLanguage));
            dicParamConditionNarrowDown.Add("ID_HA_LA", comFuncUI.getHALA_Id(cbcAccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

            double limitLower;
            double limitUpper;
            // The limits come back as out values that are set before the text is examined, so they
            // are ready for the error message even when the text fails the format check.
            if (!CheckDgvtbecColAccelDecel(tbc.EditedFormattedValue.ToString(),
                                dicParamActuatorType,
                                dicParamConditionNarrowDown,
                                out limitLower,
                                out limitUpper))
            {
                // m_sLanguage is parsed as an integer index into the message arrays. E070_005
                // receives the lower and upper limits, both formatted with the panel's decimal
                // format, as its two placeholders.
                MessageBox.Show(this,
                                string.Format(Message.E070_005[int.Parse(m_sLanguage)],
                                                limitLower.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption),
                                                limitUpper.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                // フォーカスを移動させず、入力を促す
                e.Cancel = true;

                // IMEのみOFFにする
                // ※IME OFF方法が思いつかないので、文字のみを選択状態にする
                current.SelectAll();
                // Returning here skips the write-back, so the cell's Value keeps its earlier
                // content while the rejected text stays in the editor for correction.
                return;
            }

            // 入力なしはOK
            if (string.Empty.Equals(tbc.EditedFormattedValue.ToString()))
            {
                // An accepted empty entry is stored as an empty string instead of being parsed,
                // because decimal.Parse would throw on empty text.
                tbc.Value = tbc.EditedFormattedValue.ToString();
                return;
            }

            // Parsing and reformatting normalizes the stored text. For example, "1.5" becomes
            // "1.50" if the panel format is "0.00". Parsing uses the current culture.
            tbc.Value = decimal.Parse(tbc.EditedFormattedValue.ToString()).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
        }

        /// <summary>
        /// 加速度/減速度チェック
        /// </summary>
        /// <param name="targetCheck"></param>
        /// <param name="dicParamActuatorType"></param>
        /// <param name="dicParamConditionNarrowDown"></param>
        /// <param name="limitLower"></param>
        /// <param name="limitUpper"></param>
        /// <returns>成否</returns>
        private bool CheckDgvtbecColAccelDecel(
            string targetCheck,
            Dictionary<string, string> dicParamActuatorType,
            Dictionary<string, string> dicParamConditionNarrowDown,
            out double limitLower,
            out double limitUpper)
        {
            // The lookup runs on every call, even for empty input, because the limits are set
            // before the input is examined.
            DataTable dt = comFuncUI.GetInfoStrokeNarrowDown(dicParamActuatorType, dicParamConditionNarrowDown);

            // Only the first returned row is used. Its ID_MODEL_DTL_LEAD, together with the
            // posture ID, picks the maximum value. The table must contain at least one row, or
            // Rows[0] throws.
            double accel = (double)comFuncUI.getAccelDecel(3, dt.Rows[0]["ID_MODEL_DTL_LEAD"].ToString(), dicParamConditionNarrowDown["ID_POSTURE"]);

            // 指定範囲
            limitLower = 0.01;
            // Both the acceleration and the deceleration handlers call this method, so both share
            // the lower bound 0.01 and this looked-up maximum.
            limitUpper = accel;

            // 整数部分：３桁 小数部：２桁
            if (!comFuncUI.CheckDoubleNumber(targetCheck, 2))
            {
                // A format failure returns false with the same limits as a range failure, so the
                // caller shows one message for both cases.
                return false;
            }
            bool result = true;
            // Empty text skips the range check, so it passes whenever CheckDoubleNumber accepts
            // it. The caller then stores it as an empty string.
            if (!targetCheck.Equals(string.Empty))
            {
                // Non-empty text is compared with the limits. For example, with a looked-up
                // maximum of 5, "6" fails here and "3" passes.
                result = comFuncUI.CheckDoubleRange(targetCheck, limitLower, limitUpper);
            }
            if (!result)
            {
                // 範囲外
                return false;
            }

            // Reached only when the format check passed and the text was either empty or in range.
            return true;
        }

        /// <summary>
        /// 減速度(pnlEasyCalcPowerConsumption)：KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColDeceleration_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Keys.Back 0x08 バックスペースキー
            //Keys.D0 - Keys.D9 0x30 - 0x39 0キーから9キー
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // Any key outside '0' to '9' is blocked unless it is backspace (0x08) or '.', so
                // letters, signs and spaces never reach the cell. Several dots, or too many
                // digits, still pass this filter and are left to the Validating check.
                if (e.KeyChar != (char)0x08 && e.KeyChar != '.')
                {
                    // Setting Handled drops the character before the editing control inserts it.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 減速度(pnlEasyCalcPowerConsumption)：Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColDeceleration_Validating(object sender, CancelEventArgs e)
        {
            //--------------------
            // 入力チェック
            //--------------------
            DataGridViewTextBoxEditingControl current =
                (DataGridViewTextBoxEditingControl)sender;
            // Same row-based lookup as the acceleration handler. Only the target column read below
            // differs.
            DataGridViewComboBoxCell cbcSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", current.EditingControlRowIndex];
            DataGridViewComboBoxCell cbcAccelDecel = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", current.EditingControlRowIndex];
            // Same blank-selection rule as for acceleration: if any selection is empty, the text
            // is accepted unchecked and is not normalized.
            if (cbcSeries.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcType.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcEncoder.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcMotor.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcLead.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcStroke.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcPostural.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcBrake.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcBoost.EditedFormattedValue.ToString().Equals(string.Empty)
                || cbcAccelDecel.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                // 空白時はチェック未実施
                return;
            }

            // Deceleration text goes through the same CheckDgvtbecColAccelDecel as acceleration,
            // so it gets the same lower bound 0.01 and the same looked-up maximum.
            DataGridViewTextBoxCell tbc = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxDeceleration", current.EditingControlRowIndex];

            Dictionary<string, string> dicParamActuatorType = new Dictionary<string, string>();
            dicParamActuatorType.Add("SERIES", cbcSeries.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("TYPE", cbcType.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("ENCODER", cbcEncoder.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("MOTOR", cbcMotor.EditedFormattedValue.ToString());
            dicParamActuatorType.Add("LEAD", cbcLead.EditedFormattedValue.ToString());

            // Narrowing conditions, with posture, boost and ID_HA_LA turned into
            // language-independent IDs, as in the acceleration handler.
            Dictionary<string, string> dicParamConditionNarrowDown = new Dictionary<string, string>();
            dicParamConditionNarrowDown.Add("STROKE", cbcStroke.EditedFormattedValue.ToString());
            dicParamConditionNarrowDown.Add("ID_POSTURE", comFuncUI.getPosture_Id(cbcPostural.EditedFormattedValue.ToString(), m_sLanguage));
            dicParamConditionNarrowDown.Add("FLG_BOOST", comFuncUI.getBoost_Id(cbcBoost.EditedFormattedValue.ToString(), m_sLanguage));
            dicParamConditionNarrowDown.Add("ID_HA_LA", comFuncUI.getHALA_Id(cbcAccelDecel.EditedFormattedValue.ToString(), m_sLanguage));

            double limitLower;
            double limitUpper;
            if (!CheckDgvtbecColAccelDecel(tbc.EditedFormattedValue.ToString(),
                                dicParamActuatorType,
                                dicParamConditionNarrowDown,
                                out limitLower,
                                out limitUpper))
            {
                // Same message as for acceleration, showing the lower and upper limits in the
                // panel's decimal format.
                MessageBox.Show(this,
                                string.Format(Message.E070_005[int.Parse(m_sLanguage)],
                                                limitLower.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption),
                                                limitUpper.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                // フォーカスを移動させず、入力を促す
                e.Cancel = true;

                // IMEのみOFFにする
                // ※IME OFF方法が思いつかないので、文字のみを選択状態にする
                current.SelectAll();
                // Leaves the cell's Value unchanged while the rejected text stays in the editor.
                return;
            }

            // 入力なしはOK
            if (string.Empty.Equals(tbc.EditedFormattedValue.ToString()))
            {
                // An empty entry is stored as empty text, because parsing it would throw.
                tbc.Value = tbc.EditedFormattedValue.ToString();
                return;
            }

            // Stores the accepted number reformatted with the panel's decimal format.
            tbc.Value = decimal.Parse(tbc.EditedFormattedValue.ToString()).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
        }

        /// <summary>
        /// 待機時間/Duty(pnlEasyCalcPowerConsumption)：KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColWaitTimeOrDuty_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Keys.Back 0x08 バックスペースキー
            //Keys.D0 - Keys.D9 0x30 - 0x39 0キーから9キー
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // Same filter as the deceleration KeyPress: only digits, backspace and '.' get
                // through.
                if (e.KeyChar != (char)0x08 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 待機時間/Duty(pnlEasyCalcPowerConsumption)：Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvtbecColWaitTimeOrDuty_Validating(object sender, CancelEventArgs e)
        {
            DataGridViewTextBoxEditingControl current =
                (DataGridViewTextBoxEditingControl)sender;
            // Wait time and duty do not depend on the row's selections, so there is no
            // blank-selection guard here. Only this row's wait/duty text cell is read.
            DataGridViewTextBoxCell tbc = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWaitTimeAndDuty", current.EditingControlRowIndex];

            //--------------------
            // 入力チェック
            //--------------------
            double limitLower;
            double limitUpper;
            // checkResult is always overwritten by one of the two branches below.
            bool checkResult = false;
            // The duty check box decides how the one column is read. When checked, the text is a
            // duty value limited to 0.001 to 100. When unchecked, it is a wait time limited to 0
            // to 600.
            if (chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
            {
                checkResult = CheckDgvtbecColDuty(tbc.EditedFormattedValue.ToString(),
                                                  out limitLower,
                                                  out limitUpper);
            }
            else
            {
                checkResult = CheckDgvtbecColWaitTime(tbc.EditedFormattedValue.ToString(),
                                                      out limitLower,
                                                      out limitUpper);
            }
            if (!checkResult)
            {
                // The limits are shown with three decimals, matching the stored format. For
                // example, the message shows "0.001" and "100.000" in duty mode, or "0.000" and
                // "600.000" for wait time.
                MessageBox.Show(this,
                                string.Format(Message.E070_005[int.Parse(m_sLanguage)],
                                                limitLower.ToString("0.000"),
                                                limitUpper.ToString("0.000")),
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                // フォーカスを移動させず、入力を促す
                e.Cancel = true;

                // IMEのみOFFにする
                // ※IME OFF方法が思いつかないので、文字のみを選択状態にする
                current.SelectAll();
                // Returning skips the write-back, so the cell keeps its earlier Value.
                return;
            }

            // 入力なしはOK
            if (string.Empty.Equals(tbc.EditedFormattedValue.ToString()))
            {
                // An accepted empty entry is stored as an empty string without parsing.
                tbc.Value = tbc.EditedFormattedValue.ToString();
                return;
            }

            // Accepted text is stored with three decimals whichever mode is active. For example,
            // "12.5" becomes "12.500".
            tbc.Value = decimal.Parse(tbc.EditedFormattedValue.ToString()).ToString("0.000");
        }
        /// <summary>
        /// 待機時間チェック
        /// </summary>
        /// <param name="targetCheck"></param>
        /// <param name="limitLower"></param>
        /// <param name="limitUpper"></param>
        /// <returns>成否</returns>
        private bool CheckDgvtbecColWaitTime(
            string targetCheck,
            out double limitLower,
            out double limitUpper)
        {
            // 指定範囲
            limitLower = 0d;
            // A wait time of zero is within the limits, unlike duty, whose lower bound is 0.001.
            limitUpper = 600d;

            // 整数部分：３桁 小数部：３桁
            if (!comFuncUI.CheckDoubleNumber(targetCheck, 3))
            {
                // A format failure returns false with the limits already set, so the message can
                // still show the range.
                return false;
            }
            bool result = true;
            // Empty text skips the range check and relies on the format check alone.
            if (!targetCheck.Equals(string.Empty))
            {
                // For example, "600.5" is outside 0 to 600, so this returns false.
                result = comFuncUI.CheckDoubleRange(targetCheck, limitLower, limitUpper);
            }
            if (!result)
            {
                // 範囲外
                return false;
            }

            return true;
        }

        /// <summary>
        /// デューティ比チェック
        /// </summary>
        /// <param name="targetCheck"></param>
        /// <param name="limitLower"></param>
        /// <param name="limitUpper"></param>
        /// <returns>成否</returns>
        private bool CheckDgvtbecColDuty(
            string targetCheck,
            out double limitLower,
            out double limitUpper)
        {
            // 指定範囲
            limitLower = 0.001;
            // Duty zero is below the lower bound of 0.001. The upper limit is 100.
            limitUpper = 100d;

            // 整数部分：３桁 小数部：３桁
            if (!comFuncUI.CheckDoubleNumber(targetCheck, 3))
            {
                // As with wait time, a format failure returns false with the limits already filled
                // in for the message.
                return false;
            }
            bool result = true;
            // Empty text skips the range check and relies on the format check alone.
            if (!targetCheck.Equals(string.Empty))
            {
                // For example, "0" fails here in duty mode, while the same text passes the
                // wait-time check.
                result = comFuncUI.CheckDoubleRange(targetCheck, limitLower, limitUpper);
            }
            if (!result)
            {
                // 範囲外
                return false;
            }

            return true;
        }
    }
}
