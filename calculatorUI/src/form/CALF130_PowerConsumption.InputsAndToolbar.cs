/*
 * Handles user input and toolbar actions for the power-consumption form. Two text boxes, the CO2
 * emission coefficient and the daily working time, are checked both when Enter is pressed and when
 * focus leaves. An accepted value is written into the shared
 * m_clssResult_PowerConsumption.Coefficient and then UpdateResultCalculation runs. While
 * m_iFileReadFLG is 0, the accepted text is also kept in the application settings. Toolbar buttons
 * save the result object to a new file, copy a tab-separated result table to the clipboard, and
 * switch between the table and figure panels. The activation handler defers to the main form's
 * checks before it refreshes the guide.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Calculator.Vidar;
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using calculatorUI.lib;
using System.IO;
using System.Drawing;
using calculatorUI.Properties;
using System.Text;
using System.Text.Json;
using Message = calculatorUI.lib.libUI.Message;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
    public partial class CALF130_PowerConsumption : MdiTopForm
    {
        /// <summary>
        /// Enter commits the value and every other key only passes the filter below. The filter
        /// lets through digits, backspace (char 8) and '.', but it does not limit how many dots are
        /// typed. For that reason CheckCoefficientEmissionCO2, not the filter, decides whether a
        /// value is accepted.
        /// </summary>
        private void txtCoefficientEmissionsCO2_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == (char)Keys.Enter)
            {
                // 入力値チェック
                if (comFuncUI.CheckCoefficientEmissionCO2(tb.Text))
                {
                    // A leading dot is padded with a zero, so ".5" becomes "0.5". The box text and
                    // the saved setting then both carry the zero before the value is parsed.
                    if (tb.Text[0].Equals('.'))
                    {
                        tb.Text = "0" + tb.Text;
                    }
                    // Settings are written only while m_iFileReadFLG is 0. Otherwise only the
                    // in-memory coefficient changes and the stored default stays as it was.
                    if (m_iFileReadFLG == 0)
                    {
                        // 二酸化炭素排出量原単位保存
                        Settings.Default.CoefficientEmissionsCO2 = tb.Text;
                    }

                    // The coefficient must be stored before UpdateResultCalculation runs, because
                    // the recalculation reads it from the shared result object.
                    m_clssResult_PowerConsumption.Coefficient.CoefficientEmissionCO2 = Double.Parse(tb.Text);

                    // 計算結果更新
                    UpdateResultCalculation();
                }
                else
                {
                    // The error text reports the accepted range as 0.000001 to 9.999999, each
                    // formatted with six decimals. m_sLanguage is parsed to an int and used as the
                    // index into each localized message array.
                    MessageBox.Show(this,
                                string.Format(Message.E070_005[int.Parse(m_sLanguage)], 0.000001.ToString("0.000000"), 9.999999.ToString("0.000000")),
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                    // Handled is set only on rejection, which stops the control from processing
                    // that Enter key any further.
                    e.Handled = true;
                }

                // The whole text is selected after Enter, whether the value was accepted or
                // rejected, so the next typing replaces it.
                tb.SelectAll();
            }
            else
            {
                // 数値以外は入力不可(小数とBackSpaceを除く)
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
        }

        /*------------------------------------------------------------
         * 
         *  二酸化炭素排出量原単位入力値チェック＆チェック＆呼び出し
         *   ： フォーカスが外れた時、入力値が正しく入力されているか判定する
         * 
         ------------------------------------------------------------*/
        private void txtCoefficientEmissionsCO2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This repeats the Enter-path logic for focus loss. Pressing Enter and then leaving
            // the box therefore runs the check and the recalculation twice with the same value.
            TextBox tb = (TextBox)sender;
            // 入力値チェック
            if (comFuncUI.CheckCoefficientEmissionCO2(tb.Text))
            {
                if (tb.Text[0].Equals('.'))
                {
                    tb.Text = "0" + tb.Text;
                }
                if (m_iFileReadFLG == 0)
                {
                    // 二酸化炭素排出量原単位保存
                    Settings.Default.CoefficientEmissionsCO2 = tb.Text;
                }

                m_clssResult_PowerConsumption.Coefficient.CoefficientEmissionCO2 = Double.Parse(tb.Text);

                // 計算結果更新
                UpdateResultCalculation();
            }
            else
            {
                MessageBox.Show(this,
                                string.Format(Message.E070_005[int.Parse(m_sLanguage)], 0.000001.ToString("0.000000"), 9.999999.ToString("0.000000")),
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // Cancelling validation keeps focus in the box, so the user cannot move on while
                // the text fails the check.
                e.Cancel = true;
            }
            tb.SelectAll();
        }

        /*------------------------------------------------------------
         * 
         *  １日作業時間入力値チェック＆チェック＆呼び出し
         *   ： エンターキー押下されたとき、入力値が正しく入力されているか判定する
         * 
         ------------------------------------------------------------*/
        private void txtTimeWorkingDaily_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This follows the same pattern as the CO2 box, but uses CheckTimeWorkingDaily and
            // writes TimeWorkingDaily and the CoefficientTimeWorkingDaily setting.
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == (char)Keys.Enter)
            {
                // 入力値チェック
                if (comFuncUI.CheckTimeWorkingDaily(tb.Text))
                {
                    if (tb.Text[0].Equals('.'))
                    {
                        tb.Text = "0" + tb.Text;
                    }
                    if (m_iFileReadFLG == 0)
                    {
                        // １日作業時間 保存
                        Settings.Default.CoefficientTimeWorkingDaily = tb.Text;
                    }

                    m_clssResult_PowerConsumption.Coefficient.TimeWorkingDaily = Double.Parse(tb.Text);

                    // 計算結果更新
                    UpdateResultCalculation();
                }
                else
                {
                    // The reported range is 0 to 24, formatted with the default double ToString,
                    // so it shows as "0" and "24".
                    MessageBox.Show(this,
                                    string.Format(Message.E070_005[int.Parse(m_sLanguage)], 0d.ToString(), 24d.ToString()),
                                    Message.E[int.Parse(m_sLanguage)],
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    e.Handled = true;
                }
                tb.SelectAll();
            }
            else
            {
                // 数値以外は入力不可(小数とBackSpaceを除く)
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
        }

        /*------------------------------------------------------------
         * 
         *  １日作業時間入力値チェック＆チェック＆呼び出し
         *   ： フォーカスが外れた時、入力値が正しく入力されているか判定する
         * 
         ------------------------------------------------------------*/
        private void txtTimeWorkingDaily_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // 入力値チェック
            if (comFuncUI.CheckTimeWorkingDaily(tb.Text))
            {
                if (tb.Text[0].Equals('.'))
                {
                    tb.Text = "0" + tb.Text;
                }
                if (m_iFileReadFLG == 0)
                {
                    // １日作業時間 保存
                    Settings.Default.CoefficientTimeWorkingDaily = tb.Text;
                }

                m_clssResult_PowerConsumption.Coefficient.TimeWorkingDaily = Double.Parse(tb.Text);

                // 計算結果更新
                UpdateResultCalculation();
                // On success this handler returns before SelectAll. The text is selected only
                // after a rejected value, unlike the CO2 Validating handler, which selects in both
                // cases.
                return;
            }
            else
            {
                MessageBox.Show(this,
                                string.Format(Message.E070_005[int.Parse(m_sLanguage)], 0d.ToString(), 24d.ToString()),
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                e.Cancel = true;
            }
            tb.SelectAll();
        }

        /// <summary>
        /// This writes the current result object to a newly created file and never overwrites an
        /// existing one.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // While the main form reports a check error for another form, saving is skipped
            // entirely.
            if (m_MainForm.m_bAnotherFormChkErr)
            {
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // The default name is "PowerConsumption_" plus a 14-digit local timestamp running from
            // year to second, followed by the ".iaicalpc" extension.
            saveFileDialog.FileName = "PowerConsumption_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".iaicalpc";
            // An empty last-access path falls back to the user's Documents folder.
            if (m_MainForm.m_sLastAccessFolderPath == "")
            {
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            else
            {
                saveFileDialog.InitialDirectory = m_MainForm.m_sLastAccessFolderPath;
            }
            saveFileDialog.Filter = Message.I130_001[int.Parse(m_sLanguage)];
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.Title = Message.I130_003[int.Parse(m_sLanguage)];
            saveFileDialog.RestoreDirectory = true;
            // Because the overwrite prompt is off, the File.Exists check below is what handles an
            // existing name. The user gets an error and the save is abandoned rather than asked
            // again.
            saveFileDialog.OverwritePrompt = false;
            saveFileDialog.CheckPathExists = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(saveFileDialog.FileName))
                {
                    MessageBox.Show(this,
                            Message.E000_003[int.Parse(m_sLanguage)],
                            Message.E[int.Parse(m_sLanguage)],
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // ファイルオープン
                    Encoding enc = Encoding.GetEncoding("utf-8");
                    // Passing false for append with a new path creates the file as UTF-8. The
                    // writer is passed by ref to saveDataFile_cls2json, which writes the result
                    // object, and it is closed afterwards.
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false, enc);

                    comFuncUI.saveDataFile_cls2json(m_clssResult_PowerConsumption, ref sw);

                    // ファイルクローズ
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Hover turns the button text black under the default and red color sets. Under any other
        /// color set the text color is left unchanged.
        /// </summary>
        private void tsbSave_MouseEnter(object sender, EventArgs e)
        {
            // 色変更 (背景の色によって変更)
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
        }

        /// <summary>
        /// Leaving the button restores white text under the same two color sets that the hover
        /// handler covers.
        /// </summary>
        private void tsbSave_MouseLeave(object sender, EventArgs e)
        {
            // 色変更 (背景の色によって変更)
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
        }

        /// <summary>
        /// Builds tab-separated text with a header row, a total row and one row per breakdown
        /// entry, each with ten columns. The columns are a dot-line label, a name, the four
        /// coefficients, and the hourly consumption, yearly consumption, bill and CO2 values read
        /// from the grid.
        /// </summary>
        private void tsbCopyToClipboard_Click(object sender, EventArgs e)
        {
            string clipboardData = "";

            // ヘッダ
            clipboardData += string.Empty + "\t";
            // Header cells join each label with its unit text. Grid headers have their line breaks
            // removed so that each header stays in a single pasted cell.
            clipboardData += dgvResultTable.Columns["colPoint"].HeaderText + "\t";
            clipboardData += lblTimeWorkingDaily.Text + lblUnitTimeWorkingDaily.Text + "\t";
            clipboardData += lblTimeWorkingYearly.Text + lblUnitTimeWorkingYearly.Text + "\t";
            clipboardData += lblUnitPricePower.Text + vcmbUnitUnitPricePower.Text + "\t";
            clipboardData += rtbCoefficientEmissionCO2.Text + rtbUnitCoefficientEmissionCO2.Text + "\t";
            clipboardData += dgvResultTable.Columns["colConsumptionPowerPerHour"].HeaderText.Replace("\n", string.Empty) + "\t";
            clipboardData += dgvResultTable.Columns["colConsumptionPowerPerHourYearly"].HeaderText.Replace("\n", string.Empty) + "\t";
            clipboardData += dgvResultTable.Columns["colBillElectric"].HeaderText.Replace("\n", string.Empty) + "\t";
            clipboardData += dgvResultTable.Columns["colEmissionCO2"].HeaderText.Replace("\n", string.Empty) + "\n";

            // All rows repeat the same four coefficient values, since one Coefficient object
            // applies to the whole result.
            Coefficient cilcoefficient = m_clssResult_PowerConsumption.Coefficient;

            // 電力供給元 合計
            clipboardData += m_lblDotLine[0].Text + "\t";
            // The total row takes its label from m_lblDotLine[0] and its values from grid row 0.
            clipboardData += Const.CALF130.PowerSupplyTotal[int.Parse(m_sLanguage)] + "\t";
            clipboardData += cilcoefficient.TimeWorkingDaily + "\t";
            clipboardData += cilcoefficient.TimeWorkingYearly + "\t";
            clipboardData += cilcoefficient.UnitPricePower + "\t";
            clipboardData += cilcoefficient.CoefficientEmissionCO2 + "\t";
            clipboardData += dgvResultTable["colConsumptionPowerPerHour", 0].Value + "\t";
            clipboardData += dgvResultTable["colConsumptionPowerPerHourYearly", 0].Value + "\t";
            clipboardData += dgvResultTable["colBillElectric", 0].Value + "\t";
            clipboardData += dgvResultTable["colEmissionCO2", 0].Value + "\n";

            // Breakdown entry i pairs with m_lblDotLine[i + 1] and grid row i + 2, so grid row 1
            // is never copied. For example, a 5-row grid yields 3 entries read from grid rows 2, 3
            // and 4. Each entry starts with "\n" while the total row already ends with one, so one
            // blank line separates the total from the first entry and the text has no trailing
            // newline.
            for (int i = 0; i < dgvResultTable.RowCount - 2; i++)
            {
                // The row name joins the parent constitution's Name and Model with the localized
                // primary-side label, separated by spaces.
                string sConName = m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ParentConstitution.Name + " " + m_clssResult_PowerConsumption.ResultBreakdown[i].Constitution.ParentConstitution.Model + " " + Const.CALF130.sidePrimary[int.Parse(m_sLanguage)];
                // 変圧器
                // 数値データ
                clipboardData += "\n" + m_lblDotLine[i + 1].Text + "\t";
                clipboardData += sConName + "\t";
                clipboardData += cilcoefficient.TimeWorkingDaily + "\t";
                clipboardData += cilcoefficient.TimeWorkingYearly + "\t";
                clipboardData += cilcoefficient.UnitPricePower + "\t";
                clipboardData += cilcoefficient.CoefficientEmissionCO2 + "\t";
                clipboardData += dgvResultTable["colConsumptionPowerPerHour", i + 2].Value + "\t";
                clipboardData += dgvResultTable["colConsumptionPowerPerHourYearly", i + 2].Value + "\t";
                clipboardData += dgvResultTable["colBillElectric", i + 2].Value + "\t";
                clipboardData += dgvResultTable["colEmissionCO2", i + 2].Value;
            }

            // クリップボードに送る
            Clipboard.SetText(clipboardData);
            // The confirmation message is shown only after Clipboard.SetText has returned.
            MessageBox.Show(this, Message.I130_002[int.Parse(m_sLanguage)], Message.I[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tsbCopyToClipboard_MouseEnter(object sender, EventArgs e)
        {
            // 色変更 (背景の色によって変更)
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
        }

        private void tsbCopyToClipboard_MouseLeave(object sender, EventArgs e)
        {
            // 色変更 (背景の色によって変更)
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
        }

        /// <summary>
        /// Swaps which result panel is visible and updates the button image to match.
        /// </summary>
        private void tsbDispChange_Click(object sender, EventArgs e)
        {
            if (pnlAreaResultTable.Visible)
            {
                // 表示順設定
                pnlAreaResultTable.Visible = false;
                pnlAreaResultFigure.Visible = true;
                // SetTabOrder runs after the visibility change, so tab navigation follows
                // whichever panel is now shown.
                SetTabOrder();

                // ツールバーボタンを"個別"に切替
                tsbDispChange.Image = Resources.IC32_条件設定ポジション設定_表示切替_一覧個別;
            }
            else
            {
                // 表示順設定
                pnlAreaResultTable.Visible = true;
                pnlAreaResultFigure.Visible = false;
                // Clearing the selection when the table is shown again means no grid row appears
                // selected on return.
                dgvResultTable.ClearSelection();
                SetTabOrder();

                // ツールバーボタンを"一覧"に切替(透過化)
                tsbDispChange.Image = Resources.IC32_条件設定ポジション設定_表示切替_個別一覧;
            }
        }
        private void tsbDispChange_MouseEnter(object sender, EventArgs e)
        {
            // 色変更 (背景の色によって変更)
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
        }

        private void tsbDispChange_MouseLeave(object sender, EventArgs e)
        {
            // 色変更 (背景の色によって変更)
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
        }

        /// <summary>
        /// chkBefForm runs first and may set m_bAnotherFormChkErr. When that flag is set, this form
        /// does not become the active child and the guide is left alone.
        /// </summary>
        private void CALF130_PowerConsumption_Activated(object sender, EventArgs e)
        {
            // フォームアクティブ時の共通処理
            m_MainForm.chkBefForm();
            // 別フォーム確認でOKが選択された場合、各処理未実施
            if (!m_MainForm.m_bAnotherFormChkErr)
            {
                // The active child is registered before the guide text is set.
                m_MainForm.ChangeActiveChild(this);

                // ガイド作成
                setFormGuide();
            }
        }

        /// <summary>
        /// The guide data is looked up by the form's Name, the language and the id 130. A null
        /// result sends nothing to the guide form, which keeps whatever text it already showed.
        /// </summary>
        private void setFormGuide()
        {
            // ガイドの作成情報取得
            var guide = comFuncUI.GetGuideData(Name, m_sLanguage, 130);

            if (guide != null)
            {
                // ガイドフォーム作成
                m_MainForm.frm055_Guide.SetGuideText(guide);
            }
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on an explicit dispose and only
            // when it exists. The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
