/*
 * Styles the power consumption form and colors its controls for the color set chosen in the
 * settings. The work runs in a fixed order. First come the shared fonts and colors, then the
 * result texts: bold headings and the CO2 labels with a lowered "2". Then it loads the window
 * icon, sets the colors for one of three palettes, and finally applies colors common to all
 * palettes. The common block reads values set by the palette branch, such as
 * rtbResultCalculation.ForeColor, the peak hex button's colors and the form's BackColor, so it
 * must stay last. The breakdown labels and grid rows are colored by indexing
 * m_clssResult_PowerConsumption.ResultBreakdown, so those label arrays and grid rows have to be
 * built before this runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static calculatorUI.lib.libUI;
using calculatorUI.common;
using Calculator.Vidar;
using Calculator.Thor;
using System.Drawing.Imaging;
using System.Reflection;

namespace calculatorUI.form
{
    public partial class CALF130_PowerConsumption : MdiTopForm
    {
        #region フォームデザイン
        /// <summary>
        /// setColorSet()
        /// </summary>
        public void setColorSet()
        {
            //初期設定
            lib.comFuncUI.SetControlColor(this);
            // The ribbon and the form get their shared colors, tool buttons and fonts here. The
            // lines below size fonts from the form's Font, so they run after these calls.
            lib.comFuncUI.SetControlColorItem(tsRibbon);
            lib.comFuncUI.setToolButton(tsRibbon);
            lib.comFuncUI.SetControlFont(this, null);
            //計算結果のフォントサイズ調整
            rtbResultCalculation.Font = new Font(Font.Name, Font.Size + (float)1.0);
            //計算結果のboldFont設定（計算結果の合計値以下）
            string strTmp = lib.libUI.Const.CALF130.resultCalculation[int.Parse(m_sLanguage)];
            // Find moves the selection to each match, so the caret position and selection length
            // are saved here and restored after the loop. This leaves the user's selection where
            // it was.
            int strStart = rtbResultCalculation.SelectionStart;
            int strLenght = rtbResultCalculation.SelectionLength;
            int btnIdx = 0;
            while (true)
            {
                // Find searches from btnIdx and selects the match it finds, which is why setting
                // SelectionFont next bolds exactly that text. It returns -1 when no match remains.
                // Example: with the heading at offsets 0 and 20, the calls return 0, then 20, then
                // -1, and the loop ends.
                btnIdx = rtbResultCalculation.Find(strTmp, btnIdx, RichTextBoxFinds.None);
                // The loop ends only on a negative result. Each pass resumes one character past
                // the last match start, so the index always moves forward and overlapping
                // occurrences are found too.
                if (btnIdx < 0)
                    break;
                //・boldFont設定をしたい文字columnに適用
                Font fontBold = new Font(Font.Name, Font.Size + (float)1.0, FontStyle.Bold);
                // The bold font is one point larger than the form font, matching the size set on
                // the whole box above. The heading text therefore differs from the body only in
                // weight.
                rtbResultCalculation.SelectionFont = fontBold;
              
                //・継続検索を行うため検索開始位置を更新して次の文字列部分に移る――これを繰り返す
                btnIdx++;
            }//end:while
            // This restores the selection saved before the search, undoing the selection changes
            // Find made.
            rtbResultCalculation.Select(strStart, strLenght);

          
            btnhexConsumptionPowerPeak.customPropertyFontName = lblOperationSetting.Font;
            btnhexConsumptionPowerPeak.customPropertyFontValue = lblOperationSetting.Font;
            btnhexConsumptionPowerPeak.customPropertyFontUnit = lblOperationSetting.Font;
            btnhexConsumptionPowerPerHour.customPropertyFontName = lblOperationSetting.Font;
            btnhexConsumptionPowerPerHour.customPropertyFontValue = lblOperationSetting.Font;
            btnhexConsumptionPowerPerHour.customPropertyFontUnit = lblOperationSetting.Font;
            btnhexConsumptionPowerPerHourYearly.customPropertyFontName = lblOperationSetting.Font;
            btnhexConsumptionPowerPerHourYearly.customPropertyFontValue = lblOperationSetting.Font;
            btnhexConsumptionPowerPerHourYearly.customPropertyFontUnit = lblOperationSetting.Font;
            btnhexBillElectric.customPropertyFontName = lblOperationSetting.Font;
            btnhexBillElectric.customPropertyFontValue = lblOperationSetting.Font;
            btnhexBillElectric.customPropertyFontUnit = lblOperationSetting.Font;
            btnhexEmissionCO2.customPropertyFontName = lblOperationSetting.Font;
            btnhexEmissionCO2.customPropertyFontValue = lblOperationSetting.Font;
            btnhexEmissionCO2.customPropertyFontUnit = lblOperationSetting.Font;
            // The result group box title uses the bold form font one point larger, the same size
            // as the result text.
            vgbResultTable.Font = new Font(Font.Name, Font.Size + (float)1.0, FontStyle.Bold);

            //CO2表記（下付き文字）指定
            rtbCoefficientEmissionCO2.Clear();
            // The font is set before any text is written, because the subscript offset two lines
            // below is computed from this font's size.
            rtbCoefficientEmissionCO2.Font = new Font(Font.Name, Font.Size);
            // After Clear the selection is empty, so each SelectedText assignment appends at the
            // caret. The three pieces are written in order: the text before the subscript, the
            // lowered "2", then the rest.
            rtbCoefficientEmissionCO2.SelectedText = lib.libUI.Const.CALF130.coefficientEmissionCO2_CO[int.Parse(m_sLanguage)];
            // A negative SelectionCharOffset lowers the text typed next by that many pixels, which
            // draws the subscript. Example: for a 9 pt font, 9 / 2F = 4.5 truncates to 4, so the
            // "2" sits 4 pixels lower.
            rtbCoefficientEmissionCO2.SelectionCharOffset = - (int)(rtbCoefficientEmissionCO2.Font.Size / 2F);
            rtbCoefficientEmissionCO2.SelectedText = lib.libUI.Const.CALF130.coefficientEmissionCO2_2[int.Parse(m_sLanguage)];
            // The offset is reset to 0 so the text after the "2" goes back on the normal baseline.
            rtbCoefficientEmissionCO2.SelectionCharOffset = 0;
            rtbCoefficientEmissionCO2.SelectedText = lib.libUI.Const.CALF130.coefficientEmissionCO2_coefficientEmission[int.Parse(m_sLanguage)];
            rtbUnitCoefficientEmissionCO2.Clear();
            // The unit box builds its text the same way: font first, then the lowered part, then
            // the reset for the trailing text.
            rtbUnitCoefficientEmissionCO2.Font = new Font(Font.Name, Font.Size);
            rtbUnitCoefficientEmissionCO2.SelectedText = lib.libUI.Const.CALF130.unit_KGCO2pKWH_KGCO[int.Parse(m_sLanguage)];
            // The unit's subscript offset is half of this box's own font size, truncated to an
            // integer.
            rtbUnitCoefficientEmissionCO2.SelectionCharOffset = - (int)(rtbUnitCoefficientEmissionCO2.Font.Size / 2F);
            rtbUnitCoefficientEmissionCO2.SelectedText = lib.libUI.Const.CALF130.unit_KGCO2pKWH_2[int.Parse(m_sLanguage)];
            rtbUnitCoefficientEmissionCO2.SelectionCharOffset = 0;
            rtbUnitCoefficientEmissionCO2.SelectedText = lib.libUI.Const.CALF130.unit_KGCO2pKWH_pKWH[int.Parse(m_sLanguage)];
            btnhexEmissionCO2.m_rtbName.Clear();
            btnhexEmissionCO2.m_rtbName.SelectedText = lib.libUI.Const.CALF130.emissionCO2_CO[int.Parse(m_sLanguage)];
            btnhexEmissionCO2.m_rtbName.SelectionCharOffset = - (int)(btnhexEmissionCO2.customPropertyFontName.Size / 2F);
            btnhexEmissionCO2.m_rtbName.SelectedText = lib.libUI.Const.CALF130.emissionCO2_2[int.Parse(m_sLanguage)];
            btnhexEmissionCO2.m_rtbName.SelectionCharOffset = 0;
            btnhexEmissionCO2.m_rtbName.SelectedText = lib.libUI.Const.CALF130.emissionCO2_emission[int.Parse(m_sLanguage)];
            btnhexEmissionCO2.m_rtbUnit.Clear();
            // The unit part of the button is built the same way, with its offset taken from
            // customPropertyFontUnit.
            btnhexEmissionCO2.m_rtbUnit.SelectedText = lib.libUI.Const.CALF130.unit_KGCO2_KGCO[int.Parse(m_sLanguage)];
            btnhexEmissionCO2.m_rtbUnit.SelectionCharOffset = - (int)(btnhexEmissionCO2.customPropertyFontUnit.Size / 2F);
            btnhexEmissionCO2.m_rtbUnit.SelectedText = lib.libUI.Const.CALF130.unit_KGCO2_2[int.Parse(m_sLanguage)];
            btnhexEmissionCO2.m_rtbUnit.SelectionCharOffset = 0;
            btnhexEmissionCO2.m_rtbUnit.SelectedText = lib.libUI.Const.CALF130.unit_KGCO2_END[int.Parse(m_sLanguage)];


            // Row 0 of each data column is made bold. The common block later gives these cells the
            // total colors.
            for (int i = 1; i < dgvResultTable.ColumnCount; i++)    //左上列の余白を考慮
            {
                //Font変更
                dgvResultTable[i, 0].Style.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
            }

            //■アイコン等
            Assembly loadAssembly = Assembly.GetExecutingAssembly();
            // The base name "<assembly>.Properties.Resources" is the name Visual Studio gives the
            // project's generated resources. The lookup below finds the icon by its resource key.
            // The cast throws InvalidCastException if that resource is not an Icon.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(loadAssembly.GetName().Name + ".Properties.Resources", loadAssembly);
            this.Icon = (Icon)rm.GetObject("消費電力量_緑色_16");


            //配色設定
            if (Properties.Settings.Default.ColorSet.Equals(lib.libUI.Const.ColorSet.sDefault) ||
                Properties.Settings.Default.ColorSet.Equals(lib.libUI.Const.ColorSet.sBlack))
            {
                //共通
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack06);
                // The default and black settings share this palette. If the setting matches none
                // of the three branches, no branch runs, and the common block copies whatever
                // colors the controls already hold.
                lblAnnotationNotcalculateAxes.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider); //---色変え
                // The result box blends into the form background. Its foreground color set next is
                // reused later for model labels, the combo box, the CO2 boxes and the hex button
                // text.
                rtbResultCalculation.BackColor = BackColor;
                rtbResultCalculation.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);

                //コンテンツ要素/構造素
                for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
                {
                    //コンテンツ要素/親
                    if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour > 0)
                    {
                        // Parent entries with positive hourly consumption get the normal name
                        // color. m_lblNameGroupParent and m_lblModelGroupParent are indexed by the
                        // same i as ResultBreakdown, so they need at least as many entries.
                        m_lblNameGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeNameElement);
                        // The model label follows the result text color, which is why
                        // rtbResultCalculation.ForeColor is set before this loop.
                        m_lblModelGroupParent[i].ForeColor = rtbResultCalculation.ForeColor;
                    }
                    else
                    {
                        // Entries with zero or negative hourly consumption have both labels
                        // dimmed.
                        m_lblNameGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationLightVider);   //---色変え
                        m_lblModelGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationLightVider); //---色変え
                    }

                    //コンテンツ要素/構造要素
                    if (m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ParentConstitution.Icon == enIconParentConstitution.Disconnected)
                    {
                        // When the parent's icon is Disconnected, both the name and the type label
                        // of every child are dimmed. m_lblNameGroupChild[i] and
                        // m_lblTypeGroupChild[i] need at least as many entries as
                        // ChildConstitution.
                        for (int j = 0; j < m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ChildConstitution.Length; j++)
                        {
                            m_lblNameGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider);   //---色変え
                            m_lblTypeGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider);   //---色変え
                        }
                    }
                    else
                    {
                        // For connected parents, only the child name labels are recolored here.
                        // The type labels keep whatever color they already have.
                        for (int j = 0; j < m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ChildConstitution.Length; j++)
                        {
                            m_lblNameGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeNameElement);
                        }
                    }
                }
                // The formula text and the result group border use the same colors in all three
                // palettes.
                lblFormula.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeFormula);
                vgbResultConsumptionPower.BorderColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorConceptViderNormal);
                // Only the peak hex button gets its selected, value-area and border colors in each
                // branch. The common block copies these to the other four hex buttons.
                btnhexConsumptionPowerPeak.customPropertyBackColorSelected = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorBackButtonHexSelected);
                btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue = ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack07);
                btnhexConsumptionPowerPeak.customPropertyBorderColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack07);
                btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorBorderButtonHexMouseOver);

                // These are the background panels behind the four input fields. Each palette gives
                // them its own gray, white or red shade.
                pnl_txtTimeWorkingDaily.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor787878);//---色変え
                pnl_txtUnitPricePower.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor787878);//---色変え
                pnl_txtTimeWorkingYearly.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor787878);//---色変え
                pnl_txtCoefficientEmissionCO2.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor787878);//---色変え
            }
            else if (Properties.Settings.Default.ColorSet.Equals(lib.libUI.Const.ColorSet.sWhite))
            {
                //共通
                BackColor = pnlAreaResultFigure.BackColor;
                // The form has just taken pnlAreaResultFigure's background, so in this palette the
                // form and the result area share one background.
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite03);
                lblAnnotationNotcalculateAxes.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider);
                // This reads the BackColor assigned on the line before, so the result box matches
                // the white form background.
                rtbResultCalculation.BackColor = BackColor;
                // The result text is dark here, and every control that copies
                // rtbResultCalculation.ForeColor in the common block follows it.
                rtbResultCalculation.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);

                //コンテンツ要素/構造素
                for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
                {
                    //コンテンツ要素/親
                    if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour > 0)
                    {
                        // The white palette has its own name color for positive-consumption
                        // entries. Dimmed entries use the same light annotation color as the other
                        // palettes.
                        m_lblNameGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeNameElement_ColorSetWhite);
                        m_lblModelGroupParent[i].ForeColor = rtbResultCalculation.ForeColor;
                    }
                    else
                    {
                        m_lblNameGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationLightVider);
                        m_lblModelGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationLightVider);
                    }

                    //コンテンツ要素/構造要素
                    if (m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ParentConstitution.Icon == enIconParentConstitution.Disconnected)
                    {
                        for (int j = 0; j < m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ChildConstitution.Length; j++)
                        {
                            m_lblNameGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider);
                            m_lblTypeGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ChildConstitution.Length; j++)
                        {
                            // Connected children in the white palette use the white-specific name
                            // color. Their type labels are again left unchanged.
                            m_lblNameGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeNameElement_ColorSetWhite);
                        }
                    }
                }
                lblFormula.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeFormula);
                vgbResultConsumptionPower.BorderColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorConceptViderNormal);

                // The selected color is white-specific, while the mouse-over border is the same in
                // all three palettes.
                btnhexConsumptionPowerPeak.customPropertyBackColorSelected = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorBackButtonHexSelected_ColorSetWhite);
                btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite05);
                btnhexConsumptionPowerPeak.customPropertyBorderColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite05);
                btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorBorderButtonHexMouseOver);

                // The input panels get a white shade in this palette.
                pnl_txtTimeWorkingDaily.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite04);             //---色変え
                pnl_txtUnitPricePower.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite04);               //---色変え
                pnl_txtTimeWorkingYearly.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite04);            //---色変え
                pnl_txtCoefficientEmissionCO2.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite04);      //---色変え
            }
            else if (Properties.Settings.Default.ColorSet.Equals(lib.libUI.Const.ColorSet.sRed))
            {
                //共通
                lblOperationSetting.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed06);
                // The red palette uses a red-specific annotation color, both for this label and
                // for the children of disconnected parents below.
                lblAnnotationNotcalculateAxes.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider_ColorSetRed);
                rtbResultCalculation.BackColor = BackColor;
                // The red result text color set here feeds the model labels, combo box, CO2 boxes
                // and hex buttons in the common block.
                rtbResultCalculation.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                
                //コンテンツ要素/構造素
                for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
                {
                    //コンテンツ要素/親
                    if (m_clssResult_PowerConsumption.ResultBreakdown[i].ResultConsumptionPower.ConsumptionPowerPerHour > 0)
                    {
                        m_lblNameGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeNameElement);
                        m_lblModelGroupParent[i].ForeColor = rtbResultCalculation.ForeColor;
                    }
                    else
                    {
                        m_lblNameGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationLightVider);   //---色変え
                        m_lblModelGroupParent[i].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationLightVider); //---色変え
                    }

                    //コンテンツ要素/構造要素
                    if (m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ParentConstitution.Icon == enIconParentConstitution.Disconnected)
                    {
                        for (int j = 0; j < m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ChildConstitution.Length; j++)
                        {
                            // Disconnected children take the red-specific annotation color. The
                            // other two palettes use the general annotation color here.
                            m_lblNameGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider_ColorSetRed);
                            m_lblTypeGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeAnnotationVider_ColorSetRed);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ChildConstitution.Length; j++)
                        {
                            m_lblNameGroupChild[i][j].ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeNameElement);
                        }
                    }
                }
                lblFormula.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorForeFormula);
                vgbResultConsumptionPower.BorderColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorConceptViderNormal);
                btnhexConsumptionPowerPeak.customPropertyBackColorSelected = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorBackButtonHexSelected);
                // The value area and the border share one red shade, so the border does not show
                // against the area.
                btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed07);
                btnhexConsumptionPowerPeak.customPropertyBorderColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed07);
                btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorBorderButtonHexMouseOver);

                // The four input panels get a red shade in this palette.
                pnl_txtTimeWorkingDaily.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed03);           //--色変え
                pnl_txtUnitPricePower.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed03);           //--色変え
                pnl_txtTimeWorkingYearly.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed03);        //--色変え
                pnl_txtCoefficientEmissionCO2.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed03);   //--色変え
            }
            //共通
            lblTitle130.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorConceptViderNormal);
            // A fresh renderer with the concept color is assigned to the ribbon after every call,
            // in every palette.
            CustomRendererForCalcResult customRendererForCalcResult = new CustomRendererForCalcResult();
            customRendererForCalcResult.ConceptColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorConceptViderNormal);
            tsRibbon.Renderer = customRendererForCalcResult;
            // The label strip behind the operation setting matches the result area background.
            pnl_lblOperationSetting.BackColor = pnlAreaResultFigure.BackColor;
            pnlAreaCoefficient.BackColor = tsRibbon.BackColor;
            lblTimeWorkingDaily.BackColor = pnlAreaCoefficient.BackColor;
            lblUnitTimeWorkingDaily.BackColor = pnlAreaCoefficient.BackColor;
            lblTimeWorkingYearly.BackColor = pnlAreaCoefficient.BackColor;
            lblUnitTimeWorkingYearly.BackColor = pnlAreaCoefficient.BackColor;
            lblUnitPricePower.BackColor = pnlAreaCoefficient.BackColor;
            vcmbUnitUnitPricePower.BackColor = pnlAreaCoefficient.BackColor;
            vcmbUnitUnitPricePower.BorderColor = pnlAreaCoefficient.BackColor;
            // The combo box text and the CO2 box text follow the palette's result text color.
            vcmbUnitUnitPricePower.ForeColor = rtbResultCalculation.ForeColor;
            rtbCoefficientEmissionCO2.BackColor = pnlAreaCoefficient.BackColor;
            rtbUnitCoefficientEmissionCO2.BackColor = pnlAreaCoefficient.BackColor;
            rtbCoefficientEmissionCO2.ForeColor = rtbResultCalculation.ForeColor;
            rtbUnitCoefficientEmissionCO2.ForeColor = rtbResultCalculation.ForeColor;
            // The peak button's base background follows the result area, and all three of its text
            // colors follow the result text.
            btnhexConsumptionPowerPeak.customPropertyBackColor = pnlAreaResultFigure.BackColor;
            btnhexConsumptionPowerPeak.customPropertyForeColor = rtbResultCalculation.ForeColor;
            btnhexConsumptionPowerPeak.customPropertyForeColorSelected = rtbResultCalculation.ForeColor;
            btnhexConsumptionPowerPeak.customPropertyForeColorAreaValue = rtbResultCalculation.ForeColor;
            // Each of the other four hex buttons gets the same eight color properties copied from
            // the peak button. A new color for the hex buttons therefore only has to be set on the
            // peak button, as long as it is set before these lines.
            btnhexConsumptionPowerPerHour.customPropertyBackColor = btnhexConsumptionPowerPeak.customPropertyBackColor;
            btnhexConsumptionPowerPerHour.customPropertyBackColorSelected = btnhexConsumptionPowerPeak.customPropertyBackColorSelected;
            btnhexConsumptionPowerPerHour.customPropertyBackColorAreaValue = btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue;
            btnhexConsumptionPowerPerHour.customPropertyBorderColor = btnhexConsumptionPowerPeak.customPropertyBorderColor;
            btnhexConsumptionPowerPerHour.customPropertyBorderColorMouseOver = btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver;
            btnhexConsumptionPowerPerHour.customPropertyForeColor = btnhexConsumptionPowerPeak.customPropertyForeColor;
            btnhexConsumptionPowerPerHour.customPropertyForeColorSelected = btnhexConsumptionPowerPeak.customPropertyForeColorSelected;
            btnhexConsumptionPowerPerHour.customPropertyForeColorAreaValue = btnhexConsumptionPowerPeak.customPropertyForeColorAreaValue;
            btnhexConsumptionPowerPerHourYearly.customPropertyBackColor = btnhexConsumptionPowerPeak.customPropertyBackColor;
            btnhexConsumptionPowerPerHourYearly.customPropertyBackColorSelected = btnhexConsumptionPowerPeak.customPropertyBackColorSelected;
            btnhexConsumptionPowerPerHourYearly.customPropertyBackColorAreaValue = btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue;
            btnhexConsumptionPowerPerHourYearly.customPropertyBorderColor = btnhexConsumptionPowerPeak.customPropertyBorderColor;
            btnhexConsumptionPowerPerHourYearly.customPropertyBorderColorMouseOver = btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver;
            btnhexConsumptionPowerPerHourYearly.customPropertyForeColor = btnhexConsumptionPowerPeak.customPropertyForeColor;
            btnhexConsumptionPowerPerHourYearly.customPropertyForeColorSelected = btnhexConsumptionPowerPeak.customPropertyForeColorSelected;
            btnhexConsumptionPowerPerHourYearly.customPropertyForeColorAreaValue = btnhexConsumptionPowerPeak.customPropertyForeColorAreaValue;
            btnhexBillElectric.customPropertyBackColor = btnhexConsumptionPowerPeak.customPropertyBackColor;
            btnhexBillElectric.customPropertyBackColorSelected = btnhexConsumptionPowerPeak.customPropertyBackColorSelected;
            btnhexBillElectric.customPropertyBackColorAreaValue = btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue;
            btnhexBillElectric.customPropertyBorderColor = btnhexConsumptionPowerPeak.customPropertyBorderColor;
            btnhexBillElectric.customPropertyBorderColorMouseOver = btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver;
            btnhexBillElectric.customPropertyForeColor = btnhexConsumptionPowerPeak.customPropertyForeColor;
            btnhexBillElectric.customPropertyForeColorSelected = btnhexConsumptionPowerPeak.customPropertyForeColorSelected;
            btnhexBillElectric.customPropertyForeColorAreaValue = btnhexConsumptionPowerPeak.customPropertyForeColorAreaValue;
            btnhexEmissionCO2.customPropertyBackColor = btnhexConsumptionPowerPeak.customPropertyBackColor;
            btnhexEmissionCO2.customPropertyBackColorSelected = btnhexConsumptionPowerPeak.customPropertyBackColorSelected;
            btnhexEmissionCO2.customPropertyBackColorAreaValue = btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue;
            btnhexEmissionCO2.customPropertyBorderColor = btnhexConsumptionPowerPeak.customPropertyBorderColor;
            btnhexEmissionCO2.customPropertyBorderColorMouseOver = btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver;
            btnhexEmissionCO2.customPropertyForeColor = btnhexConsumptionPowerPeak.customPropertyForeColor;
            btnhexEmissionCO2.customPropertyForeColorSelected = btnhexConsumptionPowerPeak.customPropertyForeColorSelected;
            btnhexEmissionCO2.customPropertyForeColorAreaValue = btnhexConsumptionPowerPeak.customPropertyForeColorAreaValue;
            // The power supply picture and the structure picture are made transparent so the panel
            // behind them shows through.
            pbPowerSupplyMain.BackColor = Color.Transparent;
            m_pictureConstitution.BackColor = Color.Transparent;

            // The row header text uses the concept color.
            dgvResultTable.RowHeadersDefaultCellStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorConceptViderNormal);
            for (int i = 1; i < dgvResultTable.ColumnCount; i++)    //左上列の余白を考慮
            {
                //列Header 色設定
                dgvResultTable.Columns[i].HeaderCell.Style.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorResultTitleVider);
                // Every data column's header and its row 0 totals cell get the same colors in all
                // palettes. Column 0 is skipped.
                dgvResultTable.Columns[i].HeaderCell.Style.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                //0行目（合計）背景色設定
                dgvResultTable[i, 0].Style.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorResultTotalVider);
                //0行目（合計）前景色設定
                dgvResultTable[i, 0].Style.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                // Grid rows from 2 onward map to ResultBreakdown[j - 2], so row 2 shows entry 0.
                // Row 1 is not colored here. The grid must have no more than
                // ResultBreakdown.Length + 2 rows, or the index goes out of range.
                for (int j = 2; j < dgvResultTable.RowCount; j++)
                {
                    // Only entries with positive hourly consumption get the alternating shading.
                    // Any other entry takes the error color whatever its row parity.
                    if (m_clssResult_PowerConsumption.ResultBreakdown[j - 2].ResultConsumptionPower.ConsumptionPowerPerHour > 0)   //値あり
                    {
                        // Rows alternate by row parity. Example: row 2 (entry 0) gets the light
                        // shade, row 3 (entry 1) the dark shade, row 4 light again.
                        if (j % 2 == 0)   //2n+1行目(要は偶行目)
                        {
                            dgvResultTable[i, j].Style.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorResultBreakdownViderLight);    //---色変え
                        }
                        else
                        {
                            dgvResultTable[i, j].Style.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorResultBreakdownViderDark);    //---色変え
                        }
                    }
                    else
                    {
                        // Zero or negative consumption marks the whole row with the error color,
                        // matching the dimmed labels of that entry above.
                        dgvResultTable[i, j].Style.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorResultEErrorVider); //---色変え
                    }
                }
            }
        } 
        #endregion
    }//end:class CALF130_PowerConsumption
}//end:namespace calculatorUI.form
