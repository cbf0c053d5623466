namespace Calculator.Vidar
{
    /// <summary>
    /// 内訳
    /// </summary>
    public class ResultBreakdown
    {
        /// <summary>
        /// 消費電力 (結果)
        /// </summary>
        public ResultConsumptionPower ResultConsumptionPower { get; set; } = new ResultConsumptionPower();

        /// <summary>
        /// 構成
        /// </summary>
        public Constitution Constitution { get; set; } = new Constitution();
    }

    /// <summary>
    /// 構成
    /// </summary>
    public class Constitution
    {
        /// <summary>
        /// 親 (大項目)
        /// </summary>
        public ParentConstitution ParentConstitution { get; set; } = new ParentConstitution();

        /// <summary>
        /// 子
        /// </summary>
        public ChildConstitution[] ChildConstitution { get; set; } = new ChildConstitution[0];
    }
}
