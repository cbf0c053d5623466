/*
 * Handles the position grid's editing rules, guidance text and color theme for the position
 * setting form. Choosing an action or acceleration mode in a grid combo box records undo data,
 * resets the row through initRowData, commits the cell value and calls changeReadOnly, which locks
 * or unlocks the width, transport load, pushing force and pressing time cells of that row. The
 * guide handlers build a key from a control or column name, load text with comFuncUI.GetGuideData
 * and fill its placeholders with formatted minimum, maximum, unit or maximum length before showing
 * it in MainForm.frm055_Guide. setColorSet applies the selected color set to controls matched by
 * name prefix, and calls setPosition and the tool strip refresh only after all colors are set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using calculatorUI.Properties;
using calculatorUI.common;
using Microsoft.VisualBasic;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
  /// <summary>
  /// 位置設定画面（レシピ編集画面）
  /// </summary>
  public partial class CALF070_PositionSetting : MdiTopForm
    {
    /// <summary>
    /// dgv(ﾃﾞｰﾀｸﾞﾘｯﾄﾞﾋﾞｭｰ)が変更されたら、すべての列の合計を算出し、画面の幅を合わせる
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dgvPosition01_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
    {
      // The total starts at a fixed 24 and adds every column width; for example, three columns of
      // 100 give 324.
      int iWidthTotol = 24;

      // すべての列の合計を算出
      for (int ii = 0; ii < this.dgvPosition01.ColumnCount; ii++)
      {
        // Columns are read by index from 0 to ColumnCount - 1, so hidden columns are counted too.
        iWidthTotol += this.dgvPosition01.Columns[ii].Width;
      }

      // 画面の大きさによって、dgvの幅が足りないと、表示されない
      this.dgvPosition01.Width = pnlList.Width;
    }

    /// <summary>
    /// ActionModeリストを取得して、Read/Onlyを更新するメソッド
    /// </summary>
    /// <param name="iActMode"></param>
    /// <param name="iRowIndex"></param>
    private void changeReadOnly(int iActMode, int iRowIndex)
    {
      // Mode codes come from the first column of m_dtblActionMode. Code 0 makes width and
      // transport load editable, 1 makes pushing force and pressing time editable, and -1 resets
      // the row according to m_IsSupportPress. Any other code leaves the row unchanged. Editable
      // cells copy the ActionMode cell's style so they look like the rest of the row, and locked
      // cells get m_dgcsReadOnly.
      switch (iActMode)
      {
        case 0: // 位置制御
          // The rewrite runs only when a pushing cell is still editable, which means the row is
          // not yet in the position layout. A row that is already in this layout keeps its current
          // styles.
          if (!dgvPosition01["dgvtxtPushingForce", iRowIndex].ReadOnly ||
            !dgvPosition01["dgvtxtPressingTime", iRowIndex].ReadOnly)
          {
            // テキストのブロッキングを解除する
            dgvPosition01["dgvtxtWidth", iRowIndex].ReadOnly = false;
            // Both position fields are unlocked together, so the row never ends up with only one
            // of the pair editable.
            dgvPosition01["dgvtxtTransportLoad", iRowIndex].ReadOnly = false;
            // Pushing force and pressing time are locked together, which makes the guard's
            // condition false the next time code 0 arrives.
            dgvPosition01["dgvtxtPushingForce", iRowIndex].ReadOnly = true;
            dgvPosition01["dgvtxtPressingTime", iRowIndex].ReadOnly = true;

            // 色を変更する
            dgvPosition01["dgvtxtWidth", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;
            // Transport load gets the same style object as the ActionMode cell, not a separate
            // copy made here.
            dgvPosition01["dgvtxtTransportLoad", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;
            // The shared m_dgcsReadOnly style marks the cells that this mode locks.
            dgvPosition01["dgvtxtPushingForce", iRowIndex].Style = m_dgcsReadOnly;
            dgvPosition01["dgvtxtPressingTime", iRowIndex].Style = m_dgcsReadOnly;
          }
          break;
        // This mirrors case 0. It acts only while width or transport load is still editable.
        case 1: // 押し付け
          if (!dgvPosition01["dgvtxtWidth", iRowIndex].ReadOnly ||
            !dgvPosition01["dgvtxtTransportLoad", iRowIndex].ReadOnly)
          {
            // テキストに入力不可に設定する
            dgvPosition01["dgvtxtWidth", iRowIndex].ReadOnly = true;
            // Width and transport load are locked together, which is the reverse of case 0.
            dgvPosition01["dgvtxtTransportLoad", iRowIndex].ReadOnly = true;
            dgvPosition01["dgvtxtPushingForce", iRowIndex].ReadOnly = false;
            dgvPosition01["dgvtxtPressingTime", iRowIndex].ReadOnly = false;

            // 色を変更する
            dgvPosition01["dgvtxtWidth", iRowIndex].Style = m_dgcsReadOnly;
            // Styles are swapped in the same order as the ReadOnly flags, so appearance and
            // editability stay matched.
            dgvPosition01["dgvtxtTransportLoad", iRowIndex].Style = m_dgcsReadOnly;
            dgvPosition01["dgvtxtPushingForce", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;
            dgvPosition01["dgvtxtPressingTime", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;
          }
          break;
        // Unlike cases 0 and 1, this branch has no guard and always rewrites every flag and style
        // it touches.
        case -1: // 基本だけ（加減速・オプションは除く）
          dgvPosition01["dgvtxtWidth", iRowIndex].ReadOnly = false;
          dgvPosition01["dgvtxtTransportLoad", iRowIndex].ReadOnly = false;

          // 色を変更する
          dgvPosition01["dgvtxtWidth", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;
          // Width and transport load always end up editable here, whatever m_IsSupportPress says.
          dgvPosition01["dgvtxtTransportLoad", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;

          // 以下はｵﾌﾟｼｮﾝ設定
          if (m_IsSupportPress)
          {
            // ﾌﾟﾚｽ対応でない型は、下記を通過しない
            dgvPosition01["dgvtxtPushingForce", iRowIndex].ReadOnly = false;
            // Pushing force and pressing time are editable only when m_IsSupportPress is true.
            dgvPosition01["dgvtxtPressingTime", iRowIndex].ReadOnly = false;

            // 色を変更する
            dgvPosition01["dgvtxtPushingForce", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;
            dgvPosition01["dgvtxtPressingTime", iRowIndex].Style = dgvPosition01["dgvcmbActionMode", iRowIndex].Style;
          }
          else
          {
            // ﾌﾟﾚｽ対応でない型は、ここを通過
            dgvPosition01["dgvtxtPushingForce", iRowIndex].ReadOnly = true;
            // Without press support, both pushing fields are locked even though the row was reset.
            dgvPosition01["dgvtxtPressingTime", iRowIndex].ReadOnly = true;

            // 色を変更する
            dgvPosition01["dgvtxtPushingForce", iRowIndex].Style = m_dgcsReadOnly;
            dgvPosition01["dgvtxtPressingTime", iRowIndex].Style = m_dgcsReadOnly;
          }
          break;
      }
    }

    /// <summary>
    /// dgvPosition01のActionModeの値が変わったら、ReadOnlyのブロッキングことを変更する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dgvPosition01_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      // The grid reuses one editing control for each cell type. This is why handlers are removed
      // before they are added again.
      var dataGridView = (DataGridView)sender;

      // Combo editors get the selection handler only in the ActionMode and AcceleMode columns.
      // Other combo columns are left unchanged.
      if (e.Control is DataGridViewComboBoxEditingControl)
      {
        // The choice is made by column name, not by index, so reordering the columns does not
        // change which editors are wired.
        if (dataGridView.CurrentCell.OwningColumn.Name.Equals("dgvcmbActionMode")
         || dataGridView.CurrentCell.OwningColumn.Name.Equals("dgvcmbAcceleMode"))
        {
          // The editor is kept in a field so other members of the form can reach the combo box
          // that is currently open.
          this.dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
          this.dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(this.dataGridViewComboBox_SelectedIndexChanged);
          // Removing the handler first means each open editor has at most one subscription, so one
          // selection change triggers the handler once.
          this.dataGridViewComboBox.SelectedIndexChanged += new EventHandler(this.dataGridViewComboBox_SelectedIndexChanged);
        }
      }
      else if (e.Control is DataGridViewTextBoxEditingControl)
      {
        // Text editors are shared across columns, so the key filter must be reset each time a cell
        // opens.
        DataGridViewTextBoxEditingControl dataGridViewTextBox = (DataGridViewTextBoxEditingControl)e.Control;
        // The filter is always removed first. Text columns other than the comment column therefore
        // end up with no KeyPress filter from this handler.
        dataGridViewTextBox.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);

        //Add eventhanlder to DataGridView EditingControl events
        if (dataGridView.CurrentCell.OwningColumn.Name.Equals("dgvtxtComment"))
        {
          // Only the comment column gets dataGridViewTextBox_KeyPress, so only that column rejects
          // characters that fail CheckInvalidCharactor.
          dataGridViewTextBox.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress); // コメントテキストボックスは半角チェックを行わない
        }
      }
    }

    /// <summary>
    /// dataGridViewComboBoxの値が変わったら、他のセルを更新する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // ここ以外でも、下記処理を行ったため、Undo/Redoのデータが2つ作成されるため、フラグを作成する
      bool bFlg = false;    // ここ以外にUndeなどが行われなかった場合、trueにする

      // The sender is the editing control attached in dgvPosition01_EditingControlShowing.
      DataGridViewComboBoxEditingControl cmb = (DataGridViewComboBoxEditingControl)sender;
      // The row comes from the editor, while the undo calls and the ReadOnly update below use the
      // grid's CurrentCell row.
      int rowNo = cmb.EditingControlRowIndex;

      // An empty combo text skips the row update and goes straight to the undo entry at the end.
      if (!cmb.Text.Equals(""))
      {
        // Undo用
        if (cmb.Text.Equals(m_sActionMode_Pos) || cmb.Text.Equals(m_sActionMode_Push))
        {
          // A text equal to the position or pushing mode name is treated as an ActionMode change
          // and passed to initRowData with 0.
          AddUndoOfDgv(dgvPosition01.CurrentCell.RowIndex, 0, 1, enOperationType.OPERATION_TYPE_INPUT);            // ActionMode(0行目)
          // initRowData's result decides whether the extra undo entry at the end is added.
          bFlg = initRowData(rowNo, cmb.Text, 0, false, false);
        }
        else
        {
          // Any other non-empty text is treated as an AcceleMode selection and is passed with 9.
          AddUndoOfDgv(dgvPosition01.CurrentCell.RowIndex, 9, 1, enOperationType.OPERATION_TYPE_INPUT);            // AcceleMode(9行目)
          // AcceleMode changes never reach changeReadOnly, because the later check again requires
          // one of the two action mode names.
          bFlg = initRowData(rowNo, cmb.Text, 9, false, false);
        }

        // Validate
        dgvPosition01[dgvPosition01.CurrentCell.ColumnIndex, rowNo].Value =
          dgvPosition01[dgvPosition01.CurrentCell.ColumnIndex, rowNo].EditedFormattedValue;

        // The filter string escapes single quotes by doubling them, so a name like A'B becomes
        // NAME = 'A''B'. The code expects at least one matching row, because it reads
        // dtrActionMode[0] without checking the count.
        if (cmb.Text.Equals(m_sActionMode_Pos) || cmb.Text.Equals(m_sActionMode_Push))
        {
          // ActionModeリストを名前で選択して値を取得する
          DataRow[] dtrActionMode = m_dtblActionMode.Select("NAME = '" + cmb.Text.Replace("'", "''") + "'");

          // Read/Onlyを更新するメソッド呼び出し
          changeReadOnly((int.Parse(dtrActionMode[0][0].ToString())), dgvPosition01.CurrentCell.RowIndex);
        }
      }
      // This runs when initRowData returned false or when the combo text was empty, and it records
      // one ActionMode undo entry for rowNo.
      if (bFlg == false)
      {
        // Undo用
        AddUndoOfDgv(rowNo, 0, 1, enOperationType.OPERATION_TYPE_INPUT);            // ActionMode(0行目)
      }
    }

    /// <summary>
    /// dataGridViewTextBox の入力制限
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      // A key is rejected when it fails CheckInvalidCharactor. For the 0x16 control character, the
      // clipboard text is checked instead. Setting Handled to true stops the character from
      // reaching the text box.
      if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString()) || (e.KeyChar == 0x16 && !comFuncUI.CheckInvalidCharactor(Clipboard.GetText())))
      {
        // 全角は入力されたら、テキストボックスの文字列は直さないようにする
        e.Handled = true;
      }

    }

    /// <summary>
    /// MDI廃止対後にリスト機能の追加。
    /// 単体データ出力時のAddIn用のメソッド
    /// </summary>
    /// <returns></returns>
    public ToolStripButton getTsbDispChange()
    {
      // This gives outside code access to the form's tsbDispChange button.
      return tsbDispChange;
    }


    #region ガイダンス設定

    /// <summary>
    /// サブ画面のガイダンスを設定する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void setGuide(object sender, System.EventArgs e)
    {
      // ガイダンスを書く
      if (MainForm.frm055_Guide != null)
      {
        // ガイダンスデータを取得する
        string value = ((Control)sender).Name;
        // A suffix after the last underscore is dropped, so "txtSpeed_1" becomes the key
        // "txtSpeed". A name with no underscore, or with one only at the start, is used as it is.
        int countFindUnderLine = value.LastIndexOf("_");
        if (countFindUnderLine > 0)
        {
          value = value.Substring(0, countFindUnderLine);
        }
        // When no guide text exists for the key, the text is null and nothing is shown.
        string strGuideData = comFuncUI.GetGuideData(value, m_sLanguage, libUI.Const.FormNo.CALF070_PositionSetting);
        if (strGuideData != null)
        {
          //数字は2桁以上の場合もあるので、位置ずれをしないように3桁の0埋めをする
          if (strGuideData.IndexOf("{1}") > 0)
          {
            //数値の場合の最小値と最大値をここで補完して出す
            string sFormat = "{0:" + GetDispFormat(value) + "}";    //キャストせず、そのまま{0:D}{1:D}などをやると、1を出したい時に001と出てしまう。
            // The format is built from GetDispFormat; for example, "N2" gives "{0:N2}". The
            // minimum and maximum are formatted first and then inserted as plain strings.
            string sMin = string.Format(sFormat, GetMinValue(value));
            string sMax = string.Format(sFormat, GetMaxValue(value));

            // Placeholder {0} receives the minimum and {1} receives the maximum.
            strGuideData = string.Format(strGuideData, sMin, sMax);
          }
          else if (strGuideData.IndexOf("{0}") > 0)
          {
            // The {0}-only case assumes the sender is a TextBox and inserts its MaxLength.
            strGuideData = string.Format(strGuideData, ((TextBox)sender).MaxLength);
          }

          MainForm.frm055_Guide.SetGuideText(strGuideData);
        }
      }

      // The control is recorded for validation only while this form is the one held in
      // MainForm.frmValidate.
      if (MainForm.frmValidate == this)
      {
        MainForm.ctlValidate = (Control)sender;
      }
    }

    /// <summary>
    /// フォームのガイダンスを設定するメソッド
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void setFormGuide(object sender, System.EventArgs e)
    {
      // The form guide is shown before this form and the sender are registered for validation.
      setFormGuide();

      //フォームをクリックしてフォーカスが当たったタイミングを判定する
      m_FlgTextBoxFirstClick = true;

      // setGuide later checks this value before it updates ctlValidate.
      MainForm.frmValidate = this;
      MainForm.ctlValidate = (Control)sender;
    }

    /// <summary>
    /// フォームガイダンスを設定する
    /// </summary>
    private void setFormGuide()
    {
      // 一括保存か？
      string sFormName = this.Name;
      // A visible grid means the form is in bulk mode, so "Bulk" is added to the form name to
      // select the bulk guide text.
      if (dgvPosition01.Visible == true)
      {
        sFormName += "Bulk";
      }

      // This lookup uses the same form number as the control-level guides and differs only in the
      // key.
      string strGuideData = comFuncUI.GetGuideData(sFormName, m_sLanguage, libUI.Const.FormNo.CALF070_PositionSetting);
      if (strGuideData != null)
      {
        MainForm.frm055_Guide.SetGuideText(strGuideData);
      }
    }

    /// <summary>
    /// 一括ガイダンスを設定
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void setGuideBulk(object sender, DataGridViewCellEventArgs e)
    {
      // keyプレスで設定する
      if (m_blUndoRedo || m_blthisClose)
      {
        // UndoRedo,フォームを閉じた時は実行しない
        return;
      }

      //半角カラムからガイダンスデータを呼び出しする
      switch (e.ColumnIndex)
      {
        // Columns 0 to 11 turn the IME off for half-width input. Indexes not listed here leave
        // ImeMode unchanged.
        case 0:
        case 1:
        case 2:
        case 3:
        case 4:
        case 5:
        case 6:
        case 7:
        case 8:
        case 9:
        case 10:
        case 11:

          //半角でのガイダンス
          dgvPosition01.ImeMode = System.Windows.Forms.ImeMode.Disable;
          break;

        // Column 12 leaves the IME uncontrolled, so full-width input is possible there.
        case 12:

          //全角IMEのオンでのガイダンス
          dgvPosition01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
          break;
      }

      // ガイダンスを書く
      if (MainForm.frm055_Guide != null)
      {
        // The key is the column name with everything from the last newline onward removed; a name
        // without a newline is used whole.
        string value;
        // ガイダンスデータを取得する
        value = ((DataGridView)sender).Columns[e.ColumnIndex].Name;
        int countFindUnderLine = value.LastIndexOf("\n");
        if (countFindUnderLine > 0)
        {
          value = value.Substring(0, countFindUnderLine);
        }
        string strGuideData = comFuncUI.GetGuideData(value, m_sLanguage, libUI.Const.FormNo.CALF070_PositionSetting);
        if (strGuideData != null)
        {
          //数字は2桁以上の場合もあるので、位置ずれをしないように3桁の0埋めをする
          if (strGuideData.IndexOf("{2}") > 0)
          {
            string sUnit = "";
            // Only the transport load column gets a unit, taken as the second entry of
            // PositionTableData.StrUnit for m_iUnit. Other columns insert an empty string.
            if (value == "dgvtxtTransportLoad")
            {
              sUnit = PositionTableData.StrUnit[m_iUnit][1];
            }
            //数値の場合の最小値と最大値をここで補完して出す
            string sFormat = "{0:" + GetDispFormat(value) + "}";    //キャストせず、そのまま{0:D}{1:D}などをやると、1を出したい時に001と出てしまう。
            string sMin = string.Format(sFormat, GetMinValue(value));
            string sMax = string.Format(sFormat, GetMaxValue(value));

            // {0} and {1} receive the formatted minimum and maximum, and {2} receives the unit.
            strGuideData = string.Format(strGuideData, sMin, sMax, sUnit);
          }
          else if (strGuideData.IndexOf("{1}") > 0)
          {
            //数値の場合の最小値と最大値をここで補完して出す
            string sFormat = "{0:" + GetDispFormat(value) + "}";    //キャストせず、そのまま{0:D}{1:D}などをやると、1を出したい時に001と出てしまう。
            string sMin = string.Format(sFormat, GetMinValue(value));
            string sMax = string.Format(sFormat, GetMaxValue(value));

            strGuideData = string.Format(strGuideData, sMin, sMax);
          }
          else if (strGuideData.IndexOf("{0}") > 0)
          {
            // The {0}-only case assumes the column is a DataGridViewTextBoxColumn and inserts its
            // MaxInputLength.
            strGuideData = string.Format(strGuideData, ((DataGridViewTextBoxColumn)((DataGridView)sender).Columns[e.ColumnIndex]).MaxInputLength);
          }

          MainForm.frm055_Guide.SetGuideText(strGuideData);
        }
      }

      // m_sDgvValidateNow2 is cleared each time a cell's guide is set, unless the early return was
      // taken.
      m_sDgvValidateNow2 = null;
    }

    #endregion

    #region ショートカット機能
    /// <summary>
    /// サポートヘルプでショートカットを表示するロジック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void lblShowDetail_Click(object sender, EventArgs e)
    {
      // Clicking the label flips the check box and moves focus to it, so the label acts like the
      // check box's own text.
      if (((Label)sender).Name.Equals(lblShowDetail.Name))
      {
        if (chkShowDetail.Checked)
        {
          chkShowDetail.Checked = false;
        }
        else
        {
          chkShowDetail.Checked = true;
        }

        chkShowDetail.Focus();
      }
    }

    private void lblShowDetail_Paint(object sender, PaintEventArgs e)
    {
      // The cast assumes this handler is attached only to labels.
      var lbl = (Label)sender;
      // 点線のペン
      var pen = new Pen(lbl.ForeColor, 1f);
      pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

      // Width and height are reduced by 1 because DrawRectangle covers one extra pixel, and this
      // keeps the dotted border inside the label.
      e.Graphics.DrawRectangle(pen, 0, 0, lbl.Width - 1, lbl.Height - 1);

      // The pen is created for each paint and disposed here, so no GDI handle stays open.
      pen.Dispose();
    }
    #endregion

    /// <summary>
    /// 
    /// 
    /// ◆◇◆　色セット共通活用　◆◇◆
    /// </summary>
    public void setColorSet(bool bResetPos = false)
    {
      // デフォルトの動きを削除した場合、ここに始めて設定先のフォントの色などを動的に決定する処理を記述する
      comFuncUI.SetControlColor(this);

      // ツールストリップ周りの色を変更する
      comFuncUI.SetControlColorItem(tsRibbon);

      // 引数Form,ターゲットとする色、新しい色（nullだとデフォルト）
      comFuncUI.SetControlFont(this);

      // 20181012 コンボボックスの幅を文字数との関係で変更する
      comFuncUI.setAllComboDropDownSize(this);

      // タブ周りはフォントサイズを変更したらスキップの幅を合わせる処理を追加
      int LetterNum = 0;
      // The tab width follows the length of SetPositionName(64); for example, a 5-character result
      // sizes the tab for "ＷＷＷＷＷ".
      LetterNum = SetPositionName(64).ToString().Length;
      string str = new string('Ｗ', LetterNum);
      // The text is measured with full-width 'Ｗ' in the tab font, so shorter names always fit. The
      // tab height is kept as it is.
      Graphics g = this.tabPosition.CreateGraphics();
      this.tabPosition.ItemSize = new Size((int)Math.Floor(g.MeasureString(str, this.tabPosition.Font).Width), this.tabPosition.ItemSize.Height);
      g.Dispose();

      #region datagridview
      // デフォルトのグリッドの色合いを変更する
      if (Settings.Default.ColorSet == Const.ColorSet.sRed)
      {
        // Only the red set changes the grid background here. The other sets keep what
        // SetControlColor applied.
        dgvPosition01.BackgroundColor = ColorTranslator.FromHtml(Const.Color.sRed03);
      }
      #endregion

      // ◆◇◆　ここからpanelの行きます。　◆◇◆
      // 背景色を変更
      foreach (Control c in comFuncUI.GetAllControls(this))
      {
        // ｽﾚｰﾌﾞ設定　フィーダ設定　フィーダ設定　ｽﾗｲﾀﾞ設定　ﾛｯﾄﾞ設定　ﾃｰﾌﾞﾙ設定　アーム設定　グリッパ設定　ロータリ設定　省略表示
        if (c.Name.StartsWith("pnlPbSlider")
          || c.Name.StartsWith("pnlPbRod")
          || c.Name.StartsWith("pnlPbTable")
          || c.Name.StartsWith("pnlPbArm")
          || c.Name.StartsWith("pnlPbGrip")
          || c.Name.StartsWith("pnlPbRotary")
          || c.Name.StartsWith("pnlAbridgmentSlider")
          || c.Name.StartsWith("pnlAbridgmentRod")
          || c.Name.StartsWith("pnlAbridgmentTable")
          || c.Name.StartsWith("pnlAbridgmentArm")
          || c.Name.StartsWith("pnlAbridgmentGrip")
          || c.Name.StartsWith("pnlAbridgmentRotary"))
        {
          // 黒色
          if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)
          || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
          {
            // パネルの色
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
          }
          // 白色
          else
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
          {
            // パネルの色
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sWhite06);

            // In the white set, every matching panel also resets the shortcut label and the form
            // background, so these are set even if only one such panel exists.
            lblShowDetail.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
            // A color set that matches none of the four names leaves these controls unchanged.
            this.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite02);

          }
          // 赤色
          else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
          {
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
          }
        }

        // テキスト入力のワークNO、件数は背景色を変えない
        else if (c.Name.StartsWith("pnltxt"))
        {
          // 黒色
          if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)
          || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
          {
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
          }
          // 白色
          else
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
          {
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
          }
          // 赤色
          else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
          {
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
          }
        }

        // テキストボックスは背景色
        if (c.Name.StartsWith("pnltxtPosNo") ||
          c.Name.StartsWith("pnltxtComment"))
        {
          // A "pnltxtPosNo" or "pnltxtComment" panel first gets shade 06 from the "pnltxt" branch
          // above. This block then overrides it with shade 04, or red 03, in the same loop pass.
          if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)
          || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
          {
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
          }
          // 白色
          else
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
          {
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sWhite04);
          }
          // 赤色
          else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
          {
            ((Panel)c).BackColor = ColorTranslator.FromHtml(Const.Color.sRed03);
          }
        }
      }

      // ◆◇◆　ここからlabelの行きます。　◆◇◆
      // 背景色を変更                                          押し付け力と押し付け時間だけ専用のを追加              ｽﾗｲﾀﾞラベル専用                                                                              
      foreach (Control c in comFuncUI.GetAllControls(this))
      {
        // All matching labels take shade 06 of the current set, the same as the panels, so they
        // blend into their panels. The default and black sets share the black colors.
        if (c.Name.StartsWith("lblSpeedSlider")
          || c.Name.StartsWith("lblTimeSlider")
          || c.Name.StartsWith("lblAcceleSlider")
          || c.Name.StartsWith("lblSpeed2Slider")
          || c.Name.StartsWith("lblDecceleSlider")
          || c.Name.StartsWith("lblPushingForceSlider")
          || c.Name.StartsWith("lblPressingTimeSlider")
          || c.Name.StartsWith("lblPos2Slider")
          || c.Name.StartsWith("lblOriginSlider")
          || c.Name.StartsWith("lblStrokeSlider")
          || c.Name.StartsWith("lblWidthSlider")
          || c.Name.StartsWith("lblWeightSlider")
          || c.Name.StartsWith("lblSignSlider")

          || c.Name.StartsWith("lblSpeedRod")
          || c.Name.StartsWith("lblTimeRod")
          || c.Name.StartsWith("lblAcceleRod")
          || c.Name.StartsWith("lblSpeed2Rod")
          || c.Name.StartsWith("lblDecceleRod")
          || c.Name.StartsWith("lblPushingForceRod")
          || c.Name.StartsWith("lblPressingTimeRod")
          || c.Name.StartsWith("lblPos2Rod")
          || c.Name.StartsWith("lblOriginRod")
          || c.Name.StartsWith("lblStrokeRod")
          || c.Name.StartsWith("lblWeightRod")
          || c.Name.StartsWith("lblWidthRod")
          || c.Name.StartsWith("lblSignRod")

          || c.Name.StartsWith("lblSpeedTable")
          || c.Name.StartsWith("lblTimeTable")
          || c.Name.StartsWith("lblAcceleTable")
          || c.Name.StartsWith("lblSpeed2Table")
          || c.Name.StartsWith("lblDecceleTable")
          || c.Name.StartsWith("lblPushingForceTable")
          || c.Name.StartsWith("lblPressingTimeTable")
          || c.Name.StartsWith("lblPos2Table")
          || c.Name.StartsWith("lblSignTable")
          || c.Name.StartsWith("lblWidthTable")
          || c.Name.StartsWith("lblWeightTable")
          || c.Name.StartsWith("lblOriginTable")
          || c.Name.StartsWith("lblStrokeTable")

          || c.Name.StartsWith("lblSpeedArm")
          || c.Name.StartsWith("lblTimeArm")
          || c.Name.StartsWith("lblAcceleArm")
          || c.Name.StartsWith("lblSpeed2Arm")
          || c.Name.StartsWith("lblDecceleArm")
          || c.Name.StartsWith("lblPushingForceArm")
          || c.Name.StartsWith("lblPressingTimeArm")
          || c.Name.StartsWith("lblPos2Arm")
          || c.Name.StartsWith("lblWeightArm")
          || c.Name.StartsWith("lblSignArm")
          || c.Name.StartsWith("lblWidthArm")
          || c.Name.StartsWith("lblOriginArm")
          || c.Name.StartsWith("lblStrokeArm")

          || c.Name.StartsWith("lblSpeedGrip")
          || c.Name.StartsWith("lblTimeGrip")
          || c.Name.StartsWith("lblAcceleGrip")
          || c.Name.StartsWith("lblSpeed2Grip")
          || c.Name.StartsWith("lblDecceleGrip")
          || c.Name.StartsWith("lblPushingForceGrip")
          || c.Name.StartsWith("lblPressingTimeGrip")
          || c.Name.StartsWith("lblOriginGrip")
          || c.Name.StartsWith("lblStrokeGrip")
          || c.Name.StartsWith("lblPos2Grip")
          || c.Name.StartsWith("lblWeightGrip")
          || c.Name.StartsWith("lblSignGrip")
          || c.Name.StartsWith("lblWidthGrip")

          || c.Name.StartsWith("lblSpeedRotary")
          || c.Name.StartsWith("lblTimeRotary")
          || c.Name.StartsWith("lblAcceleRotary")
          || c.Name.StartsWith("lblSpeed2Rotary")
          || c.Name.StartsWith("lblDecceleRotary")
          || c.Name.StartsWith("lblPushingForceRotary")
          || c.Name.StartsWith("lblPressingTimeRotary")
          || c.Name.StartsWith("lblOriginRotary")
          || c.Name.StartsWith("lblPos2Rotary")
          || c.Name.StartsWith("lblWeightRotary")
          || c.Name.StartsWith("lblSignRotary")
          || c.Name.StartsWith("lblWidthRotary")
          )
        {
          // 黒色
          if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)
          || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
          {
            ((Label)c).BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
          }
          // 白色
          else
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
          {
            ((Label)c).BackColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
          }
          // 赤色
          else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
          {
            ((Label)c).BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
          }
        }
        // ｼｮｰﾄｶｯﾄ表示用の背景色を設定
        else if (c.Name.StartsWith("lblShowDetail") && Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
        {
          // 背景色を白色にしないと、罫線がそのままパネルの色などで表示されているので、統一して白色で表示する
          ((Label)c).BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
        }

        // グループボックスは背景色
        if (c.Name.StartsWith("gbAcceleSlider") ||
          c.Name.StartsWith("gbSpeedSlider") ||
          c.Name.StartsWith("gbDecceleSlider") ||
          c.Name.StartsWith("gbPushingForceSlider") ||
          c.Name.StartsWith("gbPressingTimeSlider") ||
          c.Name.StartsWith("gbPosSlider") ||
          c.Name.StartsWith("gbWidthSlider") ||
          c.Name.StartsWith("gbWeightSlider") ||

          c.Name.StartsWith("gbAcceleRod") ||
          c.Name.StartsWith("gbSpeedRod") ||
          c.Name.StartsWith("gbDecceleRod") ||
          c.Name.StartsWith("gbPushingForceRod") ||
          c.Name.StartsWith("gbPressingTimeRod") ||
          c.Name.StartsWith("gbPosRod") ||
          c.Name.StartsWith("gbWeightRod") ||
          c.Name.StartsWith("gbWidthRod") ||

          c.Name.StartsWith("gbAcceleTable") ||
          c.Name.StartsWith("gbSpeedTable") ||
          c.Name.StartsWith("gbDecceleTable") ||
          c.Name.StartsWith("gbPushingForceTable") ||
          c.Name.StartsWith("gbPressingTimeTable") ||
          c.Name.StartsWith("gbPosTable") ||

          c.Name.StartsWith("gbWidthTable") ||
          c.Name.StartsWith("gbWeightTable") ||

          c.Name.StartsWith("gbAcceleArm") ||
          c.Name.StartsWith("gbSpeedArm") ||
          c.Name.StartsWith("gbDecceleArm") ||
          c.Name.StartsWith("gbPushingForceArm") ||
          c.Name.StartsWith("gbPressingTimeArm") ||
          c.Name.StartsWith("gbPosArm") ||
          c.Name.StartsWith("gbWeightArm") ||
          c.Name.StartsWith("gbWidthArm") ||

          c.Name.StartsWith("gbAcceleGrip") ||
          c.Name.StartsWith("gbSpeedGrip") ||
          c.Name.StartsWith("gbDecceleGrip") ||
          c.Name.StartsWith("gbPushingForceGrip") ||
          c.Name.StartsWith("gbPressingTimeGrip") ||
          c.Name.StartsWith("gbPosGrip") ||
          c.Name.StartsWith("gbWeightGrip") ||
          c.Name.StartsWith("gbWidthGrip") ||

          c.Name.StartsWith("gbAcceleRotary") ||
          c.Name.StartsWith("gbSpeedRotary") ||
          c.Name.StartsWith("gbDecceleRotary") ||
          c.Name.StartsWith("gbPosRotary") ||
          c.Name.StartsWith("gbPushingForceRotary") ||
          c.Name.StartsWith("gbPressingTimeRotary") ||
          c.Name.StartsWith("gbWeightRotary") ||
          c.Name.StartsWith("gbWidthRotary")
           )
        {
          // The cast assumes each control matched by a gb prefix is a VisualGroupBox. Other
          // control types with these names would fail here.
          if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault)
          || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
          {
            ((VisualGroupBox)c).BackColor = ColorTranslator.FromHtml(Const.Color.sBlack06);
          }
          // 白色
          else
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
          {
            ((VisualGroupBox)c).BackColor = ColorTranslator.FromHtml(Const.Color.sWhite06);
          }
          // 赤色
          else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
          {
            ((VisualGroupBox)c).BackColor = ColorTranslator.FromHtml(Const.Color.sRed06);
          }
        }

        // ｼｮｰﾄｶｯﾄ表示用の背景色を設定
        if (c.Name.StartsWith("chkShowDetail") && Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
        {
          // chkShowDetail is set directly instead of through c, and only in the white set.
          chkShowDetail.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
        }
      }

      // ボタンの設定を先にしてしまうと、押し付け力などの背景色の設定がリセットされてしまう
      if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
      {
        // The shortcut label's white background is set again after both loops, so no earlier
        // assignment in them can leave it in another color.
        lblShowDetail.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite01);
      }

      // Positions are laid out only after all colors and fonts are set, and bResetPos is passed
      // through unchanged.
      setPosition(bResetPos);

      // ツールストリップの色が切り替わらない問題が発生していました
      comFuncUI.setToolButton(tsRibbon);
    }


  }
}
