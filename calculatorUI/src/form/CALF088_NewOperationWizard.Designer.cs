namespace calculatorUI.form
{
    partial class CALF088_NewOperationWizard
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Pb_IoOff = new System.Windows.Forms.PictureBox();
            this.Pb_IoOn = new System.Windows.Forms.PictureBox();
            this.Pb_Press = new System.Windows.Forms.PictureBox();
            this.Pb_WaitComplete = new System.Windows.Forms.PictureBox();
            this.Pb_Home = new System.Windows.Forms.PictureBox();
            this.Pb_WaitTime = new System.Windows.Forms.PictureBox();
            this.Pb_Move = new System.Windows.Forms.PictureBox();
            this.Pb_SvOff = new System.Windows.Forms.PictureBox();
            this.Pb_SvOn = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnl01_On_NewOperationWizard = new calculatorUI.form.Panel1();
            this.pnl03_On_NewOperationWizard = new calculatorUI.form.Panel1();
            this.pnl02_On_NewOperationWizard = new calculatorUI.form.Panel1();
            this.pnl04_On_NewOperationWizard = new calculatorUI.form.Panel1();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_IoOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_IoOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Press)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_WaitComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Home)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_WaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Move)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_SvOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_SvOn)).BeginInit();
            this.SuspendLayout();
            // 
            // Pb_IoOff
            // 
            this.Pb_IoOff.Image = global::calculatorUI.Properties.Resources.動作部品_信号OFF;
            this.Pb_IoOff.Location = new System.Drawing.Point(1, 409);
            this.Pb_IoOff.Name = "Pb_IoOff";
            this.Pb_IoOff.Size = new System.Drawing.Size(50, 50);
            this.Pb_IoOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_IoOff.TabIndex = 44;
            this.Pb_IoOff.TabStop = false;
            this.Pb_IoOff.Tag = "8";
            this.Pb_IoOff.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_IoOff.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_IoOn
            // 
            this.Pb_IoOn.Image = global::calculatorUI.Properties.Resources.動作部品_信号ON;
            this.Pb_IoOn.Location = new System.Drawing.Point(1, 358);
            this.Pb_IoOn.Name = "Pb_IoOn";
            this.Pb_IoOn.Size = new System.Drawing.Size(50, 50);
            this.Pb_IoOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_IoOn.TabIndex = 43;
            this.Pb_IoOn.TabStop = false;
            this.Pb_IoOn.Tag = "7";
            this.Pb_IoOn.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_IoOn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_Press
            // 
            this.Pb_Press.Image = global::calculatorUI.Properties.Resources.動作部品_押付け;
            this.Pb_Press.Location = new System.Drawing.Point(1, 154);
            this.Pb_Press.Name = "Pb_Press";
            this.Pb_Press.Size = new System.Drawing.Size(50, 50);
            this.Pb_Press.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_Press.TabIndex = 42;
            this.Pb_Press.TabStop = false;
            this.Pb_Press.Tag = "6";
            this.Pb_Press.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_Press.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_WaitComplete
            // 
            this.Pb_WaitComplete.Image = global::calculatorUI.Properties.Resources.動作部品_完了待ち;
            this.Pb_WaitComplete.Location = new System.Drawing.Point(1, 256);
            this.Pb_WaitComplete.Name = "Pb_WaitComplete";
            this.Pb_WaitComplete.Size = new System.Drawing.Size(50, 50);
            this.Pb_WaitComplete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_WaitComplete.TabIndex = 41;
            this.Pb_WaitComplete.TabStop = false;
            this.Pb_WaitComplete.Tag = "5";
            this.Pb_WaitComplete.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_WaitComplete.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_Home
            // 
            this.Pb_Home.Image = global::calculatorUI.Properties.Resources.動作部品_原点復帰;
            this.Pb_Home.Location = new System.Drawing.Point(1, 52);
            this.Pb_Home.Name = "Pb_Home";
            this.Pb_Home.Size = new System.Drawing.Size(50, 50);
            this.Pb_Home.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_Home.TabIndex = 40;
            this.Pb_Home.TabStop = false;
            this.Pb_Home.Tag = "2";
            this.Pb_Home.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_Home.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_WaitTime
            // 
            this.Pb_WaitTime.Image = global::calculatorUI.Properties.Resources.動作部品_待機;
            this.Pb_WaitTime.Location = new System.Drawing.Point(1, 205);
            this.Pb_WaitTime.Name = "Pb_WaitTime";
            this.Pb_WaitTime.Size = new System.Drawing.Size(50, 50);
            this.Pb_WaitTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_WaitTime.TabIndex = 39;
            this.Pb_WaitTime.TabStop = false;
            this.Pb_WaitTime.Tag = "4";
            this.Pb_WaitTime.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_WaitTime.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_Move
            // 
            this.Pb_Move.Image = global::calculatorUI.Properties.Resources.動作部品_位置決め;
            this.Pb_Move.Location = new System.Drawing.Point(1, 103);
            this.Pb_Move.Name = "Pb_Move";
            this.Pb_Move.Size = new System.Drawing.Size(50, 50);
            this.Pb_Move.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_Move.TabIndex = 38;
            this.Pb_Move.TabStop = false;
            this.Pb_Move.Tag = "3";
            this.Pb_Move.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_Move.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_SvOff
            // 
            this.Pb_SvOff.Image = global::calculatorUI.Properties.Resources.動作部品_サーボOFF;
            this.Pb_SvOff.Location = new System.Drawing.Point(1, 307);
            this.Pb_SvOff.Name = "Pb_SvOff";
            this.Pb_SvOff.Size = new System.Drawing.Size(50, 50);
            this.Pb_SvOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_SvOff.TabIndex = 37;
            this.Pb_SvOff.TabStop = false;
            this.Pb_SvOff.Tag = "1";
            this.Pb_SvOff.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_SvOff.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // Pb_SvOn
            // 
            this.Pb_SvOn.Image = global::calculatorUI.Properties.Resources.動作部品_サーボON;
            this.Pb_SvOn.Location = new System.Drawing.Point(1, 1);
            this.Pb_SvOn.Name = "Pb_SvOn";
            this.Pb_SvOn.Size = new System.Drawing.Size(50, 50);
            this.Pb_SvOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_SvOn.TabIndex = 36;
            this.Pb_SvOn.TabStop = false;
            this.Pb_SvOn.Tag = "0";
            this.Pb_SvOn.Click += new System.EventHandler(this.Pb_Click);
            this.Pb_SvOn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnKeyPressPixtBox);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnl01_On_NewOperationWizard
            // 
            this.pnl01_On_NewOperationWizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnl01_On_NewOperationWizard.Location = new System.Drawing.Point(117, 135);
            this.pnl01_On_NewOperationWizard.Name = "pnl01_On_NewOperationWizard";
            this.pnl01_On_NewOperationWizard.Size = new System.Drawing.Size(2, 50);
            this.pnl01_On_NewOperationWizard.TabIndex = 45;
            // 
            // pnl03_On_NewOperationWizard
            // 
            this.pnl03_On_NewOperationWizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnl03_On_NewOperationWizard.Location = new System.Drawing.Point(171, 135);
            this.pnl03_On_NewOperationWizard.Name = "pnl03_On_NewOperationWizard";
            this.pnl03_On_NewOperationWizard.Size = new System.Drawing.Size(2, 50);
            this.pnl03_On_NewOperationWizard.TabIndex = 46;
            // 
            // pnl02_On_NewOperationWizard
            // 
            this.pnl02_On_NewOperationWizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnl02_On_NewOperationWizard.Location = new System.Drawing.Point(117, 197);
            this.pnl02_On_NewOperationWizard.Name = "pnl02_On_NewOperationWizard";
            this.pnl02_On_NewOperationWizard.Size = new System.Drawing.Size(50, 2);
            this.pnl02_On_NewOperationWizard.TabIndex = 46;
            // 
            // pnl04_On_NewOperationWizard
            // 
            this.pnl04_On_NewOperationWizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnl04_On_NewOperationWizard.Location = new System.Drawing.Point(123, 127);
            this.pnl04_On_NewOperationWizard.Name = "pnl04_On_NewOperationWizard";
            this.pnl04_On_NewOperationWizard.Size = new System.Drawing.Size(50, 2);
            this.pnl04_On_NewOperationWizard.TabIndex = 47;
            // 
            // CALF088_NewOperationWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.ClientSize = new System.Drawing.Size(239, 460);
            this.Controls.Add(this.pnl04_On_NewOperationWizard);
            this.Controls.Add(this.pnl02_On_NewOperationWizard);
            this.Controls.Add(this.pnl03_On_NewOperationWizard);
            this.Controls.Add(this.pnl01_On_NewOperationWizard);
            this.Controls.Add(this.Pb_IoOff);
            this.Controls.Add(this.Pb_IoOn);
            this.Controls.Add(this.Pb_Press);
            this.Controls.Add(this.Pb_WaitComplete);
            this.Controls.Add(this.Pb_Home);
            this.Controls.Add(this.Pb_WaitTime);
            this.Controls.Add(this.Pb_Move);
            this.Controls.Add(this.Pb_SvOff);
            this.Controls.Add(this.Pb_SvOn);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CALF088_NewOperationWizard";
            this.ShowInTaskbar = false;
            this.Text = "OperationWizardForm";
            this.Load += new System.EventHandler(this.OperationWizardForm_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CALF088_NewOperationWizard_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_IoOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_IoOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Press)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_WaitComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Home)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_WaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Move)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_SvOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_SvOn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Pb_IoOff;
        private System.Windows.Forms.PictureBox Pb_IoOn;
        private System.Windows.Forms.PictureBox Pb_Press;
        private System.Windows.Forms.PictureBox Pb_WaitComplete;
        private System.Windows.Forms.PictureBox Pb_Home;
        private System.Windows.Forms.PictureBox Pb_WaitTime;
        private System.Windows.Forms.PictureBox Pb_Move;
        private System.Windows.Forms.PictureBox Pb_SvOff;
        private System.Windows.Forms.PictureBox Pb_SvOn;
        private System.Windows.Forms.Timer timer1;
        private Panel1 pnl01_On_NewOperationWizard;
        private Panel1 pnl03_On_NewOperationWizard;
        private Panel1 pnl02_On_NewOperationWizard;
        private Panel1 pnl04_On_NewOperationWizard;
    }
}
