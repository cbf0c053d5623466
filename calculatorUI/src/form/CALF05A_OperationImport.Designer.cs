namespace calculatorUI.form
{
    partial class CALF05A_OperationImport
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.grpAxisAllocation = new calculatorUI.common.VisualGroupBox();
            this.lblImportAft = new System.Windows.Forms.Label();
            this.pnlActuator = new System.Windows.Forms.Panel();
            this.lblAxis32 = new System.Windows.Forms.Label();
            this.lblAxis31 = new System.Windows.Forms.Label();
            this.lblAxis30 = new System.Windows.Forms.Label();
            this.lblAxis29 = new System.Windows.Forms.Label();
            this.lblAxis28 = new System.Windows.Forms.Label();
            this.lblAxis27 = new System.Windows.Forms.Label();
            this.lblAxis26 = new System.Windows.Forms.Label();
            this.lblAxis25 = new System.Windows.Forms.Label();
            this.lblAxis24 = new System.Windows.Forms.Label();
            this.lblAxis23 = new System.Windows.Forms.Label();
            this.lblAxis22 = new System.Windows.Forms.Label();
            this.lblAxis21 = new System.Windows.Forms.Label();
            this.lblAxis20 = new System.Windows.Forms.Label();
            this.lblAxis19 = new System.Windows.Forms.Label();
            this.lblAxis18 = new System.Windows.Forms.Label();
            this.lblAxis17 = new System.Windows.Forms.Label();
            this.lblAxis16 = new System.Windows.Forms.Label();
            this.lblAxis15 = new System.Windows.Forms.Label();
            this.lblAxis14 = new System.Windows.Forms.Label();
            this.lblAxis13 = new System.Windows.Forms.Label();
            this.lblAxis12 = new System.Windows.Forms.Label();
            this.lblAxis11 = new System.Windows.Forms.Label();
            this.lblAxis10 = new System.Windows.Forms.Label();
            this.lblAxis09 = new System.Windows.Forms.Label();
            this.lblAxis08 = new System.Windows.Forms.Label();
            this.lblAxis07 = new System.Windows.Forms.Label();
            this.lblAxis06 = new System.Windows.Forms.Label();
            this.lblAxis05 = new System.Windows.Forms.Label();
            this.lblAxis04 = new System.Windows.Forms.Label();
            this.lblAxis03 = new System.Windows.Forms.Label();
            this.lblAxis02 = new System.Windows.Forms.Label();
            this.lblAxis01 = new System.Windows.Forms.Label();
            this.cmbImportAft32 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft31 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft30 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft29 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft28 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft27 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft26 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft25 = new calculatorUI.common.VisualComboBox();
            this.lblImportBef32 = new System.Windows.Forms.Label();
            this.lblImportBef31 = new System.Windows.Forms.Label();
            this.lblImportBef30 = new System.Windows.Forms.Label();
            this.lblImportBef29 = new System.Windows.Forms.Label();
            this.lblImportBef28 = new System.Windows.Forms.Label();
            this.lblImportBef27 = new System.Windows.Forms.Label();
            this.cmbImportAft24 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft23 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft22 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft21 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft20 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft19 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft18 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft17 = new calculatorUI.common.VisualComboBox();
            this.lblImportBef26 = new System.Windows.Forms.Label();
            this.lblImportBef25 = new System.Windows.Forms.Label();
            this.lblImportBef24 = new System.Windows.Forms.Label();
            this.lblImportBef23 = new System.Windows.Forms.Label();
            this.lblImportBef22 = new System.Windows.Forms.Label();
            this.lblImportBef21 = new System.Windows.Forms.Label();
            this.lblImportBef20 = new System.Windows.Forms.Label();
            this.lblImportBef19 = new System.Windows.Forms.Label();
            this.lblImportBef18 = new System.Windows.Forms.Label();
            this.lblImportBef17 = new System.Windows.Forms.Label();
            this.cmbImportAft16 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft15 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft14 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft13 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft12 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft11 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft10 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft09 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft08 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft07 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft06 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft05 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft04 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft03 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft02 = new calculatorUI.common.VisualComboBox();
            this.cmbImportAft01 = new calculatorUI.common.VisualComboBox();
            this.lblImportBef16 = new System.Windows.Forms.Label();
            this.lblImportBef15 = new System.Windows.Forms.Label();
            this.lblImportBef14 = new System.Windows.Forms.Label();
            this.lblImportBef13 = new System.Windows.Forms.Label();
            this.lblImportBef12 = new System.Windows.Forms.Label();
            this.lblImportBef11 = new System.Windows.Forms.Label();
            this.lblImportBef10 = new System.Windows.Forms.Label();
            this.lblImportBef09 = new System.Windows.Forms.Label();
            this.lblImportBef08 = new System.Windows.Forms.Label();
            this.lblImportBef07 = new System.Windows.Forms.Label();
            this.lblImportBef06 = new System.Windows.Forms.Label();
            this.lblImportBef05 = new System.Windows.Forms.Label();
            this.lblImportBef04 = new System.Windows.Forms.Label();
            this.lblImportBef03 = new System.Windows.Forms.Label();
            this.lblImportBef02 = new System.Windows.Forms.Label();
            this.lblImportBef01 = new System.Windows.Forms.Label();
            this.lblImportBef = new System.Windows.Forms.Label();
            this.grpImportBef = new calculatorUI.common.VisualGroupBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblHFile = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.grpAxisAllocation.SuspendLayout();
            this.pnlActuator.SuspendLayout();
            this.grpImportBef.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(844, 511);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 33);
            this.btnCancel.TabIndex = 99;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExec
            // 
            this.btnExec.AutoSize = true;
            this.btnExec.Enabled = false;
            this.btnExec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExec.Location = new System.Drawing.Point(27, 511);
            this.btnExec.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(100, 33);
            this.btnExec.TabIndex = 98;
            this.btnExec.Text = "btnExec";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // grpAxisAllocation
            // 
            this.grpAxisAllocation.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grpAxisAllocation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpAxisAllocation.Controls.Add(this.lblImportAft);
            this.grpAxisAllocation.Controls.Add(this.pnlActuator);
            this.grpAxisAllocation.Controls.Add(this.lblImportBef);
            this.grpAxisAllocation.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.grpAxisAllocation.ForeColor = System.Drawing.Color.Black;
            this.grpAxisAllocation.Location = new System.Drawing.Point(20, 116);
            this.grpAxisAllocation.Name = "grpAxisAllocation";
            this.grpAxisAllocation.Size = new System.Drawing.Size(945, 376);
            this.grpAxisAllocation.TabIndex = 23;
            this.grpAxisAllocation.TabStop = false;
            this.grpAxisAllocation.Text = "grpAxisAllocation";
            // 
            // lblImportAft
            // 
            this.lblImportAft.AutoSize = true;
            this.lblImportAft.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportAft.ForeColor = System.Drawing.Color.Black;
            this.lblImportAft.Location = new System.Drawing.Point(508, 30);
            this.lblImportAft.Name = "lblImportAft";
            this.lblImportAft.Size = new System.Drawing.Size(91, 18);
            this.lblImportAft.TabIndex = 95;
            this.lblImportAft.Text = "lblImportAft";
            // 
            // pnlActuator
            // 
            this.pnlActuator.AutoScroll = true;
            this.pnlActuator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlActuator.Controls.Add(this.lblAxis32);
            this.pnlActuator.Controls.Add(this.lblAxis31);
            this.pnlActuator.Controls.Add(this.lblAxis30);
            this.pnlActuator.Controls.Add(this.lblAxis29);
            this.pnlActuator.Controls.Add(this.lblAxis28);
            this.pnlActuator.Controls.Add(this.lblAxis27);
            this.pnlActuator.Controls.Add(this.lblAxis26);
            this.pnlActuator.Controls.Add(this.lblAxis25);
            this.pnlActuator.Controls.Add(this.lblAxis24);
            this.pnlActuator.Controls.Add(this.lblAxis23);
            this.pnlActuator.Controls.Add(this.lblAxis22);
            this.pnlActuator.Controls.Add(this.lblAxis21);
            this.pnlActuator.Controls.Add(this.lblAxis20);
            this.pnlActuator.Controls.Add(this.lblAxis19);
            this.pnlActuator.Controls.Add(this.lblAxis18);
            this.pnlActuator.Controls.Add(this.lblAxis17);
            this.pnlActuator.Controls.Add(this.lblAxis16);
            this.pnlActuator.Controls.Add(this.lblAxis15);
            this.pnlActuator.Controls.Add(this.lblAxis14);
            this.pnlActuator.Controls.Add(this.lblAxis13);
            this.pnlActuator.Controls.Add(this.lblAxis12);
            this.pnlActuator.Controls.Add(this.lblAxis11);
            this.pnlActuator.Controls.Add(this.lblAxis10);
            this.pnlActuator.Controls.Add(this.lblAxis09);
            this.pnlActuator.Controls.Add(this.lblAxis08);
            this.pnlActuator.Controls.Add(this.lblAxis07);
            this.pnlActuator.Controls.Add(this.lblAxis06);
            this.pnlActuator.Controls.Add(this.lblAxis05);
            this.pnlActuator.Controls.Add(this.lblAxis04);
            this.pnlActuator.Controls.Add(this.lblAxis03);
            this.pnlActuator.Controls.Add(this.lblAxis02);
            this.pnlActuator.Controls.Add(this.lblAxis01);
            this.pnlActuator.Controls.Add(this.cmbImportAft32);
            this.pnlActuator.Controls.Add(this.cmbImportAft31);
            this.pnlActuator.Controls.Add(this.cmbImportAft30);
            this.pnlActuator.Controls.Add(this.cmbImportAft29);
            this.pnlActuator.Controls.Add(this.cmbImportAft28);
            this.pnlActuator.Controls.Add(this.cmbImportAft27);
            this.pnlActuator.Controls.Add(this.cmbImportAft26);
            this.pnlActuator.Controls.Add(this.cmbImportAft25);
            this.pnlActuator.Controls.Add(this.lblImportBef32);
            this.pnlActuator.Controls.Add(this.lblImportBef31);
            this.pnlActuator.Controls.Add(this.lblImportBef30);
            this.pnlActuator.Controls.Add(this.lblImportBef29);
            this.pnlActuator.Controls.Add(this.lblImportBef28);
            this.pnlActuator.Controls.Add(this.lblImportBef27);
            this.pnlActuator.Controls.Add(this.cmbImportAft24);
            this.pnlActuator.Controls.Add(this.cmbImportAft23);
            this.pnlActuator.Controls.Add(this.cmbImportAft22);
            this.pnlActuator.Controls.Add(this.cmbImportAft21);
            this.pnlActuator.Controls.Add(this.cmbImportAft20);
            this.pnlActuator.Controls.Add(this.cmbImportAft19);
            this.pnlActuator.Controls.Add(this.cmbImportAft18);
            this.pnlActuator.Controls.Add(this.cmbImportAft17);
            this.pnlActuator.Controls.Add(this.lblImportBef26);
            this.pnlActuator.Controls.Add(this.lblImportBef25);
            this.pnlActuator.Controls.Add(this.lblImportBef24);
            this.pnlActuator.Controls.Add(this.lblImportBef23);
            this.pnlActuator.Controls.Add(this.lblImportBef22);
            this.pnlActuator.Controls.Add(this.lblImportBef21);
            this.pnlActuator.Controls.Add(this.lblImportBef20);
            this.pnlActuator.Controls.Add(this.lblImportBef19);
            this.pnlActuator.Controls.Add(this.lblImportBef18);
            this.pnlActuator.Controls.Add(this.lblImportBef17);
            this.pnlActuator.Controls.Add(this.cmbImportAft16);
            this.pnlActuator.Controls.Add(this.cmbImportAft15);
            this.pnlActuator.Controls.Add(this.cmbImportAft14);
            this.pnlActuator.Controls.Add(this.cmbImportAft13);
            this.pnlActuator.Controls.Add(this.cmbImportAft12);
            this.pnlActuator.Controls.Add(this.cmbImportAft11);
            this.pnlActuator.Controls.Add(this.cmbImportAft10);
            this.pnlActuator.Controls.Add(this.cmbImportAft09);
            this.pnlActuator.Controls.Add(this.cmbImportAft08);
            this.pnlActuator.Controls.Add(this.cmbImportAft07);
            this.pnlActuator.Controls.Add(this.cmbImportAft06);
            this.pnlActuator.Controls.Add(this.cmbImportAft05);
            this.pnlActuator.Controls.Add(this.cmbImportAft04);
            this.pnlActuator.Controls.Add(this.cmbImportAft03);
            this.pnlActuator.Controls.Add(this.cmbImportAft02);
            this.pnlActuator.Controls.Add(this.cmbImportAft01);
            this.pnlActuator.Controls.Add(this.lblImportBef16);
            this.pnlActuator.Controls.Add(this.lblImportBef15);
            this.pnlActuator.Controls.Add(this.lblImportBef14);
            this.pnlActuator.Controls.Add(this.lblImportBef13);
            this.pnlActuator.Controls.Add(this.lblImportBef12);
            this.pnlActuator.Controls.Add(this.lblImportBef11);
            this.pnlActuator.Controls.Add(this.lblImportBef10);
            this.pnlActuator.Controls.Add(this.lblImportBef09);
            this.pnlActuator.Controls.Add(this.lblImportBef08);
            this.pnlActuator.Controls.Add(this.lblImportBef07);
            this.pnlActuator.Controls.Add(this.lblImportBef06);
            this.pnlActuator.Controls.Add(this.lblImportBef05);
            this.pnlActuator.Controls.Add(this.lblImportBef04);
            this.pnlActuator.Controls.Add(this.lblImportBef03);
            this.pnlActuator.Controls.Add(this.lblImportBef02);
            this.pnlActuator.Controls.Add(this.lblImportBef01);
            this.pnlActuator.Location = new System.Drawing.Point(20, 60);
            this.pnlActuator.Name = "pnlActuator";
            this.pnlActuator.Size = new System.Drawing.Size(905, 302);
            this.pnlActuator.TabIndex = 94;
            // 
            // lblAxis32
            // 
            this.lblAxis32.AutoSize = true;
            this.lblAxis32.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis32.ForeColor = System.Drawing.Color.Black;
            this.lblAxis32.Location = new System.Drawing.Point(285, 939);
            this.lblAxis32.Name = "lblAxis32";
            this.lblAxis32.Size = new System.Drawing.Size(71, 18);
            this.lblAxis32.TabIndex = 115;
            this.lblAxis32.Text = "lblAxis32";
            this.lblAxis32.Visible = false;
            // 
            // lblAxis31
            // 
            this.lblAxis31.AutoSize = true;
            this.lblAxis31.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis31.ForeColor = System.Drawing.Color.Black;
            this.lblAxis31.Location = new System.Drawing.Point(285, 909);
            this.lblAxis31.Name = "lblAxis31";
            this.lblAxis31.Size = new System.Drawing.Size(71, 18);
            this.lblAxis31.TabIndex = 114;
            this.lblAxis31.Text = "lblAxis31";
            this.lblAxis31.Visible = false;
            // 
            // lblAxis30
            // 
            this.lblAxis30.AutoSize = true;
            this.lblAxis30.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis30.ForeColor = System.Drawing.Color.Black;
            this.lblAxis30.Location = new System.Drawing.Point(285, 879);
            this.lblAxis30.Name = "lblAxis30";
            this.lblAxis30.Size = new System.Drawing.Size(71, 18);
            this.lblAxis30.TabIndex = 113;
            this.lblAxis30.Text = "lblAxis30";
            this.lblAxis30.Visible = false;
            // 
            // lblAxis29
            // 
            this.lblAxis29.AutoSize = true;
            this.lblAxis29.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis29.ForeColor = System.Drawing.Color.Black;
            this.lblAxis29.Location = new System.Drawing.Point(285, 849);
            this.lblAxis29.Name = "lblAxis29";
            this.lblAxis29.Size = new System.Drawing.Size(71, 18);
            this.lblAxis29.TabIndex = 112;
            this.lblAxis29.Text = "lblAxis29";
            this.lblAxis29.Visible = false;
            // 
            // lblAxis28
            // 
            this.lblAxis28.AutoSize = true;
            this.lblAxis28.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis28.ForeColor = System.Drawing.Color.Black;
            this.lblAxis28.Location = new System.Drawing.Point(285, 819);
            this.lblAxis28.Name = "lblAxis28";
            this.lblAxis28.Size = new System.Drawing.Size(71, 18);
            this.lblAxis28.TabIndex = 111;
            this.lblAxis28.Text = "lblAxis28";
            this.lblAxis28.Visible = false;
            // 
            // lblAxis27
            // 
            this.lblAxis27.AutoSize = true;
            this.lblAxis27.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis27.ForeColor = System.Drawing.Color.Black;
            this.lblAxis27.Location = new System.Drawing.Point(285, 789);
            this.lblAxis27.Name = "lblAxis27";
            this.lblAxis27.Size = new System.Drawing.Size(71, 18);
            this.lblAxis27.TabIndex = 110;
            this.lblAxis27.Text = "lblAxis27";
            this.lblAxis27.Visible = false;
            // 
            // lblAxis26
            // 
            this.lblAxis26.AutoSize = true;
            this.lblAxis26.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis26.ForeColor = System.Drawing.Color.Black;
            this.lblAxis26.Location = new System.Drawing.Point(285, 759);
            this.lblAxis26.Name = "lblAxis26";
            this.lblAxis26.Size = new System.Drawing.Size(71, 18);
            this.lblAxis26.TabIndex = 109;
            this.lblAxis26.Text = "lblAxis26";
            this.lblAxis26.Visible = false;
            // 
            // lblAxis25
            // 
            this.lblAxis25.AutoSize = true;
            this.lblAxis25.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis25.ForeColor = System.Drawing.Color.Black;
            this.lblAxis25.Location = new System.Drawing.Point(285, 729);
            this.lblAxis25.Name = "lblAxis25";
            this.lblAxis25.Size = new System.Drawing.Size(71, 18);
            this.lblAxis25.TabIndex = 108;
            this.lblAxis25.Text = "lblAxis25";
            this.lblAxis25.Visible = false;
            // 
            // lblAxis24
            // 
            this.lblAxis24.AutoSize = true;
            this.lblAxis24.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis24.ForeColor = System.Drawing.Color.Black;
            this.lblAxis24.Location = new System.Drawing.Point(285, 699);
            this.lblAxis24.Name = "lblAxis24";
            this.lblAxis24.Size = new System.Drawing.Size(71, 18);
            this.lblAxis24.TabIndex = 107;
            this.lblAxis24.Text = "lblAxis24";
            this.lblAxis24.Visible = false;
            // 
            // lblAxis23
            // 
            this.lblAxis23.AutoSize = true;
            this.lblAxis23.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis23.ForeColor = System.Drawing.Color.Black;
            this.lblAxis23.Location = new System.Drawing.Point(285, 669);
            this.lblAxis23.Name = "lblAxis23";
            this.lblAxis23.Size = new System.Drawing.Size(71, 18);
            this.lblAxis23.TabIndex = 106;
            this.lblAxis23.Text = "lblAxis23";
            this.lblAxis23.Visible = false;
            // 
            // lblAxis22
            // 
            this.lblAxis22.AutoSize = true;
            this.lblAxis22.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis22.ForeColor = System.Drawing.Color.Black;
            this.lblAxis22.Location = new System.Drawing.Point(285, 639);
            this.lblAxis22.Name = "lblAxis22";
            this.lblAxis22.Size = new System.Drawing.Size(71, 18);
            this.lblAxis22.TabIndex = 105;
            this.lblAxis22.Text = "lblAxis22";
            this.lblAxis22.Visible = false;
            // 
            // lblAxis21
            // 
            this.lblAxis21.AutoSize = true;
            this.lblAxis21.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis21.ForeColor = System.Drawing.Color.Black;
            this.lblAxis21.Location = new System.Drawing.Point(285, 609);
            this.lblAxis21.Name = "lblAxis21";
            this.lblAxis21.Size = new System.Drawing.Size(71, 18);
            this.lblAxis21.TabIndex = 104;
            this.lblAxis21.Text = "lblAxis21";
            this.lblAxis21.Visible = false;
            // 
            // lblAxis20
            // 
            this.lblAxis20.AutoSize = true;
            this.lblAxis20.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis20.ForeColor = System.Drawing.Color.Black;
            this.lblAxis20.Location = new System.Drawing.Point(285, 580);
            this.lblAxis20.Name = "lblAxis20";
            this.lblAxis20.Size = new System.Drawing.Size(71, 18);
            this.lblAxis20.TabIndex = 103;
            this.lblAxis20.Text = "lblAxis20";
            this.lblAxis20.Visible = false;
            // 
            // lblAxis19
            // 
            this.lblAxis19.AutoSize = true;
            this.lblAxis19.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis19.ForeColor = System.Drawing.Color.Black;
            this.lblAxis19.Location = new System.Drawing.Point(285, 550);
            this.lblAxis19.Name = "lblAxis19";
            this.lblAxis19.Size = new System.Drawing.Size(71, 18);
            this.lblAxis19.TabIndex = 102;
            this.lblAxis19.Text = "lblAxis19";
            this.lblAxis19.Visible = false;
            // 
            // lblAxis18
            // 
            this.lblAxis18.AutoSize = true;
            this.lblAxis18.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis18.ForeColor = System.Drawing.Color.Black;
            this.lblAxis18.Location = new System.Drawing.Point(285, 520);
            this.lblAxis18.Name = "lblAxis18";
            this.lblAxis18.Size = new System.Drawing.Size(71, 18);
            this.lblAxis18.TabIndex = 101;
            this.lblAxis18.Text = "lblAxis18";
            this.lblAxis18.Visible = false;
            // 
            // lblAxis17
            // 
            this.lblAxis17.AutoSize = true;
            this.lblAxis17.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis17.ForeColor = System.Drawing.Color.Black;
            this.lblAxis17.Location = new System.Drawing.Point(285, 490);
            this.lblAxis17.Name = "lblAxis17";
            this.lblAxis17.Size = new System.Drawing.Size(71, 18);
            this.lblAxis17.TabIndex = 100;
            this.lblAxis17.Text = "lblAxis17";
            this.lblAxis17.Visible = false;
            // 
            // lblAxis16
            // 
            this.lblAxis16.AutoSize = true;
            this.lblAxis16.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis16.ForeColor = System.Drawing.Color.Black;
            this.lblAxis16.Location = new System.Drawing.Point(285, 460);
            this.lblAxis16.Name = "lblAxis16";
            this.lblAxis16.Size = new System.Drawing.Size(71, 18);
            this.lblAxis16.TabIndex = 99;
            this.lblAxis16.Text = "lblAxis16";
            this.lblAxis16.Visible = false;
            // 
            // lblAxis15
            // 
            this.lblAxis15.AutoSize = true;
            this.lblAxis15.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis15.ForeColor = System.Drawing.Color.Black;
            this.lblAxis15.Location = new System.Drawing.Point(285, 430);
            this.lblAxis15.Name = "lblAxis15";
            this.lblAxis15.Size = new System.Drawing.Size(71, 18);
            this.lblAxis15.TabIndex = 98;
            this.lblAxis15.Text = "lblAxis15";
            this.lblAxis15.Visible = false;
            // 
            // lblAxis14
            // 
            this.lblAxis14.AutoSize = true;
            this.lblAxis14.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis14.ForeColor = System.Drawing.Color.Black;
            this.lblAxis14.Location = new System.Drawing.Point(285, 400);
            this.lblAxis14.Name = "lblAxis14";
            this.lblAxis14.Size = new System.Drawing.Size(71, 18);
            this.lblAxis14.TabIndex = 97;
            this.lblAxis14.Text = "lblAxis14";
            this.lblAxis14.Visible = false;
            // 
            // lblAxis13
            // 
            this.lblAxis13.AutoSize = true;
            this.lblAxis13.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis13.ForeColor = System.Drawing.Color.Black;
            this.lblAxis13.Location = new System.Drawing.Point(285, 370);
            this.lblAxis13.Name = "lblAxis13";
            this.lblAxis13.Size = new System.Drawing.Size(71, 18);
            this.lblAxis13.TabIndex = 96;
            this.lblAxis13.Text = "lblAxis13";
            this.lblAxis13.Visible = false;
            // 
            // lblAxis12
            // 
            this.lblAxis12.AutoSize = true;
            this.lblAxis12.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis12.ForeColor = System.Drawing.Color.Black;
            this.lblAxis12.Location = new System.Drawing.Point(285, 340);
            this.lblAxis12.Name = "lblAxis12";
            this.lblAxis12.Size = new System.Drawing.Size(71, 18);
            this.lblAxis12.TabIndex = 95;
            this.lblAxis12.Text = "lblAxis12";
            this.lblAxis12.Visible = false;
            // 
            // lblAxis11
            // 
            this.lblAxis11.AutoSize = true;
            this.lblAxis11.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis11.ForeColor = System.Drawing.Color.Black;
            this.lblAxis11.Location = new System.Drawing.Point(285, 310);
            this.lblAxis11.Name = "lblAxis11";
            this.lblAxis11.Size = new System.Drawing.Size(71, 18);
            this.lblAxis11.TabIndex = 94;
            this.lblAxis11.Text = "lblAxis11";
            this.lblAxis11.Visible = false;
            // 
            // lblAxis10
            // 
            this.lblAxis10.AutoSize = true;
            this.lblAxis10.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis10.ForeColor = System.Drawing.Color.Black;
            this.lblAxis10.Location = new System.Drawing.Point(285, 280);
            this.lblAxis10.Name = "lblAxis10";
            this.lblAxis10.Size = new System.Drawing.Size(71, 18);
            this.lblAxis10.TabIndex = 93;
            this.lblAxis10.Text = "lblAxis10";
            this.lblAxis10.Visible = false;
            // 
            // lblAxis09
            // 
            this.lblAxis09.AutoSize = true;
            this.lblAxis09.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis09.ForeColor = System.Drawing.Color.Black;
            this.lblAxis09.Location = new System.Drawing.Point(285, 250);
            this.lblAxis09.Name = "lblAxis09";
            this.lblAxis09.Size = new System.Drawing.Size(71, 18);
            this.lblAxis09.TabIndex = 92;
            this.lblAxis09.Text = "lblAxis09";
            this.lblAxis09.Visible = false;
            // 
            // lblAxis08
            // 
            this.lblAxis08.AutoSize = true;
            this.lblAxis08.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis08.ForeColor = System.Drawing.Color.Black;
            this.lblAxis08.Location = new System.Drawing.Point(285, 220);
            this.lblAxis08.Name = "lblAxis08";
            this.lblAxis08.Size = new System.Drawing.Size(71, 18);
            this.lblAxis08.TabIndex = 91;
            this.lblAxis08.Text = "lblAxis08";
            this.lblAxis08.Visible = false;
            // 
            // lblAxis07
            // 
            this.lblAxis07.AutoSize = true;
            this.lblAxis07.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis07.ForeColor = System.Drawing.Color.Black;
            this.lblAxis07.Location = new System.Drawing.Point(285, 190);
            this.lblAxis07.Name = "lblAxis07";
            this.lblAxis07.Size = new System.Drawing.Size(71, 18);
            this.lblAxis07.TabIndex = 90;
            this.lblAxis07.Text = "lblAxis07";
            this.lblAxis07.Visible = false;
            // 
            // lblAxis06
            // 
            this.lblAxis06.AutoSize = true;
            this.lblAxis06.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis06.ForeColor = System.Drawing.Color.Black;
            this.lblAxis06.Location = new System.Drawing.Point(285, 160);
            this.lblAxis06.Name = "lblAxis06";
            this.lblAxis06.Size = new System.Drawing.Size(71, 18);
            this.lblAxis06.TabIndex = 89;
            this.lblAxis06.Text = "lblAxis06";
            this.lblAxis06.Visible = false;
            // 
            // lblAxis05
            // 
            this.lblAxis05.AutoSize = true;
            this.lblAxis05.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis05.ForeColor = System.Drawing.Color.Black;
            this.lblAxis05.Location = new System.Drawing.Point(285, 130);
            this.lblAxis05.Name = "lblAxis05";
            this.lblAxis05.Size = new System.Drawing.Size(71, 18);
            this.lblAxis05.TabIndex = 88;
            this.lblAxis05.Text = "lblAxis05";
            this.lblAxis05.Visible = false;
            // 
            // lblAxis04
            // 
            this.lblAxis04.AutoSize = true;
            this.lblAxis04.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis04.ForeColor = System.Drawing.Color.Black;
            this.lblAxis04.Location = new System.Drawing.Point(285, 100);
            this.lblAxis04.Name = "lblAxis04";
            this.lblAxis04.Size = new System.Drawing.Size(71, 18);
            this.lblAxis04.TabIndex = 87;
            this.lblAxis04.Text = "lblAxis04";
            this.lblAxis04.Visible = false;
            // 
            // lblAxis03
            // 
            this.lblAxis03.AutoSize = true;
            this.lblAxis03.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis03.ForeColor = System.Drawing.Color.Black;
            this.lblAxis03.Location = new System.Drawing.Point(285, 70);
            this.lblAxis03.Name = "lblAxis03";
            this.lblAxis03.Size = new System.Drawing.Size(71, 18);
            this.lblAxis03.TabIndex = 86;
            this.lblAxis03.Text = "lblAxis03";
            this.lblAxis03.Visible = false;
            // 
            // lblAxis02
            // 
            this.lblAxis02.AutoSize = true;
            this.lblAxis02.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis02.ForeColor = System.Drawing.Color.Black;
            this.lblAxis02.Location = new System.Drawing.Point(285, 40);
            this.lblAxis02.Name = "lblAxis02";
            this.lblAxis02.Size = new System.Drawing.Size(71, 18);
            this.lblAxis02.TabIndex = 85;
            this.lblAxis02.Text = "lblAxis02";
            this.lblAxis02.Visible = false;
            // 
            // lblAxis01
            // 
            this.lblAxis01.AutoSize = true;
            this.lblAxis01.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblAxis01.ForeColor = System.Drawing.Color.Black;
            this.lblAxis01.Location = new System.Drawing.Point(285, 10);
            this.lblAxis01.Name = "lblAxis01";
            this.lblAxis01.Size = new System.Drawing.Size(71, 18);
            this.lblAxis01.TabIndex = 84;
            this.lblAxis01.Text = "lblAxis01";
            this.lblAxis01.Visible = false;
            // 
            // cmbImportAft32
            // 
            this.cmbImportAft32.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft32.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft32.BorderWidth = 1;
            this.cmbImportAft32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft32.FormattingEnabled = true;
            this.cmbImportAft32.Location = new System.Drawing.Point(445, 936);
            this.cmbImportAft32.Name = "cmbImportAft32";
            this.cmbImportAft32.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft32.TabIndex = 83;
            this.cmbImportAft32.Visible = false;
            // 
            // cmbImportAft31
            // 
            this.cmbImportAft31.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft31.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft31.BorderWidth = 1;
            this.cmbImportAft31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft31.FormattingEnabled = true;
            this.cmbImportAft31.Location = new System.Drawing.Point(445, 905);
            this.cmbImportAft31.Name = "cmbImportAft31";
            this.cmbImportAft31.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft31.TabIndex = 82;
            this.cmbImportAft31.Visible = false;
            // 
            // cmbImportAft30
            // 
            this.cmbImportAft30.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft30.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft30.BorderWidth = 1;
            this.cmbImportAft30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft30.FormattingEnabled = true;
            this.cmbImportAft30.Location = new System.Drawing.Point(445, 875);
            this.cmbImportAft30.Name = "cmbImportAft30";
            this.cmbImportAft30.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft30.TabIndex = 81;
            this.cmbImportAft30.Visible = false;
            // 
            // cmbImportAft29
            // 
            this.cmbImportAft29.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft29.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft29.BorderWidth = 1;
            this.cmbImportAft29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft29.FormattingEnabled = true;
            this.cmbImportAft29.Location = new System.Drawing.Point(445, 846);
            this.cmbImportAft29.Name = "cmbImportAft29";
            this.cmbImportAft29.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft29.TabIndex = 80;
            this.cmbImportAft29.Visible = false;
            // 
            // cmbImportAft28
            // 
            this.cmbImportAft28.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft28.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft28.BorderWidth = 1;
            this.cmbImportAft28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft28.FormattingEnabled = true;
            this.cmbImportAft28.Location = new System.Drawing.Point(445, 817);
            this.cmbImportAft28.Name = "cmbImportAft28";
            this.cmbImportAft28.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft28.TabIndex = 79;
            this.cmbImportAft28.Visible = false;
            // 
            // cmbImportAft27
            // 
            this.cmbImportAft27.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft27.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft27.BorderWidth = 1;
            this.cmbImportAft27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft27.FormattingEnabled = true;
            this.cmbImportAft27.Location = new System.Drawing.Point(445, 787);
            this.cmbImportAft27.Name = "cmbImportAft27";
            this.cmbImportAft27.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft27.TabIndex = 78;
            this.cmbImportAft27.Visible = false;
            // 
            // cmbImportAft26
            // 
            this.cmbImportAft26.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft26.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft26.BorderWidth = 1;
            this.cmbImportAft26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft26.FormattingEnabled = true;
            this.cmbImportAft26.Location = new System.Drawing.Point(445, 757);
            this.cmbImportAft26.Name = "cmbImportAft26";
            this.cmbImportAft26.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft26.TabIndex = 77;
            this.cmbImportAft26.Visible = false;
            // 
            // cmbImportAft25
            // 
            this.cmbImportAft25.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft25.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft25.BorderWidth = 1;
            this.cmbImportAft25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft25.FormattingEnabled = true;
            this.cmbImportAft25.Location = new System.Drawing.Point(445, 727);
            this.cmbImportAft25.Name = "cmbImportAft25";
            this.cmbImportAft25.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft25.TabIndex = 76;
            this.cmbImportAft25.Visible = false;
            // 
            // lblImportBef32
            // 
            this.lblImportBef32.AutoSize = true;
            this.lblImportBef32.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef32.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef32.Location = new System.Drawing.Point(10, 937);
            this.lblImportBef32.Name = "lblImportBef32";
            this.lblImportBef32.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef32.TabIndex = 75;
            this.lblImportBef32.Text = "lblImportBef32";
            this.lblImportBef32.Visible = false;
            // 
            // lblImportBef31
            // 
            this.lblImportBef31.AutoSize = true;
            this.lblImportBef31.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef31.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef31.Location = new System.Drawing.Point(10, 907);
            this.lblImportBef31.Name = "lblImportBef31";
            this.lblImportBef31.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef31.TabIndex = 74;
            this.lblImportBef31.Text = "lblImportBef31";
            this.lblImportBef31.Visible = false;
            // 
            // lblImportBef30
            // 
            this.lblImportBef30.AutoSize = true;
            this.lblImportBef30.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef30.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef30.Location = new System.Drawing.Point(10, 877);
            this.lblImportBef30.Name = "lblImportBef30";
            this.lblImportBef30.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef30.TabIndex = 73;
            this.lblImportBef30.Text = "lblImportBef30";
            this.lblImportBef30.Visible = false;
            // 
            // lblImportBef29
            // 
            this.lblImportBef29.AutoSize = true;
            this.lblImportBef29.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef29.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef29.Location = new System.Drawing.Point(10, 847);
            this.lblImportBef29.Name = "lblImportBef29";
            this.lblImportBef29.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef29.TabIndex = 72;
            this.lblImportBef29.Text = "lblImportBef29";
            this.lblImportBef29.Visible = false;
            // 
            // lblImportBef28
            // 
            this.lblImportBef28.AutoSize = true;
            this.lblImportBef28.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef28.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef28.Location = new System.Drawing.Point(10, 817);
            this.lblImportBef28.Name = "lblImportBef28";
            this.lblImportBef28.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef28.TabIndex = 71;
            this.lblImportBef28.Text = "lblImportBef28";
            this.lblImportBef28.Visible = false;
            // 
            // lblImportBef27
            // 
            this.lblImportBef27.AutoSize = true;
            this.lblImportBef27.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef27.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef27.Location = new System.Drawing.Point(10, 787);
            this.lblImportBef27.Name = "lblImportBef27";
            this.lblImportBef27.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef27.TabIndex = 70;
            this.lblImportBef27.Text = "lblImportBef27";
            this.lblImportBef27.Visible = false;
            // 
            // cmbImportAft24
            // 
            this.cmbImportAft24.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft24.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft24.BorderWidth = 1;
            this.cmbImportAft24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft24.FormattingEnabled = true;
            this.cmbImportAft24.Location = new System.Drawing.Point(445, 697);
            this.cmbImportAft24.Name = "cmbImportAft24";
            this.cmbImportAft24.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft24.TabIndex = 69;
            this.cmbImportAft24.Visible = false;
            // 
            // cmbImportAft23
            // 
            this.cmbImportAft23.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft23.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft23.BorderWidth = 1;
            this.cmbImportAft23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft23.FormattingEnabled = true;
            this.cmbImportAft23.Location = new System.Drawing.Point(445, 667);
            this.cmbImportAft23.Name = "cmbImportAft23";
            this.cmbImportAft23.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft23.TabIndex = 68;
            this.cmbImportAft23.Visible = false;
            // 
            // cmbImportAft22
            // 
            this.cmbImportAft22.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft22.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft22.BorderWidth = 1;
            this.cmbImportAft22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft22.FormattingEnabled = true;
            this.cmbImportAft22.Location = new System.Drawing.Point(445, 638);
            this.cmbImportAft22.Name = "cmbImportAft22";
            this.cmbImportAft22.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft22.TabIndex = 67;
            this.cmbImportAft22.Visible = false;
            // 
            // cmbImportAft21
            // 
            this.cmbImportAft21.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft21.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft21.BorderWidth = 1;
            this.cmbImportAft21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft21.FormattingEnabled = true;
            this.cmbImportAft21.Location = new System.Drawing.Point(445, 607);
            this.cmbImportAft21.Name = "cmbImportAft21";
            this.cmbImportAft21.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft21.TabIndex = 66;
            this.cmbImportAft21.Visible = false;
            // 
            // cmbImportAft20
            // 
            this.cmbImportAft20.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft20.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft20.BorderWidth = 1;
            this.cmbImportAft20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft20.FormattingEnabled = true;
            this.cmbImportAft20.Location = new System.Drawing.Point(445, 577);
            this.cmbImportAft20.Name = "cmbImportAft20";
            this.cmbImportAft20.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft20.TabIndex = 65;
            this.cmbImportAft20.Visible = false;
            // 
            // cmbImportAft19
            // 
            this.cmbImportAft19.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft19.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft19.BorderWidth = 1;
            this.cmbImportAft19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft19.FormattingEnabled = true;
            this.cmbImportAft19.Location = new System.Drawing.Point(445, 547);
            this.cmbImportAft19.Name = "cmbImportAft19";
            this.cmbImportAft19.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft19.TabIndex = 64;
            this.cmbImportAft19.Visible = false;
            // 
            // cmbImportAft18
            // 
            this.cmbImportAft18.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft18.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft18.BorderWidth = 1;
            this.cmbImportAft18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft18.FormattingEnabled = true;
            this.cmbImportAft18.Location = new System.Drawing.Point(445, 517);
            this.cmbImportAft18.Name = "cmbImportAft18";
            this.cmbImportAft18.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft18.TabIndex = 63;
            this.cmbImportAft18.Visible = false;
            // 
            // cmbImportAft17
            // 
            this.cmbImportAft17.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft17.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft17.BorderWidth = 1;
            this.cmbImportAft17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft17.FormattingEnabled = true;
            this.cmbImportAft17.Location = new System.Drawing.Point(445, 487);
            this.cmbImportAft17.Name = "cmbImportAft17";
            this.cmbImportAft17.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft17.TabIndex = 62;
            this.cmbImportAft17.Visible = false;
            // 
            // lblImportBef26
            // 
            this.lblImportBef26.AutoSize = true;
            this.lblImportBef26.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef26.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef26.Location = new System.Drawing.Point(10, 759);
            this.lblImportBef26.Name = "lblImportBef26";
            this.lblImportBef26.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef26.TabIndex = 61;
            this.lblImportBef26.Text = "lblImportBef26";
            this.lblImportBef26.Visible = false;
            // 
            // lblImportBef25
            // 
            this.lblImportBef25.AutoSize = true;
            this.lblImportBef25.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef25.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef25.Location = new System.Drawing.Point(10, 729);
            this.lblImportBef25.Name = "lblImportBef25";
            this.lblImportBef25.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef25.TabIndex = 60;
            this.lblImportBef25.Text = "lblImportBef25";
            this.lblImportBef25.Visible = false;
            // 
            // lblImportBef24
            // 
            this.lblImportBef24.AutoSize = true;
            this.lblImportBef24.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef24.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef24.Location = new System.Drawing.Point(10, 699);
            this.lblImportBef24.Name = "lblImportBef24";
            this.lblImportBef24.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef24.TabIndex = 59;
            this.lblImportBef24.Text = "lblImportBef24";
            this.lblImportBef24.Visible = false;
            // 
            // lblImportBef23
            // 
            this.lblImportBef23.AutoSize = true;
            this.lblImportBef23.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef23.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef23.Location = new System.Drawing.Point(10, 669);
            this.lblImportBef23.Name = "lblImportBef23";
            this.lblImportBef23.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef23.TabIndex = 58;
            this.lblImportBef23.Text = "lblImportBef23";
            this.lblImportBef23.Visible = false;
            // 
            // lblImportBef22
            // 
            this.lblImportBef22.AutoSize = true;
            this.lblImportBef22.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef22.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef22.Location = new System.Drawing.Point(10, 639);
            this.lblImportBef22.Name = "lblImportBef22";
            this.lblImportBef22.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef22.TabIndex = 57;
            this.lblImportBef22.Text = "lblImportBef22";
            this.lblImportBef22.Visible = false;
            // 
            // lblImportBef21
            // 
            this.lblImportBef21.AutoSize = true;
            this.lblImportBef21.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef21.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef21.Location = new System.Drawing.Point(10, 609);
            this.lblImportBef21.Name = "lblImportBef21";
            this.lblImportBef21.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef21.TabIndex = 56;
            this.lblImportBef21.Text = "lblImportBef21";
            this.lblImportBef21.Visible = false;
            // 
            // lblImportBef20
            // 
            this.lblImportBef20.AutoSize = true;
            this.lblImportBef20.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef20.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef20.Location = new System.Drawing.Point(10, 579);
            this.lblImportBef20.Name = "lblImportBef20";
            this.lblImportBef20.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef20.TabIndex = 55;
            this.lblImportBef20.Text = "lblImportBef20";
            this.lblImportBef20.Visible = false;
            // 
            // lblImportBef19
            // 
            this.lblImportBef19.AutoSize = true;
            this.lblImportBef19.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef19.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef19.Location = new System.Drawing.Point(10, 549);
            this.lblImportBef19.Name = "lblImportBef19";
            this.lblImportBef19.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef19.TabIndex = 54;
            this.lblImportBef19.Text = "lblImportBef19";
            this.lblImportBef19.Visible = false;
            // 
            // lblImportBef18
            // 
            this.lblImportBef18.AutoSize = true;
            this.lblImportBef18.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef18.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef18.Location = new System.Drawing.Point(10, 519);
            this.lblImportBef18.Name = "lblImportBef18";
            this.lblImportBef18.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef18.TabIndex = 53;
            this.lblImportBef18.Text = "lblImportBef18";
            this.lblImportBef18.Visible = false;
            // 
            // lblImportBef17
            // 
            this.lblImportBef17.AutoSize = true;
            this.lblImportBef17.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef17.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef17.Location = new System.Drawing.Point(10, 489);
            this.lblImportBef17.Name = "lblImportBef17";
            this.lblImportBef17.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef17.TabIndex = 52;
            this.lblImportBef17.Text = "lblImportBef17";
            this.lblImportBef17.Visible = false;
            // 
            // cmbImportAft16
            // 
            this.cmbImportAft16.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft16.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft16.BorderWidth = 1;
            this.cmbImportAft16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft16.FormattingEnabled = true;
            this.cmbImportAft16.Location = new System.Drawing.Point(445, 458);
            this.cmbImportAft16.Name = "cmbImportAft16";
            this.cmbImportAft16.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft16.TabIndex = 51;
            this.cmbImportAft16.Visible = false;
            // 
            // cmbImportAft15
            // 
            this.cmbImportAft15.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft15.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft15.BorderWidth = 1;
            this.cmbImportAft15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft15.FormattingEnabled = true;
            this.cmbImportAft15.Location = new System.Drawing.Point(445, 428);
            this.cmbImportAft15.Name = "cmbImportAft15";
            this.cmbImportAft15.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft15.TabIndex = 50;
            this.cmbImportAft15.Visible = false;
            // 
            // cmbImportAft14
            // 
            this.cmbImportAft14.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft14.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft14.BorderWidth = 1;
            this.cmbImportAft14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft14.FormattingEnabled = true;
            this.cmbImportAft14.Location = new System.Drawing.Point(445, 399);
            this.cmbImportAft14.Name = "cmbImportAft14";
            this.cmbImportAft14.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft14.TabIndex = 49;
            this.cmbImportAft14.Visible = false;
            // 
            // cmbImportAft13
            // 
            this.cmbImportAft13.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft13.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft13.BorderWidth = 1;
            this.cmbImportAft13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft13.FormattingEnabled = true;
            this.cmbImportAft13.Location = new System.Drawing.Point(445, 368);
            this.cmbImportAft13.Name = "cmbImportAft13";
            this.cmbImportAft13.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft13.TabIndex = 48;
            this.cmbImportAft13.Visible = false;
            // 
            // cmbImportAft12
            // 
            this.cmbImportAft12.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft12.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft12.BorderWidth = 1;
            this.cmbImportAft12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft12.FormattingEnabled = true;
            this.cmbImportAft12.Location = new System.Drawing.Point(445, 337);
            this.cmbImportAft12.Name = "cmbImportAft12";
            this.cmbImportAft12.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft12.TabIndex = 47;
            this.cmbImportAft12.Visible = false;
            // 
            // cmbImportAft11
            // 
            this.cmbImportAft11.BorderColor = System.Drawing.Color.Black;
            this.cmbImportAft11.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft11.BorderWidth = 1;
            this.cmbImportAft11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft11.FormattingEnabled = true;
            this.cmbImportAft11.Location = new System.Drawing.Point(445, 307);
            this.cmbImportAft11.Name = "cmbImportAft11";
            this.cmbImportAft11.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft11.TabIndex = 46;
            this.cmbImportAft11.Visible = false;
            // 
            // cmbImportAft10
            // 
            this.cmbImportAft10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft10.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft10.BorderWidth = 1;
            this.cmbImportAft10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft10.FormattingEnabled = true;
            this.cmbImportAft10.Location = new System.Drawing.Point(445, 276);
            this.cmbImportAft10.Name = "cmbImportAft10";
            this.cmbImportAft10.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft10.TabIndex = 45;
            this.cmbImportAft10.Visible = false;
            // 
            // cmbImportAft09
            // 
            this.cmbImportAft09.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft09.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft09.BorderWidth = 1;
            this.cmbImportAft09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft09.FormattingEnabled = true;
            this.cmbImportAft09.Location = new System.Drawing.Point(445, 246);
            this.cmbImportAft09.Name = "cmbImportAft09";
            this.cmbImportAft09.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft09.TabIndex = 44;
            this.cmbImportAft09.Visible = false;
            // 
            // cmbImportAft08
            // 
            this.cmbImportAft08.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft08.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft08.BorderWidth = 1;
            this.cmbImportAft08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft08.FormattingEnabled = true;
            this.cmbImportAft08.Location = new System.Drawing.Point(445, 217);
            this.cmbImportAft08.Name = "cmbImportAft08";
            this.cmbImportAft08.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft08.TabIndex = 43;
            this.cmbImportAft08.Visible = false;
            // 
            // cmbImportAft07
            // 
            this.cmbImportAft07.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft07.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft07.BorderWidth = 1;
            this.cmbImportAft07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft07.FormattingEnabled = true;
            this.cmbImportAft07.Location = new System.Drawing.Point(445, 186);
            this.cmbImportAft07.Name = "cmbImportAft07";
            this.cmbImportAft07.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft07.TabIndex = 42;
            this.cmbImportAft07.Visible = false;
            // 
            // cmbImportAft06
            // 
            this.cmbImportAft06.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft06.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft06.BorderWidth = 1;
            this.cmbImportAft06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft06.FormattingEnabled = true;
            this.cmbImportAft06.Location = new System.Drawing.Point(445, 156);
            this.cmbImportAft06.Name = "cmbImportAft06";
            this.cmbImportAft06.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft06.TabIndex = 41;
            this.cmbImportAft06.Visible = false;
            // 
            // cmbImportAft05
            // 
            this.cmbImportAft05.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft05.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft05.BorderWidth = 1;
            this.cmbImportAft05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft05.FormattingEnabled = true;
            this.cmbImportAft05.Location = new System.Drawing.Point(445, 126);
            this.cmbImportAft05.Name = "cmbImportAft05";
            this.cmbImportAft05.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft05.TabIndex = 40;
            this.cmbImportAft05.Visible = false;
            // 
            // cmbImportAft04
            // 
            this.cmbImportAft04.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft04.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft04.BorderWidth = 1;
            this.cmbImportAft04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft04.FormattingEnabled = true;
            this.cmbImportAft04.Location = new System.Drawing.Point(445, 96);
            this.cmbImportAft04.Name = "cmbImportAft04";
            this.cmbImportAft04.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft04.TabIndex = 39;
            this.cmbImportAft04.Visible = false;
            // 
            // cmbImportAft03
            // 
            this.cmbImportAft03.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft03.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft03.BorderWidth = 1;
            this.cmbImportAft03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft03.FormattingEnabled = true;
            this.cmbImportAft03.Location = new System.Drawing.Point(445, 66);
            this.cmbImportAft03.Name = "cmbImportAft03";
            this.cmbImportAft03.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft03.TabIndex = 38;
            this.cmbImportAft03.Visible = false;
            // 
            // cmbImportAft02
            // 
            this.cmbImportAft02.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft02.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft02.BorderWidth = 1;
            this.cmbImportAft02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft02.FormattingEnabled = true;
            this.cmbImportAft02.Location = new System.Drawing.Point(445, 37);
            this.cmbImportAft02.Name = "cmbImportAft02";
            this.cmbImportAft02.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft02.TabIndex = 37;
            this.cmbImportAft02.Visible = false;
            // 
            // cmbImportAft01
            // 
            this.cmbImportAft01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbImportAft01.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbImportAft01.BorderWidth = 1;
            this.cmbImportAft01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportAft01.FormattingEnabled = true;
            this.cmbImportAft01.Location = new System.Drawing.Point(445, 7);
            this.cmbImportAft01.Name = "cmbImportAft01";
            this.cmbImportAft01.Size = new System.Drawing.Size(440, 25);
            this.cmbImportAft01.TabIndex = 36;
            this.cmbImportAft01.Visible = false;
            // 
            // lblImportBef16
            // 
            this.lblImportBef16.AutoSize = true;
            this.lblImportBef16.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef16.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef16.Location = new System.Drawing.Point(10, 460);
            this.lblImportBef16.Name = "lblImportBef16";
            this.lblImportBef16.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef16.TabIndex = 34;
            this.lblImportBef16.Text = "lblImportBef16";
            this.lblImportBef16.Visible = false;
            // 
            // lblImportBef15
            // 
            this.lblImportBef15.AutoSize = true;
            this.lblImportBef15.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef15.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef15.Location = new System.Drawing.Point(10, 430);
            this.lblImportBef15.Name = "lblImportBef15";
            this.lblImportBef15.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef15.TabIndex = 33;
            this.lblImportBef15.Text = "lblImportBef15";
            this.lblImportBef15.Visible = false;
            // 
            // lblImportBef14
            // 
            this.lblImportBef14.AutoSize = true;
            this.lblImportBef14.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef14.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef14.Location = new System.Drawing.Point(10, 400);
            this.lblImportBef14.Name = "lblImportBef14";
            this.lblImportBef14.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef14.TabIndex = 32;
            this.lblImportBef14.Text = "lblImportBef14";
            this.lblImportBef14.Visible = false;
            // 
            // lblImportBef13
            // 
            this.lblImportBef13.AutoSize = true;
            this.lblImportBef13.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef13.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef13.Location = new System.Drawing.Point(10, 370);
            this.lblImportBef13.Name = "lblImportBef13";
            this.lblImportBef13.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef13.TabIndex = 31;
            this.lblImportBef13.Text = "lblImportBef13";
            this.lblImportBef13.Visible = false;
            // 
            // lblImportBef12
            // 
            this.lblImportBef12.AutoSize = true;
            this.lblImportBef12.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef12.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef12.Location = new System.Drawing.Point(10, 340);
            this.lblImportBef12.Name = "lblImportBef12";
            this.lblImportBef12.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef12.TabIndex = 30;
            this.lblImportBef12.Text = "lblImportBef12";
            this.lblImportBef12.Visible = false;
            // 
            // lblImportBef11
            // 
            this.lblImportBef11.AutoSize = true;
            this.lblImportBef11.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef11.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef11.Location = new System.Drawing.Point(10, 310);
            this.lblImportBef11.Name = "lblImportBef11";
            this.lblImportBef11.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef11.TabIndex = 29;
            this.lblImportBef11.Text = "lblImportBef11";
            this.lblImportBef11.Visible = false;
            // 
            // lblImportBef10
            // 
            this.lblImportBef10.AutoSize = true;
            this.lblImportBef10.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef10.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef10.Location = new System.Drawing.Point(10, 280);
            this.lblImportBef10.Name = "lblImportBef10";
            this.lblImportBef10.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef10.TabIndex = 28;
            this.lblImportBef10.Text = "lblImportBef10";
            this.lblImportBef10.Visible = false;
            // 
            // lblImportBef09
            // 
            this.lblImportBef09.AutoSize = true;
            this.lblImportBef09.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef09.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef09.Location = new System.Drawing.Point(10, 250);
            this.lblImportBef09.Name = "lblImportBef09";
            this.lblImportBef09.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef09.TabIndex = 27;
            this.lblImportBef09.Text = "lblImportBef09";
            this.lblImportBef09.Visible = false;
            // 
            // lblImportBef08
            // 
            this.lblImportBef08.AutoSize = true;
            this.lblImportBef08.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef08.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef08.Location = new System.Drawing.Point(10, 220);
            this.lblImportBef08.Name = "lblImportBef08";
            this.lblImportBef08.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef08.TabIndex = 26;
            this.lblImportBef08.Text = "lblImportBef08";
            this.lblImportBef08.Visible = false;
            // 
            // lblImportBef07
            // 
            this.lblImportBef07.AutoSize = true;
            this.lblImportBef07.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef07.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef07.Location = new System.Drawing.Point(10, 190);
            this.lblImportBef07.Name = "lblImportBef07";
            this.lblImportBef07.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef07.TabIndex = 25;
            this.lblImportBef07.Text = "lblImportBef07";
            this.lblImportBef07.Visible = false;
            // 
            // lblImportBef06
            // 
            this.lblImportBef06.AutoSize = true;
            this.lblImportBef06.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef06.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef06.Location = new System.Drawing.Point(10, 160);
            this.lblImportBef06.Name = "lblImportBef06";
            this.lblImportBef06.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef06.TabIndex = 24;
            this.lblImportBef06.Text = "lblImportBef06";
            this.lblImportBef06.Visible = false;
            // 
            // lblImportBef05
            // 
            this.lblImportBef05.AutoSize = true;
            this.lblImportBef05.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef05.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef05.Location = new System.Drawing.Point(10, 130);
            this.lblImportBef05.Name = "lblImportBef05";
            this.lblImportBef05.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef05.TabIndex = 23;
            this.lblImportBef05.Text = "lblImportBef05";
            this.lblImportBef05.Visible = false;
            // 
            // lblImportBef04
            // 
            this.lblImportBef04.AutoSize = true;
            this.lblImportBef04.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef04.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef04.Location = new System.Drawing.Point(10, 100);
            this.lblImportBef04.Name = "lblImportBef04";
            this.lblImportBef04.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef04.TabIndex = 22;
            this.lblImportBef04.Text = "lblImportBef04";
            this.lblImportBef04.Visible = false;
            // 
            // lblImportBef03
            // 
            this.lblImportBef03.AutoSize = true;
            this.lblImportBef03.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef03.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef03.Location = new System.Drawing.Point(10, 70);
            this.lblImportBef03.Name = "lblImportBef03";
            this.lblImportBef03.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef03.TabIndex = 21;
            this.lblImportBef03.Text = "lblImportBef03";
            this.lblImportBef03.Visible = false;
            // 
            // lblImportBef02
            // 
            this.lblImportBef02.AutoSize = true;
            this.lblImportBef02.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef02.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef02.Location = new System.Drawing.Point(10, 40);
            this.lblImportBef02.Name = "lblImportBef02";
            this.lblImportBef02.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef02.TabIndex = 20;
            this.lblImportBef02.Text = "lblImportBef02";
            this.lblImportBef02.Visible = false;
            // 
            // lblImportBef01
            // 
            this.lblImportBef01.AutoSize = true;
            this.lblImportBef01.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef01.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef01.Location = new System.Drawing.Point(10, 10);
            this.lblImportBef01.Name = "lblImportBef01";
            this.lblImportBef01.Size = new System.Drawing.Size(112, 18);
            this.lblImportBef01.TabIndex = 19;
            this.lblImportBef01.Text = "lblImportBef01";
            this.lblImportBef01.Visible = false;
            // 
            // lblImportBef
            // 
            this.lblImportBef.AutoSize = true;
            this.lblImportBef.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblImportBef.ForeColor = System.Drawing.Color.Black;
            this.lblImportBef.Location = new System.Drawing.Point(50, 30);
            this.lblImportBef.Name = "lblImportBef";
            this.lblImportBef.Size = new System.Drawing.Size(94, 18);
            this.lblImportBef.TabIndex = 19;
            this.lblImportBef.Text = "lblImportBef";
            // 
            // grpImportBef
            // 
            this.grpImportBef.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grpImportBef.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpImportBef.Controls.Add(this.lblFile);
            this.grpImportBef.Controls.Add(this.lblHFile);
            this.grpImportBef.Controls.Add(this.btnOpen);
            this.grpImportBef.Controls.Add(this.lblPath);
            this.grpImportBef.Controls.Add(this.lblLocation);
            this.grpImportBef.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.grpImportBef.ForeColor = System.Drawing.Color.Black;
            this.grpImportBef.Location = new System.Drawing.Point(20, 12);
            this.grpImportBef.Name = "grpImportBef";
            this.grpImportBef.Size = new System.Drawing.Size(945, 98);
            this.grpImportBef.TabIndex = 22;
            this.grpImportBef.TabStop = false;
            this.grpImportBef.Text = "grpImportBef";
            // 
            // lblFile
            // 
            this.lblFile.AutoEllipsis = true;
            this.lblFile.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblFile.ForeColor = System.Drawing.Color.Black;
            this.lblFile.Location = new System.Drawing.Point(130, 65);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(688, 18);
            this.lblFile.TabIndex = 100;
            this.lblFile.Text = "lblFile";
            // 
            // lblHFile
            // 
            this.lblHFile.AutoSize = true;
            this.lblHFile.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblHFile.ForeColor = System.Drawing.Color.Black;
            this.lblHFile.Location = new System.Drawing.Point(20, 65);
            this.lblHFile.Name = "lblHFile";
            this.lblHFile.Size = new System.Drawing.Size(59, 18);
            this.lblHFile.TabIndex = 99;
            this.lblHFile.Text = "lblHFile";
            // 
            // btnOpen
            // 
            this.btnOpen.AutoSize = true;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Location = new System.Drawing.Point(824, 57);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(101, 33);
            this.btnOpen.TabIndex = 98;
            this.btnOpen.Text = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoEllipsis = true;
            this.lblPath.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblPath.ForeColor = System.Drawing.Color.Black;
            this.lblPath.Location = new System.Drawing.Point(130, 30);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(688, 18);
            this.lblPath.TabIndex = 20;
            this.lblPath.Text = "lblPath";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblLocation.ForeColor = System.Drawing.Color.Black;
            this.lblLocation.Location = new System.Drawing.Point(20, 30);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(82, 18);
            this.lblLocation.TabIndex = 19;
            this.lblLocation.Text = "lblLocation";
            // 
            // CALF05A_OperationImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 582);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExec);
            this.Controls.Add(this.grpAxisAllocation);
            this.Controls.Add(this.grpImportBef);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF05A_OperationImport";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF05A_OperationImport";
            this.Load += new System.EventHandler(this.CALF05A_OperationImport_Load);
            this.grpAxisAllocation.ResumeLayout(false);
            this.grpAxisAllocation.PerformLayout();
            this.pnlActuator.ResumeLayout(false);
            this.pnlActuator.PerformLayout();
            this.grpImportBef.ResumeLayout(false);
            this.grpImportBef.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private calculatorUI.common.VisualGroupBox grpAxisAllocation;
        private System.Windows.Forms.Panel pnlActuator;
        private System.Windows.Forms.Label lblImportBef;
        private calculatorUI.common.VisualGroupBox grpImportBef;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblImportAft;
        private calculatorUI.common.VisualComboBox cmbImportAft16;
        private calculatorUI.common.VisualComboBox cmbImportAft15;
        private calculatorUI.common.VisualComboBox cmbImportAft14;
        private calculatorUI.common.VisualComboBox cmbImportAft13;
        private calculatorUI.common.VisualComboBox cmbImportAft12;
        private calculatorUI.common.VisualComboBox cmbImportAft11;
        private calculatorUI.common.VisualComboBox cmbImportAft10;
        private calculatorUI.common.VisualComboBox cmbImportAft09;
        private calculatorUI.common.VisualComboBox cmbImportAft08;
        private calculatorUI.common.VisualComboBox cmbImportAft07;
        private calculatorUI.common.VisualComboBox cmbImportAft06;
        private calculatorUI.common.VisualComboBox cmbImportAft05;
        private calculatorUI.common.VisualComboBox cmbImportAft04;
        private calculatorUI.common.VisualComboBox cmbImportAft03;
        private calculatorUI.common.VisualComboBox cmbImportAft02;
        private calculatorUI.common.VisualComboBox cmbImportAft01;
        private System.Windows.Forms.Label lblImportBef16;
        private System.Windows.Forms.Label lblImportBef15;
        private System.Windows.Forms.Label lblImportBef14;
        private System.Windows.Forms.Label lblImportBef13;
        private System.Windows.Forms.Label lblImportBef12;
        private System.Windows.Forms.Label lblImportBef11;
        private System.Windows.Forms.Label lblImportBef10;
        private System.Windows.Forms.Label lblImportBef09;
        private System.Windows.Forms.Label lblImportBef08;
        private System.Windows.Forms.Label lblImportBef07;
        private System.Windows.Forms.Label lblImportBef06;
        private System.Windows.Forms.Label lblImportBef05;
        private System.Windows.Forms.Label lblImportBef04;
        private System.Windows.Forms.Label lblImportBef03;
        private System.Windows.Forms.Label lblImportBef02;
        private System.Windows.Forms.Label lblImportBef01;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExec;
        private calculatorUI.common.VisualComboBox cmbImportAft32;
        private calculatorUI.common.VisualComboBox cmbImportAft31;
        private calculatorUI.common.VisualComboBox cmbImportAft30;
        private calculatorUI.common.VisualComboBox cmbImportAft29;
        private calculatorUI.common.VisualComboBox cmbImportAft28;
        private calculatorUI.common.VisualComboBox cmbImportAft27;
        private calculatorUI.common.VisualComboBox cmbImportAft26;
        private calculatorUI.common.VisualComboBox cmbImportAft25;
        private System.Windows.Forms.Label lblImportBef32;
        private System.Windows.Forms.Label lblImportBef31;
        private System.Windows.Forms.Label lblImportBef30;
        private System.Windows.Forms.Label lblImportBef29;
        private System.Windows.Forms.Label lblImportBef28;
        private System.Windows.Forms.Label lblImportBef27;
        private calculatorUI.common.VisualComboBox cmbImportAft24;
        private calculatorUI.common.VisualComboBox cmbImportAft23;
        private calculatorUI.common.VisualComboBox cmbImportAft22;
        private calculatorUI.common.VisualComboBox cmbImportAft21;
        private calculatorUI.common.VisualComboBox cmbImportAft20;
        private calculatorUI.common.VisualComboBox cmbImportAft19;
        private calculatorUI.common.VisualComboBox cmbImportAft18;
        private calculatorUI.common.VisualComboBox cmbImportAft17;
        private System.Windows.Forms.Label lblImportBef26;
        private System.Windows.Forms.Label lblImportBef25;
        private System.Windows.Forms.Label lblImportBef24;
        private System.Windows.Forms.Label lblImportBef23;
        private System.Windows.Forms.Label lblImportBef22;
        private System.Windows.Forms.Label lblImportBef21;
        private System.Windows.Forms.Label lblImportBef20;
        private System.Windows.Forms.Label lblImportBef19;
        private System.Windows.Forms.Label lblImportBef18;
        private System.Windows.Forms.Label lblImportBef17;
        private System.Windows.Forms.Label lblAxis32;
        private System.Windows.Forms.Label lblAxis31;
        private System.Windows.Forms.Label lblAxis30;
        private System.Windows.Forms.Label lblAxis29;
        private System.Windows.Forms.Label lblAxis28;
        private System.Windows.Forms.Label lblAxis27;
        private System.Windows.Forms.Label lblAxis26;
        private System.Windows.Forms.Label lblAxis25;
        private System.Windows.Forms.Label lblAxis24;
        private System.Windows.Forms.Label lblAxis23;
        private System.Windows.Forms.Label lblAxis22;
        private System.Windows.Forms.Label lblAxis21;
        private System.Windows.Forms.Label lblAxis20;
        private System.Windows.Forms.Label lblAxis19;
        private System.Windows.Forms.Label lblAxis18;
        private System.Windows.Forms.Label lblAxis17;
        private System.Windows.Forms.Label lblAxis16;
        private System.Windows.Forms.Label lblAxis15;
        private System.Windows.Forms.Label lblAxis14;
        private System.Windows.Forms.Label lblAxis13;
        private System.Windows.Forms.Label lblAxis12;
        private System.Windows.Forms.Label lblAxis11;
        private System.Windows.Forms.Label lblAxis10;
        private System.Windows.Forms.Label lblAxis09;
        private System.Windows.Forms.Label lblAxis08;
        private System.Windows.Forms.Label lblAxis07;
        private System.Windows.Forms.Label lblAxis06;
        private System.Windows.Forms.Label lblAxis05;
        private System.Windows.Forms.Label lblAxis04;
        private System.Windows.Forms.Label lblAxis03;
        private System.Windows.Forms.Label lblAxis02;
        private System.Windows.Forms.Label lblAxis01;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblHFile;
    }
}
