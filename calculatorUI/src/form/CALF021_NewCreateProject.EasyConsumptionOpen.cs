/*
 * Runs the simple power-consumption panel of the project-creation form: opening it, filling its
 * conditions grid and going back. A button click calls ShowEasyPowerConsumption to reset and lay
 * out the panel, then SetInitConditionsEasyPowerConsumptionOpenStarWizard to load the saved
 * coefficients. SetInitConditionsEasyPowerConsumptionOpenMain loads the same coefficients and also
 * copies axes from MainForm's actuator and detail tables. ConfirmNumberAxis sizes the grid to the
 * axis count; the setup methods and the axis text box's key and validation handlers all call it.
 * The tab handlers use the enable flags set on opening to block tabs and switch copy and paste,
 * and the return handler restores the form size saved on opening.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;
using calculatorUI.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// Resets the panel to a blank state with one axis and puts the form into resizable mode.
        /// Coefficients must be filled by the caller afterwards, because their text boxes are
        /// emptied here.
        /// </summary>
        private void ShowEasyPowerConsumption()
        {
            // Show easy panel
            this.pnlEasyCalcPowerConsumption.Visible = true;
            // Places the panel just right of pnlOpenOrMake, and BringToFront keeps it above any
            // panel it overlaps.
            this.pnlEasyCalcPowerConsumption.Left = this.pnlOpenOrMake.Right;
            this.pnlEasyCalcPowerConsumption.BringToFront();

            // pnlOpenOrMake stays visible while the other wizard panels are hidden; the return
            // handler shows them all again.
            this.pnlOpenOrMake.Visible = true;

            this.pnlDesignation.Visible = false;
            this.pnlFunc.Visible = false;
            this.pnlConstitution.Visible = false;
            this.pnlNumAxis.Visible = false;
            this.pnlEasyPower.Visible = false;
            this.pnlConfirmation.Visible = false;
            this.pnlActType.Visible = false;
            this.pnlEasyCalcUnitResist.Visible = false;

            // Emptied here; the SetInit methods refill the coefficient boxes, and the axis box is
            // set to 1 just below.
            this.txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text = System.String.Empty;
            this.txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text = System.String.Empty;
            this.txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text = System.String.Empty;
            this.txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text = System.String.Empty;
            this.txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text = System.String.Empty;

            // All three boxes start unchecked, which per the inline notes means combo-box input,
            // no detail view and time rather than duty.
            this.chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked = false;//false:ComboBox, true:TextBox
            this.chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = false;
            this.chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked = false;//false:Time, true:Duty

            // Rows are cleared before the default count is applied, so ConfirmNumberAxis sees an
            // old count of zero and initializes every row it creates.
            this.dgvConditions_On_pnlEasyCalcPowerConsumption.Rows.Clear();

            // Input default value
            this.txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text = 1.ToString();
            ConfirmNumberAxis();

            // Clearing the result grid means no result from an earlier opening is shown.
            this.dgvResulted_On_pnlEasyCalcPowerConsumption.Rows.Clear();

            // These stored-condition fields are reset to null and false so that nothing from an
            // earlier opening of the panel is carried over.
            this.m_ConditionsNoAxisEasyCalcPowerConsumption = null;
            this.m_ConditionsCheckBoxDutyEasyCalcPowerConsumption = false;//false:Time, true:Duty
            this.m_ConditionsCoefficientEasyCalcPowerConsumption = null;

            this.m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption = null;

            // Conditions tab permission
            this.m_EnabledTpConditionsEasyCalcPowerConsumption = true;
            this.m_EnabledTpResultedEasyCalcPowerConsumption = false;
            this.vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.SelectedIndex = (int)CalcKind.TabConditions;

            // This runs after ConfirmNumberAxis, so the row created there is also reset to the
            // first motor type once the items exist.
            SetCmbDataSrcEasyPowerConsumption();
            SetTabOrder(10, 0);
            // The current size becomes the minimum, so the form can only grow. A MaximumSize of
            // new Size(), which is 0 by 0, removes the upper limit. The return handler restores
            // this saved size.
            m_SizeFormBeforeOpenPowerConsumption = new Size(this.Width, this.Height);
            this.MaximumSize = new Size();
            this.MinimumSize = m_SizeFormBeforeOpenPowerConsumption;
            // Anchoring on all four sides lets the panel stretch along with the form.
            this.pnlEasyCalcPowerConsumption.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            panel_BldrX.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColorConceptViderNormal);
        }

        
        /// <summary>
        /// Loads the motor-type items into the column and then sets every existing row to the first
        /// item, running its handler for each row.
        /// </summary>
        private void SetCmbDataSrcEasyPowerConsumption()
        {
            //------------------------------------------
            // ComboBox
            //------------------------------------------
            // MotorType
            DataGridViewComboBoxColumn dgricbMotorType = (DataGridViewComboBoxColumn)this.dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotorType"];
            // The count guard loads the items only once, so opening the panel again does not add
            // the list a second time.
            if (dgricbMotorType.Items.Count == 0)
            {
                DataTable dttblcmbMotorType = DBFunc.GetcmbDataTable("cmbMotorType", m_sLanguage, null);

                // The first item is the all-motors entry chosen by the language index parsed from
                // m_sLanguage; the database groups follow in table order.
                dgricbMotorType.Items.Add(CALF021.ALL_MOTORS[int.Parse(m_sLanguage)]);

                for (int intIdx = 0; intIdx < dttblcmbMotorType.Rows.Count; intIdx++)
                {
                    dgricbMotorType.Items.Add(dttblcmbMotorType.Rows[intIdx]["NAME_GRP_MOTOR"]);
                }
            }

            // Setting item 0 and calling the handler directly with null args runs the same logic a
            // user choice would run for each row.
            for (int i = 0; i < this.dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount; i++)
            {
                DataGridViewComboBoxCell cellMotorType = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", i];
                cellMotorType.Value = cellMotorType.Items[0];
                // Generate event
                dgvcbecColMotorType_SelectedIndexChanged(cellMotorType, null);
            }

            // Row contents changed above, so the grid layout is recalculated.
            ResizeDgvConditions();
        }

        // Set init conditions
        private void SetInitConditionsEasyPowerConsumptionOpenStarWizard()
        {
            // The saved settings go through CheckCoefficientPowerConsumption, and its returned
            // values, not the raw settings, fill the text boxes and the unit combo.
            comFuncUI.Coefficient coeff = comFuncUI.CheckCoefficientPowerConsumption(new comFuncUI.Coefficient
            {
                TimeWorkingDaily = Settings.Default.CoefficientTimeWorkingDaily,
                TimeWorkingYearly = Settings.Default.CoefficientDayOperatingYearly,
                UnitPricePower = Settings.Default.CoefficientPriceElectricPower,
                CoefficientEmissionCO2 = Settings.Default.CoefficientEmissionsCO2,
                UnitOfUnitPricePower = Settings.Default.UnitPriceElectricPower
            });
            // Coefficient
            this.txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text = coeff.TimeWorkingDaily;
            this.txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text = coeff.TimeWorkingYearly;
            this.txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text = coeff.UnitPricePower;
            this.vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.SelectedValue = coeff.UnitOfUnitPricePower;
            this.txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text = coeff.CoefficientEmissionCO2;

            // Number Axis
            this.txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text = 1.ToString();
            // Confirms one axis. ConfirmNumberAxis keeps rows already present and initializes only
            // the rows it adds.
            ConfirmNumberAxis();

            // The checkboxes go back to their unchecked defaults after the coefficients are
            // loaded.
            this.chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked = false;//false:ComboBox, true:TextBox
            this.chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = false;
            this.chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked = false;//false:Time, true:Duty

            ResizeDgvConditions();
        }

        // Set init conditions
        private void SetInitConditionsEasyPowerConsumptionOpenMain()
        {
            // Loads coefficients the same way as the wizard variant; this variant then copies the
            // axis rows from MainForm.
            comFuncUI.Coefficient coeff = comFuncUI.CheckCoefficientPowerConsumption(new comFuncUI.Coefficient
            {
                TimeWorkingDaily = Settings.Default.CoefficientTimeWorkingDaily,
                TimeWorkingYearly = Settings.Default.CoefficientDayOperatingYearly,
                UnitPricePower = Settings.Default.CoefficientPriceElectricPower,
                CoefficientEmissionCO2 = Settings.Default.CoefficientEmissionsCO2,
                UnitOfUnitPricePower = Settings.Default.UnitPriceElectricPower
            });
            // Coefficient
            this.txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text = coeff.TimeWorkingDaily;
            this.txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text = coeff.TimeWorkingYearly;
            this.txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text = coeff.UnitPricePower;
            this.vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.SelectedValue = coeff.UnitOfUnitPricePower;
            this.txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text = coeff.CoefficientEmissionCO2;

            // Number Axis
            if (MainForm.m_dtblActuator.Rows.Count < 1)
            {
                // With no actuator rows the grid still gets one axis; otherwise there is one axis
                // per actuator, so 3 actuator rows give 3.
                this.txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text = 1.ToString();
            }
            else
            {
                this.txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text = MainForm.m_dtblActuator.Rows.Count.ToString();
            }
            // The grid is sized before the loop, so every intAxisNo below has a matching grid row.
            ConfirmNumberAxis();
            // An empty filter selects all rows, and the sort argument orders them by DisplayOrder.
            DataRow[] rowsActuator = MainForm.m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString());
            DataTable dTblActuator = null;
            // CopyToDataTable throws on an empty row set, so an empty Clone with the same columns
            // is used instead and the loop runs zero times.
            if (rowsActuator.Length > 0)
            {
                dTblActuator = rowsActuator.CopyToDataTable();
            }
            else
            {
                dTblActuator = MainForm.m_dtblActuator.Clone();
            }
            // Axis conditions
            for (int intAxisNo = 0; intAxisNo < dTblActuator.Rows.Count; intAxisNo++)
            {
                // Each actuator row, in display order, fills the grid row of the same index.
                DataRow rowOfSetCurr = dTblActuator.Rows[intAxisNo];
                // Axis Name
                ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxName", intAxisNo]).Value = rowOfSetCurr[CondSetFile.enActuatorCol.ActuatorName.ToString()].ToString();

                // Fields are applied as a chain: motor type, series, type, encoder, motor, lead,
                // stroke. Each level is set only if the one before it is non-empty, and its
                // handler is called right after the value is set, before the next column. If
                // Encoder is blank, for example, encoder, motor, lead, stroke and the four later
                // combos are left as the handlers left them.
                if (!rowOfSetCurr[CondSetFile.enActuatorCol.MotorType.ToString()].ToString().Equals(string.Empty))
                {
                    // The stored motor type is an id; it is looked up by ID_GRP_MOTOR, and the
                    // first match supplies the display name shown in the cell.
                    DataRow[] rows = DBFunc.GetcmbDataTable("cmbMotorType", m_sLanguage, null).Select("ID_GRP_MOTOR = '" + rowOfSetCurr[CondSetFile.enActuatorCol.MotorType.ToString()].ToString() + "'");
                    // MotorType
                    ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", intAxisNo]).Value = rows[0]["NAME_GRP_MOTOR"].ToString();
                    dgvcbecColMotorType_SelectedIndexChanged(this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", intAxisNo], null);

                    if (!rowOfSetCurr[CondSetFile.enActuatorCol.Series.ToString()].ToString().Equals(string.Empty))
                    {
                        // Series
                        ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", intAxisNo]).Value = rowOfSetCurr[CondSetFile.enActuatorCol.Series.ToString()].ToString();
                        // Generate event
                        dgvcbecColSeries_SelectedIndexChanged(this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxSeries", intAxisNo], null);

                        if (!rowOfSetCurr[CondSetFile.enActuatorCol.Type.ToString()].ToString().Equals(string.Empty))
                        {
                            //Type
                            ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", intAxisNo]).Value = rowOfSetCurr[CondSetFile.enActuatorCol.Type.ToString()].ToString();
                            // Generate event
                            dgvcbecColType_SelectedIndexChanged(this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxType", intAxisNo], null);

                            if (!rowOfSetCurr[CondSetFile.enActuatorCol.Encoder.ToString()].ToString().Equals(string.Empty))
                            {
                                //Encoder
                                ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", intAxisNo]).Value = rowOfSetCurr[CondSetFile.enActuatorCol.Encoder.ToString()].ToString();
                                // Generate event
                                dgvcbecColEncoder_SelectedIndexChanged(this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxEncoder", intAxisNo], null);

                                if (!rowOfSetCurr[CondSetFile.enActuatorCol.Motor.ToString()].ToString().Equals(string.Empty))
                                {
                                    //Motor
                                    ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", intAxisNo]).Value = rowOfSetCurr[CondSetFile.enActuatorCol.Motor.ToString()].ToString();
                                    // Generate event
                                    dgvcbecColMotor_SelectedIndexChanged(this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotor", intAxisNo], null);

                                    if (!rowOfSetCurr[CondSetFile.enActuatorCol.Lead.ToString()].ToString().Equals(string.Empty))
                                    {
                                        //Lead
                                        ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", intAxisNo]).Value = rowOfSetCurr[CondSetFile.enActuatorCol.Lead.ToString()].ToString();
                                        // Generate event
                                        dgvcbecColLead_SelectedIndexChanged(this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxLead", intAxisNo], null);

                                        // Posture, brake, boost and acceleration/deceleration are
                                        // written only when the whole chain through stroke was
                                        // set. Each maps a stored id to its NAME through its
                                        // lookup table, taking the first matching row.
                                        if (!rowOfSetCurr[CondSetFile.enActuatorCol.Stroke.ToString()].ToString().Equals(string.Empty))
                                        {
                                            //Stroke
                                            ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", intAxisNo]).Value = rowOfSetCurr[CondSetFile.enActuatorCol.Stroke.ToString()].ToString();
                                            // Generate event
                                            dgvcbecColStroke_SelectedIndexChanged(this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStroke", intAxisNo], null);

                                            // Postural
                                            DataRow[] rowsPostural = DBFunc.GetcmbDataTableCalc("cmbPostural", m_sLanguage, null).Select("ID_POSTURE = '" + rowOfSetCurr[CondSetFile.enActuatorCol.Postural.ToString()].ToString() + "'");
                                            ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxPostural", intAxisNo]).Value = rowsPostural[0]["NAME"].ToString();
                                            // Brake
                                            DataRow[] rowsBrake = DBFunc.GetcmbDataTableCalc("cmbBrake", m_sLanguage, null).Select("ID_BRAKE = '" + rowOfSetCurr[CondSetFile.enActuatorCol.Brake.ToString()].ToString() + "'");
                                            ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBrake", intAxisNo]).Value = rowsBrake[0]["NAME"].ToString();

                                            // Boost
                                            DataRow[] rowsBoost = DBFunc.GetcmbDataTableCalc("cmbBoost", m_sLanguage, null).Select("ID_BOOST = '" + rowOfSetCurr[CondSetFile.enActuatorCol.Boost.ToString()].ToString() + "'");
                                            ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxBoost", intAxisNo]).Value = rowsBoost[0]["NAME"].ToString();

                                            // Acceleration/Deceleration
                                            DataRow[] rowsAccelerationDeceleration = DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", m_sLanguage, null).Select("ID_ACCELERATION_DECELERATION = '" + rowOfSetCurr[CondSetFile.enActuatorCol.AccelerationDeceleration.ToString()].ToString() + "'");
                                            ((DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxAccelerationDeceleration", intAxisNo]).Value = rowsAccelerationDeceleration[0]["NAME"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The detail row for this actuator is matched on its Axis value, and the first
                // match is used.
                DataRow rowOfDetail = MainForm.m_dtblDetails.Select("Axis = '" + rowOfSetCurr[CondSetFile.enActuatorCol.Axis.ToString()].ToString() + "'")[0];

                // Stop Saving Energy
                DataGridViewComboBoxCell dgvcbeStopSavingEnergy = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxStopSavingEnergy", intAxisNo];
                if (rowOfDetail != null)
                {
                    // Lookup table used to turn a stop-mode id into the display name for the cell.
                    DataTable dttblcmbStopSavingEnergy = DBFunc.GetcmbDataTableCalc("colComboBoxStopSavingEnergy", m_sLanguage, null);
                    // The stored stop mode is an enum name. CompleteStop and FullServo map to
                    // their Const.StopMode id and then to that row's NAME; any other text puts
                    // DBNull.Value in the cell.
                    if (rowOfDetail[CondSetFile.enDetails.StopMode.ToString()].ToString().Equals(CondSetFile.enStopMode.CompleteStop.ToString()))
                    {
                        DataRow[] rowsStopSavingEnergy = dttblcmbStopSavingEnergy.Select("ID_STOP_SAVING_ENERGY = '" + (int)Const.StopMode.CompleteStop + "'");
                        dgvcbeStopSavingEnergy.Value = rowsStopSavingEnergy[0]["NAME"].ToString();
                    }
                    else if (rowOfDetail[CondSetFile.enDetails.StopMode.ToString()].ToString().Equals(CondSetFile.enStopMode.FullServo.ToString()))
                    {
                        DataRow[] rowsStopSavingEnergy = dttblcmbStopSavingEnergy.Select("ID_STOP_SAVING_ENERGY = '" + (int)Const.StopMode.FullServo + "'");
                        dgvcbeStopSavingEnergy.Value = rowsStopSavingEnergy[0]["NAME"].ToString();
                    }
                    else
                    {
                        dgvcbeStopSavingEnergy.Value = System.DBNull.Value;
                    }
                }
                // Default values
                if (dgvcbeStopSavingEnergy.Value != null)
                {
                    // Defaults are written as follows: weight and start position 0, end position
                    // the maximum stroke, speed the maximum speed, and acceleration and
                    // deceleration both the same value, all in m_FormatDecimalBasic format. Wait
                    // time gets the literal "0.000".
                    double dMaxSpeed, dAccelDecel, dMaxStroke;
                    // These inputs come from the actuator row, read partly by column position and
                    // partly by the IDModelDetailLead column name.
                    dMaxSpeed = (double)comFuncUI.getMaxSpeed(rowOfSetCurr[18].ToString(), rowOfSetCurr[CondSetFile.enActuatorCol.IDModelDetailLead.ToString()].ToString(), comFuncUI.chgNumeric(rowOfSetCurr[9].ToString()));
                    dAccelDecel = (double)comFuncUI.getAccelDecel(3, rowOfSetCurr[CondSetFile.enActuatorCol.IDModelDetailLead.ToString()].ToString(), rowOfSetCurr[11].ToString());
                    dMaxStroke = (double)comFuncUI.getMaxStroke(rowOfSetCurr[CondSetFile.enActuatorCol.IDModelDetailLead.ToString()].ToString(), comFuncUI.chgNumeric(rowOfSetCurr[21].ToString()), comFuncUI.chgNumeric(rowOfSetCurr[9].ToString()));

                    ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWeight", intAxisNo]).Value = 0.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
                    ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxPositionStart", intAxisNo]).Value = 0.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
                    ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxPositionEnd", intAxisNo]).Value = dMaxStroke.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
                    ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxSpeed", intAxisNo]).Value = dMaxSpeed.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
                    ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxAcceleration", intAxisNo]).Value = dAccelDecel.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
                    ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxDeceleration", intAxisNo]).Value = dAccelDecel.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);
                    ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWaitTimeAndDuty", intAxisNo]).Value = "0.000";
                }
            }
            // Cells changed in the loop, so the grid layout is recalculated once at the end.
            ResizeDgvConditions();
        }

        /// <summary>
        /// ShowEasyPowerConsumption empties the coefficient boxes, so the SetInit call must come
        /// after it to refill them.
        /// </summary>
        private void btnPowerConsumptionEasy_On_pnlOpenOrMake_Click(object sender, EventArgs e)
        {
            ShowEasyPowerConsumption();

            SetInitConditionsEasyPowerConsumptionOpenStarWizard();

            // LeftToRight
            DrumRollRightOneScreen();

            // The current title is saved before being replaced, and the return handler puts it
            // back.
            sPanelTitleBefore = lbl_On_pnlTitl.Text;

            // The panel title is taken from FormName.CALF020_7 by the language index.
            lbl_On_pnlTitl.Text = FormName.CALF020_7[int.Parse(m_sLanguage)];

            this.btnReturn_On_pnlEasyCalcPowerConsumption.Visible = true;

            // Location of Copy area
            if (this.btnReturn_On_pnlEasyCalcPowerConsumption.Visible)
            {
                // Centers the copy area in the gap between the return and reset buttons. For
                // example, Return.Right 100, Reset.Left 400 and width 100 give 100 + (400 - 100 -
                // 100) / 2 = 200, leaving 100 on each side.
                this.pnlCopy_On_pnlEasyCalcPowerConsumption.Left = this.btnReturn_On_pnlEasyCalcPowerConsumption.Right + (this.btnReset_On_pnlEasyCalcPowerConsumption.Left - this.btnReturn_On_pnlEasyCalcPowerConsumption.Right - this.pnlCopy_On_pnlEasyCalcPowerConsumption.Width) / 2;
            }
            else
            {
                // Without the return button, the copy area is centered between the panel's left
                // edge and the reset button.
                this.pnlCopy_On_pnlEasyCalcPowerConsumption.Left = (this.btnReset_On_pnlEasyCalcPowerConsumption.Left - this.pnlCopy_On_pnlEasyCalcPowerConsumption.Width) / 2;
            }

            // Both form and panel resizable
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        }

        /// <summary>
        /// Undoes the opening steps: size, border, panel visibility, title and header colour.
        /// </summary>
        private void btnRetrn_On_pnlEasyCalcPowerConsumption_Click(object sender, EventArgs e)
        {
            // The copy area is cleared before the panel is left.
            ClearCopyArea(true);

            // Setting both the maximum and minimum to the saved size and then assigning Size pins
            // the form at that size again.
            this.MaximumSize = m_SizeFormBeforeOpenPowerConsumption;
            this.MinimumSize = m_SizeFormBeforeOpenPowerConsumption;
            this.Size = m_SizeFormBeforeOpenPowerConsumption;   // Back to initial size

            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;

            this.pnlOpenOrMake.Visible = true;

            this.pnlDesignation.Visible = true;
            this.pnlFunc.Visible = true;
            this.pnlConstitution.Visible = true;
            this.pnlNumAxis.Visible = true;
            this.pnlEasyPower.Visible = true;
            this.pnlConfirmation.Visible = true;
            this.pnlActType.Visible = true;
            this.pnlEasyCalcUnitResist.Visible = true;

            this.pnlEasyCalcPowerConsumption.Visible = false;

            // Moves the view back one screen, the opposite of the right move made on opening.
            DrumRollLeftOneScreen();

            lbl_On_pnlTitl.Text = sPanelTitleBefore;
            // The header goes back from the power-consumption colour set on opening to the 787878
            // colour.
            panel_BldrX.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor787878);

            this.pnlEasyCalcPowerConsumption.Visible = false;

            // Tab order returns to SetTabOrder(1, 0), replacing the (10, 0) order used while the
            // panel is open.
            SetTabOrder(1, 0);
        }

        /// <summary>
        /// Runs before a tab change and cancels it when that tab is not allowed yet.
        /// </summary>
        private void vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Conditions tab
            if (e.TabPageIndex == (int)CalcKind.TabConditions && !m_EnabledTpConditionsEasyCalcPowerConsumption)
            {
                e.Cancel = true;
            }
            // Resul tab
            if (e.TabPageIndex == (int)CalcKind.TabResulted)
            {
                // The results tab is also refused when CheckChangedConditions returns true, even
                // if the results flag is set.
                if (!m_EnabledTpResultedEasyCalcPowerConsumption || (CheckChangedConditions()))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs after every tab change. Copy and paste are enabled only on the conditions tab, and
        /// their labels turn grey on any other tab.
        /// </summary>
        private void vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption_Selected(object sender, TabControlEventArgs e)
        {
            // Conditions tab
            SetTabOrder(10, 0);

            if (this.vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.SelectedIndex == (int)CalcKind.TabConditions)
            {
                this.btnCopy_On_pnlEasyCalcPowerConsumption.Enabled = true;
                // Enabled labels take lblCopyToClipboard's colour, so they match it.
                this.lblCopy_On_pnlEasyCalcPowerConsumption.ForeColor = this.lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.ForeColor;
                this.btnPaste_On_pnlEasyCalcPowerConsumption.Enabled = true;
                this.lblPaste_On_pnlEasyCalcPowerConsumption.ForeColor = this.lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.ForeColor;
            }
            else
            {
                this.btnCopy_On_pnlEasyCalcPowerConsumption.Enabled = false;
                this.lblCopy_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor787878);
                this.btnPaste_On_pnlEasyCalcPowerConsumption.Enabled = false;
                this.lblPaste_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor787878);
            }
        }
        
        /// <summary>
        /// Lets only digits, Backspace and Enter through to the axis-count box.
        /// </summary>
        private void txtNumberAxis_On_pnlEasyCalcPowerConsumption_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox currTxtbx = (TextBox)sender;

            // Enter applies the count at once and selects the text so a new number can be typed
            // over it.
            if (e.KeyChar == '\r')
            {
                ConfirmNumberAxis();
                currTxtbx.SelectAll();
                ClearCopyArea(true);
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Backspace passes through; any other non-digit key is swallowed. Text that
                // arrives without key presses, such as text set from code, is still checked by
                // ConfirmNumberAxis.
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Cancelling validation keeps focus in the box until a valid count is entered.
        /// </summary>
        private void txtNumberAxis_On_pnlEasyCalcPowerConsumption_Validating(object sender, CancelEventArgs e)
        {
            TextBox currTxtbx = (TextBox)sender;
            if (!ConfirmNumberAxis())
            {
                e.Cancel = true;
                currTxtbx.SelectAll();
                ClearCopyArea(true);
            }

        }

        /// <summary>
        /// Shows an error and returns false unless the text is an integer from 1 to
        /// m_MaxNumberAxis_EasyCalcPowerConsumption. Otherwise it resizes the grid to that many
        /// rows and returns true.
        /// </summary>
        private bool ConfirmNumberAxis()
        {
            int intNumberAxis;
            // Text that is not an integer and an integer out of range both show the same message,
            // which names the range from 1 to the maximum.
            if (!int.TryParse(this.txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text, out intNumberAxis))
            {
                MessageBox.Show(this, string.Format(Message.E070_005[int.Parse(m_sLanguage)], 1.ToString(), m_MaxNumberAxis_EasyCalcPowerConsumption.ToString()), Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                if (intNumberAxis < 1 || intNumberAxis > m_MaxNumberAxis_EasyCalcPowerConsumption)
                {
                    MessageBox.Show(this, string.Format(Message.E070_005[int.Parse(m_sLanguage)], 1.ToString(), m_MaxNumberAxis_EasyCalcPowerConsumption.ToString()), Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Row auto-sizing and header resizing are switched off while rows are added and
            // restored after the loop.
            dgvConditions_On_pnlEasyCalcPowerConsumption.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            int intRowCntOld = this.dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount;
            // Setting RowCount adds or removes rows at the end. Lowering the count from 5 to 3
            // drops the last two rows; raising it keeps existing rows unchanged.
            this.dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount = intNumberAxis;

            // Only the newly added rows are initialized. Going from 2 rows to 4 runs i = 2 and 3,
            // naming them with m_DefNameAxisEasyCalcPowerConsumption plus "002" and "003".
            for (int i = intRowCntOld; i < this.dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount; i++)
            {
                ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxName", i]).Value = m_DefNameAxisEasyCalcPowerConsumption + i.ToString("000");

                // MotorType
                DataGridViewComboBoxCell cellMotorType = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colComboBoxMotorType", i];
                // If the motor-type items are not loaded yet, no value is chosen here;
                // SetCmbDataSrcEasyPowerConsumption sets every row to the first item later.
                if (cellMotorType.Items.Count > 0)
                {
                    cellMotorType.Value = cellMotorType.Items[0].ToString();
                    // Generate event
                    dgvcbecColMotorType_SelectedIndexChanged(cellMotorType, null);
                }

                // Time of Duty
                ((DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxWaitTimeAndDuty", i]).Value = "0.000";
            }
            dgvConditions_On_pnlEasyCalcPowerConsumption.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            return true;
        }
    }
}
