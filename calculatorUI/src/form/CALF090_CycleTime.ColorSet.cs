/*
 * Restyles the cycle-time form to match the user's selected color set. It first applies the shared
 * color and font helpers, then loads the form icon and the delete-button image from embedded
 * resources by name. Next it picks label and chart-scrollbar colors according to
 * Settings.Default.ColorSet. It then turns certain labels orange when the current limit is
 * exceeded, redraws the charts if they have already been drawn, and finally re-applies layout and
 * toolbar button state.
 */
using System;
using System.Reflection;
using System.Drawing;
using calculatorUI.Properties;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.Const;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;   // Chart
using Color = calculatorUI.lib.libUI.Const.Color;

namespace calculatorUI.form
{
    /// <summary>
    /// サイクルタイム画面クラス
    /// </summary>
    public partial class CALF090_CycleTime : MdiTopForm
    {

        #region ユーザー定義メソッド

        //---------------------------------------------------------------------
        /// <summary>
        /// 画面カラー設定
        /// </summary>
        //---------------------------------------------------------------------
        public void setColorSet()
        {
            // The generic helpers run first so that the per-control colors assigned further down
            // replace whatever these helpers set on the same properties.
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlColorItem(this.tsRibbon);
            comFuncUI.SetControlFont(this, null);

            //アイコン変更
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The resource base name is the assembly name plus ".Properties.Resources", so
            // resources are looked up by string key at run time rather than through the typed
            // Resources class.
            System.Resources.ResourceManager rm
                = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);

            // GetObject returns an object that is cast directly, so the key must exist in the
            // resources and hold an Icon.
            this.Icon = (Icon)rm.GetObject("サイクルタイム_青色_16");

            //削除ボタンアイコン変更
            Bitmap image = new Bitmap((Bitmap)rm.GetObject(@"IC32_ダイアログ_キャンセル"), new Size(19, 19));
            // The resource bitmap is scaled into a new 19x19 Bitmap. That single instance is
            // shared by all five delete buttons, so disposing or editing it would affect every one
            // of them.
            this.btnDelete01.Image = image;
            this.btnDelete02.Image = image;
            this.btnDelete03.Image = image;
            this.btnDelete04.Image = image;
            this.btnDelete05.Image = image;

