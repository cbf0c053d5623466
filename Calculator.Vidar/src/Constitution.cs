namespace Calculator.Vidar
{
    /// <summary>
    /// 親 (大項目)
    /// </summary>
    public class ParentConstitution
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 型式
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 装置構成画像
        /// </summary>
        public enIconParentConstitution Icon { get; set; }
    }

    /// <summary>
    /// 子
    /// </summary>
    public class ChildConstitution
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 型式
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 階層
        /// </summary>
        public int Layer { get; set; }

        /// <summary>
        /// カテゴリ
        /// </summary>
        public enCategory Category { get; set; }
    }
}
