namespace calculatorUI.form
{
    partial class CALF042_ReflectAnotherAxis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lstAxis = new System.Windows.Forms.ListBox();
            this.btnDecision = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblReflectAnotherAxis = new System.Windows.Forms.Label();
            this.pnllstAxis = new System.Windows.Forms.Panel();
            this.pnllstAxis.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstAxis
            // 
            this.lstAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstAxis.FormattingEnabled = true;
            this.lstAxis.ItemHeight = 17;
            this.lstAxis.Location = new System.Drawing.Point(1, 1);
            this.lstAxis.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lstAxis.Name = "lstAxis";
            this.lstAxis.Size = new System.Drawing.Size(294, 306);
            this.lstAxis.TabIndex = 0;
            this.lstAxis.DoubleClick += new System.EventHandler(this.lstAxis_DoubleClick);
            // 
            // btnDecision
            // 
            this.btnDecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDecision.Location = new System.Drawing.Point(352, 294);
            this.btnDecision.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.btnDecision.Name = "btnDecision";
            this.btnDecision.Size = new System.Drawing.Size(100, 33);
            this.btnDecision.TabIndex = 91;
            this.btnDecision.Text = "btnDecision";
            this.btnDecision.UseVisualStyleBackColor = true;
            this.btnDecision.Click += new System.EventHandler(this.btnDecision_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(352, 341);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 33);
            this.btnCancel.TabIndex = 92;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblReflectAnotherAxis
            // 
            this.lblReflectAnotherAxis.Location = new System.Drawing.Point(12, 9);
            this.lblReflectAnotherAxis.Name = "lblReflectAnotherAxis";
            this.lblReflectAnotherAxis.Size = new System.Drawing.Size(154, 18);
            this.lblReflectAnotherAxis.TabIndex = 13;
            this.lblReflectAnotherAxis.Text = "lblReflectAnotherAxis";
            // 
            // pnllstAxis
            // 
            this.pnllstAxis.Controls.Add(this.lstAxis);
            this.pnllstAxis.Location = new System.Drawing.Point(48, 64);
            this.pnllstAxis.Name = "pnllstAxis";
            this.pnllstAxis.Size = new System.Drawing.Size(298, 312);
            this.pnllstAxis.TabIndex = 10;
            // 
            // CALF042_ReflectAnotherAxis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(464, 414);
            this.Controls.Add(this.pnllstAxis);
            this.Controls.Add(this.lblReflectAnotherAxis);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDecision);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF042_ReflectAnotherAxis";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF042_ReflectAnotherAxis";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF042_ReflectAnotherAxis_FormClosing);
            this.Load += new System.EventHandler(this.CALF042_ReflectAnotherAxis_Load);
            this.pnllstAxis.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstAxis;
        private System.Windows.Forms.Button btnDecision;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblReflectAnotherAxis;
        private System.Windows.Forms.Panel pnllstAxis;
    }
}
