/*
 * Names the column positions of calculation-result tables as enum values, so a result row can be
 * indexed by name instead of a bare number. The regenerative-resistance and power-capacity layouts
 * share their first twenty positions, with sixteen state columns at 4 to 19. The cycle-time and
 * timing-chart layouts number their own columns, and enTimingChart_SelectSignal numbers the
 * columns of an accumulated two-dimensional array. Every member is an index, so changing or
 * reordering a value shifts which cell is read.
 */
namespace calculatorUI.lib
{
    public partial class libUI
    {
        /// <summary>
        /// 計算結果に係るレイアウト値や引数位置
        /// </summary>
        public class CalcResult
        {
            /// <summary>
            /// 回生抵抗計算結果レイアウト列数
            /// </summary>
            public enum enResult_UnitResist
            {
                /// <summary>
                /// Columns 0 to 3 match enResult_PowerCapacity, except that position 3 holds
                /// regenerative resistance power where that layout holds power.
                /// </summary>
                Class = 0,                          //クラス
                OperationPattern = 1,               //動作パターン
                Time = 2,                           //時間
                PowerResist = 3,                    //回生抵抗電力
                /// <summary>
                /// State columns follow StateN = N + 3, so State1 is 4 and State16 is 19.
                /// </summary>
                State1 = 4,                         //状態1
                State2 = 5,                         //状態2
                State3 = 6,                         //状態3
                State4 = 7,                         //状態4
                State5 = 8,                         //状態5
                State6 = 9,                         //状態6
                State7 = 10,                        //状態7
                State8 = 11,                        //状態8
                State9 = 12,                        //状態9
                State10 = 13,                       //状態10
                State11 = 14,                       //状態11
                State12 = 15,                       //状態12
                State13 = 16,                       //状態13
                State14 = 17,                       //状態14
                State15 = 18,                       //状態15
                State16 = 19,                       //状態16
                /// <summary>
                /// The six summary columns follow the states at 20 through 25, so a row needs 26
                /// cells before FlgOver can be read.
                /// </summary>
                RequiredNumberUnitResist = 20,      //判定用回生抵抗ユニット数
                RequiredNumberInstantaneousDischargeUnitResist = 21,    //瞬時最大放電用必要 回生抵抗ユニット数
                RequiredNumberAverageDischargeUnitResist = 22,          //平均放電用必要         回生抵抗ユニット数
                MaxPowerInstantaneousDischarge = 23,        //瞬時最大放電用 回生電力最大値
                PowerAverageDischarge = 24,                 //平均放電用     回生電力最大値
                FlgOver = 25                                //平均放電用 回生電力過大フラグ
            }

            /// <summary>
            /// 消費電力量計算結果のレイアウトの列数列挙
            /// </summary>
            public enum enResult_PowerCapacity
            {
                Class = 0,
                OperationPattern = 1,
                Time = 2,
                Power = 3,
                State1 = 4,
                State2 = 5,
                State3 = 6,
                State4 = 7,
                State5 = 8,
                State6 = 9,
                State7 = 10,
                State8 = 11,
                State9 = 12,
                State10 = 13,
                State11 = 14,
                State12 = 15,
                State13 = 16,
                State14 = 17,
                State15 = 18,
                /// <summary>
                /// State16 = 19 is the last position, so a row in this layout has 20 cells.
                /// </summary>
                State16 = 19,
            }

            /// <summary>
            /// 蓄積した2次元配列の列番
            /// </summary>
            public enum enTimingChart_SelectSignal
            {
                /// <summary>
                /// No explicit values, so members count up from 0 in declaration order: SignalID is
                /// 5 and DispFLG is 7. Inserting a member renumbers every member after it.
                /// </summary>
                OpePatternID,
                DisplayOrder,
                AxisKbn,
                Axis,
                SignalType,
                SignalID,
                AxisName,
                DispFLG
            }

