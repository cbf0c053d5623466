/*
 * Lays out the power-consumption form in code, sizing controls from measured text so that labels,
 * inputs and units line up for the current text and fonts. setPosition works through sections in a
 * fixed order: the ribbon captions, the five result blocks, the coefficient input grid in the
 * ribbon, and the result table. The five result blocks share name, value and unit column widths
 * that are computed once on the peak block and copied to the other four. Most placements read the
 * Right or Bottom of controls placed just before them, so reordering steps changes the layout. The
 * table's column widths come from the cells present when setPosition runs, so it sizes to its
 * contents only if it is called after the table is filled. SetTabOrder first clears TabStop on
 * every control that comFuncUI.GetSelfAndChildrenRecursive returns, then numbers the ribbon, the
 * coefficient inputs and, when visible, the result table, and finally focuses the ribbon.
 */
using System;
using System.Linq;

//for System.Windows.Forms
using System.Windows.Forms;

//for System.Drawing
using System.Drawing;

//for System.IO

//for calculatorDLL
using Calculator.Thor;
using Calculator.Vidar;

//for calculatorUI
using calculatorUI.common;
using calculatorUI.form;
using calculatorUI.lib;

namespace calculatorUI.form
{
    public partial class CALF130_PowerConsumption : MdiTopForm
    {
        /// <summary>
        /// setPosition関数
        /// 概要：対話コントロールなどを配置する。
        /// </summary>
        public void setPosition()
        {
            int nMaxWidth;
            int nMaxHeight;

            // dbWorkPoint1 is reused as the TryParse output for each of the five result values.
            // Its content only matters inside the branch where parsing succeeded.
            double dbWorkPoint1;
            //------------------------------
            // 表示位置オフセットを０に設定
            //------------------------------
            if (pnlAreaResultFigure.VerticalScroll.Visible)
            {
                // In an auto-scrolling panel, a child's Location is taken relative to the current
                // scrolled view. Resetting the offset to 0,0 first keeps the coordinates assigned
                // below from being shifted by whatever amount the panel is scrolled.
                pnlAreaResultFigure.AutoScrollPosition = new Point(0, 0);
            }

            //-----------------------
            // 起動条件リボン
            //-----------------------
            lblOperationSetting.Location = new Point(2, 2);
            // AutoSize is switched off first; otherwise the label would return to its own
            // preferred size and the Width and Height set next would not hold.
            lblOperationSetting.AutoSize = false;
            lblOperationSetting.Width = (int)(TextRenderer.MeasureText(lblOperationSetting.Text,
                                                                    lblOperationSetting.Font).Width * 1.0);
            // The height is 1.2 times the measured text height to leave vertical padding. For
            // example, text 15 px high gives (int)18.0 = 18 px.
            lblOperationSetting.Height = (int)(TextRenderer.MeasureText(lblOperationSetting.Text,
                                                                    lblOperationSetting.Font).Height * 1.2);
            lblOperationSetting.TextAlign = ContentAlignment.MiddleCenter;
            // The caption panel gets the label height plus the label's top offset above and below
            // it. With Top 2 and height 18, the panel is 22 px high.
            pnl_lblOperationSetting.Height = lblOperationSetting.Height + lblOperationSetting.Top * 2;

            // Centres the annotation vertically on the caption. With the caption at Top 2 and 18
            // px high and the annotation 12 px high, Top = 2 + (18 - 12) / 2 = 5; integer division
            // rounds down odd differences. Left places it 5 px right of the caption.
            lblAnnotationNotcalculateAxes.Top = lblOperationSetting.Top + ((lblOperationSetting.Height - lblAnnotationNotcalculateAxes.Height) / 2);
            lblAnnotationNotcalculateAxes.Left = lblOperationSetting.Right + 5;

            // The rich text box acts as a read-only, borderless, single-line caption for the
            // results area. It is sized to its own text the same way as the ribbon caption.
            rtbResultCalculation.ReadOnly = true;
            rtbResultCalculation.BorderStyle = BorderStyle.None;
            rtbResultCalculation.Multiline = false;
            rtbResultCalculation.Location = new Point(20, 5);
            rtbResultCalculation.Width = (int)(TextRenderer.MeasureText(rtbResultCalculation.Text,
                                                                    rtbResultCalculation.Font).Width * 1.0);
            rtbResultCalculation.Height = (int)(TextRenderer.MeasureText(rtbResultCalculation.Text,
                                                                    rtbResultCalculation.Font).Height * 1.2);
            // BringToFront keeps this caption above the result group box, which is placed below so
            // that its top edge runs through the caption's vertical middle.
            rtbResultCalculation.BringToFront();

            //-----------------------
            // 結果
            //-----------------------
            int nMaxWidth_1;
            int nMaxWidth_2;
            int nMaxWidth_3;

            // The name column is the widest of the five block names, each measured in its own
            // block's font. The result is stored only on the peak block and copied to the other
            // four blocks further down.
            nMaxWidth_1 = 0;
            nMaxWidth_1 = Math.Max(nMaxWidth_1,
                                    TextRenderer.MeasureText(btnhexConsumptionPowerPeak.customPropertyStringName,
                                                                btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            nMaxWidth_1 = Math.Max(nMaxWidth_1,
                                    TextRenderer.MeasureText(btnhexConsumptionPowerPerHour.customPropertyStringName,
                                                                btnhexConsumptionPowerPerHour.customPropertyFontName).Width);
            nMaxWidth_1 = Math.Max(nMaxWidth_1,
                                    TextRenderer.MeasureText(btnhexConsumptionPowerPerHourYearly.customPropertyStringName,
                                                                        btnhexConsumptionPowerPerHourYearly.customPropertyFontName).Width);
            nMaxWidth_1 = Math.Max(nMaxWidth_1,
                                    TextRenderer.MeasureText(btnhexBillElectric.customPropertyStringName,
                                                                        btnhexBillElectric.customPropertyFontName).Width);
            nMaxWidth_1 = Math.Max(nMaxWidth_1,
                                    TextRenderer.MeasureText(btnhexEmissionCO2.customPropertyStringName,
                                                                        btnhexEmissionCO2.customPropertyFontName).Width);
            btnhexConsumptionPowerPeak.customPropertyWidthAreaName = nMaxWidth_1;


            // The value column measures each block's value as it would be shown with two decimals,
            // for example "1234.5" measured as "1234.50". When a value does not parse, the
            // placeholder "0.00" is measured instead, so non-numeric text still reserves room.
            // These measurements use the peak block's font.
            nMaxWidth_2 = 0;
            if (Double.TryParse(btnhexConsumptionPowerPeak.customPropertyStringValue, out dbWorkPoint1))
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText(dbWorkPoint1.ToString("0.00"),
                                                            btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            else
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText("0.00",
                                                            btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            if (Double.TryParse(btnhexConsumptionPowerPerHour.customPropertyStringValue, out dbWorkPoint1))
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText(dbWorkPoint1.ToString("0.00"),
                                                                btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            else
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText("0.00",
                                                                btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            if (Double.TryParse(btnhexConsumptionPowerPerHourYearly.customPropertyStringValue, out dbWorkPoint1))
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText(dbWorkPoint1.ToString("0.00"),
                                                                btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            else
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText("0.00",
                                                                btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            if (Double.TryParse(btnhexBillElectric.customPropertyStringValue, out dbWorkPoint1))
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText(dbWorkPoint1.ToString("0.00"),
                                                                        btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            else
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText("0.00",
                                                                       btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            // The CO2 value is measured with six decimals, and its fallback placeholder is
            // "0.000000", so the shared value column is also wide enough for that format.
            if (Double.TryParse(btnhexEmissionCO2.customPropertyStringValue, out dbWorkPoint1))
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText(dbWorkPoint1.ToString("0.000000"),
                                                                        btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            else
            {
                nMaxWidth_2 = Math.Max(nMaxWidth_2, TextRenderer.MeasureText("0.000000",
                                                                       btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            }
            // Adds 20 px of slack to the widest measured value before storing it as the shared
            // value width. For example, a widest value of 52 px gives 72.
            btnhexConsumptionPowerPeak.customPropertyWidthAreaValue = (int)(nMaxWidth_2 + 20);

            // The unit column is the widest of the five unit strings, each measured in its own
            // block's font. Ten pixels are added when the result is stored.
            nMaxWidth_3 = 0;
            nMaxWidth_3 = Math.Max(nMaxWidth_3,
                                              TextRenderer.MeasureText(btnhexConsumptionPowerPeak.customPropertyStringUnit,
                                                                        btnhexConsumptionPowerPeak.customPropertyFontName).Width);
            nMaxWidth_3 = Math.Max(nMaxWidth_3,
                                              TextRenderer.MeasureText(btnhexConsumptionPowerPerHour.customPropertyStringUnit,
                                                                        btnhexConsumptionPowerPerHour.customPropertyFontName).Width);
            nMaxWidth_3 = Math.Max(nMaxWidth_3,
                                              TextRenderer.MeasureText(btnhexConsumptionPowerPerHourYearly.customPropertyStringUnit,
                                                                        btnhexConsumptionPowerPerHourYearly.customPropertyFontName).Width);
            nMaxWidth_3 = Math.Max(nMaxWidth_3,
                                              TextRenderer.MeasureText(btnhexBillElectric.customPropertyStringUnit,
                                                                        btnhexBillElectric.customPropertyFontName).Width);
            nMaxWidth_3 = Math.Max(nMaxWidth_3,
                                            TextRenderer.MeasureText(btnhexEmissionCO2.customPropertyStringUnit,
                                                                        btnhexEmissionCO2.customPropertyFontName).Width);

            btnhexConsumptionPowerPeak.customPropertyWidthAreaUnit = nMaxWidth_3 + 10;

            // The block height is twice the single-line height of the peak block's unit text. The
            // peak block then sits 10 px from the left, at half the caption height plus 5 px.
            btnhexConsumptionPowerPeak.customPropertyHeight = TextRenderer.MeasureText(btnhexConsumptionPowerPeak.customPropertyStringUnit,
                                                                    btnhexConsumptionPowerPeak.customPropertyFontName).Height * 2;
            btnhexConsumptionPowerPeak.Location = new Point(10, rtbResultCalculation.Height / 2 + 5);

            // The other blocks copy the peak block's three column widths and its height, so all
            // five blocks have identical columns. This relies on the peak block's values having
            // been assigned above.
            btnhexConsumptionPowerPerHour.customPropertyWidthAreaName = btnhexConsumptionPowerPeak.customPropertyWidthAreaName;
            btnhexConsumptionPowerPerHour.customPropertyWidthAreaValue =
                                                    btnhexConsumptionPowerPeak.customPropertyWidthAreaValue;
            btnhexConsumptionPowerPerHour.customPropertyWidthAreaUnit = btnhexConsumptionPowerPeak.customPropertyWidthAreaUnit;
            btnhexConsumptionPowerPerHour.customPropertyHeight = btnhexConsumptionPowerPeak.customPropertyHeight;
            // The per-hour block takes the peak block's Left and Top. The yearly and bill blocks
            // are then positioned from this block's Right and Left.
            btnhexConsumptionPowerPerHour.Location = new Point(btnhexConsumptionPowerPeak.Left,
                                                                                        btnhexConsumptionPowerPeak.Top);

            btnhexConsumptionPowerPerHourYearly.customPropertyWidthAreaName =
                                                                            btnhexConsumptionPowerPeak.customPropertyWidthAreaName;
            btnhexConsumptionPowerPerHourYearly.customPropertyWidthAreaValue =
                                                                            btnhexConsumptionPowerPeak.customPropertyWidthAreaValue;
            btnhexConsumptionPowerPerHourYearly.customPropertyWidthAreaUnit =
                                                                            btnhexConsumptionPowerPeak.customPropertyWidthAreaUnit;
            btnhexConsumptionPowerPerHourYearly.customPropertyHeight = btnhexConsumptionPowerPeak.customPropertyHeight;
            // The yearly block follows 10 px to the right of the per-hour block, on the same row.
            btnhexConsumptionPowerPerHourYearly.Location = new Point(btnhexConsumptionPowerPerHour.Right + 10,
                                                                                btnhexConsumptionPowerPerHour.Top);

            btnhexBillElectric.customPropertyWidthAreaName =  btnhexConsumptionPowerPeak.customPropertyWidthAreaName;
            btnhexBillElectric.customPropertyWidthAreaValue = btnhexConsumptionPowerPeak.customPropertyWidthAreaValue;
            btnhexBillElectric.customPropertyWidthAreaUnit = btnhexConsumptionPowerPeak.customPropertyWidthAreaUnit;
            btnhexBillElectric.customPropertyHeight = btnhexConsumptionPowerPeak.customPropertyHeight;
            // The second row starts at the per-hour block's Left, 5 px below the peak block's
            // Bottom. The CO2 block is placed 10 px to the right of the bill block on that row.
            btnhexBillElectric.Location = new Point(btnhexConsumptionPowerPerHour.Left,
                                                                btnhexConsumptionPowerPeak.Bottom + 5);

            btnhexEmissionCO2.customPropertyWidthAreaName = btnhexConsumptionPowerPeak.customPropertyWidthAreaName;
            btnhexEmissionCO2.customPropertyWidthAreaValue = btnhexConsumptionPowerPeak.customPropertyWidthAreaValue;
            btnhexEmissionCO2.customPropertyWidthAreaUnit = btnhexConsumptionPowerPeak.customPropertyWidthAreaUnit;
            btnhexEmissionCO2.customPropertyHeight = btnhexConsumptionPowerPeak.customPropertyHeight;
            btnhexEmissionCO2.Location = new Point(btnhexBillElectric.Right + 10,btnhexBillElectric.Top);

            // The group box's top is placed at the caption's vertical middle (Bottom minus half
            // the Height), 10 px left of the caption. Its width and height come from the yearly
            // block's Right and the bill block's Bottom plus margins, so it must be sized after
            // the blocks are placed.
            vgbResultConsumptionPower.Location = new Point(rtbResultCalculation.Left - 10,
                                                                      rtbResultCalculation.Bottom - rtbResultCalculation.Height / 2);
            vgbResultConsumptionPower.Width = btnhexConsumptionPowerPerHourYearly.Right + 10;
            vgbResultConsumptionPower.Height = btnhexBillElectric.Bottom + 5;


            // The power-supply picture sits 50 px below the group box. The composition picture
            // sits directly below it at the same Left, and SendToBack puts it behind its siblings
            // wherever they overlap.
            pbPowerSupplyMain.Location = new Point(vgbResultConsumptionPower.Left + 30,
                                                                    vgbResultConsumptionPower.Bottom + 50);
            m_pictureConstitution.Location = new Point(vgbResultConsumptionPower.Left + 30,
                                                                            vgbResultConsumptionPower.Bottom);
            m_pictureConstitution.SendToBack();


            //-----------------------
            // 係数
            //-----------------------

            //---------------------------------------
            // 各パネルのサイズを合わせる作業
            //（ラベルだけ自動サイズされており、ラベルは文字長により変化する。
            //　それにも関わらず、各ラベルは完全に同じ長さでなければならない。）

            //------------
            // ラベルのサイズ取り
            //------------

            //最大
            nMaxWidth = 0;
            // The label column is the widest of the three label texts and the CO2 coefficient
            // caption (plus 5 px), measured in the form font, with 6 px added. The height is the
            // caption's text height plus 6. Only the daily label receives this size directly; the
            // other label-column controls copy it below.
            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText(lblTimeWorkingDaily.Text,
                                                                            this.Font).Width);
            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText(lblTimeWorkingYearly.Text,
                                                                            this.Font).Width);
            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText(lblUnitPricePower.Text,
                                                                            this.Font).Width);
            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText(rtbCoefficientEmissionCO2.Text,
                                                                            this.Font).Width + 5);
            nMaxWidth += 6;
            nMaxHeight = TextRenderer.MeasureText(rtbCoefficientEmissionCO2.Text,
                                                                            this.Font).Height + 6;

            // AutoSize is switched off so the computed size sticks instead of being replaced by
            // the label's preferred size.
            lblTimeWorkingDaily.AutoSize = false;
            lblTimeWorkingDaily.Size = new Size(nMaxWidth, nMaxHeight);

            //------------
            // 数値入力のサイズ取り
            //------------
            //最大
            nMaxWidth = 0;
            // The input width is the widest of fixed sample strings: "00:00" plus 20 px, "365",
            // and 9999.999 and 9.999999 formatted by ToString in the current culture. Six pixels
            // are then added. Because samples are measured, the box width does not depend on what
            // is currently typed.
            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText("00:00",
                                                                                this.Font).Width + 20);

            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText("365",
                                                                                this.Font).Width);
            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText(9999.999.ToString(),
                                                                                this.Font).Width);
            nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText(9.999999.ToString(),
                                                                                this.Font).Width);

            nMaxWidth += 6;
            // The input height comes from the daily input's current text height plus 6 px.
            nMaxHeight = TextRenderer.MeasureText(txtTimeWorkingDaily.Text,
                                                                                this.Font).Height + 6;


            // Every input panel is later given this same size. The 1 px padding, combined with the
            // textbox docked to Fill, leaves a 1 px band of the panel visible around the textbox
            // as a frame.
            pnl_txtTimeWorkingDaily.Size = new Size(nMaxWidth, nMaxHeight);
            pnl_txtTimeWorkingDaily.Padding = new Padding(1);

            txtTimeWorkingDaily.AutoSize = false;
            txtTimeWorkingDaily.Multiline = false;
            txtTimeWorkingDaily.Dock = DockStyle.Fill;
            // MaxLength is the length of 24.0 formatted as "0.00". That is "24.00", which is 5
            // characters when the culture uses a one-character decimal separator.
            txtTimeWorkingDaily.MaxLength = 24.0.ToString("0.00").Length;

            //------------
            // 単位部分のサイズ取り
            //------------
            //最大
            nMaxWidth = TextRenderer.MeasureText(rtbUnitCoefficientEmissionCO2.Text,
                                                                this.Font).Height + 6;

            // Unit labels are sized to their own text width plus 6. The height reuses nMaxWidth,
            // which at this point holds the CO2 unit text's height plus 6 rather than a width.
            lblUnitTimeWorkingDaily.AutoSize = false;
            lblUnitTimeWorkingDaily.Size = new Size(TextRenderer.MeasureText(lblUnitTimeWorkingDaily.Text,
                                                                                this.Font).Width + 6, nMaxWidth);

            //------------
            // ラベルのサイズ
            //------------
            lblTimeWorkingYearly.AutoSize = false;
            // The yearly label copies the daily label's size so the label column stays uniform.
            lblTimeWorkingYearly.Size = lblTimeWorkingDaily.Size;

            //------------
            // 数値入力のサイズ
            //------------
            pnl_txtTimeWorkingYearly.Size = pnl_txtTimeWorkingDaily.Size;
            pnl_txtTimeWorkingYearly.Padding = new Padding(1);

            txtTimeWorkingYearly.AutoSize = false;
            txtTimeWorkingYearly.Multiline = false;
            txtTimeWorkingYearly.Dock = DockStyle.Fill;
            // The yearly input uses the same docked-fill setup as the daily input. MaxLength is
            // the length of "365", which is 3 characters.
            txtTimeWorkingYearly.MaxLength = 365.ToString().Length;

            //------------
            // 単位部分のサイズ
            //------------
            lblUnitTimeWorkingYearly.AutoSize = false;
            // The yearly unit label is sized to its own text width plus 6 px. Its height is copied
            // from the daily unit label, so both unit labels share one height.
            lblUnitTimeWorkingYearly.Size = new Size(TextRenderer.MeasureText(lblUnitTimeWorkingYearly.Text,
                                                                                this.Font).Width + 6,
                                                                                            lblUnitTimeWorkingDaily.Height);
            //------------
            // ラベルのサイズ
            //------------
            lblUnitPricePower.AutoSize = false;
            // The price label copies the daily label's size, keeping the right-hand label column
            // equal to the left-hand one.
            lblUnitPricePower.Size = lblTimeWorkingDaily.Size;

            //------------
            // 数値入力のサイズ
            //------------
            pnl_txtUnitPricePower.Size = pnl_txtTimeWorkingDaily.Size;
            pnl_txtUnitPricePower.Padding = new Padding(1);

            txtUnitPricePower.AutoSize = false;
            txtUnitPricePower.Multiline = false;
            txtUnitPricePower.Dock = DockStyle.Fill;
            // MaxLength is the length of 9999.999 formatted by ToString in the current culture.
            // That is 8 characters with a one-character decimal separator.
            txtUnitPricePower.MaxLength = 9999.999.ToString().Length;

            // ------------ 
            // データバインドの更新開始
            // ------------
            // 電力単価単位
            // ComboBox の値が変更された時に処理を実行するイベントを削除
            vcmbUnitUnitPricePower.SelectedIndexChanged -= new System.EventHandler(vcmbUnitUnitPricePower_SelectedIndexChanged);
            // ComboBox のデータソースをSetします
            comFuncUI.SetItemComboBoxUnitUnitPricePower(vcmbUnitUnitPricePower, m_sLanguage);
            // ComboBox の値が変更された時に処理を実行するイベントを追加します
            vcmbUnitUnitPricePower.SelectedIndexChanged += new System.EventHandler(vcmbUnitUnitPricePower_SelectedIndexChanged);

            // The handler was detached while the data source was replaced, so filling the list
            // does not run vcmbUnitUnitPricePower_SelectedIndexChanged. It is re-attached before
            // this line, so this assignment does raise the event when it changes the selection.
            // The value is the coefficient's UnitOfUnitPricePower as a string, which must match
            // the list's value strings to select an item.
            vcmbUnitUnitPricePower.SelectedValue = m_clssResult_PowerConsumption.Coefficient.UnitOfUnitPricePower.ToString();
            //------------
            // サイズ
            //------------
            nMaxWidth = 0;
            // The loop counts Items but reads the rows of the data source. This requires the
            // source to be a DataTable with a "DisplayMember" column and as many rows as there are
            // items; any other source type fails the cast. The width is the widest display text in
            // the form font.
            for (int nIndex = 0; nIndex < vcmbUnitUnitPricePower.Items.Count; nIndex++)
            {
                System.Data.DataTable items = ((System.Data.DataTable)vcmbUnitUnitPricePower.DataSource);
                nMaxWidth = Math.Max(nMaxWidth, TextRenderer.MeasureText(items.Rows[nIndex]["DisplayMember"].ToString(), this.Font).Width);
            }
            // A fixed 26 px is added to the widest display text to give the combo's width.
            nMaxWidth += 26;

            // The inner panel takes that width and is one pixel shorter than the labels, with 1 px
            // padding.
            inpnl_vcmbUnitUnitPricePower.Size = new Size(nMaxWidth, lblTimeWorkingDaily.Height - 1);
            inpnl_vcmbUnitUnitPricePower.Padding = new Padding(1);

            vcmbUnitUnitPricePower.BorderStyle = ButtonBorderStyle.None;
            vcmbUnitUnitPricePower.DropDownStyle = ComboBoxStyle.DropDownList;
            vcmbUnitUnitPricePower.FlatStyle = FlatStyle.Flat;
            // The combo is placed at (-1,-1) and made 2 px wider and 2 px taller than the label
            // height, so it overhangs the panel by a pixel on the left, right and top, and by two
            // at the bottom. Its flat, borderless edges are therefore clipped by the panel.
            vcmbUnitUnitPricePower.Location = new Point(-1, -1);
            vcmbUnitUnitPricePower.Size = new Size(nMaxWidth + 2, lblTimeWorkingDaily.Height + 2);

            //--------
            //t-CO2/kWh 関係
            //--------

            //------------
            // 数字
            //------------
            rtbCoefficientEmissionCO2.AutoSize = false;
            // The CO2 coefficient caption is a read-only, borderless, single-line rich text box.
            // It is given exactly the label size, so it fills the label slot in the second row of
            // the right column.
            rtbCoefficientEmissionCO2.Multiline = false;
            rtbCoefficientEmissionCO2.ReadOnly = true;
            rtbCoefficientEmissionCO2.BorderStyle = BorderStyle.None;
            rtbCoefficientEmissionCO2.Size = lblTimeWorkingDaily.Size;

            //------------
            // エリア
            //------------
            pnl_txtCoefficientEmissionCO2.Size = pnl_txtTimeWorkingDaily.Size;
            pnl_txtCoefficientEmissionCO2.Padding = new Padding(1);

            txtCoefficientEmissionCO2.AutoSize = false;
            txtCoefficientEmissionCO2.Multiline = false;
            txtCoefficientEmissionCO2.Dock = DockStyle.Fill;
            // MaxLength is the length of 9.999999 formatted by ToString, which is 8 characters
            // with a one-character decimal separator.
            txtCoefficientEmissionCO2.MaxLength = 9.999999.ToString().Length;

            //------------
            // 単位部分のサイズ取り
            //------------
            //単位・区切り線・価格単位
            rtbUnitCoefficientEmissionCO2.AutoSize = false;
            // The CO2 unit box is set up the same way as the caption. It is sized to its own text
            // width plus 6 px, with the daily unit label's height.
            rtbUnitCoefficientEmissionCO2.Multiline = false;
            rtbUnitCoefficientEmissionCO2.ReadOnly = true;
            rtbUnitCoefficientEmissionCO2.BorderStyle = BorderStyle.None;
            rtbUnitCoefficientEmissionCO2.Size = new Size(TextRenderer.MeasureText(rtbUnitCoefficientEmissionCO2.Text,
                                                                                                this.Font).Width + 6, lblUnitTimeWorkingDaily.Height);

            //---------------------------------------
            // 各パネルの位置を合わせる作業
            //---------------------------------------

            //------------
            // 1日の稼働時間
            //------------

            //ラベル
            lblTimeWorkingDaily.Location = new Point(0, 0);

            //エリア
            pnl_txtTimeWorkingDaily.Location = new Point(lblTimeWorkingDaily.Right + 3,
                                                    lblTimeWorkingDaily.Top + (lblTimeWorkingDaily.Height - pnl_txtTimeWorkingDaily.Height) / 2);

            //単位
            lblUnitTimeWorkingDaily.Location = new Point(pnl_txtTimeWorkingDaily.Right + 3,
                                                      pnl_txtTimeWorkingDaily.Top + (pnl_txtTimeWorkingDaily.Height - lblUnitTimeWorkingDaily.Height) / 2);



            //------------
            // 年間稼働日数
            //------------

            //ラベル
            lblTimeWorkingYearly.Location = new Point(lblTimeWorkingDaily.Left,
                                                               lblTimeWorkingDaily.Bottom + 3);

            //エリア
            pnl_txtTimeWorkingYearly.Location = new Point(pnl_txtTimeWorkingDaily.Left,
                                                    lblTimeWorkingYearly.Top + (lblTimeWorkingYearly.Height - pnl_txtTimeWorkingYearly.Height) / 2);

            //単位
            lblUnitTimeWorkingYearly.Location = new Point(lblUnitTimeWorkingDaily.Left,
                                                      pnl_txtTimeWorkingYearly.Top + (pnl_txtTimeWorkingYearly.Height - lblUnitTimeWorkingYearly.Height) / 2);

            //------------
            // 電力価格
            //------------

            //ラベル
            lblUnitPricePower.Location = new Point(Math.Max(lblUnitTimeWorkingDaily.Right, lblUnitTimeWorkingYearly.Right) + 20,
                                                      lblTimeWorkingDaily.Top);

            //エリア
            pnl_txtUnitPricePower.Location = new Point(lblUnitPricePower.Right + 3,
                                                    lblUnitPricePower.Top + (lblUnitPricePower.Height - pnl_txtUnitPricePower.Height) / 2);

            //単位
            inpnl_vcmbUnitUnitPricePower.Location = new Point(pnl_txtUnitPricePower.Right + 3,
                                                      pnl_txtUnitPricePower.Top + (pnl_txtUnitPricePower.Height - inpnl_vcmbUnitUnitPricePower.Height) / 2);
            //--------
            //t-CO2/kWh 関係
            //--------

            //ラベル
            rtbCoefficientEmissionCO2.Location = new Point(lblUnitPricePower.Left,lblTimeWorkingYearly.Top);

            //エリア
            pnl_txtCoefficientEmissionCO2.Location = new Point(pnl_txtUnitPricePower.Left,
                                                    rtbCoefficientEmissionCO2.Top + (rtbCoefficientEmissionCO2.Height - pnl_txtCoefficientEmissionCO2.Height) / 2);

            //単位
            rtbUnitCoefficientEmissionCO2.Location = new Point(inpnl_vcmbUnitUnitPricePower.Left,
                                                    pnl_txtCoefficientEmissionCO2.Top + (pnl_txtCoefficientEmissionCO2.Height - rtbUnitCoefficientEmissionCO2.Height) / 2);

            //-----------------------------------
            // 「計算係数」エリア
            //-----------------------------------
            pnlAreaCoefficient.Size = new Size(rtbUnitCoefficientEmissionCO2.Right, rtbUnitCoefficientEmissionCO2.Bottom);
            // The grid has two rows: daily and yearly on the left, price and CO2 on the right. In
            // each row, the input and unit are centred on the label, and the right half starts 20
            // px past the wider left unit label. Because the grid starts at (0,0), the CO2 unit
            // box's Right and Bottom give the panel size. Vertical centring uses the ribbon's
            // height at this point; the ribbon is only set to 64 at the end of the method.
            pnlAreaCoefficient.Location = new Point(450, (tsRibbon.Height - pnlAreaCoefficient.Height) / 2);


            //-----------------------
            // グラフのエリア
            //-----------------------
             pnlAreaResultFigure.Dock = DockStyle.Fill;

            //-----------------------
            // 結果の表のエリア
            //-----------------------
            pnlAreaResultTable.Dock = DockStyle.Fill;

            // 表示設定
            dgvResultTable.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The table is display-only: it is read-only, rows cannot be added, deleted or
            // resized, columns cannot be resized, and the whole grid is disabled so it takes no
            // input.
            dgvResultTable.ReadOnly = true;
            dgvResultTable.AllowUserToDeleteRows = false;
            dgvResultTable.AllowUserToAddRows = false;
            dgvResultTable.AllowUserToResizeColumns = false;
            dgvResultTable.AllowUserToResizeRows = false;
            dgvResultTable.Enabled = false;

            // Auto-sizing the header height makes ColumnHeadersHeight, which is read below for the
            // total height, match the header text.
            dgvResultTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvResultTable.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //数値の配置
            dgvResultTable.Columns["colConsumptionPowerPeak"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;         //"最大値";
            dgvResultTable.Columns["colConsumptionPowerPerHour"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;     //"電力消費量";
            dgvResultTable.Columns["colConsumptionPowerPerHourYearly"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;     //"年間電力消費量";
            dgvResultTable.Columns["colBillElectric"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                  //"年間電気代";
            dgvResultTable.Columns["colEmissionCO2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                    //"年間のCO2の排出量";

            foreach (DataGridViewColumn colWork in dgvResultTable.Columns)
            {
                // Click-to-sort is turned off on every column so rows keep the order in which they
                // were added.
                colWork.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //列見出しの横幅を求める。
            nMaxWidth_1 = TextRenderer.MeasureText(dgvResultTable.Columns["colPoint"].HeaderText,
                                                                            dgvResultTable.Font).Width;
            // Each column width starts from its header text width. The loop below raises it to the
            // widest displayed value (EditedFormattedValue) in that column, so widths reflect the
            // rows present when this runs.
            nMaxWidth_2 = TextRenderer.MeasureText(dgvResultTable.Columns["colConsumptionPowerPeak"].HeaderText,
                                                                            dgvResultTable.Font).Width;
            nMaxWidth_3 = TextRenderer.MeasureText(dgvResultTable.Columns["colConsumptionPowerPerHour"].HeaderText,
                                                                            dgvResultTable.Font).Width;
            int nMaxWidth_3_1 = TextRenderer.MeasureText(dgvResultTable.Columns["colConsumptionPowerPerHourYearly"].HeaderText,
                                                                            dgvResultTable.Font).Width;
            int nMaxWidth_4 = TextRenderer.MeasureText(dgvResultTable.Columns["colBillElectric"].HeaderText,
                                                                            dgvResultTable.Font).Width;
            int nMaxWidth_5 = TextRenderer.MeasureText(dgvResultTable.Columns["colEmissionCO2"].HeaderText,
                                                                            dgvResultTable.Font).Width;

            //それぞれ横幅で最大のものを求める。
            for (int nIndex = 0; nIndex < dgvResultTable.RowCount; nIndex++)
            {
                nMaxWidth_1 = Math.Max(nMaxWidth_1,
                                            TextRenderer.MeasureText(dgvResultTable["colPoint", nIndex].EditedFormattedValue.ToString(),
                                                                            dgvResultTable.Font).Width);

                nMaxWidth_2 = Math.Max(nMaxWidth_2,
                                            TextRenderer.MeasureText(dgvResultTable["colConsumptionPowerPeak", nIndex].EditedFormattedValue.ToString(),
                                                                            dgvResultTable.Font).Width);
                nMaxWidth_3 = Math.Max(nMaxWidth_3,
                                            TextRenderer.MeasureText(dgvResultTable["colConsumptionPowerPerHour", nIndex].EditedFormattedValue.ToString(),
                                                                            dgvResultTable.Font).Width);
                nMaxWidth_3_1 = Math.Max(nMaxWidth_3_1,
                                            TextRenderer.MeasureText(dgvResultTable["colConsumptionPowerPerHourYearly", nIndex].EditedFormattedValue.ToString(),
                                                                            dgvResultTable.Font).Width);
                nMaxWidth_4 = Math.Max(nMaxWidth_4,
                                            TextRenderer.MeasureText(dgvResultTable["colBillElectric", nIndex].EditedFormattedValue.ToString(),
                                                                            dgvResultTable.Font).Width);
                nMaxWidth_5 = Math.Max(nMaxWidth_5,
                                            TextRenderer.MeasureText(dgvResultTable["colEmissionCO2", nIndex].EditedFormattedValue.ToString(),
                                                                            dgvResultTable.Font).Width);
            }

            // Each column and the row header get 60 px beyond their widest text. For example, a
            // column whose widest text is 48 px becomes 108 px wide. The row header is sized from
            // the sample "0000".
            int nSpacingWidth = 60;

            dgvResultTable.RowHeadersWidth = TextRenderer.MeasureText("0000",
                                                                            dgvResultTable.Font).Width + nSpacingWidth;
            dgvResultTable.Columns["colPoint"].Width = nMaxWidth_1 + nSpacingWidth;
            dgvResultTable.Columns["colConsumptionPowerPeak"].Width = nMaxWidth_2 + nSpacingWidth;
            dgvResultTable.Columns["colConsumptionPowerPerHour"].Width = nMaxWidth_3 + nSpacingWidth;
            dgvResultTable.Columns["colConsumptionPowerPerHourYearly"].Width = nMaxWidth_3_1 + nSpacingWidth;
            dgvResultTable.Columns["colBillElectric"].Width = nMaxWidth_4 + nSpacingWidth;
            dgvResultTable.Columns["colEmissionCO2"].Width = nMaxWidth_5 + nSpacingWidth;

            //行の高さも合わせる。
            //行の高さは列見出しの文字の高さの1.3倍とし、2行目だけは5とする。
            nMaxHeight = (int)Math.Ceiling(TextRenderer.MeasureText(dgvResultTable.Columns["colPoint"].HeaderText,
                                                                                        dgvResultTable.Font).Height * 1.3);
            // The row height is 1.3 times the header text height, rounded up; for example, 15 px
            // text gives Ceiling(19.5) = 20. Row index 1 is forced to 5 px. With fewer than two
            // rows, only the normal height is applied.
            for (int nIndex = 0; nIndex < dgvResultTable.RowCount; nIndex++)
            {
                if (nIndex == 1)
                {
                    dgvResultTable.Rows[nIndex].Height = 5;
                }
                else
                {
                    dgvResultTable.Rows[nIndex].Height = nMaxHeight;
                }
            }

            //************************************************
            // 上記で作られた確定サイズから総横幅と総縦幅を求める。
            //************************************************

            //すべての要素の横幅を合計する。
            int nFinalWidth = dgvResultTable.RowHeadersWidth;
            // The total width is the row header width plus the widths of visible columns only. The
            // total height is the header height plus the height of every row, whatever its Visible
            // setting.
            int nFinalHeight = dgvResultTable.ColumnHeadersHeight;

            foreach (DataGridViewColumn colWork in dgvResultTable.Columns)
            {
                if (colWork.Visible)
                {
                    nFinalWidth += colWork.Width;
                }
            }

            foreach (DataGridViewRow rowWork in dgvResultTable.Rows)
            {
                nFinalHeight += rowWork.Height;
            }

            //データグリッドビューの横幅と縦幅を求まった値で上書きする。
            dgvResultTable.Size = new Size(nFinalWidth + 2, nFinalHeight + 2);
            // Two pixels are added in each direction around the summed cells. The grid sits at
            // (10,25), and the group box is 50 px larger than the grid in both directions, placed
            // at (20,40).
            dgvResultTable.Location = new Point(10, 25);
            vgbResultTable.Size = new Size(dgvResultTable.Size.Width + 50, dgvResultTable.Size.Height + 50);
            vgbResultTable.Location = new Point(20, 40);

            // The 14 px wide panel sits 3 px inside the grid's left edge (13 versus 10) and 3 px
            // below the column headers, with a height 4 px less than the first row. Rows[0]
            // requires at least one row; an empty table throws ArgumentOutOfRangeException here.
            pnlHideTriangle.Size = new Size(14, dgvResultTable.Rows[0].Height - 4);
            pnlHideTriangle.Location = new Point(13, dgvResultTable.Top + dgvResultTable.ColumnHeadersHeight + 3);
            //------------
            // リボンのサイズ
            //------------
            tsRibbon.Height = 64;
        }
        //*********************************************************************************
        // 関数名　　　：SetTabOrder
        // 処理概要　　：対話コントロールの遷移順を決める。
        // 入力引数　　：なし
        // 出力引数　　：なし
        // 戻り値　　　：なし
        //*********************************************************************************
        private void SetTabOrder()
        {
            //************************************
            // まずFormに含まれる全てのコントロールの
            // [TabStop]プロパティを[False]にする。
            //************************************
            foreach (Control ctrlWork in comFuncUI.GetSelfAndChildrenRecursive(this))
            {
                // Clearing TabStop everywhere first means only the controls re-enabled below can
                // be reached with the Tab key.
                ctrlWork.TabStop = false;
            }

            //************************
            // 適当にタブオーダーの設定をする。
            // [TabStop]プロパティ～。「 ユーザーはTabキーを使って、
            // 指定のコントロールにフォーカスを移動させる」事を可能にします。
            //　※遷移順に表示されるコントロールはTabStop = trueにすること。
            //************************

            int nIndex = 0;

            //------------
            //その他
            //------------
            tsRibbon.TabIndex = nIndex++;
            // TabIndex counts up from 0 in the order of assignment: ribbon 0, coefficient area 1,
            // then a panel and its textbox as consecutive pairs. TabIndex orders controls within
            // their own parent, so each textbox ranks inside its panel.
            tsRibbon.TabStop = true;

            //------------
            //係数
            //------------
            //エリア
            pnlAreaCoefficient.TabIndex = nIndex++;
            pnlAreaCoefficient.TabStop = true;

            //1日の稼働時間--数値入力
            pnl_txtTimeWorkingDaily.TabIndex = nIndex++;
            // The order follows the grid row by row: daily time, price, price unit, then yearly
            // days and CO2 on the second row, not column by column.
            pnl_txtTimeWorkingDaily.TabStop = true;
            txtTimeWorkingDaily.TabIndex = nIndex++;
            txtTimeWorkingDaily.TabStop = true;

            //電力小売単価--数値入力
            pnl_txtUnitPricePower.TabIndex = nIndex++;
            pnl_txtUnitPricePower.TabStop = true;
            txtUnitPricePower.TabIndex = nIndex++;
            txtUnitPricePower.TabStop = true;

            //電気単価単位--ComboBox
            inpnl_vcmbUnitUnitPricePower.TabIndex = nIndex++;
            // The combo box's wrapping panel and the combo itself both get stops, mirroring the
            // panel-and-textbox pairs.
            inpnl_vcmbUnitUnitPricePower.TabStop = true;
            vcmbUnitUnitPricePower.TabIndex = nIndex++;
            vcmbUnitUnitPricePower.TabStop = true;

            //年間稼働日数--数値入力
            pnl_txtTimeWorkingYearly.TabIndex = nIndex++;
            pnl_txtTimeWorkingYearly.TabStop = true;
            txtTimeWorkingYearly.TabIndex = nIndex++;
            txtTimeWorkingYearly.TabStop = true;

            //t-CO2/kWh --数値入力
            pnl_txtCoefficientEmissionCO2.TabIndex = nIndex++;
            pnl_txtCoefficientEmissionCO2.TabStop = true;
            txtCoefficientEmissionCO2.TabIndex = nIndex++;
            txtCoefficientEmissionCO2.TabStop = true;

            //------------
            // 計算結果　表
            //------------
            if (pnlAreaResultTable.Visible)
            {
                // The result table joins the tab order only if its panel is visible when
                // SetTabOrder runs. Since setPosition disables the grid, it cannot actually take
                // focus while it stays disabled.
                pnlAreaResultTable.TabIndex = nIndex++;
                pnlAreaResultTable.TabStop = true;
                dgvResultTable.TabIndex = nIndex++;
                dgvResultTable.TabStop = true;
            }


            // Focus starts on the ribbon, which has index 0. Focus has an effect only once the
            // ribbon can take focus, for example when the form is shown and the ribbon is visible
            // and enabled.
            tsRibbon.Focus();
        }

    }
}
