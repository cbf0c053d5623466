namespace calculatorUI.lib
{
    /// <summary>
    /// 電源ユニット（PSA24）の仕様（DBFunc.GetPSA24の戻り値、TBL_PSUの1行）
    /// </summary>
    public class PowerSupplyUnit
    {
        /// <summary>形式（TYPE）</summary>
        public string type;
        /// <summary>ピーク容量[W]（PEEK__W）</summary>
        public decimal wattagePeek;
        /// <summary>ピーク許容時間[s]（ALLOWABLE_TIME_PEEK__S）</summary>
        public decimal timeAllowablePeek;
        /// <summary>定格容量[W]（RATED__W）</summary>
        public decimal wattageRated;
        /// <summary>ファン有無（FLG_FAN）</summary>
        public bool flgFan;
    }

    /// <summary>
    /// 簡易電源容量計算用のコントローラ消費電力（DBFunc.GetControllerWattageEasyPowerの戻り値）
    /// </summary>
    public struct S_InfoControllerWattageEasyPower
    {
        /// <summary>制御電源容量[W]</summary>
        public decimal WattageController;
        /// <summary>追加FB用容量[W]</summary>
        public decimal WattageFB;
        /// <summary>ブレーキ解放電源24V[W]</summary>
        public decimal WattageBrake24V;
        /// <summary>ブレーキ解放電源200V[W]</summary>
        public decimal WattageBrake200V;
    }

    /// <summary>
    /// 軸合計容量計算用のアクチュエータ消費電力（DBFunc.GetInfoActuatorWattageの戻り値）
    /// </summary>
    public struct S_InfoActuatorWattage
    {
        /// <summary>単相[W]（WATTAGE_CALC_AXES_TOTAL_1PHASE__W）</summary>
        public decimal Wattage1Phase;
        /// <summary>三相[W]（WATTAGE_CALC_AXES_TOTAL_3PHASE__W）</summary>
        public decimal Wattage3Phase;
    }
}
