using System;

namespace Calculator.Vidar
{
    /// <summary>
    /// 装置構成画像の親要素構成パターンを表す列挙型
    /// </summary>
    public enum enIconParentConstitution : int
    {
        /// <summary>単結線式</summary>
        Single = 0,

        /// <summary>多重結線式</summary>
        Multi,

        /// <summary>PSA200</summary>
        PSA200,

        
        /// <summary>PSA24</summary>
        PSA24,

        /// <summary>非接続型</summary>
        Disconnected
    }
}
