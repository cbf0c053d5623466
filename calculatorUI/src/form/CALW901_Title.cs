using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace calculatorUI.form
{
    /// <summary>
    /// グラフの縦書きタイトル (WPF UserControl、XAMLなし)
    /// Vertical chart title hosted in an ElementHost beside the charts of CALF090/CALF100/CALF120.
    /// The text is turned 90 degrees to the left and centred; FontSize (inherited) sets its size.
    /// </summary>
    public class CALW901_Title : UserControl
    {
        /// <summary>タイトル文字</summary>
        private TextBlock m_tbTitle;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CALW901_Title()
        {
            m_tbTitle = new TextBlock();
            m_tbTitle.HorizontalAlignment = HorizontalAlignment.Center;
            m_tbTitle.VerticalAlignment = VerticalAlignment.Center;
            m_tbTitle.TextAlignment = TextAlignment.Center;
            m_tbTitle.LayoutTransform = new RotateTransform(-90);
            this.Content = m_tbTitle;
        }

        /// <summary>
        /// タイトルを設定する
        /// </summary>
        /// <param name="sTitle">タイトル</param>
        public void setTitle(string sTitle)
        {
            m_tbTitle.Text = sTitle;
        }

        /// <summary>
        /// 高さを設定する
        /// </summary>
        /// <param name="dHeight">高さ</param>
        public void setHeight(double dHeight)
        {
            this.Height = dHeight;
        }

        /// <summary>
        /// 幅を設定する
        /// </summary>
        /// <param name="dWidth">幅</param>
        public void setWidth(double dWidth)
        {
            this.Width = dWidth;
        }
    }
}
