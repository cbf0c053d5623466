/*
 * Paints tool strip backgrounds in the app's tool strip colour.
 */
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    public class CustomToolStripRendererFor080 : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// 背景色を変更する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            //カーソル時の背景色の設定
            SolidBrush bk = new SolidBrush(libUI.DefaultColorSet.BackColor.colTStrip);
            // A flat fill over the affected bounds replaces the base renderer's background, and
            // the brush is disposed straight after.
            e.Graphics.FillRectangle(bk, e.AffectedBounds);
            bk.Dispose();
        }

    }
}
