/*
 * Toolbar and checkbox handlers for the cycle-time form. Save writes the current result rows to a
 * Shift_JIS CSV file. Print builds a one-page A4 PDF: it shrinks the form and the three charts to
 * fixed print sizes, renders them to bitmaps, draws the summary group boxes and cursor lines onto
 * one page-sized canvas, restores the form, and then opens the PDF. Zoom in/out rescales the X or
 * Y axis of all three charts, the display-state button resets views, cursors, zoom factors and the
 * section load factor, and the checkbox redraws. Every toolbar handler returns immediately while
 * MainForm.m_bAnotherFormChkErr is true; the checkbox handler does not check it.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.common;
using calculatorUI.form;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Imaging;
using Rectangle = System.Drawing.Rectangle;
using Font = iTextSharp.text.Font;
using Color = System.Drawing.Color;

#endregion

namespace calculatorUI.form {
    /// <summary>
    /// サイクルタイム画面
    /// CSV解析及びチャートの表示を実施
    /// </summary>
    public partial class CALF090_CycleTime : MdiTopForm {
        #region 保存 ボタンクリック

        /// <summary>
        /// 「保存」ボタンを実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSave_Click(object sender, EventArgs e) {
            // Another form has reported a check error, so the toolbar action is ignored.
            if (MainForm.m_bAnotherFormChkErr == true) {
                return;
            }

            SaveFileDialog sfdOpenFileDialog = new SaveFileDialog();

            // The default name is "CycleTime_" plus the current time as yyyyMMddHHmmss, so two
            // saves in different seconds get different names.
            sfdOpenFileDialog.FileName = "CycleTime_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            sfdOpenFileDialog.FileName = sfdOpenFileDialog.FileName + ".iaicalct";

            //初期フォルダを設定
            if (MainForm.m_sLastAccessFolderPath == "") {
                // When no folder has been used yet, the dialog starts in the user's Documents
                // folder.
                sfdOpenFileDialog.InitialDirectory = System.Environment.GetFolderPath(
                                                                    System.Environment.SpecialFolder.Personal);
            } else {
                sfdOpenFileDialog.InitialDirectory = MainForm.m_sLastAccessFolderPath;
            }

            // Filter and title texts come from per-language arrays indexed by m_sLanguage, which
            // must parse as an integer index.
            sfdOpenFileDialog.Filter = libUI.Message.I090_003[int.Parse(m_sLanguage)];
            sfdOpenFileDialog.FilterIndex = 1;
            sfdOpenFileDialog.Title = libUI.Message.I090_002[int.Parse(m_sLanguage)];
            sfdOpenFileDialog.RestoreDirectory = true;
            // The overwrite prompt is off because an existing file is refused outright below, so
            // saving never replaces a file.
            sfdOpenFileDialog.OverwritePrompt = false;
            sfdOpenFileDialog.CheckPathExists = true;

            if (sfdOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // Picking an existing file only shows an error and ends the save, and the user has
                // to start again.
                if (File.Exists(sfdOpenFileDialog.FileName)) {
                    MessageBox.Show(this,
                                    libUI.Message.E000_003[int.Parse(m_sLanguage)],
                                    libUI.Message.E[int.Parse(m_sLanguage)],
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                } else {
                    // The file is written in Shift_JIS rather than the StreamWriter default of
                    // UTF-8.
                    Encoding enc = Encoding.GetEncoding("Shift_JIS");
                    StreamWriter iStreamWriter;
                    iStreamWriter = new StreamWriter(sfdOpenFileDialog.FileName, false, enc);
                    // Clone copies only the columns of the result table, so the export has the
                    // same schema but holds only the rows imported from m_drmResult_CycleTime.
                    DataTable dtbl = m_dtblResult_CycleTime.Clone();
                    foreach ( DataRow row in m_drmResult_CycleTime ) {
                        // ImportRow copies each row, including its values and row state, into the
                        // new table.
                        dtbl.ImportRow(row);
                    }
                    //CSV変換
                    comFuncUI.saveDataFile_tbl2csv(dtbl, ref iStreamWriter, 999);
                    //使用したアプリケーションの解放
                    iStreamWriter.Close();
                }
            }
        }
        #endregion


        #region 印刷 ボタンクリック

        /// <summary>
        /// 「印刷」ボタンを実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPrint_Click(object sender, EventArgs e) {
            // Ignored while another form reports a check error.
            if (MainForm.m_bAnotherFormChkErr == true) {
                return;
            }

            //保存先のフォルダのパスを取得
            string spath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string sPDFName = "CycleTime";

            //PDFの出力処理//
            try {
                // Fonts are registered from the folder found by replacing "system32" with "fonts"
                // in the system directory path, so the MS Gothic lookups below can resolve.
                FontFactory.RegisterDirectory(Environment.SystemDirectory.Replace("system32", "fonts"));
                Document doc = new Document(PageSize.A4);
                // writer stays null until a file can be created; the loop below assigns it.
                PdfWriter writer = null;
                string sFileName = "";

                // blCheck ends the loop once a FileStream opens; iCnt counts failed attempts and
                // picks the numbered suffix.
                bool blCheck = false;
                int iCnt = 0;
                //保存する際に同名のファイルがあったときの処理
                while (!blCheck) {
                    try {
                        // The first try is CycleTime.pdf in the roaming application-data folder;
                        // if it cannot be opened, for example because a viewer still holds it, the
                        // IOException raises iCnt and the next pass tries CycleTime(1).pdf, then
                        // CycleTime(2).pdf and so on.
                        if (iCnt == 0) {
                            sFileName = spath + "\\" + sPDFName + ".pdf";
                            writer = PdfWriter.GetInstance(doc, new FileStream(sFileName, FileMode.Create));
                            blCheck = true;
                        } else {
                            sFileName = spath + "\\" + sPDFName + "(" + iCnt + ").pdf";
                            writer = PdfWriter.GetInstance(doc, new FileStream(sFileName, FileMode.Create));
                            // sPDFName takes the suffix only after the stream opens, so a success
                            // at iCnt 1 leaves "CycleTime(1)".
                            sPDFName = sPDFName + "(" + iCnt + ")";
                            blCheck = true;
                        }
                    } catch (IOException) {
                        iCnt++;
                    }
                }

                //ページ番号の設定//
                Font font = FontFactory.GetFont("ＭＳ ゴシック", BaseFont.IDENTITY_H, false, 13, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
                // With this two-phrase HeaderFooter, iTextSharp prints the page number between the
                // empty prefix and the per-language suffix.
                HeaderFooter footer = new HeaderFooter(new Phrase("", font), new Phrase(Const.Print.SuffixPageNo[int.Parse(m_sLanguage)], font));
                footer.SetAlignment("Center");
                footer.Border = 0;
                doc.Footer = footer;

                //ドキュメントを開く
                doc.Open();

                //PDFライターのコンテンツにGraphics(グラフィック)を取得
                PdfContentByte cb = writer.DirectContent;

                //PDFにテキストを追加するためのクラス
                ColumnText ct = new ColumnText(cb);

                //PDF用のフォント
                System.Drawing.Font printFont = new System.Drawing.Font("ＭＳ ゴシック", 9);
                System.Drawing.Font titleFont = new System.Drawing.Font("ＭＳ ゴシック", 28, System.Drawing.FontStyle.Bold);

                //PDF用Graphics
                Graphics PDF_g = Graphics.FromImage(new Bitmap(595, 842));

                //サイズ計算に使うのでタイトル文字列を取得
                string sTitle = Const.Print.CALF090_PrintTitle[int.Parse(m_sLanguage)];
                // Each measured width or height is floored and turned into an int through its
                // string form; a width of 123.7 becomes 123.
                int iTitleWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sTitle, titleFont).Width).ToString());
                int iTitleHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sTitle, titleFont).Height).ToString());

                //サイズ計算に使うので現在時刻文字列を取得
                string sNowTime = System.DateTime.Now.ToString();
                // The time string is measured in the 9-point font, but it is written later with
                // the 13-point iTextSharp font.
                int iNowTimeWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sNowTime, printFont).Width).ToString());
                int iNowTimeHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sNowTime, printFont).Height).ToString());

                //サイズ計算に使うのでプロジェクト文字列を取得
                string sProjectName = MainForm.m_sProjectName;
                int iPrjNameWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sProjectName, printFont).Width).ToString());
                int iPrjNameHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sProjectName, printFont).Height).ToString());

                //サイズ計算に使うのでパターン文字列を取得
                string sPatternName = m_sPatternName;
                // Despite its name, iPatName holds the measured width of the pattern name.
                int iPatName = int.Parse(Math.Floor(PDF_g.MeasureString(sPatternName, printFont).Width).ToString());
                int iPatHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sPatternName, printFont).Height).ToString());

                //サイズ計算に使うのでアクチュエータ名文字列を取得
                string sActuatorName = m_sAxisName;
                int iActuatorWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sActuatorName, printFont).Width).ToString());
                int iActuatorHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sActuatorName, printFont).Height).ToString());

                //サイズ計算に使うのでグループ名文字列を取得
                string sGrouAlp = grpAll.Text;
                // The captions and values of both group boxes are measured here so the printed
                // boxes can be sized to fit their texts.
                int iGrouAlpWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sGrouAlp, printFont).Width).ToString());
                int iGrouAlpHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sGrouAlp, printFont).Height).ToString());

                //サイズ計算に使うのでタイトルのサイズ文字列を取得
                string sTitleAllCycleTime = lblAllCycleTime.Text;
                int iTitleAllCycleTimeWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sTitleAllCycleTime, printFont).Width).ToString());
                int iTitleAllCycleTimeHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sTitleAllCycleTime, printFont).Height).ToString());


                //サイズ計算に使うので値のサイズ文字列を取得
                string sCycleTimeTotal = lblCycleTimeTotal.Text;
                int iCycleTimeTotalWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sCycleTimeTotal, printFont).Width).ToString());
                int iCycleTimeTotalHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sCycleTimeTotal, printFont).Height).ToString());

                //サイズ計算に使うので単位のサイズ文字列を取得
                string sAllCycleTimeCredit = lblAllCycleTimeCredit.Text;
                int iAllCycleTimeCreditWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sAllCycleTimeCredit, printFont).Width).ToString());

                //サイズ計算に使うので負荷率のサイズ文字列を取得
                string sAllLoadFactor = lblAllLoadFactor.Text;
                int iAllLoadFactorWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sAllLoadFactor, printFont).Width).ToString());
                int iAllLoadFactorHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sAllLoadFactor, printFont).Height).ToString());

                //サイズ計算に使うので値のサイズ文字列を取得
                string sLoadFactorTotal = lblLoadFactorTotal.Text;
                int iLoadFactorTotalWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sLoadFactorTotal, printFont).Width).ToString());
                int iLoadFactorTotalHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sLoadFactorTotal, printFont).Height).ToString());

                //サイズ計算に使うので単位のサイズ文字列を取得
                string sAllLoadFactorCredit = lblAllLoadFactorCredit.Text;
                int iAllLoadFactorCreditWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sAllLoadFactorCredit, printFont).Width).ToString());

                //サイズ計算に使うのでグループ名文字列を取得
                string sGrouSep = grpSection.Text;
                int iGroupSepWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sGrouSep, printFont).Width).ToString());
                int iGroupSepHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sGrouSep, printFont).Height).ToString());

                //サイズ計算に使うのでタイトルのサイズ文字列を取得
                string sTitleSectionCycleTime = lblSectionCycleTime.Text;
                int iTitleSectionCycleTimeWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sTitleSectionCycleTime, printFont).Width).ToString());
                int iTitleSectionCycleTimeHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sTitleSectionCycleTime, printFont).Height).ToString());


                //サイズ計算に使うので値のサイズ文字列を取得
                string sCycleTime = lblCycleTime.Text;
                int iCycleTimeWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sCycleTime, printFont).Width).ToString());
                int iCycleTimeHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sCycleTime, printFont).Height).ToString());

                //サイズ計算に使うので単位のサイズ文字列を取得
                string sSectionCycleTimeCredit = lblSectionCycleTimeCredit.Text;
                int iSectionCycleTimeCreditWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sSectionCycleTimeCredit, printFont).Width).ToString());
                int iSectionCycleTimeCreditHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sSectionCycleTimeCredit, printFont).Height).ToString());


                //サイズ計算に使うので負荷率のサイズ文字列を取得
                string sSectionLoadFactor = lblSectionLoadFactor.Text;
                int iSectionLoadFactorWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sSectionLoadFactor, printFont).Width).ToString());
                int iSectionLoadFactorHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sSectionLoadFactor, printFont).Height).ToString());

                //サイズ計算に使うので値のサイズ文字列を取得
                string sLoadFactor = lblLoadFactor.Text;
                int iLoadFactorWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sLoadFactor, printFont).Width).ToString());

                //サイズ計算に使うので単位のサイズ文字列を取得
                string sSectionLoadFactorCredit = lblSectionLoadFactorCredit.Text;
                int iSectionLoadFactorCreditWidth = int.Parse(Math.Floor(PDF_g.MeasureString(sSectionLoadFactorCredit, printFont).Width).ToString());
                int iSectionLoadFactorCreditHeight = int.Parse(Math.Floor(PDF_g.MeasureString(sSectionLoadFactorCredit, printFont).Height).ToString());

                //元のプログラムのサイズ比率を記録
                FormWindowState iNowState = WindowState;
                // The form is switched to Normal first so that the fixed print size set below
                // takes effect.
                WindowState = System.Windows.Forms.FormWindowState.Normal;
                Size clsNowFormSize = Size;                     //フォームのサイズ
                Size clsNowSpdChartSize = chrSpeed.Size;        //速度のサイズ
                Size clsNowPosChartSize = chrPosition.Size;     //位置のサイズ
                Size clsNowPENDChartSize = chrPEND.Size;        //パスエンドのサイズ

                // The splitter position is kept separately because it is reset to
                // m_iDefSplitDistance for rendering.
                int iNowSplitDistance = scDetail.SplitterDistance;  //スプリッターの長さ

                //余白、チャートサイズの設定
                int iMargin = 36;

                // Each print chart is 579 - 2 × 36 = 507 wide; speed and position are 166 high and
                // the PEND chart is 110.
                Size clsPrintFormSize = new Size(1190, 579);        //印刷用フォームサイズ
                Size clsPrintSpdChartSize = new Size(579 - (iMargin * 2), 166);     //印刷用速度サイズ
                Size clsPrintPosChartSize = new Size(579 - (iMargin * 2), 166);     //印刷用位置サイズ
                Size clsPrintPENDChartSize = new Size(579 - (iMargin * 2), 110);    //印刷用パスエンドサイズ

                //チャートのサイズを印刷用に設定
                Size = clsPrintFormSize;
                // The splitter goes back to its default distance before the charts are resized, so
                // the print layout does not depend on where the user dragged it.
                scDetail.SplitterDistance = m_iDefSplitDistance;
                chrSpeed.Size = clsPrintSpdChartSize;
                chrPosition.Size = clsPrintPosChartSize;
                chrPEND.Size = clsPrintPENDChartSize;

                //チャートに印刷用のサイズを適用
                MemoryStream stream = new MemoryStream();
                // SaveImage renders the chart at its current print size into an in-memory BMP, and
                // the Bitmap is built from that stream.
                chrSpeed.SaveImage(stream, ImageFormat.Bmp);
                Bitmap SpdChartImage = new Bitmap(stream);

                MemoryStream stream2 = new MemoryStream();
                chrPosition.SaveImage(stream2, ImageFormat.Bmp);
                Bitmap PosChartImage = new Bitmap(stream2);

                MemoryStream stream3 = new MemoryStream();
                chrPEND.SaveImage(stream3, ImageFormat.Bmp);
                Bitmap PENChartImage = new Bitmap(stream3);


                //印刷用PictureBoxの生成
                Bitmap imgAll = new Bitmap(595, 842);

                //印刷サイズのPictureBoxを設定
                Graphics g = Graphics.FromImage(imgAll);

                //PDFファイル描写用　ブラシ
                Brush sFontColor = Brushes.Black;
                // The group-box colours are copied into new brushes and a pen so the printed boxes
                // look like the on-screen group boxes.
                Brush grpAllColor = new SolidBrush(Color.FromArgb(grpAll.ForeColor.A, grpAll.ForeColor.R, grpAll.ForeColor.G, grpAll.ForeColor.B));
                Pen grpAllPen = new Pen(grpAllColor);
                Brush grpAllBrush = new SolidBrush(Color.FromArgb(grpAll.BackColor.A, grpAll.BackColor.R, grpAll.BackColor.G, grpAll.BackColor.B));
                // The value boxes are filled with the back colour of lblCycleTimeTotal.
                Brush tssLabel3Brush = new SolidBrush(Color.FromArgb(lblCycleTimeTotal.BackColor.A, lblCycleTimeTotal.BackColor.R, lblCycleTimeTotal.BackColor.G, lblCycleTimeTotal.BackColor.B));

                // A 28-point MS Gothic font with Identity-H encoding is used for the PDF title so
                // Japanese text renders.
                Font Nfont = FontFactory.GetFont("ＭＳ ゴシック", BaseFont.IDENTITY_H, false, 28, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
                //タイトルを追加
                ct.SetSimpleColumn(new Phrase(Const.Print.CALF090_PrintTitle[int.Parse(m_sLanguage)], Nfont), 0, 800, imgAll.Width, imgAll.Height - iMargin - 100, 28, Element.ALIGN_CENTER);
                ct.Go();

                //現在時刻の表示設定//
                ct.SetSimpleColumn(new Phrase(sNowTime, font), imgAll.Width - iNowTimeWidth - iMargin, 755, imgAll.Width, imgAll.Height - iMargin - 100, 13, Element.ALIGN_CENTER);
                ct.Go();

                // The header lines start at y 740 in PDF coordinates and each one moves the next
                // line down by its own height.
                int iTitleOffset = 740;
                int iTitleCnt = 0;

                //プロジェクト/実験/アクチュエータの名前を配列へ格納
                string[] sTitles = new string[] { Const.Print.ProjectName[int.Parse(m_sLanguage)] + sProjectName,
                                              Const.Print.PatternName[int.Parse(m_sLanguage)] + sPatternName,
                                              Const.Print.ActuatorName[int.Parse(m_sLanguage)] + sActuatorName };

                // iTitleCnt becomes the running y position of the next header line.
                iTitleCnt = iTitleOffset;
                //指定したフォント情報から文字出力時の高さを算出
                float iTextHeight;
                for ( int i = 0; i < sTitles.Length; i++ ) {
                    // setDrawHeight works out the rendered height of each header line in 13-point
                    // MS Gothic across the page width, so a line that wraps takes more room.
                    iTextHeight = comFuncUI.setDrawHeight(cb, sTitles[i], 13, 13, 0, imgAll.Width, 0, 13, "ＭＳ ゴシック");
                    ct.SetSimpleColumn(new Phrase(sTitles[i], font), iMargin, iTitleCnt, imgAll.Width, (iTitleCnt - iTextHeight), 13, Element.ALIGN_LEFT);
                    ct.Go();

                    // The height is rounded up before it is subtracted; three lines of 13.2 each
                    // move iTitleCnt from 740 to 698.
                    iTitleCnt -= Convert.ToInt32(Math.Ceiling(iTextHeight));
                }
                //y位置から下側に余白を持って配置
                int iGraphAreaHeight = 842 - iMargin - (iTitleCnt - 5);

                //マージンをリセット
                iMargin = 0;
                //パターン＋アクチュエータ描画用のためのサイズ計算
                int iTimeWidth = Math.Max(iTitleAllCycleTimeWidth, iAllLoadFactorWidth);
                // Each value box is 20 wider than its widest text so the right-aligned values have
                // padding.
                int iValueWidth = Math.Max(iCycleTimeTotalWidth, iLoadFactorTotalWidth) + 20;
                int iUnitWidth = Math.Max(iAllCycleTimeCreditWidth, iAllLoadFactorCreditWidth);
                // The group width is the larger of caption + 20 and label + value + unit + 20,
                // plus 15; labels 60, values 40 (box 60) and unit 20 give 160 against a caption of
                // 80 + 20 = 100, so the width is 175.
                int iPtn_ActWidth = Math.Max(iGrouAlpWidth + 20, iTimeWidth + iValueWidth + iUnitWidth + 20) + 10 + 5;

                int iSecTimeWidth = Math.Max(iTitleSectionCycleTimeWidth, iSectionLoadFactorWidth);
                int iSecValueWidth = Math.Max(iCycleTimeWidth, iLoadFactorWidth) + 20;
                int iSecUnitWidth = Math.Max(iSectionCycleTimeCreditWidth, iSectionLoadFactorCreditWidth);
                // The section group is sized with the same rule, using the section texts.
                int iSepWidth = Math.Max(iGroupSepWidth + 20, iSecTimeWidth + iSecValueWidth + iSecUnitWidth + 20) + 10 + 5;

                // The height is caption height + two rows of (value height + 6) + 30; a caption of
                // 12 and values of 12 give 12 + 36 + 30 = 78.
                int iTimeHeight = (iGrouAlpHeight) + ((iCycleTimeTotalHeight + (int)(6)) * 2) + 30;
                // The total width holds both groups side by side plus 20 of spacing.
                int iWidth = iPtn_ActWidth + iSepWidth + 20;
                //y位置から下側に余白を持って配置
                int iHeight = iTimeHeight + 10;

                //パターン＋アクチュエータ、区間選択の描画位置計算
                int iGraphAreaLeft1 = (int)((imgAll.Width - doc.LeftMargin - doc.RightMargin - iWidth) / 2);

                //パターン＋アクチュエータの外枠描画
                g.FillRectangle(grpAllBrush, new Rectangle(iGraphAreaLeft1, iGraphAreaHeight, iWidth, iHeight));
                g.DrawRectangle(grpAllPen, new Rectangle(iGraphAreaLeft1 + 5, iGraphAreaHeight + 10, iPtn_ActWidth, iTimeHeight - 5));

                //パターン＋アクチュエータのグループボックス描画
                g.FillRectangle(grpAllBrush, new Rectangle(iGraphAreaLeft1 + 10, iGraphAreaHeight + 5, iGrouAlpWidth + 10, iGrouAlpHeight));
                g.DrawString(grpAll.Text, printFont, grpAllColor, (float)iGraphAreaLeft1 + 10 + 5, (float)iGraphAreaHeight + 5);

                //描画位置の再計算
                int x = iGraphAreaLeft1 + 10 + 5;
                // The first row starts below the caption with a 13-point gap.
                int y = iGraphAreaHeight + 5 + iGrouAlpHeight + 10 + 3;
                //パターン＋アクチュエータグループ内の描画//
                //全体経過時間
                g.DrawString(lblAllCycleTime.Text, printFont, grpAllColor, (float)x, (float)y);
                // The value box sits 10 right of the widest label, and its top is 3 above the text
                // baseline y so the text is padded inside it.
                int x1 = x + iTimeWidth + 10;
                int y1 = y - 3;
                g.FillRectangle(tssLabel3Brush, new Rectangle(x1, y1, iValueWidth, iCycleTimeTotalHeight + 6));
                // Values are right-aligned: the text starts at box right minus text width, so a
                // 40-wide value in a 60-wide box starts 20 in.
                g.DrawString(lblCycleTimeTotal.Text, printFont, grpAllColor, (float)(x1 + iValueWidth - iCycleTimeTotalWidth), (float)y);
                int x2 = x1 + iValueWidth + 10;
                g.DrawString(lblAllCycleTimeCredit.Text, printFont, grpAllColor, (float)x2, (float)y);

                //負荷率
                y = y1 + iCycleTimeTotalHeight + 6 + 10 + 3;
                g.DrawString(lblAllLoadFactor.Text, printFont, grpAllColor, (float)x, (float)y);
                y1 = y - 3;
                g.FillRectangle(tssLabel3Brush, new Rectangle(x1, y1, iValueWidth, iLoadFactorTotalHeight + 6));
                g.DrawString(lblLoadFactorTotal.Text, printFont, grpAllColor, (float)(x1 + iValueWidth - iLoadFactorTotalWidth), (float)y);
                g.DrawString(lblAllLoadFactorCredit.Text, printFont, grpAllColor, (float)x2, (float)y);

                //区間選択の情報を描画//
                //区間選択の外枠描画
                g.DrawRectangle(grpAllPen, new Rectangle(iGraphAreaLeft1 + iPtn_ActWidth + 10 + 5, iGraphAreaHeight + 10, iSepWidth, iTimeHeight - 5));
                g.FillRectangle(grpAllBrush, new Rectangle(iGraphAreaLeft1 + iPtn_ActWidth + 20, iGraphAreaHeight + 5, iGroupSepWidth + 10, iGroupSepHeight));
                g.DrawString(grpSection.Text, printFont, grpAllColor, (float)iGraphAreaLeft1 + iPtn_ActWidth + 20 + 5, (float)iGraphAreaHeight + 5);

                //描画位置の再計算
                x = iGraphAreaLeft1 + iPtn_ActWidth + 20 + 5;
                y = iGraphAreaHeight + 5 + iGroupSepHeight + 10 + 3;
                //区間選択グループ内の描画//
                //ステップ経過時間
                g.DrawString(lblSectionCycleTime.Text, printFont, grpAllColor, (float)x, (float)y);
                // The section value column is positioned from the section label width, so it does
                // not line up with the first group's columns.
                x1 = x + iSecTimeWidth + 10;
                y1 = y - 3;
                g.FillRectangle(tssLabel3Brush, new Rectangle(x1, y1, iSecValueWidth, iTitleSectionCycleTimeHeight + 6));
                g.DrawString(lblCycleTime.Text, printFont, grpAllColor, (float)(x1 + iSecValueWidth - iCycleTimeWidth), (float)y);
                x2 = x1 + iSecValueWidth + 10;
                g.DrawString(lblSectionCycleTimeCredit.Text, printFont, grpAllColor, (float)x2, (float)y);

                //負荷率
                y = y1 + iTitleSectionCycleTimeHeight + 6 + 10 + 3;
                g.DrawString(lblSectionLoadFactor.Text, printFont, grpAllColor, (float)x, (float)y);
                y1 = y - 3;
                g.FillRectangle(tssLabel3Brush, new Rectangle(x1, y1, iSecValueWidth, iSectionLoadFactorHeight + 6));
                g.DrawString(lblLoadFactor.Text, printFont, grpAllColor, (float)(x1 + iSecValueWidth - iLoadFactorWidth), (float)y);
                g.DrawString(lblSectionLoadFactorCredit.Text, printFont, grpAllColor, (float)x2, (float)y);


                // The charts start directly below the group boxes.
                y = iGraphAreaHeight + iHeight;

                //各チャートの印刷用情報を取得
                //速度チャートの出力設定
                Bitmap SpdPrint = new Bitmap(pnlSpeed.Width, pnlSpeed.Height);
                // The speed panel is captured with DrawToBitmap and then cropped by 2 pixels on
                // every side, which drops its border.
                pnlSpeed.DrawToBitmap(SpdPrint, new Rectangle(0, 0, pnlSpeed.Width, pnlSpeed.Height));
                Rectangle SpdRectzone = new Rectangle(2, 2, SpdPrint.Width - 4, SpdPrint.Height - 4);
                SpdPrint = SpdPrint.Clone(SpdRectzone, SpdPrint.PixelFormat);
                // The panel image is drawn at x -5, and the chart image goes right after it, 9
                // pixels to the left of the panel's right edge.
                g.DrawImage(SpdPrint, iMargin - 5, y + 21, SpdPrint.Width, SpdPrint.Height);
                // チャートの情報は保存できないのでPNG保存したのを比率が一緒であれば使える
                g.DrawImage(SpdChartImage, iMargin + pnlSpeed.Width - 9, y + 20, SpdChartImage.Width, SpdChartImage.Height);

                //位置チャートの印刷用情報を取得
                Bitmap PosPrint = new Bitmap(pnlPosition.Width, pnlPosition.Height);
                pnlPosition.DrawToBitmap(PosPrint, new Rectangle(0, 0, pnlPosition.Width, pnlPosition.Height));
                Rectangle PosRectzone = new Rectangle(2, 2, PosPrint.Width - 4, PosPrint.Height - 4);
                PosPrint = PosPrint.Clone(PosRectzone, PosPrint.PixelFormat);
                // The position chart is placed below the speed chart image with a 16-pixel gap
                // beyond the speed chart's 20-pixel offset.
                g.DrawImage(PosPrint, iMargin - 5, y + SpdChartImage.Height + 37, PosPrint.Width, PosPrint.Height);
                // チャートの情報は保存できないのでPNG保存したのを比率が一緒であれば使える
                g.DrawImage(PosChartImage, iMargin + pnlPosition.Width - 9, y + SpdChartImage.Height + 36, PosChartImage.Width, PosChartImage.Height);


                //END位置チャートの印刷用情報を取得
                Bitmap PENDPrint = new Bitmap(pnlPEND.Width, pnlPEND.Height);
                pnlPEND.DrawToBitmap(PENDPrint, new Rectangle(0, 0, pnlPEND.Width, pnlPEND.Height));
                Rectangle PENDRectzone = new Rectangle(2, 2, PENDPrint.Width - 4, PENDPrint.Height - 4);
                PENDPrint = PENDPrint.Clone(PENDRectzone, PENDPrint.PixelFormat);
                // The PEND chart follows below the position chart, using the heights of both chart
                // images above it.
                g.DrawImage(PENDPrint, iMargin - 5, y + SpdChartImage.Height + PosChartImage.Height + 53, PENDPrint.Width, PENDPrint.Height);
                // チャートの情報は保存できないのでPNG保存したのを比率が一緒であれば使える
                g.DrawImage(PENChartImage, iMargin + pnlPEND.Width - 9, y + SpdChartImage.Height + PosChartImage.Height + 52, PENChartImage.Width, PENChartImage.Height);


                // The lists hold six cursor lines, Lo and Hi for speed, position and PEND in that
                // order; HiLoCursor holds the top ends and HiLoCursor2 the bottom ends.
                List<System.Drawing.Point> HiLoCursor = new List<System.Drawing.Point>();   //位置・長さ
                List<System.Drawing.Point> HiLoCursor2 = new List<System.Drawing.Point>();  //位置・長さ2
                List<Pen> HiLoCursorPen = new List<Pen>();   //色

                // Each slot starts at (0,0); a slot whose X stays 0 is skipped when the lines are
                // drawn, so hidden cursors print nothing.
                for ( int i = 0 ; i < 6 ; i++ ) {
                    HiLoCursor.Add(new System.Drawing.Point(0, 0));
                    HiLoCursor2.Add(new System.Drawing.Point(0, 0));
                    HiLoCursorPen.Add(new Pen(pnlLineSpeedLo.BackColor, 3));
                }

                //表示比率の出力
                double pntX = 1;


                //LOの表示で位置情報を取得
                if(pnlLineSpeedLo.Visible == true) {
                    // The cursor's x is its panel position relative to the chart plus 4, and the
                    // line runs from 10 below the top to 10 above the bottom of the speed chart
                    // image.
                    HiLoCursor[0] = new System.Drawing.Point((Convert.ToInt32(Math.Floor((pnlLineSpeedLo.Location.X - chrSpeed.Location.X) * pntX)) + 4), y + 20 + 10);
                    HiLoCursor2[0] = new System.Drawing.Point(HiLoCursor[0].X, y + 20 + SpdChartImage.Height - 10);
                    HiLoCursorPen[0] = new Pen(pnlLineSpeedLo.BackColor, 2);
                }

                if(pnlLineSpeedHi.Visible == true) {
                    // The Hi cursor takes its y ends from slot 0, the Lo cursor of the same chart.
                    HiLoCursor[1] = new System.Drawing.Point((Convert.ToInt32(Math.Floor((pnlLineSpeedHi.Location.X - chrSpeed.Location.X) * pntX)) + 4), HiLoCursor[0].Y);
                    HiLoCursor2[1] = new System.Drawing.Point(HiLoCursor[1].X, HiLoCursor2[0].Y);
                    HiLoCursorPen[1] = new Pen(pnlLineSpeedHi.BackColor, 2);
                }

                if(pnlLinePositionLo.Visible == true) {
                    // Position cursors use the position chart's band, again inset 10 from its top
                    // and bottom.
                    HiLoCursor[2] = new System.Drawing.Point((Convert.ToInt32(Math.Floor((pnlLinePositionLo.Location.X - chrPosition.Location.X) * pntX)) + 4), y + SpdChartImage.Height + 36 + 10);
                    HiLoCursor2[2] = new System.Drawing.Point(HiLoCursor[2].X, y + SpdChartImage.Height + 36 + PosChartImage.Height - 10);
                    HiLoCursorPen[2] = new Pen(pnlLinePositionLo.BackColor, 2);
                }
                if(pnlLinePositionHi.Visible == true) {
                    HiLoCursor[3] = new System.Drawing.Point((Convert.ToInt32(Math.Floor((pnlLinePositionHi.Location.X - chrPosition.Location.X) * pntX)) + 4), HiLoCursor[2].Y);
                    HiLoCursor2[3] = new System.Drawing.Point(HiLoCursor[3].X, HiLoCursor2[2].Y);
                    HiLoCursorPen[3] = new Pen(pnlLinePositionHi.BackColor, 2);
                }

                if(pnlLinePENDLo.Visible == true) {
                    // PEND cursors are inset only 5 from the top and bottom of the shorter PEND
                    // image.
                    HiLoCursor[4] = new System.Drawing.Point((Convert.ToInt32(Math.Floor((pnlLinePENDLo.Location.X - chrPEND.Location.X) * pntX)) + 4), y + SpdChartImage.Height + PosChartImage.Height + 52 + 5);
                    HiLoCursor2[4] = new System.Drawing.Point(HiLoCursor[4].X, y + SpdChartImage.Height + PosChartImage.Height + 52 + PENChartImage.Height - 5);
                    HiLoCursorPen[4] = new Pen(pnlLinePENDLo.BackColor, 2);
                }
                if(pnlLinePENDHi.Visible == true) {
                    HiLoCursor[5] = new System.Drawing.Point((Convert.ToInt32(Math.Floor((pnlLinePENDHi.Location.X - chrPEND.Location.X) * pntX)) + 4), HiLoCursor[4].Y);
                    HiLoCursor2[5] = new System.Drawing.Point(HiLoCursor[5].X, HiLoCursor2[4].Y);
                    HiLoCursorPen[5] = new Pen(pnlLinePENDHi.BackColor, 2);
                }

                //チャートにカーソルを印刷用に描画//
                for ( int i = 0 ; i < HiLoCursor.Count ; i++ ) {
                    // A slot whose X is 0 is skipped, which also skips a visible cursor whose
                    // computed X is exactly 0.
                    if(HiLoCursor[i].X.Equals(0) == false) {
                        // Every cursor is shifted right by the speed panel width plus 25,
                        // whichever chart it belongs to.
                        g.DrawLine(HiLoCursorPen[i],
                            new System.Drawing.Point(iMargin + pnlSpeed.Width + 25 + HiLoCursor[i].X, HiLoCursor[i].Y),
                              new System.Drawing.Point(iMargin + pnlSpeed.Width + 25 + HiLoCursor2[i].X, HiLoCursor2[i].Y));
                    }
                }
                //フォーム,チャートを元に戻す
                Size = clsNowFormSize;
                chrSpeed.Size = clsNowSpdChartSize;
                chrPosition.Size = clsNowPosChartSize;
                chrPEND.Size = clsNowPENDChartSize;
                scDetail.SplitterDistance = iNowSplitDistance;
                WindowState = iNowState;

                //印刷イメージを開いているドキュメントに貼付
                iTextSharp.text.Image pic;

                //PDFに印刷用のチャートを追加
                pic = comFuncUI.GetPdfImage(imgAll);
                doc.Add(pic);

                //使用したアプリケーションの解放
                doc.Close();

                //生成したPDFを開く
                System.Diagnostics.Process.Start(sFileName);

            } catch ( Exception exp ) {
                // Any failure while building the PDF is shown as its exception message in an error
                // box.
                MessageBox.Show(exp.Message,
                                libUI.Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }


        }
        #endregion

        #region 拡大 ボタンクリック

        /// <summary>
        /// 「拡大」ボタンを実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbMagnification_Click(object sender, EventArgs e) {
            // Ignored while another form reports a check error.
            if (MainForm.m_bAnotherFormChkErr == true) {
                return;
            }
            //標準表示かの判定
            if (sender == tsbMagnificationX) {
                // Indexes 0, 1 and 2 zoom the three charts, so they keep the same scale; "U" zooms
                // in.
                chart_Zoom(0, "X", "U");
                chart_Zoom(1, "X", "U");
                chart_Zoom(2, "X", "U");
            } else {
                chart_Zoom(0, "Y", "U");
                chart_Zoom(1, "Y", "U");
                chart_Zoom(2, "Y", "U");
            }

            //カーソルを最大表示の環境下になったら表示
            setHiLoPosition();
        }
        #endregion

        #region 縮小 ボタンクリック

        /// <summary>
        /// 「縮小」ボタンを実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbReducing_Click(object sender, EventArgs e) {
            if (MainForm.m_bAnotherFormChkErr == true) {
                return;
            }
            //標準表示かの判定
            if (sender == tsbReducingX) {
                // The same three charts are zoomed out with "D".
                chart_Zoom(0, "X", "D");
                chart_Zoom(1, "X", "D");
                chart_Zoom(2, "X", "D");
            } else {
                chart_Zoom(0, "Y", "D");
                chart_Zoom(1, "Y", "D");
                chart_Zoom(2, "Y", "D");
            }

            //カーソルを最大表示の環境下になったら表示
            setHiLoPosition();

        }
        #endregion

        #region 表示状態リストセルクリック

        /// <summary>
        /// Resets every chart to its full view, moves the cursors to both ends, redraws, and
        /// recomputes the section load factor over the whole time range.
        /// </summary>
        private void tsbDisplayState_Click(object sender, EventArgs e) {

            // Ignored while another form reports a check error.
            if (MainForm.m_bAnotherFormChkErr == true) {
                return;
            }

            //表示位置の初期化
            this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Size = m_dMaxAxisXSize;
            this.chrSpeed.ChartAreas[0].AxisX.ScaleView.Position = 0;

            this.chrSpeed.ChartAreas[0].AxisY.ScaleView.Size = m_dMaxSpeedAxisYSize;
            // The Y view starts at the axis minimum, and the grid interval is worked out again for
            // the now-visible range.
            this.chrSpeed.ChartAreas[0].AxisY.ScaleView.Position = this.chrSpeed.ChartAreas[0].AxisY.Minimum;
            this.chrSpeed.ChartAreas[0].AxisY.Interval = this.chrSpeed.GetInterval(
                this.chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMinimum, this.chrSpeed.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
            //指定の範囲で最大値と最小値の表示位置を再設定
            chrSpeed.SetIntervalOffset();

            //拡大縮小した後にもスクロールバーが表示されないように、画面の高さ/幅を固定
            chrSpeed.SetSmallScrollMinSize(this.chrSpeed.ChartAreas[0]);

            //表示位置の初期化
            this.chrPosition.ChartAreas[0].AxisX.ScaleView.Size = m_dMaxAxisXSize;
            this.chrPosition.ChartAreas[0].AxisX.ScaleView.Position = 0;

            this.chrPosition.ChartAreas[0].AxisY.ScaleView.Size = m_dMaxPositionAxisYSize;
            this.chrPosition.ChartAreas[0].AxisY.ScaleView.Position = this.chrPosition.ChartAreas[0].AxisY.Minimum;
            this.chrPosition.ChartAreas[0].AxisY.Interval = this.chrPosition.GetInterval(
                this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMinimum, this.chrPosition.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
            //指定の範囲で最大値と最小値の表示位置を再設定
            chrPosition.SetIntervalOffset();

            //拡大縮小した後にもスクロールバーが表示されないように、画面の高さ/幅を固定
            chrPosition.SetSmallScrollMinSize(this.chrPosition.ChartAreas[0]);

            //表示位置の初期化
            this.chrPEND.ChartAreas[0].AxisX.ScaleView.Size = m_dMaxAxisXSize;
            this.chrPEND.ChartAreas[0].AxisX.ScaleView.Position = 0;

            //ボタンを押下されていない状態に設定
            m_blSpeed = true;
            m_blPosition = true;
            m_blPEND = true;
            //位置・長さ計算
            SetCursorLocation(0, pnlLineSpeedLo, false);
            SetCursorLocation((decimal)m_dMaxAxisXSize, pnlLineSpeedHi, false);
            drwChart();

            //負荷率に時刻が対象区間かで取得を変更
            m_dLoValue = 0;
            // The section now covers 0 to the full X size, the same range the cursors were moved
            // to.
            m_dHiValue = m_dMaxAxisXSize;
            decimal LoadFactor = 0;

            //サイクルタイムが表示されている場合には区間でフィルターを実施
            if(m_sSelectAxisNo.Equals("")) {
                // The bounds are formatted with InvariantCulture so the filter always uses a dot
                // as the decimal separator, whatever the locale.
                LoadFactor = (decimal)m_dtblResult_CycleTime.Compute("Max(" + libUI.CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")",
                                            (libUI.CalcResult.enResult_CycleTime.Time.ToString()) + " >= " + m_dLoValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and " +
                                            (libUI.CalcResult.enResult_CycleTime.Time.ToString()) + " <= " + m_dHiValue.ToString(System.Globalization.CultureInfo.InvariantCulture));                 //指定したフィルターで計算
            } else {
                LoadFactor = (decimal)m_dtblResult_CycleTime.Compute("Max(" + libUI.CalcResult.enResult_CycleTime.LoadFactor_res.ToString() + ")",
                                          m_sSelectAxisNo + " and " +
                                            (libUI.CalcResult.enResult_CycleTime.Time.ToString()) + " >= " + m_dLoValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and " +
                                            (libUI.CalcResult.enResult_CycleTime.Time.ToString()) + " <= " + m_dHiValue.ToString(System.Globalization.CultureInfo.InvariantCulture));                 //指定したフィルターで計算
            }
            // The label shows one decimal place; 87.46 is displayed as 87.5.
            lblLoadFactor.Text = Math.Round(LoadFactor, 1).ToString();

            // All zoom factors go back to 1; PEND has only an X factor.
            m_decSpeedZoom_X = 1;
            m_decSpeedZoom_Y = 1;
            m_decPositionZoom_X = 1;
            m_decPositionZoom_Y = 1;
            m_decPENDZoom_X = 1;
        }
        #endregion

        #region ファイルチェックボックス　選択が変わった時 チェックボックス

        /// <summary>
        /// 「比率固定」のチェックボックスで選択が変わった時の処理を実施する
        /// </summary>
        /// <param name="sender">呼出し元コントロール情報</param>
        /// <param name="e">イベント情報</param>
        private void chkFile_CheckedChanged(object sender, System.EventArgs e) {
            // The chart is redrawn before UpdateMaxValue runs; this handler does not check the
            // other-form error flag.
            drwChart();
            UpdateMaxValue();
        }

        #endregion

    }
}
