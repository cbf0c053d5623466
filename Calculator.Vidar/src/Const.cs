namespace Calculator.Vidar
{
    /// <summary>
    /// Both lower limits are zero, so zero working time lies on the allowed boundary. The yearly
    /// upper limit of 365 fits the short type of TimeWorkingYearly.
    /// </summary>
    public class Const
    {
        /// <summary>
        /// 稼働日 時間/日 上限値
        /// </summary>
        public const int LimitUpperTimeWorkingDaily = 24;

        /// <summary>
        /// 稼働日 時間/日 下限値
        /// </summary>
        public const int LimitLowerTimeWorkingDaily = 0;

        /// <summary>
        /// 稼働日 時間/年 上限値
        /// </summary>
        public const int LimitUpperTimeWorkingYearly = 365;

        /// <summary>
        /// 稼働日 時間/年 下限値
        /// </summary>
        public const int LimitLowerTimeWorkingYearly = 0;
    }
}
