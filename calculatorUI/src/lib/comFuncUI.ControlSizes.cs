/*
 * Sizes WinForms controls and PDF text columns to fit the text they will show. Strings are
 * measured with GDI+ (Graphics.MeasureString) or GDI (TextRenderer.MeasureText), and results are
 * raised to minimums the caller supplies. Many sizers first pull values from the database through
 * DBFunc, read the first column of each row, and size to the widest entry, so the result depends
 * on current table contents and, for language-keyed lookups, on the language id. Some methods
 * assign the size to the control while others only return it, and several add fixed padding only
 * to the returned value. The group box helpers also move child controls after resizing, and a few
 * helpers return raw database maximums or clear a controller table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using iTextSharp.text.pdf;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        /// <summary>
        /// Finds how tall a left-aligned PDF column must be for sDraw to fit, growing it in steps
        /// of fDraw_h until iTextSharp reports that all the text was laid out. The column's lower
        /// edge stays at fdraw_y, and the method returns the upper edge of the first height that
        /// fits. For example, fdraw_y 100 and fDraw_h 12 try 100..112, then 100..124, and return
        /// 124 if the second try fits. Every layout is simulated, so nothing is drawn.
        /// </summary>
        public static float setDrawHeight(PdfContentByte pdfContentByte, string sDraw, float fFontSize, int iFontStyle, float fdraw_xStart, float fdraw_xEnd, float fdraw_y, float fDraw_h, string sFontName)
        {
            // ColumnText.Go returns 2 (NO_MORE_COLUMN) when the column filled up with text still
            // left over, so here this value marks text that did not fit.
            const int CONST_NO_TEXT = 2;

            int iStatus = CONST_NO_TEXT;
            // In iTextSharp page coordinates y grows upward, so this is the column's upper edge.
            float fdraw_yEnd = fdraw_y + fDraw_h;

            while (iStatus == CONST_NO_TEXT)
            {
                // A new ColumnText is built on each pass so that each trial height lays out the
                // full phrase from the start.
                iTextSharp.text.Font fnt = iTextSharp.text.FontFactory.GetFont(@sFontName, BaseFont.IDENTITY_H, false, fFontSize, iFontStyle);

                ColumnText ct = new ColumnText(pdfContentByte);

                // Leading is set equal to the font size, so lines are spaced one font size apart.
                ct.SetSimpleColumn(new iTextSharp.text.Phrase(@sDraw, fnt), fdraw_xStart, fdraw_y, fdraw_xEnd, fdraw_yEnd, fFontSize, iTextSharp.text.Element.ALIGN_LEFT);

                // Passing true runs the layout in simulation mode: it measures without writing to
                // pdfContentByte, and it returns 1 (NO_MORE_TEXT) once everything fits, which ends
                // the loop.
                iStatus = ct.Go(true);

                if (iStatus == CONST_NO_TEXT)
                {
                    // Only the upper edge grows, so each retry is one more fDraw_h taller than the
                    // last.
                    fdraw_yEnd += fDraw_h;
                }
            }

            return fdraw_yEnd;
        }

        /// <summary>
        /// Cell variant that moves the right edge in by 1 and grows each step by 1 before
        /// delegating. For example, fDraw_h 12 becomes steps of 13, so the result is fdraw_y plus a
        /// multiple of 13.
        /// </summary>
        public static float setDrawHeightForCellPrint(PdfContentByte pdfContentByte, string sDraw, float fFontSize, int iFontStyle, float fdraw_xStart, float fdraw_xEnd, float fdraw_y, float fDraw_h, string sFontName)
        {
            return setDrawHeight(pdfContentByte, sDraw, fFontSize, iFontStyle, fdraw_xStart, fdraw_xEnd - 1, fdraw_y, fDraw_h + 1, sFontName);
        }

        /// <summary>
        /// Measures str with the label's GDI+ graphics, truncating fractions, raises each dimension
        /// to at least sMinSize, and applies that size to the label. It returns a size 20 pixels
        /// wider than what was applied.
        /// </summary>
        public static Size setLabelSize(Label lbl, Font fnt, string str, Size sMinSize)
        {
            Graphics graphic = lbl.CreateGraphics();
            int iWidth = (int)graphic.MeasureString(str, fnt).Width;
            int iHeight = (int)graphic.MeasureString(str, fnt).Height;

            if (iWidth < sMinSize.Width)
            {
                iWidth = sMinSize.Width;
            }

            if (iHeight < sMinSize.Height)
            {
                iHeight = sMinSize.Height;
            }

            Size sLblSize = new Size(iWidth, iHeight);

            lbl.Size = sLblSize;
            // The padding is added after lbl.Size is set; Size is a struct, so widening sLblSize
            // here changes only the returned value, not the label.
            sLblSize.Width = sLblSize.Width + 20;

            return sLblSize;
        }

        /// <summary>
        /// Uses GDI measurement (TextRenderer), needs no control, and applies no minimum. The
        /// 20-pixel width padding matches setLabelSize's returned value, so 80x15 measured returns
        /// 100x15.
        /// </summary>
        public static Size getLabelSize(Font fnt, string str)
        {
            Size sLblSize = TextRenderer.MeasureText(str, fnt);
            sLblSize.Width = sLblSize.Width + 20;

            return sLblSize;
        }

        /// <summary>
        /// Works like setLabelSize but adds no padding, so the size assigned to the button equals
        /// the size returned.
        /// </summary>
        public static Size setButtonSize(Button btn, Font fnt, string str, Size sMinSize)
        {
            Graphics graphic = btn.CreateGraphics();
            int iWidth = (int)graphic.MeasureString(str, fnt).Width;
            int iHeight = (int)graphic.MeasureString(str, fnt).Height;

            if (iWidth < sMinSize.Width)
            {
                iWidth = sMinSize.Width;
            }

            if (iHeight < sMinSize.Height)
            {
                iHeight = sMinSize.Height;
            }

            Size sBtnSize = new Size(iWidth, iHeight);

            btn.Size = sBtnSize;

            return sBtnSize;
        }

        /// <summary>
        /// Computes a list box size wide enough for a row built from a fixed title string, five
        /// hyphen separators, and the widest entry of each of six database lists. Height is sixteen
        /// times the tallest entry height. The size is only returned; lstbox supplies the graphics
        /// for measuring and is not resized.
        /// </summary>
        public static Size setListBoxSize(ListBox lstbox, Font fnt, Size sMinSize)
        {
            List<DataRow> list_series = new List<DataRow>();
            List<DataRow> list_type = new List<DataRow>();
            List<DataRow> list_encoder = new List<DataRow>();
            List<DataRow> list_size = new List<DataRow>();
            List<DataRow> list_lead = new List<DataRow>();
            List<DataRow> list_stroke = new List<DataRow>();

            Size sSERIES = new Size();
            Size sTYPE = new Size();
            Size sENCODER = new Size();
            Size sSIZE = new Size();
            Size sLEAD = new Size();
            Size sSTROKE = new Size();

            // Each list is measured by getListBoxSize, which reads only the first column of each
            // row; an empty list contributes 0 width and 0 height.
            list_series = DBFunc.getSERIES_Size();
            list_type = DBFunc.getTYPE_Size();
            list_encoder = DBFunc.getENCODER_Size();
            list_size = DBFunc.getSIZE_Size();
            list_lead = DBFunc.getLEAD_Size();
            list_stroke = DBFunc.getSTROKE_Size();

            sSERIES = getListBoxSize(lstbox, fnt, list_series);
            sTYPE = getListBoxSize(lstbox, fnt, list_type);
            sENCODER = getListBoxSize(lstbox, fnt, list_encoder);
            sSIZE = getListBoxSize(lstbox, fnt, list_size);
            sLEAD = getListBoxSize(lstbox, fnt, list_lead);
            sSTROKE = getListBoxSize(lstbox, fnt, list_stroke);

            Graphics graphic = lstbox.CreateGraphics();
            // Each separator is the hyphen's truncated width plus one pixel. With a 6-pixel hyphen
            // that is 7, so the five separators add 35.
            int iMid_width = (int)graphic.MeasureString("-", fnt).Width + 1;
            int iMid_count = 5;
            // The title width comes from this fixed sample string, not from any caption on the
            // control.
            int iBodyTitleWidth = (int)graphic.MeasureString(@"ＷＷＷＷＷＷ :", fnt).Width;
            int iMid_width_sum = iMid_width * iMid_count;

            int iWidth = iBodyTitleWidth + iMid_width_sum + sSERIES.Width + sTYPE.Width + sENCODER.Width + sSIZE.Width + sLEAD.Width + sSTROKE.Width;

            // Sorting ascending puts the tallest of the six heights last, where the next line
            // reads it.
            List<int> list_height = new List<int> { sSERIES.Height, sTYPE.Height, sENCODER.Height, sSIZE.Height, sLEAD.Height, sSTROKE.Height };
            list_height.Sort();

            // For example, a tallest entry height of 15 gives a height of 240.
            int iHeight = list_height[list_height.Count - 1] * 16;

            Size sLblSize = new Size(iWidth, iHeight);

            // The minimum is checked after all the sums, so sMinSize wins whenever it is larger in
            // either dimension.
            if (sLblSize.Width < sMinSize.Width)
            {
                sLblSize.Width = sMinSize.Width;
            }

            if (sLblSize.Height < sMinSize.Height)
            {
                sLblSize.Height = sMinSize.Height;
            }

            return sLblSize;
        }

        /// <summary>
        /// Sizes a list box from an in-memory string list instead of the database. Width is the
        /// widest string or sMinSize.Width if that is larger, and height is always sMinSize.Height
        /// because the measured height is not used. The list box is not resized.
        /// </summary>
        public static Size setListBoxSize_NoDb(ListBox lstbox, Font fnt, Size sMinSize, List<string> list)
        {
            Size szData = new Size();
            szData = getListBoxSize_NoDb(lstbox, fnt, list);

            Graphics graphic = lstbox.CreateGraphics();

            int iWidth = szData.Width;

            int iHeight = sMinSize.Height;

            Size sLblSize = new Size(iWidth, iHeight);

            if (sLblSize.Width < sMinSize.Width)
            {
                sLblSize.Width = sMinSize.Width;
            }

            if (sLblSize.Height < sMinSize.Height)
            {
                sLblSize.Height = sMinSize.Height;
            }

            return sLblSize;
        }

        /// <summary>
        /// Returns the widest and tallest first-column text among the rows, measured with lstbox's
        /// GDI+ graphics and truncated to whole pixels. Width and height are maximised separately,
        /// so they can come from different rows. An empty list gives 0x0, and a DBNull cell
        /// converts to an empty string.
        /// </summary>
        public static Size getListBoxSize(ListBox lstbox, Font fnt, List<DataRow> list)
        {
            Graphics graphic = lstbox.CreateGraphics();

            int iColWidth = 0;
            int iColHeight = 0;

            for (int i = 0; i < list.Count; i++)
            {
                int iStrWidth = (int)graphic.MeasureString(list[i].ItemArray[0].ToString(), fnt).Width;
                int iStrHeight = (int)graphic.MeasureString(list[i].ItemArray[0].ToString(), fnt).Height;

                if (iColWidth < iStrWidth)
                {
                    iColWidth = iStrWidth;
                }

                if (iColHeight < iStrHeight)
                {
                    iColHeight = iStrHeight;
                }
            }

            return new Size(iColWidth, iColHeight);
        }

        /// <summary>
        /// Runs the same separate width and height maximum scan as getListBoxSize, but over plain
        /// strings; an empty list gives 0x0.
        /// </summary>
        public static Size getListBoxSize_NoDb(ListBox lstbox, Font fnt, List<string> list)
        {
            Graphics graphic = lstbox.CreateGraphics();

            int iColWidth = 0;
            int iColHeight = 0;

            for (int i = 0; i < list.Count; i++)
            {
                int iStrWidth = (int)graphic.MeasureString(list[i].ToString(), fnt).Width;
                int iStrHeight = (int)graphic.MeasureString(list[i].ToString(), fnt).Height;

                if (iColWidth < iStrWidth)
                {
                    iColWidth = iStrWidth;
                }

                if (iColHeight < iStrHeight)
                {
                    iColHeight = iStrHeight;
                }
            }

            return new Size(iColWidth, iColHeight);
        }

        /// <summary>
        /// Returns the widest first-column text among the rows, paired with the text box's current
        /// height, which is passed through unchanged. An empty list gives width 0.
        /// </summary>
        public static Size getTextBoxSize(TextBox txtbox, Font fnt, List<DataRow> list)
        {
            Graphics graphic = txtbox.CreateGraphics();

            int iColWidth = 0;

            for (int i = 0; i < list.Count; i++)
            {
                int iStrWidth = (int)graphic.MeasureString(list[i].ItemArray[0].ToString(), fnt).Width;

                if (iColWidth < iStrWidth)
                {
                    iColWidth = iStrWidth;
                }
            }

            return new Size(iColWidth, txtbox.Height);
        }

        /// <summary>
        /// Computes a text box size for a model string built from the same six database lists as
        /// setListBoxSize, with a gap of five separators between each adjacent pair. The size is
        /// only returned; txtbox supplies the graphics and the height.
        /// </summary>
        public static Size setTextBoxSize_InputModel(TextBox txtbox, Font fnt, Size sMinSize)
        {
            List<DataRow> list_series = new List<DataRow>();
            List<DataRow> list_type = new List<DataRow>();
            List<DataRow> list_encoder = new List<DataRow>();
            List<DataRow> list_size = new List<DataRow>();
            List<DataRow> list_lead = new List<DataRow>();
            List<DataRow> list_stroke = new List<DataRow>();

            Size sSERIES = new Size();
            Size sTYPE = new Size();
            Size sENCODER = new Size();
            Size sSIZE = new Size();
            Size sLEAD = new Size();
            Size sSTROKE = new Size();

            list_series = DBFunc.getSERIES_Size();
            list_type = DBFunc.getTYPE_Size();
            list_encoder = DBFunc.getENCODER_Size();
            list_size = DBFunc.getSIZE_Size();
            list_lead = DBFunc.getLEAD_Size();
            list_stroke = DBFunc.getSTROKE_Size();

            sSERIES = getTextBoxSize(txtbox, fnt, list_series);
            sTYPE = getTextBoxSize(txtbox, fnt, list_type);
            sENCODER = getTextBoxSize(txtbox, fnt, list_encoder);
            sSIZE = getTextBoxSize(txtbox, fnt, list_size);
            sLEAD = getTextBoxSize(txtbox, fnt, list_lead);
            sSTROKE = getTextBoxSize(txtbox, fnt, list_stroke);

            Graphics graphic = txtbox.CreateGraphics();
            int iMid_width = (int)graphic.MeasureString("-", fnt).Width + 1;
            int iMid_count = 5;
            int iMid_width_sum = iMid_width * iMid_count;

            // There are five gaps, each five separators wide. With a 7-pixel separator each gap is
            // 35, adding 175 to the six column widths.
            int iWidth = sSERIES.Width + iMid_width_sum + sTYPE.Width + iMid_width_sum + sENCODER.Width + iMid_width_sum + sSIZE.Width + iMid_width_sum + sLEAD.Width + iMid_width_sum + sSTROKE.Width;

            List<int> list_height = new List<int> { sSERIES.Height, sTYPE.Height, sENCODER.Height, sSIZE.Height, sLEAD.Height, sSTROKE.Height };
            list_height.Sort();

            // Every height here comes from getTextBoxSize, which returns txtbox.Height, so before
            // the minimum is applied this equals the box's current height.
            int iHeight = list_height[list_height.Count - 1];

            Size sTxtSize = new Size(iWidth, iHeight);

            if (sTxtSize.Width < sMinSize.Width)
            {
                sTxtSize.Width = sMinSize.Width;
            }

            if (sTxtSize.Height < sMinSize.Height)
            {
                sTxtSize.Height = sMinSize.Height;
            }

            return sTxtSize;
        }

        /// <summary>
        /// Casting truncates the GDI+ width toward zero, so 57.8 becomes 57; getTextHeight below
        /// does the same for height.
        /// </summary>
        public static int getTextWidth(Graphics graphic, Font font, string textDsp)
        {
            SizeF textSize = new SizeF();
            textSize = graphic.MeasureString(textDsp, font);

            return (int)textSize.Width;
        }

        public static int getTextHeight(Graphics graphic, Font font, string textDsp)
        {
            SizeF textSize = new SizeF();
            textSize = graphic.MeasureString(textDsp, font);

            return (int)textSize.Height;
        }

        /// <summary>
        /// Selects all text in a TextBox, focusing it first, or in a ComboBox, without changing
        /// focus. The checks compare exact runtime types, so subclasses of either control and any
        /// other object are left untouched.
        /// </summary>
        public static void selectAllText(ref object obj)
        {
            if (obj.GetType().Equals(typeof(TextBox)))
            {
                TextBox tr = (TextBox)obj;
                tr.Focus();
                tr.SelectAll();
            }
            else if (obj.GetType().Equals(typeof(ComboBox)))
            {
                ComboBox cmb = (ComboBox)obj;
                cmb.SelectAll();
            }
        }

        /// <summary>
        /// Sizes a numeric text box for as many digits as str has, assuming each digit is the
        /// widest of 0-9 in fnt. A throwaway TextBox supplies GDI+ graphics for picking that digit.
        /// The final width is measured with TextRenderer, plus 5 pixels, and raised to
        /// sMinSize.Width; the height is always sMinSize.Height. For example, str "1234" with '0'
        /// widest measures "0000".
        /// </summary>
        public static Size getTextBoxSize_Num(Font fnt, Size sMinSize, string str)
        {
            TextBox txtbox = new TextBox();
            Graphics graphic = txtbox.CreateGraphics();

            int iColWidth = 0;
            int iColHeight = 0;
            int iStrWidth = 0;
            int iStrHeight = 0;
            char cStr = '0';

            iStrHeight = sMinSize.Height;

            // The strict comparison keeps the lowest digit when several tie for widest.
            for (int i = 0; i < 10; i++)
            {
                iStrWidth = (int)graphic.MeasureString(i.ToString(), fnt).Width;
                
                if (iColWidth < iStrWidth)
                {
                    iColWidth = iStrWidth;
                    cStr = (char)('0' + i);
                }
            }

            // Only str.Length matters here; the actual characters of str are never measured.
            iStrWidth = TextRenderer.MeasureText(new String(cStr, str.Length), fnt).Width + 5;
            iColHeight = iStrHeight;

            if (iStrWidth < sMinSize.Width)
            {
                iStrWidth = sMinSize.Width;
            }

            return new Size(iStrWidth, iColHeight);
        }

        /// <summary>
        /// Decimal variant of getTextBoxSize_Num: all dots are removed from str, the remaining
        /// length is filled with the widest digit, and one dot is appended before measuring. For
        /// example, "12.345" with '0' widest measures "00000.", then adds 5 and applies sMinSize.
        /// </summary>
        public static Size getTextBoxSize_Dml(Font fnt, Size sMinSize, string str)
        {
            TextBox txtbox = new TextBox();
            Graphics graphic = txtbox.CreateGraphics();

            int iColWidth = 0;
            int iColHeight = 0;
            int iStrWidth = 0;
            int iStrHeight = 0;
            char cStr = '0';

            iStrHeight = sMinSize.Height;

            for (int i = 0; i < 10; i++)
            {
                iStrWidth = (int)graphic.MeasureString(i.ToString(), fnt).Width;

                if (iColWidth < iStrWidth)
                {
                    iColWidth = iStrWidth;
                    cStr = (char)('0' + i);
                }
            }

            // Because every dot is removed and only one is added back, a string with several dots
            // still reserves room for just one.
            str = str.Replace(".", "");

            iStrWidth = TextRenderer.MeasureText(new String(cStr, str.Length) + ".", fnt).Width + 5;
            iColHeight = iStrHeight;

            if (iStrWidth < sMinSize.Width)
            {
                iStrWidth = sMinSize.Width;
            }

            return new Size(iStrWidth, iColHeight);
        }

        /// <summary>
        /// Resizes cmb to fit the widest item of the lookup list named by column, plus 20 pixels of
        /// width, raised to sMinSize. The full measured size of the widest item is kept, so the
        /// height comes from that item. An unknown column leaves the list empty, giving width 20
        /// before the minimum. This method accepts "VOLTAGE" and "ConSeriesEasyPower";
        /// getCmbSizeByItem does not accept either key.
        /// </summary>
        public static void setCmbSizeByItem(ComboBox cmb, Font fnt, Size sMinSize, string column)
        {
            List<DataRow> list = new List<DataRow>();

            switch (column)
            {
                case "SERIES":
                    list = DBFunc.getSERIES_Size();
                    break;
                case "TYPE":
                    list = DBFunc.getTYPE_Size();
                    break;
                case "ENCODER":
                    list = DBFunc.getENCODER_Size();
                    break;
                // The "MOTOR" key reads the size list.
                case "MOTOR":
                    list = DBFunc.getSIZE_Size();
                    break;
                case "LEAD":
                    list = DBFunc.getLEAD_Size();
                    break;
                case "STROKE":
                    list = DBFunc.getSTROKE_Size();
                    break;
                case "ConSERIES":
                    // Language-dependent lists are fetched for the language id that GetIdLanguage
                    // returns.
                    list = DBFunc.getConSERIES_Size(GetIdLanguage());
                    break;
                case "ConSeriesEasyPower":
                    // This source returns a DataTable, so its rows are copied into list for the
                    // shared measuring loop below.
                    DataTable dtConSeries = DBFunc.GetCtrlSeriesEasyPower(GetIdLanguage());
                    for (int i = 0; i < dtConSeries.Rows.Count; i++)
                    {
                        list.Add(dtConSeries.Rows[i]);
                    }
                    break;
                case "ConTYPE":
                    list = DBFunc.getConTYPE_Size(GetIdLanguage());
                    break;
                case "VOLTAGE":
                    list = DBFunc.getPowerSupplyVoltage_Size(GetIdLanguage());
                    break;
                case "IO_TYPE":
                    list = DBFunc.getIOType_Size();
                    break;
                default:
                    break;
            }

            Size sSize = new Size(0, 0);

            for (int i = 0; i < list.Count; i++)
            {
                // Only the first column of each row is measured, using GDI (TextRenderer).
                Size sTemp = TextRenderer.MeasureText(list[i].ItemArray[0].ToString(), fnt);

                if (sSize.Width < sTemp.Width)
                {
                    sSize = sTemp;
                }
            }

            // Only the width is padded; the height stays that of the widest item, or 0 for an
            // empty list.
            sSize.Width = sSize.Width + 20;
            sSize.Height = sSize.Height;

            if (sSize.Width < sMinSize.Width)
            {
                sSize.Width = sMinSize.Width;
            }

            if (sSize.Height < sMinSize.Height)
            {
                sSize.Height = sMinSize.Height;
            }
            cmb.Size = sSize;
        }

        /// <summary>
        /// Resizes cmb to its widest language-specific item plus 25 pixels, raised to sMinSize.
        /// param picks a table and name column, filtered by an ID_LANGUAGE condition built from
        /// iLang; for example, iLang 2 gives ID_LANGUAGE = '2'. An unknown param gives an empty
        /// list and a width of 25 before the minimum.
        /// </summary>
        public static void setCmbSizeByItem_Lang(ComboBox cmb, Font fnt, Size sMinSize, string param, int iLang)
        {
            List<DataRow> list = new List<DataRow>();

            switch (param)
            {
                case "ACTION_MODE":
                    // DISTINCT removes repeated names in some queries; repeats in the others do
                    // not change the widest width.
                    list = DBFunc.getDbColumn_List("CAL", "DISTINCT NAME", "TBL_ACTION_MODE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "MOTOR_TYPE":
                    list = DBFunc.getDbColumn_List("PRO", "NAME_GRP_MOTOR", "MST_GRP_MOTOR", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "DISP_TYPE":
                    list = DBFunc.getDbColumn_List("CAL", "DISTINCT NAME", "TBL_DISP_TYPE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "ACCELE_MODE":
                    list = DBFunc.getDbColumn_List("CAL", "DISTINCT NAME", "TBL_ACCELERATION_MODE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "POSTURE":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_POSTURE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "E_BREAKE":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_ELECTRICAL_BRAKE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "BOOST":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_BOOST", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "ACCELERATION_DECELERATION":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_ACCELERATION_DECELERATION", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "HOMETYPE":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_HOMETYPE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "CREEP":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_CREEP", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "TYPE_POLE_FINALY":
                    list = DBFunc.getDbColumn_List("PRO", "NAME_TYPE_POLE_FINALY", "TBL_TYPE_POLE_FINALY", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "POWER_SAVING":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_POWER_SAVING", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                default:
                    break;
            }

            Size sSize = new Size(0, 0);

            for (int i = 0; i < list.Count; i++)
            {
                Size sTemp = TextRenderer.MeasureText(list[i].ItemArray[0].ToString(), fnt);

                if (sSize.Width < sTemp.Width)
                {
                    sSize = sTemp;
                }
            }

            sSize.Width = sSize.Width + 25;
            sSize.Height = sSize.Height;

            if (sSize.Width < sMinSize.Width)
            {
                sSize.Width = sMinSize.Width;
            }

            if (sSize.Height < sMinSize.Height)
            {
                sSize.Height = sMinSize.Height;
            }
            cmb.Size = sSize;
        }


        /// <summary>
        /// Returns only the padded width, the widest item plus 25, without resizing cmb or applying
        /// a minimum. An unknown param returns 25. Here the key "PowerSupply" fetches the same list
        /// that setCmbSizeByItem reads under "VOLTAGE".
        /// </summary>
        public static int getCmbSizeByItem(ComboBox cmb, Font fnt, string param)
        {
            List<DataRow> list = new List<DataRow>();

            switch (param)
            {
                case "SERIES":
                    list = DBFunc.getSERIES_Size();
                    break;
                case "TYPE":
                    list = DBFunc.getTYPE_Size();
                    break;
                case "ENCODER":
                    list = DBFunc.getENCODER_Size();
                    break;
                case "MOTOR":
                    list = DBFunc.getSIZE_Size();
                    break;
                case "LEAD":
                    list = DBFunc.getLEAD_Size();
                    break;
                case "STROKE":
                    list = DBFunc.getSTROKE_Size();
                    break;
                case "ConSERIES":
                    list = DBFunc.getConSERIES_Size(GetIdLanguage());
                    break;
                case "ConTYPE":
                    list = DBFunc.getConTYPE_Size(GetIdLanguage());
                    break;
                case "PowerSupply":
                    list = DBFunc.getPowerSupplyVoltage_Size(GetIdLanguage());
                    break;
                case "IO_TYPE":
                    list = DBFunc.getIOType_Size();
                    break;
                default:
                    break;
            }

            Size sSize = new Size(0, 0);

            for (int i = 0; i < list.Count; i++)
            {
                Size sTemp = TextRenderer.MeasureText(list[i].ItemArray[0].ToString(), fnt);

                if (sSize.Width < sTemp.Width)
                {
                    sSize = sTemp;
                }
            }

            return ((int)(sSize.Width + 25));
        }


        /// <summary>
        /// Returns the widest language-specific item width plus 30, without resizing or applying a
        /// minimum. It uses the same keys as setCmbSizeByItem_Lang except POWER_SAVING, which here
        /// falls to the default and returns 30.
        /// </summary>
        public static int getCmbSizeByItem_Lang(ComboBox cmb, Font fnt, string param, int iLang)
        {
            List<DataRow> list = new List<DataRow>();

            switch (param)
            {
                case "ACTION_MODE":
                    list = DBFunc.getDbColumn_List("CAL", "DISTINCT NAME", "TBL_ACTION_MODE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "MOTOR_TYPE":
                    list = DBFunc.getDbColumn_List("PRO", "NAME_GRP_MOTOR", "MST_GRP_MOTOR", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "DISP_TYPE":
                    list = DBFunc.getDbColumn_List("CAL", "DISTINCT NAME", "TBL_DISP_TYPE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "ACCELE_MODE":
                    list = DBFunc.getDbColumn_List("CAL", "DISTINCT NAME", "TBL_ACCELERATION_MODE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "POSTURE":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_POSTURE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "E_BREAKE":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_ELECTRICAL_BRAKE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "BOOST":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_BOOST", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "ACCELERATION_DECELERATION":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_ACCELERATION_DECELERATION", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "HOMETYPE":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_HOMETYPE", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "CREEP":
                    list = DBFunc.getDbColumn_List("CAL", "NAME", "TBL_CREEP", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                case "TYPE_POLE_FINALY":
                    list = DBFunc.getDbColumn_List("PRO", "NAME_TYPE_POLE_FINALY", "TBL_TYPE_POLE_FINALY", @"ID_LANGUAGE = '" + iLang + @"'");
                    break;
                default:
                    break;
            }

            Size sSize = new Size(0, 0);

            for (int i = 0; i < list.Count; i++)
            {
                Size sTemp = TextRenderer.MeasureText(list[i].ItemArray[0].ToString(), fnt);

                if (sSize.Width < sTemp.Width)
                {
                    sSize = sTemp;
                }
            }

            return ((int)(sSize.Width + 30));
        }


        /// <summary>
        /// Returns the result of one maximum-value query chosen by param, giving a single
        /// aggregated value in its first row. An unknown param returns an empty list.
        /// </summary>
        public static List<DataRow> getDbList_Pos(string param)
        {
            List<DataRow> list = new List<DataRow>();

            switch (param)
            {
                case "ACCELL":
                    // Absolute horizontal and vertical values from TBL_LEAD are merged into one
                    // column before MAX, so the result is the largest magnitude in either
                    // direction. UNION's duplicate removal does not change the maximum.
                    list = DBFunc.getDbColumn_List("PRO", "MAX(ACC) AS MAX_ACC", @"(SELECT ABS(MAX_ACC_HORZ__0001MMpS2) AS ACC FROM TBL_LEAD UNION SELECT ABS(MAX_ACC_VERT__0001MMpS2) AS ACC FROM TBL_LEAD)", @"");
                    break;
                case "SPEED":
                    list = DBFunc.getDbColumn_List("PRO", "MAX(MAX_VEL__MMpS) AS MAX_VEL", @"TBL_STROKE", @"");
                    break;
                case "PUSHING_FORCE":
                    list = DBFunc.getDbColumn_List("PRO", "MAX(MAX_CUR_RATE_PRESS__PER) AS MAX_CUR_RATE", @"TBL_LEAD", @"");
                    break;
                case "WEIGHT":
                    // Vertical and horizontal load values are merged the same way, so the larger
                    // magnitude of the two is returned.
                    list = DBFunc.getDbColumn_List("PRO", "MAX(LOAD_CRRIER) AS MAX_LOAD_CRRIER", @"(SELECT ABS(MAX_LOAD_CRRIER_VERT__0001KG) AS LOAD_CRRIER FROM TBL_STROKE UNION SELECT ABS(MAX_LOAD_CRRIER_HORZ__0001KG) AS LOAD_CRRIER FROM TBL_STROKE)", @"");
                    break;
                case "POS":
                    // Each row's correction is added to its stroke before the maximum is taken.
                    list = DBFunc.getDbColumn_List("PRO", "MAX(MAX_STROKE_SPTED__MM + CORRECT_STROKE_EFCT__MM) AS MAX_STROKE", @"TBL_STROKE", @"");
                    break;
                case "POS2":
                    // Selects the constant 360 with an empty table and condition argument.
                    list = DBFunc.getDbColumn_List("PRO", "360 AS MAX_STROKE", @"", @"");
                    break;

                default:
                    break;
            }
            return list;
        }

        /// <summary>
        /// Recognises only "PRESSING_SPEED", returning the maximum over rows whose FLG_DELETE is
        /// '0'; any other param returns an empty list.
        /// </summary>
        public static List<DataRow> getDbList_Cond(string param)
        {
            List<DataRow> list = new List<DataRow>();

            if (param == "PRESSING_SPEED")
            {
                list = DBFunc.getDbColumn_List("PRO", "MAX(MAX_VEL_PRESS__MMpS) AS MAX_VEL_PRESS", @"TBL_LEAD", @"FLG_DELETE='0'");
            }

            return list;
        }

        /// <summary>
        /// Empties dtblController when it holds only a blank placeholder row and no old actuator
        /// row names a default controller; if either condition fails, the table is left as is.
        /// </summary>
        public static void delBlankController(DataTable dtblController, DataTable dtActuatorOld)
        {
            // Exactly one row must have a DisplayOrder, and the first row's fifth column must
            // equal the empty string; DBNull does not match. The count is checked first with &&,
            // so Rows[0] is read only when at least one row exists.
            if (dtblController.Select("DisplayOrder IS NOT NULL").Count() == 1 && dtblController.Rows[0][4].Equals(""))
            {
                bool isDelete = true;
                // Any non-empty DefaultControllerID keeps the table. An empty dtActuatorOld leaves
                // isDelete true, so the table is cleared.
                foreach (DataRow dr in dtActuatorOld.Rows)
                {
                    if (dr["DefaultControllerID"].ToString() != "")
                    {
                        isDelete = false;
                    }
                }

                if (isDelete)
                {
                    dtblController.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Sizes a group box holding a panel followed by a label, then places both inside it. Width
        /// becomes the larger of the title width plus 12 and the combined child width plus 8,
        /// raised to sMinGbSize.Width; the title width already includes getLabelSize's 20-pixel
        /// padding. Height is the title height plus the larger of the current body height and each
        /// child's height, so the box never becomes shorter.
        /// </summary>
        public static void setGroupBoxSize(GroupBox gb, Panel pnl, Label lbl, Size sMinGbSize)
        {
            Size gbTitleSz = getLabelSize(gb.Font, gb.Text);
            List<int> wSz = new List<int> { gbTitleSz.Width + 12, pnl.Width + lbl.Width + 8 };
            wSz.Sort();
            if (gbTitleSz.Width > wSz[wSz.Count - 1]) gb.Width = gbTitleSz.Width;
            else gb.Width = wSz[wSz.Count - 1];

            if (gb.Width < sMinGbSize.Width)
            {
                gb.Width = sMinGbSize.Width;
            }

            // The first entry is the existing body height below the title, so sorting and taking
            // the largest can only keep or grow the height.
            List<int> hSz = new List<int> { gb.Height - gbTitleSz.Height, pnl.Height, lbl.Height };
            hSz.Sort();
            gb.Height = gbTitleSz.Height + hSz[hSz.Count - 1];

            if (gb.Height < sMinGbSize.Height)
            {
                gb.Height = sMinGbSize.Height;
            }

            Graphics graphic = gb.CreateGraphics();

            // The panel sits 4 pixels from the left, centred in the band between the title and the
            // bottom edge, then moved up one pixel. For example, with height 40, title 16 and
            // panel 10: floor(-24/2) is -12, so the band centre is 28; subtracting ceil(5) and 1
            // gives Y = 22.
            pnl.Location = new Point(4, gb.Height + (int)Math.Floor((gbTitleSz.Height - gb.Height) / 2.0) - (int)Math.Ceiling(pnl.Height / 2.0) - 1);

            // The label starts one pixel right of the panel, and its middle is aligned to the
            // panel's middle using integer division.
            lbl.Location = new Point(pnl.Right + 1, pnl.Location.Y + (int)pnl.Height / 2 - (int)lbl.Height / 2);
        }

        /// <summary>
        /// Overload for a label, panel, label chain: all three widths are summed and all three
        /// heights compared as above. The first label takes the centred position the panel gets in
        /// the other overload, and the panel and second label are each centred on the control
        /// before them.
        /// </summary>
        public static void setGroupBoxSize(GroupBox gb, Label lbl1, Panel pnl, Label lbl2, Size sMinGbSize)
        {
            Size gbTitleSz = getLabelSize(gb.Font, gb.Text);
            List<int> wSz = new List<int> { gbTitleSz.Width + 12, lbl1.Width + pnl.Width + lbl2.Width + 8 };
            wSz.Sort();
            if (gbTitleSz.Width > wSz[wSz.Count - 1]) gb.Width = gbTitleSz.Width;
            else gb.Width = wSz[wSz.Count - 1];

            if (gb.Width < sMinGbSize.Width)
            {
                gb.Width = sMinGbSize.Width;
            }

            List<int> hSz = new List<int> { gb.Height - gbTitleSz.Height, lbl1.Height, pnl.Height, lbl2.Height};
            hSz.Sort();
            gb.Height = gbTitleSz.Height + hSz[hSz.Count - 1];

            if (gb.Height < sMinGbSize.Height)
            {
                gb.Height = sMinGbSize.Height;
            }

            Graphics graphic = gb.CreateGraphics();

            // Uses the same centring formula as the two-control overload, with lbl1's height in
            // place of the panel's.
            lbl1.Location = new Point(4, gb.Height + (int)Math.Floor((gbTitleSz.Height - gb.Height) / 2.0) - (int)Math.Ceiling(lbl1.Height / 2.0) - 1);
            pnl.Location = new Point(lbl1.Right + 1, lbl1.Location.Y + (int)lbl1.Height / 2 - (int)pnl.Height / 2);

            lbl2.Location = new Point(pnl.Right + 1, pnl.Location.Y + (int)pnl.Height / 2 - (int)lbl2.Height / 2);
        }

        /// <summary>
        /// Returns the width of the widest string plus 30, measured with TextRenderer. The result
        /// is not raised to any minimum, and an empty list returns 30.
        /// </summary>
        public static int setCmbSizeByItem_StrList(Font fnt, Size sMinSize, List<string> list)
        {
            Size sSize = new Size(0, 0);

            for (int i = 0; i < list.Count; i++)
            {
                Size sTemp = TextRenderer.MeasureText(list[i].ToString(), fnt);

                if (sSize.Width < sTemp.Width)
                {
                    sSize = sTemp;
                }
            }

            return sSize.Width + 30;
        }
    }
}