            /// <summary>
            /// サイクルタイム計算結果に使われるレイアウト値（レイアウトの左から順に列挙）
            /// </summary>
            public enum enResult_CycleTime
            {
                Class = 0,
                Time = 1,
                Axis = 2,
                Step = 3,
                OperationPattern = 4,
                /// <summary>
                /// The _odr pair at 5 and 6 and the _res pair at 8 and 9 each hold a position and a
                /// speed, with PEND at 7 between them.
                /// </summary>
                CurrentPosition_odr = 5,
                SpeedMps_odr = 6,
                PEND = 7,
                CurrentPosition_res = 8,
                SpeedMps_res = 9,
                LoadFactor_res = 10,
                /// <summary>
                /// Situation = 11 is the last position, giving twelve columns.
                /// </summary>
                Situation = 11
            }

            /// <summary>
            /// タイミングチャートレイアウト列数
            /// </summary>
            public enum enResult_TimingChart
            {
                /// <summary>
                /// Three leading columns are followed by five blocks of sixteen numbered signals:
                /// SV 3-18, MOVE 19-34, PEND 35-50, HEND 51-66 and UIO 67-82, for 83 columns in
                /// all.
                /// </summary>
                Class = 0,
                OperationPattern = 1,
                DiscreteTime = 2,
                /// <summary>
                /// Within a block, signal k sits at the block start + k - 1; for example, SV1 is 3
                /// and SV16 is 3 + 15 = 18.
                /// </summary>
                SV1 = 3,
                SV2 = 4,
                SV3 = 5,
                SV4 = 6,
                SV5 = 7,
                SV6 = 8,
                SV7 = 9,
                SV8 = 10,
                SV9 = 11,
                SV10 = 12,
                SV11 = 13,
                SV12 = 14,
                SV13 = 15,
                SV14 = 16,
                SV15 = 17,
                SV16 = 18,
                MOVE1 = 19,
                MOVE2 = 20,
                MOVE3 = 21,
                MOVE4 = 22,
                MOVE5 = 23,
                MOVE6 = 24,
                MOVE7 = 25,
                MOVE8 = 26,
                MOVE9 = 27,
                MOVE10 = 28,
                MOVE11 = 29,
                MOVE12 = 30,
                MOVE13 = 31,
                MOVE14 = 32,
                MOVE15 = 33,
                MOVE16 = 34,
                /// <summary>
                /// The same block rule gives PEND5 = 35 + 5 - 1 = 39.
                /// </summary>
                PEND1 = 35,
                PEND2 = 36,
                PEND3 = 37,
                PEND4 = 38,
                PEND5 = 39,
                PEND6 = 40,
                PEND7 = 41,
                PEND8 = 42,
                PEND9 = 43,
                PEND10 = 44,
                PEND11 = 45,
                PEND12 = 46,
                PEND13 = 47,
                PEND14 = 48,
                PEND15 = 49,
                PEND16 = 50,
                HEND1 = 51,
                HEND2 = 52,
                HEND3 = 53,
                HEND4 = 54,
                HEND5 = 55,
                HEND6 = 56,
                HEND7 = 57,
                HEND8 = 58,
                HEND9 = 59,
                HEND10 = 60,
                HEND11 = 61,
                HEND12 = 62,
                HEND13 = 63,
                HEND14 = 64,
                HEND15 = 65,
                HEND16 = 66,
                /// <summary>
                /// These names use two-digit numbers, UIO01 to UIO16, but the block rule is
                /// unchanged: UIO16 = 67 + 15 = 82.
                /// </summary>
                UIO01 = 67,
                UIO02 = 68,
                UIO03 = 69,
                UIO04 = 70,
                UIO05 = 71,
                UIO06 = 72,
                UIO07 = 73,
                UIO08 = 74,
                UIO09 = 75,
                UIO10 = 76,
                UIO11 = 77,
                UIO12 = 78,
                UIO13 = 79,
                UIO14 = 80,
                UIO15 = 81,
                UIO16 = 82
            }
        }
    }
}
