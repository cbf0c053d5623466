/*
 * A DataGridView that checks text cell input before keys may move the current cell. It reaches its
 * owning form by going up four Parent levels and casting; if the nesting or the form type differs,
 * that cast or lookup throws. For arrow keys, a failed check returns false without calling the
 * base class. For Enter and Tab, a failed check returns true, which consumes the key before the
 * default handling.
 */
using System.Windows.Forms;

namespace calculatorUI.form
{
    /// <summary>
    /// 「DataGridViewの表示形式の変更に対応する(共通入力条件項目一覧)」クラス
    /// <para>【_New_カスタム入力条件_共通のPreviewKeyDownコード_start】</para>
    /// <para>ProcessDataGridViewKey、ProcessDialogKeyメソッドをオーバーライドして、</para>
    /// <para>方向キー移動、Enter移動、Tab移動、Escapeを調整します。</para>
    /// <para></para>
    /// <para>以下は絶対参照で記述されています。</para>
    /// <para>▽this = DataGridViewConditionsEasyCalcPowerConsumption, base = DataGridView</para>
    /// <para>▽this.Parent.Parent.Parent.Parent = CALF021_NewCreateProject ←★ここにアクセスするように注意</para>
    /// <para>【_New_カスタム入力条件_共通のPreviewKeyDownコード_end】</para>
    /// </summary>
    public class
        DataGridViewConditionsEasyCalcPowerConsumption
        : DataGridView
    {

        #region オーバーライド

        /// <summary>
        /// 方向キーが押された時、TextBoxセルの入力値を確認してから既定の処理を行います。
        /// </summary>
        /// <param name="e">イベント引数</param>
        /// <returns>キーを処理した場合は　true、処理しなかった場合は　false</returns>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            //キャレットがTextBoxにある時
            if (this.CurrentCell is DataGridViewTextBoxCell)
            {
                // 方向キー(↑、↓、←、→)
                if (e.KeyData == Keys.Up
                    || e.KeyData == Keys.Down
                    || e.KeyData == Keys.Left
                    || e.KeyData == Keys.Right)
                {

                    // 入力値を確認し、問題なければ既定の処理
                    var ret0 = ((CALF021_NewCreateProject)this.Parent.Parent.Parent.Parent).CheckTextBoxDgvConditionsEasyCalcPowerConsumptionWhenInputOKKey()
                            && base.ProcessDataGridViewKey(e);
                    // The && short-circuits, so when the check fails the base handler is never
                    // called and the current cell stays put.
                    return ret0;
                }
            }
            // Keys other than arrow keys, and cells that are not text boxes, get the default grid
            // handling.
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Enter、Tab、Escapeキーが押された時の処理
        /// <para>TextBoxセルではEnter、Tabで入力値を確認し、Escapeで編集状態とコピー範囲をクリアします。</para>
        /// <para>ComboBoxセルではEscapeで編集を終了し、コピー範囲をクリアします。</para>
        /// </summary>
        /// <param name="keyData">押されたキー</param>
        /// <returns>キーを処理した場合は　true、処理しなかった場合は　false</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            //キャレットがTextBoxにある時
            if (this.CurrentCell is DataGridViewTextBoxCell)
            {
                // Enter、Tab
                if (keyData == Keys.Return
                    || keyData == Keys.Tab)
                {

                    // 入力値を確認し、問題なければ既定の処理
                    return !((CALF021_NewCreateProject)this.Parent.Parent.Parent.Parent).CheckTextBoxDgvConditionsEasyCalcPowerConsumptionWhenInputOKKey()
                            || base.ProcessDialogKey(keyData);
                }

                //Escapeキー押下
                else if (keyData == Keys.Escape)
                {

                    // On Escape in a text cell, the form's editing state and copy area are
                    // cleared, and the key then still goes to the base class for its default edit
                    // handling.
                    var ownerForm
                        = (CALF021_NewCreateProject)this.Parent.Parent.Parent.Parent;

                    //TextBox編集中の状態をクリア
                    ownerForm.ClearEventColEditingDgvConditionsTextBox();

                    //コピー範囲をクリア
                    ownerForm.ClearCopyArea(true);

                    return base.ProcessDialogKey(keyData);
                }
            } else if (this.CurrentCell is DataGridViewComboBoxCell)//フォーカスがComboBoxに当たっている
            {
                // In a combo box cell, Escape commits the edit through EndEdit instead of
                // cancelling it.
                if (keyData == Keys.Escape)
                {
                    //入力終了
                    this.EndEdit();

                    //コピー範囲をクリア
                    var ownerForm
                        = (CALF021_NewCreateProject)this.Parent.Parent.Parent.Parent;
                    ownerForm.ClearCopyArea(true);

                    // Returning true consumes Escape, so the base class never sees it for combo
                    // box cells.
                    return true;
                }
            }
            // All other keys, including Escape on other cell types, go to the default dialog key
            // handling.
            return base.ProcessDialogKey(keyData);
        }
        #endregion
    }
}
