/*
 * A base form that, when shown as an MDI child, reports each size change and its window state to
 * the main MDI parent form.
 */
namespace calculatorUI.common
{
    using System.Windows.Forms;

    /// <summary>
    /// MDIの親画面として使用したい場合に使用する
    /// </summary>
    public class MdiTopForm : Form
    {
        public MdiTopForm()
        {
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);

            // The cast assumes the parent is CALF050_Main.
            if (this.MdiParent != null)
            {
                // MDI親の処理を実行する
                ((calculatorUI.form.CALF050_Main)(this.MdiParent)).OnMdiChildResized(this.WindowState);
            }
        }
    }
}
