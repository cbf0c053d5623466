namespace calculatorUI.form
{
    partial class CALF054_Version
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
            this.picSplash = new System.Windows.Forms.PictureBox();
            this.btnLicenses = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // picSplash
            // 
            this.picSplash.Image = global::calculatorUI.Properties.Resources.splash_rev_4;
            this.picSplash.Location = new System.Drawing.Point(0, 0);
            this.picSplash.Margin = new System.Windows.Forms.Padding(0);
            this.picSplash.Name = "picSplash";
            this.picSplash.Size = new System.Drawing.Size(800, 450);
            this.picSplash.TabIndex = 1;
            this.picSplash.TabStop = false;
            // 
            // btnLicenses
            // 
            this.btnLicenses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLicenses.BackColor = System.Drawing.Color.FromArgb(254, 108, 128);
            this.btnLicenses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLicenses.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLicenses.ForeColor = System.Drawing.Color.White;
            this.btnLicenses.Location = new System.Drawing.Point(693, 420);
            this.btnLicenses.Name = "btnLicenses";
            this.btnLicenses.Size = new System.Drawing.Size(99, 24);
            this.btnLicenses.TabIndex = 2;
            this.btnLicenses.Text = "Button1";
            this.btnLicenses.UseVisualStyleBackColor = false;
            this.btnLicenses.Click += new System.EventHandler(this.BtnLicenses_Click);
            // 
            // CALF054_Version
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(798, 449);
            this.Controls.Add(this.btnLicenses);
            this.Controls.Add(this.picSplash);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF054_Version";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF054_Version";
            this.Load += new System.EventHandler(this.CALF054_Version_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picSplash;
        private System.Windows.Forms.Button btnLicenses;
    }
}
