/*
 * Holds every simulation input as a static field and builds motion profiles from them as lists
 * with one sample per divT step. Callers set the parameter fields first, because each Dynamic
 * method reads them when it runs. calV gives a trapezoidal speed profile and calS integrates it
 * into position. calV_S and calS_S do the same with a sinusoidal correction to the ramps. calS_1
 * passes the position profile through a first-order lag set by TimeConstant. calS_R passes a
 * position list through a servo-response model set by Kpp and Kpf. calV_1 and calV_R turn a
 * position list back into speed, which Torque.calTor converts into torque.
 */
using System;
using System.Collections.Generic;

namespace calculatorDLL.lib
{
    /// <summary>
    /// Has no instance members in use; all state is static and shared by every caller, so a field
    /// changed between calls changes the results of later calls.
    /// </summary>
    public class parameter
    {
		/// <summary>
		/// distance is the total travel that the Dynamic profiles must cover; velocity, a1 and a2
		/// bound its speed and its ramps.
		/// </summary>
		public static double distance;
        //運動距離[mm]
        public static double velocity;
        //最高速度[mm/s]
        public static double a1;
        //加速度[mm/s2]
        public static double a2;
        //減速度[mm/s2]
        public static double divT;
        //時定数 - Simulation計算周期 nn[ms]
        public static double SCRV;
        //加速度－減速度の比率 n[-]
        public static double TimeConstant;
        //浮かし時間[ms]
        public static double Kpp;
        //P制御ゲイン
        public static double Kpf;
        //微分制御ゲイン
        public static double width;
        //誤差幅
        public static int state;
        /// <summary>
        /// M feeds the gravity torque together with g, P, e and the gear ratio, and it is also
        /// passed to calEquivalentInertia as the load weight.
        /// </summary>
        public static double M;
        //移動質量[kg]
        public static double g;
        //重力加速度[m/s2]

        public static double p = 7800;
        //鉄からつくったスクリュウ 現在は固定
        public static double P;
        //リードスクリウリード長[mm]
        public static double e;
        //駆動効率[-]
        public static int Nnum;
        //減速機 分子
        public static int Nden;
        //減速機 分母
        public static double TorD;
        //粘性抵抗[Nm]
        public static double B;
        //粘性係数[Nm/(1/s)]
        public static double RateCurweakfield;
        //過負荷領域指定[%]
        //なし
        public static double SpdStartweakfield;
        //過負荷運転開始速度[rpm]
        //なし
        public static double TorqueR;
        //定格トルク[Nm]
        public static double Spdrated;
        //定格回転速度[rpm]
        public static double Ratetmpspd;
        //永久磁石温度上昇要求値[K]
        public static double Tempmax;
        //巻線最大温度[K]
        //なし
        public static double ts;
        //外気温[K]
        //なし
        public static double Tth;
        //固定子熱抵抗[K/W]
        //なし
        public static double Tf;
        //永久磁石渦電流損失係数[kWS２/rad]
        //なし
        public static double Tc;
        //定数[％K-1]
        //なし
        public static string Type;
        /// <summary>
        /// Jm is added unchanged to the equivalent inertia; the fields below it are the other
        /// inputs to calEquivalentInertia.
        /// </summary>
        public static double Jm;
        //モーター＋エンコーダーの慣性モーメント
        public static double Jfix;
        //スライダー等固定されている分の慣性モーメント
        public static double Mslider;
        //スライダー質量
        public static double Bd;
        //スクリュー径
        public static double l;
        //長さ
        public static double Kstroke;
        //ストローク（ナットが左右に何面幅移動しているかの値）
        public static double Ystroke;
        //移動ストローク
        public static double Correct_stroke;
        //固定ストローク
    }

