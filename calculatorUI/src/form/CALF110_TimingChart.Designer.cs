using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using static calculatorUI.lib.libUI;
using calculatorDLL.lib;
using calculatorUI.common;

namespace calculatorUI.form
{
    public partial class CALF110_TimingChart : calculatorUI.common.MdiTopForm
    {

        /// <summary>
        /// 波形表示部分の背景色、文字色をcalculatorUI.Properties.Settings.ColorSetに定義された配色に合わせて変更する
        /// チャート領域の背景色、目盛線の色、目盛文字の文字色、カーソルの色
        /// </summary>
        /// 
        private void setColorSet_ChartDraw()
        {

            //標準の場合
            if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) ||
                calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                //チャートエリアの背景色を黒
                chrTiming.ChartAreas[0].BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack03);
                //目盛線の色を白
                chrTiming.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                chrTiming.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                chrTiming.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                //目盛文字の文字色を白
                chrTiming.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
                chrTiming.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(Const.Color.sWhite01);

                //カーソル色を変更する
                m_cCursorDefault = ColorTranslator.FromHtml(Const.Color.sColor00FF00);
                for (int i = 0; i < m_pnlCursor.Length; ++i)
                {
                    if (m_pnlCursor[i] != null)
                    {
                        //T
                        m_pnlCursor[i].BackColor = m_cCursorDefault;    //カーソル部分のバックをカーソル色
                        Label lblT = (Label)this.Controls.Find(m_sCursorTextTName + (i + 1), true)[0];
                        lblT.ForeColor = m_cCursorDefault;              //文字色をカーソル色
                        lblT.BackColor = chrTiming.BackColor;           //文字部分のバックカラーをチャートの背景色に合わせる
                        //B
                        Label lblB = (Label)this.Controls.Find(m_sCursorTextBName + (i + 1), true)[0];
                        lblB.ForeColor = m_cCursorDefault;              //文字色をカーソル色
                        lblB.BackColor = chrTiming.BackColor;           //文字部分のバックカラーをチャートの背景色に合わせる
                    }
                }
            }
            //白の場合
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                //チャートエリアの背景色を白
                chrTiming.ChartAreas[0].BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite01);
                //目盛線の色を白
                chrTiming.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                chrTiming.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                chrTiming.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                //目盛文字の文字色を黒
                chrTiming.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(Const.Color.sColor000000);
                chrTiming.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(Const.Color.sColor000000);

                //カーソル色を変更する
                m_cCursorDefault = ColorTranslator.FromHtml(Const.Color.sColor32C832);
                for (int i = 0; i < m_pnlCursor.Length; ++i)
                {
                    if (m_pnlCursor[i] != null)
                    {
                        //T
                        m_pnlCursor[i].BackColor = m_cCursorDefault;    //カーソル部分のバックをカーソル色
                        Label lblT = (Label)this.Controls.Find(m_sCursorTextTName + (i + 1), true)[0];
                        lblT.ForeColor = m_cCursorDefault;              //文字色をカーソル色
                        lblT.BackColor = chrTiming.BackColor;           //文字部分のバックカラーをチャートの背景色に合わせる
                        //B
                        Label lblB = (Label)this.Controls.Find(m_sCursorTextBName + (i + 1), true)[0];
                        lblB.ForeColor = m_cCursorDefault;              //文字色をカーソル色
                        lblB.BackColor = chrTiming.BackColor;           //文字部分のバックカラーをチャートの背景色に合わせる
                    }
                }
            }
            //赤の場合
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                //チャートエリアの背景色を赤
                chrTiming.ChartAreas[0].BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed06);
                //目盛線の色を白
                chrTiming.ChartAreas[0].AxisX.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                chrTiming.ChartAreas[0].AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                chrTiming.ChartAreas[0].AxisX.MajorTickMark.LineColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
                //目盛文字の文字色を変更
                chrTiming.ChartAreas[0].AxisX.LabelStyle.ForeColor = ColorTranslator.FromHtml(Const.Color.sRed01);
                chrTiming.ChartAreas[0].AxisY.LabelStyle.ForeColor = ColorTranslator.FromHtml(Const.Color.sRed01);

                //カーソル色を変更する
                m_cCursorDefault = ColorTranslator.FromHtml(Const.Color.sColor32C832);
                for (int i = 0; i < m_pnlCursor.Length; ++i)
                {
                    if (m_pnlCursor[i] != null)
                    {
                        //T
                        m_pnlCursor[i].BackColor = m_cCursorDefault;    //カーソル部分のバックをカーソル色
                        Label lblT = (Label)this.Controls.Find(m_sCursorTextTName + (i + 1), true)[0];
                        lblT.ForeColor = m_cCursorDefault;              //文字色をカーソル色
                        lblT.BackColor = chrTiming.BackColor;           //文字部分のバックカラーをチャートの背景色に合わせる
                        //B
                        Label lblB = (Label)this.Controls.Find(m_sCursorTextBName + (i + 1), true)[0];
                        lblB.ForeColor = m_cCursorDefault;              //文字色をカーソル色
                        lblB.BackColor = chrTiming.BackColor;           //文字部分のバックカラーをチャートの背景色に合わせる
                    }
                }

            }
        }

        private void setPosition()
        {
            Graphics g = CreateGraphics();

            // DropDown領域の最大サイズを[T99]に合わせる
            cmbCur1F.Size = g.MeasureString("T99", cmbCur1F.Font).ToSize();
            cmbCur1F.Width += MAX_DROPDOWN_SIZE;      // ドロップ部分のサイズを加算
            cmbCur1T.Size = cmbCur1F.Size;
            // カーソル時間
            cmbCur2F.Size = cmbCur1F.Size;  // ドロップダウン
            cmbCur2T.Size = cmbCur1F.Size;
            cmbCur3F.Size = cmbCur1F.Size;
            cmbCur3T.Size = cmbCur1F.Size;
            cmbCur4F.Size = cmbCur1F.Size;
            cmbCur4T.Size = cmbCur1F.Size;
            txtCurTime1.Size =g.MeasureString(60000.ToString(), cmbCur1F.Font).ToSize();  // 最大表示文字列から
            txtCurTime2.Size = txtCurTime1.Size;
            txtCurTime3.Size = txtCurTime1.Size;
            txtCurTime4.Size = txtCurTime1.Size;
            // 枠
            Pnl_txtCurTime1.Size = new Size(txtCurTime1.Width + 2, txtCurTime1.Height + 2);
            Pnl_txtCurTime2.Size = Pnl_txtCurTime1.Size;
            Pnl_txtCurTime3.Size = Pnl_txtCurTime1.Size;
            Pnl_txtCurTime4.Size = Pnl_txtCurTime1.Size;

            // 枠の中央寄せ
            txtCurTime1.Location = new Point(1, 1);
            txtCurTime2.Location = txtCurTime1.Location;
            txtCurTime3.Location = txtCurTime1.Location;
            txtCurTime4.Location = txtCurTime1.Location;

            // 操作設定の位置
            lblOperationSetting.Location = new Point(3, 3);

            // カーソル時間の位置
            gbCursorTime.Location = new Point(lblOperationSetting.Left, lblOperationSetting.Bounds.Bottom + 5);

            // カーソル1ドロップダウン
            cmbCur1F.Location = new Point(CHART_DEFAULT_DISTP_COUNT,
                ( int )g.MeasureString(gbCursorTime.Text, gbCursorTime.Font).Height + 5);
            // カーソル2ドロップダウン
            cmbCur2F.Location = new Point(cmbCur1F.Left, cmbCur1F.Bounds.Bottom + 5);
            // カーソル３ドロップダウン
            cmbCur3F.Location = new Point(cmbCur1F.Left, cmbCur2F.Bounds.Bottom + 5);
            // カーソル４ドロップダウン
            cmbCur4F.Location = new Point(cmbCur1F.Left, cmbCur3F.Bounds.Bottom + 5);

            // between
            lblCur1Between.Location = new Point(cmbCur1F.Bounds.Right + 5, cmbCur1F.Top + (cmbCur1F.Height - lblCur1Between.Height) / 2);
            lblCur2Between.Location = new Point(cmbCur2F.Bounds.Right + 5, cmbCur2F.Top + (cmbCur2F.Height - lblCur2Between.Height) / 2);
            lblCur3Between.Location = new Point(cmbCur3F.Bounds.Right + 5, cmbCur3F.Top + (cmbCur3F.Height - lblCur3Between.Height) / 2);
            lblCur4Between.Location = new Point(cmbCur4F.Bounds.Right + 5, cmbCur4F.Top + (cmbCur4F.Height - lblCur4Between.Height) / 2);

            
            // カーソル1ドロップダウン(2)
            cmbCur1T.Location = new Point(lblCur1Between.Bounds.Right + 5, cmbCur1F.Top);
            // カーソル2ドロップダウン(2)
            cmbCur2T.Location = new Point(lblCur2Between.Bounds.Right + 5, cmbCur2F.Top);
            // カーソル３ドロップダウン(2)
            cmbCur3T.Location = new Point(lblCur3Between.Bounds.Right + 5, cmbCur3F.Top);
            // カーソル４ドロップダウン(2)
            cmbCur4T.Location = new Point(lblCur4Between.Bounds.Right + 5, cmbCur4F.Top);

            // between2
            lblCur1Bet2.Location = new Point(cmbCur1T.Bounds.Right + 5, lblCur1Between.Top);
            lblCur2Bet2.Location = new Point(cmbCur2T.Bounds.Right + 5, lblCur2Between.Top);
            lblCur3Bet2.Location = new Point(cmbCur3T.Bounds.Right + 5, lblCur3Between.Top);
            lblCur4Bet2.Location = new Point(cmbCur4T.Bounds.Right + 5, lblCur4Between.Top);
            // カーソル1パネル
            Pnl_txtCurTime1.Location = new Point(lblCur1Bet2.Bounds.Right + 5, cmbCur1F.Top + (cmbCur1F.Height - Pnl_txtCurTime1.Height) / 2);
            // カーソル2のパネル
            Pnl_txtCurTime2.Location = new Point(lblCur2Bet2.Bounds.Right + 5, cmbCur2F.Top + (cmbCur2F.Height - Pnl_txtCurTime2.Height) / 2);
            // カーソル３のパネル
            Pnl_txtCurTime3.Location = new Point(lblCur3Bet2.Bounds.Right + 5, cmbCur3F.Top + (cmbCur3F.Height - Pnl_txtCurTime3.Height) / 2);
            // カーソル４のパネル
            Pnl_txtCurTime4.Location = new Point(lblCur4Bet2.Bounds.Right + 5, cmbCur4F.Top + (cmbCur4F.Height - Pnl_txtCurTime4.Height) / 2);

            // 各単位
            cmbCur1Unit.Location = new Point(Pnl_txtCurTime1.Bounds.Right + 5, lblCur1Between.Top);
            cmbCur2Unit.Location = new Point(Pnl_txtCurTime2.Bounds.Right + 5, lblCur2Between.Top);
            cmbCur3Unit.Location = new Point(Pnl_txtCurTime3.Bounds.Right + 5, lblCur3Between.Top);
            cmbCur4Unit.Location = new Point(Pnl_txtCurTime4.Bounds.Right + 5, lblCur4Between.Top);

            //各項目が配置されている大きさ 
            gbCursorTime.Size = new Size(cmbCur4Unit.Bounds.Right + CHART_DEFAULT_DISTP_COUNT, cmbCur4F.Bounds.Bottom + CHART_DEFAULT_DISTP_COUNT);

            //表示・非表示を指示できる
            gbSignalList.Location = new Point(gbCursorTime.Left, gbCursorTime.Bounds.Bottom + 5);
            btnSignalSelect.Location = new Point(CHART_DEFAULT_DISTP_COUNT, 27);
            lblDisplay.Location = new Point(6, btnSignalSelect.Location.Y + btnSignalSelect.Height + 5);
            pnlSignalList.Location = new Point(6, lblDisplay.Location.Y + lblDisplay.Height + 3);

            for (int i = 0; i < m_dSignalListCnt; i++)
            {
                //チェック
                Point point = default(Point);
                point.X = m_iSignalList_Margin;
                point.Y = m_ListLabel[i].Height * i + m_iSignalList_Margin * i + 8;
                m_ListCheckBox[i].Location = point;

                //ラベル
                Point point2 = default(Point);
                point2.X = m_iSignalList_Margin + m_ListCheckBox[i].Width;
                point2.Y = m_ListCheckBox[i].Location.Y + m_ListCheckBox[i].Height / 2 - m_ListLabel[i].Height / 2;
                m_ListLabel[i].Location = point2;
                //左詰め
                m_ListLabel[i].TextAlign = ContentAlignment.MiddleLeft;

                //色見本
                m_ListPanelColor[i].Left = m_iSignalList_Margin + m_ListCheckBox[i].Width + m_ListLabel[i].Width;
                m_ListPanelColor[i].Top = m_ListLabel[i].Top + (m_ListLabel[i].Height - m_ListPanelColor[i].Height) / 2 + 1;
            }
            gbSignalList.Width = Math.Max(gbSignalList.Width, gbCursorTime.Width);
            gbCursorTime.Width = gbSignalList.Width;

            //境界線位置調整
            m_iDefSplitDistance = gbSignalList.Right + 8;
            scTimingChart.SplitterDistance = m_iDefSplitDistance;

        }

        /// <summary>
        /// 信号リストの各ラベルのクリック時にそれぞれに紐づくチェックボックスのselectedプロパティを反転させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Click(object sender, EventArgs e)
        {
            Label senderlbl = (Label)sender;
            CheckBox senderchk = (CheckBox)this.Controls.Find("chkSignalList" + senderlbl.Name.Replace("lblSignalList", ""), true)[0];
            if (senderchk.Checked)
            {
                senderchk.Checked = false;
            }
            else
            {
                senderchk.Checked = true;
            }
            senderchk.Focus();
        }



        private void scTimingChart_Resize(object sender, EventArgs e)
        {
            // 最小化された際は境界座標を修正しない
            if (this.WindowState.Equals(FormWindowState.Minimized))
            {
                return;
            }
            // 非表示設定操作エリアを狭めないようにするため
            if (this.scTimingChart.SplitterDistance > m_iDefSplitDistance)
            {
                this.scTimingChart.SplitterDistance = m_iDefSplitDistance;
            }
            this.chrTiming.Focus();
        }

        #region ツールストリップイベント

        /// <summary>
        /// 検索ボタン上にマウスが乗ったとき
        /// 選択状態色設定処理を参考に文字色を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSearch_MouseEnter(object sender, EventArgs e)
        {
            if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
        }

        /// <summary>
        /// 検索ボタンからマウスが離れたとき
        /// 選択状態色設定処理を参考に文字色を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSearch_MouseLeave(object sender, EventArgs e)
        {
            if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
        }

        /// <summary>
        /// 文字の色を変える　選択状態色設定処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCursor_MouseEnter(object sender, EventArgs e)
        {
            if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                tsbCursor.ForeColor = ColorTranslator.FromHtml("Black");
            }
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                tsbCursor.ForeColor = ColorTranslator.FromHtml("Black");
            }
        }
        // 元の文字色に戻す選択状態色設定処理
        private void tsbCursor_MouseLeave(object sender, EventArgs e)
        {
            if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                tsbCursor.ForeColor = ColorTranslator.FromHtml("White");
            }
            else if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                tsbCursor.ForeColor = ColorTranslator.FromHtml("White");
            }

        }

        /// <summary>
        /// サイズ変更開始時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF110_TimingChart_ResizeBegin(object sender, EventArgs e)
        {
            // サイズ変更中なのでスイッチをオフ
            // この間、チャート描画処理関数内に入っていても抜ける
            m_bSizeChange = false;
        }

        /// <summary>
        /// サイズ変更終了時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF110_TimingChart_ResizeEnd(object sender, EventArgs e)
        {
            // サイズ変更が終了したのでスイッチをオンに戻す
            m_bSizeChange = true;
            // 部分的にサイズ変更時と同じ内容を行うため１つずらす
            scTimingChart_Panel2_SizeChanged(this.scTimingChart.Panel2, null);
        }

        /// <summary>
        /// ズーム（拡大ボタン）処理（X、Y軸）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbMagnification_Click(object sender, EventArgs e)
        {
            // クリックしたボタンがX軸ボタンかY軸ボタンか
            if (sender.Equals(this.tsbMagnificationX))
            {
                this.chart_Zoom(enXorY.X, enZoom.Magnificant);
            }
            else
            {
                this.chart_Zoom(enXorY.Y, enZoom.Magnificant);
            }
        }

        /// <summary>
        /// ズーム（縮小ボタン）処理（X、Y軸）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbReducing_Click(object sender, EventArgs e)
        {
            // クリックしたボタンがX軸ボタンかY軸ボタンか
            if (sender.Equals(this.tsbReducingX))
            {
                this.chart_Zoom(enXorY.X, enZoom.Reduce);
            }
            else
            {
                this.chart_Zoom(enXorY.Y, enZoom.Reduce);
            }
        }

        /// <summary>
        /// ズーム処理
        /// </summary>
        /// <param name="targetAxis"></param>
        /// <param name="zoom"></param>
        private void chart_Zoom(enXorY targetAxis, enZoom zoom)
        {
            // 倍率処理
            if (zoom == enZoom.Magnificant)
            {
                // X軸（時間）の場合
                if (targetAxis == enXorY.X)
                {
                    // 現在の表示範囲が最大から0.005より大きい場合
                    if ((this.chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum - this.chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum) > 0.005)
                    {
                        // 計算
                        this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size = this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size * 0.9;
                    }
                }
                // Y軸（信号表示行）の場合
                else
                {
                    // 現在の表示範囲が最大から1より大きい場合
                    if ((this.chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMaximum - this.chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMinimum) > 1)
                    {
                        // 計算
                        this.chrTiming.ChartAreas[0].AxisY.ScaleView.Size = this.chrTiming.ChartAreas[0].AxisY.ScaleView.Size * 0.9;
                    }
                }
            }
            // 縮小処理
            else
            {
                // X軸（時間）
                if (targetAxis == enXorY.X)
                {
                    // 現在の表示範囲（ズーム）が最大未満の場合
                    if (((this.chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum - this.chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMinimum) < (double)this.m_decMaxTime))
                    {
                        this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size = this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size / 0.9;
                        // 演算誤差のため、小数第4位を四捨五入する。
                        this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size = Math.Round(this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size, 3);
                        // チャートを表示する最大値を上回っている場合
                        if (this.chrTiming.ChartAreas[0].AxisX.ScaleView.ViewMaximum > (double)m_decMaxTime)
                        {
                            // 最大値指定
                            this.chrTiming.ChartAreas[0].AxisX.ScaleView.Scroll((double)m_decMaxTime - this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size);
                        }
                    }
                    // 現在の表示範囲（ズーム）が最大の場合
                    else
                    {
                        // 表示範囲を最大に戻す
                        this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size = (double)m_decMaxTime;
                    }
                    double dSize = this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size;
                    double dFirstDsplayed = this.chrTiming.ChartAreas[0].AxisX.Maximum - dSize;
                    
                    //何故か-0.55555501363643655のようになるときがあるので矯正
                    if (dFirstDsplayed < 0)
                    {
                        dFirstDsplayed = this.chrTiming.ChartAreas[0].AxisX.Minimum;
                        this.chrTiming.ChartAreas[0].AxisX.ScaleView.Position = dFirstDsplayed;
                        this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size = (double)m_decMaxTime;
                    }
                }
                // Y軸（信号表示行）
                else
                {
                    // 最大値
                    double dMax = this.chrTiming.ChartAreas[0].AxisY.Maximum;
                    this.chrTiming.ChartAreas[0].AxisY.ScaleView.Size = this.chrTiming.ChartAreas[0].AxisY.ScaleView.Size / 0.9;
                    // 表示範囲
                    double dSize = this.chrTiming.ChartAreas[0].AxisY.ScaleView.Size;
                    // 最大-表示範囲=0以上＝表示範囲あり
                    double dFirstDsplayed = this.chrTiming.ChartAreas[0].AxisY.Maximum - dSize;

                    // 何故か-0.55555501363643655のようになるときがあるので矯正
                    if (dFirstDsplayed < 0)
                    {
                        dFirstDsplayed = this.chrTiming.ChartAreas[0].AxisY.Minimum;
                        this.chrTiming.ChartAreas[0].AxisY.ScaleView.Position = dFirstDsplayed;
                    }
                    // スクロール対策（初回表示の際の）
                    else if (this.chrTiming.ChartAreas[0].AxisY.ScaleView.ViewMaximum > dMax)
                    {
                        this.chrTiming.ChartAreas[0].AxisY.ScaleView.Scroll(dMax - this.chrTiming.ChartAreas[0].AxisY.ScaleView.Size);
                    }
                }
            }
            this.drwChart_LabelStyle();
            // 一致判定用に再設定
            this.setCursorPosition();
            // 再描画
            this.chrTiming.Refresh();
        }

        /// <summary>
        /// 表示（状態変更ボタン）処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDisplayState_Click(object sender, EventArgs e)
        {
            // X軸（時間）は表示範囲を最大にしスクロールをなくす
            this.chrTiming.ChartAreas[0].AxisX.ScaleView.Size = (double)m_decMaxTime;
            this.chrTiming.ChartAreas[0].AxisX.ScaleView.Position = 0;
            this.chrTiming.SetIntervalOffset();

            // Y軸（信号行）
            AxisScaleView pscaleView = this.chrTiming.ChartAreas[0].AxisY.ScaleView;
            pscaleView.SmallScrollMinSize = BTN_SCROLL_SIZE_Y;
            // 信号行数が「10行未満」か「10行以上」かで表示サイズを変更する
            if (m_dSignalListCnt < 10)
            {
                pscaleView.Size = m_dSignalListCnt * 2; 
            }
            else
            {
                pscaleView.Size = 19;       
            }

            pscaleView.Position = m_dSignalListCnt * 2 - 1 - pscaleView.Size;

            this.drwChart();

            // 一致判定用に再設定
            this.setCursorPosition();
        }

        /// <summary>
        /// チャートエリアにInnerPlotPositionを設定する
        /// </summary>
        /// <param name="chart"></param>
        private void SetInnerPlotPosition(CalculatorChart chart)
        {
            int iLeft = 0;
            int iBottom = 0;

            if (chart.ChartAreas.Count == 0)
            {
                return;
            }

            if (chart.Width <= 0 || chart.Height <= 0)
            {
                chart.ChartAreas[0].InnerPlotPosition.X = 10f;
                chart.ChartAreas[0].InnerPlotPosition.Y = 10f;
                chart.ChartAreas[0].InnerPlotPosition.Width = 70f;
                chart.ChartAreas[0].InnerPlotPosition.Height = 60f;
                return;
            }

            //チャートのサイズから表示位置を計算する
            iLeft = 12000 / chart.Width;
            iBottom = 5000 / chart.Height;
            if (iLeft >= 100)
            {
                iLeft = 30;
            }
            if (iBottom >= 95)
            {
                iBottom = 30;
            }
            chart.ChartAreas[0].InnerPlotPosition.X = (float)iLeft;
            chart.ChartAreas[0].InnerPlotPosition.Y = 5f;
            chart.ChartAreas[0].InnerPlotPosition.Width = 100f - chart.ChartAreas[0].InnerPlotPosition.X;
            chart.ChartAreas[0].InnerPlotPosition.Height = 100f - chart.ChartAreas[0].InnerPlotPosition.Y - iBottom;
        }

        private void chart_AxisViewChanged(object sender, ViewEventArgs e)
        {
            this.chrTiming.SetIntervalOffset();
        }
        #endregion
    }
}
