namespace calculatorUI.common
{
    partial class GraphicalRectangle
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pbLine_Right = new System.Windows.Forms.PictureBox();
            this.pbLine_Left = new System.Windows.Forms.PictureBox();
            this.pbLine_Bottom = new System.Windows.Forms.PictureBox();
            this.pbLine_Top = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Top)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLine_Right
            // 
            this.pbLine_Right.BackColor = System.Drawing.Color.Transparent;
            this.pbLine_Right.Image = global::calculatorUI.Properties.Resources.Animation_VerticalLine;
            this.pbLine_Right.Location = new System.Drawing.Point(114, 31);
            this.pbLine_Right.Name = "pbLine_Right";
            this.pbLine_Right.Size = new System.Drawing.Size(10, 62);
            this.pbLine_Right.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLine_Right.TabIndex = 3;
            this.pbLine_Right.TabStop = false;
            // 
            // pbLine_Left
            // 
            this.pbLine_Left.BackColor = System.Drawing.Color.Transparent;
            this.pbLine_Left.Image = global::calculatorUI.Properties.Resources.Animation_VerticalLine;
            this.pbLine_Left.Location = new System.Drawing.Point(25, 28);
            this.pbLine_Left.Name = "pbLine_Left";
            this.pbLine_Left.Size = new System.Drawing.Size(10, 62);
            this.pbLine_Left.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLine_Left.TabIndex = 2;
            this.pbLine_Left.TabStop = false;
            // 
            // pbLine_Bottom
            // 
            this.pbLine_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pbLine_Bottom.Image = global::calculatorUI.Properties.Resources.Animation_HorizontalLine;
            this.pbLine_Bottom.Location = new System.Drawing.Point(24, 99);
            this.pbLine_Bottom.Name = "pbLine_Bottom";
            this.pbLine_Bottom.Size = new System.Drawing.Size(100, 14);
            this.pbLine_Bottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLine_Bottom.TabIndex = 1;
            this.pbLine_Bottom.TabStop = false;
            // 
            // pbLine_Top
            // 
            this.pbLine_Top.BackColor = System.Drawing.Color.Transparent;
            this.pbLine_Top.Image = global::calculatorUI.Properties.Resources.Animation_HorizontalLine;
            this.pbLine_Top.Location = new System.Drawing.Point(24, 7);
            this.pbLine_Top.Name = "pbLine_Top";
            this.pbLine_Top.Size = new System.Drawing.Size(100, 15);
            this.pbLine_Top.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLine_Top.TabIndex = 0;
            this.pbLine_Top.TabStop = false;
            // 
            // GraphicalRectangle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbLine_Right);
            this.Controls.Add(this.pbLine_Left);
            this.Controls.Add(this.pbLine_Bottom);
            this.Controls.Add(this.pbLine_Top);
            this.Name = "GraphicalRectangle";
            this.LocationChanged += new System.EventHandler(this.GraphicalRectangle_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.GraphicalRectangle_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine_Top)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLine_Top;
        private System.Windows.Forms.PictureBox pbLine_Bottom;
        private System.Windows.Forms.PictureBox pbLine_Left;
        private System.Windows.Forms.PictureBox pbLine_Right;
    }
}
