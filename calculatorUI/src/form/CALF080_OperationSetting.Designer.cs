using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;

using iTextSharp.text;
using iTextSharp.text.pdf;
using Libui = calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// 操作設定情報設定フォーム
    /// </summary>
    public partial class CALF080_OperationSetting : MdiTopForm
    {
        #region コントロールイベント

        /// <summary>
        /// 印刷クリック
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            #region 条件設定読込、UIO割付設定読込および操作設定読込が異常であった場合
            if (m_frmCALF050.m_bAnotherFormChkErr) return;   // 条件設定読込、UIO割付設定読込および操作設定読込が異常であった場合、印刷クリック不可とする
            #endregion

            #region 操作設定印刷

            #region ドキュメント初期化
            // ドキュメント初期化
            iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 36, 36, 72, 36);
            // 出力先フォルダ（アプリケーションデータ）
            string sUserDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            // ファイル名
            string sFileName = "OperationSetting";
            // テーブル列数
            int iColNum      = 4;
            // テーブル描画開始位置(Y座標)
            int iDocumentEnd_Y = 0;

            // テーブルの指定列幅
            float[] fltDrawWidth = { 40f, 50f, 200f, 250f };
            // インターフェース情報データ印刷指定幅
            int iDrawUIOWidth = (int)fltDrawWidth[2];
            // 画面データ印刷指定幅
            int iDrawWidth = (int)fltDrawWidth[3];

            try
            {
                // フォントファイルを格納しているフォルダ
                iTextSharp.text.FontFactory.RegisterDirectory(
                System.Environment.SystemDirectory.Replace(
                    "system32",
                    "fonts"
                    )
                    );
            #endregion

                // 出力ファイルとその格納場所
                iTextSharp.text.pdf.PdfWriter writerPDF = null;
                string sFilePath = "";

                // 文字サイズ
                float fFontSize = m_fDraw_h;

                bool bFileOpenFlg = false;
                int iFileNameCnt = 0;

                #region 他プロセスでファイルが使われている時、同じファイル名を出力しないよう処理
                while (!bFileOpenFlg)
                {
                    try
                    {
                        if (iFileNameCnt.Equals(0))     // 重複ファイルがない時
                        {
                            // 出力ファイル名・格納場所
                            sFilePath = sUserDir + @"\" + sFileName + ".pdf";
                            // PDF ライタ
                            writerPDF = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(sFilePath, FileMode.Create));

                            bFileOpenFlg = true;
                        }
                        else
                        {
                            // 出力ファイル名・格納場所
                            sFilePath = sUserDir + @"\" + sFileName + "(" + iFileNameCnt.ToString() + ")" + ".pdf";
                            // PDF ライタ
                            writerPDF = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(sUserDir + @"\" + sFileName + "(" + iFileNameCnt.ToString() + ")" + ".pdf", FileMode.Create));

                            // ファイル名に数字をつける
                            sFileName = sFileName + "(" + iFileNameCnt.ToString() + ")";

                            bFileOpenFlg = true;
                        }
                    }
                    catch (System.IO.IOException)
                    {
                        iFileNameCnt++;
                    }

                }
                #endregion

                // フォント情報設定
                iTextSharp.text.Font fontTitle = iTextSharp.text.FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, 20, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font fontDetail = iTextSharp.text.FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, fFontSize, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font fontDetail_UnderLine = iTextSharp.text.FontFactory.GetFont("ＭＳ ゴシック", "Identity-H", false, fFontSize, iTextSharp.text.Font.UNDERLINE, iTextSharp.text.BaseColor.Black);

                // ヘッダー情報設定
                iTextSharp.text.HeaderFooter headerTitle = new iTextSharp.text.HeaderFooter(new iTextSharp.text.Phrase(Libui.Const.Print.CALF080_PrintTitle[Int32.Parse(m_sLanguage)], fontTitle), false);
                headerTitle.SetAlignment("Center");
                headerTitle.Border = 0;
                // ドキュメントにヘッダーを設定
                doc.Header = headerTitle;

                // フッター情報設定
                iTextSharp.text.HeaderFooter footerNumber = new iTextSharp.text.HeaderFooter(new iTextSharp.text.Phrase("", fontDetail), new iTextSharp.text.Phrase(Libui.Const.Print.SuffixPageNo[Int32.Parse(m_sLanguage)], fontDetail));
                footerNumber.SetAlignment("Center");
                footerNumber.Border = 0;
                // ドキュメントにフッターを設定
                doc.Footer = footerNumber;

                // ドキュメントを開く
                doc.Open();
                // PDF Writerの作成
                iTextSharp.text.pdf.PdfContentByte pdfContentByte = writerPDF.DirectContent;

                // PDF へ書き込む領域を設定
                ColumnText ctPDF = new iTextSharp.text.pdf.ColumnText(pdfContentByte);

                #region PDFへ描画する印字項目設定

                #region ヘッダ設定

                string sDate = DateTime.Now.ToString();                                                                      // 作成日
                string sProject = m_frmCALF050.m_sProjectName;                                                     // プロジェクト名称
                string sOperationName = m_dtblOperationSetting.Select(enOperationSetting.Pattern + " = " + m_iOperationNo)[0][1].ToString();   // 操作名称
                #endregion

                #region 明細設定
                // テーブル列数を指定
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(iColNum);

                // 指定した列幅で出力テーブルを作成
                table.SetTotalWidth(fltDrawWidth);
                // Lock Width.  
                table.LockedWidth = true;

                // Padding Default Value  
                table.DefaultCell.Padding = 4;

                int iPrtStart_Y = 0;
                int iDrawRowHeight = 15;
                int iUIOCnt = 0;
                int iAxisCnt = 0;

                // アクチュエータ情報 or インターフェース情報 ひとつ分
                for (int iCnt = 0; iCnt < m_dtRowOperationSetting_tmp.Length; iCnt++)
                {
                    // 軸名称
                    string sAxisName = m_dtRowOperationSetting_tmp[iCnt][3].ToString();
                    // アクチュエータ名称
                    string sActuatorName = "";
                    // アクチュエータモデル
                    string sActuatorModel = "";
                    // ヘッダ情報（位置）
                    string sHeaderPosition = "";
                    // ヘッダ情報（サーボON/OFF/状態）
                    string sHeaderServo = "";
                    // ヘッダ情報（原点復帰）
                    string sHeaderReturn = "";
                    // ヘッダ情報（マグネチック検出 状態）
                    string sHeaderMagnetic = "";
                    // 信号状態
                    string sHeaderSignal = "";

                    // ヘッダ情報（サーボON/OFF/状態）
                    string sServoFlg = "";
                    // ヘッダ情報（原点検出 状態）
                    string sReturnFlg = "";
                    // ヘッダ情報（マグネチック検出 状態）
                    string sMagneticFlg = "";

                    // 軸種別が「アクチュエータ」の場合
                    string sAxisKbn = m_dtRowOperationSetting_tmp[iCnt][2].ToString();    
                    if (sAxisKbn.Equals((0).ToString()))
                    {
                        // アクチュエータの情報を取得
                        DataRow[] drRowActuator = m_frmCALF050.m_dtblActuator.Select(
                            CondSetFile.enActuatorCol.Axis + " = '" + sAxisName + "'",
                            ""
                            );
                        sActuatorName = drRowActuator[0][CondSetFile.enActuatorCol.ActuatorName.ToString()].ToString();
                        sActuatorModel = drRowActuator[0][4].ToString();
                        if (!drRowActuator[0][5].ToString().Trim().Equals(""))
                        {
                            sActuatorModel += "-" + drRowActuator[0][5].ToString();
                        }
                        if (!drRowActuator[0][6].ToString().Trim().Equals(""))
                        {
                            sActuatorModel += "-" + drRowActuator[0][6].ToString();
                        }
                        if (!drRowActuator[0][7].ToString().Trim().Equals(""))
                        {
                            sActuatorModel += "-" + drRowActuator[0][7].ToString();
                        }
                        if (!drRowActuator[0][8].ToString().Trim().Equals(""))
                        {
                            sActuatorModel += "-" + drRowActuator[0][8].ToString();
                        }
                        if (!drRowActuator[0][9].ToString().Trim().Equals(""))
                        {
                            sActuatorModel += "-" + drRowActuator[0][9].ToString();
                        }

                        // 初期化パターンをもとに、画面の操作設定軸情報を探す
                        DataRow[] drAxisSetting = m_dtblOperationSetting_Axis.Select(
                            enOperationSetting_Axis.Pattern + " = " + m_iOperationNo + " and " +
                                enOperationSetting_Axis.Axis + " = '" + sAxisName + "'"
                            );

                        // ヘッダ情報(　位置　はメートル系の表示にするかパルス系の表示にするか？)
                        if (drAxisSetting[0][6].ToString().Equals("0"))    // メートル系(mm)指定
                        {
                            // スライダ位置
                            sHeaderPosition = Libui.CALF080.Position[Int32.Parse(m_sLanguage)] + " : " + drAxisSetting[0][enOperationSetting_Axis.Position.ToString()].ToString() + Libui.Const.CALF000.mm[Int32.Parse(m_sLanguage)];
                        }
                        else
                        {
                            // 該当位置がなければ処理終了
                            DataRow[] drRowPosition =
                                m_frmCALF050.m_dtblPositionData.Select(
                                    enPositionSetting.PositionID + "=" + drAxisSetting[0][8].ToString() +
                                    " AND " + enPositionSetting.Axis + "=" + drAxisSetting[0][3].ToString()
                                );
                            if (drRowPosition.Length != 0)
                            {
                                double DblPulsePosition = double.Parse(
                                    drRowPosition[0][5].ToString()
                                );
                                // スライダ位置
                                sHeaderPosition = Libui.CALF080.Position[Int32.Parse(m_sLanguage)] + " : " + DblPulsePosition.ToString("0.00") + Libui.Const.CALF000.mm[Int32.Parse(m_sLanguage)];
                            }
                        }

                        // ヘッダ情報(サーボON/OFF/状態)
                        switch (drAxisSetting[0][enOperationSetting_Axis.ServoStatus.ToString()].ToString())
                        {
                            case "0":
                                // ヘッダ（　：　サーボＯＦＦ）
                                sServoFlg = Const.CALF000.ServoOFF[Int32.Parse(m_sLanguage)];
                                break;
                            default:
                                // ヘッダ（　：　サーボＯＮ）
                                sServoFlg = Const.CALF000.ServoON[Int32.Parse(m_sLanguage)];
                                break;
                        }

                        sHeaderServo = Libui.CALF080.ServoState[Int32.Parse(m_sLanguage)] + " : " + sServoFlg;

                        // ヘッダ(原点出し完了状態)
                        switch (drAxisSetting[0][enOperationSetting_Axis.ReturnToOriginStatus.ToString()].ToString())
                        {
                            case "0":
                                // ヘッダ（　：　原点出し未完了）
                                sReturnFlg = Const.CALF000.InComplete[Int32.Parse(m_sLanguage)];
                                break;
                            default:
                                // ヘッダ（　：　原点出し完了）
                                sReturnFlg = Const.CALF000.Complete[Int32.Parse(m_sLanguage)];
                                break;
                        }

                        sHeaderReturn = Libui.CALF080.RETURN_TO_ORIGIN[Int32.Parse(m_sLanguage)] + " : " + sReturnFlg;

                        // ヘッダ(マグネチック検出 状態)
                        switch (drAxisSetting[0][enOperationSetting_Axis.MagneticDicisionStatus.ToString()].ToString())
                        {
                            case "0":
                                // ヘッダ（　：　マグネチック検出 未完了）
                                sMagneticFlg = Const.CALF000.InComplete[Int32.Parse(m_sLanguage)];
                                break;
                            default:
                                // ヘッダ（　：　マグネチック検出 完了）
                                sMagneticFlg = Const.CALF000.Complete[Int32.Parse(m_sLanguage)];
                                break;
                        }

                        sHeaderMagnetic = Libui.CALF080.MagneticDicisionStatus[Int32.Parse(m_sLanguage)] + " : " + sMagneticFlg;
                    }
                    else
                    {
                        // 条件設定(UIO情報)より描画用のデータを設定
                        sActuatorName = m_dtRowOperationSetting_tmp[iCnt][5].ToString();

                        string sRowFlg = m_dtRowOperationSetting_tmp[iCnt][13].ToString();

                        if (sRowFlg == 1.ToString())
                        {
                            // 信号状態：　ＯＮ
                            sHeaderSignal = Const.Print.SignalStatus[Int32.Parse(m_sLanguage)] + "：" + Const.CALF000.ON[Int32.Parse(m_sLanguage)];
                        }
                        else
                        {
                            // 信号状態：　ＯＦＦ
                            sHeaderSignal = Const.Print.SignalStatus[Int32.Parse(m_sLanguage)] + "：" + Const.CALF000.OFF[Int32.Parse(m_sLanguage)];
                        }
                    }

                    // stepの最大値
                    int iStep_Max = 0;

                    // 初期化パターンをもとに、軸名称を探す
                    DataRow[] drOperationSetting_Axis = m_dtblOperationSetting_Axis.Select(
                        enOperationSetting.Pattern + "=" + m_iOperationNo,
                        enOperationSetting.DisplayOrderPattern.ToString()
                        );

                    // 操作設定情報
                    DataRow[] drOperationSetting_Ope;

                    // 操作設定軸情報が　アクチュエータ情報
                    if (drOperationSetting_Axis[iCnt][2].ToString().Equals((0).ToString()))
                    {
                        // 初期化パターンと軸名称をもとに、操作設定情報を探す
                        drOperationSetting_Ope = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                            enOperationSetting_Ope.Pattern + "=" + m_iOperationNo + " AND "
                            + enOperationSetting_Ope.Axis + "=" + drOperationSetting_Axis[iCnt][3].ToString(),
                            enOperationSetting_Ope.Step.ToString()
                        );

                        var maxValue = m_frmCALF050.m_dtblOperationSetting_Ope.Compute(
                            "MAX(" + enOperationSetting_Ope.Step + ")",
                            enOperationSetting_Ope.Pattern + "=" + m_iOperationNo + " AND "
                            + enOperationSetting_Ope.Axis + "=" + drOperationSetting_Axis[iCnt][3].ToString()
                        );
                        if (maxValue != DBNull.Value) iStep_Max = (int)maxValue;

                        // アクチュエータ数をカウント
                        iAxisCnt++;
                    }
                    else
                    {
                        // 初期化パターンとUIOをもとに、操作設定情報を探す
                        drOperationSetting_Ope = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        enOperationSetting_Ope.Pattern + "=" + m_iOperationNo + " AND "
                        + enOperationSetting_Ope.UserIO + "='" + drOperationSetting_Axis[iCnt][4].ToString() + "'",
                        enOperationSetting_Ope.Step.ToString()
                        );

                        var maxValue = m_frmCALF050.m_dtblOperationSetting_Ope.Compute(
                            "MAX(" + enOperationSetting_Ope.Step + ")",
                            enOperationSetting_Ope.Pattern + "=" + m_iOperationNo + " AND "
                            + enOperationSetting_Ope.UserIO + "='" + drOperationSetting_Axis[iCnt][4].ToString() + "'"
                        );
                        if (maxValue != DBNull.Value) iStep_Max = (int)maxValue;

                        // UIO数をカウント
                        iUIOCnt++;
                    }

                    // ヘッダー部に関わる情報について、ディクショナリーに追加（作成日～ 信号状態）
                    Dictionary<string, string> dicHeader = new Dictionary<string, string>();

                    // 操作設定情報が「ない」場合
                    if (drOperationSetting_Ope.Length.Equals(0))
                    {
                        #region 作成日～ ヘッダーのセット

                        // ディクショナリーに上記の情報を格納
                        dicHeader = new Dictionary<string, string>();
                        dicHeader.Add("sDate", sDate);
                        dicHeader.Add("sPName", sProject);
                        dicHeader.Add("sOName", sOperationName);
                        dicHeader.Add("sAxisName", sActuatorName);
                        dicHeader.Add("sAxisModel", sActuatorModel);
                        // ヘッダー情報（位置）の情報を格納
                        dicHeader.Add("sHeaderPosition", sHeaderPosition);
                        // ヘッダー情報（サーボON/OFF）の情報を格納
                        dicHeader.Add("sHeaderServo", sHeaderServo);
                        // ヘッダー情報（原点復帰）の情報を格納
                        dicHeader.Add("sHeaderReturnToOrigin", sHeaderReturn);
                        // ヘッダ情報（マグネチック検出）の情報を格納
                        dicHeader.Add("sHeaderMagneticDicision", sHeaderMagnetic);
                        // ヘッダー情報（信号状態）の情報を格納
                        dicHeader.Add("sSignalStatus", sHeaderSignal);

                        // ヘッダー部の印字
                        prtHeader(pdfContentByte, fontDetail, fontDetail_UnderLine, dicHeader, drOperationSetting_Axis[iCnt],
                            iAxisCnt, iUIOCnt, iDrawRowHeight, table, true, true, ref iDocumentEnd_Y);

                        prtTableHeader(table, fontDetail);

                        #endregion
                    }
                    else
                    {

                        #region 操作設定情報のセット

                        // 印字行の高さ
                        float iPrtRowHeight = 0;
                        // ステップNo.
                        int iStepNo = 1;
                        bool blnFirstPage = true;
                        bool blnFirstStep = true;
                        // 操作設定内容テーブルに入っているレコード番号
                        int iOperationSetting_tmp_Cnt = 0;

                        // ステップNo.の最大値まで繰り返す
                        do
                        {
                            if (iStepNo.Equals(drOperationSetting_Ope[iOperationSetting_tmp_Cnt][4]))
                            {
                                // 印字行の高さ（コメント）
                                int iPrtRowHeight1 = getPrtRowHeight(pdfContentByte, drOperationSetting_Ope[iOperationSetting_tmp_Cnt][11].ToString(), drOperationSetting_Ope[iOperationSetting_tmp_Cnt][5].ToString(), fontDetail.Size, iDrawWidth, iDrawRowHeight);
                                // 印字行の高さ（作業対象）
                                int iPrtRowHeight2 = 0;

                                int iProc_Kbn = int.Parse(drOperationSetting_Ope[iOperationSetting_tmp_Cnt][5].ToString());
                                if (iProc_Kbn == 5)
                                {
                                    string sData = "";
                                    if (drOperationSetting_Ope[iOperationSetting_tmp_Cnt][8].ToString().StartsWith("UIO"))
                                    {
                                        DataRow[] drOpeAxis = m_frmCALF050.m_dtblOperationSetting_Axis.Select(
                                            enOperationSetting_Axis.Pattern + " = " + m_iOperationNo + " and " +
                                            enOperationSetting_Axis.UserIO + " = '" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][8].ToString() + "'",
                                            null
                                            );
                                        if (drOpeAxis.Length != 0)
                                        {
                                            sData = drOpeAxis[0][5].ToString();
                                        }
                                    }
                                    else
                                    {
                                        DataRow[] drCondAxis = m_frmCALF050.m_dtblActuator.Select(
                                            CondSetFile.enActuatorCol.Axis + " = '" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][8].ToString() + "'",
                                            CondSetFile.enActuatorCol.Axis.ToString()
                                            );
                                        if (drCondAxis.Length != 0)
                                        {
                                            sData = drCondAxis[0][m_iOuterPnlPosX].ToString();
                                        }

                                    }
                                    iPrtRowHeight2 = getPrtRowHeight(pdfContentByte, sData, drOperationSetting_Ope[iOperationSetting_tmp_Cnt][5].ToString(), fontDetail.Size, iDrawUIOWidth, iDrawRowHeight);
                                }

                                if (iPrtRowHeight1 > iPrtRowHeight2)
                                {
                                    iPrtRowHeight = iPrtRowHeight1;
                                }
                                else
                                {
                                    iPrtRowHeight = iPrtRowHeight2;
                                }
                            }
                            else
                            {
                                // 該当ステップがない場合は空行の高さ
                                iPrtRowHeight = iDrawRowHeight;
                            }

                            // 1ページ目の場合
                            if (blnFirstStep)
                            {

                                #region 作成日～ ヘッダーのセット (1ページ目)

                                // ディクショナリーに上記の情報を格納
                                dicHeader = new Dictionary<string, string>();
                                dicHeader.Add("sDate", sDate);
                                dicHeader.Add("sPName", sProject);
                                dicHeader.Add("sOName", sOperationName);
                                dicHeader.Add("sAxisName", sActuatorName);
                                dicHeader.Add("sAxisModel", sActuatorModel);
                                // ヘッダー情報（位置）の情報を格納
                                dicHeader.Add("sHeaderPosition", sHeaderPosition);
                                // ヘッダー情報（サーボON/OFF）の情報を格納
                                dicHeader.Add("sHeaderServo", sHeaderServo);
                                // ヘッダー情報（原点復帰）の情報を格納
                                dicHeader.Add("sHeaderReturnToOrigin", sHeaderReturn);
                                // ヘッダ情報（マグネチック検出）の情報を格納
                                dicHeader.Add("sHeaderMagneticDicision", sHeaderMagnetic);
                                // ヘッダー情報（信号状態）の情報を格納
                                dicHeader.Add("sSignalStatus", sHeaderSignal);

                                // ヘッダー部の印字
                                prtHeader(pdfContentByte, fontDetail, fontDetail_UnderLine, dicHeader, drOperationSetting_Axis[iCnt],
                                    iAxisCnt, iUIOCnt, iDrawRowHeight, table, blnFirstPage, blnFirstStep, ref iDocumentEnd_Y);

                                // 印字開始位置の設定
                                blnFirstPage = false;
                                blnFirstStep = false;

                                iOperationSetting_tmp_Cnt = 0;

                                prtTableHeader(table, fontDetail);

                                iPrtStart_Y = (int)iPrtRowHeight;

                                #endregion

                            }
                            else
                            {
                                // ２ページ目以降の場合

                                #region 操作内容に関する印字行数をカウント

                                // テーブルの高さ
                                float fTableHeight = 0;
                                foreach (PdfPRow H in table.Rows)
                                {
                                    fTableHeight += H.MaxHeights;
                                }

                                // テーブルの高さ + 印字項目の行の高さ
                                iPrtStart_Y = (int)fTableHeight + (int)iPrtRowHeight;

                                if ((iDocumentEnd_Y - m_iTransmittance) < iPrtStart_Y)
                                {
                                    // テーブルを出力
                                    table.WriteSelectedRows(0, -1, 36, iDocumentEnd_Y, pdfContentByte);
                                    // ページ追加
                                    doc.NewPage();
                                    table.Rows.Clear();

                                    // ヘッダー部の印字（2ページ目以降、ヘッダーを再度表示）
                                    prtHeader(pdfContentByte, fontDetail, fontDetail_UnderLine, dicHeader, drOperationSetting_Axis[iCnt],
                                        iAxisCnt, iUIOCnt, iDrawRowHeight, table, blnFirstPage, blnFirstStep, ref iDocumentEnd_Y);

                                    prtTableHeader(table, fontDetail);

                                    iPrtStart_Y = (int)iPrtRowHeight;
                                }
                                #endregion
                            }

                            #region 明細への印字を実施。 上記で印字行の高さをチェック済み

                            if (iStepNo.Equals(drOperationSetting_Ope[iOperationSetting_tmp_Cnt][4]))
                            {
                                // 1列目（ステップNo.）
                                PdfPCell cellStepNo = new PdfPCell(
                                    new Paragraph(
                                        drOperationSetting_Ope[iOperationSetting_tmp_Cnt][4].ToString(),
                                        fontDetail)
                                        );
                                cellStepNo.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(cellStepNo);

                                // 2列目（作業対象）フォントの表示位置を左寄せに変更
                                string sActKbnName = "";
                                try
                                {
                                    sActKbnName = Libui.Const.ActKbn.ActKbnName[Int32.Parse(m_sLanguage)]
                                        [Int32.Parse(drOperationSetting_Ope[iOperationSetting_tmp_Cnt][5].ToString())];
                                }
                                catch
                                {
                                    // 名称が取得できない場合は空欄とする
                                }
                                PdfPCell cellActuatorName = new PdfPCell(
                                    new Paragraph(
                                        sActKbnName,
                                        fontDetail)
                                        );
                                cellActuatorName.HorizontalAlignment = Element.ALIGN_LEFT ;
                                table.AddCell(cellActuatorName);

                                // 3列目（オペランド）フォントの表示位置を左寄せに変更
                                // オペランドを取得する
                                string sOpeRand = "0";
                                string sDrRowStepMaxPosition = "";
                                string sDrRowStepMaxCond = "";
                                switch (int.Parse(drOperationSetting_Ope[iOperationSetting_tmp_Cnt][5].ToString()))
                                {
                                    case 3:     // 位置決め動作
                                        DataRow[] drRowCondPos = m_frmCALF050.m_dtblPositionData.Select(enPositionSetting.Axis + " = '" + sAxisName + "' AND "
                                                                                           + enPositionSetting.PositionID + "=" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][6].ToString()
                                                                                           , enPositionSetting.PositionID.ToString());
                                        // 該当データがあるかどうかチェック
                                        sOpeRand = "0";
                                        if (drRowCondPos.Length != 0) sOpeRand = drRowCondPos[0][5].ToString();

                                        sDrRowStepMaxPosition = Libui.Const.Print.PositionNo[Int32.Parse(m_sLanguage)] + "：" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][6].ToString() +
                                            "(" + String.Format("{0:F2}", double.Parse(sOpeRand)) + Libui.Const.CALF000.mm[Int32.Parse(m_sLanguage)] + ")";
                                        break;

                                    case 4:     // 待機動作
                                        sDrRowStepMaxPosition = Libui.Const.Print.WaitTime[Int32.Parse(m_sLanguage)] + "：" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][7].ToString() +
                                            "[sec]";
                                        break;

                                    case 5:   // 1ステップジャンプ
                                        sOpeRand = "";
                                        if (drOperationSetting_Ope[iOperationSetting_tmp_Cnt][8].ToString().StartsWith("UIO"))
                                        {
                                            DataRow[] drOpeAxis = m_frmCALF050.m_dtblOperationSetting_Axis.Select(
                                                enOperationSetting_Axis.Pattern + " = " + m_iOperationNo + " and " +
                                                enOperationSetting_Axis.UserIO +    " = '" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][8].ToString() + "'", 
                                                null
                                                );
                                            if (drOpeAxis.Length != 0)
                                            {
                                                sOpeRand = drOpeAxis[0][5].ToString();
                                            }
                                        }
                                        else
                                        {
                                            DataRow[] drCondAxis = m_frmCALF050.m_dtblActuator.Select(
                                                CondSetFile.enActuatorCol.Axis + " = '" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][8].ToString() + "'",
                                                CondSetFile.enActuatorCol.Axis.ToString()
                                                );
                                            if (drCondAxis.Length != 0)
                                            {
                                                sOpeRand = drCondAxis[0][m_iOuterPnlPosX].ToString();
                                            }

                                        }

                                        sDrRowStepMaxPosition = Libui.Const.Print.TargetAxis[Int32.Parse(m_sLanguage)] + "：" +
                                            sOpeRand + "\r\n" +
                                            Libui.Const.Print.StepNo2[Int32.Parse(m_sLanguage)] + "：" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][9].ToString();
                                       break;

                                    case 6:  // マグネチック位置決め
                                        DataRow[] drRowCondPositinMagnetic = m_frmCALF050.m_dtblPositionData.Select(enPositionSetting.Axis + " = '" + sAxisName + "' AND "
                                                                                            + enPositionSetting.PositionID + "=" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][6].ToString()
                                                                                            , enPositionSetting.PositionID.ToString());
                                        // 該当データがあるかどうかチェック
                                        sOpeRand = "0";
                                        if (drRowCondPositinMagnetic.Length != 0) sOpeRand = drRowCondPositinMagnetic[0][5].ToString();

                                        // マグネチックの位置取得
                                        sDrRowStepMaxCond = drOperationSetting_Ope[iOperationSetting_tmp_Cnt][10].ToString();
                                        sDrRowStepMaxPosition = Libui.Const.Print.PositionNo[Int32.Parse(m_sLanguage)] + "：" + drOperationSetting_Ope[iOperationSetting_tmp_Cnt][6].ToString() +
                                            "(" + String.Format("{0:F2}", double.Parse(sOpeRand)) + Libui.Const.CALF000.mm[Int32.Parse(m_sLanguage)] + ")\r\n" +
                                            Libui.Const.Print.WkConnectPosition[Int32.Parse(m_sLanguage)] + "：" + sDrRowStepMaxCond + Libui.Const.CALF000.mm[Int32.Parse(m_sLanguage)];
                                        break;
                                }

                                // 3列目（オペランド）
                                PdfPCell cellOpeRand = new PdfPCell(
                                    new Paragraph(sDrRowStepMaxPosition,
                                    fontDetail));
                                cellOpeRand.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(cellOpeRand);

                                // 4列目（コメント）
                                // ドット（.）で改行できるように、splitcharacterを指定
                                Chunk splitC = new Chunk(drOperationSetting_Ope[iOperationSetting_tmp_Cnt][11].ToString(), fontDetail);
                                splitC.SetSplitCharacter(new SplitCharacter());
                                PdfPCell cellOpeRand2 = new PdfPCell(new Paragraph(splitC));
                                cellOpeRand2.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(cellOpeRand2);

                                iOperationSetting_tmp_Cnt++;
                            }
                            else
                            {
                                // 空行情報のセット
                                setBrankLine(iStepNo, table, fontDetail);
                            }

                            #endregion

                            iStepNo++;
                        } while (iStepNo <= iStep_Max);

                        #endregion
                    }

                    // テーブルを出力　1レコード毎に印字位置確定させる
                    table.WriteSelectedRows(0, -1, 36, iDocumentEnd_Y, pdfContentByte);

                    // ページ追加
                    doc.NewPage();

                    // テーブルをクリア
                    table.Rows.Clear();
                }

                #endregion

                #endregion

                #endregion

                // ページの終了
                doc.Close();

                // ファイルを開く
                System.Diagnostics.Process.Start(sFilePath);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Libui.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region PDF用　出力ヘッダーを印字
        /// <summary>
        /// PDF用　出力ヘッダーを印字
        /// PDF（印刷） ヘッダー文言を印刷する
        /// </summary>
        /// <param name="pdfContentByte"></param>
        /// <param name="font_Detail"></param>
        /// <param name="font_Detail_UL"></param>
        /// <param name="dicHeader"></param>
        /// <param name="drOpeAxis"></param>
        /// <param name="iAxisCnt"></param>
        /// <param name="iUIOCnt"></param>
        /// <param name="iRowHeight_Detail"></param>
        private void prtHeader(PdfContentByte pdfContentByte, iTextSharp.text.Font font_Detail, iTextSharp.text.Font font_Detail_UL, Dictionary<string, string> dicHeader, DataRow drOpeAxis,
                               int iAxisCnt, int iUIOCnt, int iRowHeight_Detail, iTextSharp.text.pdf.PdfPTable tbl, bool bFirstPage, bool bFirstStep, ref int iTableStart_Y)
        {

            ColumnText ct = new ColumnText(pdfContentByte);

            // 上位からのサイズ 決め打ち
            int iDetail_Y = 755;

            // 上位からのサイズ 決め打ち
            int iDetail_Y_Wk = 745;

            int iWidth = 433;   // 画面データのサイズ
            int iWidthUIO = 433;    // インターフェース情報データのサイズ
            int iPrtRowHeight = 0;
            int iMargin = 10;       // アウター枠と印刷項目との隙間を設ける

            // 左印字位置
            ct.SetSimpleColumn(
                new Phrase(dicHeader["sDate"], font_Detail),    // 作成日
                36,                         // テーブル左側が表示される位置
                iDetail_Y - iMargin,        // 下位置
                560,                   // テーブル右側が表示される位置
                iDetail_Y,           // 上位置
                10,                    // 印字フォントサイズ
                Element.ALIGN_RIGHT    // 配置：右がわ指定
                );
            ct.Go();

            // ボックス1の項目を印字（左から２個目の枠）
            iPrtRowHeight = getPrtRowHeight(pdfContentByte, dicHeader["sPName"], "999", 10, iWidth, iRowHeight_Detail);
            ct.SetSimpleColumn(new Phrase(Libui.Const.Print.ProjectName[Int32.Parse(m_sLanguage)], font_Detail), 36, iDetail_Y_Wk - iPrtRowHeight, 127, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
            ct.Go();
            ct.SetSimpleColumn(new Phrase(dicHeader["sPName"], font_Detail), 127, iDetail_Y_Wk - iPrtRowHeight, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
            ct.Go();
            iDetail_Y_Wk = iDetail_Y_Wk - iPrtRowHeight;

            // ボックス1の項目を印字（左から３個目の枠）
            iPrtRowHeight = getPrtRowHeight(pdfContentByte, dicHeader["sOName"], "999", 10, iWidthUIO, iRowHeight_Detail);
            ct.SetSimpleColumn(new Phrase(Libui.Const.Print.PatternName[Int32.Parse(m_sLanguage)], font_Detail), 36, iDetail_Y_Wk - iPrtRowHeight, 127, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
            ct.Go();
            ct.SetSimpleColumn(new Phrase(dicHeader["sOName"], font_Detail), 127, iDetail_Y_Wk - iPrtRowHeight, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
            ct.Go();
            iDetail_Y_Wk = iDetail_Y_Wk - iPrtRowHeight;
            iDetail_Y_Wk = iDetail_Y_Wk - iMargin;  // 画面処理における10pixの隙間を印刷でも追加

            string strActuatorAxisUIO = "";
            if (drOpeAxis[2].ToString().Equals((0).ToString()))
            {
                // アクチュエータ：１を表示
                strActuatorAxisUIO = Libui.Const.Print.ActuatorTitle[Int32.Parse(m_sLanguage)] + iAxisCnt;
            }
            else
            {
                // インターフェース情報：１を表示
                strActuatorAxisUIO = Libui.Const.Print.UIOTitle[Int32.Parse(m_sLanguage)] + " " + iUIOCnt;
            }

            // 各アクチュエータ、インターフェースの情報格納パターン
            ct.SetSimpleColumn(new Phrase(strActuatorAxisUIO, font_Detail_UL), 36, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
            ct.Go();

            iDetail_Y_Wk = iDetail_Y_Wk - iMargin - 5;
            // ヘッダ部にアクチュエータ情報を印字(ボックス2の項目を印刷)
            // アクチュエータ名称
            iPrtRowHeight = getPrtRowHeight(pdfContentByte, dicHeader["sAxisName"], "999", 10, iWidth, iRowHeight_Detail);
            // アクチュエータ（名称）ヘッダ印字
            ct.SetSimpleColumn(new Phrase(Libui.Const.Print.ActuatorName80[Int32.Parse(m_sLanguage)], font_Detail), 36 + 15, iDetail_Y_Wk - iPrtRowHeight, 83, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
            ct.Go();
            // アクチュエータ情報印字
            ct.SetSimpleColumn(new Phrase(dicHeader["sAxisName"], font_Detail), 83, iDetail_Y_Wk - iPrtRowHeight, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
            ct.Go();
            iTableStart_Y = iDetail_Y_Wk - iPrtRowHeight - 5;
            iDetail_Y_Wk = iDetail_Y_Wk - iPrtRowHeight;

            // インターフェース情報の場合、印字しない
            if (drOpeAxis[2].ToString().Equals((0).ToString()))
            {
                // アクチュエータモデル
                ct.SetSimpleColumn(new Phrase(Libui.Const.Print.ActuatorModel[Int32.Parse(m_sLanguage)], font_Detail), 36 + 15, iDetail_Y_Wk - iMargin, 83, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                ct.Go();
                ct.SetSimpleColumn(new Phrase(dicHeader["sAxisModel"], font_Detail), 83, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                ct.Go();

                iTableStart_Y = iDetail_Y_Wk - iRowHeight_Detail;   // この時点で、アクチュエータ項目印刷完了時Y座標 ＝ iTableStart_Y
                iDetail_Y_Wk = iDetail_Y_Wk - iMargin;
            }

            // 表示位置ヘッダー部の印字については1ページ目のみ印字
            if (bFirstPage.Equals(true))
            {
                iDetail_Y_Wk = iDetail_Y_Wk - iMargin;

                // 初期条件データ印字
                ct.SetSimpleColumn(new Phrase(Libui.Const.Print.InitDataTitle[Int32.Parse(m_sLanguage)], font_Detail_UL), 36, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                ct.Go();
                iDetail_Y_Wk = iDetail_Y_Wk - iMargin - 5;

                // インターフェース情報の場合　印刷しない
                if (drOpeAxis[2].ToString().Equals((0).ToString()))
                {
                    // 位置
                    ct.SetSimpleColumn(new Phrase(dicHeader["sHeaderPosition"], font_Detail), 36 + 15, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                    ct.Go();
                    iDetail_Y_Wk = iDetail_Y_Wk - iMargin;

                    // サーボON/OFF
                    ct.SetSimpleColumn(new Phrase(dicHeader["sHeaderServo"], font_Detail), 36 + 15, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                    ct.Go();
                    iDetail_Y_Wk = iDetail_Y_Wk - iMargin;

                    // 原点復帰
                    ct.SetSimpleColumn(new Phrase(dicHeader["sHeaderReturnToOrigin"], font_Detail), 36 + 15, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                    ct.Go();
                    iDetail_Y_Wk = iDetail_Y_Wk - iMargin;

                    // マグネチック検出
                    ct.SetSimpleColumn(new Phrase(dicHeader["sHeaderMagneticDicision"], font_Detail), 36 + 15, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                    ct.Go();

                    iTableStart_Y = iDetail_Y_Wk - iRowHeight_Detail;               // この時点で、ヘッダ印刷完了時Y座標
                }
                else
                {
                    // 信号状態
                    ct.SetSimpleColumn(new Phrase(dicHeader["sSignalStatus"], font_Detail), 36 + 15, iDetail_Y_Wk - iMargin, 560, iDetail_Y_Wk, 10, Element.ALIGN_LEFT);
                    ct.Go();

                    iTableStart_Y = iDetail_Y_Wk - iRowHeight_Detail;               // この時点で、ヘッダ印刷完了時Y座標
                }
            }
        }
        #endregion

        #region PDF用　明細ヘッダーを印字
        /// <summary>
        /// PDF用　明細ヘッダーを印字
        /// </summary>
        /// <param name="tbl"></param>
        /// <param name="font_Detail"></param>
        private void prtTableHeader(iTextSharp.text.pdf.PdfPTable tbl, iTextSharp.text.Font font_Detail)
        {
            // タイトル印字
            // Ｎｏ．　作業対象　オペランド　コメント
            // No.
            PdfPCell H_cellStepNo = new PdfPCell(new Phrase("StepNo.", font_Detail));
            tbl.AddCell(H_cellStepNo);

            // 作業対象
            PdfPCell H_cellActuatorName = new PdfPCell(new Phrase(Libui.Const.Print.WorkingParts[int.Parse(m_sLanguage)], font_Detail));
            H_cellActuatorName.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(H_cellActuatorName);

            // オペランド
            PdfPCell H_cellOpeRand = new PdfPCell(new Phrase(Libui.Const.Print.Operand[int.Parse(m_sLanguage)], font_Detail));
            H_cellOpeRand.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(H_cellOpeRand);

            // コメント
            PdfPCell H_cellOpt = new PdfPCell(new Phrase(Libui.Const.Print.Comment[int.Parse(m_sLanguage)], font_Detail));
            H_cellOpt.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(H_cellOpt);
        }
        #endregion

        #region PDF用　空行をセットする
        /// <summary>
        /// PDF用　空行をセットする
        /// </summary>
        /// <param name="iNo"></param>
        /// <param name="tbl"></param>
        /// <param name="font_Detail"></param>
        private void setBrankLine(int iNo, iTextSharp.text.pdf.PdfPTable tbl, iTextSharp.text.Font font_Detail)
        {
            PdfPCell cellStepNo = new PdfPCell(new Paragraph(iNo.ToString(), font_Detail));//行番号を印字する該当箇所
            cellStepNo.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.AddCell(cellStepNo);
            tbl.AddCell("");
            tbl.AddCell("");
            tbl.AddCell("");
        }
        #endregion

        #region 改行データを認識させて行サイズを設定
        /// <summary>
        /// 改行データを認識させて行サイズを設定
        /// </summary>
        /// <param name="pdfContentByte"></param>
        /// <param name="sData"></param>
        /// <param name="sActKbn"></param>
        /// <param name="fFontDetail"></param>
        /// <param name="iCommentWidth"></param>
        /// <param name="iRowHeight_Detail"></param>
        /// <returns></returns>
        private int getPrtRowHeight(PdfContentByte pdfContentByte, string sData, string sActKbn, float fFontDetail, int iCommentWidth, int iRowHeight_Detail)
        {
            // 印字行の高さ初期値（データから行の高さを取得）
            // setDrawHeight 文字描画用の箱の高さを決める関数
            float fPrtRowHeight = comFuncUI.setDrawHeight(
                pdfContentByte, sData, fFontDetail, (int)fFontDetail,
                0, iCommentWidth - 5,
                0, m_fDraw_h, "ＭＳ ゴシック"
                );
            int iPrtRowHeight = iRowHeight_Detail;

            if (fPrtRowHeight > iPrtRowHeight) iPrtRowHeight = (int)fPrtRowHeight;

            // 1ステップジャンプ・マグネチック位置決めは行サイズを1行分加算
            switch (int.Parse(sActKbn))
            {
                case 5:
                    iPrtRowHeight = iPrtRowHeight + iRowHeight_Detail;
                    break;
                case 6:
                    iPrtRowHeight = iPrtRowHeight + iRowHeight_Detail;
                    break;

            }

            return iPrtRowHeight;

        }
        #endregion
    }
}
