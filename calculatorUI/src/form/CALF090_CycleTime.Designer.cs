using System.Drawing;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.Const;
using Font = System.Drawing.Font;

namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : calculatorUI.common.MdiTopForm
    {

        #region Windows フォーム デザイナーで生成されたコード

        private void setColorSet_ChartDraw()
        {
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) ||
                Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                //TBL_WK(速度設定) -  スタート -
                chrSpeed.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite02);
                chrSpeed.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrSpeed.BorderlineWidth = 1;

                chrSpeed.ChartAreas[0].BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack03);
                chrSpeed.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrSpeed.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);

                chrSpeed.Series["Series0"].Color = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor00FF00);
                pnlLineSpeedLo.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLineSpeedHi.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                //TBL_WK(速度設定) -  エンド -

                //TBL_WK(POS設定) -  スタート -
                chrPosition.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite02);
                chrPosition.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrPosition.BorderlineWidth = 1;

                chrPosition.ChartAreas[0].BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack03);
                chrPosition.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrPosition.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);

                chrPosition.Series["Series0"].Color = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor00FF00);
                pnlLinePositionLo.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLinePositionHi.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                //TBL_WK(POS設定) -  エンド -

                //TBL_WK(Pend設定) -  スタート -
                chrPEND.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite02);
                chrPEND.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrPEND.BorderlineWidth = 1;

                chrPEND.ChartAreas[0].BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sBlack03);
                chrPEND.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrPEND.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);

                chrPEND.Series["Series0"].Color = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor00FF00);
                pnlLinePENDLo.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLinePENDHi.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);

                chrSpeed.ChartAreas[0].AxisX.TitleForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrSpeed.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;

                chrPosition.ChartAreas[0].AxisX.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                chrPosition.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;

                chrPEND.ChartAreas[0].AxisX.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                chrPEND.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                //TBL_WK(Pend設定) -  エンド -
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                //TBL_WK(速度設定) -  スタート -
                chrSpeed.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrSpeed.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrSpeed.BorderlineWidth = 1;

                chrSpeed.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrSpeed.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrSpeed.ChartAreas[0].AxisY.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);

                chrSpeed.Series["Series0"].Color = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor32C832);
                pnlLineSpeedLo.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLineSpeedHi.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                //TBL_WK(速度設定) -  エンド -

                //TBL_WK(POS設定) -  スタート -
                chrPosition.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrPosition.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrPosition.BorderlineWidth = 1;

                chrPosition.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrPosition.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrPosition.ChartAreas[0].AxisY.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);

                chrPosition.Series["Series0"].Color = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor32C832);
                pnlLinePositionLo.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLinePositionHi.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                //TBL_WK(POS設定) -  エンド -

                //TBL_WK(Pend設定) -  スタート -
                chrPEND.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrPEND.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrPEND.BorderlineWidth = 1;

                chrPEND.ChartAreas[0].BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite01);
                chrPEND.ChartAreas[0].AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.MajorTickMark.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrPEND.ChartAreas[0].AxisY.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);

                chrPEND.Series["Series0"].Color = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor32C832);
                pnlLinePENDLo.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLinePENDHi.BackColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);

                chrSpeed.ChartAreas[0].AxisX.TitleForeColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor000000);
                chrSpeed.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;

                chrPosition.ChartAreas[0].AxisX.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                chrPosition.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;

                chrPEND.ChartAreas[0].AxisX.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                chrPEND.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                //TBL_WK(Pend設定) -  エンド -
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                //TBL_WK(速度設定) -  スタート -
                chrSpeed.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                chrSpeed.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrSpeed.BorderlineWidth = 1;

                chrSpeed.ChartAreas[0].BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed06);
                chrSpeed.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisY.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrSpeed.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                chrSpeed.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);

                chrSpeed.Series["Series0"].Color = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor00FF00);
                pnlLineSpeedLo.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLineSpeedHi.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                //TBL_WK(速度設定) -  エンド -

                //TBL_WK(POS設定) -  スタート -
                chrPosition.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                chrPosition.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrPosition.BorderlineWidth = 1;

                chrPosition.ChartAreas[0].BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed06);
                chrPosition.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisY.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPosition.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                chrPosition.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);

                chrPosition.Series["Series0"].Color = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor00FF00);
                pnlLinePositionLo.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLinePositionHi.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                //TBL_WK(POS設定) -  エンド -

                //TBL_WK(Pend設定) -  スタート -
                chrPEND.BorderlineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                chrPEND.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chrPEND.BorderlineWidth = 1;

                chrPEND.ChartAreas[0].BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed06);
                chrPEND.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.MajorGrid.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisY.MajorTickMark.LineColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sWhite06);
                chrPEND.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                chrPEND.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);

                chrPEND.Series["Series0"].Color = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor00FF00);
                pnlLinePENDLo.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);
                pnlLinePENDHi.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColorFF0000);

                chrSpeed.ChartAreas[0].AxisX.TitleForeColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sRed01);
                chrSpeed.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;

                chrPosition.ChartAreas[0].AxisX.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                chrPosition.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;

                chrPEND.ChartAreas[0].AxisX.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                chrPEND.ChartAreas[0].AxisY.TitleForeColor = chrSpeed.ChartAreas[0].AxisX.TitleForeColor;
                //TBL_WK(Pend設定) -  エンド -
            }

            chrSpeed.ChartAreas[0].AxisX.TitleFont = new Font(this.Font.FontFamily, (float)10);
            chrSpeed.ChartAreas[0].AxisY.TitleFont = chrSpeed.ChartAreas[0].AxisX.TitleFont;

            chrPosition.ChartAreas[0].AxisX.TitleFont = chrSpeed.ChartAreas[0].AxisX.TitleFont;
            chrPosition.ChartAreas[0].AxisY.TitleFont = chrSpeed.ChartAreas[0].AxisX.TitleFont;

            chrPEND.ChartAreas[0].AxisX.TitleFont = chrSpeed.ChartAreas[0].AxisX.TitleFont;
            chrPEND.ChartAreas[0].AxisY.TitleFont = chrSpeed.ChartAreas[0].AxisX.TitleFont;



        }
    }
    #endregion
}
