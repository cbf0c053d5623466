namespace Calculator.Vidar
{
    /// <summary>
    /// Inputs for one estimate. Const bounds TimeWorkingDaily to 0–24 and TimeWorkingYearly to
    /// 0–365, but these setters do not check those limits.
    /// </summary>
    public class Coefficient
    {
        /// <summary>
        /// 稼働 時間/日
        /// </summary>
        public double TimeWorkingDaily { get; set; }

        /// <summary>
        /// 稼働 時間/年
        /// </summary>
        public short TimeWorkingYearly { get; set; }

        /// <summary>
        /// 電気料金単価
        /// </summary>
        public double UnitPricePower { get; set; }

        /// <summary>
        /// 電気料金単価の単位
        /// </summary>
        public enUnitOfUnitPricePower UnitOfUnitPricePower { get; set; }

        /// <summary>
        /// CO2排出係数
        /// </summary>
        public double CoefficientEmissionCO2 { get; set; }
    }
}
