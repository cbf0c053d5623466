/*
 * Applies the selected colour scheme, icons and final layout to the 24V power capacity result
 * screen, and sends its guide text to the main form's guide pane. setColorSet first runs the
 * shared colour and font helpers over the whole form and ribbon. It then overrides individual
 * label and chart scrollbar colours according to Settings.Default.ColorSet, with the default and
 * black schemes sharing one palette. If the charts have already been drawn it recolours them as
 * well. Finally it loads the form icon and the delete-button image from the assembly resources and
 * calls setPosition and the tool-button helper, so layout is computed after fonts are applied.
 * setFormGuide looks guide text up by form name and language and leaves the guide pane untouched
 * when nothing is found.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.Properties;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System.Reflection;
using System.Resources;

namespace calculatorUI.form
{
    /// <summary>
    /// 24V電源容量 計算結果画面（ガイド・配色）
    /// </summary>
    public partial class CALF100_PowerCapacity : MdiTopForm
    {
        /// <summary>
        /// ガイド表示
        /// </summary>
        private void setFormGuide()
        {
            // The lookup takes this form's Name, the current language and the value 100; a null
            // result skips SetGuideText, so the guide pane keeps whatever text it already showed.
            string sGuideText = comFuncUI.GetGuideData(Name, m_sLanguage, 100);
            if (sGuideText != null)
                MainForm.frm055_Guide.SetGuideText(sGuideText);

        }

        /// <summary>
        /// The call order inside matters. The generic helpers run first so that the per-control
        /// assignments below override them for the same properties. Layout runs near the end, after
        /// SetControlFont, because setPosition builds fonts and sizes from the form's current Font.
        /// </summary>
        public void setColorSet()
        {
            // These helpers colour and set fonts across the form's control tree and the ribbon;
            // the scheme-specific lines that follow must stay after them or the helpers would
            // overwrite them.
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlColorItem(tsRibbon);
            comFuncUI.SetControlFont(this, null);


            // The title label gets the same fixed colour under every scheme, which is why it sits
            // outside the branches.
            lblTitle100.BackColor = ColorTranslator.FromHtml(Const.Color.sColor00FA32);

            // Equals is called on Settings.Default.ColorSet, so that setting must not be null. A
            // value matching none of the three branches leaves these controls with only the
            // colours the shared helpers gave them.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                // In this palette the heading and the five file-name labels share the 06 shade,
                // and the result value labels share the 07 shade.
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);

                lblPeakPower.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblAvePower.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblWhDisp.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblFan.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblNoFan.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);

                lblFileName01.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName02.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName03.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName04.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName05.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);

                // Only the first chart area of each chart is styled. Both axes' scrollbars get the
                // same back, button and line colours.
                chrPower.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrPower.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrPower.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrPower.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrPower.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrPower.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

            }

            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);

                lblPeakPower.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblAvePower.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblWhDisp.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblFan.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblNoFan.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);

                lblFileName01.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName02.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName03.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName04.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName05.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);

                chrPower.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                // The white scheme uses semi-transparent silver for the scroll buttons (alpha 70
                // of 255) instead of a palette constant.
                chrPower.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrPower.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrPower.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrPower.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrPower.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.FromArgb(70, Color.Silver);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);

                lblPeakPower.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblAvePower.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblWhDisp.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblFan.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblNoFan.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);

                lblFileName01.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                lblFileName02.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                lblFileName03.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                lblFileName04.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                lblFileName05.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);

                chrPower.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                chrPower.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                chrPower.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrPower.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                chrPower.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                chrPower.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                chrStatus.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                chrStatus.ChartAreas[0].AxisX.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.ButtonColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                chrStatus.ChartAreas[0].AxisY.ScrollBar.LineColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                // Only the red scheme sets the split container's own background.
                scPowerCapacity.BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);


            }


            // Chart colours are reapplied only once m_bChartDrowAfter is set. A call made before
            // that styles the surrounding controls but not the charts.
            if (m_bChartDrowAfter == true)
            {
                // チャートの配色
                setColorSet_ChartDraw();
            }

            //アイコン
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The resource base name is the assembly's simple name plus ".Properties.Resources";
            // it has to match the embedded resource name, or the icon and image lookups below
            // fail.
            ResourceManager manager = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (Icon)manager.GetObject("電源容量_緑色_16");

            // The cancel icon is scaled into a new 19×19 bitmap, matching the delete buttons'
            // image area.
            Bitmap bmpCancel = new Bitmap(
            (Bitmap)manager.GetObject("IC32_ダイアログ_キャンセル"),
            new Size(19, 19));

            // A single bitmap instance is shared by all five delete buttons, so disposing or
            // changing it through one button affects every row.
            btnDelete01.Image = bmpCancel;
            btnDelete02.Image = bmpCancel;
            btnDelete03.Image = bmpCancel;
            btnDelete04.Image = bmpCancel;
            btnDelete05.Image = bmpCancel;

            // setPosition reads Font.Name and Font.Size, so it runs after the font helper above
            // has run.
            setPosition();
            comFuncUI.setToolButton(tsRibbon);
        }
    }
}