            //カラーセットにより変更
            if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sBlack))
            {
                // Default and Black share one branch, so both settings produce an identical look.
                // The header labels get the 06 shade and the total and result labels get the 07
                // shade. A ColorSet value that matches none of the four names skips every branch
                // and leaves the colors from the shared helpers.
                this.lblAxisName.BackColor = ColorTranslator.FromHtml(Color.sBlack06);
                this.lblOperationSetting.BackColor = ColorTranslator.FromHtml(Color.sBlack06);
                this.lblCycleTimeTotal.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                this.lblLoadFactorTotal.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                this.lblCycleTime.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                this.lblLoadFactor.BackColor = ColorTranslator.FromHtml(Color.sBlack07);

                // The five file-name labels use the same shade as the axis-name and
                // operation-setting headers.
                this.lblFileName01.BackColor = ColorTranslator.FromHtml(Color.sBlack06);
                this.lblFileName02.BackColor = ColorTranslator.FromHtml(Color.sBlack06);
                this.lblFileName03.BackColor = ColorTranslator.FromHtml(Color.sBlack06);
                this.lblFileName04.BackColor = ColorTranslator.FromHtml(Color.sBlack06);
                this.lblFileName05.BackColor = ColorTranslator.FromHtml(Color.sBlack06);
                // The title label uses its own accent constant, separate from the black palette
                // used by the other labels.
                this.lblTitle090.BackColor = ColorTranslator.FromHtml(Color.sColor6E78FA);

                //Chart
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                // Each chart is addressed through ChartAreas[0], so it must have at least one
                // chart area when this runs. For each scrollbar, the buttons get a lighter shade
                // than the background and the border line is set to the 000000 constant.
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sBlack04);
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sBlack04);
                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                // The position chart's scrollbars are styled exactly like the speed chart's, so
                // the two charts look the same.
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sBlack04);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sBlack04);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                // Only the X-axis scrollbar of chrPEND is styled here, in this branch and in the
                // other two.
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sBlack07);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sBlack04);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);
            }
            else if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sWhite))
            {
                // In the white set, the headers take the 03 shade and the totals take the 05
                // shade. This mirrors the 06/07 split used by the black branch.
                this.lblAxisName.BackColor = ColorTranslator.FromHtml(Color.sWhite03);
                this.lblOperationSetting.BackColor = ColorTranslator.FromHtml(Color.sWhite03);
                this.lblCycleTimeTotal.BackColor = ColorTranslator.FromHtml(Color.sWhite05);
                this.lblLoadFactorTotal.BackColor = ColorTranslator.FromHtml(Color.sWhite05);
                this.lblCycleTime.BackColor = ColorTranslator.FromHtml(Color.sWhite05);
                this.lblLoadFactor.BackColor = ColorTranslator.FromHtml(Color.sWhite05);

                this.lblFileName01.BackColor = ColorTranslator.FromHtml(Color.sWhite03);
                this.lblFileName02.BackColor = ColorTranslator.FromHtml(Color.sWhite03);
                this.lblFileName03.BackColor = ColorTranslator.FromHtml(Color.sWhite03);
                this.lblFileName04.BackColor = ColorTranslator.FromHtml(Color.sWhite03);
                this.lblFileName05.BackColor = ColorTranslator.FromHtml(Color.sWhite03);
                // The white and red sets use the same title constant.
                this.lblTitle090.BackColor = ColorTranslator.FromHtml(Color.sColor4073FF);

                //Chart
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sWhite01);
                // FromArgb(70, Silver) keeps Silver's RGB values and sets alpha to 70 out of 255,
                // about 27 percent opaque. This makes the scroll buttons a translucent grey
                // instead of a palette constant.
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(70,System.Drawing.Color.Silver);
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sWhite01);
                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);
                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sWhite01);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sWhite01);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sWhite01);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(70, System.Drawing.Color.Silver);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);
            }
            else if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sRed))
            {
                // In the red set, the headers and file names take sRed06 and the totals take
                // sRed07, following the same pattern as the black set.
                this.lblAxisName.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.lblOperationSetting.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.lblCycleTimeTotal.BackColor = ColorTranslator.FromHtml(Color.sRed07);
                this.lblLoadFactorTotal.BackColor = ColorTranslator.FromHtml(Color.sRed07);
                this.lblCycleTime.BackColor = ColorTranslator.FromHtml(Color.sRed07);
                this.lblLoadFactor.BackColor = ColorTranslator.FromHtml(Color.sRed07);

                this.lblFileName01.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.lblFileName02.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.lblFileName03.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.lblFileName04.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.lblFileName05.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.lblTitle090.BackColor = ColorTranslator.FromHtml(Color.sColor4073FF);

                //Chart
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sRed02);
                this.chrSpeed.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sRed02);
                this.chrSpeed.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sRed02);
                this.chrPosition.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sRed02);
                this.chrPosition.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);

                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Color.sRed06);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Color.sRed02);
                this.chrPEND.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Color.sColor000000);
                // scDetail's background is assigned only in the red branch. Under the other sets
                // it keeps whatever color the helpers or earlier code gave it.
                this.scDetail.BackColor = ColorTranslator.FromHtml(Color.sRed02);
            }

            //電流制限オーバー時はラベルのフォント色を変更
            if (this.IsCurrentLimitOver)
            {
                // The orange fore color is set after the helper calls, so those calls cannot
                // overwrite it. When IsCurrentLimitOver is false, this method assigns no fore
                // color to these six labels.
                this.lblAllCycleTime.ForeColor = System.Drawing.Color.Orange;
                this.lblCycleTimeTotal.ForeColor = System.Drawing.Color.Orange;
                this.lblAllCycleTimeCredit.ForeColor = System.Drawing.Color.Orange;

                this.lblAllLoadFactor.ForeColor = System.Drawing.Color.Orange;
                this.lblLoadFactorTotal.ForeColor = System.Drawing.Color.Orange;
                this.lblAllLoadFactorCredit.ForeColor = System.Drawing.Color.Orange;
            }

            //チャート描画完了後の場合は、描画も再度実施
            if (m_bChartDrowAfter)
            {
                //チャート描画初期処理
                this.setColorSet_ChartDraw();
            }

            //表示位置の変更を反映
            this.setPosition();
            // Toolbar buttons are handled last, after setPosition has re-applied the layout, and
            // after the optional chart redraw that runs only when m_bChartDrowAfter indicates the
            // charts were already drawn.
            comFuncUI.setToolButton(this.tsRibbon);
        }
        #endregion

    }
}
