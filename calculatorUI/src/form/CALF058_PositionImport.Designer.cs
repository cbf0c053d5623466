namespace calculatorUI.form
{
    partial class CALF058_PositionImport
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.btnExec = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpImportAft = new calculatorUI.common.VisualGroupBox();
            this.Pnl_lstActuator = new System.Windows.Forms.Panel();
            this.lstActuator = new System.Windows.Forms.ListBox();
            this.lblPositionImport = new System.Windows.Forms.Label();
            this.grpImportBef = new calculatorUI.common.VisualGroupBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblHFile = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.grpImportAft.SuspendLayout();
            this.Pnl_lstActuator.SuspendLayout();
            this.grpImportBef.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExec
            // 
            this.btnExec.AutoSize = true;
            this.btnExec.Enabled = false;
            this.btnExec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExec.Location = new System.Drawing.Point(76, 508);
            this.btnExec.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(100, 33);
            this.btnExec.TabIndex = 96;
            this.btnExec.Text = "btnExec";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(446, 508);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 33);
            this.btnCancel.TabIndex = 97;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpImportAft
            // 
            this.grpImportAft.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grpImportAft.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpImportAft.Controls.Add(this.Pnl_lstActuator);
            this.grpImportAft.Controls.Add(this.lblPositionImport);
            this.grpImportAft.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.grpImportAft.ForeColor = System.Drawing.Color.Black;
            this.grpImportAft.Location = new System.Drawing.Point(12, 116);
            this.grpImportAft.Name = "grpImportAft";
            this.grpImportAft.Size = new System.Drawing.Size(585, 376);
            this.grpImportAft.TabIndex = 21;
            this.grpImportAft.TabStop = false;
            this.grpImportAft.Text = "grpImportAft";
            // 
            // Pnl_lstActuator
            // 
            this.Pnl_lstActuator.Controls.Add(this.lstActuator);
            this.Pnl_lstActuator.Location = new System.Drawing.Point(23, 60);
            this.Pnl_lstActuator.Name = "Pnl_lstActuator";
            this.Pnl_lstActuator.Size = new System.Drawing.Size(522, 302);
            this.Pnl_lstActuator.TabIndex = 94;
            // 
            // lstActuator
            // 
            this.lstActuator.FormattingEnabled = true;
            this.lstActuator.HorizontalScrollbar = true;
            this.lstActuator.ItemHeight = 17;
            this.lstActuator.Location = new System.Drawing.Point(1, 1);
            this.lstActuator.Name = "lstActuator";
            this.lstActuator.Size = new System.Drawing.Size(520, 293);
            this.lstActuator.TabIndex = 0;
            this.lstActuator.SelectedIndexChanged += new System.EventHandler(this.lstActuator_SelectedIndexChanged);
            // 
            // lblPositionImport
            // 
            this.lblPositionImport.AutoSize = true;
            this.lblPositionImport.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblPositionImport.ForeColor = System.Drawing.Color.Black;
            this.lblPositionImport.Location = new System.Drawing.Point(20, 30);
            this.lblPositionImport.Name = "lblPositionImport";
            this.lblPositionImport.Size = new System.Drawing.Size(125, 18);
            this.lblPositionImport.TabIndex = 19;
            this.lblPositionImport.Text = "lblPositionImport";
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
            this.grpImportBef.Location = new System.Drawing.Point(12, 12);
            this.grpImportBef.Name = "grpImportBef";
            this.grpImportBef.Size = new System.Drawing.Size(585, 98);
            this.grpImportBef.TabIndex = 11;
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
            this.lblFile.Size = new System.Drawing.Size(342, 18);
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
            this.btnOpen.Location = new System.Drawing.Point(478, 57);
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
            this.lblPath.Size = new System.Drawing.Size(342, 18);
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
            // CALF058_PositionImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(616, 582);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExec);
            this.Controls.Add(this.grpImportAft);
            this.Controls.Add(this.grpImportBef);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF058_PositionImport";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF058_PositionImport";
            this.Load += new System.EventHandler(this.CALF058_PositionImport_Load);
            this.grpImportAft.ResumeLayout(false);
            this.grpImportAft.PerformLayout();
            this.Pnl_lstActuator.ResumeLayout(false);
            this.grpImportBef.ResumeLayout(false);
            this.grpImportBef.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private calculatorUI.common.VisualGroupBox grpImportBef;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblLocation;
        private calculatorUI.common.VisualGroupBox grpImportAft;
        private System.Windows.Forms.Label lblPositionImport;
        private System.Windows.Forms.Panel Pnl_lstActuator;
        private System.Windows.Forms.Button btnExec;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.ListBox lstActuator;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblHFile;
    }
}
