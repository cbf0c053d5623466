/*
 * Applies the chosen color set, fonts and layout to the condition-setting MDI form. setColorSet
 * restyles the whole form: it sets the header fonts, sizes the tab strips from measured strings,
 * and runs setPosition twice. It then fixes the form size once and walks every child control,
 * coloring each by name prefix according to Properties.Settings.Default.ColorSet.
 * setColorSetSingleTab repeats the styling for one tab page and repositions only the controller
 * and actuator controls of one index. setPosition stretches the outer tab and panel to the largest
 * of the four per-tab sizes held in the m_i*Width and m_i*Height fields, and clrFormSize zeroes
 * the stored form size so the next setColorSet adopts the work size again.
 */
using calculatorUI.common;
using calculatorUI.lib;
using libUI = calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

// フォーム(MDI)の共通設定
namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        /// <summary>
        /// 色セットを設定
        /// </summary>
        public void setColorSet()
        {
            // Shared color and font helpers run on the whole form first, so every explicit
            // assignment below overrides what they set for the same control.
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this);


            // Runs after SetControlFont so the four header labels keep a 15 pt bold italic font;
            // all four take the font family from lbl_ControllerInfo, so they share one family
            // whatever their own fonts were.
            lbl_ControllerInfo.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                               15,
                                                               System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);

            lblActuatorInfo.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                           15,
                                                           System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);

            lblDetailSetting.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                            15,
                                                            System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);


            lblOther.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                    15,
                                                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);



            int iTextLength = 0;

            // 6 + "...".Length is 9, so the Actuator axis tab is sized for nine characters.
            iTextLength = (6 + "...".Length);

            // A full-width 'Ｗ' is a wide glyph, so a run of them gives a generous width for tab
            // captions of the same character count.
            string sWTabAxis = new string('Ｗ', iTextLength);


            // 最長文字幅作成
            iTextLength = 0;
            // The unit caption is looked up by m_sLanguage parsed as an index, so m_sLanguage must
            // be a numeric string within the array bounds or this throws; 16.ToString().Length
            // adds 2, so a 4-character unit caption gives 6 characters.
            iTextLength = libUI.CALF060.CONTROLLER_UNIT[int.Parse(m_sLanguage)].Length + 16.ToString().Length;
            string sWTabControllerAxis = new string('Ｗ', iTextLength);

            // 最長文字幅作成
            iTextLength = 0;
            iTextLength = (6 + "...".Length);
            string sWTabDetailAxis = new string('Ｗ', iTextLength);

            // 最長文字幅作成
            iTextLength = 0;
            // Takes the longest caption among the bulk tabs; with no tab pages the length stays 0
            // and sWTabBulk is empty.
            foreach (TabPage w_tab in tabBulk.TabPages)
            {
                if (iTextLength < w_tab.Text.Length)
                {
                    iTextLength = w_tab.Text.Length;
                }
            }
            string sWTabBulk = new string('Ｗ', iTextLength);



            // 軸(Actuator)
            var g = tabActuatorAxis.CreateGraphics();
            // Each tab strip's item width becomes the floored measured width of its sample string
            // in that strip's font, while the item height is kept; the Graphics object is disposed
            // right after each measurement.
            tabActuatorAxis.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabAxis, tabActuatorAxis.Font).Width)), tabActuatorAxis.ItemSize.Height);
            g.Dispose();

            // 軸(Controller)
            g = tabControllerAxis.CreateGraphics();
            tabControllerAxis.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabControllerAxis, tabControllerAxis.Font).Width)), tabControllerAxis.ItemSize.Height);
            g.Dispose();

            // 軸(Detail)
            g = tabDetailAxis.CreateGraphics();
            tabDetailAxis.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabDetailAxis, tabDetailAxis.Font).Width)), tabDetailAxis.ItemSize.Height);
            g.Dispose();

            // 一括
            g = tabBulk.CreateGraphics();
            tabBulk.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabBulk, tabBulk.Font).Width)), tabBulk.ItemSize.Height);
            g.Dispose();

            // Drop-down widths are recomputed after the header fonts and tab sizes change.
            comFuncUI.setAllComboDropDownSize(this);

            // Repaints before the grids are resized and positions are computed.
            this.Refresh();


            dgvResize(dgvActuator);
            dgvResize(dgvController);

            // The first pass sets pnlOuterPanel's size only near its end, after pnlButton has
            // already been placed from pnlOuterPanel.Right, and the buttons use tabBulk.Right.
            setPosition();

            // The second pass places pnlButton and the buttons against the widths and heights the
            // first pass left behind.
            setPosition();                              // document: 座標更新

            // Controller軸タブの幅を選択中のタブに揃える
            for (int i = 0; i < tabControllerAxis.TabPages.Count; i++)
            {
                // Every Controller axis page takes the width of the selected page, so a tab must
                // be selected; with SelectedIndex at -1 the indexer throws.
                tabControllerAxis.TabPages[i].Width = tabControllerAxis.TabPages[tabControllerAxis.SelectedIndex].Width;
            }



            // Minimumで作った時のフォームサイズをセット
            if (m_iSetWidth == 0)
            {
                this.Width = m_iWorkWidth;
                m_iSetWidth = m_iWorkWidth;
            }

            if (m_iSetHeight == 0)
            {
                this.Height = m_iWorkHeight;
                m_iSetHeight = m_iWorkHeight;
            }

            // Collects the controls once; the loop below walks this array rather than the live
            // control tree.
            Control[] w_arrayControl = comFuncUI.GetAllControls(this);

            // Only the black, white and red sets change these form-level panels here; under the
            // default set they keep what the earlier steps gave them.
            if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
            {
                pnl_pnlDispStyle.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack02);
                pnl_treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack02);
                tabPageTableAxis.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack04);
                tabPageTableController.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack04);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
            {
                // Only the white set also recolors the form itself and the configuration tree.
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                pnl_pnlDispStyle.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                pnl_treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                tabPageTableAxis.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                tabPageTableController.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
            {
                pnl_pnlDispStyle.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed01);
                pnl_treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed01);
                tabPageTableAxis.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
                tabPageTableController.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
            }




            // Each control is checked against every prefix test in turn, so one control can match
            // several blocks, and the casts assume a control with a given prefix is of that type,
            // or an InvalidCastException is thrown.
            foreach (Control w_control in w_arrayControl)
            {

                // GetType().Equals matches only the exact RichTextBox type, not subclasses of it.
                if (w_control.GetType().Equals(typeof(RichTextBox)))
                {
                    // Actuator名称変更時処理
                    if (((RichTextBox)w_control).Name.StartsWith("txtActuator"))
                    {
                        comFuncUI.setActuatorName((RichTextBox)w_control);
                    }

                }



                // Prefix matching also covers pnltxtUseNumber; the default and black sets share
                // one color here, and any other color set leaves these panels unchanged.
                if (w_control.Name.StartsWith("pnltxt") || w_control.Name.StartsWith("pnlBorderNameCtrl"))
                {
                    if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault) || Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sColor787878);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
                    }
                }

                // The default and black sets share one frame color, white and red each have their
                // own, and any other setting leaves the frame as it was.
                if (w_control.Name.StartsWith("pnlOtherTabFrame"))
                {
                    if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault) || Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sColorFFF0F0);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sColorF0F0F0);
                    }
                }


                // These cell border panels get sWhite02 under every color set.
                if (w_control.Name.StartsWith("pnlBorderCells"))
                {
                    ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                }

                // Unit labels are made transparent with black text whatever the color set, so
                // their text color does not follow the theme.
                if (w_control.Name.StartsWith("lblGwUnit"))
                {
                    ((Label)w_control).BackColor = System.Drawing.Color.Transparent;

                    ((Label)w_control).ForeColor = System.Drawing.Color.Black;
                }

                // Only the full-form path clears lblUnitType backgrounds; setColorSetSingleTab has
                // no such step.
                if (w_control.Name.StartsWith("lblUnitType"))
                {
                    ((Label)w_control).BackColor = System.Drawing.Color.Transparent;
                }



                // Palette unit picture boxes become transparent so the surface beneath shows
                // through.
                if (w_control.Name.StartsWith("pctboxBorderPaletteUnit"))
                {
                    ((PictureBox)w_control).BackColor = System.Drawing.Color.Transparent;
                }

                // The seven palette button prefixes all get a transparent background and no flat
                // border.
                if (w_control.Name.StartsWith("btnPc1PaletteUnit") ||
                    w_control.Name.StartsWith("btnPc2PaletteUnit") ||
                    w_control.Name.StartsWith("btnPcfPaletteUnit") ||
                    w_control.Name.StartsWith("btnAc1PaletteUnit") ||
                    w_control.Name.StartsWith("btnAc2PaletteUnit") ||
                    w_control.Name.StartsWith("btnDc1PaletteUnit") ||
                    w_control.Name.StartsWith("btnDc2PaletteUnit"))
                {
                    ((Button)w_control).BackColor = System.Drawing.Color.Transparent;
                    ((Button)w_control).FlatAppearance.BorderSize = 0;
                }


                // Controls named txtNameCtrl get the same name handling as txtActuator ones, and
                // within one iteration it runs after the panel coloring.
                if (w_control.GetType().Equals(typeof(RichTextBox)))
                {
                    // Actuator名称変更時処理
                    if (((RichTextBox)w_control).Name.StartsWith("txtNameCtrl"))
                    {
                        comFuncUI.setActuatorName((RichTextBox)w_control);
                    }
                }

            }

            // Drop-down widths and grid sizes are computed again after the per-control pass,
            // against the state that pass left.
            comFuncUI.setAllComboDropDownSize(this);

            dgvResize(dgvActuator);
            dgvResize(dgvController);
        }





        /// <summary>
        /// Zeroing both values makes the next setColorSet apply m_iWorkWidth and m_iWorkHeight to
        /// the form and store them again.
        /// </summary>
        public void clrFormSize()
        {
            m_iSetWidth = 0;
            m_iSetHeight = 0;
        }


        /// <summary>
        /// Restyles only the controls inside tabPage and repositions only the controller and
        /// actuator set numbered iTabIndex. Header fonts, tab item sizes, combo widths, grid sizes
        /// and the form-level panel colors are still set form-wide. There is no setPosition, no
        /// form sizing, no Refresh, no lblUnitType or txtNameCtrl step, and no final resize after
        /// the loop.
        /// </summary>
        public void setColorSetSingleTab(Control tabPage, int iTabIndex)
        {
            // The color and font helpers are applied to the given tab page only, not to the whole
            // form.
            comFuncUI.SetControlColor(tabPage);
            comFuncUI.SetControlFont(tabPage);


            lbl_ControllerInfo.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                               15,
                                                               System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);

            lblActuatorInfo.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                           15,
                                                           System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);

            lblDetailSetting.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                            15,
                                                            System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);


            lblOther.Font = new System.Drawing.Font(lbl_ControllerInfo.Font.FontFamily,
                                                    15,
                                                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);



            int iTextLength = 0;

            // Same nine-character sample as in setColorSet.
            iTextLength = (6 + "...".Length);

            string sWTabAxis = new string('Ｗ', iTextLength);


            // 最長文字幅作成
            iTextLength = 0;
            // Same language-indexed unit caption plus two digits as in setColorSet, with the same
            // numeric requirement on m_sLanguage.
            iTextLength = libUI.CALF060.CONTROLLER_UNIT[int.Parse(m_sLanguage)].Length + 16.ToString().Length;
            string sWTabControllerAxis = new string('Ｗ', iTextLength);

            // 最長文字幅作成
            iTextLength = 0;
            iTextLength = (6 + "...".Length);
            string sWTabDetailAxis = new string('Ｗ', iTextLength);

            // 最長文字幅作成
            iTextLength = 0;
            foreach (TabPage w_tab in tabBulk.TabPages)
            {
                // Unlike setColorSet, a tab's caption counts only while the running maximum is
                // also below that tab's Name length; with captions of 3, 8 and 5 characters and
                // names of at least 8 characters, the result is 8.
                if (iTextLength < w_tab.Text.Length && iTextLength < w_tab.Name.Length)
                {
                    iTextLength = w_tab.Text.Length;
                }
            }

            string sWTabBulk = new string('Ｗ', iTextLength);



            // 軸(Actuator)
            var g = tabActuatorAxis.CreateGraphics();
            // Tab item widths are measured and floored exactly as in setColorSet.
            tabActuatorAxis.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabAxis, tabActuatorAxis.Font).Width)), tabActuatorAxis.ItemSize.Height);
            g.Dispose();

            // 軸(Controller)
            g = tabControllerAxis.CreateGraphics();
            tabControllerAxis.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabControllerAxis, tabControllerAxis.Font).Width)), tabControllerAxis.ItemSize.Height);
            g.Dispose();

            // 軸(Detail)
            g = tabDetailAxis.CreateGraphics();
            tabDetailAxis.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabDetailAxis, tabDetailAxis.Font).Width)), tabDetailAxis.ItemSize.Height);
            g.Dispose();

            // 一括
            g = tabBulk.CreateGraphics();
            tabBulk.ItemSize = new System.Drawing.Size((int)(Math.Floor(g.MeasureString(sWTabBulk, tabBulk.Font).Width)), tabBulk.ItemSize.Height);
            g.Dispose();

            comFuncUI.setAllComboDropDownSize(this);


            dgvResize(dgvActuator);
            dgvResize(dgvController);

            // Only the set numbered iTabIndex is repositioned, instead of all 16 as setPosition
            // does.
            setActuatorPositionAndSize(iTabIndex);
            setControllerPositionAndSize(iTabIndex); 



            // Only controls under tabPage are walked, so panels elsewhere on the form keep their
            // colors.
            Control[] w_arrayControl = comFuncUI.GetAllControls(tabPage);

            // These form-level panels are recolored even though only one tab's controls are walked
            // below.
            if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
            {
                pnl_pnlDispStyle.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack02);
                pnl_treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack02);
                tabPageTableAxis.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack04);
                tabPageTableController.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sBlack04);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                pnl_pnlDispStyle.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                pnl_treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                tabPageTableAxis.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                tabPageTableController.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
            {
                pnl_pnlDispStyle.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed01);
                pnl_treConfiguration.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed01);
                tabPageTableAxis.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
                tabPageTableController.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
            }



            // Same prefix-based coloring as in setColorSet, limited to the controls of this tab
            // page.
            foreach (Control w_control in w_arrayControl)
            {

                if (w_control.GetType().Equals(typeof(RichTextBox)))
                {
                    // Actuator名称変更時処理
                    if (((RichTextBox)w_control).Name.StartsWith("txtActuator"))
                    {
                        comFuncUI.setActuatorName((RichTextBox)w_control);
                    }

                }


                if (w_control.Name.StartsWith("pnltxt") || w_control.Name.StartsWith("pnlBorderNameCtrl"))
                {
                    if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault) || Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sColor787878);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
                    }
                }


                if (w_control.Name.StartsWith("pnlOtherTabFrame"))
                {
                    if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault) || Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sColorFFF0F0);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                    }
                    else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
                    {
                        ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sColorF0F0F0);
                    }
                }


                if (w_control.Name.StartsWith("pnlBorderCells"))
                {
                    ((Panel)w_control).BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
                }

                if (w_control.Name.StartsWith("lblGwUnit"))
                {
                    ((Label)w_control).BackColor = System.Drawing.Color.Transparent;

                    ((Label)w_control).ForeColor = System.Drawing.Color.Black;
                }

                

                if (w_control.Name.StartsWith("pctboxBorderPaletteUnit"))
                {
                    ((PictureBox)w_control).BackColor = System.Drawing.Color.Transparent;
                }

                if (w_control.Name.StartsWith("btnPc1PaletteUnit") ||
                    w_control.Name.StartsWith("btnPc2PaletteUnit") || 
                    w_control.Name.StartsWith("btnPcfPaletteUnit") || 
                    w_control.Name.StartsWith("btnAc1PaletteUnit") || 
                    w_control.Name.StartsWith("btnAc2PaletteUnit") || 
                    w_control.Name.StartsWith("btnDc1PaletteUnit") || 
                    w_control.Name.StartsWith("btnDc2PaletteUnit"))
                {
                    ((Button)w_control).BackColor = System.Drawing.Color.Transparent;
                    ((Button)w_control).FlatAppearance.BorderSize = 0;
                }
            }
        }



        /// <summary>
        /// 座標調整
        /// </summary>
        private void setPosition()
        {
            // Controlの座標 ---------------------------------------------
            // Settingの切り替え

            lblDispStyle.Left = 5;
            // The button sits 2 px to the right of the label.
            btnDispChange.Left = lblDispStyle.Left + lblDispStyle.Width + 2;

            btnDispChange.Top = 5;
            // Vertically centers the label on the button: with a button 30 px high and a label 20
            // px high, the label top is 5 + 5 = 10.
            lblDispStyle.Top = btnDispChange.Top + ((btnDispChange.Height - lblDispStyle.Height) / 2);


            // Controllers 1 to 16 are laid out before actuators 1 to 16; setColorSetSingleTab uses
            // the same two methods for a single index.
            for (int i = 1; i <= 16; i++)
            {
                setControllerPositionAndSize(i);
            }


            for (int i = 1; i <= 16; i++)
            {
                setActuatorPositionAndSize(i);
            }


            // The border panel is 2 px wider and taller than the text box it surrounds.
            pnltxtUseNumber.Size = new System.Drawing.Size(txtUseNumber.Width + 2, txtUseNumber.Height + 2);
            grpTP.Location = new System.Drawing.Point(24, 20);
            lblSimultaneousUseNumber.Location = new System.Drawing.Point(19, 38);
            // The panel is placed 5 px right of the label at the label's Y, and the unit label
            // follows 5 px right of the panel.
            pnltxtUseNumber.Location = new System.Drawing.Point(
                lblSimultaneousUseNumber.Right + 5,
                lblSimultaneousUseNumber.Location.Y
            );

            lblSimultaneousUseNumberUnit.Location = new System.Drawing.Point(
                pnltxtUseNumber.Right + 5,
                lblSimultaneousUseNumber.Location.Y
            );


            // With the label's right edge at 120, a 50 px panel and a 30 px unit label, the width
            // is 120 + 4 + 50 + 4 + 30 + 80 = 288.
            grpTP.Width = lblSimultaneousUseNumber.Right + 4 + pnltxtUseNumber.Width + 4 + lblSimultaneousUseNumberUnit.Width + 80;



            // The Other tab copies the Actuator tab's page, panel and axis-tab sizes.
            tabPageOther.Size = tabPageActuator.Size;
            pnlOther.Size = pnlActuator.Size;
            pnlOtherTabFrame.Size = tabActuatorAxis.Size;
            pnlOtherTab.Size = pnlOtherTabFrame.Size;




            // Tag must hold a boxed int, or the cast throws. The individual view (個別設定) undocks
            // the button panel and lays it out by hand.
            if ((int)btnDispChange.Tag == (int)EnumDispChange.個別設定)
            {
                // 独立設計
                pnlButton.Dock = DockStyle.None;


                // Right-aligns the undocked button panel to pnlOuterPanel's right edge and keeps
                // its current Top.
                pnlButton.Location = new System.Drawing.Point(pnlOuterPanel.Right - pnlButton.Width, pnlButton.Top);


                // The buttons are placed from right to left: with a 400 px panel, 80 px buttons
                // and a 10 px horizontal margin, Update lands at 320, Cancel at 230 and OK at 140.
                btnUpdate.Location = new System.Drawing.Point(pnlButton.Width - btnUpdate.Width, iMargin_Vertical);

                btnCancel.Location = new System.Drawing.Point(btnUpdate.Left - iMargin_Horizontal - btnCancel.Width, iMargin_Vertical);

                btnOK.Location = new System.Drawing.Point(btnCancel.Left - iMargin_Horizontal - btnOK.Width, iMargin_Vertical);
            }
            else
            {
                // 一体
                pnlButton.Dock = DockStyle.Bottom;

                // In the combined style the buttons are right-aligned to the bulk tab's right
                // edge, as in SetControlInit and the view switch.
                btnUpdate.Location = new System.Drawing.Point(tabBulk.Right - btnUpdate.Width, iMargin_Vertical);

                // Cancel and OK follow leftward from Update with the same horizontal spacing as in
                // the individual view.
                btnCancel.Location = new System.Drawing.Point(btnUpdate.Left - iMargin_Horizontal - btnCancel.Width, iMargin_Vertical);

                btnOK.Location = new System.Drawing.Point(btnCancel.Left - iMargin_Horizontal - btnOK.Width, iMargin_Vertical);
            }


            // サイズ変更 ----------------------------------------------------
            // 各タブのサイズの最大値(幅、高さ)をMainにセット


            List<int> w_arrList = new List<int>();

            // The list always holds four entries, so after an ascending sort the last one is the
            // largest tab width.
            w_arrList.Add(m_iActuatorWidth);
            w_arrList.Add(m_iControlWidth);
            w_arrList.Add(m_iDetailWidth);
            w_arrList.Add(m_iOtherWidth);

            w_arrList.Sort();

            // The outer tab and the outer panel both take the largest width.
            tabOutTab.Width = w_arrList[w_arrList.Count - 1];
            pnlOuterPanel.Width = w_arrList[w_arrList.Count - 1];

            w_arrList = new List<int>();


            w_arrList.Add(m_iActuatorHeight);
            w_arrList.Add(m_iControlHeight);
            w_arrList.Add(m_iDetailHeight);
            w_arrList.Add(m_iOtherHeight);

            w_arrList.Sort();


            tabOutTab.Height = w_arrList[w_arrList.Count - 1];
            pnlOuterPanel.Height = w_arrList[w_arrList.Count - 1];


            // All four tab pages get the largest height, so switching tabs does not change the
            // frame height.
            tabPageActuator.Height = w_arrList[w_arrList.Count - 1];
            tabController.Height = w_arrList[w_arrList.Count - 1];
            tabPageDetail.Height = w_arrList[w_arrList.Count - 1];
            tabPageOther.Height = w_arrList[w_arrList.Count - 1];



            // The axis tab fills the space from 50 px below lblActuatorInfo down to the outer
            // panel's bottom: a label at Y 10 with height 25 gives 85, so a 600 px panel leaves a
            // height of 515.
            int iLocationHeight = lblActuatorInfo.Location.Y + lblActuatorInfo.Height + 50;

            tabActuatorAxis.Height = pnlOuterPanel.Height - iLocationHeight;


            // The grids are positioned last, after the tab and panel sizes above are final.
            setDataGridViewPosition();
        }
    }
}
