#region Module Description
/*
  ○機  能  概  要：タイミングチャート（チャウンド表示）フォームクラス
*/
#endregion

#region Namespaces
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Message = calculatorUI.lib.libUI.Message;
#endregion

namespace calculatorUI.form
{
	public partial class CALF110_TimingChart : MdiTopForm
	{

		#region EventHandler


		/// <summary>
		/// 必要なエッジ位置を求める
		/// </summary>
		/// <param name="dTime"></param>
		/// <returns></returns>
		private double getNearEdge(double dTime)
		{
			// The edge search runs in two passes over the result table. It walks backward from
			// dTime to the last instant at which the shown signals still held their values at
			// dTime, then forward to the first instant at which any of them changed. Column 0 of
			// m_bListAxisEdge marks signals that change on the backward side and column 1 those on
			// the forward side. Only the columns of the winning side survive for setEmphasis to
			// read.
			double dErTime = dTime;

			// エッジ表示フラグを初期化する
			for (int i = 0; i < m_iDispSeriesCnt; i++)
			{
				// Both edge flags (0 = backward side, 1 = forward side) are reset for every
				// displayed series, so no flag from an earlier call survives.
				for (int j = 0; j < 2; j++)
				{
					m_bListAxisEdge[i, j] = false;
				}
			}

			//離散時刻を超えない範囲の離散時刻でソートした結果を取得する
			DataRow[] drsNear = m_dtblResult_TimingChart.Select(CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " <= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture), CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " DESC");

			// sData keeps the values of the checked signals at the latest row at or before dTime.
			// It is indexed by the position among checked signals (iCnt), not by the signal index.
			bool bFlg = false;
			string[] sData = new string[m_iDispSeriesCnt];
			int iCnt = 0;
			for (int i = 0; i < m_dSignalListCnt; i++)
			{
				if (m_ListCheckBox[i].Checked == true)
				{
					sData[iCnt] = drsNear[0][m_ListColName[i].ToString()].ToString();
					iCnt++;
				}
			}

			// If no earlier change is found, dNearTime stays 0, which makes the chart start the
			// backward candidate.
			double dNearTime = 0;
			double dBefTime = 0;
			// Rows run from newest to oldest, and dBefTime trails one row behind. When row i is
			// the first that differs, dBefTime is the later row at which the current values begin.
			// For rows at 0.010 (A), 0.009 (A) and 0.008 (B), the search stops at 0.008 and
			// returns 0.009.
			for (int i = 0; i < drsNear.Length; i++)
			{
				iCnt = 0;
				for (int j = 0; j < m_dSignalListCnt; j++)
				{
					if (m_ListCheckBox[j].Checked == true)
					{
						if (!sData[iCnt].Equals(drsNear[i][m_ListColName[j].ToString()].ToString()))
						{
							dNearTime = double.Parse(drsNear[i][CalcResult.enResult_TimingChart.DiscreteTime.ToString()].ToString());
							// Every checked signal that differs in the stopping row is flagged, so
							// several series can share one edge.
							m_bListAxisEdge[iCnt, 0] = true;

							bFlg = true;
						}
						iCnt++;
					}
				}

				if (bFlg)
				{
					dNearTime = dBefTime;
					break;
				}

				dBefTime = double.Parse(drsNear[i][CalcResult.enResult_TimingChart.DiscreteTime.ToString()].ToString());
			}

			//離散時刻を超える範囲の離散時刻でソートした結果を取得する
			DataRow[] drsNear2 = m_dtblResult_TimingChart.Select(CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " >= " + dTime.ToString(System.Globalization.CultureInfo.InvariantCulture), CalcResult.enResult_TimingChart.DiscreteTime.ToString() + " ASC");

			// If nothing changes after dTime, the forward candidate defaults to the end of the
			// data (m_decMaxTime).
			double dNearTime2 = (double)m_decMaxTime;
			bFlg = false;
			// Unlike the backward pass, this keeps the time of the first differing row itself,
			// because that row is where the change appears.
			for (int i = 0; i < drsNear2.Length; i++)
			{
				iCnt = 0;
				for (int j = 0; j < m_dSignalListCnt; j++)
				{
					if (m_ListCheckBox[j].Checked == true)
					{
						if (!sData[iCnt].Equals(drsNear2[i][m_ListColName[j].ToString()].ToString()))
						{
							dNearTime2 = double.Parse(drsNear2[i][CalcResult.enResult_TimingChart.DiscreteTime.ToString()].ToString());
							m_bListAxisEdge[iCnt, 1] = true;

							bFlg = true;
						}
						iCnt++;
					}
				}

				if (bFlg)
				{
					break;
				}
			}

			// The closer candidate wins, and a tie goes to the forward edge. For dTime 0.010, with
			// a backward edge at 0.009 and a forward edge at 0.012, the result is 0.009 and all
			// forward flags are cleared.
			if (Math.Abs(dNearTime - dTime) < Math.Abs(dNearTime2 - dTime))
			{
				dErTime = dNearTime;

				for (int i = 0; i < m_iDispSeriesCnt; i++)
				{
					m_bListAxisEdge[i, 1] = false;
				}
			}
			else
			{
				dErTime = dNearTime2;

				for (int i = 0; i < m_iDispSeriesCnt; i++)
				{
					m_bListAxisEdge[i, 0] = false;
				}
			}

			return dErTime;
		}

		/// <summary>
		/// カーソル差分時間設定
		/// </summary>
		private void setCurTime()
		{
			// The combo texts have the form "T<n>" (filled by cmbCur_DropDown), so Substring(1)
			// gives the 1-based cursor number used to index m_dCursorTimeX.
			int iCursorF = 0;
			int iCursorT = 0;

			// カーソル差分時間1
			if (cmbCur1F.Text == "" || cmbCur1T.Text == "")
			{
				// An empty From or To selection shows a difference of 0 instead of parsing.
				txtCurTime1.Text = ("0");
			}
			else
			{
				iCursorF = int.Parse(cmbCur1F.Text.Substring(1));
				iCursorT = int.Parse(cmbCur1T.Text.Substring(1));
				// Cursor times are in seconds, and the absolute difference is scaled to
				// milliseconds. For example, T1 at 0.012 and T3 at 0.005 give roughly 7.
				txtCurTime1.Text = ((Math.Abs(m_dCursorTimeX[iCursorF - 1] - m_dCursorTimeX[iCursorT - 1])) * 1000).ToString();
			}

			// カーソル差分時間2
			if (cmbCur2F.Text == "" || cmbCur2T.Text == "")
			{
				txtCurTime2.Text = ("0");
			}
			else
			{
				iCursorF = int.Parse(cmbCur2F.Text.Substring(1));
				iCursorT = int.Parse(cmbCur2T.Text.Substring(1));
				txtCurTime2.Text = ((Math.Abs(m_dCursorTimeX[iCursorF - 1] - m_dCursorTimeX[iCursorT - 1])) * 1000).ToString();
			}

			// カーソル差分時間3
			if (cmbCur3F.Text == "" || cmbCur3T.Text == "")
			{
				txtCurTime3.Text = ("0");
			}
			else
			{
				iCursorF = int.Parse(cmbCur3F.Text.Substring(1));
				iCursorT = int.Parse(cmbCur3T.Text.Substring(1));
				txtCurTime3.Text = ((Math.Abs(m_dCursorTimeX[iCursorF - 1] - m_dCursorTimeX[iCursorT - 1])) * 1000).ToString();
			}

			// カーソル差分時間4
			if (cmbCur4F.Text == "" || cmbCur4T.Text == "")
			{
				txtCurTime4.Text = ("0");
			}
			else
			{
				iCursorF = int.Parse(cmbCur4F.Text.Substring(1));
				iCursorT = int.Parse(cmbCur4T.Text.Substring(1));
				txtCurTime4.Text = ((Math.Abs(m_dCursorTimeX[iCursorF - 1] - m_dCursorTimeX[iCursorT - 1])) * 1000).ToString();
			}
		}

		/// <summary>
		/// カーソルラベルの位置設定
		/// </summary>
		private void setCursorLabel()
		{
			// Both labels of each cursor are found by their name prefix plus the 1-based index.
			// The search covers nested controls, since the labels may sit inside containers.
			for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
			{
				Label lblCTime = (Label)this.Controls.Find(m_sCursorTextTName + (i + 1).ToString(), true)[0];
				double dPointPosition = chrTiming.ChartAreas[0].AxisX.ValueToPixelPosition(m_dCursorTimeX[i]);
				// The top label's right edge is aligned with the cursor's pixel X.
				// ValueToPixelPosition is chart-relative, so the chart's location is added to
				// convert it to the labels' coordinate space.
				lblCTime.Location = new System.Drawing.Point((int)dPointPosition + chrTiming.Location.X - lblCTime.Width, chrTiming.Location.Y + lblCTime.Height - 5);

				Label lblCTime2 = (Label)this.Controls.Find(m_sCursorTextBName + (i + 1).ToString(), true)[0];
				lblCTime2.Location = new System.Drawing.Point((int)dPointPosition + chrTiming.Location.X - lblCTime2.Width, chrTiming.Location.Y + chrTiming.Height - lblCTime2.Height - 5);
				// The "#" format prints whole milliseconds. A value of 0 produces no digits, so
				// only "[ms]" is shown.
				lblCTime2.Text = ((m_dCursorTimeX[i] * 1000)).ToString("#") + "[ms]";

				// ラベルが隠れないように最前面へ移動
				lblCTime.BringToFront();
				lblCTime2.BringToFront();
			}
		}

		/// <summary>
		/// ハイライトのパネルを初期化
		/// </summary>
		private void setEmphasisStyle()
		{
			// The panel height is the pixel span of one Y unit (the distance between values 0 and
			// 1) plus 5, and the frame outlines one signal step.
			double dMaxPoint = 0;
			double dMinPoint = 0;
			dMaxPoint = chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition(0);
			dMinPoint = chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition(1);

			for (int i = 0; i < m_dSignalListCnt; i++)
			{
				m_pnlEmphasis[i] = new Panel();
				m_pnlEmphasis[i].Visible = false;

				// The frame is 5 pixels wide and stretches over one signal level.
				m_pnlEmphasis[i].Size = new Size(5, Math.Abs((int)(dMaxPoint - dMinPoint)) + 5);
				m_pnlEmphasis[i].BackColor = ColorTranslator.FromHtml(Const.Color.sColor8C8C8C);

				// 枠状の領域にする
				Point[] points = new Point[]{ 
						new Point(0, 0),
						new Point(0, m_pnlEmphasis[i].Height), 
						new Point(m_pnlEmphasis[i].Width, m_pnlEmphasis[i].Height), 
						new Point(m_pnlEmphasis[i].Width, 0)
					};

				// The outer rectangle, traced as line points, is combined with a rectangle inset
				// by 1 pixel. With the path's default alternate fill, the overlap is left out of
				// the Region, so only a thin border of the panel is drawn.
				byte[] types = new byte[] 
					{ 1, 1, 1, 1 };

				System.Drawing.Drawing2D.GraphicsPath gpFrame = new System.Drawing.Drawing2D.GraphicsPath(
					points, types);

				gpFrame.AddRectangle(new System.Drawing.Rectangle(1, 1, m_pnlEmphasis[i].Width-2, m_pnlEmphasis[i].Height-2));
				m_pnlEmphasis[i].Region = new Region(gpFrame);

				// Parenting the panel to the chart makes its Location chart-relative, which
				// matches the pixel values setEmphasis computes.
				m_pnlEmphasis[i].Parent = chrTiming;
			}
		}

		/// <summary>
		/// ハイライトの位置を設定する
		/// </summary>
		/// <param name="dValue"></param>
		private void setEmphasis(double dValue)
		{
			// The mouse time snaps to the nearest signal change, and getNearEdge also sets
			// m_bListAxisEdge, which the loop below reads.
			double dTime = getNearEdge(dValue);

			double dPointPositionX = chrTiming.ChartAreas[0].AxisX.ValueToPixelPosition(dTime);


			// If the edge lies outside the visible X range, the method returns early, and the
			// panels keep their previous visibility and position.
			if(dTime < chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum ||
				dTime > chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum)
			{
				return;
			}


			for (int i = 0; i < chrTiming.Series.Count; i++)
			{
				// Each panel is hidden first, so only series that change at dTime are highlighted.
				m_pnlEmphasis[i].Visible = false;

				double dPointPositionY = 0;

				if(m_bListAxisEdge[i,0] || m_bListAxisEdge[i,1])
				{
					for (int j = 0; j < chrTiming.Series[i].Points.Count; j++)
					{
						// The match is an exact double comparison. This relies on dTime having
						// come from the same discrete times that were plotted.
						if (chrTiming.Series[i].Points[j].XValue.Equals(dTime))
						{
							double dValue2 = chrTiming.Series[i].Points[j].YValues[0];
							// An even Y level is raised by one, so the panel is positioned from
							// the odd value above it. For example, a value of 4 positions the
							// panel at 5 and a value of 5 stays at 5.
							if (dValue2 % 2 == 0)
							{
								dValue2++;
							}
							dPointPositionY = chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition(dValue2);

							double dMaxPoint = chrTiming.ChartAreas[0].AxisY.ValueToPixelPosition(dValue2 + 1);

							// The -2 offsets center the 5-pixel frame on the edge's pixel
							// position.
							m_pnlEmphasis[i].Location = new Point((int)dPointPositionX - 2, (int)dPointPositionY -2);
							m_pnlEmphasis[i].Visible = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// フォームクローズ時処理
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void CALF110_TimingChart_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The shared signal-selection rows are cleared before the main form detaches this
			// child, and the file-read flag is passed along.
			MainForm.m_dtblTimingChart_SelectSignal.Rows.Clear();
			MainForm.CloseMdiChild(this, m_iFileReadFLG);
		}

		/// <summary>
		/// アクティブ変更時処理
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void CALF110_TimingChart_Activated(object sender, EventArgs e)
		{
			// 他画面でエラーがあるかチェック
			MainForm.chkBefForm();
			// Context menus and the guide are rebuilt only when the main form reports no pending
			// error on another form. Otherwise the menus are emptied, so none of their actions can
			// run.
			if (MainForm.m_bAnotherFormChkErr == false)
			{

				// 現在Windowsをデマルチで管理するRibbonFormのアクティブフォームを保持
				MainForm.ChangeActiveChild(this);

				// RibbonPanel上の要素をフォーム毎に変更
				setContextMenu();
				setFormGuide();
			}
			else
			{
				// エラーがあるため、コンテキストメニューを空にしておく
				cmsCursor.Items.Clear();
				cmsToolBtn.Items.Clear();
			}
		}

		/// <summary>
		/// カーソル用ツールチップの表示設定メソッド
		/// </summary>
		private void SetToolTip()
		{
			// One tooltip is built per cursor i. It lists Start to Ti, then Ti against every other
			// displayed cursor, and finally Ti to End.
			for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
			{

				string sToolTip = "";
				// StartからT間
				bool bFirstFlg = true;
				string buffer = "";

				for (int j = 0; j < CHART_DEFAULT_DISTP_COUNT; j++)
				{
					// Only cursors with m_iDisplay == 1 take part. The Start line is added at the
					// first displayed cursor, so a tooltip has no Start line when no cursor is
					// displayed.
					if (m_iDisplay[j].Equals(1))
					{
						if (bFirstFlg)
						{
							// {0,4} right-aligns the millisecond value in a field at least 4
							// characters wide.
							buffer = string.Format("{0,4}", (m_dCursorTimeX[i] * 1000));
							sToolTip = CALF110.START[int.Parse(m_sLanguage)] + " ～  T" + (i + 1) + " : " + buffer + "[msec]";

							bFirstFlg = false;
						}
						if (!j.Equals(i))
						{
							buffer = string.Format("{0,4}", (Math.Abs(m_dCursorTimeX[j] - m_dCursorTimeX[i]) * 1000));

							// The lower cursor number is always written first. For T1 at 0.003 and
							// T2 at 0.005, the tooltip of T2 reads "T1 ～ T2 : 2[msec]".
							if (j < i)
							{
								sToolTip += "\n T" + (j + 1) + "  ～  T" + (i + 1) + " : " + buffer + "[msec]";
							}
							else
							{
								sToolTip += "\n T" + (i + 1) + "  ～  T" + (j + 1) + " : " + buffer + "[msec]";
							}
						}
					}
				}

				// T間～End
				buffer = string.Format("{0,4}", (Math.Abs((double)m_decMaxTime - m_dCursorTimeX[i]) * 1000));
				// The End line measures from cursor i to m_decMaxTime, the end of the data.
				sToolTip += "\n T" + (i + 1) + "  ～ " + CALF110.END[int.Parse(m_sLanguage)] + ": " + buffer + "[msec]";

				// The tooltip is attached to the cursor's panel, so it appears when the pointer
				// hovers over that cursor line.
				ttCursor.SetToolTip(m_pnlCursor[i], sToolTip);
			}
		}

		#region ToolBtn

		/// <summary>
		/// ボタン：保存（ファイルへの書き出し）押下時処理
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void tsbSave_Click(object sender, EventArgs e)
		{
			// 他画面でエラーがあるかチェック
			if (MainForm.m_bAnotherFormChkErr == true){ return; }

			// The default file name carries the current timestamp down to the second, so repeated
			// saves get distinct names.
			SaveFileDialog sfd = new SaveFileDialog();
			
			//ファイル名に登録年月日時分秒+"iaicaltc"をセットしておく
			sfd.FileName = "TimingChart_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".iaicaltc";

			//ファイル選択画面にて、最後にアクセスしたフォルダを開く
			if (MainForm.m_sLastAccessFolderPath == "")
			{

				// With no remembered folder, the dialog opens in the user's documents folder.
				sfd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			}
			else
			{
				sfd.InitialDirectory = MainForm.m_sLastAccessFolderPath;
			}

			// フィルタ設定
			sfd.Filter = (Message.I110_003[int.Parse(m_sLanguage)]);

			// フィルタの初期インデックス
			sfd.FilterIndex = 1;

			// ダイアログのタイトル設定
			sfd.Title = (Message.I110_002[int.Parse(m_sLanguage)]);

			// ダイアログボックスを閉じる前に現在のディレクトリを復元するように
			sfd.RestoreDirectory = true;

			// 存在しないファイル指定時はOK押下不可
			sfd.OverwritePrompt = false;
			// OverwritePrompt is off, so the dialog accepts an existing name. The check below then
			// refuses it with an error instead of overwriting.
			sfd.CheckPathExists = true;

			//ダイアログを表示し、保存を選択するとファイルを保存する
			if (sfd.ShowDialog() == DialogResult.OK)
			{

				if (File.Exists(sfd.FileName))
				{
					MessageBox.Show(this, Message.E000_003[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The CSV is written in Shift_JIS, and the table is passed to saveDataFile_tbl2csv
				// with the writer by reference.
				Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
				StreamWriter sw = new StreamWriter(sfd.FileName, false, enc);

				// CSV出力
				lib.comFuncUI.saveDataFile_tbl2csv(m_dtblResult_TimingChart, ref sw, 999);

				// The writer is closed only after the helper returns.
				sw.Close();
			}
		}

		/// <summary>
		/// ボタン：検索押下時処理
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void tsbSearch_Click(object sender, EventArgs e)
		{
			// 他画面でエラーがあるかチェック
			if (MainForm.m_bAnotherFormChkErr == true){ return; }

			// SignalID is built as Kbn_UIO-No_SignalType, matching the keys in the selection
			// table.
			for (int i = 0; i < m_ListCheckBox.Length; i++)
			{
				// DispFLG is written for every signal in the table before the search form reads
				// it. drsRow[0] needs each shown signal's ID to exist in the selection table.
				DataRow[] drsRow = m_dtblTimingChart_SelectSignal.Select("SignalID = '" + m_ListAxisKbn[i] + "_" + m_ListAxisUIO_No[i] + "_" + m_ListAxisSignalType[i] + "'");
				if (m_ListCheckBox[i].Checked)
				{
					drsRow[0]["DispFLG"] = "1";
				}
				else
				{
					drsRow[0]["DispFLG"] = "0";
				}
			}

			// 時間検索画面起動
			CALF112_Search form = new CALF112_Search(MainForm, m_sCALF112_TargetData, m_iCALF112_Edge, m_iCALF112_Count, m_dCALF112_DiscreteTime, m_dtblTimingChart_SelectSignal, m_dtblResult_TimingChart);
			// The search form receives the last search conditions, so it reopens with the previous
			// inputs.
			form.ShowDialog();

			// A discrete time of -1 means nothing was found or the dialog was cancelled.
			// Otherwise, the conditions are kept for the next search and the chart scrolls to the
			// found time.
			if (form.m_dDiscreteTime != -1)
			{
				m_sCALF112_TargetData = form.m_sTargetData;
				m_iCALF112_Edge = form.m_iEdge;
				m_iCALF112_Count = form.m_iCount;
				m_dCALF112_DiscreteTime = form.m_dDiscreteTime;
				SetScrollPosition(m_dCALF112_DiscreteTime);
			}
		}

		/// <summary>
		/// 信号選択ボタン押下処理
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void btnSignalSelect_Click(object sender, EventArgs e)
		{
			// 他画面でエラーがあるかチェック
			if (MainForm.m_bAnotherFormChkErr == true){ return; }

			// 表示対象チャンネルがクリックされていればそれを格納
			for (int i = 0; i < m_ListCheckBox.Length; i++)
			{
				// The same DispFLG refresh as in the search handler, so the main form redraws with
				// the current checkbox states.
				DataRow[] drsRow = m_dtblTimingChart_SelectSignal.Select("SignalID = '" + m_ListAxisKbn[i] + "_" + m_ListAxisUIO_No[i] + "_" + m_ListAxisSignalType[i] + "'");
				if (m_ListCheckBox[i].Checked)
				{
					drsRow[0]["DispFLG"] = "1";
				}
				else
				{
					drsRow[0]["DispFLG"] = "0";
				}
			}

			// メインフォーム保持値に再描画情報セット
			MainForm.m_dtblTimingChart_SelectSignal = m_dtblTimingChart_SelectSignal.Copy();

			// ファイルの再描画の場合の表示情報もセット
			if (m_iFileReadFLG.Equals(1))
			{
				// When the chart was loaded from a file, the result table and file name are also
				// copied to the main form so the redraw can rebuild from them.
				MainForm.m_dtblResult_TimingChart_FRead = m_dtblResult_TimingChart.Copy();
				MainForm.m_sResultFileName = m_sResultFileName;
			}

			// 信号選択の再描画の場合フラグをONに設定
			MainForm.m_bSignalSelect = true;

			// 多重表示画面表示処理を呼び出し
			MainForm.TimingChart_SelectSignal(m_iFileReadFLG);

			// 信号選択の再描画の場合フラグをOFFに設定
			MainForm.m_bSignalSelect = false;
		}

		/// <summary>
		/// 印刷ボタン押下時処理
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void tsbPrint_Click(object sender, EventArgs e)
		{
			// 他画面でエラーがあるかチェック
			if (MainForm.m_bAnotherFormChkErr == true){ return; }
			
			// 出力先のディレクトリパスを "アプリケーションデータ" に指定
			string sDir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			
			// sPdfName is updated when a numbered name is used, so the final Process.Start opens
			// the file that was actually written.
			string sPdfName = "TimingChart";
			
			try
			{
				// フォント登録
				FontFactory.RegisterDirectory(System.Environment.SystemDirectory.Replace("system32", "fonts"));

				// 用紙サイズにA4、用紙向きに"横"を指定し、インスタンスを生成します
				Document doc = new Document(PageSize.A4.Rotate(), 36, 36, 36, 25);

				PdfWriter writer = null;

				//同じ名前のファイルがあるとエラーが出るため
				string sFileName = "";
				bool bFlg = false;
				int i = 0;
				// The loop tries TimingChart.pdf first, then TimingChart(1).pdf,
				// TimingChart(2).pdf and so on. It moves to the next name each time creating the
				// file throws an IOException.
				while (!bFlg)
				{
					try
					{
						if (i == 0)
						{
							sFileName = sDir + "\\" + sPdfName + ".pdf";
							writer = PdfWriter.GetInstance(doc, new FileStream(sFileName, FileMode.Create));
							bFlg = true;
						}
						else
						{
							sFileName = sDir + "\\" + sPdfName + "(" + i + ").pdf";
							writer = PdfWriter.GetInstance(doc, new FileStream(sDir + "\\" + sPdfName + "(" + i + ").pdf", FileMode.Create));
							sPdfName = sPdfName + "(" + i + ")";
							bFlg = true;
						}
					}
					catch (System.IO.IOException)
					{
						i++;
					}
				}

				/*フォント設定*/
				iTextSharp.text.Font fontDesc = FontFactory.GetFont("ＭＳ ゴシック", BaseFont.IDENTITY_H, false, 12, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

				// The footer has an empty leading phrase and a page-number suffix phrase, centered
				// and without a border.
				HeaderFooter hfDesc = new HeaderFooter(new Phrase("", fontDesc), new Phrase(Const.Print.SuffixPageNo[int.Parse(m_sLanguage)], fontDesc));
				hfDesc.SetAlignment("Center");
				hfDesc.Border = iTextSharp.text.Rectangle.NO_BORDER;
				// フィールドに設定
				doc.Footer = hfDesc;

				doc.Open();

				// Text is placed at absolute positions through ColumnText on the direct content,
				// in PDF coordinates whose Y axis grows upward.
				PdfContentByte pcb = writer.DirectContent;

				ColumnText ct = new ColumnText(pcb);

				using (System.Drawing.Font fontt = new System.Drawing.Font(
					"ＭＳ ゴシック",
					9))
				{
					using (System.Drawing.Font font = new System.Drawing.Font(
						"ＭＳ ゴシック",
						28, System.Drawing.FontStyle.Bold))
					{
						// This bitmap is 842x595, the size of an A4 landscape page in points. It
						// is used only to measure the header strings.
						System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(
							new System.Drawing.Bitmap(842, 595));

						//プログラム行のサイズを得る
						string PGName = FormName.CALF110[int.Parse(MainForm.m_sLanguage)].Replace(":","");
						int width = int.Parse(Math.Floor(g.MeasureString(PGName, font).Width).ToString());
						int height = int.Parse(Math.Floor(g.MeasureString(PGName, font).Height).ToString());

						//日付のサイズを得る
						string NowDateTime = DateTime.Now.ToString();
						int Date_width = int.Parse(Math.Floor(g.MeasureString(NowDateTime, fontt).Width).ToString());
						int Date_height = int.Parse(Math.Floor(g.MeasureString(NowDateTime, fontt).Height).ToString());

						//プロジェクト名のサイズを得る
						string ProjectName = MainForm.m_sProjectName;
						int ProjectName_width = int.Parse(Math.Floor(g.MeasureString(ProjectName, fontt).Width).ToString());
						int ProjectName_height = int.Parse(Math.Floor(g.MeasureString(ProjectName, fontt).Height).ToString());

						//パターン名のサイズを得る
						string PatternName = m_sPatternName;
						int PatternName_width = int.Parse(Math.Floor(g.MeasureString(PatternName, fontt).Width).ToString());
						int PatternName_height = int.Parse(Math.Floor(g.MeasureString(PatternName, fontt).Height).ToString());

						Size MainFormSize = this.Size;
						Size tscSize = this.chrTiming.Size;
						int SplitterDistance = this.scTimingChart.SplitterDistance;

						// The form, splitter and chart are temporarily set to fixed sizes, so the
						// captured chart image and cursor positions have the same dimensions on
						// every print. All three are restored further down.
						Size ChangeMainFormSize = new Size(1500, 579);
						Size ChangeChartSize = new Size(693, 416);

						this.Size = ChangeMainFormSize;
						scTimingChart.SplitterDistance = 0;
						this.chrTiming.Size = ChangeChartSize;

						//チャートをBitmap型へ変換
						MemoryStream ms = new MemoryStream();
						// SaveImage renders only the chart. The cursor panels and time labels are
						// separate controls, so their positions, colors and texts are collected
						// below and drawn onto the page bitmap by hand.
						chrTiming.SaveImage(ms, ImageFormat.Bmp);
						Bitmap posbmp = new Bitmap(ms);

						//ラベルと線の位置を獲る
						List<Point> CursorLinePointT = new List<Point>();
						List<Point> CursorLinePointB = new List<Point>();
						List<Pen> CursorPen = new List<Pen>();
						List<Point> CursorTimePoint = new List<Point>();
						List<System.Drawing.Brush> CursorTimeFont = new List<System.Drawing.Brush>();
						List<string> CursorTime = new List<string>();
						List<Point> CursorTimePoint2 = new List<Point>();
						List<System.Drawing.Brush> CursorTimeFont2 = new List<System.Drawing.Brush>();
						List<string> CursorTime2 = new List<string>();

						for (int i1 = 0; i1 < CHART_DEFAULT_DISTP_COUNT; i1++)
						{
							if(m_iDisplay[i1] == 1)
							{
								// Only displayed cursors whose panel lies between 118 and 639
								// pixels from the chart's left edge are copied to the printout.
								if (m_pnlCursor[i1].Location.X - chrTiming.Location.X >= 118 && m_pnlCursor[i1].Location.X - chrTiming.Location.X <= 639)
								{
									CursorLinePointT.Add(new Point(m_pnlCursor[i1].Location.X - chrTiming.Location.X, m_pnlCursor[i1].Location.Y + chrTiming.Location.Y + chrTiming.Margin.Top + 36));
									CursorLinePointB.Add(new Point(m_pnlCursor[i1].Location.X - chrTiming.Location.X, m_pnlCursor[i1].Bottom + chrTiming.Location.Y + chrTiming.Margin.Top + 36));
									CursorPen.Add(new Pen(m_pnlCursor[i1].BackColor, 2));
									Label lblCursorTime = (Label)this.Controls.Find("txtTimingChartT" + (i1 + 1), true)[0];
									CursorTimePoint.Add(new Point(lblCursorTime.Location.X - chrTiming.Location.X + 18, lblCursorTime.Location.Y + chrTiming.Location.Y + chrTiming.Margin.Top + 36));
									CursorTimeFont.Add(new SolidBrush(System.Drawing.Color.FromArgb(lblCursorTime.ForeColor.A, lblCursorTime.ForeColor.R, lblCursorTime.ForeColor.G, lblCursorTime.ForeColor.B)));
									CursorTime.Add(lblCursorTime.Text);
									Label lblCursorTime2 = (Label)this.Controls.Find("txtTimingChartB" + (i1 + 1), true)[0];
									CursorTimePoint2.Add(new Point(lblCursorTime2.Location.X - chrTiming.Location.X + 36, lblCursorTime2.Location.Y + chrTiming.Location.Y + chrTiming.Margin.Top + 36));
									CursorTimeFont2.Add(new SolidBrush(System.Drawing.Color.FromArgb(lblCursorTime2.ForeColor.A, lblCursorTime2.ForeColor.R, lblCursorTime2.ForeColor.G, lblCursorTime2.ForeColor.B)));
									CursorTime2.Add(lblCursorTime2.Text);
								}
							}
						}

						// The original sizes are restored once the image and cursor positions have
						// been captured at the print size.
						this.Size = MainFormSize;
						scTimingChart.SplitterDistance = SplitterDistance;
						this.chrTiming.Size = tscSize;

						int iMargin = 36;

						//タイトル用Bitmap
						Bitmap posbmp2 = new Bitmap(842, 595);
						using (System.Drawing.Graphics g2 = System.Drawing.Graphics.FromImage(posbmp2))
						{
							// フォント
							iTextSharp.text.Font fontTitle = FontFactory.GetFont("ＭＳ ゴシック", BaseFont.IDENTITY_H, false, 28, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

							// テキスト設定
							ct.SetSimpleColumn(new Phrase(Const.Print.CALF110_PrintTitle[int.Parse(m_sLanguage)], fontTitle), 0, 560, 842, posbmp2.Height - iMargin - 100, 28, Element.ALIGN_CENTER);

							// テキスト挿入
							ct.Go();

							// テキスト設定
							ct.SetSimpleColumn(new Phrase(NowDateTime, fontDesc), posbmp2.Width - Date_width - iMargin, 535, 842, 450, 12, Element.ALIGN_CENTER);

							// テキスト挿入
							ct.Go();

							// The project and pattern lines start at PDF y = 520. Each line lowers
							// the next one by its measured height, because the PDF Y axis grows
							// upward.
							int drawY = 520;
							float drawHeight = 0.0f;

							int IntValingHeight = 0;
							
							//結果印刷(パターン)の各行を印刷する
							string[] sRetusu = { Const.Print.ProjectName[int.Parse(m_sLanguage)] + ProjectName, Const.Print.PatternName[int.Parse(m_sLanguage)] + PatternName };

							IntValingHeight = drawY;
							for (int i2 = 0; i2 < sRetusu.Length; i2++)
							{
								//フォントをセット
								drawHeight = lib.comFuncUI.setDrawHeight(pcb, sRetusu[i2], 12.0F, 12, 0, posbmp2.Width, 0, 12, "ＭＳ ゴシック");

								ct.SetSimpleColumn(new Phrase(sRetusu[i2], fontDesc), iMargin, IntValingHeight, posbmp2.Width, IntValingHeight - drawHeight, 12, Element.ALIGN_LEFT);

								ct.Go();

								//上から下に印字するため、-で計算を行う。
								IntValingHeight -= Convert.ToInt32(Math.Ceiling(drawHeight));
							}

							// iMargin is set to 0 from here on, so the chart image and the cursor
							// overlay use only the fixed 30-pixel X offset.
							iMargin = 0;

							// The chart is placed below the header area, whose height is the sum
							// of the measured title, date, project and pattern text heights.
							g2.DrawImage(posbmp, iMargin + 30, height + Date_height + ProjectName_height + PatternName_height + iMargin, posbmp.Width, posbmp.Height);
							
							for (int i3 = 0; i3 < CursorLinePointT.Count; i3++)
							{
								// Cursor lines and labels get the same offsets as the chart image,
								// so they line up with it. Unlike the image, the line and labels
								// omit the title height.
								g2.DrawLine(CursorPen[i3], new Point(CursorLinePointT[i3].X + iMargin + 30, CursorLinePointT[i3].Y + Date_height + ProjectName_height + PatternName_height + iMargin), new Point(CursorLinePointB[i3].X + iMargin + 30, CursorLinePointB[i3].Y + Date_height + ProjectName_height + PatternName_height + iMargin));
								
								g2.DrawString(CursorTime[i3], fontt, CursorTimeFont[i3], CursorTimePoint[i3].X + iMargin + 30, CursorTimePoint[i3].Y + Date_height + ProjectName_height + PatternName_height + iMargin -5);  //チャウンド表示グラフの上側にある数値
								g2.DrawString(CursorTime2[i3], fontt, CursorTimeFont2[i3], CursorTimePoint2[i3].X + iMargin + 30, CursorTimePoint2[i3].Y + Date_height + ProjectName_height + PatternName_height + iMargin - 5);  //チャウンド表示グラフの下側にある数値
							}
						}

						// Bitmap からiTextSharp の Image インスタンスに変換
						iTextSharp.text.Image bmpImg = lib.comFuncUI.GetPdfImage(posbmp2);
						// 画像をドキュメントに追加
						doc.Add(bmpImg);
					}
				}

				// ドキュメント終了
				doc.Close();

				// Pdfを開く
				System.Diagnostics.Process.Start(sDir + "\\" + sPdfName + ".pdf");
			}
			catch (Exception err)
			{
				// Any failure while building or opening the PDF is reported in a message box
				// rather than thrown.
				MessageBox.Show(err.Message, Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		/// <summary>
		/// ToolBox_カーソルボックス利用欄ドロップダウン時処理
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントデータ</param>
		private void cmbCur_DropDown(object sender, EventArgs e)
		{
			// The list is rebuilt on every drop-down from the cursors currently displayed. Its
			// "T<n>" entries are the format that setCurTime parses.
			VisualComboBox cmbCursor = (VisualComboBox)sender;
			cmbCursor.Items.Clear();

			for (int i = 0; i < CHART_DEFAULT_DISTP_COUNT; i++)
			{
				if (m_iDisplay[i].Equals(1))
				{
					cmbCursor.Items.Add("T" + (i + 1));
				}
			}
		}

		#endregion
	}
}
