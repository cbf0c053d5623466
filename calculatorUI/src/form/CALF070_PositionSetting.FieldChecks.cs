/*
 * Sizes the position grid's columns to fit their captions, filters keystrokes in the grid and the
 * entry text boxes, and checks entered values against per-field ranges and decimal limits. Each
 * check method that fails writes its message to m_sValidatingMessage and starts the form timer,
 * and it does so only while the timer is idle. OnTick_FormsTimer later shows that message, may
 * restore the grid cell, and clears the shared MainForm validation fields (frmValidate,
 * ctlValidate and the row/column markers). These fields are also set and cleared by the grid's
 * Enter, Leave and CellLeave handlers. When tsbDispChange.Tag is "1" and a cell is still in edit
 * mode as focus moves away, the Leave handlers record the cell in m_bCALF070DgvEdit,
 * m_iCALF070DgvRow and m_iCALF070DgvCol. dgvEditChange, called from mouse-move handlers, later
 * reads those fields to return to that cell and restore its text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// 機能　： ポジション設定画面クラス
    /// 説明　： ポジション設定を行うポジション設定画面
    /// </summary>
    public partial class CALF070_PositionSetting : calculatorUI.common.MdiTopForm
    {
        /// <summary>
        /// 機能　： 加速度のG換算
        /// </summary>
        private static decimal getAcc_G(decimal dAcc)
        {
            // Divides by 1000, then by standard gravity (9.80665), then by 1000 again, so an input
            // of 9,806,650 gives 9806.65, then 1000, then 1 G. Decimal arithmetic keeps the
            // constant exact.
            return dAcc / 1000m / 9.80665m / 1000m;
        }

        #region インターフェイス定義

        /// <summary>
        /// 機能　： データグリッドビュー欄の幅調整
        /// 説明　： データグリッドビュー欄の枠の幅をテキストボックスの枠の幅に合わせる
        /// 
        /// </summary>
        private void setDataGridViewPosition()
        {

            // Pixels added to the widest candidate of every column, so text does not touch the
            // cell borders.
            int iMargin = 15;
            string sTitleStr = "";
            int iTitleWidth = 0;
            string sUnitStr = "";
            int iUnitWidth = 0;
            string sMaxStr = "";
            int iMaxWidth = 0;
            List<int> lstWidth = new List<int>();
            // All text below is measured with this Graphics in the grid's own font, so widths
            // match what the grid draws.
            Graphics g = dgvPosition01.CreateGraphics();

            //位置No
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][0];
            // Widths are floored to whole pixels. For example, 52.8 becomes 52, and the margin is
            // added later.
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][0];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);

            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);

            // Find searches nested children. The [0] index requires a control with this name plus
            // m_sCtrlAddName to exist in m_pnlPage; otherwise it throws.
            ComboBox cmbActionMode = (ComboBox)m_pnlPage.Controls.Find("cmbActionMode" + m_sCtrlAddName, true)[0];
            // For combo-box columns the third candidate is the width needed by the widest
            // localized item of the named list, not the control's current width.
            lstWidth.Add(comFuncUI.getCmbSizeByItem_Lang(cmbActionMode, cmbActionMode.Font, "ACTION_MODE", int.Parse(m_sLanguage)));

            // Sorting ascending and taking the last element picks the maximum. For example, title
            // 40, unit 22 and combo 90 give a column width of 90 + 15 = 105.
            lstWidth.Sort();

            // Columns are addressed by name from strUnitName, using the same index as the
            // StrTitle/StrUnit entry just measured.
            dgvPosition01.Columns[PositionTableData.strUnitName[0]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //可搬重量
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][1];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][1];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);

            // A fresh list is needed for each column so the previous column's candidates do not
            // affect the maximum.
            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            // For text-box columns the third candidate is the matching entry box's current width,
            // so the grid column is at least as wide as the box.
            lstWidth.Add(((TextBox)m_pnlPage.Controls.Find("txtWeight" + m_sCtrlAddName, true)[0]).Width);

            lstWidth.Sort();
            dgvPosition01.Columns[PositionTableData.strUnitName[1]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //位置
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][2];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][2];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);


            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(((TextBox)m_pnlPage.Controls.Find("txtPos" + m_sCtrlAddName, true)[0]).Width);

            lstWidth.Sort();
            dgvPosition01.Columns[PositionTableData.strUnitName[2]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //速度
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][3];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][3];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);

            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(((TextBox)m_pnlPage.Controls.Find("txtSpeed" + m_sCtrlAddName, true)[0]).Width);

            lstWidth.Sort();
            dgvPosition01.Columns[PositionTableData.strUnitName[3]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //加速度
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][4];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][4];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);

            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(((TextBox)m_pnlPage.Controls.Find("txtAccele" + m_sCtrlAddName, true)[0]).Width);

            lstWidth.Sort();

            dgvPosition01.Columns[PositionTableData.strUnitName[4]].Width = lstWidth[lstWidth.Count - 1] + iMargin;
            //減速度
            dgvPosition01.Columns[PositionTableData.strUnitName[5]].Width = dgvPosition01.Columns[PositionTableData.strUnitName[4]].Width;

            //幅
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][6];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][6];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);


            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(((TextBox)m_pnlPage.Controls.Find("txtWidth" + m_sCtrlAddName, true)[0]).Width);

            lstWidth.Sort();
            dgvPosition01.Columns[PositionTableData.strUnitName[6]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //押付け力
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][7];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][7];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);

            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(((TextBox)m_pnlPage.Controls.Find("txtPushingForce" + m_sCtrlAddName, true)[0]).Width);

            lstWidth.Sort();
            dgvPosition01.Columns[PositionTableData.strUnitName[7]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //押付け時間
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][8];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][8];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);
            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(((TextBox)m_pnlPage.Controls.Find("txtPressingTime" + m_sCtrlAddName, true)[0]).Width);
            lstWidth.Sort();

            dgvPosition01.Columns[PositionTableData.strUnitName[8]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //加速度指定
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][9];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][9];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);

            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);

            ComboBox cmbAcceleMode = (ComboBox)m_pnlPage.Controls.Find("cmbAcceleMode" + m_sCtrlAddName, true)[0];
            lstWidth.Add(comFuncUI.getCmbSizeByItem_Lang(cmbAcceleMode, cmbAcceleMode.Font, "ACCELE_MODE", int.Parse(m_sLanguage)));

            lstWidth.Sort();

            dgvPosition01.Columns[PositionTableData.strUnitName[9]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //推力比
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][10];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][10];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);
            // No input control is used here. The rendered width of the literal "160" is the third
            // candidate, alongside title and unit.
            sMaxStr = "160";
            iMaxWidth = (int)Math.Floor(g.MeasureString(sMaxStr, dgvPosition01.Font).Width);

            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(iMaxWidth);
            lstWidth.Sort();

            dgvPosition01.Columns[PositionTableData.strUnitName[10]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //クロック比
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][11];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][11];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);
            // Same pattern as the column above, with the literal "100" as the third width
            // candidate.
            sMaxStr = "100";
            iMaxWidth = (int)Math.Floor(g.MeasureString(sMaxStr, dgvPosition01.Font).Width);

            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            lstWidth.Add(iMaxWidth);
            lstWidth.Sort();

            dgvPosition01.Columns[PositionTableData.strUnitName[11]].Width = lstWidth[lstWidth.Count - 1] + iMargin;

            //コメントの幅調整
            sTitleStr = PositionTableData.StrTitle[int.Parse(m_sLanguage)][12];
            iTitleWidth = (int)Math.Floor(g.MeasureString(sTitleStr, dgvPosition01.Font).Width);
            sUnitStr = PositionTableData.StrUnit[int.Parse(m_sLanguage)][12];
            iUnitWidth = (int)Math.Floor(g.MeasureString(sUnitStr, dgvPosition01.Font).Width);

            lstWidth = new List<int>();
            lstWidth.Add(iTitleWidth);
            lstWidth.Add(iUnitWidth);
            // m_iMinCommentWidth acts as a lower bound: the comment column is never narrower than
            // it plus the margin, even for short captions.
            lstWidth.Add(m_iMinCommentWidth);
            lstWidth.Sort();
            dgvPosition01.Columns[PositionTableData.strUnitName[12]].Width = lstWidth[lstWidth.Count - 1] + iMargin;
        }


        /// <summary>
        /// 機能　： MouseMove時処理
        /// 説明　： ツールストリップ上でifマウスを移動させた時に矢印モードに戻す
        /// 　　　　
        /// </summary>
        private void toolStrip1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Moving over the tool strip also commits any grid edit left pending by a focus change
            // (see dgvEditChange).
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            dgvEditChange();
        }


        /// <summary>
        /// 機能　： ポジション表示欄サイズ変更処理
        /// 説明　： ポジション表示欄サイズ変更時にデータグリッドビュー欄のサイズを調整する
        /// 　　　　
        /// </summary>
        private void pnlList_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the grid filling the list panel exactly whenever the panel is resized.
            dgvPosition01.Height = pnlList.Height;
            dgvPosition01.Width = pnlList.Width;
        }

        /// <summary>
        /// 機能　： KeyDown時処理
        /// 説明　： Delete キー押下時は何もしない
        /// 　　　　
        /// </summary>
        private void dgvPosition01_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;

            //Deleteキーが押された時は処理しない
            if (e.KeyCode == Keys.Delete)
            {
                // Setting Handled stops the grid from acting on Delete, so cell contents cannot be
                // cleared with that key.
                e.Handled = true;
            }

            //ESCキー押下時
            if (e.KeyCode.Equals(Keys.Escape))
            {
                //範囲選択解除
                this.ClearCopyArea(true);
            }
        }

        /// <summary>
        /// 機能　： KeyPress時処理
        /// 説明　： ポジション表示欄でコピー・ペースト処理
        /// 　　　　
        /// </summary>
        private void dgvPosition01_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ctrl+C and Ctrl+V reach KeyPress as control characters 3 and 22. Any other character
            // passes through untouched.
            switch ((int)e.KeyChar)
            {
                case 3:     //Ctrl+C
                    this.getDgvPosition01();    //コピー
                    break;
                case 22:    //Ctrl+V
                    this.setDgvPosition01();    //ペースト
                    break;
            }


        }

        /// <summary>
        /// 機能　： MouceEnter時処理
        /// 説明　： ボタン上にマウスがエンターした時にボタンの色をカラーテーマに合わせて変更する
        /// 　　　　
        /// </summary>
        private void tsbInsert_MouseEnter(object sender, EventArgs e)
        {
            // グローバル変数 カラーテーマ 取得
            if (global::calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                //テキスト文字色を変更
                ((ToolStripButton)sender).ForeColor = System.Drawing.ColorTranslator.FromHtml("Black");
            }
            else if (global::calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                //テキスト文字色を変更
                ((ToolStripButton)sender).ForeColor = System.Drawing.ColorTranslator.FromHtml("Black");
            }
        }

        /// <summary>
        /// 機能　： MouceLeave時処理
        /// 説明　： ボタン上にマウスがリーブした時にボタンの色をカラーテーマに合わせて変更する
        /// 　　　　
        /// </summary>
        private void tsbInsert_MouseLeave(object sender, EventArgs e)
        {
            // グローバル変数 カラーテーマ 取得
            if (global::calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                //テキスト文字色を変更
                ((ToolStripButton)sender).ForeColor = System.Drawing.ColorTranslator.FromHtml("White");

            }
            else if (global::calculatorUI.Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                //テキスト文字色を変更
                ((ToolStripButton)sender).ForeColor = System.Drawing.ColorTranslator.FromHtml("White");
            }
        }


        /// <summary>
        /// 機能　：テキストボックスのKeyPress時処理
        /// 説明　：テキストボックスに入力された文字列のチェック・初期化
        /// 　　　　
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // イベント引数からテキストボックスの取得
            TextBox txt = (TextBox)sender;


            // 編集しようとしている前の値を切り出し
            string strLeft = txt.Text.Substring(0, txt.SelectionStart);

            // 編集しようとしているあとの値を切り出し
            string strRight = txt.Text.Substring(txt.SelectionStart + txt.SelectionLength);

            //2022/08/25時不具合対応　85952 sta
            int iInt = 2; //int桁数
                          //2022/08/25時不具合対応　85952 end

            int iDouble = 0; //小数点桁数

            // strLeft and strRight are the text on either side of the selection, so chkTextValue
            // judges the text as it would be after the key replaces the selection. It returns true
            // to reject, here with at most 2 integer digits and no decimals.
            if (comFuncUI.chkTextValue(e.KeyChar, iDouble, strLeft, strRight, iInt))
            {
                // 入力文字がNGの場合、KeyPress時の入力が反映されないようにする
                e.Handled = true;
            }
        }

        /// <summary>
        /// 機能　：コメントのKeyPress時処理
        /// 説明　：禁則文字を入力しないように制御
        /// 　　　　
        /// </summary>
        private void txt_Comment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // CheckInvalidCharactor returns false when forbidden characters are present. For
            // character 22 (Ctrl+V) the clipboard text is checked as well, so a paste containing a
            // forbidden character is blocked whole. Thanks to short-circuiting, the clipboard is
            // read only for that key.
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString())
                || ((e.KeyChar == 22) && !comFuncUI.CheckInvalidCharactor(Clipboard.GetText())))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// 機能　：テキストボックスのKeyPress時処理
        /// 説明　：テキストボックスに入力された文字列のチェック・初期化
        /// 　　　　
        /// </summary>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
            // Every branch below is chosen by name prefix, so the order of the StartsWith tests
            // matters.
            string sTxtName = txt.Name;

            // "txtPosNo" must be tested before "txtPos", because "txtPos" also matches it. The
            // empty branch keeps Enter in the number box from triggering InputPosFix, and the box
            // falls through to the digit check.
            if (sTxtName.StartsWith("txtPosNo"))
            {
            }
            else if (sTxtName.StartsWith("txtPos")
                && (e.KeyChar == '\r'))
            {
                // Enter in a position box commits the position for the current tab, passed as a
                // 1-based number, and skips the digit check, since '\r' is not a value character.
                InputPosFix(this.tabPosition.SelectedIndex + 1, txt);
                return;
            }

            // 編集しようとしている前の値を切り出し
            string strLeft = txt.Text.Substring(0, txt.SelectionStart);
            // 編集しようとしているあとの値を切り出し
            string strRight = txt.Text.Substring(txt.SelectionStart + txt.SelectionLength);

            // 整数桁
            int iInt = 0;
            // 小数桁
            int iDouble = 2;

            // 加減速度入力
            if (sTxtName.StartsWith("txtAccele")
            || sTxtName.StartsWith("txtDeccele"))
            {
                // G最大桁
                if (m_dblMaxG.ToString().IndexOf(".") == -1)
                {
                    // ドットなし あり得ないはず
                    iInt = (int)m_dblMaxG.ToString().Length;
                }
                else
                {
                    // ドットあり
                    iInt = (int)m_dblMaxG.ToString().IndexOf(".");
                }

            }
            //速度入力
            else if (sTxtName.StartsWith("txtSpeed"))
            {
                //最大桁
                if (m_dblMaxSpeed.ToString().IndexOf(".") == -1)
                {
                    // ドットなし あり得ないはず
                    iInt = (int)m_dblMaxSpeed.ToString().Length;
                }
                else
                {
                    // ドットあり
                    iInt = (int)m_dblMaxSpeed.ToString().IndexOf(".");
                }

            }
            //可搬質量入力
            else if (sTxtName.StartsWith("txtWeight"))
            {
                //最大桁
                if (m_dblMaxTransportLoad.ToString().IndexOf(".") == -1)
                {
                    // ドットなし あり得ないはず
                    iInt = (int)m_dblMaxTransportLoad.ToString().Length;
                }
                else
                {
                    // ドットあり
                    iInt = (int)m_dblMaxTransportLoad.ToString().IndexOf(".");
                }
                //対象データ桁数取得
                iDouble = GetDecimalDigit(sTxtName);

            }
            //位置番号入力
            else if (sTxtName.StartsWith("txtPosNo"))
            {
                // Position numbers accept up to two integer digits and no decimals. This branch is
                // reached only because the earlier empty branch does not return.
                iInt = 2;
                iDouble = 0;

            }
            //位置入力
            else if (sTxtName.StartsWith("txtPos"))
            {
                //最大桁
                if (m_dblMaxStroke.ToString().IndexOf(".") == -1)
                {
                    // ドットなし あり得ないはず
                    iInt = (int)m_dblMaxStroke.ToString().Length;
                }
                else
                {
                    // ドットあり
                    iInt = (int)m_dblMaxStroke.ToString().IndexOf(".");
                }

                // When m_iShapeAct is 7, the limits taken from the maximum stroke are replaced by
                // a fixed 3 integer and 2 decimal digits.
                if (this.m_iShapeAct == 7)
                {
                    iInt = 3;
                    iDouble = 2;
                }
            }
            //幅入力
            else if (sTxtName.StartsWith("txtWidth"))
            {
                //最大桁
                if (m_dblMaxStroke.ToString().IndexOf(".") == -1)
                {
                    // ドットなし あり得ないはず
                    iInt = (int)m_dblMaxStroke.ToString().Length;
                }
                else
                {
                    // ドットあり
                    iInt = (int)m_dblMaxStroke.ToString().IndexOf(".");
                }

            }
            //押付け力入力
            else if (sTxtName.StartsWith("txtPushingForce"))
            {
                // The integer digit limit is the digit count of m_iMaxCurRatePress, for example
                // 150 gives 3, and decimals are refused.
                iInt = m_iMaxCurRatePress.ToString().Length;
                iDouble = 0;

            }
            //押付け時間入力
            else if (sTxtName.StartsWith("txtPressingTime"))
            {
                // Fixed limits of 3 integer and 3 decimal digits, not taken from any maximum.
                iInt = 3;
                iDouble = 3;
            }


            // For the max-derived fields, the integer digit limit is the position of "." in the
            // maximum's text, or its full length when there is no dot. For example, 1200.5 gives 4
            // and 800 gives 3. Decimals default to 2, except weight, which uses GetDecimalDigit.
            // Names that match no branch get 0 integer digits.
            if (comFuncUI.chkTextValue(e.KeyChar, iDouble, strLeft, strRight, iInt))
            {
                // 入力文字がNGの場合、KeyPress時の入力が反映されないようにする
                e.Handled = true;
            }
        }

        #region dgv入力値チェック用

        /// <summary>
        /// 機能　：ポジション表示欄のEnter時処理
        /// 説明　：入力値チェック用の変数の退避
        /// 　　　　
        /// </summary>
        private void dgvPosition01_Enter(object sender, EventArgs e)
        {
            // 入力値チェック用に現在選択しているコントロールを保持しておく
            if (MainForm.ActiveMdiChild != this)
            {
                // 入力値チェック用に現在選択しているフォーム・コントロールを保持しておく
                MainForm.frmValidate = this;
                // Records this form and the grid as the control under validation in MainForm, but
                // only when this form is not the active MDI child.
                MainForm.ctlValidate = (Control)sender;
            }
        }

        /// <summary>
        /// 機能　：ポジション表示欄のLeave時処理
        /// 説明　：入力値チェック用の変数のクリア
        /// 　　　　
        /// </summary>
        private void dgvPosition01_Leave(object sender, EventArgs e)
        {
            // Clears the shared validation target only when this form is the active MDI child. The
            // edit-capture block below can set it again straight away.
            if (MainForm.ActiveMdiChild == this)
            {
                //入力値チェック用の変数のクリア
                MainForm.frmValidate = null;
                MainForm.ctlValidate = null;

            }
            //表にダブルクリックしてから選択操作なしで移動
            if (this.tsbDispChange.Tag.ToString().Equals("1") && this.dgvPosition01.IsCurrentCellInEditMode)
            {
                // Leaving while a cell is still in edit mode (Tag "1" display) records that cell,
                // so a later dgvEditChange can return to it.
                this.m_bCALF070DgvEdit = true;
                this.m_iCALF070DgvRow = this.dgvPosition01.CurrentCell.RowIndex;
                this.m_iCALF070DgvCol = this.dgvPosition01.CurrentCell.ColumnIndex;

                // 入力値チェック用に現在選択しているコントロールを保持しておく
                if (MainForm.ActiveMdiChild == this)
                {
                    // 入力値チェック用に現在選択しているフォーム・コントロールを保持しておく
                    MainForm.frmValidate = this;
                    // The grid is registered again as the validation target, so a pending cell
                    // error stays tied to this form after focus leaves.
                    MainForm.ctlValidate = (Control)sender;
                }

                //入力値チェック用の選択前の値の退避(再チェック時に選択前の値が与信される不具合対応↑)
                if (m_sDgvValidateBef != null)
                {
                    // "*" marks that no before-value was saved. For text cells it is replaced by
                    // the cell's current value, or by null for an empty cell, so a later restore
                    // has a real value.
                    if (m_sDgvValidateBef.Equals("*"))
                    {
                        //選択前の値が存在しない場合は退避した値を変更後の値として入力
                        if (dgvPosition01.CurrentCell.GetType().Equals(typeof(DataGridViewTextBoxCell)))
                        {

                            if (((DataGridView)sender).Rows[dgvPosition01.CurrentCell.RowIndex].Cells[dgvPosition01.CurrentCell.ColumnIndex].Value == null)
                            {
                                //null値は処理しない
                                m_sDgvValidateBef = null;
                            }
                            else
                            {

                                m_sDgvValidateBef = ((DataGridView)sender).Rows[dgvPosition01.CurrentCell.RowIndex].Cells[dgvPosition01.CurrentCell.ColumnIndex].Value.ToString();
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// ポジション表示欄のCELLLeave処理
        /// </summary>
        private void dgvPosition01_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            // Same capture as in dgvPosition01_Leave, but done only when this form is not the
            // active MDI child. Here the validation target is set unconditionally inside the
            // block.
            if (MainForm.ActiveMdiChild != this)
            {
                //表にダブルクリックしてから選択操作なしで移動
                if (this.tsbDispChange.Tag.ToString().Equals("1") && this.dgvPosition01.IsCurrentCellInEditMode)
                {
                    this.m_bCALF070DgvEdit = true;
                    this.m_iCALF070DgvRow = this.dgvPosition01.CurrentCell.RowIndex;
                    this.m_iCALF070DgvCol = this.dgvPosition01.CurrentCell.ColumnIndex;
                    // 入力値チェック用に現在選択しているフォーム・コントロールを保持しておく

                    MainForm.frmValidate = this;
                    MainForm.ctlValidate = (Control)sender;

                    //入力値チェック用の選択前の値の退避(再チェック時に選択前の値が与信される不具合対応↑)
                    if (m_sDgvValidateBef != null)
                    {
                        // Same "*" replacement as in the Leave handler: the current text-cell
                        // value, or null, becomes the value restored after a failed check.
                        if (m_sDgvValidateBef.Equals("*"))
                        {
                            //選択前の値が存在しない場合は退避した値を変更後の値として入力
                            if (dgvPosition01.CurrentCell.GetType().Equals(typeof(DataGridViewTextBoxCell)))
                            {

                                if (((DataGridView)sender).Rows[dgvPosition01.CurrentCell.RowIndex].Cells[dgvPosition01.CurrentCell.ColumnIndex].Value == null)
                                {
                                    //null値は処理しない
                                    m_sDgvValidateBef = null;
                                }
                                else
                                {

                                    m_sDgvValidateBef = ((DataGridView)sender).Rows[dgvPosition01.CurrentCell.RowIndex].Cells[dgvPosition01.CurrentCell.ColumnIndex].Value.ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion dgv入力値チェック用
        /// <summary>
        /// 機能　：タブタイトルサイズ変更時処理
        /// 説明　： ナビゲーションボタン付きのポジション表示タブを押下時の処理
        /// 　　　　
        /// </summary>
        public void ShowTabPage()
        {
            //グローバルクラスにより、TAB枚数はタブコントロールのページの枚数タブいページの最大値までになる。
            //初期表示は第1シート固定
            //現在第１ページ固定で表示
            if (this.tabPosition.TabCount - 1 != m_drmPositionData_tmp.Length && m_drmPositionData_tmp.Length != 64)
            {
                // Returns only when both hold: the number of tabs minus one differs from the
                // number of data rows, and the row count is not 64. For example, 5 tabs with 4
                // rows proceed, and 5 tabs with 3 rows return.
                return;
            }
            // Only tab display mode (Tag "0") rebuilds the page. The grid mode leaves the tabs
            // alone.
            if (this.tsbDispChange.Tag.ToString().Equals("0"))
            {
                int iMaxN;

                int iIndex = tabPosition.SelectedIndex;
                // A single shared panel, m_pnlPage, is re-parented into whichever tab is selected,
                // rather than each tab holding its own controls.
                m_pnlPage.Parent = this.tabPosition.SelectedTab;
                // Column 1 of the selected tab's data row is parsed as an integer and passed on as
                // the count to SetControlValue.
                iMaxN = int.Parse(m_drmPositionData_tmp[iIndex][1].ToString());
                //設定見直し
                setColorSet(false);
                // SetControlValue gets the 1-based tab number, while drawChart below gets the
                // 0-based index.
                SetControlValue(iIndex + 1, iMaxN);
                drawChart(iIndex);
            }
        }

        /// <summary>
        /// 機能　：ポジションNo. 入力値のチェック
        /// 説明　：メインテーブルのキーにあたるので、他ポジションNo.、ポジションNoNo.を確認
        /// 　　　　
        /// </summary>
        public bool txtPosNoCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;


            // Unedited text is accepted without any range or duplicate check.
            if (!txt.Modified)
            {
                // 変更していない
                return true;
            }

            // The previous value is looked up by the box name plus "_" and the 1-based tab number,
            // for example "name_2" on the second tab. Re-entering the saved value counts as no
            // change.
            if (txt.Text.Equals(m_dicOldValue[txt.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]))
            {
                // 以前の値と同じ
                return true;
            }

            int iMinCol;    //最小値
            int iMaxCol;    //最大値

            //最小値・最大値取得
            iMinCol = (int)GetMinValue(txt.Name);
            // Limits come from the field name and are truncated to int for the integer range
            // check.
            iMaxCol = (int)GetMaxValue(txt.Name);

            // Builds a composite format from the field's display format, for example "0" becomes
            // "{0:0}", so the range in the message looks like the field's values.
            string sFormat = "{0:" + GetDispFormat(txt.Name) + "}";

            string sfrmMin = string.Format(sFormat, iMinCol);
            string sfrmMax = string.Format(sFormat, iMaxCol);


            // On failure the message is only queued. The timer tick shows it, and an error already
            // waiting on a running timer is not overwritten.
            if (!comFuncUI.CheckIntRange(txt.Text, iMinCol, iMaxCol))
            {
                // E070_002=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_002[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                // Selecting the whole text lets the user overtype the rejected value at once.
                txt.SelectAll();
                return false;
            }
            // A value with a fractional part is rejected with the same out-of-range message.
            if (double.Parse(txt.Text) - int.Parse(txt.Text) != 0)
            {
                // E070_002=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_002[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            //ポジションNo.重複チェック
            DataRow[] drPstNo = MainForm.m_dtblPositionData.Select(
                enPositionSetting.Axis.ToString() + " = " + m_iNoAxis
                + " and " + enPositionSetting.PositionID.ToString() + " = " + txt.Text);
            // Any existing row with the same axis (m_iNoAxis) and position ID makes the number a
            // duplicate, because the two together key the position table.
            if (drPstNo.Length != 0)
            {
                // E070_003=同じ軸No.に同じポジションNo.は登録できません。
                if (!this.timer.Enabled)
                {
                    // The duplicate message has no placeholders and is queued the same way as the
                    // range errors.
                    m_sValidatingMessage = Message.E070_003[int.Parse(m_sLanguage)];
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }


            return true;

        }

        /// <summary>
        /// 機能　：アクチュエータ形状毎の表示（推力比入力値チェック関係）
        /// 説明　：③ ‐ 1-5
        /// 　　　　
        /// </summary>
        public bool txtAcceleCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;

            // Acceleration and deceleration share one check, chktxtAccDecc, whose result is
            // returned unchanged.
            if (!chktxtAccDecc(txt))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 機能　： 速度入力値チェック
        /// 説明　：最低値・最高値
        /// 　　　　
        /// </summary>
        public bool txtSpeedCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;

            double dblMinCol;    //最小値
            double dblMaxCol;    //最大値

            //最小値・最大値取得
            dblMinCol = (double)GetMinValue(txt.Name);
            // Speed limits are used as doubles, and the field has no decimal-digit check, only the
            // range check.
            dblMaxCol = (double)GetMaxValue(txt.Name);

            string sFormat = "{0:" + GetDispFormat(txt.Name) + "}";

            string sfrmMin = string.Format(sFormat, dblMinCol);
            string sfrmMax = string.Format(sFormat, dblMaxCol);


            // Out-of-range speed queues E070_005 with both limits formatted in the field's display
            // format.
            if (!comFuncUI.CheckDoubleRange(txt.Text, dblMinCol, dblMaxCol))
            {
                // E070_005=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            return true;
        }


        /// <summary>
        /// 機能　： アクチュエータ形状毎の表示（推力比入力値チェック関係）
        /// 説明　：③ ‐ 1-5
        /// 　　　　
        /// </summary>
        public bool txtDecceleCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;


            // Shares chktxtAccDecc with txtAcceleCheck, so the two fields are judged by the same
            // rule.
            if (!chktxtAccDecc(txt))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 機能　： 押付力入力値チェック
        /// 説明　： 仕様変更あり　2012/05/20 内部で結果を見て変更検討→2014/06/04　表示上限値→選定結果の上限値に変更
        /// </summary>
        public bool txtPushingForceCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;

            int iMinCol;    //最小値
            int iMaxCol;    //最大値

            //最小値・最大値取得
            iMinCol = (int)GetMinValue(txt.Name);
            // Limits are truncated to int, so a fractional maximum is rounded toward zero before
            // the integer range check.
            iMaxCol = (int)GetMaxValue(txt.Name);

            string sFormat = "{0:" + GetDispFormat(txt.Name) + "}";

            string sfrmMin = string.Format(sFormat, iMinCol);
            string sfrmMax = string.Format(sFormat, iMaxCol);


            // CheckIntRange is used here, unlike the double-valued fields, and the result is
            // reported with E070_005.
            if (!comFuncUI.CheckIntRange(txt.Text, iMinCol, iMaxCol))
            {
                // E070_005=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            return true;

        }

        /// <summary>
        /// 機能　： 押付け時間入力値チェック
        /// 説明　：2012/0/20　0を削除
        /// 　　　　
        /// </summary>
        public bool txtPressingTimeCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;

            // The decimal-digit check runs first. Text with too many decimals is reported with the
            // allowed digit count from GetDecimalDigit and never reaches the range check.
            if (!comFuncUI.CheckDoubleNumber(txt.Text, GetDecimalDigit(txt.Name)))
            {
                // E070_006=小数点{0}桁以上は入力できません。
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit(txt.Name));
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }


            double dblMinCol;    //最小値
            double dblMaxCol;    //最大値

            //最小値・最大値取得
            dblMinCol = (double)GetMinValue(txt.Name);
            dblMaxCol = (double)GetMaxValue(txt.Name);

            string sFormat = "{0:" + GetDispFormat(txt.Name) + "}";

            string sfrmMin = string.Format(sFormat, dblMinCol);
            string sfrmMax = string.Format(sFormat, dblMaxCol);


            // Only text that passed the digit check gets here for the min/max test.
            if (!comFuncUI.CheckDoubleRange(txt.Text, dblMinCol, dblMaxCol))
            {
                // E070_005=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            return true;

        }
        /// <summary>
        /// 機能　： ワーク重量入力値チェック
        /// 説明　： 
        /// 　　　　
        /// </summary>
        public bool txtWeightCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;

            // Weight follows the same two-stage order as pressing time: decimal digits first, then
            // range.
            if (!comFuncUI.CheckDoubleNumber(txt.Text, GetDecimalDigit(txt.Name)))
            {
                // エラーメッセージE070_006=小数点{0}桁以上は入力できません。
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit(txt.Name));
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            double dblMinCol;    //最小値
            double dblMaxCol;    //最大値

            //最小値・最大値取得
            dblMinCol = (double)GetMinValue(txt.Name);
            dblMaxCol = (double)GetMaxValue(txt.Name);

            string sFormat = "{0:" + GetDispFormat(txt.Name) + "}";

            string sfrmMin = string.Format(sFormat, dblMinCol);
            string sfrmMax = string.Format(sFormat, dblMaxCol);


            // The range uses the limits from GetMinValue and GetMaxValue for this box name.
            if (!comFuncUI.CheckDoubleRange(txt.Text, dblMinCol, dblMaxCol))
            {
                // E070_005=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 機能　：幅　入力チェック
        /// 説明　：
        /// 　　　　
        /// </summary>
        public bool txtWidthCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
            double dblMinCol;    //最小値
            double dblMaxCol;    //最大値

            //最小値・最大値取得
            dblMinCol = (double)GetMinValue(txt.Name);
            // Width has no decimal-digit check, only the range check.
            dblMaxCol = (double)GetMaxValue(txt.Name);

            string sFormat = "{0:" + GetDispFormat(txt.Name) + "}";

            string sfrmMin = string.Format(sFormat, dblMinCol);
            string sfrmMax = string.Format(sFormat, dblMaxCol);


            if (!comFuncUI.CheckDoubleRange(txt.Text, dblMinCol, dblMaxCol))
            {
                // E070_005=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 機能　：位置　入力チェック
        /// 説明　：
        /// 　　　　
        /// </summary>
        public bool txtPosCheck(object sender)
        {
            // イベント引数からテキストボックスの取得
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;

            // Position follows the same two-stage order: decimal digits, then range.
            if (!comFuncUI.CheckDoubleNumber(txt.Text, GetDecimalDigit(txt.Name)))
            {
                // E070_006=小数点{0}桁以上は入力できません。
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit(txt.Name));
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            double dblMinCol;    //最小値
            double dblMaxCol;    //最大値

            //最小値・最大値取得
            dblMinCol = (double)GetMinValue(txt.Name);
            dblMaxCol = (double)GetMaxValue(txt.Name);

            string sFormat = "{0:" + GetDispFormat(txt.Name) + "}";

            string sfrmMin = string.Format(sFormat, dblMinCol);
            string sfrmMax = string.Format(sFormat, dblMaxCol);


            // The range failure queues E070_005, selects the text and returns false.
            if (!comFuncUI.CheckDoubleRange(txt.Text, dblMinCol, dblMaxCol))
            {
                // E070_005=値が範囲外です。範囲 = {0}～{1}
                if (!this.timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sfrmMin, sfrmMax);
                    this.timer.Start();
                }
                txt.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 機能　： ポジション表示欄 データグリッドビュー入力値チェック
        /// 説明　： 各列共通
        ///  仕様変更あり　2012/05/20
        /// 　　　　
        /// </summary>
        public bool dgvPosition01Check(object sender, int iRowIndex, int iColumnIndex)
        {

            string sInputData = "";    //入力データ

            // A non-null column 0 means the row already has an ID. Empty text in such a row
            // becomes "0", except in column 12, which stays empty and so passes.
            if (dgvPosition01[0, iRowIndex].Value != null)
            {

                // sender must be the grid's text editing control. The check reads the text being
                // typed, not the committed cell value.
                if (((DataGridViewTextBoxEditingControl)sender).Text.Equals(""))
                {
                    //2012/4/15 紐づけは0以外を入力させない
                    if (iColumnIndex != 12)
                    {
                        //空の場合は0を入力
                        sInputData = "0";
                    }
                }
                else
                {
                    //入力データの取得
                    sInputData = ((DataGridViewTextBoxEditingControl)sender).Text.ToString();
                }
            }
            else
            {
                // In a row without an ID the text is taken as is, so an empty entry there is
                // accepted below.
                sInputData = ((DataGridViewTextBoxEditingControl)sender).Text.ToString();
            }

            // Empty input skips the column check and counts as valid.
            if (sInputData.Equals(""))
            {
                //IDが存在しない場合は処理を抜ける
                return true;
            }

            //入力値のチェック
            if (!checkDgvData(iColumnIndex, sInputData))
            {
                // checkDgvData applies the column-specific rule for iColumnIndex to the normalised
                // text.
                return false;
            }
            else
            {
                return true;
            }

        }

        #endregion

        /// <summary>
        /// 機能　：フォームタイマーのティック時の処理
        /// 説明　：入力値エラー時のflgをfalseに戻す。
        /// 　　　　
        /// </summary>
        public void OnTick_FormsTimer(Object sender, EventArgs e)
        {

            //データグリッドビュー表示を戻す
            this.timer.Stop();

            // Stopping the timer first makes each queued error fire once. The flag stops a
            // re-entrant tick from opening a second message box while this modal one runs its
            // message loop.
            if (!m_bValidatingflg)
            {
                this.Activate();
                m_bValidatingflg = true;

                // The text is whatever the first failing check queued. The caption is the
                // localized error title.
                MessageBox.Show(m_sValidatingMessage,
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                // The flag is reset only after the user closes the box.
                m_bValidatingflg = false;
                //フォームを抜ける際のメッセージボックスでNoを選択した場合入力値をそのままにする

                if (MainForm.m_bFormCloseCancel
                    && (m_sDgvValidateBef == null || !m_sDgvValidateBef.Equals("*")))
                {
                    //データグリッドビューのセルの値を変更前の値に戻す
                    dgvPosition01.CurrentCell.Value = m_sDgvValidateBef;
                }
                else
                {
                    if (m_sDgvValidateNow2 != null)
                    {
                        //入力不備であった場合は再度入力された値を与信
                        dgvPosition01.CurrentCell.Value = m_sDgvValidateNow2;
                    }
                }
            }

            // Clearing the message and every shared MainForm validation field, with row and column
            // set to -1, lets the next check start from nothing.
            m_sValidatingMessage = "";

            // 入力値チェック用の変数のクリア
            MainForm.frmValidate = null;
            MainForm.ctlValidate = null;
            MainForm.m_iDgvValidateRow = -1;
            MainForm.m_iDgvValidateColumn = -1;
            MainForm.m_bAnotherFormChkErr = false;
        }

        /// <summary>
        /// 機能　：ポジション設定画面LEAVE時の処理
        ///　説明　：ダブルクリックあり、移動
        /// </summary>
        private void CALF070_PositionSetting_Leave(object sender, EventArgs e)
        {
            //表にダブルクリックしてから選択操作なしで移動
            if (this.tsbDispChange.Tag.ToString().Equals("1") && this.dgvPosition01.IsCurrentCellInEditMode)
            {
                // Same capture as in the grid's Leave handler, applied when the whole form loses
                // focus with a cell still in edit mode.
                this.m_bCALF070DgvEdit = true;
                this.m_iCALF070DgvRow = this.dgvPosition01.CurrentCell.RowIndex;
                this.m_iCALF070DgvCol = this.dgvPosition01.CurrentCell.ColumnIndex;
            }
        }

        /// <summary>
        /// 機能　：グリッドビュー上のMOUSEMOVE時の処理
        /// 説明　：フォーム変更の場合は現在の編集状態を変更してから
        /// </summary>
        private void dgvPosition01_MouseMove(object sender, MouseEventArgs e)
        {
            //表にダブルクリックしてから選択モードに移った場合エラーが起きるためここで位置を調整
            if (MainForm.frmValidate != null)
            {
                // With a pending validation target, any edit captured on leave is restored as soon
                // as the mouse moves over the grid.
                dgvEditChange();
            }
            // The flag is cleared even when dgvEditChange did not run, so a capture not used on
            // the first move over the grid is dropped.
            this.m_bCALF070DgvEdit = false;
        }

        /// <summary>
        /// 機能　：グリッドビュー編集確定処理
        /// 説明　：現在編集しているセルを確定する
        /// </summary>
        private void dgvEditChange()
        {
            //表にダブルクリックしてから選択モードに移った場合エラーが起きるためここで位置を調整
            if (tsbDispChange.Tag.ToString().Equals("1") &&
                m_bCALF070DgvEdit == true)
            {
                // Moves the current cell back to the captured coordinates. The flag is set only
                // together with valid indices, so the -1 reset below is never used here.
                dgvPosition01.CurrentCell = dgvPosition01[this.m_iCALF070DgvCol, this.m_iCALF070DgvRow];
                m_bCALF070DgvEdit = false;
                m_iCALF070DgvRow = -1;
                m_iCALF070DgvCol = -1;

                // When m_sDgvValidateNow holds the rejected text, it is put back into the editor
                // so the user can correct it. Otherwise the cell is reset to the before-value,
                // unless that is the "*" marker.
                if (m_sDgvValidateNow != null)
                {
                    //通常入力値チェック
                    if (dgvPosition01.EditingControl != null)
                    {
                        dgvPosition01.EditingControl.Text = m_sDgvValidateNow;
                    }
                }
                else
                {
                    //空欄チェックなどの場合
                    if (m_sDgvValidateBef == null || !m_sDgvValidateBef.Equals("*"))
                    {
                        dgvPosition01.CurrentCell.Value = m_sDgvValidateBef;
                    }
                }

                // The current value is saved again as the new before-value, or null for an empty
                // cell, for the next check and restore.
                if (dgvPosition01.CurrentCell.Value == null)
                {
                    //null値は処理しない
                    m_sDgvValidateBef = null;
                }
                else
                {

                    m_sDgvValidateBef = dgvPosition01.CurrentCell.Value.ToString();
                }
            }
        }
    }
}
