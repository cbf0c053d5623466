/*
 * A DataGridView in which Enter moves to the next cell the way Tab does, both while a cell's
 * editing control has focus and while the grid itself handles the key.
 */
using System;
using System.Windows.Forms;

namespace calculatorUI.common
{
    /// <summary>
    /// 画面のDataGridViewを定義したクラス
    /// </summary>
    public class VisualDataGridView : DataGridView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VisualDataGridView() : base()
        {
        }

        /// <summary>
        /// 編集可能なコントロールでEnterキーが押された場合、次のターゲットに移動
        /// </summary>
        /// <param name="keyData">押下したKey</param>
        /// <returns>処理結果</returns>
        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // キーコードを取得
            Keys key = keyData & Keys.KeyCode;

            // リターンキーを押下した場合、キーが押された時の処理をする。
            if (key == Keys.Return)
            {
                // keyData is passed with its modifier bits, so ProcessTabKey sees any Shift or
                // Control held with Enter.
                return ProcessTabKey(keyData);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// テキストボックスとコンボボックスセルに対して特別な処理（編集可能なコントロール上でKeyDown）
        /// </summary>
        /// <param name="e">イベント情報</param>
        /// <returns>処理結果</returns>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only e.KeyCode is passed, so modifier keys held with Enter are not forwarded on
                // this path.
                return ProcessTabKey(e.KeyCode);
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
