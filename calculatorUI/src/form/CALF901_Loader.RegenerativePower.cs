/*
 * Computes regenerative power for each calculation-unit row and appends each result to the main
 * form's result list, posting progress text to the form through Invoke. Each pass overwrites the
 * shared normalThorProperties with the row's electrical values. It then expands the row's
 * controller group into its axes and picks those axes' entries out of the RegenerativePower_*
 * lists. Finally it passes the properties to normalThor through SetProperties before calling
 * CalculateRegenerativePower. The RegenerativePower_* lists, parameter.ts, the main form's tables
 * and m_lCycletime must already be filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using calculatorDLL.lib;
using Calculator.Thor;
using static Calculator.Thor.ConstThor;
using static calculatorUI.lib.libUI.CondSetFile;
using calculatorUI.lib;
using calculatorUI;
using calculatorDLL;

using System.Linq;
using System.Windows.Forms.VisualStyles;
using static calculatorUI.lib.libUI.CALF091;
using Calculator.Vidar;
using System.Data.SQLite;

namespace calculatorUI.form
{
    /// <summary>
    /// 計算ローダーフォーム
    /// </summary>
    public partial class CALF901_Loader : Form
    {
        /// <summary>Calcユニット数でforeachループ</summary>
        private void CalcRegenerativePower()
        {
            // Zero-based count of processed unit rows, shown 1-based in the progress message.
            int i = 0;
            foreach (DataRow dr in CALF050_MainObj.m_dtblCalculateUnitResist.Rows)
            {
                // The flag picks which message array is used, and m_sLanguage is parsed as the
                // index into that array, so it must be a valid integer index.
                if (flgSupportModuleInOperationSettingAxis["RegenerativeResister"])
                {
                    this.Invoke(new setText_DispTaskDelegate(setText_DispTask), string.Format(CALC_REU[int.Parse(m_sLanguage)], i+1));
                }
                else
                {
                    this.Invoke(new setText_DispTaskDelegate(setText_DispTask), string.Format(CALC_EXTRA_CTL[int.Parse(m_sLanguage)], i+1));
                }

                // Each column is read as text and parsed, so an empty or non-numeric cell throws a
                // FormatException and stops the whole loop.
                normalThorProperties.QuantityBoardDriver = int.Parse(dr[enCalculateUnitResistCol.ValueSettingNumberDriver.ToString()].ToString());
                normalThorProperties.VoltageMotorInput_V = double.Parse(dr[enCalculateUnitResistCol.VoltagePowerSupplyMotorInput.ToString()].ToString());
                normalThorProperties.VoltageMotorSpec = (EVoltageMotorSpec)int.Parse(dr[enCalculateUnitResistCol.EnumVoltagePowerSupplyMotor.ToString()].ToString());
                normalThorProperties.VoltageDischargeON_V = double.Parse(dr[enCalculateUnitResistCol.VoltageOnDischarge.ToString()].ToString());
                normalThorProperties.VoltageDischargeOFF_V = double.Parse(dr[enCalculateUnitResistCol.VoltageOffDischarge.ToString()].ToString());
                normalThorProperties.CapacityCondenserPSU_uF = double.Parse(dr[enCalculateUnitResistCol.CapacityCapacitorPowerSupply.ToString()].ToString());
                normalThorProperties.CapacityCondenserDrv_uF = double.Parse(dr[enCalculateUnitResistCol.CapacityCapacitorDriver.ToString()].ToString());
                normalThorProperties.ResistanceValueExRegenerativeResistor_Orm = double.Parse(dr[enCalculateUnitResistCol.ValueResistOutside.ToString()].ToString());
                normalThorProperties.WattageExRegenerativeResistor_W = double.Parse(dr[enCalculateUnitResistCol.CapacityResistOutside.ToString()].ToString());
                normalThorProperties.ResistanceValueControllerRegenerativeResistor_Orm = double.Parse(dr[enCalculateUnitResistCol.ValueResistInternal.ToString()].ToString());
                normalThorProperties.WattageControllerRegenerativeResistor_W = double.Parse(dr[enCalculateUnitResistCol.CapacityResistInternal.ToString()].ToString());
                normalThorProperties.EfficiencyController_percent = double.Parse(dr[enCalculateUnitResistCol.EfficiencyController.ToString()].ToString());
                normalThorProperties.EfficiencyPower_percent = double.Parse(dr[enCalculateUnitResistCol.PowerFactor.ToString()].ToString());
                normalThorProperties.ThresholdJudgePowerRegenerate_percent = double.Parse(dr[enCalculateUnitResistCol.ValueThresholdJudgePowerDischarge.ToString()].ToString());
                // The same properties object is reused for every unit, so any value not set here
                // carries over from the previous pass.
                normalThorProperties.TimeSampling_sec = parameter.ts;

                // The unit's controller number selects the group of controllers whose axes are
                // pooled into one calculation.
                Int32 ControllerID = (Int32.Parse(dr[enCalculateUnitResistCol.Controller.ToString()].ToString()));
                DataTable dtblController = comFuncUI.GetMemberGroupUnitUsingNoController(ControllerID.ToString(), CALF050_MainObj.m_dtblController);
                // Clone copies only the schema, giving an empty table with the axis table's
                // columns to collect this group's axis rows.
                DataTable dtblController_Axis = CALF050_MainObj.m_dtblController_Axis.Clone();
                for (int j = 0; j < dtblController.Rows.Count; j++)
                {
                    // A blank controller cell is skipped, because it would leave nothing after the
                    // "=" in the Select filter below.
                    if (!dtblController.Rows[j][enControllerCol.Controller.ToString()].ToString().Equals(""))
                    {
                        // The controller value is concatenated into the filter, and rows come back
                        // sorted by axis. For example, if controller 1 has axes 2 and 1 and
                        // controller 2 has axis 5, the rows are added as 1, 2, 5.
                        foreach (DataRow drNew in CALF050_MainObj.m_dtblController_Axis.Select(enControllerColAxis.Controller.ToString() + " = " + dtblController.Rows[j][enControllerCol.Controller.ToString()].ToString(), enControllerColAxis.Axis.ToString()))
                        {
                            DataRow drFirst = dtblController_Axis.NewRow();
                            drFirst.ItemArray = drNew.ItemArray;
                            dtblController_Axis.Rows.Add(drFirst);
                        }
                    }
                }
                // Select with no filter returns the rows in insertion order, and both axis loops
                // below rely on this fixed order.
                DataRow[] drDt = dtblController_Axis.Select();

                // Builds per-axis parameter lists in drDt order. With drDt axes 1, 2, 5 and
                // RegenerativePower_NoAxis ["5","1","7"], axis 2 matches nothing, giving dindex
                // ["1","5"] and Lead [RegenerativePower_Lead[1], RegenerativePower_Lead[0]].
                var dindex = new List<string>();
                var Lead = new List<double>();
                var EfficiencyActuatorAxis = new List<double>();
                var TypeAxis = new List<ETypeAxis>();
                var RatioGearNum = new List<double>();
                var RatioGearDen = new List<double>();

                foreach (DataRow dr2 in drDt)
                {
                    int iAxisNo = int.Parse(dr2[enControllerColAxis.Axis.ToString()].ToString());
                    // k holds the list count captured once before the loop. A duplicate axis
                    // number in RegenerativePower_NoAxis adds that axis once per occurrence.
                    for (int k = RegenerativePower_NoAxis.Count, index = 0; index < k; index++)
                    {
                        if (iAxisNo == int.Parse(RegenerativePower_NoAxis[index]))
                        {
                            dindex.Add(iAxisNo.ToString());
                            Lead.Add(RegenerativePower_Lead[index]);
                            EfficiencyActuatorAxis.Add(RegenerativePower_EfficiencyActuatorAxis[index]);
                            TypeAxis.Add(RegenerativePower_TypeAxis[index]);
                            RatioGearNum.Add(RegenerativePower_RatioGearNum[index]);
                            RatioGearDen.Add(RegenerativePower_RatioGearDen[index]);
                        }
                    }
                }

                // Outer lists hold one inner list per outer entry of RegenerativePower_Vel. Each
                // inner list uses the same axis order as the parameter lists above, so positions
                // line up across all arguments.
                var NormalThorinputKijun_speedA = new List<List<double>>();
                var NormalThorinputKijun_torqueA = new List<List<double>>();
                var NormalThorinputKijun_inertiaA = new List<List<double>>();
                var NormalThorinputKijun_loadTorqueA = new List<List<double>>();
                var moveStat1 = new List<List<EMoveStat_UpDown>>();
                var situation1 = new List<List<int>>();
                // Each outer entry repeats the axis matching so that the second index of every
                // RegenerativePower_* table selects the same axis as RegenerativePower_NoAxis.
                for (int l = RegenerativePower_Vel.Count, index1 = 0; index1 < l; index1++)
                {
                    var NormalThorinputKijun_speed = new List<double>();
                    var NormalThorinputKijun_torque = new List<double>();
                    var NormalThorinputKijun_inertia = new List<double>();
                    var NormalThorinputKijun_loadTorque = new List<double>();
                    var moveStat = new List<EMoveStat_UpDown>();
                    var situation = new List<int>();

                    foreach (DataRow dr2 in drDt)
                    {
                        int iAxisNo = int.Parse(dr2[enControllerColAxis.Axis.ToString()].ToString());
                        for (int i2 = RegenerativePower_NoAxis.Count, index = 0; index < i2; index++)
                        {
                            if (iAxisNo == int.Parse(RegenerativePower_NoAxis[index]))
                            {
                                NormalThorinputKijun_speed.Add(RegenerativePower_Vel[index1][index]);
                                NormalThorinputKijun_torque.Add(RegenerativePower_Torque[index1][index]);
                                NormalThorinputKijun_inertia.Add(RegenerativePower_Inertia[index1][index]);
                                NormalThorinputKijun_loadTorque.Add(RegenerativePower_Carrier[index1][index]);
                                moveStat.Add(RegenerativePower_MoveStat[index1][index]);
                                situation.Add(RegenerativePower_Situation[index1][index]);
                            }
                        }
                    }
                    // Each inner list is appended after all axes have been collected for this
                    // outer entry.
                    NormalThorinputKijun_speedA.Add(NormalThorinputKijun_speed);
                    NormalThorinputKijun_torqueA.Add(NormalThorinputKijun_torque);
                    NormalThorinputKijun_inertiaA.Add(NormalThorinputKijun_inertia);
                    moveStat1.Add(moveStat);
                    situation1.Add(situation);
                }
                var cycletime = new List<double>();

                // The second element of each cycle-time entry is parsed, and the largest value
                // becomes the cycle time.
                foreach (var lStri in CALF050_MainObj.m_lCycletime)
                {
                    cycletime.Add(double.Parse(lStri[1]));
                }

                // Max throws InvalidOperationException when m_lCycletime is empty.
                normalThorProperties.CycleTime_sec = cycletime.Max();

                // When no axis of the group matches RegenerativePower_NoAxis, no result is added.
                // The result list can therefore be shorter than the unit table, and its positions
                // need not match unit rows.
                if (TypeAxis.Count > 0)
                {
                    CInformationRegenerativePower informationRegenerativePower = new CInformationRegenerativePower();
                    // The properties must be set before the calculation call so it uses this
                    // unit's values rather than the previous unit's.
                    normalThor.SetProperties(normalThorProperties);
                    informationRegenerativePower = normalThor.CalculateRegenerativePower(NormalThorinputKijun_speedA, NormalThorinputKijun_torqueA, NormalThorinputKijun_inertiaA,
                     moveStat1, situation1, Lead, EfficiencyActuatorAxis, TypeAxis, RatioGearNum, RatioGearDen);
                    CALF050_MainObj.m_InformationRegenerativePower.Add(informationRegenerativePower);
                }
                // The counter advances for every unit row, including rows that produced no result.
                i++;
            }
        }
    }
}
