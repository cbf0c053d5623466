namespace calculatorUI.form
{
partial class CALF070_PositionSetting
{
    private void InitializeComponentPart2()
    {
            this.pnltxtDecceleSlider.Location = new System.Drawing.Point(6, 19);
            this.pnltxtDecceleSlider.Name = "pnltxtDecceleSlider";
            this.pnltxtDecceleSlider.Size = new System.Drawing.Size(48, 24);
            this.pnltxtDecceleSlider.TabIndex = 0;
            // 
            // txtDecceleSlider
            // 
            this.txtDecceleSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDecceleSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDecceleSlider.Location = new System.Drawing.Point(1, 1);
            this.txtDecceleSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDecceleSlider.Name = "txtDecceleSlider";
            this.txtDecceleSlider.Size = new System.Drawing.Size(48, 17);
            this.txtDecceleSlider.TabIndex = 0;
            this.txtDecceleSlider.Text = "0.3";
            this.txtDecceleSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDecceleSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtDecceleSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtDecceleSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtDecceleSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDecceleSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtDecceleSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeccele_Validating);
            // 
            // gbAcceleSlider
            // 
            this.gbAcceleSlider.BackColor = System.Drawing.Color.White;
            this.gbAcceleSlider.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbAcceleSlider.Controls.Add(this.pnltxtAcceleSlider);
            this.gbAcceleSlider.Controls.Add(this.lblAcceleSlider);
            this.gbAcceleSlider.ForeColor = System.Drawing.Color.Black;
            this.gbAcceleSlider.Location = new System.Drawing.Point(324, 131);
            this.gbAcceleSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleSlider.Name = "gbAcceleSlider";
            this.gbAcceleSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleSlider.Size = new System.Drawing.Size(96, 50);
            this.gbAcceleSlider.TabIndex = 40;
            this.gbAcceleSlider.TabStop = false;
            this.gbAcceleSlider.Text = "加速度";
            // 
            // pnltxtAcceleSlider
            // 
            this.pnltxtAcceleSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtAcceleSlider.Controls.Add(this.txtAcceleSlider);
            this.pnltxtAcceleSlider.Location = new System.Drawing.Point(4, 19);
            this.pnltxtAcceleSlider.Name = "pnltxtAcceleSlider";
            this.pnltxtAcceleSlider.Size = new System.Drawing.Size(48, 24);
            this.pnltxtAcceleSlider.TabIndex = 0;
            // 
            // txtAcceleSlider
            // 
            this.txtAcceleSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcceleSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAcceleSlider.Location = new System.Drawing.Point(1, 1);
            this.txtAcceleSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAcceleSlider.Name = "txtAcceleSlider";
            this.txtAcceleSlider.Size = new System.Drawing.Size(48, 17);
            this.txtAcceleSlider.TabIndex = 0;
            this.txtAcceleSlider.Text = "0.3";
            this.txtAcceleSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcceleSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtAcceleSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtAcceleSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtAcceleSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtAcceleSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtAcceleSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccele_Validating);
            // 
            // lblAcceleSlider
            // 
            this.lblAcceleSlider.AutoSize = true;
            this.lblAcceleSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceleSlider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAcceleSlider.Location = new System.Drawing.Point(58, 21);
            this.lblAcceleSlider.Name = "lblAcceleSlider";
            this.lblAcceleSlider.Size = new System.Drawing.Size(30, 18);
            this.lblAcceleSlider.TabIndex = 15;
            this.lblAcceleSlider.Text = "[G]";
            // 
            // cmbAcceleModeSlider
            // 
            this.cmbAcceleModeSlider.AutoCompleteCustomSource.AddRange(new string[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeSlider.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.cmbAcceleModeSlider.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbAcceleModeSlider.BorderWidth = 1;
            this.cmbAcceleModeSlider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcceleModeSlider.FormattingEnabled = true;
            this.cmbAcceleModeSlider.Items.AddRange(new object[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeSlider.Location = new System.Drawing.Point(795, 13);
            this.cmbAcceleModeSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAcceleModeSlider.Name = "cmbAcceleModeSlider";
            this.cmbAcceleModeSlider.Size = new System.Drawing.Size(121, 25);
            this.cmbAcceleModeSlider.TabIndex = 20;
            this.cmbAcceleModeSlider.SelectedIndexChanged += new System.EventHandler(this.cmbAcceleMode_SelectedIndexChanged);
            this.cmbAcceleModeSlider.Enter += new System.EventHandler(this.setGuide);
            this.cmbAcceleModeSlider.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // pbChartSlider
            // 
            this.pbChartSlider.BackColor = System.Drawing.Color.White;
            this.pbChartSlider.Location = new System.Drawing.Point(240, 10);
            this.pbChartSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbChartSlider.Name = "pbChartSlider";
            this.pbChartSlider.Size = new System.Drawing.Size(680, 176);
            this.pbChartSlider.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbChartSlider.TabIndex = 2;
            this.pbChartSlider.TabStop = false;
            this.pbChartSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseDown);
            this.pbChartSlider.MouseLeave += new System.EventHandler(this.pbChart_MouseLeave);
            this.pbChartSlider.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseMove);
            this.pbChartSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseUp);
            // 
            // pnlPbSlider
            // 
            this.pnlPbSlider.BackColor = System.Drawing.Color.White;
            this.pnlPbSlider.Controls.Add(this.gbPressingTimeSlider);
            this.pnlPbSlider.Controls.Add(this.gbPosSlider);
            this.pnlPbSlider.Controls.Add(this.gbPushingForceSlider);
            this.pnlPbSlider.Controls.Add(this.pb_SliderType_Slider);
            this.pnlPbSlider.Controls.Add(this.gbWeightSlider);
            this.pnlPbSlider.Controls.Add(this.lblOriginSlider);
            this.pnlPbSlider.Controls.Add(this.lblStrokeSlider);
            this.pnlPbSlider.Controls.Add(this.gbWidthSlider);
            this.pnlPbSlider.Controls.Add(this.pb_SliderType_Base);
            this.pnlPbSlider.Location = new System.Drawing.Point(240, 190);
            this.pnlPbSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPbSlider.Name = "pnlPbSlider";
            this.pnlPbSlider.Size = new System.Drawing.Size(680, 196);
            this.pnlPbSlider.TabIndex = 70;
            // 
            // gbPressingTimeSlider
            // 
            this.gbPressingTimeSlider.BackColor = System.Drawing.Color.White;
            this.gbPressingTimeSlider.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbPressingTimeSlider.Controls.Add(this.pnltxtPressingTimeSlider);
            this.gbPressingTimeSlider.Controls.Add(this.lblPressingTimeSlider);
            this.gbPressingTimeSlider.ForeColor = System.Drawing.Color.Black;
            this.gbPressingTimeSlider.Location = new System.Drawing.Point(129, 5);
            this.gbPressingTimeSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeSlider.Name = "gbPressingTimeSlider";
            this.gbPressingTimeSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeSlider.Size = new System.Drawing.Size(125, 50);
            this.gbPressingTimeSlider.TabIndex = 10;
            this.gbPressingTimeSlider.TabStop = false;
            this.gbPressingTimeSlider.Text = "押付け時間";
            // 
            // pnltxtPressingTimeSlider
            // 
            this.pnltxtPressingTimeSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPressingTimeSlider.Controls.Add(this.txtPressingTimeSlider);
            this.pnltxtPressingTimeSlider.Location = new System.Drawing.Point(7, 19);
            this.pnltxtPressingTimeSlider.Name = "pnltxtPressingTimeSlider";
            this.pnltxtPressingTimeSlider.Size = new System.Drawing.Size(44, 24);
            this.pnltxtPressingTimeSlider.TabIndex = 0;
            // 
            // txtPressingTimeSlider
            // 
            this.txtPressingTimeSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPressingTimeSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPressingTimeSlider.Location = new System.Drawing.Point(1, 1);
            this.txtPressingTimeSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPressingTimeSlider.MaxLength = 7;
            this.txtPressingTimeSlider.Name = "txtPressingTimeSlider";
            this.txtPressingTimeSlider.Size = new System.Drawing.Size(70, 17);
            this.txtPressingTimeSlider.TabIndex = 0;
            this.txtPressingTimeSlider.Text = "0.000";
            this.txtPressingTimeSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressingTimeSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtPressingTimeSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtPressingTimeSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPressingTimeSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPressingTimeSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPressingTimeSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressingTime_Validating);
            // 
            // lblPressingTimeSlider
            // 
            this.lblPressingTimeSlider.AutoSize = true;
            this.lblPressingTimeSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblPressingTimeSlider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressingTimeSlider.Location = new System.Drawing.Point(55, 21);
            this.lblPressingTimeSlider.Name = "lblPressingTimeSlider";
            this.lblPressingTimeSlider.Size = new System.Drawing.Size(42, 18);
            this.lblPressingTimeSlider.TabIndex = 15;
            this.lblPressingTimeSlider.Text = "[sec]";
            // 
            // gbPosSlider
            // 
            this.gbPosSlider.BackColor = System.Drawing.Color.White;
            this.gbPosSlider.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbPosSlider.Controls.Add(this.pnltxtPosSlider);
            this.gbPosSlider.Controls.Add(this.lblPos2Slider);
            this.gbPosSlider.ForeColor = System.Drawing.Color.Black;
            this.gbPosSlider.Location = new System.Drawing.Point(269, 98);
            this.gbPosSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosSlider.Name = "gbPosSlider";
            this.gbPosSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosSlider.Size = new System.Drawing.Size(120, 48);
            this.gbPosSlider.TabIndex = 40;
            this.gbPosSlider.TabStop = false;
            this.gbPosSlider.Text = "位置";
            // 
            // pnltxtPosSlider
            // 
            this.pnltxtPosSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosSlider.Controls.Add(this.txtPosSlider);
            this.pnltxtPosSlider.Location = new System.Drawing.Point(2, 17);
            this.pnltxtPosSlider.Name = "pnltxtPosSlider";
            this.pnltxtPosSlider.Size = new System.Drawing.Size(51, 24);
            this.pnltxtPosSlider.TabIndex = 45;
            // 
            // txtPosSlider
            // 
            this.txtPosSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosSlider.Location = new System.Drawing.Point(1, 1);
            this.txtPosSlider.Margin = new System.Windows.Forms.Padding(4);
            this.txtPosSlider.Name = "txtPosSlider";
            this.txtPosSlider.Size = new System.Drawing.Size(59, 17);
            this.txtPosSlider.TabIndex = 45;
            this.txtPosSlider.Text = "0.00";
            this.txtPosSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtPosSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtPosSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPosSlider.Leave += new System.EventHandler(this.txtPos_Leave);
            this.txtPosSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtPos_Validating);
            // 
            // lblPos2Slider
            // 
            this.lblPos2Slider.AutoSize = true;
            this.lblPos2Slider.BackColor = System.Drawing.Color.Transparent;
            this.lblPos2Slider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPos2Slider.Location = new System.Drawing.Point(55, 21);
            this.lblPos2Slider.Name = "lblPos2Slider";
            this.lblPos2Slider.Size = new System.Drawing.Size(46, 18);
            this.lblPos2Slider.TabIndex = 15;
            this.lblPos2Slider.Text = "[mm]";
            // 
            // gbPushingForceSlider
            // 
            this.gbPushingForceSlider.BackColor = System.Drawing.Color.White;
            this.gbPushingForceSlider.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbPushingForceSlider.Controls.Add(this.lblPushingForceSlider);
            this.gbPushingForceSlider.Controls.Add(this.pnltxtPushingForceSlider);
            this.gbPushingForceSlider.ForeColor = System.Drawing.Color.Black;
            this.gbPushingForceSlider.Location = new System.Drawing.Point(3, 5);
            this.gbPushingForceSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceSlider.Name = "gbPushingForceSlider";
            this.gbPushingForceSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceSlider.Size = new System.Drawing.Size(120, 50);
            this.gbPushingForceSlider.TabIndex = 0;
            this.gbPushingForceSlider.TabStop = false;
            this.gbPushingForceSlider.Text = "押付け力";
            // 
            // lblPushingForceSlider
            // 
            this.lblPushingForceSlider.AutoSize = true;
            this.lblPushingForceSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblPushingForceSlider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPushingForceSlider.Location = new System.Drawing.Point(55, 21);
            this.lblPushingForceSlider.Name = "lblPushingForceSlider";
            this.lblPushingForceSlider.Size = new System.Drawing.Size(34, 18);
            this.lblPushingForceSlider.TabIndex = 15;
            this.lblPushingForceSlider.Text = "[%]";
            // 
            // pnltxtPushingForceSlider
            // 
            this.pnltxtPushingForceSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPushingForceSlider.Controls.Add(this.txtPushingForceSlider);
            this.pnltxtPushingForceSlider.Location = new System.Drawing.Point(8, 19);
            this.pnltxtPushingForceSlider.Name = "pnltxtPushingForceSlider";
            this.pnltxtPushingForceSlider.Size = new System.Drawing.Size(44, 24);
            this.pnltxtPushingForceSlider.TabIndex = 0;
            // 
            // txtPushingForceSlider
            // 
            this.txtPushingForceSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPushingForceSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPushingForceSlider.Location = new System.Drawing.Point(1, 1);
            this.txtPushingForceSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPushingForceSlider.Name = "txtPushingForceSlider";
            this.txtPushingForceSlider.Size = new System.Drawing.Size(44, 17);
            this.txtPushingForceSlider.TabIndex = 0;
            this.txtPushingForceSlider.Text = "10.0";
            this.txtPushingForceSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPushingForceSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtPushingForceSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtPushingForceSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPushingForceSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPushingForceSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPushingForceSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtPushingForce_Validating);
            // 
            // pb_SliderType_Slider
            // 
            this.pb_SliderType_Slider.BackColor = System.Drawing.Color.Transparent;
            this.pb_SliderType_Slider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_SliderType_Slider.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Slider_Slider;
            this.pb_SliderType_Slider.Location = new System.Drawing.Point(225, 64);
            this.pb_SliderType_Slider.Margin = new System.Windows.Forms.Padding(0);
            this.pb_SliderType_Slider.Name = "pb_SliderType_Slider";
            this.pb_SliderType_Slider.Size = new System.Drawing.Size(138, 30);
            this.pb_SliderType_Slider.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_SliderType_Slider.TabIndex = 11;
            this.pb_SliderType_Slider.TabStop = false;
            this.pb_SliderType_Slider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_MouseDown);
            this.pb_SliderType_Slider.MouseEnter += new System.EventHandler(this.pb_SliderType_Slider_MouseEnter);
            this.pb_SliderType_Slider.MouseLeave += new System.EventHandler(this.pb_SliderType_Slider_MouseLeave);
            this.pb_SliderType_Slider.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_PathParent);
            this.pb_SliderType_Slider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_PathParent);
            // 
            // gbWeightSlider
            // 
            this.gbWeightSlider.BackColor = System.Drawing.Color.White;
            this.gbWeightSlider.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbWeightSlider.Controls.Add(this.pnltxtWeightSlider);
            this.gbWeightSlider.Controls.Add(this.lblWeightSlider);
            this.gbWeightSlider.ForeColor = System.Drawing.Color.Black;
            this.gbWeightSlider.Location = new System.Drawing.Point(3, 56);
            this.gbWeightSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightSlider.Name = "gbWeightSlider";
            this.gbWeightSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightSlider.Size = new System.Drawing.Size(120, 50);
            this.gbWeightSlider.TabIndex = 20;
            this.gbWeightSlider.TabStop = false;
            this.gbWeightSlider.Text = "搬送負荷";
            // 
            // pnltxtWeightSlider
            // 
            this.pnltxtWeightSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWeightSlider.Controls.Add(this.txtWeightSlider);
            this.pnltxtWeightSlider.Location = new System.Drawing.Point(8, 18);
            this.pnltxtWeightSlider.Name = "pnltxtWeightSlider";
            this.pnltxtWeightSlider.Size = new System.Drawing.Size(43, 24);
            this.pnltxtWeightSlider.TabIndex = 0;
            // 
            // txtWeightSlider
            // 
            this.txtWeightSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeightSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeightSlider.Location = new System.Drawing.Point(1, 1);
            this.txtWeightSlider.Margin = new System.Windows.Forms.Padding(4);
            this.txtWeightSlider.Name = "txtWeightSlider";
            this.txtWeightSlider.Size = new System.Drawing.Size(43, 17);
            this.txtWeightSlider.TabIndex = 0;
            this.txtWeightSlider.Text = "10.0";
            this.txtWeightSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtWeightSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtWeightSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWeightSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeightSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWeightSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtWeight_Validating);
            // 
            // lblWeightSlider
            // 
            this.lblWeightSlider.AutoSize = true;
            this.lblWeightSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightSlider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWeightSlider.Location = new System.Drawing.Point(53, 21);
            this.lblWeightSlider.Name = "lblWeightSlider";
            this.lblWeightSlider.Size = new System.Drawing.Size(36, 18);
            this.lblWeightSlider.TabIndex = 15;
            this.lblWeightSlider.Text = "[kg]";
            // 
            // lblOriginSlider
            // 
            this.lblOriginSlider.AutoSize = true;
            this.lblOriginSlider.BackColor = System.Drawing.Color.White;
            this.lblOriginSlider.ForeColor = System.Drawing.Color.Black;
            this.lblOriginSlider.Location = new System.Drawing.Point(254, 172);
            this.lblOriginSlider.Name = "lblOriginSlider";
            this.lblOriginSlider.Size = new System.Drawing.Size(123, 18);
            this.lblOriginSlider.TabIndex = 19;
            this.lblOriginSlider.Text = "0.00[mm] (原点)";
            // 
            // lblStrokeSlider
            // 
            this.lblStrokeSlider.AutoSize = true;
            this.lblStrokeSlider.BackColor = System.Drawing.Color.White;
            this.lblStrokeSlider.ForeColor = System.Drawing.Color.Black;
            this.lblStrokeSlider.Location = new System.Drawing.Point(525, 172);
            this.lblStrokeSlider.Name = "lblStrokeSlider";
            this.lblStrokeSlider.Size = new System.Drawing.Size(96, 18);
            this.lblStrokeSlider.TabIndex = 20;
            this.lblStrokeSlider.Text = "400.00[mm]";
            // 
            // gbWidthSlider
            // 
            this.gbWidthSlider.BackColor = System.Drawing.Color.White;
            this.gbWidthSlider.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbWidthSlider.Controls.Add(this.pnltxtWidthSlider);
            this.gbWidthSlider.Controls.Add(this.lblSignSlider);
            this.gbWidthSlider.Controls.Add(this.lblWidthSlider);
            this.gbWidthSlider.ForeColor = System.Drawing.Color.Black;
            this.gbWidthSlider.Location = new System.Drawing.Point(129, 56);
            this.gbWidthSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthSlider.Name = "gbWidthSlider";
            this.gbWidthSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthSlider.Size = new System.Drawing.Size(125, 50);
            this.gbWidthSlider.TabIndex = 30;
            this.gbWidthSlider.TabStop = false;
            this.gbWidthSlider.Text = "位置決め幅";
            // 
            // pnltxtWidthSlider
            // 
            this.pnltxtWidthSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWidthSlider.Controls.Add(this.txtWidthSlider);
            this.pnltxtWidthSlider.Location = new System.Drawing.Point(16, 18);
            this.pnltxtWidthSlider.Name = "pnltxtWidthSlider";
            this.pnltxtWidthSlider.Size = new System.Drawing.Size(42, 24);
            this.pnltxtWidthSlider.TabIndex = 0;
            // 
            // txtWidthSlider
            // 
            this.txtWidthSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWidthSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWidthSlider.Location = new System.Drawing.Point(1, 1);
            this.txtWidthSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWidthSlider.Name = "txtWidthSlider";
            this.txtWidthSlider.Size = new System.Drawing.Size(42, 17);
            this.txtWidthSlider.TabIndex = 0;
            this.txtWidthSlider.Text = "0.1";
            this.txtWidthSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidthSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtWidthSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtWidthSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWidthSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWidthSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWidthSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtWidth_Validating);
            // 
            // lblSignSlider
            // 
            this.lblSignSlider.AutoSize = true;
            this.lblSignSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblSignSlider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSignSlider.Location = new System.Drawing.Point(4, 21);
            this.lblSignSlider.Name = "lblSignSlider";
            this.lblSignSlider.Size = new System.Drawing.Size(19, 18);
            this.lblSignSlider.TabIndex = 19;
            this.lblSignSlider.Text = "±";
            // 
            // lblWidthSlider
            // 
            this.lblWidthSlider.AutoSize = true;
            this.lblWidthSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthSlider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWidthSlider.Location = new System.Drawing.Point(59, 21);
            this.lblWidthSlider.Name = "lblWidthSlider";
            this.lblWidthSlider.Size = new System.Drawing.Size(48, 18);
            this.lblWidthSlider.TabIndex = 15;
            this.lblWidthSlider.Text = "[ｍｍ]";
            // 
            // pb_SliderType_Base
            // 
            this.pb_SliderType_Base.BackColor = System.Drawing.Color.Transparent;
            this.pb_SliderType_Base.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Slider_Base;
            this.pb_SliderType_Base.InitialImage = null;
            this.pb_SliderType_Base.Location = new System.Drawing.Point(13, 56);
            this.pb_SliderType_Base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pb_SliderType_Base.Name = "pb_SliderType_Base";
            this.pb_SliderType_Base.Size = new System.Drawing.Size(600, 112);
            this.pb_SliderType_Base.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_SliderType_Base.TabIndex = 30;
            this.pb_SliderType_Base.TabStop = false;

            // 
            // tabRod
            // 
            this.tabRod.Controls.Add(this.pnlRod);
            this.tabRod.Location = new System.Drawing.Point(4, 29);
            this.tabRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabRod.Name = "tabRod";
            this.tabRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabRod.Size = new System.Drawing.Size(1093, 446);
            this.tabRod.TabIndex = 4;
            this.tabRod.Text = "Pos003";
            this.tabRod.UseVisualStyleBackColor = true;
            // 
            // pnlRod
            // 
            this.pnlRod.BackColor = System.Drawing.Color.FromArgb(215,228,242);
            this.pnlRod.Controls.Add(this.lblCommentRod);
            this.pnlRod.Controls.Add(this.pnltxtCommentRod);
            this.pnlRod.Controls.Add(this.pnltxtPosNoRod);
            this.pnlRod.Controls.Add(this.pnlAbridgmentRod);
            this.pnlRod.Controls.Add(this.lblPosRod);
            this.pnlRod.Controls.Add(this.lblActionModeRod);
            this.pnlRod.Controls.Add(this.cmbActionModeRod);
            this.pnlRod.Controls.Add(this.lblTimeRod);
            this.pnlRod.Controls.Add(this.lblSpeedRod);
            this.pnlRod.Controls.Add(this.gbSpeedRod);
            this.pnlRod.Controls.Add(this.gbDecceleRod);
            this.pnlRod.Controls.Add(this.gbAcceleRod);
            this.pnlRod.Controls.Add(this.cmbAcceleModeRod);
            this.pnlRod.Controls.Add(this.pbChartRod);
            this.pnlRod.Controls.Add(this.pnlPbRod);
            this.pnlRod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRod.Location = new System.Drawing.Point(3, 4);
            this.pnlRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlRod.Name = "pnlRod";
            this.pnlRod.Size = new System.Drawing.Size(1087, 438);
            this.pnlRod.TabIndex = 3;
            // 
            // lblCommentRod
            // 
            this.lblCommentRod.AutoSize = true;
            this.lblCommentRod.BackColor = System.Drawing.Color.Transparent;
            this.lblCommentRod.Location = new System.Drawing.Point(12, 76);
            this.lblCommentRod.Name = "lblCommentRod";
            this.lblCommentRod.Size = new System.Drawing.Size(62, 18);
            this.lblCommentRod.TabIndex = 72;
            this.lblCommentRod.Text = "コメント：";
            // 
            // pnltxtCommentRod
            // 
            this.pnltxtCommentRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtCommentRod.Controls.Add(this.txtCommentRod);
            this.pnltxtCommentRod.Location = new System.Drawing.Point(104, 76);
            this.pnltxtCommentRod.Name = "pnltxtCommentRod";
            this.pnltxtCommentRod.Size = new System.Drawing.Size(120, 150);
            this.pnltxtCommentRod.TabIndex = 21;
            // 
            // txtCommentRod
            // 
            this.txtCommentRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCommentRod.Location = new System.Drawing.Point(1, 1);
            this.txtCommentRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCommentRod.MaxLength = 100;
            this.txtCommentRod.Multiline = true;
            this.txtCommentRod.Name = "txtCommentRod";
            this.txtCommentRod.Size = new System.Drawing.Size(118, 148);
            this.txtCommentRod.TabIndex = 23;
            this.txtCommentRod.Text = "ロッドタイプテスト";
            this.txtCommentRod.Enter += new System.EventHandler(this.setGuide);
            this.txtCommentRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtCommentRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Comment_KeyPress);
            this.txtCommentRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtCommentRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtComment_Validating);
            // 
            // pnltxtPosNoRod
            // 
            this.pnltxtPosNoRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosNoRod.Controls.Add(this.txtPosNoRod);
            this.pnltxtPosNoRod.Location = new System.Drawing.Point(104, 12);
            this.pnltxtPosNoRod.Name = "pnltxtPosNoRod";
            this.pnltxtPosNoRod.Size = new System.Drawing.Size(25, 24);
            this.pnltxtPosNoRod.TabIndex = 11;
            // 
            // txtPosNoRod
            // 
            this.txtPosNoRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosNoRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosNoRod.Location = new System.Drawing.Point(1, 1);
            this.txtPosNoRod.Margin = new System.Windows.Forms.Padding(4);
            this.txtPosNoRod.MaxLength = 2;
            this.txtPosNoRod.Name = "txtPosNoRod";
            this.txtPosNoRod.Size = new System.Drawing.Size(25, 17);
            this.txtPosNoRod.TabIndex = 11;
            this.txtPosNoRod.Text = "03";
            this.txtPosNoRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPosNoRod.Enter += new System.EventHandler(this.setGuide);
            this.txtPosNoRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosNoRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPosNoRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPosNoRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPosNo_Validating);
            // 
            // pnlAbridgmentRod
            // 
            this.pnlAbridgmentRod.BackColor = System.Drawing.Color.White;
            this.pnlAbridgmentRod.Controls.Add(this.pbAbridgmentRRod);
            this.pnlAbridgmentRod.Controls.Add(this.pbAbridgmentLRod);
            this.pnlAbridgmentRod.Location = new System.Drawing.Point(616, 29);
            this.pnlAbridgmentRod.Name = "pnlAbridgmentRod";
            this.pnlAbridgmentRod.Size = new System.Drawing.Size(12, 132);
            this.pnlAbridgmentRod.TabIndex = 36;
            // 
            // pbAbridgmentRRod
            // 
            this.pbAbridgmentRRod.Location = new System.Drawing.Point(8, 0);
            this.pbAbridgmentRRod.Name = "pbAbridgmentRRod";
            this.pbAbridgmentRRod.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentRRod.TabIndex = 35;
            this.pbAbridgmentRRod.TabStop = false;
            // 
            // pbAbridgmentLRod
            // 
            this.pbAbridgmentLRod.Location = new System.Drawing.Point(0, 0);
            this.pbAbridgmentLRod.Name = "pbAbridgmentLRod";
            this.pbAbridgmentLRod.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentLRod.TabIndex = 34;
            this.pbAbridgmentLRod.TabStop = false;
            // 
            // lblPosRod
            // 
            this.lblPosRod.AutoSize = true;
            this.lblPosRod.BackColor = System.Drawing.Color.Transparent;
            this.lblPosRod.Location = new System.Drawing.Point(12, 12);
            this.lblPosRod.Name = "lblPosRod";
            this.lblPosRod.Size = new System.Drawing.Size(75, 18);
            this.lblPosRod.TabIndex = 34;
            this.lblPosRod.Text = "Position：";
            // 
            // lblActionModeRod
            // 
            this.lblActionModeRod.AutoSize = true;
            this.lblActionModeRod.BackColor = System.Drawing.Color.Transparent;
            this.lblActionModeRod.Location = new System.Drawing.Point(12, 40);
            this.lblActionModeRod.Name = "lblActionModeRod";
            this.lblActionModeRod.Size = new System.Drawing.Size(87, 18);
            this.lblActionModeRod.TabIndex = 29;
            this.lblActionModeRod.Text = "動作Mode：";
            // 
            // cmbActionModeRod
            // 
            this.cmbActionModeRod.AutoCompleteCustomSource.AddRange(new string[] {
            "位置決め",
            "押付け"});
            this.cmbActionModeRod.BorderColor = System.Drawing.Color.Black;
            this.cmbActionModeRod.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbActionModeRod.BorderWidth = 1;
            this.cmbActionModeRod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionModeRod.FormattingEnabled = true;
            this.cmbActionModeRod.Items.AddRange(new object[] {
            "位置決め",
            "押し付け"});
            this.cmbActionModeRod.Location = new System.Drawing.Point(104, 37);
            this.cmbActionModeRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbActionModeRod.Name = "cmbActionModeRod";
            this.cmbActionModeRod.Size = new System.Drawing.Size(120, 25);
            this.cmbActionModeRod.TabIndex = 12;
            this.cmbActionModeRod.SelectedIndexChanged += new System.EventHandler(this.cmbActionMode_SelectedIndexChanged);
            this.cmbActionModeRod.Enter += new System.EventHandler(this.setGuide);
            this.cmbActionModeRod.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // lblTimeRod
            // 
            this.lblTimeRod.AutoSize = true;
            this.lblTimeRod.BackColor = System.Drawing.Color.White;
            this.lblTimeRod.Location = new System.Drawing.Point(792, 137);
            this.lblTimeRod.Name = "lblTimeRod";
            this.lblTimeRod.Size = new System.Drawing.Size(36, 18);
            this.lblTimeRod.TabIndex = 25;
            this.lblTimeRod.Text = "時間";
            // 
            // lblSpeedRod
            // 
            this.lblSpeedRod.AutoSize = true;
            this.lblSpeedRod.BackColor = System.Drawing.Color.White;
            this.lblSpeedRod.Location = new System.Drawing.Point(248, 37);
            this.lblSpeedRod.Name = "lblSpeedRod";
            this.lblSpeedRod.Size = new System.Drawing.Size(36, 18);
            this.lblSpeedRod.TabIndex = 24;
            this.lblSpeedRod.Text = "速度";
            // 
            // gbSpeedRod
            // 
            this.gbSpeedRod.BackColor = System.Drawing.Color.White;
            this.gbSpeedRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbSpeedRod.Controls.Add(this.lblSpeed2Rod);
            this.gbSpeedRod.Controls.Add(this.pnltxtSpeedRod);
            this.gbSpeedRod.ForeColor = System.Drawing.Color.Black;
            this.gbSpeedRod.Location = new System.Drawing.Point(435, 131);
            this.gbSpeedRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedRod.Name = "gbSpeedRod";
            this.gbSpeedRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedRod.Size = new System.Drawing.Size(160, 50);
            this.gbSpeedRod.TabIndex = 33;
            this.gbSpeedRod.TabStop = false;
            this.gbSpeedRod.Text = "速度";
            // 
            // lblSpeed2Rod
            // 
            this.lblSpeed2Rod.AutoSize = true;
            this.lblSpeed2Rod.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed2Rod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSpeed2Rod.Location = new System.Drawing.Point(80, 19);
            this.lblSpeed2Rod.Name = "lblSpeed2Rod";
            this.lblSpeed2Rod.Size = new System.Drawing.Size(60, 18);
            this.lblSpeed2Rod.TabIndex = 15;
            this.lblSpeed2Rod.Text = "[mm/s]";
            // 
            // pnltxtSpeedRod
            // 
            this.pnltxtSpeedRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtSpeedRod.Controls.Add(this.txtSpeedRod);
            this.pnltxtSpeedRod.Location = new System.Drawing.Point(4, 19);
            this.pnltxtSpeedRod.Name = "pnltxtSpeedRod";
            this.pnltxtSpeedRod.Size = new System.Drawing.Size(70, 24);
            this.pnltxtSpeedRod.TabIndex = 33;
            // 
            // txtSpeedRod
            // 
            this.txtSpeedRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpeedRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSpeedRod.Location = new System.Drawing.Point(1, 1);
            this.txtSpeedRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSpeedRod.Name = "txtSpeedRod";
            this.txtSpeedRod.Size = new System.Drawing.Size(70, 17);
            this.txtSpeedRod.TabIndex = 33;
            this.txtSpeedRod.Text = "850.00";
            this.txtSpeedRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpeedRod.Enter += new System.EventHandler(this.setGuide);
            this.txtSpeedRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtSpeedRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpeedRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtSpeedRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtSpeed_Validating);
            // 
            // gbDecceleRod
            // 
            this.gbDecceleRod.BackColor = System.Drawing.Color.White;
            this.gbDecceleRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbDecceleRod.Controls.Add(this.lblDecceleRod);
            this.gbDecceleRod.Controls.Add(this.pnltxtDecceleRod);
            this.gbDecceleRod.ForeColor = System.Drawing.Color.Black;
            this.gbDecceleRod.Location = new System.Drawing.Point(654, 131);
            this.gbDecceleRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleRod.Name = "gbDecceleRod";
            this.gbDecceleRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleRod.Size = new System.Drawing.Size(96, 50);
            this.gbDecceleRod.TabIndex = 34;
            this.gbDecceleRod.TabStop = false;
            this.gbDecceleRod.Text = "減速度";
            // 
            // lblDecceleRod
            // 
            this.lblDecceleRod.AutoSize = true;
            this.lblDecceleRod.BackColor = System.Drawing.Color.Transparent;
            this.lblDecceleRod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDecceleRod.Location = new System.Drawing.Point(57, 19);
            this.lblDecceleRod.Name = "lblDecceleRod";
            this.lblDecceleRod.Size = new System.Drawing.Size(30, 18);
            this.lblDecceleRod.TabIndex = 15;
            this.lblDecceleRod.Text = "[G]";
            // 
            // pnltxtDecceleRod
            // 
            this.pnltxtDecceleRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtDecceleRod.Controls.Add(this.txtDecceleRod);
            this.pnltxtDecceleRod.Location = new System.Drawing.Point(3, 19);
            this.pnltxtDecceleRod.Name = "pnltxtDecceleRod";
            this.pnltxtDecceleRod.Size = new System.Drawing.Size(48, 24);
            this.pnltxtDecceleRod.TabIndex = 34;
            // 
            // txtDecceleRod
            // 
            this.txtDecceleRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDecceleRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDecceleRod.Location = new System.Drawing.Point(1, 1);
            this.txtDecceleRod.Margin = new System.Windows.Forms.Padding(4);
            this.txtDecceleRod.Name = "txtDecceleRod";
            this.txtDecceleRod.Size = new System.Drawing.Size(48, 17);
            this.txtDecceleRod.TabIndex = 34;
            this.txtDecceleRod.Text = "0.3";
            this.txtDecceleRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDecceleRod.Enter += new System.EventHandler(this.setGuide);
            this.txtDecceleRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtDecceleRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDecceleRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtDecceleRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeccele_Validating);
            // 
            // gbAcceleRod
            // 
            this.gbAcceleRod.BackColor = System.Drawing.Color.White;
            this.gbAcceleRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbAcceleRod.Controls.Add(this.lblAcceleRod);
            this.gbAcceleRod.Controls.Add(this.pnltxtAcceleRod);
            this.gbAcceleRod.ForeColor = System.Drawing.Color.Black;
            this.gbAcceleRod.Location = new System.Drawing.Point(324, 131);
            this.gbAcceleRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleRod.Name = "gbAcceleRod";
            this.gbAcceleRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleRod.Size = new System.Drawing.Size(96, 50);
            this.gbAcceleRod.TabIndex = 32;
            this.gbAcceleRod.TabStop = false;
            this.gbAcceleRod.Text = "加速度";
            // 
            // lblAcceleRod
            // 
            this.lblAcceleRod.AutoSize = true;
            this.lblAcceleRod.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceleRod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAcceleRod.Location = new System.Drawing.Point(58, 20);
            this.lblAcceleRod.Name = "lblAcceleRod";
            this.lblAcceleRod.Size = new System.Drawing.Size(30, 18);
            this.lblAcceleRod.TabIndex = 15;
            this.lblAcceleRod.Text = "[G]";
            // 
            // pnltxtAcceleRod
            // 
            this.pnltxtAcceleRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtAcceleRod.Controls.Add(this.txtAcceleRod);
            this.pnltxtAcceleRod.Location = new System.Drawing.Point(4, 19);
            this.pnltxtAcceleRod.Name = "pnltxtAcceleRod";
            this.pnltxtAcceleRod.Size = new System.Drawing.Size(48, 24);
            this.pnltxtAcceleRod.TabIndex = 32;
            // 
            // txtAcceleRod
            // 
            this.txtAcceleRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcceleRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAcceleRod.Location = new System.Drawing.Point(1, 1);
            this.txtAcceleRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAcceleRod.Name = "txtAcceleRod";
            this.txtAcceleRod.Size = new System.Drawing.Size(48, 17);
            this.txtAcceleRod.TabIndex = 32;
            this.txtAcceleRod.Text = "0.3";
            this.txtAcceleRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcceleRod.Enter += new System.EventHandler(this.setGuide);
            this.txtAcceleRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtAcceleRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtAcceleRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtAcceleRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccele_Validating);
            // 
            // cmbAcceleModeRod
            // 
            this.cmbAcceleModeRod.AutoCompleteCustomSource.AddRange(new string[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeRod.BorderColor = System.Drawing.Color.Black;
            this.cmbAcceleModeRod.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbAcceleModeRod.BorderWidth = 1;
            this.cmbAcceleModeRod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcceleModeRod.FormattingEnabled = true;
            this.cmbAcceleModeRod.Items.AddRange(new object[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeRod.Location = new System.Drawing.Point(794, 13);
            this.cmbAcceleModeRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAcceleModeRod.Name = "cmbAcceleModeRod";
            this.cmbAcceleModeRod.Size = new System.Drawing.Size(121, 25);
            this.cmbAcceleModeRod.TabIndex = 31;
            this.cmbAcceleModeRod.SelectedIndexChanged += new System.EventHandler(this.cmbAcceleMode_SelectedIndexChanged);
            this.cmbAcceleModeRod.Enter += new System.EventHandler(this.setGuide);
            this.cmbAcceleModeRod.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // pbChartRod
            // 
            this.pbChartRod.BackColor = System.Drawing.Color.White;
            this.pbChartRod.Location = new System.Drawing.Point(240, 10);
            this.pbChartRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbChartRod.Name = "pbChartRod";
            this.pbChartRod.Size = new System.Drawing.Size(680, 176);
            this.pbChartRod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbChartRod.TabIndex = 2;
            this.pbChartRod.TabStop = false;
            this.pbChartRod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseDown);
            this.pbChartRod.MouseLeave += new System.EventHandler(this.pbChart_MouseLeave);
            this.pbChartRod.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseMove);
            this.pbChartRod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseUp);
            // 
            // pnlPbRod
            // 
            this.pnlPbRod.BackColor = System.Drawing.Color.White;
            this.pnlPbRod.Controls.Add(this.gbPressingTimeRod);
            this.pnlPbRod.Controls.Add(this.gbPushingForceRod);
            this.pnlPbRod.Controls.Add(this.gbPosRod);
            this.pnlPbRod.Controls.Add(this.gbWeightRod);
            this.pnlPbRod.Controls.Add(this.gbWidthRod);
            this.pnlPbRod.Controls.Add(this.lblOriginRod);
            this.pnlPbRod.Controls.Add(this.lblStrokeRod);
            this.pnlPbRod.Controls.Add(this.pictureBox4);
            this.pnlPbRod.Controls.Add(this.pb_RodType_Rod);
            this.pnlPbRod.Location = new System.Drawing.Point(240, 190);
            this.pnlPbRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPbRod.Name = "pnlPbRod";
            this.pnlPbRod.Size = new System.Drawing.Size(680, 188);
            this.pnlPbRod.TabIndex = 40;
            // 
            // gbPressingTimeRod
            // 
            this.gbPressingTimeRod.BackColor = System.Drawing.Color.White;
            this.gbPressingTimeRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbPressingTimeRod.Controls.Add(this.pnltxtPressingTimeRod);
            this.gbPressingTimeRod.Controls.Add(this.lblPressingTimeRod);
            this.gbPressingTimeRod.ForeColor = System.Drawing.Color.Black;
            this.gbPressingTimeRod.Location = new System.Drawing.Point(550, 56);
            this.gbPressingTimeRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeRod.Name = "gbPressingTimeRod";
            this.gbPressingTimeRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeRod.Size = new System.Drawing.Size(125, 50);
            this.gbPressingTimeRod.TabIndex = 44;
            this.gbPressingTimeRod.TabStop = false;
            this.gbPressingTimeRod.Text = "押付け時間";
            // 
            // pnltxtPressingTimeRod
            // 
            this.pnltxtPressingTimeRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPressingTimeRod.Controls.Add(this.txtPressingTimeRod);
            this.pnltxtPressingTimeRod.Location = new System.Drawing.Point(10, 18);
            this.pnltxtPressingTimeRod.Name = "pnltxtPressingTimeRod";
            this.pnltxtPressingTimeRod.Size = new System.Drawing.Size(44, 24);
            this.pnltxtPressingTimeRod.TabIndex = 44;
            // 
            // txtPressingTimeRod
            // 
            this.txtPressingTimeRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPressingTimeRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPressingTimeRod.Location = new System.Drawing.Point(1, 1);
            this.txtPressingTimeRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPressingTimeRod.MaxLength = 3;
            this.txtPressingTimeRod.Name = "txtPressingTimeRod";
            this.txtPressingTimeRod.Size = new System.Drawing.Size(44, 17);
            this.txtPressingTimeRod.TabIndex = 44;
            this.txtPressingTimeRod.Text = "0";
            this.txtPressingTimeRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressingTimeRod.Enter += new System.EventHandler(this.setGuide);
            this.txtPressingTimeRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPressingTimeRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPressingTimeRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPressingTimeRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressingTime_Validating);
            // 
            // lblPressingTimeRod
            // 
            this.lblPressingTimeRod.AutoSize = true;
            this.lblPressingTimeRod.BackColor = System.Drawing.Color.Transparent;
            this.lblPressingTimeRod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressingTimeRod.Location = new System.Drawing.Point(60, 21);
            this.lblPressingTimeRod.Name = "lblPressingTimeRod";
            this.lblPressingTimeRod.Size = new System.Drawing.Size(42, 18);
            this.lblPressingTimeRod.TabIndex = 15;
            this.lblPressingTimeRod.Text = "[sec]";
            // 
            // gbPushingForceRod
            // 
            this.gbPushingForceRod.BackColor = System.Drawing.Color.White;
            this.gbPushingForceRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbPushingForceRod.Controls.Add(this.pnltxtPushingForceRod);
            this.gbPushingForceRod.Controls.Add(this.lblPushingForceRod);
            this.gbPushingForceRod.ForeColor = System.Drawing.Color.Black;
            this.gbPushingForceRod.Location = new System.Drawing.Point(425, 56);
            this.gbPushingForceRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceRod.Name = "gbPushingForceRod";
            this.gbPushingForceRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceRod.Size = new System.Drawing.Size(120, 50);
            this.gbPushingForceRod.TabIndex = 43;
            this.gbPushingForceRod.TabStop = false;
            this.gbPushingForceRod.Text = "押付け力";
            // 
            // pnltxtPushingForceRod
            // 
            this.pnltxtPushingForceRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPushingForceRod.Controls.Add(this.txtPushingForceRod);
            this.pnltxtPushingForceRod.Location = new System.Drawing.Point(6, 18);
            this.pnltxtPushingForceRod.Name = "pnltxtPushingForceRod";
            this.pnltxtPushingForceRod.Size = new System.Drawing.Size(43, 24);
            this.pnltxtPushingForceRod.TabIndex = 43;
            // 
            // txtPushingForceRod
            // 
            this.txtPushingForceRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPushingForceRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPushingForceRod.Location = new System.Drawing.Point(1, 1);
            this.txtPushingForceRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPushingForceRod.Name = "txtPushingForceRod";
            this.txtPushingForceRod.Size = new System.Drawing.Size(43, 17);
            this.txtPushingForceRod.TabIndex = 43;
            this.txtPushingForceRod.Text = "10.0";
            this.txtPushingForceRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPushingForceRod.Enter += new System.EventHandler(this.setGuide);
            this.txtPushingForceRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPushingForceRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPushingForceRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPushingForceRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPushingForce_Validating);
            // 
            // lblPushingForceRod
            // 
            this.lblPushingForceRod.AutoSize = true;
            this.lblPushingForceRod.BackColor = System.Drawing.Color.Transparent;
            this.lblPushingForceRod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPushingForceRod.Location = new System.Drawing.Point(53, 21);
            this.lblPushingForceRod.Name = "lblPushingForceRod";
            this.lblPushingForceRod.Size = new System.Drawing.Size(34, 18);
            this.lblPushingForceRod.TabIndex = 15;
            this.lblPushingForceRod.Text = "[%]";
            // 
            // gbPosRod
            // 
            this.gbPosRod.BackColor = System.Drawing.Color.White;
            this.gbPosRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbPosRod.Controls.Add(this.pnltxtPosRod);
            this.gbPosRod.Controls.Add(this.lblPos2Rod);
            this.gbPosRod.ForeColor = System.Drawing.Color.Black;
            this.gbPosRod.Location = new System.Drawing.Point(407, 115);
            this.gbPosRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosRod.Name = "gbPosRod";
            this.gbPosRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosRod.Size = new System.Drawing.Size(120, 50);
            this.gbPosRod.TabIndex = 45;
            this.gbPosRod.TabStop = false;
            this.gbPosRod.Text = "位置";
            // 
            // pnltxtPosRod
            // 
            this.pnltxtPosRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosRod.Controls.Add(this.txtPosRod);
            this.pnltxtPosRod.Location = new System.Drawing.Point(4, 18);
            this.pnltxtPosRod.Name = "pnltxtPosRod";
            this.pnltxtPosRod.Size = new System.Drawing.Size(51, 24);
            this.pnltxtPosRod.TabIndex = 45;
            // 
            // txtPosRod
            // 
            this.txtPosRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosRod.Location = new System.Drawing.Point(1, 1);
            this.txtPosRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosRod.Name = "txtPosRod";
            this.txtPosRod.Size = new System.Drawing.Size(59, 17);
            this.txtPosRod.TabIndex = 45;
            this.txtPosRod.Text = "0.00";
            this.txtPosRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosRod.Enter += new System.EventHandler(this.setGuide);
            this.txtPosRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPosRod.Leave += new System.EventHandler(this.txtPos_Leave);
            this.txtPosRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPos_Validating);
            // 
            // lblPos2Rod
            // 
            this.lblPos2Rod.AutoSize = true;
            this.lblPos2Rod.BackColor = System.Drawing.Color.Transparent;
            this.lblPos2Rod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPos2Rod.Location = new System.Drawing.Point(56, 18);
            this.lblPos2Rod.Name = "lblPos2Rod";
            this.lblPos2Rod.Size = new System.Drawing.Size(46, 18);
            this.lblPos2Rod.TabIndex = 15;
            this.lblPos2Rod.Text = "[mm]";
            // 
            // gbWeightRod
            // 
            this.gbWeightRod.BackColor = System.Drawing.Color.White;
            this.gbWeightRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbWeightRod.Controls.Add(this.lblWeightRod);
            this.gbWeightRod.Controls.Add(this.pnltxtWeightRod);
            this.gbWeightRod.ForeColor = System.Drawing.Color.Black;
            this.gbWeightRod.Location = new System.Drawing.Point(425, 5);
            this.gbWeightRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightRod.Name = "gbWeightRod";
            this.gbWeightRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightRod.Size = new System.Drawing.Size(120, 50);
            this.gbWeightRod.TabIndex = 41;
            this.gbWeightRod.TabStop = false;
            this.gbWeightRod.Text = "搬送負荷";
            // 
            // lblWeightRod
            // 
            this.lblWeightRod.AutoSize = true;
            this.lblWeightRod.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightRod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWeightRod.Location = new System.Drawing.Point(66, 22);
            this.lblWeightRod.Name = "lblWeightRod";
            this.lblWeightRod.Size = new System.Drawing.Size(36, 18);
            this.lblWeightRod.TabIndex = 15;
            this.lblWeightRod.Text = "[kg]";
            // 
            // pnltxtWeightRod
            // 
            this.pnltxtWeightRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWeightRod.Controls.Add(this.txtWeightRod);
            this.pnltxtWeightRod.Location = new System.Drawing.Point(6, 20);
            this.pnltxtWeightRod.Name = "pnltxtWeightRod";
            this.pnltxtWeightRod.Size = new System.Drawing.Size(58, 24);
            this.pnltxtWeightRod.TabIndex = 41;
            // 
            // txtWeightRod
            // 
            this.txtWeightRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeightRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeightRod.Location = new System.Drawing.Point(1, 1);
            this.txtWeightRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWeightRod.Name = "txtWeightRod";
            this.txtWeightRod.Size = new System.Drawing.Size(58, 17);
            this.txtWeightRod.TabIndex = 41;
            this.txtWeightRod.Text = "10.0";
            this.txtWeightRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightRod.Enter += new System.EventHandler(this.setGuide);
            this.txtWeightRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWeightRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeightRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWeightRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtWeight_Validating);
            // 
            // gbWidthRod
            // 
            this.gbWidthRod.BackColor = System.Drawing.Color.White;
            this.gbWidthRod.BorderColor = System.Drawing.Color.FromArgb(240,240,240);
            this.gbWidthRod.Controls.Add(this.lblSignRod);
            this.gbWidthRod.Controls.Add(this.pnltxtWidthRod);
            this.gbWidthRod.Controls.Add(this.lblWidthRod);
            this.gbWidthRod.ForeColor = System.Drawing.Color.Black;
            this.gbWidthRod.Location = new System.Drawing.Point(550, 5);
            this.gbWidthRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthRod.Name = "gbWidthRod";
            this.gbWidthRod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthRod.Size = new System.Drawing.Size(125, 50);
            this.gbWidthRod.TabIndex = 42;
            this.gbWidthRod.TabStop = false;
            this.gbWidthRod.Text = "位置決め幅";
            // 
            // lblSignRod
            // 
            this.lblSignRod.AutoSize = true;
            this.lblSignRod.BackColor = System.Drawing.Color.Transparent;
            this.lblSignRod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSignRod.Location = new System.Drawing.Point(3, 22);
            this.lblSignRod.Name = "lblSignRod";
            this.lblSignRod.Size = new System.Drawing.Size(19, 18);
            this.lblSignRod.TabIndex = 19;
            this.lblSignRod.Text = "±";
            // 
            // pnltxtWidthRod
            // 
            this.pnltxtWidthRod.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWidthRod.Controls.Add(this.txtWidthRod);
            this.pnltxtWidthRod.Location = new System.Drawing.Point(24, 19);
            this.pnltxtWidthRod.Name = "pnltxtWidthRod";
            this.pnltxtWidthRod.Size = new System.Drawing.Size(42, 24);
            this.pnltxtWidthRod.TabIndex = 42;
            // 
            // txtWidthRod
            // 
            this.txtWidthRod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWidthRod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWidthRod.Location = new System.Drawing.Point(1, 1);
            this.txtWidthRod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWidthRod.Name = "txtWidthRod";
            this.txtWidthRod.Size = new System.Drawing.Size(42, 17);
            this.txtWidthRod.TabIndex = 42;
            this.txtWidthRod.Text = "0.1";
            this.txtWidthRod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidthRod.Enter += new System.EventHandler(this.setGuide);
            this.txtWidthRod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWidthRod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWidthRod.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWidthRod.Validating += new System.ComponentModel.CancelEventHandler(this.txtWidth_Validating);
            // 
            // lblWidthRod
            // 
            this.lblWidthRod.AutoSize = true;
            this.lblWidthRod.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthRod.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWidthRod.Location = new System.Drawing.Point(72, 22);
            this.lblWidthRod.Name = "lblWidthRod";
            this.lblWidthRod.Size = new System.Drawing.Size(48, 18);
            this.lblWidthRod.TabIndex = 15;
            this.lblWidthRod.Text = "[ｍｍ]";
    }
}
}