    /// <summary>
    /// Each method returns a new list of samples spaced divT apart.
    /// </summary>
    public class Dynamic
    {
        //目標位置までの最大速度が制限速度以下の場合における最高速度、移動距離から位置を算出
        public static List<double> calV()
        {
            double distance = parameter.distance;
            double velocity = parameter.velocity;
            double a1 = parameter.a1;
            double a2 = parameter.a2;
            double divT = parameter.divT;
            double SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> V = new List<double>();

            // Number of steps needed to reach top speed. Example: velocity=100, a1=1000, divT=0.01
            // gives 0.1/0.01 = 10.
            double trialframeupto = velocity / a1 / divT;
            double trialframefrom = velocity / a2 / divT;
            double trialframeconst;

            // Guards the division by velocity; with velocity 0 the loops below give the list [0,
            // 0, 0].
            if (velocity == 0)
            {
                trialframeconst = 0;
            }
            else
            {
                // Distance left after the acceleration and deceleration ramps (v²/2a each),
                // converted to time at top speed and then to steps. Example: distance=50, v=100,
                // a1=a2=1000 gives (50-5-5)/100/0.01 = 40.
                trialframeconst = (distance - velocity * (velocity / a1) / 2 - velocity * (velocity / a2) / 2) / velocity / divT;
            }

            // A negative value means top speed cannot be reached within the distance, so the else
            // branch builds a triangular profile.
            if (trialframeconst >= 0)
            {
                // The loop is inclusive from 0, so it adds floor+1 samples; 10 steps give 0, 10,
                // …, 100.
                for (int i = 0; i <= Math.Floor(trialframeupto); i = i + 1)
                {
                    V.Add(a1 * i * divT);
                }

                // Also inclusive, so 40 constant steps give 41 samples at top speed.
                for (int i = 0; i <= Math.Floor(trialframeconst); i = i + 1)
                {
                    V.Add(velocity);
                }

                // Starts at 1 so the top speed is not repeated at the start of deceleration.
                for (int i = 1; i <= Math.Floor(trialframefrom); i = i + 1)
                {
                    V.Add(velocity - a2 * i * divT);
                }
                // The trailing 0 makes the profile end at rest, even when floor drops part of the
                // deceleration.
                V.Add(0);
            }
            else
            {
                // Peak speed of the triangle where v²/2a1 + v²/2a2 = distance. Example:
                // a1=a2=1000, distance=5 gives sqrt(5000) ≈ 70.7.
                double velocity1 = Math.Sqrt(2 * a1 * a2 * distance / (a1 + a2));

                trialframeupto = velocity1 / a1 / divT;
                trialframefrom = velocity1 / a2 / divT;

                for (int i = 0; i <= Math.Floor(trialframeupto); i = i + 1)
                {
                    V.Add(a1 * i * divT);
                }

                // Starts at i=0, so the first deceleration sample is exactly velocity1.
                for (int i = 0; i <= Math.Floor(trialframefrom); i = i + 1)
                {
                    V.Add(velocity1 - a2 * i * divT);
                }
                V.Add(0);
            }
            return V;
        }

        /// <summary>
        /// Integrates calV with the rectangle rule: S[i] = S[i-1] + V[i]·divT, starting at 0, with
        /// the same length as V. Example: V=[0,100,100], divT=0.01 gives S=[0,1,2].
        /// </summary>
        public static List<double> calS()
        {
            double distance = parameter.distance;
            double velocity = parameter.velocity;
            double a1 = parameter.a1;
            double a2 = parameter.a2;
            double divT = parameter.divT;
            double SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> V = calV();

            List<double> S = new List<double>();
            S.Add(0);

            for (int i = 1; i < V.Count; i++)
            {
                S.Add(S[i - 1] + V[i]*divT);
            }
            return S;
        }

