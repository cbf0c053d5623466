/*
 * Handles the per-tab unit palette, the drag-and-drop of unit picture boxes between cell panels,
 * the controller tab context menu, field change tracking and two validators for the condition
 * setting form. Units live both as child controls of numbered cell panels and in the
 * MapUnitOnpnlConstitution array. That array's first index is the zero-based tab and its second
 * the zero-based cell, so every move or delete must update the array and the panel together. A
 * drag starts in pctboxUnit_MouseDown, which lifts the box out of its cell and clears its map
 * slot. pctboxUnit_MouseMove snaps the box to cells under the cursor, and pctboxUnit_MouseUp hands
 * it to SetUnitInClls, which drops it into the cell last recorded by SetActiveClls. Edit handlers
 * raise m_bIsUpdate and enable btnUpdate, which the wider form uses to know there are unsaved
 * changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using calculatorUI.lib;
using calculatorUI.common;
using Calculator.Thor;
using Message = calculatorUI.lib.libUI.Message;
using CALF021 = calculatorUI.lib.libUI.CALF021;
using CALF060 = calculatorUI.lib.libUI.CALF060;
namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {

        #region event

        /// <summary>
        /// Places a unit into the cell recorded as active for the current tab. The cell's Tag holds
        /// its zero-based index. If that cell is occupied, the code finds the first empty cell
        /// after it and shifts each unit in between one cell to the right, re-adding every unit to
        /// its new panel; Controls.Add moves a control away from its old parent. Example: with cell
        /// 3 active, 3 and 4 occupied and 5 empty, the unit in 4 moves to 5 and the unit in 3 moves
        /// to 4, then the new box goes into 3. If no empty cell follows, nothing shifts.
        /// </summary>
        private void SetUnitInClls(PictureBox newPictureBox)
        {
            string UnitCellsNext = CellsActiveOnpnlConstitution[ m_iNoTabSelected - 1].Tag.ToString();
            string UnitTagNext = "";
            
            if (MapUnitOnpnlConstitution[m_iNoTabSelected - 1, int.Parse(UnitCellsNext)] != null)
            {
                for (int i = (int.Parse(UnitCellsNext)) + 1; i < MaxNoCellsUnit; i++)
                {
                    if (MapUnitOnpnlConstitution[m_iNoTabSelected - 1, i] == null)
                    {
                        // Walks backwards from the empty slot so that each unit moves into a cell
                        // already vacated, never over one still in use.
                        for (int j = i; j > int.Parse(UnitCellsNext); j--)
                        {
                            MapUnitOnpnlConstitution[m_iNoTabSelected - 1, j] = MapUnitOnpnlConstitution[m_iNoTabSelected - 1, j - 1];
                            MapUnitOnpnlConstitution[m_iNoTabSelected - 1, j - 1] = null;

                            GetPanelCellsUnit(m_iNoTabSelected, j).Controls.Add(MapUnitOnpnlConstitution[m_iNoTabSelected - 1, j]);
                        }
                        break;
                    }
                }
            }

            // Puts the box at the cell's top-left corner and records it in the map, so later
            // deletes and point totals can find it.
            CellsActiveOnpnlConstitution[m_iNoTabSelected - 1].Controls.Add(newPictureBox);
            newPictureBox.Location = new Point(0, 0);
            UnitTagNext = CellsActiveOnpnlConstitution[m_iNoTabSelected - 1].Tag.ToString();
            MapUnitOnpnlConstitution[m_iNoTabSelected - 1, int.Parse(UnitTagNext)] = newPictureBox;
        }

        /// <summary>
        /// Shows the localized name of the hovered palette button's unit type in the tab's
        /// lblUnitType label. The first 17 characters of the button name are the type prefix, e.g.
        /// "btnPc1PaletteUnit" from "btnPc1PaletteUnit_2". The rest is the tab suffix, which is
        /// ignored. m_sLanguage is parsed as the index into each language array.
        /// </summary>
        private void btnPaletteUnit_MouseEnter(object sender, EventArgs e)
        {
            Button btnCheck = (Button)sender;
            switch (btnCheck.Name.Substring(0, 17))
            {
                case "btnPc1PaletteUnit":
                    (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = CALF021.RCON_PC_1[int.Parse(m_sLanguage)];
                    break;
                case "btnPc2PaletteUnit":
                    (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = CALF021.RCON_PC_2[int.Parse(m_sLanguage)];
                    break;
                case "btnPcfPaletteUnit":
                    (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = CALF021.RCON_PCF_1[int.Parse(m_sLanguage)];
                    break;
                case "btnAc1PaletteUnit":
                    (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = CALF021.RCON_AC_1[int.Parse(m_sLanguage)];
                    break;
                case "btnAc2PaletteUnit":
                    (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = CALF021.RCON_AC_2[int.Parse(m_sLanguage)];
                    break;
                case "btnDc1PaletteUnit":
                    (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = CALF021.RCON_DC_1[int.Parse(m_sLanguage)];
                    break;
                case "btnDc2PaletteUnit":
                    (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = CALF021.RCON_DC_2[int.Parse(m_sLanguage)];
                    break;
            }
        }

        /// <summary>
        /// Resets the unit type label to the placeholder once the pointer leaves a palette button.
        /// </summary>
        private void btnPaletteUnit_MouseLeave(object sender, EventArgs e)
        {
            (Controls.Find("lblUnitType_" + m_iNoTabSelected, true)[0] as Label).Text = "---";
        }

        private void pnlCells_MouseDown(object sender, MouseEventArgs e)
        {
            Panel CellsPnl = (Panel)sender;
        }

        /// <summary>
        /// Highlights one cell of the current tab and makes it the drop target that SetUnitInClls
        /// and the Delete menu item read. All 17 cells first get the group box's background colour,
        /// so at most one cell shows as highlighted.
        /// </summary>
        private void SetActiveClls(Panel pnl)
        {
            for (int j = 0; j < MaxNoCellsUnit; j++)
            {
                GetPanelCellsUnit(m_iNoTabSelected, j).BackColor = (Controls.Find("gpxConstitutionUnit_" + m_iNoTabSelected, true)[0] as GroupBox).BackColor;
            }
            pnl.BackColor = System.Drawing.Color.SkyBlue;
            CellsActiveOnpnlConstitution[m_iNoTabSelected - 1] = pnl;
        }

        /// <summary>
        /// Starts a drag with the left button unless one is already running. The event can come
        /// from a Label inside the unit's picture box. In that case the picture box is the label's
        /// parent and the cell panel is its grandparent. Control.MouseButtons reads the current
        /// button state rather than the event's own argument.
        /// </summary>
        private void pctboxUnit_MouseDown(object sender, MouseEventArgs e)
        {
            if (!FlgDraggingPartsUnit)
            {
                PictureBox picbx;
                string CellsTag;

                if (sender.GetType().Equals(typeof(Label)))
                {
                    Label lblUnit = (Label)sender;

                    picbx = (PictureBox)lblUnit.Parent;
                    CellsTag = lblUnit.Parent.Parent.Tag.ToString();
                }
                else
                {
                    picbx = (PictureBox)sender;
                    CellsTag = picbx.Parent.Tag.ToString();
                }

                if (MouseButtons == MouseButtons.Left)
                {
                    FlgDraggingPartsUnit = true;
                    // The box is moved from its cell into the cell's parent so it can travel
                    // across cells. Its map slot is cleared at once, so while dragging the unit
                    // belongs to no cell.
                    Panel picbxParentCells = (Panel)picbx.Parent;
                    Panel CellsName = (Panel)picbx.Parent.Parent;
                    CellsName.Controls.Add(picbx);
                    MapUnitOnpnlConstitution[m_iNoTabSelected - 1, int.Parse(CellsTag)] = null;
                    // Keeps the box over the cell it came from, offset by one pixel, and brings it
                    // to the front so other cells don't cover it.
                    picbx.Left = picbxParentCells.Left + 1;
                    picbx.Top = picbxParentCells.Top + 1;
                    picbx.BringToFront();
                }
            }
        }

        /// <summary>
        /// Ends a drag and places the box with SetUnitInClls. The target is the active cell, not
        /// computed from the drop point here. The flag is cleared even when no drag was in
        /// progress.
        /// </summary>
        private void pctboxUnit_MouseUp(object sender, MouseEventArgs e)
        {
            if (FlgDraggingPartsUnit)
            {
                PictureBox picbx;

                if (sender.GetType().Equals(typeof(Label)))
                {
                    Label lblPcUnit = (Label)sender;
                    picbx = (PictureBox)lblPcUnit.Parent;
                }
                else
                {
                    picbx = (PictureBox)sender;
                }

                SetUnitInClls(picbx);
            }

            FlgDraggingPartsUnit = false;
        }

        /// <summary>
        /// Moves the dragged box in steps instead of following the cursor pixel by pixel. Outside
        /// the container it is clamped to the left edge, the right edge or the top. Inside, it
        /// jumps to the top-left of any cell whose bounds contain the cursor.
        /// </summary>
        private void pctboxUnit_MouseMove(object sender, MouseEventArgs e)
        {
            if (FlgDraggingPartsUnit)
            {
                PictureBox picbx;
                if (sender.GetType().Equals(typeof(Label)))
                {
                    Label lblPcUnit = (Label)sender;
                    picbx = (PictureBox)lblPcUnit.Parent;
                }
                else
                {
                    picbx = (PictureBox)sender;
                }

                // The cursor point is relative to the tab's pnlBorderCells panel and is compared
                // directly with each cell's Left/Right/Top/Bottom.
                Point pt = CalcRelativeCoordinatesOfMausePointAndForm();
                if (pt.X <= 0)
                {
                    picbx.Left = 1;
                }
                else if (pt.X >= picbx.Parent.Width)
                {
                    picbx.Left = picbx.Parent.Width - picbx.Width - 1;
                }
                if (pt.Y <= 0 || pt.Y >= picbx.Parent.Height)
                {
                    picbx.Top = 1;
                }
                
                // Bounds are inclusive and the loop does not stop at the first hit, so on an edge
                // shared by two cells the higher-numbered cell wins.
                for (int CellsNum = 0; CellsNum < MaxNoCellsUnit; CellsNum++)
                {
                    if (pt.X >= GetPanelCellsUnit(m_iNoTabSelected, CellsNum).Left
                        && pt.X <= GetPanelCellsUnit(m_iNoTabSelected, CellsNum).Right
                        && pt.Y >= GetPanelCellsUnit(m_iNoTabSelected, CellsNum).Top
                        && pt.Y <= GetPanelCellsUnit(m_iNoTabSelected, CellsNum).Bottom)
                    {
                        picbx.Left = GetPanelCellsUnit(m_iNoTabSelected, CellsNum).Left;
                        picbx.Top = GetPanelCellsUnit(m_iNoTabSelected, CellsNum).Top;
                    }
                }
                
            }
        }

        /// <summary>
        /// Converts the screen cursor position into client coordinates of the current tab's
        /// pnlBorderCells panel. Controls.Find is searched recursively and throws if no panel of
        /// that name exists.
        /// </summary>
        private System.Drawing.Point CalcRelativeCoordinatesOfMausePointAndForm()
        {
            int x = (Controls.Find("pnlBorderCells_" + m_iNoTabSelected, true)[0] as Panel).PointToClient(Cursor.Position).X;
            int y = (Controls.Find("pnlBorderCells_" + m_iNoTabSelected, true)[0] as Panel).PointToClient(Cursor.Position).Y;
            return new System.Drawing.Point(x, y);

        }


        /// <summary>
        /// Saves the zero-based tab index when the unit context menu opens. Delete and Clear use it
        /// as the map row, while they still look up panels and buttons through m_iNoTabSelected.
        /// </summary>
        private void cmsConstitutionUnit_Opning(object sender, CancelEventArgs e)
        {
            NumCtrlOpenContextMenu = m_iNoTabSelected - 1;
        }

        /// <summary>
        /// Each Add menu item clicks the matching palette button of the current tab, so adding from
        /// the menu goes through the same Click handling as the palette.
        /// </summary>
        private void ToolStripMenuItemAddPC1_Click(object sender, EventArgs e)
        {
            (Controls.Find("btnPc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).PerformClick();
            
        }

        private void ToolStripMenuItemAddPC2_Click(object sender, EventArgs e)
        {
            (Controls.Find("btnPc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).PerformClick();
        }

        private void ToolStripMenuItemAddPCF_Click(object sender, EventArgs e)
        {
            (Controls.Find("btnPcfPaletteUnit_" + m_iNoTabSelected, true)[0] as Button).PerformClick();
        }

        private void ToolStripMenuItemAddAC1_Click(object sender, EventArgs e)
        {
            (Controls.Find("btnAc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).PerformClick();
        }

        private void ToolStripMenuItemAddAC2_Click(object sender, EventArgs e)
        {
            (Controls.Find("btnAc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).PerformClick();
        }

        private void ToolStripMenuItemAddDC1_Click(object sender, EventArgs e)
        {
            (Controls.Find("btnDc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).PerformClick();
        }

        private void ToolStripMenuItemAddDC2_Click(object sender, EventArgs e)
        {
            (Controls.Find("btnDc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).PerformClick();
        }

        /// <summary>
        /// Removes the unit in the active cell of the tab the menu opened on, then re-enables
        /// palette entries by the remaining total of unit Tags. Each Tag must be a boxed int or the
        /// cast throws. Below 16, the Pc1, Pcf, Ac1 and Dc1 buttons and menu items are enabled;
        /// below 15, also Pc2, Ac2 and Dc2. Example: remaining Tags 8, 4 and 3 total 15, so only
        /// the first group is enabled. Nothing is disabled here.
        /// </summary>
        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            string DeleteCellsNum = CellsActiveOnpnlConstitution[NumCtrlOpenContextMenu].Tag.ToString();

            GetPanelCellsUnit(m_iNoTabSelected, int.Parse(DeleteCellsNum)).Controls.Remove(MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, int.Parse(DeleteCellsNum)]);
            MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, int.Parse(DeleteCellsNum)] = null;

            // Summed only after the deleted entry is nulled, so the removed unit no longer counts.
            int TotalInstallPoint = 0;

            for (int CellsNumForDelete = 0; CellsNumForDelete < MaxNoCellsUnit; CellsNumForDelete++)
            {
                if (MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, CellsNumForDelete] != null)
                {
                    TotalInstallPoint = TotalInstallPoint + (int)MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, CellsNumForDelete].Tag;
                }
            }

            if (TotalInstallPoint < 16)
            {
                (Controls.Find("btnPc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnPcfPaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnAc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnDc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                AddPC1ToolStripMenuItem.Enabled = true;
                AddPCFToolStripMenuItem.Enabled = true;
                AddAC1ToolStripMenuItem.Enabled = true;
                AddDC1ToolStripMenuItem.Enabled = true;

                if (TotalInstallPoint < 15)
                {
                    (Controls.Find("btnPc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                    (Controls.Find("btnAc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                    (Controls.Find("btnDc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                    AddPC2ToolStripMenuItem.Enabled = true;
                    AddAC2ToolStripMenuItem.Enabled = true;
                    AddDC2ToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Removes every unit of the tab the menu opened on from its cell panel and clears the map
        /// row. It also enables all seven palette buttons and menu items, since an empty tab has no
        /// Tag total to limit them.
        /// </summary>
        private void ToolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            for (int CellNum = 0; CellNum < MaxNoCellsUnit; CellNum++)
            {
                GetPanelCellsUnit(m_iNoTabSelected, CellNum).Controls.Remove(MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, CellNum]);
                MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, CellNum] = null;
                (Controls.Find("btnPc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnPcfPaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnAc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnDc1PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnPc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnAc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                (Controls.Find("btnDc2PaletteUnit_" + m_iNoTabSelected, true)[0] as Button).Enabled = true;
                AddPC1ToolStripMenuItem.Enabled = true;
                AddPC2ToolStripMenuItem.Enabled = true;
                AddPCFToolStripMenuItem.Enabled = true;
                AddAC1ToolStripMenuItem.Enabled = true;
                AddAC2ToolStripMenuItem.Enabled = true;
                AddDC1ToolStripMenuItem.Enabled = true;
                AddDC2ToolStripMenuItem.Enabled = true;
            }

        }

        /// <summary>
        /// Maps a zero-based cell index to the panel named with a one-based two-digit number plus
        /// the tab suffix. Example: tab 2, cell 9 gives "pnlCells10_2". Indexes 0 to 16 are
        /// handled; any other returns null.
        /// </summary>
        private Panel GetPanelCellsUnit(int NumCtrl, int NumCells)
        {
            switch (NumCells)
            {
                case 0:
                    return (Panel)Controls.Find("pnlCells01_" + NumCtrl, true)[0];
                case 1:
                    return (Panel)Controls.Find("pnlCells02_" + NumCtrl, true)[0];
                case 2:
                    return (Panel)Controls.Find("pnlCells03_" + NumCtrl, true)[0];
                case 3:
                    return (Panel)Controls.Find("pnlCells04_" + NumCtrl, true)[0];
                case 4:
                    return (Panel)Controls.Find("pnlCells05_" + NumCtrl, true)[0];
                case 5:
                    return (Panel)Controls.Find("pnlCells06_" + NumCtrl, true)[0];
                case 6:
                    return (Panel)Controls.Find("pnlCells07_" + NumCtrl, true)[0];
                case 7:
                    return (Panel)Controls.Find("pnlCells08_" + NumCtrl, true)[0];
                case 8:
                    return (Panel)Controls.Find("pnlCells09_" + NumCtrl, true)[0];
                case 9:
                    return (Panel)Controls.Find("pnlCells10_" + NumCtrl, true)[0];
                case 10:
                    return (Panel)Controls.Find("pnlCells11_" + NumCtrl, true)[0];
                case 11:
                    return (Panel)Controls.Find("pnlCells12_" + NumCtrl, true)[0];
                case 12:
                    return (Panel)Controls.Find("pnlCells13_" + NumCtrl, true)[0];
                case 13:
                    return (Panel)Controls.Find("pnlCells14_" + NumCtrl, true)[0];
                case 14:
                    return (Panel)Controls.Find("pnlCells15_" + NumCtrl, true)[0];
                case 15:
                    return (Panel)Controls.Find("pnlCells16_" + NumCtrl, true)[0];
                case 16:
                    return (Panel)Controls.Find("pnlCells17_" + NumCtrl, true)[0];
                default:
                    return null;
            }
        }


        /// <summary>
        /// This and the following edit handlers mark the form as changed and enable btnUpdate.
        /// Changes made while m_bTabSelectChange is true are not counted as edits.
        /// </summary>
        private void cmbHomeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void cmbCreep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtHomeReturnCurrentLimit_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtStopCurrentLimit_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void cmbOperationMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtServoOnDelayTimeAdjustment_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtPressingSpeed_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtPositionGain_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtPositionFeedForwardGain_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtSShapeMotionRatio_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        private void txtPrimaryFilterTimeConstant_TextChanged(object sender, EventArgs e)
        {
            if (!m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the handlers above, this one marks the form as changed even while
        /// m_bTabSelectChange is set.
        /// </summary>
        private void txtUseNumber_TextChanged(object sender, EventArgs e)
        {
            m_bIsUpdate = true;
            btnUpdate.Enabled = true;
        }

        /// <summary>
        /// On a right click, selects the tab under the cursor and shows the controller menu at the
        /// click point. Clicking the tab named tabControllerAxisAdd shows no menu. A right click
        /// that hits no tab still shows the menu, with the selection unchanged.
        /// </summary>
        private void tabControllerAxis_MouseDown(object sender, MouseEventArgs e)
        {
            VisualTabControl ctrl = (VisualTabControl)sender;

            bool bClickAdd = false;

            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < ctrl.TabCount; ++i)
                {
                    if (ctrl.GetTabRect(i).Contains(e.X, e.Y))
                    {
                        if (ctrl.TabPages[i].Name == "tabControllerAxisAdd")
                        {
                            bClickAdd = true;
                            break;
                        }

                        ctrl.SelectedTab = ctrl.TabPages[i];

                        break;
                    }
                }

                if (!bClickAdd)
                {
                    System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);
                    cmsControler.Show((Control)ctrl, p);
                }
            }
        }

        /// <summary>
        /// When m_dtblController_tmp has at most one row with a DisplayOrder, any menu item resets
        /// controller 1 to an empty state instead of deleting it, so at least one controller always
        /// remains. Otherwise only the item named "Delete" acts. It passes the one-based position
        /// of the selected tab to delController.
        /// </summary>
        private void cmsControler_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            VisualTabControl ctrl = (VisualTabControl)(sender as ContextMenuStrip).SourceControl;

            if (m_dtblController_tmp.Select("DisplayOrder IS NOT NULL").Count() <= 1)
            {
                treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[0];

                //CtrlNo
                int CtrlNo = 1;

                List<ComboBox> lstCombo = getControllerComboBox(CtrlNo);
                // The form is marked changed only if controller 1 had some data set or a name
                // other than its default "Ctrl1". Resetting an already empty controller leaves the
                // update flag alone.
                if (lstCombo[2].DataSource != null ||
                    lstCombo[4].DataSource != null ||
                    lstCombo[1].DataSource != null ||
                    lstCombo[0].SelectedIndex != -1 ||
                    !((RichTextBox)Controls.Find("txtNameCtrl_" + CtrlNo, true)[0]).Text.Equals("Ctrl" + CtrlNo))
                {
                    m_bIsUpdate = true;
                    btnUpdate.Enabled = true;
                }
                lstCombo[2].DataSource = null;
                lstCombo[4].DataSource = null;
                lstCombo[1].DataSource = null;
                // m_bComboActionFlg is lowered while the selection is cleared and raised again
                // afterwards, so clearing is distinguished from a user change.
                m_bComboActionFlg = false;
                lstCombo[0].SelectedIndex = -1;
                lstCombo[0].SelectedIndex = -1;
                m_bComboActionFlg = true;

                ((RichTextBox)Controls.Find("txtNameCtrl_" + CtrlNo, true)[0]).Text = "Ctrl" + CtrlNo;
                ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + CtrlNo, true)[0]).Text = CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + " - " + CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
                ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + CtrlNo, true)[0]).Width = getWidthGrpAxisAllocation(CtrlNo);
                ((Label)Controls.Find("lblConnectingAxes_" + CtrlNo, true)[0]).Text = "－ ";
                // Clears the controller's axis allocations, then refreshes the temporary tables
                // and the display for the reset controller.
                m_dtblControllerAxis_tmp.Clear();

                setTmpTable(false);

                // Captures the current tab's controller name as the default name when that text
                // box exists.
                Control[] lstTxtName = Controls.Find("txtNameCtrl_" + m_iNoTabSelected, true);
                if (lstTxtName.Length > 0)
                {
                    m_txtDefControllerName = ((RichTextBox)lstTxtName[0]).Text;
                }
                RefreshDisplay(false, true, false);
                // The tree node is selected again after RefreshDisplay, so the view ends on
                // controller 1.
                treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[0];
                return;
            }

            string itemName = e.ClickedItem.Name;
            switch (itemName)
            {
                case "Delete":
                    delController(ctrl.SelectedIndex + 1);
                    break;
            }
        }

        /// <summary>
        /// Blocks switching to a detail tab until its actuator has a value in column index 9. The
        /// tab index is made one-based to match DisplayOrder. The tabIndex &gt; 0 test skips a page
        /// index of -1, and nothing is checked before m_LoadEnd is set. A missing row counts as
        /// empty.
        /// </summary>
        private void tabDetailAxis_Selecting(object sender, TabControlCancelEventArgs e)
        {
            int tabIndex = e.TabPageIndex + 1;
            string sSafeGuardSetting = "";
            if (tabIndex > 0 && m_LoadEnd)
            {
                DataRow[] rows = m_dtblActuator_tmp.Select("DisplayOrder = '" + tabIndex + "'");
                if (rows.Count() > 0)
                {
                    sSafeGuardSetting = rows[0][9].ToString();
                }
                if (sSafeGuardSetting.Equals(""))
                {
                    MessageBox.Show(this, Message.W060_004[int.Parse(m_sLanguage)], Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // When a selection was stored through the _KeyPress fields, it is restored
                    // before cancelling. The tree node matching its category and tab is reselected
                    // and the stored values are reset to -1.
                    if (m_iNoCategorySelected_KeyPress != -1 && m_iNoTabSelected_KeyPress != -1)
                    {
                        m_iNoCategorySelected = m_iNoCategorySelected_KeyPress;
                        m_iNoTabSelected = m_iNoTabSelected_KeyPress;
                        m_iNoCategorySelected_KeyPress = -1;
                        m_iNoTabSelected_KeyPress = -1;
                        if (m_iNoCategorySelected == (int)enCategory.Actuator)
                        {
                            treConfiguration.SelectedNode = treConfiguration.Nodes["NodeActuaterAxis"].Nodes[m_iNoTabSelected - 1];
                        }
                        else if (m_iNoCategorySelected == (int)enCategory.Controller)
                        {
                            treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[m_iNoTabSelected - 1];
                        }
                        else if (m_iNoCategorySelected == (int)enCategory.Detail)
                        {
                            treConfiguration.SelectedNode = treConfiguration.Nodes["NodeDetailAxis"].Nodes[m_iNoTabSelected - 1];
                        }
                        else if (m_iNoCategorySelected == (int)enCategory.Other)
                        {
                            treConfiguration.SelectedNode = treConfiguration.Nodes["NodeOther"];
                        }
                    }

                    e.Cancel = true;
                    return;
                }
            }
        }

        private void LstConnectingAxis_Click(object sender, EventArgs e)
        {
            m_bListClick = true;
        }

        /// <summary>
        /// Rejects an empty actuator name. The error text is built and the timer started only if
        /// the timer isn't already running, so repeated validations don't restart it. Setting
        /// e.Cancel keeps focus in the box, and m_bFormCloseCancel tells MainForm to stop a close.
        /// A valid, modified name raises MainForm.m_blUpdate.
        /// </summary>
        private void txtActuator_Validating(object sender, CancelEventArgs e)
        {
            RichTextBox rchtxtActualName = (RichTextBox)sender;

            // Reset first so that a name that passes, or is skipped by CheckValidateThrough, never
            // leaves a stale close-cancel behind.
            MainForm.m_bFormCloseCancel = false;
            // Not verification from OK button
            if (CheckValidateThrough())
            {
                return;
            }

            if (rchtxtActualName.Text == "")
            {
                if (!timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E060_001[int.Parse(m_sLanguage)], CALF060.ACTUATER_NAME[int.Parse(m_sLanguage)]);
                    timer.Start();
                }

                rchtxtActualName.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
            }
            else
            {
                if (rchtxtActualName.Modified)
                {
                    MainForm.m_blUpdate = true;
                }

                MainForm.m_bFormCloseCancel = false;
            }
        }

        /// <summary>
        /// Checks the home return current limit against 1..Max_HomeReturnCurrentLimit with the same
        /// timer, cancel and close-cancel pattern as the actuator name. It returns at once when
        /// MainForm.m_bCancelValidation is set.
        /// </summary>
        private void txtHomeReturnCurrentLimit_Validating(object sender, CancelEventArgs e)
        {
            if (MainForm.m_bCancelValidation)
            {
                return;
            }
            TextBox txt = (TextBox)sender;

            // Reception of verification processing of other screen
            if (MainForm.ActiveMdiChild != this)
            {
                MainForm.m_bValidation = true;
                MainForm.frmValidate = this;
                MainForm.ctlValidate = this.ActiveControl;
                return;
            }

            MainForm.m_bFormCloseCancel = false;
            // Not verification from OK button
            if (CheckValidateThrough())
            {
                return;
            }

            if (!comFuncUI.CheckIntRange(txt.Text, 1, Max_HomeReturnCurrentLimit))
            {
                if (!timer.Enabled)
                {
                    m_sValidatingMessage = string.Format(Message.E060_002[int.Parse(m_sLanguage)], 1, Max_HomeReturnCurrentLimit);
                    timer.Start();
                }

                txt.SelectAll();
                e.Cancel = true;
                MainForm.m_bFormCloseCancel = true;
            }
            else
            {
                // Rewrites an accepted value in integer form, e.g. "012" becomes "12".
                txt.Text = decimal.Parse(txt.Text).ToString("0");
                if (txt.Modified)
                {
                    MainForm.m_blUpdate = true;
                }

                MainForm.m_bFormCloseCancel = false;
            }
        }
        #endregion
    }
}
