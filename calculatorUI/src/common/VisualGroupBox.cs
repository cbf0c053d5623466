/*
 * A group box that draws its own frame and caption: it fills the background, draws a single-colour
 * border starting halfway down the caption, and paints the caption over a filled strip that breaks
 * the border behind the text. Painting runs through the normal paint event and again after every
 * WM_PAINT in WndProc, which passes Bounds as the clip rectangle; OnPaint tells the two cases
 * apart by the clip rectangle's origin.
 */
namespace calculatorUI.common
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 画面表示用に臨時に利用したい場合に利用可能
    /// </summary>
    public class VisualGroupBox : GroupBox
    {
        /// <summary>
        /// The Windows paint message number, checked in WndProc to trigger the extra repaint.
        /// </summary>
        private const int WM_PAINT = 0x0F;

        /// <summary>
        /// Starts as the shared group-box border colour; only the BorderColor setter changes it.
        /// </summary>
        private Color borderColor = calculatorUI.lib.libUI.DefaultColorSet.BorderColor.colGrpBox;

        public VisualGroupBox()
        {
            // UserPaint makes the control draw itself through OnPaint instead of using the system
            // group-box drawing; double buffering reduces flicker.
            this.SetStyle(
                ControlStyles.UserPaint,
                true);

            this.SetStyle(
                 ControlStyles.DoubleBuffer,
                 true);
        }

        /// <summary>
        /// Setting this does not invalidate the control, so the new colour appears on the next
        /// repaint.
        /// </summary>
        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Normal paint path: the clip starts at the control's own origin and is used directly
            // as the drawing area. Any clip not at (0,0) or at Location returns without drawing
            // anything.
            if (e.ClipRectangle.X == 0)
                if (e.ClipRectangle.Y == 0)
                {
                    Rectangle wrkRctPanel = e.ClipRectangle;

                    // paint background
                    e.Graphics.FillRectangle(
                        new SolidBrush(this.BackColor),
                        wrkRctPanel);

                    Size wrkSzeCaption = TextRenderer.MeasureText(this.Text, this.Font);

                    // Five pixels of padding widen the caption strip; a measured width of 40
                    // becomes 45, and the strip drawn below is 47 wide.
                    wrkSzeCaption.Width = wrkSzeCaption.Width + 5;

                    wrkRctPanel = e.ClipRectangle;
                    // Moving down half the caption height, 8 for a 16-pixel caption, puts the top
                    // border line through the text's middle; shrinking the height by the same
                    // amount keeps the bottom edge in place.
                    wrkRctPanel.Y = wrkRctPanel.Y + wrkSzeCaption.Height / 2;
                    wrkRctPanel.Height = wrkRctPanel.Height - wrkSzeCaption.Height / 2;

                    // Border
                    ControlPaint.DrawBorder(
                        e.Graphics,
                        wrkRctPanel,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid);

                    wrkRctPanel = e.ClipRectangle;
                    // The caption strip sits 10 pixels in from the left and covers the top border
                    // line behind the text.
                    wrkRctPanel.X = wrkRctPanel.X + 10;
                    wrkRctPanel.Width = wrkSzeCaption.Width + 2;
                    wrkRctPanel.Height = wrkSzeCaption.Height;

                    e.Graphics.FillRectangle(
                        new SolidBrush(this.BackColor),
                        wrkRctPanel);

                    e.Graphics.DrawString(
                        this.Text,
                        this.Font,
                        new SolidBrush(this.ForeColor),
                        wrkRctPanel);

                    return;
                }

            // Path for the call made from WndProc: its clip is Bounds, whose origin equals
            // Location, so the same drawing is rebuilt from (0,0) in client coordinates at that
            // size.
            if (e.ClipRectangle.X == this.Location.X)
                if (e.ClipRectangle.Y == this.Location.Y)
                {
                    Rectangle wrkRctClient = new Rectangle(0,0,e.ClipRectangle.Width,e.ClipRectangle.Height);

                    // paint background
                    e.Graphics.FillRectangle(
                        new SolidBrush(this.BackColor),
                        wrkRctClient);

                    Size wrkSzeCaption = TextRenderer.MeasureText(this.Text, this.Font);

                    wrkSzeCaption.Width = wrkSzeCaption.Width + 5;

                    wrkRctClient = new Rectangle(0, 0, e.ClipRectangle.Width, e.ClipRectangle.Height);
                    wrkRctClient.Y = wrkRctClient.Y + wrkSzeCaption.Height / 2;
                    wrkRctClient.Height = wrkRctClient.Height - wrkSzeCaption.Height / 2;

                    // Border
                    ControlPaint.DrawBorder(
                        e.Graphics,
                        wrkRctClient,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid,
                        this.borderColor,
                        calculatorUI.lib.libUI.DefaultColorSet.BorderWidth.icolGrpBox,
                        ButtonBorderStyle.Solid);

                    wrkRctClient = new Rectangle(0, 0, e.ClipRectangle.Width, e.ClipRectangle.Height);
                    wrkRctClient.X = wrkRctClient.X + 10;
                    wrkRctClient.Width = wrkSzeCaption.Width + 2;
                    wrkRctClient.Height = wrkSzeCaption.Height;

                    e.Graphics.FillRectangle(
                        new SolidBrush(this.BackColor),
                        wrkRctClient);

                    e.Graphics.DrawString(
                        this.Text,
                        this.Font,
                        new SolidBrush(this.ForeColor),
                        wrkRctClient);

                    return;
                }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // After the base handler has painted, the frame is drawn again on a new Graphics on
            // top of the base drawing.
            if (m.Msg == WM_PAINT)
                using (Graphics wrkGraphics = this.CreateGraphics())
                using (PaintEventArgs wrkArgs = new PaintEventArgs(wrkGraphics, this.Bounds))
                    this.OnPaint(wrkArgs);
        }
    }
}
