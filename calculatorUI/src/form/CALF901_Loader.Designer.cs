namespace calculatorUI.form
{
    partial class CALF901_Loader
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
            this.Pb_Loader = new System.Windows.Forms.PictureBox();
            this.lblCancel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_DispTask = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Loader)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pb_Loader
            // 
            this.Pb_Loader.BackColor = System.Drawing.Color.Transparent;
            this.Pb_Loader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Pb_Loader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pb_Loader.Image = global::calculatorUI.Properties.Resources._03;
            this.Pb_Loader.Location = new System.Drawing.Point(3, 59);
            this.Pb_Loader.Name = "Pb_Loader";
            this.Pb_Loader.Size = new System.Drawing.Size(238, 106);
            this.Pb_Loader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pb_Loader.TabIndex = 14;
            this.Pb_Loader.TabStop = false;
            // 
            // lblCancel
            // 
            this.lblCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancel.ForeColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.lblCancel.Image = global::calculatorUI.Properties.Resources.background_loader_text_short;
            this.lblCancel.Location = new System.Drawing.Point(100, 160);
            this.lblCancel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(138, 20);
            this.lblCancel.TabIndex = 15;
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label1.Image = global::calculatorUI.Properties.Resources.background_loader_text;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Location = new System.Drawing.Point(4, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 20);
            this.label1.TabIndex = 15;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DispTask
            // 
            this.lbl_DispTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_DispTask.Image = global::calculatorUI.Properties.Resources.background_loader_text;
            this.lbl_DispTask.Location = new System.Drawing.Point(3, 182);
            this.lbl_DispTask.Name = "lbl_DispTask";
            this.lbl_DispTask.Size = new System.Drawing.Size(238, 28);
            this.lbl_DispTask.TabIndex = 16;
            this.lbl_DispTask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Pb_Loader, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DispTask, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(244, 225);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // CALF901_Loader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.ClientSize = new System.Drawing.Size(244, 225);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CALF901_Loader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TransparencyKey = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Shown += new System.EventHandler(this.CALF901_Loader_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CALF901_Loader_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Loader)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Pb_Loader;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_DispTask;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
