/*
 * A table layout panel that does not scroll on the mouse wheel.
 */
namespace calculatorUI.common
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class VisualTableLayoutPanel_NotScrlMusWheel : TableLayoutPanel
    {
        private const int WM_MOUSEWHEEL = 0x20A;

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr DefWindowProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public VisualTableLayoutPanel_NotScrlMusWheel()
        {
        }

        /// <summary>
        /// Wheel messages skip TableLayoutPanel's own handling and go straight to the Windows
        /// default procedure, which passes them on to the parent window; all other messages take
        /// the normal path.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEWHEEL)
            {
                m.Result = DefWindowProc(m.HWnd, m.Msg, m.WParam, m.LParam);
                return;
            }

            base.WndProc(ref m);
        }
    }
}
