/*
 * Converts a list of speed samples into a motor torque for each sample, and rates a torque list
 * against the rated torque. calTor reads its inputs from the shared static parameter fields and
 * gets the load inertia from the inherited calEquivalentInertia. For each speed sample it then
 * adds acceleration, gravity, viscous and constant TorD torque. The intermediate results are also
 * kept in the static fields V, Jt, Tora, Torg and TorB, so each call overwrites them.
 */
using System;
using System.Collections.Generic;

namespace calculatorDLL.lib
{
    public class Torque : comFuncDLL
    {
        /// <summary>
        /// Set to the list passed to the latest calTor call; it is the same reference, not a copy.
        /// </summary>
        public static List<double> V;

        static double Jt;
        static double Tora;
        static double Torg;
        static double TorB;

        public static List<double> calTor(List<double> v)
        {
            int state = parameter.state;
            double M = parameter.M;
            double divT = parameter.divT;
            double g = parameter.g;
            double P = parameter.P;
            double e = parameter.e;
            int Nnum = parameter.Nnum;
            int Nden = parameter.Nden; 
            double B = parameter.B;
            string Type = parameter.Type;
            double Jm = parameter.Jm;
            double Jfix = parameter.Jfix;
            double Mslider = parameter.Mslider;
            double Bd = parameter.Bd;
            double l = parameter.l;
            double Correct_stroke = parameter.Correct_stroke;
            double Kstroke = parameter.Kstroke;
            double Ystroke = parameter.Ystroke;

            double TorD = parameter.TorD;

            double Tora1 = 0;
            V = v;

            List<double> T = new List<double>();

            Jt = calEquivalentInertia(Type, Jm ,Jfix, Nnum, Nden, Mslider, Bd, l, Correct_stroke ,Kstroke, Ystroke, P, M);

            // State 1 gives a negative gravity torque, 2 a positive one and 0 none. Any other
            // state leaves Torg at the static value from the previous call.
            if (state == 1)
            {
                Torg = -M * g * P / (2 * Math.PI * e) * Nnum / Nden;
            }
            if (state == 2)
            {
                Torg = M * g * P / (2 * Math.PI * e) * Nnum / Nden;
            }
            if (state == 0)
            {
                Torg = 0;
            }

            for (int i = 0; i < V.Count; i++)
            {
                // Speed over lead P gives screw revolutions, Nden/Nnum scales them through the
                // gear, and 2π turns them into angular speed, which times B is the viscous torque.
                TorB = V[i] / P * Nden / Nnum * 2 * Math.PI * B;
                if (i == 0)
                {
                    Tora1 = 0;
                }
                else
                {
                    // Backward difference of consecutive angular speeds over divT; the first
                    // sample has no predecessor, so its acceleration is zero. Example: V=[0,10],
                    // P=10, Nnum=Nden=1, divT=0.01 gives (1-0)·2π/0.01 ≈ 628.3.
                    Tora1 = ((V[i] / P * Nden / Nnum) - (V[(i - 1)] / P * Nden / Nnum)) * 2 * Math.PI / divT;
                }
                // Dividing by efficiency e means any e below 1 raises the inertia torque.
                Tora = Jt * Tora1 / e;
                T.Add(Tora + Torg + TorB + TorD);
            }
            return T;
        }

        //Torque of gravity compensation
        public static double calTorque_GravityCompensation()
        {
            // Same gravity term as calTor, but Torg is local here, so a state other than 0, 1 or 2
            // returns 0.
            int state = parameter.state;
            double M = parameter.M;
            double g = parameter.g;
            double P = parameter.P;
            double e = parameter.e;
            int Nnum = parameter.Nnum;
            int Nden = parameter.Nden;
            double Torg = 0;

            if (state == 1)
            {
                Torg = -M * g * P / (2 * Math.PI * e) * Nnum / Nden;
            }

            if (state == 2)
            {
                Torg = M * g * P / (2 * Math.PI * e) * Nnum / Nden;
            }

            if (state == 0)
            {
                Torg = 0;
            }
            return Torg;
        }

        //Load rate by using torque
        public static double Cal_Loadrate_RootSquare(List<double> t,double divT,double TorqueR)
        {
            // Root mean square of t as a percentage of TorqueR; divT cancels between the sum and
            // the period. Example: t=[3,4], TorqueR=5 gives (9+16)/2=12.5, sqrt ≈ 3.536, result ≈
            // 70.7. An empty list gives 0/0, which is NaN.
            double sum = 0;
            double period = (double)t.Count * divT;

            for (int i = 0; i < t.Count; i++)
            {
                sum = sum +  t[i] * t[i] * divT;
            }
            sum = sum / period;
            sum = Math.Sqrt(sum);
            sum = sum / TorqueR * 100;

            return sum;
        }
    }
}
