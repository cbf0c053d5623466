/*
 * Paints the items of a tool strip. Buttons and drop-down buttons get a translucent fill and a
 * solid border in ConceptColor, but only while they are hovered or pressed, or, for buttons,
 * checked. The strip background is filled with a fixed color from the shared UI color set.
 * ConceptColor is a public field that the owner sets before painting, and it defaults to white.
 */
using System.Drawing;
using System.Windows.Forms;

class CustomRendererForCalcResult : ToolStripProfessionalRenderer
{
    protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
    {
        Graphics g = e.Graphics;

        // Width and height are reduced by one because DrawRectangle draws one pixel wider and
        // taller than its rectangle, so without this the right and bottom border lines would fall
        // outside the item.
        Rectangle bounds = new Rectangle(0, 0,
                                        e.Item.Width - 1, e.Item.Height - 1);

        ToolStripButton b = e.Item as ToolStripButton;

        // Idle buttons return without painting anything, so the strip background filled by
        // OnRenderToolStripBackground shows through.
        if (!b.Pressed && !b.Checked && !b.Selected) { return; }

        Color bc;

        //Pressed又はChecked状態はドロップダウンボタンの色と同じ色にする
        if (b.Pressed || b.Checked)
        {
            // Alpha 192 of 255 gives a stronger tint than the 128 used for hover, so a pressed or
            // checked button looks darker than one the mouse is only over.
            bc = Color.FromArgb(192, ConceptColor);
        }
        else
        {
            bc = Color.FromArgb(128, ConceptColor);
        }

        //ボタンの背景を塗りつぶす
        using (Brush bgBrush = new SolidBrush(bc))
        {
            g.FillRectangle(bgBrush, bounds);
        }
        //ボタンの外枠を描く
        using (Pen borderPen =
            new Pen(ConceptColor))
        {
            g.DrawRectangle(borderPen, bounds);
        }
    }

    protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
    {
        Graphics g = e.Graphics;

        Rectangle bounds = new Rectangle(0, 0,
                                        e.Item.Width - 1, e.Item.Height - 1);

        ToolStripDropDownButton b = e.Item as ToolStripDropDownButton;

        // Drop-down buttons are not checked for a checked state, so only press and hover paint
        // them.
        if (!b.Pressed && !b.Selected) { return; }

        //クリックされている時とマウスが合っている時の色を変える
        Color bc;
        if (b.Pressed)
        {
            bc = Color.FromArgb(192, ConceptColor);
        }
        else
        {
            bc = Color.FromArgb(128, ConceptColor);
        }
        //ボタンの背景を塗りつぶす
        using (Brush bgBrush = new SolidBrush(bc))
        {
            g.FillRectangle(bgBrush, bounds);
        }
        //ボタンの外枠を描く
        using (Pen borderPen =
            new Pen(ConceptColor))
        {
            g.DrawRectangle(borderPen, bounds);
        }
    }

    protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
    {
        SolidBrush brush = new SolidBrush(calculatorUI.lib.libUI.DefaultColorSet.BackColor.colTStrip);

        // Only the affected bounds are filled, which covers the strip area handed to this
        // renderer.
        e.Graphics.FillRectangle(brush, e.AffectedBounds);

        brush.Dispose();
    }

    public Color ConceptColor = Color.White;
}
