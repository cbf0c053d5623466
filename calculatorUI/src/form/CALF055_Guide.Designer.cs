namespace calculatorUI.form
{
    partial class CALF055_Guide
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
            this.picGuide = new System.Windows.Forms.PictureBox();
            this.lblGuide = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picGuide)).BeginInit();
            this.SuspendLayout();
            // 
            // picGuide
            // 
            this.picGuide.BackColor = System.Drawing.Color.Transparent;
            this.picGuide.Image = global::calculatorUI.Properties.Resources.IC32_メイン_ヘルプ領域;
            this.picGuide.InitialImage = null;
            this.picGuide.Location = new System.Drawing.Point(10, 11);
            this.picGuide.Margin = new System.Windows.Forms.Padding(0);
            this.picGuide.Name = "picGuide";
            this.picGuide.Size = new System.Drawing.Size(32, 32);
            this.picGuide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGuide.TabIndex = 0;
            this.picGuide.TabStop = false;
            // 
            // lblGuide
            // 
            this.lblGuide.AutoSize = true;
            this.lblGuide.Location = new System.Drawing.Point(44, 13);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new System.Drawing.Size(67, 18);
            this.lblGuide.TabIndex = 1;
            this.lblGuide.Text = "ガイド文言";
            // 
            // CALF055_Guide
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(631, 46);
            this.Controls.Add(this.lblGuide);
            this.Controls.Add(this.picGuide);
            this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "CALF055_Guide";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "ガイド";
            this.Load += new System.EventHandler(this.CALF055_Guide_Load);
            this.Resize += new System.EventHandler(this.CALF055_Guide_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picGuide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picGuide;
        private System.Windows.Forms.Label lblGuide;
    }
}
