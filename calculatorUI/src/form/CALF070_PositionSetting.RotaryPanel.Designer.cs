namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : common.MdiTopForm
    {
        /// <summary>
        /// Sets up the rotary panel, the bulk-edit grid columns and the form's events.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle149 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle150 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle151 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle152 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle153 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle154 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle155 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle156 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle157 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle158 = new System.Windows.Forms.DataGridViewCellStyle();

            this.pnlRotary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRotary.Location = new System.Drawing.Point(0, 0);
            this.pnlRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlRotary.Name = "pnlRotary";
            this.pnlRotary.Size = new System.Drawing.Size(1093, 446);
            this.pnlRotary.TabIndex = 3;
            // 
            // lblCommentRotary
            // 
            this.lblCommentRotary.AutoSize = true;
            this.lblCommentRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblCommentRotary.Location = new System.Drawing.Point(12, 80);
            this.lblCommentRotary.Name = "lblCommentRotary";
            this.lblCommentRotary.Size = new System.Drawing.Size(62, 18);
            this.lblCommentRotary.TabIndex = 76;
            this.lblCommentRotary.Text = "コメント：";
            // 
            // pnltxtCommentRotary
            // 
            this.pnltxtCommentRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtCommentRotary.Controls.Add(this.txtCommentRotary);
            this.pnltxtCommentRotary.Location = new System.Drawing.Point(104, 80);
            this.pnltxtCommentRotary.Name = "pnltxtCommentRotary";
            this.pnltxtCommentRotary.Size = new System.Drawing.Size(120, 150);
            this.pnltxtCommentRotary.TabIndex = 21;
            // 
            // txtCommentRotary
            // 
            this.txtCommentRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCommentRotary.Location = new System.Drawing.Point(1, 1);
            this.txtCommentRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCommentRotary.Multiline = true;
            this.txtCommentRotary.Name = "txtCommentRotary";
            this.txtCommentRotary.Size = new System.Drawing.Size(118, 148);
            this.txtCommentRotary.TabIndex = 22;
            this.txtCommentRotary.Text = "ロータリータイプテスト";
            this.txtCommentRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtCommentRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtCommentRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Comment_KeyPress);
            this.txtCommentRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtCommentRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtComment_Validating);
            // 
            // pnltxtPosNoRotary
            // 
            this.pnltxtPosNoRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosNoRotary.Controls.Add(this.txtPosNoRotary);
            this.pnltxtPosNoRotary.Location = new System.Drawing.Point(104, 11);
            this.pnltxtPosNoRotary.Name = "pnltxtPosNoRotary";
            this.pnltxtPosNoRotary.Size = new System.Drawing.Size(25, 24);
            this.pnltxtPosNoRotary.TabIndex = 11;
            // 
            // txtPosNoRotary
            // 
            this.txtPosNoRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosNoRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosNoRotary.Location = new System.Drawing.Point(1, 1);
            this.txtPosNoRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosNoRotary.MaxLength = 2;
            this.txtPosNoRotary.Name = "txtPosNoRotary";
            this.txtPosNoRotary.Size = new System.Drawing.Size(25, 17);
            this.txtPosNoRotary.TabIndex = 11;
            this.txtPosNoRotary.Text = "06";
            this.txtPosNoRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPosNoRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtPosNoRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosNoRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPosNoRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPosNoRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtPosNo_Validating);
            // 
            // pnlAbridgmentRotary
            // 
            this.pnlAbridgmentRotary.BackColor = System.Drawing.Color.White;
            this.pnlAbridgmentRotary.Controls.Add(this.pbAbridgmentRRotary);
            this.pnlAbridgmentRotary.Controls.Add(this.pbAbridgmentLRotary);
            this.pnlAbridgmentRotary.Location = new System.Drawing.Point(616, 29);
            this.pnlAbridgmentRotary.Name = "pnlAbridgmentRotary";
            this.pnlAbridgmentRotary.Size = new System.Drawing.Size(12, 132);
            this.pnlAbridgmentRotary.TabIndex = 38;
            // 
            // pbAbridgmentRRotary
            // 
            this.pbAbridgmentRRotary.Location = new System.Drawing.Point(8, 0);
            this.pbAbridgmentRRotary.Name = "pbAbridgmentRRotary";
            this.pbAbridgmentRRotary.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentRRotary.TabIndex = 35;
            this.pbAbridgmentRRotary.TabStop = false;
            // 
            // pbAbridgmentLRotary
            // 
            this.pbAbridgmentLRotary.Location = new System.Drawing.Point(0, 0);
            this.pbAbridgmentLRotary.Name = "pbAbridgmentLRotary";
            this.pbAbridgmentLRotary.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentLRotary.TabIndex = 34;
            this.pbAbridgmentLRotary.TabStop = false;
            // 
            // lblPosRotary
            // 
            this.lblPosRotary.AutoSize = true;
            this.lblPosRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblPosRotary.Location = new System.Drawing.Point(12, 12);
            this.lblPosRotary.Name = "lblPosRotary";
            this.lblPosRotary.Size = new System.Drawing.Size(75, 18);
            this.lblPosRotary.TabIndex = 37;
            this.lblPosRotary.Text = "Position：";
            // 
            // gbSpeedRotary
            // 
            this.gbSpeedRotary.BackColor = System.Drawing.Color.White;
            this.gbSpeedRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbSpeedRotary.Controls.Add(this.lblSpeed2Rotary);
            this.gbSpeedRotary.Controls.Add(this.pnltxtSpeedRotary);
            this.gbSpeedRotary.ForeColor = System.Drawing.Color.Black;
            this.gbSpeedRotary.Location = new System.Drawing.Point(448, 131);
            this.gbSpeedRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedRotary.Name = "gbSpeedRotary";
            this.gbSpeedRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedRotary.Size = new System.Drawing.Size(160, 50);
            this.gbSpeedRotary.TabIndex = 33;
            this.gbSpeedRotary.TabStop = false;
            this.gbSpeedRotary.Text = "速度";
            // 
            // lblSpeed2Rotary
            // 
            this.lblSpeed2Rotary.AutoSize = true;
            this.lblSpeed2Rotary.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed2Rotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSpeed2Rotary.Location = new System.Drawing.Point(82, 22);
            this.lblSpeed2Rotary.Name = "lblSpeed2Rotary";
            this.lblSpeed2Rotary.Size = new System.Drawing.Size(59, 18);
            this.lblSpeed2Rotary.TabIndex = 15;
            this.lblSpeed2Rotary.Text = "[deg/s]";
            // 
            // pnltxtSpeedRotary
            // 
            this.pnltxtSpeedRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtSpeedRotary.Controls.Add(this.txtSpeedRotary);
            this.pnltxtSpeedRotary.Location = new System.Drawing.Point(6, 21);
            this.pnltxtSpeedRotary.Name = "pnltxtSpeedRotary";
            this.pnltxtSpeedRotary.Size = new System.Drawing.Size(70, 24);
            this.pnltxtSpeedRotary.TabIndex = 33;
            // 
            // txtSpeedRotary
            // 
            this.txtSpeedRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpeedRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSpeedRotary.Location = new System.Drawing.Point(1, 1);
            this.txtSpeedRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSpeedRotary.Name = "txtSpeedRotary";
            this.txtSpeedRotary.Size = new System.Drawing.Size(70, 17);
            this.txtSpeedRotary.TabIndex = 33;
            this.txtSpeedRotary.Text = "850.00";
            this.txtSpeedRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpeedRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtSpeedRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtSpeedRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpeedRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtSpeedRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtSpeed_Validating);
            // 
            // lblActionModeRotary
            // 
            this.lblActionModeRotary.AutoSize = true;
            this.lblActionModeRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblActionModeRotary.Location = new System.Drawing.Point(12, 40);
            this.lblActionModeRotary.Name = "lblActionModeRotary";
            this.lblActionModeRotary.Size = new System.Drawing.Size(87, 18);
            this.lblActionModeRotary.TabIndex = 29;
            this.lblActionModeRotary.Text = "動作Mode：";
            // 
            // cmbActionModeRotary
            // 
            this.cmbActionModeRotary.AutoCompleteCustomSource.AddRange(new string[] {
            "位置決め",
            "押付け"});
            this.cmbActionModeRotary.BorderColor = System.Drawing.Color.Black;
            this.cmbActionModeRotary.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbActionModeRotary.BorderWidth = 1;
            this.cmbActionModeRotary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionModeRotary.FormattingEnabled = true;
            this.cmbActionModeRotary.Items.AddRange(new object[] {
            "位置決め",
            "押し付け"});
            this.cmbActionModeRotary.Location = new System.Drawing.Point(104, 37);
            this.cmbActionModeRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbActionModeRotary.Name = "cmbActionModeRotary";
            this.cmbActionModeRotary.Size = new System.Drawing.Size(120, 25);
            this.cmbActionModeRotary.TabIndex = 12;
            this.cmbActionModeRotary.SelectedIndexChanged += new System.EventHandler(this.cmbActionMode_SelectedIndexChanged);
            this.cmbActionModeRotary.Enter += new System.EventHandler(this.setGuide);
            this.cmbActionModeRotary.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // lblTimeRotary
            // 
            this.lblTimeRotary.AutoSize = true;
            this.lblTimeRotary.BackColor = System.Drawing.Color.White;
            this.lblTimeRotary.Location = new System.Drawing.Point(792, 137);
            this.lblTimeRotary.Name = "lblTimeRotary";
            this.lblTimeRotary.Size = new System.Drawing.Size(36, 18);
            this.lblTimeRotary.TabIndex = 25;
            this.lblTimeRotary.Text = "時間";
            // 
            // lblSpeedRotary
            // 
            this.lblSpeedRotary.AutoSize = true;
            this.lblSpeedRotary.BackColor = System.Drawing.Color.White;
            this.lblSpeedRotary.Location = new System.Drawing.Point(248, 37);
            this.lblSpeedRotary.Name = "lblSpeedRotary";
            this.lblSpeedRotary.Size = new System.Drawing.Size(36, 18);
            this.lblSpeedRotary.TabIndex = 24;
            this.lblSpeedRotary.Text = "速度";
            // 
            // gbDecceleRotary
            // 
            this.gbDecceleRotary.BackColor = System.Drawing.Color.White;
            this.gbDecceleRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbDecceleRotary.Controls.Add(this.lblDecceleRotary);
            this.gbDecceleRotary.Controls.Add(this.pnltxtDecceleRotary);
            this.gbDecceleRotary.ForeColor = System.Drawing.Color.Black;
            this.gbDecceleRotary.Location = new System.Drawing.Point(654, 131);
            this.gbDecceleRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleRotary.Name = "gbDecceleRotary";
            this.gbDecceleRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleRotary.Size = new System.Drawing.Size(96, 50);
            this.gbDecceleRotary.TabIndex = 34;
            this.gbDecceleRotary.TabStop = false;
            this.gbDecceleRotary.Text = "減速度";
            // 
            // lblDecceleRotary
            // 
            this.lblDecceleRotary.AutoSize = true;
            this.lblDecceleRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblDecceleRotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDecceleRotary.Location = new System.Drawing.Point(60, 21);
            this.lblDecceleRotary.Name = "lblDecceleRotary";
            this.lblDecceleRotary.Size = new System.Drawing.Size(30, 18);
            this.lblDecceleRotary.TabIndex = 15;
            this.lblDecceleRotary.Text = "[G]";
            // 
            // pnltxtDecceleRotary
            // 
            this.pnltxtDecceleRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtDecceleRotary.Controls.Add(this.txtDecceleRotary);
            this.pnltxtDecceleRotary.Location = new System.Drawing.Point(10, 21);
            this.pnltxtDecceleRotary.Name = "pnltxtDecceleRotary";
            this.pnltxtDecceleRotary.Size = new System.Drawing.Size(48, 24);
            this.pnltxtDecceleRotary.TabIndex = 34;
            // 
            // txtDecceleRotary
            // 
            this.txtDecceleRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDecceleRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDecceleRotary.Location = new System.Drawing.Point(1, 1);
            this.txtDecceleRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDecceleRotary.Name = "txtDecceleRotary";
            this.txtDecceleRotary.Size = new System.Drawing.Size(48, 17);
            this.txtDecceleRotary.TabIndex = 34;
            this.txtDecceleRotary.Text = "0.30";
            this.txtDecceleRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDecceleRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtDecceleRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtDecceleRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDecceleRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtDecceleRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeccele_Validating);
            // 
            // gbAcceleRotary
            // 
            this.gbAcceleRotary.BackColor = System.Drawing.Color.White;
            this.gbAcceleRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbAcceleRotary.Controls.Add(this.lblAcceleRotary);
            this.gbAcceleRotary.Controls.Add(this.pnltxtAcceleRotary);
            this.gbAcceleRotary.ForeColor = System.Drawing.Color.Black;
            this.gbAcceleRotary.Location = new System.Drawing.Point(324, 131);
            this.gbAcceleRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleRotary.Name = "gbAcceleRotary";
            this.gbAcceleRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleRotary.Size = new System.Drawing.Size(96, 50);
            this.gbAcceleRotary.TabIndex = 32;
            this.gbAcceleRotary.TabStop = false;
            this.gbAcceleRotary.Text = "加速度";
            // 
            // lblAcceleRotary
            // 
            this.lblAcceleRotary.AutoSize = true;
            this.lblAcceleRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceleRotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAcceleRotary.Location = new System.Drawing.Point(60, 23);
            this.lblAcceleRotary.Name = "lblAcceleRotary";
            this.lblAcceleRotary.Size = new System.Drawing.Size(30, 18);
            this.lblAcceleRotary.TabIndex = 15;
            this.lblAcceleRotary.Text = "[G]";
            // 
            // pnltxtAcceleRotary
            // 
            this.pnltxtAcceleRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtAcceleRotary.Controls.Add(this.txtAcceleRotary);
            this.pnltxtAcceleRotary.Location = new System.Drawing.Point(6, 20);
            this.pnltxtAcceleRotary.Name = "pnltxtAcceleRotary";
            this.pnltxtAcceleRotary.Size = new System.Drawing.Size(48, 24);
            this.pnltxtAcceleRotary.TabIndex = 32;
            // 
            // txtAcceleRotary
            // 
            this.txtAcceleRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcceleRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAcceleRotary.Location = new System.Drawing.Point(1, 1);
            this.txtAcceleRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAcceleRotary.Name = "txtAcceleRotary";
            this.txtAcceleRotary.Size = new System.Drawing.Size(48, 17);
            this.txtAcceleRotary.TabIndex = 32;
            this.txtAcceleRotary.Text = "0.30";
            this.txtAcceleRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcceleRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtAcceleRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtAcceleRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtAcceleRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtAcceleRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccele_Validating);
            // 
            // cmbAcceleModeRotary
            // 
            this.cmbAcceleModeRotary.AutoCompleteCustomSource.AddRange(new string[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeRotary.BorderColor = System.Drawing.Color.Black;
            this.cmbAcceleModeRotary.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbAcceleModeRotary.BorderWidth = 1;
            this.cmbAcceleModeRotary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcceleModeRotary.FormattingEnabled = true;
            this.cmbAcceleModeRotary.Items.AddRange(new object[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeRotary.Location = new System.Drawing.Point(790, 13);
            this.cmbAcceleModeRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAcceleModeRotary.Name = "cmbAcceleModeRotary";
            this.cmbAcceleModeRotary.Size = new System.Drawing.Size(121, 25);
            this.cmbAcceleModeRotary.TabIndex = 31;
            this.cmbAcceleModeRotary.SelectedIndexChanged += new System.EventHandler(this.cmbAcceleMode_SelectedIndexChanged);
            this.cmbAcceleModeRotary.Enter += new System.EventHandler(this.setGuide);
            this.cmbAcceleModeRotary.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // pbChartRotary
            // 
            this.pbChartRotary.BackColor = System.Drawing.Color.White;
            this.pbChartRotary.Location = new System.Drawing.Point(240, 10);
            this.pbChartRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbChartRotary.Name = "pbChartRotary";
            this.pbChartRotary.Size = new System.Drawing.Size(680, 176);
            this.pbChartRotary.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbChartRotary.TabIndex = 2;
            this.pbChartRotary.TabStop = false;
            this.pbChartRotary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseDown);
            this.pbChartRotary.MouseLeave += new System.EventHandler(this.pbChart_MouseLeave);
            this.pbChartRotary.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseMove);
            this.pbChartRotary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseUp);
            // 
            // pnlPbRotary
            // 
            this.pnlPbRotary.BackColor = System.Drawing.Color.White;
            this.pnlPbRotary.Controls.Add(this.gbPressingTimeRotary);
            this.pnlPbRotary.Controls.Add(this.gbPushingForceRotary);
            this.pnlPbRotary.Controls.Add(this.gbPosRotary);
            this.pnlPbRotary.Controls.Add(this.pb_RotaryType_Parts);
            this.pnlPbRotary.Controls.Add(this.gbWeightRotary);
            this.pnlPbRotary.Controls.Add(this.gbWidthRotary);
            this.pnlPbRotary.Controls.Add(this.lblOriginRotary);
            this.pnlPbRotary.Controls.Add(this.panel12);
            this.pnlPbRotary.Controls.Add(this.pbRotaryTypeBase);
            this.pnlPbRotary.Location = new System.Drawing.Point(240, 190);
            this.pnlPbRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPbRotary.Name = "pnlPbRotary";
            this.pnlPbRotary.Size = new System.Drawing.Size(680, 200);
            this.pnlPbRotary.TabIndex = 40;
            // 
            // gbPressingTimeRotary
            // 
            this.gbPressingTimeRotary.BackColor = System.Drawing.Color.White;
            this.gbPressingTimeRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPressingTimeRotary.Controls.Add(this.lblPressingTimeRotary);
            this.gbPressingTimeRotary.Controls.Add(this.pnltxtPressingTimeRotary);
            this.gbPressingTimeRotary.ForeColor = System.Drawing.Color.Black;
            this.gbPressingTimeRotary.Location = new System.Drawing.Point(420, 52);
            this.gbPressingTimeRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeRotary.Name = "gbPressingTimeRotary";
            this.gbPressingTimeRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeRotary.Size = new System.Drawing.Size(125, 50);
            this.gbPressingTimeRotary.TabIndex = 44;
            this.gbPressingTimeRotary.TabStop = false;
            this.gbPressingTimeRotary.Text = "押付け時間";
            // 
            // lblPressingTimeRotary
            // 
            this.lblPressingTimeRotary.AutoSize = true;
            this.lblPressingTimeRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblPressingTimeRotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressingTimeRotary.Location = new System.Drawing.Point(60, 21);
            this.lblPressingTimeRotary.Name = "lblPressingTimeRotary";
            this.lblPressingTimeRotary.Size = new System.Drawing.Size(42, 18);
            this.lblPressingTimeRotary.TabIndex = 15;
            this.lblPressingTimeRotary.Text = "[sec]";
            // 
            // pnltxtPressingTimeRotary
            // 
            this.pnltxtPressingTimeRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPressingTimeRotary.Controls.Add(this.txtPressingTimeRotary);
            this.pnltxtPressingTimeRotary.Location = new System.Drawing.Point(7, 17);
            this.pnltxtPressingTimeRotary.Name = "pnltxtPressingTimeRotary";
            this.pnltxtPressingTimeRotary.Size = new System.Drawing.Size(44, 24);
            this.pnltxtPressingTimeRotary.TabIndex = 43;
            // 
            // txtPressingTimeRotary
            // 
            this.txtPressingTimeRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPressingTimeRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPressingTimeRotary.Location = new System.Drawing.Point(1, 1);
            this.txtPressingTimeRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPressingTimeRotary.MaxLength = 3;
            this.txtPressingTimeRotary.Name = "txtPressingTimeRotary";
            this.txtPressingTimeRotary.Size = new System.Drawing.Size(44, 17);
            this.txtPressingTimeRotary.TabIndex = 43;
            this.txtPressingTimeRotary.Text = "0";
            this.txtPressingTimeRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressingTimeRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtPressingTimeRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPressingTimeRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPressingTimeRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPressingTimeRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressingTime_Validating);
            // 
            // gbPushingForceRotary
            // 
            this.gbPushingForceRotary.BackColor = System.Drawing.Color.White;
            this.gbPushingForceRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPushingForceRotary.Controls.Add(this.lblPushingForceRotary);
            this.gbPushingForceRotary.Controls.Add(this.pnltxtPushingForceRotary);
            this.gbPushingForceRotary.ForeColor = System.Drawing.Color.Black;
            this.gbPushingForceRotary.Location = new System.Drawing.Point(420, 2);
            this.gbPushingForceRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceRotary.Name = "gbPushingForceRotary";
            this.gbPushingForceRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceRotary.Size = new System.Drawing.Size(120, 50);
            this.gbPushingForceRotary.TabIndex = 42;
            this.gbPushingForceRotary.TabStop = false;
            this.gbPushingForceRotary.Text = "押付け力";
            // 
            // lblPushingForceRotary
            // 
            this.lblPushingForceRotary.AutoSize = true;
            this.lblPushingForceRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblPushingForceRotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPushingForceRotary.Location = new System.Drawing.Point(53, 21);
            this.lblPushingForceRotary.Name = "lblPushingForceRotary";
            this.lblPushingForceRotary.Size = new System.Drawing.Size(34, 18);
            this.lblPushingForceRotary.TabIndex = 15;
            this.lblPushingForceRotary.Text = "[%]";
            // 
            // pnltxtPushingForceRotary
            // 
            this.pnltxtPushingForceRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPushingForceRotary.Controls.Add(this.txtPushingForceRotary);
            this.pnltxtPushingForceRotary.Location = new System.Drawing.Point(6, 19);
            this.pnltxtPushingForceRotary.Name = "pnltxtPushingForceRotary";
            this.pnltxtPushingForceRotary.Size = new System.Drawing.Size(43, 24);
            this.pnltxtPushingForceRotary.TabIndex = 41;
            // 
            // txtPushingForceRotary
            // 
            this.txtPushingForceRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPushingForceRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPushingForceRotary.Location = new System.Drawing.Point(1, 1);
            this.txtPushingForceRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPushingForceRotary.MaxLength = 3;
            this.txtPushingForceRotary.Name = "txtPushingForceRotary";
            this.txtPushingForceRotary.Size = new System.Drawing.Size(43, 17);
            this.txtPushingForceRotary.TabIndex = 41;
            this.txtPushingForceRotary.Text = "10.0";
            this.txtPushingForceRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPushingForceRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtPushingForceRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPushingForceRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPushingForceRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPushingForceRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtPushingForce_Validating);
            // 
            // gbPosRotary
            // 
            this.gbPosRotary.BackColor = System.Drawing.Color.White;
            this.gbPosRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPosRotary.Controls.Add(this.lblPos2Rotary);
            this.gbPosRotary.Controls.Add(this.pnltxtPosRotary);
            this.gbPosRotary.ForeColor = System.Drawing.Color.Black;
            this.gbPosRotary.Location = new System.Drawing.Point(191, 19);
            this.gbPosRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosRotary.Name = "gbPosRotary";
            this.gbPosRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosRotary.Size = new System.Drawing.Size(120, 50);
            this.gbPosRotary.TabIndex = 41;
            this.gbPosRotary.TabStop = false;
            this.gbPosRotary.Text = "位置";
            // 
            // lblPos2Rotary
            // 
            this.lblPos2Rotary.AutoSize = true;
            this.lblPos2Rotary.BackColor = System.Drawing.Color.Transparent;
            this.lblPos2Rotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPos2Rotary.Location = new System.Drawing.Point(56, 18);
            this.lblPos2Rotary.Name = "lblPos2Rotary";
            this.lblPos2Rotary.Size = new System.Drawing.Size(45, 18);
            this.lblPos2Rotary.TabIndex = 15;
            this.lblPos2Rotary.Text = "[deg]";
            // 
            // pnltxtPosRotary
            // 
            this.pnltxtPosRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosRotary.Controls.Add(this.txtPosRotary);
            this.pnltxtPosRotary.Location = new System.Drawing.Point(6, 18);
            this.pnltxtPosRotary.Name = "pnltxtPosRotary";
            this.pnltxtPosRotary.Size = new System.Drawing.Size(51, 24);
            this.pnltxtPosRotary.TabIndex = 45;
            // 
            // txtPosRotary
            // 
            this.txtPosRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosRotary.Location = new System.Drawing.Point(1, 1);
            this.txtPosRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosRotary.Name = "txtPosRotary";
            this.txtPosRotary.Size = new System.Drawing.Size(59, 17);
            this.txtPosRotary.TabIndex = 45;
            this.txtPosRotary.Text = "0.00";
            this.txtPosRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtPosRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPosRotary.Leave += new System.EventHandler(this.txtPos_Leave);
            this.txtPosRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtPos_Validating);
            // 
            // pb_RotaryType_Parts
            // 
            this.pb_RotaryType_Parts.BackColor = System.Drawing.Color.Transparent;
            this.pb_RotaryType_Parts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_RotaryType_Parts.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Rotary_Parts;
            this.pb_RotaryType_Parts.Location = new System.Drawing.Point(208, 64);
            this.pb_RotaryType_Parts.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pb_RotaryType_Parts.Name = "pb_RotaryType_Parts";
            this.pb_RotaryType_Parts.Size = new System.Drawing.Size(95, 95);
            this.pb_RotaryType_Parts.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_RotaryType_Parts.TabIndex = 11;
            this.pb_RotaryType_Parts.TabStop = false;
            this.pb_RotaryType_Parts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_MouseDown);
            this.pb_RotaryType_Parts.MouseEnter += new System.EventHandler(this.pb_RotaryType_Parts_MouseEnter);
            this.pb_RotaryType_Parts.MouseLeave += new System.EventHandler(this.pb_RotaryType_Parts_MouseLeave);
            this.pb_RotaryType_Parts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_PathParent);
            this.pb_RotaryType_Parts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_PathParent);
            // 
            // gbWeightRotary
            // 
            this.gbWeightRotary.BackColor = System.Drawing.Color.White;
            this.gbWeightRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbWeightRotary.Controls.Add(this.lblWeightRotary);
            this.gbWeightRotary.Controls.Add(this.pnltxtWeightRotary);
            this.gbWeightRotary.ForeColor = System.Drawing.Color.Black;
            this.gbWeightRotary.Location = new System.Drawing.Point(551, 2);
            this.gbWeightRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightRotary.Name = "gbWeightRotary";
            this.gbWeightRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightRotary.Size = new System.Drawing.Size(120, 50);
            this.gbWeightRotary.TabIndex = 43;
            this.gbWeightRotary.TabStop = false;
            this.gbWeightRotary.Text = "搬送負荷";
            // 
            // lblWeightRotary
            // 
            this.lblWeightRotary.AutoSize = true;
            this.lblWeightRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightRotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWeightRotary.Location = new System.Drawing.Point(76, 20);
            this.lblWeightRotary.Name = "lblWeightRotary";
            this.lblWeightRotary.Size = new System.Drawing.Size(36, 18);
            this.lblWeightRotary.TabIndex = 15;
            this.lblWeightRotary.Text = "[kg]";
            // 
            // pnltxtWeightRotary
            // 
            this.pnltxtWeightRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWeightRotary.Controls.Add(this.txtWeightRotary);
            this.pnltxtWeightRotary.Location = new System.Drawing.Point(6, 17);
            this.pnltxtWeightRotary.Name = "pnltxtWeightRotary";
            this.pnltxtWeightRotary.Size = new System.Drawing.Size(64, 24);
            this.pnltxtWeightRotary.TabIndex = 42;
            // 
            // txtWeightRotary
            // 
            this.txtWeightRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeightRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeightRotary.Location = new System.Drawing.Point(1, 1);
            this.txtWeightRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWeightRotary.Name = "txtWeightRotary";
            this.txtWeightRotary.Size = new System.Drawing.Size(64, 17);
            this.txtWeightRotary.TabIndex = 42;
            this.txtWeightRotary.Text = "10.00";
            this.txtWeightRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtWeightRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWeightRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeightRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWeightRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtWeight_Validating);
            // 
            // gbWidthRotary
            // 
            this.gbWidthRotary.BackColor = System.Drawing.Color.White;
            this.gbWidthRotary.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbWidthRotary.Controls.Add(this.pnltxtWidthRotary);
            this.gbWidthRotary.Controls.Add(this.lblSignRotary);
            this.gbWidthRotary.Controls.Add(this.lblWidthRotary);
            this.gbWidthRotary.ForeColor = System.Drawing.Color.Black;
            this.gbWidthRotary.Location = new System.Drawing.Point(551, 51);
            this.gbWidthRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthRotary.Name = "gbWidthRotary";
            this.gbWidthRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthRotary.Size = new System.Drawing.Size(125, 50);
            this.gbWidthRotary.TabIndex = 45;
            this.gbWidthRotary.TabStop = false;
            this.gbWidthRotary.Text = "位置決め幅";
            // 
            // pnltxtWidthRotary
            // 
            this.pnltxtWidthRotary.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWidthRotary.Controls.Add(this.txtWidthRotary);
            this.pnltxtWidthRotary.Location = new System.Drawing.Point(19, 18);
            this.pnltxtWidthRotary.Name = "pnltxtWidthRotary";
            this.pnltxtWidthRotary.Size = new System.Drawing.Size(42, 24);
            this.pnltxtWidthRotary.TabIndex = 44;
            // 
            // txtWidthRotary
            // 
            this.txtWidthRotary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWidthRotary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWidthRotary.Location = new System.Drawing.Point(1, 1);
            this.txtWidthRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWidthRotary.Name = "txtWidthRotary";
            this.txtWidthRotary.Size = new System.Drawing.Size(42, 17);
            this.txtWidthRotary.TabIndex = 44;
            this.txtWidthRotary.Text = "0.10";
            this.txtWidthRotary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidthRotary.Enter += new System.EventHandler(this.setGuide);
            this.txtWidthRotary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWidthRotary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWidthRotary.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWidthRotary.Validating += new System.ComponentModel.CancelEventHandler(this.txtWidth_Validating);
            // 
            // lblSignRotary
            // 
            this.lblSignRotary.AutoSize = true;
            this.lblSignRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblSignRotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSignRotary.Location = new System.Drawing.Point(3, 21);
            this.lblSignRotary.Name = "lblSignRotary";
            this.lblSignRotary.Size = new System.Drawing.Size(19, 18);
            this.lblSignRotary.TabIndex = 19;
            this.lblSignRotary.Text = "±";
            // 
            // lblWidthRotary
            // 
            this.lblWidthRotary.AutoSize = true;
            this.lblWidthRotary.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthRotary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWidthRotary.Location = new System.Drawing.Point(67, 21);
            this.lblWidthRotary.Name = "lblWidthRotary";
            this.lblWidthRotary.Size = new System.Drawing.Size(45, 18);
            this.lblWidthRotary.TabIndex = 15;
            this.lblWidthRotary.Text = "[deg]";
            // 
            // lblOriginRotary
            // 
            this.lblOriginRotary.AutoSize = true;
            this.lblOriginRotary.BackColor = System.Drawing.Color.White;
            this.lblOriginRotary.ForeColor = System.Drawing.Color.Black;
            this.lblOriginRotary.Location = new System.Drawing.Point(386, 100);
            this.lblOriginRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOriginRotary.Name = "lblOriginRotary";
            this.lblOriginRotary.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOriginRotary.Size = new System.Drawing.Size(128, 26);
            this.lblOriginRotary.TabIndex = 19;
            this.lblOriginRotary.Text = "0.00[deg] (原点)";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Turquoise;
            this.panel12.Location = new System.Drawing.Point(305, 112);
            this.panel12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(80, 4);
            this.panel12.TabIndex = 31;
            // 
            // pbRotaryTypeBase
            // 
            this.pbRotaryTypeBase.BackColor = System.Drawing.Color.Transparent;
            this.pbRotaryTypeBase.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Rotary_Base;
            this.pbRotaryTypeBase.InitialImage = null;
            this.pbRotaryTypeBase.Location = new System.Drawing.Point(78, 6);
            this.pbRotaryTypeBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbRotaryTypeBase.Name = "pbRotaryTypeBase";
            this.pbRotaryTypeBase.Size = new System.Drawing.Size(411, 211);
            this.pbRotaryTypeBase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRotaryTypeBase.TabIndex = 30;
            this.pbRotaryTypeBase.TabStop = false;
            // 
            // tabPositionAdd
            // 
            this.tabPositionAdd.Location = new System.Drawing.Point(4, 29);
            this.tabPositionAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPositionAdd.Name = "tabPositionAdd";
            this.tabPositionAdd.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPositionAdd.Size = new System.Drawing.Size(1093, 446);
            this.tabPositionAdd.TabIndex = 2;
            this.tabPositionAdd.Text = "追加";
            this.tabPositionAdd.UseVisualStyleBackColor = true;
            // 
            // dgvPosition01
            // 
            this.dgvPosition01.AllowUserToResizeRows = false;
            this.dgvPosition01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPosition01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPosition01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcmbActionMode,
            this.dgvtxtTransportLoad,
            this.dgvtxtPosition,
            this.dgvtxtSpeed,
            this.dgvtxtAcceleration,
            this.dgvtxtDeceleration,
            this.dgvtxtWidth,
            this.dgvtxtPushingForce,
            this.dgvtxtPressingTime,
            this.dgvcmbAcceleMode,
            this.dgvtxtPositionGain,
            this.dgvtxtFFGain,
            this.dgvtxtComment});
            this.dgvPosition01.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvPosition01.Location = new System.Drawing.Point(0, 0);
            this.dgvPosition01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvPosition01.Name = "dgvPosition01";
            dataGridViewCellStyle149.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle149.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle149.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle149.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle149.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle149.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle149.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPosition01.RowHeadersDefaultCellStyle = dataGridViewCellStyle149;
            this.dgvPosition01.RowHeadersWidth = 65;
            this.dgvPosition01.RowTemplate.Height = 24;
            this.dgvPosition01.Size = new System.Drawing.Size(1350, 430);
            this.dgvPosition01.TabIndex = 10;
            this.dgvPosition01.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPosition01_CellEndEdit);
            this.dgvPosition01.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.setGuideBulk);
            this.dgvPosition01.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPosition01_CellLeave);
            this.dgvPosition01.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPosition01_CellValidating);
            this.dgvPosition01.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvPosition01_ColumnWidthChanged);
            this.dgvPosition01.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPosition01_EditingControlShowing);
            this.dgvPosition01.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvPosition01_Scroll);
            this.dgvPosition01.Enter += new System.EventHandler(this.dgvPosition01_Enter);
            this.dgvPosition01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPosition01_KeyDown);
            this.dgvPosition01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvPosition01_KeyPress);
            this.dgvPosition01.Leave += new System.EventHandler(this.dgvPosition01_Leave);
            this.dgvPosition01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvPosition01_MouseMove);
            this.dgvPosition01.Resize += new System.EventHandler(this.dgvPosition01_Resize);
            // 
            // dgvcmbActionMode
            // 
            dataGridViewCellStyle150.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.dgvcmbActionMode.DefaultCellStyle = dataGridViewCellStyle150;
            this.dgvcmbActionMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcmbActionMode.HeaderText = "動作Mode";
            this.dgvcmbActionMode.Items.AddRange(new object[] {
            "位置決め",
            "押付け"});
            this.dgvcmbActionMode.Name = "dgvcmbActionMode";
            this.dgvcmbActionMode.Width = 79;
            // 
            // dgvtxtTransportLoad
            // 
            dataGridViewCellStyle151.Format = "N2";
            dataGridViewCellStyle151.NullValue = null;
            this.dgvtxtTransportLoad.DefaultCellStyle = dataGridViewCellStyle151;
            this.dgvtxtTransportLoad.HeaderText = "搬送負荷";
            this.dgvtxtTransportLoad.Name = "dgvtxtTransportLoad";
            this.dgvtxtTransportLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtTransportLoad.Width = 70;
            // 
            // dgvtxtPosition
            // 
            dataGridViewCellStyle152.Format = "N3";
            dataGridViewCellStyle152.NullValue = null;
            this.dgvtxtPosition.DefaultCellStyle = dataGridViewCellStyle152;
            this.dgvtxtPosition.HeaderText = "位置";
            this.dgvtxtPosition.Name = "dgvtxtPosition";
            this.dgvtxtPosition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtPosition.Width = 42;
            // 
            // dgvtxtSpeed
            // 
            dataGridViewCellStyle153.Format = "N2";
            dataGridViewCellStyle153.NullValue = null;
            this.dgvtxtSpeed.DefaultCellStyle = dataGridViewCellStyle153;
            this.dgvtxtSpeed.HeaderText = "速度";
            this.dgvtxtSpeed.Name = "dgvtxtSpeed";
            this.dgvtxtSpeed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtSpeed.Width = 42;
            // 
            // dgvtxtAcceleration
            // 
            dataGridViewCellStyle154.Format = "N2";
            dataGridViewCellStyle154.NullValue = null;
            this.dgvtxtAcceleration.DefaultCellStyle = dataGridViewCellStyle154;
            this.dgvtxtAcceleration.HeaderText = "加速度";
            this.dgvtxtAcceleration.Name = "dgvtxtAcceleration";
            this.dgvtxtAcceleration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtAcceleration.Width = 56;
            // 
            // dgvtxtDeceleration
            // 
            dataGridViewCellStyle155.Format = "N2";
            dataGridViewCellStyle155.NullValue = null;
            this.dgvtxtDeceleration.DefaultCellStyle = dataGridViewCellStyle155;
            this.dgvtxtDeceleration.HeaderText = "減速度";
            this.dgvtxtDeceleration.Name = "dgvtxtDeceleration";
            this.dgvtxtDeceleration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtDeceleration.Width = 56;
            // 
            // dgvtxtWidth
            // 
            dataGridViewCellStyle156.Format = "N2";
            dataGridViewCellStyle156.NullValue = null;
            this.dgvtxtWidth.DefaultCellStyle = dataGridViewCellStyle156;
            this.dgvtxtWidth.HeaderText = "位置決め幅";
            this.dgvtxtWidth.Name = "dgvtxtWidth";
            this.dgvtxtWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtWidth.Width = 81;
            // 
            // dgvtxtPushingForce
            // 
            this.dgvtxtPushingForce.HeaderText = "押付け力";
            this.dgvtxtPushingForce.Name = "dgvtxtPushingForce";
            this.dgvtxtPushingForce.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtPushingForce.Width = 67;
            // 
            // dgvtxtPressingTime
            // 
            this.dgvtxtPressingTime.HeaderText = "押付け時間";
            this.dgvtxtPressingTime.Name = "dgvtxtPressingTime";
            this.dgvtxtPressingTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtPressingTime.Width = 81;
            // 
            // dgvcmbAcceleMode
            // 
            this.dgvcmbAcceleMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcmbAcceleMode.HeaderText = "加減速モード";
            this.dgvcmbAcceleMode.Items.AddRange(new object[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.dgvcmbAcceleMode.Name = "dgvcmbAcceleMode";
            this.dgvcmbAcceleMode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcmbAcceleMode.Width = 88;
            // 
            // dgvtxtPositionGain
            // 
            dataGridViewCellStyle157.Format = "N2";
            dataGridViewCellStyle157.NullValue = null;
            this.dgvtxtPositionGain.DefaultCellStyle = dataGridViewCellStyle157;
            this.dgvtxtPositionGain.HeaderText = "位置ゲイン";
            this.dgvtxtPositionGain.Name = "dgvtxtPositionGain";
            this.dgvtxtPositionGain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtPositionGain.Width = 73;
            // 
            // dgvtxtFFGain
            // 
            dataGridViewCellStyle158.Format = "N2";
            dataGridViewCellStyle158.NullValue = null;
            this.dgvtxtFFGain.DefaultCellStyle = dataGridViewCellStyle158;
            this.dgvtxtFFGain.HeaderText = "FFゲイン";
            this.dgvtxtFFGain.Name = "dgvtxtFFGain";
            this.dgvtxtFFGain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtFFGain.Width = 61;
            // 
            // dgvtxtComment
            // 
            this.dgvtxtComment.HeaderText = "コメント";
            this.dgvtxtComment.Name = "dgvtxtComment";
            this.dgvtxtComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtComment.Width = 54;
            // 
            // CopyAreaRect
            // 
            this.CopyAreaRect.Location = new System.Drawing.Point(484, 168);
            this.CopyAreaRect.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CopyAreaRect.Name = "CopyAreaRect";
            this.CopyAreaRect.Size = new System.Drawing.Size(133, 143);
            this.CopyAreaRect.TabIndex = 13;
            this.CopyAreaRect.TabStop = false;
            this.CopyAreaRect.Visible = false;
            this.CopyAreaRect.Visible_Bottom = false;
            this.CopyAreaRect.Visible_Left = false;
            this.CopyAreaRect.Visible_Right = false;
            this.CopyAreaRect.Visible_Top = false;
            // 
            // CALF070_PositionSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.ClientSize = new System.Drawing.Size(1101, 540);
            this.Controls.Add(this.pnlNormalType);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.lblShowDetail);
            this.Controls.Add(this.chkShowDetail);
            this.Controls.Add(this.tsRibbon);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CALF070_PositionSetting";
            this.Text = "ポジション設定";
            this.Activated += new System.EventHandler(this.CALF070_PositionSetting_Activated);
            this.Deactivate += new System.EventHandler(this.CALF070_PositionSetting_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF070_PositionSetting_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CALF070_PositionSetting_FormClosed);
            this.Load += new System.EventHandler(this.CALF070_PositionSetting_Load);
            this.Shown += new System.EventHandler(this.CALF070_PositionSetting_Shown);
            this.Leave += new System.EventHandler(this.CALF070_PositionSetting_Leave);
        }
    }
}
