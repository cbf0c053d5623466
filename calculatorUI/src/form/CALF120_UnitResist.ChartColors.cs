/*
 * Recolors the form's two charts, chrPower and chrStatus, plus four line panels and the circle
 * picture boxes, to match the ColorSet value stored in the application settings. The single method
 * picks one of three palettes by comparing that setting with the Const.ColorSet values, with
 * sDefault and sBlack sharing one branch. Each branch sets the chart areas, axes, labels, series,
 * strip lines and panels. After the branch, the method copies the chrPower background to the
 * circles and gives all four axis titles one 12-point font, so those trailing steps depend on the
 * branch having run first. It also reads form state held elsewhere in the partial class:
 * m_ListAxisFLG_Result, m_sLanguage and the circle controls.
 */
#region Import

using static calculatorUI.lib.libUI;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using Color = calculatorUI.lib.libUI.Const.Color;
#endregion Import

namespace calculatorUI.form
{
    /// --------------------------------------------------------
    /// <summary>
    ///     CPT002_比抵抗測定ユニット判定条件基準設定フォーム </summary>
    /// <remarks>
    ///     CPT002_比抵抗測定ユニット判定条件基準設定フォーム</remarks>
    /// --------------------------------------------------------
    public partial class CALF120_UnitResist : calculatorUI.common.MdiTopForm
    {
        #region メソッド
        /// <summary>
        /// 画面の色を変更して、再描画する
        /// </summary>
        private void setColorSet_ChartDraw()
        {
            // If the setting equals none of the four Const.ColorSet values, no branch runs and the
            // charts keep their current colors. Only the trailing circle-background and title-font
            // steps then take effect.
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {

                /*配色グラフ色設定*/
                //ボーダー
                this.chrPower.BorderlineDashStyle = ChartDashStyle.NotSet;
                //ベースの固定
                this.chrPower.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sBlack03);
                // Axis lines, grid lines and tick marks get sWhite06 in all three palettes. The
                // branches differ only in the area background, label and title colors, and series
                // colors.
                this.chrPower.ChartAreas[0].AxisX.LineColor =  System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.MajorGrid.LineColor =  System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.MajorTickMark.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.MajorGrid.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.MajorTickMark.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite01);
                this.chrPower.ChartAreas[0].AxisY.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite01);
                // Series0_0 is looked up by name, so chrPower must contain a series with exactly
                // that name for this assignment to succeed.
                this.chrPower.Series["Series0_0"].Color =System.Drawing.ColorTranslator.FromHtml(Color.sColor00FF00);
                // The four pnlLinePower panels are ordinary controls, not chart elements. They
                // receive the same sColorFF0000 in every palette.
                this.pnlLinePowerHi.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerLo.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerV.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerV2.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                // chrStatus gets the same area, axis and label colors as chrPower in this branch,
                // so both charts share one background.
                this.chrStatus.BorderlineDashStyle = ChartDashStyle.NotSet;
                this.chrStatus.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sBlack03);
                this.chrStatus.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.MajorGrid.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.MajorTickMark.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.MajorGrid.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.MajorTickMark.LineColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite01);
                this.chrStatus.ChartAreas[0].AxisY.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite01);
                // Only this branch recolors the last chrStatus series, picked by position
                // (Count-1) rather than by name. The white and red branches leave that series with
                // whatever color it already has. This line needs chrStatus to hold at least one
                // series, since Count-1 would otherwise be -1.
                this.chrStatus.Series[chrStatus.Series.Count-1].Color =System.Drawing.ColorTranslator.FromHtml(Color.sColor00FF00);
                // i is both the number in the series name and, minus one, the index into
                // m_ListAxisFLG_Result, so that list needs at least 16 entries. For example, i = 3
                // checks m_ListAxisFLG_Result[2] and, when it is 1, recolors Series0_3.
                for (int i = 1; i < 17; i++)
                {
                    // Only a flag of exactly 1 recolors the series; any other value leaves it
                    // untouched. The name lookup happens only for flagged entries, so a series
                    // whose flag is not 1 is never looked up.
                    if(m_ListAxisFLG_Result[i-1]==1)
                    {
                        // Builds keys Series0_1 through Series0_16; Series0_0 belongs to chrPower
                        // and is colored separately above.
                        string sKey="Series0_" + i.ToString();
                        this.chrStatus.Series[sKey].Color =System.Drawing.ColorTranslator.FromHtml(Color.sColor00FF00);
                    }
                }
                // Scans every strip line on the chrPower Y axis and recolors only those whose text
                // matches the current language's AvePowerTitle entry. All other strip lines keep
                // their existing colors.
                for(int i=0; i<this.chrPower.ChartAreas[0].AxisY.StripLines.Count;i++)
                {
                    // m_sLanguage is parsed as an integer index into Const.CALF120.AvePowerTitle;
                    // for example "1" selects AvePowerTitle[1]. It must hold an integer within the
                    // array bounds, or int.Parse or the indexer throws. The parse is repeated for
                    // each strip line, and the text comparison is exact.
                    if (this.chrPower.ChartAreas[0].AxisY.StripLines[i].Text.Equals(Const.CALF120.AvePowerTitle[int.Parse(m_sLanguage)]))
                    {
                        // ForeColor colors the strip line's text and BorderColor colors its line.
                        // Both use sColorC8C8C8 in every palette.
                        this.chrPower.ChartAreas[0].AxisY.StripLines[i].ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sColorC8C8C8);
                        this.chrPower.ChartAreas[0].AxisY.StripLines[i].BorderColor =System.Drawing.ColorTranslator.FromHtml( Color.sColorC8C8C8);
                    }
                }
                // The chrPower X-axis title color is set once and copied to the other three axis
                // titles, so all four titles end up the same. Changing the title color means
                // editing only this line in each branch.
                this.chrPower.ChartAreas[0].AxisX.TitleForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sWhite01);
                this.chrPower.ChartAreas[0].AxisY.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
                this.chrStatus.ChartAreas[0].AxisX.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
                this.chrStatus.ChartAreas[0].AxisY.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                /*配色グラフ色設定*/
                this.chrPower.BorderlineDashStyle = ChartDashStyle.NotSet;
                //ベースの固定
                this.chrPower.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite01);
                // The white palette differs from the default one in the area background
                // (sWhite01), label and title color (sColor000000) and series color
                // (sColor32C832). Grid, tick, strip-line and panel colors are the same as in the
                // default palette.
                this.chrPower.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sColor000000);
                this.chrPower.ChartAreas[0].AxisY.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sColor000000);
                // In this palette Series0_0 and the flagged status series share sColor32C832,
                // where the other two palettes use sColor00FF00.
                this.chrPower.Series["Series0_0"].Color =System.Drawing.ColorTranslator.FromHtml(Color.sColor32C832);
                this.pnlLinePowerHi.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerLo.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerV.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerV2.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.chrStatus.BorderlineDashStyle = ChartDashStyle.NotSet;
                this.chrStatus.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite01);
                this.chrStatus.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sColor000000);
                this.chrStatus.ChartAreas[0].AxisY.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sColor000000);
                // Same flag-driven loop as in the default branch, with the same 16-entry
                // requirement on m_ListAxisFLG_Result. No Count-1 recolor precedes it here.
                for (int i = 1; i < 17; i++)
                {
                    if (m_ListAxisFLG_Result[i - 1] == 1)
                    {
                        string sKey = "Series0_" + i.ToString();
                        this.chrStatus.Series[sKey].Color =System.Drawing.ColorTranslator.FromHtml(Color.sColor32C832);
                    }
                }
                for (int i = 0; i < this.chrPower.ChartAreas[0].AxisY.StripLines.Count; i++)
                {
                    // Same exact match against the language-selected AvePowerTitle entry as in the
                    // default branch; m_sLanguage must again parse to a valid index.
                    if (this.chrPower.ChartAreas[0].AxisY.StripLines[i].Text.Equals(Const.CALF120.AvePowerTitle[int.Parse(m_sLanguage)]))
                    {
                        this.chrPower.ChartAreas[0].AxisY.StripLines[i].ForeColor =System.Drawing.ColorTranslator.FromHtml( Color.sColorC8C8C8);
                        this.chrPower.ChartAreas[0].AxisY.StripLines[i].BorderColor =System.Drawing.ColorTranslator.FromHtml( Color.sColorC8C8C8);
                    }
                }
                // Title text uses sColor000000 here and is copied to the other three axis titles
                // below.
                this.chrPower.ChartAreas[0].AxisX.TitleForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sColor000000);
                this.chrPower.ChartAreas[0].AxisY.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
                this.chrStatus.ChartAreas[0].AxisX.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
                this.chrStatus.ChartAreas[0].AxisY.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
            }
            else if(Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                /*配色グラフ色設定*/
                this.chrPower.BorderlineDashStyle = ChartDashStyle.NotSet;
                //ベースの固定
                this.chrPower.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sRed06);
                // The red palette uses sRed06 for both chart backgrounds and sRed01 for labels and
                // titles. Like the default palette, it keeps sColor00FF00 for the series and
                // sWhite06 for the axis lines.
                this.chrPower.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisY.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrPower.ChartAreas[0].AxisX.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sRed01);
                this.chrPower.ChartAreas[0].AxisY.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sRed01);
                this.chrPower.Series["Series0_0"].Color =System.Drawing.ColorTranslator.FromHtml(Color.sColor00FF00);
                this.pnlLinePowerHi.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerLo.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerV.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.pnlLinePowerV2.BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sColorFF0000);
                this.chrStatus.BorderlineDashStyle = ChartDashStyle.NotSet;
                this.chrStatus.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(Color.sRed06);
                this.chrStatus.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisY.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(Color.sWhite06);
                this.chrStatus.ChartAreas[0].AxisX.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sRed01);
                this.chrStatus.ChartAreas[0].AxisY.LabelStyle.ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sRed01);
                // Same flag-driven series loop; flagged status series get sColor00FF00 as in the
                // default palette.
                for (int i = 1; i < 17; i++)
                {
                    if (m_ListAxisFLG_Result[i - 1] == 1)
                    {
                        string sKey = "Series0_" + i.ToString();
                        this.chrStatus.Series[sKey].Color =System.Drawing.ColorTranslator.FromHtml(Color.sColor00FF00);
                    }
                }
                // Same strip-line scan and colors as in the other two branches.
                for (int i = 0; i < this.chrPower.ChartAreas[0].AxisY.StripLines.Count; i++)
                {
                    if (this.chrPower.ChartAreas[0].AxisY.StripLines[i].Text.Equals(Const.CALF120.AvePowerTitle[int.Parse(m_sLanguage)]))
                    {
                        this.chrPower.ChartAreas[0].AxisY.StripLines[i].ForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sColorC8C8C8);
                        this.chrPower.ChartAreas[0].AxisY.StripLines[i].BorderColor =System.Drawing.ColorTranslator.FromHtml(Color.sColorC8C8C8);
                    }
                }
                // sRed01 also serves as the label color in this palette, so axis titles and labels
                // match.
                this.chrPower.ChartAreas[0].AxisX.TitleForeColor =System.Drawing.ColorTranslator.FromHtml(Color.sRed01);
                this.chrPower.ChartAreas[0].AxisY.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
                this.chrStatus.ChartAreas[0].AxisX.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
                this.chrStatus.ChartAreas[0].AxisY.TitleForeColor = this.chrPower.ChartAreas[0].AxisX.TitleForeColor;
            }
            // This runs after whichever branch matched, so the circle picture boxes take the
            // chrPower background just set. If no branch matched, they take the background
            // chrPower already had.
            this.m_picCirclePower.BackColor = this.chrPower.ChartAreas[0].BackColor;
            // The loop uses the same fixed count of 16 as the status series, so m_picCircleStatus
            // must hold at least 16 elements. Each status circle copies the chrPower background,
            // which equals the chrStatus background in every branch because both areas get the
            // same value.
            for (int i = 0; i < 16; i++)
            {
                this.m_picCircleStatus[i].BackColor = this.chrPower.ChartAreas[0].BackColor;
            }
            // A new 12-point font in the form's font family is built on every call, whatever the
            // palette, so the title size stays fixed.
            this.chrPower.ChartAreas[0].AxisX.TitleFont =new System.Drawing.Font(Font.FontFamily, 12F);
            // The same Font instance, not a copy, is assigned to all four axis titles.
            this.chrPower.ChartAreas[0].AxisY.TitleFont = this.chrPower.ChartAreas[0].AxisX.TitleFont;
            this.chrStatus.ChartAreas[0].AxisX.TitleFont = this.chrPower.ChartAreas[0].AxisX.TitleFont;
            this.chrStatus.ChartAreas[0].AxisY.TitleFont = this.chrPower.ChartAreas[0].AxisX.TitleFont;
        }
        #endregion メソッド



    }
}
