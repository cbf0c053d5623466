namespace Calculator.Vidar
{
    /// <summary>
    /// カテゴリを表す列挙型
    /// </summary>
    public enum enCategory
    {
        /// <summary>コントローラ本体シリーズ</summary>
        Controller,

        /// <summary>コントローラ構成品シリーズ</summary>
        PartOfController,

        /// <summary>一体形アクチュエータシリーズ</summary>
        Integrated,

        /// <summary>アクチュエータシリーズ</summary>
        Actuator,
        
        /// <summary>ブレーキシリーズ</summary>
        Brake,
        
        /// <summary>IOシリーズ</summary>
        IO
    }
}
