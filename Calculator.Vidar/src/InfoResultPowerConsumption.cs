namespace Calculator.Vidar
{
    /// <summary>
    /// 計算結果 全体
    /// </summary>
    public class InfoResultPowerConsumption
    {
        /// <summary>
        /// フォーム番号 (ファイルで認識できないので必要)
        /// </summary>
        public string NoForm { get; set; } = string.Empty;

        /// <summary>
        /// フォーマットファイルのバージョン
        /// </summary>
        public string VerFormatFile { get; set; } = string.Empty;

        /// <summary>
        /// 保存した計算機のバージョン
        /// </summary>
        public string VerCalculatorSaved { get; set; } = string.Empty;

        /// <summary>
        /// 名称
        /// </summary>
        public string NameOperation { get; set; } = string.Empty;

        /// <summary>
        /// 係数
        /// </summary>
        public Coefficient Coefficient { get; set; } = new Coefficient();

        /// <summary>
        /// 消費電力 (結果)
        /// </summary>
        public ResultConsumptionPower ResultConsumptionPower { get; set; } = new ResultConsumptionPower();

        /// <summary>
        /// 内訳
        /// </summary>
        public ResultBreakdown[] ResultBreakdown { get; set; } = new ResultBreakdown[0];
    }
}
