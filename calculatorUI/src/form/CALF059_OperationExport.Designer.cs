namespace calculatorUI.form
{
    partial class CALF059_OperationExport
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
            this.lblOperationExport = new System.Windows.Forms.Label();
            this.lstOperation = new System.Windows.Forms.ListBox();
            this.Pnl_lstOperation = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.Pnl_lstOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOperationExport
            // 
            this.lblOperationExport.AutoSize = true;
            this.lblOperationExport.Location = new System.Drawing.Point(19, 26);
            this.lblOperationExport.Name = "lblOperationExport";
            this.lblOperationExport.Size = new System.Drawing.Size(99, 12);
            this.lblOperationExport.TabIndex = 98;
            this.lblOperationExport.Text = "lblOperationExport";
            // 
            // lstOperation
            // 
            this.lstOperation.FormattingEnabled = true;
            this.lstOperation.HorizontalScrollbar = true;
            this.lstOperation.ItemHeight = 12;
            this.lstOperation.Location = new System.Drawing.Point(1, 1);
            this.lstOperation.Name = "lstOperation";
            this.lstOperation.Size = new System.Drawing.Size(550, 292);
            this.lstOperation.TabIndex = 0;
            this.lstOperation.SelectedIndexChanged += new System.EventHandler(this.lstOperation_SelectedIndexChanged);
            // 
            // Pnl_lstOperation
            // 
            this.Pnl_lstOperation.Controls.Add(this.lstOperation);
            this.Pnl_lstOperation.Location = new System.Drawing.Point(19, 46);
            this.Pnl_lstOperation.Name = "Pnl_lstOperation";
            this.Pnl_lstOperation.Size = new System.Drawing.Size(552, 302);
            this.Pnl_lstOperation.TabIndex = 97;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(432, 372);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 33);
            this.btnCancel.TabIndex = 100;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExec
            // 
            this.btnExec.Enabled = false;
            this.btnExec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExec.Location = new System.Drawing.Point(65, 372);
            this.btnExec.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(100, 33);
            this.btnExec.TabIndex = 99;
            this.btnExec.Text = "btnExec";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // CALF059_OperationExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(591, 431);
            this.Controls.Add(this.lblOperationExport);
            this.Controls.Add(this.Pnl_lstOperation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExec);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF059_OperationExport";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF059_OperationExport";
            this.Load += new System.EventHandler(this.CALF059_OperationExport_Load);
            this.Pnl_lstOperation.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOperationExport;
        private System.Windows.Forms.ListBox lstOperation;
        private System.Windows.Forms.Panel Pnl_lstOperation;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExec;
    }
}
