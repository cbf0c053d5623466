/*
 * Shows a dialog in which the user picks a displayed signal, an edge direction and a count, then
 * scans the timing-chart result rows in discrete-time order for the time at which that edge occurs
 * the requested number of times. The constructor copies the incoming choices and two tables into
 * fields. Load fills the combo boxes, restores the incoming selection, then applies colours,
 * layout and the icon. OK validates the input, runs the search, writes the signal ID, edge index,
 * count and found time into the public fields, and closes. Cancel sets the time to -1 before
 * closing, so those public fields carry the outcome out of the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using System.Reflection;
using System.Resources;
using calculatorUI.Properties;

namespace calculatorUI.form
{
    public partial class CALF112_Search : Form
    {
        /// <summary>
        /// Owning main form; the code here reads only its m_sLanguage.
        /// </summary>
        CALF050_Main MainForm;
        /// <summary>
        /// Numeric language index kept as a string; every int.Parse(m_sLanguage) uses it to pick a
        /// column of per-language tables such as StrEdge and the message arrays, so it must parse
        /// to a valid index.
        /// </summary>
        string m_sLanguage;
        /// <summary>
        /// Signal table; rows with DispFLG = 1, ordered by DisplayOrder, become the target combo
        /// items, and OK reads its columns 2, 3 and 4 by position as phase, number and type.
        /// </summary>
        DataTable m_dtblTimingChart_SelectSignal;
        /// <summary>
        /// Result table; sorted by DiscreteTime, it holds one column per signal name with "0"/"1"
        /// values, and its column 2 is parsed as the time that is returned.
        /// </summary>
        DataTable m_dtblResult_TimingChart;
        /// <summary>
        /// Inclusive range for the count; the Validating handler checks it, and KeyPress also
        /// passes the maximum to its check.
        /// </summary>
        int m_iMinReqCount = 1;
        int m_iMaxReqCount = 999;

        /// <summary>コンボボックスの選択値<input>2015/04/16</input></summary>
        public string m_sTargetData;
        /// <summary>コンボボックスの選択値<input>2015/04/16</input></summary>
        public int m_iEdge;
        /// <summary>コンボボックスの選択値<input>2015/04/16</input></summary>
        public int m_iCount;
        /// <summary>離散時間(クリックした箇所が入る)<input>2025/02/04</input></summary>
        public double m_dDiscreteTime;

        /// <summary>
        /// InitializeComponent must run first because SetLanguageData and the Text assignment work
        /// on controls it creates; the signal table must be non-null because Load queries it.
        /// </summary>
        public CALF112_Search(CALF050_Main MainForm, string sTargetData, int iEdge, int iCount, double dDiscreteTime, DataTable dtblTimingChart_SelectSignal, DataTable dtblResult_TimingChart)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.m_sTargetData = sTargetData;
            this.m_iEdge = iEdge;
            this.m_iCount = iCount;
            this.m_dDiscreteTime = dDiscreteTime;
            this.m_dtblTimingChart_SelectSignal = dtblTimingChart_SelectSignal;
            this.m_dtblResult_TimingChart = dtblResult_TimingChart;
            m_sLanguage = MainForm.m_sLanguage;
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);  // 2024/11/19
            this.Text = libUI.FormName.CALF112[int.Parse(m_sLanguage)]; // 2025/02/06
        }

        /// <summary>
        /// フォームのロード時処理<input>2014/11/19</input>
        /// </summary>
        private void CALF112_Search_Load(object sender, EventArgs e)
        {
            //コンボボックスとテキストボックスの初期化
            SetControlInit();
            // 2021/06/11 修正!!↓
            setColorSet();
            // 2021/12/07 phase2(リソースファイル修正)↓
            //Resourceファイルを開く
            Assembly asm = Assembly.GetExecutingAssembly();
            // Base name is "<assembly name>.Properties.Resources", the standard embedded resource
            // name; the icon is then fetched by its resource key.
            ResourceManager rm = new ResourceManager(
                asm.GetName().Name + ".Properties.Resources", asm);
            //Resourcesファイルからアイコンファイルを取得し、フォームに適用する
            this.Icon = (Icon)rm.GetObject("タイミングチャート_黄色_16");
            // 2021/12/07 phase2(リソースファイル修正)↑
            // 2021/06/11 修正!!↑
        }

        #region 制御
        /// <summary>
        /// コンボボックスとテキストボックスの初期化<input>2014/11/19</input>
        /// </summary>
        private void SetControlInit()
        {
            //コンボボックスの設定
            setCombo();
            //値の設定
            setInputValue();
        }

        /// <summary>
        /// コンボボックスの追加<input>2024/12/16 修正</input>
        /// </summary>
        private void setCombo()
        {
            //対象データ
            cmbTargetData.Items.Clear();
            // The first constructor argument is the signal ID, read back later as the item's Id;
            // the second, the axis name, is the display text.
            libUI.MyComboBoxItem myitem;
            // 2024/12/16 修正-------------------->>>>
            foreach (DataRow drow in m_dtblTimingChart_SelectSignal.Select(libUI.CalcResult.enTimingChart_SelectSignal.DispFLG + " = " + 1, libUI.CalcResult.enTimingChart_SelectSignal.DisplayOrder.ToString()))
            {
                myitem = new libUI.MyComboBoxItem((string)(drow[libUI.CalcResult.enTimingChart_SelectSignal.SignalID.ToString()].ToString()), (string)(drow[libUI.CalcResult.enTimingChart_SelectSignal.AxisName.ToString()].ToString()));
                cmbTargetData.Items.Add(myitem);
            }
            // 2024/12/16 修正<<<<--------------------

            //エッジ
            cmbEdge.Items.Clear();
            // Items are added in StrEdge row order, so combo index 0 is on-edge and 1 is off-edge,
            // the same meaning as m_iEdge.
            for (int i = 0; i < StrEdge.Length; i++)
            {
                cmbEdge.Items.Add(StrEdge[i][int.Parse(m_sLanguage)]);
            }
        }

        /// <summary>
        /// 値の追加<input>2024/12/16 修正</input>
        /// </summary>
        private void setInputValue()
        {
            // 2024/12/16 追加-------------------->>>>
            int idx = 0;
            bool bMatch = false;
            // Uses the same filter and sort as setCombo, so row i here is combo item i; changing
            // one query without the other would select the wrong signal.
            DataRow[] drows = m_dtblTimingChart_SelectSignal.Select(libUI.CalcResult.enTimingChart_SelectSignal.DispFLG + " = " + 1, libUI.CalcResult.enTimingChart_SelectSignal.DisplayOrder.ToString());
            for (int i = 0; i < drows.Length; i++)
            {
                // The cell object is compared with the stored ID; only the first matching row is
                // used.
                if (drows[i][libUI.CalcResult.enTimingChart_SelectSignal.SignalID.ToString()].Equals(this.m_sTargetData))
                {
                    idx = i;
                    bMatch = true;
                    break;
                }
            }
            // With no match nothing is selected, and OK then stops at the not-selected check.
            if (bMatch)
            {
                cmbTargetData.SelectedIndex = idx;
            }
            else
            {
                cmbTargetData.SelectedIndex = -1;
            }
            // 2024/12/16 追加<<<<--------------------
            cmbEdge.SelectedIndex = this.m_iEdge;
            // The count is only displayed here; it is not range-checked until the text box
            // validates.
            txtReqCount.Text = this.m_iCount.ToString();
        }
        #endregion

        #region イベント

        /// <summary>
        /// OKボタンクリック時の処理<input>2014/11/19</input>
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            string sSelectResultData = "";
            string sSignal = "";
            // Becomes true only when the scan reaches the requested count; otherwise OK shows
            // E112_003 and stays open.
            bool bTargetCount = false;
            double dSearchResult = 0;

            //入力チェック
            int selectedIndex = cmbTargetData.SelectedIndex;
            //未選択チェック
            if (selectedIndex.Equals(-1))
            {
                MessageBox.Show(this, libUI.Message.E000_014[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbTargetData.Focus();
                return;
            }

            // The same variable is reused for the edge combo's index.
            selectedIndex = cmbEdge.SelectedIndex;
            //未選択チェック
            if (selectedIndex.Equals(-1))
            {
                MessageBox.Show(this, libUI.Message.E112_002[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbEdge.Focus();
                return;
            }

            // 2015/11/20--->>>
            //対象１取得
            libUI.MyComboBoxItem myItem1 = (libUI.MyComboBoxItem)cmbTargetData.SelectedItem;
            // Finds the chosen signal's row by ID; single quotes are doubled for DataTable filter
            // syntax, e.g. ID a'b becomes 'a''b'.
            DataRow[] drow = m_dtblTimingChart_SelectSignal.Select(libUI.CalcResult.enTimingChart_SelectSignal.SignalID.ToString()
                                                                  + " ='" + myItem1.Id.Replace("'", "''") + "'");
            if (drow.Length != 0)
            {
                // Phase, number and type are read by column position, not by name.
                int iPhase = int.Parse(drow[0][2].ToString());
                int iNo = int.Parse(drow[0][3].ToString());
                int iType = int.Parse(drow[0][4].ToString());
                //信号取得
                if (iPhase.Equals(0))
                {
                    // For phase 0 the type picks an enum name: 0 PEND, 1 MOVE, 2 SV, 3 HEND.
                    switch (iType)
                    {
                        case 0:
                            sSignal = libUI.Const.CALF110.enSignalType.PEND.ToString();
                            break;
                        case 1:
                            sSignal = libUI.Const.CALF110.enSignalType.MOVE.ToString();
                            break;
                        case 2:
                            sSignal = libUI.Const.CALF110.enSignalType.SV.ToString();
                            break;
                        case 3:
                            sSignal = libUI.Const.CALF110.enSignalType.HEND.ToString();
                            break;
                    }
                    // Result column name, e.g. type 1 and number 3 give "MOVE3".
                    sSelectResultData = sSignal + iNo.ToString();
                }
                else
                {
                    // Any non-zero phase uses a two-digit I/O column name, e.g. number 5 gives
                    // "UIO05".
                    sSelectResultData = "UIO" + iNo.ToString("D2");
                }

                // Previous value seen; it starts empty so the first row always counts as a change.
                string sbefore = "";
                // Marks the first change, whose level is treated as a starting state rather than
                // an edge.
                bool flg = true;
                int count = 0;
                // An empty filter returns every row, here in ascending DiscreteTime order.
                foreach (DataRow drResult in m_dtblResult_TimingChart.Select("", libUI.CalcResult.enResult_TimingChart.DiscreteTime.ToString()))
                {
                    // An empty cell ends the scan, so later rows are never examined.
                    if (drResult[sSelectResultData].ToString().Equals("")) { break; }
                    // Only changes of value are looked at, so a run of equal values counts at most
                    // once.
                    if (!drResult[sSelectResultData].ToString().Equals(sbefore))
                    {
                        sbefore = drResult[sSelectResultData].ToString();
                        // The selected item text is compared with the current language's StrEdge
                        // entries; on-edge counts changes to "1", off-edge counts changes to "0".
                        if (cmbEdge.SelectedItem.Equals(StrEdge[0][int.Parse(m_sLanguage)])
                         && drResult[sSelectResultData].ToString().Equals("1"))
                        {
                            count++;//カウント
                        }
                        else if (cmbEdge.SelectedItem.Equals(StrEdge[1][int.Parse(m_sLanguage)])
                              && drResult[sSelectResultData].ToString().Equals("0"))
                        {
                            count++;
                        }
                        // Resets the count after the first change. Trace, on-edge over 1,1,0,1:
                        // row 1 counts to 1 and is reset to 0, row 2 is no change, row 3 (0) is
                        // not counted, row 4 (1) makes the count 1.
                        if (flg)
                        {
                            count = 0;
                            flg = false;
                        }
                        // The count is compared as text with the entry, so the search stops at the
                        // first row where the two strings are equal.
                        if (count.ToString().Equals(txtReqCount.Text))
                        {
                            // The time is taken from column 2 of the matching result row.
                            dSearchResult = double.Parse(drResult[2].ToString());
                            bTargetCount = true;
                            break;
                        }
                    }
                }
            }
            // 2015/11/20---<<<

            if (!bTargetCount)
            {
                // Reached both when no edge reaches the count and when the signal row is not
                // found.
                MessageBox.Show(this, libUI.Message.E112_003[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbEdge.Focus();
                return;
            }

            // 2015/11/20--->>>
            libUI.MyComboBoxItem myItem = (libUI.MyComboBoxItem)cmbTargetData.SelectedItem;

            // Written only after a successful search, so a failed search leaves the public fields
            // as they were.
            m_sTargetData = myItem.Id;
            m_iEdge = cmbEdge.SelectedIndex;
            // Safe to parse here only as far as validation has already kept the text within 1 to
            // 999.
            m_iCount = int.Parse(txtReqCount.Text);
            this.m_dDiscreteTime = dSearchResult;
            // 2015/11/20---<<<
            this.Close();
        }

        /// <summary>
        /// CancelButtonクリック時の処理<input>2014/11/19</input>
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //ダイアログを閉じる
            m_dDiscreteTime = -1;
            // The -1 set just before marks a cancelled search; the designer sets CausesValidation
            // false on this button, so an invalid count does not block cancelling.
            Close();
        }

        /// <summary>
        /// 『回数』入力チェック<input>2014/11/19</input>
        /// </summary>
        private void txtReqCount_Validating(object sender, CancelEventArgs e)
        {
            // On failure e.Cancel keeps focus in the box and the text is selected for retyping.
            if (!comFuncUI.CheckIntRange(txtReqCount.Text, m_iMinReqCount, m_iMaxReqCount))
            {
                MessageBox.Show(this, string.Format(libUI.Message.E000_013[int.Parse(m_sLanguage)], m_iMinReqCount, m_iMaxReqCount), libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                //半角英数全選択
                txtReqCount.SelectAll();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// フォームの色設定<input>2014/10/16</input>
        /// </summary>
        public void setColorSet()
        {
            //全コントロールに色を設定
            comFuncUI.SetControlColor(this);
            //フォントを設定
            comFuncUI.SetControlFont(this);
            // Layout runs after the font is set so that size measurements use the final font.
            SetPosition();
            // The panel behind the borderless text box acts as its border, so its colour follows
            // the colour set; the white set also changes the form background.
            if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault))
            {
                Pnl_txtReqCount.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColor787878);
            }
            else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
            {
                //TextBoxColor
                Pnl_txtReqCount.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                this.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
            }
            else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
            {
                Pnl_txtReqCount.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
            }
        }

        // 2014/11/21
        /// <summary>コントロールの位置調整</summary>
        private void SetPosition()
        {
            // 各コンボボックスのサイズ・ドロップダウンサイズの調節
            comFuncUI.SetCmbSize(this.cmbTargetData);
            // SetCmbSize runs first so that the DropDownWidth lines below copy the adjusted
            // widths.
            comFuncUI.SetCmbSize(this.cmbEdge);

            // 数値のコントロールサイズは、全角数字〇桁が入るサイズに調整する
            this.txtReqCount.Size = comFuncUI.getTextBoxSize_Num(this.txtReqCount.Font, new Size(0, 0), "999");
            // 装飾用パネルのサイズを入力欄のサイズに、枠を足した大きさに調整する
            this.Pnl_txtReqCount.Size = this.txtReqCount.Size + new Size(2, 2);

            // ドロップダウンの横幅を、選択欄の横幅に調整する
            this.cmbTargetData.DropDownWidth = this.cmbTargetData.Width;
            this.cmbEdge.DropDownWidth = this.cmbEdge.Width;

            //-------↓前提値を決める↓-------
            //GroupBoxのタイトル位置
            int top = TextRenderer.MeasureText(this.gbSearch.Text, this.gbSearch.Font).Height + 20;

            //2列目の左位置（前提となるコンボボックスの最大の幅の文字に合わせる）
            int maxWidth = Math.Max(lblTargetData.Width, lblEdge.Width);
            // The widest of the three labels sets the second column, so every combo and the count
            // box line up after it.
            maxWidth = Math.Max(maxWidth, lblReqCount.Width);

            //-------↓1行目のコントロールの位置調整↓-------
            lblTargetData.Left = 20;
            // Second column x is 20 + widest label + 20, e.g. label widths 98, 59 and 92 give 138.
            cmbTargetData.Left = lblTargetData.Left + maxWidth + 20;
            cmbTargetData.Top = top;
            //ラベルとコンボボックスの高さをあわせる（ラベルの位置調整）
            lblTargetData.Top = cmbTargetData.Top + (cmbTargetData.Height - lblTargetData.Height) / 2;

            //-------↓2行目のコントロールの位置調整↓-------
            //改行
            top = cmbTargetData.Bounds.Bottom + 20;
            lblEdge.Left = 20;
            cmbEdge.Left = cmbTargetData.Left;
            cmbEdge.Top = top;
            // Centres the label on the combo: top + (combo height - label height) / 2.
            lblEdge.Top = cmbEdge.Top + (cmbEdge.Height - lblEdge.Height) / 2;

            //-------↓3行目のコントロールの位置調整↓-------
            //改行
            top = cmbEdge.Bounds.Bottom + 20;

            lblReqCount.Left = 20;
            // 2015/04/15 Pnl_txtReqCountにした
            Pnl_txtReqCount.Left = cmbTargetData.Left;
            // The unit label sits 20 px to the right of the count box.
            lblCount.Left = Pnl_txtReqCount.Bounds.Right + 20;

            Pnl_txtReqCount.Top = top;
            lblReqCount.Top = Pnl_txtReqCount.Top + (Pnl_txtReqCount.Height - lblReqCount.Height) / 2;
            // Shares the row label's top so both labels stay on one line.
            lblCount.Top = lblReqCount.Top;

            //GroupBoxのサイズ・位置
            this.gbSearch.Top = 20;
            this.gbSearch.Left = 20;
            // Group width is the rightmost right edge of the three rows plus a 20 px margin.
            int width = Math.Max(cmbTargetData.Bounds.Right + 20, cmbEdge.Bounds.Right + 20);
            width = Math.Max(width, lblCount.Bounds.Right + 20);
            this.gbSearch.Width = width;
            // Height ends 20 px below the last row, the count panel.
            this.gbSearch.Height = Pnl_txtReqCount.Bounds.Bottom + 20;

            //ボタンの位置調整
            this.btnCancel.Left = this.gbSearch.Bounds.Right - this.btnCancel.Width;

            // Buttons are right-aligned to the group box, with OK 20 px left of Cancel.
            this.btnOK.Left = this.btnCancel.Left - 20 - this.btnOK.Width;

            top = this.gbSearch.Bounds.Bottom + 20;

            this.btnOK.Top = top;
            this.btnCancel.Top = top;


            //フォームのサイズ
            ClientSize = new System.Drawing.Size(gbSearch.Bounds.Right + 20, btnOK.Bounds.Bottom + 20);
        }

        // 2015/04/15
        /// <summary>回数のテキストボックスの入力時の値チェック</summary>
        private void txtReqCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The text outside the current selection is split around the caret, so the check sees
            // the value that would result from the key.
            TextBox txtBox = (TextBox)sender;
            // 編集エリアより前と後の入力値
            string sKeyPressBefore = txtBox.Text.Substring(0, txtBox.SelectionStart);
            string sKeyPressAfter = txtBox.Text.Substring(txtBox.SelectionStart + txtBox.SelectionLength);
            // When the check returns true the key is marked handled and the TextBox does not
            // insert the character.
            if (comFuncUI.chkTextValue(e.KeyChar, 0, sKeyPressBefore, sKeyPressAfter, m_iMaxReqCount))
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>検索時のコンボボックスデータ：エッジ</summary>
        /// <remarks>
        /// 0:立上り
        /// 1:立下り
        /// </remarks>
        public static string[][] StrEdge = {  new string[]{"オンエッジ" , "On-edge"  , "[G]~"},
                                              new string[]{"オフエッジ" , "Off-edge" , "[G]~"},
                                          };
    }
}
