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
        /// Estimates cycle power: a fixed controller-side total, then a per-axis, per-time-step
        /// table of motor, brake and boost power, summed into P as one value per step. When
        /// IsIgnoreAxisUnconnected is true, axes with no row in m_dtblControllerAxis are skipped.
        /// </summary>
        private void CalPower(bool IsIgnoreAxisUnconnected = false)
        {
            // With no step settings there is nothing to compute, so P and Power are left
            // untouched.
            if (this.m_dtblStepinfo.Rows.Count == 0)
            {
                return;
            }
            // num collects the fixed wattage that is added to every time step at the end.
            double num = 0.0;
            // Any failed lookup in this block is swallowed, so num keeps only the parts summed
            // before the failure and the per-axis calculation still runs.
            try
            {
                // Fixed part: the Simultaneous count times the per-unit wattage from the first row
                // of m_dtblTB, e.g. 2 x 5 W = 10 W.
                double num3 = Convert.ToInt32(this.m_dtblOther.Rows[0]["Simultaneous"]) * Convert.ToDouble(this.m_dtblTB.Rows[0]["WATTAGE_TB__W"]);
                num = num + num3;
                for (int i = 0; i < this.m_dtblController.Rows.Count; i++)
                {
                    // Controller rows with an empty ID, series or type are skipped and add no
                    // wattage.
                    if (((!this.m_dtblController.Rows[i]["ControllerID"].ToString().Equals("") && !this.m_dtblController.Rows[i]["ControllerSeries"].ToString().Equals("")) && !this.m_dtblController.Rows[i]["ControllerType"].ToString().Equals("")))
                    {
                        int value = Convert.ToInt32(this.m_dtblController.Rows[i]["ControllerSeries"]);
                        int num6 = Convert.ToInt32(this.m_dtblController.Rows[i]["ControllerType"]);
                        int key = Convert.ToInt32(this.m_dtblController.Rows[i]["ControllerID"]);
                        double num7 = Convert.ToDouble(this.m_dtblControllerDR.Select("ID_CONTROLLER=" + key)[0]["WATTAGE_DRV__W"]);
                        // The drive wattage is scaled by the quantity that
                        // comFuncUI.CalcNowQntBrdDrv returns for this controller.
                        num7 *= comFuncUI.CalcNowQntBrdDrv(this.m_dtblControllerAxis, this.m_dtblActuator, this.m_dtblController, this.m_dtblController.Rows[i][CondSetFile.enControllerCol.Controller.ToString()].ToString());
                        double num8 = Convert.ToDouble(this.m_dtblControllerTB.Select("ID_CONTROLLER=" + key)[0]["WATTAGE_GW__W"]);
                        int num9 = Convert.ToInt32(this.m_dtblFan_master.Select("ID_CONTROLLER=" + key)[0]["ID_FAN"]);
                        double num10 = Convert.ToDouble(this.m_dtblFan.Select("ID_FAN=" + num9)[0]["WATTAGE_FAN__W"]);
                        // Fan wattage is per fan, so it is multiplied by the number of fans
                        // mounted, e.g. 3 W x 2 = 6 W.
                        num10 *= Convert.ToInt32(this.m_dtblFan_master.Select("ID_CONTROLLER=" + key)[0]["QNT_MOUNT_FAN"]);
                        int num12;
                        double num11;
                        // An empty IOType counts as 0, which means no I/O module wattage from
                        // m_dtblModule_IO.
                        if (this.m_dtblController.Rows[i]["IOType"].ToString().Equals(""))
                        {
                            num12 = 0;
                        }
                        else
                        {
                            num12 = Convert.ToInt32(this.m_dtblController.Rows[i]["IOType"]);
                        }
                        // The module wattage is used when an I/O type is set and either the power
                        // voltage is not 200 or the controller ID is 27, 19 or 30.
                        if ((num12 != 0) && (!this.m_dtblController.Rows[i]["PowerVoltage"].ToString().Equals(200.ToString()) || key.ToString().Equals("27") || key.ToString().Equals("19") || key.ToString().Equals("30")))
                        {
                            num11 = Convert.ToDouble(this.m_dtblModule_IO.Select("ID_MODULE_FB=" + num12)[0]["WATTAGE_FB"]);
                        }
                        else
                        {
                            num11 = 0.0;
                        }
                        // The extra 24 V wattage is added only when a row exists and its value
                        // parses as a number; otherwise num11 keeps the module wattage alone.
                        DataTable infoWattIoModuleOuter = DBFunc.GetInfoWattIoModuleOuter(key.ToString(), num12.ToString());
                        double result = 0.0;
                        if ((infoWattIoModuleOuter.Rows.Count != 0) && double.TryParse(infoWattIoModuleOuter.Rows[0]["WATTAGE_24V__W"].ToString(), out result))
                        {
                            num11 += result;
                        }
                        num = ((num7 + num8) + num10 + num11) + num;
                    }
                }
            }
            catch
            {
            }
            // Builds one trimmed table per axis in CycleTime_Odr, keeping step, speed, situation
            // and position and dropping every row whose situation is 11.
            for (int j = 0; j < this.CycleTime_Result.Tables.Count; j++)
            {
                if (!IsIgnoreAxisUnconnected || (this.m_dtblControllerAxis.Select($"{CondSetFile.enControllerColAxis.Axis} = '{this.CycleTime_Result.Tables[j].Rows[0]["Axis"]}'").Length != 0))
                {
                    // Remove(0, 4) drops the first four characters of the source table name, so
                    // the new name must match the Axis values used in the lookups below.
                    DataTable table = new DataTable(this.CycleTime_Result.Tables[j].TableName.Remove(0, 4));
                    table.Columns.Add("Step");
                    table.Columns.Add("Speed_Odr");
                    table.Columns.Add("Situation");
                    table.Columns.Add("CurrentPosition_odr");
                    for (int m = 0; m < this.CycleTime_Result.Tables[j].Rows.Count; m++)
                    {
                        if (Convert.ToInt32(this.CycleTime_Result.Tables[j].Rows[m]["Situation"]) != 11)
                        {
                            DataRow row = table.NewRow();
                            row["Step"] = Convert.ToInt32(this.CycleTime_Result.Tables[j].Rows[m]["Step"]);
                            row["Speed_Odr"] = Convert.ToDouble(this.CycleTime_Result.Tables[j].Rows[m]["SpeedMps_odr"]);
                            row["Situation"] = Convert.ToInt32(this.CycleTime_Result.Tables[j].Rows[m]["Situation"]);
                            row["CurrentPosition_odr"] = Convert.ToDouble(this.CycleTime_Result.Tables[j].Rows[m]["CurrentPosition_odr"]);
                            table.Rows.Add(row);
                        }
                    }
                    this.CycleTime_Odr.Tables.Add(table);
                }
            }
            // The raw results are cleared once copied, so CycleTime_Odr is the only source for the
            // rest of this method.
            this.CycleTime_Result.Clear();
            // num14 becomes the longest axis table, so every axis can be padded to the same number
            // of time steps.
            int num14 = 0;
            foreach (DataTable table2 in this.CycleTime_Odr.Tables)
            {
                if (table2.Rows.Count > num14)
                {
                    num14 = table2.Rows.Count;
                }
            }
            // Shorter tables are padded with zero-speed rows. A table that ended in situation 0
            // stays at 0; otherwise the filler is 2 for CompleteStop and 3 for any other stop
            // mode. Padded rows have no Step or position.
            foreach (DataTable table3 in this.CycleTime_Odr.Tables)
            {
                if (table3.Rows.Count < num14)
                {
                    string name = table3.TableName;
                    this.MotorType = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + name + "'")[0]["MotorType"]);
                    string str2 = this.m_dtblDetail.Select(enDetails.Axis.ToString() + "='" + name + "'")[0][enDetails.StopMode.ToString()].ToString();
                    int num16 = table3.Rows.Count;
                    for (int n = 1; n <= (num14 - num16); n++)
                    {
                        DataRow row2 = table3.NewRow();
                        row2["Speed_Odr"] = 0;
                        // The check reads the last row, which after the first pass is the newly
                        // added filler, so every filler row gets the same situation.
                        if (Convert.ToInt32(table3.Rows[table3.Rows.Count - 1]["Situation"]) == 0)
                        {
                            row2["Situation"] = 0;
                        }
                        else if (str2 == CondSetFile.enStopMode.CompleteStop.ToString())
                        {
                            row2["Situation"] = 2;
                        }
                        else
                        {
                            row2["Situation"] = 3;
                        }
                        table3.Rows.Add(row2);
                    }
                }
            }
            for (int k = 0; k < this.CycleTime_Odr.Tables.Count; k++)
            {
                // Only the progress text shown on the form depends on the flags. Invoke is used
                // because setText_DispTask must run on the UI thread.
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
                // Per-axis calculation: load the mechanical and electrical constants for this axis
                // from the master tables into the shared parameter object.
                string name = this.CycleTime_Odr.Tables[k].TableName;
                int num18 = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + name + "'")[0]["Boost"]);
                this.MotorType = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + name + "'")[0]["MotorType"]);
                int movingDistance = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + name + "'")[0]["IDModelDetailLead"]);
                int Stroke = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + name + "'")[0]["SupportStroke"]);
                // V, Situation and PositionPlan are shared fields that are reloaded for each axis,
                // so their values belong only to the current table k.
                this.V.Clear();
                this.Situation.Clear();
                this.PositionPlan.Clear();
                for (int num22 = 0; num22 < this.CycleTime_Odr.Tables[k].Rows.Count; num22++)
                {
                    this.V.Add(Convert.ToDouble(this.CycleTime_Odr.Tables[k].Rows[num22]["Speed_Odr"]));
                    this.Situation.Add(Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[num22]["Situation"]));
                    this.PositionPlan.Add(Convert.ToDouble(this.CycleTime_Odr.Tables[k].Rows[num22]["CurrentPosition_odr"]));
                }
                this.P.Clear();
                this.IDModel = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{name}'")[0][CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
                this.Motor_ID = this.m_dtblAct_master.Select("ID_MODEL=" + this.IDModel)[0]["ID_MOTOR"].ToString();
                string expression = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{name}'")[0][CondSetFile.enActuatorCol.Lead.ToString()].ToString();
                string str4 = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{name}'")[0][CondSetFile.enActuatorCol.IDModelDetail.ToString()].ToString();
                this.m_sLead_ID = this.m_dtblLead_master.Select("LEAD='" + expression + "' and ID_MODEL_DETAIL=" + str4)[0]["ID_MODEL_DTL_LEAD"].ToString();
                parameter.state = Convert.ToInt32(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{name}'")[0][CondSetFile.enActuatorCol.Postural.ToString()]);
                string str5 = this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["ID_SCREW"].ToString();
                // The pitch is stored in mm and converted to m. For example, 10 mm becomes 0.01.
                parameter.P = Convert.ToDouble(this.m_dtblScrew.Select("ID_SCREW=" + str5)[0]["PITCH__MM"]) / 1000.0;
                parameter.e = 0.9;
                string str6 = this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["ID_REDUCER_SPD"].ToString();
                parameter.Nnum = Convert.ToInt32(this.m_dtblReducer.Select("ID_REDUCER_SPD=" + str6)[0]["NUM_GEAR"]);
                parameter.Nden = Convert.ToInt32(this.m_dtblReducer.Select("ID_REDUCER_SPD=" + str6)[0]["DEN_GEAR"]);
                // Friction is stored in micro-Nm and viscous friction in nano-Nm·s, so the scale
                // factors bring them to SI units.
                parameter.TorD = Convert.ToDouble(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["TRQ_FRICTION_DYNAMIC__1Em6NM"]) * 1E-06;
                parameter.B = Convert.ToDouble(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["TRQ_FRICTION_VISCOUS__1Em9NMS"]) * 1E-09;
                string iDModel = this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{name}'")[0][CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
                this.type = this.m_dtblAct_master.Select("ID_MODEL=" + iDModel)[0]["TYPE_MOVE"].ToString();
                parameter.Type = this.type;
                parameter.Jm = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["INRTIA_ROTER__1Em9KGM2"]) * 1E-09;
                parameter.Jfix = Convert.ToDouble(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["INRTIA_CONST__1Em9KGM2"]) * 1E-09;
                // The slider weight is stored in 0.1 kg units. For example, 25 becomes 2.5 kg.
                parameter.Mslider = Convert.ToDouble(this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["WEIGHT_SLIDER__01KG"]) / 10.0;
                // The screw diameter is held in mm despite the column name (see TBL_SCREW), so it is divided by 1000 to get m.
                parameter.Bd = Convert.ToDouble(this.m_dtblScrew.Select("ID_SCREW=" + str5)[0]["DIAMETER_SCREW__01MM"]) / 1000.0;
                parameter.l = Convert.ToDouble(this.m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["EX_LENGTH_SCREW__MM"]) / 1000.0;
                parameter.Correct_stroke = Convert.ToDouble(this.m_dtblStroke.Select("ID_MODEL_DTL_LEAD='" + this.m_sLead_ID + "'")[0]["CORRECT_STROKE_EFCT__MM"]) * 0.001;
                parameter.Kstroke = Convert.ToDouble(this.m_dtblStroke.Select("ID_MODEL_DTL_LEAD='" + this.m_sLead_ID + "'")[0]["RATE_WEIGHT_DPND_STROKE__0001KGpMM"]);
                parameter.Ystroke = Convert.ToDouble(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis} = '{name}'")[0][CondSetFile.enActuatorCol.Stroke.ToString()]) * 0.001;
                parameter.M = 0.0;
                double num27 = Convert.ToDouble(this.m_dtblDetail.Select(enDetails.Axis.ToString() + "='" + name + "'")[0][enDetails.HomeReturnCurrentLimit.ToString()]);
                int num28 = Convert.ToInt32(this.m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + this.m_sLead_ID)[0]["ID_CNST_CALC_CAPA_AMP"]);
                double num29 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["ALPHA_B"]);
                double num30 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["BETA_B"]);
                double num31 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["ALPHA_D"]);
                double num32 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["BETA_D"]);
                double num33 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["ALPHA_H"]);
                double num34 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["BETA_H"]);
                double num35 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["ALPHA_P"]);
                double num36 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["BETA_P"]);
                double num37 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["MIN_WATTAGE_PRESS__W"]);
                double num38 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["MIN_WATTAGE_STOP__W"]);
                double num39 = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["CUR_RATED_SPEC_V__MA"]) / 1000.0;
                double num40 = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["VMM__V"]);
                // The maximum speed is stored in mm/s and converted to m/s. For example, 500
                // becomes 0.5.
                double num41 = Convert.ToDouble(this.m_dtblStroke.Select($"ID_MODEL_DTL_LEAD='{movingDistance}' and MAX_STROKE_SPTED__MM='{Stroke}'")[0]["MAX_VEL__MMpS"]) / 1000.0;
                // When a motor of type 2 has boost enabled, the reference voltage num40 becomes
                // the highest VMM__V in m_dtblBoostup rather than the motor's own VMM__V.
                if ((this.MotorType == 2) & (num18 == 1))
                {
                    num40 = Convert.ToDouble(this.m_dtblBoostup.Rows[0]["VMM__V"]);
                    for (int num42 = 0; num42 < this.m_dtblBoostup.Rows.Count; num42++)
                    {
                        if (Convert.ToDouble(this.m_dtblBoostup.Rows[num42]["VMM__V"]) > num40)
                        {
                            num40 = Convert.ToDouble(this.m_dtblBoostup.Rows[num42]["VMM__V"]);
                        }
                    }
                }
                List<double> list2 = new List<double>();
                for (int num43 = 0; num43 < this.V.Count; num43++)
                {
                    // list2 holds the motor speed per step. The screw pitch P and the Nden/Nnum
                    // gear ratio convert linear speed to revolutions, and the ×60/1000 factor
                    // matches the RPM form used on line 348.
                    list2.Add((((Math.Abs(this.V[num43]) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 60.0) / 1000.0);
                }
                List<double> list3 = new List<double>();
                List<double> list4 = new List<double>();
                List<double> list7 = new List<double>();
                List<double> list8 = new List<double>();
                double num44 = Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["CONST_TRQ_CALC_CAPA_AMP__NMpA"]);
                double num45 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["CUR_PEEK_VP__A"]);
                double num46 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["CUR_OFFSET_VP__A"]);
                double num47 = Convert.ToDouble(this.m_dtblDetail.Select("Axis='" + name + "'")[0]["StopCurrentLimit"]);
                // list4 holds the acceleration current. Step 0 has no previous speed, so its value
                // is 0.
                list4.Add(0.0);
                double num48 = 0.0;
                parameter.M = 0.0;
                for (int num49 = 1; num49 < this.V.Count; num49++)
                {
                    // Angular acceleration is the change in motor angular speed since the previous
                    // step, divided by the time step divT.
                    double num50 = (((((Math.Abs(this.V[num49]) * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 2.0) * 3.1415926535897931 - num48) / parameter.divT;
                    num48 = ((((Math.Abs(this.V[num49]) * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 2.0) * 3.1415926535897931;
                    int num51 = Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[num49]["Step"]);
                    DataRow[] rowArray = this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{name}' and {enOperationSetting_Ope.Step} = '{num51}'");
                    int num52 = -1;
                    if (rowArray.Length != 0)
                    {
                        num52 = Convert.ToInt32(rowArray[0][enOperationSetting_Ope.ActKbn.ToString()]);
                    }
                    // For action kinds 3 and 6 the load mass is taken from the position weight.
                    // That mass stays in force for the following steps until another such step
                    // replaces it.
                    if ((num52 == 3) || (num52 == 6))
                    {
                        int num53 = Convert.ToInt32(this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{name}' and {enOperationSetting_Ope.Step} = '{num51}'")[0][enOperationSetting_Ope.PositionNo.ToString()]);
                        parameter.M = Convert.ToDouble(this.m_dtblPositionData.Select($"{enPositionSetting.Axis} = '{name}' and {enPositionSetting.PositionID} = '{num53}'")[0][enPositionSetting.Weight.ToString()]);
                    }
                    double num55 = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l, parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                    // Acceleration current = angular acceleration × equivalent inertia ÷ torque
                    // constant.
                    list4.Add((num50 * num55) / num44);
                }
                // num56 is the motor RPM at the axis's maximum speed. It is used to scale the
                // speed-dependent current linearly.
                double num56 = ((num41 / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 60.0;
                for (int num57 = 0; num57 < this.V.Count; num57++)
                {
                    num48 = (((this.V[num57] * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum)) * 60.0;
                    if (num48 != 0.0)
                    {
                        // The speed current rises linearly from the offset num46 at standstill to
                        // the peak num45 at maximum RPM. It is 0 when the motor is stopped.
                        list7.Add((((num45 - num46) / num56) * Math.Abs(num48)) + num46);
                    }
                    else
                    {
                        list7.Add(0.0);
                    }
                }
                // The load mass is reset so that the gravity pass does not start with the mass
                // left over from the acceleration pass.
                parameter.M = 0.0;
                int num58 = Convert.ToInt32(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis}='{name}'")[0][CondSetFile.enActuatorCol.Postural.ToString()]);
                list8.Add(0.0);
                string str7 = this.m_dtblDetail.Select(enDetails.Axis.ToString() + "='" + name + "'")[0][enDetails.StopMode.ToString()].ToString();
                for (int num59 = 1; num59 < this.V.Count; num59++)
                {
                    int num60 = Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[num59]["Step"]);
                    DataRow[] rowArray2 = this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{name}' and {enOperationSetting_Ope.Step} = '{num60}'");
                    int num61 = -1;
                    if (rowArray2.Length != 0)
                    {
                        num61 = Convert.ToInt32(rowArray2[0][enOperationSetting_Ope.ActKbn.ToString()]);
                    }
                    if ((num61 == 3) || (num61 == 6))
                    {
                        int num62 = Convert.ToInt32(this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{name}' and {enOperationSetting_Ope.Step} = '{num60}'")[0][enOperationSetting_Ope.PositionNo.ToString()]);
                        parameter.M = Convert.ToDouble(this.m_dtblPositionData.Select($"{enPositionSetting.Axis} = '{name}' and {enPositionSetting.PositionID} = '{num62}'")[0][enPositionSetting.Weight.ToString()]);
                    }
                    double num63 = 0.0;
                    // The payload mass counts toward the gravity load only when TYPE_MOVE is "0";
                    // the slider and stroke-dependent masses always count.
                    if (this.type.Equals("0"))
                    {
                        num63 = (parameter.M * Math.Pow(parameter.P / 6.2831853071795862, 2.0)) * Math.Pow((double)parameter.Nnum / parameter.Nden, 2.0);
                    }
                    else
                    {
                        num63 = 0.0;
                    }
                    double num64 = (parameter.Mslider * Math.Pow(parameter.P / 6.2831853071795862, 2.0)) * Math.Pow((double)parameter.Nnum / parameter.Nden, 2.0);
                    double num65 = (parameter.Ystroke * parameter.Kstroke) * Math.Pow(parameter.P / 6.2831853071795862, 2.0) * Math.Pow((double)parameter.Nnum / parameter.Nden, 2.0);
                    double num66 = (num63 + num64) + num65;
                    // num67 converts force to motor torque using 2π/P and the gear ratio.
                    double num67 = parameter.g * (6.2831853071795862 / parameter.P) * ((double)parameter.Nden / parameter.Nnum);
                    // Postural 1 gives a negative gravity current, 2 a positive one, and any other
                    // value gives no gravity current.
                    if (num58 == Convert.ToInt32("1"))
                    {
                        list8.Add((-num66 * num67) / num44);
                    }
                    else if (num58 == Convert.ToInt32("2"))
                    {
                        list8.Add((num66 * num67) / num44);
                    }
                    else
                    {
                        list8.Add(0.0);
                    }
                }
                double num68;
                // In CompleteStop mode, the holding current is StopCurrentLimit percent of the
                // rated current. For example, 50% of 2 A is 1 A.
                if (str7 == enStopMode.CompleteStop.ToString())
                {
                    num68 = (num47 / 100.0) * num39;
                }
                else
                {
                    num68 = 0.0;
                }
                int num69 = Convert.ToInt32(this.m_dtblDetail.Select("Axis='" + name + "'")[0]["OperationMethod"]);
                double num70 = 0.0;
                // num70 is the current used for situations 7 and 8. Motor type 2 uses the rated
                // current; otherwise OperationMethod 1, 2 and 3 use 1.2, 2 and 3 times the rated
                // current, and any other method gives 0.
                if (this.MotorType == 2)
                {
                    num70 = num39;
                }
                else if (num69 == 1)
                {
                    num70 = 1.2 * num39;
                }
                else if (num69 == 2)
                {
                    num70 = 2.0 * num39;
                }
                else if (num69 == 3)
                {
                    num70 = 3.0 * num39;
                }
                List<double> list10 = new List<double>();
                for (int num71 = 0; num71 < this.V.Count; num71++)
                {
                    if ((this.MotorType == 2) & (num18 == 1))
                    {
                        // With boost on, the boost table is indexed in 75 RPM bands. An index past
                        // the last row uses the last row's voltage.
                        int num72 = (int)Math.Abs(this.V[num71] / parameter.P * ((double)parameter.Nden / parameter.Nnum) * 60.0 / 1000.0) / 75;
                        if (num72 < (this.m_dtblBoostup.Rows.Count - 1))
                        {
                            list10.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[num72]["VMM__V"]));
                        }
                        else
                        {
                            list10.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[this.m_dtblBoostup.Rows.Count - 1]["VMM__V"]));
                        }
                    }
                    else
                    {
                        list10.Add(Convert.ToDouble(this.m_dtblMotor.Select("ID_MOTOR=" + this.Motor_ID)[0]["VMM__V"]));
                    }
                }
                List<double> list11 = new List<double>();
                List<double> list12 = new List<double>();
                List<double> list13 = new List<double>();
                List<double> list14 = new List<double>();
                double num73 = 0.0;
                double num74 = 0.0;
                double d = 0.0;
                // If the brake lookups fail, all brake wattages stay at 0.
                if (Convert.ToInt32(this.m_dtblActuator.Select($"{CondSetFile.enActuatorCol.Axis}='{name}'")[0]["Brake"]) == 1)
                {
                    int num75 = Convert.ToInt32(this.m_dtblAct_option.Select("ID_MODEL=" + this.IDModel)[0]["ID_BRAKE"]);
                    try
                    {
                        num73 = Convert.ToDouble(this.m_dtblBrake.Select("ID_BRAKE=" + num75)[0]["STEADY_WATTAGE_RELEASE_BRAKE"]);
                        num74 = Convert.ToDouble(this.m_dtblBrake.Select("ID_BRAKE=" + num75)[0]["PEEK_WATTAGE_RELEASE_BRAKE"]);
                        d = Convert.ToDouble(this.m_dtblBrake.Select("ID_BRAKE=" + num75)[0]["TIME_OVEREXCITATION_RELEASE_BRAKE"]) / 1000.0;
                    }
                    catch
                    {
                    }
                }
                // OperationMethod 0 has no pole-finding power, so situations 7 and 8 add 0 W.
                if (num69 == 0)
                {
                    this.m_Wmp1 = 0.0;
                    this.m_Wmp2 = 0.0;
                }
                else
                {
                    this.m_Wmp1 = Convert.ToDouble(this.m_dtblPwr_Pole_Finaly.Select($"ID_CALC_AMP_PWR={num28} and ID_TYPE_POLE_FINALY={num69}")[0]["PWR_CONS_FIRST_HALF__W"]);
                    this.m_Wmp2 = Convert.ToDouble(this.m_dtblPwr_Pole_Finaly.Select($"ID_CALC_AMP_PWR={num28} and ID_TYPE_POLE_FINALY={num69}")[0]["PWR_CONS_LATTER_HALF__W"]);
                }
                List<double> list16 = new List<double>();
                List<double> list17 = new List<double>();
                List<double> list18 = new List<double>();
                double num76 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["MAX_WATTAGE_MOVE__W"]);
                double num77 = Convert.ToDouble(this.m_dtblCalc_AMP.Select("ID_CNST_CALC_CAPA_AMP=" + num28)[0]["MIN_WATTAGE_MOVE__W"]);
                // Per step: list3 holds the motor current and list11 the motor wattage. The branch
                // chosen depends on the situation code.
                for (int num78 = 0; num78 < this.Situation.Count; num78++)
                {
                    int num81 = this.Situation[num78];
                    double num82 = 0.0;
                    double num83;
                    if ((num81 == 4) || (num81 == 5))
                    {
                        if (num78 == 0)
                        {
                            num83 = this.calcCurrent_iv_moving(num58, this.PositionPlan[num78] * 1000.0, this.PositionPlan[num78] * 1000.0, list8[num78]);
                        }
                        else
                        {
                            num83 = this.calcCurrent_iv_moving(num58, this.PositionPlan[num78 - 1] * 1000.0, this.PositionPlan[num78] * 1000.0, list8[num78]);
                        }
                        // In situations 4 and 5 the current is acceleration + speed + position
                        // current. A negative total is clamped to 0.
                        num82 = (list4[num78] + list7[num78]) + num83;
                        if (num82 < 0.0)
                        {
                            num82 = 0.0;
                        }
                        double num84 = 0.0;
                        // The speed-dependent wattage factor alpha×rpm+beta is clamped between MIN
                        // and MAX_WATTAGE_MOVE, then scaled by current/rated current and by
                        // voltage/reference voltage.
                        if (((num29 * Math.Abs(list2[num78])) + num30) > num76)
                        {
                            num84 = (num76 * (num82 / num39)) * (list10[num78] / num40);
                        }
                        else if (((num29 * Math.Abs(list2[num78])) + num30) < num77)
                        {
                            num84 = (num77 * (num82 / num39)) * (list10[num78] / num40);
                        }
                        else
                        {
                            num84 = (((num29 * Math.Abs(list2[num78])) + num30) * (num82 / num39)) * (list10[num78] / num40);
                        }
                        list3.Add(num82);
                        list11.Add(num84);
                    }
                    else if (num81 == 6)
                    {
                        if (num78 == 0)
                        {
                            num83 = this.calcCurrent_iv_moving(num58, this.PositionPlan[num78] * 1000.0, this.PositionPlan[num78] * 1000.0, list8[num78]);
                        }
                        else
                        {
                            num83 = this.calcCurrent_iv_moving(num58, this.PositionPlan[num78 - 1] * 1000.0, this.PositionPlan[num78] * 1000.0, list8[num78]);
                        }
                        // Situation 6 uses the same model as 4 and 5 but leaves out the
                        // acceleration current.
                        num82 = list7[num78] + num83;
                        if (num82 < 0.0)
                        {
                            num82 = 0.0;
                        }
                        double num85 = 0.0;
                        if (((num29 * Math.Abs(list2[num78])) + num30) > num76)
                        {
                            num85 = (num76 * (num82 / num39)) * (list10[num78] / num40);
                        }
                        else if (((num29 * Math.Abs(list2[num78])) + num30) < num77)
                        {
                            num85 = (num77 * (num82 / num39)) * (list10[num78] / num40);
                        }
                        else
                        {
                            num85 = (((num29 * Math.Abs(list2[num78])) + num30) * (num82 / num39)) * (list10[num78] / num40);
                        }
                        list3.Add(num82);
                        list11.Add(num85);
                    }
                    else if (num81 == 7)
                    {
                        num82 = num70;
                        list3.Add(num82);
                        list11.Add(this.m_Wmp1);
                    }
                    else if (num81 == 8)
                    {
                        num82 = num70;
                        list3.Add(num82);
                        list11.Add(this.m_Wmp2);
                    }
                    else if (num81 == 12)
                    {
                        // Situation 12 uses HomeReturnCurrentLimit as a percentage of the rated
                        // current.
                        num82 = (num27 / 100.0) * num39;
                        double num86 = ((num35 * num82) / num39) + num36;
                        list3.Add(num82);
                        list11.Add(num86);
                    }
                    else if (num81 == 9)
                    {
                        double num87;
                        try
                        {
                            int num88 = Convert.ToInt32(this.CycleTime_Odr.Tables[k].Rows[num78]["Step"]);
                            int num89 = Convert.ToInt32(this.m_dtblStepinfo.Select($"{enOperationSetting_Ope.Axis} = '{name}' and {enOperationSetting_Ope.Step} = '{num88}'")[0][enOperationSetting_Ope.PositionNo.ToString()]);
                            this.PushingForce = Convert.ToDouble(this.m_dtblPositionData.Select($"{enPositionSetting.Axis} = '{name}' and {enPositionSetting.PositionID} = '{num89}'")[0][enPositionSetting.PushingForce.ToString()]);
                        }
                        catch
                        {
                        }
                        // If the push-force lookup fails, the PushingForce left from an earlier
                        // step or axis is used. The wattage never goes below MIN_WATTAGE_PRESS__W.
                        num82 = (this.PushingForce / 100.0) * num39;
                        num87 = ((num35 * num82) / num39) + num36;
                        list3.Add(num82);
                        if (num87 >= num37)
                        {
                            list11.Add(num87);
                        }
                        else
                        {
                            list11.Add(num37);
                        }
                    }
                    else if (num81 == 2)
                    {
                        num82 = num68;
                        double num90 = ((num33 * num68) / num39) + num34;
                        list3.Add(num82);
                        // The stop wattage never goes below MIN_WATTAGE_STOP__W.
                        if (num90 >= num38)
                        {
                            list11.Add(num90);
                        }
                        else
                        {
                            list11.Add(num38);
                        }
                    }
                    else if (num81 == 3)
                    {
                        // Situation 3 holds against gravity, so its current is the gravity
                        // current; a negative value is kept here and made positive with Abs in the
                        // wattage.
                        num82 = list8[num78];
                        list3.Add(num82);
                        double num91 = num30;
                        if (num91 > num76)
                        {
                            num91 = num76;
                        }
                        list11.Add(num91 * Math.Abs(list8[num78]) / num39);
                    }
                    else if (num81 == 10)
                    {
                        // Situation 10 follows situation 2 under CompleteStop and follows
                        // situation 3 otherwise.
                        if (str7 == CondSetFile.enStopMode.CompleteStop.ToString())
                        {
                            num82 = num68;
                            double num92 = ((num33 * num68) / num39) + num34;
                            list3.Add(num82);
                            if (num92 >= num38)
                            {
                                list11.Add(num92);
                            }
                            else
                            {
                                list11.Add(num38);
                            }
                        }
                        else
                        {
                            num82 = list8[num78];
                            list3.Add(num82);
                            double num93 = num30;
                            if (num93 > num76)
                            {
                                num93 = num76;
                            }
                            list11.Add(num93 * Math.Abs(list8[num78]) / num39);
                        }
                    }
                    else
                    {
                        list3.Add(0.0);
                        list11.Add(0.0);
                    }
                    // list13, list14 and list12 are filled but not read later in this method.
                    list13.Add(list10[num78] / num40);
                    list14.Add(num82 / num39);
                    list12.Add((num29 * Math.Abs(list2[num78])) + num30);
                }
                for (int num94 = 0; num94 < this.Situation.Count; num94++)
                {
                    int num95 = this.Situation[num94];
                    // Dupc is 0 while the situation is 0. Otherwise it is alpha_D × current ratio
                    // × voltage ratio + beta_D, using the absolute current for gravity-hold steps.
                    if (num95 == 0)
                    {
                        double num96 = 0.0;
                        list17.Add(num96);
                    }
                    else
                    {
                        double num97;
                        if ((num95 == 3) || ((num95 == 10) && (str7 != CondSetFile.enStopMode.CompleteStop.ToString())))
                        {
                            num97 = ((num31 * (Math.Abs(list3[num94]) / num39)) * (list10[num94] / num40)) + num32;
                        }
                        else
                        {
                            num97 = ((num31 * (list3[num94] / num39)) * (list10[num94] / num40)) + num32;
                        }
                        list17.Add(num97);
                    }
                }
                int num98 = 0;
                for (int num99 = 0; num99 < this.Situation.Count; num99++)
                {
                    // After each idle step, the brake draws peak wattage for d/divT active steps
                    // and then steady wattage. For example, d = 0.1 s and divT = 0.01 s give 10
                    // peak steps.
                    if ((this.Situation[num99] > 0) && (num98 < (d / parameter.divT)))
                    {
                        list18.Add(num74);
                        num98++;
                    }
                    else if ((this.Situation[num99] > 0) && (num98 >= (d / parameter.divT)))
                    {
                        list18.Add(num73);
                    }
                    else
                    {
                        list18.Add(0.0);
                        num98 = 0;
                    }
                }
                List<double> list19 = new List<double>();
                for (int num100 = 0; num100 < this.V.Count; num100++)
                {
                    double item = ((this.V[num100] * 0.001) / parameter.P) * ((double)parameter.Nden / parameter.Nnum) * 60.0;
                    list19.Add(Math.Abs(item));
                }
                // list15 gives the boost band per step: 0 when stopped, the row count when faster
                // than the last SPD__RPM, otherwise i where row i < rpm ≤ row i+1. A speed at or
                // below the first row gives 0.
                List<int> list15 = new List<int>();
                for (int num101 = 0; num101 < list19.Count; num101++)
                {
                    if (list19[num101] == 0.0)
                    {
                        list15.Add(0);
                    }
                    else if (list19[num101] > Convert.ToDouble(this.m_dtblBoostup.Rows[this.m_dtblBoostup.Rows.Count - 1]["SPD__RPM"]))
                    {
                        list15.Add(this.m_dtblBoostup.Rows.Count);
                    }
                    else if (list19[num101] <= Convert.ToDouble(this.m_dtblBoostup.Rows[0]["SPD__RPM"]))
                    {
                        list15.Add(0);
                    }
                    else
                    {
                        for (int num102 = 0; num102 <= (this.m_dtblBoostup.Rows.Count - 2); num102++)
                        {
                            if ((list19[num101] > Convert.ToDouble(this.m_dtblBoostup.Rows[num102]["SPD__RPM"])) && (list19[num101] <= Convert.ToDouble(this.m_dtblBoostup.Rows[num102 + 1]["SPD__RPM"])))
                            {
                                list15.Add(num102);
                            }
                        }
                    }
                }
                // pwr_sw starts with 0, and each later step adds the switching peak only when the
                // boost band rises from the step before.
                list16.Add(0.0);
                if ((this.MotorType == 2) & (num18 == 1))
                {
                    for (int num103 = 0; num103 < (list15.Count - 1); num103++)
                    {
                        if (list15[num103 + 1] > list15[num103])
                        {
                            int num104 = list15[num103 + 1];
                            if (num104 == this.m_dtblBoostup.Rows.Count)
                            {
                                list16.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[this.m_dtblBoostup.Rows.Count - 1]["PEEK_PWR_SW_VOLTAGE__W"]));
                            }
                            else
                            {
                                list16.Add(Convert.ToDouble(this.m_dtblBoostup.Rows[num104]["PEEK_PWR_SW_VOLTAGE__W"]));
                            }
                        }
                        else
                        {
                            list16.Add(0.0);
                        }
                    }
                }
                else
                {
                    for (int num105 = 0; num105 < (list15.Count - 1); num105++)
                    {
                        list16.Add(0.0);
                    }
                }
                // Builds one power table per axis with one row for each time step.
                DataTable table4 = new DataTable(name);
                table4.Columns.Add("Index");
                table4.Columns.Add("Wrpm");
                table4.Columns.Add("Wtmp");
                table4.Columns.Add("Dupc");
                table4.Columns.Add("Wbrake");
                table4.Columns.Add("pwr_sw");
                table4.Columns.Add("Wbu");
                table4.Columns.Add("Wk");
                table4.Columns.Add("State");
                table4.Columns.Add("Sv");
                for (int num106 = 0; num106 < list11.Count; num106++)
                {
                    DataRow row3 = table4.NewRow();
                    row3["Index"] = num106;
                    row3["Wrpm"] = list19[num106];
                    row3["Wtmp"] = list11[num106];
                    row3["Dupc"] = list17[num106];
                    row3["Wbrake"] = list18[num106];
                    row3["pwr_sw"] = list16[num106];
                    // State is 1 for situations 4, 5, 6, 9 and 12 and 0 for all others.
                    if (this.Situation[num106] == 4)
                    {
                        row3["State"] = 1;
                    }
                    else if (this.Situation[num106] == 6)
                    {
                        row3["State"] = 1;
                    }
                    else if (this.Situation[num106] == 5)
                    {
                        row3["State"] = 1;
                    }
                    else if (this.Situation[num106] == 9)
                    {
                        row3["State"] = 1;
                    }
                    else if (this.Situation[num106] == 12)
                    {
                        row3["State"] = 1;
                    }
                    else
                    {
                        row3["State"] = 0;
                    }
                    if (this.MotorType == 0)
                    {
                        // Sv is filled only for motor type 0. It reads column 3+k of the main
                        // timing chart, so the axis order must match that chart's columns.
                        row3["Sv"] = CALF050_MainObj.m_lTimingchart[num106][3 + k];
                    }
                    table4.Rows.Add(row3);
                }
                this.Power.Tables.Add(table4);
            }
            // num107 is the longest power table and sets how many summed steps are produced.
            int num107 = 0;
            for (int num108 = 0; num108 < this.Power.Tables.Count; num108++)
            {
                if (this.Power.Tables[num108].Rows.Count > num107)
                {
                    num107 = this.Power.Tables[num108].Rows.Count;
                }
            }
            for (int num109 = 0; num109 < this.Power.Tables.Count; num109++)
            {
                string name = this.Power.Tables[num109].TableName;
                int num111 = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + name + "'")[0]["Boost"]);
                this.MotorType = Convert.ToInt32(this.m_dtblActuator.Select("Axis='" + name + "'")[0]["MotorType"]);
                double num112 = 0.0;
                for (int num113 = 0; num113 < this.Power.Tables[num109].Rows.Count; num113++)
                {
                    if ((this.MotorType == 2) & (num111 == 1))
                    {
                        // Wbu is the moving average of pwr_sw over the last 10 steps. Early steps
                        // still divide by 10, so the first step gives pwr_sw[0]/10.
                        if (num113 < 10)
                        {
                            double num114 = 0.0;
                            for (int num115 = 0; num115 <= num113; num115++)
                            {
                                num114 += Convert.ToDouble(this.Power.Tables[num109].Rows[num115]["pwr_sw"]);
                            }
                            num112 = num114 / 10.0;
                        }
                        else
                        {
                            num112 = (((((((((Convert.ToDouble(this.Power.Tables[num109].Rows[num113]["pwr_sw"]) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 1]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 2]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 3]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 4]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 5]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 6]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 7]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 8]["pwr_sw"])) + Convert.ToDouble(this.Power.Tables[num109].Rows[num113 - 9]["pwr_sw"])) / 10.0;
                        }
                    }
                    else
                    {
                        num112 = 0.0;
                    }
                    this.Power.Tables[num109].Rows[num113]["Wbu"] = num112;
                }
            }
            // When more than one axis has boost power in a step, the largest keeps its full value
            // and the others are divided by 6. For example, 60 W and 30 W become 60 W and 5 W.
            for (int num116 = 0; num116 < num107; num116++)
            {
                int num118 = 0;
                double num119 = -1.0;
                int num120 = -1;
                for (int num121 = 0; num121 < this.Power.Tables.Count; num121++)
                {
                    if ((num116 <= (this.Power.Tables[num121].Rows.Count - 1)) && (Convert.ToDouble(this.Power.Tables[num121].Rows[num116]["Wbu"]) > 0.0))
                    {
                        num118++;
                        if (num119 < Convert.ToDouble(this.Power.Tables[num121].Rows[num116]["Wbu"]))
                        {
                            num119 = Convert.ToDouble(this.Power.Tables[num121].Rows[num116]["Wbu"]);
                            num120 = num121;
                        }
                    }
                }
                if (num118 > 1)
                {
                    for (int num122 = 0; num122 < this.Power.Tables.Count; num122++)
                    {
                        if (num122 != num120)
                        {
                            this.Power.Tables[num122].Rows[num116]["Wbu"] = Convert.ToDouble(this.Power.Tables[num122].Rows[num116]["Wbu"]) / 6.0;
                        }
                    }
                }
                for (int num123 = 0; num123 < this.Power.Tables.Count; num123++)
                {
                    // Wk per axis and step is motor wattage + Dupc + brake + boost.
                    this.Power.Tables[num123].Rows[num116]["Wk"] = ((Convert.ToDouble(this.Power.Tables[num123].Rows[num116]["Wtmp"]) + Convert.ToDouble(this.Power.Tables[num123].Rows[num116]["Dupc"])) + Convert.ToDouble(this.Power.Tables[num123].Rows[num116]["Wbrake"])) + Convert.ToDouble(this.Power.Tables[num123].Rows[num116]["Wbu"]);
                }
            }
            DataTable powerSum = new DataTable();
            foreach (DataTable table5 in this.Power.Tables)
            {
                powerSum.Columns.Add(table5.TableName);
            }
            powerSum.Columns.Add("Sum");
            // Every table was padded to num14 rows, so each row index read here exists in every
            // table.
            for (int num124 = 0; num124 < num107; num124++)
            {
                double num125 = 0.0;
                double num126 = 0.0;
                DataRow row4 = powerSum.NewRow();
                for (int num127 = 0; num127 < this.Power.Tables.Count; num127++)
                {
                    num126 = Convert.ToDouble(this.Power.Tables[num127].Rows[num124]["Wk"]);
                    row4[num127] = num126;
                    num125 += num126;
                }
                row4["Sum"] = num125;
                powerSum.Rows.Add(row4);
                // Each entry of P is the total of all axes' Wk plus the fixed controller-side
                // wattage num for that step.
                this.P.Add(num125 + num);
            }
            // Passes the finished P list to the main screen.
            this.AddPowercapacityToMain();
        }
    }
}
