namespace calculatorUI.form
{
    public partial class CALF110_TimingChart : calculatorUI.common.MdiTopForm
    {
        private static readonly decimal m_decScrollX_Interval = new decimal(0.05);
        private static readonly System.Drawing.Size SIZE_COLOR_PANEL = new System.Drawing.Size(20, 20);
        private static readonly System.Drawing.Color[] m_DefaultColor = new System.Drawing.Color[]
        {
            System.Drawing.Color.Blue,
            System.Drawing.Color.DarkOrange,
            System.Drawing.Color.Red,
            System.Drawing.Color.Green,
            System.Drawing.Color.Gray
        };

        private enum enXorY
        {
            X,
            Y
        }

        private enum enZoom
        {
            Reduce,
            Magnificant
        }
    }
}
