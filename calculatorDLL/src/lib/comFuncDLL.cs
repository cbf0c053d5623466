/*
 * Computes the equivalent moment of inertia seen at the motor by adding screw, stroke, slider,
 * fixed and load terms to the motor inertia, and returns the application's version string. Torque
 * derives from this class to use calEquivalentInertia.
 */
using System;
using System.Windows.Forms;

namespace calculatorDLL.lib
{
    public class comFuncDLL
    {
        public static double calEquivalentInertia(string strType ,double decJm, double decJfix, int decNnum, int decNden, double decMslider, double decBd, double decL, double decCorrect_stroke, double decKstroke, double decYstroke, double decP, double decWeight)
        {
            try
            {
                double decJb;
                // Each gear ratio casts Nnum to double before dividing, so Nnum=1, Nden=2 gives
                // 0.5 rather than the integer result 0.
                double decJb1 = decYstroke * decKstroke * Math.Pow((decP / (2 * Math.PI)), 2) * Math.Pow((double)decNnum / decNden, 2);
                // Screw term: a solid cylinder of diameter Bd whose length is l plus both strokes,
                // with 7800 as the density. Its mass times radius squared over 2 gives the
                // inertia.
                double decJb2 = Math.PI * Math.Pow(decBd / 2, 2) * (decL + decCorrect_stroke + decYstroke) * 7800 / 2 * Math.Pow((decBd / 2), 2);
                double decJb3 = decMslider * Math.Pow((decP / (2 * Math.PI)), 2) * Math.Pow((double)decNnum / decNden, 2);
                double decJb5;

                switch (strType)
                {
                    case comConst.TypeMove.LinearMotion:       //0:直線駆動
                        // Linear load: the mass is reflected through the lead, as (P/2π)², and
                        // through the gear ratio squared.
                        decJb5 = (decWeight * Math.Pow((decP / (2 * Math.PI)), 2)) * Math.Pow(((double)decNnum / decNden), 2);
                        break;

                    case comConst.TypeMove.Rotation:       //1:回転駆動
                        // Rotating load: decWeight is used directly as an inertia and is scaled
                        // only by the gear ratio squared.
                        decJb5 = decWeight * Math.Pow(((double)decNnum / decNden), 2);
                        break;

                    // Any type string other than the two TypeMove codes, including null, adds no
                    // load inertia.
                    default:
                        decJb5 = 0;
                        break;
                }

                decJb = decJb5 + decJb3 + decJb2 + decJfix + decJb1;
                return decJm + decJb;
            }
            catch
            {
                return 0;
            }
        }

        public static string getProductVersion()
        {
            return Application.ProductVersion;
        }
    }
}
