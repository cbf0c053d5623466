namespace calculatorUI.form
{
    partial class CALF041_InputType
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtInputModel = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnInputType = new System.Windows.Forms.Button();
            this.pnltxtInputModel = new System.Windows.Forms.Panel();
            this.pnltxtInputModel.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInputModel
            // 
            this.txtInputModel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInputModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInputModel.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txtInputModel.Location = new System.Drawing.Point(1, 1);
            this.txtInputModel.Margin = new System.Windows.Forms.Padding(4);
            this.txtInputModel.Name = "txtInputModel";
            this.txtInputModel.Size = new System.Drawing.Size(524, 17);
            this.txtInputModel.TabIndex = 0;
            this.txtInputModel.TextChanged += new System.EventHandler(this.txtInputType_TextChanged);
            this.txtInputModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputType_KeyPress);
            // 
            // lblModel
            // 
            this.lblModel.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblModel.ForeColor = System.Drawing.Color.Black;
            this.lblModel.Location = new System.Drawing.Point(7, 19);
            this.lblModel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(36, 18);
            this.lblModel.TabIndex = 19;
            this.lblModel.Text = "型式";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(472, 51);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 31);
            this.btnCancel.TabIndex = 92;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInputType
            // 
            this.btnInputType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInputType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInputType.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btnInputType.ForeColor = System.Drawing.Color.Black;
            this.btnInputType.Location = new System.Drawing.Point(202, 51);
            this.btnInputType.Margin = new System.Windows.Forms.Padding(4);
            this.btnInputType.Name = "btnInputType";
            this.btnInputType.Size = new System.Drawing.Size(261, 31);
            this.btnInputType.TabIndex = 91;
            this.btnInputType.Text = "型式を簡単設定画面に入力";
            this.btnInputType.UseVisualStyleBackColor = true;
            this.btnInputType.Click += new System.EventHandler(this.btnInputType_Click);
            // 
            // pnltxtInputModel
            // 
            this.pnltxtInputModel.Controls.Add(this.txtInputModel);
            this.pnltxtInputModel.Location = new System.Drawing.Point(57, 16);
            this.pnltxtInputModel.Name = "pnltxtInputModel";
            this.pnltxtInputModel.Size = new System.Drawing.Size(526, 24);
            this.pnltxtInputModel.TabIndex = 0;
            // 
            // CALF041_InputType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(597, 89);
            this.Controls.Add(this.pnltxtInputModel);
            this.Controls.Add(this.btnInputType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblModel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF041_InputType";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "型式入力画面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF041_InputType_FormClosing);
            this.Load += new System.EventHandler(this.CALF041_InputType_Load);
            this.Shown += new System.EventHandler(this.CALF041_InputType_Shown);
            this.pnltxtInputModel.ResumeLayout(false);
            this.pnltxtInputModel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtInputModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnInputType;
        private System.Windows.Forms.Panel pnltxtInputModel;
    }
}
