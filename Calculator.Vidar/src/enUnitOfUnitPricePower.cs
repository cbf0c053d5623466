namespace Calculator.Vidar
{
    /// <summary>
    /// 単価・電力使用料単位を格納する列挙型
    /// </summary>
    public enum enUnitOfUnitPricePower
    {
        /// <summary>JPY/kWh</summary>
        JPYpKWH,
        
        /// <summary>USD/kWh</summary>
        USDpKWH,
        
        /// <summary>EUR/kWh</summary>
        EURpKWH
    }
}
