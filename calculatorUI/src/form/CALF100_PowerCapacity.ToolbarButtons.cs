/*
 * Handles the result summary, form activation and closing, saving, PDF printing, zooming and the
 * FAN selection for the power-capacity result screen. calcPower turns the result table into
 * rounded peak, average and energy figures, then works out how many supply units each unit type
 * needs and colours those counts against LineOverPS24A. tsbPrint_Click temporarily resizes the
 * form and splitters so the charts match the printable width. It then paints summary boxes, chart
 * snapshots and cursor overlays onto one page-sized bitmap, restores the layout and writes that
 * bitmap into a PDF. The toolbar handlers return at once while the main form reports an
 * input-check error on the other screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using System.IO;
using System.Linq;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// 24V電源容量 計算結果画面（ツールバー・終了処理）
    /// </summary>
    public partial class CALF100_PowerCapacity : MdiTopForm
    {
        /// <summary>
        /// 計算結果（ピーク電力値・平均電力・消費電力量）とPSA24の必要台数（FAN有り・FAN無し）を表示する。
        /// The counts follow the easy power-capacity rule: one unit up to the rating, else the
        /// power divided by 90% of the rating, rounded up; the larger of the average-power count
        /// (rated) and the peak-power count (peak) is shown. An empty result shows zeros.
        /// </summary>
        private void calcPower()
        {
            // All three figures stay 0 for an empty table, which gives zero labels and zero unit
            // counts below.
            decimal decPeak = 0;
            decimal decAve = 0;
            decimal decWh = 0;
            //  各データ変更時は画面が見れないので計算結果読み込み時に容量を表示しておく
            if (m_dtblResult_PowerCapacity.Rows.Count > 0)
            {
                decPeak = (decimal)m_dtblResult_PowerCapacity.Compute("Max(" + CalcResult.enResult_PowerCapacity.Power.ToString() + ")", "");
                decAve = (decimal)m_dtblResult_PowerCapacity.Compute("Avg(" + CalcResult.enResult_PowerCapacity.Power.ToString() + ")", "");
                // 消費電力量[Wh] = 平均電力[W] × サイクルタイム[s] / 3600
                decWh = decAve * (decimal)m_dtblResult_PowerCapacity.Compute("Max(" + CalcResult.enResult_PowerCapacity.Time.ToString() + ")", "") / 3600m;
            }
            // The powers are rounded up to one decimal, e.g. 12.31 gives "12.4".
            lblPeakPower.Text = (Math.Ceiling(decPeak * 10m) / 10m).ToString("F1");
            lblAvePower.Text = (Math.Ceiling(decAve * 10m) / 10m).ToString("F1");
            lblWhDisp.Text = (Math.Ceiling(decWh * 10m) / 10m).ToString("F1");

            // PSA24 必要台数
            Label[] lblCount = { lblFan, lblNoFan };
            // The two arrays are matched by index: the FAN unit fills lblFan and the no-FAN unit
            // fills lblNoFan.
            PowerSupplyUnit[] psa24 = { m_PSA24Fan, m_PSA24NoFan };
            for (int i = 0; i < lblCount.Length; i++)
            {
                int iCount = 0;
                // With both average and peak at 0 the count is 0; otherwise at least one unit is
                // needed.
                if (decAve > 0 || decPeak > 0)
                {
                    int iCountRated = 1;
                    if (decAve > psa24[i].wattageRated)
                    {
                        // Beyond the rating, the count is based on 90% of it; for example, with a
                        // 120 W rating, 130 W / 108 W is about 1.2, which rounds up to 2.
                        iCountRated = (int)Math.Ceiling(decAve / (psa24[i].wattageRated * 0.9m));
                    }
                    int iCountPeak = 1;
                    if (decPeak > psa24[i].wattagePeek)
                    {
                        iCountPeak = (int)Math.Ceiling(decPeak / (psa24[i].wattagePeek * 0.9m));
                    }
                    // The larger count is shown, so a load that fits on average but not at peak
                    // still gets the peak count.
                    iCount = Math.Max(iCountRated, iCountPeak);
                }
                lblCount[i].Text = iCount.ToString();

                // LineOverPS24A台で黄色、超えると赤
                if (iCount == LineOverPS24A)
                {
                    lblCount[i].ForeColor = Color.Yellow;
                }
                else if (iCount > LineOverPS24A)
                {
                    lblCount[i].ForeColor = Color.Red;
                }
                else
                {
                    lblCount[i].ForeColor = lblPeakPower.ForeColor;
                }
            }
        }

        /// <summary>
        /// Form Close Event [CALF100_PowerCapacity FormClosed]
        /// </summary>
        private void CALF100_PowerCapacity_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The file-read flag is the index of this form in the main form's list.
            this.MainForm.CloseMdiChild(this, this.m_iFileReadFLG);
        }

        /// <summary>
        /// The other screen's input check runs first, and the low cursor value is reset on every
        /// activation; only when the check passes does this form become the active child and
        /// setFormGuide run.
        /// </summary>
        private void CALF100_PowerCapacity_Activated(object sender, EventArgs e)
        {
            // もう一つの画面の入力チェック結果参照
            // 更新処理を行うため、画面をアクティブにする前にチェック
            MainForm.chkBefForm();
            // 前回値クリア
            m_dCurHLoValue = 0;
            if (this.MainForm.m_bAnotherFormChkErr == false)
            {
                this.MainForm.ChangeActiveChild(this);
                setFormGuide();
            }
        }

        /// <summary>
        /// 保存ボタンクリックイベント [tsbSave Click]
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved while the other screen has an input-check error.
            if (MainForm.m_bAnotherFormChkErr)
            {
                return;
            }

            // 名前を付けて保存_ファイルダイアログ
            SaveFileDialog sfd = new SaveFileDialog();
            // デフォルトのファイル名を指定
            sfd.FileName = Const.Print.CALF100_SaveFile + "_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".iaicalps";

            // An empty last-access path falls back to the user's documents folder.
            if (MainForm.m_sLastAccessFolderPath == "")
            {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                sfd.InitialDirectory = MainForm.m_sLastAccessFolderPath;
            }
            sfd.Filter = Message.I100_003[int.Parse(m_sLanguage)];
            sfd.FilterIndex = 1;
            sfd.Title = Message.I100_002[int.Parse(m_sLanguage)];
            sfd.RestoreDirectory = true;
            // Overwriting is not offered in the dialog because an existing file is refused below
            // with an error message instead.
            sfd.OverwritePrompt = false;        // 警告メッセージを表示しない
            sfd.CheckPathExists = true;

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // チェック
                if (System.IO.File.Exists(sfd.FileName))
                {
                    System.Windows.Forms.MessageBox.Show(this, Message.E000_003[int.Parse(m_sLanguage)],
                    Message.E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    // The table is written as CSV text in Shift_JIS through
                    // comFuncUI.saveDataFile_tbl2csv, which receives the writer by reference;
                    // closing the writer afterwards flushes the file.
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    System.IO.StreamWriter stsWrite = new System.IO.StreamWriter(sfd.FileName, false, enc);
                    comFuncUI.saveDataFile_tbl2csv(m_dtblResult_PowerCapacity, ref stsWrite, 999);
                    stsWrite.Close();
                }
            }
        }

        /// <summary>
        /// 印刷ボタンクリックイベント [tsbPrint Click]
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // もう一つの画面の入力チェック結果参照
            if (MainForm.m_bAnotherFormChkErr)
            {
                return;
            }

            // The PDF goes to the roaming application-data folder under the fixed print document
            // name.
            string sFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string sPrtDocName = Const.Print.CALF100_SaveFile;
            try
            {
                // システムのフォントを登録
                iTextSharp.text.FontFactory.RegisterDirectory(Environment.SystemDirectory.Replace("system32", "fonts"));
                // A4 in iText is 595 by 842 points, the same size as the bitmaps used below for
                // measuring and drawing.
                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                iTextSharp.text.pdf.PdfWriter writer = null;
                string sPdfPath = "";
                bool bCreated = false;
                int iFileNo = 0;

                // 使用中のファイルは避けて連番を付ける
                while (!bCreated)
                {
                    // FileMode.Create replaces an existing file, but a file still open elsewhere
                    // throws IOException, which moves on to the next numbered name, for example
                    // name(1).pdf and then name(2).pdf.
                    try
                    {
                        if (iFileNo == 0)
                        {
                            sPdfPath = sFilePath + @"\" + sPrtDocName + ".pdf";
                            writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(sPdfPath, FileMode.Create));
                            bCreated = true;
                        }
                        else
                        {
                            sPdfPath = sFilePath + @"\" + sPrtDocName + "(" + iFileNo + ").pdf";
                            writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(sPdfPath, FileMode.Create));
                            // The suffix is added to the document name so that the Process.Start
                            // call at the end opens the file that was actually created, for
                            // example "PowerCapacity(2).pdf".
                            sPrtDocName = sPrtDocName + "(" + iFileNo + ")";
                            bCreated = true;
                        }
                    }
                    catch (IOException)
                    {
                        iFileNo++;
                    }
                }

                // Both iText fonts use MS Gothic from the registered system fonts with Identity-H
                // encoding, so Japanese text can be written; the title is 28 points and the rest
                // is 12.
                iTextSharp.text.Font fontTitle = iTextSharp.text.FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, 28f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font fontSmall = iTextSharp.text.FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, 12f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                // フッター（ページ番号）
                iTextSharp.text.HeaderFooter footer = new iTextSharp.text.HeaderFooter(
                    new iTextSharp.text.Phrase("", fontSmall),
                    new iTextSharp.text.Phrase(Const.Print.SuffixPageNo[int.Parse(m_sLanguage)], fontSmall));
                // iText inserts the page number between the two footer phrases; the footer is set
                // before document.Open so that the first page carries it.
                footer.SetAlignment("Center");
                footer.Border = iTextSharp.text.Rectangle.NO_BORDER;
                document.Footer = footer;
                document.Open();

                // Text is written at absolute positions through a ColumnText over the writer's
                // direct content layer.
                iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;
                iTextSharp.text.pdf.ColumnText ct = new iTextSharp.text.pdf.ColumnText(cb);

                Font oFontO = new Font("ＭＳ ゴシック", 9f);
                // This page-sized bitmap only provides a Graphics for measuring text in the
                // 9-point GDI font used on the printed boxes.
                Graphics oGrphMeasure = Graphics.FromImage(new Bitmap(595, 842));

                string strNowDate = DateTime.Now.ToString();
                // The date width is floored to whole units and used to place the date against the
                // right margin.
                int nNowDateStringLength = int.Parse(Math.Floor((double)oGrphMeasure.MeasureString(strNowDate, oFontO).Width).ToString());

                string sProjectName = MainForm.m_sProjectName;
                string sPatternName = m_sPatternName;

                // 出力する文字列とサイズ（計算結果とPS24A必要台数の各行：見出し・値・単位）
                string sFrmCaption = grpResult.Text;
                SizeF oSizeCaption = oGrphMeasure.MeasureString(sFrmCaption, oFontO);
                string sFrmCaptionPS = grpPS24A.Text;
                SizeF oSizeCaptionPS = oGrphMeasure.MeasureString(sFrmCaptionPS, oFontO);
                System.Collections.Generic.List<Label[]> lResultRows = new System.Collections.Generic.List<Label[]>();
                // Each row holds three labels, heading, value and unit, which is the layout the
                // box drawing below relies on.
                lResultRows.Add(new Label[] { lblHPeakPower, lblPeakPower, lblPeakCredit });
                lResultRows.Add(new Label[] { lblHAvePower, lblAvePower, lblAveCredit });
                // 消費電力量は画面に表示している時だけ印刷する
                if (lblWhDisp.Visible)
                {
                    lResultRows.Add(new Label[] { lblWhTitle, lblWhDisp, lblWhUnit });
                }
                System.Collections.Generic.List<Label[]> lPS24ARows = new System.Collections.Generic.List<Label[]>();
                lPS24ARows.Add(new Label[] { lblHFAN, lblFan, lblFanCredit });
                lPS24ARows.Add(new Label[] { lblHNoFAN, lblNoFan, lblNoFanCredit });
                // The window state, sizes and splitter positions are saved so the on-screen layout
                // can be put back after the snapshots are taken.
                FormWindowState oOldWinMode = this.WindowState;
                this.WindowState = FormWindowState.Normal;

                // 元の表示状態を退避
                Size oFormSize = this.Size;
                Size oPowerSize = chrPower.Size;
                Size oStatusSize = chrStatus.Size;
                int iDistance_L = scPowerCapacity.SplitterDistance;
                int iDistance_R = scChartArea.SplitterDistance;
                // iMargin offsets the title, date and header text and the start of the boxes.
                int iMargin = 36;

                // Formのサイズを元に戻す
                Size size = new Size(this.m_iFormSize_X, this.m_iFormSize_Y);
                // Returns the form to its stored base size, so the charts are captured in a fixed
                // layout whatever size the user gave the window.
                this.Size = size;

                // 印刷領域調整
                int iMyWidth = Convert.ToInt32(document.PageSize.Width - document.LeftMargin - document.RightMargin);
                int iMyHeight = scChartArea.Panel1.Height;
                // Sets the splitter so that the panel after it is iMyWidth wide, the printable
                // page width.
                scPowerCapacity.SplitterDistance = scPowerCapacity.Width - scPowerCapacity.SplitterWidth - iMyWidth;
                scChartArea.SplitterDistance = iMyHeight;
                // DoEvents lets the form process the resize and repaint before the panels are
                // copied to bitmaps.
                Application.DoEvents();

                // Everything printed below the header text is drawn onto this page-sized bitmap,
                // which becomes one image on the PDF page at the end.
                Bitmap oOrgBmp = new Bitmap(595, 842);
                Graphics oGrphO2 = Graphics.FromImage(oOrgBmp);

                // The brushes copy the group-box text colour, the group background and the
                // value-label background, so the printed boxes match the screen.
                Brush wBrsG = new SolidBrush(
                    Color.FromArgb(
                        grpResult.ForeColor.A,
                        grpResult.ForeColor.R,
                        grpResult.ForeColor.G,
                        grpResult.ForeColor.B)
                    );
                Pen wPen = new Pen(wBrsG);
                Brush wBrsL = new SolidBrush(
                    Color.FromArgb(
                        grpResult.BackColor.A,
                        grpResult.BackColor.R,
                        grpResult.BackColor.G,
                        grpResult.BackColor.B)
                    );
                Brush wBrsCap = new SolidBrush(
                    Color.FromArgb(
                        lblPeakPower.BackColor.A,
                        lblPeakPower.BackColor.R,
                        lblPeakPower.BackColor.G,
                        lblPeakPower.BackColor.B)
                    );

                // タイトル
                ct.SetSimpleColumn(new iTextSharp.text.Phrase(Const.Print.CALF100_PrintTitle[int.Parse(m_sLanguage)], fontTitle),
                    0f, 800f, 595f, oOrgBmp.Height - iMargin - 100, 28f, iTextSharp.text.Element.ALIGN_CENTER);
                // iText column coordinates count upward from the bottom of the page, while the
                // bitmap is drawn downward from the top.
                ct.Go();

                // 印刷日時
                ct.SetSimpleColumn(new iTextSharp.text.Phrase(strNowDate, fontSmall),
                    oOrgBmp.Width - nNowDateStringLength - iMargin, 755f, 595f, oOrgBmp.Height - iMargin - 100, 12f, iTextSharp.text.Element.ALIGN_CENTER);
                ct.Go();

                // ヘッダー情報
                int yHeader = 740;
                float height_p = 0f;
                int nPrintCnt = 0;
                string[] txtHeader = new string[] {
                    Const.Print.ProjectName[int.Parse(m_sLanguage)] + sProjectName,
                    Const.Print.PatternName[int.Parse(m_sLanguage)] + sPatternName };

                // nPrintCnt starts at the header position and drops by each header's height
                // rounded up; for example, 14.2 becomes 15.
                nPrintCnt = yHeader;
                for (int i = 0; i < txtHeader.Length; i++)
                {
                    // ヘッダサイズを取得
                    height_p = comFuncUI.setDrawHeight(cb, txtHeader[i], 12f, 12, 0f, oOrgBmp.Width, 0f, 12f, "ＭＳ ゴシック");

                    ct.SetSimpleColumn(new iTextSharp.text.Phrase(txtHeader[i], fontSmall), iMargin, nPrintCnt, oOrgBmp.Width,
                        nPrintCnt - height_p, 12f, iTextSharp.text.Element.ALIGN_LEFT);
                    ct.Go();

                    // サイズ分を入れる
                    nPrintCnt -= Convert.ToInt32(Math.Ceiling((double)height_p));
                }

                // 計算結果の領域開始位置
                int iConArrY = 842 - iMargin - (nPrintCnt - 5);

                // 見出し・値の箱・単位の幅（2つのグループで共通）
                float iWidthH = 0f;
                // iConArrY turns the bottom of the header from iText coordinates into bitmap
                // coordinates; for example, if nPrintCnt ends at 710 it becomes 842 - 36 - 705 =
                // 101.
                float iWidthCap = 0f;
                float iWidthCredit = 0f;
                float fRowHeight = 0f;
                // Widths are measured over the rows of both groups, so the two boxes share column
                // positions and size.
                foreach (Label[] row in lResultRows.Concat(lPS24ARows))
                {
                    iWidthH = Math.Max(iWidthH, oGrphMeasure.MeasureString(row[0].Text, oFontO).Width);
                    iWidthCap = Math.Max(iWidthCap, oGrphMeasure.MeasureString(row[1].Text, oFontO).Width);
                    iWidthCredit = Math.Max(iWidthCredit, oGrphMeasure.MeasureString(row[2].Text, oFontO).Width);
                    // The row height comes from the value texts only.
                    fRowHeight = Math.Max(fRowHeight, oGrphMeasure.MeasureString(row[1].Text, oFontO).Height);
                }
                // Every value box shares this width: the widest value text plus 10 of padding.
                iWidthCap += 10f;

                // 箱の幅と高さ（行数の多い方に合わせる）
                float iMaxDlgWidth = Math.Max(iWidthH + iWidthCap + iWidthCredit + 25f, Math.Max(oSizeCaption.Width, oSizeCaptionPS.Width));
                // Both boxes take the height of the group with more rows, so when the energy row
                // is shown the PS24A box is padded to three rows.
                int iRowCnt = Math.Max(lResultRows.Count, lPS24ARows.Count);
                float iHeight = oSizeCaption.Height + (fRowHeight + 6f + 10f) * iRowCnt + 10f;

                // The outer filled box is 10 wider and taller than the bordered inner box, and the
                // two boxes plus a gap of 10 are centred in the printable width.
                float iSySizeW = iMaxDlgWidth + 10f;
                float iSySizeH = iHeight + 10f;
                // 全体印刷位置（計算結果とPS24A必要台数の箱を横に並べて中央に置く）
                float iXPrintPos = (int)((oOrgBmp.Width - document.LeftMargin - document.RightMargin - (iSySizeW * 2f + 10f)) / 2f);

                System.Collections.Generic.List<Label[]>[] lGroups = { lResultRows, lPS24ARows };
                string[] sCaptions = { sFrmCaption, sFrmCaptionPS };
                SizeF[] oSizeCaptions = { oSizeCaption, oSizeCaptionPS };
                for (int g = 0; g < lGroups.Length; g++)
                {
                    // The second box starts one box width plus 10 to the right of the first.
                    float x0 = iXPrintPos + g * (iSySizeW + 10f);
                    SizeF oSizeCap = oSizeCaptions[g];

                    // 箱の印刷領域
                    oGrphO2.FillRectangle(wBrsL, x0, iConArrY, iSySizeW, iSySizeH);
                    // The border is inset by 5 at the side and 10 at the top, which leaves room
                    // for the caption drawn across it.
                    oGrphO2.DrawRectangle(wPen, x0 + 5f, iConArrY + 10, iMaxDlgWidth, iHeight - 5f);

                    // グループの見出し
                    oGrphO2.FillRectangle(wBrsL, x0 + 10f, iConArrY + 5, oSizeCap.Width + 10f, oSizeCap.Height);
                    // The caption background filled just before blanks the border line behind the
                    // caption text, as on a group box.
                    oGrphO2.DrawString(sCaptions[g], oFontO, wBrsG, x0 + 10f + 5f, iConArrY + 5);

                    // 各行：見出し（右寄せ）、値の箱（値は右寄せ）、単位
                    float y = iConArrY + oSizeCaption.Height + 10f + 3f + 3f;
                    // Value boxes start right after the widest heading, so headings are
                    // right-aligned against them; values are right-aligned inside their box, and
                    // units follow 5 to the right.
                    float px = x0 + 10f + iWidthH + 5f;
                    foreach (Label[] row in lGroups[g])
                    {
                        float wH = oGrphMeasure.MeasureString(row[0].Text, oFontO).Width;
                        float wV = oGrphMeasure.MeasureString(row[1].Text, oFontO).Width;
                        oGrphO2.DrawString(row[0].Text, oFontO, wBrsG, x0 + 10f + (iWidthH - wH), y);
                        oGrphO2.FillRectangle(wBrsCap, px, y - 3f, iWidthCap, fRowHeight + 6f);
                        oGrphO2.DrawString(row[1].Text, oFontO, wBrsG, px + iWidthCap - wV, y);
                        oGrphO2.DrawString(row[2].Text, oFontO, wBrsG, px + iWidthCap + 5f, y);
                        // Each row advances by the row height plus 6 of box padding and 10 of
                        // spacing.
                        y += fRowHeight + 6f + 10f;
                    }
                }
                // Moves the drawing position below the two boxes, ready for the charts.
                iConArrY = Convert.ToInt32(iConArrY + iSySizeH);

                // ここからChartを印刷する
                int iMdlGap = 20;
                Rectangle wRctO2 = new Rectangle();
                wRctO2.X = 0;
                wRctO2.Y = iConArrY + iMdlGap;
                wRctO2.Width = iMyWidth;
                // Each chart image is the printable width wide and keeps the on-screen panel
                // height, with a gap of 20 above it.
                wRctO2.Height = iMyHeight;
                oGrphO2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // 電力グラフをビットマップ形式に変換する
                Bitmap bm = new Bitmap(scChartArea.Panel1.Width, scChartArea.Panel1.Height);
                // DrawToBitmap copies the panel as currently laid out; the cursor lines and value
                // labels are painted over it afterwards from their control positions.
                scChartArea.Panel1.DrawToBitmap(
                    bm,
                    new Rectangle(0, 0, bm.Width, bm.Height)
                    );
                oGrphO2.DrawImage(bm, wRctO2);
                bm.Dispose();
                bm = null;

                Rectangle wRctO3 = new Rectangle();
                wRctO3.X = wRctO2.X;
                wRctO3.Y = wRctO2.Y + wRctO2.Height + iMdlGap;
                wRctO3.Width = wRctO2.Width;
                wRctO3.Height = wRctO2.Height;

                // 状態グラフをビットマップ形式に変換する
                Bitmap bm2 = new Bitmap(scChartArea.Panel2.Width, scChartArea.Panel2.Height);
                scChartArea.Panel2.DrawToBitmap(
                    bm2,
                    new Rectangle(0, 0, bm2.Width, bm2.Height)
                    );
                oGrphO2.DrawImage(bm2, wRctO3);
                bm2.Dispose();
                bm2 = null;

                // The ratios map control coordinates on each panel to the printed rectangle; for
                // example, a 600-wide panel printed 523 wide gives about 0.87, so a cursor at x
                // 300 lands at 261.
                double dXRatioP = (double)wRctO2.Width / (double)scChartArea.Panel1.Width;
                double dYRatioP = (double)wRctO2.Height / (double)scChartArea.Panel1.Height;
                double dXRatioS = (double)wRctO3.Width / (double)scChartArea.Panel2.Width;
                double dYRatioS = (double)wRctO3.Height / (double)scChartArea.Panel2.Height;

                int iLineWidth = 2;

                // The vertical cursor is drawn on both charts at its scaled position, from the top
                // to the bottom of its panel, in the panel's colour.
                if (pnlLinePowerV.Visible)
                {
                    // 選択されたバー
                    Point skP = new Point(
                        wRctO2.X + (int)(pnlLinePowerV.Location.X * dXRatioP),
                        wRctO2.Y + (int)(pnlLinePowerV.Location.Y * dYRatioP));
                    Point skP2 = new Point(
                        wRctO2.X + (int)(pnlLinePowerV.Location.X * dXRatioP),
                        wRctO2.Y + (int)((pnlLinePowerV.Location.Y + pnlLinePowerV.Height) * dYRatioP));

                    Pen wVmeter = new Pen(pnlLinePowerV.BackColor, iLineWidth);
                    oGrphO2.DrawLine(wVmeter, skP, skP2);

                    // 状態グラフ側のバー
                    skP = new Point(
                        wRctO3.X + (int)(pnlLinePowerV2.Location.X * dXRatioS),
                        wRctO3.Y + (int)(pnlLinePowerV2.Location.Y * dYRatioS));
                    skP2 = new Point(
                        wRctO3.X + (int)(pnlLinePowerV2.Location.X * dXRatioS),
                        wRctO3.Y + (int)((pnlLinePowerV2.Location.Y + pnlLinePowerV2.Height) * dYRatioS));
                    oGrphO2.DrawLine(wVmeter, skP, skP2);

                    // The selected-value label is copied as a bitmap and placed just right of the
                    // vertical line at its scaled height, keeping its unscaled size.
                    if (lblPowerSelect.Visible)
                    {
                        // 対象の数字ボックスを書く
                        Rectangle wPoint = new Rectangle(
                            wRctO2.X + (int)(pnlLinePowerV.Location.X * dXRatioP) + iLineWidth,
                            wRctO2.Y + (int)(lblPowerSelect.Location.Y * dYRatioP),
                            lblPowerSelect.Width,
                            lblPowerSelect.Height);
                        Bitmap wPointV = new Bitmap(wPoint.Width, wPoint.Height);

                        // 要素をビットマップにして貼り付け
                        lblPowerSelect.DrawToBitmap(
                            wPointV,
                            new Rectangle(0, 0, wPointV.Width, wPointV.Height)
                            );
                        oGrphO2.DrawImage(wPointV, wPoint);
                        wPointV.Dispose();
                        wPointV = null;
                    }
                }
                else
                {
                    // With no vertical cursor shown, clrCircle is called for the power-chart
                    // circle and the first status-chart circle.
                    clrCircle(m_picCirclePower.Name);
                    clrCircle(m_picCircleStatus[0].Name);
                }

                // A horizontal cursor spans its panel's scaled left and right edges at its scaled
                // top, and its value label is placed just above the right end.
                if (pnlLinePowerLo.Visible)
                {
                    // 始点
                    Point lHP = new Point(
                        wRctO2.X + (int)(pnlLinePowerLo.Left * dXRatioP),
                        wRctO2.Y + (int)(pnlLinePowerLo.Location.Y * dYRatioP));

                    // 終点
                    Point lEP = new Point(
                        wRctO2.X + (int)((pnlLinePowerLo.Left + pnlLinePowerLo.Width) * dXRatioP),
                        wRctO2.Y + (int)(pnlLinePowerLo.Location.Y * dYRatioP));

                    Pen wLpen = new Pen(pnlLinePowerLo.BackColor, iLineWidth);
                    oGrphO2.DrawLine(wLpen, lHP, lEP);

                    if (lblPowerLo.Visible)
                    {
                        Rectangle wP = new Rectangle(
                            lEP.X - lblPowerLo.Width,
                            lEP.Y - lblPowerLo.Height - iLineWidth,
                            lblPowerLo.Width, lblPowerLo.Height
                            );
                        Bitmap wPm = new Bitmap(wP.Width, wP.Height);

                        lblPowerLo.DrawToBitmap(wPm,
                            new Rectangle(0, 0, wPm.Width, wPm.Height)
                            );
                        oGrphO2.DrawImage(wPm, wP);
                        wPm.Dispose();
                        wPm = null;
                    }
                }

                // The high cursor is printed the same way as the low cursor.
                if (pnlLinePowerHi.Visible)
                {
                    // 始点
                    Point hHP = new Point(
                        wRctO2.X + (int)(pnlLinePowerHi.Left * dXRatioP),
                        wRctO2.Y + (int)(pnlLinePowerHi.Location.Y * dYRatioP));

                    // 終点
                    Point hEP = new Point(
                        wRctO2.X + (int)((pnlLinePowerHi.Left + pnlLinePowerHi.Width) * dXRatioP),
                        wRctO2.Y + (int)(pnlLinePowerHi.Location.Y * dYRatioP));

                    Pen hLpen = new Pen(pnlLinePowerHi.BackColor, iLineWidth);
                    oGrphO2.DrawLine(hLpen, hHP, hEP);

                    if (lblPowerHi.Visible)
                    {
                        Rectangle wP = new Rectangle(
                            hEP.X - lblPowerHi.Width,
                            hEP.Y - lblPowerHi.Height - iLineWidth,
                            lblPowerHi.Width, lblPowerHi.Height
                            );
                        Bitmap wPm = new Bitmap(wP.Width, wP.Height);

                        lblPowerHi.DrawToBitmap(
                            wPm,
                            new Rectangle(0, 0, wPm.Width, wPm.Height)
                            );
                        oGrphO2.DrawImage(wPm, wP);
                        wPm.Dispose();
                        wPm = null;
                    }
                }

                // 状態グラフで表示されている数値も貼り付け
                if (pnlLinePowerV2.Visible)
                {
                    // Status value labels are looked up by name from lblStatusSelect_1 to
                    // lblStatusSelect_16 across all child controls, and missing or hidden ones are
                    // skipped.
                    for (int i = 1; i <= 16; i++)
                    {
                        Control[] ctrl = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        if (ctrl.Length != 0 && ctrl[0].Visible)
                        {
                            Control wStat = ctrl[0];

                            Rectangle wPoint = new Rectangle(
                                wRctO3.X + (int)(pnlLinePowerV2.Location.X * dXRatioS) + iLineWidth,
                                wRctO3.Y + (int)(wStat.Location.Y * dYRatioS),
                                wStat.Width, wStat.Height
                                );
                            Bitmap wPointV = new Bitmap(wPoint.Width, wPoint.Height);

                            wStat.DrawToBitmap(wPointV,
                                new Rectangle(0, 0, wPointV.Width, wPointV.Height));
                            oGrphO2.DrawImage(wPointV, wPoint);
                            wPointV.Dispose();
                            wPointV = null;
                        }
                    }
                }

                // Formを表示形式に戻す
                this.Size = oFormSize;
                // The saved sizes and splitter positions are restored first, and the window state
                // is put back last.
                this.chrPower.Size = oPowerSize;
                this.chrStatus.Size = oStatusSize;
                this.scPowerCapacity.SplitterDistance = iDistance_L;
                this.scChartArea.SplitterDistance = iDistance_R;
                this.WindowState = oOldWinMode;

                // 作成した印刷用イメージをページに書き込む
                iTextSharp.text.Image tmpImage = comFuncUI.GetPdfImage(oOrgBmp);
                // The whole composed bitmap goes onto the page as one image, and Close finishes
                // the file before it is opened.
                document.Add(tmpImage);
                document.Close();

                //帳票表示(AcrobatReaderが必要）
                System.Diagnostics.Process.Start(sFilePath + @"\" + sPrtDocName + ".pdf");
            }
            catch (Exception ex)
            {
                // Any exception in the print path, including a failure to open the PDF, is
                // reported in a message box.
                MessageBox.Show(ex.Message,
                Message.E[int.Parse(m_sLanguage)],
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 拡大ボタンクリックイベント [tsbMagnification Click]
        /// </summary>
        private void tsbMagnification_Click(
            object sender,
            EventArgs e)
        {
            // もう一つの画面の入力チェック結果参照
            // 画面ロード前にエラーと判断されたら何もしない
            if (MainForm.m_bAnotherFormChkErr)
            {
                return;
            }

            // Only the X magnify button zooms the X axis; any other sender zooms the Y axis.
            if (sender == tsbMagnificationX)
            {
                chart_Zoom(CALF100_PowerCapacity.enXorY.X,
                    CALF100_PowerCapacity.enZoom.Magnificant);
            }
            else
            {
                chart_Zoom(CALF100_PowerCapacity.enXorY.Y,
                    CALF100_PowerCapacity.enZoom.Magnificant);
            }
        }

        /// <summary>
        /// 縮小ボタンクリックイベント [tsbReducing Click]
        /// </summary>
        private void tsbReducing_Click(
            object sender,
            EventArgs e)
        {
            // もう一つの画面の入力チェック結果参照
            // 画面ロード前にエラーと判断されたら何もしない
            if (MainForm.m_bAnotherFormChkErr)
            {
                return;
            }
            // Reducing follows the same rule: tsbReducingX shrinks the X axis and any other sender
            // shrinks the Y axis.
            if (sender == tsbReducingX)
            {
                chart_Zoom(CALF100_PowerCapacity.enXorY.X,
                    CALF100_PowerCapacity.enZoom.Reduce);
            }
            else
            {
                chart_Zoom(CALF100_PowerCapacity.enXorY.Y,
                    CALF100_PowerCapacity.enZoom.Reduce);
            }
        }

        #region PS24A FAN有り／FAN無し
        /// <summary>
        /// FAN有り・FAN無しの切替：電源の定格電力の線を選んだ方で描き直す
        /// </summary>
        private void rdoFAN_CheckedChanged(object sender, EventArgs e)
        {
            // drwChart_Power reads rdoFAN.Checked to pick the unit whose peak and rated values it
            // plots, so a switch needs a redraw.
            drwChart();
        }

        /// <summary>
        /// 見出しラベルのクリックで対になるラジオボタンを選ぶ
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            // Clicking a heading checks its radio button and moves focus to it, so the heading
            // acts as part of the button.
            RadioButton rdo = GetRadioButtonOfLabel((Label)sender);
            rdo.Checked = true;
            rdo.Focus();
        }

        /// <summary>
        /// ラジオボタンにフォーカスが来たら対になる見出しラベルに点線の枠を描く
        /// </summary>
        private void rdo_Enter(object sender, EventArgs e)
        {
            Label lbl = GetLabelOfRadioButton((RadioButton)sender);
            // Adding the Paint handler and refreshing makes the dotted frame appear at once;
            // rdo_Leave removes the same handler, so the frame shows only while the radio button
            // has focus.
            lbl.Paint += new PaintEventHandler(labelOfRadioButton_Paint);
            lbl.Refresh();
        }

        /// <summary>
        /// ラジオボタンからフォーカスが離れたら点線の枠を消す
        /// </summary>
        private void rdo_Leave(object sender, EventArgs e)
        {
            Label lbl = GetLabelOfRadioButton((RadioButton)sender);
            lbl.Paint -= new PaintEventHandler(labelOfRadioButton_Paint);
            lbl.Refresh();
        }

        /// <summary>
        /// ラジオボタンの見出しラベル（rdoFAN→lblHFAN、rdoNoFAN→lblHNoFAN）
        /// </summary>
        private Label GetLabelOfRadioButton(RadioButton rdo)
        {
            // Any radio button other than rdoFAN maps to lblHNoFAN.
            return rdo == rdoFAN ? lblHFAN : lblHNoFAN;
        }

        /// <summary>
        /// 見出しラベルのラジオボタン（lblHFAN→rdoFAN、lblHNoFAN→rdoNoFAN）
        /// </summary>
        private RadioButton GetRadioButtonOfLabel(Label lbl)
        {
            // Any label other than lblHFAN maps to rdoNoFAN.
            return lbl == lblHFAN ? rdoFAN : rdoNoFAN;
        }

        /// <summary>
        /// フォーカス中の見出しラベルに点線の枠を描く
        /// </summary>
        private void labelOfRadioButton_Paint(object sender, PaintEventArgs e)
        {
            Label lbl = (Label)sender;
            using (Pen pen = new Pen(lbl.ForeColor, 1))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // Width and height are reduced by 1 so that the right and bottom edges of the
                // frame fall inside the label.
                e.Graphics.DrawRectangle(pen, 0, 0, lbl.Width - 1, lbl.Height - 1);
            }
        }
        #endregion

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is null when none were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
