/*
 * Splash form: a borderless window, hidden from the taskbar and centred on screen, whose Load
 * handler draws the version onto the splash picture.
 */
using System;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// スプラッシュ画面（起動時に表示し、メイン画面のLoadで閉じる）
    /// </summary>
    public partial class CALF010_Splash : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CALF010_Splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF010_Splash_Load(object sender, EventArgs e)
        {
            // スプラッシュ画像にバージョンを描画する
            comFuncUI.drawSplashImage(this.picSplash);
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// The picture and the client area are both 800×450 and AutoScaleMode is None, so the image
        /// exactly fills the unscaled form.
        /// </summary>
        private void InitializeComponent()
        {
            this.picSplash = new System.Windows.Forms.PictureBox();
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
            this.picSplash.TabIndex = 0;
            this.picSplash.TabStop = false;
            // 
            // CALF010_Splash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.picSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CALF010_Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CALF010_Splash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.PictureBox picSplash;
    }
}
