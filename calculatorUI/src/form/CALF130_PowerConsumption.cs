/*
 * Derives yearly energy, electricity bill and CO2 emission from the shared coefficients and
 * per-hour consumption held in m_clssResult_PowerConsumption, for the overall total and for each
 * breakdown item. The results go to the model, the hexagon result buttons and the result grid.
 * When a calculation fails, the model gets -1.0, which every display method treats as "no value"
 * and shows as "-". SetCoefficient fills that same Coefficient object, either from a loaded file
 * or from application settings, which UpdateResultCalculation then reads. Each hexagon button
 * click redraws the breakdown labels for one metric, with its unit and formula, and marks that
 * button as the selected one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.Properties;
using Microsoft.VisualBasic.FileIO;
using calculatorUI.lib;
using Calculator.Vidar;
using System.Windows.Forms.DataVisualization.Charting;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
    public partial class CALF130_PowerConsumption : MdiTopForm
    {
        #region method
        /// <summary>
        /// Runs the coefficient calculation once for the overall result, then once per breakdown
        /// item. Each run writes the derived yearly energy, bill and emission back into the model
        /// and shows them as formatted strings. The three locals are passed by ref and reused
        /// across every call, so each successful call's outputs are read right after that call and
        /// never carried over between items.
        /// </summary>
        private void UpdateResultCalculation()
        {
            double dConsumptionPowerPerHourYearly = 0.0;
            double dBillElectric = 0.0;
            double dEmissionCO2 = 0.0;

            // Only per-hour consumption is an input here; peak consumption is shown as already
            // stored and is not recalculated.
            if (comFuncUI.CalculationUsingCoefficient(m_clssResult_PowerConsumption.Coefficient.TimeWorkingDaily,
                                                      m_clssResult_PowerConsumption.Coefficient.TimeWorkingYearly,
                                                      m_clssResult_PowerConsumption.Coefficient.UnitPricePower,
                                                      m_clssResult_PowerConsumption.Coefficient.CoefficientEmissionCO2,
                                                      m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHour,
                                                      ref dConsumptionPowerPerHourYearly,
                                                      ref dBillElectric,
                                                      ref dEmissionCO2
                                                     )
               )
            {
                // These stored values feed
                // ChangeDispResultCalculationConsumptionPowerPerHourYearly, BillElectric and
                // EmissionCO2, which compare them against zero to decide between a number and "-".
                m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHourYearly = dConsumptionPowerPerHourYearly;
                m_clssResult_PowerConsumption.ResultConsumptionPower.BillElectric = dBillElectric;
                m_clssResult_PowerConsumption.ResultConsumptionPower.EmissionCO2 = dEmissionCO2;

                // "0.00" rounds to two decimals with no thousands separator, e.g. 1234.5678
                // becomes "1234.57"; emission uses six decimals so small values like 0.0000123
                // still show as "0.000012".
                btnhexConsumptionPowerPeak.customPropertyStringValue = m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPeak.ToString("0.00");
                btnhexConsumptionPowerPerHour.customPropertyStringValue = m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHour.ToString("0.00");
                btnhexConsumptionPowerPerHourYearly.customPropertyStringValue = m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHourYearly.ToString("0.00");
                btnhexBillElectric.customPropertyStringValue = m_clssResult_PowerConsumption.ResultConsumptionPower.BillElectric.ToString("0.00");
                btnhexEmissionCO2.customPropertyStringValue = m_clssResult_PowerConsumption.ResultConsumptionPower.EmissionCO2.ToString("0.000000");

                // Grid row 0 holds the overall result and copies the button text, so the button
                // and the grid always show the same string.
                dgvResultTable["colConsumptionPowerPeak", 0].Value = btnhexConsumptionPowerPeak.customPropertyStringValue;
                dgvResultTable["colConsumptionPowerPerHour", 0].Value = btnhexConsumptionPowerPerHour.customPropertyStringValue;
                dgvResultTable["colConsumptionPowerPerHourYearly", 0].Value = btnhexConsumptionPowerPerHourYearly.customPropertyStringValue;
                dgvResultTable["colBillElectric", 0].Value = btnhexBillElectric.customPropertyStringValue;
                dgvResultTable["colEmissionCO2", 0].Value = btnhexEmissionCO2.customPropertyStringValue;
            }
            else
            {
                // -1.0 acts as a "not calculated" marker: each display method tests for a value
                // below 0.0 and prints "-" instead of the number.
                m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHourYearly = -1.0;
                m_clssResult_PowerConsumption.ResultConsumptionPower.BillElectric = -1.0;
                m_clssResult_PowerConsumption.ResultConsumptionPower.EmissionCO2 = -1.0;

                // Peak and per-hour are also cleared to "-" on screen, though their model values
                // are left as they were.
                btnhexConsumptionPowerPeak.customPropertyStringValue = "-";
                btnhexConsumptionPowerPerHour.customPropertyStringValue = "-";
                btnhexConsumptionPowerPerHourYearly.customPropertyStringValue = "-";
                btnhexBillElectric.customPropertyStringValue = "-";
                btnhexEmissionCO2.customPropertyStringValue = "-";
                
                dgvResultTable["colConsumptionPowerPeak", 0].Value = "-";
                dgvResultTable["colConsumptionPowerPerHour", 0].Value = "-";
                dgvResultTable["colConsumptionPowerPerHourYearly", 0].Value = "-";
                dgvResultTable["colBillElectric", 0].Value = "-";
                dgvResultTable["colEmissionCO2", 0].Value = "-";
            }

            // Result calculation for equipment breakdown
            for (int i = 0; i < dgvResultTable.RowCount - 2; i++)
            {
                // Breakdown item i is shown in grid row i + 2, so the loop runs RowCount - 2 times
                // and ResultBreakdown must have at least that many entries. For example, a grid of
                // 5 rows handles items 0 to 2 in rows 2 to 4.
                if (comFuncUI.CalculationUsingCoefficient(m_clssResult_PowerConsumption.Coefficient.TimeWorkingDaily,
                                                      m_clssResult_PowerConsumption.Coefficient.TimeWorkingYearly,
                                                      m_clssResult_PowerConsumption.Coefficient.UnitPricePower,
                                                      m_clssResult_PowerConsumption.Coefficient.CoefficientEmissionCO2,
                                                      m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour,
                                                      ref dConsumptionPowerPerHourYearly,
                                                      ref dBillElectric,
                                                      ref dEmissionCO2
                                                     )
               )
                {
                    m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHourYearly = dConsumptionPowerPerHourYearly;
                    m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.BillElectric = dBillElectric;
                    m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.EmissionCO2 = dEmissionCO2;

                    // A per-hour value of 0.0 or less shows the whole row as "-", even though the
                    // calculation succeeded and its results were stored. The label display methods
                    // only hide values below 0.0, so a stored zero still appears there as "0.00".
                    if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour > 0.0)
                    {
                        dgvResultTable["colConsumptionPowerPeak", i + 2].Value = m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPeak.ToString("0.00");
                        dgvResultTable["colConsumptionPowerPerHour", i + 2].Value = m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour.ToString("0.00");
                        // The fresh local results are formatted here directly, while peak and
                        // per-hour come from the stored item.
                        dgvResultTable["colConsumptionPowerPerHourYearly", i + 2].Value = dConsumptionPowerPerHourYearly.ToString("0.00");
                        dgvResultTable["colBillElectric", i + 2].Value = dBillElectric.ToString("0.00");
                        dgvResultTable["colEmissionCO2", i + 2].Value = dEmissionCO2.ToString("0.000000");
                    }
                    else
                    {
                        dgvResultTable["colConsumptionPowerPeak", i + 2].Value = "-";
                        dgvResultTable["colConsumptionPowerPerHour", i + 2].Value = "-";
                        dgvResultTable["colConsumptionPowerPerHourYearly", i + 2].Value = "-";
                        dgvResultTable["colBillElectric", i + 2].Value = "-";
                        dgvResultTable["colEmissionCO2", i + 2].Value = "-";
                    }
                }
                else
                {
                    // Same -1.0 marker as the overall result, so this item shows "-" in the
                    // breakdown labels for the yearly, bill and emission views.
                    m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHourYearly = -1.0;
                    m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.BillElectric = -1.0;
                    m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.EmissionCO2 = -1.0;

                    dgvResultTable["colConsumptionPowerPeak", i + 2].Value = "-";
                    dgvResultTable["colConsumptionPowerPerHour", i + 2].Value = "-";
                    dgvResultTable["colConsumptionPowerPerHourYearly", i + 2].Value = "-";
                    dgvResultTable["colBillElectric", i + 2].Value = "-";
                    dgvResultTable["colEmissionCO2", i + 2].Value = "-";
                }
            }
        }

        /// <summary>
        /// Builds the coefficient set as strings, runs it through CheckCoefficientPowerConsumption,
        /// and writes the checked strings to the input controls. It then parses them into the
        /// model, so the textboxes and the numeric coefficients start out matching.
        /// </summary>
        private void SetCoefficient()
        {
            // The comFuncUI.Coefficient type holds every coefficient as a string, which is why the
            // numeric model values are converted with ToString here and parsed back below.
            comFuncUI.Coefficient clssCoefficient = new comFuncUI.Coefficient();
            // A flag value of 1 means the coefficients come from the loaded result; any other
            // value falls back to the saved application settings.
            if (m_iFileReadFLG == 1)
            {
                clssCoefficient.TimeWorkingDaily = m_clssResult_PowerConsumption.Coefficient.TimeWorkingDaily.ToString();
                clssCoefficient.TimeWorkingYearly = m_clssResult_PowerConsumption.Coefficient.TimeWorkingYearly.ToString();
                clssCoefficient.UnitPricePower = m_clssResult_PowerConsumption.Coefficient.UnitPricePower.ToString();
                // The enum's ToString gives its member name, which Enum.Parse below turns back
                // into the same member.
                clssCoefficient.UnitOfUnitPricePower = m_clssResult_PowerConsumption.Coefficient.UnitOfUnitPricePower.ToString();
                clssCoefficient.CoefficientEmissionCO2 = m_clssResult_PowerConsumption.Coefficient.CoefficientEmissionCO2.ToString();
            }
            else
            {
                // The settings provide the defaults when no file has been read.
                clssCoefficient.TimeWorkingDaily = Settings.Default.CoefficientTimeWorkingDaily;
                clssCoefficient.TimeWorkingYearly = Settings.Default.CoefficientDayOperatingYearly;
                clssCoefficient.UnitPricePower = Settings.Default.CoefficientPriceElectricPower;
                clssCoefficient.UnitOfUnitPricePower = Settings.Default.UnitPriceElectricPower;
                clssCoefficient.CoefficientEmissionCO2 = Settings.Default.CoefficientEmissionsCO2;
            }

            // check the coefficient
            comFuncUI.Coefficient clssCheckedCoefficient = comFuncUI.CheckCoefficientPowerConsumption(clssCoefficient);

            // set to each textbox
            txtTimeWorkingDaily.Text = clssCheckedCoefficient.TimeWorkingDaily;
            // Only the checked values reach the controls and the model, not the raw ones picked
            // above.
            txtTimeWorkingYearly.Text = clssCheckedCoefficient.TimeWorkingYearly;
            txtUnitPricePower.Text = clssCheckedCoefficient.UnitPricePower;
            // Enum.Parse throws ArgumentException if the checked string is not a member name or
            // number of enUnitOfUnitPricePower.
            vcmbUnitUnitPricePower.SelectedValue = (enUnitOfUnitPricePower)Enum.Parse(typeof(enUnitOfUnitPricePower), clssCheckedCoefficient.UnitOfUnitPricePower);
            txtCoefficientEmissionCO2.Text = clssCheckedCoefficient.CoefficientEmissionCO2;
            // double.Parse and short.Parse use the current culture and throw on text they cannot
            // read. Yearly time is stored as a short, so it must be a whole number within short
            // range.
            m_clssResult_PowerConsumption.Coefficient.TimeWorkingDaily = double.Parse(clssCheckedCoefficient.TimeWorkingDaily);
            m_clssResult_PowerConsumption.Coefficient.TimeWorkingYearly = short.Parse(clssCheckedCoefficient.TimeWorkingYearly);
            m_clssResult_PowerConsumption.Coefficient.UnitPricePower = double.Parse(clssCheckedCoefficient.UnitPricePower);
            m_clssResult_PowerConsumption.Coefficient.UnitOfUnitPricePower = (enUnitOfUnitPricePower)Enum.Parse(typeof(enUnitOfUnitPricePower), clssCheckedCoefficient.UnitOfUnitPricePower);
            m_clssResult_PowerConsumption.Coefficient.CoefficientEmissionCO2 = double.Parse(clssCheckedCoefficient.CoefficientEmissionCO2);
        }

        /// <summary>
        /// Puts the peak value of each breakdown item in its label with the W unit, shows the peak
        /// formula and highlights the peak button. The four sibling methods below follow the same
        /// pattern for the other metrics.
        /// </summary>
        private void ChangeDispResultCalculationConsumptionPowerPeak()
        {
            // Change display values for chapter based on selected component item
            for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
            {
                // A negative stored value shows as "-"; zero and above are formatted to two
                // decimals.
                if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPeak < 0.0)
                {
                    m_lblDisplayValueBreakdown[i].Text = "-";
                }
                else
                {
                    m_lblDisplayValueBreakdown[i].Text = m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPeak.ToString("0.00");
                }

                // m_sLanguage must be a numeric string that is a valid index into each
                // Const.CALF130 text array; int.Parse throws otherwise.
                m_rtbDisplayUnitBreakdown[i].Text = Const.CALF130.unit_W[int.Parse(m_sLanguage)];
                // Resizes the unit box to the measured width of its text so it fits the current
                // unit string; the factor 1.0 leaves the width unchanged.
                m_rtbDisplayUnitBreakdown[i].Width = (int)(TextRenderer.MeasureText(m_rtbDisplayUnitBreakdown[i].Text, m_rtbDisplayUnitBreakdown[i].Font).Width * 1.0);
            }

            // display formula
            lblFormula.Text = Const.CALF130.equationConsumptionPowerPeak[int.Parse(m_sLanguage)];

            // change result button state
            ChangeStateSelectedButtonResultCalculationConsumptionPower(btnhexConsumptionPowerPeak);
        }

        /// <summary>
        /// Clears the selected flag on every direct child of vgbResultConsumptionPower whose exact
        /// type is ButtonHexagonToDispNumericalValue, then sets it on the given button, so only one
        /// result button is marked at a time.
        /// </summary>
        private void ChangeStateSelectedButtonResultCalculationConsumptionPower(ButtonHexagonToDispNumericalValue BtnHex)
        {
            // Change background color of button
            foreach (var item in vgbResultConsumptionPower.Controls)
            {
                // Exact type comparison skips derived types and controls nested inside child
                // containers, so those keep whatever selection state they had.
                if (item.GetType() == typeof(ButtonHexagonToDispNumericalValue))
                {
                    ((ButtonHexagonToDispNumericalValue)item).customPropertyIsSelected = false;
                }
            }
            // Set after the loop so the clearing pass cannot undo it.
            BtnHex.customPropertyIsSelected = true;
        }

        /// <summary>
        /// Click handler for the peak button; it only switches the breakdown display and does not
        /// recalculate.
        /// </summary>
        private void btnhexConsumptionPowerPeak_Click(object sender, EventArgs e)
        {
            ChangeDispResultCalculationConsumptionPowerPeak();
        }

        /// <summary>
        /// Same flow as the peak view, using per-hour consumption with the Wh unit.
        /// </summary>
        private void ChangeDispResultCalculationConsumptionPowerPerHour()
        {
            // Change display values for chapter based on selected component item
            for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
            {
                // Per-hour values are never set to -1.0 by UpdateResultCalculation, so this branch
                // only triggers if they were negative to begin with.
                if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour < 0.0)
                {
                    m_lblDisplayValueBreakdown[i].Text = "-";
                }
                else
                {
                    m_lblDisplayValueBreakdown[i].Text = m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour.ToString("0.00");
                }

                m_rtbDisplayUnitBreakdown[i].Text = Const.CALF130.unit_WH[int.Parse(m_sLanguage)];
                m_rtbDisplayUnitBreakdown[i].Width = (int)(TextRenderer.MeasureText(m_rtbDisplayUnitBreakdown[i].Text, m_rtbDisplayUnitBreakdown[i].Font).Width * 1.0);
            }

            // display formula
            lblFormula.Text = Const.CALF130.equationConsumptionPowerPerHour[int.Parse(m_sLanguage)];

            // change result button state
            ChangeStateSelectedButtonResultCalculationConsumptionPower(btnhexConsumptionPowerPerHour);
        }

        /// <summary>
        /// Click handler for the per-hour button; it switches the displayed metric only.
        /// </summary>
        private void btnhexConsumptionPowerPerHour_Click(object sender, EventArgs e)
        {
            ChangeDispResultCalculationConsumptionPowerPerHour();
        }

        /// <summary>
        /// Shows yearly consumption in kWh, which UpdateResultCalculation stores or sets to -1.0 on
        /// failure.
        /// </summary>
        private void ChangeDispResultCalculationConsumptionPowerPerHourYearly()
        {
            // Change display values for chapter based on selected component item
            for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
            {
                if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHourYearly < 0.0)
                {
                    m_lblDisplayValueBreakdown[i].Text = "-";
                }
                else
                {
                    m_lblDisplayValueBreakdown[i].Text = m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHourYearly.ToString("0.00");
                }

                m_rtbDisplayUnitBreakdown[i].Text = Const.CALF130.unit_KWH[int.Parse(m_sLanguage)];
                m_rtbDisplayUnitBreakdown[i].Width = (int)(TextRenderer.MeasureText(m_rtbDisplayUnitBreakdown[i].Text, m_rtbDisplayUnitBreakdown[i].Font).Width * 1.0);
            }

            // display formula
            lblFormula.Text = Const.CALF130.equationConsumptionPowerPerHourYearly[int.Parse(m_sLanguage)];

            // change result button state
            ChangeStateSelectedButtonResultCalculationConsumptionPower(btnhexConsumptionPowerPerHourYearly);
        }

        /// <summary>
        /// Click handler for the yearly consumption button.
        /// </summary>
        private void btnhexConsumptionPowerPerHourYearly_Click(object sender, EventArgs e)
        {
            ChangeDispResultCalculationConsumptionPowerPerHourYearly();
        }

        /// <summary>
        /// Shows each item's bill, using the currency that matches the price unit currently chosen
        /// in the combo box.
        /// </summary>
        private void ChangeDispResultCalculationBillElectric()
        {
            // Change display values for chapter based on selected component item
            for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
            {
                if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.BillElectric < 0.0)
                {
                    m_lblDisplayValueBreakdown[i].Text = "-";
                }
                else
                {
                    m_lblDisplayValueBreakdown[i].Text = m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.BillElectric.ToString("0.00");
                }

                // SelectedIndex is cast to the enum, so the combo items must be in the same order
                // as enUnitOfUnitPricePower values. An index of -1 (no selection) becomes an
                // undefined enum value.
                m_rtbDisplayUnitBreakdown[i].Text = comFuncUI.GetCurrency((enUnitOfUnitPricePower)vcmbUnitUnitPricePower.SelectedIndex, m_sLanguage);
                m_rtbDisplayUnitBreakdown[i].Width = (int)(TextRenderer.MeasureText(m_rtbDisplayUnitBreakdown[i].Text, m_rtbDisplayUnitBreakdown[i].Font).Width * 1.0);
            }

            // display formula
            lblFormula.Text = Const.CALF130.equationBillElectric[int.Parse(m_sLanguage)];

            // change result button state
            ChangeStateSelectedButtonResultCalculationConsumptionPower(btnhexBillElectric);
        }

        /// <summary>
        /// Click handler for the electricity bill button.
        /// </summary>
        private void btnhexBillElectric_Click(object sender, EventArgs e)
        {
            ChangeDispResultCalculationBillElectric();
        }

        /// <summary>
        /// Shows each item's CO2 emission with a unit built from three segments, the middle one
        /// lowered to look like a subscript.
        /// </summary>
        private void ChangeDispResultCalculationEmissionCO2()
        {
            // Change display values for chapter based on selected component item
            for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
            {
                if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.EmissionCO2 < 0.0)
                {
                    m_lblDisplayValueBreakdown[i].Text = "-";
                }
                else
                {
                    // The labels use two decimals here, while the button and the grid show six.
                    // Values under 0.005 therefore appear as "0.00".
                    m_lblDisplayValueBreakdown[i].Text = m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.EmissionCO2.ToString("0.00");
                }

                // Clearing first leaves the caret at the start, so each SelectedText assignment
                // appends the next segment in order.
                m_rtbDisplayUnitBreakdown[i].Clear();
                m_rtbDisplayUnitBreakdown[i].SelectedText = Const.CALF130.unit_KGCO2_KGCO[int.Parse(m_sLanguage)];
                // The negative offset lowers the middle segment by half the font size, e.g. a 10pt
                // font gives an offset of -5.
                m_rtbDisplayUnitBreakdown[i].SelectionCharOffset = -1 * (int)(m_rtbDisplayUnitBreakdown[i].Font.Size / 2.0f);
                m_rtbDisplayUnitBreakdown[i].SelectedText = Const.CALF130.unit_KGCO2_2[int.Parse(m_sLanguage)];
                // The offset is reset before the last segment so only the middle part is lowered.
                m_rtbDisplayUnitBreakdown[i].SelectionCharOffset = 0;
                m_rtbDisplayUnitBreakdown[i].SelectedText = Const.CALF130.unit_KGCO2_END[int.Parse(m_sLanguage)];
                // The width is measured on the plain combined text with the box font, without the
                // offset, so the lowered segment does not change the computed width.
                m_rtbDisplayUnitBreakdown[i].Width = (int)(TextRenderer.MeasureText(m_rtbDisplayUnitBreakdown[i].Text, m_rtbDisplayUnitBreakdown[i].Font).Width * 1.0);
            }

            // display formula
            lblFormula.Text = Const.CALF130.equationEmissionCO2[int.Parse(m_sLanguage)];

            // change result button state
            ChangeStateSelectedButtonResultCalculationConsumptionPower(btnhexEmissionCO2);
        }

        /// <summary>
        /// Click handler for the CO2 emission button; it switches the displayed metric and
        /// highlights this button.
        /// </summary>
        private void btnhexEmissionCO2_Click(object sender, EventArgs e)
        {
            ChangeDispResultCalculationEmissionCO2();
        }
        #endregion method
    }
}
