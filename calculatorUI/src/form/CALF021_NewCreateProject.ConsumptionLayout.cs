/*
 * Sets positions, sizes, captions, nesting and event handlers for calculation-panel controls.
 */
namespace calculatorUI.form
{
    partial class CALF021_NewCreateProject
    {
        private void InitializeComponentPart7()
        {
            lblControllerType_On_pnlEasyCalcUnitResist.Name = "lblControllerType_On_pnlEasyCalcUnitResist";
            lblControllerType_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(231, 12);
            lblControllerType_On_pnlEasyCalcUnitResist.TabIndex = 88;
            lblControllerType_On_pnlEasyCalcUnitResist.Text = "lblControllerType_On_pnlEasyCalcUnitResist";
            // 
            // lblControllerSeries_On_pnlEasyCalcUnitResist
            // 
            lblControllerSeries_On_pnlEasyCalcUnitResist.AutoSize = true;
            lblControllerSeries_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            lblControllerSeries_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(6, 14);
            lblControllerSeries_On_pnlEasyCalcUnitResist.Name = "lblControllerSeries_On_pnlEasyCalcUnitResist";
            lblControllerSeries_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(238, 12);
            lblControllerSeries_On_pnlEasyCalcUnitResist.TabIndex = 87;
            lblControllerSeries_On_pnlEasyCalcUnitResist.Text = "lblControllerSeries_On_pnlEasyCalcUnitResist";
            // 
            // grpResult_On_pnlEasyCalcUnitResist
            // 
            grpResult_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.FromArgb(((int)((byte)240)), ((int)((byte)240)), ((int)((byte)240)));
            grpResult_On_pnlEasyCalcUnitResist.Controls.Add(lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist);
            grpResult_On_pnlEasyCalcUnitResist.Controls.Add(lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist);
            grpResult_On_pnlEasyCalcUnitResist.Controls.Add(lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist);
            grpResult_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(29, 14);
            grpResult_On_pnlEasyCalcUnitResist.Name = "grpResult_On_pnlEasyCalcUnitResist";
            grpResult_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(431, 69);
            grpResult_On_pnlEasyCalcUnitResist.TabIndex = 79;
            grpResult_On_pnlEasyCalcUnitResist.TabStop = false;
            grpResult_On_pnlEasyCalcUnitResist.Text = "grpResult_On_pnlEasyCalcUnitResist";
            // 
            // lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist
            // 
            lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.AutoSize = true;
            lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(77, 47);
            lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Name = "lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist";
            lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(325, 12);
            lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.TabIndex = 84;
            lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Text = "lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist";
            // 
            // lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist
            // 
            lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.AutoSize = true;
            lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(30, 12);
            lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Name = "lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist";
            lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(302, 12);
            lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.TabIndex = 83;
            lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Text = "lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist";
            // 
            // lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist
            // 
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.AutoSize = true;
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(62, 28);
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Name = "lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist";
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(320, 12);
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.TabIndex = 82;
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Text = "lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist";
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.SystemColors.GrayText;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(701, 373);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
            button1.TabIndex = 78;
            button1.TabStop = false;
            button1.Text = "計算実行";
            button1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.SystemColors.GrayText;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            button2.ForeColor = System.Drawing.Color.White;
            button2.Location = new System.Drawing.Point(519, 373);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
            button2.TabIndex = 77;
            button2.TabStop = false;
            button2.Text = "クリア";
            button2.UseVisualStyleBackColor = false;
            // 
            // btnRetrn_On_pnlEasyCalcUnitResist
            // 
            btnRetrn_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.SystemColors.GrayText;
            btnRetrn_On_pnlEasyCalcUnitResist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRetrn_On_pnlEasyCalcUnitResist.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnRetrn_On_pnlEasyCalcUnitResist.ForeColor = System.Drawing.Color.White;
            btnRetrn_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(14, 373);
            btnRetrn_On_pnlEasyCalcUnitResist.Name = "btnRetrn_On_pnlEasyCalcUnitResist";
            btnRetrn_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
            btnRetrn_On_pnlEasyCalcUnitResist.TabIndex = 76;
            btnRetrn_On_pnlEasyCalcUnitResist.TabStop = false;
            btnRetrn_On_pnlEasyCalcUnitResist.Text = "戻る";
            btnRetrn_On_pnlEasyCalcUnitResist.UseVisualStyleBackColor = false;
            btnRetrn_On_pnlEasyCalcUnitResist.Click += new System.EventHandler(btnRetrn_On_pnlEasyCalcUnitResist_Click);
            // 
            // cmsTabPageEasyPower
            // 
            cmsTabPageEasyPower.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmiDeleteTabPageEasyPower });
            cmsTabPageEasyPower.Name = "cmsTabPageEasyPower";
            cmsTabPageEasyPower.Size = new System.Drawing.Size(99, 26);
            cmsTabPageEasyPower.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(cmsTabPageEasyPower_ItemClicked);
            // 
            // tsmiDeleteTabPageEasyPower
            // 
            tsmiDeleteTabPageEasyPower.Name = "tsmiDeleteTabPageEasyPower";
            tsmiDeleteTabPageEasyPower.Size = new System.Drawing.Size(98, 22);
            tsmiDeleteTabPageEasyPower.Text = "削除";
            // 
            // pnlEasyCalcPowerConsumption
            // 
            pnlEasyCalcPowerConsumption.BackColor = System.Drawing.Color.DarkCyan;
            pnlEasyCalcPowerConsumption.Controls.Add(lblNotesResult_On_pnlEasyCalcPowerConsumption);
            pnlEasyCalcPowerConsumption.Controls.Add(vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption);
            pnlEasyCalcPowerConsumption.Controls.Add(pnlButton_On_pnlEasyCalcPowerConsumption);
            pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(178, 53);
            pnlEasyCalcPowerConsumption.Name = "pnlEasyCalcPowerConsumption";
            pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(725, 358);
            pnlEasyCalcPowerConsumption.TabIndex = 79;
            // 
            // lblNotesResult_On_pnlEasyCalcPowerConsumption
            // 
            lblNotesResult_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblNotesResult_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(650, 10);
            lblNotesResult_On_pnlEasyCalcPowerConsumption.Name = "lblNotesResult_On_pnlEasyCalcPowerConsumption";
            lblNotesResult_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblNotesResult_On_pnlEasyCalcPowerConsumption.TabIndex = 105;
            lblNotesResult_On_pnlEasyCalcPowerConsumption.Text = "label1";
            // 
            // vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption
            // 
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.BorderColor = System.Drawing.Color.FromArgb(((int)((byte)240)), ((int)((byte)240)), ((int)((byte)240)));
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Controls.Add(tpConditions);
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Controls.Add(tpResulted);
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(9, 40);
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Name = "vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption";
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.SelectedIndex = 0;
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(708, 248);
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.TabIndex = 104;
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption_Selecting);
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Selected += new System.Windows.Forms.TabControlEventHandler(vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption_Selected);
            // 
            // tpConditions
            // 
            tpConditions.Controls.Add(pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(dgvConditions_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(CopyAreaRect);
            tpConditions.Controls.Add(lblSettingDuty_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblViewDetail_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblInputTextType_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(chkboxViewDetail_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(chkboxSettingDuty_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(chkboxInputTextType_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblUnitPricePower_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption);
            tpConditions.Controls.Add(lblNumberAxis_On_pnlEasyCalcPowerConsumption);
            tpConditions.Location = new System.Drawing.Point(4, 28);
            tpConditions.Name = "tpConditions";
            tpConditions.Padding = new System.Windows.Forms.Padding(3);
            tpConditions.Size = new System.Drawing.Size(700, 216);
            tpConditions.TabIndex = 0;
            tpConditions.Text = "tabPage1";
            tpConditions.UseVisualStyleBackColor = true;
            // 
            // pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption
            // 
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Controls.Add(txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption);
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(301, 7);
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Name = "pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption";
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Padding = new System.Windows.Forms.Padding(1);
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(80, 18);
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.TabIndex = 18;
            // 
            // txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption
            // 
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.Black;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(1, 1);
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Name = "txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption";
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(78, MaxNoCellsUnit);
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.TabIndex = 15;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text = m_FormatDecimalBasic_EasyCalcPowerConsumption;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtTimeWorkingDaily_KeyPress);
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Validating += new System.ComponentModel.CancelEventHandler(txtTimeWorkingDaily_Validating);
            // 
            // inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption
            // 
            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Controls.Add(vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption);
            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(639, 3);
            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Name = "inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption";
            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(54, 27);
            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.TabIndex = 35;
            // 
            // vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption
            // 
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.BorderColor = System.Drawing.Color.Black;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.BorderWidth = 1;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.FormattingEnabled = true;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(7, 7);
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Name = "vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption";
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(45, 20);
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.TabIndex = 26;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.SelectedIndexChanged += new System.EventHandler(vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption_SelectedIndexChanged);
            // 
            // dgvConditions_On_pnlEasyCalcPowerConsumption
            // 
            dgvConditions_On_pnlEasyCalcPowerConsumption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvConditions_On_pnlEasyCalcPowerConsumption.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colTextBoxName, colTextBoxActuatorType, colComboBoxMotorType, colComboBoxSeries, colComboBoxType, colComboBoxEncoder, colComboBoxMotor, colComboBoxLead, colComboBoxStroke, colComboBoxPostural, colComboBoxBrake, colComboBoxBoost, colComboBoxAccelerationDeceleration, colComboBoxStopSavingEnergy, colTextBoxWeight, colTextBoxPositionStart, colTextBoxPositionEnd, colTextBoxSpeed, colTextBoxAcceleration, colTextBoxDeceleration, colTextBoxWaitTimeAndDuty });
            dgvConditions_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(22, 103);
            dgvConditions_On_pnlEasyCalcPowerConsumption.Name = "dgvConditions_On_pnlEasyCalcPowerConsumption";
            dgvConditions_On_pnlEasyCalcPowerConsumption.RowTemplate.Height = 21;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(450, 91);
            dgvConditions_On_pnlEasyCalcPowerConsumption.TabIndex = 34;
            dgvConditions_On_pnlEasyCalcPowerConsumption.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvConditions_On_pnlEasyCalcPowerConsumption_CellClick);
            dgvConditions_On_pnlEasyCalcPowerConsumption.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvConditions_On_pnlEasyCalcPowerConsumption_CellContentClick);
            dgvConditions_On_pnlEasyCalcPowerConsumption.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgvConditionInput_CellEndEdit);
            dgvConditions_On_pnlEasyCalcPowerConsumption.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgvConditionInput_EditingControlShowing);
            dgvConditions_On_pnlEasyCalcPowerConsumption.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvConditions_On_pnlEasyCalcPowerConsumption_Scroll);
            dgvConditions_On_pnlEasyCalcPowerConsumption.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvConditions_On_pnlEasyCalcPowerConsumption_KeyDown);
            // 
            // colTextBoxName
            // 
            colTextBoxName.HeaderText = "Column1";
            colTextBoxName.Name = "colTextBoxName";
            // 
            // colTextBoxActuatorType
            // 
            colTextBoxActuatorType.HeaderText = "Column1";
            colTextBoxActuatorType.Name = "colTextBoxActuatorType";
            // 
            // colComboBoxMotorType
            // 
            colComboBoxMotorType.HeaderText = "Column1";
            colComboBoxMotorType.Name = "colComboBoxMotorType";
            // 
            // colComboBoxSeries
            // 
            colComboBoxSeries.HeaderText = "Column1";
            colComboBoxSeries.Name = "colComboBoxSeries";
            // 
            // colComboBoxType
            // 
            colComboBoxType.HeaderText = "Column1";
            colComboBoxType.Name = "colComboBoxType";
            colComboBoxType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxEncoder
            // 
            colComboBoxEncoder.HeaderText = "Column1";
            colComboBoxEncoder.Name = "colComboBoxEncoder";
            colComboBoxEncoder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxEncoder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxMotor
            // 
            colComboBoxMotor.HeaderText = "Column1";
            colComboBoxMotor.Name = "colComboBoxMotor";
            colComboBoxMotor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxMotor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxLead
            // 
            colComboBoxLead.HeaderText = "Column1";
            colComboBoxLead.Name = "colComboBoxLead";
            colComboBoxLead.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxLead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxStroke
            // 
            colComboBoxStroke.HeaderText = "Column1";
            colComboBoxStroke.Name = "colComboBoxStroke";
            colComboBoxStroke.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxStroke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxPostural
            // 
            colComboBoxPostural.HeaderText = "Column1";
            colComboBoxPostural.Name = "colComboBoxPostural";
            colComboBoxPostural.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxPostural.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxBrake
            // 
            colComboBoxBrake.HeaderText = "Column1";
            colComboBoxBrake.Name = "colComboBoxBrake";
            colComboBoxBrake.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxBrake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxBoost
            // 
            colComboBoxBoost.HeaderText = "Column1";
            colComboBoxBoost.Name = "colComboBoxBoost";
            colComboBoxBoost.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxBoost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxAccelerationDeceleration
            // 
            colComboBoxAccelerationDeceleration.HeaderText = "Column1";
            colComboBoxAccelerationDeceleration.Name = "colComboBoxAccelerationDeceleration";
            colComboBoxAccelerationDeceleration.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxAccelerationDeceleration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colComboBoxStopSavingEnergy
            // 
            colComboBoxStopSavingEnergy.HeaderText = "Column1";
            colComboBoxStopSavingEnergy.Name = "colComboBoxStopSavingEnergy";
            colComboBoxStopSavingEnergy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colComboBoxStopSavingEnergy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colTextBoxWeight
            // 
            colTextBoxWeight.HeaderText = "Column1";
            colTextBoxWeight.Name = "colTextBoxWeight";
            // 
            // colTextBoxPositionStart
            // 
            colTextBoxPositionStart.HeaderText = "Column1";
            colTextBoxPositionStart.Name = "colTextBoxPositionStart";
            // 
            // colTextBoxPositionEnd
            // 
            colTextBoxPositionEnd.HeaderText = "Column1";
            colTextBoxPositionEnd.Name = "colTextBoxPositionEnd";
            // 
            // colTextBoxSpeed
            // 
            colTextBoxSpeed.HeaderText = "Column1";
            colTextBoxSpeed.Name = "colTextBoxSpeed";
            // 
            // colTextBoxAcceleration
            // 
            colTextBoxAcceleration.HeaderText = "Column1";
            colTextBoxAcceleration.Name = "colTextBoxAcceleration";
            // 
            // colTextBoxDeceleration
            // 
            colTextBoxDeceleration.HeaderText = "Column1";
            colTextBoxDeceleration.Name = "colTextBoxDeceleration";
            // 
            // colTextBoxWaitTimeAndDuty
            // 
            colTextBoxWaitTimeAndDuty.HeaderText = "Column1";
            colTextBoxWaitTimeAndDuty.Name = "colTextBoxWaitTimeAndDuty";
            // 
            // CopyAreaRect
            // 
            CopyAreaRect.Location = new System.Drawing.Point(100, m_WidthStickOutColorRod);
            CopyAreaRect.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            CopyAreaRect.Name = "CopyAreaRect";
            CopyAreaRect.Size = new System.Drawing.Size(50, 50);
            CopyAreaRect.TabIndex = m_MarginWidthFlowPanel;
            CopyAreaRect.TabStop = false;
            CopyAreaRect.Visible = false;
            CopyAreaRect.Visible_Bottom = false;
            CopyAreaRect.Visible_Left = false;
            CopyAreaRect.Visible_Right = false;
            CopyAreaRect.Visible_Top = false;
            // 
            // lblSettingDuty_On_pnlEasyCalcPowerConsumption
            // 
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(187, 71);
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.Name = "lblSettingDuty_On_pnlEasyCalcPowerConsumption";
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.TabIndex = 32;
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.Text = "label9";
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(lblSettingDuty_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // lblViewDetail_On_pnlEasyCalcPowerConsumption
            // 
            lblViewDetail_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblViewDetail_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(110, 71);
            lblViewDetail_On_pnlEasyCalcPowerConsumption.Name = "lblViewDetail_On_pnlEasyCalcPowerConsumption";
            lblViewDetail_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblViewDetail_On_pnlEasyCalcPowerConsumption.TabIndex = 31;
            lblViewDetail_On_pnlEasyCalcPowerConsumption.Text = "label8";
            lblViewDetail_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(lblViewDetail_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // lblInputTextType_On_pnlEasyCalcPowerConsumption
            // 
            lblInputTextType_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblInputTextType_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(m_MarginWidthRightContentsInPanelContents, 70);
            lblInputTextType_On_pnlEasyCalcPowerConsumption.Name = "lblInputTextType_On_pnlEasyCalcPowerConsumption";
            lblInputTextType_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblInputTextType_On_pnlEasyCalcPowerConsumption.TabIndex = 30;
            lblInputTextType_On_pnlEasyCalcPowerConsumption.Text = "label7";
            lblInputTextType_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(lblInputTextType_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // chkboxViewDetail_On_pnlEasyCalcPowerConsumption
            // 
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(89, 69);
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Name = "chkboxViewDetail_On_pnlEasyCalcPowerConsumption";
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(15, 14);
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.TabIndex = 29;
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = true;
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.CheckedChanged += new System.EventHandler(chkViewDetail_On_pnlEasyCalcPowerConsumption_CheckedChanged);
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Enter += new System.EventHandler(ChkFunc_Enter);
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Leave += new System.EventHandler(ChkFunc_Leave);
            // 
            // chkboxSettingDuty_On_pnlEasyCalcPowerConsumption
            // 
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(168, 69);
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Name = "chkboxSettingDuty_On_pnlEasyCalcPowerConsumption";
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(15, 14);
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.TabIndex = 28;
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = true;
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.CheckedChanged += new System.EventHandler(chkSettingDuty_On_pnlEasyCalcPowerConsumption_CheckedChanged);
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Enter += new System.EventHandler(ChkFunc_Enter);
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Leave += new System.EventHandler(ChkFunc_Leave);
            // 
            // chkboxInputTextType_On_pnlEasyCalcPowerConsumption
            // 
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(10, 69);
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Name = "chkboxInputTextType_On_pnlEasyCalcPowerConsumption";
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(15, 14);
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.TabIndex = 27;
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = true;
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.CheckedChanged += new System.EventHandler(chkInputTextType_On_pnlEasyCalcPowerConsumption_CheckedChanged);
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Enter += new System.EventHandler(ChkFunc_Enter);
            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Leave += new System.EventHandler(ChkFunc_Leave);
            // 
            // lblUnitPricePower_On_pnlEasyCalcPowerConsumption
            // 
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(482, 14);
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Name = "lblUnitPricePower_On_pnlEasyCalcPowerConsumption";
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.TabIndex = m_MarginWidthRightContentsInPanelContents;
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Text = "label6";
            // 
            // lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption
            // 
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(389, 56);
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Name = "lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption";
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.TabIndex = 24;
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text = "label5";
            // 
            // lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption
            // 
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(256, 53);
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Name = "lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption";
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.TabIndex = 23;
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text = "label4";
            // 
            // lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption
            // 
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(388, m_MarginWidthFlowPanel);
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Name = "lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption";
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.TabIndex = 22;
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text = "label3";
            // 
            // rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption
            // 
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(639, 34);
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Name = "rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption";
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(49, 30);
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.TabIndex = 21;
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text = "";
            // 
            // rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption
            // 
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(480, 36);
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Name = "rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption";
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(66, 33);
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.TabIndex = 20;
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text = "";
            // 
            // lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption
            // 
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(256, m_MarginWidthFlowPanel);
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Name = "lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption";
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.TabIndex = 19;
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text = "label2";
            // 
            // pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption
            // 
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Controls.Add(txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption);
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(552, 37);
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Name = "pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption";
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Padding = new System.Windows.Forms.Padding(1);
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(80, 18);
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.TabIndex = MaxNoCellsUnit;
            // 
            // txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption
            // 
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.Black;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(1, 1);
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Name = "txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption";
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(78, MaxNoCellsUnit);
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.TabIndex = 15;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text = m_FormatDecimalBasic_EasyCalcPowerConsumption;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCoefficientEmissionsCO2_KeyPress);
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Validating += new System.ComponentModel.CancelEventHandler(txtCoefficientEmissionsCO2_Validating);
            // 
            // pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption
            // 
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Controls.Add(txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption);
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(303, 51);
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Name = "pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption";
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Padding = new System.Windows.Forms.Padding(1);
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(80, 18);
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.TabIndex = MaxNoCellsUnit;
            // 
            // txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption
            // 
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.Black;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(1, 1);
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Name = "txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption";
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(78, MaxNoCellsUnit);
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.TabIndex = 15;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text = m_FormatDecimalBasic_EasyCalcPowerConsumption;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtTimeWorkingYearly_KeyPress);
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Validating += new System.ComponentModel.CancelEventHandler(txtTimeWorkingYearly_Validating);
            // 
            // pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption
            // 
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Controls.Add(txtUnitPricePower_On_pnlEasyCalcPowerConsumption);
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(552, 8);
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Name = "pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption";
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Padding = new System.Windows.Forms.Padding(1);
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(80, 18);
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.TabIndex = MaxNoCellsUnit;
            // 
            // txtUnitPricePower_On_pnlEasyCalcPowerConsumption
            // 
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.Black;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(1, 1);
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Name = "txtUnitPricePower_On_pnlEasyCalcPowerConsumption";
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(78, MaxNoCellsUnit);
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.TabIndex = 15;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Text = m_FormatDecimalBasic_EasyCalcPowerConsumption;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtUnitPricePower_KeyPress);
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Validating += new System.ComponentModel.CancelEventHandler(txtUnitPricePower_Validating);
            // 
            // pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption
            // 
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.Controls.Add(txtNumberAxis_On_pnlEasyCalcPowerConsumption);
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(53, 19);
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.Name = "pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption";
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.Padding = new System.Windows.Forms.Padding(1);
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(80, 18);
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.TabIndex = 16;
            // 
            // txtNumberAxis_On_pnlEasyCalcPowerConsumption
            // 
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.Black;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(1, 1);
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Name = "txtNumberAxis_On_pnlEasyCalcPowerConsumption";
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(78, MaxNoCellsUnit);
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.TabIndex = 15;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Text = m_FormatDecimalBasic_EasyCalcPowerConsumption;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtNumberAxis_On_pnlEasyCalcPowerConsumption_KeyPress);
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Validating += new System.ComponentModel.CancelEventHandler(txtNumberAxis_On_pnlEasyCalcPowerConsumption_Validating);
            // 
            // lblNumberAxis_On_pnlEasyCalcPowerConsumption
            // 
            lblNumberAxis_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblNumberAxis_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(8, 23);
            lblNumberAxis_On_pnlEasyCalcPowerConsumption.Name = "lblNumberAxis_On_pnlEasyCalcPowerConsumption";
            lblNumberAxis_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(35, 12);
            lblNumberAxis_On_pnlEasyCalcPowerConsumption.TabIndex = 0;
            lblNumberAxis_On_pnlEasyCalcPowerConsumption.Text = "label1";
            // 
            // tpResulted
            // 
            tpResulted.Controls.Add(dgvResulted_On_pnlEasyCalcPowerConsumption);
            tpResulted.Location = new System.Drawing.Point(4, 28);
            tpResulted.Name = "tpResulted";
            tpResulted.Padding = new System.Windows.Forms.Padding(3);
            tpResulted.Size = new System.Drawing.Size(700, 216);
            tpResulted.TabIndex = 1;
            tpResulted.Text = "tabPage2";
            tpResulted.UseVisualStyleBackColor = true;
            // 
            // dgvResulted_On_pnlEasyCalcPowerConsumption
            // 
            dgvResulted_On_pnlEasyCalcPowerConsumption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvResulted_On_pnlEasyCalcPowerConsumption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colTextBoxNameResulted, colTextBoxActuatorTypeResulted, colTextBoxConsumptionPowerPeak, colTextBoxConsumptionPowerPerHour, colTextBoxConsumptionPowerPerHourYearly, colTextBoxBillElectric, colTextBoxEmissionCO2 });
            dgvResulted_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(20, 41);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Name = "dgvResulted_On_pnlEasyCalcPowerConsumption";
            dgvResulted_On_pnlEasyCalcPowerConsumption.RowTemplate.Height = 21;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(561, 81);
            dgvResulted_On_pnlEasyCalcPowerConsumption.TabIndex = 0;
            // 
            // colTextBoxNameResulted
            // 
            colTextBoxNameResulted.HeaderText = "Column1";
            colTextBoxNameResulted.Name = "colTextBoxNameResulted";
            // 
            // colTextBoxActuatorTypeResulted
            // 
            colTextBoxActuatorTypeResulted.HeaderText = "Column1";
            colTextBoxActuatorTypeResulted.Name = "colTextBoxActuatorTypeResulted";
            // 
            // colTextBoxConsumptionPowerPeak
            // 
            colTextBoxConsumptionPowerPeak.HeaderText = "Column1";
            colTextBoxConsumptionPowerPeak.Name = "colTextBoxConsumptionPowerPeak";
            colTextBoxConsumptionPowerPeak.Visible = false;
            // 
            // colTextBoxConsumptionPowerPerHour
            // 
            colTextBoxConsumptionPowerPerHour.HeaderText = "Column1";
            colTextBoxConsumptionPowerPerHour.Name = "colTextBoxConsumptionPowerPerHour";
            // 
            // colTextBoxConsumptionPowerPerHourYearly
            // 
            colTextBoxConsumptionPowerPerHourYearly.HeaderText = "Column1";
            colTextBoxConsumptionPowerPerHourYearly.Name = "colTextBoxConsumptionPowerPerHourYearly";
            // 
            // colTextBoxBillElectric
            // 
            colTextBoxBillElectric.HeaderText = "Column1";
            colTextBoxBillElectric.Name = "colTextBoxBillElectric";
            // 
            // colTextBoxEmissionCO2
            // 
            colTextBoxEmissionCO2.HeaderText = "Column1";
            colTextBoxEmissionCO2.Name = "colTextBoxEmissionCO2";
            // 
            // pnlButton_On_pnlEasyCalcPowerConsumption
            // 
            pnlButton_On_pnlEasyCalcPowerConsumption.BackColor = System.Drawing.Color.DarkSlateGray;
            pnlButton_On_pnlEasyCalcPowerConsumption.Controls.Add(pnlCopy_On_pnlEasyCalcPowerConsumption);
            pnlButton_On_pnlEasyCalcPowerConsumption.Controls.Add(btnCalc_On_pnlEasyCalcPowerConsumption);
            pnlButton_On_pnlEasyCalcPowerConsumption.Controls.Add(btnReset_On_pnlEasyCalcPowerConsumption);
            pnlButton_On_pnlEasyCalcPowerConsumption.Controls.Add(btnReturn_On_pnlEasyCalcPowerConsumption);
            pnlButton_On_pnlEasyCalcPowerConsumption.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButton_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(0, 296);
            pnlButton_On_pnlEasyCalcPowerConsumption.Name = "pnlButton_On_pnlEasyCalcPowerConsumption";
            pnlButton_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(725, 62);
            pnlButton_On_pnlEasyCalcPowerConsumption.TabIndex = 87;
            // 
            // pnlCopy_On_pnlEasyCalcPowerConsumption
            // 
            pnlCopy_On_pnlEasyCalcPowerConsumption.Controls.Add(btnCopy_On_pnlEasyCalcPowerConsumption);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Controls.Add(lblCopyToClipboard_On_pnlEasyCalcPowerConsumption);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Controls.Add(lblCopy_On_pnlEasyCalcPowerConsumption);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Controls.Add(btnCopyToClipboard_On_pnlEasyCalcPowerConsumption);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Controls.Add(btnPaste_On_pnlEasyCalcPowerConsumption);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Controls.Add(lblPaste_On_pnlEasyCalcPowerConsumption);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(184, 6);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Name = "pnlCopy_On_pnlEasyCalcPowerConsumption";
            pnlCopy_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(210, 49);
            pnlCopy_On_pnlEasyCalcPowerConsumption.TabIndex = 70;
            // 
            // btnCopy_On_pnlEasyCalcPowerConsumption
            // 
            btnCopy_On_pnlEasyCalcPowerConsumption.BackColor = System.Drawing.SystemColors.GrayText;
            btnCopy_On_pnlEasyCalcPowerConsumption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCopy_On_pnlEasyCalcPowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCopy_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnCopy_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.White;
            btnCopy_On_pnlEasyCalcPowerConsumption.Image = Properties.Resources.IC32_メイン_リボン_ポジション他1_コピー;
            btnCopy_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(MaxNoCellsUnit, 5);
            btnCopy_On_pnlEasyCalcPowerConsumption.Name = "btnCopy_On_pnlEasyCalcPowerConsumption";
            btnCopy_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(m_MarginWidthRightContentsInPanelContents, 28);
            btnCopy_On_pnlEasyCalcPowerConsumption.TabIndex = 64;
            btnCopy_On_pnlEasyCalcPowerConsumption.TabStop = false;
            btnCopy_On_pnlEasyCalcPowerConsumption.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnCopy_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = false;
            btnCopy_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(btnCopy_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // lblCopyToClipboard_On_pnlEasyCalcPowerConsumption
            // 
            lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(145, 37);
            lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Name = "lblCopyToClipboard_On_pnlEasyCalcPowerConsumption";
            lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(41, 12);
            lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.TabIndex = 69;
            lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Text = "label12";
            // 
            // lblCopy_On_pnlEasyCalcPowerConsumption
            // 
            lblCopy_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            lblCopy_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(8, 39);
            lblCopy_On_pnlEasyCalcPowerConsumption.Name = "lblCopy_On_pnlEasyCalcPowerConsumption";
            lblCopy_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(41, 12);
            lblCopy_On_pnlEasyCalcPowerConsumption.TabIndex = 65;
            lblCopy_On_pnlEasyCalcPowerConsumption.Text = "label10";
            // 
            // btnCopyToClipboard_On_pnlEasyCalcPowerConsumption
            // 
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.BackColor = System.Drawing.SystemColors.GrayText;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.White;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Image = Properties.Resources.IC32_消費電力量_クリップボードへコピー;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(154, 3);
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Name = "btnCopyToClipboard_On_pnlEasyCalcPowerConsumption";
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(m_MarginWidthRightContentsInPanelContents, 28);
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.TabIndex = 68;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.TabStop = false;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = false;
        }
    }
}
