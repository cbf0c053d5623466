/*
 * Lets the user edit an operation sequence laid out as a grid of table-layout panels, one panel
 * per axis or user IO and one column per step. Step pictures are drawn from rows of the operation
 * tables kept on m_frmCALF050. Mouse positions are mapped to a panel and column, and the focused
 * cell is highlighted. A right-click menu is built for the focused cell, and its handler runs part
 * change, operand and comment edits, copy, paste, cut, delete and insert. m_PosFocus is shared
 * state: Row is the panel index and Column the 0-based step column, stored as step Column + 1.
 * Copy and paste share a clipboard on m_frmCALF050 (m_dtRowCopy, m_iCopyPositionID, m_sCopyAxisID,
 * m_pbCopyPasteParts), so CopyParts must run before PasteParts can place anything.
 */
namespace calculatorUI.form
{
    // C# namespaces
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using calculatorUI.common;
    using calculatorUI.lib;
    using static calculatorUI.lib.libUI;
    using Label = System.Windows.Forms.Label;

    public partial class CALF080_OperationSetting : MdiTopForm
    {
        // C# functions
        private PictureBox CreateDrawPictureBox(int iAxis, int iStep, DataRow dtRow)
        {
            // Both stay null for an action kind that no case matches, so the returned PictureBox
            // then has no image.
            Bitmap img = null;
            Graphics g = null;
            // rect1 and rect3 outline the top and second text bands, rect2 and rect4 are their
            // 14-pixel-high filled areas starting at y=3 and y=18, and p1 and p2 are where text in
            // each band begins.
            Rectangle rect1 = new Rectangle(3, 3, 64, m_iInitTableTitleSize);
            RectangleF rect2 = new RectangleF(3, 3, 64, 14);
            Point p1 = new Point(4, 3);
            Rectangle rect3 = new Rectangle(3, 18, 64, m_iInitTableTitleSize);
            RectangleF rect4 = new RectangleF(3, 18, 64, 14);
            Point p2 = new Point(4, 18);
            Font F = new Font("Meiryo UI", 8.0f, FontStyle.Bold);
            Pen p = new Pen(Color.Black, 1);
            // Column 5 of the step row holds the action kind. It picks the template picture and
            // the labels, and it also becomes the PictureBox Tag; int.Parse throws if the cell is
            // empty or not numeric.
            int k = int.Parse(dtRow[5].ToString());
            // Alpha for the translucent bands: 360 / 4.725 is about 76.19, which rounds to 76 out
            // of 255.
            int j = (int)Math.Round((360 / 4.725));

            // Turns the panel index into the axis ID string that the position-data filters below
            // compare against.
            string strAxisID = getAxisIDFromPosition(iAxis);
            switch (k)
            {
                case (int)Const.ActKbn.ServoOn:
                    // Each case clones the template picture's bitmap, so drawing labels never
                    // alters the images shown by the Pb_* palette controls.
                    img = ((Bitmap)Pb_svon.Image.Clone());
                    g = Graphics.FromImage(img);

                    break;
                case (int)Const.ActKbn.ServoOff:
                    img = ((Bitmap)Pb_svoff.Image.Clone());
                    g = Graphics.FromImage(img);

                    break;
                case (int)Const.ActKbn.ReturnToOrigin:
                    img = ((Bitmap)Pb_home.Image.Clone());
                    g = Graphics.FromImage(img);
                    break;
                case (int)Const.ActKbn.Positioning:
                    img = ((Bitmap)Pb_move.Image.Clone());
                    g = Graphics.FromImage(img);
                    // Positioning draws one band holding the name from column 2 of the
                    // position-data row whose ID is in column 6 of the step, with action mode 0.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(j, m_colTransmittance)), rect2);
                    g.DrawRectangle(p, rect1);

                    // positioning_ID = [ACTION_CODE]の条件文
                    DataRow[] result = m_frmCALF050.m_dtblPositionData.Select(
                         enPositionSetting.Axis + " = " + strAxisID + "AND "
                       + enPositionSetting.ActionMode + " = " + 0 + "AND "
                       + enPositionSetting.PositionID + " = " + dtRow[6].ToString());
                    // When no position row matches, the band and border are kept but no text is
                    // drawn, and the picture is still returned.
                    if (result.Length == 0)
                    {
                        break;
                    }
                    g.DrawString("" + result[0][2], F, m_bTransmittance, p1);

                    break;
                case (int)Const.ActKbn.Wait:
                    img = ((Bitmap)Pb_waitTime.Image.Clone());
                    g = Graphics.FromImage(img);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(j, m_colTransmittance)), rect2);
                    g.DrawRectangle(p, rect1);
                    // Column 7 holds the wait time, so a value of 1.5 is drawn as 1.5[s].
                    g.DrawString(dtRow[7].ToString() + "[s]", F, m_bTransmittance, p1);
                    break;
                case (int)Const.ActKbn.WaitFoCompletion:
                    img = ((Bitmap)Pb_waitComplete.Image.Clone());
                    g = Graphics.FromImage(img);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(j, m_colTransmittance)), rect2);
                    // Wait-for-completion draws two bands: the target's name on top and the
                    // awaited step below.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(j, m_colTransmittance)), rect4);
                    g.DrawRectangle(p, rect1);
                    g.DrawRectangle(p, rect3);

                    // Column 8 names the target. A value starting with UIO is looked up as a user
                    // IO in the axis setting table for the current pattern, with the name taken
                    // from column 5. Any other value is matched as an actuator axis, with the name
                    // taken from column 10.
                    if (dtRow[8].ToString().StartsWith("UIO"))
                    {
                        DataRow[] result3 = m_frmCALF050.m_dtblOperationSetting_Axis.Select(
                            enOperationSetting_Axis.Pattern + " = "
                            + m_iOperationNo + " and " + enOperationSetting_Axis.UserIO + " = '" + dtRow[8].ToString() + "'");

                        if (result3.Length == 0)
                        {
                            break;
                        }
                        g.DrawString("" + result3[0][5], F, m_bTransmittance, p1);
                        // Column 9 holds the awaited step number, drawn as for example Step3.
                        g.DrawString("Step" + dtRow[9].ToString(), F, m_bTransmittance, p2);
                    }
                    else
                    {
                        DataRow[] result2 = m_frmCALF050.m_dtblActuator.Select(
                        CondSetFile.enActuatorCol.Axis + " = '" + dtRow[8].ToString() + "'");

                        if (result2.Length == 0)
                        {
                            break;
                        }
                        g.DrawString("" + result2[0][10], F, m_bTransmittance, p1);
                        g.DrawString("Step" + dtRow[9].ToString(), F, m_bTransmittance, p2);
                    }

                    break;
                case (int)Const.ActKbn.Push:
                    // Push uses the same position lookup as Positioning but with action mode 1. It
                    // also draws column 10 on the second band as a distance, for example 20[mm].
                    img = ((Bitmap)Pb_press.Image.Clone());
                    g = Graphics.FromImage(img);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(j, m_colTransmittance)), rect2);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(j, m_colTransmittance)), rect4);
                    g.DrawRectangle(p, rect1);
                    g.DrawRectangle(p, rect3);

                    // positioning_ID = [ACTION_CODE]の条件文
                    DataRow[] result1 = m_frmCALF050.m_dtblPositionData.Select(
                         enPositionSetting.Axis + " = " + strAxisID + "AND "
                       + enPositionSetting.ActionMode + " = " + 1 + "AND "
                       + enPositionSetting.PositionID + " = " + dtRow[6].ToString());
                    if (result1.Length == 0)
                    {
                        break;
                    }
                    g.DrawString("" + result1[0][2], F, m_bTransmittance, p1);
                    g.DrawString(dtRow[10].ToString() + "[mm]", F, m_bTransmittance, p2);

                    break;
                case (int)Const.ActKbn.SignalOn:
                    img = ((Bitmap)Pb_ioon.Image.Clone());
                    g = Graphics.FromImage(img);
                    break;
                case (int)Const.ActKbn.SignalOff:
                    img = ((Bitmap)Pb_iooff.Image.Clone());
                    g = Graphics.FromImage(img);
                    break;
                default:
                    break;
            }
            // Only the font is disposed here; the drawing has already gone into img, which the
            // PictureBox keeps.
            F.Dispose();

            // The size is fixed at 100x100 with StretchImage. Tag carries the action kind, which
            // PasteParts compares against WaitFoCompletion.
            PictureBox pb = new PictureBox()
            {
                Size = new Size(100, 100),
                SizeMode = PictureBoxSizeMode.StretchImage,
                Image = img,
                Tag = k
            };
            // These handlers let a placed picture be dragged, double-clicked and hovered inside an
            // axis panel. PasteParts wires the same set onto a pasted picture.
            pb.MouseDown += Pb_Parts_MouseDown_OnAxis;
            pb.MouseMove += MouseMove_PathParent;
            pb.MouseUp += MouseUp_PathParent;
            pb.MouseDoubleClick += MouseDoubleClick_PathParent;
            pb.MouseEnter += Pb_Parts_MouseEnter;
            pb.MouseLeave += Pb_Parts_MouseLeave;

            return pb;
        }


        /// <summary>
        /// サンプリング周期入力キー押下時入力値制御
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void cmb_SamplingCycle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Splits the text around the selection so that chkTextValue sees the text as it would
            // be once the typed key replaces the selection. For example, text 12 with the caret
            // after 1 and no selection gives the parts 1 and 2.
            string strPreString = this.cmb_SamplingCycle.Text.Substring(
                0,
                ((VisualComboBox)sender).SelectionStart);

            string strAftString = this.cmb_SamplingCycle.Text.Substring(
                ((VisualComboBox)sender).SelectionStart + ((VisualComboBox)sender).SelectionLength);

            // These bounds are passed to chkTextValue unchanged.
            const int iMaxValue = 2;
            const int iMinValue = 0;

	        // A true result rejects the key by marking it handled, so it never reaches the combo
	        // box.
	        if (comFuncUI.chkTextValue(e.KeyChar, iMinValue, strPreString, strAftString, iMaxValue))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// サンプリング周期テキスト変更時
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void cmb_SamplingCycle_TextChanged(object sender, EventArgs e)
        {
            int sampl = -1;
            // int.TryParse always assigns sampl and writes 0 when parsing fails. Empty or
            // non-numeric text therefore shows 0, and the label keeps its old text only when the
            // text is exactly -1.
            int.TryParse(this.cmb_SamplingCycle.Text, out sampl);
            if (sampl != -1)
            {
                this.lbl_CalcTime.Text = sampl.ToString();
            }

            // Stores the label text in column 3 of this pattern's operation-setting row. Indexing
            // [0] throws if no row exists for m_iOperationNo.
            this.m_dtblOperationSetting.Select(
                enOperationSetting.Pattern + " = " + this.m_iOperationNo)[0][3] = this.lbl_CalcTime.Text;

            // Only once m_blDrawed is set does a change mark the parent form as updated and its
            // result as not calculated; earlier text changes leave those flags alone.
            if (m_blDrawed)
            {
                this.m_frmCALF050.m_blUpdate = true;
                this.m_frmCALF050.IsCalculated = false;
            }
        }

        /// <summary>
        /// 現在位置からどの軸パネルが選択されているのか確認する
        /// </summary>
        private int GetAxisNoFromPoint(Point point)
        {

            // Converts each panel's client area to screen coordinates and returns the first panel
            // index whose area contains the screen point, or -1 if none does. For example, a point
            // inside the third panel returns 2.
            for (int i = 0; i < m_iMaxPanels; i++)
            {
                Rectangle rec = m_AllTablePanels[i].ClientRectangle;
                rec.Location = m_AllTablePanels[i].PointToScreen(rec.Location);

                if (rec.Contains(point))
                {

                    return i;

                }
            }
            return -1;
        }

        /// <summary>
        /// 現在位置からどのセルが選択されているのか確認する
        /// </summary>
        private int GetColNoFromAxisAndPoint(int noAxis, Point point)
        {
            // point is in screen coordinates. A missing panel, or a point above the top of
            // PnlPatternList, yields -1.
            if (noAxis < 0 || point.Y < PointToScreen(PnlPatternList.Location).Y)
            {
                /// 一つ目のセルをドラック&ドロップさせる場合のみ左例外を認めないといけないから、マイナスの値を返す
                return -1;
            }

            Point FocusPointClient = m_AllTablePanels[noAxis].PointToClient(point);
            // Width / 128 is integer division done before the value becomes double, so a
            // 1000-pixel width gives 7 rather than 7.8125.
            double dia = m_AllTablePanels[noAxis].DisplayRectangle.Width / 128;

            // DisplayRectangle.X is negative when the panel is scrolled, so subtracting it adds
            // the scroll offset. With dia 80, client X 200 and DisplayRectangle.X -400, (200 +
            // 400) / 80 = 7.5, which truncates to column 7.
            return (int)(((FocusPointClient.X - m_AllTablePanels[noAxis].DisplayRectangle.X) / dia));
        }

        /// <summary>
        /// 　現在位置からどの列が選択されているのか？TlpのColumnStyleに依存
        /// </summary>
        /// <param name="noAxis"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        private int GetDispColNoFromAxisAndPoint(int noAxis, Point point)
        {
            if (noAxis < 0)
            {
                /// 一つ目のセルをドラック&ドロップさせる場合のみ左例外を認めないといけないから、マイナスの値を返す
                return -1;
            }

            Point FocusPointClient = m_AllTablePanels[noAxis].PointToClient(point);
            // Assumes fixed 80-pixel columns and no scroll offset. Client X 170 gives 2, and a
            // point just left of the panel at X -10 gives -1 through Math.Floor.
            return (int)Math.Floor(FocusPointClient.X / 80.0);
        }

        private void Tlp_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Highlights only the cell in the focused step column on row 1 of the panel at
            // m_PosFocus.Row. The Length check keeps the index in range before sender is compared.
            if ((e.Column == m_PosFocus.Column && e.Row == 1) &&
                 m_AllTablePanels.Length > m_PosFocus.Row &&
                  sender.Equals(m_AllTablePanels[m_PosFocus.Row]))
            {
                e.Graphics.FillRectangle(Brushes.LightSkyBlue, e.CellBounds);
            }
            else
            {
                // All other cells are filled with the default table colour, which also clears an
                // earlier highlight when focus moves.
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(DefaultColorSet.BackColor.colTlp.ToArgb())),
                                    e.CellBounds);
            }
        }


        /// <summary>
        /// PictureBoxのコピー
        /// </summary>
        private PictureBox CloneParts(PictureBox src)
        {
            // The copy is added to the form itself, not to a table panel, so it can float above
            // the panels.
            PictureBox dest = new PictureBox();
            Controls.Add(dest);

            dest.BorderStyle = src.BorderStyle;
            dest.Enabled = src.Enabled;
            dest.ImageLocation = src.ImageLocation;

            if (src.Parent == null)
            {
                dest.Location = new Point(0, 0);
            }
            else
            {
                // Adding the parent's location to the child's places the copy at the source's spot
                // in the parent's container coordinates, shifted 2 pixels right and down.
                dest.Location = new Point(src.Parent.Location.X + src.Location.X + 2, src.Parent.Location.Y + src.Location.Y + 2);
            }

            // The Image reference is shared with the source, not duplicated.
            dest.Image = src.Image;
            dest.Size = src.Size;
            dest.SizeMode = src.SizeMode;
            dest.Tag = src.Tag;
            dest.Visible = src.Visible;

            dest.Parent = this;
            // Unlike pictures placed in a panel, the floating copy gets Pb_Parts_MouseDown rather
            // than Pb_Parts_MouseDown_OnAxis, and no double-click or hover handlers.
            dest.MouseDown += Pb_Parts_MouseDown;
            dest.MouseMove += MouseMove_PathParent;
            dest.MouseUp += MouseUp_PathParent;

            // Keeps the floating copy drawn above the table panels.
            dest.BringToFront();
            return dest;
        }

        private ContextMenuStrip createContext()
        {


            // The items depend on whether the focused cell (panel m_PosFocus.Row, column
            // m_PosFocus.Column, row m_iPartsRowNo) holds a PictureBox. An empty cell gets part
            // change, optional paste and insert. A filled cell gets optional operand edit, copy,
            // optional paste, cut, delete, insert and comment, in that order.
            ContextMenuStrip contextmenu = new ContextMenuStrip();

            // パーツが無い時

            if (!(m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) is PictureBox))
            {
                // Labels come from arrays indexed by the language number parsed from m_sLanguage,
                // and ToolStripMenuItem_Click matches the clicked item against the same texts.
                contextmenu.Items.Add(CALF080.PARTSCHANGE[int.Parse(m_sLanguage)]);
            }

            string strAxisID = getAxisIDFromPosition(m_PosFocus.Row);

            if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) is PictureBox)
            {

                DataRow[] dr;
                // Steps are stored 1-based while panel columns are 0-based, so column 0 is step 1.
                int step = m_PosFocus.Column + 1;
                // User IO rows are filtered by a quoted UserIO string, and axes by the numeric
                // Axis column.
                if (strAxisID.StartsWith("UIO"))
                {
                    dr = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        enOperationSetting_Ope.Pattern + " = " + m_iOperationNo + " and "
                        + enOperationSetting_Ope.UserIO + " = '" + strAxisID + "' and "
                        + enOperationSetting_Ope.Step + " = " + step.ToString());
                }
                else
                {
                    dr = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        enOperationSetting_Ope.Pattern + " = " + m_iOperationNo + " and "
                        + enOperationSetting_Ope.Axis + " = " + int.Parse(strAxisID) + " and "
                        + enOperationSetting_Ope.Step + " = " + step.ToString());
                }

                // dr[0] assumes the operation table has a row for this filled cell; an empty
                // result throws here.
                int OperationMode = int.Parse(dr[0][(int)enOperationSetting_Ope.ActKbn].ToString());

                // Operand editing is offered only for the four kinds that CreateDrawPictureBox
                // labels with parameters.
                if (OperationMode.Equals((int)Const.ActKbn.Positioning)
                 || OperationMode.Equals((int)Const.ActKbn.Push)
                 || OperationMode.Equals((int)Const.ActKbn.Wait)
                 || OperationMode.Equals((int)Const.ActKbn.WaitFoCompletion))
                {
                    contextmenu.Items.Add(CALF080.OPERAND[int.Parse(m_sLanguage)]);
                }

            }

            //コピー機能
            if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) is PictureBox)
            {
                contextmenu.Items.Add(CALF080.COPY[int.Parse(m_sLanguage)]);
            }

            //張り付け機能
            if (this.m_frmCALF050.m_pbCopyPasteParts != null
                && this.m_frmCALF050.m_sCopyAxisID.Equals(getAxisIDFromPosition(m_PosFocus.Row)))
            {
                contextmenu.Items.Add(CALF080.PASTE[int.Parse(m_sLanguage)]);
            }
            if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) is PictureBox)
            {
                contextmenu.Items.Add(CALF080.CUT[int.Parse(m_sLanguage)]);
                contextmenu.Items.Add(CALF080.DELETE[int.Parse(m_sLanguage)]);
            }
            // Insert is offered for every cell, whether filled or empty.
            contextmenu.Items.Add(CALF080.INSERT[int.Parse(m_sLanguage)]);

            if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) is PictureBox)
            {
                contextmenu.Items.Add(CALF080.COMMENT[int.Parse(m_sLanguage)]);
            }

            // Every command, whatever the item, goes through the single ToolStripMenuItem_Click
            // handler.
            contextmenu.ItemClicked += ToolStripMenuItem_Click;
            return contextmenu;
        }


        /// <summary>
        /// 右クリック->パーツ交換、オペランド編集、コピー、貼り付け、切り取り、削除、挿入、コメント編集
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, ToolStripItemClickedEventArgs e)
        {
            ((ContextMenuStrip)sender).Visible = false;

            String strAxisID = getAxisIDFromPosition(m_PosFocus.Row);

            // Rows that are not user IO must name an existing actuator; otherwise the handler
            // returns before any snapshot is taken or command is run.
            if (!strAxisID.StartsWith("UIO"))
            {
                // 存在するアクチュエータIDかのチェック
                if (!chkActuator(strAxisID))
                {
                    return;
                }
            }

            DataTable dtbl = new DataTable();
            // A full copy of the operation table is taken before any change. It is keyed by
            // pattern and axis ID (for example 3_1) plus the focused position, and passed to
            // RedoUndo_Do.
            dtbl = this.m_frmCALF050.m_dtblOperationSetting_Ope.Copy();
            m_stRedoUndoCommand_Undo = this.AddCommand(dtbl, m_iOperationNo + "_" + strAxisID, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
            RedoUndo_Do(m_stRedoUndoCommand_Undo, false);

            // Commands are chosen by comparing the clicked text with the localized labels, so the
            // menu and this handler must use the same language index.
            if (CALF080.PARTSCHANGE[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                // -1 means the step has no operation row, so the wizard starts with no current
                // kind. Otherwise it starts from the step's current kind.
                if (getCurrentPartsFromTable() == -1)
                {
                    // On success the row is redrawn from the table by setParts, clrAllRedo runs
                    // and labels are re-highlighted. On cancel clr1Undo runs instead.
                    if (StartInputWizardNone(true, -1))
                    {
                        setParts(getAxisIDFromPosition(m_PosFocus.Row));
                        clrAllRedo();
                        labelHighlighting();
                    }
                    else
                    {
                        clr1Undo();
                    }
                }
                else
                {
                    if (StartInputWizardNone(false, getCurrentPartsFromTable()))
                    {
                        setParts(getAxisIDFromPosition(m_PosFocus.Row));
                        clrAllRedo();
                        labelHighlighting();
                    }
                    else
                    {
                        clr1Undo();
                    }
                }

            }
            else if (CALF080.OPERAND[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                if (StartInputWizard(false, getCurrentPartsFromTable()))
                {
                    // The old picture at row 1 of the focused column is removed before setParts
                    // redraws the row.
                    m_AllTablePanels[m_PosFocus.Row].Controls.Remove(m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, 1));
                    setParts(getAxisIDFromPosition(m_PosFocus.Row));
                    clrAllRedo();
                    labelHighlighting();
                }
                else
                {
                    clr1Undo();
                }
            }

            else if (CALF080.COPY[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                // Copy and the branches after it call clr1Undo straight after their action
                // whatever the outcome, rather than clrAllRedo.
                CopyParts();
                clr1Undo();

            }
            else if (CALF080.PASTE[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                // PasteParts takes and records its own table snapshot.
                PasteParts();
                clr1Undo();
                labelHighlighting();
            }
            else if (CALF080.CUT[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                CutParts();
                clr1Undo();
                labelHighlighting();
            }
            else if (CALF080.DELETE[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                tlpCellDelete(m_PosFocus.Row, m_iPartsRowNo, m_PosFocus.Column);
                clr1Undo();
                labelHighlighting();
            }
            else if (CALF080.INSERT[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                addPanel();
                clr1Undo();
                labelHighlighting();
            }
            else if (CALF080.COMMENT[int.Parse(m_sLanguage)].Equals(e.ClickedItem.Text))
            {
                // The comment dialog edits the operation table for this pattern, axis ID and
                // 1-based step. OK marks the parent form as updated.
                CALF086_Comment comment = new CALF086_Comment(this.m_frmCALF050,this.m_frmCALF050.m_dtblOperationSetting_Ope, m_iOperationNo, getAxisIDFromPosition(m_PosFocus.Row), m_PosFocus.Column + 1);
                if (comment.ShowDialog() == DialogResult.OK)
                {
                    m_frmCALF050.m_blUpdate = true;
                    clrAllRedo();
                    labelHighlighting();
                }
                else
                {
                    clr1Undo();
                }
            }
            // When the undo stack holds more than m_iOuterPnlPosX entries, it is passed to
            // Limitation.
            if (stUndo.Count > m_iOuterPnlPosX)
            {
                Limitation(this.stUndo);
            }
        }

        /// <summary>
        /// パーツの動作モードを返す
        /// </summary>
        /// <returns></returns>
        private int getCurrentPartsFromTable()
        {
            string str_tmp = "";
            DataRow[] foundRows;

            // Column 2 of the focused row's setting tells an axis from a user IO. Axes filter on
            // the number in column 3, and user IOs on the quoted string in column 4.
            if (m_dtRowOperationSetting_tmp[m_PosFocus.Row][2].ToString().Equals(((int)Const.AxisKbn.Axis).ToString()))
            {
                str_tmp = m_dtRowOperationSetting_tmp[m_PosFocus.Row][3].ToString();
                // PatternIDを絞り込む
                foundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern + " = " + this.m_iOperationNo + " AND "
                    + enOperationSetting_Ope.Axis + " = " + str_tmp + " AND "
                    + enOperationSetting_Ope.Step + " = " + (m_PosFocus.Column + 1));
            }
            else
            {
                str_tmp = m_dtRowOperationSetting_tmp[m_PosFocus.Row][4].ToString();
                // PatternIDを絞り込む
                foundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern + " = " + this.m_iOperationNo + " AND "
                    + enOperationSetting_Ope.UserIO + " = '" + str_tmp + "' AND "
                    + enOperationSetting_Ope.Step + " = " + (m_PosFocus.Column + 1));
            }
            // With no row for this pattern, row and step the method returns -1, which
            // ToolStripMenuItem_Click treats as an empty step.
            if (foundRows.Length == 0)
            {
                return -1;
            }
            // The ActKbn column is read with Field<string> and then parsed, so that column must
            // hold string values.
            return int.Parse(foundRows[0].Field<string>(enOperationSetting_Ope.ActKbn.ToString()));
        }

        /// <summary>
        /// ｺﾋﾟｰ
        /// </summary>
        public void CopyParts()
        {
            String strAxisID;
            // With a control in the cell, the step row is read through getStepData. Otherwise the
            // table is searched directly and a fresh picture is drawn from the row found.
            if (m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo) != null)
            {
                strAxisID = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();
                // NewRow followed by ItemArray gives a detached row with the table's schema
                // holding the step's values, so later edits to the source row do not reach the
                // clipboard.
                this.m_frmCALF050.m_dtRowCopy = this.m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();
                this.m_frmCALF050.m_dtRowCopy.ItemArray = getStepData(this.m_iOperationNo.ToString(), strAxisID, m_PosFocus.Column.ToString()).ItemArray;
                // The clipboard records the source pattern and axis ID. PasteParts uses them to
                // refuse other axes and to rewrite the pattern column.
                this.m_frmCALF050.m_iCopyPositionID = m_iOperationNo;
                this.m_frmCALF050.m_sCopyAxisID = getAxisIDFromPosition(m_PosFocus.Row);
                this.m_frmCALF050.CloneParts((PictureBox)m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo));
                // The next lines dereference m_frmCALF050.m_pbCopyPasteParts, so it must be set by
                // the CloneParts call above. The picture stays hidden until it is pasted.
                this.m_frmCALF050.m_pbCopyPasteParts.MouseDown += Pb_Parts_MouseDown;
                this.m_frmCALF050.m_pbCopyPasteParts.MouseMove += MouseMove_PathParent;
                this.m_frmCALF050.m_pbCopyPasteParts.MouseUp += MouseUp_PathParent;
                this.m_frmCALF050.m_pbCopyPasteParts.Visible = false;
            }
            else
            {
                strAxisID = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();

                DataRow[] foundRows;
                if (strAxisID.StartsWith("UIO"))
                {
                    foundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern + " = " + m_iOperationNo.ToString() + " AND "
                    + enOperationSetting_Ope.UserIO + " = '" + strAxisID + "' AND "
                    + enOperationSetting_Ope.Step + " = " + (m_PosFocus.Column + 1), enOperationSetting_Ope.Step + " desc");
                }
                else
                {
                    foundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern + " = " + m_iOperationNo.ToString() + " AND "
                    + enOperationSetting_Ope.Axis + " = " + strAxisID + " AND "
                    + enOperationSetting_Ope.Step + " = " + (m_PosFocus.Column + 1), enOperationSetting_Ope.Step + " desc");
                }
                // With no matching row nothing is copied, and the previous clipboard content
                // stays.
                if (foundRows.Length != 0)
                {
                    this.m_frmCALF050.m_dtRowCopy = m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();
                    this.m_frmCALF050.m_dtRowCopy.ItemArray = foundRows[0].ItemArray;
                    m_frmCALF050.m_iCopyPositionID = m_iOperationNo;
                    m_frmCALF050.m_sCopyAxisID = getAxisIDFromPosition(m_PosFocus.Row);
                    // A picture is drawn from the found row so the clipboard has an image even
                    // though the cell showed none.
                    m_frmCALF050.CloneParts(this.CreateDrawPictureBox(m_PosFocus.Row, m_PosFocus.Column, foundRows[0]));
                    m_frmCALF050.m_pbCopyPasteParts.MouseDown += Pb_Parts_MouseDown;
                    m_frmCALF050.m_pbCopyPasteParts.MouseMove += MouseMove_PathParent;
                    m_frmCALF050.m_pbCopyPasteParts.MouseUp += MouseUp_PathParent;
                    m_frmCALF050.m_pbCopyPasteParts.Visible = false;
                }
            }
        }

        /// <summary>
        /// 張り付け機能（Pictureboxを置くだけ）
        /// コードからParameterテーブルに書く
        /// </summary>
        public void PasteParts()
        {
            // Nothing happens without a clipboard picture, or once that picture has been disposed.
            if (this.m_frmCALF050.m_pbCopyPasteParts == null)
            {
                return;
            }
            if (this.m_frmCALF050.m_pbCopyPasteParts.IsDisposed)
            {
                return;
            }

            bool blChk = true;

            if (this.m_frmCALF050.m_pbCopyPasteParts != null)
            {
                // A wait-for-completion part, identified by the Tag set in CreateDrawPictureBox,
                // is refused when only one panel exists.
                if (this.m_frmCALF050.m_pbCopyPasteParts.Tag.ToString().Equals(((int)Const.ActKbn.WaitFoCompletion).ToString()) && m_iMaxPanels == 1)
                {
                    blChk = false;
                }
            }

            // パーツが入っているなら、パーツを消してCopyしたパーツを置く必要がある
            if (this.m_frmCALF050.m_pbCopyPasteParts != null
                && this.m_frmCALF050.m_sCopyAxisID.Equals(getAxisIDFromPosition(m_PosFocus.Row)) && blChk)
            {
                // Pasting goes ahead only into the same axis or user IO ID the part was copied
                // from, and only when blChk allows it. Otherwise only the undo limit below is
                // checked.
                String strAxisID = m_IniPosPanels[m_PosFocus.Row].Tag.ToString();

                DataTable dtbl = new DataTable();
                dtbl = this.m_frmCALF050.m_dtblOperationSetting_Ope.Copy();
                // This snapshot is passed to RedoUndo_Do with true, while ToolStripMenuItem_Click
                // passes false.
                m_stRedoUndoCommand_Undo = this.AddCommand(dtbl, m_iOperationNo + "_" + strAxisID, m_PosFocus.Row.ToString(), m_PosFocus.Column.ToString());
                RedoUndo_Do(m_stRedoUndoCommand_Undo, true);

                // foundRows is the step row already at the target, if there is one, which the
                // paste replaces.
                DataRow[] foundRows;
                if (strAxisID.StartsWith("UIO"))
                {
                    foundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern + " = " + this.m_iOperationNo.ToString() + " AND "
                    + enOperationSetting_Ope.UserIO + " = '" + strAxisID + "' AND "
                    + enOperationSetting_Ope.Step + " = " + (this.m_PosFocus.Column + 1));
                }
                else
                {
                    foundRows = m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                    enOperationSetting_Ope.Pattern + " = " + this.m_iOperationNo.ToString() + " AND "
                    + enOperationSetting_Ope.Axis + " = " + strAxisID + " AND "
                    + enOperationSetting_Ope.Step + " = " + (this.m_PosFocus.Column + 1));
                }
                DataRow NewRow = m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();

                // 違う工程からCopyしたときだけ処理する
                if (this.m_frmCALF050.m_iCopyPositionID != m_iOperationNo)
                {
                    // Column 0 of the clipboard row is rewritten to the current pattern and the
                    // picture is re-cloned. Copying from pattern 2 and pasting in pattern 5 sets
                    // column 0 to 5, so later pastes in pattern 5 skip this block.
                    this.m_frmCALF050.m_dtRowCopy[0] = m_iOperationNo;

                    m_frmCALF050.m_iCopyPositionID = m_iOperationNo;
                    this.m_frmCALF050.CloneParts(this.m_frmCALF050.m_pbCopyPasteParts);
                    this.m_frmCALF050.m_pbCopyPasteParts.MouseDown += Pb_Parts_MouseDown;
                    this.m_frmCALF050.m_pbCopyPasteParts.MouseMove += MouseMove_PathParent;
                    this.m_frmCALF050.m_pbCopyPasteParts.MouseUp += MouseUp_PathParent;

                }

                NewRow.ItemArray = m_frmCALF050.m_dtRowCopy.ItemArray;
                // Column 4 becomes the target step, so focused column 6 gives step 7 and the row
                // lands where it is pasted.
                NewRow[4] = (m_PosFocus.Column + 1).ToString();
                //DataRowの比較はメタデータ部分を比較要素に入れないため、ステップ番号のみ直した
                bool blCopy = true;
                // DataRowComparer compares field values only. Pasting a row equal to the one
                // already there changes neither the table nor the panel.
                if (foundRows.Length != 0 && DataRowComparer.Default.Equals(foundRows[0], NewRow))
                {
                    blCopy = false;
                }

                if (blCopy)
                {
                    if (foundRows.Length != 0)
                    {
                        // The old row is deleted and its picture removed from the cell before the
                        // new row and picture are added.
                        foundRows[0].Delete();
                    }

                    m_AllTablePanels[m_PosFocus.Row].Controls.Remove(m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, m_iPartsRowNo));

                    m_frmCALF050.m_dtblOperationSetting_Ope.Rows.Add(NewRow);

                    // ペーストしたものにそたれるので一度ペーストしたPboxにMouse処理を追加する
                    m_frmCALF050.m_pbCopyPasteParts.Visible = true;
                    // The clipboard picture itself moves into the cell and is rewired like
                    // pictures from CreateDrawPictureBox, with the OnAxis mouse-down handler
                    // replacing the plain one.
                    m_AllTablePanels[m_PosFocus.Row].Controls.Add(m_frmCALF050.m_pbCopyPasteParts, (int)m_PosFocus.Column, m_iPartsRowNo);
                    m_frmCALF050.m_pbCopyPasteParts.MouseDown -= Pb_Parts_MouseDown;
                    m_frmCALF050.m_pbCopyPasteParts.MouseDown += Pb_Parts_MouseDown_OnAxis;
                    m_frmCALF050.m_pbCopyPasteParts.MouseDoubleClick += MouseDoubleClick_PathParent;
                    m_frmCALF050.m_pbCopyPasteParts.MouseEnter += Pb_Parts_MouseEnter;
                    m_frmCALF050.m_pbCopyPasteParts.MouseLeave += Pb_Parts_MouseLeave;

                    m_frmCALF050.m_iCopyPositionID = m_iOperationNo;
                    // The placed picture now belongs to the panel, so a new hidden copy is cloned
                    // into the clipboard for the next paste.
                    this.m_frmCALF050.CloneParts(this.m_frmCALF050.m_pbCopyPasteParts);

                    this.m_frmCALF050.m_pbCopyPasteParts.MouseDown += Pb_Parts_MouseDown;
                    this.m_frmCALF050.m_pbCopyPasteParts.MouseMove += MouseMove_PathParent;
                    this.m_frmCALF050.m_pbCopyPasteParts.MouseUp += MouseUp_PathParent;
                    this.m_frmCALF050.m_pbCopyPasteParts.Visible = false;

                    // Marks the parent form as updated and its results as needing recalculation.
                    m_frmCALF050.m_blUpdate = true;
                    this.m_frmCALF050.IsCalculated = false;
                }
            }

            // Same undo-stack limit as at the end of ToolStripMenuItem_Click, applied here because
            // PasteParts pushes its own snapshot.
            if (stUndo.Count > m_iOuterPnlPosX)
            {
                Limitation(this.stUndo);
            }
        }

    }
}
