using System;
using System.Windows.Forms;
using calculatorUI.common;
using Xunit;

namespace calculatorTests.Core
{
    /// <summary>
    /// The screens' combo box draws its own border after each message the base control handles.
    /// </summary>
    public class VisualComboBoxTests
    {
        /// <summary>
        /// A failure in a screen's selection handler, raised by an arrow key the combo handles, reaches
        /// the program's error report instead of being dropped with the selection half applied.
        /// </summary>
        [Fact]
        public void AFailingSelectionHandlerIsNotSwallowed()
        {
            using (var form = new Form())
            {
                var cmb = new VisualComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                cmb.Items.AddRange(new object[] { "A", "B" });
                form.Controls.Add(cmb);
                form.CreateControl();
                cmb.SelectedIndex = 0;
                cmb.SelectedIndexChanged += (s, e) => throw new InvalidOperationException("handler");
                Message keyDown = Message.Create(cmb.Handle, 0x0100 /*WM_KEYDOWN*/, (IntPtr)Keys.Down, IntPtr.Zero);
                Assert.Throws<InvalidOperationException>(() => Priv.Call(cmb, "WndProc", keyDown));
                Assert.Equal(1, cmb.SelectedIndex);
            }
        }
    }
}
