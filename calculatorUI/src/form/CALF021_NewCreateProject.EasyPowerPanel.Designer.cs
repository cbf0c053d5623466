namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALF021_NewCreateProject));
            // 
            // lblActBoostEasyPower
            // 
            this.lblActBoostEasyPower.Name = "lblActBoostEasyPower";
            this.lblActBoostEasyPower.Size = new System.Drawing.Size(55, 15);
            this.lblActBoostEasyPower.TabIndex = 43;
            this.lblActBoostEasyPower.Text = "高出力化";

            // 
            // lblActPowerSavingEasyPower
            // 
            this.lblActPowerSavingEasyPower.AutoSize = true;
            this.lblActPowerSavingEasyPower.ForeColor = System.Drawing.Color.Black;
            this.lblActPowerSavingEasyPower.Location = new System.Drawing.Point(457, 4);
            this.lblActPowerSavingEasyPower.Name = "lblActPowerSavingEasyPower";
            this.lblActPowerSavingEasyPower.Size = new System.Drawing.Size(43, 15);
            this.lblActPowerSavingEasyPower.TabIndex = 44;
            this.lblActPowerSavingEasyPower.Text = "省電力";

            // 
            // grpControlerEasyPower
            // 
            this.grpControlerEasyPower.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.grpControlerEasyPower.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpControlerEasyPower.Controls.Add(this.lblEcEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.cbEcEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.lblBrakeExsitsEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.cbBrakeExsitsEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.cmbCountAxisEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.cmbCtlTypeEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.cmbCtlSeriesEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.lblHyphenCtl);
            this.grpControlerEasyPower.Controls.Add(this.lblCountAxisEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.lblCtlTypeEasyPower);
            this.grpControlerEasyPower.Controls.Add(this.lblCtlSeriesEasyPower);
            this.grpControlerEasyPower.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpControlerEasyPower.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpControlerEasyPower.ForeColor = System.Drawing.Color.Black;
            this.grpControlerEasyPower.Location = new System.Drawing.Point(0, 0);
            this.grpControlerEasyPower.Margin = new System.Windows.Forms.Padding(4);
            this.grpControlerEasyPower.Name = "grpControlerEasyPower";
            this.grpControlerEasyPower.Padding = new System.Windows.Forms.Padding(4);
            this.grpControlerEasyPower.Size = new System.Drawing.Size(253, 192);
            this.grpControlerEasyPower.TabIndex = 73;
            this.grpControlerEasyPower.TabStop = false;
            this.grpControlerEasyPower.Text = "コントローラー情報";

            // 
            // lblEcEasyPower
            // 
            this.lblEcEasyPower.AutoSize = true;
            this.lblEcEasyPower.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEcEasyPower.ForeColor = System.Drawing.Color.Black;
            this.lblEcEasyPower.Location = new System.Drawing.Point(31, 29);
            this.lblEcEasyPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEcEasyPower.Name = "lblEcEasyPower";
            this.lblEcEasyPower.Size = new System.Drawing.Size(70, 15);
            this.lblEcEasyPower.TabIndex = 105;
            this.lblEcEasyPower.Text = "エレシリンダー";
            this.lblEcEasyPower.Click += new System.EventHandler(this.lblEcEasyPower_Click);

            // 
            // cbEcEasyPower
            // 
            this.cbEcEasyPower.AutoSize = true;
            this.cbEcEasyPower.Location = new System.Drawing.Point(9, 29);
            this.cbEcEasyPower.Name = "cbEcEasyPower";
            this.cbEcEasyPower.Size = new System.Drawing.Size(15, 14);
            this.cbEcEasyPower.TabIndex = 104;
            this.cbEcEasyPower.UseVisualStyleBackColor = true;
            this.cbEcEasyPower.CheckedChanged += new System.EventHandler(this.cbEcEasyPower_CheckedChanged);
            this.cbEcEasyPower.Enter += new System.EventHandler(this.ChkFunc_Enter);
            this.cbEcEasyPower.Leave += new System.EventHandler(this.ChkFunc_Leave);

            // 
            // lblBrakeExsitsEasyPower
            // 
            this.lblBrakeExsitsEasyPower.AutoSize = true;
            this.lblBrakeExsitsEasyPower.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBrakeExsitsEasyPower.ForeColor = System.Drawing.Color.Black;
            this.lblBrakeExsitsEasyPower.Location = new System.Drawing.Point(30, 173);
            this.lblBrakeExsitsEasyPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBrakeExsitsEasyPower.Name = "lblBrakeExsitsEasyPower";
            this.lblBrakeExsitsEasyPower.Size = new System.Drawing.Size(108, 15);
            this.lblBrakeExsitsEasyPower.TabIndex = 103;
            this.lblBrakeExsitsEasyPower.Text = "ブレーキ付きの軸有り";
            this.lblBrakeExsitsEasyPower.Click += new System.EventHandler(this.lblBrakeExsitsEasyPower_Click);

            // 
            // cbBrakeExsitsEasyPower
            // 
            this.cbBrakeExsitsEasyPower.AutoSize = true;
            this.cbBrakeExsitsEasyPower.Location = new System.Drawing.Point(8, 173);
            this.cbBrakeExsitsEasyPower.Name = "cbBrakeExsitsEasyPower";
            this.cbBrakeExsitsEasyPower.Size = new System.Drawing.Size(15, 14);
            this.cbBrakeExsitsEasyPower.TabIndex = 102;
            this.cbBrakeExsitsEasyPower.UseVisualStyleBackColor = true;
            this.cbBrakeExsitsEasyPower.CheckedChanged += new System.EventHandler(this.cbBrakeExsitsEasyPower_CheckedChanged);
            this.cbBrakeExsitsEasyPower.Enter += new System.EventHandler(this.ChkFunc_Enter);
            this.cbBrakeExsitsEasyPower.Leave += new System.EventHandler(this.ChkFunc_Leave);

            // 
            // cmbCountAxisEasyPower
            // 
            this.cmbCountAxisEasyPower.BorderColor = System.Drawing.Color.Black;
            this.cmbCountAxisEasyPower.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCountAxisEasyPower.BorderWidth = 1;
            this.cmbCountAxisEasyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountAxisEasyPower.FormattingEnabled = true;
            this.cmbCountAxisEasyPower.Location = new System.Drawing.Point(7, 139);
            this.cmbCountAxisEasyPower.Name = "cmbCountAxisEasyPower";
            this.cmbCountAxisEasyPower.Size = new System.Drawing.Size(94, 23);
            this.cmbCountAxisEasyPower.TabIndex = 22;
            this.cmbCountAxisEasyPower.SelectedIndexChanged += new System.EventHandler(this.cmbCountAxisEasyPower_SelectedIndexChanged);

            // 
            // cmbCtlTypeEasyPower
            // 
            this.cmbCtlTypeEasyPower.BorderColor = System.Drawing.Color.Black;
            this.cmbCtlTypeEasyPower.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCtlTypeEasyPower.BorderWidth = 1;
            this.cmbCtlTypeEasyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCtlTypeEasyPower.FormattingEnabled = true;
            this.cmbCtlTypeEasyPower.Location = new System.Drawing.Point(149, 85);
            this.cmbCtlTypeEasyPower.Name = "cmbCtlTypeEasyPower";
            this.cmbCtlTypeEasyPower.Size = new System.Drawing.Size(94, 23);
            this.cmbCtlTypeEasyPower.TabIndex = 21;
            this.cmbCtlTypeEasyPower.SelectedIndexChanged += new System.EventHandler(this.cmbCtlTypeEasyPower_SelectedIndexChanged);

            // 
            // cmbCtlSeriesEasyPower
            // 
            this.cmbCtlSeriesEasyPower.BorderColor = System.Drawing.Color.Black;
            this.cmbCtlSeriesEasyPower.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCtlSeriesEasyPower.BorderWidth = 1;
            this.cmbCtlSeriesEasyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCtlSeriesEasyPower.FormattingEnabled = true;
            this.cmbCtlSeriesEasyPower.Location = new System.Drawing.Point(7, 85);
            this.cmbCtlSeriesEasyPower.Name = "cmbCtlSeriesEasyPower";
            this.cmbCtlSeriesEasyPower.Size = new System.Drawing.Size(94, 23);
            this.cmbCtlSeriesEasyPower.TabIndex = 20;
            this.cmbCtlSeriesEasyPower.SelectedIndexChanged += new System.EventHandler(this.cmbCtlSeriesEasyPower_SelectedIndexChanged);

            // 
            // lblHyphenCtl
            // 
            this.lblHyphenCtl.AutoSize = true;
            this.lblHyphenCtl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblHyphenCtl.Location = new System.Drawing.Point(115, 91);
            this.lblHyphenCtl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHyphenCtl.Name = "lblHyphenCtl";
            this.lblHyphenCtl.Size = new System.Drawing.Size(12, 15);
            this.lblHyphenCtl.TabIndex = 19;
            this.lblHyphenCtl.Text = "-";

            // 
            // lblCountAxisEasyPower
            // 
            this.lblCountAxisEasyPower.AutoSize = true;
            this.lblCountAxisEasyPower.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCountAxisEasyPower.ForeColor = System.Drawing.Color.Black;
            this.lblCountAxisEasyPower.Location = new System.Drawing.Point(11, 119);
            this.lblCountAxisEasyPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCountAxisEasyPower.Name = "lblCountAxisEasyPower";
            this.lblCountAxisEasyPower.Size = new System.Drawing.Size(55, 15);
            this.lblCountAxisEasyPower.TabIndex = 18;
            this.lblCountAxisEasyPower.Text = "接続軸数";

            // 
            // lblCtlTypeEasyPower
            // 
            this.lblCtlTypeEasyPower.AutoSize = true;
            this.lblCtlTypeEasyPower.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCtlTypeEasyPower.Location = new System.Drawing.Point(153, 63);
            this.lblCtlTypeEasyPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCtlTypeEasyPower.Name = "lblCtlTypeEasyPower";
            this.lblCtlTypeEasyPower.Size = new System.Drawing.Size(33, 15);
            this.lblCtlTypeEasyPower.TabIndex = 16;
            this.lblCtlTypeEasyPower.Text = "タイプ";

            // 
            // lblCtlSeriesEasyPower
            // 
            this.lblCtlSeriesEasyPower.AutoSize = true;
            this.lblCtlSeriesEasyPower.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCtlSeriesEasyPower.ForeColor = System.Drawing.Color.Black;
            this.lblCtlSeriesEasyPower.Location = new System.Drawing.Point(9, 63);
            this.lblCtlSeriesEasyPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCtlSeriesEasyPower.Name = "lblCtlSeriesEasyPower";
            this.lblCtlSeriesEasyPower.Size = new System.Drawing.Size(44, 15);
            this.lblCtlSeriesEasyPower.TabIndex = 14;
            this.lblCtlSeriesEasyPower.Text = "シリーズ";

            // 
            // lblWarningEasyPower
            // 
            this.lblWarningEasyPower.AutoSize = true;
            this.lblWarningEasyPower.BackColor = System.Drawing.SystemColors.HighlightText;
            this.lblWarningEasyPower.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWarningEasyPower.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWarningEasyPower.Location = new System.Drawing.Point(610, 9);
            this.lblWarningEasyPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWarningEasyPower.Name = "lblWarningEasyPower";
            this.lblWarningEasyPower.Size = new System.Drawing.Size(290, 105);
            this.lblWarningEasyPower.TabIndex = 102;
            this.lblWarningEasyPower.Text = "※PSA-24は最大5台まで並列接続可能です。\r\n※定格・ピークのうち、台数の多い方が必要台数となります。\r\n　ただし、以下の条件が整えば定格の必要台数だけで\r\n　動作可能です。\r\n　　・サーボONのタイミングをずらす。\r\n　　・複数台のアクチュエーターを同時に\r\n　　  最大負荷・最大加速度で動作しない。";

            // 
            // grpPeekWattage
            // 
            this.grpPeekWattage.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.grpPeekWattage.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpPeekWattage.Controls.Add(this.lblPsa24PeekUnit);
            this.grpPeekWattage.Controls.Add(this.lblPsa24PeekName);
            this.grpPeekWattage.Controls.Add(this.lblPsa24PeekValue);
            this.grpPeekWattage.Controls.Add(this.lblTotalPeedWattageUnit);
            this.grpPeekWattage.Controls.Add(this.lblTotalPeekWattageName);
            this.grpPeekWattage.Controls.Add(this.lblTotalPeekWattageValue);
            this.grpPeekWattage.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpPeekWattage.ForeColor = System.Drawing.Color.Black;
            this.grpPeekWattage.Location = new System.Drawing.Point(306, 6);
            this.grpPeekWattage.Margin = new System.Windows.Forms.Padding(4);
            this.grpPeekWattage.Name = "grpPeekWattage";
            this.grpPeekWattage.Padding = new System.Windows.Forms.Padding(4);
            this.grpPeekWattage.Size = new System.Drawing.Size(296, 119);
            this.grpPeekWattage.TabIndex = 101;
            this.grpPeekWattage.TabStop = false;
            this.grpPeekWattage.Text = "ピーク電力計算結果";

            // 
            // lblPsa24PeekUnit
            // 
            this.lblPsa24PeekUnit.AutoSize = true;
            this.lblPsa24PeekUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPsa24PeekUnit.Location = new System.Drawing.Point(262, 59);
            this.lblPsa24PeekUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24PeekUnit.Name = "lblPsa24PeekUnit";
            this.lblPsa24PeekUnit.Size = new System.Drawing.Size(29, 15);
            this.lblPsa24PeekUnit.TabIndex = 38;
            this.lblPsa24PeekUnit.Text = "[台]";

            // 
            // lblPsa24PeekName
            // 
            this.lblPsa24PeekName.AutoSize = true;
            this.lblPsa24PeekName.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPsa24PeekName.ForeColor = System.Drawing.Color.Black;
            this.lblPsa24PeekName.Location = new System.Drawing.Point(16, 52);
            this.lblPsa24PeekName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24PeekName.Name = "lblPsa24PeekName";
            this.lblPsa24PeekName.Size = new System.Drawing.Size(110, 30);
            this.lblPsa24PeekName.TabIndex = 37;
            this.lblPsa24PeekName.Text = "PSA-24必要台数\r\n(FAN有り/無し共通)";

            // 
            // lblPsa24PeekValue
            // 
            this.lblPsa24PeekValue.BackColor = System.Drawing.Color.White;
            this.lblPsa24PeekValue.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPsa24PeekValue.ForeColor = System.Drawing.Color.Black;
            this.lblPsa24PeekValue.Location = new System.Drawing.Point(172, 52);
            this.lblPsa24PeekValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24PeekValue.Name = "lblPsa24PeekValue";
            this.lblPsa24PeekValue.Size = new System.Drawing.Size(81, 28);
            this.lblPsa24PeekValue.TabIndex = 36;
            this.lblPsa24PeekValue.Text = "1";
            this.lblPsa24PeekValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblTotalPeedWattageUnit
            // 
            this.lblTotalPeedWattageUnit.AutoSize = true;
            this.lblTotalPeedWattageUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTotalPeedWattageUnit.Location = new System.Drawing.Point(262, 23);
            this.lblTotalPeedWattageUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalPeedWattageUnit.Name = "lblTotalPeedWattageUnit";
            this.lblTotalPeedWattageUnit.Size = new System.Drawing.Size(29, 15);
            this.lblTotalPeedWattageUnit.TabIndex = 35;
            this.lblTotalPeedWattageUnit.Text = "[W]";

            // 
            // lblTotalPeekWattageName
            // 
            this.lblTotalPeekWattageName.AutoSize = true;
            this.lblTotalPeekWattageName.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalPeekWattageName.ForeColor = System.Drawing.Color.Black;
            this.lblTotalPeekWattageName.Location = new System.Drawing.Point(15, 23);
            this.lblTotalPeekWattageName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalPeekWattageName.Name = "lblTotalPeekWattageName";
            this.lblTotalPeekWattageName.Size = new System.Drawing.Size(82, 15);
            this.lblTotalPeekWattageName.TabIndex = 34;
            this.lblTotalPeekWattageName.Text = "合計ピーク電力";

            // 
            // lblTotalPeekWattageValue
            // 
            this.lblTotalPeekWattageValue.BackColor = System.Drawing.Color.White;
            this.lblTotalPeekWattageValue.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalPeekWattageValue.ForeColor = System.Drawing.Color.Black;
            this.lblTotalPeekWattageValue.Location = new System.Drawing.Point(172, MaxNoCellsUnit);
            this.lblTotalPeekWattageValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalPeekWattageValue.Name = "lblTotalPeekWattageValue";
            this.lblTotalPeekWattageValue.Size = new System.Drawing.Size(81, 28);
            this.lblTotalPeekWattageValue.TabIndex = 33;
            this.lblTotalPeekWattageValue.Text = "200";
            this.lblTotalPeekWattageValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // grpRatingWattage
            // 
            this.grpRatingWattage.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.grpRatingWattage.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpRatingWattage.Controls.Add(this.lblPsa24NoFanUnit);
            this.grpRatingWattage.Controls.Add(this.lblPsa24FanUnit);
            this.grpRatingWattage.Controls.Add(this.lblPsa24NoFanName);
            this.grpRatingWattage.Controls.Add(this.lblPsa24FanName);
            this.grpRatingWattage.Controls.Add(this.lblPsa24NoFanValue);
            this.grpRatingWattage.Controls.Add(this.lblPsa24FanValue);
            this.grpRatingWattage.Controls.Add(this.lblTotalRatignWattageUnit);
            this.grpRatingWattage.Controls.Add(this.lblTotalRatigWattageName);
            this.grpRatingWattage.Controls.Add(this.lblTotalRatingWattageValue);
            this.grpRatingWattage.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpRatingWattage.ForeColor = System.Drawing.Color.Black;
            this.grpRatingWattage.Location = new System.Drawing.Point(11, 6);
            this.grpRatingWattage.Margin = new System.Windows.Forms.Padding(4);
            this.grpRatingWattage.Name = "grpRatingWattage";
            this.grpRatingWattage.Padding = new System.Windows.Forms.Padding(4);
            this.grpRatingWattage.Size = new System.Drawing.Size(289, 119);
            this.grpRatingWattage.TabIndex = 100;
            this.grpRatingWattage.TabStop = false;
            this.grpRatingWattage.Text = "定格電力計算結果";

            // 
            // lblPsa24NoFanUnit
            // 
            this.lblPsa24NoFanUnit.AutoSize = true;
            this.lblPsa24NoFanUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPsa24NoFanUnit.Location = new System.Drawing.Point(257, 91);
            this.lblPsa24NoFanUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24NoFanUnit.Name = "lblPsa24NoFanUnit";
            this.lblPsa24NoFanUnit.Size = new System.Drawing.Size(29, 15);
            this.lblPsa24NoFanUnit.TabIndex = 101;
            this.lblPsa24NoFanUnit.Text = "[台]";

            // 
            // lblPsa24FanUnit
            // 
            this.lblPsa24FanUnit.AutoSize = true;
            this.lblPsa24FanUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPsa24FanUnit.Location = new System.Drawing.Point(257, 54);
            this.lblPsa24FanUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24FanUnit.Name = "lblPsa24FanUnit";
            this.lblPsa24FanUnit.Size = new System.Drawing.Size(29, 15);
            this.lblPsa24FanUnit.TabIndex = 19;
            this.lblPsa24FanUnit.Text = "[台]";

            // 
            // lblPsa24NoFanName
            // 
            this.lblPsa24NoFanName.AutoSize = true;
            this.lblPsa24NoFanName.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPsa24NoFanName.ForeColor = System.Drawing.Color.Black;
            this.lblPsa24NoFanName.Location = new System.Drawing.Point(12, 90);
            this.lblPsa24NoFanName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24NoFanName.Name = "lblPsa24NoFanName";
            this.lblPsa24NoFanName.Size = new System.Drawing.Size(151, 15);
            this.lblPsa24NoFanName.TabIndex = 100;
            this.lblPsa24NoFanName.Text = "PSA-24必要台数(FAN無し)";

            // 
            // lblPsa24FanName
            // 
            this.lblPsa24FanName.AutoSize = true;
            this.lblPsa24FanName.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPsa24FanName.ForeColor = System.Drawing.Color.Black;
            this.lblPsa24FanName.Location = new System.Drawing.Point(12, 53);
            this.lblPsa24FanName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24FanName.Name = "lblPsa24FanName";
            this.lblPsa24FanName.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 15);
            this.lblPsa24FanName.TabIndex = 18;
            this.lblPsa24FanName.Text = "PSA-24必要台数(FAN有り)";

            // 
            // lblPsa24NoFanValue
            // 
            this.lblPsa24NoFanValue.BackColor = System.Drawing.Color.White;
            this.lblPsa24NoFanValue.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPsa24NoFanValue.ForeColor = System.Drawing.Color.Black;
            this.lblPsa24NoFanValue.Location = new System.Drawing.Point(169, 84);
            this.lblPsa24NoFanValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24NoFanValue.Name = "lblPsa24NoFanValue";
            this.lblPsa24NoFanValue.Size = new System.Drawing.Size(81, 28);
            this.lblPsa24NoFanValue.TabIndex = 99;
            this.lblPsa24NoFanValue.Text = "2";
            this.lblPsa24NoFanValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblPsa24FanValue
            // 
            this.lblPsa24FanValue.BackColor = System.Drawing.Color.White;
            this.lblPsa24FanValue.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPsa24FanValue.ForeColor = System.Drawing.Color.Black;
            this.lblPsa24FanValue.Location = new System.Drawing.Point(169, 47);
            this.lblPsa24FanValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPsa24FanValue.Name = "lblPsa24FanValue";
            this.lblPsa24FanValue.Size = new System.Drawing.Size(81, 28);
            this.lblPsa24FanValue.TabIndex = MaxNoCellsUnit;
            this.lblPsa24FanValue.Text = "1";
            this.lblPsa24FanValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblTotalRatignWattageUnit
            // 
            this.lblTotalRatignWattageUnit.AutoSize = true;
            this.lblTotalRatignWattageUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTotalRatignWattageUnit.Location = new System.Drawing.Point(257, 21);
            this.lblTotalRatignWattageUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalRatignWattageUnit.Name = "lblTotalRatignWattageUnit";
            this.lblTotalRatignWattageUnit.Size = new System.Drawing.Size(29, 15);
            this.lblTotalRatignWattageUnit.TabIndex = 16;
            this.lblTotalRatignWattageUnit.Text = "[W]";

            // 
            // lblTotalRatigWattageName
            // 
            this.lblTotalRatigWattageName.AutoSize = true;
            this.lblTotalRatigWattageName.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalRatigWattageName.ForeColor = System.Drawing.Color.Black;
            this.lblTotalRatigWattageName.Location = new System.Drawing.Point(12, 21);
            this.lblTotalRatigWattageName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalRatigWattageName.Name = "lblTotalRatigWattageName";
            this.lblTotalRatigWattageName.Size = new System.Drawing.Size(79, 15);
            this.lblTotalRatigWattageName.TabIndex = 14;
            this.lblTotalRatigWattageName.Text = "合計定格電力";

            // 
            // lblTotalRatingWattageValue
            // 
            this.lblTotalRatingWattageValue.BackColor = System.Drawing.Color.White;
            this.lblTotalRatingWattageValue.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalRatingWattageValue.ForeColor = System.Drawing.Color.Black;
            this.lblTotalRatingWattageValue.Location = new System.Drawing.Point(169, 15);
            this.lblTotalRatingWattageValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalRatingWattageValue.Name = "lblTotalRatingWattageValue";
            this.lblTotalRatingWattageValue.Size = new System.Drawing.Size(81, 28);
            this.lblTotalRatingWattageValue.TabIndex = m_MarginWidthFlowPanel;
            this.lblTotalRatingWattageValue.Text = "200";
            this.lblTotalRatingWattageValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // pnlConstitution
            // 
            this.pnlConstitution.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.pnlConstitution.Controls.Add(this.lblText_On_pnlConstitution);
            this.pnlConstitution.Controls.Add(this.pnlPutInGroupBox_On_pnlConstitution);
            this.pnlConstitution.Controls.Add(this.btnAddController_On_pnlConstitution);
            this.pnlConstitution.Controls.Add(this.btnAxisAllocationCollective_On_pnlConstitution);
            this.pnlConstitution.Controls.Add(this.lblTitl_On_pnlConstitution);
            this.pnlConstitution.Location = new System.Drawing.Point(354, 56);
            this.pnlConstitution.Name = "pnlConstitution";
            this.pnlConstitution.Size = new System.Drawing.Size(230, 68);
            this.pnlConstitution.TabIndex = 77;

            // 
            // lblText_On_pnlConstitution
            // 
            this.lblText_On_pnlConstitution.AutoSize = true;
            this.lblText_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.lblText_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblText_On_pnlConstitution.Location = new System.Drawing.Point(30, 40);
            this.lblText_On_pnlConstitution.Name = "lblText_On_pnlConstitution";
            this.lblText_On_pnlConstitution.Size = new System.Drawing.Size(177, MaxNoCellsUnit);
            this.lblText_On_pnlConstitution.TabIndex = 37;
            this.lblText_On_pnlConstitution.Text = "コントローラーを選択してください。";

            // 
            // pnlPutInGroupBox_On_pnlConstitution
            // 
            this.pnlPutInGroupBox_On_pnlConstitution.AutoScroll = true;
            this.pnlPutInGroupBox_On_pnlConstitution.BackColor = System.Drawing.Color.Green;
            this.pnlPutInGroupBox_On_pnlConstitution.Controls.Add(this.btnDeleteController_01_On_pnlConstitution);
            this.pnlPutInGroupBox_On_pnlConstitution.Controls.Add(this.gpxController_01_On_pnlConstitution);
            this.pnlPutInGroupBox_On_pnlConstitution.Location = new System.Drawing.Point(41, 68);
            this.pnlPutInGroupBox_On_pnlConstitution.Name = "pnlPutInGroupBox_On_pnlConstitution";
            this.pnlPutInGroupBox_On_pnlConstitution.Size = new System.Drawing.Size(634, 294);
            this.pnlPutInGroupBox_On_pnlConstitution.TabIndex = 93;

            // 
            // btnDeleteController_01_On_pnlConstitution
            // 
            this.btnDeleteController_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteController_01_On_pnlConstitution.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteController_01_On_pnlConstitution.Image")));
            this.btnDeleteController_01_On_pnlConstitution.Location = new System.Drawing.Point(594, 158);
            this.btnDeleteController_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteController_01_On_pnlConstitution.Name = "btnDeleteController_01_On_pnlConstitution";
            this.btnDeleteController_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 20);
            this.btnDeleteController_01_On_pnlConstitution.TabIndex = 62;
            this.btnDeleteController_01_On_pnlConstitution.Tag = "0";
            this.btnDeleteController_01_On_pnlConstitution.UseVisualStyleBackColor = true;
            this.btnDeleteController_01_On_pnlConstitution.Click += new System.EventHandler(this.btnDeleteController_Click);

            // 
            // gpxController_01_On_pnlConstitution
            // 
            this.gpxController_01_On_pnlConstitution.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.pnlScrollConnectingAxes_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblUnitType_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.pnlBorderCells_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnScPaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnDc2PaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnDc1PaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnAc2PaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnAc1PaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnPcfPaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnPc2PaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.btnPc1PaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.pctboxBorderPaletteUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.pctboxTmUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.pctboxGwUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblConstitutionUnit_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblTitleConnectingAxes_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblNameCtrl_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.cmbIOType_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblIOType_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.pnlBorderNameCtrl_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblPowerSupplyVoltage_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblHyphenB_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.cmbPowerSupplyVoltage_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.cmbControllerType_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblHyphenA_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblModelType_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.cmbControllerSeries_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblControllerType_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Controls.Add(this.lblControllerSeries_01_On_pnlConstitution);
            this.gpxController_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.gpxController_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.gpxController_01_On_pnlConstitution.Location = new System.Drawing.Point(3, 5);
            this.gpxController_01_On_pnlConstitution.Name = "gpxController_01_On_pnlConstitution";
            this.gpxController_01_On_pnlConstitution.Size = new System.Drawing.Size(576, 282);
            this.gpxController_01_On_pnlConstitution.TabIndex = 61;
            this.gpxController_01_On_pnlConstitution.TabStop = false;
            this.gpxController_01_On_pnlConstitution.Tag = "0";
            this.gpxController_01_On_pnlConstitution.Text = "コントローラー1台目";

            // 
            // pnlScrollConnectingAxes_01_On_pnlConstitution
            // 
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.AutoScroll = true;
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.Controls.Add(this.lblDispConnectingAxes_01_On_pnlConstitution);
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.Location = new System.Drawing.Point(375, 43);
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.Name = "pnlScrollConnectingAxes_01_On_pnlConstitution";
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.Size = new System.Drawing.Size(185, 100);
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.TabIndex = 103;

            // 
            // lblDispConnectingAxes_01_On_pnlConstitution
            // 
            this.lblDispConnectingAxes_01_On_pnlConstitution.AutoSize = true;
            this.lblDispConnectingAxes_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblDispConnectingAxes_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblDispConnectingAxes_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblDispConnectingAxes_01_On_pnlConstitution.Location = new System.Drawing.Point(0, 0);
            this.lblDispConnectingAxes_01_On_pnlConstitution.Name = "lblDispConnectingAxes_01_On_pnlConstitution";
            this.lblDispConnectingAxes_01_On_pnlConstitution.Size = new System.Drawing.Size(22, 18);
            this.lblDispConnectingAxes_01_On_pnlConstitution.TabIndex = 73;
            this.lblDispConnectingAxes_01_On_pnlConstitution.Text = "－";

            // 
            // lblUnitType_01_On_pnlConstitution
            // 
            this.lblUnitType_01_On_pnlConstitution.AutoSize = true;
            this.lblUnitType_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitType_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblUnitType_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblUnitType_01_On_pnlConstitution.Location = new System.Drawing.Point(465, 259);
            this.lblUnitType_01_On_pnlConstitution.Name = "lblUnitType_01_On_pnlConstitution";
            this.lblUnitType_01_On_pnlConstitution.Size = new System.Drawing.Size(31, 18);
            this.lblUnitType_01_On_pnlConstitution.TabIndex = 102;
            this.lblUnitType_01_On_pnlConstitution.Text = " ---";
            this.lblUnitType_01_On_pnlConstitution.Visible = false;

            // 
            // pnlBorderCells_01_On_pnlConstitution
            // 
            this.pnlBorderCells_01_On_pnlConstitution.BackColor = System.Drawing.Color.Cornsilk;
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells17_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells16_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells15_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells14_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells13_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells12_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells11_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells10_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells09_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells08_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells07_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells05_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells03_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells06_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells04_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells02_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Controls.Add(this.pnlCells01_01_On_pnlConstitution);
            this.pnlBorderCells_01_On_pnlConstitution.Location = new System.Drawing.Point(101, 157);
            this.pnlBorderCells_01_On_pnlConstitution.Name = "pnlBorderCells_01_On_pnlConstitution";
            this.pnlBorderCells_01_On_pnlConstitution.Size = new System.Drawing.Size(341, 121);
            this.pnlBorderCells_01_On_pnlConstitution.TabIndex = 101;
            this.pnlBorderCells_01_On_pnlConstitution.Visible = false;

            // 
            // pnlCells17_01_On_pnlConstitution
            // 
            this.pnlCells17_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells17_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells17_01_On_pnlConstitution.Location = new System.Drawing.Point(321, 1);
            this.pnlCells17_01_On_pnlConstitution.Name = "pnlCells17_01_On_pnlConstitution";
            this.pnlCells17_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells17_01_On_pnlConstitution.TabIndex = 109;
            this.pnlCells17_01_On_pnlConstitution.Tag = "16";
            this.pnlCells17_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // cmsConstitutionUnit
            // 
            this.cmsConstitutionUnit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddToolStripMenuItem,
            this.DeleteToolStripMenuItem1,
            this.ClerToolStripMenuItem});
            this.cmsConstitutionUnit.Name = "contextMenuStrip1";
            this.cmsConstitutionUnit.Size = new System.Drawing.Size(101, 70);
            this.cmsConstitutionUnit.Opening += new System.ComponentModel.CancelEventHandler(this.cmsConstitutionUnit_Opning);

            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddPC1ToolStripMenuItem,
            this.AddPC2ToolStripMenuItem,
            this.AddPCFToolStripMenuItem,
            this.AddAC1ToolStripMenuItem,
            this.AddAC2ToolStripMenuItem,
            this.AddDC1ToolStripMenuItem,
            this.AddDC2ToolStripMenuItem});
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.AddToolStripMenuItem.Text = "追加";

            // 
            // AddPC1ToolStripMenuItem
            // 
            this.AddPC1ToolStripMenuItem.Name = "AddPC1ToolStripMenuItem";
            this.AddPC1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AddPC1ToolStripMenuItem.Text = "追加：PC1";
            this.AddPC1ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddPC1_Click);

            // 
            // AddPC2ToolStripMenuItem
            // 
            this.AddPC2ToolStripMenuItem.Name = "AddPC2ToolStripMenuItem";
            this.AddPC2ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AddPC2ToolStripMenuItem.Text = "追加：PC2";
            this.AddPC2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddPC2_Click);

            // 
            // AddPCFToolStripMenuItem
            // 
            this.AddPCFToolStripMenuItem.Name = "AddPCFToolStripMenuItem";
            this.AddPCFToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AddPCFToolStripMenuItem.Text = "追加：PCF";
            this.AddPCFToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddPCF_Click);

            // 
            // AddAC1ToolStripMenuItem
            // 
            this.AddAC1ToolStripMenuItem.Name = "AddAC1ToolStripMenuItem";
            this.AddAC1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AddAC1ToolStripMenuItem.Text = "追加：AC1";
            this.AddAC1ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddAC1_Click);

            // 
            // AddAC2ToolStripMenuItem
            // 
            this.AddAC2ToolStripMenuItem.Name = "AddAC2ToolStripMenuItem";
            this.AddAC2ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AddAC2ToolStripMenuItem.Text = "追加：AC2";
            this.AddAC2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddAC2_Click);

            // 
            // AddDC1ToolStripMenuItem
            // 
            this.AddDC1ToolStripMenuItem.Name = "AddDC1ToolStripMenuItem";
            this.AddDC1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AddDC1ToolStripMenuItem.Text = "追加：DC1";
            this.AddDC1ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddDC1_Click);

            // 
            // AddDC2ToolStripMenuItem
            // 
            this.AddDC2ToolStripMenuItem.Name = "AddDC2ToolStripMenuItem";
            this.AddDC2ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AddDC2ToolStripMenuItem.Text = "追加：DC2";
            this.AddDC2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddDC2_Click);

            // 
            // DeleteToolStripMenuItem1
            // 
            this.DeleteToolStripMenuItem1.Name = "DeleteToolStripMenuItem1";
            this.DeleteToolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.DeleteToolStripMenuItem1.Text = "削除";
            this.DeleteToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);

            // 
            // ClerToolStripMenuItem
            // 
            this.ClerToolStripMenuItem.Name = "ClerToolStripMenuItem";
            this.ClerToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ClerToolStripMenuItem.Text = "クリア";
            this.ClerToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemClear_Click);

            // 
            // pnlCells16_01_On_pnlConstitution
            // 
            this.pnlCells16_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells16_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells16_01_On_pnlConstitution.Location = new System.Drawing.Point(301, 1);
            this.pnlCells16_01_On_pnlConstitution.Name = "pnlCells16_01_On_pnlConstitution";
            this.pnlCells16_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells16_01_On_pnlConstitution.TabIndex = 109;
            this.pnlCells16_01_On_pnlConstitution.Tag = "15";
            this.pnlCells16_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells15_01_On_pnlConstitution
            // 
            this.pnlCells15_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells15_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells15_01_On_pnlConstitution.Location = new System.Drawing.Point(281, 1);
            this.pnlCells15_01_On_pnlConstitution.Name = "pnlCells15_01_On_pnlConstitution";
            this.pnlCells15_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells15_01_On_pnlConstitution.TabIndex = 108;
            this.pnlCells15_01_On_pnlConstitution.Tag = "14";
            this.pnlCells15_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells14_01_On_pnlConstitution
            // 
            this.pnlCells14_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells14_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells14_01_On_pnlConstitution.Location = new System.Drawing.Point(261, 1);
            this.pnlCells14_01_On_pnlConstitution.Name = "pnlCells14_01_On_pnlConstitution";
            this.pnlCells14_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells14_01_On_pnlConstitution.TabIndex = 108;
            this.pnlCells14_01_On_pnlConstitution.Tag = "13";
            this.pnlCells14_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells13_01_On_pnlConstitution
            // 
            this.pnlCells13_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells13_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells13_01_On_pnlConstitution.Location = new System.Drawing.Point(241, 1);
            this.pnlCells13_01_On_pnlConstitution.Name = "pnlCells13_01_On_pnlConstitution";
            this.pnlCells13_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells13_01_On_pnlConstitution.TabIndex = 107;
            this.pnlCells13_01_On_pnlConstitution.Tag = "12";
            this.pnlCells13_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells12_01_On_pnlConstitution
            // 
            this.pnlCells12_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells12_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells12_01_On_pnlConstitution.Location = new System.Drawing.Point(221, 1);
            this.pnlCells12_01_On_pnlConstitution.Name = "pnlCells12_01_On_pnlConstitution";
            this.pnlCells12_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells12_01_On_pnlConstitution.TabIndex = 107;
            this.pnlCells12_01_On_pnlConstitution.Tag = "11";
            this.pnlCells12_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells11_01_On_pnlConstitution
            // 
            this.pnlCells11_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells11_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells11_01_On_pnlConstitution.Location = new System.Drawing.Point(201, 1);
            this.pnlCells11_01_On_pnlConstitution.Name = "pnlCells11_01_On_pnlConstitution";
            this.pnlCells11_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells11_01_On_pnlConstitution.TabIndex = 106;
            this.pnlCells11_01_On_pnlConstitution.Tag = "10";
            this.pnlCells11_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells10_01_On_pnlConstitution
            // 
            this.pnlCells10_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells10_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells10_01_On_pnlConstitution.Location = new System.Drawing.Point(181, 1);
            this.pnlCells10_01_On_pnlConstitution.Name = "pnlCells10_01_On_pnlConstitution";
            this.pnlCells10_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells10_01_On_pnlConstitution.TabIndex = 106;
            this.pnlCells10_01_On_pnlConstitution.Tag = "9";
            this.pnlCells10_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells09_01_On_pnlConstitution
            // 
            this.pnlCells09_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells09_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells09_01_On_pnlConstitution.Location = new System.Drawing.Point(161, 1);
            this.pnlCells09_01_On_pnlConstitution.Name = "pnlCells09_01_On_pnlConstitution";
            this.pnlCells09_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells09_01_On_pnlConstitution.TabIndex = 106;
            this.pnlCells09_01_On_pnlConstitution.Tag = "8";
            this.pnlCells09_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells08_01_On_pnlConstitution
            // 
            this.pnlCells08_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells08_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells08_01_On_pnlConstitution.Location = new System.Drawing.Point(141, 1);
            this.pnlCells08_01_On_pnlConstitution.Name = "pnlCells08_01_On_pnlConstitution";
            this.pnlCells08_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells08_01_On_pnlConstitution.TabIndex = 106;
            this.pnlCells08_01_On_pnlConstitution.Tag = "7";
            this.pnlCells08_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells07_01_On_pnlConstitution
            // 
            this.pnlCells07_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells07_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells07_01_On_pnlConstitution.Location = new System.Drawing.Point(121, 1);
            this.pnlCells07_01_On_pnlConstitution.Name = "pnlCells07_01_On_pnlConstitution";
            this.pnlCells07_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells07_01_On_pnlConstitution.TabIndex = 106;
            this.pnlCells07_01_On_pnlConstitution.Tag = "6";
            this.pnlCells07_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells05_01_On_pnlConstitution
            // 
            this.pnlCells05_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells05_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells05_01_On_pnlConstitution.Location = new System.Drawing.Point(81, 1);
            this.pnlCells05_01_On_pnlConstitution.Name = "pnlCells05_01_On_pnlConstitution";
            this.pnlCells05_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells05_01_On_pnlConstitution.TabIndex = 105;
            this.pnlCells05_01_On_pnlConstitution.Tag = "4";
            this.pnlCells05_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells03_01_On_pnlConstitution
            // 
            this.pnlCells03_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells03_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells03_01_On_pnlConstitution.Location = new System.Drawing.Point(41, 1);
            this.pnlCells03_01_On_pnlConstitution.Name = "pnlCells03_01_On_pnlConstitution";
            this.pnlCells03_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells03_01_On_pnlConstitution.TabIndex = 106;
            this.pnlCells03_01_On_pnlConstitution.Tag = "2";
            this.pnlCells03_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells06_01_On_pnlConstitution
            // 
            this.pnlCells06_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells06_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells06_01_On_pnlConstitution.Location = new System.Drawing.Point(101, 1);
            this.pnlCells06_01_On_pnlConstitution.Name = "pnlCells06_01_On_pnlConstitution";
            this.pnlCells06_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells06_01_On_pnlConstitution.TabIndex = 105;
            this.pnlCells06_01_On_pnlConstitution.Tag = "5";
            this.pnlCells06_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells04_01_On_pnlConstitution
            // 
            this.pnlCells04_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells04_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells04_01_On_pnlConstitution.Location = new System.Drawing.Point(61, 1);
            this.pnlCells04_01_On_pnlConstitution.Name = "pnlCells04_01_On_pnlConstitution";
            this.pnlCells04_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells04_01_On_pnlConstitution.TabIndex = 104;
            this.pnlCells04_01_On_pnlConstitution.Tag = "3";
            this.pnlCells04_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells02_01_On_pnlConstitution
            // 
            this.pnlCells02_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells02_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells02_01_On_pnlConstitution.Location = new System.Drawing.Point(21, 1);
            this.pnlCells02_01_On_pnlConstitution.Name = "pnlCells02_01_On_pnlConstitution";
            this.pnlCells02_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells02_01_On_pnlConstitution.TabIndex = 103;
            this.pnlCells02_01_On_pnlConstitution.Tag = "1";
            this.pnlCells02_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // pnlCells01_01_On_pnlConstitution
            // 
            this.pnlCells01_01_On_pnlConstitution.BackColor = System.Drawing.Color.Black;
            this.pnlCells01_01_On_pnlConstitution.ContextMenuStrip = this.cmsConstitutionUnit;
            this.pnlCells01_01_On_pnlConstitution.Location = new System.Drawing.Point(1, 1);
            this.pnlCells01_01_On_pnlConstitution.Name = "pnlCells01_01_On_pnlConstitution";
            this.pnlCells01_01_On_pnlConstitution.Size = new System.Drawing.Size(19, 119);
            this.pnlCells01_01_On_pnlConstitution.TabIndex = 102;
            this.pnlCells01_01_On_pnlConstitution.Tag = "0";
            this.pnlCells01_01_On_pnlConstitution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCells_MouseDown);

            // 
            // btnScPaletteUnit_01_On_pnlConstitution
            // 
            this.btnScPaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnScPaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnScPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnScPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnScPaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScPaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnScPaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnScPaletteUnit_01_On_pnlConstitution.Image = ((System.Drawing.Image)(resources.GetObject("btnScPaletteUnit_01_On_pnlConstitution.Image")));
            this.btnScPaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(505, 209);
            this.btnScPaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnScPaletteUnit_01_On_pnlConstitution.Name = "btnScPaletteUnit_01_On_pnlConstitution";
            this.btnScPaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnScPaletteUnit_01_On_pnlConstitution.TabIndex = 100;
            this.btnScPaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnScPaletteUnit_01_On_pnlConstitution.Tag = "RC";
            this.btnScPaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnScPaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnScPaletteUnit_01_On_pnlConstitution.Click += new System.EventHandler(this.btnPaletteUnit_Click);
            this.btnScPaletteUnit_01_On_pnlConstitution.MouseEnter += new System.EventHandler(this.btnPaletteUnit_MouseEnter);
            this.btnScPaletteUnit_01_On_pnlConstitution.MouseLeave += new System.EventHandler(this.btnPaletteUnit_MouseLeave);

            // 
            // btnDc2PaletteUnit_01_On_pnlConstitution
            // 
            this.btnDc2PaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnDc2PaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Image = ((System.Drawing.Image)(resources.GetObject("btnDc2PaletteUnit_01_On_pnlConstitution.Image")));
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(485, 209);
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Name = "btnDc2PaletteUnit_01_On_pnlConstitution";
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnDc2PaletteUnit_01_On_pnlConstitution.TabIndex = 99;
        }
    }
}
