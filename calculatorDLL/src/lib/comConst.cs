/*
 * Holds fixed decimal constants and the string codes for the motion type; calEquivalentInertia
 * switches on these codes to choose its load-inertia formula.
 */
using System;

namespace calculatorDLL.lib
{
    public class comConst
    {
		public const Decimal decKouritsu = 0.85m;
        public const Decimal decGravitationalAcceleration = 0.980665m; //[m/s2]
        public const Decimal decIronSpecificGravity = 7800; //[kg/m3]

        public class TypeMove
        {
            public const string LinearMotion = "0";
            public const string Rotation = "1";
        }
    }
}
