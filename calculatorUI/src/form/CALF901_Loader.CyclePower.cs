/*
 * Computes a per-step electric power profile for a motion program and leaves it in P as one total
 * wattage per time step. A fixed controller-side wattage is summed once from the controller, fan,
 * gateway and I/O tables. Each axis's cycle-time result is then copied without its situation 11
 * rows and padded to a common length. Each padded table is turned into per-step motor, Dupc, brake
 * and boost-switch wattage using actuator, motor and amplifier constants. Boost wattage is
 * averaged over ten steps and reduced for all but the strongest boosting axis, the axes are added
 * step by step, and AddPowercapacityToMain runs once P is filled. The work overwrites shared
 * member state such as V, Situation, PositionPlan, MotorType and the parameter fields for each
 * axis in turn.
 */
using calculatorDLL.lib;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static calculatorUI.lib.libUI.CondSetFile;

namespace calculatorUI.form
{
    public partial class CALF901_Loader : Form
    {
        /// <summary>
        /// IsIgnoreAxisUnconnected decides two things: which cycle-time tables are processed and
        /// which progress text is shown. When true, only tables whose first row names an axis
        /// present in m_dtblControllerAxis are used. When false, every table is used. Tables are
        /// only ever added to CycleTime_Odr and Power here, never removed, and the later loops walk
        /// every table those data sets hold.
        /// </summary>
        private void CalPower(bool IsIgnoreAxisUnconnected = false)
        {
            // Without step information nothing is calculated, and P, Power and CycleTime_Odr are
            // left exactly as they were.
            if (this.m_dtblStepinfo.Rows.Count == 0)
            {
                return;
            }
            // dFixedWattage collects the fixed wattage that is added to every time step at the end.
            double dFixedWattage = 0.0;
            // Any failed lookup in this block is swallowed, so dFixedWattage keeps only the parts summed
            // before the failure and the per-axis calculation still runs.
            try
            {
                // The table-board wattage is the Simultaneous count from the first row of
                // m_dtblOther times WATTAGE_TB__W. If either table is empty, this throws before
                // anything is added, and the empty catch leaves dFixedWattage at 0.
                double dTbWattage = Convert.ToInt32(this.m_dtblOther.Rows[0]["Simultaneous"]) * Convert.ToDouble(this.m_dtblTB.Rows[0]["WATTAGE_TB__W"]);
                dFixedWattage = dFixedWattage + dTbWattage;
                // Each controller row adds drive, gateway, fan and I/O-module wattage. Every
                // Select takes element [0], so a controller ID with no matching row throws and
                // ends the loop. Only the controllers summed before that row are kept.
                for (int i = 0; i < this.m_dtblController.Rows.Count; i++)
                {
                    // Rows missing ControllerID, ControllerSeries or ControllerType are skipped
                    // and add nothing to the fixed wattage.
                    if (((!this.m_dtblController.Rows[i]["ControllerID"].ToString().Equals("") && !this.m_dtblController.Rows[i]["ControllerSeries"].ToString().Equals("")) && !this.m_dtblController.Rows[i]["ControllerType"].ToString().Equals("")))
                    {
                        int iControllerSeries = Convert.ToInt32(this.m_dtblController.Rows[i]["ControllerSeries"]);
                        int iControllerType = Convert.ToInt32(this.m_dtblController.Rows[i]["ControllerType"]);
                        int iControllerID = Convert.ToInt32(this.m_dtblController.Rows[i]["ControllerID"]);
                        double dDriveWattage = Convert.ToDouble(this.m_dtblControllerDR.Select("ID_CONTROLLER=" + iControllerID)[0]["WATTAGE_DRV__W"]);
                        // Drive wattage scales with the board count that
                        // comFuncUI.CalcNowQntBrdDrv returns for this controller's name. For
                        // example, 3 W per board with 2 boards gives 6 W.
                        dDriveWattage *= comFuncUI.CalcNowQntBrdDrv(this.m_dtblControllerAxis, this.m_dtblActuator, this.m_dtblController, this.m_dtblController.Rows[i][CondSetFile.enControllerCol.Controller.ToString()].ToString());
                        double dGatewayWattage = Convert.ToDouble(this.m_dtblControllerTB.Select("ID_CONTROLLER=" + iControllerID)[0]["WATTAGE_GW__W"]);
                        // Fan wattage takes two lookups: m_dtblFan_master maps the controller to a
                        // fan ID and a mounted quantity, and m_dtblFan gives the wattage of one
                        // fan. So 1.5 W per fan with 4 fans mounted adds 6 W.
                        int iFanID = Convert.ToInt32(this.m_dtblFan_master.Select("ID_CONTROLLER=" + iControllerID)[0]["ID_FAN"]);
                        double dFanWattage = Convert.ToDouble(this.m_dtblFan.Select("ID_FAN=" + iFanID)[0]["WATTAGE_FAN__W"]);
                        dFanWattage *= Convert.ToInt32(this.m_dtblFan_master.Select("ID_CONTROLLER=" + iControllerID)[0]["QNT_MOUNT_FAN"]);
                        int iIOType;
                        double dIoModuleWattage;
                        // An empty IOType is read as 0, and a 0 IOType never looks up module
                        // wattage below.
                        if (this.m_dtblController.Rows[i]["IOType"].ToString().Equals(""))
                        {
                            iIOType = 0;
                        }
                        else
                        {
                            iIOType = Convert.ToInt32(this.m_dtblController.Rows[i]["IOType"]);
                        }
                        // Module wattage is counted only for a nonzero IOType, and then only when
                        // PowerVoltage is not the text "200" or the controller ID is 27, 19 or 30.
                        // For example, IOType 5 with PowerVoltage 200 and ID 12 gives 0 W, while
                        // the same with ID 19 reads WATTAGE_FB.
                        if ((iIOType != 0) && (!this.m_dtblController.Rows[i]["PowerVoltage"].ToString().Equals(200.ToString()) || iControllerID.ToString().Equals("27") || iControllerID.ToString().Equals("19") || iControllerID.ToString().Equals("30")))
                        {
                            dIoModuleWattage = Convert.ToDouble(this.m_dtblModule_IO.Select("ID_MODULE_FB=" + iIOType)[0]["WATTAGE_FB"]);
                        }
                        else
                        {
                            dIoModuleWattage = 0.0;
                        }
                        // The extra 24 V wattage is added only when a row exists and its value
                        // parses as a number; otherwise dIoModuleWattage keeps the module wattage alone.
                        DataTable infoWattIoModuleOuter = DBFunc.GetInfoWattIoModuleOuter(iControllerID.ToString(), iIOType.ToString());
                        double dWattage24V = 0.0;
                        if ((infoWattIoModuleOuter.Rows.Count != 0) && double.TryParse(infoWattIoModuleOuter.Rows[0]["WATTAGE_24V__W"].ToString(), out dWattage24V))
                        {
                            dIoModuleWattage += dWattage24V;
                        }
                        // All four controller parts are added for this row. For example, drive 6
                        // W, gateway 2 W, fan 6 W and I/O 3.5 W raise dFixedWattage by 17.5 W.
                        dFixedWattage = ((dDriveWattage + dGatewayWattage) + dFanWattage + dIoModuleWattage) + dFixedWattage;
                    }
                }
            }
            catch
            {
            }
            // Each cycle-time result table becomes a reduced copy in CycleTime_Odr that holds only
            // step, speed, situation and position. When IsIgnoreAxisUnconnected is true, the Axis
            // value of the first row decides inclusion, so that row must exist.
            for (int j = 0; j < this.CycleTime_Result.Tables.Count; j++)
            {
                if (!IsIgnoreAxisUnconnected || (this.m_dtblControllerAxis.Select($"{CondSetFile.enControllerColAxis.Axis} = '{this.CycleTime_Result.Tables[j].Rows[0]["Axis"]}'").Length != 0))
                {
                    // The copy is named by dropping the first four characters of the result
                    // table's name. That name is later the key for every Axis lookup in the
                    // actuator, detail, step and position tables, and each of those takes element
                    // [0], so it must match their Axis values.
                    DataTable dtblOdr = new DataTable(this.CycleTime_Result.Tables[j].TableName.Remove(0, 4));
                    dtblOdr.Columns.Add("Step");
                    dtblOdr.Columns.Add("Speed_Odr");
                    dtblOdr.Columns.Add("Situation");
                    dtblOdr.Columns.Add("CurrentPosition_odr");
                    for (int m = 0; m < this.CycleTime_Result.Tables[j].Rows.Count; m++)
                    {
                        // Rows with situation 11 are left out. Each axis's step count is therefore
                        // its result row count minus those rows.
                        if (Convert.ToInt32(this.CycleTime_Result.Tables[j].Rows[m]["Situation"]) != 11)
                        {
                            DataRow drOdr = dtblOdr.NewRow();
                            drOdr["Step"] = Convert.ToInt32(this.CycleTime_Result.Tables[j].Rows[m]["Step"]);
                            drOdr["Speed_Odr"] = Convert.ToDouble(this.CycleTime_Result.Tables[j].Rows[m]["SpeedMps_odr"]);
                            drOdr["Situation"] = Convert.ToInt32(this.CycleTime_Result.Tables[j].Rows[m]["Situation"]);
                            drOdr["CurrentPosition_odr"] = Convert.ToDouble(this.CycleTime_Result.Tables[j].Rows[m]["CurrentPosition_odr"]);
                            dtblOdr.Rows.Add(drOdr);
                        }
                    }
                    this.CycleTime_Odr.Tables.Add(dtblOdr);
                }
            }
            // DataSet.Clear empties every result table but keeps the tables themselves. The copies
            // above must therefore be made first, and any later reader of CycleTime_Result finds
            // no rows.
            this.CycleTime_Result.Clear();
            // iMaxRowCount becomes the longest axis table, so every axis can be padded to the same number
            // of time steps.
            int iMaxRowCount = 0;
            foreach (DataTable dtblOdr in this.CycleTime_Odr.Tables)
            {
                if (dtblOdr.Rows.Count > iMaxRowCount)
                {
                    iMaxRowCount = dtblOdr.Rows.Count;
                }
            }
            // Shorter axes are extended with filler rows so that every axis has iMaxRowCount
            // steps. The step-by-step sums at the end index every table with the same step number.
            foreach (DataTable dtblOdr in this.CycleTime_Odr.Tables)
            {
                if (dtblOdr.Rows.Count < iMaxRowCount)
                {
                    string sAxis = dtblOdr.TableName;
                    this.MotorType = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + sAxis + "'")[0]["MotorType"]);
                    string sStopMode = this.m_dtblDetail.Select(enDetails.Axis.ToString() + "='" + sAxis + "'")[0][enDetails.StopMode.ToString()].ToString();
                    // The number of fillers is fixed before any row is added, because Rows.Count
                    // grows with each filler. For example, 7 rows against a maximum of 10 adds
                    // exactly 3 fillers.
                    int iOrgRowCount = dtblOdr.Rows.Count;
                    for (int n = 1; n <= (iMaxRowCount - iOrgRowCount); n++)
                    {
                        DataRow drFiller = dtblOdr.NewRow();
                        drFiller["Speed_Odr"] = 0;
                        // The filler situation follows the current last row, and each filler then
                        // becomes the new last row. A table ending in situation 0 is padded with 0
                        // all the way. Any other ending gives 2 for every filler under
                        // CompleteStop and 3 otherwise.
                        if (Convert.ToInt32(dtblOdr.Rows[dtblOdr.Rows.Count - 1]["Situation"]) == 0)
                        {
                            drFiller["Situation"] = 0;
                        }
                        else if (sStopMode == CondSetFile.enStopMode.CompleteStop.ToString())
                        {
                            drFiller["Situation"] = 2;
                        }
                        else
                        {
                            drFiller["Situation"] = 3;
                        }
                        dtblOdr.Rows.Add(drFiller);
                    }
                }
            }
            // Each padded axis table yields one Power table, in CycleTime_Odr order. The index k
            // therefore also selects the timing-chart column later read for Sv.
            for (int k = 0; k < this.CycleTime_Odr.Tables.Count; k++)
            {
                // Progress text is marshalled to the UI thread with Control.Invoke, which waits
                // until setText_DispTask has run. The template is picked by the language index
                // parsed from m_sLanguage and receives the one-based axis number k + 1.
                if (IsIgnoreAxisUnconnected)
                {
                    if (this.flgSupportModuleInOperationSettingAxis["PowerConsumption"])
                    {
                        this.Invoke(new setText_DispTaskDelegate(this.setText_DispTask), new object[] { string.Format(CALF091.CALC_POWER_CONSUMPTION[int.Parse(this.m_sLanguage)], k + 1) });
                    }
                    else
                    {
                        this.Invoke(new setText_DispTaskDelegate(this.setText_DispTask), new object[] { string.Format(CALF091.CALC_EXTRA_AXIS[int.Parse(this.m_sLanguage)], k + 1) });
                    }
                }
                else if (this.flgSupportModuleInOperationSettingAxis["PowerCapacity"])
                {
                    this.Invoke(new setText_DispTaskDelegate(this.setText_DispTask), new object[] { string.Format(CALF091.CALC_POWER[int.Parse(this.m_sLanguage)], k + 1) });
                }
                else
                {
                    this.Invoke(new setText_DispTaskDelegate(this.setText_DispTask), new object[] { string.Format(CALF091.CALC_EXTRA_AXIS[int.Parse(this.m_sLanguage)], k + 1) });
                }
                string sAxis = this.CycleTime_Odr.Tables[k].TableName;
                // Boost, MotorType, IDModelDetailLead and SupportStroke come from this axis's
                // actuator row. MotorType is a member, so each axis overwrites the value left by
                // the previous one.
                int iBoost = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + sAxis + "'")[0]["Boost"]);
                this.MotorType = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + sAxis + "'")[0]["MotorType"]);
                int iIDModelDetailLead = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + sAxis + "'")[0]["IDModelDetailLead"]);
                int iSupportStroke = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + sAxis + "'")[0]["SupportStroke"]);
                // V, Situation and PositionPlan are rebuilt for this axis only. Every per-step
                // list built below is indexed in step with them.
                this.V.Clear();
                this.Situation.Clear();
                this.PositionPlan.Clear();
                for (int iRow = 0; iRow < this.CycleTime_Odr.Tables[k].Rows.Count; iRow++)
                {
                    this.V.Add(Convert.ToDouble(this.CycleTime_Odr.Tables[k].Rows[iRow]["Speed_Odr"]));
                    this.Situation.Add(Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[iRow]["Situation"]));
                    this.PositionPlan.Add(Convert.ToDouble(this.CycleTime_Odr.Tables[k].Rows[iRow]["CurrentPosition_odr"]));
                }
                // P is emptied on each axis pass but filled only after all axes are done, so at
                // the end it holds exactly one total per padded step.
                this.P.Clear();
                this.IDModel = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{sAxis}'")[0][CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
                // Motor_ID from the model master row keys every motor-table lookup below: rotor
                // inertia, torque constant, rated current and VMM__V.
                this.Motor_ID = this.m_dtblAct_master.Select("ID_MODEL=" + this.IDModel)[0]["ID_MOTOR"].ToString();
                string sLead = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{sAxis}'")[0][CondSetFile.enActuatorCol.Lead.ToString()].ToString();
                string sIDModelDetail = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{sAxis}'")[0][CondSetFile.enActuatorCol.IDModelDetail.ToString()].ToString();
                // The lead ID is found from the lead text and the model detail. It then keys the
                // screw, reducer, friction, inertia, slider and stroke lookups that follow.
                this.m_sLead_ID = this.m_dtblLead_master.Select("LEAD='" + sLead + "' and ID_MODEL_DETAIL=" + sIDModelDetail)[0]["ID_MODEL_DTL_LEAD"].ToString();
                parameter.state = Convert.ToInt32(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{sAxis}'")[0][CondSetFile.enActuatorCol.Postural.ToString()]);
                string sScrewID = this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["ID_SCREW"].ToString();
                // Catalogue values are scaled as they are read. Pitch and screw length go from mm
                // to m (÷1000), friction torques use the 1E-06 and 1E-09 factors, rotor and fixed
                // inertia use 1E-09, and slider weight is divided by 10. A 10 mm pitch gives P =
                // 0.01.
                parameter.P = Convert.ToDouble(this.m_dtblScrew.Select("ID_SCREW=" + sScrewID)[0]["PITCH__MM"]) / 1000.0;
                // Efficiency e is a fixed 0.9 rather than a table value.
                parameter.e = 0.9;
                string sReducerID = this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["ID_REDUCER_SPD"].ToString();
                parameter.Nnum = Convert.ToInt32(this.m_dtblReducer.Select("ID_REDUCER_SPD=" + sReducerID)[0]["NUM_GEAR"]);
                parameter.Nden = Convert.ToInt32(this.m_dtblReducer.Select("ID_REDUCER_SPD=" + sReducerID)[0]["DEN_GEAR"]);
                parameter.TorD = Convert.ToDouble(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["TRQ_FRICTION_DYNAMIC__1Em6NM"]) * 1E-06;
                parameter.B = Convert.ToDouble(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["TRQ_FRICTION_VISCOUS__1Em9NMS"]) * 1E-09;
                string sIDModel = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{sAxis}'")[0][CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
                this.type = this.m_dtblAct_master.Select("ID_MODEL=" + sIDModel)[0]["TYPE_MOVE"].ToString();
                parameter.Type = this.type;
                parameter.Jm = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["INRTIA_ROTER__1Em9KGM2"]) * 1E-09;
                parameter.Jfix = Convert.ToDouble(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["INRTIA_CONST__1Em9KGM2"]) * 1E-09;
                parameter.Mslider = Convert.ToDouble(this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["WEIGHT_SLIDER__01KG"]) / 10.0;
                // The screw diameter is held in mm despite the column name (see TBL_SCREW), so it is divided by 1000 to get m.
                parameter.Bd = Convert.ToDouble(this.m_dtblScrew.Select("ID_SCREW=" + sScrewID)[0]["DIAMETER_SCREW__01MM"]) / 1000.0;
                parameter.l = Convert.ToDouble(this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["EX_LENGTH_SCREW__MM"]) / 1000.0;
                parameter.Correct_stroke = Convert.ToDouble(this.m_dtblStroke.Select("ID_MODEL_DTL_LEAD='" + this.m_sLead_ID + "'")[0]["CORRECT_STROKE_EFCT__MM"]) * 0.001;
                parameter.Kstroke = Convert.ToDouble(this.m_dtblStroke.Select("ID_MODEL_DTL_LEAD='" + this.m_sLead_ID + "'")[0]["RATE_WEIGHT_DPND_STROKE__0001KGpMM"]);
                parameter.Ystroke = Convert.ToDouble(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{sAxis}'")[0][CondSetFile.enActuatorCol.Stroke.ToString()]) * 0.001;
                // Load mass M starts at 0. In both per-step loops below, it is changed only by
                // steps whose ActKbn is 3 or 6.
                parameter.M = 0.0;
                // HomeReturnCurrentLimit is a percentage of rated current and is used only for
                // situation 12.
                double dHomeReturnCurrentLimit = Convert.ToDouble(this.m_dtblDetail.Select(enDetails.Axis.ToString() + "='" + sAxis + "'")[0][enDetails.HomeReturnCurrentLimit.ToString()]);
                // iCalcAmpID selects one row of amplifier constants. The alpha/beta pairs suffixed
                // B, D, H and P feed, in turn, the moving-wattage, Dupc, stop-wattage and
                // pushing/home-return formulas below. The same row also supplies the minimum and
                // maximum wattage bounds.
                int iCalcAmpID = Convert.ToInt32(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["ID_CNST_CALC_CAPA_AMP"]);
                double dAlphaB = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["ALPHA_B"]);
                double dBetaB = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["BETA_B"]);
                double dAlphaD = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["ALPHA_D"]);
                double dBetaD = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["BETA_D"]);
                double dAlphaH = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["ALPHA_H"]);
                double dBetaH = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["BETA_H"]);
                double dAlphaP = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["ALPHA_P"]);
                double dBetaP = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["BETA_P"]);
                double dMinWattagePress = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["MIN_WATTAGE_PRESS__W"]);
                double dMinWattageStop = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["MIN_WATTAGE_STOP__W"]);
                // Rated current is stored in mA and converted to A. Every current below is divided
                // by it to form a ratio, so a zero rated current turns those ratios into infinity
                // or NaN.
                double dRatedCurrent = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["CUR_RATED_SPEC_V__MA"]) / 1000.0;
                double dRefVoltage = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["VMM__V"]);
                // The maximum-velocity row is chosen by lead detail ID and supported stroke, and
                // converted from mm/s to m/s. This keeps dMaxRpm on the same scale as the V ×
                // 0.001 speeds used in the speed-current loop.
                double dMaxVel = Convert.ToDouble(this.m_dtblStroke.Select($"ID_MODEL_DTL_LEAD='{iIDModelDetailLead}' and MAX_STROKE_SPTED__MM='{iSupportStroke}'")[0]["MAX_VEL__MMpS"]) / 1000.0;
                // When a motor of type 2 has boost enabled, the reference voltage dRefVoltage becomes
                // the highest VMM__V in m_dtblBoostup rather than the motor's own VMM__V.
                if ((this.MotorType == 2) & (iBoost == 1))
                {
                    dRefVoltage = Convert.ToDouble(this.m_dtblBoostup.Rows[0]["VMM__V"]);
                    for (int iBoostRow = 0; iBoostRow < this.m_dtblBoostup.Rows.Count; iBoostRow++)
                    {
                        if (Convert.ToDouble(this.m_dtblBoostup.Rows[iBoostRow]["VMM__V"]) > dRefVoltage)
                        {
                            dRefVoltage = Convert.ToDouble(this.m_dtblBoostup.Rows[iBoostRow]["VMM__V"]);
                        }
                    }
                }
                // With V = 100, P = 0.01 and Nden/Nnum = 1, the formula gives 100 / 0.01 × 60 /
                // 1000 = 600. This is the same value lstRpm later holds for that step.
                List<double> lstMotorSpeed = new List<double>();
                for (int iStep = 0; iStep < this.V.Count; iStep++)
                {
                    // lstMotorSpeed holds the motor speed per step. The screw pitch P and the Nden/Nnum
                    // gear ratio convert linear speed to revolutions, and the ×60/1000 factor
                    // matches the RPM form used on line 348.
                    lstMotorSpeed.Add((((Math.Abs(this.V[iStep]) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 60.0) / 1000.0);
                }
                List<double> lstCurrent = new List<double>();
                List<double> lstAccCurrent = new List<double>();
                List<double> lstSpeedCurrent = new List<double>();
                List<double> lstGravityCurrent = new List<double>();
                // The torque constant turns a torque into a current (N·m ÷ N·m/A = A). Both the
                // acceleration current and the gravity current use it.
                double dTorqueConst = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["CONST_TRQ_CALC_CAPA_AMP__NMpA"]);
                double dPeakCurrentVP = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["CUR_PEEK_VP__A"]);
                double dOffsetCurrentVP = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["CUR_OFFSET_VP__A"]);
                double dStopCurrentLimit = Convert.ToDouble(this.m_dtblDetail.Select("Axis='" + sAxis + "'")[0]["StopCurrentLimit"]);
                // lstAccCurrent holds the acceleration current. Step 0 has no previous speed, so its value
                // is 0.
                lstAccCurrent.Add(0.0);
                // dMotorSpeed carries the previous step's angular speed in rad/s. It starts at 0
                // and the loop starts at step 1, so step 1's acceleration is measured from
                // standstill rather than from V[0].
                double dMotorSpeed = 0.0;
                parameter.M = 0.0;
                for (int iStep = 1; iStep < this.V.Count; iStep++)
                {
                    // Angular acceleration is the change in |V| × 0.001 / P × Nden/Nnum × 2π over
                    // one divT. For example, going from 0 to 100 with P = 0.01 and a ratio of 1
                    // reaches 62.83 rad/s; with divT = 0.01 s that is 6283 rad/s².
                    double dAngularAcc = (((((Math.Abs(this.V[iStep]) * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 2.0) * 3.1415926535897931 - dMotorSpeed) / parameter.divT;
                    dMotorSpeed = ((((Math.Abs(this.V[iStep]) * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 2.0) * 3.1415926535897931;
                    int iStepNo = Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[iStep]["Step"]);
                    // A step with no matching step info leaves iActKbn at -1, so the load mass
                    // does not change on that step.
                    DataRow[] drsStep = this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{sAxis}' and {enOperationSetting_Ope.Step} = '{iStepNo}'");
                    int iActKbn = -1;
                    if (drsStep.Length != 0)
                    {
                        iActKbn = Convert.ToInt32(drsStep[0][enOperationSetting_Ope.ActKbn.ToString()]);
                    }
                    // The mass set here stays in parameter.M for all later steps until another
                    // ActKbn 3 or 6 step replaces it.
                    if ((iActKbn == 3) || (iActKbn == 6))
                    {
                        int iPositionNo = Convert.ToInt32(this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{sAxis}' and {enOperationSetting_Ope.Step} = '{iStepNo}'")[0][enOperationSetting_Ope.PositionNo.ToString()]);
                        parameter.M = Convert.ToDouble(this.m_dtblPositionData.Select($"{enPositionSetting.Axis} = '{sAxis}' and {enPositionSetting.PositionID} = '{iPositionNo}'")[0][enPositionSetting.Weight.ToString()]);
                    }
                    // Equivalent inertia comes from comFuncDLL.calEquivalentInertia with the
                    // current M. The current is then angular acceleration × inertia ÷ torque
                    // constant, so a deceleration gives a negative current.
                    double dInertia = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l, parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                    lstAccCurrent.Add((dAngularAcc * dInertia) / dTorqueConst);
                }
                // dMaxRpm is the motor RPM at the axis's maximum speed. It is used to scale the
                // speed-dependent current linearly.
                double dMaxRpm = ((dMaxVel / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 60.0;
                // Here dMotorSpeed keeps the sign of V, but only its magnitude enters the speed
                // current.
                for (int iStep = 0; iStep < this.V.Count; iStep++)
                {
                    dMotorSpeed = (((this.V[iStep] * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 60.0;
                    // For example, an offset of 0.2 A, a peak of 1.0 A, a dMaxRpm of 3000 and a
                    // speed of 1500 rpm give 0.8 / 3000 × 1500 + 0.2 = 0.6 A.
                    if (dMotorSpeed != 0.0)
                    {
                        // The speed current rises linearly from the offset dOffsetCurrentVP at standstill to
                        // the peak dPeakCurrentVP at maximum RPM. It is 0 when the motor is stopped.
                        lstSpeedCurrent.Add((((dPeakCurrentVP - dOffsetCurrentVP) / dMaxRpm) * Math.Abs(dMotorSpeed)) + dOffsetCurrentVP);
                    }
                    else
                    {
                        lstSpeedCurrent.Add(0.0);
                    }
                }
                // M is reset so that the gravity loop re-derives the load mass from the step
                // table, using the same ActKbn 3 or 6 rule as the acceleration loop.
                parameter.M = 0.0;
                int iPostural = Convert.ToInt32(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis}='{sAxis}'")[0][CondSetFile.enActuatorCol.Postural.ToString()]);
                // Step 0 gets a gravity current of 0, which keeps the list aligned with V.
                lstGravityCurrent.Add(0.0);
                string sStopMode = this.m_dtblDetail.Select(enDetails.Axis.ToString() + "='" + sAxis + "'")[0][enDetails.StopMode.ToString()].ToString();
                for (int iStep = 1; iStep < this.V.Count; iStep++)
                {
                    int iStepNo = Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[iStep]["Step"]);
                    DataRow[] drsStep = this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{sAxis}' and {enOperationSetting_Ope.Step} = '{iStepNo}'");
                    int iActKbn = -1;
                    if (drsStep.Length != 0)
                    {
                        iActKbn = Convert.ToInt32(drsStep[0][enOperationSetting_Ope.ActKbn.ToString()]);
                    }
                    if ((iActKbn == 3) || (iActKbn == 6))
                    {
                        int iPositionNo = Convert.ToInt32(this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{sAxis}' and {enOperationSetting_Ope.Step} = '{iStepNo}'")[0][enOperationSetting_Ope.PositionNo.ToString()]);
                        parameter.M = Convert.ToDouble(this.m_dtblPositionData.Select($"{enPositionSetting.Axis} = '{sAxis}' and {enPositionSetting.PositionID} = '{iPositionNo}'")[0][enPositionSetting.Weight.ToString()]);
                    }
                    double dInertiaLoad = 0.0;
                    // Load mass counts only when type, the model's TYPE_MOVE, is "0". Otherwise
                    // only the slider mass and the stroke-dependent mass remain.
                    if (this.type.Equals("0"))
                    {
                        dInertiaLoad = (parameter.M * Math.Pow(parameter.P / 6.2831853071795862, 2.0)) * Math.Pow((double)parameter.Nnum / parameter.Nden, 2.0);
                    }
                    else
                    {
                        dInertiaLoad = 0.0;
                    }
                    // Each term is a mass times (P/2π)² × (Nnum/Nden)². Multiplied by
                    // dTorqueFactor, the product reduces to mass × g × P/(2π) × Nnum/Nden, which
                    // is a torque at the motor.
                    double dInertiaSlider = (parameter.Mslider * Math.Pow(parameter.P / 6.2831853071795862, 2.0)) * Math.Pow((double)parameter.Nnum / parameter.Nden, 2.0);
                    // The stroke-dependent mass is Ystroke, the stroke in m, times the Kstroke
                    // rate from the stroke table.
                    double dInertiaStroke = (parameter.Ystroke * parameter.Kstroke) * Math.Pow(parameter.P / 6.2831853071795862, 2.0) * Math.Pow((double)parameter.Nnum / parameter.Nden, 2.0);
                    double dInertiaSum = (dInertiaLoad + dInertiaSlider) + dInertiaStroke;
                    // dTorqueFactor converts force to motor torque using 2π/P and the gear ratio.
                    double dTorqueFactor = parameter.g * (6.2831853071795862 / parameter.P) * ((double)parameter.Nden / parameter.Nnum);
                    // Postural 1 gives a negative gravity current, 2 gives a positive one, and any
                    // other posture gives 0. The Convert.ToInt32 calls on "1" and "2" simply yield
                    // 1 and 2.
                    if (iPostural == Convert.ToInt32("1"))
                    {
                        lstGravityCurrent.Add((-dInertiaSum * dTorqueFactor) / dTorqueConst);
                    }
                    else if (iPostural == Convert.ToInt32("2"))
                    {
                        lstGravityCurrent.Add((dInertiaSum * dTorqueFactor) / dTorqueConst);
                    }
                    else
                    {
                        lstGravityCurrent.Add(0.0);
                    }
                }
                double dStopCurrent;
                // Under CompleteStop, the stop current is a percentage of rated current:
                // StopCurrentLimit 50 with 0.8 A rated gives 0.4 A. Other stop modes give 0 A.
                if (sStopMode == enStopMode.CompleteStop.ToString())
                {
                    dStopCurrent = (dStopCurrentLimit / 100.0) * dRatedCurrent;
                }
                else
                {
                    dStopCurrent = 0.0;
                }
                // OperationMethod chooses both dPoleCurrent here and the m_Wmp1/m_Wmp2 wattages
                // used for situations 7 and 8.
                int iOperationMethod = Convert.ToInt32(this.m_dtblDetail.Select("Axis='" + sAxis + "'")[0]["OperationMethod"]);
                double dPoleCurrent = 0.0;
                // dPoleCurrent is the current used for situations 7 and 8. Motor type 2 uses the rated
                // current; otherwise OperationMethod 1, 2 and 3 use 1.2, 2 and 3 times the rated
                // current, and any other method gives 0.
                if (this.MotorType == 2)
                {
                    dPoleCurrent = dRatedCurrent;
                }
                else if (iOperationMethod == 1)
                {
                    dPoleCurrent = 1.2 * dRatedCurrent;
                }
                else if (iOperationMethod == 2)
                {
                    dPoleCurrent = 2.0 * dRatedCurrent;
                }
                else if (iOperationMethod == 3)
                {
                    dPoleCurrent = 3.0 * dRatedCurrent;
                }
                List<double> lstVoltage = new List<double>();
                // Without boost, every step gets the motor's own VMM__V, which is also
                // dRefVoltage. The voltage ratio used below is therefore exactly 1 unless boost is
                // active.
                for (int iStep = 0; iStep < this.V.Count; iStep++)
                {
                    if ((this.MotorType == 2) & (iBoost == 1))
                    {
                        // With boost, the row index is the motor rpm divided by 75 using integer
                        // division, and it is capped at the last row. For example, 600 rpm gives
                        // index 8, which becomes row 4 in a five-row table; 230 rpm gives row 3.
                        int iBoostRow = (int)Math.Abs(this.V[iStep] / parameter.P * ((double)parameter.Nden / parameter.Nnum) * 60.0 / 1000.0) / 75;
                        if (iBoostRow < (this.m_dtblBoostup.Rows.Count - 1))
                        {
                            lstVoltage.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[iBoostRow]["VMM__V"]));
                        }
                        else
                        {
                            lstVoltage.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[this.m_dtblBoostup.Rows.Count - 1]["VMM__V"]));
                        }
                    }
                    else
                    {
                        lstVoltage.Add(Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["VMM__V"]));
                    }
                }
                List<double> lstWattage = new List<double>();
                List<double> lstWattageFactor = new List<double>();
                List<double> lstVoltageRatio = new List<double>();
                List<double> lstCurrentRatio = new List<double>();
                double dBrakeSteadyWattage = 0.0;
                double dBrakePeakWattage = 0.0;
                double dBrakeOverexcitationTime = 0.0;
                // Brake wattages stay 0 when Brake is not 1, and lstBrakeWattage is then all
                // zeros. If a brake lookup throws, the values read before the failure are kept.
                if (Convert.ToInt32(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis}='{sAxis}'")[0]["Brake"]) == 1)
                {
                    int iBrakeID = Convert.ToInt32(this.m_dtblAct_option.Select("ID_MODEL=" + this.IDModel)[0]["ID_BRAKE"]);
                    try
                    {
                        dBrakeSteadyWattage = Convert.ToDouble(this.m_dtblBrake.Select("ID_BRAKE=" + iBrakeID)[0]["STEADY_WATTAGE_RELEASE_BRAKE"]);
                        dBrakePeakWattage = Convert.ToDouble(this.m_dtblBrake.Select("ID_BRAKE=" + iBrakeID)[0]["PEEK_WATTAGE_RELEASE_BRAKE"]);
                        // The overexcitation time is stored in ms and converted to s so it can be
                        // divided by divT.
                        dBrakeOverexcitationTime = Convert.ToDouble(this.m_dtblBrake.Select("ID_BRAKE=" + iBrakeID)[0]["TIME_OVEREXCITATION_RELEASE_BRAKE"]) / 1000.0;
                    }
                    catch
                    {
                    }
                }
                // OperationMethod 0 gives zero wattage for situations 7 and 8. Any other method
                // needs a row for this amplifier ID and method, or the [0] access throws.
                if (iOperationMethod == 0)
                {
                    this.m_Wmp1 = 0.0;
                    this.m_Wmp2 = 0.0;
                }
                else
                {
                    this.m_Wmp1 = Convert.ToDouble(this.m_dtblPwr_Pole_Finaly.Select($"ID_CALC_AMP_PWR={iCalcAmpID} and ID_TYPE_POLE_FINALY={iOperationMethod}")[0]["PWR_CONS_FIRST_HALF__W"]);
                    this.m_Wmp2 = Convert.ToDouble(this.m_dtblPwr_Pole_Finaly.Select($"ID_CALC_AMP_PWR={iCalcAmpID} and ID_TYPE_POLE_FINALY={iOperationMethod}")[0]["PWR_CONS_LATTER_HALF__W"]);
                }
                List<double> lstPwrSw = new List<double>();
                List<double> lstDupc = new List<double>();
                List<double> lstBrakeWattage = new List<double>();
                double dMaxWattageMove = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["MAX_WATTAGE_MOVE__W"]);
                double dMinWattageMove = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + iCalcAmpID)[0]["MIN_WATTAGE_MOVE__W"]);
                // Per step: lstCurrent holds the motor current and lstWattage the motor wattage. The branch
                // chosen depends on the situation code.
                for (int iStep = 0; iStep < this.Situation.Count; iStep++)
                {
                    // Every branch below appends exactly one current and one wattage. Both lists
                    // therefore stay index-aligned with Situation, V and the speed and gravity
                    // lists.
                    int iSituation = this.Situation[iStep];
                    double dCurrent = 0.0;
                    double dMovingGravityCurrent;
                    if ((iSituation == 4) || (iSituation == 5))
                    {
                        // The moving gravity current takes the previous and current planned
                        // positions times 1000. Step 0 has no previous position, so its own
                        // position is passed twice.
                        if (iStep == 0)
                        {
                            dMovingGravityCurrent = this.calcCurrent_iv_moving(iPostural, this.PositionPlan[iStep] * 1000.0, this.PositionPlan[iStep] * 1000.0, lstGravityCurrent[iStep]);
                        }
                        else
                        {
                            dMovingGravityCurrent = this.calcCurrent_iv_moving(iPostural, this.PositionPlan[iStep - 1] * 1000.0, this.PositionPlan[iStep] * 1000.0, lstGravityCurrent[iStep]);
                        }
                        // Acceleration, speed and moving gravity currents are summed, and a
                        // negative total is clamped to 0. A strong deceleration therefore yields
                        // zero wattage instead of a negative value.
                        dCurrent = (lstAccCurrent[iStep] + lstSpeedCurrent[iStep]) + dMovingGravityCurrent;
                        if (dCurrent < 0.0)
                        {
                            dCurrent = 0.0;
                        }
                        double dWattage = 0.0;
                        // The factor αB × |rpm| + βB is clamped between dMinWattageMove and
                        // dMaxWattageMove, then scaled by the current ratio and the voltage ratio.
                        // For example, αB 0.01, 600 rpm and βB 5 give 11 W; at 0.4 A of 0.8 A
                        // rated with a voltage ratio of 1, the step gets 5.5 W.
                        if (((dAlphaB * Math.Abs(lstMotorSpeed[iStep])) + dBetaB) > dMaxWattageMove)
                        {
                            dWattage = (dMaxWattageMove * (dCurrent / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage);
                        }
                        else if (((dAlphaB * Math.Abs(lstMotorSpeed[iStep])) + dBetaB) < dMinWattageMove)
                        {
                            dWattage = (dMinWattageMove * (dCurrent / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage);
                        }
                        else
                        {
                            dWattage = (((dAlphaB * Math.Abs(lstMotorSpeed[iStep])) + dBetaB) * (dCurrent / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage);
                        }
                        lstCurrent.Add(dCurrent);
                        lstWattage.Add(dWattage);
                    }
                    else if (iSituation == 6)
                    {
                        if (iStep == 0)
                        {
                            dMovingGravityCurrent = this.calcCurrent_iv_moving(iPostural, this.PositionPlan[iStep] * 1000.0, this.PositionPlan[iStep] * 1000.0, lstGravityCurrent[iStep]);
                        }
                        else
                        {
                            dMovingGravityCurrent = this.calcCurrent_iv_moving(iPostural, this.PositionPlan[iStep - 1] * 1000.0, this.PositionPlan[iStep] * 1000.0, lstGravityCurrent[iStep]);
                        }
                        // Situation 6 uses the same clamped formula as 4 and 5 but leaves out the
                        // acceleration current.
                        dCurrent = lstSpeedCurrent[iStep] + dMovingGravityCurrent;
                        if (dCurrent < 0.0)
                        {
                            dCurrent = 0.0;
                        }
                        double dWattage = 0.0;
                        if (((dAlphaB * Math.Abs(lstMotorSpeed[iStep])) + dBetaB) > dMaxWattageMove)
                        {
                            dWattage = (dMaxWattageMove * (dCurrent / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage);
                        }
                        else if (((dAlphaB * Math.Abs(lstMotorSpeed[iStep])) + dBetaB) < dMinWattageMove)
                        {
                            dWattage = (dMinWattageMove * (dCurrent / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage);
                        }
                        else
                        {
                            dWattage = (((dAlphaB * Math.Abs(lstMotorSpeed[iStep])) + dBetaB) * (dCurrent / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage);
                        }
                        lstCurrent.Add(dCurrent);
                        lstWattage.Add(dWattage);
                    }
                    else if (iSituation == 7)
                    {
                        // Situations 7 and 8 both use the pole current, and their wattage is the
                        // fixed first-half or second-half value read earlier rather than a
                        // formula.
                        dCurrent = dPoleCurrent;
                        lstCurrent.Add(dCurrent);
                        lstWattage.Add(this.m_Wmp1);
                    }
                    else if (iSituation == 8)
                    {
                        dCurrent = dPoleCurrent;
                        lstCurrent.Add(dCurrent);
                        lstWattage.Add(this.m_Wmp2);
                    }
                    else if (iSituation == 12)
                    {
                        // The home-return current is HomeReturnCurrentLimit percent of rated
                        // current. Its wattage αP × ratio + βP has no lower bound, unlike the
                        // pushing case.
                        dCurrent = (dHomeReturnCurrentLimit / 100.0) * dRatedCurrent;
                        double dWattage = ((dAlphaP * dCurrent) / dRatedCurrent) + dBetaP;
                        lstCurrent.Add(dCurrent);
                        lstWattage.Add(dWattage);
                    }
                    else if (iSituation == 9)
                    {
                        double dWattage;
                        try
                        {
                            // If this lookup fails, the error is swallowed and PushingForce keeps
                            // whatever value the member held from an earlier step or axis.
                            int iStepNo = Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[iStep]["Step"]);
                            int iPositionNo = Convert.ToInt32(this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{sAxis}' and {enOperationSetting_Ope.Step} = '{iStepNo}'")[0][enOperationSetting_Ope.PositionNo.ToString()]);
                            this.PushingForce = Convert.ToDouble(this.m_dtblPositionData.Select($"{enPositionSetting.Axis} = '{sAxis}' and {enPositionSetting.PositionID} = '{iPositionNo}'")[0][enPositionSetting.PushingForce.ToString()]);
                        }
                        catch
                        {
                        }
                        // Pushing force is used as a percentage of rated current: 40 with 0.8 A
                        // rated gives 0.32 A. The wattage αP × 0.4 + βP is then raised to
                        // dMinWattagePress if it is lower.
                        dCurrent = (this.PushingForce / 100.0) * dRatedCurrent;
                        dWattage = ((dAlphaP * dCurrent) / dRatedCurrent) + dBetaP;
                        lstCurrent.Add(dCurrent);
                        if (dWattage >= dMinWattagePress)
                        {
                            lstWattage.Add(dWattage);
                        }
                        else
                        {
                            lstWattage.Add(dMinWattagePress);
                        }
                    }
                    else if (iSituation == 2)
                    {
                        dCurrent = dStopCurrent;
                        // Stop wattage is αH × current ratio + βH, raised to at least
                        // dMinWattageStop. Outside CompleteStop, dStopCurrent is 0, so this
                        // reduces to the larger of βH and dMinWattageStop.
                        double dWattage = ((dAlphaH * dStopCurrent) / dRatedCurrent) + dBetaH;
                        lstCurrent.Add(dCurrent);
                        if (dWattage >= dMinWattageStop)
                        {
                            lstWattage.Add(dWattage);
                        }
                        else
                        {
                            lstWattage.Add(dMinWattageStop);
                        }
                    }
                    else if (iSituation == 3)
                    {
                        // Situation 3 keeps the signed gravity current. Its wattage is βB, capped
                        // at dMaxWattageMove, times |gravity current| / rated current, with no
                        // speed term and no voltage ratio.
                        dCurrent = lstGravityCurrent[iStep];
                        lstCurrent.Add(dCurrent);
                        double dBetaClamped = dBetaB;
                        if (dBetaClamped > dMaxWattageMove)
                        {
                            dBetaClamped = dMaxWattageMove;
                        }
                        lstWattage.Add(dBetaClamped * Math.Abs(lstGravityCurrent[iStep]) / dRatedCurrent);
                    }
                    else if (iSituation == 10)
                    {
                        // Situation 10 behaves like situation 2 under CompleteStop and like
                        // situation 3 otherwise.
                        if (sStopMode == CondSetFile.enStopMode.CompleteStop.ToString())
                        {
                            dCurrent = dStopCurrent;
                            double dWattage = ((dAlphaH * dStopCurrent) / dRatedCurrent) + dBetaH;
                            lstCurrent.Add(dCurrent);
                            if (dWattage >= dMinWattageStop)
                            {
                                lstWattage.Add(dWattage);
                            }
                            else
                            {
                                lstWattage.Add(dMinWattageStop);
                            }
                        }
                        else
                        {
                            dCurrent = lstGravityCurrent[iStep];
                            lstCurrent.Add(dCurrent);
                            double dBetaClamped = dBetaB;
                            if (dBetaClamped > dMaxWattageMove)
                            {
                                dBetaClamped = dMaxWattageMove;
                            }
                            lstWattage.Add(dBetaClamped * Math.Abs(lstGravityCurrent[iStep]) / dRatedCurrent);
                        }
                    }
                    else
                    {
                        // Any other code, such as the 0 used by padding, gives zero current and
                        // zero wattage.
                        lstCurrent.Add(0.0);
                        lstWattage.Add(0.0);
                    }
                    // lstVoltageRatio, lstCurrentRatio and lstWattageFactor are filled but not read later in this method.
                    lstVoltageRatio.Add(lstVoltage[iStep] / dRefVoltage);
                    lstCurrentRatio.Add(dCurrent / dRatedCurrent);
                    lstWattageFactor.Add((dAlphaB * Math.Abs(lstMotorSpeed[iStep])) + dBetaB);
                }
                // Dupc per step is αD × current ratio × voltage ratio + βD, and it is 0 only for
                // situation 0. Any other situation with zero current still gets βD.
                for (int iStep = 0; iStep < this.Situation.Count; iStep++)
                {
                    int iSituation = this.Situation[iStep];
                    if (iSituation == 0)
                    {
                        lstDupc.Add(0.0);
                    }
                    else
                    {
                        double dDupc;
                        // The gravity-current cases use the magnitude, because that current is
                        // negative for Postural 1.
                        if ((iSituation == 3) || ((iSituation == 10) && (sStopMode != CondSetFile.enStopMode.CompleteStop.ToString())))
                        {
                            dDupc = ((dAlphaD * (Math.Abs(lstCurrent[iStep]) / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage)) + dBetaD;
                        }
                        else
                        {
                            dDupc = ((dAlphaD * (lstCurrent[iStep] / dRatedCurrent)) * (lstVoltage[iStep] / dRefVoltage)) + dBetaD;
                        }
                        lstDupc.Add(dDupc);
                    }
                }
                // The count is compared as a double, so a fractional quotient rounds up: 0.105 s
                // with divT 0.01 s allows counts 0 to 10, giving 11 peak steps.
                int iPeakCount = 0;
                for (int iStep = 0; iStep < this.Situation.Count; iStep++)
                {
                    // After each idle step, the brake draws peak wattage for dBrakeOverexcitationTime/divT active steps
                    // and then steady wattage. For example, dBrakeOverexcitationTime = 0.1 s and divT = 0.01 s give 10
                    // peak steps.
                    if ((this.Situation[iStep] > 0) && (iPeakCount < (dBrakeOverexcitationTime / parameter.divT)))
                    {
                        lstBrakeWattage.Add(dBrakePeakWattage);
                        iPeakCount++;
                    }
                    else if ((this.Situation[iStep] > 0) && (iPeakCount >= (dBrakeOverexcitationTime / parameter.divT)))
                    {
                        lstBrakeWattage.Add(dBrakeSteadyWattage);
                    }
                    else
                    {
                        // Every step with situation 0 resets the count, so the next active stretch
                        // starts with peak wattage again.
                        lstBrakeWattage.Add(0.0);
                        iPeakCount = 0;
                    }
                }
                // lstRpm is the absolute motor speed per step in rpm, numerically the same as
                // lstMotorSpeed. It feeds both the Wrpm column and the boost band.
                List<double> lstRpm = new List<double>();
                for (int iStep = 0; iStep < this.V.Count; iStep++)
                {
                    double dRpm = ((this.V[iStep] * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum) * 60.0;
                    lstRpm.Add(Math.Abs(dRpm));
                }
                // lstBoostBand gives the boost band per step: 0 when stopped, the row count when faster
                // than the last SPD__RPM, otherwise i where row i < rpm ≤ row i+1. A speed at or
                // below the first row gives 0.
                List<int> lstBoostBand = new List<int>();
                // m_dtblBoostup is read here for every axis, boosted or not, so it needs at least
                // one row whenever a step has nonzero rpm. With SPD__RPM rows 500, 1000 and 1500,
                // a speed of 1200 gives band 1, 1600 gives 3, and 400 gives 0.
                for (int iStep = 0; iStep < lstRpm.Count; iStep++)
                {
                    if (lstRpm[iStep] == 0.0)
                    {
                        lstBoostBand.Add(0);
                    }
                    else if (lstRpm[iStep] > Convert.ToDouble(this.m_dtblBoostup.Rows[this.m_dtblBoostup.Rows.Count - 1]["SPD__RPM"]))
                    {
                        lstBoostBand.Add(this.m_dtblBoostup.Rows.Count);
                    }
                    else if (lstRpm[iStep] <= Convert.ToDouble(this.m_dtblBoostup.Rows[0]["SPD__RPM"]))
                    {
                        lstBoostBand.Add(0);
                    }
                    else
                    {
                        for (int iBoostRow = 0; iBoostRow <= (this.m_dtblBoostup.Rows.Count - 2); iBoostRow++)
                        {
                            if ((lstRpm[iStep] > Convert.ToDouble(this.m_dtblBoostup.Rows[iBoostRow]["SPD__RPM"])) && (lstRpm[iStep] <= Convert.ToDouble(this.m_dtblBoostup.Rows[iBoostRow + 1]["SPD__RPM"])))
                            {
                                lstBoostBand.Add(iBoostRow);
                            }
                        }
                    }
                }
                // pwr_sw starts with 0 at step 0 and gets one value for each later step, so its
                // length matches lstBoostBand. A nonzero value appears only on a step whose band
                // is higher than the step before.
                lstPwrSw.Add(0.0);
                if ((this.MotorType == 2) & (iBoost == 1))
                {
                    for (int iStep = 0; iStep < (lstBoostBand.Count - 1); iStep++)
                    {
                        // For example, bands 0, 0, 2, 2, 3 give pwr_sw values of 0, 0, the peak of
                        // row 2, 0 and the peak of row 3. A band equal to the row count reads the
                        // last row, because no row has that index.
                        if (lstBoostBand[iStep + 1] > lstBoostBand[iStep])
                        {
                            int iBoostBand = lstBoostBand[iStep + 1];
                            if (iBoostBand == this.m_dtblBoostup.Rows.Count)
                            {
                                lstPwrSw.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[this.m_dtblBoostup.Rows.Count - 1]["PEEK_PWR_SW_VOLTAGE__W"]));
                            }
                            else
                            {
                                lstPwrSw.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[iBoostBand]["PEEK_PWR_SW_VOLTAGE__W"]));
                            }
                        }
                        else
                        {
                            lstPwrSw.Add(0.0);
                        }
                    }
                }
                else
                {
                    for (int iStep = 0; iStep < (lstBoostBand.Count - 1); iStep++)
                    {
                        lstPwrSw.Add(0.0);
                    }
                }
                // Each axis gets a Power table named after the axis. Wbu and Wk stay empty here
                // and are filled only once every axis table exists, because one axis's Wbu depends
                // on the others.
                DataTable dtblPower = new DataTable(sAxis);
                dtblPower.Columns.Add("Index");
                dtblPower.Columns.Add("Wrpm");
                dtblPower.Columns.Add("Wtmp");
                dtblPower.Columns.Add("Dupc");
                dtblPower.Columns.Add("Wbrake");
                dtblPower.Columns.Add("pwr_sw");
                dtblPower.Columns.Add("Wbu");
                dtblPower.Columns.Add("Wk");
                dtblPower.Columns.Add("State");
                dtblPower.Columns.Add("Sv");
                for (int iStep = 0; iStep < lstWattage.Count; iStep++)
                {
                    DataRow drPower = dtblPower.NewRow();
                    drPower["Index"] = iStep;
                    drPower["Wrpm"] = lstRpm[iStep];
                    drPower["Wtmp"] = lstWattage[iStep];
                    drPower["Dupc"] = lstDupc[iStep];
                    drPower["Wbrake"] = lstBrakeWattage[iStep];
                    drPower["pwr_sw"] = lstPwrSw[iStep];
                    // State is 1 for situations 4, 5, 6, 9 and 12, and 0 for every other code,
                    // including 2, 3, 7, 8 and 10.
                    if (this.Situation[iStep] == 4)
                    {
                        drPower["State"] = 1;
                    }
                    else if (this.Situation[iStep] == 6)
                    {
                        drPower["State"] = 1;
                    }
                    else if (this.Situation[iStep] == 5)
                    {
                        drPower["State"] = 1;
                    }
                    else if (this.Situation[iStep] == 9)
                    {
                        drPower["State"] = 1;
                    }
                    else if (this.Situation[iStep] == 12)
                    {
                        drPower["State"] = 1;
                    }
                    else
                    {
                        drPower["State"] = 0;
                    }
                    // Sv is filled only for MotorType 0, from column 3 + k of
                    // CALF050_MainObj.m_lTimingchart at this step. Other motor types leave it
                    // DBNull.
                    if (this.MotorType == 0)
                    {
                        drPower["Sv"] = CALF050_MainObj.m_lTimingchart[iStep][3 + k];
                    }
                    dtblPower.Rows.Add(drPower);
                }
                this.Power.Tables.Add(dtblPower);
            }
            // iMaxStepCount is the longest power table and sets how many summed steps are produced.
            int iMaxStepCount = 0;
            for (int iTable = 0; iTable < this.Power.Tables.Count; iTable++)
            {
                if (this.Power.Tables[iTable].Rows.Count > iMaxStepCount)
                {
                    iMaxStepCount = this.Power.Tables[iTable].Rows.Count;
                }
            }
            for (int iTable = 0; iTable < this.Power.Tables.Count; iTable++)
            {
                string sAxis = this.Power.Tables[iTable].TableName;
                int iBoost = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + sAxis + "'")[0]["Boost"]);
                this.MotorType = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + sAxis + "'")[0]["MotorType"]);
                double dWbu = 0.0;
                // For a type-2 motor with boost on, Wbu is the sum of the last ten pwr_sw values
                // divided by 10. Before step 10, the available rows are still divided by 10. So a
                // single 30 W pwr_sw at step 2 gives a Wbu of 3 W on steps 2 through 11, and on
                // each of those steps no other axis is added yet.
                for (int iStep = 0; iStep < this.Power.Tables[iTable].Rows.Count; iStep++)
                {
                    if ((this.MotorType == 2) & (iBoost == 1))
                    {
                        if (iStep < 10)
                        {
                            double dPwrSwSum = 0.0;
                            for (int iRow = 0; iRow <= iStep; iRow++)
                            {
                                dPwrSwSum += Convert.ToDouble(this.Power.Tables[iTable].Rows[iRow]["pwr_sw"]);
                            }
                            dWbu = dPwrSwSum / 10.0;
                        }
                        else
                        {
                            dWbu = (((((((((Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["pwr_sw"]) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 1]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 2]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 3]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 4]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 5]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 6]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 7]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 8]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep - 9]["pwr_sw"])) / 10.0;
                        }
                    }
                    else
                    {
                        dWbu = 0.0;
                    }
                    this.Power.Tables[iTable].Rows[iStep]["Wbu"] = dWbu;
                }
            }
            for (int iStep = 0; iStep < iMaxStepCount; iStep++)
            {
                int iBoostAxisCount = 0;
                double dMaxWbu = -1.0;
                int iMaxWbuTable = -1;
                for (int iTable = 0; iTable < this.Power.Tables.Count; iTable++)
                {
                    if ((iStep <= (this.Power.Tables[iTable].Rows.Count - 1)) && (Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wbu"]) > 0.0))
                    {
                        iBoostAxisCount++;
                        if (dMaxWbu < Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wbu"]))
                        {
                            dMaxWbu = Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wbu"]);
                            iMaxWbuTable = iTable;
                        }
                    }
                }
                // When more than one axis has a positive Wbu at this step, every axis except the
                // one with the largest is divided by 6. On a tie the first table wins, because the
                // comparison is strict. Values of 12, 6 and 0 become 12, 1 and 0.
                if (iBoostAxisCount > 1)
                {
                    for (int iTable = 0; iTable < this.Power.Tables.Count; iTable++)
                    {
                        if (iTable != iMaxWbuTable)
                        {
                            this.Power.Tables[iTable].Rows[iStep]["Wbu"] = Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wbu"]) / 6.0;
                        }
                    }
                }
                for (int iTable = 0; iTable < this.Power.Tables.Count; iTable++)
                {
                    // Wk is the axis's total wattage for the step: Wtmp plus Dupc, Wbrake and the
                    // adjusted Wbu. It has to run after the division above for the same step.
                    this.Power.Tables[iTable].Rows[iStep]["Wk"] = ((Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wtmp"]) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Dupc"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wbrake"])) + Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wbu"]);
                }
            }
            // powerSum holds one column per axis plus Sum, with one row per step that mirrors the
            // totals later written to P.
            DataTable powerSum = new DataTable();
            foreach (DataTable dtblPower in this.Power.Tables)
            {
                powerSum.Columns.Add(dtblPower.TableName);
            }
            powerSum.Columns.Add("Sum");
            // Every table was padded to iMaxRowCount rows, so each row index read here exists in every
            // table.
            for (int iStep = 0; iStep < iMaxStepCount; iStep++)
            {
                double dSum = 0.0;
                double dWk = 0.0;
                DataRow drSum = powerSum.NewRow();
                for (int iTable = 0; iTable < this.Power.Tables.Count; iTable++)
                {
                    dWk = Convert.ToDouble(this.Power.Tables[iTable].Rows[iStep]["Wk"]);
                    // Columns are filled by position, which matches the Power table order used to
                    // create them.
                    drSum[iTable] = dWk;
                    dSum += dWk;
                }
                drSum["Sum"] = dSum;
                powerSum.Rows.Add(drSum);
                // Each entry of P is the total of all axes' Wk plus the fixed controller-side
                // wattage dFixedWattage for that step.
                this.P.Add(dSum + dFixedWattage);
            }
            // AddPowercapacityToMain is called only after P holds a value for every step.
            this.AddPowercapacityToMain();
        }
    }
}
