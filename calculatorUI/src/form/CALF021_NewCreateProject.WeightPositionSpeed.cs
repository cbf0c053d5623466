/*
 * Validates the numbers typed into the easy power-consumption conditions grid: weight, start
 * position, end position and speed, plus a key filter for the HA/LA time column. Each Validating
 * handler reads the ten combo-box cells of the edited row and skips every check while any of them
 * is blank, so the user can still leave the cell. Otherwise it packs the actuator selection and
 * the operating conditions into two dictionaries and passes them to a Check method. That method
 * looks up an upper limit through comFuncUI and returns both bounds through out parameters. On
 * failure the handler shows the bounds in an error box and cancels; on success it rewrites the
 * cell in the form's decimal format.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using calculatorUI.lib;


namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
	{
        #region <<消費電力簡単計算>>

        //重量
        private void dgvtbecColWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender is the text box that the grid hosts in the cell being edited; its
            // EditingControlRowIndex selects the row whose combo cells are read below.
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)sender;
            // EditedFormattedValue gives each combo cell's displayed text, and the rest of the
            // method works with that text rather than with Value.
            DataGridViewComboBoxCell cccSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccAcceleration = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", control.EditingControlRowIndex];

            // All ten selections must be present before a limit can be looked up. If any one is
            // blank, the handler returns without setting e.Cancel, so the cell can be left with
            // any text in it. The brake cell only takes part in this gate; its value is not passed
            // on.
            if (cccSeries.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccType.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccEncoder.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccMotor.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccLead.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccStroke.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccPostural.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBrake.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBoost.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccAcceleration.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                // 数値チェックしなくて確定を不可としない
                return;
            }

            // ctbcWeight is the weight cell in the same row; its pending text is the value under
            // test.
            DataGridViewTextBoxCell ctbcWeight = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWeight", control.EditingControlRowIndex];
            // pActuatorType identifies the actuator by the displayed texts of its combo cells. In
            // this handler it also carries STROKE, which the position and speed handlers keep only
            // in pNarrowDown.
            Dictionary<string, string> pActuatorType = new Dictionary<string, string>();
            pActuatorType.Add("SERIES", cccSeries.EditedFormattedValue.ToString());
            pActuatorType.Add("TYPE", ccType.EditedFormattedValue.ToString());
            pActuatorType.Add("ENCODER", ccEncoder.EditedFormattedValue.ToString());
            pActuatorType.Add("MOTOR", ccMotor.EditedFormattedValue.ToString());
            pActuatorType.Add("LEAD", ccLead.EditedFormattedValue.ToString());
            pActuatorType.Add("STROKE", ccStroke.EditedFormattedValue.ToString());


            // pNarrowDown holds the operating conditions. The posture, boost and HA/LA texts are
            // turned into ids by comFuncUI helpers, and each helper receives m_sLanguage along
            // with the text.
            Dictionary<string, string> pNarrowDown = new Dictionary<string, string>();
            pNarrowDown.Add("STROKE", ccStroke.EditedFormattedValue.ToString());
            pNarrowDown.Add("ID_POSTURE", comFuncUI.getPosture_Id(ccPostural.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("FLG_BOOST", comFuncUI.getBoost_Id(ccBoost.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("ID_HA_LA", comFuncUI.getHALA_Id(ccAcceleration.EditedFormattedValue.ToString(), this.m_sLanguage));

            // The Check method sets limitLower and limitUpper before it tests the text, so the
            // bounds are ready for the message even when the entry is not numeric at all.
            if (!this.CheckDgvtbecColWeight(ctbcWeight.EditedFormattedValue.ToString(), pActuatorType, pNarrowDown, out double limitLower, out double limitUpper))
            {
                // m_sLanguage is parsed as an index into the per-language message arrays. The
                // E070_005 template receives the lower and upper bounds as its two format
                // arguments, formatted the same way as the stored value.
                MessageBox.Show(this, String.Format(calculatorUI.lib.libUI.Message.E070_005[int.Parse(m_sLanguage)],
                limitLower.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), limitUpper.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                    calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Cancelling keeps the editing control in the cell, so the rejected text is never
                // committed.
                e.Cancel = true;
                // SelectAll highlights the rejected text so that the next keystroke replaces it.
                control.SelectAll();
                return;
            }

            // A blank entry gets here only because the range test is skipped for it. It is stored
            // as an empty string, since decimal.Parse would throw on it.
            if (ctbcWeight.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                ctbcWeight.Value = ctbcWeight.EditedFormattedValue.ToString();
            }
            else
            {
                // Non-blank text is parsed and then rendered through
                // m_FormatDecimalBasic_EasyCalcPowerConsumption, so every accepted weight is
                // stored in one format, the same format the error message uses for the bounds.
                ctbcWeight.Value = decimal.Parse(ctbcWeight.EditedFormattedValue.ToString()).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
            }
        }

        /// <summary>
        /// Returns true when targetCheck is blank, or a number within 0 and the maximum transport
        /// load. On every normal return both bounds are set through the out parameters, and they
        /// are set before the text is examined.
        /// </summary>
        private bool CheckDgvtbecColWeight(string targetCheck, Dictionary<string, string> dicParamActuatorType, Dictionary<string, string> dicParamConditionNarrowDown, out double limitLower, out double limitUpper)
        {
            //下限は 0以上、上限はは 該当2次元を検索して、最大値取得

            DataTable dtStroke = comFuncUI.GetInfoStrokeNarrowDown(dicParamActuatorType, dicParamConditionNarrowDown);
            // Only the first row of the narrowing result is read, so the method relies on the
            // narrowing returning at least one row. That row's lead id and max stroke, together
            // with the posture id, go to getMaxTransportLoad, so the weight limit follows lead,
            // stroke and posture.
            double pos = comFuncUI.getMaxTransportLoad(dtStroke.Rows[0]["ID_MODEL_DTL_LEAD"].ToString(), Decimal.Parse(dtStroke.Rows[0]["MAX_STROKE_SPTED__MM"].ToString()), dicParamConditionNarrowDown["ID_POSTURE"]);

            // The lower bound is fixed at zero; only the upper bound comes from the data.
            limitLower = 0;
            limitUpper = pos;


            //数値に見えるか？
            if (!comFuncUI.CheckDoubleNumber(targetCheck, 2))
            {
                // A format failure returns false before the range is looked at, and the caller
                // still reports the bounds.
                return false;
            }

            //範囲チェック
            bool flgCheckDigit = true;
            // Blank text skips the range test and leaves flgCheckDigit true, so an empty cell
            // passes whenever CheckDoubleNumber accepts it.
            if (!targetCheck.Equals(string.Empty))
            {
                // Example: with bounds 0 and 30, an entry of 45 lies outside the range and the
                // method returns false. Whether the bounds themselves are accepted is left to
                // CheckDoubleRange.
                flgCheckDigit = comFuncUI.CheckDoubleRange(targetCheck, limitLower, limitUpper);
            }

            if (!flgCheckDigit)
            {
                return false;
            }

            return true;
        }

        //開始位置
        private void dgvtbecColPositionStart_KeyPress(object Sender, KeyPressEventArgs e)
        {
            // Characters outside '0' to '9' are dropped unless they are backspace (char 8) or the
            // decimal point. A minus sign or a letter never reaches the cell, but text such as
            // "1..2" can still be typed; the Validating check deals with it.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    // Setting Handled stops the character from being inserted into the editing
                    // text box.
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the weight handler, but for the start-position column and with
        /// the stroke-based limit from CheckDgvtbecColPosition.
        /// </summary>
        private void dgvtbecColPositionStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)sender;
            DataGridViewComboBoxCell cccSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccAcceleration = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", control.EditingControlRowIndex];

            // The same ten-cell gate applies. The position limit needs the chosen stroke, so a
            // blank stroke alone is enough to skip the check.
            if (cccSeries.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccType.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccEncoder.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccMotor.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccLead.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccStroke.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccPostural.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBrake.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBoost.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccAcceleration.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                // 数値チェックしなくて確定を不可としない
                return;
            }

            // Despite its name, ctbcWeight here is the start-position cell of the edited row.
            DataGridViewTextBoxCell ctbcWeight = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxPositionStart", control.EditingControlRowIndex];
            Dictionary<string, string> pActuatorType = new Dictionary<string, string>();
            pActuatorType.Add("SERIES", cccSeries.EditedFormattedValue.ToString());
            pActuatorType.Add("TYPE", ccType.EditedFormattedValue.ToString());
            pActuatorType.Add("ENCODER", ccEncoder.EditedFormattedValue.ToString());
            pActuatorType.Add("MOTOR", ccMotor.EditedFormattedValue.ToString());
            pActuatorType.Add("LEAD", ccLead.EditedFormattedValue.ToString());

            // STROKE is carried only here, and CheckDgvtbecColPosition reads it back from this
            // dictionary.
            Dictionary<string, string> pNarrowDown = new Dictionary<string, string>();
            pNarrowDown.Add("STROKE", ccStroke.EditedFormattedValue.ToString());
            pNarrowDown.Add("ID_POSTURE", comFuncUI.getPosture_Id(ccPostural.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("FLG_BOOST", comFuncUI.getBoost_Id(ccBoost.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("ID_HA_LA", comFuncUI.getHALA_Id(ccAcceleration.EditedFormattedValue.ToString(), this.m_sLanguage));

            // On failure, the message shows 0 and the stroke-based maximum as the allowed range.
            if (!this.CheckDgvtbecColPosition(ctbcWeight.EditedFormattedValue.ToString(), pActuatorType, pNarrowDown, out double limitLower, out double limitUpper))
            {
                MessageBox.Show(this, String.Format(calculatorUI.lib.libUI.Message.E070_005[int.Parse(m_sLanguage)],
                limitLower.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), limitUpper.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                    calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);

                e.Cancel = true;
                control.SelectAll();
                return;
            }

            // A blank position is kept as an empty string; any other accepted text is reformatted
            // below.
            if (ctbcWeight.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                ctbcWeight.Value = ctbcWeight.EditedFormattedValue.ToString();
            }
            else
            {
                ctbcWeight.Value = decimal.Parse(ctbcWeight.EditedFormattedValue.ToString()).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
            }
        }

        /// <summary>
        /// Shared by the start and end handlers, so both positions get the same range, from 0 to an
        /// upper bound taken from the narrowed stroke data and the chosen stroke.
        /// </summary>
        private bool CheckDgvtbecColPosition(string targetCheck, Dictionary<string, string> dicParamActuatorType, Dictionary<string, string> dicParamConditionNarrowDown, out double limitLower, out double limitUpper)
        {
            //下限は 0以上、上限はは 該当2次元を検索して、最大値取得

            DataTable dtStroke = comFuncUI.GetInfoStrokeNarrowDown(dicParamActuatorType, dicParamConditionNarrowDown);
            // getMaxStroke receives the first narrowed row's lead id and max stroke, plus the
            // stroke the user chose parsed as a decimal. Its decimal result is cast to double for
            // the out parameter. The gate in the caller only ensures that the stroke text is not
            // blank.
            double pos = (double)comFuncUI.getMaxStroke(dtStroke.Rows[0]["ID_MODEL_DTL_LEAD"].ToString(), Decimal.Parse(dtStroke.Rows[0]["MAX_STROKE_SPTED__MM"].ToString()), Decimal.Parse(dicParamConditionNarrowDown["STROKE"]));

            // The lower bound is zero, as it is for weight.
            limitLower = 0;
            limitUpper = pos;


            //数値に見えるか？
            if (!comFuncUI.CheckDoubleNumber(targetCheck, 2))
            {
                return false;
            }

            //範囲チェック
            bool flgCheckDigit = true;
            // As with weight, blank text skips the range test and is accepted.
            if (!targetCheck.Equals(string.Empty))
            {
                flgCheckDigit = comFuncUI.CheckDoubleRange(targetCheck, limitLower, limitUpper);
            }

            if (!flgCheckDigit)
            {
                return false;
            }

            return true;
        }

        //終了位置
        private void dgvtbecColPositionEnd_KeyPress(object Sender, KeyPressEventArgs e)
        {
            // The same key filter as the other numeric columns: digits, backspace and '.' only.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The end-position counterpart of the start handler. It checks colTextBoxPositionEnd
        /// against the same bounds from CheckDgvtbecColPosition. This method does not compare it
        /// with the start position.
        /// </summary>
        private void dgvtbecColPositionEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)sender;
            DataGridViewComboBoxCell cccSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccAcceleration = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", control.EditingControlRowIndex];

            // If any selection is blank, the end position is committed unchecked, the same as the
            // other columns.
            if (cccSeries.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccType.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccEncoder.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccMotor.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccLead.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccStroke.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccPostural.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBrake.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBoost.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccAcceleration.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                // 数値チェックしなくて確定を不可としない
                return;
            }

            // ctbcWeight here holds the end-position cell of the edited row.
            DataGridViewTextBoxCell ctbcWeight = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxPositionEnd", control.EditingControlRowIndex];
            Dictionary<string, string> pActuatorType = new Dictionary<string, string>();
            pActuatorType.Add("SERIES", cccSeries.EditedFormattedValue.ToString());
            pActuatorType.Add("TYPE", ccType.EditedFormattedValue.ToString());
            pActuatorType.Add("ENCODER", ccEncoder.EditedFormattedValue.ToString());
            pActuatorType.Add("MOTOR", ccMotor.EditedFormattedValue.ToString());
            pActuatorType.Add("LEAD", ccLead.EditedFormattedValue.ToString());

            Dictionary<string, string> pNarrowDown = new Dictionary<string, string>();
            pNarrowDown.Add("STROKE", ccStroke.EditedFormattedValue.ToString());
            pNarrowDown.Add("ID_POSTURE", comFuncUI.getPosture_Id(ccPostural.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("FLG_BOOST", comFuncUI.getBoost_Id(ccBoost.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("ID_HA_LA", comFuncUI.getHALA_Id(ccAcceleration.EditedFormattedValue.ToString(), this.m_sLanguage));

            // CheckDgvtbecColPosition is reused, so the start and end positions share one upper
            // limit.
            if (!this.CheckDgvtbecColPosition(ctbcWeight.EditedFormattedValue.ToString(), pActuatorType, pNarrowDown, out double limitLower, out double limitUpper))
            {
                MessageBox.Show(this, String.Format(calculatorUI.lib.libUI.Message.E070_005[int.Parse(m_sLanguage)],
                limitLower.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), limitUpper.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                    calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The edit stays open with the text selected until the user enters a value within
                // the bounds, or until a selection in the row is cleared.
                e.Cancel = true;
                control.SelectAll();
                return;
            }

            if (ctbcWeight.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                ctbcWeight.Value = ctbcWeight.EditedFormattedValue.ToString();
            }
            else
            {
                // Accepted text is stored in the shared decimal format, the same as the start
                // position.
                ctbcWeight.Value = decimal.Parse(ctbcWeight.EditedFormattedValue.ToString()).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
            }
        }

        //速さ
        private void dgvtbecColSpeed_KeyPress(object Sender, KeyPressEventArgs e)
        {
            // The same key filter, applied to the speed column's editing control.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The speed handler uses the same gate, the same dictionaries and the same normalization,
        /// with its bounds from CheckDgvtbecColSpeed.
        /// </summary>
        private void dgvtbecColSpeed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)sender;
            DataGridViewComboBoxCell cccSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", control.EditingControlRowIndex];
            DataGridViewComboBoxCell ccAcceleration = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", control.EditingControlRowIndex];

            if (cccSeries.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccType.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccEncoder.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccMotor.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccLead.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccStroke.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccPostural.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBrake.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccBoost.EditedFormattedValue.ToString().Equals(string.Empty) ||
                ccAcceleration.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                // 数値チェックしなくて確定を不可としない
                return;
            }

            // ctbcWeight here holds the speed cell of the edited row.
            DataGridViewTextBoxCell ctbcWeight = (DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxSpeed", control.EditingControlRowIndex];
            Dictionary<string, string> pActuatorType = new Dictionary<string, string>();
            pActuatorType.Add("SERIES", cccSeries.EditedFormattedValue.ToString());
            pActuatorType.Add("TYPE", ccType.EditedFormattedValue.ToString());
            pActuatorType.Add("ENCODER", ccEncoder.EditedFormattedValue.ToString());
            pActuatorType.Add("MOTOR", ccMotor.EditedFormattedValue.ToString());
            pActuatorType.Add("LEAD", ccLead.EditedFormattedValue.ToString());

            Dictionary<string, string> pNarrowDown = new Dictionary<string, string>();
            pNarrowDown.Add("STROKE", ccStroke.EditedFormattedValue.ToString());
            pNarrowDown.Add("ID_POSTURE", comFuncUI.getPosture_Id(ccPostural.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("FLG_BOOST", comFuncUI.getBoost_Id(ccBoost.EditedFormattedValue.ToString(), this.m_sLanguage));
            pNarrowDown.Add("ID_HA_LA", comFuncUI.getHALA_Id(ccAcceleration.EditedFormattedValue.ToString(), this.m_sLanguage));

            // Because the lower bound for speed is 0.01, an entry of 0 falls below the range and
            // is rejected.
            if (!this.CheckDgvtbecColSpeed(ctbcWeight.EditedFormattedValue.ToString(), pActuatorType, pNarrowDown, out double limitLower, out double limitUpper))
            {
                MessageBox.Show(this, String.Format(calculatorUI.lib.libUI.Message.E070_005[int.Parse(m_sLanguage)],
                limitLower.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), limitUpper.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                    calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Cancel and SelectAll keep the rejected speed in edit, as in the other handlers.
                e.Cancel = true;
                control.SelectAll();
                return;
            }

            if (ctbcWeight.EditedFormattedValue.ToString().Equals(string.Empty))
            {
                ctbcWeight.Value = ctbcWeight.EditedFormattedValue.ToString();
            }
            else
            {
                // An accepted speed is stored in the shared decimal format.
                ctbcWeight.Value = decimal.Parse(ctbcWeight.EditedFormattedValue.ToString()).ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
            }
        }

        /// <summary>
        /// Speed bounds differ from the others in two ways: the lower bound is 0.01 rather than 0,
        /// and the upper bound needs a model id from a second lookup as well as the narrowed stroke
        /// row.
        /// </summary>
        private bool CheckDgvtbecColSpeed(string targetCheck, Dictionary<string, string> dicParamActuatorType, Dictionary<string, string> dicParamConditionNarrowDown, out double limitLower, out double limitUpper)
        {
            // 下限は0.01のあと、上限は該当テーブルからの検索

            DataTable dtStroke = comFuncUI.GetInfoStrokeNarrowDown(dicParamActuatorType, dicParamConditionNarrowDown);
            // Get_Name_Actuator_Data is called with the series, type, motor and encoder texts,
            // motor before encoder, and only ID_MODEL in its first row is used.
            DataTable dtActuatorData = DBFunc.Get_Name_Actuator_Data(dicParamActuatorType["SERIES"], dicParamActuatorType["TYPE"], dicParamActuatorType["MOTOR"], dicParamActuatorType["ENCODER"]);
            // getMaxSpeed combines that model id with the first narrowed row's lead id and max
            // stroke; its decimal result is cast to double.
            double pos = (double)comFuncUI.getMaxSpeed(dtActuatorData.Rows[0]["ID_MODEL"].ToString(), dtStroke.Rows[0]["ID_MODEL_DTL_LEAD"].ToString(), decimal.Parse(dtStroke.Rows[0]["MAX_STROKE_SPTED__MM"].ToString()));

            // Example: with an upper bound of 500, the accepted range runs from 0.01 to 500, so 0
            // fails and 0.5 passes.
            limitLower = 0.01;
            limitUpper = pos;

            //数値に見えるか？
            if (!comFuncUI.CheckDoubleNumber(targetCheck, 2))
            {
                return false;
            }

            //範囲チェック
            bool flgCheckDigit = true;
            // A blank speed skips the range test, like weight and position.
            if (!targetCheck.Equals(string.Empty))
            {
                flgCheckDigit = comFuncUI.CheckDoubleRange(targetCheck, limitLower, limitUpper);
            }

            if (!flgCheckDigit)
            {
                return false;
            }

            return true;
        }

        //HA・LA時間
        private void dgvtbecColAcceleration_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same digit, backspace and decimal-point filter for the HA/LA time column.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    // Handled suppresses the character, so the time cell only ever receives digits
                    // and '.' from the keyboard.
                    e.Handled = true;
                    return;
                }
            }
        }

        #endregion
	}
}
