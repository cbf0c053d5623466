/*
 * Exercises the static motion-profile and torque routines of calculatorDLL against hand-worked
 * numbers. Each test writes the shared static parameter fields, then calls Dynamic, Torque or
 * comFuncDLL and checks sample counts and values. Because parameter is static, every test sets
 * each field its routine reads instead of relying on values left by an earlier test.
 */
using System.Linq;
using calculatorDLL.lib;
using Xunit;

namespace calculatorTests.Libraries
{
    public class CalculatorDllTests
    {
        /// <summary>
        /// a1, a2 and divT are fixed here, so a ramp changes speed by 1000·0.01 = 10 per sample.
        /// scrv goes to SCRV: the S-curve test passes 1 and the others 0.
        /// </summary>
        private static void SetProfile(double distance, double velocity, double scrv)
        {
            parameter.distance = distance;
            parameter.velocity = velocity;
            parameter.a1 = 1000;
            parameter.a2 = 1000;
            parameter.divT = 0.01;
            parameter.SCRV = scrv;
        }

        [Fact]
        public void TrapezoidProfileRampsHoldsAndStops()
        {
            // Reaching 100 at 10 per sample takes 10 steps, and the test expects calS to end at
            // 31, one sample past the distance of 30.
            SetProfile(30, 100, 0);
            var v = Dynamic.calV();
            // 11 ramp-up samples (0..100), 21 more at 100, 10 ramp-down (90..0) and the closing 0
            Assert.Equal(43, v.Count);
            Assert.Equal(new double[] { 0, 10, 20 }, v.Take(3).Select(x => System.Math.Round(x, 6)));
            // The 21 hold samples plus the sample that ends the ramp give 22 values of exactly
            // 100.
            Assert.Equal(22, v.Count(x => x == 100));
            Assert.Equal(31.0, Dynamic.calS().Last(), 6);
        }

        [Fact]
        public void TrapezoidProfileTurnsTriangularWhenFullSpeedIsNotReached()
        {
            SetProfile(10, 1000, 0);
            var v = Dynamic.calV();
            // peak √(2·1000·1000·10/2000) = 100
            Assert.Equal(23, v.Count);
            Assert.Equal(100, v.Max(), 6);
        }

        [Fact]
        public void SCurveProfileSoftensTheRamps()
        {
            SetProfile(30, 100, 1);
            var v = Dynamic.calV_S();
            Assert.Equal(41, v.Count);
            // 10·i - 100/(2π)·sin(0.2π·i)
            Assert.Equal(0.6451, v[1], 4);
            // At i = 5 and i = 10 the sine term is sin(π) and sin(2π), both 0, so the speed is
            // exactly 10·i.
            Assert.Equal(50, v[5], 6);
            Assert.Equal(100, v[10], 6);
            var s = Dynamic.calS_S();
            // calS_S must equal a rectangle-rule integral of calV_S at divT 0.01 that skips the
            // starting sample.
            Assert.Equal(v.Skip(1).Sum() * 0.01, s.Last(), 6);
        }

        [Fact]
        public async System.Threading.Tasks.Task FilteredProfileSettlesOnTheCommandEnd()
        {
            // the command ends at 31 (one sample past 30), so the lag never comes within 0.001 of 30
            SetProfile(30, 100, 0);
            parameter.TimeConstant = 0.01;
            parameter.width = 0.001;
            // calS_1 runs on a pool thread and races a 10 s delay, so a filter that never settles
            // fails the test instead of hanging it.
            var run = System.Threading.Tasks.Task.Run(() => Dynamic.calS_1());
            Assert.Same(run, await System.Threading.Tasks.Task.WhenAny(run, System.Threading.Tasks.Task.Delay(10000)));
            Assert.Equal(31.0, (await run).Last(), 2);
        }

        [Fact]
        public void TorqueAddsAccelerationGravityViscosityAndFriction()
        {
            parameter.state = 2; parameter.M = 1; parameter.g = 9.8; parameter.P = 2 * System.Math.PI; parameter.e = 0.5;
            parameter.Nnum = 1; parameter.Nden = 1; parameter.B = 0.1; parameter.TorD = 0.05; parameter.divT = 0.1;
            parameter.Type = comConst.TypeMove.LinearMotion; parameter.Jm = 0.001; parameter.Jfix = 0; parameter.Mslider = 0;
            parameter.Bd = 0; parameter.l = 0; parameter.Correct_stroke = 0; parameter.Kstroke = 0; parameter.Ystroke = 0;

            // Two velocity samples, 0 then 2π; at the first there is no speed change, so only
            // gravity and TorD remain: 19.6 + 0.05 = 19.65.
            var t = Torque.calTor(new[] { 0, 2 * System.Math.PI }.ToList());

            // gravity 1·9.8·2π/(2π·0.5) = 19.6; viscous 2π·0.1; inertia 1.001·(2π/0.1)/0.5
            Assert.Equal(19.65, t[0], 6);
            Assert.Equal(1.001 * 2 * System.Math.PI / 0.1 / 0.5 + 19.6 + 0.2 * System.Math.PI + 0.05, t[1], 6);
        }

        [Fact]
        public void EquivalentInertiaReflectsTheLoadByDriveKind()
        {
            double lead = 4 * System.Math.PI; // lead/(2π) = 2
            // With lead 4π, lead/(2π) = 2 and its square 4 scales the load term only for linear
            // motion; for Rotation the same arguments give 0.001 + 2·0.25.
            Assert.Equal(0.001 + 2 * 4 * 0.25, comFuncDLL.calEquivalentInertia(comConst.TypeMove.LinearMotion, 0.001, 0, 1, 2, 0, 0, 0, 0, 0, 0, lead, 2), 9);
            Assert.Equal(0.001 + 2 * 0.25, comFuncDLL.calEquivalentInertia(comConst.TypeMove.Rotation, 0.001, 0, 1, 2, 0, 0, 0, 0, 0, 0, lead, 2), 9);
        }
    }
}
