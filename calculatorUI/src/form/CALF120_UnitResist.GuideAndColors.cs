/*
 * Draws the cursor markers on the result charts and applies the selected color theme to this form.
 * chr_PrePaint does a one-time setup on the first paint that succeeds. It places the vertical and
 * two horizontal cursor panels, sets bFormLoad and m_bChartDrowAfter, and then draws the power and
 * status markers. drawStatusCircle reads the result row at the current X and puts one marker and
 * one text label on the status chart for each flagged channel. setColorSet recolors controls for
 * Settings.Default.ColorSet, and recolors the charts only once m_bChartDrowAfter is set.
 * setFormGuide sends this form's guide text to the shared guide window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.Properties;
using System.Drawing.Printing;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection;
using System.Resources;

namespace calculatorUI.form
{
    public partial class CALF120_UnitResist : MdiTopForm
    {
        #region ローカル関数
        /// <summary>
        /// 動作状態カーソル表示
        /// </summary>
        private void drawStatusCircle()
        {
            // Selects rows whose time is at or after the cursor X. The invariant culture keeps '.'
            // as the decimal separator so the filter expression parses under any locale. Only
            // drSelect[0] is used later, as the state at the cursor.
            DataRow[] drSelect = m_dtblResult_UnitResist.Select(CalcResult.enResult_UnitResist.Time + " >= " + m_dCurrentX.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // With no row at or after the cursor, clrCircle runs for the first marker and the
            // method returns. Labels from earlier calls are neither removed nor hidden.
            if (drSelect.Length.Equals(0))
            {
                clrCircle(m_picCircleStatus[0].Name);
                return;
            }

            try
            {

                double dX = 0d;
                // The X pixel comes from chrPower's X axis and is reused as the horizontal
                // position of every marker and label placed over chrStatus.
                dX = chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCurrentX);

                clrCircle(m_picCircleStatus[0].Name);


                // Covers 16 status channels, numbered from 1. They match the "State1".."State16"
                // columns and the zero-based slots i - 1 in the flag lists and m_picCircleStatus.
                for (int i = 1; i <= 16; i++)
                {
                    // Markers are updated only while the vertical cursor panel, the status chart
                    // and m_bVCur are all on. Otherwise each existing channel label is hidden but
                    // kept for a later call.
                    if (pnlLinePowerV.Visible && chrStatus.Visible && m_bVCur)
                    {
                        #region グラフ軸設定
                        // Only channels flagged 1 in m_ListAxisFLG_Result get a marker. Unflagged
                        // channels keep whatever label they had.
                        if (m_ListAxisFLG_Result[i - 1].Equals(1))
                        {
                            // l counts channels flagged 1 in m_ListAxisFLG_ALL from 16 down to i,
                            // including i. Example: if only channels 3, 7 and 16 are flagged, then
                            // for i = 7, l = 2. Below, (l - 1) * 2 gives a Y offset of 2, so each
                            // flagged channel sits in its own 2-unit lane, and channel 16 sits at
                            // offset 0.
                            int l = 0;
                            Control[] ctls;
                            for (int j = 16; j >= i; j--)
                            {
                                if (m_ListAxisFLG_ALL[j - 1] == 1)
                                {
                                    l += 1;
                                }
                            }
                            // Controls.Find searches the whole form recursively. The old label for
                            // this channel is removed from scChartArea.Panel2 and disposed, so
                            // each call builds a fresh one and no two labels share a name.
                            ctls = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                            if (ctls.Length != 0)
                            {
                                scChartArea.Panel2.Controls.Remove(ctls[0]);
                                ctls[0].Dispose();
                            }
                            // An empty state cell leaves the channel with no new label after the
                            // old one was removed above.
                            if (!drSelect[0]["State" + i.ToString()].ToString().Equals(""))
                            {
                                // If the state text does not parse, or the conversion throws, the
                                // exception is swallowed and _dY stays 0.
                                double _dY = 0;
                                try
                                {
                                    _dY = chrStatus.ChartAreas[0].AxisY.ValueToPixelPosition(double.Parse(drSelect[0]["State" + i.ToString()].ToString()) + ((l - 1) * 2));
                                }
                                catch { }



                                Point pLocateion = new Point((int)dX, (int)_dY);
                                if (pLocateion.Y - 4 < int.MaxValue && pLocateion.Y - 4 > int.MinValue)
                                {
                                    // The marker is shifted 4 pixels left and up from the computed
                                    // point. It is shown only while m_bVCur is true.
                                    m_picCircleStatus[i - 1].Location = new Point(pLocateion.X - 4, pLocateion.Y - 4);
                                    m_picCircleStatus[i - 1].Visible = m_bVCur;
                                }

                                // The label gets a per-channel name so the next call can find and
                                // replace it. BringToFront keeps it above the chart.
                                Label lblPointer = new Label();
                                lblPointer.Name = "lblStatusSelect_" + i.ToString();
                                lblPointer.AutoSize = true;
                                lblPointer.BackColor = chrStatus.BackColor;
                                scChartArea.Panel2.Controls.Add(lblPointer);
                                lblPointer.BringToFront();

                                // A state of exactly "1" shows the moving text, and any other
                                // non-empty value shows the stop text. Both texts are taken from a
                                // per-language array indexed by m_sLanguage parsed as an integer.
                                if (drSelect[0]["State" + i.ToString()].ToString().Equals(1.ToString()) == true)
                                {
                                    lblPointer.Text = Const.CALF120.CurLblMoving[int.Parse(m_sLanguage)];
                                }
                                else
                                {
                                    lblPointer.Text = Const.CALF120.CurLblStop[int.Parse(m_sLanguage)];
                                }

                                // The label goes by ref together with the marker's pixel point, so
                                // SetStatusLabelLocation can place it next to that marker.
                                SetStatusLabelLocation(ref lblPointer, dX, _dY);

                                // The Black and Red themes override the label colors. Other themes
                                // keep the chart background that was set when the label was
                                // created.
                                if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                                {
                                    lblPointer.BackColor = DefaultColorSet.BackColor.colLabel;
                                    lblPointer.ForeColor = DefaultColorSet.ForeColor.colLabel;
                                }
                                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                                {
                                    lblPointer.BackColor = ColorTranslator.FromHtml(Const.Color.sRed03);
                                    lblPointer.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                                }

                            }
                        }
                        #endregion

                    }
                    else
                    {
                        Control[] ctlsHide = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        if (!ctlsHide.Length.Equals(0))
                        {
                            ctlsHide[0].Visible = false;
                        }
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// 動作チャート初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chr_PrePaint(object sender, ChartPaintEventArgs e)
        {

            // Resets the power chart's Y minimum to 0 on every pre-paint, before the try.
            chrPower.ChartAreas[0].AxisY.Minimum = 0d;


            try
            {
                // The results are discarded. If either conversion throws, the catch skips the
                // one-time setup, bFormLoad stays false, and the setup is tried again on the next
                // paint.
                chrPower.ChartAreas[0].AxisX.ValueToPixelPosition(0d);
                chrStatus.ChartAreas[0].AxisY.ValueToPixelPosition(0d);

                // Runs once: bFormLoad becomes true only after all three cursors are placed.
                if (bFormLoad == false)
                {
                    // Places the vertical cursor at m_dCurVValue with Y 0. The low horizontal
                    // cursor uses m_dCurHLoValue, and the high one uses the current Y scale-view
                    // size.
                    SetCursorLocation((decimal)m_dCurVValue, 0m, pnlLinePowerV, false);
                    SetCursorLocation((decimal)m_dCurVValue, (decimal)m_dCurHLoValue, pnlLinePowerLo, false);
                    SetCursorLocation((decimal)m_dCurVValue, decimal.Parse(chrPower.ChartAreas[0].AxisY.ScaleView.Size.ToString()), pnlLinePowerHi, false);

                    bFormLoad = true;
                    // Once this flag is set, setColorSet also calls setColorSet_ChartDraw. Before
                    // the first complete pass, chart recoloring is skipped.
                    m_bChartDrowAfter = true;

                    // The markers are drawn only after the cursor panels have been positioned in
                    // this same pass.
                    drawPowerCapacityCircle();
                    drawStatusCircle();
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// ガイド表示
        /// </summary>
        private void setFormGuide()
        {
            // Looks up the guide text by form name, language and the number 120. A null result
            // leaves the guide window's current text unchanged.
            string sGuideText = comFuncUI.GetGuideData(Name, m_sLanguage, 120);
            if (sGuideText != null)
                MainForm.frm055_Guide.SetGuideText(sGuideText);

        }

        /// <summary>
        /// 配色
        /// </summary>
        #region 
        public void setColorSet()
        {
            // The shared helpers set colors and fonts on all controls first. The theme-specific
            // assignments below run after them and therefore override them.
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlColorItem(tsRibbon);
            comFuncUI.SetControlFont(this, null);


            // The title background is the same in every theme.
            lblTitle100.BackColor = ColorTranslator.FromHtml(Const.Color.sColor00FFFF);

            // The Default and Black themes share one palette. A ColorSet matching none of the
            // branches leaves these controls as the shared helpers set them.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblWhichController.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);

                lblRequiredNumberInstantaneousDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblMaxPowerInstantaneousDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblRequiredNumberUnitResistTotal.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblRequiredNumberInstantaneousDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblRequiredNumberAverageDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblMaxPowerInstantaneousDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);
                lblMaxPowerAverageDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack07);

                lblFileName01.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName02.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName03.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName04.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
                lblFileName05.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);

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
                lblWhichController.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);

                lblRequiredNumberInstantaneousDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblMaxPowerInstantaneousDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblRequiredNumberUnitResistTotal.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblRequiredNumberInstantaneousDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblRequiredNumberAverageDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblMaxPowerInstantaneousDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);
                lblMaxPowerAverageDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite05);

                lblFileName01.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName02.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName03.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName04.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                lblFileName05.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);

                chrPower.ChartAreas[0].AxisX.ScrollBar.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                // In the White theme, the scroll-bar buttons are Silver with alpha 70, so they are
                // partly transparent.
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
                lblWhichController.BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);

                lblRequiredNumberInstantaneousDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblMaxPowerInstantaneousDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblRequiredNumberUnitResistTotal.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblRequiredNumberInstantaneousDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblRequiredNumberAverageDischargeUnitResist.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblMaxPowerInstantaneousDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);
                lblMaxPowerAverageDischarge.BackColor = ColorTranslator.FromHtml(Const.Color.sRed07);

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

                // Only the Red theme recolors scPowerCapacity. Other themes leave it as the shared
                // helpers set it.
                scPowerCapacity.BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);


            }


            // Chart series coloring needs the charts to have been drawn once, and
            // m_bChartDrowAfter is set only at the end of the first successful chr_PrePaint pass.
            if (m_bChartDrowAfter == true)
            {
                // チャートの配色
                setColorSet_ChartDraw();
            }

            //アイコン
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The resource base name is built from the assembly name plus ".Properties.Resources".
            // The icon and button image are then loaded by their resource keys.
            ResourceManager manager = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (Icon)manager.GetObject("回生抵抗_シアン_16");

            // The cancel image is scaled to 19 by 19 pixels. This single Bitmap instance is shared
            // by all five delete buttons.
            Bitmap bmpCancel = new Bitmap(
            (Bitmap)manager.GetObject("IC32_ダイアログ_キャンセル"),
            new Size(19, 19));

            btnDelete01.Image = bmpCancel;
            btnDelete02.Image = bmpCancel;
            btnDelete03.Image = bmpCancel;
            btnDelete04.Image = bmpCancel;
            btnDelete05.Image = bmpCancel;

            // Layout and the ribbon tool buttons are refreshed last, after every color change has
            // been applied.
            setPosition();
            comFuncUI.setToolButton(tsRibbon);
        }


        #endregion

        #endregion





    }







}
