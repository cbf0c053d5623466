/*
 * Backs the easy power-consumption panel of the project form. Four operating-condition text boxes
 * (daily hours, yearly days, power unit price, CO2 coefficient) have their keystrokes filtered and
 * their values checked on Enter and on leaving the box; valid values are written into the
 * application Settings. The conditions grid can be copied and pasted through Ctrl+C/Ctrl+V or
 * buttons, and an export button copies headers, condition rows and results as tab-separated text.
 * CheckChangedConditions compares the current inputs with the m_Conditions* snapshot fields, which
 * reset sets back to null or false. Most handlers call ClearCopyArea(true) after a change so that
 * an earlier copy selection on the grid is dropped.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Calculator.Vidar;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        #region On EasyCalcPowerConsumption

        /// <summary>
        /// Escape (0x1b) only raises m_IsCancelEasyCalcPowerConsumption; nothing in this handler
        /// clears the flag or acts on it.
        /// </summary>
        private void FormTransparentPanel_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // メッセージ入力中にキャンセル
            if (e.KeyChar == 0x1b)
            {
                m_IsCancelEasyCalcPowerConsumption = true;
            }
        }

        // 前回計算した条件と変更があるかのチェック
        private bool CheckChangedConditions()
        {
            // 軸条件　選択内容に変更があるか
            if (m_ConditionsNoAxisEasyCalcPowerConsumption == null || !m_ConditionsNoAxisEasyCalcPowerConsumption.Equals(txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text))
            {
                // Returns true, meaning the stored results no longer match the inputs, at the
                // first difference found. A null snapshot, as left by reset, also counts as a
                // change.
                return true;
            }
            // 条件　選択内容に変更があるか
            if (m_ConditionsCheckBoxDutyEasyCalcPowerConsumption != chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
            {
                // After reset the stored flag is false, so an unchecked box passes this test, but
                // the null snapshots checked before and after still report a change.
                return true;
            }
            // 前回計算した稼働条件を格納できているか
            // 前回計算した稼働条件と変更があるか
            if (m_ConditionsCoefficientEasyCalcPowerConsumption == null ||
                !m_ConditionsCoefficientEasyCalcPowerConsumption.TimeWorkingDaily.Equals(txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text) ||
                !m_ConditionsCoefficientEasyCalcPowerConsumption.TimeWorkingYearly.Equals(txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text) ||
                !m_ConditionsCoefficientEasyCalcPowerConsumption.UnitPricePower.Equals(txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text) ||
                !m_ConditionsCoefficientEasyCalcPowerConsumption.CoefficientEmissionCO2.Equals(txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text))
            {
                // These are exact string comparisons on the box text, so "1.0" against a stored
                // "1" counts as a change even though the numbers are equal.
                return true;
            }

            // 前回計算した軸仕様を格納できているか
            if (m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption == null)
            {
                return true;
            }

            // 前回計算した軸仕様のデータテーブルと変更があるか
            for (int i = 0; i < dgvConditions_On_pnlEasyCalcPowerConsumption.Rows.Count; i++)
            {
                for (int j = 0; j < dgvConditions_On_pnlEasyCalcPowerConsumption.Columns.Count; j++)
                {
                    // The snapshot table is read with the grid's row and column positions, so it
                    // must have at least as many rows and columns as the grid. Each stored value's
                    // ToString is compared with the cell's edited formatted text, so a stored 10
                    // matches a cell showing "10".
                    if (!m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption.Rows[i][j].ToString().Equals(dgvConditions_On_pnlEasyCalcPowerConsumption[j, i].EditedFormattedValue.ToString()))
                    {
                        return true;
                    }
                }
            }
            // Reached only when the axis count, duty flag, all four coefficients and every grid
            // cell equal the snapshot.
            return false;
        }

        /// <summary>
        /// Builds one block of text: a header line, then one line per condition row, each line
        /// ending in CRLF. Every cell is followed by a tab, so the block pastes into a spreadsheet
        /// as a table.
        /// </summary>
        private void btnCopyToClipboard_On_pnlEasyCalcPowerConsumption_Click(object sender, System.EventArgs e)
        {
            string sTmpBuf = String.Empty;

            // ヘッダーをペースト内容に追加
            // 軸仕様
            for (int i = 0; i < dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount; i++)
            {
                // The loop index is compared with each combo-box column's DisplayIndex, and a
                // matching column is left out. The same list appears in the row loop below and
                // must stay identical, or headers and values will shift against each other.
                if (i == colComboBoxMotorType.DisplayIndex ||
                    i == colComboBoxSeries.DisplayIndex ||
                    i == colComboBoxType.DisplayIndex ||
                    i == colComboBoxEncoder.DisplayIndex ||
                    i == colComboBoxMotor.DisplayIndex ||
                    i == colComboBoxLead.DisplayIndex ||
                    i == colComboBoxStroke.DisplayIndex ||
                    i == colComboBoxBrake.DisplayIndex ||
                    i == colComboBoxAccelerationDeceleration.DisplayIndex)
                {
                    continue;
                }
                // Grid headers can contain a newline (the bill header is built as label + "\n" +
                // currency); it is removed so each header stays in one cell.
                sTmpBuf = sTmpBuf + dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[i].HeaderText.Replace("\n", "") + "\t";
            }

            // 稼働条件　1日の稼働時間
            sTmpBuf = sTmpBuf + lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text + lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text + "\t";
            // 稼働条件　1年の稼働日数
            sTmpBuf = sTmpBuf + lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text + lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text + "\t";
            // 稼働条件　電力単価
            sTmpBuf = sTmpBuf + lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Text + vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Text + "\t";
            // 稼働条件　係数CO2
            sTmpBuf = sTmpBuf + rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text + rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text + "\t";

            // 計算結果
            for (int i = 2; i < dgvResulted_On_pnlEasyCalcPowerConsumption.ColumnCount; i++)
            {
                // Result columns start at index 2, so the first two result columns are never
                // exported, and hidden ones get no header.
                if (dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[i].Visible)
                {
                    sTmpBuf = sTmpBuf + dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[i].HeaderText.Replace("\n", "") + "\t";
                }
            }
            sTmpBuf += "\r\n";

            // Computed once before the rows are written. When it is true, every result cell is
            // written empty so the export does not pair new inputs with stale results.
            bool isNeedCalc = CheckChangedConditions();
            // 表の要素の読み込み
            // 各行
            for (int i = 0; i < dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount; i++)
            {
                // 各列
                for (int j = 0; j < dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount; j++)
                {
                    // コピー対象の列かチェック
                    if (j == colComboBoxMotorType.DisplayIndex ||
                        j == colComboBoxSeries.DisplayIndex ||
                        j == colComboBoxType.DisplayIndex ||
                        j == colComboBoxEncoder.DisplayIndex ||
                        j == colComboBoxMotor.DisplayIndex ||
                        j == colComboBoxLead.DisplayIndex ||
                        j == colComboBoxStroke.DisplayIndex ||
                        j == colComboBoxBrake.DisplayIndex ||
                        j == colComboBoxAccelerationDeceleration.DisplayIndex)
                    {
                        continue;
                    }
                    sTmpBuf = sTmpBuf + dgvConditions_On_pnlEasyCalcPowerConsumption[j, i].EditedFormattedValue.ToString() + "\t";
                }

                // 稼働条件　1日の稼働時間
                sTmpBuf = sTmpBuf + txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text + "\t";
                // 稼働条件　1年の稼働日数
                sTmpBuf = sTmpBuf + txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text + "\t";
                // 稼働条件　電力単価
                sTmpBuf = sTmpBuf + txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text + "\t";
                // 稼働条件　係数CO2
                sTmpBuf = sTmpBuf + txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text + "\t";

                // 計算結果
                for (int j = 2; j < dgvResulted_On_pnlEasyCalcPowerConsumption.ColumnCount; j++)
                {
                    // With no result rows or changed inputs, a bare tab is written for every
                    // result column from index 2, visible or not. Otherwise only visible columns
                    // produce a cell.
                    if (dgvResulted_On_pnlEasyCalcPowerConsumption.Rows.Count == 0 | isNeedCalc)
                    {
                        sTmpBuf += "\t";
                    }
                    else
                    {
                        if (dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[j].Visible)
                        {
                            // The result row is read at the same index i as the condition row, so
                            // rows are matched by position. This relies on the result grid holding
                            // a row for each condition row.
                            sTmpBuf = sTmpBuf + dgvResulted_On_pnlEasyCalcPowerConsumption[j, i].EditedFormattedValue.ToString() + "\t";
                        }
                    }
                }
                sTmpBuf += "\r\n";
            }

            // Stored as Unicode text so spreadsheets receive tab and CRLF separated cells.
            System.Windows.Forms.Clipboard.SetDataObject(new System.Windows.Forms.DataObject(System.Windows.Forms.DataFormats.UnicodeText, sTmpBuf));

            ClearCopyArea(true);
            // m_sLanguage is parsed to an int and used as the index into each message array; the
            // same lookup is used by every message box here.
            MessageBox.Show(this, Message.I021_003[int.Parse(m_sLanguage)], Message.I[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Focus moves to the checkbox first, giving a grid cell under edit the chance to end its
        /// edit. If the grid is still in edit mode afterwards, the toggle is skipped.
        /// </summary>
        private void lblInputTextType_On_pnlEasyCalcPowerConsumption_Click(object sender, System.EventArgs e)
        {
            // テキスト入力方式ON/OFFラベルを押下した場合
            // 入力方式ON/OFFセルがフォーカスを受け取る
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Focus();

            if (!dgvConditions_On_pnlEasyCalcPowerConsumption.IsCurrentCellInEditMode)
            {
                // 入力方式ON/OFFのチェックONOFFを切り替える
                chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked = !chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked;
            }
        }

        /// <summary>
        /// Same pattern as the text-input label: focus first, toggle only when the grid is no
        /// longer editing.
        /// </summary>
        private void lblViewDetail_On_pnlEasyCalcPowerConsumption_Click(object sender, System.EventArgs e)
        {
            // 計算過程詳細表示ON/OFFラベルを押下した場合
            // 計算過程詳細表示ON/OFFセルがフォーカスを受け取る
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Focus();

            if (!dgvConditions_On_pnlEasyCalcPowerConsumption.IsCurrentCellInEditMode)
            {
                // 計算過程詳細表示ON/OFFのチェックONOFFを切り替える
                chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = !chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked;
            }
        }

        /// <summary>
        /// Same pattern again for the duty-setting checkbox, whose Checked state
        /// CheckChangedConditions compares with the snapshot.
        /// </summary>
        private void lblSettingDuty_On_pnlEasyCalcPowerConsumption_Click(object sender, System.EventArgs e)
        {
            // 軸モーションワーク設定ON/OFFラベルを押下した場合
            // 軸モーションワーク設定ON/OFFセルがフォーカスを受け取る
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Focus();

            if (!dgvConditions_On_pnlEasyCalcPowerConsumption.IsCurrentCellInEditMode)
            {
                // 軸モーションワーク設定ON/OFFのチェックONOFFを切り替える
                chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked = !chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked;
            }
        }

        // 1日の稼働時間テキストボックスで文字を入力するたびに行われる処理
        private void txtTimeWorkingDaily_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Assumes the sender is a TextBox; the cast throws for any other control.
            TextBox tmpTextbox = (TextBox)sender;


            // Enterキーを押したら行う処理
            if (e.KeyChar == (char)Keys.Enter)
            {
                // On Enter, CheckTimeWorkingDaily decides validity. A valid value starting with
                // '.' gets a leading zero (".5" becomes "0.5") before it is saved to Settings.
                if (calculatorUI.lib.comFuncUI.CheckTimeWorkingDaily(tmpTextbox.Text))
                {
                    if(tmpTextbox.Text[0].Equals('.')){
                        tmpTextbox.Text = "0" + tmpTextbox.Text;
                    }
                    calculatorUI.Properties.Settings.Default.CoefficientTimeWorkingDaily = tmpTextbox.Text;
                }
                else
                {
                    // The range shown is formatted with the default ToString, so 0.0000 and
                    // 24.0000 appear as "0" and "24".
                    MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (0.0000).ToString(), (24.0000).ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    // Marks the Enter key as handled only on failure.
                    e.Handled = true;
                }
                // Whole text is selected so the next keystroke replaces it. ClearCopyArea runs
                // whether or not the value was valid.
                tmpTextbox.SelectAll();
                ClearCopyArea(true);
                return;
            }

            // その他のキーの制限
            if (e.KeyChar < 48 || 57 < e.KeyChar)
            {
                // Digits ('0'-'9' are 48-57) always pass; otherwise only backspace (8) and '.'
                // (46) get through. A second '.' is not blocked here and is left to the check on
                // Enter or Validating.
                if (e.KeyChar != 8 && e.KeyChar != 46)
                {
                    // 半角数値、バックスペース以外が入力された場合は取り消す
                    e.Handled = true;
                }
            }
        }

        // 1日の稼働時間テキストボックスでカーソルが離れたときに行われる処理
        private void txtTimeWorkingDaily_Validating(object sender, CancelEventArgs e)
        {
            TextBox tmpTextbox = (TextBox)sender;

            // Runs when focus leaves the box and applies the same check, leading-zero fix and save
            // as the Enter path.
            if (calculatorUI.lib.comFuncUI.CheckTimeWorkingDaily(tmpTextbox.Text))
            {
                if (tmpTextbox.Text[0].Equals('.'))
                {
                    tmpTextbox.Text = "0" + tmpTextbox.Text;
                }
                calculatorUI.Properties.Settings.Default.CoefficientTimeWorkingDaily = tmpTextbox.Text;
                ClearCopyArea(true);
            }
            else
            {
                MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (0.0000).ToString(), (24.0000).ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                // Cancelling validation keeps focus in the box, so the user cannot move on until
                // the value passes.
                e.Cancel = true;
                tmpTextbox.SelectAll();
                return;
            }
        }

        // 電力単価で文字を入力するたびに行われる処理
        private void txtUnitPricePower_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tmpTextbox = (TextBox)sender;


            // Enterキーを押したら行う処理
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Unit price uses CheckUnitPricePower and is saved to
                // CoefficientPriceElectricPower, with the same leading-zero fix, e.g. ".25"
                // becomes "0.25".
                if (calculatorUI.lib.comFuncUI.CheckUnitPricePower(tmpTextbox.Text))
                {
                    if (tmpTextbox.Text[0].Equals('.'))
                    {
                        tmpTextbox.Text = "0" + tmpTextbox.Text;
                    }
                    calculatorUI.Properties.Settings.Default.CoefficientPriceElectricPower = tmpTextbox.Text;
                }
                else
                {
                    // Range shown as 0.001 to 9999.999 through default ToString.
                    MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (0.001).ToString(), (9999.999).ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    e.Handled = true;
                }
                tmpTextbox.SelectAll();
                ClearCopyArea(true);
                return;
            }

            // その他のキーの制限
            if (e.KeyChar < 48 || 57 < e.KeyChar)
            {
                // Same key filter as daily hours: digits, backspace and '.'.
                if (e.KeyChar != 8 && e.KeyChar != 46)
                {
                    // 半角数値、バックスペース以外が入力された場合は取り消す
                    e.Handled = true;
                }
            }
        }

        // 電力単価でカーソルが離れたときに行われる処理
        private void txtUnitPricePower_Validating(object sender, CancelEventArgs e)
        {
            TextBox tmpTextbox = (TextBox)sender;

            // Leaving the box runs the same check. On failure, focus stays because e.Cancel is
            // set.
            if (calculatorUI.lib.comFuncUI.CheckUnitPricePower(tmpTextbox.Text))
            {
                if (tmpTextbox.Text[0].Equals('.'))
                {
                    tmpTextbox.Text = "0" + tmpTextbox.Text;
                }
                calculatorUI.Properties.Settings.Default.CoefficientPriceElectricPower = tmpTextbox.Text;
                ClearCopyArea(true);
            }
            else
            {
                MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (0.001).ToString(), (9999.999).ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                e.Cancel = true;
                tmpTextbox.SelectAll();
                return;
            }
        }

        // 電力単価の単位で値を変更した場合に行われる処理
        private void vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves SelectedValue as text. SelectedIndex is cast to enUnitOfUnitPricePower, so the
            // combo item order must match that enum's order.
            ComboBox tmpComboBox = (ComboBox)sender;
            // textを保存
            calculatorUI.Properties.Settings.Default.UnitPriceElectricPower = tmpComboBox.SelectedValue.ToString();
            ClearCopyArea(true);

            // Rebuilds the bill column header as the localized label, a newline and the chosen
            // currency; the export above removes that newline.
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxBillElectric"].HeaderText
                = Const.CALF130.billElectric[int.Parse(m_sLanguage)] +
                "\n" +
                calculatorUI.lib.comFuncUI.GetCurrency(((enUnitOfUnitPricePower)tmpComboBox.SelectedIndex), m_sLanguage);
        }

        // 1年の稼働日数テキストボックスで文字を入力するたびに行われる処理
        private void txtTimeWorkingYearly_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tmpTextbox = (TextBox)sender;


            // Enterキーを押したら行う処理
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Yearly days has no '.' allowed, so no leading-zero fix is applied. Unlike the
                // daily and price handlers, ClearCopyArea here runs only on success.
                if (calculatorUI.lib.comFuncUI.CheckTimeWorkingYearly(tmpTextbox.Text))
                {
                    calculatorUI.Properties.Settings.Default.CoefficientDayOperatingYearly = tmpTextbox.Text;
                    ClearCopyArea(true);
                }
                else
                {
                    // Range shown as 1 to 365.
                    MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (1).ToString(), (365).ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Handled = true;
                }
                tmpTextbox.SelectAll();
                return;
            }

            // その他のキーの制限
            if (e.KeyChar < 48 || 57 < e.KeyChar)
            {
                // Only digits and backspace pass, so decimals cannot be typed into the yearly-days
                // box.
                if (e.KeyChar != 8)
                {
                    // 半角数値、バックスペース以外が入力された場合は取り消す
                    e.Handled = true;
                }
            }
        }

        // 1年の稼働日数でカーソルが離れたときに行われる処理
        private void txtTimeWorkingYearly_Validating(object sender, CancelEventArgs e)
        {
            TextBox tmpTextbox = (TextBox)sender;

            // Validating path for yearly days. A failing value keeps focus in the box through
            // e.Cancel.
            if (calculatorUI.lib.comFuncUI.CheckTimeWorkingYearly(tmpTextbox.Text))
            {
                calculatorUI.Properties.Settings.Default.CoefficientDayOperatingYearly = tmpTextbox.Text;
                ClearCopyArea(true);
            }
            else
            {
                MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (1).ToString(), (365).ToString()),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                e.Cancel = true;
                tmpTextbox.SelectAll();
                return;
            }
        }

        // 係数CO2テキストボックスで文字を入力するたびに行われる処理
        private void txtCoefficientEmissionsCO2_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tmpTextbox = (TextBox)sender;


            // Enterキーを押したら行う処理
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The CO2 coefficient gets the same leading-zero fix (".5" becomes "0.5") and is
                // saved to CoefficientEmissionsCO2.
                if (calculatorUI.lib.comFuncUI.CheckCoefficientEmissionCO2(tmpTextbox.Text))
                {
                    if (tmpTextbox.Text[0].Equals('.'))
                    {
                        tmpTextbox.Text = "0" + tmpTextbox.Text;
                    }
                    calculatorUI.Properties.Settings.Default.CoefficientEmissionsCO2 = tmpTextbox.Text;
                    ClearCopyArea(true);
                }
                else
                {
                    // The range bounds are formatted with
                    // m_FormatDecimalEmissionCO2_EasyCalcPowerConsumption, not default ToString,
                    // so the six-decimal limits appear in that format.
                    MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (0.000001).ToString(m_FormatDecimalEmissionCO2_EasyCalcPowerConsumption),
                        (9.999999).ToString(m_FormatDecimalEmissionCO2_EasyCalcPowerConsumption)),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    e.Handled = true;
                }
                tmpTextbox.SelectAll();
                return;
            }

            // その他のキーの制限
            if (e.KeyChar < 48 || 57 < e.KeyChar)
            {
                // Same filter as the other decimal boxes: digits, backspace and '.'.
                if (e.KeyChar != 8 && e.KeyChar != 46)
                {
                    // 半角数値、バックスペース以外が入力された場合は取り消す
                    e.Handled = true;
                }
            }
        }

        // 係数CO2テキストボックスでカーソルが離れたときに行われる処理
        private void txtCoefficientEmissionsCO2_Validating(object sender, CancelEventArgs e)
        {
            TextBox tmpTextbox = (TextBox)sender;

            // Validating path for the CO2 coefficient, with the same check and leading-zero fix as
            // on Enter.
            if (calculatorUI.lib.comFuncUI.CheckCoefficientEmissionCO2(tmpTextbox.Text))
            {
                if (tmpTextbox.Text[0].Equals('.'))
                {
                    tmpTextbox.Text = "0" + tmpTextbox.Text;
                }
                calculatorUI.Properties.Settings.Default.CoefficientEmissionsCO2 = tmpTextbox.Text;
                ClearCopyArea(true);
            }
            else
            {
                MessageBox.Show(this,
                        string.Format(Message.E070_005[int.Parse(m_sLanguage)], (0.000001).ToString(m_FormatDecimalEmissionCO2_EasyCalcPowerConsumption),
                        (9.999999).ToString(m_FormatDecimalEmissionCO2_EasyCalcPowerConsumption)),
                        Message.E[int.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                e.Cancel = true;
                tmpTextbox.SelectAll();
                return;
            }
        }

        /// <summary>
        /// リセットボタンをクリックしたときに行われる処理
        /// </summary>
        private void btnReset_On_pnlEasyCalcPowerConsumption_Click(object sender, EventArgs e)
        {
            #region 画面・値　の初期化
            // 計算結果をクリア
            dgvResulted_On_pnlEasyCalcPowerConsumption.Rows.Clear();

            // 前回計算した条件をクリア
            m_ConditionsNoAxisEasyCalcPowerConsumption = null;
            // Clearing every snapshot field makes CheckChangedConditions return true until a new
            // calculation stores them again. Until then, an export writes empty result cells.
            m_ConditionsCheckBoxDutyEasyCalcPowerConsumption = false;
            m_ConditionsCoefficientEasyCalcPowerConsumption = null;
            m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption = null;

            // タブの有効状態を初期化し、条件タブを選択
            m_EnabledTpConditionsEasyCalcPowerConsumption = true;
            // Only the conditions tab stays enabled, and it is selected since there are no results
            // left to show.
            m_EnabledTpResultedEasyCalcPowerConsumption = false;
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.SelectedIndex = 0;
            SetTabOrder(10, 0);

            // 軸数指定テキスト ＆ 制御軸数(チャネル数) を 1 に初期化
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text = ((int)1).ToString();
            // The axis text is set to "1" before ConfirmNumberAxis runs, which then works from
            // that text.
            ConfirmNumberAxis();

            // 軸仕様の 1列目のセルにAxis000を入力
            ((DataGridViewTextBoxCell)dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxName", 0]).Value
                = m_DefNameAxisEasyCalcPowerConsumption + ((int)0).ToString("000");

            // The default axis name is the name prefix followed by 0 formatted as "000". After
            // that, the combo data sources are set up again.
            SetCmbDataSrcEasyPowerConsumption();

            // 切り取り・コピーしていたものが Excel 貼り付けための内容ならクリアする
            ClearCopyArea(true);
            #endregion 画面・値　の初期化
        }
        #endregion 稼働シミュレータ_簡易消費電力計算_

        /// <summary>
        /// Ctrl+C and Ctrl+V on the conditions grid go to the same helpers as the Copy and Paste
        /// buttons; other keys are not touched here.
        /// </summary>
        private void dgvConditions_On_pnlEasyCalcPowerConsumption_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    // 選択範囲をクリップボードにコピー
                    copyDgvConditionsToClipboard();

                    return;
                }
                else if (e.KeyCode == Keys.V)
                {
                    pasteDgvConditionsFromClipboard();
                    return;
                }
            }
        }

        private void btnCopy_On_pnlEasyCalcPowerConsumption_Click(object sender, System.EventArgs e)
        {
            copyDgvConditionsToClipboard();
        }
        
        // 軸仕様のコピー
        private void copyDgvConditionsToClipboard()
        {
            string txtClipboard = string.Empty;

            // With no current cell or no selection, nothing is copied and any earlier copy area is
            // cleared.
            if (dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell == null || dgvConditions_On_pnlEasyCalcPowerConsumption.SelectedCells.Count == 0)
            {
                ClearCopyArea(true);
                return;
            }

            // When CheckCopyArea rejects the selection, an error is shown and the copy area is
            // cleared, leaving the clipboard unchanged.
            if (!CheckCopyArea(dgvConditions_On_pnlEasyCalcPowerConsumption))
            {
                MessageBox.Show(this, Message.E070_017[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)],
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClearCopyArea(true);
                return;
            }

            // Both corners are reset so GetSelectedArea fills them through its ref arguments from
            // the current selection.
            m_CopyAreaLeftTopCell = null;
            m_CopyAreaRightBottomCell = null;

            // Excel貼り付け領域の取得
            comFuncUI.GetSelectedArea(dgvConditions_On_pnlEasyCalcPowerConsumption, ref m_CopyAreaLeftTopCell, ref m_CopyAreaRightBottomCell);

            // 選択された領域を破線枠で表示
            DrawCopyAreaRectangle(dgvConditions_On_pnlEasyCalcPowerConsumption);

            // Records that the clipboard content now comes from this form's grid.
            flgChangeClipBoardOnThisForm = true;

            // 表の要素の読み込み
            // 各行
            for (int i = m_CopyAreaLeftTopCell.RowIndex; i <= m_CopyAreaRightBottomCell.RowIndex; i++)
            {
                // 各列
                for (int j = m_CopyAreaLeftTopCell.ColumnIndex; j <= m_CopyAreaRightBottomCell.ColumnIndex; j++)
                {
                    // EditedFormattedValue is used so a cell currently being edited contributes
                    // the text being typed, not its committed value.
                    txtClipboard += Convert.ToString(dgvConditions_On_pnlEasyCalcPowerConsumption.Rows[i].Cells[j].EditedFormattedValue.ToString());

                    if (j < m_CopyAreaRightBottomCell.ColumnIndex)
                    {
                        txtClipboard += "\t";
                    }
                }

                txtClipboard += "\r\n";
            }
            System.Windows.Forms.Clipboard.SetDataObject(new System.Windows.Forms.DataObject(System.Windows.Forms.DataFormats.UnicodeText, txtClipboard));
        }

        // 軸仕様を貼り付け(表示だけ)
        private void btnPaste_On_pnlEasyCalcPowerConsumption_Click(object sender, System.EventArgs e)
        {
            // Same helper as Ctrl+V on the grid, so the button and the shortcut behave alike.
            pasteDgvConditionsFromClipboard();
        }
    }
}
