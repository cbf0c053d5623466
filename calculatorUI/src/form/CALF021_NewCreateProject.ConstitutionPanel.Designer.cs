namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// 前回に続いて、btnDc2PaletteUnit_01_On_pnlConstitution コントロールのプロパティデザイン情報用メソッド
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALF021_NewCreateProject));
            this.btnDc2PaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Tag = "DC2";
            this.btnDc2PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.Click += this.btnPaletteUnit_Click;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.MouseEnter += this.btnPaletteUnit_MouseEnter;
            this.btnDc2PaletteUnit_01_On_pnlConstitution.MouseLeave += this.btnPaletteUnit_MouseLeave;
            //
            // btnDc1PaletteUnit_01_On_pnlConstitution
            //
            this.btnDc1PaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnDc1PaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("btnDc1PaletteUnit_01_On_pnlConstitution.Image");
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(465, 209);
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Name = "btnDc1PaletteUnit_01_On_pnlConstitution";
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnDc1PaletteUnit_01_On_pnlConstitution.TabIndex = 98;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Tag = "DC1";
            this.btnDc1PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.Click += this.btnPaletteUnit_Click;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.MouseEnter += this.btnPaletteUnit_MouseEnter;
            this.btnDc1PaletteUnit_01_On_pnlConstitution.MouseLeave += this.btnPaletteUnit_MouseLeave;
            //
            // btnAc2PaletteUnit_01_On_pnlConstitution
            //
            this.btnAc2PaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnAc2PaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("btnAc2PaletteUnit_01_On_pnlConstitution.Image");
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(545, 159);
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Name = "btnAc2PaletteUnit_01_On_pnlConstitution";
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnAc2PaletteUnit_01_On_pnlConstitution.TabIndex = 97;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Tag = "AC2";
            this.btnAc2PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.Click += this.btnPaletteUnit_Click;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.MouseEnter += this.btnPaletteUnit_MouseEnter;
            this.btnAc2PaletteUnit_01_On_pnlConstitution.MouseLeave += this.btnPaletteUnit_MouseLeave;
            //
            // btnAc1PaletteUnit_01_On_pnlConstitution
            //
            this.btnAc1PaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnAc1PaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("btnAc1PaletteUnit_01_On_pnlConstitution.Image");
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(525, 159);
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Name = "btnAc1PaletteUnit_01_On_pnlConstitution";
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnAc1PaletteUnit_01_On_pnlConstitution.TabIndex = 96;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Tag = "AC1";
            this.btnAc1PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.Click += this.btnPaletteUnit_Click;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.MouseEnter += this.btnPaletteUnit_MouseEnter;
            this.btnAc1PaletteUnit_01_On_pnlConstitution.MouseLeave += this.btnPaletteUnit_MouseLeave;
            //
            // btnPcfPaletteUnit_01_On_pnlConstitution
            //
            this.btnPcfPaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnPcfPaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("btnPcfPaletteUnit_01_On_pnlConstitution.Image");
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(505, 159);
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Name = "btnPcfPaletteUnit_01_On_pnlConstitution";
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnPcfPaletteUnit_01_On_pnlConstitution.TabIndex = 95;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Tag = "PCF";
            this.btnPcfPaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.Click += this.btnPaletteUnit_Click;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.MouseEnter += this.btnPaletteUnit_MouseEnter;
            this.btnPcfPaletteUnit_01_On_pnlConstitution.MouseLeave += this.btnPaletteUnit_MouseLeave;
            //
            // btnPc2PaletteUnit_01_On_pnlConstitution
            //
            this.btnPc2PaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnPc2PaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("btnPc2PaletteUnit_01_On_pnlConstitution.Image");
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(485, 159);
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Name = "btnPc2PaletteUnit_01_On_pnlConstitution";
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnPc2PaletteUnit_01_On_pnlConstitution.TabIndex = 94;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Tag = "PC2";
            this.btnPc2PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.Click += this.btnPaletteUnit_Click;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.MouseEnter += this.btnPaletteUnit_MouseEnter;
            this.btnPc2PaletteUnit_01_On_pnlConstitution.MouseLeave += this.btnPaletteUnit_MouseLeave;
            //
            // btnPc1PaletteUnit_01_On_pnlConstitution
            //
            this.btnPc1PaletteUnit_01_On_pnlConstitution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize = 0;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnPc1PaletteUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("btnPc1PaletteUnit_01_On_pnlConstitution.Image");
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(465, 159);
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Margin = new System.Windows.Forms.Padding(0);
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Name = "btnPc1PaletteUnit_01_On_pnlConstitution";
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(20, 49);
            this.btnPc1PaletteUnit_01_On_pnlConstitution.TabIndex = 93;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Tag = "PC1";
            this.btnPc1PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Visible = false;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.Click += this.btnPaletteUnit_Click;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.MouseEnter += this.btnPaletteUnit_MouseEnter;
            this.btnPc1PaletteUnit_01_On_pnlConstitution.MouseLeave += this.btnPaletteUnit_MouseLeave;
            //
            // pctboxBorderPaletteUnit_01_On_pnlConstitution
            //
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("pctboxBorderPaletteUnit_01_On_pnlConstitution.Image");
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(452, 158);
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.Name = "pctboxBorderPaletteUnit_01_On_pnlConstitution";
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(28, 121);
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.TabIndex = 76;
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.TabStop = false;
            this.pctboxBorderPaletteUnit_01_On_pnlConstitution.Visible = false;
            //
            // pctboxTmUnit_01_On_pnlConstitution
            //
            this.pctboxTmUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("pctboxTmUnit_01_On_pnlConstitution.Image");
            this.pctboxTmUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(443, 156);
            this.pctboxTmUnit_01_On_pnlConstitution.Name = "pctboxTmUnit_01_On_pnlConstitution";
            this.pctboxTmUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(7, 121);
            this.pctboxTmUnit_01_On_pnlConstitution.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctboxTmUnit_01_On_pnlConstitution.TabIndex = 75;
            this.pctboxTmUnit_01_On_pnlConstitution.TabStop = false;
            this.pctboxTmUnit_01_On_pnlConstitution.Visible = false;
            //
            // pctboxGwUnit_01_On_pnlConstitution
            //
            this.pctboxGwUnit_01_On_pnlConstitution.Controls.Add(this.lblGwUnit_01_On_pnlConstitution);
            this.pctboxGwUnit_01_On_pnlConstitution.Image = (System.Drawing.Image)resources.GetObject("pctboxGwUnit_01_On_pnlConstitution.Image");
            this.pctboxGwUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(86, 158);
            this.pctboxGwUnit_01_On_pnlConstitution.Name = "pctboxGwUnit_01_On_pnlConstitution";
            this.pctboxGwUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(MaxNoCellsUnit, 121);
            this.pctboxGwUnit_01_On_pnlConstitution.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctboxGwUnit_01_On_pnlConstitution.TabIndex = 74;
            this.pctboxGwUnit_01_On_pnlConstitution.TabStop = false;
            this.pctboxGwUnit_01_On_pnlConstitution.Visible = false;
            // 
            // lblGwUnit_01_On_pnlConstitution
            // 
            this.lblGwUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblGwUnit_01_On_pnlConstitution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGwUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lblGwUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Black;
            this.lblGwUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(0, 0);
            this.lblGwUnit_01_On_pnlConstitution.Name = "lblGwUnit_01_On_pnlConstitution";
            this.lblGwUnit_01_On_pnlConstitution.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lblGwUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(MaxNoCellsUnit, 121);
            this.lblGwUnit_01_On_pnlConstitution.TabIndex = 103;
            this.lblGwUnit_01_On_pnlConstitution.Text = "G\r\nW";
            this.lblGwUnit_01_On_pnlConstitution.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblConstitutionUnit_01_On_pnlConstitution
            //
            this.lblConstitutionUnit_01_On_pnlConstitution.AutoSize = true;
            this.lblConstitutionUnit_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblConstitutionUnit_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblConstitutionUnit_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblConstitutionUnit_01_On_pnlConstitution.Location = new System.Drawing.Point(5, 203);
            this.lblConstitutionUnit_01_On_pnlConstitution.Name = "lblConstitutionUnit_01_On_pnlConstitution";
            this.lblConstitutionUnit_01_On_pnlConstitution.Size = new System.Drawing.Size(116, 18);
            this.lblConstitutionUnit_01_On_pnlConstitution.TabIndex = 73;
            this.lblConstitutionUnit_01_On_pnlConstitution.Text = "ユニット構成　　　－";
            this.lblConstitutionUnit_01_On_pnlConstitution.Visible = false;
            //
            // lblTitleConnectingAxes_01_On_pnlConstitution
            //
            this.lblTitleConnectingAxes_01_On_pnlConstitution.AutoSize = true;
            this.lblTitleConnectingAxes_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleConnectingAxes_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblTitleConnectingAxes_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblTitleConnectingAxes_01_On_pnlConstitution.Location = new System.Drawing.Point(449, 18);
            this.lblTitleConnectingAxes_01_On_pnlConstitution.Name = "lblTitleConnectingAxes_01_On_pnlConstitution";
            this.lblTitleConnectingAxes_01_On_pnlConstitution.Size = new System.Drawing.Size(50, 18);
            this.lblTitleConnectingAxes_01_On_pnlConstitution.TabIndex = 72;
            this.lblTitleConnectingAxes_01_On_pnlConstitution.Text = "接続軸";
            //
            // lblNameCtrl_01_On_pnlConstitution
            //
            this.lblNameCtrl_01_On_pnlConstitution.AutoSize = true;
            this.lblNameCtrl_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblNameCtrl_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblNameCtrl_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblNameCtrl_01_On_pnlConstitution.Location = new System.Drawing.Point(29, 89);
            this.lblNameCtrl_01_On_pnlConstitution.Name = "lblNameCtrl_01_On_pnlConstitution";
            this.lblNameCtrl_01_On_pnlConstitution.Size = new System.Drawing.Size(36, 18);
            this.lblNameCtrl_01_On_pnlConstitution.TabIndex = 70;
            this.lblNameCtrl_01_On_pnlConstitution.Text = "名称";
            //
            // cmbIOType_01_On_pnlConstitution
            //
            this.cmbIOType_01_On_pnlConstitution.BorderColor = System.Drawing.Color.Black;
            this.cmbIOType_01_On_pnlConstitution.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbIOType_01_On_pnlConstitution.BorderWidth = 1;
            this.cmbIOType_01_On_pnlConstitution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIOType_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbIOType_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Black;
            this.cmbIOType_01_On_pnlConstitution.FormattingEnabled = true;
            this.cmbIOType_01_On_pnlConstitution.Location = new System.Drawing.Point(94, 115);
            this.cmbIOType_01_On_pnlConstitution.Name = "cmbIOType_01_On_pnlConstitution";
            this.cmbIOType_01_On_pnlConstitution.Size = new System.Drawing.Size(120, m_MarginWidthRightContentsInPanelContents);
            this.cmbIOType_01_On_pnlConstitution.TabIndex = 67;
            this.cmbIOType_01_On_pnlConstitution.TabStop = false;
            //
            // lblIOType_01_On_pnlConstitution
            //
            this.lblIOType_01_On_pnlConstitution.AutoSize = true;
            this.lblIOType_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblIOType_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblIOType_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblIOType_01_On_pnlConstitution.Location = new System.Drawing.Point(6, 119);
            this.lblIOType_01_On_pnlConstitution.Name = "lblIOType_01_On_pnlConstitution";
            this.lblIOType_01_On_pnlConstitution.Size = new System.Drawing.Size(59, 18);
            this.lblIOType_01_On_pnlConstitution.TabIndex = 66;
            this.lblIOType_01_On_pnlConstitution.Text = "I/O種類";
            //
            // pnlBorderNameCtrl_01_On_pnlConstitution
            //
            this.pnlBorderNameCtrl_01_On_pnlConstitution.BackColor = System.Drawing.Color.Red;
            this.pnlBorderNameCtrl_01_On_pnlConstitution.Controls.Add(this.txtNameCtrl_01_On_pnlConstitution);
            this.pnlBorderNameCtrl_01_On_pnlConstitution.Location = new System.Drawing.Point(68, 82);
            this.pnlBorderNameCtrl_01_On_pnlConstitution.Name = "pnlBorderNameCtrl_01_On_pnlConstitution";
            this.pnlBorderNameCtrl_01_On_pnlConstitution.Padding = new System.Windows.Forms.Padding(1);
            this.pnlBorderNameCtrl_01_On_pnlConstitution.Size = new System.Drawing.Size(285, m_MarginWidthRightContentsInPanelContents);
            this.pnlBorderNameCtrl_01_On_pnlConstitution.TabIndex = 65;
            //
            // txtNameCtrl_01_On_pnlConstitution
            //
            this.txtNameCtrl_01_On_pnlConstitution.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNameCtrl_01_On_pnlConstitution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameCtrl_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txtNameCtrl_01_On_pnlConstitution.Location = new System.Drawing.Point(1, 1);
            this.txtNameCtrl_01_On_pnlConstitution.MaxLength = 100;
            this.txtNameCtrl_01_On_pnlConstitution.Multiline = false;
            this.txtNameCtrl_01_On_pnlConstitution.Name = "txtNameCtrl_01_On_pnlConstitution";
            this.txtNameCtrl_01_On_pnlConstitution.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtNameCtrl_01_On_pnlConstitution.Size = new System.Drawing.Size(283, 23);
            this.txtNameCtrl_01_On_pnlConstitution.TabIndex = 0;
            this.txtNameCtrl_01_On_pnlConstitution.TabStop = false;
            this.txtNameCtrl_01_On_pnlConstitution.Text = "";
            this.txtNameCtrl_01_On_pnlConstitution.TextChanged += this.txtController_TextChanged;
            this.txtNameCtrl_01_On_pnlConstitution.KeyDown += this.txtActuator_KeyDown;
            this.txtNameCtrl_01_On_pnlConstitution.KeyPress += this.txtActuator_KeyPress;
            //
            // lblPowerSupplyVoltage_01_On_pnlConstitution
            //
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.AutoSize = true;
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.Location = new System.Drawing.Point(299, 23);
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.Name = "lblPowerSupplyVoltage_01_On_pnlConstitution";
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.Size = new System.Drawing.Size(64, 18);
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.TabIndex = 23;
            this.lblPowerSupplyVoltage_01_On_pnlConstitution.Text = "電源電圧";
            //
            // lblHyphenB_01_On_pnlConstitution
            //
            this.lblHyphenB_01_On_pnlConstitution.AutoSize = true;
            this.lblHyphenB_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblHyphenB_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblHyphenB_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Transparent;
            this.lblHyphenB_01_On_pnlConstitution.Location = new System.Drawing.Point(269, 52);
            this.lblHyphenB_01_On_pnlConstitution.Name = "lblHyphenB_01_On_pnlConstitution";
            this.lblHyphenB_01_On_pnlConstitution.Size = new System.Drawing.Size(22, 18);
            this.lblHyphenB_01_On_pnlConstitution.TabIndex = 22;
            this.lblHyphenB_01_On_pnlConstitution.Text = "―";
            //
            // cmbPowerSupplyVoltage_01_On_pnlConstitution
            //
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.BorderColor = System.Drawing.Color.Black;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.BorderWidth = 1;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Black;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.FormattingEnabled = true;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.Location = new System.Drawing.Point(296, 46);
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.Name = "cmbPowerSupplyVoltage_01_On_pnlConstitution";
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.Size = new System.Drawing.Size(54, m_MarginWidthRightContentsInPanelContents);
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.TabIndex = 21;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.TabStop = false;
            this.cmbPowerSupplyVoltage_01_On_pnlConstitution.SelectedIndexChanged += this.cmbPowerSupplyVoltage_SelectedIndexChanged;
            //
            // cmbControllerType_01_On_pnlConstitution
            //
            this.cmbControllerType_01_On_pnlConstitution.BorderColor = System.Drawing.Color.Black;
            this.cmbControllerType_01_On_pnlConstitution.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbControllerType_01_On_pnlConstitution.BorderWidth = 1;
            this.cmbControllerType_01_On_pnlConstitution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControllerType_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbControllerType_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbControllerType_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Black;
            this.cmbControllerType_01_On_pnlConstitution.FormattingEnabled = true;
            this.cmbControllerType_01_On_pnlConstitution.Location = new System.Drawing.Point(178, 47);
            this.cmbControllerType_01_On_pnlConstitution.Name = "cmbControllerType_01_On_pnlConstitution";
            this.cmbControllerType_01_On_pnlConstitution.Size = new System.Drawing.Size(82, m_MarginWidthRightContentsInPanelContents);
            this.cmbControllerType_01_On_pnlConstitution.TabIndex = 20;
            this.cmbControllerType_01_On_pnlConstitution.TabStop = false;
            this.cmbControllerType_01_On_pnlConstitution.SelectedIndexChanged += this.cmbControllerType_SelectedIndexChanged;
            //
            // lblHyphenA_01_On_pnlConstitution
            //
            this.lblHyphenA_01_On_pnlConstitution.AutoSize = true;
            this.lblHyphenA_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblHyphenA_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblHyphenA_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Transparent;
            this.lblHyphenA_01_On_pnlConstitution.Location = new System.Drawing.Point(157, 53);
            this.lblHyphenA_01_On_pnlConstitution.Name = "lblHyphenA_01_On_pnlConstitution";
            this.lblHyphenA_01_On_pnlConstitution.Size = new System.Drawing.Size(22, 18);
            this.lblHyphenA_01_On_pnlConstitution.TabIndex = 19;
            this.lblHyphenA_01_On_pnlConstitution.Text = "―";
            //
            // lblModelType_01_On_pnlConstitution
            //
            this.lblModelType_01_On_pnlConstitution.AutoSize = true;
            this.lblModelType_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblModelType_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblModelType_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblModelType_01_On_pnlConstitution.Location = new System.Drawing.Point(29, 49);
            this.lblModelType_01_On_pnlConstitution.Name = "lblModelType_01_On_pnlConstitution";
            this.lblModelType_01_On_pnlConstitution.Size = new System.Drawing.Size(36, 18);
            this.lblModelType_01_On_pnlConstitution.TabIndex = 18;
            this.lblModelType_01_On_pnlConstitution.Text = "型式";
            //
            // cmbControllerSeries_01_On_pnlConstitution
            //
            this.cmbControllerSeries_01_On_pnlConstitution.BorderColor = System.Drawing.Color.Black;
            this.cmbControllerSeries_01_On_pnlConstitution.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbControllerSeries_01_On_pnlConstitution.BorderWidth = 1;
            this.cmbControllerSeries_01_On_pnlConstitution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControllerSeries_01_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbControllerSeries_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.cmbControllerSeries_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Black;
            this.cmbControllerSeries_01_On_pnlConstitution.FormattingEnabled = true;
            this.cmbControllerSeries_01_On_pnlConstitution.Location = new System.Drawing.Point(68, 46);
            this.cmbControllerSeries_01_On_pnlConstitution.Name = "cmbControllerSeries_01_On_pnlConstitution";
            this.cmbControllerSeries_01_On_pnlConstitution.Size = new System.Drawing.Size(82, m_MarginWidthRightContentsInPanelContents);
            this.cmbControllerSeries_01_On_pnlConstitution.TabIndex = 3;
            this.cmbControllerSeries_01_On_pnlConstitution.TabStop = false;
            this.cmbControllerSeries_01_On_pnlConstitution.SelectedIndexChanged += this.cmbControllerSeries_SelectedIndexChanged;
            //
            // lblControllerType_01_On_pnlConstitution
            //
            this.lblControllerType_01_On_pnlConstitution.AutoSize = true;
            this.lblControllerType_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblControllerType_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblControllerType_01_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblControllerType_01_On_pnlConstitution.Location = new System.Drawing.Point(178, 28);
            this.lblControllerType_01_On_pnlConstitution.Name = "lblControllerType_01_On_pnlConstitution";
            this.lblControllerType_01_On_pnlConstitution.Size = new System.Drawing.Size(39, 18);
            this.lblControllerType_01_On_pnlConstitution.TabIndex = 12;
            this.lblControllerType_01_On_pnlConstitution.Text = "タイプ";
            //
            // lblControllerSeries_01_On_pnlConstitution
            //
            this.lblControllerSeries_01_On_pnlConstitution.AutoSize = true;
            this.lblControllerSeries_01_On_pnlConstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblControllerSeries_01_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblControllerSeries_01_On_pnlConstitution.ForeColor = System.Drawing.Color.Transparent;
            this.lblControllerSeries_01_On_pnlConstitution.Location = new System.Drawing.Point(69, 28);
            this.lblControllerSeries_01_On_pnlConstitution.Name = "lblControllerSeries_01_On_pnlConstitution";
            this.lblControllerSeries_01_On_pnlConstitution.Size = new System.Drawing.Size(49, 18);
            this.lblControllerSeries_01_On_pnlConstitution.TabIndex = 11;
            this.lblControllerSeries_01_On_pnlConstitution.Text = "シリーズ";
            //
            // btnAddController_On_pnlConstitution
            //
            this.btnAddController_On_pnlConstitution.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnAddController_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddController_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnAddController_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnAddController_On_pnlConstitution.Location = new System.Drawing.Point(681, 318);
            this.btnAddController_On_pnlConstitution.Name = "btnAddController_On_pnlConstitution";
            this.btnAddController_On_pnlConstitution.Size = new System.Drawing.Size(50, 40);
            this.btnAddController_On_pnlConstitution.TabIndex = 92;
            this.btnAddController_On_pnlConstitution.TabStop = false;
            this.btnAddController_On_pnlConstitution.Text = "追加";
            this.btnAddController_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnAddController_On_pnlConstitution.Click += this.btnAddController_Click;
            //
            // btnAxisAllocationCollective_On_pnlConstitution
            //
            this.btnAxisAllocationCollective_On_pnlConstitution.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnAxisAllocationCollective_On_pnlConstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAxisAllocationCollective_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnAxisAllocationCollective_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.btnAxisAllocationCollective_On_pnlConstitution.Location = new System.Drawing.Point(581, m_MarginWidthFlowPanel);
            this.btnAxisAllocationCollective_On_pnlConstitution.Name = "btnAxisAllocationCollective_On_pnlConstitution";
            this.btnAxisAllocationCollective_On_pnlConstitution.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
            this.btnAxisAllocationCollective_On_pnlConstitution.TabIndex = 91;
            this.btnAxisAllocationCollective_On_pnlConstitution.TabStop = false;
            this.btnAxisAllocationCollective_On_pnlConstitution.Text = "設定済アクチュエーターとの関連付け";
            this.btnAxisAllocationCollective_On_pnlConstitution.UseVisualStyleBackColor = false;
            this.btnAxisAllocationCollective_On_pnlConstitution.Click += this.btnAxisAllocationCollective_Click;
            //
            // lblTitl_On_pnlConstitution
            //
            this.lblTitl_On_pnlConstitution.AutoSize = true;
            this.lblTitl_On_pnlConstitution.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.lblTitl_On_pnlConstitution.ForeColor = System.Drawing.Color.White;
            this.lblTitl_On_pnlConstitution.Location = new System.Drawing.Point(15, 10);
            this.lblTitl_On_pnlConstitution.Name = "lblTitl_On_pnlConstitution";
            this.lblTitl_On_pnlConstitution.Size = new System.Drawing.Size(48, MaxNoCellsUnit);
            this.lblTitl_On_pnlConstitution.TabIndex = 58;
            this.lblTitl_On_pnlConstitution.Text = "『構成』";
            //
            // pnlEasyCalcUnitResist
            //
            this.pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.SlateBlue;
            this.pnlEasyCalcUnitResist.Controls.Add(this.pnlButton_On_pnlEasyCalcUnitResist);
            this.pnlEasyCalcUnitResist.Controls.Add(this.lblInitSelect_On_pnlEasyCalcUnitResist);
            this.pnlEasyCalcUnitResist.Controls.Add(this.lblNotesResult_On_pnlEasyCalcUnitResist);
            this.pnlEasyCalcUnitResist.Controls.Add(this.cmbInitSelect_On_pnlEasyCalcUnitResist);
            this.pnlEasyCalcUnitResist.Controls.Add(this.grpCondition_On_pnlEasyCalcUnitResist);
            this.pnlEasyCalcUnitResist.Controls.Add(this.grpResult_On_pnlEasyCalcUnitResist);
            this.pnlEasyCalcUnitResist.Controls.Add(this.button1);
            this.pnlEasyCalcUnitResist.Controls.Add(this.button2);
            this.pnlEasyCalcUnitResist.Controls.Add(this.btnRetrn_On_pnlEasyCalcUnitResist);
            this.pnlEasyCalcUnitResist.Location = new System.Drawing.Point(625, 279);
            this.pnlEasyCalcUnitResist.Name = "pnlEasyCalcUnitResist";
            this.pnlEasyCalcUnitResist.Size = new System.Drawing.Size(258, 114);
            this.pnlEasyCalcUnitResist.TabIndex = 78;
            //
            // pnlButton_On_pnlEasyCalcUnitResist
            //
            this.pnlButton_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pnlButton_On_pnlEasyCalcUnitResist.Controls.Add(this.btnCalc_On_pnlEasyCalcUnitResist);
            this.pnlButton_On_pnlEasyCalcUnitResist.Controls.Add(this.btnReset_On_pnlEasyCalcUnitResist);
            this.pnlButton_On_pnlEasyCalcUnitResist.Controls.Add(this.btnReturn_On_pnlEasyCalcUnitResist);
            this.pnlButton_On_pnlEasyCalcUnitResist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(0, 52);
            this.pnlButton_On_pnlEasyCalcUnitResist.Name = "pnlButton_On_pnlEasyCalcUnitResist";
            this.pnlButton_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(258, 62);
            this.pnlButton_On_pnlEasyCalcUnitResist.TabIndex = 87;
            //
            // btnCalc_On_pnlEasyCalcUnitResist
            //
            this.btnCalc_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnCalc_On_pnlEasyCalcUnitResist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalc_On_pnlEasyCalcUnitResist.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnCalc_On_pnlEasyCalcUnitResist.ForeColor = System.Drawing.Color.White;
            this.btnCalc_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(562, 10);
            this.btnCalc_On_pnlEasyCalcUnitResist.Name = "btnCalc_On_pnlEasyCalcUnitResist";
            this.btnCalc_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
            this.btnCalc_On_pnlEasyCalcUnitResist.TabIndex = 56;
            this.btnCalc_On_pnlEasyCalcUnitResist.TabStop = false;
            this.btnCalc_On_pnlEasyCalcUnitResist.Text = "btnCalc_On_pnlEasyCalcUnitResist";
            this.btnCalc_On_pnlEasyCalcUnitResist.UseVisualStyleBackColor = false;
            this.btnCalc_On_pnlEasyCalcUnitResist.Click += this.btnCalcOnEasyCalcUnitResist_Click;
            //
            // btnReset_On_pnlEasyCalcUnitResist
            //
            this.btnReset_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnReset_On_pnlEasyCalcUnitResist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset_On_pnlEasyCalcUnitResist.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnReset_On_pnlEasyCalcUnitResist.ForeColor = System.Drawing.Color.White;
            this.btnReset_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(404, 10);
            this.btnReset_On_pnlEasyCalcUnitResist.Name = "btnReset_On_pnlEasyCalcUnitResist";
            this.btnReset_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
            this.btnReset_On_pnlEasyCalcUnitResist.TabIndex = 55;
            this.btnReset_On_pnlEasyCalcUnitResist.TabStop = false;
            this.btnReset_On_pnlEasyCalcUnitResist.Text = "btnReset_On_pnlEasyCalcUnitResist";
            this.btnReset_On_pnlEasyCalcUnitResist.UseVisualStyleBackColor = false;
            this.btnReset_On_pnlEasyCalcUnitResist.Click += this.btnResetOnEasyCalcUnitResist_Click;
            //
            // btnReturn_On_pnlEasyCalcUnitResist
            //
            this.btnReturn_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnReturn_On_pnlEasyCalcUnitResist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn_On_pnlEasyCalcUnitResist.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnReturn_On_pnlEasyCalcUnitResist.ForeColor = System.Drawing.Color.White;
            this.btnReturn_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(9, m_MarginWidthFlowPanel);
            this.btnReturn_On_pnlEasyCalcUnitResist.Name = "btnReturn_On_pnlEasyCalcUnitResist";
            this.btnReturn_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
            this.btnReturn_On_pnlEasyCalcUnitResist.TabIndex = 54;
            this.btnReturn_On_pnlEasyCalcUnitResist.TabStop = false;
            this.btnReturn_On_pnlEasyCalcUnitResist.Text = "btnReturn_On_pnlEasyCalcUnitResist";
            this.btnReturn_On_pnlEasyCalcUnitResist.UseVisualStyleBackColor = false;
            this.btnReturn_On_pnlEasyCalcUnitResist.Click += this.btnRetrn_On_pnlEasyCalcPowerCapacity_Click;
            //
            // lblInitSelect_On_pnlEasyCalcUnitResist
            //
            this.lblInitSelect_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblInitSelect_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblInitSelect_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(486, 43);
            this.lblInitSelect_On_pnlEasyCalcUnitResist.Name = "lblInitSelect_On_pnlEasyCalcUnitResist";
            this.lblInitSelect_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(204, 12);
            this.lblInitSelect_On_pnlEasyCalcUnitResist.TabIndex = 86;
            this.lblInitSelect_On_pnlEasyCalcUnitResist.Text = "lblInitSelect_On_pnlEasyCalcUnitResist";
            //
            // lblNotesResult_On_pnlEasyCalcUnitResist
            //
            this.lblNotesResult_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblNotesResult_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(491, 20);
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Name = "lblNotesResult_On_pnlEasyCalcUnitResist";
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(219, 12);
            this.lblNotesResult_On_pnlEasyCalcUnitResist.TabIndex = 85;
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Text = "lblNotesResult_On_pnlEasyCalcUnitResist";
            //
            // cmbInitSelect_On_pnlEasyCalcUnitResist
            //
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.Black;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.BorderWidth = 1;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.FormattingEnabled = true;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(540, 62);
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.Name = "cmbInitSelect_On_pnlEasyCalcUnitResist";
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(121, 20);
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.TabIndex = 81;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndexChanged += this.cmbInitSelectOnEasyCalcUnitResist_SelectedIndexChanged;
            //
            // grpCondition_On_pnlEasyCalcUnitResist
            //
            this.grpCondition_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpCondition_On_pnlEasyCalcUnitResist.Controls.Add(this.grpActuator_On_pnlEasyCalcUnitResist);
            this.grpCondition_On_pnlEasyCalcUnitResist.Controls.Add(this.grpController_On_pnlEasyCalcUnitResist);
            this.grpCondition_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(26, 89);
            this.grpCondition_On_pnlEasyCalcUnitResist.Name = "grpCondition_On_pnlEasyCalcUnitResist";
            this.grpCondition_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(675, 198);
            this.grpCondition_On_pnlEasyCalcUnitResist.TabIndex = 80;
            this.grpCondition_On_pnlEasyCalcUnitResist.TabStop = false;
            this.grpCondition_On_pnlEasyCalcUnitResist.Text = "grpCondition_On_pnlEasyCalcUnitResist";
            //
            // grpActuator_On_pnlEasyCalcUnitResist
            //
            this.grpActuator_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpActuator_On_pnlEasyCalcUnitResist.Controls.Add(this.pnlActuatorScroll_On_pnlEasyCalcUnitResist);
            this.grpActuator_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(153, 24);
            this.grpActuator_On_pnlEasyCalcUnitResist.Name = "grpActuator_On_pnlEasyCalcUnitResist";
            this.grpActuator_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(498, 149);
            this.grpActuator_On_pnlEasyCalcUnitResist.TabIndex = 81;
            this.grpActuator_On_pnlEasyCalcUnitResist.TabStop = false;
            this.grpActuator_On_pnlEasyCalcUnitResist.Text = "grpActuator_On_pnlEasyCalcUnitResist";
            //
            // pnlActuatorScroll_On_pnlEasyCalcUnitResist
            //
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.AutoScroll = true;
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(this.lblActuatorSeries_On_pnlEasyCalcUnitResist);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(this.lblMotor_On_pnlEasyCalcUnitResist);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(this.lblActuatorType_On_pnlEasyCalcUnitResist);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(this.lblPosture_On_pnlEasyCalcUnitResist);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(this.lblLead_On_pnlEasyCalcUnitResist);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(3, 15);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Name = "pnlActuatorScroll_On_pnlEasyCalcUnitResist";
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(492, 131);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.TabIndex = 98;
            //
            // lblActuatorSeries_On_pnlEasyCalcUnitResist
            //
            this.lblActuatorSeries_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblActuatorSeries_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblActuatorSeries_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(12, 10);
            this.lblActuatorSeries_On_pnlEasyCalcUnitResist.Name = "lblActuatorSeries_On_pnlEasyCalcUnitResist";
            this.lblActuatorSeries_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(232, 12);
            this.lblActuatorSeries_On_pnlEasyCalcUnitResist.TabIndex = 92;
            this.lblActuatorSeries_On_pnlEasyCalcUnitResist.Text = "lblActuatorSeries_On_pnlEasyCalcUnitResist";
            //
            // lblAccelerationDeceleration_On_pnlEasyCalcUnitResist
            //
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(97, 107);
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Name = "lblAccelerationDeceleration_On_pnlEasyCalcUnitResist";
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(284, 12);
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.TabIndex = 97;
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Text = "lblAccelerationDeceleration_On_pnlEasyCalcUnitResist";
            //
            // lblMotor_On_pnlEasyCalcUnitResist
            //
            this.lblMotor_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblMotor_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblMotor_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(40, 52);
            this.lblMotor_On_pnlEasyCalcUnitResist.Name = "lblMotor_On_pnlEasyCalcUnitResist";
            this.lblMotor_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(185, 12);
            this.lblMotor_On_pnlEasyCalcUnitResist.TabIndex = 94;
            this.lblMotor_On_pnlEasyCalcUnitResist.Text = "lblMotor_On_pnlEasyCalcUnitResist";
            //
            // lblActuatorType_On_pnlEasyCalcUnitResist
            //
            this.lblActuatorType_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblActuatorType_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblActuatorType_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(23, 32);
            this.lblActuatorType_On_pnlEasyCalcUnitResist.Name = "lblActuatorType_On_pnlEasyCalcUnitResist";
            this.lblActuatorType_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(225, 12);
            this.lblActuatorType_On_pnlEasyCalcUnitResist.TabIndex = 93;
            this.lblActuatorType_On_pnlEasyCalcUnitResist.Text = "lblActuatorType_On_pnlEasyCalcUnitResist";
            //
            // lblPosture_On_pnlEasyCalcUnitResist
            //
            this.lblPosture_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblPosture_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblPosture_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(79, 89);
            this.lblPosture_On_pnlEasyCalcUnitResist.Name = "lblPosture_On_pnlEasyCalcUnitResist";
            this.lblPosture_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(195, 12);
            this.lblPosture_On_pnlEasyCalcUnitResist.TabIndex = 96;
            this.lblPosture_On_pnlEasyCalcUnitResist.Text = "lblPosture_On_pnlEasyCalcUnitResist";
            //
            // lblLead_On_pnlEasyCalcUnitResist
            //
            this.lblLead_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblLead_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblLead_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(62, 70);
            this.lblLead_On_pnlEasyCalcUnitResist.Name = "lblLead_On_pnlEasyCalcUnitResist";
            this.lblLead_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(180, 12);
            this.lblLead_On_pnlEasyCalcUnitResist.TabIndex = 95;
            this.lblLead_On_pnlEasyCalcUnitResist.Text = "lblLead_On_pnlEasyCalcUnitResist";
            //
            // grpController_On_pnlEasyCalcUnitResist
            //
            this.grpController_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.cmbNumConect_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.cmbControllerType_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.lblNumConect_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.lblControllerType_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Controls.Add(this.lblControllerSeries_On_pnlEasyCalcUnitResist);
            this.grpController_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(15, 18);
            this.grpController_On_pnlEasyCalcUnitResist.Name = "grpController_On_pnlEasyCalcUnitResist";
            this.grpController_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(124, 174);
            this.grpController_On_pnlEasyCalcUnitResist.TabIndex = 80;
            this.grpController_On_pnlEasyCalcUnitResist.TabStop = false;
            this.grpController_On_pnlEasyCalcUnitResist.Text = "grpController_On_pnlEasyCalcUnitResist";
            //
            // cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist
            //
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.Black;
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.BorderWidth = 1;
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.FormattingEnabled = true;
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(-24, 105);
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Name = "cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist";
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(173, 20);
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.TabIndex = 93;
            this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.SelectedIndexChanged += this.cmbPowerSupplyVoltageOnEasyCalcUnitResist_SelectedIndexChanged;
            //
            // lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist
            //
            this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(18, 92);
            this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Name = "lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist";
            this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(260, 12);
            this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.TabIndex = 92;
            this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Text = "lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist";
            //
            // cmbNumConect_On_pnlEasyCalcUnitResist
            //
            this.cmbNumConect_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.Black;
            this.cmbNumConect_On_pnlEasyCalcUnitResist.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbNumConect_On_pnlEasyCalcUnitResist.BorderWidth = 1;
            this.cmbNumConect_On_pnlEasyCalcUnitResist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumConect_On_pnlEasyCalcUnitResist.FormattingEnabled = true;
            this.cmbNumConect_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(8, m_WidthStickOutColorRod);
            this.cmbNumConect_On_pnlEasyCalcUnitResist.Name = "cmbNumConect_On_pnlEasyCalcUnitResist";
            this.cmbNumConect_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(107, 20);
            this.cmbNumConect_On_pnlEasyCalcUnitResist.TabIndex = 91;
            this.cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndexChanged += this.cmbNumConectOnEasyCalcUnitResist_SelectedIndexChanged;
            //
            // cmbControllerType_On_pnlEasyCalcUnitResist
            //
            this.cmbControllerType_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.Black;
            this.cmbControllerType_On_pnlEasyCalcUnitResist.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbControllerType_On_pnlEasyCalcUnitResist.BorderWidth = 1;
            this.cmbControllerType_On_pnlEasyCalcUnitResist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControllerType_On_pnlEasyCalcUnitResist.FormattingEnabled = true;
            this.cmbControllerType_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(-38, 65);
            this.cmbControllerType_On_pnlEasyCalcUnitResist.Name = "cmbControllerType_On_pnlEasyCalcUnitResist";
            this.cmbControllerType_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(173, 20);
            this.cmbControllerType_On_pnlEasyCalcUnitResist.TabIndex = 90;
            this.cmbControllerType_On_pnlEasyCalcUnitResist.SelectedIndexChanged += this.cmbControllerTypeOnEasyCalcUnitResist_SelectedIndexChanged;
            //
            // cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist
            //
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderColor = System.Drawing.Color.Black;
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderWidth = 1;
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FormattingEnabled = true;
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(6, 26);
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Name = "cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist";
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(107, 20);
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.TabIndex = 87;
            this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedIndexChanged += this.cmbControllerSeriesOnEasyCalcUnitResist_SelectedIndexChanged;
            //
            // lblNumConect_On_pnlEasyCalcUnitResist
            //
            this.lblNumConect_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblNumConect_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblNumConect_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(6, 136);
            this.lblNumConect_On_pnlEasyCalcUnitResist.Name = "lblNumConect_On_pnlEasyCalcUnitResist";
            this.lblNumConect_On_pnlEasyCalcUnitResist.Size = new System.Drawing.Size(215, 12);
            this.lblNumConect_On_pnlEasyCalcUnitResist.TabIndex = 89;
            this.lblNumConect_On_pnlEasyCalcUnitResist.Text = "lblNumConect_On_pnlEasyCalcUnitResist";
            //
            // lblControllerType_On_pnlEasyCalcUnitResist
            //
            this.lblControllerType_On_pnlEasyCalcUnitResist.AutoSize = true;
            this.lblControllerType_On_pnlEasyCalcUnitResist.BackColor = System.Drawing.Color.White;
            this.lblControllerType_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(4, 52);
        }
    }
}
