/*
 * Builds sampled time series for a move and its I/O signals. Calculate_UIO turns step rows into
 * per-sample ON/OFF tables in UIO. Approach and Press, and their finer versions Cal_Approach and
 * Cal_Press, fill shared lists: command speed and position (l_v, l_s, l_t), modelled response
 * (l_v_r, l_s_r, l_t_r) and Situation phase codes. Each motion method calls BasisResultClear
 * first, appends one entry per parameter.divT sample and returns l_v_r.Count. Responses come from
 * a discrete position-loop model with gains Kpp and Kpf. Cal_Loadrate turns a speed and torque
 * series into a stepwise load-rate series.
 */
using calculatorDLL.lib;
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Point = System.Drawing.Point;

namespace calculatorUI.form
{
    using static calculatorUI.lib.libUI;

    public partial class CALF901_Loader : Form
    {
        /// <summary>
        /// 外部記憶割り付けデータ作成処理
        /// </summary>
        private void Calculate_UIO()
        {
            // 使用ユーザ'UIO'一覧を取得（Axis:-1）
            if (m_dtblStepinfo.Select("Pattern='" + m_iSelectedPattern + "' and Axis='-1'").Length == 0)
            {
                // No step of the selected pattern has Axis -1, so no I/O table is built and UIO is
                // left as it was.
                return;
            }
            // UIO一覧取得処理
            DataView dv = m_dtblPattern.DefaultView;
            // m_dtblPattern is replaced by a sorted copy, so tables are added to UIO in
            // DisplayOrderPattern order and later readers of m_dtblPattern also see that order.
            dv.Sort = "DisplayOrderPattern ASC";
            m_dtblPattern = dv.ToTable();
            for (int i = 0; i < m_dtblPattern.Rows.Count; i++)
            {
                // Rows with Axis -1 are the user I/O rows; each gets an empty table named after
                // its UserIO, and that name is the key used below to find its steps.
                if (Convert.ToInt32(m_dtblPattern.Rows[i]["Axis"]) == -1)
                {
                    DataTable dt = new DataTable(m_dtblPattern.Rows[i]["UserIO"].ToString());
                    UIO.Tables.Add(dt);
                }
            }
            // テーブル列作成
            foreach (DataTable dt in UIO.Tables)
            {
                // 選択行取得
                string tempUIO = dt.TableName;
                // An I/O entry with no step rows keeps an empty table with no columns.
                if (m_dtblStepinfo.Select("UserIO='" + tempUIO + "'").Length == 0)
                {
                }
                else
                {
                    if (CALF050_MainObj.m_blCycleTime == true)
                    {
                        // The progress text goes through Invoke so it is shown on the UI thread;
                        // m_sLanguage is parsed as the index into the localized message array.
                        this.Invoke(new setText_DispTaskDelegate(setText_DispTask), String.Format(CALF091.CALC_USER_IO[int.Parse(m_sLanguage)], tempUIO));
                    }
                    // CopyToDataTable throws on an empty row set, which the check above rules out;
                    // sorting by Step lets the ON/OFF level carry forward in step order.
                    DataTable tempdt = m_dtblStepinfo.Select("UserIO='" + tempUIO + "'").CopyToDataTable();
                    DataView tempdv = tempdt.DefaultView;
                    tempdv.Sort = "Step ASC";
                    tempdt = tempdv.ToTable();
                    dt.Columns.Add("UIO");
                    dt.Columns.Add("Step", typeof(System.Int32));
                    dt.Columns.Add("Act");
                    dt.Columns.Add("ON/OFF");
                    char flg = '0';
                    // The starting level comes from the first pattern row for this I/O:
                    // SignalStatus "1" starts ON, anything else starts OFF.
                    if (m_dtblPattern.Select("UserIO='" + tempUIO + "'")[0]["SignalStatus"].ToString() == "1")
                    {
                        flg = '1';
                    }
                    else
                    {
                        flg = '0';
                    }
                    for (int i = 0; i < tempdt.Rows.Count; i++)
                    {
                        // ActKbn decides the output: 7 switches ON and adds one row, 8 switches
                        // OFF and adds one row, 4 repeats the current level for the wait time, 5
                        // adds one row at the current level, and other codes add nothing.
                        int act = Convert.ToInt32(tempdt.Rows[i]["ActKbn"]);
                        if (act == 7)
                        {
                            DataRow Dr = dt.NewRow();
                            flg = '1';
                            Dr["UIO"] = tempUIO;
                            Dr["Step"] = Convert.ToInt32(tempdt.Rows[i]["Step"]);
                            Dr["Act"] = Convert.ToInt32(tempdt.Rows[i]["ActKbn"]);
                            Dr["ON/OFF"] = flg;
                            dt.Rows.Add(Dr);
                        }
                        if (act == 8)
                        {
                            DataRow Dr = dt.NewRow();
                            flg = '0';
                            Dr["UIO"] = tempUIO;
                            Dr["Step"] = Convert.ToInt32(tempdt.Rows[i]["Step"]);
                            Dr["Act"] = Convert.ToInt32(tempdt.Rows[i]["ActKbn"]);
                            Dr["ON/OFF"] = flg;
                            dt.Rows.Add(Dr);
                        }
                        if (act == 4)
                        {
                            // The number of wait rows is WaitTime divided by divT, rounded by
                            // Convert.ToInt32 to the nearest integer with ties to even. For
                            // example, WaitTime 0.25 with divT 0.001 gives 250 rows.
                            int count = Convert.ToInt32(Convert.ToDouble(tempdt.Rows[i]["WaitTime"]) / parameter.divT);
                            for (int j = 0; j < count; j++)
                            {
                                // This limit applies only while a wait is expanded: once the table
                                // holds more than 60000 rows, the rest of this wait is dropped,
                                // but later steps still add their rows.
                                if (dt.Rows.Count > 60000)
                                {
                                    break;
                                }
                                DataRow Dr = dt.NewRow();
                                Dr["UIO"] = tempUIO;
                                Dr["Step"] = Convert.ToInt32(tempdt.Rows[i]["Step"]);
                                Dr["Act"] = Convert.ToInt32(tempdt.Rows[i]["ActKbn"]);
                                Dr["ON/OFF"] = flg;
                                dt.Rows.Add(Dr);
                            }
                        }
                        if (act == 5)
                        {
                            DataRow Dr = dt.NewRow();
                            Dr["UIO"] = tempUIO;
                            Dr["Step"] = Convert.ToInt32(tempdt.Rows[i]["Step"]);
                            Dr["Act"] = Convert.ToInt32(tempdt.Rows[i]["ActKbn"]);
                            Dr["ON/OFF"] = flg;
                            dt.Rows.Add(Dr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 接近処理
        /// </summary>
        /// <param name="distance">移動距離</param>
        /// <returns>SampleNum</returns>
        private int Approach(double distance, int state)
        {
            BasisResultClear();
            //指令値計算
            parameter.distance = Math.Abs(distance);
                // Only the magnitude of distance is stored, in the shared parameter object,
                // because the Dynamic calls take no distance argument. state chooses the command
                // generator: 0 uses calV/calS, 1 uses calV_S/calS_S, and 2 derives position first
                // and velocity from it. In every case response position comes from command
                // position, response velocity from response position, and torques from each
                // velocity list.
                if (state == 0)
                {
                    l_v = Dynamic.calV();
                    l_s = Dynamic.calS();
                    l_t = Torque.calTor(l_v);

                    l_s_r = Dynamic.calS_R(l_s);
                    l_v_r = Dynamic.calV_R(l_s_r);
                    l_t_r = Torque.calTor(l_v_r);
                }
                else if (state == 1)
                {
                    l_v = Dynamic.calV_S();
                    l_s = Dynamic.calS_S();
                    l_t = Torque.calTor(l_v);

                    l_s_r = Dynamic.calS_R(l_s);
                    l_v_r = Dynamic.calV_R(l_s_r);
                    l_t_r = Torque.calTor(l_v_r);
                }
                else if (state == 2)
                {
                    l_s = Dynamic.calS_1();
                    l_v = Dynamic.calV_1(l_s);
                    l_t = Torque.calTor(l_v);

                    l_s_r = Dynamic.calS_R(l_s);
                    l_v_r = Dynamic.calV_R(l_s_r);
                    l_t_r = Torque.calTor(l_v_r);
                }

                // For a state other than 0, 1 or 2 nothing is computed here, so the count is
                // whatever BasisResultClear left in l_v_r.
                return l_v_r.Count;    //サンプル数返す
        }

        /// <summary>
        /// 押付処理
        /// </summary>
        /// <param name="velocity">速度</param>
        /// <param name="a">加速度</param>
        /// <param name="distance">移動距離</param>
        /// <param name="Rcur">押付トルク</param>
        /// <param name="Ptime">保持時間</param>
        /// <returns>SampleNum</returns>
        private int Press(double velocity, double a, double distance, double Rcur, double Ptime, int state)
        {
            // Builds an accelerate-then-hold profile with no deceleration: the command ramps until
            // the modelled response reaches the target, and then the holding samples are appended.
            BasisResultClear();
            //離散化時間
            double Ts = parameter.divT;

            // Truncated toward zero: Ptime 0.5 with Ts 0.001 gives 500 hold samples, and
            // floating-point error can make it one fewer.
            int PushTime_Num = (int)(Ptime / Ts);

            //指令値
            double v1 = 0;
            double s = 0;
            double v_temp = 0;
            double s_temp = 0;
            double v_r_temp = 0;
            double s_r_temp = 0;

            // Every list starts with a zero sample, so in the loop index i is the current sample
            // and i - 1 the previous one.
            l_v.Add(0);
            l_v_r.Add(0);
            l_s_r.Add(0);
            l_s.Add(0);

            //加減速中
            int i = 1;
            // The loop ends only when the response position reaches |distance|, so a and velocity
            // must be positive for it to finish.
            while (s_r_temp < Math.Abs(distance))
            {
                //指令値計算
                v1 = a * i * Ts;
                // Speed rises linearly by a per unit time and is clamped at velocity; Situation
                // records 4 while ramping and 6 once clamped.
                if (v1 > velocity)
                {
                    v1 = velocity;
                    Situation.Add(6);
                }
                else
                {
                    Situation.Add(4);
                }
                s += v1 * Ts;

                v_temp = v1;
                s_temp = s;

                l_v.Add(v_temp);
                l_s.Add(s_temp);

                // This is the Tustin discretization of the position loop (Kpf·s + Kpp)/(s + Kpp):
                // new response = c·previous response + d·command + e·previous command, with a
                // static gain of 1. With Kpf = 1 it reduces to y[i] = x[i] + c·(y[i-1] − x[i-1]),
                // so a response that matched the command keeps matching it.
                s_r_temp = ((2 - Ts * parameter.Kpp) / (2 + Ts * parameter.Kpp)) * l_s_r[i - 1] + ((2 * parameter.Kpf + Ts * parameter.Kpp) / (2 + Ts * parameter.Kpp)) * l_s[i] + ((Ts * parameter.Kpp - 2 * parameter.Kpf) / (2 + Ts * parameter.Kpp)) * l_s[i - 1];
                l_s_r.Add(s_r_temp);

                // Response velocity is the backward difference of response position over one
                // sample.
                v_r_temp = (l_s_r[i] - l_s_r[i - 1]) / Ts;
                l_v_r.Add(v_r_temp);

                i++;
            }
            // The last loop sample usually passes the target, so it is forced to zero speed at
            // exactly |distance| and the hold starts from the target.
            l_v[l_v.Count - 1] = 0;
            l_s[l_s.Count - 1] = Math.Abs(distance);
            l_v_r[l_v_r.Count - 1] = 0;
            l_s_r[l_s_r.Count - 1] = Math.Abs(distance);
            //加減速分トルク計算
            l_t = Torque.calTor(l_v);
            l_t_r = Torque.calTor(l_v_r);

            for (int i2 = 1; i2 <= PushTime_Num; i2++)
            {
                //指令値作製
                l_v.Add(0);
                l_s.Add(Math.Abs(distance));
                // Hold torque is Rcur percent of TorqueR, so Rcur 80 gives 0.8·TorqueR; Situation
                // code 12 marks hold samples.
                l_t.Add(parameter.TorqueR * (Rcur / 100.0));

                l_v_r.Add(0);
                l_s_r.Add(Math.Abs(distance));
                l_t_r.Add(parameter.TorqueR * (Rcur / 100.0));
                Situation.Add(12);
            }
            return l_v_r.Count;
        }

        /// <summary>
        /// 接近処理（より現実的な指令計算）
        /// </summary>
        /// <param name="distance">移動距離</param>
        /// <returns>SampleNum</returns>
        private int Cal_Approach(double position, double position_r, double distance, int state)
        {
            List<double> T = new List<double>();
            List<double> T_r = new List<double>();

            // The sign of distance survives only in state_Flag; the profile is computed on
            // |distance|, and the sign is reapplied to the response velocity in T_r for torque.
            int state_Flag = 1;
            if (distance < 0)
            {
                state_Flag = -1;
            }

            T_r.Clear();

            BasisResultClear();
            int Situation_temp;
            int Value = 4;

            distance = Math.Abs(distance);

            double velocity = 0.0;
            // This is the peak speed of a triangular move. Accelerating at a1 and braking at a2
            // covers v²/(2a1) + v²/(2a2) = distance, so v = sqrt(2·distance·a1·a2/(a1+a2)). For
            // example, distance 0.01 with a1 = a2 = 1 gives 0.1, and the move is trapezoidal only
            // when this exceeds parameter.velocity.
            double xx = Math.Sqrt((distance * 2 * parameter.a1 * parameter.a2) / (parameter.a1 + parameter.a2));

            if (xx < parameter.velocity)
            {
                velocity = xx;
            }
            else
            {
                velocity = parameter.velocity;
            }
            //加減速ミシン目での速度
            double ACCtime = velocity / parameter.a1;
            double DECtime = velocity / parameter.a2;
            double t1 = parameter.a1 * Math.Pow(ACCtime, 2) / 2;
            double t3 = parameter.a2 * Math.Pow(DECtime, 2) / 2;

            //加減速時間及び等速時間算出
            double t2 = (distance - t1 - t3) / velocity;

            // These are the amplitudes of the cosine S-curve correction, scaled by SCRV; they grow
            // with the square of the ramp time.
            double AccJerkSpan = parameter.a1 * Math.Pow((ACCtime) / (2 * Math.PI), 2) * parameter.SCRV;
            double DecJerkSpan = parameter.a2 * Math.Pow((DECtime) / (2 * Math.PI), 2) * parameter.SCRV;

            //　ローパスフィルタ
            double a_filter = 1 / (1 + parameter.divT / parameter.TimeConstant);
            double b_filter = 1.0 - a_filter;

            double speed_base = 0.0;    // 基本指令速度
            double pos_base = 0.0;      // 基本指令位置

            double val_vel = 0.0;       // 応答後指令速度(フィルタ通過後)
            double val_pos = 0.0;       // 応答後指令位置(フィルタ通過後)

            double vel = 0.0;           // 応答後指令速度
            double pos = 0.0;           // 応答後指令位置

            // The response starts offset by the following error already present before the move
            // (position_r − position), so the loop model continues from it.
            double pre_pos_r = position_r - position;   //動作開始前の位置を考慮

            double tval_vel = 0.0;
            double tval_pos = 0.0;

            double ts_value = 0.0;
            double tvalue = 0.0;

            //指令初期化（初期値入れこみ）
            if (speed_base < velocity)
            {
                // speed_base is still 0 here, so any positive velocity starts in the accelerating
                // state 4.
                Situation_temp = 4;
            }
            else if (speed_base > velocity)
            {
                Situation_temp = 5;
            }
            else
            {
                Situation_temp = 6;
            }

            l_v_base.Add(speed_base);
            l_s_base.Add(pos_base);

            l_v.Add(speed_base);
            l_s.Add(pos_base);

            l_v_r.Add(vel);
            T_r.Add(state_Flag * vel);

            l_s_r.Add(pre_pos_r);

            //指令値作製
            for (int i = 1; (distance - l_s_r[l_s_r.Count - 1]) > parameter.width && i <= 60000; i++)
            {
                // The loop runs until the response is within parameter.width of the target, or for
                // 60000 samples. The three state branches below are mutually exclusive, and each
                // appends exactly one entry to l_s and l_s_r per pass, so index i - 1 is the
                // previous sample.
                switch (Situation_temp)
                {
                    //加速中
                    case 4:
                        speed_base += (parameter.a1 * parameter.divT);

                        if (speed_base > velocity)
                        {
                            speed_base = velocity;
                            Situation_temp = 6;
                        }

                        //減速ミシン目まで移動した際の速度
                        if ((speed_base / parameter.a2) * (speed_base / 2) + pos_base + (speed_base * parameter.divT) > distance)
                        {
                            // The braking distance is v/a2·v/2 = v²/(2a2). If braking from the new
                            // speed after one more step would end past the target, the increase is
                            // undone. If the previous speed also overshoots, deceleration starts
                            // one a2 step lower; otherwise that speed is held.
                            speed_base = l_v_base[i - 1];
                            //減速ミシン目まで移動した際の速度
                            if ((speed_base / parameter.a2) * (speed_base / 2) + pos_base + (speed_base * parameter.divT) > distance)
                            {
                                speed_base = l_v_base[i - 1] - (parameter.a2 * parameter.divT);
                                Situation_temp = 5;
                            }
                            else
                            {
                                Situation_temp = 6;
                            }
                        }
                        break;
                    //等速中
                    case 6:
                        // In the constant state the speed is reset to the planned velocity on
                        // every pass, and the same braking-distance test switches to deceleration.
                        speed_base = velocity;

                        //減速ミシン目まで移動した際の速度
                        if ((speed_base / parameter.a2) * (speed_base / 2) + pos_base + (speed_base * parameter.divT) > distance)
                        {
                            Situation_temp = 5;
                        }
                        break;

                    //減速中
                    case 5:
                        // Speed falls by a2·divT per sample and is clamped at 0 when it crosses
                        // zero; once it is 0, the previous value is 0 and the clamp keeps it
                        // there.
                        speed_base = (l_v_base[i - 1] - (parameter.a2 * parameter.divT));

                        if (speed_base < 0 && l_v_base[i - 1] >= 0)
                        {
                            speed_base = 0;
                        }
                        break;
                }

                // 加速中
                if (Situation_temp == 4)
                {
                    // Value is the Situation code logged for this sample: 4 accelerating, 6
                    // constant, 10 stopped while decelerating, 5 decelerating.
                    Value = 4;
                }
                // 等速中
                else if (Situation_temp == 6)
                {
                    Value = 6;
                }
                // 速度0
                else if (speed_base == 0)
                {
                    Value = 10;
                }
                // 減速中
                else
                {
                    Value = 5;
                }

                //位置計算
                pos_base += (speed_base * parameter.divT);

                // Stopping or passing the target snaps the base position to exactly distance.
                if (speed_base == 0 || pos_base > distance)
                {
                    pos_base = distance;
                }

                l_v_base.Add(speed_base);
                l_s_base.Add(pos_base);

                // 変化のスピード無限大
                if ((state == 0) || (state == 2 && parameter.TimeConstant == 0) || (state == 1 && ACCtime > 2))
                {
                    // This is the unshaped command, used for state 0, for state 2 without a time
                    // constant, and for state 1 when the acceleration time exceeds 2.
                    l_v.Add(speed_base);
                    l_s.Add(pos_base);

                    // Same Tustin position-loop model as in Press, driven by the base position.
                    pos = ((2 - parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * l_s_r[i - 1] + ((2 * parameter.Kpf + parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * pos_base + ((parameter.divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + parameter.divT * parameter.Kpp)) * l_s[i - 1];
                    if (speed_base != 0)
                    {
                        vel = (pos - l_s_r[i - 1]) / parameter.divT;
                    }
                    else
                    {
                        // When the command speed is 0, the response velocity comes from the same
                        // loop model applied to the velocity signals instead of from the position
                        // difference.
                        vel = ((2 - parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * l_v_r[i - 1] + ((2 * parameter.Kpf + parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * speed_base + ((parameter.divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + parameter.divT * parameter.Kpp)) * l_v[i - 1];
                    }
                    l_s_r.Add(pos);
                    l_v_r.Add(vel);
                    T_r.Add(state_Flag * vel);
                    Situation.Add(Value);
                }

                if (state == 1 && ACCtime <= 2)
                {
                    // 加速中
                    if (Situation_temp == 4 && speed_base != 0)
                    {
                        // Since a1/velocity is 1/ACCtime, koeff1 = cos(2π·t/ACCtime) − 1. It is 0
                        // at the start and end of the ramp and −2 at its middle, so the command
                        // lags the base position by up to 2·AccJerkSpan.
                        double koeff1 = Math.Cos(2 * Math.PI * (parameter.a1 / velocity) * i * parameter.divT) - 1;

                        tval_pos = pos_base + AccJerkSpan * koeff1;
                        tval_vel = (tval_pos - l_s[i - 1]) / parameter.divT;
                        T.Add(koeff1);
                    }
                    // 減速中
                    else if (Situation_temp == 5 && speed_base != 0)
                    {
                        // Time is measured from the planned deceleration start ACCtime + t2; the
                        // term lies between 0 and 2, so during deceleration the command runs ahead
                        // of the base.
                        double koeff3 = -(Math.Cos(2 * Math.PI * (parameter.a2 / velocity) * (((i * parameter.divT) - ACCtime - t2))) - 1);
                        tval_pos = pos_base + DecJerkSpan * koeff3;
                        tval_vel = (tval_pos - l_s[i - 1]) / parameter.divT;
                        T.Add(koeff3);
                    }
                    // 等速中 and　速度0
                    else
                    {
                        tval_pos = pos_base;
                        tval_vel = speed_base;
                        T.Add(0);
                    }

                    // Command and response velocities are clamped to the planned velocity;
                    // positions are not clamped.
                    if (tval_vel <= velocity)
                    {
                        l_v.Add(tval_vel);

                    }
                    else
                    {
                        l_v.Add(velocity);

                    }
                    l_s.Add(tval_pos);
                    // The response is computed from the shaped position tval_pos; as above, zero
                    // base speed switches to the velocity form of the model.
                    ts_value = ((2 - parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * l_s_r[i - 1] + ((2 * parameter.Kpf + parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * tval_pos + ((parameter.divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + parameter.divT * parameter.Kpp)) * l_s[i - 1];
                    if (speed_base != 0)
                    {
                        tvalue = (ts_value - l_s_r[i - 1]) / parameter.divT;

                    }
                    else
                    {
                        tvalue = ((2 - parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * l_v_r[i - 1] + ((2 * parameter.Kpf + parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * tval_vel + ((parameter.divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + parameter.divT * parameter.Kpp)) * l_v[i - 1];

                    }
                    l_s_r.Add(ts_value);

                    if (tvalue <= velocity)
                    {
                        l_v_r.Add(tvalue);
                        T_r.Add(state_Flag * tvalue);

                    }
                    else
                    {
                        l_v_r.Add(velocity);
                        T_r.Add(state_Flag * velocity);
                    }

                    Situation.Add(Value);
                }

                if (state == 2 && parameter.TimeConstant != 0)
                {
                    // The command position moves from its previous value toward the base position
                    // by b_filter each sample, and its velocity is the backward difference.
                    val_pos = a_filter * l_s[i - 1] + b_filter * pos_base;
                    val_vel = (val_pos - l_s[i - 1]) / parameter.divT;

                    //加減速状態保持
                    if (val_vel > l_v[l_v.Count - 1])
                    {
                        //加速中
                        Value = 4;
                    }
                    else if (val_vel == l_v[l_v.Count - 1])
                    {
                        //等速中
                        Value = 6;
                    }
                    else
                    {
                        //減速中
                        Value = 5;
                    }

                    l_s.Add(val_pos);
                    l_v.Add(val_vel);



                    pos = ((2 - parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * l_s_r[i - 1] + ((2 * parameter.Kpf + parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * val_pos + ((parameter.divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + parameter.divT * parameter.Kpp)) * l_s[i - 1];
                    vel = (pos - l_s_r[i - 1]) / parameter.divT;

                    l_s_r.Add(pos);
                    l_v_r.Add(vel);
                    T_r.Add(state_Flag * vel);

                    // Value was re-derived from the filtered velocity against the previous command
                    // velocity, so the phase follows the lag. Code 10 marks samples where the
                    // filtered command has stopped but the modelled response still moves.
                    if (val_vel == 0 && vel != 0)
                    {
                        Value = 10;
                    }

                    Situation.Add(Value);
                }

            }
            //加減速分トルク計算
            l_t = Torque.calTor(l_v);
            // Command torque uses the unsigned l_v, while response torque uses T_r, which carries
            // the direction of the move.
            l_t_r = Torque.calTor(T_r);

            return l_v_r.Count;    //サンプル数返す
        }

        /// <summary>
        /// 押付処理（より現実的な指令計算）
        /// </summary>
        /// <param name="Speed">速度</param>
        /// <param name="Distance">移動距離</param>
        /// <param name="PressSpeed">押付速度</param>
        /// <param name="WorkDistance">押付移動距離</param>
        /// <param name="PressTime">保持時間</param>
        /// <returns>SampleNum</returns>
        private int Cal_Press(double position, double position_r, double Speed, double Distance, double PressSpeed
            , double WorkDistance, double PressTime, double PressForce, int state)
        {
            List<double> T_r = new List<double>();

            // Direction survives only in state_Flag; Distance is a magnitude from here on.
            int state_Flag = 1;
            if (Distance < 0)
            {
                state_Flag = -1;
            }

            T_r.Clear();

            BasisResultClear();

            Distance = Math.Abs(Distance);

            double velocity = 0.0;

            double speed_base = 0.0;    // 実際に指令する速度
            double pos_base = 0.0;      // 実際に指令する位置

            double vel = 0.0;       // 実際に指令する速度
            // pos is the state of the loop model. It starts at the pre-move following error and
            // carries across both the approach and press phases.
            double pos = position_r - position;       // 実際に指令する位置
            double ApproachEnd = 0.0;   // 接近完了時の位置

            double pre_pos_r = position_r - position;

            // The approach peak speed uses the triangular-move formula from Cal_Approach, limited
            // by Speed instead of parameter.velocity.
            double xx = Math.Sqrt((Distance * 2 * parameter.a1 * parameter.a2) / (parameter.a1 + parameter.a2));

            if (xx < Speed)
            {
                velocity = xx;
            }
            else
            {
                velocity = Speed;
            }
            //加減速ミシン目での速度
            double ACCtime = velocity / parameter.a1;
            double DECtime = velocity / parameter.a2;

            double t1 = parameter.a1 * Math.Pow(ACCtime, 2) / 2;
            double t3 = parameter.a2 * Math.Pow(DECtime, 2) / 2;

            //加減速時間及び等速時間算出
            double t2 = (Distance - t1 - t3) / velocity;

            double AccJerkSpan = parameter.a1 * Math.Pow((ACCtime) / (2 * Math.PI), 2) * parameter.SCRV;
            double DecJerkSpan = parameter.a2 * Math.Pow((DECtime) / (2 * Math.PI), 2) * parameter.SCRV;

            //　ローパスフィルタ
            double a_filter = 1 / (1 + parameter.divT / parameter.TimeConstant);
            double b_filter = 1.0 - a_filter;

            //指令値計算 Start
            int Situation_temp;

            //指令初期化
            if (speed_base < velocity)
            {
                // speed_base is 0 here, so a positive velocity starts accelerating.
                Situation_temp = 4;
            }
            else if (speed_base > velocity)
            {
                Situation_temp = 5;
            }
            else
            {
                Situation_temp = 6;
            }

            l_v_base.Add(speed_base);
            l_s_base.Add(pos_base);

            l_v.Add(0);
            l_s.Add(0);

            l_v_r.Add(0);
            T_r.Add(0);
            l_s_r.Add(pre_pos_r);

            //指令値作製
            for (int i = 1; (Distance - l_s[l_s.Count - 1]) > 0 && i <= 60000; i++)
            {
                // The approach runs until the command position reaches Distance, or for 60000
                // samples, using the same trapezoid generator as Cal_Approach.
                switch (Situation_temp)
                {
                    //加速中
                    case 4:                        
                        speed_base += (parameter.a1 * parameter.divT);

                        if (speed_base > velocity)
                        {
                            speed_base = velocity;
                            Situation_temp = 6;
                        }

                        //減速ミシン目まで移動した際の速度
                        if ((speed_base / parameter.a2) * (speed_base / 2) + pos_base + (speed_base * parameter.divT) > Distance)
                        {
                            speed_base = l_v_base[i - 1];
                            //減速ミシン目まで移動した際の速度
                            if ((speed_base / parameter.a2) * (speed_base / 2) + pos_base + (speed_base * parameter.divT) > Distance)
                            {
                                speed_base = l_v_base[i - 1] - (parameter.a2 * parameter.divT);
                                Situation_temp = 5;
                            }
                            else
                            {
                                Situation_temp = 6;
                            }
                        }
                        break;

                    //等速中
                    case 6:
                        speed_base = velocity;

                        //減速ミシン目まで移動した際の速度
                        if ((speed_base / parameter.a2) * (speed_base / 2) + pos_base + (speed_base * parameter.divT) > Distance)
                        {
                            Situation_temp = 5;
                        }
                        break;

                    //減速中
                    case 5:
                        speed_base = (l_v_base[i - 1] - (parameter.a2 * parameter.divT));

                        if (speed_base < 0 && l_v_base[i - 1] >= 0)
                        {
                            speed_base = 0;
                        }
                        break;
                }

                //位置計算
                pos_base += (speed_base * parameter.divT);

                // Passing the target ends the approach at zero speed and exactly Distance, which
                // triggers the break below.
                if (pos_base > Distance)
                {
                    speed_base = 0;
                    pos_base = Distance;
                }

                l_v_base.Add(speed_base);
                l_s_base.Add(pos_base);

                
                // 真値を求める
                if (state == 0 || state == 1 || state == 2)
                {

                    // In states 0–2 the approach uses the unshaped base profile; shaping is
                    // applied only in the press phase.
                    l_v.Add(speed_base);
                    l_s.Add(pos_base);
                }

                // The loop model reads the last two command entries instead of index i, so it
                // stays aligned with l_s.
                pos = ((2 - parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * pos + ((2 * parameter.Kpf + parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * l_s[l_s.Count - 1] + ((parameter.divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + parameter.divT * parameter.Kpp)) * l_s[l_s.Count - 2];
                vel = (pos - l_s_r[l_s_r.Count - 1]) / parameter.divT;

                // Response velocity is clamped to the approach velocity, while position is kept as
                // computed.
                if (vel > velocity)
                {
                    l_v_r.Add(velocity);
                    T_r.Add(state_Flag * velocity);
                }
                else
                {
                    l_v_r.Add(vel);
                    T_r.Add(state_Flag * vel);
                }
                l_s_r.Add(pos);


                if (speed_base == 0)
                {
                    // ApproachEnd is where pressing starts; pos_base is then reset so that it
                    // counts only the pressing travel.
                    ApproachEnd = pos_base;
                    break;
                }
            }

            //押付中の指令値作成
            speed_base = 0;     //押付いてい開始時の指令速度
            pos_base = 0;       //押付いてい開始時の指令位置
            Situation_temp = 1;
            int Situation_temp2 = 1;

            // The press speed limit is the speed reachable by accelerating at a1 over
            // |WorkDistance|, sqrt(2·a1·|WorkDistance|), or PressSpeed if that is lower. For
            // example, WorkDistance 0.002 with a1 1 gives about 0.063.
            xx = Math.Sqrt((2 * parameter.a1 * Math.Abs(WorkDistance)));

            if (xx < PressSpeed)
            {
                velocity = xx;
            }
            else
            {
                velocity = PressSpeed;
            }
            ACCtime = velocity / parameter.a1;

            // The S-curve amplitude is recomputed for the press ramp; DecJerkSpan and t2 keep
            // their approach values.
            AccJerkSpan = parameter.a1 * Math.Pow(ACCtime / (2 * Math.PI), 2) * parameter.SCRV;

            //指令値作製
            while (pos < Math.Abs(Distance) + Math.Abs(WorkDistance))
            {
                // The press loop runs until the modelled response reaches Distance +
                // |WorkDistance|, and the command only ramps and holds. Situation_temp2 counts
                // press samples from 1, so the ramp speed is a1·n·divT.
                speed_base = (parameter.a1 * Situation_temp2 * parameter.divT);

                // Above PressSpeed the ramp is replaced by PressSpeed (state 6); otherwise the
                // state is 4.
                if (speed_base > PressSpeed)
                {
                    Situation_temp = 6;
                }
                else
                {
                    Situation_temp = 4;
                }

                //押付中
                if (Situation_temp == 6)
                {
                    speed_base = PressSpeed;
                }

                pos_base += (speed_base * parameter.divT);

                l_v_base.Add(speed_base);
                // l_s_base measures from the original Distance, while l_s adds pressing travel to
                // ApproachEnd.
                l_s_base.Add((Distance + pos_base));
                if ((state == 0) || (state == 2 && parameter.TimeConstant == 0))
                {
                    l_v.Add(speed_base);
                    l_s.Add(pos_base + ApproachEnd);
                }
                else if (state == 1)
                {
                    double temp_pos = 0.0;
                    double temp_speed = 0.0;

                    // Same cosine correction as Cal_Approach, timed from the start of pressing. If
                    // it would make the command faster than velocity, the step is recomputed at
                    // velocity.
                    if (Situation_temp == 4 && speed_base != 0)
                    {
                        double koeff1 = Math.Cos(2 * Math.PI * (parameter.a1 / velocity) * Situation_temp2 * parameter.divT) - 1;
                        temp_pos = pos_base + ApproachEnd + AccJerkSpan * koeff1;
                        temp_speed = (temp_pos - l_s[l_s.Count - 1]) / parameter.divT;

                        if (temp_speed > velocity)
                        {
                            temp_speed = velocity;
                            temp_pos = l_s[l_s.Count - 1] + (temp_speed * parameter.divT);
                        }
                    }
                    else if (Situation_temp == 5 && speed_base != 0)
                    {
                        double koeff3 = -(Math.Cos(2 * Math.PI * (parameter.a2 / velocity) * ((Situation_temp2 * parameter.divT) - ACCtime - t2)) - 1);
                        temp_pos = pos_base + ApproachEnd + DecJerkSpan * koeff3;
                        temp_speed = (temp_pos - l_s[l_s.Count - 1]) / parameter.divT;
                    }
                    else
                    {
                        // Off the ramp, the command advances from its own last position at
                        // speed_base.
                        temp_pos = l_s[l_s.Count - 1] + (speed_base * parameter.divT);
                        temp_speed = speed_base;
                    }

                    l_s.Add(temp_pos);
                    l_v.Add(temp_speed);
                }
                else if (state == 2 && parameter.TimeConstant != 0)
                {
                    double temp_pos = 0.0;
                    double temp_speed = 0.0;

                    // Low-pass toward the absolute target ApproachEnd + pos_base, with the same
                    // coefficients as Cal_Approach.
                    temp_pos = a_filter * l_s[l_s.Count - 1] + b_filter * (pos_base + ApproachEnd);
                    temp_speed = (temp_pos - l_s[l_s.Count - 1]) / parameter.divT;

                    l_s.Add(temp_pos);
                    l_v.Add(temp_speed);
                }
 

                    // The loop model again uses the last two command entries and the pos value
                    // carried over from the approach.
                    pos = ((2 - parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * pos + ((2 * parameter.Kpf + parameter.divT * parameter.Kpp) / (2 + parameter.divT * parameter.Kpp)) * l_s[l_s.Count - 1] + ((parameter.divT * parameter.Kpp - 2 * parameter.Kpf) / (2 + parameter.divT * parameter.Kpp)) * l_s[l_s.Count - 2];
                    vel = (pos - l_s_r[l_s_r.Count - 1]) / parameter.divT;

                    l_v_r.Add(vel);
                    T_r.Add(state_Flag * vel);
                    l_s_r.Add(pos);

                    Situation_temp2++;
            }
            //加減速分トルク計算
            l_t = Torque.calTor(l_v);
            // These torques cover the approach and press motion; the hold samples below append
            // constant torque directly.
            l_t_r = Torque.calTor(T_r);
            //押付中トルク計算
            for (int i = 1; i <= PressTime / parameter.divT; i++)
            {
                //指令値作製
                l_v.Add(0);
                // Hold samples are counted while i ≤ PressTime/divT, compared as doubles, so
                // PressTime 0.2 with divT 0.001 gives about 200. Hold torque is PushingForce
                // percent of TorqueR.
                l_s.Add(Math.Abs(Distance) + Math.Abs(WorkDistance));
                l_t.Add(parameter.TorqueR * (PushingForce / 100.0));

                l_v_r.Add(0);
                T_r.Add(0);
                l_s_r.Add(Math.Abs(Distance) + Math.Abs(WorkDistance));
                l_t_r.Add(parameter.TorqueR * (PushingForce / 100.0));
            }

            return l_v_r.Count;    //サンプル数返す
        }

        /// <summary>
        /// 負荷率計算
        /// </summary>
        /// <param name="v">速度(指令)</param>
        /// <param name="t">トルク(指令)</param>
        /// <returns>l_R</returns>
        private List<decimal> Cal_Loadrate(List<double> v, List<double> t)
        {
            // l_R starts with 0 and gains one value per later sample, so it has as many entries as
            // v; t must be at least as long as v.
            List<decimal> l_R = new List<decimal>();

            List<double> l_Ton = new List<double>();
            List<double> l_Spd = new List<double>();
            List<double> Tu = new List<double>();
            List<double> Su = new List<double>();

            double ton = 0.0;
            double spd = 0.0;
            decimal Rate = 0;
            double Tsp = 0.0;
            double Sumtq = 0.0;
            double Aveotq = 0.0;

            l_R.Add(0);
            int TimeCounter2 = 0;
            // A, B and C form a first-order filter in 4096-based scaling, with α = 1/(1 + ts/Tth).
            // ton becomes α·ton + (1 − α)(Tf + Tc)·mean Tsp², and spd becomes α·spd + (1 −
            // α)·Spdrated·Ratetmpspd/16·mean speed. For example, ts/Tth = 0.01 gives A ≈ 4055, so
            // about 99% is kept per update.
            double A = 4096.0 / (1 + (parameter.ts / parameter.Tth));
            double B = 4096 * (1 - (1 / (1 + (parameter.ts / parameter.Tth)))) * (parameter.Tf + parameter.Tc);
            double C = 256 * (1 - (1 / (1 + (parameter.ts / parameter.Tth)))) * (parameter.Spdrated * (parameter.Ratetmpspd));

            for (int i = 1; i < v.Count; i++)
            {
                // divT·1000, truncated to an integer, is added per sample; divT 0.001 adds 1, so
                // an update happens every 128 samples.
                TimeCounter2 += (int)(parameter.divT * 1000);
                // The speed magnitude is scaled by Nden/Nnum and 60 and divided by P; the sign of
                // v is dropped.
                double Speed = Math.Abs(v[i]) / parameter.P * ((double)parameter.Nden / parameter.Nnum) * 60;

                // The field-weakening term RateCurweakfield·(Speed − SpdStartweakfield) and the
                // torque as a percent of TorqueR are combined as a vector length and scaled back
                // by TorqueR. The difference is squared, so speeds below SpdStartweakfield also
                // add to it.
                Tsp = Math.Sqrt(Math.Pow(parameter.RateCurweakfield * (Speed - parameter.SpdStartweakfield), 2) + Math.Pow((t[i] / parameter.TorqueR) * 100, 2)) * parameter.TorqueR;

                Su.Add(Speed);
                Tu.Add(Tsp);

                Aveotq += Speed;
                Sumtq += Math.Pow(Tsp, 2);
                // Once the counter reaches 128, the sums are divided by the counter value rather
                // than by the number of samples, fed to the filter, and reset.
                if (TimeCounter2 >= 128)
                {
                    Aveotq = Aveotq / TimeCounter2;
                    Sumtq = Sumtq / TimeCounter2;

                    ton = (ton * A + Sumtq * B) / 4096;
                    spd = (spd * A + Aveotq * C) / 4096;

                    // Load rate is given in percent of 256·Tempmax. Between updates the last Rate
                    // is repeated, so l_R changes in steps.
                    Rate = (decimal)((((ton + spd) / (256 * parameter.Tempmax)) * 100));

                    TimeCounter2 = 0;
                    Aveotq = 0;
                    Sumtq = 0;
                }
                l_R.Add(Rate);

                l_Ton.Add(ton);
                l_Spd.Add(spd);
            }

            return l_R;
        }
    }
}
