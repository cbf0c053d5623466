/*
 * Builds a landscape A4 PDF report of the position rows for the current axis, saves it under the
 * user's application-data folder and opens it. btnPrint_Click selects the rows and opens a
 * uniquely named output file. It then walks a running line number upward from 1: each number
 * either matches the next sorted row and becomes a filled table line, or becomes an empty line
 * from setBrankLine. Before a line is added its height is measured; when the running total passes
 * the page budget, the table is drawn, a new page starts and prtHeader redraws the heading and the
 * column title row. The column set (10, 12 or 14 columns) follows the tsbDispChange tag and the
 * detail check box, and the row code, prtHeader and setBrankLine must all add the same number of
 * cells for it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {
        #region BEGIN:Function
        #region < Event Method >
        /// <summary>
        /// Writes the report for axis m_iNoAxis and opens it. The file is written only when input
        /// validates and the axis has rows. Table rows are gathered in one PdfPTable and drawn page
        /// by page at absolute positions on the writer's direct content.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Landscape A4 with 36-point left, right and bottom margins and a 72-point top margin,
            // which leaves room for the header title.
            iTextSharp.text.Document doc = new iTextSharp.text.Document(PageSize.A4.Rotate(), 36, 36, 72, 36);

            // Output goes to the user's roaming application-data folder; the file name is built
            // from pdfName below.
            string dirPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string pdfName = "PositionSetting";
            int colNum = -1;
            // Vertical budget for table lines on one page. It is reduced below by the wrapped
            // heights of the project and axis names, e.g. 400 - 10 - 10 = 380 when both fit on one
            // line.
            int iStartY = 400;
            int miniRowHeight = 10;
            // Width handed to the height measurer. Inside the row loop it is reset before each
            // column, so it holds the width of the column being measured.
            int this_tableWidth = 0;
            // Top y of the table on the current page; prtHeader writes it through its ref
            // parameter.
            int iTbl_YPos = 0;
            // Column widths in points for the 12-column layout used when the tag is not "1"; they
            // total 780, and the last entry is the note column.
            float[] StrUnit = { 20, 55, 50, 45, 45, 40, 40, 55, 50, 55, 70, 255 };
            // Widths for the 10-column layout (tag "1", detail off); they total 785, note column
            // last.
            float[] StrUnitWithOutAcceleration = { 20, 55, 50, 45, 45, 40, 40, 50, 55, 385 };
            // Widths for the 14-column layout (tag "1", detail on); they total 785, note column
            // last.
            float[] StrUnitWithAcceleration = { 20, 55, 50, 45, 45, 40, 40, 55, 50, 55, 70, 55, 50, 155 };

            // Stops before any file is created when the form input does not validate.
            if (!ValidatingInput())
            {
                return;
            }

            try
            {
                // Rows for the current axis, sorted by position id. The filter and sort text use
                // the enum member names as column names.
                System.Data.DataRow[] drs = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, libUI.enPositionSetting.PositionID.ToString());
                // With no rows, an error message is shown and no file is written.
                if (drs.Length.Equals(0))
                {
                    MessageBox.Show(this, libUI.Message.E000_019[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #region PreSETTING

                // Registers the Windows fonts folder, derived from the system directory path, so
                // FontFactory.GetFont below can find the font used for all text.
                iTextSharp.text.FontFactory.RegisterDirectory(Environment.SystemDirectory.Replace("system32", "fonts"));                              // Font
                
                PdfWriter pdfWriter = null;
                string strFilePath = "";
                // Detail font size in points; it is also passed to every height measurement.
                float fDetail = 10;
                bool bFileOpen = false;

                int iExtend = 0;
                // Tries PositionSetting.pdf first, then PositionSetting(1).pdf, (2) and so on. An
                // IOException, such as when a file of that name is still open elsewhere, moves on
                // to the next suffix, so the loop ends only once a stream opens.
                while (!bFileOpen)
                {
                    try
                    {
                        if (iExtend == 0)
                        {
                            strFilePath = dirPath + @"\" + pdfName + ".pdf";
                            // FileMode.Create overwrites an existing file of that name when it can
                            // be opened.
                            pdfWriter = PdfWriter.GetInstance(doc, new FileStream(strFilePath, FileMode.Create)); 
                            bFileOpen = true;
                            
                        }
                        else
                        {
                            strFilePath = dirPath + @"\" + pdfName + "(" + iExtend + ").pdf";
                            pdfWriter = PdfWriter.GetInstance(doc, new FileStream(dirPath + @"\" + pdfName + "(" + iExtend + ").pdf", FileMode.Create));
                            pdfName = pdfName + "(" + iExtend + ")"; ;
                            bFileOpen = true;
                        }
                    }
                    catch (IOException)
                    {
                    }
                    iExtend++;
                }
                // Both fonts use Identity-H encoding without embedding; the title is 20 points and
                // the detail text is 10.
                Font Font_Title = FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, 20f, iTextSharp.text.Font.NORMAL, BaseColor.Black);
                Font Font_Detail = FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, fDetail, iTextSharp.text.Font.NORMAL, BaseColor.Black);

                // Title header without a page number, centred and borderless.
                HeaderFooter header = new HeaderFooter(new Phrase(libUI.Const.Print.CALF070_PrintTitle[int.Parse(m_sLanguage)], Font_Title), false);
                header.Alignment = Element.ALIGN_CENTER;
                header.Border = Rectangle.NO_BORDER;
                doc.Header = header;

                // With a before and an after phrase, the footer prints the page number between an
                // empty prefix and the localized suffix.
                HeaderFooter footer = new HeaderFooter(new Phrase("", Font_Detail), new Phrase(libUI.Const.Print.SuffixPageNo[int.Parse(m_sLanguage)], Font_Detail));
                footer.Alignment = Element.ALIGN_CENTER;
                footer.Border = Rectangle.NO_BORDER;
                doc.Footer = footer;
                
                // Header and footer are assigned before Open so that they apply from the first
                // page onward.
                doc.Open();


                #endregion


                // Everything below draws on the writer's direct content: the heading text through
                // ColumnText in prtHeader and the table through WriteSelectedRows.
                PdfContentByte cb = pdfWriter.DirectContent;
                ColumnText colText = new ColumnText(cb);

                // Timestamp in the current culture's default format; prtHeader prints it in the
                // top-right corner of each page.
                string strDate = DateTime.Now.ToString();

                string sPName = MainForm.m_sProjectName;
                string sAxisName = m_sAxisName;

                // #491
                float fwDate = comFuncUI.setDrawHeight(cb, sPName, fDetail, (int)fDetail, 0, 680, 0, 10, "ＭＳ ゴシック");
                float fAxisName = comFuncUI.setDrawHeight(cb, sAxisName, fDetail, (int)fDetail, 0, 680, 0, 10, "ＭＳ ゴシック");

                iStartY = iStartY - (int)fwDate - (int)fAxisName;

                // The column count must match the width array chosen below and the cells added per
                // line: 14 with detail, 10 without detail, and 12 when the tag is not "1".
                if (tsbDispChange.Tag.ToString().Equals("1"))
                {
                    if (chkShowDetail.Checked)
                    {
                        colNum = 14;
                    }
                    else
                    {
                        colNum = 10;
                    }                  
                }
                else
                {
                    colNum = 12;
                }
                PdfPTable tbl = new PdfPTable(colNum);
                // With LockedWidth, the array passed to SetTotalWidth gives absolute column widths
                // in points.
                tbl.LockedWidth = true;
                tbl.DefaultCell.Padding = 4;

                if (tsbDispChange.Tag.ToString().Equals("1"))
                {
                    if (chkShowDetail.Checked)
                    {
                        tbl.SetTotalWidth(StrUnitWithAcceleration);
                        // this_tableWidth starts at the note column width, so the first
                        // measurement of column 13 in the loop uses that width.
                        this_tableWidth = (int)StrUnitWithAcceleration[13];
                    }
                    else
                    {
                        tbl.SetTotalWidth(StrUnitWithOutAcceleration);
                        this_tableWidth = (int)StrUnitWithOutAcceleration[9];
                    }
                }
                else
                {
                    tbl.SetTotalWidth(StrUnit);
                    this_tableWidth = (int)StrUnit[11];
                }

                // A start value above any budget forces the first pass into the page-break branch,
                // which draws the heading and title row before the first line.
                int sumiTblH = 999;
                // True until that first forced break, so the first break only draws the heading;
                // it does not write an empty table or add a page.
                bool bSecondTime = true;
                // Height of the current line; a blank line keeps miniRowHeight.
                float y_coord = miniRowHeight;

                // Running line number. It advances on every pass, while p1 advances only when a
                // row with that number is consumed.
                int m_pageNo = 1;

                int p1 = 0;

                do
                {
                    // int.Equals(object) is true only when column 1 holds an Int32 equal to the
                    // running number.
                    if (m_pageNo.Equals(drs[p1][1]))
                    {
                        // Each block below sets this_tableWidth to one column's width, measures
                        // that column's text wrapped at that width and keeps the larger height.
                        // y_coord therefore ends as the height of the tallest cell in the line.
                        y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][13].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[0];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[0];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[0];
                        }
                        // The line number goes in the first column, measured at 20 points in every
                        // layout.
                        float alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][1].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[1];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[1];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[1];
                        }
                        string strshishakiwajyuuhou = "";
                        // Column 3 holds an action-mode id. The line shows the mode's NAME, or an
                        // empty string when the id is not found, so the height is measured on that
                        // same text.
                        System.Data.DataRow[] hoge = m_dtblActionMode.Select("ID_ACTION_MODE = '" + drs[p1][3].ToString() + "'");
                        if (hoge.Length != 0)
                        {
                            strshishakiwajyuuhou = hoge[0]["NAME"].ToString();
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, strshishakiwajyuuhou, fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[2];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[2];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[2];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][4].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[3];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[3];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[3];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][5].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[4];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[4];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[4];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][6].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[5];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[5];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[5];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][7].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[6];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[6];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[6];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][8].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        // Column 9 exists only in the 12- and 14-column layouts, matching the cell
                        // added later under the same condition.
                        if (tsbDispChange.Tag.ToString().Equals("0") || (tsbDispChange.Tag.ToString().Equals("1") && chkShowDetail.Checked))
                        {
                            if (tsbDispChange.Tag.ToString().Equals("1"))
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[7];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnit[7];
                            }
                            alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][9].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                            if (y_coord < alt_y_coord)
                            {
                                y_coord = alt_y_coord;
                            }
                        }

                        // Column 14's width index differs by layout because the 10-column array
                        // has no entry for column 9.
                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[8];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[7];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[8];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][14].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[9];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[8];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[9];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][15].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }

                        // The 12-column layout adds one column here (10); the 14-column layout
                        // adds three (10, 11 and 12); the 10-column layout adds none.
                        if (tsbDispChange.Tag.ToString().Equals("0"))
                        {
                            this_tableWidth = (int)StrUnit[10];
                            alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][10].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                            if (y_coord < alt_y_coord)
                            {
                                y_coord = alt_y_coord;
                            }
                        }
                        else if (chkShowDetail.Checked)
                        {
                            this_tableWidth = (int)StrUnitWithAcceleration[10];
                            alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][10].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                            if (y_coord < alt_y_coord)
                            {
                                y_coord = alt_y_coord;
                            }

                            this_tableWidth = (int)StrUnitWithAcceleration[11];
                            alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][11].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                            if (y_coord < alt_y_coord)
                            {
                                y_coord = alt_y_coord;
                            }

                            this_tableWidth = (int)StrUnitWithAcceleration[12];
                            alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][12].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                            if (y_coord < alt_y_coord)
                            {
                                y_coord = alt_y_coord;
                            }
                        }

                        // The note column is measured last at its full width. This also leaves
                        // this_tableWidth at the note width for the next line's first measurement.
                        if (tsbDispChange.Tag.ToString().Equals("1"))
                        {
                            if (chkShowDetail.Checked)
                            {
                                this_tableWidth = (int)StrUnitWithAcceleration[13];
                            }
                            else
                            {
                                this_tableWidth = (int)StrUnitWithOutAcceleration[9];
                            }
                        }
                        else
                        {
                            this_tableWidth = (int)StrUnit[11];
                        }
                        alt_y_coord = comFuncUI.setDrawHeightForCellPrint(cb, drs[p1][13].ToString(), fDetail, (int)fDetail, 0, this_tableWidth, 0, 10, "ＭＳ ゴシック");
                        if (y_coord < alt_y_coord)
                        {
                            y_coord = alt_y_coord;
                        }
                    }
                    else
                    {
                        // No row has this number, so the blank line counts at the minimum row
                        // height.
                        y_coord = miniRowHeight;
                    }
                    // Each line adds its tallest cell plus 5 points of padding; a line whose
                    // tallest cell is 22 adds 27.
                    sumiTblH = sumiTblH + ((int)y_coord + 5);

                    // This line would overflow the budget, so the current page is finished before
                    // the line is added.
                    if (iStartY < sumiTblH)
                    {
                        if (bSecondTime)
                        {
                            bSecondTime = false;
                        }
                        else
                        {
                            // Draws every row gathered so far with the table's top-left corner at
                            // (36, iTbl_YPos). It then starts a new page and empties the table, so
                            // the next page holds only its own rows.
                            tbl.WriteSelectedRows(0, -1, 36, iTbl_YPos, cb);
                            doc.NewPage();
                            tbl.Rows.Clear();
                        }
                        // Draws the date, project and axis lines, adds the title row to the
                        // emptied table and moves iTbl_YPos to just below the axis line.
                        prtHeader(cb, Font_Detail, strDate, sPName, sAxisName, tbl, ref iTbl_YPos);
                        // The budget restarts with only this line's height; the title row is not
                        // counted.
                        sumiTblH = (int)y_coord + 5;
                    }
                    // #491
                    if (m_pageNo.Equals(drs[p1][1]))
                    {
                        // Cells are added in the same order and under the same layout conditions
                        // as the heights above and the titles in prtHeader. A missing or extra
                        // cell would shift every later cell into the wrong column.
                        PdfPCell cell = new PdfPCell(new Paragraph(drs[p1][1].ToString(), Font_Detail));
                        cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell);

                        // #563
                        string strshishakiwajyuuhou = "";
                        System.Data.DataRow[] hoge = m_dtblActionMode.Select("ID_ACTION_MODE = '" + drs[p1][3].ToString() + "'");
                        if (hoge.Length != 0)
                        {
                            strshishakiwajyuuhou = hoge[0]["NAME"].ToString();
                        }
                        PdfPCell monmonCell = new PdfPCell(new Paragraph(strshishakiwajyuuhou, Font_Detail));
                        monmonCell.HorizontalAlignment = Element.ALIGN_LEFT;
                        tbl.AddCell(monmonCell);

                        // Weight uses the number of decimals returned by GetDecimalDigit for
                        // txtWeight; with 3, 12.5 prints as 12.500. double.Parse uses the current
                        // culture and throws on text that is not a number.
                        PdfPCell cell2 = new PdfPCell(new Paragraph(string.Format("{0:F" + GetDecimalDigit("txtWeight").ToString() + "}", double.Parse(drs[p1][4].ToString())), Font_Detail));
                        cell2.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell2);

                        // Columns 5 through 9 print with two decimals, e.g. 100 as 100.00.
                        PdfPCell cell3 = new PdfPCell(new Paragraph(string.Format("{0:F2}", double.Parse(drs[p1][5].ToString())), Font_Detail));
                        cell3.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell3);

                        PdfPCell cell4 = new PdfPCell(new Paragraph(string.Format("{0:F2}", double.Parse(drs[p1][6].ToString())), Font_Detail));
                        cell4.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell4);

                        PdfPCell cell5 = new PdfPCell(new Paragraph(string.Format("{0:F2}", double.Parse(drs[p1][7].ToString())), Font_Detail));
                        cell5.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell5);

                        PdfPCell cell6 = new PdfPCell(new Paragraph(string.Format("{0:F2}", double.Parse(drs[p1][8].ToString())), Font_Detail));
                        cell6.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell6);

                        if (tsbDispChange.Tag.ToString().Equals("0") || (tsbDispChange.Tag.ToString().Equals("1") && chkShowDetail.Checked))
                        {
                            PdfPCell cell8 = new PdfPCell(new Paragraph(string.Format("{0:F2}", double.Parse(drs[p1][9].ToString())), Font_Detail));
                            cell8.HorizontalAlignment = Element.ALIGN_RIGHT;
                            tbl.AddCell(cell8);
                        }

                        PdfPCell cell9 = new PdfPCell(new Paragraph(drs[p1][14].ToString(), Font_Detail));
                        cell9.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell9);

                        // Column 15 prints with three decimals, e.g. 0.5 as 0.500.
                        PdfPCell cell10 = new PdfPCell(new Paragraph(string.Format("{0:F3}", double.Parse(drs[p1][15].ToString())), Font_Detail));
                        cell10.HorizontalAlignment = Element.ALIGN_RIGHT;
                        tbl.AddCell(cell10);

                        if (tsbDispChange.Tag.ToString().Equals("0"))
                        {
                            // #563

                            string strajyuuhou = "";
                            // Column 10 holds an acceleration-mode id. The cell shows its NAME, or
                            // stays empty when the id is not found.
                            System.Data.DataRow[] hoge1 = m_dtblAccelarationMode.Select("ID_ACCELERATION_MODE = '" + drs[p1][10].ToString() + "'");
                            if (hoge1.Length != 0)
                            {
                                strajyuuhou = hoge1[0]["NAME"].ToString();
                            }
                            PdfPCell ajuuhouCell = new PdfPCell(new Paragraph(strajyuuhou, Font_Detail));
                            ajuuhouCell.HorizontalAlignment = Element.ALIGN_LEFT;
                            tbl.AddCell(ajuuhouCell);
                        }
                        else if (chkShowDetail.Checked)
                        {
                            #region #563

                            string strajyuuhou = "";
                            System.Data.DataRow[] hoge2 = m_dtblAccelarationMode.Select("ID_ACCELERATION_MODE = '" + drs[p1][10].ToString() + "'");
                            if (hoge2.Length != 0)
                            {
                                strajyuuhou = hoge2[0]["NAME"].ToString();
                            }
                            PdfPCell ajuuhouCell = new PdfPCell(new Paragraph(strajyuuhou, Font_Detail));
                            ajuuhouCell.HorizontalAlignment = Element.ALIGN_LEFT;
                            tbl.AddCell(ajuuhouCell);

                            #endregion

                            PdfPCell cell11 = new PdfPCell(new Paragraph(drs[p1][11].ToString(), Font_Detail));
                            cell11.HorizontalAlignment = Element.ALIGN_RIGHT;
                            tbl.AddCell(cell11);

                            PdfPCell cell12 = new PdfPCell(new Paragraph(drs[p1][12].ToString(), Font_Detail));
                            cell12.HorizontalAlignment = Element.ALIGN_RIGHT;
                            tbl.AddCell(cell12);
                        }

                        // The note text goes into a chunk that uses a SplitCharacter rule, so line
                        // breaks in the note column follow that rule.
                        Chunk ck = new Chunk(drs[p1][13].ToString(), Font_Detail);
                        ck.SetSplitCharacter(new SplitCharacter());
                        PdfPCell cell13 = new PdfPCell(new Paragraph(ck));
                        cell13.HorizontalAlignment = Element.ALIGN_LEFT;
                        tbl.AddCell(cell13);

                        // Only a filled line consumes a row.
                        p1++;
                    }
                    else
                    {
                        // A number with no row becomes a line that shows only the number, so the
                        // printed numbering has no gaps.
                        setBrankLine(m_pageNo, tbl, Font_Detail);
                    }
                    m_pageNo++;
                } while (p1 < drs.Length);

                // Writes the rows of the last page, which the page-break branch has not drawn.
                tbl.WriteSelectedRows(0, -1, 36, iTbl_YPos, cb);

                // Closing completes the file before it is opened in the default PDF viewer.
                doc.Close();
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (DocumentException de)
            {
                // Library and file errors are shown in a message box; the finally block closes the
                // document in every case.
                MessageBox.Show(de.Message, "DocumentException");
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message, "IOException");
            }
            finally
            {
                doc.Close();
            }            
        }

        /// <summary>
        /// Draws the heading above the table on each page and adds the column title row to tbl.
        /// Text goes in fixed bands: the date is right-aligned between y 495 and 505, and the
        /// project label and name run down from y 495 by the name's wrapped height. The axis label
        /// and name sit below that. iDetailStPos is set 5 points under the axis band; with one-line
        /// names of height 10, the bands are 485–495 and 475–485, which gives 470.
        /// </summary>
        private void prtHeader(PdfContentByte pdfContentByte, Font font_Detail, string sDate, string sPName, string sAxisName, PdfPTable tbl, ref int iDetailStPos)
        {
            ColumnText column = new ColumnText(pdfContentByte);
            float fDetail = 10;
            float fAxisName = 0;
            int iInit_y = 0;

            int iRight_Pos = 505;

            int iLef_Pos = 495;

            int genreHeightBuff = 10;

            // Date band, right-aligned across x 36 to 810.
            column.SetSimpleColumn(new Phrase(sDate, font_Detail), 36, iRight_Pos - genreHeightBuff, 810, iRight_Pos, 10, Element.ALIGN_RIGHT);
            column.Go();

            // The project name's wrapped height at 680 points sets the height of both its label
            // band and its name band.
            fAxisName = comFuncUI.setDrawHeight(pdfContentByte, sPName, fDetail, (int)fDetail, 0, 680, 0, 10, "ＭＳ ゴシック");
            column.SetSimpleColumn(new Phrase(libUI.Const.Print.ProjectName[int.Parse(m_sLanguage)], font_Detail), 36, iLef_Pos - fAxisName, 130, iLef_Pos, 10, Element.ALIGN_LEFT);
            column.Go();

            column.SetSimpleColumn(new Phrase(sPName, font_Detail), 130, iLef_Pos - fAxisName, 810, iLef_Pos, 10, Element.ALIGN_LEFT);
            column.Go();

            iInit_y = iLef_Pos - (int)fAxisName;

            // The axis name is measured at 660 points, and its band runs from x 150 to 810.
            fAxisName = comFuncUI.setDrawHeight(pdfContentByte, sAxisName, fDetail, (int)fDetail, 0, 660, 0, 10, "ＭＳ ゴシック");

            column.SetSimpleColumn(new Phrase(libUI.Const.Print.ActuatorName[int.Parse(m_sLanguage)], font_Detail), 36, iInit_y - fAxisName, 150, iInit_y, 10, Element.ALIGN_LEFT);
            column.Go();

            column.SetSimpleColumn(new Phrase(sAxisName, font_Detail), 150, iInit_y - fAxisName, 810, iInit_y, 10, Element.ALIGN_LEFT);
            column.Go();

            iDetailStPos = iInit_y - (int)fAxisName - 5;


            // Each title cell shows a localized title with its unit on a second line, chosen by
            // m_sLanguage and m_iUnit. The count and order must match the data cells in
            // btnPrint_Click and setBrankLine.
            PdfPCell cell1 = new PdfPCell(new Phrase("No.", font_Detail));
            tbl.AddCell(cell1);

            // Title 0 shows a dash where the other titles show a unit.
            PdfPCell cell2 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][0] + "\r\n" + "-", font_Detail));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell2);

            PdfPCell cell3 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][1] + "\r\n" + PositionTableData.StrUnit[m_iUnit][1], font_Detail));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell3);

            string strshishakiwajyuuhou = PositionTableData.StrUnit[m_iUnit][2];
            // When m_iShapeAct is 7, title 2 uses the unit [deg] in place of the unit from the
            // table.
            if (m_iShapeAct.Equals(7))                
            {
                strshishakiwajyuuhou = "[deg]";
            }
            PdfPCell monmonCell = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][2] + "\r\n" + strshishakiwajyuuhou, font_Detail));
            monmonCell.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(monmonCell);

            PdfPCell cell5 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][3] + "\r\n" + PositionTableData.StrUnit[m_iUnit][3], font_Detail));
            cell5.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell5);

            PdfPCell cell6 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][4] + "\r\n" + PositionTableData.StrUnit[m_iUnit][4], font_Detail));
            cell6.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell6);

            PdfPCell cell7 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][5] + "\r\n" + PositionTableData.StrUnit[m_iUnit][5], font_Detail));
            cell7.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell7);

            // Same layout condition as the data rows: title 6 appears only in the 12- and
            // 14-column layouts.
            if (tsbDispChange.Tag.ToString().Equals("0") || (tsbDispChange.Tag.ToString().Equals("1") && chkShowDetail.Checked))
            {
                PdfPCell cell9 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][6] + "\r\n" + PositionTableData.StrUnit[m_iUnit][6], font_Detail));
                cell9.HorizontalAlignment = Element.ALIGN_CENTER;
                tbl.AddCell(cell9);
            }

            PdfPCell cell10 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][7] + "\r\n" + PositionTableData.StrUnit[m_iUnit][7], font_Detail));
            cell10.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell10);

            PdfPCell cell11 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][8] + "\r\n" + PositionTableData.StrUnit[m_iUnit][8], font_Detail));
            cell11.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell11);

            // Title 9 appears in the 12-column layout; titles 9 to 11 appear in the 14-column
            // layout.
            if (tsbDispChange.Tag.ToString().Equals("0"))
            {
                PdfPCell cell12 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][9] + "\r\n" + PositionTableData.StrUnit[m_iUnit][9], font_Detail));
                cell12.HorizontalAlignment = Element.ALIGN_CENTER;
                tbl.AddCell(cell12);
            }
            else if (chkShowDetail.Checked)
            {
                PdfPCell cell12 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][9] + "\r\n" + PositionTableData.StrUnit[m_iUnit][9], font_Detail));
                cell12.HorizontalAlignment = Element.ALIGN_CENTER;
                tbl.AddCell(cell12);
                PdfPCell cell13 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][10] + "\r\n" + PositionTableData.StrUnit[m_iUnit][10], font_Detail));
                cell13.HorizontalAlignment = Element.ALIGN_CENTER;
                tbl.AddCell(cell13);

                PdfPCell cell14 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][11] + "\r\n" + PositionTableData.StrUnit[m_iUnit][11], font_Detail));
                cell14.HorizontalAlignment = Element.ALIGN_CENTER;
                tbl.AddCell(cell14);

            }

            // Title 12 heads the note column, the last cell of the row.
            PdfPCell cell15 = new PdfPCell(new Phrase(PositionTableData.StrTitle[int.Parse(m_sLanguage)][12] + "\r\n" + PositionTableData.StrUnit[m_iUnit][12], font_Detail));
            cell15.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cell15);

        }

        /// <summary>
        /// Adds a line that holds only the number iNo, plus an empty cell for every other column of
        /// the current layout: 9, 11 or 13 empty cells, so the table row is complete and later
        /// cells stay aligned.
        /// </summary>
        private void setBrankLine(int iNo, PdfPTable tbl, Font font_Detail)
        {
            PdfPCell cell1 = new PdfPCell(new Paragraph(iNo.ToString(), font_Detail));
            cell1.HorizontalAlignment = Element.ALIGN_RIGHT;
            tbl.AddCell(cell1);

            // Six fixed empty cells, one for the action-mode column and one each for columns 4 to
            // 8.
            tbl.AddCell("");
            tbl.AddCell("");
            tbl.AddCell("");
            tbl.AddCell("");
            tbl.AddCell("");
            tbl.AddCell("");

            // Column 9's cell, under the same condition as in the data rows.
            if (tsbDispChange.Tag.ToString().Equals("0") || (tsbDispChange.Tag.ToString().Equals("1") && chkShowDetail.Checked))
            {
                tbl.AddCell("");
            }

            // Cells for columns 14 and 15.
            tbl.AddCell("");
            tbl.AddCell("");

            // The acceleration-mode cell alone, or together with the cells for columns 11 and 12.
            if (tsbDispChange.Tag.ToString().Equals("0"))
            {
                tbl.AddCell("");
            } 
            else if (chkShowDetail.Checked)
            {
                tbl.AddCell("");
                tbl.AddCell("");
                tbl.AddCell("");
            }

            // Note column.
            tbl.AddCell("");

        }

        /// <summary>
        /// After validation, inserts a row into the grid and saves at once through btnSave_Click.
        /// It then clears the copy area, resizes the grid and the form, redraws the grid and
        /// updates the toolbar buttons. A failed validation or insert ends the handler before
        /// anything is saved.
        /// </summary>
        private void tsbInsert_Click(object sender, System.EventArgs e)
        {
            if (!ValidatingInput())
            {
                return;
            }

            if (!GridInsertOrDupplicate(false))
            {
                return;
            }

            // Calls the save handler directly, with a null sender and null arguments.
            btnSave_Click(null, null);

            ClearCopyArea(true);

            SetSizeGridAndForm(false);
            dgvPosition01.Refresh();

            SetToolBarButtonEnabled();
        }

        /// <summary>
        /// Duplicates the current selection, then saves and updates the toolbar.
        /// </summary>
        private void tsbDuplicate_Click(object sender, System.EventArgs e)
        {
            if (!ValidatingInput())
            {
                return;
            }

            // With tag "0", SetScren2tmpTable first stores the screen contents for index
            // m_iSelectCurrTabNo + 1, then duplicatePosPage duplicates the page at the selected
            // tab index.
            if (tsbDispChange.Tag.ToString().Equals("0"))
            {
                SetScren2tmpTable(m_iSelectCurrTabNo + 1);
                duplicatePosPage(tabPosition.SelectedIndex);
            }
            else
            {
                // Otherwise the grid path calls GridInsertOrDupplicate with true, and a failure
                // returns before anything is saved.
                if (!GridInsertOrDupplicate(true))
                {
                    return;
                }

                ClearCopyArea(true);

                SetSizeGridAndForm(false);
                dgvPosition01.Refresh();

            }

            // Both paths save after the change, then update the toolbar state.
            btnSave_Click(null, null);

            SetToolBarButtonEnabled();
        }
        #endregion
        #endregion
    }
}
