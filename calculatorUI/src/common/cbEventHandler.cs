namespace calculatorUI.common
{
    using System;

    /// <summary>
    /// ボタン用のデリゲートクラス
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="ev"></param>
    public delegate void cbEventHandler(object sender, EventArgs ev);
}
