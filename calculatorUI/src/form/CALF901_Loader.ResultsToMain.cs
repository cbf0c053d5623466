/*
 * Converts computed power and cycle-time results into row lists. AddPowercapacityToMain walks the
 * instantaneous power samples in P. For each sample it writes one row into each of two
 * list-of-lists on the main form object, filling per-axis flag columns from the tables in Power
 * and from the actuator table. AddRegenerativePowerToMain regroups the columns of
 * CycleTime_Result's per-axis tables into this form's RegenerativePower_* lists, indexed first by
 * time step and then by axis. Both methods replace their target lists rather than appending to
 * them, and the fields they read must be filled before they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using calculatorUI.lib;
using calculatorDLL.lib;
using Calculator.Thor;

namespace calculatorUI.form
{
    public partial class CALF901_Loader : Form
    {
        /// <summary>
        /// Target of AddPowercapacityToMain, so it must be non-null before that method runs, since
        /// its lists are replaced through this reference.
        /// </summary>
        public CALF050_Main CALF050_MainObj;

        /// <summary>
        /// Static, so the pattern number written into column 1 of every row is shared by all
        /// instances of this form.
        /// </summary>
        public static int m_iSelectedPattern = 0;
        private int MotorType;        // Small or balanced
        /// <summary>
        /// Each table's name is parsed as an integer axis number, and its rows are read by the same
        /// index as P.
        /// </summary>
        private DataSet Power;        // power//CycleTimeData
        private DataSet State;
        private DataSet CycleTime_Result;
        private List<string> RegenerativePower_NoAxis;
        private List<List<double>> RegenerativePower_Vel;
        private List<List<double>> RegenerativePower_Torque;
        private List<List<double>> RegenerativePower_Inertia;
        private List<List<double>> RegenerativePower_Carrier;
        private List<List<ConstThor.EMoveStat_UpDown>> RegenerativePower_MoveStat;
        private List<List<int>> RegenerativePower_Situation;
        private List<int> Situation;
        /// <summary>
        /// Its Count sets how many rows AddPowercapacityToMain produces, so each Power table needs
        /// at least that many rows.
        /// </summary>
        private List<double> P;       // instantaneous power
        public DataTable m_dtblActuator;

        // 出力値をMAINに受け渡し
        private void AddPowercapacityToMain()
        {
            // Assigning new lists instead of clearing drops output from any earlier call, while
            // anything still holding the old list references keeps the old data.
            CALF050_MainObj.m_lPowercapacity = new List<List<string>>();         //List変数リセット
            CALF050_MainObj.m_lUnitResistFullState = new List<List<string>>();
            //合計の瞬時値電力
            for (int i = 0; i < P.Count; i++)
            {
                // Both rows end up with 20 entries. The power row holds marker 100, the pattern,
                // the time, P[i] and then 16 nulls; the state row holds null, the pattern, the
                // time and then 17 nulls. Per-axis values go at index 3 plus the axis number, so
                // an axis number above 16 throws ArgumentOutOfRangeException.
                List<string> linetemp = new List<string>();     // add行
                List<string> linetemp2 = new List<string>();    // add行
                                                                //タクト                                                     //電力パターン
                linetemp.Add(100.ToString());
                linetemp.Add(m_iSelectedPattern.ToString());
                // Sample time is i steps of parameter.divT; for example, divT 0.5 and i 4 give 2.
                linetemp.Add((parameter.divT * i).ToString());
                // 行合計電力を入力
                linetemp.Add(P[i].ToString());

                //タクト                                                     //電力パターン
                linetemp2.Add(null);
                linetemp2.Add(m_iSelectedPattern.ToString());
                linetemp2.Add((parameter.divT * i).ToString());

                linetemp.Add(null); // 0 軸目
                linetemp.Add(null); // 1
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null); // 5
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null); // 9
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null);
                linetemp.Add(null);

                linetemp2.Add(null); // 0 軸目
                linetemp2.Add(null); // 1
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null); // 5
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null); // 9
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null);
                linetemp2.Add(null);

                // For each axis table, the actuator row whose Axis matches the table name is
                // looked up. Select(...)[0] throws if no row matches, and int.Parse throws if the
                // name or the MotorType is not an integer.
                for (int j = 0; j < Power.Tables.Count; j++)
                {
                    // モータタイプが小容量モータの時は0，それ以外の時は1
                    if (int.Parse(m_dtblActuator.Select("Axis = " + "'" + int.Parse(Power.Tables[j].ToString()) + "'")[0][calculatorUI.lib.libUI.CondSetFile.enActuatorCol.MotorType.ToString()].ToString()) == calculatorUI.lib.libUI.Const.MotorType.ACServo200V)
                    {
                        // For ACServo200V axes, the State flag goes to the state row and the Sv
                        // flag to the power row at the same column. Only the text "0" becomes "0",
                        // and any other value, including empty, becomes "1".
                        if (Power.Tables[j].Rows[i]["State"].ToString().Equals("0"))//State
                        {
                            linetemp2[3 + int.Parse(Power.Tables[j].ToString())] = "0";
                        }
                        else
                        {
                            linetemp2[3 + int.Parse(Power.Tables[j].ToString())] = "1";
                        }
                        if (Power.Tables[j].Rows[i]["Sv"].ToString().Equals("0"))//Sv
                        {
                            linetemp[3 + int.Parse(Power.Tables[j].ToString())] = "0";
                        }
                        else
                        {
                            linetemp[3 + int.Parse(Power.Tables[j].ToString())] = "1";
                        }
                    }
                    else
                    {
                        // Other motor types write their State flag into the power row and leave
                        // that column of the state row null.
                        if (Power.Tables[j].Rows[i]["State"].ToString().Equals("0"))//State
                        {
                            linetemp[3 + int.Parse(Power.Tables[j].ToString())] = "0";
                        }
                        else
                        {
                            linetemp[3 + int.Parse(Power.Tables[j].ToString())] = "1";
                        }
                    }
                }
                // Rows are added in sample order, so row i of both lists corresponds to P[i].
                CALF050_MainObj.m_lPowercapacity.Add(linetemp);
                CALF050_MainObj.m_lUnitResistFullState.Add(linetemp2);
            }
        }

        // 出力値をMAINに受け渡し
        private void AddRegenerativePowerToMain()
        {
            // Despite the method name, the results stay in this form's own fields, and nothing on
            // CALF050_MainObj is changed here.
            RegenerativePower_NoAxis = new List<string>();           //List変数リセット
            RegenerativePower_Vel = new List<List<double>>();
            RegenerativePower_Torque = new List<List<double>>();
            RegenerativePower_Inertia = new List<List<double>>();
            RegenerativePower_Carrier = new List<List<double>>();
            RegenerativePower_MoveStat = new List<List<ConstThor.EMoveStat_UpDown>>();
            RegenerativePower_Situation = new List<List<int>>();

            int iAxisCount = CycleTime_Result.Tables.Count;
            // The row count of the first table sets the number of time steps. Tables[0] throws if
            // the DataSet has no tables, and an axis table shorter than the first throws in the
            // loop below.
            int iTactCount = CycleTime_Result.Tables[0].Rows.Count;
            // 軸ごとのループ
            for (int i = 0; i < iAxisCount; i++)
            {
                // Axis labels come from the first row of each table and fix the axis order used by
                // every inner list below.
                RegenerativePower_NoAxis.Add(CycleTime_Result.Tables[i].Rows[0]["Axis"].ToString());
            }
            //タクトタイム
            for (int i = 0; i < iTactCount; i++)
            {
                List<double> linetempSpeed = new List<double>();        //add行
                List<double> linetempTorque = new List<double>();       //add行
                List<double> linetempInertia = new List<double>();      //add行
                List<double> linetempCarrier = new List<double>();      //add行
                List<ConstThor.EMoveStat_UpDown> linetempMoveStat = new List<ConstThor.EMoveStat_UpDown>(); //add行
                List<int> linetempSituation = new List<int>();      //add行
                // 軸ごとのループ
                for (int j = 0; j < iAxisCount; j++)
                {
                    // Speed is stored as a magnitude, so its sign is lost, while torque keeps its
                    // sign. double.Parse uses the current culture.
                    double dSpeedData = double.Parse(CycleTime_Result.Tables[j].Rows[i]["SpeedMps_res"].ToString());
                    linetempSpeed.Add(Math.Abs(dSpeedData));
                    dSpeedData = double.Parse(CycleTime_Result.Tables[j].Rows[i]["Torque_command_Nm"].ToString());
                    linetempTorque.Add(dSpeedData);
                    dSpeedData = double.Parse(CycleTime_Result.Tables[j].Rows[i]["Inertia_total_kgm2"].ToString());
                    linetempInertia.Add(dSpeedData);
                    dSpeedData = double.Parse(CycleTime_Result.Tables[j].Rows[i]["Load_carrier_kg"].ToString());
                    linetempCarrier.Add(dSpeedData);
                    // The integer is cast without a range check, so a value outside the enum's
                    // defined members passes through unchanged.
                    ConstThor.EMoveStat_UpDown intMoveStat = (ConstThor.EMoveStat_UpDown)int.Parse(CycleTime_Result.Tables[j].Rows[i]["Move_stat_UpDown"].ToString());
                    linetempMoveStat.Add(intMoveStat);
                    int dSituationData = int.Parse(CycleTime_Result.Tables[j].Rows[i]["Situation"].ToString());
                    linetempSituation.Add(dSituationData);
                }
                // Each outer list gains one entry per time step; for example,
                // RegenerativePower_Torque[i][j] is the torque of axis RegenerativePower_NoAxis[j]
                // at step i.
                RegenerativePower_Vel.Add(linetempSpeed);
                RegenerativePower_Torque.Add(linetempTorque);
                RegenerativePower_Inertia.Add(linetempInertia);
                RegenerativePower_Carrier.Add(linetempCarrier);
                RegenerativePower_MoveStat.Add(linetempMoveStat);
                RegenerativePower_Situation.Add(linetempSituation);
            }
        }
    }
}
