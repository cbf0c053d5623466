/*
 * Applies the selected color set and fonts to the operation setting form, lays out the upper-left
 * toolbar block, and adds or removes axis row controls as they scroll or resize into or out of
 * view. It also keeps undo and redo history as DataTable snapshots. The toolbar click handlers
 * copy the current operation table into a st_RedoUndoCommand with the focused row and column. Undo
 * or Redo then pops the opposite stack, restores that snapshot through setRedoUndo, and pushes the
 * captured one in its place. CanUndo and CanRedo raise change events each time they are assigned.
 * The vertical display code relies on m_iAxisStart and m_iAxisEnd holding the range of axes
 * currently built, and it overwrites them at the end of every call.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.Data;


using calculatorUI.common;
using Calculator;
using calculatorUI.lib;

using static calculatorUI.lib.libUI.Const;
using static calculatorUI.lib.libUI;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;

namespace calculatorUI.form {
    public partial class CALF080_OperationSetting : MdiTopForm {
        #region "Undo/Redo"
        /// <summary>
        /// One history entry. objTarget carries the state (a DataTable copy when built by the
        /// toolbar handlers). sRowNo and sColNo hold the focus position as strings, which are read
        /// back with int.Parse on restore.
        /// </summary>
        public struct st_RedoUndoCommand {
            public Object objTarget;
            public string sKey;
            public string sRowNo;
            public string sColNo;
        }

        /// <summary>
        /// Raised by the CanUndo setter on every assignment, even when the value does not change.
        /// </summary>
        public event EventHandler CanUndoChange;
        /// <summary>
        /// Raised by the CanRedo setter on every assignment, even when the value does not change.
        /// </summary>
        public event EventHandler CanRedoChange;
        #endregion

        #region "カラーセット"
        /// <summary>
        /// カラーセットの設定
        /// </summary>
        public new void setColorSet()
        {
            // The generic color and font pass runs first, so the theme-specific assignments below
            // are applied on top of what it sets.
            comFuncUI.SetControlColor(this);  // フォームにコントロールを適用
            comFuncUI.SetControlColorItem(this.toolStrip1);  // ツールバーの色設定
            comFuncUI.SetControlFont(this);    // フォームにコントロールのフォントを適用

            // メッセージラベルの色設定
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) ||
                Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                // Default and Black share one palette. The message labels and every axis panel get
                // the same dark shade, while the pattern list and trash can take the default panel
                // color.
                this.lblMessage1.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack03);
                this.lblMessage2.BackColor = ColorTranslator.FromHtml(Const.Color.sBlack03);

                for (int iCount = 0; iCount < m_Panels.Length; iCount++)
                    m_Panels[iCount].BackColor = ColorTranslator.FromHtml(Const.Color.sBlack03);
                this.PnlPatternList.BackColor = DefaultColorSet.BackColor.colPanel;
                this.Pb_TrashCan.BackColor = DefaultColorSet.BackColor.colPanel;
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                // The White branch also recolors the five labels of the sampling block. The other
                // themes leave those labels as the generic pass set them.
                this.lblMessage1.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                this.lblMessage2.BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);

                for (int iCount = 0; iCount < m_Panels.Length; iCount++)
                    m_Panels[iCount].BackColor = ColorTranslator.FromHtml(Const.Color.sWhite03);
                this.PnlPatternList.BackColor = DefaultColorSet.BackColor.colPanel;
                this.Pb_TrashCan.BackColor = DefaultColorSet.BackColor.colPanel;
                
                // These are the same five labels whose widths setPosition measures to place the
                // block.
                this.lblSps.BackColor         = ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblMaxTime.BackColor     = ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblSpsUnit.BackColor     = ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblUnit.BackColor        = ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lbl_CalcTime.BackColor   = ColorTranslator.FromHtml(Const.Color.sWhite01);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                // A color set name matching none of the four checked names leaves all of these
                // controls as the generic pass left them.
                this.lblMessage1.BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                this.lblMessage2.BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);

                for (int iCount = 0; iCount < m_Panels.Length; iCount++)
                    m_Panels[iCount].BackColor = ColorTranslator.FromHtml(Const.Color.sRed02);
                this.PnlPatternList.BackColor = DefaultColorSet.BackColor.colPanel;
                this.Pb_TrashCan.BackColor = DefaultColorSet.BackColor.colPanel;
            }

            // The exact type comparison with GetType().Equals skips subclasses of Label and
            // PictureBox.
            foreach (Control ctrl in comFuncUI.GetAllControls(this))
            {
                if (ctrl.GetType().Equals(typeof(Label)))
                {
                    // Matching is by name prefix. Step and initial title labels become 9pt bold
                    // and the listed axis labels 9pt regular. Each match builds a new Font in the
                    // label's current family.
                    if (((Label)ctrl).Name.StartsWith("lblStep") ||
                        ((Label)ctrl).Name.StartsWith("lblInitTitle"))
                    {
                        ((Label)ctrl).Font = new Font(((Label)ctrl).Font.FontFamily, 9, FontStyle.Bold);
                    }
                    else if (((Label)ctrl).Name.StartsWith("lblSignal")         ||
                             ((Label)ctrl).Name.StartsWith("lblPosition")       ||
                             ((Label)ctrl).Name.StartsWith("lblServo")          ||
                             ((Label)ctrl).Name.StartsWith("lblReutnToOrigin")  ||
                             ((Label)ctrl).Name.StartsWith("lblMagneticDicision"))
                    {
                        ((Label)ctrl).Font = new Font(((Label)ctrl).Font.FontFamily, 9);
                    }
                }
                else if (ctrl.GetType().Equals(typeof(PictureBox)))
                {
                    // Servo pictures get a theme background. The other listed prefixes become
                    // transparent so the panel color behind them shows through.
                    if (((PictureBox)ctrl).Name.StartsWith("picServo"))
                    {
                        if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) ||
                            Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                        {
                            ((PictureBox)ctrl).BackColor = ColorTranslator.FromHtml(Const.Color.sBlack04);
                        }
                        else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
                        {
                            ((PictureBox)ctrl).BackColor = ColorTranslator.FromHtml(Const.Color.sWhite02);
                        }
                        else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                        {
                            ((PictureBox)ctrl).BackColor = ColorTranslator.FromHtml(Const.Color.sRed03);
                        }
                    }
                    else if (((PictureBox)ctrl).Name.StartsWith("piclabel") ||
                             ((PictureBox)ctrl).Name.StartsWith("piclblPosition") ||
                             ((PictureBox)ctrl).Name.StartsWith("piclblServo") ||
                             ((PictureBox)ctrl).Name.StartsWith("piclblReutnToOrigin") ||
                             ((PictureBox)ctrl).Name.StartsWith("piclblMagneticDicision") ||
                             ((PictureBox)ctrl).Name.StartsWith("piclblSignal") ||
                             ((PictureBox)ctrl).Name.StartsWith("pctboxCycleTime") ||
                             ((PictureBox)ctrl).Name.StartsWith("pctboxPowerCapacity") ||
                             ((PictureBox)ctrl).Name.StartsWith("pctboxTimingChart") ||
                             ((PictureBox)ctrl).Name.StartsWith("pctboxUnitResist") ||
                             ((PictureBox)ctrl).Name.StartsWith("pctboxPowerConsumption"))
                    {
                        ((PictureBox)ctrl).BackColor = Color.Transparent;
                    }
                }
            }

            // Runs after the fonts are applied, because setPosition measures text and label widths
            // using the current fonts.
            setPosition();  // 位置調整
            comFuncUI.setToolButton(toolStrip1);  // ToolStripのボタンの位置調整
        }
        #endregion

        #region "左上GUI位置調整"
        /// <summary>
        /// 左上GUI部の位置調整
        /// </summary>
        private void setPosition()
        {
            // Half the width of a "0" in the reference label font is the gap between columns. For
            // example, a "0" that measures 14 pixels gives a margin of 7.
            Size textSize = TextRenderer.MeasureText("0", this.lblMaxTime.Font);
            int iMarginSize = textSize.Width / 2;

            // Each column is as wide as the wider of its two stacked controls plus the margin, so
            // both rows line up.
            int iLabelWidth = 0;
            int iCmbWidth = 0;

            // ラベル間の間隔を考慮した値を求める

            // Spsラベルが基準ラベルより幅がある場合
            if (this.lblSps.Width > this.lblMaxTime.Width)
            {
                // Example: lblSps at 60 and lblMaxTime at 80 with a margin of 7 give a label
                // column 87 wide.
                iLabelWidth = iMarginSize + this.lblSps.Width;
            }
            else
            {
                iLabelWidth = iMarginSize + this.lblMaxTime.Width;
            }

            // 基準コンボボックスが算出コンボボックスより幅がある場合
            if (this.cmb_SamplingCycle.Width > this.lbl_CalcTime.Width)
            {
                // The combo column is sized the same way from the combo box and the calculated
                // time label.
                iCmbWidth = iMarginSize + this.cmb_SamplingCycle.Width;
            }
            else
            {
                iCmbWidth = iMarginSize + this.lbl_CalcTime.Width;
            }

            // ラベル、コンボボックスの間隔分を鑑みた幅を計算
            int iUnitWidth = iMarginSize;
            // Spsラベルが基準ラベルより幅がある場合
            if (this.lblSpsUnit.Width > this.lblUnit.Width)
            {
                // The unit column starts at the margin and adds the wider of the two unit labels.
                iUnitWidth += this.lblSpsUnit.Width;
            }
            else
            {
                iUnitWidth += this.lblUnit.Width;
            }

            // ツールバーのGUIの幅が画面より大きい場合は画面サイズを変更する
            int iSetFormWidth = this.tsbChange.Bounds.Right + this.tsbChange.Margin.Right +
                                            iLabelWidth + iCmbWidth + iUnitWidth +
                                            tsbInitialize.Bounds.Width + tsbInitialize.Margin.Left + tsbInitialize.Margin.Right;
            // The required width runs from tsbChange's right edge, across the three columns, to
            // tsbInitialize. The form is only ever widened here, never narrowed.
            if (iSetFormWidth > this.ClientSize.Width)
            {
                this.ClientSize = new Size(iSetFormWidth, this.ClientSize.Height);
            }

            // Placement runs right to left from tsbInitialize's left edge: unit column, then combo
            // column, then label column. Each is positioned by subtracting its width. The top row
            // sits at y 9 and the second row below lblSpsUnit, offset by m_iOuterPnlPosX.
            this.lblSpsUnit.Location = new Point(this.tsbInitialize.Bounds.Left - iUnitWidth, 9);
            this.lblUnit.Location = new Point(this.lblSpsUnit.Location.X, this.lblSpsUnit.Bottom + m_iOuterPnlPosX);

            // The combo box is centered vertically on lblSpsUnit. For example, a label at y 9 and
            // 20 high with a combo 24 high gives 9 + 10 - 12 = 7.
            this.cmb_SamplingCycle.Location = new Point(this.lblSpsUnit.Left - iCmbWidth,
                this.lblSpsUnit.Location.Y + this.lblSpsUnit.Height / 2 - this.cmb_SamplingCycle.Height / 2);
            // The calculated time label shares the combo's left edge and the second row's top.
            this.lbl_CalcTime.Location = new Point(this.cmb_SamplingCycle.Left, this.lblUnit.Top);

            // The label column ends where the combo column starts.
            this.lblSps.Location = new Point(this.cmb_SamplingCycle.Left - iLabelWidth, this.lblSpsUnit.Top);
            // lblMaxTime aligns under lblSps on the second row.
            this.lblMaxTime.Location = new Point(this.lblSps.Left, this.lbl_CalcTime.Top);


            // フォームサイズ変更時のメッセージの位置
            this.lblMessage1.Location = new Point(0, 64);

            // フォームサイズ変更時の初期位置設定の位置
            Pb_svon.Location = new Point(15, m_iOuterPnlPosX);
            // Pb_home takes m_iOuterPnlSizeY as its X. All buttons share Pb_svon's Y, and the
            // following ones sit at fixed X positions 106 apart starting at 227.
            Pb_home.Location = new Point(m_iOuterPnlSizeY, Pb_svon.Location.Y);
            Pb_move.Location = new Point(227, Pb_svon.Location.Y);
            Pb_press.Location = new Point(333, Pb_svon.Location.Y);
            Pb_waitTime.Location = new Point(439, Pb_svon.Location.Y);
            Pb_waitComplete.Location = new Point(545, Pb_svon.Location.Y);
            Pb_svoff.Location = new Point(651, Pb_svon.Location.Y);
            Pb_ioon.Location = new Point(757, Pb_svon.Location.Y);
            Pb_iooff.Location = new Point(863, Pb_svon.Location.Y);
            // ゴミ箱の位置
            Pb_TrashCan.Location = new Point(1008, Pb_svon.Location.Y);

            // フォームサイズ変更時のメッセージの位置
            this.lblMessage2.Location = new Point(0, 175);

            // フォームサイズ変更時の軸制御パネルの位置
            PnlPatternList.Location = new Point(0, 194);
        }
        #endregion

        #region "フォームサイズ変更処理"
        /// <summary>
        /// At or above the default width, the panel widths follow the form and tsbInitialize docks
        /// right. Below it, tsbInitialize stays left, with a left margin that keeps it where it
        /// would sit at the default width.
        /// </summary>
        private void CALF080_OperationSetting_SizeChanged(object sender, EventArgs e)
        {
            // m_iOuterPnlSizeX and m_iStepTableWidth are recalculated only in this branch, so a
            // narrower form keeps the values from the last wide layout.
            if (this.Size.Width >= m_FormDefaultSizeX)
            {
                // 外側のパネルウィンドウの幅をフォームサイズに合わせて一緒に変更
                m_iOuterPnlSizeX = this.Width - m_iOuterPnlPosX - 37;

                // ステップ一覧のテーブルの幅を外側のパネルのサイズ変更に追随
                m_iStepTableWidth = m_iOuterPnlSizeX - this.m_iStepTablePosX - 22;

                // With right alignment, the ToolStrip itself pushes the button to the far edge, so
                // no filler margin is needed.
                this.tsbInitialize.Alignment = ToolStripItemAlignment.Right;
                this.tsbInitialize.Margin = new Padding(2, 2, 0, 2);
            }
            else
            {
                // Left alignment plus a computed left margin stands in for docking when the form
                // is narrower than the default.
                this.tsbInitialize.Alignment = ToolStripItemAlignment.Left;
                // Only visible buttons count; each adds its width and horizontal margins.
                int iFillMargin = 0;
                if (this.tsbPrint.Visible)
                {
                    iFillMargin += this.tsbPrint.Width + this.tsbPrint.Margin.Left + this.tsbPrint.Margin.Right;
                }
                if (this.tsbAdd.Visible)
                {
                    iFillMargin += this.tsbAdd.Width + this.tsbAdd.Margin.Left + this.tsbAdd.Margin.Right;
                }
                if (this.tsbDelete.Visible)
                {
                    iFillMargin += this.tsbDelete.Width + this.tsbDelete.Margin.Left + this.tsbDelete.Margin.Right;
                }
                if (this.tsbUndo.Visible)
                {
                    iFillMargin += this.tsbUndo.Width + this.tsbUndo.Margin.Left + this.tsbUndo.Margin.Right;
                }
                if (this.tsbRedo.Visible)
                {
                    iFillMargin += this.tsbRedo.Width + this.tsbRedo.Margin.Left + this.tsbRedo.Margin.Right;
                }
                if (this.tsbUserIO.Visible)
                {
                    iFillMargin += this.tsbUserIO.Width + this.tsbUserIO.Margin.Left + this.tsbUserIO.Margin.Right;
                }
                if (this.tsbDisplayOrder.Visible)
                {
                    iFillMargin += this.tsbDisplayOrder.Width + this.tsbDisplayOrder.Margin.Left + this.tsbDisplayOrder.Margin.Right;
                }
                if (this.tsbChange.Visible)
                {
                    iFillMargin += this.tsbChange.Width + this.tsbChange.Margin.Left + this.tsbChange.Margin.Right;
                }
                // Example: a default width of 1100 with 400 pixels of visible buttons gives a left
                // margin of 700.
                this.tsbInitialize.Margin = new Padding(this.m_FormDefaultSizeX - iFillMargin, 2, 0, 2);
            }


            // m_Panels is null until the axis panels are built. In that case only the display
            // passes below run.
            if (m_Panels != null)
            {
                // 軸操作エリアの高さを画面に合わせて変更
                this.PnlPatternList.Size = new Size(this.PnlPatternList.Width, this.Height - PnlPatternList.Location.Y - 40);
                // 画面を最大化しているときは、サイドメニューの分を減らす
                if (this.WindowState == FormWindowState.Maximized)
                {
                    // When maximized, the caption height and one frame border width are
                    // subtracted, then 20 is added back.
                    this.PnlPatternList.Height = this.PnlPatternList.Height - SystemInformation.CaptionHeight -
                        SystemInformation.FrameBorderSize.Width + 20;
                }
                // The pattern list width follows the form, 17 pixels narrower.
                this.PnlPatternList.Size = new Size(this.Width - 17, this.PnlPatternList.Height);

                // 初期位置設定表示時
                if (Size.Width >= m_FormDefaultSizeX)
                {
                    // Every axis panel is widened from the first panel's X. Each inner table panel
                    // is sized from m_Panels[0].Width, which for index 0 has just been updated.
                    for (int iCount = 0; iCount < m_Panels.Length; iCount++)
                    {
                        m_Panels[iCount].Size = new Size(this.Width - m_Panels[0].Location.X - 37, m_Panels[iCount].Height);
                        m_AllTablePanels[iCount].Size = new Size(m_Panels[0].Width - m_AllTablePanels[iCount].Location.X - 22, m_AllTablePanels[iCount].Height);
                    }
                }
                // This is the count of 80-pixel step columns needed to cover the first table
                // panel, minus one. For example, a width of 850 gives ceil(10.625) - 1 = 10.
                m_iDispPanelCount = (int)Math.Ceiling((double)m_AllTablePanels[0].Width / 80) - 1;
            }

            // The horizontal pass runs first. The vertical pass runs with false, so it does not
            // rebuild the focused row.
            pnlHorizontalDispControl();
            pnlVerticalDispControl(false);
        }

        /// <summary>
        /// ステップの表示位置調整
        /// </summary>
        private void PnlPatternList_Scroll(object sender, ScrollEventArgs e)
        {
            // Only vertical scrolling is handled. Every ElementHost nested one panel deep inside
            // each axis panel is refreshed before the visible axis range is updated.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // 少し時間がかかるので再描画
                for (int iCount = 0; iCount < m_Panels.Length; iCount++)
                {
                    foreach (Control ctrl in m_Panels[iCount].Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(Panel)))
                        {
                            foreach (Control scrlCtrl in ctrl.Controls)
                            {
                                if (scrlCtrl.GetType().Equals(typeof(System.Windows.Forms.Integration.ElementHost)))
                                {
                                    ((System.Windows.Forms.Integration.ElementHost)scrlCtrl).Refresh();
                                }
                            }
                        }
                    }
                }

                // Adds axes scrolled into view and removes those scrolled out.
                pnlVerticalDispControl();
            }
        }

        /// <summary>
        /// 表示画面のステップ変更（横）
        /// </summary>
        private void pnlHorizontalDispControl()
        {
            // 表示しているパネルの先頭と最後を取得
            int iAxisIDTop = GetAxisNoFromID(GetTopAxisIDFromPointY());
            // A result of -1 means no axis was found at that edge, so the current stored range is
            // used instead.
            int iAxisIDBottom = GetAxisNoFromID(GetBottomAxisIDFromPointY());

            if (iAxisIDTop == -1)
                iAxisIDTop = m_iAxisStart;
            if (iAxisIDBottom == -1)
                iAxisIDBottom = m_iAxisEnd;

            // 表示列数と設定壱の最大列数が異なった場合
            if (m_iDispPanelCountTmp != m_iDispPanelCount)
            {
                // The loop runs only when the visible column count has changed since the last
                // pass. AutoScrollPosition.X is negative when scrolled, so negating it and
                // dividing by 80 gives the zero-based first step, and +1 makes it one-based. For
                // example, a scroll of 250 gives step 4, and a width of 850 gives a last step of 4
                // + 11 - 1 = 14.
                for (int i = m_iAxisStart; i <= m_iAxisEnd; i++)
                {
                    int iAxisStepIDTop = (int)Math.Floor((double)(m_AllTablePanels[i - 1].AutoScrollPosition.X * -1) / 80) + 1;
                    int iAxisStepIDBottom = iAxisStepIDTop + (int)Math.Ceiling((double)m_AllTablePanels[i - 1].Width / 80) - 1;
                    // A stored start greater than the computed first step means the view moved
                    // left. The left side is redrawn and the new start is recorded.
                    if (m_iAllTablePanelsStart[i - 1] > iAxisStepIDTop)// 左に移動している場合
                    {
                        AxisDispControl(i, m_iDispLeft);
                        m_iAllTablePanelsStart[i - 1] = iAxisStepIDTop;
                    }
                    // Any change of the last visible step redraws the right side.
                    if (m_iAllTablePanelsEnd[i - 1] != iAxisStepIDBottom) // 右に移動している場合
                    {
                        AxisDispControl(i, m_iDispRight);
                    }
                }
                // Recording the count makes later resizes with the same column count skip the
                // loop.
                m_iDispPanelCountTmp = m_iDispPanelCount;
            }
        }

        /// <summary>
        /// Compares the stored built range with the range now visible. For example, stored 3..8 and
        /// visible 5..10 deletes 3 and 4 and adds 9 and 10; the reverse adds 3 and 4 and deletes 9
        /// and 10. A shrink such as 3..8 to 5..6 triggers both blocks: the first deletes 3 and 4,
        /// the second deletes 7 and 8.
        /// </summary>
        private void pnlVerticalDispControl(bool bAxisChange = false)
        {
            // 表示しているパネルの先頭と最後を取得
            int iAxisIDTop = GetAxisNoFromID(GetTopAxisIDFromPointY());
            int iAxisIDBottom = GetAxisNoFromID(GetBottomAxisIDFromPointY());

            // -1 means no axis was found at that edge, so the stored bound is kept.
            if (iAxisIDTop == -1)
                iAxisIDTop = m_iAxisStart;
            if (iAxisIDBottom == -1)
                iAxisIDBottom = m_iAxisEnd;

            // 画面が上にスクロールした（軸制御が下に移動した）場合
            if (m_iAxisStart < iAxisIDTop || m_iAxisEnd < iAxisIDBottom)
            {
                // 上から表示されなくなった軸を削除
                for (int i = m_iAxisStart; i < iAxisIDTop; i++)
                {
                    // Removes the axes above the new top.
                    delRowPanel(i);
                }

                // 下から軸を追加
                for (int i = m_iAxisEnd + 1; i <= iAxisIDBottom; i++)
                {
                    // Builds the axes newly shown at the bottom.
                    AxisDispControl(i, m_iDispAll);
                }
            }

            // 画面が下にスクロールした（軸制御が上に移動した）場合
            if (m_iAxisStart > iAxisIDTop || m_iAxisEnd > iAxisIDBottom)
            {
                // 上から軸を追加
                for (int i = iAxisIDTop; i < m_iAxisStart; i++)
                {
                    // Builds the axes newly shown at the top.
                    AxisDispControl(i, m_iDispAll);
                }

                // 下から表示されなくなった軸を削除
                for (int i = iAxisIDBottom + 1; i <= m_iAxisEnd; i++)
                {
                    // Removes the axes below the new bottom.
                    delRowPanel(i);
                }
            }

            // 先頭が変わっていない場合はフォーカスしている軸のControlを再描画
            if ((m_iAxisStart == iAxisIDTop && m_iAxisEnd == iAxisIDBottom) & bAxisChange)
            {
                // m_PosFocus.Row is the zero-based panel index, while AxisDispControl takes the
                // one-based axis number, hence the +1.
                AxisDispControl(m_PosFocus.Row + 1, m_iDispAll);
            }

            // The stored range must match what is now built, because the next call diffs against
            // it.
            m_iAxisStart = iAxisIDTop;
            m_iAxisEnd = iAxisIDBottom;
        }

        /// <summary>
        /// In the Default and Red themes, a hovered button's text turns black. Other themes are
        /// left unchanged.
        /// </summary>
        private void tsbAdd_MouseEnter(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
            }
        }

        /// <summary>
        /// Restores white text in the Default and Red themes when the pointer leaves.
        /// </summary>
        private void tsbAdd_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
            }
        }


        /// <summary>
        /// Focuses the first table panel, then runs the resize handler once with null arguments,
        /// which it does not read, so the layout is computed for the shown size.
        /// </summary>
        private void CALF080_OperationSetting_Shown(object sender, EventArgs e)
        {
            // フォーカスを先頭要素に設定
            m_AllTablePanels[0].Focus();

            CALF080_OperationSetting_SizeChanged(null, null);
        }
        #endregion

        #region "Undo、Redoの処理"
        /// <summary>
        /// Packs a target and focus position into a new entry. Nothing is pushed here.
        /// </summary>
        private st_RedoUndoCommand AddCommand(Object objTarget, string sKey, string sRowNo, string sColNo)
        {
            return new st_RedoUndoCommand()
            {
                objTarget = objTarget,
                sRowNo = sRowNo,
                sColNo = sColNo,
            };
        }

        /// <summary>
        /// The row is parsed before the push, so a non-numeric row throws FormatException and
        /// leaves both stacks unchanged. By default a new entry clears redo; pass false to keep the
        /// redo history.
        /// </summary>
        private void RedoUndo_Do(st_RedoUndoCommand stRedoUndoCommand, bool bRedoClear = true)
        {
            m_iRedoRow = int.Parse(stRedoUndoCommand.sRowNo);

            stUndo.Push(stRedoUndoCommand);
            this.CanUndo = stUndo.Count > 0;

            if (bRedoClear)
                clrAllRedo();
        }

#region Command

        /// <summary>
        /// setDo acts on m_stRedoUndoCommand_Redo, not on these arguments.
        /// </summary>
        public void Do(System.Delegate doMethod, object[] doParamater, System.Delegate undoMethod, object[] undoParamater)
        {
            Command cmd = new Command(doMethod, doParamater, undoMethod, undoParamater);

            setDo();
        }

        /// <summary>
        /// With an empty undo stack nothing happens. Otherwise the latest snapshot is restored. The
        /// pre-undo snapshot prepared by tsbUndo_Click then goes onto redo, carrying the popped
        /// entry's row and column, so Redo returns focus to that cell.
        /// </summary>
        public void Undo()
        {
            if (stUndo.Count >= 1)
            {
                m_stRedoUndoCommand_Undo = stUndo.Pop();
                CanUndo = stUndo.Count > 0;

                // Restoring before pushing keeps the redo entry independent of the restore.
                setRedoUndo(m_stRedoUndoCommand_Undo);

                // The struct is a value type, so the push below stores a copy and later edits to
                // the field do not alter the stacked entry.
                m_stRedoUndoCommand_Redo.sRowNo = m_stRedoUndoCommand_Undo.sRowNo;
                m_stRedoUndoCommand_Redo.sColNo = m_stRedoUndoCommand_Undo.sColNo;
                stRedo.Push(m_stRedoUndoCommand_Redo);
                CanRedo = stRedo.Count > 0;
            }
        }

        /// <summary>
        /// Mirrors Undo. It restores the latest redo snapshot and pushes the pre-redo snapshot from
        /// tsbRedo_Click onto undo with the same row and column.
        /// </summary>
        public void Redo()
        {
            if (stRedo.Count >= 1)
            {
                m_stRedoUndoCommand_Redo = stRedo.Pop();
                CanRedo = stRedo.Count > 0;

                setRedoUndo(m_stRedoUndoCommand_Redo);

                m_stRedoUndoCommand_Undo.sRowNo = m_stRedoUndoCommand_Redo.sRowNo;
                m_stRedoUndoCommand_Undo.sColNo = m_stRedoUndoCommand_Redo.sColNo;
                stUndo.Push(m_stRedoUndoCommand_Undo);
                CanUndo = stUndo.Count > 0;
            }
        }

        /// <summary>
        /// Undoプロパティ
        /// </summary>
        public bool CanUndo
        {
            // Backed by canUndo. The value is set only inside this partial class.
            get { return canUndo; }
            private set
            {
                canUndo = value;
                // Raised after the field changes, so handlers read the new value.
                if (CanUndoChange != null) CanUndoChange(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Redoプロパティ
        /// </summary>
        public bool CanRedo
        {
            get { return canRedo; }
            private set
            {
                canRedo = value;
                // Raised after the field changes, so handlers read the new value.
                if (CanRedoChange != null) CanRedoChange(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The number of entries Limitation keeps.
        /// </summary>
        const int iUNClearLimit = 10;

        /// <summary>
        /// 上限数を超えた場合に古いステップから削除
        /// </summary>
        private void Limitation(Stack<st_RedoUndoCommand> RedoUndo)
        {
            // アップ操作
            for (int i = 0; i < iUNClearLimit; i++)
            {
                // Requires at least iUNClearLimit entries, or Pop throws
                // InvalidOperationException. The top ten move onto stReplace in reversed order.
                st_RedoUndoCommand st_commands = RedoUndo.Pop();
                stReplace.Push(st_commands);
            }

            // Drops every entry older than the ten kept.
            RedoUndo.Clear();

            // ダウン操作
            for (int i = 0; i < iUNClearLimit; i++)
            {
                // Popping from stReplace reverses the order again, so the kept entries return in
                // their original order.
                st_RedoUndoCommand st_commands = stReplace.Pop();
                RedoUndo.Push(st_commands);
            }
        }

        /// <summary>
        /// Writes the redo entry's row string into its target as a TextBox and focuses it.
        /// </summary>
        public void setDo()
        {
            ((TextBox)m_stRedoUndoCommand_Redo.objTarget).Text = m_stRedoUndoCommand_Redo.sRowNo;
            ((TextBox)m_stRedoUndoCommand_Redo.objTarget).Focus();
        }

        public void setRedo()
        {
        }

        private void setRedoUndo(st_RedoUndoCommand stRedoUndoCommand)
        {
            // Restoration runs only when m_stRedoUndoCommand_Redo holds a DataTable. Other targets
            // leave the form unchanged.
            if (m_stRedoUndoCommand_Redo.objTarget.GetType().Equals(typeof(System.Data.DataTable)))
            {
                DataTable dataTable = (System.Data.DataTable)stRedoUndoCommand.objTarget;
                string sRowNo = stRedoUndoCommand.sRowNo;
                string sColNo = stRedoUndoCommand.sColNo;

                // Refreshを入れないと、他画面へ切り替えて戻ってきた時に表示が崩れる
                // Refreshで対象のテキストボックスが赤枠になるので、元に戻している
                this.m_AllTablePanels[int.Parse(sRowNo)].Focus();
                // Copy gives the owning form its own table, so later edits do not alter the
                // snapshot still referenced by the history entry.
                this.m_frmCALF050.m_dtblOperationSetting_Ope = dataTable.Copy();

                // Focus moves only when the restored cell differs. The old row is remembered so it
                // can be refreshed and its highlight redrawn.
                if (m_PosFocus.Row != int.Parse(sRowNo) ||
                    m_PosFocus.Column != int.Parse(sColNo))
                {
                    int iOldRowPos = m_PosFocus.Row;
                    m_PosFocus.Row = int.Parse(sRowNo);
                    m_PosFocus.Column = int.Parse(sColNo);
                    this.m_AllTablePanels[m_PosFocus.Row].Refresh();

                    if (m_PosFocus.Row != iOldRowPos)
                    {
                        this.m_AllTablePanels[iOldRowPos].Refresh();
                    }
                }

                // UndoするとusableTxtが反応しない状況へ対処(フォーカスが戻ってしまう)
                setFocus_RedoUndo(m_PosFocus.Row, m_PosFocus.Column);

                // 設定値合計パネルを表示していたら再表示
                SetOuterScroll();

                // 戻した先のラインを再描画
                m_AllTablePanels[m_PosFocus.Row].Refresh();

                // The next undo or redo snapshots this row, and the calculated results are marked
                // stale because the data changed.
                m_iRedoRow = int.Parse(sRowNo);
                m_frmCALF050.IsCalculated = false;
            }
        }
#endregion // Command
        #endregion

        #region "Undo/Redo 操作"
        /// <summary>
        /// Does nothing while the owning form reports an error. m_blUndoRedo is true only while
        /// Undo runs.
        /// </summary>
        private void tsbUndo_Click(object sender, EventArgs e)
        {
            if (m_frmCALF050.m_bAnotherFormChkErr == true)
                return;

            m_blUndoRedo = true;

            // The current row panel's tag becomes part of the entry key.
            string sResistID = m_IniPosPanels[m_iRedoRow].Tag.ToString();

            // フォーカスの設定用
            DataTable dataTable = new DataTable();
            // The current state is copied so it can become the redo entry Undo pushes.
            dataTable = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();

            // Undoを使う前のフォーカスの設定用
            m_stRedoUndoCommand_Redo = AddCommand(dataTable, m_iOperationNo.ToString() + "_" + sResistID,
                m_iRedoRow.ToString(), m_PosFocus.Column.ToString());
            Undo();
            m_blUndoRedo = false;
            // Passing true rebuilds the focused row even when the visible range is unchanged.
            pnlVerticalDispControl(true);
            labelHighlighting();
        }

        /// <summary>
        /// Does nothing while the owning form reports an error. m_blUndoRedo is true only while
        /// Redo runs.
        /// </summary>
        private void tsbRedo_Click(object sender, EventArgs e)
        {
            if (m_frmCALF050.m_bAnotherFormChkErr == true)
                return;

            m_blUndoRedo = true;

            string sResistID = m_IniPosPanels[m_iRedoRow].Tag.ToString();

            // フォーカスの設定用
            DataTable dataTable = new DataTable();
            // The current state is copied so it can become the undo entry Redo pushes.
            dataTable = m_frmCALF050.m_dtblOperationSetting_Ope.Copy();

            // Redoを使う前のフォーカスの設定用
            m_stRedoUndoCommand_Undo = AddCommand(dataTable, m_iOperationNo.ToString() + "_" + sResistID,
                m_iRedoRow.ToString(), m_PosFocus.Column.ToString());
            // Redo pushes the snapshot captured above onto the undo stack.
            Redo();
            m_blUndoRedo = false;
            // Passing true rebuilds the focused row even when the visible range is unchanged.
            pnlVerticalDispControl(true);
            labelHighlighting();
        }

        /// <summary>
        /// In the Default and Red themes, enabled buttons get white text and disabled ones black.
        /// Other themes are left unchanged.
        /// </summary>
        private void tsbRedoUndo_EnabledChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)sender).Enabled)
            {
                if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
                {
                    ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
                }
                else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                {
                    ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("White");
                }
            }
            else
            {
                if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
                {
                    ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
                }
                else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                {
                    ((ToolStripButton)sender).ForeColor = ColorTranslator.FromHtml("Black");
                }
            }
        }

        /// <summary>
        /// Empties both histories and disables both buttons directly. This path does not go through
        /// CanUndo or CanRedo, so no change events fire.
        /// </summary>
        private void clrRedoUndo()
        {
            stUndo.Clear();
            stRedo.Clear();
            tsbUndo.Enabled = false;
            tsbRedo.Enabled = false;
        }

        /// <summary>
        /// Clears redo and assigns CanRedo, which raises CanRedoChange.
        /// </summary>
        private void clrAllRedo()
        {
            stRedo.Clear();
            CanRedo = stRedo.Count > 0;
        }

        /// <summary>
        /// Discards the most recent undo entry. On an empty stack, Pop throws
        /// InvalidOperationException.
        /// </summary>
        private void clr1Undo()
        {
            stUndo.Pop();
            CanUndo = stUndo.Count > 0;
        }
        #endregion
    }
}