        /// <summary>
        /// Speed profile like calV, but a sine term is subtracted from each linear ramp. Since
        /// a1·(velocity/a1) equals velocity, the amplitude is SCRV·velocity/2π. The frequency w
        /// fits one full period into the ramp time, so the sine is zero at both ends of the ramp.
        /// The acceleration becomes a1(1 - SCRV·cos(wt)): SCRV=0 gives the plain trapezoid, and
        /// SCRV=1 starts and ends each ramp at zero acceleration.
        /// </summary>
        public static List<double> calV_S()
        {
            double distance, velocity, a1, a2, divT, SCRV;

            distance = parameter.distance;
            velocity = parameter.velocity;
            a1 = parameter.a1;
            a2 = parameter.a2;
            divT = parameter.divT;
            SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> V = new List<double>();

            double rampup_to = velocity / a1 / divT;
            double rampup_end = velocity / a2 / divT;

            double trialframeconst = (distance - velocity * (velocity / a1) / 2 - velocity * (velocity / a2) / 2) / velocity / divT;

            double rampadjustup = SCRV * a1 * (velocity / a1) / (2 * Math.PI);
            double rampadjustend = SCRV * a2 * (velocity / a2) / (2 * Math.PI);

            double  w = (2 * Math.PI) * a1 /  velocity;
            double  w1 = (2 * Math.PI) * a2 / velocity;

            if (trialframeconst >= 0)
            {
                // These loops use < rather than the <= used in calV, so the ramp-up and constant
                // sections each add floor samples instead of floor+1.
                for (int i = 0; i < Math.Floor(rampup_to); i = i + 1)
                {
                    V.Add(a1 * i * divT - rampadjustup * Math.Sin(w * i * divT));
                }


                for (int i = 0; i < Math.Floor(trialframeconst); i = i + 1)
                {
                    V.Add(velocity);
                }

                for (int i = 1; i <= Math.Floor(rampup_end); i = i + 1)
                {
                    V.Add(velocity - (a2 * i * divT - rampadjustend * Math.Sin(w1 * i * divT)));
                }
                V.Add(0);
            }
            else
            {
                // For the triangular case, the amplitude and frequency are recomputed from
                // velocity1 so the sine still spans exactly one ramp.
                double velocity1 = Math.Sqrt(2 * a1 * a2 * distance / (a1 + a2));
                rampup_to = velocity1 / a1 / divT;
                rampup_end = velocity1 / a2 / divT;
                rampadjustup = SCRV * a1 * (velocity1 / a1) / (2 * Math.PI);
                rampadjustend = SCRV * a2 * (velocity1 / a2) / (2 * Math.PI);
                w = (2 * Math.PI) * a1 / velocity1;
                w1 = (2 * Math.PI) * a2 / velocity1;

                for (int i = 0; i < Math.Floor(rampup_to); i = i + 1)
                {
                    V.Add(a1 * i * divT - rampadjustup * Math.Sin(w * i * divT));
                }

                for (int i = 1; i <= Math.Floor(rampup_end); i = i + 1)
                {
                    V.Add(velocity1 - (a2 * i * divT - rampadjustend * Math.Sin(w1 * i * divT)));
                }

                V.Add(0);
            }
            return V;
        }

        /// <summary>
        /// Integrates calV_S with the same rectangle rule as calS.
        /// </summary>
        public static List<double> calS_S()
        {
            double distance = parameter.distance;
            double velocity = parameter.velocity;
            double a1 = parameter.a1;
            double a2 = parameter.a2;
            double divT = parameter.divT;
            double SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> V = calV_S();

            List<double> S = new List<double>();
            S.Add(0);

            for (int i = 1; i < V.Count; i++)
            {
                S.Add(S[i - 1] + V[i] * divT);
            }
            return S;
        }

        /// <summary>
        /// Backward difference of positions into speeds; V[0] is 0 and the result has the same
        /// length as S. Example: S=[0,1,2], divT=0.01 gives [0,100,100].
        /// </summary>
        public static List<double> calV_1(List<double> S)
        {
            double distance = parameter.distance;
            double velocity = parameter.velocity;
            double a1 = parameter.a1;
            double a2 = parameter.a2;
            double divT = parameter.divT;
            double SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> V = new List<double>();
            V.Add(0);

            for (int i = 1; i < S.Count; i++)
            {
                double TempVar = (S[i] - S[i - 1]) / divT;
                V.Add(TempVar);
            }
            return V;
        }

