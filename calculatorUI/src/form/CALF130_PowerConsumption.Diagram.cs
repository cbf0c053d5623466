/*
 * Builds the power-consumption constitution diagram and handles the coefficient inputs that feed
 * it. CreateDiagramConstitution walks m_clssResult_PowerConsumption.ResultBreakdown once. For each
 * parent group it draws connector lines into an off-screen bitmap and positions pre-created
 * labels, picture boxes and rich text boxes from that group's results. It then reparents all of
 * them onto m_pictureConstitution and shrinks the picture and panel to the content's extent. The
 * label arrays must already hold one slot per breakdown entry, plus one extra in m_lblDotLine, and
 * one child slot per ChildConstitution. The event handlers check the yearly working time, the unit
 * price and the price unit, store them in the shared coefficient object (and in Settings when
 * m_iFileReadFLG is 0), and recalculate or relabel currency.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;
using Calculator.Vidar;
using Const = calculatorUI.lib.libUI.Const;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF130_PowerConsumption : common.MdiTopForm
    {
        #region 図

        /// <summary>
        /// Lays out every parent group top to bottom. Each group's vertical position depends on the
        /// previous group's child count, so the groups are processed strictly in array order.
        /// </summary>
        public void CreateDiagramConstitution()
        {
            // 線を描く設定
            Pen DrawLinePen = new Pen(rtbResultCalculation.ForeColor, 1);
            // Drawing with the result box's background color leaves a segment on the bitmap that
            // cannot be told apart from the background; disconnected groups and zero-value leaders
            // use this pen and brush.
            Pen DeleteLinePen = new Pen(rtbResultCalculation.BackColor, 1);
            Pen DrawLinePen_SelectedValue = new Pen(ColorTranslator.FromHtml(Const.Color.sColorBorderButtonHexMouseOver),
                1);
            SolidBrush DrawPointOfLine =
                new SolidBrush(ColorTranslator.FromHtml(Const.Color.sColorBorderButtonHexMouseOver));
            SolidBrush DeletePointOfLine = new SolidBrush(rtbResultCalculation.BackColor);

            // The bitmap has a fixed 2000x4000 canvas, so lines beyond it are clipped. The picture
            // box is cut back to the real content size at the end of the method.
            Bitmap DrawLineDiagram = new Bitmap(2000, 4000);
            Graphics DrawLineGraphics = Graphics.FromImage(DrawLineDiagram);

            //表示サイズを揃える
            Size size = TextRenderer.MeasureText("00.00", m_lblDisplayValueBreakdown[0].Font);
            // Gives every breakdown value label the measured size of the sample text "00.00" as a
            // starting size. Each label is resized again inside the group loop.
            for (int i = 0; i < m_lblDisplayValueBreakdown.Length; i++)
            {
                m_lblDisplayValueBreakdown[i].Size = size;
            }

            //描画の幅を揃える
            int iMaxNameGroupParentWideSize = 0;
            {
                // The child lines start after the widest parent model text plus parent name text
                // plus 50 pixels, taken over all groups. This keeps the child line long enough to
                // run under the longest name and model labels.
                for (int i = 0; i < m_clssResult_PowerConsumption.ResultBreakdown.Length; i++)
                {
                    iMaxNameGroupParentWideSize = Math.Max(iMaxNameGroupParentWideSize,
                        TextRenderer.MeasureText(
                                m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ParentConstitution.Model,
                                m_lblModelGroupParent[i].Font).Width
                        + TextRenderer.MeasureText(
                                comFuncUI.setAxisName(m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution
                                    .ParentConstitution.Name), m_lblNameGroupParent[i].Font).Width
                        + 50);
                }
            }


            //始点を計算し、線を引く
            System.Collections.Generic.List<Point> Position_around1_point = new System.Collections.Generic.List<Point>();
            // Declared outside the block because the reparenting and sizing loops after the block
            // reuse the same array.
            ResultBreakdown[] breakdown;
            {
                // The main power supply icon is pinned at (0,50). Every other coordinate in the
                // diagram is derived from its position and height.
                pbPowerSupplyMain.Location = new Point(0, 50);
                // Starts the trunk 3 pixels right of the icon at its vertical centre. For example,
                // a 32x32 icon at (0,50) gives point1 = (35,65) and point2 = (85,65).
                Point point1 = new Point(
                    pbPowerSupplyMain.Right + 3,
                    pbPowerSupplyMain.Top + (pbPowerSupplyMain.Height - 1) / 2
                );
                Point point2 = new Point(point1.X + 50, point1.Y);

                DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                DrawLineGraphics.DrawLine(DrawLinePen, point1, point2);

                // point3 is the midpoint of the trunk, (60,65) in the example. The main junction
                // dot and the "01" label are placed there.
                Point point3 = new Point(point1.X + (point2.X - point1.X) / 2, point2.Y);

                DrawLineGraphics.FillEllipse(DrawPointOfLine, point3.X - 3, point3.Y - 3, 6, 6);

                DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Draws a short line in the selected color from the junction dot up to the top
                // edge of the bitmap (y = 0).
                DrawLineGraphics.DrawLine(DrawLinePen_SelectedValue, point3.X, point3.Y, point3.X + 20, 0);

                // Label "01" belongs to the main supply and is placed centred under the junction
                // dot, 5 pixels below its centre.
                m_lblDotLine[0].AutoSize = true;
                m_lblDotLine[0].Text = (1).ToString("00");
                m_lblDotLine[0].BackColor = Color.Transparent;
                m_lblDotLine[0].ForeColor =
                    ColorTranslator.FromHtml(Const.Color.sColorBorderButtonHexMouseOver); // 基板より上--選択項目の色
                m_lblDotLine[0].Font = btnhexConsumptionPowerPerHour.customPropertyFontName;
                m_lblDotLine[0].Location = new Point(point3.X - m_lblDotLine[0].Width / 2,
                    point3.Y + 3 + 2);

                //親ごと
                breakdown = m_clssResult_PowerConsumption.ResultBreakdown;
                // Index ii of breakdown matches index ii of every per-group control array.
                // m_lblDotLine is offset by one because slot 0 is taken by the main supply.
                for (int ii = 0; ii < breakdown.Length; ii++)
                {
                    Pen LinePen;
                    Pen LinePen_SelectedValue;
                    SolidBrush SolidBrush_SelectedValue;
                    bool bVisibleFlg;
                    // A disconnected parent gets the background pen and brush and bVisibleFlg
                    // false. Its lines, dot, icon and labels therefore end up invisible while the
                    // layout still keeps its space.
                    if (breakdown[ii].Constitution.ParentConstitution.Icon ==
                        enIconParentConstitution.Disconnected)
                    {
                        LinePen = DeleteLinePen;
                        LinePen_SelectedValue = DeleteLinePen;
                        SolidBrush_SelectedValue = DeletePointOfLine;
                        bVisibleFlg = false;
                    }
                    else
                    {
                        LinePen = DrawLinePen;
                        LinePen_SelectedValue = DrawLinePen_SelectedValue;
                        SolidBrush_SelectedValue = DrawPointOfLine;
                        bVisibleFlg = true;
                    }


                    // ラインの始点
                    Point Position_line1 = new Point(point2.X, point3.Y);

                    //ラインの終点
                    Point Position_line2;
                    // The first group sits on the trunk itself: its end point equals its start
                    // point, so the vertical connector has zero length.
                    if (ii == 0)
                    {
                        Position_line2 = new Point(Position_line1.X, Position_line1.Y);
                    }
                    else
                    {
                        // Spacing below the previous group is the larger of the icon height and
                        // the previous group's child rows times the dot label height, plus 30. For
                        // example, max(32, 3×15) + 30 = 75 pixels below the previous parent.
                        int iHeightMax = Math.Max(
                            pbPowerSupplyMain.Height,
                            breakdown[ii - 1].Constitution.ChildConstitution.Length * m_lblDotLine[0].Height);
                        iHeightMax += 30;

                        Position_line2 = new Point(point2.X, Position_around1_point[ii - 1].Y + iHeightMax);
                    }


                    // Each parent's anchor is stored by index so that the next iteration can read
                    // its Y via Position_around1_point[ii - 1].
                    Position_around1_point.Add(Position_line2);

                    DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    if (breakdown[ii].Constitution.ParentConstitution.Icon !=
                        enIconParentConstitution.Disconnected)
                    {
                        // The vertical connector from the trunk down to this parent is only drawn
                        // for connected groups.
                        DrawLineGraphics.DrawLine(LinePen, Position_line1, Position_around1_point[ii]);
                    }


                    //親
                    // ラインの始点
                    Point Position_parent_line_start = new Point(Position_around1_point[ii].X,
                        Position_around1_point[ii].Y);

                    //ラインの終点
                    Point Position_parent_line_end = new Point(Position_around1_point[ii].X + 80,
                        Position_around1_point[ii].Y);

                    DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // This 80-pixel parent line is provisional. It is drawn again, extended to the
                    // right, once the value and unit boxes have been sized.
                    DrawLineGraphics.DrawLine(LinePen, Position_parent_line_start, Position_parent_line_end);

                    // The parent dot sits at the middle of the provisional line, 40 pixels right
                    // of the anchor. The value leader and the dot label hang off this point.
                    Point Position_parent_circle = new Point(
                        Position_parent_line_start.X + (Position_parent_line_end.X - Position_parent_line_start.X) / 2,
                        Position_parent_line_end.Y);

                    DrawLineGraphics.FillEllipse(SolidBrush_SelectedValue, Position_parent_circle.X - 3,
                        Position_parent_circle.Y - 3, 6, 6);


                    //消費電力表示
                    // ラインの始点
                    Point Position_DisplayValue_Line_start = new Point(Position_parent_circle.X,
                        Position_parent_circle.Y);

                    //ラインの終点
                    Point Position_DisplayValue_Line_end = new Point(Position_parent_circle.X + 10,
                        Position_parent_circle.Y + (int)(pbPowerSupplyMain.Height * 1.5 / 2));

                    DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // The leader is drawn only when the hourly consumption is positive; otherwise
                    // it is drawn in the background color. This test uses ConsumptionPowerPerHour
                    // whichever measure button is selected.
                    if (breakdown[ii].ResultConsumptionPower.ConsumptionPowerPerHour > 0)
                    {
                        DrawLineGraphics.DrawLine(LinePen_SelectedValue, Position_DisplayValue_Line_start, Position_DisplayValue_Line_end);
                    }
                    else
                    {
                        DrawLineGraphics.DrawLine(DeleteLinePen, Position_DisplayValue_Line_start, Position_DisplayValue_Line_end);
                    }

                    // ラインの始点
                    Point Position_DisplayValueUnit_Line_start = new Point(Position_DisplayValue_Line_end.X,
                        Position_DisplayValue_Line_end.Y);

                    //ラインの終点
                    Point Position_DisplayValueUnit_Line_end = new Point(Position_DisplayValue_Line_end.X + 20,
                        Position_DisplayValue_Line_end.Y);

                    DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    if (breakdown[ii].ResultConsumptionPower.ConsumptionPowerPerHour > 0)
                    {
                        DrawLineGraphics.DrawLine(LinePen_SelectedValue, Position_DisplayValueUnit_Line_start, Position_DisplayValueUnit_Line_end);
                    }
                    else
                    {
                        DrawLineGraphics.DrawLine(DeleteLinePen, Position_DisplayValueUnit_Line_start, Position_DisplayValueUnit_Line_end);
                    }


                    // The dot label reads ii + 2 as two digits ("02", "03", …) because "01" is the
                    // main supply. It is centred above the parent dot, 2 pixels clear of the dot's
                    // top edge.
                    m_lblDotLine[ii + 1].AutoSize = true;
                    m_lblDotLine[ii + 1].Text = (ii + 2).ToString("00");
                    m_lblDotLine[ii + 1].BackColor = Color.Transparent;
                    m_lblDotLine[ii + 1].ForeColor =
                        ColorTranslator.FromHtml(Const.Color.sColorBorderButtonHexMouseOver); // 基板より上--選択項目の色
                    m_lblDotLine[ii + 1].Font = btnhexConsumptionPowerPerHour.customPropertyFontName;
                    m_lblDotLine[ii + 1].Location = new Point(Position_parent_circle.X - m_lblDotLine[ii + 1].Width / 2,
                        Position_parent_circle.Y - 3 - m_lblDotLine[ii + 1].Height - 2);
                    m_lblDotLine[ii + 1].Visible = bVisibleFlg;

                    //表示選択値
                    if (btnhexConsumptionPowerPeak.customPropertyIsSelected)
                    {
                        // A negative result is shown as "-". Any other value is shown with two
                        // decimals, for example 3.5 becomes "3.50".
                        if (m_clssResult_PowerConsumption.ResultBreakdown[ii].ResultConsumptionPower.ConsumptionPowerPeak < 0)
                        {
                            m_lblDisplayValueBreakdown[ii].Text = "-";
                        }
                        else
                        {
                            m_lblDisplayValueBreakdown[ii].Text = m_clssResult_PowerConsumption.ResultBreakdown[ii]
                                .ResultConsumptionPower.ConsumptionPowerPeak.ToString("0.00");
                        }

                        // m_sLanguage is parsed as an integer and used as the index into each
                        // per-language text array in Const.
                        m_rtbDisplayUnitBreakdown[ii].Text = Const.CALF130.unit_W[int.Parse(m_sLanguage)];
                    }
                    else if (btnhexConsumptionPowerPerHour.customPropertyIsSelected)
                    {
                        if (m_clssResult_PowerConsumption.ResultBreakdown[ii].ResultConsumptionPower.ConsumptionPowerPerHour < 0)
                        {
                            m_lblDisplayValueBreakdown[ii].Text = "-";
                        }
                        else
                        {
                            m_lblDisplayValueBreakdown[ii].Text = m_clssResult_PowerConsumption.ResultBreakdown[ii]
                                .ResultConsumptionPower.ConsumptionPowerPerHour.ToString("0.00");
                        }

                        m_rtbDisplayUnitBreakdown[ii].Text = Const.CALF130.unit_WH[int.Parse(m_sLanguage)];
                    }
                    else if (btnhexConsumptionPowerPerHourYearly.customPropertyIsSelected)
                    {
                        if (m_clssResult_PowerConsumption.ResultBreakdown[ii].ResultConsumptionPower.ConsumptionPowerPerHourYearly < 0)
                        {
                            m_lblDisplayValueBreakdown[ii].Text = "-";
                        }
                        else
                        {
                            m_lblDisplayValueBreakdown[ii].Text = m_clssResult_PowerConsumption.ResultBreakdown[ii]
                                .ResultConsumptionPower.ConsumptionPowerPerHourYearly.ToString("0.00");
                        }

                        m_rtbDisplayUnitBreakdown[ii].Text = Const.CALF130.unit_KWH[int.Parse(m_sLanguage)];
                    }
                    else if (btnhexBillElectric.customPropertyIsSelected)
                    {
                        if (m_clssResult_PowerConsumption.ResultBreakdown[ii].ResultConsumptionPower.BillElectric < 0)
                        {
                            m_lblDisplayValueBreakdown[ii].Text = "-";
                        }
                        else
                        {
                            m_lblDisplayValueBreakdown[ii].Text = m_clssResult_PowerConsumption.ResultBreakdown[ii]
                                .ResultConsumptionPower.BillElectric.ToString("0.00");
                        }

                        // The currency unit comes from the combo box's selected index cast to the
                        // price-unit enum, not from a fixed string.
                        m_rtbDisplayUnitBreakdown[ii].Text = comFuncUI.GetCurrency(
                            (enUnitOfUnitPricePower)vcmbUnitUnitPricePower.SelectedIndex,
                            m_sLanguage);
                    }
                    else if (btnhexEmissionCO2.customPropertyIsSelected)
                    {
                        if (m_clssResult_PowerConsumption.ResultBreakdown[ii].ResultConsumptionPower.EmissionCO2 < 0)
                        {
                            m_lblDisplayValueBreakdown[ii].Text = "-";
                        }
                        else
                        {
                            m_lblDisplayValueBreakdown[ii].Text = m_clssResult_PowerConsumption.ResultBreakdown[ii]
                                .ResultConsumptionPower.EmissionCO2.ToString("0.00");
                        }

                        //単位部分を作成
                        m_rtbDisplayUnitBreakdown[ii].Clear(); //　テキストの初期化
                        m_rtbDisplayUnitBreakdown[ii].SelectedText = Const.CALF130.unit_KGCO2_KGCO[int.Parse(m_sLanguage)];
                        m_rtbDisplayUnitBreakdown[ii].SelectionCharOffset =
                            -1 * (int)(m_rtbDisplayUnitBreakdown[ii].Font.Size / 2);
                        m_rtbDisplayUnitBreakdown[ii].SelectedText = Const.CALF130.unit_KGCO2_2[int.Parse(m_sLanguage)];
                        m_rtbDisplayUnitBreakdown[ii].SelectionCharOffset = 0;
                        m_rtbDisplayUnitBreakdown[ii].SelectedText = Const.CALF130.unit_KGCO2_END[int.Parse(m_sLanguage)];
                    }

                    // Value labels get a fixed width of 70 with right-aligned text, so decimals
                    // line up, and a height of 1.5 times the measured text height.
                    m_lblDisplayValueBreakdown[ii].AutoSize = false;
                    m_lblDisplayValueBreakdown[ii].TextAlign = ContentAlignment.MiddleRight;
                    m_lblDisplayValueBreakdown[ii].Width = 70;
                    m_lblDisplayValueBreakdown[ii].Height =
                        (int)(TextRenderer
                                .MeasureText(m_lblDisplayValueBreakdown[ii].Text, m_lblDisplayValueBreakdown[ii].Font)
                                .Height
                              * (1.5));
                    // Setting Y to tail.Y + (1 - Height) / 2 puts the label's vertical centre on
                    // the tail line; a 21-pixel label starts 10 pixels above it.
                    m_lblDisplayValueBreakdown[ii].Location = new Point(
                        Position_DisplayValueUnit_Line_end.X,
                        Position_DisplayValueUnit_Line_end.Y + (1 - m_lblDisplayValueBreakdown[ii].Height) / 2);
                    // Every measure uses the colors configured on the peak button.
                    m_lblDisplayValueBreakdown[ii].BackColor =
                        btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue;
                    m_lblDisplayValueBreakdown[ii].ForeColor =
                        btnhexConsumptionPowerPeak.customPropertyForeColorAreaValue;

                    // The value label shows only for a connected group with positive hourly
                    // consumption, the same rule that decides whether the leader is drawn.
                    if (breakdown[ii].ResultConsumptionPower.ConsumptionPowerPerHour > 0)
                    {
                        m_lblDisplayValueBreakdown[ii].Visible = bVisibleFlg;
                    }
                    else
                    {
                        m_lblDisplayValueBreakdown[ii].Visible = false;
                    }

                    // The unit box is read-only, borderless and single-line. It is sized from its
                    // text, at 1.2 times the text height, and vertically centred beside the value
                    // label 3 pixels to its right.
                    m_rtbDisplayUnitBreakdown[ii].ReadOnly = true;
                    m_rtbDisplayUnitBreakdown[ii].BorderStyle = BorderStyle.None;
                    m_rtbDisplayUnitBreakdown[ii].Multiline = false;
                    m_rtbDisplayUnitBreakdown[ii].Width = (int)(TextRenderer
                                                                    .MeasureText(m_rtbDisplayUnitBreakdown[ii].Text,
                                                                        m_rtbDisplayUnitBreakdown[ii].Font).Width *
                                                                (1.0));
                    m_rtbDisplayUnitBreakdown[ii].Height = (int)(TextRenderer
                                                                     .MeasureText(m_rtbDisplayUnitBreakdown[ii].Text,
                                                                         m_rtbDisplayUnitBreakdown[ii].Font).Height *
                                                                 (1.2));
                    m_rtbDisplayUnitBreakdown[ii].Location = new Point(
                        m_lblDisplayValueBreakdown[ii].Right + 3,
                        m_lblDisplayValueBreakdown[ii].Top +
                        (m_lblDisplayValueBreakdown[ii].Height - m_rtbDisplayUnitBreakdown[ii].Height) / 2);
                    m_rtbDisplayUnitBreakdown[ii].BackColor = pnlAreaResultFigure.BackColor;
                    m_rtbDisplayUnitBreakdown[ii].ForeColor = btnhexConsumptionPowerPeak.customPropertyForeColor;
                    if (breakdown[ii].ResultConsumptionPower.ConsumptionPowerPerHour > 0)
                    {
                        m_rtbDisplayUnitBreakdown[ii].Visible = bVisibleFlg;
                    }
                    else
                    {
                        m_rtbDisplayUnitBreakdown[ii].Visible = false;
                    }

                    //右に伸ばす
                    Position_parent_line_end.X = Math.Max(
                            Position_parent_line_end.X,
                            m_rtbDisplayUnitBreakdown[ii].Right) + 30;
                    DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    DrawLineGraphics.DrawLine(LinePen, Position_parent_line_start, Position_parent_line_end);
                    
                    //親基板の設定
                    switch (breakdown[ii].Constitution.ParentConstitution.Icon)
                    {
                        // The parent icon image depends on the group's icon kind. Disconnected and
                        // any unlisted kind reuse the Single image, which is hidden anyway when
                        // disconnected.
                        case enIconParentConstitution.Single:
                            m_pbGroupParent[ii].Image = Resources.コントローラ_単軸_32;
                            break;
                        case enIconParentConstitution.Multi:
                            m_pbGroupParent[ii].Image = Resources.コントローラ_多軸_32;
                            break;
                        case enIconParentConstitution.PSA200:
                            m_pbGroupParent[ii].Image = Resources.電源_PSA200_32;
                            break;
                        case enIconParentConstitution.PSA24:
                            m_pbGroupParent[ii].Image = Resources.電源_PSA24_32;
                            break;
                        case enIconParentConstitution.Disconnected:
                            m_pbGroupParent[ii].Image = Resources.コントローラ_単軸_32;
                            break;
                        default:
                            m_pbGroupParent[ii].Image = Resources.コントローラ_単軸_32;
                            break;
                    }

                    // With AutoSize the box takes the image's height before that height is used to
                    // centre the icon on the parent line.
                    m_pbGroupParent[ii].SizeMode = PictureBoxSizeMode.AutoSize;
                    m_pbGroupParent[ii].Location = new Point(
                        Position_parent_line_end.X,
                        Position_parent_line_end.Y +
                        (1 - m_pbGroupParent[ii].Height) / 2);
                    m_pbGroupParent[ii].BackColor = pnlAreaResultFigure.BackColor;
                    m_pbGroupParent[ii].Visible = bVisibleFlg;

                    m_lblNameGroupParent[ii].AutoSize = true;
                    // The parent name goes through comFuncUI.setAxisName before display. The
                    // parent model label follows it directly to the right on the same row.
                    m_lblNameGroupParent[ii].Text = comFuncUI.setAxisName(
                        breakdown[ii].Constitution.ParentConstitution.Name);
                    m_lblNameGroupParent[ii].Location = new Point(
                        m_pbGroupParent[ii].Right,
                        m_pbGroupParent[ii].Top +
                        (m_pbGroupParent[ii].Height - m_lblNameGroupParent[ii].Height) / 2);
                    m_lblNameGroupParent[ii].Visible = bVisibleFlg;


                    m_lblModelGroupParent[ii].AutoSize = true;
                    m_lblModelGroupParent[ii].Text =
                        breakdown[ii].Constitution.ParentConstitution.Model;
                    m_lblModelGroupParent[ii].Location = new Point(
                        m_lblNameGroupParent[ii].Right,
                        m_lblNameGroupParent[ii].Top +
                        (m_lblNameGroupParent[ii].Height - m_lblNameGroupParent[ii].Height) / 2);
                    m_lblModelGroupParent[ii].Visible = bVisibleFlg;


                    // ラインの始点
                    Point Position_child_line_start = new Point(m_pbGroupParent[ii].Right,
                        Position_parent_line_end.Y);

                    //ラインの終点
                    Point Position_child_line_end = new Point(
                        Position_child_line_start.X + iMaxNameGroupParentWideSize,
                        Position_child_line_start.Y);

                    DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    DrawLineGraphics.DrawLine(LinePen, Position_child_line_start,
                        Position_child_line_end);

                    //子
                    Point Position_child_Around1_Start =
                        new Point(Position_child_line_end.X,
                            Position_child_line_end.Y - m_lblDotLine[0].Height / 2);

                    int iChild;
                    // A group with no children still gets a bracket one row tall, because iChild
                    // is forced to 1.
                    if (breakdown[ii].Constitution.ChildConstitution.Length == 0)
                    {
                        iChild = 1;
                    }
                    else
                    {
                        iChild = breakdown[ii].Constitution.ChildConstitution.Length;
                    }

                    Point Position_child_Around1_End = new Point(Position_child_Around1_Start.X,
                        Position_child_Around1_Start.Y + iChild * m_lblDotLine[0].Height);


                    DrawLineGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    DrawLineGraphics.DrawLine(LinePen, Position_child_Around1_Start,
                        Position_child_Around1_End);


                    //折れ線から生えているライン
                    for (int childi = 0; childi < breakdown[ii].Constitution.ChildConstitution.Length; childi++)
                    {
                        string span = string.Empty;
                        // Indentation is three full-width spaces per Layer level; Layer 2, for
                        // example, prefixes six.
                        for (int l = 0; l < breakdown[ii].Constitution.ChildConstitution[childi].Layer; l++)
                        {
                            span += "　　　";
                        }

                        switch (breakdown[ii].Constitution.ChildConstitution[childi].Category)
                        {
                            case enCategory.Controller:
                                m_lblSymbolGroupChild[ii][childi].Text = span +
                                                                         Const.CALF130.symbolCategoryController[int.Parse(m_sLanguage)];
                                break;

                            case enCategory.PartOfController:
                                m_lblSymbolGroupChild[ii][childi].Text = span +
                                                                         Const.CALF130.symbolCategoryPartOfController[int.Parse(m_sLanguage)];
                                break;

                            case enCategory.Integrated:
                                m_lblSymbolGroupChild[ii][childi].Text = span +
                                                                         Const.CALF130.symbolCategoryIntegrated[int.Parse(m_sLanguage)];
                                break;

                            // An actuator under a disconnected parent shows the not-connected
                            // symbol instead of the actuator symbol.
                            case enCategory.Actuator:
                                if (breakdown[ii].Constitution.ParentConstitution.Icon ==
                                    enIconParentConstitution.Disconnected)
                                {
                                    m_lblSymbolGroupChild[ii][childi].Text = span +
                                                                             Const.CALF130.symbolCategoryNotConected[int.Parse(m_sLanguage)];
                                }
                                else
                                {
                                    m_lblSymbolGroupChild[ii][childi].Text = span +
                                                                             Const.CALF130.symbolCategoryActuator[int.Parse(m_sLanguage)];
                                }

                                break;

                            case enCategory.Brake:
                                m_lblSymbolGroupChild[ii][childi].Text = span +
                                                                         Const.CALF130.symbolCategoryBrake[int.Parse(m_sLanguage)];
                                break;
                            case enCategory.IO:
                                m_lblSymbolGroupChild[ii][childi].Text = span +
                                                                         Const.CALF130.symbolCategoryIO[int.Parse(m_sLanguage)];
                                break;
                            default:
                                // An unlisted category hides the symbol label without setting its
                                // text. The name and type labels for that row are still filled and
                                // positioned.
                                m_lblSymbolGroupChild[ii][childi].Visible = false;
                                break;
                        }

                        m_lblSymbolGroupChild[ii][childi].AutoSize = true;
                        // Each child row is stacked below the previous one by its own symbol label
                        // height times the row index, 10 pixels right of the bracket. The name and
                        // type labels then chain rightwards on the same top.
                        m_lblSymbolGroupChild[ii][childi].Location = new Point(
                            Position_child_line_end.X + 10,
                            Position_child_Around1_Start.Y + m_lblSymbolGroupChild[ii][childi].Height * childi);

                        m_lblNameGroupChild[ii][childi].Text = comFuncUI.setAxisName(
                            breakdown[ii].Constitution.ChildConstitution[childi].Name);
                        m_lblNameGroupChild[ii][childi].AutoSize = true;
                        m_lblNameGroupChild[ii][childi].Location = new Point(
                            m_lblSymbolGroupChild[ii][childi].Right,
                            m_lblSymbolGroupChild[ii][childi].Top);

                        m_lblTypeGroupChild[ii][childi].Text =
                            breakdown[ii].Constitution.ChildConstitution[childi].Model;
                        m_lblTypeGroupChild[ii][childi].AutoSize = true;
                        m_lblTypeGroupChild[ii][childi].Location = new Point(
                            m_lblNameGroupChild[ii][childi].Right,
                            m_lblSymbolGroupChild[ii][childi].Top);
                    }
                }
            }

            // The picture box is first sized to the whole canvas so that the controls parented to
            // it next are not clipped while the final extent is measured.
            m_pictureConstitution.Size = DrawLineDiagram.Size;
            m_pictureConstitution.Image = DrawLineDiagram;


            pnlAreaResultFigure.Controls.Add(m_pictureConstitution);
            // The labels are reparented onto the picture box. Their transparent backgrounds then
            // show the drawn bitmap, and the coordinates already computed line up with the lines
            // drawn in the same space.
            m_lblDotLine[0].Parent = m_pictureConstitution;
            for (int i = 0; i < breakdown.Length; i++)
            {
                m_lblDotLine[i + 1].Parent = m_pictureConstitution;
                m_lblDisplayValueBreakdown[i].Parent = m_pictureConstitution;
                m_rtbDisplayUnitBreakdown[i].Parent = m_pictureConstitution;
                m_pbGroupParent[i].Parent = m_pictureConstitution;
                m_lblNameGroupParent[i].Parent = m_pictureConstitution;
                m_lblModelGroupParent[i].Parent = m_pictureConstitution;

                for (int j = 0; j < breakdown[i].Constitution.ChildConstitution.Length; j++)
                {
                    m_lblSymbolGroupChild[i][j].Parent = m_pictureConstitution;
                    m_lblNameGroupChild[i][j].Parent = m_pictureConstitution;
                    m_lblTypeGroupChild[i][j].Parent = m_pictureConstitution;
                }
            }


            //要素数を調べて、一番高いポイントを探す。
            int iMaxHeight = 0;
            // The bottom edge is the lowest of all unit boxes and child symbol labels.
            for (int i = 0; i < breakdown.Length; i++)
            {
                iMaxHeight = Math.Max(iMaxHeight, m_rtbDisplayUnitBreakdown[i].Bottom);
                for (int j = 0; j < breakdown[i].Constitution.ChildConstitution.Length; j++)
                {
                    iMaxHeight = Math.Max(iMaxHeight, m_lblSymbolGroupChild[i][j].Bottom);
                }
            }

            //3.一番広いポイント
            int iMaxWide = 0;
            // The right edge is taken only from child type labels. This loop runs over every entry
            // in m_lblTypeGroupChild, not just the current breakdown length.
            for (int i = 0; i < m_lblTypeGroupChild.Count; i++)
            {
                for (int j = 0; j < m_lblTypeGroupChild[i].Length; j++)
                {
                    iMaxWide = Math.Max(iMaxWide, m_lblTypeGroupChild[i][j].Right);
                }
            }


            // The picture box and the panel are both cut to the measured extent, hiding the unused
            // part of the 2000x4000 bitmap.
            m_pictureConstitution.Size = new Size(iMaxWide, iMaxHeight);
            pnlAreaResultFigure.Size = new Size(iMaxWide, iMaxHeight);
        }


        #endregion

        #region ファイル変換

        #endregion

        #region イベント

        /// <summary>
        /// Enter commits the yearly working time. Any other key that is not a digit or backspace
        /// (code 8) is swallowed, so only digits can be typed.
        /// </summary>
        private void txtTimeWorkingYearly_KeyPress(object sender, KeyPressEventArgs e)
        {
            var txt = (TextBox)sender;
            if (e.KeyChar == (char)Keys.Return)
            {
                // The error message is formatted with the range 1 to 365. On success the text is
                // parsed as a short, stored in the coefficient and the result is recalculated.
                if (comFuncUI.CheckTimeWorkingYearly(txt.Text))
                {
                    // The text is written to Settings only when m_iFileReadFLG is 0. Otherwise
                    // only the in-memory coefficient changes.
                    if (m_iFileReadFLG == 0)
                    {
                        Settings.Default.CoefficientDayOperatingYearly = txt.Text;
                    }

                    m_clssResult_PowerConsumption.Coefficient.TimeWorkingYearly = short.Parse(txt.Text);
                    UpdateResultCalculation();
                }
                else
                {
                    MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], 1.ToString(),
                            365.ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Handled = true;
                }

                // The whole text is selected after Enter in both branches, so the next keystroke
                // replaces it.
                txt.SelectAll();
            }
            else if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same check and update when focus leaves the box. On failure, e.Cancel keeps
        /// focus in the box until a valid value is entered.
        /// </summary>
        private void txtTimeWorkingYearly_Validating(object sender, CancelEventArgs e)
        {
            var txt = (TextBox)sender;

            if (comFuncUI.CheckTimeWorkingYearly(txt.Text))
            {
                if (m_iFileReadFLG == 0)
                {
                    Settings.Default.CoefficientDayOperatingYearly = txt.Text;
                }

                m_clssResult_PowerConsumption.Coefficient.TimeWorkingYearly = short.Parse(txt.Text);
                UpdateResultCalculation();
            }
            else
            {
                MessageBox.Show(this,
                    string.Format(Message.E070_005[int.Parse(m_sLanguage)], 1.ToString(),
                        365.ToString()),
                    Message.E[int.Parse(m_sLanguage)],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
                txt.SelectAll();
            }
        }

        /// <summary>
        /// Like the yearly-time handler, except '.' is also let through, so decimal prices can be
        /// typed.
        /// </summary>
        private void txtUnitPricePower_KeyPress(object sender, KeyPressEventArgs e)
        {
            var txt = (TextBox)sender;
            if (e.KeyChar == (char)Keys.Return)
            {
                if (comFuncUI.CheckUnitPricePower(txt.Text))
                {
                    //.945のように先頭に.を入れると、エラーになるので、0を入れる。
                    if (txt.Text[0].Equals('.'))
                    {
                        txt.Text = "0" + txt.Text;
                    }

                    if (m_iFileReadFLG == 0)
                    {
                        Settings.Default.CoefficientPriceElectricPower = txt.Text;
                    }

                    m_clssResult_PowerConsumption.Coefficient.UnitPricePower = double.Parse(txt.Text);
                    UpdateResultCalculation();
                }
                else
                {
                    // The price error message is formatted with the range 0.001 to 9999.999.
                    MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], 0.001.ToString(),
                            9999.999.ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Handled = true;
                }

                txt.SelectAll();
            }
            else if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Validating counterpart of the price KeyPress handler. It adds the same leading-zero
        /// step, and e.Cancel keeps focus on invalid input.
        /// </summary>
        private void txtUnitPricePower_Validating(object sender, CancelEventArgs e)
        {
            var txt = (TextBox)sender;

            if (comFuncUI.CheckUnitPricePower(txt.Text))
            {
                //.945のように先頭に.を入れると、エラーになるので、0を入れる。
                if (txt.Text[0].Equals('.'))
                {
                    txt.Text = "0" + txt.Text;
                }

                if (m_iFileReadFLG == 0)
                {
                    Settings.Default.CoefficientPriceElectricPower = txt.Text;
                }

                m_clssResult_PowerConsumption.Coefficient.UnitPricePower = double.Parse(txt.Text);
                UpdateResultCalculation();
            }
            else
            {
                MessageBox.Show(this,
                    string.Format(Message.E070_005[int.Parse(m_sLanguage)], 0.001.ToString(),
                        9999.999.ToString()),
                    Message.E[int.Parse(m_sLanguage)],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
                txt.SelectAll();
            }
        }

        /// <summary>
        /// Changing the price unit does not recalculate. It stores the parsed unit and updates
        /// every place that shows the currency label.
        /// </summary>
        private void vcmbUnitUnitPricePower_SelectedIndexChanged(object sender, EventArgs e)
        {
            var vcmb = (ComboBox)sender;
            if (m_iFileReadFLG == 0)
            {
                Settings.Default.UnitPriceElectricPower = vcmb.SelectedValue.ToString();
            }

            // 選択値を入力
            var value = (enUnitOfUnitPricePower)Enum.Parse(typeof(enUnitOfUnitPricePower), vcmb.SelectedValue.ToString());
            m_clssResult_PowerConsumption.Coefficient.UnitOfUnitPricePower = value;


            string currency = comFuncUI.GetCurrency(value, m_sLanguage);

            btnhexBillElectric.customPropertyStringUnit = currency;

            // The diagram's unit boxes are relabelled only while the bill measure is selected.
            // Under other measures they show other units and are left alone.
            if (btnhexBillElectric.customPropertyIsSelected)
            {
                for (int i = 0; i < m_rtbDisplayUnitBreakdown.Length; i++)
                {
                    m_rtbDisplayUnitBreakdown[i].Text = currency;
                }
            }

            // The table's bill column header is rebuilt as the localized bill caption, a line
            // break, then the currency.
            dgvResultTable.Columns["colBillElectric"].HeaderText = Const.CALF130.billElectric[int.Parse(m_sLanguage)] + "\n" + currency;
        }

        #endregion
    }
}
