using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace calculatorUI.form
{
    /// <summary>
    /// 動作パターン画面の軸名称タイトル (WPF UserControl、XAMLなし)
    /// Vertical axis or user I/O name at the left of each row of CALF080, hosted in an ElementHost
    /// in a 21 x 128 pixel panel (the host keeps its default width). The name is turned 90 degrees to the
    /// left, centred in height and put at the left edge, so that it shows in the panel's 21 px.
    /// </summary>
    public class CALW080_AxisTitle : UserControl
    {
        /// <summary>軸名称</summary>
        private TextBlock m_tbAxisName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CALW080_AxisTitle()
        {
            m_tbAxisName = new TextBlock();
            m_tbAxisName.HorizontalAlignment = HorizontalAlignment.Left;
            m_tbAxisName.VerticalAlignment = VerticalAlignment.Center;
            m_tbAxisName.TextAlignment = TextAlignment.Center;
            m_tbAxisName.TextTrimming = TextTrimming.CharacterEllipsis;
            m_tbAxisName.LayoutTransform = new RotateTransform(-90);
            this.Content = m_tbAxisName;
        }

        /// <summary>
        /// 軸名称を設定する
        /// </summary>
        /// <param name="sAxisName">軸名称</param>
        public void setAxisName(string sAxisName)
        {
            m_tbAxisName.Text = sAxisName;
        }
    }
}