        public static List<double> calS_1()
        {
            double distance = parameter.distance;
            double velocity = parameter.velocity;
            double a1 = parameter.a1;
            double a2 = parameter.a2;
            double divT = parameter.divT;
            double SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> S = new List<double>();
            S.Add(0);

            List<double> E = calS();

            // First-order lag weights that sum to 1. Example: divT=1, TimeConstant=9 gives fC1=0.9
            // and fC2=0.1, so a step to 10 gives 1, 1.9, 2.71, and so on. With TimeConstant 0, fC1
            // becomes 0 and the output follows E directly.
            double fC1 = 1 / (1 + divT / TimeConstant);
            double fC2 = 1 - fC1;

            for (int i = 1; i < E.Count; i++)
            {
                // S[0] is fixed at 0 whatever E[0] is, and each new sample blends the previous
                // output with the current command.
                double TempVar = fC1 * S[i - 1] + fC2 * E[i];
                S.Add(TempVar);
            }

            // Holds the last command and keeps filtering until within width of it, so width
            // and the command's end point set how long the tail is.
            while (Math.Abs(S[S.Count - 1] - E[E.Count - 1]) > width)
            {
                double TempVar = fC1 * S[S.Count - 1] + fC2 * E[E.Count - 1];
                S.Add(TempVar);
            }
            return S;
        }

        /// <summary>
        /// Same backward difference as calV_1, but the last speed is replaced by 0 so the profile
        /// ends at rest. V always has at least its leading 0, so RemoveAt has an element to remove.
        /// </summary>
        public static List<double> calV_R(List<double> S)
        {
            double distance = parameter.distance;
            double velocity = parameter.velocity;
            double a1 = parameter.a1;
            double a2 = parameter.a2;
            double divT = parameter.divT;
            double SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> V = new List<double>();
            V.Add(0);

            for (int i = 1; i < S.Count; i++)
            {
                double TempVar = (S[i] - S[i - 1]) / divT;
                V.Add(TempVar);
            }

            V.RemoveAt(V.Count - 1);
            V.Add(0);
            return V;
        }

        public static List<double> calS_R(List<double> N)
        {
            double distance = parameter.distance;
            double velocity = parameter.velocity;
            double a1 = parameter.a1;
            double a2 = parameter.a2;
            double divT = parameter.divT;
            double SCRV = parameter.SCRV;
            double TimeConstant = parameter.TimeConstant;
            double Kpp = parameter.Kpp;
            double Kpf = parameter.Kpf;
            double width = parameter.width;

            List<double> S = new List<double>();
            S.Add(0);

            // These coefficients are the bilinear transform of (Kpf·s + Kpp)/(s + Kpp). Their
            // steady-state gain (fC2+fC3)/(1-fC1) is 1, so holding the input makes the output
            // settle on it. Example: divT·Kpp = 2 with Kpf = 0 gives fC1=0 and fC2=fC3=0.5, so
            // each output is the mean of the current and previous input.
            double fC1 = (2 - divT * Kpp) / (2 + divT * Kpp);
            double fC2 = (2 * Kpf + divT * Kpp) / (2 + divT * Kpp);
            double fC3 = (divT * Kpp - 2 * Kpf) / (2 + divT * Kpp);

            for (int i = 1; i < N.Count; i++)
            {
                double TempVar = fC1 * S[i - 1] + fC2 * N[i] + fC3 * N[i - 1];
                S.Add(TempVar);
            }

            // Both input terms use N's final value, so the model keeps running until it is within
            // width of that value. N must be non-empty for this indexing.
            while (Math.Abs(S[S.Count - 1] - N[N.Count - 1]) > width)
            {
                double TempVar = fC1 * S[S.Count - 1] + fC2 * N[N.Count - 1] + fC3 * N[N.Count - 1];
                S.Add(TempVar);
            }

            // The last sample is replaced by N's final value, so the list ends exactly on the
            // target.
            S.RemoveAt(S.Count - 1);
            S.Add(N[N.Count - 1]);

            return S;
        }
    }
}
