/*
 * Simulates, one sample at a time, how each active axis moves through its sorted operation steps,
 * and turns the result into per-axis tables. For each axis, Calculate looks up actuator, motor,
 * screw, reducer, lead and controller data, seeds the shared series for command and actual
 * position, speed and torque plus the status flags, then appends samples step by step. The step
 * types are servo on, home return, point move, pushing, wait, wait for another axis and servo off.
 * Motion steps fill the l_* lists through helpers or inline loops; these are copied into the
 * per-step v/s/t lists and then merged into the axis series, either by AddtoResult or by loops
 * written in place. JudgeMoveStat_UpDown classifies vertical motion from posture and position
 * change, and CalSituation derives acceleration states from speeds. Once an axis is finished, its
 * series become one table in CycleTime_Result and one in TimingChart, each capped at 60,000 rows.
 */
using Calculator.Thor;
using calculatorDLL.lib;
using calculatorUI.lib;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace calculatorUI.form
{
    public partial class CALF901_Loader : Form
    {
        #region Calculation of cycle time

        /// <summary>
        /// Calculation of cycle time
        /// </summary>
        private void Calculate()
        {
            // With no operation rows at all, the method returns before touching any shared list or
            // data set, so this call adds no table to CycleTime_Result or TimingChart.
            if (m_dtblStepinfo.Rows.Count == 0)
            {
                return;
            }

            // Keeps only axis rows whose Axis is not -1, so rows with -1 are left out of the whole
            // calculation. CopyToDataTable throws InvalidOperationException when Select returns no
            // rows, so at least one such axis row must exist once steps exist.
            DataTable dtblOpeSet_axis = m_dtblPattern.Select(libUI.enOperationSetting_Axis.Axis.ToString() + "<>" + -1).CopyToDataTable();

            // Reads the sampling period from the first operation-setting row and divides it by
            // 1000, the same scaling applied to positions below. A stored 1 gives divT = 0.001,
            // and every later sample count is a duration divided by divT.
            double divT = Convert.ToDouble(m_dtblOpsetting.Rows[0][libUI.enOperationSetting.SamplingPeriod.ToString()]) / 1000;

            // Set sampling time
            parameter.divT = divT;

            // tcc is 1-based. It picks row tcc - 1 of the axis table and also indexes the
            // RegenerativePower lists, which gain exactly one entry per pass.
            // RegenerativePower_TypeAxis[tcc - 1] therefore refers to the current axis only if
            // those lists were empty when this loop began.
            for (int tcc = 1; tcc <= dtblOpeSet_axis.Rows.Count; tcc++)
            {
                if (flgSupportModuleInOperationSettingAxis["CycleTime"])
                {
                    // Invoke runs setText_DispTask on the thread that owns the form's handle and
                    // waits for it to finish, so the progress text can be set while this
                    // calculation runs. The message table is indexed by the parsed language number
                    // and formatted with the 1-based axis counter.
                    Invoke(new setText_DispTaskDelegate(setText_DispTask), string.Format(libUI.CALF091.CALC_CYCLETIME[int.Parse(m_sLanguage)], tcc));
                }
                else
                {
                    // Same progress report, but with the message used when the CycleTime module
                    // flag is off; the calculation that follows does not depend on which message
                    // was shown.
                    Invoke(new setText_DispTaskDelegate(setText_DispTask), string.Format(libUI.CALF091.CALC_EXTRA_AXIS[int.Parse(m_sLanguage)], tcc));
                }

                // Check whether the axis information to be computed exists in the operation table
                bool flgCheckOperationTable = false;
                // m_iAxisinfo is a field, not a local. Every table filter below is built from it,
                // and it keeps the number of the last axis after the loop ends.
                m_iAxisinfo = Convert.ToInt32(dtblOpeSet_axis.Rows[tcc - 1][libUI.enOperationSetting_Axis.Axis.ToString()]);
                // An axis that has no step rows still gets its seed sample and both output tables,
                // but the step loop below is skipped for it.
                if (m_dtblStepinfo.Select(libUI.enOperationSetting_Ope.Axis.ToString() + "='" + m_iAxisinfo + "'").Length == 0)
                {
                    flgCheckOperationTable = true;
                }

                // Keeps the first actuator row of this axis. Its columns are read by position, not
                // by name: 4, 5, 7 and 6 here in that order, and 20, 21 and 9 for the maximum
                // stroke in point moves. The column order of m_dtblActuator must therefore stay
                // fixed.
                DataRow[] dr_actuator_t = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + "= '" + m_iAxisinfo + "'");
                calculatorUI.lib.comFuncUI.getIdShapeAct(
                    dr_actuator_t[0][4].ToString(),
                    dr_actuator_t[0][5].ToString(),
                    dr_actuator_t[0][7].ToString(),
                    dr_actuator_t[0][6].ToString());

                // Starting position
                double start;
                // PositionIndex 0 means the start position is entered directly on the axis row.
                // Any other value means the start is the position stored under PositionID in the
                // point table. Either way the value is divided by 1000, so 150 becomes 0.15.
                if (Convert.ToInt32(dtblOpeSet_axis.Select(libUI.enOperationSetting_Axis.Axis.ToString() + "='" + m_iAxisinfo + "'")[0][libUI.enOperationSetting_Axis.PositionIndex.ToString()]) == 0) // Input directly
                {
                    start = Convert.ToDouble(dtblOpeSet_axis.Select(libUI.enOperationSetting_Axis.Axis.ToString()
                                                                                             + "= '" + m_iAxisinfo + "'")[0][libUI.enOperationSetting_Axis.Position.ToString()].ToString()) / 1000;
                }
                else
                {
                    string startpos = dtblOpeSet_axis.Select(libUI.enOperationSetting_Axis.Axis.ToString()
                        + "= '" + m_iAxisinfo + "'")[0][libUI.enOperationSetting_Axis.PositionID.ToString()].ToString();

                    // PositionID is inserted without quotes, so the filter compares it as a
                    // number. If no point row matches, indexing [0] on the empty array throws
                    // IndexOutOfRangeException and the calculation stops.
                    start = Convert.ToDouble(m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString()
                                                                                                    + "='" + m_iAxisinfo + "' and "
                                                                                                    + libUI.enPositionSetting.PositionID.ToString() + " = " + startpos)[0]
                                                                                                    [libUI.enPositionSetting.Position.ToString()]) / 1000;
                }

                // Actual starting position
                double start_r = start;

                // Servo status of the selected axis
                this.ServoStatus = Convert.ToInt32(dtblOpeSet_axis.Select(libUI.enOperationSetting_Axis.Axis.ToString()
                                                                                                   + "= '" + m_iAxisinfo + "'")[0][libUI.enOperationSetting_Axis.ServoStatus.ToString()]);

                // Return to origin status of the selected axis
                int HEND_0 = Convert.ToInt32(dtblOpeSet_axis.Select(libUI.enOperationSetting_Axis.Axis.ToString()
                                                                                                  + "= '" + m_iAxisinfo + "'")[0][libUI.enOperationSetting_Axis.ReturnToOriginStatus.ToString()]);

                // Magnetic pole discrimination status of the selected axis
                int MAG_ok = Convert.ToInt32(dtblOpeSet_axis.Select(libUI.enOperationSetting_Axis.Axis.ToString()
                                                                                                  + "= '" + m_iAxisinfo + "'")[0][libUI.enOperationSetting_Axis.MagneticDicisionStatus.ToString()]);

                // Clear calculation result
                Resultclear();

                // Position when operation starts
                V.Add(0);
                // The command series V, S and T are seeded with speed 0, the start position and
                // torque 0. Later samples append to these lists and copy their last element, so
                // this seed must exist before any step runs.
                S.Add(start);
                T.Add(0);

                // The actual-response series get the same seed, so command and response begin at
                // the same point and stay index-aligned with each other for the rest of the axis.
                V_R.Add(0);
                S_R.Add(start);
                T_R.Add(0);

                // Servo status
                step.Add(0);
                // PEND 0, Situation 0 and MOVE 0 describe a stopped axis at the seed sample. SV
                // and HEND take the servo and origin status read from the axis row.
                PEND.Add(0);
                Situation.Add(0);
                MOVE.Add(0);
                SV.Add(ServoStatus);
                HEND.Add(HEND_0);

                // PEND_res starts at 1 when the servo is already on. A following wait or
                // wait-for-axis step copies the last PEND_res, so it then reports positioning as
                // complete.
                if (ServoStatus == 1)
                {
                    // Result of Pend editing
                    PEND_res.Add(1);
                }
                else
                {
                    // Result of Pend editing
                    PEND_res.Add(0);
                }

                // Loading weight of calculation result
                parameter.M = 0;

                // These four lists are emptied here explicitly. Each then gets one seed entry
                // (zero inertia, zero load, Stop and zero torque) so that they match the motion
                // series index for index.
                list_InertiaTotal_kgm2.Clear();
                list_LoadCarrier_kg.Clear();
                list_MoveStat_UpDown.Clear();
                list_TorqueCommand_Nm.Clear();

                list_InertiaTotal_kgm2.Add(0);
                list_LoadCarrier_kg.Add(parameter.M);
                // Stop is used because the seed sample has no previous position to compare with.
                list_MoveStat_UpDown.Add(ConstThor.EMoveStat_UpDown.Stop);
                list_TorqueCommand_Nm.Add(0);

                // Read model and lead
                this.IDModel = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()
                                                                        + "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.IDModel.ToString()].ToString();

                // The lead value and the detailed model ID are read as text from the same actuator
                // row. They are combined in the lead-master lookup just below.
                string Lead_t = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()
                                                                        + "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.Lead.ToString()].ToString();

                string ID_MODEL_DETALE = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()
                                                                        + "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.IDModelDetail.ToString()].ToString();

                // m_sLead_ID is the key for most later lookups in m_dtblLead, m_dtblAct_component
                // and m_dtblStroke, so it must be resolved before the step loop. LEAD is quoted
                // but ID_MODEL_DETAIL is not, so the detail ID must be numeric text for the filter
                // to parse.
                m_sLead_ID = m_dtblLead_master.Select("LEAD='" + Lead_t + "' and ID_MODEL_DETAIL=" + ID_MODEL_DETALE)[0]["ID_MODEL_DTL_LEAD"].ToString();

                // Motor_ID selects the motor row that supplies rated torque, rotor inertia, rated
                // speed and the thermal values used later in this pass.
                Motor_ID = m_dtblAct_master.Select("ID_MODEL=" + IDModel)[0]["ID_MOTOR"].ToString();

                // Rated torque is stored scaled by 1000, so 320 becomes 0.32. It is the base for
                // servo-on torque, stop torque, homing push torque and the load factor.
                parameter.TorqueR = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + Motor_ID)[0]["TRQ_RATED__0001NM"]) / 1000;

                // The RegenerativePower_* lists each gain one entry per axis, in the same order.
                // Together they form parallel per-axis columns: axis number, screw pitch, gear
                // numerator, gear denominator, actuator efficiency and axis type.
                RegenerativePower_NoAxis.Add(m_iAxisinfo.ToString());

                string POST_t = m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["ID_SCREW"].ToString();
                // The pitch stored here is left unscaled, unlike parameter.P in the step loop,
                // which divides the same column by 1000.
                double p_t = Convert.ToDouble(m_dtblScrew.Select("ID_SCREW=" + POST_t)[0]["PITCH__MM"]);
                RegenerativePower_Lead.Add(p_t);

                string Nnum_t = m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["ID_REDUCER_SPD"].ToString();
                // Both gear numbers come from the same reducer row, found through the lead's
                // ID_REDUCER_SPD, and are parsed from their text form.
                double Nnum_t2 = double.Parse(m_dtblReducer.Select("ID_REDUCER_SPD=" + Nnum_t)[0]["NUM_GEAR"].ToString());
                RegenerativePower_RatioGearNum.Add(Nnum_t2);

                double Nden_t2 = double.Parse(m_dtblReducer.Select("ID_REDUCER_SPD=" + Nnum_t)[0]["DEN_GEAR"].ToString());
                RegenerativePower_RatioGearDen.Add(Nden_t2);

                string model = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()+ "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.IDModel.ToString()].ToString();

                // p_t is reused for the efficiency, which is also kept unscaled, while parameter.e
                // later divides the same column by 100.
                p_t = Convert.ToDouble(m_dtblAct_master.Select("ID_MODEL=" + model)[0]["EFFICIENCY_ACT__PER"]);
                RegenerativePower_EfficiencyActuatorAxis.Add(p_t);

                // TYPE_MOVE 0 (linear motion) is a linear axis, and every other value a rotary one.
                if (Convert.ToInt32(m_dtblAct_master.Select("ID_MODEL=" + model)[0]["TYPE_MOVE"]) == 0) RegenerativePower_TypeAxis.Add(ConstThor.ETypeAxis.Linear);
                else RegenerativePower_TypeAxis.Add(ConstThor.ETypeAxis.Rotary);

                // Loop according to the number of steps of the calculation target
                if (flgCheckOperationTable.Equals(false))
                {
                    // Only axes that have steps are recorded here, so l_axisinfo can hold fewer
                    // entries than the number of active axes.
                    l_axisinfo.Add(m_iAxisinfo);

                    // This Select cannot come back empty: flgCheckOperationTable is false only
                    // when the same filter matched at least one row, so CopyToDataTable has rows
                    // to copy.
                    DataTable Operation_axis = m_dtblStepinfo.Select(libUI.enOperationSetting_Ope.Axis.ToString() + "='" + m_iAxisinfo + "'").CopyToDataTable();

                    // Steps within the axis may be out of order, so sort in ascending order
                    DataTable standard = Operation_axis.Clone();
                    // A column's DataType can be changed only while its table holds no data, so
                    // the change is made on the empty clone before any row is imported. ImportRow
                    // then stores each Step value as Int32.
                    standard.Columns["Step"].DataType = System.Type.GetType("System.Int32");// Step is a string, so treat it as a number
                    foreach (DataRow dataRow in Operation_axis.Rows)
                    {
                        standard.ImportRow(dataRow);
                    }
                    // AcceptChanges marks the imported rows as unchanged, and the default view
                    // sorted below then lists all of them.
                    standard.AcceptChanges();
                    DataView dataView = standard.DefaultView;
                    // Sorting on an Int32 column orders steps by number. Text order would give 1,
                    // 10, 2; this gives 1, 2, 10. ToTable copies the rows in the view's sorted
                    // order.
                    dataView.Sort = libUI.enOperationSetting_Ope.Step.ToString() + " ASC";
                    Operation_axis = dataView.ToTable();

                    // Motor type
                    this.MotorType = Convert.ToInt32(m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()
                                                                                                    + "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.MotorType.ToString()]);

                    // Number of steps in the sorted operation table
                    int Operation_axis_rows_count =
                        Operation_axis.Select(libUI.enOperationSetting_Ope.Axis.ToString()
                                            + "= '" + m_iAxisinfo + "'").Length;

                    // M starts at 0 for the axis. A point move replaces it with the point's
                    // weight, a pushing step resets it to 0, and every other step keeps what the
                    // previous step left, so a wait after a point move holds that load.
                    parameter.M = 0; // Load each step at 0

                    // tc is 1-based and reads row tc - 1 of the sorted table. Every step type
                    // appends to the same shared series, so each step begins exactly where the
                    // previous one ended.
                    for (int tc = 1; tc <= Operation_axis_rows_count; tc++)
                    {
                        // step number
                        stepinfo = Convert.ToInt32(Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.Step.ToString()]);

                        // Operation type
                        m_iActKbn = Convert.ToInt32(Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()]);

                        positionNo = Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.PositionNo.ToString()].ToString();
                        // An empty PositionNo falls back to point 1, so the point-table filters
                        // below always get a number to compare.
                        if (positionNo.Equals(""))
                        {
                            positionNo = "1";
                        }

                        // ActKbn 3 (point move) requires a point row with ActionMode 0 for this
                        // axis and point, and ActKbn 6 (pushing) requires one with ActionMode 1. A
                        // missing row throws an Exception with message ex9 out of Calculate and
                        // ends the whole calculation.
                        if (m_iActKbn == 3)
                        {
                            // The specified point data must exist for point movement
                            if (m_dtblPositionData.Select(
                                                            libUI.enPositionSetting.Axis + "='" + m_iAxisinfo + "'" + " and " +
                                                            libUI.enPositionSetting.ActionMode + " = " + "0" + " and " +
                                                            libUI.enPositionSetting.PositionID + " = " + positionNo
                                                          ).Length == 0)
                            {
                                throw new Exception("ex9");
                            }
                        }
                        else if (m_iActKbn == 6)
                        {
                            // The specified point data must exist for pushing
                            if (m_dtblPositionData.Select(
                                                            libUI.enPositionSetting.Axis + "='" + m_iAxisinfo + "'" + " and " +
                                                            libUI.enPositionSetting.ActionMode + " = " + "1" + " and " +
                                                            libUI.enPositionSetting.PositionID + " = " + positionNo
                                                          ).Length == 0)
                            {
                                throw new Exception("ex9");
                            }
                        }

                        // Distance parameters
                        double distance = 0;

                        // Point movement table
                        DataTable Position = new DataTable();
                        // Pressing time
                        double t9 = 0;

                        // Standard gravity in m/s². It converts the accelerations given in G into
                        // m/s² and appears in the gravity holding torque of wait steps.
                        parameter.g = 9.80665;

                        // Set 1st order delay time
                        parameter.TimeConstant = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString()
                                                                                           + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.PrimaryFilterTimeConstant.ToString()]) / 1000; 

                        // Every step tries to read its point row, servo on and waits included.
                        // When none matches, CopyToDataTable throws and the empty catch continues.
                        // Then distance stays 0 and Position stays an empty table. velocity, a1,
                        // a2, width and PushingForce keep whatever values an earlier step or axis
                        // set. A failure partway through leaves the fields before it updated and
                        // the rest unchanged.
                        try
                        {
                            // Read values from the point movement table
                            Position = m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString()
                                                                                       + "='" + m_iAxisinfo + "' and "
                                                                                       + libUI.enPositionSetting.PositionID.ToString() + "=" + positionNo).CopyToDataTable();

                            // Distance
                            distance = double.Parse(Position.Rows[0][libUI.enPositionSetting.Position.ToString()].ToString()) / 1000 - start;
                            // Operating speed
                            parameter.velocity = double.Parse(Position.Rows[0][libUI.enPositionSetting.Speed.ToString()].ToString()) / 1000;
                            // Acceleration
                            parameter.a1 = double.Parse(Position.Rows[0][libUI.enPositionSetting.Acceleration.ToString()].ToString()) * parameter.g;
                            // deceleration
                            parameter.a2 = double.Parse(Position.Rows[0][libUI.enPositionSetting.Deceleration.ToString()].ToString()) * parameter.g;
                            // Range
                            parameter.width = double.Parse(Position.Rows[0][libUI.enPositionSetting.Width.ToString()].ToString()) / 1000;
                            // PushingForce is set only for points in pushing mode (ActionMode 1);
                            // other points leave the earlier value in the field.
                            if (Convert.ToInt32(Position.Rows[0][libUI.enPositionSetting.ActionMode.ToString()]) == 1)
                                PushingForce = Convert.ToDouble(Position.Rows[0][libUI.enPositionSetting.PushingForce.ToString()]);
                            // t9 is stored as read, with no /1000 scaling. The pushing step later
                            // compares it with divT to decide how many samples count as pressing.
                            t9 = Convert.ToDouble(Position.Rows[0][libUI.enPositionSetting.PressingTime.ToString()]);
                        }
                        catch
                        {
                        }

                        // Positioning gain
                        parameter.Kpp = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString() 
                                                                           + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.PositionGain.ToString()]);
                        // Overwrite position gain with point move parameters
                        if (m_iActKbn == 3 || m_iActKbn == 6) if (m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + "='" + m_iAxisinfo + "'").Length != 0) parameter.Kpp = Convert.ToDouble(m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + "='" + m_iAxisinfo + "' and " + libUI.enPositionSetting.PositionID.ToString() + "=" + positionNo)[0][libUI.enPositionSetting.PositionGain.ToString()]);

                        // Feed forward gain
                        parameter.Kpf = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString()
                                                                           + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.PositionFeedForwardGain.ToString()])/ 100;
                        // Overwrite feed forward gain with point move parameters
                        if (m_iActKbn == 3 || m_iActKbn == 6) if (m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + "='" + m_iAxisinfo + "'").Length != 0) parameter.Kpf = Convert.ToDouble(m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + "='" + m_iAxisinfo + "' and " + libUI.enPositionSetting.PositionID.ToString() + "=" + positionNo)[0][libUI.enPositionSetting.FFGain.ToString()]) / 100;

                        // Re-check service conditions
                        if (m_iActKbn.Equals(2))
                        {
                            // A home return step gets 0.001 here, but its own branch replaces
                            // width with the lead's DEF_INP value before any homing loop reads it.
                            parameter.width = 0.001;
                        }
                        // If there is no setting value, correct it in advance
                        if (parameter.width == 0)
                        {
                            // With width 0, a loop that runs while the absolute position exceeds
                            // width could end only at exactly 0. Raising it to 0.00001 gives a
                            // small non-zero band.
                            parameter.width = 0.00001;
                        }

                        // distance is the signed target minus the current command start. With
                        // start 0.15, a target of 200 gives 0.2 - 0.15 = 0.05, and a target of 100
                        // gives -0.05. parameter.distance keeps only the magnitude, and the sign
                        // is applied later by AddtoResult.
                        parameter.distance = Math.Abs(distance);
                        // The S-shape ratio is stored as a percentage, so 50 becomes 0.5.
                        parameter.SCRV = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString()
                                                                           + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.SShapeMotionRatio.ToString()]) / 100;

                        // t10 is the servo-on delay divided by 1000. It sets the length of the
                        // first servo-on section as t10 / divT samples.
                        double t10 = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString() 
                                                                        + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.ServoOnDelayTimeAdjustment.ToString()]) / 1000;
                        // t21 is the amplifier power class of the lead. Together with the
                        // operation method t22 it selects the pole-detection row below.
                        int t21 = Convert.ToInt32(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["ID_CNST_CALC_CAPA_AMP"]);
                        int t22 = Convert.ToInt32(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString() +
                                                                                                    "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.OperationMethod.ToString()]);
                        // Operation method 0 has no pole-detection phase: both halves last zero
                        // time, carry zero torque and draw zero power. Any other value is looked
                        // up together with t21. Times there are scaled by 0.001, and current rates
                        // are percentages of rated torque, so 150 % of 0.32 N·m gives 0.48 N·m.
                        if (t22 == 0)// When the operation method is "Normal"
                        {
                            ServoOnFirst = 0;
                            ServoOnAfter = 0;
                            ServoTorFirst = 0;
                            ServoTorAfter = 0;
                            m_Wmp1 = 0;
                            m_Wmp2 = 0;
                        }
                        else// Action method is "change"
                        {
                            // Each of the six values repeats the same filter. The table must hold
                            // a row for this amplifier class and method, or [0] throws on the
                            // empty result.
                            ServoOnFirst = Convert.ToDouble(m_dtblPwr_Pole_Finaly.Select("ID_CALC_AMP_PWR=" + t21
                                                                                    + " and ID_TYPE_POLE_FINALY=" + t22)[0]["TIME_REQUIRED_FIRST_HALF__MSEC"]) * 0.001;
                            ServoOnAfter = Convert.ToDouble(m_dtblPwr_Pole_Finaly.Select("ID_CALC_AMP_PWR=" + t21
                                                                                    + " and ID_TYPE_POLE_FINALY=" + t22)[0]["TIME_REQUIRED_LATTER_HALF__MSEC"]) * 0.001;
                            ServoTorFirst = Convert.ToDouble(m_dtblPwr_Pole_Finaly.Select("ID_CALC_AMP_PWR=" + t21
                                                                                    + " and ID_TYPE_POLE_FINALY=" + t22)[0]["RATE_CUR_FIRST_HALF__PER"]) / 100 * parameter.TorqueR;
                            ServoTorAfter = Convert.ToDouble(m_dtblPwr_Pole_Finaly.Select("ID_CALC_AMP_PWR=" + t21
                                                                                    + " and ID_TYPE_POLE_FINALY=" + t22)[0]["RATE_CUR_LATTER_HALF__PER"]) / 100 * parameter.TorqueR;
                            m_Wmp1 = Convert.ToDouble(m_dtblPwr_Pole_Finaly.Select("ID_CALC_AMP_PWR=" + t21
                                                                                    + " and ID_TYPE_POLE_FINALY=" + t22)[0]["PWR_CONS_FIRST_HALF__W"]);
                            m_Wmp2 = Convert.ToDouble(m_dtblPwr_Pole_Finaly.Select("ID_CALC_AMP_PWR=" + t21
                                                                                    + " and ID_TYPE_POLE_FINALY=" + t22)[0]["PWR_CONS_LATTER_HALF__W"]);

                        }
                        // t12 is the maximum current rate at stop, as a percentage. In the
                        // servo-on step it becomes the holding torque t14.
                        double t12 = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["MAX_CUR_RATE_STOP__PER"]);
                        // StopMode is compared as text with the enum name CompleteStop. Any other
                        // value counts as holding (LOCK) in servo-on, wait and wait-for-axis
                        // steps.
                        string stop_state = m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString() 
                                                    + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.StopMode.ToString()].ToString();

                        // Posture: 0 is horizontal, 1 vertical with upward orientation, 2 vertical
                        // with downward orientation. It is read by JudgeMoveStat_UpDown and by the
                        // gravity torque in wait steps.
                        parameter.state = Convert.ToInt32(m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()
                                                                    + "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.Postural.ToString()]);


                        // Set variables
                        string POST = m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["ID_SCREW"].ToString();
                        // Pitch is converted from millimetres to metres and efficiency from
                        // percent to a fraction: PITCH__MM 10 gives P = 0.01, and 80 gives e =
                        // 0.8. With the gear ratio, they turn a linear force into motor torque in
                        // the gravity formula of wait steps.
                        parameter.P = Convert.ToDouble(m_dtblScrew.Select("ID_SCREW=" + POST)[0]["PITCH__MM"]) / 1000;
                        parameter.e = Convert.ToDouble(m_dtblAct_master.Select("ID_MODEL=" + IDModel)[0]["EFFICIENCY_ACT__PER"]) / 100;
                        string Reducer_ID = m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["ID_REDUCER_SPD"].ToString();
                        // The gear numbers are stored as ints here. The gravity formulas cast Nnum
                        // to double before dividing, so a 1:2 ratio gives 0.5 instead of the 0
                        // that integer division would give.
                        parameter.Nnum = Convert.ToInt32(m_dtblReducer.Select("ID_REDUCER_SPD=" + Reducer_ID)[0]["NUM_GEAR"]);
                        parameter.Nden = Convert.ToInt32(m_dtblReducer.Select("ID_REDUCER_SPD=" + Reducer_ID)[0]["DEN_GEAR"]);
                        // Friction columns carry their scale in the name: 1Em6 is multiplied by
                        // 0.000001 and 1Em9 by 0.000000001.
                        parameter.TorD = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["TRQ_FRICTION_DYNAMIC__1Em6NM"]) * 0.000001;
                        parameter.B = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["TRQ_FRICTION_VISCOUS__1Em9NMS"]) * 0.000000001;


                        // Actuator model
                        model = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() 
                                                                                + "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
                        // type holds TYPE_MOVE as text and reaches calEquivalentInertia through
                        // parameter.Type.
                        type = m_dtblAct_master.Select("ID_MODEL=" + model)[0]["TYPE_MOVE"].ToString(); 
                        parameter.Type = type;

                        // Rotor inertia, fixed inertia, slider mass, screw diameter and screw
                        // length are inputs of calEquivalentInertia, together with the stroke
                        // values read below.
                        parameter.Jm = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + Motor_ID)[0]["INRTIA_ROTER__1Em9KGM2"]) * 0.000000001;
                        parameter.Jfix = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["INRTIA_CONST__1Em9KGM2"]) * 0.000000001;
                        parameter.Mslider = Convert.ToDouble(m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["WEIGHT_SLIDER__01KG"]) / 10;
                        parameter.Bd = Convert.ToDouble(m_dtblScrew.Select("ID_SCREW=" + POST)[0]["DIAMETER_SCREW__01MM"]) / 1000;
                        parameter.l = Convert.ToDouble(m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["EX_LENGTH_SCREW__MM"]) / 1000;


                        // Stroke correction
                        parameter.Correct_stroke = Convert.ToDouble(m_dtblStroke.Select("ID_MODEL_DTL_LEAD='" + m_sLead_ID + "'")[0]["CORRECT_STROKE_EFCT__MM"]) * 0.001;
                        // The stroke correction, the weight-per-stroke rate and the axis stroke
                        // (scaled by 0.001 like the other lengths) are the last stroke-related
                        // inputs of calEquivalentInertia.
                        parameter.Kstroke = Convert.ToDouble(m_dtblStroke.Select("ID_MODEL_DTL_LEAD='" + m_sLead_ID + "'")[0]["RATE_WEIGHT_DPND_STROKE__0001KGpMM"]);
                        parameter.Ystroke = Convert.ToDouble(m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()
                                                                                    + "= '" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.Stroke.ToString()]) * 0.001;


                        double Istop = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString()
                                                       + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.StopCurrentLimit.ToString()]);

                        parameter.RateCurweakfield = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["RATE_CUR_FIELD_WEAKENING__PERpRPM"]) / 100;
                        parameter.SpdStartweakfield = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["SPD_START_FIELD_WEAKENING__RPM"]);
                        // Rated speed is stored in units of 0.001 rad/s. Dividing by 1000 and by
                        // 2π, then multiplying by 60, gives rpm: 314159 becomes 314.159 rad/s,
                        // about 3000 rpm.
                        parameter.Spdrated = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + Motor_ID)[0]["RATED_SPEED__0001RADps"]) / 1000 / (2 * Math.PI) * 60;
                        parameter.Ratetmpspd = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["SLOPE_TMP_PRPTNL_VEL__KpRPM"]);
                        // The maximum temperature is divided by 10, as are the rated temperature
                        // and the rated load level further down.
                        parameter.Tempmax = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + Motor_ID)[0]["MAX_TMP__K"]) / 10;
                        // Sampling time
                        parameter.ts = divT; // choose the same standard as acceleration and deceleration control
                        // The thermal time constant is divided by 100 before it is stored.
                        parameter.Tth = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + Motor_ID)[0]["TAU_TMP__SEC"]) / 100;
                        parameter.Tf = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + Motor_ID)[0]["RATED_TMP__K"]) / 10;

                        // Actuator rating load
                        parameter.Tc = Convert.ToDouble(m_dtblAct_master.Select("ID_MODEL=" + model)[0]["RATED_LOADLEVEL_ADJUST__K"]) / 10;

                        // Homing values for this lead: Vhome is the home return speed, Vset the
                        // creep speed, a_c the homing acceleration (G times g), len_c the offset
                        // distance beyond the origin and distance_c the creep distance. All
                        // lengths and speeds are scaled by 0.001.
                        double Vhome = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["VEL_HOME_MMpS"]) * 0.001;
                        double Vset = Convert.ToDouble(m_dtblStroke.Select("ID_MODEL_DTL_LEAD='" + m_sLead_ID + "'")[0]["VEL_CREEP_MMpS"]) * 0.001;
                        double a_c = Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["ACC_HOME__G"]) * parameter.g;
                        double len_c = Math.Abs(Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["MOVE_OFFSET_ORG__MM"]) * 0.001);
                        double Ihomeing = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString()
                                                                                                    + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.HomeReturnCurrentLimit.ToString()]);
                        // stop_c is the dwell time against the mechanical end when pushing during
                        // home return. It becomes (int)(stop_c / divT) samples, about 500 when
                        // divT is 0.001.
                        double stop_c = 0.5;
                        // d_approach_new is where the travel-type home return stops driving toward
                        // the origin: the offset beyond the origin plus the braking distance
                        // Vhome²/(2·a_c). With Vhome 0.02 m/s, a_c 0.98 m/s² and len_c 0.005 m it
                        // is -0.005 + 0.000204 = -0.004796.
                        double d_approach_new = -len_c + Math.Pow(Vhome, 2) / 2 / a_c;
                        double distance_c = Math.Abs(Convert.ToDouble(m_dtblLead.Select("ID_MODEL_DTL_LEAD=" + m_sLead_ID)[0]["DISTANCE_ME_CREEP__MM"]) * 0.001);

                        // Jeqvu is computed once from the load in force before the step. The
                        // per-sample loops recompute it with the current M, and AddtoResult
                        // computes it once per merged step.
                        double Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                        parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);

                        // Servo ON
                        if (Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()].ToString().Equals(Convert.ToString(0)))
                        {
                            // The delay and pole-detection sections run only when the servo was
                            // off. If it is already on, only the single holding sample further
                            // down is added.
                            if (ServoStatus == 0)
                            {
                                // 0-0.1 section:
                                int M0 = (int)(t10 / divT);
                                // Section 0.1 to 1.0:
                                int M1 = (int)(ServoOnFirst / divT);
                                // Section 1.0-2.0:
                                int M2 = (int)(ServoOnAfter / divT);

                                // Section 0-0.1
                                for (int M0_c = 1; M0_c <= M0; M0_c++)
                                {
                                    // Section 0-0.1 lasts M0 = (int)(t10 / divT) samples of zero
                                    // torque at the last position. Casting truncates, so a
                                    // quotient of 50.9 gives 50 samples.
                                    step.Add(stepinfo);
                                    PEND.Add(0);
                                    V.Add(0);                               // Speed command
                                    S.Add(S[S.Count - 1]);                  // Position command
                                    T.Add(0);                               // Torque command
                                    V_R.Add(0);                             // Moving speed
                                    S_R.Add(S_R[S_R.Count - 1]);             // Actual Location
                                    T_R.Add(0);                             // Actual torque
                                    Situation.Add(0);                       // No movement
                                    PEND_res.Add(0);
                                    MOVE.Add(0);
                                    SV.Add(0);
                                    HEND.Add(HEND_0);

                                    // Inertia is recomputed every sample with the current M. M
                                    // does not change during servo on, so every sample here gets
                                    // the same value.
                                    Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                        parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M); // Mass update at operation time
                                    list_InertiaTotal_kgm2.Add(Jeqvu);
                                    list_LoadCarrier_kg.Add(parameter.M);
                                    // Positions 0 and 0 are equal, so this always records Stop,
                                    // matching a held position.
                                    list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, 0, 0));// Position unchanged
                                    list_TorqueCommand_Nm.Add(0);
                                }

                                // 0.1-1.0 section:
                                // If the magnetic pole has not been detected yet
                                if (MAG_ok == 0)
                                {
                                    // Section 0.1 to 1.0
                                    for (int M1_c = 1; M1_c <= M1; M1_c++)
                                    {
                                        // The first half of pole detection holds ServoTorFirst in
                                        // both command and actual torque for M1 samples, each
                                        // marked with Situation 7.
                                        step.Add(stepinfo);
                                        PEND.Add(0);
                                        V.Add(0);                               // Speed command
                                        S.Add(S[S.Count - 1]);                  // Position command
                                        T.Add(ServoTorFirst);                   // Torque command
                                        V_R.Add(0);                             // Moving speed
                                        S_R.Add(S_R[S_R.Count - 1]);             // Actual Location
                                        T_R.Add(ServoTorFirst);                 // Actual torque
                                        Situation.Add(7);                       // Magnetic pole detection
                                        PEND_res.Add(0);
                                        MOVE.Add(0);
                                        SV.Add(0);
                                        HEND.Add(HEND_0);

                                        Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                            parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M); // Mass update at operation time
                                        list_InertiaTotal_kgm2.Add(Jeqvu);
                                        list_LoadCarrier_kg.Add(parameter.M);
                                        list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, 0, 0));// Position unchanged
                                        list_TorqueCommand_Nm.Add(0);
                                    }

                                    // Section 1.0-2.0
                                    for (int M2_c = 1; M2_c < M2; M2_c++)
                                    {
                                        // The second-half loop stops before M2, so it adds M2 - 1
                                        // samples of ServoTorAfter marked with Situation 8; M2 =
                                        // 100 gives 99 samples.
                                        step.Add(stepinfo);
                                        PEND.Add(0);
                                        V.Add(0);                   // Speed command
                                        S.Add(S[S.Count - 1]);      // Position command
                                        T.Add(ServoTorAfter);       // Torque command
                                        V_R.Add(0);                 // Moving speed
                                        S_R.Add(S_R[S_R.Count - 1]);    // Actual Location
                                        T_R.Add(ServoTorAfter);     // Actual torque
                                        Situation.Add(8);           // End of magnetic pole detection
                                        PEND_res.Add(0);
                                        MOVE.Add(0);
                                        SV.Add(0);
                                        HEND.Add(HEND_0);

                                        Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                            parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M); // Mass update at operation time
                                        list_InertiaTotal_kgm2.Add(Jeqvu);
                                        list_LoadCarrier_kg.Add(parameter.M);
                                        list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, 0, 0));// Position unchanged
                                        list_TorqueCommand_Nm.Add(0);
                                    }

                                    // MAG_ok is local to this axis pass. A later servo-on step on
                                    // the same axis skips detection but still adds the delay
                                    // section, and the next axis reads its own status again.
                                    MAG_ok = 1;
                                }

                                // Servo is on
                                ServoStatus = 1;

                                // Estimated target time
                                Time = M0 + M1 + M2;
                            }


                            // Section 2.0-pend
                            double t14 = parameter.TorqueR * t12 / 100;   // stop torque * stop current control rate

                            // After detection, or when the servo was already on, one sample holds
                            // the position with stop torque t14 = TorqueR × t12 / 100; 0.32 N·m at
                            // 50 % gives 0.16 N·m.
                            ServoStatus = 1;

                            // Position command
                            S.Add(S[S.Count - 1]);// Same value as before start
                            S_R.Add(S_R[S_R.Count - 1]);// Same value as before start

                            V.Add(0);       // Speed command
                            V_R.Add(0);     // Moving speed

                            // Torque command
                            T.Add(t14);
                            T_R.Add(t14);

                            // Other results to be recorded
                            PEND_res.Add(1);
                            MOVE.Add(0);
                            SV.Add(1);
                            HEND.Add(HEND_0);

                            // PEND is a separate list from PEND_res, which is the one the output
                            // tables read. Both get 1 on this holding sample.
                            step.Add(stepinfo);
                            PEND.Add(1);

                            // CompleteStop records Situation 2 and any other stop mode records 3.
                            // Wait and wait-for-axis steps use the same split.
                            if (stop_state == libUI.CondSetFile.enStopMode.CompleteStop.ToString())
                            {
                                // NOP
                                Situation.Add(2);
                            }
                            else
                            {
                                // LOCK
                                Situation.Add(3);
                            }

                            Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                            parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M); // Mass update at operation time
                            list_InertiaTotal_kgm2.Add(Jeqvu);
                            list_LoadCarrier_kg.Add(parameter.M);
                            list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, 0, 0));// Position unchanged
                            // The torque command column stays 0 for every servo-on sample, even
                            // though T and T_R carry the holding torque.
                            list_TorqueCommand_Nm.Add(0);
                        }

                        // Home return
                        if (Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()].ToString().Equals(Convert.ToString(2)))
                        {
                            // HomeType 0 selects pushing-type and 1 travel-type home return, and
                            // Creep 1 adds a creep phase. These two values choose one of the four
                            // branches below.
                            int _startType = Convert.ToInt32(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString() 
                                                                            + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.HomeType.ToString()]);
                            int _if = Convert.ToInt32(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString()
                                                                            + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.Creep.ToString()]);


                            // If the start is already below distance_c - len_c, the creep loop
                            // would end at once, so creep is turned off. With distance_c 0.03,
                            // len_c 0.005 and start 0.02 < 0.025, _if becomes 0. On bools, &
                            // evaluates both sides but gives the same result as &&.
                            if (_if == 1 & start < (distance_c - len_c)) // A creep does not effectively encounter a mechanical origin
                            {
                                _if = 0;
                            }

                            // Signed distance handed to Press, from the start back to the offset
                            // beyond the origin. Start 0.1 and len_c 0.005 give -0.105.
                            double s_new_t_zengjia2 = -(start + len_c);

                            // Home return uses the lead's default in-position width, scaled by
                            // 0.001, in place of the point width. Every homing loop that runs
                            // until the position is within width uses this value.
                            parameter.width = Convert.ToDouble(m_dtblView_Get_Tbl_Lead.Select("ID_MODEL_DTL_LEAD='" + m_sLead_ID + "'")[0]["DEF_INP"]) * 0.001;
                            StepResultClear();

                            // Pushing without creep: Press receives Vhome, a_c, the signed
                            // distance, the homing current limit and the dwell time. What it
                            // leaves in the l_* lists is copied with every sign flipped, then
                            // followed by an approach profile from Cal_Approach.
                            if (_startType == 0 & _if == 0)// Pushing type home return
                            {
                                // Speed calculation
                                Press(Vhome, a_c, s_new_t_zengjia2, Ihomeing, stop_c, 0);

                                // affix
                                for (int Home_Return = 0; Home_Return < l_v.Count; Home_Return++)
                                {
                                    // Every value is negated, so a profile in the positive
                                    // direction becomes motion toward smaller positions. Positions
                                    // stay relative to the step start, which is added when merging
                                    // into S.
                                    v.Add(-l_v[Home_Return]);
                                    s.Add(-l_s[Home_Return]);
                                    t.Add(-l_t[Home_Return]);
                                    v_r.Add(-l_v_r[Home_Return]);
                                    s_r.Add(-l_s_r[Home_Return]);
                                    t_r.Add(-l_t_r[Home_Return]);
                                }

                                // These are where the negated command and response ended. The
                                // approach profile starts from 0, so its positions are shifted by
                                // these amounts.
                                double s_Y_ADD = s[s.Count - 1];
                                double s_r_Y_ADD = s_r[s.Count - 1];
                                // Ball screw to origin (approach)
                                parameter.velocity = Vhome / 4;
                                parameter.a1 = a_c;
                                parameter.a2 = a_c;
                                // The approach runs at a quarter of the home speed, with the
                                // homing acceleration for both ramps. Its profile is appended from
                                // index 1, because index 0 repeats the end of the segment before
                                // it.
                                Cal_Approach(0, 0, len_c, 0);

                                // affix
                                for (int Home_Return = 1; Home_Return < l_v.Count; Home_Return++)
                                {
                                    v.Add(l_v[Home_Return]);
                                    s.Add(s_Y_ADD + l_s[Home_Return]);
                                    t.Add(l_t[Home_Return]);
                                    v_r.Add(l_v_r[Home_Return]);
                                    s_r.Add(s_r_Y_ADD + l_s_r[Home_Return]);
                                    t_r.Add(l_t_r[Home_Return]);
                                }
                                // affix
                                for (int Home_Return = 1; Home_Return < v.Count; Home_Return++)
                                {
                                    // Merging starts at index 1 because v[0] duplicates the last
                                    // sample already in V. start is added here to turn the
                                    // relative positions into absolute ones.
                                    V.Add(v[Home_Return]);
                                    S.Add(start + s[Home_Return]);
                                    T.Add(t[Home_Return]);
                                    V_R.Add(v_r[Home_Return]);
                                    S_R.Add(start + s_r[Home_Return]);
                                    T_R.Add(t_r[Home_Return]);

                                    step.Add(stepinfo);
                                    Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                        parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                                    list_InertiaTotal_kgm2.Add(Jeqvu);
                                    list_LoadCarrier_kg.Add(parameter.M);
                                    // The up/down state is judged from the two newest actual
                                    // positions, the sample just added and the one before it.
                                    list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]));
                                    // Speeds are multiplied by 1000 before CalculateTorque_Nm,
                                    // returning them to the scale they were read in. The mass
                                    // passed is load plus slider, and
                                    // RegenerativePower_TypeAxis[tcc - 1] gives linear or rotary
                                    // for this axis.
                                    list_TorqueCommand_Nm.Add(normalThor.CalculateTorque_Nm(V_R[S_R.Count - 2] * 1000, V_R[S_R.Count - 1] * 1000,
                                                                parameter.M + parameter.Mslider,
                                                                parameter.P,
                                                                (double)parameter.Nnum,
                                                                (double)parameter.Nden,
                                                                Jeqvu,
                                                                parameter.B,
                                                                parameter.TorD,
                                                                RegenerativePower_TypeAxis[tcc - 1],
                                                                JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]),
                                                                parameter.ts));
                                }

                            }
                            else if ( _startType == 1 & _if == 0)// Travel type home return
                            {
                                // Travel-type homing is simulated in place, in absolute
                                // coordinates from start toward the origin at 0. Each sample
                                // integrates the command speed, and the actual position follows
                                // through the position-loop filter.
                                parameter.velocity = Vhome;
                                parameter.a1 = a_c;
                                parameter.a2 = a_c;

                                // v_new_t22 is the reverse approach speed: a quarter of Vhome and
                                // positive, so the axis comes back up to the origin after passing
                                // it.
                                double v_new_t22 = Vhome / 4;

                                // Position loop coefficients
                                double Kpp_t30 = (2 - divT * parameter.Kpp) / (2 + divT * parameter.Kpp);

                                // Together with Kpp_t30 and Kpfp_t32, this coefficient is the
                                // bilinear (Tustin) discretization of ds_r/dt = Kpp(s - s_r) +
                                // Kpf·ds/dt, giving s_r[n] = Kpp_t30·s_r[n-1] + Kpf_t31·s[n] +
                                // Kpfp_t32·s[n-1]. The three coefficients sum to 1, so a held
                                // command is reached with no offset. With divT 0.001, Kpp 30 and
                                // Kpf 0 they are 0.97044, 0.01478 and 0.01478.
                                double Kpf_t31 = (2 * parameter.Kpf + divT * parameter.Kpp) / (2 + divT * parameter.Kpp);

                                double Kpfp_t32 = (divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + divT * parameter.Kpp);

                                double v_tmp = 0;

                                double t_start = start;

                                double t_new = 0;         // Temporary speed

                                double s_new_II = start;

                                // divN3 is the index of the sample being added. The filter reads
                                // l_s_r[divN3 - 1] as the previous actual position and l_s[divN3]
                                // as the command just appended, so each loop must append the
                                // command before running the filter line.
                                int divN3 = 1;

                                BasisResultClear();

                                // The seed holds speed 0 and position start for both command and
                                // response. The filter reads it as the previous sample when divN3
                                // is 1.
                                l_v.Add(0);
                                l_s.Add(t_start);
                                l_v_r.Add(0);
                                l_s_r.Add(s_new_II);

                                // Continue until the position falls below the approach distance
                                while (s_new_II > d_approach_new)
                                {
                                    // Speed ramps toward -Vhome by a_c·divT per sample, and the
                                    // clamp sets exactly -Vhome once it overshoots. With a_c 0.98
                                    // and divT 0.001 each step is 0.00098 m/s, so a Vhome of 0.02
                                    // is reached on the 21st sample.
                                    if (Math.Abs(v_tmp) < Vhome)
                                    {
                                        v_tmp -= a_c * divT;
                                    }

                                    // Limit to the home return speed
                                    if (Math.Abs(v_tmp) > Vhome)
                                    {
                                        v_tmp = -Vhome;
                                    }

                                    // After the clamp, |v_tmp| is either below Vhome or equal to
                                    // it, so each sample of this loop adds exactly one Situation
                                    // entry.
                                    if (Math.Abs(v_tmp) < Vhome)
                                    {
                                        Situation.Add(4);   // Acceleration
                                    }
                                    else if (Math.Abs(v_tmp) == Vhome)
                                    {
                                        Situation.Add(6);   // Constant speed
                                    }

                                    // Update speed and position from speed command
                                    t_start += v_tmp * divT;
                                    // The command position is the running sum of v_tmp·divT from
                                    // start. The loop ends when the actual position, not the
                                    // command, passes d_approach_new.
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    // Actual speed is the backward difference of actual positions:
                                    // -0.00002 m over 0.001 s gives -0.02 m/s.
                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                // Decelerate to reach the reverse approach speed
                                while (v_tmp < v_new_t22)
                                {
                                    // Speed rises by a_c·divT per sample, from -Vhome through 0 up
                                    // to +v_new_t22. The axis therefore slows down, reverses and
                                    // heads back toward the origin. The clamp makes the loop end
                                    // at exactly v_new_t22.
                                    if (v_tmp < v_new_t22)
                                    {
                                        v_tmp = v_tmp + a_c * divT;
                                    }

                                    if (v_tmp > v_new_t22)
                                    {
                                        v_tmp = v_new_t22;
                                    }

                                    if (v_tmp < 0)
                                    {
                                        Situation.Add(5);   // Deceleration
                                    }
                                    else if (v_tmp > 0)
                                    {
                                        Situation.Add(4);   // Acceleration
                                    }

                                    t_start += v_tmp * divT;

                                    //Save calculation result
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);
                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);


                                    divN3++;
                                }

                                // Continue until the position is within the in-position width of the origin
                                while (Math.Abs(s_new_II) > parameter.width)
                                {
                                    // Once the command is within the braking distance of the
                                    // reverse speed, (v_new_t22)²/(2·a_c), about 0.0000128 m for
                                    // Vhome 0.02 and a_c 0.98, the speed ramps down. If it would
                                    // go negative, both speed and command snap to 0, placing the
                                    // command exactly on the origin. Otherwise the command keeps
                                    // moving at its current speed.
                                    if (Math.Abs(t_start) < Math.Pow(v_new_t22, 2) / a_c / 2)// In the case of deceleration
                                    {
                                        if (v_tmp > 0)
                                        {
                                            v_tmp = v_tmp - a_c * divT;
                                            t_start = t_start + v_tmp * divT;

                                            if (v_tmp < 0)
                                            {
                                                v_tmp = 0;
                                                t_start = 0;
                                            }
                                        }
                                        else if (v_tmp < 0)
                                        {
                                            v_tmp = 0;
                                            t_start = 0;
                                        }
                                    }
                                    else
                                    {
                                        t_start = t_start + v_tmp * divT;
                                    }

                                    // Situation records 6 at the reverse speed, 5 while slowing,
                                    // and 10 once the command speed has reached 0.
                                    if (v_tmp == v_new_t22)
                                    {
                                        Situation.Add(6);   // Constant speed
                                    }
                                    else if (v_tmp < v_new_t22)
                                    {
                                        if (v_tmp > 0)
                                        {
                                            Situation.Add(5);   // Deceleration
                                        }
                                        else
                                        {
                                            Situation.Add(10);  // Cessation
                                        }

                                    }

                                    // Update speed and position from speed command
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                //**Torque command calculation***
                                l_t = Torque.calTor(l_v);
                                // Torque.calTor builds the command and actual torque lists from
                                // the speed lists, and its results replace l_t and l_t_r.
                                l_t_r = Torque.calTor(l_v_r);

                                for (int Home_Return = 0; Home_Return < l_v.Count; Home_Return++)
                                {
                                    v.Add(l_v[Home_Return]);
                                    s.Add(l_s[Home_Return]);
                                    t.Add(l_t[Home_Return]);
                                    v_r.Add(l_v_r[Home_Return]);
                                    s_r.Add(l_s_r[Home_Return]);
                                    t_r.Add(l_t_r[Home_Return]);
                                }

                                // Merging skips index 0, the duplicate of the last axis sample.
                                // Positions here are already absolute, so nothing is added to
                                // them.
                                for (int Home_Return = 1; Home_Return < v.Count; Home_Return++)
                                {
                                    V.Add(v[Home_Return]);
                                    S.Add(s[Home_Return]);
                                    T.Add(t[Home_Return]);
                                    V_R.Add(v_r[Home_Return]);
                                    S_R.Add(s_r[Home_Return]);
                                    T_R.Add(t_r[Home_Return]);

                                    step.Add(stepinfo);

                                    Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                            parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                                    list_InertiaTotal_kgm2.Add(Jeqvu);
                                    list_LoadCarrier_kg.Add(parameter.M);
                                    list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]));
                                    list_TorqueCommand_Nm.Add(normalThor.CalculateTorque_Nm(V_R[S_R.Count - 2] * 1000, V_R[S_R.Count - 1] * 1000,
                                                                parameter.M + parameter.Mslider,
                                                                parameter.P,
                                                                (double)parameter.Nnum,
                                                                (double)parameter.Nden,
                                                                Jeqvu,
                                                                parameter.B,
                                                                parameter.TorD,
                                                                RegenerativePower_TypeAxis[tcc - 1],
                                                                JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]),
                                                                parameter.ts));
                                }

                            }
                            else if (_startType == 0 & _if == 1)// Pushing type home return with creep
                            {
                                // Pushing with creep is also simulated in place with the same
                                // position-loop filter. It drives into the mechanical end, holds
                                // there for the dwell, then approaches back out by len_c.
                                BasisResultClear();

                                // Position loop coefficients
                                double Kpp_t30 = (2 - divT * parameter.Kpp) / (2 + divT * parameter.Kpp);

                                double Kpf_t31 = (2 * parameter.Kpf + divT * parameter.Kpp) / (2 + divT * parameter.Kpp);

                                double Kpfp_t32 = (divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + divT * parameter.Kpp);

                                int divN3 = 1;
                                double v_tmp = 0;
                                double t_start = start;
                                double t_new = 0;         // Temporary speed
                                double s_new_II = start;

                                l_v.Add(v_tmp);
                                l_s.Add(t_start);
                                l_v_r.Add(t_new);
                                l_s_r.Add(s_new_II);

                                // Move at creep speed until the creep distance is reached
                                while (s_new_II > (distance_c - len_c))
                                {
                                    // Speed is recomputed from the sample count as
                                    // -a_c·divN3·divT, a ramp from the start of the step, and
                                    // clamped to -Vset. With a_c 0.98 and divT 0.001, a creep
                                    // speed of 0.01 m/s is reached on the 11th sample.
                                    v_tmp = -a_c * divN3 * divT;

                                    if (Math.Abs(v_tmp) > Vset)
                                    {
                                        v_tmp = -Vset;
                                        Situation.Add(6);   // Constant speed
                                    }
                                    else
                                    {
                                        Situation.Add(4);   // Acceleration
                                    }

                                    // Update speed and position from speed command
                                    t_start += v_tmp * divT;
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                // Change to the home return speed
                                while (Math.Abs(v_tmp) > Vhome)
                                {
                                    // The magnitude falls by a_c·divT per sample until it drops
                                    // below Vhome, then is set to exactly -Vhome. If the creep
                                    // speed is not above Vhome this loop is skipped, and the next
                                    // loop switches to -Vhome within one sample.
                                    v_tmp = v_tmp + a_c * divT;
                                    if (Math.Abs(v_tmp) < Vhome)
                                    {
                                        v_tmp = -Vhome;
                                        Situation.Add(6);   // Constant speed
                                    }
                                    else
                                    {
                                        Situation.Add(5);   // Deceleration
                                    }

                                    t_start += v_tmp * divT;

                                    //Save calculation result
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                // Runs at constant -Vhome until the actual position passes -len_c,
                                // the offset beyond the origin.
                                while (s_new_II > (-len_c))
                                {
                                    v_tmp = -Vhome;
                                    t_start += v_tmp * divT;

                                    //Save calculation result
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    Situation.Add(6);   // Constant speed
                                    divN3++;
                                }

                                // These are the last command and actual positions. The dwell holds
                                // them, and the approach profile is shifted by them.
                                double s_tmp = l_s[l_s.Count - 1];
                                double s_tmp_r = l_s_r[l_s_r.Count - 1];

                                // Torque is computed from the speeds before the dwell samples are
                                // appended, and the dwell torque is then added directly. Calling
                                // calTor after the dwell would replace those values with ones
                                // derived from speed.
                                l_t = Torque.calTor(l_v);
                                l_t_r = Torque.calTor(l_v_r);

                                // Pushing against the mechanical end
                                for (int p3_c = (int)(stop_c / divT), p3_d = 0; p3_d < p3_c; p3_d++)
                                {
                                    // The dwell is zero speed with torque at Ihomeing percent of
                                    // rated torque: Ihomeing 70 and TorqueR 0.32 give 0.224 N·m,
                                    // held for (int)(stop_c / divT) samples, each marked with
                                    // Situation 9.
                                    l_v.Add(0);                  // Speed command
                                    l_s.Add(s_tmp);           // Position command

                                    l_v_r.Add(0);                // Operation speed
                                    l_s_r.Add(s_tmp_r);       // Actual position

                                    l_t.Add(Ihomeing / 100 * parameter.TorqueR);       // Torque command
                                    l_t_r.Add(Ihomeing / 100 * parameter.TorqueR);     // Actual torque

                                    Situation.Add(9);   // Pushing
                                }

                                // Copies the whole creep, home-speed and dwell profile into the
                                // step lists, including index 0.
                                for (int p1_c = 0; p1_c < l_v.Count; p1_c++)
                                {
                                    v.Add(l_v[p1_c]);
                                    s.Add(l_s[p1_c]);
                                    t.Add(l_t[p1_c]);
                                    v_r.Add(l_v_r[p1_c]);
                                    s_r.Add(l_s_r[p1_c]);
                                    t_r.Add(l_t_r[p1_c]);
                                }

                                // Ball screw to origin (approach)
                                parameter.velocity = Vhome / 4;
                                // The approach out of the end runs at a quarter of Vhome over
                                // len_c from position 0. Its samples are shifted by the dwell
                                // position when appended.
                                parameter.a1 = a_c;
                                parameter.a2 = a_c;
                                Cal_Approach(0, 0, len_c, 0);

                                // affix
                                for (int Home_Return = 1; Home_Return < l_v.Count; Home_Return++)
                                {
                                    v.Add(l_v[Home_Return]);
                                    s.Add(s_tmp + l_s[Home_Return]);
                                    t.Add(l_t[Home_Return]);
                                    v_r.Add(l_v_r[Home_Return]);
                                    s_r.Add(s_tmp_r + l_s_r[Home_Return]);
                                    t_r.Add(l_t_r[Home_Return]);
                                }
                                // affix
                                for (int Home_Return = 1; Home_Return < v.Count; Home_Return++)
                                {

                                    // Positions here are absolute, because this simulation began
                                    // at start.
                                    V.Add(v[Home_Return]);
                                    S.Add(s[Home_Return]);
                                    T.Add(t[Home_Return]);
                                    V_R.Add(v_r[Home_Return]);
                                    S_R.Add(s_r[Home_Return]);
                                    T_R.Add(t_r[Home_Return]);

                                    step.Add(stepinfo);

                                    Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                            parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                                    list_InertiaTotal_kgm2.Add(Jeqvu);
                                    list_LoadCarrier_kg.Add(parameter.M);
                                    list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]));
                                    list_TorqueCommand_Nm.Add(normalThor.CalculateTorque_Nm(V_R[S_R.Count - 2] * 1000, V_R[S_R.Count - 1] * 1000,
                                                                parameter.M + parameter.Mslider,
                                                                parameter.P,
                                                                (double)parameter.Nnum,
                                                                (double)parameter.Nden,
                                                                Jeqvu,
                                                                parameter.B,
                                                                parameter.TorD,
                                                                RegenerativePower_TypeAxis[tcc - 1],
                                                                JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]),
                                                                parameter.ts));
                                }

                            }
                            else// Travel type home return with creep
                            {
                                // Travel with creep runs the same creep and home-speed phases as
                                // the pushing variant. It then passes the origin by a braking
                                // distance, reverses at a quarter of Vhome and settles within
                                // width of the origin.
                                BasisResultClear();

                                // Position loop coefficients
                                double Kpp_t30 = (2 - divT * parameter.Kpp) / (2 + divT * parameter.Kpp);

                                double Kpf_t31 = (2 * parameter.Kpf + divT * parameter.Kpp) / (2 + divT * parameter.Kpp);

                                double Kpfp_t32 = (divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + divT * parameter.Kpp);

                                int divN3 = 1;
                                double v_tmp = 0;
                                double t_start = start;
                                double t_new = 0;         // Temporary speed
                                double s_new_II = start;

                                l_v.Add(v_tmp);
                                l_s.Add(t_start);
                                l_v_r.Add(t_new);
                                l_s_r.Add(s_new_II);

                                // Move at creep speed until the creep distance is reached
                                while (s_new_II > (distance_c - len_c))
                                {
                                    // Same creep ramp as in the pushing-with-creep branch, limited
                                    // to -Vset.
                                    v_tmp = -a_c * divN3 * divT;

                                    if (Math.Abs(v_tmp) > Vset)
                                    {
                                        v_tmp = -Vset;
                                        Situation.Add(6);   // Constant speed
                                    }
                                    else
                                    {
                                        Situation.Add(4);   // Acceleration
                                    }

                                    // Update speed and position from speed command
                                    t_start += v_tmp * divT;
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                // Change to the home return speed
                                while (Math.Abs(v_tmp) > Vhome)
                                {
                                    v_tmp = v_tmp + a_c * divT;
                                    if (Math.Abs(v_tmp) < Vhome)
                                    {
                                        v_tmp = -Vhome;
                                        Situation.Add(6);   // Constant speed
                                    }
                                    else
                                    {
                                        Situation.Add(5);   // Deceleration
                                    }

                                    t_start = t_start + v_tmp * divT;

                                    //Save calculation result
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                // Braking distance at home return speed
                                double s_brake = Math.Pow(Vhome, 2) / (2 * a_c);
                                // s_brake is Vhome²/(2·a_c), about 0.000204 m for 0.02 m/s and
                                // 0.98 m/s². The axis keeps moving at -Vhome until the actual
                                // position is that far below the origin.
                                while (s_new_II > -s_brake)
                                {
                                    v_tmp = -Vhome;
                                    t_start += v_tmp * divT;

                                    //Save calculation result
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    Situation.Add(6);   // Constant speed
                                    divN3++;
                                }

                                // Reverse to the approach speed
                                while (v_tmp < Vhome / 4)
                                {
                                    // Speed rises by a_c·divT each sample. Negative values are
                                    // still recorded as deceleration, values past Vhome/4 are
                                    // clamped and recorded as constant speed, and anything in
                                    // between as acceleration.
                                    v_tmp = v_tmp + a_c * divT;
                                    if (v_tmp < 0)
                                    {
                                        Situation.Add(5);   // Deceleration
                                    }
                                    else if (v_tmp > Vhome / 4)
                                    {
                                        v_tmp = Vhome / 4;
                                        Situation.Add(6);   // Constant speed
                                    }
                                    else
                                    {
                                        Situation.Add(4);   // Acceleration
                                    }

                                    t_start += v_tmp * divT;

                                    //Save calculation result
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                while (Math.Abs(s_new_II) > parameter.width)
                                {
                                    // If stopping from Vhome/4 at a_c would carry the command past
                                    // 0, the speed ramps down but never below 0; otherwise the
                                    // command keeps moving at Vhome/4. Unlike the travel branch
                                    // without creep, the command position itself is not set to 0
                                    // here.
                                    if (t_start + Math.Pow(Vhome / 4, 2) / a_c / 2 > 0)
                                    {
                                        if (v_tmp > 0)
                                        {
                                            v_tmp = v_tmp - a_c * divT;
                                            if (v_tmp < 0)
                                            {
                                                v_tmp = 0;
                                            }

                                            Situation.Add(5);   // Deceleration
                                        }
                                        else
                                        {
                                            Situation.Add(10);  // Cessation
                                        }
                                    }
                                    else
                                    {
                                        v_tmp = Vhome / 4;
                                        Situation.Add(6);   // Constant speed
                                    }

                                    t_start += v_tmp * divT;


                                    // Update speed and position from speed command
                                    l_v.Add(v_tmp);
                                    l_s.Add(t_start);

                                    s_new_II = Kpp_t30 * l_s_r[divN3 - 1] + Kpf_t31 * l_s[divN3] + Kpfp_t32 * l_s[divN3 - 1];
                                    l_s_r.Add(s_new_II);

                                    t_new = (l_s_r[divN3] - l_s_r[divN3 - 1]) / divT;
                                    l_v_r.Add(t_new);

                                    divN3++;
                                }

                                //**Torque command calculation***
                                l_t = Torque.calTor(l_v);
                                l_t_r = Torque.calTor(l_v_r);

                                for (int Home_Return = 0; Home_Return < l_v.Count; Home_Return++)
                                {
                                    v.Add(l_v[Home_Return]);
                                    s.Add(l_s[Home_Return]);
                                    t.Add(l_t[Home_Return]);
                                    v_r.Add(l_v_r[Home_Return]);
                                    s_r.Add(l_s_r[Home_Return]);
                                    t_r.Add(l_t_r[Home_Return]);
                                }

                                for (int Home_Return = 1; Home_Return < v.Count; Home_Return++)
                                {
                                    V.Add(v[Home_Return]);
                                    S.Add(s[Home_Return]);
                                    T.Add(t[Home_Return]);
                                    V_R.Add(v_r[Home_Return]);
                                    S_R.Add(s_r[Home_Return]);
                                    T_R.Add(t_r[Home_Return]);

                                    step.Add(stepinfo);

                                    Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                            parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                                    list_InertiaTotal_kgm2.Add(Jeqvu);
                                    list_LoadCarrier_kg.Add(parameter.M);
                                    list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]));
                                    list_TorqueCommand_Nm.Add(normalThor.CalculateTorque_Nm(V_R[S_R.Count - 2] * 1000, V_R[S_R.Count - 1] * 1000,
                                                                parameter.M + parameter.Mslider,
                                                                parameter.P,
                                                                (double)parameter.Nnum,
                                                                (double)parameter.Nden,
                                                                Jeqvu,
                                                                parameter.B,
                                                                parameter.TorD,
                                                                RegenerativePower_TypeAxis[tcc - 1],
                                                                JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]),
                                                                parameter.ts));
                                }

                            }

                            // Home return completed: the axis is at the origin
                            HEND_0 = 1;
                            // The last actual position and speed are set to exactly 0, so the next
                            // step starts on the origin whatever residual remained within width.
                            // start and start_r are reset to match.
                            S_R[S_R.Count - 1] = 0;
                            V_R[V_R.Count - 1] = 0;
                            start = 0;
                            start_r = 0;

                            // Flags for the homing samples: v_r.Count - 2 moving entries plus one
                            // final entry with PEND and HEND on, v_r.Count - 1 in all, matching
                            // the samples merged from index 1 of v. Six samples in v give 4 moving
                            // entries and 1 final entry.
                            for (int l_angle = 1; l_angle < v_r.Count - 1; l_angle++)
                            {
                                SV.Add(1);
                                PEND_res.Add(0);
                                MOVE.Add(1);
                                HEND.Add(0);
                            }
                            SV.Add(1);
                            PEND_res.Add(1);
                            MOVE.Add(0);
                            HEND.Add(1);
                        }

                        // Positioning (point move)
                        if (Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()].ToString().Equals(Convert.ToString(3)))
                        {
                            StepResultClear();

                            // Acceleration mode
                            int accelerationMode = int.Parse(Position.Rows[0][libUI.enPositionSetting.AccelerationMode.ToString()].ToString());

                            // Weight overwrites parameters of point move
                            parameter.M = Convert.ToDouble(m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString()
                                                                                + "='" + m_iAxisinfo + "' and "
                                                                                + libUI.enPositionSetting.PositionID.ToString() + "='" + positionNo + "'")[0][libUI.enPositionSetting.Weight.ToString()]);

                            // Target position must not exceed the maximum stroke
                            double dPOSITION = Convert.ToDouble(m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString()
                                                                                + "='" + m_iAxisinfo + "' and "
                                                                                + libUI.enPositionSetting.PositionID.ToString() + "='" + positionNo + "'")[0][libUI.enPositionSetting.Position.ToString()]) / 1000;
                            // The maximum stroke comes from actuator columns 20, 21 and 9, read by
                            // position, and is divided by 1000. A target above it throws an
                            // Exception with message ex4 out of Calculate.
                            double maxStroke = (double)calculatorUI.lib.comFuncUI.getMaxStroke(dr_actuator_t[0][20].ToString(),
                                calculatorUI.lib.comFuncUI.chgNumeric(dr_actuator_t[0][21].ToString()), calculatorUI.lib.comFuncUI.chgNumeric(dr_actuator_t[0][9].ToString())) / 1000;
                            if (dPOSITION > maxStroke)
                            {
                                throw new Exception("ex4");
                            }

                            // Cal_Approach gets the current command and actual starts, the signed
                            // distance and the acceleration mode, and fills the l_* lists. Its
                            // return value, kept in Time, sizes the flag loop below.
                            Time = Cal_Approach(start, start_r, distance, accelerationMode);
                            // Overwriting speed / position / torque
                            for (int tuki_s = 0; tuki_s < l_v.Count; tuki_s++)
                            {
                                v.Add(l_v[tuki_s]);
                                s.Add(l_s[tuki_s]);
                                t.Add(l_t[tuki_s]);
                                v_r.Add(l_v_r[tuki_s]);
                                s_r.Add(l_s_r[tuki_s]);
                                t_r.Add(l_t_r[tuki_s]);
                            }
                            // AddtoResult applies direction and start offset and merges the step
                            // into the axis series.
                            AddtoResult(distance, start, stepinfo, tcc);

                            // The next step starts from the last merged command and actual
                            // positions, not from the point's nominal position.
                            start = S[S.Count - 1];
                            start_r = S_R[S_R.Count - 1];

                            // PEND_res, MOVE, SV, HEND
                            for (int l_angle = 1; l_angle < Time; l_angle++)
                            {
                                // Writes Time - 1 flag entries, of which only the last has PEND 1
                                // and MOVE 0. Time 4 gives (0,1), (0,1), (1,0), with SV and HEND 1
                                // throughout.
                                if (!(l_angle == Time - 1))
                                {
                                    PEND_res.Add(0); // PEND
                                    MOVE.Add(1);
                                }
                                else
                                {
                                    PEND_res.Add(1); // PEND
                                    MOVE.Add(0);
                                }
                                SV.Add(1);
                                HEND.Add(1);
                            }
                        }

                        // Pushing
                        if (Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()].ToString().Equals(Convert.ToString(6)))
                        {
                            // Pushing always runs with zero load, replacing any weight from an
                            // earlier point move. Steps after it keep M at 0 until another point
                            // move sets it.
                            parameter.M = 0;

                            // Reset the calculation result
                            StepResultClear();

                            // Acceleration mode
                            int accelerationMode = int.Parse(Position.Rows[0][libUI.enPositionSetting.AccelerationMode.ToString()].ToString());

                            // Speed limit at pressing
                            double vSsad = Convert.ToDouble(m_dtblDetail.Select(libUI.CondSetFile.enDetails.Axis.ToString()
                                                                            + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enDetails.PressingSpeed.ToString()]) / 1000;
                            // Workpiece contact position
                            double tbase = Convert.ToDouble(Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.WkConnectPosition.ToString()]) / 1000;
                            // Position
                            double v_new_P = Convert.ToDouble(m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString()
                                                                                + "='" + m_iAxisinfo + "' and "
                                                                                + libUI.enPositionSetting.PositionID.ToString() + "='" + positionNo + "'")[0][libUI.enPositionSetting.Position.ToString()]) / 1000;
                            // Stroke
                            double l_t41_P = Convert.ToDouble(m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString()
                                                                                + "='" + m_iAxisinfo + "'")[0][libUI.CondSetFile.enActuatorCol.Stroke.ToString()]) / 1000;

                            // The point position plus the workpiece contact position must fit
                            // within the stroke: 0.08 + 0.03 = 0.11 against a 0.1 stroke throws
                            // ex4.
                            if (v_new_P + tbase > l_t41_P)
                            { 
                                throw new Exception("ex4");
                            }

                            // Accelerate to the specified speed and press
                            Time = Cal_Press(start, start_r, parameter.velocity, parameter.distance, vSsad, tbase, t9, PushingForce, accelerationMode);

                            // Overwrite results
                            for (int tuki_s = 0; tuki_s < l_v.Count; tuki_s++)
                            {
                                v.Add(l_v[tuki_s]);
                                s.Add(l_s[tuki_s]);
                                t.Add(l_t[tuki_s]);
                                v_r.Add(l_v_r[tuki_s]);
                                s_r.Add(l_s_r[tuki_s]);
                                t_r.Add(l_t_r[tuki_s]);
                            }

                            // Cal_Press works with the unsigned distance, and the signed distance
                            // passed here makes AddtoResult push toward smaller positions when the
                            // target is below start.
                            AddtoResult(distance, start, stepinfo, tcc);

                            // Situation's
                            CalSituation(v);

                            // Mark the pressing time as pushing
                            for (int i = 1; i < t9 / parameter.divT; i++)
                            {
                                // CalSituation has just added one state per merged sample, and
                                // this loop relabels the newest ones as 9. When t9/divT is 200, i
                                // runs from 1 to 199, so the final 199 entries become 9.
                                Situation[Situation.Count - i] = 9;
                            }

                            start = S[S.Count - 1];
                            start_r = S_R[S_R.Count - 1];

                            // PEND_res, MOVE, SV, HEND
                            for (int l_angle = 1; l_angle < Time; l_angle++)
                            {
                                if (!(l_angle == Time - 1))
                                {
                                    PEND_res.Add(0); // PEND
                                    MOVE.Add(1);
                                }
                                else
                                {
                                    PEND_res.Add(1); // PEND
                                    MOVE.Add(0);
                                }
                                SV.Add(1);
                                HEND.Add(1);
                            }
                        }

                        // Wait time
                        if (Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()].ToString().Equals(Convert.ToString(4)))
                        {
                            // WaitTime is divided by divT with no /1000 scaling and truncated, so
                            // a quotient of 500.7 gives 500 samples.
                            int t2 = (int)(Convert.ToDouble(Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.WaitTime.ToString()]) / divT);

                            // Includes gravity load
                            double kbg_wait = 0;
                            if (parameter.state.ToString() == "1") // Vertical up
                            {
                                // Holding torque against gravity is M·g·P/(2π·e)·Nnum/Nden,
                                // negative for posture 1 and positive for posture 2. M 2 kg, P
                                // 0.01 m, e 0.8 and ratio 1 give 2·9.80665·0.01/(2π·0.8) ≈ 0.0390
                                // N·m. Posture is compared as text.
                                kbg_wait = -parameter.M * parameter.g * (parameter.P / ((2 * Math.PI) * parameter.e)) * ((double)parameter.Nnum / parameter.Nden);
                            }
                            else if (parameter.state.ToString() == "2") // Downward perpendicular
                            {
                                kbg_wait = parameter.M * parameter.g * (parameter.P / ((2 * Math.PI) * parameter.e)) * ((double)parameter.Nnum / parameter.Nden);
                            }
                            else // Horizontal
                            {
                                kbg_wait = 0;
                            }

                            // Each wait sample copies the last command and actual positions with
                            // zero speed, so the axis stays exactly where the previous step left
                            // it.
                            for (int l_index = 1; l_index <= t2; l_index++)
                            {
                                step.Add(stepinfo);
                                S.Add(S[S.Count - 1]);
                                S_R.Add(S_R[S_R.Count - 1]);
                                V.Add(0);
                                V_R.Add(0);

                                // Servo off gives Situation 0 and no torque, CompleteStop gives
                                // NOP with no torque, and any other stop mode gives LOCK with the
                                // gravity holding torque.
                                if (ServoStatus == 0)
                                {
                                    Situation.Add(0);   // Servo OFF
                                    T.Add(0);
                                    T_R.Add(0);
                                }
                                else if (stop_state == libUI.CondSetFile.enStopMode.CompleteStop.ToString())
                                {
                                    Situation.Add(2);   // NOP
                                    T.Add(0);
                                    T_R.Add(0);
                                }
                                else
                                {
                                    Situation.Add(3);   // LOCK
                                    T.Add(kbg_wait);
                                    T_R.Add(kbg_wait);
                                }

                                Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                        parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                                list_InertiaTotal_kgm2.Add(Jeqvu);
                                list_LoadCarrier_kg.Add(parameter.M);
                                // The two newest actual positions are equal, so this records Stop.
                                list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]));
                                // The torque command column is computed only while the servo is
                                // on; with the servo off the entry is 0.
                                if (ServoStatus != 0)
                                    list_TorqueCommand_Nm.Add(normalThor.CalculateTorque_Nm(V_R[S_R.Count - 2] * 1000, V_R[S_R.Count - 1] * 1000,
                                                                parameter.M + parameter.Mslider,
                                                                parameter.P,
                                                                (double)parameter.Nnum,
                                                                (double)parameter.Nden,
                                                                Jeqvu,
                                                                parameter.B,
                                                                parameter.TorD,
                                                                RegenerativePower_TypeAxis[tcc - 1],
                                                                JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]),
                                                                parameter.ts));
                                else
                                    list_TorqueCommand_Nm.Add(0);
                            }

                            // PEND stays as it was while waiting
                            int waitingPend = PEND_res[PEND_res.Count - 1];

                            // PEND_res repeats its last value for all t2 samples, so a wait after
                            // a completed move stays complete and a wait after servo off stays 0.
                            // ServoStatus and HEND_0 are held the same way.
                            for (int l_index = 0; l_index < t2; l_index++)
                            {
                                PEND_res.Add(waitingPend);
                                MOVE.Add(0);
                                SV.Add(ServoStatus);
                                HEND.Add(HEND_0);
                            }

                        }

                        // Wait for another axis
                        if (Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()].ToString().Equals(Convert.ToString(5)))
                        {
                            // Includes gravity load
                            double kbg_Step = 0;
                            // Same gravity holding torque as in the wait step, applied only in
                            // LOCK.
                            if (parameter.state.ToString() == "1") // Vertical up
                            {
                                kbg_Step = -parameter.M * parameter.g * (parameter.P / ((2 * Math.PI) * parameter.e)) * ((double)parameter.Nnum / parameter.Nden);
                            }
                            else if (parameter.state.ToString() == "2") // Downward perpendicular
                            {
                                kbg_Step = parameter.M * parameter.g * (parameter.P / ((2 * Math.PI) * parameter.e)) * ((double)parameter.Nnum / parameter.Nden);
                            }
                            else // Horizontal
                            {
                                kbg_Step = 0;
                            }

                            // Operation
                            step.Add(stepinfo);
                            // A single sample at the held position stands for this step. Only the
                            // axis and step being waited for are recorded, in the wait table.
                            V.Add(0);
                            S.Add(S[S.Count - 1]);
                            V_R.Add(0);
                            S_R.Add(S_R[S_R.Count - 1]);

                            // Record the axis and step to wait for
                            DataRow dataRow = wait.NewRow();
                            // The wait table must already have Axis, Step, Waxis and Wstep
                            // columns, or the row indexer throws. Waxis and Wstep come from the
                            // step's PendentFunction columns.
                            dataRow["Axis"]
                                = m_iAxisinfo;
                            dataRow["Step"]
                                = stepinfo;
                            dataRow["Waxis"]
                                = Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.PendentFunctionAxis.ToString()];
                            dataRow["Wstep"]
                                = Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.PendentFunctionStep.ToString()];

                            wait.Rows.Add(dataRow);

                            if (ServoStatus == 0)
                            {
                                Situation.Add(0);   // Servo OFF
                                T.Add(0);
                                T_R.Add(0);
                            }
                            else if (stop_state == libUI.CondSetFile.enStopMode.CompleteStop.ToString())
                            {
                                Situation.Add(2);   // NOP
                                T.Add(0);
                                T_R.Add(0);
                            }
                            else
                            {
                                Situation.Add(3);   // LOCK
                                T.Add(kbg_Step);
                                T_R.Add(kbg_Step);
                            }

                            // PEND_res repeats its previous value, as in a wait step.
                            int PEND_copy = PEND_res[PEND_res.Count - 1];
                            PEND_res.Add(PEND_copy);
                            // MOVE 2 marks a wait-for-axis sample in the timing chart, distinct
                            // from 0 (not moving) and 1 (moving).
                            MOVE.Add(2);
                            SV.Add(ServoStatus);
                            HEND.Add(HEND_0);

                            Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                    parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                            list_InertiaTotal_kgm2.Add(Jeqvu);
                            list_LoadCarrier_kg.Add(parameter.M);
                            list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]));
                            list_TorqueCommand_Nm.Add(normalThor.CalculateTorque_Nm(V_R[S_R.Count - 2] * 1000, V_R[S_R.Count - 1] * 1000,
                                                        parameter.M + parameter.Mslider,
                                                        parameter.P,
                                                        (double)parameter.Nnum,
                                                        (double)parameter.Nden,
                                                        Jeqvu,
                                                        parameter.B,
                                                        parameter.TorD,
                                                        RegenerativePower_TypeAxis[tcc - 1],
                                                        JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]),
                                                        parameter.ts));
                        }

                        // Servo OFF execution
                        if (Operation_axis.Rows[tc - 1][libUI.enOperationSetting_Ope.ActKbn.ToString()].ToString().Equals(Convert.ToString(1)))
                        {
                            // Servo off is one zero sample. Setting ServoStatus to 0 makes later
                            // waits report servo off, and a later servo-on step adds its delay
                            // section again, skipping pole detection if MAG_ok is already 1.
                            step.Add(stepinfo);
                            V.Add(0);
                            V_R.Add(0);
                            T.Add(0);
                            T_R.Add(0);
                            S.Add(S[S.Count - 1]);
                            S_R.Add(S_R[S_R.Count - 1]);
                            Situation.Add(0);   // Servo OFF
                            ServoStatus = 0;
                            PEND_res.Add(0);
                            MOVE.Add(0);
                            SV.Add(0);
                            HEND.Add(HEND_0);

                            Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                                    parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);
                            list_InertiaTotal_kgm2.Add(Jeqvu);
                            list_LoadCarrier_kg.Add(parameter.M);
                            list_MoveStat_UpDown.Add(JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]));
                            list_TorqueCommand_Nm.Add(0);
                        }

                        // Limit the number of calculation results
                        if (V_R.Count > 60000)
                        {
                            break;
                        }
                    }
                }

                // Create a table of calculation results for this axis
                DataTable wanit1 = new DataTable("Axis" + m_iAxisinfo.ToString());
                // Columns added with only a name have type string, so the decimal and integer
                // values written below are stored as text; only Step is typed as int.
                wanit1.Columns.Add("Index");
                wanit1.Columns.Add("Axis");
                wanit1.Columns.Add("Time");
                wanit1.Columns.Add("Step", typeof(int));
                wanit1.Columns.Add("CurrentPosition_odr"); // Position command
                wanit1.Columns.Add("SpeedMps_odr");       // speed command
                wanit1.Columns.Add("PEND");
                wanit1.Columns.Add("CurrentPosition_res");         // Position results
                wanit1.Columns.Add("SpeedMps_res");        // speed results
                wanit1.Columns.Add("Situation");          // Operation status
                wanit1.Columns.Add("Loadfactor_res");          // Load rate results
                wanit1.Columns.Add("Torque_command_Nm"); // Torque command
                wanit1.Columns.Add("Inertia_total_kgm2");         // Equivalent inertia
                wanit1.Columns.Add("Load_carrier_kg");            // Load weight
                wanit1.Columns.Add("Move_stat_UpDown"); // Up / down movement state

                // Calculation result limit 60,000 rows
                int kill_yarn_num_axis = V_R.Count;
                if (kill_yarn_num_axis > 60000)
                    kill_yarn_num_axis = 60000;
                // Rows are bounded by the response count, capped at 60,000. step, S, V, PEND_res,
                // Situation, T_R and the four list_* series are read at the same index, so each
                // must be at least as long as V_R up to the cap.
                for (int Lednum = 0; Lednum < kill_yarn_num_axis; Lednum++)
                {
                    DataRow _chart1_1 = wanit1.NewRow();
                    _chart1_1["Axis"] = m_iAxisinfo;
                    _chart1_1["Step"] = step[Lednum];
                    // Positions and speeds are multiplied by 1000, back to the scale they were
                    // read in.
                    _chart1_1["CurrentPosition_odr"] = Convert.ToDecimal(S[Lednum] * 1000);
                    _chart1_1["SpeedMps_odr"] = Convert.ToDecimal(V[Lednum] * 1000);
                    _chart1_1["PEND"] = Convert.ToInt32(PEND_res[Lednum]);
                    _chart1_1["CurrentPosition_res"] = Convert.ToDecimal(S_R[Lednum] * 1000);
                    _chart1_1["SpeedMps_res"] = Convert.ToDecimal(V_R[Lednum] * 1000);
                    _chart1_1["Situation"] = Convert.ToInt32(Situation[Lednum]);
                    // Load factor per sample is (T_R/TorqueR)²·divT, so summing the column gives
                    // the time integral of squared relative torque. 0.16 N·m against a rated 0.32
                    // N·m with divT 0.001 gives 0.25·0.001 = 0.00025.
                    _chart1_1["Loadfactor_res"] = Convert.ToDecimal((Math.Pow(T_R[Lednum], 2) / Math.Pow(parameter.TorqueR, 2)) * parameter.divT);
                    _chart1_1["Torque_command_Nm"] = Convert.ToDouble(list_TorqueCommand_Nm[Lednum]);
                    _chart1_1["Inertia_total_kgm2"] = Convert.ToDouble(list_InertiaTotal_kgm2[Lednum]);
                    _chart1_1["Load_carrier_kg"] = Convert.ToDouble(list_LoadCarrier_kg[Lednum]);
                    _chart1_1["Move_stat_UpDown"] = Convert.ToInt32(list_MoveStat_UpDown[Lednum]);
                    wanit1.Rows.Add(_chart1_1);
                }

                // Result tables are named Axis plus the axis number. A DataSet throws
                // DuplicateNameException when a second table with the same name is added, so
                // CycleTime_Result must not already hold a table for this axis.
                CycleTime_Result.Tables.Add(wanit1);

                if (flgSupportModuleInOperationSettingAxis["TimingChart"])
                {
                    // Progress for the timing-chart stage, with the same module-flag choice of
                    // message as at the start of the axis.
                    Invoke(new setText_DispTaskDelegate(setText_DispTask), string.Format(libUI.CALF091.CALC_TIMECHART[int.Parse(m_sLanguage)], tcc)); // Load display
                }
                else
                {
                    Invoke(new setText_DispTaskDelegate(setText_DispTask), string.Format(libUI.CALF091.CALC_EXTRA_AXIS[int.Parse(m_sLanguage)], tcc)); // Load display
                }

                // Timing chart limit 60,000 rows
                int kill_yarn_num_TimingChart = PEND_res.Count;
                // The timing chart is bounded by PEND_res and capped separately at 60,000. MOVE,
                // SV and HEND are read at the same index, so they must be at least that long.
                if (kill_yarn_num_TimingChart > 60000)
                { kill_yarn_num_TimingChart = 60000; }

                // Create a table for the timing chart of this axis
                DataTable wanit1_Timing = new DataTable(m_iAxisinfo.ToString());
                wanit1_Timing.Columns.Add("Index");
                wanit1_Timing.Columns.Add("PEND");
                wanit1_Timing.Columns.Add("MOVE");
                wanit1_Timing.Columns.Add("SV");
                wanit1_Timing.Columns.Add("HEND");
                for (int Lednum = 0; Lednum < kill_yarn_num_TimingChart; Lednum++)
                {
                    DataRow _chart1_1 = wanit1_Timing.NewRow();
                    _chart1_1["PEND"] = PEND_res[Lednum];
                    _chart1_1["MOVE"] = MOVE[Lednum];
                    _chart1_1["SV"] = SV[Lednum];
                    _chart1_1["HEND"] = HEND[Lednum];

                    wanit1_Timing.Rows.Add(_chart1_1);
                }

                // Timing-chart tables are named with the bare axis number, unlike the
                // Axis-prefixed result tables.
                TimingChart.Tables.Add(wanit1_Timing);
            }
        }

        /// <summary>
        /// 上下移動状態の判定
        /// </summary>
        /// <param name="state">姿勢（0:水平 1:上下 上方 2:上下 下方）</param>
        /// <param name="sPrev">前回位置</param>
        /// <param name="sCur">現在位置</param>
        /// <returns>上下移動状態</returns>
        private ConstThor.EMoveStat_UpDown JudgeMoveStat_UpDown(int state, double sPrev, double sCur)
        {
            // 位置の変化なし
            if (sCur == sPrev)
            {
                // Exact equality works here because held samples copy the previous position value
                // unchanged; any change, however small, counts as motion.
                return ConstThor.EMoveStat_UpDown.Stop;
            }

            switch (state)
            {
                case 0: // 水平
                    // Horizontal posture reports Horizontal for any movement, whichever way the
                    // position changes.
                    return ConstThor.EMoveStat_UpDown.Horizontal;
                case 1: // 上下 上方：位置が増える向きが下降（待機時の保持トルクが負になる向き）
                    // Posture 1 reads a rising position as Down and a falling one as Up, so 0.10
                    // to 0.11 gives Down.
                    return (sCur > sPrev) ? ConstThor.EMoveStat_UpDown.Down : ConstThor.EMoveStat_UpDown.Up;
                case 2: // 上下 下方：位置が増える向きが上昇
                    // Posture 2 is the reverse: a rising position means Up.
                    return (sCur > sPrev) ? ConstThor.EMoveStat_UpDown.Up : ConstThor.EMoveStat_UpDown.Down;
                default:
                    // Any posture other than 0, 1 or 2 gives Nondetermination for moving samples,
                    // while held samples still return Stop from the check above.
                    return ConstThor.EMoveStat_UpDown.Nondetermination;
            }
        }

        /// <summary>
        /// 移動中の重力分の電流
        /// </summary>
        /// <param name="postural">姿勢</param>
        /// <param name="sPrev">前回位置</param>
        /// <param name="sCur">現在位置</param>
        /// <param name="iv">重力分の電流</param>
        /// <returns>上昇・保持中は重力に逆らう電流（正）、下降中は重力が助ける電流（負）、水平は0</returns>
        private double calcCurrent_iv_moving(int postural, double sPrev, double sCur, double iv)
        {
            // Stop is grouped with Up, so holding still draws the same positive gravity current as
            // lifting, while Down returns it negated. Horizontal and Nondetermination give 0. The
            // sign of iv is ignored: 2.5 and -2.5 both give 2.5 when rising.
            switch (JudgeMoveStat_UpDown(postural, sPrev, sCur))
            {
                case ConstThor.EMoveStat_UpDown.Up:
                case ConstThor.EMoveStat_UpDown.Stop:
                    return Math.Abs(iv);
                case ConstThor.EMoveStat_UpDown.Down:
                    return -Math.Abs(iv);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 指令速度から動作状態（4:加速 5:減速 6:等速 10:停止）を求め、Situationに追加する
        /// </summary>
        /// <param name="v">ステップの指令速度（先頭は前ステップの最後と同じサンプル）</param>
        private void CalSituation(System.Collections.Generic.List<double> v)
        {
            // Starts at index 1 so each speed is compared with the one before it, adding v.Count -
            // 1 states, one per sample AddtoResult merges. Speeds 0, 0.01, 0.02, 0.02, 0.01, 0
            // give 4, 4, 6, 5, 10.
            for (int i = 1; i < v.Count; i++)
            {
                // Zero is checked first, so a stopped sample gets 10 even when the previous speed
                // was not zero.
                if (v[i] == 0)
                {
                    Situation.Add(10);  // 停止
                }
                else if (Math.Abs(v[i]) > Math.Abs(v[i - 1]))
                {
                    Situation.Add(4);   // 加速中
                }
                else if (Math.Abs(v[i]) < Math.Abs(v[i - 1]))
                {
                    Situation.Add(5);   // 減速中
                }
                else
                {
                    Situation.Add(6);   // 等速中
                }
            }
        }

        /// <summary>
        /// ステップの計算結果（v, s, t, v_r, s_r, t_r）を軸の計算結果に追加する
        /// </summary>
        /// <param name="distance">移動距離（符号が移動方向）</param>
        /// <param name="start">ステップ開始時の指令位置</param>
        /// <param name="stepNo">ステップ番号</param>
        /// <param name="tcc">計算対象軸の番号（1始まり）</param>
        private void AddtoResult(double distance, double start, int stepNo, int tcc)
        {
            // Cal_Approach and Cal_Press work in positive coordinates from 0, so the direction of
            // the move and the start position are applied here. Index 0 repeats the sample
            // already in the axis lists and is skipped.
            int direction = (distance < 0) ? -1 : 1;

            // 指令と応答のサンプル数を揃える
            CorrectResult();

            // ステップ中は負荷条件が変わらないため、等価慣性はステップごとに1回求める
            double Jeqvu = comFuncDLL.calEquivalentInertia(parameter.Type, parameter.Jm, parameter.Jfix, parameter.Nnum, parameter.Nden, parameter.Mslider, parameter.Bd, parameter.l,
                                                           parameter.Correct_stroke, parameter.Kstroke, parameter.Ystroke, parameter.P, parameter.M);

            // Distance -0.05, start 0.1 and s[i] 0.02 give S = 0.1 - 0.02 = 0.08. Speeds flip sign
            // with the direction, but torques are copied unchanged.
            for (int i = 1; i < v.Count; i++)
            {
                V.Add(direction * v[i]);
                S.Add(start + direction * s[i]);
                T.Add(t[i]);
                V_R.Add(direction * v_r[i]);
                S_R.Add(start + direction * s_r[i]);
                T_R.Add(t_r[i]);

                step.Add(stepNo);

                // The state compares the response sample just appended with the one before it,
                // which for i = 1 is the last sample of the previous step.
                ConstThor.EMoveStat_UpDown moveStat = JudgeMoveStat_UpDown(parameter.state, S_R[S_R.Count - 2], S_R[S_R.Count - 1]);
                list_InertiaTotal_kgm2.Add(Jeqvu);
                list_LoadCarrier_kg.Add(parameter.M);
                list_MoveStat_UpDown.Add(moveStat);
                // Speeds are passed multiplied by 1000, as in the inline merges, and the axis type
                // comes from the entry appended for this axis in Calculate.
                list_TorqueCommand_Nm.Add(normalThor.CalculateTorque_Nm(V_R[S_R.Count - 2] * 1000, V_R[S_R.Count - 1] * 1000,
                                            parameter.M + parameter.Mslider,
                                            parameter.P,
                                            (double)parameter.Nnum,
                                            (double)parameter.Nden,
                                            Jeqvu,
                                            parameter.B,
                                            parameter.TorD,
                                            RegenerativePower_TypeAxis[tcc - 1],
                                            moveStat,
                                            parameter.ts));
            }
        }

        #endregion
    }
}
