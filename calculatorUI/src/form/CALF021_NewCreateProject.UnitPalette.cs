/*
 * Drives the unit grid on each constitution panel of the new-project form: palette hover text,
 * cell highlighting, drag-and-drop of unit picture boxes, and context-menu add, delete and clear.
 * The form code finds the panel index by reading the Tag of an ancestor control, and the number of
 * levels it climbs depends on which control raised the event. FlgDraggingPartsUnit ties the mouse
 * handlers into one sequence. MouseDown lifts a unit out of its cell and clears its map slot,
 * MouseMove snaps it to the cell under the pointer, and MouseUp hands it to SetUnitInClls. The
 * later methods react to controller combo changes by filtering the shared axis table, and they
 * also gate the Next and Fin buttons on the project name text.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace calculatorUI.form
{
    //画面項目数
    //UnitOnpnlConstitution　17

    /// <summary>
    /// 画面名：新規プロジェクト作成画面
    /// 画面番号：CALF021
    /// </summary>
    public partial class CALF021_NewCreateProject : Form
    {
        #region マウスイベント
        /// <summary>
        /// ユニットの説明表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPaletteUnit_MouseEnter(System.Object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The button's direct parent carries the panel index as text in its Tag; int.Parse
            // throws if that Tag is not numeric.
            string stpanelNumber = button.Parent.Tag.ToString();
            string CtrlName = button.Name;
            // Only the first MaxNoCellsUnit characters of the control name are compared. Each case
            // label below is 17 characters long, so a name shorter than MaxNoCellsUnit makes
            // Substring throw.
            string Adrname = CtrlName.Substring(0, MaxNoCellsUnit);
            // A prefix that matches no case leaves the description label as it was.
            switch (Adrname)
            {
                case "btnPc1PaletteUnit":
                    // m_sLanguage holds a numeric language index as a string, and it selects the
                    // localized entry from each description array.
                    lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = CALF021.RCON_PC_1[int.Parse(m_sLanguage)];
                    break;
                case "btnPc2PaletteUnit":
                    lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = CALF021.RCON_PC_2[int.Parse(m_sLanguage)];
                    break;
                case "btnPcfPaletteUnit":
                    lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = CALF021.RCON_PCF_1[int.Parse(m_sLanguage)];
                    break;
                case "btnAc1PaletteUnit":
                    lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = CALF021.RCON_AC_1[int.Parse(m_sLanguage)];
                    break;
                case "btnAc2PaletteUnit":
                    lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = CALF021.RCON_AC_2[int.Parse(m_sLanguage)];
                    break;
                case "btnDc1PaletteUnit":
                    lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = CALF021.RCON_DC_1[int.Parse(m_sLanguage)];
                    break;
                case "btnDc2PaletteUnit":
                    lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = CALF021.RCON_DC_2[int.Parse(m_sLanguage)];
                    break;
            }
        }

        /// <summary>
        /// ユニットの説明解除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPaletteUnit_MouseLeave(System.Object sender, EventArgs e)
        {
            Button button = (Button)sender;
            string stpanelNumber = button.Parent.Tag.ToString();
            // Every palette button resets the same per-panel label to the same placeholder, so
            // this needs no check of which button was left.
            lblUnitType_On_pnlConstitution[int.Parse(stpanelNumber)].Text = "---";
        }

        /// <summary>
        /// 軸の可視化領域でのマウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlCells_MouseDown(object sender, MouseEventArgs e)
        {
            Panel panel = (Panel)sender;
            // A cell panel's Tag is its cell index, so the panel index is read two levels up.
            string stpanelNumber = panel.Parent.Parent.Tag.ToString();
            SetActiveClls(panel, int.Parse(stpanelNumber));
        }

        /// <summary>
        ///    軸構成領域のセルのアクティブ化
        /// </summary>
        /// <param name="pnl"></param>
        /// <param name="numCtrl"></param>
        private void SetActiveClls(Panel pnl, int numCtrl)
        {
            //非アクティブ化
            for (int i = 0; i < MaxNoCellsUnit; i++)
            {
                // Every cell of this panel is first reset to the form's neutral colour, so at most
                // one cell per panel stays highlighted. GetPanelCellsUnit covers only indices 0 to
                // 16, so this loop needs MaxNoCellsUnit to be no more than 17, or it dereferences
                // null.
                GetPanelCellsUnit(numCtrl, i).BackColor = pnlOpenOrMake.BackColor;
            }
            //アクティブ化
            pnl.BackColor = Color.SkyBlue;
            // The Delete menu handler later reads the highlighted cell recorded here to find which
            // unit to remove.
            CellsActiveOnpnlConstitution[numCtrl] = pnl;
        }

        /// <summary>
        /// 軸構成パレットのマウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctboxUnit_MouseDown(System.Object sender, MouseEventArgs e)
        {
            // While a drag is in progress, a second MouseDown is ignored, so the picture box is
            // not lifted again.
            if (FlgDraggingPartsUnit == false)
            {
                PictureBox pctbox;
                string stPanelNumber, stUnitNumber;

                // The handler is shared by a picture box and a label inside it. The nesting is
                // label, then picture box, then cell panel, then border container, then
                // constitution panel, which is why the label path climbs one level more.
                if (sender.GetType().Equals(typeof(Label)))
                {
                    Label lbl = (Label)sender;
                    pctbox = (PictureBox)lbl.Parent;
                    stPanelNumber = lbl.Parent.Parent.Parent.Parent.Tag.ToString();
                    // The cell's Tag gives the unit's slot index. The constitution panel's Tag
                    // gives the panel index.
                    stUnitNumber = lbl.Parent.Parent.Tag.ToString();
                    SetActiveClls((Panel)lbl.Parent.Parent, int.Parse(stPanelNumber));
                }
                else
                {
                    pctbox = (PictureBox)sender;
                    stPanelNumber = pctbox.Parent.Parent.Parent.Tag.ToString();
                    stUnitNumber = pctbox.Parent.Tag.ToString();
                    // The cell that holds the unit is highlighted on any mouse button, including
                    // the right button that opens the context menu.
                    SetActiveClls((Panel)pctbox.Parent, int.Parse(stPanelNumber));
                }
                // Only the left button starts a drag. Other buttons only highlight the cell.
                if (MouseButtons == MouseButtons.Left)
                {
                    FlgDraggingPartsUnit = true;
                    // The cell is captured before the picture box is re-parented, because after
                    // Controls.Add its Parent is the border container.
                    Panel pnl = (Panel)pctbox.Parent;
                    ((Panel)pctbox.Parent.Parent).Controls.Add(pctbox);
                    // The slot is emptied at the start of the drag. The unit is placed back into a
                    // slot only when MouseUp calls SetUnitInClls.
                    MapUnitOnpnlConstitution[int.Parse(stPanelNumber), int.Parse(stUnitNumber)] = null;
                    // The offsets are relative to the new parent, so placing the box at the cell's
                    // location plus 1 keeps it visually where it was.
                    pctbox.Left = pnl.Left + 1;
                    pctbox.Top = pnl.Top + 1;
                    // The box is brought above the cell panels, which share the same parent now,
                    // so it stays visible while it moves over them.
                    pctbox.BringToFront();
                }
            }
        }

        /// <summary>
        /// 軸構成パレットのマウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctboxUnit_MouseUp(System.Object sender, MouseEventArgs e)
        {
            // This handler does work only if MouseDown started a drag.
            if (FlgDraggingPartsUnit)
            {
                PictureBox pctbox;
                string stPanelNumber;
                if (sender.GetType().Equals(typeof(Label)))
                {
                    Label lbl = (Label)sender;
                    pctbox = (PictureBox)lbl.Parent;
                    // During a drag the picture box sits directly in the border container, so the
                    // panel index is one level closer than it was in MouseDown.
                    stPanelNumber = lbl.Parent.Parent.Parent.Tag.ToString();
                }
                else
                {
                    pctbox = (PictureBox)sender;
                    stPanelNumber = pctbox.Parent.Parent.Tag.ToString();
                }
                SetUnitInClls(pctbox, int.Parse(stPanelNumber));
            }

            // The flag is cleared on every MouseUp, even one that arrives without a drag, so a
            // later MouseDown can start fresh.
            FlgDraggingPartsUnit = false;
        }

        /// <summary>
        /// 軸構成パレットのマウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctboxUnit_MouseMove(System.Object sender, MouseEventArgs e)
        {
            if (FlgDraggingPartsUnit)
            {
                PictureBox pctbox;
                string stPanelNumber;

                if (sender.GetType().Equals(typeof(Label)))
                {
                    Label lbl = (Label)sender;
                    pctbox = (PictureBox)lbl.Parent;
                    stPanelNumber = lbl.Parent.Parent.Parent.Tag.ToString();
                }
                else
                {
                    pctbox = (PictureBox)sender;
                    stPanelNumber = pctbox.Parent.Parent.Tag.ToString();
                }

                // The cursor position is read from Cursor.Position instead of the event arguments,
                // so the same code serves both the label and the picture box as sender.
                Point pnt = CalcRelativeCoordinatesOfMausePointAndForm(int.Parse(stPanelNumber));

                // Clamping applies only when the pointer has left the container. Inside it, the
                // box moves only when the loop below snaps it to a cell.
                if (pnt.X <= 0)
                {
                    pctbox.Left = 1;
                }
                else if (pnt.X >= pctbox.Parent.Width)
                {
                    // This right-aligns the box inside the container with a 1-pixel margin.
                    pctbox.Left = pctbox.Parent.Width - pctbox.Width - 1;
                }
                if (pnt.Y <= 0 || pnt.Y >= pctbox.Parent.Height)
                {
                    pctbox.Top = 1;
                }
                // Bounds are inclusive and the loop does not stop at a match. If two cells share
                // an edge coordinate, the higher index wins the snap and the highlight.
                for (int i = 0; i < MaxNoCellsUnit; i++)
                {
                    if ((pnt.X >= GetPanelCellsUnit(int.Parse(stPanelNumber), i).Left &&
                         pnt.X <= GetPanelCellsUnit(int.Parse(stPanelNumber), i).Right &&
                         pnt.Y >= GetPanelCellsUnit(int.Parse(stPanelNumber), i).Top &&
                         pnt.Y <= GetPanelCellsUnit(int.Parse(stPanelNumber), i).Bottom))
                    {
                        pctbox.Left = GetPanelCellsUnit(int.Parse(stPanelNumber), i).Left;
                        pctbox.Top = GetPanelCellsUnit(int.Parse(stPanelNumber), i).Top;
                        // The cell under the pointer becomes the active cell, so the highlight
                        // follows the drag.
                        SetActiveClls(GetPanelCellsUnit(int.Parse(stPanelNumber), i), int.Parse(stPanelNumber));
                    }
                }
            }
        }

        /// <summary>
        /// 顔料ピクチャーボックスの座標計算
        /// </summary>
        /// <param name="numCtrlStr"></param>
        /// <returns></returns>
        private Point CalcRelativeCoordinatesOfMausePointAndForm(int numCtrlStr)
        {
            // The screen cursor position is converted into client coordinates of this panel's cell
            // border container. That is the coordinate space the cell bounds in MouseMove are
            // compared in.
            int x = (int)pnlBorderCells_On_pnlConstitution[numCtrlStr].PointToClient(Cursor.Position).X;
            int y = (int)pnlBorderCells_On_pnlConstitution[numCtrlStr].PointToClient(Cursor.Position).Y;
            return new Point(x, y);
        }

        #endregion

        #region コンテキストメニュー
        /// <summary>
        /// コンテキストメニュー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsConstitutionUnit_Opning(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The panel index is recorded once here. The Add, Delete and Clear handlers all act on
            // NumCtrlOpenContextMenu.
            ContextMenuStrip cms = (ContextMenuStrip)sender;
            // The GetType().Equals checks match exact types only. If the menu opens from any other
            // control, the index from the previous opening is kept.
            if (cms.SourceControl.GetType().Equals(typeof(Label)))
            {
                Label lbl = (Label)cms.SourceControl;
                // A label sits four levels below the constitution panel, a picture box three
                // levels below, and a cell panel two levels below.
                NumCtrlOpenContextMenu = int.Parse(lbl.Parent.Parent.Parent.Parent.Tag.ToString());
                return;
            }
            if (cms.SourceControl.GetType().Equals(typeof(PictureBox)))
            {
                PictureBox pctbox = (PictureBox)cms.SourceControl;
                NumCtrlOpenContextMenu = int.Parse(pctbox.Parent.Parent.Parent.Tag.ToString());

                return;
            }
            if (cms.SourceControl.GetType().Equals(typeof(Panel)))
            {
                Panel pnl = (Panel)(cms.SourceControl);
                NumCtrlOpenContextMenu = int.Parse(pnl.Parent.Parent.Tag.ToString());

                return;
            }
        }

        /// <summary>
        /// コンテキストメニューの追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemAddPC1_Click(object sender, EventArgs e)
        {
            // Each Add item clicks the palette button of the panel that opened the menu, so it
            // adds a unit by the same route as a button press.
            btnPc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].PerformClick();

        }

        /// <summary>
        /// コンテキストメニューの追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemAddPC2_Click(object sender, EventArgs e)
        {
            btnPc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].PerformClick();
        }

        /// <summary>
        /// コンテキストメニューの追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemAddPCF_Click(object sender, EventArgs e)
        {
            btnPcfPaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].PerformClick();
        }

        /// <summary>
        /// コンテキストメニューの追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemAddAC1_Click(object sender, EventArgs e)
        {
            btnAc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].PerformClick();
        }

        /// <summary>
        /// コンテキストメニューの追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemAddAC2_Click(object sender, EventArgs e)
        {
            btnAc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].PerformClick();
        }

        /// <summary>
        /// コンテキストメニューの追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemAddDC1_Click(object sender, EventArgs e)
        {
            btnDc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].PerformClick();
        }

        /// <summary>
        /// コンテキストメニューの追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemAddDC2_Click(object sender, EventArgs e)
        {
            btnDc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].PerformClick();
        }

        /// <summary>
        /// コンテキストメニューの削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // The active cell recorded by SetActiveClls tells which slot to empty, and the cell's
            // Tag is parsed as the slot index.
            string stUnitNumber = CellsActiveOnpnlConstitution[NumCtrlOpenContextMenu].Tag.ToString();
            GetPanelCellsUnit(NumCtrlOpenContextMenu, int.Parse(stUnitNumber)).Controls.Remove(MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, int.Parse(stUnitNumber)]);

            // The slot is cleared before the total is summed, so the removed unit no longer
            // counts.
            MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, int.Parse(stUnitNumber)] = null;

            int iTotal = 0;
            for (int i = 0; i < MaxNoCellsUnit; i++)
            {
                if (MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, i] != null)
                {
                    // Each placed unit's Tag is read as an int weight. Example: remaining units
                    // with Tags 2, 2 and 1 give a total of 5, which re-enables every palette type.
                    iTotal = iTotal + (int)MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, i].Tag;
                }
            }

            // At a total below 16, the PC1, PCF, AC1 and DC1 buttons and their menu items are
            // enabled. Only below 15 are PC2, AC2 and DC2 enabled too. For example, a total of 15
            // enables only the first group, and the others keep their current state. This branch
            // only enables items and never disables any.
            if (iTotal < 16)
            {
                btnPc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnPcfPaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnAc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnDc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                // The menu items are single form-level items, while the palette buttons are
                // indexed per panel.
                AddPC1ToolStripMenuItem.Enabled = true;
                AddPCFToolStripMenuItem.Enabled = true;
                AddAC1ToolStripMenuItem.Enabled = true;
                AddDC1ToolStripMenuItem.Enabled = true;
                if (iTotal < 15)
                {
                    btnPc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                    btnAc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                    btnDc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                    AddPC2ToolStripMenuItem.Enabled = true;
                    AddAC2ToolStripMenuItem.Enabled = true;
                    AddDC2ToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        ///コンテキストメニューのクリア
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MaxNoCellsUnit; i++)
            {
                // Every slot of the panel that opened the menu is emptied and its map entry set to
                // null.
                GetPanelCellsUnit(NumCtrlOpenContextMenu, i).Controls.Remove(MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, i]);
                MapUnitOnpnlConstitution[NumCtrlOpenContextMenu, i] = null;
                // The enables are repeated on each pass, but their result is the same as setting
                // them once: after the loop, all seven palette buttons of this panel and all seven
                // shared menu items are enabled.
                btnPc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnAc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnDc2PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnPc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnPcfPaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnAc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                btnDc1PaletteUnit_On_pnlConstitution[NumCtrlOpenContextMenu].Enabled = true;
                AddPC1ToolStripMenuItem.Enabled = true;
                AddPC2ToolStripMenuItem.Enabled = true;
                AddPCFToolStripMenuItem.Enabled = true;
                AddAC1ToolStripMenuItem.Enabled = true;
                AddAC2ToolStripMenuItem.Enabled = true;
                AddDC1ToolStripMenuItem.Enabled = true;
                AddDC2ToolStripMenuItem.Enabled = true;
            }
        }
        #endregion コンテキストメニュー

        /// <summary>
        /// 軸構成領域の指定番号のセルパネルを返す。
        /// </summary>
        /// <param name="NumCtrl"></param>
        /// <param name="NumCells"></param>
        /// <returns></returns>
        private Panel GetPanelCellsUnit(int NumCtrl, int NumCells)
        {
            // The cell index 0 to 16 maps to one of seventeen per-panel arrays. Any other index
            // returns null, and the callers use the result without a null check.
            switch (NumCells)
            {
                case 0:
                    return pnlCells01_On_pnlConstitution[NumCtrl];
                case 1:
                    return pnlCells02_On_pnlConstitution[NumCtrl];
                case 2:
                    return pnlCells03_On_pnlConstitution[NumCtrl];
                case 3:
                    return pnlCells04_On_pnlConstitution[NumCtrl];
                case 4:
                    return pnlCells05_On_pnlConstitution[NumCtrl];
                case 5:
                    return pnlCells06_On_pnlConstitution[NumCtrl];
                case 6:
                    return pnlCells07_On_pnlConstitution[NumCtrl];
                case 7:
                    return pnlCells08_On_pnlConstitution[NumCtrl];
                case 8:
                    return pnlCells09_On_pnlConstitution[NumCtrl];
                case 9:
                    return pnlCells10_On_pnlConstitution[NumCtrl];
                case 10:
                    return pnlCells11_On_pnlConstitution[NumCtrl];
                case 11:
                    return pnlCells12_On_pnlConstitution[NumCtrl];
                case 12:
                    return pnlCells13_On_pnlConstitution[NumCtrl];
                case 13:
                    return pnlCells14_On_pnlConstitution[NumCtrl];
                case 14:
                    return pnlCells15_On_pnlConstitution[NumCtrl];
                case 15:
                    return pnlCells16_On_pnlConstitution[NumCtrl];
                case 16:
                    return pnlCells17_On_pnlConstitution[NumCtrl];
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// コントローラー系統のコンボボックスの参照取得
        /// </summary>
        /// <param name="iTabNo"></param>
        /// <returns></returns>
        private List<ComboBox> getControllerComboBox(int iTabNo)
        {

            // The list order is fixed, and callers read it by position: 0 is series, 1 is
            // controller type, 2 is IO type, 3 is power, and 4 is supply voltage. iTabNo is
            // 1-based, since callers pass iGroupNo + 1.
            List<ComboBox> cmbController = new List<ComboBox>();

            ComboBox cmbControllerSeries = getComboName("cmbControllerSeries_", iTabNo, "_On_pnlConstitution");

            ComboBox cmbControllerType = getComboName("cmbControllerType_", iTabNo, "_On_pnlConstitution");

            ComboBox cmbIOType = getComboName("cmbIOType_", iTabNo, "_On_pnlConstitution");

            // Slot 3 is filled with a new ComboBox that is not placed on the form, so later
            // positions keep their indices.
            ComboBox cmbControllerPower = new ComboBox();

            ComboBox cmbPowerSupplyVoltage = getComboName("cmbPowerSupplyVoltage_", iTabNo, "_On_pnlConstitution");

            cmbController.Add(cmbControllerSeries);
            cmbController.Add(cmbControllerType);
            cmbController.Add(cmbIOType);
            cmbController.Add(cmbControllerPower);
            cmbController.Add(cmbPowerSupplyVoltage);

            return cmbController;
        }

        /// <summary>
        /// コントローラー系統の系列コンボの選択後処理
        /// </summary>
        /// <param name="iGroupNo">タブ番号</param>
        private void setControllerSeriesAfter(int iGroupNo)
        {
            // A negative group number means no group is selected, and the method does nothing.
            if(iGroupNo < 0)
            {
                return;
            }
            // コンボボックスの参照取得
            List<ComboBox> cmbController = getControllerComboBox(iGroupNo + 1);
            if (cmbController == null)
            {
                return;
            }

            // m_bComboActionFlg is passed by reference, so the helper can change it for the form.
            comFuncUI.setControllerSeriesAfter(cmbController, m_sLanguage, ref m_bComboActionFlg);
        }

        /// <summary>
        /// コントローラー系統のコントローラ型式コンボの選択後
        /// </summary>
        /// <param name="iGroupNo">タブ番号</param>
        private void setControllerTypeAfter(int iGroupNo)
        {
            if (iGroupNo < 0)
            {
                return;
            }
            // コンボボックスの参照取得
            List<ComboBox> cmbController = getControllerComboBox(iGroupNo + 1);
            if (cmbController == null)
            {
                return;
            }

            // Nothing is done until a controller type is selected.
            if (cmbController[1].SelectedIndex == -1)
            {
                return;
            }

            comFuncUI.setControllerTypeAfter(cmbController, m_sLanguage, ref m_bComboActionFlg);

            DataTable dtblCntComboList = new DataTable();

            string strctId = "";

            Dictionary<string, string> param = new Dictionary<string, string>();
            // The selected series and type values identify the controller in the name lookup. Only
            // the first matching row is used, and with no row strctId stays empty.
            param.Add("ID_SERIES_CONTROLLER", cmbController[0].SelectedValue.ToString());
            param.Add("ID_TYPE_CONTROLLER", cmbController[1].SelectedValue.ToString());

            dtblCntComboList = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER,param);

            if (dtblCntComboList.Rows.Count >= 1)
            {
                strctId = dtblCntComboList.Rows[0]["ID_CONTROLLER"].ToString();
            }
            int lmaxaxis;

            DataTable dtblActuatorOrg = MainForm.m_dtblActuator.Clone();
            Label lblTitleConnectingAxes = lblTitleConnectingAxes_On_pnlConstitution[iGroupNo];
            //電圧・ワット数の初期値を取得できない為、コントローラー選択で絞込みを行う為、
            //軸の描画前にコネクトリストの上限軸数を取得する

            int displayOrder = iGroupNo + 1;
            // The controller row for this group is found by DisplayOrder, which equals the 0-based
            // group number plus 1.
            DataRow[] dtblControllerEach = MainForm.m_dtblController.Select("DisplayOrder = '" + displayOrder + "'");

            DataView dvwConnectionAxesView = new DataView(MainForm.m_dtblController_Axis);
            dvwConnectionAxesView.Sort = CondSetFile.enControllerColAxis.Axis.ToString();
            // ToTable creates a new table sorted by Axis, and the shared reference is replaced
            // with it.
            MainForm.m_dtblController_Axis = dvwConnectionAxesView.ToTable();

            if (dtblControllerEach.Length != 0)
            {

                Dictionary<string, string> param1 = new Dictionary<string, string>();
                param1.Add("ID_CONTROLLER", strctId);
                // Rows[0] requires the TBL_CONTROLLER query to return a row for strctId.
                string sID_UNIT_CONTROLLER = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, param1).Rows[0]["ID_UNIT_CONTROLLER"].ToString();
                //非対応アクチュエータの接続軸を削除
                foreach (DataRow Controller_Axisrow in MainForm.m_dtblController_Axis.Select("Controller = '" + dtblControllerEach[0][1].ToString() + "'"))
                {
                    DataRow[] datarow = MainForm.m_dtblActuator.Select("Axis = '" + Controller_Axisrow[2].ToString() + "'");
                    if (datarow.Length == 0 || comFuncUI.JudgeSupportActuator(MainForm.m_dtblActuator, sID_UNIT_CONTROLLER, datarow[0][1].ToString()) == false)
                    {
                        // An axis row is dropped when its actuator is not found, or when
                        // JudgeSupportActuator rejects that actuator for this controller unit.
                        MainForm.m_dtblController_Axis.Rows.Remove(Controller_Axisrow);
                    }
                }
            }

            // With no controller row for this group, the method stops here, and the axis label and
            // connect list are not refreshed.
            if (dtblControllerEach.Length == 0)
            {
                return;
            }

            //軸数の更新
            comFuncUI.DeleteOverMaxAxis(int.Parse(dtblControllerEach[0][CondSetFile.enControllerCol.Controller.ToString()].ToString()), cmbController[0].SelectedValue.ToString(),
                cmbController[1].SelectedValue.ToString(), MainForm.m_dtblActuator, MainForm.m_dtblController_Axis);

            // The slot check runs on a copy, and the result is written back to the shared table as
            // a further copy.
            DataTable dtblJudgementCopy = MainForm.m_dtblController_Axis.Copy();
            comFuncUI.DeleteOverMaxSlot(int.Parse(dtblControllerEach[0][CondSetFile.enControllerCol.Controller.ToString()].ToString()), cmbController[0].SelectedValue.ToString(),
                cmbController[1].SelectedValue.ToString(), MainForm.m_dtblActuator, dtblJudgementCopy);
            MainForm.m_dtblController_Axis = dtblJudgementCopy.Copy();

            //軸の最大数を示すメッセージの更新
            int.TryParse(comFuncUI.MaxAxisController(cmbController[0].SelectedValue.ToString(), cmbController[1].SelectedValue.ToString()), out lmaxaxis);
            // If MaxAxisController returns text that is not an integer, TryParse leaves lmaxaxis
            // at 0, and the label shows 0 between the localized prefix and suffix.
            lblTitleConnectingAxes.Text = CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + lmaxaxis.ToString() + CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
            // The title is indented from the scroll panel's left edge by the rendered width of "-
            // " in that panel's font.
            lblTitleConnectingAxes.Left = pnlScrollConnectingAxes_On_pnlConstitution[iGroupNo].Left + TextRenderer.MeasureText("- ", pnlScrollConnectingAxes_On_pnlConstitution[iGroupNo].Font).Width;

            // The connect list is rebuilt last, so it uses the axis table as filtered above.
            SetConnectList(iGroupNo);

        }

        /// <summary>
        /// コントローラー系統の給電電圧コンボの選択後
        /// </summary>
        /// <param name="iGroupNo">タブ番号</param>
        private void setPowerSupplyVoltageAfter(int iGroupNo)
        {
            if (iGroupNo < 0)
            {
                return;
            }
            // コンボボックスの参照取得
            List<ComboBox> cmbController = getControllerComboBox(iGroupNo + 1);
            if (cmbController == null)
            {
                return;
            }

            // Nothing is done until a supply voltage (position 4) is selected.
            if (cmbController[4].SelectedIndex == -1)
            {
                return;
            }


            int displayOrder = iGroupNo + 1;
            // Unlike the controller type handler, this one has no check for an empty result before
            // it reads dtblController[0].
            DataRow[] dtblController = MainForm.m_dtblController.Select("DisplayOrder = '" + displayOrder + "'");

            DataView dvwConnectionAxesView = new DataView(MainForm.m_dtblController_Axis);
            dvwConnectionAxesView.Sort = CondSetFile.enControllerColAxis.Axis.ToString();
            // The axis table is re-sorted by Axis and the shared reference replaced, in the same
            // way as in setControllerTypeAfter.
            MainForm.m_dtblController_Axis = dvwConnectionAxesView.ToTable();

            //ﾜｯﾄ数の更新
            DataTable dtblJudgementCopy = MainForm.m_dtblController_Axis.Copy();
            // The wattage check gets series, type, voltage and language, and it works on a copy
            // that then replaces the shared table.
            comFuncUI.DeleteOverWattageTotalConnectAxis(int.Parse(dtblController[0][CondSetFile.enControllerCol.Controller.ToString()].ToString()), cmbController[0].SelectedValue.ToString(),
                            cmbController[1].SelectedValue.ToString(), cmbController[4].SelectedValue.ToString(), MainForm.m_dtblActuator, dtblJudgementCopy, MainForm.m_sLanguage);

            MainForm.m_dtblController_Axis = dtblJudgementCopy.Copy();

            SetConnectList(iGroupNo);
        }

        /// <summary>
        /// テキストボックスの値が変更されたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtController_TextChanged(object sender, EventArgs e)
        {
            RichTextBox rtctxtbox = (RichTextBox)sender;
            // The owner's update flag is set only after the form has been drawn (m_blDrawed), so
            // text set while the form is being built does not mark the project as changed.
            comFuncUI.setActuatorName(rtctxtbox);
            if (m_blDrawed)
            {
                // This cast requires the form's Owner to be a CALF050_Main.
                CALF050_Main owner = (CALF050_Main)this.Owner;
                owner.m_blUpdate = true;
            }
        }
        
        /// <summary>
        /// テキストボックスの文字列入力時の動き
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNewProjectName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops a keystroke whose character fails CheckInvalidCharactor.
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == 22)
            {
                if (!comFuncUI.CheckInvalidCharactor(Clipboard.GetText()))
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// テキストボックスの値が変更されたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNewProjectName_TextChanged(object sender, EventArgs e)
        {
            // The Next button and the Fin button depend on richtextbox01_On_pnlConfirmation, not
            // on the sender. Both become available only while that box is not empty.
            if (!richtextbox01_On_pnlConfirmation.Text.Equals(""))
            {
                btnNext_On_pnlNextOrReturn.Enabled = true;
                btnFin_On_pnlFlow.Visible = true;
            }
            else
            {
                btnNext_On_pnlNextOrReturn.Enabled = false;
                btnFin_On_pnlFlow.Visible = false;
            }
        }
    }
}
