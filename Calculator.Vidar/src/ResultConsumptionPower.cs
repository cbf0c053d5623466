namespace Calculator.Vidar
{
    /// <summary>
    /// 消費電力 (結果)
    /// </summary>
    public class ResultConsumptionPower
    {
        /// <summary>
        /// 消費電力(kW) (ピーク値)
        /// </summary>
        public double ConsumptionPowerPeak { get; set; }

        /// <summary>
        /// 消費電力(kWh) (平均値 時間/日)
        /// </summary>
        public double ConsumptionPowerPerHour { get; set; }

        /// <summary>
        /// 消費電力(kWh) (平均値 時間/年)
        /// </summary>
        public double ConsumptionPowerPerHourYearly { get; set; }

        /// <summary>
        /// 電気料金[円]
        /// </summary>
        public double BillElectric { get; set; }

        /// <summary>
        /// CO2排出量[Kg-CO2]
        /// </summary>
        public double EmissionCO2 { get; set; }
    }
}
