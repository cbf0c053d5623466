/*
 * A guide strip that shows an icon and a one-line guide text, taking its language from the main
 * form passed to the constructor. Load sets the texts and colors, places the icon and label, and
 * shrinks the client height to one text line. SetGuideText and Resize both rerun
 * RefleshGuideLabel, which limits the label's width so the text wraps. It shows the vertical
 * scrollbar only when the wrapped text runs below the client area.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;

namespace calculatorUI.form
{
    public partial class CALF055_Guide : Form
    {
        /// <summary>
        /// Main form reference; here it is read only to get the language in the constructor.
        /// </summary>
        public CALF050_Main CALF050_MainObj;

        //グローバル宣言
        string m_sLanguage = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainForm"></param>
        public CALF055_Guide(CALF050_Main MainForm)
        {
            CALF050_MainObj = MainForm;
            // The language is taken before InitializeComponent, but it is applied only in Load.
            m_sLanguage = CALF050_MainObj.m_sLanguage;
            InitializeComponent();
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF055_Guide_Load(object sender, EventArgs e)
        {
            //指定言語のフォームテキストを設定する
            comFuncUI.SetLanguageData(this, m_sLanguage);

            setColorSet();

            // コントロール位置セット
            SetPosition();

            // AutoScroll is turned off after layout; RefleshGuideLabel then shows or hides the
            // vertical scrollbar by hand.
            this.AutoScroll = false;
            this.VerticalScroll.Enabled = true;
        }

        public void setColorSet()
        {
            //全コントロールに対して背景色を変更する
            comFuncUI.SetControlColor(this);

            comFuncUI.SetControlFont(this, null);

            setOriginalColorSet();
        }
        /// <summary>
        /// The default and black sets share one color; white and red also color the icon
        /// background. Any other set keeps the colors from SetControlColor.
        /// </summary>
        public void setOriginalColorSet()
        {
            // ガイド画面固有のセット　色をもらうメインフォームが変わったためここでつなぐ必要あり。
            if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault) ||
                Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
            {
                this.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sBlack06);
                this.lblGuide.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sBlack06);
            }
            else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
            {
                this.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                this.lblGuide.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                this.picGuide.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
            }
            else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
            {
                this.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sRed06);
                this.lblGuide.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sRed06);
                this.picGuide.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sRed06);
            }
        }
        /// <summary>
        /// ガイド文セット
        /// </summary>
        public void SetGuideText(string sGuide)
        {
            this.lblGuide.Text = sGuide;
            RefleshGuideLabel();
            return;
        }

        /// <summary>
        ///  位置調整
        /// </summary>
        private void SetPosition()
        {
            // ~~~ 絵文字
            this.picGuide.Location = new Point(10, 5);
            // ~~~~~文字列　ポイントは、T plus3
            this.lblGuide.Location = new Point(this.picGuide.Location.X + this.picGuide.Width + 7, 5);
            // フォーム高さ　＝　文字列1行分の高さ
            this.ClientSize = new Size(this.ClientSize.Width, comFuncUI.getTextHeight(this.CreateGraphics(), this.Font, "0"));

            return;
        }

        /// <summary>
        /// ガイド文再描画
        /// </summary>
        private void RefleshGuideLabel()
        {
            // Height 0 leaves the height open, so the AutoSize label wraps at this width and grows
            // down. For example, client width 631, label left 49 (10+32+7) and a 17px scrollbar
            // give 565.
            this.lblGuide.MaximumSize = new Size(this.ClientSize.Width - this.lblGuide.Left - SystemInformation.VerticalScrollBarWidth, 0);
            // The client area is one line high, so any wrapped second line passes its bottom and
            // turns the scrollbar on.
            if (this.lblGuide.Bounds.Bottom > this.ClientSize.Height)
            {
                this.VerticalScroll.Visible = true;
            }
            else
            {
                this.VerticalScroll.Visible = false;
            }
            return;
        }

        /// <summary>
        /// A change in width changes the wrap width, so the label limit and scrollbar are worked
        /// out again.
        /// </summary>
        private void CALF055_Guide_Resize(object sender, EventArgs e)
        {
            RefleshGuideLabel();
            return;
        }
    }
}
