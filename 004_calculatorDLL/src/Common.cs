namespace calculatorDLL
{
    /// <summary>
    /// 共通定数
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 重力加速度[m/s2]
        /// </summary>
        public const double g = 9.80665;
    }
}
