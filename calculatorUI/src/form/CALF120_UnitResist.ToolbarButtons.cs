/*
 * Shows the unit-resistor calculation results and handles this form's activation, closing and
 * toolbar buttons. calcPower copies the first row of the result table into the result labels and
 * averages the PowerResist column over every row. It also switches between the count labels and
 * the over-power notice using the FlgOver column. Every toolbar handler returns at once when
 * MainForm.m_bAnotherFormChkErr is set. Save writes the result table to a new file, and the zoom
 * buttons pass their axis to chart_Zoom. Print draws the result box and both chart panels onto one
 * A4-sized bitmap, turns it into a PDF page and opens it; while it does so it resizes the form and
 * splitters and restores them afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calculatorUI.common;
using calculatorUI.lib;
using System.IO;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF120_UnitResist : MdiTopForm
    {
        /// <summary>
        /// Fills the result labels from m_dtblResult_UnitResist. Row 0 supplies the three counts
        /// and the instantaneous maximum power. The average-discharge power is computed over all
        /// rows. An empty table resets the labels to "0" and "0.0" and shows the count labels.
        /// </summary>
        private void calcPower()
        {
            //  各データ変更時は画面が見れないので計算結果読み込み時に容量を表示しておく
            if (m_dtblResult_UnitResist.Rows.Count > 0)
            {
                lblRequiredNumberUnitResistTotal.Text = m_dtblResult_UnitResist.Rows[0][CalcResult.enResult_UnitResist.RequiredNumberUnitResist.ToString()].ToString();
                lblRequiredNumberInstantaneousDischargeUnitResist.Text = m_dtblResult_UnitResist.Rows[0][CalcResult.enResult_UnitResist.RequiredNumberInstantaneousDischargeUnitResist.ToString()].ToString();
                lblRequiredNumberAverageDischargeUnitResist.Text = m_dtblResult_UnitResist.Rows[0][CalcResult.enResult_UnitResist.RequiredNumberAverageDischargeUnitResist.ToString()].ToString();
                lblMaxPowerInstantaneousDischarge.Text = m_dtblResult_UnitResist.Rows[0][CalcResult.enResult_UnitResist.MaxPowerInstantaneousDischarge.ToString()].ToString();
                // An empty filter string makes Compute average PowerResist over every row of the
                // table, not just row 0.
                Object vPower = m_dtblResult_UnitResist.Compute("Avg(" + CalcResult.enResult_UnitResist.PowerResist.ToString() + ")", "");
                // Rounds up, never to nearest, to one decimal: an average of 12.335 gives 123.35,
                // ceiling 124, divided by 10 gives 12.4, shown as "12.4".
                lblMaxPowerAverageDischarge.Text = (Math.Ceiling(double.Parse(vPower.ToString()) * 10d) / 10d).ToString("F1"); // 桁数変更
            }
            else
            {
                lblRequiredNumberUnitResistTotal.Text = "0";
                lblRequiredNumberInstantaneousDischargeUnitResist.Text = "0";
                lblRequiredNumberAverageDischargeUnitResist.Text = "0";
                lblMaxPowerInstantaneousDischarge.Text = "0.0";
                lblMaxPowerAverageDischarge.Text = "0.0";
            }
            // The || short-circuits, so row 0 is only read when the table has rows. FlgOver must
            // parse as an integer. Any value other than 1 shows the counts, and 1 shows the
            // over-power notice instead.
            if (m_dtblResult_UnitResist.Rows.Count == 0
                || int.Parse(m_dtblResult_UnitResist.Rows[0][CalcResult.enResult_UnitResist.FlgOver.ToString()].ToString()) != 1)
            {
                // The nine count labels (header, value and unit for the total, instantaneous and
                // average counts) are shown together, and the over-power labels are hidden.
                lblHRequiredNumberUnitResist.Visible = true;
                lblRequiredNumberUnitResistTotal.Visible = true;
                lblRequiredNumberUnitResistCredit.Visible = true;
                lblHRequiredNumberInstantaneousDischargeUnitResist.Visible = true;
                lblRequiredNumberInstantaneousDischargeUnitResist.Visible = true;
                lblRequiredNumberInstantaneousDischargeUnitResistCredit.Visible = true;
                lblHRequiredNumberAverageDischargeUnitResist.Visible = true;
                lblRequiredNumberAverageDischargeUnitResist.Visible = true;
                lblRequiredNumberAverageDischargeUnitResistCredit.Visible = true;
                lblOverPower.Visible = false;
                lblOverPowerNotes.Visible = false;
            }
            else
            {
                // Over-power case: the same nine count labels are hidden and the notice with its
                // notes is shown in their place.
                lblHRequiredNumberUnitResist.Visible = false;
                lblRequiredNumberUnitResistTotal.Visible = false;
                lblRequiredNumberUnitResistCredit.Visible = false;
                lblHRequiredNumberInstantaneousDischargeUnitResist.Visible = false;
                lblRequiredNumberInstantaneousDischargeUnitResist.Visible = false;
                lblRequiredNumberInstantaneousDischargeUnitResistCredit.Visible = false;
                lblHRequiredNumberAverageDischargeUnitResist.Visible = false;
                lblRequiredNumberAverageDischargeUnitResist.Visible = false;
                lblRequiredNumberAverageDischargeUnitResistCredit.Visible = false;
                lblOverPower.Visible = true;
                lblOverPowerNotes.Visible = true;
            }
        }

        /// <summary>
        /// Form Close Event [CALF120_UnitResist FormClosed]
        /// </summary>
        private void CALF120_UnitResist_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A form opened normally passes its own m_displayOrder to CloseMdiChild. A form opened
            // from a file (m_iFileReadFLG not 0) passes the fixed value 16 instead.
            if (this.m_iFileReadFLG == 0)
            {
                this.MainForm.CloseMdiChild(this, this.m_displayOrder);
            }
            else
            {
                // ファイルロード時
                this.MainForm.CloseMdiChild(this, 16);
            }
        }

        /// <summary>
        /// chkBefForm runs first so that m_bAnotherFormChkErr holds the other form's input-check
        /// result before this form takes over. The previous m_dCurHLoValue is cleared on every
        /// activation, even when that check failed.
        /// </summary>
        private void CALF120_UnitResist_Activated(object sender, EventArgs e)
        {
            // もう一つの画面の入力チェック結果参照
            // 更新処理を行うため、画面をアクティブにする前にチェック
            MainForm.chkBefForm();
            // 前回値クリア
            m_dCurHLoValue = 0;
            // When the other form reported an error, this form is not registered as the active
            // child and its guide is not set.
            if (this.MainForm.m_bAnotherFormChkErr == false)
            {
                this.MainForm.ChangeActiveChild(this);
                setFormGuide();
            }
        }
        #region ツールバーメニュー
        /// <summary>
        /// 保存ボタンクリックイベント [tsbSave Click]
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while the other form's input check has an error.
            if (MainForm.m_bAnotherFormChkErr)
            {
                return;
            }

            // 名前を付けて保存_ファイルダイアログ
            SaveFileDialog sfd = new SaveFileDialog();
            // デフォルトのファイル名を指定
            sfd.FileName = "REUnit_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".iaicalru";

            // An empty last-access path falls back to the user's Personal (documents) folder. This
            // handler does not update m_sLastAccessFolderPath itself.
            if (MainForm.m_sLastAccessFolderPath == "")
            {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                sfd.InitialDirectory = MainForm.m_sLastAccessFolderPath;
            }
            // m_sLanguage is parsed as an integer index into the localized message arrays. A
            // non-numeric value throws FormatException.
            sfd.Filter = Message.I120_003[int.Parse(m_sLanguage)];
            sfd.FilterIndex = 1;
            sfd.Title = Message.I120_002[int.Parse(m_sLanguage)];
            sfd.RestoreDirectory = true;
            // The dialog does not ask about overwriting because existing files are rejected after
            // the dialog closes.
            sfd.OverwritePrompt = false;        // 警告メッセージを表示しない
            sfd.CheckPathExists = true;

            // Nothing is written when the dialog is cancelled.
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // チェック
                if (System.IO.File.Exists(sfd.FileName))
                {
                    // An existing file is never overwritten: the error box is shown, nothing is
                    // saved, and the user has to start the save again.
                    System.Windows.Forms.MessageBox.Show(this, Message.E000_003[int.Parse(m_sLanguage)],
                    Message.E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    // The file is written with the Shift_JIS encoding. The false argument means a
                    // new file is created rather than appended to.
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    System.IO.StreamWriter stsWrite = new System.IO.StreamWriter(sfd.FileName, false, enc);
                    // The whole result table is written through the shared writer. The writer is
                    // passed by ref, so the helper works on this same stream.
                    comFuncUI.saveDataFile_tbl2csv(m_dtblResult_UnitResist, ref stsWrite, 999);
                    // Close flushes the buffered text to disk. Without it the file could stay
                    // empty or incomplete.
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

            // The PDF goes into the user's roaming ApplicationData folder under the base name
            // "REUnit".
            string sFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string sPrtDocName = "REUnit";
            try
            {
                // システムのフォントを登録
                iTextSharp.text.FontFactory.RegisterDirectory(Environment.SystemDirectory.Replace("system32", "fonts"));
                // The page is A4, so the iTextSharp coordinates below run from 0 to 595 across and
                // 0 to 842 upward from the bottom-left corner.
                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                iTextSharp.text.pdf.PdfWriter writer = null;
                string sPdfPath = "";
                bool bCreated = false;
                int iFileNo = 0;

                // 使用中のファイルは避けて連番を付ける
                while (!bCreated)
                {
                    // Tries REUnit.pdf first. If creating the FileStream throws IOException, for
                    // example because the file is still open in a viewer, it tries REUnit(1).pdf,
                    // REUnit(2).pdf and so on. Other exception types leave the loop and reach the
                    // outer catch.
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
                            // The suffix is copied into sPrtDocName so the viewer later opens the
                            // file that was actually created. For example, with REUnit.pdf locked,
                            // iFileNo 1 gives "REUnit(1)".
                            sPrtDocName = sPrtDocName + "(" + iFileNo + ")";
                            bCreated = true;
                        }
                    }
                    catch (IOException)
                    {
                        iFileNo++;
                    }
                }

                // These names resolve only because the system fonts folder was registered just
                // above. Identity-H encoding lets the fonts render the localized Japanese text.
                // The title uses 28pt and the other text 12pt.
                iTextSharp.text.Font fontTitle = iTextSharp.text.FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, 28f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font fontSmall = iTextSharp.text.FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, 12f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                // フッター（ページ番号）
                iTextSharp.text.HeaderFooter footer = new iTextSharp.text.HeaderFooter(
                    new iTextSharp.text.Phrase("", fontSmall),
                    new iTextSharp.text.Phrase(Const.Print.SuffixPageNo[int.Parse(m_sLanguage)], fontSmall));
                // The page number is placed between the empty prefix phrase and the localized
                // suffix. The footer has to be assigned before Open so that it applies from the
                // first page.
                footer.SetAlignment("Center");
                footer.Border = iTextSharp.text.Rectangle.NO_BORDER;
                document.Footer = footer;
                document.Open();

                // DirectContent and ColumnText place text at absolute PDF coordinates, measured
                // upward from the page bottom.
                iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;
                iTextSharp.text.pdf.ColumnText ct = new iTextSharp.text.pdf.ColumnText(cb);

                // These are GDI+ fonts for drawing onto the bitmap: 9pt regular for most text and
                // 12pt bold for the total row.
                Font oFontO = new Font("ＭＳ ゴシック", 9f);
                Font oFontC = new Font("ＭＳ ゴシック", 12f, FontStyle.Bold);
                // The measuring canvas has the A4 size in points, the same size as the page bitmap
                // created later.
                Graphics oGrphMeasure = Graphics.FromImage(new Bitmap(595, 842));

                string strNowDate = DateTime.Now.ToString();
                // The date width is floored to whole units, for example 97.6 becomes 97, and is
                // used to right-align the date.
                int nNowDateStringLength = int.Parse(Math.Floor((double)oGrphMeasure.MeasureString(strNowDate, oFontO).Width).ToString());

                string sProjectName = MainForm.m_sProjectName;
                string sCtrlName = m_sCtrlName;
                string sPatternName = m_sPatternName;

                // 出力する文字列とサイズ
                string sFrmCaption = grpResult.Text;
                // Each header, value and unit is measured before drawing. The widths decide the
                // column alignment and the box sizes below. The total row uses the bold font for
                // its header and value.
                SizeF oSizeCaption = oGrphMeasure.MeasureString(sFrmCaption, oFontO);
                string sHUnitResistTotal = lblHRequiredNumberUnitResist.Text;
                SizeF oSizeHUnitResistTotal = oGrphMeasure.MeasureString(sHUnitResistTotal, oFontC);
                string sUnitResistTotal = lblRequiredNumberUnitResistTotal.Text;
                SizeF oSizeUnitResistTotal = oGrphMeasure.MeasureString(sUnitResistTotal, oFontC);
                string sUnitResistTotalCredit = lblRequiredNumberUnitResistCredit.Text;
                SizeF oSizeUnitResistTotalCredit = oGrphMeasure.MeasureString(sUnitResistTotalCredit, oFontO);
                string sHInstUnitResist = lblHRequiredNumberInstantaneousDischargeUnitResist.Text;
                SizeF oSizeHInstUnitResist = oGrphMeasure.MeasureString(sHInstUnitResist, oFontO);
                string sInstUnitResist = lblRequiredNumberInstantaneousDischargeUnitResist.Text;
                SizeF oSizeInstUnitResist = oGrphMeasure.MeasureString(sInstUnitResist, oFontO);
                string sInstUnitResistCredit = lblRequiredNumberInstantaneousDischargeUnitResistCredit.Text;
                SizeF oSizeInstUnitResistCredit = oGrphMeasure.MeasureString(sInstUnitResistCredit, oFontO);
                string sHAveUnitResist = lblHRequiredNumberAverageDischargeUnitResist.Text;
                SizeF oSizeHAveUnitResist = oGrphMeasure.MeasureString(sHAveUnitResist, oFontO);
                string sAveUnitResist = lblRequiredNumberAverageDischargeUnitResist.Text;
                SizeF oSizeAveUnitResist = oGrphMeasure.MeasureString(sAveUnitResist, oFontO);
                string sAveUnitResistCredit = lblRequiredNumberAverageDischargeUnitResistCredit.Text;
                SizeF oSizeAveUnitResistCredit = oGrphMeasure.MeasureString(sAveUnitResistCredit, oFontO);
                string sHInstPower = lblHMaxPowerInstantaneousDischarge.Text;
                SizeF oSizeHInstPower = oGrphMeasure.MeasureString(sHInstPower, oFontO);
                string sInstPower = lblMaxPowerInstantaneousDischarge.Text;
                SizeF oSizeInstPower = oGrphMeasure.MeasureString(sInstPower, oFontO);
                string sInstPowerCredit = lblMaxPowerInstantaneousDischargeCredit.Text;
                SizeF oSizeInstPowerCredit = oGrphMeasure.MeasureString(sInstPowerCredit, oFontO);
                string sHAvePower = lblHPowerAverageDischarge.Text;
                SizeF oSizeHAvePower = oGrphMeasure.MeasureString(sHAvePower, oFontO);
                string sAvePower = lblMaxPowerAverageDischarge.Text;
                SizeF oSizeAvePower = oGrphMeasure.MeasureString(sAvePower, oFontO);
                string sAvePowerCredit = lblMaxPowerAverageDischargeCredit.Text;
                SizeF oSizeAvePowerCredit = oGrphMeasure.MeasureString(sAvePowerCredit, oFontO);

                // 過負荷時の注意文
                string sOverMessage = lblOverPower.Text;
                // Only the over-power message is measured, because its height positions the notes
                // line. The notes text is only drawn.
                SizeF oSizeOverMessage = oGrphMeasure.MeasureString(sOverMessage, oFontO);
                string sOverNotesMessage = lblOverPowerNotes.Text;

                // The window state is saved and switched to Normal so the resize below applies to
                // the visible window before the panels are captured. It is restored at the end of
                // printing.
                FormWindowState oOldWinMode = this.WindowState;
                this.WindowState = FormWindowState.Normal;

                // 元の表示状態を退避
                Size oFormSize = this.Size;
                // These sizes and splitter distances are saved so the on-screen layout can be put
                // back after capture.
                Size oPowerSize = chrPower.Size;
                Size oStatusSize = chrStatus.Size;
                int iDistance_L = scPowerCapacity.SplitterDistance;
                int iDistance_R = scChartArea.SplitterDistance;
                // The 36-unit margin offsets the date column and the header lines from the page
                // edge.
                int iMargin = 36;

                // Formのサイズを元に戻す
                Size size = new Size(this.m_iFormSize_X, this.m_iFormSize_Y);
                // The form is reset to its stored base size so the captured charts have a
                // predictable layout regardless of the user's resizing.
                this.Size = size;

                // 印刷領域調整
                int iMyWidth = Convert.ToInt32(document.PageSize.Width - document.LeftMargin - document.RightMargin);
                // The top chart panel keeps its current height, and that height becomes the height
                // of both chart images on the page.
                int iMyHeight = scChartArea.Panel1.Height;
                // The splitter is moved so the right-hand panel is as wide as the printable page
                // width. With A4 (595) and margins of 36 each the width is 523. A 1000-wide
                // container with a 4-wide splitter then gets distance 473.
                scPowerCapacity.SplitterDistance = scPowerCapacity.Width - scPowerCapacity.SplitterWidth - iMyWidth;
                scChartArea.SplitterDistance = iMyHeight;
                // DoEvents lets the new layout be applied and painted before DrawToBitmap captures
                // the panels.
                Application.DoEvents();

                // Everything below the PDF text is drawn onto this page-sized bitmap, which
                // finally becomes the single image added to the document.
                Bitmap oOrgBmp = new Bitmap(595, 842);
                Graphics oGrphO2 = Graphics.FromImage(oOrgBmp);

                // The brushes copy the on-screen colours: the group box foreground for text and
                // frame lines, its background for fills, and the value label background for the
                // value boxes.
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
                        lblRequiredNumberInstantaneousDischargeUnitResist.BackColor.A,
                        lblRequiredNumberInstantaneousDischargeUnitResist.BackColor.R,
                        lblRequiredNumberInstantaneousDischargeUnitResist.BackColor.G,
                        lblRequiredNumberInstantaneousDischargeUnitResist.BackColor.B)
                    );

                // タイトル
                ct.SetSimpleColumn(new iTextSharp.text.Phrase(Const.Print.CALF120_PrintTitle[int.Parse(m_sLanguage)], fontTitle),
                    0f, 800f, 595f, oOrgBmp.Height - iMargin - 100, 28f, iTextSharp.text.Element.ALIGN_CENTER);
                // The title column spans the full page width, from y 800 down to 842 - 36 - 100 =
                // 706, and is centred.
                ct.Go();

                // 印刷日時
                ct.SetSimpleColumn(new iTextSharp.text.Phrase(strNowDate, fontSmall),
                    oOrgBmp.Width - nNowDateStringLength - iMargin, 755f, 595f, oOrgBmp.Height - iMargin - 100, 12f, iTextSharp.text.Element.ALIGN_CENTER);
                // The date column starts at 595 minus the date width minus 36. A width of 97 puts
                // it at x 462, with its top at y 755.
                ct.Go();

                // ヘッダー情報
                int yHeader = 740;
                float height_p = 0f;
                int nPrintCnt = 0;
                // Each header line is a localized caption followed by the project, controller or
                // pattern name.
                string[] txtHeader = new string[] {
                    Const.Print.ProjectName[int.Parse(m_sLanguage)] + sProjectName,
                    Const.Print.ControllerName[int.Parse(m_sLanguage)] + sCtrlName,
                    Const.Print.PatternName[int.Parse(m_sLanguage)] + sPatternName };

                nPrintCnt = yHeader;
                for (int i = 0; i < txtHeader.Length; i++)
                {
                    // ヘッダサイズを取得
                    height_p = comFuncUI.setDrawHeight(cb, txtHeader[i], 12f, 12, 0f, oOrgBmp.Width, 0f, 12f, "ＭＳ ゴシック");

                    // Each header is placed in a column from the current y down by its own
                    // measured height, starting at the left margin.
                    ct.SetSimpleColumn(new iTextSharp.text.Phrase(txtHeader[i], fontSmall), iMargin, nPrintCnt, oOrgBmp.Width,
                        nPrintCnt - height_p, 12f, iTextSharp.text.Element.ALIGN_LEFT);
                    ct.Go();

                    // サイズ分を入れる
                    nPrintCnt -= Convert.ToInt32(Math.Ceiling((double)height_p));
                }

                // 計算結果の領域開始位置
                int iConArrY = 842 - iMargin - (nPrintCnt - 5);

                // 値の箱の幅
                float iWidthCap = Math.Max(oSizeInstUnitResist.Width, oSizeInstPower.Width);
                // iConArrY converts the last header position from bottom-up PDF units to top-down
                // bitmap pixels: 842 - 36 - (695 - 5) gives 116. All value boxes share one width,
                // the widest of the five values plus 10, so the boxes line up.
                iWidthCap = Math.Max(iWidthCap, oSizeAveUnitResist.Width);
                iWidthCap = Math.Max(iWidthCap, oSizeAvePower.Width);
                iWidthCap = Math.Max(iWidthCap, oSizeUnitResistTotal.Width);
                iWidthCap += 10f;

                // 瞬時・平均の見出しと単位の幅
                float iWidthHI = Math.Max(oSizeHInstUnitResist.Width, oSizeHInstPower.Width);
                // Instantaneous and average columns take the wider header and unit of their count
                // and power rows, so both rows align.
                float iWidthCreditI = Math.Max(oSizeInstUnitResistCredit.Width, oSizeInstPowerCredit.Width);
                float iWidthHA = Math.Max(oSizeHAveUnitResist.Width, oSizeHAvePower.Width);
                float iWidthCreditA = Math.Max(oSizeAveUnitResistCredit.Width, oSizeAvePowerCredit.Width);

                // 最大の長さで設定する
                float iMaxDlgWidth = oSizeHUnitResistTotal.Width + iWidthCap + oSizeUnitResistTotalCredit.Width + 25f;
                // The box is as wide as the widest of three things: the total row, the two-column
                // row, and the caption.
                iMaxDlgWidth = Math.Max(iMaxDlgWidth, iWidthHI + iWidthCap + iWidthCreditI + iWidthHA + iWidthCap + iWidthCreditA + 40f);
                iMaxDlgWidth = Math.Max(iMaxDlgWidth, oSizeCaption.Width);

                // The height holds the caption, the total row, and two rows for counts and power.
                // Each row gets 6 of box padding, plus 30 of spacing.
                float iHeight = oSizeCaption.Height + (oSizeUnitResistTotal.Height + 6f)
                    + (oSizeInstUnitResist.Height + 6f) * 2f + 30f;

                // The background adds 10 around the framed area.
                float iSySizeW = iMaxDlgWidth + 10f;
                float iSySizeH = iHeight + 10f;
                // 全体印刷位置
                float iXPrintPos = (int)((oOrgBmp.Width - document.LeftMargin - document.RightMargin - iSySizeW) / 2f);

                // 箱の印刷領域
                oGrphO2.FillRectangle(wBrsL, iXPrintPos, iConArrY, iSySizeW, iSySizeH);
                // The frame is inset 5 across and 10 down from the filled background.
                oGrphO2.DrawRectangle(wPen, iXPrintPos + 5f, iConArrY + 10, iMaxDlgWidth, iHeight - 5f);

                // グループの見出し
                oGrphO2.FillRectangle(wBrsL, iXPrintPos + 10f, iConArrY + 5, oSizeCaption.Width + 10f, oSizeCaption.Height);
                // The caption background is filled over the frame's top edge so the caption breaks
                // the line, as a group box does on screen.
                oGrphO2.DrawString(sFrmCaption, oFontO, wBrsG, iXPrintPos + 10f + 5f, iConArrY + 5);

                // 初期印字位置
                float iXBaseFrm = iXPrintPos + 10f;
                // The first row starts below the caption, 13 further down.
                float iYBaseFrm = iConArrY + oSizeCaption.Height + 10f + 3f;

                // 総抵抗数 箱位置
                float px = iXBaseFrm + oSizeHUnitResistTotal.Width + 10f;
                // The value box starts 10 after the total header and sits 3 above the text
                // baseline. The unit follows 10 after the box.
                float py = iYBaseFrm - 3f;
                float tx = px + iWidthCap + 10f;
                // ty vertically centres the 9pt unit text against the taller 12pt bold header.
                float ty = iYBaseFrm + (oSizeHUnitResistTotal.Height - oSizeUnitResistTotalCredit.Height) / 2f;

                // 瞬時 - 初期印字位置
                float iXBaseFrmW = iXBaseFrm + (iWidthHI - oSizeHInstUnitResist.Width);
                // The instantaneous row starts below the total box: box top + value height + 6
                // padding + 10 gap + 3.
                float iYBaseFrmW = py + oSizeUnitResistTotal.Height + 6f + 10f + 3f;

                // 瞬時 - 箱位置
                float pxW = iXBaseFrm + iWidthHI + 5f;
                // Row boxes start 3 above their text, matching the total row.
                float pyW = iYBaseFrmW - 3f;
                // 瞬時 - 単位
                float txW = iXBaseFrm + iWidthHI + iWidthCap + 10f;

                // 平均 - 初期印字位置
                float txAW = txW + iWidthCreditI + (iWidthHA - oSizeHAveUnitResist.Width) + 10f;
                // 平均 - 箱位置
                float pxAW = txW + iWidthCreditI + iWidthHA + 10f + 5f;
                // 平均 - 単位
                float txA = pxAW + iWidthCap + 5f;

                // 過負荷の場合は注意文を表示
                if (int.Parse(lblRequiredNumberUnitResistTotal.Text.ToString()) <= m_MaxConectUnitResist)
                {
                    // 総抵抗数
                    oGrphO2.DrawString(sHUnitResistTotal, oFontC, wBrsG, iXBaseFrm, iYBaseFrm);
                    // The branch compares the total count label with m_MaxConectUnitResist, not
                    // FlgOver. For example, "12" against a maximum of 16 draws the counts. A
                    // non-integer label throws and is reported by the catch at the end.
                    oGrphO2.FillRectangle(wBrsCap, px, py, iWidthCap, oSizeUnitResistTotal.Height + 6f);
                    // Values are right-aligned inside their box: the box's right edge minus the
                    // text width.
                    oGrphO2.DrawString(sUnitResistTotal, oFontC, wBrsG, px + iWidthCap - oSizeUnitResistTotal.Width, iYBaseFrm);
                    oGrphO2.DrawString(sUnitResistTotalCredit, oFontO, wBrsG, tx, ty);

                    // 瞬時放電時の数
                    oGrphO2.DrawString(sHInstUnitResist, oFontO, wBrsG, iXBaseFrmW, iYBaseFrmW);
                    // Instantaneous count row: the header is right-aligned to the shared header
                    // column, the value box follows, then the unit.
                    oGrphO2.FillRectangle(wBrsCap, pxW, pyW, iWidthCap, oSizeInstUnitResist.Height + 6f);
                    oGrphO2.DrawString(sInstUnitResist, oFontO, wBrsG, pxW + iWidthCap - oSizeInstUnitResist.Width, iYBaseFrmW);
                    oGrphO2.DrawString(sInstUnitResistCredit, oFontO, wBrsG, txW, iYBaseFrmW);

                    // 平均放電時の数
                    oGrphO2.DrawString(sHAveUnitResist, oFontO, wBrsG, txAW, iYBaseFrmW);
                    // Average count box in the second column, at the same row y as the
                    // instantaneous count.
                    oGrphO2.FillRectangle(wBrsCap, pxAW, pyW, iWidthCap, oSizeInstPower.Height + 6f);
                    oGrphO2.DrawString(sAveUnitResist, oFontO, wBrsG, pxAW + iWidthCap - oSizeAveUnitResist.Width, iYBaseFrmW);
                    oGrphO2.DrawString(sAveUnitResistCredit, oFontO, wBrsG, txA, iYBaseFrmW);
                }
                else
                {
                    // メッセージの部分
                    oGrphO2.DrawString(sOverMessage, oFontC, wBrsG, iXBaseFrm, iYBaseFrm);
                    // The notes line is indented 10 and placed 10 below the measured message
                    // height.
                    oGrphO2.DrawString(sOverNotesMessage, oFontO, wBrsG, iXBaseFrm + 10f, iYBaseFrm + oSizeOverMessage.Height + 10f);
                }

                // 瞬時放電時の電力
                iXBaseFrmW = iXBaseFrm + (iWidthHI - oSizeHInstPower.Width);
                // The power rows are drawn in both branches. Their y follows the instantaneous
                // count row's box even when that row shows the over-power message.
                float iYBaseFrmP = pyW + oSizeInstUnitResist.Height + 6f + 10f + 3f;
                oGrphO2.DrawString(sHInstPower, oFontO, wBrsG, iXBaseFrmW, iYBaseFrmP);
                float pyP = iYBaseFrmP - 3f;
                // The power value box reuses the instantaneous box x positions so the columns stay
                // aligned with the count row.
                oGrphO2.FillRectangle(wBrsCap, pxW, pyP, iWidthCap, oSizeInstUnitResist.Height + 6f);
                oGrphO2.DrawString(sInstPower, oFontO, wBrsG, pxW + iWidthCap - oSizeInstPower.Width, iYBaseFrmP);
                oGrphO2.DrawString(sInstPowerCredit, oFontO, wBrsG, txW, iYBaseFrmP);

                // 平均放電時の電力
                txAW = txW + iWidthCreditI + (iWidthHA - oSizeHAvePower.Width) + 10f;
                // txAW is recomputed with the average power header width so this header also ends
                // at the shared column edge.
                oGrphO2.DrawString(sHAvePower, oFontO, wBrsG, txAW, iYBaseFrmP);
                oGrphO2.FillRectangle(wBrsCap, pxAW, pyP, iWidthCap, oSizeAvePower.Height + 6f);
                oGrphO2.DrawString(sAvePower, oFontO, wBrsG, pxAW + iWidthCap - oSizeAvePower.Width, iYBaseFrmP);
                oGrphO2.DrawString(sAvePowerCredit, oFontO, wBrsG, txA, iYBaseFrmP);

                // iConArrY moves past the whole result box so the charts start below it.
                iConArrY = Convert.ToInt32(iConArrY + iSySizeH);

                // ここからChartを印刷する
                int iMdlGap = 20;
                // The power chart image goes at x 0, 20 below the box, with the printable width
                // and the top panel's height.
                Rectangle wRctO2 = new Rectangle();
                wRctO2.X = 0;
                wRctO2.Y = iConArrY + iMdlGap;
                wRctO2.Width = iMyWidth;
                wRctO2.Height = iMyHeight;
                oGrphO2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // 電力グラフをビットマップ形式に変換する
                Bitmap bm = new Bitmap(scChartArea.Panel1.Width, scChartArea.Panel1.Height);
                // The panel is captured at its own pixel size and then scaled into wRctO2 with
                // bicubic interpolation. The temporary bitmap is released right after drawing.
                scChartArea.Panel1.DrawToBitmap(
                    bm,
                    new Rectangle(0, 0, bm.Width, bm.Height)
                    );
                oGrphO2.DrawImage(bm, wRctO2);
                bm.Dispose();
                bm = null;

                // The status chart gets the same size and is placed 20 below the power chart.
                Rectangle wRctO3 = new Rectangle();
                wRctO3.X = wRctO2.X;
                wRctO3.Y = wRctO2.Y + wRctO2.Height + iMdlGap;
                wRctO3.Width = wRctO2.Width;
                wRctO3.Height = wRctO2.Height;

                // 状態グラフをビットマップ形式に変換する
                Bitmap bm2 = new Bitmap(scChartArea.Panel2.Width, scChartArea.Panel2.Height);
                // The status panel is captured the same way and scaled into wRctO3.
                scChartArea.Panel2.DrawToBitmap(
                    bm2,
                    new Rectangle(0, 0, bm2.Width, bm2.Height)
                    );
                oGrphO2.DrawImage(bm2, wRctO3);
                bm2.Dispose();
                bm2 = null;

                // The ratios map on-screen panel positions onto the scaled images. A 600-wide
                // panel drawn 523 wide gives 0.8717, so a marker at x 300 lands at 261.
                double dXRatioP = (double)wRctO2.Width / (double)scChartArea.Panel1.Width;
                double dYRatioP = (double)wRctO2.Height / (double)scChartArea.Panel1.Height;
                double dXRatioS = (double)wRctO3.Width / (double)scChartArea.Panel2.Width;
                double dYRatioS = (double)wRctO3.Height / (double)scChartArea.Panel2.Height;

                // Marker and limit lines are redrawn 2 pixels wide at their scaled positions.
                int iLineWidth = 2;

                // The selected-position marker is drawn as a vertical line covering the marker
                // panel's scaled height, in the marker panel's own colour.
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
                    // The same pen draws the matching marker on the status chart, using its own
                    // status scale ratios.
                    oGrphO2.DrawLine(wVmeter, skP, skP2);

                    // The value label is copied at its unscaled size, just right of the marker
                    // line and at its scaled y.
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
                    // With no marker shown, clrCircle is called for the power circle and the first
                    // status circle.
                    clrCircle(m_picCirclePower.Name);
                    clrCircle(m_picCircleStatus[0].Name);
                }

                // The low line is horizontal, from its scaled left edge to its scaled right edge,
                // at its scaled y.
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
                        // Its label is right-aligned to the line's end and sits just above the
                        // line, with its bottom the line width above it.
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

                // The high line and its label follow the same layout as the low line.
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
                    // Status labels are looked up by name, lblStatusSelect_1 through _16,
                    // searching all nested controls. Missing or hidden ones are skipped.
                    for (int i = 1; i <= 16; i++)
                    {
                        Control[] ctrl = this.Controls.Find("lblStatusSelect_" + i.ToString(), true);
                        if (ctrl.Length != 0 && ctrl[0].Visible)
                        {
                            Control wStat = ctrl[0];

                            // Each status value label is placed just right of the status marker at
                            // its own scaled y and pasted at its unscaled size.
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
                // The chart sizes and splitter distances are restored after the form size, and the
                // window state is restored last.
                this.chrPower.Size = oPowerSize;
                this.chrStatus.Size = oStatusSize;
                this.scPowerCapacity.SplitterDistance = iDistance_L;
                this.scChartArea.SplitterDistance = iDistance_R;
                this.WindowState = oOldWinMode;

                // 作成した印刷用イメージをページに書き込む
                iTextSharp.text.Image tmpImage = comFuncUI.GetPdfImage(oOrgBmp);
                // The composed bitmap is added as one image. Close finishes the PDF and writes it
                // to the file opened earlier.
                document.Add(tmpImage);
                document.Close();

                //帳票表示(AcrobatReaderが必要）
                System.Diagnostics.Process.Start(sFilePath + @"\" + sPrtDocName + ".pdf");
            }
            catch (Exception ex)
            {
                // Any exception on the print path, such as a font, file or parse error, is shown
                // as a message box with a localized title.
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
                // Zooming is skipped while the other form's input check has an error.
                return;
            }

            // Only the X button zooms the X axis. Any other sender, including the Y button, zooms
            // Y.
            if (sender == tsbMagnificationX)
            {
                chart_Zoom(CALF120_UnitResist.enXorY.X,
                    CALF120_UnitResist.enZoom.Magnificant);
            }
            else
            {
                chart_Zoom(CALF120_UnitResist.enXorY.Y,
                    CALF120_UnitResist.enZoom.Magnificant);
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
                // Reducing is skipped for the same input-check error.
                return;
            }
            // As with zooming in, only the X button reduces X, and any other sender reduces the Y
            // axis.
            if (sender == tsbReducingX)
            {
                chart_Zoom(CALF120_UnitResist.enXorY.X,
                    CALF120_UnitResist.enZoom.Reduce);
            }
            else
            {
                chart_Zoom(CALF120_UnitResist.enXorY.Y,
                    CALF120_UnitResist.enZoom.Reduce);
            }
        }
        #endregion
    }
}
