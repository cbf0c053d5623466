/*
 * Sizes the columns of the two grids on the power-consumption panel to fit their contents, and
 * shows or hides columns of the conditions grid when three checkboxes change. Each resize method
 * starts every column's width at its measured header text in the grid's font. It then scans every
 * row, keeping the largest measured cell text, or for the conditions grid's combo columns the
 * largest dropdown item. Finally it adds a fixed padding and assigns the widths. The visibility
 * handlers switch the conditions grid between free-text entry of the actuator type and combo-based
 * selection and toggle the detail columns, while the duty handler swaps a header caption and
 * re-runs the conditions resize because header width is part of the maximum. The methods share
 * state only through the form's grid controls, checkboxes, the m_sLanguage field and the
 * CopyAreaRect flags.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {

        #region Methods
        #region private Methods

        // Columnsの自動リサイズ
        private void ResizeDgvConditions()
        {
            // Every width below starts at the header caption's pixel width in the grid font, so a
            // column is never narrower than its header even when the grid has no rows.
            int iNameWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxName"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            // The actuator type column is the only one with two starting candidates: its header,
            // and the fixed template string measured on the next line.
            int iActuatorTypeWidthMax1 = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorType"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            // The larger of the header width and the fixed template string becomes the floor, so
            // the column keeps at least that width even when every row's value is shorter or
            // empty. For example, a 90 px header against a 170 px template starts the maximum at
            // 170.
            int iActuatorTypeWidthMax = Math.Max(iActuatorTypeWidthMax1, TextRenderer.MeasureText("□□□□□□-□□□□-□□-□□□-□□□-□□□□",
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width);
            // Combo columns also start from their header width, but their row candidates come from
            // each cell's dropdown item list rather than from the value shown in the cell.
            int iMotorTypeWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotorType"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iSeriesWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxSeries"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iTypeWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxType"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iEncoderWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxEncoder"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iMotorWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotor"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iLeadWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxLead"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iStrokeWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStroke"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iPosturalWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxPostural"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iBrakeWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBrake"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            // Weight and wait-time/duty are text columns, so only the cells' formatted values are
            // measured for them.
            int iWeightWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWeight"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iWaitTimeAndDutyWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iBoostWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBoost"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iAccelerationDecelerationWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxAccelerationDeceleration"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iStopSavingEnergyWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStopSavingEnergy"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iPositionStartWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionStart"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iPositionEndWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionEnd"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iSpeedWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxSpeed"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iAccelerationWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxAcceleration"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
            int iDecelerationWidthMax = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxDeceleration"].HeaderText,
                                                dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;

            // Scratch values for the current row's measurement. Only the matching ...WidthMax
            // variables carry results out of the loop.
            int iNameWidth, iActuatorTypeWidth, iMotorTypeWidth, iWotorSeriesWidth, iTypeWidth, iEncoderWidth, iMotorWidth, iLeadWidth, iStrokeWidth, iPosturalWidth, iBrakeWidth, iWeightWidth, iWaitTimeAndDutyWidth, iBoostWidth, iAccelerationDecelerationWidth, iStopSavingEnergyWith, iPositionStartWidth, iPositionEndWidth, iSpeedWidth, iAccelerationWidth, iDecelerationWidth;
            // Each of these is reassigned per row, because every row's combo cell can hold its own
            // item list.
            DataGridViewComboBoxCell cboMotorType, cboMotorSeries, cboType, cboEncoder, cboMotor, cboLead, cboStroke, cboPostural, cboBrake, cboBoost, cboAccelerationAndDeceleration, cboStopSavingEnergy;
            // Visits every row, including any new-row placeholder the grid counts in RowCount.
            // When RowCount is zero, the loop body never runs and each column keeps its
            // header-based width.
            for (int Index = 0; Index < dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount; Index++)
            {
                // The name is passed through comFuncUI.setAxisName before measuring, so the width
                // follows the string that call returns rather than the raw cell value.
                // EditedFormattedValue includes text still being typed in an active edit.
                iNameWidth = TextRenderer.MeasureText(comFuncUI.setAxisName(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxName", Index].EditedFormattedValue.ToString()), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iNameWidthMax = Math.Max(iNameWidthMax, iNameWidth);


                // Measured in the same way as the name column but without conversion, and compared
                // against the template-based floor set above.
                iActuatorTypeWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxActuatorType", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iActuatorTypeWidthMax = Math.Max(iActuatorTypeWidthMax, iActuatorTypeWidth);

                // The cast assumes this column's cells are DataGridViewComboBoxCell. A different
                // cell type in this column would throw InvalidCastException.
                cboMotorType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", Index];
                for (int i = 0; i < cboMotorType.Items.Count; i++)
                {
                    // Each item adds 30 px on top of its text width, while text columns get no
                    // such addition. For example, an 80 px item gives 110, which beats a 95 px
                    // header, and the final width becomes 110 + 6 = 116.
                    iMotorTypeWidth = TextRenderer.MeasureText(cboMotorType.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iMotorTypeWidthMax = Math.Max(iMotorTypeWidthMax, iMotorTypeWidth);
                }

                // Every item in the list is measured, not only the selected one, so the column
                // stays wide enough whichever item the user picks later.
                cboMotorSeries = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", Index];
                for (int i = 0; i < cboMotorSeries.Items.Count; i++)
                {
                    iWotorSeriesWidth = TextRenderer.MeasureText(cboMotorSeries.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iSeriesWidthMax = Math.Max(iSeriesWidthMax, iWotorSeriesWidth);
                }

                cboType = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", Index];
                for (int i = 0; i < cboType.Items.Count; i++)
                {
                    iTypeWidth = TextRenderer.MeasureText(cboType.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iTypeWidthMax = Math.Max(iTypeWidthMax, iTypeWidth);
                }

                cboEncoder = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", Index];
                for (int i = 0; i < cboEncoder.Items.Count; i++)
                {
                    iEncoderWidth = TextRenderer.MeasureText(cboEncoder.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iEncoderWidthMax = Math.Max(iEncoderWidthMax, iEncoderWidth);
                }

                cboMotor = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", Index];
                for (int i = 0; i < cboMotor.Items.Count; i++)
                {
                    iMotorWidth = TextRenderer.MeasureText(cboMotor.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iMotorWidthMax = Math.Max(iMotorWidthMax, iMotorWidth);
                }

                cboLead = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", Index];
                for (int i = 0; i < cboLead.Items.Count; i++)
                {
                    iLeadWidth = TextRenderer.MeasureText(cboLead.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iLeadWidthMax = Math.Max(iLeadWidthMax, iLeadWidth);
                }

                cboStroke = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", Index];
                for (int i = 0; i < cboStroke.Items.Count; i++)
                {
                    iStrokeWidth = TextRenderer.MeasureText(cboStroke.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iStrokeWidthMax = Math.Max(iStrokeWidthMax, iStrokeWidth);
                }
                // Measured the same way: each dropdown item's text width plus 30 px, folded into
                // the running maximum.
                cboPostural = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", Index];
                for (int i = 0; i < cboPostural.Items.Count; i++)
                {
                    iPosturalWidth = TextRenderer.MeasureText(cboPostural.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iPosturalWidthMax = Math.Max(iPosturalWidthMax, iPosturalWidth);
                }

                cboBrake = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", Index];
                for (int i = 0; i < cboBrake.Items.Count; i++)
                {
                    iBrakeWidth = TextRenderer.MeasureText(cboBrake.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iBrakeWidthMax = Math.Max(iBrakeWidthMax, iBrakeWidth);
                }

                // Text columns resume here. A cell value of 1234.5 is measured as displayed after
                // formatting, with no 30 px addition.
                iWeightWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWeight", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iWeightWidthMax = Math.Max(iWeightWidthMax, iWeightWidth);
                // This column's header text changes with the duty checkbox, so its starting width
                // depends on which caption is currently set.
                iWaitTimeAndDutyWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWaitTimeAndDuty", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iWaitTimeAndDutyWidthMax = Math.Max(iWaitTimeAndDutyWidthMax, iWaitTimeAndDutyWidth);

                cboBoost = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", Index];
                for (int i = 0; i < colComboBoxBoost.Items.Count; i++)
                {
                    iBoostWidth = TextRenderer.MeasureText(colComboBoxBoost.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iBoostWidthMax = Math.Max(iBoostWidthMax, iBoostWidth);
                }

                // The acceleration/deceleration combo is measured even while hidden, so its width
                // is already set when a checkbox shows it again.
                cboAccelerationAndDeceleration = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", Index];
                for (int i = 0; i < cboAccelerationAndDeceleration.Items.Count; i++)
                {
                    iAccelerationDecelerationWidth = TextRenderer.MeasureText(cboAccelerationAndDeceleration.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iAccelerationDecelerationWidthMax = Math.Max(iAccelerationDecelerationWidthMax, iAccelerationDecelerationWidth);

                }
                // As with the other combos, an empty item list leaves the header width as this
                // column's maximum.
                cboStopSavingEnergy = (DataGridViewComboBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStopSavingEnergy", Index];
                for (int i = 0; i < cboStopSavingEnergy.Items.Count; i++)
                {
                    iStopSavingEnergyWith = TextRenderer.MeasureText(cboStopSavingEnergy.Items[i].ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width + 30;
                    iStopSavingEnergyWidthMax = Math.Max(iStopSavingEnergyWidthMax, iStopSavingEnergyWith);
                }
                // The position, speed, acceleration and deceleration text columns follow the same
                // pattern, whether or not they are currently visible.
                iPositionStartWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxPositionStart", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iPositionStartWidthMax = Math.Max(iPositionStartWidthMax, iPositionStartWidth);

                iPositionEndWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxPositionEnd", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iPositionEndWidthMax = Math.Max(iPositionEndWidthMax, iPositionEndWidth);

                iSpeedWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxSpeed", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iSpeedWidthMax = Math.Max(iSpeedWidthMax, iSpeedWidth);

                iAccelerationWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxAcceleration", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iAccelerationWidthMax = Math.Max(iAccelerationWidthMax, iAccelerationWidth);

                iDecelerationWidth = TextRenderer.MeasureText(dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxDeceleration", Index].EditedFormattedValue.ToString(), dgvConditions_On_pnlEasyCalcPowerConsumption.Font).Width;
                iDecelerationWidthMax = Math.Max(iDecelerationWidthMax, iDecelerationWidth);

            }


            // セルのパディング幅の補正
            int iPoint = 6;

            // RowHeadersWidthのセルの幅
            dgvConditions_On_pnlEasyCalcPowerConsumption.RowHeadersWidth = 5;
            // 自動リサイズなのでここで計算
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxName"].Width = iNameWidthMax + iPoint;
            // Every assignment below runs regardless of column visibility, so hidden columns also
            // receive fresh widths.
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorType"].Width = iActuatorTypeWidthMax + iPoint;
            // Combo widths here already include the per-item 30 px, so they get both additions. A
            // text column with a 72 px maximum becomes 78.
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotorType"].Width = iMotorTypeWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxSeries"].Width = iSeriesWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxType"].Width = iTypeWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxEncoder"].Width = iEncoderWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotor"].Width = iMotorWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxLead"].Width = iLeadWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStroke"].Width = iStrokeWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxPostural"].Width = iPosturalWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBrake"].Width = iBrakeWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWeight"].Width = iWeightWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].Width = iWaitTimeAndDutyWidthMax + iPoint;
            // The Boost width comes from the maximum computed in the loop above, like the other
            // combo columns.
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBoost"].Width = iBoostWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxAccelerationDeceleration"].Width = iAccelerationDecelerationWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStopSavingEnergy"].Width = iStopSavingEnergyWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionStart"].Width = iPositionStartWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionEnd"].Width = iPositionEndWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxSpeed"].Width = iSpeedWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxAcceleration"].Width = iAccelerationWidthMax + iPoint;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxDeceleration"].Width = iDecelerationWidthMax + iPoint;

            // After the widths change, the copy-area rectangle is redrawn on the conditions grid,
            // but only when CopyAreaRect.Visible_Left is set.
            if (CopyAreaRect.Visible_Left)
            {
                DrawCopyAreaRectangle(dgvConditions_On_pnlEasyCalcPowerConsumption);
            }
        }

        // Columnsの自動リサイズ
        private void ResizeDgvResulted()
        {
            // Dockに引っかからないように、dgv.ColumnHeaderの高さの設定をDockの処理前に最新化
            dgvResulted_On_pnlEasyCalcPowerConsumption.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // 各カラムのヘッダーの文字数の計測
            int iNameWidthMax = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxNameResulted"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
            // Unlike the conditions grid, the actuator type floor here is only the header width,
            // with no template string.
            int iActuatorTypeWidthMax = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorTypeResulted"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
            // The result columns are all measured as plain text, using their formatted values.
            int iConsumptionPowerPeakWidthMax = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPeak"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
            int colTextBoxConsumptionPowerPerHourWidthMax = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHour"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
            int colTextBoxConsumptionPowerPerHourYearlyWidthMax = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHourYearly"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
            int colTextBoxBillElectricWidthMax = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxBillElectric"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
            int colTextBoxEmissionCO2WidthMax = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxEmissionCO2"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;


            // Scratch values for the current row. Only the ...WidthMax variables hold results
            // after the loop.
            int iNameWidth, iActuatorTypeWidth, iConsumptionPowerPeakWidth, colTextBoxConsumptionPowerPerHourWidth, colTextBoxConsumptionPowerPerHourYearlyWidth, colTextBoxBillElectricWidth, colTextBoxEmissionCO2Width;
            // When the grid has no rows, the loop does not run and each result column is sized
            // from its header alone.
            for (int Index = 0; Index < dgvResulted_On_pnlEasyCalcPowerConsumption.RowCount; Index++)
            {
                // The name goes through comFuncUI.setAxisName before measuring, matching the
                // conditions grid, so both grids measure the same form of the name.
                iNameWidth = TextRenderer.MeasureText(comFuncUI.setAxisName(dgvResulted_On_pnlEasyCalcPowerConsumption["colTextBoxNameResulted", Index].EditedFormattedValue.ToString()), dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
                iNameWidthMax = Math.Max(iNameWidthMax, iNameWidth);
                iActuatorTypeWidth = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption["colTextBoxActuatorTypeResulted", Index].EditedFormattedValue.ToString(), dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
                iActuatorTypeWidthMax = Math.Max(iActuatorTypeWidthMax, iActuatorTypeWidth);
                // Peak power, hourly and yearly consumption, bill and CO2 values are measured as
                // displayed, so a longer number format widens the column.
                iConsumptionPowerPeakWidth = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption["colTextBoxConsumptionPowerPeak", Index].EditedFormattedValue.ToString(), dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
                iConsumptionPowerPeakWidthMax = Math.Max(iConsumptionPowerPeakWidthMax, iConsumptionPowerPeakWidth);
                colTextBoxConsumptionPowerPerHourWidth = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption["colTextBoxConsumptionPowerPerHour", Index].EditedFormattedValue.ToString(), dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
                colTextBoxConsumptionPowerPerHourWidthMax = Math.Max(colTextBoxConsumptionPowerPerHourWidthMax, colTextBoxConsumptionPowerPerHourWidth);
                colTextBoxConsumptionPowerPerHourYearlyWidth = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption["colTextBoxConsumptionPowerPerHourYearly", Index].EditedFormattedValue.ToString(), dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
                colTextBoxConsumptionPowerPerHourYearlyWidthMax = Math.Max(colTextBoxConsumptionPowerPerHourYearlyWidthMax, colTextBoxConsumptionPowerPerHourYearlyWidth);

                // Bill and emission columns follow the same max-of-header-and-cells rule as the
                // columns above.
                colTextBoxBillElectricWidth = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption["colTextBoxBillElectric", Index].EditedFormattedValue.ToString(), dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
                colTextBoxBillElectricWidthMax = Math.Max(colTextBoxBillElectricWidthMax, colTextBoxBillElectricWidth);
                colTextBoxEmissionCO2Width = TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption["colTextBoxEmissionCO2", Index].EditedFormattedValue.ToString(), dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Width;
                colTextBoxEmissionCO2WidthMax = Math.Max(colTextBoxEmissionCO2WidthMax, colTextBoxEmissionCO2Width);

            }


            // セルのパディング幅の補正
            int iPoint = 50;

            // RowHeadersWidthのセルの幅
            dgvResulted_On_pnlEasyCalcPowerConsumption.RowHeadersWidth = 5;
            // 自動リサイズなのでここで計算
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxNameResulted"].Width = iNameWidthMax + iPoint;
            // Every result column gets the same 50 px padding. For example, a 64 px maximum
            // becomes 114.
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorTypeResulted"].Width = iActuatorTypeWidthMax + iPoint;

            // The numeric result columns get the same padding as the name and type columns, with
            // nothing extra for digits.
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPeak"].Width = iConsumptionPowerPeakWidthMax + iPoint;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHour"].Width = colTextBoxConsumptionPowerPerHourWidthMax + iPoint;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHourYearly"].Width = colTextBoxConsumptionPowerPerHourYearlyWidthMax + iPoint;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxBillElectric"].Width = colTextBoxBillElectricWidthMax + iPoint;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxEmissionCO2"].Width = colTextBoxEmissionCO2WidthMax + iPoint;

            //　行の高さを文字列の高さを基に設定
            int iRowHeight = (int)Math.Ceiling(TextRenderer.MeasureText(dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxNameResulted"].HeaderText,
                                                dgvResulted_On_pnlEasyCalcPowerConsumption.Font).Height * 1.3);
            // Every row gets the same fixed height, taken from the name header's text height times
            // 1.3 and rounded up. For example, a 15 px text height gives 19.5, which becomes 20.
            for (int i = 0; i < dgvResulted_On_pnlEasyCalcPowerConsumption.RowCount; i++)
            {
                // This is set per row, so rows added after this call keep whatever height the grid
                // gives them until the method runs again.
                dgvResulted_On_pnlEasyCalcPowerConsumption.Rows[i].Height = iRowHeight;
            }

        }

        /// <summary>
        /// Switches the conditions grid between free-text actuator type entry and the combo columns
        /// that select a unit piece by piece. The postural, boost and stop-saving columns are not
        /// touched here.
        /// </summary>
        private void chkInputTextType_On_pnlEasyCalcPowerConsumption_CheckedChanged(object sender, EventArgs e)
        {


            // When checked, the single text column replaces the combo columns, and
            // acceleration/deceleration is hidden as well because it belongs to combo mode.
            if (chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked)
            {
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorType"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotorType"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxSeries"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxType"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxEncoder"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotor"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxLead"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStroke"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBrake"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxAccelerationDeceleration"].Visible = false;
            }
            else
            {
                // When unchecked, the combos return, but acceleration/deceleration only reappears
                // if the detail checkbox is also checked. This mirrors the condition in the detail
                // handler.
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorType"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotorType"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxSeries"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxType"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxEncoder"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotor"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxLead"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStroke"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBrake"].Visible = true;
                // Together with the matching check in the detail handler, this keeps the
                // acceleration/deceleration column visible only when detail view is on and text
                // input is off, provided each toggle goes through these two handlers.
                if (chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
                {
                    dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxAccelerationDeceleration"].Visible = true;
                }
            }
            // Called after any column visibility change. Column widths are not recomputed here,
            // since ResizeDgvConditions already sizes hidden columns.
            ClearCopyArea(true);

        }

        /// <summary>
        /// Shows or hides the detail columns of the conditions grid: boost,
        /// acceleration/deceleration, stop-saving energy, positions, speed, acceleration and
        /// deceleration.
        /// </summary>
        private void chkViewDetail_On_pnlEasyCalcPowerConsumption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
            {
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBoost"].Visible = true;
                // In text-input mode, acceleration/deceleration stays hidden even with detail on,
                // because that mode hides it.
                if (!chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked)
                {
                    dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxAccelerationDeceleration"].Visible = true;
                }
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStopSavingEnergy"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionStart"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionEnd"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxSpeed"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxAcceleration"].Visible = true;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxDeceleration"].Visible = true;
            }
            else
            {
                // Turning detail off hides every detail column, including
                // acceleration/deceleration, whatever the text-input state is.
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBoost"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxAccelerationDeceleration"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStopSavingEnergy"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionStart"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionEnd"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxSpeed"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxAcceleration"].Visible = false;
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxDeceleration"].Visible = false;
            }
            // Same follow-up as the text-input handler: ClearCopyArea(true) after the visibility
            // change, with no resize.
            ClearCopyArea(true);

        }

        /// <summary>
        /// Chooses the caption of the wait-time/duty column and then re-sizes the conditions grid,
        /// because that caption is the starting width of the column.
        /// </summary>
        private void chkSettingDuty_On_pnlEasyCalcPowerConsumption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
            {
                // m_sLanguage must parse as an integer that is a valid index into the caption
                // array. Otherwise int.Parse throws FormatException or the indexer throws
                // IndexOutOfRangeException.
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].HeaderText = libUI.CALF021.titleColumnDuty[int.Parse(m_sLanguage)];
            }
            else
            {
                // The unchecked state uses the wait-time caption from a parallel array, indexed by
                // the same language number.
                dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].HeaderText = libUI.CALF021.titleColumnWaitTime[int.Parse(m_sLanguage)];

            }

            // The resize must run after the caption is set. A longer caption such as 110 px can
            // raise the column's floor above its widest cell value, so resizing first would leave
            // the old width.
            ResizeDgvConditions();

        }

        #endregion
        #endregion
    }
}
