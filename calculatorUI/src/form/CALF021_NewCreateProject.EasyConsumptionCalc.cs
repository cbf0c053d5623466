/*
 * Checks the rows of the easy power-consumption conditions grid, then calculates each row's peak
 * and hourly power, yearly energy, electricity bill and CO2 emission into the results grid. The
 * validation pass runs over every row before any calculation starts; the first failing cell shows
 * an error, becomes the current cell and ends the handler. A reused CALF050_Main object is emptied
 * and refilled per row with a one-axis, two-position model, handed to modal CALF901_Loader dialogs
 * and then read back for results. Two overlay forms cover the window meanwhile, and
 * m_IsCancelEasyCalcPowerConsumption is polled after DoEvents to abort. Finishing saves a snapshot
 * of the inputs and enables the results tab; aborting clears both.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using DBFunc = calculatorUI.lib.DBFunc;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;


namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        #region EasyCalcPowerConsumption

        /// <summary>
        /// Runs synchronously on the UI thread in two phases: a read-only validation loop, then the
        /// calculation loop. The calculation phase stays responsive only through the
        /// Application.DoEvents calls and the modal loader dialogs. Rows that are incomplete are
        /// skipped by validation but still get a result row, filled with "-".
        /// </summary>
        private void btnCalc_On_pnlEasyCalcPowerConsumption_Click(object sender, EventArgs e)
        {
            // 「条件」タブを表示しておく必要がある
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.SelectedIndex = 0;

            ClearCopyArea(true); // クリップボードに切り取ったtbを片付ける

            // 全軸, 行データに1つでも空欄が存在していればその行のチェックは行わない
            for (int i = 0; i < this.dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount; i++)
            {
                //行にカーソルがなくてもCellのValueがnullかも
                int j = 0;
                // Finds the first blank cell in the row. A DBNull value or an empty edited text
                // both count as blank, so the row is only checked when every column has something
                // in it.
                for (j = 0; j < this.dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount; j++)
                {
                    // EditedFormattedValue is read rather than Value so that text still being
                    // typed in the active cell is seen as well.
                    if (this.dgvConditions_On_pnlEasyCalcPowerConsumption[j, i].Value == DBNull.Value ||
                         this.dgvConditions_On_pnlEasyCalcPowerConsumption[j, i].EditedFormattedValue.ToString().Equals(string.Empty))
                    {
                        break;
                    }
                }

                // j only stays below ColumnCount if the loop broke early. Example with 12 columns
                // and column 3 blank: the loop breaks with j = 3, 3 < 12, and the row is skipped
                // by validation.
                if (j < this.dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount)
                {
                    continue;
                }

                //アクチュエータ型番のチェック
                if(chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Checked)
                {
                    Dictionary<string, string> dicStrActSelection = new Dictionary<string, string>();
                    // Only in text-input mode must the typed actuator model string convert into
                    // combo-box choices. The converted dictionary is not used further here; a
                    // failed conversion is what stops the run.
                    if (!comFuncUI.ConvertTypeActuatorStringToChoicesCmb(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxActuatorType.Name, i].EditedFormattedValue.ToString(), out dicStrActSelection, m_sLanguage))
                    {
                        // The message and caption arrays are indexed by m_sLanguage parsed as an
                        // integer, so m_sLanguage must hold a numeric index that is valid for
                        // these tables.
                        MessageBox.Show(this, libUI.Message.W021_010[int.Parse(m_sLanguage)],
                                                libUI.Message.E[int.Parse(m_sLanguage)],
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Moving CurrentCell to the offending cell scrolls it into view and
                        // selects it. The return then leaves without building overlays or touching
                        // results, so nothing from earlier rows is calculated either.
                        this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxActuatorType.Name, i];
                        return;
                    }
                }

                //アクチュエータ型番分析
                DataGridViewComboBoxCell dgvcmbbcSeries = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxSeries.Name, i];
                DataGridViewComboBoxCell dgvcmbbcType = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxType.Name, i];
                DataGridViewComboBoxCell dgvcmbbcEncoder = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxEncoder.Name, i];
                DataGridViewComboBoxCell dgvcmbbcMotor = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxMotor.Name, i];
                DataGridViewComboBoxCell dgvcmbbcLead = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxLead.Name, i];
                DataGridViewComboBoxCell dgvcmbbcStroke = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxStroke.Name, i];

                DataGridViewComboBoxCell dgvcmbbcPostural = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxPostural.Name, i];
                DataGridViewComboBoxCell dgvcmbbcBrake = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxBrake.Name, i];
                DataGridViewComboBoxCell dgvcmbbcBoost = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxBoost.Name, i];
                DataGridViewComboBoxCell dgvcmbbcAccelerationDeceleration = (DataGridViewComboBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxAccelerationDeceleration.Name, i];

                // Holds the model identification (series, type, encoder, motor, lead) exactly as
                // displayed in the combo boxes. Each range check receives it together with
                // dicSetting.
                Dictionary<string, string> dicSeriesemi = new Dictionary<string, string>();
                dicSeriesemi.Add("SERIES", dgvcmbbcSeries.EditedFormattedValue.ToString());
                dicSeriesemi.Add("TYPE", dgvcmbbcType.EditedFormattedValue.ToString());
                dicSeriesemi.Add("ENCODER", dgvcmbbcEncoder.EditedFormattedValue.ToString());
                dicSeriesemi.Add("MOTOR", dgvcmbbcMotor.EditedFormattedValue.ToString());
                dicSeriesemi.Add("LEAD", dgvcmbbcLead.EditedFormattedValue.ToString());             

                // The posture, boost and acceleration/deceleration texts are localized display
                // names, so they are turned into IDs through m_sLanguage before the range checks
                // see them. Stroke is passed as displayed.
                Dictionary<string, string> dicSetting = new Dictionary<string, string>();
                dicSetting.Add("STROKE", dgvcmbbcStroke.EditedFormattedValue.ToString());
                dicSetting.Add("ID_POSTURE", comFuncUI.getPosture_Id(dgvcmbbcPostural.EditedFormattedValue.ToString(), m_sLanguage));
                dicSetting.Add("FLG_BOOST", comFuncUI.getBoost_Id(dgvcmbbcBoost.EditedFormattedValue.ToString(), m_sLanguage));
                dicSetting.Add("ID_HA_LA", comFuncUI.getHALA_Id(dgvcmbbcAccelerationDeceleration.EditedFormattedValue.ToString(), m_sLanguage));




                //可可搬重量がレートリミットに達していないもの
                DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWeight.Name, i];
                // Each failing check returns its two limit values through these outs, and they
                // fill the two placeholders of E070_005. The same pair of variables is reused by
                // every later check in the row.
                double dbVal1 = 0, dbVal2 = 0;
                // The checks run in a fixed order: weight, start position, end position, speed,
                // acceleration, deceleration, then wait time or duty. Only the first failure in a
                // row is reported.
                if (!CheckDgvtbecColWeight(dgvtbc.EditedFormattedValue.ToString(), dicSeriesemi, dicSetting, out dbVal1, out dbVal2))
                {
                    MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], dbVal1.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), dbVal2.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                            libUI.Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWeight.Name, i];
                    return;
                }

                //位置の上下限値位置有効ストローク範囲内であるか(i=相対ならば、0を加えて判定)
                //位置始点
                if (!CheckDgvtbecColPosition(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxPositionStart.Name, i].EditedFormattedValue.ToString(), dicSeriesemi, dicSetting, out dbVal1, out dbVal2))
                {
                    MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], dbVal1.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), dbVal2.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                            libUI.Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Position, speed, acceleration and deceleration failures switch the
                    // detail-view checkbox on before the current cell is moved. The weight and
                    // wait/duty failures do not.
                    if (!chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = true;
                    }
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxPositionStart.Name, i];
                    return;
                }

                //位置終点
                if (!CheckDgvtbecColPosition(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxPositionEnd.Name, i].EditedFormattedValue.ToString(), dicSeriesemi, dicSetting, out dbVal1, out dbVal2))
                {
                    MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], dbVal1.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), dbVal2.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                            libUI.Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (!chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = true;
                    }
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxPositionEnd.Name, i];
                    return;
                }

                //速度が有効速度範囲内
                if (!CheckDgvtbecColSpeed(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxSpeed.Name, i].EditedFormattedValue.ToString(), dicSeriesemi, dicSetting, out dbVal1, out dbVal2))
                {
                    MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], dbVal1.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), dbVal2.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                            libUI.Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (!chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = true;
                    }
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxSpeed.Name, i];
                    return;
                }

                //加速度が有効速度範囲内
                if (!CheckDgvtbecColAccelDecel(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxAcceleration.Name, i].EditedFormattedValue.ToString(), dicSeriesemi, dicSetting, out dbVal1, out dbVal2))
                {
                    MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], dbVal1.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), dbVal2.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                            libUI.Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (!chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = true;
                    }
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxAcceleration.Name, i];
                    return;
                }

                // Deceleration is checked with the same acceleration/deceleration range routine,
                // so both columns share the same limits for a given model and settings.
                if (!CheckDgvtbecColAccelDecel(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxDeceleration.Name, i].EditedFormattedValue.ToString(), dicSeriesemi, dicSetting, out dbVal1, out dbVal2))
                {
                    MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], dbVal1.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption), dbVal2.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption)),
                                            libUI.Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (!chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Checked = true;
                    }
                    this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxDeceleration.Name, i];
                    return;
                }

                //待機時間の数字の入力が正しい範囲であるか
                bool blRetDuty;

                // One column holds either a duty percentage or a wait time, depending on the duty
                // checkbox. The matching check is chosen here, and neither of these checks
                // receives the model dictionaries.
                if (chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
                {
                    blRetDuty = this.CheckDgvtbecColDuty(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWaitTimeAndDuty.Name, i].EditedFormattedValue.ToString(), out dbVal1, out dbVal2);
                }
                else
                {
                    blRetDuty = this.CheckDgvtbecColWaitTime(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWaitTimeAndDuty.Name, i].EditedFormattedValue.ToString(), out dbVal1, out dbVal2);
                }
                if (!blRetDuty)
                {
                    // The limits of the wait/duty check are shown with three decimals, unlike the
                    // other checks, which use m_FormatDecimalBasic_EasyCalcPowerConsumption.
                    MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], dbVal1.ToString("0.000"), dbVal2.ToString("0.000")),
                                            libUI.Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.dgvConditions_On_pnlEasyCalcPowerConsumption.CurrentCell = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWaitTimeAndDuty.Name, i];
                    return;
                }
            }

            // This borderless overlay is sized and placed exactly over this form. Its 0.1 opacity
            // dims the window while calculating, and it becomes the owner of the loader forms
            // shown later.
            m_FormTransparent = new Form();
            m_FormTransparent.ShowInTaskbar = false;
            m_FormTransparent.FormBorderStyle = FormBorderStyle.None;
            m_FormTransparent.StartPosition = FormStartPosition.Manual;// 親フォームの座標に合わせるよう表示位置を手動に設定する		
            m_FormTransparent.Size = this.Size;
            m_FormTransparent.Location = this.Location;
            m_FormTransparent.Opacity = 0.1;
            m_FormTransparent.BackColor = Color.Red;
            // Show(this) makes this form the overlay's owner, so the overlay stays above it and is
            // minimized with it.
            m_FormTransparent.Show(this);  // 半透明化フォームを表示しておく

            // 計算の中断フラグ(True=中断)
            m_IsCancelEasyCalcPowerConsumption = false;

            //　計算処理中はESCキーを有効にする
            m_FormTransparentPanel = new Form();
            // A second borderless form acts as the progress panel, showing a "calculating"
            // caption, an image, a per-row task line and a cancel hint.
            m_FormTransparentPanel.ShowInTaskbar = false;
            // KeyPreview lets the form's KeyPress handler see keys before any child control does.
            // Without it, keys typed while a label or picture has focus would not reach
            // FormTransparentPanel_KeyPress.
            m_FormTransparentPanel.KeyPreview = true;
            // The same handler is attached to this panel, to the dimming overlay and to the second
            // loader dialog. Escape is therefore routed to it whichever of these windows is
            // active.
            m_FormTransparentPanel.KeyPress += new KeyPressEventHandler(FormTransparentPanel_KeyPress);

            /// 
            /// CALF901_Loader.Designer.cs
            /// 
            m_FormTransparentPanel.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // With DPI autoscaling, the 244 x 225 client size and the child positions are scaled
            // on displays that are not at 96 DPI.
            m_FormTransparentPanel.AutoScaleMode = AutoScaleMode.Dpi;
            m_FormTransparentPanel.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            m_FormTransparentPanel.ClientSize = new System.Drawing.Size(244, 225);
            m_FormTransparentPanel.ForeColor = System.Drawing.Color.FromArgb(240, 240, 240);
            m_FormTransparentPanel.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            m_FormTransparentPanel.Margin = new System.Windows.Forms.Padding(4);
            m_FormTransparentPanel.Name = "CALF901_Loader";
            m_FormTransparentPanel.StartPosition = FormStartPosition.CenterParent;
            // The transparency key equals the panel's BackColor (32,32,32), so the panel
            // background is not drawn. Only the labels, with their image backgrounds, and the
            // picture remain visible over the dimmed window.
            m_FormTransparentPanel.TransparencyKey = System.Drawing.Color.FromArgb(32, 32, 32);

            // The picture box is docked into the middle row of the table layout. Its Location and
            // Size values are therefore replaced by the layout.
            PictureBox pb_Loader = new PictureBox();
            pb_Loader.BackColor = System.Drawing.Color.Transparent;
            pb_Loader.BackgroundImageLayout = ImageLayout.Center;
            pb_Loader.Dock = DockStyle.Fill;
            pb_Loader.Image = Properties.Resources._03;
            pb_Loader.Location = new Point(3, 59);
            pb_Loader.Name = "Pb_Loader";
            pb_Loader.Size = new Size(238, 106);
            pb_Loader.SizeMode = PictureBoxSizeMode.CenterImage;
            pb_Loader.TabIndex = 14;
            pb_Loader.TabStop = false;

            // The cancel label is added straight to the panel at a fixed point rather than into
            // the table. TextAlign is assigned twice below, and the later MiddleCenter value is
            // the one that applies.
            Label lblCancel = new Label();
            m_FormTransparentPanel.Controls.Add(lblCancel);
            lblCancel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblCancel.TextAlign = ContentAlignment.MiddleRight;
            lblCancel.Size = new Size(138, 20);
            lblCancel.Location = new Point(100, 160);
            lblCancel.ForeColor = Color.FromArgb(240, 240, 240);
            lblCancel.Image = calculatorUI.Properties.Resources.background_loader_text_short;
            lblCancel.Margin = new Padding(4, 0, 4, 0);
            lblCancel.Name = "lblCancel";
            lblCancel.TabIndex = 15;
            // The cancel hint text comes from the CALF091 string table, indexed by the same
            // numeric language value as the messages.
            lblCancel.Text = libUI.CALF091.STOP_CALCULATION_ESC[int.Parse(m_sLanguage)];
            lblCancel.Font = new System.Drawing.Font(Properties.Settings.Default.Font, libUI.Const.Font.Size[0]);
            lblCancel.TextAlign = ContentAlignment.MiddleCenter;

            Label lbl_Loader = new Label();
            lbl_Loader.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lbl_Loader.ForeColor = Color.FromArgb(240, 240, 240);
            lbl_Loader.Image = calculatorUI.Properties.Resources.background_loader_text;
            lbl_Loader.Location = new Point(4, 18);
            lbl_Loader.Margin = new Padding(4, 0, 4, 0);
            lbl_Loader.Name = "label1";
            lbl_Loader.Size = new Size(236, 20);
            lbl_Loader.TabIndex = 15;
            lbl_Loader.Text = libUI.CALF091.CALCULATING[int.Parse(m_sLanguage)];
            lbl_Loader.TextAlign = ContentAlignment.MiddleCenter;
            lbl_Loader.Font = new System.Drawing.Font(Properties.Settings.Default.Font, libUI.Const.Font.Size[0]);
            lbl_Loader.ImageAlign = ContentAlignment.MiddleCenter;

            // The task label starts empty. It is rewritten for each grid row with the row number
            // just before that row is calculated.
            Label lbl_DispTask = new Label();
            lbl_DispTask.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lbl_DispTask.Image = calculatorUI.Properties.Resources.background_loader_text;
            lbl_DispTask.Location = new Point(3, 182);
            lbl_DispTask.Name = "lbl_DispTask";
            lbl_DispTask.Size = new Size(238, 28);
            lbl_DispTask.TabIndex = 16;
            lbl_DispTask.TextAlign = ContentAlignment.MiddleCenter;
            lbl_DispTask.Font = new System.Drawing.Font(Properties.Settings.Default.Font, libUI.Const.Font.Size[0]);
            lbl_DispTask.Text = "";

            // The table fills the panel in one column and three rows. Row 0 holds the caption, row
            // 1 the picture and row 2 the task line.
            TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
            m_FormTransparentPanel.Controls.Add(tableLayoutPanel1);
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(pb_Loader, 0, 1);
            tableLayoutPanel1.Controls.Add(lbl_Loader, 0, 0);
            tableLayoutPanel1.Controls.Add(lbl_DispTask, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.ForeColor = Color.Transparent;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            // The row percentages 25/50/25 split the 225-pixel height into about 56, 113 and 56
            // pixels before margins.
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Size = new Size(244, 225);
            tableLayoutPanel1.TabIndex = 16;
            //CALF901_Loader.Designer.cs_End

            //　親フォームの中心へ表示
            m_FormTransparentPanel.Show(m_FormTransparent);
            // Location is set after Show so that it places the panel explicitly. Example: Left =
            // 100, Width = 1000 and panel width 244 give X = 100 + (1000 − 244) / 2 = 478, and Y
            // is found the same way from Top and Height.
            m_FormTransparentPanel.Location = new System.Drawing.Point((this.Left + (this.Width - m_FormTransparentPanel.Width) / 2), (this.Top + (this.Height - m_FormTransparentPanel.Height) / 2));

            // The dimming overlay gets KeyPreview and the same key handler. A key press is then
            // handled even when the overlay, rather than the panel, has focus.
            m_FormTransparent.KeyPreview = true;
            m_FormTransparent.KeyPress += new KeyPressEventHandler(FormTransparentPanel_KeyPress);

            //計算用オブジェクト初期設定
            CALF050_Main CALF050_MainObj = new CALF050_Main(false);

            //以降、計算用にグリッドから取得した値でm_dtblActuator,m_dtblDetails,m_dtblPositionData
            //を上書きしていくので、画面下のI/Fは画面に表示されている値でグリッド初期更新と更新イベントに
            //CalcAllで行われる処理に必要な値が含まれている。
            CALF050_MainObj.IsCalculated = false;

            // Only the power-consumption calculation is requested. Cycle time, power capacity,
            // timing chart and unit resistance are turned off here and again for every row.
            CALF050_MainObj.m_blCycleTime = false;
            CALF050_MainObj.m_blPowerCapacity = false;
            CALF050_MainObj.m_blTimingChart = false;
            CALF050_MainObj.m_blUnitResist = false;
            CALF050_MainObj.m_blPowerConsumption = true;

            //結果データ
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxConsumptionPowerPeak.Name].HeaderCell.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultTitleVider);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxConsumptionPowerPerHour.Name].HeaderCell.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultTitleVider);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxConsumptionPowerPerHourYearly.Name].HeaderCell.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultTitleVider);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxBillElectric.Name].HeaderCell.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultTitleVider);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxEmissionCO2.Name].HeaderCell.Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultTitleVider);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxConsumptionPowerPeak.Name].HeaderCell.Style.ForeColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite01);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxConsumptionPowerPerHour.Name].HeaderCell.Style.ForeColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite01);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxConsumptionPowerPerHourYearly.Name].HeaderCell.Style.ForeColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite01);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxBillElectric.Name].HeaderCell.Style.ForeColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite01);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns[colTextBoxEmissionCO2.Name].HeaderCell.Style.ForeColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite01);
            // The results grid gets exactly as many rows as the conditions grid. Row iRow of one
            // therefore always corresponds to row iRow of the other, including rows that were
            // skipped.
            dgvResulted_On_pnlEasyCalcPowerConsumption.RowCount = this.dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount;

            // One pass per conditions row. The same CALF050_Main instance is reused, so everything
            // it holds is reset at the top of each pass.
            for (int iRow = 0; iRow < this.dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount; iRow++)
            {
                // Pumps pending window messages, including key presses routed to
                // FormTransparentPanel_KeyPress, before the cancel flag is read.
                Application.DoEvents();
                if (m_IsCancelEasyCalcPowerConsumption)
                {
                    // On cancel, both overlays and the calculation object are disposed and
                    // released. Activate then returns focus to this form.
                    this.m_FormTransparentPanel.Dispose();
                    this.m_FormTransparentPanel = null;
                    this.m_FormTransparent.Dispose();
                    this.m_FormTransparent = null;
                    CALF050_MainObj.Dispose();
                    CALF050_MainObj = null;
                    this.Activate();
                    // All result rows are removed, including those already calculated in earlier
                    // passes, so a cancelled run leaves no partial results.
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption.Rows.Clear();

                    //計算条件保存用の変数をクリア
                    m_ConditionsNoAxisEasyCalcPowerConsumption = null;
                    // The saved-conditions snapshot is cleared and the results tab is marked
                    // unavailable. A cancelled run therefore does not keep the inputs of an
                    // earlier completed run.
                    m_ConditionsCheckBoxDutyEasyCalcPowerConsumption = false;
                    m_ConditionsCoefficientEasyCalcPowerConsumption = null;
                    m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption = null;
                    m_EnabledTpResultedEasyCalcPowerConsumption = false;

                    return;
                }

                // Flags are set again because the loader runs on this object and may have changed
                // them during the previous row.
                CALF050_MainObj.IsCalculated = false;
                CALF050_MainObj.m_blCycleTime = false;
                CALF050_MainObj.m_blPowerCapacity = false;
                CALF050_MainObj.m_blTimingChart = false;
                CALF050_MainObj.m_blUnitResist = false;
                CALF050_MainObj.m_blPowerConsumption = true;

                // Every input table, result table and result list is emptied so that no actuator,
                // controller, position or operation row from the previous grid row reaches this
                // row's calculation.
                CALF050_MainObj.m_dtblActuator.Clear();
                CALF050_MainObj.m_dtblDetails.Clear();
                CALF050_MainObj.m_dtblOther.Clear();
                CALF050_MainObj.m_dtblController.Clear();
                CALF050_MainObj.m_dtblController_Axis.Clear();
                CALF050_MainObj.m_dtblPositionData.Clear();
                CALF050_MainObj.m_dtblOperationSetting.Clear();
                CALF050_MainObj.m_dtblOperationSetting_Axis.Clear();
                CALF050_MainObj.m_dtblOperationSetting_Ope.Clear();

                CALF050_MainObj.m_dtblResult_CycleTime.Clear();
                CALF050_MainObj.m_dtblResult_PowerCapacity.Clear();
                CALF050_MainObj.m_dtblResult_TimingChart.Clear();

                CALF050_MainObj.m_lCycletime.Clear();
                CALF050_MainObj.m_lPowercapacity.Clear();
                CALF050_MainObj.m_lTimingchart.Clear();
                CALF050_MainObj.m_lUnitResist.Clear();

                // Setting the result to null lets the later null test tell whether this row's own
                // calculation produced a result. An incomplete row never runs the loader and so
                // shows "-".
                CALF050_MainObj.m_clssResult_PowerConsumption = null;

                CALF050_MainObj.m_InformationRegenerativePower.Clear();
                CALF050_MainObj.m_dtblCalculateUnitResist.Clear();
                CALF050_MainObj.m_lUnitResistFullState.Clear();

                // The rows alternate shading: even indexes (row 0, 2, …) get the dark color and
                // odd ones the light color. These colors are overwritten later if the row has no
                // result.
                if ((iRow % 2) == 0 )
                {
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPeak.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderDark);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHour.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderDark);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHourYearly.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderDark);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxBillElectric.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderDark);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxEmissionCO2.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderDark);
                }
                else
                {
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPeak.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderLight);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHour.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderLight);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHourYearly.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderLight);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxBillElectric.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderLight);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxEmissionCO2.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultBreakdownViderLight);
                }

                // Shows the 1-based row number being calculated. Example: iRow = 0 formats the
                // calcAxes text with 1.
                lbl_DispTask.Text = string.Format(libUI.CALF021.calcAxes[int.Parse(m_sLanguage)], iRow + 1);
                m_FormTransparentPanel.Refresh();

                //行にカーソルがなくてもCellのValueがnullかも
                int i = 0;
                // Repeats the completeness test from validation. Only complete rows, which are
                // also the only ones validated, get a real model; the others take the placeholder
                // branch below.
                for (i = 0; i < this.dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount; i++)
                {
                    if (this.dgvConditions_On_pnlEasyCalcPowerConsumption[i, iRow].Value == DBNull.Value ||
                         this.dgvConditions_On_pnlEasyCalcPowerConsumption[i, iRow].EditedFormattedValue.ToString().Equals(string.Empty))
                    {
                        break;
                    }
                }

                // i reaches ColumnCount only when no cell in the row was blank.
                if (i >= this.dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount)
                {
                    //アクチュエーター
                    DataRow drAct = CALF050_MainObj.m_dtblActuator.NewRow();
                    // The actuator row is filled by column position. Columns 4–10 copy the
                    // displayed grid values: series, type, encoder, motor, lead, stroke and name.
                    drAct[0] = (int)1;
                    drAct[1] = (1).ToString();
                    drAct[2] = (1).ToString();
                    // The motor lookup by series, type and motor must return at least one row. Its
                    // first row supplies the motor group ID here and again when the stop mode is
                    // chosen.
                    DataTable dtMotor = DBFunc.GetMotorData(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxSeries.Name, iRow].EditedFormattedValue.ToString(),
                                        this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxType.Name, iRow].EditedFormattedValue.ToString(),
                                        this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxMotor.Name, iRow].EditedFormattedValue.ToString());

                    drAct[3] = dtMotor.Rows[0]["ID_GRP_MOTOR"].ToString();
                    drAct[4] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxSeries.Name, iRow].EditedFormattedValue.ToString();
                    drAct[5] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxType.Name, iRow].EditedFormattedValue.ToString();
                    drAct[6] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxEncoder.Name, iRow].EditedFormattedValue.ToString();
                    drAct[7] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxMotor.Name, iRow].EditedFormattedValue.ToString();
                    drAct[8] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxLead.Name, iRow].EditedFormattedValue.ToString();
                    drAct[9] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxStroke.Name, iRow].EditedFormattedValue.ToString();
                    drAct[10] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxName.Name, iRow].EditedFormattedValue.ToString();

                    DataRow drbc;
                    // Maps each localized combo text to its ID through a DataTable.Select filter.
                    // Single quotes are doubled because that is how a quote is escaped inside a
                    // quoted filter literal. The first matching row is taken.
                    drbc = DBFunc.GetcmbDataTableCalc("cmbPostural", m_sLanguage, null).Select("NAME = '" + this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxPostural.Name, iRow].EditedFormattedValue.ToString().Replace("'", "''") + "'")[0];
                    drAct[11] = drbc["ID_POSTURE"].ToString();
                    drbc = DBFunc.GetcmbDataTableCalc("cmbBrake", m_sLanguage, null).Select("NAME = '" + this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxBrake.Name, iRow].EditedFormattedValue.ToString().Replace("'", "''") + "'")[0];
                    drAct[12] = drbc["ID_BRAKE"].ToString();
                    drbc = DBFunc.GetcmbDataTableCalc("cmbBoost", m_sLanguage, null).Select("NAME = '" + this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxBoost.Name, iRow].EditedFormattedValue.ToString().Replace("'", "''") + "'")[0];
                    drAct[13] = drbc["ID_BOOST"].ToString();
                    drbc = DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", m_sLanguage, null).Select("NAME = '" + this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxAccelerationDeceleration.Name, iRow].EditedFormattedValue.ToString().Replace("'", "''") + "'")[0];
                    drAct[14] = drbc["ID_ACCELERATION_DECELERATION"].ToString();

                    //コントローラー名取得
                    Dictionary<string, string> dicParSel = new Dictionary<string, string>();
                    // This dictionary mixes display values (series to lead) with the boost and
                    // acceleration/deceleration IDs just resolved. It feeds the controller,
                    // maximum-stroke and velocity queries.
                    dicParSel.Add("SERIES", drAct[4].ToString());
                    dicParSel.Add("TYPE", drAct[5].ToString());
                    dicParSel.Add("ENCODER", drAct[6].ToString());
                    dicParSel.Add("MOTOR", drAct[7].ToString());
                    dicParSel.Add("LEAD", drAct[8].ToString());
                    dicParSel.Add("BOOST", drAct[13].ToString());
                    dicParSel.Add("ID_HA_LA", drAct[14].ToString());

                    // The first row of the required-controller query supplies the controller
                    // definition, series and type IDs. The series and type IDs are reused for the
                    // controller row and the I/O lookup.
                    DataTable dtController = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_CONTROLLER_REQUIRED, dicParSel);
                    drAct[15] = dtController.Rows[0]["ID_CONTROLLER_DEF"].ToString();
                    drAct[16] = dtController.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                    drAct[17] = dtController.Rows[0]["ID_TYPE_CONTROLLER"].ToString();

                    // The stroke is parsed as an integer and compared with each model row's
                    // maximum stroke. If no row fits, columns 18–21 stay unset.
                    DataTable dtMod = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE, dicParSel);
                    foreach (DataRow cdr in dtMod.Rows)
                    {
                        double dbMaxStrokeSpeed = Double.Parse(cdr["MAX_STROKE_SPTED__MM"].ToString());
                        // The first row whose maximum is at least the stroke wins. Example: stroke
                        // 300 with rows returning 200, 400 and 600 selects the 400 row. The order
                        // of the query's rows therefore decides the model chosen.
                        if (Int32.Parse(drAct[9].ToString()) <= dbMaxStrokeSpeed)
                        {
                            drAct[18] = cdr["ID_MODEL"].ToString();
                            drAct[19] = cdr["ID_MODEL_DETAIL"].ToString();
                            drAct[20] = cdr["ID_MODEL_DTL_LEAD"].ToString();
                            drAct[21] = cdr["MAX_STROKE_SPTED__MM"].ToString();
                            break;
                        }
                    }

                    CALF050_MainObj.m_dtblActuator.Rows.Add(drAct);


                    //詳細
                    DataRow drDtl = CALF050_MainObj.m_dtblDetails.NewRow();
                    // The details row gets fixed leading values: columns 3 and 4 become "0",
                    // because new int() is 0.
                    drDtl[0] = (int)4;
                    drDtl[1] = (1).ToString();
                    drDtl[2] = (1).ToString();
                    drDtl[3] = (new int()).ToString();
                    drDtl[4] = (new int()).ToString();

                    // Walks the velocity rows in the same way as the stroke table. Rows with an
                    // empty maximum stroke are skipped, and the first row whose maximum covers the
                    // grid stroke supplies columns 5–7 and 9–11.
                    foreach (DataRow cdr in DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_VELCITY, dicParSel).Rows)
                    {
                        if (cdr["MAX_STROKE_SPTED__MM"].ToString().Equals(string.Empty))
                        {
                            continue;
                        }

                        double dbMaxStrokeSpeed = Double.Parse(cdr["MAX_STROKE_SPTED__MM"].ToString());
                        // Example: with stroke 300, a row with maximum 250 is passed over and a
                        // following row with maximum 350 is used.
                        if (Int32.Parse(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colComboBoxStroke.Name, iRow].EditedFormattedValue.ToString()) <= dbMaxStrokeSpeed)
                        {
                            drDtl[5] = cdr["MAX_CUR_RATE_HOME__PER"].ToString();
                            drDtl[6] = cdr["MAX_CUR_RATE_STOP__PER"].ToString();
                            drDtl[7] = cdr["INIT_POLE_FINALIZE"].ToString();
                            
                            drDtl[9] = cdr["MAX_VEL_PRESS__MMpS"].ToString();
                            drDtl[10] = cdr["GAIN_POS__RADpS"].ToString();
                            drDtl[11] = cdr["GAIN_FF__PER"].ToString();
                            break;
                        }
                    }

                    drDtl[8] = (20).ToString();// 無負荷時速度は20％に設定//
                    // Columns 12 and 13 are fixed at "0" and "0.0". Column 8 is set just above,
                    // outside the loop, so it is filled even when no velocity row matches.
                    drDtl[12] = (0).ToString();
                    drDtl[13] = (0d).ToString("0.0");

                    //停止モード
                    string strGrpMotor = dtMotor.Rows[0]["ID_GRP_MOTOR"].ToString();

                    // Motor group "2" selects the CompleteStop stop mode. Every other group
                    // selects FullServo.
                    if (strGrpMotor.Equals((2).ToString()))
                    {
                        drDtl[14] = libUI.CondSetFile.enStopMode.CompleteStop.ToString();
                    }
                    else
                    {
                        drDtl[14] = libUI.CondSetFile.enStopMode.FullServo.ToString();
                    }

                    CALF050_MainObj.m_dtblDetails.Rows.Add(drDtl);


                    //その他
                    DataRow drOtr = CALF050_MainObj.m_dtblOther.NewRow();
                    // A single fixed row is added to the "other" table for each calculation.
                    drOtr[0] = (int)5;
                    drOtr[1] = (int)0;
                    CALF050_MainObj.m_dtblOther.Rows.Add(drOtr);

                    //ｽﾃｯﾊﾟ連結軸はコントローラを持たない
                    string FLG_DISABLE_CON_MECHA_CONNECTION = DBFunc.GetActuatorData(dtMod.Rows[0]["ID_MODEL"].ToString()).Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
                    // The flag comes from the first row of the maximum-stroke query, not from the
                    // row chosen by stroke. A value of "0" adds one controller row and one axis
                    // row; any other value adds neither.
                    if (FLG_DISABLE_CON_MECHA_CONNECTION.Equals("0"))
                    {
                        //駆動部
                        DataRow drControl = CALF050_MainObj.m_dtblController.NewRow();
                        drControl[0] = (int)2;
                        drControl[1] = (1).ToString();
                        drControl[2] = (1).ToString();
                        drControl[3] = dtController.Rows[0]["ID_CONTROLLER"].ToString();
                        drControl[4] = dtController.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                        drControl[5] = dtController.Rows[0]["ID_TYPE_CONTROLLER"].ToString();

                        Dictionary<string, string> dicIOSel = new Dictionary<string, string>();
                        dicIOSel.Add("ID_SERIES_CONTROLLER", dtController.Rows[0]["ID_SERIES_CONTROLLER"].ToString());
                        dicIOSel.Add("ID_TYPE_CONTROLLER", dtController.Rows[0]["ID_TYPE_CONTROLLER"].ToString());
                        // The default I/O type is looked up with the language from application
                        // settings, using the controller series and type.
                        int iIO = comFuncUI.GetDefaultIoType(Properties.Settings.Default.Language, dicIOSel);
                        drControl[6] = iIO.ToString();

                        drControl[7] = (1).ToString();
                        // The supply voltage is the first row of the power-supply combo table
                        // filtered by the controller series and type.
                        drControl[8] = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, dicIOSel).Rows[0]["VOLTAGE_PWR_MOTOR__V"].ToString();
                        // The controller is named "Ctrl1", because there is only one axis.
                        drControl[9] = "Ctrl" + (1).ToString();
                        CALF050_MainObj.m_dtblController.Rows.Add(drControl);
                    }

                    //軸
                    if (FLG_DISABLE_CON_MECHA_CONNECTION.Equals("0"))
                    {
                        DataRow drControl_Axis = CALF050_MainObj.m_dtblController_Axis.NewRow();
                        drControl_Axis[0] = (int)3;
                        drControl_Axis[1] = (1).ToString();
                        drControl_Axis[2] = (1).ToString();
                        CALF050_MainObj.m_dtblController_Axis.Rows.Add(drControl_Axis);
                    }


                    // The helper methods work on copies passed by ref and may replace them. The
                    // results are copied back into the calculation object afterwards.
                    DataTable dtblControl_AddDriver = CALF050_MainObj.m_dtblController.Copy();
                    DataTable dtblControl_Axis_AddDriver = CALF050_MainObj.m_dtblController_Axis.Copy();

                    // 統合ドライバを追加
                    comFuncUI.RefreshDataTableIntegratedDriver(CALF050_MainObj.m_dtblActuator, ref dtblControl_Axis_AddDriver, ref dtblControl_AddDriver, m_sLanguage);

                    // RCON連結ドライバを追加
                    comFuncUI.RefreshDataTableRconDriver(CALF050_MainObj.m_dtblController_Axis, CALF050_MainObj.m_dtblActuator, ref dtblControl_AddDriver);

                    // Assigning fresh copies makes the object's controller tables hold any rows
                    // that the integrated-driver and RCON helpers added. The RCON helper was given
                    // the object's axis table from before the integrated-driver step.
                    CALF050_MainObj.m_dtblController = dtblControl_AddDriver.Copy();
                    CALF050_MainObj.m_dtblController_Axis = dtblControl_Axis_AddDriver.Copy();

                    //実行-位置データ
                    DataRow drpos;
                    // Two positions are defined. Pos01 holds the end position and Pos02 the start
                    // position; both share weight, speed, acceleration and deceleration from the
                    // grid.
                    drpos = CALF050_MainObj.m_dtblPositionData.NewRow();
                    drpos[0] = (1).ToString();
                    drpos[1] = (1).ToString();
                    // Names are zero-padded to two digits, so 1 formats as "Pos01" and 2 as
                    // "Pos02".
                    drpos[2] = ("Pos" + 1.ToString("00"));
                    drpos[3] = (int)0;
                    drpos[4] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWeight.Name, iRow].EditedFormattedValue.ToString();
                    drpos[5] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxPositionEnd.Name, iRow].EditedFormattedValue.ToString();
                    drpos[6] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxSpeed.Name, iRow].EditedFormattedValue.ToString();
                    drpos[7] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxAcceleration.Name, iRow].EditedFormattedValue.ToString();
                    drpos[8] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxDeceleration.Name, iRow].EditedFormattedValue.ToString();
                    // The positioning width and the maximum press current rate are derived from
                    // actuator column 20, the lead detail ID, from the model row matched by
                    // stroke.
                    drpos[9] = comFuncUI.getDefPosWidth(CALF050_MainObj.m_dtblActuator.Rows[0][20].ToString());
                    drpos[10] = (int)0;//ゾーン%
                    drpos[11] = CALF050_MainObj.m_dtblDetails.Rows[0][10].ToString();
                    drpos[12] = CALF050_MainObj.m_dtblDetails.Rows[0][11].ToString();
                    drpos[13] = string.Empty;
                    drpos[14] = comFuncUI.getMaxCurRatePress(CALF050_MainObj.m_dtblActuator.Rows[0][20].ToString());
                    drpos[15] = 0d;
                    CALF050_MainObj.m_dtblPositionData.Rows.Add(drpos);

                    // The second position repeats the first row's settings except for its index,
                    // its name and the start position value.
                    drpos = CALF050_MainObj.m_dtblPositionData.NewRow();
                    drpos[0] = (1).ToString();
                    drpos[1] = (2).ToString();
                    drpos[2] = ("Pos" + 2.ToString("00"));
                    drpos[3] = (int)0;
                    drpos[4] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWeight.Name, iRow].EditedFormattedValue.ToString();
                    drpos[5] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxPositionStart.Name, iRow].EditedFormattedValue.ToString();
                    drpos[6] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxSpeed.Name, iRow].EditedFormattedValue.ToString();
                    drpos[7] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxAcceleration.Name, iRow].EditedFormattedValue.ToString();
                    drpos[8] = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxDeceleration.Name, iRow].EditedFormattedValue.ToString();
                    drpos[9] = comFuncUI.getDefPosWidth(CALF050_MainObj.m_dtblActuator.Rows[0][20].ToString());
                    drpos[10] = (int)0;//ゾーン%
                    drpos[11] = CALF050_MainObj.m_dtblDetails.Rows[0][10].ToString();
                    drpos[12] = CALF050_MainObj.m_dtblDetails.Rows[0][11].ToString();
                    drpos[13] = string.Empty;
                    drpos[14] = comFuncUI.getMaxCurRatePress(CALF050_MainObj.m_dtblActuator.Rows[0][20].ToString());
                    drpos[15] = 0d;
                    CALF050_MainObj.m_dtblPositionData.Rows.Add(drpos);

                    //動作設定
                    DataRow drOSetting;
                    // One operation setting with label "OTGR" and a single axis row below define
                    // the operation that the four steps belong to.
                    drOSetting = CALF050_MainObj.m_dtblOperationSetting.NewRow();
                    drOSetting[0] = (int)0;
                    drOSetting[1] = "OTGR";
                    drOSetting[2] = (1).ToString();
                    drOSetting[3] = (1).ToString();
                    CALF050_MainObj.m_dtblOperationSetting.Rows.Add(drOSetting);

                    DataRow drOSettingAcItem;
                    drOSettingAcItem = CALF050_MainObj.m_dtblOperationSetting_Axis.NewRow();
                    drOSettingAcItem[0] = (0).ToString();
                    drOSettingAcItem[1] = (1).ToString();
                    drOSettingAcItem[2] = (0).ToString();
                    drOSettingAcItem[3] = (1).ToString();
                    drOSettingAcItem[4] = string.Empty;
                    drOSettingAcItem[5] = string.Empty;
                    drOSettingAcItem[6] = (Int32)1;
                    drOSettingAcItem[7] = 0d;
                    drOSettingAcItem[8] = (2).ToString();
                    drOSettingAcItem[9] = (1).ToString();
                    drOSettingAcItem[10] = (Int32)1;
                    drOSettingAcItem[11] = (Int32)1;
                    drOSettingAcItem[12] = (Int32)1;
                    drOSettingAcItem[13] = (Int32)0;
                    CALF050_MainObj.m_dtblOperationSetting_Axis.Rows.Add(drOSettingAcItem);

                    string dbwaitTime;
                    // In duty mode the wait is first set to "0". A cycle time can then be
                    // calculated, and the real wait is derived from it afterwards.
                    if (chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        //後で自動計算された待機時間を反映する
                        dbwaitTime = Int32.Parse("0").ToString();
                    }
                    else
                    {
                        // In wait-time mode the grid value is used as typed, as text, for both
                        // waiting steps.
                        dbwaitTime = this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWaitTimeAndDuty.Name, iRow].EditedFormattedValue.ToString();
                    }

                    //ORIGIN
                    DataRow drOSettingAcOperation = CALF050_MainObj.m_dtblOperationSetting_Ope.NewRow();
                    // Four operation steps follow, numbered 1–4 in column 4. Steps 1 and 3 have 3
                    // in column 5 and reference position 1 and position 2 in column 6. Steps 2 and
                    // 4 have 4 in column 5 and carry the wait time in column 7.
                    drOSettingAcOperation[0] = (0).ToString();
                    drOSettingAcOperation[1] = (0).ToString();
                    drOSettingAcOperation[2] = (1).ToString();
                    drOSettingAcOperation[3] = string.Empty;
                    drOSettingAcOperation[4] = (1).ToString();
                    drOSettingAcOperation[5] = (3).ToString();
                    drOSettingAcOperation[6] = (1).ToString();
                    drOSettingAcOperation[7] = string.Empty;
                    drOSettingAcOperation[8] = string.Empty;
                    drOSettingAcOperation[9] = string.Empty;
                    drOSettingAcOperation[10] = string.Empty;
                    drOSettingAcOperation[11] = string.Empty;
                    CALF050_MainObj.m_dtblOperationSetting_Ope.Rows.Add(drOSettingAcOperation);

                    drOSettingAcOperation = CALF050_MainObj.m_dtblOperationSetting_Ope.NewRow();
                    drOSettingAcOperation[0] = (0).ToString();
                    drOSettingAcOperation[1] = (0).ToString();
                    drOSettingAcOperation[2] = (1).ToString();
                    drOSettingAcOperation[3] = string.Empty;
                    drOSettingAcOperation[4] = (2).ToString();
                    drOSettingAcOperation[5] = (4).ToString();
                    drOSettingAcOperation[6] = string.Empty;
                    // This step and step 4 hold the wait value. In duty mode the update below
                    // finds them by an ActKbn value of '4' and overwrites column 7.
                    drOSettingAcOperation[7] = dbwaitTime;
                    drOSettingAcOperation[8] = string.Empty;
                    drOSettingAcOperation[9] = string.Empty;
                    drOSettingAcOperation[10] = string.Empty;
                    drOSettingAcOperation[11] = string.Empty;
                    CALF050_MainObj.m_dtblOperationSetting_Ope.Rows.Add(drOSettingAcOperation);

                    //指定位置への移動
                    drOSettingAcOperation = CALF050_MainObj.m_dtblOperationSetting_Ope.NewRow();
                    drOSettingAcOperation[0] = (0).ToString();
                    drOSettingAcOperation[1] = (0).ToString();
                    drOSettingAcOperation[2] = (1).ToString();
                    drOSettingAcOperation[3] = string.Empty;
                    drOSettingAcOperation[4] = (3).ToString();
                    drOSettingAcOperation[5] = (3).ToString();
                    drOSettingAcOperation[6] = (2).ToString();
                    drOSettingAcOperation[7] = string.Empty;
                    drOSettingAcOperation[8] = string.Empty;
                    drOSettingAcOperation[9] = string.Empty;
                    drOSettingAcOperation[10] = string.Empty;
                    drOSettingAcOperation[11] = string.Empty;
                    CALF050_MainObj.m_dtblOperationSetting_Ope.Rows.Add(drOSettingAcOperation);


                    //戻り移動
                    drOSettingAcOperation = CALF050_MainObj.m_dtblOperationSetting_Ope.NewRow();
                    drOSettingAcOperation[0] = (0).ToString();
                    drOSettingAcOperation[1] = (0).ToString();
                    drOSettingAcOperation[2] = (1).ToString();
                    drOSettingAcOperation[3] = string.Empty;
                    drOSettingAcOperation[4] = (4).ToString();
                    drOSettingAcOperation[5] = (4).ToString();
                    drOSettingAcOperation[6] = string.Empty;
                    drOSettingAcOperation[7] = dbwaitTime;
                    drOSettingAcOperation[8] = string.Empty;
                    drOSettingAcOperation[9] = string.Empty;
                    drOSettingAcOperation[10] = string.Empty;
                    drOSettingAcOperation[11] = string.Empty;
                    CALF050_MainObj.m_dtblOperationSetting_Ope.Rows.Add(drOSettingAcOperation);



                    // Duty mode runs the loader twice. The first run, with zero waits, gives the
                    // cycle time; the second, further down, calculates power with the wait derived
                    // from the duty.
                    if (chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked)
                    {
                        // The loader's selected pattern is a static field, so it is reset before
                        // each loader instance is created.
                        CALF901_Loader.m_iSelectedPattern = 0;

                        // The loader receives this same CALF050_Main instance, and the result
                        // lists are read from that instance after the modal dialog closes.
                        using (CALF901_Loader frm901 = new CALF901_Loader(false))
                        {
                            frm901.ShowInTaskbar = false;
                            frm901.CALF050_MainObj = CALF050_MainObj;
                            frm901.ShowDialog(m_FormTransparent);

                        }

                        //サイクルタイムの最大値を取得
                        List<double> dblst = new List<double>();
                        // Element 1 of each cycle-time entry is parsed as a number, and the
                        // largest is taken as the cycle time.
                        foreach (List<string> strlst in CALF050_MainObj.m_lCycletime)
                        {
                            dblst.Add(double.Parse(strlst[1]));
                        }
                        double dbMaxCt = dblst.Max();


                        double dbCalcResult = 0.00000d;
                        double dbWaitTime = double.Parse(this.dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxWaitTimeAndDuty.Name, iRow].EditedFormattedValue.ToString());
                        // wait = (100 / duty − 1) × max cycle time. Example: duty 25 and cycle
                        // time 2.0 give (4 − 1) × 2.0 = 6.000. Duty 100 gives a wait of 0.
                        dbCalcResult = (100d / dbWaitTime) - 1d;
                        dbCalcResult = dbCalcResult * dbMaxCt;

                        // 待機を含む動作に、デューティから求めた待機時間を反映する
                        foreach (System.Data.DataRow row in CALF050_MainObj.m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.ActKbn.ToString() + " = '" + (4).ToString() + "'"))
                        {
                            // The derived wait is stored as text with three decimals in the
                            // waiting steps.
                            row[7] = dbCalcResult.ToString("0.000");
                        }

                        // The first run's results are discarded, so the second run starts clean
                        // and the null result test reflects only the second run.
                        CALF050_MainObj.m_dtblResult_CycleTime.Clear();
                        CALF050_MainObj.m_dtblResult_PowerCapacity.Clear();
                        CALF050_MainObj.m_dtblResult_TimingChart.Clear();
                        CALF050_MainObj.m_lCycletime.Clear();
                        CALF050_MainObj.m_lPowercapacity.Clear();
                        CALF050_MainObj.m_lTimingchart.Clear();
                        CALF050_MainObj.m_lUnitResist.Clear();
                        CALF050_MainObj.m_clssResult_PowerConsumption = null;
                    }
                    this.m_FormTransparentPanel.Refresh();
                    // This loader run produces the power-consumption result in both modes. In duty
                    // mode it runs with the wait that was just derived.
                    CALF901_Loader.m_iSelectedPattern = 0;
                    using (CALF901_Loader frm901 = new CALF901_Loader(false))
                    {
                        // The loader dialog gets the cancel key handler as well, because it takes
                        // focus while it is shown.
                        frm901.KeyPress += new KeyPressEventHandler(FormTransparentPanel_KeyPress);
                        frm901.ShowInTaskbar = false;
                        frm901.CALF050_MainObj = CALF050_MainObj;

                        // A last cancel check is made before the modal dialog is shown. Cancelling
                        // here tears everything down exactly as at the top of the loop, and the
                        // using block still disposes the loader.
                        Application.DoEvents();
                        if (m_IsCancelEasyCalcPowerConsumption)
                        {
                            this.m_FormTransparentPanel.Dispose();
                            this.m_FormTransparentPanel = null;
                            this.m_FormTransparent.Dispose();
                            this.m_FormTransparent = null;
                            CALF050_MainObj.Dispose();
                            CALF050_MainObj = null;
                            this.Activate();
                            this.dgvResulted_On_pnlEasyCalcPowerConsumption.Rows.Clear();

                            //計算条件保存用の変数をクリア
                            m_ConditionsNoAxisEasyCalcPowerConsumption = null;
                            m_ConditionsCheckBoxDutyEasyCalcPowerConsumption = false;
                            m_ConditionsCoefficientEasyCalcPowerConsumption = null;
                            m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption = null;
                            m_EnabledTpResultedEasyCalcPowerConsumption = false;

                            return;
                        }

                        // The dialog is owned by the dimming overlay, so it stays above the
                        // overlay while the calculation runs.
                        frm901.ShowDialog(m_FormTransparent);
                    }
                }
                else
                {
                    // An incomplete row gets minimal actuator and details rows. No loader runs,
                    // the result stays null and the row is shown as "-".
                    DataRow drAct = CALF050_MainObj.m_dtblActuator.NewRow();
                    drAct[1] = (1).ToString();
                    CALF050_MainObj.m_dtblActuator.Rows.Add(drAct);

                    DataRow drDtl = CALF050_MainObj.m_dtblDetails.NewRow();
                    drDtl[1] = (1).ToString();
                    CALF050_MainObj.m_dtblDetails.Rows.Add(drDtl);
                }

                // A null result means either an incomplete row or a loader run that produced no
                // power-consumption result. Both are shown the same way.
                if (CALF050_MainObj.m_clssResult_PowerConsumption != null)
                {
                    // Values are rounded up to two decimals: 12.341 × 100 = 1234.1, the ceiling is
                    // 1235, and 1235 / 100 gives 12.35.
                    double ConsumptionPowerPeak = Math.Ceiling(CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPeak * 100) / 100d;
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPeak.Name, iRow].Value = ConsumptionPowerPeak.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

                    double ConsumptionPowerPerHour = Math.Ceiling(CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHour * 100) / 100d;
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHour.Name, iRow].Value = ConsumptionPowerPerHour.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

                    //消費電力量（年間）：COST_INFO_CONSUMPTION_POWER_YEAR = CONSUMPTION_POWER_PER_HOUR * 1 * 時間（年）
                    //電気料金（年間）= COST_INFO_CONSUMPTION_POWER_YEAR * 電気料金モデル単価
                    //CO2排出量：COST_INFO_EMISSION_CO2 = COST_INFO_CONSUMPTION_POWER_YEAR * CO2排出係数
                    double dblCalcWork1 = 0;
                    double dblCalcWork2 = 0;
                    double dblCalcWork3 = 0;
                    // The four coefficient text boxes are parsed for every row with a result. The
                    // yearly figure goes through Int16.Parse, so it must be an integer from −32768
                    // to 32767.
                    comFuncUI.CalculationUsingCoefficient(
                                        Double.Parse(txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text)
                                        , Int16.Parse(txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text)
                                        , Double.Parse(txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text)
                                        , Double.Parse(txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text)
                                        , CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHour
                                        , ref dblCalcWork1
                                        , ref dblCalcWork2
                                        , ref dblCalcWork3);

                    // The derived yearly energy, bill and CO2 values are written back into the
                    // result object before they are rounded for display.
                    CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHourYearly = dblCalcWork1;
                    CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.BillElectric = dblCalcWork2;
                    CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.EmissionCO2 = dblCalcWork3;

                    double ConsumptionPowerPerHourYearly = Math.Ceiling(CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHourYearly * 100) / 100d;
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHourYearly.Name, iRow].Value = ConsumptionPowerPerHourYearly.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

                    double BillElectric = Math.Ceiling(CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.BillElectric * 100) / 100d;
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxBillElectric.Name, iRow].Value = BillElectric.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption);

                    double EmissionCO2 = Math.Ceiling(CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.EmissionCO2 * 100) / 100d;
                    // CO2 uses its own display format. The other four columns share the basic
                    // decimal format.
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxEmissionCO2.Name, iRow].Value = EmissionCO2.ToString(m_FormatDecimalEmissionCO2_EasyCalcPowerConsumption);
                }
                else
                {
                    // Error coloring replaces the zebra shading that was set earlier for this row.
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPeak.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultEErrorVider);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHour.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultEErrorVider);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHourYearly.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultEErrorVider);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxBillElectric.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultEErrorVider);
                    dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxEmissionCO2.Name, iRow].Style.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColorResultEErrorVider);

                    // "-" marks every result column of a row that has no result.
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPeak.Name, iRow].Value = "-";
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHour.Name, iRow].Value = "-";
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxConsumptionPowerPerHourYearly.Name, iRow].Value = "-";
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxBillElectric.Name, iRow].Value = "-";
                    this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxEmissionCO2.Name, iRow].Value = "-";
                }

                //テキスト情報
                this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxNameResulted.Name, iRow].Value = dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxName.Name, iRow].EditedFormattedValue;
                this.dgvResulted_On_pnlEasyCalcPowerConsumption[colTextBoxActuatorTypeResulted.Name, iRow].Value = dgvConditions_On_pnlEasyCalcPowerConsumption[colTextBoxActuatorType.Name, iRow].EditedFormattedValue;
            }
            // Normal completion releases the overlays and the calculation object in the same order
            // as the cancel path.
            this.m_FormTransparentPanel.Dispose();
            this.m_FormTransparentPanel = null;
            this.m_FormTransparent.Dispose();
            this.m_FormTransparent = null;
            CALF050_MainObj.Dispose();
            CALF050_MainObj = null;

            // Activate brings this form back to the front once the overlay forms are gone.
            this.Activate();

            //計算条件保存
            m_ConditionsNoAxisEasyCalcPowerConsumption = txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text;
            // The snapshot records the duty/wait mode and the four coefficient texts alongside the
            // axis count. These are the inputs the displayed results were calculated from.
            m_ConditionsCheckBoxDutyEasyCalcPowerConsumption = chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Checked;

            // A new Coefficient object is created instead of reusing the previous one, so earlier
            // snapshots are not changed.
            m_ConditionsCoefficientEasyCalcPowerConsumption = new comFuncUI.Coefficient();
            m_ConditionsCoefficientEasyCalcPowerConsumption.TimeWorkingDaily = this.txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text;
            m_ConditionsCoefficientEasyCalcPowerConsumption.TimeWorkingYearly = this.txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text;
            m_ConditionsCoefficientEasyCalcPowerConsumption.UnitPricePower = this.txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text;
            m_ConditionsCoefficientEasyCalcPowerConsumption.CoefficientEmissionCO2 = this.txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text;

            //条件用DataGridViewのコピー
            this.m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption = new DataTable();
            // The snapshot columns are named after the grid header texts. Two headers with the
            // same text would make Columns.Add throw a DuplicateNameException.
            for (int c = 0; c < dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnCount; c++)
            {
                this.m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption.Columns.Add(this.dgvConditions_On_pnlEasyCalcPowerConsumption.Columns[c].HeaderText);
            }
            // Every grid row is copied, including incomplete ones, so the snapshot mirrors the
            // grid row for row.
            for (int r = 0; r < this.dgvConditions_On_pnlEasyCalcPowerConsumption.Rows.Count; r++)
            {
                DataRow row = this.m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption.NewRow();
                for (int c = 0; c < this.dgvConditions_On_pnlEasyCalcPowerConsumption.Columns.Count; c++)
                {
                    // The raw cell Value is stored, not the edited formatted text used during the
                    // calculation.
                    row[c] = this.dgvConditions_On_pnlEasyCalcPowerConsumption.Rows[r].Cells[c].Value;
                }
                // Inserting at index r, which equals the current row count, keeps the rows in grid
                // order.
                m_ConditionsDataGridViewConditionsEasyCalcPowerConsumption.Rows.InsertAt(row, r);
            }


            //DataGridViewResultedのサイズ変更
            ResizeDgvResulted();

            // EasyCalc消費電力量計算が可能
            m_EnabledTpResultedEasyCalcPowerConsumption = true;

            //結果にタブ移動
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.SelectedTab = this.tpResulted;

            //結果の選択を解除
            dgvResulted_On_pnlEasyCalcPowerConsumption.ClearSelection();

            //Tab順序の再設定
            SetTabOrder(10, 0);

        }

        #endregion
    }
}
