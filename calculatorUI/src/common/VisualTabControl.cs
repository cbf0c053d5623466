/*
 * A tab control that paints itself entirely: background, a one-pixel frame around the page area,
 * the themed page, and each tab header with centred text, the selected one bold with a dotted
 * focus box when focused. BackColor, ForeColor and BorderColor each keep a flag, and OnPaint uses
 * the shared default colours for any never set.
 */
namespace calculatorUI.common
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;

    public class VisualTabControl : TabControl
    {
        /// <summary>
        /// Each flag turns true on the first set of its property and is never cleared, so even
        /// setting Transparent overrides the default.
        /// </summary>
        private bool m_IsSetCustomBackColor;
        private bool m_IsSetCustomForeColor;
        private bool m_IsSetCustomBorderColor;
        private Color __CustomBackColor = Color.Transparent;
        private Color __CustomForeColor = Color.Transparent;
        private Color __CustomBorderColor = Color.Transparent;

        /// <summary>
        /// Declared with new, so this hides Control.BackColor; code holding the control as a base
        /// type reaches the base property, which this painting does not read.
        /// </summary>
        public new Color BackColor {
            get { return __CustomBackColor; }
            set
            {
                __CustomBackColor = value;
                m_IsSetCustomBackColor = true;
            }
        }

        public new Color ForeColor
        {
            get { return __CustomForeColor; }
            set
            {
                __CustomForeColor = value;
                m_IsSetCustomForeColor = true;
            }
        }

        public Color BorderColor
        {
            get { return __CustomBorderColor; }
            set
            {
                __CustomBorderColor = value;
                m_IsSetCustomBorderColor = true;
            }
        }

        public VisualTabControl()
        {
            // Fixed-size single-row tabs; UserPaint routes drawing to OnPaint, and ResizeRedraw
            // repaints the whole control on resize.
            SizeMode = TabSizeMode.Fixed;
            Appearance = TabAppearance.Normal;
            Multiline = false;
            SetStyle(ControlStyles.UserPaint, true);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int i;
            // Default BackColor
            Color wrkBackColor;

            if (m_IsSetCustomBackColor)
            {
                wrkBackColor = this.BackColor;
            }
            else
            {
                // Rebuilding the colour from its ARGB value gives a plain unnamed Color with the
                // same components.
                wrkBackColor = Color.FromArgb(calculatorUI.lib.libUI.DefaultColorSet.BackColor.colTabCtl.ToArgb());
            }

            // Default ForeColor
            Color wrkForeColor;

            if (m_IsSetCustomForeColor)
            {
                wrkForeColor = this.ForeColor;
            }
            else
            {
                wrkForeColor = Color.FromArgb(calculatorUI.lib.libUI.DefaultColorSet.ForeColor.colTabCtl.ToArgb());
            }

            // Default BorderColor
            Color wrkBorderColor;

            if (m_IsSetCustomBorderColor)
            {
                wrkBorderColor = this.BorderColor;
            }
            else
            {
                wrkBorderColor = Color.FromArgb(calculatorUI.lib.libUI.DefaultColorSet.BorderColor.colTabCtl.ToArgb());
            }

            // Any exception during drawing is caught and discarded, so painting just stops at that
            // point.
            try
            {
                Brush wrkBrsBackColor = new SolidBrush(wrkBackColor);
                e.Graphics.FillRectangle(wrkBrsBackColor, this.ClientRectangle);

                // With no pages only the background is drawn.
                if (TabPages.Count == 0)
                {
                    return;
                }

                TabPage wrkPnl = TabPages[0];
                Brush wrkBrsBorderColor = new SolidBrush(wrkBorderColor);
                // The first page's bounds define the page area. Border and inner fill differ by
                // one pixel per side: for bounds (4,26,192,70) the border covers (0,25,200,75) and
                // the fill (1,26,198,73), leaving a 1-pixel frame.
                e.Graphics.FillRectangle(wrkBrsBorderColor, new Rectangle(wrkPnl.Bounds.X - 4, wrkPnl.Bounds.Y - 1, wrkPnl.Bounds.Width + 8, wrkPnl.Bounds.Height + 5));
                e.Graphics.FillRectangle(wrkBrsBackColor, new Rectangle(wrkPnl.Bounds.X - 3, wrkPnl.Bounds.Y, wrkPnl.Bounds.Width + 6, wrkPnl.Bounds.Height + 3));

                i = this.SelectedIndex;
                // SelectedIndex is -1 when nothing is selected, and TabPages[-1] would throw, so
                // the last page is used.
                if (i.Equals(-1)) // no tab is selected.
                {
                    // use the area of the last tab page
                    i = TabPages.Count - 1;
                }

                // get the area for the current selected tab
                wrkPnl = TabPages[i];
                TabRenderer.DrawTabPage(e.Graphics, new Rectangle(wrkPnl.Bounds.X, wrkPnl.Bounds.Y, wrkPnl.Bounds.Width, wrkPnl.Bounds.Height));

                // tab title component
                for (int wrkIndex = 0; wrkIndex < TabPages.Count; wrkIndex++)
                {
                    TabPage wrkTabPage = TabPages[wrkIndex];
                    Font wrkFnt = wrkTabPage.Font;

                    Rectangle wrkRctTab = GetTabRect(wrkIndex);

                    // The selected tab's border starts 2 pixels higher and its fill reaches the
                    // border's bottom edge (both end at Y+Height+2), so no bottom line shows; an
                    // unselected tab's fill stops 1 pixel short, keeping that line.
                    if (this.SelectedIndex == wrkIndex)
                    {
                        e.Graphics.FillRectangle(
                        wrkBrsBorderColor,
                        new Rectangle(wrkRctTab.X - 2, wrkRctTab.Y - 2, wrkRctTab.Width + 1, wrkRctTab.Height + 4));

                        e.Graphics.FillRectangle(
                            wrkBrsBackColor,
                            new Rectangle(wrkRctTab.X - 1, wrkRctTab.Y - 1, wrkRctTab.Width - 1, wrkRctTab.Height + 3));

                        // A bold copy of the page font is made on each paint, for the selected tab
                        // only.
                        wrkFnt = new Font(wrkFnt, FontStyle.Bold);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(
                        wrkBrsBorderColor,
                        new Rectangle(wrkRctTab.X - 2, wrkRctTab.Y, wrkRctTab.Width + 1, wrkRctTab.Height + 2));

                        e.Graphics.FillRectangle(
                            wrkBrsBackColor,
                            new Rectangle(wrkRctTab.X - 1, wrkRctTab.Y + 1, wrkRctTab.Width - 1, wrkRctTab.Height));
                        
                    }

                    Pen wrkPen = new Pen(new SolidBrush(wrkForeColor));
                    StringFormat wrkStrFnt = new StringFormat();
                    wrkStrFnt.Alignment = StringAlignment.Center;
                    wrkStrFnt.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(wrkTabPage.Text, wrkFnt, new SolidBrush(wrkForeColor), wrkRctTab, wrkStrFnt);

                    // The dotted focus box is inset 4 pixels left, 6 right and 2 top and bottom: a
                    // 60x20 tab at (0,0) gets a box at (4,2) sized 50x16.
                    if (this.Focused && this.SelectedIndex == wrkIndex)
                    {
                        wrkPen.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawRectangle(wrkPen, wrkRctTab.X + 4, wrkRctTab.Y + 2, wrkRctTab.Width - 10, wrkRctTab.Height - 4);
                    }
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch (Exception)
            {
            }
        }
    }
}
